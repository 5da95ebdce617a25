/*
 * Grants and changes users' access levels on a questionnaire. AddNewUserQuestionnairePermision
 * looks up the questionnaire and the current user, then queues a localized notification to the
 * recipient. It adds a QuestionnaireAuthors row and hands the context to
 * unSharedHelper.UpdateDatabase, then calls userProvider.ClearUser for the recipient.
 * UpdateUserQuestionnairePermision overwrites an existing author row's access level and returns
 * the questionnaire's author list. Both actions log failures through Serilog and answer with
 * status 500 and an empty body.
 */
#nullable disable
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Serilog;
using Microsoft.Extensions.Options;
using Microsoft.EntityFrameworkCore.Storage;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.Extensions.Configuration;
using System.Data;
using Microsoft.AspNetCore.Mvc.Routing;
using Npgsql;
using Microsoft.Extensions.Localization;
using static Zenmeza.QuestionnaireStudioPro.Infrastructure.UnSharedHelper;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Filters;
using System.Diagnostics.Metrics;
using static System.Runtime.InteropServices.JavaScript.JSType;
using Newtonsoft.Json.Linq;
using System.Data.Common;
using Microsoft.AspNetCore.Cors.Infrastructure;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        public async Task<IActionResult> AddNewUserQuestionnairePermision(string userId, string userName, string Title, QuestionnaireAccessLevel accessLevel, [FromServices] UserProvider userProvider)
        {
            // These lookups run before the try block, so an exception from them is not caught by
            // the handler below.
            Questionnaire q = GetQuestionnaire(Title);
            ApplicationUser user = await GetCurrentUserAsync();
            try
            {
                // Each access level adds its own subject key and second body key. The body always
                // starts with the same leading key, followed by the current user's name and email.
                switch (accessLevel)
                {
                    case global::Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireAccessLevel.View:

                        // A null q makes q.Title throw here, which the catch turns into a 500.
                        _context.SystemsNotifications.Add(new SystemsNotification { ToUserId = userId, Subject = localizer[CreateAssessmentsNotificationViewPermisionSubject] + "  " + Title + " " + q.Title + " ID: ", CreationDate = DateTime.Now, Body = localizer[YouHaveBeenGivenEditPermisionBody] + user.UserName + " " + user.Email + localizer[YouHaveBeenGivenViewPermisionBody2] + "  " + Title + " " + q.Title + " ID: " });
                        break;
                    case global::Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireAccessLevel.Expert:
                        _context.SystemsNotifications.Add(new SystemsNotification { ToUserId = userId, Subject = localizer[CreateAssessmentsNotificationFullPermisionSubject] + "  " + Title + " " + q.Title + " ID: ", CreationDate = DateTime.Now, Body = localizer[YouHaveBeenGivenEditPermisionBody] + user.UserName + " " + user.Email + localizer[YouHaveBeenGivenFullPermisionBody2] + "  " + Title + " " + q.Title + " ID: " });
                        break;
                    case global::Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireAccessLevel.Full:
                        _context.SystemsNotifications.Add(new SystemsNotification { ToUserId = userId, Subject = localizer[CreateAssessmentsNotificationEditPermisionSubject] + "  " + Title + " " + q.Title + " ID: ", CreationDate = DateTime.Now, Body = localizer[YouHaveBeenGivenEditPermisionBody] + user.UserName + " " + user.Email + localizer[YouHaveBeenGivenEditPermisionBody2] + "  " + Title + " " + q.Title + " ID: " });
                        break;
                    case global::Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireAccessLevel.Analytic:
                        _context.SystemsNotifications.Add(new SystemsNotification { ToUserId = userId, Subject = localizer[CreateAssessmentsNotificationAnalyticPermisionSubject] + "  " + Title + " " + q.Title + " ID: ", CreationDate = DateTime.Now, Body = localizer[YouHaveBeenGivenEditPermisionBody] + user.UserName + " " + user.Email + localizer[YouHaveBeenGivenAnalyticPermisionBody2] + "  " + Title + " " + q.Title + " ID: " });
                        break;
                    // An unlisted access level sends no notification, but the author row below is
                    // still added.
                    default:
                        break;
                }
                // The row is only added to the context here; it is written together with the
                // notification by the UpdateDatabase call that follows.
                _context.QuestionnaireAuthors.Add(new QuestionnaireAuthors { AccessLevel = accessLevel, QuestionnaireId = q.Id, UserId = userId });
                await unSharedHelper.UpdateDatabase(_context, q, user);
                // The recipient is looked up by id after the update. Only if it exists is
                // ClearUser called, keyed by user name rather than id.
                ApplicationUser editeduser = _context.Users.FirstOrDefault(a => a.Id == userId);
                if (editeduser != null)
                {
                    userProvider.ClearUser(editeduser.UserName);
                }
                return new EmptyResult();
            }
            catch (Exception ex)
            {
                // Callers see only the status code; the exception detail goes to the log.
                Response.StatusCode = 500;
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        public async Task<IActionResult> UpdateUserQuestionnairePermision(Guid userId, QuestionnaireAccessLevel accessLevel, Guid Id, string userName)
        {
            try
            {
                Questionnaire questionnaire = GetQuestionnaire(Id.ToString());
                ApplicationUser user = await GetCurrentUserAsync();
                // The record is built fresh rather than loaded, carrying just the key fields and
                // the new level.
                QuestionnaireAuthors newrecord = new QuestionnaireAuthors
                {
                    QuestionnaireId = Id,
                    UserId = userId.ToString(),
                    AccessLevel = accessLevel

                };
                // EF Core's Update marks this untracked entity as Modified, so saving issues an
                // UPDATE matched on the entity's key instead of inserting. If no row matches, EF
                // Core throws on save, which lands in the catch.
                _context.QuestionnaireAuthors.Update(newrecord);
                await unSharedHelper.UpdateDatabase(_context, questionnaire, user);
                // The query runs after the update, so the returned list reflects the new access
                // level alongside every other author of this questionnaire.
                return new ObjectResult(_context.QuestionnaireAuthors.Where(x => x.QuestionnaireId == Id).Select(x => x).ToList());
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // Status 500 with an empty body, same as the add action.
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
