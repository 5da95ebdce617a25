/*
 * EF Core migration that adds a nullable text column named isolationId to the SurveyResponse and
 * SurveyAnonymousResponse tables, and drops both columns again when rolled back.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240627111428_isolationsExtend")]
    public class isolationsExtend : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable with no default, so existing response rows stay valid and simply hold NULL
            // in the new column.
            migrationBuilder.AddColumn<string>(
                name: "isolationId",
                table: "SurveyResponse",
                type: "text",
                nullable: true);

            // Same column on the anonymous response table, so both kinds of response carry it.
            migrationBuilder.AddColumn<string>(
                name: "isolationId",
                table: "SurveyAnonymousResponse",
                type: "text",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up column by column, and any isolationId values stored since are lost.
            migrationBuilder.DropColumn(
                name: "isolationId",
                table: "SurveyResponse");

            migrationBuilder.DropColumn(
                name: "isolationId",
                table: "SurveyAnonymousResponse");
        }
    }
}
