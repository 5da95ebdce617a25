/*
 * Migration that runs a SQL script read from the Sql/Views folder when it is applied.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using System.IO;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200325145035_fixinputview")]
    public class fixinputview : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The path starts at the application's base directory, so the script must ship beside
            // the binaries or reading it throws.
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sql/Views", "fix_input_view_without_cache_table.sql");
            migrationBuilder.Sql(File.ReadAllText(path));
        }

        /// <summary>
        /// Empty, so rolling back leaves the script's changes in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
