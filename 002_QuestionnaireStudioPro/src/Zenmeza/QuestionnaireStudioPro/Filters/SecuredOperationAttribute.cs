using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Zenmeza.QuestionnaireStudioPro.Filters
{
    /// <summary>
    /// Lets the action run only for a signed-in user who holds the named privilege as a claim of
    /// type <see cref="ClaimType"/> (given to the user or to one of the user's roles); a user
    /// without it is refused.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class SecuredOperationAttribute : Attribute, IAuthorizationFilter
    {
        public const string ClaimType = "Privilege";

        public string Privilege { get; set; }

        public void OnAuthorization(AuthorizationFilterContext context)
        {
            var user = context.HttpContext.User;

            if (user?.Identity == null || !user.Identity.IsAuthenticated)
            {
                context.Result = new ChallengeResult();
            }
            else if (!user.HasClaim(ClaimType, Privilege))
            {
                context.Result = new ForbidResult();
            }
        }
    }
}
