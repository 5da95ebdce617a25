/*
 * Serves editable custom pages by address. CustomView hands the path to GetCustomPageContent,
 * which looks up page metadata through CustomPagesInfoProvider, checks the current user's access,
 * loads the page body and renders the CustomPage view. A missing page or missing body gives the
 * ErrorPage view with 404, a denied user is redirected to Home, and any exception is logged and
 * shown as ErrorPage with 500. The controller builds its own database context and settings service
 * in the constructor instead of receiving them by injection.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Newtonsoft.Json;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.CustomPagesViewModels;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Services.AppSettings;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter]
    public class CustomPagesController : Controller
    {
        private ApplicationDbContext _context;
        /// <summary>
        /// Shared with AppSettingsService, which is built on the same cache instance.
        /// </summary>
        private IMemoryCache memCache;
        private AppSettingsService appSettingService;

        /// <summary>
        /// Only OutOfMemoryException is caught here: it is logged and the application is asked to
        /// stop, while other errors raised while building the context propagate out of the
        /// constructor.
        /// </summary>
        public CustomPagesController(IApplicationLifetime appLifetime, IMemoryCache mem)
        {
            try
            {
                this.memCache = mem;
                this._context = new ApplicationDbContextFactory().CreateDbContext(null);
                this.appSettingService = new AppSettingsService(this.memCache);
            }
            catch (OutOfMemoryException ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                appLifetime.StopApplication();
            }
        }

        /// <summary>
        /// Where CustomPagesRouter sends a request whose path is a stored page address.
        /// </summary>
        public IActionResult CustomView(string url, [FromServices] CustomPagesInfoProvider customPagesProvider)
        {
            return GetCustomPageContent(url, customPagesProvider);
        }

        public IActionResult GetCustomPageContent(string pageUrl, [FromServices] CustomPagesInfoProvider customPagesProvider)
        {
            try
            {
                // Runs before every branch below, so the settings are applied to this controller
                // whichever view or redirect follows.
                appSettingService.SetApplicationSettings(this);
                // Slashes are trimmed on both sides and case is ignored, as CustomPagesRouter matches,
                // so "/About/" and "about" match the same page; the first match wins if several do.
                var cp = customPagesProvider.GetCustomPagesMeta(false, false).Where(cp => string.Equals(cp.Url.Trim('/'), pageUrl.Trim('/'), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                if (cp == null)
                {
                    Response.StatusCode = 404;
                    return View("ErrorPage");
                }

                // Check authentication demand & authorization roles
                if (!customPagesProvider.IsPageAccessableForUser(cp, this.HttpContext.User))
                {
                    Response.StatusCode = 403;
                    return RedirectToAction("Index", "Home");
                }

                // Content is fetched by the matched metadata's Id, and metadata without content is
                // treated like an unknown address.
                var pageContent = customPagesProvider.GetCustomPage(cp.Id);
                if (pageContent != null)
                    return View("CustomPage", pageContent);
                else
                {
                    Response.StatusCode = 404;
                    return View("ErrorPage");
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                // Errors are logged and the error page is returned with a 500 status.
                Response.StatusCode = 500;
                return View("ErrorPage");
            }

        }
    }
}
