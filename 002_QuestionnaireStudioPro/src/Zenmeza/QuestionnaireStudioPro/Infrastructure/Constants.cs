namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Names shared across the application. The class is partial so that each area keeps its own
    /// names next to its code.
    /// </summary>
    public static partial class Constants
    {
        public const string AdminRole = UserRolesKeys.ROLE_ADMINISTRATOR;

        /// <summary>
        /// Folders under the web root.
        /// </summary>
        public static class Folders
        {
            public const string Separator = "/";
            public const string AppBody = "AppBody";
            public const string CustomPages = "CustomPages";
            public const string DomainImages = "DomainImages";
            public const string AppLogsQuestionnaire = "AppLogs/Questionnaire";
            public const string AppLogs = "AppLogs";
            public const string AppFiles = "AppFiles";
            public const string AppImages = "AppImages";
            public const string AppBackupsManual = "AppBackups/Manual";
            public const string AppBackups = "AppBackups";
            public const string UploadedFiles = "UploadedFiles";
            public const string Temp = "Temp";
            public const string QuestionnaireFiles = "QuestionnaireFiles";
            public const string QuestionnaireExports = "QuestionnaireExports";
            public const string Content = "Content";
            public const string Uploads = "Uploads";
        }
    }
}
