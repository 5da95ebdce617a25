/*
 * Sets the primary and foreign keys for three tables that the DeployDB migration creates, with
 * each method taking the CreateTableBuilder for one table's column set. Every key and constraint
 * name, and each referenced table and column, is looked up through StringTable.Get.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using AddColumnBuilder = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration {
        [System.Serializable]
        private sealed partial class TableConfigurations {
            internal void ConfigureFirstTableKeys(CreateTableBuilder<ColumnOperationSet27<AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder>> table) {
                table.PrimaryKey(StringTable.Get(226590), x => x.Id);
                // The foreign key is on Id itself, the primary key column, so each row matches at
                // most one referenced row, and deleting that row deletes this one.
                table.ForeignKey(StringTable.Get(227163), x => x.Id, StringTable.Get(227293), StringTable.Get(225682), null, onUpdate: ReferentialAction.NoAction, onDelete: ReferentialAction.Cascade);
            }
            internal void ConfigureSecondTableKeys(CreateTableBuilder<ColumnOperationSet28<AddColumnBuilder, AddColumnBuilder, AddColumnBuilder>> table) {
                table.PrimaryKey(StringTable.Get(226101), x => x.Id);
                // Many rows can share one QuestionnaireId; deleting the referenced row cascades to
                // all of them, while key updates are not propagated.
                table.ForeignKey(StringTable.Get(229042), x => x.QuestionnaireId, StringTable.Get(227708), StringTable.Get(227391), null, onUpdate: ReferentialAction.NoAction, onDelete: ReferentialAction.Cascade);
            }
            internal void ConfigureThirdTableKeys(CreateTableBuilder<ColumnOperationSet29<AddColumnBuilder, AddColumnBuilder, AddColumnBuilder, AddColumnBuilder>> table) {
                table.PrimaryKey(StringTable.Get(228328), x => x.Id);
                // Keys are set the same way as in the second table, so rows are removed when their
                // QuestionnaireId target is deleted.
                table.ForeignKey(StringTable.Get(228064), x => x.QuestionnaireId, StringTable.Get(222366), StringTable.Get(223093), null, onUpdate: ReferentialAction.NoAction, onDelete: ReferentialAction.Cascade);
            }
        }
    }
}
