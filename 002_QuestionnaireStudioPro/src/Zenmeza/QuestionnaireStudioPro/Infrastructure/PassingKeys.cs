namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Names in the answer forms the passing page posts: a question field is named
    /// "questionId:answer kind:answer id[:flag]".
    /// </summary>
    public static class PQKeys
    {
        public const string RespondentId = "respondentId";
        public const string IsVerification = "isVerification";
        public const char KeyValueSeparatorArrayJoin = ':';
        public const char KeyValueSeparatorChar = ':';
        public const char TableOptionSeparatorChar = ',';
        public const string ObjectIdSeparator = ":";
        public const string QuestionResetAnswer = "reset";
        public const string OpenAnswer = "OpenAnswer";
        public const string SingleAnswer = "SingleAnswer";
        public const string SingleAnswerList = "SingleAnswerList";
        public const string MultipleAnswer = "MultipleAnswer";
        public const string MultipleAnswerList = "MultipleAnswerList";
        public const string CalculatedAnswer = "CalculatedAnswer";
        public const string TableAnswer = "TableAnswer";
        public const string StaticFiles = "resources";
        public const string AnswersFolder = "answers";
    }

    /// <summary>
    /// Form field names that are not questions, and where uploaded answer files are kept under the
    /// web root (AnswerFilesController serves them from there).
    /// </summary>
    public static class QuestionTypeProperty
    {
        public const string SINGLE_CHOICE = "SingleChoice";
        public const string MULTIPLE_CHOICE = "MultipleChoice";
        public const string TEXT_BLOCK = "TextBlock";
        public const string CONTACT_DETAILS = "ContactDetails";
        public const string NUMERIC = "Numeric";
        public const string STORE_UPLOAD_FOLDER_NAME = PQKeys.AnswersFolder;
    }

    public static class StringHelper
    {
        public const string StoreUploadPath = PQKeys.StaticFiles;
    }

    /// <summary>
    /// Answers of the sequential answering call.
    /// </summary>
    public static class Locals
    {
        public const string Data_error = "Data error";
        public const string Review_is_not_available_expired = "Review is not available: the time has expired";
        public const string Answering_success = "Answering success";
    }

    public static class ApplicationConstants
    {
        public const string DEFAULT_ENGLISH_LANGUAGE_SHORTCUT = "en";
        public const string DEFAULT_UKRAINIAN_LANGUAGE_SHORTCUT = "uk";
        public const string FIRST_SECOND_OPTION_TABLE_SEPERATOR = PQKeys.ObjectIdSeparator;
    }

    /// <summary>
    /// Word endings after a number of points.
    /// </summary>
    public static class Litterals
    {
        public const string Point = " point";
        public const string Points = " points";
        public const string PointsSh = " points";
        public const string PointShBalls = " points";
    }
}
