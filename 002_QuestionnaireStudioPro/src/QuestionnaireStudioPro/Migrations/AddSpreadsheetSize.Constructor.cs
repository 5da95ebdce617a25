/*
 * Registers a database migration for ApplicationDbContext; the Migration attribute's identifier
 * sets its order among migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20250214113205_AddSpreadsheetSize")]
    public partial class AddSpreadsheetSize : Migration
    {
        /// <summary>
        /// EF Core creates migrations through a public parameterless constructor, so this one must
        /// stay public and take no arguments.
        /// </summary>
        public AddSpreadsheetSize()
        {
        }
    }
}
