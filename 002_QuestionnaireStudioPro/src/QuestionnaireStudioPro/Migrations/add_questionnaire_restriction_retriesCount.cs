/*
 * An Entity Framework Core migration that adds a required integer column,
 * RespondenceMaximumCountPerRespondent, to the Questionnaires table and removes it again when
 * rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200409085944_add_questionnaire_restriction_retriesCount")]
    public class add_questionnaire_restriction_retriesCount : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so rows already in the table are given the default value
            // 0.
            migrationBuilder.AddColumn<int>(
                name: "RespondenceMaximumCountPerRespondent",
                table: "Questionnaires",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it.
            migrationBuilder.DropColumn(
                name: "RespondenceMaximumCountPerRespondent",
                table: "Questionnaires");
        }
    }
}
