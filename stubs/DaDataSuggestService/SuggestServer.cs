// Stand-in for the DaData suggestion and clean services: answers their HTTP calls by searching a data file.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace DaDataSuggestService
{
    public static class SuggestServer
    {
        private const string Api = "/suggestions/api/4_1/rs/";

        /// <summary>
        /// Builds the service on the given address; the data file holds, per kind of record, the
        /// suggestions it knows ({ value, unrestricted_value, data }) and, under "iplocate", the
        /// location of each known IP address.
        /// </summary>
        public static WebApplication Create(string url, string dataFile)
        {
            var data = JsonNode.Parse(File.ReadAllText(dataFile)).AsObject();
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            var app = builder.Build();

            app.Use(async (context, next) =>
            {
                var authorization = context.Request.Headers.Authorization.ToString();
                // Any non-empty text after "Token " is accepted here, whereas the real service
                // checks the key and rejects one it does not know.
                if (!authorization.StartsWith("Token ") || authorization.Length == "Token ".Length)
                {
                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                await next();
            });

            app.MapPost(Api + "suggest/{kind}", async (string kind, HttpRequest request) =>
            {
                var body = await Body(request);
                var query = (string)body["query"] ?? "";
                // A record matches when the query occurs anywhere in its value, its full value or
                // one of its data strings, ignoring case. The real service ranks fuzzy matches
                // instead.
                var found = Records(data, kind).Where(s => Text(s).Any(t => t.Contains(query, StringComparison.OrdinalIgnoreCase)));
                return Answer(found, Count(body));
            });

            app.MapPost(Api + "{method}/{kind}", async (string method, string kind, HttpRequest request) =>
            {
                if (method != "findById" && method != "findByEmail" && method != "findAffiliated")
                    return Results.NotFound();
                var body = await Body(request);
                var query = (string)body["query"] ?? "";
                // This matches by exact, case-insensitive equality with any of a record's texts,
                // whereas the real service looks records up by their identifier fields.
                var found = Records(data, kind).Where(s => Text(s).Any(t => string.Equals(t, query, StringComparison.OrdinalIgnoreCase)));
                return Answer(found, Count(body));
            });

            app.MapPost(Api + "geolocate/{kind}", async (string kind, HttpRequest request) =>
            {
                var body = await Body(request);
                double lat = (double)body["lat"], lon = (double)body["lon"];
                var radius = body["radius_meters"] == null ? 100 : (double)body["radius_meters"];
                var found = Records(data, kind)
                    .Select(s => (s, distance: Distance(s, lat, lon)))
                    .Where(x => x.distance <= radius)
                    .OrderBy(x => x.distance)
                    .Select(x => x.s);
                return Answer(found, Count(body));
            });

            app.MapGet(Api + "iplocate/address", (string ip) =>
            {
                var location = data["iplocate"]?[ip ?? ""]?.DeepClone();
                return Results.Json(new JsonObject { ["location"] = location });
            });

            // No X-Secret header is checked here, though the real clean service requires one
            // alongside the token.
            app.MapPost("/api/v1/clean/{kind}", async (string kind, HttpRequest request) =>
            {
                var sources = (await JsonNode.ParseAsync(request.Body)).AsArray().Select(n => (string)n ?? "");
                var cleaned = new JsonArray(sources.Select(source => Clean(data, kind, source)).ToArray());
                return Results.Json(cleaned);
            });

            return app;
        }

        private static async Task<JsonObject> Body(HttpRequest request) => (await JsonNode.ParseAsync(request.Body)).AsObject();

        private static int Count(JsonObject body) => body["count"] == null ? 10 : (int)body["count"];

        private static IEnumerable<JsonNode> Records(JsonObject data, string kind) => data[kind]?.AsArray() ?? new JsonArray();

        /// <summary>
        /// The texts a record can be found by: its value, its full value and its data fields.
        /// </summary>
        private static IEnumerable<string> Text(JsonNode suggestion)
        {
            yield return (string)suggestion["value"] ?? "";
            yield return (string)suggestion["unrestricted_value"] ?? "";
            if (suggestion["data"] is JsonObject fields)
                foreach (var field in fields)
                    if (field.Value is JsonValue value && value.TryGetValue(out string text))
                        yield return text;
        }

        private static IResult Answer(IEnumerable<JsonNode> found, int count) =>
            Results.Json(new JsonObject { ["suggestions"] = new JsonArray(found.Take(count).Select(s => s.DeepClone()).ToArray()) });

        private static double Distance(JsonNode suggestion, double lat, double lon)
        {
            if (!double.TryParse((string)suggestion["data"]?["geo_lat"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var lat2) ||
                !double.TryParse((string)suggestion["data"]?["geo_lon"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var lon2))
                return double.MaxValue;
            const double earth = 6371000;
            double toRad(double d) => d * Math.PI / 180;
            var a = Math.Pow(Math.Sin(toRad(lat2 - lat) / 2), 2) + Math.Cos(toRad(lat)) * Math.Cos(toRad(lat2)) * Math.Pow(Math.Sin(toRad(lon2 - lon) / 2), 2);
            return 2 * earth * Math.Asin(Math.Sqrt(a));
        }

        /// <summary>
        /// Standardises one value: addresses and vehicles are looked up in the data file, names,
        /// phones, passports and e-mails are parsed.
        /// </summary>
        private static JsonObject Clean(JsonObject data, string kind, string source)
        {
            // Each result carries only the few fields set below, whereas the real clean service
            // also returns quality codes and further fields for each kind.
            var result = new JsonObject { ["source"] = source };
            switch (kind)
            {
                case "address":
                case "vehicle":
                    var record = Records(data, kind).FirstOrDefault(s => Text(s).Any(t => t.Contains(source.Trim(), StringComparison.OrdinalIgnoreCase)));
                    if (record?["data"] is JsonObject fields)
                        foreach (var field in fields)
                            result[field.Key] = field.Value?.DeepClone();
                    result["result"] = (string)record?["unrestricted_value"];
                    break;
                case "name":
                    var parts = source.Split(' ', StringSplitOptions.RemoveEmptyEntries)
                        .Select(p => char.ToUpper(p[0]) + p.Substring(1).ToLower()).ToArray();
                    result["surname"] = parts.ElementAtOrDefault(0);
                    result["name"] = parts.ElementAtOrDefault(1);
                    result["patronymic"] = parts.ElementAtOrDefault(2);
                    result["result"] = parts.Length == 0 ? null : string.Join(" ", parts);
                    break;
                case "phone":
                    var digits = Regex.Replace(source, "[^0-9]", "");
                    if (digits.Length == 10) digits = "7" + digits;
                    if (digits.Length == 11 && (digits[0] == '7' || digits[0] == '8'))
                        result["phone"] = $"+7 {digits.Substring(1, 3)} {digits.Substring(4, 3)}-{digits.Substring(7, 2)}-{digits.Substring(9, 2)}";
                    break;
                case "passport":
                    var number = Regex.Replace(source, "[^0-9]", "");
                    if (number.Length == 10)
                    {
                        result["series"] = number.Substring(0, 2) + " " + number.Substring(2, 2);
                        result["number"] = number.Substring(4);
                    }
                    break;
                case "email":
                    var email = source.Trim().ToLowerInvariant();
                    if (Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                        result["email"] = email;
                    break;
            }
            return result;
        }
    }
}
