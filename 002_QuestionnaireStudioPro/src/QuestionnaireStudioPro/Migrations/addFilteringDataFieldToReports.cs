/*
 * Entity Framework Core migration that adds a nullable text column named FilteringData to the
 * ExecutionPlans table, with Down removing it again.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20220419130403_addFilteringDataFieldToReports")]
    public class addFilteringDataFieldToReports : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows take null and need no default value.
            migrationBuilder.AddColumn<string>(
                name: "FilteringData",
                table: "ExecutionPlans",
                type: "text",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it.
            migrationBuilder.DropColumn(
                name: "FilteringData",
                table: "ExecutionPlans");
        }
    }
}
