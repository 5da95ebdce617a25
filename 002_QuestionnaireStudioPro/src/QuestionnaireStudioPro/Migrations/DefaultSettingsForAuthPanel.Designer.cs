using System;
using System.IO;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200611113935_DefaultSettingsForAuthPanel")]
    public class DefaultSettingsForAuthPanel : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            string strWorkFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                StringTable.bcoh(2311586), StringTable.bcoh(2311607));
            migrationBuilder.Sql(System.IO.File.ReadAllText(strWorkFilePath));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(StringTable.bcoh(2311236), StringTable.bcoh(2311219))
                .HasAnnotation(StringTable.bcoh(2311222), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(2311387), StringTable.bcoh(2311152))
                .HasAnnotation(StringTable.bcoh(2311073), 63);

            modelBuilder.Entity(StringTable.bcoh(2311040), b =>
                {
                    b.Property<int>(StringTable.bcoh(2408216))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2408403))
                        .HasAnnotation(StringTable.bcoh(2406908), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(2406875))
                        .HasColumnType(StringTable.bcoh(2406869));

                    b.Property<bool>(StringTable.bcoh(2406829))
                        .HasColumnType(StringTable.bcoh(2406869));

                    b.Property<bool>(StringTable.bcoh(2406794))
                        .HasColumnType(StringTable.bcoh(2406869));

                    b.Property<Guid>(StringTable.bcoh(2406814))
                        .HasColumnType(StringTable.bcoh(2406498));

                    b.Property<string>(StringTable.bcoh(2401313))
                        .HasColumnType(StringTable.bcoh(2401290));

                    b.Property<Guid>(StringTable.bcoh(2401949))
                        .HasColumnType(StringTable.bcoh(2406498));

                    b.Property<Guid>(StringTable.bcoh(2400658))
                        .HasColumnType(StringTable.bcoh(2406498));

                    b.HasKey(StringTable.bcoh(2408216));

                    b.ToTable(StringTable.bcoh(2400361));
                });

            modelBuilder.Entity(StringTable.bcoh(2310770), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2400358))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2400298));

                    b.Property<bool>(StringTable.bcoh(2400303))
                        .HasColumnType(StringTable.bcoh(2400316));

                    b.Property<string>(StringTable.bcoh(2400835))
                        .HasColumnType(StringTable.bcoh(2403471));

                    b.Property<int>(StringTable.bcoh(2403460))
                        .HasColumnType(StringTable.bcoh(2403484));

                    b.Property<string>(StringTable.bcoh(2404007))
                        .HasColumnType(StringTable.bcoh(2403471));

                    b.Property<Guid>(StringTable.bcoh(2404017))
                        .HasColumnType(StringTable.bcoh(2400298));

                    b.Property<string>(StringTable.bcoh(2403980))
                        .HasColumnType(StringTable.bcoh(2403471));

                    b.Property<string>(StringTable.bcoh(2403998))
                        .HasColumnType(StringTable.bcoh(2403471));

                    b.Property<string>(StringTable.bcoh(2403987))
                        .HasColumnType(StringTable.bcoh(2403471));

                    b.Property<string>(StringTable.bcoh(2414523))
                        .HasColumnType(StringTable.bcoh(2403471));

                    b.Property<int>(StringTable.bcoh(2414333))
                        .HasColumnType(StringTable.bcoh(2403484));

                    b.HasKey(StringTable.bcoh(2400358));

                    b.HasIndex(StringTable.bcoh(2404017));

                    b.ToTable(StringTable.bcoh(2414289));
                });

            modelBuilder.Entity(StringTable.bcoh(2310693), b =>
                {
                    b.Property<int>(StringTable.bcoh(2414227))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2412755))
                        .HasAnnotation(StringTable.bcoh(2412705), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(2416385))
                        .HasColumnType(StringTable.bcoh(2414820));

                    b.Property<string>(StringTable.bcoh(2414812))
                        .HasColumnType(StringTable.bcoh(2414801));

                    b.Property<string>(StringTable.bcoh(2414806))
                        .HasColumnType(StringTable.bcoh(2414801));

                    b.HasKey(StringTable.bcoh(2414227));

                    b.HasIndex(StringTable.bcoh(2416385));

                    b.ToTable(StringTable.bcoh(2414763));
                });

            modelBuilder.Entity(StringTable.bcoh(2313240), b =>
                {
                    b.Property<string>(StringTable.bcoh(2415164))
                        .HasColumnType(StringTable.bcoh(2409784));

                    b.Property<string>(StringTable.bcoh(2409789))
                        .HasColumnType(StringTable.bcoh(2409784));

                    b.HasKey(StringTable.bcoh(2415164));

                    b.ToTable(StringTable.bcoh(2409755));
                });

            modelBuilder.Entity(StringTable.bcoh(2313766), b =>
                {
                    b.Property<string>(StringTable.bcoh(2409967))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<int>(StringTable.bcoh(2409022))
                        .HasColumnType(StringTable.bcoh(2408960));

                    b.Property<string>(StringTable.bcoh(2408984))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<int?>(StringTable.bcoh(2408978))
                        .HasColumnType(StringTable.bcoh(2408960));

                    b.Property<string>(StringTable.bcoh(2409193))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<int?>(StringTable.bcoh(2409210))
                        .HasColumnType(StringTable.bcoh(2408960));

                    b.Property<DateTime>(StringTable.bcoh(2409207))
                        .HasColumnType(StringTable.bcoh(2411878));

                    b.Property<DateTime>(StringTable.bcoh(2411842))
                        .HasColumnType(StringTable.bcoh(2411878));

                    b.Property<string>(StringTable.bcoh(2411869))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2411817))
                        .HasColumnType(StringTable.bcoh(2411823))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(2411830))
                        .HasColumnType(StringTable.bcoh(2411781));

                    b.Property<string>(StringTable.bcoh(2411805))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2411798))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2412000))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2412005))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2412028))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2412018))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<bool>(StringTable.bcoh(2411978))
                        .HasColumnType(StringTable.bcoh(2411781));

                    b.Property<bool>(StringTable.bcoh(2411957))
                        .HasColumnType(StringTable.bcoh(2411781));

                    b.Property<string>(StringTable.bcoh(2411916))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2411909))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2411934))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<bool>(StringTable.bcoh(2411721))
                        .HasColumnType(StringTable.bcoh(2411781));

                    b.Property<DateTimeOffset?>(StringTable.bcoh(2411655))
                        .HasColumnType(StringTable.bcoh(2411666));

                    b.Property<string>(StringTable.bcoh(2412379))
                        .HasColumnType(StringTable.bcoh(2411823))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(2412331))
                        .HasColumnType(StringTable.bcoh(2411823))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(2412350))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2412299))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<bool>(StringTable.bcoh(2412273))
                        .HasColumnType(StringTable.bcoh(2411781));

                    b.Property<string>(StringTable.bcoh(2412170))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2421917))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2422635))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<int?>(StringTable.bcoh(2422628))
                        .HasColumnType(StringTable.bcoh(2408960));

                    b.Property<string>(StringTable.bcoh(2422513))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2422476))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2422431))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2421100))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2421088))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2421094))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2421117))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<bool>(StringTable.bcoh(2421109))
                        .HasColumnType(StringTable.bcoh(2411781));

                    b.Property<string>(StringTable.bcoh(2421043))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2423970))
                        .HasColumnType(StringTable.bcoh(2411823))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(2424696))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.Property<string>(StringTable.bcoh(2424452))
                        .HasColumnType(StringTable.bcoh(2408774));

                    b.HasKey(StringTable.bcoh(2409967));

                    b.HasIndex(StringTable.bcoh(2408978));

                    b.HasIndex(StringTable.bcoh(2409210));

                    b.HasIndex(StringTable.bcoh(2412379))
                        .HasName(StringTable.bcoh(2423118));

                    b.HasIndex(StringTable.bcoh(2412331))
                        .IsUnique()
                        .HasName(StringTable.bcoh(2423041));

                    b.HasIndex(StringTable.bcoh(2422628));

                    b.ToTable(StringTable.bcoh(2423237));
                });

            modelBuilder.Entity(StringTable.bcoh(2313972), b =>
                {
                    b.Property<int>(StringTable.bcoh(2423636))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2417459))
                        .HasAnnotation(StringTable.bcoh(2417419), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2419868))
                        .HasColumnType(StringTable.bcoh(2420600));

                    b.Property<string>(StringTable.bcoh(2420515))
                        .HasColumnType(StringTable.bcoh(2420600));

                    b.Property<bool>(StringTable.bcoh(2420670))
                        .HasColumnType(StringTable.bcoh(2420623));

                    b.Property<string>(StringTable.bcoh(2420615))
                        .HasColumnType(StringTable.bcoh(2420600));

                    b.Property<bool>(StringTable.bcoh(2420636))
                        .HasColumnType(StringTable.bcoh(2420623));

                    b.HasKey(StringTable.bcoh(2423636));

                    b.ToTable(StringTable.bcoh(2420331));
                });

            modelBuilder.Entity(StringTable.bcoh(2313891), b =>
                {
                    b.Property<int>(StringTable.bcoh(2420341))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2418802))
                        .HasAnnotation(StringTable.bcoh(2418762), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(2418729))
                        .HasColumnType(StringTable.bcoh(2419599));

                    b.Property<string>(StringTable.bcoh(2364733))
                        .HasColumnType(StringTable.bcoh(2364722));

                    b.Property<int>(StringTable.bcoh(2364727))
                        .HasColumnType(StringTable.bcoh(2418802));

                    b.HasKey(StringTable.bcoh(2420341));

                    b.HasIndex(StringTable.bcoh(2364727));

                    b.ToTable(StringTable.bcoh(2364672));
                });

            modelBuilder.Entity(StringTable.bcoh(2312652), b =>
                {
                    b.Property<int>(StringTable.bcoh(2364679))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2363809))
                        .HasAnnotation(StringTable.bcoh(2363833), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(2363804))
                        .HasColumnType(StringTable.bcoh(2363512));

                    b.Property<string>(StringTable.bcoh(2364258))
                        .HasColumnType(StringTable.bcoh(2364263));

                    b.HasKey(StringTable.bcoh(2364679));

                    b.ToTable(StringTable.bcoh(2364284));
                });

            modelBuilder.Entity(StringTable.bcoh(2312634), b =>
                {
                    b.Property<int>(StringTable.bcoh(2364362))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2364337))
                        .HasAnnotation(StringTable.bcoh(2364297), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(2364008))
                        .HasColumnType(StringTable.bcoh(2364337));

                    b.Property<string>(StringTable.bcoh(2366921))
                        .HasColumnType(StringTable.bcoh(2366885));

                    b.Property<string>(StringTable.bcoh(2366906))
                        .HasColumnType(StringTable.bcoh(2366885));

                    b.Property<DateTime>(StringTable.bcoh(2366856))
                        .HasColumnType(StringTable.bcoh(2366853));

                    b.Property<string>(StringTable.bcoh(2366561))
                        .HasColumnType(StringTable.bcoh(2366885));

                    b.Property<bool>(StringTable.bcoh(2366589))
                        .HasColumnType(StringTable.bcoh(2366582));

                    b.Property<bool>(StringTable.bcoh(2366542))
                        .HasColumnType(StringTable.bcoh(2366582));

                    b.Property<bool>(StringTable.bcoh(2366554))
                        .HasColumnType(StringTable.bcoh(2366582));

                    b.Property<string>(StringTable.bcoh(2366550))
                        .HasColumnType(StringTable.bcoh(2366885));

                    b.Property<int>(StringTable.bcoh(2366511))
                        .HasColumnType(StringTable.bcoh(2364337));

                    b.Property<string>(StringTable.bcoh(2366520))
                        .HasColumnType(StringTable.bcoh(2366885));

                    b.Property<DateTime>(StringTable.bcoh(2367428))
                        .HasColumnType(StringTable.bcoh(2366853));

                    b.Property<string>(StringTable.bcoh(2367445))
                        .HasColumnType(StringTable.bcoh(2366885));

                    b.Property<string>(StringTable.bcoh(2367396))
                        .HasColumnType(StringTable.bcoh(2366885));

                    b.Property<int>(StringTable.bcoh(2367417))
                        .HasColumnType(StringTable.bcoh(2364337));

                    b.Property<string>(StringTable.bcoh(2367409))
                        .HasColumnType(StringTable.bcoh(2366885));

                    b.Property<string>(StringTable.bcoh(2367415))
                        .HasColumnType(StringTable.bcoh(2366885));

                    b.Property<string>(StringTable.bcoh(2367373))
                        .HasColumnType(StringTable.bcoh(2366885));

                    b.HasKey(StringTable.bcoh(2364362));

                    b.ToTable(StringTable.bcoh(2367361));
                });

            modelBuilder.Entity(StringTable.bcoh(2312299), b =>
                {
                    b.Property<int>(StringTable.bcoh(2367097))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2367032))
                        .HasAnnotation(StringTable.bcoh(2367024), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(2365805))
                        .HasColumnType(StringTable.bcoh(2367032));

                    b.Property<int>(StringTable.bcoh(2365810))
                        .HasColumnType(StringTable.bcoh(2367032));

                    b.Property<string>(StringTable.bcoh(2365940))
                        .HasColumnType(StringTable.bcoh(2365888));

                    b.Property<bool>(StringTable.bcoh(2365893))
                        .HasColumnType(StringTable.bcoh(2365904));

                    b.Property<int>(StringTable.bcoh(2365864))
                        .HasColumnType(StringTable.bcoh(2367032));

                    b.Property<string>(StringTable.bcoh(2360790))
                        .HasColumnType(StringTable.bcoh(2365888));

                    b.HasKey(StringTable.bcoh(2367097));

                    b.HasIndex(StringTable.bcoh(2365864));

                    b.ToTable(StringTable.bcoh(2361160));
                });

            modelBuilder.Entity(StringTable.bcoh(2312278), b =>
                {
                    b.Property<int>(StringTable.bcoh(2360882))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2360836))
                        .HasAnnotation(StringTable.bcoh(2360860), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2361083))
                        .HasColumnType(StringTable.bcoh(2359460));

                    b.Property<string>(StringTable.bcoh(2359472))
                        .HasColumnType(StringTable.bcoh(2359460));

                    b.Property<int>(StringTable.bcoh(2359430))
                        .HasColumnType(StringTable.bcoh(2360836));

                    b.Property<int>(StringTable.bcoh(2359926))
                        .HasColumnType(StringTable.bcoh(2360836));

                    b.HasKey(StringTable.bcoh(2360882));

                    b.ToTable(StringTable.bcoh(2359883));
                });

            modelBuilder.Entity(StringTable.bcoh(2312409), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2359877))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2359903));

                    b.Property<Guid>(StringTable.bcoh(2359892))
                        .HasColumnType(StringTable.bcoh(2359903));

                    b.Property<int>(StringTable.bcoh(2362488))
                        .HasColumnType(StringTable.bcoh(2363174));

                    b.Property<string>(StringTable.bcoh(2363198))
                        .HasColumnType(StringTable.bcoh(2363187));

                    b.HasKey(StringTable.bcoh(2359877));

                    b.HasIndex(StringTable.bcoh(2359892));

                    b.ToTable(StringTable.bcoh(2363144));
                });

            modelBuilder.Entity(StringTable.bcoh(2313161), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2363301))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2363123));

                    b.Property<string>(StringTable.bcoh(2363052))
                        .HasColumnType(StringTable.bcoh(2363067));

                    b.Property<string>(StringTable.bcoh(2363056))
                        .HasColumnType(StringTable.bcoh(2363067));

                    b.Property<string>(StringTable.bcoh(2363018))
                        .HasColumnType(StringTable.bcoh(2363067));

                    b.Property<string>(StringTable.bcoh(2361745))
                        .HasColumnType(StringTable.bcoh(2363067));

                    b.Property<int>(StringTable.bcoh(2361457))
                        .HasColumnType(StringTable.bcoh(2361428));

                    b.Property<Guid>(StringTable.bcoh(2361388))
                        .HasColumnType(StringTable.bcoh(2363123));

                    b.Property<string>(StringTable.bcoh(2361405))
                        .HasColumnType(StringTable.bcoh(2363067));

                    b.Property<string>(StringTable.bcoh(2361352))
                        .HasColumnType(StringTable.bcoh(2363067));

                    b.HasKey(StringTable.bcoh(2363301));

                    b.HasIndex(StringTable.bcoh(2361388));

                    b.ToTable(StringTable.bcoh(2361374));
                });

            modelBuilder.Entity(StringTable.bcoh(2323896), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2361592))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2361551));

                    b.Property<DateTime>(StringTable.bcoh(2361540))
                        .HasColumnType(StringTable.bcoh(2361553));

                    b.Property<string>(StringTable.bcoh(2361533))
                        .HasColumnType(StringTable.bcoh(2361478));

                    b.Property<Guid>(StringTable.bcoh(2361499))
                        .HasColumnType(StringTable.bcoh(2361551));

                    b.Property<string>(StringTable.bcoh(2362208))
                        .HasColumnType(StringTable.bcoh(2361478));

                    b.Property<Guid>(StringTable.bcoh(2362213))
                        .HasColumnType(StringTable.bcoh(2361551));

                    b.Property<Guid>(StringTable.bcoh(2362225))
                        .HasColumnType(StringTable.bcoh(2361551));

                    b.Property<DateTime>(StringTable.bcoh(2362206))
                        .HasColumnType(StringTable.bcoh(2361553));

                    b.Property<Guid>(StringTable.bcoh(2362158))
                        .HasColumnType(StringTable.bcoh(2361551));

                    b.HasKey(StringTable.bcoh(2361592));

                    b.ToTable(StringTable.bcoh(2362139));
                });

            modelBuilder.Entity(StringTable.bcoh(2323559), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2362336))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2362354));

                    b.Property<byte[]>(StringTable.bcoh(2362305))
                        .HasColumnType(StringTable.bcoh(2362335));

                    b.Property<bool>(StringTable.bcoh(2362325))
                        .HasColumnType(StringTable.bcoh(2362284));

                    b.Property<DateTime>(StringTable.bcoh(2362276))
                        .HasColumnType(StringTable.bcoh(2362289));

                    b.Property<string>(StringTable.bcoh(2362262))
                        .HasColumnType(StringTable.bcoh(2361966));

                    b.Property<string>(StringTable.bcoh(2361980))
                        .HasColumnType(StringTable.bcoh(2361966));

                    b.Property<DateTime>(StringTable.bcoh(2361933))
                        .HasColumnType(StringTable.bcoh(2362289));

                    b.Property<DateTime>(StringTable.bcoh(2372876))
                        .HasColumnType(StringTable.bcoh(2362289));

                    b.Property<string>(StringTable.bcoh(2372751))
                        .HasColumnType(StringTable.bcoh(2361966));

                    b.HasKey(StringTable.bcoh(2362336));

                    b.ToTable(StringTable.bcoh(2373455));
                });

            modelBuilder.Entity(StringTable.bcoh(2323541), b =>
                {
                    b.Property<long>(StringTable.bcoh(2373464))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2373417))
                        .HasAnnotation(StringTable.bcoh(2373406), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(2373575))
                        .HasColumnType(StringTable.bcoh(2373515));

                    b.Property<string>(StringTable.bcoh(2373314))
                        .HasColumnType(StringTable.bcoh(2373317));

                    b.Property<bool>(StringTable.bcoh(2373338))
                        .HasColumnType(StringTable.bcoh(2373334));

                    b.Property<DateTime>(StringTable.bcoh(2373294))
                        .HasColumnType(StringTable.bcoh(2372004));

                    b.Property<string>(StringTable.bcoh(2372448))
                        .HasColumnType(StringTable.bcoh(2373317));

                    b.Property<string>(StringTable.bcoh(2372416))
                        .HasColumnType(StringTable.bcoh(2373317));

                    b.Property<string>(StringTable.bcoh(2372490))
                        .HasColumnType(StringTable.bcoh(2373317));

                    b.Property<string>(StringTable.bcoh(2374760))
                        .HasColumnType(StringTable.bcoh(2373317));

                    b.HasKey(StringTable.bcoh(2373464));

                    b.ToTable(StringTable.bcoh(2375292));
                });

            modelBuilder.Entity(StringTable.bcoh(2323460), b =>
                {
                    b.Property<int>(StringTable.bcoh(2375280))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2373947))
                        .HasAnnotation(StringTable.bcoh(2373904), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2374050))
                        .HasColumnType(StringTable.bcoh(2374055));

                    b.Property<DateTime>(StringTable.bcoh(2374076))
                        .HasColumnType(StringTable.bcoh(2374068));

                    b.Property<string>(StringTable.bcoh(2374032))
                        .HasColumnType(StringTable.bcoh(2374055));

                    b.Property<string>(StringTable.bcoh(2374465))
                        .HasColumnType(StringTable.bcoh(2374055));

                    b.HasKey(StringTable.bcoh(2375280));

                    b.ToTable(StringTable.bcoh(2368514));
                });

            modelBuilder.Entity(StringTable.bcoh(2323649), b =>
                {
                    b.Property<int>(StringTable.bcoh(2371229))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2369896))
                        .HasAnnotation(StringTable.bcoh(2370430), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2370348))
                        .HasColumnType(StringTable.bcoh(2380962));

                    b.Property<string>(StringTable.bcoh(2380967))
                        .HasColumnType(StringTable.bcoh(2380962));

                    b.Property<DateTime>(StringTable.bcoh(2380991))
                        .HasColumnType(StringTable.bcoh(2380937));

                    b.Property<string>(StringTable.bcoh(2380949))
                        .HasColumnType(StringTable.bcoh(2380962));

                    b.Property<bool>(StringTable.bcoh(2381667))
                        .HasColumnType(StringTable.bcoh(2381685));

                    b.Property<bool>(StringTable.bcoh(2381645))
                        .HasColumnType(StringTable.bcoh(2381685));

                    b.Property<string>(StringTable.bcoh(2381569))
                        .HasColumnType(StringTable.bcoh(2380962));

                    b.Property<string>(StringTable.bcoh(2381537))
                        .HasColumnType(StringTable.bcoh(2380962));

                    b.Property<DateTime>(StringTable.bcoh(2381556))
                        .HasColumnType(StringTable.bcoh(2380937));

                    b.Property<DateTime>(StringTable.bcoh(2381509))
                        .HasColumnType(StringTable.bcoh(2380937));

                    b.Property<string>(StringTable.bcoh(2381521))
                        .HasColumnType(StringTable.bcoh(2380962));

                    b.Property<int>(StringTable.bcoh(2381499))
                        .HasColumnType(StringTable.bcoh(2369896));

                    b.HasKey(StringTable.bcoh(2371229));

                    b.ToTable(StringTable.bcoh(2381494));
                });

            modelBuilder.Entity(StringTable.bcoh(2324334), b =>
                {
                    b.Property<int>(StringTable.bcoh(2381451))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2381441))
                        .HasAnnotation(StringTable.bcoh(2380019), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2379906))
                        .HasColumnType(StringTable.bcoh(2379911));

                    b.HasKey(StringTable.bcoh(2381451));

                    b.ToTable(StringTable.bcoh(2379932));
                });

            modelBuilder.Entity(StringTable.bcoh(2324305), b =>
                {
                    b.Property<int>(StringTable.bcoh(2380651))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2380669))
                        .HasAnnotation(StringTable.bcoh(2380661), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2380628))
                        .HasColumnType(StringTable.bcoh(2380581));

                    b.Property<string>(StringTable.bcoh(2380602))
                        .HasColumnType(StringTable.bcoh(2380581));

                    b.Property<int>(StringTable.bcoh(2380770))
                        .HasColumnType(StringTable.bcoh(2380669));

                    b.Property<int>(StringTable.bcoh(2380796))
                        .HasColumnType(StringTable.bcoh(2380669));

                    b.HasKey(StringTable.bcoh(2380651));

                    b.HasIndex(StringTable.bcoh(2380770));

                    b.ToTable(StringTable.bcoh(2383786));
                });

            modelBuilder.Entity(StringTable.bcoh(2324228), b =>
                {
                    b.Property<int>(StringTable.bcoh(2382773))
                        .HasColumnType(StringTable.bcoh(2382725));

                    b.Property<int>(StringTable.bcoh(2382749))
                        .HasColumnType(StringTable.bcoh(2382725));

                    b.HasKey(StringTable.bcoh(2382773), StringTable.bcoh(2382749));

                    b.HasIndex(StringTable.bcoh(2382749));

                    b.ToTable(StringTable.bcoh(2382444));
                });

            modelBuilder.Entity(StringTable.bcoh(2324428), b =>
                {
                    b.Property<int>(StringTable.bcoh(2382378))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2382337))
                        .HasAnnotation(StringTable.bcoh(2382572), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2377099))
                        .HasColumnType(StringTable.bcoh(2376805));

                    b.Property<int>(StringTable.bcoh(2376826))
                        .HasColumnType(StringTable.bcoh(2382337));

                    b.Property<int>(StringTable.bcoh(2376861))
                        .HasColumnType(StringTable.bcoh(2382337));

                    b.HasKey(StringTable.bcoh(2382378));

                    b.HasIndex(StringTable.bcoh(2376826));

                    b.ToTable(StringTable.bcoh(2376853));
                });

            modelBuilder.Entity(StringTable.bcoh(2324414), b =>
                {
                    b.Property<int>(StringTable.bcoh(2377570))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2376017))
                        .HasAnnotation(StringTable.bcoh(2375977), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(2375944))
                        .HasColumnType(StringTable.bcoh(2376017));

                    b.Property<string>(StringTable.bcoh(2375951))
                        .HasColumnType(StringTable.bcoh(2375943));

                    b.HasKey(StringTable.bcoh(2377570));

                    b.HasIndex(StringTable.bcoh(2375944));

                    b.ToTable(StringTable.bcoh(2375964));
                });

            modelBuilder.Entity(StringTable.bcoh(2324060), b =>
                {
                    b.Property<int>(StringTable.bcoh(2375957))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2376527))
                        .HasAnnotation(StringTable.bcoh(2376519), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2376460))
                        .HasColumnType(StringTable.bcoh(2376449));

                    b.Property<string>(StringTable.bcoh(2376454))
                        .HasColumnType(StringTable.bcoh(2376449));

                    b.Property<DateTime>(StringTable.bcoh(2376468))
                        .HasColumnType(StringTable.bcoh(2376676));

                    b.Property<DateTime>(StringTable.bcoh(2376617))
                        .HasColumnType(StringTable.bcoh(2376676));

                    b.Property<string>(StringTable.bcoh(2376634))
                        .HasColumnType(StringTable.bcoh(2376449));

                    b.Property<string>(StringTable.bcoh(2376585))
                        .HasColumnType(StringTable.bcoh(2376449));

                    b.HasKey(StringTable.bcoh(2375957));

                    b.ToTable(StringTable.bcoh(2379048));
                });

            modelBuilder.Entity(StringTable.bcoh(2324138), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2379047))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2379250));

                    b.Property<bool>(StringTable.bcoh(2379136))
                        .HasColumnType(StringTable.bcoh(2379152));

                    b.Property<bool>(StringTable.bcoh(2378856))
                        .HasColumnType(StringTable.bcoh(2379152));

                    b.Property<string>(StringTable.bcoh(2378875))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<string>(StringTable.bcoh(2378021))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<string>(StringTable.bcoh(2377898))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<bool>(StringTable.bcoh(2377892))
                        .HasColumnType(StringTable.bcoh(2379152));

                    b.Property<bool>(StringTable.bcoh(2377857))
                        .HasColumnType(StringTable.bcoh(2379152));

                    b.Property<bool>(StringTable.bcoh(2389058))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2379152))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(2389872))
                        .HasColumnType(StringTable.bcoh(2389793));

                    b.Property<string>(StringTable.bcoh(2389817))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<string>(StringTable.bcoh(2389809))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<int>(StringTable.bcoh(2389773))
                        .HasColumnType(StringTable.bcoh(2389793));

                    b.Property<string>(StringTable.bcoh(2389998))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<string>(StringTable.bcoh(2389990))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<int>(StringTable.bcoh(2391322))
                        .HasColumnType(StringTable.bcoh(2389793));

                    b.Property<int>(StringTable.bcoh(2391068))
                        .HasColumnType(StringTable.bcoh(2389793));

                    b.Property<Guid>(StringTable.bcoh(2391059))
                        .HasColumnType(StringTable.bcoh(2379250));

                    b.Property<float>(StringTable.bcoh(2391267))
                        .HasColumnType(StringTable.bcoh(2391255));

                    b.Property<string>(StringTable.bcoh(2391599))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<float>(StringTable.bcoh(2391612))
                        .HasColumnType(StringTable.bcoh(2391255));

                    b.Property<string>(StringTable.bcoh(2391605))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<float>(StringTable.bcoh(2391554))
                        .HasColumnType(StringTable.bcoh(2391255));

                    b.Property<string>(StringTable.bcoh(2390521))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<string>(StringTable.bcoh(2390472))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<string>(StringTable.bcoh(2390477))
                        .HasColumnType(StringTable.bcoh(2378073));

                    b.Property<int>(StringTable.bcoh(2390466))
                        .HasColumnType(StringTable.bcoh(2389793));

                    b.HasKey(StringTable.bcoh(2379047));

                    b.HasIndex(StringTable.bcoh(2391059));

                    b.ToTable(StringTable.bcoh(2390480));
                });

            modelBuilder.Entity(StringTable.bcoh(2322487), b =>
                {
                    b.Property<int>(StringTable.bcoh(2385010))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2384968))
                        .HasAnnotation(StringTable.bcoh(2384960), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2384935))
                        .HasColumnType(StringTable.bcoh(2384956));

                    b.Property<string>(StringTable.bcoh(2384945))
                        .HasColumnType(StringTable.bcoh(2384956));

                    b.Property<Guid>(StringTable.bcoh(2384950))
                        .HasColumnType(StringTable.bcoh(2384897));

                    b.HasKey(StringTable.bcoh(2385010));

                    b.HasIndex(StringTable.bcoh(2384950));

                    b.ToTable(StringTable.bcoh(2384902));
                });

            modelBuilder.Entity(StringTable.bcoh(2322999), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2385136))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2385454));

                    b.Property<DateTime>(StringTable.bcoh(2385459))
                        .HasColumnType(StringTable.bcoh(2385408));

                    b.Property<string>(StringTable.bcoh(2385644))
                        .HasColumnType(StringTable.bcoh(2385654));

                    b.Property<bool>(StringTable.bcoh(2385611))
                        .HasColumnType(StringTable.bcoh(2385626));

                    b.Property<DateTime>(StringTable.bcoh(2385618))
                        .HasColumnType(StringTable.bcoh(2385408));

                    b.Property<string>(StringTable.bcoh(2383887))
                        .HasColumnType(StringTable.bcoh(2385654));

                    b.Property<string>(StringTable.bcoh(2383901))
                        .HasColumnType(StringTable.bcoh(2385654));

                    b.Property<string>(StringTable.bcoh(2384751))
                        .HasColumnType(StringTable.bcoh(2385654));

                    b.Property<int>(StringTable.bcoh(2384764))
                        .HasColumnType(StringTable.bcoh(2384758));

                    b.Property<bool>(StringTable.bcoh(2384718))
                        .HasColumnType(StringTable.bcoh(2385626));

                    b.Property<DateTime>(StringTable.bcoh(2384651))
                        .HasColumnType(StringTable.bcoh(2385408));

                    b.Property<int>(StringTable.bcoh(2384768))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2384758))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.bcoh(2384788))
                        .HasColumnType(StringTable.bcoh(2384758));

                    b.Property<string>(StringTable.bcoh(2384470))
                        .HasColumnType(StringTable.bcoh(2385654));

                    b.Property<string>(StringTable.bcoh(2384431))
                        .HasColumnType(StringTable.bcoh(2385654));

                    b.HasKey(StringTable.bcoh(2385136));

                    b.ToTable(StringTable.bcoh(2384420));
                });

            modelBuilder.Entity(StringTable.bcoh(2325916), b =>
                {
                    b.Property<int>(StringTable.bcoh(2384435))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2387367))
                        .HasAnnotation(StringTable.bcoh(2387391), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2387040))
                        .HasColumnType(StringTable.bcoh(2386181));

                    b.Property<Guid>(StringTable.bcoh(2386127))
                        .HasColumnType(StringTable.bcoh(2386143));

                    b.HasKey(StringTable.bcoh(2384435));

                    b.HasIndex(StringTable.bcoh(2387040));

                    b.HasIndex(StringTable.bcoh(2386127));

                    b.ToTable(StringTable.bcoh(2386132));
                });

            modelBuilder.Entity(StringTable.bcoh(2326475), b =>
                {
                    b.Property<int>(StringTable.bcoh(2386109))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2386705))
                        .HasAnnotation(StringTable.bcoh(2386921), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(2386888))
                        .HasColumnType(StringTable.bcoh(2386705));

                    b.Property<Guid>(StringTable.bcoh(2386884))
                        .HasColumnType(StringTable.bcoh(2386900));

                    b.Property<string>(StringTable.bcoh(2386857))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2386848));

                    b.HasKey(StringTable.bcoh(2386109));

                    b.HasAlternateKey(StringTable.bcoh(2386884), StringTable.bcoh(2386857), StringTable.bcoh(2386888));

                    b.HasIndex(StringTable.bcoh(2386857));

                    b.ToTable(StringTable.bcoh(2386853));
                });

            modelBuilder.Entity(StringTable.bcoh(2324713), b =>
                {
                    b.Property<int>(StringTable.bcoh(2386826))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2386536))
                        .HasAnnotation(StringTable.bcoh(2386528), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(2386511))
                        .HasColumnType(StringTable.bcoh(2386536));

                    b.Property<Guid>(StringTable.bcoh(2461916))
                        .HasColumnType(StringTable.bcoh(2461868));

                    b.HasKey(StringTable.bcoh(2386826));

                    b.HasIndex(StringTable.bcoh(2386511));

                    b.HasIndex(StringTable.bcoh(2461916));

                    b.ToTable(StringTable.bcoh(2465186));
                });

            modelBuilder.Entity(StringTable.bcoh(2324642), b =>
                {
                    b.Property<int>(StringTable.bcoh(2465167))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2465177))
                        .HasAnnotation(StringTable.bcoh(2464890), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2464857))
                        .HasColumnType(StringTable.bcoh(2464852));

                    b.Property<string>(StringTable.bcoh(2464809))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2464852));

                    b.Property<Guid>(StringTable.bcoh(2464804))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2464820))
                        .HasDefaultValue(new Guid(StringTable.bcoh(2464777)));

                    b.Property<string>(StringTable.bcoh(2464957))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2464852));

                    b.Property<string>(StringTable.bcoh(2464908))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2464852));

                    b.Property<int>(StringTable.bcoh(2464912))
                        .HasColumnType(StringTable.bcoh(2465177));

                    b.Property<int>(StringTable.bcoh(2465620))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2465177))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(2465583))
                        .HasColumnType(StringTable.bcoh(2464820));

                    b.Property<Guid>(StringTable.bcoh(2465594))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2464820))
                        .HasDefaultValue(new Guid(StringTable.bcoh(2464777)));

                    b.Property<Guid>(StringTable.bcoh(2465545))
                        .HasColumnType(StringTable.bcoh(2464820));

                    b.HasKey(StringTable.bcoh(2465167));

                    b.HasAlternateKey(StringTable.bcoh(2464809), StringTable.bcoh(2465583), StringTable.bcoh(2464804), StringTable.bcoh(2464957), StringTable.bcoh(2464908));

                    b.HasIndex(StringTable.bcoh(2465583));

                    b.ToTable(StringTable.bcoh(2465517));
                });

            modelBuilder.Entity(StringTable.bcoh(2325364), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2465440))
                        .HasColumnType(StringTable.bcoh(2465426));

                    b.Property<string>(StringTable.bcoh(2464112))
                        .HasColumnType(StringTable.bcoh(2464057));

                    b.Property<string>(StringTable.bcoh(2463902))
                        .HasColumnType(StringTable.bcoh(2464057));

                    b.Property<string>(StringTable.bcoh(2464300))
                        .HasColumnType(StringTable.bcoh(2464057));

                    b.Property<bool>(StringTable.bcoh(2464264))
                        .HasColumnType(StringTable.bcoh(2459067));

                    b.Property<bool>(StringTable.bcoh(2459059))
                        .HasColumnType(StringTable.bcoh(2459067));

                    b.Property<bool>(StringTable.bcoh(2458697))
                        .HasColumnType(StringTable.bcoh(2459067));

                    b.Property<string>(StringTable.bcoh(2458667))
                        .HasColumnType(StringTable.bcoh(2464057));

                    b.HasKey(StringTable.bcoh(2465440));

                    b.ToTable(StringTable.bcoh(2459515));
                });

            modelBuilder.Entity(StringTable.bcoh(2319760), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2459319))
                        .HasColumnType(StringTable.bcoh(2459271));

                    b.Property<int>(StringTable.bcoh(2459292))
                        .HasColumnType(StringTable.bcoh(2457963));

                    b.Property<bool>(StringTable.bcoh(2457955))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2457931))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2457945))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2457942))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2457889))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<string>(StringTable.bcoh(2457907))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<string>(StringTable.bcoh(2457997))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<bool>(StringTable.bcoh(2457986))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<string>(StringTable.bcoh(2458014))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<string>(StringTable.bcoh(2457718))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<string>(StringTable.bcoh(2458503))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<bool>(StringTable.bcoh(2460980))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2461101))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<string>(StringTable.bcoh(2460862))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<TimeSpan?>(StringTable.bcoh(2460806))
                        .HasColumnType(StringTable.bcoh(2459673));

                    b.Property<int>(StringTable.bcoh(2460506))
                        .HasColumnType(StringTable.bcoh(2457963));

                    b.Property<string>(StringTable.bcoh(2460435))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<string>(StringTable.bcoh(2460339))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<bool>(StringTable.bcoh(2460314))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2471278))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2470912))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2470931))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2471143))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2471748))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<bool>(StringTable.bcoh(2471433))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<string>(StringTable.bcoh(2471441))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<bool>(StringTable.bcoh(2471446))
                        .HasColumnType(StringTable.bcoh(2457971));

                    b.Property<string>(StringTable.bcoh(2471672))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<string>(StringTable.bcoh(2471666))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<string>(StringTable.bcoh(2471617))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.Property<string>(StringTable.bcoh(2471642))
                        .HasColumnType(StringTable.bcoh(2457881));

                    b.HasKey(StringTable.bcoh(2459319));

                    b.ToTable(StringTable.bcoh(2471638));
                });

            modelBuilder.Entity(StringTable.bcoh(2320052), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2471560))
                        .HasColumnType(StringTable.bcoh(2471563));

                    b.Property<bool>(StringTable.bcoh(2471552))
                        .HasColumnType(StringTable.bcoh(2471582));

                    b.Property<string>(StringTable.bcoh(2471574))
                        .HasColumnType(StringTable.bcoh(2470265));

                    b.Property<int>(StringTable.bcoh(2470270))
                        .HasColumnType(StringTable.bcoh(2470216));

                    b.Property<bool>(StringTable.bcoh(2470208))
                        .HasColumnType(StringTable.bcoh(2471582));

                    b.Property<long>(StringTable.bcoh(2470230))
                        .HasColumnType(StringTable.bcoh(2470181));

                    b.Property<string>(StringTable.bcoh(2470204))
                        .HasColumnType(StringTable.bcoh(2470265));

                    b.Property<string>(StringTable.bcoh(2470197))
                        .HasColumnType(StringTable.bcoh(2470265));

                    b.Property<int>(StringTable.bcoh(2473398))
                        .HasColumnType(StringTable.bcoh(2470216));

                    b.HasKey(StringTable.bcoh(2471560));

                    b.ToTable(StringTable.bcoh(2472996));
                });

            modelBuilder.Entity(StringTable.bcoh(2318808), b =>
                {
                    b.Property<int>(StringTable.bcoh(2472981))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2473126))
                        .HasAnnotation(StringTable.bcoh(2473150), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2473117))
                        .HasColumnType(StringTable.bcoh(2473105));

                    b.Property<Guid>(StringTable.bcoh(2473835))
                        .HasColumnType(StringTable.bcoh(2473851));

                    b.HasKey(StringTable.bcoh(2472981));

                    b.HasIndex(StringTable.bcoh(2473835))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(2473840));
                });

            modelBuilder.Entity(StringTable.bcoh(2318438), b =>
                {
                    b.Property<int>(StringTable.bcoh(2473816))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2473768))
                        .HasAnnotation(StringTable.bcoh(2473760), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(2473743))
                        .HasColumnType(StringTable.bcoh(2473768));

                    b.Property<Guid>(StringTable.bcoh(2473733))
                        .HasColumnType(StringTable.bcoh(2473749));

                    b.Property<string>(StringTable.bcoh(2473923))
                        .HasColumnType(StringTable.bcoh(2473947));

                    b.HasKey(StringTable.bcoh(2473816));

                    b.HasIndex(StringTable.bcoh(2473733));

                    b.ToTable(StringTable.bcoh(2473936));
                });

            modelBuilder.Entity(StringTable.bcoh(2319208), b =>
                {
                    b.Property<int>(StringTable.bcoh(2473890))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2473917))
                        .HasAnnotation(StringTable.bcoh(2473909), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime?>(StringTable.bcoh(2473876))
                        .HasColumnType(StringTable.bcoh(2473571));

                    b.Property<Guid>(StringTable.bcoh(2473551))
                        .HasColumnType(StringTable.bcoh(2472941));

                    b.Property<DateTime?>(StringTable.bcoh(2467725))
                        .HasColumnType(StringTable.bcoh(2473571));

                    b.HasKey(StringTable.bcoh(2473890));

                    b.HasIndex(StringTable.bcoh(2473551));

                    b.ToTable(StringTable.bcoh(2466460));
                });

            modelBuilder.Entity(StringTable.bcoh(2319114), b =>
                {
                    b.Property<int>(StringTable.bcoh(2468980))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2468929))
                        .HasAnnotation(StringTable.bcoh(2468953), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(2468920))
                        .HasColumnType(StringTable.bcoh(2468929));

                    b.Property<bool>(StringTable.bcoh(2468914))
                        .HasColumnType(StringTable.bcoh(2468867));

                    b.Property<string>(StringTable.bcoh(2469096))
                        .HasColumnType(StringTable.bcoh(2469101));

                    b.HasKey(StringTable.bcoh(2468980));

                    b.HasIndex(StringTable.bcoh(2468920));

                    b.ToTable(StringTable.bcoh(2469090));
                });

            modelBuilder.Entity(StringTable.bcoh(2321857), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2469114))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2469106));

                    b.Property<DateTime>(StringTable.bcoh(2469111))
                        .HasColumnType(StringTable.bcoh(2469077));

                    b.Property<string>(StringTable.bcoh(2468679))
                        .HasColumnType(StringTable.bcoh(2468691));

                    b.Property<Guid>(StringTable.bcoh(2468648))
                        .HasColumnType(StringTable.bcoh(2469106));

                    b.Property<Guid>(StringTable.bcoh(2468641))
                        .HasColumnType(StringTable.bcoh(2469106));

                    b.Property<string>(StringTable.bcoh(2468662))
                        .HasColumnType(StringTable.bcoh(2468691));

                    b.Property<DateTime>(StringTable.bcoh(2468619))
                        .HasColumnType(StringTable.bcoh(2469077));

                    b.Property<Guid>(StringTable.bcoh(2468614))
                        .HasColumnType(StringTable.bcoh(2469106));

                    b.Property<int>(StringTable.bcoh(2468637))
                        .HasColumnType(StringTable.bcoh(2468840));

                    b.HasKey(StringTable.bcoh(2469114));

                    b.HasIndex(StringTable.bcoh(2468648));

                    b.ToTable(StringTable.bcoh(2468832));
                });

            modelBuilder.Entity(StringTable.bcoh(2321520), b =>
                {
                    b.Property<int>(StringTable.bcoh(2468856))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2468579))
                        .HasAnnotation(StringTable.bcoh(2468603), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2468570))
                        .HasColumnType(StringTable.bcoh(2468575));

                    b.Property<int>(StringTable.bcoh(2468564))
                        .HasColumnType(StringTable.bcoh(2468579));

                    b.Property<string>(StringTable.bcoh(2468513))
                        .HasColumnType(StringTable.bcoh(2468575));

                    b.Property<string>(StringTable.bcoh(2468537))
                        .HasColumnType(StringTable.bcoh(2468575));

                    b.Property<DateTime>(StringTable.bcoh(2468543))
                        .HasColumnType(StringTable.bcoh(2468535));

                    b.Property<string>(StringTable.bcoh(2468499))
                        .HasColumnType(StringTable.bcoh(2468575));

                    b.Property<string>(StringTable.bcoh(2478378))
                        .HasColumnType(StringTable.bcoh(2468575));

                    b.Property<bool>(StringTable.bcoh(2478381))
                        .HasColumnType(StringTable.bcoh(2478374));

                    b.Property<string>(StringTable.bcoh(2478398))
                        .HasColumnType(StringTable.bcoh(2468575));

                    b.Property<string>(StringTable.bcoh(2478391))
                        .HasColumnType(StringTable.bcoh(2468575));

                    b.Property<Guid>(StringTable.bcoh(2478336))
                        .HasColumnType(StringTable.bcoh(2478955));

                    b.Property<string>(StringTable.bcoh(2478944))
                        .HasColumnType(StringTable.bcoh(2468575));

                    b.Property<string>(StringTable.bcoh(2478951))
                        .HasColumnType(StringTable.bcoh(2468575));

                    b.Property<DateTime>(StringTable.bcoh(2478631))
                        .HasColumnType(StringTable.bcoh(2468535));

                    b.Property<DateTime>(StringTable.bcoh(2478593))
                        .HasColumnType(StringTable.bcoh(2468535));

                    b.Property<DateTime>(StringTable.bcoh(2481991))
                        .HasColumnType(StringTable.bcoh(2468535));

                    b.Property<double>(StringTable.bcoh(2481874))
                        .HasColumnType(StringTable.bcoh(2480474));

                    b.Property<string>(StringTable.bcoh(2480427))
                        .HasColumnType(StringTable.bcoh(2468575));

                    b.HasKey(StringTable.bcoh(2468856));

                    b.HasIndex(StringTable.bcoh(2468856));

                    b.HasIndex(StringTable.bcoh(2478336));

                    b.ToTable(StringTable.bcoh(2480418));
                });

            modelBuilder.Entity(StringTable.bcoh(2322092), b =>
                {
                    b.Property<int>(StringTable.bcoh(2480388))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2480415))
                        .HasAnnotation(StringTable.bcoh(2480407), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2480520))
                        .HasColumnType(StringTable.bcoh(2480240));

                    b.Property<string>(StringTable.bcoh(2475518))
                        .HasColumnType(StringTable.bcoh(2480240));

                    b.Property<DateTime>(StringTable.bcoh(2475797))
                        .HasColumnType(StringTable.bcoh(2475969));

                    b.Property<double>(StringTable.bcoh(2475949))
                        .HasColumnType(StringTable.bcoh(2475940));

                    b.Property<Guid>(StringTable.bcoh(2475957))
                        .HasColumnType(StringTable.bcoh(2475929));

                    b.Property<int>(StringTable.bcoh(2475625))
                        .HasColumnType(StringTable.bcoh(2480415));

                    b.Property<string>(StringTable.bcoh(2475622))
                        .HasColumnType(StringTable.bcoh(2480240));

                    b.HasKey(StringTable.bcoh(2480388));

                    b.HasAlternateKey(StringTable.bcoh(2475957), StringTable.bcoh(2475625));

                    b.HasIndex(StringTable.bcoh(2475957));

                    b.HasIndex(StringTable.bcoh(2475625));

                    b.ToTable(StringTable.bcoh(2475636));
                });

            modelBuilder.Entity(StringTable.bcoh(2320747), b =>
                {
                    b.Property<int>(StringTable.bcoh(2475568))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2474245))
                        .HasAnnotation(StringTable.bcoh(2474269), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2474434))
                        .HasColumnType(StringTable.bcoh(2474449));

                    b.Property<string>(StringTable.bcoh(2474400))
                        .HasColumnType(StringTable.bcoh(2474449));

                    b.Property<DateTime>(StringTable.bcoh(2474428))
                        .HasColumnType(StringTable.bcoh(2474417));

                    b.Property<Guid>(StringTable.bcoh(2474397))
                        .HasColumnType(StringTable.bcoh(2474788));

                    b.Property<int>(StringTable.bcoh(2474812))
                        .HasColumnType(StringTable.bcoh(2474245));

                    b.HasKey(StringTable.bcoh(2475568));

                    b.HasAlternateKey(StringTable.bcoh(2474812), StringTable.bcoh(2474397));

                    b.HasIndex(StringTable.bcoh(2474397));

                    b.ToTable(StringTable.bcoh(2474780));
                });

            modelBuilder.Entity(StringTable.bcoh(2320645), b =>
                {
                    b.Property<int>(StringTable.bcoh(2474674))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2474634))
                        .HasAnnotation(StringTable.bcoh(2477380), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(2477347))
                        .HasColumnType(StringTable.bcoh(2477368));

                    b.Property<string>(StringTable.bcoh(2477316))
                        .HasColumnType(StringTable.bcoh(2477337));

                    b.Property<Guid>(StringTable.bcoh(2477342))
                        .HasColumnType(StringTable.bcoh(2477545));

                    b.Property<int>(StringTable.bcoh(2477550))
                        .HasColumnType(StringTable.bcoh(2474634));

                    b.HasKey(StringTable.bcoh(2474674));

                    b.HasIndex(StringTable.bcoh(2477342));

                    b.HasIndex(StringTable.bcoh(2477550));

                    b.ToTable(StringTable.bcoh(2477563));
                });

            modelBuilder.Entity(StringTable.bcoh(2321099), b =>
                {
                    b.Property<int>(StringTable.bcoh(2477509))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2477484))
                        .HasAnnotation(StringTable.bcoh(2478070), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(2476402))
                        .HasColumnType(StringTable.bcoh(2476353));

                    b.Property<DateTime>(StringTable.bcoh(2476836))
                        .HasColumnType(StringTable.bcoh(2476575));

                    b.Property<Guid>(StringTable.bcoh(2476795))
                        .HasColumnType(StringTable.bcoh(2476353));

                    b.Property<Guid>(StringTable.bcoh(2476750))
                        .HasColumnType(StringTable.bcoh(2476353));

                    b.Property<int>(StringTable.bcoh(2476764))
                        .HasColumnType(StringTable.bcoh(2477484));

                    b.HasKey(StringTable.bcoh(2477509));

                    b.HasIndex(StringTable.bcoh(2476795));

                    b.HasIndex(StringTable.bcoh(2476750));

                    b.HasIndex(StringTable.bcoh(2476764));

                    b.ToTable(StringTable.bcoh(2487375));
                });

            modelBuilder.Entity(StringTable.bcoh(2321048), b =>
                {
                    b.Property<int>(StringTable.bcoh(2488108))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2486773))
                        .HasAnnotation(StringTable.bcoh(2486751), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2486368))
                        .HasColumnType(StringTable.bcoh(2486345));

                    b.Property<string>(StringTable.bcoh(2486350))
                        .HasColumnType(StringTable.bcoh(2486345));

                    b.Property<DateTime>(StringTable.bcoh(2486365))
                        .HasColumnType(StringTable.bcoh(2486314));

                    b.Property<DateTime>(StringTable.bcoh(2486291))
                        .HasColumnType(StringTable.bcoh(2486314));

                    b.Property<string>(StringTable.bcoh(2486476))
                        .HasColumnType(StringTable.bcoh(2486345));

                    b.Property<bool>(StringTable.bcoh(2487189))
                        .HasColumnType(StringTable.bcoh(2489638));

                    b.Property<bool>(StringTable.bcoh(2489662))
                        .HasColumnType(StringTable.bcoh(2489638));

                    b.Property<bool>(StringTable.bcoh(2489614))
                        .HasColumnType(StringTable.bcoh(2489638));

                    b.Property<string>(StringTable.bcoh(2489628))
                        .HasColumnType(StringTable.bcoh(2486345));

                    b.Property<string>(StringTable.bcoh(2489620))
                        .HasColumnType(StringTable.bcoh(2486345));

                    b.Property<int>(StringTable.bcoh(2489837))
                        .HasColumnType(StringTable.bcoh(2486773));

                    b.HasKey(StringTable.bcoh(2488108));

                    b.ToTable(StringTable.bcoh(2489826));
                });

            modelBuilder.Entity(StringTable.bcoh(2398168), b =>
                {
                    b.Property<int>(StringTable.bcoh(2489847))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2489794))
                        .HasAnnotation(StringTable.bcoh(2489818), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<double?>(StringTable.bcoh(2489790))
                        .HasColumnType(StringTable.bcoh(2490145));

                    b.Property<Guid>(StringTable.bcoh(2490162))
                        .HasColumnType(StringTable.bcoh(2490114));

                    b.Property<string>(StringTable.bcoh(2490119))
                        .HasColumnType(StringTable.bcoh(2490140));

                    b.Property<double?>(StringTable.bcoh(2490129))
                        .HasColumnType(StringTable.bcoh(2490145));

                    b.HasKey(StringTable.bcoh(2489847));

                    b.HasIndex(StringTable.bcoh(2490162));

                    b.ToTable(StringTable.bcoh(2490132));
                });

            modelBuilder.Entity(StringTable.bcoh(2397804), b =>
                {
                    b.Property<int>(StringTable.bcoh(2490340))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2490316))
                        .HasAnnotation(StringTable.bcoh(2490332), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(2490299))
                        .HasColumnType(StringTable.bcoh(2490248));

                    b.Property<DateTime>(StringTable.bcoh(2490260))
                        .HasColumnType(StringTable.bcoh(2490248));

                    b.Property<bool>(StringTable.bcoh(2489975))
                        .HasColumnType(StringTable.bcoh(2489904));

                    b.Property<string>(StringTable.bcoh(2490107))
                        .HasColumnType(StringTable.bcoh(2483895));

                    b.Property<string>(StringTable.bcoh(2483870))
                        .HasColumnType(StringTable.bcoh(2483895));

                    b.HasKey(StringTable.bcoh(2490340));

                    b.HasIndex(StringTable.bcoh(2483870));

                    b.ToTable(StringTable.bcoh(2482557));
                });

            modelBuilder.Entity(StringTable.bcoh(2397874), b =>
                {
                    b.Property<string>(StringTable.bcoh(2482485))
                        .HasColumnType(StringTable.bcoh(2483129));

                    b.Property<string>(StringTable.bcoh(2483134))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(2483129));

                    b.Property<string>(StringTable.bcoh(2483087))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2483129));

                    b.Property<string>(StringTable.bcoh(2485487))
                        .HasColumnType(StringTable.bcoh(2485987))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(2485977))
                        .HasColumnType(StringTable.bcoh(2485987))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(2482485));

                    b.HasIndex(StringTable.bcoh(2485977))
                        .IsUnique()
                        .HasName(StringTable.bcoh(2485928));

                    b.ToTable(StringTable.bcoh(2485926));

                    b.HasDiscriminator<string>(StringTable.bcoh(2483087)).HasValue(StringTable.bcoh(2485938));
                });

            modelBuilder.Entity(StringTable.bcoh(2397080), b =>
                {
                    b.Property<int>(StringTable.bcoh(2484530))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2484708))
                        .HasAnnotation(StringTable.bcoh(2484684), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2484651))
                        .HasColumnType(StringTable.bcoh(2484645));

                    b.Property<string>(StringTable.bcoh(2484625))
                        .HasColumnType(StringTable.bcoh(2484645));

                    b.Property<string>(StringTable.bcoh(2484323))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2484645));

                    b.HasKey(StringTable.bcoh(2484530));

                    b.HasIndex(StringTable.bcoh(2484323));

                    b.ToTable(StringTable.bcoh(2484748));
                });

            modelBuilder.Entity(StringTable.bcoh(2400074), b =>
                {
                    b.Property<int>(StringTable.bcoh(2430694))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2430656))
                        .HasAnnotation(StringTable.bcoh(2429239), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2429206))
                        .HasColumnType(StringTable.bcoh(2429408));

                    b.Property<string>(StringTable.bcoh(2429413))
                        .HasColumnType(StringTable.bcoh(2429408));

                    b.Property<string>(StringTable.bcoh(2429424))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2429408));

                    b.HasKey(StringTable.bcoh(2430694));

                    b.HasIndex(StringTable.bcoh(2429424));

                    b.ToTable(StringTable.bcoh(2429431));
                });

            modelBuilder.Entity(StringTable.bcoh(2400003), b =>
                {
                    b.Property<string>(StringTable.bcoh(2429324))
                        .HasColumnType(StringTable.bcoh(2429017));

                    b.Property<string>(StringTable.bcoh(2429022))
                        .HasColumnType(StringTable.bcoh(2429017));

                    b.Property<string>(StringTable.bcoh(2429903))
                        .HasColumnType(StringTable.bcoh(2429017));

                    b.Property<string>(StringTable.bcoh(2429907))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2429017));

                    b.HasKey(StringTable.bcoh(2429324), StringTable.bcoh(2429022));

                    b.HasIndex(StringTable.bcoh(2429907));

                    b.ToTable(StringTable.bcoh(2431063));
                });

            modelBuilder.Entity(StringTable.bcoh(2399076), b =>
                {
                    b.Property<string>(StringTable.bcoh(2430995))
                        .HasColumnType(StringTable.bcoh(2431857));

                    b.Property<string>(StringTable.bcoh(2431832))
                        .HasColumnType(StringTable.bcoh(2431857));

                    b.HasKey(StringTable.bcoh(2430995), StringTable.bcoh(2431832));

                    b.HasIndex(StringTable.bcoh(2431832));

                    b.ToTable(StringTable.bcoh(2431570));
                });

            modelBuilder.Entity(StringTable.bcoh(2399031), b =>
                {
                    b.Property<string>(StringTable.bcoh(2431522))
                        .HasColumnType(StringTable.bcoh(2431540));

                    b.Property<string>(StringTable.bcoh(2431497))
                        .HasColumnType(StringTable.bcoh(2431540));

                    b.Property<string>(StringTable.bcoh(2431495))
                        .HasColumnType(StringTable.bcoh(2431540));

                    b.Property<string>(StringTable.bcoh(2431681))
                        .HasColumnType(StringTable.bcoh(2431540));

                    b.HasKey(StringTable.bcoh(2431522), StringTable.bcoh(2431497), StringTable.bcoh(2431495));

                    b.ToTable(StringTable.bcoh(2431708));
                });

            modelBuilder.Entity(StringTable.bcoh(2393265), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2431671))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2431631));

                    b.Property<Guid>(StringTable.bcoh(2431620))
                        .HasColumnType(StringTable.bcoh(2431631));

                    b.Property<int>(StringTable.bcoh(2425903))
                        .HasColumnType(StringTable.bcoh(2426615));

                    b.Property<Guid>(StringTable.bcoh(2426539))
                        .HasColumnType(StringTable.bcoh(2431631));

                    b.HasKey(StringTable.bcoh(2431671));

                    b.HasIndex(StringTable.bcoh(2431620));

                    b.ToTable(StringTable.bcoh(2426534));
                });

            modelBuilder.Entity(StringTable.bcoh(2392307), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2426512))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2424945));

                    b.Property<string>(StringTable.bcoh(2424950))
                        .HasColumnType(StringTable.bcoh(2424898));

                    b.Property<string>(StringTable.bcoh(2424903))
                        .HasColumnType(StringTable.bcoh(2424898));

                    b.HasKey(StringTable.bcoh(2426512));

                    b.ToTable(StringTable.bcoh(2424912));
                });

            modelBuilder.Entity(StringTable.bcoh(2392250), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2424866))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2425066));

                    b.Property<bool>(StringTable.bcoh(2425698))
                        .HasColumnType(StringTable.bcoh(2428179));

                    b.Property<DateTime>(StringTable.bcoh(2428398))
                        .HasColumnType(StringTable.bcoh(2428906));

                    b.Property<DateTime>(StringTable.bcoh(2428878))
                        .HasColumnType(StringTable.bcoh(2428906));

                    b.Property<Guid>(StringTable.bcoh(2428532))
                        .HasColumnType(StringTable.bcoh(2425066));

                    b.Property<string>(StringTable.bcoh(2427304))
                        .HasColumnType(StringTable.bcoh(2426979));

                    b.HasKey(StringTable.bcoh(2424866));

                    b.HasIndex(StringTable.bcoh(2428532));

                    b.ToTable(StringTable.bcoh(2427003));
                });

            modelBuilder.Entity(StringTable.bcoh(2392924), b =>
                {
                    b.Property<int>(StringTable.bcoh(2426899))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2427115))
                        .HasAnnotation(StringTable.bcoh(2427107), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(2427074))
                        .HasColumnType(StringTable.bcoh(2427115));

                    b.Property<string>(StringTable.bcoh(2427092))
                        .HasColumnType(StringTable.bcoh(2427067));

                    b.Property<Guid>(StringTable.bcoh(2427056))
                        .HasColumnType(StringTable.bcoh(2427008));

                    b.HasKey(StringTable.bcoh(2426899));

                    b.HasIndex(StringTable.bcoh(2427092));

                    b.HasIndex(StringTable.bcoh(2427056));

                    b.ToTable(StringTable.bcoh(2427013));
                });

            modelBuilder.Entity(StringTable.bcoh(2395428), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2427771))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2427720));

                    b.Property<int>(StringTable.bcoh(2427725))
                        .HasColumnType(StringTable.bcoh(2427739));

                    b.Property<int>(StringTable.bcoh(2427731))
                        .HasColumnType(StringTable.bcoh(2427739));

                    b.Property<int>(StringTable.bcoh(2427695))
                        .HasColumnType(StringTable.bcoh(2427739));

                    b.Property<Guid>(StringTable.bcoh(2427686))
                        .HasColumnType(StringTable.bcoh(2427720));

                    b.Property<bool>(StringTable.bcoh(2427660))
                        .HasColumnType(StringTable.bcoh(2427655));

                    b.HasKey(StringTable.bcoh(2427771));

                    b.HasIndex(StringTable.bcoh(2427686));

                    b.ToTable(StringTable.bcoh(2427901));
                });

            modelBuilder.Entity(StringTable.bcoh(2395965), b =>
                {
                    b.Property<int>(StringTable.bcoh(2427544))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2438770))
                        .HasAnnotation(StringTable.bcoh(2438853), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2438844))
                        .HasColumnType(StringTable.bcoh(2438795));

                    b.Property<int>(StringTable.bcoh(2438784))
                        .HasColumnType(StringTable.bcoh(2438770));

                    b.HasKey(StringTable.bcoh(2427544));

                    b.HasIndex(StringTable.bcoh(2438784));

                    b.ToTable(StringTable.bcoh(2438813));
                });

            modelBuilder.Entity(StringTable.bcoh(2395758), b =>
                {
                    b.Property<int>(StringTable.bcoh(2437499))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2437238))
                        .HasAnnotation(StringTable.bcoh(2437198), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(2437165))
                        .HasColumnType(StringTable.bcoh(2437157));

                    b.Property<DateTime>(StringTable.bcoh(2437168))
                        .HasColumnType(StringTable.bcoh(2437173));

                    b.Property<string>(StringTable.bcoh(2437898))
                        .HasColumnType(StringTable.bcoh(2437157));

                    b.Property<double>(StringTable.bcoh(2437891))
                        .HasColumnType(StringTable.bcoh(2437914));

                    b.Property<int>(StringTable.bcoh(2438123))
                        .HasColumnType(StringTable.bcoh(2437238));

                    b.Property<int>(StringTable.bcoh(2438129))
                        .HasColumnType(StringTable.bcoh(2437238));

                    b.HasKey(StringTable.bcoh(2437499));

                    b.HasIndex(StringTable.bcoh(2438123));

                    b.ToTable(StringTable.bcoh(2438021));
                });

            modelBuilder.Entity(StringTable.bcoh(2395124), b =>
                {
                    b.HasBaseType(StringTable.bcoh(2437734));

                    b.Property<string>(StringTable.bcoh(2437674))
                        .HasColumnType(StringTable.bcoh(2437670));

                    b.Property<bool>(StringTable.bcoh(2437825))
                        .HasColumnType(StringTable.bcoh(2437842));

                    b.HasDiscriminator().HasValue(StringTable.bcoh(2437802));
                });

            modelBuilder.Entity(StringTable.bcoh(2310770), b =>
                {
                    b.HasOne(StringTable.bcoh(2437818), StringTable.bcoh(2440562))
                        .WithMany(StringTable.bcoh(2440579))
                        .HasForeignKey(StringTable.bcoh(2440313))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2310693), b =>
                {
                    b.HasOne(StringTable.bcoh(2441004), StringTable.bcoh(2441185))
                        .WithMany(StringTable.bcoh(2441164))
                        .HasForeignKey(StringTable.bcoh(2440809))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2313766), b =>
                {
                    b.HasOne(StringTable.bcoh(2440827), StringTable.bcoh(2439548))
                        .WithMany(StringTable.bcoh(2439542))
                        .HasForeignKey(StringTable.bcoh(2439517));

                    b.HasOne(StringTable.bcoh(2439240), StringTable.bcoh(2439174))
                        .WithMany(StringTable.bcoh(2439542))
                        .HasForeignKey(StringTable.bcoh(2439198));

                    b.HasOne(StringTable.bcoh(2439400), StringTable.bcoh(2439365))
                        .WithMany(StringTable.bcoh(2439542))
                        .HasForeignKey(StringTable.bcoh(2440137));
                });

            modelBuilder.Entity(StringTable.bcoh(2313891), b =>
                {
                    b.HasOne(StringTable.bcoh(2440130), StringTable.bcoh(2439719))
                        .WithMany(StringTable.bcoh(2439742))
                        .HasForeignKey(StringTable.bcoh(2439733))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2312299), b =>
                {
                    b.HasOne(StringTable.bcoh(2434379), StringTable.bcoh(2434085))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2434872))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2312409), b =>
                {
                    b.HasOne(StringTable.bcoh(2434567), StringTable.bcoh(2434753))
                        .WithMany(StringTable.bcoh(2434710))
                        .HasForeignKey(StringTable.bcoh(2433358))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2313161), b =>
                {
                    b.HasOne(StringTable.bcoh(2433334), StringTable.bcoh(2433489))
                        .WithMany(StringTable.bcoh(2433168))
                        .HasForeignKey(StringTable.bcoh(2433650))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2324305), b =>
                {
                    b.HasOne(StringTable.bcoh(2436408), null)
                        .WithMany(StringTable.bcoh(2436596))
                        .HasForeignKey(StringTable.bcoh(2436546))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2324228), b =>
                {
                    b.HasOne(StringTable.bcoh(2436575), StringTable.bcoh(2436499))
                        .WithMany(StringTable.bcoh(2436192))
                        .HasForeignKey(StringTable.bcoh(2436212))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2436252), StringTable.bcoh(2436727))
                        .WithMany(StringTable.bcoh(2435368))
                        .HasForeignKey(StringTable.bcoh(2435379))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2324428), b =>
                {
                    b.HasOne(StringTable.bcoh(2435355), null)
                        .WithMany(StringTable.bcoh(2435320))
                        .HasForeignKey(StringTable.bcoh(2435317))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2324414), b =>
                {
                    b.HasOne(StringTable.bcoh(2435276), StringTable.bcoh(2435262))
                        .WithMany(StringTable.bcoh(2435251))
                        .HasForeignKey(StringTable.bcoh(2436021))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2324138), b =>
                {
                    b.HasOne(StringTable.bcoh(2435678), StringTable.bcoh(2435608))
                        .WithMany(StringTable.bcoh(2435606))
                        .HasForeignKey(StringTable.bcoh(2435808))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2322487), b =>
                {
                    b.HasOne(StringTable.bcoh(2435824), StringTable.bcoh(2435723))
                        .WithMany(StringTable.bcoh(2435716))
                        .HasForeignKey(StringTable.bcoh(2446698))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2325916), b =>
                {
                    b.HasOne(StringTable.bcoh(2446725), StringTable.bcoh(2446448))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2446413));

                    b.HasOne(StringTable.bcoh(2446428), StringTable.bcoh(2446336))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2446366))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2326475), b =>
                {
                    b.HasOne(StringTable.bcoh(2446574), StringTable.bcoh(2445624))
                        .WithMany(StringTable.bcoh(2445582))
                        .HasForeignKey(StringTable.bcoh(2445783))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2445735), StringTable.bcoh(2445421))
                        .WithMany(StringTable.bcoh(2445582))
                        .HasForeignKey(StringTable.bcoh(2445410))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2324713), b =>
                {
                    b.HasOne(StringTable.bcoh(2445489), StringTable.bcoh(2446176))
                        .WithMany(StringTable.bcoh(2446201))
                        .HasForeignKey(StringTable.bcoh(2446145))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2446172), StringTable.bcoh(2446080))
                        .WithMany(StringTable.bcoh(2446201))
                        .HasForeignKey(StringTable.bcoh(2446110))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2324642), b =>
                {
                    b.HasOne(StringTable.bcoh(2446318), StringTable.bcoh(2446253))
                        .WithMany(StringTable.bcoh(2446257))
                        .HasForeignKey(StringTable.bcoh(2446213))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2325364), b =>
                {
                    b.HasOne(StringTable.bcoh(2445906), StringTable.bcoh(2446050))
                        .WithOne(StringTable.bcoh(2448661))
                        .HasForeignKey(StringTable.bcoh(2448626), StringTable.bcoh(2448522))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2319760), b =>
                {
                    b.HasOne(StringTable.bcoh(2448996), StringTable.bcoh(2447669))
                        .WithOne(StringTable.bcoh(2447619))
                        .HasForeignKey(StringTable.bcoh(2447845), StringTable.bcoh(2447805))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2320052), b =>
                {
                    b.HasOne(StringTable.bcoh(2447792), StringTable.bcoh(2447460))
                        .WithOne(StringTable.bcoh(2447989))
                        .HasForeignKey(StringTable.bcoh(2448120), StringTable.bcoh(2448048))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2318808), b =>
                {
                    b.HasOne(StringTable.bcoh(2442716), StringTable.bcoh(2442474))
                        .WithOne(StringTable.bcoh(2442488))
                        .HasForeignKey(StringTable.bcoh(2442462), StringTable.bcoh(2442395))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2318438), b =>
                {
                    b.HasOne(StringTable.bcoh(2443115), StringTable.bcoh(2443056))
                        .WithMany(StringTable.bcoh(2443022))
                        .HasForeignKey(StringTable.bcoh(2441620))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2319208), b =>
                {
                    b.HasOne(StringTable.bcoh(2441225), StringTable.bcoh(2442177))
                        .WithMany(StringTable.bcoh(2442207))
                        .HasForeignKey(StringTable.bcoh(2442160))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2319114), b =>
                {
                    b.HasOne(StringTable.bcoh(2442142), StringTable.bcoh(2441797))
                        .WithMany(StringTable.bcoh(2441821))
                        .HasForeignKey(StringTable.bcoh(2444557))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2321857), b =>
                {
                    b.HasOne(StringTable.bcoh(2444570), StringTable.bcoh(2444737))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2444760))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2321520), b =>
                {
                    b.HasOne(StringTable.bcoh(2444753), StringTable.bcoh(2444677))
                        .WithMany(StringTable.bcoh(2444691))
                        .HasForeignKey(StringTable.bcoh(2444399))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2322092), b =>
                {
                    b.HasOne(StringTable.bcoh(2444415), StringTable.bcoh(2444838))
                        .WithMany(StringTable.bcoh(2444863))
                        .HasForeignKey(StringTable.bcoh(2444830))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2445054), StringTable.bcoh(2444975))
                        .WithMany(StringTable.bcoh(2444863))
                        .HasForeignKey(StringTable.bcoh(2444986))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2320747), b =>
                {
                    b.HasOne(StringTable.bcoh(2444983), StringTable.bcoh(2443594))
                        .WithMany(StringTable.bcoh(2443563))
                        .HasForeignKey(StringTable.bcoh(2443572))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2444151), StringTable.bcoh(2444018))
                        .WithMany(StringTable.bcoh(2443977))
                        .HasForeignKey(StringTable.bcoh(2455004))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2320645), b =>
                {
                    b.HasOne(StringTable.bcoh(2454997), StringTable.bcoh(2454940))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2454933))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2454624), StringTable.bcoh(2454561))
                        .WithMany(StringTable.bcoh(2454588))
                        .HasForeignKey(StringTable.bcoh(2454534))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2321099), b =>
                {
                    b.HasOne(StringTable.bcoh(2454547), StringTable.bcoh(2454746))
                        .WithMany(StringTable.bcoh(2454699))
                        .HasForeignKey(StringTable.bcoh(2454707))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2455141), StringTable.bcoh(2455124))
                        .WithMany(StringTable.bcoh(2454699))
                        .HasForeignKey(StringTable.bcoh(2455085))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2455096), StringTable.bcoh(2455273))
                        .WithMany(StringTable.bcoh(2454699))
                        .HasForeignKey(StringTable.bcoh(2455268))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2398168), b =>
                {
                    b.HasOne(StringTable.bcoh(2453988), StringTable.bcoh(2453935))
                        .WithMany(StringTable.bcoh(2453691))
                        .HasForeignKey(StringTable.bcoh(2453643))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2397804), b =>
                {
                    b.HasOne(StringTable.bcoh(2454304), StringTable.bcoh(2454030))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2456941));
                });

            modelBuilder.Entity(StringTable.bcoh(2397080), b =>
                {
                    b.HasOne(StringTable.bcoh(2456923), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2456841))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2400074), b =>
                {
                    b.HasOne(StringTable.bcoh(2456832), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2456996))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2400003), b =>
                {
                    b.HasOne(StringTable.bcoh(2457019), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2457460))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2399076), b =>
                {
                    b.HasOne(StringTable.bcoh(2457412), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2457587))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2457546), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2457305))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2399031), b =>
                {
                    b.HasOne(StringTable.bcoh(2457296), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2455904))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2393265), b =>
                {
                    b.HasOne(StringTable.bcoh(2455911), StringTable.bcoh(2455847))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2455817))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2392250), b =>
                {
                    b.HasOne(StringTable.bcoh(2456057), StringTable.bcoh(2455991))
                        .WithMany(StringTable.bcoh(2455624))
                        .HasForeignKey(StringTable.bcoh(2455646))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2392924), b =>
                {
                    b.HasOne(StringTable.bcoh(2455706), StringTable.bcoh(2456188))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2456140));

                    b.HasOne(StringTable.bcoh(2456107), StringTable.bcoh(2456297))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2456295))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2395428), b =>
                {
                    b.HasOne(StringTable.bcoh(2456311), StringTable.bcoh(2456199))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2450787))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2395965), b =>
                {
                    b.HasOne(StringTable.bcoh(2450761), StringTable.bcoh(2451282))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2451245))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2395758), b =>
                {
                    b.HasOne(StringTable.bcoh(2451258), StringTable.bcoh(2451426))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2451199))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
