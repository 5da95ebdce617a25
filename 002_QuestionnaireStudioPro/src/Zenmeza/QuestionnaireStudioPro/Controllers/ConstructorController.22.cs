using System;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {

        [HttpGet]
        [Route("/api/constructor/getfiles")]
        public async Task<IActionResult> GetFiles(string type, string id)
        {
            // The type match is exact and case-sensitive. Any other value, null included, falls
            // through to the default branch.
            switch (type)
            {
                case "Question":
                    {
                        return await GetQuestionFiles(id);
                    }
                case "AnswerOption":
                    {
                        return await GetAnswerOptionFiles(id);
                    }
                default:
                    {
                        // An unknown type returns 500 rather than a client error.
                        return StatusCode(500);
                    }
            }
        }

        public async Task<ActionResult<LogicOptionsViewModel>> GetQuestionnaireLogicOptions(string questionId)
        {
            //question
            var question = await _context.Questions.FirstOrDefaultAsync(o => o.Id.ToString() == questionId);
            if (question == null)
            { return NotFound("Gecersiz parametre"); }

            // The parent questionnaire supplies the page count and scopes the earlier-question
            // search. A question whose questionnaire row is missing is reported the same way as an
            // unknown id.
            var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(o => o.Id == question.QuestionnaireId);
            if (questionnaire == null)
            { return NotFound("Gecersiz parametre"); }

            //questions
            var questions = await GetQuestionsForLogicOptions(questionnaire.Id, question.OrderId);

            //answers
            var answerOptions = await GetAnswerOptionsForLogicOptions(questionId, question.Type);

            return new LogicOptionsViewModel
            {
                currentPage = question.PageId,
                maxPage = questionnaire.PageCount,
                currentOrderId = question.OrderId,
                questions = questions,
                maxQuestion = questions.Any() ? questions.Max(q => q.OrderId) : question.OrderId,
                answerOptions = answerOptions,
            };
        }
    }
}
