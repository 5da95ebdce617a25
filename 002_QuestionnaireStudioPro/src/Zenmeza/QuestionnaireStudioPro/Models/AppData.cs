namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Role names the questionnaire pages check besides the questionnaire's own access levels.
    /// </summary>
    public static class AppData
    {
        /// <summary>
        /// Opens every questionnaire's settings to its members.
        /// </summary>
        public const string Role_RespondentsManager = "RespondentsManager";
    }
}
