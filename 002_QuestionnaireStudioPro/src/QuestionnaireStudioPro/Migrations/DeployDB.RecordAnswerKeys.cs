using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration
    {
        private sealed partial class TableConfigurations
        {
            internal void ConfigureTable(CreateTableBuilder<RecordAnswer<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                table.PrimaryKey(StringTable.bcoh(267306), x => x.Id);
                table.UniqueConstraint(StringTable.bcoh(267289), x => new RecordKey<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(x.RecordId, x.ExtendedQuestionId));
                table.ForeignKey(
                    name: StringTable.bcoh(267458),
                    column: x => x.ExtendedQuestionId,
                    principalTable: StringTable.bcoh(266584),
                    principalColumn: StringTable.bcoh(266329),
                    onDelete: ReferentialAction.Cascade);
                table.ForeignKey(
                    name: StringTable.bcoh(269797),
                    column: x => x.RecordId,
                    principalTable: StringTable.bcoh(270204),
                    principalColumn: StringTable.bcoh(266329),
                    onDelete: ReferentialAction.Cascade);
            }
        }
    }
}
