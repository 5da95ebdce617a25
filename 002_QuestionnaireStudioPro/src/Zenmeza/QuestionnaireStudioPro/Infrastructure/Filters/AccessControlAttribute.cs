/*
 * Guards questionnaire actions by finding the questionnaire id for a request and checking that the
 * current user may reach it. The id comes from a request header when a flag header matches, from
 * URL path segments or a query value for one HTTP method, or from a form field for another. The
 * questionnaire and user are resolved through the providers, and the user must be a recorded
 * author. View-only authors are refused on two path prefixes. Users in a bypass role are let
 * through. Each refusal or missing id sets context.Result, so the action does not run.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Serilog;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters
{
    public class AccessControlAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Created from the factory rather than injected, and kept for the lifetime of this
        /// attribute instance.
        /// </summary>
        private ApplicationDbContext _context;
        private UserManager<ApplicationUser> _userManager;
        private readonly UserProvider _userProvider;
        private readonly QuestionnaireProvider _questionnaireProvider;

        public AccessControlAttribute(UserManager<ApplicationUser> userManager, UserProvider userProvider, QuestionnaireProvider questionnaireProvider)
        {
            _context = new ApplicationDbContextFactory().CreateDbContext(null);
            _userManager = userManager;
            _userProvider = userProvider;
            _questionnaireProvider = questionnaireProvider;
        }

        public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            try {
                // Stays Empty when no source yields an id, which sends the request to the
                // missing-id branch near the end.
                Guid questionnaireId = Guid.Empty;

                var path = context.HttpContext.Request.Path;
                var url = path.ToString();
                var method = context.HttpContext.Request.Method;

                // Guid.Parse throws on a malformed header value, and the catch below turns that
                // into a redirect.
                if (context.HttpContext.Request.Headers[StringTable.bcoh(59487)] == StringTable.bcoh(59919) && context.HttpContext.Request.Headers.ContainsKey(StringTable.bcoh(5330)))
                    questionnaireId = Guid.Parse((string)context.HttpContext.Request.Headers[StringTable.bcoh(5330)]);

                else if (method == StringTable.bcoh(6013))
                {
                    // Split keeps the empty piece before the leading slash, so for "/a/b/<id>" the
                    // parts are "", "a", "b", "<id>" and index 3 is the third segment. A shorter
                    // path throws and reaches the catch.
                    if (url.StartsWith(StringTable.bcoh(4365)))
                        Guid.TryParse(url.Split('/')[3], out questionnaireId);

                    if (url.StartsWith(StringTable.bcoh(6231)))
                        Guid.TryParse(url.Split('/')[3], out questionnaireId);

                    if (url.StartsWith(StringTable.bcoh(7058)))
                        Guid.TryParse(url.Split('/')[4], out questionnaireId);

                    if (url.StartsWith(StringTable.bcoh(3262)))
                        Guid.TryParse(url.Split('/')[3], out questionnaireId);

                    if (url.StartsWith(StringTable.bcoh(3202)))
                        Guid.TryParse(url.Split('/')[3], out questionnaireId);

                    // This is checked last, so a query value overrides any id found in the path.
                    // If the value does not parse, TryParse sets the id back to Guid.Empty.
                    if (context.HttpContext.Request.Query.ContainsKey(StringTable.bcoh(3230)))
                        Guid.TryParse((string)context.HttpContext.Request.Query[StringTable.bcoh(3230)], out questionnaireId);
                }

                else if (method == StringTable.bcoh(3950) && context.HttpContext.Request.Form.Keys.Contains(StringTable.bcoh(3230)))
                    questionnaireId = Guid.Parse((string)context.HttpContext.Request.Form[StringTable.bcoh(3230)]);

                if (questionnaireId != Guid.Empty)
                {
                    var questionnaire = _questionnaireProvider.GetQuestionnaire(questionnaireId);

                    if (questionnaire != null)
                    {
                        var user = await _userProvider.GetCurrentUser(context.HttpContext.User);

                        if (user != null)
                        {
                            // Reads every author row and matches in memory, comparing ids by their
                            // string form.
                            var authors = _context.QuestionnaireAuthors.ToList(); 
                            QuestionnaireAuthors questionnaireAuthors = authors.FirstOrDefault(qa => qa.QuestionnaireId.ToString() == questionnaireId.ToString() && qa.UserId.ToString() == user.Id.ToString());

                            // The empty branch lets the request through when the user is an author
                            // and either the path is outside the two view-restricted prefixes or
                            // their access level is not View. Otherwise only users in the role
                            // checked next may pass.
                            if (questionnaireAuthors != null && (!(url.StartsWith(StringTable.bcoh(4365)) || url.StartsWith(StringTable.bcoh(7058))) || questionnaireAuthors.AccessLevel != QuestionnaireAccessLevel.View))
                            {
                            }
                            else if (await _userManager.IsInRoleAsync(user, StringTable.bcoh(3955)) == false)
                            {
                                // Requests flagged by the header get a message object instead of a
                                // redirect.
                                if (context.HttpContext.Request.Headers[StringTable.bcoh(59487)] == StringTable.bcoh(59919))
                                    context.Result = new ObjectResult(StringTable.bcoh(3908));
                                else
                                    context.Result = new RedirectToActionResult(StringTable.bcoh(3893), StringTable.bcoh(4064), null);
                            }
                        }
                        else
                            context.Result = new RedirectToActionResult(StringTable.bcoh(3893), StringTable.bcoh(4064), null);
                    }
                    else
                        context.Result = new RedirectToActionResult(StringTable.bcoh(4086), StringTable.bcoh(4064), null);
                }
                else
                {
                    if (context.HttpContext.Request.Headers[StringTable.bcoh(59487)] == StringTable.bcoh(59919))
                    {
                        context.HttpContext.Response.StatusCode = 500;
                        context.Result = new StatusCodeResult(500);
                    }
                    else
                        context.Result = new RedirectToActionResult(StringTable.bcoh(4063), StringTable.bcoh(4064), null);
                }

                // The base implementation skips the action and next() when context.Result is
                // already set.
                await base.OnActionExecutionAsync(context, next);
            } catch (Exception ex) {
                Log.Error(ex, ex.Message);
                context.Result = new RedirectToActionResult(StringTable.bcoh(13766), StringTable.bcoh(13736), null);
            }
        }
    }
}
