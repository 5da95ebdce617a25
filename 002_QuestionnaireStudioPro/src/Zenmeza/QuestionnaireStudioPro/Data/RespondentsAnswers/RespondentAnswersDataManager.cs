/*
 * Writes respondent answer rows to the RespondentAnswers table with raw parameterized SQL, through
 * one insert path and one update path. Each call runs StripJs on the model first, then opens its
 * own context from the factory and disposes it on return. The model is returned as passed, so
 * Create does not fill in any database-generated Id.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Data.RespondentsAnswers
{
    public class RespondentAnswersDataManager
    {
        private readonly ApplicationDbContextFactory _dbContextFactory;

        public RespondentAnswersDataManager()
        {
            _dbContextFactory = new ApplicationDbContextFactory();
        }

        public async Task<RespondentAnswers> Create(RespondentAnswers model, CancellationToken token = default)
        {
            model.StripJs();

            // ExecuteSqlRawAsync turns {0} to {6} into database parameters matched by position, so
            // the list below must keep this column order.
            string sql = "INSERT INTO \"RespondentAnswers\" (\"RespondentId\", \"QuestionId\", \"AnswerId\", \"AnswerValue\", \"UserOwnAnswer\", \"Date\", \"Points\") VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6})";
            var parameters = new List<object>
            {
                model.RespondentId,
                model.QuestionId,
                model.AnswerId,
                model.AnswerValue,
                model.UserOwnAnswer,
                model.Date,
                model.Points
            };

            using var context = _dbContextFactory.CreateDbContext(null);
            await context.Database.ExecuteSqlRawAsync(sql, parameters, token);

            return model;
        }

        public async Task<RespondentAnswers> Update(RespondentAnswers model, CancellationToken token = default)
        {
            model.StripJs();

            // {7} binds model.Id, the eighth list entry; if no row has that Id, zero rows change
            // and the discarded row count hides it.
            string sql = "UPDATE \"RespondentAnswers\" SET \"RespondentId\" = {0}, \"QuestionId\" = {1}, \"AnswerId\" = {2}, \"AnswerValue\" = {3}, \"UserOwnAnswer\" = {4}, \"Date\" = {5}, \"Points\" = {6} WHERE \"Id\" = {7}";
            var parameters = new List<object>
            {
                model.RespondentId,
                model.QuestionId,
                model.AnswerId,
                model.AnswerValue,
                model.UserOwnAnswer,
                model.Date,
                model.Points,
                model.Id
            };

            using var context = _dbContextFactory.CreateDbContext(null);
            await context.Database.ExecuteSqlRawAsync(sql, parameters, token);

            return model;
        }
    }
}
