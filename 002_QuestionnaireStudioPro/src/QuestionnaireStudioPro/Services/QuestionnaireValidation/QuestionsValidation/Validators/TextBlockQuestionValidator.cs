/*
 * Checks a text block, which only needs visible text. It repeats the shared text rule under its
 * own message key, so the reported wording differs from an ordinary question's empty-text message.
 */
using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Infrastructure.License;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation
{
    /// <summary>
    /// A text block has nothing to answer; it only needs some text to show.
    /// </summary>
    public class TextBlockQuestionValidator : QuestionValidator
    {
        public TextBlockQuestionValidator(IStringLocalizer<QuestionValidator> localizer) : base(localizer)
        {
        }

        public override string QuestionType => QuestionnaireQuestionTypes.Textblock;

        protected override void ValidateQuestion(Question question, List<string> errors)
        {
            // Text that is only whitespace counts as empty, the same as null.
            if (string.IsNullOrWhiteSpace(question.RawText))
            {
                errors.Add(localizer["Validation.EmptyTextBlock"]);
            }
        }
    }
}
