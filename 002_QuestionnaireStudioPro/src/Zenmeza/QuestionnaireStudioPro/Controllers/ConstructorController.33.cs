using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        [HttpPost]
        public async Task<IActionResult> UploadSpreadsheetJSONData([FromForm] string questionnaireId, [FromForm] string questionId, [FromForm] string spreadsheetBackupJSON)
        {
            IFormFile file = HttpContext.Request.Form.Files[0];
            string SpreadsheetJsonConfiguration = new StreamReader(file.OpenReadStream()).ReadToEnd();

            var questionnaire = await _context.Questionnaires.FindAsync(Guid.Parse(questionnaireId));
            var question = await _context.Questions.FindAsync(Guid.Parse(questionId));

            if ((questionnaire == null) || (question == null) || string.IsNullOrEmpty(SpreadsheetJsonConfiguration))
            {
                return StatusCode(500);
            }
            if (questionnaire.Status != QuestionnaireStatus.Draft && questionnaire.Status != QuestionnaireStatus.Posted)
            {
                return StatusCode(403, "This questionnaire version was locked.");
            }

            string samtBackupJsonString = TryGetSpreadsheetAnaliticsCells(SpreadsheetJsonConfiguration);

            if (samtBackupJsonString == null)
            {
                return StatusCode(500, localizer[unshared_strings.jsonMalformatted.Description]);
            }

            question.SpreadsheetAnaliticsCells = spreadsheetBackupJSON;
            question.SpreadsheetConfigurationJson = SpreadsheetJsonConfiguration;

            await unSharedHelper.UpdateDatabase(_context, questionnaire, await GetCurrentUserAsync());
            return Ok();
        }

        [HttpPost]
        public async Task<IActionResult> UploadSpreadsheetJSONDataAndCounters([FromForm] string questionnaireId, [FromForm] string questionId, [FromForm] int rows, [FromForm] int columns, [FromForm] string spreadsheetBackupJSON, [FromForm] string spreadsheetConfigurationJSON)
        {
            var questionnaire = await _context.Questionnaires.FindAsync(Guid.Parse(questionnaireId));
            var question = await _context.Questions.FindAsync(Guid.Parse(questionId));

            if (rows <= 0)
                return StatusCode(500, localizer[unshared_strings.jsonMalformattedNoRows.Description]);
            if (columns <= 0)
                return StatusCode(500, localizer[unshared_strings.jsonMalformattedNoColumns.Description]);

            if ((questionnaire == null) || (question == null))
            {
                return StatusCode(500);
            }
            if (questionnaire.Status != QuestionnaireStatus.Draft && questionnaire.Status != QuestionnaireStatus.Posted)
            {
                return StatusCode(403, "This questionnaire version was locked.");
            }

            question.SpreadsheetAnaliticsCells = spreadsheetBackupJSON;
            question.SpreadsheetConfigurationJson = spreadsheetConfigurationJSON;
            question.SpreadsheetRowsCount = rows;
            question.SpreadsheetColumnsCount = columns;

            await unSharedHelper.UpdateDatabase(_context, questionnaire, await GetCurrentUserAsync());
            return Ok();
        }

        [HttpPost]
        public async Task<IActionResult> ToggleAnswerOptionValue([FromForm] ItemDataViewModel viewModel)
        {
            var answerOption = await _context.AnswerOptions.FindAsync(viewModel.Id);
            if (answerOption == null)
                return StatusCode(500, unshared_strings.jsonMalformatted.Description);
            var question = await _context.Questions.FindAsync(answerOption.QuestionId);
            if (question == null)
                return StatusCode(500, admin.checkThePageAndTryAgain.Description);

            switch (question.Type)
            {
                case "s":
                    await SetSingleTrueAnswer(answerOption);
                    break;
                case "m":
                    ToggleMultipleAnswer(answerOption);
                    break;
                default:
                    return StatusCode(400, unshared_strings.unknownType.Description);
            }

            _context.AnswerOptions.Update(answerOption);
            await unSharedHelper.UpdateDatabase(_context, GetQuestionnaire(Request.Form["questionnaireId"]), await GetCurrentUserAsync());

            return Ok();
        }

    }
}
