/*
 * Schema migration that adds two nullable string columns to one table when applied, and drops two
 * columns from a table when reverted; each column name, table name and store type is looked up at
 * run time from StringTable.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20250210141559_AddSpreadsheet")]
    public partial class AddSpreadsheet : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table stay valid without needing a default value.
            migrationBuilder.AddColumn<string>(
                name: StringTable.bcoh(1500924),
                table: StringTable.bcoh(1499577),
                type: StringTable.bcoh(1500121),
                nullable: true);

            // Same table and store type as the column above; only the name differs.
            migrationBuilder.AddColumn<string>(
                name: StringTable.bcoh(1503094),
                table: StringTable.bcoh(1499577),
                type: StringTable.bcoh(1500121),
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards any data stored in it.
            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1501543),
                table: StringTable.bcoh(1501602));

            // Uses the same table argument as the drop above.
            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1501337),
                table: StringTable.bcoh(1501602));
        }
    }
}
