/*
 * Flat bag of settings for a questionnaire preview page with no logic of its own, so every value
 * is exactly what the builder assigned. Ids and the file size are strings, while counts, status
 * and countdown are ints, so callers convert before assigning. The boolean flags default to false
 * and the counts to zero when left unset.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.PreviewViewModels
{
    public class PreviewViewModel
    {
        public string QuestionnaireTitle { get; set; }
        public string QuestionnaireType { get; set; }
        public string QuestionnaireId { get; set; }
        public string Skin { get; set; }
        public int Status { get; set; }
        public string ViewMode { get; set; }
        public bool IsQuestionLogic { get; set; }
        public bool IsPageLogic { get; set; }
        public bool EnableBackButton { get; set; }
        public bool EnableSkipButton { get; set; }
        public bool ShowAnswersWithMessages { get; set; }
        public int PageCount { get; set; }
        public bool ShowOrderId { get; set; }
        public bool ShowRespondentsCount { get; set; }
        public bool ShowQuestionsCount { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Held as text rather than a number, so any parsing or size comparison falls to whoever
        /// reads it.
        /// </summary>
        public string MaxFileSize { get; set; }

        public int QuestionCount { get; set; }
        /// <summary>
        /// IsCountdown and Countdown are independent setters; nothing here keeps a countdown value
        /// in step with the flag.
        /// </summary>
        public bool IsCountdown { get; set; }
        public int Countdown { get; set; }
        public bool PhoneSignatureEnabled { get; set; }
        public bool EmailSignatureEnabled { get; set; }
        public string BackgroundImageFileName { get; set; }
    }
}
