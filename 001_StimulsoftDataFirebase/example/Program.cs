// The reporting engine's part for a Firebase data source: connection string, provider, calls.
// Usage: dotnet run -- <base path of the Firebase stand-in> <auth secret>
using Stimulsoft.Data.Firebase;

var basePath = args.Length > 0 ? args[0] : "http://127.0.0.1:5071/";
var secret = args.Length > 1 ? args[1] : "example-secret";
var connectionString = $"BasePath={basePath};AuthSecret={secret}";
Console.WriteLine($"Connection string: {connectionString}");

var provider = new StiFirebaseProvider(connectionString);
Console.WriteLine($"TestConnection: {provider.TestConnection()}");
Console.WriteLine($"GetConnectionStringKey(\"BasePath\"): {StiFirebaseProvider.GetConnectionStringKey("BasePath", connectionString)}");
Console.WriteLine("GetJsonData:");
Console.WriteLine(provider.GetJsonData(null, null, null));
