/*
 * Checks the start-up state of the application: applied migrations, the SQL that particular
 * migrations produce, authorization policies, which web-root folders are served, the committed
 * schema file, database connection reuse, and how failed answer saves are passed on. Every test
 * receives the ProgramFixture of the "program" collection, so they all share one host, its
 * services and its connection string. Tests that need the database context open their own scope.
 * Tests that write shared state either work inside a transaction that is never committed or delete
 * their files in finally.
 */
using System.Net;
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Xunit;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Tests
{
    /// <summary>
    /// Joining the "program" collection makes xUnit hand in the single ProgramFixture shared by the
    /// classes of that collection. It also stops those classes from running in parallel with each
    /// other.
    /// </summary>
    [Collection("program")]
    public class StartTests
    {
        private readonly ProgramFixture _program;

        public StartTests(ProgramFixture program)
        {
            _program = program;
        }

        [Fact]
        public void EveryMigrationInTheBuildIsRecordedAsApplied()
        {
            using var scope = _program.Services.CreateScope();
            var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();

            // NotEmpty guards against a false pass when no migrations are found at all, because an
            // empty list would also have no pending entries.
            Assert.NotEmpty(context.Database.GetMigrations());
            Assert.Empty(context.Database.GetPendingMigrations());
        }

        [Fact]
        public void UpdatedUserTaskAddsOrgIdOnceBeforeItsForeignKey()
        {
            using var scope = _program.Services.CreateScope();
            var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
            // The migration's Up operations are turned into PostgreSQL commands by the context's
            // own SQL generator, without running them against the application's tables.
            var commands = context.GetService<IMigrationsSqlGenerator>().Generate(new QuestionnaireStudioPro.Migrations.UpdatedUserTask().UpOperations);

            using var connection = new NpgsqlConnection(_program.ConnectionString);
            connection.Open();
            // Everything runs inside a transaction that is never committed. Disposing it rolls
            // back the tables created here.
            using var transaction = connection.BeginTransaction();
            // Only the two tables the migration works on are created, and Users gets one existing
            // row, so the new column and its foreign key are added to a table that already holds
            // data.
            var setup = "CREATE TABLE \"Orgs\" (\"Id\" varchar(10) PRIMARY KEY); CREATE TABLE \"Users\" (\"Id\" serial PRIMARY KEY); INSERT INTO \"Users\" DEFAULT VALUES;";
            // Prepend puts the setup first, and the generated commands then run in order. A column
            // added twice, or a foreign key made before its column, makes ExecuteNonQuery throw
            // and fails the test.
            foreach (var sql in commands.Select(command => command.CommandText).Prepend(setup))
            {
                using var run = new NpgsqlCommand(sql, connection, transaction);
                run.ExecuteNonQuery();
            }

            using var check = new NpgsqlCommand("SELECT count(*) FROM information_schema.columns WHERE table_name = 'Users' AND column_name = 'OrgId' AND is_nullable = 'YES'", connection, transaction);
            // After every command has run, Users must have exactly one OrgId column, and it must
            // allow nulls.
            Assert.Equal(1L, check.ExecuteScalar());
        }

        [Fact]
        public void DropFlatTableQueuesItsDeleteAsAMigrationStep()
        {
            // Reading the operations is what scripting the migration does; nothing may run yet.
            var operations = new QuestionnaireStudioPro.Migrations.dropFlatTable().UpOperations;

            // Single fails if the migration has any number of steps other than one, and IsType
            // fails unless that step is raw SQL.
            var delete = Assert.IsType<SqlOperation>(Assert.Single(operations));
            Assert.StartsWith("delete from public.answer_list", delete.Sql);
        }

        [Fact]
        public void AlterCategoryRollbackDropsOnlyTheColumnItAdded()
        {
            var operations = new QuestionnaireStudioPro.Migrations.AlterCategory().DownOperations;

            var drop = Assert.IsType<DropColumnOperation>(Assert.Single(operations));
            // Comparing a tuple checks the column name and its table together in one assertion.
            Assert.Equal(("communityCategory", "data_survey_categories"), (drop.Name, drop.Table));
        }

        [Fact]
        public async Task TheDirectorPolicyAdmitsADirectorAndTheEconomistPolicyAnEconomist()
        {
            var authorization = _program.Services.GetRequiredService<IAuthorizationService>();
            // Each principal carries one role claim and an authentication type. A ClaimsIdentity
            // without an authentication type counts as unauthenticated and would fail every
            // policy.
            ClaimsPrincipal InRole(string role) => new(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Role, role) }, "test"));

            Assert.True((await authorization.AuthorizeAsync(InRole("Director"), "Dir")).Succeeded);
            // An Economist is refused by Dir, which shows the policy does not admit any signed-in
            // role.
            Assert.False((await authorization.AuthorizeAsync(InRole("Economist"), "Dir")).Succeeded);
            Assert.True((await authorization.AuthorizeAsync(InRole("Economist"), "Economists")).Succeeded);
        }

        [Fact]
        public async Task LogsAndBackupsUnderTheWebRootAreNotServedButItsPageFilesAre()
        {
            var webRoot = _program.Services.GetRequiredService<IWebHostEnvironment>().WebRootPath;
            // AllowAutoRedirect is off, so a refusal shows up as its own status rather than as the
            // page it redirects to.
            var client = _program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            var log = Path.Combine(webRoot, "AppLogs", "start-test.log");
            var backup = Path.Combine(webRoot, "AppBackups", "Manual", "start-test.bak");
            // The files are written into the real web root of the running host. WriteAllText does
            // not create folders, so AppLogs and AppBackups/Manual must already exist there.
            File.WriteAllText(log, "log");
            File.WriteAllText(backup, "backup");
            try
            {
                Assert.Equal(HttpStatusCode.Forbidden, (await client.GetAsync("/AppLogs/start-test.log")).StatusCode);
                Assert.Equal(HttpStatusCode.Forbidden, (await client.GetAsync("/AppBackups/Manual/start-test.bak")).StatusCode);
                // A template file under Content is still served, so the refusal is limited to the
                // two folders and does not cover static files in general.
                Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Content/Scripts/Reports/Report_Template.mrt")).StatusCode);
            }
            finally
            {
                File.Delete(log);
                File.Delete(backup);
            }
        }

        [Fact]
        public void SchemaFileIsTheModelsCreateScript()
        {
            using var scope = _program.Services.CreateScope();
            var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
            var schema = File.ReadAllText(Path.Combine(ProgramFixture.ProjectDirectory, "Database", "Schema.sql"));

            // Line endings are normalised on both sides, so a checkout with CRLF endings still
            // compares equal to the generated script.
            Assert.Equal(context.Database.GenerateCreateScript().Replace("\r\n", "\n"), schema.Replace("\r\n", "\n"));
        }

        [Fact]
        public async Task TheHostInfoPageGivesBackItsDatabaseConnectionAfterEachRequest()
        {
            var client = _program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            // A fresh random user id is signed in as Administrator. The first request must not be
            // a redirect, which proves the page is reachable before connections are counted.
            ProgramFixture.SignIn(client, _program.Services, Guid.NewGuid().ToString(), "Administrator");
            Assert.NotEqual(HttpStatusCode.Redirect, (await client.GetAsync("/admin/info-about-host")).StatusCode);
            // The start time comes from the database server's own clock, so it is compared with
            // backend_start on the same clock.
            var since = _program.Sql("SELECT now()");

            for (var i = 0; i < 5; i++)
            {
                await client.GetAsync("/admin/info-about-host");
            }

            // A connection given back to the pool serves the next request; one kept open makes the
            // next request open a new one.
            var opened = (long)_program.Sql("SELECT count(*) FROM pg_stat_activity WHERE datname = current_database() AND backend_start > @since", ("@since", since));
            // Other sessions on the same database are counted as well, so the bound is "fewer than
            // five" rather than an exact number.
            Assert.True(opened < 5, $"{opened} new connections for 5 requests");
        }

        [Fact]
        public async Task SavingAnswersPassesOnAnUpdateErrorThatNamesNoAnswerKey()
        {
            using var scope = _program.Services.CreateScope();
            var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
            // RespondentId -1 gives a save whose failure does not name an answer key.
            // HandleSaveChangesAsync must let that DbUpdateException reach the caller.
            context.RespondentAnswers.Add(new Zenmeza.QuestionnaireStudioPro.Models.RespondentAnswers { RespondentId = -1, QuestionId = Guid.NewGuid(), Date = DateTime.Now });

            await Assert.ThrowsAsync<DbUpdateException>(() => new QuestionnaireStudioPro.Infrastructure.ApplicationDbContextExtensions().HandleSaveChangesAsync(context));
        }
    }
}
