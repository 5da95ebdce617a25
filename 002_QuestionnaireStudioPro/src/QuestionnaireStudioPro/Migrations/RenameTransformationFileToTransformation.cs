/*
 * An Entity Framework Core migration for ApplicationDbContext: Up renames one column of a table
 * and adds a non-nullable integer column to it, while Down drops a column and then renames a
 * column, with every table, column and type name read from StringTable.bcoh.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20260330001932_RenameTransformationFileToTransformation")]
    public partial class RenameTransformationFileToTransformation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: StringTable.bcoh(2516665),
                table: StringTable.bcoh(2515182),
                newName: StringTable.bcoh(2515106));

            // Existing rows get 0 here, since the new column is non-nullable and needs a value for
            // them.
            migrationBuilder.AddColumn<int>(
                name: StringTable.bcoh(2515867),
                table: StringTable.bcoh(2515182),
                type: StringTable.bcoh(2515556),
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drop runs before the rename, the reverse of the order of the steps in Up.
            migrationBuilder.DropColumn(
                name: StringTable.bcoh(2518367),
                table: StringTable.bcoh(2518332));

            migrationBuilder.RenameColumn(
                name: StringTable.bcoh(2518284),
                table: StringTable.bcoh(2518332),
                newName: StringTable.bcoh(2518290));
        }
    }
}
