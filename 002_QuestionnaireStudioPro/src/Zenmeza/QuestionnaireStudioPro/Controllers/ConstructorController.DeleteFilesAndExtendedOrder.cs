/*
 * Removes question files and questions through the shared EF Core context, and handles POSTs that
 * update extended answer options and extended questions for a questionnaire. The two update
 * actions follow the same path: they skip empty input, look up the questionnaire and current user,
 * parse the posted string, then pass all three to a database update helper.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController
    {
        #region Object Deleters

        /// <summary>
        /// Saves right away and returns true only when a file with this id exists; otherwise it
        /// returns false and saves nothing.
        /// </summary>
        public async Task<bool> DeleteQuestionFile(int id)
        {
            var file = await _context.QuestionFiles.FindAsync(id);
            if (file != null)
            {
                _context.QuestionFiles.Remove(file);
                await _context.SaveChangesAsync();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only marks the questions for removal and never saves, so they are deleted when the
        /// caller calls SaveChangesAsync.
        /// </summary>
        private async Task DeleteQuestionsOnPage(int pageId, string questionnaireId)
        {
            // The questionnaire id is compared as text, so the argument must match the id's
            // ToString form exactly.
            var questions = await _context.Questions.Where(q => q.PageId == pageId && q.QuestionnaireId.ToString() == questionnaireId).ToArrayAsync();
            _context.Questions.RemoveRange(questions);
        }

        [HttpPost]
        public async Task<IActionResult> UpdateExtendedAnswerOptions(string exAnswerOptions, string questionnaireId)
        {
            // Null or empty input returns the same empty response as a successful update, with no
            // database work.
            if (string.IsNullOrEmpty(exAnswerOptions))
                return new EmptyResult();

            var questionnaire = GetQuestionnaire(questionnaireId);
            var user = await GetCurrentUserAsync();
            var exList = ParseAndUpdateExtendedAnswerOptions(exAnswerOptions);
            await UpdateExtendedAnswerOptionsInDatabase(exList, questionnaire, user);

            return new EmptyResult();
        }

        [HttpPost]
        public async Task<IActionResult> UpdateExtendedQuestions(string exQuestions, string questionnaireId)
        {
            if (string.IsNullOrEmpty(exQuestions))
                return new EmptyResult();

            var questionnaire = GetQuestionnaire(questionnaireId);
            var user = await GetCurrentUserAsync();
            var exList = ParseAndUpdateExtendedQuestions(exQuestions);
            await UpdateExtendedQuestionsInDatabase(exList, questionnaire, user);

            return new EmptyResult();
        }
        #endregion
        #region Object Saves

        #endregion
    }
}
