using System;
using System.Linq;
using System.Security.Claims;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace Zenmeza.QuestionnaireStudioPro.Filters
{
    /// <summary>
    /// Guards a page of one questionnaire's answers. The questionnaire is the request value "bsn"
    /// (or "id"); the respondent, when there is one, is "respondentId". A signed-in user passes
    /// when one of the switched-on rules holds: WithReadAccess, the user is an author of the
    /// questionnaire; WithRespondentAccess, the user has passed it; WithRespondentSameAccess, the
    /// respondent asked for is the user's own. Anyone else gets 403, and an anonymous request a
    /// sign-in challenge.
    /// </summary>
    public class AccessLevelFilter : ActionFilterAttribute
    {
        public bool WithReadAccess { get; set; }

        public bool WithRespondentAccess { get; set; }

        public bool WithRespondentSameAccess { get; set; }

        public override void OnActionExecuting(ActionExecutingContext context)
        {
            var user = context.HttpContext.User;
            if (user.Identity?.IsAuthenticated != true)
            {
                context.Result = new ChallengeResult();
                return;
            }

            var userId = user.FindFirstValue(ClaimTypes.NameIdentifier);
            var questionnaireText = Value(context, "bsn") ?? Value(context, "id");
            if (!Guid.TryParse(questionnaireText, out var questionnaireId))
            {
                context.Result = new StatusCodeResult(403);
                return;
            }
            int.TryParse(Value(context, "respondentId"), out var respondentId);

            var db = context.HttpContext.RequestServices.GetRequiredService<ApplicationDbContext>();
            var allowed =
                (WithReadAccess && db.QuestionnaireAuthors.Any(a => a.QuestionnaireId == questionnaireId && a.UserId == userId))
                || (WithRespondentAccess && db.Respondents.Any(r => r.QuestionnaireId == questionnaireId && r.UserId == userId))
                || (WithRespondentSameAccess && respondentId != 0 && db.Respondents.Any(r => r.Id == respondentId && r.QuestionnaireId == questionnaireId && r.UserId == userId));
            if (!allowed)
                context.Result = new StatusCodeResult(403);
        }

        private static string Value(ActionExecutingContext context, string name)
        {
            var value = context.RouteData.Values[name]?.ToString();
            return string.IsNullOrEmpty(value) ? context.HttpContext.Request.Query[name].FirstOrDefault() : value;
        }
    }
}
