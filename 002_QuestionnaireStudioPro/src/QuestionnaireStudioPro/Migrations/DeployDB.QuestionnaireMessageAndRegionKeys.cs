/*
 * Adds key constraints to two tables that EF Core migration builders create, as part of the
 * DeployDB migration. Each method takes a table builder and marks Id as the primary key. It then
 * links one column to a column of another table through a foreign key. Constraint and table names
 * come from StringTable.bcoh lookups by number.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using ColumnBuilder = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration
    {
        private sealed partial class TableConfigurations
        {
            /// <summary>
            /// The builder's type carries five columns, each built as an AddColumnOperation through
            /// the ColumnBuilder alias.
            /// </summary>
            internal void DefineQuestionnaireTable(
                CreateTableBuilder<QuestionnaireMessage<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>> table)
            {
                table.PrimaryKey(StringTable.bcoh(301217), x => x.Id);
                // Cascade deletes a row here when its referenced row is deleted, while NoAction
                // means key updates on the referenced row are not carried over.
                table.ForeignKey(
                    name: StringTable.bcoh(301783),
                    column: x => x.QuestionnaireId,
                    principalTable: StringTable.bcoh(296842),
                    principalColumn: StringTable.bcoh(296857),
                    onUpdate: ReferentialAction.NoAction,
                    onDelete: ReferentialAction.Cascade);
            }

            /// <summary>
            /// Follows the same steps as DefineQuestionnaireTable, here for a four-column type
            /// keyed by RegionId.
            /// </summary>
            internal void DefineRegionTable(
                CreateTableBuilder<City2<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>> table)
            {
                table.PrimaryKey(StringTable.bcoh(296500), x => x.Id);
                table.ForeignKey(
                    name: StringTable.bcoh(298910),
                    column: x => x.RegionId,
                    principalTable: StringTable.bcoh(298534),
                    principalColumn: StringTable.bcoh(298558),
                    onUpdate: ReferentialAction.NoAction,
                    onDelete: ReferentialAction.Cascade);
            }
        }
    }
}
