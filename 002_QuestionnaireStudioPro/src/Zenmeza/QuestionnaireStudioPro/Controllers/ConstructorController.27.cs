using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        private async Task<bool> HasQuestionLogic(Guid questionId, int orderId)
        {
            List<QuestionnaireLogic> logics = await _context.Logic
                .Where(logic => logic.QuestionId == questionId)
                .ToListAsync();
            // False when the question has no logic rules at all.
            return logics.Any(logic => IsJumpingToPageUpTo(logic, orderId));
        }

        private async Task<bool> NoLogicReference(string questionId)
        {
            // Looks at both ends of a rule, so a question that is only ever a jump target still
            // counts as referenced.
            bool referenced = await _context.Logic.AnyAsync(logic =>
                logic.QuestionId.ToString() == questionId ||
                logic.QuestionToJump.ToString() == questionId);
            return !referenced;
        }

        private async Task<IActionResult> MovePageDown(string questionnaireId, int pageId, int targetPage, Questionnaire questionnaire, ApplicationUser user)
        {
            // A true result means the move is refused, and nothing has been changed or saved at
            // that point.
            if (await CheckLogicRestrictions(questionnaireId, pageId, targetPage))
            {
                Response.StatusCode = 500;
                return new ObjectResult(ResourceStrings.bcoh(26226));
            }

            List<Question> questions = await _context.Questions
                .Where(question => question.QuestionnaireId.ToString() == questionnaireId)
                .ToListAsync();
            // Counted before any index changes, so the count reflects the page as it stood when
            // the move began.
            int matchingCount = questions.Count(question => MatchesPageAlternate(question, pageId));
            int startIndex = await CalculateStartIndexDown(questions, pageId, targetPage);
            await UpdateQuestionIndexesDown(questions, pageId, targetPage, matchingCount, startIndex);
            // Runs after the question indexes are rewritten; false marks this as a downward move
            // for the logic renumbering.
            await UpdateLogicIndexes(questionnaireId, pageId, targetPage, false);
            // The reordering is persisted only here, after questions and logic have both been
            // renumbered.
            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            return new ObjectResult(Url.Action(
                ResourceStrings.bcoh(27764),
                new RouteValues<string, int, string>(questionnaireId, targetPage, questionnaire.Type)));
        }
    }
}
