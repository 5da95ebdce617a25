using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Data.QuestionPosition;
using Zenmeza.QuestionnaireStudioPro.Data.Respondents;
using Zenmeza.QuestionnaireStudioPro.Data.RespondentsAnswers;
using Zenmeza.QuestionnaireStudioPro.Data.RespondentsExtendedAnswers;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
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
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                memoryCache = mem;
                hostingEnvironment = env;
                this.userManager = userManager;

                var assemblyName = new AssemblyName(typeof(PassingController).GetTypeInfo().Assembly.FullName);
                localizer = factory.Create(Language.Controller_Home, assemblyName.Name);

                appSettingsService = new AppSettingsService(mem);
                appSettingsService.SetApplicationSettings(this);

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

        private async Task<ApplicationUser> GetCurrentUserAsync()
        {
            return await userProvider.GetCurrentUser(HttpContext?.User);
        }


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
                if (parameters == null || parameters.Count == 0)
                    response = await client.GetAsync(url);
                else
                    response = await client.PostAsync(url, new FormUrlEncodedContent(parameters.AllKeys.Select(key => new KeyValuePair<string, string>(key, parameters[key]))));

                if (response.IsSuccessStatusCode)
                {
                    result = await response.Content.ReadAsStringAsync();
                }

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
            var usedProducts = await licenseValidator.GetAllUsedProductKeysAsync();
            if (usedProducts == null) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            var qspLicense = usedProducts.Where(product => product?.ProductCode == "QSP").FirstOrDefault();
            if (qspLicense == null) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            if (qspLicense.Type != LicenseTypes.Paid && qspLicense.Type !=  LicenseTypes.Lite && qspLicense.Type != LicenseTypes.Demo)
                return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            if (qspLicense.IsInvalid()) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            var feature = qspLicense.Features.Where(feature => feature.FeatureCode == LicenseFeatures.EmbeddedLink).FirstOrDefault();
            if (feature == null || !feature.Value) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);

            var questionnaire = await _context.Questionnaires
                .IncludeOptimized(q => q.Organization)
                .AsSplitQuery()
                .SingleOrDefaultAsync(q => q.Id == questionnaireId);

            questionnaire = QuestionnaireMapper.MapToQuestionnaireAppearance(questionnaire);

            if (questionnaire != null && questionnaire.Act)
            {
                var respondent = new Respondent
                {
                    QuestionnaireId = questionnaireId,
                    IP = Request.HttpContext.Connection.RemoteIpAddress.ToString(),
                    UniqRecognition = Guid.NewGuid().ToString(),
                    LanguageId = _userSettings.LanguageDefault ?? "ru"
                };


                var restrictionSettings = new QuestionnaireRestrictionSettingsManager()
                    .GetRow(_context, new()
                    {
                        FilterItems = "RowID:=:" + questionnaire.Id
                    }).FirstOrDefault();

                if (restrictionSettings != null)
                {
                    if (IsReParticipationRestricted(restrictionSettings, await GetCurrentUserAsync(), questionnaireId))
                    {
                        string closeURL = "about:blank";
                        if (!string.IsNullOrEmpty(HttpContext?.Request?.Headers?["Referer"].ToString()))
                            closeURL = HttpContext.Request.Headers["Referer"];
                        return View("Error", new ErrorViewModel() { Title = localizer[Language.QuestionnaireClosedTitle], Message = localizer[Language.RestrictionError], NotButtons = false, CloseUrl = closeURL, ErrorType = ErrorViewType.NotQuestionnaireAccessType });
                    }
                }

                // анонимное анкетирование без регистрации
                if (questionnaire.Participation == QuestionaryAccessOption.Anonymously)
                {
                    var uniqJson = JsonUtilities.SerializeObject(new[] { respondent.UniqRecognition });

                    ArchiveChecker? archive = null;
                    questionnaire.UniqueKeys = null;
                    List<ArchiveChecker> listArchive = new List<ArchiveChecker>();

                    if (Request.Cookies["archive" + questionnaire.Id.ToString()] != null)
                    {
                        string archiveString = Request.Cookies["archive" + questionnaire.Id.ToString()];
                        string[] archiveStringList = archiveString.Split(';');
                        DateTime currentDateTime = DateTime.Now;

                        foreach (string archiveElement in archiveStringList)
                        {

                            archive = JsonUtilities.DeserializeOject<ArchiveChecker>(archiveElement);
                            if (archive != null && archive.DateTime.AddDays(Convert.ToDouble(questionnaire.RestrictionSettings)) > currentDateTime)
                            {
                                if (!string.IsNullOrEmpty(questionnaire.UniqueKeys))
                                    questionnaire.UniqueKeys += ";";

                                questionnaire.UniqueKeys += JsonUtilities.SerializeObject(new[] { archive.UniqKey });
                                listArchive.Add(archive);
                            }
                        }

                    }

                    if (respondent.UniqRecognition != null)
                        bindModel = MachinePoint.useArchievParameters(bindModel, respondent.UniqRecognition);

                    if (string.IsNullOrEmpty(questionnaire.UniqueKeys))
                        questionnaire.UniqueKeys = uniqJson;
                    else questionnaire.UniqueKeys += ";" + uniqJson;

                    _context.Questionnaires.Update(questionnaire);
                    respondentsDataManager.Add(_context, respondent);

                    await _context.SaveChangesAsync();

                    _userSettings.Respondent = respondent;
                    if (_userSettings.AppliedUserParameters == null) _userSettings.AppliedUserParameters = new List<QuestionnaireUserParameters>() { };
                    _userSettings.AppliedUserParameters.Add(bindModel);
                    string uniqueUserDataCookiesLifetime = "0";
                    var principal = HttpContext.User;
                    if (principal != null && principal.IsInRole("Administrator"))
                    {
                        uniqueUserDataCookiesLifetime = configuration["uniqueUserDataCookiesLifeTimeForAdmin"];
                    }
                    else if (principal != null && (principal.IsInRole("Editor") || principal.IsInRole("Viewer")))
                    {
                        uniqueUserDataCookiesLifetime = configuration["uniqueUserDataCookiesLifeTimeForOrgAdmin"];
                    }
                    if (HttpContext.User.Identity.IsAuthenticated && !string.IsNullOrEmpty(uniqueUserDataCookiesLifetime) && uniqueUserDataCookiesLifetime != "0" && uniqueUserDataCookiesLifetime != "None")
                    {
                        CookieOptions options = new CookieOptions
                        {
                            Expires = DateTime.Now.AddHours(Convert.ToInt32(uniqueUserDataCookiesLifetime)),
                            HttpOnly = true,
                            Secure = true
                        };
                        Response.Cookies.Append("CurrentAnonimousUser" + questionnaire.Id, respondent.UniqRecognition, options);
                    }

                    var cookiesTime = this.GetQuestionnaireArchiveRestrictionSettingsUniqueCookie(questionnaire);

                    string xp = MachinePoint.GetDataXP((int)respondent.LanguageId, questionnaire);

                    archive = new ArchiveChecker();
                    archive.DateTime = DateTime.Now.ToUniversalTime();
                    archive.UniqKey = respondent.UniqRecognition;
                    listArchive.Add(archive);
                    string archiveJson = string.Empty;

                    foreach (ArchiveChecker item in listArchive)
                    {
                        archiveJson = string.Concat(archiveJson, JsonUtilities.SerializeObject(item));
                        if (item != listArchive[listArchive.Count - 1])
                            archiveJson = string.Concat(archiveJson, ";");
                    }

                    Response.Cookies.Append("archive" + questionnaire.Id.ToString(), archiveJson, new CookieOptions() { Expires = DateTimeOffset.Now.AddYears(cookiesTime), Secure = true, HttpOnly = true });
                    //for statistic
                    this.SetPassingsCountToCookie(questionnaire.Id.ToString());

                    bindModel.Respondent = _userSettings.Respondent;
                    var service = new RandomSelectionBranches(_context, questionnaire);
                    var qarc = new QuestionAvailabilityRulesContext(
                        _context,
                        new Questions(_context),
                        new ValueMatchingRules(_context));
                    return View(service.RandomSelectionBranchesChecker(
                        xp,
                        _context,
                        qarc.CheckAvailabilityQuestions(xp, _context, _userSettings.Respondent, respondent.UniqRecognition, bindModel)?.NewQuestionnaire,
                        _userSettings,
                        bindModel,
                        qarc,
                        listArchive,
                        respondent));
                }
                #region авторизированное анкетирование
                else
                {
                    var principal = User;
                    bool isGuest = principal?.IsInRole("Guest") ?? false;
                    if (isGuest)
                    {
                        string closeURL = "about:blank";
                        if (!string.IsNullOrEmpty(HttpContext.Request.Headers["Referer"].ToString()))
                            closeURL = HttpContext.Request.Headers["Referer"].ToString();
                        return View("Error", new ErrorViewModel() { Title = localizer[Language.QuestionnaireClosedTitle], Message = localizer[Language.QuestionnaireTypeError], NotButtons = false, CloseUrl = closeURL, ErrorType = ErrorViewType.NotQuestionnaireAccessType });
                    }

                    respondent.UserId = userProvider.GetCurrentUser(HttpContext.User).Result.Id;
                    respondent.IP = Request.HttpContext.Connection.RemoteIpAddress.ToString();

                    _context.Respondents.Add(respondent);

                    await _context.SaveChangesAsync();

                    _userSettings.Respondent = respondent;

                    string uniqueUserDataCookiesLifetime = "0";
                    if (principal != null && principal.IsInRole("Administrator"))
                    {
                        uniqueUserDataCookiesLifetime = configuration["uniqueUserDataCookiesLifeTimeForAdmin"];
                    }
                    else if (principal != null && (principal.IsInRole("Editor") || principal.IsInRole("Viewer")))
                    {
                        uniqueUserDataCookiesLifetime = configuration["uniqueUserDataCookiesLifeTimeForOrgAdmin"];
                    }
                    if (HttpContext.User.Identity.IsAuthenticated && !string.IsNullOrEmpty(uniqueUserDataCookiesLifetime) && uniqueUserDataCookiesLifetime != "0" && uniqueUserDataCookiesLifetime != "None")
                    {
                        CookieOptions options = new CookieOptions
                        {
                            Expires = DateTime.Now.AddHours(Convert.ToInt32(uniqueUserDataCookiesLifetime)),
                            HttpOnly = true,
                            Secure = true
                        };
                        Response.Cookies.Append("CurrentAnonimousUser" + questionnaire.Id, respondent.UniqRecognition, options);
                    }

                    var cookiesTime = this.GetQuestionnaireArchiveRestrictionSettingsUniqueCookie(questionnaire);

                    string xp = MachinePoint.GetDataXP((int)respondent.LanguageId, questionnaire);


                    ArchiveChecker? archive = null;

                    questionnaire.UniqueKeys = null;
                    List<ArchiveChecker> listArchive = new List<ArchiveChecker>();

                    if (Request.Cookies["archive" + questionnaire.Id.ToString()] != null)
                    {
                        string archiveString = Request.Cookies["archive" + questionnaire.Id.ToString()];
                        string[] archiveStringList = archiveString.Split(';');
                        DateTime currentDateTime = DateTime.Now;

                        foreach (string archiveElement in archiveStringList)
                        {
                            archive = JsonUtilities.DeserializeOject<ArchiveChecker>(archiveElement);
                            if (archive != null && archive.DateTime.AddDays(Convert.ToDouble(questionnaire.RestrictionSettings)) > currentDateTime)
                            {
                                if (!string.IsNullOrEmpty(questionnaire.UniqueKeys))
                                    questionnaire.UniqueKeys += ";";

                                questionnaire.UniqueKeys += JsonUtilities.SerializeObject(new[] { archive.UniqKey });
                                listArchive.Add(archive);
                            }
                        }


                    }

                    if (respondent.UniqRecognition != null)
                        bindModel = MachinePoint.useArchievParameters(bindModel, respondent.UniqRecognition);

                    _context.Questionnaires.Update(questionnaire);

                    archive = new ArchiveChecker();
                    archive.DateTime = DateTime.Now.ToUniversalTime();
                    archive.UniqKey = respondent.UniqRecognition;
                    listArchive.Add(archive);

                    string archiveJson = string.Empty;

                    foreach (ArchiveChecker item in listArchive)
                    {
                        archiveJson = string.Concat(archiveJson, JsonUtilities.SerializeObject(item));
                        if (item != listArchive[listArchive.Count - 1])
                            archiveJson = string.Concat(archiveJson, ";");
                    }

                    Response.Cookies.Append("archive" + questionnaire.Id.ToString(), archiveJson, new CookieOptions() { Expires = DateTimeOffset.Now.AddYears(cookiesTime), Secure = true, HttpOnly = true });

                    await _context.SaveChangesAsync();
                    string uniqueUserDataCookiesLifetimeValue = configuration.GetValue<string>("uniqueUserDataCookiesLifeTime");
                    if (!string.IsNullOrEmpty(uniqueUserDataCookiesLifetimeValue))
                    { // в hours
                        CookieOptions options = new CookieOptions { Expires = DateTime.Now.AddHours(Convert.ToInt32(uniqueUserDataCookiesLifetimeValue)), HttpOnly = true };
                        Response.Cookies.Append(("passing_check" + questionnaire.Id), questionnaire.Id.ToString(), options);
                        _userSettings.AppliedUserParameters.Add(bindModel);
                    }

                    bindModel.Respondent = _userSettings.Respondent;
                    var service = new RandomSelectionBranches(_context, questionnaire);
                    var qarc = new QuestionAvailabilityRulesContext(
                        _context,
                        new Questions(_context),
                        new ValueMatchingRules(_context));

                    return View(service.RandomSelectionBranchesChecker(
                       xp,
                       _context,
                       qarc.CheckAvailabilityQuestions(xp, _context, _userSettings.Respondent, respondent.UniqRecognition, bindModel)?.NewQuestionnaire,
                       _userSettings,
                       bindModel,
                       qarc,
                       listArchive,
                       respondent));
                }
                #endregion

            }

            return Forbid();
        }

        private void SetPassingsCountToCookie(string questionnaireId)
        {
            var passingsCount = Request.Cookies["Passings" + questionnaireId];
            if (!String.IsNullOrEmpty(passingsCount))
            {
                var passingsCountInt = Int32.Parse(passingsCount);
                this.Response.Cookies.Delete("Passings" + questionnaireId);
                this.Response.Cookies.Append("Passings" + questionnaireId, (++passingsCountInt).ToString(),
                    new CookieOptions() { Expires = DateTimeOffset.Now.AddYears(100), Secure = true, HttpOnly = true });
            }
            else
            {
                this.Response.Cookies.Append("Passings" + questionnaireId, Resources.Language.Global_Value_0,
                    new CookieOptions() { Expires = DateTimeOffset.Now.AddYears(100), Secure = true, HttpOnly = true });
            }
        }

        private int GetRetriesCount(QuestionnaireRestrictionsSettings questionnaireRestrictions)
        {
            string remoteAdress = this.Request.HttpContext.Connection.RemoteIpAddress.ToString();
            string questionnaireId = questionnaireRestrictions.Questionnaire.Id.ToString();
            int countRetray = questionnaireRestrictions.RetriesCount;
            if (this.Request.Cookies["Passings" + questionnaireId] != null)
            {
                switch (questionnaireRestrictions.ReParticipationProtection)
                {
                    case "IPLimit":
                        var passingsCookieCount = this.Request.Cookies["Passings" + questionnaireId];
                        if (passingsCookieCount != null)
                            return countRetray - Int32.Parse(passingsCookieCount);
                        else return questionnaireRestrictions.RetriesCount;
                    case "ByIP":
                        return countRetray - this._context.Respondents.Count(r => r.IP == remoteAdress && r.QuestionnaireId == Guid.Parse(questionnaireId));
                    case "IPQuestionnnaireLimit":
                        int passingWithCount = 0;
                        var passing = this.Request.Cookies["Passings" + questionnaireId];
                        passingWithCount = passing == null ? questionnaireRestrictions.RetriesCount : Int32.Parse(passing);
                        int passingCount = _context.Respondents.Count(r => r.IP == remoteAdress && r.QuestionnaireId == Guid.Parse(questionnaireId));
                        return (passingWithCount > passingCount) ? countRetray - passingWithCount : countRetray - passingCount;

                    case "AuthenticatedUsers":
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


        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [HttpGet]
        [SuppresXFrameOptionFilter]
        [Route("/embedded/{resultType}/{questionnaireId}/{respid}")]
        public async Task<IActionResult> EmbeddedResult(string resultType, string questionnaireId, int respid = 0)
        {
            Int64 respondentId = respid;
            var qusId = Guid.Parse(questionnaireId);
            var questionnaire = (await _context.Questionnaires.Where(o => o.Id == qusId).IncludeOptimized(q => q.Organization).SingleOrDefaultAsync());
            if (questionnaire == null) return void2VdoLicenseReject();

            if (resultType == "Default") resultType = this._userSettings.ResultTypeEmbeddedDefault;

            dynamic model = null;
            ViewData["respid"] = respondentId;

            if (CheckAccessToPassing(questionnaireId, respondentId))
            {
                model = this._questionnaireResultsChecker.Start(questionnaireId, _userSettings.Respondent.IP, respid, resultType, _userSettings.TimeZone, _userSettings.LanguageDefault, _userSettings.NumberFormatDefault);

                if (HttpContext.User == null || !HttpContext.User.IsInRole("Administrator"))
                {
                    var questionnaireCloseSettings = this._questionnaireCloseChecker.GetCloseQuestionnaireSettings();

                    if (questionnaireCloseSettings != null)
                    {
                        model.QuestionnaireOnClosed = questionnaireCloseSettings.MessageClose;
                        model.CloseUrl = questionnaireCloseSettings.RedirectUrl;
                    }

                }

                ViewData["EmbeddedResultQuestionnaires"] = _context.EmbeddedResultQuestionnaires.AsEnumerable().Cast<EmbeddedResultQuestionnaires>().ToArray();
                ViewBag.questionnaireId = questionnaireId;
                if (!string.IsNullOrWhiteSpace(model.QuestionnaireOnClosed)) model.Answers = null;

                return View(model);
            }
            else
            {
                if (HttpContext.User == null || !HttpContext.User.IsInRole("Administrator"))
                {
                    return View("RestrictionError_Embedded");
                }
                else
                {
                    return View("Admin_Restriction_Passings_Embedded", new QuestionnaireCloseCheckerResult
                    {
                        OriginalQuestionnaireId = questionnaireId,
                        Questionnaire = questionnaire,
                        Respondent = _context.Respondents.Single(r => r.ID == respondentId)
                    });
                }
            }
        }


        private bool IsReParticipationRestricted(QuestionnaireRestrictionsSettings restrictionSettings, ApplicationUser user, Guid questionnaireId)
        {
            var remoteAdress = this.Request.HttpContext.Connection.RemoteIpAddress.ToString();
            var retriesCoun = restrictionSettings.RetriesCount;

            switch (restrictionSettings.ReParticipationProtection)
            {
                case "AuthenticatedUsers":
                    if (this.Request.Cookies[$"Passings{questionnaireId}"] != null && Int32.Parse(this.Request.Cookies[$"Passings{questionnaireId}"]) >= retriesCoun)
                        return true;
                    break;
                case "ByIP":
                    if (_context.Respondents.Count(r => r.IP == remoteAdress && r.QuestionnaireId == questionnaireId) >= retriesCoun)
                        return true;
                    break;
                case "IPLimit":
                    if (this.Request.Cookies[$"Passings{questionnaireId}"] != null && Int32.Parse(this.Request.Cookies[$"Passings{questionnaireId}"]) >= retriesCoun)
                        return true;
                    break;

                case "IPQuestionnnaireLimit":
                    if (this.Request.Cookies[$"Passings{questionnaireId}"] != null && Int32.Parse(this.Request.Cookies[$"Passings{questionnaireId}"]) >= retriesCoun)
                        return true;
                    if (_context.Respondents.Count(r => r.IP == remoteAdress && r.QuestionnaireId == questionnaireId) >= retriesCoun)
                        return true;
                    break;
                default:
                    if (user != null && _context.Respondents.Count(r => r.UserId == user.Id && r.QuestionnaireId == questionnaireId) >= retriesCoun)
                        return true;
                    break;
            }
            return false;
        }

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
