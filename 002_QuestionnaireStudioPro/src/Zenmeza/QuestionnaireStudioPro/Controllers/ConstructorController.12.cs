using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using EnyimMemcachedCore;
using Newtonsoft.Json;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Primitives;
using System.IO;
using Microsoft.AspNetCore.Hosting;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Microsoft.AspNetCore.Http.Features;
using Newtonsoft.Json.Linq;
using HtmlAgilityPack;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Cors;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {

        #region Ajax Function
        [HttpPost]
        public async Task<IActionResult> AddMatrixCell(string columnsId, string qId, string questionnaireId)
        {
            if (string.IsNullOrEmpty(columnsId))
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new EmptyResult();
            }
            var questionGuid = Guid.Parse(qId);
            var options = await _context.ExtendedQuestions.Where(o => o.ParentQuestionId == questionGuid).ToListAsync();
            int max = options.Any() ? options.Max(m => m.OrderId) : 0;
            string[] columnsList = columnsId.Split(new string[] { Application.SplitComma }, StringSplitOptions.RemoveEmptyEntries);
            var opts = columnsList.Select((o, i) => new ExtendedQuestion
            {
                Text = o,
                Forignkey = Guid.Empty,
                ParentQuestionId = questionGuid,
                OrderId = max + i + 1,
                IsMatrix = true
            }).ToList();
            _context.ExtendedQuestions.AddRange(opts);

            var questionnaire = GetQuestionnaire(questionnaireId);
            var userInfo = await GetCurrentUserAsync();
            await unSharedHelper.UpdateDatabase(_context, questionnaire, userInfo);
            return new ObjectResult(opts.Select(o => new { o.Id, o.Text, o.OrderId }));
        }


        [HttpPost]
        public async Task<IActionResult> AddPage(string questionnaireId)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);
            var userInfo = await GetCurrentUserAsync();
            if (unSharedHelper.IsAccessable(userInfo, questionnaire) && questionnaire.Status == QuestionnaireStatus.Draft)
            {
                questionnaire.PageCount++;
                unSharedHelper.UpdateDatabase(_context, questionnaire, userInfo);
                return RedirectToAction("Index", new { id = questionnaire.Id, type = questionnaire.Type, pagecount = questionnaire.PageCount });
            }
            else
            {
                return RedirectToAction("Index", new { id = questionnaire.Id, type = questionnaire.Type });
            }
        }



        [HttpPost]
        public async Task AddRules(List<QuestionFile> questionFiles, List<AnswerOptionFile> answerOptionFiles)
        {
            questionFiles.ForEach(qf => qf.Id = 0);
            answerOptionFiles.ForEach(af => af.Id = 0);
            _context.QuestionFiles.AddRange(questionFiles);
            _context.AnswerOptionFiles.AddRange(answerOptionFiles);
        }

        [HttpPost]
        public async Task<int> AddSpecialFile(string fileName, string path, string questionId)
        {
            var file = new QuestionFile();
            file.Name = fileName;
            file.Path = path;
            file.QuestionId = Guid.Parse(questionId);
            _context.QuestionFiles.Add(file);
            await _context.SaveChangesAsync();
            return file.Id;
        }

        private async Task<int> CalculateStartIndex(int pageCount, List<Question> questions)
        {
            int page = pageCount - 1;
            while (page != 0)
            {
                if (!questions.All(q => q.PageCount != page))
                {
                    return questions.Where(q => q.PageCount == page).Max(q => q.OrderId) + 1;
                }
                page--;
            }
            return 1;
        }

        private async Task<int> CalculateStartIndexDown(int upperPageId, int lowerPageId, List<Question> questions)
        {
            var pageQuestions = questions.Where(q => q.PageCount <= upperPageId && q.PageCount >= lowerPageId).OrderBy(q => q.OrderId).ToList();
            if (pageQuestions.Any())
            {
                return pageQuestions.Last().OrderId + 1;
            }
            return 0;
        }

        [HttpPost]
        public async Task<IActionResult> ApplySpreadsheetColors(string data, string type, string key)
        {
            try
            {
                JObject reqObj = TryParseJObject(data);
                JObject blobObj = TryParseJObject(key);
                string sheetName = blobObj[Application.SpreadsheetId]?[Application.BlobData]?.ToString().Trim() ?? Application.SheetData;
                JObject sheetObj = reqObj[Application.SpreadsheetId]?.FirstOrDefault(obj => ((obj as JObject)!["sheetName"] ?? "").ToString().Trim() == sheetName) as JObject;
                JToken reqCd = blobObj[Application.CellsData];
                JArray reqMergeCells = sheetObj[Application.MergeCells] as JArray ?? new JArray();
                JArray reqRowCount = sheetObj[Application.RowCount] as JArray ?? new JArray();
                int cellCount = 0;
                if (reqCd[Application.CellsArray] != null)
                {
                    foreach (JToken cd in reqCd[Application.CellsArray])
                    {
                        ChangeCellsColorSpreadsheet(cd, reqMergeCells, reqRowCount, type, ref cellCount);
                        if (cellCount > 500 && type == "matrixormobile")
                        {
                            return StatusCode(500, localizer[SpreadsheetLang.CellOverLimit]);
                        }
                        else if (cellCount > 5000)
                        {
                            return StatusCode(500, localizer[SpreadsheetLang.CellsOverLimit]);
                        }
                    }
                }
                else
                {
                    ChangeCellsColorSpreadsheet(reqCd, reqMergeCells, reqRowCount, type, ref cellCount);
                    if (cellCount > 500 && type == "matrixormobile")
                    {
                        return StatusCode(500, localizer[SpreadsheetLang.CellOverLimit]);
                    }
                    else if (cellCount > 5000)
                    {
                        return StatusCode(500, localizer[SpreadsheetLang.CellsOverLimit]);
                    }
                }

                return Ok(reqObj.ToString());
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return StatusCode(500);
            }
        }

        #endregion

    }
}
