using System.Collections.Concurrent;
using System.Globalization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        /// <summary>
        /// The questions of each questionnaire, as ReadRequiredQuestionsAndLogic last read them.
        /// </summary>
        private static readonly ConcurrentDictionary<Guid, List<Question>> QuestionsByQuestionnaire = new ConcurrentDictionary<Guid, List<Question>>();

        /// <summary>
        /// Reads the questionnaire's questions (cached per questionnaire) and returns the required ones
        /// that the session's respondent has not answered, with the questionnaire's logic rows
        /// ordered so that the rows of one question sit together. An empty session names no
        /// respondent, so no question is returned.
        /// </summary>
        private async Task<(List<Question> questions, List<QuestionnaireLogic> conditions)> ReadRequiredQuestionsAndLogic(Guid questionnaireId, List<RespondentQuestion> respondentQuestions)
        {
            var allQuestions = await _context.Questions.AsNoTracking().Where(q => q.QuestionnaireId == questionnaireId).ToListAsync();
            QuestionsByQuestionnaire[questionnaireId] = allQuestions;

            var respondentIds = respondentQuestions.Select(r => r.RespondentId).Distinct().ToList();
            var answeredIds = await _context.RespondentAnswers.AsNoTracking()
                .Where(a => respondentIds.Contains(a.RespondentId))
                .Select(a => a.QuestionId)
                .Distinct()
                .ToListAsync();

            var questions = respondentIds.Count == 0
                ? new List<Question>()
                : allQuestions.Where(q => q.IsRequired && !answeredIds.Contains(q.Id)).ToList();

            var conditions = await _context.Logic.AsNoTracking()
                .Where(l => l.QuestionnaireId == questionnaireId)
                .OrderBy(l => l.QuestionId)
                .ThenBy(l => l.Id)
                .ToListAsync();

            return (questions, conditions);
        }

        /// <summary>
        /// A question under logic applies in this session only when the session showed it; then its
        /// id is returned, otherwise null.
        /// </summary>
        private List<Guid> GetQuestionIdIfShown(QuestionnaireLogic[] conditionsOneQuestion, List<RespondentQuestion> session)
        {
            if (conditionsOneQuestion.Length == 0)
                return null;

            var questionId = conditionsOneQuestion[0].QuestionId;
            return session.Any(s => s.QuestionId == questionId && s.QuestionWasShown)
                ? new List<Guid> { questionId }
                : null;
        }

        /// <summary>
        /// Tells the given addresses that a respondent finished the questionnaire.
        /// </summary>
        private void StartSendingEmails(List<string> emails, Questionnaire questionnaire, Respondent respondent, QuestionnaireAuthors author, CultureInfo uiCulture, IEmailSender emailSender)
        {
            try
            {
                if (emails.Count == 0)
                    return;
                var subject = localizer["QuestionnaireConnect"].Value;
                var message = $"{questionnaire.Title}: {localizer["RespondentFinished"].Value} {respondent.EndDate.ToString(uiCulture)}";
                emailSender.SendEmailsAsync(emails, subject, message).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Texts the same news to each of the ';'-separated numbers.
        /// </summary>
        private void StartSendingSms(string phones, Questionnaire questionnaire, Respondent respondent, QuestionnaireAuthors author, CultureInfo uiCulture, ISmsSender smsSender)
        {
            var message = $"{questionnaire.Title}: {localizer["RespondentFinished"].Value} {respondent.EndDate.ToString(uiCulture)}";
            foreach (var phone in phones.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    smsSender.SendSmsAsync(phone, message).GetAwaiter().GetResult();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }
        }
    }
}
