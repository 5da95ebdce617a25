using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20241220105320_addCascadeDelForQAccssesRolesAndQRoleAssigment")]
    public partial class addCascadeDelForQAccssesRolesAndQRoleAssigment : Migration
    {
    }
}
