/*
 * Entity Framework Core migration for a PostgreSQL context that changes the delete rule of two
 * foreign keys. Up drops each constraint and recreates it with cascade delete; Down drops two
 * constraints and recreates them without a delete rule. Every identifier is looked up through
 * StringTable.Get at run time.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20241220105320_addCascadeDelForQAccssesRolesAndQRoleAssigment")]
    public partial class addCascadeDelForQAccssesRolesAndQRoleAssigment : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Migrations have no operation to change an existing constraint's delete rule, so each
            // key is dropped before being added again under the same name.
            migrationBuilder.DropForeignKey(name: StringTable.Get(1377591), table: StringTable.Get(1378135));
            migrationBuilder.DropForeignKey(name: StringTable.Get(1378060), table: StringTable.Get(1378247));
            // Both recreated keys reference the same principal table and column, and Cascade makes
            // the database delete dependent rows together with their principal row.
            migrationBuilder.AddForeignKey(name: StringTable.Get(1377591), table: StringTable.Get(1378135), column: StringTable.Get(1378235), principalTable: StringTable.Get(1376606), principalColumn: StringTable.Get(1376440), onDelete: ReferentialAction.Cascade);
            migrationBuilder.AddForeignKey(name: StringTable.Get(1378060), table: StringTable.Get(1378247), column: StringTable.Get(1379811), principalTable: StringTable.Get(1376606), principalColumn: StringTable.Get(1376440), onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(name: StringTable.Get(1378776), table: StringTable.Get(1379034));
            migrationBuilder.DropForeignKey(name: StringTable.Get(1378996), table: StringTable.Get(1389937));
            // With onDelete omitted, EF Core applies NoAction.
            migrationBuilder.AddForeignKey(name: StringTable.Get(1378776), table: StringTable.Get(1379034), column: StringTable.Get(1389917), principalTable: StringTable.Get(1389576), principalColumn: StringTable.Get(1389572));
            migrationBuilder.AddForeignKey(name: StringTable.Get(1378996), table: StringTable.Get(1389937), column: StringTable.Get(1390293), principalTable: StringTable.Get(1389576), principalColumn: StringTable.Get(1389572));
        }
    }
}
