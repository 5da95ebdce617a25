// Stand-in for the Digillect.AspNetCore.Authentication.Odnoklassniki package: only the members this repository calls.
using Digillect.AspNetCore.Authentication.Odnoklassniki;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace Digillect.AspNetCore.Authentication.Odnoklassniki
{
    internal static class OdnoklassnikiAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Odnoklassniki";

        public const string DisplayName = "Odnoklassniki";

        public const string CallbackPath = "/signin-odnoklassniki";

        public const string AuthorizationEndpoint = "https://connect.ok.ru/oauth/authorize";

        public const string TokenEndpoint = "https://api.ok.ru/oauth/token.do";

        public const string UserInformationEndpoint = "https://api.ok.ru/fb.do";
    }

    public class OdnoklassnikiAuthenticationOptions : OAuthOptions
    {
        public OdnoklassnikiAuthenticationOptions()
        {
            CallbackPath = OdnoklassnikiAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = OdnoklassnikiAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = OdnoklassnikiAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = OdnoklassnikiAuthenticationDefaults.UserInformationEndpoint;
        }

        /// <summary>
        /// Profile fields asked of the provider.
        /// </summary>
        public ISet<string> Fields { get; } = new HashSet<string>();
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class OdnoklassnikiAuthenticationExtensions
    {
        /// <summary>
        /// Registers Odnoklassniki as a plain OAuth 2.0 scheme handled by the framework's OAuth handler.
        /// </summary>
        public static AuthenticationBuilder AddOdnoklassniki(this AuthenticationBuilder builder, Action<OdnoklassnikiAuthenticationOptions> configuration)
        {
            // With the framework's plain OAuthHandler no profile is fetched and Fields is never
            // sent, unlike the package, which brings its own handler that reads the user from the
            // user information endpoint.
            return builder.AddOAuth<OdnoklassnikiAuthenticationOptions, OAuthHandler<OdnoklassnikiAuthenticationOptions>>(
                OdnoklassnikiAuthenticationDefaults.AuthenticationScheme, OdnoklassnikiAuthenticationDefaults.DisplayName, configuration ?? (_ => { }));
        }
    }
}
