/*
 * Edits the department role bit flags with raw PostgreSQL SQL. Up clears bit 1 on every row, and
 * Down sets it again only where bit 16 is set.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20250513110627_RemoveAutoAssignmentForARoleTechnicians")]
    public partial class RemoveAutoAssignmentForARoleTechnicians : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Casting to int allows bitwise AND with NOT 1, so a role of 17 becomes 16. Passing
            // false keeps the statement inside the migration transaction.
            migrationBuilder.Sql(@"update department set role = role::int & ~1 where role::int & 1 <> 0", false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // A role of 16 becomes 17, while a role of 0 stays 0.
            migrationBuilder.Sql(@"update department set role = role::int | 1 where role::int & 16 <> 0", false);
        }
    }
}
