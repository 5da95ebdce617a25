/*
 * Entity classes that describe a questionnaire and the rows attached to it: its schedule,
 * settings, authors, categories, access roles, branching rules and notification settings.
 * Properties marked NotMapped are not stored in the database. Questionnaire links to its related
 * rows through virtual navigation properties and related rows point back to it by QuestionnaireId.
 * Two methods on Questionnaire carry logic: one cleans the text fields that users enter, and the
 * other checks that the schedule fields are complete.
 */
using Quartz;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class Questionnaire : IStripJs
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public int PageCount { get; set; }
        public string Type { get; set; }
        public DateTime? StartAt { get; set; }
        public int? Interval { get; set; }
        /// <summary>
        /// Uses the Quartz IntervalUnit type. Together with StartAt and Interval it defines the
        /// repeat schedule that IsScheduleCofiguredCorrect checks.
        /// </summary>
        public IntervalUnit? IntervalUnit { get; set; }
        public DateTime? LastStart { get; set; }
        /// <summary>
        /// Not persisted, so it stays null on a loaded entity until code computes and assigns it.
        /// </summary>
        [NotMapped] public DateTime? NextStart { get; set; }
        public string LastUserId { get; set; }
        public string LastUserName { get; set; }
        public DateTime LastUserEditTime { get; set; }
        public DateTime? PublishedDate { get; set; }
        public string LogoFileName { get; set; }
        public int Status { get; set; }
        public int RoleAssigmentMoment { get; set; }
        /// <summary>
        /// Basic settings: whether the number of viewings is limited and to how many, how and when
        /// the results are refreshed, the e-mail template, how test results are shown, and whether
        /// the respondent may go back to a question.
        /// </summary>
        public bool? LimitationViewing { get; set; }
        public int? LimitationCount { get; set; }
        public string RefreshType { get; set; }
        public DateTime? RefreshDate { get; set; }
        public string EmailTemplate { get; set; }
        public string TestResultType { get; set; }
        public bool? IsBackToQuestion { get; set; }
        /// <summary>
        /// The look of the questionnaire's rating questions.
        /// </summary>
        public string Skin { get; set; }
        /// <summary>
        /// Navigation properties are virtual, which lets them be loaded lazily when the data layer
        /// is set up to do so.
        /// </summary>
        public virtual CronJob CronJob { get; set; }
        public virtual List<Question> Questions { get; set; }
        public virtual List<QuestionnaireAuthors> QuestionnaireAuthors { get; set; }
        public virtual List<QuestionnaireCategories> QuestionnaireCategories { get; set; }
        public virtual List<QuestionnaireTags> QuestionnaireTags { get; set; }
        public virtual List<QuestionnaireTimespans> QuestionnaireTimespans { get; set; }
        public virtual List<Respondent> Respondents { get; set; }
        public virtual List<QuestionnaireNameUrl> QuestionnaireNameUrls { get; set; }
        public virtual QuestionnairePresentationSettings QuestionnairePresentationSettings { get; set; }
        public virtual List<TestResultText> TestResultTexts { get; set; }
        public virtual QuestionnaireNotificationSettings QuestionnaireNotificationSettings { get; set; }
        public virtual QuestionnaireRestrictionsSettings QuestionnaireRestrictionsSettings { get; set; }
        public virtual QuestionnaireSecretKey QuestionnaireSecretKey { get; set; }
        public virtual QuestionnaireIsolation QuestionnaireIsolation { get; set; }
        public string Description { get; set; }
        public DateTime CreationDate { get; set; }
        public bool PhoneSignature { get; set; }
        public bool EmailSignature { get; set; }
        public int OrganizationId { get; set; }
        public bool IsOriginal { get; set; }

        #region don`t map

        /// <summary>
        /// Values filled per listing or per respondent view, such as scores, comments and author
        /// names. They are never read from or written to the table.
        /// </summary>
        [NotMapped] public string CategoriesNames { get; set; }
        [NotMapped] public double TotalPoints { get; set; }
        [NotMapped] public string ExpertComment { get; set; }
        [NotMapped] public DateTime ParticipationDate { get; set; }
        [NotMapped] public int RespondentId { get; set; }
        [NotMapped] public bool CanBeContinue { get; set; }
        [NotMapped] public bool IsPublished { get; set; }
        [NotMapped] public string Authors { get; set; }

        #endregion

        /// <summary>
        /// Replaces Description and Title with the output of the StripJs string extension. Other
        /// text fields, such as EmailTemplate or LogoFileName, are left unchanged.
        /// </summary>
        public void StripJs()
        {
            Description = Description.StripJs();
            Title = Title.StripJs();
        }

        /// <summary>
        /// True only when all three parts of the schedule are set. DateTime.MinValue counts as
        /// unset because it is the default of a non-null DateTime. For example, a real StartAt with
        /// Interval 5 and an IntervalUnit gives true, while the same values with Interval 0 or a
        /// null IntervalUnit give false.
        /// </summary>
        public bool IsScheduleCofiguredCorrect()
        {
            return StartAt != null && StartAt != DateTime.MinValue && Interval != null && Interval != 0 && IntervalUnit != null;
        }
    }

    /// <summary>
    /// Join row that grants an Identity role permissions on one questionnaire. The permission flags
    /// are nullable, so each one can be true, false or not given.
    /// </summary>
    public class QuestionnaireAccessRoles
    {
        public int Id { get; set; }
        public Guid QuestionnaireId { get; set; }
        public virtual Questionnaire Questionnaire { get; set; }
        public string IdentityRoleId { get; set; }
        public virtual Microsoft.AspNetCore.Identity.IdentityRole IdentityRole { get; set; }
        /// <summary>
        /// What the role may do with the questionnaire; QuestionnaireEmail, when set, names the
        /// single respondent this access row was made for.
        /// </summary>
        public bool? AllAccess { get; set; }
        public bool? CanEdit { get; set; }
        public bool? CanExport { get; set; }
        public bool? CanViewAnswer { get; set; }
        public bool? CanViewLogs { get; set; }
        public string QuestionnaireEmail { get; set; }
    }

    /// <summary>
    /// Links a user to a questionnaire with an access level. IsCreator marks the user who made it,
    /// separately from AccessLevel.
    /// </summary>
    public class QuestionnaireAuthors
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public Guid QuestionnaireId { get; set; }
        public QuestionnaireAccessLevel AccessLevel { get; set; }
        public bool IsCreator { get; set; }
        public virtual Questionnaire Questionnaire { get; set; }
        public virtual ApplicationUser User { get; set; }
    }

    /// <summary>
    /// Many-to-many join row between a questionnaire and a Category.
    /// </summary>
    public class QuestionnaireCategories
    {
        public int Id { get; set; }
        public int CategoryId { get; set; }
        public Guid QuestionnaireId { get; set; }
        public virtual Questionnaire Questionnaire { get; set; }
        public virtual Category Category { get; set; }
    }

    /// <summary>
    /// One branching rule tied to a question and page. It stores what is compared (an answer id or
    /// a value), the Operation, and a question and a page target, with ActionWhen and ActionThen as
    /// free strings. How these are read is decided by the code that evaluates the rule.
    /// </summary>
    public class QuestionnaireLogic
    {
        public int Id { get; set; }
        public Guid QuestionnaireId { get; set; }
        public Guid QuestionId { get; set; }
        public virtual Question Question { get; set; }
        public int PageId { get; set; }
        public Guid EvaluatedAnswer { get; set; }
        public string EvaluatedValue { get; set; }
        public string Operation { get; set; }
        public Guid QuestionToJump { get; set; }
        public int PageToJump { get; set; }
        public string ActionWhen { get; set; }
        public string ActionThen { get; set; }
        /// <summary>
        /// The only nullable target id here. The other Guid and int fields always hold a value,
        /// even when a rule does not use them.
        /// </summary>
        public Guid? EvaluatedAnswerExtendedQuestionId { get; set; }
    }

    /// <summary>
    /// Settings row keyed by its own Guid and linked to a single Questionnaire. Emails and Phones
    /// are each one string, so any list of recipients is encoded inside that string.
    /// </summary>
    public class QuestionnaireNotificationSettings
    {
        public Guid Id { get; set; }
        public virtual Questionnaire Questionnaire { get; set; }
        public bool SendNotificationsOnEmail { get; set; }
        public string Emails { get; set; }
        public bool SendNotificationsOnPhone { get; set; }
        public string Phones { get; set; }
        public bool SendNotificationsToRespondents { get; set; }
        public string Message { get; set; }
        public string Subject { get; set; }
    }
}
