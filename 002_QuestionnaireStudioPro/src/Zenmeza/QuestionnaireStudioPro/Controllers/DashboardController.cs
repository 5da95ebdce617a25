/*
 * Serves an admin-only dashboard: per-user task lists with create, edit, delete and status
 * toggling, a page of cached site counts, and maintenance actions that reload the site, clear
 * caches, retire questionnaires and move upload files. Each action reads the current user's id
 * from UserManager and works on a database context the constructor builds itself, not one taken
 * from dependency injection. Counts on the dashboard page and many settings live in the shared
 * IMemoryCache, which ClearCache empties key by key. Nearly every action catches all exceptions,
 * logs them through Serilog and returns null, an empty result or a problem response instead of
 * rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.DashboardViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using Serilog;
using Stimulsoft.Report.Dashboard;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// The class-level Admins policy applies to every action, so the task endpoints also need an
    /// admin; the repeated attribute on some actions adds no further rule.
    /// </summary>
    [Authorize(Policy = "Admins")]
    [GlobalErrorFilter]
    public class DashboardController : Controller
    {
        private static CancellationTokenSource ct = new CancellationTokenSource();
        private ApplicationDbContext _context;

        private UserManager<ApplicationUser> _userManager;
        private readonly IMemoryCache _memoryCache;
        private IHostingEnvironment _environment;
        /// <summary>
        /// Static, so the assembly and its file version are read once per process; each controller
        /// instance then copies ProductVersion into versionNumber when it is created.
        /// </summary>
        private static Assembly assembly = Assembly.GetExecutingAssembly();

        private static FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
        private string versionNumber = fileVersionInfo.ProductVersion;
        private AppSettingsService _appSettingsService;
        private IApplicationLifetime _appLifetime;
        private IApplicationLifetime ApplicationLifetime { get => _appLifetime; set => _appLifetime = value; }
        private readonly SiteReloadService _siteReloadService;

        /// <summary>
        /// A new controller is made for each request, so each request gets its own
        /// ApplicationDbContext from the factory, built with null arguments. An
        /// OutOfMemoryException during setup stops the whole application rather than failing only
        /// this request.
        /// </summary>
        public DashboardController(IApplicationLifetime appLifetime, UserManager<ApplicationUser> userManager, IMemoryCache memCache, IHostingEnvironment env, SiteReloadService siteReloadService)
        {
            ApplicationLifetime = appLifetime;
            try
            {
                _memoryCache = memCache;
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                _userManager = userManager;
                _environment = env;
                _siteReloadService = siteReloadService;
                _appSettingsService = new AppSettingsService(memCache);
            }
            catch (OutOfMemoryException ex)
            {
                appLifetime.StopApplication();
            }
        }

        [HttpPost]
        [Route("/checknewversion")]
        public string CheckNewVersion()
        {
            // ReadFormAsync is waited on with Result, which blocks the request thread until the
            // form body has been read.
            var form = Request.ReadFormAsync().Result;
            var sid = form["sid"];
            var id = form["id"];
            var key = form["key"];
            var s1 = form["version"];

            return "";
        }

     
        [HttpGet]
        [Route("GetAll")]
        public List<UserTask> GatAll()
        {
            try
            {
                string userId = _userManager.GetUserId(User);
                // Filtering runs in the database, while sorting runs in memory after the first
                // ToList: tasks are grouped by Status in ascending order, and inside each group
                // the latest EndDate comes first.
                var userTasks = _context.UserTasks.Where(x => x.UserId == userId).ToList().OrderBy(x => x.Status).ThenByDescending(x => x.EndDate).ToList();
                return userTasks;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }

        [HttpGet]
        [Route("GetAllActive")]
        public List<UserTask> GetAllActive()
        {
            try
            {
                string userId = _userManager.GetUserId(User);
                // Only the current user's tasks with Active status are kept, ordered from the
                // earliest EndDate to the latest.
                var userTasks = _context.UserTasks.Where(x => x.UserId == userId && x.Status == UserTaskStatus.Active).ToList().OrderBy(x=>x.EndDate).ToList();
 

                return userTasks;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }

        [HttpGet]
        [Route("GetAllCompleted")]
        public List<UserTask> GetAllCompleted()
        {
            try
            {
                string userId = _userManager.GetUserId(User);
                // Same as GetAllActive but for the Сompleted status; that enum member's name is
                // used exactly as declared.
                var userTasks = _context.UserTasks.Where(x => x.UserId == userId && x.Status == UserTaskStatus.Сompleted).ToList().OrderBy(x => x.EndDate).ToList();



                return userTasks;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }

        [HttpGet]
        [Route("GetAllOverdue")]
        public List<UserTask> GetAllOverdue()
        {
            try
            {
                // DateTime.Today is local midnight, so a task whose EndDate is yesterday counts as
                // overdue, while one due today, even at 00:00, does not.
                DateTime date = DateTime.Today;
                string userId = _userManager.GetUserId(User);
                // Both conditions must hold: the task is past due and still Active, so completed
                // tasks are never reported as overdue however old they are.
                var userTasks = _context.UserTasks.Where(x => x.UserId == userId && x.EndDate < date && x.Status == UserTaskStatus.Active).ToList().OrderBy(x => x.EndDate).ToList();

                return userTasks;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }


        [HttpGet]
        [Route("AddTask")]
        public IActionResult AddTask(UserTask userTask)
        {
            try
            {
                DateTime date = DateTime.Today;
                string userId = _userManager.GetUserId(User);

                userTask.UserId = userId;
                userTask.CreationDate = date;
                _context.UserTasks.Add(userTask);
                _context.SaveChanges();
                // The response is the entity after SaveChanges, so it includes any key the
                // database generated for it.
                return Json(userTask);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }


        }

        [HttpGet]
        [Route("UpdateTask")]
        public IActionResult UpdateTask(UserTask userTask)
        {

            try
            {
                var userId =_userManager.GetUserId(User);
                // Matching on both Id and UserId means a user can only change their own task. With
                // no match, FirstOrDefault gives null, the assignment below throws, and the catch
                // returns an empty result.
                var oldUserTask = _context.UserTasks.Where(x => x.Id == userTask.Id && x.UserId == userId).FirstOrDefault();
                oldUserTask.Title = userTask.Title;
                oldUserTask.EndDate=userTask.EndDate;
                // Only Title and EndDate are taken from the request; Status and CreationDate keep
                // their stored values.
                oldUserTask.UserId = userId;
               
                _context.UserTasks.Update(oldUserTask);
                _context.SaveChanges();
                // The incoming object is echoed back, not the stored row, so fields the client
                // left out appear unchanged in the reply.
                return Json(userTask);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        [HttpGet]
        [Route("DeleteTask")]
        public IActionResult DeleteTask(UserTask userTask)
        {

            try
            {
                string userId = _userManager.GetUserId(User);
                // If no task owned by this user has that Id, model is null and Remove throws; the
                // catch logs it and returns an empty result.
                var model = _context.UserTasks.Where(x => x.Id == userTask.Id && x.UserId == userId).FirstOrDefault();
                _context.UserTasks.Remove(model);
                _context.SaveChanges();
                return Json(userTask);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }

        }

        [HttpGet]
        [Route("StatusUpdate")]
        public void   StatusUpdate(int id,bool status)
        {

            try
            {
                string userId = _userManager.GetUserId(User);
                var model = _context.UserTasks.FirstOrDefault(x => x.Id == id && x.UserId == userId);
                // Convert.ToInt32 turns true into 1 and false into 0, and that integer is cast
                // straight to UserTaskStatus, so the enum's members with those underlying values
                // decide what the flag means.
                model.Status = (UserTaskStatus)Convert.ToInt32(status);
                _context.UserTasks.Update(model);
                _context.SaveChanges();
               
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
               
            }
        }


        [Authorize(Policy = "Admins")]
        [Route("admin/dashboard")]
        [HttpGet]
        public IActionResult Index()
        {
            try
            {
                // Loads application settings into this controller, for example into ViewData,
                // before the view is built.
                _appSettingsService.SetApplicationSettings(this);
                var cachedDataViewModel = new CachedDataViewModel();
                // Each count is cached on its own key with an absolute expiry, so a count can be
                // out of date by up to its lifetime. For example, a first request at 10:00 stores
                // CountUsers until 10:15, and users confirmed at 10:05 are not counted until then.
                if (!_memoryCache.TryGetValue("CountUsers", out int countUsers))
                {
                    // ToList pulls every matching user into memory before counting; only users
                    // with a confirmed email who are also enabled are included.
                    countUsers = _context.Users.Where(x => x.EmailConfirmed == true && x.IsEnabled == true)
                        .ToList().Count;
                    _memoryCache.Set("CountUsers", countUsers,
                        new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(15)));
                    cachedDataViewModel.CountUsers = countUsers;
                }
                else
                {
                    cachedDataViewModel.CountUsers = countUsers;
                }

                if (!_memoryCache.TryGetValue("CountQuestionnaires", out int countQuestionnaires))
                {
                    // Counts questionnaires whose Status is 1 and keeps the number for 30 minutes,
                    // twice as long as the other counts.
                    countQuestionnaires =
                        _context.Questionnaires.Where(x => x.Status == 1).ToList().Count;
                    _memoryCache.Set("CountQuestionnaires", countQuestionnaires,
                        new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(30)));
                    cachedDataViewModel.CountQuestionnaires = countQuestionnaires;
                }
                else
                {
                    cachedDataViewModel.CountQuestionnaires = countQuestionnaires;
                }

                if (!_memoryCache.TryGetValue("CountNews", out int countNews))
                {
                    countNews =
                        _context.News.Where(x => x.IsPublished == true).ToList().Count;
                    _memoryCache.Set("CountNews", countNews,
                        new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(15)));
                    cachedDataViewModel.CountNews = countNews;
                }
                else
                {
                    cachedDataViewModel.CountNews = countNews;
                }

                if (!_memoryCache.TryGetValue("CountDocuments", out int countDocuments))
                {
                    // Only documents of Type 0 are counted.
                    countDocuments =
                        _context.Documents.Where(x => x.Type == 0).ToList().Count;
                    _memoryCache.Set("CountDocuments", countDocuments,
                        new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(15)));
                    cachedDataViewModel.CountDocuments = countDocuments;
                }
                else
                {
                    cachedDataViewModel.CountDocuments = countDocuments;
                }

                return View(cachedDataViewModel);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        [Authorize(Policy = "Admins")]
        [Route("admin/reloadSite")]
        [HttpGet]
        public IActionResult ReloadSite()
        {
            try
            {
                // The returned task is not awaited, so the redirect is sent at once and any
                // failure inside the reload is not caught here.
                _siteReloadService.ReloadSiteAsync();
                return RedirectToAction("Siteupdate", "Admin");
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        [HttpGet]
        [Authorize(Policy = "Admins")]
        [Route("admin/ClearCache")]
        public IActionResult ClearCache()
        {
            try
            {
                // Fixed cache keys for the admin panel and the external sign-in providers are
                // removed by name; keys that other code uses but that are not listed here stay
                // cached.
                _memoryCache.Remove("adminPanelModel");
                _memoryCache.Remove("AdminFolderName");

                _memoryCache.Remove("GoogleplusEnabled");
                _memoryCache.Remove("GooglePlusClientId");
                _memoryCache.Remove("GooglePlusClientSecret");
                _memoryCache.Remove("FacebookEnabled");
                _memoryCache.Remove("FacebookAppId");
                _memoryCache.Remove("FacebookAppSecret");
                _memoryCache.Remove("VkontakteEnabled");
                _memoryCache.Remove("VkontakteAppId");
                _memoryCache.Remove("VkontakteAppSecret");
                _memoryCache.Remove("TwitterEnabled");
                _memoryCache.Remove("TwitterAppId");
                _memoryCache.Remove("TwitterAppSecret");

                _memoryCache.Remove("instagramEnabled");
                _memoryCache.Remove("instagramClientId");
                _memoryCache.Remove("instagramClientSecret");

                _memoryCache.Remove("odnoklassnikiEnabled");
                _memoryCache.Remove("odnoklassnikiClientId");
                _memoryCache.Remove("odnoklassnikiClientSecret");
                _memoryCache.Remove("yandexEnabled");
                _memoryCache.Remove("yandexClientId");
                _memoryCache.Remove("yandexClientSecret");
                _memoryCache.Remove("githubEnabled");
                _memoryCache.Remove("githubClientId");
                _memoryCache.Remove("githubClientSecret");

                // Every setting in the database is also cached under its SettingName, so those
                // keys are read from the table instead of being listed by hand.
                var applicationSettingsList = _context.ApplicationSettings.ToList();

                foreach (var setting in applicationSettingsList)
                {
                    _memoryCache.Remove(setting.SettingName);
                }

                _memoryCache.Remove("AdminFolderName");
                _memoryCache.Remove("SelectedThemeFileName");
                _memoryCache.Remove("PageNameIndex");
                _memoryCache.Remove("PageNameAbout");
                _memoryCache.Remove("PageNameNews");
                _memoryCache.Remove("ApplicationSettings");

                // Questionnaire entries are keyed "questionnaire-" plus Id, so Id 42 clears
                // "questionnaire-42"; user entries below use "user-" plus the UserName in the same
                // way.
                var questionnaires = _context.Questionnaires.ToList();

                foreach (var questionnaire in questionnaires)
                {
                    _memoryCache.Remove("questionnaire-" + questionnaire.Id.ToString());
                }

                var users = _context.Users.ToList();

                foreach (var user in users)
                {
                    _memoryCache.Remove("user-" + user.UserName);
                }

                // This deletes all stored random question orders for every respondent, not just
                // cache entries, and the deletions are written to the database by the SaveChanges
                // that follows.
                foreach (var randomQuestionsList in _context.RespondedRandomOrderQuestions)
                {
                    _context.RespondedRandomOrderQuestions.Remove(randomQuestionsList);
                }
                _context.SaveChanges();


                // Asks the Stimulsoft report library to clean its own cache, which the
                // IMemoryCache removals above do not reach.
                StiCacheCleaner.Clean(null);

                // Reports are cached under their bare Id string, with no prefix.
                var reports = _context.Reports.ToList();
                foreach (var report in reports)
                {
                    _memoryCache.Remove(report.Id.ToString());
                }

                // A forced collection of generation 0 only, run after the cache entries have been
                // dropped.
                GC.Collect(0, GCCollectionMode.Forced);
                return RedirectToAction("CacheClearMessage", "Admin");
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }


        [HttpGet]
        [Authorize(Policy = "Admins")]
        [Route("admin/DeleteQuestionnaires")]
        public async Task<IActionResult> DeleteQuestionnaires()
        {
            try
            {
                // Include loads each questionnaire's authors in the same query, so the loop below
                // can check them without further database calls; only questionnaires with Status 1
                // are considered.
                var questionnaires = _context.Questionnaires.Include(x => x.QuestionnaireAuthors).Where(x=>x.Status==1).ToList();

                var users = await _userManager.GetUsersInRoleAsync("Superuser");

                // One list of Superuser ids is built up front, so the role is queried once rather
                // than once per questionnaire.
                var superUserIdList = users.Select(x => x.Id).ToList();

                foreach (var questionnaire in questionnaires)
                {
                    bool isSuperUser = false;
                    foreach (var authors  in questionnaire.QuestionnaireAuthors)
                    {
                        if(superUserIdList.Contains(authors.UserId))
                            isSuperUser = true;
                        
                    }

                    // A questionnaire moves to Status 2 if at least one of its authors is a
                    // Superuser; the rows are only marked here and are written by the single
                    // SaveChangesAsync after the loop.
                    if (isSuperUser)
                    {
                        questionnaire.Status = 2;
                        _context.Questionnaires.Update(questionnaire);
                    }
                }

                await _context.SaveChangesAsync();

                return RedirectToAction("DeleteQuestionnairesMessage", "Admin");




            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        [Authorize(Policy = "Admins")]
        [HttpGet]
        [Route("/restruct")]
        public IActionResult Restruct([FromServices]IWebHostEnvironment webHostEnvironment) 
        {

            try
            {
                var fileRestructor = new FileRestructor(webHostEnvironment);
                fileRestructor.Restructurate();
                return Ok();

            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // The problem response has status 500, the exception type name as its title, and
                // the message plus stack trace as its detail.
                return Problem(ex.Message+" Stacktrace : "+ex.StackTrace, null, 500, ex.GetType().Name, null);
            }
        }

       
        [Authorize(Policy = "Admins")]
        [HttpGet]
        [Route("/raise")]
        public async Task<IActionResult> RaiseFiles([FromServices] IWebHostEnvironment webHostEnvironment) 
        {

            try
            {


                var fileRestructor = new FileRestructor(webHostEnvironment);
                // Files on disk are moved first, and the stored URLs are then rewritten to match
                // by the three SQL statements below, which use PostgreSQL functions.
                fileRestructor.RaiseFilesDirectoryLevel();


                // Splitting on '/upload-files/' and joining with '/upload-files/questionnaire/'
                // replaces every occurrence, so '/upload-files/a.png' becomes
                // '/upload-files/questionnaire/a.png'. Paths already under questionnaire or pool
                // are excluded, so running this again does not add the segment twice.
                await _context.Database.ExecuteSqlRawAsync(@"UPDATE ""ReadyQuestionStructures"" SET ""AttachmentUrl"" = array_to_string(regexp_split_to_array(""AttachmentUrl"", '/upload-files/'), '/upload-files/questionnaire/') where ""AttachmentUrl"" LIKE '%/upload-files/%' AND ""AttachmentUrl"" NOT LIKE '%/upload-files/questionnaire%' AND ""AttachmentUrl"" NOT LIKE '%/upload-files/pool%';");
                // Strips one leading slash from every row, with no WHERE clause:
                // '/upload-files/questionnaire/a.png' becomes 'upload-files/questionnaire/a.png'.
                // It must run after the statement above, whose '%/upload-files/%' pattern would no
                // longer match a path that begins 'upload-files/'.
                await _context.Database.ExecuteSqlRawAsync(@"UPDATE ""ReadyQuestionStructures"" SET ""AttachmentUrl"" = regexp_replace(""AttachmentUrl"", '^/', '')");
                // Applies the same segment rewrite to answers of QuestionType 8, but leaves their
                // leading slash in place.
                await _context.Database.ExecuteSqlRawAsync(@"UPDATE ""AnsweredQuestionOutsides"" SET ""Answer"" = array_to_string(regexp_split_to_array(""Answer"", '/upload-files/'), '/upload-files/questionnaire/') where ""QuestionType"" = 8 AND ""Answer"" LIKE '%/upload-files/%' AND ""Answer"" NOT LIKE '%/upload-files/questionnaire%' AND ""Answer"" NOT LIKE '%/upload-files/pool%';");





                return Ok();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // Unlike Restruct, only the exception message is sent back, and no status, title
                // or type is given.
                return Problem(ex.Message, null, null, null, null);
            }
        }

    }

    }
