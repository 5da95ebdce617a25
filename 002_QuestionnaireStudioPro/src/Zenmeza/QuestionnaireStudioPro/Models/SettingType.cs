namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// The sections of a questionnaire's settings page, as the {settingType} part of its address;
    /// any other value shows the basic section.
    /// </summary>
    public static class SettingType
    {
        public const string Basic = "basic";
        public const string Presentation = "presentation";
        public const string Restriction = "restriction";
        public const string Access = "access";
        public const string Sharing = "sharing";
        public const string Notification = "notification";
        public const string Embedding = "embedding";
        public const string Integration = "integration";
    }
}
