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
			AnalyticsBasicController ss = this;

			try
			{
				Guid userId = ss.UserId;
				Report existingReport = ss._context.Reports.AsNoTracking().FirstOrDefault(aw => aw.Id == report.Id);
				bool isNewReport = existingReport == null;
				Guid ownerId = isNewReport ? report.UserId : existingReport.UserId;
				var folderId = isNewReport ? report.FolderId : existingReport.FolderId;
				Folder folder = ss._context.Folders.FirstOrDefault(strComparisonText => strComparisonText.Id == folderId);
				AccessRight access = ss._context.AccessRights.AsNoTracking().FirstOrDefault(aw => (aw.UserId == userId) && (aw.ObjectId == report.Id));
				bool success = ((ownerId == userId) && (ownerId == folder.UserId))
					|| ((access != null)
					&& (access.CanUpdate)) || ss.User.IsInRole(StringTable.bcoh(1874901));

				if (success)
				{
					report.Name = report.Name.Trim();

					bool isDuplicateExist = ss._context.Reports.AsNoTracking().Where(x => x.FolderId == report.FolderId && x.Id != report.Id).Any(strComparisonText => strComparisonText.Name.ToUpper() == report.Name.ToUpper());

					if (isDuplicateExist)
					{
						ss.Response.StatusCode = 500;
						return ss.Json(new ApiResult<bool, string>(false, ss.Localizer[StringTable.bcoh(1874851)]?.ToString()));
					}

					if (report.NameUrl != null)
					{
						bool isReportNameUrlExist = ss._context.Reports.Any(x => x.NameUrl == report.NameUrl && x.Id != report.Id);
						if (isReportNameUrlExist)
						{
							ss.Response.StatusCode = 500;
							return ss.Json(new ApiResult<bool, string>(false, ss.Localizer[StringTable.bcoh(1874829)]?.ToString()));
						}
					}

					report.LastModifiedByUserId = userId;
					if (isNewReport)
					{
						report.CreationDate = report.UpdateDate = DateTime.Now;
						report.SeoTitle = ss._context.ApplicationSettings.AsNoTracking().FirstOrDefault(x => x.SettingName == StringTable.bcoh(1868405))?.SettingValue;
						report.SeoDescription = ss._context.ApplicationSettings.AsNoTracking().FirstOrDefault(x => x.SettingName == StringTable.bcoh(1868366))?.SettingValue;
						report.SeoKeywords = ss._context.ApplicationSettings.AsNoTracking().FirstOrDefault(x => x.SettingName == StringTable.bcoh(1868326))?.SettingValue;
						ss._context.Reports.Add(report);
						ss._context.AccessRights.Add(new AccessRight()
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
						Report reportFromDB = ReportController.GetReport(ss._context.Reports, report.Id);
						report.FolderId = reportFromDB.FolderId;
						report.UserId = reportFromDB.UserId;
						report.UpdateDate = DateTime.Now;
						report.CreationDate = reportFromDB.CreationDate;
						report.VirtualPath = reportFromDB.VirtualPath;
						report.QuestionnaireId = reportFromDB.QuestionnaireId;
						report.ViewsCount = reportFromDB.ViewsCount;
						report.FilteringData = reportFromDB.FilteringData;
						report.LastAppliedVersion = reportFromDB.LastAppliedVersion;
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
						ss._context.Reports.Update(report);
						report.LastModifiedByUserName = UserName;
						report.UserName = GetUserName(report.UserId);
					}

					try
					{
						await ss._context.SaveChangesAsync();
					}
					catch (Exception exception)
					{
						Serilog.Log.Error(exception, exception.Message);
						Response.StatusCode = 500;
						return Json(new ApiResult<bool, string>(false, Localizer[StringTable.bcoh(1870963)]?.ToString()));
					}

					if (isNewReport)
					{
						ss.ReportFiles.CreateReportFile(report.Id, userId);
						Serilog.Log.Information(string.Format((string)ss.Localizer[StringTable.bcoh(1870939)], report.Name, folder.Name, UserName, GetQuestionnaireFullName(folder.QuestionnaireId)));
					}
					else
					{
						Serilog.Log.Information(string.Format((string)ss.Localizer[StringTable.bcoh(1870910)], report.Name, UserName, GetQuestionnaireFullName(folder.QuestionnaireId)));
					}

					report.CreationDate = DateTime.SpecifyKind(report.CreationDate, DateTimeKind.Local);

					return ss.Json(new ApiResult<bool, Report>(true, report));
				}

				Response.StatusCode = 500;
				return ss.Json(new ApiResult<bool, string>(false, isNewReport ? ss.Localizer[StringTable.bcoh(1880101)]?.ToString() : ss.Localizer[StringTable.bcoh(1881229)]?.ToString()));
			}
			catch (Exception exception)
			{
				Serilog.Log.Error(exception, exception.Message);
				return ss.Json(new ErrorPayload<bool>(false));
			}
		}
	}
}
