namespace QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Folders inside an exported questionnaire archive (and the user's import folder), one per
    /// kind of file.
    /// </summary>
    public static class QuestionnaireFiles
    {
        public const string BackgroundImages = "BackgroundImages";
        public const string Files = "Files";
        public const string Answers = "Answers";
        public const string Reports = "Reports";
        public const string Questions = "Questions";
    }

    /// <summary>
    /// Folders under the web root that hold uploaded files.
    /// </summary>
    public static class UploadedFilesFolder
    {
        public const string Uploads = "Uploads";
        public const string Files = "Files";
        public const string Images = "Images";
        public const string Watermark = "Watermark";
    }
}
