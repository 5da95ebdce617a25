/*
 * Sends signed-in users whose account is currently locked out to a lockout page instead of running
 * the rest of the pipeline. Requests for the lockout and session-expired pages pass straight
 * through, and anonymous requests or unlocked users continue normally.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Infrastructure.Middleware;

public class LockoutMiddleware
{
    private readonly RequestDelegate _next;
    private readonly IServiceScopeFactory _scopeFactory;
    public LockoutMiddleware(RequestDelegate next, IServiceScopeFactory scopeFactory)
    {
        _next = next;
        _scopeFactory = scopeFactory;
    }

    public async Task InvokeAsync(HttpContext context)
    {
        // These paths are exempt, otherwise a locked user redirected to them would be redirected
        // again on every request.
        if (context.Request.Path.Equals("/Account/Locked", StringComparison.OrdinalIgnoreCase) ||
                context.Request.Path.Equals("/Account/Lockout", StringComparison.OrdinalIgnoreCase) ||
                context.Request.Path.Equals("/Account/SessionExpired", StringComparison.OrdinalIgnoreCase))
        {
            await _next(context);
            return;
        }

        // A scope is created per request because UserManager is a scoped service while the
        // middleware lives for the app's lifetime.
        using (var scope = _scopeFactory.CreateScope())
        {
            var userManager = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            if (context.User.Identity.IsAuthenticated)
            {
                var user = await userManager.GetUserAsync(context.User);
                // A null LockoutEnd compares false, so users without an end date are let through.
                if (user != null && user.LockoutEnabled && user.LockoutEnd > DateTimeOffset.UtcNow)
                {
                    if (user.IsManuallyLocked)
                        context.Response.Redirect("/Account/Locked");
                    else
                        context.Response.Redirect($"/Account/Lockout");
                    return;
                }
            }
        }
        await _next(context);
    }
}
