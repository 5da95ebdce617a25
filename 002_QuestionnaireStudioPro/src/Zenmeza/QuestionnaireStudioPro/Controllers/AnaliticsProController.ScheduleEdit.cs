/*
 * Lets a user view and change how often a questionnaire's scheduled job repeats. The GET action
 * loads the questionnaire, checks the current user's author rows, fills ViewData for the page and
 * copies the job's next start time onto the model. The POST action applies the same access rule,
 * saves the interval and unit on the questionnaire, then passes them to the scheduler job if one
 * exists. Both actions rely on the database context, the jobs manager and the current user id from
 * the controller's other parts.
 */
using Zenmeza.QuestionnaireStudioPro;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Quartz;
using Serilog;
using QuestionnaireStudioPro.Models.QuestionnaireScheduler;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AnaliticsProController : Controller
    {
        [HttpGet, Authorize(Policy = "AnalyticsUser")]
        public async Task<IActionResult> ScheduleEdit(Guid id)
        {
            try
            {
                appSettingsService.SetApplicationSettings(this);

                var questionnaire = _context.Questionnaires.FirstOrDefault(x => x.Id == id);

                if (questionnaire.Status == QuestionnaireStatus.Deleted)
                {
                    return LocalRedirect("/AnaliticsPro/MyQuestionnaires");
                }

                var questionnaireAuthors = _context.QuestionnaireAuthors.Where(x => x.QuestionnaireId == questionnaire.Id && x.UserId == UserId.ToString()).ToList();
                // Access rule: a creator row passes outright. Otherwise the user needs a Full or
                // Analytic author row or the administrator role, else they are sent back to the
                // questionnaire list.
                if (!questionnaireAuthors.Any(x => x.IsCreator))
                {
                    if (!questionnaireAuthors.Any(x => (x.AccessLevel == QuestionnaireAccessLevel.Full || x.AccessLevel == QuestionnaireAccessLevel.Analytic)) && !User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR))
                    {
                        return LocalRedirect("/R_StudioPro/Questionnaires");
                    }
                }

                var categoryIds = _context.QuestionnaireCategories.Where(x => x.QuestionnaireId == questionnaire.Id).Select(x => x.CategoryId).ToList();
                // True when at least one category linked to this questionnaire is hidden.
                var hiddenCategories = _context.Categories.Where(x => categoryIds.Contains(x.Id) && x.IsHidden).ToList().Count != 0;

                // Awaited so it finishes before the view data is built.
                await TryCreateMaterializedViewAsync(questionnaire);
                var rolesQuestionnaireView = new int[] {
                    (int)QuestionnaireAccessLevel.Full,
                    (int)QuestionnaireAccessLevel.View,
                    (int)QuestionnaireAccessLevel.Analytic
                };

                ViewData["QuestionnaireId"] = id;
                ViewData["QuestionnaireType"] = questionnaire.Type;
                ViewData["QuestionnaireTitle"] = questionnaire.Title;
                // Despite its key, this is true when any of the user's author rows has Full, View
                // or Analytic level, not when the IsCreator flag is set.
                ViewData["IsCreator"] = _context.QuestionnaireAuthors.Any(x => x.QuestionnaireId == questionnaire.Id && x.UserId == UserId.ToString() && rolesQuestionnaireView.Contains((int)x.AccessLevel));
                var accessLevelsArr = _context.QuestionnaireAuthors.Where(x => x.QuestionnaireId == questionnaire.Id && x.UserId == UserId.ToString()).Select(x => x.AccessLevel).ToArray();
                var accessLevelsStr = "";
                foreach (var item in accessLevelsArr)
                {
                    // Each level name is wrapped in pipes, so Full and View give "|Full||View|". A
                    // search for a whole name such as "|View|" then matches only that level.
                    accessLevelsStr += $"|{item}|";
                }
                ViewData["accessLevels"] = accessLevelsStr;

                ViewData["HiddenCategories"] = hiddenCategories;
                ViewData["PaymentActive"] = licenseValidator.IsLicenseActive();

                // NextStart is only set on the model passed to the view and is never saved here.
                var scheduleJob = jobsManager.GetQuestionnaireJob(questionnaire.Id);
                if (scheduleJob != null)
                {
                    questionnaire.NextStart = scheduleJob.NextStart;
                }

                return View("ScheduleEdit", questionnaire);
            }
            catch (Exception ex)
            {
                // Any failure is logged, and the user is sent to MyQuestionnaires instead of
                // seeing an error page.
                Log.Error(ex, ex.Message);
                return LocalRedirect("/AnaliticsPro/MyQuestionnaires");
            }
        }


        [HttpPost, Authorize(Policy = "AnalyticsUser")]
        public async Task<IActionResult> Schedule(QuestionnaireSchedulerViewModel? viewModel)
        {
            try
            {
                if (viewModel == null)
                {
                    // Thrown so the catch block below turns a missing model into a 500 problem
                    // response.
                    throw new ArgumentNullException(nameof(viewModel));
                }

                var questionnaire = _context.Questionnaires.FirstOrDefault(x => x.Id == viewModel.QuestionnaireId);

                var questionnaireAuthors = _context.QuestionnaireAuthors.Where(x => x.QuestionnaireId == questionnaire.Id && x.UserId == UserId.ToString()).ToList();
                if (!questionnaireAuthors.Any(x => x.IsCreator))
                {
                    // Same rule as in ScheduleEdit, but a failed check returns 403 rather than
                    // redirecting.
                    if (!questionnaireAuthors.Any(x => (x.AccessLevel == QuestionnaireAccessLevel.Full || x.AccessLevel == QuestionnaireAccessLevel.Analytic)) && !User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR))
                    {
                        return Forbid();
                    }
                }

                questionnaire.Interval = viewModel.Interval;
                questionnaire.IntervalUnit = viewModel.IntervalUnit;

                _context.Questionnaires.Update(questionnaire);
                // The save runs before the job update, so the stored interval stays changed even
                // if updating the job then throws.
                await _context.SaveChangesAsync();

                var scheduleJob = jobsManager.GetQuestionnaireJob(questionnaire.Id);
                if (scheduleJob != null)
                {
                    scheduleJob.Interval = viewModel.Interval;
                    // The stored unit is cast to the Quartz IntervalUnit by its number, so both
                    // enums must use the same numeric values.
                    scheduleJob.IntervalUnit = (IntervalUnit)viewModel.IntervalUnit;

                    await jobsManager.UpdateJobAsync(scheduleJob);
                }

                // With no job, only the database row changes.
                return Ok();
            }
            catch (Exception ex)
            {
                Log.Logger.Error(ex, ex.Message);
                // The catch sets status 500, and the error message goes back to the caller in the
                // problem body.
                Response.StatusCode = 500;
                return Problem(ex.Message);
            }
        }
    }
}
