namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Folders under the web root where the reports keep their files.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// The files of the users, one folder a user.
        /// </summary>
        public const string FILES_FOLDER = "files";

        /// <summary>
        /// The preview images of a user's reports, inside the user's folder.
        /// </summary>
        public const string MATERIALS_FOLDER = "materials";
    }
}
