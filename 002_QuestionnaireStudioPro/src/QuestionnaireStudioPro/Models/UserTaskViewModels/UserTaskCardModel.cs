using Zenmeza.QuestionnaireStudioPro.Models;
using System;

namespace QuestionnaireStudioPro.Models.UserTaskViewModels
{
    /// <summary>
    /// One task card of the task lists and the widget; ParentId is kept so cards can be grouped.
    /// </summary>
    public class UserTaskCardModel
    {
        public int Id { get; set; }
        public int? ParentId { get; set; }
        public string Title { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string CreatorUserName { get; set; }
        public UserTaskStatus Status { get; set; }
        public Guid? QuestionnaireId { get; set; }
        public string QuestionnaireName { get; set; }
    }
}
