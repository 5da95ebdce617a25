/*
 * An Entity Framework Core schema migration. When applied, Up adds four columns to an existing
 * table, creates a twelve-column table and indexes one of its columns. When reverted, Down drops a
 * table and four columns. Every table name, column name and store type is read from
 * StringTable.bcoh by number, not written as a literal. The Migration attribute id orders this
 * step among the project's other migrations.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using AddColumnBuilder = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240515090604_cronJobModels")]
    public partial class cronJobModels : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This column and the next are nullable ints that share one store-type lookup, so rows
            // already in the table simply hold NULL and need no default.
            migrationBuilder.AddColumn<int>(
                name: StringTable.bcoh(1125688),
                table: StringTable.bcoh(1126148),
                type: StringTable.bcoh(1126072),
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: StringTable.bcoh(1124439),
                table: StringTable.bcoh(1126148),
                type: StringTable.bcoh(1126072),
                nullable: true);

            // A non-nullable column added to a table that may already have rows needs a value for
            // them, so defaultValue false fills each existing row.
            migrationBuilder.AddColumn<bool>(
                name: StringTable.bcoh(1124364),
                table: StringTable.bcoh(1126148),
                type: StringTable.bcoh(1124382),
                nullable: false,
                defaultValue: false);

            // A nullable DateTime, so existing rows again need no default.
            migrationBuilder.AddColumn<DateTime>(
                name: StringTable.bcoh(1134947),
                table: StringTable.bcoh(1126148),
                type: StringTable.bcoh(1134907),
                nullable: true);

            // The twelve column builders are passed by position to ScheduledJob, and each CLR type
            // reuses one store-type id: 1231238 for all three strings and 1242262 for all three
            // bools. The constraints come from a cached delegate rather than an inline lambda.
            migrationBuilder.CreateTable(
                name: StringTable.bcoh(1135418),
                columns: table => new ScheduledJob<AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder>(
                    table.Column<Guid>(type: StringTable.bcoh(1232030), nullable: false),
                    table.Column<string>(type: StringTable.bcoh(1231238), nullable: true),
                    table.Column<string>(type: StringTable.bcoh(1231238), nullable: true),
                    table.Column<DateTime>(type: StringTable.bcoh(1231779), nullable: false),
                    table.Column<int>(type: StringTable.bcoh(1242247), nullable: false),
                    table.Column<int>(type: StringTable.bcoh(1242247), nullable: false),
                    table.Column<bool>(type: StringTable.bcoh(1242262), nullable: false),
                    table.Column<DateTime>(type: StringTable.bcoh(1231779), nullable: false),
                    table.Column<bool>(type: StringTable.bcoh(1242262), nullable: false),
                    table.Column<bool>(type: StringTable.bcoh(1242262), nullable: false),
                    table.Column<string>(type: StringTable.bcoh(1231238), nullable: true),
                    table.Column<Guid>(type: StringTable.bcoh(1232030), nullable: true)),
                constraints: CachedMigrationDelegates.CreateTableActionCache.aiis);

            // This has to follow CreateTable because the index needs its table to exist.
            migrationBuilder.CreateIndex(
                name: StringTable.bcoh(1135324),
                table: StringTable.bcoh(1135418),
                column: StringTable.bcoh(1138596));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up in reverse order. The table goes first, and its index is removed with
            // it.
            migrationBuilder.DropTable(
                name: StringTable.bcoh(1136883));

            // Each DropColumn removes one column and the data it held, so reverting loses those
            // values.
            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1136792),
                table: StringTable.bcoh(1131651));

            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1131666),
                table: StringTable.bcoh(1131651));

            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1133575),
                table: StringTable.bcoh(1131651));

            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1134576),
                table: StringTable.bcoh(1131651));
        }
    }
}
