namespace Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels
{
    /// <summary>
    /// Names of the ApplicationSettings rows (and configuration keys) the registration reads.
    /// </summary>
    public static class SettingName
    {
        public const string IsVerifyUserByPhoneTel = "IsVerifyUserByPhoneTel";
        public const string IsTelephoneConfirm = "IsTelephoneConfirm";
        public const string SecretKeyToPassPhoneAndPasswordToUnlockPage = "SecretKeyToPassPhoneAndPasswordToUnlockPage";
        public const string PhoneProvider = "PhoneProvider";
        public const string SMS_API = "SMS_API";
    }

    public static class SettingConstants
    {
        public const string COMPANY_LOGO_URL = "CompanyLogoUrl";
    }

    /// <summary>
    /// Patterns the account forms check values against.
    /// </summary>
    public static class RegularExpressions
    {
        /// <summary>
        /// Characters that may stand in a web page address without escaping; a user name must
        /// consist of them, since it is part of the user's page addresses.
        /// </summary>
        public const string WebPageUrl = @"^[A-Za-z0-9\-._~@+]+$";
    }

    /// <summary>
    /// Sender names of the account e-mails.
    /// </summary>
    public static class Subjects
    {
        public const string CODE = "Security code";
        public const string REGISTER_CONFIRMATION = "Registration confirmation ";
    }

    public static class ActionNames
    {
        public const string ACCOUNT_CONTROLLER = "Account";
    }

    public static class ErrorMessageConstants
    {
        /// <summary>
        /// The view shown when the sign-in waiting for its second factor is gone.
        /// </summary>
        public const string CODE_SESSION_EXPIRED = "SessionExpired";
    }
}
