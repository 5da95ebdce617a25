/*
 * Builds the start page shown before someone takes a questionnaire. It loads the questionnaire by
 * id, then its presentation and restriction settings, its authors, categories and tags. From these
 * it works out the gating flags: re-participation, schedule, respondent limit, role access and
 * access to results. Those flags and the display data are packed into a StartViewModel for the
 * view. It uses the controller's shared fields (_context, appSettingsService, userProvider,
 * userManager) and sibling helpers, and any exception becomes an empty 500 response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        /// <summary>
        /// The id is the questionnaire's key, and source is an optional caller label; the
        /// licenseValidator comes from dependency injection and supplies licence-wide limits that
        /// are combined with the questionnaire's own settings.
        /// </summary>
        public async Task<IActionResult> Index(Guid id, string? source, [FromServices] Zenmeza.QuestionnaireStudioPro.Services.License.LicenseValidator licenseValidator)
        {
            try
            {
                // The view gets the given source, or a fixed fallback label when source is null or
                // empty.
                ViewData[ResourceStrings.bcoh(180_234)] = string.IsNullOrEmpty(source) ? ResourceStrings.bcoh(180_263) : source;
                appSettingsService.SetApplicationSettings(this);


                // FirstOrDefault yields null for an unknown id, which sends the caller to a fixed
                // local path instead of rendering the page.
                var questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == id);

                if (questionnaire == null)
                {
                    return LocalRedirect(ResourceStrings.bcoh(182_866));
                }

                // These tables are read whole into memory and filtered below by questionnaire id,
                // so the matching happens in C# rather than in SQL.
                var questionnairePresentationSettings = _context.QuestionnairePresentationSettings.ToList();
                var questionnaireRestrictionsSettings = _context.QuestionnaireRestrictionsSettings.ToList();
                var questionnaireAuthors = _context.QuestionnaireAuthors.ToList();
                var QuestionnaireTags = _context.QuestionnaireTags.ToList();
                var questionCount = _context.Questions.Where(q => q.QuestionnaireId == id).Count();

                questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == id);
                questionnairePresentationSettings = _context.QuestionnairePresentationSettings.ToList();
                questionnaireRestrictionsSettings = _context.QuestionnaireRestrictionsSettings.ToList();
                questionnaireAuthors = _context.QuestionnaireAuthors.ToList();
                QuestionnaireTags = _context.QuestionnaireTags.ToList();
                questionCount = _context.Questions.Where(q => q.QuestionnaireId == id).Count();

                // Both settings rows share the questionnaire's own Id as their key, so each
                // questionnaire has at most one row of each kind.
                var currentPresentationSettingsMatch = questionnairePresentationSettings.FirstOrDefault(qp => qp.Id == id);
                var currentRestrictionsMatch = questionnaireRestrictionsSettings.FirstOrDefault(qp => qp.Id == id);

                var currentAuthors = questionnaireAuthors.Where(x => x.QuestionnaireId == questionnaire.Id).ToList();
                var creator = currentAuthors?.FirstOrDefault(x => x.IsCreator);

                // Putting the matched settings onto the questionnaire matters because the timespan
                // check further down reads the restrictions through
                // questionnaire.QuestionnaireRestrictionsSettings rather than through the local
                // variable.
                if (currentPresentationSettingsMatch != null)
                    questionnaire.QuestionnairePresentationSettings = currentPresentationSettingsMatch;
                else
                {
                    currentPresentationSettingsMatch = _context.QuestionnairePresentationSettings.FirstOrDefault(qp => qp.Id == id);
                }
                if (currentRestrictionsMatch != null)
                    questionnaire.QuestionnaireRestrictionsSettings = currentRestrictionsMatch;
                else
                    _context.QuestionnaireRestrictionsSettings.FirstOrDefault(qp => qp.Id == id);

                // Author lookup falls through three levels: the flagged creator, then any author
                // with AccessLevel 0, then any author at all; with no author, both authorLogin and
                // authorUser stay null.
                var author = creator ?? _context.QuestionnaireAuthors.FirstOrDefault(a => a.QuestionnaireId == questionnaire.Id && a.AccessLevel == 0);
                if (author == null)
                {
                    author = _context.QuestionnaireAuthors.FirstOrDefault(a => a.QuestionnaireId == questionnaire.Id);
                }
                var authorLogin = author == null ? null : _context.Users.Where(u => u.Id == author.UserId).Select(u => u.UserName).FirstOrDefault();
                ApplicationUser authorUser = null;
                if (author != null)
                {
                    authorUser = _context.Users.FirstOrDefault(u => u.Id == author.UserId);
                }

                // Joins the questionnaire's category links to the Categories table so each entry
                // carries both the category id and its display name.
                var filteredCategories = _context.QuestionnaireCategories
                    .Where(qc => qc.QuestionnaireId == questionnaire.Id)
                    .Join(
                        _context.Categories,
                        qc => qc.CategoryId,
                        c => c.Id,
                        (qc, c) => new { Id = qc.CategoryId, c.Name }
                    )
                    .ToList();

                var categoriesDictionary = new Dictionary<int, string>();
                foreach (var category in filteredCategories)
                {
                    // Dictionary.Add throws on a repeated category id, and the catch below would
                    // turn that into a 500 response.
                    categoriesDictionary.Add(category.Id, category.Name);
                }

                List<string> tagNames;
                // When the in-memory tag list has nothing for this questionnaire, the tags are
                // queried from the database; either way tagNames ends up as a list, possibly
                // empty.
                if (QuestionnaireTags.Where(qt => qt.QuestionnaireId == questionnaire.Id).Select(qt => qt.TagName).Count() == 0)
                {
                    tagNames = _context.QuestionnaireTags
                       .Where(qt => qt.QuestionnaireId == questionnaire.Id)
                       .Select(qt => qt.TagName)
                       .ToList();
                }
                else
                {
                    tagNames = QuestionnaireTags
                       .Where(qt => qt.QuestionnaireId == questionnaire.Id)
                       .Select(qt => qt.TagName)
                       .ToList();
                }

                // The code below treats a null result as a visitor who is not signed in.
                var currentUser = await userProvider.GetCurrentUser(HttpContext.User);

                // A missing cookie compares equal to StringValues.Empty, so this branch runs only
                // for a signed-in user whose request lacks the per-questionnaire respondent
                // cookie.
                if (Request.Cookies[ResourceStrings.bcoh(193_382) + id] == StringValues.Empty && currentUser != null)
                {
                    // The user's respondents are fetched, then filtered by questionnaire in
                    // memory; LastOrDefault takes the last row in whatever order the query
                    // returned.
                    var respondent = _context.Respondents
                        .Where(r => r.UserId == currentUser.Id)
                        .ToList()
                        .Where(r => r.QuestionnaireId == id)
                        .LastOrDefault();

                    // An EndDate still at DateTime.MinValue marks an unfinished attempt, so its
                    // respondent id is stored in a Secure, HttpOnly cookie lasting 100 years,
                    // letting the attempt be resumed.
                    if (respondent != null && respondent.EndDate == DateTime.MinValue)
                    {
                        this.Response.Cookies.Append(ResourceStrings.bcoh(193_382) + id, respondent.Id.ToString(), new CookieOptions
                        {
                            Expires = DateTimeOffset.Now.AddYears(100),
                            Secure = true,
                            HttpOnly = true
                        });
                    }
                }
                // Check for re-participation restrictions
                var isReParticipationRestricted = IsReParticipationRestricted(currentRestrictionsMatch, currentUser, id);

                // When ConductingTimeSpan equals a fixed setting value, the schedule checker is
                // skipped and the questionnaire counts as available.
                var isAvailableBySchedule = currentRestrictionsMatch.ConductingTimeSpan == ResourceStrings.bcoh(193_069) || QuestionnaireScheduleAvailabilityChecker.IsQuestionnaireAvailableNow(questionnaire.Id, _context);


                var respondentsCount = _context.Respondents.Where(q => q.QuestionnaireId == id).LongCount();

                // The effective cap is the smaller of the questionnaire's limit and the licence
                // limit; for example, MaxRespondents 500, a licence limit of 100 and 100
                // respondents gives Min = 100 <= 100, so the cap is reached.
                var isRespondentsOverflow = Math.Min(currentRestrictionsMatch.MaxRespondents, licenseValidator.MaxRegisteredUsersCount) <= respondentsCount;

                var isResultsRestricted = false;

                var isAllowByRole = false;

                var roles = _context.QuestionnaireAccessRoles.Include(x => x.IdentityRole).Where(y => y.QuestionnaireId == questionnaire.Id).ToList();
                // The wildcard role is the first configured role whose name matches either of two
                // fixed names; it is null when neither name is present.
                var anonymous = roles.FirstOrDefault(r => r.IdentityRole.Name == ResourceStrings.bcoh(191_356) || r.IdentityRole.Name == ResourceStrings.bcoh(136_301));

                // Access is open when no roles are configured or a wildcard role is among them;
                // otherwise a visitor who is not signed in is refused, and a signed-in user is
                // allowed as soon as they hold any listed role.
                if (roles.Count == 0 || roles.Contains(anonymous))
                {
                    isAllowByRole = true;
                }
                else if (currentUser == null)
                {
                    isAllowByRole = false;
                }
                else
                {
                    foreach (var role in roles)
                    {
                        if (await userManager.IsInRoleAsync(currentUser, role.IdentityRole.Name))
                        {
                            isAllowByRole = true;
                            break;
                        }
                        else
                        {
                            isAllowByRole = false;
                        }
                    }
                }

                // AccessToResult 1 restricts results for an unauthenticated request with no
                // results cookie, and for a signed-in user with no respondent row here; 2 opens
                // them only to authors with AccessLevel 0; any other value leaves them
                // unrestricted.
                switch (currentPresentationSettingsMatch.AccessToResult)
                {
                    case 1:
                        if (Request.Cookies[ResourceStrings.bcoh(136_241) + id] == StringValues.Empty && !User.Identity.IsAuthenticated) { isResultsRestricted = true; }
                        if (currentUser != null)
                        {
                            if (_context.Respondents.Where(r => r.UserId == currentUser.Id && r.QuestionnaireId == id).Count() == 0)
                            {
                                isResultsRestricted = true;
                            }
                        }
                        break;

                    case 2:
                        if (currentUser != null && (questionnaire.QuestionnaireAuthors.Any(x => x.UserId == currentUser.Id && x.AccessLevel == 0)))
                        {
                            isResultsRestricted = false;
                        }
                        else
                        {
                            isResultsRestricted = true;
                        }
                        break;
                }
                // Timespans stays null, and is passed to the view that way, when
                // ConductingTimeSpan equals the fixed value that marks an unscheduled
                // questionnaire.
                List<string> questionnaireTimespans = null;

                if (questionnaire.QuestionnaireRestrictionsSettings.ConductingTimeSpan != ResourceStrings.bcoh(138_510))
                {
                    questionnaireTimespans = GetQuestionnaireTimespansList(_context.QuestionnaireTimespans.Where(q => q.QuestionnaireId == questionnaire.Id).ToList());
                }

                // Related questionnaires by the same authors are fetched only when the
                // presentation settings ask for them to be shown.
                var moreAuthorsQuestionnaires = currentPresentationSettingsMatch.ShowRelatedQuestionnaires ? GetMoreAuthorsQuestionnaires(questionnaire.Id) : null;

                // Builds the site's base address from the request scheme, a fixed separator and
                // the host, including any port.
                ViewData[ResourceStrings.bcoh(138_360)] = $"{Request.Scheme}{ResourceStrings.bcoh(138_303)}{Request.Host.ToString()}";

                // The cookie holds a count; with RetriesCount 3 and a cookie value of "1", retries
                // becomes 2, while a value that is not numeric makes int.Parse throw, which ends
                // in a 500.
                var cookieString = Request.Cookies[ResourceStrings.bcoh(138_241) + questionnaire.Id];
                var retries = 0;
                if (cookieString != null)
                {
                    retries = currentRestrictionsMatch.RetriesCount - int.Parse(cookieString);
                }

                appSettingsService.SetApplicationSettings(this);

                // The same fixed pattern and replacement are applied to the description and the
                // title; a null or empty text is first turned into "" so Regex.Replace does not
                // receive null.
                var cleanedDescription = Regex.Replace(string.IsNullOrEmpty(questionnaire.Description) ? "" : questionnaire.Description, ResourceStrings.bcoh(137_289), ResourceStrings.bcoh(137_224));
                var cleanedTitle = Regex.Replace(string.IsNullOrEmpty(questionnaire.Title) ? "" : questionnaire.Title, ResourceStrings.bcoh(137_289), ResourceStrings.bcoh(137_224));
                // IsPasswordNeeded is true for any non-empty password, and IsUnregisterd is true
                // only when the questionnaire is limited to registered users and nobody is signed
                // in.
                return View(new StartViewModel
                {
                    AuthorName = authorUser?.DisplayName,
                    AuthorId = author?.UserId,
                    CreationDate = questionnaire.CreationDate.ToString(ResourceStrings.bcoh(137_412)),
                    AuthorLogin = authorLogin,
                    RestrictionsSetting = currentRestrictionsMatch.ReParticipationProtection,
                    AllowedRetries = GetRetriesCount(currentRestrictionsMatch),
                    Categories = categoriesDictionary,
                    Tags = tagNames,
                    FileName = questionnaire.LogoFileName,
                    Description = cleanedDescription,
                    QuestionnaireId = id.ToString(),
                    StartText = currentPresentationSettingsMatch.StartText,
                    Title = cleanedTitle,
                    Type = questionnaire.Type,
                    Countdown = currentRestrictionsMatch.Countdown,
                    ViewMode = currentPresentationSettingsMatch.ViewMode,
                    QuestionsCount = questionCount,
                    PageCount = questionnaire.PageCount,
                    RespondentsCount = respondentsCount,
                    IsRespondensOverflow = isRespondentsOverflow,
                    IsCaptchaEnabled = currentRestrictionsMatch.CapchaEnabled,
                    IsPasswordNeeded = !string.IsNullOrEmpty(currentRestrictionsMatch.Password),
                    IsReParticipateRestricted = isReParticipationRestricted,
                    IsAvailableBySchedule = isAvailableBySchedule,
                    IsAllowedByRole = isAllowByRole,
                    IsActiveQuestionnairesOverflowByLicense = licenseValidator.IsActiveQuestionnairesOverflow(),
                    IsActiveLicense = licenseValidator.IsLicenseActive(),
                    ShowRespondentsCount = currentPresentationSettingsMatch.ShowRespondentsCount,
                    ShowQuestionsCount = currentPresentationSettingsMatch.ShowQuestionsCount,
                    IsShowPageCount = currentPresentationSettingsMatch.IsShowPageCount,
                    Status = questionnaire.Status,
                    IsResultsRestricted = isResultsRestricted,
                    IsUnregisterd = currentRestrictionsMatch.IsOnlyRegisteredUsers && currentUser == null,
                    Timespans = questionnaireTimespans,
                    IsCommentingAllowed = currentPresentationSettingsMatch.AllowCommenting,
                    IsIndexingAllowed = currentPresentationSettingsMatch.AllowIndexing,
                    IsSharingAllowed = currentPresentationSettingsMatch.AllowSharing,
                    IsShowRelatedQuestionnaires = currentPresentationSettingsMatch.ShowRelatedQuestionnaires,
                    RelatedQuestionnaires = moreAuthorsQuestionnaires,
                    QuestionnaireTime = currentPresentationSettingsMatch.QuestionnaireTime,
                });
            }
            catch (Exception ex)
            {
                // Every failure in the method, including parse errors and duplicate keys, ends
                // here: it is logged, and the client gets status 500 with an empty body.
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
