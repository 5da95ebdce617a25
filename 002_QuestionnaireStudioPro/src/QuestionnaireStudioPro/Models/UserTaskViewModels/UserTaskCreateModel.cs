using QuestionnaireStudioPro.Infrastructure.ModelValidationAttributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace QuestionnaireStudioPro.Models.UserTaskViewModels
{
    /// <summary>
    /// Form model for creating a task; assignees arrive as one id array whose meaning depends on
    /// Assignment.
    /// </summary>
    public class UserTaskCreateModel
    {
        [Required]
        public string Title { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        [DateGreaterThanOrEqualTo("StartDate", ErrorMessage = ErrorMessages.ActionEndDateError)]
        public DateTime EndDate { get; set; }
        public UserTaskViewModel.AssignmentTypes Assignment { get; set; }
        /// <summary>
        /// Массив идентификаторов пользователей/ролей
        /// </summary>
        public string[] AssignmentIds { get; set; }
        public Guid? QuestionnaireId { get; set; }
    }
}
