/*
 * Private helpers for the questionnaire constructor that set defaults on new questions by type,
 * parse and apply client-sent orderings, and keep each page's question OrderId values numbered
 * from 1 after creation, copy, deletion or a move between pages. They all work through the shared
 * _context. The Update...After... methods and the sort-string UpdateQuestionOrder call
 * SaveChangesAsync themselves. The other mutators only change tracked entities or queue new rows,
 * so the caller must save afterwards for their changes to persist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EnyimMemcachedCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services.QuestionnaireValidation;
using QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation;
using System.Xml.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {

        private async Task UpdateQuestionIndexesDown(List<Question> questionsAll, int oldIndex, int newIndex, int offset, int startIndex)
        {
            // Selects questions with startIndex < OrderId <= oldIndex + offset and shifts them up
            // one slot, e.g. startIndex 2, oldIndex 5, offset 0 turns orders 3,4,5 into 2,3,4. The
            // change is in memory only.
            var questionsToUpdate = questionsAll.Where(q => q.OrderId <= oldIndex + offset && q.OrderId > startIndex);
            foreach (var q in questionsToUpdate)
            {
                q.OrderId -= 1;
            }
        }

        private async Task UpdateLogicIndexes(string questionnaireId, int oldIndex, int newIndex, bool isMovingUp)
        {
            var questionnaireGuid = Guid.Parse(questionnaireId);
         
        }

        private List<IdOrderPair> ParseSortString(string sort)
        {
            // Expects "id=order;id=order;" with an optional trailing semicolon, e.g. "a=1;b=2;"
            // gives (a,1),(b,2). An empty string becomes one empty element, and elements[1] then
            // throws. A non-numeric order makes int.Parse throw.
            return sort.TrimEnd(';').Split(';').Select(p =>
            {
                var elements = p.Split('=');
                return new IdOrderPair { Id = elements[0], OrderId = int.Parse(elements[1]) };
            }).ToList();
        }

        private async Task UpdateQuestionOrder(List<IdOrderPair> sortedQuestions)
        {
            foreach (var q in sortedQuestions)
            {
                // Looks up each row by its Guid, so a malformed id throws. Ids that match no row
                // are skipped silently, and all found rows are saved together in one
                // SaveChangesAsync.
                var question = await _context.Questions.FindAsync(Guid.Parse(q.Id));
                if (question != null)
                {
                    question.OrderId = q.OrderId;
                }
            }
            await _context.SaveChangesAsync();
        }

        private int ValidatePage(int page, int pageCount)
        {
            // Any page outside 1..pageCount falls back to the first page, e.g. page 0 or page 5
            // with 4 pages returns 1.
            return (page >= 1 && page <= pageCount) ? page : 1;
        }

        private Question CreateQuestionInstance(string type, int page, string questionnaireId)
        {
            // Guid.Parse throws FormatException on a malformed questionnaire id, before any entity
            // is built.
            return new Question
            {
                Type = type,
                PageId = page,
                QuestionnaireId = Guid.Parse(questionnaireId)
            };
        }

        private void ConfigureScaleQuestion(Question question)
        {
            question.ScaleMax = 10;
            question.ScaleMin = 1;
            question.ScaleStep = 1;
        }

        private void ConfigureRatingQuestion(Question question)
        {
            question.Skin = "level";
            question.ScaleMax = 1;
            // Rating questions use a 0..1 range with the "level" skin instead of the 1..10 scale
            // default.
            question.ScaleMin = 0;
        }

        private async Task UpdateQuestionOrderAfterCreation(int page, string questionnaireId)
        {
            var questionsInPage = await _context.Questions
                .Where(q => q.QuestionnaireId == Guid.Parse(questionnaireId) && q.PageId == page)
                .OrderBy(q => q.OrderId)
                .ToListAsync();

            // Closes gaps by renumbering in current OrderId order, e.g. orders 2,5,9 become 1,2,3.
            for (int i = 0; i < questionsInPage.Count; i++)
            {
                questionsInPage[i].OrderId = i + 1;
            }

            await _context.SaveChangesAsync();
        }

        private async Task UpdateQuestionOrderAfterDeletion(string questionnaireId, int page)
        {
            var questionnaireGuid = Guid.Parse(questionnaireId);
            var questionsInPage = await _context.Questions.Where(q => q.QuestionnaireId == questionnaireGuid && q.PageId == page).ToListAsync();
            // Numbers the rows 1..n in the order the query returns them.
            for (int i = 0; i < questionsInPage.Count; i++)
            {
                questionsInPage[i].OrderId = i + 1;
            }
            await _context.SaveChangesAsync();
        }

        private async Task UpdateQuestionOrderAfterCopy(string questionnaireId, int pageId)
        {
            var questionsInPage = await _context.Questions.Where(q => q.QuestionnaireId == Guid.Parse(questionnaireId) && q.PageId == pageId).OrderBy(q => q.OrderId).ToListAsync();
            for (int i = 0; i < questionsInPage.Count; i++)
            {
                questionsInPage[i].OrderId = i + 1;
            }
            await _context.SaveChangesAsync();
        }

        private bool IsValidPageToMoveTo(Questionnaire questionnaire, int pageToMoveTo)
        {
            // Equivalent to checking 1 <= pageToMoveTo <= PageCount. A PageCount of 0 gives an
            // empty range and false, and a negative one makes Enumerable.Range throw.
            var pageNumbers = Enumerable.Range(1, questionnaire.PageCount).ToList();
            return pageNumbers.Contains(pageToMoveTo);
        }

        private async Task<(int newIndex, List<Question> updatedQuestions)> GetNewIndexAndQuestionsToUpdate(Question question, int pageToMoveTo, bool isForwardMove)
        {
            var questionsAll = await _context.Questions.Where(iq => iq.QuestionnaireId == question.QuestionnaireId).ToListAsync();
            var questionsInPage = questionsAll.Where(iq => iq.PageId == pageToMoveTo).OrderBy(r => r.OrderId);

            int newIndex;
            // On a forward move the question goes after the target page's last one, e.g. orders
            // 1,2,3 give 4. The lifted null from an empty page falls through to Count(), which is
            // 0.
            if (isForwardMove)
                newIndex = questionsInPage.LastOrDefault()?.OrderId + 1 ?? questionsInPage.Count();
            else
                newIndex = await GetNewIndexForBackwardMove(question.QuestionnaireId, pageToMoveTo);

            // Returns the target page's current questions so the caller can shift them, not the
            // moved question itself.
            return (newIndex, questionsInPage.ToList());
        }

        private async Task<int> GetNewIndexForBackwardMove(Guid questionnaireId, int pageToMoveTo)
        {
            var questionsPrevPage = await _context.Questions.Where(iq => iq.QuestionnaireId == questionnaireId && iq.PageId == pageToMoveTo).OrderBy(r => r.OrderId).ToListAsync();
            var last = questionsPrevPage.LastOrDefault();
            // Re-queries the target page. An empty page yields Count + 1 = 1, and otherwise the
            // slot after the highest OrderId.
            return last != null ? last.OrderId + 1 : questionsPrevPage.Count + 1;
        }

        private async Task UpdateQuestionOrder(List<Question> questions, int change)
        {
            foreach (var iq in questions)
            {
                // Shifts every given question by change, which may be negative, without saving.
                iq.OrderId += change;
            }
        }

        private async Task UpdateQuestionPageAndOrder(Question question, int newPage, int newOrder)
        {
            // Only reassigns the tracked entity, and the caller persists it.
            question.PageId = newPage;
            question.OrderId = newOrder;
        }

        private void ConfigureQuestionBasedOnType(Question question, string type)
        {
            // Types not listed here keep the entity's default values.
            switch (type)
            {
                case QuestionTypes.Scale:
                case QuestionTypes.ScaleVertical:
                case QuestionTypes.Slider:
                    ConfigureScaleQuestion(question);
                    break;

                case QuestionTypes.DateTime:
                    question.InputType = "date";
                    question.MinDate = "1900-01-01";
                    question.MaxDate = "2100-01-01";
                    question.MinDateScale = "1900-01-01";
                    question.MaxDateScale = "2100-01-01";
                    break;

                case QuestionTypes.Time:
                    question.InputType = "time";
                    break;

                case QuestionTypes.DaData:
                    question.DaDataInputType = "fio";
                    break;

                case QuestionTypes.Spreadsheet:
                    // A new spreadsheet starts with a 250 by 50 grid and empty configuration and
                    // analytics strings.
                    question.SpreadsheetRowsCount = 250;
                    question.SpreadsheetColumnsCount = 50;
                    question.SpreadsheetConfigurationJson = "";
                    question.SpreadsheetAnaliticsCells = "";
                    break;

                case QuestionTypes.File:
                    ConfigureFileQuestion(question);
                    break;

                case QuestionTypes.Points:
                case QuestionTypes.AdditionalPoints:
                    question.IsAnswerCorrectnessUndefined = true;
                    break;
                case QuestionTypes.Rating:
                    ConfigureRatingQuestion(question);
                    break;
            }
        }


        private void ConfigureFileQuestion(Question question)
        {
            // Assigns the Id here so the link row below can reference the question before it is
            // saved. This replaces any Id the question already had.
            question.Id = Guid.NewGuid();
            question.FileExtensions = ".jpg;.png;.gif;.pdf;.doc;.docx;.xls;.xlsx";
            question.MaxFileSize = "10 MB";

            // Matches a custom format whose FileFormats string contains the whole default
            // extension list, not individual extensions.
            var format = _context.CustomFileFormats.FirstOrDefault(r => r.FileFormats.Contains(question.FileExtensions));

            // The link is only queued in the context, and is saved with the question by the
            // caller. When no format matched, its format id is Guid.Empty.
            _context.AllowFileTypesInQuestions.Add(new AllowFileTypesInQuestion
            {
                Id = Guid.NewGuid(),
                QuestionId = question.Id,
                CustomFileFormatsId = format?.Id ?? Guid.Empty
            });
        }


        private async Task CopyAllowedFileTypes(string originalQuestionId, Guid newQuestionId)
        {
            // Re-creates each allowed-file-type link of the source question for the copy, each
            // with a fresh Id. The rows are added without saving, and the source id must parse as
            // a Guid.
            var allowedFileTypes = await _context.AllowFileTypesInQuestions.Where(r => r.QuestionId == Guid.Parse(originalQuestionId)).ToListAsync();
            foreach (var typesInQuestion in allowedFileTypes)
            {
                _context.AllowFileTypesInQuestions.Add(new AllowFileTypesInQuestion
                {
                    Id = Guid.NewGuid(),
                    QuestionId = newQuestionId,
                    CustomFileFormatsId = typesInQuestion.CustomFileFormatsId
                });
            }
        }
    }
}
