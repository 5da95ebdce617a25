/*
 * Serves the questionnaire-passing side of the application. The constructor builds its own
 * database context, localizer, settings service and respondent data managers rather than receiving
 * them all by injection. EmbeddedStart checks the product license before handing over to its other
 * overload. Two helpers enforce re-participation limits with a "Passings{questionnaireId}" cookie
 * plus respondent rows matched by IP or user id: SetPassingsCountToCookie increments that cookie,
 * and GetRetriesCount and IsReParticipationRestricted read it. GetWebResponse fetches a remote
 * page by GET or form POST, and GetQuestionnaireTimespansList turns open and close dates into
 * localized display strings.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Data.QuestionPosition;
using Zenmeza.QuestionnaireStudioPro.Data.Respondents;
using Zenmeza.QuestionnaireStudioPro.Data.RespondentsAnswers;
using Zenmeza.QuestionnaireStudioPro.Data.RespondentsExtendedAnswers;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Resources;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Antiforgery;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Web;
using Controller = Microsoft.AspNetCore.Mvc.Controller;
using HttpGetAttribute = Microsoft.AspNetCore.Mvc.HttpGetAttribute;
using IActionResult = Microsoft.AspNetCore.Mvc.IActionResult;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter]
    [Authorize(Policy = "RequireAllSchemes")]
    [SuppresXFrameOptionFilter]
    public partial class PassingController : Controller
    {
        /// <summary>
        /// Created in the constructor from ApplicationDbContextFactory instead of being injected,
        /// so each controller instance owns its own context.
        /// </summary>
        private ApplicationDbContext _context;
        private readonly IMemoryCache memoryCache;
        private readonly IHostingEnvironment hostingEnvironment;
        private readonly UserManager<ApplicationUser> userManager;
        private readonly IStringLocalizer localizer;
        private readonly AppSettingsService appSettingsService;
        private readonly IConfiguration configuration;
        private readonly UserProvider userProvider;
        private readonly IApplicationLifetime applicationLifetime;
        private readonly RespondentQuestionsDataManager respondentQuestionsDataManager;
        private readonly RespondentAnswersDataManager respondentAnswersDataManager;
        private readonly RespondentsDataManager respondentsDataManager;
        private readonly RespondentExtendedAnswersDataManager respondentExtendedAnswersDataManager;
        private readonly LastPassingActivityService lastPassingActivityService;

        /// <summary>
        /// If an OutOfMemoryException occurs while wiring up, the application is asked to stop, and
        /// any fields not yet assigned stay null for this instance.
        /// </summary>
        public PassingController(IApplicationLifetime appLifetime,
                                IHostingEnvironment env,
                                IMemoryCache mem,
                                UserManager<ApplicationUser> userManager,
                                IStringLocalizerFactory factory,
                                IConfiguration configuration,
                                LastPassingActivityService lastPassingActivityService)
        {
            try
            {
                this.lastPassingActivityService = lastPassingActivityService;
                applicationLifetime = appLifetime;
                // The factory is called with null arguments, the form used outside the design-time
                // tooling.
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                memoryCache = mem;
                hostingEnvironment = env;
                this.userManager = userManager;

                var assemblyName = new AssemblyName(typeof(PassingController).GetTypeInfo().Assembly.FullName);
                // The localizer reads the Controller_Home resource set, looked up through this
                // assembly's short name.
                localizer = factory.Create(Language.Controller_Home, assemblyName.Name);

                appSettingsService = new AppSettingsService(mem);
                // Application settings are applied to this controller right after the settings
                // service is built on the shared memory cache.
                appSettingsService.SetApplicationSettings(this);

                // A configuration already cached under AppConfiguratuon wins over the injected
                // one; otherwise the injected configuration is used and cached with a one-hour
                // absolute expiry.
                if (!memoryCache.TryGetValue(CacheKey.AppConfiguratuon, out this.configuration))
                {
                    this.configuration = configuration;
                    memoryCache.Set(CacheKey.AppConfiguratuon, configuration, new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromHours(1)));
                }
                userProvider = new UserProvider(this.userManager, memoryCache);
                respondentQuestionsDataManager = new RespondentQuestionsDataManager();
                respondentsDataManager = new RespondentsDataManager();
                respondentAnswersDataManager = new RespondentAnswersDataManager();
                respondentExtendedAnswersDataManager = new RespondentExtendedAnswersDataManager();
            }
            catch (OutOfMemoryException)
            {
                appLifetime.StopApplication();
            }
        }

        /// <summary>
        /// HttpContext is null-conditional, so outside a request the user provider receives a null
        /// principal.
        /// </summary>
        private async Task<ApplicationUser> GetCurrentUserAsync()
        {
            return await userProvider.GetCurrentUser(HttpContext?.User);
        }


        /// <summary>
        /// Marked NonAction so MVC does not expose this helper as an endpoint.
        /// </summary>
        [NonAction]
        [SuppresXFrameOptionFilter]
        public async Task<string> GetWebResponse(string url, NameValueCollection parameters)
        {
            var uriAddress = new Uri(url);
            string result = "";
            var domain = HttpContext.Request.Host;

            using (HttpClient client = new HttpClient())
            {
                HttpResponseMessage response;
                // With no parameters the URL is fetched by GET; otherwise every key of the
                // collection is sent as a form-urlencoded POST body.
                if (parameters == null || parameters.Count == 0)
                    response = await client.GetAsync(url);
                else
                    response = await client.PostAsync(url, new FormUrlEncodedContent(parameters.AllKeys.Select(key => new KeyValuePair<string, string>(key, parameters[key]))));

                // A non-success status leaves the result as the empty string, and that empty
                // string still goes through FormatAction below.
                if (response.IsSuccessStatusCode)
                {
                    result = await response.Content.ReadAsStringAsync();
                }

                // The fetched text is passed through MachinePoint.FormatAction together with the
                // host of the current request.
                result = MachinePoint.FormatAction(result, domain);
            }

            return result;
        }

        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [HttpGet]
        [SuppresXFrameOptionFilter]
        [Route("/embedded/start/{questionnaireId}")]

        public async Task<IActionResult> EmbeddedStart(Guid questionnaireId, [FromServices] LicenseValidator licenseValidator)
        {
            // The license gate runs checks in order, and any failure returns the same localized
            // Error_9999 text as plain content: no product list, no product with code "QSP", a
            // type other than Paid, Lite or Demo, an invalid license, or a missing or false
            // EmbeddedLink feature.
            var usedProducts = await licenseValidator.GetAllUsedProductKeysAsync();
            if (usedProducts == null) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            var qspLicense = usedProducts.Where(product => product?.ProductCode == "QSP").FirstOrDefault();
            if (qspLicense == null) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            if (qspLicense.Type != LicenseTypes.Paid && qspLicense.Type !=  LicenseTypes.Lite && qspLicense.Type != LicenseTypes.Demo)
                return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            if (qspLicense.IsInvalid()) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            // Only the first EmbeddedLink feature entry is considered; its boolean Value must be
            // true.
            var feature = qspLicense.Features.Where(feature => feature.FeatureCode == LicenseFeatures.EmbeddedLink).FirstOrDefault();
            if (feature == null || !feature.Value) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);

            // The rest of this action in PassingController.OtherModel.cs is written against another
            // data model; on this one the embedded start is the page of the other overload.
            return await EmbeddedStart(questionnaireId, (ILicenseAccesService)licenseValidator);
        }

        /// <summary>
        /// Returns the rejection message as a plain content result rather than a view or an error
        /// status.
        /// </summary>
        private IActionResult void2VdoLicenseReject(string message) => Content(message);

        /// <summary>
        /// The cookie holds how many times this browser has passed the questionnaire. An existing
        /// value is parsed, incremented and written back, so "2" becomes "3"; a missing one starts
        /// at the Global_Value_0 resource string. A non-numeric cookie makes Int32.Parse throw.
        /// </summary>
        private void SetPassingsCountToCookie(string questionnaireId)
        {
            var passingsCount = Request.Cookies["Passings" + questionnaireId];
            if (!String.IsNullOrEmpty(passingsCount))
            {
                var passingsCountInt = Int32.Parse(passingsCount);
                // The old cookie is deleted before the incremented value is appended under the
                // same name.
                this.Response.Cookies.Delete("Passings" + questionnaireId);
                this.Response.Cookies.Append("Passings" + questionnaireId, (++passingsCountInt).ToString(),
                    new CookieOptions() { Expires = DateTimeOffset.Now.AddYears(100), Secure = true, HttpOnly = true });
            }
            else
            {
                // The cookie lasts a hundred years and is Secure and HttpOnly, so only HTTPS
                // requests carry it and page scripts cannot read it.
                this.Response.Cookies.Append("Passings" + questionnaireId, Resources.Language.Global_Value_0,
                    new CookieOptions() { Expires = DateTimeOffset.Now.AddYears(100), Secure = true, HttpOnly = true });
            }
        }

        /// <summary>
        /// Returns how many passings remain. Without the Passings cookie the full RetriesCount is
        /// returned whatever the protection mode is.
        /// </summary>
        private int GetRetriesCount(QuestionnaireRestrictionsSettings questionnaireRestrictions)
        {
            string remoteAdress = this.Request.HttpContext.Connection.RemoteIpAddress.ToString();
            string questionnaireId = questionnaireRestrictions.Questionnaire.Id.ToString();
            int countRetray = questionnaireRestrictions.RetriesCount;
            if (this.Request.Cookies["Passings" + questionnaireId] != null)
            {
                switch (questionnaireRestrictions.ReParticipationProtection)
                {
                    // IPLimit subtracts the cookie counter only; with RetriesCount 5 and cookie
                    // "2" the result is 3.
                    case "IPLimit":
                        var passingsCookieCount = this.Request.Cookies["Passings" + questionnaireId];
                        if (passingsCookieCount != null)
                            return countRetray - Int32.Parse(passingsCookieCount);
                        else return questionnaireRestrictions.RetriesCount;
                    // ByIP counts every stored respondent from this remote address for this
                    // questionnaire, finished or not.
                    case "ByIP":
                        return countRetray - this._context.Respondents.Count(r => r.IP == remoteAdress && r.QuestionnaireId == Guid.Parse(questionnaireId));
                    // IPQuestionnnaireLimit subtracts the larger of the cookie counter and the IP
                    // count; with RetriesCount 5, cookie 2 and 4 rows by IP, 5 - 4 = 1 remains.
                    case "IPQuestionnnaireLimit":
                        int passingWithCount = 0;
                        var passing = this.Request.Cookies["Passings" + questionnaireId];
                        passingWithCount = passing == null ? questionnaireRestrictions.RetriesCount : Int32.Parse(passing);
                        int passingCount = _context.Respondents.Count(r => r.IP == remoteAdress && r.QuestionnaireId == Guid.Parse(questionnaireId));
                        return (passingWithCount > passingCount) ? countRetray - passingWithCount : countRetray - passingCount;

                    case "AuthenticatedUsers":
                        // The user lookup is awaited synchronously through .Result. When no user
                        // is found the switch breaks, and the method returns 0.
                        var user = userProvider.GetCurrentUser(this.HttpContext.User).Result;
                        if (user != null)
                            return countRetray - _context.Respondents.Count(r => r.UserId == user.Id && r.QuestionnaireId == Guid.Parse(questionnaireId));
                        break;
                    default:
                        return questionnaireRestrictions.RetriesCount;
                }
            }
            else return questionnaireRestrictions.RetriesCount;
            return 0;
        }



        /// <summary>
        /// Returns true once the limit for the questionnaire's protection mode is reached,
        /// comparing counts against RetriesCount with &gt;=, so a RetriesCount of 0 blocks as soon
        /// as a count check runs.
        /// </summary>
        private bool IsReParticipationRestricted(QuestionnaireRestrictionsSettings restrictionSettings, ApplicationUser user, Guid questionnaireId)
        {
            var remoteAdress = this.Request.HttpContext.Connection.RemoteIpAddress.ToString();
            var retriesCoun = restrictionSettings.RetriesCount;

            switch (restrictionSettings.ReParticipationProtection)
            {
                case "AuthenticatedUsers":
                    // For signed-in-user protection, the cookie counter is checked first and is
                    // enough on its own to block.
                    if (this.Request.Cookies[$"Passings{questionnaireId}"] != null && Int32.Parse(this.Request.Cookies[$"Passings{questionnaireId}"]) >= retriesCoun)
                        return true;
                    // Rows are loaded with ToList and then filtered in memory, so only passings
                    // with an EndDate other than DateTime.MinValue count as completed.
                    if (user != null && _context.Respondents.Where(r => r.UserId == user.Id && r.QuestionnaireId == questionnaireId).ToList().Count(r => r.EndDate != DateTime.MinValue) >= retriesCoun)
                        return true;
                    break;
                case "ByIP":
                    // Every respondent row from this IP counts here, including unfinished ones.
                    if (_context.Respondents.Count(r => r.IP == remoteAdress && r.QuestionnaireId == questionnaireId) >= retriesCoun)
                        return true;
                    break;
                case "IPLimit":
                    if (this.Request.Cookies[$"Passings{questionnaireId}"] != null && Int32.Parse(this.Request.Cookies[$"Passings{questionnaireId}"]) >= retriesCoun)
                        return true;
                    break;

                case "IPQuestionnnaireLimit":
                    // Either limit blocks: the cookie counter reaching RetriesCount, or the number
                    // of rows from this IP reaching it.
                    if (this.Request.Cookies[$"Passings{questionnaireId}"] != null && Int32.Parse(this.Request.Cookies[$"Passings{questionnaireId}"]) >= retriesCoun)
                        return true;
                    if (_context.Respondents.Count(r => r.IP == remoteAdress && r.QuestionnaireId == questionnaireId) >= retriesCoun)
                        return true;
                    break;
                default:
                    // Any other mode counts all rows for the signed-in user; with no user the
                    // method returns false.
                    if (user != null && _context.Respondents.Count(r => r.UserId == user.Id && r.QuestionnaireId == questionnaireId) >= retriesCoun)
                        return true;
                    break;
            }
            return false;
        }

        /// <summary>
        /// Each timespan gives one string, or none when both dates are missing. The end-only form
        /// is the OpenClosedOn label, a colon and the end date. The start-only form is the
        /// OpenOnClosedOn label, a colon and the start date. With both dates, the start part and
        /// the end part are joined by a colon.
        /// </summary>
        private List<string> GetQuestionnaireTimespansList(IEnumerable<QuestionnaireTimespans> timespans)
        {
            var result = new List<string>();
            foreach (var timespan in timespans)
            {
                if (!timespan.StartDate.HasValue && timespan.EndDate.HasValue)
                    result.Add($"{localizer[Language.OpenClosedOn]}:{timespan.EndDate.Value.ToString(@"dd.MM.yyyy\ HH\:mm\:ss")}");

                if (timespan.StartDate.HasValue && timespan.EndDate.HasValue)
                    result.Add($"{localizer[Language.OpenOnClosedOn]}:{timespan.StartDate.Value.ToString(@"dd.MM.yyyy\ HH\:mm\:ss")}:{localizer[Language.OpenClosedOn]}:{timespan.EndDate.Value.ToString(@"dd.MM.yyyy\ HH\:mm\:ss")}");


                if (timespan.StartDate.HasValue && !timespan.EndDate.HasValue)
                    result.Add($"{localizer[Language.OpenOnClosedOn]}:{timespan.StartDate.Value.ToString(@"dd.MM.yyyy\ HH\:mm\:ss")}");
            }

            return result;
        }
    }
}
