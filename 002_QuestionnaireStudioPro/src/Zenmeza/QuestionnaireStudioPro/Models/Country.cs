/*
 * Stores a country with a federation flag, its list of regions and the users linked to it.
 */
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class Country
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsFederation { get; set; }
        public virtual List<Region> Regions { get; set; }

        public virtual List<ApplicationUser> Users { get; set; }
    }
}
