/*
 * EF Core migration that adds a nullable RegistrationType column to AspNetUsers in Up and removes
 * it again in Down, so applying and then reverting it leaves the table as before.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20250818132840_AddUserRegistrationType")]
    public partial class AddUserRegistrationType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing user rows need no default value; nvarchar(20) limits values to
            // 20 characters.
            migrationBuilder.AddColumn<string>(
                name: @"RegistrationType",
                table: @"AspNetUsers",
                type: @"nvarchar(20)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it, so reverting loses that data.
            migrationBuilder.DropColumn(
                name: @"RegistrationType",
                table: @"AspNetUsers");
        }
    }
}
