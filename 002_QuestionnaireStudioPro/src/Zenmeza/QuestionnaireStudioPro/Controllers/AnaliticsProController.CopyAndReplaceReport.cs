/*
 * Two report actions: CopyReport duplicates a report inside its own folder, and ReplaceReport
 * moves a report to another folder. Each loads the report by id and checks that the current user
 * has Author, Full or Analytic access on the questionnaire that owns the folder. It then changes
 * the report and saves through _context. Every rejection, including not found and access denied,
 * sets status 500 and returns an ApiResult with false and a localized message. Success returns
 * true with the report, and both actions log through Serilog.
 */
#nullable disable
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Zenmeza.QuestionnaireStudioPro.Controllers;

public partial class AnaliticsProController : Controller
{
    #region Report

    /// <summary>
    /// Creates a copy of report id in the same folder, with a new id, new dates, the caller as
    /// owner, a name made unique, the source's access rights and its .png image if one exists.
    /// </summary>
    [Authorize()]
    [HttpPost()]
    [ValidateAntiForgeryToken()]
    public JsonResult CopyReport(Guid id)
    {
        try
        {
            var report = ModelHelpers.ReportController.GetReport(_context.Reports, id);

            if (report == null)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return Json(new ApiResult<bool, string>(false, localizer["Report_ItemNotExist_Error"]?.ToString()));
            }

            var userId = UserId;
            // The folder is needed for its QuestionnaireId, which decides access and later which
            // author's file folder holds the image.
            var folder = _context.Folders.FirstOrDefault(e => e.Id == report.FolderId);

            var hasAccess = _context.QuestionnaireAuthors.Any(e =>
            e.QuestionnaireId == folder.QuestionnaireId
                       && e.UserId == userId.ToString()
                       && (e.AccessLevel == QuestionnaireAccessLevel.Author || e.AccessLevel == QuestionnaireAccessLevel.Full || e.AccessLevel == QuestionnaireAccessLevel.Analytic)
                       );
            if (!hasAccess)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return Json(new ApiResult<bool, string>(false, localizer["Folder_AccessDenied_Error"]?.ToString()));
            }

            // Keeps the source name for the log message, because report.Name is replaced below.
            var name = report.Name;

            // The loaded object is reused as the new row, so a fresh Guid makes it an insert
            // rather than an overwrite of the source.
            report.Id = Guid.NewGuid();
            report.CreationDate = report.UpdateDate = DateTime.Now;
            report.UserId = userId;
            report.LastModifiedByUserId = userId;

            // This is a prefix match within the folder. For "Sales" it also picks up "Sales (1)"
            // and "Sales Q2". The sorted list is what GenerateNewReportName receives to choose the
            // new name.
            var otherReports = _context.Reports.Where(e => e.FolderId == report.FolderId && e.Name.StartsWith(report.Name));
            var mergedList = otherReports.OrderBy(e => e.Name).ToList();
            report.Name = GenerateNewReportName(report.Name, mergedList);

            // The copy gets no NameUrl and keeps none of the source's.
            if (report.NameUrl != null)
            {
                report.NameUrl = null;
            }

            _context.Reports.Add(report);

            // Rights are loaded by the source id. They are then pointed at the new report, and Id
            // is reset to 0 so each is added as a new row.
            var accessRights = ModelHelpers.AccessRightsController.GetAccessRights(_context.AccessRights, id);
            foreach (var right in accessRights)
            {
                right.ObjectId = report.Id;
                right.Id = 0;
            }

            _context.AccessRights.AddRange(accessRights);

            // One SaveChanges stores the report and its rights together. The image copy below runs
            // after this, so a failure there still reaches the catch with the copy already saved.
            _context.SaveChanges();

            // The image lives under the user folder of the questionnaire's Author, whoever the
            // caller is.
            var questionnaireAuthor = _context.QuestionnaireAuthors.FirstOrDefault(e =>
                     e.QuestionnaireId == folder.QuestionnaireId
                        && e.AccessLevel == QuestionnaireAccessLevel.Author);

            var user = _context.Users.FirstOrDefault(e => e.Id == questionnaireAuthor.UserId);
            // Images are named after the report Guid, so the copy gets a file named after
            // report.Id.
            var oldFile = Path.Combine(hostingEnvironment.WebRootPath, Helper.FILES_FOLDER, user.Folder, Helper.MATERIALS_FOLDER, id.ToString() + ".png");
            var newFile = Path.Combine(hostingEnvironment.WebRootPath, Helper.FILES_FOLDER, user.Folder, Helper.MATERIALS_FOLDER, report.Id.ToString() + ".png");
            if (System.IO.File.Exists(oldFile))
            {
                System.IO.File.Copy(oldFile, newFile);
            }

