using System;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AnaliticsProController : Controller
    {
        /// <summary>
        /// Id of the current user, Guid.Empty for a guest.
        /// </summary>
        private Guid UserId => _userId;

        /// <summary>
        /// Name of the current user.
        /// </summary>
        private string UserName => _userName;

        /// <summary>
        /// Deletes a folder of a questionnaire's analytics with the reports in it (their access
        /// rights and files too). Only an author of the questionnaire with Author, Full or
        /// Analytic level, or the folder's owner, may do it; a folder that still holds reports is
        /// deleted only when the caller confirms it with hasChilds.
        /// </summary>
        private JsonResult DeleteFolder(Guid id, bool hasChilds)
        {
            try
            {
                var folder = _context.Folders.AsNoTracking().FirstOrDefault(f => f.Id == id);
                if (folder == null)
                {
                    Response.StatusCode = StatusCodes.Status500InternalServerError;
                    return Json(new { success = false, message = localizer["FindingItemFailedErrorMessage"]?.ToString() });
                }

                var userId = UserId;
                var isAuthor = folder.UserId == userId || _context.QuestionnaireAuthors.Any(a => a.QuestionnaireId == folder.QuestionnaireId && a.UserId == userId.ToString()
                    && (a.AccessLevel == QuestionnaireAccessLevel.Author || a.AccessLevel == QuestionnaireAccessLevel.Full || a.AccessLevel == QuestionnaireAccessLevel.Analytic));
                if (!isAuthor)
                {
                    Response.StatusCode = StatusCodes.Status500InternalServerError;
                    folder.HasChilds = hasChilds;
                    return Json(new { success = false, message = localizer["You are not authorized to delete folder."]?.ToString(), data = folder });
                }

                var reports = _context.Reports.Where(r => r.FolderId == id).ToList();
                if (reports.Count > 0 && !hasChilds)
                {
                    Response.StatusCode = StatusCodes.Status500InternalServerError;
                    folder.HasChilds = true;
                    return Json(new { success = false, message = localizer["The folder is not empty."]?.ToString(), data = folder });
                }

                foreach (var report in reports)
                {
                    AccessRightsController.DeleteAccessRights(_context.AccessRights, report.Id);
                    reportFileManager.DeleteReportFile(report.Id, report.UserId);
                    _context.Reports.Remove(report);
                }

                _context.Folders.Remove(folder);
                _context.SaveChanges();

                Log.Information($"Folder function: DeleteFolder -> with name: {folder.Name}, Deleted by {UserName}, questionnaire name: {GetQuestionnaireFullName(folder.QuestionnaireId)}");
                return Json(new { success = true, message = "Success" });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return Json(new { success = false, message = localizer["DeletingItemFailedMessage"]?.ToString() });
            }
        }
    }
}
