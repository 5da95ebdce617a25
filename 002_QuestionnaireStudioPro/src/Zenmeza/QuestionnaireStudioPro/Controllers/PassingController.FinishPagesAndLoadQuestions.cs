/*
 * Builds the closing page of a questionnaire passing and loads the questions of one page.
 * NameExists acts only when the request carries the per-questionnaire cookie holding a respondent
 * id. It then fills a FinishViewModel according to the questionnaire's presentation settings,
 * expires that cookie, sets a long-lived marker cookie and updates the passings count; without the
 * cookie it redirects. LoadQuestions takes the page's question ids, builds one query text around
 * them and runs it through Dapper on a separate Npgsql connection. Both actions log any exception
 * and answer with an empty 500 response.
 */
using System.Text;
using System.Text.Encodings.Web;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using Serilog;
using Newtonsoft.Json;
using Dapper;
using Npgsql;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        private async Task<IActionResult> Finish(int passingNumber)
        {
            // Any exception while building the model or view is logged, and the caller gets an
            // empty body with status 500.
            try
            {
                // Here results are always marked restricted, and no score message or related
                // questionnaires are set.
                var result = new FinishViewModel
                {
                    GivenAnswers = GetAnswers(ResourceStrings.GetString(131669), passingNumber),
                    ResultType = ResourceStrings.GetString(134828),
                    IsResultsRestricted = true
                };

                appSettingsService.SetApplicationSettings(this);
                return View(ResourceStrings.GetString(133886), result);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        private async Task<IActionResult> NameExists(string questionnaireId)
        {
            try
            {
                // The cookie name is a fixed prefix plus the questionnaire id; without that cookie
                // the request is redirected with the same id.
                if (Request.Cookies[ResourceStrings.GetString(111100) + questionnaireId] != StringValues.Empty)
                {
                    // The match is on the text form of Id, so questionnaireId must equal it
                    // exactly; if none matches, presentationSettings is null and reading its flags
                    // throws into the 500 path.
                    var presentationSettings = _context.QuestionnairePresentationSettings.FirstOrDefault(p => p.Id.ToString() == questionnaireId);
                    var result = new FinishViewModel
                    {
                        QuestionnaireId = questionnaireId,
                        ResultType = ResourceStrings.GetString(111253)
                    };
                    // int.Parse throws on a non-numeric cookie value, which ends in the 500
                    // response of the catch block; so does reading a respondent that is not this
                    // user's passing of this questionnaire, as none is found.
                    var respondentId = int.Parse(Request.Cookies[ResourceStrings.GetString(111100) + questionnaireId]);
                    // A request without a signed-in user matches only respondents stored with the
                    // empty-Guid user id.
                    var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
                    var respondent = _context.Respondents.FirstOrDefault(p => p.Id == respondentId && p.QuestionnaireId.ToString() == questionnaireId && p.UserId == userId);
                    // The score stays 0 unless the settings ask to show the total result.
                    double score = 0;

                    if (presentationSettings.ShowTotalResultOnFinish)
                    {
                        score = respondent.TotalPoints;
                        // The placeholder in the result text is replaced by the points string; for
                        // example, TotalPoints 7.9 is cast to 7 before formatting.
                        result.ResultMessage = presentationSettings.TestResultText.Replace(ResourceStrings.GetString(114609), GetPointsString((int)score));
                    }

                    if (presentationSettings.ShowAnswersOnFinish)
                    {
                        result.GivenAnswers = GetAnswers(questionnaireId, respondent.Id);
                    }

                    if (presentationSettings.ShowRelatedQuestionnaires)
                    {
                        result.MoreQuestionnaires = GetMoreAuthorsQuestionnaires(presentationSettings.Id);
                    }

                    result.IsResultsRestricted = presentationSettings.AccessToResult == 2;

                    // A past expiry date makes the client drop the respondent cookie, so a
                    // repeated request is redirected instead of showing this page again.
                    Response.Cookies.Append(ResourceStrings.GetString(111100) + questionnaireId, string.Empty, new CookieOptions { Expires = DateTime.Now.AddDays(-1d) });
                    // The marker cookie is HttpOnly, sent only over HTTPS, and kept for a hundred
                    // years.
                    Response.Cookies.Append(ResourceStrings.GetString(112750) + questionnaireId, ResourceStrings.GetString(112712),
                        new CookieOptions { Expires = DateTime.Now.AddYears(100), Secure = true, HttpOnly = true });

                    SetPassingsCountToCookie(questionnaireId);

                    appSettingsService.SetApplicationSettings(this);
                    return View(ResourceStrings.GetString(107724), result);
                }

                return RedirectToAction(ResourceStrings.GetString(106542), new { questionnaireId = questionnaireId });
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        private async Task<List<Question>> LoadQuestions(Guid questionnaireId, int pageNumber)
        {
            var validatedQuestions = await GetQuestionsIdsWithoutValidation(questionnaireId, pageNumber);

            // The ids are joined between two delimiters; an empty list is replaced by Guid.Empty,
            // so the list in the query is never blank.
            var questIds = $"{ResourceStrings.GetString(106520)}{(validatedQuestions.Count == 0 ? Guid.Empty.ToString() : string.Join(ResourceStrings.GetString(106524), validatedQuestions))}{ResourceStrings.GetString(106520)}";

            // The query text takes the questionnaire id and the page number twice each, in this
            // order.
            var sql = $"{ResourceStrings.GetString(109323)}{questionnaireId}{ResourceStrings.GetString(109445)}{questIds}{ResourceStrings.GetString(109070)}{questionnaireId}{ResourceStrings.GetString(119280)}{pageNumber}{ResourceStrings.GetString(119230)}{questionnaireId}{ResourceStrings.GetString(119280)}{pageNumber}{ResourceStrings.GetString(122099)}";

            var questions = new List<Question>();
            // The connection uses the EF context's connection string but is opened separately, and
            // the using declaration disposes it when the method ends.
            using var connection = new NpgsqlConnection(_context.Database.GetConnectionString());
            
            await connection.OpenAsync();

            try 
            {
                // Dapper maps each row to a Question by matching column names to property names.
                var result = await connection.QueryAsync<Question>(sql);
                questions = result.ToList();
            }
            finally
            {
                // Closing runs even when the query throws, and that exception still reaches the
                // caller.
                await connection.CloseAsync();
            }

            return questions;
        }
    }
}
