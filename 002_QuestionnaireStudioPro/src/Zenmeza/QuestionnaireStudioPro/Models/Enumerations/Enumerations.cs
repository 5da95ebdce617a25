/*
 * Groups fixed values of questionnaire columns under nested classes, so callers compare stored
 * strings through names.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.Enumerations
{
    public static class Enumerations
    {
        /// <summary>
        /// Values of QuestionnaireRestrictionsSettings.ConductingTimeSpan.
        /// </summary>
        public static class TIMESPANSCHEDULEENUM
        {
            /// <summary>
            /// Bound to ConductingTimeSpan.Undefined rather than its own literal, so both names
            /// always match the same stored value.
            /// </summary>
            public const string WITHOUT_LIMITATIONS = ConductingTimeSpan.Undefined;
        }

        /// <summary>
        /// Values of Questionnaire.Type.
        /// </summary>
        public static class QUESTIONNAIREENUMTYPE
        {
            public const string INTERVIEW = "interview";
        }
    }
}
