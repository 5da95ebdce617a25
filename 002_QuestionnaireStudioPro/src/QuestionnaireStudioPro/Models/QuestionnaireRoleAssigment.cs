/*
 * Assigns an application role to a questionnaire through an int-keyed row holding both foreign
 * keys, virtual navigations to each side and an int Action value.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Represents the questionnaire role assigment.
    /// </summary>
    public class QuestionnaireRoleAssigment
    {
        public int Id { get; set; }

        public Guid QuestionnaireId { get; set; }

        public virtual Questionnaire? Questionnaire { get; set; }

        public string? ApplicationRoleId { get; set; }

        public virtual ApplicationRole? ApplicationRole { get; set; }

        /// <summary>
        /// NotMapped, so EF Core neither stores nor loads it; any value must be set in code after
        /// the entity is loaded.
        /// </summary>
        [NotMapped]
        public string? ApplicationRoleName { get; set; }

        public int Action { get; set; }
    }
}
