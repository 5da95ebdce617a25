// Stand-in for the Firebase Realtime Database REST service: serves the nodes of a JSON file by path.
using System.Text.Json.Nodes;

namespace FirebaseServer
{
    public static class FirebaseStandIn
    {
        /// <summary>
        /// Starts the server on 127.0.0.1 at the given port (0 picks a free one; the address is then in
        /// <c>Urls</c>). <c>GET /a/b.json?auth=secret</c> answers the node at a/b of the file, read anew
        /// on each request, or <c>null</c> when there is none.
        /// </summary>
        public static WebApplication Start(string dataFile, string authSecret, int port)
        {
            dataFile = Path.GetFullPath(dataFile);
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            var app = builder.Build();

            app.MapGet("/{**path}", (string path, string auth) =>
            {
                path ??= "";
                if (!path.EndsWith(".json"))
                    return Results.NotFound();
                if (!string.IsNullOrEmpty(authSecret) && auth != authSecret)
                    return Results.Json(new { error = "Permission denied" }, statusCode: StatusCodes.Status401Unauthorized);

                JsonNode node = JsonNode.Parse(File.ReadAllText(dataFile));
                foreach (var key in path[..^".json".Length].Split('/', StringSplitOptions.RemoveEmptyEntries))
                {
                    node = node switch
                    {
                        JsonObject obj => obj[Uri.UnescapeDataString(key)],
                        JsonArray array when int.TryParse(key, out var i) && i >= 0 && i < array.Count => array[i],
                        _ => null
                    };
                }
                return Results.Content(node?.ToJsonString() ?? "null", "application/json");
            });

            app.Start();
            return app;
        }
    }
}
