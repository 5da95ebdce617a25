/*
 * Ends a passing on the respondent side and cleans up uploaded answer files. AddPassingCookie and
 * Finish act only when the request carries the per-questionnaire in-progress cookie, which holds
 * the respondent id. They delete that cookie, set a long-lived marker cookie and refresh the
 * passings count, then redirect or render the finish page. Without the cookie both send the
 * browser to Passing. Passing looks up the questionnaire and redirects to one of two error pages.
 * RemoveAnswerFiles removes the file rows and the files on disk for an extended record owned by
 * the current user. Any exception ends in an empty 500 response.
 */
#region Using Directives

using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Antiforgery;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using QuestionnaireStudioPro.Infrastructure;
using Microsoft.Extensions.Hosting;

#endregion

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        [AllowAnonymous]
        [HttpPost("Passing/AddPassingCookie/{id}")]
        public async Task<IActionResult> AddPassingCookie(string id)
        {
            try
            {
                // A missing cookie reads as null, which compares equal to StringValues.Empty, so
                // this branch runs only when the in-progress cookie was sent.
                if (Request.Cookies[$"{Constants.Cookies.PassingInc}{id}"] != StringValues.Empty)
                {
                    // An expiry a day in the past makes the browser drop the in-progress cookie,
                    // so a repeat of this request falls through to the Passing redirect.
                    Response.Cookies.Append($"{Constants.Cookies.PassingInc}{id}", "", new CookieOptions
                    {
                        Expires = DateTime.Now.AddDays(-1)
                    });
                    // The block marker lasts 100 years; HttpOnly keeps script from reading or
                    // clearing it, and Secure means it is only returned over HTTPS.
                    Response.Cookies.Append($"{Constants.Cookies.PassingBlock}{id}", "true", new CookieOptions
                    {
                        Expires = DateTime.Now.AddYears(100),
                        Secure = true,
                        HttpOnly = true
                    });

                    this.SetPassingsCountToCookie(id);

                    var presentationSettings = this._context.QuestionnairePresentationSettings.FirstOrDefault(q => q.Id.ToString() == id);

                    if (!string.IsNullOrEmpty(presentationSettings.RedirectToReportOnFinish))
                    {
                        return Redirect($"{Request.Scheme}://{Request.Host}{presentationSettings.RedirectToReportOnFinish}");
                    }
                    return Redirect(presentationSettings.RedirectToLinkOnFinish);
                }
                return RedirectToAction(nameof(Passing), new { id });
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        [AllowAnonymous]
        [HttpGet]
        public async Task<IActionResult> Finish(string id)
        {
            try
            {
                if (Request.Cookies[$"{Constants.Cookies.PassingInc}{id}"] != StringValues.Empty)
                {                    
                    QuestionnairePresentationSettings presentationSettings = this._context.QuestionnairePresentationSettings.FirstOrDefault(q => q.Id.ToString() == id);

                    var finishViewModel = new FinishViewModel { QuestionnaireId = id, ResultType = Constants.TestResultTypes.Instant };
                    // The respondent id comes from the cookie value, not the route; a non-numeric
                    // value makes int.Parse throw and the request ends in the 500 response.
                    var passingId = int.Parse(Request.Cookies[$"{Constants.Cookies.PassingInc}{id}"]);
                    var userId = (await this.GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
                    // Matching on id, questionnaire and user means a cookie that names someone
                    // else's passing finds no respondent.
                    var passing = this._context.Respondents.FirstOrDefault(p => p.Id == passingId && p.QuestionnaireId.ToString() == id && p.UserId == userId);
                    var points = passing.TotalPoints;

                    if (presentationSettings.ShowTotalResultOnFinish)
                    {
                        finishViewModel.ResultMessage = presentationSettings.TestResultText;
                    }
                    if (presentationSettings.IsConditionalTestResultTextsEnabled)
                    {
                        var textConditions = this._context.TestResultTexts.Where(p => p.QuestionnaireId.ToString() == id).ToList();
                        foreach (TestResultText condition in textConditions)
                        {
                            // A condition with only To matches points <= To, both bounds match
                            // From <= points <= To inclusive, and only From matches points >=
                            // From. A condition with neither bound never matches. For points 7
                            // with [To 5] then [From 5, To 10], the second matches. Because of the
                            // break, only the first match in list order is added.
                            if (((!condition.From.HasValue && condition.To.HasValue && points <= condition.To.GetValueOrDefault())
                                || (condition.From.HasValue && condition.To.HasValue && points >= condition.From.GetValueOrDefault() && points <= condition.To.GetValueOrDefault()))
                                || (condition.From.HasValue && !condition.To.HasValue && points >= condition.From.GetValueOrDefault()))
                            {
                                // The matched text is appended after a "<br>" to whatever message
                                // is already set.
                                finishViewModel.ResultMessage = $"{finishViewModel.ResultMessage}<br>{condition.Text}";
                                break;
                            }
                        }
                    }
                    // Points are cast to int before formatting, so 7.6 is shown as
                    // GetPointsString(7) wherever [[total]] appears.
                    finishViewModel.ResultMessage = finishViewModel.ResultMessage.Replace("[[total]]", this.GetPointsString((int)points));
                    if (presentationSettings.ShowAnswersOnFinish)
                    {
                        finishViewModel.GivenAnswers = this.GetAnswers(id, passingId);
                    }
                    if (presentationSettings.ShowRelatedQuestionnaires)
                    {
                        finishViewModel.MoreQuestionnaires = this.GetMoreAuthorsQuestionnaires(presentationSettings.Id);
                    }
                    // Only an AccessToResult value of 2 marks the results as restricted.
                    finishViewModel.IsResultsRestricted = presentationSettings.AccessToResult == 2;

                    // The swap from in-progress to finished cookie happens after the model is
                    // built, so a refresh of this page redirects to Passing instead of showing the
                    // results again.
                    Response.Cookies.Append($"{Constants.Cookies.PassingInc}{id}", "", new CookieOptions
                    {
                        Expires = DateTime.Now.AddDays(-1)
                    });
                    Response.Cookies.Append($"{Constants.Cookies.PassingFinished}{id}", "true", new CookieOptions
                    {
                        Expires = DateTime.Now.AddYears(100),
                        Secure = true,
                        HttpOnly = true
                    });

                    this.SetPassingsCountToCookie(id);
                    this.appSettingsService.SetApplicationSettings(this);
                    return View("Finish", finishViewModel);
                }
                return RedirectToAction(nameof(Passing), new { id });
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        [AllowAnonymous]
        [HttpGet]
        public async Task<IActionResult> Passing(Guid id)
        {
            try
            {
                // The questionnaire lookup only chooses the error page. A missing questionnaire
                // leads to QuestNotFoundError, and an existing one to Error404PageError.
                this.appSettingsService.SetApplicationSettings(this);

                var questionnaire = this._context.Questionnaires
                    .FirstOrDefault(q => q.Id == id);

                if (questionnaire == null)
                {
                    return RedirectToAction(Constants.Actions.Error, Constants.Pages.QuestNotFoundError);
                }
                else
                {
                    return RedirectToAction(Constants.Actions.Error, Constants.Pages.Error404PageError);
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        [AllowAnonymous]
        [HttpGet]
        public async Task<IActionResult> RemoveAnswerFiles(int id)
        {
            try
            {
                var userId = (await this.GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
                // Filtering on Respondent.UserId restricts deletion to records of the current
                // user's own passings; anonymous callers match the empty Guid string.
                var respondentRecord = this._context.RespondentExtendedRecords
                    .Include(r => r.RespondentExtendedAnswers)
                    .FirstOrDefault(r => r.Id == id && r.Respondent.UserId == userId);

                if (respondentRecord == null)
                {
                    Response.StatusCode = 500;
                    return new EmptyResult();
                }

                var answers = respondentRecord.RespondentExtendedAnswers;

                foreach (var answer in answers)
                {
                    // ExecuteSqlInterpolatedAsync turns {answer.Id} into a database parameter, and
                    // one DELETE runs per answer.
                    await this._context.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM \"RespondentExtendedAnswerFiles\" WHERE \"RespondentExtendedAnswerId\" = {answer.Id}");
                }

                // Files are removed only after all file rows are deleted. Answers with no
                // AnswerValue have no upload path and are skipped.
                foreach (var answer in answers)
                {
                    if (answer.AnswerValue == null)
                        continue;

                    var fullFilePath = Path.Combine(hostingEnvironment.WebRootPath, Constants.Folders.Content, Constants.Folders.Uploads, answer.AnswerValue);
                    if (System.IO.File.Exists(fullFilePath))
                    {
                        // The file is deleted only when it exists and the validator's
                        // IsBasePathRoot check on the path against the web root passes.
                        var validator = new FileValidator(fullFilePath, hostingEnvironment.WebRootPath);
                        if (validator.IsBasePathRoot())
                            System.IO.File.Delete(fullFilePath);
                    }
                }

                // On success the response is an empty body with the default status, which callers
                // can tell apart from the empty 500 response.
                return new EmptyResult();
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

    }
}
