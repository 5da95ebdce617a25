/*
 * Reads constructor data for a questionnaire page through the shared _context: one method loads a
 * page's questions with their ordered answer options, extended questions with their options, and
 * logic rules, and another lists the files attached to one answer option. Both only read; neither
 * changes the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        /// <summary>
        /// Возвращает Вопросы по странице
        /// </summary>
        /// <param name="questionnaireId">Идентификатор анкеты</param>
        /// <param name="pageId">Идентификатор страницы</param>
        /// <returns>Вопросы страницы</returns>
        public async Task<List<Question>> GetQuestions(string questionnaireId, int pageId)
        {
            // Guid.Parse throws on a malformed questionnaireId. The filtered Includes sort each
            // child list by OrderId. AsSplitQuery loads each included collection in its own query
            // rather than one joined result. AsNoTracking means the returned entities are not
            // saved by SaveChanges unless they are attached first.
            return await _context.Questions
                .OrderBy(x => x.OrderId)
                .Include(q => q.AnswerOptions.OrderBy(a => a.OrderId))
                .Include(q => q.ExtendedQuestions.OrderBy(eq => eq.OrderId))
                .ThenInclude(eq => eq.ExtendedAnswerOptions.OrderBy(eao => eao.OrderId))
                .Include(q => q.QuestionnaireLogics)
                .Where(q => q.QuestionnaireId == Guid.Parse(questionnaireId) && q.PageId == pageId)
                .AsNoTracking()
                .AsSplitQuery()
                .ToListAsync();
        }

        /// <summary>
        /// Получаеть список выгруженных файлов для вариантов ответов
        /// </summary>
        /// <param name="answerOptionId">Id варианта ответа</param>
        /// <returns>список файлов</returns>
        public async Task<IActionResult> GetAnswerOptFiles(string answerOptionId)
        {
            // The match compares the text form of AnswerOptionId, so answerOptionId must be
            // written the same way. Each item gets the fixed Type "button".
            var result = await _context.AnswerOptionFiles.Where(e => e.AnswerOptionId.ToString() == answerOptionId)
                .Select(e => new
                {
                    Name = e.Name,
                    Path = e.Path,
                    Id = e.Id,
                    Type = "button"
                }).ToListAsync();
            // If no file matches, the result is an empty list, not an error.
            return new ObjectResult(result);
        }
    }
}
