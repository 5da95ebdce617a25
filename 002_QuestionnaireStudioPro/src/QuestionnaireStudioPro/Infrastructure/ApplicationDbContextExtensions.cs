/*
 * Saves an ApplicationDbContext and recovers from two kinds of save failure: a concurrency
 * conflict, and a PostgreSQL error whose detail lists key values in the form (columns)=(values).
 * For the second kind, the code reads a question id and a respondent id from the detail, deletes
 * the matching RespondentAnswers row with raw SQL and saves again. The async method retries once,
 * logs and swallows any other exception, and returns 1 when it finishes. The sync method loops
 * until a save succeeds and rethrows anything it cannot repair. Both dispose the passed context
 * when they complete normally, so callers must not reuse it.
 */
using Npgsql;
using NpgsqlTypes;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Serilog;
using System;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Infrastructure
{
    public class ApplicationDbContextExtensions
    {
        /// <summary>
        /// A failure in either retry SaveChangesAsync is not caught here, so it reaches the caller
        /// and the context is not disposed.
        /// </summary>
        public async Task<int> HandleSaveChangesAsync(ApplicationDbContext context)
        {
            try
            {
                await context.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException ex)
            {
                // Copies each conflicting entry's current values over its original values so that
                // the second save starts from them.
                foreach (var entry in ex.Entries)
                {
                    var proposedValues = entry.CurrentValues;

                    var databaseValues = entry.GetDatabaseValues();                    
                    entry.OriginalValues.SetValues(proposedValues);
                }
                Log.Error(ex, ex.Message, ex.Message + ex.StackTrace + ex.InnerException?.Message + "Without invalid respondent", true);
                await context.SaveChangesAsync();
            } 
            catch (DbUpdateException ex)
            {
                // Only errors whose PostgreSQL detail contains the (columns)=(values) form are
                // handled; a missing inner exception or detail also rethrows, keeping the original
                // stack.
                if ((ex.InnerException as PostgresException)?.Detail?.Contains(")=(") != true)
                {
                    throw;
                }
                string detail = ((PostgresException)ex.InnerException).Detail.ToString();
                int openIndex = detail.LastIndexOf('(');
                int closeIndex = detail.LastIndexOf(')');
                // Takes the text inside the last pair of parentheses: for a detail containing =(7,
                // 12) with no later parentheses this yields "7, 12", which gives question id 7 and
                // respondent id 12 below.
                string[] invalidData = detail.Substring(openIndex + 1, closeIndex - openIndex - 1).Split(',');
                string invalidRespondentId = invalidData[1].Trim();
                string invalidQuestionId = invalidData[0].Trim();
                // The answer is loaded before the delete so that the tracked instance can be
                // detached afterwards and the retry save no longer includes it.
                var invalidAnswer = context.RespondentAnswers.FirstOrDefault(ra => ra.RespondentId.ToString() == invalidRespondentId && ra.QuestionId.ToString() == invalidQuestionId);
                // The ids are sent as untyped parameters so that PostgreSQL infers their types
                // from the compared columns.
                context.Database.ExecuteSqlRaw("DELETE FROM \"RespondentAnswers\" WHERE \"RespondentId\" = {0} and \"QuestionId\"={1}",
                    new NpgsqlParameter { Value = invalidRespondentId, NpgsqlDbType = NpgsqlDbType.Unknown },
                    new NpgsqlParameter { Value = invalidQuestionId, NpgsqlDbType = NpgsqlDbType.Unknown });
                if (invalidAnswer != null)
                {
                    context.Entry(invalidAnswer).State = EntityState.Detached;
                }
                foreach (var entry in ex.Entries)
                {
                    var proposedValues = entry.CurrentValues;

                    var databaseValues = entry.GetDatabaseValues();                    
                    entry.OriginalValues.SetValues(proposedValues);
                }
                Log.Error(ex, ex.Message, ex.Message + ex.StackTrace + ex.InnerException?.Message + "Without invalid respondent", true);
                await context.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
            context.Dispose();
            return 1;            
        }
        
        /// <summary>
        /// Retries until a save succeeds: a concurrency conflict simply loops again, and a key
        /// error loops again after its row is removed.
        /// </summary>
        public void HandleSaveChanges(ApplicationDbContext context)
        {
            bool isSaved = false;
            while(!isSaved)
            {
                try
                {
                    context.SaveChanges();
                    isSaved = true;
                }
                catch (DbUpdateConcurrencyException ex)
                {
                    foreach (var entry in ex.Entries)
                    {
                        var proposedValues = entry.CurrentValues;

                        var databaseValues = entry.GetDatabaseValues();
                        entry.OriginalValues.SetValues(proposedValues);
                    }
                    Log.Error(ex, ex.Message, ex.Message + ex.StackTrace + ex.InnerException?.Message + "Without invalid respondent", true);
                }
                catch (DbUpdateException ex)
                {
                    if ((ex.InnerException as PostgresException)?.Detail?.Contains(")=(") != true)
                    {
                        throw;
                    }
                    string detail = ((PostgresException)ex.InnerException).Detail.ToString();
                    int openIndex = detail.LastIndexOf('(');
                    int closeIndex = detail.LastIndexOf(')');
                    string[] invalidData = detail.Substring(openIndex + 1, closeIndex - openIndex - 1).Split(',');
                    string invalidRespondentId = invalidData[1].Trim();
                    string invalidQuestionId = invalidData[0].Trim();
                    int deleted = context.Database.ExecuteSqlRaw("DELETE FROM \"RespondentAnswers\" WHERE \"RespondentId\" = {0} and \"QuestionId\"={1}",
                        new NpgsqlParameter { Value = invalidRespondentId, NpgsqlDbType = NpgsqlDbType.Unknown },
                        new NpgsqlParameter { Value = invalidQuestionId, NpgsqlDbType = NpgsqlDbType.Unknown });
                    // Rethrows when no row matched, since saving again would hit the same error
                    // and the loop would not end.
                    if (deleted == 0)
                    {
                        throw;
                    }

                    foreach (var entry in ex.Entries)
                    {
                        var proposedValues = entry.CurrentValues;

                        var databaseValues = entry.GetDatabaseValues();
                        entry.OriginalValues.SetValues(proposedValues);
                    }
                    Log.Error(ex, ex.Message, ex.Message + ex.StackTrace + ex.InnerException?.Message + "Without invalid respondent", true);
                }
                catch (Exception ex)
                {
                    // Unlike the async version, other exceptions are rethrown here, so the context
                    // is disposed only after a successful save.
                    Log.Error(ex, ex.Message);
                    throw;
                }                
            }
            context.Dispose();
        }
    }
}
