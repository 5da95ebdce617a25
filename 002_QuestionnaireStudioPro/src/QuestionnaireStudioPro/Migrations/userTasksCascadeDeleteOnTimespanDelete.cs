/*
 * Entity Framework Core migration that replaces the foreign key from UserTask.UserTimespanId to
 * UserTimespan.Id with one that cascades deletes. Down undoes this by restoring the key without a
 * cascade.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240723095432_userTasksCascadeDeleteOnTimespanDelete")]
    public partial class userTasksCascadeDeleteOnTimespanDelete : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the key first frees its name, so the re-add below can reuse it.
            migrationBuilder.DropForeignKey(
                name: "FK_UserTask_UserTimespan_UserTimespanId",
                table: "UserTask");

            // With Cascade, deleting a UserTimespan row also deletes every UserTask row that
            // references it.
            migrationBuilder.AddForeignKey(
                name: "FK_UserTask_UserTimespan_UserTimespanId",
                table: "UserTask",
                column: "UserTimespanId",
                principalTable: "UserTimespan",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Same drop as in Up, so the name is free for the non-cascading key.
            migrationBuilder.DropForeignKey(
                name: "FK_UserTask_UserTimespan_UserTimespanId",
                table: "UserTask");

            // Because onDelete is omitted, the method's default, NoAction, applies. Deleting a
            // timespan that still has tasks is then rejected by the database.
            migrationBuilder.AddForeignKey(
                name: "FK_UserTask_UserTimespan_UserTimespanId",
                table: "UserTask",
                column: "UserTimespanId",
                principalTable: "UserTimespan",
                principalColumn: "Id");
        }
    }
}
