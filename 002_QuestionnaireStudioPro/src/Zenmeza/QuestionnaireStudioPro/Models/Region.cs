/*
 * A named region in one country, flagged as a federal city or not, that reaches its cities and
 * users through virtual lists.
 */
using System.Collections.Generic;
namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class Region
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsFederalCity { get; set; }
        public int CountryId { get; set; }
       
        public virtual Country Country { get; set; }
        public virtual List<City> Cities { get; set; }
        public virtual List<ApplicationUser> Users { get; set; }
        
    }
}
