// Stand-in for the DaData suggestion and clean services: serves them on the address in DADATA_BASE_URL
// (http://127.0.0.1:5075/ by default) from the data file suggestions.json beside the program.
using DaDataSuggestService;

var url = Environment.GetEnvironmentVariable("DADATA_BASE_URL") ?? "http://127.0.0.1:5075/";
var app = SuggestServer.Create(url, Path.Combine(AppContext.BaseDirectory, "suggestions.json"));
app.Run();
