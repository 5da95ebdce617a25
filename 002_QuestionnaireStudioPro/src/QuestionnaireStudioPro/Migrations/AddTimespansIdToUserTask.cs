/*
 * An Entity Framework Core migration whose Up adds a nullable int column to a table, indexes it
 * and makes it a foreign key to a column of another table, while Down drops a foreign key, an
 * index and a column; every name is looked up through StringTable.bcoh by number.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    public class AddTimespansIdToUserTask : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            try
            {
                // Nullable, so rows already in the table need no value when the column is added.
                migrationBuilder.AddColumn<int>(
                    name: StringTable.bcoh(1067600),
                    table: StringTable.bcoh(1078381),
                    type: StringTable.bcoh(1078853),
                    nullable: true);

                // Uses the same table and column lookup numbers as the AddColumn call above, so
                // the index covers the new column.
                migrationBuilder.CreateIndex(
                    name: StringTable.bcoh(1077557),
                    table: StringTable.bcoh(1078381),
                    column: StringTable.bcoh(1067600));

                // NoAction for update and delete means changes to the referenced row are not
                // cascaded to, or nulled in, this column.
                migrationBuilder.AddForeignKey(
                    name: StringTable.bcoh(1081027),
                    table: StringTable.bcoh(1078381),
                    column: StringTable.bcoh(1067600),
                    principalTable: StringTable.bcoh(1074292),
                    principalColumn: StringTable.bcoh(1074259),
                    onUpdate: ReferentialAction.NoAction,
                    onDelete: ReferentialAction.NoAction);
            }
            catch
            {
            }
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint goes first, then its index, then the column, since both depend on the
            // column existing.
            migrationBuilder.DropForeignKey(
                name: StringTable.bcoh(1074232),
                table: StringTable.bcoh(1074775));

            migrationBuilder.DropIndex(
                name: StringTable.bcoh(1073397),
                table: StringTable.bcoh(1074775));

            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1073942),
                table: StringTable.bcoh(1074775));
        }
    }
}
