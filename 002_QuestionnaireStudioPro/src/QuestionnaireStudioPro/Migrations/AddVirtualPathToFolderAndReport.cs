/*
 * An EF Core migration that adds a nullable nvarchar(max) VirtualPath column to both the
 * QuestionnairesReportsFolders and QuestionnairesReports tables, and drops both columns again when
 * rolled back.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20241218040938_AddVirtualPathToFolderAndReport")]
    public partial class AddVirtualPathToFolderAndReport : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing folder rows need no default value when it is
            // added.
            migrationBuilder.AddColumn<string>(
                name: "VirtualPath",
                table: "QuestionnairesReportsFolders",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "VirtualPath",
                table: "QuestionnairesReports",
                type: "nvarchar(max)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops both columns in the order Up added them, which discards any
            // virtual paths already stored.
            migrationBuilder.DropColumn(
                name: "VirtualPath",
                table: "QuestionnairesReportsFolders");

            migrationBuilder.DropColumn(
                name: "VirtualPath",
                table: "QuestionnairesReports");
        }
    }
}
