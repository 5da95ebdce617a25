/*
 * Flat record of one answer: integer ids for the row, respondent and record, the answer text, and
 * string ids and texts for the question and its parent question, which may be null when there is
 * none.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace QuestionnaireStudioPro.Models.RespondentsExtendedAnswersViewModels
{
    public class RespondentsExtendedAnswersView
    {
        public int Id { get; set; }

        public int RespondentId { get; set; }

        public int RecordId { get; set; }

        public string AnswerValue { get; set; }
      
        public string QuestionId { get; set; }
        public string QuestionText { get; set; }
        public string ParentQuestionId { get; set; }
        public string ParentQuestionText { get; set; }
    }
}
