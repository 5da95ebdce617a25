/*
 * A shorter news entry than NewsListItem: id, title, URL title and a publish date already
 * formatted as text.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.NewsViewerViewModels
{
    public class NewsWidgetItem
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string TitleForUrl { get; set; }

        public string PublishedAt { get; set; }
    }
}
