/*
 * Serves the questionnaire editor's requests for building and rearranging questionnaires: creating
 * and removing answer options, extended questions and files, moving and copying questions and
 * pages, adding branching rules, and storing spreadsheet data and single property edits. Every
 * action works through the shared _context, so entities that helper methods add or change stay
 * tracked until a later SaveChangesAsync or unSharedHelper.UpdateDatabase call. A helper that
 * saves on its own also writes whatever its caller left pending. Page moves, page removal and
 * forward question moves check branching rules before anything is renumbered; a backward question
 * move checks after reordering in memory and before UpdateDatabase.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq.Expressions;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using System;
using EnyimMemcachedCore;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Antiforgery;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.ObjectPool;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation;
using QuestionnaireStudioPro.Services.QuestionnaireValidation;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Zenmeza.QuestionnaireStudioPro.Services;
using static Zenmeza.QuestionnaireStudioPro.Controllers.ConstructorController;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {


        /// <summary>
        /// Adds one answer option for each piece of textAnswer split on the "--||--" separator,
        /// numbered after the highest OrderId already on the question. The options are only added
        /// to the context here and are then handed on through unSharedHelper.UpdateDatabase with
        /// the questionnaire and the current user.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> CreateAnswerOption(string textAnswer, string questionId, string questionnaireId)
        {
            // An empty or null textAnswer ends with a bare 500 and no body, before any id is
            // parsed or anything is read.
            if (string.IsNullOrEmpty(textAnswer))
            {
                Response.StatusCode = 500;
                return new EmptyResult();
            }
            Guid guid = Guid.Parse(questionId);
            List<AnswerOption> list = await _context.AnswerOptions.Where((AnswerOption ao) => ao.QuestionId == guid).ToListAsync();
            // The counter starts at the current highest OrderId, or at -1 when the question has no
            // options, and each new option takes ++id. With options up to OrderId 3, two new
            // pieces get 4 and 5; on a question with no options they get 0 and 1.
            int id = list.Any() ? list.Max((AnswerOption ao) => ao.OrderId) : (-1);
            // RemoveEmptyEntries drops the pieces between adjacent separators, so "a--||----||--b"
            // yields only "a" and "b" and the numbering has no gaps.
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
            // The response lists each new option as an OrderedText of Id, Text and OrderId, read
            // after UpdateDatabase has returned.
            return new ObjectResult(list2.Select((AnswerOption o) => new OrderedText<Guid, string, int>(o.Id, o.Text, o.OrderId)));
        }


        /// <summary>
        /// Works like CreateAnswerOption but splits textAnswer on commas and starts from 0 when the
        /// question has no options, so the first new option gets OrderId 1 instead of 0.
        /// </summary>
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
            // With existing options up to OrderId 2 and textAnswer "red,,blue", the empty piece is
            // dropped and red and blue get 3 and 4.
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


        /// <summary>
        /// Adds matrix columns to a question as ExtendedQuestion rows, one for each comma-separated
        /// name in columnsId, numbered after the highest OrderId among the question's extended
        /// questions.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> AddMatrixCell(string columnsId, string qId, string questionnaireId)
        {
            // An empty columnsId ends with an empty 500 response before qId is parsed.
            if (string.IsNullOrEmpty(columnsId))
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new EmptyResult();
            }
            var questionGuid = Guid.Parse(qId);
            var options = await _context.ExtendedQuestions.Where(o => o.ParentQuestionId == questionGuid).ToListAsync();
            // The max is 0 when the question has no extended questions, so new columns start at
            // OrderId 1.
            int max = options.Any() ? options.Max(m => m.OrderId) : 0;
            string[] columnsList = columnsId.Split(new string[] { Application.SplitComma }, StringSplitOptions.RemoveEmptyEntries);
            // The index i comes from the filtered array, so empty entries leave no gaps: with max
            // 2 and "x,,y", x gets 3 and y gets 4. Each column gets Guid.Empty as Forignkey and
            // IsMatrix set to true.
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
            // Only Id, Text and OrderId of the new columns are returned, read after
            // UpdateDatabase.
            return new ObjectResult(opts.Select(o => new { o.Id, o.Text, o.OrderId }));
        }


        /// <summary>
        /// Finds where numbering continues by walking back from pageCount - 1 toward page 1 and
        /// returning one past the highest OrderId on the nearest earlier page that has questions.
        /// With pageCount 4, no questions on page 3 and OrderIds up to 7 on page 2, the result is
        /// 8. With pageCount 1 the loop does not run and the result is 1. Pages are matched on the
        /// questions' PageCount property.
        /// </summary>
        private async Task<int> CalculateStartIndex(int pageCount, List<Question> questions)
        {
            int page = pageCount - 1;
            while (page != 0)
            {
                // The negated All is true when at least one question sits on this page.
                if (!questions.All(q => q.PageCount != page))
                {
                    return questions.Where(q => q.PageCount == page).Max(q => q.OrderId) + 1;
                }
                page--;
            }
            // 1 is also the result when every earlier page is empty.
            return 1;
        }


        /// <summary>
        /// Returns one past the highest OrderId among questions whose PageCount lies in the
        /// inclusive range lowerPageId to upperPageId; for OrderIds 5 and 9 on pages 2 to 4 the
        /// result is 10. When the range holds no questions, including when lowerPageId is greater
        /// than upperPageId, the result is 0, whereas CalculateStartIndex falls back to 1.
        /// </summary>
        private async Task<int> CalculateStartIndexDown(int upperPageId, int lowerPageId, List<Question> questions)
        {
            var pageQuestions = questions.Where(q => q.PageCount <= upperPageId && q.PageCount >= lowerPageId).OrderBy(q => q.OrderId).ToList();
            if (pageQuestions.Any())
            {
                return pageQuestions.Last().OrderId + 1;
            }
            return 0;
        }


        /// <summary>
        /// Recolors the spreadsheet cells described by key inside the sheet configuration held in
        /// data, counting cells as it goes and stopping past a limit. Both strings are parsed with
        /// TryParseJObject, and the success body is data's object serialized after the recoloring
        /// calls.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> ApplySpreadsheetColors(string data, string type, string key)
        {
            try
            {
                JObject reqObj = TryParseJObject(data);
                JObject blobObj = TryParseJObject(key);
                // The sheet name comes from key's spreadsheet block. When that block or its blob
                // entry is absent, the default sheet name is used. Names are trimmed before they
                // are compared.
                string sheetName = blobObj[Application.SpreadsheetId]?[Application.BlobData]?.ToString().Trim() ?? Application.SheetData;
                // Picks the first sheet in data whose trimmed sheetName matches. If none matches,
                // sheetObj is null and the next line throws, which the catch answers with 500.
                JObject sheetObj = reqObj[Application.SpreadsheetId]?.FirstOrDefault(obj => ((obj as JObject)!["sheetName"] ?? "").ToString().Trim() == sheetName) as JObject;
                JToken reqCd = blobObj[Application.CellsData];
                // When the sheet has no merge-cells or row-count array, a new JArray that is not
                // attached to the sheet is passed instead, so entries written into it do not
                // appear in the returned JSON.
                JArray reqMergeCells = sheetObj[Application.MergeCells] as JArray ?? new JArray();
                JArray reqRowCount = sheetObj[Application.RowCount] as JArray ?? new JArray();
                // cellCount is passed by ref and grows across every call, so the limit applies to
                // the whole request, not to one range.
                int cellCount = 0;
                // key holds either a list of cell ranges under the cells-array entry or a single
                // range; both forms go through the same recoloring and the same limit checks.
                if (reqCd[Application.CellsArray] != null)
                {
                    foreach (JToken cd in reqCd[Application.CellsArray])
                    {
                        ChangeCellsColorSpreadsheet(cd, reqMergeCells, reqRowCount, type, ref cellCount);
                        // The limit is tested after each range is processed. A "matrixormobile"
                        // request stops above 500 cells, and any type stops above 5000. With type
                        // "matrixormobile" and 600 cells the first test fires; with another type,
                        // 600 cells carry on.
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
                // Parse errors, a missing sheet or any failure while recoloring are logged and
                // answered with a bare 500.
                Log.Error(e, e.Message);
                return StatusCode(500);
            }
        }

        /// <summary>
        /// Decides whether a page jump from pageId to pageToJump overlaps existing jumps in this
        /// questionnaire. All its rules and questions are loaded into memory, matched by comparing
        /// the questionnaire id as text. A true result comes either from a direct overlap with a
        /// rule or from a question in the jumped-over range that already refers to one of the
        /// compared rules.
        /// </summary>
        private async Task<bool> ShouldBypassEditRestriction(string questionnaireId, int pageToJump, int pageId)
        {
            var logics = await _context.Logic.Where(l => l.QuestionnaireId.ToString() == questionnaireId).ToListAsync();
            var questions = await _context.Questions.Where(q => q.QuestionnaireId.ToString() == questionnaireId).ToListAsync();

            foreach (var logic in logics)
            {
                // A jump conflicts when an existing rule already covers the same span. Forward, it
                // shares the target page and starts on or after this page. Backward, a rule starts
                // on the target page and jumps to a nonzero page at or before this page.
                if (pageToJump > pageId && pageId <= logic.PageId && logic.PageToJump == pageToJump
                    || pageToJump < pageId && pageId >= logic.PageToJump && logic.PageToJump != 0 && logic.PageId == pageToJump)
                {
                    return true;
                }
            }

            // Forward jumps compare rules whose target is at or before this page and below the
            // highest nonzero target. Backward jumps compare rules that start at or before this
            // page and below the highest start page.
            var compareLogics = pageToJump > pageId ?
                logics.Where(q => q.PageToJump <= pageId && logics.Where(t => t.PageToJump != 0).Max(t => (int?)t.PageToJump) > q.PageToJump) :
                logics.Where(q => q.PageId <= pageId && logics.Max(t => t.PageId) > q.PageId); ;

            // Questions on pages strictly between the two ends of the jump. For a jump from page 2
            // to 5 these are pages 3 and 4. Backward from 5 to 2 they are pages 3 to 5.
            var compareQuestions = pageToJump > pageId ?
                questions.Where(q => q.PageId < pageToJump && pageId < q.PageId) :
                questions.Where(q => q.PageId <= pageId && pageToJump < q.PageId);

            foreach (var logic in compareLogics)
            {
                // JumpIds holds logic ids as strings, so the Guid is compared in its string form.
                if (compareQuestions.Any(q => q.JumpIds != null && q.JumpIds.Contains(logic.Id.ToString())))
                {
                    return true;
                }
            }

            // When pageToJump equals pageId, neither direct test can match and the question range
            // is empty, so the result is false; a questionnaire with no rules also gives false.
            return false;
        }


        /// <summary>
        /// Validates one question whose id is posted as a JSON string and reports its page, order,
        /// validity and error list.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> ValidateQuestion([FromBody] string questionId)
        {
            // A null, empty or non-Guid body skips to the BadRequest at the end without touching
            // the database.
            if (!string.IsNullOrEmpty(questionId) && Guid.TryParse(questionId, out Guid id))
            {
                var question = await GetQuestionWithDetails(id);

                if (question == null)
                {
                    return NotFound($"Question with ID={questionId} was not found.");
                }

                var questionValidation = ValidateQuestion(question);

                // Types starting with the PopulationHealth prefix count as supported even when the
                // license list omits them.
                if (!licenseValidator.GetQuestionnaireQuestionTypes().Contains(question.Type) && !question.Type.StartsWith(QuestionnaireTypes.PopulationHealth))
                {
                    questionValidation.Errors.Add(localizer["The type of this question is not supported."]);
                }

                return Ok(new
                {
                    QuestionId = question.Id,
                    question.PageId,
                    question.OrderId,
                    questionValidation.Successed,
                    questionValidation.Errors
                });
            }

            return BadRequest("Question ID is missed.");
        }


        /// <summary>
        /// Opens the editor for one page. The settings, the questionnaire and the user are loaded
        /// first; then come the existence check, the subscription access check, the type check with
        /// its redirect, page clamping, the edit access check and finally the order number lookup.
        /// A failed HasAccessToQuestionnaire sends the user to the upgrade page, while a failed
        /// IsAccessable still renders the view with a restricted model.
        /// </summary>
        public async Task<IActionResult> Index(string questionnaireId, int selectedPage, string type)
        {
            appSettingsService.SetApplicationSettings(this);

            var currentQuestionnaire = GetQuestionnaire(questionnaireId);
            var currentUser = await GetCurrentUserAsync();

            if (currentQuestionnaire == null)
            {
                return RedirectToAction("Error", "Error");
            }

            if (!HasAccessToQuestionnaire(currentUser, currentQuestionnaire))
            {
                return LocalRedirect(PagePaths.UpgradeSubscriptionPlan);
            }

            // Redirect to Constructor Views if is type of Questionnaire or Population health is wrong
            switch (currentQuestionnaire.Type)
            {
                // The type from the query is lowercased before comparing, and a missing type also
                // redirects. The redirect carries the stored type, so the second request passes
                // this check.
                case var _ when currentQuestionnaire.Type != type?.ToLower():
                    return RedirectToAction("Index", new { selectedPage, type = currentQuestionnaire.Type, questionnaireId });
            }

            // Clamps the requested page to the questionnaire's page range before it is used for
            // ordering and the view.
            selectedPage = NormalizePageId(selectedPage, currentQuestionnaire.PageCount);

            // Limited Access description only
            if (!unSharedHelper.IsAccessable(currentUser, currentQuestionnaire))
            {
                return View(CreateRestrictedAccessViewModel(currentQuestionnaire));
            }

            // The highest OrderId on the selected page is passed on, and CreateConstructorView
            // sets the model's OrderId to that value plus one; with questions up to 6 on the page,
            // the model gets 7.
            int maxOrderId = await GetMaxOrderId(questionnaireId, selectedPage);

            return await CreateConstructorView(currentQuestionnaire, currentUser, selectedPage, maxOrderId);
        }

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
            // pageNumber itself is not changed by the increase: copying page 2 of a three-page
            // questionnaire reads page 2's questions and fills page 4.
            var pageQuestions = await GetQuestionsForPage(questionnaireId, pageNumber);
            // The current highest index is passed on so the copied questions can be numbered after
            // the existing ones.
            var maxIndex = await GetMaxQuestionIndex(questionnaireId);
            // CopyQuestionsToNewPage numbers the copies from maxIndex + 1 upward, in the order the
            // page's questions were loaded.
            var (questionFiles, answerOptionFiles) = await CopyQuestionsToNewPage(pageQuestions, pageCount, maxIndex);
            // The copied file records come back from the copy step and are handed to
            // AddNewFilesToContext before UpdateDatabase runs.
            await AddNewFilesToContext(questionFiles, answerOptionFiles);
            await unSharedHelper.UpdateDatabase(_context, questionnaire, currentUser);

            return RedirectToAction("Constructor", new PageRouteValues<string, string, int>(questionnaireId, questionnaire.Type, pageCount));
        }


        /// <summary>
        /// Copies every answer option of the source question onto the target question as new rows.
        /// Only the listed scalar fields carry over: the option files loaded through Include are
        /// not placed on the copies, and OrderId is not set while Index is.
        /// </summary>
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


        /// <summary>
        /// Turns the passed answer option objects themselves into copies. Each one's Id is cleared,
        /// it is pointed at questionId and added to the context, and the file rows that belonged to
        /// it are pointed at the new option. The database is queried once per option, and the
        /// re-pointed file rows are returned.
        /// </summary>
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
                // The returned list gathers the re-pointed files of all options, in option order.
                result.AddRange(oldAnswerOptionFiles);
            }
            return result;
        }

    /// <summary>
    /// Copies a question by adding the same instance again. The original object gets an empty Id,
    /// the target page and the order, and is added to the context as a new entity, so the caller's
    /// originalQuestion afterwards describes the copy. Its question files get fresh ids and point
    /// at the copy, and its allowed file types and answer options are copied.
    /// </summary>
    private async Task<(EntityEntry<Question> newQuestion, List<QuestionFile> copiedQuestionFiles, List<AnswerOptionFile> copiedAnswerOptionFiles)> CreateQuestionCopyAsync(Question originalQuestion, int copiedPageOrderId, int copiedQuestionOrder)
    {
        // The old Id is captured first because the same object's Id is overwritten below, and the
        // file and file-type copies need the source id.
        var oldQuestionId = originalQuestion.Id;
        var newQuestion = originalQuestion;
        var copiedQuestionFiles = await _context.QuestionFiles.Where(q => q.QuestionId == oldQuestionId).ToListAsync();
        
        newQuestion.Id = Guid.Empty;
        newQuestion.PageId = copiedPageOrderId;
        newQuestion.OrderId = copiedQuestionOrder;
        
        var newEntityQuestion = _context.Questions.Add(newQuestion);

        // The question's files were loaded before Add and are changed in memory: each gets a new
        // Guid and the copy's Id, which is read after Add so it holds the key of the tracked
        // entity.
        copiedQuestionFiles.ForEach(q =>
        {
            q.Id = Guid.NewGuid();
            q.QuestionId = newQuestion.Id;
        });
        
        await CopyAllowedFileTypes(oldQuestionId, newQuestion.Id, newQuestion.Type);

        // The answer options come from the instance's own AnswerOptions collection, so only the
        // options already loaded on it are copied.
        var copiedAnswerOptionFiles = await CopyAnswerOptions(newQuestion.AnswerOptions, newEntityQuestion.Entity.Id, newQuestion.Type);

        return (newEntityQuestion, copiedQuestionFiles, copiedAnswerOptionFiles);
    }


        /// <summary>
        /// Creates an extended question under qstId; the File type also takes the uploaded
        /// inputFile. The new entity, with its generated Id, is the response body.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> NewExtendedQuestion(string type, string qstId, string questionnaireId)
        {
            var qstGuid = Guid.Parse(qstId);
            // OrderId is the count of existing extended questions plus one, not the highest
            // OrderId plus one, so with 3 existing rows the new one gets 4 even if their numbers
            // have gaps.
            var extQuestion = new ExtendedQuestion
            {
                Id = Guid.NewGuid(),
                Type = type,
                ParentQuestionId = qstGuid,
                InputType = QuestionnaireConstants.QuestionnaireExtendedQuestionInputTypes.Default,
                OrderId = await _context.ExtendedQuestions.CountAsync(x => x.ParentQuestionId == qstGuid) + 1,
            };
            // Only the File type runs the upload step, which adds a QuestionFile row for this
            // extended question's Id when an allowed file named inputFile was posted.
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


        /// <summary>
        /// Adds one empty answer option at the end of a question and returns its Id as a string.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> NewAnswerOption(string questionnaireId, string questionId, string questionType)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);
            var user = await GetCurrentUserAsync();

            // The questionnaire and the user are already loaded when a bad questionId gives
            // BadRequest; nothing is added in that case.
            if (!Guid.TryParse(questionId, out Guid questionGuid))
                return BadRequest(QuestionnaireConstants.constructorControllerNewAnswerOption1StepProblem);

            var optionsCount = await _context.AnswerOptions.CountAsync(o => o.QuestionId == questionGuid);

            // OrderId is the existing count plus one, so with 4 options the new one gets 5.
            var searchedAnswerOption = new AnswerOption()
            {
                QuestionId = questionGuid,
                Weight = 0,
                OrderId = optionsCount + 1,
            };

            // Picture and extended picture options get a new PublicBId string; other types leave
            // it unset.
            if (questionType == QuestionnaireConstants.QuestionnaireQuestionTypes.Picture || questionType == QuestionnaireConstants.QuestionnaireQuestionTypes.ExtendedPicture)
            {
                searchedAnswerOption.PublicBId = Guid.NewGuid().ToString();
            }

            var addedTrackOption = _context.AnswerOptions.Add(searchedAnswerOption);
            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            return Ok(addedTrackOption.Entity.Id.ToString());
        }



        /// <summary>
        /// Создаёт представление Constructor с моделью конструктора для указанной страницы анкеты.
        /// </summary>
        private async Task<IActionResult> CreateConstructorView(Questionnaire questionnaire, ApplicationUser user, int pageId, int maxOrderId)
        {
            // NormalizePageId is applied here too, so callers other than Index also pass through
            // it.
            pageId = NormalizePageId(pageId, questionnaire.PageCount);

            // OrderId is one past maxOrderId. TabId is a fresh Guid on every render. Fileformats
            // holds every custom file format row, and Platforms holds this questionnaire's name
            // URLs.
            var viewModel = new ConstructorViewModel
            {
                HideSelectedType = true,
                TabId = Guid.NewGuid(),
                User = user,
                CurrentPage = pageId,
                QuestionnaireTitle = questionnaire.Title,
                QuestionnaireId = questionnaire.Id.ToString(),
                PageCount = questionnaire.PageCount,
                Fileformats = _context.CustomFileFormats.ToList(),
                OrderId = maxOrderId + 1,
                Platforms = await _context.QuestionnaireNameUrls
                                .Where(x => x.QuestionnaireId == questionnaire.Id)
                                .ToListAsync()
            };

            ViewBag.Pageindex = viewModel.CurrentPage;

            // The select list is built from every row of the Questionnaires set, with Id as the
            // value and Title as the text.
            ViewBag.SurveyList = new SelectList(_context.Questionnaires, "Id", "Title");

            return View("Constructor", viewModel);
        }



        /// <summary>
        /// Проверяет, есть ли у вопросов текущей страницы связанные ограничения логики переходов.
        /// </summary>
        /// <param name="questionnaireId">ID анкеты.</param>
        /// <param name="pageId">ID текущей страницы.</param>
        /// <returns>True, если есть ограничения логики; иначе False.</returns>
        private async Task<bool> HasLogicRestrictions(string questionnaireId, int pageId)
        {

            // Only questions on the given page are loaded; their OrderIds and Ids then feed the
            // rule query below.
            var questions = await _context.Questions
                .Where(q => q.QuestionnaireId.ToString() == questionnaireId && q.PageId == pageId)
                .ToListAsync();


            // A rule counts when its QNext equals the OrderId of a page question or its QuestionId
            // is one of the page questions' Ids. A page with no questions gives empty lists, so
            // nothing matches and the result is false.
            var hasLinkedLogic = await _context.Logic
                .AnyAsync(l =>
                    (l.QNext != null && questions.Select(q => q.OrderId).Contains(l.QNext.Value)) ||
                    (questions.Select(q => q.Id).Contains(l.QuestionId)));

            return hasLinkedLogic;
        }



        /// <summary>
        /// Обновляет ссылки на вопросы в логике переходов после удаления страницы.
        /// </summary>
        /// <param name="questionnaireId">ID анкеты.</param>
        /// <param name="pageId">ID текущей страницы.</param>
        /// <returns>Выполняет сохранение изменений в контексте.</returns>
        private async Task UpdateLogicAfterPageRemoval(string questionnaireId, int pageId)
        {
            // Selects this questionnaire's rules whose QNext equals the OrderId of some question
            // on a page after pageId + 1; removing page 2 picks the rules whose QNext matches an
            // order number on page 4 or later. The question subquery runs inside the same database
            // query.
            var logics = await _context.Logic
                .Where(l => l.QuestionnaireId.ToString() == questionnaireId)
                .Where(l =>
                    (l.QNext != null && _context.Questions
                        .Where(q => q.QuestionnaireId.ToString() == questionnaireId && q.PageId > pageId + 1)
                        .Select(q => q.OrderId)
                        .Contains(l.QNext.Value)))
                .ToListAsync();

            foreach (var logic in logics)
            {
                if (logic.QNext != null)
                {
                    // Each selected rule's QNext drops by one, so a rule with QNext 9 becomes 8.
                    logic.QNext--;
                }
            }

            _context.Logic.UpdateRange(logics);
            // SaveChangesAsync writes every pending change in the context, not only these rules,
            // so any changes the earlier page removal steps left pending are saved here as well.
            await _context.SaveChangesAsync();
        }



        /// <summary>
        /// Возвращает список вопросов для указанной анкеты и страницы.
        /// </summary>
        /// <param name="questionnaireId">ID анкеты.</param>
        /// <param name="pageId">ID страницы.</param>
        /// <returns>Список вопросов из контекста.</returns>
        private async Task<List<Question>> GetQuestionsForPage(string questionnaireId, int pageId)
        {
            // Loads the page's questions with their answer options and added files, in no set
            // order.
            return await _context.Questions
                .Where(q => q.QuestionnaireId.ToString() == questionnaireId && q.PageId == pageId)
                .Include(q => q.AnswerOptions)
                .Include(q => q.AddedFiles)
                .ToListAsync();
        }



        /// <summary>
        /// Копирует вопрос: создаёт новый вопрос с новым ID, сохраняет его и копирует все связанные вложения.
        /// </summary>
        /// <param name="question">Вопрос для копирования.</param>
        /// <param name="newPage">Номер новой страницы.</param>
        /// <param name="maxIndex">Максимальный текущий индекс.</param>
        /// <returns>Кортеж с состоянием сущности вопроса и его связанными файлами.</returns>
        private async Task<(EntityEntry<Question> Entry, List<QuestionFile> QuestionFiles, List<AnswerOptionFile> AnswerFiles)> CopyQuestion(Question question, int newPage, int maxIndex)
        {
            // Builds a new question from the listed fields only, placed on newPage with OrderId
            // maxIndex; answer options, files and extended questions are copied separately below.
            var initQuestion = new Question
            {
                Text = question.Text,
                Description = question.Description,
                IsRequired = question.IsRequired,
                Tags = question.Tags,
                PageId = newPage,
                OrderId = maxIndex,
                Type = question.Type,
                QuestionnaireId = question.QuestionnaireId,
                Height = question.Height,
                From = question.From,
                To = question.To,
                QuestionAutorsList = question.QuestionAutorsList,
            };

            var itemEntry = _context.Questions.Add(initQuestion);
            // Saving here, before the dependent copies, writes the new question; its Id is then
            // read from the entry for the files, answer options and extended questions.
            await _context.SaveChangesAsync();

            await CopyAllowedFileTypes(question.Id, itemEntry.Entity.Id, question.Type);

            // The question files are built as new objects pointing at the copy but are not added
            // to the context here; they are returned with the entry.
            var questionFiles = question.QuestionFiles.Select(f => new QuestionFile
            {
                Name = f.Name,
                Path = f.Path,
                QuestionId = itemEntry.Entity.Id
            }).ToList();

            // Answer options are copied from the source question's AnswerOptions collection as
            // loaded, and the answer option files that call returns go back together with the
            // question files.
            var answerFiles = await CopyAnswerOptions(question.AnswerOptions, itemEntry.Entity.Id, question.Type);

            // Extended questions are looked up by the source question's Id and copied onto the new
            // Id.
            await CopyExtendedQuestions(question.Id, itemEntry.Entity.Id);

            return (itemEntry, questionFiles, answerFiles);
        }


        /// <summary>
        /// Обрабатывает  перемещения страницы анкеты, корректируя порядковые номера вопросов.
        /// </summary>
        /// <param name="questionnaireId">Идентификатор анкеты.</param>
        /// <param name="oldIndex">Индекс страницы до перемещения.</param>
        /// <param name="newIndex">Индекс страницы после перемещения.</param>
        /// <returns>OkObjectResult при успешном перемещении или ValidationProblemDetails при нарушениях.</returns>
        [HttpPost]
        [Route("/api/constructor/movepage")]
        public async Task<IActionResult> MovePage(string questionnaireId, int oldIndex, int newIndex)
        {
            var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(q => q.Id.ToString() == questionnaireId);

            //Проверка пользователя
            var user = await this.GetCurrentUserAsync();

            // A page moves as a block only when the target is at least two places away. With
            // oldIndex 5 and newIndex 2, 4 > 2 and the page moves up. With oldIndex 2 and newIndex
            // 5, the next test moves it down. With oldIndex 3 and newIndex 2, neither test holds
            // and the code after both branches handles the move.
            if (oldIndex - 1 > newIndex)
            {
                var result = await MovePageUp(questionnaireId, oldIndex, newIndex, questionnaire, user);

                // A BadRequestObjectResult from the helper is passed back unchanged; any other
                // result is answered with Ok.
                if(result is BadRequestObjectResult)
                {
                    return result;
                }

                return Ok();
            }

            if (oldIndex + 1 < newIndex)
            {
                var result = await MovePageDown(questionnaireId, oldIndex, newIndex, questionnaire, user);

                if (result is BadRequestObjectResult)
                {
                    return result;
                }

                return Ok();
            }

            // Проверяем, можно ли перемещать страницы в анкете относительно логики переходов
            var hasRestrictions = await CheckLogicRestrictions(questionnaireId, oldIndex, newIndex);
            if (hasRestrictions)
                return BadRequest( new {message = "Перемещение страниц недоступно из-за наличия переходов.\r\nВыполните проверку логики и переключателей перехода на странице или удалите переключатели смены страниц.", type ="warning"} );

            // Иначе рассчитываем сдвиг для обновления индексов вопросов
            var offset = CalculateSequenceOffset(oldIndex, newIndex);

            // Выполняем перемещение и обновление порядковых номеров вопросов
            await MoveQuestionsAndUpdateIndexes(questionnaireId, oldIndex, newIndex, offset);

            // Запоминаем пользователя, последним изменившего анкету
            questionnaire.LastUserName = user.LastName;
            await _context.SaveChangesAsync();

            return Ok();
        }



        /// <summary>
        /// Перемещает страницу вверх и обновляет порядковые номера и вопросы на странице, количество вопросов и индексы логики переходов.
        /// </summary>
        /// <param name="questionnaireId">Идентификатор анкеты.</param>
        /// <param name="oldIndex">Старый порядковый номер страницы.</param>
        /// <param name="newIndex">Новый порядковый номер страницы.</param>
        /// <param name="questionnaire">Объект анкеты.</param>
        /// <param name="user">Объект текущего пользователя.</param>
        /// <returns>Перемещённая страница.</returns>
        private async Task<IActionResult> MovePageUp(string questionnaireId, int oldIndex, int newIndex, Questionnaire questionnaire, ApplicationUser user)
        {
            // Проверяем, можно ли перемещать страницы в анкете относительно логики переходов
            var hasRestrictions = await CheckLogicRestrictions(questionnaireId, oldIndex - 1, newIndex);
            // The restriction check and the move both use oldIndex - 1, so a move from page 5 to 2
            // checks pages 2 to 4, while the offset below is computed from the unchanged oldIndex.
            if (hasRestrictions)
                return BadRequest(new { message = "Перемещение страниц недоступно из-за наличия переходов.\r\nВыполните проверку логики и переключателей перехода на странице или удалите переключатели смены страниц.", type = "warning" });

            // Рассчитываем сдвиг для обновления индексов вопросов
            var offset = CalculateSequenceOffset(oldIndex, newIndex);

            // Выполняем перемещение и обновление порядковых номеров вопросов
            await MoveQuestionsAndUpdateIndexes(questionnaireId, oldIndex - 1, newIndex, offset);

            // Запоминаем пользователя, последним изменившего анкету
            questionnaire.LastUserName = user.LastName;
            await _context.SaveChangesAsync();

            return Ok();
        }




        /// <summary>
        /// Проверяет, доступно ли перемещения страницы с учётом существующих логических переходов.
        /// </summary>
        /// <param name="questionnaireId">Идентификатор анкеты.</param>
        /// <param name="oldIndex">Старый индекс страницы.</param>
        /// <param name="newIndex">Новый индекс страницы.</param>
        /// <returns>True, если перемещение невозможно; иначе False.</returns>
        private async Task<bool> CheckLogicRestrictions(string questionnaireId, int oldIndex, int newIndex)
        {
            // The order of the two indexes does not matter: (5, 2) and (2, 5) both check questions
            // on pages 2 to 5 inclusive.
            var minIndex = Math.Min(oldIndex, newIndex);
            var maxIndex = Math.Max(oldIndex, newIndex);

            var questions = await _context.Questions
                .Where(q => q.QuestionnaireId.ToString() == questionnaireId && q.PageId >= minIndex && q.PageId <= maxIndex)
                .ToListAsync();


            // A rule blocks the move when its QNext equals the OrderId of a question in the range
            // or when its source question lies in the range. An empty range gives false.
            var hasLinkedLogic = await _context.Logic
                .AnyAsync(l =>
                    (l.QNext != null && questions.Select(q => q.OrderId).Contains(l.QNext.Value)) ||
                    (questions.Select(q => q.Id).Contains(l.QuestionId)));

            return hasLinkedLogic;
        }

		/// <summary>
		/// Reads a question's answer options for the editor, ordered by OrderId. The text is TextA
		/// when localeCode equals the invariant locale constant and Text otherwise.
		/// </summary>
		private async Task<List<AnswerOptionViewModel>> GetAnswerOptions(string questionId, string localeCode)
		{
			// The id is compared as text, so questionId must match the id's string form exactly.
			var result = await _context.AnswerOptions
				.Where(ao => ao.QuestionId.ToString() == questionId)
				.Select(ao => new AnswerOptionViewModel
				{
					OrderId = ao.OrderId,
					Id = ao.Id,
					Text = localeCode == Constants.INVARIANT_LOCALE_CODE ? ao.TextA : ao.Text
				}).OrderBy(x => x.OrderId)
				.ToListAsync();

			return result;
		}

		/// <summary>
		/// Walks up the parent chain one lookup at a time: answer option to question, extended
		/// question to parent question, extended answer to extended question to question, then to
		/// the questionnaire. An unknown item type returns (null, null).
		/// </summary>
		private async Task<(object item, Questionnaire questionnaire)> GetItemFullInfoAsync(ItemDataViewModel item)
		{
			switch (item.ItemType)
			{
				case Constants.ITEM_TYPE_QUESTION:
					var simpleQuestion = await _context.Questions.FindAsync(item.Id);

					// If the item is not found, the null id is passed on, so the whole tuple can
					// come back with nulls rather than an exception.
					var simpleQuestionnaire = await _context.Questionnaires.FindAsync(simpleQuestion?.QuestionnaireId);

					return (simpleQuestion, simpleQuestionnaire);

				case Constants.ITEM_TYPE_ANSWER_OPTION:
					var simpleAnswer = await _context.AnswerOptions.FindAsync(item.Id);

					var simpleQuestion_for_Answer = await _context.Questions.FindAsync(simpleAnswer?.QuestionId);

					var simpleQuestionnaire_for_Answer = await _context.Questionnaires.FindAsync(simpleQuestion_for_Answer?.QuestionnaireId);

					// Returns the answer option itself, not its question; only the questionnaire
					// is taken from the parent.
					return (simpleAnswer, simpleQuestionnaire_for_Answer);

				case Constants.ITEM_TYPE_EXT_QUESTION:
					var extQuestion = await _context.ExtendedQuestions.FindAsync(item.Id);

					var question_for_extQuestion = await _context.Questions.FindAsync(extQuestion?.ParentQuestionId);

					var questionnaire_for_extQuestion = await _context.Questionnaires.FindAsync(question_for_extQuestion?.QuestionnaireId);

					return (extQuestion, questionnaire_for_extQuestion);

				case Constants.ITEM_TYPE_EXT_ANSWER_OPTION:
					var extAnswer = await _context.ExtendedAnswerOptions.FindAsync(item.Id);

					var extQuestion_for_extAnswer = await _context.ExtendedQuestions.FindAsync(extAnswer?.ExtendedQuestionId);

					var question_for_extAnswer = await _context.Questions.FindAsync(extQuestion_for_extAnswer?.ParentQuestionId);

					var questionnaire_for_extAnswer = await _context.Questionnaires.FindAsync(question_for_extAnswer?.QuestionnaireId);

					return (extAnswer, questionnaire_for_extAnswer);
			}

			return (null, null);
		}

        /// <summary>
        /// True when any rule whose source is questionId satisfies IsJumpingToPageUpTo for the
        /// given orderId; the rules are loaded into memory first and tested one at a time.
        /// </summary>
        private async Task<bool> HasQuestionLogic(Guid questionId, int orderId)
        {
            List<QuestionnaireLogic> logics = await _context.Logic
                .Where(logic => logic.QuestionId == questionId)
                .ToListAsync();
            // False when the question has no logic rules at all.
            return logics.Any(logic => IsJumpingToPageUpTo(logic, orderId));
        }


        private async Task<IActionResult> MovePageDown(string questionnaireId, int pageId, int targetPage, Questionnaire questionnaire, ApplicationUser user)
        {
            // A true result means the move is refused, and nothing has been changed or saved at
            // that point.
            if (await CheckLogicRestrictions(questionnaireId, pageId, targetPage))
            {
                Response.StatusCode = 500;
                return new ObjectResult(ResourceStrings.bcoh(26226));
            }

            // Every question of the questionnaire is loaded once, and the same list goes to the
            // count, the start index and the index update, so all three work on one snapshot.
            List<Question> questions = await _context.Questions
                .Where(question => question.QuestionnaireId.ToString() == questionnaireId)
                .ToListAsync();
            // Counted before any index changes, so the count reflects the page as it stood when
            // the move began.
            int matchingCount = questions.Count(question => MatchesPageAlternate(question, pageId));
            int startIndex = await CalculateStartIndexDown(questions, pageId, targetPage);
            await UpdateQuestionIndexesDown(questions, pageId, targetPage, matchingCount, startIndex);
            // Runs after the question indexes are rewritten; false marks this as a downward move
            // for the logic renumbering.
            await UpdateLogicIndexes(questionnaireId, pageId, targetPage, false);
            // The reordering is persisted only here, after questions and logic have both been
            // renumbered.
            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            // The response body is a URL built from a resource-string action name, with the
            // questionnaire id, the target page and the type as route values.
            return new ObjectResult(Url.Action(
                ResourceStrings.bcoh(27764),
                new RouteValues<string, int, string>(questionnaireId, targetPage, questionnaire.Type)));
        }


        private async Task<IActionResult> MoveQuestionBackward(Question question, int pageNum, Questionnaire questionnaire, ApplicationUser user)
        {
            // Moving backward, the questions from the target position onward shift up by one to
            // make room for the moved question.
            var newIndexAndQuestionsToUpdate = await GetNewIndexAndQuestionsToUpdate(question, pageNum, isForwardMovement: false);
            var questionsToUpdate = newIndexAndQuestionsToUpdate.Questions;
            var newIndex = newIndexAndQuestionsToUpdate.NewIndex;
            await UpdateQuestionOrder(questionsToUpdate, 1);

            await UpdateQuestionPageAndOrder(question, pageNum, newIndex);

            // Unlike a forward move, this check runs after the reorder because it inspects the
            // shifted questions. On a violation, the method returns before UpdateDatabase is
            // called.
            var isViolated = await IsLogicViolatedForBackwardMove(questionsToUpdate, question.Id);

            if (isViolated)
            {
                return StatusCode(StatusCodes.Status500InternalServerError, "There are questions that have logic rendering for one or more related pages after this move. Please navigate to your activated Questionnaire(s) to make changes.");
            }

            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            return NoContent();
        }


        private async Task<IActionResult> MoveQuestionForward(Question question, int pageNum, Questionnaire questionnaire, ApplicationUser user)
        {
            // A forward move is checked before any change, so a refused move reorders nothing.
            var isViolated = await IsLogicViolatedForForwardMove(question.Id, pageNum);

            if (isViolated)
            {
                return StatusCode(StatusCodes.Status500InternalServerError, "There are questions that have logic rendering for one or more related pages after this move. Please navigate to your activated Questionnaire(s) to make changes.");
            }

            var newIndexAndQuestionsToUpdate = await GetNewIndexAndQuestionsToUpdate(question, pageNum, isForwardMovement: true);
            var newIndex = newIndexAndQuestionsToUpdate.NewIndex;
            var questionsToUpdate = newIndexAndQuestionsToUpdate.Questions;

            // Moving forward, the questions after the old position shift down by one to close the
            // gap it leaves.
            await UpdateQuestionOrder(questionsToUpdate, -1);
            await UpdateQuestionPageAndOrder(question, pageNum, newIndex);
            // The question's own rules follow it to its new page.
            await UpdateLogicPageId(question.Id, pageNum);

            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            return NoContent();
        }


        /// <summary>
        /// Removes a page after checks on access, status and branching rules. It then deletes the
        /// page's questions, shifts later pages, lowers the page count and renumbers rule targets,
        /// and finally returns JSON holding the URL of the page to show next.
        /// </summary>
        private async Task<IActionResult> RemovePageInternal(string urlAlias, int pageNumber)
        {
            var questionnaire = GetQuestionnaire(urlAlias);
            var user = await GetCurrentUserAsync();

            if (!unSharedHelper.IsAccessable(user, questionnaire))
            {
                return StatusCode(500, ConstructorMessages.CantModifyQuestionnaireDueToAccessError);
            }

            // Completed is tested before the general Draft test, so a completed questionnaire gets
            // its own message; any other non-draft status gets IncorrectQuestionnaireStatus.
            if (questionnaire.Status == (int)ConstructorStatus.Completed)
            {
                return StatusCode(500, ConstructorMessages.CantModifyCompleteQuestionnaire);
            }

            if (questionnaire.Status != (int)ConstructorStatus.Draft)
            {
                return StatusCode(500, ConstructorMessages.IncorrectQuestionnaireStatus);
            }

            // The rule check uses urlAlias as the questionnaire id text, the same value that
            // GetQuestionnaire received.
            if (await HasLogicRestrictions(urlAlias, pageNumber))
            {
                return StatusCode(500, ConstructorMessages.CantRemovePageWithLogicDependency);
            }

            // The steps run as removal, then shifting of later questions, page count and rule
            // targets. Because UpdateLogicAfterPageRemoval saves the context itself, pending
            // changes from the earlier steps are written there, before UpdateDatabase.
            await RemoveQuestionsOnPage(urlAlias, pageNumber);
            await UpdateQuestionsAfterPageRemoval(urlAlias, pageNumber);
            await UpdateQuestionnairePageCount(questionnaire);
            await UpdateLogicAfterPageRemoval(urlAlias, pageNumber);

            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);
            // The redirect goes to the previous page but never below 1: removing page 3 opens page
            // 2, and removing page 1 opens page 1.
            return Json(new
            {
                redirectUrl = Url.Action("Page", new
                {
                    id = questionnaire.Id,
                    pageNumber = Math.Max(pageNumber - 1, 1),
                    mode = questionnaire.Type
                })
            });
        }


        private async Task<List<Question>> FetchQuestionsFromDatabase(string questionnaireId, int pageId)
        {
            // questionnaireId is parsed inside the query, so a value that is not a Guid throws.
            // Rules and allowed file formats are loaded with each question, and the list is
            // ordered by OrderId.
            return await _context.Questions
                .Where(q => q.QuestionnaireId == Guid.Parse(questionnaireId) && q.PageId == pageId)
                .Include(q => q.QuestionnaireLogics)
                .Include(q => q.AllowedFileFormats)
                .OrderBy(q => q.OrderId)
                .ToListAsync();
        }


        /// <summary>
        /// Maps questions to the editor's list items. The Select is deferred, so validation runs
        /// each time the result is enumerated, for example when it is serialized.
        /// </summary>
        private IEnumerable<object> MapQuestionsToResult(List<Question> questions)
        {
            return questions
                .Select(question =>
                {

                    // The object that avh.Create returns for the question's type validates the
                    // question, and its Successed flag becomes isValid.
                    var validation = avh.Create(question.Type).Validate(question);
                    // A type absent from avl's list gets an extra error unless it starts with
                    // "Additional", which is a different prefix from the PopulationHealth one used
                    // in ValidateQuestion.
                    if (!avl.GetQuestionnaireQuestionTypes().Contains(question.Type) &&
                        !question.Type.StartsWith("Additional"))
                    {
                        validation.Errors.Add(avg["QuestionLimitPassed" ]);
                    }
                    // hasLogic reads the loaded QuestionnaireLogics collection, which
                    // FetchQuestionsFromDatabase includes.
                    return new
                    {
                        id = question.Id.ToString(),
                        text = question.Text,
                        orderId = question.OrderId,
                        isAnswerRequired = question.IsAnswerRequired,
                        manualExpertise = question.ManualExpertise,
                        type = question.Type,
                        hasLogic = question.QuestionnaireLogics.Count > 0,
                        isValid = validation.Successed,
                    };
                });
        }


        /// <summary>
        /// Checks a new question order against branching rules and applies it only when no rule
        /// target would come before its source.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/savesort")]
        public async Task<IActionResult> SaveSort(String questionnaireId, String sort)
        {
            var sortedQuestions = ParseSortString(sort);

            var hasLogicRestrictions = HasLogicRestrictions(sortedQuestions);

            if (hasLogicRestrictions)
            {
                return BadRequest(new { success = false, message = avg["QuestionGoesBeforeTheLogicSource"] });
            }

            await UpdateQuestionOrder(sortedQuestions);

            return Ok(new { success = true });
        }


        /// <summary>
        /// Returns true when any listed question has a rule whose target is also listed with a
        /// smaller OrderId than the source. If question A gets order 3 and has a rule to B, and B
        /// gets order 2, the result is true. Targets that are not in the list are not compared, and
        /// the rules are queried once per listed question.
        /// </summary>
        private bool HasLogicRestrictions(List<IdOrderPair> sortedQuestions)
        {
            foreach (var question in sortedQuestions)
            {
                var relatedLogic = _context.Logic
                    .Where(l => l.QuestionId.ToString() == question.Id)
                    .ToList();

                foreach (var logic in relatedLogic)
                {
                    if (sortedQuestions.Any(q => q.Id == logic.NextQuestionId.ToString() && q.OrderId < question.OrderId))
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Creates a question of the given type on a validated page, saves it, renumbers the page
        /// and logs the action.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/createquestion")]
        public async Task<IActionResult> CreateQuestion(string type, int page, string questionnaireId)
        {
            var questionnaire = await _context.Questionnaires.FindAsync(Guid.Parse(questionnaireId));

            // ValidatePage receives the questionnaire's page count, so the requested page is
            // checked against that range before the question is built.
            page = ValidatePage(page, questionnaire.PageCount);

            var question = CreateQuestionInstance(type, page, questionnaireId);

            ConfigureQuestionBasedOnType(question, type);

            await _context.Questions.AddAsync(question);
            // The question is saved first, so it already exists in the database when
            // UpdateQuestionOrderAfterCreation runs.
            await _context.SaveChangesAsync();

            await UpdateQuestionOrderAfterCreation(page, questionnaireId);

            await LogActionAsync("CreateQuestion",
                $"Create new question {question.Text}", UserActions.CreateQuestion);

            // The OrderId in the response is read after the renumbering step has run.
            return Ok(new { id = question.Id.ToString(), orderId = question.OrderId });
        }


        /// <summary>
        /// Deletes a question together with the rules that start from it, logs each rule condition,
        /// saves, renumbers the page and logs the deletion.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/deletequestion")]
        public async Task<IActionResult> DeleteQuestion(string questionnaireId, string questionId)
        {
            // Deletion is refused with 400 when any rule targets this question, before anything is
            // loaded or removed.
            bool allowed = await IsQuestionDeletionAllowed(questionId);
            if (!allowed)
            {
                return BadRequest();
            }

            var question = _context.Questions.Find(Guid.Parse(questionId));
            _context.Questions.Remove(question);

            // Only rules whose source is the deleted question are removed here; rules that target
            // it already stopped the request above.
            var logicList = _context.Logic
                .Where(r => r.QuestionnaireId.ToString() == questionnaireId && r.QuestionId.ToString() == questionId)
                .ToList();

            foreach (var logic in logicList)
            {
                if (logic.Conditions != null)
                {
                    foreach (var condition in logic.Conditions)
                    {
                        var conditionQuestion = await _context.Questions.FindAsync(condition.QuestionId);
                        if (conditionQuestion != null)
                        {
                            // For each condition whose question still exists, the same condition
                            // object is passed as both the original and the updated entity, with
                            // the condition question's text as the entity name and DeleteLogic as
                            // the action name.
                            await _context.UpdateEntityWithLoggingAsync(
                                originalEntity: new { Condition = condition },
                                updatedEntity: new { Condition = condition },
                                entityName: conditionQuestion.Text,
                                entityActionName: "DeleteLogic"
                            );
                        }
                    }
                }

                _context.Logic.Remove(logic);
            }

            // One save writes the question removal and every rule removal, together with anything
            // the logging calls left tracked.
            await _context.SaveChangesAsync();

            // The removed question's PageId and Text are still in memory after the save, so they
            // serve for renumbering and for the log message.
            await UpdateQuestionOrderAfterDeletion(questionnaireId, question.PageId);

            await LogActionAsync("DeleteQuestion",
$"Delete question {question.Text}", UserActions.DeleteQuestion, questionnaireId);

            return Ok();
        }


        /// <summary>
        /// Rules from any questionnaire are checked, comparing NextQuestionId as text; true means
        /// no rule targets this question.
        /// </summary>
        private async Task<bool> IsQuestionDeletionAllowed(string questionId)
        {
            return !await _context.Logic.AnyAsync(r => r.NextQuestionId.ToString() == questionId);
        }


        /// <summary>
        /// Copies a question to the end of its own page and returns the copy's id, order and type.
        /// CopyQuestionAndRelatedData copies only the question fields, files and answer options,
        /// while CopyQuestionToClipboard also copies extended settings, allowed file types and
        /// rules.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/copyquestion")]
        public async Task<object> CopyQuestion(string questionnaireId, string questionId)
        {
            var originalQuestion = await _context.Questions.FindAsync(Guid.Parse(questionId));
            if (originalQuestion == null)
            {
                // The Task<object> return type lets the same method return either an IActionResult
                // such as NotFound or the anonymous copy summary.
                return NotFound();
            }

            var newQuestion = await CopyQuestionAndRelatedData(originalQuestion, questionnaireId);

            await UpdateQuestionOrderAfterCopy(questionnaireId, originalQuestion.PageId);

            await LogActionAsync("CopyQuestion",
    $"Create question copy {originalQuestion.Text}", UserActions.CopyQuestion, questionnaireId);

            return new { id = newQuestion.Id, order = newQuestion.OrderId, type = newQuestion.Type };
        }


        /// <summary>
        /// Queues a copy of each source file under the new question, each with a fresh Guid;
        /// nothing is saved here. In CopyQuestionAndRelatedData the next call, CopyAnswerOptions,
        /// saves the context, and that save writes these files together with the new question.
        /// </summary>
        private async Task CopyQuestionFiles(Guid originalQuestionId, Guid newQuestionId)
        {
            var filesList = await _context.QuestionFiles.Where(r => r.QuestionId == originalQuestionId).ToListAsync();

            foreach (var file in filesList)
            {
                _context.QuestionFiles.Add(new QuestionFile
                {
                    Id = Guid.NewGuid(),
                    OrderId = file.OrderId,
                    FileName = file.FileName,
                    ContentType = file.ContentType,
                    FileSize = file.FileSize,
                    File = file.File,
                    FileOriginalName = file.FileOriginalName,
                    FileNormalName = file.FileNormalName,
                    QuestionId = newQuestionId,
                    FileUrl = file.FileUrl
                });
            }
        }


        /// <summary>
        /// Copies answer options in AnswerId order, carrying only AnswerId and Text to the new
        /// question and giving each a fresh Guid, then saves the context, which also writes
        /// anything else pending in it.
        /// </summary>
        private async Task CopyAnswerOptions(Guid originalQuestionId, Guid newQuestionId)
        {
            var answerOptions = await _context.AnswerOptions.Where(r => r.QuestionId == originalQuestionId).OrderBy(r => r.AnswerId).ToListAsync();

            foreach (var option in answerOptions)
            {
                _context.AnswerOptions.Add(new AnswerOption
                {
                    Id = Guid.NewGuid(),
                    AnswerId = option.AnswerId,
                    QuestionId = newQuestionId,
                    Text = option.Text
                });
            }
            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Queues copies of the original question's extended-question settings for the new
        /// question; nothing is saved here. The base question is looked up inside the loop, once
        /// per setting, and supplies the questionnaire id for each copy.
        /// </summary>
        private async Task CopyExtendedQuestions(string originalQuestionId, Guid newQuestionId)
        {
            // originalQuestionId must parse as a Guid; the parse happens inside the query.
            var extendedQuestions = await _context.QuestionnaireExtendedQuestionSettings.Where(r => r.OriginalQuestionId == Guid.Parse(originalQuestionId)).ToListAsync();
            foreach (var eq in extendedQuestions)
            {
                var baseQuestion = await _context.Questions.FindAsync(Guid.Parse(originalQuestionId));
                _context.QuestionnaireExtendedQuestionSettings.Add(new QuestionnaireExtendedQuestionSettings
                {
                    Id = Guid.NewGuid(),
                    OriginalQuestionId = newQuestionId,
                    Questionnaireid = baseQuestion.QuestionnaireId,
                    NonInformativeBehaviourRepeatAnswerOpinion = eq.NonInformativeBehaviourRepeatAnswerOpinion,
                    NonInformativeBehaviourRepeatAnswerThreshold = eq.NonInformativeBehaviourRepeatAnswerThreshold,
                    NonInformativeBehaviourMinAnswerTimeOpinion = eq.NonInformativeBehaviourMinAnswerTimeOpinion,
                    NonInformativeBehaviourMinAnswerTimeThreshold = eq.NonInformativeBehaviourMinAnswerTimeThreshold,
                    ShowDontKnowOption = eq.ShowDontKnowOption,
                    DontKnowOptionName = eq.DontKnowOptionName,
                    NormalizationMinInclude = eq.NormalizationMinInclude,
                    NormalizationMaxInclude = eq.NormalizationMaxInclude,
                    NormalizationMinAnswer = eq.NormalizationMinAnswer,
                    NormalizationMaxAnswer = eq.NormalizationMaxAnswer,
                    ValueExpected = eq.ValueExpected,
                });
            }
        }


        /// <summary>
        /// Queues a copy of each rule in the given questionnaire whose source is the original
        /// question, with a fresh Id and the new question as source; target, condition type and
        /// conditions carry over unchanged. Nothing is saved here.
        /// </summary>
        private async Task CopyLogic(string originalQuestionId, Guid newQuestionId, Guid questionnaireId)
        {
            var logicList = await _context.Logic.Where(r => r.QuestionnaireId == questionnaireId && r.QuestionId.ToString() == originalQuestionId).ToListAsync();
            foreach (var logic in logicList)
            {
                _context.Logic.Add(new QuestionnaireLogic
                {
                    Id = Guid.NewGuid(),
                    QuestionId = newQuestionId,
                    ConditionLogicType = logic.ConditionLogicType,
                    NextQuestionId = logic.NextQuestionId,
                    QuestionnaireId = logic.QuestionnaireId,
                    Conditions = logic.Conditions
                });
            }
        }


        /// <summary>
        /// Reports a conflict for moving a question forward to pageToMoveTo in two cases: a rule
        /// from this question targets a question on a page before the destination, or a rule
        /// targeting this question starts on the destination page or later. Moving to page 4 gives
        /// true when a rule target sits on page 3, and also when a rule from page 4 points at this
        /// question.
        /// </summary>
        private async Task<bool> IsLogicViolatedForForwardMove(Guid questionId, int pageToMoveTo)
        {
            var logicList = await _context.Logic.Where(r => r.QuestionId == questionId).ToListAsync();
            foreach (var item in logicList)
            {
                // Each rule's linked question is loaded with its own query, and a rule whose
                // question no longer exists is skipped.
                var nextQuestion = await _context.Questions.SingleOrDefaultAsync(r => r.Id == item.NextQuestionId);
                if (nextQuestion != null && nextQuestion.PageId < pageToMoveTo)
                    return true;
            }
            var lastQuestionLogicsList = await _context.Logic.Where(r => r.NextQuestionId == questionId).ToListAsync();
            foreach (var item in lastQuestionLogicsList)
            {
                var currentQuestion = await _context.Questions.SingleOrDefaultAsync(r => r.Id == item.QuestionId);
                if (currentQuestion != null && currentQuestion.PageId >= pageToMoveTo)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Sets NextQuestionPageId on the first rule whose target is this question and then saves.
        /// Other rules targeting it, and rules starting from it, keep their page values, and
        /// nothing happens when no rule targets it.
        /// </summary>
        private async Task UpdateLogicPageId(Guid questionId, int newPage)
        {
            var question = await _context.Logic.FirstOrDefaultAsync(l => l.NextQuestionId == questionId);
            if (question != null)
            {
                question.NextQuestionPageId = newPage;
                await _context.SaveChangesAsync();
            }
        }




        /// <summary>
        /// Validates and loads the posted item through the model, then lets the model save the part
        /// named by ActiveItemType; any other item type gives a 500 with a fixed message.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> SaveItemData(ItemDataViewModel model)
        {
            var (errorResult, questionnaire) = await model.LoadAndValidateAsync(_context);
            if (errorResult != null)
                return errorResult;

            var user = await GetCurrentUserAsync();
            // IsSavedExternally is cleared before dispatch, so every branch starts with it false.
            model.IsSavedExternally = false;

            return model.ActiveItemType switch
            {
                ActiveItemType.ExtendedTable => (await model.SaveExtendedTableAsync(_context, questionnaire, user)).Result,
                ActiveItemType.AnswerOption => (await model.SaveAnswerOptionAsync(_context, questionnaire, user)).Result,
                ActiveItemType.Question => (await model.SaveQuestionAsync(_context, questionnaire)).Result,
                ActiveItemType.Logic => (await model.SaveLogicAsync(_context, questionnaire, user)).Result,
                _ => StatusCode(500, "An error occurred (SaveItemData)."),
            };
        }

        [HttpPost]
        public async Task<IActionResult> UploadSpreadsheetJSONData([FromForm] string questionnaireId, [FromForm] string questionId, [FromForm] string spreadsheetBackupJSON)
        {
            // The configuration comes from the first uploaded file, read whole into a string,
            // while the analytics cells come from the spreadsheetBackupJSON form field.
            IFormFile file = HttpContext.Request.Form.Files[0];
            string SpreadsheetJsonConfiguration = new StreamReader(file.OpenReadStream()).ReadToEnd();

            // Both ids go through Guid.Parse before any check, so a malformed id throws instead of
            // reaching the 500 below.
            var questionnaire = await _context.Questionnaires.FindAsync(Guid.Parse(questionnaireId));
            var question = await _context.Questions.FindAsync(Guid.Parse(questionId));

            if ((questionnaire == null) || (question == null) || string.IsNullOrEmpty(SpreadsheetJsonConfiguration))
            {
                return StatusCode(500);
            }
            // Only Draft and Changed questionnaires accept spreadsheet data; any other status gets
            // 403.
            if (questionnaire.Status != QuestionnaireStatus.Draft && questionnaire.Status != QuestionnaireStatus.Changed)
            {
                return StatusCode(403, "This questionnaire version was locked.");
            }

            // The extracted cells string only decides whether the request goes on: null ends with
            // the localized malformed-JSON 500, and the value itself is not stored.
            string samtBackupJsonString = TryGetSpreadsheetAnaliticsCells(SpreadsheetJsonConfiguration);

            if (samtBackupJsonString == null)
            {
                return StatusCode(500, localizer[unshared_strings.jsonMalformatted.Description]);
            }

            question.SpreadsheetAnaliticsCells = spreadsheetBackupJSON;
            question.SpreadsheetConfigurationJson = SpreadsheetJsonConfiguration;

            await unSharedHelper.UpdateDatabase(_context, questionnaire, await GetCurrentUserAsync());
            return Ok();
        }


        /// <summary>
        /// Stores spreadsheet cells, configuration and dimensions from form fields, without reading
        /// an uploaded file.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> UploadSpreadsheetJSONDataAndCounters([FromForm] string questionnaireId, [FromForm] string questionId, [FromForm] int rows, [FromForm] int columns, [FromForm] string spreadsheetBackupJSON, [FromForm] string spreadsheetConfigurationJSON)
        {
            var questionnaire = await _context.Questionnaires.FindAsync(Guid.Parse(questionnaireId));
            var question = await _context.Questions.FindAsync(Guid.Parse(questionId));

            // Rows and columns are checked before the lookups are tested, so a zero count is
            // reported even for unknown ids; both must be at least 1.
            if (rows <= 0)
                return StatusCode(500, localizer[unshared_strings.jsonMalformattedNoRows.Description]);
            if (columns <= 0)
                return StatusCode(500, localizer[unshared_strings.jsonMalformattedNoColumns.Description]);

            if ((questionnaire == null) || (question == null))
            {
                return StatusCode(500);
            }
            if (questionnaire.Status != QuestionnaireStatus.Draft && questionnaire.Status != QuestionnaireStatus.Changed)
            {
                return StatusCode(403, "This questionnaire version was locked.");
            }

            question.SpreadsheetAnaliticsCells = spreadsheetBackupJSON;
            question.SpreadsheetConfigurationJson = spreadsheetConfigurationJSON;
            question.SpreadsheetRowsCount = rows;
            question.SpreadsheetColumnsCount = columns;

            await unSharedHelper.UpdateDatabase(_context, questionnaire, await GetCurrentUserAsync());
            return Ok();
        }


        /// <summary>
        /// Changes an answer option through SetSingleTrueAnswer for question type "s" or
        /// ToggleMultipleAnswer for type "m", then stamps the questionnaire named by the
        /// questionnaireId form field.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> ToggleAnswerOptionValue([FromForm] ItemDataViewModel viewModel)
        {
            var answerOption = await _context.AnswerOptions.FindAsync(viewModel.Id);
            if (answerOption == null)
                return StatusCode(500, unshared_strings.jsonMalformatted.Description);
            var question = await _context.Questions.FindAsync(answerOption.QuestionId);
            if (question == null)
                return StatusCode(500, admin.checkThePageAndTryAgain.Description);

            // Only the exact types "s" and "m" are handled; any other type answers 400 before
            // anything is updated.
            switch (question.Type)
            {
                case "s":
                    await SetSingleTrueAnswer(answerOption);
                    break;
                case "m":
                    ToggleMultipleAnswer(answerOption);
                    break;
                default:
                    return StatusCode(400, unshared_strings.unknownType.Description);
            }

            _context.AnswerOptions.Update(answerOption);
            // The questionnaire id is read from the form, apart from the view model, so the stamp
            // follows that field.
            await unSharedHelper.UpdateDatabase(_context, GetQuestionnaire(Request.Form["questionnaireId"]), await GetCurrentUserAsync());

            return Ok();
        }


    private async Task UpdateAfterAddingPage(Guid logicParentId, int numPageParentId)
    {
        // Inserting a page after numPageParentId shifts every later page number up by one; for an
        // insert after page 3, pages 4 and 5 become 5 and 6.
        List<QuestionnaireLogic>? AllLogicForCurrentQuestionnaire = await _context.Logic.Where(i => i.QuestionnaireId == logicParentId.ToString() && (i.PageId > numPageParentId || i.PageToJump > numPageParentId)).ToListAsync();
        foreach (var item in AllLogicForCurrentQuestionnaire)
        {
            // PageId and PageToJump are checked separately because a rule can sit before the new
            // page yet jump past it.
            if (item.PageId > numPageParentId)
            {
                item.PageId++;
            }
            if (item.PageToJump > numPageParentId)
            {
                item.PageToJump++;
            }
        }

        // Changes are only marked here; the caller's save writes them.
        _context.UpdateRange(AllLogicForCurrentQuestionnaire);
    }


        /// <summary>
        /// Walks SortIds downward, from the last question to be shifted to the question the moved
        /// question's rule requires, and reports a violation when it meets a required unanswered
        /// question before reaching the moved question. Walking from 8 down to 5, an unanswered
        /// required question at 7 gives true if the moved question is at 6. Reaching the moved
        /// question first gives false.
        /// </summary>
        private async Task<bool> IsLogicViolatedForBackwardMove(List<Question> questionsToUpdate, Guid movedQuestionId)
        {
            var questionnaireId = questionsToUpdate.First().QuestionnaireId;
            var questions = _context.Questions.Where(q => q.QuestionnaireId == questionnaireId).ToList();

            var movedQuestion = questions.Where(q => q.Id == movedQuestionId).First();
            // Only the first rule of the moved question is used, and its RequiredToQuestionSortId
            // sets the lowest SortId the walk reaches.
            var ql = _context.QuestionnaireLogics.Where(l => l.Questionnaire.Id == questionnaireId).ToList();

            var movedQuestionLogic = ql.FirstOrDefault(l => l.QuestionId == movedQuestion.Id);
            var toQuestion = questions.FirstOrDefault(q => q.SortId == movedQuestionLogic?.RequiredToQuestionSortId);

            for (int i = questionsToUpdate.Last().SortId; i >= toQuestion.SortId; i--)
            {
                var question = questions.FirstOrDefault(q => q.SortId == i);
                if (question?.Id == movedQuestionId)
                {
                    return false;
                }

                // Gaps in the SortId sequence and questions that are not required are skipped.
                if (question == null || !question.IsAnswerRequired)
                {
                    continue;
                }
                if (!question.IsAnswered())
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Any exception, including a questionId that is not a Guid or an error inside validation,
        /// becomes a 400 with the formatted error.
        /// </summary>
        [HttpGet, Route("/api/constructor/checkquestion")]
        public async Task<IActionResult> CheckQuestion(string questionId)
        {
            try
            {
                var question = await GetQuestionWithDetails(Guid.Parse(questionId));
                return Ok(ValidateQuestion(question));
            }
            catch (Exception ex)
            {
                return BadRequest(FormatApiErrorResult(ex));
            }
        }


        /// <summary>
        /// Adds an answer option to a question for the three extended option types, then stamps the
        /// questionnaire. The radio type passes true as the last argument and the two tag list
        /// types pass false; any other type adds nothing but the questionnaire is still stamped.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/createoption")]
        public async Task<IActionResult> CreateOption(string questionId, string type, string questionnaireId)
        {
            try
            {
                // The user is found by matching UserName to the name of the signed-in identity.
                var user = await _context.Users.FirstOrDefaultAsync(u => u.UserName == HttpContext.User.Identity.Name);

                var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(x => x.Id == Guid.Parse(questionnaireId));
                var question = await _context.Questions.FirstOrDefaultAsync(x => x.Id == Guid.Parse(questionId));
                switch (type)
                {
                    case "extQuestionRadio":
                        AddAnswerOption(question, user, true);
                        break;
                    case "extTaglistCheckbox":
                        AddAnswerOption(question, user, false);
                        break;
                    case "extTaglistSelect":
                        AddAnswerOption(question, user, false);
                        break;
                }
                await SetQuestionnaireUpdatedByUserAndTimeAsync(questionnaire, user);
                return Ok();
            }
            catch (Exception ex)
            {
                return BadRequest(FormatApiErrorResult(ex));
            }
        }


        /// <summary>
        /// Removes either an answer option or an extended question with the given id, trying answer
        /// options first. An id that is not a Guid, or one that matches neither, still answers Ok
        /// with nothing removed.
        /// </summary>
        public async Task<IActionResult> RemoveOption(string optionId, string questionnaireId)
        {
            try
            {
                var user = await _context.Users.FirstOrDefaultAsync(u => u.UserName == HttpContext.User.Identity.Name);

                var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(x => x.Id == Guid.Parse(questionnaireId));
                if (user == null || questionnaire == null)
                    return BadRequest();

                if (Guid.TryParse(optionId, out var optGuid))
                {
                    // The option is loaded with its question and that question's options, which
                    // RemoveAnswerOption needs for its minimum-count checks.
                    var option = await _context.AnswerOptions
                                               .Include(x => x.Question)
                                               .ThenInclude(x => x.AnswerOptions)
                                               .FirstOrDefaultAsync(x => x.Id == optGuid);
                    if (option != null)
                    {
                        return await RemoveAnswerOption(option, questionnaire, user);
                    }
                }

                if (Guid.TryParse(optionId, out var qGuid))
                {
                    var extendedQuestion = await _context.ExtendedQuestions.FirstOrDefaultAsync(x => x.Id == qGuid);
                    if (extendedQuestion != null)
                    {
                        return await RemoveExtendedQuestion(extendedQuestion, questionnaire, user);
                    }
                }

                return Ok();
            }
            catch (Exception ex)
            {
                return BadRequest(FormatApiErrorResult(ex));
            }
        }


        /// <summary>
        /// A rule refers to the option when its Expression contains the id in square brackets or
        /// its OptionIdComparingTo equals the id.
        /// </summary>
        private async Task<bool> HasLogicRestriction(string optionId)
        {
            return await _context.QuestionnaireLogics
                .AnyAsync(x => x.Expression != null
                               && (x.Expression.Contains("[" + optionId + "]")
                                    || x.OptionIdComparingTo == optionId));
        }


        /// <summary>
        /// Refuses removal when a rule refers to the option, and for radio and select options also
        /// when IsTestMultipleChoice or IsMinOptionsCount holds for the question's options.
        /// Otherwise it removes the option, renumbers the rest and stamps the questionnaire.
        /// </summary>
        private async Task<IActionResult> RemoveAnswerOption(AnswerOption option, Questionnaire questionnaire, ApplicationUser user)
        {
            if (await HasLogicRestriction(option.Id.ToString()))
            {
                return BadRequest(new { error = "LogicRestriction" });
            }

            // The test check runs first, so a question that fails both reports TestMinOption.
            if (option.QType == ExtendedQuestionType.Radio || option.QType == ExtendedQuestionType.Select)
            {
                if (option.Question.AnswerOptions.IsTestMultipleChoice())
                {
                    return BadRequest(new { error = "TestMinOption" });
                }

                if (option.Question.AnswerOptions.IsMinOptionsCount())
                {
                    return BadRequest(new { error = "MinOption" });
                }
            }

            // The option's property values are reloaded from the database just before removal,
            // replacing any in-memory values.
            await _context.Entry(option).ReloadAsync();
            _context.AnswerOptions.Remove(option);
            // The renumbering covers options of the same question and is told which option is the
            // removed one.
            await UpdateOrderIds(_context.AnswerOptions, x => x.QuestionId == option.QuestionId, y => y.Id == option.Id);

            await SetQuestionnaireUpdatedByUserAndTimeAsync(questionnaire, user);
            return Ok();
        }


        /// <summary>
        /// Removes an extended question, renumbers the rest of its questionnaire and stamps it,
        /// then repairs rules whose required SortId lies after the removed one.
        /// </summary>
        private async Task<IActionResult> RemoveExtendedQuestion(ExtendedQuestion extendedQuestion, Questionnaire questionnaire, ApplicationUser user)
        {
            _context.ExtendedQuestions.Remove(extendedQuestion);
            await UpdateOrderIds(_context.ExtendedQuestions, x => x.QuestionnaireId == extendedQuestion.QuestionnaireId, y => y.Id == extendedQuestion.Id);
            await SetQuestionnaireUpdatedByUserAndTimeAsync(questionnaire, user);

            // Rules are picked when their RequiredToQuestionSortId is above the removed SortId and
            // their HideQuestionSort is below that required SortId, within the same questionnaire.
            var backwardLinkedQuestions = await _context.QuestionnaireLogics
                .Include(x => x.Question)
                .Where(x => x.RequiredToQuestionSortId > extendedQuestion.SortId)
                .Where(x => x.HideQuestionSort < x.RequiredToQuestionSortId)
                .Where(x => x.HideQuestionSort != x.RequiredToQuestionSortId)
                .Where(x => x.Question.QuestionnaireId == extendedQuestion.QuestionnaireId)
                .ToListAsync();

            if (backwardLinkedQuestions.Any())
            {
                var logics = await _context.QuestionnaireLogics
                    .Include(x => x.Question)
                    .Where(x => x.Question.QuestionnaireId == extendedQuestion.QuestionnaireId)
                    .OrderBy(x => x.RequiredToQuestionSortId)
                    .ToListAsync();

                foreach (var link in backwardLinkedQuestions)
                {
                    // For each picked rule, the rule whose required SortId is one higher decides
                    // the outcome: if that neighbour's HideQuestionSort is below the picked rule's
                    // required SortId, the picked rule is removed; otherwise its required SortId
                    // drops by one. With a rule requiring 6 and a neighbour requiring 7 and hiding
                    // 5, the rule is removed; without such a neighbour it becomes 5.
                    var nextQuestion = logics.FirstOrDefault(x => x.RequiredToQuestionSortId == link.RequiredToQuestionSortId + 1);
                    if (nextQuestion != null && nextQuestion.HideQuestionSort < link.RequiredToQuestionSortId)
                    {
                        _context.QuestionnaireLogics.Remove(link);
                    }
                    else
                    {
                        link.RequiredToQuestionSortId--;
                        _context.QuestionnaireLogics.Update(link);
                    }
                }
                // The save runs only when at least one rule was picked.
                await _context.SaveChangesAsync();
            }

            return Ok();
        }


        /// <summary>
        /// Applies a new answer option order from the sort string and stamps the questionnaire; a
        /// missing sort, questionnaire or user gives 400.
        /// </summary>
        [Route("/api/constructor/saveoptionsort"), HttpPost]
        public async Task<IActionResult> SaveOptionSort(string sort, string questionnaireId)
        {
            try
            {
                var user = await _context.Users.FirstOrDefaultAsync(u => u.UserName == HttpContext.User.Identity.Name);

                var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(x => x.Id == Guid.Parse(questionnaireId));
                if (sort != null && questionnaire != null && user != null)
                {
                    // SaveChangesAsync runs once for each option UpdateAnswerOptionOrder returns;
                    // when it returns none, nothing is saved in the loop.
                    foreach (var option in await UpdateAnswerOptionOrder(sort))
                    {
                        await _context.SaveChangesAsync();
                    }

                    await SetQuestionnaireUpdatedByUserAndTimeAsync(questionnaire, user);
                    return Ok();
                }
                return BadRequest();
            }
            catch (Exception ex)
            {
                return BadRequest(FormatApiErrorResult(ex));
            }
        }


        /// <summary>
        /// Only FileLinkViewType has a restricted set of values: Hyperlink, or the Image or Video
        /// names of FileShowOption. "Audio" for FileLinkViewType is rejected, while any value for
        /// any other property passes.
        /// </summary>
        private bool PropertyValueIsValid(string property, string value)
        {
            if (property == "FileLinkViewType"
                && value != "Hyperlink"
                && value != FileShowOption.Image.ToString()
                && value != FileShowOption.Video.ToString())
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Sets one property, named in the request, on a questionnaire, question or answer option
        /// from a posted string value, and echoes the value back.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/saveitem")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> SaveItem(ItemDataViewModel itemData)
        {
            try
            {
                var entityAndQuestionnaire = await GetEntityAndQuestionnaire(itemData);
                if (entityAndQuestionnaire.entity == null || entityAndQuestionnaire.questionnaire == null)
                {
                    return BadRequest();
                }

                // SetValue checks the value, finds the property by name and converts the string. A
                // false result is logged with the property, value, entity and questionnaire before
                // the 400.
                var saveResult = SetValue(entityAndQuestionnaire.entity, itemData.property, itemData.value);
                if (!saveResult)
                {
                    var errorMessage = $"Save result = {saveResult} for property {itemData.property} and value {itemData.value} for {itemData.entityType}'s {itemData.entityId} which belongs to questionnaire {itemData.documentId}.";
                    Log.Error(errorMessage);
                    return BadRequest();
                }

                var user = await _context.Users.FirstOrDefaultAsync(u => u.UserName == HttpContext.User.Identity.Name);
                await SetQuestionnaireUpdatedByUserAndTimeAsync(entityAndQuestionnaire.questionnaire, user);

                return new OkObjectResult(new { value = itemData.value });
            }
            catch (Exception ex)
            {
                return BadRequest(FormatApiErrorResult(ex));
            }
        }


        /// <summary>
        /// Looks up the questionnaire from documentId and the entity from entityId and entityType,
        /// each on its own. An id that is not a Guid, an unknown entityType or a missing row leaves
        /// the matching tuple item null.
        /// </summary>
        private async Task<(object entity, Questionnaire questionnaire)> GetEntityAndQuestionnaire(ItemDataViewModel itemData)
        {
            object entity = null;
            Questionnaire questionnaire = null;

            if (Guid.TryParse(itemData.documentId, out var docGuid))
            {
                questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(x => x.Id == docGuid);
            }
            if (Guid.TryParse(itemData.entityId, out var entityId))
            {
                switch (itemData.entityType)
                {
                    case "Questionnaire":
                        entity = await _context.Questionnaires.FirstOrDefaultAsync(x => x.Id == entityId);
                        break;
                    case "Question":
                        entity = await _context.Questions.FirstOrDefaultAsync(x => x.Id == entityId);
                        break;
                    case "AnswerOption":
                        // Answer options are loaded with their question's numbering settings and
                        // its fixed answer options.
                        entity = await _context.AnswerOptions.Include(x => x.Question.QuestionnaireNumbering).ThenInclude(x => x.FixedAnswerOptions)
                                                 .FirstOrDefaultAsync(x => x.Id == entityId);
                        break;
                }
            }
            return (entity, questionnaire);
        }


        /// <summary>
        /// Updates a test answer option: the exact value "true" goes through SetSingleTrueAnswer,
        /// and any other value goes through ToggleMultipleAnswer.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/savetestsingletrueanswer")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> SaveTestSingleOption(ItemDataViewModel itemData)
        {
            try
            {
                var entityAndQuestionnaire = await GetEntityAndQuestionnaire(itemData);
                if (entityAndQuestionnaire.entity == null || entityAndQuestionnaire.questionnaire == null)
                {
                    return BadRequest();
                }

                var answerOption = entityAndQuestionnaire.entity as AnswerOption;
                if (itemData.value == "true")
                {
                    await SetSingleTrueAnswer(answerOption);
                }
                else
                {
                    ToggleMultipleAnswer(answerOption);
                }

                var user = await _context.Users.FirstOrDefaultAsync(u => u.UserName == HttpContext.User.Identity.Name);
                await SetQuestionnaireUpdatedByUserAndTimeAsync(entityAndQuestionnaire.questionnaire, user);

                return new JsonResult(itemData.value);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return BadRequest(FormatApiErrorResult(ex));
            }
        }


        /// <summary>
        /// Appends a preset set of options, chosen by type, after the question's existing options,
        /// and stamps the questionnaire only when some were added.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/createoptionset")]
        public async Task<IActionResult> CreateOptionSet(string questionId, string type, string questionnaireId)
        {
            try
            {
                var user = await _context.Users.FirstOrDefaultAsync(u => u.UserName == HttpContext.User.Identity.Name);
                var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(x => x.Id == Guid.Parse(questionnaireId));
                // The existing texts are read only for their count, which sets where the new
                // options' numbering starts.
                var result = await _context.AnswerOptions
                                           .Where(x => x.QuestionId == Guid.Parse(questionId))
                                           .OrderBy(x => x.OrderId).Select(x => x.Text).ToArrayAsync();

                var options = CreateOptionsBasedOnType(type, Guid.Parse(questionId), result.Length);
                if (options.Any())
                {
                    foreach (var o in options)
                    {
                        _context.AnswerOptions.Add(o);
                    }

                    await SetQuestionnaireUpdatedByUserAndTimeAsync(questionnaire, user);
                }
                return Ok();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return BadRequest(FormatApiErrorResult(ex));
            }
        }


        /// <summary>
        /// Numbers the preset texts after the existing options: with 3 existing options and two
        /// preset texts, the new options get OrderId 4 and 5.
        /// </summary>
        private List<AnswerOption> CreateOptionsBasedOnType(string type, Guid questionId, int currentCount)
        {
            var optionTexts = GetOptionTextsForType(type);

            return optionTexts.Select((text, index) =>
                CreateAnswerOption(questionId, text, index + 1 + currentCount)
            ).ToList();
        }



        /// <summary>
        /// Returns the editing properties of a single-choice question: its answer options in
        /// OrderId order, each with its files, plus the question's files and rules. Everything is
        /// loaded in one query with Include and ThenInclude, and the options are materialized with
        /// ToList before the method returns.
        /// </summary>
        [HttpGet]
        [Route("/api/constructor/getquestionnairesingleprops")]
        public object GetQuestionnaireSingleProps(Guid questionId)
        {
            var q = _context.Questions
                .Include(x => x.AnswerOptions)
                .ThenInclude(x => x.AnswerOptionFiles)
                .Include(x => x.QuestionFiles)
                .Include(x => x.QuestionnaireLogics)
                .Where(x => x.Id == questionId)
                .FirstOrDefault();

            return new
            {
                text = q.Text,
                shuffle = q.AnswersRandomOrder,
                allowUserOption = q.AllowUserOption,
                isanswerrequired = q.IsAnswerRequired,
                manualexpertise = q.ManualExpertise,
                mask = q.InputMask,
                questionfiles = GetQuestionFiles(q.QuestionFiles),
                answeroptions = q.AnswerOptions.OrderBy(ao => ao.OrderId).Select(ao => new
                {
                    id = ao.Id,
                    orderId = ao.OrderId,
                    text = ao.Text,
                    numToSave = ao.NumToSave,
                    answeroptionfiles = GetAnswerOptionFiles(ao.AnswerOptionFiles)
                }).ToList(),
                logic = GetLogic(q.QuestionnaireLogics)
            };
        }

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


        /// <summary>
        /// Sets a background color on the spreadsheet cells in the selected column and row ranges
        /// of configuration, for columns 0 to 5 only.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/changecellscolorspreadsheet")]
        public async Task<IActionResult> ChangeCellsColorSpreadsheet(string configuration, string selection, string backgroundColor = "beige")
        {
            try
            {
                var ranges = Newtonsoft.Json.JsonConvert.DeserializeObject<TableInfo>(selection);
                var models = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(configuration);

                for (int col = ranges.ColPointers.Start; col <= ranges.ColPointers.End; col++)
                {
                    for (int row = ranges.RowPointers.Start; row <= ranges.RowPointers.End; row++)
                    {
                        string cell = string.Empty;

                        switch (col)
                        {
                            case 0:
                                // string.Join uses the row number as the separator between "A" and
                                // an empty string, which yields the cell name: row 0 in column 0
                                // gives "A1", and row 4 in column 2 gives "C5".
                                cell = string.Join((row + 1).ToString(), "A", "");
                                break;
                            case 1:
                                cell = string.Join((row + 1).ToString(), "B", "");
                                break;
                            case 2:
                                cell = string.Join((row + 1).ToString(), "C", "");
                                break;
                            case 3:
                                cell = string.Join((row + 1).ToString(), "D", "");
                                break;
                            case 4:
                                cell = string.Join((row + 1).ToString(), "E", "");
                                break;
                            case 5:
                                cell = string.Join((row + 1).ToString(), "F", "");
                                break;
                        }

                        // Columns above 5 leave cell empty and are skipped.
                        if (cell != string.Empty)
                        {
                            // Cells are addressed under the fixed "spreadsheet1" key of the
                            // configuration.
                            models["spreadsheet1"][cell]["backgroundColor"] = backgroundColor;
                        }
                    }
                }

                configuration = Newtonsoft.Json.JsonConvert.SerializeObject(models);

                return Ok("ok");
            }
            catch
            {
                return (null);
            }
        }


        /// <summary>
        /// Редактирование всех общих полей вопроса (vs2.0-c)
        /// </summary>
        /// <param name="questionId">Ид вопроса</param>
        [HttpGet("/api/constructor/gettestsingleprops")]
        [HttpGet("/api/constructor/gettestsingleundefinedprops")]
        [HttpGet("/api/constructor/gettestmultyprops")]
        [HttpGet("/api/constructor/gettestmultyundefinedprops")]
        public object GetTestCommonProps(Guid questionId)
        {
            // ThenInclude loads each option's AnswerOptionFiles, which the response needs for its
            // file field. Logic is not loaded because this response has no logic field. The same
            // handler serves four routes, so they all return the same shape.
            var question = _context.Questions
                .Include(q => q.AnswerOptions).ThenInclude(ao => ao.AnswerOptionFiles)
                .Include(q => q.QuestionFiles)
                .Where(q => q.Id == questionId)
                .FirstOrDefault();

            // Only the first attached file of each answer option is returned, together with the
            // option's file alignment and width. An option with no files gets file = null rather
            // than an empty object.
            return new
            {
                text = question.Text,

                answersRandomOrder = question.AnswersRandomOrder,
                weight = question.Weight,
                isAnswerRequired = question.IsAnswerRequired,
                manualExpertise = question.ManualExpertise,

                questionFiles = GetQuestionFiles(question.QuestionFiles),
                answerOptions = question.AnswerOptions.OrderBy(ao => ao.OrderId).Select(ao => new 
                {
                    id = ao.Id, 
                    text = ao.Text, 
                    weight = ao.Weight, 
                    exclusive = ao.Exclusive,
                    hint = ao.Hint,
                    file = ao.AnswerOptionFiles.FirstOrDefault() != null ? new {file = GetQuestionFile(ao.AnswerOptionFiles.First().Id), fileDataAlign = ao.FileDataAlign, fileDataWidth = ao.FileDataWidth} : null
                }),
            };
        }


        /// <summary>
        /// Редактирование всех общих полей вопроса - таблица (vs2.0-c)
        /// </summary>
        /// <param name="questionId">Ид вопроса</param>
        [HttpGet("/api/constructor/gettesttableprops")]
        public object GetTestTableProps(Guid questionId)
        {
            // The eager loads match the common props handler, so the two answerOptions file fields
            // are built from the same data.
            var question = _context.Questions
                .Include(q => q.AnswerOptions).ThenInclude(ao => ao.AnswerOptionFiles)
                .Include(q => q.QuestionFiles)
                .Where(q => q.Id == questionId)
                .FirstOrDefault();

            // Options are sorted by OrderId in memory after loading. For options with OrderId 2,
            // 0, 1 the editor receives them as 0, 1, 2. Each option carries both text columns with
            // their widths and alignments, and at most one file, as in the common props response.
            return new
            {
                text = question.Text,

                answersRandomOrder = question.AnswersRandomOrder,
                isAnswerRequired = question.IsAnswerRequired,
                manualExpertise = question.ManualExpertise,

                questionFiles = GetQuestionFiles(question.QuestionFiles),
                answerOptions = question.AnswerOptions.OrderBy(ao => ao.OrderId).Select(ao => new {
                    id = ao.Id, 
                    text = ao.Text, 
                    secondText = ao.SecondText, 
                    textWidth = ao.TextWidth, 
                    secondTextWidth = ao.SecondTextWidth, 
                    textDataAlign = ao.TextDataAlign, 
                    secondTextDataAlign = ao.SecondTextDataAlign, 
                    file = ao.AnswerOptionFiles.FirstOrDefault() != null ? new {file = GetQuestionFile(ao.AnswerOptionFiles.First().Id), fileDataAlign = ao.FileDataAlign, fileDataWidth = ao.FileDataWidth} : null
                }),
            };
        }


        /// <summary>
        /// Adds one question option for each non-blank line of text, then saves, refreshes the
        /// questionnaire cache and redirects to the test editor; blank text only redirects.
        /// </summary>
        [Route("/api/constructor/addmatrixstringmultyline")]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> AddMatrixStringMultyline(string questionId, string text, string questionnaireId)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                // Lines are split on both \n and \r, and whitespace-only lines are dropped before
                // indexing, so "a\r\n\r\nb" gives a with OrderId 1 and b with OrderId 2. Numbering
                // starts at 1 on every call and does not look at options already on the question.
                var sortedRecords = text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
                    .Where(s => !string.IsNullOrWhiteSpace(s))
                    .Select((record, index) => new { Text = record, Index = index })
                    .ToList();

                var insertedAnswerOptions = new List<QuestionOption>();

                foreach (var item in sortedRecords)
                {
                    var option = new QuestionOption
                    {
                        Id = Guid.NewGuid(),
                        QuestionId = Guid.Parse(questionId),
                        Text = item.Text,
                        OrderId = item.Index + 1,
                        IsFixed = false,
                    };

                    await _context.QuestionOptions.AddAsync(option);
                    insertedAnswerOptions.Add(option);
                }

                await _context.SaveChangesAsync();

                // The questionnaire's Text, found by comparing its Id as text, is passed to the
                // cache call together with the request's display URL.
                var questionnaireText = await _context.Questionnaires
                    .Where(q => q.Id.ToString() == questionnaireId)
                    .Select(q => q.Text)
                    .FirstOrDefaultAsync();

                await QuestionnaireCacheService
                    .SetCacheAsync(questionnaireText,
                    0,
                    _context.Cache,
                    HttpContext.Request.GetDisplayUrl());
                
            }
            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }


        /// <summary>
        /// Follows the same flow as AddMatrixStringMultyline, but each line becomes an answer
        /// option whose HiddenWhenColor repeats the text and whose RightAnswer is its order number
        /// as a string, so the second line gets RightAnswer "2".
        /// </summary>
        [Route("/api/constructor/adddropdownmultilineoptions")]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> AddDropdownMultilineOptions(string questionId, string text, string questionnaireId)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                var sortedRecords = text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
                    .Where(s => !string.IsNullOrWhiteSpace(s))
                    .Select((record, index) => new { Text = record, Index = index })
                    .ToList();

                var insertedAnswerOptions = new List<AnswerOption>();

                foreach (var item in sortedRecords)
                {
                    var option = new AnswerOption
                    {
                        Id = Guid.NewGuid(),
                        HiddenWhenColor = item.Text,
                        RightAnswer = "" + (item.Index + 1),
                        QuestionId = Guid.Parse(questionId),
                        Text = item.Text,
                        Weight = 0,
                        OrderId = item.Index + 1,
                        IsFixed = false,
                    };

                    await _context.AnswerOptions.AddAsync(option);
                    insertedAnswerOptions.Add(option);
                }

                await _context.SaveChangesAsync();

                var questionnaireText = await _context.Questionnaires
                    .Where(q => q.Id.ToString() == questionnaireId)
                    .Select(q => q.Text)
                    .FirstOrDefaultAsync();

                await QuestionnaireCacheService
                    .SetCacheAsync(questionnaireText,
                    0,
                    _context.Cache,
                    HttpContext.Request.GetDisplayUrl());
                
            }
            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }


        /// <summary>
        /// Builds the same answer options as AddDropdownMultilineOptions, line by line, and
        /// refreshes the cache the same way.
        /// </summary>
        [Route("/api/constructor/addautocompletemultilineoptions")]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> AddAutocompleteMultilineOptions(string questionId, string text, string questionnaireId)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                var sortedRecords = text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
                    .Where(s => !string.IsNullOrWhiteSpace(s))
                    .Select((record, index) => new { Text = record, Index = index })
                    .ToList();

                var insertedAnswerOptions = new List<AnswerOption>();

                foreach (var item in sortedRecords)
                {
                    var option = new AnswerOption
                    {
                        Id = Guid.NewGuid(),
                        HiddenWhenColor = item.Text,
                        RightAnswer = "" + (item.Index + 1),
                        QuestionId = Guid.Parse(questionId),
                        Text = item.Text,
                        Weight = 0,
                        OrderId = item.Index + 1,
                        IsFixed = false,
                    };

                    await _context.AnswerOptions.AddAsync(option);
                    insertedAnswerOptions.Add(option);
                }

                await _context.SaveChangesAsync();

                var questionnaireText = await _context.Questionnaires
                    .Where(q => q.Id.ToString() == questionnaireId)
                    .Select(q => q.Text)
                    .FirstOrDefaultAsync();

                await QuestionnaireCacheService
                    .SetCacheAsync(questionnaireText,
                    0,
                    _context.Cache,
                    HttpContext.Request.GetDisplayUrl());
                
            }
            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }


        /// <summary>
        /// Returns a question's display fields, files and option views. The options are loaded in
        /// OrderId order through a filtered Include, and AsSplitQuery loads the questionnaire, the
        /// files and the options with separate SQL queries.
        /// </summary>
        [HttpGet]
        [Route("/api/constructor/getmatrixdata")]
        public async Task<IActionResult> GetMatrixQuestionInfo(Guid questionId)
        {
            var question = await _context.Questions
                .Include(x => x.Questionnaire)
                .Include(s => s.QuestionFiles)
                .Include(x => x.Options.OrderBy(ao => ao.OrderId))
                .AsSplitQuery()
                .FirstOrDefaultAsync(s => s.Id == questionId);

            // Options lists the first option's view followed by the views of the rest, all in
            // OrderId order.
            return Ok(new
            {
                question.IsAnswerRequired,
                question.Text,
                question.QuestionnaireId,
                question.ManualExpertise,
                question.AnswerDisplayMode,
                Files = GetQuestionFiles(question.QuestionFiles),
                Options =
                    GetOptionView(question.Options.OrderBy(o => o.OrderId).First(), question)
                    .Concat(
                    from x in question.Options.OrderBy(ao => ao.OrderId).Skip(1)
                    select GetOptionView(x, question)
                )
            });
        }


        /// <summary>
        /// Creates one matrix row option for the parent question, saves it and redirects to the
        /// test editor.
        /// </summary>
        [Route("/api/constructor/creatematrixstring")]
        [HttpPost]
        public async Task<IActionResult> CreateMatrixQuestionString(string type, string parentQuestionId, string questionnaireId)
        {
            var option = await CreateMatrixQuestionObject(type, Guid.Parse(parentQuestionId));

            _context.QuestionOptions.Add(option);

            await _context.SaveChangesAsync();

            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }



        /// <summary>
        /// Saves an uploaded file named inputFile under wwwroot/uploads/questionfiles and queues a
        /// QuestionFile row linking it to the extended question. Without such a file, or with an
        /// extension FileValidator rejects, nothing happens.
        /// </summary>
        private async Task SetupFileExtendedQuestion(ExtendedQuestion extendedQuestion)
        {
            var formFile = Request.Form.Files.FirstOrDefault(f => f.Name == "inputFile");
            if (formFile != null && new FileValidator(formFile.FileName, Directory.GetCurrentDirectory()).IsFileExtensionAllowed())
            {
                string _fileUploadPath = Path.Combine(Directory.GetCurrentDirectory(), "wwwroot/uploads/questionfiles");
                var fileExtension = Path.GetExtension(formFile.FileName);
                // The stored name is a new Guid plus the original extension, so "scan.pdf" is
                // written as a Guid-named .pdf file while AttachmentName keeps "scan.pdf".
                string fileName = Guid.NewGuid().ToString();
                string filePath = Path.Combine(_fileUploadPath, fileName + fileExtension);

                // A zero-length file is not written to disk, but the QuestionFile row below is
                // still added.
                if (formFile.Length > 0)
                {
                    using (var fileStream = new FileStream(filePath, FileMode.Create))
                    {
                        await formFile.CopyToAsync(fileStream);
                    }
                }
                // The row is only added to the context, and the caller's later save writes it.
                await _context.QuestionFiles.AddAsync(new QuestionFile
                {
                    QuestionId = extendedQuestion.Id,
                    AttachmentId = fileName,
                    AttachmentExtension = fileExtension,
                    AttachmentName = formFile.FileName
                });
            }
        }


        /// <summary>
        /// Returns the same shape as GetMatrixQuestionInfo for an extended question, loaded the
        /// same way.
        /// </summary>
        [HttpGet]
        [Route("/api/constructor/getextendeddata")]
        public async Task<IActionResult> GetExtendedQuestionInfo(Guid questionId)
        {
            var question = await _context.Questions
                .Include(x => x.Questionnaire)
                .Include(s => s.QuestionFiles)
                .Include(x => x.Options.OrderBy(ao => ao.OrderId))
                .AsSplitQuery()
                .FirstOrDefaultAsync(s => s.Id == questionId);

            return Ok(new
            {
                question.IsAnswerRequired,
                question.Text,
                question.QuestionnaireId,
                question.ManualExpertise,
                question.AnswerDisplayMode,
                Files = GetQuestionFiles(question.QuestionFiles),
                Options =
                    GetOptionView(question.Options.OrderBy(o => o.OrderId).First(), question)
                    .Concat(
                    from x in question.Options.OrderBy(ao => ao.OrderId).Skip(1)
                    select GetOptionView(x, question)
                )
            });
        }


        /// <summary>
        /// Creates an extended question under the parent and attaches an uploaded file when the new
        /// object has an InputType, then saves and refreshes the questionnaire through
        /// UpdateDatabaseAndQuestionnaire.
        /// </summary>
        [Route("/api/constructor/createextendedquestion")]
        [HttpPost]
        public async Task<IActionResult> CreateExtendedQuestion(string type, string parentQuestionId, string questionnaireId)
        {
            var extendedQuestion = CreateExtendedQuestionObject(type, Guid.Parse(parentQuestionId));

            if (extendedQuestion.InputType != null)
            {
                await SetupFileExtendedQuestion(extendedQuestion);
            }

            _context.ExtendedQuestions.Add(extendedQuestion);
            await UpdateDatabaseAndQuestionnaire(questionnaireId);

            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }


        /// <summary>
        /// Saves pending changes first so the questionnaire graph loaded next includes them. It
        /// then either recalculates the questionnaire's stats or only stamps LastModified, and
        /// saves again.
        /// </summary>
        private async Task UpdateDatabaseAndQuestionnaire(string questionnaireId)
        {
            await _context.SaveChangesAsync();

            // The graph includes the owner's subscription plan and, for every question, its answer
            // options, its extended questions with their options, its sub answer options and its
            // nested questions with their options.
            var questionnaire = await _context.Questionnaires
                .Include(q => q.ApplicationUser.Subscription)
                .ThenInclude(s => s.SubscriptionPlan)
                .Include(q => q.Questions)
                .ThenInclude(q => q.AnswerOptions)
                .Include(q => q.Questions)
                .ThenInclude(q => q.ExtendedQuestions)
                .ThenInclude(eq => eq.ExtendedAnswerOptions)
                .Include(q => q.Questions)
                .ThenInclude(q => q.SubAnswerOptions)
                .Include(q => q.Questions)
                .ThenInclude(q => q.NestedQuestions)
                .ThenInclude(nq => nq.NestedQuestionOption)
                .FirstOrDefaultAsync(q => q.Id.ToString() == questionnaireId);

            var user = await _context.Users
                .Include(u => u.Subscription)
                .ThenInclude(s => s.SubscriptionPlan)
                .FirstOrDefaultAsync(u => u.Id == questionnaire.ApplicationUser.Id);

            // Stats are recalculated unless the owner is not found and the questionnaire is an
            // anonymous test; only that combination gets just a UTC LastModified stamp.
            if (!(user == null && questionnaire.IsTestQuestionnaireAnonymous))
            {
                questionnaire.RecalculateStats(_context);
            }
            else
            {
                questionnaire.LastModified = DateTime.UtcNow;
                _context.Questionnaires.Update(questionnaire);
            }

            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Applies a new order to extended questions and passes them on together with the
        /// questionnaire and its owner.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/saveextendedquestionssort")]
        public async Task<IActionResult> SaveExtendedQuestionsSort(string questionnaireId, string sort)
        {
            var extendedQuestions = ParseAndUpdateExtendedQuestions(sort);
            var questionnaire = await _context.Questionnaires.Include(q => q.ApplicationUser).FirstOrDefaultAsync(q => q.Id == Guid.Parse(questionnaireId));
            // The user passed on is the questionnaire's owner, found by ApplicationUser.Id, not
            // the signed-in user.
            var user = await _context.Users.FindAsync(questionnaire.ApplicationUser.Id);

            await UpdateExtendedQuestionsInDatabase(extendedQuestions, questionnaire, user);

            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }


        /// <summary>
        /// Follows the same flow as SaveExtendedQuestionsSort, for extended answer options.
        /// </summary>
        [HttpPost]
        [Route("/api/constructor/saveextendedansweroptionssort")]
        public async Task<IActionResult> SaveExtendedAnswerOptionsSort(string questionnaireId, string sort)
        {
            var extendedOptions = ParseAndUpdateExtendedAnswerOptions(sort);
            var questionnaire = await _context.Questionnaires.Include(q => q.ApplicationUser).FirstOrDefaultAsync(q => q.Id == Guid.Parse(questionnaireId));
            var user = await _context.Users.FindAsync(questionnaire.ApplicationUser.Id);

            await UpdateExtendedAnswerOptionsInDatabase(extendedOptions, questionnaire, user);

            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }


        /// <summary>
        /// Adds one option to an extended question and saves it, then reloads the questionnaire
        /// graph, recalculates its stats and saves again.
        /// </summary>
        [Route("/api/constructor/createextendedoption")]
        [HttpPost]
        public async Task<IActionResult> CreateExtendedOption(string extendedQuestionId, string questionnaireId)
        {
            var extendedQuestion = await _context.ExtendedQuestions.FindAsync(Guid.Parse(extendedQuestionId));

            // The number in the text comes from the in-memory ExtendedAnswerOptions collection of
            // the found extended question, while OrderId is that question's option count in the
            // database plus one.
            var option = new ExtendedAnswerOption
            {
                Id = Guid.NewGuid(),
                ExtendedQuestionId = Guid.Parse(extendedQuestionId),
                Text = "Опция " + (extendedQuestion.ExtendedAnswerOptions.Count + 1),
                Weight = 0,
                OrderId = _context.ExtendedAnswerOptions.Count(o => o.ExtendedQuestionId == extendedQuestion.Id) + 1,
                IsFixed = false,
            };

            _context.ExtendedAnswerOptions.Add(option);

            await _context.SaveChangesAsync();

            (await _context.Questionnaires
                .Include(q => q.ApplicationUser.Subscription)
                .ThenInclude(s => s.SubscriptionPlan)
                .Include(q => q.Questions)
                .ThenInclude(q => q.ExtendedQuestions)
                .ThenInclude(eq => eq.ExtendedAnswerOptions)
                .Include(q => q.Questions)
                .ThenInclude(q => q.AnswerOptions)
                .Include(q => q.Questions)
                .ThenInclude(q => q.SubAnswerOptions)
                .Include(q => q.Questions)
                .ThenInclude(q => q.NestedQuestions)
                .ThenInclude(nq => nq.NestedQuestionOption)
                .FirstOrDefaultAsync(q => q.Id.ToString() == questionnaireId))
                .RecalculateStats(_context);

            await _context.SaveChangesAsync();

            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }



        [HttpPost]
        [ValidateAntiForgeryToken]
        [Route("/api/constructor/removeextendedquestion")]
        public async Task<IActionResult> RemoveExtendedQuestion(
            Guid extendedQuestionId,
            string questionnaireId)
        {
            return await Remove(extendedQuestionId, questionnaireId, removeExtendedQuestion: true);
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        [Route("/api/constructor/removeextendedoption")]
        public async Task<IActionResult> RemoveExtendedOption(
            Guid extendedOptionId,
            string questionnaireId)
        {
            return await Remove(extendedOptionId, questionnaireId, removeExtendedOption: true);
        }


        /// <summary>
        /// Adds one extended answer option for each non-blank line, taking the lines in descending
        /// string order and saving after each one, so each new option's OrderId is the count before
        /// it plus one. With 2 existing options and lines "b", "a", "c", c gets 3, b gets 4 and a
        /// gets 5.
        /// </summary>
        [Route("/api/constructor/addextendedmultilineoptions")]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> AddExtendedMultilineOptions(string extendedQuestionId, string text, string questionnaireId)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                var records = text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
                                 .Where(s => !string.IsNullOrWhiteSpace(s));
                foreach (var s in records.OrderByDescending(o => o))
                {
                    var optionCountBefore = _context.ExtendedAnswerOptions.Count(o => o.ExtendedQuestionId == Guid.Parse(extendedQuestionId));

                    await _context.ExtendedAnswerOptions.AddAsync(new ExtendedAnswerOption
                    {
                        Id = Guid.NewGuid(),
                        ExtendedQuestionId = Guid.Parse(extendedQuestionId),
                        Text = s,
                        Weight = 0,
                        OrderId = optionCountBefore + 1,
                        IsFixed = false,
                    });

                    await _context.SaveChangesAsync();
                }
            }
            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }


        /// <summary>
        /// Collects the targets a rule on this question can jump to, which are the later questions
        /// plus a closing entry with an empty Id and type Technical, and the answer options such a
        /// rule can test.
        /// </summary>
        [HttpGet]
        [Route("/api/constructor/getlogicoptions")]
        public async Task<ActionResult<LogicOptionsViewModel>> GetLogicOptions(string questionId)
        {
            var question = await _context.Questions
                .FirstOrDefaultAsync(q => q.Id.ToString() == questionId);

            // Only questions with a higher OrderId anywhere in the questionnaire are offered.
            var questionsList = await GetQuestionsForLogicOptions(question.QuestionnaireId, question.OrderId);

            questionsList.Add(new QuestionViewModel
            {
                Id = Guid.Empty,
                DisplayText = "Завершить опрос",
                Type = "Technical"
            });

            var answerOptionsList = await GetAnswerOptionsForLogicOptions(questionId, question.Type);

            return new LogicOptionsViewModel
            {
                Questions = questionsList,
                AnswerOptions = answerOptionsList
            };
        }


        /// <summary>
        /// Candidates are questions in the same questionnaire with a greater OrderId, each labeled
        /// with its order number and text, and the list is not sorted. For a current OrderId of 3,
        /// questions 4 and up are returned.
        /// </summary>
        private async Task<List<QuestionViewModel>> GetQuestionsForLogicOptions(Guid questionnaireId, int currentQuestionOrderId)
        {
            return await _context.Questions
                .Where(q => q.QuestionnaireId == questionnaireId && q.OrderId > currentQuestionOrderId)
                .Select(q => new QuestionViewModel
                {
                    Id = q.Id,
                    DisplayText = $"Вопрос №{q.OrderId} {q.Text}",

                })
                .ToListAsync();
        }


        /// <summary>
        /// Combines plain answer options, nested-question options and, for the listed question
        /// types only, sub answer options, in that order. All three queries run every time, and the
        /// sub answer options are dropped for other types.
        /// </summary>
        private async Task<List<AnswerOptionViewModel>> GetAnswerOptionsForLogicOptions(string questionId, string questionType)
        {
            var nestedQuestionOptions = _context.NestedQuestionOption
                .Where(q => q.ParentQuestionId.ToString() == questionId)
                .Select(q => new AnswerOptionViewModel
                {
                    Id = q.Id,
                    ParentQuestionId = q.ParentQuestionId,
                    NestedQuestionId = q.SubQuestionId,
                    DisplayText = $"Вложенный вопрос {q.Text}",
                    Type = "Nested"
                })
                .ToList();

            var answerOptions = _context.AnswerOptions
                .Where(q => q.QuestionId.ToString() == questionId)
                .Select(q => new AnswerOptionViewModel
                {
                    Id = q.Id,
                    ParentQuestionId = q.QuestionId,
                    DisplayText = $"Вариант ответа №{q.OrderId} {q.Text}"
                })
                .ToList();

            var subAnswerOptions = _context.SubAnswerOptions
                .Where(q => q.QuestionId.ToString() == questionId)
                .Select(q => new AnswerOptionViewModel
                {
                    Id = q.Id,
                    ParentQuestionId = q.QuestionId,
                    DisplayText = $"Подобласть {q.Text}"
                })
                .ToList();

            answerOptions.AddRange(nestedQuestionOptions);
            if (questionType == QuestionTypes.MaleTypes.Constant ||
                questionType == QuestionTypes.MaleTypes.Matrix ||
                questionType == QuestionTypes.MaleTypes.SensitiveScale ||
                questionType == QuestionTypes.MaleTypes.Scaling ||
                questionType == QuestionTypes.MaleTypes.Switch ||
                questionType == QuestionTypes.MaleTypes.Number ||
                questionType == QuestionTypes.MaleTypes.OpenText ||
                questionType == QuestionTypes.MaleTypes.OpenTextWithAccessToken ||
                questionType == QuestionTypes.MaleTypes.AutocompleteMultiline)
            {
                answerOptions.AddRange(subAnswerOptions);
            }

            return answerOptions;
        }


        /// <summary>
        /// Finds the questionnaire that contains the question, loads its rules into memory, keeps
        /// those whose current question is this one, and groups them by answer option before
        /// flattening. Rules for the same option therefore come out together: rules for options A,
        /// B, A are returned as A, A, B.
        /// </summary>
        [HttpGet]
        [Route("/api/constructor/getlogics")]
        public async Task<IEnumerable<object>> GetLogics(string questionId)
        {
            return _context.Questionnaires
                .Include(q => q.Logics)
                .FirstOrDefault(q => q.Questions.Any(q => q.Id.ToString() == questionId))
                .Logics
                .Where(logic => logic.CurrentQuestionId.ToString() == questionId)
                .GroupBy(logic => logic.AnswerOptionId)
                .Select(group => new LogicViewModel
                {
                    Options = group.Select(logic => new OptionViewModel
                    {
                        TargetQuestionId = logic.TargetQuestionId,
                        AnswerOptionId = logic.AnswerOptionId,
                        FailFactor = logic.FailFactor,
                        Message = logic.Message
                    })
                    .Select(ovm => new
                    {
                        OptionId = ovm.AnswerOptionId,
                        QuestionId = ovm.TargetQuestionId,
                        FailFactor = ovm.FailFactor,
                        Message = ovm.Message
                    })
                    .ToList()
                })
            .SelectMany(lvm => lvm.Options);
        }


    /// <summary>
    /// Builds a new rule for the question on the question's page and questionnaire, starting with
    /// the default evaluated value and operation and an empty evaluated answer;
    /// SetLogicWhenCondition and SetLogicThenAction then fill it from the form data.
    /// </summary>
    private QuestionnaireLogic CreateLogic(AddLogicViewModel data, Question question)
    {
        var logic = new QuestionnaireLogic()
        {
            QuestionId = Guid.Parse(data.questionId),
            PageId = question.PageId,
            QuestionnaireId = question.QuestionnaireId,
            ActionWhen = data.when,
            ActionThen = data.then,
            EvaluatedValue = ConstructorResources.Default_Option,
            Operation = ConstructorResources.Default_Option,
            EvaluatedAnswer = Guid.Empty
        };
    
        SetLogicWhenCondition(logic, data);
        SetLogicThenAction(logic, data);

        return logic;
    }

    
    private IActionResult HandleLogicAdditionError(Exception exc)
    {
        Serilog.Log.Error(exc, exc.Message);
        // The ExtendedResponse Data entry ExceptionType of the inner exception selects a specific
        // 400 message for two known values; everything else becomes a 500.
        if (exc.InnerException?.Data["ExceptionType"]?.ToString() == "CannotGoToNextLevelBecauseOfEnum")
        {
            return this.BadRequest(Resources.Constructor.Constructor.Logic_NotGoodIfChoiceMustBeAtTheLastLevel);
        }
        if (exc.InnerException?.Data["ExceptionType"]?.ToString() == "CannotGoToNextLevelBecauseDifferentValues")
        {
            return this.BadRequest(Resources.Constructor.Constructor.Logic_NotGoodIfBranchingDifferentValues);
        }

        return this.StatusCode(StatusCodes.Status500InternalServerError, Resources.Constructor.Constructor.Logic_CannotAddToDatabase);
    }


    /// <summary>
    /// Removes a rule by its int id; a rule that is not found still gets an empty JSON object in
    /// reply.
    /// </summary>
    [HttpPost]
    [Route("/api/constructor/removelogic")]
    public async Task<IActionResult> RemoveLogic(int logicId, string questionnaireId)
    {
        try
        {
            // questionnaireId is parsed only to check it: a value that is not a Guid throws and
            // lands in the catch, which answers 400.
            var qid = new Guid(questionnaireId);

            var logic = await _context.QuestionnaireLogic.FirstOrDefaultAsync(f => f.Id == logicId);
            
            if (logic != null)
            {
                _context.QuestionnaireLogic.Remove(logic);
                await _context.SaveChangesAsync();
            }

            return new JsonResult(new JsonEmptyResult());
        }
        catch (Exception exc)
        {
            Log.Error(exc, exc.Message);
            // The message mapping mirrors HandleLogicAdditionError, but every failure here answers
            // 400, with Logic_CannotRemove as the default text.
            string message = Resources.Constructor.Constructor.Logic_CannotRemove;
            if (exc.InnerException?.Data["ExceptionType"]?.ToString() == "CannotGoToNextLevelBecauseOfEnum")
            {
                message = Resources.Constructor.Constructor.Logic_NotGoodIfChoiceMustBeAtTheLastLevel;
            }
            if (exc.InnerException?.Data["ExceptionType"]?.ToString() == "CannotGoToNextLevelBecauseDifferentValues")
            {
                message = Resources.Constructor.Constructor.Logic_NotGoodIfBranchingDifferentValues;
            }
            return this.BadRequest(message);
        }
    }


    /// <summary>
    /// Sets the question's wrong-answer message; the literal string "undefined" clears it to null.
    /// </summary>
    [HttpPost]
    [Route("/api/constructor/saveopenwrongmessage")]
    public async Task<IActionResult> SaveOpenWrongMessage(string questionId, string message, string questionnaireId)
    {

        // Parsing questionnaireId only checks its format, and the value is not used afterwards.
        var qid = new Guid(questionnaireId);

        var question = await _context.Question.FirstOrDefaultAsync(f => f.Id == Guid.Parse(questionId));

        question.WrongMessage = message == "undefined" ? null : message;

        _context.Question.Update(question);
        _context.SaveChanges();

        var jo = new JsonEmptyResult();
        return new JsonResult(jo);
    }


    /// <summary>
    /// isWrong chooses which of the option's two messages is set, and "undefined" clears the chosen
    /// one.
    /// </summary>
    [HttpPost]
    [Route("/api/constructor/saveoptionmessage")]
    public async Task<IActionResult> SaveOptionMessage(bool isWrong, string optionId, string message, string questionnaireId) {

        var qid = new Guid(questionnaireId);

        var option = await _context.AnswerOption.FirstOrDefaultAsync(f => f.Id == new Guid(optionId));

        if (isWrong) {
            option.WrongMessage = message == "undefined" ? null : message;
        } else {
            option.RightMessage = message == "undefined" ? null : message; ;
        }

        _context.AnswerOption.Update(option);
        _context.SaveChanges();

        var jo = new JsonEmptyResult();
        return new JsonResult(jo);
    }




    /// <summary>
    /// Stores a file record for the item named by id and returns its int key as modelId. Type "Q"
    /// goes to question files, "A" to answer option files, and any other type to the general file
    /// table with that type as ItemType.
    /// </summary>
    [HttpPost]
    [ValidateAntiForgeryToken]
    [Route("/api/constructor/addfile")]
    public async Task<IActionResult> AddFile(string id, string type, string name, string path, string questionnaireId) {

        var qid = new Guid(questionnaireId);

        int modelId = 0;
        switch (type) {
            case "Q":
                modelId = await AddQuestionFile(id, name, path);
                break;
            case "A":
                modelId = await AddAnswerOptionFile(id, name, path);
                break;
            default:
                modelId = await AddFileToDatabase(id, type, name, path);
                break;
        }

        var jo = new JsonEmptyResult(); jo["modelId"] = modelId;
        return new JsonResult(jo);
    }


    private async Task<int> AddFileToDatabase(string id, string type, string name, string path) {
        var file = new QuestionnaireFile() {
            ItemId = new Guid(id),
            ItemType = type,
            Name = name,
            Path = path
        };

        _context.QuestionnaireFile.Add(file);
        await _context.SaveChangesAsync();
        return file.Id;
    }


    /// <summary>
    /// Question files added here get OrderId -1. RemoveQuestionFile deletes only files with that
    /// OrderId, so files added through AddFile can be removed through RemoveFile.
    /// </summary>
    private async Task<int> AddQuestionFile(string id, string name, string path) {
        var questionFile = new QuestionFile() {
            QuestionId = new Guid(id),
            OrderId = -1,
            Name = name,
            Path = path
        };

        _context.QuestionFile.Add(questionFile);
        await _context.SaveChangesAsync();
        return questionFile.Id;
    }


    /// <summary>
    /// Answer option files follow the same OrderId -1 rule as question files, which
    /// RemoveAnswerOptionFile relies on.
    /// </summary>
    private async Task<int> AddAnswerOptionFile(string id, string name, string path) {
        var answerFile = new AnswerOptionFile() {
            AnswerOptionId = new Guid(id),
            OrderId = -1,
            Name = name,
            Path = path
        };

        _context.AnswerOptionFile.Add(answerFile);
        await _context.SaveChangesAsync();
        return answerFile.Id;
    }


    /// <summary>
    /// Lists an answer option's files by OrderId, so files added through AddFile with OrderId -1
    /// come first.
    /// </summary>
    private async Task<IActionResult> GetAnswerOptionFiles(string id) {
        var files = await _context.AnswerOptionFile.Where(f => f.AnswerOptionId == new Guid(id)).OrderBy(o => o.OrderId).ToArrayAsync();

        var jo = new JsonEmptyResult(); jo["status"] = "Ok"; jo["files"] = new JArray(from q in files select new JObject{
            ["id"] = q.Id,
            ["order"] = q.OrderId,
            ["name"] = q.Name,
            ["path"] = q.Path
        });

        return new JsonResult(jo);
    }


    /// <summary>
    /// Removes a file record by id through the same three-way type dispatch as AddFile, and reports
    /// status Ok or Error.
    /// </summary>
    [HttpPost]
    [ValidateAntiForgeryToken]
    [Route("/api/constructor/removefile")]
    public async Task<IActionResult> RemoveFile(int id, string type, string questionnaireId) {

        var qid = new Guid(questionnaireId);

        var result = false;

        switch (type) {
            case "Q":
                result = await RemoveQuestionFile(id);
                break;
            case "A":
                result = await RemoveAnswerOptionFile(id);
                break;
            default:
                result = await RemoveFileFromDatabase(id, type);
                break;
        }

        var jo = new JsonEmptyResult();

        jo["status"] = result ? "Ok" : "Error";

        return new JsonResult(jo);
    }


    /// <summary>
    /// Removes a general file record. The count runs after the save, so the removed file is not
    /// counted: removing an item's only file gives 0, and unless the caller's type is "V" the
    /// RemoveAttachmentMenu event goes out with the stored ItemType and ItemId.
    /// </summary>
    private async Task<bool> RemoveFileFromDatabase(int id, string type) {
        var file = await _context.QuestionnaireFile.FirstOrDefaultAsync(f => f.Id == id);

        if (file == null) {
            return false;
        }

        _context.QuestionnaireFile.Remove(file);
        await _context.SaveChangesAsync();

        var attachmentsCount = await _context.QuestionnaireFile.Where(w => w.ItemId == file.ItemId).CountAsync();

        if (type != "V" && attachmentsCount < 1) {
            /*
             * React only to files associated with Questionnaires, Questions, AnswerOptions.
             * The last file removed from an item should close the attachments.
             */
            _connectionManager.SendToAll(SignalREvents.RemoveAttachmentMenu, file.ItemType + ":" + file.ItemId.ToString());
        }

        return true;
    }


    /// <summary>
    /// A file whose OrderId is not -1 stays in place and is reported as not found.
    /// </summary>
    private async Task<bool> RemoveQuestionFile(int id) {
        var file = await _context.QuestionFile.FirstOrDefaultAsync(f => f.Id == id && f.OrderId == -1);

        if (file != null) {
            _context.QuestionFile.Remove(file);
            await _context.SaveChangesAsync();
            return true;
        }

        return false;
    }


    private async Task<bool> RemoveAnswerOptionFile(int id) {
        var file = await _context.AnswerOptionFile.FirstOrDefaultAsync(f => f.Id == id && f.OrderId == -1);

        if (file != null) {
            _context.AnswerOptionFile.Remove(file);
            await _context.SaveChangesAsync();
            return true;
        }

        return false;
    }
    


        /// <summary>
        /// Maps the file kinds "QuestionFile" and "AnswerOptionFile" to their add helpers; any
        /// other kind adds nothing and returns 0.
        /// </summary>
        private async Task<int> AddFileByType(string fileKind, string parentId, string fileName, string filePath)
        {
            switch (fileKind)
            {
                case "QuestionFile": return await AddQuestionFile(parentId, fileName, filePath);
                case "AnswerOptionFile": return await AddAnswerOptionFile(parentId, fileName, filePath);
            }
            return 0;
        }


        /// <summary>
        /// Adds a rule built from the form after EditNonDraftRestrictionFilter has run. A question
        /// that is not found gives 404, and a rule that fails the correctness check gives 400
        /// before anything is written.
        /// </summary>
        [HttpPost]
        [ServiceFilter(typeof(EditNonDraftRestrictionFilter))]
        public async Task<IActionResult> AddLogic([FromForm] AddLogicViewModel vm)
        {
            var questionnaire = GetQuestionnaire(vm.QuestionnaireId);
            var currentUser = await GetCurrentUserAsync();
            var question = await _context.Questions.FirstOrDefaultAsync(q => q.Id.ToString() == vm.questionId);
            if (question == null)
                return NotFound("Question not found");

            var logicObject = CreateLogic(vm, question);

            if (!CheckLogicСorrectness(logicObject))
                return BadRequest("Incorrect logic");

            // Only the database insert and UpdateDatabase are inside the try, so only their
            // failures are mapped by HandleLogicAdditionError.
            try
            {
                var list = await AddLogicToDatabase(logicObject);
                await unSharedHelper.UpdateDatabase(_context, questionnaire, currentUser);
                return Ok(GetLogicObject(list));
            }
            catch (Exception ex)
            {
                return HandleLogicAdditionError(ex);
            }
        }


    /// <summary>
    /// Copies a question to the end of its page, also copies its extended settings, allowed file
    /// types and rules, and returns the copy's summary with its rule count.
    /// </summary>
    public async Task<object> CopyQuestionToClipboard(string questionId, string questionnaireId)
    {
        var questionnaire = GetQuestionnaire(questionnaireId);

        var user = await GetCurrentUserAsync();

        var question = await _context.Questions.FirstOrDefaultAsync(x => x.Id.ToString() == questionId);

        if (question == null)
        {
            return NotFound("Вопрос для копирования не найден!");
        }

        var copiedQuestion = await CopyQuestionAndRelatedData(question, questionnaireId);

        await UpdateQuestionOrderAfterCopy(questionnaireId, question.PageId);

        await CopyExtendedQuestions(questionId, copiedQuestion.Id);
        await CopyAllowedFileTypes(questionId, copiedQuestion.Id);
        await CopyLogic(questionId, copiedQuestion.Id, question.QuestionnaireId);

        await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

        var copiedQuestionId = copiedQuestion.Id.ToString();
        var text = copiedQuestion.Text;
        var order = copiedQuestion.OrderId;
        var isAnswerRequired = copiedQuestion.IsAnswerRequired;
        var manualExpertise = copiedQuestion.ManualExpertise;
        var type = copiedQuestion.Type;
        // The rule count is queried from the database after UpdateDatabase has run.
        var logicCount = await _context.Logic.CountAsync(x => x.QuestionId == copiedQuestion.Id);

        return new
        {
            copiedQuestionId, text, order, isAnswerRequired, manualExpertise, type,
            logicCount
        };
    }


    /// <summary>
    /// Builds a copy of the question's own fields at the end of the same page, adds it to the
    /// context, then copies its files and answer options.
    /// </summary>
    public async Task<Question> CopyQuestionAndRelatedData(Question originalQuestion, string questionnaireId)
    {
        var oldId = originalQuestion.Id;
        // When questionnaireId is the original question's questionnaire, the page holds at least
        // that question, so MaxAsync has a row; the copy takes the highest OrderId plus one, which
        // is 7 when the page ends at 6.
        int questionOrder = await _context.Questions
            .Where(x => x.PageId == originalQuestion.PageId && x.QuestionnaireId.ToString() == questionnaireId)
            .MaxAsync(q => q.OrderId);
        
        // The new question starts with empty AnswerOptions, ExtendedQuestions, QuestionFiles and
        // QuestionnaireLogics lists and shares the original's Questionnaire object.
        var newQuestion = new Question
        {
            Id = Guid.Empty,
            OrderId = questionOrder + 1,
            Text = originalQuestion.Text,
            PageId = originalQuestion.PageId,
            QuestionnaireId = originalQuestion.QuestionnaireId,
            IsAnswerRequired = originalQuestion.IsAnswerRequired,
            ManualExpertise = originalQuestion.ManualExpertise,
            Type = originalQuestion.Type,
            InputType = originalQuestion.InputType,
            DaDataInputType = originalQuestion.DaDataInputType,
            AllowUserOption = originalQuestion.AllowUserOption,
            AnswerOptions = new List<AnswerOption>(),
            AnswersRandomOrder = originalQuestion.AnswersRandomOrder,
            ExtendedQuestions = new List<ExtendedQuestion>(),
            FileExtensions = originalQuestion.FileExtensions,
            From = originalQuestion.From,
            InputMask = originalQuestion.InputMask,
            IsAnswerCorrectnessUndefined = originalQuestion.IsAnswerCorrectnessUndefined,
            MaxCheckedCount = originalQuestion.MaxCheckedCount,
            MaxFileSize = originalQuestion.MaxFileSize,
            MaxDate = originalQuestion.MaxDate,
            MinCheckedCount = originalQuestion.MinCheckedCount,
            MinDate = originalQuestion.MinDate,
            MaxDateScale = originalQuestion.MaxDateScale,
            MinDateScale = originalQuestion.MinDateScale,
            OpenWrongMessage = originalQuestion.OpenWrongMessage,
            QuestionFiles = new List<QuestionFile>(),
            Questionnaire = originalQuestion.Questionnaire,
            QuestionnaireLogics = new List<QuestionnaireLogic>(),
            RightAnswer = originalQuestion.RightAnswer,
            ScaleMax = originalQuestion.ScaleMax,
            ScaleMin = originalQuestion.ScaleMin,
            ScaleMaxText = originalQuestion.ScaleMaxText,
            ScaleMinText = originalQuestion.ScaleMinText,
            ScaleStep = originalQuestion.ScaleStep,
            To = originalQuestion.To,
            Weight = originalQuestion.Weight,
            SpreadsheetAnaliticsCells = originalQuestion.SpreadsheetAnaliticsCells,
            SpreadsheetColumnsCount = originalQuestion.SpreadsheetColumnsCount,
            SpreadsheetRowsCount = originalQuestion.SpreadsheetRowsCount,
            SpreadsheetConfigurationJson = originalQuestion.SpreadsheetConfigurationJson
        };

        _context.Questions.Add(newQuestion);
        
        // newQuestion.Id is read after Add, so the copied files and answer options point at the
        // key the tracked copy holds.
        await CopyQuestionFiles(oldId, newQuestion.Id);
        await CopyAnswerOptions(oldId, newQuestion.Id);

        return newQuestion;
    }


		/// <summary>
		/// Copies each question onto page targetId, which is passed as the page argument of
		/// CopyQuestion, and collects the files the copies return.
		/// </summary>
		private async Task<(List<QuestionFile>, List<AnswerOptionFile>)> CopyQuestions(List<Question> oldQuestions, int index, int targetId)
		{
			var newQuestionFiles = new List<QuestionFile>();
			var newAnswerOptionFiles = new List<AnswerOptionFile>();

			foreach (var question in oldQuestions)
			{
				var oldQuestionId = question.Id;

				// The index is raised before each copy, so the first copied question gets index +
				// 1 and the rest follow in list order.
				index++;
				var (newQuestionEntityEntry, newQuestionFile, newAnswerOptionFile) = await CopyQuestion(question, targetId, index);
				newQuestionFiles.AddRange(newQuestionFile);
				newAnswerOptionFiles.AddRange(newAnswerOptionFile);
				// The old id is kept because CopyQuestion returns a new entity; its extended
				// questions are read from the old id and attached to the new one's Id.
				await CopyExtendedQuestions(oldQuestionId, newQuestionEntityEntry.Entity.Id);
			}

			return (newQuestionFiles, newAnswerOptionFiles);
		}


        /// <summary>
        /// Appends a preset set of options, chosen by actionType, after the question's current
        /// option count, hands them to UpdateDatabase and returns them in OrderId order.
        /// </summary>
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


        /// <summary>
        /// Обрабатывает POST-запрос для удаления текущей страницы анкеты.
        /// </summary>
        /// <param name="questionnaireId">Идентификатор анкеты.</param>
        /// <param name="pageId">Номер удаляемой страницы анкеты.</param>
        /// <returns>RedirectToActionResult для возврата в конструктор анкеты.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> RemoveCurrentPage(string questionnaireId, int pageId)
        {
            //Проверяем на наличие ограничений логики переходов        
            bool hasLogicRestrictions = await HasLogicRestrictions(questionnaireId, pageId);

            if (hasLogicRestrictions)
            {
                // When rules are linked to the page, nothing is removed and the editor reopens on
                // the same page with type "Page".
                return RedirectToAction("Constructor", "Constructor", new { QId = questionnaireId, type = "Page", pageId = pageId });
            }

            // Удаляем вопросы на текущей странице
            await RemoveQuestionsOnPage(questionnaireId, pageId);

            // Перезаписываем вопросы на 1 страницу вперед
            await UpdateQuestionsAfterPageRemoval(questionnaireId, pageId);

            // Уменьшаем количество страниц на 1
            var questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id.ToString() == questionnaireId);
            // The questionnaire is found by comparing its Id as text. Any change the page count
            // step leaves pending is written by the save inside UpdateLogicAfterPageRemoval,
            // together with the removal and the shifting.
            await UpdateQuestionnairePageCount(questionnaire);

            // Перезапись логику переходов на страницы после удаления страницы
            await UpdateLogicAfterPageRemoval(questionnaireId, pageId);

            // This follows the same rule as RemovePageInternal's Math.Max: removing page 3 reopens
            // page 2, and removing page 1 reopens page 1.
            if (pageId > 1)
            {
                // Перезагружаем страницу с уменьшенным номером
                return RedirectToAction("Constructor", "Constructor", new { QId = questionnaireId, type = "View", pageId = pageId - 1 });
            }

            // Перезагружаем страницу
            return RedirectToAction("Constructor", "Constructor", new { QId = questionnaireId, type = "View", pageId = pageId });
        }



        /// <summary>
        /// Копирует каждый вопрос на новую страницу с назначением новых ID и индекса.
        /// </summary>
        /// <param name="questions">Список вопросов для копирования.</param>
        /// <param name="newPage">Номер новой страницы.</param>
        /// <param name="maxIndex">Максимальный текущий индекс.</param>
        /// <returns>Кортеж со списками новых файлов вопросов и ответов.</returns>
        private async Task<(List<QuestionFile> QuestionFiles, List<AnswerOptionFile> AnswerFiles)> CopyQuestionsToNewPage(List<Question> questions, int newPage, int maxIndex)
        {
            // Each copy takes ++maxIndex, so with maxIndex 10 three questions get 11, 12 and 13 in
            // list order. CopyQuestion already copies extended questions for each copy.
            var newQuestionFiles = new List<QuestionFile>();
            var newAnswerOptionFiles = new List<AnswerOptionFile>();

            foreach (var question in questions)
            {
                var (entry, questionFiles, answerOptionFiles) = await CopyQuestion(question, newPage, ++maxIndex);
                newQuestionFiles.AddRange(questionFiles);
                newAnswerOptionFiles.AddRange(answerOptionFiles);
            }

            return (newQuestionFiles, newAnswerOptionFiles);
        }


        [HttpGet]
        [Route("/api/constructor/getfiles")]
        public async Task<IActionResult> GetFiles(string type, string id)
        {
            // The type match is exact and case-sensitive. Any other value, null included, falls
            // through to the default branch.
            switch (type)
            {
                case "Question":
                    {
                        return await GetQuestionFiles(id);
                    }
                case "AnswerOption":
                    {
                        return await GetAnswerOptionFiles(id);
                    }
                default:
                    {
                        // An unknown type returns 500 rather than a client error.
                        return StatusCode(500);
                    }
            }
        }


        public async Task<ActionResult<LogicOptionsViewModel>> GetQuestionnaireLogicOptions(string questionId)
        {
            //question
            var question = await _context.Questions.FirstOrDefaultAsync(o => o.Id.ToString() == questionId);
            if (question == null)
            { return NotFound("Gecersiz parametre"); }

            // The parent questionnaire supplies the page count and scopes the earlier-question
            // search. A question whose questionnaire row is missing is reported the same way as an
            // unknown id.
            var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(o => o.Id == question.QuestionnaireId);
            if (questionnaire == null)
            { return NotFound("Gecersiz parametre"); }

            //questions
            var questions = await GetQuestionsForLogicOptions(questionnaire.Id, question.OrderId);

            //answers
            var answerOptions = await GetAnswerOptionsForLogicOptions(questionId, question.Type);

            // The questions list comes from GetQuestionsForLogicOptions, which returns the
            // questions whose OrderId is greater than this question's.
            return new LogicOptionsViewModel
            {
                currentPage = question.PageId,
                maxPage = questionnaire.PageCount,
                currentOrderId = question.OrderId,
                questions = questions,
                maxQuestion = questions.Any() ? questions.Max(q => q.OrderId) : question.OrderId,
                answerOptions = answerOptions,
            };
        }


        /// <summary>
        /// Finds questions from the database.
        /// </summary>
        /// <param name="questionIds">The question IDs.</param>
        /// <returns>The mapped questions.</returns>
        private async Task<System.Collections.Generic.IEnumerable<object>> FindQuestionsFromDatabase(String questionIds, Int32 questionnaireVersion)
        {
            // Fetching and mapping stay separate steps so the database call finishes before any
            // result shaping.
            var questions = await this.FetchQuestionsFromDatabase(questionIds, questionnaireVersion);
            
            return this.MapQuestionsToResult(questions);
        }

        private async Task<IActionResult> CreateAndRedirect(string questionnaireId, int pageNum, int targetPageNum, Questionnaire questionnaire, ApplicationUser user)
        {
            // Branching rules are checked before anything is reordered, so a refused move leaves
            // every question and rule untouched.
            var violationResult = await CheckLogicRestrictions(questionnaireId, pageNum, targetPageNum);
            if (violationResult)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new ObjectResult("Error occurred, please navigate to your activated Questionnaire(s) to make changes");
            }

            // This loads every question in the questionnaire, not only one page, because questions
            // on the pages in between are renumbered too.
            var questionsInPage = await _context.Questions
               .Where(x => x.QuestionnaireId.ToString().Equals(questionnaireId))
               .ToListAsync();

            // The number of questions on the moving page is how far the questions in between
            // shift.
            var questionsCountInPage = questionsInPage.Count(x => x.PageId == pageNum);

            var startIndex = await CalculateStartIndex(questionsInPage, targetPageNum);

            await UpdateQuestionIndexes(questionsInPage, pageNum, targetPageNum, questionsCountInPage, startIndex);

            // Rule indexes are updated after the question indexes so they follow the new
            // numbering; saving comes last, after both.
            await UpdateLogicIndexes(questionnaireId, pageNum, targetPageNum, true);

            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

            // The response body is the Index URL, with the questionnaire id, the target page and
            // the type as route values.
            return new ObjectResult(Url.Action("Index", new { Title = questionnaireId, Page = targetPageNum, questionnaire.Type }));
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> JumpToQuestion(string id, string questionnaireId, int pageNum)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);
            var user = await GetCurrentUserAsync();

            if (!IsValidPageToMoveTo(questionnaire, pageNum))
            {
                return BadRequest($"Invalid page number: {pageNum} must be between 1 and {questionnaire.Title} for Questionnaire Id: {questionnaire.Id}.");
            }

            // The question must also belong to the given questionnaire, so an id from another
            // questionnaire gives NotFound.
            var question = await _context.Questions
                .FirstOrDefaultAsync(x => x.Id.ToString().Equals(id) && x.QuestionnaireId.ToString().Equals(questionnaireId));

            if (question == null)
            {
                return NotFound("Question not found");
            }

            if (pageNum > question.PageId)
            {
                return await MoveQuestionForward(question, pageNum, questionnaire, user);
            }
            else if (pageNum < question.PageId)
            {
                return await MoveQuestionBackward(question, pageNum, questionnaire, user);
            }
            else
            {
                // The same page means nothing moves, and nothing is saved or stamped.
                return NoContent();
            }
        }



        /// <summary>
        /// Returns the list items for one page; questionnaireId must parse as a Guid.
        /// </summary>
        [HttpGet]
        [Route("/api/constructor/getquestions")]
        public async Task<IEnumerable<object>> GetQuestions(string questionnaireId, int pageId)
        {
            var questions = await FetchQuestionsFromDatabase(questionnaireId, pageId);

            return MapQuestionsToResult(questions);
        }


        [HttpPost]
        [Route("/api/constructor/movequestiontopage")]
        public async Task<IActionResult> MoveQuestionToPage(string questionId, int pageToMoveTo, string questionnaireId)
        {
            var gQuestionId = Guid.Parse(questionId);
            var question = await _context.Questions.FindAsync(gQuestionId);

            if (question == null)
                return NotFound();

            var questionnaire = await _context.Questionnaires.FindAsync(Guid.Parse(questionnaireId));
            var user = await GetCurrentUserAsync();

            if (!IsValidPageToMoveTo(questionnaire, pageToMoveTo))
                return BadRequest("Invalid value for the page number.");

            // Only a strictly higher page counts as forward. The same page goes to
            // MoveQuestionBackward here, whereas JumpToQuestion answers NoContent for it.
            return question.PageId < pageToMoveTo
                ? await MoveQuestionForward(question, pageToMoveTo, questionnaire, user)
                : await MoveQuestionBackward(question, pageToMoveTo, questionnaire, user);
        }

    /// <summary>
    /// Deletes a general file record with className as the type, so "V" suppresses the attachment
    /// event; a file that is not found gives 500, and nothing is stamped.
    /// </summary>
    public async Task<IActionResult> DeleteAudio(string id, int fileId, string className)
    {
        var questionnaire = GetQuestionnaire(id);
        var user = await GetCurrentUserAsync();

        if (!await RemoveFileFromDatabase(fileId, className))
        {
            return StatusCode(500);
        }

        await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

        return Ok();
    }


        /// <summary>
        /// Refuses removal when a rule refers to the id. Otherwise it tries the id as an answer
        /// option and then as an extended question, and answers with an empty result when neither
        /// matches.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> RemoveExtendedAnswerOption(string extendedAnswerOptionId, string questionnaireId)
        {
            if (await HasLogicRestriction(extendedAnswerOptionId))
                return StatusCode(500, "A logic item exists for this ExtendedAnswerOption.");

            var item = await _context.AnswerOptions.FirstOrDefaultAsync(i => i.Id.ToString() == extendedAnswerOptionId);
            if (item != null)
            {
                return await RemoveAnswerOption(item, GetQuestionnaire(questionnaireId), await GetCurrentUserAsync());
            }

            var extended = await _context.ExtendedQuestions.FirstOrDefaultAsync(i => i.Id.ToString() == extendedAnswerOptionId);
            if (extended != null)
            {
                return await RemoveExtendedQuestion(extended, GetQuestionnaire(questionnaireId), await GetCurrentUserAsync());
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Sets one property on the entity named by the view model, only while the questionnaire is
        /// Draft or Changed, then stamps the questionnaire. Missing or unknown input gives 500, and
        /// a locked status gives 403.
        /// </summary>
        [HttpPost("UpdateAnswerOption")]
        [TransactionAction]
        public async Task<IActionResult> UpdateAnswerOption(ItemDataViewModel? vm)
        {
            if (vm == null)
                return StatusCode(500, "Invalid request.");

            // Get entity and questionnaire in a single operation
            var (entity, questionnaire) = await GetEntityAndQuestionnaire(vm);
            if (entity == null || questionnaire == null)
                return StatusCode(500, "Invalid request.");

            // Check status
            if (questionnaire.Status != QuestionnaireStatus.Draft && questionnaire.Status != QuestionnaireStatus.Changed)
                return StatusCode(403, "Questionnaire is not Draft or Changed.");

            // Set value
            if (!SetValue(entity, vm.PropertyName, vm.Value))
                return StatusCode(500, "Invalid request.");
            
            // Update database
            await unSharedHelper.UpdateDatabase(_context, questionnaire, await GetCurrentUserAsync());

            return Ok();
        }



        /// <summary>
        /// Applies a new question order after the branching check; an empty sort string returns an
        /// empty result without loading anything.
        /// </summary>
        [HttpPost("UpdateQuestionOrder")]
        [TransactionAction]
        public async Task<IActionResult> UpdateQuestionOrder(string? sortString, string questionnaireId)
        {
            if (string.IsNullOrEmpty(sortString))
                return new EmptyResult();

            var q = GetQuestionnaire(questionnaireId);

            var currentUser = await GetCurrentUserAsync();

            List<IdOrderPair> idList = ParseSortString(sortString);

            // A rule whose target would come before its source refuses the order with a 500 and
            // the message below.
            if (HasLogicRestrictions(idList))
            {
                Response.StatusCode = 500;
                return new ObjectResult("Upstream Questions cannot be moved below their Downstream Questions.");
            }

            await UpdateQuestionOrder(idList);

            await unSharedHelper!.UpdateDatabase(_context!, q, currentUser);

            return new EmptyResult();
        }


        /// <summary>
        /// Sets a property by name from a string: the value is checked first, then the property is
        /// found and the string is converted to its type. A null conversion result counts as
        /// failure, so no property can be set to null this way, and any exception is logged and
        /// also gives false.
        /// </summary>
        private bool SetValue<T>(T entity, string property, string value)
        {
            try
            {
                var isValid = PropertyValueIsValid(property, value);
                if (!isValid)
                {
                    return isValid;
                }

                var propInfo = GetPropertyInfo(entity, property);
                if (propInfo == null)
                    return false;

                var convertedValueObj = ConvertValue(propInfo.PropertyType, value);
                if (convertedValueObj == null)
                    return false;

                propInfo.SetValue(entity, convertedValueObj);
                return true;
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message); return false;
            }
        }
    }
}
