/*
 * Backs the admin analytics area: a BI page, a JSON endpoint that returns users, their folders and
 * their reports as one flat tree list with optional text filtering, and a POST endpoint that
 * deletes reports. Each controller instance builds its own database context through a factory, and
 * an app settings service over the memory cache. A deletion goes from DestroyItem, which reads the
 * posted form, to DeleteReport, which removes the report row and its access rights and saves, and
 * then to DeleteReportFile, which removes the report's cshtml file under the owner's audit folder.
 * Errors are logged with Serilog and returned as null, an error JSON object or status 500.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using HtmlAgilityPack;
namespace QuestionnaireStudioPro.Controllers
{
    using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
    using Zenmeza.QuestionnaireStudioPro.Models;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Identity;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.Extensions.Caching.Memory;
    using QuestionnaireStudioPro.Services.AppSettings;
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;

    [Authorize("admins")]
    public class AdminAnaliticsController : Controller
    {
        private readonly ApplicationDbContext _context;
        private readonly IMemoryCache cache;
        private readonly AppSettingsService appSettingsService;
        private readonly IHostingEnvironment _env;
        private readonly UserManager<ApplicationUser> _userManager;
        /// <summary>
        /// Anonymous requests get Guid.Empty; otherwise the identity user id string is parsed as a
        /// Guid, and an id not in Guid form throws.
        /// </summary>
        private Guid UserId => !HttpContext.User.Identity.IsAuthenticated ? Guid.Empty : new Guid(_userManager.GetUserId(HttpContext.User));

        public AdminAnaliticsController(IMemoryCache cache, IHostingEnvironment _env, UserManager<ApplicationUser> userManager)
        {
            _userManager = userManager;
            this._env = _env;
            this.cache = cache;
            // The context is created here from a factory with a null argument rather than taken
            // from the constructor parameters.
            this._context = new ApplicationDbContextFactory().CreateDbContext(null);
            this.appSettingsService = new(cache);
        }

        /// <summary>
        /// Главная странциа BI
        /// </summary>
        [Route("/admin/old-bi")]
        [HttpGet]
        public async Task<IActionResult> Index()
        {
            // Passes this controller to the settings service before the default view is returned.
            appSettingsService.SetApplicationSettings(this);
            return View();
        }

        [Route("/api/adminanalitics/getreports")]
        [HttpGet]
        public async Task<List<TreeListModel>> GetReportsAsync(string filter=null)
        {
            try
            {
                // Folders, reports and users are all loaded untracked into memory, and all
                // filtering and tree building below runs on these lists.
                var folders = await _context.Folders.AsNoTracking().ToListAsync();
                var reports = await _context.Reports.AsNoTracking().ToListAsync();
                var users = await _context.Users.AsNoTracking().ToListAsync();
                foreach (var item in reports)  
                {
                    // Runs one query per report to fill UserName with the owner's DisplayName, or
                    // an empty string if no user matches; the filter below relies on this name.
                    item.UserName = _context.Users.AsNoTracking().FirstOrDefault(x => x.Id == item.UserId.ToString())?.DisplayName ?? "";
                }

                if (!String.IsNullOrEmpty(filter))
                {
                    // This is a case-insensitive substring match on Summary or on the author name,
                    // and a null field never matches; for example, the filter "ann" keeps a report
                    // by "Anna".
                    reports = reports.Where(x => (x.Summary?.ToUpperInvariant().Contains(filter.ToUpperInvariant()) ?? false)
                                            || (x.UserName?.ToUpperInvariant().Contains(filter.ToUpperInvariant()) ?? false)).ToList();
                }

                var tree = new List<TreeListModel>();
                // Each user becomes a root node whose string Id later serves as ParentId for that
                // user's folders.
                var usersTree = users.Select(x => new TreeListModel()
                {
                    Id = x.Id,
                    Name = x.DisplayName,
                    HierarchicalType = "user",
                    Tags = x.UserName + " " + x.DisplayName,
                    UserName = x.DisplayName,
                    UpdateDate = x.CreationDate,
                    CreationDate = x.CreationDate,
                }).ToList();


                foreach (var userTree in usersTree)
                {
                    // Folders are matched to users by comparing the Guid as a string with the
                    // identity Id, so a folder whose owner has no user row never appears.
                    var currentFolders = folders.Where(x => x.UserId.ToString() == userTree.Id)
                        .Select(x => new TreeListModel()
                        {
                            Id = x.Id.ToString(),
                            Name = x.Name,
                            HierarchicalType = "folder",
                            ParentId = userTree.Id,
                            UpdateDate = x.UpdateDate,
                            Tags = x.Name ?? "",
                            UserId = userTree.Id,
                            UserName = userTree.Name,
                            CreationDate = x.CreationDate
                        })
                        .ToList();

                    // A user with no folders is skipped and never added to the tree.
                    if (currentFolders.Count != 0)
                    {
                        tree.Add(userTree);
                        tree.AddRange(currentFolders);
                        userTree.HasChilds = true;

                        var hasReports = false;

                        foreach (var folder in currentFolders)
                        {
                            // Reports are attached by FolderId, so the list order is the user,
                            // then all of that user's folders, then each folder's reports; callers
                            // rebuild the hierarchy from ParentId.
                            var currentReports = reports.Where(x => x.FolderId.ToString() == folder.Id)
                                    .Select(x => new TreeListModel()
                                    {
                                        Id = x.Id.ToString(),
                                        Name = x.Name,
                                        HierarchicalType = "report",
                                        ParentId = folder.Id,
                                        UpdateDate = x.UpdateDate,
                                        Tags = x.Name + " " + x.Description,
                                        UserName = userTree.Name,
                                        CreationDate = x.CreationDate,
                                        ViewsCount = x.ViewsCount
                                    })
                                    .ToList();

                            if (currentReports.Count != 0)
                            {
                                hasReports = true;
                                tree.AddRange(currentReports);
                                folder.HasChilds = true;
                            }

                            // With a filter, folders that have no matching reports are removed,
                            // but without a filter, empty folders stay.
                            if (!String.IsNullOrEmpty(filter) && !folder.HasChilds)
                            {
                                tree.RemoveAll(x => x.Id == folder.Id);
                            }
                        }

                        if (!hasReports)
                        {
                            // If none of this user's folders has reports, the user node and its
                            // folder nodes are removed whether or not a filter is set.
                            tree.RemoveAll(x => x.Id == userTree.Id || x.ParentId == userTree.Id);
                        }
                    }
                }

                // All is true for an empty list, so this branch also covers the case where nothing
                // remains.
                if (tree.All(x => x.HierarchicalType == "user"))
                {
                    return new();
                }

                return tree;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // On failure the endpoint returns null instead of a list.
                return null;
            }
        }

        [Route("/api/adminanalitics/destroy")]
        [HttpPost]
        public JsonResult DestroyItem()
        {
            try
            {
                var data = Request.Form;

                var hierarchicalType = data["hierarchicalType"].FirstOrDefault();

                // Guid.Parse throws when the id is missing or malformed, and the catch below turns
                // that into the error JSON.
                var id = Guid.Parse(data["id"]);

                if (hierarchicalType == "report")
                {
                    return DeleteReport(id);
                }    

                // Only the "report" type is handled; any other type throws and ends in the same
                // error response.
                throw new Exception();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return Json(new { error = "Произошла ошибка" });
            }
        }

        public JsonResult DeleteReport(Guid id)
        {
            try
            {
                // The report is loaded untracked; Remove then attaches it and marks it for
                // deletion.
                var report = _context.Reports.AsNoTracking().FirstOrDefault(x => x.Id == id);

                if (report == null)
                {
                    // A missing report gives status 500 with success false, the same as an
                    // exception.
                    Response.StatusCode = 500;
                    return Json(new { success = false, message = "" });
                }
                var userId = UserId;

                var folder = _context.Folders.FirstOrDefault(x => x.Id == report.FolderId);

                _context.Reports.Remove(report);

                // This is called before SaveChanges, so any changes it queues on the AccessRights
                // set are saved in the same call as the report removal.
                AccessRightsController.DeleteAccessRights(_context.AccessRights, id);

                _context.SaveChanges();

                // The file is removed only after the database save succeeds, and a failure here is
                // logged inside the method without changing the success response.
                DeleteReportFile(id , report.UserId);

                return Json(new { success = true, message = "Отчёт успешно удалён", reportId = id });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { success = false, message = ""});
            }
        }


        public void DeleteReportFile(Guid reportId, Guid  reportOwnerId)
        {
            try
            {
                var reportOwner = _context.Users.FirstOrDefault(x => x.Id == reportOwnerId.ToString());

                // An example path is WebRootPath/audit/{owner Folder}/reports/{reportId}.cshtml;
                // if no owner row is found, reportOwner is null, and the exception is caught and
                // logged, leaving the file in place.
                var path = Path.Combine(_env.WebRootPath, "audit", reportOwner.Folder, "reports", $"{reportId}.cshtml");

                // If the file does not exist, nothing happens.
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }
    }
}
