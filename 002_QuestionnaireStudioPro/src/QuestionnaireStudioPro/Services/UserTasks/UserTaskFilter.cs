/*
 * Holds optional criteria for selecting user tasks: title, a nullable date range and a status
 * filter.
 */
using System;

namespace QuestionnaireStudioPro.Services.UserTasks
{
    public class UserTaskFilter
    {
        public string Title { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public StatusFilter StatusFilter { get; set; }
    }
}
