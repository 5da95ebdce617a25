/*
 * Serves the analytics page for one questionnaire. The caller is first checked against the
 * license's report limit. The questionnaire is then prepared by trying to create its materialized
 * view and generating its swagger if none is stored. It is flagged as a demo when its URL title is
 * listed in a text file. Finally the WidgetViewer view is rendered with display data. The optional
 * reportId route segment is not bound to any parameter, and SpecificReportId is set to "0" on
 * every request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using EnyimMemcachedCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Npgsql;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using QuestionnaireStudioPro.Services.Scheduling;
using Quartz;
using Microsoft.Extensions.Options;
using System.IO;
using Microsoft.Extensions.Primitives;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController : Controller
    {
        [Authorize]
        [Route("/analytics/{questionnaireId}/{reportId?}")]
        public async Task<IActionResult> QuestionaireAnalytics(Guid questionnaireId)
        {

            var analysisLimit = licenseValidator.GetReportsNumber(UserId.ToString());
            var analysisLimitReached = licenseValidator.IsReportsLimitReached(UserId.ToString());
            var questionnaire = _context.Questionnaires
                .AsNoTracking()
                .FirstOrDefault(q => q.Id == questionnaireId);

            // Once the license reports limit is reached, the caller is sent to the dashboard
            // before any view or swagger work is done.
            if (analysisLimitReached)
            {
                return RedirectToAction("Index", "Dashboard");
            }

            // The materialized view is attempted before the swagger check, so both steps run
            // against the same questionnaire row read above.
            await TryCreateMaterializedViewAsync(questionnaire);

            if (String.IsNullOrEmpty(questionnaire.Swagger))
            {
                // Swagger is generated only when the stored value is null or empty; after that,
                // later requests skip this step.
                GenerateSwagger(questionnaire.Id.ToString());
            }

            // DemoQuestionnaires.txt is read from the process working directory on every request.
            // Each whole line is compared to TitleUrl with an exact, case-sensitive match.
            var isDemo = new List<string>(await System.IO.File.ReadAllLinesAsync("DemoQuestionnaires.txt")).Contains(questionnaire.TitleUrl);
            
            ViewData["isDemo"] = isDemo;

            var user = await userManager.GetUserAsync(User);
            
            // The page name falls back to Title when TitleUrl is null.
            ViewData["QuestionnaireName"] = questionnaire.TitleUrl ?? questionnaire.Title;
            ViewData["IsStaging"] = hostingEnvironment.IsStaging();
            ViewData["SpecificReportId"] = "0";
            return View("WidgetViewer");
        }
    }
}
