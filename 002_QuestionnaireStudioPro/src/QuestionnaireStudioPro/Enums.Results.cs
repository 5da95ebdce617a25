namespace QuestionnaireStudioPro
{
    public static partial class Enums
    {
        /// <summary>
        /// How a questionnaire is left: through its ending, or rerouted away on disqualification
        /// or when a quota is already full.
        /// </summary>
        public enum TransitionType
        {
            EndingType,
            RerouteDisqualification,
            RerouteQuotaOverage
        }
    }
}
