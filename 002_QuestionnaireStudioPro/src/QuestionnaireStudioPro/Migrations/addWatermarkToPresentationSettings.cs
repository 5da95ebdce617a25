/*
 * EF Core migration that adds two watermark columns to the t_fw_settings table in Up and removes
 * both again in Down, so the schema can move either way.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20240819134102_addWatermarkToPresentationSettings")]
    public partial class addWatermarkToPresentationSettings : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with a 200-character limit, so existing rows simply get null text.
            migrationBuilder.AddColumn<string>(
                name: "WatermarkText",
                table: "t_fw_settings",
                type: "character varying(200)",
                nullable: true);

            // Non-nullable, so existing rows need a value; the 0.0 default fills them when the
            // column is added.
            migrationBuilder.AddColumn<double>(
                name: "WatermarkOpacity",
                table: "t_fw_settings",
                type: "double precision",
                nullable: false,
                defaultValue: 0.0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any watermark values already stored.
            migrationBuilder.DropColumn(
                name: "WatermarkText",
                table: "t_fw_settings");

            migrationBuilder.DropColumn(
                name: "WatermarkOpacity",
                table: "t_fw_settings");
        }
    }
}
