/*
 * Caches questionnaires in memory by id with a five-minute sliding expiration and loads from the
 * Questionnaires table on a miss. Get, set and clear all build the same key, "Questionnaire_" plus
 * the id in its hyphenated form. After ClearQuestionnaire, the next get reloads the questionnaire
 * from the database.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Services {
    public class QuestionnaireProvider : Infrastructure.IQuestionnaireProvider {
        private ApplicationDbContext _context;
        private IMemoryCache _cache;

        public QuestionnaireProvider(ApplicationDbContext context, IMemoryCache cache) {
            _context = context;
            _cache = cache;
        }

        public Questionnaire GetQuestionnaire(Guid questionnaireId) {
            // An empty id returns null without touching the cache or the database.
            if (questionnaireId == Guid.Empty) {
                return null;
            }
            string key = "Questionnaire_" + questionnaireId.ToString();
            Questionnaire quest = _cache.Get<Questionnaire>(key);

            // On a miss, the database result is cached. When no row exists, null is returned and
            // nothing is cached, so every lookup of an unknown id hits the database.
            if (quest == null) {
                quest = GetQuestionnaireFromDb(questionnaireId);
                SetQuestionnaire(quest);
                return quest;
            }
            else {
                return quest;
            }
        }

        public void SetQuestionnaire(Questionnaire q) {
            if (q == null) {
                return;
            }

            try {
                // With a sliding expiration, each access within five minutes extends the entry's
                // life. The entry drops after five minutes without access. Exceptions from the
                // cache are swallowed.
                _cache.Set("Questionnaire_" + q.Id.ToString(), q, new MemoryCacheEntryOptions().SetSlidingExpiration(TimeSpan.FromMinutes(5)));
            } catch {}
        }

        public void ClearQuestionnaire(Guid questionnaireId) {
            // Removing a key that is not in the cache does nothing.
            _cache.Remove("Questionnaire_" + questionnaireId.ToString());
        }

        private Questionnaire GetQuestionnaireFromDb(Guid questionnaireId) {
            // Returns null when no questionnaire has this id.
            return _context.Questionnaires.Where(q => q.Id == questionnaireId).FirstOrDefault();
        }
    }
}
