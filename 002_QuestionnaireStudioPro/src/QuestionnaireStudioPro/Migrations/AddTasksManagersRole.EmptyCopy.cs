/*
 * Declares an Entity Framework Core migration for ApplicationDbContext that makes no schema
 * changes.
 */
#pragma warning disable
namespace QuestionnaireStudioPro.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Zenmeza.QuestionnaireStudioPro.Data;

    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240704090209_AddTasksManagersRole")]
    public class AddTasksManagersRole : Migration
    {
        /// <summary>
        /// With no operations, applying this only records the migration id in the history table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
