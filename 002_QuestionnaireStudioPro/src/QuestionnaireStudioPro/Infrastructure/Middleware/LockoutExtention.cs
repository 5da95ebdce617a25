/*
 * Registers the lockout middleware on an application builder through one extension call.
 */
using Microsoft.AspNetCore.Builder;

namespace QuestionnaireStudioPro.Infrastructure.Middleware
{
    public static class LockoutExtention
    {
        public static IApplicationBuilder UseLockout(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<LockoutMiddleware>();
        }
    }
}
