// PassingController members written against another data model than this application's entities
// (Questionnaire.Pages/UsePassword/DesignerSettings/PassingSettings, DbSets Records, Pages, PageReforms,
// QuestionnaireWelcomeMessages, RespondentMarkSettings, helpers UserActions, passingHelper, MachinePoint,
// RandomSelectionBranches, SaveQuestionnaireDataService, EmailingService ...). They were moved here unchanged
// from the files named below, and this file is kept out of the build (see the project file).
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using CaptchaGen;
using CaptchaChars = Zenmeza.QuestionnaireStudioPro.Utility.CaptchaChars;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
    // From PassingController.cs:
        public async Task<IActionResult> EmbeddedStart(Guid questionnaireId, [FromServices] LicenseValidator licenseValidator)
        {
            // EmbeddedStart only proceeds when all of these hold: a product with code QSP is among
            // the used product keys, its type is Paid, Lite or Demo, it is not invalid, and its
            // EmbeddedLink feature exists with a true value. Each failed check returns the same
            // void2VdoLicenseReject result with the localized Error_9999 message, so the caller
            // cannot tell which check failed. A null product list is rejected before any
            // filtering.
            var usedProducts = await licenseValidator.GetAllUsedProductKeysAsync();
            if (usedProducts == null) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            var qspLicense = usedProducts.Where(product => product?.ProductCode == "QSP").FirstOrDefault();
            if (qspLicense == null) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            if (qspLicense.Type != LicenseTypes.Paid && qspLicense.Type !=  LicenseTypes.Lite && qspLicense.Type != LicenseTypes.Demo)
                return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            if (qspLicense.IsInvalid()) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);
            var feature = qspLicense.Features.Where(feature => feature.FeatureCode == LicenseFeatures.EmbeddedLink).FirstOrDefault();
            if (feature == null || !feature.Value) return void2VdoLicenseReject(localizer[MessageCode.Error_9999]);

            // The questionnaire is loaded with its Organization through a split query.
            // SingleOrDefaultAsync gives null when no row has this Id and throws when more than
            // one does.
            var questionnaire = await _context.Questionnaires
                .IncludeOptimized(q => q.Organization)
                .AsSplitQuery()
                .SingleOrDefaultAsync(q => q.Id == questionnaireId);

            // The appearance mapping runs before any null check. A missing questionnaire therefore
            // goes through the mapper, and the null case is only handled by the condition below.
            questionnaire = QuestionnaireMapper.MapToQuestionnaireAppearance(questionnaire);

            // Only a found questionnaire whose Act flag is set gets a respondent. A null or
            // inactive questionnaire falls through to Forbid at the end of the method.
            if (questionnaire != null && questionnaire.Act)
            {
                // One respondent is built here and shared by both participation branches.
                // UniqRecognition is a fresh Guid string that later serves as the anonymous key in
                // the archive cookie and in UniqueKeys. LanguageId falls back to "ru" when the
                // user settings have no default language.
                var respondent = new Respondent
                {
                    QuestionnaireId = questionnaireId,
                    IP = Request.HttpContext.Connection.RemoteIpAddress.ToString(),
                    UniqRecognition = Guid.NewGuid().ToString(),
                    LanguageId = _userSettings.LanguageDefault ?? "ru"
                };


                // Restriction settings are looked up through a filter string of the form
                // "RowID:=:" followed by the questionnaire id. Only the first returned row is
                // used, and a missing row skips the re-participation check entirely.
                var restrictionSettings = new QuestionnaireRestrictionSettingsManager()
                    .GetRow(_context, new()
                    {
                        FilterItems = "RowID:=:" + questionnaire.Id
                    }).FirstOrDefault();

                if (restrictionSettings != null)
                {
                    // When re-participation is restricted for the current user and this
                    // questionnaire, no respondent is stored. The Error view is returned with the
                    // restriction message and the NotQuestionnaireAccessType error type.
                    if (IsReParticipationRestricted(restrictionSettings, await GetCurrentUserAsync(), questionnaireId))
                    {
                        // The close URL starts as about:blank and is replaced by the Referer
                        // header when one is sent. This lets the error page's close button lead
                        // back to the embedding page.
                        string closeURL = "about:blank";
                        if (!string.IsNullOrEmpty(HttpContext?.Request?.Headers?["Referer"].ToString()))
                            closeURL = HttpContext.Request.Headers["Referer"];
                        return View("Error", new ErrorViewModel() { Title = localizer[Language.QuestionnaireClosedTitle], Message = localizer[Language.RestrictionError], NotButtons = false, CloseUrl = closeURL, ErrorType = ErrorViewType.NotQuestionnaireAccessType });
                    }
                }

                // анонимное анкетирование без регистрации
                if (questionnaire.Participation == QuestionaryAccessOption.Anonymously)
                {
                    // The new key is wrapped as a one-element JSON array. This matches the form of
                    // each cookie key that the loop below appends to UniqueKeys.
                    var uniqJson = JsonUtilities.SerializeObject(new[] { respondent.UniqRecognition });

                    ArchiveChecker? archive = null;
                    // UniqueKeys is cleared so that it is rebuilt from two sources only: the
                    // cookie entries still inside the restriction window and the new respondent's
                    // key. Keys stored by earlier requests are not carried over from the database
                    // value.
                    questionnaire.UniqueKeys = null;
                    List<ArchiveChecker> listArchive = new List<ArchiveChecker>();

                    // The archive cookie is per questionnaire, named "archive" plus the
                    // questionnaire id. Its value is a list of ArchiveChecker JSON objects
                    // separated by ';'.
                    if (Request.Cookies["archive" + questionnaire.Id.ToString()] != null)
                    {
                        string archiveString = Request.Cookies["archive" + questionnaire.Id.ToString()];
                        string[] archiveStringList = archiveString.Split(';');
                        DateTime currentDateTime = DateTime.Now;

                        foreach (string archiveElement in archiveStringList)
                        {

                            archive = JsonUtilities.DeserializeOject<ArchiveChecker>(archiveElement);
                            // An entry is kept while its stored DateTime plus RestrictionSettings
                            // days is still later than the local current time. Example: with
                            // RestrictionSettings 3, an entry written two days ago is kept and one
                            // written four days ago is dropped. Entries that fail to deserialize
                            // to a non-null object are skipped.
                            if (archive != null && archive.DateTime.AddDays(Convert.ToDouble(questionnaire.RestrictionSettings)) > currentDateTime)
                            {
                                // A ';' goes in front of each key except the first. Two surviving
                                // keys a and b thus give UniqueKeys as ["a"];["b"].
                                if (!string.IsNullOrEmpty(questionnaire.UniqueKeys))
                                    questionnaire.UniqueKeys += ";";

                                questionnaire.UniqueKeys += JsonUtilities.SerializeObject(new[] { archive.UniqKey });
                                listArchive.Add(archive);
                            }
                        }

                    }

                    // The applied user parameters are adjusted for the new respondent's key before
                    // they are stored in the user settings and passed to the availability rules.
                    if (respondent.UniqRecognition != null)
                        bindModel = MachinePoint.useArchievParameters(bindModel, respondent.UniqRecognition);

                    // The new key is appended after the surviving ones. When no cookie entry
                    // survived, UniqueKeys holds only the new key's array.
                    if (string.IsNullOrEmpty(questionnaire.UniqueKeys))
                        questionnaire.UniqueKeys = uniqJson;
                    else questionnaire.UniqueKeys += ";" + uniqJson;

                    // The questionnaire update and the new respondent are written in the single
                    // SaveChangesAsync below. The respondent therefore has its database id before
                    // it is placed in the user settings.
                    _context.Questionnaires.Update(questionnaire);
                    respondentsDataManager.Add(_context, respondent);

                    await _context.SaveChangesAsync();

                    _userSettings.Respondent = respondent;
                    // AppliedUserParameters is created on first use. The parameters bound for this
                    // start are then appended, so earlier starts in the same settings object keep
                    // their entries.
                    if (_userSettings.AppliedUserParameters == null) _userSettings.AppliedUserParameters = new List<QuestionnaireUserParameters>() { };
                    _userSettings.AppliedUserParameters.Add(bindModel);
                    // The lifetime is read as a number of hours. The default "0" leaves users
                    // outside the Administrator, Editor and Viewer roles without the
                    // CurrentAnonimousUser cookie.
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
                    // The cookie is written only for authenticated users whose role lifetime is
                    // configured and is not "0" or "None". Example: a configured value of 12 makes
                    // the cookie expire twelve hours from now. Convert.ToInt32 throws on a value
                    // that is not a whole number.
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

                    // The returned value is used as a number of years when the archive cookie is
                    // written below.
                    var cookiesTime = this.GetQuestionnaireArchiveRestrictionSettingsUniqueCookie(questionnaire);

                    // The xp string is derived from the respondent's language and the
                    // questionnaire. It is passed both to the availability check and to the random
                    // branch selection.
                    string xp = MachinePoint.GetDataXP((int)respondent.LanguageId, questionnaire);

                    // The current respondent's entry is stamped with UTC time and added last. The
                    // rewritten cookie thus holds the surviving entries followed by this start.
                    archive = new ArchiveChecker();
                    archive.DateTime = DateTime.Now.ToUniversalTime();
                    archive.UniqKey = respondent.UniqRecognition;
                    listArchive.Add(archive);
                    string archiveJson = string.Empty;

                    // Entries are joined with ';' and no separator follows the last item; the
                    // check compares each item by reference to the list's last element. Example:
                    // entries a, b and c serialize to {a};{b};{c}.
                    foreach (ArchiveChecker item in listArchive)
                    {
                        archiveJson = string.Concat(archiveJson, JsonUtilities.SerializeObject(item));
                        if (item != listArchive[listArchive.Count - 1])
                            archiveJson = string.Concat(archiveJson, ";");
                    }

                    // The whole archive cookie is replaced on each start with the filtered list,
                    // marked Secure and HttpOnly, and given an expiry of cookiesTime years.
                    Response.Cookies.Append("archive" + questionnaire.Id.ToString(), archiveJson, new CookieOptions() { Expires = DateTimeOffset.Now.AddYears(cookiesTime), Secure = true, HttpOnly = true });
                    //for statistic
                    this.SetPassingsCountToCookie(questionnaire.Id.ToString());

                    // The view model is produced in two steps. First the availability rules
                    // evaluate the questionnaire for this respondent and key; their
                    // NewQuestionnaire is passed on, or null when the rules return no result.
                    // RandomSelectionBranchesChecker then picks branches and returns what the view
                    // renders.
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
                    // The non-anonymous branch refuses users in the Guest role. They get the same
                    // error view as a restricted start, but with the QuestionnaireTypeError
                    // message.
                    var principal = User;
                    bool isGuest = principal?.IsInRole("Guest") ?? false;
                    if (isGuest)
                    {
                        string closeURL = "about:blank";
                        if (!string.IsNullOrEmpty(HttpContext.Request.Headers["Referer"].ToString()))
                            closeURL = HttpContext.Request.Headers["Referer"].ToString();
                        return View("Error", new ErrorViewModel() { Title = localizer[Language.QuestionnaireClosedTitle], Message = localizer[Language.QuestionnaireTypeError], NotButtons = false, CloseUrl = closeURL, ErrorType = ErrorViewType.NotQuestionnaireAccessType });
                    }

                    // The respondent is linked to the current user's id. It is saved at once,
                    // before the questionnaire update, unlike the anonymous branch, which saves
                    // both together.
                    respondent.UserId = userProvider.GetCurrentUser(HttpContext.User).Result.Id;
                    respondent.IP = Request.HttpContext.Connection.RemoteIpAddress.ToString();

                    _context.Respondents.Add(respondent);

                    await _context.SaveChangesAsync();

                    _userSettings.Respondent = respondent;

                    // The same role-based CurrentAnonimousUser cookie rule as in the anonymous
                    // branch applies here: Administrator and Editor or Viewer have separate
                    // configured lifetimes in hours.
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

                    // The cookie lifetime in years and the xp string are computed the same way as
                    // in the anonymous branch.
                    var cookiesTime = this.GetQuestionnaireArchiveRestrictionSettingsUniqueCookie(questionnaire);

                    string xp = MachinePoint.GetDataXP((int)respondent.LanguageId, questionnaire);


                    ArchiveChecker? archive = null;

                    // UniqueKeys is rebuilt from the archive cookie only. Unlike the anonymous
                    // branch, the new respondent's key is not appended to it here.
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
                            // The filtering rule is the same as in the anonymous branch: an entry
                            // survives while its time plus RestrictionSettings days is later than
                            // now.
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

                    // The questionnaire change is only marked here. It is written by the
                    // SaveChangesAsync after the archive cookie is set.
                    _context.Questionnaires.Update(questionnaire);

                    // The new respondent's entry is appended last, so the rewritten cookie lists
                    // the surviving entries and then this start.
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
                    // The passing_check cookie holds the questionnaire id and lasts the configured
                    // number of hours. The applied parameters are added to the user settings only
                    // when this setting exists; unlike the anonymous branch, the list is not
                    // created here when it is null.
                    string uniqueUserDataCookiesLifetimeValue = configuration.GetValue<string>("uniqueUserDataCookiesLifeTime");
                    if (!string.IsNullOrEmpty(uniqueUserDataCookiesLifetimeValue))
                    { // в hours
                        CookieOptions options = new CookieOptions { Expires = DateTime.Now.AddHours(Convert.ToInt32(uniqueUserDataCookiesLifetimeValue)), HttpOnly = true };
                        Response.Cookies.Append(("passing_check" + questionnaire.Id), questionnaire.Id.ToString(), options);
                        _userSettings.AppliedUserParameters.Add(bindModel);
                    }

                    // As in the anonymous branch, the availability rules run first and their
                    // NewQuestionnaire feeds the random branch selection, whose result becomes the
                    // view model.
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

            // This is reached only when no questionnaire was found or its Act flag is not set.
            return Forbid();
        }

        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [HttpGet]
        [SuppresXFrameOptionFilter]
        [Route("/embedded/{resultType}/{questionnaireId}/{respid}")]
        public async Task<IActionResult> EmbeddedResult(string resultType, string questionnaireId, int respid = 0)
        {
            // The route's int respondent id is widened to Int64 for the access check and the
            // respondent lookup. Guid.Parse throws a FormatException on a malformed questionnaire
            // id instead of returning a result.
            Int64 respondentId = respid;
            var qusId = Guid.Parse(questionnaireId);
            var questionnaire = (await _context.Questionnaires.Where(o => o.Id == qusId).IncludeOptimized(q => q.Organization).SingleOrDefaultAsync());
            // Unlike EmbeddedStart, an unknown questionnaire is answered with the license reject
            // result without a message.
            if (questionnaire == null) return void2VdoLicenseReject();

            // The literal "Default" is replaced by the result type configured in the user
            // settings. Any other value is passed through unchanged.
            if (resultType == "Default") resultType = this._userSettings.ResultTypeEmbeddedDefault;

            dynamic model = null;
            ViewData["respid"] = respondentId;

            // CheckAccessToPassing decides between the result view and the two restriction views
            // below.
            if (CheckAccessToPassing(questionnaireId, respondentId))
            {
                // The result model is built from the questionnaire id, the IP stored on the
                // settings respondent, the route respondent id and the result type. Time zone,
                // language and number format come from the user settings. The model is dynamic, so
                // its member names are only checked at run time.
                model = this._questionnaireResultsChecker.Start(questionnaireId, _userSettings.Respondent.IP, respid, resultType, _userSettings.TimeZone, _userSettings.LanguageDefault, _userSettings.NumberFormatDefault);

                // Close settings are applied only for requests not in the Administrator role.
                // Administrators see the results without the close message and redirect URL.
                if (HttpContext.User == null || !HttpContext.User.IsInRole("Administrator"))
                {
                    var questionnaireCloseSettings = this._questionnaireCloseChecker.GetCloseQuestionnaireSettings();

                    if (questionnaireCloseSettings != null)
                    {
                        model.QuestionnaireOnClosed = questionnaireCloseSettings.MessageClose;
                        model.CloseUrl = questionnaireCloseSettings.RedirectUrl;
                    }

                }

                // All embedded result questionnaire rows are loaded into memory and handed to the
                // view as an array.
                ViewData["EmbeddedResultQuestionnaires"] = _context.EmbeddedResultQuestionnaires.AsEnumerable().Cast<EmbeddedResultQuestionnaires>().ToArray();
                ViewBag.questionnaireId = questionnaireId;
                // When a close message is present, the answers are removed so that the view shows
                // only the message.
                if (!string.IsNullOrWhiteSpace(model.QuestionnaireOnClosed)) model.Answers = null;

                return View(model);
            }
            else
            {
                // Without access, non-administrators get the plain embedded restriction view.
                // Administrators get a view carrying the questionnaire and the respondent; Single
                // throws when no respondent has that id.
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

    // From PassingController.ShortLinkAndAnswerLogic.cs:
        /// <summary>
        /// Проверка пароля
        /// </summary>
        [Route("/api/start/checkpasswordcaptcha")]
        [HttpPost]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        public async Task<IActionResult> CheckPasswordCaptcha(string questionnaireId, string password = "", string captcha = "", string captchaHash = "")
        {
            // The questionnaire id is converted with the Guid constructor, which throws on
            // malformed text.
            Guid quId = new Guid(questionnaireId);
            Questionnaire q = _context.Questionnaires.FirstOrDefault(i => i.Id == quId);
            if (q != null)
            {
                // The captcha character option is read from the questionnaire's designer settings.
                // When it is null, the captcha branch is skipped.
                var captchaChars = questionnaireService.GetUserQuestionnaireOption(ResourceStrings.Get(110808), q.DesignerSettings);
                // The outcome depends on the password first. A password whose hash matches falls
                // through to the empty JSON object. Otherwise, if a captcha option exists and a
                // captcha was sent, the captcha is validated against its hash, and the error
                // response is returned when it is invalid or when the questionnaire uses a
                // password.
                if (q.UsePassword && q.Password == rpHash(password))
                {

                }
                else if (captchaChars != null && ((captcha != null && captcha != ResourceStrings.Get(110802)) || (captcha != null && captcha != ResourceStrings.Get(110802))))
                {
                    var cur = new CaptchaGen.CaptchaGenerator(captchaChars, ApplicationDbContext.cfg);
                    var captchaResult = cur.Validate(captcha, captchaHash);
                    if (!captchaResult.IsValid || q.UsePassword)
                    {
                        // The error is serialized to a JSON string and returned inside Ok. The
                        // client therefore gets a JSON string value rather than a JSON object.
                        string ret = JsonConvert.SerializeObject(new
                        {
                            error = ResourceStrings.Get(110749)
                        });
                        return Ok(ret);
                    }
                }
                else if (q.UsePassword)
                {
                    string ret = JsonConvert.SerializeObject(new
                    {
                        error = ResourceStrings.Get(110749)
                    });
                    return Ok(ret);
                }
            }
            // An empty object means the start may continue. It is returned for an unknown
            // questionnaire, a matching password, a questionnaire without a password and with
            // valid or absent captcha input.
            return Ok(new { });
        }

        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        public async Task<IActionResult> Run(Guid questionnaireId)
        {
            // This GET form of Run checks answers without saving anything. It walks pages that are
            // neither hidden nor deleted, takes their questions in QuestionOrder, and collects
            // error messages keyed by question id.
            var errors = new Dictionary<string, string>();
            var question = new Models.ViewModels.QuestionViewModel();
            var q = await questionnaireService.GetQuestionnaire(questionnaireId);
            if (q == null)
                return await Task.Run(() => RedirectToAction(ResourceStrings.Get(112880)));
            foreach (var p in q.Pages)
            {
                if (p.IsHidden || p.DeleteDate != null)
                    continue;
                foreach (var item in p.Questions.OrderBy(i => i.QuestionOrder))
                {
                    // One view model instance is refilled through ref for every question. Each
                    // check below therefore reads the state set for the current question only.
                    ViewFillQuestionVariant.SetQuestionVariant(ref question, item, p.Id, _context.Languages);
                    // A required question whose answer equals resource string 110802 gets a
                    // required-answer error. continue then skips the numeric check for it.
                    if (item.IsRequired && question.Answer == ResourceStrings.Get(110802))
                    {
                        errors.SetItemValue(item.Id.ToString(), Locale.GetString(ResourceStrings.Get(112884) + question.QuestionTypeString + ResourceStrings.Get(110802)) + question.QuestionText + ResourceStrings.Get(112882));
                        continue;
                    }

                    // Question types outside the listed set skip the remaining checks when their
                    // answer equals resource string 110802.
                    if (question.QuestionTypeString != ResourceStrings.Get(112430) && question.QuestionTypeString != ResourceStrings.Get(112467) && question.QuestionTypeString != ResourceStrings.Get(112484) && question.QuestionTypeString != ResourceStrings.Get(112496) && question.QuestionTypeString != ResourceStrings.Get(112484) && question.QuestionTypeString != ResourceStrings.Get(112050) && question.QuestionTypeString != ResourceStrings.Get(112453))
                        if (question.Answer == ResourceStrings.Get(110802))
                            continue;

                    // The question type named by resource string 112482 needs an answer that
                    // passes IsNumber. Otherwise an error is recorded under the question id,
                    // replacing any earlier message for that id.
                    if (question.QuestionTypeString == ResourceStrings.Get(112482))
                    {
                        if (!question.Answer.IsNumber())
                            errors.SetItemValue(item.Id.ToString(), Locale.GetString(ResourceStrings.Get(112518) + question.QuestionText + ResourceStrings.Get(112548)));
                    }
                }
            }
            ViewBag.LoadQuestionsProgress = ResourceStrings.Get(106229);
            ViewBag.viewmode = q.ReviewMode;
            ViewBag.ShowPageNumbers = q.ShowPageNumbers;
            ViewBag.LogicConstructorExists = q.HasBranchingLogic;
            // With no errors, the view receives resource string 108138 instead of the dictionary,
            // so the view has to handle both types.
            ViewBag.errors = errors.Count == 0 ? (object)ResourceStrings.Get(108138) : errors;
            ViewBag.Edit = ResourceStrings.Get(127926);
            ViewBag.EditedRespondentId = 0;
            return View(ResourceStrings.Get(112844), q);
        }

        [HttpPost]
        [Route("/run")]
        [Route("/run/{questionnaireId?}")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> Run(Guid questionnaireId, [FromServices] Zenmeza.QuestionnaireStudioPro.Services.License.LicenseValidator licenseValidator, bool isEmbedded = false, string password = "", string captcha = "", string captchaHash = "")
        {
            // withoutPassedPageQuestion is shared controller state. When it is set, the page whose
            // id is stored under session key 110781 is recorded as a PageAnswer with Status false
            // for the current respondent. On the first call the flag is only raised. Int32.Parse
            // throws when that session value is missing or not numeric.
            if (withoutPassedPageQuestion)
            {
                var currentPageNumberSpan = HttpContext.Session.GetString(ResourceStrings.Get(110781));
                var pageId = Int32.Parse(currentPageNumberSpan);

                PageAnswer pageAnswer = new PageAnswer();
                pageAnswer.PageNumberFromUser = HttpContext.Session.GetString(ResourceStrings.Get(110760));
                pageAnswer.PageId = pageId;
                pageAnswer.RespondentId = respondent.Id;
                pageAnswer.Status = false;

                _context.PageAnswers.Add(pageAnswer);
                _context.SaveChanges();
            }
            else
            {
                withoutPassedPageQuestion = true;
                HttpContext.Session.SetString(ResourceStrings.Get(112079), ResourceStrings.Get(110802));
            }

            // The session keys below are reset to resource string 110802 on each start. The
            // results, audio and video positions are read before the reset so they can be put back
            // into one combined value later.
            HttpContext.Session.SetString(ResourceStrings.Get(122020), ResourceStrings.Get(110802));

            string resultsPosition = HttpContext.Session.GetString(ResourceStrings.Get(103990));
            string audioPosition = HttpContext.Session.GetString(ResourceStrings.Get(128069));
            string videoPosition = HttpContext.Session.GetString(ResourceStrings.Get(128063));
            // The replay times are split on the separator from resource string 128080. Indexes 0
            // to 3 are read further down, so fewer than four parts throw.
            string[] videoReplayTimesMs = videoReplayTimes.Split(ResourceStrings.Get(128080));

            HttpContext.Session.SetString(ResourceStrings.Get(110803), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(109920), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(110801), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(109914), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(110801), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(109912), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(110781), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(105010), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(109749), ResourceStrings.Get(110802));

            // Page numbering for this start restarts at zero.
            currentPageNumber = new PassingConstructor() { PageNumber = 0 };

            var errors = new Dictionary<string, string>();
            Questionnaire q = await questionnaireService.GetQuestionnaire(questionnaireId);

            // The questionnaire id is stored in the session before the null check, so it is set
            // even when the redirect below follows.
            HttpContext.Session.SetString(ResourceStrings.Get(120290), questionnaireId.ToString());

            if (q == null)
            {
                return await Task.Run(() => RedirectToAction(ResourceStrings.Get(112880)));
            }

            // A questionnaire closed by participant number, past its close date, or with
            // publication level NONE redirects to the same action as an unknown questionnaire.
            if (q.ClosedByNumber || q.CloseDate < DateTime.Now || q.PublicationLevel == PublicationLevelsEnum.NONE)
            {
                return await Task.Run(() => RedirectToAction(ResourceStrings.Get(112880)));
            }

            // The gate applies when a password is used or the designer settings contain the
            // captcha option. A matching password hash passes. Otherwise the captcha is validated
            // when it is present or when a password is set, and an invalid captcha or any
            // unmatched password returns the view named by resource string 122329.
            if (q.UsePassword || q.DesignerSettings.Contains(ResourceStrings.Get(110808)))
            {
                if (q.UsePassword && q.Password == rpHash(password))
                {

                }
                else
                {
                    var captchaChars = questionnaireService.GetUserQuestionnaireOption(ResourceStrings.Get(110808), q.DesignerSettings);
                    if ((captchaChars != null && ((captcha != null && captcha != ResourceStrings.Get(110802)) || (captcha != null && captcha != ResourceStrings.Get(110802)))) || (q.UsePassword))
                    {
                        var cur = new CaptchaGen.CaptchaGenerator(captchaChars, ApplicationDbContext.cfg);
                        var captchaResult = cur.Validate(captcha, captchaHash);
                        if (!captchaResult.IsValid || q.UsePassword)
                        {
                            return await Task.Run(() => View(ResourceStrings.Get(122329)));
                        }
                    }
                    else if (q.UsePassword)
                    {
                        return await Task.Run(() => View(ResourceStrings.Get(122329)));
                    }
                }
            }
            // The language cookie takes the questionnaire's own language first. Next it re-appends
            // the language already sent by the browser, and last it falls back to resource string
            // 122748.
            if (q.Language != null && q.Language != ResourceStrings.Get(110802))
            {
                HttpContext.Response.Cookies.Append(ResourceStrings.Get(122087), q.Language);
            }
            else
            {
                var cookie = HttpContext.Request.Cookies[ResourceStrings.Get(122087)];
                if (cookie != null)
                {
                    HttpContext.Response.Cookies.Append(ResourceStrings.Get(122087), cookie);
                }
                else
                {
                    HttpContext.Response.Cookies.Append(ResourceStrings.Get(122087), ResourceStrings.Get(122748));
                }
            }

            // These options give the browser identity cookie a lifetime of 365 days.
            var options = new CookieOptions()
            {
                Expires = DateTime.Now.AddDays(365)
            };

            string authCookieUserId = HttpContext.Request.Cookies[ResourceStrings.Get(127731)];
            string newAuthCookieUserId = ResourceStrings.Get(110802);
            string respId = ResourceStrings.Get(110802);

            // For PER_ONE_DEVICE registration no identity cookie is issued, and
            // newAuthCookieUserId stays at resource string 110802. For other types a new Guid is
            // issued only when the cookie is missing or equals that value; otherwise the existing
            // id is reused.
            if (q.RegistrationType != RegistrationTypeEnum.PER_ONE_DEVICE)
            {
                ////Create cookie for use it in different quonnaire using in DB.
                ////using this you can connect multiple questionnaire for same respondent.
                if (authCookieUserId == null || authCookieUserId == ResourceStrings.Get(110802))
                {
                    newAuthCookieUserId = Guid.NewGuid().ToString();
                    HttpContext.Response.Cookies.Append(ResourceStrings.Get(127731), newAuthCookieUserId, options);
                }
                else
                {
                    newAuthCookieUserId = authCookieUserId;
                }
            }

            // The session keeps the identity used for this start together with the questionnaire
            // id for the later API calls.
            HttpContext.Session.SetString(ResourceStrings.Get(123005), newAuthCookieUserId);
            HttpContext.Session.SetString(ResourceStrings.Get(121509), questionnaireId.ToString());

            // An anonymous questionnaire first creates its respondent. When UserActions still has
            // no respondent, it is looked up by the identity cookie.
            if (q.AnonymousQuestionnaire)
            {
                UserActions.createAnonymousRespondent(q, _context, HttpContext);
                if (UserActions.respondent == null)
                    UserActions.getRespondent(authCookieUserId, _context, q.Id);
            }
            // The respondent lookup is keyed by the device cookie named by resource string 102137
            // for PER_ONE_DEVICE questionnaires, and by the identity cookie otherwise.
            if (q.RegistrationType == RegistrationTypeEnum.PER_ONE_DEVICE)
            {
                //Get respondent for questionnaire if user ID is null.
                UserActions.getRespondent(HttpContext.Request.Cookies[ResourceStrings.Get(102137)], _context, q.Id);
            }
            else
            {
                //Get respondent for questionnaire if user ID is null.
                UserActions.getRespondent(authCookieUserId, _context, q.Id);
            }

            var question = new Models.ViewModels.QuestionViewModel();

            QuestionnaireAlert firstAlert = null;
            // The license check runs after the respondent lookup. A returned alert is sent back as
            // JSON under "alert" and stops the start.
            firstAlert = await Task.Run(() => licenseValidator.ValidateLicense());

            if (firstAlert != null)
            {
                return await Task.Run(() => Content(JsonConvert.SerializeObject(new { alert = firstAlert })));
            }

            // In the modes named by resource strings 109784 and 105167, an existing respondent
            // field supplies the id through its UserHash. Otherwise the UserActions respondent is
            // fetched again when it is missing or has neither attachments nor answers, and is then
            // copied into the respondent field.
            if (respondent != null && (UserActions.mode == ResourceStrings.Get(109784) || UserActions.mode == ResourceStrings.Get(105167)))
            {
                respId = respondents.GetRespondentId(respondent.UserHash);
            }
            else
            {
                if (UserActions.respondent == null)
                {
                    UserActions.getRespondent(authCookieUserId, _context, q.Id);
                }
                else
                {
                    if (UserActions.respondent.Attachments == null && UserActions.respondent.Answers == null)
                    {
                        UserActions.getRespondent(authCookieUserId, _context, q.Id);
                    }
                }

                respondent = UserActions.respondent;
                respId = respondent.Id.ToString();
            }

            String deviceType = question.logsDevice();
            // A SIGN_IN account log with the detected device type is added to the context here.
            _context.AccountLogs.Add(new AccountLog() { DeviceType = deviceType, ActionTime = DateTime.Now, ActionName = AccountLogTypeEnum.SIGN_IN.ToString() });

            // The combined session value joins seven fields with the separator from resource
            // string 128080: results position, audio position, video position and the four replay
            // times. Each empty field gets a resource default: 110809 for results, 110810 for
            // audio and video, 128047 for replay times.
            HttpContext.Session.SetString(ResourceStrings.Get(128006), (String.IsNullOrEmpty(resultsPosition) ? ResourceStrings.Get(110809) : resultsPosition) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(audioPosition) ? ResourceStrings.Get(110810) : audioPosition) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(videoPosition) ? ResourceStrings.Get(110810) : videoPosition) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(videoReplayTimesMs[0]) ? ResourceStrings.Get(128047) : videoReplayTimesMs[0]) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(videoReplayTimesMs[1]) ? ResourceStrings.Get(128047) : videoReplayTimesMs[1]) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(videoReplayTimesMs[2]) ? ResourceStrings.Get(128047) : videoReplayTimesMs[2]) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(videoReplayTimesMs[3]) ? ResourceStrings.Get(128047) : videoReplayTimesMs[3]));

            // The page count view value adds one for the welcome page unless it is hidden.
            // Example: five pages with the welcome page shown gives 6.
            ViewData[ResourceStrings.Get(120448)] = await Task.Run(() => passingHelper.GetPagesCount() + (q.DoesntShowWelcomePage ? 0 : 1));

            var needReload = await Task.Run(() => HttpContext.Session.GetString(ResourceStrings.Get(110983)));
            
            // The reload path runs only when session key 110983 holds resource string 120722.
            // Otherwise the page is only updated and the start view is rendered below.
            if (needReload == ResourceStrings.Get(120722))
            {
                var questionnaireProgress = await Task.Run(() => HttpContext.Session.GetString(ResourceStrings.Get(111448)));
                var viewmode = await Task.Run(() => HttpContext.Session.GetString(ResourceStrings.Get(110981)));
                var closedByNumber = await Task.Run(() => HttpContext.Session.GetString(ResourceStrings.Get(110980)));
                var mode = await Task.Run(() => HttpContext.Session.GetString(ResourceStrings.Get(102637)));
                int pageNo = 0;
                // Answers are saved only when the progress key holds resource string 120722.
                // SaveAnswers reports errors and the page reached through its out parameters.
                if (questionnaireProgress == ResourceStrings.Get(120722))
                    await Task.Run(() => passingHelper.SaveAnswers(out errors, false, out pageNo));
                if (needReload == ResourceStrings.Get(120722))
                {
                    int thisPageNo = 0;


                    // When session key 127662 is present, the reload flag is cleared so that the
                    // next request does not reload again.
                    if (HttpContext.Session.GetString(ResourceStrings.Get(127662)) != null)
                    {
                        HttpContext.Session.SetString(ResourceStrings.Get(110983), ResourceStrings.Get(110802));
                    }

                    // Logic skipping is told whether the save had no errors. A non-zero page it
                    // returns overrides the page from the save.
                    await Task.Run(() => passingHelper.LogicSkipForward(errors.Count == 0, out thisPageNo));

                    if (thisPageNo != 0)
                        pageNo = thisPageNo;
                }

                // With JumpToFirstAfteComplete, the respondent's newest reform of the first page
                // is checked. When closedByNumber holds resource string 102712 and that reform's
                // reason is CUSTOM or REEDIT, the progress points back to the first page, the
                // passed-page flag is cleared, and the request redirects.
                if (q.JumpToFirstAfteComplete)
                {
                    PageReform pp = _context.PageReforms.Where(x => x.PageId == q.Pages.First().Id && x.RespondentId == respondent.Id).OrderByDescending(x => x.CreateDate).FirstOrDefault();
                    if (pp != null && closedByNumber == ResourceStrings.Get(102712) && (pp.Reason == PageReformReasonsEnum.CUSTOM || pp.Reason == PageReformReasonsEnum.REEDIT))
                    {
                        HttpContext.Session.SetString(ResourceStrings.Get(110983), ResourceStrings.Get(102712));
                        HttpContext.Session.SetString(ResourceStrings.Get(111448), q.Pages.First().Id.ToString());
                        withoutPassedPageQuestion = false;
                        return await Task.Run(() => RedirectToAction(ResourceStrings.Get(107962)));
                    }
                }

                question = currentQuestion == null ? new Models.ViewModels.QuestionViewModel(q.Id) : new Models.ViewModels.QuestionViewModel(q.Id) { CurrentQuestion = currentQuestion };

                // When closedByNumber holds resource string 103603, the page is updated and the
                // request redirects to the action named by resource string 120415. The passed-page
                // flag is cleared first.
                if (closedByNumber == ResourceStrings.Get(103603))
                {
                    await Task.Run(() => passingHelper.updatePage(q, ref question, out errors));
                    withoutPassedPageQuestion = false;
                    return await Task.Run(() => RedirectToAction(ResourceStrings.Get(120415)));
                }

                // A page number one past the visible page count means the last page was completed.
                // Example: four visible pages and pageNo 5. Without errors, the counter is
                // decreased, the passed time is stamped and the last-page action follows; with
                // errors, the page is updated and the request goes to the action named by resource
                // string 102642.
                if (pageNo == q.Pages.Where(i => !i.IsHidden).Count() + 1)
                {
                    if (errors.Count == 0)
                    {
                        await Task.Run(() => UserActions.SetAllDataCounter(-1, q.Id, _context));
                        await Task.Run(() => UserActions.SetNewPassedTime(respondent.Id));
                        //when respondent finish to answer all questions, here is the open modal window program 'last page'
                        return await Task.Run(() => RedirectToAction(ResourceStrings.Get(120117)));
                    }
                    else
                    {
                        await Task.Run(() => passingHelper.updatePage(q, ref question, out errors));
                        return await Task.Run(() => RedirectToAction(ResourceStrings.Get(102642)));
                    }

                }

                // When the progress key holds a page id, the questionnaire is reloaded and the
                // current page is detached and queried again, so that the checks below read fresh
                // values. Guid.Parse throws when the stored progress is not a Guid.
                Page curpage = null;
                if (questionnaireProgress != ResourceStrings.Get(120722))
                {
                    _context.Entry(q).Reload();
                    curpage = q.Pages.FirstOrDefault(i => i.Id == Guid.Parse(questionnaireProgress));
                    if (curpage != null)
                    {
                        _context.Entry(curpage).State = EntityState.Detached;   //In context update exception for current app
                        curpage = _context.Pages.FirstOrDefault(i => i.Id == Guid.Parse(questionnaireProgress));    //restart context objects
                    }
                }
                // The request is sent to the modal action when the progress page uses description
                // type 3. It is also sent there when the current page jumps to a modal window
                // whose value matches resource string 124948 or 124946.
                if ((questionnaireProgress != ResourceStrings.Get(120722) && q.Pages.Find(i => i.Id.ToString() == questionnaireProgress)?.VisiblePageDescriptionType == 3)
                     ||
                    (
                        curpage != null &&
                        curpage.AfterwardsJumpType == AfterwardsJumpTypeEnum.ModalWindow &&
                        curpage.AfterwardsJumpModalWindow != null &&
                        (
                           ResourceStrings.Get(124948).Equals(curpage.AfterwardsJumpModalWindow.ToString()) || ResourceStrings.Get(124946).Equals(curpage.AfterwardsJumpModalWindow.ToString())
                        )
                    )
                  )
                {
                    await Task.Run(() => passingHelper.updatePage(q, ref question, out errors, questionnaireProgress));
                    return await Task.Run(() => RedirectToAction(ResourceStrings.Get(123088)));
                }

                // In mode 109784 with view type 128004, a page that has geotagging other than
                // resource string 125139 and no errors redirects to the geotag action. Both
                // outcomes reset session key 123955.
                if (mode != null && mode == ResourceStrings.Get(109784) && viewmode == ResourceStrings.Get(128004))
                {
                    var pageForSave = _context.Pages.FirstOrDefault(x => x.Id == question.PageAnswer.PageId);
                    if (pageForSave != null)
                    {
                        if (pageForSave.PageGeoTagging != null && pageForSave.PageGeoTagging != ResourceStrings.Get(125139) && errors.Count == 0)
                        {
                            ViewBag.PageGeoTag = pageForSave.PageGeoTagging;
                            HttpContext.Session.SetString(ResourceStrings.Get(123955), ResourceStrings.Get(110802));
                            return await Task.Run(() => RedirectToAction(ResourceStrings.Get(123935), ResourceStrings.Get(109577)));
                        }
                        else
                        {
                            HttpContext.Session.SetString(ResourceStrings.Get(123955), ResourceStrings.Get(110802));
                        }
                    }
                }

                // When there is no page id in progress, the page is updated from the start.
                // Otherwise the page named by the progress key is updated and the skip handling
                // below runs.
                if (questionnaireProgress == ResourceStrings.Get(120722))
                {
                    await Task.Run(() => passingHelper.updatePage(q, ref question, out errors));
                }
                else
                {
                    await Task.Run(() => passingHelper.updatePage(q, ref question, out errors, questionnaireProgress));
                    PageSkipping pSkipForward = new PageSkipping();
                    // skipForward holds when the new PageSkipping carries forward logic or the
                    // helper reports an empty required answer.
                    bool skipForward = pSkipForward.LogicForward.Length > 0 || passingHelper.HasEmptyRequired;
                    // Skip bookkeeping needs no errors or a pending skip, a page number above 1,
                    // no logic-forward jump, and a progress page with view type 128004.
                    if ((errors.Count == 0 || skipForward) && currentPageNumber.PageNumber > 1 && !isLogicForward && (q.Pages.Find(i => i.Id.ToString() == questionnaireProgress)?.ViewType == ResourceStrings.Get(128004)))
                    {
                        if (!question.IsChoiceLogic && !question.IsAnyLogic)
                        {
                            // A backward skip is one whose value is set and differs from resource
                            // strings 125139 and 110803. Backward, the count is
                            // PageSkipBackwardNumber minus one. Forward, the count is the current
                            // page number minus the forward count minus one; example: page 6 with
                            // forward count 2 gives 3.
                            bool skipBackward = pSkipForward.PageSkipBackward != null && pSkipForward.PageSkipBackward != ResourceStrings.Get(125139) && pSkipForward.PageSkipBackward != ResourceStrings.Get(110803);
                            int pageSkipped = skipBackward
                                ? Int32.Parse(pSkipForward.PageSkipBackwardNumber) - 1
                                : currentPageNumber.PageNumber - pSkipForward.PageSkipForwardNumber - 1;
                            if (skipBackward)
                            {
                                // The backward scan finds the first visible page whose answer
                                // interval equals the skip value. From there it walks back over
                                // visible pages and collects each one, until it reaches a page
                                // whose interval is set, differs from the skip value and differs
                                // from resource string 125139. Example: pages 0 to 4, the interval
                                // matches at 3, and page 1 has another interval: pages 2 and 1 are
                                // collected, passedPages is 2, and the interval end counts as
                                // found.
                                var skipBackwardPages = new List<object>();
                                bool isEndAnswersIntervalPassed = false;
                                int passedPages = 0;
                                for (int endPageIndex = 0; endPageIndex < q.Pages.Count(); endPageIndex++)
                                {
                                    if (q.Pages[endPageIndex].IsHidden)
                                        continue;
                                    if (q.Pages[endPageIndex].AnswerInterval == pSkipForward.PageSkipBackward)
                                    {
                                        if (endPageIndex == 0)                          //First page of questionnaire backward skiped
                                            isEndAnswersIntervalPassed = true;
                                        for (int n = endPageIndex - 1; n >= 0; n--)     //This cycle set the end of answer interval page and then
                                        {                                               //cycle inversivly search all passed pages
                                            if (q.Pages[n].IsHidden)
                                                continue;
                                            passedPages++;
                                            skipBackwardPages.Add(new
                                            {
                                                PageId = q.Pages[n].Id,
                                                index = n,
                                                Answered = false
                                            });
                                            if (q.Pages[n].AnswerInterval != pSkipForward.PageSkipBackward &&
                                                q.Pages[n].AnswerInterval != null &&
                                                q.Pages[n].AnswerInterval != ResourceStrings.Get(125139))
                                            {
                                                isEndAnswersIntervalPassed = true;
                                                break;
                                            }
                                        }
                                        break;                                      //End of questionnaire pages exit from external main cycle
                                    }
                                }
                                // When no interval end was found, no page is skipped backward and
                                // the collected list is emptied.
                                if (!isEndAnswersIntervalPassed)      //If cycle not found any interval !IMPOSSIBLE IN CORRECT QUESTIONNAIRE DESIGN
                                {
                                    pageSkipped = 0;
                                    skipBackwardPages.Clear();
                                }
                                else
                                {
                                    // The skip count is capped by the pages actually collected.
                                    // Example: a computed 4 with 2 collected pages gives 2.
                                    pageSkipped = passedPages < pageSkipped ? passedPages : pageSkipped;
                                }
                                // The collected pages are stored in session key 127042. Each one
                                // is logged as a SkipBackward page error; its page id and index
                                // are read back by reflection through the property names from
                                // resource strings 125278 and 127143.
                                HttpContext.Session.SetString(ResourceStrings.Get(127042), JsonConvert.SerializeObject(skipBackwardPages));
                                foreach (var skipBackwardRetry in skipBackwardPages)
                                {
                                    UserActions.SetErrorPageSkipping(_context, respondent.Id, q.Id, Guid.Parse(skipBackwardRetry.GetType().GetProperty(ResourceStrings.Get(125278)).GetValue(skipBackwardRetry).ToString()), skipBackwardRetry.GetType().GetProperty(ResourceStrings.Get(127143)).GetValue(skipBackwardRetry).ToString(), PageErrorTypeEnum.SkipBackward);

                                }
                            }
                            // Pages are marked skipped counting back from the current page. The
                            // offset is 3 for backward skips and 2 plus the forward count
                            // otherwise. Example: current page 6 and forward count 2 give indexes
                            // 2, then 1.
                            for (int i = 0; i < pageSkipped; i++)
                            {
                                UserActions.SetPageSkipping(q.Id, q.Pages[currentPageNumber.PageNumber - (skipBackward ? 3 : 2) - (skipBackward ? 0 : pSkipForward.PageSkipForwardNumber) - i].Id, _context);
                            }
                        }
                        // The skip object is stored in session key 109923 when the forward count
                        // is positive. It is also stored when a skip is pending and the question
                        // has neither choice nor any logic, or when the page before shows a modal
                        // window with a delay of at least 0.
                        if (pSkipForward.PageSkipForwardNumber > 0 || (skipForward &&
                                                                     ((!question.IsChoiceLogic && !question.IsAnyLogic) ||
                                                                      q.Pages[currentPageNumber.PageNumber - (pSkipForward.PageSkipForwardNumber > 0 ? 2 : 1)].
                                                                      VisiblePageDescriptionType == 3 &&
                                                                      q.Pages[currentPageNumber.PageNumber - (pSkipForward.PageSkipForwardNumber > 0 ? 2 : 1)].
                                                                      AfterwardsJumpWindowShowDelay > -1 &&
                                                                      q.Pages[currentPageNumber.PageNumber - (pSkipForward.PageSkipForwardNumber > 0 ? 2 : 1)].
                                                                         AfterwardsJumpType == AfterwardsJumpTypeEnum.ModalWindow)))
                        {
                            HttpContext.Session.SetString(ResourceStrings.Get(109923), JsonConvert.SerializeObject(pSkipForward));
                        }
                    }
                    // A positive forward count stores the target page's id, visible name and the
                    // count in session key 110801. The target is at index current page number
                    // minus the count minus 2.
                    if (pSkipForward.PageSkipForwardNumber > 0)
                    {
                        var dict = new Dictionary<string, string>()
                        {
                            { ResourceStrings.Get(126466), q.Pages[currentPageNumber.PageNumber - pSkipForward.PageSkipForwardNumber - 2].Id.ToString() },
                            { ResourceStrings.Get(126450), q.Pages[currentPageNumber.PageNumber - pSkipForward.PageSkipForwardNumber - 2].VisiblePageName },
                            { ResourceStrings.Get(126451), pSkipForward.PageSkipForwardNumber.ToString() }
                        };
                        HttpContext.Session.SetString(ResourceStrings.Get(110801), JsonConvert.SerializeObject(dict));
                    }
                }

                // Page numbers are deduplicated here and sorted just before the final redirect.
                currentPageNumbers = currentPageNumbers.Distinct().ToArray();

                // True/false questions take their options from the questionnaire's TrueFalseChoice
                // text.
                if (question.QuestionType == QuestionTypeEnum.TRUEFALSE)
                {
                    question.AnswerOptions.AddRange(q.TrueFalseChoice.split());
                }

                question.CurrentQuestion = currentQuestion;
                // Because && binds tighter than ||, this holds when there are errors, or when mode
                // 109784, view type 128004 and a missing session key 127662 all hold together. The
                // reload flag is then set to resource string 102712. Mobile Safari gets JSON with
                // error 1; others are redirected.
                if (errors.Count > 0 || (mode == ResourceStrings.Get(109784) && viewmode == ResourceStrings.Get(128004)) && HttpContext.Session.GetString(ResourceStrings.Get(127662)) == null)
                {
                    HttpContext.Session.SetString(ResourceStrings.Get(110983), ResourceStrings.Get(102712));
                    if (isMobileSafari)
                        return await Task.Run(() => Content(JsonConvert.SerializeObject(new { error = 1 })));
                    return await Task.Run(() => RedirectToAction(ResourceStrings.Get(106387)));
                }

                currentPageNumbers = currentPageNumbers.OrderBy(x => x).ToArray();
                return await Task.Run(() => RedirectToAction(ResourceStrings.Get(110828)));
            }
            else
            {
                // Without a pending reload, the first page is prepared. Mobile Safari gets JSON
                // with error 0 instead of the start view.
                await Task.Run(() => passingHelper.updatePage(q, ref question, out errors));
            }

            if (!isMobileSafari)
            {
                return await Task.Run(() => View(ResourceStrings.Get(123043), q));
            }
            else
            {
                return await Task.Run(() => Content(JsonConvert.SerializeObject(new { error = 0 })));
            }
        }

        [HttpGet]
        [Route("/api/run/getalldata")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> GetAllData(Guid questionnaireId, int respondentId)
        {
            // The full data set is kept in the gadm field. LoadPageData later reads individual
            // pages from it, so this call has to come first.
            gadm = await Task.Run(() => UserActions.GetAllData(_context));

            // The progress key is set to resource string 120722. The next reload-path Run then
            // saves answers and updates pages without a page id.
            HttpContext.Session.SetString(ResourceStrings.Get(111448), ResourceStrings.Get(120722));

            //GET ALL DATA
            string json = JsonConvert.SerializeObject(gadm);
            return Content(json);
        }

        [HttpGet]
        [Route("/api/run/getquestionsnavigations")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> GetQuestionsNavigation(int respondentId, string questionnaireId)
        {
            // Navigation rights start open and are narrowed below by the respondent's passing
            // count and by mandatory page navigation.
            List<object> questionInfoList = new List<object>();
            bool allowToJump = true;
            bool allowToJumpFwrd = true;
            bool allowToJumpBkwrd = true;

            Guid qid = Guid.Parse(questionnaireId);
            // The respondent comes from the id first. When no row matches, it is looked up through
            // the identity cookie, and the result is also kept in the shared respondent field.
            respondent = _context.Respondents.FirstOrDefault(r => r.Id == respondentId);
            selectedAnswerList.Clear();

            if (respondent == null)
            {
                UserActions.getRespondent(HttpContext.Request.Cookies[ResourceStrings.Get(127731)], _context, qid);
                respondent = UserActions.respondent;
            }

            var q = _context.Questionnaires.FirstOrDefault(q => q.Id == qid);
            if (respondent != null)
            {
                // MaximumPassings 9999 allows jumping without limit. A value of 1 allows it only
                // for a BROKEN respondent with at most one passing. Any other value allows it
                // while passings do not exceed it; example: a limit of 3 with 2 passings allows
                // jumping. Without a respondent, jumping is refused.
                int count = q.CommonQuestionnaireSettings.MaximumPassings;
                switch (count)
                {
                    case 9999:
                        allowToJump = true;
                        break;

                    case 1:
                        allowToJump = respondent.Status == RespondentStatusEnum.BROKEN.ToString() && respondent.PassingTimes.Count <= count;
                        break;

                    default:
                        allowToJump = respondent.PassingTimes.Count <= count;
                        break;
                }
            }
            else
            {
                allowToJump = false;
            }

            List<Page> pages = q.Pages;


            // The selected answer list, cleared above, is written to the session as an empty JSON
            // list.
            HttpContext.Session.SetString("selectedAnswerList", JsonConvert.SerializeObject(selectedAnswerList));

            foreach (Page item in pages)
            {

                if (item.IsHidden)
                    continue;
                // With mandatory navigation, required pages follow the passing rule in both
                // directions. Optional pages allow backward jumps and allow forward jumps
                // according to the question loader's empty-required flag.
                if (q.MandatoryPagesNavigation)
                {
                    allowToJumpBkwrd = item.IsRequired ? allowToJump : true;
                    allowToJumpFwrd = item.IsRequired ? allowToJump : LoadQuestionDataForTipLines.HasEmptyRequiredForTipLines;
                }
                else
                {
                    allowToJumpBkwrd = true;
                    allowToJumpFwrd = true;
                }
                questionInfoList.Add(new
                {
                    id = item.Id.ToString(),
                    title = item.VisiblePageName,
                    number = item.PageNumberFromUser,
                    required = item.IsRequired,
                    answerinterval = item.AnswerInterval,
                    UseButtonNext = item.UseButtonNext,
                    allowJumpFwrd = allowToJumpFwrd,
                    allowJumpBkwrd = allowToJumpBkwrd
                });
            }
            // Besides the page list, the response carries the questionnaire's navigation and
            // display settings. The top-level jump flags are those of the last visible page
            // processed, or true when no page is visible. The results list visibility is passed on
            // only for Result numbering and is Always otherwise.
            return
                Content(JsonConvert.SerializeObject(new { pagesInfo = questionInfoList, questionnaireProgress = q.CommonQuestionnaireSettings.LastPagePassing.ToString(), useTimeLine = q.CommonQuestionnaireSettings.TimeLineNavigation, mandatoryNavigation = q.MandatoryPagesNavigation, useToc = q.UseToolbarTableOfContent, tocNav = q.ToolbarTableOfContentsStep, lastSelection = q.IsViewLastSelection, ju = q.JumpToFirstAfteComplete, pageDescriptionType = q.PageDescriptionType, qName = q.Name, useFullScreen = q.UseFullScreenSwitcher, userProgressQuestion = q.ViewUserProgress, qAllowedGoToList = q.AllowResultListNavigation, qAppearance = q.NumberingMethod, visibleListResults = q.NumberingMethod == NumberingMethodEnum.Result ? q.ListResultVisibilityEnum : ListResultVisibilityEnum.Always, qAllowBackwardsNav = q.CommonQuestionnaireSettings.AllowBackwardsNativeNavigation, qDisplayProgressScale = q.ProgressBarOptions.ShowProgressPanel, qDefaultPageResultsState = q.ProgressBarOptions.DefaultPageResultsState, qDisplayStatus = q.ProgressBarOptions.ProgressDisplayType, qPositionOnPage = q.ProgressBarOptions.ProgressLocationLeftRightCenter, qCoveringPages = q.ProgressBarOptions.ProgressLocationTopBottom, reviewMode = q.ReviewMode, allowHorizontalSwipe = q.AllowHorizontalSwipe, qEnableFontSizePanel = q.EnableFontSizePanel, qEnableLanguageSelector = q.EnableLanguageSelector, qEnableTextChanges = q.EnableTextChanges, useAnimationHints = q.UseAnimationHints, allowJumpBkwrd = allowToJumpBkwrd, allowJumpFwrd = allowToJumpFwrd }));
        }

        [HttpGet]
        [Route("/api/run/loadquestiondata")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> LoadQuestionData(Guid questionId, int respondentId, string questionnaireId)
        {
            // The shared loader model is reset per call. It is also what gets returned, empty,
            // when the question is not found.
            LoadQuestionDataForTipLines = new LoadQuestionDataForTipLinesModel();

            var v = HttpContext.Session.GetString(ResourceStrings.Get(112079));
            string view = HttpContext.Session.GetString(ResourceStrings.Get(110981));
            // A page counts as already passed when session key 112079 holds resource string
            // 105167. Transitions are user-driven when the view type is 128004.
            var passed = v != null && v == ResourceStrings.Get(105167);

            bool userTransitions = view == ResourceStrings.Get(128004);

            string prevPageQu = HttpContext.Session.GetString("curPageQuestionsId");

            // The logics come from the page stored in curpage by LoadPageData, plus
            // questionnaire-wide Juxtaposition logics with no page. Guid.Parse throws when curpage
            // is not set to a Guid.
            var logics = _context.QuestionnaireLogics.Where(i => (i.PageId == Guid.Parse(curpage)) || (i.PageId == null && i.LogicLevel == SettingsLevelEnum.Juxtaposition)).ToList();
            var logicSkipInfo = new LoadQuestionDataForTipLinesModel();

            if (passed)
            {
                Page p = _context.Pages.Include(i => i.Questions).FirstOrDefault(i => i.Id == Guid.Parse(curpage));
                if (p != null)
                {
                    var q = await Task.Run(() => _context.Questions.FirstOrDefault(x => x.Id == questionId));
                    // In ONLY_FIRST_QUESTION mode, the page's first question by order decides. A
                    // question with a logic jump returns the jump result directly.
                    if (p != null && p.AlreadyPassedSkipMode == AlreadyPassedSkipModeEnum.ONLY_FIRST_QUESTION)
                    {
                        Question firstQuestion = p.Questions.OrderBy(x => x.QuestionOrder).First();
                        if (firstQuestion.ToLogicJump())
                        {
                            return Content(this.QuestionLogicJump(firstQuestion, logics, p.Id.ToString()));
                        }
                        else
                        {
                            if (firstQuestion.ChoiceLogicJump)
                            {
                                // For any-logic, each logic is compared with the index of its
                                // evaluated answer; an index equal to EvaluatedAnswerOption or one
                                // above it matches, for example index 2 with option 1. On a match,
                                // SELECTED marks the page for removal and ends the loop, and any
                                // other action returns at once without removal. On no match,
                                // SELECTED clears removal and continues, and any other action
                                // returns at once with removal.
                                logicSkipInfo.IsAnyLogic = firstQuestion.IsAnyLogic;
                                if (firstQuestion.IsAnyLogic)
                                {
                                    foreach (QuestionnaireLogic logicAnyLogic in logics)
                                    {
                                        int indexOfAnswer = firstQuestion.AnswerOptions.FindIndex(x => x.Id == logicAnyLogic.EvaluatedAnswer);
                                        if (indexOfAnswer == logicAnyLogic.EvaluatedAnswerOption || indexOfAnswer == logicAnyLogic.EvaluatedAnswerOption + 1)
                                        {
                                            if (logicAnyLogic.ActionWhen == LogicActionWhenEnum.SELECTED.ToString())
                                            {
                                                logicSkipInfo.RemoveFirstPage = true;
                                            }
                                            else
                                            {
                                                logicSkipInfo.RemoveFirstPage = false;
                                                return Content(JsonConvert.SerializeObject(logicSkipInfo));
                                            }
                                            break;
                                        }
                                        else
                                        {
                                            if (logicAnyLogic.ActionWhen == LogicActionWhenEnum.SELECTED.ToString())
                                            {
                                                logicSkipInfo.RemoveFirstPage = false;
                                            }
                                            else
                                            {
                                                logicSkipInfo.RemoveFirstPage = true;
                                                return Content(JsonConvert.SerializeObject(logicSkipInfo));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (QuestionnaireLogic logicChoiceLogic in logics)
                                    {
                                        // For choice logic, the answer values are the
                                        // comma-separated AnswerOption, or the element option
                                        // values when AnswerOption equals resource string 110802.
                                        // A logic matches when its evaluated answer text is among
                                        // them, and the outcome rules are the same as for
                                        // any-logic.
                                        if (Array.IndexOf((firstQuestion.AnswerOption == ResourceStrings.Get(110802) ? firstQuestion.ElementsAnswerOptions.Select(x => x.Value).ToArray() : firstQuestion.AnswerOption.Split(',')), logicChoiceLogic.EvaluatedAnswer.ToString()) > -1)
                                        {
                                            if (logicChoiceLogic.ActionWhen == LogicActionWhenEnum.SELECTED.ToString())
                                            {
                                                logicSkipInfo.RemoveFirstPage = true;
                                            }
                                            else
                                            {
                                                logicSkipInfo.RemoveFirstPage = false;
                                                return Content(JsonConvert.SerializeObject(logicSkipInfo));
                                            }
                                            break;
                                        }
                                        else
                                        {
                                            if (logicChoiceLogic.ActionWhen == LogicActionWhenEnum.SELECTED.ToString())
                                            {
                                                logicSkipInfo.RemoveFirstPage = false;
                                            }
                                            else
                                            {
                                                logicSkipInfo.RemoveFirstPage = true;
                                                return Content(JsonConvert.SerializeObject(logicSkipInfo));
                                            }
                                        }
                                    }
                                }
                                // Without removal, the logic result is returned. With removal, the
                                // first question's page is marked skipped, the flag is cleared,
                                // and the question data is loaded as usual.
                                if (!logicSkipInfo.RemoveFirstPage)
                                {
                                    return Content(JsonConvert.SerializeObject(logicSkipInfo));
                                }
                                else
                                {
                                    UserActions.SetPageSkipping(Guid.Parse(questionnaireId), firstQuestion.PageId, _context);
                                    logicSkipInfo.RemoveFirstPage = false;
                                }
                            }
                        }
                    }
                    if (q == null)
                        return Content(JsonConvert.SerializeObject(LoadQuestionDataForTipLines));
                    // The answer projection covers every row in Answers, not only this
                    // respondent's. It is handed to LoadData as JSON text.
                    var answerId = JsonConvert.SerializeObject(_context.Answers.Select(x => new { x.TextAnswerValue, x.QuestionId, x.Id, x.RespondentId, x.ErrorMessage, x.ErrorMessageSource }));
                    // The reload option is read from the shared questionnaire field, not from the
                    // page just loaded, and converted with Convert.ToBoolean.
                    return Content(JsonConvert.SerializeObject(await Task.Run(() => LoadQuestionDataForTipLines.LoadData(q, q.Page, respondent, prevPageQu, _context, HttpContext, answerId, Convert.ToBoolean(questionnaire.IsLastAvailableAnswerReload), userTransitions))));
                }
                else
                {
                    var q = await Task.Run(() => _context.Questions.FirstOrDefault(x => x.Id == questionId));
                    if (q == null)
                        return Content(JsonConvert.SerializeObject(LoadQuestionDataForTipLines));
                    var answerId = JsonConvert.SerializeObject(_context.Answers.Select(x => new { x.TextAnswerValue, x.QuestionId, x.Id, x.RespondentId, x.ErrorMessage, x.ErrorMessageSource }));
                    return Content(JsonConvert.SerializeObject(await Task.Run(() => LoadQuestionDataForTipLines.LoadData(q, q.Page, respondent, prevPageQu, _context, HttpContext, answerId, Convert.ToBoolean(questionnaire.IsLastAvailableAnswerReload), userTransitions))));
                }
            }
            else
            {
                var q = await Task.Run(() => _context.Questions.FirstOrDefault(x => x.Id == questionId));
                if (q == null)
                    return Content(JsonConvert.SerializeObject(LoadQuestionDataForTipLines));
                var answerId = JsonConvert.SerializeObject(_context.Answers.Select(x => new { x.TextAnswerValue, x.QuestionId, x.Id, x.RespondentId, x.ErrorMessage, x.ErrorMessageSource }));
                return Content(JsonConvert.SerializeObject(await Task.Run(() => LoadQuestionDataForTipLines.LoadData(q, q.Page, respondent, prevPageQu, _context, HttpContext, answerId, Convert.ToBoolean(questionnaire.IsLastAvailableAnswerReload), userTransitions))));
            }
        }

        [HttpGet]
        [Route("/api/run/loadpagedata")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> LoadPageData(Guid questionnaireId, int pageId, int respondentId)
        {
            curpage = pageId.ToString();
            // curpage is set for the next LoadQuestionData call. The page is read from the data
            // that GetAllData stored by list index, so an index outside that list throws.
            return await Task.Run(() => Content(JsonConvert.SerializeObject(gadm.gapmList[pageId])));
        }

    // From PassingController.TableLogicAndSignResults.cs:
    [HttpPost]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    [Route("/api/run/savequestionnairedata")]
    [SuppresXFrameOptionFilter]
    public async Task<IActionResult> SaveQuestionnaireData()
    {
        try
        {
            // The whole request body is read synchronously into one string.
            StreamReader reader = new StreamReader(Request.Body);
            string text = reader.ReadToEnd();
            // Only a body containing "phpSessionId" is cached per respondent. Any other body is a
            // temporary run whose answers go to TempData.
            if (text != null)
                if (text.Contains("phpSessionId"))
                {
                    var questionnaireData = Newtonsoft.Json.JsonConvert.DeserializeObject<SaveQuestionnaireAnswersDataModel>(text);
                    var pageNumber = 1;
                    var autoSave = false;
                    // Session key "Answers" maps each respondent id to page-number strings, each
                    // holding serialized answers.
                    var cachedAnswers = HttpContext.Session.GetString("Answers");
                    var questionnaireAnswers = new Dictionary<int, Dictionary<string, string>>();
                    if (cachedAnswers != null)
                        questionnaireAnswers = cachedAnswers.Deserialization<Dictionary<int, Dictionary<string, string>>>();
                    if (questionnaireAnswers.ContainsKey(questionnaireData.RespondentId))
                    {
                        // Page number -1 removes all cached answers of that respondent.
                        if (questionnaireData.PageNumber == -1)
                        {
                            questionnaireAnswers.Remove(questionnaireData.RespondentId);
                            HttpContext.Session.SetString("Answers", questionnaireAnswers.Serialize());
                        }
                        else
                        {
                            // With no answers, a TargetAnswer containing "GoTo" gives the page
                            // from its second space-separated token; example: "GoTo 4" gives 4.
                            // Otherwise the page stays at 1. With answers, the payload's page
                            // number is used.
                            if (questionnaireData.Answers.Count == 0)
                            {
                                if (questionnaireData.TargetAnswer != null && questionnaireData.TargetAnswer.Contains("GoTo"))
                                {
                                    var tmpData = questionnaireData.TargetAnswer.Split(" ");
                                    pageNumber = Convert.ToInt32(tmpData[1]);
                                }
                            }
                            else
                            {
                                pageNumber = questionnaireData.PageNumber;
                            }
                            // Page 0 is not stored and does not trigger an autosave.
                            if (pageNumber != 0)
                            {
                                questionnaireAnswers[questionnaireData.RespondentId][pageNumber.ToString()] = questionnaireData.Answers.Serialize();
                                HttpContext.Session.SetString("Answers", questionnaireAnswers.Serialize());
                                // When an uploader is named, a file name containing /fileuploader/
                                // or /filemanager/ is cut after its last slash and prefixed with
                                // the uploading Guid and "_". Example: ".../fileuploader/a.png"
                                // with Guid g gives g_a.png, which is then deleted.
                                if (questionnaireData.Uploader != "")
                                {
                                    var fileName = questionnaireData.FileName;
                                    if (fileName.Contains("/fileuploader/"))
                                    {
                                        var start = fileName.LastIndexOf(StringHelper.Slash) + 1;
                                        fileName = fileName[start..];
                                    }
                                    if (fileName.Contains("/filemanager/"))
                                    {
                                        var start = fileName.LastIndexOf("/") + 1;
                                        fileName = fileName[start..];
                                    }
                                    var answerFileName = questionnaireData.UploadingGuid + "_" + fileName;
                                    DeleteAnswerFile(answerFileName);
                                }


                                // The query value type=run turns on autosave after caching. The
                                // cached answers are then passed to the question service together
                                // with the target answer.
                                if (Request.Query["type"] == "run")
                                    autoSave = true;
                            }
                        }
                    }
                    else
                    {
                        // The first save for a respondent is stored under the payload's page
                        // number as given; the GoTo and zero-page handling applies only to later
                        // saves.
                        questionnaireAnswers.Add(questionnaireData.RespondentId, new Dictionary<string, string>
                        {
                            {
                                questionnaireData.PageNumber.ToString(),
                                questionnaireData.Answers.Serialize()
                            }
                        });
                        HttpContext.Session.SetString("Answers", questionnaireAnswers.Serialize());
                        if (questionnaireData.Uploader != "")
                        {
                            var fileName = questionnaireData.FileName;
                            if (fileName.Contains("/fileuploader/"))
                            {
                                var start = fileName.LastIndexOf(StringHelper.Slash) + 1;
                                fileName = fileName[start..];
                            }
                            if (fileName.Contains("/filemanager/"))
                            {
                                var start = fileName.LastIndexOf("/") + 1;
                                fileName = fileName[start..];
                            }
                            var answerFileName = questionnaireData.UploadingGuid + "_" + fileName;
                            DeleteAnswerFile(answerFileName);
                        }

                        if (Request.Query["type"] == "run")
                            autoSave = true;
                    }
                    if (autoSave)
                        await QuestionService.SaveQuestionnaireDataSessionByAutoSave(questionnaireData.RespondentId,
                           questionnaireData.TargetAnswer, chat, HttpContext, _context);
                }
                else // temp run
                {
                    var questionnaireData = Newtonsoft.Json.JsonConvert.DeserializeObject<SaveQuestionnaireAnswersDataModel>(text);
                    TempData["answers"] = questionnaireData.Answers.Serialize();
                }
            return new EmptyResult();
        }
        catch (Exception ex)
        {
            // The error is logged with a short prefix and rethrown, so the request still fails.
            Serilog.Log.Error(ex, $"PC_D_S: {ex.Message}");
            throw;
        }
    }

    [HttpPost]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    [SuppresXFrameOptionFilter]
    [Route("/api/run/savetestdata")]
    public async Task<IActionResult> SaveTestData()
    {
        try
        {
            StreamReader reader = new StreamReader(Request.Body);
            string text = reader.ReadToEnd();
            if (text != null)
            {
                var questionnaireData = Newtonsoft.Json.JsonConvert.DeserializeObject<SaveQuestionnaireAnswersDataModel>(text);
                // Test respondents are keyed by the first 15 characters of the session id with
                // hyphens removed, together with the questionnaire id. Substring throws when the
                // session id is shorter than 15 characters.
                var testSessionId = HttpContext.Session.Id.Substring(0, 15).Replace("-", "");
                var respondent = _context.Respondents.FirstOrDefault(res => res.PhpSessionId == testSessionId && res.QuestionnaireId.ToString() == questionnaireData.QuestionnaireId);

                // A missing test respondent is created with Test set and saved at once, so that
                // its generated id can be passed to the save service.
                if (respondent == null)
                {
                    respondent = new Respondent()
                    {
                        Id = 0,
                        PublicId = Guid.NewGuid(),
                        QuestionnaireId = new Guid(questionnaireData.QuestionnaireId),
                        PhpSessionId = testSessionId,
                        RecordingPage = false,
                        StartedOffline = questionnaireData.StartedOffline,
                        Test = true,
                        CreateDate = DateTime.Now,
                        CreateUser = "test",
                        UpdateDate = DateTime.Now,
                        UpdateUser = "test"
                    };

                    await _context.Respondents.AddAsync(respondent);
                    await _context.SaveChangesAsync();
                }

                // The answers are saved through the data service as a fresh save, with the two
                // trailing page arguments fixed at 1 and 0.
                await new SaveQuestionnaireDataService(_context).StartAsync(questionnaireData.QuestionnaireId, respondent.Id, respondent.PhpSessionId, questionnaireData.Answers.Serialize(), 1, 0);
            }
            return new EmptyResult();
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, $"{Enums.UnhadledErrorMessages.QUESTIONNAIRE_DATA_SAVE_ERROR.ToDescription()} Error: {ex.Message}");
            throw;
        }
    }

    [HttpPost]
    [Route("/api/run/previewrun")]
    public async Task<IActionResult> PreviewRun()
    {
        StreamReader reader = new StreamReader(Request.Body);
        string text = reader.ReadToEnd();
        // The body is parsed only for its questionnaire id. The matching entity is returned as
        // JSON, or null when no row matches.
        var questionnaireData = Newtonsoft.Json.JsonConvert.DeserializeObject<SaveQuestionnaireAnswersDataModel>(text);
        var record = await _context.Questionnaires.Where(q => q.Id == Guid.Parse(questionnaireData.QuestionnaireId)).FirstOrDefaultAsync();
        return new JsonResult(record);
    }

    [HttpPost]
    [Route("/api/run/createrecord")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> CreateRecord(string questionId, int respondentId, string questionnaireId)
    {
        int recordId = 0;
        // The default record name is "Record" followed by the respondent id, a colon and the
        // question id.
        string recordName = "Record" + " " + respondentId + ":" + questionId;
        var record = _context.Records.Where(record => record.RespondentId == respondentId && record.QuestionId == Guid.Parse(questionId));
        // When records already exist for this respondent and question, the first one's id and name
        // are returned. The name is written to the last record by Id before saving.
        if (record.Count() != 0)
        {
            recordId = record.Select(id => id.Id).FirstOrDefault();
            recordName = record.Select(name => name.Name).FirstOrDefault();
            _context.Records.Where(record => record.RespondentId == respondentId && record.QuestionId == Guid.Parse(questionId)).OrderBy(r => r.Id).Last().Name = recordName;
            await _context.SaveChangesAsync();
        }

        else
        {
            // A new record needs a saving-question row for the respondent. One is built and saved
            // when none exists, then queried again to get its id.
            var savingQuestionId = _context.QuestionnaireSavingQuestions.Where(q => q.RespondentId == respondentId).Select(q => q.Id);
            if (savingQuestionId.Count() == 0)
            {
                var savingQuestion = QuestionnaireSavingQuestion.Build(Guid.Parse(questionnaireId), respondentId);
                await _context.QuestionnaireSavingQuestions.AddAsync(savingQuestion);
                await _context.SaveChangesAsync();
                savingQuestionId = _context.QuestionnaireSavingQuestions.Where(q => q.RespondentId == respondentId).Select(q => q.Id);
            }
            Record createRecord = new Record
            {
                RespondentId = respondentId,
                QuestionId = Guid.Parse(questionId),
                Name = recordName,
                PublicId = Guid.NewGuid(),
                QSQId = savingQuestionId.FirstOrDefault()
            };
            await _context.Records.AddAsync(createRecord);
            await _context.SaveChangesAsync();
            // The record id is read back by respondent and question, so the first matching record
            // is returned.
            recordId = _context.Records.Where(q => q.RespondentId == respondentId && q.QuestionId == Guid.Parse(questionId)).Select(q => q.Id).FirstOrDefault();
        }
        return Ok(recordId);
    }

    [HttpGet]
    [Route("/api/run/getrecord")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> GetRecordData(int recordId)
    {
        // Each record's JsonData is wrapped as {data: ...}. A record id with no row gives an empty
        // list.
        IEnumerable<string> data = await _context.Records.Where(r => r.Id == recordId).Select(q => q.JsonData).ToListAsync();
        var jsonData = new List<dynamic>();
        foreach (var d in data)
        {
            var model = new
            {
                data = d,
            };
            jsonData.Add(model);
        }
        return Json(jsonData);
    }

    [HttpPost]
    [Route("/api/run/saverecorddata")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> SaveRecordData(int respondentId, int recordId, string recordName)
    {
        StreamReader reader = new StreamReader(Request.Body);
        string text = reader.ReadToEnd();
        if (text != null)
        {
            var record = _context.Records.Where(r => r.Id == recordId).FirstOrDefault();
            var recordData = _context.Records.Where(r => r.Id == recordId).Select(r => r.JsonData).FirstOrDefault();
            // The stored data is keyed by the first 15 characters of the session id with hyphens
            // removed, the same key form used for test respondents.
            var sessionId = HttpContext.Session.Id.Substring(0, 15).Replace("-", "");

            var crunchData = new Dictionary<string, dynamic>();
            var recordDataModel = new RecordDataModel();
            // The body is parsed as a dictionary of answer models keyed by string. Without
            // existing data, the record holds {sessionKey: {Answers: ...}}. With existing data,
            // the parsed JSON gets the same structure under the respondent id key.
            if (string.IsNullOrEmpty(recordData))
            {
                crunchData = new Dictionary<string, dynamic>
                {
                    {
                        sessionId, new
                        {
                            Answers = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, SaveQuestionnaireAnswersDataModel>>(text)
                        }
                    }
                };
                recordDataModel.Data = crunchData;
                recordDataModel.RecordName = recordName;
            }
            else
            {
                var questionCache = Newtonsoft.Json.JsonConvert.DeserializeObject<dynamic>(recordData);
                crunchData = new Dictionary<string, dynamic>
                {
                    {
                        sessionId, new
                        {
                            Answers = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, SaveQuestionnaireAnswersDataModel>>(text)
                        }
                    }
                };
                questionCache[respondentId.ToString()] = crunchData;
                recordDataModel.Data = questionCache;
                recordDataModel.RecordName = recordName;
            }
            // The record's JSON is replaced by the serialized model, and its name by the given
            // record name.
            record.JsonData = recordDataModel.Serialize();
            record.Name = recordName;

            _context.Records.Update(record);
            await _context.SaveChangesAsync();

        }
        return new EmptyResult();
    }

    [HttpPost]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    [SuppresXFrameOptionFilter]
    [Route("/api/finish")]
    public async Task<IActionResult> Finish([FromServices] IEmailSender emailSender, [FromServices] ISmsSender smsSender, int respondentId, string questionnaireId, string endType, Guid lastQuestionId)
    {
        // For a CRUNCH end with a last question, the last cached page is passed to
        // StartCrunchAsync as page N with the next page N + 1. When no key is found, a page-1
        // entry holding an empty answer model is built and crunched.
        if (endType == QuestionnaireEndType.CRUNCH)
        {
            if (lastQuestionId != Guid.Empty)
            {
                var lastAnswers = CrunchHelper.GetCachedAnswers(HttpContext, respondentId.ToString());
                var lastKey = lastAnswers?.Last(i => i.Key != null).Key;
                if (lastKey == null)
                {
                    lastAnswers = new Dictionary<int, string>();

                    lastAnswers.Add(1, new SaveQuestionnaireAnswersDataModel().Serialize());
                    lastKey = lastAnswers.Keys.First();
                    if (lastAnswers.Any())
                    {
                        var pageNumber = int.Parse(lastKey.ToString());
                        await new SaveQuestionnaireDataService(_context).StartCrunchAsync(questionnaireId, respondentId, HttpContext.Session.Id.Substring(0, 15).Replace("-", "") ?? "DebugSession", lastAnswers[pageNumber], pageNumber, true, pageNumber + 1);
                    }
                }
                if (lastKey != null)
                {
                    var pageNumber = int.Parse(lastKey.ToString());
                    await new SaveQuestionnaireDataService(_context).StartCrunchAsync(questionnaireId, respondentId, HttpContext.Session.Id.Substring(0, 15).Replace("-", "") ?? "DebugSession", lastAnswers[pageNumber], pageNumber, true, pageNumber + 1);
                }
            }
        }

        var respondent = await _context.Respondents
                    .Where(respondent => respondent.QuestionnaireId == Guid.Parse(questionnaireId)
                    && respondent.Id == respondentId).FirstOrDefaultAsync();

        // A respondent already marked finished gets Ok at once. The timer, email and finishing
        // steps below are then skipped.
        if (respondent != null && respondent.Finished)
            return Ok();

        respondent?.SetFinishedBy(User);

        // The page timer is closed through the separate background context, with its own save.
        var pageTimer = await RespondentPageTimer.GetByRespondentIdAsync(respondentId, bgContext, Log.Logger);
        if (pageTimer != null)
        {
            pageTimer.EndDate = DateTime.Now;
            bgContext.RespondentPageTimer.Update(pageTimer);
            await bgContext.SaveChangesAsync();
        }

        var questionnaire = await _context.Questionnaires.Where(questionnaire => questionnaire.Id == Guid.Parse(questionnaireId)).FirstOrDefaultAsync();

        if (questionnaire != null)
        {
            // Questionnaires with SendToEmail send the results email. When sending fails, the
            // respondent's report data is cleared and saved.
            if (questionnaire.SendToEmail == true)
            {
                var service = new EmailingService(_context, smsSender, emailSender, hostingEnvironment);
                var emailSent = await service.SendingEmail(questionnaire.Id.ToString(), respondentId);

                if (!emailSent && respondent != null)
                {
                    respondent.ClearReportData();
                    _context.Respondents.Update(respondent);
                    await _context.SaveChangesAsync();
                }
            }
        }

        return Ok();
    }

    [HttpPost]
    [Route("/api/signresults/sendcodetoemail")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> SendCodeToEmail(int respondentId, string email, [FromServices] IEmailSender emailSender)
    {
        try
        {
            // The email is stored on the respondent before the code is sent, so it remains set
            // even when sending fails.
            var respondent = await _context.Respondents.Where(respondent => respondent.Id == respondentId).FirstOrDefaultAsync();
            if (respondent != null)
            {
                respondent.Email = email;
                _context.Respondents.Update(respondent);
                await _context.SaveChangesAsync();
            }

            var service = new EmailingService(_context, sms, emailSender, hostingEnvironment);
            // The service result is returned as JSON. Any exception is logged and turned into an
            // empty response rather than an error status.
            var result = await service.SendCodeToEmailAndSaveVerificationFromSignrun(email, respondentId, HttpContext);

            return new JsonResult(result);
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, ex.Message);
            return new EmptyResult();
        }
    }

    [HttpPost]
    [Route("/api/signresults/sendcodetophone")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> SendCodeToPhone(int respondentId, string phone, [FromServices] ISmsSender smsSender)
    {
        try
        {
            // The phone number is stored on the respondent before the code is sent. The method
            // mirrors SendCodeToEmail but uses the injected SMS sender.
            var respondent = await _context.Respondents.Where(respondent => respondent.Id == respondentId).FirstOrDefaultAsync();
            if (respondent != null)
            {
                respondent.Phone = phone;
                _context.Respondents.Update(respondent);
                await _context.SaveChangesAsync();
            }

            var service = new EmailingService(_context, smsSender, eml, hostingEnvironment);
            var result = await service.SendCodeToPhoneAndSaveVerificationFromSignrun(phone, respondentId, HttpContext);

            return new JsonResult(result);
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, ex.Message);
            return new EmptyResult();
        }
    }

    // From PassingController.ParticipationAndGivenAnswers.cs:
        [HttpPost]
        [Route("/api/signresults/confirmcode")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> ConfirmCode(int respondentId, string code)
        {
            var respondent = _context
                .Respondents
                .Where(m => m.Id == respondentId)
                .FirstOrDefault();

            // Only the newest confirmation for the respondent's phone, by Stamp, is compared with
            // the code. Having none, or a mismatch, gives 400.
            var phoneConfirmations = _context.PhoneСonfirmation.Where(m => m.Phone == respondent.Phone).OrderByDescending(m => m.Stamp).ToList();

            if (phoneConfirmations.Count == 0)
                return BadRequest();

            var phoneConfirmation = phoneConfirmations[0];
            if (phoneConfirmation.Code != code)
            {
                return BadRequest();
            }
            // A matching code confirms the respondent. That change is saved first; then the SMS
            // history rows whose sender is this phone are deleted in a second save.
            respondent.IsConfirmed = true;
            _context.Respondents.Update(respondent);
            await _context.SaveChangesAsync();
            _context.SmsHistory.RemoveRange(_context.SmsHistory.Where(sms => sms.Sender == respondent.Phone));
            await _context.SaveChangesAsync();

            return Ok();
        }

        [HttpGet]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        [Route("/redirect/{questionnaireId}")]
        public async Task<IActionResult> RedirectOut(string questionnaireId)
        {
            var questionnaire = _context
                .Questionnaires
                .Where(m => m.Id == Guid.Parse(questionnaireId))
                .FirstOrDefault();

            // Questionnaires with version 2 or higher render a view named by the lowercase
            // questionnaire id and skip participant tracking.
            if (questionnaire.StudioProVersionId >= 2)
                return View(questionnaire.Id.ToString().ToLower());
            if (questionnaire.CurrentParticipants == null)
                questionnaire.CurrentParticipants = 0;
            // The participant limit comes from the license packet of the login in the LoginId
            // claim, so the request needs that claim.
            var currentloginId = this.HttpContext.User.FindFirst("LoginId").Value;
            var login = _context
                .UserLogins
                .Where(m => m.Id == Guid.Parse(currentloginId))
                .FirstOrDefault();
            // The check counts the participant about to be added. Example: with a limit of 10, 9
            // current participants pass and 10 current participants mark the questionnaire
            // inactive and redirect to Timeout. The creator id is then set to the login's user.
            if (questionnaire.CurrentParticipants + 1 > login.LicensePacket.Participants)
            {
                questionnaire.PublicationStatus = "inactive";
                questionnaire.CreatedUserId = (Guid)login.UserId;
                await _context.SaveChangesAsync();
                return RedirectToAction("Timeout", new
                {
                    questionnaireId = questionnaireId
                });
            }


            var newRespondent = new Respondents();

            var ua_full = Request.Headers["User-Agent"].ToString();
            // The Browsers and Operatingsystems tables are loaded in full. The first row whose
            // SearchString occurs in the User-Agent is used.
            var ua_bw = _context.Browsers.ToList().Where(m => ua_full.Contains(m.SearchString)).FirstOrDefault();
            var ua_os = _context.Operatingsystems.ToList().Where(m => ua_full.Contains(m.SearchString)).FirstOrDefault();
            newRespondent.BrowserInfo = new BrowserInfo { BrowserId = ua_bw.Id.ToString(), OSId = ua_os.Id.ToString() };
            newRespondent.Stamp = DateTime.UtcNow;
            newRespondent.RespondentStatus = "new";
            newRespondent.QuestionnaireId = Guid.Parse(questionnaireId);
            _context.Respondents.Add(newRespondent);
            // The respondent is saved first to get its id. Then it gets the identifier from the
            // respondentIdentifier cookie, or a new Guid without hyphens when no cookie exists.
            await _context.SaveChangesAsync();

            var clientCookieValue = Request.Cookies["respondentIdentifier"];
            if (clientCookieValue != null)
                newRespondent.HashIdentifier = clientCookieValue;
            else
            {
                var respondentGUID = System.Guid.NewGuid().ToString().Replace("-", String.Empty);
               
                newRespondent.HashIdentifier = respondentGUID;
            }
            _context.Update(newRespondent);
            await _context.SaveChangesAsync();
            // The identifier cookie is written again with 30 days of life, so a returning browser
            // keeps the same identifier.
            HttpContext.Response.Cookies.Append("respondentIdentifier", newRespondent.HashIdentifier, new Microsoft.AspNetCore.Http.CookieOptions { Expires = DateTime.Now.AddDays(30) });
            questionnaire.CurrentParticipants += 1;
            // Reaching TotalParticipants marks the questionnaire inactive after this participant
            // is counted.
            if (questionnaire.CurrentParticipants >= questionnaire.TotalParticipants)
                questionnaire.PublicationStatus = "inactive";
            _context.SaveChanges();

           
            // Gamification questionnaires go to the Gamification controller's default action.
            // Others go to index, in both cases with the questionnaire and respondent ids.
            if (questionnaire.QuestionnairePageType == (int)QuestionnairePageType.Gamification)
                return RedirectToAction("", "Gamification", new
                {
                    id = questionnaireId,
                    respondentId = newRespondent.Id
                });
            else
                return RedirectToAction("index", new
                {
                    id = questionnaireId,
                    respondentId = newRespondent.Id
                });
        }

        [HttpGet]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        [Route("/end/{questionnaireId}/{isMobile?}")]
        public async Task<IActionResult> End(string questionnaireId, bool isMobile = false)
        {
            var questionnaire = _context
                .Questionnaires
                .Where(m => m.Id == Guid.Parse(questionnaireId))
                .FirstOrDefault();

            ViewData["IsMobile"] = isMobile;
            // The end view gets the first welcome message row of the questionnaire and the mobile
            // flag.
            ViewData["Message"] = _context
                .QuestionnaireWelcomeMessages
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault();
            return View();
        }

        [HttpGet]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        [Route("/result/{questionnaireId}")]
        public async Task<IActionResult> Result(string questionnaireId)
        {
            var respIndetifier = Request.Cookies["respondentIdentifier"];
            // The respondent is the newest one, by Stamp, with the browser's identifier cookie for
            // this questionnaire.
            var currentRes = _context
                .Respondents
                .Where(m => m.HashIdentifier == respIndetifier
                && m.QuestionnaireId == Guid.Parse(questionnaireId))
                .OrderByDescending(m=>m.Stamp)
                .FirstOrDefault();

            var selectedQuestionnaire = _context
                .Questionnaires
                .Where(m => m.Id == Guid.Parse(questionnaireId))
                .FirstOrDefault();
            ViewData["userPage"] = false;
            // IsDisableAccessResult is true only when passing settings exist and hide right
            // answers.
            if (selectedQuestionnaire.PassingSettings == null || !selectedQuestionnaire.PassingSettings.HideRightAnswers)
            {
                ViewData["IsDisableAccessResult"] = false;
            }
            else if (selectedQuestionnaire.PassingSettings.HideRightAnswers)
            {
                // Hide all access to results for restrict respondent result/answers
                ViewData["IsDisableAccessResult"] = true;
            }
            ViewData["HideResultCorrectAnswers"] = selectedQuestionnaire.HideResultCorrectAnswers;
            ViewData["HideCrmBlock"] = selectedQuestionnaire.HideCrmBlock;
            
            // When show criteria exist and right answers are not hidden, the view returns at once
            // with the criteria's correct-answer flag inverted. The level, mark and answer data
            // below is then skipped.
            if (selectedQuestionnaire.ShowCriteria != null)
            {
                if (selectedQuestionnaire.PassingSettings == null || !selectedQuestionnaire.PassingSettings.HideRightAnswers)
                {
                    ViewData["HideResultCorrectAnswers"] = !selectedQuestionnaire.ShowCriteria.CorrectAnswer;
                    return View();
                }
            }

            {
                var usersLevel = (await _context.RespondentLevelResult.Where(m => m.RespondentId == currentRes.Id
                && m.QuestionnaireId == Guid.Parse(questionnaireId)).FirstOrDefaultAsync());
                if (usersLevel != null)
                {
                    if (usersLevel.GamificationLevel == null)
                    {
                        usersLevel.GamificationLevel = new GamificationLevel();
                    }
                 // The mark is rounded to two decimals; example: 7.456 gives 7.46.
                 ViewData["RespondentMark"] = Math.Round((double)usersLevel.RespondentMark, 2);
                  ViewData["LevelTitle"] = usersLevel.GamificationLevel.Title;

                    /// parser for images
                    if (ViewData["LevelTitle"] != null)
                    {
                        // The level title is HTML-decoded and parsed. When it contains img, div,
                        // source, span or style nodes, each img src without the fixed host in the
                        // code gets that host prefixed. The title then becomes the decoded HTML,
                        // or the rewritten document when an image was changed.
                        string Title = ViewData["LevelTitle"].ToString();
                        var parsedHtml = WebUtility.HtmlDecode(Title);
                        var htmlDoc = new HtmlDocument();
                        htmlDoc.LoadHtml(parsedHtml);
                        var DocNodes = htmlDoc.DocumentNode.SelectNodes("//img | //div | //source | //span | //style");

                        if (DocNodes != null)
                        {
                            string headerTickles = parsedHtml;

                            HtmlNode[] nodes = htmlDoc.DocumentNode.SelectNodes("//img")?.ToArray();
                            if (nodes != null)
                            {
                                foreach (HtmlNode item in nodes)
                                {
                                    try
                                    {
                                        HtmlAttribute att = item.Attributes["src"];

                                        if (att != null)
                                        {
                                            if (att.Value != null)
                                            {
                                                if (!att.Value.Contains("meltaza.com"))
                                                {
                                                    att.Value = "https://meltaza.com" + att.Value;
                                                    headerTickles = htmlDoc.DocumentNode.OuterHtml;
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    { }
                                }
                            }
                            ViewData["LevelTitle"] = headerTickles;
                        }
                    }
                    /// end parser for images
                    ViewData["LevelId"] = Guid.Parse(usersLevel.GamificationLevel.Id.ToString());
                    if (usersLevel.GamificationLevel.LevelImage != null && usersLevel.GamificationLevel.LevelImage.Path != null)
                    {
                        // A level image with a path gives the full picture path. Otherwise the
                        // empty image constant is shown.
                        ViewData["LevelImage"] = GetFullLevelPictureImagePath(usersLevel.GamificationLevel);
                    }
                    else
                    {
                        ViewData["LevelImage"] = ApplicationConstants.EMPTY_IMAGE;
                    }
                }
                else
                {
                    // Without a level result, the mark is -1 and the title is empty.
                    ViewData["RespondentMark"] = -1;
                    ViewData["LevelTitle"] = "";
                }
                ViewData["TotalMark"] = _context.Questionnaires
                .Where(m => m.Id == Guid.Parse(questionnaireId))
                .FirstOrDefault().DefaultAssessment;
            }
            ViewData["DefaultAssessmentScale"] = _context.Questionnaires.Where(m=>m.Id == Guid.Parse(questionnaireId)).FirstOrDefault().DefaultAssessmentScale;
            // The invitation, level and social texts come from the first mark settings row of the
            // questionnaire.
            ViewData["EmailInvitationText"] = _context
                .RespondentMarkSettings
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault().EmailInvitationText;

            ViewData["LevelText"] = _context
                .RespondentMarkSettings
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault().LevelText;

            ViewData["SocialText"] = _context
                .RespondentMarkSettings
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault().SocialText;

            // The answers are those of the newest respondent with the identifier cookie, looked up
            // again by the same rule as above.
            ViewData["Answers"] = GetAnswers(questionnaireId,
                _context.Respondents.Where(m => m.HashIdentifier == HttpContext.Request.Cookies["respondentIdentifier"]
                && m.QuestionnaireId == Guid.Parse(questionnaireId))
                .OrderByDescending(m => m.Stamp)
                .FirstOrDefault().Id
                );


            return View();
        }

        [HttpGet]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        [Route("/timeout/{questionnaireId}")]
        public async Task<IActionResult> Timeout(string questionnaireId)
        {
            var selectedQuestionnaire = await _context.Questionnaires
                .Where(m => m.Id == Guid.Parse(questionnaireId))
                .FirstOrDefaultAsync();
            string userId;
            // The user is taken from the LoginId claim when the request is authenticated, and
            // otherwise from the questionnaire's creator id. It is then resolved through its login
            // row to the user.
            if (this.HttpContext.User.Identity.IsAuthenticated)
            {
                userId = this.HttpContext.User.FindFirst("LoginId").Value;

            }
            else
                userId = selectedQuestionnaire.CreatedUserId.ToString();
            var login = await _context
               .UserLogins
               .Where(m => m.Id == Guid.Parse(userId))
               .FirstOrDefaultAsync();
            var user = await _context
                .Users
                .Where(m => m.Id == Guid.Parse(login.UserId.ToString()))
                .FirstOrDefaultAsync();

            ViewData["closetUser"] = user;
            ViewData["Message"] = _context
                .QuestionnaireWelcomeMessages
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault();

            return View();
        }

        [Route("/passinglimit")]
        public async Task<IActionResult> PassingLimit()
        {
            // The current questionnaire comes from the IQuestionnaireFeature set on the request,
            // not from a route value.
            var currentQuestionnaireId = this.HttpContext.Features.Get<IQuestionnaireFeature>().Questionnaire.Id;

            var limitQuestinnaire = await _context.Questionnaires
               .Where(m => m.Id == currentQuestionnaireId)
               .FirstOrDefaultAsync();

            if (limitQuestinnaire.ParticipationLimit != null)
            {
                var actParticipantsCount = _context
                .Respondents
                .Where(m => m.QuestionnaireId == currentQuestionnaireId)
                .Count();

                // The limit applies when the respondent count for the questionnaire has reached
                // ParticipationLimit. Example: a limit of 100 with 100 respondents shows the limit
                // view with the creator and welcome message. Below the limit, or with no limit,
                // the request goes to index.
                if (limitQuestinnaire.ParticipationLimit <= actParticipantsCount)
                {
                    var userId = limitQuestinnaire.CreatedUserId.ToString();
                    var login = await _context
                    .UserLogins
                    .Where(m => m.Id == Guid.Parse(userId))
                    .FirstOrDefaultAsync();
                    var user = await _context
                        .Users
                        .Where(m => m.Id == Guid.Parse(login.UserId.ToString()))
                        .FirstOrDefaultAsync();

                    ViewData["closetUser"] = user;
                    ViewData["Message"] = _context
                        .QuestionnaireWelcomeMessages
                        .Where(m => m.QuestionnaireId == currentQuestionnaireId)
                        .FirstOrDefault();

                    return View();
                }
                return RedirectToAction("index", new
                {
                    id = currentQuestionnaireId
                });
            }
            else
            {
                return RedirectToAction("index", new
                {
                    id = currentQuestionnaireId
                });
            }


        }

        [HttpGet]
        [Route("/testresults/{respId}")]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> TEstFinish(int respId)
        {
            // The questionnaire is found through the respondent's QuestionnaireId.
            var questionnaireId = _context.Respondents.Where(m => m.Id == respId).FirstOrDefault().QuestionnaireId;
            var questionnaire = _context.Questionnaires.Where(m => m.Id == questionnaireId).FirstOrDefault();

            // As in RedirectOut, version 2 or higher renders the view named by the lowercase
            // questionnaire id.
            if (questionnaire.StudioProVersionId >= 2)
                return View(questionnaire.Id.ToString().ToLower());

            if (questionnaire.ShowCriteria != null)
            {
                if (questionnaire.PassingSettings == null || !questionnaire.PassingSettings.HideRightAnswers)
                    ViewData["HideResultCorrectAnswers"] = !questionnaire.ShowCriteria.CorrectAnswer;
            }

            // Level and mark are shown as in Result, but the title is passed through without image
            // rewriting.
            var usersLevel = (await _context.RespondentLevelResult.Where(m => m.RespondentId == respId).FirstOrDefaultAsync());
            if (usersLevel != null)
            {
                if (usersLevel.GamificationLevel == null)
                {
                    usersLevel.GamificationLevel = new GamificationLevel();
                }
                ViewData["RespondentMark"] = Math.Round((double)usersLevel.RespondentMark, 2);
                ViewData["LevelTitle"] = usersLevel.GamificationLevel.Title;
                ViewData["LevelId"] = Guid.Parse(usersLevel.GamificationLevel.Id.ToString());
                if (usersLevel.GamificationLevel.LevelImage != null && usersLevel.GamificationLevel.LevelImage.Path != null)
                {
                    ViewData["LevelImage"] = GetFullLevelPictureImagePath(usersLevel.GamificationLevel);
                }
                else
                {
                    ViewData["LevelImage"] = ApplicationConstants.EMPTY_IMAGE;
                }


            }
            else
            {
                ViewData["RespondentMark"] = -1;
                ViewData["LevelTitle"] = "";
            }

            return View();
        }

    // From PassingController.ParticipationAndGivenAnswers.cs:
        [HttpGet]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        [Route("/disqualificate/{questionnaireId}")]
        public async Task<IActionResult> Disqualificate(string questionnaireId)
        {
            // The disqualification view gets the questionnaire's first passing settings row as its
            // message.
            ViewData["Message"] = _context
                .QuestionnairePassingSettings
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault();

            return View();
        }

    // From PassingController.PointsAndPositions.cs:
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [HttpGet]
        [SuppresXFrameOptionFilter]
        public async Task<IActionResult> EmbeddedStart(Guid questionnaireId,
            [FromServices] IMemoryCache cache,
            [FromServices] LicenseValidator licenseValidator, string token)
        {
            // The active questionnaire view model is built through the questionnaire controller's
            // shared method with the license validator.
            var result = await QuestionnaireController.GetActiveQuestionnaireViewModel(questionnaireId, null, licenseValidator, true);
            // The start block is rendered without its finish-validation message. The scripts are
            // placed before it in the returned markup.
            var startedBlock = HtmlBlockFactory.BlockOriginalWithoutFinishValidationMessage(result.BlockStart).Render();
            // The response is a single string: a script tag with the questionnaire's evaluation
            // script and the hidden-answer script called with false, followed by the rendered
            // start block.
            return new ObjectResult("<script>" + JS.evaluateJavaScript(result.Questionnaire) + JS.regulateHiddenAnswers(false) + "</script>" + startedBlock);
        }

    // -- end of moved members --
    }
}
