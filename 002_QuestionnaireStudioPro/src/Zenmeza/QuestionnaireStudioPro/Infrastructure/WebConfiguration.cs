namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Folders under the web root.
    /// </summary>
    public static class WebConfiguration
    {
        /// <summary>
        /// The report files of the users, one folder a user.
        /// </summary>
        public const string ReportsFolder = "/Reports/";
    }
}