            // These are set after SaveChanges, so they only fill the JSON response.
            report.UserName = UserName;
            report.LastModifiedByUserName = UserName;

            Serilog.Log.Information(string.Format(localizer["Log_CopyReport_Info"], name, report.Name, UserName, GetQuestionnaireFullName(folder.QuestionnaireId)));

            return Json(new ApiResult<bool, Report>(true, report));
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, ex.Message);

            Response.StatusCode = StatusCodes.Status500InternalServerError;
            return Json(new ApiResult<bool, string>(false, localizer["Common_DoActionFailed_Error"]?.ToString()));
        }
    }

    /// <summary>
    /// Moves report id into folderId. The caller needs access on both the source and the target
    /// questionnaire, and the target must not hold a report with the same name.
    /// </summary>
    [Authorize()]
    [HttpPost()]
    [ValidateAntiForgeryToken()]
    public JsonResult ReplaceReport(Guid id, Guid folderId)
    {
        try
        {
            var report = ModelHelpers.ReportController.GetReport(_context.Reports, id);
            if (report == null)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return Json(new ApiResult<bool, string>(false, localizer["Report_ItemNotExist_Error"]?.ToString()));
            }

            var userId = UserId;
            var sourceFolder = _context.Folders.FirstOrDefault(e => e.Id == report.FolderId);
            // This first check covers the questionnaire of the folder the report is in now.
            var hasAccess = _context.QuestionnaireAuthors.Any(e =>
            e.QuestionnaireId == sourceFolder.QuestionnaireId
                        && e.UserId == userId.ToString()
                        && (e.AccessLevel == QuestionnaireAccessLevel.Author || e.AccessLevel == QuestionnaireAccessLevel.Full || e.AccessLevel == QuestionnaireAccessLevel.Analytic)
                        );
            if (!hasAccess)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return Json(new ApiResult<bool, string>(false, localizer["Folder_AccessDenied_Error"]?.ToString()));
            }

            var folder = ModelHelpers.FolderController.GetFolder(_context.Folders, folderId, false);
            if (folder == null)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return Json(new ApiResult<bool, string>(false, localizer["Folder_ItemNotExist_Error"]?.ToString()));
            }

            // This second check covers the target folder's questionnaire, so moving between
            // questionnaires needs access on both.
            var hasTargetAccess = _context.QuestionnaireAuthors.Any(e =>
            e.QuestionnaireId == folder.QuestionnaireId
                        && e.UserId == userId.ToString()
                        && (e.AccessLevel == QuestionnaireAccessLevel.Author || e.AccessLevel == QuestionnaireAccessLevel.Full || e.AccessLevel == QuestionnaireAccessLevel.Analytic)
                        );
            if (!hasTargetAccess)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return Json(new ApiResult<bool, string>(false, localizer["Folder_AccessDenied_Error"]?.ToString()));
            }

            report.ParentId = folder.Id;
            report.UpdateDate = DateTime.Now;

            // The name check ignores case, so "Sales" in the target blocks "sales". It runs after
            // ParentId and UpdateDate are set, but a rejection returns before Update and
            // SaveChanges.
            var exist = _context.Reports.Any(e => e.FolderId == folderId && e.Name.ToLower() == report.Name.ToLower());
            if (exist)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return Json(new ApiResult<bool, string>(false, localizer["Report_NameExist_Error"]?.ToString()));
            }

            // Update marks the entity as modified, so the new ParentId and UpdateDate are written
            // by SaveChanges.
            _context.Reports.Update(report);

            _context.SaveChanges();

            // The log names both the source and the target folder, along with the source
            // questionnaire.
            Serilog.Log.Information(string.Format(localizer["Log_ReplaceReport_Info"], report.Name, sourceFolder.Name, folder.Name, UserName, GetQuestionnaireFullName(sourceFolder.QuestionnaireId)),
                                    true,
                                    this.HttpContext);

            return Json(new ApiResult<bool, Report>(true, report));
        }
        catch (Exception ex)
        {
            // The exception is logged, and the client gets only a generic localized message.
            Serilog.Log.Error(ex, ex.Message);

            Response.StatusCode = StatusCodes.Status500InternalServerError;
            return Json(new ApiResult<bool, string>(false, localizer["Common_DoActionFailed_Error"]?.ToString()));
        }
    }

    #endregion
}
