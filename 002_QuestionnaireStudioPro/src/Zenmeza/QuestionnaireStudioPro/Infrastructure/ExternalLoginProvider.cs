/*
 * Holds two sets of constant strings: the external login provider names and two keys for entries
 * in HttpContext.Items.
 */
namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// External login providers; each name prefixes the provider's IsActive, Id and Secret settings.
    /// </summary>
    public static class ExternalLoginProvider
    {
        /// <summary>
        /// These fifteen names match the fifteen IsActive, Id and Secret triples in Constants, case
        /// included, so a change here needs the three values of that provider changed to match.
        /// </summary>
        public const string Facebook = "Facebook";
        public const string Google = "Google";
        public const string Microsoft = "Microsoft";
        public const string Yandex = "Yandex";
        public const string Instagram = "Instagram";
        public const string Vkontakte = "Vkontakte";
        public const string Odnoklassniki = "Odnoklassniki";
        public const string Github = "Github";
        public const string Reddit = "Reddit";
        public const string Yahoo = "Yahoo";
        public const string Vimeo = "Vimeo";
        public const string PayPal = "PayPal";
        public const string Amazon = "Amazon";
        public const string Dropbox = "Dropbox";
        public const string Linkedin = "Linkedin";
    }

    /// <summary>
    /// Keys of HttpContext.Items.
    /// </summary>
    public static class ItemTypes
    {
        /// <summary>
        /// Two separate keys, so a request can hold both paths at once.
        /// </summary>
        public const string OriginalPath = "OriginalPath";
        public const string CurrentPath = "CurrentPath";
    }
}
