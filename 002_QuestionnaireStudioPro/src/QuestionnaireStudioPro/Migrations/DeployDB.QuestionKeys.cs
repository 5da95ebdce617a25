/*
 * Adds key constraints to a table being created in the DeployDB migration: a primary key on Id and
 * a foreign key on QuestionnaireId, with constraint and table names taken from StringTable.bcoh.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Column = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration
    {
        private sealed partial class TableConfigurations
        {
            /// <summary>
            /// The table builder's type fixes the column set at seventeen added columns, so a call
            /// with any other column count will not compile.
            /// </summary>
            internal void BuildTable(CreateTableBuilder<ColumnBuilders<Column, Column, Column, Column, Column, Column, Column, Column, Column, Column, Column, Column, Column, Column, Column, Column, Column>> table)
            {
                table.PrimaryKey(StringTable.bcoh(302636), x => x.Id);
                // Deleting a referenced principal row also deletes rows here, while updating its
                // key is not cascaded.
                table.ForeignKey(
                    StringTable.bcoh(301535),
                    x => x.QuestionnaireId,
                    StringTable.bcoh(301127),
                    StringTable.bcoh(301114),
                    principalSchema: null,
                    onUpdate: ReferentialAction.NoAction,
                    onDelete: ReferentialAction.Cascade);
            }
        }
    }
}
