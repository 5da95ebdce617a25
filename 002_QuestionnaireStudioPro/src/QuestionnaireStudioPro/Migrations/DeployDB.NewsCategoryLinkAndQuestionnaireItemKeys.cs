/*
 * Adds key constraints to two tables while this migration creates them. A link table gets a
 * composite primary key and two foreign keys, and a questionnaire item table gets an Id primary
 * key and one foreign key. Each method adds to a CreateTableBuilder, so it has to run while that
 * table's creation is being defined. Every constraint, table and column name comes from a
 * StringTable lookup.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration
    {
        private sealed partial class TableConfigurations
        {
            internal void AddNewsCategoryLinkKeys(
                CreateTableBuilder<NewsCategoryLink<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                // The composite key lets each NewsId and NewsCategoryId pair appear only once.
                table.PrimaryKey(StringTable.bcoh(217545), x => new { x.NewsId, x.NewsCategoryId });
                // Deleting a referenced category row also deletes its link rows.
                table.ForeignKey(
                    name: StringTable.bcoh(217529),
                    column: x => x.NewsCategoryId,
                    principalTable: StringTable.bcoh(217205),
                    principalColumn: StringTable.bcoh(217289),
                    onDelete: ReferentialAction.Cascade);
                // This cascade also deletes link rows when their referenced news row is deleted.
                table.ForeignKey(
                    name: StringTable.bcoh(217837),
                    column: x => x.NewsId,
                    principalTable: StringTable.bcoh(217796),
                    principalColumn: StringTable.bcoh(217289),
                    onDelete: ReferentialAction.Cascade);
            }

            internal void AddQuestionnaireKeys(
                CreateTableBuilder<QuestionnaireItem<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                table.PrimaryKey(StringTable.bcoh(217775), x => x.Id);
                // Deleting the referenced parent row deletes all of its items.
                table.ForeignKey(
                    name: StringTable.bcoh(221080),
                    column: x => x.QuestionnaireId,
                    principalTable: StringTable.bcoh(219456),
                    principalColumn: StringTable.bcoh(219474),
                    onDelete: ReferentialAction.Cascade);
            }
        }
    }
}
