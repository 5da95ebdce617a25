/*
 * Adds a nullable LastAppliedVersion text column, at most 50 characters, to the Reports table, and
 * Down removes it again; the attributes bind this migration to ApplicationDbContext and give it
 * the id that orders it.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20251020130836_AddLastAppliedVersionToReport")]
    public partial class AddLastAppliedVersionToReport : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, the column can be added to existing Reports rows without supplying a
            // default value.
            migrationBuilder.AddColumn<string>(
                name: @"LastAppliedVersion",
                table: @"Reports",
                type: @"character varying(50)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any version values already stored in it.
            migrationBuilder.DropColumn(
                name: @"LastAppliedVersion",
                table: @"Reports");
        }
    }
}
