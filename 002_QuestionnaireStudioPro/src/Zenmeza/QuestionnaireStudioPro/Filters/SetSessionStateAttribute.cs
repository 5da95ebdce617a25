using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Zenmeza.QuestionnaireStudioPro.Filters
{
    /// <summary>
    /// Loads the session before the action runs and stores it after, so the action works on the
    /// session state of this request.
    /// </summary>
    public class SetSessionStateAttribute : ActionFilterAttribute
    {
        public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            var session = context.HttpContext.Session;
            await session.LoadAsync();

            await next();

            await session.CommitAsync();
        }
    }
}
