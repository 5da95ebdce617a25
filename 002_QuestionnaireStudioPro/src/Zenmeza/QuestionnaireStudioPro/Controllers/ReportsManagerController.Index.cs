/*
 * Serves the reports landing page for one questionnaire. It looks the questionnaire up from the
 * bsn parameter, loads an initial set of filtered respondent answers, and fills ViewBag and
 * ViewData with type, status, authorship and access-level values for the view. For a signed-in
 * user, the incoming respondent id is replaced by that user's latest respondent record for the
 * questionnaire, or by 0. Status 0 sends the caller to the site root, and any exception is logged
 * and redirects to /Error.
 */
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ReportsManagerViewModels;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Npgsql;
using Quartz;
using Serilog;
using System;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ReportsManagerController : Controller
    {
        [HttpGet]
        [AccessLevelFilter(WithReadAccess = true, WithRespondentAccess = true, WithRespondentSameAccess = true)]
        public async Task<IActionResult> Index(string bsn, string reportType, int respondentId, bool LinkMode=false)
        {
            try
            {
                if (LinkMode)
                {
                    ViewBag.LinkMode = LinkMode;
                }
                // If no questionnaire matches, the later member access throws. A bsn that is not a
                // valid Guid makes the Guid constructor throw. In both cases the outer catch
                // redirects to /Error.
                var questionnaire = _context.Questionnaires.FirstOrDefault(p => p.Id.ToString() == bsn);
                // The answers are loaded before the status check below, so this query runs even
                // when the page then redirects.
                var questionnaireData = await GetFiltredRespondentAnswers(new Guid(bsn), respondentId, "", "", null, null, 20, 20);
                ViewBag.questionnaireData = questionnaireData;
                ViewBag.QuestionnaireType = questionnaire.Type;
                ViewBag.QuestionnaireStatus = questionnaire.Status == 1;
                _settingsService.SetApplicationSettings(this);
                var user = await GetCurrentUserAsync();
                ViewBag.checkIndividual = false;
                if (user != null)
                {
                    try
                    {
                        var questAuthorships = _context.QuestionnaireAuthors.Where(p => p.QuestionnaireId == questionnaire.Id).ToList();
                        var isRecordAuthor = questAuthorships.Any(p => p.UserId == user.Id);
                        ViewBag.checkIndividual =  isRecordAuthor;
                        // Ordering by Id and taking the last row picks the newest record; with
                        // respondent Ids 3 and 7 the result is 7. For anonymous users the
                        // respondentId argument is kept as passed.
                        var respondent = _context.Respondents.Where(p => p.UserId == user.Id && p.QuestionnaireId == questionnaire.Id).OrderBy(p=>p.Id).LastOrDefault();
                        if(respondent != null)
                        {
                            respondentId = respondent.Id;
                        }
                        else
                        {
                            respondentId = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A lookup failure here does not abort the page; it only falls back to
                        // respondent 0.
                        Log.Error(ex, ex.Message);
                        respondentId = 0;
                    }
                }
                var currentUserId = user?.Id.ToString();
                // With no signed-in user the predicate is false for every row, so the array and
                // the resulting list string are empty.
                var accessLevels = _context.QuestionnaireAuthors.Where(p => currentUserId != null && p.QuestionnaireId == questionnaire.Id && p.UserId == currentUserId).Select(p => p.AccessLevel).ToArray();
                string accessLevelList = "";
                foreach (var item in accessLevels)
                {
                    // Levels are concatenated with no separator; levels 1 and 3 give "13".
                    accessLevelList += $"{item}";
                }
                ViewData["AccessLevelList"] = accessLevelList;
                // This check runs after ViewBag is filled, but a status 0 questionnaire never
                // reaches the view.
                if(questionnaire.Status == 0)
                {
                    return LocalRedirect("/");
                }
                var reportManagerViewModel = new ReportsManagerViewModel
                {
                    QuestionnaireId = bsn,
                    ReportType = reportType,
                    RespondentId = respondentId,
                    QuestionnaireTitle = questionnaire.Title,
                    QuestionnaireType = questionnaire.Type,
                    Status = questionnaire.Status                    
                };
                return View("Index", reportManagerViewModel);
            }

            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return LocalRedirect("/Error");
            }            
        }
    }
}
