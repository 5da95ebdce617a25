/*
 * Loads one question with its answer options and files, replaces placeholders in its text for the
 * current user and shifts its order number past numbering pages. It then hands the question to a
 * handler chosen by question type, which builds the returned object, and for a nonzero respondent
 * marks that respondent's copy as shown.
 */
#nullable disable

using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.ModelHelpers;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public partial class QuestionsInfoGetter
    {
        /// <summary>
        /// Builds the view data for one question, renumbered so numbering pages are not counted. A
        /// respondentId of zero only builds the data and records nothing for the respondent.
        /// </summary>
        public async Task<object> GetQuestionsFullInfoToShow(Guid questionId,
            string administeredQuestionnaireId,
            int respondentId)
        {
            // Answer options with their files and the question's own files are loaded together
            // with the question before it reaches the type handler.
            var question = await _context.Questions
                .Include(q => q.AnswerOptions)
                .ThenInclude(ao => ao.AnswerOptionFiles)
                .Include(q => q.QuestionFiles)
                .FirstOrDefaultAsync(q => q.Id == questionId);

            if (currentUser != null)
            {
                // Country and Region are filled from the user's ids so they are set when the user
                // is passed to the text replacement below.
                currentUser.Country = _context.Countries
                    .FirstOrDefault(c => c.Id == currentUser.CountryId);
                currentUser.Region = _context.Regions
                    .FirstOrDefault(r => r.Id == currentUser.RegionId);
            }

            question.Text =
                MessagePatternHelper.GetReplacedString(question.Text, currentUser);

            // Counts navigation questions with the numbering-page mask that come before this
            // question in the same questionnaire.
            var numerationsCount = _context.Questions
                .Count(q =>
                    q.InputMask == QuestionInputMaskValues.NumerationPage &&
                    q.QuestionnaireId == Guid.Parse(administeredQuestionnaireId) &&
                    q.Type == QuestionTypeValues.Navigation &&
                    q.OrderId < question.OrderId);
            // For example, OrderId 7 with numbering pages at 2 and 5 gives a count of 2, so the
            // question shows as number 5.
            question.OrderId -= numerationsCount;

            object result = null;

            // The handler gets the question after its text and number are adjusted, so the steps
            // above must run first.
            var methodHandler = GetMethodByQuestionType(question.Type);
            result = methodHandler.Invoke(question, respondentId);

            if (respondentId != 0)
            {
                var respondentsQuestions = await questionsDataSource.GetAllByQuestionnaireId(Guid.Parse(administeredQuestionnaireId),
                 respondentId);
                // Marks this question as shown for this respondent so it is recorded as
                // seen.
                var respondentQuestion = respondentsQuestions.FirstOrDefault(rq => rq.QuestionId == questionId);
                // Only the entry for this question in this questionnaire and for this respondent
                // is flagged, then saved.
                respondentQuestion.QuestionWasShown = true;
                await questionsDataSource.UpdateAsync(respondentQuestion);
            }

            return result;
        }
    }
}
