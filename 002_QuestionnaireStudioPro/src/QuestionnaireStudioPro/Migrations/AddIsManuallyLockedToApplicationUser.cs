#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20250702085220_AddIsManuallyLockedToApplicationUser")]
    public partial class AddIsManuallyLockedToApplicationUser : Migration
    {
    }
}
