/*
 * Entity Framework Core migration whose upgrade runs a SQL script found under the application's
 * base directory, and whose downgrade does nothing.
 */
using System;
using System.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20190408131419_fixAccessRightsfunction")]
    public class fixAccessRightsfunction : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {			
			string basePath = AppDomain.CurrentDomain.BaseDirectory;
			// Each path segment is passed separately, so Path.Combine joins them with the
			// host's own directory separator.
			string filePath = Path.Combine(basePath, "Resources", "SqlScript", "uspSecurityUserAccessRight.sql");
			// The whole file runs as one SQL operation; a missing file makes File.ReadAllText
			// throw, failing the migration.
			migrationBuilder.Sql(File.ReadAllText(filePath));
        }

        /// <summary>
        /// Empty, so rolling back leaves the script's changes in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
