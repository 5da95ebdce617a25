/*
 * Entity Framework Core migration that adds one role row to the AspNetRoles table when applied and
 * removes it by role number when reverted.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20260609013228_AddRoleDataEngeneers")]
    public partial class AddRoleDataEngeneers : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Id comes from Guid.NewGuid when the migration runs, so each database gets a
            // different key; NormalizedName is left null.
            migrationBuilder.InsertData(
                table: "AspNetRoles",
                columns: new[] { "Id", "ConcurrencyStamp", "Name", "NormalizedName", "RoleGroup", "RoleNumber", "System" },
                values: new object[,]
                {
                    { Guid.NewGuid().ToString(), "1ea09575-9441-4ed5-bf6d-2acf90a61ca2", "Data Engeneers", null, "Admin", "33", false }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes every role whose RoleNumber is 33, not only the row inserted above; false
            // keeps the statement inside the migration transaction.
            migrationBuilder.Sql(@"DELETE FROM ""AspNetRoles"" WHERE ""RoleNumber""=33", false);
        }
    }
}
