/*
 * Maintains the folder and report tree of the analytics area: rewriting virtual paths, deleting a
 * folder with everything under it, and editing a report's metadata. DeleteFolder checks that the
 * caller owns the folder or holds an administrator role. RemoveChildren then walks down the tree
 * and hands every report to RemoveReport, which also clears the report's access rights and stored
 * file. The folder and report removals are written by the one SaveChanges at the end. EditReport
 * checks rights, validates the new name and link with the uniqueness helpers, copies the supplied
 * fields and saves.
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
    /// <summary>
    /// Works only in memory and saves nothing. The given folder's VirtualPath must already be
    /// right. Each direct child report and folder gets that path plus a backslash and its own name,
    /// and the walk then recurses into each child folder. Example: a folder at Root\A holding
    /// report R and folder B gives Root\A\R and Root\A\B, and B's contents then follow from
    /// Root\A\B.
    /// </summary>
    private void ChangeVirtualPathInFolders(Folder folder, List<Folder> folders, List<Report> reports)
    {
        if (folder == null) return;
        IEnumerable<Folder> childFolders = folders.Where(f => f.ParentId == folder.Id);
        IEnumerable<Report> childReports = reports.Where(r => r.FolderId == folder.Id);

        foreach (Report report in childReports)
        {
            report.VirtualPath = folder.VirtualPath + "\\" + report.Name;
        }
        foreach (Folder childFolder in childFolders)
        {
            childFolder.VirtualPath = folder.VirtualPath + "\\" + childFolder.Name;
            ChangeVirtualPathInFolders(childFolder, folders, reports);
        }
    }
    /// <summary>
    /// Looks for another folder with the same parent, questionnaire and name. The folder's own id
    /// is excluded, so keeping its name on rename is not a clash. Only when both the parent and the
    /// questionnaire are Guid.Empty is the search narrowed to the given user's folders, so at that
    /// level two users may each own a folder of the same name.
    /// </summary>
    private bool FolderWithNameIsExists(Guid folderId, Guid parentFolderId, Guid questionnaireId, Guid userId, string folderName) =>
        _context.Folders
            .AsNoTracking()
            .Where(f => f.ParentId == parentFolderId && f.QuestionnaireId == questionnaireId && f.Id != folderId && (!(questionnaireId == Guid.Empty && parentFolderId == Guid.Empty) || f.UserId == userId))
            .Any(f => f.Name == folderName);

    [Authorize]
    [HttpPost("/api/new-bi/delete-folder")]
    public IActionResult DeleteFolder(Guid id)
    {
        Folder folder = _context.Folders.SingleOrDefault(f => f.Id == id);
        if (folder == null) return NotFound("Folder does not exist.");
        // Only the owner, or a user in either administrator role, may delete; anyone else gets
        // Forbid.
        if (folder.UserId != UserId && !User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) && !User.IsInRole(AdminUserRole)) return Forbid();

        RemoveChildren(folder);
        _context.Folders.Remove(folder);
        _context.SaveChanges();
        return Ok();
    }

    /// <summary>
    /// Goes depth-first: each folder under the given one is marked for removal and then searched
    /// for its own contents, and every report found goes through RemoveReport.
    /// </summary>
    private void RemoveChildren(Folder folder)
    {
        if (folder == null) return;

        var innerFolders = _context.Folders.Where(f => f.ParentId == folder.Id);
        var innerReports = _context.Reports.Where(r => r.FolderId == folder.Id);

        foreach (Report report in innerReports)
        {
            RemoveReport(report);
        }
        foreach (Folder innerFolder in innerFolders)
        {
            _context.Folders.Remove(innerFolder);
            RemoveChildren(innerFolder);
        }
    }

    /// <summary>
    /// The report's access rights and its stored file are removed first; the report row itself is
    /// only marked for removal and is written by the caller's SaveChanges.
    /// </summary>
    private void RemoveReport(Report report)
    {
        AccessRightsController.DeleteAccessRights(_context.AccessRights, report.Id);

        reportFileManager.DeleteReportFile(report.Id, report.UserId);
        _context.Reports.Remove(report);
    }

    [Authorize]
    [HttpPost("/api/new-bi/edit-report")]
    public IActionResult EditReport(FileManagerItem entity)
    {
        try
        {
            appSettingsService.SetApplicationSettings(this);

            // A malformed id makes Guid.Parse throw; the outer catch logs it and returns an empty
            // result.
            Report report = ReportController.GetReport(_context.Reports, Guid.Parse(entity.Id));

            if (report == null)
                return NotFound("No such report");

            var userId = UserId;
            // Editing is allowed to the owner, to a user who holds a CanUpdate right on this
            // report granted to that user directly, or to either administrator role. A refusal is
            // sent as status 500 with Success false.
            if (report.UserId != userId && !_context.AccessRights.AsNoTracking().Any(a => a.ObjectId == report.Id && a.UserId == userId && a.CanUpdate)
                && !User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) && !User.IsInRole(AdminUserRole))
            {
                Response.StatusCode = 500;
                return Json(new { Success = false, Message = stringLocalizer["You do not have permissions to edit this report"]?.ToString() });
            }

            if (string.IsNullOrEmpty(entity.Name))
                return BadRequest("Report must have a name!");
            // The name must be unique among the other reports in the report's current folder that
            // belong to the user id sent in the request.
            if (ReportWithNameIsExists(report.FolderId, report.Id, entity.Name, Guid.Parse(entity.UserId)))
                return BadRequest("Report with this name already exists!");
            if (!string.IsNullOrEmpty(entity.NameUrl) && ReportWithReportLinkIsExists(entity.NameUrl, report.Id))
                return BadRequest("Report with this link already exists!");

            // A null field leaves the stored value as it is, while an empty string overwrites it.
            if (entity.Name != null)
                report.Name = entity.Name;

            if (entity.Description != null)
                report.Description = entity.Description;

            if (entity.NameUrl != null)
                report.NameUrl = entity.NameUrl;

            if (entity.SeoTitle != null)
                report.SeoTitle = entity.SeoTitle;

            if (entity.SeoDescription != null)
                report.SeoDescription = entity.SeoDescription;

            if (entity.SeoKeywords != null)
                report.SeoKeywords = entity.SeoKeywords;

            _context.Reports.Update(report);
            try
            {
                _context.SaveChanges();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { Success = false, Message = stringLocalizer["Error made while editing report!"]?.ToString() });
            }

            // The request object is echoed back, not the saved report.
            return Json(entity);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            return new EmptyResult();
        }
    }

    private bool ReportWithNameIsExists(Guid folderId, Guid reportId, string reportName, Guid userId) =>
        _context.Reports
            .AsNoTracking()
            .Where(r => r.FolderId == folderId && r.UserId == userId && r.Id != reportId)
            .Any(r => r.Name == reportName);

    private bool ReportWithReportLinkIsExists(string nameUrl, Guid reportId) =>
        _context.Reports
            .AsNoTracking()
            .Any(r => r.NameUrl == nameUrl && r.Id != reportId);
}
