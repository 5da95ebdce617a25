/*
 * Sends requests whose path matches a custom page URL to the route values controller
 * "CustomPages", action "CustomView" and the matched url, then passes them to the wrapped router.
 * Other paths are left untouched for other routers, and link generation goes straight to the
 * wrapped router.
 */
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure;

public class CustomPagesRouter : IRouter
{
    private readonly IRouter _target;
    private readonly IServiceProvider _services;

    public CustomPagesRouter(IServiceProvider services, IRouter router)
    {
        _services = services;
        _target = router;
    }

    public VirtualPathData GetVirtualPath(VirtualPathContext context)
    {
        var virtualPath = _target.GetVirtualPath(context);
        return virtualPath;
    }

    public async Task RouteAsync(RouteContext context)
    {
        // A new scope per request lets CustomPagesInfoProvider be resolved even if it is
        // registered as scoped, and the URL list is fetched again on each request.
        using (IServiceScope scope = _services.CreateScope())
        {
            var customPagesInfo = scope.ServiceProvider.GetRequiredService<CustomPagesInfoProvider>();
            string[] currentList = customPagesInfo.GetCustomPagesUrls();

            PathString path = context.HttpContext.Request.Path;
            // Example: "/About/" becomes "About" and matches a listed "about", because the
            // comparison ignores case.
            string url = path.Value.Trim('/');

            if (currentList.Contains(url, StringComparer.OrdinalIgnoreCase))
            {
                context.RouteData.Values["controller"] = "CustomPages";
                context.RouteData.Values["action"] = "CustomView";
                context.RouteData.Values["url"] = url;
                await _target.RouteAsync(context);
            }
        }
    }
}
