/*
 * Registers the last-action timestamp middleware on an application builder through one extension
 * call.
 */
using Microsoft.AspNetCore.Builder;

namespace QuestionnaireStudioPro.Infrastructure.Middleware
{
    public static class LastActionTimeStampExtention
    {
        public static IApplicationBuilder UseLastActionTimeStamp(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<LastActionTimeStampMiddleware>();
        }
    }
}
