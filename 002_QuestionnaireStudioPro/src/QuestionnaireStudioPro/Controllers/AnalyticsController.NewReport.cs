/*
 * Handles a POST that creates a report inside a folder. It checks the parent folder, the name and
 * link uniqueness, and the caller's report limit. It then saves the report row, creates the
 * report's content through the report file manager, grants the caller full access, and sends the
 * saved values back as JSON. The report is saved before the file step so its Id is available
 * there; the access right is saved in a second call.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Linq;

using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Session;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Authorization;

using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Microsoft.Extensions.Localization;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController : Controller
    {
        
        /// <summary>
        /// server action which creates new report
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> NewReport(FileManagerItem newReport)
        {
            // Guid.Parse throws when ParentId is not a GUID, so such input ends in an exception
            // rather than the BadRequest below.
            Folder parentFolder = _context.Folders.FirstOrDefault(q => q.Id == Guid.Parse(newReport.ParentId));

            if (parentFolder == null) return BadRequest("Parent folder not found");

            if (string.IsNullOrEmpty(newReport.Name)) return BadRequest("Report name is required");

            // No report id exists yet, so Guid.Empty is passed in that position; the name check is
            // scoped to this folder and the folder owner's UserId.
            if (ReportWithNameIsExists(parentFolder.Id, Guid.Empty, newReport.Name, parentFolder.UserId))
            {
                return BadRequest("Report with same name is already exists");
            }

            // The link check runs only when a NameUrl is given, so reports without a link never
            // collide here.
            if (!string.IsNullOrEmpty(newReport.NameUrl) && ReportWithReportLinkIsExists(newReport.NameUrl, Guid.Empty))
            {
                return BadRequest("Report with same nameUrl is already exists");
            }

            // The limit is checked for the calling user, while the new report is owned by the
            // folder's owner.
            if (licenseValidator.IsReportsLimitReached(UserId.ToString()))
            {
                return BadRequest("You have reached the limit of reports");
            }

            // VirtualPath joins folder path and name, e.g. "/root/sales" and "Q1" give
            // "/root/sales/Q1". Each SEO field is copied from its application setting, or left
            // null when that setting row is missing.
            Report newReportObj = new global::Zenmeza.QuestionnaireStudioPro.Models.Report
            {
                ParentId = Guid.Parse(newReport.ParentId),
                Name = newReport.Name,
                Description = newReport.Description,
                NameUrl = newReport.NameUrl,
                VirtualPath = parentFolder.VirtualPath + "/" + newReport.Name,
                UserId = parentFolder.UserId,
                LastModifiedByUserId = UserId,
                CreationDate = DateTime.Now,
                UpdateDate = DateTime.Now,
                SeoTitle = _context.ApplicationSettings.AsNoTracking().FirstOrDefault(q => q.SettingName == "SeoTitle")?.SettingValue,
                SeoDescription = _context.ApplicationSettings.AsNoTracking().FirstOrDefault(q => q.SettingName == "SeoDescription")?.SettingValue,
                SeoKeywords = _context.ApplicationSettings.AsNoTracking().FirstOrDefault(q => q.SettingName == "SeoKeywords")?.SettingValue
            };

            newReportObj = _context.Reports.Add(newReportObj).Entity;

            // Saving here sets newReportObj.Id and stores the row before the file manager receives
            // it.
            _context.SaveChanges();

            // The string comparison means only the exact all-zero GUID text selects
            // CreateReportFile; any other value goes through Guid.Parse.
            if (newReport.QuestionnaireId != Guid.Empty.ToString())
            {
                await this.reportFileManager.CreateQuestionnaireReport(Guid.Parse(newReport.QuestionnaireId), newReportObj);
            }
            else
                reportFileManager.CreateReportFile(newReportObj.Id, newReportObj.UserId);

            // The caller, who may differ from the owner, gets read, update and delete rights on
            // the new report.
            _context.AccessRights.Add(new AccessRight
            {
                ObjectType = "Report",
                UserId = UserId,
                ObjectId = newReportObj.Id,
                CanRead = true,
                CanDelete = true,
                CanUpdate = true
            });

            // This second save is separate from the first, so the report row and its file already
            // exist if it fails.
            await _context.SaveChangesAsync();


            // The response reuses the posted item, filled with server-assigned values so the
            // client can show the new entry directly.
            newReport.Id = newReportObj.Id.ToString();
            newReport.SeoTitle = newReportObj.SeoTitle;
            newReport.SeoKeywords = newReportObj.SeoKeywords;
            newReport.SeoDescription = newReportObj.SeoDescription;
            newReport.UserId = newReportObj.UserId.ToString();
            newReport.LastModifiedByUserId = newReportObj.LastModifiedByUserId.ToString();
            newReport.CreationDate = newReportObj.CreationDate;
            newReport.Modified = newReportObj.UpdateDate;

            return Json(newReport);
        }
    }
}
