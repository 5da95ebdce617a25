namespace Zenmeza.QuestionnaireStudioPro.Resources
{
    /// <summary>
    /// Names of the shared localization resource sets; each member gives its own name, which is
    /// the resource key the localizers look up.
    /// </summary>
    public static class CommonResources
    {
        public static string Analitics => nameof(Analitics);
    }
}
