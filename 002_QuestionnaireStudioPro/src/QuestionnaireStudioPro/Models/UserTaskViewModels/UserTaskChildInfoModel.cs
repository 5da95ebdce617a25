using Zenmeza.QuestionnaireStudioPro.Models;
using System;

namespace QuestionnaireStudioPro.Models.UserTaskViewModels
{
    /// <summary>
    /// One child task of a parent task, with the name of the user it is assigned to.
    /// </summary>
    public class UserTaskChildInfoModel
    {
        public int Id { get; set; }
        public UserTaskStatus Status { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string AssigneeUserName { get; set; }
    }
}
