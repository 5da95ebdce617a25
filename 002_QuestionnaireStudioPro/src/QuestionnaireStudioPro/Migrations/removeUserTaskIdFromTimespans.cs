/*
 * Sets the UserTaskId of each Timespans row to NULL when it points at no existing UserTasks row,
 * using raw SQL and leaving the schema unchanged.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20241217121715_removeUserTaskIdFromTimespans")]
public partial class removeUserTaskIdFromTimespans : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Rows whose UserTaskId matches a UserTasks Id keep their value.
        migrationBuilder.Sql(@"
            UPDATE ""Timespans""
            SET ""UserTaskId"" = NULL 
            WHERE ""UserTaskId"" NOT IN (SELECT ""Id"" FROM ""UserTasks"");
        ");
    }
    /// <summary>
    /// Reverting does nothing, so cleared references are not restored.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
}
