/*
 * Describes a questionnaire category with home page and hidden flags and its links to
 * questionnaires; StripJs cleans only Name and Description, leaving Image untouched.
 */
using System.Collections.Generic;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class Category : IStripJs
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Image { get; set; }
        public string Description { get; set; }
        public bool ShowInHomePage { get; set; }
        public bool IsHidden { get; set; }
        public virtual List<QuestionnaireCategories> QuestionnaireCategories { get; set; }


        /// <summary>
        /// Overwrites both fields in place with the StripJs extension's result.
        /// </summary>
        public void StripJs()
        {
            Name = Name.StripJs();
            Description = Description.StripJs();
        }
    }
}
