// Stand-in for the AI chat service the AI assistant forwards to: it answers a chat request from the messages it was sent.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace AiChatService
{
    public static class Program
    {
        public const string DefaultUrl = "http://127.0.0.1:5081";

        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        /// <summary>
        /// POST /v1/chat with a bearer key and a body {"messages":[{"role":"user","content":"..."}]}
        /// answers {"role":"assistant","content":"..."} built from the last user message.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            {
                builder.WebHost.UseUrls(DefaultUrl);
            }

            var app = builder.Build();

            app.MapPost("/v1/chat", async (HttpRequest request) =>
            {
                var authorization = request.Headers.Authorization.ToString();
                if (!authorization.StartsWith("Bearer ") || authorization.Length == "Bearer ".Length)
                {
                    return Results.Json(new { error = "A bearer key is required." }, statusCode: 401);
                }

                JsonNode body;
                try
                {
                    body = await JsonNode.ParseAsync(request.Body);
                }
                catch (JsonException e)
                {
                    return Results.Json(new { error = "The body is not JSON: " + e.Message }, statusCode: 400);
                }

                var question = (body?["messages"] as JsonArray)?
                    .LastOrDefault(m => (string)m?["role"] == "user")?["content"]?.GetValue<string>();
                if (string.IsNullOrWhiteSpace(question))
                {
                    return Results.Json(new { error = "No user message was sent." }, statusCode: 400);
                }

                return Results.Json(new { role = "assistant", content = "You asked: " + question.Trim() });
            });

            return app;
        }
    }
}
