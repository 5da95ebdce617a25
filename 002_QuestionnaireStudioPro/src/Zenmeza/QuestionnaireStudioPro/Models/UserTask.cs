using System;
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A task given to a user or to roles; a task with ParentId set is a child of another task.
    /// </summary>
    public class UserTask
    {
        public int Id { get; set; }

        public int? ParentId { get; set; }

        /// <summary>
        /// A task with no parent is a parent task; its copies for users and roles are its children.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool IsParent => ParentId == null;

        public string CreatedUserId { get; set; }

        public virtual ApplicationUser CreatedUser { get; set; }

        public string UserId { get; set; }

        public virtual ApplicationUser User { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public UserTaskStatus Status { get; set; }

        public int? QuestionnaireTimespansId { get; set; }

        public virtual QuestionnaireTimespans QuestionnaireTimespans { get; set; }

        public virtual ICollection<UserTaskRole> UserTasksRoles { get; set; }
    }
}
