/*
 * Runs a schema-change SQL script, read from a Sql folder under the application's base directory,
 * when this migration is applied.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class trytoadddefaulval : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The path is built from the app base directory rather than the working directory, so
            // the script must be deployed beside the binaries or ReadAllText throws.
            var path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Sql", "trytoadddefaulval.sql");
            migrationBuilder.Sql(System.IO.File.ReadAllText(path));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
