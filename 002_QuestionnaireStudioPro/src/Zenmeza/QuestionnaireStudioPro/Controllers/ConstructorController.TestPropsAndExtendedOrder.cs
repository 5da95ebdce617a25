/*
 * Serves the constructor's read endpoints for open and scale test question settings, and holds
 * helpers for adding and reordering extended questions and extended answer options. Reordering
 * runs in two steps: a Parse method splits a semicolon-separated id string, resolves each piece
 * with its Find method and drops unresolved ones. The matching Update method then numbers OrderId
 * from 1 in list order, marks the questionnaire as updated and saves only when a user is passed.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Newtonsoft.Json;
using System.Security.Claims;
using System.Security.Principal;

using static Zenmeza.QuestionnaireStudioPro.Controllers.ConstructorController;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        [HttpGet]
        [Route("/api/constructor/gettestopenprops")]
        public object GetTestOpenProps(Guid questionId)
        {
            // The answer options and files are loaded eagerly because the response reads both
            // navigation collections.
            var question = _context.Questions
                .Include(s => s.AnswerOptions)
                .Include(s => s.QuestionFiles)
                .Where(s => s.Id == questionId)
                .FirstOrDefault();

            // Answer options are sorted by OrderId before projection, so the client receives them
            // in display order.
            return new
            {
                question.Text,
                question.OpenWrongMessage,
                question.IsAnswerRequired,
                question.ManualExpertise,
                Files = GetQuestionFiles(question.QuestionFiles),
                AnswerOptions = question.AnswerOptions
                        .OrderBy(ao => ao.OrderId)
                        .Select(ao => new
                        {
                            ao.Id,
                            ao.Text,
                            ao.Weight,
                            ao.OrderId,
                            ao.Message,
                        }),
            };
        }

        [HttpGet]
        [Route("/api/constructor/gettestscaleprops")]
        public object GetTestScaleProps(Guid questionId)
        {
            // Only files are included here, since every other scale setting is a column on the
            // question itself.
            var question = _context.Questions
                .Include(s => s.QuestionFiles)
                .Where(s => s.Id == questionId)
                .FirstOrDefault();

            return new
            {
                question.Text,
                question.ScaleMax,
                question.ScaleMin,
                question.ScaleStep,
                question.ScaleMinText,
                question.ScaleMaxText,
                question.ManualExpertise,
                question.IsAnswerRequired,
                question.Weight,
                question.RightAnswer,
                Files = GetQuestionFiles(question.QuestionFiles)
            };
        }

        private ExtendedQuestion CreateExtendedQuestionObject(string type, Guid parentQuestionId)
        {
            // The new item is appended after its siblings: with three extended questions already
            // saved under the parent, OrderId becomes 4. Only the "File" type gets an InputType of
            // "file"; every other type gets null.
            return new ExtendedQuestion
            {
                Id = Guid.NewGuid(),
                Type = type,
                ParentQuestionId = parentQuestionId,
                InputType = type == "File" ? "file" : null,
                OrderId = _context.ExtendedQuestions.Count(s => s.ParentQuestionId == parentQuestionId) + 1
            };
        }

        private List<ExtendedQuestion> ParseAndUpdateExtendedQuestions(string sort)
        {
            // TrimEnd removes a trailing separator, so "a;b;" splits into two ids instead of
            // leaving an empty third entry.
            return sort.TrimEnd(';')
                .Split(';')
                .Select(FindExtendedQuestion)
                .Where(q => q != null)
                .ToList();
        }

        private async Task UpdateExtendedQuestionsInDatabase(List<ExtendedQuestion> questions, Questionnaire questionnaire, ApplicationUser user)
        {
            foreach (var question in questions)
            {
                // The position in the list becomes the new order, so the items are numbered 1, 2,
                // 3 in the sequence the sort string gave.
                question.OrderId = questions.IndexOf(question) + 1;
            }

            _context.Questionnaires.Update(questionnaire);

            // Without a user, the new OrderIds stay tracked on the context but are not written
            // here.
            if (user != null)
            {
                await _context.SaveChangesAsync();
            }
        }

        private List<ExtendedAnswerOption> ParseAndUpdateExtendedAnswerOptions(string sort)
        {
            // This works the same way as the extended question parser, resolving each id through
            // FindExtendedAnswerOption.
            return sort.TrimEnd(';')
                .Split(';')
                .Select(FindExtendedAnswerOption)
                .Where(o => o != null)
                .ToList();
        }

        private async Task UpdateExtendedAnswerOptionsInDatabase(List<ExtendedAnswerOption> options, Questionnaire questionnaire, ApplicationUser user)
        {
            foreach (var option in options)
            {
                // Options are renumbered from 1 in sort-string order.
                option.OrderId = options.IndexOf(option) + 1;
            }

            _context.Questionnaires.Update(questionnaire);
            
            if (user != null)
            {
                await _context.SaveChangesAsync();
            }
        }
    }
}
