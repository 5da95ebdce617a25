/*
 * Models a news category that reaches its news items through NewsEntryCategory link rows.
 */
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class NewsCategory
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public virtual List<NewsEntryCategory> CategoryNewsEntries { get; set; }
    }
}
