/*
 * Adds an Access-Control-Allow-Origin header after an action runs, when the request's Referer
 * belongs to one of the enabled domains from the site integration data. OnActionExecuted reads the
 * enabled-domain list and the referer, and IsEnabledOrigin parses each list entry as an absolute
 * URI and compares it with the referer.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Filters;
using Zenmeza.QuestionnaireStudioPro.Services;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure;

public class AccessControlOriginAttribute : ActionFilterAttribute
{
    DNNSiteIntegrationData _brileraIntegration;
    string[] _CORSOrigins = null!;

    public AccessControlOriginAttribute(DNNSiteIntegrationData brileraIntegration)
    {
        _brileraIntegration = brileraIntegration;
    }

    public override void OnActionExecuted(ActionExecutedContext context)
    {
        HttpContext httpContext = context.HttpContext;
        string enableDomains = _brileraIntegration.GetEnabledDomains();
        // The Referer header, not Origin, is matched, and its scheme, host and port are echoed back.
        string? currentHost = httpContext.Request.Headers.Referer.FirstOrDefault();
        // No header is added when the enabled list or the referer is empty, or when no entry
        // matches.
        if (!string.IsNullOrEmpty(enableDomains) && !string.IsNullOrEmpty(currentHost) && IsEnabledOrigin(enableDomains, currentHost))
        {
            // GetLeftPart(UriPartial.Authority) drops the path and query, so a referer with a page
            // path and query string gives only its scheme, host and port.
            httpContext.Response.Headers.Add("Access-Control-Allow-Origin", new Uri(currentHost).GetLeftPart(UriPartial.Authority));
        }
    }

    private static bool IsEnabledOrigin(string enabledDomains, string referer)
    {
        if (!Uri.TryCreate(referer, UriKind.Absolute, out Uri? refererUri)) return false;
        // Entries may be separated by commas, semicolons or whitespace, and empty pieces are
        // dropped, so "a, b;c" gives three entries.
        foreach (string entry in enabledDomains.Split(new[] { ',', ';', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
        {
            // An entry without a scheme fails to parse as absolute and is skipped. SchemeAndServer
            // covers scheme, host and port, so paths in entries are ignored and case does not
            // matter.
            if (Uri.TryCreate(entry, UriKind.Absolute, out Uri? enabledUri)
                && Uri.Compare(enabledUri, refererUri, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
        }
        return false;
    }
}
