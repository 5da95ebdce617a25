/*
 * Builds the start screen shown when a questionnaire is embedded, as a toolbar partial view, from
 * one questionnaire id. It loads the questionnaire, then its presentation and restrictions
 * settings, author, categories and tags, taking them from in-memory lists where possible and from
 * the database context otherwise. For a signed-in user with an unfinished earlier attempt it sets
 * a cookie naming that respondent. It then works out the availability flags (schedule, respondent
 * limit, licence, re-participation) and packs everything into an EmbeddedStartViewModel. Any
 * exception is logged and answered with an empty 500 response.
 */
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        /// <summary>
        /// Load questionnaire for embedded passing
        /// </summary>
        [ProducesResponseType(typeof(PartialViewResult), StatusCodes.Status200OK)]
        public async Task<IActionResult> EmbeddedStart(Guid TargetId, [FromServices] ILicenseAccesService LicenseValidator)
        {
            try
            {
                // An unknown id sends the caller to the start-error page; LocalRedirect only
                // accepts local URLs.
                var Questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == TargetId);
                if (Questionnaire == null)
                {
                    return LocalRedirect("/Passing/StartError");
                }

                // Whole tables are loaded into memory and searched with LINQ to Objects below, so
                // every later lookup is an in-memory scan.
                var allPresentationSettings = _context.QuestionnairePresentationSettings.ToList();
                var allRestrictionsSettings = _context.QuestionnaireRestrictionsSettings.ToList();
                var allAuthors = _context.QuestionnaireAuthors.ToList();
                var allTags = _context.QuestionnaireTags.ToList();

                int questionsCount = _context.Questions.Where((Question q) => q.QuestionnaireId == TargetId).Count();
                // Presentation and restrictions settings share their primary key with the
                // questionnaire, so they are matched on Id rather than on a QuestionnaireId
                // column.
                var PresentationSettings = allPresentationSettings.FirstOrDefault((QuestionnairePresentationSettings p) => p.Id == TargetId);
                var RestrictionsSettings = allRestrictionsSettings.FirstOrDefault((QuestionnaireRestrictionsSettings r) => r.Id == TargetId);
                var author = allAuthors.FirstOrDefault((QuestionnaireAuthors qa) => qa.QuestionnaireId == Questionnaire.Id);
                if (PresentationSettings != null)
                {
                    // The settings are attached to the navigation property because later lines
                    // read QuestionnaireTime and ConductingTimeSpan through Questionnaire rather
                    // than through the local variables.
                    Questionnaire.QuestionnairePresentationSettings = PresentationSettings;
                }
                else
                {
                    PresentationSettings = _context.QuestionnairePresentationSettings.FirstOrDefault((QuestionnairePresentationSettings p) => p.Id == TargetId);
                }

                if (RestrictionsSettings != null)
                {
                    Questionnaire.QuestionnaireRestrictionsSettings = RestrictionsSettings;
                }
                else
                {
                    _context.QuestionnaireRestrictionsSettings.FirstOrDefault((QuestionnaireRestrictionsSettings r) => r.Id == TargetId);
                }

                if (author == null)
                {
                    author = _context.QuestionnaireAuthors.FirstOrDefault((QuestionnaireAuthors qa) => qa.QuestionnaireId == Questionnaire.Id && qa.AccessLevel == 0);
                }

                // Category names come from the link table joined to Categories and are shown as
                // one string, e.g. "Math, Physics"; with no links the result is an empty string.
                string[] names = (from qc in _context.QuestionnaireCategories
                                  where qc.QuestionnaireId == Questionnaire.Id
                                  join c in _context.Categories on qc.CategoryId equals c.Id
                                  select c.Name).ToArray();
                string categoryNames = string.Join(", ", names);
                string[] cachedTagNames = (from qt in allTags
                                           where qt.QuestionnaireId == Questionnaire.Id
                                           select qt.TagName).ToArray();
                int cachedTagCount = cachedTagNames.Length;
                // Tags from the preloaded list are used when it holds any for this questionnaire;
                // otherwise they are queried from the context.
                names = ((cachedTagCount != 0) ? (from qt in allTags
                                                  where qt.QuestionnaireId == Questionnaire.Id
                                                  select qt.TagName).ToArray() : (from qt in _context.QuestionnaireTags
                                                                                  where qt.QuestionnaireId == Questionnaire.Id
                                                                                  select qt.TagName).ToArray());
                string tagNames = string.Join(", ", names);
                // The user may be null for anonymous visitors, in which case the cookie step below
                // is skipped.
                ApplicationUser CurrentUser = await userProvider.GetCurrentUser(base.HttpContext.User);
                // Runs only when the request carries no re-participation cookie for this
                // questionnaire, so an existing cookie is never overwritten.
                if (base.Request.Cookies["re-part-flag-" + TargetId] == StringValues.Empty && CurrentUser != null)
                {
                    // Respondents are filtered by user in the database, then the last one in list
                    // order for this questionnaire is picked in memory.
                    Respondent respondent = _context.Respondents.Where((Respondent r) => r.UserId == CurrentUser.Id).ToList().LastOrDefault((Respondent r) => r.QuestionnaireId == TargetId);
                    // An EndDate still equal to DateTime.MinValue marks an attempt that has not
                    // been finished; only then is its id stored.
                    if (respondent != null && respondent.EndDate == DateTime.MinValue)
                    {
                        // The cookie holds the respondent id, lasts a hundred years, goes only
                        // over HTTPS and cannot be read by page scripts.
                        base.Response.Cookies.Append("re-part-flag-" + TargetId, respondent.Id.ToString(), new CookieOptions
                        {
                            Expires = DateTime.Now.AddYears(100),
                            Secure = true,
                            HttpOnly = true
                        });
                    }
                }

                bool isRestricted = IsReParticipationRestricted(RestrictionsSettings, null, TargetId);
                // Undefined means no schedule applies, so the checker is consulted only when a
                // conducting time span is configured.
                bool isAvailableBySchedule = RestrictionsSettings.ConductingTimeSpan == ConductingTimeSpan.Undefined || QuestionnaireScheduleAvailabilityChecker.IsQuestionnaireAvailableNow(Questionnaire.Id, _context);
                // Counts every respondent row for the questionnaire, finished or not.
                long respondentsCount = _context.Respondents.LongCount((Respondent r) => r.QuestionnaireId == TargetId);
                bool isRespondensOverflow = false;
                // A MaxRespondents of zero or less means no limit; with a limit of 50 and 50
                // respondents, 50 <= 50 marks the questionnaire as full.
                if (RestrictionsSettings.MaxRespondents > 0)
                {
                    isRespondensOverflow = RestrictionsSettings.MaxRespondents <= respondentsCount;
                }

                // The timespan list is built only when ConductingTimeSpan is not Timespan; in that
                // case the view gets null.
                List<string>? questionnaireTimespansList = ((Questionnaire.QuestionnaireRestrictionsSettings.ConductingTimeSpan != ConductingTimeSpan.Timespan) ? GetQuestionnaireTimespansList(_context.QuestionnaireTimespans.Where((QuestionnaireTimespans qt) => qt.QuestionnaireId == Questionnaire.Id).ToList()) : null);
                appSettingsService.SetApplicationSettings(this);
                // The toolbar partial receives only flags and display values; the view decides
                // what to show from them, such as IsPasswordNeeded being true for any non-empty
                // password.
                return PartialView("Controls/Toolbar/_EmbeddedStartToolbar", new EmbeddedStartViewModel
                {
                    Categories = categoryNames,
                    Tags = tagNames,
                    FileName = Questionnaire.LogoFileName,
                    Description = Questionnaire.Description,
                    QuestionnaireId = TargetId.ToString(),
                    StartText = PresentationSettings.StartText,
                    Title = Questionnaire.Title,
                    Type = Questionnaire.Type,
                    Countdown = RestrictionsSettings.Countdown,
                    RestrictionsSetting = RestrictionsSettings.ReParticipationProtection,
                    AllowedRetries = GetRetriesCount(RestrictionsSettings),
                    ViewMode = PresentationSettings.ViewMode,
                    QuestionsCount = questionsCount,
                    PageCount = Questionnaire.PageCount,
                    RespondentsCount = respondentsCount,
                    IsRespondensOverflow = isRespondensOverflow,
                    IsCaptchaEnabled = RestrictionsSettings.CapchaEnabled,
                    IsPasswordNeeded = !string.IsNullOrEmpty(RestrictionsSettings.Password),
                    IsReParticipateRestricted = isRestricted,
                    IsAvailableBySchedule = isAvailableBySchedule,
                    IsActiveQuestionnairesOverflowByLicense = LicenseValidator.IsActiveQuestionnairesOverflow(),
                    IsActiveLicense = LicenseValidator.IsLicenseActive(),
                    ShowRespondentsCount = PresentationSettings.ShowRespondentsCount,
                    ShowQuestionsCount = PresentationSettings.ShowQuestionsCount,
                    QuestionnaireTime = Questionnaire.QuestionnairePresentationSettings.QuestionnaireTime,
                    Status = Questionnaire.Status,
                    Timespans = questionnaireTimespansList
                });
            }
            catch (Exception exception)
            {
                // The error is logged, and the client gets status 500 with no body instead of a
                // partial view.
                Log.Error(exception, exception.Message);
                base.Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
