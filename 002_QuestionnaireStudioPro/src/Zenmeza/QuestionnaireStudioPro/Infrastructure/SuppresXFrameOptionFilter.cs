using Microsoft.AspNetCore.Mvc.Filters;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Lets the page be shown inside a frame of another site: the X-Frame-Options header (which
    /// antiforgery adds while the view renders) and the "frame-ancestors 'self'" policy that the
    /// pipeline adds are taken off the response just before it is sent.
    /// </summary>
    public class SuppresXFrameOptionFilter : ActionFilterAttribute
    {
        public override void OnResultExecuting(ResultExecutingContext context)
        {
            var response = context.HttpContext.Response;
            response.OnStarting(() =>
            {
                response.Headers.Remove("X-Frame-Options");
                response.Headers.Remove("Content-Security-Policy");
                return Task.CompletedTask;
            });
            base.OnResultExecuting(context);
        }
    }
}
