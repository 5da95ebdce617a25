using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuestionnaireStudioPro.Infrastructure.License;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation
{
    /// <summary>
    /// A spreadsheet question: a text, a grid of at least one row and one column, and a stored
    /// configuration that is JSON (an empty configuration means the default grid).
    /// </summary>
    public class SpreadsheetQuestionValidator : QuestionValidator
    {
        public SpreadsheetQuestionValidator(IStringLocalizer<QuestionValidator> localizer) : base(localizer)
        {
        }

        public override string QuestionType => QuestionnaireQuestionTypes.Spreadsheet;

        protected override void ValidateQuestion(Question question, List<string> errors)
        {
            ValidateText(question, errors);

            if (question.SpreadsheetRowsCount < 1 || question.SpreadsheetColumnsCount < 1)
            {
                errors.Add(localizer["Validation.SpreadsheetSize"]);
            }

            if (!string.IsNullOrWhiteSpace(question.SpreadsheetConfigurationJson))
            {
                try
                {
                    JToken.Parse(question.SpreadsheetConfigurationJson);
                }
                catch (JsonReaderException)
                {
                    errors.Add(localizer["Validation.SpreadsheetConfiguration"]);
                }
            }
        }
    }
}
