/*
 * EF Core migration for ApplicationDbContext: Up adds one nullable string column to a table and
 * Down drops a column, so rolling back reverses the change.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace QuestionnaireStudioPro.Migrations
{
  [DbContext(typeof(ApplicationDbContext))]
  [Migration("20260305161437_TransformationFileDescription")]
  public partial class TransformationFileDescription : Microsoft.EntityFrameworkCore.Migrations.Migration
  {
    protected override void Up(
      MigrationBuilder migrationBuilder)
    {
      // Arguments are column name, table name and store type; nullable lets existing rows take
      // null.
      migrationBuilder.AddColumn<string>(StringTable.bcoh(2060378), StringTable.bcoh(2060329), StringTable.bcoh(2060922), nullable: true);
    }

    protected override void Down(
      MigrationBuilder migrationBuilder)
    {
      // Arguments are column name, then table name.
      migrationBuilder.DropColumn(StringTable.bcoh(2060927), StringTable.bcoh(2061046));
    }
  }
}
