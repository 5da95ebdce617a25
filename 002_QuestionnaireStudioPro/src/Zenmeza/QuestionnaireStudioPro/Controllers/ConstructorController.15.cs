using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {

        /// <summary>
        /// Only rules in the same questionnaire that point at the original question are copied.
        /// </summary>
        private async Task CopyLogicRules(Guid questionnaireId, string originalQuestionId, Guid newQuestionId)
        {
            var logics = await _context.Logic
                .Where(l => l.QuestionnaireId == questionnaireId && l.QuestionId.ToString() == originalQuestionId)
                .ToListAsync();

            foreach (var logic in logics)
            {
                // Zero lets the database generate a new key when the copied rules are inserted.
                logic.Id = 0;
                logic.QuestionId = newQuestionId;
            }

            _context.Logic.AddRange(logics);
        }
    }
}
