namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Values of Questionnaire.Type that the preview tells apart; the stored types are lower case.
    /// </summary>
    public static class QType
    {
        public const string TEST = "test";
    }
}
