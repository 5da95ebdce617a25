// Stand-in for the AspNet.Security.OAuth.Yahoo package: only the members this repository calls.
using AspNet.Security.OAuth;
using AspNet.Security.OAuth.Yahoo;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace AspNet.Security.OAuth.Yahoo
{
    internal static class YahooAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Yahoo";

        public const string DisplayName = "Yahoo";

        public const string CallbackPath = "/signin-yahoo";

        public const string AuthorizationEndpoint = "https://api.login.yahoo.com/oauth2/request_auth";

        public const string TokenEndpoint = "https://api.login.yahoo.com/oauth2/get_token";

        public const string UserInformationEndpoint = "https://api.login.yahoo.com/openid/v1/userinfo";
    }

    public class YahooAuthenticationOptions : OAuthOptions
    {
        public YahooAuthenticationOptions()
        {
            CallbackPath = YahooAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = YahooAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = YahooAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = YahooAuthenticationDefaults.UserInformationEndpoint;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class YahooAuthenticationExtensions
    {
        /// <summary>
        /// Registers the framework's plain OAuthHandler, which neither calls the user-information
        /// endpoint nor maps profile data to claims, unlike the package's own Yahoo handler.
        /// </summary>
        public static AuthenticationBuilder AddYahoo(this AuthenticationBuilder builder, Action<YahooAuthenticationOptions> configuration)
        {
            return ProviderRegistration.Add(builder, YahooAuthenticationDefaults.AuthenticationScheme, YahooAuthenticationDefaults.DisplayName, configuration);
        }
    }
}
