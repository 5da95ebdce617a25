/*
 * Sets the keys for three tables created in the DeployDB migration: each method receives a table
 * builder whose row type exposes column builders, declares a primary key on its Id column, and for
 * two tables adds a cascading foreign key.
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
            /// The row type holds twelve column builders, but only Id is used here, so this table
            /// gets a primary key and no foreign key.
            /// </summary>
            internal void ConfigureWideTable(CreateTableBuilder<MessageRecord<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>> table)
            {
                // The lambda picks the Id column builder, and the given name becomes the
                // constraint name in the database.
                table.PrimaryKey("PK_WideTable", x => x.Id);
            }

            internal void ConfigureRoleTable(CreateTableBuilder<RoleClaimRecord<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>> table)
            {
                table.PrimaryKey("PK_RSPermission", x => x.Id);
                // Cascade means deleting a row in RSRoles also deletes every RSPermission row
                // whose RoleId matches that row's Id.
                table.ForeignKey(
                    name: "FK_RSPermission_RSRoles_RoleId",
                    column: x => x.RoleId,
                    principalTable: "RSRoles",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            }

            /// <summary>
            /// Configures the states table; the row type carries Id and CountryId columns used
            /// below.
            /// </summary>
            internal void ConfigureStatesTable(CreateTableBuilder<CityRow<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>> table)
            {
                table.PrimaryKey("PK_STStates", x => x.Id);
                // Removing a country row removes its state rows, so no state can outlive the
                // country it references.
                table.ForeignKey(
                    name: "FK_STStates_STCountries_CountryId",
                    column: x => x.CountryId,
                    principalTable: "STCountries",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            }
        }
    }
}
