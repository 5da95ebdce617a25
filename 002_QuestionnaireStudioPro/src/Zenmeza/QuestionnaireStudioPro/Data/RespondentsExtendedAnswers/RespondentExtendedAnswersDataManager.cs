/*
 * Inserts, updates and deletes rows of public.respondents_extended_answers with raw SQL through
 * ExecuteSqlRawAsync, using a fresh context from its own factory for each call. Create and Update
 * call StripJs on the model before building their statement. Both then send answer_value and
 * answer_id as untyped string parameters and put the other values into the SQL text. Destroy
 * removes all answers belonging to one respondent record.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Data.RespondentsExtendedAnswers
{
    public class RespondentExtendedAnswersDataManager
    {
        private readonly ApplicationDbContextFactory _dbContextFactory;

        public RespondentExtendedAnswersDataManager()
        {
            _dbContextFactory = new ApplicationDbContextFactory();
        }

        public async Task<RespondentExtendedAnswer> Create(RespondentExtendedAnswer model, CancellationToken token = default)
        {
            model.StripJs();

            // ExecuteSqlRawAsync returns only the affected-row count, so the id produced by
            // "returning id" is not read, and the returned model keeps the Id it arrived with.
            string commandText = $"INSERT INTO public.respondents_extended_answers(record_id, extended_question_id, answer_value, answer_id, date) VALUES('{model.RecordId}', '{model.ExtendedQuestionId}', @answer_value, @answer_id, '{model.Date.ToString("yyyy-MM-dd HH:mm:ss")}') returning id;";

            using var ctx = _dbContextFactory.CreateDbContext(null);

            var recordsAffected = await ctx.Database.ExecuteSqlRawAsync(commandText,
                CreateParameter("answer_value", model.AnswerValue),
                CreateParameter("answer_id", model.AnswerId));

            return model;
        }

        public async Task<int> Destroy(int id, CancellationToken token = default)
        {
            // The filter is record_id, not the answer's own id, so every extended answer of that
            // record is deleted; the count is 0 when the record has none.
            var commandText = $"DELETE FROM public.respondents_extended_answers WHERE record_id = {id};";

            using var ctx = _dbContextFactory.CreateDbContext(null);

            var recordsAffected = await ctx.Database.ExecuteSqlRawAsync(commandText);

            return recordsAffected;
        }

        public async Task<RespondentExtendedAnswer> Update(RespondentExtendedAnswer model, CancellationToken token = default)
        {
            model.StripJs();

            // The row is selected by model.Id, and record_id and extended_question_id may be moved
            // to other values here.
            string commandText = $"UPDATE public.respondents_extended_answers SET record_id = '{model.RecordId}', extended_question_id = '{model.ExtendedQuestionId}', answer_value = @answer_value, answer_id = @answer_id, date = '{model.Date.ToString("yyyy-MM-dd HH:mm:ss")}' WHERE id = {model.Id};";

            using var ctx = _dbContextFactory.CreateDbContext(null);

            var recordsAffected = await ctx.Database.ExecuteSqlRawAsync(commandText,
                CreateParameter("answer_value", model.AnswerValue),
                CreateParameter("answer_id", model.AnswerId));

            return model;
        }

        // Sent untyped so that PostgreSQL infers the column type as it does for a literal.
        private static NpgsqlParameter CreateParameter(string name, object value)
        {
            // As in the respondents manager, a null value becomes an empty string rather than SQL
            // NULL.
            return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = value?.ToString() ?? string.Empty };
        }
    }
}
