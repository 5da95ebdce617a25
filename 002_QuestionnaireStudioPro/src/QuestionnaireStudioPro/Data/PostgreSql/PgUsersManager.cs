/*
 * Creates and removes PostgreSQL login roles and controls their CONNECT right on the database the
 * context is connected to. It runs raw SQL on a fresh context for each call. Role names go through
 * QuoteIdentifier, and values placed inside string literals go through EscapeLiteral, before being
 * concatenated into the statement.
 */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace QuestionnaireStudioPro.Data.PostgreSql
{
    public class PgUsersManager
    {
        private readonly Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContextFactory _context;

        public PgUsersManager()
        {
            _context = new Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContextFactory();
        }

        public async Task Create(string userName, string password)
        {
            using (var context = _context.CreateDbContext(null))
            {
                // Dropping first makes a repeat call replace the role and its password rather than
                // fail; the CONNECT grant is revoked beforehand, but the drop still fails if the
                // role owns objects or holds other rights.
                var sql = $@"
DO $$ BEGIN
IF EXISTS (SELECT 1 FROM pg_roles WHERE rolname = '{EscapeLiteral(userName)}') THEN
REVOKE CONNECT ON DATABASE {QuoteIdentifier(context.Database.GetDbConnection().Database)} FROM {QuoteIdentifier(userName)};
END IF;
END $$;
DROP ROLE IF EXISTS {QuoteIdentifier(userName)};
CREATE ROLE {QuoteIdentifier(userName)} LOGIN PASSWORD '{EscapeLiteral(password)}';";

                await context.Database.ExecuteSqlRawAsync(sql);

                // The database name is read from the context's connection, so the grant targets
                // whichever database the factory connects to. It runs only after the role has been
                // created.
                sql = "GRANT CONNECT ON DATABASE " + QuoteIdentifier(context.Database.GetDbConnection().Database) + " TO " + QuoteIdentifier(userName);

                await context.Database.ExecuteSqlRawAsync(sql);
            }
        }

        public async Task Delete(string userName)
        {
            using (var context = _context.CreateDbContext(null))
            {
                // No existence check precedes this revoke, unlike in Create, so the role must
                // already exist or the call throws before the drop runs.
                var sql = $@"REVOKE CONNECT ON DATABASE {QuoteIdentifier(context.Database.GetDbConnection().Database)} FROM {QuoteIdentifier(userName)}";

                await context.Database.ExecuteSqlRawAsync(sql);

                sql = $@"DROP ROLE IF EXISTS {QuoteIdentifier(userName)}";

                await context.Database.ExecuteSqlRawAsync(sql);
            }
        }

        private static string QuoteIdentifier(string identifier)
        {
            return "\"" + (identifier ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Doubles single quotes for use inside '...' literals, so ab'c becomes ab''c. A null value
        /// becomes an empty literal.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
