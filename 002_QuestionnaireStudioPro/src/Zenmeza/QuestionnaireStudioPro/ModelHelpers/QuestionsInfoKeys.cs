namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    /// <summary>
    /// Keys of a spreadsheet question's configuration JSON.
    /// </summary>
    public static class LangKeys
    {
        public const string questionnaires = "questionnaires";
        public const string questions = "questions";
        public const string answers = "answers";
        public const string publicId = "publicId";
    }

    /// <summary>
    /// The page-numbering navigation question: its type and input mask.
    /// </summary>
    public static class QuestionTypeValues
    {
        public const string Navigation = "navigation";
    }

    public static class QuestionInputMaskValues
    {
        public const string NumerationPage = "numeration_page";
    }

    /// <summary>
    /// Where respondents' uploaded answer files are kept, relative to the web root.
    /// </summary>
    public static class QSPDirectory
    {
        public const string QSProFilesRootPath = "Uploads";
        public const string RespondentsAnswerDirectory = "RespondentAnswers";
    }
}
