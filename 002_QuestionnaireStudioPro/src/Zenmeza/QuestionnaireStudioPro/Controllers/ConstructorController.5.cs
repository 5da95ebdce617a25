using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        [HttpGet]
        [Route("/api/constructor/getquestionnairetableprops")]
        public object GetQuestionnaireTableProps(Guid questionId)
        {
            // The projection below reads these collections in memory after FirstOrDefault, so each
            // one it touches must be loaded here with Include or ThenInclude.
            var question = _context.Questions
                .Include(a => a.AnswerOptions).ThenInclude(a => a.AnswerOptionFiles)
                .Include(a => a.QuestionFiles)
                .Include(a => a.QuestionnaireLogics)
                .Where(a => a.Id == questionId).FirstOrDefault();

            // The answer options are projected with a deferred Select, so GetQuestionFiles runs
            // per option only when the response is serialized, while the loaded entities are still
            // in memory.
            return new
            {
                text = question.Text,
                answersRandomOrder = question.AnswersRandomOrder,
                isAnswerRequired = question.IsAnswerRequired,
              manualExpertise = question.ManualExpertise,
                FileModel = GetQuestionFiles(question.QuestionFiles),
                AnswerOptions = question.AnswerOptions.OrderBy(ao => ao.OrderId)
                    .Select(ao => new {
                        id = ao.Id,
                        option = ao.OrderId,
                        text = ao.Text,
                        comment = ao.Comment,
                        color = ao.Color,
                        attachments = GetQuestionFiles(ao.AnswerOptionFiles)
                    }),
                Logic = GetLogic(question.QuestionnaireLogics)
            };
        }

        [HttpGet]
        [Route("/api/constructor/getquestionnairemultyprops")]
        public object GetQuestionnaireMultyProps(Guid questionId)
        {
            // Same loading as the table query. Multiple-choice options carry no comment in the
            // response, but they do add the checked-count limits.
            var question = _context.Questions
                .Include(a => a.AnswerOptions).ThenInclude(a => a.AnswerOptionFiles)
                .Include(a => a.QuestionFiles)
                .Include(a => a.QuestionnaireLogics)
                .Where(a => a.Id == questionId).FirstOrDefault();

            return new
            {
                text = question.Text,
                answersRandomOrder = question.AnswersRandomOrder,
                allowUserOption = question.AllowUserOption,
                isAnswerRequired = question.IsAnswerRequired,
                minCheckedCount = question.MinCheckedCount,
                maxCheckedCount = question.MaxCheckedCount,
              manualExpertise = question.ManualExpertise,
                FileModel = GetQuestionFiles(question.QuestionFiles),
                AnswerOptions = question.AnswerOptions.OrderBy(ao => ao.OrderId)
                    .Select(ao => new {
                        id = ao.Id,
                        option = ao.OrderId,
                        text = ao.Text,
                        color = ao.Color,
                        attachments = GetQuestionFiles(ao.AnswerOptionFiles)
                    }),
                Logic = GetLogic(question.QuestionnaireLogics),
            };
        }

        [HttpGet]
        [Route("/api/constructor/getquestionnaireinputprops")]
        public object GetQuestionnaireInputProps(Guid questionId)
        {
            // Input questions have no answer options, so only files and logic are loaded.
            var question = _context.Questions.Include(a => a.QuestionFiles).Include(a => a.QuestionnaireLogics).Where(a => a.Id == questionId).FirstOrDefault();
            return new
            {
                text = question.Text,
                inputType = question.InputType,
                inputMask = question.InputMask,
                from = question.From,
                to = question.To,
                isAnswerRequired = question.IsAnswerRequired,
              manualExpertise = question.ManualExpertise,
                assessmentWeightId = question.Weight,
                HasConditions = question.QuestionnaireLogics.Count > 0,
                FileModel = GetQuestionFiles(question.QuestionFiles),
                Logic = GetLogic(question.QuestionnaireLogics)
            };
        }

        [HttpGet]
        [Route("/api/constructor/getquestionnairedadatainputprops")]
        public object GetQuestionnaireDaDataInputProps(Guid questionId)
        {
            // Loads the same related data as the plain input query, and the response keeps the
            // same field names.
            var question = _context.Questions.Include(a => a.QuestionFiles).Include(a => a.QuestionnaireLogics).Where(a => a.Id == questionId).FirstOrDefault();

            return new
            {
                text = question.Text,
                inputType = question.DaDataInputType,
                inputMask = question.InputMask,
                from = question.From,
                to = question.To,
                isAnswerRequired = question.IsAnswerRequired,
              manualExpertise = question.ManualExpertise,
                assessmentWeightId = question.Weight,
                HasConditions = question.QuestionnaireLogics.Count > 0,
                FileModel = GetQuestionFiles(question.QuestionFiles),
                Logic = GetLogic(question.QuestionnaireLogics)
            };
        }
    }
}
