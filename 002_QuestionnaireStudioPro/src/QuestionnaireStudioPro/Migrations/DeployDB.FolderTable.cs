/*
 * Creates the QSP_Folder table when the migration is applied; each row may point to another row in
 * the same table through FolderId.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "QSP_Folder",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    FolderId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_QSP_Folder", x => x.Id);
                    // Cascade delete means removing a row also removes every row whose FolderId
                    // points to it, and then their children in turn. A null FolderId marks a row
                    // with no parent.
                    table.ForeignKey(
                        name: "FK_QSP_Folder_QSP_Folder_FolderId",
                        column: x => x.FolderId,
                        principalTable: "QSP_Folder",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
