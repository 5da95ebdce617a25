// Runs the Google Analytics stand-in: dotnet run -- --port 5072 --data analytics.json
var config = new ConfigurationBuilder().AddCommandLine(args).Build();
var app = AnalyticsServer.AnalyticsStandIn.Start(config["data"], int.Parse(config["port"] ?? "5072"));
app.WaitForShutdown();
