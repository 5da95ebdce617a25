// Stand-in for the AspNet.Security.OAuth.Vkontakte package: only the members this repository calls.
using AspNet.Security.OAuth;
using AspNet.Security.OAuth.Vkontakte;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace AspNet.Security.OAuth.Vkontakte
{
    internal static class VkontakteAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Vkontakte";

        public const string DisplayName = "Vkontakte";

        public const string CallbackPath = "/signin-vkontakte";

        public const string AuthorizationEndpoint = "https://oauth.vk.com/authorize";

        public const string TokenEndpoint = "https://oauth.vk.com/access_token";

        public const string UserInformationEndpoint = "https://api.vk.com/method/users.get.json";
    }

    public class VkontakteAuthenticationOptions : OAuthOptions
    {
        public VkontakteAuthenticationOptions()
        {
            CallbackPath = VkontakteAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = VkontakteAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = VkontakteAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = VkontakteAuthenticationDefaults.UserInformationEndpoint;
        }

        /// <summary>
        /// Profile fields asked of the provider.
        /// </summary>
        public ISet<string> Fields { get; } = new HashSet<string>();
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class VkontakteAuthenticationExtensions
    {
        /// <summary>
        /// Registers the framework's plain OAuthHandler, which never calls the user-information
        /// endpoint and never reads Fields. The package's handler sends those fields with that
        /// request and maps the reply to claims.
        /// </summary>
        public static AuthenticationBuilder AddVkontakte(this AuthenticationBuilder builder, Action<VkontakteAuthenticationOptions> configuration)
        {
            return ProviderRegistration.Add(builder, VkontakteAuthenticationDefaults.AuthenticationScheme, VkontakteAuthenticationDefaults.DisplayName, configuration);
        }
    }
}
