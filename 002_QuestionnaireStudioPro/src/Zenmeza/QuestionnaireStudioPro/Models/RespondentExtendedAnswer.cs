using System;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// The answer to one extended question within a record. AnswerId holds the chosen option ids,
    /// comma separated.
    /// </summary>
    public class RespondentExtendedAnswer : IStripJs
    {
        public int Id { get; set; }

        public int RecordId { get; set; }

        public virtual RespondentExtendedRecord Record { get; set; }

        public Guid ExtendedQuestionId { get; set; }

        public virtual ExtendedQuestion ExtendedQuestion { get; set; }

        public string AnswerValue { get; set; }

        public string AnswerId { get; set; }

        public DateTime Date { get; set; }

        public void StripJs()
        {
            AnswerValue = AnswerValue.StripJs();
        }
    }
}
