/*
 * Links one News entry to one NewsCategory, keeping both id values next to their virtual
 * navigation properties.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class NewsEntryCategory
    {
        public int NewsId { get; set; }

        public virtual News News { get; set; }

        public int NewsCategoryId { get; set; }

        public virtual NewsCategory NewsCategory { get; set; }
    }
}
