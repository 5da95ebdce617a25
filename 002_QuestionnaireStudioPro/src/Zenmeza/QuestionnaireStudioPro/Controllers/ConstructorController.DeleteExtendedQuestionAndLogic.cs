/*
 * Deletes questionnaire items through two endpoints: an extended question by Guid, or a logic rule
 * by integer id. Both stage the removal on the context, resolve the questionnaire from qst and the
 * current user, and pass all three to unSharedHelper.UpdateDatabase. The logic endpoint then
 * reloads the rule's question and reports whether it still has logic.
 */
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Microsoft.AspNetCore.Authorization;
using Newtonsoft.Json;

namespace Zenmeza.QuestionnaireStudioPro.Controllers;

public partial class ConstructorController : Controller
{
    #region Questions
    public async Task<IActionResult> DeleteExtendedQuestion(Guid idq, string qst)
    {
        var question = await _context.ExtendedQuestions.FindAsync(idq);
        // The 404 is returned before anything is staged, so an unknown id writes nothing.
        if (question == null) return NotFound();

        // Remove only marks the entity as deleted; the change is handed on through UpdateDatabase
        // below.
        _context.ExtendedQuestions.Remove(question);

        Questionnaire questionnaire = GetQuestionnaire(qst);
        var user = await GetCurrentUserAsync();

        await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

        return NoContent();
    }

    [HttpDelete]
    public async Task<IActionResult> RemoveQuestionnaireLogic(int id, string qst)
    {
        Questionnaire questionnaire = GetQuestionnaire(qst);
        var user = await GetCurrentUserAsync();

        var questionnaireLogic = await _context.Logic.FindAsync(id);
        if (questionnaireLogic == null) return NotFound("Questionnaire Logic Not Found");

        _context.Logic.Remove(questionnaireLogic);

        await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

        // The question is found by the removed rule's QuestionId and must belong to the
        // questionnaire in qst, compared as a string.
        Question? question = await _context.Questions
            .Include(q => q.QuestionnaireLogics)
            .FirstOrDefaultAsync(q => q.Id == questionnaireLogic.QuestionId && q.QuestionnaireId.ToString() == qst);
        if (question == null) return NotFound("Cannot find Question");

        // Tells the caller whether the question still lists any logic rules.
        return Ok(question.QuestionnaireLogics.Any());
    }
    #endregion
    #region LoadClBar
    #endregion
}
