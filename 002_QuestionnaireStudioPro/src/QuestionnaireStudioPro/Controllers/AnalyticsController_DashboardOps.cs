/*
 * Copies a stored report for the current user. The report row, its access rights, its JSON file
 * and each of its versions with their files are duplicated under fresh ids, then written by one
 * SaveChanges call. CopyReport checks ownership or the administrator role, and the license report
 * limit, before it changes anything. It picks a free name in the same folder through
 * GenerateNewReportName. Any exception is logged and answered with status 500 and a generic
 * message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Data;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController
    {
        [Authorize]
        [HttpPost("/api/new-bi/copy")]
        [ValidateAntiForgeryToken]
        public JsonResult CopyReport(Guid id)
        {
            try
            {
                var report = ReportController.GetReport(_context.Reports, id);
                if (report == null)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = stringLocalizer["Report.NotFound"]?.ToString() });
                }

                // Loaded a second time so the source owner's UserId is still at hand after the
                // first entity is rewritten into the copy.
                var reportFrom = ReportController.GetReport(_context.Reports, id);
                var userGuid = UserId;
                var folderFrom = _context.Folders.FirstOrDefault(f => f.Id == report.FolderId);
                // Ownership is judged by the source report's own UserId, so only its owner or an
                // administrator gets past this point.
                bool hasRight = report.UserId == userGuid || User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR);
                if (!hasRight)
                {
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = "SomethingWrong" });
                }
                // This check runs only after the rights test passes, and its refusal leaves the
                // response status code unchanged.
                if (licenseValidator.IsReportsLimitReached(UserId.ToString()))
                    return Json(new { success = false, message = "Error.LicensedReportsLimitReached" });

                // Changing the Id turns the loaded entity into the copy; the Add below inserts it as a
                // new row, so the original stays as stored. The original id stays in the id parameter
                // for every later lookup.
                report.Id = Guid.NewGuid();
                report.CreationDate = report.UpdateDate = DateTime.Now;
                report.LastModifiedByUserId = userGuid;
                var currentReportName = report.Name;

                // Only reports in the same folder whose names begin with the source name can clash
                // with a numbered name, so the list is narrowed here before GenerateNewReportName
                // scans it in memory.
                var otherReports = _context.Reports.Where(r => r.FolderId == report.FolderId && r.Name.StartsWith(report.Name)).OrderBy(r => r.Name).ToList();
                report.Name = GenerateNewReportName(report.Name, otherReports);
                // The copy starts with no NameUrl, which keeps the source's value off the new row.
                if (report.NameUrl != null)
                {
                    report.NameUrl = null;
                }

                _context.Reports.Add(report);
                // The source's access rights are pointed at the copy, and Id is reset to 0 so they
                // are added as new rows instead of being treated as the existing ones.
                var accessRights = AccessRightsController.GetAccessRights(_context.AccessRights, id);
                for (int i = 0; i < accessRights.Count; i++)
                {
                    accessRights[i].ObjectId = report.Id;
                    accessRights[i].Id = 0;
                }
                _context.AccessRights.AddRange(accessRights);

                var user = _context.Users.FirstOrDefault(x => x.Id == reportFrom.UserId.ToString());
                var currentUser = _context.Users.FirstOrDefault(x => x.Id == UserId.ToString());

                // Both paths use the source owner's folder, so the new file lands beside the
                // original even when an administrator copies another user's report. File.Copy
                // throws if the target already exists or the source is missing, and that ends in
                // the catch below.
                var oldPath = Path.Combine(hostingEnvironment.WebRootPath, "files", user.Folder, "report", $"{id}.json");
                var newPath = Path.Combine(hostingEnvironment.WebRootPath, "files", user.Folder, "report", $"{report.Id}.json");

                System.IO.File.Copy(oldPath, newPath);


                var userFrom = _context.Users.FirstOrDefault(x => x.Id == reportFrom.UserId.ToString());

                var versionsFrom = _context.ReportVersions.Where(v => v.ReportId == id).ToList();
                foreach (var versionFrom in versionsFrom)
                {
                    // Each version gets a fresh id, the copier's id and the current time. Only
                    // Note and Applied carry over from the source version.
                    var newVersion = new ReportVersion()
                    {
                        Id = Guid.NewGuid(),
                        ReportId = report.Id,
                        Note = versionFrom.Note,
                        Applied = versionFrom.Applied,
                        CreationDate = DateTime.Now,
                        LastModificationDate = DateTime.Now,
                        CreationUserId = userGuid,
                        LastModificationUserId = userGuid
                    };
                    _context.ReportVersions.Add(newVersion);
                    // Version files are copied straight away, but version rows are written only by
                    // the SaveChanges at the end. If a later step throws, the copied files stay on
                    // disk with no rows pointing to them.
                    reportFileManager.CopyVersionFile(id, versionFrom.Id, report.Id, newVersion.Id, report.UserId);
                }
                // The returned report carries the copier's name in both name fields, while its
                // UserId still holds the source owner.
                report.UserName = UserName;
                report.LastModifiedByUserName = UserName;

                Serilog.Log.Information(string.Format("Log.CopiedReport", currentReportName, report.Name, UserName, GetQuestionnaireFullName(folderFrom.QuestionnaireId)));

                // This single call writes the report, its access rights and its versions together,
                // and the JSON returned includes the copy's new Id.
                _context.SaveChanges();
                return Json(new { success = true, report = report });
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { success = false, message = "SomethingWrong" });
            }

        }

        /// <summary>
        /// Follows the same numbering rule as GenerateNewReportName, applied to folder names.
        /// </summary>
        private string GenerateNewFolderName(string name, List<Folder> otherFolders)
        {
            var newName = name;
            int i = 1;
            while (otherFolders.Any(f => f.Name == newName))
            {
                newName = $"{name} ({(++i).ToString()})";
            }
            return newName;
        }

        /// <summary>
        /// Tries the plain name first, then numbered names from 2 upward. For example, with "Sales"
        /// and "Sales (2)" taken, the loop tests "Sales (2)" and returns "Sales (3)". The
        /// comparison is exact, so the loop stops at the first name not found in the list.
        /// </summary>
        private string GenerateNewReportName(string name, List<Report> otherReports)
        {
            var newName = name;
            int i = 1;
            while (otherReports.Any(r => r.Name == newName))
            {
                newName = $"{name} ({(++i).ToString()})";
            }
            return newName;
        }

    }
}
