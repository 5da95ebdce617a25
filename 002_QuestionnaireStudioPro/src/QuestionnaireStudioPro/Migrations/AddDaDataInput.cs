/*
 * Schema migration for the questionnaire context: Up adds an optional text column named
 * DaDataInput to the Questionnaires table, and Down removes it again.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20241127143406_AddDaDataInput")]
    public partial class AddDaDataInput : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing questionnaire rows simply get null and no
            // default value is needed; values are limited to 255 characters.
            migrationBuilder.AddColumn<string>(
                name: "DaDataInput",
                table: "Questionnaires",
                type: "character varying(255)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up; any values stored in the column are lost when it is dropped.
            migrationBuilder.DropColumn(
                name: "DaDataInput",
                table: "Questionnaires");
        }
    }
}
