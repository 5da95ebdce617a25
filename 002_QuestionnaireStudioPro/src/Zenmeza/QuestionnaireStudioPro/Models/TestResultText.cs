using System;
using Newtonsoft.Json;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// The text shown for a test result whose points fall between From and To; an empty bound is
    /// open.
    /// </summary>
    public class TestResultText
    {
        public int Id { get; set; }

        public Guid QuestionnaireId { get; set; }

        [JsonIgnore]
        public virtual Questionnaire Questionnaire { get; set; }

        public double? From { get; set; }

        public double? To { get; set; }

        public string Text { get; set; }
    }
}
