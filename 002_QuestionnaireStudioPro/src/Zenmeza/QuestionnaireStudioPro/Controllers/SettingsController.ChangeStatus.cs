/*
 * Moves a questionnaire between numeric statuses on a GET request and then brings the database and
 * scheduling side effects into line with the new status. The request first passes validation and
 * license checks, the status change is saved, and the sitemap is rebuilt. After that the new
 * status picks one of three paths. Status 0 clears the questionnaire's respondent data. Status 1
 * builds its views and activates its job. Any other status builds the views, deactivates the job
 * and, for status 3, unlinks user tasks from its timespans. Any exception that is not caught along
 * the way ends in an empty 500 response.
 */
#nullable disable
#pragma warning disable CS0618 // Type or member is obsolete

using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Npgsql;
using Serilog;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;
using QuestionnaireStudioPro.Services.QuestionnaireValidation;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        [HttpGet]
        public async Task<IActionResult> ChangeStatus(string id, [FromServices] IQuestionnaireValidationService validator, string status, [FromServices] IQuestionnaireProvider provider)
        {
            try
            {
                // The lookup compares the Id's string form with the raw id argument. A null or
                // unmatched id leaves entity null and falls through to the redirect to the
                // questionnaire index.
                var entity = _context.Questionnaires.FirstOrDefault(p => p.Id.ToString() == id);

                if (entity != null)
                {
                    var validation = await validator.Validate(entity.Id);

                    // A questionnaire that fails the license check gets a localized error added to
                    // the validation result, so it counts as invalid even when the validator found
                    // no problems.
                    var validQ = await licenseValidator.IsValidQuestionnaireAsync(entity.Id);

                    if (!validQ)
                        validation.Errors.Add((string)localizer["MsgYouNeedToBuyTheQuestionnaireProduct"]);

                    // A questionnaire whose validation failed can only go further if it is already
                    // at status 1. Otherwise the request goes back to the preview with nothing
                    // changed.
                    if (!validation.Successed && entity.Status != 1)
                        return RedirectToAction("Preview", "Preview", new { questionnaireType = entity.Type, questionnaireId = id });

                    // License limits only block the "publish" request. A request to move to
                    // "production" or "retired" still goes ahead without an active license.
                    if (!licenseValidator.CanActivateQuestionnaire() || !licenseValidator.IsLicenseActive())
                        if (status == "publish")
                            return RedirectToAction("Preview", "Preview", new { questionnaireType = entity.Type, questionnaireId = id });

                    // The old status and date are kept so the DynRelationTable failure in the
                    // status 1 path can put them back.
                    int baseStatus = entity.Status;
                    DateTime? baseDate = entity.PublishedDate;

                    // The checks run in order and each one reads the status left by the checks
                    // before it, yet at most one fires. For example, status 1 with "production"
                    // becomes 2, and the later status 2 checks need "publish" or "retired". A pair
                    // that is not listed, such as 0 with "retired", leaves the status unchanged.
                    if (entity.Status == 0 && status == "publish")
                        entity.Status = 1;

                    if (entity.Status == 2 && status == "production")
                        entity.Status = 0;

                    if (entity.Status == 1 && status == "production")
                        entity.Status = 2;

                    if (entity.Status == 1 && status == "retired")
                        entity.Status = 3;

                    if (entity.Status == 2 && status == "publish")
                        entity.Status = 1;

                    if (entity.Status == 2 && status == "retired")
                        entity.Status = 3;

                    // The date is overwritten on every request that gets this far, even when no
                    // transition fired.
                    entity.PublishedDate = System.DateTime.Now;

                    await _context.SaveChangesAsync();

                    // The sitemap is rebuilt from the saved status, before any of the view or job
                    // work below.
                    sitemapGenerator.GenerateSiteMap(HttpContext);

                    // This branch also runs when a status 0 questionnaire received a request that
                    // matched no transition.
                    if (entity.Status == 0)
                    {
                        try
                        {
                            // If removing views from isolation fails, the error is only logged so
                            // the data cleanup below still runs.
                            await questionnaireIsolationService.RemoveViewsFromIsolationAsync(entity.Id);
                        }
                        catch (Exception exp)
                        {
                            Log.Logger.Error(exp, exp.Message);
                        }

                        var questionnaireRespondents = await _context.Respondents.Where(p => p.QuestionnaireId == entity.Id).ToListAsync();
                        var questionnaireFolders = await _context.Folders.Where(p => p.QuestionnaireId == entity.Id).ToListAsync();

                        _context.Respondents.RemoveRange(questionnaireRespondents);
                        _context.Folders.RemoveRange(questionnaireFolders);

                        // Respondents and folders are saved as deleted first, and then every row
                        // of the questionnaire's "Q" table is removed with raw SQL.
                        await _context.SaveChangesAsync();

                        await _context.Database.ExecuteSqlRawAsync($"DELETE FROM \"Q{entity.Id}\" ", new CancellationToken());
                    } 
                    else 
                    {
                        if (entity.Status == 1)
                        {
                            //Start CRON JOB
                            var reportScheduleScript = System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CronJobs", "QuestionnaireReportSchedule.sql"));

                            // The report schedule script is read from the CronJobs folder under
                            // the application base directory and run before the view script.
                            await _context.Database.ExecuteSqlRawAsync(reportScheduleScript);

                            string SQLScript = new TableViewsCreator().GetCreateSQL(id) + "\n" + new TableViewsRefresher().GetRefreshScript(id);

                            int result = 0;
                            Exception outExp = null;

                            // The loop body runs at most once. Success breaks out, and a failure
                            // records the exception, which ends the loop.
                            while (result >= 0 & outExp == null)
                            {   
                                try
                                {
                                    await _context.Database.ExecuteSqlRawAsync(SQLScript);
                                    break;
                                }
                                catch (Exception exp)
                                {
                                    outExp = exp;
                                    result = -1;
                                }
                            }

                            if (outExp != null) //Retreive the state
                            {
                                // A Postgres error that mentions DynRelationTable restores the
                                // previous status and date, saves them, and returns to the preview
                                // with needverification set. Any other error is logged and
                                // answered with a 500.
                                if (outExp is PostgresException && outExp.Message.Contains("DynRelationTable"))
                                {
                                    entity.Status = baseStatus;
                                    entity.PublishedDate = baseDate;

                                    await _context.SaveChangesAsync();

                                    return RedirectToAction("Preview", "Preview", new { questionnaireType = entity.Type,
                                                questionnaireId = id, needverification = true });
                                }
                                else
                                {
                                    Log.Logger.Error(outExp, outExp.Message);
                                    Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                                    return new EmptyResult();
                                }
                            }

                            // The job is activated only after the view script has succeeded.
                            var job = jobsManager.GetQuestionnaireJob(entity.Id);
                            await jobsManager.ActivateAsync(job);

                            try
                            {
                                // A failure to add the views to isolation is logged and does not
                                // undo the publish.
                                await questionnaireIsolationService.AddViewsToIsolationAsync(entity.Id);
                            }
                            catch (Exception exp)
                            {
                                Log.Error(exp, exp.Message);
                            }
                            
                        }
                        else
                        {
                            //Start CRON JOB
                            var reportScheduleScript = System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CronJobs", "QuestionnaireReportSchedule.sql"));

                            await _context.Database.ExecuteSqlRawAsync(reportScheduleScript);

                            string SQLScript = new TableViewsCreator().GetCreateSQL(id) + "\n" + new TableViewsRefresher().GetRefreshScript(id);

                            int result = 0;
                            Exception outExp = null;

                            while (result >= 0 & outExp == null)
                            {
                                try
                                {
                                    await _context.Database.ExecuteSqlRawAsync(SQLScript);
                                    break;
                                }
                                catch (Exception exp)
                                {
                                    outExp = exp;
                                    result = -1;
                                }
                            }

                            if (outExp != null)
                            {
                                // In this path a DynRelationTable error redirects without
                                // restoring the saved status. The redirect also skips
                                // ClearQuestionnaire.
                                if (outExp is PostgresException && outExp.Message.Contains("DynRelationTable"))
                                    return RedirectToAction("Preview", "Preview", new { questionnaireType = entity.Type, questionnaireId = id });
                                else
                                {
                                    Log.Logger.Error(outExp, outExp.Message);
                                    Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                                    return new EmptyResult();
                                }
                            }

                            var job = jobsManager.GetQuestionnaireJob(entity.Id);
                            // Statuses other than 0 and 1 deactivate the questionnaire's job after
                            // the views have been rebuilt.
                            await jobsManager.DeactivateAsync(job);

                            if (entity.Status == 3)
                            {
                                // For a retired questionnaire, each user task that points at one
                                // of its timespans has that link set to null. The change is made
                                // on tracked entities and written by the single save that follows.
                                var timespans = _context.QuestionnaireTimespans.Where(p => p.QuestionnaireId == entity.Id).ToList();

                                foreach (var timespan in timespans)
                                {
                                    var userTasks = _context.UserTasks.Where(a => a.QuestionnaireTimespansId == timespan.Id);

                                    foreach (var userTask in userTasks)
                                        userTask.QuestionnaireTimespansId = null;
                                }

                                await _context.SaveChangesAsync();
                            }
                        }
                    }
                    // The provider's copy of the questionnaire is cleared only on paths that reach
                    // this line. The early redirects and the error returns leave it in place.
                    provider.ClearQuestionnaire(entity.Id);
                    return RedirectToAction("Preview", "Preview", new { questionnaireType = entity.Type, questionnaireId = id });
                }

                return RedirectToAction("Index", "Questionnaire");
            }
            catch (Exception exp)
            {
                // Errors from validation, file reading, saving or job calls all end here as an
                // empty 500 response after logging.
                Log.Logger.Error(exp, exp.Message);
                Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                return new EmptyResult();
            }
        }
    }
}
