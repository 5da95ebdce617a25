/*
 * Exception filter, usable as an attribute, that only logs the exception through Serilog and sets
 * no result, leaving handling to the rest of the pipeline.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Filters
{
    public class GlobalErrorFilter : System.Attribute, IExceptionFilter
    {
        public void OnException(ExceptionContext context)
        {
            Log.Error(context.Exception, context.Exception.Message);
        }
    }
}
