/*
 * Entity Framework Core migration whose Up calls two database procedures, for reports and then
 * folders, and whose Down sets virtual_path back to NULL on report_hierarchy_levels rows of type
 * Report and Folder.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20241218082538_CalucateVirtualPathForFoldersAndReports")]
    public partial class CalucateVirtualPathForFoldersAndReports : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // CALL needs the procedure to exist in the database already; if it is missing, this
            // statement fails and the migration stops.
            string up1 = @"
                            CALL process_virtual_path_for_reports();
                            ";

            string up2 = @"
                            CALL process_virtual_path_for_folders();
                            ";

            // The two statements are queued and run in this order, so reports are processed before
            // folders.
            migrationBuilder.Sql(up1);
            migrationBuilder.Sql(up2);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only Report rows with a non-null virtual_path change; rows of other types keep their
            // values.
            string down1 = @"
                             UPDATE report_hierarchy_levels 
                             SET virtual_path = NULL 
                             WHERE type = 'Report' 
                             AND virtual_path IS NOT NULL;
                             ";

            string down2 = @"
                             UPDATE report_hierarchy_levels 
                             SET virtual_path = NULL 
                             WHERE type = 'Folder' 
                             AND virtual_path IS NOT NULL;
                             ";

            // The two updates touch different types, so their order does not change the result.
            migrationBuilder.Sql(down1);
            migrationBuilder.Sql(down2);
        }
    }
}
