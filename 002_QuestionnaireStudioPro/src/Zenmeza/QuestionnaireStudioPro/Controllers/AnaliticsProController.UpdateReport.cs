/*
 * Creates or updates a report from posted data and answers with a JSON result. A zero Id marks a
 * new report; for an existing report, the stored copy supplies the folder and the fields the
 * client may not change. The caller needs access level 0, 1 or 4 on the folder's questionnaire or,
 * for an existing report only, update rights on that report. Names must be unique within the
 * folder and URL names across reports; after a successful save, a new report also gets a
 * questionnaire report file, and each outcome is logged.
 */
#region Using directives

using System;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Serilog;
#endregion

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AnaliticsProController : Controller
    {
        public async Task<JsonResult> UpdateReport(Report report)
        {
            try
            {
                bool isNewReport = report.Id == Guid.Empty;
                var preReport = isNewReport ? null : ReportController.GetReport(_context.Reports, report.Id);
                // The stored folder overrides the posted one, so this call never moves an existing
                // report.
                if (preReport != null)
                    report.FolderId = preReport.FolderId;
                // If no folder matches, folder is null and reading folder.QuestionnaireId in the
                // next query throws, which the outer catch turns into result false.
                var folder = _context.Folders.FirstOrDefault(a => a.Id == report.FolderId);
                Guid userId = UserId;
                // The access levels are compared as raw integers.
                if (!_context.QuestionnaireAuthors.Any(a => a.QuestionnaireId == folder.QuestionnaireId && a.UserId == userId.ToString() && ((int)a.AccessLevel == 0 || (int)a.AccessLevel == 1 || (int)a.AccessLevel == 4)))
                {
                    // Without questionnaire-level rights, a new report is rejected outright, while
                    // an existing one falls back to its own access rights.
                    if (isNewReport)
                    {
                        Response.StatusCode = 500;
                        return Json(new { result = false, message = localizer["You need to choose a report"]?.ToString() });
                    }
                    else
                    {
                        var grouppedRights = AccessRightsController.GetGrouppedAccessRights(_context.AccessRights, report.Id, userId);
                        // Only an explicit true passes, so a null rights group is rejected too.
                        if (grouppedRights?.CanUpdate != true)
                        {
                            Response.StatusCode = 500;
                            return Json(new { result = false, message = localizer["You have no rights to perform this action"]?.ToString() });
                        }
                    }
                }
                // Trimming before the duplicate check makes "Sales " collide with an existing
                // "Sales"; a null Name throws here.
                report.Name = report.Name.Trim();
                // Case-insensitive through ToLower: a new report is checked against every report
                // in the folder, an existing one against all but itself.
                if (_context.Reports.Any(a => a.FolderId == report.FolderId && (isNewReport ? true : a.Id != report.Id) && a.Name.ToLower() == report.Name.ToLower()))
                {
                    Response.StatusCode = 500;
                    return Json(new { result = false, message = localizer["There is already an item with the same name in the main folder"]?.ToString() });
                }
                if (report.NameUrl != null)
                {
                    if (_context.Reports.Any(a => a.NameUrl == report.NameUrl && a.Id != report.Id))
                    {
                        Response.StatusCode = 500;
                        return Json(new { result = false, message = localizer["There is already an item with the same URL name"]?.ToString() });
                    }
                }
                report.LastModifiedByUserId = userId;
                if (isNewReport)
                {
                    // Both dates receive the same timestamp.
                    report.CreationDate = report.UpdateDate = DateTime.Now;
                    // Each SEO field starts from its application setting, or null when the setting
                    // is absent.
                    report.SeoTitle = _context.ApplicationSettings.AsNoTracking().FirstOrDefault(a => a.SettingName == "SeoTitleStructure")?.SettingValue;
                    report.SeoDescription = _context.ApplicationSettings.AsNoTracking().FirstOrDefault(a => a.SettingName == "SeoDescriptionStructure")?.SettingValue;
                    report.SeoKeywords = _context.ApplicationSettings.AsNoTracking().FirstOrDefault(a => a.SettingName == "SeoKeywordsStructure")?.SettingValue;
                    _context.Reports.Add(report);
                    // This runs after Add, so the Id that EF Core generated for the Guid key
                    // serves as the default URL name.
                    report.NameUrl = report.NameUrl ?? report.Id.ToString();
                    report.UserName = UserName;
                }
                else
                {
                    // Server-owned fields are copied from the stored report, so posted values for
                    // them are ignored.
                    report.FolderId = preReport.FolderId;
                    report.UserId = preReport.UserId;
                    report.UpdateDate = DateTime.Now;
                    report.CreationDate = preReport.CreationDate;
                    report.VirtualPath = preReport.VirtualPath;
                    report.QuestionnaireId = preReport.QuestionnaireId;
                    report.ViewsCount = preReport.ViewsCount;
                    report.FilteringData = preReport.FilteringData;
                    report.LastAppliedVersion = preReport.LastAppliedVersion;

                    // If any one of the three SEO fields is missing, all three revert to their
                    // stored values.
                    if (report.SeoDescription == null || report.SeoKeywords == null || report.SeoTitle == null)
                    {
                        report.SeoKeywords = preReport.SeoKeywords;
                        report.SeoTitle = preReport.SeoTitle;
                        report.SeoDescription = preReport.SeoDescription;
                    }
                    // A missing Description also restores the stored NameUrl.
                    if (report.Description == null)
                    {
                        report.Description = preReport.Description;
                        report.NameUrl = preReport.NameUrl;
                    }
                    // Update marks the whole entity modified, so every value set above is written.
                    _context.Reports.Update(report);
                    report.LastModifiedByUserName = UserName;
                    report.UserName = GetUserName(report.UserId);
                }
                try
                {
                    // The save failure gets its own catch so the client receives a localized
                    // message with status 500.
                    _context.SaveChanges();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                    Response.StatusCode = 500;
                    return Json(new { result = false, message = localizer["Some error occured while trying to save your data on our side. The error was automatically registered and reported to customer support team."]?.ToString() });
                }
                if (isNewReport)
                {
                    // The report file is created only once the row has been saved.
                    await reportFileManager.CreateQuestionnaireReport(folder.QuestionnaireId, report);
                    Log.Information(string.Format(localizer["The item {0} was created to the folder {1} by the user {2} in the questionnaire {3} via smart report"], report.Name, folder.Name, UserName, GetQuestionnaireFullName(folder.QuestionnaireId)));
                }
                else
                    Log.Information(string.Format(localizer["The item {0} was update by the user {1} in the questionnaire {2} via smart report"], report.Name, UserName, GetQuestionnaireFullName(folder.QuestionnaireId)));
                // Marking the date as local time controls how the JSON serializer writes it.
                report.CreationDate = DateTime.SpecifyKind(report.CreationDate, DateTimeKind.Local);
                return Json(new { result = true, report = report });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // This path leaves the status code as it is and sends no message.
                return Json(new { result = false });
            }
        }
    }
}
