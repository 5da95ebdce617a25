/*
 * Deletes and copies reports as JSON actions, using the shared database context, access-rights
 * helpers and per-user report JSON files under the web root. DestroyItem reads the posted form and
 * sends the request to DeleteFolder or DeleteReport. DeleteReport checks delete rights or
 * ownership, removes the stored file, the report row and its access rights, then saves once.
 * CopyReport gives the report a new id, name and owner for the current user, duplicates its access
 * rights, copies its JSON file between user folders and saves at the end. Each action catches
 * exceptions, logs them with Serilog and answers with a JSON error object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Localization;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Services;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsBasicController : Controller
    {
        /// <summary>
        /// Reads itemType, id and forceDelete straight from the form. Any itemType other than
        /// "folder" is treated as a report. A missing or malformed id makes the Guid constructor
        /// throw, and the catch turns that into a JSON error carrying the exception message.
        /// </summary>
        [HttpPost, AllowAnonymous, ValidateAntiForgeryToken]
        [Tags("AllowAnonymous")]
        public JsonResult DestroyItem()
        {
            try
            {
                IFormCollection form = Request.Form;
                var type = form["itemType"];
                var id = new Guid((string)form["id"]);

                if (type == "folder")
                {
                    // forceDelete goes through Convert.ToBoolean, so it must read "true" or
                    // "false" in any letter case. An absent field gives a null string, which
                    // converts to false.
                    return DeleteFolder(id, Convert.ToBoolean((string)form["forceDelete"]));
                }
                else
                {
                    return DeleteReport(id);
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                // This catch leaves the response status as it is and returns the raw exception
                // message in the error field.
                return Json(new { error = ex.Message });
            }
        }

        [HttpPost, AllowAnonymous, ValidateAntiForgeryToken]
        [Tags("AllowAnonymous")]
        public JsonResult DeleteReport(Guid id)
        {
            try
            {
                // Loaded without tracking; Remove below attaches this instance and marks it
                // deleted.
                Report report = _context.Reports.AsNoTracking().FirstOrDefault(m => m.Id == id);

                if (report == null)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Report not found."]?.ToString() });
                }

                Guid currentUserId = UserId;

                Folder folder = _context.Folders.AsNoTracking().FirstOrDefault(m => m.Id == report.FolderId);

                List<AccessRight> rights = AccessRightsController.GetAccessRights(_context.AccessRights, report.Id, currentUserId);

                // Deletion is allowed when any access-right entry grants CanDelete or when the
                // caller owns the report. For example, a non-owner whose rights grant only CanRead
                // lands in this branch.
                if ((rights == null ||
                    !rights.Any(x => x.CanDelete))
                    && currentUserId != report.UserId)
                {
                    Response.StatusCode = 500;

                    // The refused report is filled in with the caller's effective flags, owner
                    // names and local-kind dates for the client. It is returned only when the
                    // caller may read it.
                    report.CanRead = rights != null && rights.Any(x => x.CanRead);
                    report.CanDelete = rights != null && rights.Any(x => x.CanDelete);
                    report.CanUpdate = rights != null && rights.Any(x => x.CanUpdate);

                    report.LastModifiedByUserName = GetUserName(report.UserId);
                    report.UserName = GetUserName(report.UserId);

                    report.CreationDate = DateTime.SpecifyKind(report.CreationDate, DateTimeKind.Local);
                    report.UpdateDate = DateTime.SpecifyKind(report.UpdateDate, DateTimeKind.Local);
                    return Json(new { success = false, message = Localizer["You cannot delete this item."]?.ToString(), entity = report.CanRead ? report : null });
                }

                // The file is removed before the database changes. SaveChanges then commits the
                // row removal and the access-right removal together.
                ReportFiles.DeleteReportFile(id, report.UserId);

                _context.Reports.Remove(report);

                AccessRightsController.DeleteAccessRights(_context.AccessRights, id);

                _context.SaveChanges();

                Serilog.Log.Information($"The report {report.Name} has been deleted by {UserName} from  questionnaire '{GetQuestionnaireFullName(folder.QuestionnaireId)}'");

                return Json(new { success = true, type = "Report", message = "Report deleted successfully." });
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { success = false, message = Localizer["Unable to delete item. Please, try again."]?.ToString() });
            }
        }

        [Authorize, HttpPost, ValidateAntiForgeryToken]
        public JsonResult CopyReport(Guid id)
        {
            try
            {
                // Only the owner or an administrator may copy. report is the instance that gets
                // the new identity and is added, while oldReport supplies the source owner and
                // folder.
                Report report = ReportController.GetReport(_context.Reports, id);
                if (report == null)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Report does not exist."]?.ToString() });
                }
                Report oldReport = ReportController.GetReport(_context.Reports, id);

                Guid userId = oldReport.UserId;

                Guid currentUserId = UserId;

                Folder folder = _context.Folders.FirstOrDefault(x => x.Id == oldReport.FolderId);

                var sameUser = oldReport.UserId == currentUserId;

                if (!sameUser && !User.IsInRole(UserRolesKeys.ROLE_ADMIN))
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Cannot copy from different user."]?.ToString() });
                }

                report.Id = Guid.NewGuid();
                report.CreationDate = report.UpdateDate = DateTime.Now;
                report.UserId = currentUserId;
                report.LastModifiedByUserId = currentUserId;

                var realName = report.Name;

                // Reports in the same folder whose names start with the source name are passed,
                // sorted by name, to GenerateNewReportName to derive the copy's name.
                var dBNames = _context.Reports.Where(x => x.FolderId == oldReport.FolderId && x.Name.StartsWith(oldReport.Name))
                    .OrderBy(x => x.Name)
                    .ToList();
                report.Name = GenerateNewReportName(report.Name, dBNames);

                // The copy starts with no URL name.
                if (report.NameUrl != null)
                {
                    report.NameUrl = null;
                }
                _context.Reports.Add(report);

                List<AccessRight> rights = AccessRightsController.GetAccessRights(_context.AccessRights, id);

                // Each right is pointed at the new report id and its Id is reset to 0, so the rows
                // are inserted as new entries with database-assigned keys.
                for (var i = 0; i < rights.Count; i++)
                {
                    rights[i].ObjectId = report.Id;
                    rights[i].Id = 0;
                }
                _context.AccessRights.AddRange(rights);

                // The source file sits in the original owner's folder under the reports root and
                // is named by the old id. The destination uses the current user's folder and the
                // new id.
                var targetFileName =
                    Path.Combine(hostingEnvironment.WebRootPath + (WebConfiguration.ReportsFolder), _context.Users.FirstOrDefault(x => x.Id == userId.ToString()).Folder + @"\", id + ".json");

                // When an administrator copies another user's report, the copy is placed in a
                // folder owned by the administrator. If there is no such folder, the thrown
                // exception ends in the "Copy failed." response.
                if (userId != currentUserId && User.IsInRole(UserRolesKeys.ROLE_ADMIN))
                {
                    Folder folderEntity = _context.Folders.FirstOrDefault(x => x.UserId == currentUserId);
                    if (folderEntity == null)
                    {
                        throw new Exception("User has no permission to copy report");
                    }

                    report.FolderId = folderEntity.Id;
                }

                var destinationFileName =
                    Path.Combine(hostingEnvironment.WebRootPath + (WebConfiguration.ReportsFolder), _context.Users.FirstOrDefault(x => x.Id == currentUserId.ToString()).Folder + @"\", report.Id + ".json");
                // File.Copy without overwrite throws if the destination exists. Because it runs
                // before SaveChanges, a failed copy leaves the new report and rights unsaved.
                System.IO.File.Copy(targetFileName, destinationFileName);

                // The user names are filled in for the JSON returned to the client.
                report.UserName = this.UserName;
                report.LastModifiedByUserName = this.UserName;

                Serilog.Log.Information($"The report {realName} '{report.Name}' has been copied by {UserName} to questionnaire '{GetQuestionnaireFullName(folder.QuestionnaireId)}'");

                _context.SaveChanges();

                return Json(new { success = true, entity = report });
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { success = false, message = Localizer["Copy failed."]?.ToString() });
            }
        }
    }
}
