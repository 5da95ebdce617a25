// Stand-in for the Google.Cloud.BigQuery.V2 package: only the members this repository calls.
using System.Net;
using System.Text.RegularExpressions;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Bigquery.v2.Data;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;

namespace Google.Cloud.BigQuery.V2
{
    /// <summary>
    /// Runs BigQuery SQL on local SQLite files, one a dataset: &lt;directory&gt;/&lt;DatasetId&gt;.db, the
    /// directory taken from the BIGQUERY_DATA_DIR setting (environment variable; the current
    /// directory when unset). Column types are the BigQuery type names declared in the tables
    /// (INT64, STRING, DATE, ...).
    /// </summary>
    public class BigQueryClient
    {
        public const string DataDirectorySetting = "BIGQUERY_DATA_DIR";

        private readonly string dataDirectory;

        private BigQueryClient(string dataDirectory)
        {
            this.dataDirectory = dataDirectory;
        }

        /// <summary>The project and credential are not needed for local files.</summary>
        public static BigQueryClient Create(string projectId, GoogleCredential credential = null)
        {
            // The project ID is ignored and the credential is never used, so no credentials are
            // loaded; the real Create looks up application default credentials when credential is
            // null.
            return new BigQueryClient(Environment.GetEnvironmentVariable(DataDirectorySetting) ?? Directory.GetCurrentDirectory());
        }

        public BigQueryDataset GetDataset(DatasetReference datasetReference)
        {
            using var connection = Open(datasetReference);
            return new BigQueryDataset(datasetReference);
        }

        public IEnumerable<BigQueryTable> ListTables(DatasetReference datasetReference)
        {
            using var connection = Open(datasetReference);
            using var command = connection.CreateCommand();
            // Only SQLite tables are listed, not views, and the whole list is read at once; the
            // real ListTables includes views and pages through the results lazily.
            command.CommandText = $"select name from {Quote(datasetReference.DatasetId)}.sqlite_master where type = 'table' order by name";
            using var reader = command.ExecuteReader();
            var tables = new List<BigQueryTable>();
            while (reader.Read())
            {
                var reference = new TableReference { ProjectId = datasetReference.ProjectId, DatasetId = datasetReference.DatasetId, TableId = reader.GetString(0) };
                tables.Add(new BigQueryTable(reference, null));
            }
            return tables;
        }

        public BigQueryTable GetTable(TableReference tableReference)
        {
            using var connection = Open(new DatasetReference { ProjectId = tableReference.ProjectId, DatasetId = tableReference.DatasetId });
            using var command = connection.CreateCommand();
            command.CommandText = $"select name, type, \"notnull\" from pragma_table_info($table, $schema)";
            command.Parameters.AddWithValue("$table", tableReference.TableId);
            command.Parameters.AddWithValue("$schema", tableReference.DatasetId);
            using var reader = command.ExecuteReader();
            var fields = new List<TableFieldSchema>();
            while (reader.Read())
            {
                fields.Add(new TableFieldSchema { Name = reader.GetString(0), Type = ToBigQueryType(reader.GetString(1)), Mode = reader.GetInt64(2) == 1 ? "REQUIRED" : "NULLABLE" });
            }
            if (fields.Count == 0)
            {
                throw NotFound($"Table {tableReference.ProjectId}:{tableReference.DatasetId}.{tableReference.TableId}");
            }
            return new BigQueryTable(tableReference, new TableSchema { Fields = fields });
        }

        /// <summary>Dry run: the job's statistics carry the result schema, from the result columns' declared types.</summary>
        public BigQueryJob CreateQueryJob(string sql, IEnumerable<BigQueryParameter> parameters, QueryOptions options = null)
        {
            // QueryOptions.DryRun is never read in this stub: the statement always runs on SQLite
            // and only its schema is returned, whereas the real client starts a query job and
            // makes a dry run only when DryRun is true.
            using var connection = Open(options?.DefaultDataset);
            using var command = CreateCommand(connection, sql, parameters);
            using var reader = command.ExecuteReader();
            // A column that is an expression has no declared type; the type of its first value stands in,
            // and STRING when there is no value (SQLite then names it BLOB).
            var hasRow = reader.Read();
            var fields = new List<TableFieldSchema>();
            for (var i = 0; i < reader.FieldCount; i++)
            {
                var type = reader.GetDataTypeName(i) == "BLOB" && (!hasRow || reader.IsDBNull(i)) ? "STRING" : ToBigQueryType(reader.GetDataTypeName(i));
                fields.Add(new TableFieldSchema { Name = reader.GetName(i), Type = type, Mode = "NULLABLE" });
            }
            return new BigQueryJob(new JobStatistics { Query = new JobStatistics2 { Schema = new TableSchema { Fields = fields } } });
        }

        public BigQueryResults ExecuteQuery(string sql, IEnumerable<BigQueryParameter> parameters, QueryOptions queryOptions = null)
        {
            using var connection = Open(queryOptions?.DefaultDataset);
            using var command = CreateCommand(connection, sql, parameters);
            using var reader = command.ExecuteReader();
            var rows = new List<BigQueryRow>();
            while (reader.Read())
            {
                var values = new Dictionary<string, object>();
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    // Values stay as SQLite returns them (long, double, string or byte array), so
                    // a DATE column gives its yyyy-MM-dd text rather than the DateTime the real
                    // BigQueryRow gives.
                    values[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                }
                rows.Add(new BigQueryRow(values));
            }
            return new BigQueryResults(rows);
        }

        /// <summary>An in-memory connection with the dataset's file attached under the dataset's name.</summary>
        private SqliteConnection Open(DatasetReference dataset)
        {
            var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            connection.CreateFunction("TO_JSON_STRING", (object value) => JsonConvert.SerializeObject(value is DBNull ? null : value), isDeterministic: true);
            if (dataset == null)
            {
                return connection;
            }

            var file = Path.Combine(dataDirectory, dataset.DatasetId + ".db");
            if (!File.Exists(file))
            {
                connection.Dispose();
                throw NotFound($"Dataset {dataset.ProjectId}:{dataset.DatasetId}");
            }
            using var attach = connection.CreateCommand();
            attach.CommandText = $"attach database $file as {Quote(dataset.DatasetId)}";
            attach.Parameters.AddWithValue("$file", file);
            attach.ExecuteNonQuery();
            return connection;
        }

        private static SqliteCommand CreateCommand(SqliteConnection connection, string sql, IEnumerable<BigQueryParameter> parameters)
        {
            var command = connection.CreateCommand();
            // `dataset.table` (or `project.dataset.table`) is one path in BigQuery; SQLite reads `dataset`.`table`.
            command.CommandText = Regex.Replace(sql, @"`([^`]*\.[^`]*)`", m => string.Join(".", m.Groups[1].Value.Split('.').TakeLast(2).Select(p => $"`{p}`")));
            foreach (var parameter in parameters ?? Enumerable.Empty<BigQueryParameter>())
            {
                command.Parameters.AddWithValue("@" + parameter.Name, parameter.SqliteValue);
            }
            return command;
        }

        private static string ToBigQueryType(string declaredType)
        {
            switch (declaredType.ToUpperInvariant())
            {
                case "":
                case "TEXT":
                    return "STRING";
                case "REAL":
                    return "FLOAT64";
                case "BLOB":
                    return "BYTES";
                default:
                    return declaredType.ToUpperInvariant();
            }
        }

        private static string Quote(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";

        private static Google.GoogleApiException NotFound(string what)
        {
            return new Google.GoogleApiException("bigquery", $"Not found: {what}") { HttpStatusCode = HttpStatusCode.NotFound };
        }
    }
}
