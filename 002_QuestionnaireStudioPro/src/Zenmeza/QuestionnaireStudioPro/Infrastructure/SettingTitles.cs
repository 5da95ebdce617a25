/*
 * Holds the configuration key names read at start-up, grouped by what they set: data protection,
 * the PostgreSQL connection, cookies and the session, the multipart body limit, password rules,
 * the UI culture, security codes and forwarded headers.
 */
namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Keys of the start-up settings in appsettings.json.
    /// </summary>
    public static class SettingTitles
    {
        /// <summary>
        /// Each value is the same text as its constant's name, so renaming a constant in code alone
        /// does not change the key that is looked up in configuration.
        /// </summary>
        public const string DataProtectionEnabled = "DataProtectionEnabled";
        public const string DataProtectionDirectoryPath = "DataProtectionDirectoryPath";
        public const string DatabaseConnectionStringPostgreSql = "DatabaseConnectionStringPostgreSql";
        public const string CookieSecurePolicy = "CookieSecurePolicy";
        public const string CookieDomain = "CookieDomain";
        public const string CookieName = "CookieName";
        public const string SessionCookieName = "SessionCookieName";
        public const string MultipartBodyLengthLimit = "MultipartBodyLengthLimit";
        public const string PasswordRequireDigit = "PasswordRequireDigit";
        public const string PasswordRequireLowercase = "PasswordRequireLowercase";
        public const string PasswordRequireUppercase = "PasswordRequireUppercase";
        public const string PasswordRequireNonAlphanumeric = "PasswordRequireNonAlphanumeric";
        public const string PasswordRequiredLength = "PasswordRequiredLength";
        public const string UICulture = "UICulture";
        public const string SecurityCodeGeneratorOptions = "SecurityCodeGeneratorOptions";
        public const string SecurityCodeLength = "SecurityCodeLength";
        public const string Smsc = "Smsc";
        public const string ForwardedHeaders = "ForwardedHeaders";
        public const string ForwardedHeadersForwardLimit = "ForwardedHeadersForwardLimit";
        public const string ForwardedHeadersKnownProxies = "ForwardedHeadersKnownProxies";
    }
}
