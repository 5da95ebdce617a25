using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20250214113205_AddSpreadsheetSize")]
    public partial class AddSpreadsheetSize : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: StringTable.bcoh(1900660),
                table: StringTable.bcoh(1900636),
                type: StringTable.bcoh(1903711),
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: StringTable.bcoh(1903804),
                table: StringTable.bcoh(1900636),
                type: StringTable.bcoh(1903711),
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1903775),
                table: StringTable.bcoh(1902957));

            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1902951),
                table: StringTable.bcoh(1902957));
        }
    }
}
