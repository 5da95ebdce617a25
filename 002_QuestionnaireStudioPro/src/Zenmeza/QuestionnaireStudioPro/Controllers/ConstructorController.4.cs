using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using QuestionnaireStudioPro.Services.QuestionnaireValidation;
using QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation;
using Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels;
using Serilog;
using System.Linq.Expressions;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        #region Questions processing

        private async Task<bool> IsLogicViolatedForBackwardMove(List<Question> questionsToUpdate, Guid movedQuestionId)
        {
            var questionnaireId = questionsToUpdate.First().QuestionnaireId;
            var questions = _context.Questions.Where(q => q.QuestionnaireId == questionnaireId).ToList();

            var movedQuestion = questions.Where(q => q.Id == movedQuestionId).First();
            var ql = _context.QuestionnaireLogics.Where(l => l.Questionnaire.Id == questionnaireId).ToList();

            var movedQuestionLogic = ql.FirstOrDefault(l => l.QuestionId == movedQuestion.Id);
            var toQuestion = questions.FirstOrDefault(q => q.SortId == movedQuestionLogic?.RequiredToQuestionSortId);

            for (int i = questionsToUpdate.Last().SortId; i >= toQuestion.SortId; i--)
            {
                var question = questions[i - 1];
                if (question.Id == movedQuestionId)
                {
                    return false;
                }

                if (!question.IsAnswerRequired)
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

        private async Task<Question> GetQuestionWithDetails(Guid questionId)
        {
            return await _context.Questions
                .Include(x => x.AnswerOptions)
                    .ThenInclude(ao => ao.AnswerOptionFiles)
                .Include(x => x.QuestionFiles)
                .Include(x => x.QuestionnaireLogics)
                .Include(x => x.AnswerOptions)
                .FirstOrDefaultAsync(x => x.Id == questionId);
        }

        private QuestionValidationResult ValidateQuestion(Question question)
        {
            var validator = questionValidatorsFactory.Create(question.Type);
            return validator.Validate(question);
        }

        [HttpPost]
        [Route("/api/constructor/createoption")]
        public async Task<IActionResult> CreateOption(string questionId, string type, string questionnaireId)
        {
            try
            {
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

        private async Task<bool> HasLogicRestriction(string optionId)
        {
            return await _context.QuestionnaireLogics
                .AnyAsync(x => x.Expression != null
                               && (x.Expression.Contains("[" + optionId + "]")
                                    || x.OptionIdComparingTo == optionId));
        }

        private async Task<IActionResult> RemoveAnswerOption(AnswerOption option, Questionnaire questionnaire, ApplicationUser user)
        {
            if (await HasLogicRestriction(option.Id.ToString()))
            {
                return BadRequest(new { error = "LogicRestriction" });
            }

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

            await _context.Entry(option).ReloadAsync();
            _context.AnswerOptions.Remove(option);
            await UpdateOrderIds(_context.AnswerOptions, x => x.QuestionId == option.QuestionId, y => y.Id == option.Id);

            await SetQuestionnaireUpdatedByUserAndTimeAsync(questionnaire, user);
            return Ok();
        }

        private async Task<IActionResult> RemoveExtendedQuestion(ExtendedQuestion extendedQuestion, Questionnaire questionnaire, ApplicationUser user)
        {
            _context.ExtendedQuestions.Remove(extendedQuestion);
            await UpdateOrderIds(_context.ExtendedQuestions, x => x.QuestionnaireId == extendedQuestion.QuestionnaireId, y => y.Id == extendedQuestion.Id);
            await SetQuestionnaireUpdatedByUserAndTimeAsync(questionnaire, user);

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
                await _context.SaveChangesAsync();
            }

            return Ok();
        }

        private async Task<T[]> UpdateOrderIds<T>(DbSet<T> dbSet, Expression<Func<T, bool>> whereCondition, Expression<Func<T, bool>> orderCondition) where T : class
        {
            var items = await dbSet.Where(whereCondition).OrderBy(orderCondition).ToArrayAsync();
            int idCounter = 1;

            foreach (var item in items)
            {
                item.GetType().GetProperty("OrderId").GetSetMethod().Invoke(item, new object[] { idCounter });
                idCounter++;
            }

            return items;
        }

        [Route("/api/constructor/saveoptionsort"), HttpPost]
        public async Task<IActionResult> SaveOptionSort(string sort, string questionnaireId)
        {
            try
            {
                var user = await _context.Users.FirstOrDefaultAsync(u => u.UserName == HttpContext.User.Identity.Name);

                var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(x => x.Id == Guid.Parse(questionnaireId));
                if (sort != null && questionnaire != null && user != null)
                {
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

        private async Task<List<AnswerOption>> UpdateAnswerOptionOrder(string sort)
        {
            var ordList = sort.Split(';');
            var options = new List<AnswerOption>();
            int idCounter = 1;

            foreach (var item in ordList.Where(x => !string.IsNullOrEmpty(x)))
            {
                var option = await _context.AnswerOptions.FirstOrDefaultAsync(x => x.Id == Guid.Parse(item));
                if (option != null)
                {
                    option.OrderId = idCounter;
                    options.Add(option);
                }
                idCounter++;
            }
            return options.OrderBy(x => x.OrderId).ToList();
        }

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

        private System.Reflection.PropertyInfo GetPropertyInfo<T>(T entity, string property)
        {
            try
            {
                return entity.GetType().GetProperty(property);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return null;
            }
        }

        private object ConvertValue(Type propertyType, string value)
        {
            try
            {
                var typeCode = Type.GetTypeCode(propertyType);

                switch (typeCode)
                {
                    case TypeCode.String:
                        return value ?? string.Empty;

                    case TypeCode.Single:
                        return string.IsNullOrEmpty(value) ? (float)0 : float.Parse(value.Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture);

                    case TypeCode.Double:
                        return double.Parse(value.Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture);

                    case TypeCode.Boolean:
                        return value.ToLower() == "true";

                    case TypeCode.Int32:
                        return int.Parse(value);
                }
                return null;
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return null;
            }
        }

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
                        entity = await _context.AnswerOptions.Include(x => x.Question.QuestionnaireNumbering).ThenInclude(x => x.FixedAnswerOptions)
                                                 .FirstOrDefaultAsync(x => x.Id == entityId);
                        break;
                }
            }
            return (entity, questionnaire);
        }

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

        private async Task SetSingleTrueAnswer(AnswerOption option)
        {
            var otherTrueAnswerOption = await _context.AnswerOptions.FirstOrDefaultAsync(x => x.QuestionId == option.QuestionId && x.IsTrueAnswer);
            if (otherTrueAnswerOption != null)
            {
                otherTrueAnswerOption.IsTrueAnswer = false;
                _context.AnswerOptions.Update(otherTrueAnswerOption);
            }
            option.IsTrueAnswer = true;
            _context.AnswerOptions.Update(option);
            await _context.SaveChangesAsync();
        }

        private void ToggleMultipleAnswer(AnswerOption option)
        {
            option.IsTrueAnswer = !option.IsTrueAnswer;
        }

        [HttpPost]
        [Route("/api/constructor/createoptionset")]
        public async Task<IActionResult> CreateOptionSet(string questionId, string type, string questionnaireId)
        {
            try
            {
                var user = await _context.Users.FirstOrDefaultAsync(u => u.UserName == HttpContext.User.Identity.Name);
                var questionnaire = await _context.Questionnaires.FirstOrDefaultAsync(x => x.Id == Guid.Parse(questionnaireId));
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

        private List<AnswerOption> CreateOptionsBasedOnType(string type, Guid questionId, int currentCount)
        {
            var optionTexts = GetOptionTextsForType(type);

            return optionTexts.Select((text, index) =>
                CreateAnswerOption(questionId, text, index + 1 + currentCount)
            ).ToList();
        }

        private string[] GetOptionTextsForType(string type)
        {
            return type switch
            {
                "AgeYesNo" => new[] { "№1", "нет", "нет" },
                "AgeNo" => new[] { "№1", "нет", "нет" },
                "YesNoDontKnow" => new[] { "Да", "Нет", "Затрудняюсь ответить" },
                _ => throw new ArgumentException("Invalid type", nameof(type))
            };
        }
        #endregion

        #region Match's object properties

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
        [Route("/api/constructor/getquestionnairedateprops")]
        public object GetQuestionnaireDateProps(Guid questionId)
        {
            var q = _context.Questions
                .Include(x => x.QuestionnaireLogics)
                .Include(x => x.QuestionFiles)
                .Where(x => x.Id == questionId)
                .FirstOrDefault();

            return new
            {
                text = q.Text,
                inputtype = q.InputType,
                mask = q.InputMask,
                isanswerrequired = q.IsAnswerRequired,
                mindate = q.MinDate,
                maxdate = q.MaxDate,
                minscale = q.MinDateScale,
                maxscale = q.MaxDateScale,
                manualexpertise = q.ManualExpertise,
                weight = q.Weight,
                questionfiles = GetQuestionFiles(q.QuestionFiles),
                logic = GetLogic(q.QuestionnaireLogics)
            };
        }
        #endregion
    }
}
