namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Keys of entries the controllers keep in the memory cache.
    /// </summary>
    public static class CacheKey
    {
        public const string AppConfiguratuon = "AppConfiguratuon";
    }
}
