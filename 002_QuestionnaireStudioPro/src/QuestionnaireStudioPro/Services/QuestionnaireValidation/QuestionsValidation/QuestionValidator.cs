using Microsoft.Extensions.Localization;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation
{
    /// <summary>
    /// Checks one kind of question. Each validator names the stored question type it checks;
    /// QuestionValidatorsFactory picks the validator by that name.
    /// </summary>
    public abstract class QuestionValidator
    {
        protected readonly IStringLocalizer<QuestionValidator> localizer;

        protected QuestionValidator(IStringLocalizer<QuestionValidator> localizer)
        {
            this.localizer = localizer;
        }

        /// <summary>
        /// The Question.Type value this validator checks.
        /// </summary>
        public abstract string QuestionType { get; }

        /// <summary>
        /// The result carries the question's number (its OrderId) and page, and one message per
        /// fault found.
        /// </summary>
        public QuestionValidationResult Validate(Question question)
        {
            var result = new QuestionValidationResult
            {
                Number = question.OrderId,
                Page = question.PageId
            };

            ValidateQuestion(question, result.Errors);

            return result;
        }

        protected abstract void ValidateQuestion(Question question, List<string> errors);

        protected void ValidateText(Question question, List<string> errors)
        {
            if (string.IsNullOrWhiteSpace(question.RawText))
            {
                errors.Add(localizer["Validation.EmptyQuestionText"]);
            }
        }

        /// <summary>
        /// A choice question needs at least two options, and every option needs a text.
        /// </summary>
        protected void ValidateOptions(Question question, List<string> errors)
        {
            var options = question.AnswerOptions ?? new List<AnswerOption>();

            if (options.Count < MinOptionsCount)
            {
                errors.Add(string.Format(localizer["Validation.MinOptionsCount"], MinOptionsCount));
            }

            if (options.Exists(option => string.IsNullOrWhiteSpace(option.Text)))
            {
                errors.Add(localizer["Validation.EmptyOptionText"]);
            }
        }

        public const int MinOptionsCount = 2;
    }
}
