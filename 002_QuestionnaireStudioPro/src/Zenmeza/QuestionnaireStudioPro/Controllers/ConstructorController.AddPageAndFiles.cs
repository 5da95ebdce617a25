/*
 * Adds a page or file records for the questionnaire editor. AddPage raises the page count only for
 * a user who may edit a draft questionnaire and then redirects to Index. AddRules and
 * AddSpecialFile insert file rows straight into the context and save at once.
 */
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
        public async Task<IActionResult> AddPage(string questionnaireId)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);
            var userInfo = await GetCurrentUserAsync();
            // Both conditions must hold. A user with access to a non-draft questionnaire, or a
            // draft without access, gets the plain redirect and the stored page count stays as it
            // was.
            if (unSharedHelper.IsAccessable(userInfo, questionnaire) && questionnaire.Status == QuestionnaireStatus.Draft)
            {
                questionnaire.PageCount++;
                await unSharedHelper.UpdateDatabase(_context, questionnaire, userInfo);
                // The new count is passed as pagecount, so for a questionnaire with 3 pages the
                // editor opens with pagecount 4.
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
            // Ids are reset to 0 before AddRange, so the posted rows are inserted as new records
            // rather than matched to the ids the client sent.
            questionFiles.ForEach(qf => qf.Id = 0);
            answerOptionFiles.ForEach(af => af.Id = 0);
            _context.QuestionFiles.AddRange(questionFiles);
            _context.AnswerOptionFiles.AddRange(answerOptionFiles);
            await _context.SaveChangesAsync();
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

        #endregion

    }
}
