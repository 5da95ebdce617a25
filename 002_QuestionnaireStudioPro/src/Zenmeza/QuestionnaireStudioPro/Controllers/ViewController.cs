/*
 * Serves dashboard reports to a browser viewer and runs the viewer's data queries. Reports are
 * found by GUID or by their NameUrl, checked against authorship, ownership and access rights, and
 * counted as viewed. GetReport loads the report template file, points its named data sources at
 * connection strings from configuration, fills the UserId and UserNames variables and renders it;
 * the viewer's later requests go through ViewerEvent. Adapter takes query commands posted as JSON,
 * plain or letter-rotated and base64-encoded, and runs them on SQL Server or PostgreSQL. Actions
 * that read entities share one database context, which the constructor creates for each controller
 * instance.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewEngines;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Stimulsoft.Report;
using Stimulsoft.Report.Mvc;
using Stimulsoft.Report.Dictionary;
using System.Data.SqlClient;
using Npgsql;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Infrastructure;
using System.Runtime.Serialization.Json;
using QuestionnaireStudioPro.Services.AppSettings;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Serilog;
using Encryptor = QuestionnaireStudioPro.Infrastructure.Encryption;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter]
    [SuppresXFrameOptionFilter]
    public class ViewController : Controller
    {
        /// <summary>
        /// Resolves report and version file paths and checks that the files exist before GetReport
        /// reads them.
        /// </summary>
        private readonly ReportFileManager reportFileManager;
        private IHostingEnvironment _env;
        private IMemoryCache _cache;
        private readonly IStringLocalizer _localizer;
        /// <summary>
        /// Built by the constructor rather than injected, so it lives only as long as this
        /// controller instance.
        /// </summary>
        private ApplicationDbContext _context;
        private UserManager<ApplicationUser> _userManager;
        private readonly LicenseValidator _licenseService;
        private readonly IConfiguration configuration;
        private AppSettingsService appSettings;
        /// <summary>
        /// Guid.Empty for anonymous requests; for signed-in users the identity id must be in GUID
        /// format, or the Guid constructor throws.
        /// </summary>
        private Guid UserId => User.Identity.IsAuthenticated ? new Guid(_userManager.GetUserId(HttpContext.User)) : Guid.Empty;
        public IConfiguration _configuration { get => configuration; }
        /// <summary>
        /// If an OutOfMemoryException occurs while the fields are being set up, the whole
        /// application is asked to stop instead of serving requests from a half-built controller.
        /// </summary>
        public ViewController(ReportFileManager reportFileManager, IApplicationLifetime appLifetime, UserManager<ApplicationUser> userManager, IHostingEnvironment env, IMemoryCache mem, IStringLocalizerFactory factory, IConfiguration configuration, LicenseValidator licenseValidator)
        {
            try
            {
                this.reportFileManager = reportFileManager;
                _cache = mem;
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                _userManager = userManager;
                _env = env;
                var type = typeof(AnaliticsProController);
                var assemblyName = new System.Reflection.AssemblyName(type.GetTypeInfo().Assembly.FullName);
                // The localizer takes its resources from the assembly that holds
                // AnaliticsProController, under the base name "DoctorController".
                _localizer = factory.Create("DoctorController", assemblyName.Name);
                this.configuration = configuration;
                appSettings = new AppSettingsService(mem);
                _licenseService = licenseValidator;
            }
            catch (System.OutOfMemoryException e)
            {
                appLifetime.StopApplication();
            }
        }

        /// <summary>
        /// Renders the report page for a path of the form /view/reports/{key}, where the key is a
        /// report GUID or the report's NameUrl, and counts the visit.
        /// </summary>
        [SuppresXFrameOptionFilter]
        [ReportAccessFilter("id", AccessType.Read)]
        public async Task<IActionResult> Reports()
        {
            Report report = null;
            try
            {
                ViewData["ActivedApplicationLicense"] = _licenseService.IsLicenseActive();
                var userid = UserId;
                Guid g = Guid.Empty;
                // A GUID is tried first on the lowercased path; when it fails or matches nothing,
                // the raw segment is compared with NameUrl, with either casing of the prefix
                // stripped.
                if (Guid.TryParse(Request.Path.Value.ToLower().Replace("/view/reports/", ""), out g))
                    report = ModelHelpers.ReportController.GetReport(_context.Reports, g);
                if (report == null)
                {
                    report = _context.Reports.FirstOrDefault(m => m.NameUrl == Request.Path.Value.Replace("/view/reports/", "").Replace("/View/Reports/", ""));
                    if (report == null)
                    {
                        Response.StatusCode = 500;
                        return Redirect("/Dashboard/ReportGallery");
                    }
                }
                var currentFolder = _context.Folders.FirstOrDefault(m => m.Id == report.FolderId);
                // The user counts as an author only with access level 0 or 1 on the questionnaire
                // that owns the report's folder.
                var isAuthor = await _context.QuestionnaireAuthors.AnyAsync(m => m.QuestionnaireId == currentFolder.QuestionnaireId && m.UserId == userid.ToString() && (m.AccessLevel == 0 || (int)m.AccessLevel == 1));
                var canEdit = isAuthor || report.UserId == UserId;
                ViewData["REPORT_EDIT_KEY"] = canEdit;
                // Editors, owners and ADMIN_ROLE members skip the access-rights check; everyone
                // else needs grouped rights with CanRead, and CanUpdate then decides
                // REPORT_UPDATE_KEY.
                if (!canEdit && !User.IsInRole("ADMIN_ROLE"))
                {
                    var accessRights = ModelHelpers.AccessRightsController.GetGrouppedAccessRights(_context.AccessRights, report.Id, userid);
                    if (accessRights == null || !accessRights.CanRead)
                        return RedirectToAction("ACCESS_DENIED_ACTION", "ACCESS_CONTROLLER", new { returnUrl = Request.Path });
                    ViewData["REPORT_UPDATE_KEY"] = accessRights.CanUpdate;
                }
                // The view count is saved before SeoTitle is changed below, so that change is not
                // written by this save.
                report.ViewsCount++;
                _context.Reports.Update(report);
                await _context.SaveChangesAsync();
                // A title equal to the global SEO_TITLE_SETTING value is cleared to null for the
                // view.
                report.SeoTitle = report.SeoTitle == _context.ApplicationSettings.FirstOrDefault(m => m.SettingName == "SEO_TITLE_SETTING")?.SettingValue ? null : report.SeoTitle;
            }
            catch (Exception e)
            {
                // After an error the partial view is still rendered, with whatever report was
                // found, or null.
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
            }
            appSettings.SetApplicationSettings(this);
            return PartialView(report);
        }

        /// <summary>
        /// Returns the path of a report's .mrt file under ContentRootPath/Reports/{owner
        /// folder}/Dashboard; the key may be a GUID or a NameUrl.
        /// </summary>
        [HttpGetAttribute]
        [Route("/view/getreportpath")]
        public string GetReportPath(string id)
        {
            Report report = null;
            Guid g;
            if (Guid.TryParse(id, out g))
                report = ModelHelpers.ReportController.GetReport(_context.Reports, new Guid(id));
            if (report == null)
            {
                report = _context.Reports.FirstOrDefault(m => m.NameUrl == id);
                if (report == null)
                {
                    Response.StatusCode = 500;
                    var str = Redirect("/Dashboard/ReportGallery");
                }
            }
            var currentFolder = _context.Folders.FirstOrDefault(m => m.Id == report.FolderId);
            // The folder of the questionnaire's level-0 author is used when there is one;
            // otherwise the report's own user.
            var QuestionnaireAdmin = _context.QuestionnaireAuthors.FirstOrDefault(m => m.QuestionnaireId == currentFolder.QuestionnaireId && m.AccessLevel == 0);
            var user = new ApplicationUser();
            if (QuestionnaireAdmin == null)
                user = _context.Users.FirstOrDefault(m => m.Id == report.UserId.ToString());
            else
                user = _context.Users.FirstOrDefault(m => m.Id == QuestionnaireAdmin.UserId.ToString());
            string secretkey = "";
            if (currentFolder.QuestionnaireId != Guid.Empty)
                secretkey = _context.QuestionnaireSecretKeys.FirstOrDefault(m => m.QuestionnaireId == currentFolder.QuestionnaireId).Key;

            var cachePath = _env.ContentRootPath + "//Reports";
            // When neither lookup yields a user, the folder of the user who owns the report's
            // folder is used instead.
            var REPORTS_PATH = Path.Combine(cachePath, user != null ? user.Folder : _context.Users.First(m => m.Id == (currentFolder.UserId.ToString())).Folder, "Dashboard", report.Id + ".mrt");
            return REPORTS_PATH;
        }

        /// <summary>
        /// Builds the rendered report for the viewer; a cached StiReport under the report id is
        /// used as is, otherwise the file is loaded, reconnected and rendered.
        /// </summary>
        [ReportAccessFilter("id", AccessType.Read)]
        [SuppresXFrameOptionFilter]
        public async Task<IActionResult> GetReport(string id)
        {
            appSettings.SetApplicationSettings(this);
            try
            {
                Report reportEntity = null;
                Guid g;
                if (Guid.TryParse(id, out g))
                    reportEntity = ModelHelpers.ReportController.GetReport(_context.Reports, new Guid(id));
                if (reportEntity == null)
                {
                    reportEntity = _context.Reports.FirstOrDefault(m => m.NameUrl == id);
                    if (reportEntity == null)
                    {
                        Response.StatusCode = 500;
                        return Redirect("/Dashboard/ReportGallery");
                    }
                }
                var currentFolder = _context.Folders.FirstOrDefault(m => m.Id == reportEntity.FolderId);
                var QuestionnaireAdmin = _context.QuestionnaireAuthors.FirstOrDefault(m => m.QuestionnaireId == currentFolder.QuestionnaireId && m.AccessLevel == 0);
                var user = new ApplicationUser();
                if (QuestionnaireAdmin == null)
                    user = _context.Users.FirstOrDefault(m => m.Id == reportEntity.UserId.ToString());
                else
                    user = _context.Users.FirstOrDefault(m => m.Id == QuestionnaireAdmin.UserId.ToString());
                string secretkey = "";
                if (currentFolder.QuestionnaireId != Guid.Empty)
                    secretkey = _context.QuestionnaireSecretKeys.FirstOrDefault(m => m.QuestionnaireId == currentFolder.QuestionnaireId).Key;

                StiReport report = new StiReport();
                // On a cache miss the out variable is null until the file is loaded.
                if (!_cache.TryGetValue<StiReport>(reportEntity.Id.ToString(), out report))
                {
                    try
                    {
                        Guid? resourceId = null;
                        Guid isResourceId;
                        // A resourceid query value that parses as a GUID selects a stored version
                        // file instead of the current report file.
                        if (Guid.TryParse((string)Request.Query["resourceid"], out isResourceId))
                            resourceId = isResourceId;

                        string REPORTS_PATH;
                        if (resourceId.HasValue)
                            REPORTS_PATH = reportFileManager.GetVersionFilePath(reportEntity.Id, resourceId.Value, reportEntity.UserId);
                        else
                            REPORTS_PATH = reportFileManager.GetReportFilePath(reportEntity.Id, reportEntity.UserId);
                        if (!reportFileManager.FileExists(REPORTS_PATH))
                        {
                            return NotFound("File not found");
                        }

                        report = new StiReport();
                        report.Load(await System.IO.File.ReadAllBytesAsync(REPORTS_PATH));

                        // Casts fail if a database of that name is of another type; the inner
                        // catch then logs the error.
                        StiPostgreSQLDatabase dataPostgreSqlSource = (StiPostgreSQLDatabase)report.Dictionary.Databases["MedicalDataPosgreSql"];
                        StiPostgreSQLDatabase shadowdataPostgreSqlSource = (StiPostgreSQLDatabase)report.Dictionary.Databases["DashboardIsolation"];
                        var personaldatabase = _configuration["DashboardIsolationConnection"];
                        var hasIsolation = await _context.QuestionnaireIsolations.FirstOrDefaultAsync(m => m.QuestionnaireId == currentFolder.QuestionnaireId);

                        // Without an isolation record for the questionnaire, both named data
                        // sources are pointed at the DashboardIsolationConnection setting.
                        if (hasIsolation == null && dataPostgreSqlSource != null)
                        {
                            ((StiSqlDatabase)dataPostgreSqlSource).ConnectionString = personaldatabase;
                        }

                        if (hasIsolation == null && shadowdataPostgreSqlSource != null)
                        {
                            ((StiSqlDatabase)shadowdataPostgreSqlSource).ConnectionString = personaldatabase;
                        }


                        // Only for PostgreSQL deployments (the type setting contains "postgre",
                        // any case): PortalDBConnection gets DashboardIsolationConnection and
                        // PortalDBConnection1 gets DashboardConnection.
                        if (_configuration["DashboardDatabaseType"].ToLower().Contains("postgre"))
                        {
                            var applicationPortalSource = (StiPostgreSQLDatabase)report.Dictionary.Databases["PortalDBConnection"];
                            var applicationPortalSourceSql = (StiSqlDatabase)report.Dictionary.Databases["PortalDBConnection1"];
                            if (applicationPortalSource != null)
                            {
                                ((StiSqlDatabase)(StiPostgreSQLDatabase)report.Dictionary.Databases["PortalDBConnection"]).ConnectionString = _configuration["DashboardIsolationConnection"].ToString();
                            }
                            if (applicationPortalSourceSql != null)
                            {
                                ((StiSqlDatabase)report.Dictionary.Databases["PortalDBConnection1"]).ConnectionString = _configuration["DashboardConnection"].ToString();
                            }
                        }

                        // Report variables are filled only when the template declares them.
                        if (report.Dictionary.Variables["UserId"] != null)
                            report.Dictionary.Variables["UserId"].Value = UserId.ToString();
                        // UserNames comes from the UserInfoCookie value, decrypted with the
                        // AnalysKey setting.
                        var cookieValueFromReq = Request.Cookies["UserInfoCookie"];
                        if (cookieValueFromReq != null && report.Dictionary.Variables["UserNames"] != null)
                        {
                            Encryptor encryptor = new Encryptor(_configuration["AnalysKey"]);
                            report.Dictionary.Variables["UserNames"].Value = encryptor.Decrypt(cookieValueFromReq);
                        }
                        // Render returns the report that the viewer result is built from.
                        report = report.Render();
                        dataPostgreSqlSource = null;
                        shadowdataPostgreSqlSource = null;
                        personaldatabase = null;
                    }
                    catch (Exception e)
                    {
                        // Errors here are logged only; the viewer below receives whatever report
                        // holds at this point.
                        Log.Error(e, e.Message);
                    }
                }
                await _context.SaveChangesAsync();
                return StiNetCoreViewer.GetReportResult(this, report);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Handles the viewer's follow-up requests for the report it was given by GetReport.
        /// </summary>
        [ReportAccessFilter("id", AccessType.Read)]
        [SuppresXFrameOptionFilter]
        public IActionResult ViewerEvent(string id)
        {
            try
            {
                var result = StiNetCoreViewer.GetReportObject(this);
                return StiNetCoreViewer.ViewerEventResult(this, result);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        #region Design
        /// <summary>
        /// Opens the designer's Print action, passing the id as resourceid.
        /// </summary>
        [SuppresXFrameOptionFilter]
        public IActionResult Design(string id)
        {
            return RedirectToAction("Print", "KendoReportDesigner", new { resourceid = id });
        }
        #endregion Design

        /// <summary>
        /// Returns the display name of a report found by GUID or by NameUrl.
        /// </summary>
        [SuppresXFrameOptionFilter]
        [HttpGetAttribute]

        public string GetReportName(string id)
        {
            Report report = null;
            Guid g;
            if (Guid.TryParse(id, out g))
            {
                report = ModelHelpers.ReportController.GetReport(_context.Reports, new Guid(id));
            }
            else
            {
                // First throws when no report has this NameUrl.
                report = _context.Reports.First(m => m.NameUrl == id);
            }
            _context.SaveChanges();
            return report.Name;
        }

        #region Adapter
        /// <summary>
        /// Runs a data query sent by the report viewer and returns its Result; failures come back
        /// in Result instead of as an error status.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("/view/adapter")]
        public Result Adapter()
        {
            // Buffering lets the body be read as text here and then read again by the JSON
            // serializer from position 0.
            Request.EnableBuffering();
            Stream requeststream = Request.Body;
            Result result = new Result();

            try
            {
                StreamReader stm = new StreamReader(Request.Body);
                String requestdata = stm.ReadToEndAsync().Result;

                // A body that does not start with '{' is treated as encoded: letters are rotated
                // back by ROT13 and the text is then base64-decoded into a new stream.
                if (!string.IsNullOrEmpty(requestdata) && requestdata[0] != '{')
                {
                    byte[] rot13Bytes = Convert.FromBase64String(ROT13(requestdata));
                    requeststream = new MemoryStream(rot13Bytes);
                }

                // For plain JSON this rewinds the buffered request body that was just read to its
                // end.
                requeststream.Position = 0;
                var jsonSerializer = new DataContractJsonSerializer(typeof(CommandJson));
                CommandJson commandJson = (CommandJson)jsonSerializer.ReadObject(requeststream);

                commandJson.QueryString = ApplyQueryParameters(commandJson.QueryString, commandJson.Parameters,
                         commandJson.EscapeQueryParameters);

                // The database name chooses the connection: "MS SQL" uses OriginalConnection and
                // "PostgreSql" uses MedicalDataPosgreSql from configuration.
                switch (commandJson.Database)
                {
                    case "MS SQL":
                        result = ReportSqlAdapter.Process(commandJson, new SqlConnection(_configuration["OriginalConnection"]));
                        break;

                    case "PostgreSql":
                        result = ReportSqlAdapter.Process(commandJson, new NpgsqlConnection(_configuration["MedicalDataPosgreSql"]));
                        break;

                    default:
                        result.Success = false;
                        result.Notice = "Unhandled database type " + commandJson.Database + ".\n\rTry using PostgreSql or MS SQL datasources";
                        break;
                }
            }
            catch (Exception e)
            {
                // Any failure, from decoding to the query, becomes an unsuccessful Result that
                // carries the exception message.
                result.Success = false;
                result.Notice = e.Message;
            }
            finally
            {
                // Only the decoded MemoryStream is closed here; the request body stays open.
                if (requeststream != Request.Body)
                    requeststream.Close();
            }
            return result;
        }

        /// <summary>
        /// Shifts ASCII letters A–M and a–m forward by 13 and other letters back by 13, keeping
        /// non-letters; for example "Ab1" becomes "No1".
        /// </summary>
        private string ROT13(string input)
        {
            return string.Join("",
                input.Select(x =>
                    !char.IsLetter(x)
                    ? x
                    : x >= 'A' && x <= 'M'
                      || x >= 'a' && x <= 'm' ? (char)(x + 13) : (char)(x - 13)
                )
            );
        }
        private string ApplyQueryParameters(string baseSqlCommand, ParameterJson[] parameters, bool escapeQueryParameters)
        {
            // A null command or one with no '@' is returned unchanged.
            if (baseSqlCommand == null || baseSqlCommand.IndexOf("@") < 0) return baseSqlCommand;
            var result = "";

            // With no parameters the loop never runs and the whole command is returned as is by
            // the final line.
            while (baseSqlCommand.IndexOf("@") >= 0 && parameters != null && parameters.Length > 0)
            {
                result += baseSqlCommand.Substring(0, baseSqlCommand.IndexOf("@"));
                baseSqlCommand = baseSqlCommand.Substring(baseSqlCommand.IndexOf("@") + 1);

                string pname = "";
                // Matches one word character (letter, digit or underscore); the name ends at the
                // first other character, so an '@' followed by a space yields an empty name.
                var reg = new System.Text.RegularExpressions.Regex(@"^[\w]+$");
                while (baseSqlCommand.Length > 0)
                {
                    var ch = baseSqlCommand[0].ToString();
                    if (!reg.IsMatch(ch)) break;
                    pname += ch;
                    baseSqlCommand = baseSqlCommand.Substring(1);
                }

                // Parameter names are compared in lower case, so Id, ID and id all match.
                var param = parameters.ToList().Find(p => p.Name.ToLowerInvariant() == pname.ToLowerInvariant());
                if (param != null)
                {
                    // The value goes to the command as a parameter of this name.
                    result += "@" + param.Name;
                }
                else
                {
                    // Names with no matching parameter are kept as written.
                    result += "@" + pname;
                }
            }

            // Text after the last '@' name is appended unchanged.
            return result + baseSqlCommand;
        }
        #endregion
    }
}
