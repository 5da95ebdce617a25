namespace Zenmeza.QuestionnaireStudioPro.Admin.Models
{
    /// <summary>
    /// Names the administration pages share with the layout.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The ViewData key of the page title the layout shows.
        /// </summary>
        public const string TitleParameterName = "Title";
    }
}
