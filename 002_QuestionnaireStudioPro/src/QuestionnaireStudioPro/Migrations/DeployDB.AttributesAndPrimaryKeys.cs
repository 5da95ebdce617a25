/*
 * Sets the primary keys for three tables in the DeployDB migration. Each key is on the table's Id
 * column, and its constraint name comes from StringTable.bcoh. The builders are typed over
 * AddColumnOperation builders, so these methods work on tables being created within a CreateTable
 * call.
 */
namespace QuestionnaireStudioPro.Migrations
{
    using Zenmeza.QuestionnaireStudioPro.Data;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
    using System;
    using Column = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20181225125304_DeployDB")]
    public partial class DeployDB : Migration
    {
        [Serializable]
        private sealed partial class TableConfigurations
        {
            /// <summary>
            /// Keys the thirteen-column table on Id. PrimaryKey reads the column from the lambda,
            /// so Id must be one of the table's column builders.
            /// </summary>
            internal void ConfigureWideTablePrimaryKey(CreateTableBuilder<NewsArticle<Column, Column, Column, Column, Column, Column, Column, Column, Column, Column, Column, Column, Column>> table)
            {
                table.PrimaryKey(StringTable.bcoh(199819), x => x.Id);
            }

            /// <summary>
            /// Keys the two-column table on Id.
            /// </summary>
            internal void ConfigurePairTablePrimaryKey(CreateTableBuilder<IdNamePair<Column, Column>> table)
            {
                table.PrimaryKey(StringTable.bcoh(199429), x => x.Id);
            }

            /// <summary>
            /// Keys the seven-column table on Id.
            /// </summary>
            internal void ConfigureMidTablePrimaryKey(CreateTableBuilder<PageRecord<Column, Column, Column, Column, Column, Column, Column>> table)
            {
                table.PrimaryKey(StringTable.bcoh(199396), x => x.Id);
            }
        }
    }
}
