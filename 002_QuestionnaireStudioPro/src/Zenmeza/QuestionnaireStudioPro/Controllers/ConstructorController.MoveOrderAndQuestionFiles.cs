/*
 * Computes ordering positions for questions inside a questionnaire and lists the files attached to
 * a question. The order helpers read question rows through the shared _context and return values
 * or affected rows without saving anything, so the caller must apply and persist any reordering
 * itself. GetQuestionFiles projects file rows into lightweight objects for the response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        /// <summary>
        /// Returns the highest OrderId in the questionnaire, or 0 when it has no questions; the
        /// nullable cast lets MaxAsync yield null on an empty set instead of throwing.
        /// </summary>
        private async Task<int> GetMaxOrderIdForNewQuestion(string questionnaireId)
        {
            // The questionnaire id is compared as text, so the argument must match the format that
            // the stored id's ToString produces.
            return await _context.Questions.Where(x => x.QuestionnaireId.ToString() == questionnaireId).MaxAsync(x => (int?)x.OrderId) ?? 0;
        }

        private async Task<(int NewOrderId, List<Question> AffectedQuestions)> GetOrderIdForForwardMove(Question question, int newOrderId, bool isForwardMove)
        {
            List<Question> questions = new List<Question>();

            if (isForwardMove)
            {
                // Forward move: collects the other questions in the same questionnaire at or after
                // the moved question's OrderId whose PageId is at most the incoming value.
                questions = await _context.Questions
                .Where(x => x.Id != question.Id
                    && x.QuestionnaireId == question.QuestionnaireId
                    && x.PageId <= newOrderId
                    && x.OrderId >= question.OrderId
                ).ToListAsync();

                // If the collected questions have OrderIds 5, 6 and 9, the new position is 9; with
                // none, the question keeps its own OrderId.
                newOrderId = questions.Count == 0 ? question.OrderId : questions.Max(x => x.OrderId);
            }
            else
            {
                newOrderId = await GetNewIndexForBackwardMove(question.QuestionnaireId, newOrderId);

                // Backward move: gathers the questions from the new index up to, but not
                // including, the current one, so moving from 8 to 3 gathers OrderIds 3 through 7.
                questions = await _context.Questions
                .Where(x => x.OrderId >= newOrderId
                    && x.OrderId < question.OrderId
                    && x.QuestionnaireId == question.QuestionnaireId
                ).ToListAsync();
            }
            
            return (newOrderId, questions);
        }

        private async Task<int> GetMaxConflictingQuestionIndex(Guid questionnaireId, int pageId)
        {
            // Walks back from the given page to the nearest page that has questions and returns
            // its highest OrderId plus one. If page 3 is empty and page 2's highest is 7, this
            // gives 8. It returns 1 when no page from pageId down to 1 has questions, including
            // when pageId is zero or negative.
            for (; pageId > 0; pageId--)
            {
                var maxOrderId = await _context.Questions
                    .Where(x => x.PageId == pageId && x.QuestionnaireId == questionnaireId)
                    .MaxAsync(x => (int?)x.OrderId);

                if (maxOrderId != null)
                    return (int)maxOrderId + 1;
            }

            return 1;
        }

        /// <summary>
        /// Every file row of the question is labelled "image" whatever its content, and a question
        /// without files yields an empty list.
        /// </summary>
        public async Task<IActionResult> GetQuestionFiles(string questionId)
        {
            var filesInfo = await _context.QuestionFiles.Where(f => f.QuestionId.ToString() == questionId)
                .Select(x => new
                {
                    Name = x.Name,
                    Path = x.Path,
                    Id = x.Id,
                    Type = "image",
                })
                .ToListAsync();

            return new ObjectResult(filesInfo);
        }
    }
}
