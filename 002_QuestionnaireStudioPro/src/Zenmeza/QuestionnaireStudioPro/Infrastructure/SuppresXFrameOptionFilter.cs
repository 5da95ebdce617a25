using Microsoft.AspNetCore.Mvc.Filters;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Lets the action's page be shown inside a frame of another site: the response goes out
    /// without the X-Frame-Options header and without the "frame-ancestors 'self'" policy that
    /// the pipeline adds to every other response.
    /// </summary>
    public class SuppresXFrameOptionFilter : ActionFilterAttribute
    {
        public override void OnResultExecuting(ResultExecutingContext context)
        {
            var headers = context.HttpContext.Response.Headers;
            headers.Remove("X-Frame-Options");
            headers.Remove("Content-Security-Policy");
            base.OnResultExecuting(context);
        }
    }
}
