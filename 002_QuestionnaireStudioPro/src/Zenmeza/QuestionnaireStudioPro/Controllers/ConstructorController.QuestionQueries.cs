/*
 * Reads questions from the shared `_context` in two ways. One lists a questionnaire's other
 * questions as lightweight view models sorted by order. The other loads a single question with its
 * ordered option and extended-question collections, without change tracking.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        #region Find Questions

        #endregion

        #region Manage Constructor Questions

        /// <summary>
        /// Gets questions by questionnaire id and order id.
        /// </summary>
        /// <param name="questionnaireId">The questionnaire id.</param>
        /// <param name="orderId">The order id.</param>
        /// <returns>The other questions of the questionnaire, ordered by order id.</returns>
        private async Task<System.Collections.Generic.List<ConstructorController.QuestionViewModel>> GetQuestionsByQuestionnaireIdAndOrderId(Guid questionnaireId, Int32 orderId)
        {
            // Excludes every question whose OrderId equals orderId, including any duplicates at
            // that position. The projection runs in the database, so only three columns are read.
            // The list is empty when no other questions exist.
            return await this._context.Questions
                .Where(q => q.QuestionnaireId == questionnaireId
                            && q.OrderId != orderId)
                .Select(q => new QuestionViewModel
                {
                    OrderId = q.OrderId,
                    Id = q.Id,
                    Text = q.Text
                }).OrderBy(q => q.OrderId)
                .ToListAsync();
        }

        /// <summary>
        /// Returns null when no question has that id.
        /// </summary>
        public async Task<Question> Get(Guid questionId)
        {
            // AsNoTracking means edits to the result aren't saved by SaveChanges. AsSplitQuery
            // loads each included collection in its own SQL query, so no join multiplies the rows
            // (for example, 5 options times 3 extended questions).
            return await _context.Questions
                .AsNoTracking()
                .AsSplitQuery()
                .Include(q => q.AnswerOptions.OrderBy(o => o.OrderId))
                .Include(q => q.ExtendedQuestions.OrderBy(o => o.OrderId))
                    .ThenInclude(o => o.ExtendedAnswerOptions.OrderBy(o => o.OrderId))
                .FirstOrDefaultAsync(q => q.Id == questionId);
        }

        #endregion

    }

}
