/*
 * EF Core migration for ApplicationDbContext: Up adds two nullable string columns and Down drops
 * two columns, with every table, column and type name taken from StringTable.bcoh lookups.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20250721140120_AddScaleDate")]
public partial class AddScaleDate : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // nullable: true lets rows already in the table take the new column without a default
        // value.
        _ = migrationBuilder.AddColumn<string>(StringTable.bcoh(2475719), StringTable.bcoh(2475732), StringTable.bcoh(2475685), nullable: true);

        _ = migrationBuilder.AddColumn<string>(StringTable.bcoh(2475706), StringTable.bcoh(2475732), StringTable.bcoh(2475685), nullable: true);
    }

    /// <summary>
    /// The migrations tooling runs Down when the database is rolled back past this migration.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        _ = migrationBuilder.DropColumn(StringTable.bcoh(2475703), StringTable.bcoh(2477476));

        _ = migrationBuilder.DropColumn(StringTable.bcoh(2477443), StringTable.bcoh(2477476));
    }
}
