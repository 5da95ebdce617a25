/*
 * Entity Framework Core migration for ApplicationDbContext that applies and reverts its change by
 * executing SQL text from StringTable.bcoh, with one key for Up and another for Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20240704090209_AddTasksManagersRole")]
public partial class AddTasksManagersRole : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        var migration = StringTable.bcoh(2590260);

        migrationBuilder.Sql(migration);
    }

    /// <summary>
    /// Down runs different SQL than Up, and EF Core calls it when rolling back past this migration.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        var migration = StringTable.bcoh(2589280);

        migrationBuilder.Sql(migration);
    }
}
