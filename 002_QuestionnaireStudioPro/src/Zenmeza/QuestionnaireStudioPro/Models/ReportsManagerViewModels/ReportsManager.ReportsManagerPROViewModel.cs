/*
 * One row of answer data: answer value and id, points as a double, the questionnaire's Guid,
 * respondent id, a date, and a row number held as long.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models.ReportsManagerViewModels
{
    public class ReportsManagerPROViewModel
    {
        public int Id { get; set; }
        public string AnswerValue { get; set; }
        public string AnswerId { get; set; }
        public double Points { get; set; }
        public Guid QuestionnarieId { get; set; }
        public int RespondentId { get; set; }
        public DateTime Date { get; set; }
        public long rownumber { get; set; }
    }
}
