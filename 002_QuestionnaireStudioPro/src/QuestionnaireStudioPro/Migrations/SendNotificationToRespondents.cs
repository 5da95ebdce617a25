/*
 * Adds two columns to the SmsMessage table when the migration is applied and drops them again on
 * rollback. The attributes tie it to ApplicationDbContext and give EF Core its migration id.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200521115253_SendNotificationToRespondents")]
    public class SendNotificationToRespondents : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table take null and need no default.
            migrationBuilder.AddColumn<string>(
                name: "CallFromPanelistGet1Point5SurveyLink",
                table: "SmsMessage",
                nullable: true);

            // The column is non-nullable, so existing rows need defaultValue false to be filled
            // when it is added.
            migrationBuilder.AddColumn<bool>(
                name: "CallFromPanelistHavingTrackVisitTaskAccept",
                table: "SmsMessage",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping both columns, which discards any values stored in them.
            migrationBuilder.DropColumn(
                name: "CallFromPanelistGet1Point5SurveyLink",
                table: "SmsMessage");

            migrationBuilder.DropColumn(
                name: "CallFromPanelistHavingTrackVisitTaskAccept",
                table: "SmsMessage");
        }
    }
}
