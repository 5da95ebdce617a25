using Zenmeza.QuestionnaireStudioPro.Models;
using System;
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Models.UserTaskViewModels
{
    /// <summary>
    /// Details of one task: its dates, creator, assigned roles and the questionnaire it belongs to.
    /// </summary>
    public class UserTaskInfoModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public UserTaskStatus Status { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string CreatorUserName { get; set; }
        public List<string> AssignedRoles { get; set; }
        public Guid? QuestionnaireId { get; set; }
        public string QuestionnaireName { get; set; }
        public int? QuestionnaireStatus { get; set; }
    }
}
