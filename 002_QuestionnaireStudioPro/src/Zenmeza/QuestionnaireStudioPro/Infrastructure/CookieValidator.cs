/*
 * Refreshes a signed-in user's claims from the user store during cookie validation when a refresh
 * is due. ValidateAsync rebuilds them if SetNeedUpdateCookie left a per-user cache mark, or if the
 * timestamp cookie is missing, unparsable, more than 15 minutes old or in the future. It then
 * clears the mark and writes a new timestamp, so a mark set by SetNeedUpdateCookie takes effect on
 * the user's next request.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure;

public class CookieValidator
{
    /// <summary>
    /// pName plus the user name forms the cache key of the refresh mark; pUpdated names the
    /// timestamp cookie and is also stored as the mark's value.
    /// </summary>
    private static string pName = "a6fe083d1a51db4d23581";
    private static string pUpdated = "fc343ffa92b8023f2741ea8154c2f81a44";

    public static async Task ValidateAsync(CookieValidatePrincipalContext context)
    {
        try
        {
            IServiceProvider services = context.HttpContext.RequestServices;

            ClaimsPrincipal principal = context.Principal;

            if (principal.Identity.IsAuthenticated)
            {
                IMemoryCache cache = services.GetRequiredService<IMemoryCache>();

                string userName = principal.Identity.Name;

                string ticks = context.HttpContext.Request.Cookies[pUpdated];

                bool isParsed = long.TryParse(ticks, out long time);
                // A failed parse leaves time at 0, the Unix epoch, but isParsed already forces a
                // refresh in that case.
                DateTimeOffset userUpdated = DateTimeOffset.FromUnixTimeSeconds(time).LocalDateTime;
                DateTime now = DateTimeOffset.UtcNow.LocalDateTime;

                // Example: a timestamp written 20 minutes ago is earlier than now minus 15
                // minutes, so claims are rebuilt; one written 5 minutes ago, with no cache mark,
                // skips the block.
                if (cache.Get(pName + userName) != null || (!isParsed || now.Subtract(TimeSpan.FromMinutes(15)) > userUpdated) || userUpdated > now)
                {
                    var manager = services.GetRequiredService<UserManager<ApplicationUser>>();
                    IUserClaimsPrincipalFactory<ApplicationUser> claimsFactory = services.GetRequiredService<IUserClaimsPrincipalFactory<ApplicationUser>>();

                    ApplicationUser user = await manager.GetUserAsync(principal);

                    // The user no longer exists in the store, so the principal is rejected and the
                    // auth cookie is removed.
                    if (user == null)
                    {
                        context.RejectPrincipal();
                        await context.HttpContext.SignOutAsync(context.Scheme.Name);
                        return;
                    }

                    ClaimsPrincipal newPrincipal = await claimsFactory.CreateAsync(user);
                    claimsFactory = null;

                    context.ReplacePrincipal(newPrincipal);
                    // ShouldRenew makes the cookie handler reissue the auth cookie so it carries
                    // the rebuilt claims.
                    context.ShouldRenew = true;

                    cache.Remove(pName + userName);

                    context.HttpContext.Response.Cookies.Append(pUpdated, DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(), new CookieOptions { Expires = DateTime.Now.AddMinutes(15) });
                }
                cache = null;
                userName = null;
            }
        }
        catch (Exception e)
        {
            Log.Error(e, e.Message);
        }
    }

    public static void SetNeedUpdateCookie(HttpContext context, string userName)
    {
        var cache = context.RequestServices.GetRequiredService<IMemoryCache>();
        cache.Set(pName + userName, pUpdated, new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(15)));
    }
}
