/*
 * These private helpers copy the rows that hang off a question: logic rules, and sub-questions
 * with each one's answer options and allowed file types. Each helper loads the existing rows,
 * clears their keys, points them at the new parent and adds them to the context. Nothing here
 * calls SaveChanges, so the copies are written only when the caller saves.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {

        private async Task CopyLogicRules(Guid questionnaireId, string originalQuestionId, Guid newQuestionId)
        {
            // Only rules in this questionnaire whose question id, as text, equals
            // originalQuestionId are picked up.
            var logics = await _context.Logic
                .Where(l => l.QuestionnaireId == questionnaireId && l.QuestionId.ToString() == originalQuestionId)
                .ToListAsync();

            foreach (var logic in logics)
            {
                // Zero is the default int key, so the database assigns a new id on insert.
                logic.Id = 0;
                logic.QuestionId = newQuestionId;
            }

            // This marks the rules for insertion. The caller's save writes them.
            _context.Logic.AddRange(logics);
        }

        private async Task CopySubQuestions(Guid originalQuestionId, Guid newParentQuestionId)
        {
            var subquestions = await _context.ExtendedQuestions
                .Where(x => x.ParentQuestionId == originalQuestionId)
                .ToListAsync();

            foreach (var subq in subquestions)
            {
                var originalSubId = subq.Id;
                var subAnswers = await _context.ExtendedAnswerOptions
                    .Where(a => a.ExtendedQuestionId == originalSubId)
                    .ToListAsync();

                subq.Id = Guid.Empty;
                subq.ParentQuestionId = newParentQuestionId;
                // The entry's entity Id becomes the foreign key for this sub-question's file types
                // and answer options below.
                var newSubEntry = _context.ExtendedQuestions.Add(subq);

                await CopyAllowedFileTypes(originalSubId.ToString(), newSubEntry.Entity.Id);

                foreach (var item in subAnswers)
                {
                    item.Id = Guid.Empty;
                    item.ExtendedQuestionId = newSubEntry.Entity.Id;
                    _context.ExtendedAnswerOptions.Add(item);
                }
            }
        }


        /// <summary>
        /// This overload does the same as the Guid one, but matches the parent by its text form.
        /// </summary>
        private async Task CopySubQuestions(string originalQuestionId, Guid newParentQuestionId)
        {
            var subquestions = await _context.ExtendedQuestions
                .Where(x => x.ParentQuestionId.ToString() == originalQuestionId)
                .ToListAsync();

            foreach (var subq in subquestions)
            {
                var originalSubId = subq.Id;
                var subAnswers = await _context.ExtendedAnswerOptions
                    .Where(a => a.ExtendedQuestionId == subq.Id)
                    .ToListAsync();

                subq.Id = Guid.Empty;
                subq.ParentQuestionId = newParentQuestionId;
                var newSubEntry = _context.ExtendedQuestions.Add(subq);

                await CopyAllowedFileTypes(originalSubId.ToString(), newSubEntry.Entity.Id);

                foreach (var item in subAnswers)
                {
                    item.Id = Guid.Empty;
                    item.ExtendedQuestionId = newSubEntry.Entity.Id;
                    _context.ExtendedAnswerOptions.Add(item);
                }
            }
        }
    }
}
