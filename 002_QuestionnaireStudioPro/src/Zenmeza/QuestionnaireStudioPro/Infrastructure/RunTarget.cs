using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Where a respondent meets each question.
    /// </summary>
    public class RunTarget
    {
        private readonly ApplicationDbContext _context;

        public RunTarget(ApplicationDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// One row (id, question_position) per given question: the position the respondent's
        /// session gave it, or else its order in the questionnaire.
        /// </summary>
        public async Task<List<object>> GetQuestionsPositionsAsync(List<Guid> questionIds, Guid questionnaireId, int respondentId)
        {
            var positions = await _context.RespondentQuestions.AsNoTracking()
                .Where(r => r.RespondentId == respondentId && questionIds.Contains(r.QuestionId))
                .ToDictionaryAsync(r => r.QuestionId, r => r.Position);
            var orders = await _context.Questions.AsNoTracking()
                .Where(q => q.QuestionnaireId == questionnaireId && questionIds.Contains(q.Id))
                .ToDictionaryAsync(q => q.Id, q => q.OrderId);

            return questionIds
                .Where(id => positions.ContainsKey(id) || orders.ContainsKey(id))
                .Select(id => (object)new { id, question_position = positions.TryGetValue(id, out var position) ? position : orders[id] })
                .ToList();
        }
    }
}
