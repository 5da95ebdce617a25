/*
 * Serves a questionnaire's analytics folder tree as JSON and deletes its items.
 * GetFoldersAndReports collects the caller's folders, then each folder's reports, sets per-report
 * read, update and delete flags, and returns reports and folders together in one flat list.
 * Authors of the questionnaire with access level 0, 1 or 4 get every right on every report; other
 * users get rights from stored access-right rows. DestroyItem reads the posted item type and id
 * and passes them to DeleteFolder or DeleteReport. DeleteReport repeats the author check, removes
 * the report and its access rights, saves, and then deletes the stored report file.
 */
#pragma warning disable CS8618
using System.Data;
using System.Security.Claims;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Localization;
using Serilog;
using Microsoft.AspNetCore.Http.HttpResults;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Http;
using System.Text.Json;
using System.Reflection.Metadata;
using QuestionnaireStudioPro.Services;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AnaliticsProController : Controller
    {
        #region Shared

        [AllowAnonymous()]
        [Tags("AllowAnonymous")]
        public JsonResult GetFoldersAndReports(Guid questionnaireId)
        {
            try
            {
                Guid userId = UserId;
                // Only author rows for this questionnaire and user with access level 0, 1 or 4
                // count as admin; the user id is compared as a string.
                bool isAdmin = _context.QuestionnaireAuthors.Any(x => x.QuestionnaireId == questionnaireId && x.UserId == userId.ToString() && (x.AccessLevel == 0 || (int)x.AccessLevel == 1 || (int)x.AccessLevel == 4));
                string? parentId = this.Request.Query[nameof(Folder.ParentId)].FirstOrDefault();
                // Folders are projected to exactly the report shape so both lists share one
                // anonymous type, which lets AddRange merge them. ParentId becomes FolderId so a
                // folder nests under its parent like a report, and folder flags are fixed to
                // read-only with zero views.
                var folders = FolderController.GetFolders(_context.Folders, userId, questionnaireId)
                    .Select(x => new { x.Id, x.Name, x.Description, x.CreationDate, x.UpdateDate, x.UserId, FolderId = x.ParentId, x.HierarchicalType, x.LastModifiedByUserName, x.LastModifiedByUserId, x.UserName, CanRead = true, CanUpdate = false, CanDelete = false, ViewsCount = 0 })
                    .ToList();
                List<Report> reports = new();
                foreach (var folder in folders)
                {
                    // Reports are loaded with one query per folder, so only reports in folders
                    // returned by GetFolders are listed.
                    var folderReports = ReportController.GetReports(_context.Reports, userId, questionnaireId, folder.Id).ToList();
                    if (isAdmin)
                    {
                        folderReports.ForEach(x => x.CanRead = x.CanUpdate = x.CanDelete = true);
                    }
                    else
                    {
                        foreach (Report item in folderReports)
                        {
                            // A report with no rights found keeps the flags GetReports gave it.
                            var foundedRights = AccessRightsController.GetAccessRights(_context.AccessRights, item.Id, userId);
                            if (foundedRights != null)
                            {
                                // Rights combine across rows: if any one row grants a right, the
                                // report gets it.
                                item.CanRead = foundedRights.Any(x => x.CanRead == true);
                                item.CanUpdate = foundedRights.Any(x => x.CanUpdate == true);
                                item.CanDelete = foundedRights.Any(x => x.CanDelete == true);
                            }
                        }
                    }
                    reports.AddRange(folderReports);
                }

                // Reports come first in the result, followed by all folders.
                var items = reports.Select(x => new { x.Id, x.Name, x.Description, x.CreationDate, x.UpdateDate, x.UserId, x.FolderId, x.HierarchicalType, x.LastModifiedByUserName, x.LastModifiedByUserId, x.UserName, x.CanRead, x.CanUpdate, x.CanDelete, x.ViewsCount }).ToList();
                items.AddRange(folders);
                return new JsonResult(items);
            }
            catch (Exception ex)
            {
                // Any failure is logged, and null is returned in place of a JsonResult.
                Log.Error(ex, ex.Message);
                return null;
            }
        }
        #region Report

        /// <summary>
        /// Deletes a folder or a report, depending on the posted item type.
        /// </summary>
        [HttpPost]
        [AllowAnonymous()]
        [Tags("AllowAnonymous")]
        [ValidateAntiForgeryToken()]
        public JsonResult DestroyItem()
        {
            try
            {
                var form = this.Request.Form;
                var type = form["_type"];
                var entityIdFormValue = form["_id"];
                // A missing or malformed id throws here, and the catch returns the generic delete
                // message.
                var id = Guid.Parse((string)entityIdFormValue);
                // Only this exact type string deletes a folder; any other value, including a
                // missing one, is handled as a report id.
                if (type == "N$ProfilerFolders")
                {
                    // Convert.ToBoolean accepts "true" or "false" in any case and gives false when
                    // the field is absent; any other text throws and is caught below.
                    return DeleteFolder(id, Convert.ToBoolean((string)form["_deleteItem"]));
                }
                return DeleteReport(id);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return Json(new { Message = "An error occurred while deleting item." });
            }

        }


        [AllowAnonymous()]
        [Tags("AllowAnonymous")]
        [HttpPost]
        [ValidateAntiForgeryToken()]
        public JsonResult DeleteReport(Guid id)
        {
            try
            {
                // The report is loaded untracked, so the flag and date edits on the denial path
                // are never saved and only shape the response.
                var entity = _context.Reports.AsNoTracking().FirstOrDefault(x => x.Id == id);


                if (entity is null)
                {
                    this.Response.StatusCode = 500;
                    return Json(new { success = false, message = localizer["FindingItemFailedErrorMessage"]?.ToString() });
                }

                // If the report's folder is not found, folder is null, the author check below
                // throws, and the catch returns the failure message.
                Folder folder = _context.Folders.FirstOrDefault(f => f != null && f.Id == entity.FolderId);

                Guid userId = UserId;
                bool isAdmin = _context.QuestionnaireAuthors.Any(x => x.QuestionnaireId == folder.QuestionnaireId && x.UserId == userId.ToString() && (x.AccessLevel == 0 || (int)x.AccessLevel == 1 || (int)x.AccessLevel == 4));

                if (!isAdmin)
                {
                    // Non-admins need a grouped access right with CanDelete set; no right at all
                    // also means denial.
                    AccessRight? accessRight = AccessRightsController.GetGrouppedAccessRights(_context.AccessRights, id, userId);
                    if (accessRight == null || !accessRight.CanDelete)
                    {
                        this.Response.StatusCode = 500;
                        entity.CanRead = accessRight == null ? false : accessRight.CanRead;
                        entity.CanDelete = accessRight == null ? false : accessRight.CanDelete;
                        entity.CanUpdate = accessRight == null ? false : accessRight.CanUpdate;
                        entity.LastModifiedByUserName = GetUserName(entity.UserId);
                        entity.UserName = GetUserName(entity.UserId);
                        // SpecifyKind only relabels the stored dates as local time and does not
                        // shift their values.
                        entity.CreationDate = DateTime.SpecifyKind(entity.CreationDate, DateTimeKind.Local);
                        entity.UpdateDate = DateTime.SpecifyKind(entity.UpdateDate, DateTimeKind.Local);
                        // The report itself is sent back only when the caller may still read it.
                        return Json(new { success = false, message = localizer["You are not authorized to delete report."]?.ToString(), data = entity.CanRead ? entity : null });
                    }
                }


                // Removing the detached entity attaches it as deleted, and its access rights are
                // queued before the single SaveChanges.
                _context.Reports.Remove(entity);

                AccessRightsController.DeleteAccessRights(_context.AccessRights, id);
                _context.SaveChanges();

                // The file is deleted only after the database save, using the user id of the
                // questionnaire's level-0 author; when there is no such author, no file is
                // deleted.
                var questionnaireAuthor = _context.QuestionnaireAuthors.FirstOrDefault(x => x.QuestionnaireId == folder.QuestionnaireId && x.AccessLevel == 0);
                if (questionnaireAuthor != null && questionnaireAuthor?.UserId != null)
                    reportFileManager.DeleteReportFile(id, Guid.Parse(questionnaireAuthor.UserId));
                Log.Information($"Report function: DeleteReport -> with name: {entity.Name}, Deleted by {UserName}, questionnaire name: {GetQuestionnaireFullName(folder.QuestionnaireId)}");
                return Json(new { success = true, message = "Success", address = "Questionnaire.aspx" });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                this.Response.StatusCode = 500;
                return Json(new { success = false, message = localizer["DeletingItemFailedMessage"]?.ToString() });
            }
        }

        #endregion
        #endregion
    }
}
