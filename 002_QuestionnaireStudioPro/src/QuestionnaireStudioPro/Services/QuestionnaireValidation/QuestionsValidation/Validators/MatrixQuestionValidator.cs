using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Infrastructure.License;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation
{
    /// <summary>
    /// A matrix question: its rows are the extended questions and its columns the answer
    /// options; it needs a text, at least one row and one column, all with texts.
    /// </summary>
    public class MatrixQuestionValidator : QuestionValidator
    {
        public MatrixQuestionValidator(IStringLocalizer<QuestionValidator> localizer) : base(localizer)
        {
        }

        public override string QuestionType => QuestionnaireQuestionTypes.Matrix;

        protected override void ValidateQuestion(Question question, List<string> errors)
        {
            ValidateText(question, errors);

            var rows = question.ExtendedQuestions ?? new List<ExtendedQuestion>();
            var columns = question.AnswerOptions ?? new List<AnswerOption>();

            if (rows.Count == 0)
            {
                errors.Add(localizer["Validation.MatrixNoRows"]);
            }

            if (columns.Count == 0)
            {
                errors.Add(localizer["Validation.MatrixNoColumns"]);
            }

            if (rows.Exists(row => string.IsNullOrWhiteSpace(row.Text)) || columns.Exists(column => string.IsNullOrWhiteSpace(column.Text)))
            {
                errors.Add(localizer["Validation.EmptyOptionText"]);
            }
        }
    }
}
