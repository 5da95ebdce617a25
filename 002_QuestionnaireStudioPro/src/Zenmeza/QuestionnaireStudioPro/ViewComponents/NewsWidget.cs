/*
 * Shows the newest published news, cached for five minutes under CacheKeyNewsWidget. On a miss it
 * reads a count setting and maps that many items to NewsListItem.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Microsoft.Extensions.Caching.Memory;
using Zenmeza.QuestionnaireStudioPro.Models.NewsViewerViewModels;

namespace Zenmeza.QuestionnaireStudioPro.ViewComponents
{
    public class NewsWidget : ViewComponent
    {
        private ApplicationDbContext _context;
        private IMemoryCache _cache;
        public const string CacheKeyNewsWidget = "topNewsForWidget";

        public NewsWidget(ApplicationDbContext context, IMemoryCache cache)
        {
            _context = context;
            _cache = cache;
        }

        public IViewComponentResult Invoke()
        {
            // An empty array is not null, so a query that finds no news is cached too and is not
            // re-run for five minutes.
            NewsListItem[] topNews = _cache.Get(CacheKeyNewsWidget) as NewsListItem[];

            if (topNews == null)
            {
                var news = _context.News
                                .Where(n => n.IsPublished && n.PublishedAt < DateTime.Now)
                                .OrderByDescending(n => n.PublishedAt);

                var newsCount = _context.ApplicationSettings.FirstOrDefault(s => s.SettingName == Constants.Settings.NEWS_COUNT)?.SettingValue;
                // A missing or "0" setting means all matching news: with 12 items the count string
                // becomes "12". A setting of "3" takes three, and a non-numeric value makes
                // Convert.ToInt32 throw FormatException.
                var count = Convert.ToInt32(newsCount != null && newsCount != "0" ? newsCount : news.Count().ToString());
                var topNewsSelectable = news.Take(count);
                topNews = topNewsSelectable.Select(n => n.ToNewsListItem()).ToArray();

                _cache.Set(CacheKeyNewsWidget, topNews, new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(5)));
            }

            return View(topNews);
        }
    }
}
