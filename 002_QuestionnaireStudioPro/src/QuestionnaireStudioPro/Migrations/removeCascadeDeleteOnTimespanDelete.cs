/*
 * Swaps the foreign key from DEV_QUESTIONS.DemographicQuestionId to DEV_DEMOGRAPHIC_QUESTIONS.Id
 * for one without cascading delete, and Down restores the cascading version. Both directions drop
 * the constraint and then re-add it under the same name.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The attributes bind this migration to ApplicationDbContext and give the id whose timestamp
    /// prefix orders it among the other migrations.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240729123419_removeCascadeDeleteOnTimespanDelete")]
    public class removeCascadeDeleteOnTimespanDelete : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint is dropped first because the re-added key reuses its name.
            migrationBuilder.DropForeignKey(
                name: "FK_DEV_QUESTIONS_DEV_DEMOGRAPHIC_QUESTIONS_DemographicQuestionId",
                table: "DEV_QUESTIONS");

            // With onDelete omitted, the default NoAction applies: deleting a still-referenced
            // demographic question is refused rather than removing its questions.
            migrationBuilder.AddForeignKey(
                name: "FK_DEV_QUESTIONS_DEV_DEMOGRAPHIC_QUESTIONS_DemographicQuestionId",
                table: "DEV_QUESTIONS",
                column: "DemographicQuestionId",
                principalTable: "DEV_DEMOGRAPHIC_QUESTIONS",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_DEV_QUESTIONS_DEV_DEMOGRAPHIC_QUESTIONS_DemographicQuestionId",
                table: "DEV_QUESTIONS");

            // With Cascade, deleting a DEV_DEMOGRAPHIC_QUESTIONS row also deletes the questions that
            // reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_DEV_QUESTIONS_DEV_DEMOGRAPHIC_QUESTIONS_DemographicQuestionId",
                table: "DEV_QUESTIONS",
                column: "DemographicQuestionId",
                principalTable: "DEV_DEMOGRAPHIC_QUESTIONS",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
