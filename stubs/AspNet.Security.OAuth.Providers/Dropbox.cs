// Stand-in for the AspNet.Security.OAuth.Dropbox package: only the members this repository calls.
using AspNet.Security.OAuth;
using AspNet.Security.OAuth.Dropbox;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace AspNet.Security.OAuth.Dropbox
{
    internal static class DropboxAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Dropbox";

        public const string DisplayName = "Dropbox";

        public const string CallbackPath = "/signin-dropbox";

        public const string AuthorizationEndpoint = "https://www.dropbox.com/oauth2/authorize";

        public const string TokenEndpoint = "https://api.dropboxapi.com/oauth2/token";

        public const string UserInformationEndpoint = "https://api.dropboxapi.com/2/users/get_current_account";
    }

    public class DropboxAuthenticationOptions : OAuthOptions
    {
        public DropboxAuthenticationOptions()
        {
            CallbackPath = DropboxAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = DropboxAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = DropboxAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = DropboxAuthenticationDefaults.UserInformationEndpoint;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class DropboxAuthenticationExtensions
    {
        /// <summary>
        /// Registers the framework's plain OAuthHandler, which neither calls the user-information
        /// endpoint nor maps profile data to claims, unlike the package's own Dropbox handler.
        /// </summary>
        public static AuthenticationBuilder AddDropbox(this AuthenticationBuilder builder, Action<DropboxAuthenticationOptions> configuration)
        {
            return ProviderRegistration.Add(builder, DropboxAuthenticationDefaults.AuthenticationScheme, DropboxAuthenticationDefaults.DisplayName, configuration);
        }
    }
}
