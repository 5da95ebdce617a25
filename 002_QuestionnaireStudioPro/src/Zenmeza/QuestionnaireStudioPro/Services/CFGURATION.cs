namespace Zenmeza.QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Answers of the SMS service that tell why a request failed, in place of a result.
    /// </summary>
    public static class CFGURATION
    {
        public const string UNDEFINED = "UNDEFINED";
        public const string SERVICE_NOT_AVAILABLE = "SERVICE_NOT_AVAILABLE";
        public const string INVALID_LOGIN_OR_PASSWORD = "INVALID_LOGIN_OR_PASSWORD";
    }
}
