// Stand-in for the AspNet.Security.OAuth.* provider packages: the shared registration of a plain OAuth 2.0 scheme.
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;
using Microsoft.Extensions.DependencyInjection;

namespace AspNet.Security.OAuth
{
    internal static class ProviderRegistration
    {
        /// <summary>
        /// Registers the provider as a plain OAuth 2.0 scheme handled by the framework's OAuth handler.
        /// </summary>
        public static AuthenticationBuilder Add<TOptions>(AuthenticationBuilder builder, string scheme, string displayName, Action<TOptions> configuration)
            where TOptions : OAuthOptions, new()
        {
            return builder.AddOAuth<TOptions, OAuthHandler<TOptions>>(scheme, displayName, configuration ?? (_ => { }));
        }
    }
}
