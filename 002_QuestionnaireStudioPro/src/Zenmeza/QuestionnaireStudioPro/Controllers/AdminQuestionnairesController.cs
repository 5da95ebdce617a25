/*
 * Admin-only MVC controller that serves the questionnaire admin page and the JSON endpoints for
 * listing, copying, deleting, activating and inactivating questionnaires. Each controller instance
 * builds its own ApplicationDbContext in the constructor, all actions share it, and Dispose
 * releases it. CopyQuestionnaire clones a questionnaire with its settings, questions, answers,
 * matrix elements and logic. It remaps old ids to new ones through dictionaries, saves everything
 * in one SaveChanges call, and then registers a disabled scheduler job and an isolation for the
 * copy. Status changes call static QuestionnaireController helpers, run database scripts or
 * isolation calls, and then switch the questionnaire's scheduled job through JobsManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Hosting;
using System.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using QuestionnaireStudioPro.Services.Scheduling;
using QuestionnaireStudioPro.Services.Scheduling.Models;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// The "Admins" policy on the class applies to every action below, including the JSON API
    /// routes.
    /// </summary>
    [Authorize(Policy = "Admins")]
    public class AdminQuestionnairesController : Controller
    {
        private readonly UserManager<ApplicationUser> _userManager;
        private AppSettingsService _appSettings;
        /// <summary>
        /// Created by this controller rather than injected. All actions share it, and Dispose
        /// releases it.
        /// </summary>
        private ApplicationDbContext _context;
        private IHostingEnvironment _env;
        /// <summary>
        /// The same IMemoryCache instance is also handed to AppSettingsService in the constructor,
        /// so both read and write one cache.
        /// </summary>
        private IMemoryCache _cache;
        private readonly JobsManager _jobsManager;
        private readonly QuestionnaireIsolationService _isolationService;

        /// <summary>
        /// Returns Guid.Empty for anonymous requests. Otherwise it parses the Identity user id as a
        /// Guid, which throws if the stored id is not in GUID format.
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
        /// Only OutOfMemoryException is caught here; it is logged and the whole application is
        /// asked to stop. Any other exception from the factory or services escapes the constructor.
        /// </summary>
        public AdminQuestionnairesController(IApplicationLifetime appLifetime, UserManager<ApplicationUser> userManager, IHostingEnvironment env, IMemoryCache mem,
            QuestionnaireIsolationService questionnaireIsolationService, JobsManager jobsManager)
        {
            try
            {
                _cache = mem;
                _userManager = userManager;
                // Passing null as the factory arguments means the connection comes from whatever
                // the factory itself reads, not from the request's DI scope.
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                _env = env;
                _appSettings = new AppSettingsService(mem);

                _isolationService = questionnaireIsolationService;

                _jobsManager = jobsManager;
            }
            catch (OutOfMemoryException exc)
            {
                Log.Error(exc, exc.Message);

                appLifetime.StopApplication();
            }
            // This assignment sits outside the try, so the isolation service is set even when the
            // try body stopped early through the caught exception.
            _isolationService = questionnaireIsolationService;
        }

        /// <summary>
        /// Renders the admin questionnaires page. It fills ViewData with every application setting
        /// plus the license figures the view uses to show questionnaire limits.
        /// </summary>
        [HttpGet, Route("/admin-questionnaires")]
        public IActionResult Index([FromServices] LicenseValidator licenseValidator)
        {
            try
            {
                var appSettings = _context.ApplicationSettings.ToList();

                foreach (var s in appSettings)
                {

                    // A cached value wins over the database value. A setting changed in the
                    // database only shows up once its cache entry expires, up to 15 minutes after
                    // it was cached.
                    if (_cache.TryGetValue(s.SettingName, out string value))
                    {
                        ViewData[s.SettingName] = value;
                    }
                    else
                    {
                        ViewData[s.SettingName] = s.SettingValue;

                        // On a cache miss the database value is shown and cached with a 15-minute
                        // absolute expiry. A setting read at 10:00 stays served from cache until
                        // 10:15, whatever the table holds then.
                        _cache.Set(s.SettingName, s.SettingValue, new MemoryCacheEntryOptions()
                          .SetAbsoluteExpiration(TimeSpan.FromMinutes(15)));
                    }
                }

                ViewData["hasActiveQuestionnairesOverflow"] = licenseValidator.IsActiveQuestionnairesOverflow();
                ViewData["isLicenseActive"] = licenseValidator.IsLicenseActive();
                ViewData["activeQuestionnaires"] = licenseValidator.ActiveQuestionnairesCount();
                ViewData["maxActiveQuestionnaires"] = licenseValidator.ActiveQuestionnairesMaxValue();

                _appSettings.SetApplicationSettings(this);
                return View();
            }
            catch (Exception exc)
            {
                // Any failure yields an empty body with status 500 instead of an error page.
                Log.Error(exc, exc.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Clones questionnaire id into a new questionnaire owned by the current user. The response
        /// is 200 on success, 201 when the copy was made but the logo file was missing, and 500
        /// with the exception message on failure.
        /// </summary>
        [HttpPost, Route("/api/AdminQuestionnaires/CopyQuestionnaire")]
        public async Task<JsonResult> CopyQuestionnaire(Guid id)
        {
            try
            {
                // Loaded with tracking. This same entity is then reset and added as the new row,
                // so later code reads q's fields as the copy's values.
                Questionnaire q = _context.Questionnaires.Where(x => x.Id == id).FirstOrDefault();
                // Raised to 201 only when the logo file cannot be found; everything else is still
                // copied.
                int responseStatus = 200;
                if (q != null)
                {
                    // The key is cleared so a new one is generated when the entity is added. q.Id
                    // is read right after Add to get the new questionnaire id.
                    q.Id = Guid.Empty;
                    q.Title += " - Copy";
                    q.CreationDate = DateTime.Now;
                    // The copy starts with status 0, start time now and a 10-minute interval.
                    // These values feed the scheduler job created after saving.
                    q.Status = 0;
                    q.StartAt = DateTime.Now;
                    q.Interval = 10;
                    q.IntervalUnit = Quartz.IntervalUnit.Minute;

                    if (!string.IsNullOrEmpty(q.LogoFileName))
                    {
                        // The logo file is duplicated under a fresh GUID name that keeps the
                        // original extension, for example "logo.png" becomes "<new guid>.png". The
                        // copy therefore never shares a file with the source.
                        Guid newLogoFile = Guid.NewGuid();

                        string newLogoName = newLogoFile.ToString() + Path.GetExtension(q.LogoFileName);

                        try
                        {
                            System.IO.File.Copy(Path.Combine(_env.WebRootPath, QsSystemDefinitions.Folder_Uploads, QsSystemDefinitions.Folder_PresentationLogos, q.LogoFileName),
                              Path.Combine(_env.WebRootPath, QsSystemDefinitions.Folder_Uploads, QsSystemDefinitions.Folder_PresentationLogos, newLogoName));
                        }
                        catch (FileNotFoundException)
                        {
                            // A missing source file clears the copy's logo rather than failing the
                            // whole copy.
                            newLogoName = "";
                            responseStatus = 201;
                        }
                        q.LogoFileName = newLogoName;
                    }
                    else
                    {
                        q.LogoFileName = "";
                    }

                    _context.Questionnaires.Add(q);

                    Guid newQID = q.Id;

                    // The copy gets a newly generated secret key; the source questionnaire's key
                    // is not reused.
                    QuestionnaireSecretKey secretKey = new QuestionnaireSecretKey
                    {
                        QuestionnaireId = newQID,
                        Key = SecretKeyGenerator.Generate()
                    };

                    _context.QuestionnaireSecretKeys.Add(secretKey);

                    // Each category link is re-created as a new QuestionnaireCategories holding
                    // only the CategoryId and the new questionnaire id.
                    List<QuestionnaireCategories> questionnaireCategories = _context.QuestionnaireCategories.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();

                    for (int i = 0; i < questionnaireCategories.Count; i++)
                    {
                        questionnaireCategories[i].Id = 0;
                        questionnaireCategories[i].QuestionnaireId = newQID;
                        _context.QuestionnaireCategories.Add(new QuestionnaireCategories() { CategoryId = questionnaireCategories[i].CategoryId, QuestionnaireId = newQID });
                    }

                    // Tag rows are read untracked, their Id is reset to 0 so the database assigns
                    // new keys, and they are re-added under the new questionnaire.
                    List<QuestionnaireTags> questionnaireTags = _context.QuestionnaireTags.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();

                    for (int i = 0; i < questionnaireTags.Count; i++)
                    {
                        questionnaireTags[i].Id = 0;
                        questionnaireTags[i].QuestionnaireId = newQID;

                        _context.QuestionnaireTags.Add(questionnaireTags[i]);
                    }

                    // Presentation, restriction and notification settings share the
                    // questionnaire's own id as their key. Each is therefore re-keyed to newQID
                    // rather than getting a fresh id.
                    QuestionnairePresentationSettings presentationSettings = _context.QuestionnairePresentationSettings.AsNoTracking().Where(x => x.Id == id).FirstOrDefault();

                    presentationSettings.Id = newQID;

                    _context.QuestionnairePresentationSettings.Add(presentationSettings);

                    // Per-section random intervals are copied only when random ordering is set to
                    // Section. They are projected into new objects pointing at the new settings
                    // row; PageId is copied unchanged.
                    if (presentationSettings.RandomOrderOfQuestions == (int)RandomOrderOfQuestions.Section)
                    {
                        List<RandomIntervalQuestions> randomIntervalQuestions = _context.RandomIntervalQuestions.Where(x => x.PresentationSettingId == id).Select(x => new RandomIntervalQuestions
                        {
                            OrderId = x.OrderId,
                            BeginInterval = x.BeginInterval,
                            EndInterval = x.EndInterval,
                            PageId = x.PageId,
                            PresentationSettingId = newQID,
                            RandomSort = x.RandomSort
                        }).ToList();

                        _context.RandomIntervalQuestions.AddRange(randomIntervalQuestions);
                    }

                    var restrictions = _context.QuestionnaireRestrictionsSettings.AsNoTracking().Where(x => x.Id == id).FirstOrDefault();

                    restrictions.Id = newQID;

                    _context.QuestionnaireRestrictionsSettings.Add(restrictions);

                    var notifications = _context.QuestionnaireNotificationSettings.AsNoTracking().Where(x => x.Id == id).FirstOrDefault();

                    notifications.Id = newQID;

                    _context.QuestionnaireNotificationSettings.Add(notifications);

                    // Timespans and result texts follow the same pattern: untracked read, Id reset
                    // to 0, foreign key set to the new questionnaire.
                    List<QuestionnaireTimespans> timespans = _context.QuestionnaireTimespans.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();

                    for (int i = 0; i < timespans.Count; i++)
                    {
                        timespans[i].Id = 0;
                        timespans[i].QuestionnaireId = newQID;
                        _context.QuestionnaireTimespans.Add(timespans[i]);
                    }

                    List<TestResultText> results = _context.TestResultTexts.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();

                    for (int i = 0; i < results.Count; i++)
                    {
                        results[i].Id = 0;
                        results[i].QuestionnaireId = newQID;
                        _context.TestResultTexts.Add(results[i]);
                    }

                    // The current user becomes the only author and creator of the copy; author
                    // entries of the source questionnaire are not carried over.
                    _context.QuestionnaireAuthors.Add(new QuestionnaireAuthors()
                    {
                        UserId = UserId.ToString(),
                        QuestionnaireId = newQID,
                        AccessLevel = QuestionnaireAccessLevel.Author,
                        IsCreator = true
                    });

                    // These map old ids to new ids for questions, answer options and matrix
                    // element questions. The logic rules copied later are rewritten through them.
                    Dictionary<Guid, Guid> questionsIds = new Dictionary<Guid, Guid>();
                    Dictionary<Guid, Guid> answersIds = new Dictionary<Guid, Guid>();
                    Dictionary<Guid, Guid> eIds = new Dictionary<Guid, Guid>();

                    List<Question> questions = _context.Questions.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();

                    for (int i = 0; i < questions.Count; i++)
                    {
                        // The old id is captured before the question is re-keyed, because its
                        // files, answers and matrix elements are all looked up by the old id.
                        Guid oldQuestionId = questions[i].Id;

                        List<QuestionFile> qFiles = _context.QuestionFiles.AsNoTracking().Where(x => x.QuestionId == oldQuestionId).ToList();

                        questions[i].QuestionnaireId = newQID;

                        questions[i].Id = Guid.NewGuid();
                        _context.Questions.Add(questions[i]);

                        Guid newQuestionId = questions[i].Id;

                        questionsIds.Add(oldQuestionId, newQuestionId);

                        // Attached files are moved to the new question id and get Id 0, so each
                        // gets a new key on save.
                        qFiles.ForEach(qf =>
                        {
                            qf.QuestionId = newQuestionId;
                            qf.Id = 0;
                        });

                        _context.QuestionFiles.AddRange(qFiles);

                        List<AnswerOption> answers = _context.AnswerOptions.AsNoTracking().Where(x => x.QuestionId == oldQuestionId).ToList();

                        for (int j = 0; j < answers.Count; j++)
                        {
                            Guid oldAnswerId = answers[j].Id;

                            List<AnswerOptionFile> aFiles = _context.AnswerOptionFiles.AsNoTracking().Where(x => x.AnswerOptionId == oldAnswerId).ToList();
                            answers[j].Id = Guid.NewGuid();

                            // PublicBId is regenerated only when the answer has one; empty values
                            // stay empty.
                            if (!string.IsNullOrEmpty(answers[j].PublicBId))
                            {
                                answers[j].PublicBId = Guid.NewGuid().ToString();
                            }

                            answers[j].QuestionId = newQuestionId;
                            _context.AnswerOptions.Add(answers[j]);

                            Guid newAnswerId = answers[j].Id;

                            answersIds.Add(oldAnswerId, newAnswerId);

                            aFiles.ForEach(af =>
                            {
                                af.AnswerOptionId = newAnswerId;
                                af.Id = 0;
                            });

                            _context.AnswerOptionFiles.AddRange(aFiles);
                        }




                        // Only matrix questions own extended questions (their rows). Each one is
                        // copied together with its extended answer options.
                        if (questions[i].Type == QuestionnaireElementType.MatrixSingleChoice
                            || questions[i].Type == QuestionnaireElementType.MatrixMultipleChoice)
                        {
                            List<ExtendedQuestion> elements = _context.ExtendedQuestions.AsNoTracking().Where(x => x.ParentQuestionId == oldQuestionId).ToList();

                            foreach (var item in elements)
                            {
                                // As with the questionnaire, the Id is cleared before Add and read
                                // after it. eIds records the old-to-new pair used by logic rules
                                // that reference an element.
                                var oldElementQuestionnaire = item.Id;
                                item.Id = Guid.Empty;
                                item.ParentQuestionId = questions[i].Id;

                                _context.ExtendedQuestions.Add(item);

                                Guid newElementQId = item.Id;
                                var extendedAnswerOption = _context.ExtendedAnswerOptions.AsNoTracking().Where(x => x.ExtendedQuestionId == oldElementQuestionnaire).ToList();

                                foreach (var eo in extendedAnswerOption)
                                {
                                    eo.Id = Guid.Empty;
                                    eo.ExtendedQuestionId = newElementQId;
                                }

                                eIds.Add(oldElementQuestionnaire, newElementQId);
                                _context.ExtendedAnswerOptions.AddRange(extendedAnswerOption);

                            }

                        }

                    }

                    // Logic rules are copied only for questionnaires whose type is not Folder.
                    if (q.Type != QuestionnaireType.Folder)
                    {
                        var logic = _context.Logic.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();
                        // A second, separate copy of the same rows: logic[i] keeps the original
                        // ids for lookups while q_logic[i] is rewritten. The two lists are paired
                        // by position.
                        var q_logic = _context.Logic.AsNoTracking().Where(x => x.QuestionnaireId == id).ToList();

                        for (int i = 0; i < logic.Count; i++)
                        {

                            q_logic[i].Id = 0;
                            q_logic[i].QuestionnaireId = newQID;
                            // A rule whose QuestionId is not among the copied questions throws
                            // KeyNotFoundException. That ends in the outer catch before
                            // SaveChanges, so nothing is saved.
                            q_logic[i].QuestionId = questionsIds[logic[i].QuestionId];

                            if (logic[i].QuestionToJump != Guid.Empty)
                            {
                                q_logic[i].QuestionToJump = questionsIds[logic[i].QuestionToJump];
                            }

                            if (logic[i].EvaluatedAnswer != Guid.Empty)
                            {
                                // The evaluated answer is remapped only if it was one of the
                                // copied answer options; otherwise the old id is kept at this
                                // step.
                                if (answersIds.Where(x => x.Key == logic[i].EvaluatedAnswer).ToList().Count > 0)
                                {
                                    q_logic[i].EvaluatedAnswer = answersIds[logic[i].EvaluatedAnswer];
                                }
                            }
                            // ActionWhen values of the form "prefix:elementId" have their element
                            // id swapped through eIds, for example "prefix:<old element>" becomes
                            // "prefix:<new element>". In this branch the evaluated answer is
                            // remapped without an existence check.
                            if (logic[i].ActionWhen.Contains(':'))
                            {

                                q_logic[i].ActionWhen = logic[i].ActionWhen.Split(':')[0] + ":" + eIds[Guid.Parse(logic[i].ActionWhen.Split(':')[1])].ToString();
                                q_logic[i].EvaluatedAnswer = answersIds[logic[i].EvaluatedAnswer];
                            }
                        }

                        // The rules are tracked as Added from here, so the EvaluatedAnswer changes
                        // in the loop below are still written by SaveChanges.
                        _context.Logic.AddRange(q_logic);
                        foreach (var logica in q_logic)
                        {
                            // Only range-based result actions and element-scoped actions keep an
                            // evaluated answer; every other rule has it cleared.
                            if (logica.ActionWhen != QsSystemDefinitions.Logic_Action_ResultsOutOfRange &&
                                logica.ActionWhen != QsSystemDefinitions.Logic_Action_ResultsInRange
                                && !logica.ActionWhen.Contains(':'))
                            {

                                logica.EvaluatedAnswer = Guid.Empty;
                            }
                        }

                    }
                }

                Log.Information("Created Questionnaire with Id: " + q.Title + ", created by: " + User.Identity.Name);

                // One SaveChanges call commits the questionnaire and all its copied rows together.
                // The job and isolation are created only after it succeeds.
                _context.SaveChanges();

                // The scheduler job is registered disabled, using the copy's interval and start
                // time set above, and it runs QuestionnaireJob.
                var job = await _jobsManager.CreateJobAsync(new CronJob()
                {
                    WriteLog = false,
                    QuestionnaireId = q.Id,
                    Description = q.Title,
                    FriendlyName = q.Title,
                    Interval = (int)q.Interval,
                    IntervalUnit = (Quartz.IntervalUnit)q.IntervalUnit,
                    IsEnabled = false,
                    StartAt = (DateTime)q.StartAt,
                    SystemJob = false,
                    TypeName = typeof(QuestionnaireJob).FullName
                });

                // The copy gets its own isolation keyed by its new id.
                await _isolationService.CreateIsolationAsync(q.Id);

                Response.StatusCode = responseStatus;

                return Json(new { result = true, error = "" });
            }
            catch (Exception exc)
            {
                // On failure the client receives result false with the exception message and
                // status 500. Rows added before the failure are never saved if it happened before
                // SaveChanges.
                Log.Error(exc, exc.Message);
                Response.StatusCode = 500;
                return Json(new { result = false, error = exc.Message });
            }
        }

        /// <summary>
        /// Deletes each listed questionnaire with its isolation, scheduler job, logo file, folders
        /// and their report PDFs. It returns no body; status 500 signals a failure.
        /// </summary>
        [HttpPost, Route("/api/AdminQuestionnaires/DeleteQuestionnaires")]
        public async Task DeleteQuestionnaires(Guid[] qIds)
        {
            try
            {
                // Ids are handled one at a time. An exception stops the loop, so questionnaires
                // processed before the failing one stay deleted.
                foreach (var qId in qIds)
                {
                    // The questionnaire and its folders are read before deletion, because their
                    // logo name, status and folder rows are still needed after the row is removed.
                    var questionnaire = _context.Questionnaires.Where(x => x.Id == qId).FirstOrDefault();

                    var folders = _context.Folders.Where(x => x.QuestionnaireId == qId).ToList();

                    QuestionnaireController.DeleteQuestionnaire(_context.Questionnaires, qId);

                    // A failed isolation drop is only logged, so the job, files and folders are
                    // still cleaned up.
                    try
                    {
                        await _isolationService.DropIsolationAsync(qId);
                    }
                    catch (Exception exc)
                    {
                        Log.Error(exc, exc.Message);
                    }

                    var job = _jobsManager.GetQuestionnaireJob(qId);

                    if (job != null)
                    {
                        await _jobsManager.DeleteJobAsync(job);
                    }

                    // The logo is deleted only when the file exists and FileValidator's
                    // IsBasePathRoot check on the path against the web root passes.
                    if (questionnaire != null && questionnaire.LogoFileName != null)
                    {
                        var path = Path.Combine(_env.WebRootPath, QsSystemDefinitions.Folder_Uploads, QsSystemDefinitions.Folder_PresentationLogos, questionnaire.LogoFileName);
                        var fileValidator = new FileValidator(path, _env.WebRootPath);

                        if (System.IO.File.Exists(path) && fileValidator.IsBasePathRoot())
                        {
                            System.IO.File.Delete(path);
                        }
                    }
                    if (folders.Count != 0)
                    {
                        foreach (var f in folders)
                        {
                            // Each report's PDF lives under its folder owner's upload folder,
                            // named by the report id, for example "<report id>.pdf".
                            var reports = _context.Reports.Where(x => x.FolderId == f.Id).ToList();
                            var uId = f.UserId.ToString();
                            var userFolder = _context.Users.FirstOrDefault(x => x.Id == uId).Folder;

                            if (reports.Count != 0)
                            {
                                foreach (var r in reports)
                                {
                                    var path = Path.Combine(_env.WebRootPath, QsSystemDefinitions.Folder_Uploads,
                                                            userFolder, QsSystemDefinitions.Folder_Reports, r.Id.ToString() + ".pdf");

                                    if (System.IO.File.Exists(path))
                                    {
                                        System.IO.File.Delete(path);
                                    }

                                    _context.Reports.Remove(r);
                                }
                            }
                            _context.Folders.Remove(f);
                        }
                        // Report and folder removals are saved once per questionnaire, and only
                        // when it had folders.
                        _context.SaveChanges();
                    }


                    // Shard rows are removed only for questionnaires whose status is not Inactive.
                    if (questionnaire != null)
                    {
                        if (questionnaire.Status != (int)QuestionnaireStatus.Inactive)
                        {
                            var deleteQuestionnaireShardsQuery = $"DELETE FROM \"QuestionnaireShards\" WHERE \"QuestionnaireId\"='{qId.ToString()}';";

                            _context.Database.ExecuteSqlRaw(deleteQuestionnaireShardsQuery);

                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc, exc.Message);
                Response.StatusCode = 500;
            }
        }

        /// <summary>
        /// Switches each listed questionnaire to inactive, rebuilds its database views, and
        /// deactivates its scheduled job. Ids that match no questionnaire are skipped silently.
        /// </summary>
        [HttpPost, Route("/api/AdminQuestionnaires/InactivateQuestionnaires")]
        public async Task InactivateQuestionnaires(Guid[] qIds)
        {
            try
            {
                // Read untracked; the status change itself is done by the static helper against
                // the context's Questionnaires set.
                var questionnaires = await _context.Questionnaires.AsNoTracking().Where(x => qIds.Contains(x.Id)).ToListAsync();

                foreach (var questionnaire in questionnaires)
                {
                    QuestionnaireController.InactivateQuestionnaire(_context.Questionnaires, questionnaire.Id);

                    // The copy-messages-to-shards SQL function script is read from the
                    // application's SQL scripts folder and executed again for every questionnaire
                    // in the loop.
                    var funcQry = System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, QsSystemDefinitions.Folder_SqlScripts, QsSystemDefinitions.File_CopyMessagesToShardsFunction));

                    await _context.Database.ExecuteSqlRawAsync(funcQry);

                    TableViewsCreator creator = new TableViewsCreator();
                    var viewScript = creator.GetCreateSQL(questionnaire.Id.ToString());

                    // This statement separates the view creation script from the refresh script,
                    // so both run in one ExecuteSqlRawAsync call.
                    string updateScriptStatement = QsSystemDefinitions.String_SqlScriptStatement;
                    TableViewsRefresher refresher = new TableViewsRefresher();

                    var viewUpdateScript = viewScript + updateScriptStatement + refresher.GetRefreshScript(questionnaire.Id.ToString());
                    await _context.Database.ExecuteSqlRawAsync(viewUpdateScript);

                    // A failure anywhere in this loop stops processing of the remaining
                    // questionnaires and returns 500.
                    var job = _jobsManager.GetQuestionnaireJob(questionnaire.Id);

                    await _jobsManager.DeactivateAsync(job);
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc, exc.Message);
                Response.StatusCode = 500;
            }
        }

        /// <summary>
        /// Switches each listed questionnaire to active, adds its views to its isolation, and
        /// reactivates its scheduled job.
        /// </summary>
        [HttpPost, Route("/api/AdminQuestionnaires/ActivateQuestionnaires")]
        public async Task ActivateQuestionnaires(Guid[] qIds)
        {
            try
            {
                var questionnaires = await _context.Questionnaires.AsNoTracking().Where(x => qIds.Contains(x.Id)).ToListAsync();

                foreach (var questionnaire in questionnaires)
                {
                    QuestionnaireController.ActivateQuestionnaire(_context.Questionnaires, questionnaire.Id);

                    // Create views for questionnaire
                    try
                    {
                        // A view creation failure is logged only, so the scheduled job is still
                        // reactivated.
                        await _isolationService.AddViewsToIsolationAsync(questionnaire.Id);
                    }
                    catch (Exception exc)
                    {
                        Log.Error(exc, exc.Message);
                    }

                    // Reactivate job.
                    var job = _jobsManager.GetQuestionnaireJob(questionnaire.Id);

                    await _jobsManager.ActivateAsync(job);
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc, exc.Message);
                Response.StatusCode = 500;
            }
        }

        /// <summary>
        /// Returns one page of questionnaires with the given status, in the shape used by the admin
        /// table: recordsTotal plus a data slice.
        /// </summary>
        [HttpGet, Route("/api/AdminQuestionnaires/GetQuestionnaires")]
        public JsonResult GetQuestionnaires(int statusId, int skip, int take, int accessLevel = 0)
        {
            try
            {
                // "order" must name a property of Questionnaire; it is read by reflection. An
                // unknown name makes GetProperty return null, and the sort throws, giving 500 with
                // an empty object.
                string order = Request.Query[QsSystemDefinitions.String_Order].FirstOrDefault();
                string sortColumn = Request.Query[QsSystemDefinitions.String_SortColumn].FirstOrDefault();

                List<Questionnaire> qList = _context.Questionnaires.GetQuestionnaires(statusId);

                // CreationDate sorts newest first and Title sorts ascending. Any other sortColumn
                // keeps the order returned by GetQuestionnaires.
                if (sortColumn == "CreationDate")
                {
                    qList = qList.OrderByDescending(x => x.GetType().GetProperty(order).GetValue(x, null)).ToList();
                }
                else if (sortColumn == "Title")
                {
                    qList = qList.OrderBy(x => x.GetType().GetProperty(order).GetValue(x, null)).ToList();
                }

                // Filtering runs on the whole in-memory list after sorting. recordsTotal is
                // counted before paging: with 45 matches, skip 20 and take 10, the data holds
                // items 21 to 30 and recordsTotal is 45.
                qList = Filtering.GetFilteredItems(qList, Request.Query).ToList();

                // accessLevels is always a one-element array holding 0 here; the per-user levels
                // are filled in only by the other two list endpoints.
                var qResult = qList.Select(q => new
                {
                    q.LogoFileName,
                    q.Id,
                    q.Title,
                    q.Type,
                    q.CreationDate,
                    q.CategoriesNames,
                    q.Authors,
                    accessLevels = new int[1]
                }).ToList();

                return new JsonResult(new
                {
                    recordsTotal = qResult.Count,
                    data = qResult.Skip(skip).Take(take)
                },
                    new Newtonsoft.Json.JsonSerializerSettings()
                    {
                        MaxDepth = 2
                    });
            }
            catch (Exception exc)
            {
                Log.Error(exc, exc.Message);
                Response.StatusCode = 500;
                return Json(new { });
            }
        }

        [HttpGet, Route("/api/AdminQuestionnaires/GetCompatibleQuestionnaires")]
        public JsonResult GetCompatibleQuestionnaires(int statusId, int skip, int take)
        {
            try
            {
                string order = Request.Query[QsSystemDefinitions.String_Order].FirstOrDefault();
                string sortColumn = Request.Query[QsSystemDefinitions.String_SortColumn].FirstOrDefault();

                List<Questionnaire> qList = _context.Questionnaires.GetQuestionnaires(statusId);

                qList = Filtering.GetFilteredItems(qList, Request.Query).ToList();
                // All author rows are loaded once and matched in memory for every questionnaire.
                var authors = _context.QuestionnaireAuthors.ToList();
                // accessLevels lists the current user's access levels on each questionnaire. Ids
                // are compared as strings, and a questionnaire the user does not author gets an
                // empty array.
                var creatorId = UserId.ToString();

                if (sortColumn == "CreationDate")
                {
                    qList = qList.OrderByDescending(x => x.GetType().GetProperty(order).GetValue(x, null)).ToList();
                }
                else if (sortColumn == "Title")
                {
                    qList = qList.OrderBy(x => x.GetType().GetProperty(order).GetValue(x, null)).ToList();
                }

                // Unlike GetQuestionnaires, this endpoint filters before sorting; the resulting
                // page is the same.
                var qResult = qList.Select(q => new
                {
                    q.LogoFileName,
                    q.Id,
                    q.Title,
                    q.Type,
                    q.CreationDate,
                    q.CategoriesNames,
                    q.Authors,
                    accessLevels = authors.Where(x => x.QuestionnaireId.ToString() == q.Id.ToString()).Where(x => x.UserId.ToString() == creatorId).Select(x => x.AccessLevel).ToArray()
                }).ToList();

                return new JsonResult(new
                {
                    recordsTotal = qResult.Count,
                    data = qResult.Skip(skip).Take(take)
                },
                    new Newtonsoft.Json.JsonSerializerSettings()
                    {
                        MaxDepth = 2
                    });
            }
            catch (Exception exc)
            {
                Log.Error(exc, exc.Message);
                Response.StatusCode = 500;
                return Json(new { });
            }
        }


        [HttpGet, Route("/api/AdminQuestionnaires/GetOrganizationQuestionnaires")]
        public JsonResult GetOrganizationQuestionnaires(int statusId, int accessLevel, int skip, int take)
        {
            try
            {
                string order = Request.Query[QsSystemDefinitions.String_Order].FirstOrDefault();
                string sortColumn = Request.Query[QsSystemDefinitions.String_SortColumn].FirstOrDefault();

                // Selects every questionnaire with a non-zero OrganizationId, with categories
                // loaded, regardless of status. The result omits the Authors field.
                List<Questionnaire> qList = _context.Questionnaires.Where(x => x.OrganizationId != 0).Include(x => x.QuestionnaireCategories).ThenInclude(x => x.Category).ToList();


                qList = Filtering.GetFilteredItems(qList, Request.Query).ToList();
                var authors = _context.QuestionnaireAuthors.ToList();
                var creatorId = UserId.ToString();

                if (sortColumn == "CreationDate")
                {
                    qList = qList.OrderByDescending(x => x.GetType().GetProperty(order).GetValue(x, null)).ToList();
                }
                else if (sortColumn == "Title")
                {
                    qList = qList.OrderBy(x => x.GetType().GetProperty(order).GetValue(x, null)).ToList();
                }

                var qResult = qList.Select(q => new
                {
                    q.LogoFileName,
                    q.Id,
                    q.Title,
                    q.Type,
                    q.CreationDate,
                    q.CategoriesNames,
                    accessLevels = authors.Where(x => x.QuestionnaireId.ToString() == q.Id.ToString()).Where(x => x.UserId.ToString() == creatorId).Select(x => x.AccessLevel).ToArray()
                }).ToList();

                return new JsonResult(new
                {
                    recordsTotal = qResult.Count,
                    data = qResult.Skip(skip).Take(take)
                },
                    new Newtonsoft.Json.JsonSerializerSettings()
                    {
                        MaxDepth = 2
                    });
            }
            catch (Exception exc)
            {
                Log.Error(exc, exc.Message);
                Response.StatusCode = 500;
                return Json(new { });
            }
        }

        /// <summary>
        /// Releases the context this controller created in its constructor.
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
