using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// The organisation a user belongs to; its name names the user's folder under /Files when
    /// profile photos are kept per organisation ("profilephotoconf" = "organisation").
    /// </summary>
    public class Organisation
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public virtual List<ApplicationUser> Users { get; set; }
    }
}
