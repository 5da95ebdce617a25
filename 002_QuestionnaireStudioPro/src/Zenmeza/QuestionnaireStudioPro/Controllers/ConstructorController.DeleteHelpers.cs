/*
 * Deletes questions, answer options, answer-option files and extended answer options through the
 * EF context. Question and option deletes stage the removal, pass sibling filters to
 * UpdateOrderIds, hand the context to unSharedHelper.UpdateDatabase for the questionnaire and
 * user, and return UpdateOrderIds' result as JSON.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        private async Task<IActionResult> DeleteQuestionInternal(ExtendedQuestion question, Questionnaire questionnaire, ApplicationUser user)
        {
            // Remove only marks the entity as deleted in the context; nothing is written yet.
            _context.ExtendedQuestions.Remove(question);
            // Siblings share the removed question's ParentQuestionId and come after it: deleting
            // OrderId 3 among 1–5 selects OrderIds 4 and 5.
            var questions = await UpdateOrderIds(_context.ExtendedQuestions, x => x.ParentQuestionId == question.ParentQuestionId, x => x.OrderId > question.OrderId);

            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);
            return new JsonResult(questions);
        }

        private async Task<IActionResult> DeleteAnswerOptionInternal(AnswerOption answerOption, Questionnaire questionnaire, ApplicationUser user)
        {
            _context.AnswerOptions.Remove(answerOption);
            // Siblings are options of the same question with a higher OrderId than the removed
            // one.
            var options = await UpdateOrderIds(_context.AnswerOptions, x => x.QuestionId == answerOption.QuestionId, x => x.OrderId > answerOption.OrderId);

            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);
            return new JsonResult(options);
        }

        private async Task<bool> DeleteAnswerOptionFileInternal(int id)
        {
            // FindAsync looks up by primary key and yields null when no row matches.
            var answerOptionFile = await _context.AnswerOptionFiles.FindAsync(id);
            if (answerOptionFile is not null)
            {
                _context.AnswerOptionFiles.Remove(answerOptionFile);
                // Saves directly rather than through UpdateDatabase, and returns false when the id
                // is unknown.
                await _context.SaveChangesAsync();
                return true;
            }

            return false;
        }

        private async Task<IActionResult> DeleteExtendedAnswerOptionInternal(Guid id, string urlAlias)
        {
            var extendedAnswerOption = await _context.ExtendedAnswerOptions.FindAsync(id);
            if (extendedAnswerOption is null)
            {
                // Returns before anything is staged, so an unknown id changes nothing.
                return NotFound();
            }

            _context.ExtendedAnswerOptions.Remove(extendedAnswerOption);

            var questionnaire = GetQuestionnaire(urlAlias);
            var user = await GetCurrentUserAsync();
            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            // Returns 204 with an empty body.
            return NoContent();
        }
    }
}
