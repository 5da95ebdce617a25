namespace QuestionnaireStudioPro.Infrastructure.Taxonomy
{
    /// <summary>
    /// Texts of the taxonomy algorithms. No translated texts ship with the application, so a
    /// text is its own name, as a string localizer answers for a missing resource.
    /// </summary>
    public static class Localization
    {
        public static string Strings(string name)
        {
            return name;
        }
    }
}
