/*
 * Refuses access to unshared questionnaires for header-flagged requests of one HTTP method. It
 * resolves the current user and the questionnaire named by an id header, then asks
 * UnSharedHelper.IsAccessable about the pair. On refusal it answers with a 500 and a message, so
 * the action does not run.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using System;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters
{
    public class UnSharedAccessAttribute : ActionFilterAttribute
    {
        private readonly UserProvider _userProvider; private readonly QuestionnaireProvider _questionnaireProvider; private readonly UnSharedHelper _unSharedHelper;

        public UnSharedAccessAttribute(UserProvider userProvider, QuestionnaireProvider questionnaireProvider, UnSharedHelper unSharedHelper)
        {
            this._userProvider = userProvider;
            this._questionnaireProvider = questionnaireProvider;
            this._unSharedHelper = unSharedHelper;
        }

        public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            if (context.HttpContext.Request.Method == StringTable.bcoh(6001))
            {
                if (context.HttpContext.Request.Headers[StringTable.bcoh(5931)] == StringTable.bcoh(4482) && context.HttpContext.Request.Headers.ContainsKey(StringTable.bcoh(4706)))
                {
                    // Guid.Parse throws on a malformed header value, and that exception leaves the
                    // filter.
                    var id = Guid.Parse((string)context.HttpContext.Request.Headers[StringTable.bcoh(4706)]);

                    var user = await _userProvider.GetCurrentUser(context.HttpContext.User);
                    // User and questionnaire are passed to the helper as returned, even if either
                    // is null.
                    var questionnaire = _questionnaireProvider.GetQuestionnaire(id);

                    if (!_unSharedHelper.IsAccessable(user, questionnaire))
                    {
                        context.HttpContext.Response.StatusCode = 500;
                        context.Result = new ObjectResult(StringTable.bcoh(974));
                    }
                }
            }

            // Requests without the method, flag or id header reach the action unchecked.
            await base.OnActionExecutionAsync(context, next);
        }
    }
}
