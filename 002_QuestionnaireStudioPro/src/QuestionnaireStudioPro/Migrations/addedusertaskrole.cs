/*
 * Reshapes the database schema for the Entity Framework Core context named in the attributes
 * below, against PostgreSQL through the Npgsql provider. Up first adds a nullable integer column,
 * indexes it and links it by a foreign key to another table. It then drops an older key, index and
 * column, makes a string column required, and creates a new table with two indexes. Down runs a
 * mirror sequence to step the schema back. Every table, column, index and type name comes from
 * StringTable.bcoh lookups, so the numbers must stay as they are for the schema to match.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;
namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20240626190540_addedusertaskrole")]
    public partial class addedusertaskrole : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows need no value when the column is added.
            migrationBuilder.AddColumn<int>(
                name: StringTable.bcoh(1614489),
                table: StringTable.bcoh(1617275),
                type: StringTable.bcoh(1616913),
                nullable: true);

            // The index is built before the foreign key on the same column, which gives lookups
            // along the new relation an index.
            migrationBuilder.CreateIndex(
                name: StringTable.bcoh(1617582),
                table: StringTable.bcoh(1617275),
                column: StringTable.bcoh(1614489));

            migrationBuilder.AddForeignKey(
                name: StringTable.bcoh(1616110),
                table: StringTable.bcoh(1617275),
                column: StringTable.bcoh(1614489),
                principalTable: StringTable.bcoh(1616043),
                principalColumn: StringTable.bcoh(1626194));

            // The old foreign key and its index are removed before the column at the next step, so
            // each statement refers to objects that still exist.
            migrationBuilder.DropForeignKey(
                name: StringTable.bcoh(1626341),
                table: StringTable.bcoh(1617275));

            migrationBuilder.DropIndex(
                name: StringTable.bcoh(1626661),
                table: StringTable.bcoh(1617275));

            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1629610),
                table: StringTable.bcoh(1617275));

            // The column becomes NOT NULL with an empty-string default, so inserts that leave it
            // out still get a value.
            migrationBuilder.AlterColumn<string>(
                name: StringTable.bcoh(1629274),
                table: StringTable.bcoh(1617275),
                type: StringTable.bcoh(1629408),
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: StringTable.bcoh(1629408),
                oldNullable: true);

            migrationBuilder.CreateTable(
                name: StringTable.bcoh(1629436),
                columns: table => new
                {
                    id = table.Column<int>(type: StringTable.bcoh(1289903), nullable: false)
                        .Annotation(StringTable.bcoh(1289868), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    UserId = table.Column<int>(type: StringTable.bcoh(1289903), nullable: true),
                    Type = table.Column<string>(type: StringTable.bcoh(1288490), nullable: true)
                },
                constraints: table =>
                {
                    // The primary-key constraint name is built by prefixing "PK_" to the new
                    // table's name.
                    table.PrimaryKey("PK_" + StringTable.bcoh(1629436), x => x.id);
                });

            // The indexed column uses the same string-table entry as the column dropped earlier in
            // Up.
            migrationBuilder.CreateIndex(
                name: StringTable.bcoh(1629387),
                table: StringTable.bcoh(1629436),
                column: StringTable.bcoh(1629610));

            migrationBuilder.CreateIndex(
                name: StringTable.bcoh(1628851),
                table: StringTable.bcoh(1629436),
                column: StringTable.bcoh(1628823));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the foreign key and index before their column, following the same order
            // as Up.
            migrationBuilder.DropForeignKey(
                name: StringTable.bcoh(1623071),
                table: StringTable.bcoh(1622342));

            migrationBuilder.DropIndex(
                name: StringTable.bcoh(1625178),
                table: StringTable.bcoh(1622342));

            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1624481),
                table: StringTable.bcoh(1622342));

            // Dropping the table also removes its primary key and indexes, so no separate
            // DropIndex is needed for them.
            migrationBuilder.DropTable(
                name: StringTable.bcoh(1636025));

            // The column goes back to nullable, and no default is given here.
            migrationBuilder.AlterColumn<string>(
                name: StringTable.bcoh(1637607),
                table: StringTable.bcoh(1622342),
                type: StringTable.bcoh(1638243),
                nullable: true,
                oldClrType: typeof(string),
                oldType: StringTable.bcoh(1638243),
                oldNullable: false);

            // The string column is added back as nullable, so rows that already exist stay valid
            // without a value.
            migrationBuilder.AddColumn<string>(
                name: StringTable.bcoh(1638261),
                table: StringTable.bcoh(1622342),
                type: StringTable.bcoh(1638243),
                nullable: true);

            migrationBuilder.CreateIndex(
                name: StringTable.bcoh(1638089),
                table: StringTable.bcoh(1622342),
                column: StringTable.bcoh(1638261));

            // The foreign key comes last, after the column and its index exist again.
            migrationBuilder.AddForeignKey(
                name: StringTable.bcoh(1636517),
                table: StringTable.bcoh(1622342),
                column: StringTable.bcoh(1638261),
                principalTable: StringTable.bcoh(1630971),
                principalColumn: StringTable.bcoh(1633377));
        }
    }
}
