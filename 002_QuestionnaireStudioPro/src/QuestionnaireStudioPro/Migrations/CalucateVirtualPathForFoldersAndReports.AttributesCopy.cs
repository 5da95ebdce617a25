using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20241218082538_CalucateVirtualPathForFoldersAndReports")]
    public partial class CalucateVirtualPathForFoldersAndReports : Migration
    {
    }
}
