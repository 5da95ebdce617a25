using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        private async Task<IActionResult> CreateAndRedirect(string questionnaireId, int pageNum, int targetPageNum, Questionnaire questionnaire, ApplicationUser user)
        {
            // Branching rules are checked before anything is reordered, so a refused move leaves
            // every question and rule untouched.
            var violationResult = await CheckLogicRestrictions(questionnaireId, pageNum, targetPageNum);
            if (violationResult)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new ObjectResult("Error occurred, please navigate to your activated Questionnaire(s) to make changes");
            }

            // This loads every question in the questionnaire, not only one page, because questions
            // on the pages in between are renumbered too.
            var questionsInPage = await _context.Questions
               .Where(x => x.QuestionnaireId.ToString().Equals(questionnaireId))
               .ToListAsync();

            // The number of questions on the moving page is how far the questions in between
            // shift.
            var questionsCountInPage = questionsInPage.Count(x => x.PageId == pageNum);

            var startIndex = await CalculateStartIndex(questionsInPage, targetPageNum);

            await UpdateQuestionIndexes(questionsInPage, pageNum, targetPageNum, questionsCountInPage, startIndex);

            // Rule indexes are updated after the question indexes so they follow the new
            // numbering; saving comes last, after both.
            await UpdateLogicIndexes(questionnaireId, pageNum, targetPageNum, true);

            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            return new ObjectResult(Url.Action("Index", new { Title = questionnaireId, Page = targetPageNum, questionnaire.Type }));
        }

        private async Task<IActionResult> MoveQuestionBackward(Question question, int pageNum, Questionnaire questionnaire, ApplicationUser user)
        {
            // Moving backward, the questions from the target position onward shift up by one to
            // make room for the moved question.
            var newIndexAndQuestionsToUpdate = await GetNewIndexAndQuestionsToUpdate(question, pageNum, isForwardMovement: false);
            var questionsToUpdate = newIndexAndQuestionsToUpdate.Questions;
            var newIndex = newIndexAndQuestionsToUpdate.NewIndex;
            await UpdateQuestionOrder(questionsToUpdate, 1);

            await UpdateQuestionPageAndOrder(question, pageNum, newIndex);

            // Unlike a forward move, this check runs after the reorder because it inspects the
            // shifted questions. On a violation, the method returns before UpdateDatabase is
            // called.
            var isViolated = await IsLogicViolatedForBackwardMove(questionsToUpdate, question.Id);

            if (isViolated)
            {
                return StatusCode(StatusCodes.Status500InternalServerError, "There are questions that have logic rendering for one or more related pages after this move. Please navigate to your activated Questionnaire(s) to make changes.");
            }

            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            return NoContent();
        }

        private async Task<IActionResult> MoveQuestionForward(Question question, int pageNum, Questionnaire questionnaire, ApplicationUser user)
        {
            // A forward move is checked before any change, so a refused move reorders nothing.
            var isViolated = await IsLogicViolatedForForwardMove(question.Id, pageNum);

            if (isViolated)
            {
                return StatusCode(StatusCodes.Status500InternalServerError, "There are questions that have logic rendering for one or more related pages after this move. Please navigate to your activated Questionnaire(s) to make changes.");
            }

            var newIndexAndQuestionsToUpdate = await GetNewIndexAndQuestionsToUpdate(question, pageNum, isForwardMovement: true);
            var newIndex = newIndexAndQuestionsToUpdate.NewIndex;
            var questionsToUpdate = newIndexAndQuestionsToUpdate.Questions;

            // Moving forward, the questions after the old position shift down by one to close the
            // gap it leaves.
            await UpdateQuestionOrder(questionsToUpdate, -1);
            await UpdateQuestionPageAndOrder(question, pageNum, newIndex);
            // The question's own rules follow it to its new page.
            await UpdateLogicPageId(question.Id, pageNum);

            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            return NoContent();
        }

        [HttpGet]
        public async Task<IActionResult> JumpToQuestion(string id, string questionnaireId, int pageNum)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);
            var user = await GetCurrentUserAsync();

            if (!IsValidPageToMoveTo(questionnaire, pageNum))
            {
                return BadRequest($"Invalid page number: {pageNum} must be between 1 and {questionnaire.Title} for Questionnaire Id: {questionnaire.Id}.");
            }

            // The question must also belong to the given questionnaire, so an id from another
            // questionnaire gives NotFound.
            var question = await _context.Questions
                .FirstOrDefaultAsync(x => x.Id.ToString().Equals(id) && x.QuestionnaireId.ToString().Equals(questionnaireId));

            if (question == null)
            {
                return NotFound("Question not found");
            }

            if (pageNum > question.PageId)
            {
                return await MoveQuestionForward(question, pageNum, questionnaire, user);
            }
            else if (pageNum < question.PageId)
            {
                return await MoveQuestionBackward(question, pageNum, questionnaire, user);
            }
            else
            {
                // The same page means nothing moves, and nothing is saved or stamped.
                return NoContent();
            }
        }
    }
}
