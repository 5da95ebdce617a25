/*
 * An Entity Framework Core schema migration that adds five optional text columns to the
 * Transformations table for connection strings, and removes them again when rolled back. Up and
 * Down touch the same five column names, so applying and then reverting the migration returns the
 * table to its earlier shape. The attributes tie it to ApplicationDbContext and give the migration
 * id that records whether it has run.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20260330085807_ConnectionStringPropertiesToTransformation")]
    public partial class ConnectionStringPropertiesToTransformation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each column is nullable with no default, so rows already in Transformations get null
            // here and no backfill is needed; nvarchar(max) puts no length limit on the stored
            // string.
            migrationBuilder.AddColumn<string>(
                name: "SqlServer2016stagingConnectionString",
                table: "Transformations",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "SqlServer2016Connection",
                table: "Transformations",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "SqlServer2012stagingConnectionString",
                table: "Transformations",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "SqlServer2012fullConnectionString",
                table: "Transformations",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "SqlServer2012Connection",
                table: "Transformations",
                type: "nvarchar(max)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column removes any values stored in it, so rolling back loses the
            // connection strings saved since Up ran.
            migrationBuilder.DropColumn(
                name: "SqlServer2016stagingConnectionString",
                table: "Transformations");

            migrationBuilder.DropColumn(
                name: "SqlServer2016Connection",
                table: "Transformations");

            migrationBuilder.DropColumn(
                name: "SqlServer2012stagingConnectionString",
                table: "Transformations");

            migrationBuilder.DropColumn(
                name: "SqlServer2012fullConnectionString",
                table: "Transformations");

            // These drops do not depend on each other, so their order does not have to mirror the
            // adds in Up.
            migrationBuilder.DropColumn(
                name: "SqlServer2012Connection",
                table: "Transformations");
        }
    }
}
