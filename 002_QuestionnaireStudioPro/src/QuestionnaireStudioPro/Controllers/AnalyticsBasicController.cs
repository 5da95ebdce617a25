/*
 * Serves the folder and report editing endpoints of an analytics area. Two GET actions build a
 * folder or report model for a partial edit view, and two anti-forgery-protected actions save or
 * delete folders. Each action reads the signed-in user through the UserId and UserName properties,
 * and GetUserName turns stored user ids into display names before entities are sent back. The
 * constructor creates its own database context rather than receiving one, every action works on
 * that single context, and an action calls SaveChanges at most once. Failures are logged with
 * Serilog and end in an empty result or a JSON object whose Success is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using System.Text.RegularExpressions;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.Scheduling;
using Microsoft.Extensions.Caching.Memory;
using System.Reflection;
using QuestionnaireStudioPro.Services.AppSettings;
using Serilog;

namespace QuestionnaireStudioPro.Controllers
{
    [SuppresXFrameOptionFilter]
    [GlobalErrorFilter]
    public partial class AnalyticsBasicController : Controller
    {
        /// <summary>
        /// Built by ApplicationDbContextFactory in the constructor, not injected, and shared by
        /// every action of this controller instance.
        /// </summary>
        private readonly ApplicationDbContext _context;
        private readonly UserManager<ApplicationUser> userManager;
        private readonly IStringLocalizer Localizer;
        private readonly IHostingEnvironment hostingEnvironment;
        private readonly ReportFileManager ReportFiles;
        private readonly JobsManager jobsManager;

        /// <summary>
        /// Wraps the injected memory cache; both GET actions call SetApplicationSettings with this
        /// controller before building their view.
        /// </summary>
        AppSettingsService _appSettingsService;
        private readonly Zenmeza.QuestionnaireStudioPro.Services.License.LicenseValidator licenseValidator;
        IMemoryCache _cache;

        /// <summary>
        /// Only OutOfMemoryException is caught: it is logged and the application is asked to stop,
        /// and fields not yet assigned stay null. Any other exception propagates out of the
        /// constructor.
        /// </summary>
        public AnalyticsBasicController(
            IApplicationLifetime appLifetime,
            UserManager<ApplicationUser> userManager,
            IHostingEnvironment env,
            IMemoryCache mem,
            IStringLocalizerFactory factory,
            ReportFileManager reportFileManager,
            JobsManager jobsManager,
            Zenmeza.QuestionnaireStudioPro.Services.License.LicenseValidator licenseValidator
            )
        {
            try
            {
                var factoryDb = new ApplicationDbContextFactory();
                _context = factoryDb.CreateDbContext(null);

                this.userManager = userManager;
                hostingEnvironment = env;
                _cache = mem;

                // The localizer uses the shared resource file with the simple name of this
                // controller's assembly as location, so keys such as "copy" or
                // "msgFolderAlreadyExists" resolve from that resource set.
                var type = typeof(AnalyticsBasicController);
                var assemblyName = new AssemblyName(type.GetTypeInfo().Assembly.FullName);
                Localizer = factory.Create(Constants.RESOURCES_FILE_NAME, assemblyName.Name);

                this.licenseValidator = licenseValidator;

                _appSettingsService = new AppSettingsService(mem);

                ReportFiles = reportFileManager;

                this.jobsManager = jobsManager;
            }
            catch (OutOfMemoryException ex)
            {
                Log.Error(ex, ex.Message);
                appLifetime.StopApplication();
            }
        }

        #region Properties & Methods

        /// <summary>
        /// Anonymous requests get Guid.Empty; otherwise the Identity user id string is parsed, so
        /// an id that is not a Guid throws FormatException.
        /// </summary>
        private Guid UserId
        {
            get
            {
                if (!HttpContext.User.Identity.IsAuthenticated)
                {
                    return Guid.Empty;
                }

                return new Guid(userManager.GetUserId(HttpContext.User));
            }
        }
        private string UserName
        {
            get
            {
                if (!HttpContext.User.Identity.IsAuthenticated)
                {
                    return (string)Localizer[Constants.ANONYMOUS_USER_NAME];
                }

                return userManager.GetUserName(HttpContext.User);
            }
        }

        /// <summary>
        /// Returns the name unchanged when no report in otherReports has it; otherwise appends the
        /// localized "copy" word and a counter starting at 2. With "Sales" and "Sales copy 2"
        /// taken, num goes 2 then 3 and the result is "Sales copy 3". The comparison is
        /// case-sensitive.
        /// </summary>
        private string GenerateNewReportName(string name, List<Report> otherReports)
        {
            var newName = name;
            var num = 1;
            while (otherReports.Any(x => x.Name == newName))
            {
                newName = $"{name} {Localizer["copy"]} {++num}";
            }

            return newName;
        }

        /// <summary>
        /// An empty id yields the FORM_NOT_SET constant. Otherwise the title is quoted and prefixed
        /// with localized "demand" when the type equals DEMAND_ANALYSIS_KEY, else "product", e.g.
        /// product "Survey A".
        /// </summary>
        private string GetQuestionnaireFullName(Guid id)
        {
            if (id == Guid.Empty)
            {
                return Constants.FORM_NOT_SET;
            }

            var dbQuestionnaire = _context.Questionnaires.FirstOrDefault(x => x.Id == id);

            return $"{(dbQuestionnaire.Type == Constants.DEMAND_ANALYSIS_KEY ? Localizer["demand"] : Localizer["product"])} \"{dbQuestionnaire.Title}\"";
        }

        /// <summary>
        /// User ids are stored as strings, so the Guid is converted with ToString for the lookup.
        /// An empty id yields the not-set text and an id with no matching user yields the unknown
        /// text.
        /// </summary>
        private string GetUserName(Guid id)
        {
            if (id == Guid.Empty)
            {
                return (string)Localizer[Constants.FORM_AUTHOR_NOT_SET];
            }

            var user = _context.Users.FirstOrDefault(x => x.Id == id.ToString());

            if (user != null)
            {
                return user.DisplayName;
            }

            return (string)Localizer[Constants.FORM_UNKNOWN];
        }

        /// <summary>
        /// Removes every match of the REGEX_CLEAR_HTML_CONTENT pattern.
        /// </summary>
        private static string StripHTML(string input)
        {
            return Regex.Replace(input, Constants.REGEX_CLEAR_HTML_CONTENT, string.Empty);
        }

        #endregion

        #region Share

        /// <summary>
        /// An empty id means creation: a folder with Guid.Empty id is built in memory, owned by the
        /// current user and tied to the questionnaireId from the query. Any other id is loaded and
        /// redirects to the 404 error page when not found.
        /// </summary>
        [Authorize]
        [HttpGet]
        public IActionResult EditFolderView(Guid id, Guid parentId, Guid questionnaireId)
        {
            try
            {
                _appSettingsService.SetApplicationSettings(this);

                var isNew = id == Guid.Empty;
                var userId = UserId;

                var dbFolder = isNew ? new Folder
                {
                    Id = Guid.Empty,
                    UserId = UserId,
                    UserName = UserName,
                    CreationDate = DateTime.Now,
                    UpdateDate = DateTime.Now,
                    LastModifiedByUserName = UserName,
                    LastModifiedByUserId = UserId,
                    QuestionnaireId = questionnaireId
                } : Zenmeza.QuestionnaireStudioPro.ModelHelpers.FolderController.GetFolder(_context.Folders, id, false);

                if (dbFolder == null)
                {
                    return this.RedirectToAction("CustomError", new { status = StatusCodes.Status404NotFound });
                }

                if (!isNew)
                {
                    // Display names are read again from the Users table by id instead of being
                    // taken from the stored folder row.
                    dbFolder.UserName = GetUserName(dbFolder.UserId);
                    dbFolder.LastModifiedByUserName = GetUserName(dbFolder.LastModifiedByUserId);
                }

                // Either admin role unlocks editing of access rights and report type; for other
                // users these ViewData keys stay unset. AllowShare is set for everyone.
                var isAdmin = User.IsInRole("Admin") || User.IsInRole("License Admin");

                ViewData["UserId"] = UserId;
                ViewData["IsAdmin"] = isAdmin;
                ViewData["QuestionnaireId"] = questionnaireId;
                ViewData["AllowShare"] = true;
                if (isAdmin)
                {
                    ViewData["ModifyAccessRights"] = true;
                    ViewData["ModifyReportType"] = true;
                }

                return PartialView("EditFolder", dbFolder);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        [Authorize]
        [HttpGet]
        public IActionResult EditReportView(Guid id, Guid parentId)
        {
            try
            {
                _appSettingsService.SetApplicationSettings(this);

                var isNew = id == Guid.Empty;
                var userId = UserId;
                // A new report gets the current user as owner and the requested parentId; its
                // FolderId is not set by this initializer.
                var dbReport = isNew ? new Report
                {
                    Id = Guid.Empty,
                    UserId = UserId,
                    UserName = UserName,
                    ParentId = parentId,
                    CreationDate = DateTime.Now,
                    UpdateDate = DateTime.Now,
                    LastModifiedByUserName = UserName,
                    LastModifiedByUserId = UserId
                } : Zenmeza.QuestionnaireStudioPro.ModelHelpers.ReportController.GetReport(_context.Reports, id);

                if (dbReport == null)
                {
                    return this.RedirectToAction("CustomError", new { status = StatusCodes.Status404NotFound });
                }

                if (!isNew)
                {
                    dbReport.UserName = GetUserName(dbReport.UserId);
                    dbReport.LastModifiedByUserName = GetUserName(dbReport.LastModifiedByUserId);
                }

                // The report's folder is looked up for new and existing reports alike, and a
                // missing folder ends in the same 404 redirect as a missing report.
                var dbFolder = Zenmeza.QuestionnaireStudioPro.ModelHelpers.FolderController.GetFolder(_context.Folders, dbReport.FolderId, false);

                if (dbFolder == null)
                {
                    return this.RedirectToAction("CustomError", new { status = StatusCodes.Status404NotFound });
                }

                var isAdmin = User.IsInRole("Admin") || User.IsInRole("License Admin");

                ViewData["UserId"] = UserId;
                ViewData["IsAdmin"] = isAdmin;

                // Admins may always update. Other users get CanUpdate from their grouped access
                // rights for this report, which is null when no rights exist. For a new report
                // non-admins get no AllowUpdate entry at all.
                if (isAdmin)
                {
                    ViewData["AllowUpdate"] = true;
                }
                else
                {
                    if (!isNew)
                    {
                        ViewData["AllowUpdate"] = Zenmeza.QuestionnaireStudioPro.ModelHelpers.AccessRightsController.GetGrouppedAccessRights(_context.AccessRights, id, UserId)?.CanUpdate;
                    }
                }

                return PartialView("EditReport", dbReport);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        [Authorize]
        [ValidateAntiForgeryToken]
        public JsonResult UpsertFolder(Folder entity)
        {
            try
            {
                var userId = UserId;
                var isNew = entity.Id == Guid.Empty;

                // A duplicate is a folder with the same QuestionnaireId and owner whose name
                // matches case-insensitively; an update excludes the folder itself. The check uses
                // the posted QuestionnaireId, while both save branches then set QuestionnaireId to
                // Guid.Empty.
                var exists = _context.Folders.Any(p =>
                    p.QuestionnaireId == entity.QuestionnaireId
                    && (isNew ? true : p.Id != entity.Id)
                    && p.Name.ToLower() == entity.Name.ToLower()
                    && p.UserId == userId);

                if (exists)
                {
                    // A duplicate name is reported with status 500 and a localized message, and
                    // nothing is saved.
                    Response.StatusCode = StatusCodes.Status500InternalServerError;
                    return Json(new { Success = false, Message = Localizer["msgFolderAlreadyExists"]?.ToString() });
                }

                entity.LastModifiedByUserId = userId;

                if (isNew)
                {
                    entity.CreationDate = entity.UpdateDate = DateTime.Now;
                    entity.UserId = userId;
                    entity.UserName = UserName;
                    entity.QuestionnaireId = Guid.Empty;
                    _context.Folders.Add(entity);
                }
                else
                {
                    entity.UpdateDate = DateTime.Now;
                    // Owner and creation date are copied from the stored row, so posted values
                    // cannot change them. If no stored row is found, the posted values are kept
                    // and Update still runs.
                    var oldEntity = Zenmeza.QuestionnaireStudioPro.ModelHelpers.FolderController.GetFolder(_context.Folders, entity.Id, true);
                    if (oldEntity != null)
                    {
                        entity.UserId = oldEntity.UserId;
                        entity.CreationDate = oldEntity.CreationDate;
                    }
                    entity.QuestionnaireId = Guid.Empty;
                    _context.Folders.Update(entity);
                }

                // A failed save gets its own message and status 500. The outer catch returns
                // Success false without changing the status code.
                try
                {
                    _context.SaveChanges();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                    Response.StatusCode = StatusCodes.Status500InternalServerError;
                    return Json(new { Success = false, Message = Localizer["msgUnableToSaveTheFolder"]?.ToString() });
                }

                //Refresh some properties
                entity.LastModifiedByUserName = UserName;
                // After saving, the owner's name is looked up by id, and the modifier name is the
                // current user's.
                entity.UserName = GetUserName(entity.UserId);

                if (isNew)
                {
                    // Because QuestionnaireId was set to Guid.Empty before saving,
                    // GetQuestionnaireFullName returns FORM_NOT_SET in both log messages.
                    Log.Information(string.Format(Localizer["infoFolderCreated"], entity.Name, entity.UserName, GetQuestionnaireFullName(entity.QuestionnaireId)));
                }
                else
                {
                    Log.Information(string.Format(Localizer["infoFolderModified"], entity.Name, entity.UserName, GetQuestionnaireFullName(entity.QuestionnaireId)));
                }

                // Only the DateTime kind is marked Local and the value is not converted, so the
                // serialized date carries local kind.
                entity.CreationDate = DateTime.SpecifyKind(entity.CreationDate, DateTimeKind.Local);
                return Json(new { Success = true, Folder = entity });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return Json(new { Success = false });
            }
        }

        [Authorize, HttpPost, ValidateAntiForgeryToken]
        public JsonResult DeleteFolder(Guid id, bool hasChilds = false)
        {
            try
            {
                var userId = UserId;
                // Loaded without tracking, so the folder is detached; Remove later attaches it in
                // Deleted state.
                var dbFolder = _context.Folders.AsNoTracking().FirstOrDefault(x => x.Id == id);

                if (dbFolder == null)
                {
                    Response.StatusCode = StatusCodes.Status500InternalServerError;
                    return Json(new { Success = false, Message = Localizer["msgUnableToDeleteTheFolder"]?.ToString() });
                }

                var isOwner = dbFolder.UserId == userId;

                // Only the owner may delete. Others get status 500 and the folder back, with
                // resolved names, Local-kind dates and the posted hasChilds flag.
                if (!isOwner)
                {
                    Response.StatusCode = StatusCodes.Status500InternalServerError;
                    dbFolder.LastModifiedByUserName = GetUserName(dbFolder.UserId);
                    dbFolder.UserName = GetUserName(dbFolder.UserId);
                    dbFolder.CreationDate = DateTime.SpecifyKind(dbFolder.CreationDate, DateTimeKind.Local);
                    dbFolder.UpdateDate = DateTime.SpecifyKind(dbFolder.UpdateDate, DateTimeKind.Local);
                    dbFolder.HasChilds = hasChilds;
                    return Json(new { Success = false, Message = Localizer["msgUnableToDeleteTheFolderByDontOwner"]?.ToString(), Folder = dbFolder });
                }

                var isAdmin = User.IsInRole("License Admin");

                // For each report in the folder, its access rights are removed, its file is
                // deleted through ReportFileManager and its row is removed. Files are deleted
                // while the loop runs, before the single SaveChanges below commits the row
                // removals.
                var dbReports = _context.Reports.Where(x => x.FolderId == id).ToList();

                for (int i = 0; i < dbReports.Count; i++)
                {
                    Zenmeza.QuestionnaireStudioPro.ModelHelpers.AccessRightsController.DeleteAccessRights(_context.AccessRights, dbReports[i].Id);
                    ReportFiles.DeleteReportFile(dbReports[i].Id, dbReports[i].UserId);
                    _context.Reports.Remove(dbReports[i]);
                }

                _context.Folders.Remove(dbFolder);
                _context.SaveChanges();

                // For reports "A" and "B" the message gets count 2 and the list "A", "B", each
                // name in quotes.
                Log.Information(string.Format(Localizer["infoFolderAndReportsDeleted"],
                    dbFolder.Name,
                    UserName,
                    dbReports.Count,
                    string.Join(", ", dbReports.Select(x => $"\"{x.Name}\"")),
                    GetQuestionnaireFullName(dbFolder.QuestionnaireId)));

                // On success the message and title are resource key strings, not localized text,
                // unlike the failure messages above.
                return Json(new { Success = true, Message = "msgFolderAndReportsDeletedSuccess", Title = "msgFolderAndReportsDeletedSuccessTitle" });
            }
            catch (Exception ex)
            {
                // The fallback failure also returns a resource key string and leaves the status
                // code unchanged.
                Log.Error(ex, ex.Message);
                return Json(new { Success = false, Message = "msgUnableToDeleteTheFolder" });
            }
        }

        #endregion
    }
}
