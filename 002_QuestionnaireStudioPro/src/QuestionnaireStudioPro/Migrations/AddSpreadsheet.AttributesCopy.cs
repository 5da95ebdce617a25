using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20250210141559_AddSpreadsheet")]
    public partial class AddSpreadsheet: Migration
    {
    }
}
