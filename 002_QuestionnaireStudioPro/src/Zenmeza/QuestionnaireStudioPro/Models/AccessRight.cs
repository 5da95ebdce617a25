/*
 * Holds one permission row in AccessRights: an object, keyed by a Guid plus a type string, is
 * granted to a user and a role through read, update and delete flags.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    [Table("AccessRights")]
    public class AccessRight
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public Guid ObjectId { get; set; }

        public string ObjectType { get; set; }

        public Guid UserId { get; set; }

        /// <summary>
        /// UserName, DisplayName and RoleName are NotMapped, so a database load leaves them null.
        /// </summary>
        [NotMapped]
        public string UserName { get; set; }

        [NotMapped]
        public string DisplayName { get; set; }

        public Guid RoleId { get; set; }

        [NotMapped]
        public string RoleName { get; set; }

        public bool CanRead { get; set; }

        public bool CanUpdate { get; set; }

        public bool CanDelete { get; set; }
    }
}
