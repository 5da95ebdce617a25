using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class QuestionnaireRestrictionsSettings
    {
        public Guid Id { get; set; }
        public virtual Questionnaire Questionnaire { get; set; }
        public string ConductingTimeSpan { get; set; }
        /// <summary>
        /// A long, so the respondent cap can go past the int range.
        /// </summary>
        public long MaxRespondents { get; set; }
        public bool IsOnlyRegisteredUsers { get; set; }
        public int RetriesCount { get; set; }
        public string ReParticipationProtection { get; set; }
        public string Password { get; set; }
        public bool CapchaEnabled { get; set; }
        /// <summary>
        /// Not stored in the database, so the value is lost when the entity is reloaded.
        /// </summary>
        [NotMapped]
        public bool PhoneSignatureEnabled { get; set; }
        [NotMapped]
        public bool EmailSignatureEnabled { get; set; }
        public int Countdown { get; set; }
        /// <summary>
        /// Limits on passings per day, week and month.
        /// </summary>
        public bool? DailyLimitation { get; set; }
        public int? DailyLimitationCount { get; set; }
        public string DailyLimitationTime { get; set; }
        public bool? WeeklyLimitation { get; set; }
        public int? WeeklyLimitationCount { get; set; }
        public bool? MonthlyLimitation { get; set; }
        public int? MonthlyLimitationCount { get; set; }
        /// <summary>
        /// Limits on submitting: the number of attempts and of blocked periods, with their pauses
        /// and the action taken when a limit is reached.
        /// </summary>
        public bool? SubmittingMaxAttemps { get; set; }
        public int? SubmittingMaxAttempsCount { get; set; }
        public int? SubmittingMaxAttemptsPauseDays { get; set; }
        public int? SubmittingMaxAttemptsPauseHours { get; set; }
        public int? SubmittingMaxAttemptsPauseMinutes { get; set; }
        public bool? SubmittingBlockPeriods { get; set; }
        public int? SubmittingBlockPeriodsCount { get; set; }
        public string SubmittingBlockPeriodsAction { get; set; }
        public int? SubmittingBlockPeriodsPauseDays { get; set; }
        public int? SubmittingBlockPeriodsPauseHours { get; set; }
        public int? SubmittingBlockPeriodsPauseMinutes { get; set; }
        public string SubmissionTime { get; set; }
        /// <summary>
        /// Checks of the answers: duplicates of earlier answers and answers matching patterns,
        /// each with the stage it runs at and the action taken.
        /// </summary>
        public string ResponseDuplicateType { get; set; }
        public string ResponseDuplicateAction { get; set; }
        public string ResponseDuplicateStage { get; set; }
        public bool? ResponseDuplicateAnswer { get; set; }
        public string ResponseDuplicateAnswerPatterns { get; set; }
        public string ResponseCheckStage { get; set; }
        public bool? ResponseCheckAnswer { get; set; }
        public string ResponseCheckAction { get; set; }
        public string ResponseCheckAnswerPatterns { get; set; }
        /// <summary>
        /// Retaking the questionnaire: the action, how many times, and per day, week or month.
        /// </summary>
        public string ResponseRetakingAction { get; set; }
        public int? ResponseRetakingCount { get; set; }
        public bool? ResponseRetakingActionDay { get; set; }
        public bool? ResponseRetakingActionWeek { get; set; }
        public bool? ResponseRetakingActionMonth { get; set; }
        /// <summary>
        /// Limits on attached files: allowed extensions and size, with the action taken.
        /// </summary>
        public bool? AttachmentExtensionLimitation { get; set; }
        public string AttachmentExtensionLimitationAction { get; set; }
        public string AttachmentExtensionLimitationPatterns { get; set; }
        public bool? AttachmentOversizedLimitation { get; set; }
        public string AttachmentOversizedLimitationAction { get; set; }
        /// <summary>
        /// The privacy condition a respondent must accept, and where it is shown.
        /// </summary>
        public bool? PrivacyConditionRequired { get; set; }
        public string PrivacyConditionStage { get; set; }
        public string PrivacyConditionLink { get; set; }
        public string PrivacyConditionLinkDescription { get; set; }
        public string PrivacyConditionHtmlPermanentText { get; set; }
    }
}
