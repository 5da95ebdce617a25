/*
 * Holds one tag name for a news item, with both the NewsId value and its News navigation.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class NewsTags
    {
        public int Id { get; set; }

        public string TagName { get; set; }

        public int NewsId { get; set; }

        public virtual News News { get; set; }
    }
}
