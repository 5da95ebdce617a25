/*
 * Serves the analytics pages and the JSON endpoints of a report file manager made of folders and
 * reports. The two page actions apply application settings, put the license status in ViewData and
 * render a view. The folder endpoints create and edit Folder rows through the EF context, and a
 * rename rewrites virtual paths across stored folders and reports. The shared listings build
 * FileManagerItem trees from AccessRights rows that match the user, the admin role or the Guest
 * role. TryCreateMaterializedViewAsync takes the context's own connection and runs raw Npgsql
 * commands to rebuild a per-questionnaire pivot view of responses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using EnyimMemcachedCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Npgsql;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using QuestionnaireStudioPro.Services.Scheduling;
using Quartz;
using Microsoft.Extensions.Options;
using System.IO;
using Microsoft.Extensions.Primitives;

namespace QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter]
    [SuppresXFrameOptionFilter]
    public partial class AnalyticsController : Controller
    {
        /// <summary>
        /// Shared EF context for every action, and also the source of the raw connection used by
        /// TryCreateMaterializedViewAsync.
        /// </summary>
        private readonly ApplicationDbContext _context;

        /// <summary>
        /// Built in the constructor from the same context and cache instead of being injected.
        /// </summary>
        private readonly AppSettingsService appSettingsService;
        private readonly IMemoryCache memoryCache;
        private readonly IStringLocalizer stringLocalizer;
        private readonly IHostingEnvironment hostingEnvironment;

        private readonly UserManager<ApplicationUser> userManager;

        private readonly ReportFileManager reportFileManager;
        private readonly LicenseValidator licenseValidator;
        private readonly JobsManager jobsManager;

        /// <summary>
        /// Parses the Identity user id as a Guid and gives Guid.Empty for anonymous requests. Index
        /// uses this as its signed-in flag, and the folder actions compare it with owner ids. The
        /// Guid constructor throws FormatException if the stored id is not in GUID form.
        /// </summary>
        private Guid UserId => User.Identity.IsAuthenticated ? new Guid(userManager.GetUserId(User)) : Guid.Empty;

        /// <summary>
        /// Anonymous callers get the fixed name "guest-user".
        /// </summary>
        private string UserName =>
            User.Identity.IsAuthenticated ? userManager.GetUserName(User) : "guest-user";

        public AnalyticsController(
            ApplicationDbContext dbContext,
            IMemoryCache cache,
            IHostingEnvironment env,
            IStringLocalizerFactory factory,
            UserManager<ApplicationUser> userManager,
            ReportFileManager reportFileManager, LicenseValidator licenseValidator, JobsManager jobsManager)
        {
            this.userManager = userManager;
            hostingEnvironment = env;
            memoryCache = cache;
            _context = dbContext;
            this.reportFileManager = reportFileManager;
            appSettingsService = new AppSettingsService(_context, cache);
            this.licenseValidator = licenseValidator;
            this.jobsManager = jobsManager;

        }


        /// <summary>
        /// Open to anonymous users. The view model's Authorized flag is true only when UserId is
        /// not Guid.Empty.
        /// </summary>
        [AllowAnonymous]
        [Route("/bi")]
        public IActionResult Index()
        {
			appSettingsService.SetApplicationSettings(this);
            
            ViewData["IsLicenseActive"] = licenseValidator.IsLicenseActive();
            AnaliyticsViewModel model = new AnaliyticsViewModel 
            {
                Authorized = UserId != Guid.Empty ,
                PageTitle = "Analytics",
            };
            return View("Analytics", model);
        }

        /// <summary>
        /// The "admins" policy already gates this action, so Authorized is set to true outright and
        /// IsAdmin records whether the caller holds ROLE_ADMIN.
        /// </summary>
        [Authorize("admins")]
        [Route("/admin/bi")]
        public IActionResult AdminAnalytics()
        {
            appSettingsService.SetApplicationSettings(this);
            var user = this._context.Users.FirstOrDefault(u => u.Id == this.UserId.ToString());
            ViewData["IsLicenseActive"] = licenseValidator.IsLicenseActive();
            AnaliyticsViewModel model = new AnaliyticsViewModel
            {
                IsAdmin = this.User.IsInRole(UserRolesKeys.ROLE_ADMIN),
                Authorized = true,
                PageTitle = "Admin-Analytics",
            };
            return View("AdminAnalytics", model);
        }

        /// <summary>
        /// Rebuilds a materialized view named result_table_ plus the first six characters of the
        /// questionnaire id. For an id starting "3f2a9c1e-…" the name is result_table_3f2a9c. The
        /// view is dropped if present and then created again from survey_responses_flat.
        /// </summary>
        async Task TryCreateMaterializedViewAsync(Questionnaire questionnaire)
        {
            var questionIds = questionnaire.GetQuestionsIDs(_context);
            var con = _context.Database.GetDbConnection();
            
            // Opens the EF-managed connection by hand because the Npgsql commands below run on it
            // directly rather than through EF.
            await con.OpenAsync();
            await using var cmd = new NpgsqlCommand();
            cmd.Connection = (NpgsqlConnection)con;

            var truncatedQuestionnaireId = questionnaire.Id.ToString().Substring(0, 6);
            var result_table_name = $"result_table_{truncatedQuestionnaireId}";

            // Lists every materialized view (relkind 'm') outside the system schemas, so the code
            // can tell whether this questionnaire's view already exists.
            var _queryString = "select pg_class.relname from pg_namespace " +
                               "left join pg_class on pg_class.relnamespace = pg_namespace.oid " +
                               "where pg_namespace.nspname not in ('pg_catalog', 'information_schema') and pg_class.relkind = 'm';";
            cmd.CommandText = _queryString;
            
            var tablesList = new List<string>();
            using (var reader = cmd.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                       tablesList.Add(reader.GetString(0));
                    }
                }
            }

            // CREATE MATERIALIZED VIEW without IF NOT EXISTS fails on an existing name, so a view
            // found in the list is dropped first.
            if (tablesList.Contains(result_table_name))
            {
                var dropQuery = $"DROP MATERIALIZED VIEW IF EXISTS {result_table_name}";
                var dropCmd = new NpgsqlCommand
                {
                    Connection = (NpgsqlConnection)con,
                    CommandText = dropQuery
                };
                dropCmd.ExecuteNonQuery();
            }

            // Builds a crosstab pivot. Inside the source query string literal, single quotes are
            // doubled, and the category query is dollar-quoted with $$. The CASE yields AnswerText
            // when the answer equals the option value and the raw AnswerValue otherwise. For
            // question ids q1 and q2, the filter becomes ANY('{q1,q2}'), the categories become
            // ARRAY['q1','q2'], and the column list ends "q1"text,"q2"text, giving one text column
            // per question.
            var query = $"create materialized view {result_table_name} as ( SELECT dataset.\"ResponseId\"," +
                        $" dataset.\"QuestionnaireId\"," +
                        $" dataset.\"Completed\"," +
                        $" dataset.\"DateOfCompletion\"," +
                        $" dataset.\"SubmitDate\"" +
                        $" FROM crosstab('SELECT \"QuestionnaireId\", \"ResponseId\", \"QuestionId\", \"Completed\", \"DateOfCompletion\", \"SubmitDate\"," +
                        $" CASE" +
                        $" WHEN \"AnswerValue\" = \"OptionValue\" THEN \"AnswerText\"" +
                        $" WHEN \"AnswerValue\" != \"OptionValue\" THEN \"AnswerValue\"" +
                        $" ELSE NULL" +
                        $" END AS \"AnswerValue\"" +
                        $" FROM survey_responses_flat WHERE \"QuestionnaireId\" = ''{questionnaire.Id}''::uuid AND\"QuestionId\" = ANY(''{{{string.Join(',', questionIds)}}}'') ORDER BY \"ResponseId\"', " +
                        $"  $$SELECT unnest(ARRAY[{string.Join(',', questionIds.Select(x => $"'{x}'"))}])$$" +
                        $" ) AS dataset(" +
                        $"         \"ResponseId\" uuid," +
                        $"         \"QuestionnaireId\" uuid," +
                        $"         \"Completed\" boolean," +
                        $"         \"DateOfCompletion\" timestamp with time zone," +
                        $"         \"SubmitDate\" timestamp with time zone," +
                        $"         {string.Join(',', questionIds.Select(x => $"\"{x}\"text"))}))";
            var createCmd = new NpgsqlCommand
            {
                Connection = (NpgsqlConnection)con,
                CommandText = query
            };
            // The view holds a snapshot of the responses at creation time. Later data appears only
            // after the view is rebuilt or refreshed.
            createCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// userId binds from the query string because of [FromQuery], not from the optional route
        /// segment, and is passed to LicenseValidator unchanged.
        /// </summary>
        [Authorize]
        [HttpGet("/api/new-bi/reports-limit/{userId?}")]
        public JsonResult IsReportsLimitReached([FromQuery] string userId)
        {
            var reportsLimitReached = licenseValidator.IsReportsLimitReached(userId);
            return Json(reportsLimitReached);
        }

        /// <summary>
        /// Same binding as the limit check; returns the count LicenseValidator reports for that
        /// user id.
        /// </summary>
        [Authorize]
        [HttpGet("/api/new-bi/reports-count/{userId?}")]
        public JsonResult GetReportsCount([FromQuery] string userId)
        {
            var reportsCount = licenseValidator.GetReportsNumber(userId);
            return Json(reportsCount);
        }

        /// <summary>
        /// Returns the folders and reports under parentId that are shared with the user, either
        /// directly or through the admin role, plus the folders that contain them, so the client
        /// can place shared items in its tree.
        /// </summary>
        async Task<List<FileManagerItem>> GetSharedReports(ApplicationUser user, string parentId, string questionnaireId)
        {
            // Without an AccessRights set there is nothing shared, so the result is an empty list.
            if (_context.AccessRights is null) return new List<FileManagerItem>();

            // Null when no role has the admin name, and then only rights granted directly to the
            // user can match.
            var adminRoleId = (await _context.Roles.FirstOrDefaultAsync(x => x.Name == UserRolesKeys.ROLE_ADMIN))?.Id;

            // These two queries stay unexecuted and are embedded as subqueries in the folder and
            // report lookups below.
            var folderIds = _context.AccessRights.AsNoTracking()
                .Where(r => r.ObjectType == RightsType.Folder && (r.UserId.ToString() == user.Id || r.RoleId.ToString() == adminRoleId))
                              .Select(x => x.ObjectId.ToString());

            var reportIds = _context.AccessRights.AsNoTracking()
                .Where(r => r.ObjectType == RightsType.Report && (r.UserId.ToString() == user.Id || r.RoleId.ToString() == adminRoleId))
                             .Select(x => x.ObjectId.ToString());

            // Guid.Parse throws for a parentId that is not a GUID, so callers must pass a valid
            // id.
            var sharedFolders = _context.Folders.AsNoTracking()
                .Where(x => x.ParentId == Guid.Parse(parentId) && folderIds.Contains(x.Id.ToString()))
                             .Select(f => f.ToFileManagerItem(user.Id, stringLocalizer, true)).ToList();

            var sharedReports = _context.Reports.AsNoTracking()

                .Where(x => x.FolderId == Guid.Parse(parentId) && reportIds.Contains(x.Id.ToString()))
                             .Select(r => r.ToFileManagerItem()).ToList();

            // A shared report with no ParentId is hung under the first shared folder's parent, or
            // under the requested parentId when no folder was found.
            foreach (var report in sharedReports)
            {
                if (report?.ParentId is null && (Guid.Parse(report?.Id ?? "d").IsAny() || (await _context.Reports.FirstOrDefaultAsync(x => x.Id.ToString() == report.Id))?.ParentId is null))
                {
                    report.ParentId = sharedFolders?.FirstOrDefault()?.ParentId ?? parentId;
                }

            }

            var assignedFolders = new List<FileManagerItem>();
            // Distinct parent ids of everything shared, used to load the containing folders.
            var parentIdsOfSharedItems = sharedFolders.Concat(sharedReports).Select(f => f.ParentId).Distinct();

            // A root folder (ParentId empty) is added alone. A nested one is added together with
            // its direct parent, so at most two ancestor levels are returned. The final Distinct
            // relies on FileManagerItem equality to drop repeats.
            foreach (var folder in _context.Folders.AsNoTracking().Where(x => parentIdsOfSharedItems.Contains(x.Id.ToString())))
            {
                if (folder.ParentId == Guid.Empty)
                {
                    assignedFolders.Add(folder.ToFileManagerItem(user.Id, stringLocalizer, true));
                }
                else
                {
                    var parentFolder = await _context.Folders.AsNoTracking().FirstOrDefaultAsync(f => f.Id == folder.ParentId);
                    assignedFolders.Add(parentFolder.ToFileManagerItem(user.Id, stringLocalizer, true));
                    assignedFolders.Add(folder.ToFileManagerItem(user.Id, stringLocalizer, true));
                }
            }

            return assignedFolders.Concat(sharedFolders).Concat(sharedReports).Distinct().ToList();
        }

        /// <summary>
        /// Anonymous listing of reports granted to the Guest role. Reports, folders, users and
        /// rights are all loaded into memory and filtered there.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("/api/admin/new-bi/folders-and-reports-unauthorized")]
        public IActionResult GerFoldersAndReportsForUnauthorized(string target)
        {

            var reports = _context.Reports.AsNoTracking().ToList();
            var folders = _context.Folders.AsNoTracking().ToList();
            var users = _context.Users.AsNoTracking().ToList();
           
            var accessRights = _context.AccessRights.AsNoTracking().ToList();

            // The Guest role is looked up by its literal name, and its id is what the access
            // rights are matched against.
            Guid defaultRoleId = Guid.Parse(_context.Roles.FirstOrDefault(r => r.Name == "Guest").Id);

            var sharedReports = reports.Where(r => accessRights.Any(a => a.ObjectId == r.Id && a.RoleId == defaultRoleId)).Select(r => r.ToFileManagerItem()).ToList();
           
            // Only folders that directly hold a guest-shared report take part in the tree.
            var assignedFolders = folders.Where(f => sharedReports.Any(r => r.ParentId == f.Id.ToString())).Select(f => f.ToFileManagerItem(null, null, true)).ToList();

            // Each folder's Items are its shared reports plus any child folders that are also in
            // assignedFolders, which links the flat list into a tree.
            foreach (var folder in assignedFolders)
            {
                var childReports = sharedReports.Where(r => r.ParentId == folder.Id).ToList();
                var children = assignedFolders.Where(f => f.ParentId == folder.Id).ToList();
                folder.Items = childReports.Concat(children).ToList();
             
            }

            // Only root folders, whose ParentId is the empty GUID string, are returned, sorted by
            // name. Nested folders stay reachable through Items.
            var result = assignedFolders.Where(f => f.ParentId == Guid.Empty.ToString()).OrderBy(r => r.Name).ToList();
            return Json(result);
        }

        /// <summary>
        /// Creates a folder and echoes it back in the FileManagerItem shape the file manager lists
        /// use.
        /// </summary>
        [Authorize]
        [HttpPost("/api/new-bi/create-folder")]
        public IActionResult CreateFolder(FileManagerItem entity)
        {
            // An empty ParentId means the root and an empty QuestionnaireId means no
            // questionnaire; both map to Guid.Empty.
            var parentId = string.IsNullOrEmpty(entity.ParentId) ? Guid.Empty : Guid.Parse(entity.ParentId);
            var questionnaireId = string.IsNullOrEmpty(entity.QuestionnaireId) ? Guid.Empty : Guid.Parse(entity.QuestionnaireId);


            if (string.IsNullOrEmpty(entity.Name)) return BadRequest("Name can't be empty!");
            // Passes Guid.Empty as the folder id, since the folder does not exist yet; EditFolder
            // passes the folder's own id in this position.
            if (FolderWithNameIsExists(Guid.Empty, parentId, questionnaireId, UserId, entity.Name))
                return BadRequest("Folder with such name is already exists!");
            // A caller may create a folder for another user only with an administrator role.
            // Guid.Parse throws if entity.UserId is missing or malformed.
            if (Guid.Parse(entity.UserId) != UserId && !User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) && !User.IsInRole(AdminUserRole)) return Forbid();

            var hasParent = parentId != Guid.Empty;

            // The parent is loaded only to extend its VirtualPath. Parent "Sales/Q1" with name
            // "North" gives "Sales/Q1/North", while a root folder's path is just its name.
            var parentFolder = _context.Folders.AsNoTracking().SingleOrDefault(x => x.Id == parentId);

            var folder = new Folder
            {
                Name = entity?.Name,
                Description = entity?.Description,
                NameUrl = entity?.NameUrl,
                ParentId = parentId,
                QuestionnaireId = questionnaireId,
                CreationDate = DateTime.Now,
                UpdateDate = DateTime.Now,
                UserId = Guid.Parse(entity.UserId),
                LastModifiedByUserId =       UserId,
                VirtualPath = hasParent ? $"{parentFolder?.VirtualPath}/{entity.Name}" : entity.Name


            };
            // The tracked entity is kept so its Id can be read after SaveChanges.
            folder = _context.Folders.Add(folder).Entity;
            _context.SaveChanges();

            // Stored values are copied back into the request object. A new folder has no children,
            // is not shared, and is marked as owned by the caller even when created for another
            // user.
            entity.Id = folder.Id.ToString();
            entity.Name = folder.Name;
            entity.Description = folder.Description;
            entity.Path = folder.VirtualPath;
            entity.NameUrl = folder.NameUrl;
            entity.ParentId = folder.ParentId.ToString();
            entity.QuestionnaireId = folder.QuestionnaireId.ToString();
            entity.UserId = folder.UserId.ToString();
            entity.CreationDate = folder.CreationDate;
            entity.LastModifiedByUserId = folder.LastModifiedByUserId.ToString();
            entity.Type = "folder";
            entity.HasChildren = false;
            entity.IsDirectory = true;
            entity.IsOwner = true;
            entity.IsShared = false;

            return Json(entity);
        }

        /// <summary>
        /// Updates a folder's fields. A rename rewrites the folder's path and passes every stored
        /// folder and report to ChangeVirtualPathInFolders.
        /// </summary>
        [Authorize]
        [HttpPost("/api/new-bi/edit-folder")]
        public IActionResult EditFolder(FileManagerItem entity)
        {
            var folder = _context.Folders.FirstOrDefault(f => f.Id == Guid.Parse(entity.Id));

            if (folder == null) return NotFound("Folder not found!");
            // Only the owner or a holder of an administrator role may edit.
            if (folder.UserId != UserId && !User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) && !User.IsInRole(AdminUserRole)) return Forbid();
            if (string.IsNullOrEmpty(entity.Name)) return BadRequest("Name can't be empty!");

            // Passes the folder's own id together with its current parent and questionnaire to the
            // duplicate-name check.
            if (FolderWithNameIsExists(folder.Id, folder.ParentId, folder.QuestionnaireId, UserId, entity.Name))
                return BadRequest("Folder with such name is already exists!");

            // Computed before Name is overwritten, because both the path rewrite and the cascade
            // depend on the old name.
            var isRenamed = folder.Name != entity.Name;
            folder.Description = entity.Description;
            folder.NameUrl = entity.NameUrl;
            folder.LastModifiedByUserId =     UserId;
            folder.UpdateDate = DateTime.Now;
            folder.QuestionnaireId = string.IsNullOrEmpty(entity.QuestionnaireId) ? Guid.Empty : Guid.Parse(entity.QuestionnaireId);
            

            // Replaces the last occurrence of the old name in the path. For "Sales/Q1" renamed to
            // "Q2", LastIndexOf gives 6, Remove(6) leaves "Sales/", and appending gives
            // "Sales/Q2".
            folder.VirtualPath = isRenamed ? folder.VirtualPath.Remove(folder.VirtualPath.LastIndexOf(folder.Name)) + entity.Name : folder.VirtualPath;
            folder.Name = entity.Name;
            folder = _context.Folders.Update(folder).Entity;
            _context.SaveChanges();

            // After ChangeVirtualPathInFolders runs, UpdateRange marks every loaded folder and
            // report as modified, so the save writes all rows, not just the changed ones.
            if (isRenamed)
            {
                var foldersList = _context.Folders.ToList();
                var reportsList = _context.Reports.ToList();
                ChangeVirtualPathInFolders(folder, foldersList, reportsList);
                

                _context.Folders.UpdateRange(foldersList);
                _context.Reports.UpdateRange(reportsList);
                _context.SaveChanges();
            }



            // Only the edited fields are copied back to the client.
            entity.Name = folder.Name;
            entity.Description = folder.Description;
            entity.NameUrl = folder.NameUrl;
            entity.LastModifiedByUserId = folder.LastModifiedByUserId.ToString();
            entity.Modified = folder.UpdateDate;
            entity.QuestionnaireId = folder.QuestionnaireId.ToString();

            return Json(entity);
        }
    }
}
