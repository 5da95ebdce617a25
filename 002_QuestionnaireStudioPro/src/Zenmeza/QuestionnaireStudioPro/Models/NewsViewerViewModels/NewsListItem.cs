/*
 * One row of a news list, holding a summary, main image and view count; PublishedAt is a string,
 * so the date is formatted before it reaches this model.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.NewsViewerViewModels
{
    public class NewsListItem
    {
        public int Id { get; set; }

        public string Title { get; set; }
        public string TitleForUrl { get; set; }

        public string Announcement { get; set; }

        public string MainImage { get; set; }

        public string PublishedAt { get; set; }

        public int ViewsCount { get; set; }
    }
}
