namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    public static partial class Constants
    {
        /// <summary>
        /// Content types of the files the application sends.
        /// </summary>
        public static partial class MimeTypes
        {
            public static partial class Files
            {
                public const string Zip = "application/zip";
            }
        }
    }
}
