/*
 * Wraps an action in a database transaction of a context found by reflection on the controller. It
 * skips the wrapping when no context is found or one already has a transaction open, and otherwise
 * begins one, runs the action and commits or rolls back from the exception and status code the
 * action leaves.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters
{
    /// <summary>
    /// Runs the action inside one database transaction of the controller's own context: the
    /// transaction is committed when the action ends without an exception and without an error
    /// status, and rolled back otherwise.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class TransactionActionAttribute : ActionFilterAttribute
    {
        public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            // Only fields are searched, public or not; if several hold a context, the first one
            // the reflection call lists is used.
            var dbContext = context.Controller.GetType()
                                   .GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                                   .Where(field => typeof(DbContext).IsAssignableFrom(field.FieldType))
                                   .Select(field => field.GetValue(context.Controller) as DbContext)
                                   .FirstOrDefault(value => value != null);

            // With no context there is nothing to wrap, and a context with a transaction already
            // open keeps it, so the action runs inside that one.
            if (dbContext == null || dbContext.Database.CurrentTransaction != null)
            {
                await next();
                return;
            }

            await using var transaction = await dbContext.Database.BeginTransactionAsync();

            var executed = await next();

            // The result's own status code wins, else the response's: NotFound() gives 404 and
            // rolls back, Ok() gives 200 and commits.
            var statusCode = (executed.Result as IStatusCodeActionResult)?.StatusCode ?? context.HttpContext.Response.StatusCode;

            if (executed.Exception == null && statusCode < 400)
            {
                await transaction.CommitAsync();
            }
            else
            {
                await transaction.RollbackAsync();
            }
        }
    }
}
