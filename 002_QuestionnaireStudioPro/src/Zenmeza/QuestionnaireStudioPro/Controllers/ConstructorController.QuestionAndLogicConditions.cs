/*
 * Serves a questionnaire editor with three actions that share the _context database context:
 * listing one question's logic conditions, assembling one question with its related data for the
 * client, and finding the highest question order number on earlier pages. GetQuestion reads the
 * question and its included children in one query, then its answer options in a second query, and
 * shapes both into a single anonymous object.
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
        public async Task<IEnumerable<object>> GetLogicConditions(string id)
        {
            // Matching goes through QuestionId.ToString(), so id must be in that exact text form;
            // any other spelling of the same Guid matches nothing and gives an empty result.
            List<QuestionnaireLogic> logic = await _context.Logic.Where(x => x.QuestionId.ToString() == id)
                                                                .ToListAsync();
            // The list is already loaded, so the lazy Select runs GetLogicObject on each row
            // during serialization without going back to the database.
            return logic.Select(GetLogicObject);
        }

        public async Task<IActionResult> GetQuestion(Guid id)
        {
            // The Include chain loads extended questions with their answer options, files and
            // logic rows with the question itself, so the view model below needs no further
            // per-item queries.
            Question question = await _context.Questions.Include(q => q.ExtendedQuestions)
                                                          .ThenInclude(eq => eq.ExtendedAnswerOptions)
                                                          .Include(q => q.QuestionFiles)
                                                          .Include(q => q.QuestionnaireLogics)
                                                          .FirstOrDefaultAsync(q => q.Id == id);

            if (question == null)
            {
                // An unknown id gives a 404 instead of an empty object.
                return NotFound();
            }

            // Answer options come from a separate untracked query so they arrive already sorted by
            // OrderId.
            List<AnswerOption> answerOptions = await _context.AnswerOptions.AsNoTracking()
                                                                           .Where(ao => ao.QuestionId == id)
                                                                           .OrderBy(ao => ao.OrderId)
                                                                           .ToListAsync();

            var viewModel = new
            {
                Id = question.Id,
                Text = question.Text,
                FileAttach = GetQuestionFiles(question.QuestionFiles),
                ManualExpertise = question.ManualExpertise,
                IsAnswerRequired = question.IsAnswerRequired,
                AnswerOptions = answerOptions,
                Logic = GetLogic(question.QuestionnaireLogics),
                Weight = question.Weight,
                ExtendedQuestions = question.ExtendedQuestions.OrderBy(ex => ex.OrderId)
                                                               .Select(ex => new
                                                               {
                                                                   Id = ex.Id,
                                                                   Type = ex.Type,
                                                                   Text = ex.Text,
                                                                   OrderId = ex.OrderId,
                                                                   InputType = ex.InputType,
                                                                   InputMask = ex.InputMask,
                                                                   FileExtensions = ex.FileExtensions,
                                                                   ExtendedAnswerOptions = ex.ExtendedAnswerOptions.OrderBy(eao => eao.OrderId)
                                                                                                                     .Select(eao => new
                                                                                                                     {
                                                                                                                         Id = eao.Id,
                                                                                                                         Text = eao.Text,
                                                                                                                         OrderId = eao.OrderId
                                                                                                                     }).ToList()
                                                               }).ToList()
            };

            return Ok(viewModel);
        }

        public async Task<int> NextOrderId(string id, int pageId)
        {
            // The search starts one page before pageId, so questions on pageId itself never count;
            // pageId 1 or lower skips the loop and returns 0.
            pageId = pageId - 1;

            // Page 0 is never searched. For pageId 4 it checks page 3, then 2, then 1, stopping at
            // the first page with questions.
            while (pageId > 0)
            {
                List<Question> questions = await _context.Questions.Where(q => q.QuestionnaireId.ToString() == id 
                                                                            && q.PageId == pageId)
                                                                    .ToListAsync();
                if (questions.Any())
                {
                    // If page 3 holds questions with OrderId 2 and 5, the result is 5.
                    return questions.Max(q => q.OrderId);
                }

                pageId = pageId - 1;
            }

            // No earlier page has any questions.
            return 0;
        }
    }
}
