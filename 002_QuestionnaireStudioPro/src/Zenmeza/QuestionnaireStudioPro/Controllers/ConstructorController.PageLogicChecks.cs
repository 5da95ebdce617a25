/*
 * Supports the constructor's page editing by loading a page's questions, checking whether logic
 * rules refer to an answer, a page or a question, and raising the page count. Every query reads
 * through the shared _context, and none of these helpers saves changes, so callers must persist
 * any edit made by AddPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Authorization;
using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Newtonsoft.Json;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [ServiceFilter(typeof(UnSharedAccessAttribute))]
    [ServiceFilter(typeof(AccessControlAttribute))]
    [ServiceFilter(typeof(EditNonDraftRestrictionFilter))]
    public partial class ConstructorController : Controller
    {
        private async Task<List<Question>> GetQuestionsPerPage(string? QuestionnaireId, int PageId)
        {
            // Ids are compared as strings, and the questions come back sorted by OrderId with
            // their answer options loaded.
            return await _context.Questions
                                    .Where(w => w.QuestionnaireId.ToString() == QuestionnaireId && w.PageId == PageId)
                                    .Include(i => i.AnswerOptions)
                                    .OrderBy(o => o.OrderId)
                                    .ToListAsync();
        }


        private async Task<bool> LogicExistOnPagesAsync(string? evaluatedAnswer)
        {
            // Matches the answer against rules from every questionnaire, because there is no
            // questionnaire filter.
            return await _context.Logic
                                 .AnyAsync(a => a.EvaluatedAnswer.ToString() == evaluatedAnswer);
        }

        private async Task<bool> LogicExistOnQuestionsAsync(int pageId, string questionnaireId)
        {
            // A page counts as referenced if any rule in this questionnaire jumps to it.
            var existOnPage = await _context.Logic
                                .AnyAsync(a => a.PageToJump == pageId && a.QuestionnaireId.ToString() == questionnaireId);

            if (existOnPage)
                return true;

            // Otherwise it checks whether any question on the page is either the source or the
            // target of a rule.
            var existOnQuestion = await _context.Questions
                                    .Where(w => w.PageId == pageId && w.QuestionnaireId.ToString() == questionnaireId)
                                    .AnyAsync(question => _context.Logic.Any(logic => logic.QuestionId == question.Id || logic.QuestionToJump == question.Id));

            return existOnQuestion;
        }

        private async Task AddPage(Questionnaire questionnaire)
        {
            questionnaire.PageCount += 1;

            // The count never rests at 1: a questionnaire with 0 pages goes to 2, while one with 3
            // pages goes to 4.
            if (questionnaire.PageCount == 1)
            {
                questionnaire.PageCount = 2;
            }
        }

        private async Task<bool> LogicExistOnBackwardMoveAsync(Guid questionId, List<Question> questions)
        {
            // Runs one query per listed question and stops at the first rule that jumps to
            // questionId.
            foreach (var question in questions)
            {
                var logics = await _context.Logic
                                    .Where(w => w.QuestionId == question.Id)
                                    .ToListAsync();

                if (logics.Any(a => a.QuestionToJump == questionId))
                    return true;
            }

            return false;
        }
    }
}
