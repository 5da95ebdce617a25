/*
 * Applying this migration runs one raw SQL statement; its Down step is empty, so rolling the
 * migration back leaves the database as it is.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    public partial class DropRespondentAnswersReview : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The SQL text is fetched from StringTable when the migration runs, so the statement
            // is not readable here.
            migrationBuilder.Sql(StringTable.bcoh(1502494));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
