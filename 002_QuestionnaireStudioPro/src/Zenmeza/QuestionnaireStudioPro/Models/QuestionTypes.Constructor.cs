/*
 * Adds the question type names the constructor compares to the partial QuestionTypes class.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public static partial class QuestionTypes
    {
        public const string Payment = "Payment";
        public const string Scale = "ScaleRQ";
        public const string ScaleVertical = "ScaleVertical";
        public const string Slider = "TwoSlideScaleRQ";
        public const string DateTime = "DateRQ";
        public const string Time = "Time";
        public const string DaData = "DaDataAddressInput";
        public const string Spreadsheet = "Spreadsheet";
        /// <summary>
        /// Holds the same value as file_upload, so either name matches a stored file upload
        /// question.
        /// </summary>
        public const string File = "FileRQ";
        public const string Points = "Points";
        public const string AdditionalPoints = "AdditionalPoints";
        public const string Rating = "Rating";
    }
}
