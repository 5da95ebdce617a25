/*
 * Serves three authorized analytics endpoints: two GET actions list the access rights on one
 * object, joined to users or to roles, and one POST action resolves a report's id, link folder and
 * image path. Both listing queries filter AccessRights by object id, join on the string form of
 * UserId or RoleId, and project each match into a new AccessRight. Both then drop entries whose
 * UserId equals the controller's UserId. On an exception the error is logged through Serilog; the
 * listing actions then return null and the link action returns a failure result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Localization;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Filters;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Serilog;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController : Controller
    {
        [Route("api/new-bi/GetAccessRightsByUser")]
        [Authorize]
        [HttpGet]
        public IEnumerable<AccessRight> GetAccessRightsByUser(Guid objectId, string itemType)
        {
            try
            {
                // Rows with a Guid.Empty UserId are removed before the join. The join compares
                // UserId.ToString() with the user's string Id, and DisplayName and UserName are
                // taken from the joined user.
                return _context.AccessRights.AsNoTracking()
                    .Where(x => x.ObjectId == objectId && x.UserId != Guid.Empty)
                    .Join(_context.Users, right => right.UserId.ToString(),
                    user => user.Id,
                    (right, user) =>
                    new AccessRight
                    {
                        Id = right.Id,
                        ObjectId = right.ObjectId,
                        UserId = right.UserId,
                        CanDelete = right.CanDelete,
                        CanRead = right.CanRead,
                        CanUpdate = right.CanUpdate,
                        ObjectType = right.ObjectType,
                        DisplayName = user.DisplayName,
                        UserName = user.UserName
                    })
                    .Where(x => x.UserId != UserId);

            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return null;
            }
        }

        [Route("api/new-bi/GetAccessRightsByRole")]
        [Authorize]
        [HttpGet]
        public IEnumerable<AccessRight> GetAccessRightsByRole(Guid objectId, string itemType)
        {
            try
            {
                // This query has no Guid.Empty filter, so a right is returned only when its RoleId
                // string matches a role Id. UserName here comes from the right itself, not from a
                // user record.
                return _context.AccessRights.AsNoTracking()
                    .Where(x => x.ObjectId == objectId)
                    .Join(_context.Roles, right => right.RoleId.ToString(),
                    role => role.Id,
                    (right, role) =>
                    new AccessRight
                    {
                        RoleId = right.RoleId,
                        Id = right.Id,
                        ObjectId = right.ObjectId,
                        UserId = right.UserId,
                        CanDelete = right.CanDelete,
                        CanRead = right.CanRead,
                        CanUpdate = right.CanUpdate,
                        ObjectType = right.ObjectType,
                        UserName = right.UserName,
                        RoleName = role.Name
                    })
                    .Where(x => x.UserId != UserId);

            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return null;
            }
        }

        [Route("api/new-bi/GenerateLinks")]
        [Authorize]
        [HttpPost]
        [SuppresXFrameOptionFilter]
        public JsonResult GenerateLinks(string reportId)
        {
            try
            {
                // Guid.Parse throws on a malformed reportId, and the catch below turns that into a
                // 500 response.
                var report = ReportController.GetReport(_context.Reports, Guid.Parse(reportId));

                if (report != null)
                {
                    var id = report.Id.ToString();
                    var folder = "";
                    // The folder falls back to the report id. A NameUrl of "sales" gives folder
                    // "sales", while a null NameUrl gives the Guid string.
                    if (report.NameUrl == null)
                    {
                        folder = report.Id.ToString();
                    }
                    else
                    {
                        folder = report.NameUrl;
                    }

                    // Builds WebRootPath/Reports/<owner Folder>/Reports/<report id>.png. The owner
                    // is found by matching report.UserId as a string against the user Id.
                    var FilePath = Path.Combine(
                        hostingEnvironment.WebRootPath,
                        "Reports",
                        _context.Users.FirstOrDefault(u => u.Id == report.UserId.ToString()).Folder,
                        "Reports",
                        report.Id.ToString() + ".png");

                    // Fields are passed in this order: success flag, report id, physical image
                    // path, folder.
                    return Json(new LinkResult<bool, string, string, string>(true, id, FilePath, folder));
                }
                // When the report is not found, the response keeps the default status and carries
                // the localized "countUndefined" text.
                return Json(new ApiResult<bool, string>(false, stringLocalizer["countUndefined"]?.ToString()));
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                // Sets status 500 while the body keeps the same failure shape as the not-found
                // case.
                Response.StatusCode = 500;
                return Json(new ApiResult<bool, string>(false, stringLocalizer["countUndefined"]?.ToString()));
            }
        }
    }
}
