using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// The option a respondent chose in one row of a matrix question.
    /// </summary>
    public class RespondentMatrixAnswers
    {
        public int Id { get; set; }

        public int RespondentId { get; set; }

        public virtual Respondent Respondent { get; set; }

        public Guid QuestionId { get; set; }

        public virtual Question Question { get; set; }

        public Guid ExtendedQuestionId { get; set; }

        public virtual ExtendedQuestion ExtendedQuestion { get; set; }

        public Guid AnswerOptionId { get; set; }

        public string AnswerValue { get; set; }

        public DateTime Date { get; set; }
    }
}
