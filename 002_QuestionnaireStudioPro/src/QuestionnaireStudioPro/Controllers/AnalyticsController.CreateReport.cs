/*
 * Saves a report from the file manager. It first looks up a matching report through
 * ReportController.GetReport, using the caller, folder, name and data-source flag. If one exists
 * it is updated; otherwise a new one is built. It then saves and answers with JSON that carries
 * the report id. The outer try turns any exception into a logged empty response. The inner try
 * around SaveChanges answers with status 500 and a localized message instead.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Controllers;

public partial class AnalyticsController : Controller
{
    [Authorize]
    [HttpPost("/api/new-bi/create-report")]
    public async Task<IActionResult> CreateReport(FileManagerItem entity)
    {
        try
        {
            // Application settings are applied to this controller before any lookup.
            appSettingsService.SetApplicationSettings(this);

            var user = await this.GetUserAndCheckClaims();
            // A missing user ends the request with a 415 Unsupported Media Type result before any
            // report is read or written.
            if (user == null)
                return new UnsupportedMediaTypeResult();

            // An empty or missing folder or parent id becomes Guid.Empty. QuestionnaireId has no
            // such fallback, so an empty or malformed value throws and the outer catch returns an
            // empty result.
            Guid folderId = !string.IsNullOrEmpty(entity.FolderId) ? Guid.Parse(entity.FolderId) : Guid.Empty;
            Guid questionnaireId = Guid.Parse(entity.QuestionnaireId);
            Guid parentId = !string.IsNullOrEmpty(entity.ParentId) ? Guid.Parse(entity.ParentId) : Guid.Empty;

            Report report = ReportController.GetReport(_context.Reports, UserId, folderId, entity.Name, entity.HasDataSource);
            if (report != null)
            {
                // If model state is invalid, the found report is still passed to Update below, but
                // its name and source stay as they were.
                if (ModelState.IsValid)
                {
                    report.Name = entity.Name;
                    report.DataSource = entity.Source;

                    if (entity.HasDataSource)
                    {
                        // Query parameters are kept only for reports with a data source and are
                        // keyed by the existing report id.
                        ReportController.AddOrUpdateQueryParameter(_context.QueryParameters, report.Id, entity.StartDate, entity.EndDate, entity.SelectedLanguage);
                    }
                }
                _context.Reports.Update(report);
            }
            else
            {
                report = new Report();
                // If model state is invalid, the new Report is never added to the context, so
                // SaveChanges stores nothing for it.
                if (ModelState.IsValid)
                {
                    report.Id = Guid.NewGuid();
                    report.FolderId = folderId;
                    report.QuestionnaireId = questionnaireId;
                    report.Name = entity.Name;
                    report.UserId = UserId;
                    report.DataSource = entity.Source;
                    // The user's settings take precedence over the user's own ApplicationId. For
                    // example, settings holding an ApplicationId of 7 give 7 even if the user row
                    // holds 3.
                    report.ApplicationId = user.Settings != null && user.Settings.ApplicationId.HasValue ? user.Settings.ApplicationId.Value : user.ApplicationId;
                    _context.Reports.Add(report);
                }
            }

            try
            {
                _context.SaveChanges();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new{Success = false, Message = stringLocalizer["Error made while creating report!"]?.ToString()});
            }

            // FileId is the id of the report that was updated or created.
            return Json(new{Success = true, HasErrors = false, FileId = report.Id});
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            return new EmptyResult();
        }
    }
}
