/*
 * Rebuilds the database views for one questionnaire on request, after checking that the user may
 * work with its analytics. It first runs a shared SQL script from App_Data, then a script built
 * for this questionnaire that creates its views and refreshes them. Finally it stamps the
 * questionnaire's cron job with a new start time.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Serilog;
using System.IO;
using System.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AnaliticsProController : Controller
    {
        [Authorize(Policy = "AnalyticsUser")]
        public async Task<IActionResult> RecreateView(Guid id)
        {
            try
            {
                var questionnaireAuthors = _context.QuestionnaireAuthors.Where(x => x.QuestionnaireId == id && x.UserId == UserId.ToString()).ToList();
                // A creator entry for this user passes at once; otherwise the user needs a Full or
                // Analytic access level or the administrator role.
                if (!questionnaireAuthors.Any(x => x.IsCreator))
                {
                    if (!questionnaireAuthors.Any(x => (x.AccessLevel == QuestionnaireAccessLevel.Full || x.AccessLevel == QuestionnaireAccessLevel.Analytic)) && !User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR))
                    {
                        return Forbid();
                    }
                }

                //create common tables
                string script = System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "create_views.sql"));
                await _context.Database.ExecuteSqlRawAsync(script);

                //create tables for new questition
                string questionnaireViewsScript = $"{new TableViewsCreator().GetCreateSQL($"{id}")}\n;\n{new TableViewsRefresher().GetRefreshScript($"{id}")}";

                await _context.Database.ExecuteSqlRawAsync(questionnaireViewsScript);


                //restart 
                var cronJob = _context.CronJobs.FirstOrDefault(x => x.QuestionnaireId == id);
                // LastStart is set in server local time.
                cronJob.LastStart = DateTime.Now;
                _context.CronJobs.Update(cronJob);
                await _context.SaveChangesAsync();

                return Ok();
            }
            catch (Exception ex)
            {
                // Any exception in the access check, scripts or save is logged and returned as
                // status 500.
                Log.Error(ex, ex.Message);
                return StatusCode(500);
            }

        }
        /// <summary>
        /// Runs only the per-questionnaire create SQL, without the shared script or the refresh
        /// step.
        /// </summary>
        private async Task CreateViews(Questionnaire questionnaire)
        {
            string script = new TableViewsCreator()
                .GetCreateSQL(questionnaire.Id.ToString());
            await _context.Database.ExecuteSqlRawAsync(script);
        }
    }
}
