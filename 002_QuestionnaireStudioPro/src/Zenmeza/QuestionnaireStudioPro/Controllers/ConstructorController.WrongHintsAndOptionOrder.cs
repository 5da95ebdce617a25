/*
 * Three POST actions let the questionnaire constructor set wrong-answer hints and reorder answer
 * options. Each one first resolves the questionnaire from its id and the current user. It then
 * changes entities through _context and passes the context, questionnaire and user to
 * unSharedHelper.UpdateDatabase to save them. The two hint actions return NotFound when the id
 * matches no row. The order action hands the sort string to a one-argument overload of
 * UpdateAnswerOptionOrder and saves only when that overload yields options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels;

using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Newtonsoft.Json;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {

        /// <summary>
        /// Action to set the wrong-answer hint message of a question.
        /// </summary>
        [HttpPost("SetOpenWrongHintAnswerOption")]
        [TransactionAction]
        public async Task<IActionResult> SetOpenWrongHintAnswerOption(string value, string questionId, string questionnaireId)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);

            var currentUser = await GetCurrentUserAsync();

            // The match is on the text form of Id, so questionId must equal Id.ToString() exactly.
            // Any other value leads to NotFound and nothing is saved.
            var question = await _context!.Questions.FirstOrDefaultAsync(x => x.Id.ToString() == questionId);

            if (question == null)
                return NotFound("Couldn't find answer option");

            question.OpenWrongMessage = value;

            await unSharedHelper!.UpdateDatabase(_context!, questionnaire, currentUser);

            return Ok();
        }
        /// <summary>
        /// Action to set the answer option's table wrong message or its message.
        /// </summary>
        [HttpPost("SetOpenWrongHintTableAnswerOption")]
        [TransactionAction]
        public async Task<IActionResult> SetOpenWrongHintTableAnswerOption(string value, string answerOptionId, bool tableOpenWrong, string questionnaireId)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);

            var currentUser = await GetCurrentUserAsync();

            var answerOption = await _context!.AnswerOptions.FirstOrDefaultAsync(o => o.Id.ToString() == answerOptionId);

            if (answerOption == null)
                return NotFound("Couldn't find answer option");

            // tableOpenWrong picks which field one call changes: true writes TableWrongMessage,
            // and false overwrites Message. The other field stays as it was.
            if (tableOpenWrong)
            {
                answerOption.TableWrongMessage = value;
            }
            else
            {
                answerOption.Message = value;
            }


            await unSharedHelper!.UpdateDatabase(_context!, questionnaire, currentUser);

            return Ok();
        }


        #region Answer Option Order
        [HttpPost("UpdateAnswerOptionOrder")]
        [TransactionAction]
        public async Task<IActionResult> UpdateAnswerOptionOrder(string? sortString, string questionnaireId)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);

            var currentUser = await GetCurrentUserAsync();

            // A null or empty sortString ends the call with an empty result before any lookup or
            // save. The questionnaire and user have already been fetched by then.
            if (string.IsNullOrEmpty(sortString))
                return new EmptyResult();

            // The one-argument overload turns the sort string into the answer options to update.
            var answerOptions = await UpdateAnswerOptionOrder(sortString);

            // When the overload yields no options, nothing is marked updated and no save runs. The
            // response is an empty result either way.
            if (answerOptions.Any())
            {
                _context!.AnswerOptions.UpdateRange(answerOptions);

                await unSharedHelper!.UpdateDatabase(_context!, questionnaire, currentUser);

            }
            return new EmptyResult();
        }
        #endregion
        #region Question Order
        #endregion
    }
}
