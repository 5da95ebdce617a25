/*
 * Models one row of a matrix or extended question. It points back to its parent Question by
 * ParentQuestionId and holds its answer options and the respondents' answers given to that row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A sub-question (a row) of a matrix or extended question.
    /// </summary>
    public class ExtendedQuestion
    {
        public Guid Id { get; set; }

        public Guid ParentQuestionId { get; set; }

        public virtual Question ParentQuestion { get; set; }

        public string Type { get; set; }

        public string Text { get; set; }

        public string InputType { get; set; }

        public string InputMask { get; set; }

        public string FileExtensions { get; set; }

        public string MaxFileSize { get; set; }

        /// <summary>
        /// Orders the row among its parent's rows.
        /// </summary>
        public int OrderId { get; set; }

        /// <summary>
        /// Not a column. It returns Text exactly as stored.
        /// </summary>
        [NotMapped]
        public string RawText => Text;

        public virtual List<ExtendedAnswerOption> ExtendedAnswerOptions { get; set; }

        public virtual List<RespondentMatrixAnswers> RespondentMatrixAnswers { get; set; }

        public virtual List<RespondentExtendedAnswer> RespondentExtendedAnswer { get; set; }
    }
}
