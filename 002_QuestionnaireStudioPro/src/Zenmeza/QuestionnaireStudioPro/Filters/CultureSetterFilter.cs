/*
 * Writes the request-culture cookie when a request arrives without one, reading the culture name
 * from an application setting so that later requests are localized by that cookie. The cookie
 * lasts one year, and any failure is logged while the action still runs.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc.Filters;
using Serilog;
using System;
using System.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Filters
{
    public class CultureSetterFilter : IActionFilter
    {
        public static readonly string CookieName = CookieRequestCultureProvider.DefaultCookieName;

        private string _culture; private string _cs;

        public CultureSetterFilter(string culture, string cs)
        {
            _culture = culture;
            _cs = cs;
        }

        public void OnActionExecuted(ActionExecutedContext context)
        {
        }

        public void OnActionExecuting(ActionExecutingContext context)
        {
            try
            {
                if (context == null || context.HttpContext?.Request?.Cookies[CookieRequestCultureProvider.DefaultCookieName] == null)
                {
                    var _context = new ApplicationDbContextFactory().CreateDbContext(null);
                    // The stored setting replaces the culture passed to the constructor. With no
                    // matching row it is null, RequestCulture rejects it, and the catch below logs
                    // the error without writing a cookie.
                    _culture = _context.ApplicationSettings.Where(s => s.SettingName == StringTable.bcoh(4053)).FirstOrDefault()?.SettingValue;

                    context.HttpContext.Response.Cookies.Append(
                        CookieRequestCultureProvider.DefaultCookieName,
                        CookieRequestCultureProvider.MakeCookieValue(new RequestCulture(_culture)),
                        new CookieOptions() { Expires = DateTimeOffset.UtcNow.AddYears(1) });
                }
            } catch (Exception ex) {
                Log.Error(ex, ex.Message);
            }
        }
    }
}
