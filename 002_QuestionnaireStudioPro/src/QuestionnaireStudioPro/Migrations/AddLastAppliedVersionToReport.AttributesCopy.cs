using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20251020130836_AddLastAppliedVersionToReport")]
    public partial class AddLastAppliedVersionToReport : Migration
    {
    }
}
