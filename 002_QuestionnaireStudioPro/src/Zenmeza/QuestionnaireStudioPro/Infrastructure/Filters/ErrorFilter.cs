/*
 * Exception filter that logs the thrown exception through Serilog and answers with a redirect to a
 * fixed action and controller, replacing the failed action's result.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters
{
    public class ErrorFilter : ActionFilterAttribute, IExceptionFilter
    {
        public void OnException(ExceptionContext context)
        {
            Log.Error(context.Exception, context.Exception.Message);
            context.Result = new RedirectToActionResult(StringTable.bcoh(5340), StringTable.bcoh(7345), null);
        }
    }

}
