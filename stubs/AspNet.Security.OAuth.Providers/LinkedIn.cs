// Stand-in for the AspNet.Security.OAuth.LinkedIn package: only the members this repository calls.
using AspNet.Security.OAuth;
using AspNet.Security.OAuth.LinkedIn;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace AspNet.Security.OAuth.LinkedIn
{
    internal static class LinkedInAuthenticationDefaults
    {
        public const string AuthenticationScheme = "LinkedIn";

        public const string DisplayName = "LinkedIn";

        public const string CallbackPath = "/signin-linkedin";

        public const string AuthorizationEndpoint = "https://www.linkedin.com/oauth/v2/authorization";

        public const string TokenEndpoint = "https://www.linkedin.com/oauth/v2/accessToken";

        public const string UserInformationEndpoint = "https://api.linkedin.com/v2/userinfo";
    }

    public class LinkedInAuthenticationOptions : OAuthOptions
    {
        public LinkedInAuthenticationOptions()
        {
            CallbackPath = LinkedInAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = LinkedInAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = LinkedInAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = LinkedInAuthenticationDefaults.UserInformationEndpoint;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class LinkedInAuthenticationExtensions
    {
        /// <summary>
        /// Registers the framework's plain OAuthHandler, which neither calls the user-information
        /// endpoint nor maps profile data to claims, unlike the package's own LinkedIn handler.
        /// </summary>
        public static AuthenticationBuilder AddLinkedIn(this AuthenticationBuilder builder, Action<LinkedInAuthenticationOptions> configuration)
        {
            return ProviderRegistration.Add(builder, LinkedInAuthenticationDefaults.AuthenticationScheme, LinkedInAuthenticationDefaults.DisplayName, configuration);
        }
    }
}
