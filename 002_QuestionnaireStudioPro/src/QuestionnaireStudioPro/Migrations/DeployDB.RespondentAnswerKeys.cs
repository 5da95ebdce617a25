/*
 * Defines the keys of a respondent-answer table inside a migration: a primary key on Id, a unique
 * question-and-respondent pair, and two foreign keys whose deletes cascade from their parent
 * tables.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using ColumnBuilder = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB: Migration
    {
        [Serializable]
        private sealed partial class TableConfigurations
        {
            /// <summary>
            /// Adds constraints only; the columns are reached through the builders carried in the
            /// table type, selected via x.
            /// </summary>
            internal void DefineTable(CreateTableBuilder<RespondentAnswer<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>> table)
            {
                table.PrimaryKey(StringTable.GetString(318785), x => x.Id);

                // A respondent can hold at most one row per question; a second row with the same
                // QuestionId and RespondentId is rejected.
                table.UniqueConstraint(
                    StringTable.GetString(318771),
                    x => new KeyPair<ColumnBuilder, ColumnBuilder>(x.QuestionId, x.RespondentId));

                // Deleting a question deletes its answers, while key updates on the question are
                // not propagated.
                table.ForeignKey(
                    name: StringTable.GetString(318663),
                    column: x => x.QuestionId,
                    principalTable: StringTable.GetString(318033),
                    principalColumn: StringTable.GetString(312475),
                    principalSchema: null,
                    onUpdate: ReferentialAction.NoAction,
                    onDelete: ReferentialAction.Cascade);

                // The same rule applies to respondents; both keys target a principal column looked
                // up with the same string key.
                table.ForeignKey(
                    name: StringTable.GetString(311660),
                    column: x => x.RespondentId,
                    principalTable: StringTable.GetString(311598),
                    principalColumn: StringTable.GetString(312475),
                    principalSchema: null,
                    onUpdate: ReferentialAction.NoAction,
                    onDelete: ReferentialAction.Cascade);
            }
        }
    }
}
