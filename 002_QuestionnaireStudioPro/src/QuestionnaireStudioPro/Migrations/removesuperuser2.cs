/*
 * Removes superuser rights from the PostgreSQL login the application connects with, as an EF Core
 * migration. It does not use migrationBuilder: it builds its own context through the factory and
 * takes that context's connection. It then runs ALTER USER directly through Dapper. Errors are
 * logged and swallowed, so Up still returns normally. Down is empty, so rolling back does not
 * restore the attribute.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using Npgsql;
using Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Data;
using Serilog;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20241227120106_removesuperuser2")]
    public partial class removesuperuser2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            try
            {
                ApplicationDbContextFactory factory = new ApplicationDbContextFactory();
                using (ApplicationDbContext db = factory.CreateDbContext(null))
                {
                    using (NpgsqlConnection openCon = (NpgsqlConnection)db.Database.GetDbConnection())
                    {
                        string username = openCon.UserName;

                        // The default administrator account is left alone; every other account
                        // has superuser removed.
                        if (username != "postgres")
                        {
                            // Double quotes inside the name are doubled and the whole name is
                            // quoted, so a login such as my"app becomes "my""app" and is treated
                            // as one identifier.
                            string sqlSu = @"ALTER USER " + "\"" + username.Replace("\"", "\"\"") + "\"" + @" WITH NOSUPERUSER;";
                            // Dapper opens the connection for this call if it is still closed.
                            openCon.Execute(sqlSu);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
