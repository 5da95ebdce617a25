// Stand-in for the AspNet.Security.OAuth.Instagram package: only the members this repository calls.
using AspNet.Security.OAuth;
using AspNet.Security.OAuth.Instagram;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace AspNet.Security.OAuth.Instagram
{
    internal static class InstagramAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Instagram";

        public const string DisplayName = "Instagram";

        public const string CallbackPath = "/signin-instagram";

        public const string AuthorizationEndpoint = "https://api.instagram.com/oauth/authorize";

        public const string TokenEndpoint = "https://api.instagram.com/oauth/access_token";

        public const string UserInformationEndpoint = "https://graph.instagram.com/me";
    }

    public class InstagramAuthenticationOptions : OAuthOptions
    {
        public InstagramAuthenticationOptions()
        {
            CallbackPath = InstagramAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = InstagramAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = InstagramAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = InstagramAuthenticationDefaults.UserInformationEndpoint;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class InstagramAuthenticationExtensions
    {
        /// <summary>
        /// Registers the framework's plain OAuthHandler, which neither calls the user-information
        /// endpoint nor maps profile data to claims, unlike the package's own Instagram handler.
        /// </summary>
        public static AuthenticationBuilder AddInstagram(this AuthenticationBuilder builder, Action<InstagramAuthenticationOptions> configuration)
        {
            return ProviderRegistration.Add(builder, InstagramAuthenticationDefaults.AuthenticationScheme, InstagramAuthenticationDefaults.DisplayName, configuration);
        }
    }
}
