/*
 * Helpers for the questionnaire constructor that change entities tracked by _context: they set a
 * question's default file-type settings, reorder answer options from an encoded string, and
 * renumber page references in logic rules after a page is deleted or moved. None of them calls
 * SaveChanges directly. The UpdateQuestionnaireDatabase overloads mark lists as updated and then
 * pass the context, questionnaire and user to unSharedHelper.UpdateDatabase.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Models;
using System.Linq.Expressions;

namespace Zenmeza.QuestionnaireStudioPro.Controllers;

/// <summary>
/// Questionnaire Constructor
/// </summary>
/// <seealso cref="Controller"/>
public partial class ConstructorController : Controller
{
    private async Task UpdateAllowFileTypes(ExtendedQuestion question)
    {
        // Sets the defaults on the question: Word extensions and a size limit of 1024 * 1024 =
        // 1048576, stored as a string.
        question.FileExtensions = ".doc .docx";
        question.MaxFileSize = (1024 * 1024).ToString();

        // Finds the first custom format whose FileFormats text contains the same extension string.
        // If none matches, the link below stores Guid.Empty.
        var customFileFormats = await _context.CustomFileFormats.FirstOrDefaultAsync(a => a.FileFormats.Contains(".doc .docx"));
        var allowFileTypes = new AllowFileTypesInQuestion
        {
            Id = Guid.NewGuid(),
            QuestionId = question.Id,
            CustomFileFormatsId = customFileFormats?.Id ?? Guid.Empty
        };
        // The link row is only added to the context here. It is stored when the caller saves the
        // context.
        _context.AllowFileTypesInQuestions.Add(allowFileTypes);
    }
    private async Task<List<AnswerOption>> StringAnswerOptionsOrder(string AnswerOptionsOrder)
    {
        // Expects text such as "a=2;b=1;". The trailing ';' is trimmed first so the last split
        // item is not empty.
        string[] pairs = AnswerOptionsOrder.TrimEnd(';').Split(';');

        List<AnswerOption> sortedAnswerOptions = new List<AnswerOption>();

        foreach (var pair in pairs)
        {
            var parts = pair.Split('=');
            // A pair is skipped unless it has exactly one '=' and an integer order after it.
            if (parts.Length == 2 && int.TryParse(parts[1], out int number))
            {
                string key = parts[0];

                // Runs one query per pair and compares the Id as a string. A key that matches no
                // option is skipped without an error.
                var answerOption = await _context.AnswerOptions.FirstOrDefaultAsync(a => a.Id.ToString() == key);

                if (answerOption != null)
                {
                    // Changes the tracked entity in place. The returned list keeps input order and
                    // is not sorted by OrderId.
                    answerOption.OrderId = number;
                    sortedAnswerOptions.Add(answerOption);
                }
            }
        }

        return sortedAnswerOptions;
    }


    private async Task UpdateQuestionnaireDatabase(string questionnaireId)
    {
        // Loads the questionnaire by id and the current user so the shared update routine can
        // receive both.
        var questionnaire = GetQuestionnaire(questionnaireId);
        var user = await GetCurrentUserAsync();
        await unSharedHelper.UpdateDatabase(_context, questionnaire, user);
    }

    private async Task UpdateQuestionnaireDatabase(List<ExtendedAnswerOption> answerOptions, Questionnaire questionnaire, ApplicationUser user)
    {
        _context.ExtendedAnswerOptions.UpdateRange(answerOptions);
        await unSharedHelper.UpdateDatabase(_context, questionnaire, user);
    }

    private async Task UpdateQuestionnaireDatabase(List<ExtendedQuestion> questions, Questionnaire questionnaire, ApplicationUser user)
    {
        _context.ExtendedQuestions.UpdateRange(questions);
        await unSharedHelper.UpdateDatabase(_context, questionnaire, user);
    }

    private async Task UpdateAfterDeletingPage(string logicParentId, int numPageParentId)
    {
        // Loads only rules on pages after the deleted page. For example, after deleting page 3,
        // PageId 5 becomes 4 and PageToJump 4 becomes 3. References equal to 3 are left unchanged.
        List<QuestionnaireLogic>? questionnaireLogics = await _context.Logic.Where(i => i.QuestionnaireId.ToString() == logicParentId && (i.PageId > numPageParentId || i.PageToJump > numPageParentId)).ToListAsync();
        foreach (var item in questionnaireLogics)
        {
            if (item.PageId > numPageParentId)
            {
                item.PageId--;
            }
            if (item.PageToJump > numPageParentId)
            {
                item.PageToJump--;
            }
        }

        _context.UpdateRange(questionnaireLogics);
    }

    /// <summary>
    /// The logic order have got messed with, so we don't know actual and virtual positions. It need to refresh
    /// </summary>
    /// <param name="logicParentId">Questionnaire Id</param>
    /// <param name="previousValue">Previous virtual number</param>
    /// <param name="actualvalue">Actual virtual number</param>
    /// <returns></returns>
    private async Task UpdateAfterDraganddropPage(string logicParentId, int previousValue, int actualvalue, bool direction)
    {
        // When direction is true (previousValue=2, actualvalue=5), PageIds 2, 3 and 4 move up to
        // 3, 4 and 5, and 5 becomes 2. When it is false (previousValue=5, actualvalue=2), PageIds
        // 3, 4 and 5 move down to 2, 3 and 4, and 2 becomes 5.
        List<QuestionnaireLogic>? questionnaireLogics = await _context.Logic.Where(i => i.QuestionnaireId.ToString() == logicParentId).ToListAsync();

        foreach (var item in questionnaireLogics)
        {
            if (direction)
            {
                if (item.PageId >= previousValue && item.PageId < actualvalue && item.PageId != actualvalue)
                {
                    item.PageId++;
                }
                else
                if (item.PageId == actualvalue)
                {
                    item.PageId = previousValue;
                }

                // A PageToJump of 0 is left out of the shift. The bound actualvalue + 1 combined
                // with the != actualvalue test gives the same range as the PageId check.
                if (item.PageToJump >= previousValue && item.PageToJump < actualvalue + 1 && item.PageToJump != actualvalue && item.PageToJump != 0)
                {
                    item.PageToJump++;
                }
                else
                if (item.PageToJump == actualvalue)
                {
                    item.PageToJump = previousValue;
                }
            }
            else
            {
                if (item.PageId > actualvalue && item.PageId <= previousValue)
                {
                    item.PageId--;
                }
                else
                if (item.PageId == actualvalue)
                {
                    item.PageId = previousValue;
                }

                if (item.PageToJump > actualvalue && item.PageToJump <= previousValue && item.PageToJump != 0)
                {
                    item.PageToJump--;
                }
                else
                if (item.PageToJump == actualvalue)
                {
                    item.PageToJump = previousValue;
                }
            }

        }
        // Marks every loaded rule as updated. The caller must save the context afterwards.
        _context.Logic.UpdateRange(questionnaireLogics);
    }
}
