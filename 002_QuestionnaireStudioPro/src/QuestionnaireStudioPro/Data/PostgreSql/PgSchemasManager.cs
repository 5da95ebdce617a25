/*
 * Creates, drops and grants usage on PostgreSQL schemas by running raw SQL. Each call opens and
 * disposes its own context from the factory held in the field. Every name passes through
 * QuoteIdentifier before it is concatenated into the statement.
 */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace QuestionnaireStudioPro.Data.PostgreSql
{
    public class PgSchemasManager
    {
        private readonly Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContextFactory _context;

        public PgSchemasManager()
        {
            _context = new Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContextFactory();
        }

        public async Task Create(string name)
        {
            using (var context = _context.CreateDbContext(null))
            {
                var sql = "CREATE SCHEMA IF NOT EXISTS " + QuoteIdentifier(name);

                await context.Database.ExecuteSqlRawAsync(sql);
            }
        }

        public async Task Drop(string name)
        {
            using (var context = _context.CreateDbContext(null))
            {
                // CASCADE also removes every object inside the schema, so dropping a non-empty
                // schema succeeds.
                var sql = $"DROP SCHEMA IF EXISTS {QuoteIdentifier(name)} CASCADE";

                await context.Database.ExecuteSqlRawAsync(sql);
            }
        }

        public async Task ProvideAccess(string schemaName, string pgUserName)
        {
            using (var context = _context.CreateDbContext(null))
            {
                var sql = "GRANT USAGE ON SCHEMA " + QuoteIdentifier(schemaName) + " TO " + QuoteIdentifier(pgUserName);

                await context.Database.ExecuteSqlRawAsync(sql);
            }
        }

        /// <summary>
        /// Wraps the name in double quotes and doubles any embedded quote, so a"b becomes "a""b".
        /// Quoting also keeps the name's letter case instead of PostgreSQL folding it to lower
        /// case.
        /// </summary>
        private static string QuoteIdentifier(string identifier)
        {
            return "\"" + (identifier ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }
    }
}
