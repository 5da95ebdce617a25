/*
 * Runs PostgreSQL statements that manage views: create or replace a view, grant or revoke SELECT
 * on it, and drop it. Each public method opens its own context from the factory and builds one raw
 * SQL statement with double-quoted names. It then executes that statement and disposes the
 * context, so calls share no state beyond the factory.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;

namespace QuestionnaireStudioPro.Data.PostgreSql
{
    public class PgViewsManager
    {
        private readonly ApplicationDbContextFactory _contextFactory;

        public PgViewsManager()
        {
            _contextFactory = new ApplicationDbContextFactory();
        }

        public async Task AddView(string schemaName, string viewName, string query)
        {
            using var context = _contextFactory.CreateDbContext(null);

            // The query text is appended after AS exactly as given; only the schema and view names
            // are quoted.
            await context.Database.ExecuteSqlRawAsync($@"CREATE OR REPLACE VIEW {Identifier(schemaName)}.""{EscapeQuoted(viewName)}"" AS {query}");
        }

        public async Task GiveReadPermission(string schema, string viewName, string userName)
        {
            using var context = _contextFactory.CreateDbContext(null);

            await context.Database.ExecuteSqlRawAsync($@"GRANT SELECT ON TABLE {Identifier(schema)}.""{EscapeQuoted(viewName)}"" TO {Identifier(userName)}");
        }

        public async Task RevokeReadPermission(string schema, string viewName, string userName)
        {
            using var context = _contextFactory.CreateDbContext(null);

            await context.Database.ExecuteSqlRawAsync($@"REVOKE SELECT ON TABLE {Identifier(schema)}.""{EscapeQuoted(viewName)}"" FROM {Identifier(userName)}");
        }

        public async Task DropView(string schema, string viewName)
        {
            using var context = _contextFactory.CreateDbContext(null);

            // With IF EXISTS, dropping a view that is absent completes without error.
            await context.Database.ExecuteSqlRawAsync(@"DROP VIEW IF EXISTS " + Identifier(schema) + ".\"" + EscapeQuoted(viewName) + "\"");
        }

        private static string Identifier(string name)
        {
            if (name == null)
                return name;
            // Example: my"view becomes "my""view", keeping the embedded quote inside the name;
            // quoting also preserves case.
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static string EscapeQuoted(string name)
        {
            // Doubles quotes but adds no surrounding quotes, which callers write themselves.
            return name?.Replace("\"", "\"\"");
        }
    }
}
