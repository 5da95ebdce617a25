using System;
using System.Collections.Generic;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    public static class AnalyticsExtensions
    {
        /// <summary>
        /// The ids of the questionnaire's questions in question order.
        /// </summary>
        public static List<Guid> GetQuestionsIDs(this Questionnaire questionnaire, ApplicationDbContext context)
        {
            return context.Questions
                .Where(q => q.QuestionnaireId == questionnaire.Id)
                .OrderBy(q => q.OrderId)
                .Select(q => q.Id)
                .ToList();
        }

        /// <summary>
        /// True for any id but the empty one.
        /// </summary>
        public static bool IsAny(this Guid id) => id != Guid.Empty;
    }
}
