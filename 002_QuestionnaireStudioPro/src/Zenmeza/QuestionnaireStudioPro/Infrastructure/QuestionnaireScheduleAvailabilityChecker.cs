using Zenmeza.QuestionnaireStudioPro.Data;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    public static class QuestionnaireScheduleAvailabilityChecker
    {
        /// <summary>
        /// True when now lies in one of the questionnaire's time windows; a window with no start
        /// is open from the beginning, one with no end stays open.
        /// </summary>
        public static bool IsQuestionnaireAvailableNow(Guid questionnaireId, ApplicationDbContext context)
        {
            var now = DateTime.Now;
            return context.QuestionnaireTimespans
                .Where(t => t.QuestionnaireId == questionnaireId)
                .AsEnumerable()
                .Any(t => (!t.StartDate.HasValue || t.StartDate.Value <= now) && (!t.EndDate.HasValue || now <= t.EndDate.Value));
        }
    }
}
