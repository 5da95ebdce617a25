namespace QuestionnaireStudioPro
{
    /// <summary>
    /// Value sets shared by the services and controllers. The class is partial so that each area
    /// keeps its own sets next to its code.
    /// </summary>
    public static partial class Enums
    {
        /// <summary>
        /// The values of Questionnaire.Status, an int column.
        /// </summary>
        public static class QuestionnaireStatusEnum
        {
            public const int Draft = Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireStatus.Draft;
            public const int Active = Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireStatus.Active;
        }
    }
}
