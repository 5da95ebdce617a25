/*
 * Creates or updates a report from a POST. A stored report with the same Id decides whether this
 * is a create or an update. The caller must pass a permission check, and the report's name and
 * NameUrl must not clash with other reports. Server-managed fields are then filled, changes are
 * saved, and the outcome is logged. Refusals and save failures set status 500 and return a
 * localized message in an ApiResult.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsBasicController : Controller
    {
		[HttpPost]
		public async Task<JsonResult> SaveReport(Report report)
		{
			try
			{
				Guid userId = UserId;
				Report existingReport = _context.Reports.AsNoTracking().FirstOrDefault(r => r.Id == report.Id);
				bool isNewReport = existingReport == null;
				// For an update, the owner and folder come from the stored row, so the permission
				// check ignores the posted UserId and FolderId.
				Guid ownerId = isNewReport ? report.UserId : existingReport.UserId;
				var folderId = isNewReport ? report.FolderId : existingReport.FolderId;
				Folder folder = _context.Folders.FirstOrDefault(f => f.Id == folderId);
				AccessRight access = _context.AccessRights.AsNoTracking().FirstOrDefault(right => (right.UserId == userId) && (right.ObjectId == report.Id));
				// Access is granted when the caller owns both the report and its folder, has an
				// access-right row for this report Id with CanUpdate, or is in the role named by
				// the string table entry.
				bool success = ((ownerId == userId) && (ownerId == folder.UserId))
					|| ((access != null)
					&& (access.CanUpdate)) || User.IsInRole(StringTable.bcoh(1874901));

				if (success)
				{
					report.Name = report.Name.Trim();

					// Names are compared upper-cased among other reports in the posted FolderId,
					// so "Sales" and "sales" clash; the report itself is excluded by Id.
					bool isDuplicateExist = _context.Reports.AsNoTracking().Where(x => x.FolderId == report.FolderId && x.Id != report.Id).Any(r => r.Name.ToUpper() == report.Name.ToUpper());

					if (isDuplicateExist)
					{
						Response.StatusCode = 500;
						return Json(new ApiResult<bool, string>(false, Localizer[StringTable.bcoh(1874851)]?.ToString()));
					}

					// A null NameUrl skips this check. New reports then get their Id as text, and
					// updates keep the stored value.
					if (report.NameUrl != null)
					{
						bool isReportNameUrlExist = _context.Reports.Any(x => x.NameUrl == report.NameUrl && x.Id != report.Id);
						if (isReportNameUrlExist)
						{
							Response.StatusCode = 500;
							return Json(new ApiResult<bool, string>(false, Localizer[StringTable.bcoh(1874829)]?.ToString()));
						}
					}

					report.LastModifiedByUserId = userId;
					if (isNewReport)
					{
						// Both dates get the same timestamp at creation.
						report.CreationDate = report.UpdateDate = DateTime.Now;
						// SEO fields are seeded from application settings; a missing setting
						// leaves its field null.
						report.SeoTitle = _context.ApplicationSettings.AsNoTracking().FirstOrDefault(x => x.SettingName == StringTable.bcoh(1868405))?.SettingValue;
						report.SeoDescription = _context.ApplicationSettings.AsNoTracking().FirstOrDefault(x => x.SettingName == StringTable.bcoh(1868366))?.SettingValue;
						report.SeoKeywords = _context.ApplicationSettings.AsNoTracking().FirstOrDefault(x => x.SettingName == StringTable.bcoh(1868326))?.SettingValue;
						_context.Reports.Add(report);
						// The creator gets a read, update and delete access right on the new
						// report.
						_context.AccessRights.Add(new AccessRight()
						{
							ObjectType = StringTable.bcoh(1870951),
							UserId = userId,
							ObjectId = report.Id,
							CanRead = true,
							CanDelete = true,
							CanUpdate = true
						});
						report.UserName = UserName;
						report.NameUrl = report.NameUrl ?? report.Id.ToString();
					}
					else
					{
						// Ownership, folder, dates, counters and filtering data are copied from
						// the stored report, overriding whatever was posted.
						Report reportFromDB = ReportController.GetReport(_context.Reports, report.Id);
						report.FolderId = reportFromDB.FolderId;
						report.UserId = reportFromDB.UserId;
						report.UpdateDate = DateTime.Now;
						report.CreationDate = reportFromDB.CreationDate;
						report.VirtualPath = reportFromDB.VirtualPath;
						report.QuestionnaireId = reportFromDB.QuestionnaireId;
						report.ViewsCount = reportFromDB.ViewsCount;
						report.FilteringData = reportFromDB.FilteringData;
						report.LastAppliedVersion = reportFromDB.LastAppliedVersion;
						// If any one SEO field is null, all three are replaced by stored values,
						// so a partial SEO edit is dropped.
						if (report.SeoDescription == null || report.SeoKeywords == null || report.SeoTitle == null)
						{
							report.SeoKeywords = reportFromDB.SeoKeywords;
							report.SeoTitle = reportFromDB.SeoTitle;
							report.SeoDescription = reportFromDB.SeoDescription;
						}
						if (report.Description == null)
						{
							report.Description = reportFromDB.Description;
						}
						if (report.NameUrl == null)
						{
							report.NameUrl = reportFromDB.NameUrl;
						}
						_context.Reports.Update(report);
						report.LastModifiedByUserName = UserName;
						report.UserName = GetUserName(report.UserId);
					}

					try
					{
						// A save failure gets its own message, unlike exceptions caught by the
						// outer handler.
						await _context.SaveChangesAsync();
					}
					catch (Exception exception)
					{
						Serilog.Log.Error(exception, exception.Message);
						Response.StatusCode = 500;
						return Json(new ApiResult<bool, string>(false, Localizer[StringTable.bcoh(1870963)]?.ToString()));
					}

					if (isNewReport)
					{
						// The report file is created only after a successful save, so it uses a
						// persisted Id.
						ReportFiles.CreateReportFile(report.Id, userId);
						Serilog.Log.Information(string.Format((string)Localizer[StringTable.bcoh(1870939)], report.Name, folder.Name, UserName, GetQuestionnaireFullName(folder.QuestionnaireId)));
					}
					else
					{
						Serilog.Log.Information(string.Format((string)Localizer[StringTable.bcoh(1870910)], report.Name, UserName, GetQuestionnaireFullName(folder.QuestionnaireId)));
					}

					// Marks CreationDate as local time before it is serialized in the response.
					report.CreationDate = DateTime.SpecifyKind(report.CreationDate, DateTimeKind.Local);

					return Json(new ApiResult<bool, Report>(true, report));
				}

				Response.StatusCode = 500;
				// The refusal message differs for create and update.
				return Json(new ApiResult<bool, string>(false, isNewReport ? Localizer[StringTable.bcoh(1880101)]?.ToString() : Localizer[StringTable.bcoh(1881229)]?.ToString()));
			}
			catch (Exception exception)
			{
				Serilog.Log.Error(exception, exception.Message);
				// Any other exception is logged and answered with an ErrorPayload carrying false,
				// without setting a status code.
				return Json(new ErrorPayload<bool>(false));
			}
		}
	}
}
