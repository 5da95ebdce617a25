using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.ObjectPool;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        public async Task<IActionResult> CopyCurrentPage(string questionnaireId, int pageNumber)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);
            var currentUser = await GetCurrentUserAsync();
            // Users without access are sent back to the editor and nothing is changed.
            if (!unSharedHelper.IsAccessable(currentUser, questionnaire))
            {
                return RedirectToAction("Constructor", new QuestionnaireRoute<Guid, string>(questionnaire.Id, questionnaire.Type));
            }

            // The page count goes up first so that the new last page number is the page the copies
            // go to and the page the redirect opens.
            await IncrementPageCount(questionnaire);
            var pageCount = questionnaire.PageCount;
            var pageQuestions = await GetQuestionsForPage(questionnaireId, pageNumber);
            // The current highest index is passed on so the copied questions can be numbered after
            // the existing ones.
            var maxIndex = await GetMaxQuestionIndex(questionnaireId);
            var (questionFiles, answerOptionFiles) = await CopyQuestionsToNewPage(pageQuestions, pageCount, maxIndex);
            await AddNewFilesToContext(questionFiles, answerOptionFiles);
            await unSharedHelper.UpdateDatabase(_context, questionnaire, currentUser);

            return RedirectToAction("Constructor", new PageRouteValues<string, string, int>(questionnaireId, questionnaire.Type, pageCount));
        }

        private async Task UpdateAnswerOptions(Guid sourceQuestionId, Guid targetQuestionId)
        {
            // The source options are read without tracking and the copies get an empty Id, so
            // saving inserts new rows and leaves the source options as they are.
            var answerOptions = await _context.AnswerOptions.AsNoTracking().Where(x => x.QuestionId == sourceQuestionId)
                .Include(o => o.AnswerOptionFiles).ToListAsync();
            var newAnswerOptions = answerOptions.Select(answerOption => new AnswerOption()
            {
                Id = Guid.Empty,
                QuestionId = targetQuestionId,
                PublicBId = answerOption.PublicBId,
                Index = answerOption.Index,
                Text = answerOption.Text,
                Hotspot = answerOption.Hotspot,
                Comment = answerOption.Comment,
                SubQuestionIndex = answerOption.SubQuestionIndex,
                TextType = answerOption.TextType,
                ShowInTable = answerOption.ShowInTable,
                Height = answerOption.Height,
                Width = answerOption.Width,
                OptionSetId = answerOption.OptionSetId,
                MaxHeight = answerOption.MaxHeight,
                MaxWidth = answerOption.MaxWidth
            }).ToList();

            _context.AnswerOptions.AddRange(newAnswerOptions);
            // This saves straight away, apart from the save in CopyCurrentPage.
            await _context.SaveChangesAsync();
        }

        private async Task<List<AnswerOptionFile>> CloneAnswerOptionFiles(IEnumerable<AnswerOption> newAnswerOptions, Guid questionId, string questionType)
        {
            var result = new List<AnswerOptionFile>();
            foreach (var answerOption in newAnswerOptions)
            {
                var oldAnswerOptionFiles = await _context.AnswerOptionFiles.Where(x => x.AnswerOptionId == answerOption.Id).ToListAsync();
                // The files are looked up by the source option's Id, so this lookup must stay
                // before the Id is cleared.
                answerOption.Id = Guid.Empty;
                answerOption.QuestionId = questionId;
                if (questionType == QuestionTypes.MATRIX_RADIO || questionType == QuestionTypes.MATRIX_CHECKS_PERCENT)
                {
                    // Only the matrix types get a fresh PublicBId; every other type keeps the
                    // source option's value.
                    answerOption.PublicBId = Guid.NewGuid().ToString();
                }
                _context.AnswerOptions.Add(answerOption);
                oldAnswerOptionFiles.ForEach(opf =>
                {
                    // This uses the option's Id after it was added to the context, so the files
                    // point at the new option rather than the source one.
                    opf.AnswerOptionId = answerOption.Id;
                    // Every file gets its own new GroupId, even when several source files shared
                    // one.
                    opf.GroupId = Guid.NewGuid();
                });
                result.AddRange(oldAnswerOptionFiles);
            }
            return result;
        }
    }
}
