using System;
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// One record (row) a respondent added to a repeatable extended question.
    /// </summary>
    public class RespondentExtendedRecord
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int RespondentId { get; set; }

        public virtual Respondent Respondent { get; set; }

        public Guid QuestionId { get; set; }

        public DateTime Date { get; set; }

        public virtual List<RespondentExtendedAnswer> RespondentExtendedAnswers { get; set; }
    }
}
