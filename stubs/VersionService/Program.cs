// Stand-in for the version service the update check calls: it answers every GET with the released version it holds.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace VersionService
{
    public static class Program
    {
        public const string DefaultUrl = "http://127.0.0.1:5082";

        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        /// <summary>
        /// The released version comes from the Version setting (for example --Version 2.1.0.0);
        /// without one the service answers 404.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            {
                builder.WebHost.UseUrls(DefaultUrl);
            }

            var app = builder.Build();
            var version = app.Configuration["Version"];

            app.MapGet("/{**path}", () => string.IsNullOrEmpty(version)
                ? Results.NotFound()
                : Results.Text(version, "text/plain"));

            return app;
        }
    }
}
