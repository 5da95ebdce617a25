using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    public partial class addCascadeDelForQAccssesRolesAndQRoleAssigment : Migration
    {
    }
}
