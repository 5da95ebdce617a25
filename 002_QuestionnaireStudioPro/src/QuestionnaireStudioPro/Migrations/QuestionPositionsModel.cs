/*
 * Adds a table that stores a grid position, as a row and column, for each question within each
 * project, and removes it on rollback. Up creates the table before its two single-column indexes;
 * Down only drops the table.
 */
#nullable disable

using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20231128082759_QuestionPositionsModel")]
    public partial class QuestionPositionsModel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The composite key allows one position per question and project pair, so one question
            // can sit at different positions in different projects.
            migrationBuilder.CreateTable(
                name: "project_question_positions",
                columns: table => new
                {
                    question_id = table.Column<Guid>(type: "uuid", nullable: false),
                    project_id = table.Column<Guid>(type: "uuid", nullable: false),
                    position_row = table.Column<int>(type: "integer", nullable: false),
                    position_column = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table => table.PrimaryKey("pk_project_question_positions", x => new { x.question_id, x.project_id }));

            // Indexes project_id alone, for fetching every position in one project.
            migrationBuilder.CreateIndex(
                name: "ix_project_question_positions_project_id_question_id",
                table: "project_question_positions",
                column: "project_id");

            // Indexes question_id alone, for finding one question across projects.
            migrationBuilder.CreateIndex(
                name: "ix_project_question_positions_question_id_project_id",
                table: "project_question_positions",
                column: "question_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its key and both indexes with it.
            migrationBuilder.DropTable(
                name: "project_question_positions");
        }
    }
}
