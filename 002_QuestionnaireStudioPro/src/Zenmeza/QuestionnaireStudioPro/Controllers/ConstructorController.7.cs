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
            // QuestionFiles and QuestionnaireLogics are loaded eagerly in the same query because
            // the response reads both collections.
            var question = _context.Questions
                .Include(q => q.QuestionFiles)
                .Include(q => q.QuestionnaireLogics)
                .Where(q => q.Id == questionId)
                .FirstOrDefault();

            // questionFiles and logic are built from the collections included above.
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
            // AnswerOptions must be included here, or the option list in the response is built
            // from an unloaded collection.
            var question = _context.Questions
                .Include(q => q.AnswerOptions)
                .Include(q => q.QuestionFiles)
                .Include(q => q.QuestionnaireLogics)
                .Where(q => q.Id == questionId)
                .FirstOrDefault();

            // OrderBy runs on the included AnswerOptions collection, so the options list is
            // ordered by OrderId, not by database row order. Each option exposes only id, text and
            // weight.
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
    }
}
