/*
 * Two GET endpoints each load one question with its attached files and logic rules in a single
 * query and return an anonymous object of its input properties. They share the same query and
 * response shape and differ only in which property fills inputType.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {

        [HttpGet]
        [Route("/api/constructor/getquestionnaireinputprops")]
        public object GetQuestionnaireInputProps(Guid questionId)
        {
            // Both collections are eagerly loaded here so the Count check and helper calls below
            // see them; FirstOrDefault yields null for an unknown id, so callers must pass an
            // existing question id.
            var question = _context.Questions.Include(a => a.QuestionFiles).Include(a => a.QuestionnaireLogics).Where(a => a.Id == questionId).FirstOrDefault();
            // HasConditions is true once any logic rule exists, for example one rule gives true.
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
            var question = _context.Questions.Include(a => a.QuestionFiles).Include(a => a.QuestionnaireLogics).Where(a => a.Id == questionId).FirstOrDefault();

            // Same shape as the other endpoint, except inputType comes from DaDataInputType.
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
