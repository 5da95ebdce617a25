/*
 * EF Core migration that makes the UserId index on QSTimeSpans unique, so each user has at most
 * one row there, and restores the non-unique index on rollback.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(global::Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20240718094341_addQSTimeSpansToUserTask")]
    public partial class addQSTimeSpansToUserTask : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old index is dropped first because the new one reuses its exact name.
            migrationBuilder.DropIndex(
                name: "IX_QSTimeSpans_UserId",
                table: "QSTimeSpans");

            // Creation fails if any UserId already appears in more than one row.
            migrationBuilder.CreateIndex(
                name: "IX_QSTimeSpans_UserId",
                table: "QSTimeSpans",
                column: "UserId",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_QSTimeSpans_UserId",
                table: "QSTimeSpans");

            // Recreated without the uniqueness rule, so several rows may again share a UserId.
            migrationBuilder.CreateIndex(
                name: "IX_QSTimeSpans_UserId",
                table: "QSTimeSpans",
                column: "UserId",
                unique: false);
        }
    }
}
