using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using HtmlAgilityPack;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A question on a questionnaire page; which of the many settings apply depends on Type.
    /// </summary>
    public class Question : IStripJs
    {
        /// <summary>
        /// Question kinds the expert review scores (checkbox text, radio button, map, automatic
        /// number, mapping table).
        /// </summary>
        public const string QuestionTypeCheckbox = "Checkbox";
        public const string QuestionTypeRadiobutton = "Radiobutton";
        public const string QuestionTypeMap = "Map";
        public const string QuestionTypeAutomaticNumber = "AutomaticNumber";
        public const string QuestionTypeMappingTable = "MappingTable";

        /// <summary>
        /// Starts with an empty option list so options can be added to a new question without a
        /// null check.
        /// </summary>
        public Question()
        {
            AnswerOptions = new List<AnswerOption>();
        }

        public Guid Id { get; set; }

        public int PageId { get; set; }

        public string Type { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// Computed on each read and not stored, since it is derived from Text.
        /// </summary>
        [NotMapped]
        public String RawText
        {
            get
            {
                // Null or empty Text yields an empty string rather than null.
                if (string.IsNullOrEmpty(Text))
                {
                    return "";
                }
                // Parses Text as HTML and returns only its text content, so the tags are dropped.
                HtmlDocument doc = new HtmlDocument();
                doc.LoadHtml(Text);
                return doc.DocumentNode.InnerText;

            }
        }

        public int OrderId { get; set; }

        public bool IsRequired { get; set; }

        /// <summary>
        /// The column name of the question in report queries, made from its order, e.g. q5.
        /// </summary>
        [NotMapped]
        public string SqlFieldName => $"q{OrderId}";

        /// <summary>
        /// The kind of answer the question takes (its stored type name).
        /// </summary>
        [NotMapped]
        public string ResponseType => Type;

        /// <summary>
        /// A text block: it divides the page and takes no answer.
        /// </summary>
        [NotMapped]
        public bool SectionBreak => Type == global::QuestionnaireStudioPro.Infrastructure.License.QuestionnaireQuestionTypes.Textblock;

        public Guid QuestionnaireId { get; set; }

        public virtual Questionnaire Questionnaire { get; set; }

        public bool AnswersRandomOrder { get; set; }

        public int MaxCheckedCount { get; set; }

        public int MinCheckedCount { get; set; }

        public bool AllowUserOption { get; set; }

        public bool IsAnswerCorrectnessUndefined { get; set; }

        public bool IsAnswerRequired { get; set; }

        public float ScaleMin { get; set; }

        public float ScaleMax { get; set; }

        public float ScaleStep { get; set; }

        public float RightAnswer { get; set; }

        public string ScaleMinText { get; set; }

        public string ScaleMaxText { get; set; }

        public string FileExtensions { get; set; }

        public string MaxFileSize { get; set; }

        public int Weight { get; set; }

        public string OpenWrongMessage { get; set; }

        public string InputMask { get; set; }

        public string InputType { get; set; }

        public string DaDataInputType { get; set; }

        public int From { get; set; }

        public int To { get; set; }

        public string MinDate { get; set; }

        public string MaxDate { get; set; }

        public string MinDateScale { get; set; }

        public string MaxDateScale { get; set; }

        public string SpreadsheetConfigurationJson { get; set; }

        public string SpreadsheetAnaliticsCells { get; set; }

        /// <summary>
        /// New questions default to a 250 by 50 spreadsheet grid unless set otherwise.
        /// </summary>
        public int SpreadsheetRowsCount { get; set; } = 250;
        public int SpreadsheetColumnsCount { get; set; } = 50;

        public string Skin { get; set; }

        public bool ManualExpertise { get; set; }

        /// <summary>
        /// Passing settings read by the question data for the page: whether the options are
        /// shuffled, which questions are shown (all, viewed or not yet viewed) and whether this one
        /// is bookmarked, the checked-option limits, and whether options are hidden while the
        /// listed text boxes are empty.
        /// </summary>
        public bool? Randomization { get; set; }

        public string QuestionViewMode { get; set; }

        public bool? Bookmarked { get; set; }

        public int? MinChecked { get; set; }

        public int? MaxChecked { get; set; }

        public bool? Hide_Answer_Option_When_Textbox_Empty { get; set; }

        public string Hide_Answer_Option_When_Textbox_Empty_Ids { get; set; }

        /// <summary>
        /// The question's position in one respondent's passing; set while the passing is built.
        /// </summary>
        [NotMapped]
        public int RespondentQuestionSid { get; set; }

        public virtual List<MatrixQuestion> MatrixQuestions { get; set; }

        public virtual List<RespondentSpreadsheetAnswer> RespondentSpreadsheetAnswers { get; set; }

        public virtual List<AnswerOption> AnswerOptions { get; set; }

        public virtual List<QuestionnaireLogic> QuestionnaireLogics { get; set; }

        public virtual List<ExtendedQuestion> ExtendedQuestions { get; set; }

        public virtual List<QuestionFile> QuestionFiles { get; set; }

        public virtual List<RespondentAnswers> RespondentAnswers { get; set; }

        public virtual List<RespondentMatrixAnswers> RespondentMatrixAnswers { get; set; }

        public virtual List<RespondentQuestion> RespondentQuestions { get; set; }

        /// <summary>
        /// Only these four fields hold user-entered markup that is cleaned; the other string
        /// settings are left as entered.
        /// </summary>
        public void StripJs()
        {
            Text = Text.StripJs();
            ScaleMaxText = ScaleMaxText.StripJs();
            ScaleMinText = ScaleMinText.StripJs();
            OpenWrongMessage = OpenWrongMessage.StripJs();
        }
    }
}
