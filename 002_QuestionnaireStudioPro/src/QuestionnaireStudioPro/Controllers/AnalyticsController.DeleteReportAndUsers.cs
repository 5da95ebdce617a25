/*
 * Handles report deletion and user-name lookups for the analytics endpoints. DeleteReport loads
 * the report, lets the caller delete it when an access-right entry grants CanDelete, the caller
 * owns it, or the caller is an admin, then removes its files through reportFileManager before
 * removing the database row and its access rights. GetUserName and GetQuestionnaireFullName turn
 * ids into display text. GetUserNames maps a list of ids to display names, and GetApplicationUsers
 * searches users by the "q" query value, leaving out the caller and users already holding rights
 * on the object.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Serilog;
using static Microsoft.AspNetCore.Http.StatusCodes;
using Task = System.Threading.Tasks.Task;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController : Controller
    {
        [Route("/api/new-bi/delete-report")]
        [Authorize]
        [HttpPost]
        public IActionResult DeleteReport(Guid id)
        {
            try
            {
                // Loaded without tracking; Remove later attaches it in the Deleted state, so the
                // flag and name changes made on the denied path are never saved.
                var displayedReport = _context.Reports.AsNoTracking().FirstOrDefault(r => r.Id == id);
                if (displayedReport == null)
                {
                    // A missing report gets status 500 with success false, the same shape as the
                    // other failure responses.
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = "Report not found." });
                }

                var userId = UserId;
                var folder = _context.Folders.AsNoTracking().FirstOrDefault(f => f.Id == displayedReport.FolderId);
                bool userIsAdmin = User.IsInRole(AdminUserRole);

                var accessRights = AccessRightsController.GetAccessRights(_context.AccessRights, displayedReport.Id, userId);
                // Denied only when all three fail: no entry grants CanDelete, the caller is not
                // the owner, and the caller is not an admin. For example, a non-admin, non-owner
                // whose entries all have CanDelete false is denied.
                if (!(accessRights is not null && accessRights.Any(x => x.CanDelete)) &&
                    userId != displayedReport.UserId &&
                    !userIsAdmin)
                {
                    Response.StatusCode = 500;
                    // The report is filled with the caller's rights and names so it can be
                    // returned, and it is included in the response only when some entry grants
                    // CanRead; otherwise data is null.
                    displayedReport.CanRead = accessRights is not null && accessRights.Any(x => x.CanRead);
                    displayedReport.CanDelete = accessRights is not null && accessRights.Any(x => x.CanDelete);
                    displayedReport.CanUpdate = accessRights is not null && accessRights.Any(x => x.CanUpdate);
                    displayedReport.LastModifiedByUserName = GetUserName(displayedReport.UserId);
                    displayedReport.UserName = GetUserName(displayedReport.UserId);
                    // SpecifyKind relabels the stored dates as local time without converting them,
                    // which changes how they are serialized.
                    displayedReport.CreationDate = DateTime.SpecifyKind(displayedReport.CreationDate, DateTimeKind.Local);
                    displayedReport.UpdateDate = DateTime.SpecifyKind(displayedReport.UpdateDate, DateTimeKind.Local);
                    return Json(new
                    {
                        success = false,
                        message = "You do not have permissions to delete this report",
                        data = displayedReport.CanRead ? displayedReport : null
                    });
                }

                // The files are removed first, keyed by the owner's id rather than the caller's;
                // an exception here skips the database removal and goes to the catch.
                reportFileManager.DeleteVersionsFolder(displayedReport.Id, displayedReport.UserId);
                reportFileManager.DeleteReportFile(id, displayedReport.UserId);

                _context.Reports.Remove(displayedReport);
                AccessRightsController.DeleteAccessRights(_context.AccessRights, id);

                // One SaveChanges commits the staged report removal.
                _context.SaveChanges();

                return Json(new { success = true, message = "Updated Successfully.", deleted = "true" });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { success = false, message = "Delete failed." });
            }
        }

        private string GetUserName(Guid id)
        {
            // An empty owner id stands for a deleted user and gets the localized label.
            if (id == Guid.Empty)
            {
                return stringLocalizer["Deleted user"];
            }
            // User keys are strings, so the Guid is formatted with ToString to compare against
            // them.
            var user = _context.Users.FirstOrDefault(u => u.Id == id.ToString());

            if (user is not null)
            {
                return user.DisplayName;
            }

            return "User name not found";
        }

        [Route("/api/new-bi/get-usernames")]
        [Authorize]
        [HttpPost]
        public IActionResult GetUserNames([FromBody] List<string> userIds)
        {
            try
            {
                // Ids with no matching user are absent from the dictionary, and a null DisplayName
                // becomes "Not found".
                var users = _context.Users
                    .AsNoTracking()
                    .Where(u => userIds.Contains(u.Id))
                    .Select(u => new { u.Id, UserName = u.DisplayName ?? "Not found" })
                    .ToDictionary(u => u.Id, u => u.UserName);

                return Json(users);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return StatusCode(500, new
                {
                    success = false,
                    message = "Failed."
                });
            }
        }
        private string GetQuestionnaireFullName(Guid id)
        {
            if (id == Guid.Empty)
            {
                // An empty id gives a placeholder instead of a lookup.
                return "deleted or not linked";
            }
            else
            {
                var questionnaire = _context.Questionnaires.FirstOrDefault(r => r.Id == id);

                // Any Type other than "questionnaire" is labeled Feedback; for example, Type
                // "questionnaire" and Title "Intake" give "[Questionnaire]  Intake [ID: …]".
                var finalQName = questionnaire.Type == "questionnaire" ? "[Questionnaire]  " : "[Feedback]  ";

                return finalQName + questionnaire.Title + " [ID: " + questionnaire.Id + "]";
            }

        }

        [Route("api/new-bi/GetApplicationUsers")]
        [Authorize]
        [HttpGet]
        public IEnumerable<ApplicationUser> GetApplicationUsers(Guid objectId)
        {
            try
            {
                // Rights for the object are fetched without a user filter so that every user
                // already holding an entry can be excluded below.
                var accessRights = AccessRightsController.GetAccessRights(_context.AccessRights, objectId);

                // Upper-casing matches the normalized email and user name columns; an empty q
                // returns an empty list without querying.
                var filter = HttpContext.Request.Query["q"].ToString().ToUpper();

                if (string.IsNullOrEmpty(filter))
                {
                    return new List<ApplicationUser>();
                }
                // The text match and exclusion of the caller run in the database; after ToList,
                // the access-rights exclusion runs in memory because it builds a Guid from each
                // user's string id.
                return _context.Users
                    .Where(u => u.NormalizedEmail.Contains(filter) ||
                                  u.DisplayName.ToUpper().Contains(filter) ||
                                  u.NormalizedUserName.Contains(filter))
                    .Where(u => u.Id != UserId.ToString())
                    .Select(u => new ApplicationUser()
                    {
                        Email = u.Email,
                        UserName = u.UserName,
                        DisplayName = u.DisplayName,
                        Id = u.Id
                    })
                    .ToList()
                    .Where(u => accessRights == null ||
                                 !accessRights.Any(a => a.UserId == new Guid(u.Id)))
                    .ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // On any exception the caller gets no list, only null.
                return null;
            }
        }
    }
}
