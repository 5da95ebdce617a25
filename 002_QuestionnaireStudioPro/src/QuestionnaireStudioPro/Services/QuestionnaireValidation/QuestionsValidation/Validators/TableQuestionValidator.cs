/*
 * Checks a table question, whose rows are stored as the question's answer options. It applies the
 * shared text rule, then requires at least one row, each with text. Null options count as zero
 * rows.
 */
using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Infrastructure.License;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation
{
    /// <summary>
    /// A table question: a text and at least one row (answer option), each row with a text.
    /// </summary>
    public class TableQuestionValidator : QuestionValidator
    {
        public TableQuestionValidator(IStringLocalizer<QuestionValidator> localizer) : base(localizer)
        {
        }

        public override string QuestionType => QuestionnaireQuestionTypes.Table;

        protected override void ValidateQuestion(Question question, List<string> errors)
        {
            ValidateText(question, errors);

            var rows = question.AnswerOptions ?? new List<AnswerOption>();

            if (rows.Count == 0)
            {
                errors.Add(localizer["Validation.TableNoRows"]);
            }

            // One message covers all rows lacking text. With zero rows this adds nothing, so an
            // empty table gets only the no-rows message.
            if (rows.Exists(row => string.IsNullOrWhiteSpace(row.Text)))
            {
                errors.Add(localizer["Validation.EmptyOptionText"]);
            }
        }
    }
}
