using System;
using System.ComponentModel.DataAnnotations;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Presentation options for one questionnaire. It holds its own Guid key and a navigation back
    /// to the questionnaire, but no foreign key property, so Entity Framework Core has to infer the
    /// link from configuration.
    /// </summary>
    public class QuestionnairePresentationSettings
    {
        public Guid Id { get; set; }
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
        /// <summary>
        /// Plain double with no range check here, so any value is stored as given.
        /// </summary>
        public double WatermarkOpacity { get; set; }
        public bool AllowSharing { get; set; }
        public bool AllowCommenting { get; set; }
        public bool AllowIndexing { get; set; }
        public string Google_code { get; set; }
        public string Yandex_code { get; set; }
        /// <summary>
        /// Nullable: null means no final page setting was chosen, which is kept distinct from zero.
        /// </summary>
        public int? FinalPageSetting { get; set; }
        /// <summary>
        /// Null means no time limit was set; a TimeSpan of zero is a different stored value.
        /// </summary>
        public TimeSpan? QuestionnaireTime { get; set; }
        public bool IsShowPageCount { get; set; }
    }
}
