/*
 * Loads a BigQuery dataset into System.Data objects. The constructor reads a base64 credential, a
 * project and a dataset from a connection string and creates the client. If the string or the
 * credential key is missing, the client stays null, the data methods return an empty DataSet or
 * DataTable, and IsConnectionAvailable returns false. GetEmptyDatasetOfSameSchema and
 * GetFullDataset list the dataset's tables and build one DataTable per table: the first from
 * schemas only, the second by calling QueryOneTable for each table. QueryOneTable dry-runs the
 * query to learn its result schema, rewrites it so that non-string columns come back as JSON text,
 * runs it, and converts that text back into the column types chosen by CreateEmptyDataTable.
 */
using Google.Apis.Bigquery.v2.Data;
using Google.Apis.Auth.OAuth2;
using Google.Cloud.BigQuery.V2;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace Stimulsoft.Data.BigQuery
{
    public class StiBigQueryProvider
    {
        /// <summary>
        /// Name of the WITH clause that wraps the caller's query, so the outer select in
        /// QueryOneTable can refer to that query's result.
        /// </summary>
        private const string uniqueTableName = "afe05826f634d2082771bea2535bd73";

        /// <summary>
        /// Null when the constructor found no connection string or no credential key; every data
        /// method tests this first.
        /// </summary>
        private readonly BigQueryClient client;

        /// <summary>
        /// Project and dataset used to list tables, to qualify default queries and as the default
        /// dataset of every query job.
        /// </summary>
        private readonly DatasetReference datasetReference;
        
        public Type DatabaseTypesEnum => typeof(BigQueryDbType);

        public BigQueryDbType DefaultParameterType => BigQueryDbType.String;
        
        public bool IsConnectionAvailable()
        {
            if (client == null)
            {
                return false;
            }
            // No failure is caught here, so an unreachable service or a missing dataset surfaces
            // as an exception from this call; false only means that no client was configured.
            client.GetDataset(datasetReference);
            return true;
        }

        public DataSet GetEmptyDatasetOfSameSchema()
        {
            if (client == null)
            {
                return new DataSet();
            }

            var dataset = new DataSet(datasetReference.DatasetId);

            // This is costly.
            var tables = client.ListTables(datasetReference).Select(table => client.GetTable(table.Reference));
            // Each listed table costs one extra GetTable request to obtain the Schema that its
            // columns are built from.
            foreach (var table in tables)
            {
                var dataTable = CreateEmptyDataTable(table.Reference.TableId, table.Schema);
                dataset.Tables.Add(dataTable);
            }

            return dataset;
        }
        
        public DataSet GetFullDataset()
        {
            if (client == null)
            {
                return new DataSet();
            }

            var dataset = new DataSet(datasetReference.DatasetId);

            var tables = client.ListTables(datasetReference).Select(table => client.GetTable(table.Reference));
            foreach (var table in tables)
            {
                // Each table goes through the same dry run, rewrite and JSON conversion as a
                // single-table query.
                var dataTable = QueryOneTable(table.Reference.TableId);
                dataset.Tables.Add(dataTable);
            }
            return dataset;
        }

        /// <summary>
        /// A non-empty query replaces the default select * over tableName, which then only names
        /// the returned DataTable; each parameter tuple is (name, BigQueryDbType as int or null,
        /// value).
        /// </summary>
        public DataTable QueryOneTable(string tableName, string query = null, Tuple<string, int?, object>[] parameters = null, int? index = null, int? count = null)
        {
            if (client == null)
            {
                return new DataTable();
            }

            // The resulting table can not use STRUCT and ARRAY(REPEATED) as column types
            // because System.Data.DataTable has no API to support complex value type columns.
            // In order to work round this limitation, the string presentation of
            // a STRUCT or ARRAY value is put into the return DataTable.
            string queryWithTableName = string.IsNullOrEmpty(query) ? $"select * from `{EscapeIdentifier(datasetReference.DatasetId)}.{EscapeIdentifier(tableName)}`" : query;
            
            var bigQueryParameters = parameters is null ? null : parameters.Select(p => new BigQueryParameter(p.Item1, (BigQueryDbType?)p.Item2, p.Item3));

            // Execute explicit query in dry run mode to get what BigQuery believes the query result schema is,
            // and build the DataTable accordingly.
            var job = client.CreateQueryJob(
                sql: queryWithTableName,
                parameters: bigQueryParameters,
                options: new QueryOptions { DryRun = true, DefaultDataset = datasetReference});
            // This dry-run schema fixes both the column order of the rewritten select and the
            // columns of the returned DataTable.
            var schema = job.Statistics.Query.Schema;
            
            // Compose the new query without STRUCT and ARRAY columns.
            var fixedQueryBuilder = new StringBuilder($"with {uniqueTableName} as ({queryWithTableName}) select ");
            foreach (var field in schema.Fields)
            {
                // Example: for fields name STRING and tags STRING REPEATED, the builder holds
                // "with X as (Q) select `name`, TO_JSON_STRING(`tags`) as `tags`, " before the
                // trailing comma is removed.
                if (field.Type=="STRING" && field.Mode != "REPEATED")
                {
                    fixedQueryBuilder.Append($"`{field.Name}`, ");
                }
                else
                {
                    // ARRAY type is also converted into STRING type, and thus can be processed as a regular STRING type afterwards.
                    fixedQueryBuilder.Append($"TO_JSON_STRING(`{field.Name}`) as `{field.Name}`, ");
                }
            }

            // Remove the trailing comma.
            fixedQueryBuilder.Remove(fixedQueryBuilder.Length-2, 1);

            // Removing only the comma keeps the space before "from", giving "... as `tags` from
            // X".
            fixedQueryBuilder.Append($"from {uniqueTableName}");
            
            // Run the composed query.
            var results = client.ExecuteQuery(
                sql: fixedQueryBuilder.ToString(),
                parameters: bigQueryParameters,
                // Iteration of the results can take several requests to the service to page the results.
                queryOptions: new QueryOptions { DefaultDataset = datasetReference }
            );

            // REPEATED, RECORD and STRUCT fields become string columns that keep the JSON text,
            // while other non-STRING types get their mapped .NET type.
            var dataTable = CreateEmptyDataTable(tableName, schema);

            // Add all rows to the DataTable.
            foreach (BigQueryRow row in results)
            {
                DataRow dataRow = dataTable.NewRow();
                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    // Deserialize the values that the query returned as JSON strings.
                    if (dataColumn.DataType != typeof(string))
                    {
                        // Every non-string column was wrapped in TO_JSON_STRING, so its value
                        // arrives as text.
                        var jsonValue = row[dataColumn.ColumnName] as string;
                        // Example: a FLOAT64 value returned as "3.5" becomes the double 3.5, and a
                        // SQL NULL, which comes back as the text "null", becomes DBNull.
                        dataRow[dataColumn] = jsonValue == null || jsonValue == "null" ? DBNull.Value : JsonConvert.DeserializeObject(jsonValue, dataColumn.DataType) ?? DBNull.Value;
                    }
                    else
                    {
                        // Plain STRING columns were selected unchanged, and string columns built
                        // from REPEATED or STRUCT fields hold the JSON text, so the value is
                        // stored as returned.
                        dataRow[dataColumn] = row[dataColumn.ColumnName];
                    }
                }

                dataTable.Rows.Add(dataRow);
            }
            
            return dataTable;
        }

        /// <summary>
        /// Array and Struct map to string to match the JSON text stored for them; types without a
        /// case, such as Numeric, fall through to string, whereas ConvertType maps the schema name
        /// NUMERIC to decimal.
        /// </summary>
        public Type GetCorrespondingNetType(BigQueryDbType databaseType)
        {
            switch (databaseType)
            {
                case BigQueryDbType.String:
                    return typeof(string);
                case BigQueryDbType.Bytes:
                    return typeof(byte[]);
                case BigQueryDbType.Int64:
                    return typeof(long);
                case BigQueryDbType.Float64:
                    return typeof(double);
                case BigQueryDbType.Bool:
                    return typeof(bool);
                case BigQueryDbType.Date:
                case BigQueryDbType.DateTime:
                case BigQueryDbType.Timestamp:
                    return typeof(DateTime);
                case BigQueryDbType.Time:
                    return typeof(TimeSpan);
                case BigQueryDbType.Array:
                case BigQueryDbType.Struct:
                    return typeof(string);
                default:
                    return typeof(string);
            }
        }
        
        /// <summary>
        /// Example: for key "ProjectId" and "ProjectId=\"p1\";DatasetId=d", the items split on ';'
        /// and ',', the first one starting with the key in any letter case is chosen, and "p1" is
        /// returned without its quotes.
        /// </summary>
        private static string GetConnectionStringKeyOrDefault(string key, string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                return null;
            }
            var items = connectionString.Split(new[] { ';', ',' });
            var pair = items.FirstOrDefault(s => s.ToLowerInvariant().StartsWith(key.ToLowerInvariant()));
            if (pair == null)
            {
                return null;
            }
            // The value starts after the first '=', so any later '=' characters, such as base64
            // padding, stay part of the value.
            var indexOfEquals = pair.IndexOf('=');
            var splitStrings = pair.Split('=');
            //invalid key-value pair format
            if (splitStrings.Length < 2)
            {
                return null;
            }
            var extractedValue = pair.Substring(indexOfEquals + 1, pair.Length - indexOfEquals - 1);
            //format valueA<whitespaces>="value A"
            if (extractedValue.Length >= 2 && extractedValue.StartsWith("\"") && extractedValue.EndsWith("\""))
            {
                // Strips exactly one pair of surrounding double quotes; a lone quote character is
                // left as it is.
                extractedValue = extractedValue.Substring(1, extractedValue.Length - 2);
            }
            return extractedValue;
        }

        private static string EscapeIdentifier(string identifier)
        {
            // Backslashes are doubled before backticks are escaped, so the backslash added before
            // a backtick is not doubled again; a`b becomes a\`b, and null stays null.
            return identifier?.Replace("\\", "\\\\").Replace("`", "\\`");
        }

        /// <summary>
        /// Maps schema type names, accepting both spellings of the same type; unknown names fall
        /// back to string.
        /// </summary>
        private Type ConvertType(string bigQueryTypeName)
        {
            // https://cloud.google.com/bigquery/docs/schemas#standard_sql_data_types
            switch (bigQueryTypeName)
            {
                case "STRING":
                    return typeof(string);
                case "BYTES":
                    return typeof(byte[]);
                //https://cloud.google.com/bigquery/docs/reference/legacy-sql#data-types
                case "INT64":
                case "INTEGER":
                    return typeof(long);
                //https://cloud.google.com/bigquery/docs/reference/legacy-sql#data-types
                case "FLOAT":
                case "FLOAT64":
                    return typeof(double);
                case "NUMERIC":
                    return typeof(decimal);
                //https://cloud.google.com/bigquery/docs/reference/legacy-sql#data-types
                case "BOOLEAN":
                case "BOOL":
                    return typeof(bool);
                case "DATE":
                case "TIMESTAMP":
                case "DATETIME":
                    return typeof(DateTime);
                case "TIME":
                    return typeof(TimeSpan);
                // There are two types STRUCT and ARRAY though.
                //https://cloud.google.com/bigquery/docs/reference/standard-sql/data-types#string_type
                case "RECORD":
                case "STRUCT":
                    return typeof(string);
                default:
                    return typeof(string);
            }
        }

        private DataTable CreateEmptyDataTable(string newTableName, TableSchema bigQuerySchema)
        {
            var dataTable = new DataTable(newTableName);
            
            // The resulting table can not use STRUCT and ARRAY(REPEATED) as column types
            // because System.Data.DataTable has no API to support complex value type columns.
            // In order to work round this limitation, the string presentation of
            // a STRUCT or ARRAY value is put into the return DataTable.
            foreach (var field in bigQuerySchema.Fields)
            {
                // A REPEATED field keeps its element type in Type, for example INT64, but its
                // value arrives as a JSON array, so the mode is checked before the type.
                var type = field.Mode == "REPEATED" ? typeof(string) : ConvertType(field.Type);
                DataColumn dataColumn = new DataColumn(field.Name, type);
                dataTable.Columns.Add(dataColumn);
            }
            return dataTable;
        }

        /// <summary>
        /// Leaves the client null, so the provider reports no connection and returns empty data.
        /// </summary>
        public StiBigQueryProvider() : this(connectionString: null) { }

        public StiBigQueryProvider(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                return;
            }

            var encodedSecret = GetConnectionStringKeyOrDefault("Base64EncodedAuthSecret", connectionString);
            if (encodedSecret == null)
            {
                return;
            }
            // The credential JSON is carried base64-encoded, so its own commas and quotes never
            // reach the splitter in GetConnectionStringKeyOrDefault.
            var secret = Encoding.UTF8.GetString(Convert.FromBase64String(encodedSecret));
            GoogleCredential credential = GoogleCredential.FromJson(secret);

            string projectId = GetConnectionStringKeyOrDefault("ProjectId", connectionString);
            string datasetId = GetConnectionStringKeyOrDefault("DatasetId", connectionString);
            
            // ProjectId and DatasetId are passed on as found and are null when the connection
            // string lacks them.
            client = BigQueryClient.Create(projectId, credential);
            datasetReference = new DatasetReference
            {
                DatasetId = datasetId,
                ProjectId = projectId
            };
        }
    }
}
