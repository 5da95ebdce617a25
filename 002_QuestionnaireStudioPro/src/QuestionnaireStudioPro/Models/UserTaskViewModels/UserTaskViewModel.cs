/*
 * View model for a user task that can be built empty or from a UserTask entity. The entity
 * constructor copies only the id, title, description and three dates, leaving the assignment, the
 * user and role arrays, the names and the questionnaire fields for the caller to fill. Users and
 * roles sit in separate arrays, unlike the single AssignmentIds array in UserTaskUpdateModel.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Infrastructure.ModelValidationAttributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace QuestionnaireStudioPro.Models.UserTaskViewModels
{
    public class UserTaskViewModel
    {
        /// <summary>
        /// Members start at 1, so an unset Assignment holds 0, which matches no named member.
        /// </summary>
        public enum AssignmentTypes
        {
            Me = 1,
            User = 2,
            Role = 3
        }

        public UserTaskViewModel()
        {
        }

        /// <summary>
        /// userTask is dereferenced without a check, so passing null throws NullReferenceException.
        /// </summary>
        public UserTaskViewModel(UserTask userTask)
        {
            Id = userTask.Id;
            Title = userTask.Title;
            Description = userTask.Description;
            CreationDate = userTask.CreationDate;
            StartDate = userTask.StartDate;
            EndDate = userTask.EndDate;
        }

        public int Id { get; set; }

        [Required]
        public string Title { get; set; }

        public string Description { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime StartDate { get; set; }

        [DateGreaterThanOrEqualTo("StartDate", ErrorMessage = ErrorMessages.ActionEndDateError)]
        public DateTime EndDate { get; set; }

        public AssignmentTypes Assignment { get; set; }

        public string[] UsersIds { get; set; }

        public string[] RolesIds { get; set; }

        public string[] UserNames { get; set; }

        public string[] RoleNames { get; set; }
        
        public Guid? QuestionnaireId { get; set; }
        public string QuestionnaireName { get; set; }
    }
}
