namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Values of Questionnaire.Type with their own handling; the stored types are lower case.
    /// A matrix questionnaire opens the matrix constructor, a folder has no logic to copy.
    /// </summary>
    public static class QuestionnaireType
    {
        public const string Matrix = "matrix";
        public const string Folder = "folder";
    }
}
