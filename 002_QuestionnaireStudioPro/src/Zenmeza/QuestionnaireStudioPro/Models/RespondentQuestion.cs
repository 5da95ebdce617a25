using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// The position of a question for one respondent, and whether it was shown.
    /// </summary>
    public class RespondentQuestion
    {
        public int Id { get; set; }

        public int RespondentId { get; set; }

        public virtual Respondent Respondent { get; set; }

        public Guid QuestionId { get; set; }

        public virtual Question Question { get; set; }

        public int Position { get; set; }

        public bool QuestionWasShown { get; set; }

        /// <summary>
        /// The questionnaire passed, the question's place in this respondent's shuffled order, and
        /// its number in the passing.
        /// </summary>
        public Guid? QuestionnaireId { get; set; }

        public byte? RandomOrder { get; set; }

        public int? Sid { get; set; }
    }
}
