/*
 * Reads and writes respondent-question rows, each linking a respondent to a question with a
 * position and a shown flag. Each method opens its own context from the factory built in the
 * constructor, runs one query or change, saves if needed and disposes the context, so no tracked
 * entities or pending changes carry over between calls.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Data.QuestionPosition
{
    public class RespondentQuestionsDataManager
    {
        private readonly ApplicationDbContextFactory _dbContextFactory;

        public RespondentQuestionsDataManager()
        {
            _dbContextFactory = new ApplicationDbContextFactory();
        }

        public async Task<List<RespondentQuestion>> GetAllByQuestionnaireId(Guid questionnaireId, int respondentId)
        {
            using ApplicationDbContext dbContext = _dbContextFactory.CreateDbContext();

            // FromSql sends the interpolated respondent and questionnaire ids as parameters, and
            // the join to questions is needed because a respondent-question row holds only the
            // question id, not the questionnaire.
            return await dbContext.RespondentQuestions
                .FromSql($@"SELECT rq.*
                          FROM respondent_questions rq
                          JOIN questions q ON rq.question_id = q.question_id
                          WHERE rq.respondent_id = {respondentId} AND q.questionnaire_id = {questionnaireId}")
                .ToListAsync();
        }

        public async Task<List<RespondentQuestion>> CreateRangeAsync(List<RespondentQuestion> models)
        {
            using ApplicationDbContext dbContext = _dbContextFactory.CreateDbContext();

            await dbContext.RespondentQuestions.AddRangeAsync(models);
            await dbContext.SaveChangesAsync();

            return models;
        }

        public async Task RemoveAsync(int respondentId, params Guid[] questionsToRemove)
        {
            using ApplicationDbContext dbContext = _dbContextFactory.CreateDbContext();

            // Contains on the id array becomes an IN filter, so an empty array matches no rows and
            // the save below writes nothing.
            List<RespondentQuestion> models = await dbContext.RespondentQuestions.Where(x => x.RespondentId == respondentId && questionsToRemove.Contains(x.QuestionId)).ToListAsync();
            
            dbContext.RemoveRange(models);
            await dbContext.SaveChangesAsync();
        }

        public async Task<RespondentQuestion> UpdateAsync(RespondentQuestion model)
        {
            using ApplicationDbContext dbContext = _dbContextFactory.CreateDbContext();

            RespondentQuestion? dbModel = await dbContext.RespondentQuestions.FirstOrDefaultAsync(x => x.Id == model.Id);
            dbModel.RespondentId = model.RespondentId;
            dbModel.QuestionId = model.QuestionId;
            dbModel.Position = model.Position;
            dbModel.QuestionWasShown = model.QuestionWasShown;

            dbContext.RespondentQuestions.Update(dbModel);
            await dbContext.SaveChangesAsync();

            // Returns the caller's model rather than the loaded row, so it reflects exactly the
            // values copied above.
            return model;
        }
    }
}
