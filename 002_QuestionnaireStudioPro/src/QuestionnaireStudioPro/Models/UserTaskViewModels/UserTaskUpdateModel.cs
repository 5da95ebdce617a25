/*
 * Input model for updating a user task: a required title, a description, and start and end dates
 * where EndDate carries a validation attribute naming StartDate. It also carries an assignment
 * kind reused from UserTaskViewModel, a single id array for users or roles, and an optional
 * questionnaire id.
 */
using QuestionnaireStudioPro.Infrastructure.ModelValidationAttributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace QuestionnaireStudioPro.Models.UserTaskViewModels
{
    public class UserTaskUpdateModel
    {
        public int Id { get; set; }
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
