// The reporting engine's part for a BigQuery data source: connection string, provider, calls.
// Usage: BIGQUERY_DATA_DIR=<folder> dotnet run   (the "shop" dataset is made there from shop.sql)
using System.Data;
using System.Security.Cryptography;
using System.Text;
using Google.Cloud.BigQuery.V2;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Stimulsoft.Data.BigQuery;

// The data directory comes from the setting's environment variable or falls back to a folder under
// the temp path. It is written back to the variable so that it is set even when the fallback is
// used.
var dataDirectory = Environment.GetEnvironmentVariable(BigQueryClient.DataDirectorySetting) ?? Path.Combine(Path.GetTempPath(), "bigquery-example");
Environment.SetEnvironmentVariable(BigQueryClient.DataDirectorySetting, dataDirectory);
Directory.CreateDirectory(dataDirectory);
var databaseFile = Path.Combine(dataDirectory, "shop.db");
// Directory.CreateDirectory has to run first: File.Delete throws when the folder is missing but
// does nothing when only the file is. Deleting the file makes each run build the dataset from the
// script again, and the file takes the name of the DatasetId used below.
File.Delete(databaseFile);
// With Pooling=False, disposing the connection also closes the file, so no pooled handle keeps
// shop.db open while the provider reads it.
using (var connection = new SqliteConnection($"Data Source={databaseFile};Pooling=False"))
{
    connection.Open();
    using var command = connection.CreateCommand();
    command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "shop.sql"));
    // The whole shop.sql script goes in one command and runs statement by statement.
    command.ExecuteNonQuery();
}
Console.WriteLine($"Dataset file: {databaseFile}");

// A service-account key as the Google console hands it out, with a key made here.
var credentialJson = JsonConvert.SerializeObject(new Dictionary<string, string>
{
    ["type"] = "service_account",
    ["project_id"] = "demo",
    ["private_key_id"] = "example",
    ["private_key"] = RSA.Create(2048).ExportPkcs8PrivateKeyPem(),
    ["client_email"] = "reports@demo.iam.gserviceaccount.com",
    ["client_id"] = "1",
});
// The secret is the credential JSON as UTF-8, Base64-encoded. A new RSA key is made on every run.
var connectionString = $"ProjectId=demo;DatasetId=shop;Base64EncodedAuthSecret={Convert.ToBase64String(Encoding.UTF8.GetBytes(credentialJson))}";
var provider = new StiBigQueryProvider(connectionString);

Console.WriteLine($"IsConnectionAvailable: {provider.IsConnectionAvailable()}");

Console.WriteLine("GetEmptyDatasetOfSameSchema:");
foreach (DataTable table in provider.GetEmptyDatasetOfSameSchema().Tables)
    Print(table);

Console.WriteLine("GetFullDataset:");
foreach (DataTable table in provider.GetFullDataset().Tables)
    Print(table);

Console.WriteLine("QueryOneTable(\"orders\"):");
Print(provider.QueryOneTable("orders"));

Console.WriteLine("QueryOneTable with a query and @min = 10:");
// Each parameter is a tuple of name, type (a BigQueryDbType cast to int?) and value. Here @min is
// the Float64 10.0, so only customers whose balance is above 10 come back, highest first.
Print(provider.QueryOneTable("rich", "select name, balance from customers where balance > @min order by balance desc",
    new[] { Tuple.Create("min", (int?)BigQueryDbType.Float64, (object)10.0) }));

Console.WriteLine($"GetCorrespondingNetType(Date): {provider.GetCorrespondingNetType(BigQueryDbType.Date)}");

// Prints the table name with each column's name and .NET type, then one line per row with the
// values joined by " | ". DateTime values are shown in the sortable "s" form and all other values
// in the invariant culture, so 10.5 never prints as 10,5.
static void Print(DataTable table)
{
    Console.WriteLine($"  {table.TableName} ({string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => $"{c.ColumnName}: {c.DataType.Name}"))})");
    foreach (DataRow row in table.Rows)
        Console.WriteLine("    " + string.Join(" | ", row.ItemArray.Select(v => v is DateTime d ? d.ToString("s") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))));
}
