/*
 * Serves the old analytics entry point and the pop-up editors for analytics folders and reports,
 * using a database context the controller builds for itself. Each editor action first writes
 * application settings to cookies. It then either builds a new folder or report stamped with the
 * current user, or loads the stored one and resolves its creator and last modifier names from
 * their ids. Next it works out whether the current user is a questionnaire author and passes that,
 * with update and share flags, to a partial view through ViewData. Errors in the editors are
 * logged and answered with an empty result instead of an error page.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Localization;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Npgsql;
using System.IO;
using System.Dynamic;
using Quartz.Impl.Triggers;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models.QuestionnaireScheduler;
using QuestionnaireStudioPro.Services.Scheduling;
using QuestionnaireStudioPro.Services.Scheduling.Jobs;
using Quartz;
using Microsoft.Extensions.DependencyInjection;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Controller of analytics views
    /// </summary>
    public partial class AnaliticsProController : Controller
    {
        /// <summary>
        /// Application settings service to set required information in cookies
        /// </summary>
        private readonly AppSettingsService appSettingsService;

        /// <summary>
        /// Data base context
        /// </summary>
        private readonly ApplicationDbContext _context;

        /// <summary>
        /// User manager
        /// </summary>
        private readonly UserManager<ApplicationUser> userManager;

        /// <summary>
        /// String localizer for resolving localized strings form resource files
        /// </summary>
        private readonly IStringLocalizer localizer;

        /// <summary>
        /// Current hosting environment
        /// </summary>
        private readonly IHostingEnvironment hostingEnvironment;

        /// <summary>
        /// License validator service responsible for validating the license as well as user capability to open and edit questionnaires
        /// </summary>
        private readonly LicenseValidator licenseValidator;

        /// <summary>
        /// Id of the current user
        /// </summary>
        private Guid _userId
        {
            get
            {
                // Anonymous requests get Guid.Empty, which GetUserName and the author checks below
                // treat as "no user".
                if (!HttpContext.User.Identity.IsAuthenticated)
                {
                    return Guid.Empty;
                }

                // The identity's user id string is parsed as a Guid, so the Guid constructor
                // throws if the stored id is not in Guid format.
                return new Guid(userManager.GetUserId(HttpContext.User));
            }
        }

        /// <summary>
        /// Name of the current user
        /// </summary>
        private string _userName
        {
            get
            {
                if (!HttpContext.User.Identity.IsAuthenticated)
                {
                    // Guests get the localized "Guest" label instead of a user name.
                    return localizer["Guest"];
                }

                return userManager.GetUserName(HttpContext.User);
            }
        }

        ReportFileManager reportFileManager;

        IMemoryCache memoryCache;

        JobsManager jobsManager;

        private readonly QuestionnaireIsolationService questionnaireIsolationService;

        /// <summary>
        /// Constructor that sets local variables
        /// </summary>
        public AnaliticsProController(IApplicationLifetime appLifetime, UserManager<ApplicationUser> userManager, IHostingEnvironment env,
            IMemoryCache mem, IStringLocalizerFactory factory, ReportFileManager reportFileManager, JobsManager jobsManager, QuestionnaireIsolationService questionnaireIsolationService, LicenseValidator licenseValidator)
        {
            try
            {
                this.jobsManager = jobsManager;
                // The context comes from the factory rather than from the constructor arguments,
                // so each controller instance holds its own context.
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                this.userManager = userManager;
                hostingEnvironment = env;
                memoryCache = mem;
                // The localizer reads the Analitics resource set from this assembly, with the
                // simple assembly name taken from its full name.
                localizer = factory.Create(nameof(Resources.CommonResources.Analitics), new AssemblyName(typeof(AnaliticsProController).GetTypeInfo().Assembly.FullName).Name);
                // The settings service is built over the same memory cache the controller
                // receives.
                appSettingsService = new AppSettingsService(mem);
                this.licenseValidator = licenseValidator;
                this.reportFileManager = reportFileManager;
                this.questionnaireIsolationService = questionnaireIsolationService;
            }
            catch (OutOfMemoryException)
            {
                // If building the dependencies runs out of memory, the host is asked to shut down
                // instead of the exception propagating.
                appLifetime.StopApplication();
            }
        }

        #region GenerateNewReportName

        /// <summary>
        /// Name template for new report
        /// </summary>
        /// <param name="name">Report name</param>
        /// <param name="otherReports">Other reports in the same folder</param>
        /// <returns>Generated name</returns>
        private string GenerateNewReportName(string name, List<Report> otherReports)
        {
            // The plain name is kept when no sibling report uses it.
            string generatedName = $"{name}";

            int num = 1;
            // Only exact, case-sensitive name matches count as a clash.
            while (otherReports.Any(r => r.Name == generatedName))
            {
                // Because num is pre-incremented, the first suffix is 2; with "Q" and "Q copy 2"
                // taken, the loop tries "Q copy 2", then returns "Q copy 3".
                generatedName = $"{name} {localizer["copy"]} {++num}";
            }

            return generatedName;
        }

        #endregion GenerateNewReportName

        #region GetUserOrQuestionnaireFullName

        /// <summary>
        /// Name of the source questionnaire
        /// </summary>
        /// <param name="id">Id of the questionnaire</param>
        /// <returns>Full questionnaire name for recognizing from other questionnaires (Type Title)</returns>
        private string GetQuestionnaireFullName(Guid id)
        {
            // Guid.Empty is shown as a dash without touching the database.
            if (id == Guid.Empty)
            {
                return "-";
            }

            var questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == id);

            // Questionnaires of type "DS" are prefixed with the localized Dataset label; every
            // other type gets the Demo label.
            return $"{(questionnaire.Type == "DS" ? localizer["Dataset"] : localizer["Demo"])} {questionnaire.Title}";
        }

        /// <summary>
        /// Name of the user
        /// </summary>
        /// <param name="id">Id of the user</param>
        /// <returns>Display name of the user</returns>
        private string GetUserName(Guid id)
        {
            if (id == Guid.Empty)
            {
                return localizer["no_user_signed_in"];
            }

            // User ids are stored as strings, so the Guid is compared in its default hyphenated
            // lower-case form.
            var user = _context.Users.FirstOrDefault(u => u.Id == id.ToString());

            if(user != null)
            {
                return user.DisplayName;            
            }

            return localizer["user_not_found"];

        }

        #endregion

        #region TryCreateMaterializedViewAsync

        /// <summary>
        /// Try create materialized view
        /// </summary>
        /// <param name="questionnaire">Questionnaire to create materialized view</param>
        private Task TryCreateMaterializedViewAsync(Questionnaire questionnaire)
        {
            return Task.FromResult(0);
        }

        #endregion TryCreateMaterializedViewAsync

        #region StripHTML

        /// <summary>
        /// Strip html tags from string
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static string StripHTML(string input)
        {
            // The lazy pattern removes each "<...>" span separately, so "<b>Hi</b>" becomes "Hi";
            // since "." does not match a newline, a tag that spans lines is left in place.
            return Regex.Replace(input, "<.*?>", String.Empty);
        }

        #endregion

        #region FolderTreeView

        /// <summary>
        /// Index action of the controller
        /// </summary>
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [HttpGet, Route(@"/old-analytics/{questionnaireId}/{reportId?}")]
        public async Task<IActionResult> Index(Guid questionnaireId, Guid reportId)
        {
            
            // Both ids are forwarded unchanged to the Analitics controller's Index; a missing
            // reportId arrives there as Guid.Empty.
            return RedirectToAction(actionName: "Index", controllerName: "Analitics", new { questionnaireId = questionnaireId, reportId = reportId });
        }

        #endregion FolderTreeView

        #region EditFolderView

        /// <summary>
        /// Edit folder pop up view
        /// </summary>
        /// <param name="id">Id of the folder to edit</param>
        /// <param name="parentId">Id of new folder's parent</param>
        /// <param name="questionnaireId">Id of the questionnaire</param>
        /// <returns></returns>
        [Authorize, HttpGet]
        public IActionResult EditFolderView(Guid id, Guid parentId, Guid questionnaireId)
        {
            try
            {
                //Set required information in cookies
                appSettingsService.SetApplicationSettings(this);

                // An empty id means the pop-up is creating a folder, not editing one.
                bool isNewFolder = id == Guid.Empty;

                Guid userId = _userId;

                // A new folder is attached to the requested questionnaire, and the current user is
                // its creator and last modifier.
                Folder folder = isNewFolder ? new Folder
                {
                    Id = Guid.Empty,
                    UserId = _userId,
                    UserName = _userName,
                    CreationDate = DateTime.Now,
                    UpdateDate = DateTime.Now,
                    LastModifiedByUserName = _userName,
                    LastModifiedByUserId = _userId,
                    QuestionnaireId = questionnaireId,
                } : FolderController.GetFolder(_context.Folders, id, false);

                if (folder == null)
                {
                    // An unknown folder id sends the user back to the questionnaire list instead
                    // of rendering the editor.
                    return RedirectToAction("General", "QuestionnaireAdmin");
                }

                if (!isNewFolder)
                {
                    // Stored names are replaced with display names looked up from the user ids, so
                    // renamed or deleted users show their current state.
                    folder.UserName = GetUserName(folder.UserId);
                    folder.LastModifiedByUserName = GetUserName(folder.LastModifiedByUserId);
                }

                // The user counts as author if they own the folder, or hold access level 0, 1 or 4
                // on the requested questionnaire; for a new folder UserId is the current user, so
                // this is always true.
                bool isUserQuestionnaireAuthor = folder.UserId == userId || _context.QuestionnaireAuthors.Any(a => a.QuestionnaireId == questionnaireId && a.UserId == _userId.ToString() && (a.AccessLevel == 0 || (int)a.AccessLevel == 1 || (int)a.AccessLevel == 4));

                ViewData["userId"] = _userId;
                ViewData["isUserQuestionnaireAuthor"] = isUserQuestionnaireAuthor;
                ViewData["QuestionnaireId"] = questionnaireId;
                // Private folders are allowed in this editor whatever the user's rights.
                ViewData["allowPrivate"] = true;

                if (isUserQuestionnaireAuthor)
                {
                    // Update and share flags are only set for authors; for others they are absent
                    // from ViewData.
                    ViewData["CanUpdate"] = true;
                    ViewData["CanShare"] = true;
                }

                return PartialView("_EditFolder", folder);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // The pop-up gets an empty response, so the client receives no markup on failure.
                return new EmptyResult();
            }
        }

        #endregion EditFolderView

        #region EditReportView

        /// <summary>
        /// Edit report pop up view
        /// </summary>
        /// <param name="id">Id of the report to edit</param>
        /// <param name="parentId">Id of new report's parent folder</param>
        /// <returns></returns>
        [Authorize, HttpGet]
        public IActionResult EditReportView(Guid id, Guid parentId)
        {
            try
            {
                //Set required information in cookies
                appSettingsService.SetApplicationSettings(this);

                // As with folders, an empty id means a new report.
                bool isNewReport = id == Guid.Empty;

                Guid userId = _userId;

                // A new report is placed under the given parent and stamped with the current user
                // as creator and last modifier.
                Report report = isNewReport ? new Report
                {
                    Id = Guid.Empty,
                    UserId = _userId,
                    UserName = _userName,
                    ParentId = parentId,
                    CreationDate = DateTime.Now,
                    UpdateDate = DateTime.Now,
                    LastModifiedByUserName = _userName,
                    LastModifiedByUserId = _userId,
                } : ReportController.GetReport(_context.Reports, id);

                if (report == null)
                {
                    return RedirectToAction("General", "QuestionnaireAdmin");
                }

                if (!isNewReport)
                {
                    report.UserName = GetUserName(report.UserId);
                    report.LastModifiedByUserName = GetUserName(report.LastModifiedByUserId);
                }

                // The report's folder is what ties it to a questionnaire; without it the author
                // check below cannot be made.
                Folder parentFolder = FolderController.GetFolder(_context.Folders, report.FolderId, false);

                if (parentFolder == null)
                {
                    return RedirectToAction("General", "QuestionnaireAdmin");
                }

                // Unlike the folder editor, owning the report gives no author status here; only
                // access level 0, 1 or 4 on the folder's questionnaire does.
                bool isUserQuestionnaireAuthor = _context.QuestionnaireAuthors.Any(a => a.QuestionnaireId == parentFolder.QuestionnaireId && a.UserId == _userId.ToString() && (a.AccessLevel == 0 || (int)a.AccessLevel == 1 || (int)a.AccessLevel == 4));

                ViewData["userId"] = _userId;
                ViewData["isUserQuestionnaireAuthor"] = isUserQuestionnaireAuthor;

                if (isUserQuestionnaireAuthor)
                {
                    ViewData["CanUpdate"] = true;
                }
                else if (!isNewReport)
                {
                    // For a non-author editing an existing report, the update flag comes from that
                    // user's grouped access rights on the report; it is null when no rights record
                    // is found.
                    ViewData["CanUpdate"] = AccessRightsController.GetGrouppedAccessRights(_context.AccessRights, id, _userId)?.CanUpdate;
                }

                return PartialView("_EditReport", report);
            }
            catch (Exception ex)
            {
                // Failures are logged with the exception and answered with an empty result, as in
                // the folder editor.
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        #endregion EditReportView

        #region RefreshViewData

        /// <summary>
        /// Refresh view pop up view
        /// </summary>
        /// <returns></returns>
        [Authorize, HttpPost]
        public async Task<IActionResult> RefreshViewData(Guid id)
        {
            //Find current questionnaire
            Questionnaire questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == id);

            //If current questionnaire is not exists then redirect to general questionnaires list page
            if (questionnaire == null)
            {
                // An unknown questionnaire id is answered with a redirect instead of JSON.
                return RedirectToAction("General", "QuestionnaireAdmin");
            }

            // The materialized-view step is awaited before the reply, so "success" is only sent
            // after it completes.
            await TryCreateMaterializedViewAsync(questionnaire);

            // The client receives the JSON string "success" once the questionnaire is found and
            // the step above has run.
            return new JsonResult("success");
        }

        #endregion RefreshViewData
    }
}
