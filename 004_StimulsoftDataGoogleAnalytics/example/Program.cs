// The reporting engine's part for a Google Analytics data source: connection string, providers, calls.
// Usage: ANALYTICS_SERVER_URL=<address of the Analytics stand-in> dotnet run
using System.Data;
using System.Security.Cryptography;
using System.Text;
using Google.Apis.Analytics.v3;
using Newtonsoft.Json;
using Stimulsoft.Data.GoogleAnalytics;

var serverUrl = Environment.GetEnvironmentVariable(AnalyticsService.ServerUrlSetting) ?? "http://127.0.0.1:5072/";
Environment.SetEnvironmentVariable(AnalyticsService.ServerUrlSetting, serverUrl);

// A service-account key as the Google console hands it out, with a key made here and the
// stand-in's token endpoint.
var credentialJson = JsonConvert.SerializeObject(new Dictionary<string, string>
{
    ["type"] = "service_account",
    ["project_id"] = "demo",
    ["private_key_id"] = "example",
    ["private_key"] = RSA.Create(2048).ExportPkcs8PrivateKeyPem(),
    ["client_email"] = "reports@demo.iam.gserviceaccount.com",
    ["client_id"] = "1",
    ["token_uri"] = serverUrl.TrimEnd('/') + "/token",
});
// The same Base64 secret is used in both connection strings below.
var secret = Convert.ToBase64String(Encoding.UTF8.GetBytes(credentialJson));

// A connection string that holds only the secret is enough to list accounts, properties, views and
// the metadata of metrics and dimensions.
var provider = new StiGoogleAnalyticsProvider($"Base64EncodedAuthSecret={secret}");
Console.WriteLine("GetAccounts: " + string.Join(", ", provider.GetAccounts()));
Console.WriteLine("GetProperties(1001): " + string.Join(", ", provider.GetProperties("1001")));
Console.WriteLine("GetViews(1001, UA-1001-1): " + string.Join(", ", provider.GetViews("1001", "UA-1001-1")));
// Each metric maps to a dictionary of attributes; only uiName and dataType are printed.
Console.WriteLine("GetAllMetrics: " + string.Join(", ", provider.GetAllMetrics().Select(m => $"{m.Key} ({m.Value["uiName"]}, {m.Value["dataType"]})")));
Console.WriteLine("GetAllDimensions: " + string.Join(", ", provider.GetAllDimensions().Select(d => $"{d.Key} ({d.Value["uiName"]})")));

// The report connection string adds the account, property and view ids, comma-separated lists of
// metrics and dimensions, and a two-day date range.
var connectionString = $"Base64EncodedAuthSecret={secret};AccountId=1001;PropertyId=UA-1001-1;ViewId=5001;" +
    "Metrics=ga:sessions,ga:users,ga:sessionDuration;Dimensions=ga:date,ga:country;StartDate=2024-03-01;EndDate=2024-03-02";
// Slicing from ";AccountId" leaves out the leading Base64EncodedAuthSecret part.
Console.WriteLine($"Report connection string (secret cut): ...{connectionString[connectionString.IndexOf(";AccountId")..]}");
var reporting = new StiGoogleAnalyticsReportingProvider(connectionString);

Console.WriteLine("GetTable:");
Print(reporting.GetTable(null));

Console.WriteLine("GetEmptyDatasetOfSameSchema:");
var dataSet = reporting.GetEmptyDatasetOfSameSchema();
Console.WriteLine($"  data set {dataSet.DataSetName}");
foreach (DataTable table in dataSet.Tables)
    Print(table);

// Dates are printed as yyyy-MM-dd because the ga:date values are whole days.
static void Print(DataTable table)
{
    Console.WriteLine($"  {table.TableName} ({string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => $"{c.ColumnName}: {c.DataType.Name}"))})");
    foreach (DataRow row in table.Rows)
        Console.WriteLine("    " + string.Join(" | ", row.ItemArray.Select(v => v is DateTime d ? d.ToString("yyyy-MM-dd") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))));
}
