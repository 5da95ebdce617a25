namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    public static partial class Constants
    {
        /// <summary>
        /// The folder, beside the program, that holds the SQL scripts the analytics run.
        /// </summary>
        public const string AppDataPath = "App_Data";

        /// <summary>
        /// The shared localization resource set of the analytics pages.
        /// </summary>
        public const string RESOURCES_FILE_NAME = "SharedResources";

        /// <summary>
        /// Localization keys of the names shown for a guest, a report with no questionnaire or no
        /// author, and an author who is no longer known.
        /// </summary>
        public const string ANONYMOUS_USER_NAME = "Anonymous";
        public const string FORM_NOT_SET = "-";
        public const string FORM_AUTHOR_NOT_SET = "Author not set";
        public const string FORM_UNKNOWN = "Unknown";

        /// <summary>
        /// The Questionnaire.Type of a demand analysis; any other type is a product.
        /// </summary>
        public const string DEMAND_ANALYSIS_KEY = "demand";

        /// <summary>
        /// Matches one HTML tag.
        /// </summary>
        public const string REGEX_CLEAR_HTML_CONTENT = "<.*?>";
    }
}
