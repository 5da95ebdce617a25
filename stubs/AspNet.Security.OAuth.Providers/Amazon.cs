// Stand-in for the AspNet.Security.OAuth.Amazon package: only the members this repository calls.
using AspNet.Security.OAuth;
using AspNet.Security.OAuth.Amazon;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace AspNet.Security.OAuth.Amazon
{
    internal static class AmazonAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Amazon";

        public const string DisplayName = "Amazon";

        public const string CallbackPath = "/signin-amazon";

        public const string AuthorizationEndpoint = "https://www.amazon.com/ap/oa";

        public const string TokenEndpoint = "https://api.amazon.com/auth/o2/token";

        public const string UserInformationEndpoint = "https://api.amazon.com/user/profile";
    }

    public class AmazonAuthenticationOptions : OAuthOptions
    {
        public AmazonAuthenticationOptions()
        {
            CallbackPath = AmazonAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = AmazonAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = AmazonAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = AmazonAuthenticationDefaults.UserInformationEndpoint;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AmazonAuthenticationExtensions
    {
        /// <summary>
        /// Registers the framework's plain OAuthHandler, which neither calls the user-information
        /// endpoint nor maps profile data to claims, unlike the package's own Amazon handler.
        /// </summary>
        public static AuthenticationBuilder AddAmazon(this AuthenticationBuilder builder, Action<AmazonAuthenticationOptions> configuration)
        {
            return ProviderRegistration.Add(builder, AmazonAuthenticationDefaults.AuthenticationScheme, AmazonAuthenticationDefaults.DisplayName, configuration);
        }
    }
}
