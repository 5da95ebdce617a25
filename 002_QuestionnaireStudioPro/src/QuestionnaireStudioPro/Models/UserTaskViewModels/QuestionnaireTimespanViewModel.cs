using System;

namespace QuestionnaireStudioPro.Models.UserTaskViewModels
{
    /// <summary>
    /// One timespan of a questionnaire as the restrictions page sends it: a new timespan comes
    /// without an id.
    /// </summary>
    public class QuestionnaireTimespanViewModel
    {
        public int? TimespanId { get; set; }

        public DateTime StardDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
