namespace Zenmeza.QuestionnaireStudioPro.Data
{
    /// <summary>
    /// Prefix of the settings that ApplicationDbContextFactory reads: the "YII2_CONFIG" section of
    /// appsettings.json (or YII2_CONFIG__ environment variables).
    /// </summary>
    public static class je
    {
        public const string YII2_CONFIG = "YII2_CONFIG:";
    }
}
