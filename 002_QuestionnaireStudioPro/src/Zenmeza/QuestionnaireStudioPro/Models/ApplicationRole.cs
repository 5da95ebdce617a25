/*
 * Extends the Identity role with a description, an auto-assign flag and a UserTaskRole collection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.AspNetCore.Identity;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class ApplicationRole : IdentityRole
    {
        public string Description { get; set; }

        /// <summary>
        /// DefaultValue is metadata only; the bool starts false regardless.
        /// </summary>
        [DefaultValue("false")]
        public bool IsAutoAssignable { get; set; }

        public virtual ICollection<UserTaskRole> UserTasksRoles { get; set; }
    }
}
