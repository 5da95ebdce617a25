/*
 * Helpers for the questionnaire constructor that load a question with its related rows, validate
 * it through a validator chosen by its type, renumber order positions, convert form strings to
 * typed property values and keep answer flags consistent. Most helpers change entities tracked by
 * `_context` without saving, so the caller's `SaveChangesAsync` persists them. The only exception
 * is `SetSingleTrueAnswer`, which saves on its own. One endpoint returns a question's date
 * settings as an anonymous object.
 */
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

        private async Task<Question> GetQuestionWithDetails(Guid questionId)
        {
            // Eagerly loads answer options with their files, question files and logic rows, so
            // callers can read them without further queries; yields null when no question has that
            // id.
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
            // The factory picks a validator by the question's type, so each type has its own
            // validation rules.
            var validator = questionValidatorsFactory.Create(question.Type);
            return validator.Validate(question);
        }

        private async Task<T[]> UpdateOrderIds<T>(DbSet<T> dbSet, Expression<Func<T, bool>> whereCondition, Expression<Func<T, bool>> orderCondition) where T : class
        {
            // Ordering by a boolean expression puts false rows before true ones, keeping the
            // database order within each group.
            var items = await dbSet.Where(whereCondition).OrderBy(orderCondition).ToArrayAsync();
            int idCounter = 1;

            foreach (var item in items)
            {
                // `T` must expose a public settable int `OrderId`; positions become 1..n, e.g.
                // three matching rows get 1, 2, 3.
                item.GetType().GetProperty("OrderId").GetSetMethod().Invoke(item, new object[] { idCounter });
                idCounter++;
            }

            return items;
        }

        private async Task<List<AnswerOption>> UpdateAnswerOptionOrder(string sort)
        {
            // `sort` is a semicolon-separated list of option ids; empty pieces such as those from
            // a trailing `;` are skipped, and an id that is not a valid Guid throws.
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
                // The counter advances even when an id is not found, so "a;b;c" with b missing
                // gives a=1 and c=3.
                idCounter++;
            }
            return options.OrderBy(x => x.OrderId).ToList();
        }

        private System.Reflection.PropertyInfo GetPropertyInfo<T>(T entity, string property)
        {
            try
            {
                // Returns null when the property does not exist; an ambiguous match throws, and
                // that is logged and also turned into null.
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
                        // A null string becomes empty rather than null.
                        return value ?? string.Empty;

                    case TypeCode.Single:
                        // Commas become dots so "1,5" parses as 1.5 under the invariant culture,
                        // and an empty value yields 0.
                        return string.IsNullOrEmpty(value) ? (float)0 : float.Parse(value.Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture);

                    case TypeCode.Double:
                        // Unlike the float case, an empty or null value throws here, and the catch
                        // below turns it into null.
                        return double.Parse(value.Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture);

                    case TypeCode.Boolean:
                        return value.ToLower() == "true";

                    case TypeCode.Int32:
                        return int.Parse(value);
                }
                // Types not listed, such as Guid or DateTime, yield null, and so does any parse
                // failure.
                return null;
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return null;
            }
        }

        private async Task SetSingleTrueAnswer(AnswerOption option)
        {
            // Only the first option already marked true for the same question is cleared before
            // this one is set.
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
            // Only flips the flag in memory; the caller must save.
            option.IsTrueAnswer = !option.IsTrueAnswer;
        }

        private string[] GetOptionTextsForType(string type)
        {
            // Each supported type maps to three option texts, and any other type throws.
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
        [Route("/api/constructor/getquestionnairedateprops")]
        public object GetQuestionnaireDateProps(Guid questionId)
        {
            var q = _context.Questions
                .Include(x => x.QuestionnaireLogics)
                .Include(x => x.QuestionFiles)
                .Where(x => x.Id == questionId)
                .FirstOrDefault();

            // Lower-case keys form the JSON shape the client reads; files and logic are turned
            // into that shape by `GetQuestionFiles` and `GetLogic`.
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
