// Stand-in for the Google Analytics services (OAuth token, management and metadata API v3, Reporting API v4), answering from a JSON data file.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace AnalyticsServer
{
    /// <summary>
    /// The data file holds "columns" (the metadata items) and "accounts", each with its
    /// "webProperties", each with its "profiles" (views), each with the "rows" of its data: one
    /// object a row, keyed by dimension and metric ids, and always holding ga:date (yyyyMMdd).
    /// </summary>
    public static class AnalyticsStandIn
    {
        /// <summary>Starts the server on 127.0.0.1 at the given port (0 picks a free one; the address is then in <c>Urls</c>).</summary>
        public static WebApplication Start(string dataFile, int port)
        {
            dataFile = Path.GetFullPath(dataFile);
            var tokens = new ConcurrentDictionary<string, bool>();
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            // The Google client sends request bodies gzipped.
            builder.Services.AddRequestDecompression();
            var app = builder.Build();
            app.UseRequestDecompression();
            JsonNode Data() => JsonNode.Parse(File.ReadAllText(dataFile));

            // The token endpoint a service-account credential's token_uri names: any signed assertion gets a token.
            app.MapPost("/token", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                // Only the presence of an assertion is checked here. Google's token endpoint also
                // verifies the signature, issuer and audience.
                if (string.IsNullOrEmpty(form["assertion"]))
                    return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                var token = Guid.NewGuid().ToString("N");
                // Tokens are kept for as long as the process runs and are never expired, even
                // though expires_in says 3600 seconds. Google rejects expired tokens.
                tokens[token] = true;
                return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600 });
            });

            // Every API call needs a token issued above.
            app.Use(async (context, next) =>
            {
                var authorization = context.Request.Headers.Authorization.ToString();
                if (context.Request.Path != "/token" && !(authorization.StartsWith("Bearer ") && tokens.ContainsKey(authorization["Bearer ".Length..])))
                {
                    await Error(401, "Request had invalid authentication credentials.").ExecuteAsync(context);
                    return;
                }
                await next();
            });

            app.MapGet("/analytics/v3/metadata/{reportType}/columns", (string reportType) =>
                reportType == "ga" ? Items(Data()["columns"].AsArray(), "id", "attributes") : Error(404, $"Unknown report type {reportType}"));

            app.MapGet("/analytics/v3/management/accounts", () => Items(Data()["accounts"].AsArray(), "id", "name"));

            app.MapGet("/analytics/v3/management/accounts/{accountId}/webproperties", (string accountId) =>
                Items(Data()["accounts"].AsArray().Where(a => (string)a["id"] == accountId).SelectMany(a => a["webProperties"].AsArray()), "id", "name"));

            app.MapGet("/analytics/v3/management/accounts/{accountId}/webproperties/{webPropertyId}/profiles", (string accountId, string webPropertyId) =>
                Items(Data()["accounts"].AsArray().Where(a => (string)a["id"] == accountId)
                    .SelectMany(a => a["webProperties"].AsArray()).Where(w => (string)w["id"] == webPropertyId)
                    .SelectMany(w => w["profiles"].AsArray()), "id", "name"));

            app.MapPost("/v4/reports:batchGet", async (HttpRequest request) =>
            {
                var body = await JsonNode.ParseAsync(request.Body);
                var data = Data();
                var reports = new JsonArray();
                foreach (var reportRequest in body["reportRequests"].AsArray())
                {
                    var report = Report(data, reportRequest, out var error);
                    if (report == null)
                        return Error(400, error);
                    reports.Add(report);
                }
                return Json(new JsonObject { ["reports"] = reports });
            });

            app.Start();
            return app;
        }

        /// <summary>The rows of the view within the date range, grouped by the asked dimensions, with the asked metrics summed.</summary>
        private static JsonObject Report(JsonNode data, JsonNode request, out string error)
        {
            error = null;
            var dimensions = (request["dimensions"]?.AsArray() ?? new JsonArray()).Select(d => (string)d["name"]).ToList();
            var metrics = (request["metrics"]?.AsArray() ?? new JsonArray()).Select(m => (string)m["expression"]).ToList();
            var columns = data["columns"].AsArray().ToDictionary(c => (string)c["id"], c => c["attributes"]);
            var unknown = dimensions.Concat(metrics).Where(k => !columns.ContainsKey(k)).ToList();
            if (unknown.Count > 0)
            {
                error = $"Unknown dimension(s) or metric(s): {string.Join(", ", unknown)}";
                return null;
            }

            var viewId = (string)request["viewId"];
            var view = data["accounts"].AsArray().SelectMany(a => a["webProperties"].AsArray())
                .SelectMany(w => w["profiles"].AsArray()).FirstOrDefault(p => (string)p["id"] == viewId);
            var range = request["dateRanges"]?[0];
            var start = ResolveDate((string)range?["startDate"] ?? "7daysAgo");
            var end = ResolveDate((string)range?["endDate"] ?? "yesterday");
            if (view == null || start == null || end == null)
            {
                error = view == null ? $"No view {viewId}" : "Invalid date range";
                return null;
            }

            var rows = new JsonArray();
            var groups = (view["rows"]?.AsArray() ?? new JsonArray())
                .Where(r => string.CompareOrdinal((string)r["ga:date"], start) >= 0 && string.CompareOrdinal((string)r["ga:date"], end) <= 0)
                .GroupBy(r => string.Join("\u0001", dimensions.Select(d => r[d]?.ToString() ?? "(not set)")))
                .OrderBy(g => g.Key, StringComparer.Ordinal)
                .Take((int?)request["pageSize"] ?? 1000);
            foreach (var group in groups)
            {
                // Every metric is summed over the grouped rows, so ratio or average metrics such
                // as ga:bounceRate come out as sums. Google computes these metrics instead of
                // adding them up.
                var values = metrics.Select(m => (JsonNode)group.Sum(r => decimal.Parse(r[m]?.ToString() ?? "0", CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture));
                rows.Add(new JsonObject
                {
                    ["dimensions"] = new JsonArray(group.Key.Split('\u0001').Take(dimensions.Count).Select(v => (JsonNode)v).ToArray()),
                    ["metrics"] = new JsonArray(new JsonObject { ["values"] = new JsonArray(values.ToArray()) })
                });
            }

            return new JsonObject
            {
                ["columnHeader"] = new JsonObject
                {
                    ["dimensions"] = new JsonArray(dimensions.Select(d => (JsonNode)d).ToArray()),
                    ["metricHeader"] = new JsonObject
                    {
                        ["metricHeaderEntries"] = new JsonArray(metrics.Select(m => (JsonNode)new JsonObject { ["name"] = m, ["type"] = (string)columns[m]["dataType"] }).ToArray())
                    }
                },
                ["data"] = new JsonObject { ["rows"] = rows, ["rowCount"] = rows.Count }
            };
        }

        /// <summary>yyyy-MM-dd, today, yesterday or NdaysAgo, as yyyyMMdd; null when none of these.</summary>
        private static string ResolveDate(string text)
        {
            var match = Regex.Match(text, @"^(\d+)daysAgo$");
            if (text == "today" || text == "yesterday" || match.Success)
                return DateTime.Today.AddDays(text == "today" ? 0 : text == "yesterday" ? -1 : -int.Parse(match.Groups[1].Value)).ToString("yyyyMMdd");
            return DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date.ToString("yyyyMMdd") : null;
        }

        /// <summary>A list answer: the given fields of each item.</summary>
        private static IResult Items(IEnumerable<JsonNode> items, params string[] fields) =>
            Json(new JsonObject { ["items"] = new JsonArray(items.Select(i => (JsonNode)new JsonObject(fields.Select(f => KeyValuePair.Create(f, i[f]?.DeepClone())))).ToArray()) });

        private static IResult Json(JsonNode node) => Results.Content(node.ToJsonString(), "application/json");

        private static IResult Error(int code, string message) =>
            Results.Json(new { error = new { code, message } }, statusCode: code);
    }
}
