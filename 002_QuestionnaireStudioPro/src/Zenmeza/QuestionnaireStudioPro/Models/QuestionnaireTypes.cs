namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Values of Questionnaire.Type. Partial, so each area keeps its own values.
    /// </summary>
    public static partial class QuestionnaireTypes
    {
        /// <summary>
        /// A study (research questionnaire), as opposed to a vote.
        /// </summary>
        public const string Research = "research";
    }
}
