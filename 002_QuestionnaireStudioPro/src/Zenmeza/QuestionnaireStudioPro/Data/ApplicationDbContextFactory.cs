/*
 * Builds the Entity Framework context on PostgreSQL through Npgsql, with the connection string
 * read from the application configuration. The configuration is captured once, in the constructor,
 * and each CreateDbContext call then makes a fresh options builder and a new context. Both data
 * managers construct this factory themselves and call it once per operation.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using QuestionnaireStudioPro.Services.AppSettings;
using Microsoft.Extensions.Caching.Memory;

namespace Zenmeza.QuestionnaireStudioPro.Data
{
    public class ApplicationDbContextFactory : IDesignTimeDbContextFactory<ApplicationDbContext>
    {
        private readonly IMemoryCache _cache;
        private readonly string _redisConnectionString;
        private IApplicationLifetime _applicationLifetime;

        private readonly IConfiguration configuration;

        public ApplicationDbContextFactory()
        {
            // Taken from the shared ConfigurationContext instance, so a factory sees whatever that
            // instance holds when the factory is constructed.
            configuration = ConfigurationContext.Instance.Configuration;
        }

        /// <summary>
        /// The arguments are not read, which is why the data managers can pass null; each call
        /// returns a new, independent context that the caller must dispose.
        /// </summary>
        public ApplicationDbContext CreateDbContext(params string[] args)
        {
            // The key is the je.YII2_CONFIG prefix followed by the literal text
            // "DB_CONNECT_STRING", which nameof produces from the enum member; if no such key
            // exists, the indexer yields null.
            string connection = configuration[je.YII2_CONFIG + nameof(Models.enums.ConfigTypes.DB_CONNECT_STRING)];

            var optionsBuilder = new DbContextOptionsBuilder<ApplicationDbContext>();
            optionsBuilder.UseNpgsql(connection);

            return new ApplicationDbContext(optionsBuilder.Options);
        }

    }
}
