/*
 * Adds middleware that guards every request whose path starts with the given prefix, compared
 * case-insensitively. Anonymous users get a challenge, signed-in users without the admin role get
 * a forbid, and all other requests pass on.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Authentication;
using System;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;

namespace QuestionnaireStudioPro.Infrastructure.Extensions
{
	public static class ApplicationBuilderExtensions
	{
		public static IApplicationBuilder RequireAuthenticationOn(this IApplicationBuilder app, string pathPrefix)
		{
			return app.Use((context, next) =>
			{
				if (context.Request.Path.HasValue)
				{
					// Plain text prefix match, so a prefix of /admin also matches /administrator.
					if (context.Request.Path.Value.StartsWith(pathPrefix, StringComparison.InvariantCultureIgnoreCase))
					{
						if (!context.User.Identity.IsAuthenticated)
						{
							return context.ChallengeAsync();
						}

						if (!context.User.IsInRole(Constants.AdminRole))
						{
							return context.ForbidAsync();
						}
					}
				}

				return next.Invoke();
			});
		}
	}
}
