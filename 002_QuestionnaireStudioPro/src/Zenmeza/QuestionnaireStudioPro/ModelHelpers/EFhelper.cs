/*
 * Runs raw SQL against the application database. The DbSet overloads pull the owning
 * ApplicationDbContext out of the set's non-public _context field by reflection, then either pass
 * it to the Dapper-based helpers or execute through EF Core's Database facade. The Dapper helpers
 * log failures with Serilog and return null or default instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Reflection;
using System.Linq;
using Npgsql;
using ConnectionManager = QuestionnaireStudioPro.Infrastructure.SqlHelper.ConnectionManager;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public static class EFHelper
    {


        /// <summary>
        /// Выполнение запроса к базе данных с помощью строки текстового запроса в виде списка
        /// </summary>
        public static IEnumerable<T> CollectionFromSql<T>(this DbSet<T> dbSet, string sql, object parameters = null) where T : class, new()
        {
            // Reading the private field by reflection is how the set reaches its context, and the
            // set must belong to an ApplicationDbContext for the cast below to yield one.
            object _ctx = dbSet.GetType().GetField("_context", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dbSet);
            var ctx = _ctx as ApplicationDbContext;
            return ctx.CollectionFromSql<T>(sql, parameters);
        }

        public static void NonQueryFromSql<T>(this DbSet<T> dbSet, string sql, Dictionary<string, object> parameters = null) where T : class, new()
        {
            object _ctx = dbSet.GetType().GetField("_context", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dbSet);
            var ctx = _ctx as ApplicationDbContext;

            // A null dictionary becomes an empty one, and null values become DBNull.Value so
            // Npgsql sends SQL NULL; unlike the Dapper helpers, errors here are not caught.
            ctx.Database.ExecuteSqlRaw(sql, (parameters ?? new Dictionary<string, object>()).Select(p => new NpgsqlParameter(p.Key, p.Value ?? DBNull.Value)));
        }

        public static IEnumerable<T> CollectionFromSql<T>(this ApplicationDbContext dbContext, string sql, object parameters = null) where T : new()
        {
            using (IDbConnection connection = new ConnectionManager(dbContext.Database.GetConnectionString()).DefaultConnection)
            {
                try
                {
                    // Dapper buffers results by default, so rows are read before the using block
                    // disposes the connection.
                    return connection.Query<T>(sql, parameters);
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                    return null;
                }
            }
        }

        public static T ExecuteScalar<T>(this ApplicationDbContext dbContext, string sql) where T : struct
        {
            using (IDbConnection connection = new ConnectionManager(dbContext.Database.GetConnectionString()).DefaultConnection)
            {
                try
                {
                    return connection.ExecuteScalar<T>(sql);
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                    // On failure this yields 0 for int or false for bool.
                    return default(T);
                }
            }
        }
    }
}
