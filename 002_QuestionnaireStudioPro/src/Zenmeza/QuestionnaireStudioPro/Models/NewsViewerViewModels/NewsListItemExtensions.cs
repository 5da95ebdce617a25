using System.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Models.NewsViewerViewModels
{
    public static class NewsListItemExtensions
    {
        /// <summary>
        /// The list entry of a news item: the publish date as day.month.year and the title as a
        /// URL part (lower case, words joined by hyphens, other characters dropped).
        /// </summary>
        public static NewsListItem ToNewsListItem(this News news)
        {
            return new NewsListItem
            {
                Id = news.Id,
                Title = news.Title,
                TitleForUrl = ToUrlPart(news.Title),
                Announcement = news.Announcement,
                MainImage = news.MainImage,
                PublishedAt = news.PublishedAt.ToString("dd.MM.yyyy"),
                ViewsCount = news.ViewsCount
            };
        }

        private static string ToUrlPart(string title)
        {
            if (string.IsNullOrEmpty(title))
            {
                return "";
            }

            var words = new string(title.ToLowerInvariant()
                    .Select(ch => char.IsLetterOrDigit(ch) ? ch : ' ')
                    .ToArray())
                .Split(' ', System.StringSplitOptions.RemoveEmptyEntries);

            return string.Join("-", words);
        }
    }
}
