/*
 * Serves the property panels of the question constructor for spreadsheet, dropdown, scale, NPS and
 * rating questions, and stores spreadsheet settings. Each GET action loads one question by id
 * through _context, eagerly including its files and logic rows (and answer options for dropdowns),
 * then projects the fields that question type needs into an anonymous object. File and logic lists
 * are shaped by the shared helpers GetQuestionFiles and GetLogic. The two POST actions find the
 * question by a string id, overwrite spreadsheet fields on the tracked entity and save through the
 * same context.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Microsoft.AspNetCore.Authorization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        [HttpGet]
        [Route("/api/constructor/getquestionnairespreadsheetprops")]
        public object GetQuestionnaireSpreadsheetProps(Guid questionId)
        {
            // The Include calls load files and logic in the same query, so the helpers below get
            // filled collections without further database round trips.
            var ques = _context.Questions.Include(f => f.QuestionFiles)
                                         .Include(l => l.QuestionnaireLogics)
                                         .Where(x => x.Id == questionId).FirstOrDefault();

            // HasLogic is true as soon as one logic row exists, so the client can tell without
            // inspecting Logic; for two rows it is true and Logic carries both.
            return new
            {
                Text = ques.Text,
                InputMask = ques.InputMask,
                From = ques.From,
                To = ques.To,
                IsAnswerRequired = ques.IsAnswerRequired,
                ManualExpertise = ques.ManualExpertise,
                Weight = ques.Weight,
                SpreadsheetAnaliticsCells = ques.SpreadsheetAnaliticsCells,
                SpreadsheetConfigurationJson = ques.SpreadsheetConfigurationJson,
                SpreadsheetRowsCount = ques.SpreadsheetRowsCount,
                SpreadsheetColumnsCount = ques.SpreadsheetColumnsCount,
                HasLogic = ((ques.QuestionnaireLogics.Count > 0) ? true : false),
                Files = GetQuestionFiles(ques.QuestionFiles),
                Logic = GetLogic(ques.QuestionnaireLogics)
            };
        }

        [HttpPost]
        [Route("/api/constructor/savespreadsheetoptions")]
        public async Task<IActionResult> SaveSpreadsheetOptions(string questionnaireId, string analiticsCells, string questionId)
        {
            // Guid.Parse runs on the request string and throws a FormatException for a malformed
            // id; only the analytics cells are replaced here, so configuration JSON and sizes keep
            // their stored values.
            var question = await _context.Questions.Where(x => x.Id == Guid.Parse(questionId)).FirstOrDefaultAsync();

            question.SpreadsheetAnaliticsCells = analiticsCells;

            // The entity came from this context and is tracked, so assigning the property is
            // enough for SaveChangesAsync to write it.
            await _context.SaveChangesAsync();

            return Ok("ok");
        }

        [HttpPost]
        [Route("/api/constructor/savespreadsheetsize")]
        public async Task<IActionResult> SaveSpreadsheetSize(string analiticsCells, string options, int rowsCount, int colsCount, string questionnaireId, string questionId)
        {
            // Same lookup as SaveSpreadsheetOptions, but this action replaces the analytics cells,
            // configuration JSON and both dimensions together, so the stored sizes always match
            // the configuration sent in the same request.
            var question = await _context.Questions.Where(x => x.Id == Guid.Parse(questionId)).FirstOrDefaultAsync();
            question.SpreadsheetAnaliticsCells = analiticsCells;
            question.SpreadsheetConfigurationJson = options;
            question.SpreadsheetRowsCount = rowsCount;
            question.SpreadsheetColumnsCount = colsCount;
            // Unlike SaveSpreadsheetOptions, the reply is an empty 200 rather than the text "ok".
            await _context.SaveChangesAsync();

            return Ok();
        }

        [HttpGet]
        [Route("/api/constructor/getquestionnairedropdownprops")]
        public object GetQuestionnaireDropdownProps(Guid questionId)
        {
            // AnswerOptions is included as well, because the dropdown panel lists every option
            // with its text and weight.
            var ques = _context.Questions.Include(q => q.AnswerOptions)
                                         .Include(f => f.QuestionFiles)
                                         .Include(l => l.QuestionnaireLogics)
                                         .Where(x => x.Id == questionId).FirstOrDefault();

            // Dropdowns send no Weight of their own; weighting lives on the individual answer
            // options.
            return new
            {
                Text = ques.Text,
                AnswersRandomOrder = ques.AnswersRandomOrder,
                AllowUserOption = ques.AllowUserOption,
                IsAnswerRequired = ques.IsAnswerRequired,
                ManualExpertise = ques.ManualExpertise,
                Files = GetQuestionFiles(ques.QuestionFiles),
                Answers = ques.AnswerOptions.OrderBy(ao => ao.OrderId).Select(ao => new { Id = ao.Id, OrderId = ao.OrderId, Text = ao.Text, Weight = ao.Weight }),
                Logic = GetLogic(ques.QuestionnaireLogics)
            };
        }

        [HttpGet]
        [Route("/api/constructor/getquestionnairescaleprops")]
        public object GetQuestionnaireScaleProps(Guid questionId)
        {
            var ques = _context.Questions.Include(f => f.QuestionFiles)
                                         .Include(l => l.QuestionnaireLogics)
                                         .Where(x => x.Id == questionId).FirstOrDefault();

            // The scale panel is the only one here that sends ScaleStep alongside ScaleMin and
            // ScaleMax.
            return new
            {
                Text = ques.Text,
                IsAnswerRequired = ques.IsAnswerRequired,
                ScaleMax = ques.ScaleMax,
                ScaleMin = ques.ScaleMin,
                ScaleStep = ques.ScaleStep,
                ScaleMinText = ques.ScaleMinText,
                ScaleMaxText = ques.ScaleMaxText,
                ManualExpertise = ques.ManualExpertise,
                Weight = ques.Weight,
                Files = GetQuestionFiles(ques.QuestionFiles),
                Logic = GetLogic(ques.QuestionnaireLogics)
            };
        }

        [HttpGet]
        [Route("/api/constructor/getquestionnairenpsprops")]
        public object GetQuestionnaireNpsProps(Guid questionId)
        {
            var ques = _context.Questions.Include(f => f.QuestionFiles)
                                         .Include(l => l.QuestionnaireLogics)
                                         .Where(x => x.Id == questionId).FirstOrDefault();
            // NPS sends only the end labels, not ScaleMin, ScaleMax or ScaleStep.
            return new
            {
                Text = ques.Text,
                IsAnswerRequired = ques.IsAnswerRequired,
                ManualExpertise = ques.ManualExpertise,
                ScaleMinText = ques.ScaleMinText,
                ScaleMaxText = ques.ScaleMaxText,
                Weight = ques.Weight,
                Files = GetQuestionFiles(ques.QuestionFiles),
                Logic = GetLogic(ques.QuestionnaireLogics)
            };
        }

        [HttpGet]
        [Route("/api/constructor/getquestionnaireratingprops")]
        public object GetQuestionnaireRatingProps(Guid questionId)
        {
            var ques = _context.Questions.Include(f => f.QuestionFiles)
                                        .Include(l => l.QuestionnaireLogics)
                                        .Where(x => x.Id == questionId).FirstOrDefault();

            // Rating sends the range and labels like the scale panel but no step, and is the only
            // panel here that adds Skin.
            return new
            {
                Text = ques.Text,
                IsAnswerRequired = ques.IsAnswerRequired,
                ManualExpertise = ques.ManualExpertise,
                ScaleMax = ques.ScaleMax,
                ScaleMin = ques.ScaleMin,
                ScaleMinText = ques.ScaleMinText,
                ScaleMaxText = ques.ScaleMaxText,
                Weight = ques.Weight,
                Files = GetQuestionFiles(ques.QuestionFiles),
                Skin = ques.Skin,
                Logic = GetLogic(ques.QuestionnaireLogics)
            };
        }
    }
}
