/*
 * Declares two field-only containers that each gather a questionnaire's records into one object.
 * Those records include folders, reports, files, settings, questions, answer options, logic, tags
 * and secret keys. Both types are sealed and have no behavior. Their public fields stay null until
 * something assigns them, so a reader must expect null for any member that was not filled.
 */
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Holds 25 fields. The questionnaire itself and its restriction, presentation, notification
    /// and author records are single objects, and every other member is a list. It also carries
    /// categories, question intervals, respondents and four kinds of respondent answer records:
    /// answers, extended answers, extended records and matrix answers.
    /// </summary>
    public sealed class AllArrays
    {
        public List<Zenmeza.QuestionnaireStudioPro.Models.Report> Report;
        public List<Zenmeza.QuestionnaireStudioPro.Models.Folder> Folder;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionFile> QuestionFile;
        /// <summary>
        /// A single object here, while AllArrays_old keeps a list under the same name.
        /// </summary>
        public Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireRestrictionsSettings Restiction_Settings;
        public Zenmeza.QuestionnaireStudioPro.Models.Questionnaire Questionnaire;
        public Zenmeza.QuestionnaireStudioPro.Models.QuestionnairePresentationSettings presentation_settings;
        public Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireNotificationSettings notification_settings;
        public Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireAuthors authors;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireLogic> logic;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireCategories> categories;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireTags> tags;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireTimespans> timespan;
        public List<Zenmeza.QuestionnaireStudioPro.Models.TestResultText> testResText;
        public List<Zenmeza.QuestionnaireStudioPro.Models.Question> question;
        public List<Zenmeza.QuestionnaireStudioPro.Models.AnswerOption> answer_option;
        public List<Zenmeza.QuestionnaireStudioPro.Models.AnswerOptionFile> answer_option_file;
        public List<Zenmeza.QuestionnaireStudioPro.Models.ExtendedAnswerOption> Extended_Answer_Option;
        public List<Zenmeza.QuestionnaireStudioPro.Models.ExtendedQuestion> extended_question;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireSecretKey> secret_key;
        /// <summary>
        /// The only field typed from QuestionnaireStudioPro.Models rather than
        /// Zenmeza.QuestionnaireStudioPro.Models. Both namespaces are imported, so full
        /// qualification keeps them apart.
        /// </summary>
        public List<QuestionnaireStudioPro.Models.RandomIntervalQuestions> Intervals;
        public List<Zenmeza.QuestionnaireStudioPro.Models.Respondent> respondents;
        public List<Zenmeza.QuestionnaireStudioPro.Models.RespondentAnswers> RespondentAnswers;
        public List<Zenmeza.QuestionnaireStudioPro.Models.RespondentExtendedAnswer> RespondentExtendedAnswers;
        public List<Zenmeza.QuestionnaireStudioPro.Models.RespondentExtendedRecord> RespondentExtendedRecords;
        public List<Zenmeza.QuestionnaireStudioPro.Models.RespondentMatrixAnswers> RespondentMatrixAnswers;
    }

    /// <summary>
    /// Holds 18 fields, each of them a list, including Questionnaire and the settings and author
    /// members that AllArrays keeps as single objects. It has no categories, intervals or
    /// respondent data.
    /// </summary>
    public sealed class AllArrays_old
    {
        public List<Zenmeza.QuestionnaireStudioPro.Models.Report> Report;
        public List<Zenmeza.QuestionnaireStudioPro.Models.Folder> Folder;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionFile> QuestionFile;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireRestrictionsSettings> Restiction_Settings;
        public List<Zenmeza.QuestionnaireStudioPro.Models.Questionnaire> Questionnaire;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnairePresentationSettings> presentation_settings;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireNotificationSettings> notification_settings;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireAuthors> authors;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireLogic> logic;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireTags> tags;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireTimespans> timespan;
        public List<Zenmeza.QuestionnaireStudioPro.Models.TestResultText> testResText;
        public List<Zenmeza.QuestionnaireStudioPro.Models.Question> question;
        public List<Zenmeza.QuestionnaireStudioPro.Models.AnswerOption> answer_option;
        public List<Zenmeza.QuestionnaireStudioPro.Models.AnswerOptionFile> answer_option_file;
        public List<Zenmeza.QuestionnaireStudioPro.Models.ExtendedAnswerOption> Extended_Answer_Option;
        public List<Zenmeza.QuestionnaireStudioPro.Models.ExtendedQuestion> extended_question;
        public List<Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireSecretKey> secret_key;
    }
}
