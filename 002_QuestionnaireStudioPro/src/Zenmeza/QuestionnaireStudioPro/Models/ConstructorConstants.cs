namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Names of the application settings rows the constructor reads.
    /// </summary>
    public static class SettingNameConst
    {
        public const string CustomBaseUrl = "CustomBaseUrl";
        public const string LocaleSetting = "LocaleSetting";
    }

    /// <summary>
    /// ViewData keys the constructor sets for its views.
    /// </summary>
    public static class ViewDataConst
    {
        public const string AuthorAccessLevel = "AuthorAccessLevel";
    }

    /// <summary>
    /// The id of a created item, as the constructor's JSON actions return it.
    /// </summary>
    public class IdResult<T>
    {
        public IdResult(T id)
        {
            Id = id;
        }

        public T Id { get; }
    }
}
