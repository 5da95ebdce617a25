using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models.HomeViewModels;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// The home page and the error pages that Startup's exception and status-code handlers
    /// re-execute (/Home/Error and /Home/Error/{code}).
    /// </summary>
    public class HomeController : Controller
    {
        private readonly ApplicationDbContext _context;

        public HomeController(ApplicationDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// The home page as the portal settings make it: the news categories (as many as
        /// CountCategoriesOnMain allows), the tag cloud, the news block (when CountNewsOnMain is
        /// above zero) and the administrator's own HTML.
        /// </summary>
        public IActionResult Index()
        {
            int.TryParse(GetSetting(Constants.CountCategoriesOnMain), out var categoriesCount);
            int.TryParse(GetSetting(Constants.CountNewsOnMain), out var newsCount);

            var model = new MainPageViewModel
            {
                Categories = _context.NewsCategories
                    .Select(c => new MainCategoryViewModel { Id = c.Id, Name = c.Name, Count = c.CategoryNewsEntries.Count(e => e.News.IsPublished) })
                    .OrderByDescending(c => c.Count).Take(categoriesCount).ToList(),
                Tags = _context.NewsTags.Where(t => t.News.IsPublished).GroupBy(t => t.TagName)
                    .Select(g => new MainTagViewModel { TagName = g.Key, Count = g.Count() }).ToList(),
                CategoriesSettings = categoriesCount > 0,
                NewsSettings = newsCount > 0,
                CustomHTML = GetSetting(Constants.CustomHtmlTicket)
            };
            model.TagsSettings = model.Tags.Count > 0;

            return View(model);
        }

        public IActionResult Login()
        {
            return RedirectToAction("Login", "Account");
        }

        /// <summary>
        /// The access-denied path of the identity cookie.
        /// </summary>
        public IActionResult Authorize()
        {
            return View("Error", StatusCodes.Status403Forbidden);
        }

        public IActionResult Error(int? id)
        {
            return View(id ?? StatusCodes.Status500InternalServerError);
        }

        private string GetSetting(string name)
        {
            return _context.ApplicationSettings.Where(s => s.SettingName == name).Select(s => s.SettingValue).FirstOrDefault();
        }
    }
}
