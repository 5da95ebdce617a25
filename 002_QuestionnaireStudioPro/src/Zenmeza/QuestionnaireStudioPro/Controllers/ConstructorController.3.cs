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
using QuestionnaireStudioPro.Services.QuestionnaireValidation;
using QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation;
using System.Xml.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {

        private async Task UpdateQuestionIndexesDown(List<Question> questionsAll, int oldIndex, int newIndex, int offset, int startIndex)
        {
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


        [HttpGet]
        [Route("/api/constructor/getquestions")]
        public async Task<IEnumerable<object>> GetQuestions(string questionnaireId, int pageId)
        {
            var questions = await FetchQuestionsFromDatabase(questionnaireId, pageId);

            return MapQuestionsToResult(questions);
        }

        private async Task<List<Question>> FetchQuestionsFromDatabase(string questionnaireId, int pageId)
        {
            return await _context.Questions
                .Where(q => q.QuestionnaireId == Guid.Parse(questionnaireId) && q.PageId == pageId)
                .Include(q => q.QuestionnaireLogics)
                .Include(q => q.AllowedFileFormats)
                .OrderBy(q => q.OrderId)
                .ToListAsync();
        }

        private IEnumerable<object> MapQuestionsToResult(List<Question> questions)
        {
            return questions
                .Select(question =>
                {

                    var validation = avh.Create(question.Type).Validate(question);
                    if (!avl.GetQuestionnaireQuestionTypes().Contains(question.Type) &&
                        !question.Type.StartsWith("Additional"))
                    {
                        validation.Errors.Add(avg["QuestionLimitPassed" ]);
                    }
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

        private List<IdOrderPair> ParseSortString(string sort)
        {
            return sort.TrimEnd(';').Split(';').Select(p =>
            {
                var elements = p.Split('=');
                return new IdOrderPair { Id = elements[0], OrderId = int.Parse(elements[1]) };
            }).ToList();
        }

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

        private async Task UpdateQuestionOrder(List<IdOrderPair> sortedQuestions)
        {
            foreach (var q in sortedQuestions)
            {
                var question = await _context.Questions.FindAsync(Guid.Parse(q.Id));
                if (question != null)
                {
                    question.OrderId = q.OrderId;
                }
            }
            await _context.SaveChangesAsync();
        }

        [HttpPost]
        [Route("/api/constructor/createquestion")]
        public async Task<IActionResult> CreateQuestion(string type, int page, string questionnaireId)
        {
            var questionnaire = await _context.Questionnaires.FindAsync(Guid.Parse(questionnaireId));

            page = ValidatePage(page, questionnaire.PageCount);

            var question = CreateQuestionInstance(type, page, questionnaireId);

            ConfigureQuestionBasedOnType(question, type);

            await _context.Questions.AddAsync(question);
            await _context.SaveChangesAsync();

            await UpdateQuestionOrderAfterCreation(page, questionnaireId);

            await LogActionAsync("CreateQuestion",
                $"Create new question {question.Text}", UserActions.CreateQuestion);

            return Ok(new { id = question.Id.ToString(), orderId = question.OrderId });
        }

        private int ValidatePage(int page, int pageCount)
        {
            return (page >= 1 && page <= pageCount) ? page : 1;
        }

        private Question CreateQuestionInstance(string type, int page, string questionnaireId)
        {
            return new Question
            {
                Type = type,
                PageId = page,
                QuestionnaireId = Guid.Parse(questionnaireId)
            };
        }

        private void ConfigureQuestionBasedOnType(Question question, string type)
        {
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

        private void ConfigureScaleQuestion(Question question)
        {
            question.ScaleMax = 10;
            question.ScaleMin = 1;
            question.ScaleStep = 1;
        }

        private void ConfigureFileQuestion(Question question)
        {
            question.Id = Guid.NewGuid();
            question.FileExtensions = ".jpg;.png;.gif;.pdf;.doc;.docx;.xls;.xlsx";
            question.MaxFileSize = "10 MB";

            var format = _context.CustomFileFormats.FirstOrDefault(r => r.FileFormats.Contains(question.FileExtensions));

            _context.AllowFileTypesInQuestions.Add(new AllowFileTypesInQuestion
            {
                Id = Guid.NewGuid(),
                QuestionId = question.Id,
                CustomFileFormatsId = format?.Id ?? Guid.Empty
            });
        }

        private void ConfigureRatingQuestion(Question question)
        {
            question.Skin = "level";
            question.ScaleMax = 1;
            question.ScaleMin = 0;
        }

        private async Task UpdateQuestionOrderAfterCreation(int page, string questionnaireId)
        {
            var questionsInPage = await _context.Questions
                .Where(q => q.QuestionnaireId == Guid.Parse(questionnaireId) && q.PageId == page)
                .OrderBy(q => q.OrderId)
                .ToListAsync();

            for (int i = 0; i < questionsInPage.Count; i++)
            {
                questionsInPage[i].OrderId = i + 1;
            }

            await _context.SaveChangesAsync();
        }


        [HttpPost]
        [Route("/api/constructor/deletequestion")]
        public async Task<IActionResult> DeleteQuestion(string questionnaireId, string questionId)
        {
            bool allowed = await IsQuestionDeletionAllowed(questionId);
            if (!allowed)
            {
                return BadRequest();
            }

            var question = _context.Questions.Find(Guid.Parse(questionId));
            _context.Questions.Remove(question);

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

            await _context.SaveChangesAsync();

            await UpdateQuestionOrderAfterDeletion(questionnaireId, question.PageId);

            await LogActionAsync("DeleteQuestion",
$"Delete question {question.Text}", UserActions.DeleteQuestion, questionnaireId);

            return Ok();
        }

        private async Task<bool> IsQuestionDeletionAllowed(string questionId)
        {
            return !await _context.Logic.AnyAsync(r => r.NextQuestionId.ToString() == questionId);
        }

        private async Task UpdateQuestionOrderAfterDeletion(string questionnaireId, int page)
        {
            var questionGuid = Guid.Parse(questionnaireId);
            var questionsInPage = await _context.Questions.Where(q => q.QuestionnaireId == questionGuid && q.PageId == page).ToListAsync();
            for (int i = 0; i < questionsInPage.Count; i++)
            {
                questionsInPage[i].OrderId = i + 1;
            }
            await _context.SaveChangesAsync();
        }

        [HttpPost]
        [Route("/api/constructor/copyquestion")]
        public async Task<object> CopyQuestion(string questionnaireId, string questionId)
        {
            var originalQuestion = await _context.Questions.FindAsync(Guid.Parse(questionId));
            if (originalQuestion == null)
            {
                return NotFound();
            }

            var newQuestion = await CopyQuestionAndRelatedData(originalQuestion, questionnaireId);

            await UpdateQuestionOrderAfterCopy(questionnaireId, originalQuestion.PageId);

            await LogActionAsync("CopyQuestion",
    $"Create question copy {originalQuestion.Text}", UserActions.CopyQuestion, questionnaireId);

            return new { id = newQuestion.Id, order = newQuestion.OrderId, type = newQuestion.Type };
        }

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

        private async Task UpdateQuestionOrderAfterCopy(string questionnaireId, int pageId)
        {
            var questionsInPage = await _context.Questions.Where(q => q.QuestionnaireId == Guid.Parse(questionnaireId) && q.PageId == pageId).OrderBy(q => q.OrderId).ToListAsync();
            for (int i = 0; i < questionsInPage.Count; i++)
            {
                questionsInPage[i].OrderId = i + 1;
            }
            await _context.SaveChangesAsync();
        }

        private async Task CopyExtendedQuestions(string originalQuestionId, Guid newQuestionId)
        {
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

        private async Task CopyAllowedFileTypes(string originalQuestionId, Guid newQuestionId)
        {
            var AllowFileTypesInQuestions = await _context.AllowFileTypesInQuestions.Where(r => r.QuestionId == Guid.Parse(originalQuestionId)).ToListAsync();
            foreach (var typesInQuestion in AllowFileTypesInQuestions)
            {
                _context.AllowFileTypesInQuestions.Add(new AllowFileTypesInQuestion
                {
                    Id = Guid.NewGuid(),
                    QuestionId = newQuestionId,
                    CustomFileFormatsId = typesInQuestion.CustomFileFormatsId
                });
            }
        }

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

            return question.PageId < pageToMoveTo
                ? await MoveQuestionForward(question, pageToMoveTo, questionnaire, user)
                : await MoveQuestionBackward(question, pageToMoveTo, questionnaire, user);
        }

        private bool IsValidPageToMoveTo(Questionnaire questionnaire, int pageToMoveTo)
        {
            var ddl = Enumerable.Range(1, questionnaire.PageCount).ToList();
            return ddl.Contains(pageToMoveTo);
        }

        private async Task<bool> IsLogicViolatedForForwardMove(Guid questionId, int pageToMoveTo)
        {
            var logicList = await _context.Logic.Where(r => r.QuestionId == questionId).ToListAsync();
            foreach (var item in logicList)
            {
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

        private async Task<(int newIndex, List<Question> updatedQuestions)> GetNewIndexAndQuestionsToUpdate(Question question, int pageToMoveTo, bool isForwardMove)
        {
            var questionsAll = await _context.Questions.Where(iq => iq.QuestionnaireId == question.QuestionnaireId).ToListAsync();
            var questionsInPage = questionsAll.Where(iq => iq.PageId == pageToMoveTo).OrderBy(r => r.OrderId);

            int newIndex;
            if (isForwardMove)
                newIndex = questionsInPage.LastOrDefault()?.OrderId + 1 ?? questionsInPage.Count();
            else
                newIndex = await GetNewIndexForBackwardMove(question.QuestionnaireId, pageToMoveTo);

            return (newIndex, questionsInPage.ToList());
        }

        private async Task<int> GetNewIndexForBackwardMove(Guid questionnaireId, int pageToMoveTo)
        {
            var questionsPrevPage = await _context.Questions.Where(iq => iq.QuestionnaireId == questionnaireId && iq.PageId == pageToMoveTo).OrderBy(r => r.OrderId).ToListAsync();
            var last = questionsPrevPage.LastOrDefault();
            return last != null ? last.OrderId + 1 : questionsPrevPage.Count + 1;
        }

        private async Task UpdateQuestionOrder(List<Question> questions, int change)
        {
            foreach (var iq in questions)
            {
                iq.OrderId += change;
            }
        }

        private async Task UpdateQuestionPageAndOrder(Question question, int newPage, int newOrder)
        {
            question.PageId = newPage;
            question.OrderId = newOrder;
        }

        private async Task UpdateLogicPageId(Guid questionId, int newPage)
        {
            var question = await _context.Logic.FirstOrDefaultAsync(l => l.NextQuestionId == questionId);
            if (question != null)
            {
                question.NextQuestionPageId = newPage;
                await _context.SaveChangesAsync();
            }
        }
    }
}
