/*
 * Changes the database directly instead of through the migration builder: it builds its own
 * context and connection, installs the uuid-ossp extension into the extensions schema, then moves
 * every table listed in the public schema into that schema with one ALTER statement.
 */
#nullable disable
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Data;
using Dapper;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240902073050_Add-Extentions-Schema")]
    public partial class AddExtentionsSchema : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            using (var context = new ApplicationDbContextFactory().CreateDbContext(null))
            using (var connection = context.Database.GetDbConnection())
            {
                var createQuery = "CREATE EXTENSION IF NOT EXISTS \"uuid-ossp\" SCHEMA \"extensions\";";
                var tablesQuery = "select table_name from information_schema.tables where table_schema = 'public';";
                var tableNames = connection.Query<string>(tablesQuery);
                // Each name is double-quoted with inner quotes doubled, so a table named a"b
                // becomes "a""b" and mixed-case names keep their case.
                var alterQuery = $"alter table {string.Join(',', tableNames.Select(name => "\"" + name.Replace("\"", "\"\"") + "\""))} set schema extensions;";

                connection.Execute(createQuery);
                connection.Execute(alterQuery);
            }
        }
        /// <summary>
        /// This is empty, so rolling back moves no tables back to public.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
