#nullable disable
using System;
using System.IO;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200212135426_deleteUnrelatedDataFromRespondentMatrixAnswers")]
    public class deleteUnrelatedDataFromRespondentMatrixAnswers : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Migrations_SqlScripts", "RespondentMatrixAnswerDataCleaning.sql");

            // Execute the SQL file
            migrationBuilder.Sql(File.ReadAllText(path));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:Sequence:.answer_categories_sequence", "'42694' INCREMENT BY '1' NO MINVALUE NO MAXVALUE NO CYCLE")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "3.1.28")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Answers.AnswerCategories", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>("BigComment")
                        .HasColumnType("boolean");

                    b.Property<bool>("Foot")
                        .HasColumnType("boolean");

                    b.Property<bool>("HasComment")
                        .HasColumnType("boolean");

                    b.Property<Guid>("QstnId")
                        .HasColumnType("uuid");

                    b.Property<string>("Text1")
                        .HasColumnType("text");

                    b.Property<Guid>("Uid")
                        .HasColumnType("uuid");

                    b.Property<Guid>("UidSurVer")
                        .HasColumnType("uuid");

                    b.HasKey("Id");

                    b.ToTable("answer_categories");
                });

            modelBuilder.Entity(StringTable.bcoh(736638), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(748204))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(824776));

                    b.Property<bool>(StringTable.bcoh(824799))
                        .HasColumnType(StringTable.bcoh(824734));

                    b.Property<string>(StringTable.bcoh(824473))
                        .HasColumnType(StringTable.bcoh(824465));

                    b.Property<int>(StringTable.bcoh(824997))
                        .HasColumnType(StringTable.bcoh(824982));

                    b.Property<string>(StringTable.bcoh(823662))
                        .HasColumnType(StringTable.bcoh(824465));

                    b.Property<Guid>(StringTable.bcoh(823672))
                        .HasColumnType(StringTable.bcoh(824776));

                    b.Property<string>(StringTable.bcoh(823615))
                        .HasColumnType(StringTable.bcoh(824465));

                    b.Property<string>(StringTable.bcoh(823577))
                        .HasColumnType(StringTable.bcoh(824465));

                    b.Property<string>(StringTable.bcoh(826597))
                        .HasColumnType(StringTable.bcoh(824465));

                    b.Property<string>(StringTable.bcoh(826520))
                        .HasColumnType(StringTable.bcoh(824465));

                    b.Property<int>(StringTable.bcoh(827214))
                        .HasColumnType(StringTable.bcoh(824982));

                    b.HasKey(StringTable.bcoh(748204));

                    b.HasIndex(StringTable.bcoh(823672));

                    b.ToTable(StringTable.bcoh(827205));
                });

            modelBuilder.Entity(StringTable.bcoh(736569), b =>
                {
                    b.Property<int>(StringTable.bcoh(827183))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(827137))
                        .HasAnnotation(StringTable.bcoh(825796), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(825465))
                        .HasColumnType(StringTable.bcoh(825416));

                    b.Property<string>(StringTable.bcoh(825421))
                        .HasColumnType(StringTable.bcoh(826021));

                    b.Property<string>(StringTable.bcoh(820661))
                        .HasColumnType(StringTable.bcoh(826021));

                    b.HasKey(StringTable.bcoh(827183));

                    b.HasIndex(StringTable.bcoh(825465));

                    b.ToTable(StringTable.bcoh(819440));
                });

            modelBuilder.Entity(StringTable.bcoh(736742), b =>
                {
                    b.Property<string>(StringTable.bcoh(822734))
                        .HasColumnType(StringTable.bcoh(822749));

                    b.Property<string>(StringTable.bcoh(822853))
                        .HasColumnType(StringTable.bcoh(822749));

                    b.HasKey(StringTable.bcoh(822734));

                    b.ToTable(StringTable.bcoh(822871));
                });

            modelBuilder.Entity(StringTable.bcoh(736687), b =>
                {
                    b.Property<string>(StringTable.bcoh(821611))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<int>(StringTable.bcoh(821592))
                        .HasColumnType(StringTable.bcoh(821561));

                    b.Property<string>(StringTable.bcoh(822085))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<int?>(StringTable.bcoh(822060))
                        .HasColumnType(StringTable.bcoh(821561));

                    b.Property<string>(StringTable.bcoh(821825))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<int?>(StringTable.bcoh(821784))
                        .HasColumnType(StringTable.bcoh(821561));

                    b.Property<DateTime>(StringTable.bcoh(832665))
                        .HasColumnType(StringTable.bcoh(833213));

                    b.Property<DateTime>(StringTable.bcoh(832431))
                        .HasColumnType(StringTable.bcoh(833213));

                    b.Property<string>(StringTable.bcoh(835428))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(835149))
                        .HasColumnType(StringTable.bcoh(835139))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(833899))
                        .HasColumnType(StringTable.bcoh(833625));

                    b.Property<string>(StringTable.bcoh(834538))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(834078))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(828465))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(828979))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(827655))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(827462))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<bool>(StringTable.bcoh(827486))
                        .HasColumnType(StringTable.bcoh(833625));

                    b.Property<bool>(StringTable.bcoh(827955))
                        .HasColumnType(StringTable.bcoh(833625));

                    b.Property<string>(StringTable.bcoh(830962))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(830977))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(829741))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<bool>(StringTable.bcoh(829758))
                        .HasColumnType(StringTable.bcoh(833625));

                    b.Property<DateTimeOffset?>(StringTable.bcoh(829715))
                        .HasColumnType(StringTable.bcoh(829621));

                    b.Property<string>(StringTable.bcoh(830456))
                        .HasColumnType(StringTable.bcoh(835139))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(830408))
                        .HasColumnType(StringTable.bcoh(835139))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(830364))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(830174))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<bool>(StringTable.bcoh(840891))
                        .HasColumnType(StringTable.bcoh(833625));

                    b.Property<string>(StringTable.bcoh(840862))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(841568))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(841287))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<int?>(StringTable.bcoh(839971))
                        .HasColumnType(StringTable.bcoh(821561));

                    b.Property<string>(StringTable.bcoh(839996))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(839748))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(840646))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(840217))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(843012))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(842765))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<bool>(StringTable.bcoh(842968))
                        .HasColumnType(StringTable.bcoh(833625));

                    b.Property<string>(StringTable.bcoh(842072))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(842071))
                        .HasColumnType(StringTable.bcoh(835139))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(842016))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.Property<string>(StringTable.bcoh(842019))
                        .HasColumnType(StringTable.bcoh(821619));

                    b.HasKey(StringTable.bcoh(821611));

                    b.HasIndex(StringTable.bcoh(822060));

                    b.HasIndex(StringTable.bcoh(821784));

                    b.HasIndex(StringTable.bcoh(830456))
                        .HasName(StringTable.bcoh(842395));

                    b.HasIndex(StringTable.bcoh(830408))
                        .IsUnique()
                        .HasName(StringTable.bcoh(836981));

                    b.HasIndex(StringTable.bcoh(839971));

                    b.ToTable(StringTable.bcoh(837030));
                });

            modelBuilder.Entity(StringTable.bcoh(736363), b =>
                {
                    b.Property<int>(StringTable.bcoh(837019))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(836626))
                        .HasAnnotation(StringTable.bcoh(836842), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(837494))
                        .HasColumnType(StringTable.bcoh(836544));

                    b.Property<string>(StringTable.bcoh(836323))
                        .HasColumnType(StringTable.bcoh(836544));

                    b.Property<bool>(StringTable.bcoh(839213))
                        .HasColumnType(StringTable.bcoh(839230));

                    b.Property<string>(StringTable.bcoh(837785))
                        .HasColumnType(StringTable.bcoh(836544));

                    b.Property<bool>(StringTable.bcoh(837783))
                        .HasColumnType(StringTable.bcoh(839230));

                    b.HasKey(StringTable.bcoh(837019));

                    b.ToTable(StringTable.bcoh(838481));
                });

            modelBuilder.Entity(StringTable.bcoh(736346), b =>
                {
                    b.Property<int>(StringTable.bcoh(838591))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(838583))
                        .HasAnnotation(StringTable.bcoh(838354), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(838300))
                        .HasColumnType(StringTable.bcoh(849259));

                    b.Property<string>(StringTable.bcoh(849223))
                        .HasColumnType(StringTable.bcoh(848178));

                    b.Property<int>(StringTable.bcoh(848183))
                        .HasColumnType(StringTable.bcoh(838583));

                    b.HasKey(StringTable.bcoh(838591));

                    b.HasIndex(StringTable.bcoh(848183));

                    b.ToTable(StringTable.bcoh(848096));
                });

            modelBuilder.Entity(StringTable.bcoh(736870), b =>
                {
                    b.Property<int>(StringTable.bcoh(848122))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(848620))
                        .HasAnnotation(StringTable.bcoh(851292), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(851259))
                        .HasColumnType(StringTable.bcoh(850424));

                    b.Property<string>(StringTable.bcoh(845038))
                        .HasColumnType(StringTable.bcoh(845399));

                    b.HasKey(StringTable.bcoh(848122));

                    b.ToTable(StringTable.bcoh(844105));
                });

            modelBuilder.Entity(StringTable.bcoh(735684), b =>
                {
                    b.Property<int>(StringTable.bcoh(847138))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(847309))
                        .HasAnnotation(StringTable.bcoh(846961), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(846928))
                        .HasColumnType(StringTable.bcoh(847309));

                    b.Property<string>(StringTable.bcoh(847694))
                        .HasColumnType(StringTable.bcoh(847686));

                    b.Property<string>(StringTable.bcoh(846156))
                        .HasColumnType(StringTable.bcoh(847686));

                    b.Property<DateTime>(StringTable.bcoh(846170))
                        .HasColumnType(StringTable.bcoh(846167));

                    b.Property<string>(StringTable.bcoh(846319))
                        .HasColumnType(StringTable.bcoh(847686));

                    b.Property<bool>(StringTable.bcoh(845858))
                        .HasColumnType(StringTable.bcoh(845878));

                    b.Property<bool>(StringTable.bcoh(846513))
                        .HasColumnType(StringTable.bcoh(845878));

                    b.Property<bool>(StringTable.bcoh(791703))
                        .HasColumnType(StringTable.bcoh(845878));

                    b.Property<string>(StringTable.bcoh(792386))
                        .HasColumnType(StringTable.bcoh(847686));

                    b.Property<int>(StringTable.bcoh(792461))
                        .HasColumnType(StringTable.bcoh(847309));

                    b.Property<string>(StringTable.bcoh(792319))
                        .HasColumnType(StringTable.bcoh(847686));

                    b.Property<DateTime>(StringTable.bcoh(790593))
                        .HasColumnType(StringTable.bcoh(846167));

                    b.Property<string>(StringTable.bcoh(790610))
                        .HasColumnType(StringTable.bcoh(847686));

                    b.Property<string>(StringTable.bcoh(790673))
                        .HasColumnType(StringTable.bcoh(847686));

                    b.Property<int>(StringTable.bcoh(791251))
                        .HasColumnType(StringTable.bcoh(847309));

                    b.Property<string>(StringTable.bcoh(793864))
                        .HasColumnType(StringTable.bcoh(847686));

                    b.Property<string>(StringTable.bcoh(794587))
                        .HasColumnType(StringTable.bcoh(847686));

                    b.Property<string>(StringTable.bcoh(794227))
                        .HasColumnType(StringTable.bcoh(847686));

                    b.HasKey(StringTable.bcoh(847138));

                    b.ToTable(StringTable.bcoh(794188));
                });

            modelBuilder.Entity(StringTable.bcoh(736219), b =>
                {
                    b.Property<int>(StringTable.bcoh(792982))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(792697))
                        .HasAnnotation(StringTable.bcoh(788163), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(786822))
                        .HasColumnType(StringTable.bcoh(792697));

                    b.Property<int>(StringTable.bcoh(789817))
                        .HasColumnType(StringTable.bcoh(792697));

                    b.Property<string>(StringTable.bcoh(790182))
                        .HasColumnType(StringTable.bcoh(788909));

                    b.Property<bool>(StringTable.bcoh(799884))
                        .HasColumnType(StringTable.bcoh(801831));

                    b.Property<int>(StringTable.bcoh(802386))
                        .HasColumnType(StringTable.bcoh(792697));

                    b.Property<string>(StringTable.bcoh(802351))
                        .HasColumnType(StringTable.bcoh(788909));

                    b.HasKey(StringTable.bcoh(792982));

                    b.HasIndex(StringTable.bcoh(802386));

                    b.ToTable(StringTable.bcoh(802360));
                });

            modelBuilder.Entity(StringTable.bcoh(735987), b =>
                {
                    b.Property<int>(StringTable.bcoh(802317))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(801224))
                        .HasAnnotation(StringTable.bcoh(801238), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(801004))
                        .HasColumnType(StringTable.bcoh(801420));

                    b.Property<string>(StringTable.bcoh(796582))
                        .HasColumnType(StringTable.bcoh(801420));

                    b.Property<int>(StringTable.bcoh(796549))
                        .HasColumnType(StringTable.bcoh(801224));

                    b.Property<int>(StringTable.bcoh(796216))
                        .HasColumnType(StringTable.bcoh(801224));

                    b.HasKey(StringTable.bcoh(802317));

                    b.ToTable(StringTable.bcoh(796406));
                });

            modelBuilder.Entity(StringTable.bcoh(730574), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(795132))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(795102));

                    b.Property<Guid>(StringTable.bcoh(795043))
                        .HasColumnType(StringTable.bcoh(795102));

                    b.Property<int>(StringTable.bcoh(795029))
                        .HasColumnType(StringTable.bcoh(795453));

                    b.Property<string>(StringTable.bcoh(795445))
                        .HasColumnType(StringTable.bcoh(795402));

                    b.HasKey(StringTable.bcoh(795132));

                    b.HasIndex(StringTable.bcoh(795043));

                    b.ToTable(StringTable.bcoh(798171));
                });

            modelBuilder.Entity(StringTable.bcoh(730510), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(798113))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(798143));

                    b.Property<string>(StringTable.bcoh(798132))
                        .HasColumnType(StringTable.bcoh(798432));

                    b.Property<string>(StringTable.bcoh(796958))
                        .HasColumnType(StringTable.bcoh(798432));

                    b.Property<string>(StringTable.bcoh(797160))
                        .HasColumnType(StringTable.bcoh(798432));

                    b.Property<string>(StringTable.bcoh(797154))
                        .HasColumnType(StringTable.bcoh(798432));

                    b.Property<int>(StringTable.bcoh(797182))
                        .HasColumnType(StringTable.bcoh(797684));

                    b.Property<Guid>(StringTable.bcoh(797649))
                        .HasColumnType(StringTable.bcoh(798143));

                    b.Property<string>(StringTable.bcoh(808196))
                        .HasColumnType(StringTable.bcoh(798432));

                    b.Property<string>(StringTable.bcoh(808411))
                        .HasColumnType(StringTable.bcoh(798432));

                    b.HasKey(StringTable.bcoh(798113));

                    b.HasIndex(StringTable.bcoh(797649));

                    b.ToTable(StringTable.bcoh(808017));
                });

            modelBuilder.Entity(StringTable.bcoh(730229), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(807948))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(807951));

                    b.Property<DateTime>(StringTable.bcoh(808884))
                        .HasColumnType(StringTable.bcoh(807260));

                    b.Property<string>(StringTable.bcoh(809995))
                        .HasColumnType(StringTable.bcoh(810746));

                    b.Property<Guid>(StringTable.bcoh(809801))
                        .HasColumnType(StringTable.bcoh(807951));

                    b.Property<string>(StringTable.bcoh(809811))
                        .HasColumnType(StringTable.bcoh(810746));

                    b.Property<Guid>(StringTable.bcoh(809768))
                        .HasColumnType(StringTable.bcoh(807951));

                    b.Property<Guid>(StringTable.bcoh(803871))
                        .HasColumnType(StringTable.bcoh(807951));

                    b.Property<DateTime>(StringTable.bcoh(803652))
                        .HasColumnType(StringTable.bcoh(807260));

                    b.Property<Guid>(StringTable.bcoh(806221))
                        .HasColumnType(StringTable.bcoh(807951));

                    b.HasKey(StringTable.bcoh(807948));

                    b.ToTable(StringTable.bcoh(805733));
                });

            modelBuilder.Entity(StringTable.bcoh(730872), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(817013))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(816963));

                    b.Property<byte[]>(StringTable.bcoh(816937))
                        .HasColumnType(StringTable.bcoh(816801));

                    b.Property<bool>(StringTable.bcoh(816003))
                        .HasColumnType(StringTable.bcoh(815718));

                    b.Property<DateTime>(StringTable.bcoh(815742))
                        .HasColumnType(StringTable.bcoh(818657));

                    b.Property<string>(StringTable.bcoh(818319))
                        .HasColumnType(StringTable.bcoh(812148));

                    b.Property<string>(StringTable.bcoh(812093))
                        .HasColumnType(StringTable.bcoh(812148));

                    b.Property<DateTime>(StringTable.bcoh(812062))
                        .HasColumnType(StringTable.bcoh(818657));

                    b.Property<DateTime>(StringTable.bcoh(813027))
                        .HasColumnType(StringTable.bcoh(818657));

                    b.Property<string>(StringTable.bcoh(812590))
                        .HasColumnType(StringTable.bcoh(812148));

                    b.HasKey(StringTable.bcoh(817013));

                    b.ToTable(StringTable.bcoh(811405));
                });

            modelBuilder.Entity(StringTable.bcoh(729393), b =>
                {
                    b.Property<long>(StringTable.bcoh(811784))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(814909))
                        .HasAnnotation(StringTable.bcoh(814900), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(814867))
                        .HasColumnType(StringTable.bcoh(815085));

                    b.Property<string>(StringTable.bcoh(815077))
                        .HasColumnType(StringTable.bcoh(813383));

                    b.Property<bool>(StringTable.bcoh(813098))
                        .HasColumnType(StringTable.bcoh(813898));

                    b.Property<DateTime>(StringTable.bcoh(813778))
                        .HasColumnType(StringTable.bcoh(813739));

                    b.Property<string>(StringTable.bcoh(813751))
                        .HasColumnType(StringTable.bcoh(813383));

                    b.Property<string>(StringTable.bcoh(889944))
                        .HasColumnType(StringTable.bcoh(813383));

                    b.Property<string>(StringTable.bcoh(890710))
                        .HasColumnType(StringTable.bcoh(813383));

                    b.Property<string>(StringTable.bcoh(889690))
                        .HasColumnType(StringTable.bcoh(813383));

                    b.HasKey(StringTable.bcoh(811784));

                    b.ToTable(StringTable.bcoh(889627));
                });

            modelBuilder.Entity(StringTable.bcoh(729882), b =>
                {
                    b.Property<int>(StringTable.bcoh(892332))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(892704))
                        .HasAnnotation(StringTable.bcoh(891373), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(886134))
                        .HasColumnType(StringTable.bcoh(886080));

                    b.Property<DateTime>(StringTable.bcoh(886702))
                        .HasColumnType(StringTable.bcoh(884781));

                    b.Property<string>(StringTable.bcoh(884739))
                        .HasColumnType(StringTable.bcoh(886080));

                    b.Property<string>(StringTable.bcoh(884761))
                        .HasColumnType(StringTable.bcoh(886080));

                    b.HasKey(StringTable.bcoh(892332));

                    b.ToTable(StringTable.bcoh(884752));
                });

            modelBuilder.Entity(StringTable.bcoh(730055), b =>
                {
                    b.Property<int>(StringTable.bcoh(885275))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(887951))
                        .HasAnnotation(StringTable.bcoh(888444), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(886810))
                        .HasColumnType(StringTable.bcoh(886807));

                    b.Property<string>(StringTable.bcoh(887039))
                        .HasColumnType(StringTable.bcoh(886807));

                    b.Property<DateTime>(StringTable.bcoh(887031))
                        .HasColumnType(StringTable.bcoh(887438));

                    b.Property<string>(StringTable.bcoh(898403))
                        .HasColumnType(StringTable.bcoh(886807));

                    b.Property<bool>(StringTable.bcoh(898417))
                        .HasColumnType(StringTable.bcoh(898112));

                    b.Property<bool>(StringTable.bcoh(898136))
                        .HasColumnType(StringTable.bcoh(898112));

                    b.Property<string>(StringTable.bcoh(898089))
                        .HasColumnType(StringTable.bcoh(886807));

                    b.Property<string>(StringTable.bcoh(897278))
                        .HasColumnType(StringTable.bcoh(886807));

                    b.Property<DateTime>(StringTable.bcoh(900364))
                        .HasColumnType(StringTable.bcoh(887438));

                    b.Property<DateTime>(StringTable.bcoh(900368))
                        .HasColumnType(StringTable.bcoh(887438));

                    b.Property<string>(StringTable.bcoh(899177))
                        .HasColumnType(StringTable.bcoh(886807));

                    b.Property<int>(StringTable.bcoh(899901))
                        .HasColumnType(StringTable.bcoh(887951));

                    b.HasKey(StringTable.bcoh(885275));

                    b.ToTable(StringTable.bcoh(899843));
                });

            modelBuilder.Entity(StringTable.bcoh(730034), b =>
                {
                    b.Property<int>(StringTable.bcoh(899976))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(894795))
                        .HasAnnotation(StringTable.bcoh(894957), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(894924))
                        .HasColumnType(StringTable.bcoh(893752));

                    b.HasKey(StringTable.bcoh(899976));

                    b.ToTable(StringTable.bcoh(896340));
                });

            modelBuilder.Entity(StringTable.bcoh(732656), b =>
                {
                    b.Property<int>(StringTable.bcoh(896312))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(896210))
                        .HasAnnotation(StringTable.bcoh(896668), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(895051))
                        .HasColumnType(StringTable.bcoh(906704));

                    b.Property<string>(StringTable.bcoh(905821))
                        .HasColumnType(StringTable.bcoh(906704));

                    b.Property<int>(StringTable.bcoh(905788))
                        .HasColumnType(StringTable.bcoh(896210));

                    b.Property<int>(StringTable.bcoh(908366))
                        .HasColumnType(StringTable.bcoh(896210));

                    b.HasKey(StringTable.bcoh(896312));

                    b.HasIndex(StringTable.bcoh(905788));

                    b.ToTable(StringTable.bcoh(908294));
                });

            modelBuilder.Entity(StringTable.bcoh(731724), b =>
                {
                    b.Property<int>(StringTable.bcoh(908516))
                        .HasColumnType(StringTable.bcoh(907581));

                    b.Property<int>(StringTable.bcoh(905063))
                        .HasColumnType(StringTable.bcoh(907581));

                    b.HasKey(StringTable.bcoh(908516), StringTable.bcoh(905063));

                    b.HasIndex(StringTable.bcoh(905063));

                    b.ToTable(StringTable.bcoh(904816));
                });

            modelBuilder.Entity(StringTable.bcoh(742801), b =>
                {
                    b.Property<int>(StringTable.bcoh(903956))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(904167))
                        .HasAnnotation(StringTable.bcoh(914453), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(915048))
                        .HasColumnType(StringTable.bcoh(913777));

                    b.Property<int>(StringTable.bcoh(913917))
                        .HasColumnType(StringTable.bcoh(904167));

                    b.Property<int>(StringTable.bcoh(914303))
                        .HasColumnType(StringTable.bcoh(904167));

                    b.HasKey(StringTable.bcoh(903956));

                    b.HasIndex(StringTable.bcoh(913917));

                    b.ToTable(StringTable.bcoh(914132));
                });

            modelBuilder.Entity(StringTable.bcoh(742482), b =>
                {
                    b.Property<int>(StringTable.bcoh(916566))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(916248))
                        .HasAnnotation(StringTable.bcoh(916423), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(916353))
                        .HasColumnType(StringTable.bcoh(916248));

                    b.Property<string>(StringTable.bcoh(910419))
                        .HasColumnType(StringTable.bcoh(911356));

                    b.HasKey(StringTable.bcoh(916566));

                    b.HasIndex(StringTable.bcoh(916353));

                    b.ToTable(StringTable.bcoh(911350));
                });

            modelBuilder.Entity(StringTable.bcoh(743039), b =>
                {
                    b.Property<int>(StringTable.bcoh(910048))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(912280))
                        .HasAnnotation(StringTable.bcoh(857643), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(857617))
                        .HasColumnType(StringTable.bcoh(857771));

                    b.Property<string>(StringTable.bcoh(856972))
                        .HasColumnType(StringTable.bcoh(857771));

                    b.Property<DateTime>(StringTable.bcoh(856986))
                        .HasColumnType(StringTable.bcoh(856637));

                    b.Property<DateTime>(StringTable.bcoh(859169))
                        .HasColumnType(StringTable.bcoh(856637));

                    b.Property<string>(StringTable.bcoh(859186))
                        .HasColumnType(StringTable.bcoh(857771));

                    b.Property<string>(StringTable.bcoh(859137))
                        .HasColumnType(StringTable.bcoh(857771));

                    b.HasKey(StringTable.bcoh(910048));

                    b.ToTable(StringTable.bcoh(858246));
                });

            modelBuilder.Entity(StringTable.bcoh(742288), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(858977))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(858852));

                    b.Property<bool>(StringTable.bcoh(853046))
                        .HasColumnType(StringTable.bcoh(853915));

                    b.Property<bool>(StringTable.bcoh(852422))
                        .HasColumnType(StringTable.bcoh(853915));

                    b.Property<string>(StringTable.bcoh(852360))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<string>(StringTable.bcoh(854790))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<string>(StringTable.bcoh(864599))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<bool>(StringTable.bcoh(868178))
                        .HasColumnType(StringTable.bcoh(853915));

                    b.Property<bool>(StringTable.bcoh(868106))
                        .HasColumnType(StringTable.bcoh(853915));

                    b.Property<int>(StringTable.bcoh(867049))
                        .HasColumnType(StringTable.bcoh(861300));

                    b.Property<string>(StringTable.bcoh(861260))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<string>(StringTable.bcoh(861255))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<int>(StringTable.bcoh(861740))
                        .HasColumnType(StringTable.bcoh(861300));

                    b.Property<string>(StringTable.bcoh(861932))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<string>(StringTable.bcoh(860423))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<int>(StringTable.bcoh(860648))
                        .HasColumnType(StringTable.bcoh(861300));

                    b.Property<int>(StringTable.bcoh(860640))
                        .HasColumnType(StringTable.bcoh(861300));

                    b.Property<Guid>(StringTable.bcoh(860647))
                        .HasColumnType(StringTable.bcoh(858852));

                    b.Property<float>(StringTable.bcoh(864037))
                        .HasColumnType(StringTable.bcoh(862619));

                    b.Property<string>(StringTable.bcoh(863053))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<float>(StringTable.bcoh(862935))
                        .HasColumnType(StringTable.bcoh(862619));

                    b.Property<string>(StringTable.bcoh(873505))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<float>(StringTable.bcoh(873523))
                        .HasColumnType(StringTable.bcoh(862619));

                    b.Property<string>(StringTable.bcoh(874088))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<string>(StringTable.bcoh(872709))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<string>(StringTable.bcoh(872957))
                        .HasColumnType(StringTable.bcoh(855056));

                    b.Property<int>(StringTable.bcoh(873309))
                        .HasColumnType(StringTable.bcoh(861300));

                    b.HasKey(StringTable.bcoh(858977));

                    b.HasIndex(StringTable.bcoh(860647));

                    b.ToTable(StringTable.bcoh(872996));
                });

            modelBuilder.Entity(StringTable.bcoh(744552), b =>
                {
                    b.Property<int>(StringTable.bcoh(872967))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(876350))
                        .HasAnnotation(StringTable.bcoh(876237), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(876167))
                        .HasColumnType(StringTable.bcoh(874506));

                    b.Property<string>(StringTable.bcoh(874511))
                        .HasColumnType(StringTable.bcoh(874506));

                    b.Property<Guid>(StringTable.bcoh(869736))
                        .HasColumnType(StringTable.bcoh(868492));

                    b.HasKey(StringTable.bcoh(872967));

                    b.HasIndex(StringTable.bcoh(869736));

                    b.ToTable(StringTable.bcoh(869224));
                });

            modelBuilder.Entity(StringTable.bcoh(745328), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(868947))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(868871));

                    b.Property<DateTime>(StringTable.bcoh(869035))
                        .HasColumnType(StringTable.bcoh(871851));

                    b.Property<string>(StringTable.bcoh(870682))
                        .HasColumnType(StringTable.bcoh(870891));

                    b.Property<bool>(StringTable.bcoh(870880))
                        .HasColumnType(StringTable.bcoh(882017));

                    b.Property<DateTime>(StringTable.bcoh(882433))
                        .HasColumnType(StringTable.bcoh(871851));

                    b.Property<string>(StringTable.bcoh(882450))
                        .HasColumnType(StringTable.bcoh(870891));

                    b.Property<string>(StringTable.bcoh(882669))
                        .HasColumnType(StringTable.bcoh(870891));

                    b.Property<string>(StringTable.bcoh(882682))
                        .HasColumnType(StringTable.bcoh(870891));

                    b.Property<string>(StringTable.bcoh(880772))
                        .HasColumnType(StringTable.bcoh(870891));

                    b.Property<int>(StringTable.bcoh(881369))
                        .HasColumnType(StringTable.bcoh(881313));

                    b.Property<bool>(StringTable.bcoh(883752))
                        .HasColumnType(StringTable.bcoh(882017));

                    b.Property<DateTime>(StringTable.bcoh(884705))
                        .HasColumnType(StringTable.bcoh(871851));

                    b.Property<int>(StringTable.bcoh(884244))
                        .HasColumnType(StringTable.bcoh(881313));

                    b.Property<string>(StringTable.bcoh(884459))
                        .HasColumnType(StringTable.bcoh(870891));

                    b.Property<string>(StringTable.bcoh(882737))
                        .HasColumnType(StringTable.bcoh(870891));

                    b.HasKey(StringTable.bcoh(868947));

                    b.ToTable(StringTable.bcoh(883460));
                });

            modelBuilder.Entity(StringTable.bcoh(745275), b =>
                {
                    b.Property<int>(StringTable.bcoh(883475))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(883686))
                        .HasAnnotation(StringTable.bcoh(883628), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(876868))
                        .HasColumnType(StringTable.bcoh(877422));

                    b.Property<Guid>(StringTable.bcoh(877239))
                        .HasColumnType(StringTable.bcoh(879628));

                    b.HasKey(StringTable.bcoh(883475));

                    b.HasIndex(StringTable.bcoh(876868));

                    b.HasIndex(StringTable.bcoh(877239));

                    b.ToTable(StringTable.bcoh(955620));
                });

            modelBuilder.Entity(StringTable.bcoh(738787), b =>
                {
                    b.Property<int>(StringTable.bcoh(956363))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(956297))
                        .HasAnnotation(StringTable.bcoh(956305), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(955925))
                        .HasColumnType(StringTable.bcoh(956297));

                    b.Property<Guid>(StringTable.bcoh(954647))
                        .HasColumnType(StringTable.bcoh(954826));

                    b.Property<string>(StringTable.bcoh(954894))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(954910));

                    b.HasKey(StringTable.bcoh(956363));

                    b.HasAlternateKey(StringTable.bcoh(954647), StringTable.bcoh(954894));

                    b.HasIndex(StringTable.bcoh(954894));

                    b.ToTable(StringTable.bcoh(954899));
                });

            modelBuilder.Entity(StringTable.bcoh(738490), b =>
                {
                    b.Property<int>(StringTable.bcoh(958196))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(958154))
                        .HasAnnotation(StringTable.bcoh(958146), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(956449))
                        .HasColumnType(StringTable.bcoh(958154));

                    b.Property<Guid>(StringTable.bcoh(956640))
                        .HasColumnType(StringTable.bcoh(950833));

                    b.HasKey(StringTable.bcoh(958196));

                    b.HasIndex(StringTable.bcoh(956449));

                    b.HasIndex(StringTable.bcoh(956640));

                    b.ToTable(StringTable.bcoh(953477));
                });

            modelBuilder.Entity(StringTable.bcoh(737729), b =>
                {
                    b.Property<int>(StringTable.bcoh(952496))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(953329))
                        .HasAnnotation(StringTable.bcoh(963926), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(964607))
                        .HasColumnType(StringTable.bcoh(962886));

                    b.Property<string>(StringTable.bcoh(962841))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(962886));

                    b.Property<Guid>(StringTable.bcoh(962836))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(962971))
                        .HasDefaultValue(new Guid(StringTable.bcoh(963383)));

                    b.Property<string>(StringTable.bcoh(963090))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(962886));

                    b.Property<string>(StringTable.bcoh(963314))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(962886));

                    b.Property<int>(StringTable.bcoh(965993))
                        .HasColumnType(StringTable.bcoh(953329));

                    b.Property<int>(StringTable.bcoh(966004))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(953329))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(959752))
                        .HasColumnType(StringTable.bcoh(962971));

                    b.Property<Guid>(StringTable.bcoh(959889))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(962971))
                        .HasDefaultValue(new Guid(StringTable.bcoh(963383)));

                    b.Property<Guid>(StringTable.bcoh(959584))
                        .HasColumnType(StringTable.bcoh(962971));

                    b.HasKey(StringTable.bcoh(952496));

                    b.HasAlternateKey(StringTable.bcoh(962841), StringTable.bcoh(959752), StringTable.bcoh(962836), StringTable.bcoh(963090), StringTable.bcoh(963314));

                    b.HasIndex(StringTable.bcoh(959752));

                    b.ToTable(StringTable.bcoh(958950));
                });

            modelBuilder.Entity(StringTable.bcoh(737677), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(959476))
                        .HasColumnType(StringTable.bcoh(961917));

                    b.Property<string>(StringTable.bcoh(962465))
                        .HasColumnType(StringTable.bcoh(962216));

                    b.Property<string>(StringTable.bcoh(960893))
                        .HasColumnType(StringTable.bcoh(962216));

                    b.Property<bool>(StringTable.bcoh(960532))
                        .HasColumnType(StringTable.bcoh(972599));

                    b.Property<bool>(StringTable.bcoh(974178))
                        .HasColumnType(StringTable.bcoh(972599));

                    b.HasKey(StringTable.bcoh(959476));

                    b.ToTable(StringTable.bcoh(974136));
                });

            modelBuilder.Entity(StringTable.bcoh(738130), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(974316))
                        .HasColumnType(StringTable.bcoh(974263));

                    b.Property<int>(StringTable.bcoh(974225))
                        .HasColumnType(StringTable.bcoh(973950));

                    b.Property<bool>(StringTable.bcoh(973905))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(973099))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(973216))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(972888))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(972838))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<string>(StringTable.bcoh(973384))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<string>(StringTable.bcoh(967706))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<bool>(StringTable.bcoh(967920))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<string>(StringTable.bcoh(967058))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<string>(StringTable.bcoh(966775))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<string>(StringTable.bcoh(970575))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<bool>(StringTable.bcoh(970520))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(969052))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<string>(StringTable.bcoh(969620))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<TimeSpan?>(StringTable.bcoh(980462))
                        .HasColumnType(StringTable.bcoh(980536));

                    b.Property<int>(StringTable.bcoh(979176))
                        .HasColumnType(StringTable.bcoh(973950));

                    b.Property<string>(StringTable.bcoh(981408))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<string>(StringTable.bcoh(981655))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<bool>(StringTable.bcoh(977352))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(977475))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(923426))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(922266))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(918665))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(919374))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<bool>(StringTable.bcoh(919344))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<string>(StringTable.bcoh(919292))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<bool>(StringTable.bcoh(917600))
                        .HasColumnType(StringTable.bcoh(973139));

                    b.Property<string>(StringTable.bcoh(920409))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<string>(StringTable.bcoh(931295))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<string>(StringTable.bcoh(930149))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.Property<string>(StringTable.bcoh(930174))
                        .HasColumnType(StringTable.bcoh(967762));

                    b.HasKey(StringTable.bcoh(974316));

                    b.ToTable(StringTable.bcoh(931965));
                });

            modelBuilder.Entity(StringTable.bcoh(740825), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(931867))
                        .HasColumnType(StringTable.bcoh(932507));

                    b.Property<bool>(StringTable.bcoh(926001))
                        .HasColumnType(StringTable.bcoh(926124));

                    b.Property<string>(StringTable.bcoh(941228))
                        .HasColumnType(StringTable.bcoh(941738));

                    b.Property<int>(StringTable.bcoh(941734))
                        .HasColumnType(StringTable.bcoh(941027));

                    b.Property<bool>(StringTable.bcoh(935901))
                        .HasColumnType(StringTable.bcoh(926124));

                    b.Property<long>(StringTable.bcoh(935843))
                        .HasColumnType(StringTable.bcoh(934372));

                    b.Property<string>(StringTable.bcoh(934344))
                        .HasColumnType(StringTable.bcoh(941738));

                    b.Property<string>(StringTable.bcoh(934537))
                        .HasColumnType(StringTable.bcoh(941738));

                    b.HasKey(StringTable.bcoh(931867));

                    b.ToTable(StringTable.bcoh(937307));
                });

            modelBuilder.Entity(StringTable.bcoh(740528), b =>
                {
                    b.Property<int>(StringTable.bcoh(936963))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(937592))
                        .HasAnnotation(StringTable.bcoh(947500), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(947470))
                        .HasColumnType(StringTable.bcoh(947796));

                    b.Property<Guid>(StringTable.bcoh(949823))
                        .HasColumnType(StringTable.bcoh(949767));

                    b.HasKey(StringTable.bcoh(936963));

                    b.HasIndex(StringTable.bcoh(949823))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(949894));
                });

            modelBuilder.Entity(StringTable.bcoh(741195), b =>
                {
                    b.Property<int>(StringTable.bcoh(943327))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(943748))
                        .HasAnnotation(StringTable.bcoh(944260), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(945018))
                        .HasColumnType(StringTable.bcoh(943748));

                    b.Property<Guid>(StringTable.bcoh(944986))
                        .HasColumnType(StringTable.bcoh(945026));

                    b.Property<string>(StringTable.bcoh(944754))
                        .HasColumnType(StringTable.bcoh(944698));

                    b.HasKey(StringTable.bcoh(943327));

                    b.HasIndex(StringTable.bcoh(944986));

                    b.ToTable(StringTable.bcoh(944703));
                });

            modelBuilder.Entity(StringTable.bcoh(740920), b =>
                {
                    b.Property<int>(StringTable.bcoh(944668))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(944861))
                        .HasAnnotation(StringTable.bcoh(1020199), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime?>(StringTable.bcoh(1020602))
                        .HasColumnType(StringTable.bcoh(1023086));

                    b.Property<Guid>(StringTable.bcoh(1023146))
                        .HasColumnType(StringTable.bcoh(1023840));

                    b.Property<DateTime?>(StringTable.bcoh(1017579))
                        .HasColumnType(StringTable.bcoh(1023086));

                    b.HasKey(StringTable.bcoh(944668));

                    b.HasIndex(StringTable.bcoh(1023146));

                    b.ToTable(StringTable.bcoh(1015815));
                });

            modelBuilder.Entity(StringTable.bcoh(741093), b =>
                {
                    b.Property<int>(StringTable.bcoh(1016577))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1018900))
                        .HasAnnotation(StringTable.bcoh(1019401), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1019552))
                        .HasColumnType(StringTable.bcoh(1018900));

                    b.Property<bool>(StringTable.bcoh(1018172))
                        .HasColumnType(StringTable.bcoh(1018115));

                    b.Property<string>(StringTable.bcoh(1028309))
                        .HasColumnType(StringTable.bcoh(1028266));

                    b.HasKey(StringTable.bcoh(1016577));

                    b.HasIndex(StringTable.bcoh(1019552));

                    b.ToTable(StringTable.bcoh(1028271));
                });

            modelBuilder.Entity(StringTable.bcoh(741074), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1028980))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1028940));

                    b.Property<DateTime>(StringTable.bcoh(1028886))
                        .HasColumnType(StringTable.bcoh(1031582));

                    b.Property<string>(StringTable.bcoh(1031831))
                        .HasColumnType(StringTable.bcoh(1030639));

                    b.Property<Guid>(StringTable.bcoh(1030677))
                        .HasColumnType(StringTable.bcoh(1028940));

                    b.Property<Guid>(StringTable.bcoh(1025778))
                        .HasColumnType(StringTable.bcoh(1028940));

                    b.Property<string>(StringTable.bcoh(1024647))
                        .HasColumnType(StringTable.bcoh(1030639));

                    b.Property<DateTime>(StringTable.bcoh(1028072))
                        .HasColumnType(StringTable.bcoh(1031582));

                    b.Property<Guid>(StringTable.bcoh(1026070))
                        .HasColumnType(StringTable.bcoh(1028940));

                    b.Property<int>(StringTable.bcoh(1026261))
                        .HasColumnType(StringTable.bcoh(1036720));

                    b.HasKey(StringTable.bcoh(1028980));

                    b.HasIndex(StringTable.bcoh(1030677));

                    b.ToTable(StringTable.bcoh(1032216));
                });

            modelBuilder.Entity(StringTable.bcoh(741007), b =>
                {
                    b.Property<int>(StringTable.bcoh(1032832))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1036268))
                        .HasAnnotation(StringTable.bcoh(1036276), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1045856))
                        .HasColumnType(StringTable.bcoh(1046333));

                    b.Property<int>(StringTable.bcoh(1046520))
                        .HasColumnType(StringTable.bcoh(1036268));

                    b.Property<string>(StringTable.bcoh(1046465))
                        .HasColumnType(StringTable.bcoh(1046333));

                    b.Property<string>(StringTable.bcoh(1046446))
                        .HasColumnType(StringTable.bcoh(1046333));

                    b.Property<DateTime>(StringTable.bcoh(1046462))
                        .HasColumnType(StringTable.bcoh(1046250));

                    b.Property<string>(StringTable.bcoh(1046232))
                        .HasColumnType(StringTable.bcoh(1046333));

                    b.Property<string>(StringTable.bcoh(1046170))
                        .HasColumnType(StringTable.bcoh(1046333));

                    b.Property<bool>(StringTable.bcoh(1047850))
                        .HasColumnType(StringTable.bcoh(1048106));

                    b.Property<string>(StringTable.bcoh(1046970))
                        .HasColumnType(StringTable.bcoh(1046333));

                    b.Property<string>(StringTable.bcoh(1046695))
                        .HasColumnType(StringTable.bcoh(1046333));

                    b.Property<Guid>(StringTable.bcoh(1042360))
                        .HasColumnType(StringTable.bcoh(1042334));

                    b.Property<string>(StringTable.bcoh(1041206))
                        .HasColumnType(StringTable.bcoh(1046333));

                    b.Property<string>(StringTable.bcoh(1041055))
                        .HasColumnType(StringTable.bcoh(1046333));

                    b.Property<DateTime>(StringTable.bcoh(1043822))
                        .HasColumnType(StringTable.bcoh(1046250));

                    b.Property<DateTime>(StringTable.bcoh(1043601))
                        .HasColumnType(StringTable.bcoh(1046250));

                    b.Property<DateTime>(StringTable.bcoh(1042501))
                        .HasColumnType(StringTable.bcoh(1046250));

                    b.Property<double>(StringTable.bcoh(1043030))
                        .HasColumnType(StringTable.bcoh(1043145));

                    b.Property<string>(StringTable.bcoh(988565))
                        .HasColumnType(StringTable.bcoh(1046333));

                    b.HasKey(StringTable.bcoh(1032832));

                    b.HasIndex(StringTable.bcoh(1032832));

                    b.HasIndex(StringTable.bcoh(1042360));

                    b.ToTable(StringTable.bcoh(988263));
                });

            modelBuilder.Entity(StringTable.bcoh(739696), b =>
                {
                    b.Property<int>(StringTable.bcoh(989108))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(988732))
                        .HasAnnotation(StringTable.bcoh(988924), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(987530))
                        .HasColumnType(StringTable.bcoh(990495));

                    b.Property<string>(StringTable.bcoh(991006))
                        .HasColumnType(StringTable.bcoh(990495));

                    b.Property<DateTime>(StringTable.bcoh(991210))
                        .HasColumnType(StringTable.bcoh(991215));

                    b.Property<double>(StringTable.bcoh(984130))
                        .HasColumnType(StringTable.bcoh(984840));

                    b.Property<Guid>(StringTable.bcoh(983935))
                        .HasColumnType(StringTable.bcoh(983876));

                    b.Property<int>(StringTable.bcoh(983698))
                        .HasColumnType(StringTable.bcoh(988732));

                    b.Property<string>(StringTable.bcoh(985501))
                        .HasColumnType(StringTable.bcoh(990495));

                    b.HasKey(StringTable.bcoh(989108));

                    b.HasAlternateKey(StringTable.bcoh(983935), StringTable.bcoh(983698));

                    b.HasIndex(StringTable.bcoh(983935));

                    b.HasIndex(StringTable.bcoh(983698));

                    b.ToTable(StringTable.bcoh(985916));
                });

            modelBuilder.Entity(StringTable.bcoh(740194), b =>
                {
                    b.Property<int>(StringTable.bcoh(995672))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(995572))
                        .HasAnnotation(StringTable.bcoh(995517), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(996320))
                        .HasColumnType(StringTable.bcoh(996345));

                    b.Property<string>(StringTable.bcoh(995922))
                        .HasColumnType(StringTable.bcoh(996345));

                    b.Property<DateTime>(StringTable.bcoh(995886))
                        .HasColumnType(StringTable.bcoh(999326));

                    b.Property<Guid>(StringTable.bcoh(999089))
                        .HasColumnType(StringTable.bcoh(997427));

                    b.Property<int>(StringTable.bcoh(997957))
                        .HasColumnType(StringTable.bcoh(995572));

                    b.HasKey(StringTable.bcoh(995672));

                    b.HasAlternateKey(StringTable.bcoh(997957), StringTable.bcoh(999089));

                    b.HasIndex(StringTable.bcoh(999089));

                    b.ToTable(StringTable.bcoh(997969));
                });

            modelBuilder.Entity(StringTable.bcoh(739846), b =>
                {
                    b.Property<int>(StringTable.bcoh(997903))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(992513))
                        .HasAnnotation(StringTable.bcoh(992355), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(993213))
                        .HasColumnType(StringTable.bcoh(992917));

                    b.Property<string>(StringTable.bcoh(991601))
                        .HasColumnType(StringTable.bcoh(991302));

                    b.Property<Guid>(StringTable.bcoh(991245))
                        .HasColumnType(StringTable.bcoh(991256));

                    b.Property<int>(StringTable.bcoh(991254))
                        .HasColumnType(StringTable.bcoh(992513));

                    b.HasKey(StringTable.bcoh(997903));

                    b.HasIndex(StringTable.bcoh(991245));

                    b.HasIndex(StringTable.bcoh(991254));

                    b.ToTable(StringTable.bcoh(991459));
                });

            modelBuilder.Entity(StringTable.bcoh(751481), b =>
                {
                    b.Property<int>(StringTable.bcoh(994357))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(994934))
                        .HasAnnotation(StringTable.bcoh(993524), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(993432))
                        .HasColumnType(StringTable.bcoh(994200));

                    b.Property<DateTime>(StringTable.bcoh(993889))
                        .HasColumnType(StringTable.bcoh(1005028));

                    b.Property<Guid>(StringTable.bcoh(1005019))
                        .HasColumnType(StringTable.bcoh(994200));

                    b.Property<Guid>(StringTable.bcoh(1004974))
                        .HasColumnType(StringTable.bcoh(994200));

                    b.Property<int>(StringTable.bcoh(1004985))
                        .HasColumnType(StringTable.bcoh(994934));

                    b.HasKey(StringTable.bcoh(994357));

                    b.HasIndex(StringTable.bcoh(1005019));

                    b.HasIndex(StringTable.bcoh(1004974));

                    b.HasIndex(StringTable.bcoh(1004985));

                    b.ToTable(StringTable.bcoh(1005401));
                });

            modelBuilder.Entity(StringTable.bcoh(751421), b =>
                {
                    b.Property<int>(StringTable.bcoh(1005467))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1005462))
                        .HasAnnotation(StringTable.bcoh(1003715), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1007091))
                        .HasColumnType(StringTable.bcoh(1006022));

                    b.Property<string>(StringTable.bcoh(1006010))
                        .HasColumnType(StringTable.bcoh(1006022));

                    b.Property<DateTime>(StringTable.bcoh(1005966))
                        .HasColumnType(StringTable.bcoh(1001356));

                    b.Property<DateTime>(StringTable.bcoh(999511))
                        .HasColumnType(StringTable.bcoh(1001356));

                    b.Property<string>(StringTable.bcoh(1000017))
                        .HasColumnType(StringTable.bcoh(1006022));

                    b.Property<bool>(StringTable.bcoh(999980))
                        .HasColumnType(StringTable.bcoh(999996));

                    b.Property<bool>(StringTable.bcoh(999961))
                        .HasColumnType(StringTable.bcoh(999996));

                    b.Property<bool>(StringTable.bcoh(1000181))
                        .HasColumnType(StringTable.bcoh(999996));

                    b.Property<string>(StringTable.bcoh(1000131))
                        .HasColumnType(StringTable.bcoh(1006022));

                    b.Property<string>(StringTable.bcoh(1002881))
                        .HasColumnType(StringTable.bcoh(1006022));

                    b.Property<int>(StringTable.bcoh(1003204))
                        .HasColumnType(StringTable.bcoh(1005462));

                    b.HasKey(StringTable.bcoh(1005467));

                    b.ToTable(StringTable.bcoh(1002461));
                });

            modelBuilder.Entity(StringTable.bcoh(751110), b =>
                {
                    b.Property<int>(StringTable.bcoh(1002082))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1002215))
                        .HasAnnotation(StringTable.bcoh(1012749), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<double?>(StringTable.bcoh(1013572))
                        .HasColumnType(StringTable.bcoh(1012010));

                    b.Property<Guid>(StringTable.bcoh(1012264))
                        .HasColumnType(StringTable.bcoh(1015171));

                    b.Property<string>(StringTable.bcoh(1015378))
                        .HasColumnType(StringTable.bcoh(1015383));

                    b.Property<double?>(StringTable.bcoh(1009518))
                        .HasColumnType(StringTable.bcoh(1012010));

                    b.HasKey(StringTable.bcoh(1002082));

                    b.HasIndex(StringTable.bcoh(1012264));

                    b.ToTable(StringTable.bcoh(1009228));
                });

            modelBuilder.Entity(StringTable.bcoh(751301), b =>
                {
                    b.Property<int>(StringTable.bcoh(1009184))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1009200))
                        .HasAnnotation(StringTable.bcoh(1008157), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(1008326))
                        .HasColumnType(StringTable.bcoh(1008265));

                    b.Property<DateTime>(StringTable.bcoh(1010792))
                        .HasColumnType(StringTable.bcoh(1008265));

                    b.Property<bool>(StringTable.bcoh(1010800))
                        .HasColumnType(StringTable.bcoh(1010922));

                    b.Property<string>(StringTable.bcoh(1086791))
                        .HasColumnType(StringTable.bcoh(1087379));

                    b.Property<string>(StringTable.bcoh(1087080))
                        .HasColumnType(StringTable.bcoh(1087379));

                    b.HasKey(StringTable.bcoh(1009184));

                    b.HasIndex(StringTable.bcoh(1087080));

                    b.ToTable(StringTable.bcoh(1086996));
                });

            modelBuilder.Entity(StringTable.bcoh(750029), b =>
                {
                    b.Property<string>(StringTable.bcoh(1086265))
                        .HasColumnType(StringTable.bcoh(1086414));

                    b.Property<string>(StringTable.bcoh(1088696))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1086414));

                    b.Property<string>(StringTable.bcoh(1089399))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1086414));

                    b.Property<string>(StringTable.bcoh(1089295))
                        .HasColumnType(StringTable.bcoh(1089196))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1089164))
                        .HasColumnType(StringTable.bcoh(1089196))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(1086265));

                    b.HasIndex(StringTable.bcoh(1089164))
                        .IsUnique()
                        .HasName(StringTable.bcoh(1087850));

                    b.ToTable(StringTable.bcoh(1087980));

                    b.HasDiscriminator<string>(StringTable.bcoh(1089399)).HasValue(StringTable.bcoh(1082819));
                });

            modelBuilder.Entity(StringTable.bcoh(750008), b =>
                {
                    b.Property<int>(StringTable.bcoh(1083336))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1081527))
                        .HasAnnotation(StringTable.bcoh(1081487), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1082222))
                        .HasColumnType(StringTable.bcoh(1082073));

                    b.Property<string>(StringTable.bcoh(1084729))
                        .HasColumnType(StringTable.bcoh(1082073));

                    b.Property<string>(StringTable.bcoh(1084681))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1082073));

                    b.HasKey(StringTable.bcoh(1083336));

                    b.HasIndex(StringTable.bcoh(1084681));

                    b.ToTable(StringTable.bcoh(1084662));
                });

            modelBuilder.Entity(StringTable.bcoh(749687), b =>
                {
                    b.Property<int>(StringTable.bcoh(1084560))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1085279))
                        .HasAnnotation(StringTable.bcoh(1085012), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1094811))
                        .HasColumnType(StringTable.bcoh(1095402));

                    b.Property<string>(StringTable.bcoh(1094480))
                        .HasColumnType(StringTable.bcoh(1095402));

                    b.Property<string>(StringTable.bcoh(1097051))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1095402));

                    b.HasKey(StringTable.bcoh(1084560));

                    b.HasIndex(StringTable.bcoh(1097051));

                    b.ToTable(StringTable.bcoh(1096941));
                });

            modelBuilder.Entity(StringTable.bcoh(749623), b =>
                {
                    b.Property<string>(StringTable.bcoh(1096947))
                        .HasColumnType(StringTable.bcoh(1096471));

                    b.Property<string>(StringTable.bcoh(1096369))
                        .HasColumnType(StringTable.bcoh(1096471));

                    b.Property<string>(StringTable.bcoh(1090831))
                        .HasColumnType(StringTable.bcoh(1096471));

                    b.Property<string>(StringTable.bcoh(1090835))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1096471));

                    b.HasKey(StringTable.bcoh(1096947), StringTable.bcoh(1096369));

                    b.HasIndex(StringTable.bcoh(1090835));

                    b.ToTable(StringTable.bcoh(1091050));
                });

            modelBuilder.Entity(StringTable.bcoh(750130), b =>
                {
                    b.Property<string>(StringTable.bcoh(1091010))
                        .HasColumnType(StringTable.bcoh(1090737));

                    b.Property<string>(StringTable.bcoh(1090742))
                        .HasColumnType(StringTable.bcoh(1090737));

                    b.HasKey(StringTable.bcoh(1091010), StringTable.bcoh(1090742));

                    b.HasIndex(StringTable.bcoh(1090742));

                    b.ToTable(StringTable.bcoh(1090701));
                });

            modelBuilder.Entity(StringTable.bcoh(753121), b =>
                {
                    b.Property<string>(StringTable.bcoh(1091105))
                        .HasColumnType(StringTable.bcoh(1091135));

                    b.Property<string>(StringTable.bcoh(1091253))
                        .HasColumnType(StringTable.bcoh(1091135));

                    b.Property<string>(StringTable.bcoh(1089935))
                        .HasColumnType(StringTable.bcoh(1091135));

                    b.Property<string>(StringTable.bcoh(1089940))
                        .HasColumnType(StringTable.bcoh(1091135));

                    b.HasKey(StringTable.bcoh(1091105), StringTable.bcoh(1091253), StringTable.bcoh(1089935));

                    b.ToTable(StringTable.bcoh(1089642));
                });

            modelBuilder.Entity(StringTable.bcoh(753639), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1089614))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1090518));

                    b.Property<Guid>(StringTable.bcoh(1092880))
                        .HasColumnType(StringTable.bcoh(1090518));

                    b.Property<int>(StringTable.bcoh(1093306))
                        .HasColumnType(StringTable.bcoh(1091950));

                    b.Property<Guid>(StringTable.bcoh(1091942))
                        .HasColumnType(StringTable.bcoh(1090518));

                    b.HasKey(StringTable.bcoh(1089614));

                    b.HasIndex(StringTable.bcoh(1092880));

                    b.ToTable(StringTable.bcoh(1091953));
                });

            modelBuilder.Entity(StringTable.bcoh(752517), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1103357))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1103265));

                    b.Property<string>(StringTable.bcoh(1103852))
                        .HasColumnType(StringTable.bcoh(1103864));

                    b.Property<string>(StringTable.bcoh(1102204))
                        .HasColumnType(StringTable.bcoh(1103864));

                    b.HasKey(StringTable.bcoh(1103357));

                    b.ToTable(StringTable.bcoh(1101914));
                });

            modelBuilder.Entity(StringTable.bcoh(752202), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1101874))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1102077));

                    b.Property<int>(StringTable.bcoh(1102024))
                        .HasColumnType(StringTable.bcoh(1102842));

                    b.Property<int>(StringTable.bcoh(1102774))
                        .HasColumnType(StringTable.bcoh(1102842));

                    b.Property<int>(StringTable.bcoh(1102722))
                        .HasColumnType(StringTable.bcoh(1102842));

                    b.Property<Guid>(StringTable.bcoh(1102751))
                        .HasColumnType(StringTable.bcoh(1102077));

                    b.Property<bool>(StringTable.bcoh(1102509))
                        .HasColumnType(StringTable.bcoh(1105336));

                    b.HasKey(StringTable.bcoh(1101874));

                    b.HasIndex(StringTable.bcoh(1102751));

                    b.ToTable(StringTable.bcoh(1105328));
                });

            modelBuilder.Entity(StringTable.bcoh(747426), b =>
                {
                    b.Property<int>(StringTable.bcoh(1105307))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1105075))
                        .HasAnnotation(StringTable.bcoh(1105481), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1105442))
                        .HasColumnType(StringTable.bcoh(1105632));

                    b.Property<int>(StringTable.bcoh(1103950))
                        .HasColumnType(StringTable.bcoh(1105075));

                    b.HasKey(StringTable.bcoh(1105307));

                    b.HasIndex(StringTable.bcoh(1103950));

                    b.ToTable(StringTable.bcoh(1104709));
                });

            modelBuilder.Entity(StringTable.bcoh(745973), b =>
                {
                    b.HasBaseType(StringTable.bcoh(1104675));

                    b.Property<string>(StringTable.bcoh(1104663))
                        .HasColumnType(StringTable.bcoh(1104867));

                    b.Property<bool>(StringTable.bcoh(1104888))
                        .HasColumnType(StringTable.bcoh(1104582));

                    b.HasDiscriminator().HasValue(StringTable.bcoh(1104575));
                });

            modelBuilder.Entity(StringTable.bcoh(736638), b =>
                {
                    b.HasOne(StringTable.bcoh(1104527), StringTable.bcoh(1099235))
                        .WithMany(StringTable.bcoh(1099168))
                        .HasForeignKey(StringTable.bcoh(1099515))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(736569), b =>
                {
                    b.HasOne(StringTable.bcoh(1099434), StringTable.bcoh(1098214))
                        .WithMany(StringTable.bcoh(1097901))
                        .HasForeignKey(StringTable.bcoh(1098527))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(736687), b =>
                {
                    b.HasOne(StringTable.bcoh(1098736), StringTable.bcoh(1098421))
                        .WithMany(StringTable.bcoh(1100846))
                        .HasForeignKey(StringTable.bcoh(1100836));

                    b.HasOne(StringTable.bcoh(1100859), StringTable.bcoh(1101672))
                        .WithMany(StringTable.bcoh(1100846))
                        .HasForeignKey(StringTable.bcoh(1101451));

                    b.HasOne(StringTable.bcoh(1100343), StringTable.bcoh(1100425))
                        .WithMany(StringTable.bcoh(1100846))
                        .HasForeignKey(StringTable.bcoh(1111398));
                });

            modelBuilder.Entity(StringTable.bcoh(736346), b =>
                {
                    b.HasOne(StringTable.bcoh(1111423), StringTable.bcoh(1111848))
                        .WithMany(StringTable.bcoh(1111871))
                        .HasForeignKey(StringTable.bcoh(1111834))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(736219), b =>
                {
                    b.HasOne(StringTable.bcoh(1110483), StringTable.bcoh(1110965))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1110912))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(730574), b =>
                {
                    b.HasOne(StringTable.bcoh(1113347), StringTable.bcoh(1113935))
                        .WithMany(StringTable.bcoh(1113936))
                        .HasForeignKey(StringTable.bcoh(1112810))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(730510), b =>
                {
                    b.HasOne(StringTable.bcoh(1107251), StringTable.bcoh(1107452))
                        .WithMany(StringTable.bcoh(1107128))
                        .HasForeignKey(StringTable.bcoh(1107813))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(732656), b =>
                {
                    b.HasOne(StringTable.bcoh(1107549), null)
                        .WithMany(StringTable.bcoh(1107484))
                        .HasForeignKey(StringTable.bcoh(1106347))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(731724), b =>
                {
                    b.HasOne(StringTable.bcoh(1106338), StringTable.bcoh(1105967))
                        .WithMany(StringTable.bcoh(1106720))
                        .HasForeignKey(StringTable.bcoh(1106630))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1109408), StringTable.bcoh(1109395))
                        .WithMany(StringTable.bcoh(1109096))
                        .HasForeignKey(StringTable.bcoh(1109774))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(742801), b =>
                {
                    b.HasOne(StringTable.bcoh(1109902), null)
                        .WithMany(StringTable.bcoh(1053782))
                        .HasForeignKey(StringTable.bcoh(1054681))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(742482), b =>
                {
                    b.HasOne(StringTable.bcoh(1054630), StringTable.bcoh(1055874))
                        .WithMany(StringTable.bcoh(1056617))
                        .HasForeignKey(StringTable.bcoh(1054930))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(742288), b =>
                {
                    b.HasOne(StringTable.bcoh(1054889), StringTable.bcoh(1054864))
                        .WithMany(StringTable.bcoh(1049999))
                        .HasForeignKey(StringTable.bcoh(1050006))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(744552), b =>
                {
                    b.HasOne(StringTable.bcoh(1049702), StringTable.bcoh(1049645))
                        .WithMany(StringTable.bcoh(1048873))
                        .HasForeignKey(StringTable.bcoh(1048871))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(745275), b =>
                {
                    b.HasOne(StringTable.bcoh(1048882), StringTable.bcoh(1049041))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1048804));

                    b.HasOne(StringTable.bcoh(1048728), StringTable.bcoh(1052347))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1051098))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(738787), b =>
                {
                    b.HasOne(StringTable.bcoh(1051050), StringTable.bcoh(1051241))
                        .WithMany(StringTable.bcoh(1062235))
                        .HasForeignKey(StringTable.bcoh(1062172))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1062437), StringTable.bcoh(1061222))
                        .WithMany(StringTable.bcoh(1062235))
                        .HasForeignKey(StringTable.bcoh(1061243))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(738490), b =>
                {
                    b.HasOne(StringTable.bcoh(1061185), StringTable.bcoh(1061171))
                        .WithMany(StringTable.bcoh(1061132))
                        .HasForeignKey(StringTable.bcoh(1061140))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1061461), StringTable.bcoh(1064352))
                        .WithMany(StringTable.bcoh(1061132))
                        .HasForeignKey(StringTable.bcoh(1064668))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(737729), b =>
                {
                    b.HasOne(StringTable.bcoh(1064620), StringTable.bcoh(1063915))
                        .WithMany(StringTable.bcoh(1058424))
                        .HasForeignKey(StringTable.bcoh(1058330))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(737677), b =>
                {
                    b.HasOne(StringTable.bcoh(1058531), StringTable.bcoh(1057723))
                        .WithOne(StringTable.bcoh(1057398))
                        .HasForeignKey(StringTable.bcoh(1060275), StringTable.bcoh(1070383))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(738130), b =>
                {
                    b.HasOne(StringTable.bcoh(1070370), StringTable.bcoh(1070535))
                        .WithOne(StringTable.bcoh(1070952))
                        .HasForeignKey(StringTable.bcoh(1069934), StringTable.bcoh(1069767))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(740825), b =>
                {
                    b.HasOne(StringTable.bcoh(1069789), StringTable.bcoh(1069727))
                        .WithOne(StringTable.bcoh(1072190))
                        .HasForeignKey(StringTable.bcoh(1073033), StringTable.bcoh(1071810))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(740528), b =>
                {
                    b.HasOne(StringTable.bcoh(1066074), StringTable.bcoh(1065775))
                        .WithOne(StringTable.bcoh(1065776))
                        .HasForeignKey(StringTable.bcoh(1065712), StringTable.bcoh(1068587))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(741195), b =>
                {
                    b.HasOne(StringTable.bcoh(1068603), StringTable.bcoh(1068774))
                        .WithMany(StringTable.bcoh(1067341))
                        .HasForeignKey(StringTable.bcoh(1068011))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(740920), b =>
                {
                    b.HasOne(StringTable.bcoh(1067577), StringTable.bcoh(1078636))
                        .WithMany(StringTable.bcoh(1078430))
                        .HasForeignKey(StringTable.bcoh(1079141))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(741093), b =>
                {
                    b.HasOne(StringTable.bcoh(1079171), StringTable.bcoh(1078818))
                        .WithMany(StringTable.bcoh(1077565))
                        .HasForeignKey(StringTable.bcoh(1077415))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(741074), b =>
                {
                    b.HasOne(StringTable.bcoh(1077944), StringTable.bcoh(1077909))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1080456))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(741007), b =>
                {
                    b.HasOne(StringTable.bcoh(1081163), StringTable.bcoh(1079599))
                        .WithMany(StringTable.bcoh(1079557))
                        .HasForeignKey(StringTable.bcoh(1079783))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(739696), b =>
                {
                    b.HasOne(StringTable.bcoh(1079799), StringTable.bcoh(1079396))
                        .WithMany(StringTable.bcoh(1079421))
                        .HasForeignKey(StringTable.bcoh(1079362))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1079884), StringTable.bcoh(1074350))
                        .WithMany(StringTable.bcoh(1079421))
                        .HasForeignKey(StringTable.bcoh(1075056))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(740194), b =>
                {
                    b.HasOne(StringTable.bcoh(1073414), StringTable.bcoh(1073616))
                        .WithMany(StringTable.bcoh(1073597))
                        .HasForeignKey(StringTable.bcoh(1077055))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1075722), StringTable.bcoh(1075913))
                        .WithMany(StringTable.bcoh(1152240))
                        .HasForeignKey(StringTable.bcoh(1153016))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(739846), b =>
                {
                    b.HasOne(StringTable.bcoh(1152766), StringTable.bcoh(1152672))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1151901))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1154885), StringTable.bcoh(1155070))
                        .WithMany(StringTable.bcoh(1154698))
                        .HasForeignKey(StringTable.bcoh(1153184))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(751481), b =>
                {
                    b.HasOne(StringTable.bcoh(1153213), StringTable.bcoh(1148163))
                        .WithMany(StringTable.bcoh(1148898))
                        .HasForeignKey(StringTable.bcoh(1146963))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1147762), StringTable.bcoh(1147901))
                        .WithMany(StringTable.bcoh(1148898))
                        .HasForeignKey(StringTable.bcoh(1150149))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1149215), StringTable.bcoh(1149400))
                        .WithMany(StringTable.bcoh(1148898))
                        .HasForeignKey(StringTable.bcoh(1149395))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(751110), b =>
                {
                    b.HasOne(StringTable.bcoh(1149793), StringTable.bcoh(1160545))
                        .WithMany(StringTable.bcoh(1160575))
                        .HasForeignKey(StringTable.bcoh(1160601))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(751301), b =>
                {
                    b.HasOne(StringTable.bcoh(1161038), StringTable.bcoh(1159411))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1159368));
                });

            modelBuilder.Entity(StringTable.bcoh(750008), b =>
                {
                    b.HasOne(StringTable.bcoh(1159364), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1159833))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(749687), b =>
                {
                    b.HasOne(StringTable.bcoh(1159824), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1162267))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(749623), b =>
                {
                    b.HasOne(StringTable.bcoh(1162258), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1161586))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(750130), b =>
                {
                    b.HasOne(StringTable.bcoh(1161445), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1157094))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1157111), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1157053))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(753121), b =>
                {
                    b.HasOne(StringTable.bcoh(1157044), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1155345))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(753639), b =>
                {
                    b.HasOne(StringTable.bcoh(1155560), StringTable.bcoh(1155538))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1155485))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(752202), b =>
                {
                    b.HasOne(StringTable.bcoh(1155169), StringTable.bcoh(1156068))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1155986))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(747426), b =>
                {
                    b.HasOne(StringTable.bcoh(1155698), StringTable.bcoh(1155584))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1155789))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
