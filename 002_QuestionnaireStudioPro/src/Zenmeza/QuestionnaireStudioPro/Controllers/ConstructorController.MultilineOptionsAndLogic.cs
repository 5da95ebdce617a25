/*
 * Appends answer options, parsed from a "||"-delimited string, to an extended question and numbers
 * them after the highest existing order, then calls the shared update helper and returns the new
 * options; a private helper adds a logic rule and saves it.
 */
#nullable disable
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    using Models;
    using Microsoft.EntityFrameworkCore;
    using Models.ConstructorViewModels;
    using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;

    public partial class ConstructorController : Controller
    {
        [HttpPost]
        [ServiceFilter(typeof(EditNonDraftRestrictionFilter))]
        public async Task<IActionResult> AddExtendedMultilineOptions(string answers, string id, string qId)
        {
            // Null or empty input returns status 500 instead of adding nothing.
            if (string.IsNullOrEmpty(answers))
            {
                return StatusCode(500);
            }
            var extendedQuestionId = Guid.Parse(id);
            var existingOptions = await _context.ExtendedAnswerOptions.Where(a => a.ExtendedQuestionId == extendedQuestionId).ToListAsync();
            // New options continue after the current maximum; e.g. an existing maximum of 3 and
            // input "A||B" give OrderIds 4 and 5, while no existing options start at 1.
            var maxOrderId = existingOptions.Any()
                ? existingOptions.Max(ao => ao.OrderId)
                : 0;
            // RemoveEmptyEntries drops blank segments, so "A||||B" yields two options.
            var optionsList = answers.Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            var answerOptions = optionsList.Select((option, index) => 
                new ExtendedAnswerOption { Text = option, OrderId = maxOrderId + 1 + index, ExtendedQuestionId = extendedQuestionId }).ToList();
            _context.ExtendedAnswerOptions.AddRange(answerOptions);
            var questionnaire = GetQuestionnaire(qId);
            var user = await GetCurrentUserAsync();
            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);
            return Ok(answerOptions.Select(o => new { Id = o.Id, Text = o.Text, OrderId = o.OrderId }));
        }

        private async Task<QuestionnaireLogic> AddLogicToDatabase(QuestionnaireLogic logicObject)
        {
            var logicEntry = _context.Logic.Add(logicObject);
            // Only "&&", "||" or an action containing ':' keep EvaluatedAnswer; any other action
            // stores Guid.Empty.
            if (logicObject.ActionWhen != "&&" && logicObject.ActionWhen != "||" && !logicObject.ActionWhen.Contains(':'))
                logicObject.EvaluatedAnswer = Guid.Empty;
            await _context.SaveChangesAsync();
            return logicEntry.Entity;
        }
    }
}
