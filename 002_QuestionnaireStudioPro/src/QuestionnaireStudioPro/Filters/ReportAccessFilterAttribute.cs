using System;
using System.Linq;
using System.Security.Claims;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Filters
{
    /// <summary>
    /// Lets the action run only when the current user has the given access to the report named
    /// by the request value idName (the report id or its NameUrl, from the route or the query).
    /// Access is held by the report's owner, by an author of the report's questionnaire with
    /// Author, Full or Analytic level, and by whoever an access right of the report grants the
    /// flag to: the user, one of the user's roles, or the "Guest" role, which stands for everyone.
    /// A request that names no known report goes on to the action, which answers it.
    /// </summary>
    public class ReportAccessFilterAttribute : ActionFilterAttribute
    {
        private readonly string _idName;
        private readonly AccessType _accessType;

        public ReportAccessFilterAttribute(string idName, AccessType accessType)
        {
            _idName = idName;
            _accessType = accessType;
        }

        public override void OnActionExecuting(ActionExecutingContext context)
        {
            var request = context.HttpContext.Request;
            var id = context.RouteData.Values[_idName]?.ToString();
            if (string.IsNullOrEmpty(id))
                id = request.Query[_idName].FirstOrDefault();
            if (string.IsNullOrEmpty(id))
                return;

            var db = context.HttpContext.RequestServices.GetRequiredService<ApplicationDbContext>();
            var report = Guid.TryParse(id, out var reportId)
                ? db.Reports.AsNoTracking().FirstOrDefault(r => r.Id == reportId)
                : db.Reports.AsNoTracking().FirstOrDefault(r => r.NameUrl == id);
            if (report == null)
                return;

            var user = context.HttpContext.User;
            var userIdText = user.Identity?.IsAuthenticated == true ? user.FindFirstValue(ClaimTypes.NameIdentifier) : null;
            Guid.TryParse(userIdText, out var userId);

            if (userId != Guid.Empty && report.UserId == userId)
                return;

            if (userIdText != null)
            {
                var questionnaireId = db.Folders.AsNoTracking().Where(f => f.Id == report.FolderId).Select(f => f.QuestionnaireId).FirstOrDefault();
                var isAuthor = db.QuestionnaireAuthors.Any(a => a.QuestionnaireId == questionnaireId && a.UserId == userIdText
                    && (a.AccessLevel == QuestionnaireAccessLevel.Author || a.AccessLevel == QuestionnaireAccessLevel.Full || a.AccessLevel == QuestionnaireAccessLevel.Analytic));
                if (isAuthor)
                    return;
            }

            var roleNames = user.Claims.Where(c => c.Type == ClaimTypes.Role).Select(c => c.Value).Append("Guest").ToList();
            var roleIds = db.Roles.AsNoTracking().Where(r => roleNames.Contains(r.Name)).Select(r => r.Id).ToList()
                .Select(r => Guid.TryParse(r, out var g) ? g : Guid.Empty).Where(g => g != Guid.Empty).ToList();
            var rights = db.AccessRights.AsNoTracking()
                .Where(a => a.ObjectId == report.Id && ((userId != Guid.Empty && a.UserId == userId) || roleIds.Contains(a.RoleId)))
                .ToList();

            var allowed = _accessType switch
            {
                AccessType.Read => rights.Any(a => a.CanRead),
                AccessType.Update => rights.Any(a => a.CanUpdate),
                _ => rights.Any(a => a.CanDelete)
            };
            if (!allowed)
                context.Result = new StatusCodeResult(403);
        }
    }
}
