using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Tests
{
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

            Assert.NotEmpty(context.Database.GetMigrations());
            Assert.Empty(context.Database.GetPendingMigrations());
        }

        [Fact]
        public void SchemaFileIsTheModelsCreateScript()
        {
            using var scope = _program.Services.CreateScope();
            var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
            var schema = File.ReadAllText(Path.Combine(ProgramFixture.ProjectDirectory, "Database", "Schema.sql"));

            Assert.Equal(context.Database.GenerateCreateScript().Replace("\r\n", "\n"), schema.Replace("\r\n", "\n"));
        }
    }
}
