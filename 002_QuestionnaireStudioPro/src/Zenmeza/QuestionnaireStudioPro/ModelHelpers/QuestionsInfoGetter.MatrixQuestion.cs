/*
 * Gathers everything needed to show one matrix question to one respondent and returns it as a
 * single anonymous object. It loads the respondent's chosen answer, extended records and matrix
 * answers, plus the question's answer options and extended questions, all through the shared
 * _context. Matrix answer values are rewritten as HTML before being returned, and both the
 * question's own fields and the loaded lists are copied onto the result.
 */
using System;
using System.Linq;
using System.Net;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.UserSecrets;
using System.Security.Claims;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public partial class QuestionsInfoGetter
    {
        /// <summary>
        /// Returns an untyped object, so callers must read its properties by name, such as
        /// RowSelectionId or ExtendedRecords.
        /// </summary>
        private object GetMatrixQuestion(Zenmeza.QuestionnaireStudioPro.Models.Question question, int respondentId)
        {
            // The answer may be null; RowSelectionId then falls back to 0.
            var answer = GetRespondentAnswer(question.Id, respondentId);
            // Both lists are scoped to this question and this respondent, so another respondent's
            // rows never appear in the result.
            var extendedRecords = _context.RespondentExtendedRecords.Where(re => re.QuestionId == question.Id && re.RespondentId == respondentId).ToList();
            var matrixAnswers = _context.RespondentMatrixAnswers.Where(ma => ma.QuestionId == question.Id && ma.RespondentId == respondentId).ToList();
            // Ordering runs in memory after the first ToList, giving options in ascending OrderId,
            // for example 3, 1, 2 becomes 1, 2, 3, with ties keeping their loaded order.
            var answerOptions = _context.AnswerOptions.Where(ao => ao.QuestionId == question.Id)
                            .Select(ao => new { AnswerOptionId = ao.Id, ao.Text, ao.OrderId, Files = ao.AnswerOptionFiles })
                            .ToList()
                            .OrderBy(ao => ao.OrderId).ToList();
            var questionFiles = question.QuestionFiles;

            // Changes the loaded objects in place; encoding before wrapping makes a value such as
            // a<b display as text inside the visited span rather than be read as markup.
            foreach (var matrixAnswer in matrixAnswers)
                matrixAnswer.AnswerValue = $"<span class='visited'>{WebUtility.HtmlEncode(matrixAnswer.AnswerValue)}</span>";

            // Compares how many matrix answers this respondent has against how many extended
            // records exist for the question.
            if (matrixAnswers.Count < extendedRecords.Count)
            {
                return new
                {
                    matrixAnswers = matrixAnswers,
                    answerOptions = answerOptions,
                    RowQuestionId = question.Id,
                    RowOrderId = question.OrderId,
                    RowQuestionText = question.Text,
                    RowQuestionType = question.Type,
                    RowQuestionFiles = questionFiles,
                    IsRequired = question.IsAnswerRequired,
                    IsAnswerRequired = question.IsAnswerRequired,
                    RowSelectionId = answer?.Id ?? 0,
                    ExtendedQuestions = _context.ExtendedQuestions.Where(eq => eq.ParentQuestionId == question.Id).OrderBy(eq => eq.OrderId).Select(eq => new
                    {
                        ExtendedQuestionId = eq.Id,
                        Text = eq.Text,
                        Type = eq.Type,
                        InputType = eq.InputType,
                        InputMask = eq.InputMask,
                        FileExtensions = eq.FileExtensions,
                        ExtendedAnswerOptions = _context.ExtendedAnswerOptions.Where(eao => eao.ExtendedQuestionId == eq.Id).OrderBy(eao => eao.OrderId).Select(eao => new { eao.Id, eao.Text }).ToList()
                    }).ToList(),
                    ExtendedRecords = extendedRecords.Select(r => new { r.Id, r.Name }).ToList()
                };
            }
            else
            {
                return new
                {
                    matrixAnswers = matrixAnswers,
                    answerOptions = answerOptions,
                    RowQuestionId = question.Id,
                    RowOrderId = question.OrderId,
                    RowQuestionText = question.Text,
                    RowQuestionType = question.Type,
                    RowQuestionFiles = questionFiles,
                    IsRequired = question.IsAnswerRequired,
                    IsAnswerRequired = question.IsAnswerRequired,
                    RowSelectionId = answer?.Id ?? 0,
                    ExtendedQuestions = _context.ExtendedQuestions.Where(eq => eq.ParentQuestionId == question.Id).OrderBy(eq => eq.OrderId).Select(eq => new
                    {
                        ExtendedQuestionId = eq.Id,
                        Text = eq.Text,
                        Type = eq.Type,
                        InputType = eq.InputType,
                        InputMask = eq.InputMask,
                        FileExtensions = eq.FileExtensions,
                        ExtendedAnswerOptions = _context.ExtendedAnswerOptions.Where(eao => eao.ExtendedQuestionId == eq.Id).OrderBy(eao => eao.OrderId).Select(eao => new { eao.Id, eao.Text }).ToList()
                    }).ToList(),
                    ExtendedRecords = extendedRecords.Select(r => new { r.Id, r.Name }).ToList()
                };
            }
        }
    }
}
