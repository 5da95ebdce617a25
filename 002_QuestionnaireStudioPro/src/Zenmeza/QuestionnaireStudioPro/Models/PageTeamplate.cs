/*
 * Stores a named page template body with creation and modification user and date stamps, and lets
 * callers run the StripJs string extension over its text through IStripJs.
 */
using System;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class PageTeamplate : IStripJs
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Body { get; set; }

        public DateTime CreationDate { get; set; }

        public string CreatedByUser { get; set; }

        public DateTime ModificationDate { get; set; }

        public string ModifiedByUser { get; set; }

        public void StripJs()
        {
            // Only Name and Body go through the extension; the user names and dates stay as they
            // are.
            Name = Name.StripJs();
            Body = Body.StripJs();
        }
    }
}
