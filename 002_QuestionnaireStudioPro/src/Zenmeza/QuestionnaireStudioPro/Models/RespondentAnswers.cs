/*
 * One answer given by a respondent to a question. It is linked through RespondentId and QuestionId
 * and stores the chosen answer id, its value, any free-text answer, a date and the points scored.
 * NotMapped fields carry a count, the question text and type, and a drop-down value, which other
 * code fills in for display.
 */
#region

using System;
using System.ComponentModel.DataAnnotations.Schema;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

#endregion

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class RespondentAnswers : IStripJs
    {
        public int Id { get; set; }

        public int RespondentId { get; set; }

        public virtual Respondent Respondent { get; set; }

        public Guid QuestionId { get; set; }

        public virtual Question Question { get; set; }

        public string AnswerId { get; set; }

        public string AnswerValue { get; set; }

        public string UserOwnAnswer { get; set; }

        public DateTime Date { get; set; }

        public double Points { get; set; }

#region NonMapped Fields

        [NotMapped]
        public int Count { get; set; }

        [NotMapped]
        public string QuestionText { get; set; }

        [NotMapped]
        public string DropDownAnswerValue { get; set; }

        [NotMapped]
        public string QuestionType { get; set; }

#endregion

        /// <summary>
        /// Only AnswerValue goes through the StripJs extension. The other text fields are left as
        /// they are.
        /// </summary>
        public void StripJs()
        {
            AnswerValue = AnswerValue.StripJs();
        }
    }
}
