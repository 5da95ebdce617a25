/*
 * Registration form record stored with its URL, primary flag and Fields string. The split field
 * list and the role name and id arrays are excluded from the database mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace QuestionnaireStudioPro.Models
{
    public class CustomRegistrationForm
    {
        public int Id { get; set; }
        public string Url { get; set; }
        public bool IsPrimary { get; set; }
        public string Fields { get; set; }

        /// <summary>
        /// Not stored, so it is empty after loading until code fills it, for example from Fields.
        /// </summary>
        [NotMapped] public string[] SplitFields { get; set; }
        [NotMapped] public string[] Roles { get; set; }
        [NotMapped] public string[] RolesIds { get; set; }
    }
}
