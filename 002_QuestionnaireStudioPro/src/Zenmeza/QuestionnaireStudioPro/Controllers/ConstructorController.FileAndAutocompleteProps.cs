/*
 * Two GET endpoints that feed the question constructor: each loads one question by id, together
 * with its related collections, and returns a flat anonymous object that is serialized as JSON.
 * The file-upload variant returns upload limits (extensions, max size, weight). The autocomplete
 * variant returns its ordered answer options. Both pass their loaded files and logic to the shared
 * helpers GetQuestionFiles and GetLogic.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using System;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Microsoft.Extensions.Configuration;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Models;


namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Контроллер для конструктора вопроса
    /// </summary>
    public partial class ConstructorController : Controller
    {
        /// <summary>
        /// Получение данных вопроса "Загрузка файла"
        /// </summary>
        /// <param name="questionId">Ид вопроса</param>
        /// <returns>Данные вопроса</returns>
        [HttpGet("/api/constructor/getquestionnairefileprops")]
        public object GetQuestionnaireFileProps(Guid questionId)
        {
            // The Include calls load QuestionFiles and QuestionnaireLogics in the same query, so
            // the collections passed to GetQuestionFiles and GetLogic below are populated.
            var question = _context.Questions
                .Include(q => q.QuestionFiles)
                .Include(q => q.QuestionnaireLogics)
                .Where(q => q.Id == questionId)
                .FirstOrDefault();

            // The property names of this anonymous object become the JSON keys the client reads.
            return new
            {
                text = question.Text,
                isAnswerRequired = question.IsAnswerRequired,
                manualExpertise = question.ManualExpertise,
                fileExtensions = question.FileExtensions,
                maxFileSize = question.MaxFileSize,
                weight = question.Weight,
                questionFiles = GetQuestionFiles(question.QuestionFiles),
                logic = GetLogic(question.QuestionnaireLogics)
            };
        }

        /// <summary>
        /// Получение данных вопроса "Автозаполнение"
        /// </summary>
        /// <param name="questionId">Ид вопроса</param>
        /// <returns>Данные вопроса</returns>
        [HttpGet("/api/constructor/getquestionnaireautocompleteprops")]
        public object GetQuestionnaireAutocompleteProps(Guid questionId)
        {
            // Unlike the file query, this one also includes AnswerOptions, because the response
            // projects them.
            var question = _context.Questions
                .Include(q => q.AnswerOptions)
                .Include(q => q.QuestionFiles)
                .Include(q => q.QuestionnaireLogics)
                .Where(q => q.Id == questionId)
                .FirstOrDefault();

            // Answer options are sorted by OrderId before projection. For example, OrderIds 3, 1,
            // 2 are emitted as 1, 2, 3. Each option carries only its id, text and weight.
            return new
            {
                text = question.Text,
                manualExpertise = question.ManualExpertise,
                isAnswerRequired = question.IsAnswerRequired,
                allowUserOption = question.AllowUserOption,
                questionFiles = GetQuestionFiles(question.QuestionFiles),
                answerOptions = question.AnswerOptions.OrderBy(ao => ao.OrderId).Select(ao => new {id = ao.Id, text = ao.Text, weight = ao.Weight}),
                logic = GetLogic(question.QuestionnaireLogics)
            };
        }
    }
}
