/*
 * Writes rows of public.respondents with hand-built SQL rather than through tracked entities.
 * Every call gets its own context from a factory the manager creates itself, and disposes that
 * context at the end of the call. Ids, dates, numbers and flags go into the SQL text, while the
 * text columns and user_id travel as Npgsql parameters made by CreateParameter. CreateAsync runs
 * the insert on the context's raw connection so it can read back the generated id. UpdateAsync
 * goes through ExecuteSqlRawAsync and also writes review_status, which the insert leaves to the
 * table.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Data.Respondents
{
    public class RespondentsDataManager
    {
        private readonly ApplicationDbContextFactory _dbContextFactory;

        public RespondentsDataManager()
        {
            _dbContextFactory = new ApplicationDbContextFactory();
        }

        public async Task<int> CreateAsync(Respondent model, CancellationToken cancellationToken = default)
        {
            // The null argument is accepted because the factory ignores its arguments.
            using var ctx = _dbContextFactory.CreateDbContext(null);
            using var conn = ctx.Database.GetDbConnection();

            // The connection behind the context is not open yet, and ExecuteScalarAsync needs an
            // open connection.
            await conn.OpenAsync();
            try
            {
                using var command = conn.CreateCommand();
                // The id and the dates are written into the text as quoted literals (dates as
                // 'yyyy-MM-dd HH:mm:ss'), numbers and flags in C#'s default formatting. The named
                // placeholders are filled by the parameters added below.
                command.CommandText = $@"
                        INSERT INTO public.respondents
                        (user_id,
                        questionnaire_id,
                        start_date,
                        end_date,
                        ip,
                        country,
                        region,
                        city,
                        location,
                        total_points,
                        final_type,
                        timeout_at,
                        is_signed,
                        sign_code,
                        phone,
                        email,
                        sign_date,
                        count_attempt
                        )
                        VALUES(
                        @user_id,
                        '{model.QuestionnaireId}',
                        '{model.StartDate.ToString("yyyy-MM-dd HH:mm:ss")}',
                        '{model.EndDate.ToString("yyyy-MM-dd HH:mm:ss")}',
                        @ip,
                        @country,
                        @region,
                        @city,
                        @location,
                        {model.TotalPoints},
                        @final_type,
                        '{model.TimeoutAt.ToString("yyyy-MM-dd HH:mm:ss")}',
                        {model.IsSigned},
                        @sign_code,
                        @phone,
                        @email,
                        '{model.SignDate.ToString("yyyy-MM-dd HH:mm:ss")}',
                        {model.CountAttempt}) returning id;
                ";
                // The names omit the @ prefix, and Npgsql still matches them to the @name
                // placeholders in the text.
                command.Parameters.Add(CreateParameter("user_id", model.UserId));
                command.Parameters.Add(CreateParameter("ip", model.IP));
                command.Parameters.Add(CreateParameter("country", model.Country));
                command.Parameters.Add(CreateParameter("region", model.Region));
                command.Parameters.Add(CreateParameter("city", model.City));
                command.Parameters.Add(CreateParameter("location", model.Location));
                command.Parameters.Add(CreateParameter("final_type", model.FinalType));
                command.Parameters.Add(CreateParameter("sign_code", model.SignCode));
                command.Parameters.Add(CreateParameter("phone", model.Phone));
                command.Parameters.Add(CreateParameter("email", model.Email));

                // The "returning id" clause makes the insert produce one value, the new row's id,
                // and the cast expects the driver to return it as an int.
                var id = (int)await command.ExecuteScalarAsync();

                return id;
            }
            finally
            {
                // Runs in finally, so the connection is also closed when the insert throws.
                await conn.CloseAsync();
            }
        }

        public async Task<Respondent> UpdateAsync(Respondent model, CancellationToken token = default)
        {
            // Every column is rewritten from the model, with the row chosen by model.Id. The bool
            // IsSigned is written as True or False, which PostgreSQL reads as a boolean literal.
            var sql = $"UPDATE public.respondents SET user_id = @user_id, questionnaire_id = '{model.QuestionnaireId}', start_date = '{model.StartDate.ToString("yyyy-MM-dd HH:mm:ss")}', end_date = '{model.EndDate.ToString("yyyy-MM-dd HH:mm:ss")}', ip = @ip, country = @country, region = @region, city = @city, location = @location, total_points = {model.TotalPoints}, final_type = @final_type, timeout_at = '{model.TimeoutAt.ToString("yyyy-MM-dd HH:mm:ss")}', is_signed = {model.IsSigned}, sign_code = @sign_code, phone = @phone, email = @email, sign_date = '{model.SignDate.ToString("yyyy-MM-dd HH:mm:ss")}', count_attempt = {model.CountAttempt}, review_status = {model.ReviewStatus} WHERE id = {model.Id};";

            using var ctx = _dbContextFactory.CreateDbContext(null);

            // The Npgsql parameter objects are passed to ExecuteSqlRawAsync unchanged. The
            // returned row count is not checked, so the same model comes back even when no row has
            // that id.
            var recordsAffected = await ctx.Database.ExecuteSqlRawAsync(sql,
                CreateParameter("user_id", model.UserId),
                CreateParameter("ip", model.IP),
                CreateParameter("country", model.Country),
                CreateParameter("region", model.Region),
                CreateParameter("city", model.City),
                CreateParameter("location", model.Location),
                CreateParameter("final_type", model.FinalType),
                CreateParameter("sign_code", model.SignCode),
                CreateParameter("phone", model.Phone),
                CreateParameter("email", model.Email));
            // The model is returned as it was passed in; nothing is reread from the database.
            return model;
        }

        // Sent untyped so that PostgreSQL infers the column type as it does for a literal.
        private static NpgsqlParameter CreateParameter(string name, object value)
        {
            // Every value is sent as its string form, so a UserId of 42 goes out as "42". A null
            // becomes an empty string, not SQL NULL.
            return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = value?.ToString() ?? string.Empty };
        }

    }
}
