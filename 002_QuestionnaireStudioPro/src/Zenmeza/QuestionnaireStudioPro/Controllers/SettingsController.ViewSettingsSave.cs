/*
 * Serves the questionnaire settings screens: each action loads the questionnaire or its related
 * rows through the shared _context, applies values from query, form or JSON input, and commits
 * with SaveChanges. Access-role actions add or remove QuestionnaireAccessRoles rows. The
 * basic-settings and status actions update Status and PublishedDate and pass database save
 * failures to HandleNpgsqlException, which answers with the previous values. Display settings
 * decode base64 logo and watermark images onto disk under the web root before copying link fields
 * into the stored settings. Restrictions settings copy limits field by field and sync timespans
 * through three helpers that only stage changes for the caller's single save. Most actions catch
 * any exception, log it with Serilog and answer 500, some with a JSON error body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Npgsql;
using QuestionnaireStudioPro.Models.UserTaskViewModels;
using QuestionnaireStudioPro.Services.QuestionnaireValidation;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        /// <summary>
        /// Maps each posted role name to a role, finds that role's access row for the
        /// questionnaire, and deletes all found rows in one SaveChanges; names with no access row
        /// are skipped. Being void, the action answers with an empty body, 200 on success and 500
        /// after any exception.
        /// </summary>
        [HttpPost]
        [Route("/api/settings/deletequestionnaireaccessroles")]
        public void DeleteQuestionnaireAccessRoles(string questioneId, string[] role)
        {
            try
            {
                List<ApplicationRole> roles = new List<ApplicationRole>();
                List<QuestionnaireAccessRoles> accesses = new List<QuestionnaireAccessRoles>();


                foreach (string r in role)
                {
                    // FirstOrDefault adds null for a name that matches no role; reading rol.Id on
                    // it below then throws, and the request ends in the catch with status 500 and
                    // nothing removed.
                    roles.Add(_context.Roles.Where(ro => ro.Name == r).FirstOrDefault());
                }
                var questionnaire = GetQuestionnaire(questioneId);

                foreach (var rol in roles)
                {
                    QuestionnaireAccessRoles access = _context.QuestionnaireAccessRoles.Where(t => t.QuestionnaireId == questionnaire.Id && t.IdentityRoleId == rol.Id).FirstOrDefault();
                    if (access != null)
                    {
                        accesses.Add(access);
                    }
                }

                // Saving is skipped when nothing matched. A name posted twice yields the same
                // tracked row twice, and marking it deleted twice still deletes one row.
                if (accesses.Count > 0)
                {
                    _context.QuestionnaireAccessRoles.RemoveRange(accesses);
                    _context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
            }
        }
        /// <summary>
        /// Returns a key-to-string map for the given questionnaire. Each URL is built from the
        /// current request's scheme and host plus /response/renderquestion/{id}, so the links point
        /// at whichever host served this request; titles and descriptions are HTML-encoded before
        /// being embedded.
        /// </summary>
        [HttpGet]
        [Route("/api/settings/GetDirectUrls")]
        public Dictionary<string, string> GetDirectUrls(Guid qID)
        {
            Dictionary<string, string> urls = new Dictionary<string, string>();


            // For an unknown id, qn is null and the first Add throws before adding anything, so
            // the map then holds only an error entry with the exception message, returned with
            // status 200.
            try
            {
                var qn = _context.Questionnaires.FirstOrDefault(t => t.Id == qID);

                urls.Add("publicview", $"{this.Request.Scheme}://{this.Request.Host.Value}/response/renderquestion/{qn.Id.ToString()}");
                urls.Add("historyview", $"position_8 <cc>{this.Request.Scheme}://{this.Request.Host.Value}/response/renderquestion/{qn.Id.ToString()}?responseId={System.Net.WebUtility.HtmlEncode(qn.Title)}&hd=y\">" + $"{this.Request.Scheme}://{this.Request.Host.Value}/response/renderquestion/{qn.Id.ToString()}?responseId={System.Net.WebUtility.HtmlEncode(qn.Title)}&hd=y</a> ");
                urls.Add("adminview", $"position_8 <div class=\"input-group input-group-fscustom\">{this.Request.Scheme}://{this.Request.Host.Value}/response/renderquestion/{qn.Id.ToString()}/0/{System.Net.WebUtility.HtmlEncode(qn.Title)}</a></div>");
                urls.Add("editquestionnaire", $"{this.Request.Scheme}://{this.Request.Host.Value}/response/renderquestion/{qn.Id.ToString()}");
                urls.Add("emptyemail", $"{qn.LogoFileName}");
                urls.Add("emptyemaillink", $"{this.Request.Scheme}://{this.Request.Host.Value}/response/renderquestion/{qn.Id.ToString()}");
                urls.Add("editheader", $"position_8 <div class=\"input-group\">{System.Net.WebUtility.HtmlEncode(qn.Title)}</div>");
                urls.Add("editdescription", $"position_8 <div class=\"input-group\">{System.Net.WebUtility.HtmlEncode(qn.Description)}</div>");
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                urls.Add("error", ex.Message);
            }

            return urls;
        }
        /// <summary>
        /// Saves the basic settings, posted as a JSON string in the form field date, for the
        /// questionnaire chosen by GetQuestionnaireId. On success it answers with the stored
        /// values; a database save failure goes to HandleNpgsqlException; other errors give 500
        /// with a JSON error body.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> ViewSettings_BasicSettings_Save()
        {
            try
            {
                var questionnaireId = GetQuestionnaireId();
                // Parsed as dynamic, so each property below is converted to the entity's property
                // type at run time; a value that cannot convert throws and lands in the outer
                // catch.
                var dateJson = JsonConvert.DeserializeObject<dynamic>(Request.Form["date"]);
                var questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == questionnaireId);
                if (questionnaire != null)
                {
                    List<string> _qPropertyChanged = new List<string>();

                    DateTime parsedDate;

                    // Only the exact day.month.year pattern with a 24-hour time is accepted, two
                    // digits per part and a four-digit year, read with the invariant culture; any
                    // other text leaves PublishedDate as stored while the other fields are still
                    // updated.
                    bool dateParsed = DateTime.TryParseExact(dateJson.publishDate.ToString(), "dd.MM.yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsedDate);

                    questionnaire.Status = dateJson.status;
                    if (dateParsed)
                        questionnaire.PublishedDate = parsedDate;
                    questionnaire.LimitationViewing = dateJson.limitationViewing;
                    questionnaire.LimitationCount = dateJson.limitationCount;
                    questionnaire.RefreshType = dateJson.refreshType;
                    questionnaire.RefreshDate = dateJson.refreshDate;
                    questionnaire.EmailTemplate = dateJson.emailTemplate;
                    questionnaire.TestResultType = dateJson.testResultType;
                    questionnaire.IsBackToQuestion = dateJson.isBackToQuestion;

                    try
                    {
                        await _context.SaveChangesAsync();
                    }
                    catch (Exception e)
                    {
                        // The values handed on for rollback come from the form fields
                        // currentStatus and publishDate, not from the entity; if either is missing
                        // or unparsable, int.Parse or DateTime.Parse throws here and the outer
                        // catch answers 500.
                        return await HandleNpgsqlException(questionnaire, int.Parse(Request.Form["currentStatus"]), DateTime.Parse(Request.Form["publishDate"]), e);
                    }

                    await _context.SaveChangesAsync();

                    // PublishedDate is written back in the same pattern the input is parsed with,
                    // so the client can send it again unchanged; a null date becomes an empty
                    // string.
                    return Ok(new
                    {
                        Id = questionnaire.Id,
                        Status = questionnaire.Status,
                        PublishedDate = questionnaire.PublishedDate.HasValue ? questionnaire.PublishedDate.Value.ToString("dd.MM.yyyy HH:mm:ss") : "",
                        LimitationViewing = questionnaire.LimitationViewing,
                        LimitationCount = questionnaire.LimitationCount,
                        RefreshType = questionnaire.RefreshType,
                        RefreshDate = questionnaire.RefreshDate,
                        TestResultType = questionnaire.TestResultType,
                        IsBackToQuestion = questionnaire.IsBackToQuestion
                    });
                }
                else
                {
                    return NotFound();
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return this.Content(JsonConvert.SerializeObject(new { error = true, message = ex.Message }), "application/json");
            }
        }
        /// <summary>
        /// Publishes the questionnaire and then rebuilds its role access: it ensures a
        /// Generic_Respondents row, grants each posted role id, or the Generic_Anonymous role when
        /// none is posted, and drops the questionnaire's own respondents role.
        /// </summary>
        [ValidateAntiForgeryToken, HttpPost]
        public async Task<IActionResult> ViewSettings_RoleAssignment_Save(Guid qId, int status)
        {
            try
            {
                _ = JsonConvert.DeserializeObject<dynamic>(Request.Form["roles"]);
                var ids = Request.Form["roleIds"].ToString().Split(',');

                string privacyCondition = Request.Form["privacyCondition"];

                var questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == qId);
                if (questionnaire != null)
                {
                    // Status is saved at once, before any access change, so a later failure still
                    // leaves the questionnaire published while the unsaved access changes are not
                    // written.
                    questionnaire.Status = (int)QuestionnaireStatus.Published;
                    await _context.SaveChangesAsync();

                    // The Generic_Respondents row is saved immediately, so the database checks
                    // below already see it and do not add it a second time.
                    var role = await _context.Roles.FirstOrDefaultAsync(r => r.Name == "Generic_Respondents");
                    if (role != null)
                    {
                        var access = _context.QuestionnaireAccessRoles.FirstOrDefault(a => a.QuestionnaireId == qId && a.IdentityRoleId == role.Id);
                        if (access == null)
                        {
                            _context.QuestionnaireAccessRoles.Add(new QuestionnaireAccessRoles()
                            {
                                AllAccess = false,
                                QuestionnaireId = qId,
                                CanEdit = false,
                                CanExport = false,
                                CanViewAnswer = false,
                                IdentityRoleId = role.Id
                            });
                            await _context.SaveChangesAsync();
                        }
                    }

                    if (!string.IsNullOrEmpty(Request.Form["roleIds"]))
                    {
                        // Distinct drops repeated ids, e.g. a,b,a becomes a,b. The Any check
                        // queries the database, which does not see rows added in this loop, so
                        // Distinct is what keeps one request from adding the same pair twice.
                        foreach (var id in ids.Distinct())
                        {
                            // AsEnumerable loads every role and compares the id text in memory; an
                            // id that matches no role, or a role already linked to the
                            // questionnaire, is skipped.
                            var selectedRole = _context.Roles.AsEnumerable().FirstOrDefault(r => r.Id.ToString() == id);
                            if (selectedRole == null || _context.QuestionnaireAccessRoles.Any(a => a.QuestionnaireId == qId && a.IdentityRoleId == selectedRole.Id))
                                continue;
                            QuestionnaireAccessRoles access = new QuestionnaireAccessRoles()
                            {
                                AllAccess = false,
                                QuestionnaireId = qId,
                                CanEdit = false,
                                CanExport = false,
                                CanViewAnswer = false,
                                IdentityRoleId = selectedRole.Id,
                            };
                            _context.QuestionnaireAccessRoles.Add(access);
                        }
                    }
                    else
                    {
                        // With no posted role ids the questionnaire gets an access row for
                        // Generic_Anonymous; if that role does not exist, FirstOrDefault returns
                        // null, reading Id throws and the request ends with 500.
                        var refreshAccess = new QuestionnaireAccessRoles
                        {
                            AllAccess = false,
                            QuestionnaireId = qId,
                            CanEdit = false,
                            CanExport = false,
                            CanViewAnswer = false,
                            IdentityRoleId = _context.Roles.FirstOrDefault(r => r.Name == "Generic_Anonymous").Id,
                        };
                        _context.QuestionnaireAccessRoles.Add(refreshAccess);
                    }

                    // The role named Questionnaire_{qId}_(Respondents) belongs to this
                    // questionnaire only; its access row is removed when both the role and the row
                    // exist.
                    if (_context.Roles.FirstOrDefault(t => t.Name == $"Questionnaire_{qId}_(Respondents)") != null)
                    {
                        var roleid = _context.Roles.FirstOrDefault(t => t.Name == $"Questionnaire_{qId}_(Respondents)").Id;
                        var access = await _context.QuestionnaireAccessRoles.FirstOrDefaultAsync(x => x.QuestionnaireId == qId && x.IdentityRoleId == roleid);
                        if (access != null)
                            _context.QuestionnaireAccessRoles.Remove(access);
                    }
                    
                    // A missing or non-numeric privacyCondition throws here, after the status and
                    // the Generic_Respondents row are already saved.
                    var privacyConditionValue = int.Parse(privacyCondition);
                    
                    if (privacyConditionValue == 0)
                    {
                        // With privacy condition 0, the first access row without a
                        // QuestionnaireEmail that the database returns, in no set order, is
                        // removed; rows added above but not yet saved are not returned by this
                        // query.
                        var refreshAccess = await _context.QuestionnaireAccessRoles.FirstOrDefaultAsync(x => x.QuestionnaireId == qId && x.QuestionnaireEmail == null);
                        if (refreshAccess != null)
                            _context.QuestionnaireAccessRoles.Remove(refreshAccess);
                    }

                    // One save commits the granted roles, the anonymous row and both removals
                    // together.
                    await _context.SaveChangesAsync();

                    return Ok();
                }
                else
                {
                    return NotFound();
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return this.Content(JsonConvert.SerializeObject(new { error = true, message = ex.Message }), "application/json");
            }
        }

        /// <summary>
        /// Sets the posted status and stamps PublishedDate with the server's local time on every
        /// change. Publishing runs the validator, but its messages are only logged and never stop
        /// the save. A malformed questionnaireId or status throws in Guid.Parse or int.Parse and
        /// ends with 500.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> ChangeStatus(string questionnaireId, string status, [FromServices] QuestionnaireProvider questionnaireProvider, [FromServices] QuestionnaireValidator questionnaireValidator)
        {
            try
            {
                var questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == Guid.Parse(questionnaireId));

                // The previous values are captured before the entity changes so a failed save can
                // report them; a questionnaire with no PublishedDate reports DateTime.MinValue.
                int oldStatus = questionnaire?.Status ?? 0;
                DateTime oldPublishedDate = questionnaire?.PublishedDate ?? default;

                if (questionnaire != null)
                {
                    questionnaire.Status = int.Parse(status);
                    questionnaire.PublishedDate = DateTime.Now;

                    if (int.Parse(status) == (int)QuestionnaireStatus.Published)
                    {
                        var validationResult = await questionnaireValidator.Validate(Guid.Parse(questionnaireId));
                        foreach (var error in validationResult.GetMessages())
                        {
                            Log.Information($"{nameof(Zenmeza.QuestionnaireStudioPro.Controllers.SettingsController.ChangeStatus)}:{error}");
                        }
                    }

                    try
                    {
                        // A save failure goes to HandleNpgsqlException; exceptions it rethrows
                        // reach the outer catch and give 500.
                        await _context.SaveChangesAsync();
                    }
                    catch (Exception ex)
                    {
                        return await HandleNpgsqlException(questionnaire, oldStatus, oldPublishedDate, ex);
                    }

                    return Ok();
                }
                else
                {
                    return NotFound();
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return this.Content(JsonConvert.SerializeObject(new { error = true, message = ex.Message }), "application/json");
            }
        }

        /// <summary>
        /// Turns a failed save whose inner exception is an NpgsqlException into a JSON answer with
        /// status 200, unverified set, and the old status and date. Any other exception is rethrown
        /// for the caller's catch to log and answer 500.
        /// </summary>
        private async Task<IActionResult> HandleNpgsqlException(Questionnaire questionnaire, int oldStatus, DateTime oldPublishedDate, Exception e)
        {
            if (e.InnerException is NpgsqlException npgsqlException)
            {
                // Reload replaces the entity's pending values with the database row; the old
                // status and date are then set on the tracked entity only, and nothing here saves
                // them.
                _context.Entry(questionnaire).Reload();
                questionnaire.Status = oldStatus;
                questionnaire.PublishedDate = oldPublishedDate;

                return this.Content(JsonConvert.SerializeObject(
                    new
                    {
                        error = true,
                        unverified = true,
                        oldStatus = oldStatus,
                        oldPublishedDate = oldPublishedDate
                    }), "application/json");
            }
            else
            {
                throw e;
            }
        }

        /// <summary>
        /// Saves presentation settings: converts the two refresh durations to hours, writes any
        /// uploaded logo and watermark images to disk, copies their link fields into the stored
        /// settings when the matching edit state is 1, and sets LogActions from the questionnaire's
        /// access rows.
        /// </summary>
        [ValidateAntiForgeryToken, HttpPost]
        public async Task<IActionResult> ViewSettings_DisplaySettings_Save(QuestionnairePresentationSettings QPS, string Intervals, string Time)
        {
            try
            {
                var refreshTime = TimeSpan.Parse(Time);
                var refreshInterval = TimeSpan.Parse(Intervals);

                QPS.TestResultRefreshPeriod = refreshTime;
                QPS.TestResultRefreshInterval = refreshInterval;

                // Whole days, hours and minutes are summed as hours, with seconds dropped: Time
                // 1.02:30:00 gives 24 + 2 + 30/60 = 26.5.
                QPS.TestResultRefreshPeriodInHours = (refreshTime.Days * 24) + refreshTime.Hours + ((double)refreshTime.Minutes / 60);
                QPS.TestResultRefreshIntervalInHours = (refreshInterval.Days * 24) + refreshInterval.Hours + ((double)refreshInterval.Minutes / 60);

                var questionnaireId = GetQuestionnaireId();
                var payload = JsonConvert.DeserializeObject<dynamic>(Request.Form["payload"]);
                var _questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == questionnaireId);
                // The settings row shares its key with the questionnaire; if none exists, settings
                // is null and the first use below throws, answering 500.
                var settings = _context.QuestionnairePresentationSettings.FirstOrDefault(t => t.Id == questionnaireId);
                var logoEditState = int.Parse(Request.Form["logoEditState"]);

                // The image is written to disk whenever LogoPreview holds data, whatever
                // logoEditState is; the edit state only decides whether the new link and the
                // cleared preview are copied into the stored row.
                await ProcessLogoImg(QPS, $"{hostingEnvironment.WebRootPath}\\Static\\Logos\\");

                if (logoEditState == 1)

                {
                    // By now ProcessLogoImg has emptied LogoPreview and filled LogoLink for new
                    // images, so the stored preview is an empty string and the base64 text is not
                    // kept in the database.
                    settings.LogoPreview = QPS.LogoPreview;
                    settings.LogoLink = QPS.LogoLink;
                    settings.ImageUploadType = QPS.ImageUploadType;
                    _context.QuestionnairePresentationSettings.Update(settings);
                    await _context.SaveChangesAsync();
                }

                var watermarkEditState = int.Parse(Request.Form["watermarkEditState"]);


                // WatermarkOpacity is read from the payload JSON and parsed with double.Parse
                // under the current culture; a value that does not parse throws and answers 500.
                await ProcessWatermarkImg(QPS,
                                          double.Parse(payload.WatermarkOpacity.ToString()),
                                          $"{hostingEnvironment.WebRootPath}\\Static\\Watermarks\\");

                if (watermarkEditState == 1)
                {
                    settings.WatermarkImage = QPS.WatermarkImage;
                    settings.WatermarkImageUpload = QPS.WatermarkImageUpload;
                    settings.WatermarkLink = QPS.WatermarkLink;
                    _context.QuestionnairePresentationSettings.Update(settings);
                    await _context.SaveChangesAsync();
                }


                // LogActions follows CanViewLogs of the first access row of this questionnaire
                // that the database returns, in no set order, and is false when the questionnaire
                // has no access rows.
                var accessRole = _context.QuestionnaireAccessRoles.FirstOrDefault(t => t.QuestionnaireId == questionnaireId);

                if (accessRole != null)
                {
                    settings.LogActions = (bool)accessRole.CanViewLogs;
                }
                else
                {
                    settings.LogActions = false;
                }

                await _context.SaveChangesAsync();

                return Ok();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return this.Content(JsonConvert.SerializeObject(new { error = true, message = ex.Message }), "application/json");
            }
        }

        /// <summary>
        /// Decodes the base64 image in LogoPreview, writes it as a .png-named file in
        /// logosDirectory and clears LogoPreview; with no preview it does nothing and leaves
        /// LogoLink untouched.
        /// </summary>
        private async Task ProcessLogoImg(QuestionnairePresentationSettings settings, string logosDirectory)
        {
            if (string.IsNullOrEmpty(settings.LogoPreview))
            {
                return;
            }

            // Keeps the text after the last comma, so a data URL such as
            // data:image/png;base64,AAAA leaves AAAA; with no comma, LastIndexOf returns -1 and
            // the whole string is decoded. Invalid base64 throws a FormatException for the
            // caller's catch.
            var imgData = settings.LogoPreview.Substring(settings.LogoPreview.LastIndexOf(',') + 1);
            var imgBytes = Convert.FromBase64String(imgData);

            if (!Directory.Exists(logosDirectory))
            {
                Directory.CreateDirectory(logosDirectory);
            }

            FileInfo pngLogo;

            if (settings.LogoLink != null)
            {
                // An existing link keeps its file: only the file name part is used, with .png
                // appended, so link abc and link x/abc both map to abc.png in this directory, and
                // FileMode.Create below overwrites it.
                pngLogo = new FileInfo($"{logosDirectory}{Path.GetFileName(settings.LogoLink)}.png");
            }
            else
            {
                // A new image is named after the value Utils.GetMD5Hash returns for its bytes, and
                // that value becomes the stored LogoLink without the .png suffix.
                string Md5hash = Utils.GetMD5Hash(imgBytes);

                pngLogo = new FileInfo($"{logosDirectory}{Md5hash}.png");
                settings.LogoLink = Md5hash;
            }

            using (var fs = new FileStream(pngLogo.FullName, FileMode.Create, FileAccess.Write))
            {
                await fs.WriteAsync(imgBytes, 0, imgBytes.Length);
            }

            settings.LogoPreview = String.Empty;
        }

        /// <summary>
        /// Follows the same steps as ProcessLogoImg, using WatermarkImage and WatermarkLink and
        /// writing into watermarksDirectory.
        /// </summary>
        private async Task ProcessWatermarkImg(QuestionnairePresentationSettings settings, double opacity, string watermarksDirectory)
        {
            if (string.IsNullOrEmpty(settings.WatermarkImage))
            {
                return;
            }

            var imgData = settings.WatermarkImage.Substring(settings.WatermarkImage.LastIndexOf(',') + 1);
            var imgBytes = Convert.FromBase64String(imgData);

            if (!Directory.Exists(watermarksDirectory))
            {
                Directory.CreateDirectory(watermarksDirectory);
            }

            FileInfo pngWatermark;

            if (settings.WatermarkLink != null)
            {
                pngWatermark = new FileInfo($"{watermarksDirectory}{Path.GetFileName(settings.WatermarkLink)}.png");
            }
            else
            {
                string Md5hash = Utils.GetMD5Hash(imgBytes);

                pngWatermark = new FileInfo($"{watermarksDirectory}{Md5hash}.png");
                settings.WatermarkLink = Md5hash;
            }

            using (var fs = new FileStream(pngWatermark.FullName, FileMode.Create, FileAccess.Write))
            {
                await fs.WriteAsync(imgBytes, 0, imgBytes.Length);
            }

            settings.WatermarkImage = String.Empty;
        }
        /// <summary>
        /// Returns the questionnaire's result texts ordered by Id. The id is compared as text with
        /// the Guid's string form, which is lowercase with hyphens, so an uppercase or braced id
        /// matches nothing and yields an empty list.
        /// </summary>
        [HttpGet, Route("/api/settings/gettestresultmessages")]
        public IActionResult GetTestResultIntervalsAndMessages(string questionnaireId)
        {
            try
            {
                return new ObjectResult(_context.TestResultTexts.Where(t => t.QuestionnaireId.ToString() == questionnaireId).OrderBy(t => t.Id).ToList());
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new EmptyResult();
            }
        }
        /// <summary>
        /// Deletes one result text by id. An unknown id leaves entity null and Remove throws, so
        /// the answer is 500; both paths return an empty body and differ only in status.
        /// </summary>
        [HttpPost, Route("/api/settings/removetestresultmessages")]
        public IActionResult RemoveTestResultIntervalsAndMessages(int id)
        {
            try
            {
                var entity = _context.TestResultTexts.FirstOrDefault(t => t.Id == id);

                _context.TestResultTexts.Remove(entity);
                _context.SaveChanges();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new EmptyResult();
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Inserts or updates one result text. Id 0 means insert, and after SaveChanges the new
        /// database-generated Id is returned; any other Id attaches the posted object with all
        /// properties marked modified, so fields left out of the post overwrite stored values. An
        /// Id with no row makes SaveChanges throw and answers 500.
        /// </summary>
        [HttpPost, Route("/api/settings/savetestresultmessages")]
        public IActionResult SaveIntervalAndMessage(TestResultText intervalMessage)
        {
            try
            {
                if (intervalMessage.Id == 0)
                {
                    _context.TestResultTexts.Add(intervalMessage);
                }
                else
                {
                    _context.TestResultTexts.Update(intervalMessage);
                }

                _context.SaveChanges();

                return new ObjectResult(intervalMessage.Id);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Copies the posted restriction settings onto the questionnaire's stored settings and
        /// syncs its timespans with the posted JSON list; all changes, including those the timespan
        /// helpers stage, are committed by the one SaveChangesAsync at the end.
        /// </summary>
        [ValidateAntiForgeryToken, HttpPost]
        public async Task<IActionResult> ViewSettings_RestrictionsSettings_Save(QuestionnaireRestrictionsSettings QRS, string timespansJSON)
        {
            try
            {

                var questionnaireId = GetQuestionnaireId();
                var entity = await _context.Questionnaires.FirstOrDefaultAsync(q => q.Id == questionnaireId);

                if (entity != null)
                {
                    var dbQRS = entity.QuestionnaireRestrictionsSettings;
                    // Timespans arrive as a JSON array; the text null deserializes to null, and
                    // the Count check below then throws, answering 500.
                    var receivedTimespans = JsonConvert.DeserializeObject<List<QuestionnaireTimespanViewModel>>(timespansJSON);
                    var existingTimespans = await _context.QuestionnaireTimespans.Where(t => t.QuestionnaireId == questionnaireId).ToListAsync();

                    // An empty list removes every stored timespan; otherwise new entries are added
                    // first and then stored ones are updated or removed to match the list.
                    if (receivedTimespans.Count == 0)
                    {
                        RemoveAllTimespans(existingTimespans);
                    }
                    else
                    {
                        // The new rows are only added to the context, not saved, so the database
                        // query in HandleUpdatedTimespans does not return them and they cannot be
                        // picked for deletion there.
                        HandleNewTimespans(receivedTimespans, questionnaireId);

                        await HandleUpdatedTimespans(receivedTimespans);
                    }

                    // Fields are copied one by one onto the tracked row, so a settings property
                    // missing from this list keeps its stored value; a new property needs its own
                    // line here.
                    dbQRS.DailyLimitationCount = QRS.DailyLimitationCount;
                    dbQRS.DailyLimitation = QRS.DailyLimitation;
                    dbQRS.DailyLimitationTime = QRS.DailyLimitationTime;
                    dbQRS.WeeklyLimitationCount = QRS.WeeklyLimitationCount;
                    dbQRS.WeeklyLimitation = QRS.WeeklyLimitation;
                    dbQRS.MonthlyLimitationCount = QRS.MonthlyLimitationCount;
                    dbQRS.MonthlyLimitation = QRS.MonthlyLimitation;
                    dbQRS.SubmittingMaxAttempsCount = QRS.SubmittingMaxAttempsCount;
                    dbQRS.SubmittingMaxAttemps = QRS.SubmittingMaxAttemps;
                    dbQRS.SubmittingBlockPeriodsCount = QRS.SubmittingBlockPeriodsCount;
                    dbQRS.SubmittingBlockPeriods = QRS.SubmittingBlockPeriods;
                    dbQRS.SubmittingBlockPeriodsAction = QRS.SubmittingBlockPeriodsAction;
                    dbQRS.ResponseDuplicateType = QRS.ResponseDuplicateType;
                    dbQRS.ResponseDuplicateAction = QRS.ResponseDuplicateAction;
                    dbQRS.ResponseDuplicateStage = QRS.ResponseDuplicateStage;
                    dbQRS.ResponseDuplicateAnswer = QRS.ResponseDuplicateAnswer;
                    dbQRS.ResponseCheckStage = QRS.ResponseCheckStage;
                    dbQRS.ResponseCheckAnswer = QRS.ResponseCheckAnswer;
                    dbQRS.ResponseCheckAction = QRS.ResponseCheckAction;
                    dbQRS.ResponseRetakingAction = QRS.ResponseRetakingAction;
                    dbQRS.ResponseRetakingCount = QRS.ResponseRetakingCount;
                    dbQRS.ResponseRetakingActionDay = QRS.ResponseRetakingActionDay;
                    dbQRS.ResponseRetakingActionWeek = QRS.ResponseRetakingActionWeek;
                    dbQRS.ResponseRetakingActionMonth = QRS.ResponseRetakingActionMonth;
                    dbQRS.AttachmentExtensionLimitationAction = QRS.AttachmentExtensionLimitationAction;
                    dbQRS.AttachmentExtensionLimitation = QRS.AttachmentExtensionLimitation;
                    dbQRS.AttachmentOversizedLimitation = QRS.AttachmentOversizedLimitation;
                    dbQRS.AttachmentOversizedLimitationAction = QRS.AttachmentOversizedLimitationAction;
                    dbQRS.PrivacyConditionRequired = QRS.PrivacyConditionRequired;
                    dbQRS.PrivacyConditionStage = QRS.PrivacyConditionStage;
                    dbQRS.PrivacyConditionLink = QRS.PrivacyConditionLink;
                    dbQRS.PrivacyConditionLinkDescription = QRS.PrivacyConditionLinkDescription;
                    dbQRS.PrivacyConditionHtmlPermanentText = QRS.PrivacyConditionHtmlPermanentText;
                    dbQRS.SubmissionTime = QRS.SubmissionTime;
                    dbQRS.SubmittingBlockPeriodsPauseDays = QRS.SubmittingBlockPeriodsPauseDays;
                    dbQRS.SubmittingBlockPeriodsPauseHours = QRS.SubmittingBlockPeriodsPauseHours;
                    dbQRS.SubmittingBlockPeriodsPauseMinutes = QRS.SubmittingBlockPeriodsPauseMinutes;
                    dbQRS.SubmittingMaxAttemptsPauseDays = QRS.SubmittingMaxAttemptsPauseDays;
                    dbQRS.SubmittingMaxAttemptsPauseHours = QRS.SubmittingMaxAttemptsPauseHours;
                    dbQRS.SubmittingMaxAttemptsPauseMinutes = QRS.SubmittingMaxAttemptsPauseMinutes;
                    dbQRS.AttachmentExtensionLimitationPatterns = QRS.AttachmentExtensionLimitationPatterns;
                    dbQRS.ResponseCheckAnswerPatterns = QRS.ResponseCheckAnswerPatterns;
                    dbQRS.ResponseDuplicateAnswerPatterns = QRS.ResponseDuplicateAnswerPatterns;

                    entity.QuestionnaireRestrictionsSettings = dbQRS;

                    await _context.SaveChangesAsync();

                    return Ok();
                }
                else
                {
                    return NotFound();
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return this.Content(JsonConvert.SerializeObject(new { error = true, message = ex.Message }), "application/json");
            }
        }
        /// <summary>
        /// Detaches each timespan's user tasks by clearing their QuestionnaireTimespansId before
        /// removing the timespan, so the tasks stay and no longer point at a deleted row. Nothing
        /// is saved here.
        /// </summary>
        private void RemoveAllTimespans(List<QuestionnaireTimespans> existingTimespans)
        {
            foreach (QuestionnaireTimespans timespan in existingTimespans)
            {
                var userTasks = _context.UserTasks.Where(t => t.QuestionnaireTimespansId == timespan.Id);
                foreach (var userTask in userTasks)
                {
                    userTask.QuestionnaireTimespansId = null;
                }
                _context.QuestionnaireTimespans.Remove(timespan);
            }
        }

        /// <summary>
        /// Entries without a TimespanId are new and become rows for this questionnaire; entries
        /// with one are left to HandleUpdatedTimespans.
        /// </summary>
        private void HandleNewTimespans(List<QuestionnaireTimespanViewModel> receivedTimespans, Guid questionnaireId)
        {
            var newTimespans = receivedTimespans.Where(t => t.TimespanId == null).ToList();

            foreach (var receivedTimespan in newTimespans)
            {
                _context.QuestionnaireTimespans.Add(new QuestionnaireTimespans()
                {
                    StartDate = receivedTimespan.StardDate,
                    EndDate = receivedTimespan.EndDate,
                    QuestionnaireId = questionnaireId
                });
            }
        }

        /// <summary>
        /// Matches stored timespans to posted ids: stored rows whose id was not posted are removed
        /// with their user tasks detached, and stored rows whose id was posted take the posted
        /// dates. With stored ids 3, 5, 7 and posted ids 5 and 7 plus one new entry, 3 is removed
        /// and 5 and 7 are updated; posted ids with no stored row are ignored.
        /// </summary>
        private async Task HandleUpdatedTimespans(List<QuestionnaireTimespanViewModel> receivedTimespans)
        {
            // Update Timespans
            var receivedTimespansWithNoNull = receivedTimespans.Where(t => t.TimespanId != null);
            var timespanIds = receivedTimespansWithNoNull.Select(t => t.TimespanId).ToList();
            var questionnaireId = GetQuestionnaireId();
            var existingTimespansFromDB = await _context.QuestionnaireTimespans.Where(t => t.QuestionnaireId == questionnaireId).ToListAsync();

            var identifiedForDeletion = existingTimespansFromDB.Where(t => !timespanIds.Contains(t.Id)).ToList();

            if (identifiedForDeletion.Count > 0)
            {
                foreach (QuestionnaireTimespans timespan in identifiedForDeletion)
                {
                    var userTasks = _context.UserTasks.Where(t => t.QuestionnaireTimespansId == timespan.Id);
                    foreach (var userTask in userTasks)
                    {
                        userTask.QuestionnaireTimespansId = null;
                    }
                    _context.QuestionnaireTimespans.Remove(timespan);
                }
            }

            // Rows just marked for removal are visited too, but Find returns null for them, since
            // their ids were not posted, and they are skipped.
            foreach (var timespan in existingTimespansFromDB)
            {
                var newTimespan = receivedTimespans.Find(t => t.TimespanId == timespan.Id);
                if (newTimespan == null)
                {
                    continue;
                }
                timespan.StartDate = newTimespan.StardDate;
                timespan.EndDate = newTimespan.EndDate;
            }
        }
    }
}
