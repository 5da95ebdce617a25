using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.Internal;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20181225125304_DeployDB")]
    partial class DeployDB
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "2.1.4-rtm-31024");

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Models.ArchiveSurveyPlane", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("AnswerOptionId");

                    b.Property<string>("Answers");

                    b.Property<string>("AnswersImages");

                    b.Property<bool>("AnswersSurveyGroupsScore");

                    b.Property<string>("AnswersText");

                    b.Property<decimal>("AnswersTotalScore");

                    b.Property<string>("MatrixSubQuestions");

                    b.Property<int>("QuestionDisplayOrder");

                    b.Property<string>("QuestionImage");

                    b.Property<string>("QuestionName");

                    b.Property<int>("QuestionResponseFrequency");

                    b.Property<int>("QuestionType");

                    b.Property<int>("SectionDisplayOrder");

                    b.Property<int?>("SurveyFeedbackId");

                    b.Property<string>("SurveyFeedbackText");

                    b.Property<int>("SurveyInvitationId");

                    b.Property<decimal>("SurveyMaximumScore");

                    b.Property<decimal>("SurveyMinimumScore");

                    b.Property<string>("SurveyName");

                    b.Property<int>("SurveyResponseFrequency");

                    b.Property<int?>("SurveySectionId");

                    b.Property<int>("SurveyTakenId");

                    b.Property<int>("SurveyType");

                    b.Property<decimal>("SurveyYourScore");

                    b.Property<string>("VisitorName");

                    b.Property<string>("VisitorToken");

                    b.Property<int>("VisitorType");

                    b.Property<string>("WebPageUrl");

                    b.HasKey("Id");

                    b.HasIndex("AnswerOptionId");

                    b.HasIndex("QuestionResponseFrequency");

                    b.HasIndex("SurveyResponseFrequency");

                    b.ToTable("ArchivedSurveyPlanes");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Models.ArchiveSurveyPlane", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Models.AnswerOption", "AnswerOption")
                        .WithMany()
                        .HasForeignKey("AnswerOptionId")
                        .OnDelete(DeleteBehavior.SetNull);
                });
#pragma warning restore 612, 618
        }
    }
}
