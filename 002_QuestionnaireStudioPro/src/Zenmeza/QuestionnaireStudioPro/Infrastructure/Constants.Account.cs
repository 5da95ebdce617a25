namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    public static partial class Constants
    {
        /// <summary>
        /// Names of the SMS service rows in ApplicationSettings; the sign-in reads the same rows.
        /// </summary>
        public const string SMSCLogin = "smscLogin";
        public const string SMSCPassword = "smscPassword";
        public const string SMSCSenderId = "smscSenderId";
        public const string SMSCSecret = "smscSecret";
        public const string SMSCHost = "smscHost";
    }
}
