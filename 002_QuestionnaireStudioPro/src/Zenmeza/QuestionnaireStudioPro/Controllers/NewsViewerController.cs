/*
 * Serves the public news pages and the JSON endpoints that page through published news. The
 * constructor builds its own database context from a factory rather than receiving one, and
 * Dispose releases it. Each page action fills ViewData, applies the shared application settings
 * through AppSettingsService, and returns a named view. The API actions filter to published items
 * whose publish time has passed, count them, then return one newest-first page with that total.
 * Every action catches exceptions, logs them, and answers with status 500 and an empty body.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Services.AppSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Caching.Memory;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models.NewsViewerViewModels;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter] 
    public class NewsViewerController : Controller
    {
        /// <summary>
        /// Created in the constructor instead of injected, so this controller owns it and must
        /// dispose it.
        /// </summary>
        private ApplicationDbContext _context;
        private readonly IMemoryCache _cache;

        private readonly AppSettingsService _appSettings;
        
        /// <summary>
        /// Only OutOfMemoryException is caught; in that case the application is asked to stop, and
        /// any fields not yet assigned stay null.
        /// </summary>
        public NewsViewerController(IApplicationLifetime appLifetime, IMemoryCache mem)
        {
            try
            {
                _cache = mem;

                ApplicationDbContextFactory factory = new ApplicationDbContextFactory();
                _context = factory.CreateDbContext(null);

                _appSettings = new AppSettingsService(mem);

            }
            catch (OutOfMemoryException e)
            {
                Log.Error(e, e.Message);
                appLifetime.StopApplication();
            }
        }

        /// <summary>
        /// The null check covers a constructor that failed before the context was assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _context?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads the NewsListSwitch setting as an integer, defaulting to 10. A missing row or empty
        /// value becomes "10"; "25" gives 25; a non-numeric value such as "abc" makes
        /// Convert.ToInt32 throw, and the catch returns 10.
        /// </summary>
        private int GetSetting()
        {
            try
            {
                string settingValue = _context.ApplicationSettings.FirstOrDefault(a => a.SettingName == "NewsListSwitch")?.SettingValue;
                int ret = Convert.ToInt32((settingValue == null || settingValue == "" ? "10" : settingValue));

                return ret;
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return 10;
            }
        }

        /// <summary>
        /// The tag is only handed to the view; no database lookup checks that it exists.
        /// </summary>
        [HttpGet]
        [Route("/news/tag/{tag}")]
        public IActionResult NewsListByTag(string tag)
        {
            try
            {
                ViewData["CompanyName"] = "Questionnaire Studio Pro by Zenmeza";
                ViewData["Tag"] = tag;
                ViewData["NewsListSwitch"] = GetSetting();
                _appSettings.SetApplicationSettings(this);
                return View("NewsListByTag");
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        [HttpGet]
        [Route("/news/category/{categoryId}")]
        public IActionResult NewsListByCategory(int categoryId)
        {
            try
            {
                ViewData["CompanyName"] = "Questionnaire Studio Pro by Zenmeza";
                // An unknown category id makes FirstOrDefault return null, so reading Name throws
                // and the catch below answers 500.
                ViewData["Category"] = _context.NewsCategories.AsNoTracking().FirstOrDefault(a => a.Id == categoryId).Name;
                ViewData["CategoryId"] = categoryId;
                ViewData["NewsListSwitch"] = GetSetting();

                _appSettings.SetApplicationSettings(this);
                return View("NewsListByCategory");
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        [HttpGet]
        [Route("/news")]
        public IActionResult NewsList()
        {
            try
            {
                ViewData["CompanyName"] = "Questionnaire Studio Pro by Zenmeza";
                ViewData["NewsListSwitch"] = GetSetting();

                _appSettings.SetApplicationSettings(this);
                return View("NewsList");
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// The filter ignores categories entirely and returns every published item whose
        /// PublishedAt is before the server's local time.
        /// </summary>
        [HttpGet]
        [Route("/api/news")]
        public IActionResult GetUncategorizedNews(int skip, int take)
        {
            try
            {
                var query = _context.News
                    .AsNoTracking()
                    .Where(a => a.IsPublished && a.PublishedAt < DateTime.Now);

                // The count covers the whole filtered set before paging, so the client gets the
                // total alongside one page. For example, 35 matches with skip 20 and take 10
                // return 10 items and a count of 35.
                var count = query.Count();

                var news = query
                    .OrderByDescending(x => x.PublishedAt)
                    .Skip(skip)
                    .Take(take)
                    .Select(n => n.ToNewsListItem())
                    .ToList();

                return new ObjectResult(new CountedResult<List<NewsListItem>, int>(news, count));
               
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        [HttpGet]
        [Route("/api/newsbytag")]
        public IActionResult GetNewsByTag(string tag, int skip, int take)
        {
            try
            {
                // Starts from tag rows matching the exact tag name and projects each to its news
                // item, so the count and page are over news linked to that tag.
                var query = _context.NewsTags
                    .AsNoTracking()
                    .Include(x => x.News)

                    .AsNoTracking()
                    .Where(x => x.TagName == tag)
                    .AsNoTracking()
                    .Select(x => x.News)
                    .Where(a => a.IsPublished && a.PublishedAt < DateTime.Now);

                var count = query.Count();

                // ToList loads the page of entities first, so ToNewsListItem runs in memory on
                // already-paged rows.
                var news = query
                    .OrderByDescending(x => x.PublishedAt)
                    .Skip(skip)
                    .Take(take)
                    .ToList()
                    .Select(n => n.ToNewsListItem())
                    .ToList();

                return new ObjectResult(new CountedResult<List<NewsListItem>, int>(news, count));
                
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        [HttpGet]
        [Route("/api/newsbycategory")]
        public IActionResult GetNewsByCategory(int category, int skip, int take)
        {
            try
            {
                // Same shape as the tag query, but it joins through category link rows with the
                // given category id.
                var query = _context.NewsEntryCategory
                    .AsNoTracking()
                    .Include(x => x.News)

                    .AsNoTracking()
                    .Where(x => x.NewsCategoryId == category)
                    .Select(x => x.News)
                    .Where(a => a.IsPublished && a.PublishedAt < DateTime.Now);

                var count = query.Count();

                var news = query
                    .OrderByDescending(x => x.PublishedAt)
                    .Skip(skip)
                    .Take(take)
                    .ToList()
                    .Select(n => n.ToNewsListItem())
                    .ToList();

                return new ObjectResult(new CountedResult<List<NewsListItem>, int>(news, count));
               
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Only id selects the item; title is accepted from the route but never used, and a missing
        /// id defaults to 0.
        /// </summary>
        [HttpGet]
        [Route("/news/{id?}/{title?}")]

        public IActionResult ViewNews(int id = 0, string title = "")
        {
            try
            {
                var newsItem = _context.News
                    .Include(a => a.NewsDocuments)
                    .AsNoTracking()
                    .Include(a => a.NewsEntryCategories)
                    .ThenInclude(a => a.NewsCategory)
                    .AsNoTracking()
                    .Include(a => a.NewsPictures)
                    .AsNoTracking()
                    .Include(a => a.NewsTags)
                    .AsNoTracking()
                    .FirstOrDefault(a => a.Id == id);

                // An unknown id sends the visitor to the home page instead of an error.
                if (newsItem == null)
                {
                    return RedirectToAction("Index", "Index");
                }

                // All settings are loaded, but only GASiteID is read from them here; it falls back
                // to an empty string when absent.
                var appSettings = _context.ApplicationSettings.ToList();

                ViewBag.GASiteID = appSettings.FirstOrDefault(s => s.SettingName == "GASiteID")?.SettingValue ?? "";

                // Admins and editors see the item even if unpublished, and their visits do not
                // change the view counter.
                if (User.IsInRole(UserRoleConsts.Admin) || User.IsInRole(UserRoleConsts.Editor))
                {
                    _appSettings.SetApplicationSettings(this);
                    return View(newsItem);
                }


                // Other users are redirected away from unpublished items; unlike the list
                // endpoints, PublishedAt is not checked here.
                if (!newsItem.IsPublished)
                {
                    return RedirectToAction("Index", "Index");
                }

                // The item was loaded without tracking, so this in-memory increment only makes the
                // rendered view show the count including this visit; the stored value is raised
                // separately below.
                newsItem.ViewsCount += 1;

                // The counter is raised by one in the database itself, so concurrent visits all
                // count and no other column or related row is written.
                _context.News.Where(a => a.Id == id).ExecuteUpdate(s => s.SetProperty(a => a.ViewsCount, a => a.ViewsCount + 1));

                // Settings are applied after the counter update, just before the view renders.
                _appSettings.SetApplicationSettings(this);
                return View(newsItem);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
