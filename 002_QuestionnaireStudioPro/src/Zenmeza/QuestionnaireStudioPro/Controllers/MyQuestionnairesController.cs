/*
 * Serves the questionnaire-management page and the JSON and POST endpoints behind it: listing the
 * user's own, shared and organisation questionnaires, deep-copying one, deleting several, and
 * switching them between active and inactive. Every write endpoint checks, questionnaire by
 * questionnaire, that the caller is its creator or has Author access, and rejects or skips the
 * rest. Changes span several stores that are kept in step by the order of calls: rows in the
 * controller's own database context, logo and report files under the web root, database views, a
 * scheduled job per questionnaire in JobsManager, and a per-questionnaire isolation in
 * QuestionnaireIsolationService. Each action catches its own exceptions, logs them with Serilog
 * and answers with status 500.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Net.Http.Headers;
using QuestionnaireStudioPro.Services.AppSettings;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using QuestionnaireStudioPro.Services.Scheduling;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Models;
using Serilog;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireTableViewsHelper = global::QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
/// <summary>
/// Every action requires the "Questionnairesmanagers" authorization policy, and GlobalErrorFilter
/// applies on top of each action's own try/catch.
/// </summary>
[GlobalErrorFilter]
    [Authorize("Questionnairesmanagers")]
    public class MyQuestionnairesController : Controller
    {
        /// <summary>
        /// Returns the current user's id as a Guid, parsed from the Identity user id string, so
        /// that string must be in GUID format. Anonymous requests get Guid.Empty, which matches no
        /// author row.
        /// </summary>
        private Guid UserId
        {
            get
            {
                if (HttpContext.User.Identity.IsAuthenticated)
                    return new Guid(_userManager.GetUserId(HttpContext.User));
                else
                    return Guid.Empty;
            }
        }

        private readonly UserManager<ApplicationUser> _userManager;
        private readonly AppSettingsService _appSettings;
        /// <summary>
        /// The controller creates this context itself rather than having it injected, so the
        /// controller owns it and disposes it in Dispose.
        /// </summary>
        private readonly Data.ApplicationDbContext _context;
        private readonly IHostingEnvironment _environment;
        private readonly IMemoryCache _cache;
        private readonly IConfiguration _configuration;
        private readonly JobsManager _jobsManager;
        private readonly QuestionnaireIsolationService _isolationService;
        /// <summary>
        /// Handles only an OutOfMemoryException here, by logging it and asking the host to stop.
        /// Any other exception from the factory or a service propagates, and the request fails
        /// before an action runs.
        /// </summary>
        public MyQuestionnairesController(IApplicationLifetime appLifetime, UserManager<ApplicationUser> userManager, IHostingEnvironment env,
            IMemoryCache mem, IConfiguration configuration, QuestionnaireIsolationService isolationService, JobsManager jobsManager)
        {
            try
            {
                _cache = mem;
                _userManager = userManager;        
                _context = new Data.ApplicationDbContextFactory().CreateDbContext(null);
                _environment = env;
                // AppSettingsService receives the same memory cache that Index reads settings
                // from.
                _appSettings = new AppSettingsService(mem);
                _configuration = configuration;
                _isolationService = isolationService;
                _jobsManager = jobsManager;
            }
            catch (OutOfMemoryException oome)
            {
                Log.Error(oome, oome.Message);
                appLifetime.StopApplication();
            }
        }

        /// <summary>
        /// Renders the page. Each stored application setting goes into ViewData under its own name.
        /// The value comes from the memory cache when present; otherwise it comes from the database
        /// and is then cached with a 15-minute absolute expiry. Example: a setting changed in the
        /// database two minutes after caching keeps showing its old value until the entry expires
        /// at minute 15 and the next request reloads it.
        /// </summary>
        [HttpGet]
        [Route("/my-questionnaires")]
        public IActionResult Index([FromServices] LicenseValidator licenseValidator)
        {
            try
            {
                var applicationSettings = _context.ApplicationSettings.ToList();
                foreach (var setting in applicationSettings)
                {
                    if (_cache.TryGetValue(setting.SettingName, out string value))
                        ViewData[setting.SettingName] = value;
                    else
                    {
                        ViewData[setting.SettingName] = setting.SettingValue;
                        _cache.Set(setting.SettingName, setting.SettingValue, new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(15)));
                    }
                }
                ViewData["CheckIsActiveQuestionnaireOverflow"] = licenseValidator.IsActiveQuestionnairesOverflow();
                ViewData["CheckIsLicenseActive"] = licenseValidator.IsLicenseActive();
                ViewData["CheckActiveQuestionnairesCount"] = licenseValidator.ActiveQuestionnairesCount();
                ViewData["CheckActiveQuestionnairesMaxValue"] = licenseValidator.ActiveQuestionnairesMaxValue();
                _appSettings.SetApplicationSettings(this);
                return View();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // A failure returns an empty body with status 500 rather than an error page.
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Deep-copies a questionnaire the caller authors. Source rows are read with AsNoTracking,
        /// so the loaded objects are detached; their keys are reset or repointed to the new
        /// questionnaire and they are added again as new rows, leaving the originals untouched.
        /// Old-to-new id maps built while copying questions let the logic rules be rewritten to
        /// point at the copies. One SaveChanges stores everything, after which a disabled scheduled
        /// job and an isolation are created. Responds 200, or 201 when the logo file was missing on
        /// disk and the copy got no logo.
        /// </summary>
        [HttpPost]
        [Route("/api/MyQuestionnaires/CopyQuestionnaire")]
        public async Task<JsonResult> CopyQuestionnaire(Guid id) 
        {
            try
            {
                // Non-authors get 403 before anything is read.
                if (!IsAuthor(User.Identity.Name, id))
                {
                    Response.StatusCode = 403;
                    return Json(new { Success = false, ResultMessage = "" });
                }
                var questionnaire = _context.Questionnaires.AsNoTracking().FirstOrDefault(x => x.Id == id);
                int statusCode = 200;
                if (questionnaire != null)
                {
                    // With an empty Guid key, EF Core generates a fresh Guid when the entity is
                    // added, which is why the id is read right after Add below.
                    questionnaire.Id = Guid.Empty;
                    // Example: "Customer survey" becomes "Customer survey (1)", and copying that
                    // copy gives "Customer survey (1) (1)".
                    questionnaire.Title = $"{questionnaire.Title} (1)";
                    questionnaire.CreationDate = DateTime.Now;
                    // The copy starts at status 0, starting now, running every 10 minutes. These
                    // values also supply the scheduled job's Interval, IntervalUnit and StartAt
                    // below, so the null-forgiving reads there hold.
                    questionnaire.Status = 0;
                    questionnaire.StartAt = DateTime.Now;
                    questionnaire.Interval = 10;
                    questionnaire.IntervalUnit = Quartz.IntervalUnit.Minute;
                    // Duplicates the logo under the web root's Files/Logos with a new GUID name
                    // that keeps the extension, e.g. "a1.png" becomes "<new guid>.png". Because
                    // the names differ, deleting one questionnaire later removes only its own
                    // file.
                    if (!string.IsNullOrEmpty(questionnaire.LogoFileName))
                    {
                        Guid newGuid = Guid.NewGuid();
                        string newFileName = $"{newGuid.ToString()}{Path.GetExtension(questionnaire.LogoFileName)}";
                        try
                        {
                            System.IO.File.Copy($"{Path.Combine(_environment.WebRootPath, "Files", "Logos", questionnaire.LogoFileName)}", $"{Path.Combine(_environment.WebRootPath, "Files", "Logos", newFileName)}");
                        }
                        catch(System.IO.FileNotFoundException)
                        {
                            // A missing source file is not an error: the copy gets no logo and the
                            // response status becomes 201. Other I/O errors still reach the outer
                            // catch.
                            newFileName = "";
                            statusCode = 201;
                        }

                        questionnaire.LogoFileName = newFileName;
                    }
                    else
                        questionnaire.LogoFileName = "";
                    // Add assigns the generated Guid, so newQId is the copy's final id from here
                    // on.
                    _context.Questionnaires.Add(questionnaire);
                    Guid newQId = questionnaire.Id;
                    // The copy gets its own newly generated secret key instead of the source's.
                    var questionnaireSecretKey = new QuestionnaireSecretKey()
                    {
                        QuestionnaireId = newQId,
                        Key = SecretKeyGenerator.Generate()
                    };
                    _context.QuestionnaireSecretKeys.Add(questionnaireSecretKey);
                    // Carries over only the category link, as a new object with an unset Id; the
                    // edits to the loaded row are never saved.
                    foreach (QuestionnaireCategories questionnairecategory in _context.QuestionnaireCategories.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList())
                    {
                        questionnairecategory.Id = 0;
                        questionnairecategory.QuestionnaireId = newQId;
                        _context.QuestionnaireCategories.Add(new QuestionnaireCategories()
                        {
                            CategoryId = questionnairecategory.CategoryId,
                            QuestionnaireId = newQId
                        });
                    }
                    // Setting an int Id to 0 marks it unset so the database assigns a new key. The
                    // same pattern is used below for timespans, test result texts and files.
                    var questionnairetags = _context.QuestionnaireTags.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();
                    foreach (QuestionnaireTags questionnairetag in questionnairetags)
                    {
                        questionnairetag.Id = 0;
                        questionnairetag.QuestionnaireId = newQId;
                        _context.QuestionnaireTags.Add(questionnairetag);
                    }
                    // Presentation, restriction and notification settings use the questionnaire's
                    // id as their own key, so each copy is re-keyed to newQId. If the source lacks
                    // one of these rows, the dereference throws and the request ends with 500
                    // before SaveChanges, so no rows are stored.
                    var questionnairepresentationsetting = _context.QuestionnairePresentationSettings.AsNoTracking().FirstOrDefault(x => x.Id == id);
                    questionnairepresentationsetting.Id = newQId;
                    _context.QuestionnairePresentationSettings.Add(questionnairepresentationsetting);
                    // Random-order intervals belong to the presentation setting and are copied
                    // only when RandomOrderOfQuestions is 1. They are projected into new objects,
                    // so each is inserted as a new row under newQId.
                    if(questionnairepresentationsetting.RandomOrderOfQuestions == 1)
                    {
                        var randomIntervals = _context.RandomIntervalQuestions.Where(x => x.PresentationSettingId == id);
                        var newIntervals = randomIntervals.Select(i => new RandomIntervalQuestions
                        {
                            OrderId = i.OrderId,
                            BeginInterval = i.BeginInterval,
                            EndInterval = i.EndInterval,
                            PageId = i.PageId,
                            PresentationSettingId = newQId,
                            RandomSort = i.RandomSort,
                        }).ToList();

                        _context.RandomIntervalQuestions.AddRange(newIntervals);
                    }
                    var questionnairerestrictionssettings = _context.QuestionnaireRestrictionsSettings.AsNoTracking().FirstOrDefault(x => x.Id == id);
                    questionnairerestrictionssettings.Id = newQId;
                    _context.QuestionnaireRestrictionsSettings.Add(questionnairerestrictionssettings);
                    var questionnairenotificationsettings = _context.QuestionnaireNotificationSettings.AsNoTracking().FirstOrDefault(x => x.Id == id);
                    questionnairenotificationsettings.Id = newQId;
                    _context.QuestionnaireNotificationSettings.Add(questionnairenotificationsettings);
                    var questionnairetimespans = _context.QuestionnaireTimespans.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();
                    foreach (QuestionnaireTimespans questionnairetimespan in questionnairetimespans)
                    {
                        questionnairetimespan.Id = 0;
                        questionnairetimespan.QuestionnaireId = newQId;
                        _context.QuestionnaireTimespans.Add(questionnairetimespan);
                    }
                    var questionnairetestresults = _context.TestResultTexts.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();
                    foreach (TestResultText questionnairetestresult in questionnairetestresults)
                    {
                        questionnairetestresult.Id = 0;
                        questionnairetestresult.QuestionnaireId = newQId;
                        _context.TestResultTexts.Add(questionnairetestresult);
                    }
                    // The caller becomes creator and Author of the copy; the source's other
                    // authors are not copied.
                    _context.QuestionnaireAuthors.Add(new QuestionnaireAuthors()
                    {
                        UserId = UserId.ToString(),
                        QuestionnaireId = newQId,
                        AccessLevel = QuestionnaireAccessLevel.Author,
                        IsCreator = true
                    });
                    // These maps hold old-to-new ids for questions, answer options and matrix
                    // extended questions, in that order, and are used to rewrite the logic rules.
                    var pagesDictionary = new Dictionary<Guid, Guid>();
                    var answerOptionsDictionary = new Dictionary<Guid, Guid>();
                    var extendedAnswerOptionsDictionary = new Dictionary<Guid, Guid>();
                    var questions = _context.Questions.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();
                    foreach (var question in questions)
                    {
                        // Keeps the old id because every child query below (files, allowed file
                        // types, answers, extended questions) still looks rows up by it.
                        var questionId = question.Id;
                        var questionfiles = _context.QuestionFiles.AsNoTracking().Where(x => x.QuestionId == questionId).ToList();
                        question.QuestionnaireId = newQId;
                        // Questions get an explicit new Guid, so the map entry can be written
                        // immediately.
                        question.Id = Guid.NewGuid();
                        _context.Questions.Add(question);
                        pagesDictionary.Add(questionId, question.Id);
                        questionfiles.ForEach(af => { af.QuestionId = question.Id; af.Id = 0; });
                        _context.QuestionFiles.AddRange(questionfiles);
                        var allowFileToLoadTypes = _context.AllowFileTypesInQuestions.AsNoTracking().Where(x => x.QuestionId == questionId).ToList();
                        foreach (AllowFileTypesInQuestion fileTypesInQuestion in allowFileToLoadTypes)
                        {
                            fileTypesInQuestion.Id = Guid.Empty;
                            fileTypesInQuestion.QuestionId = question.Id;
                            _context.AllowFileTypesInQuestions.Add(fileTypesInQuestion);
                        }
                        var answers = _context.AnswerOptions.AsNoTracking().Where(x => x.QuestionId == questionId).ToList();
                        foreach (AnswerOption answer in answers)
                        {
                            var answerOptionId = answer.Id;
                            var answerOptionFiles = _context.AnswerOptionFiles.AsNoTracking().Where(x => x.AnswerOptionId == answerOptionId).ToList();
                            answer.Id = Guid.NewGuid();
                            // Regenerates a public id only when one exists; an empty one stays
                            // empty, so the copy never shares the source's public id.
                            if (!string.IsNullOrEmpty(answer.PublicBId))
                                answer.PublicBId = Guid.NewGuid().ToString();
                            answer.QuestionId = question.Id;
                            _context.AnswerOptions.Add(answer);
                            answerOptionsDictionary.Add(answerOptionId, answer.Id);
                            answerOptionFiles.ForEach(af => { af.AnswerOptionId = answer.Id; af.Id=0; });
                            _context.AnswerOptionFiles.AddRange(answerOptionFiles);
                        }
                        // Matrix questions own extended questions, which are copied with their
                        // extended answer options and allowed file types. These children are keyed
                        // by the extended question's old id, captured before it is reset.
                        if (question.Type == QuestionnaireElementType.MatrixSingleChoice || question.Type == QuestionnaireElementType.MatrixMultipleChoice)
                        {
                            var extendedQuestions = _context.ExtendedQuestions.AsNoTracking().Where(x => x.ParentQuestionId == questionId).ToList();
                            foreach (var extendedQ in extendedQuestions)
                            {
                                var extendedQuestionId = extendedQ.Id;
                                // Resets the id to Guid.Empty so EF generates a new one on Add,
                                // which the next line reads back.
                                extendedQ.Id = Guid.Empty;
                                extendedQ.ParentQuestionId = question.Id;
                                _context.ExtendedQuestions.Add(extendedQ);
                                var newExtendedQuestionId = extendedQ.Id;
                                var extendedAws = _context.ExtendedAnswerOptions.AsNoTracking().Where(x => x.ExtendedQuestionId == extendedQuestionId).ToList();
                                foreach (var ea in extendedAws)
                                {
                                    ea.Id = Guid.Empty;
                                    ea.ExtendedQuestionId = newExtendedQuestionId;
                                }
                                // Records the extended question's id change, which logic rules of
                                // the form "prefix:<id>" refer to.
                                extendedAnswerOptionsDictionary.Add(extendedQuestionId, newExtendedQuestionId);
                                _context.ExtendedAnswerOptions.AddRange(extendedAws);
                                var allowFileToLoadTypesExExp = _context.AllowFileTypesInQuestions.AsNoTracking().Where(x => x.QuestionId == extendedQuestionId).ToList();
                                foreach (AllowFileTypesInQuestion fileTypesInQuestionExp in allowFileToLoadTypesExExp)
                                {
                                    fileTypesInQuestionExp.Id = Guid.Empty;
                                    fileTypesInQuestionExp.QuestionId = newExtendedQuestionId;
                                    _context.AllowFileTypesInQuestions.Add(fileTypesInQuestionExp);
                                }
                            }
                        }
                    }
                    // Copies logic rules for every questionnaire type except "Poll".
                    if (questionnaire.Type != "Poll")
                    {
                        // Loads two separate detached lists. logic keeps the original ids for map
                        // lookups, while newLogic at the same index is rewritten and inserted. The
                        // pairing assumes both queries return the rules in the same order.
                        var logic = _context.Logic.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();
                        var newLogic = _context.Logic.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();
                        for (int i = 0; i < logic.Count; i++)
                        {
                            newLogic[i].Id = 0;
                            newLogic[i].QuestionnaireId = newQId;
                            // Every rule's question must belong to the source; otherwise the
                            // lookup throws KeyNotFoundException and the whole copy ends with 500.
                            newLogic[i].QuestionId = pagesDictionary[logic[i].QuestionId];
                            // An empty jump target means none and is left empty.
                            if (logic[i].QuestionToJump != Guid.Empty)
                                newLogic[i].QuestionToJump = pagesDictionary[logic[i].QuestionToJump];
                            // Remaps the evaluated answer only when it is a copied answer option;
                            // any other non-empty value is kept as it was.
                            if (logic[i].EvaluatedAnswer != Guid.Empty)
                                if (answerOptionsDictionary.Where(x => x.Key == logic[i].EvaluatedAnswer).ToList().Count > 0)
                                    newLogic[i].EvaluatedAnswer = answerOptionsDictionary[logic[i].EvaluatedAnswer];
                            // An ActionWhen like "prefix:<old extended question id>" becomes
                            // "prefix:<new extended question id>". In this form the evaluated
                            // answer must also be a copied answer option, or the indexer throws.
                            if(logic[i].ActionWhen.Contains(':'))
                            {
                                newLogic[i].ActionWhen = logic[i].ActionWhen.Split(':')[0].ToString() + ":" + extendedAnswerOptionsDictionary[Guid.Parse(logic[i].ActionWhen.Split(':')[1].ToString())].ToString();
                                newLogic[i].EvaluatedAnswer = answerOptionsDictionary[logic[i].EvaluatedAnswer];
                            }
                        }
                        // The rules are now tracked as added, so the clearing loop below still
                        // changes what SaveChanges inserts.
                        _context.Logic.AddRange(newLogic);

                        foreach (var item in newLogic)
                        {
                            // Only "none", "purpose" and the "prefix:id" form keep their evaluated
                            // answer; any other ActionWhen value gets Guid.Empty.
                            if (item.ActionWhen != "none" && item.ActionWhen != "purpose" && !item.ActionWhen.Contains(':')) 
                            { 
                                item.EvaluatedAnswer = Guid.Empty; 
                            }
                        }
                    }
                }
                // When no questionnaire matched the id, this dereference throws and the catch
                // answers 500.
                Serilog.Log.Information($"Copied questionnaire {questionnaire.Title} by user {User.Identity.Name}");
                // Inserts all copied rows in this single call; nothing above writes to the
                // database.
                _context.SaveChanges();
                // Creates the job only after the rows exist. It starts disabled and uses the
                // schedule set on the copy above.
                await _jobsManager.CreateJobAsync(new CronJob
                {
                    WriteLog = false,
                    QuestionnaireId = questionnaire.Id,
                    Description = questionnaire.Title,
                    FriendlyName = questionnaire.Title,
                    Interval = questionnaire.Interval!.Value,
                    IntervalUnit = questionnaire.IntervalUnit!.Value,
                    IsEnabled = false,
                    StartAt = questionnaire.StartAt!.Value,
                    SystemJob = false,
                    TypeName = typeof(global::QuestionnaireStudioPro.Services.Scheduling.Models.QuestionnaireJob).FullName!
                });
                // If the job or isolation step throws, the copied rows are already saved and the
                // response is 500.
                await _isolationService.CreateIsolationAsync(questionnaire.Id);
                Response.StatusCode = statusCode;
                return Json(new { Success = true, ResultMessage = "" });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                // The exception message goes back to the client in ResultMessage.
                return Json(new { Success = false, ResultMessage = ex.Message });
            }
        }

        /// <summary>
        /// Deletes the questionnaires in qIds that the caller authors; ids the caller does not
        /// author are skipped without an error. For each one it unlinks user tasks, marks the row
        /// and its folders and reports for removal, drops the isolation, deletes the scheduled job,
        /// and removes logo and report files. DROP VIEW statements are collected and run before the
        /// single SaveChanges at the end. The response has no body: 200 on success, 500 after any
        /// uncaught failure.
        /// </summary>
        [HttpPost]
        [Route("/api/MyQuestionnaires/DeleteQuestionnaires")]
        public async Task DeleteQuestionnaires(Guid[] qIds)
        {
            try
            {
                string script = "";
                foreach (Guid qId in qIds)
                {
                    if (IsAuthor(User.Identity.Name, qId))
                    {
                        var questionnaire = _context.Questionnaires.FirstOrDefault(x => x.Id == qId);
                        var folders = _context.Folders.Where(x => x.QuestionnaireId == qId).ToList();
                        // User tasks attached to the questionnaire's timespans are kept, but their
                        // link is set to null.
                        var questionnaireTimespansIds = _context.QuestionnaireTimespans.Where(x => x.QuestionnaireId == questionnaire.Id).ToList();
                        foreach (var item in questionnaireTimespansIds)
                        {
                            var questionnaireTimespansId = item.Id;
                            var usertasks = _context.UserTasks.Where(x => x.QuestionnaireTimespansId == questionnaireTimespansId).ToList();
                            foreach (var usertask in usertasks)
                                usertask.QuestionnaireTimespansId = null;
                        }
                        // Only marks the row. The delete happens at SaveChanges at the end, after
                        // the views are dropped.
                        _context.Questionnaires.Remove(questionnaire);

                        // Isolation failures are logged and do not stop the deletion.
                        try
                        {
                            await _isolationService.DropIsolationAsync(questionnaire.Id);
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex, ex.Message);
                        }

                        // A failure here reaches the outer catch, so the remaining ids are not
                        // processed and SaveChanges never runs, leaving every marked row in place.
                        var jobId = _jobsManager.GetQuestionnaireJob(questionnaire.Id);
                        await _jobsManager.DeleteJobAsync(jobId);
                        // Deletes the logo only if the file exists and FileValidator, given the
                        // full path and the web root, reports IsBasePathRoot.
                        if (questionnaire.LogoFileName != null)
                        {
                            string file = Path.Combine(_environment.WebRootPath, "Files", "Logos", questionnaire.LogoFileName);
                            if (System.IO.File.Exists(file))
                            {
                                var validator = new FileValidator(file, _environment.WebRootPath);

                                if (validator.IsBasePathRoot())
                                    System.IO.File.Delete(file);
                            }
                        }
                        // Each folder of the questionnaire loses its reports. For each report, the
                        // HTML file Files/<owner's Folder>/Reports/<report id>.html under the web
                        // root is deleted along with the report row; the folder path comes from
                        // the folder owner's Folder value.
                        if (folders.Count != 0)
                            foreach (Folder folder in folders)
                            {
                                var reports = _context.Reports.Where(x => x.FolderId == folder.Id).ToList();
                                var userName = folder.UserId.ToString();
                                var user = _context.Users.FirstOrDefault(x => x.Id == userName).Folder;
                                if (reports.Count != 0)
                                    foreach (Report report in reports)
                                    {
                                        var rFileName = Path.Combine(_environment.WebRootPath, "Files", user, "Reports", report.Id.ToString() + ".html");
                                        if (System.IO.File.Exists(rFileName))
                                        {
                                            System.IO.File.Delete(rFileName);
                                        }
                                        _context.Reports.Remove(report);
                                    }
                                _context.Folders.Remove(folder);
                            }
                        // Views exist only for questionnaires whose status is not 0. For id X the
                        // statement is DROP VIEW IF EXISTS "V_X";, and IF EXISTS keeps it harmless
                        // when the view is absent.
                        if (questionnaire != null && questionnaire.Status != 0)
                            script += $"DROP VIEW IF EXISTS \"V_{qId.ToString()}\";\n";
                    }
                }
                // ExecuteSqlRaw runs immediately on this second context, independent of the
                // changes pending in _context. The using declaration disposes the context when the
                // method ends.
                using var dbContext = new Data.ApplicationDbContextFactory().CreateDbContext(null);
                if (!string.IsNullOrEmpty(script)) dbContext.Database.ExecuteSqlRaw(script);
                // Commits every removal and unlinked task together.
                _context.SaveChanges();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
            }
        }

        /// <summary>
        /// Deactivates each questionnaire in qIds that the caller authors; unauthored ids are
        /// skipped silently. For each one, the model helper's InactivateQuestionnaire runs first.
        /// The views are then rebuilt by running the drop script, the create script and the refresh
        /// script, in that order, and finally the scheduled job is deactivated. Raw SQL runs at
        /// once, so a failure halfway leaves earlier questionnaires already processed, and the
        /// catch then answers 500.
        /// </summary>
        [HttpPost]
        [Route("/api/MyQuestionnaires/InactivateQuestionnaires")]
        public async Task InactivateQuestionnaires(Guid[] qIds)
        {
            try
            {
                // Loads the rows detached only to get their ids for the author check; the helper
                // receives the DbSet and the id.
                var questionnaires = _context.Questionnaires.AsNoTracking().Where(x => qIds.Contains(x.Id)).ToList();
                foreach (var questionnaire in questionnaires)
                {
                    if (IsAuthor(User.Identity.Name, questionnaire.Id))
                    {
                        ModelHelpers.QuestionnaireController.InactivateQuestionnaire(_context.Questionnaires, questionnaire.Id);   
                        // Reads the drop script from Infrastructure/DVScripts under the
                        // application base directory on every pass and runs it without a
                        // questionnaire parameter.
                        string script = System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Infrastructure", "DVScripts", "SQLServerDropView.sql"));
                        await _context.Database.ExecuteSqlRawAsync(script);
                        var viewsCreator = new QuestionnaireTableViewsHelper.TableViewsCreator();
                        var sqlScript = viewsCreator.GetCreateSQL(questionnaire.Id.ToString());
                        await _context.Database.ExecuteSqlRawAsync(sqlScript);
                        await _context.Database.ExecuteSqlRawAsync(new QuestionnaireTableViewsHelper.TableViewsRefresher().GetRefreshScript(questionnaire.Id.ToString()));
                        var jobId = _jobsManager.GetQuestionnaireJob(questionnaire.Id);
                        await _jobsManager.DeactivateAsync(jobId);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
            }
        }

        /// <summary>
        /// Activates each authored questionnaire in qIds after a license check. If the license
        /// forbids activation, the thrown UnauthorizedAccessException is caught below and logged,
        /// and the response is 500 with nothing changed. For each authored questionnaire, views are
        /// added to its isolation (failures are only logged), the model helper activates it, and
        /// its scheduled job is activated.
        /// </summary>
        [HttpPost]
        [Route("/api/MyQuestionnaires/ActivateQuestionnaires")]
        public async Task ActivateQuestionnaires(Guid[] qIds,[FromServices] LicenseValidator licenseValidator)
        {
            try
            {
                if (licenseValidator.CanActivateQuestionnaire() == false)
                {
                    throw new UnauthorizedAccessException("Questionnaire activation is not available in version " + licenseValidator.GetLicenseEdition());
                }
                
                var questionnaires = await _context.Questionnaires.AsNoTracking().Where(x => qIds.Contains(x.Id)).ToListAsync();
                // activating questionnaires
                foreach (var questionnaire in questionnaires)
                {
                    if (IsAuthor(User.Identity.Name, questionnaire.Id))
                    {
                        try 
                        { 
                            await _isolationService.AddViewsToIsolationAsync(questionnaire.Id); 
                        }
                        catch (Exception ex) 
                        { 
                            Serilog.Log.Error(ex, ex.Message); 
                        }
                        ModelHelpers.QuestionnaireController.ActivateQuestionnaire(_context.Questionnaires, questionnaire.Id);
                        var jobId = _jobsManager.GetQuestionnaireJob(questionnaire.Id);
                        await _jobsManager.ActivateAsync(jobId);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
            }
        }

        /// <summary>
        /// Lists the user's questionnaires for one status, with paging. sortBy names a property
        /// read by reflection, and sortOrder takes effect only as "asc" or "desc"; any other value
        /// keeps the helper's order. With a sort order but a missing or unknown sortBy, the
        /// reflection call throws and the response is 500 with an empty object. Total is counted
        /// after filtering and before paging: with 45 matches, skip 20 and take 10 give Total 45
        /// and items 21 to 30.
        /// </summary>
        [HttpGet]
        [Route("/api/MyQuestionnaires/GetQuestionnaires")]
        public JsonResult GetQuestionnaires(int statusId, int skip, int take, int accessLevel = 0)
        {
            try
            {
                string sortBy = this.Request.Query[nameof(sortBy)].FirstOrDefault();
                string sortOrder = this.Request.Query[nameof(sortOrder)].FirstOrDefault();
                // The access-level filter is an array holding a single 0.
                var models = ModelHelpers.QuestionnaireController.GetQuestionnaires(_context.Questionnaires, UserId, new int[1], statusId);
                if (sortOrder == "desc")
                    models = models.OrderByDescending(x => x.GetType().GetProperty(sortBy).GetValue(x, null)).ToList();
                if (sortOrder == "asc")
                    models = models.OrderBy(x => x.GetType().GetProperty(sortBy).GetValue(x, null)).ToList();
                models = Filtering.GetFilteredItems(models, this.Request.Query).ToList();
                var view = (from q in models
                            select new { q.LogoFileName, q.Id, q.Title, q.Type, q.CreationDate, q.CategoriesNames, AccessLevel = new int[1] }).ToList();
                return Json(new { Total = view.Count, Questionnaires = view.Skip(skip).Take(take) }, new Newtonsoft.Json.JsonSerializerSettings() { MaxDepth = 2 });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { });
            }
        }

        /// <summary>
        /// Works like GetQuestionnaires but for access levels 1 to 4, and each row carries the
        /// caller's actual access levels for it from QuestionnaireAuthors. Ids are matched as
        /// strings, and a user with two author rows for one questionnaire gets both levels.
        /// </summary>
        [HttpGet]
        [Route("/api/MyQuestionnaires/GetCompatibleQuestionnaires")]
        public JsonResult GetCompatibleQuestionnaires(int statusId, int skip, int take)
        {
            try
            {
                string sortBy = this.Request.Query[nameof(sortBy)].FirstOrDefault();
                string sortOrder = this.Request.Query[nameof(sortOrder)].FirstOrDefault();
                var models = ModelHelpers.QuestionnaireController.GetQuestionnaires(_context.Questionnaires, UserId, new int[] { 1, 2, 3, 4 }, statusId);
                // Filtering runs before sorting here; the result is the same either way.
                models = Filtering.GetFilteredItems(models, this.Request.Query).ToList();
                string userId = UserId.ToString();
                var authors = _context.QuestionnaireAuthors.Where(x => x.UserId == userId).ToList();
                if (sortOrder == "desc")
                    models = models.OrderByDescending(x => x.GetType().GetProperty(sortBy).GetValue(x, null)).ToList();
                if (sortOrder == "asc")
                    models = models.OrderBy(x => x.GetType().GetProperty(sortBy).GetValue(x, null)).ToList();
                var view = (from q in models select new { q.LogoFileName, q.Id, q.Title, q.Type, q.CreationDate, q.CategoriesNames, AccessLevel = authors.Where(x => x.QuestionnaireId.ToString() == q.Id.ToString()).Select(x => x.AccessLevel).ToArray() }).ToList();

                return Json(new { Total = view.Count, Questionnaires = view.Skip(skip).Take(take) }, new Newtonsoft.Json.JsonSerializerSettings() { MaxDepth = 2 });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { });
            }
        }

        /// <summary>
        /// Lists the questionnaires of the organisation whose id is in a cookie, named by the
        /// OrganizationCookieName setting or "OrganizationCookie" by default. The cookie must match
        /// the user's own OrganisationId, so a user without one, or a cookie naming another
        /// organisation, gets an empty list. A missing cookie converts to 0; a non-numeric one
        /// throws FormatException and yields 500.
        /// </summary>
        [HttpGet]
        [Route("/api/MyQuestionnaires/GetOrganizationQuestionnaires")]
        public JsonResult GetOrganizationQuestionnaires(int statusId, int accessLevel, int skip, int take)
        {
            try
            {
                string sortBy = this.Request.Query[nameof(sortBy)].FirstOrDefault();
                string sortOrder = this.Request.Query[nameof(sortOrder)].FirstOrDefault();
                var cookieName = _configuration["OrganizationCookieName"] ?? "OrganizationCookie";
                string orgIdString;
                this.Request.Cookies.TryGetValue(cookieName, out orgIdString);
                int orgId = Convert.ToInt32(orgIdString);
                int? userOrgId = _userManager.Users.AsNoTracking().Where(x => x.Id == UserId.ToString()).Select(x => x.OrganisationId).FirstOrDefault();
                // Loads categories with the query so their names can be joined as "A , B" below.
                var models = _context.Questionnaires.Where(x => x.OrganizationId == orgId && orgId == userOrgId).Include(q => q.QuestionnaireCategories).ThenInclude(qc => qc.Category).ToList();
                models = Filtering.GetFilteredItems(models, this.Request.Query).ToList();
                string userId = UserId.ToString();
                var authors = _context.QuestionnaireAuthors.Where(x => x.UserId == userId).ToList();
                if (sortOrder == "desc")
                    models = models.OrderByDescending(x => x.GetType().GetProperty(sortBy).GetValue(x, null)).ToList();
                if (sortOrder == "asc")
                    models = models.OrderBy(x => x.GetType().GetProperty(sortBy).GetValue(x, null)).ToList();
                var view = (from q in models select new { q.LogoFileName, q.Id, q.Title, q.Type, q.CreationDate, CategoriesNames = String.Join(" , ", q.QuestionnaireCategories.Select(x => x.Category.Name)), AccessLevel = authors.Where(x => x.QuestionnaireId.ToString() == q.Id.ToString()).Select(x => x.AccessLevel).ToArray() }).ToList();

                return Json(new { Total = view.Count, Questionnaires = view.Skip(skip).Take(take) }, new Newtonsoft.Json.JsonSerializerSettings() { MaxDepth = 2 });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { });
            }
        }

        /// <summary>
        /// Returns the same license figures that Index puts into ViewData. The maximum is
        /// serialized as a string, while the other values keep their types.
        /// </summary>
        [HttpGet]
        [Route("/api/MyQuestionnaires/GetCurrentLicenseLimitations")]
        public JsonResult GetCurrentLimitations([FromServices] LicenseValidator licenseValidator)
        {
            try
            {
                var result = new
                {
                    IsActiveQuestionnairesOverflow = licenseValidator.IsActiveQuestionnairesOverflow(),
                    IsLicenseActive = licenseValidator.IsLicenseActive(),
                    ActiveQuestionnairesCount = licenseValidator.ActiveQuestionnairesCount(),
                    ActiveQuestionnairesMaxValue = licenseValidator.ActiveQuestionnairesMaxValue().ToString()
                };
                 return Json(result);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return Json(new { });
            }
        }

        /// <summary>
        /// Returns true when the named user has an author row for qId that is either the creator or
        /// has Author access; lower access levels do not count. Every write endpoint calls this
        /// before touching a questionnaire.
        /// </summary>
        private bool IsAuthor(string userName, Guid qId)
        {
            var user = _userManager.Users.AsNoTracking().FirstOrDefault(x => x.UserName == userName);
            var author = _context.QuestionnaireAuthors.AsNoTracking().Where(x => x.UserId == user.Id && x.QuestionnaireId == qId &&
            (x.IsCreator == true || (int)x.AccessLevel == (int)QuestionnaireAccessLevel.Author));
            // Count() runs as a database COUNT query, and any non-zero result means the user is
            // authorized.
            return author.Count() != 0;
        }

        /// <summary>
        /// Disposes the context this controller created; injected services are not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _context?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
