/*
 * Serves settings partial views and JSON endpoints that read and change which users can access a
 * questionnaire. Read endpoints query the shared EF context `_context` directly. Write endpoints
 * post JSON to an internal API through the "local" named HttpClient, using the `AddJsonBody` and
 * `SendAndRead` helpers. After a write that reports success, most of them look the questionnaire
 * up locally and write an audit entry. Most endpoints catch exceptions, log them through Serilog
 * and set status 500. The view actions call `appSettingsService.SetApplicationSettings(this)`
 * before rendering.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Antiforgery;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Data;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Identity;
using QuestionnaireStudioPro.Services.AppSettings;
using System.Threading;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Services;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        /// <summary>
        /// Matches the question by comparing each Id's string form with `questionId`. An id with no
        /// match leaves `question` null, so reading `Type` throws, and the catch returns an empty
        /// 500 response.
        /// </summary>
        [HttpGet]
        [Route("/settings/sharing/preview/loadquestiondata")]
        public IActionResult LoadQuestionData(string questionId)
        {
            try
            {
                var question = _context.Questions.Where(x => x.Id.ToString() == questionId).FirstOrDefault();
                // Only MultiField questions have their answer options queried and attached before
                // serialization. Other types are returned without this explicit load.
                if (question.Type == "MultiField")
                {
                    var answer_options = _context.AnswerOptions.Where(x => x.QuestionId == question.Id).ToList();
                    question.AnswerOptions = answer_options;
                }
                return new JsonResult(question);

            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }

        }

        /// <summary>
        /// Copies five ApplicationSettings rows, looked up by setting name, into ViewData. A
        /// missing row becomes an empty string, so the view always finds each key. On an exception,
        /// status 500 is set but the partial view is still rendered, with whatever keys were set
        /// before the failure.
        /// </summary>
        public IActionResult ViewSettings_NotificationSettings()
        {
            try
            {
                var NotificationEmailSubject = _context.ApplicationSettings.Where(x => x.SettingName == "Notification_Email_Subject").FirstOrDefault();
                var NotificationEmailBody = _context.ApplicationSettings.Where(x => x.SettingName == "Notification_Email_Body").FirstOrDefault();
                var EmailReceivingServer = _context.ApplicationSettings.Where(x => x.SettingName == "Email_Receiving_Server").FirstOrDefault();
                var EmailSendingServer = _context.ApplicationSettings.Where(x => x.SettingName == "Email_Sending_Server").FirstOrDefault();
                var DateAndTimeFormat = _context.ApplicationSettings.Where(x => x.SettingName == "Date_And_Time_Format").FirstOrDefault();
                if (NotificationEmailSubject != null)
                {
                    ViewData["Notification_Email_Subject"] = NotificationEmailSubject.SettingValue;
                }
                else
                {
                    ViewData["Notification_Email_Subject"] = "";
                }
                if (NotificationEmailBody != null)
                {
                    ViewData["Notification_Email_Body"] = NotificationEmailBody.SettingValue;
                }
                else
                {
                    ViewData["Notification_Email_Body"] = "";
                }
                if (EmailReceivingServer != null)
                {
                    ViewData["Email_Receiving_Server"] = EmailReceivingServer.SettingValue;
                }
                else
                {
                    ViewData["Email_Receiving_Server"] = "";
                }
                if (EmailSendingServer != null)
                {
                    ViewData["Email_Sending_Server"] = EmailSendingServer.SettingValue;
                }
                else
                {
                    ViewData["Email_Sending_Server"] = "";
                }
                if (DateAndTimeFormat != null)
                {
                    ViewData["Date_And_Time_Format"] = DateAndTimeFormat.SettingValue;
                }
                else
                {
                    ViewData["Date_And_Time_Format"] = "";
                }


            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
            }
            // Sits outside the try, so the shared settings are applied and the view is returned
            // even after an error.
            appSettingsService.SetApplicationSettings(this);
            return PartialView();
        }

        /// <summary>
        /// Renders its partial view with only the shared application settings, like the two actions
        /// that follow.
        /// </summary>
        public IActionResult ViewSettings_AccessSettings()
        {
            appSettingsService.SetApplicationSettings(this);
            return PartialView();
        }

        public IActionResult ViewSettings_SharingSettings()
        {
            appSettingsService.SetApplicationSettings(this);
            return PartialView();

        }

        public IActionResult ViewSettings_DeliverySettings()
        {
            appSettingsService.SetApplicationSettings(this);
            return PartialView();
        }

        /// <summary>
        /// Returns every category with no filter or error handling, and MVC serializes the list as
        /// JSON.
        /// </summary>
        [HttpGet]
        [Route("/api/settings/getcategories")]
        public List<Category> GetCategories()
        {
            return _context.Categories.ToList();
        }

        /// <summary>
        /// Looks up users by forwarding `fragment` unchanged as the query parameter of the
        /// user-list API. The list is wrapped in a view model and returned under the JSON property
        /// "vm". Any failure, including a null result from `SendAndRead`, ends in the catch, which
        /// returns an empty JSON string with status 500.
        /// </summary>
        [HttpGet]
        [Route("/api/settings/getusers")]
        public async Task<IActionResult> GetUsers(string fragment)
        {
            try
            {
                var http = HttpContext.RequestServices.GetService<IHttpClientFactory>().CreateClient("local");
                // The 10-minute timeout applies only to this client instance. Each endpoint sets
                // it again on the client it creates.
                http.Timeout = TimeSpan.FromMinutes(10);
                var request = new HttpRequestMessage(HttpMethod.Get, HttpContext.RequestServices.GetApiEndpoints().UserGetUserListApi + "?fragment=" + fragment);
                var SendAndReadResult = await SendAndRead<List<ApplicationUserInfo>>(http, request);
                ApplicationUserPartialViewModel vm = new ApplicationUserPartialViewModel();
                vm.userlists = SendAndReadResult.Data;
                return Json(new { vm });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;

                return Json("");
            }
        }

        /// <summary>
        /// Lists a questionnaire's authors together with their account details. Both tables are
        /// loaded into memory and joined there, matching the author's Guid `UserId`, as a string,
        /// against the user's string `Id`. Authors with no matching user are left out of the
        /// result.
        /// </summary>
        [HttpGet]
        [Route("/api/settings/getQuestionnarieUsers")]
        public IEnumerable<object> GetQuestionnarieUsers(Guid qID)
        {
            try
            {
                var qUsers = _context.QuestionnaireAuthors.Where(q => q.QuestionnaireId == qID).ToArray();
                // Reads the whole Users table, so the cost of this call grows with the total
                // number of users, not with the questionnaire's authors.
                var aspUsers = _context.Users.ToArray();
                return (from a in qUsers
                            join b in aspUsers
                            on a.UserId.ToString() equals b.Id
                            select new
                            {
                                id = a.Id,
                                UserId = a.UserId,
                                QuestionnaireId = a.QuestionnaireId,
                                AccessLevel = a.AccessLevel,
                                UserName = b.UserName,
                                DisplayName = b.DisplayName,
                                Email = b.Email
                            }).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;

                return null;
            }

        }

        /// <summary>
        /// Returns the name and id of each category linked to the questionnaire, matching the
        /// questionnaire id by its string form.
        /// </summary>
        [HttpGet]
        [Route("/api/settings/GetCategoriesByQuestionnaireId")]
        public IEnumerable<object> GetCategoriesByQuestionnaireId(string questionnaireId)
        {
            try
            {
                // `ToArray` runs the query inside the try. Without it, execution would be deferred
                // until serialization, and database errors would escape the catch.
                return (from c in _context.Categories
                             join x in _context.QuestionnaireCategories.Where(z => z.QuestionnaireId.ToString() == questionnaireId) on c.Id equals x.CategoryId
                             select new
                             {
                                 CategoryName = c.Name,
                                 CategoryId = c.Id
                             }).ToArray();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;

                return null;
            }
        }

        /// <summary>
        /// Sends the questionnaire id, user id and raw access level to the update API. Only a
        /// non-null result whose Data is true leads to the audit entry and `result = true`. Any
        /// other outcome returns `result = false` with a translated message.
        /// </summary>
        [HttpPost]
        [Route("/api/settings/UpdateUserAccessLevel")]
        public async Task<IActionResult> UpdateUserAccessLevel(Guid qID, Guid userID, QuestionnaireAccessLevel accesslevel)
        {
            try
            {
                var http = HttpContext.RequestServices.GetService<IHttpClientFactory>().CreateClient("local");
                http.Timeout = TimeSpan.FromMinutes(10);
                var item = new { QuestionnaireID = qID, UserID = userID, AccessLevel = accesslevel };
                var json = JsonConvert.SerializeObject(item, _serializerSettings);
                var request = new HttpRequestMessage(HttpMethod.Post, HttpContext.RequestServices.GetApiEndpoints().QuestionnaireUpdateQuestionnaireUserApi);
                AddJsonBody(request, json);
                var SendAndReadResult = await SendAndRead<bool>(http, request);
                if (SendAndReadResult != null && SendAndReadResult.Data == true)
                {
                    // The audit entity id is an empty string when the questionnaire is not found
                    // in the local context, but the entry is still written.
                    var questionnaire = _context.Questionnaires.Where(q => q.Id == qID).FirstOrDefault();
                    WriteAuditLog(
                        AuditLogEntityTypeEnum.Questionnaire,
                        questionnaire == null ? "" : questionnaire.Id.ToString(),
                        AuditLogActionTypeEnum.Modified,
                        $"SettingsController_UpdateUserAccessLevel",
                        $"SettingsController_UpdateUserAccessLevel",
                        "Questionnaire question changed",
                        AppHelper.GenerateAuditLogChanges(
                            $"Update user access level (user:{userID},access level:{accesslevel.ToString()})", userID.ToString(), accesslevel.ToString(), ConstantHelper.AuditLog_ConstantString_Changes_New));
                    return Json(new { result = true });
                }
                return Json(new { result = false, message = HttpContext.RequestServices.GetTranslateMessages().Pop_Messages_GeneralCommon3 });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                // Failures return the same translated message as a false result, but with status
                // 500.
                return Json(new { result = false, message = HttpContext.RequestServices.GetTranslateMessages().Pop_Messages_GeneralCommon3 });
            }
        }

        /// <summary>
        /// Handles the antiforgery-validated form post for the access settings. Unlike
        /// `UpdateUserAccessLevel`, it passes the access level through
        /// `AppHelper.ConvertAccessLevel` and sends the questionnaire id as a string. It has no try
        /// block, so exceptions propagate to the framework.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> ViewSettings_AccessSettings_Save(string UserId, string QuestionnaireId, QuestionnaireAccessLevel AccessLevel, [FromServices] UserProvider userProvider)
        {
            var http = HttpContext.RequestServices.GetService<IHttpClientFactory>().CreateClient("local");
            http.Timeout = TimeSpan.FromMinutes(10);
            // `Guid.Parse` throws a `FormatException` for a null or malformed `UserId`, before any
            // request is sent.
            var item = new { QuestionnaireID = QuestionnaireId, UserID = Guid.Parse(UserId), AccessLevel = AppHelper.ConvertAccessLevel(AccessLevel) };
            var json = JsonConvert.SerializeObject(item, _serializerSettings);
            var request = new HttpRequestMessage(HttpMethod.Post, HttpContext.RequestServices.GetApiEndpoints().QuestionnaireUpdateQuestionnaireUserApi);
            AddJsonBody(request, json);
            var SendAndReadResult = await SendAndRead<bool>(http, request);
            if (SendAndReadResult != null && SendAndReadResult.Data == true)
            {
                var questionnaire = _context.Questionnaires.Where(q => q.Id.ToString() == QuestionnaireId).FirstOrDefault();
                WriteAuditLog(
                    AuditLogEntityTypeEnum.Questionnaire,
                    questionnaire == null ? "" : questionnaire.Id.ToString(),
                    AuditLogActionTypeEnum.Modified,
                    $"SettingsController_AccessSettings_Save",
                    $"SettingsController_AccessSettings_Save",
                    "Questionnaire question changed",
                    AppHelper.GenerateAuditLogChanges(
                        $"Save access settings (user:{UserId},access level:{AccessLevel.ToString()})", UserId, AccessLevel.ToString(), ConstantHelper.AuditLog_ConstantString_Changes_New));
            }
            // Returns the API's boolean as `result`, whether or not the audit entry was written.
            return Json(new { result = SendAndReadResult.Data });
        }

        /// <summary>
        /// Removes one access entry. The entry's `id` goes in the URL path, and the body carries
        /// `questionnaireId` with fixed `id` and `userId` fields. The method returns no body, so
        /// callers see only the status: the default on success, 500 after an exception.
        /// </summary>
        [HttpPost]
        [Route("/api/settings/DeleteUserAccess")]
        public async Task DeleteUserAccess(int id, string questionnaireId)
        {
            try
            {
                var http = HttpContext.RequestServices.GetService<IHttpClientFactory>().CreateClient("local");
                http.Timeout = TimeSpan.FromMinutes(10);
                var request = new HttpRequestMessage(HttpMethod.Post, $"{HttpContext.RequestServices.GetApiEndpoints().QuestionnaireDeleteQuestionnaireUserApi}/{id}");
                var json = JsonConvert.SerializeObject(new
                {
                    id = 0,
                    questionnaireId = questionnaireId,
                    userId = "00000000-0000-0000-0000-000000000000"
                }, _serializerSettings);
                AddJsonBody(request, json);
                var SendAndReadResult = await SendAndRead<bool>(http, request);
                if (SendAndReadResult != null && SendAndReadResult.Data == true)
                {
                    var questionnaire = _context.Questionnaires.Where(q => q.Id.ToString() == questionnaireId).FirstOrDefault();
                    // Writes the audit entry with action `Deleted` and empty old and new values.
                    // It is written only when the API reports true.
                    WriteAuditLog(
                        AuditLogEntityTypeEnum.Questionnaire,
                        questionnaire == null ? "" : questionnaire.Id.ToString(),
                        AuditLogActionTypeEnum.Deleted,
                        $"SettingsController_Detele_UserAccess",
                        $"SettingsController_Detele_UserAccess",
                        "Questionnaire question Deleted",
                        AppHelper.GenerateAuditLogChanges(
                            $"Delete user access", "", "", ConstantHelper.AuditLog_ConstantString_Changes_Delete));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
            }
        }

        /// <summary>
        /// Adds access for each user id in the comma-separated `roles`, posting one add request per
        /// entry in order and awaiting each before the next. No audit entry is written, and callers
        /// see only the status code.
        /// </summary>
        [HttpPost]
        [Route("/api/settings/AddAccessRoless")]
        public async Task AddAccessRoles(string roles, string QuestionnaireId)
        {
            try
            {
                var http = HttpContext.RequestServices.GetService<IHttpClientFactory>().CreateClient("local");
                http.Timeout = TimeSpan.FromMinutes(10);
                // Example: "a,b,ALL,c" posts entries for a and b, then stops at "ALL", so c is
                // never sent. An empty string yields one empty entry, which is posted as an empty
                // `userId`. A null `roles` throws here and ends in the 500 branch.
                string[] ids = roles.Split(',');
                foreach (string s in ids)
                {
                    // The "all" check ignores case. Entries before it have already been posted and
                    // stay added.
                    if (s.ToLower() != "all")
                    {
                        var request = new HttpRequestMessage(HttpMethod.Post, HttpContext.RequestServices.GetApiEndpoints().QuestionnaireAddQuestionnaireUserApi);
                        var json = JsonConvert.SerializeObject(new
                        {
                            id = 0,
                            userId = s,
                            questionnaireId = QuestionnaireId
                        }, _serializerSettings);
                        AddJsonBody(request, json);
                        // Each response is read but not checked. An exception stops the loop,
                        // leaving earlier additions in place.
                        var SendAndReadResult = await SendAndRead<bool>(http, request);
                    }
                    else
                    { break; }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
            }
        }



    }
}
