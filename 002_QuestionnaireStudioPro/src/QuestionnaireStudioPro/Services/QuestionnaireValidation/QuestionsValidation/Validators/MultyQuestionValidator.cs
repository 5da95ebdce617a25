using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Infrastructure.License;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation
{
    /// <summary>
    /// A multiple-choice question: a text, at least two options with texts, and checked-count
    /// limits that fit each other and the number of options (0 means no limit).
    /// </summary>
    public class MultyQuestionValidator : QuestionValidator
    {
        public MultyQuestionValidator(IStringLocalizer<QuestionValidator> localizer) : base(localizer)
        {
        }

        public override string QuestionType => QuestionnaireQuestionTypes.Multy;

        protected override void ValidateQuestion(Question question, List<string> errors)
        {
            ValidateText(question, errors);
            ValidateOptions(question, errors);

            var optionsCount = question.AnswerOptions?.Count ?? 0;

            if (question.MaxCheckedCount > 0 && question.MinCheckedCount > question.MaxCheckedCount)
            {
                errors.Add(localizer["Validation.MinCheckedCountAboveMax"]);
            }

            if (question.MaxCheckedCount > optionsCount || question.MinCheckedCount > optionsCount)
            {
                errors.Add(localizer["Validation.CheckedCountAboveOptionsCount"]);
            }
        }
    }
}
