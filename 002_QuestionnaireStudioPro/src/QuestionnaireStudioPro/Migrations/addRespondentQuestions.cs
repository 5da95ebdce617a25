/*
 * An Entity Framework Core migration. Up creates a table with a Guid primary key, a second Guid
 * column, two int columns and a bool column, all non-nullable, then adds two single-column indexes
 * to it. Down drops a table. Table, column and index names are all looked up at run time through
 * StringTable.bcoh.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
#pragma warning disable CS8981
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20240408095623_addRespondentQuestions")]
    public partial class addRespondentQuestions : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // The same table-name lookup is reused for the primary key name and both indexes, so
            // all of them land on this new table.
            migrationBuilder.CreateTable(
                StringTable.bcoh(463790),
                (table) => new
                {
                    Id = table.Column<Guid>(StringTable.bcoh(570704), nullable: false),
                    RespondentId = table.Column<Guid>(StringTable.bcoh(570704), nullable: false),
                    QuestionId = table.Column<int>(StringTable.bcoh(570880), nullable: false),
                    ProtocolId = table.Column<int>(StringTable.bcoh(570880), nullable: false),
                    IsAnswered = table.Column<bool>(StringTable.bcoh(570207), nullable: false)
                },
                constraints: (table) =>
                {
                    // The key name is "PK_" plus the table name, so a table named T gets the key
                    // PK_T. Only Id belongs to the key.
                    table.PrimaryKey("PK_" + StringTable.bcoh(463790), (x) => x.Id);
                });

            // Each index covers one column. No unique flag is passed, so duplicate values stay
            // allowed.
            migrationBuilder.CreateIndex(
                name: StringTable.bcoh(465778),
                StringTable.bcoh(463790),
                column: StringTable.bcoh(465688));

            // This index must be created after CreateTable, because it refers to the new table.
            migrationBuilder.CreateIndex(
                name: StringTable.bcoh(460242),
                StringTable.bcoh(463790),
                column: StringTable.bcoh(460455));
        }

        /// <inheritdoc />
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Only one DropTable call runs here, with no DropIndex calls. A database removes a
            // table's key and indexes together with the table.
            migrationBuilder.DropTable(
                name: StringTable.bcoh(459094));
        }
    }
}
