/*
 * Declares an Entity Framework Core migration for ApplicationDbContext whose Up and Down bodies
 * are empty, so it changes no schema.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20260609013228_AddRoleDataEngeneers")]
    public partial class AddRoleDataEngeneers : Migration
    {
        /// <summary>
        /// Applying runs no schema operations.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) { }
        /// <summary>
        /// Reverting likewise changes nothing.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) { }
    }
}
