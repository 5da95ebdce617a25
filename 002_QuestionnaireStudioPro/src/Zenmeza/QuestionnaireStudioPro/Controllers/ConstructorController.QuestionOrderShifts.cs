/*
 * Renumbers questions and logic rows when questions are reordered or moved between pages. Each
 * helper changes PageId or OrderId on tracked entities in memory and marks them with UpdateRange.
 * None of them calls SaveChanges, so the caller must save the context for the changes to be
 * stored.
 */
#pragma warning disable CA1416, 8618, 8625, 8600, 8602, 8604, 4014, 8603, 8629, 8765
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        /// <summary>
        /// Loads the rows that match both filter and condition, then lowers each row's OrderId by
        /// one through reflection. T must expose a public int property named OrderId, or the
        /// property lookup or the cast throws. Returns the changed rows.
        /// </summary>
        private async Task<T[]> UpdateAllAsync<T>(DbSet<T> models, System.Linq.Expressions.Expression<Func<T, bool>> filter, System.Linq.Expressions.Expression<Func<T, bool>> condition) where T : class
        {
            var collection = await models.Where(filter).Where(condition).ToArrayAsync();

            foreach (var model in collection)
            {
                var type = model.GetType();
                var prop = type.GetProperty("OrderId")!;

                var value = (int)prop.GetValue(model)!;
                prop.SetValue(model, value - 1);
            }

            models.UpdateRange(collection);

            return collection;
        }

        /// <summary>
        /// Moves every Logic row attached to question oldId onto page newPageId.
        /// </summary>
        private async Task UpdateLogicQuestionId(Guid oldId, int newPageId)
        {
            var logics = await _context.Logic.Where(l => l.QuestionId == oldId).ToListAsync();
            foreach (var logic in logics)
            {
                logic.PageId = newPageId;
            }
            _context.Logic.UpdateRange(logics);
        }

        private async Task ReassignQuestionOrderAsync(List<IdOrderPair> questionOrders)
        {
            var updatedQuestions = new List<Question>();

            foreach (var item in questionOrders)
            {
                // Ids are matched as strings and each item costs one query. Pairs whose id matches
                // no question are skipped.
                var question = await _context.Questions.FirstOrDefaultAsync(q => q.Id.ToString() == item.Id);
                if (question != null)
                {
                    question.OrderId = item.OrderId;
                    updatedQuestions.Add(question);
                }
            }

            _context.Questions.UpdateRange(updatedQuestions);
        }

        /// <summary>
        /// Handles a move to a later page. Pages in the range from oldPageId (exclusive) to
        /// newPageId (inclusive) step back one page, and their OrderId drops by difference. The old
        /// page's questions then land on newPageId. For example, with old 2 and new 4, pages 3 and
        /// 4 become 2 and 3.
        /// </summary>
        private async Task MovePageQuestionsAsync(int newPageId, int oldPageId, List<Question> pageQuestions, int difference, int startOrderId)
        {
            var questions = pageQuestions.Where(q => q.PageId > oldPageId && q.PageId <= newPageId).OrderBy(q => q.OrderId).ToList();
            // Taken before the shift below, since afterwards page oldPageId+1 would also match
            // oldPageId.
            var orderedQuestions = pageQuestions.Where(q => q.PageId == oldPageId).OrderBy(q => q.OrderId).ToList();
            foreach (var question in questions)
            {
                question.PageId -= 1;
                question.OrderId -= difference;
            }
            // A startOrderId of 0 keeps the moved questions' OrderId. Otherwise they are numbered
            // in sequence, so a start of 7 with three questions gives 7, 8, 9.
            if (startOrderId == 0)
            {
                foreach (var question in orderedQuestions)
                {
                    question.PageId = newPageId;
                }
            }
            else
            {
                for (int i = 0; i < orderedQuestions.Count; i++)
                {
                    orderedQuestions[i].PageId = newPageId;
                    orderedQuestions[i].OrderId = startOrderId + i;
                }
            }
            _context.Questions.UpdateRange(questions);
            _context.Questions.UpdateRange(orderedQuestions);
        }

        /// <summary>
        /// Handles a move to an earlier page. Pages from newPageId up to, but not including,
        /// oldPageId step forward one page, and their OrderId rises by difference.
        /// </summary>
        private async Task MoveNewPageQuestionsAsync(int newPageId, int oldPageId, List<Question> pageQuestions, int difference, int startOrderId)
        {
            var questions = pageQuestions.Where(q => q.PageId >= newPageId && q.PageId < oldPageId).OrderBy(q => q.OrderId).ToList();
            // Collected before the shift for the same reason as in the forward move.
            var orderedQuestions = pageQuestions.Where(q => q.PageId == oldPageId).OrderBy(q => q.OrderId).ToList();
            foreach (var question in questions)
            {
                question.PageId += 1;
                question.OrderId += difference;
            }
            // Unlike the forward move, these questions are always renumbered from startOrderId.
            for (int i = 0; i < orderedQuestions.Count; i++)
            {
                orderedQuestions[i].PageId = newPageId;
                orderedQuestions[i].OrderId = startOrderId + i;
            }
            _context.Questions.UpdateRange(questions);
            _context.Questions.UpdateRange(orderedQuestions);
        }

        /// <summary>
        /// A negative difference moves the questions earlier.
        /// </summary>
        private async Task ShiftQuestionOrderAsync(List<Question> questions, int difference)
        {
            foreach (var question in questions)
            {
                question.OrderId += difference;
            }
            _context.Questions.UpdateRange(questions);
        }

        /// <summary>
        /// Raises OrderId by one for the questions on pages after pageId in the given
        /// questionnaire.
        /// </summary>
        private async Task IncrementQuestionOrderAsync(int pageId, string questionnaireId)
        {
            var questions = await _context.Questions
                .Where(q => q.PageId > pageId && q.QuestionnaireId.ToString() == questionnaireId)
                .ToListAsync();

            foreach (var question in questions)
            {
                question.OrderId += 1;
            }
            _context.Questions.UpdateRange(questions);
        }
    }
}
