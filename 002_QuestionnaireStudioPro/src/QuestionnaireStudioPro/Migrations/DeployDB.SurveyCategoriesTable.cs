/*
 * Defines an Entity Framework Core migration whose Up creates the PostgreSQL table
 * SurveyCategories and whose Down drops it again. Each row pairs text names, most with Ar and Fr
 * variants, with numeric ids, response details and user fields.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration
    {
        /// <summary>
        /// Applying this creates the table. The string columns accept null, but the integer,
        /// DateTime and TimeSpan columns are NOT NULL, so every insert must supply them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The SerialColumn annotation makes Id a serial column, so PostgreSQL fills it from a
            // sequence. The first insert into an empty table gets 1, the next 2, and so on.
            migrationBuilder.CreateTable(
                name: "SurveyCategories",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                    QuestionnaireName = table.Column<string>(nullable: true),
                    QuestionnaireNameAr = table.Column<string>(nullable: true),
                    QuestionnaireNameFr = table.Column<string>(nullable: true),
                    SectionName = table.Column<string>(nullable: true),
                    SectionNameAr = table.Column<string>(nullable: true),
                    SectionNameFr = table.Column<string>(nullable: true),
                    PageName = table.Column<string>(nullable: true),
                    PageNameAr = table.Column<string>(nullable: true),
                    PageNameFr = table.Column<string>(nullable: true),
                    QuestionName = table.Column<string>(nullable: true),
                    QuestionNameAr = table.Column<string>(nullable: true),
                    QuestionNameFr = table.Column<string>(nullable: true),
                    QuestionTypeName = table.Column<string>(nullable: true),
                    QuestionTypeNameAr = table.Column<string>(nullable: true),
                    QuestionTypeNameFr = table.Column<string>(nullable: true),
                    QuestionCode = table.Column<string>(nullable: true),
                    OptionName = table.Column<string>(nullable: true),
                    OptionNameAr = table.Column<string>(nullable: true),
                    OptionNameFr = table.Column<string>(nullable: true),
                    OptionCode = table.Column<string>(nullable: true),
                    ResponseText = table.Column<string>(nullable: true),
                    TransactionResponseId = table.Column<string>(nullable: true),
                    IPAddress = table.Column<string>(nullable: true),
                    ResponseDate = table.Column<DateTime>(nullable: false),
                    ResponseTime = table.Column<TimeSpan>(nullable: false),
                    QuestionnaireId = table.Column<int>(nullable: false),
                    SectionId = table.Column<int>(nullable: false),
                    PageId = table.Column<int>(nullable: false),
                    QuestionId = table.Column<int>(nullable: false),
                    QuestionTypeId = table.Column<int>(nullable: false),
                    OptionId = table.Column<int>(nullable: false),
                    UserType = table.Column<string>(nullable: true),
                    Username = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // Id alone forms the primary key, so each row is unique by that value.
                    table.PrimaryKey("PK_SurveyCategories", x => x.Id);
                    // Only QuestionnaireId is constrained. SectionId, PageId, QuestionId,
                    // QuestionTypeId and OptionId are plain integers. The Questionnaires table
                    // must already exist when Up runs. With Cascade, deleting the questionnaire
                    // with Id 5 also deletes every row whose QuestionnaireId is 5.
                    table.ForeignKey(
                        name: "FK_SurveyCategories_Questionnaires_QuestionnaireId",
                        column: x => x.QuestionnaireId,
                        principalTable: "Questionnaires",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <summary>
        /// Reverts Up when the migration is rolled back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes all stored rows and the foreign key along with it.
            migrationBuilder.DropTable(
                name: "SurveyCategories");
        }
    }
}
