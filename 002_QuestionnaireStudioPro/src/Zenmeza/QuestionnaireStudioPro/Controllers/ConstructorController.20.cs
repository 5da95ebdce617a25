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
        /// Получаеть список выгруженных файлов для вариантов ответов
        /// </summary>
        /// <param name="answerOptionId">Id варианта ответа</param>
        /// <returns>список файлов</returns>
        public async Task<IActionResult> GetAnswerOptFiles(string answerOptionId)
        {
            // The id is compared as a string, so answerOptionId must match the GUID's text form
            // exactly. Type "button" is sent with every file so the client renders each file as a
            // button. No match gives an empty list.
            var result = await _context.AnswerOptionFiles.Where(e => e.AnswerOptionId.ToString() == answerOptionId)
                .Select(e => new
                {
                    Name = e.Name,
                    Path = e.Path,
                    Id = e.Id,
                    Type = "button"
                }).ToListAsync();
            return new ObjectResult(result);
        }
    }
}
