/*
 * Exposes endpoints under api/new-bi for managing access rights on reports: listing roles that
 * still lack a right on an object, and creating, updating or deleting AccessRight rows. Each write
 * endpoint loads the report named by the submitted ObjectId and lets the change through only for
 * administrators or the report's owner. It then writes through _context and commits with a single
 * SaveChanges. CanUpdate or CanDelete imply CanRead. A request with no flags set is echoed back
 * unsaved by create and turned into a delete by update. Exceptions are logged and answered with
 * success false, or null for the role list.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Microsoft.AspNetCore.Identity;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.Extensions.Localization;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController : Controller
    {
        #region New analytics
        [HttpGet]
        [Authorize]
        [Route("api/new-bi/GetApplicationRoles")]
        public List<ApplicationRole> GetApplicationRoles(Guid objectId)
        {
            try
            {
                // The query value is upper-cased so it can be matched against NormalizedName. For
                // example, "admin" becomes "ADMIN" and matches every role whose normalized name
                // contains that text.
                var roleType = this.HttpContext.Request.Query["roleType"].ToString().ToUpper();
                // Collects the roles that already hold a right on this object, skipping rows whose
                // RoleId is Guid.Empty. The ids are turned into strings because they are compared
                // with the string Id of Roles.
                List<string> addedRoleIds = _context.AccessRights.Where(x => x.ObjectId == objectId && x.RoleId != Guid.Empty).Select(x => x.RoleId.ToString()).ToList();
                return _context.Roles.Where(x => !addedRoleIds.Contains(x.Id) && x.NormalizedName.Contains(roleType)).ToList();
            }
            catch (Exception e)
            {
                // Callers get null rather than an empty list when the query fails.
                Log.Error(e, e.Message);
                return null;
            }
        }

        #region AccessRights
        [Route("api/new-bi/CreateAccessRight")]
        [Authorize]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult CreateAccessRight(AccessRight obj)
        {
            try
            {
                var reportId = obj.ObjectId;
                var report = ReportController.GetReport(_context.Reports, reportId);
                // The object type is always overwritten, whatever the client sent.
                obj.ObjectType = "NewBiReport";
                var userId = UserId;
                var containingFolder = _context.Folders.FirstOrDefault(x => x.Id == report.FolderId);
                // Only an administrator or the user recorded as the report's owner may change its
                // rights.
                var canEdit = this.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) || report.UserId == userId;
                if (!canEdit)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, error = stringLocalizer["You are not authorized to assign these permissions"]?.ToString() });
                }
                // Any write permission forces read on. For example, CanUpdate true with CanRead
                // false is stored with CanRead true. A right with all three flags false is
                // returned without being saved.
                if (obj.CanRead || obj.CanUpdate || obj.CanDelete)
                    obj.CanRead = obj.CanRead || obj.CanUpdate || obj.CanDelete;
                else
                    return Json(obj);
                // The existing row is searched only among this report's rights. An Id that belongs
                // to another object is therefore not found here and takes the Add branch.
                var originalValue = AccessRightsController.GetAccessRights(_context.AccessRights, reportId).FirstOrDefault(x => x.Id == obj.Id);
                if (originalValue != null)
                {
                    obj.Id = originalValue.Id;
                    _context.AccessRights.Update(obj);
                }
                else
                {
                    _context.AccessRights.Add(obj);
                }
                // The add or update is committed in this single call.
                _context.SaveChanges();
                return Json(obj);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return Json(new { success = false });
            }
        }

        [Route("api/new-bi/UpdateAccessRight")]
        [Authorize]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult UpdateAccessRight(AccessRight obj)
        {
            try
            {
                var reportId = obj.ObjectId;
                var report = ReportController.GetReport(_context.Reports, reportId);
                var userId = UserId;
                var containingFolder = _context.Folders.FirstOrDefault(x => x.Id == report.FolderId);
                var canEdit = this.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) || report.UserId == userId;
                if (!canEdit)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, error = stringLocalizer["You are not authorized to assign these permissions"]?.ToString() });
                }
                // All flags false means the right is being revoked, so it is handed to
                // DeleteAccessRight, which runs its own owner check again.
                if (obj.CanRead || obj.CanUpdate || obj.CanDelete)
                    obj.CanRead = obj.CanRead || obj.CanUpdate || obj.CanDelete;
                else
                    return DeleteAccessRight(obj);
                // Loading without tracking keeps this copy out of the context. Otherwise
                // Update(obj) would fail because another instance with the same key is already
                // tracked.
                var originalValue = _context.AccessRights.AsNoTracking().FirstOrDefault(x => x.Id == obj.Id);
                // An existing row may only be changed through the report it already belongs to.
                // This stops a right on another report being rewritten by submitting its Id.
                if (originalValue != null && originalValue.ObjectId != reportId)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, error = stringLocalizer["You are not authorized to assign these permissions"]?.ToString() });
                }
                if (originalValue != null)
                {
                    // Update marks every column of the submitted object as modified, so the
                    // client's full object replaces the stored row.
                    _context.AccessRights.Update(obj);
                }
                else
                {
                    _context.AccessRights.Add(obj);
                }
                _context.SaveChanges();
                return Json(obj);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return Json(new { success = false });
            }
        }

        [Route("api/new-bi/DeleteAccessRight")]
        [Authorize]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteAccessRight(AccessRight obj)
        {
            try
            {
                var reportId = obj.ObjectId;
                var report = ReportController.GetReport(_context.Reports, reportId);
                var userId = UserId;
                var containingFolder = _context.Folders.FirstOrDefault(x => x.Id == report.FolderId);
                var canEdit = this.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) || report.UserId == userId;
                if (!canEdit)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, error = stringLocalizer["You are not authorized to delete these permissions"]?.ToString() });
                }
                // Read without tracking so that the later Remove(obj) can attach the submitted
                // instance under the same key.
                var storedValue = _context.AccessRights.AsNoTracking().FirstOrDefault(x => x.Id == obj.Id);
                if (storedValue != null && storedValue.ObjectId != reportId)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, error = stringLocalizer["You are not authorized to delete these permissions"]?.ToString() });
                }
                // The submitted object is removed by its key. Its other fields are not compared
                // with the stored row.
                _context.AccessRights.Remove(obj);
                _context.SaveChanges();
                // The deleted object is echoed back alongside the success flag.
                return Json(new { success = true, obj });
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return Json(new { success = false });
            }
        }
        #endregion
        #endregion
    }
}
