// Stand-in for the AspNet.Security.OAuth.Vimeo package: only the members this repository calls.
using AspNet.Security.OAuth;
using AspNet.Security.OAuth.Vimeo;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace AspNet.Security.OAuth.Vimeo
{
    internal static class VimeoAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Vimeo";

        public const string DisplayName = "Vimeo";

        public const string CallbackPath = "/signin-vimeo";

        public const string AuthorizationEndpoint = "https://api.vimeo.com/oauth/authorize";

        public const string TokenEndpoint = "https://api.vimeo.com/oauth/access_token";

        public const string UserInformationEndpoint = "https://api.vimeo.com/me";
    }

    public class VimeoAuthenticationOptions : OAuthOptions
    {
        public VimeoAuthenticationOptions()
        {
            CallbackPath = VimeoAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = VimeoAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = VimeoAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = VimeoAuthenticationDefaults.UserInformationEndpoint;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class VimeoAuthenticationExtensions
    {
        /// <summary>
        /// Registers the framework's plain OAuthHandler, which neither calls the user-information
        /// endpoint nor maps profile data to claims, unlike the package's own Vimeo handler.
        /// </summary>
        public static AuthenticationBuilder AddVimeo(this AuthenticationBuilder builder, Action<VimeoAuthenticationOptions> configuration)
        {
            return ProviderRegistration.Add(builder, VimeoAuthenticationDefaults.AuthenticationScheme, VimeoAuthenticationDefaults.DisplayName, configuration);
        }
    }
}
