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
                return _context.AccessRights.AsNoTracking()
                    .Where(x => x.ObjectId == objectId && x.UserId != Guid.Empty)
                    .Join(_context.Users, user => user.UserId.ToString(),
                    userRole => userRole.Id,
                    (user, userRole) =>
                    new AccessRight
                    {
                        Id = user.Id,
                        ObjectId = user.ObjectId,
                        UserId = user.UserId,
                        CanDelete = user.CanDelete,
                        CanRead = user.CanRead,
                        CanUpdate = user.CanUpdate,
                        ObjectType = user.ObjectType,
                        DisplayName = userRole.DisplayName,
                        UserName = userRole.UserName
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
                return _context.AccessRights.AsNoTracking()
                    .Where(x => x.ObjectId == objectId)
                    .Join(_context.Roles, role => role.RoleId.ToString(),
                    userRole => userRole.Id,
                    (role, userRole) =>
                    new AccessRight
                    {
                        RoleId = role.RoleId,
                        Id = role.Id,
                        ObjectId = role.ObjectId,
                        UserId = role.UserId,
                        CanDelete = role.CanDelete,
                        CanRead = role.CanRead,
                        CanUpdate = role.CanUpdate,
                        ObjectType = role.ObjectType,
                        UserName = role.UserName,
                        RoleName = userRole.Name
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
                var report = ReportController.GetReport(_context.Reports, Guid.Parse(reportId));

                if (report != null)
                {
                    var id = report.Id.ToString();
                    var folder = "";
                    if (report.NameUrl == null)
                    {
                        folder = report.Id.ToString();
                    }
                    else
                    {
                        folder = report.NameUrl;
                    }

                    var FilePath = Path.Combine(
                        hostingEnvironment.WebRootPath,
                        "Reports",
                        _context.Users.FirstOrDefault(u => u.Id == report.UserId.ToString()).Folder,
                        "Reports",
                        report.Id.ToString() + ".png");

                    return Json(new LinkResult<bool, string, string, string>(true, id, FilePath, folder));
                }
                return Json(new ApiResult<bool, string>(false, stringLocalizer["countUndefined"]?.ToString()));
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return Json(new ApiResult<bool, string>(false, stringLocalizer["countUndefined"]?.ToString()));
            }
        }
    }
}
