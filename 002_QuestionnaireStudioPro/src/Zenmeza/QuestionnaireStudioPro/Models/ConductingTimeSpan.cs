namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Values of QuestionnaireRestrictionsSettings.ConductingTimeSpan, as QuestionnaireTimespansDataManager
    /// writes them: no time windows, or one or more windows.
    /// </summary>
    public static class ConductingTimeSpan
    {
        public const string Undefined = "Без ограничений";

        public const string Timespan = "Много анкет";
    }
}
