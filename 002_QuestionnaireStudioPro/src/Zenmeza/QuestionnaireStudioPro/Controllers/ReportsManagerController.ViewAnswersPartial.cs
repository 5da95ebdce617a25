/*
 * Renders a partial view of one respondent's filtered answers to a questionnaire and flags whether
 * the current user owns that respondent record. Any failure is logged and returned as an empty 500
 * response.
 */
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Quartz.Impl;
using Quartz.Impl.Triggers;
using Serilog;
using System;
using System.Linq;
using System.Runtime;
using System.Security.Claims;
using System.Threading.Tasks;
using System.Web;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ReportsManagerController : Controller
    {
        public async Task<IActionResult> ViewAnswersPartial(string id, int respondentId)
        {
            try
            {
                // A malformed or null id makes the Guid constructor throw, which the catch below
                // turns into a 500.
                ViewBag.RespondentAnswerResult = await GetFiltredRespondentAnswers(new Guid(id), respondentId);

                var respondent = _context.Respondents.FirstOrDefault(s => s.Id == respondentId);

                var modelUserId = HttpContext.User.Identity.IsAuthenticated ? _userManager.GetUserId(HttpContext.User) : "";
                // An unknown respondent id gives a null UserId here, so the flag is false for a
                // signed-in user.
                ViewBag.isPrivate = respondent?.UserId == modelUserId;
                _settingsService.SetApplicationSettings(this);

                return PartialView();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // The caller gets the error status with no partial markup.
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
