/*
 * Shifts stored questions between the pages of one questionnaire. Each helper loads the matching
 * Question rows, changes OrderId and/or PageId in memory, and marks them for update on _context.
 * None of them saves, so the caller must call SaveChanges afterwards. Bounds are strict, so
 * questions on currPageId itself are left alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Authentication;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Services;
using Serilog;
using QuestionnaireStudioPro.Services.AppSettings;
using Quartz;
using Microsoft.AspNetCore.Http;
using QuestionnaireStudioPro.Infrastructure.Extensions;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        /// <summary>
        /// Adds one to the OrderId of every question after currPageId; PageId is not changed.
        /// </summary>
        private async Task IncreasePageNumbers(string questionnaireId, int currPageId)
        {
            // Only questions on later pages of this questionnaire are touched; the id is matched
            // as a string, so questionnaireId must be in the Guid's ToString form.
            List<Question> questions = await _context.Questions.Where(x => x.PageId > currPageId && x.QuestionnaireId.ToString() == questionnaireId).ToListAsync();
            foreach (Question question in questions)
            {
                question.OrderId++;
            }
            _context.Questions.UpdateRange(questions);
        }

        /// <summary>
        /// Mirror of IncreasePageNumbers: subtracts one from the OrderId of every question after
        /// currPageId and leaves PageId as it is.
        /// </summary>
        private async Task DecreasePageNumbers(string questionnaireId, int currPageId)
        {
            List<Question> questions = await _context.Questions.Where(x => x.PageId > currPageId && x.QuestionnaireId.ToString() == questionnaireId).ToListAsync();
            foreach (Question question in questions)
            {
                question.OrderId--;
            }
            _context.Questions.UpdateRange(questions);
        }

        /// <summary>
        /// Pulls every later page back by one and lowers each OrderId by the number of questions on
        /// currPageId. For example, with 3 questions on page 2, a question on page 3 with OrderId 7
        /// becomes page 2 with OrderId 4.
        /// </summary>
        private async Task DecreaseQustionnaireOrderNumbers(string questionnaireId, int currPageId)
        {
            List<Question> questions = await _context.Questions.Where(x => x.PageId - 1 >= currPageId && x.QuestionnaireId.ToString() == questionnaireId).ToListAsync();
            foreach (Question question in questions)
            {
                // The count runs against the database on each pass, so the unsaved PageId changes
                // from earlier passes do not alter it.
                question.OrderId = question.OrderId - await _context.Questions.CountAsync(q => q.PageId == currPageId && q.QuestionnaireId.ToString() == questionnaireId);
                question.PageId--;
            }
            _context.Questions.UpdateRange(questions);
        }

        private async Task UpdateQuestionPageId(Question question, int pageId, int orderId)
        {
            question.PageId = pageId;
            question.OrderId = orderId;
            _context.Questions.Update(question);
        }

        /// <summary>
        /// PageCount is floored at 1, so a questionnaire with one page keeps it.
        /// </summary>
        private async Task DecreaseQuestionnairePageCount(Questionnaire questionnaire)
        {
            if (questionnaire.PageCount > 1)
                questionnaire.PageCount--;
        }
    }
}
