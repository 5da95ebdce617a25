/*
 * Serves the analytics page for one questionnaire chosen by Id. It loads the questionnaire,
 * redirects closed ones to the login page, and sends users back to the questionnaire list unless
 * they are its creator, hold Full or Analytic access, or are in the Admin role. It then prepares a
 * materialized view and fills ViewData with access and category flags for the view. Any exception,
 * including the one an unknown Id causes when a null questionnaire's Status is read, is logged
 * through Serilog and also redirects to the questionnaire list.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using static QuestionnaireStudioPro.Enums;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController : Controller
    {
        public async Task<IActionResult> Index(Guid Id)
        {
            try
            {
                ViewData["LicenseIsActive"] = licenseValidator.IsLicenseActive();

                appSettingsService.SetApplicationSettings(this);
                var _questionnaire = _context.Questionnaires.FirstOrDefault(x => x.Id == Id);

                AnaliyticsViewModel _model = new AnaliyticsViewModel()
                {
                    Questionnaire = _questionnaire,
                    QuestionnaireId = Id,
                    Authorized = this.UserId != Guid.Empty,
                    PageTitle = "Analytics",
                };
                // The login redirect carries a return_url of /Analytics, without the questionnaire
                // Id.
                if (_questionnaire.Status == QuestionnaireStatus.Closed)
                    return LocalRedirect("~/Identity/Account/Login?return_url=/Analytics");

                var authors = _context.QuestionnaireAuthors.Where(x =>
                        x.QuestionnaireId == _questionnaire.Id && x.UserId == this.UserId.ToString()).ToList();

                // The nested checks mean the redirect happens only when all three conditions fail:
                // no creator row, no Full or Analytic row for this user, and no Admin role.
                if (!authors.Any(x => x.IsCreator))
                    if (!authors.Any(x => (x.AccessLevel == QuestionnaireAccessLevel.Full
                                        || x.AccessLevel == QuestionnaireAccessLevel.Analytic)))
                        if (!User.IsInRole("Admin"))
                            return LocalRedirect("~/Questionnaires/Index");

                int[] action_data = { (int)TransitionType.EndingType,
                                        (int)TransitionType.RerouteDisqualification,
                                        (int)TransitionType.RerouteQuotaOverage
                                    };
                var questionniareCategories = _context.QuestionnaireCategories
                    .Where(x => x.QuestionnaireId == _questionnaire.Id)
                    .Select(x => x.CategoryId).ToList();
                // The flag counts only linked categories marked hidden; linked visible categories
                // leave hasCategories false.
                var categories = _context.Categories
                    .Where(x => questionniareCategories.Contains(x.Id) && x.IsHidden).ToList();
                bool hasCategories = categories.Count != 0;

                // This is awaited before the view is rendered, so the view's data source exists
                // first.
                await this.TryCreateMaterializedViewAsync(_questionnaire);

                ViewData["QuestionnaireId"] = _model.QuestionnaireId;
                ViewData["QuestionnaireType"] = _questionnaire.Type;
                ViewData["QuestionnaireTitle"] = _questionnaire.Title;
                ViewData["QuestionnaireAuthors"] = _context.QuestionnaireAuthors.Any(x =>
                        x.QuestionnaireId == _questionnaire.Id && x.UserId == this.UserId.ToString() &&
                        action_data.Contains((int)x.AccessLevel));
                // Each level is wrapped in semicolons, so Full and Analytic give
                // ";Full;;Analytic;", and the view can search for ";Full;" without partial-name
                // matches.
                string _questionnaireAccessLevels = "";
                foreach (QuestionnaireAccessLevel accessLevel in _context.QuestionnaireAuthors.Where(x => x.QuestionnaireId == _questionnaire.Id && x.UserId == this.UserId.ToString()).Select(x => x.AccessLevel).ToArray())
                    _questionnaireAccessLevels += $";{accessLevel};";

                ViewData["QuestionnaireAccessLevels"] = _questionnaireAccessLevels;

                ViewData["QuestionnaireCategories"] = hasCategories;
                ViewData["LicenseIsActive"] = licenseValidator.IsLicenseActive();

                // The scheduled job's NextStart is copied onto the questionnaire object the model
                // already references, so the view shows the job's time.
                var _questionnaire_job = jobsManager.GetQuestionnaireJob(_questionnaire.Id);
                if (_questionnaire_job != null)
                    _questionnaire.NextStart = _questionnaire_job.NextStart;

                return View("Index", _model);
            }
            catch (System.Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                return LocalRedirect("~/Questionnaires/Index");
            }
        }

    }
}
