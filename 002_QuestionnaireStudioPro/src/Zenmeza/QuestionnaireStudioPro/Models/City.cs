/*
 * Stores a city that belongs to exactly one region through a non-nullable RegionId, with the users
 * linked to it.
 */
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class City
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsCapital { get; set; }
        public int RegionId { get; set; }
        public virtual Region Region { get; set; }


        public virtual List<ApplicationUser> Users { get; set; }
    }
}
