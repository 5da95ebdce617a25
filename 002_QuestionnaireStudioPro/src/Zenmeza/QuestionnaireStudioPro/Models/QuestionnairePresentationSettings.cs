/*
 * Holds one questionnaire's display options as plain get/set properties. They cover question order
 * and navigation buttons, the texts for the start, disqualification, final and result pages, and
 * what happens on finish. They also cover skin and culture, sale and advertising flags,
 * background, logo and watermark images, sharing and search codes, and time and refresh settings.
 * The class enforces no rule among these values and has no methods.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class QuestionnairePresentationSettings
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Virtual reference back to the owning questionnaire; no separate foreign-key property is
        /// declared here, only this link and the settings' own Id.
        /// </summary>
        public virtual Questionnaire Questionnaire { get; set; }
        public string ViewMode { get; set; }
        public int RandomOrderOfQuestions { get; set; }
        public bool BackButtonEnabled { get; set; }
        public bool SkipButtonEnabled { get; set; }
        public bool ShowQuestionsNumber { get; set; }
        public bool ShowMessagesAndCorrectness { get; set; }
        public bool ShowRespondentsCount { get; set; }
        public bool ShowQuestionsCount { get; set; }
        public string StartText { get; set; }
        public string DisqualificationText { get; set; }
        public string FinalText { get; set; }
        public string TestResultText { get; set; }
        public bool IsConditionalTestResultTextsEnabled { get; set; }
        public bool ShowTotalResultOnFinish { get; set; }
        public bool ShowAnswersOnFinish { get; set; }
        public string RedirectToLinkOnFinish { get; set; }
        public string RedirectToReportOnFinish { get; set; }
        public bool ShowRelatedQuestionnaires { get; set; }
        public int AccessToResult { get; set; }
        public bool OfferToUsers { get; set; }
        public string Skin { get; set; }
        public string QuestionnaireCulture { get; set; }
        public bool AllowToBuy { get; set; }
        public string Cost { get; set; }
        public string RebillAnchore { get; set; }
        public bool DisableAdds { get; set; }
        public string BackgroundImgFileName { get; set; }
        public string WatermarkImgFileName { get; set; }
        public double WatermarkOpacity { get; set; }
        public bool AllowSharing { get; set; }
        public bool AllowCommenting { get; set; }
        public bool AllowIndexing { get; set; }
        public string Google_code { get; set; }
        public string Yandex_code { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from every numbered setting, zero included.
        /// </summary>
        public int? FinalPageSetting { get; set; }
        /// <summary>
        /// Nullable; null means no time is set, while a span such as 00:30:00 holds thirty minutes.
        /// </summary>
        public TimeSpan? QuestionnaireTime { get; set; }
        public bool IsShowPageCount { get; set; }
        /// <summary>
        /// How often test results are refreshed, also kept in hours.
        /// </summary>
        public TimeSpan? TestResultRefreshPeriod { get; set; }
        /// <summary>
        /// The interval has a TimeSpan and an hours field, as the period does, and nothing here
        /// converts one into the other. A span of 1 day 12 hours and an hours value of 36 must be
        /// written together.
        /// </summary>
        public TimeSpan? TestResultRefreshInterval { get; set; }
        public double? TestResultRefreshPeriodInHours { get; set; }
        public double? TestResultRefreshIntervalInHours { get; set; }
        /// <summary>
        /// Logo and watermark as the display settings page sends them: an uploaded picture (a data
        /// URL, emptied once saved), the saved file's name and how it was chosen.
        /// </summary>
        public string LogoPreview { get; set; }
        public string LogoLink { get; set; }
        public string ImageUploadType { get; set; }
        public string WatermarkImage { get; set; }
        public string WatermarkImageUpload { get; set; }
        public string WatermarkLink { get; set; }
        /// <summary>
        /// Whether the respondents' actions are logged; follows the access role's CanViewLogs.
        /// </summary>
        public bool? LogActions { get; set; }
    }
}
