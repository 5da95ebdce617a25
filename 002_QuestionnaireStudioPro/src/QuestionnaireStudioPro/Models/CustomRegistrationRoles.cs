/*
 * Joins a custom registration form to an application role: each row holds both foreign keys
 * alongside virtual navigation properties for the form and the role.
 */
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Models
{
    public class CustomRegistrationRoles
    {
        public int Id { get; set; }

        public int CustomRegistrationFormId { get; set; }

        public virtual CustomRegistrationForm? CustomRegistrationForm { get; set; }

        public string? ApplicationRoleId { get; set; }

        public virtual ApplicationRole? ApplicationRole { get; set; }
    }
}
