/*
 * Switches the index on AppTasks.LastAcquisitionTimespanId from unique to non-unique when applied,
 * and back to unique when reverted.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240724115550_updateTasksTimespansRelation")]
    public partial class updateTasksTimespansRelation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old index must be dropped first, because its replacement reuses the same name.
            migrationBuilder.DropIndex(
                name: "IX_AppTasks_LastAcquisitionTimespanId",
                table: "AppTasks");

            // The index is non-unique, so several tasks may share one LastAcquisitionTimespanId.
            migrationBuilder.CreateIndex(
                name: "IX_AppTasks_LastAcquisitionTimespanId",
                table: "AppTasks",
                column: "LastAcquisitionTimespanId",
                unique: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_AppTasks_LastAcquisitionTimespanId",
                table: "AppTasks");

            // Restoring uniqueness fails if rows added after Up share a LastAcquisitionTimespanId
            // value.
            migrationBuilder.CreateIndex(
                name: "IX_AppTasks_LastAcquisitionTimespanId",
                table: "AppTasks",
                column: "LastAcquisitionTimespanId",
                unique: true);
        }
    }
}
