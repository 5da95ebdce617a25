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
        public async Task<int> AddAnswerFile(string fileNameWithId, string path, string answerOptId)
        {
            AnswerOptionFile answerOptionFile = new AnswerOptionFile();
            answerOptionFile.Name = fileNameWithId;
            answerOptionFile.Path = path;
            answerOptionFile.AnswerOptionId = Guid.Parse(answerOptId);
            AnswerOptionFile answerOptionFile2 = answerOptionFile;
            _context.AnswerOptionFiles.Add(answerOptionFile2);
            await _context.SaveChangesAsync();
            return answerOptionFile2.Id;
        }

        [HttpPost]
        public async Task<IActionResult> CreateAnswerOption(string textAnswer, string questionId, string questionnaireId)
        {
            if (string.IsNullOrEmpty(textAnswer))
            {
                Response.StatusCode = 500;
                return new EmptyResult();
            }
            Guid guid = Guid.Parse(questionId);
            List<AnswerOption> list = await _context.AnswerOptions.Where((AnswerOption ao) => ao.QuestionId == guid).ToListAsync();
            int id = list.Any() ? list.Max((AnswerOption ao) => ao.OrderId) : (-1);
            string[] source = textAnswer.Split(new string[1] { "--||--" }, StringSplitOptions.RemoveEmptyEntries);
            List<AnswerOption> list2 = source.Select((string item, int index) => new AnswerOption
            {
                QuestionId = guid,
                Text = item,
                OrderId = (++id)
            }).ToList();
            _context.AnswerOptions.AddRange(list2);
            Questionnaire questionnaire = GetQuestionnaire(questionnaireId);
            await unSharedHelper.UpdateDatabase(_context, questionnaire, await GetCurrentUserAsync());
            return new ObjectResult(list2.Select((AnswerOption o) => new OrderedText<Guid, string, int>(o.Id, o.Text, o.OrderId)));
        }

        [HttpPost]
        public async Task<IActionResult> CreateMultipleAnswerOption(string textAnswer, string questionId, string questionnaireId)
        {
            if (string.IsNullOrEmpty(textAnswer))
            {
                Response.StatusCode = 500;
                return new EmptyResult();
            }
            Guid guid = Guid.Parse(questionId);
            List<AnswerOption> list = await _context.AnswerOptions.Where((AnswerOption ao) => ao.QuestionId == guid).ToListAsync();
            int id = (list.Any() ? list.Max((AnswerOption ao) => ao.OrderId) : 0);
            string[] source = textAnswer.Split(new string[1] { "," }, StringSplitOptions.RemoveEmptyEntries);
            List<AnswerOption> list2 = source.Select((string item, int index) => new AnswerOption
            {
                QuestionId = guid,
                Text = item,
                OrderId = (++id)
            }).ToList();
            _context.AnswerOptions.AddRange(list2);
            Questionnaire questionnaire = GetQuestionnaire(questionnaireId);
            await unSharedHelper.UpdateDatabase(_context, questionnaire, await GetCurrentUserAsync());
            return new ObjectResult(list2.Select((AnswerOption o) => new OrderedText<Guid, string, int>(o.Id, o.Text, o.OrderId)));
        }
    }
}
