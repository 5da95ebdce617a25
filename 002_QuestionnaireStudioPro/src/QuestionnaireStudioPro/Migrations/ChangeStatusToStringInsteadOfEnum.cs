/*
 * Converts stored Enquiries.Status values between numeric text codes and status names, where Up
 * maps '0' to 'Pending' and '1' to 'Completed' and Down maps them back.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20260316151139_ChangeStatusToStringInsteadOfEnum")]
    public partial class ChangeStatusToStringInsteadOfEnum : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
			// Rows whose Status matches neither code are left unchanged, and suppressTransaction
			// false keeps each UPDATE inside the migration's transaction.
			migrationBuilder.Sql(@"UPDATE Enquiries SET Status = 'Pending' WHERE Status = '0'", suppressTransaction: false);
			migrationBuilder.Sql(@"UPDATE Enquiries SET Status = 'Completed' WHERE Status = '1'", suppressTransaction: false);
		}

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
			// Down reverses just these two names, so a row holding any other Status keeps it.
			migrationBuilder.Sql(@"UPDATE Enquiries SET Status = '0' WHERE Status = 'Pending'", suppressTransaction: false);
			migrationBuilder.Sql(@"UPDATE Enquiries SET Status = '1' WHERE Status = 'Completed'", suppressTransaction: false);
		}
    }
}
