namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Local addresses the pages send the user back to: the error page with its status code.
    /// </summary>
    public static class Routes
    {
        public const string GO_BACK_FORM_NOT_FOUND = "/Home/Error/404";
        public const string GO_BACK_ERROR_403 = "/Home/Error/403";
    }
}
