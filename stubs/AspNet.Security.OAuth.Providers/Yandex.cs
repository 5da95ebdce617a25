// Stand-in for the AspNet.Security.OAuth.Yandex package: only the members this repository calls.
using AspNet.Security.OAuth;
using AspNet.Security.OAuth.Yandex;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace AspNet.Security.OAuth.Yandex
{
    internal static class YandexAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Yandex";

        public const string DisplayName = "Yandex";

        public const string CallbackPath = "/signin-yandex";

        public const string AuthorizationEndpoint = "https://oauth.yandex.ru/authorize";

        public const string TokenEndpoint = "https://oauth.yandex.ru/token";

        public const string UserInformationEndpoint = "https://login.yandex.ru/info";
    }

    public class YandexAuthenticationOptions : OAuthOptions
    {
        public YandexAuthenticationOptions()
        {
            CallbackPath = YandexAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = YandexAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = YandexAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = YandexAuthenticationDefaults.UserInformationEndpoint;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class YandexAuthenticationExtensions
    {
        /// <summary>
        /// Registers the framework's plain OAuthHandler, which neither calls the user-information
        /// endpoint nor maps profile data to claims, unlike the package's own Yandex handler.
        /// </summary>
        public static AuthenticationBuilder AddYandex(this AuthenticationBuilder builder, Action<YandexAuthenticationOptions> configuration)
        {
            return ProviderRegistration.Add(builder, YandexAuthenticationDefaults.AuthenticationScheme, YandexAuthenticationDefaults.DisplayName, configuration);
        }
    }
}
