using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Newtonsoft.Json;
using System.Security.Claims;
using System.Security.Principal;

using static Zenmeza.QuestionnaireStudioPro.Controllers.ConstructorController;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        [HttpGet]
        [Route("/api/constructor/gettestopenprops")]
        public object GetTestOpenProps(Guid questionId)
        {
            var question = _context.Questions
                .Include(s => s.AnswerOptions)
                .Include(s => s.QuestionFiles)
                .Where(s => s.Id == questionId)
                .FirstOrDefault();

            return new
            {
                question.Text,
                question.OpenWrongMessage,
                question.IsAnswerRequired,
                question.ManualExpertise,
                Files = GetQuestionFiles(question.QuestionFiles),
                AnswerOptions = question.AnswerOptions
                        .OrderBy(ao => ao.OrderId)
                        .Select(ao => new
                        {
                            ao.Id,
                            ao.Text,
                            ao.Weight,
                            ao.OrderId,
                            ao.Message,
                        }),
            };
        }

        [HttpGet]
        [Route("/api/constructor/gettestscaleprops")]
        public object GetTestScaleProps(Guid questionId)
        {
            var question = _context.Questions
                .Include(s => s.QuestionFiles)
                .Where(s => s.Id == questionId)
                .FirstOrDefault();

            return new
            {
                question.Text,
                question.ScaleMax,
                question.ScaleMin,
                question.ScaleStep,
                question.ScaleMinText,
                question.ScaleMaxText,
                question.ManualExpertise,
                question.IsAnswerRequired,
                question.Weight,
                question.RightAnswer,
                Files = GetQuestionFiles(question.QuestionFiles)
            };
        }

        [Route("/api/constructor/addmatrixstringmultyline")]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> AddMatrixStringMultyline(string questionId, string text, string questionnaireId)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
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

        [Route("/api/constructor/creatematrixstring")]
        [HttpPost]
        public async Task<IActionResult> CreateMatrixQuestionString(string type, string parentQuestionId, string questionnaireId)
        {
            var option = await CreateMatrixQuestionObject(type, Guid.Parse(parentQuestionId));

            _context.QuestionOptions.Add(option);

            await _context.SaveChangesAsync();

            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }


        private async Task SetupFileExtendedQuestion(ExtendedQuestion extendedQuestion)
        {
            var formFile = Request.Form.Files.FirstOrDefault(f => f.Name == "inputFile");
            if (formFile != null)
            {
                string _fileUploadPath = Path.Combine(Directory.GetCurrentDirectory(), "wwwroot/uploads/questionfiles");
                var fileExtension = Path.GetExtension(formFile.FileName);
                string fileName = Guid.NewGuid().ToString();
                string filePath = Path.Combine(_fileUploadPath, fileName + fileExtension);

                if (formFile.Length > 0)
                {
                    using (var fileStream = new FileStream(filePath, FileMode.Create))
                    {
                        await formFile.CopyToAsync(fileStream);
                    }
                }
                await _context.QuestionFiles.AddAsync(new QuestionFile
                {
                    QuestionId = extendedQuestion.Id,
                    AttachmentId = fileName,
                    AttachmentExtension = fileExtension,
                    AttachmentName = formFile.FileName
                });
            }
        }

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

        private ExtendedQuestion CreateExtendedQuestionObject(string type, Guid parentQuestionId)
        {
            return new ExtendedQuestion
            {
                Id = Guid.NewGuid(),
                Type = type,
                ParentQuestionId = parentQuestionId,
                InputType = type == "File" ? "file" : null,
                OrderId = _context.ExtendedQuestions.Count(s => s.ParentQuestionId == parentQuestionId) + 1
            };
        }

        private async Task UpdateDatabaseAndQuestionnaire(string questionnaireId)
        {
            await _context.SaveChangesAsync();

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

        [HttpPost]
        [Route("/api/constructor/saveextendedquestionssort")]
        public async Task<IActionResult> SaveExtendedQuestionsSort(string questionnaireId, string sort)
        {
            var extendedQuestions = ParseAndUpdateExtendedQuestions(sort);
            var questionnaire = await _context.Questionnaires.FindAsync(Guid.Parse(questionnaireId));
            var user = await _context.Users.FindAsync(questionnaire.ApplicationUser.Id);

            await UpdateExtendedQuestionsInDatabase(extendedQuestions, questionnaire, user);

            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }

        private List<ExtendedQuestion> ParseAndUpdateExtendedQuestions(string sort)
        {
            return sort.TrimEnd(';')
                .Split(';')
                .Select(FindExtendedQuestion)
                .Where(q => q != null)
                .ToList();
        }

        private async Task UpdateExtendedQuestionsInDatabase(List<ExtendedQuestion> questions, Questionnaire questionnaire, ApplicationUser user)
        {
            foreach (var question in questions)
            {
                question.OrderId = questions.IndexOf(question) + 1;
            }

            _context.Questionnaires.Update(questionnaire);

            if (user != null)
            {
                await _context.SaveChangesAsync();
            }
        }

        [HttpPost]
        [Route("/api/constructor/saveextendedansweroptionssort")]
        public async Task<IActionResult> SaveExtendedAnswerOptionsSort(string questionnaireId, string sort)
        {
            var extendedOptions = ParseAndUpdateExtendedAnswerOptions(sort);
            var questionnaire = await _context.Questionnaires.FindAsync(Guid.Parse(questionnaireId));
            var user = await _context.Users.FindAsync(questionnaire.ApplicationUser.Id);

            await UpdateExtendedAnswerOptionsInDatabase(extendedOptions, questionnaire, user);

            return RedirectToAction(nameof(TestController.Edit), "Test", new { id = questionnaireId });
        }

        private List<ExtendedAnswerOption> ParseAndUpdateExtendedAnswerOptions(string sort)
        {
            return sort.TrimEnd(';')
                .Split(';')
                .Select(FindExtendedAnswerOption)
                .Where(o => o != null)
                .ToList();
        }

        private async Task UpdateExtendedAnswerOptionsInDatabase(List<ExtendedAnswerOption> options, Questionnaire questionnaire, ApplicationUser user)
        {
            foreach (var option in options)
            {
                option.OrderId = options.IndexOf(option) + 1;
            }

            _context.Questionnaires.Update(questionnaire);
            
            if (user != null)
            {
                await _context.SaveChangesAsync();
            }
        }

        [Route("/api/constructor/createextendedoption")]
        [HttpPost]
        public async Task<IActionResult> CreateExtendedOption(string extendedQuestionId, string questionnaireId)
        {
            var extendedQuestion = await _context.ExtendedQuestions.FindAsync(Guid.Parse(extendedQuestionId));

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

        [HttpGet]
        [Route("/api/constructor/getlogicoptions")]
        public async Task<ActionResult<LogicOptionsViewModel>> GetLogicOptions(string questionId)
        {
            var question = await _context.Questions
                .FirstOrDefaultAsync(q => q.Id.ToString() == questionId);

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
    }
}
