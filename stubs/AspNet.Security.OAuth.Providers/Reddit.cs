// Stand-in for the AspNet.Security.OAuth.Reddit package: only the members this repository calls.
using AspNet.Security.OAuth;
using AspNet.Security.OAuth.Reddit;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace AspNet.Security.OAuth.Reddit
{
    internal static class RedditAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Reddit";

        public const string DisplayName = "Reddit";

        public const string CallbackPath = "/signin-reddit";

        public const string AuthorizationEndpoint = "https://www.reddit.com/api/v1/authorize";

        public const string TokenEndpoint = "https://www.reddit.com/api/v1/access_token";

        public const string UserInformationEndpoint = "https://oauth.reddit.com/api/v1/me";
    }

    public class RedditAuthenticationOptions : OAuthOptions
    {
        public RedditAuthenticationOptions()
        {
            CallbackPath = RedditAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = RedditAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = RedditAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = RedditAuthenticationDefaults.UserInformationEndpoint;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class RedditAuthenticationExtensions
    {
        /// <summary>
        /// Registers the framework's plain OAuthHandler, which neither calls the user-information
        /// endpoint nor maps profile data to claims, unlike the package's own Reddit handler.
        /// </summary>
        public static AuthenticationBuilder AddReddit(this AuthenticationBuilder builder, Action<RedditAuthenticationOptions> configuration)
        {
            return ProviderRegistration.Add(builder, RedditAuthenticationDefaults.AuthenticationScheme, RedditAuthenticationDefaults.DisplayName, configuration);
        }
    }
}
