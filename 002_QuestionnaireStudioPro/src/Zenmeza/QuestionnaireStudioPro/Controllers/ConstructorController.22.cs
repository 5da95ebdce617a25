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
        /// <summary>
        /// The id is a Guid, so a malformed id fails model binding and the lookup finds nothing.
        /// </summary>
        public async Task<IActionResult> GetQuestion(Guid id)
        {
            // Sub-questions are loaded with their own answer choices, so one query returns the
            // whole editor payload.
            var question = await _context.Questions.Include(o => o.ExtendedQuestions)
                                     .ThenInclude(o => o.ExtendedAnswerOptions)
                                     .Include(o => o.AnswerOptions)
                                     .Include(o => o.QuestionFiles)
                                     .FirstOrDefaultAsync(o => o.Id == id);

            if (question == null)
                return NotFound();

            return Ok(new
            {
                question.Text,
                questionFiles = GetQuestionFiles(question.QuestionFiles),
                AnswerOptions = question.AnswerOptions.Select(ao => new
                {
                    ao.Id,
                    ao.Text,
                    ao.OrderId
                }),
                question.ManualExpertise,
                question.IsAnswerRequired,
                ExtendedQuestions = question.ExtendedQuestions.OrderBy(ex => ex.OrderId).Select(ex => new
                {
                    ex.Id,
                    ex.Type,
                    ex.Text,
                    ex.OrderId,
                    ex.InputType,
                    ex.InputMask,
                    ex.FileExtensions,
                    ex.MaxFileSize,
                    ExtendedAnswerOptions = ex.ExtendedAnswerOptions.OrderBy(eao => eao.OrderId).Select(eao => new
                    {
                        eao.Id,
                        eao.Text,
                        eao.OrderId
                    })
                })
            });
        }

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
