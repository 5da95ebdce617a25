/*
 * Serves JSON endpoints for one report: the first returns the report's identifier, URL name and a
 * file path under the web root, and the other three create, update or delete AccessRight rows
 * whose ObjectId names a report. The three access-right actions share one permission gate: they
 * follow report to folder to questionnaire and require the current user to be an Author, Full or
 * Analytic author of that questionnaire. UpdateAccessRight hands off to DeleteAccessRight when
 * every permission flag is false. Each action catches exceptions, logs them and answers with
 * success = false.
 */
using System;
using System.IO;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers;

public partial class AnaliticsProController : Controller
{
    [Authorize]
    [HttpPost]
    [ValidateAntiForgeryToken]
    [SuppresXFrameOptionFilter]
    public JsonResult GenerateLinks(string reportId)
    {
        try
        {
            // Guid.Parse throws on a malformed reportId, so bad input lands in the catch block
            // below.
            var report = ReportController.GetReport(_context.Reports, Guid.Parse(reportId));
            if (report != null)
            {
                var reportIdentifier = report.Id.ToString();
                // A null NameUrl falls back to the report Id string; an empty NameUrl is kept as
                // it is.
                string reportName = "";
                if (report.NameUrl == null)
                {
                    reportName = report.Id.ToString();
                }
                else
                {
                    reportName = report.NameUrl;
                }

                // The path is the web root, then "Content", the owning user's Folder,
                // "ReportElements" and the report Id; e.g. root "/app/wwwroot" and Folder "u1"
                // give "/app/wwwroot/Content/u1/ReportElements/<id>". If no user matches, the null
                // result throws on .Folder and the catch block handles it.
                var publicPath = Path.Combine(hostingEnvironment.WebRootPath, "Content", _context.Users.FirstOrDefault(p => p.Id == report.UserId.ToString()).Folder, "ReportElements", report.Id.ToString());

                return Json(new
                {
                    success = true,
                    reportIdentifier = reportIdentifier,
                    publicPath = publicPath,
                    reportName = reportName
                });
            }

            // A missing report keeps the default status code and returns the localized
            // AccessDenied text.
            return Json(new
            {
                success = false,
                error = localizer["AccessDenied"]?.ToString()
            });
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            // Exceptions get status 500 but the same body as a missing report.
            Response.StatusCode = 500;

            return Json(new
            {
                success = false,
                error = localizer["AccessDenied"]?.ToString()
            });
        }
    }

