/*
 * Builds the PostgreSQL table for archived survey answer rows: Up creates it with a serial Id, a
 * nullable link to AnswerOptions and three indexes, and Down drops it again. Its nullability, keys
 * and delete rule match the model that the BuildTargetModel half of this partial class records.
 * The nested TableConfigurations class holds two helpers that add a primary key and a cascading
 * foreign key to a table builder they are given.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration
    {
        /// <summary>
        /// The table is created first because each CreateIndex call below refers to a table that
        /// must already exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Int? and string properties in the model become nullable columns, while int, decimal
            // and bool become NOT NULL. Id uses a serial column, so the database assigns it on
            // insert and callers leave it unset.
            migrationBuilder.CreateTable(
                name: "ArchivedSurveyPlanes",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn),
                    AnswerOptionId = table.Column<int>(nullable: true),
                    Answers = table.Column<string>(nullable: true),
                    AnswersImages = table.Column<string>(nullable: true),
                    AnswersSurveyGroupsScore = table.Column<bool>(nullable: false),
                    AnswersText = table.Column<string>(nullable: true),
                    AnswersTotalScore = table.Column<decimal>(nullable: false),
                    MatrixSubQuestions = table.Column<string>(nullable: true),
                    QuestionDisplayOrder = table.Column<int>(nullable: false),
                    QuestionImage = table.Column<string>(nullable: true),
                    QuestionName = table.Column<string>(nullable: true),
                    QuestionResponseFrequency = table.Column<int>(nullable: false),
                    QuestionType = table.Column<int>(nullable: false),
                    SectionDisplayOrder = table.Column<int>(nullable: false),
                    SurveyFeedbackId = table.Column<int>(nullable: true),
                    SurveyFeedbackText = table.Column<string>(nullable: true),
                    SurveyInvitationId = table.Column<int>(nullable: false),
                    SurveyMaximumScore = table.Column<decimal>(nullable: false),
                    SurveyMinimumScore = table.Column<decimal>(nullable: false),
                    SurveyName = table.Column<string>(nullable: true),
                    SurveyResponseFrequency = table.Column<int>(nullable: false),
                    SurveySectionId = table.Column<int>(nullable: true),
                    SurveyTakenId = table.Column<int>(nullable: false),
                    SurveyType = table.Column<int>(nullable: false),
                    SurveyYourScore = table.Column<decimal>(nullable: false),
                    VisitorName = table.Column<string>(nullable: true),
                    VisitorToken = table.Column<string>(nullable: true),
                    VisitorType = table.Column<int>(nullable: false),
                    WebPageUrl = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // Archived rows are identified only by the generated Id, not by any survey or
                    // visitor column.
                    table.PrimaryKey("PK_ArchivedSurveyPlanes", x => x.Id);
                    // With SetNull, deleting an AnswerOptions row keeps the archived rows and
                    // clears their AnswerOptionId. This needs the column to be nullable, as
                    // declared above, and it matches OnDelete(DeleteBehavior.SetNull) in the
                    // model.
                    table.ForeignKey(
                        name: "FK_ArchivedSurveyPlanes_AnswerOptions_AnswerOptionId",
                        column: x => x.AnswerOptionId,
                        principalTable: "AnswerOptions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetNull);
                });

            // Indexing the foreign key column lets lookups by option, and the SetNull update run
            // when an option is deleted, avoid a full table scan.
            migrationBuilder.CreateIndex(
                name: "IX_ArchivedSurveyPlanes_AnswerOptionId",
                table: "ArchivedSurveyPlanes",
                column: "AnswerOptionId");

            // Non-unique index, so many archived rows may share the same question frequency value.
            migrationBuilder.CreateIndex(
                name: "IX_ArchivedSurveyPlanes_QuestionResponseFrequency",
                table: "ArchivedSurveyPlanes",
                column: "QuestionResponseFrequency");

            // Like the index above, this one is non-unique and covers only the survey-level
            // frequency column.
            migrationBuilder.CreateIndex(
                name: "IX_ArchivedSurveyPlanes_SurveyResponseFrequency",
                table: "ArchivedSurveyPlanes",
                column: "SurveyResponseFrequency");
        }

        /// <summary>
        /// Dropping the table also removes its indexes and its foreign key, so Down needs no
        /// separate DropIndex calls.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ArchivedSurveyPlanes");
        }

        [Serializable]
        private sealed partial class TableConfigurations
        {
            /// <summary>
            /// Adds a primary key on Id and a foreign key from AnswerOptionId. Because it uses
            /// Cascade, deleting the principal row deletes the dependent rows, unlike the SetNull
            /// rule in Up. Constraint and table names come from StringTable lookups.
            /// </summary>
            internal void ConfigureAnswerOptionLinkTable(CreateTableBuilder<AnswerFile<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                table.PrimaryKey(StringTable.bcoh(323302), x => x.Id);
                table.ForeignKey(
                    name: StringTable.bcoh(323289),
                    column: x => x.AnswerOptionId,
                    principalTable: StringTable.bcoh(321945),
                    principalColumn: StringTable.bcoh(321594),
                    onDelete: ReferentialAction.Cascade);
            }

            /// <summary>
            /// Follows the same pattern keyed on ExtendedQuestionId, again with cascading deletes
            /// and names from StringTable lookups.
            /// </summary>
            internal void ConfigureExtendedQuestionLinkTable(CreateTableBuilder<QuestionOption<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                table.PrimaryKey(StringTable.bcoh(321560), x => x.Id);
                table.ForeignKey(
                    name: StringTable.bcoh(322393),
                    column: x => x.ExtendedQuestionId,
                    principalTable: StringTable.bcoh(322311),
                    principalColumn: StringTable.bcoh(322242),
                    onDelete: ReferentialAction.Cascade);
            }
        }
    }
}
