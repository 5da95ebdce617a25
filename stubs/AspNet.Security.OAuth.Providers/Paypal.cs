// Stand-in for the AspNet.Security.OAuth.Paypal package: only the members this repository calls.
using AspNet.Security.OAuth;
using AspNet.Security.OAuth.Paypal;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;

namespace AspNet.Security.OAuth.Paypal
{
    internal static class PaypalAuthenticationDefaults
    {
        public const string AuthenticationScheme = "PayPal";

        public const string DisplayName = "PayPal";

        public const string CallbackPath = "/signin-paypal";

        public const string AuthorizationEndpoint = "https://www.paypal.com/signin/authorize";

        public const string TokenEndpoint = "https://api.paypal.com/v1/oauth2/token";

        public const string UserInformationEndpoint = "https://api.paypal.com/v1/identity/oauth2/userinfo";
    }

    public class PaypalAuthenticationOptions : OAuthOptions
    {
        public PaypalAuthenticationOptions()
        {
            CallbackPath = PaypalAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = PaypalAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = PaypalAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = PaypalAuthenticationDefaults.UserInformationEndpoint;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class PaypalAuthenticationExtensions
    {
        /// <summary>
        /// Registers the framework's plain OAuthHandler, which neither calls the user-information
        /// endpoint nor maps profile data to claims, unlike the package's own PayPal handler.
        /// </summary>
        public static AuthenticationBuilder AddPaypal(this AuthenticationBuilder builder, Action<PaypalAuthenticationOptions> configuration)
        {
            return ProviderRegistration.Add(builder, PaypalAuthenticationDefaults.AuthenticationScheme, PaypalAuthenticationDefaults.DisplayName, configuration);
        }
    }
}
