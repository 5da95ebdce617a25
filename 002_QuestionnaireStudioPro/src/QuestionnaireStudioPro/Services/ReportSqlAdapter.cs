/*
 * Opens the connection it is handed, runs the query text with the given values bound as
 * parameters, and copies the reader's column names, .NET type names and rows into a Result. The
 * connection is disposed when the method ends, whether it returns or throws. Success is never set
 * to false here, so any error from opening, binding or executing reaches the caller as an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using Npgsql;
using NpgsqlTypes;
using QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Runs a dashboard's adapter query on the connection given and returns its rows.
    /// </summary>
    public static class ReportSqlAdapter
    {
        public static Result Process(CommandJson command, DbConnection connection)
        {
            var result = new Result();
            // Disposing the caller's connection means the caller hands it over and cannot reuse it
            // after this call.
            using (connection)
            {
                connection.Open();
                using var sqlCommand = connection.CreateCommand();
                sqlCommand.CommandText = command.QueryString;
                foreach (var parameter in command.Parameters ?? Array.Empty<ParameterJson>())
                {
                    var sqlParameter = sqlCommand.CreateParameter();
                    sqlParameter.ParameterName = parameter.Name;
                    // ADO.NET providers expect DBNull.Value rather than null for an SQL NULL, so a
                    // missing value is sent as NULL.
                    sqlParameter.Value = (object)parameter.Value ?? DBNull.Value;
                    // Sent untyped, as a quoted literal is, so PostgreSQL takes the type the query gives it.
                    if (sqlParameter is NpgsqlParameter npgsqlParameter)
                        npgsqlParameter.NpgsqlDbType = NpgsqlDbType.Unknown;
                    sqlCommand.Parameters.Add(sqlParameter);
                }
                using var reader = sqlCommand.ExecuteReader();

                // Names and types come from the reader's schema, so they are filled even when the
                // query returns no rows.
                result.Columns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                result.Types = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetFieldType(i).Name).ToArray();
                var rows = new List<string[]>();
                while (reader.Read())
                {
                    // Each cell becomes null for NULL, or invariant-culture text otherwise. For
                    // example, the decimal 1.5 is always written as "1.5", never "1,5".
                    rows.Add(Enumerable.Range(0, reader.FieldCount)
                        .Select(i => reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture))
                        .ToArray());
                }
                result.Rows = rows.ToArray();
            }
            return result;
        }
    }
}
