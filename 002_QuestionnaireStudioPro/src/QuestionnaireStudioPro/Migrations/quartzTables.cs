/*
 * EF Core migration whose Up runs a single raw SQL script looked up from StringTable, while Down
 * is empty, so reverting this migration leaves the script's effects in the database.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240712082939_quartzTables")]
    public partial class quartzTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Passing false keeps suppressTransaction off, so the script runs inside the
            // migration's transaction.
            migrationBuilder.Sql(StringTable.GetString(2674810), false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
