/*
 * Reads and changes questionnaire timespan rows and keeps each questionnaire's restriction
 * settings label in step with whether it still has any timespans. Each public method opens its own
 * database context from the factory and disposes it when the call ends, so no tracked entities
 * carry over between calls. Add, update and delete save the timespan change first and then call
 * FixRestrictionsSettings for every questionnaire the change touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;

namespace QuestionnaireStudioPro.Data.UserTasks
{
    public class QuestionnaireTimespansDataManager
    {
        /// <summary>
        /// Each method creates a fresh context from this factory, so the class holds no database
        /// state of its own.
        /// </summary>
        private readonly ApplicationDbContextFactory _dbContextFactory;

        public QuestionnaireTimespansDataManager()
        {
            _dbContextFactory = new ApplicationDbContextFactory();
        }

        public async Task<QuestionnaireTimespans> GetTimespan(int timespanId)
        {
            await using var _context = _dbContextFactory.CreateDbContext(null);
            var timespan = await _context.QuestionnaireTimespans.FirstOrDefaultAsync(t => t.Id == timespanId);
            return timespan;
        }

        public async Task<QuestionnaireTimespans> UpdateTimespan(int timespanId, DateTime startDate, DateTime endDate, Guid questionnaireId)
        {
            await using var _context = _dbContextFactory.CreateDbContext(null);

            var timespan = await _context.QuestionnaireTimespans.FirstOrDefaultAsync(t => t.Id == timespanId);

            // The previous questionnaire id is kept because moving a timespan to another
            // questionnaire can leave the old one with no timespans, so both questionnaires'
            // labels must be recomputed.
            var oldQuestionnaireId = timespan.QuestionnaireId;
            timespan.StartDate = startDate;
            timespan.EndDate = endDate;
            timespan.QuestionnaireId = questionnaireId;
            // The save must come first because FixRestrictionsSettings queries the database, and
            // that query does not see unsaved changes.
            await _context.SaveChangesAsync();
            await FixRestrictionsSettings(_context, oldQuestionnaireId);
            await FixRestrictionsSettings(_context, questionnaireId);
            return timespan;
        }

        public async Task<List<QuestionnaireTimespans>> GetQuestionnaireTimespans(Guid questionnaireId)
        {
            await using var _context = _dbContextFactory.CreateDbContext(null);
            return await _context.QuestionnaireTimespans
                .Where(t => t.QuestionnaireId == questionnaireId)
                .AsNoTracking()
                .ToListAsync();
        }

        public async Task<Questionnaire?> GetQuestionnaireByTimespan(int? timespanId)
        {
            // A null id returns null without opening a context.
            if (!timespanId.HasValue) return null;

            await using var _context = _dbContextFactory.CreateDbContext(null);
            var timespan = _context.QuestionnaireTimespans.FirstOrDefault(t => t.Id == timespanId);

            return await _context.Questionnaires
                .FirstOrDefaultAsync(q => q.Id == timespan.QuestionnaireId);
        }

        public async Task<QuestionnaireTimespans> AddTimespan(QuestionnaireTimespans timespan)
        {
            await using var _context = _dbContextFactory.CreateDbContext(null);

            _context.QuestionnaireTimespans.Add(timespan);

            await _context.SaveChangesAsync();
            await FixRestrictionsSettings(_context, timespan.QuestionnaireId);
            return timespan;
        }

        public async Task DeleteTimespan(int? timespanId)
        {
            if (!timespanId.HasValue) return;

            await using var _context = _dbContextFactory.CreateDbContext(null);
            // The timespan is removed only when no user task references it; otherwise the call
            // returns and changes nothing.
            var tasks = _context.UserTasks.Where(u => u.QuestionnaireTimespansId == timespanId);
            if (tasks.Count() == 0)
            {
                var timespan = await _context.QuestionnaireTimespans.FirstOrDefaultAsync(t => t.Id == timespanId);
                _context.QuestionnaireTimespans.Remove(timespan);
                await _context.SaveChangesAsync();
                await FixRestrictionsSettings(_context, timespan.QuestionnaireId);
            }
        }

        /// <summary>
        /// Sets ConductingTimeSpan on the restriction settings row whose Id equals the
        /// questionnaire id. If the questionnaire has no timespan left, the first label is used,
        /// and if it has one or more, the second. For example, deleting the only timespan of
        /// questionnaire Q sets Q's row to the first label.
        /// </summary>
        private async Task FixRestrictionsSettings(ApplicationDbContext _context, Guid questionnaireId)
        {
            var timespan = await _context.QuestionnaireTimespans.FirstOrDefaultAsync(t => t.QuestionnaireId == questionnaireId);
            var restriction = _context.QuestionnaireRestrictionsSettings.FirstOrDefault(t => t.Id == questionnaireId);
            if (timespan == null)
                restriction.ConductingTimeSpan = "Без ограничений";
            else
                restriction.ConductingTimeSpan = "Много анкет";
            await _context.SaveChangesAsync();
        }
    }
}
