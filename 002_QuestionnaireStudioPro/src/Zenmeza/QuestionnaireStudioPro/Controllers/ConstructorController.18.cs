#pragma warning disable 1591

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    using Zenmeza.QuestionnaireStudioPro.Infrastructure;
    using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
    using Zenmeza.QuestionnaireStudioPro.Models;
    using Zenmeza.QuestionnaireStudioPro.Services;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.Extensions.Caching.Memory;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Options;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;

    public partial class ConstructorController : Controller
    {

        [HttpGet]
        public async Task<IActionResult> NewExtendedQuestion(string type, string qstId, string questionnaireId)
        {
            var qstGuid = Guid.Parse(qstId);
            var extQuestion = new ExtendedQuestion
            {
                Id = Guid.NewGuid(),
                Type = type,
                ParentQuestionId = qstGuid,
                InputType = QuestionnaireConstants.QuestionnaireExtendedQuestionInputTypes.Default,
                OrderId = await _context.ExtendedQuestions.CountAsync(x => x.ParentQuestionId == qstGuid) + 1,
            };
            if (type == QuestionnaireConstants.QuestionnaireExtendedQuestionTypes.File)
            {
                await SetupFileExtendedQuestion(extQuestion);
            }
            _context.ExtendedQuestions.Add(extQuestion);
            var questionnaire = GetQuestionnaire(questionnaireId);
            var user = await GetCurrentUserAsync();
            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            return Ok(extQuestion);
        }

        [HttpPost]
        public async Task<IActionResult> NewAnswerOption(string questionnaireId, string questionId, string questionType)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);
            var user = await GetCurrentUserAsync();

            if (!Guid.TryParse(questionId, out Guid questionGuid))
                return BadRequest(QuestionnaireConstants.constructorControllerNewAnswerOption1StepProblem);

            var optionsCount = await _context.AnswerOptions.CountAsync(o => o.QuestionId == questionGuid);

            var searchedAnswerOption = new AnswerOption()
            {
                QuestionId = questionGuid,
                Weight = 0,
                OrderId = optionsCount + 1,
            };

            if (questionType == QuestionnaireConstants.QuestionnaireQuestionTypes.Picture || questionType == QuestionnaireConstants.QuestionnaireQuestionTypes.ExtendedPicture)
            {
                searchedAnswerOption.PublicBId = Guid.NewGuid().ToString();
            }

            var addedTrackOption = _context.AnswerOptions.Add(searchedAnswerOption);
            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            return Ok(addedTrackOption.Entity.Id.ToString());
        }

        [HttpGet]
        public async Task<IActionResult> AddSimpleAnswers(string questionnaireId, string questionId, string actionType)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);
            var user = await GetCurrentUserAsync();
            var questionGuid = Guid.Parse(questionId);

            var options = CreateOptionsBasedOnType(
                actionType,
                questionGuid,
                await _context.AnswerOptions.CountAsync(o => o.QuestionId == questionGuid));
            _context.AnswerOptions.AddRange(options);
            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            return new ObjectResult(options.OrderBy(o => o.OrderId));
        }
    }
}
