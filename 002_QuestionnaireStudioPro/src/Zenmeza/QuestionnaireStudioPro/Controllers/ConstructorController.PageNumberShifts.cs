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
        private async Task IncreasePageNumbers(string qId, int currPageId)
        {
            // Only questions on later pages of this questionnaire are touched; the id is matched
            // as a string, so qId must be in the Guid's ToString form.
            List<Question> qs = await _context.Questions.Where(x => x.PageId > currPageId && x.QuestionnaireId.ToString() == qId).ToListAsync();
            foreach (Question targetQ in qs)
            {
                targetQ.OrderId++;
            }
            _context.Questions.UpdateRange(qs);
        }

        private async Task DecreasePageNumbers(string qId, int currPageId)
        {
            List<Question> qs = await _context.Questions.Where(x => x.PageId > currPageId && x.QuestionnaireId.ToString() == qId).ToListAsync();
            foreach (Question targetQ in qs)
            {
                targetQ.OrderId--;
            }
            _context.Questions.UpdateRange(qs);
        }

        private async Task DecreaseQustionnaireOrderNumbers(string qId, int currPageId)
        {
            // Selects every question on the page after currPageId and beyond (PageId - 1 >=
            // currPageId, so PageId > currPageId), unlike the strict > filter used above.
            List<Question> qs = await _context.Questions.Where(x => x.PageId - 1 >= currPageId && x.QuestionnaireId.ToString() == qId).ToListAsync();
            foreach (Question targetQ in qs)
            {
                // Each shifted question's OrderId drops by the number of questions still on
                // currPageId, counted afresh on every iteration; e.g. 3 questions there turn
                // OrderId 7 into 4.
                targetQ.OrderId = targetQ.OrderId - await _context.Questions.CountAsync(q => q.PageId == currPageId && q.QuestionnaireId.ToString() == qId);
                // The page number moves back by one, so page currPageId + 1 becomes currPageId.
                targetQ.PageId--;
            }
            // Changes are only marked on the context; nothing is saved until the caller saves.
            _context.Questions.UpdateRange(qs);
        }

        private async Task UpdateQuestionPageId(Question q, int pageId, int orderId)
        {
            q.PageId = pageId;
            q.OrderId = orderId;
            _context.Questions.Update(q);
        }

        private async Task DecreaseQuestionnairePageCount(Questionnaire q)
        {
            // A questionnaire keeps at least one page; at PageCount 1 this does nothing.
            if (q.PageCount > 1)
                q.PageCount--;
        }
    }
}
