/*
 * Serves the analytics dashboard page and rebuilds the database views behind a questionnaire's
 * reports. Dashboard puts license status and application settings into the view, logs any failure
 * and still renders the page. RefreshViews runs a shared SQL script, then the questionnaire's own
 * create-and-refresh SQL, so the questionnaire's views come after the shared objects.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Models;
using static Zenmeza.QuestionnaireStudioPro.Infrastructure.Constants;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using System.Net;
using Serilog;

namespace QuestionnaireStudioPro.Controllers
{


    public partial class AnalyticsBasicController : Controller
    {

        public async Task<IActionResult> Dashboard()
        {

            try
            {
                ViewData["IsLicenseActingNow"] = licenseValidator.IsLicenseActive();
                _applicationSettingsDbHelper.SetApplicationSettings(this);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
            }



            return View("dashboard");
        }


        public async Task<IActionResult> RefreshViews(Guid questionnaireId)
        {
            try
            {
                // The path is the application base directory plus the app-data path plus
                // "ViewSQLs" and the configured extension; a missing file ends in a 500.
                var viewsandrelationsSQL = System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Constants.AppDataPath, "ViewSQLs" + FileExtension));

                await _context.Database.ExecuteSqlRawAsync(viewsandrelationsSQL);


                // Create and refresh SQL are joined with a space and sent as one command, so
                // creation runs before refresh.
                string? createAndRefreshSql = new QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper.TableViewsCreator().GetCreateSQL(questionnaireId.ToString()) + " " + (new QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper.TableViewsRefresher().GetRefreshScript(questionnaireId.ToString()));

                await _context.Database.ExecuteSqlRawAsync(createAndRefreshSql);



            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);

                // The shared script may already have run when the later step fails.
                return StatusCode((int)HttpStatusCode.InternalServerError);
            }

            return Ok();
        }


        private async Task createVirtTable(Questionnaire? q)
        {
            string? createSql = new QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper.TableViewsCreator().GetCreateSQL(q.Id.ToString());
            await _context.Database.ExecuteSqlRawAsync(createSql);
        }

    }
}
