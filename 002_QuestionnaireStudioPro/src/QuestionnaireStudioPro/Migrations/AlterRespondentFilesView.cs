/*
 * Applies a database change by reading a SQL script from disk and handing it to the migration
 * builder; Down is empty, so reverting issues no SQL.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20200520091232_AlterRespondentFilesView")]
    public class AlterRespondentFilesView : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            string baseDir = System.AppDomain.CurrentDomain.BaseDirectory;
            // The path is relative to the running application's base directory, so the script must
            // be deployed with the binaries; if it is absent, ReadAllText throws and the migration
            // fails.
            string path = System.IO.Path.Combine(baseDir, "_SQL/20200520091232_AlterRespondentFilesView.sql");
            string sql = System.IO.File.ReadAllText(path);
            migrationBuilder.Sql(sql);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
