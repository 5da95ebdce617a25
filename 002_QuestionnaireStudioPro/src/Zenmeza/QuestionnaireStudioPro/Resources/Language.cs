namespace Zenmeza.QuestionnaireStudioPro.Resources
{
    /// <summary>
    /// Resource base names and keys of the passing pages' texts. Without a resource file for a key
    /// the localizer shows the key itself.
    /// </summary>
    public static class Language
    {
        public const string Controller_Home = "HomeController";

        public const string OpenClosedOn = "OpenClosedOn";

        public const string OpenOnClosedOn = "OpenOnClosedOn";

        public const string Global_Value_0 = "0";
    }

    /// <summary>
    /// Keys of the messages a refused request shows.
    /// </summary>
    public static class MessageCode
    {
        public const string Error_9999 = "Error_9999";
    }
}
