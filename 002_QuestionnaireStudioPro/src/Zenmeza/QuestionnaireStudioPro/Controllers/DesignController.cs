/*
 * Serves the Stimulsoft web report designer: it loads report files into the designer, saves edited
 * reports or their versions back to disk, and manages one shared base template. Report metadata,
 * folders, questionnaire authors and access rights are read through a database context the
 * controller creates itself, while file paths come from ReportFileManager. Opening and saving both
 * pick a report's main file or a version file from the "vId" query value, so the designer must
 * pass the same "vId" to load and save one version. Most actions log exceptions and return an
 * empty result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Caching.Memory;
using System.IO;

using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Mvc;
using System.Reflection;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Microsoft.Extensions.Configuration;
using QuestionnaireStudioPro.Filters;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
	[GlobalErrorFilter]
	public class DesignController : Controller
	{
		/// <summary>
		/// Maps a report id, owner id and optional version id to file paths on disk; both the load
		/// and save paths go through it.
		/// </summary>
		private readonly ReportFileManager reportFileManager;
		private readonly IHostingEnvironment _env;
		private readonly IStringLocalizer _localizer;
		/// <summary>
		/// Created from ApplicationDbContextFactory in the constructor rather than injected, so
		/// this context lives as long as the controller instance.
		/// </summary>
		private ApplicationDbContext _context;
		private readonly IConfiguration _configuration;
		
		private IMemoryCache _cache;
		/// <summary>
		/// Built over the same memory cache; its SetApplicationSettings is called at the start of
		/// most actions to fill view settings.
		/// </summary>
		private AppSettingsService _appSettingsService;
		private readonly LicenseValidator _licenseValidator;
		private UserManager<ApplicationUser> _userManager;

		public DesignController(ReportFileManager reportFileManager, IApplicationLifetime appLifetime, UserManager<ApplicationUser> userManager, 
			IHostingEnvironment env, IMemoryCache mem, IStringLocalizerFactory factory, IConfiguration configuration, LicenseValidator licenseValidator)
		{
			// Only OutOfMemoryException is caught here: it is logged and the whole application is
			// asked to stop, and other exceptions propagate to the caller.
			try
			{
				this.reportFileManager = reportFileManager;
				_context = new ApplicationDbContextFactory().CreateDbContext();
				_userManager = userManager;
				_cache = mem;
				_env = env;
				_configuration = configuration;

				var type = typeof(AnaliticsProController);
				var assemblyName = new AssemblyName(type.GetTypeInfo().Assembly.FullName);
				// The localizer resource is looked up in the assembly that holds
				// AnaliticsProController, under the "Controllers.DesignController" base name.
				_localizer = factory.Create("Controllers.DesignController", assemblyName.Name);

				_appSettingsService = new AppSettingsService(mem);

				_licenseValidator = licenseValidator;
			}
			catch (OutOfMemoryException ex)
			{
				Log.Error(ex, ex.Message);
				appLifetime.StopApplication();
			}
		}

		/// <summary>
		/// Guid.Empty for anonymous requests; otherwise the Identity user id string is parsed,
		/// which throws if that id is not a Guid.
		/// </summary>
		private Guid UserId
		{
			get
			{
				if (!HttpContext.User.Identity.IsAuthenticated)
					return Guid.Empty;
				return new Guid(_userManager.GetUserId(HttpContext.User));
			}
		}

		/// <summary>
		/// Anonymous visitors get the localized "User" label instead of a name.
		/// </summary>
		private string UserName
		{
			get
			{
				if (!HttpContext.User.Identity.IsAuthenticated)
					return _localizer["User"];
				return _userManager.GetUserName(HttpContext.User);
			}
		}

		private string GetUserFolder(string userId)
		{
			string folder = _context.Users.AsNoTracking().FirstOrDefault(u => u.Id == userId).Folder;

			return folder;
		}

		private string GetQuestionnaireFullName(Guid id)
		{
			var questionnaire = _context.Questionnaires.AsNoTracking().FirstOrDefault(q => q.Id == id);
			// Research questionnaires are labelled "Study" and every other type "Vote", so a
			// research titled Pricing yields Study "Pricing" (localized).
			string type = questionnaire.Type == QuestionnaireTypes.Research ? _localizer["Study"] : _localizer["Vote"];

			return $"{type} \"{questionnaire.Title}\"";
		}

		/// <summary>
		/// Builds the comma-separated list stored in Report.FilteringData from the lines of a saved
		/// report file that mention answer or realization-variable fields; a missing path, missing
		/// file or any error gives an empty string.
		/// </summary>
		private string GetFilteringDataForReports(string pathToReport)
		{
			try
			{
				if (string.IsNullOrEmpty(pathToReport))
					return string.Empty;
				if (!System.IO.File.Exists(pathToReport))
					return string.Empty;
				var data = System.IO.File.ReadAllText(pathToReport);
				// Keeps lines naming the four filterable fields, then drops lines with IndexOf
				// calls or the language and visitor tables whose names contain the same prefixes;
				// Distinct removes repeated lines before normalizing.
				var rows = data
					.Split('\n')
					.Where(x => x.Contains("ANSWERS.FLEX_CODE") || x.Contains("ANSWERS.TEXT_ANSWER") || x.Contains("ANSWERS.NUMERIC_ANSWER") || x.Contains("REALIZATION_VARIABLES.REALIZATION_VARIABLE"))
					.Where(x => !x.Contains("IndexOf") && !x.Contains("ANSWERS.TEXT_ANSWERS_LANGS") && !x.Contains("ANSWERS.NUMERIC_ANSWERS_LANGS") && !x.Contains("QUESTIONNAIRE_ANSWERS_LANG_VISITOR"))
					.Distinct()
					.ToList();
				var fields = new List<string>();
				foreach (var row in rows)
				{
					// Uppercases the line and strips all but Latin and Cyrillic capitals, commas
					// and underscores, so a line "{ANSWERS.FLEX_CODE} == 5" becomes
					// "ANSWERSFLEX_CODE"; lines left empty are skipped.
					var f = System.Text.RegularExpressions.Regex.Replace(row.ToUpperInvariant(), @"[^A-ZА-Я,_]+", string.Empty)
						.Replace(":CDATA,", string.Empty)
						.Trim();
					if (!string.IsNullOrEmpty(f))
						fields.Add(f);
				}

				return string.Join(',', fields);
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return string.Empty;
			}
		}

		/// <summary>
		/// Loads a report into the designer; id may be the report Guid or its NameUrl, and access
		/// is checked before the file is read.
		/// </summary>
		public async Task<IActionResult> GetReport(string id)
		{
			_appSettingsService.SetApplicationSettings(this);

			try
			{
				// Определяем имя файла
				string pathToReport = string.Empty;
				Report report = null;

				if (Guid.TryParse(id, out Guid guid))
				{
					report = ReportController.GetReport(_context.Reports, new Guid(id));
				}
				// Falls back to NameUrl when id is not a Guid or no report has that Guid; an
				// unknown report redirects to the login page.
				if (report == null)
				{
					report = _context.Reports.FirstOrDefault(r => r.NameUrl == id);
					if (report is null)
					{
						Response.StatusCode = 500;
						return Redirect("/Login");
					}
				}

				var folder = _context.Folders.FirstOrDefault(f => f.Id == report.FolderId);

				var userId = UserId;
				// Authors with Author, Full or Analytic level on the folder's questionnaire, the
				// report owner and SysAdmins pass directly; anyone else needs grouped access
				// rights with CanUpdate, or gets 403.
				if (!_context.QuestionnaireAuthors.Any(qa => qa.QuestionnaireId == folder.QuestionnaireId &&
					qa.UserId == userId.ToString() && (qa.AccessLevel == QuestionnaireAccessLevel.Author || qa.AccessLevel == QuestionnaireAccessLevel.Full || qa.AccessLevel == QuestionnaireAccessLevel.Analytic))
						&& report.UserId != userId && !User.IsInRole("SysAdmins"))
				{
					var accessRights = AccessRightsController.GetGrouppedAccessRights(_context.AccessRights, report.Id, userId);
					if (accessRights is null || accessRights.CanUpdate is false)
						return StatusCode(403);
				}

				// Получаем номер версии
				Guid? versionId = null;
				// A valid Guid in "vId" opens that version's file instead of the main report file;
				// a missing or malformed value opens the main file.
				if (Guid.TryParse(Request.Query["vId"], out guid))
				{
					versionId = guid;
				}

				if (versionId != null)
				{
					pathToReport = reportFileManager.GetVersionFilePath(report.Id, (Guid)versionId, report.UserId);
				}
				else
				{
					pathToReport = reportFileManager.GetReportFilePath(report.Id, report.UserId);
				}

				if (!reportFileManager.FileExists(pathToReport))
					return NotFound("File not found");

				// Открываем файл
				var stiReport = new StiReport();
				stiReport.Load(pathToReport);
				// Hides the four filter fields' data relations in the designer dictionary so users
				// cannot browse them.
				stiReport.Dictionary.Restrictions.Add("{ANSWERS.FLEX_CODE}", StiDataType.DataRelation, StiRestrictionTypes.DenyShow);
				stiReport.Dictionary.Restrictions.Add("{ANSWERS.TEXT_ANSWER}", StiDataType.DataRelation, StiRestrictionTypes.DenyShow);
				stiReport.Dictionary.Restrictions.Add("{ANSWERS.NUMERIC_ANSWER}", StiDataType.DataRelation, StiRestrictionTypes.DenyShow);
				stiReport.Dictionary.Restrictions.Add("{REALIZATION_VARIABLES.REALIZATION_VARIABLE}", StiDataType.DataRelation, StiRestrictionTypes.DenyShow);
				// For a PostgreSQL design scheme the stored connection strings of the ANSWERS and
				// ADDITIONS databases are replaced with the configured query and web API
				// connections, so the report runs against this installation's databases.
				if (_configuration["DB_SCHEME:DESIGN"].ToLower().Contains("postgres"))
				{
					var dbANSWERS = stiReport.Dictionary.Databases["ANSWERS"] as StiPostgreSQLDatabase;
					var dbADDITIONS = stiReport.Dictionary.Databases["ADDITIONS"] as StiSqlDatabase;
					if (dbANSWERS is not null)
					{
						(stiReport.Dictionary.Databases["ANSWERS"] as StiPostgreSQLDatabase).ConnectionString = _configuration["DB_SCHEME:QUERY"];
					}
					if (dbADDITIONS is not null)
					{
						(stiReport.Dictionary.Databases["ADDITIONS"] as StiSqlDatabase).ConnectionString = _configuration["DB_SCHEME:WEB_API"];
					}
				}

				var connectionString = _configuration["DB_SCHEME:QUERY"];

				// When the questionnaire has no isolation record, the databases registered under
				// the field-name keys are pointed at the shared query connection; isolated
				// questionnaires keep the connection saved in the file.
				var isolation = await _context.QuestionnaireIsolations.FirstOrDefaultAsync(x => x.QuestionnaireId == folder.QuestionnaireId);
				var answersDatabase = stiReport.Dictionary.Databases["{ANSWERS.FLEX_CODE}"] as StiPostgreSQLDatabase;
				var additionsDatabase = stiReport.Dictionary.Databases["{ANSWERS.TEXT_ANSWER}"] as StiPostgreSQLDatabase;
				if (isolation is null && answersDatabase is not null)
				{
					(stiReport.Dictionary.Databases["{ANSWERS.FLEX_CODE}"] as StiPostgreSQLDatabase).ConnectionString = connectionString;
				}
				if (isolation is null && additionsDatabase is not null)
				{
					(stiReport.Dictionary.Databases["{ANSWERS.TEXT_ANSWER}"] as StiPostgreSQLDatabase).ConnectionString = connectionString;
				}

				// Устанавливаем переменные для фильтрации
				if (stiReport.Dictionary.Variables["UserId"] != null)
				{
					// Passes the current user id to reports that declare a UserId variable, so
					// their queries can filter by it.
					stiReport.Dictionary.Variables["UserId"].Value = UserId.ToString();
				}

				_context.SaveChanges();

				return StiNetCoreDesigner.GetReportResult(this, stiReport);
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		/// <summary>
		/// Returns null when no report matches id, including when id is not a Guid.
		/// </summary>
		[HttpGet]
		public string GetReportName(string id)
		{
			return _context.Reports.AsNoTracking().FirstOrDefault(s => s.Id.ToString() == id)?.Name;
		}

		/// <summary>
		/// Renders the designer page; the report id comes from the route path, and the constructor
		/// throws for a non-Guid value, ending in the catch below.
		/// </summary>
		[ReportAccessFilter("id", AccessType.Update)]
		[Route("/Designer/Report/{id}")]
		public async Task<IActionResult> Reports()
		{
			try
			{
				ViewData["LicenseIsActive"] = _licenseValidator.IsLicenseActive();
				_appSettingsService.SetApplicationSettings(this);

				var userId = UserId;
				var reportId = new Guid(Request.Path.Value.Replace("/Designer/Report/", ""));
				var report = ReportController.GetReport(_context.Reports, reportId);
				if (report is null)
				{
					return RedirectToAction("Analytics", "AnaliticsPro");
				}

				var folder = FolderController.GetFolder(_context.Folders, report.FolderId, false);
				// Same check as GetReport, written with numeric access levels 0, 1 and 4; users
				// failing it and the grouped-rights check are redirected to the Denied page with
				// the requested path.
				if (!_context.QuestionnaireAuthors.Any(qa => qa.QuestionnaireId == folder.QuestionnaireId &&
					qa.UserId == userId.ToString() && (qa.AccessLevel == 0 || (int)qa.AccessLevel == 1 || (int)qa.AccessLevel == 4))
						&& report.UserId != UserId)
				{
					if (!User.IsInRole("SysAdmins"))
					{
						var accessRights = AccessRightsController.GetGrouppedAccessRights(_context.AccessRights, reportId, userId);

						if (accessRights is null || accessRights.CanUpdate is false)
							return RedirectToAction("Denied", "AnaliticsPro", new
							{
								path = Request.Path
							});
					}
				}

				// The report's SeoTitle becomes the page title only when the EnableOwnTitle
				// setting holds exactly "True".
				ViewData[QuestionnaireStudioPro.Admin.Models.Constants.TitleParameterName] =
				(_context.ApplicationSettings.FirstOrDefault(s => s.SettingName == "EnableOwnTitle")?.SettingValue == bool.TrueString
				? report.SeoTitle
				: null);
				ViewData["ReportName"] = report.Name;

				_context.SaveChanges();

				return View();
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		[Authorize("Admins")]
		public async Task<IActionResult> EditTemplate()
		{
			try
			{
				ViewData["LicenseIsActive"] = _licenseValidator.IsLicenseActive();
				_appSettingsService.SetApplicationSettings(this);

				return View();
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		/// <summary>
		/// Opens the base template from App_data/Examples in the designer for administrators.
		/// </summary>
		[Authorize("Admins")]
		public async Task<IActionResult> GetReportTemplate()
		{
			_appSettingsService.SetApplicationSettings(this);

			try
			{
				var pathToReport = Path.Combine(_env.WebRootPath, "App_data", "Examples", "Base_template.mrt");
				var stiReport = new StiReport();
				stiReport.Load(pathToReport);

				return StiNetCoreDesigner.GetReportResult(this, stiReport);

			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		/// <summary>
		/// Copies the Examples base template over the AdminTemplates copy, overwriting it as UTF-8;
		/// errors are only logged and the request still ends normally.
		/// </summary>
		[Authorize("Admins")]
		[HttpPost]
		public async Task RestoreTemplate()
		{
			try
			{
				string pathToReport = System.IO.Path.Combine(_env.WebRootPath, "App_data", "Examples", "Base_template.mrt");
				string pathToTemplateFile = System.IO.Path.Combine(_env.WebRootPath, "App_data", "AdminTemplates", "Base_template.mrt");
				var data = System.IO.File.ReadAllText(pathToReport);
				using (var sw = new StreamWriter(pathToTemplateFile, false, System.Text.Encoding.UTF8))
				{
					await sw.WriteAsync(data);
				}

			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
			}
		}

		public IActionResult DesignerEventTemplate()
		{
			try
			{
				return StiNetCoreDesigner.DesignerEventResult(this);
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		/// <summary>
		/// Writes the designer's edited report over the Examples base template, which is the same
		/// file GetReportTemplate loads and RestoreTemplate copies from.
		/// </summary>
		[Authorize("Admins")]
		public async Task<IActionResult> SaveReportTemplate()
		{
			try
			{
				var report = StiNetCoreDesigner.GetReportObject(this);
				string pathToFile = System.IO.Path.Combine(_env.WebRootPath, "App_data", "Examples", "Base_template.mrt");
				report.Save(pathToFile);

				return StiNetCoreDesigner.SaveReportResult(this);
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		/// <summary>
		/// Saves the designer's report to the version file when "vId" is given, otherwise to the
		/// main file, then updates report and version metadata in one SaveChangesAsync.
		/// </summary>
		[ReportAccessFilter("id", AccessType.Update)]
		public async Task<IActionResult> SaveReport(string id)
		{
			try
			{
				var report = _context.Reports.FirstOrDefault(r => r.Id.ToString() == id);

				Guid? versionId = null;
				if (Guid.TryParse(Request.Query["vId"], out Guid guid))
				{
					versionId = guid;
				}

				// Открываем по умолчанию необходимый отчет
				var stiReport = StiNetCoreDesigner.GetReportObject(this);

				if (versionId is not null)
				{
					// The version must belong to this report; a version id from another report
					// yields 404 before anything is written.
					var version = await _context.ReportVersions.FirstOrDefaultAsync(x => x.Id == versionId.Value && x.ReportId == report.Id);
					if (version is null)
					{
						return NotFound("Version not found");
					}
					// Сохраняем файл на сервере и открываем на следующее редактирование
					var pathTo = reportFileManager.GetVersionFilePath(report.Id, (Guid)versionId, report.UserId);
					stiReport.Save(pathTo);
					Log.Information("Saved document:" + pathTo);
					// обновляем информацию о версии
					if (version.Applied)
					{
						// Editing the applied version keeps the report's LastAppliedVersion in
						// step with that version's note.
						report.LastAppliedVersion = version.Note;
					}
					version.LastModificationDate = DateTime.Now;
					version.LastModificationUserId = UserId;
					_context.ReportVersions.Update(version);
				}
				else
				{
					// Сохраняем файл на сервере и открываем на следующее редактирование
					var pathTo = reportFileManager.GetReportFilePath(report.Id, report.UserId);
					stiReport.Save(pathTo);
					Log.Information("Saved document:" + pathTo);

					// Удаляем версию из списка примененных
					var currentVersion = await _context.ReportVersions.FirstOrDefaultAsync(x => x.ReportId == report.Id && x.Applied);
					// Saving the main file makes it differ from any applied version, so that
					// version loses its Applied flag.
					if (currentVersion is not null)
					{
						currentVersion.Applied = false;
					}
				}

				// Recomputes FilteringData from the file just written, picking the same version or
				// main path used for the save.
				report.FilteringData = GetFilteringDataForReports(versionId is not null ?
						reportFileManager.GetVersionFilePath(report.Id, (Guid)versionId, report.UserId) :
						reportFileManager.GetReportFilePath(report.Id, report.UserId));
				report.UpdateDate = DateTime.Now;
				report.LastModifiedByUserId = UserId;
				_context.Reports.Update(report);
				await _context.SaveChangesAsync();


				return StiNetCoreDesigner.SaveReportResult(this);
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		public IActionResult PreviewReport()
		{
			try
			{
				var report = StiNetCoreDesigner.GetActionReportObject(this);
				return StiNetCoreDesigner.PreviewReportResult(this, report);
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		/// <summary>
		/// Handles the designer's client-side events for a report under the same update-access
		/// filter as saving.
		/// </summary>
		[ReportAccessFilter("id", AccessType.Update)]
		public IActionResult DesignerEvent()
		{
			try
			{
				return StiNetCoreDesigner.DesignerEventResult(this);
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		public IActionResult ExitDesigner(string id)
		{
			try
			{
				// Resolves report, then folder, then questionnaire id; a missing report or folder
				// throws and is logged by the catch.
				var questionnaireId = _context.Folders
					.AsNoTracking()
					.FirstOrDefault(f =>
						f.Id == _context.Reports
						.AsNoTracking()
						.FirstOrDefault(x => 
							x.Id == new Guid(id))
						.FolderId)
					.QuestionnaireId
					.ToString();

				// Folders with an empty questionnaire id go back to the top folder list, others to
				// that questionnaire's folder page.
				if (questionnaireId == Guid.Empty.ToString())
				{
					return LocalRedirect("/Folders");
				}
				else
				{
					return LocalRedirect("/Folders/" + questionnaireId);
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}
	}
}
