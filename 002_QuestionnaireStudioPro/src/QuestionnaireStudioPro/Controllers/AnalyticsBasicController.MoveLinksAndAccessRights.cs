/*
 * Handles JSON POST actions that move a report into another folder, return path details for a
 * report's dashboard, and create, update or delete access-right records on a report. Every action
 * that changes data first loads the report and lets only the "Administrators" role or the report's
 * owner (report.UserId equal to the caller's UserId) proceed. These actions share the controller's
 * _context and write with one SaveChanges call per request. Each action's catch block logs the
 * exception and returns success = false. UpdateAccessRight passes requests that clear every
 * permission on to DeleteAccessRight.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq; 
using System.IO;
using Serilog;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsBasicController : Controller
    {
        /// <summary>
        /// Moves report id into folder folderId. The checks run in this order: the report exists,
        /// the caller may update it, the target folder exists, and no report in it has the same
        /// name. Each rejection sets status 500 and returns success = false with a localized
        /// message.
        /// </summary>
        [Authorize]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult ReplaceReport(Guid id, Guid folderId)
        {
            try
            {
                Report report = Zenmeza.QuestionnaireStudioPro.ModelHelpers.ReportController.GetReport(_context.Reports, id);

                if (report == null)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Folder is not found!"]?.ToString() });
                }

                var userId = this.UserId;

                Folder fromFolder = _context.Folders.FirstOrDefault(x => x.Id == report.FolderId);

                // Only administrators or the report's owner may move it. userId comes from the
                // controller's UserId property.
                bool canUpdate = this.User.IsInRole("Administrators") || report.UserId == userId;

                if (!canUpdate)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Access denined!"]?.ToString() });
                }

                // The target folder must resolve through FolderController.GetFolder; a null result
                // stops the move before the report is touched.
                Folder folderTarget = Zenmeza.QuestionnaireStudioPro.ModelHelpers.FolderController.GetFolder(_context.Folders, folderId, false);

                if (folderTarget == null)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Parent folder is not found!"]?.ToString() });
                }

                // These changes are made on the loaded report before the name check, but nothing
                // is written unless SaveChanges below is reached.
                report.ParentId = folderTarget.Id;
                report.UpdateDate = System.DateTime.Now;

                // The name comparison ignores case because both sides are lowered, so "Sales" and
                // "sales" in folderId count as a clash.
                var reportsWithSameName = _context.Reports.Any(x => x.FolderId == folderId && x.Name.ToLower() == report.Name.ToLower());

                if (reportsWithSameName)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Folder with same name is already exist!"]?.ToString() });
                }

                _context.Reports.Update(report);

                _context.SaveChanges();

                // The log template is itself localized. Placeholders 0 to 4 take the report name,
                // source folder name, target folder name, user name and the source folder's
                // questionnaire name.
                Log.Information(string.Format(Localizer["Moved report {0} from folder {1} to folder {2} by {3} in {4} questionnaire"],
                    report.Name,
                    fromFolder.Name,
                    folderTarget.Name,
                    this.UserName, GetQuestionnaireFullName(fromFolder.QuestionnaireId)));

                // The updated report entity goes back to the client as message.
                return Json(new { success = true, message = report });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { success = false, message = Localizer["Moving report is unsuccessfull!"]?.ToString() });
            }
        }

        /// <summary>
        /// Only reads data and builds the id, title and on-disk dashboard path for the client;
        /// nothing is saved.
        /// </summary>
        [Authorize]
        [HttpPost]
        [ValidateAntiForgeryToken]
        [SuppresXFrameOptionFilter]
        public JsonResult GenerateLinks(string reportId)
        {
            try
            {
                // Guid.Parse throws on a malformed reportId. The catch turns that into status 500
                // with "Report is not available".
                Report report = Zenmeza.QuestionnaireStudioPro.ModelHelpers.ReportController.GetReport(_context.Reports, Guid.Parse(reportId));

                if (report != null)
                {
                    string userFolderName = report.Id.ToString();
                    string reportFolderName = "";

                    // The title falls back to the report id: a NameUrl of "q1-board" is returned
                    // as is, while a null NameUrl yields the Guid string.
                    if (report.NameUrl == null)
                    {
                        reportFolderName = report.Id.ToString();
                    }
                    else
                    {
                        reportFolderName = report.NameUrl;
                    }

                    // Builds WebRootPath/Analytics/<owner's Folder>/Dashboards/<report id>. The
                    // owner is found by matching user Id against report.UserId as a string; if no
                    // owner is found, the dereference throws and lands in the catch.
                    string containerPath = Path.Combine(hostingEnvironment.WebRootPath, "Analytics", _context.Users.FirstOrDefault(x => x.Id == report.UserId.ToString()).Folder.ToString(), "Dashboards", $"{report.Id.ToString()}");
                    return Json(new { success = true, id = userFolderName, path = containerPath, title = reportFolderName });
                }
                else
                {
                    // A missing report returns success = false without setting a status code, so
                    // the response keeps the default 200.
                    return Json(new { success = false, message = Localizer["Report is not available"]?.ToString() });
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { success = false, message = Localizer["Report is not available"]?.ToString() });
            }
        }

        /// <summary>
        /// Adds or replaces one AccessRight on the report named by obj.ObjectId, keyed by user,
        /// object type and object.
        /// </summary>
        [Authorize]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult CreateAccessRight(AccessRight obj)
        {
            try
            {
                var reportId = obj.ObjectId;

                Report report = Zenmeza.QuestionnaireStudioPro.ModelHelpers.ReportController.GetReport(_context.Reports, reportId);

                var userId = this.UserId;

                Folder folder = _context.Folders.FirstOrDefault(x => x.Id == report.FolderId);

                bool canShare = this.User.IsInRole("Administrators") || report.UserId == userId;

                if (!canShare)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Access denined!"]?.ToString() });
                }

                // A right with no permission flags is not stored and obj is echoed back. Otherwise
                // CanRead is forced on because update or delete implies read: CanUpdate = true
                // with CanRead = false becomes CanRead = true.
                if (obj.CanRead || obj.CanUpdate || obj.CanDelete)
                {
                    obj.CanRead = obj.CanRead || obj.CanUpdate || obj.CanDelete;
                }
                else
                {
                    return Json(obj);
                }

                IEnumerable<AccessRight> accessRights = Zenmeza.QuestionnaireStudioPro.ModelHelpers.AccessRightsController.GetAccessRights(_context.AccessRights, reportId);

                AccessRight accessRight = accessRights.FirstOrDefault(x => x.UserId == obj.UserId && x.ObjectType == obj.ObjectType && x.ObjectId == obj.ObjectId);

                // Reusing the stored Id makes Update overwrite that row instead of adding a second
                // right for the same user and report.
                if (accessRight != null)
                {
                    obj.Id = accessRight.Id;

                    _context.AccessRights.Update(obj);
                }
                else
                {
                    _context.AccessRights.Add(obj);
                }

                _context.SaveChanges();

                return Json(obj);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // Access-right failures set no status code, so clients must check success.
                return Json(new { success = false });
            }
        }

        [Authorize]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult UpdateAccessRight(AccessRight obj)
        {
            try
            {

                var reportId = obj.ObjectId;

                Report report = Zenmeza.QuestionnaireStudioPro.ModelHelpers.ReportController.GetReport(_context.Reports, reportId);

                var userId = this.UserId;

                Folder folder = _context.Folders.FirstOrDefault(x => x.Id == report.FolderId);

                bool canShare = this.User.IsInRole("Administrators") || report.UserId == userId;

                if (!canShare)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Access denined!"]?.ToString() });
                }
                if (obj.CanRead || obj.CanUpdate || obj.CanDelete)
                {
                    obj.CanRead = obj.CanRead || obj.CanUpdate || obj.CanDelete;
                }
                else
                {
                    // Clearing every flag is treated as a removal. DeleteAccessRight repeats the
                    // permission check and returns its own JSON.
                    return DeleteAccessRight(obj);
                }
                // AsNoTracking keeps this copy out of the change tracker; a tracked copy with the
                // same key would make the later Update(obj) fail on a conflicting instance.
                var accessRight = _context.AccessRights.AsNoTracking().FirstOrDefault(x => x.Id == obj.Id);

                // Rejects an Id whose stored record belongs to a different report than
                // obj.ObjectId, since permission was checked only against obj.ObjectId.
                if (accessRight != null && accessRight.ObjectId != reportId)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Access denined!"]?.ToString() });
                }

                if (accessRight != null)
                {
                    _context.AccessRights.Update(obj);
                }
                else
                {
                    // With no stored record for that Id, the right is inserted as new.
                    _context.AccessRights.Add(obj);
                }

                _context.SaveChanges();

                return Json(obj);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return Json(new { success = false });
            }
        }

        [Authorize]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteAccessRight(AccessRight obj)
        {
            try
            {
                var reportId = obj.ObjectId;

                Report report = Zenmeza.QuestionnaireStudioPro.ModelHelpers.ReportController.GetReport(_context.Reports, reportId);

                var userId = this.UserId;

                Folder folder = _context.Folders.FirstOrDefault(x => x.Id == report.FolderId);

                bool canShare = this.User.IsInRole("Administrators") || report.UserId == userId;

                if (!canShare)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Access denined!"]?.ToString() });
                }

                // This is loaded untracked for the same reason as in UpdateAccessRight, so
                // Remove(obj) can attach the posted instance.
                var storedAccessRight = _context.AccessRights.AsNoTracking().FirstOrDefault(x => x.Id == obj.Id);

                // Rejects an Id whose stored record belongs to a different report than the one
                // whose permission was checked.
                if (storedAccessRight != null && storedAccessRight.ObjectId != reportId)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = Localizer["Access denined!"]?.ToString() });
                }

                // Remove attaches the posted obj, and EF deletes the row by its Id key; the other
                // posted fields do not affect which row goes.
                _context.AccessRights.Remove(obj);

                _context.SaveChanges();

                return Json(new { success = true, message = obj });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return Json(new { success = false });
            }
        }
    }
}
