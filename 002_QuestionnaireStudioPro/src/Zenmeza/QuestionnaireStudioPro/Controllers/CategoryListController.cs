/*
 * Returns a partial view listing the categories whose IsHidden is false, sorted by name, with each
 * image path turned into an absolute URL. The constructor builds its own database context from a
 * factory instead of taking one by injection. It also wraps the memory cache in a settings
 * service. Index applies those settings to the controller before querying.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Services.AppSettings;
using Serilog;
using System;
using System.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter]
    public class CategoryListController : Controller
    {
        private readonly ApplicationDbContext _context;

        private IHostingEnvironment Environment;
        private IMemoryCache _memoryCache;
        private AppSettingsService _appSettingsService;

        public CategoryListController(IApplicationLifetime appLifetime, IHostingEnvironment env, IMemoryCache mem)
        {
            try
            {
                _memoryCache = mem;
                ApplicationDbContextFactory _ApplicationDbContextFactory = new ApplicationDbContextFactory();
                // Passing null as the factory's arguments yields a context owned by this
                // controller instance.
                _context = _ApplicationDbContextFactory.CreateDbContext(null);
                Environment = env;
                _appSettingsService = new AppSettingsService(mem);
            }
            catch (OutOfMemoryException exc)
            {
                // Only OutOfMemoryException is caught; it is logged and the whole application is
                // stopped, while other exceptions propagate.
                Log.Error(exc, exc.Message);
                appLifetime.StopApplication();
            }
        }

        public IActionResult Index()
        {
            try
            {
                _appSettingsService.SetApplicationSettings(this);
                var categories = _context.Categories.Where(c => c.IsHidden == false).OrderBy(c => c.Name).ToList();
                foreach (Category category in categories)
                {
                    // This edits the loaded entities in memory only, since no SaveChanges follows;
                    // for example, "a.png" becomes the base URL followed by "a.png".
                    category.Image = "https://YOUR-DOMAIN.COM/" + category.Image;
                }
                return PartialView(categories);
            }
            catch (Exception exc)
            {
                Log.Error(exc, exc.Message);
                // Any failure is logged and yields an empty response, so the host page renders
                // without the list.
                return new EmptyResult();
            }
        }
    }
}
