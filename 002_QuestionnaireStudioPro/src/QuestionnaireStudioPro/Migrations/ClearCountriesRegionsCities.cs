/*
 * Empties the countries, regions and cities tables and then refills them by running three SQL
 * script files read from disk. The delete statement is queued first and the three scripts follow
 * it in a fixed order, so the refill always starts from empty tables.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

using System.IO;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240506133043_ClearCountriesRegionsCities")]
    /// <inheritdoc />
    public class ClearCountriesRegionsCities : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            var Sql = """
                delete from "AppRelational_Countries";
                delete from "AppRelational_Regions";
                delete from "AppRelational_Cities";
                """;
            migrationBuilder.Sql(Sql);

            // Paths are resolved against the process's current working directory, so the migration
            // must run from a directory that contains Data/Migrations/ApplicationDb.
            var filePath1 = Path.Combine(Directory.GetCurrentDirectory(), @"Data/Migrations/ApplicationDb", "1-Countries.sql");
            var filePath2 = Path.Combine(Directory.GetCurrentDirectory(), @"Data/Migrations/ApplicationDb", "2-Regions.sql");
            var filePath3 = Path.Combine(Directory.GetCurrentDirectory(), @"Data/Migrations/ApplicationDb", "3-Cities.sql");

            // A missing script file makes File.ReadAllText throw while Up builds its operations.
            var sqlCountriesText = File.ReadAllText(filePath1);
            var sqlRegionsText = File.ReadAllText(filePath2);
            var sqlcitiesText = File.ReadAllText(filePath3);

            // Scripts run in the order they are queued: countries, then regions, then cities.
            migrationBuilder.Sql(sqlCountriesText);
            migrationBuilder.Sql(sqlRegionsText);
            migrationBuilder.Sql(sqlcitiesText);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
