/*
 * Picks a QuestionValidator for a stored question type from the validators supplied to the
 * constructor, and otherwise falls back to a private validator that checks only the question text.
 * Create compares QuestionType by exact, case-sensitive string equality and returns the first
 * match. If two registered validators claim the same type, the one listed earlier wins. The
 * fallback is built new on each call for an unmatched type and reports that type back as its own,
 * so Create never hands back null.
 */
using Microsoft.Extensions.Localization;
using System.Collections.Generic;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation
{
    /// <summary>
    /// Hands out the registered validator for a question type; a type without its own validator
    /// gets one that checks only the question text.
    /// </summary>
    public class QuestionValidatorsFactory
    {
        private readonly IEnumerable<QuestionValidator> validators;
        private readonly IStringLocalizer<QuestionValidator> localizer;

        public QuestionValidatorsFactory(IEnumerable<QuestionValidator> validators, IStringLocalizer<QuestionValidator> localizer)
        {
            this.validators = validators;
            this.localizer = localizer;
        }

        public QuestionValidator Create(string questionType)
        {
            return validators.FirstOrDefault(validator => validator.QuestionType == questionType)
                   ?? new CommonQuestionValidator(questionType, localizer);
        }

        private class CommonQuestionValidator : QuestionValidator
        {
            private readonly string questionType;

            public CommonQuestionValidator(string questionType, IStringLocalizer<QuestionValidator> localizer) : base(localizer)
            {
                this.questionType = questionType;
            }

            public override string QuestionType => questionType;

            /// <summary>
            /// Only the shared text rule applies, so for an unmatched type no options, rows or
            /// counts are ever checked.
            /// </summary>
            protected override void ValidateQuestion(Question question, List<string> errors)
            {
                ValidateText(question, errors);
            }
        }
    }
}
