/*
 * Adds key constraints to a table the DeployDB migration creates: a primary key on Id and a
 * cascading foreign key from ParentQuestionId, with all names taken from StringTable lookups.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using ColumnBuilder = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;


namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration
    {
        private sealed partial class TableConfigurations
        {
            /// <summary>
            /// The row type has eight column builders, but only Id and ParentQuestionId are used
            /// here.
            /// </summary>
            internal void DefineTable(CreateTableBuilder<Question2<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>> table)
            {
                table.PrimaryKey(StringTable.Get(303148), x => x.Id);
                // With Cascade, deleting a referenced principal row also deletes every row whose
                // ParentQuestionId points to it.
                table.ForeignKey(
                    name: StringTable.Get(303328),
                    column: x => x.ParentQuestionId,
                    principalTable: StringTable.Get(306796),
                    principalColumn: StringTable.Get(305392),
                    onDelete: ReferentialAction.Cascade);
            }
        }
    }
}