    [Authorize]
    [HttpPost]
    [ValidateAntiForgeryToken]
    public JsonResult CreateAccessRight(AccessRight obj)
    {
        try
        {
            var reportId = obj.ObjectId;
            var report = ReportController.GetReport(_context.Reports, reportId);
            var userId = UserId;

            // The report's folder links it to a questionnaire, and the caller's rights on that
            // questionnaire decide access; authors are matched by comparing the string form of
            // UserId.
            var folder = _context.Folders.FirstOrDefault(p => p.Id == report.FolderId);

            if (!_context.QuestionnaireAuthors.Any(p => p.QuestionnaireId == folder.QuestionnaireId &&
                                                        p.UserId == userId.ToString() &&
                                                        (p.AccessLevel == QuestionnaireAccessLevel.Author ||
                                                         p.AccessLevel == QuestionnaireAccessLevel.Full ||
                                                         p.AccessLevel == QuestionnaireAccessLevel.Analytic)))
            {
                Response.StatusCode = 500;
                return Json(new
                {
                    success = false,
                    error = localizer["AccessDenied"]?.ToString()
                });
            }

            // With no flag set, nothing is stored and the request object is echoed back.
            if (!obj.CanRead && !obj.CanUpdate && !obj.CanDelete)
            {
                return Json(obj);
            }

            // Update or delete rights imply read; e.g. CanUpdate true and CanRead false is saved
            // with CanRead true.
            obj.CanRead = obj.CanRead || obj.CanUpdate || obj.CanDelete;

            // The upsert is keyed on (UserId, ObjectId): copying the existing Id into obj makes
            // Update overwrite that row instead of adding a second one.
            var exists = AccessRightsController.GetAccessRights(_context.AccessRights, reportId).FirstOrDefault(p => p.UserId == obj.UserId && p.ObjectId == obj.ObjectId);
            if (exists != null)
            {
                obj.Id = exists.Id;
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
            // This path leaves the status code unchanged, unlike the access-denied branches.
            Log.Error(e, e.Message);
            return Json(new
            {
                success = false
            });
        }
    }

    [Authorize]
    [HttpPost]
    [ValidateAntiForgeryToken]
    public JsonResult UpdateAccessRight(AccessRight obj)
    {
        try
        {
            // AsNoTracking keeps the loaded row out of the change tracker, so the later
            // Update(obj) with the same key does not clash with a tracked instance.
            var foundedRight = _context.AccessRights.AsNoTracking().FirstOrDefault(p => p.Id == obj.Id);
            // The permission check below uses obj.ObjectId only, so this refuses to move an
            // existing right to a different report.
            if (foundedRight != null && foundedRight.ObjectId != obj.ObjectId)
            {
                Response.StatusCode = 500;
                return Json(new
                {
                    success = false,
                    error = localizer["AccessDenied"]?.ToString()
                });
            }

            var reportId = obj.ObjectId;
            var report = ReportController.GetReport(_context.Reports, reportId);
            var userId = UserId;

            var folder = _context.Folders.FirstOrDefault(p => p.Id == report.FolderId);
            if (!_context.QuestionnaireAuthors.Any(p => p.QuestionnaireId == folder.QuestionnaireId &&
                                                        p.UserId == userId.ToString() &&
                                                        (p.AccessLevel == QuestionnaireAccessLevel.Author ||
                                                         p.AccessLevel == QuestionnaireAccessLevel.Full ||
                                                         p.AccessLevel == QuestionnaireAccessLevel.Analytic)))
            {
                Response.StatusCode = 500;
                return Json(new
                {
                    success = false,
                    error = localizer["AccessDenied"]?.ToString()
                });
            }

            if (!obj.CanRead && !obj.CanUpdate && !obj.CanDelete)
            {
                // Clearing every flag deletes the right; DeleteAccessRight repeats both checks and
                // returns its own shape, with success and accessRight.
                return DeleteAccessRight(obj);
            }

            obj.CanRead = obj.CanRead || obj.CanUpdate || obj.CanDelete;

            // When no row has obj.Id, the right is inserted as a new one.
            if (foundedRight != null)
            {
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
            return Json(new
            {
                success = false
            });
        }
    }

    [Authorize]
    [HttpPost]
    [ValidateAntiForgeryToken]
    public JsonResult DeleteAccessRight(AccessRight obj)
    {
        try
        {
            // This applies the same guard as in UpdateAccessRight: the stored row must belong to
            // the report named in the request.
            var storedRight = _context.AccessRights.AsNoTracking().FirstOrDefault(p => p.Id == obj.Id);
            if (storedRight != null && storedRight.ObjectId != obj.ObjectId)
            {
                Response.StatusCode = 500;
                return Json(new
                {
                    success = false,
                    error = localizer["AccessDenied"]?.ToString()
                });
            }

            var reportId = obj.ObjectId;
            var report = ReportController.GetReport(_context.Reports, reportId);
            var userId = UserId;

            var folder = _context.Folders.FirstOrDefault(p => p.Id == report.FolderId);
            if (!_context.QuestionnaireAuthors.Any(p => p.QuestionnaireId == folder.QuestionnaireId &&
                                                        p.UserId == userId.ToString() &&
                                                        (p.AccessLevel == QuestionnaireAccessLevel.Author ||
                                                         p.AccessLevel == QuestionnaireAccessLevel.Full ||
                                                         p.AccessLevel == QuestionnaireAccessLevel.Analytic)))
            {
                Response.StatusCode = 500;
                return Json(new
                {
                    success = false,
                    error = localizer["AccessDenied"]?.ToString()
                });
            }

            // Remove attaches the untracked obj by its key; if no row with that Id exists,
            // SaveChanges throws a concurrency exception, which the catch turns into success =
            // false.
            _context.AccessRights.Remove(obj);
            _context.SaveChanges();

            return Json(new
            {
                success = true,
                accessRight = obj
            });
        }
        catch (Exception e)
        {
            Log.Error(e, e.Message);
            return Json(new
            {
                success = false
            });
        }
    }
}
