/*
 * Defines the fixed string names of the authorization types, each exposed as a read-only static
 * property so callers compare against one shared value.
 */
namespace QuestionnaireStudioPro.Infrastructure.License
{
    public static class AuthorizationTypes
    {
        public static string UserAccounts { get; } = "UserAccounts";
        public static string Services { get; } = "Services";
        public static string Callback { get; } = "Callback";
        public static string SMS { get; } = "SMS";
        public static string Email { get; } = "Email";
        public static string ActiveDirectory { get; } = "ActiveDirectory";
    }
}
