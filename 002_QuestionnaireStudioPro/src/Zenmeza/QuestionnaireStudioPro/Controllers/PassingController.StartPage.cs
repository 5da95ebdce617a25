/*
 * Builds the Finish page shown when a respondent opens a questionnaire they have already passed,
 * or redirects back to Start when that cannot be done. Start hands the work to EmbeddedStart.
 * StartPage reads the passings-count cookie, rewrites it, and decides whether results are hidden.
 * It then finds the respondent record and fills a FinishViewModel with the optional answers and
 * related questionnaires.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;

// Models
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;

// Services
using Zenmeza.QuestionnaireStudioPro.Services.License;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Контроллер прохождения анкеты
    /// </summary>
    public partial class PassingController : Controller
    {
        /// <summary>
        /// Отправляет пользователя на стартовую страницу анкеты. Вызывается пользователем при начале прохождения анкеты.
        /// </summary>
        /// <param name="id">Id анкеты</param>
        /// <param name="license">Валидатор лицензий</param>
        /// <returns></returns>
        public async Task<IActionResult> Start(Guid id, [FromServices] LicenseValidator license)
        {
            return await EmbeddedStart(id, license);
        }

        private async Task<IActionResult> StartPage(string id, bool isStart)
        {
            try
            {
                // With no passings-count cookie for this questionnaire there is no earlier passing
                // to show, so the user is sent back to Start.
                if (Request.Cookies["QSPassingsCount" + id] == StringValues.Empty)
                {
                    return RedirectToAction("Start", new RouteValue<string>(id));
                }

                // The old cookie is expired, then re-added under the same name as a secure,
                // HTTP-only value "0" lasting a century.
                Response.Cookies.Append("QSPassingsCount" + id, string.Empty, new CookieOptions() { Expires = DateTime.Now.AddDays(-1) });
                Response.Cookies.Append("QSPassingsCount" + id +"", "0", new CookieOptions() { Expires = DateTime.Now.AddYears(100), Secure = true, HttpOnly = true });
                SetPassingsCountToCookie(id);
                var presentationSettings = _context.QuestionnairePresentationSettings.Where(e => e.Id.ToString() == id).FirstOrDefault();
                bool is_restricted = false;
                var user = await this.userProvider.GetCurrentUser(this.HttpContext.User);
                var questionnaire = _context.Questionnaires.FirstOrDefault(e => e.Id.ToString() == id);
                var authors = _context.QuestionnaireAuthors.Where(e => e.QuestionnaireId == questionnaire.Id);

                // Results are restricted only when AccessToResult is 2 and the viewer is anonymous
                // or not among the questionnaire's authors. For example, a signed-in author sees
                // results while a guest does not.
                if(presentationSettings.AccessToResult == 2)
                {
                    if(user != null)
                    {
                        if(!authors.Any(e => e.UserId == user.Id))
                        {
                            is_restricted = true;
                        }
                    }
                    else
                    {
                        is_restricted = true;
                    }
                }

                int passings_count = 0;
                var respondent = new Respondent();
                // This is the count from the incoming request, not the "0" just written. A
                // non-numeric value throws here and ends in the catch redirect.
                passings_count = Int32.Parse(Request.Cookies["QSPassingsCount" + id]);
                if(user != null)
                {
                    // A signed-in user gets their latest respondent record for this questionnaire,
                    // taken by highest Id.
                    respondent = _context.Respondents.Where(e => e.UserId == user.Id && e.QuestionnaireId.ToString() == id).OrderBy(e => e.Id).LastOrDefault();
                }
                else
                {
                    // An anonymous user's respondent is found by Id, using the cookie count as
                    // that Id.
                    respondent = _context.Respondents.Where(e => e.Id == passings_count).OrderBy(e => e.Id).LastOrDefault();
                }

                // The "no_passing" result type marks a page reached without a new passing.
                var finish_view_model = new FinishViewModel()
                {
                    ResultType = "no_passing",
                    QuestionnaireId = id,
                    ResultMessage = presentationSettings.FinalText,
                    IsResultsRestricted = is_restricted
                };

                ViewBag.PassingId = respondent.Id;

                if (presentationSettings.ShowAnswersOnFinish)
                {
                    // Answers are looked up with the same cookie count used above.
                    finish_view_model.GivenAnswers = GetAnswers(id, passings_count);
                }

                if (presentationSettings.ShowRelatedQuestionnaires)
                {
                    finish_view_model.MoreQuestionnaires = GetMoreAuthorsQuestionnaires(presentationSettings.Id);
                }

                if (isStart)
                {
                    ViewBag.isStart = true;
                }
                appSettingsService.SetApplicationSettings(this);
                return View("Finish", finish_view_model);
            }
            catch (Exception ex)
            {
                // Any failure is logged and the user is sent back to Start for this questionnaire.
                Serilog.Log.Error(ex, ex.Message);
                return RedirectToAction("Start", new RouteValue<string>(id));
            }
        }
    }
}
