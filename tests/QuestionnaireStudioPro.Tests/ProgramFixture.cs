using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Npgsql;
using Xunit;
using Zenmeza.QuestionnaireStudioPro;

namespace QuestionnaireStudioPro.Tests
{
    /// <summary>
    /// Starts the real program through its own Program.CreateHostBuilder and Startup against a new
    /// PostgreSQL database made from Database/Schema.sql, Database/Setup.sql and
    /// App_Data/create_views.sql, as the start script makes it. The server is PostgreSQL on 127.0.0.1:5432 (QSP_TEST_SERVER overrides).
    /// </summary>
    public class ProgramFixture : WebApplicationFactory<Startup>
    {
        public static readonly string ProjectDirectory = FindProjectDirectory();

        public string ConnectionString { get; }

        private readonly string _serverConnectionString;
        private readonly string _databaseName = "qsp_test_" + Guid.NewGuid().ToString("N");

        public ProgramFixture()
        {
            _serverConnectionString = Environment.GetEnvironmentVariable("QSP_TEST_SERVER")
                ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres";
            ConnectionString = _serverConnectionString + ";Database=" + _databaseName;

            using (var server = new NpgsqlConnection(_serverConnectionString + ";Database=postgres"))
            {
                server.Open();
                using var create = new NpgsqlCommand($"CREATE DATABASE \"{_databaseName}\"", server);
                create.ExecuteNonQuery();
            }

            using (var database = new NpgsqlConnection(ConnectionString))
            {
                database.Open();
                foreach (var file in new[] { "Database/Schema.sql", "Database/Setup.sql", "App_Data/create_views.sql" })
                {
                    using var apply = new NpgsqlCommand(File.ReadAllText(Path.Combine(ProjectDirectory, file)), database);
                    apply.ExecuteNonQuery();
                }
            }

            // Both the host's settings and the application's own ConfigurationContext read
            // environment variables over appsettings.json; the content root is the project folder.
            Environment.SetEnvironmentVariable("DatabaseConnectionStringPostgreSql", ConnectionString);
            Environment.SetEnvironmentVariable("YII2_CONFIG__DB_CONNECT_STRING", ConnectionString);
            Environment.SetEnvironmentVariable("MedicalDataPosgreSql", ConnectionString);
            Directory.SetCurrentDirectory(ProjectDirectory);
        }

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseContentRoot(ProjectDirectory);
        }

        /// <summary>
        /// Runs one SQL statement with parameters against the test database and returns the first
        /// value, for setting up and checking rows.
        /// </summary>
        public object Sql(string sql, params (string Name, object Value)[] parameters)
        {
            using var connection = new NpgsqlConnection(ConnectionString);
            connection.Open();
            using var command = new NpgsqlCommand(sql, connection);
            foreach (var (name, value) in parameters)
            {
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
            }
            return command.ExecuteScalar();
        }

        /// <summary>
        /// Gives the client the sign-in cookie of the user with the given id in the given role, as
        /// the program of the given services writes it.
        /// </summary>
        public static void SignIn(HttpClient client, IServiceProvider services, string userId, string role)
        {
            var cookie = services.GetRequiredService<IOptionsMonitor<CookieAuthenticationOptions>>().Get(IdentityConstants.ApplicationScheme);
            var user = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.NameIdentifier, userId), new Claim(ClaimTypes.Role, role) }, IdentityConstants.ApplicationScheme));
            client.DefaultRequestHeaders.Add("Cookie", cookie.Cookie.Name + "=" + cookie.TicketDataFormat.Protect(new AuthenticationTicket(user, new AuthenticationProperties { IssuedUtc = DateTimeOffset.UtcNow }, IdentityConstants.ApplicationScheme)));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            NpgsqlConnection.ClearAllPools();
            using var server = new NpgsqlConnection(_serverConnectionString + ";Database=postgres");
            server.Open();
            using var drop = new NpgsqlCommand($"DROP DATABASE IF EXISTS \"{_databaseName}\" WITH (FORCE)", server);
            drop.ExecuteNonQuery();
        }

        private static string FindProjectDirectory()
        {
            var directory = new DirectoryInfo(AppContext.BaseDirectory);
            while (directory != null && !Directory.Exists(Path.Combine(directory.FullName, "002_QuestionnaireStudioPro")))
            {
                directory = directory.Parent;
            }
            return Path.Combine(directory!.FullName, "002_QuestionnaireStudioPro");
        }
    }

    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }
}
