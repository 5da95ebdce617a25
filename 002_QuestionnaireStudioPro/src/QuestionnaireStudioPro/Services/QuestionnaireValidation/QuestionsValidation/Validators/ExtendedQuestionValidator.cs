/*
 * Checks an extended question: first its text through the shared rule, then its list of nested
 * questions. A null list counts as empty and gets the no-questions message. Each remaining rule
 * adds at most one message, however many nested items fail. For example, three nested questions
 * without text add one message, not three.
 */
using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Infrastructure.License;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation
{
    /// <summary>
    /// An extended question: a text and at least one nested question, each nested question and
    /// each of its options with a text.
    /// </summary>
    public class ExtendedQuestionValidator : QuestionValidator
    {
        public ExtendedQuestionValidator(IStringLocalizer<QuestionValidator> localizer) : base(localizer)
        {
        }

        public override string QuestionType => QuestionnaireQuestionTypes.Extended;

        protected override void ValidateQuestion(Question question, List<string> errors)
        {
            ValidateText(question, errors);

            var extendedQuestions = question.ExtendedQuestions ?? new List<ExtendedQuestion>();

            if (extendedQuestions.Count == 0)
            {
                errors.Add(localizer["Validation.ExtendedNoQuestions"]);
            }

            if (extendedQuestions.Exists(extendedQuestion => string.IsNullOrWhiteSpace(extendedQuestion.Text)))
            {
                errors.Add(localizer["Validation.ExtendedEmptyQuestionText"]);
            }

            // A nested question whose ExtendedAnswerOptions is null is skipped, so options are
            // optional here; only options that exist must have text. The message key is the one
            // used for empty option texts in the other validators.
            if (extendedQuestions.Exists(extendedQuestion => extendedQuestion.ExtendedAnswerOptions != null
                                                             && extendedQuestion.ExtendedAnswerOptions.Exists(option => string.IsNullOrWhiteSpace(option.Text))))
            {
                errors.Add(localizer["Validation.EmptyOptionText"]);
            }
        }
    }
}
