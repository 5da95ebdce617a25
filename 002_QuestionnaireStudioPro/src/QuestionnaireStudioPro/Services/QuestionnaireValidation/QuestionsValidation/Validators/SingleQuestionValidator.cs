using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Infrastructure.License;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation
{
    /// <summary>
    /// A single-choice question: a text and at least two options, each with a text.
    /// </summary>
    public class SingleQuestionValidator : QuestionValidator
    {
        public SingleQuestionValidator(IStringLocalizer<QuestionValidator> localizer) : base(localizer)
        {
        }

        public override string QuestionType => QuestionnaireQuestionTypes.Single;

        protected override void ValidateQuestion(Question question, List<string> errors)
        {
            ValidateText(question, errors);
            ValidateOptions(question, errors);
        }
    }
}
