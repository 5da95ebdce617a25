/*
 * Creates the SampleReport table, with each row tied to a Questionnaire row, when Entity Framework
 * Core applies this migration.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20181225125304_DeployDB")]
    public partial class DeployDB : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both columns are ints, and no nullable flag is given, so neither accepts NULL.
            migrationBuilder.CreateTable(
                name: "SampleReport",
                columns: table => new
                {
                    Id = table.Column<int>(),
                    QuestionnaireId = table.Column<int>()
                },
                constraints: table =>
                {
                    // Id alone is the key, so two reports can point at the same questionnaire.
                    table.PrimaryKey("PK_SampleReport", x => x.Id);
                    // The Questionnaire table must already exist when this runs. Cascade means
                    // deleting a questionnaire also deletes its sample reports.
                    table.ForeignKey(
                        name: "FK_SampleReport_Questionnaire_QuestionnaireId",
                        column: x => x.QuestionnaireId,
                        principalTable: "Questionnaire",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
