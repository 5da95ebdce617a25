/*
 * Records one expert's review of a respondent answer: a comment, points as a double, a date, an
 * int status and the expert's string id, linked through RespondentAnswerId.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Models
{
    public class RespondentAnswerExpertReview
    {
        public int Id { get; set; }

        public string? Comment { get; set; }

        public double Points { get; set; }

        public DateTime Date { get; set; }

        public int Status { get; set; }

        public string ExpertId { get; set; }

        public int RespondentAnswerId { get; set; }

        public virtual RespondentAnswers? RespondentAnswer { get; set; }
    }
}
