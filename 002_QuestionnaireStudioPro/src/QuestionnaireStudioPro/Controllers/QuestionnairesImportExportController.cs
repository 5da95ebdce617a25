/*
 * Imports and exports a questionnaire as a zip archive. Export reads the questionnaire and its
 * related rows without tracking and gathers them into one AllArrays object. That object is written
 * as a JSON file, and the referenced images, files and reports are copied into a staging folder
 * under the web root, which is zipped and returned as bytes. Import unpacks an uploaded archive
 * into the user's Temp folder and reads the JSON in both the current and the older shape. It then
 * gives the questionnaire, questions, options, folders and reports fresh Guids through old-to-new
 * dictionaries before saving them and copying the files. Both paths share the one DbContext made
 * in the constructor, and added entities reach the database only at the SaveChanges calls, so the
 * order of Add and SaveChanges matters.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using QuestionnaireStudioPro.Services.Scheduling;
using QuestionnaireStudioPro.Services.Scheduling.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Represents a controller responsible for managing the import and export processes of questionnaires.
    /// </summary>
    [GlobalErrorFilter]
    [Authorize("Questionnairesmanagers")]
    public class QuestionnairesImportExportController : Controller
    {
        #region Fields

        /// <summary>
        /// Instance of the ApplicationDbContext class.
        /// </summary>
        private ApplicationDbContext _context;

        /// <summary>
        /// Instance of the UserManager<ApplicationUser> class.
        /// </summary>
        private UserManager<ApplicationUser> _userManager;

        /// <summary>
        /// Provides information about the web hosting environment for the application.
        /// </summary>
        private readonly IHostingEnvironment _hostingEnvironment;

        /// <summary>
        /// Name of the uploaded archive to import.
        /// </summary>
        private string ImportFileName
        {
            get
            {
                // The uploaded archive is written to the user's folder under this name. A
                // successful import deletes it at the end, and the next import deletes any
                // leftover copy before writing its own.
                return "import.zip";
            }
        }
        /// <summary>
        /// Name of the JSON file holding the exported questionnaire.
        /// </summary>
        private string ExportFileName
        {
            get
            {
                // Export writes the serialized AllArrays under this name in the Answers subfolder.
                // Import looks for a file whose path contains this name in the archive's Answers
                // subfolder and copies it to the same place in the user's folder before reading
                // it.
                return "export.json";
            }
        }

        /// <summary>
        /// Represents a localized string provider.
        /// </summary>
        private readonly IStringLocalizer _localizer;

        /// <summary>
        /// Provides methods for interacting with a cache of .NET objects.
        /// </summary>
        private readonly IMemoryCache _cache;

        /// <summary>
        /// Represents a service for managing questionnaire isolation.
        /// </summary>
        private readonly QuestionnaireIsolationService _questionnaireIsolationService;

        /// <summary>
        /// Represents the JobsManager class that manages jobs related to a questionnaire.
        /// </summary>
        private readonly JobsManager _jobsManager;

        /// <summary>
        /// Represents the app settings service.
        /// </summary>
        private AppSettingsService _settingsService;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for the QuestionnairesImportExportController class.
        /// </summary>
        /// <param name="appLifetime">Interface for managing application lifetime.</param>
        /// <param name="userManager">Manager for user-related operations.</param>
        /// <param name="env">Interface for accessing hosting environment-related information.</param>
        /// <param name="mem">Cache for storing data in memory.</param>
        /// <param name="factory">Factory for creating localized resources.</param>
        /// <param name="questionnaireIsolationService">Service for questionnaire isolation.</param>
        /// <param name="jobsManager">Manager for background jobs.</param>
        public QuestionnairesImportExportController(IApplicationLifetime appLifetime, UserManager<ApplicationUser> userManager, IHostingEnvironment env, IMemoryCache mem, IStringLocalizerFactory factory, QuestionnaireIsolationService questionnaireIsolationService, JobsManager jobsManager)
        {
            // An OutOfMemoryException while the fields are being set stops the whole application.
            // Any other exception is not caught here and propagates out of the constructor.
            try
            {
                // The context comes from the factory rather than from the injected services, so
                // this controller holds its own instance. CreateDbContext receives null as its
                // arguments.
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                _cache = mem;
                _userManager = userManager;
                _hostingEnvironment = env;
                var type = typeof(QuestionnairesImportExportController);
                var assemblyName = new AssemblyName(type.GetTypeInfo().Assembly.FullName);
                // The localizer is created for this resource base name and the simple name of this
                // controller's assembly, so texts such as "Import error" are looked up there.
                _localizer = factory.Create("Controllers.QuestionnairesImportExportController", assemblyName.Name);
                // The settings service is built over the same injected memory cache.
                _settingsService = new AppSettingsService(mem);
                _questionnaireIsolationService = questionnaireIsolationService;
                _jobsManager = jobsManager;
            }
            catch (OutOfMemoryException)
            {
                appLifetime.StopApplication();
            }
        }

        #endregion

        #region Index

        /// <summary>
        /// Method that returns the Importexport page.
        /// </summary>
        /// <returns>The Importexport page.</returns>
        [Authorize]
        [HttpGet]
        [Route("/questionnairesimportexport")]
        public ActionResult Index()
        {
            // The controller instance is handed to the settings service before the view is
            // returned.
            _settingsService.SetApplicationSettings(this);

            return View();
        }

        #endregion

        #region Import

        /// <summary>
        /// Import a questionnaire from a file
        /// </summary>
        /// <param name="fileimport">IFormFile</param>
        /// <returns>The URL address for new questionnaire</returns>
        [Route("/api/QuestionnaireImport/DoImport")]
        [HttpPost]
        public async Task<string> DoImport(IFormFile fileimport)
        {
            // Every failure below ends in the outer catch, which logs the error, sets status 500
            // and returns the localized "Import error". A null upload returns the same text with
            // the default status. The SaveChanges calls inside are separate, so rows saved before
            // a later failure are kept.
            try
            {
                if (fileimport != null)
                {
                    // The current user is found by comparing user names. If no user matches,
                    // userFolder is null, Path.Combine throws on the null segment, and the outer
                    // catch reports an import error.
                    var userFolder = (await _userManager.Users.FirstOrDefaultAsync(x => x.UserName == _userManager.GetUserName(HttpContext.User)))?.Folder.ToString();

                    string currentUserFolder = Path.Combine(Directory.GetCurrentDirectory(), "uploads", "users", userFolder);
                    // The archive is unpacked into Temp inside the user's upload folder. That
                    // folder lies under the current working directory, not under the web root.
                    string tempFolder = Path.Combine(Directory.GetCurrentDirectory(), "uploads", "users", userFolder, "Temp");
                    string wwwroot = _hostingEnvironment.WebRootPath;

                    DirectoryTryCreate(currentUserFolder);


                    // These five subfolders are created under the user folder now. At the end they
                    // are copied from the extracted archive to the uploads folder under the web
                    // root.
                    var folderNameList = new List<string>
                    {
                        QuestionnaireFiles.BackgroundImages,
                        QuestionnaireFiles.Files, 
                        QuestionnaireFiles.Answers, 
                        QuestionnaireFiles.Reports, 
                        QuestionnaireFiles.Questions
                    };

                    folderNameList.ForEach(folderName => DirectoryTryCreate(Path.Combine(currentUserFolder, folderName)));

                    // A leftover archive from an earlier import is removed before the new upload
                    // is written under the same name.
                    FileDelete(Path.Combine(currentUserFolder, ImportFileName));

                    // The whole upload is buffered in memory and then written to disk, so peak
                    // memory grows with the size of the archive.
                    MemoryStream ms = new MemoryStream();
                    fileimport.CopyTo(ms);
                    var fileBytes = ms.ToArray();
                    System.IO.File.WriteAllBytes(Path.Combine(currentUserFolder, ImportFileName), fileBytes);
                    ms.Close();
                    // Temp is deleted and recreated so that files from a previous import cannot
                    // mix with this one. ExtractToDirectory with these arguments throws if a file
                    // it writes already exists.
                    DirectoryDelete(tempFolder);
                    DirectoryTryCreate(tempFolder);
                    ZipFile.ExtractToDirectory(Path.Combine(currentUserFolder, ImportFileName), tempFolder);
                    // Only the first top-level directory is used, and its name becomes source_id.
                    // Export zips its staging folder named after the questionnaire id with the
                    // base directory included, so that name is the source questionnaire id. An
                    // archive without a directory throws here.
                    var directories = Directory.GetDirectories(tempFolder);
                    var source_id = Path.GetFileName(directories[0]);
                    // The first loose file in that top directory, if any, is treated as the logo.
                    // Export places the renamed logo directly in the questionnaire folder.
                    string _logoFileName = Directory.GetFiles(directories[0]).Count() == 0 ? string.Empty : Directory.GetFiles(directories[0]).ElementAt(0);
                    // The JSON is found by a substring match on the full paths of the files in the
                    // archive's Answers subfolder. If none matches, the import stops with the
                    // exception below.
                    var exportJsonList = Directory.GetFiles(Path.Combine(directories[0], QuestionnaireFiles.Answers)).ToList().Where(x => x.Contains(ExportFileName)).FirstOrDefault();
                    if (exportJsonList != null && exportJsonList.Length > 0)
                    {
                        string exportJson = Path.Combine(currentUserFolder, QuestionnaireFiles.Answers, Path.GetFileName(exportJsonList));
                        // The JSON is copied into the user's Answers folder, overwriting any
                        // earlier copy, and both reads below open that copy.
                        System.IO.File.Copy(exportJsonList, exportJson, true);
                    }
                    else
                    {
                        throw new Exception("Could not find " + ExportFileName + " in the import.zip file");
                    }

                    // Dates are parsed in the same day-first format that export writes with, so
                    // both sides must keep this format string in step.
                    DataContractJsonSerializerSettings settings = new DataContractJsonSerializerSettings()
                    {
                        DateTimeFormat = new DateTimeFormat("dd/MM/yyyy HH:mm:ss")
                    };
                    // The same file is read twice, once as AllArrays and once as AllArrays_old,
                    // which holds the questionnaire and the three settings objects as lists. Each
                    // read opens its own stream because the first read consumes the stream.
                    var serializer_new = new DataContractJsonSerializer(typeof(AllArrays), settings);
                    var serializer_old = new DataContractJsonSerializer(typeof(AllArrays_old), settings);
                    AllArrays array;
                    AllArrays_old array_old;
                    using (FileStream fs = new FileStream(Path.Combine(currentUserFolder, QuestionnaireFiles.Answers, ExportFileName), FileMode.Open))
                    {
                        array = (AllArrays)serializer_new.ReadObject(fs);
                    }
                    using (FileStream fs = new FileStream(Path.Combine(currentUserFolder, QuestionnaireFiles.Answers, ExportFileName), FileMode.Open))
                    {
                        array_old = (AllArrays_old)serializer_old.ReadObject(fs);
                    }

                    // When the older shape yields items, element 0 replaces the single object read
                    // in the new shape. For example, a file holding Questionnaire as a one-element
                    // array fills array.Questionnaire from that element.
                    if (array_old.Questionnaire.Count > 0)
                    {
                        array.Questionnaire = array_old.Questionnaire[0];
                    }
                    if (array_old.Restiction_Settings.Count > 0)
                    {
                        array.Restiction_Settings = array_old.Restiction_Settings[0];
                    }
                    if (array_old.presentation_settings.Count > 0)
                    {
                        array.presentation_settings = array_old.presentation_settings[0];
                    }
                    if (array_old.notification_settings.Count > 0)
                    {
                        array.notification_settings = array_old.notification_settings[0];
                    }

                    // The old id names the source folder inside Temp, which the Answers copy below
                    // reads from.
                    Guid oldQuestionnaireId = array.Questionnaire.Id;
                    string folderName = oldQuestionnaireId.ToString();
                    // A fresh id keeps the import apart from the source questionnaire. The fields
                    // below make the importing user the last editor, set the status to Design, and
                    // schedule a start now with a 10-minute interval.
                    array.Questionnaire.Id = Guid.NewGuid();
                    array.Questionnaire.LastUserId = _userManager.GetUserId(HttpContext.User);
                    array.Questionnaire.LastUserName = _userManager.GetUserName(HttpContext.User);
                    array.Questionnaire.LastUserEditTime = DateTime.Now;
                    array.Questionnaire.Status = QuestionnaireStatus.Design;
                    array.Questionnaire.CreationDate = DateTime.Now;
                    array.Questionnaire.StartAt = DateTime.Now;
                    array.Questionnaire.Interval = 10;
                    array.Questionnaire.IntervalUnit = Quartz.IntervalUnit.Minute;

                    // The questionnaire is saved on its own first, before isolation and job
                    // creation use its new id.
                    _context.Questionnaires.Add(array.Questionnaire);
                    _context.SaveChanges();

                    await _questionnaireIsolationService.CreateIsolationAsync(array.Questionnaire.Id);

                    // A disabled, non-system CronJob of type QuestionnaireJob is registered with
                    // the start and interval set just above. Those nullable fields were assigned
                    // above, so reading Value cannot fail here.
                    var job = await _jobsManager.CreateJobAsync(new CronJob()
                    {
                        WriteLog = false,
                        QuestionnaireId = array.Questionnaire.Id,
                        Description = array.Questionnaire.Title,
                        FriendlyName = array.Questionnaire.Title,
                        Interval = array.Questionnaire.Interval.Value,
                        IntervalUnit = array.Questionnaire.IntervalUnit.Value,
                        IsEnabled = false,
                        StartAt = array.Questionnaire.StartAt.Value,
                        SystemJob = false,
                        TypeName = typeof(QuestionnaireJob).FullName
                    });

                    // Random interval rows get new ids and point to the questionnaire through
                    // PresentationSettingId. This matches the presentation settings row, whose id
                    // is set to the questionnaire id below.
                    if (array.Intervals != null)
                    {
                        foreach (var interval in array.Intervals)
                        {
                            interval.Id = Guid.NewGuid();
                            interval.PresentationSettingId = array.Questionnaire.Id;

                            _context.RandomIntervalQuestions.Add(interval);
                        }
                    }

                    // Copying the files from Temp's Answers folder is best effort. A missing
                    // folder is logged and the import goes on, and a single failed copy is skipped
                    // silently.
                    try
                    {
                        var idFolderPath = Path.Combine(tempFolder, folderName, QuestionnaireFiles.Answers);
                        // string.Concat joins the settings folder and the subfolder name with no
                        // separator added, unlike Path.Combine.
                        var baseFolderPath = Path.Combine(wwwroot, string.Concat(_settingsService.ApplicationSettingsFolder, QuestionnaireFiles.Answers));

                        var files = Directory.GetFiles(idFolderPath);
                        foreach (var file in files)
                        {
                            try
                            {
                                // The name is cut after the last '/' or, if there is none, after
                                // the last '\'. Both separator styles therefore give the bare
                                // name: for 'a\b\export.json' the index points to the second
                                // backslash and fileName is 'export.json'.
                                int index = file.LastIndexOf('/');
                                index = index == -1 ? file.LastIndexOf('\\') : index;
                                string fileName = file.Substring(index + 1);
                                var filePath = Path.Combine(baseFolderPath, fileName);
                                System.IO.File.Copy(file, filePath, true);
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                    }

                    // Each folder is moved to the root level of the new questionnaire (ParentId
                    // empty) and stamped with the current user. Its old id is kept first so that
                    // its reports can still be found.
                    foreach (var _folder in array.Folder)
                    {
                        var _folderOldId = _folder.Id;

                        _folder.Id = Guid.NewGuid();
                        _folder.QuestionnaireId = array.Questionnaire.Id;
                        _folder.ParentId = Guid.Empty;
                        // new Guid throws if the user id is not in Guid format, and the outer
                        // catch then ends the import.
                        _folder.LastModifiedByUserId = new Guid(_userManager.GetUserId(HttpContext.User));
                        _folder.LastModifiedByUserName = _userManager.GetUserName(HttpContext.User);
                        _folder.UpdateDate = DateTime.Now;
                        _folder.UserId = new Guid(_userManager.GetUserId(HttpContext.User));
                        _folder.UserName = _userManager.GetUserName(HttpContext.User);

                        // Reports are matched on the folder's old id, which has just been replaced
                        // on the folder itself.
                        var _reports = array.Report.Where(x => x.FolderId == _folderOldId);
                        foreach (var _report in _reports)
                        {
                            // The new report id also names the report's JSON file, which keeps the
                            // database row and the file linked.
                            Guid rndFileName = Guid.NewGuid();

                            // A report without a JSON file in the archive is still added to the
                            // database.
                            var filePath = Path.Combine(tempFolder, folderName, QuestionnaireFiles.Reports, _report.Id.ToString() + ".json");
                            if (Exist(filePath))
                            {
                                var newFilePath1 = Path.Combine(currentUserFolder, QuestionnaireFiles.Reports, rndFileName.ToString() + ".json");
                                System.IO.File.Copy(filePath, newFilePath1);
                                string fileString1 = System.IO.File.ReadAllText(newFilePath1);
                                // Every occurrence of the source questionnaire id in the report
                                // JSON is replaced by the new id. Regex.Replace treats source_id
                                // as a pattern; when it is a Guid string, its hex digits and
                                // hyphens match literally.
                                fileString1 = Regex.Replace(fileString1, source_id, array.Questionnaire.Id.ToString());
                                System.IO.File.WriteAllText(newFilePath1, fileString1);
                            }

                            _report.Id = rndFileName;
                            _report.FolderId = _folder.Id;
                            _report.LastModifiedByUserId = new Guid(_userManager.GetUserId(HttpContext.User));
                            _report.LastModifiedByUserName = _userManager.GetUserName(HttpContext.User);
                            _report.UserId = new Guid(_userManager.GetUserId(HttpContext.User));
                            _report.UserName = _userManager.GetUserName(HttpContext.User);

                            _context.Reports.Add(_report);
                        }

                        _context.Folders.Add(_folder);
                    }

                    // Presentation, notification and restriction settings use the questionnaire id
                    // as their own key, so each takes the new questionnaire id.
                    array.presentation_settings.Id = array.Questionnaire.Id;
                    _context.QuestionnairePresentationSettings.Add(array.presentation_settings);
                    var ps = array.presentation_settings;

                    // The background image is copied only when the file exists in Temp and both
                    // the source and the target paths resolve inside their folders. A stored name
                    // whose '..' segments lead outside either folder is therefore skipped.
                    if (!string.IsNullOrEmpty(array.presentation_settings.BackgroundImgFileName))
                    {
                        string bgSourceFolder = Path.Combine(tempFolder, source_id, QuestionnaireFiles.BackgroundImages);
                        string bgTargetFolder = Path.Combine(wwwroot, _settingsService.ApplicationSettingsFolder, UploadedFilesFolder.Images);
                        string oldBgImgFromTemp = Path.Combine(bgSourceFolder, ps.BackgroundImgFileName);
                        string oldBgImgToRoot = Path.Combine(bgTargetFolder, ps.BackgroundImgFileName);
                        if (Exist(oldBgImgFromTemp) && IsWithinFolder(bgSourceFolder, oldBgImgFromTemp) && IsWithinFolder(bgTargetFolder, oldBgImgToRoot))
                        {
                            // The target images folder is created only when a copy is actually
                            // made.
                            DirectoryTryCreate(Path.Combine(wwwroot, _settingsService.ApplicationSettingsFolder, UploadedFilesFolder.Images));
                            System.IO.File.Copy(oldBgImgFromTemp, oldBgImgToRoot, true);
                        }
                    }

                    if (!string.IsNullOrEmpty(array.presentation_settings.WatermarkImgFileName))
                    {
                        // Watermarks are read from the archive's BackgroundImages folder, where
                        // export also places them, but they are copied to the Watermark upload
                        // folder. The same containment checks as for the background apply.
                        string wmSourceFolder = Path.Combine(tempFolder, source_id, QuestionnaireFiles.BackgroundImages);
                        string wmTargetFolder = Path.Combine(wwwroot, _settingsService.ApplicationSettingsFolder, UploadedFilesFolder.Watermark);
                        string oldBgImgFromTemp = Path.Combine(wmSourceFolder, ps.WatermarkImgFileName);
                        string oldBgImgToRoot = Path.Combine(wmTargetFolder, ps.WatermarkImgFileName);
                        if (Exist(oldBgImgFromTemp) && IsWithinFolder(wmSourceFolder, oldBgImgFromTemp) && IsWithinFolder(wmTargetFolder, oldBgImgToRoot))
                        {
                            DirectoryTryCreate(Path.Combine(wwwroot, _settingsService.ApplicationSettingsFolder, UploadedFilesFolder.Watermark));
                            System.IO.File.Copy(oldBgImgFromTemp, oldBgImgToRoot, true);
                        }
                    }

                    array.notification_settings.Id = array.Questionnaire.Id;
                    _context.QuestionnaireNotificationSettings.Add(array.notification_settings);

                    array.Restiction_Settings.Id = array.Questionnaire.Id;
                    _context.QuestionnaireRestrictionsSettings.Add(array.Restiction_Settings);

                    // The importing user becomes the creator of the copy with Author access,
                    // whoever created the source.
                    _context.QuestionnaireAuthors.Add(new QuestionnaireAuthors()
                    {
                        UserId = _userManager.GetUserId(HttpContext.User),
                        QuestionnaireId = array.Questionnaire.Id,
                        IsCreator = true,
                        AccessLevel = QuestionnaireAccessLevel.Author
                    });

                    // Only the first exported secret key is carried over. An empty secret_key list
                    // throws here and the outer catch ends the import.
                    _context.QuestionnaireSecretKeys.Add(new QuestionnaireSecretKey()
                    {
                        Key = array.secret_key[0].Key,
                        QuestionnaireId = array.Questionnaire.Id
                    });

                    // Timespans, result texts and tags are copied into new objects that carry only
                    // the listed fields, so their exported ids are not reused.
                    foreach (var _timespan in array.timespan)
                    {
                        _context.QuestionnaireTimespans.Add(new QuestionnaireTimespans()
                        {
                            QuestionnaireId = array.Questionnaire.Id,
                            StartDate = _timespan.StartDate,
                            EndDate = _timespan.EndDate
                        });
                    }

                    foreach (var _testResText in array.testResText)
                    {
                        _context.TestResultTexts.Add(new TestResultText()
                        {
                            From = _testResText.From,
                            QuestionnaireId = array.Questionnaire.Id,
                            Text = _testResText.Text,
                            To = _testResText.To
                        });
                    }

                    if (array.categories != null)
                    {
                        // Categories are never created here. An exported category is linked only
                        // if a category with the same name already exists, and it is dropped
                        // otherwise. FirstOrDefault on the untracked query runs one database query
                        // per category.
                        var all_categories = _context.Categories.AsNoTracking();
                        foreach (var _categ in array.categories)
                        {
                            var _cat = all_categories.FirstOrDefault(x => x.Name == _categ.Category.Name);
                            if (_cat != null)
                            {
                                _context.QuestionnaireCategories.Add(new QuestionnaireCategories()
                                {
                                    QuestionnaireId = array.Questionnaire.Id,
                                    CategoryId = _cat.Id
                                });
                            }
                        }
                    }

                    foreach (var _tag in array.tags)
                    {
                        _context.QuestionnaireTags.Add(new QuestionnaireTags()
                        {
                            QuestionnaireId = array.Questionnaire.Id,
                            TagName = _tag.TagName,
                            Count = _tag.Count
                        });
                    }

                    // All old-to-new maps for questions, extended questions and options are built
                    // before any entity is rewritten. Logic rows, files and answers refer to items
                    // that may come later in their lists. A duplicate old id makes Dictionary.Add
                    // throw and ends the import.
                    var dictionaryForQuestions = new Dictionary<Guid, Guid>();
                    foreach (var _question in array.question)
                    {
                        dictionaryForQuestions.Add(_question.Id, Guid.NewGuid());
                    }

                    var dictionaryForExtendedQuestions = new Dictionary<Guid, Guid>();
                    foreach (var _exquestion in array.extended_question)
                    {
                        dictionaryForExtendedQuestions.Add(_exquestion.Id, Guid.NewGuid());
                    }

                    var dictionaryForAnswerOptions = new Dictionary<Guid, Guid>();
                    foreach (var answerOption in array.answer_option)
                    {
                        dictionaryForAnswerOptions.Add(answerOption.Id, Guid.NewGuid());
                        // A PublicBId that parses as a Guid gets its own new id in the same map,
                        // so both the option id and its PublicBId can be translated later.
                        if (!string.IsNullOrEmpty(answerOption.PublicBId) && Guid.TryParse(answerOption.PublicBId, out var guidPublicB))
                        {
                            dictionaryForAnswerOptions.Add(guidPublicB, Guid.NewGuid());
                        }
                    }

                    // Each logic row is rebuilt field by field. If translating any id fails, the
                    // error is logged and the row is still added in finally. Ids already mapped
                    // keep their new values, and the rest stay as they came from the file.
                    foreach (var _logic in array.logic)
                    {
                        var _log = new QuestionnaireLogic()
                        {
                            QuestionnaireId = array.Questionnaire.Id,
                            ActionThen = _logic.ActionThen,
                            ActionWhen = _logic.ActionWhen,
                            EvaluatedValue = _logic.EvaluatedValue,
                            EvaluatedAnswer = _logic.EvaluatedAnswer,
                            Operation = _logic.Operation,
                            PageId = _logic.PageId,
                            PageToJump = _logic.PageToJump,
                            QuestionToJump = _logic.QuestionToJump
                        };

                        try
                        {
                            _log.QuestionId = dictionaryForQuestions[_logic.QuestionId];
                            // Guid.Empty means there is no jump target, so it is kept as it is.
                            _log.QuestionToJump = _log.QuestionToJump == Guid.Empty ? _log.QuestionToJump : dictionaryForQuestions[_log.QuestionToJump];

                            // An ActionWhen in the form 'prefix:guid' has its Guid replaced by the
                            // new id of that extended question; for example 'x:{old id}' becomes
                            // 'x:{new id}'. Text without a colon is kept. An id with no matching
                            // extended question throws and is handled by the catch below.
                            if (_log.ActionWhen.Contains(":"))
                            {
                                _log.ActionWhen = _logic.ActionWhen.Split(':')[0] + ":" + dictionaryForExtendedQuestions[array.extended_question.Where(x => x.Id == Guid.Parse(_log.ActionWhen.Split(':')[1])).FirstOrDefault().Id];
                            }
                            else
                            {
                                _log.ActionWhen = _logic.ActionWhen;
                            }

                            // An empty EvaluatedAnswer means no answer is evaluated and stays
                            // empty. Any other value is translated through the option map.
                            _log.EvaluatedAnswer = _log.EvaluatedAnswer != Guid.Empty ? dictionaryForAnswerOptions[_log.EvaluatedAnswer] : _log.EvaluatedAnswer;
                        }
                        catch(Exception ex)
                        {
                            Log.Error(ex, ex.Message);
                        }
                        finally
                        {
                            _context.Logic.Add(_log);
                        }
                    }

                    // The extended option map is filled while the questions are walked, so it is
                    // complete only after this loop. ConvertIds reads it later for extended
                    // answers.
                    var dictionaryForExtendedOptions = new Dictionary<Guid, Guid>();
                    foreach (var _question in array.question)
                    {
                        // The question keeps its old id until the end of this iteration, because
                        // its files, options and extended questions are matched against that old
                        // id.
                        _question.QuestionnaireId = array.Questionnaire.Id;

                        var questionFiles = array.QuestionFile.Where(x => x.QuestionId == _question.Id);
                        foreach (var questionFile in questionFiles)
                        {
                            // A fresh QuestionFile row is created with the same name and path,
                            // pointing to the question's new id.
                            var _qflist = new QuestionFile()
                            {
                                Name = questionFile.Name,
                                Path = questionFile.Path,
                                QuestionId = dictionaryForQuestions[_question.Id],
                            };
                            _context.QuestionFiles.Add(_qflist);
                        }


                        var _option_list = array.answer_option.Where(x => x.QuestionId == _question.Id);
                        foreach (var _answer_option in _option_list)
                        {
                            // PublicBId is translated when it holds a mapped Guid. Empty,
                            // unparsable or unmapped values throw inside the try and are left
                            // unchanged.
                            try
                            {
                                _answer_option.PublicBId = dictionaryForAnswerOptions[Guid.Parse(_answer_option.PublicBId)].ToString();
                            }
                            catch
                            {
                            }
                            _answer_option.QuestionId = dictionaryForQuestions[_answer_option.QuestionId];

                            // Option files are matched on the option's old id, so this must run
                            // before that id is replaced further down.
                            var option_file = array.answer_option_file.Where(x => x.AnswerOptionId == _answer_option.Id);
                            foreach (var _answer_option_file in option_file)
                            {
                                _context.AnswerOptionFiles.Add(new AnswerOptionFile
                                {
                                    Name = _answer_option_file.Name,
                                    Path = _answer_option_file.Path,
                                    AnswerOptionId = dictionaryForAnswerOptions[_answer_option.Id]
                                });
                            }

                            _answer_option.Id = dictionaryForAnswerOptions[_answer_option.Id];
                            _context.AnswerOptions.Add(_answer_option);
                        }

                        var _question_list = array.extended_question.Where(x => x.ParentQuestionId == _question.Id);
                        foreach (var _eqlist in _question_list)
                        {
                            // The extended question is attached to the new id of its parent
                            // question.
                            _eqlist.ParentQuestionId = dictionaryForQuestions[_question.Id];

                            var _eoptions = array.Extended_Answer_Option.Where(x => x.ExtendedQuestionId == _eqlist.Id);
                            foreach (var _All_Options in _eoptions)
                            {
                                var oldId = _All_Options.Id;
                                var newId = Guid.NewGuid();
                                // Extended option ids are made here rather than up front. An
                                // option id that repeats across the list throws from
                                // Dictionary.Add.
                                dictionaryForExtendedOptions.Add(oldId, newId);

                                _All_Options.Id = newId;
                                // The map is used here because the extended question's own id is
                                // replaced only after all of its options are handled.
                                _All_Options.ExtendedQuestionId = dictionaryForExtendedQuestions[_eqlist.Id];

                                _context.ExtendedAnswerOptions.Add(_All_Options);
                            }

                            _eqlist.Id = dictionaryForExtendedQuestions[_eqlist.Id];

                            // RestoreAllowFileTypesInQuestion only adds rows to the context, and
                            // the SaveChanges below writes them together with everything else.
                            if (!string.IsNullOrEmpty(_eqlist.FileExtensions))
                                RestoreAllowFileTypesInQuestion(_eqlist.FileExtensions, _eqlist.Id);

                            _context.ExtendedQuestions.Add(_eqlist);
                        }

                        _question.Id = dictionaryForQuestions[_question.Id];

                        if (!string.IsNullOrEmpty(_question.FileExtensions))
                            RestoreAllowFileTypesInQuestion(_question.FileExtensions, _question.Id);

                        _context.Questions.Add(_question);
                    }

                    // This one save writes folders, reports, settings, authors, keys, timespans,
                    // texts, categories, tags, logic, questions, options and file rows together,
                    // before any respondent is added.
                    _context.SaveChanges();

                    // Replaces the old answer option ids held in an answer value by the new ones.
                    string ConvertIds(string input, bool isExtended = false)
                    {
                        try
                        {
                            // Plain answer options and extended options have separate maps, and
                            // isExtended picks which one to use.
                            var guidMap = isExtended ? dictionaryForExtendedOptions : dictionaryForAnswerOptions;

                            if (string.IsNullOrEmpty(input))
                                return input;

                            // A single Guid is mapped directly. An unmapped Guid throws
                            // KeyNotFoundException, which the outer catch turns into returning the
                            // input unchanged.
                            if (Guid.TryParse(input, out var singleId))
                                return guidMap[singleId].ToString();

                            // Only strings longer than one Guid in text form (36 characters) can
                            // hold a list or pairs. Shorter text that is not a Guid, such as a
                            // free answer, is returned as it is.
                            if (input.Length > Guid.Empty.ToString().Length)
                            {
                                if (input.Contains("{id-list-separator}"))
                                {
                                    // Example: 'A{id-list-separator}B', where A is mapped and B is
                                    // unknown, returns just the new id of A. Parts that do not
                                    // parse or are not mapped are dropped.
                                    var parts = input.Split("{id-list-separator}", StringSplitOptions.None);
                                    var newIds = new List<Guid>();
                                    foreach (var part in parts)
                                    {
                                        try
                                        {
                                            newIds.Add(guidMap[Guid.Parse(part)]);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    return string.Join("{id-list-separator}", newIds.Select(x => x.ToString()));
                                }

                                if (input.Contains("{id-pair-separator}"))
                                {
                                    var newPairs = new List<string>();
                                    // The input is split into pairs on the pair-list separator,
                                    // and each pair is split on the pair separator. A pair where
                                    // either id does not parse or is not mapped is dropped from
                                    // the result.
                                    var pairs = input.Split("{id-pair-list-separator}", StringSplitOptions.None);
                                    foreach (var pair in pairs)
                                    {
                                        try
                                        {
                                            var pairIds = pair.Split("{id-pair-separator}", StringSplitOptions.None);
                                            newPairs.Add(guidMap[Guid.Parse(pairIds[0])].ToString() + "{id-pair-separator}" + guidMap[Guid.Parse(pairIds[1])].ToString());
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    return string.Join("{id-pair-list-separator}", newPairs.Select(x => x.ToString()));
                                }
                            }

                            return input;
                        }
                        catch
                        {
                            return input;
                        }
                    }

                    // All users are loaded once, so respondents can be matched by user name
                    // without one query per respondent.
                    var applUsers = _userManager.Users.AsNoTracking().ToList();

                    if (array.respondents != null)
                    {
                        // Each respondent is imported with its answers in its own try. A failure
                        // is logged and the loop moves on, but rows already saved for that
                        // respondent are kept.
                        foreach (var respondent in array.respondents)
                        {
                            try
                            {
                                var oldId = respondent.Id;
                                var _user = applUsers.FirstOrDefault(x => x.UserName == respondent.UserName);

                                // Id 0 lets the database assign a new key. The immediate
                                // SaveChanges gives res.Entity the generated id, which the child
                                // rows below copy.
                                respondent.Id = 0;
                                respondent.QuestionnaireId = array.Questionnaire.Id;
                                // A respondent whose user name has no local account gets a null
                                // UserId.
                                respondent.UserId = _user?.Id;
                                respondent.StartDate = DateTime.Now;
                                // EndDate stays MinValue for a respondent who had not finished.
                                // Otherwise it is set to now, as StartDate is.
                                respondent.EndDate = respondent.EndDate == DateTime.MinValue ? DateTime.MinValue : DateTime.Now;

                                var res = _context.Respondents.Add(respondent);
                                _context.SaveChanges();

                                var matrixAnswers = array.RespondentMatrixAnswers.Where(x => x.RespondentId == oldId).ToList();
                                matrixAnswers.ForEach(x =>
                                {
                                    x.Id = 0;
                                    x.RespondentId = res.Entity.Id;
                                    x.QuestionId = dictionaryForQuestions[x.QuestionId];
                                    // Question and extended question ids must be in the maps. An
                                    // unmapped id throws and skips the rest of this respondent.
                                    x.ExtendedQuestionId = dictionaryForExtendedQuestions[x.ExtendedQuestionId];
                                    // The id goes through ConvertIds as text and is parsed back.
                                    // The input is always a Guid string, so an unmapped id comes
                                    // back unchanged and keeps its old value.
                                    x.AnswerOptionId = Guid.Parse(ConvertIds(x.AnswerOptionId.ToString()));
                                    x.Date = DateTime.Now;
                                });
                                _context.RespondentMatrixAnswers.AddRange(matrixAnswers);

                                var respAnswers = array.RespondentAnswers.Where(x => x.RespondentId == oldId).ToList();
                                respAnswers.ForEach(x =>
                                {
                                    x.Id = 0;
                                    x.RespondentId = res.Entity.Id;
                                    x.QuestionId = dictionaryForQuestions[x.QuestionId];
                                    // A free-text AnswerId passes through ConvertIds unchanged.
                                    // Option ids, lists of option ids and pairs of option ids are
                                    // translated.
                                    x.AnswerId = ConvertIds(x.AnswerId);
                                    x.Date = DateTime.Now;
                                });
                                _context.RespondentAnswers.AddRange(respAnswers);



                                // Extended records get the respondent's new id and the new
                                // question id here. They are saved one at a time below because
                                // each extended answer needs the generated id of its record.
                                var extRecords = array.RespondentExtendedRecords.Where(x => x.RespondentId == oldId).ToList();
                                extRecords.ForEach(x =>
                                {
                                    x.RespondentId = res.Entity.Id;
                                    x.QuestionId = dictionaryForQuestions[x.QuestionId];
                                    x.Date = DateTime.Now;
                                });


                                foreach (var ext_record in extRecords)
                                {
                                    var _ext_record_old_id = ext_record.Id;
                                    // Id 0 lets the database assign a key, which the immediate
                                    // SaveChanges puts on extRes.Entity.
                                    ext_record.Id = 0;

                                    var extRes = _context.RespondentExtendedRecords.Add(ext_record);
                                    _context.SaveChanges();

                                    var extAnswers = array.RespondentExtendedAnswers.Where(x => x.RecordId == _ext_record_old_id).ToList();
                                    extAnswers.ForEach(x =>
                                    {
                                        x.Date = DateTime.Now;
                                        x.Id = 0;

                                        // An extended question id missing from the map is kept as
                                        // it is rather than ending the respondent.
                                        try
                                        {
                                            x.ExtendedQuestionId = dictionaryForExtendedQuestions[x.ExtendedQuestionId];
                                        }
                                        catch
                                        {

                                        }

                                        // Extended answers are translated through the extended
                                        // option map, not the plain option map.
                                        x.AnswerId = ConvertIds(x.AnswerId, true);
                                        x.RecordId = extRes.Entity.Id;
                                    });

                                    _context.RespondentExtendedAnswers.AddRange(extAnswers);
                                }
                                // Writes the matrix answers, the plain answers and the last batch
                                // of extended answers added for this respondent.
                                _context.SaveChanges();
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex, ex.Message);
                            }

                        }
                    }

                    // The JSON copy in the user's Answers folder is removed once all the data is
                    // in.
                    FileDelete(Path.Combine(currentUserFolder, QuestionnaireFiles.Answers, ExportFileName));

                    // The logo taken from the archive's top folder is copied to the Images upload
                    // folder under the web root, keeping its exported name and overwriting any
                    // file with that name.
                    if (!string.IsNullOrEmpty(_logoFileName))
                    {
                        var oldBgImgFromTemp = Path.Combine(tempFolder, source_id, Path.GetFileName(_logoFileName));
                        var oldBgImgToRoot = Path.Combine(wwwroot, _settingsService.ApplicationSettingsFolder, UploadedFilesFolder.Images, Path.GetFileName(_logoFileName));
                        System.IO.File.Copy(oldBgImgFromTemp, oldBgImgToRoot, true);
                    }

                    //copy files from temp to the user's upload folder
                    folderNameList.ForEach(folderName => CopyFiles(folderName, Directory.GetFiles(Path.Combine(tempFolder, source_id, folderName)).ToList<string>(), userFolder));

                    //delete temp folder and temp file
                    DirectoryDelete(tempFolder);
                    // The five folders copied just before must exist in the extracted archive,
                    // since Directory.GetFiles throws on a missing one. Temp and the uploaded
                    // archive are removed only on success; after a failure the next import clears
                    // them first.
                    FileDelete(Path.Combine(currentUserFolder, ImportFileName));

                    Log.Information(_localizer["Import - Ok"]);

                    // The result is an absolute URL to the new questionnaire's page, built from
                    // the scheme and host of the request.
                    return HttpContext.Request.Scheme + "://" + HttpContext.Request.Host.ToString() + "/Home/Questionnaire/" + array.Questionnaire.Id;
                }
                // Reached only when no file was uploaded, and it returns with the default status
                // code.
                return _localizer["Import error"];
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return _localizer["Import error"];
            }
        }

        /// <summary>
        /// Saves questions as file extensions in the database.
        /// </summary>
        /// <param name="fileExtensions">File extensions separated by ';'.</param>
        /// <param name="questionId">Question ID.</param>
        private void RestoreAllowFileTypesInQuestion(string fileExtensions, Guid questionId)
        {
            // An empty list of extensions adds nothing.
            if (string.IsNullOrEmpty(fileExtensions))
                return;

            // Example: 'pdf; docx' gives 'pdf' and ' docx', and the trim below makes the second
            // one 'docx'.
            string[] splitExtensions = fileExtensions.Split(';');

            // All custom formats are loaded once per call and checked in memory for every
            // extension.
            var customExtentions = _context.CustomFileFormats.AsNoTracking().ToArray();
            List<Guid> _newExtensionsId = new List<Guid>();

            for (int i = 0; i < splitExtensions.Length; i++)
            {
                var itemExtension = splitExtensions[i].Trim();

                foreach (var ext in customExtentions)
                {
                    // Every format whose FileFormats contains the extension adds its id. One
                    // extension can therefore yield several ids, and a format matched by two
                    // extensions is added twice.
                    if (ext.FileFormats.Contains(itemExtension))
                        _newExtensionsId.Add(ext.Id);
                }
            }

            var res = new List<AllowFileTypesInQuestion>();
            foreach (var item in _newExtensionsId)
            {
                res.Add(new AllowFileTypesInQuestion() { CustomFileFormatsId = item, QuestionId = questionId, Id = Guid.NewGuid() });
            }

            // The rows are only added to the context; the caller's SaveChanges writes them.
            _context.AddRange(res);
        }

        /// <summary>
        /// Deletes a file with path "path", if it exists.
        /// </summary>
        /// <param name="path">The path to the file.</param>
        private void FileDelete(string path)
        {
            // A missing file is ignored, so callers can clear a path without checking it first.
            if (Exist(path))
            {
                System.IO.File.Delete(path);
            }
        }

        /// <summary>
        /// Copy the files by path to "fldrusr" directory.
        /// </summary>
        /// <param name="partOfThePath">Files name</param>
        /// <param name="pathList">File paths</param>
        /// <param name="fldrusr">User folder name</param>
        private void CopyFiles(string partOfThePath, List<string> pathList, string fldrusr)
        {
            // The target is the uploads folder under the web root, then the user folder name, then
            // the subfolder. It is created when missing, and files with the same name are
            // overwritten.
            string directory = Path.Combine(_hostingEnvironment.WebRootPath, UploadedFilesFolder.Uploads, fldrusr, partOfThePath);
           
            DirectoryTryCreate(directory);

            foreach (var _path in pathList)
            {
                var _newPath = Path.Combine(directory, Path.GetFileName(_path));
                System.IO.File.Copy(_path, _newPath, true);
            }
        }

        /// <summary>
        /// Parses the html text for an image (<img>) and if a file is found copies it to the designated directory
        /// </summary>
        /// <param name="ParseString">Text with Html tags</param>
        /// <param name="fldrUsr">The name of the user's folder</param>
        /// <param name="questionnaireName">Questionnaire name</param>
        private void HtmlParser(string ParseString, string fldrUsr, string questionnaireName)
        {
            // Create a new HtmlDocument object
            HtmlDocument htmlDocument = new HtmlDocument();

            // Folder of the exported questionnaire
            string html_string = Path.Combine(_hostingEnvironment.WebRootPath, UploadedFilesFolder.Uploads, fldrUsr, questionnaireName);

            // Null text is skipped. Otherwise, every img src that resolves to an existing path
            // inside the web root is copied into the Files subfolder of the export folder.
            if(ParseString != null)
            {
                htmlDocument.LoadHtml(ParseString);

                // Get the document's root node
                HtmlNode rootNode = htmlDocument.DocumentNode;

                // HtmlAgilityPack's SelectNodes returns null rather than an empty list when
                // nothing matches, hence this check.
                if(rootNode.SelectNodes(@"//img") != null)
                {
                    // Select all the img nodes
                    var images = rootNode.SelectNodes(@"//img");
                    foreach (var item in images)
                    {
                        var atributes = item.Attributes["src"];
                        if (atributes == null)
                            continue;

                        // The src is combined with the web root. A rooted src replaces the web
                        // root in Path.Combine and is then accepted only if IsWithinFolder finds
                        // it inside the web root.
                        var img_path = Path.Combine(_hostingEnvironment.WebRootPath, atributes.Value);

                        if (Exist(img_path) && IsWithinFolder(_hostingEnvironment.WebRootPath, img_path))
                        {
                            // Only the file name decides whether an image has already been copied.
                            // When two images share a name, the first one copied is kept.
                            if (!Exist(Path.Combine(html_string, QuestionnaireFiles.Files, Path.GetFileName(atributes.Value))))
                            {
                                var temp = Path.Combine(_hostingEnvironment.WebRootPath, atributes.Value);
                                var _new = Path.Combine(html_string, QuestionnaireFiles.Files, Path.GetFileName(atributes.Value));
                                System.IO.File.Copy(temp, _new);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Export
        /// <summary>
        /// Performs questionnaire export to JSON.
        /// </summary>
        /// <param name="id_">Questionnaire ID.</param>
        /// <param name="includeAnswers">Whether respondents and their answers are exported too.</param>
        /// <returns>Returns a file with the questionnaire.</returns>
        public FileResult DoExportJson(Guid id_, bool includeAnswers)
        {
            // Any exception is logged and gives status 500 with a null result, so no file is sent.
            // An unknown id leaves _questionnaire null, and the first access to its fields throws
            // into that catch.
            try
            {
                var _questionnaire = _context.Questionnaires.AsNoTracking().FirstOrDefault(x => x.Id == id_);

                var _tags = _context.QuestionnaireTags.AsNoTracking().Where(x => x.QuestionnaireId == id_).ToList();

                var _questionnaire_timespans = _context.QuestionnaireTimespans.AsNoTracking().Where(x => x.QuestionnaireId == id_).ToList();

                // The three settings rows use the questionnaire id as their own key, matching how
                // import assigns them.
                var _restriction_settings = _context.QuestionnaireRestrictionsSettings.AsNoTracking().FirstOrDefault(x => x.Id == id_);
                var _presentation_settings = _context.QuestionnairePresentationSettings.AsNoTracking().FirstOrDefault(x => x.Id == id_);
                var _notification_settings = _context.QuestionnaireNotificationSettings.AsNoTracking().FirstOrDefault(x => x.Id == id_);

                var _test_result_texts = _context.TestResultTexts.AsNoTracking().Where(x => x.QuestionnaireId == id_).ToList();

                // Only the creator is exported. Without a creator the export stops with status 400
                // and no file.
                var _author = _context.QuestionnaireAuthors.AsNoTracking().FirstOrDefault(x => x.QuestionnaireId == id_ && x.IsCreator);

                if (_author == null)
                {
                    Log.Error("Error: Creator of the questionnaire couldn't be found, author id was: " + id_);
                    Response.StatusCode = 400;
                    return null;
                }

                var _categories = _context.Categories.AsNoTracking();
                var _questionnaire_categories = _context.QuestionnaireCategories.AsNoTracking().Where(x => x.QuestionnaireId == id_).ToList();
                // The Category object is attached to each link so that import can match the
                // category by name.
                _questionnaire_categories.ForEach(x => x.Category = _categories.FirstOrDefault(y => y.Id == x.CategoryId));
                var _logic = _context.Logic.AsNoTracking().Where(x => x.QuestionnaireId == id_).ToList();
                var _questions = _context.Questions.AsNoTracking().Where(x => x.QuestionnaireId == id_).ToList();

                var _folders = _context.Folders.AsNoTracking().Where(x => x.QuestionnaireId == id_).ToList();
                var _questionFiles = new List<QuestionFile>();
                // Child rows are fetched with one query per parent, so the cost of an export grows
                // with the number of questions, options, folders and extended questions.
                foreach (var _question in _questions)
                {
                    _questionFiles.AddRange(_context.QuestionFiles.AsNoTracking().Where(x => x.QuestionId == _question.Id).ToList());
                }
                var _answerOptions = new List<AnswerOption>();
                foreach (var _question in _questions)
                {
                    _answerOptions.AddRange(_context.AnswerOptions.AsNoTracking().Where(x => x.QuestionId == _question.Id).ToList());
                }
                var _answerOptionFiles = new List<AnswerOptionFile>();
                foreach (var _answerOption in _answerOptions)
                {
                    _answerOptionFiles.AddRange(_context.AnswerOptionFiles.AsNoTracking().Where(x => x.AnswerOptionId == _answerOption.Id).ToList());
                }

                var _reports = new List<Report>();
                foreach (var _folder in _folders)
                {
                    _reports.AddRange(_context.Reports.AsNoTracking().Where(x => x.FolderId == _folder.Id).ToList());
                }

                var _extQuestions = new List<ExtendedQuestion>();
                foreach (var _question in _questions)
                {
                    _extQuestions.AddRange(_context.ExtendedQuestions.AsNoTracking().Where(x => x.ParentQuestionId == _question.Id).ToList());
                }

                var _extAnswerOptions = new List<ExtendedAnswerOption>();
                foreach (var _extQuestion in _extQuestions)
                {
                    // There is no ToList here, so each query runs when AddRange enumerates it,
                    // still inside this loop.
                    _extAnswerOptions.AddRange(_context.ExtendedAnswerOptions.AsNoTracking().Where(x => x.ExtendedQuestionId == _extQuestion.Id));
                }

                var secretKeys = _context.QuestionnaireSecretKeys.AsNoTracking().Where(x => x.QuestionnaireId == id_).ToList();

                // Random intervals are found through PresentationSettingId, which holds the
                // questionnaire id.
                var randomIntervals = _context.RandomIntervalQuestions.AsNoTracking().Where(x => x.PresentationSettingId == id_).ToList();

                // Everything is gathered into the one object that import reads back. The
                // questionnaire and the three settings are single objects here, in the shape that
                // import's new-format serializer reads.
                var all = new AllArrays()
                {
                    question = _questions,
                    Report = _reports,
                    Folder = _folders,
                    QuestionFile = _questionFiles,
                    Restiction_Settings = _restriction_settings,
                    Questionnaire = _questionnaire,
                    testResText = _test_result_texts,
                    authors = _author,
                    timespan = _questionnaire_timespans,
                    categories = _questionnaire_categories,
                    logic = _logic,
                    notification_settings = _notification_settings,
                    presentation_settings = _presentation_settings,
                    tags = _tags,
                    answer_option = _answerOptions,
                    answer_option_file = _answerOptionFiles,
                    extended_question = _extQuestions,
                    Extended_Answer_Option = _extAnswerOptions,
                    secret_key = secretKeys,
                    Intervals = randomIntervals
                };

                (string backgroundImgFileName, string logoFileName, string watermarkImgFileName) namefiles = (_presentation_settings.BackgroundImgFileName, _questionnaire.LogoFileName, _presentation_settings.WatermarkImgFileName);
                (string newbackgroundImgName, string newlogoFileName, string newwatermarkImgName) newFileName = ("", "", "");

                // namefiles keeps the original names for finding the files on disk. The exported
                // records get new names made of a fresh Guid plus the tail of the old name from
                // its last '_'; for example 'abc_photo.png' becomes '{new guid}_photo.png'. These
                // untracked objects are the ones held by all, so the new names go into the JSON
                // and not into the database.
                if (!string.IsNullOrEmpty(_presentation_settings.BackgroundImgFileName))
                {
                    var _filebg = _presentation_settings.BackgroundImgFileName.Substring(_presentation_settings.BackgroundImgFileName.LastIndexOf("_"));
                    newFileName.newbackgroundImgName = Guid.NewGuid().ToString() + _filebg;
                    _presentation_settings.BackgroundImgFileName = newFileName.newbackgroundImgName;
                }

                if (!string.IsNullOrEmpty(_questionnaire.LogoFileName))
                {
                    var _filebg = _questionnaire.LogoFileName.Substring(_questionnaire.LogoFileName.LastIndexOf("_"));
                    newFileName.newlogoFileName = Guid.NewGuid().ToString() + _filebg;
                    _questionnaire.LogoFileName = newFileName.newlogoFileName;
                }

                if (!string.IsNullOrEmpty(_presentation_settings.WatermarkImgFileName))
                {
                    var _filebg = _presentation_settings.WatermarkImgFileName.Substring(_presentation_settings.WatermarkImgFileName.LastIndexOf("_"));
                    // Adding a string to a Guid gives the same text as calling ToString first, as
                    // in the two blocks above.
                    newFileName.newwatermarkImgName = Guid.NewGuid() + _filebg;
                    _presentation_settings.WatermarkImgFileName = newFileName.newwatermarkImgName;
                }

                //если указано, добавляем респондентов и их ответы
                if (includeAnswers)
                {
                    // Each respondent's UserName is filled from the user list, because import
                    // matches accounts by name rather than by id.
                    var all_respondents = _userManager.Users.AsNoTracking().ToList();
                    var respondents = _context.Respondents.AsNoTracking().Where(x => x.QuestionnaireId == _questionnaire.Id).ToList();

                    respondents.ForEach(respondent =>
                    {
                        var _user = all_respondents.FirstOrDefault(x => x.Id == respondent.UserId);
                        respondent.UserName = _user?.UserName;
                    });

                    var respondentsId = respondents.Select(x => x.Id).ToList();
                    // Each answer table is loaded whole and then filtered in memory against the
                    // respondent ids.
                    var respondentAnswers = _context.RespondentAnswers.AsNoTracking().ToList().Where(x => respondentsId.Contains(x.RespondentId)).ToList();
                    var respondentExtendedRecords = _context.RespondentExtendedRecords.AsNoTracking().ToList().Where(x => respondentsId.Contains(x.RespondentId)).ToList();
                    // Extended answers are kept when their RecordId belongs to one of the selected
                    // extended records. The record ids are collected again for every answer
                    // tested.
                    var respondentExtendedAnswers = _context.RespondentExtendedAnswers.AsNoTracking().ToList().Where(x => respondentExtendedRecords.Select(y => y.Id).Contains(x.RecordId)).ToList();
                    var respondentMatrixAnswers = _context.RespondentMatrixAnswers.AsNoTracking().ToList().Where(x => respondentsId.Contains(x.RespondentId)).ToList();

                    all.respondents = respondents;
                    all.RespondentExtendedAnswers = respondentExtendedAnswers;
                    all.RespondentExtendedRecords = respondentExtendedRecords;
                    all.RespondentMatrixAnswers = respondentMatrixAnswers;
                    all.RespondentAnswers = respondentAnswers;
                }

                var _creatorUser = _context.Users.AsNoTracking().FirstOrDefault(x => x.Id == _author.UserId);

                // The creator's account must still exist; if it does not, the export stops with
                // status 400.
                if (_creatorUser == null)
                {
                    Log.Error("Error: User of the creator couldn't be found, user id was: " + _author.UserId + ", questionnaire id: " + id_);
                    Response.StatusCode = 400;
                    return null;
                }

                // The creator's Folder names the export subfolder and the zip file. A null Folder
                // gets a random Guid instead, so nothing is shared with other exports.
                var _user_folder = _context.Users.AsNoTracking().FirstOrDefault(x => x.Id == _author.UserId)?.Folder;

                if (_user_folder == null)
                {
                    _user_folder = Guid.NewGuid().ToString();
                }

                string folderName = _user_folder, questionnaireId = _questionnaire.Id.ToString();
                // Export is staged in the uploads folder under the web root, then the creator's
                // folder, then the questionnaire id. That last folder becomes the only top-level
                // folder in the zip, and import reads its name as source_id.
                var folderPaths = new
                {
                    wwwroot = _hostingEnvironment.WebRootPath,
                    PathToFiles = Path.Combine(_hostingEnvironment.WebRootPath, UploadedFilesFolder.Uploads),
                    questionnaireFolderName = Path.Combine(_hostingEnvironment.WebRootPath, UploadedFilesFolder.Uploads, folderName, questionnaireId)
                };

                var directories = new List<string>{ QuestionnaireFiles.BackgroundImages, QuestionnaireFiles.Files, QuestionnaireFiles.Reports, QuestionnaireFiles.Questions, QuestionnaireFiles.Answers };
                DirectoryTryCreate(folderPaths.questionnaireFolderName);
                // The same five subfolders that import copies back are created in the staging
                // folder.
                directories.ForEach(directory => DirectoryTryCreate(Path.Combine(folderPaths.questionnaireFolderName, directory)));
                
                // FileMode.Create replaces any earlier export.json left in the staging folder.
                using (FileStream fs = new FileStream(Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.Answers, ExportFileName), FileMode.Create, FileAccess.ReadWrite))
                {
                    DataContractJsonSerializerSettings settings = new DataContractJsonSerializerSettings()
                    {
                        DateTimeFormat = new DateTimeFormat("dd/MM/yyyy HH:mm:ss")
                    };
                    var serializer = new DataContractJsonSerializer(typeof(AllArrays), settings);
                    try
                    {
                        // Json(all).Value returns the object that was passed in, which is written
                        // in the day-first date format that import expects. A serialization error
                        // is only logged, and the export goes on with whatever reached the file.
                        serializer.WriteObject(fs, Json(all).Value);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                    }
                    finally
                    {
                        fs.Close();
                    }
                }

                // Images referenced from the HTML of the start, disqualification and final texts,
                // and further down from question, extended question, description and option texts,
                // are all collected into Files.
                HtmlParser(_presentation_settings.StartText, folderName, questionnaireId);
                HtmlParser(_presentation_settings.DisqualificationText, folderName, questionnaireId);
                HtmlParser(_presentation_settings.FinalText, folderName, questionnaireId);


                //имя файла фона
                if (!string.IsNullOrEmpty(namefiles.backgroundImgFileName))
                {
                    //поднимаемся к корню сервера и потом в частные файлы
                    var _bgFromUpload = Path.Combine(_hostingEnvironment.WebRootPath, UploadedFilesFolder.Uploads, UploadedFilesFolder.Images, namefiles.backgroundImgFileName);
                    // The background is looked up in the uploads Images folder by its original
                    // name. It is stored in BackgroundImages under the new name written to the
                    // JSON.
                    if (Exist(_bgFromUpload))
                    {
                        var _bgToUploaded = Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.BackgroundImages, newFileName.newbackgroundImgName);
                        System.IO.File.Copy(_bgFromUpload, _bgToUploaded, true);
                    }
                }


                //имя файла водяного знака
                if (!string.IsNullOrEmpty(namefiles.watermarkImgFileName))
                {
                    //поднимаемся к корню сервера и потом в частные файлы
                    var _bgFromUpload = Path.Combine(_hostingEnvironment.WebRootPath, UploadedFilesFolder.Uploads, UploadedFilesFolder.Watermark, namefiles.watermarkImgFileName);
                    // The watermark is also stored in BackgroundImages under its new name, and
                    // import reads it back from there.
                    if (Exist(_bgFromUpload))
                    {
                        var _bgToUploaded = Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.BackgroundImages, newFileName.newwatermarkImgName);
                        System.IO.File.Copy(_bgFromUpload, _bgToUploaded, true);
                    }
                }


                foreach (var question in _questions)
                {
                    HtmlParser(question.Text, folderName, questionnaireId);
                }
                foreach (var extquestion in _extQuestions)
                {
                    HtmlParser(extquestion.Text, folderName, questionnaireId);
                }
                HtmlParser(_questionnaire.Description, folderName, questionnaireId);
                foreach (var answerOption in _answerOptions)
                {
                    HtmlParser(answerOption.Text, folderName, questionnaireId);
                    HtmlParser(answerOption.TextA, folderName, questionnaireId);
                    HtmlParser(answerOption.TextB, folderName, questionnaireId);
                }

                foreach (var _questionFile in _questionFiles)
                {
                    // The stored Path is appended to the web root as it is, with no separator
                    // added.
                    var path = string.Concat(_hostingEnvironment.WebRootPath, _questionFile.Path);

                    if (Exist(path))
                    {
                        // Once the path is rewritten, it decides the target subfolder. The checks
                        // run in the order Files, Images, Questions, the first match wins, and a
                        // path matching none of them is not copied.
                        _questionFile.Path = _questionFile.Path.Replace("PrivateFiles", "Uploads");

                        if (_questionFile.Path.Contains("Files"))
                        {
                            var fileToPrivate = Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.Files, _questionFile.Name);
                            System.IO.File.Copy(path, fileToPrivate, true);
                        }
                        else if (_questionFile.Path.Contains("Images"))
                        {
                            var fileToPrivate = Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.BackgroundImages, _questionFile.Name);
                            System.IO.File.Copy(path, fileToPrivate, true);
                        }
                        else if (_questionFile.Path.Contains("Questions"))
                        {
                            var fileToPrivate = Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.Questions, _questionFile.Name);
                            System.IO.File.Copy(path, fileToPrivate, true);
                        }
                    }
                }


                //если указано, сохраняем ответы и отчёты
                if (includeAnswers)
                {
                    // Only answers to questions whose Type contains file_upload carry a stored
                    // file, and their AnswerValue is taken as a path inside the uploads Files
                    // folder.
                    var _answers = all.RespondentAnswers.Where(x => all.question.Where(y => y.Type.Contains(QuestionTypes.file_upload)).Select(y => y.Id).Contains(x.QuestionId)).ToList();
                    var _extended_answers = all.RespondentExtendedAnswers.Where(x => all.extended_question.Where(y => y.Type?.Contains(QuestionTypes.file_upload) ?? false).Select(y => y.Id).Contains(x.ExtendedQuestionId)).ToList();
                    var _uploadedFilesPaths = new List<string>();

                    _uploadedFilesPaths.AddRange(_answers.Where(x => !string.IsNullOrEmpty(x.AnswerValue)).Select(x => x.AnswerValue));
                    _uploadedFilesPaths.AddRange(_extended_answers.Where(x => !string.IsNullOrEmpty(x.AnswerValue)).Select(x => x.AnswerValue));

                    foreach (var answerFile in _uploadedFilesPaths)
                    {
                        var _filepath = answerFile;
                        var _path = Path.Combine(_hostingEnvironment.WebRootPath, UploadedFilesFolder.Uploads, UploadedFilesFolder.Files, _filepath);
                        if (Exist(_path))
                        {
                            // The rewritten value becomes the relative target path under the
                            // staging Files folder.
                            _filepath = _filepath.Replace("PrivateFiles", "Uploads");
                            var newPath = Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.Files, _filepath);
                            System.IO.File.Copy(_path, newPath, true);
                        }
                    }
                }


                // The logo is copied to the top of the staging folder under its new name, which is
                // where import looks for it as the first loose file.
                if (!string.IsNullOrEmpty(namefiles.logoFileName))
                {
                    if (Exist(Path.Combine(_hostingEnvironment.WebRootPath, UploadedFilesFolder.Uploads, UploadedFilesFolder.Images, namefiles.logoFileName)))
                    {
                        var _logoFromUploaded = Path.Combine(_hostingEnvironment.WebRootPath, UploadedFilesFolder.Uploads, UploadedFilesFolder.Images, namefiles.logoFileName); //upload logo
                        var _logoToExport = Path.Combine(folderPaths.questionnaireFolderName, newFileName.newlogoFileName); //export folder logo
                        System.IO.File.Copy(_logoFromUploaded, _logoToExport, true);
                    }
                }

                // Option files follow the same rewrite and subfolder order as question files. Here
                // the path is joined with Path.Combine instead of string.Concat.
                foreach (var answerOptionFile in _answerOptionFiles)
                {
                    if (Exist(Path.Combine(_hostingEnvironment.WebRootPath, answerOptionFile.Path)))
                    {
                        answerOptionFile.Path = answerOptionFile.Path.Replace("PrivateFiles", "Uploads");
                        var questionPath = Path.Combine(_hostingEnvironment.WebRootPath, answerOptionFile.Path);

                        if (answerOptionFile.Path.Contains("Files"))
                        {
                            var fileToPrivate = Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.Files, answerOptionFile.Name);
                            System.IO.File.Copy(questionPath, fileToPrivate, true);
                        }
                        else if (answerOptionFile.Path.Contains("Images"))
                        {
                            var fileToPrivate = Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.BackgroundImages, answerOptionFile.Name);
                            System.IO.File.Copy(questionPath, fileToPrivate, true);
                        }
                        else if (answerOptionFile.Path.Contains("Questions"))
                        {
                            var fileToPrivate = Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.Questions, answerOptionFile.Name);
                            System.IO.File.Copy(questionPath, fileToPrivate, true);
                        }
                    }
                }

                // Report JSON files are read from the creator's uploads Reports folder by report
                // id and copied into Reports. Import later renames them to new ids.
                foreach (var report in _reports)
                {
                    var reportPath = Path.Combine(folderPaths.PathToFiles, folderName, QuestionnaireFiles.Reports, report.Id.ToString() + ".json");
                    if (Exist(reportPath))
                    {
                        var newName = Path.Combine(folderPaths.questionnaireFolderName, QuestionnaireFiles.Reports, report.Id.ToString() + ".json");
                        System.IO.File.Copy(reportPath, newName, true);
                    }
                }
                // The zip is named after the creator's folder, so an earlier export from that
                // folder is deleted first. CreateFromDirectory throws if the target file already
                // exists.
                FileDelete(Path.Combine(folderPaths.PathToFiles, folderName + ".zip")); //del prev export
                // includeBaseDirectory is true, so the questionnaire id folder is the top-level
                // entry in the archive.
                ZipFile.CreateFromDirectory(folderPaths.questionnaireFolderName, Path.Combine(folderPaths.PathToFiles, folderName + ".zip"), CompressionLevel.Optimal, true);

                // The loose files in the staging folder are deleted before the folder itself is
                // removed recursively.
                var files = Directory.GetFiles(folderPaths.questionnaireFolderName);
                //del all files in list
                foreach (string file in files)
                {
                    FileDelete(file);
                }

                //del temp dir
                DirectoryDelete(Path.Combine(folderPaths.PathToFiles, folderName, questionnaireId));

                // Invalid path characters become spaces. Titles over 50 characters are cut to 47
                // plus '...', for example a 60-character title becomes its first 47 characters
                // followed by '...', which is exactly 50.
                var exportTitle = _questionnaire.Title;
                var filters = Path.GetInvalidPathChars().ToList();
                filters.ForEach(invalid_char => exportTitle = exportTitle.Replace(invalid_char, ' '));

                exportTitle = exportTitle.Length > 50 ? exportTitle.Substring(0, 47) + "..." : exportTitle;

                // The zip is read fully into memory for the response and stays on disk until the
                // next export from the same folder.
                byte[] fileBytes = System.IO.File.ReadAllBytes(Path.Combine(folderPaths.PathToFiles, folderName + ".zip"));
                return File(fileBytes, Constants.MimeTypes.Files.Zip, exportTitle + ".zip");

            }
            catch (Exception ex)
            {
                // The error is logged, and status 500 with a null result means no file is sent.
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return null;
            }
        }
        #endregion


        #region Methods for Working With Files

        /// <summary>
        /// Deletes a directory with path "path", if it exists.
        /// </summary>
        /// <param name="path">The path to the directory.</param>
        /// <param name="recursive">Defines whether to delete all files and directories in the specified directory.</param>
        private void DirectoryDelete(string path, bool recursive = true)
        {
            // Deletion is recursive by default, and a missing path is ignored.
            if (Exist(path))
            {
                Directory.Delete(path, recursive);
            }
        }

        /// <summary>
        /// Creates a directory with path "path", if it does not exist.
        /// </summary>
        /// <param name="path">The path to the directory.</param>
        private void DirectoryTryCreate(string path)
        {
            // An existing directory is left as it is; CreateDirectory also creates any missing
            // parent folders.
            if (!Exist(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Checks if the file or directory with "path" exists.
        /// </summary>
        /// <param name="path">The path to the file or directory.</param>
        /// <returns>True if the file or directory exists, otherwise False.</returns>
        private bool Exist(string path)
        {
            // A path cannot be a file and a directory at the same time, so the exclusive or is
            // true when either one exists.
            return Directory.Exists(path) ^ System.IO.File.Exists(path);
        }

        /// <summary>
        /// Checks whether "path" lies inside the directory "folder".
        /// </summary>
        /// <param name="folder">The directory that must contain the path.</param>
        /// <param name="path">The path to check.</param>
        /// <returns>True if the path is inside the directory, otherwise False.</returns>
        private static bool IsWithinFolder(string folder, string path)
        {
            // The folder is turned into a full path ending in exactly one separator, so
            // '/data/img' does not accept '/data/images/x' as inside it. GetFullPath also resolves
            // '..' segments: '/data/img/../x' becomes '/data/x' and fails. The ordinal comparison
            // is case-sensitive.
            var root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal);
        }
        #endregion
    }
}
