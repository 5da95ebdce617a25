// Runs the Firebase stand-in: dotnet run -- --port 5071 --data data.json [--secret S]
var config = new ConfigurationBuilder().AddCommandLine(args).Build();
var app = FirebaseServer.FirebaseStandIn.Start(config["data"], config["secret"], int.Parse(config["port"] ?? "5071"));
app.WaitForShutdown();
