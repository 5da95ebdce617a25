using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Newtonsoft.Json.Linq;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200519140655_UserSerialNumber")]
    public class UserSerialNumber : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "SerialNumber",
                table: "AspNetUsers",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "SerialNumber",
                table: "AspNetUsers");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "9.9.9.9")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("Relational:SequencePrefix", @"seq_")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext+ServerMachine", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>("IsEnabled")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsLicensed")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsSealed")
                        .HasColumnType("boolean");

                    b.Property<Guid>("MachineId")
                        .HasColumnType("uuid");

                    b.Property<string>("SerialNumber")
                        .HasColumnType("text");

                    b.Property<Guid>("UserId")
                        .HasColumnType("uuid");

                    b.Property<Guid>(StringTable.Get(163831))
                        .HasColumnType("uuid");

                    b.HasKey("ID");

                    b.ToTable("ServerMachines");
                });

            modelBuilder.Entity(StringTable.Get(170038), b =>
                {
                    b.Property<Guid>(StringTable.Get(157171))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(157233));

                    b.Property<bool>(StringTable.Get(157366))
                        .HasColumnType(StringTable.Get(156149));

                    b.Property<string>(StringTable.Get(156625))
                        .HasColumnType(StringTable.Get(156561));

                    b.Property<int>(StringTable.Get(156566))
                        .HasColumnType(StringTable.Get(156270));

                    b.Property<string>(StringTable.Get(156206))
                        .HasColumnType(StringTable.Get(156561));

                    b.Property<Guid>(StringTable.Get(156216))
                        .HasColumnType(StringTable.Get(157233));

                    b.Property<string>(StringTable.Get(156211))
                        .HasColumnType(StringTable.Get(156561));

                    b.Property<string>(StringTable.Get(156165))
                        .HasColumnType(StringTable.Get(156561));

                    b.Property<string>(StringTable.Get(157995))
                        .HasColumnType(StringTable.Get(156561));

                    b.Property<string>(StringTable.Get(157985))
                        .HasColumnType(StringTable.Get(156561));

                    b.Property<int>(StringTable.Get(235337))
                        .HasColumnType(StringTable.Get(156270));

                    b.HasKey(StringTable.Get(157171));

                    b.HasIndex(StringTable.Get(156216));

                    b.ToTable(StringTable.Get(233807));
                });

            modelBuilder.Entity(StringTable.Get(170630), b =>
                {
                    b.Property<int>(StringTable.Get(233932))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(236747))
                        .HasAnnotation(StringTable.Get(236739), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.Get(236706))
                        .HasColumnType(StringTable.Get(237249));

                    b.Property<string>(StringTable.Get(230669))
                        .HasColumnType(StringTable.Get(231078));

                    b.Property<string>(StringTable.Get(231099))
                        .HasColumnType(StringTable.Get(231078));

                    b.HasKey(StringTable.Get(233932));

                    b.HasIndex(StringTable.Get(236706));

                    b.ToTable(StringTable.Get(229526));
                });

            modelBuilder.Entity(StringTable.Get(165130), b =>
                {
                    b.Property<string>(StringTable.Get(232490))
                        .HasColumnType(StringTable.Get(232510));

                    b.Property<string>(StringTable.Get(232499))
                        .HasColumnType(StringTable.Get(232510));

                    b.HasKey(StringTable.Get(232490));

                    b.ToTable(StringTable.Get(232675));
                });

            modelBuilder.Entity(StringTable.Get(165461), b =>
                {
                    b.Property<string>(StringTable.Get(232644))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<int>(StringTable.Get(231991))
                        .HasColumnType(StringTable.Get(232071));

                    b.Property<string>(StringTable.Get(243112))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<int?>(StringTable.Get(241792))
                        .HasColumnType(StringTable.Get(232071));

                    b.Property<string>(StringTable.Get(242543))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<int?>(StringTable.Get(245030))
                        .HasColumnType(StringTable.Get(232071));

                    b.Property<DateTime>(StringTable.Get(245245))
                        .HasColumnType(StringTable.Get(245188));

                    b.Property<DateTime>(StringTable.Get(243891))
                        .HasColumnType(StringTable.Get(245188));

                    b.Property<string>(StringTable.Get(243841))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(244277))
                        .HasColumnType(StringTable.Get(244434))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.Get(244409))
                        .HasColumnType(StringTable.Get(239585));

                    b.Property<string>(StringTable.Get(239603))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(240779))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(241230))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(241219))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(239639))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(239853))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<bool>(StringTable.Get(251315))
                        .HasColumnType(StringTable.Get(239585));

                    b.Property<bool>(StringTable.Get(251290))
                        .HasColumnType(StringTable.Get(239585));

                    b.Property<string>(StringTable.Get(250984))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(251039))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(251761))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<bool>(StringTable.Get(251727))
                        .HasColumnType(StringTable.Get(239585));

                    b.Property<DateTimeOffset?>(StringTable.Get(251688))
                        .HasColumnType(StringTable.Get(251683));

                    b.Property<string>(StringTable.Get(251660))
                        .HasColumnType(StringTable.Get(244434))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(251872))
                        .HasColumnType(StringTable.Get(244434))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(251854))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(251821))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<bool>(StringTable.Get(251824))
                        .HasColumnType(StringTable.Get(239585));

                    b.Property<string>(StringTable.Get(251491))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(250232))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(250191))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<int?>(StringTable.Get(250200))
                        .HasColumnType(StringTable.Get(232071));

                    b.Property<string>(StringTable.Get(250872))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(250833))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(250813))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(252387))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(252412))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(252142))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(252612))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<bool>(StringTable.Get(247167))
                        .HasColumnType(StringTable.Get(239585));

                    b.Property<string>(StringTable.Get(247628))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(247646))
                        .HasColumnType(StringTable.Get(244434))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(246577))
                        .HasColumnType(StringTable.Get(232661));

                    b.Property<string>(StringTable.Get(246540))
                        .HasColumnType(StringTable.Get(232661));

                    b.HasKey(StringTable.Get(232644));

                    b.HasIndex(StringTable.Get(241792));

                    b.HasIndex(StringTable.Get(245030));

                    b.HasIndex(StringTable.Get(251660))
                        .HasName(StringTable.Get(246759));

                    b.HasIndex(StringTable.Get(251872))
                        .IsUnique()
                        .HasName(StringTable.Get(246734));

                    b.HasIndex(StringTable.Get(250200));

                    b.ToTable(StringTable.Get(246284));
                });

            modelBuilder.Entity(StringTable.Get(164185), b =>
                {
                    b.Property<int>(StringTable.Get(246293))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(246520))
                        .HasAnnotation(StringTable.Get(246438), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(246405))
                        .HasColumnType(StringTable.Get(246417));

                    b.Property<string>(StringTable.Get(249160))
                        .HasColumnType(StringTable.Get(246417));

                    b.Property<bool>(StringTable.Get(248889))
                        .HasColumnType(StringTable.Get(249682));

                    b.Property<string>(StringTable.Get(249634))
                        .HasColumnType(StringTable.Get(246417));

                    b.Property<bool>(StringTable.Get(249639))
                        .HasColumnType(StringTable.Get(249682));

                    b.HasKey(StringTable.Get(246293));

                    b.ToTable(StringTable.Get(248266));
                });

            modelBuilder.Entity(StringTable.Get(164410), b =>
                {
                    b.Property<int>(StringTable.Get(248020))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(259132))
                        .HasAnnotation(StringTable.Get(259928), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.Get(258381))
                        .HasColumnType(StringTable.Get(258312));

                    b.Property<string>(StringTable.Get(258330))
                        .HasColumnType(StringTable.Get(258540));

                    b.Property<int>(StringTable.Get(258509))
                        .HasColumnType(StringTable.Get(259132));

                    b.HasKey(StringTable.Get(248020));

                    b.HasIndex(StringTable.Get(258509));

                    b.ToTable(StringTable.Get(261599));
                });

            modelBuilder.Entity(StringTable.Get(177517), b =>
                {
                    b.Property<int>(StringTable.Get(261551))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(261694))
                        .HasAnnotation(StringTable.Get(261884), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.Get(260574))
                        .HasColumnType(StringTable.Get(260120));

                    b.Property<string>(StringTable.Get(261036))
                        .HasColumnType(StringTable.Get(255029));

                    b.HasKey(StringTable.Get(261551));

                    b.ToTable(StringTable.Get(255210));
                });

            modelBuilder.Entity(StringTable.Get(177219), b =>
                {
                    b.Property<int>(StringTable.Get(255218))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(254762))
                        .HasAnnotation(StringTable.Get(257093), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(257201))
                        .HasColumnType(StringTable.Get(254762));

                    b.Property<string>(StringTable.Get(257168))
                        .HasColumnType(StringTable.Get(257818));

                    b.Property<string>(StringTable.Get(256792))
                        .HasColumnType(StringTable.Get(257818));

                    b.Property<DateTime>(StringTable.Get(202081))
                        .HasColumnType(StringTable.Get(202103));

                    b.Property<string>(StringTable.Get(202031))
                        .HasColumnType(StringTable.Get(257818));

                    b.Property<bool>(StringTable.Get(201792))
                        .HasColumnType(StringTable.Get(202501));

                    b.Property<bool>(StringTable.Get(202707))
                        .HasColumnType(StringTable.Get(202501));

                    b.Property<bool>(StringTable.Get(202322))
                        .HasColumnType(StringTable.Get(202501));

                    b.Property<string>(StringTable.Get(202290))
                        .HasColumnType(StringTable.Get(257818));

                    b.Property<int>(StringTable.Get(200974))
                        .HasColumnType(StringTable.Get(254762));

                    b.Property<string>(StringTable.Get(201201))
                        .HasColumnType(StringTable.Get(257818));

                    b.Property<DateTime>(StringTable.Get(201104))
                        .HasColumnType(StringTable.Get(202103));

                    b.Property<string>(StringTable.Get(200847))
                        .HasColumnType(StringTable.Get(257818));

                    b.Property<string>(StringTable.Get(203926))
                        .HasColumnType(StringTable.Get(257818));

                    b.Property<int>(StringTable.Get(204357))
                        .HasColumnType(StringTable.Get(254762));

                    b.Property<string>(StringTable.Get(204381))
                        .HasColumnType(StringTable.Get(257818));

                    b.Property<string>(StringTable.Get(203119))
                        .HasColumnType(StringTable.Get(257818));

                    b.Property<string>(StringTable.Get(202912))
                        .HasColumnType(StringTable.Get(257818));

                    b.HasKey(StringTable.Get(255218));

                    b.ToTable(StringTable.Get(203513));
                });

            modelBuilder.Entity(StringTable.Get(177407), b =>
                {
                    b.Property<int>(StringTable.Get(203450))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(203442))
                        .HasAnnotation(StringTable.Get(203402), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(197996))
                        .HasColumnType(StringTable.Get(203442));

                    b.Property<int>(StringTable.Get(197990))
                        .HasColumnType(StringTable.Get(203442));

                    b.Property<string>(StringTable.Get(197963))
                        .HasColumnType(StringTable.Get(198386));

                    b.Property<bool>(StringTable.Get(198362))
                        .HasColumnType(StringTable.Get(198357));

                    b.Property<int>(StringTable.Get(198306))
                        .HasColumnType(StringTable.Get(203442));

                    b.Property<string>(StringTable.Get(197535))
                        .HasColumnType(StringTable.Get(198386));

                    b.HasKey(StringTable.Get(203450));

                    b.HasIndex(StringTable.Get(198306));

                    b.ToTable(StringTable.Get(197243));
                });

            modelBuilder.Entity(StringTable.Get(176201), b =>
                {
                    b.Property<int>(StringTable.Get(197128))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(199987))
                        .HasAnnotation(StringTable.Get(199917), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(198947))
                        .HasColumnType(StringTable.Get(199066));

                    b.Property<string>(StringTable.Get(209948))
                        .HasColumnType(StringTable.Get(199066));

                    b.Property<int>(StringTable.Get(210881))
                        .HasColumnType(StringTable.Get(199987));

                    b.Property<int>(StringTable.Get(210843))
                        .HasColumnType(StringTable.Get(199987));

                    b.HasKey(StringTable.Get(197128));

                    b.ToTable(StringTable.Get(210444));
                });

            modelBuilder.Entity(StringTable.Get(176729), b =>
                {
                    b.Property<Guid>(StringTable.Get(209783))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(212458));

                    b.Property<Guid>(StringTable.Get(212905))
                        .HasColumnType(StringTable.Get(212458));

                    b.Property<int>(StringTable.Get(206255))
                        .HasColumnType(StringTable.Get(206260));

                    b.Property<string>(StringTable.Get(206220))
                        .HasColumnType(StringTable.Get(205966));

                    b.HasKey(StringTable.Get(209783));

                    b.HasIndex(StringTable.Get(212905));

                    b.ToTable(StringTable.Get(206775));
                });

            modelBuilder.Entity(StringTable.Get(176871), b =>
                {
                    b.Property<Guid>(StringTable.Get(205120))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(204846));

                    b.Property<string>(StringTable.Get(204835))
                        .HasColumnType(StringTable.Get(204850));

                    b.Property<string>(StringTable.Get(204855))
                        .HasColumnType(StringTable.Get(204850));

                    b.Property<string>(StringTable.Get(205685))
                        .HasColumnType(StringTable.Get(204850));

                    b.Property<string>(StringTable.Get(205421))
                        .HasColumnType(StringTable.Get(204850));

                    b.Property<int>(StringTable.Get(208203))
                        .HasColumnType(StringTable.Get(208459));

                    b.Property<Guid>(StringTable.Get(208562))
                        .HasColumnType(StringTable.Get(204846));

                    b.Property<string>(StringTable.Get(208533))
                        .HasColumnType(StringTable.Get(204850));

                    b.Property<string>(StringTable.Get(207763))
                        .HasColumnType(StringTable.Get(204850));

                    b.HasKey(StringTable.Get(205120));

                    b.HasIndex(StringTable.Get(208562));

                    b.ToTable(StringTable.Get(207464));
                });

            modelBuilder.Entity(StringTable.Get(178322), b =>
                {
                    b.Property<Guid>(StringTable.Get(207482))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(218444));

                    b.Property<DateTime>(StringTable.Get(218439))
                        .HasColumnType(StringTable.Get(218452));

                    b.Property<string>(StringTable.Get(218380))
                        .HasColumnType(StringTable.Get(218192));

                    b.Property<Guid>(StringTable.Get(218164))
                        .HasColumnType(StringTable.Get(218444));

                    b.Property<string>(StringTable.Get(217384))
                        .HasColumnType(StringTable.Get(218192));

                    b.Property<Guid>(StringTable.Get(217353))
                        .HasColumnType(StringTable.Get(218444));

                    b.Property<Guid>(StringTable.Get(218067))
                        .HasColumnType(StringTable.Get(218444));

                    b.Property<DateTime>(StringTable.Get(218019))
                        .HasColumnType(StringTable.Get(218452));

                    b.Property<Guid>(StringTable.Get(218046))
                        .HasColumnType(StringTable.Get(218444));

                    b.HasKey(StringTable.Get(207482));

                    b.ToTable(StringTable.Get(220591));
                });

            modelBuilder.Entity(StringTable.Get(179004), b =>
                {
                    b.Property<Guid>(StringTable.Get(220736))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(220755));

                    b.Property<byte[]>(StringTable.Get(219427))
                        .HasColumnType(StringTable.Get(214891));

                    b.Property<bool>(StringTable.Get(213087))
                        .HasColumnType(StringTable.Get(213078));

                    b.Property<DateTime>(StringTable.Get(213038))
                        .HasColumnType(StringTable.Get(213000));

                    b.Property<string>(StringTable.Get(213774))
                        .HasColumnType(StringTable.Get(213778));

                    b.Property<string>(StringTable.Get(213999))
                        .HasColumnType(StringTable.Get(213778));

                    b.Property<DateTime>(StringTable.Get(213989))
                        .HasColumnType(StringTable.Get(213000));

                    b.Property<DateTime>(StringTable.Get(213970))
                        .HasColumnType(StringTable.Get(213000));

                    b.Property<string>(StringTable.Get(213727))
                        .HasColumnType(StringTable.Get(213778));

                    b.HasKey(StringTable.Get(220736));

                    b.ToTable(StringTable.Get(216490));
                });

            modelBuilder.Entity(StringTable.Get(173712), b =>
                {
                    b.Property<long>(StringTable.Get(216252))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(216192))
                        .HasAnnotation(StringTable.Get(216215), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(215201))
                        .HasColumnType(StringTable.Get(215643));

                    b.Property<string>(StringTable.Get(215635))
                        .HasColumnType(StringTable.Get(215638));

                    b.Property<bool>(StringTable.Get(215595))
                        .HasColumnType(StringTable.Get(215591));

                    b.Property<DateTime>(StringTable.Get(215615))
                        .HasColumnType(StringTable.Get(215560));

                    b.Property<string>(StringTable.Get(215572))
                        .HasColumnType(StringTable.Get(215638));

                    b.Property<string>(StringTable.Get(227183))
                        .HasColumnType(StringTable.Get(215638));

                    b.Property<string>(StringTable.Get(227035))
                        .HasColumnType(StringTable.Get(215638));

                    b.Property<string>(StringTable.Get(225672))
                        .HasColumnType(StringTable.Get(215638));

                    b.HasKey(StringTable.Get(216252));

                    b.ToTable(StringTable.Get(225381));
                });

            modelBuilder.Entity(StringTable.Get(172245), b =>
                {
                    b.Property<int>(StringTable.Get(226276))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(226239))
                        .HasAnnotation(StringTable.Get(228422), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(228410))
                        .HasColumnType(StringTable.Get(229121));

                    b.Property<DateTime>(StringTable.Get(229126))
                        .HasColumnType(StringTable.Get(229150));

                    b.Property<string>(StringTable.Get(229108))
                        .HasColumnType(StringTable.Get(229121));

                    b.Property<string>(StringTable.Get(222241))
                        .HasColumnType(StringTable.Get(229121));

                    b.HasKey(StringTable.Get(226276));

                    b.ToTable(StringTable.Get(222041));
                });

            modelBuilder.Entity(StringTable.Get(175357), b =>
                {
                    b.Property<int>(StringTable.Get(224532))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(224278))
                        .HasAnnotation(StringTable.Get(224456), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(224471))
                        .HasColumnType(StringTable.Get(224384));

                    b.Property<string>(StringTable.Get(224389))
                        .HasColumnType(StringTable.Get(224384));

                    b.Property<DateTime>(StringTable.Get(225112))
                        .HasColumnType(StringTable.Get(225078));

                    b.Property<string>(StringTable.Get(225249))
                        .HasColumnType(StringTable.Get(224384));

                    b.Property<bool>(StringTable.Get(225279))
                        .HasColumnType(StringTable.Get(224968));

                    b.Property<bool>(StringTable.Get(224967))
                        .HasColumnType(StringTable.Get(224968));

                    b.Property<string>(StringTable.Get(224979))
                        .HasColumnType(StringTable.Get(224384));

                    b.Property<string>(StringTable.Get(223630))
                        .HasColumnType(StringTable.Get(224384));

                    b.Property<DateTime>(StringTable.Get(224108))
                        .HasColumnType(StringTable.Get(225078));

                    b.Property<DateTime>(StringTable.Get(224139))
                        .HasColumnType(StringTable.Get(225078));

                    b.Property<string>(StringTable.Get(223855))
                        .HasColumnType(StringTable.Get(224384));

                    b.Property<int>(StringTable.Get(300473))
                        .HasColumnType(StringTable.Get(224278));

                    b.HasKey(StringTable.Get(224532));

                    b.ToTable(StringTable.Get(300440));
                });

            modelBuilder.Entity(StringTable.Get(174784), b =>
                {
                    b.Property<int>(StringTable.Get(300145))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(300096))
                        .HasAnnotation(StringTable.Get(300120), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(299866))
                        .HasColumnType(StringTable.Get(299776));

                    b.HasKey(StringTable.Get(300145));

                    b.ToTable(StringTable.Get(299804));
                });

            modelBuilder.Entity(StringTable.Get(184809), b =>
                {
                    b.Property<int>(StringTable.Get(300011))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(300014))
                        .HasAnnotation(StringTable.Get(300006), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(299973))
                        .HasColumnType(StringTable.Get(299990));

                    b.Property<string>(StringTable.Get(299947))
                        .HasColumnType(StringTable.Get(299990));

                    b.Property<int>(StringTable.Get(302565))
                        .HasColumnType(StringTable.Get(300014));

                    b.Property<int>(StringTable.Get(302304))
                        .HasColumnType(StringTable.Get(300014));

                    b.HasKey(StringTable.Get(300011));

                    b.HasIndex(StringTable.Get(302565));

                    b.ToTable(StringTable.Get(302331));
                });

            modelBuilder.Entity(StringTable.Get(186452), b =>
                {
                    b.Property<int>(StringTable.Get(302277))
                        .HasColumnType(StringTable.Get(302270));

                    b.Property<int>(StringTable.Get(302229))
                        .HasColumnType(StringTable.Get(302270));

                    b.HasKey(StringTable.Get(302277), StringTable.Get(302229));

                    b.HasIndex(StringTable.Get(302229));

                    b.ToTable(StringTable.Get(301059));
                });

            modelBuilder.Entity(StringTable.Get(186606), b =>
                {
                    b.Property<int>(StringTable.Get(296163))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(296177))
                        .HasAnnotation(StringTable.Get(296137), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(296104))
                        .HasColumnType(StringTable.Get(296102));

                    b.Property<int>(StringTable.Get(295197))
                        .HasColumnType(StringTable.Get(296177));

                    b.Property<int>(StringTable.Get(295395))
                        .HasColumnType(StringTable.Get(296177));

                    b.HasKey(StringTable.Get(296163));

                    b.HasIndex(StringTable.Get(295197));

                    b.ToTable(StringTable.Get(295386));
                });

            modelBuilder.Entity(StringTable.Get(186523), b =>
                {
                    b.Property<int>(StringTable.Get(295862))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(298248))
                        .HasAnnotation(StringTable.Get(297393), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(297071))
                        .HasColumnType(StringTable.Get(298248));

                    b.Property<string>(StringTable.Get(297050))
                        .HasColumnType(StringTable.Get(297741));

                    b.HasKey(StringTable.Get(295862));

                    b.HasIndex(StringTable.Get(297071));

                    b.ToTable(StringTable.Get(308710));
                });

            modelBuilder.Entity(StringTable.Get(181196), b =>
                {
                    b.Property<int>(StringTable.Get(308722))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(309050))
                        .HasAnnotation(StringTable.Get(308972), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(311095))
                        .HasColumnType(StringTable.Get(311046));

                    b.Property<string>(StringTable.Get(311212))
                        .HasColumnType(StringTable.Get(311046));

                    b.Property<DateTime>(StringTable.Get(303781))
                        .HasColumnType(StringTable.Get(306505));

                    b.Property<DateTime>(StringTable.Get(307107))
                        .HasColumnType(StringTable.Get(306505));

                    b.Property<string>(StringTable.Get(307081))
                        .HasColumnType(StringTable.Get(311046));

                    b.Property<string>(StringTable.Get(305374))
                        .HasColumnType(StringTable.Get(311046));

                    b.HasKey(StringTable.Get(308722));

                    b.ToTable(StringTable.Get(305338));
                });

            modelBuilder.Entity(StringTable.Get(182675), b =>
                {
                    b.Property<Guid>(StringTable.Get(305300))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(306028));

                    b.Property<bool>(StringTable.Get(306120))
                        .HasColumnType(StringTable.Get(306139));

                    b.Property<bool>(StringTable.Get(306135))
                        .HasColumnType(StringTable.Get(306139));

                    b.Property<string>(StringTable.Get(316787))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<string>(StringTable.Get(317228))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<string>(StringTable.Get(315682))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<bool>(StringTable.Get(315649))
                        .HasColumnType(StringTable.Get(306139));

                    b.Property<bool>(StringTable.Get(316236))
                        .HasColumnType(StringTable.Get(306139));

                    b.Property<bool>(StringTable.Get(316184))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(306139))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(316049))
                        .HasColumnType(StringTable.Get(318842));

                    b.Property<string>(StringTable.Get(318504))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<string>(StringTable.Get(317562))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<int>(StringTable.Get(317515))
                        .HasColumnType(StringTable.Get(318842));

                    b.Property<string>(StringTable.Get(317520))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<string>(StringTable.Get(317474))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<int>(StringTable.Get(317450))
                        .HasColumnType(StringTable.Get(318842));

                    b.Property<int>(StringTable.Get(312528))
                        .HasColumnType(StringTable.Get(318842));

                    b.Property<Guid>(StringTable.Get(311392))
                        .HasColumnType(StringTable.Get(306028));

                    b.Property<float>(StringTable.Get(311408))
                        .HasColumnType(StringTable.Get(311426));

                    b.Property<string>(StringTable.Get(311931))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<float>(StringTable.Get(314694))
                        .HasColumnType(StringTable.Get(311426));

                    b.Property<string>(StringTable.Get(314639))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<float>(StringTable.Get(314566))
                        .HasColumnType(StringTable.Get(311426));

                    b.Property<string>(StringTable.Get(315245))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<string>(StringTable.Get(315210))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<string>(StringTable.Get(315215))
                        .HasColumnType(StringTable.Get(316682));

                    b.Property<int>(StringTable.Get(314896))
                        .HasColumnType(StringTable.Get(318842));

                    b.HasKey(StringTable.Get(305300));

                    b.HasIndex(StringTable.Get(311392));

                    b.ToTable(StringTable.Get(315110));
                });

            modelBuilder.Entity(StringTable.Get(192792), b =>
                {
                    b.Property<int>(StringTable.Get(314151))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(314160))
                        .HasAnnotation(StringTable.Get(314136), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(314366))
                        .HasColumnType(StringTable.Get(324590));

                    b.Property<string>(StringTable.Get(324602))
                        .HasColumnType(StringTable.Get(324590));

                    b.Property<Guid>(StringTable.Get(327137))
                        .HasColumnType(StringTable.Get(327116));

                    b.HasKey(StringTable.Get(314151));

                    b.HasIndex(StringTable.Get(327137));

                    b.ToTable(StringTable.Get(327105));
                });

            modelBuilder.Entity(StringTable.Get(192937), b =>
                {
                    b.Property<Guid>(StringTable.Get(327502))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(327494));

                    b.Property<DateTime>(StringTable.Get(327259))
                        .HasColumnType(StringTable.Get(327208));

                    b.Property<string>(StringTable.Get(327220))
                        .HasColumnType(StringTable.Get(327402));

                    b.Property<bool>(StringTable.Get(321442))
                        .HasColumnType(StringTable.Get(319829));

                    b.Property<DateTime>(StringTable.Get(319682))
                        .HasColumnType(StringTable.Get(327208));

                    b.Property<string>(StringTable.Get(320423))
                        .HasColumnType(StringTable.Get(327402));

                    b.Property<string>(StringTable.Get(320394))
                        .HasColumnType(StringTable.Get(327402));

                    b.Property<string>(StringTable.Get(320020))
                        .HasColumnType(StringTable.Get(327402));

                    b.Property<int>(StringTable.Get(321787))
                        .HasColumnType(StringTable.Get(322122));

                    b.Property<bool>(StringTable.Get(322137))
                        .HasColumnType(StringTable.Get(319829));

                    b.Property<DateTime>(StringTable.Get(267675))
                        .HasColumnType(StringTable.Get(327208));

                    b.Property<int>(StringTable.Get(267364))
                        .HasColumnType(StringTable.Get(322122));

                    b.Property<string>(StringTable.Get(268178))
                        .HasColumnType(StringTable.Get(327402));

                    b.Property<string>(StringTable.Get(267896))
                        .HasColumnType(StringTable.Get(327402));

                    b.HasKey(StringTable.Get(327502));

                    b.ToTable(StringTable.Get(267835));
                });

            modelBuilder.Entity(StringTable.Get(192580), b =>
                {
                    b.Property<int>(StringTable.Get(268002))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(268021))
                        .HasAnnotation(StringTable.Get(267981), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(267948))
                        .HasColumnType(StringTable.Get(266538));

                    b.Property<Guid>(StringTable.Get(266372))
                        .HasColumnType(StringTable.Get(266778));

                    b.HasKey(StringTable.Get(268002));

                    b.HasIndex(StringTable.Get(267948));

                    b.HasIndex(StringTable.Get(266372));

                    b.ToTable(StringTable.Get(266770));
                });

            modelBuilder.Entity(StringTable.Get(190312), b =>
                {
                    b.Property<int>(StringTable.Get(266957))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(266891))
                        .HasAnnotation(StringTable.Get(269528), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(269479))
                        .HasColumnType(StringTable.Get(266891));

                    b.Property<Guid>(StringTable.Get(269491))
                        .HasColumnType(StringTable.Get(269443));

                    b.Property<string>(StringTable.Get(269464))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(268748));

                    b.HasKey(StringTable.Get(266957));

                    b.HasAlternateKey(StringTable.Get(269491), StringTable.Get(269464));

                    b.HasIndex(StringTable.Get(269464));

                    b.ToTable(StringTable.Get(268767));
                });

            modelBuilder.Entity(StringTable.Get(188552), b =>
                {
                    b.Property<int>(StringTable.Get(269277))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(269216))
                        .HasAnnotation(StringTable.Get(269245), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(269215))
                        .HasColumnType(StringTable.Get(269216));

                    b.Property<Guid>(StringTable.Get(263643))
                        .HasColumnType(StringTable.Get(263595));

                    b.HasKey(StringTable.Get(269277));

                    b.HasIndex(StringTable.Get(269215));

                    b.HasIndex(StringTable.Get(263643));

                    b.ToTable(StringTable.Get(262465));
                });

            modelBuilder.Entity(StringTable.Get(190829), b =>
                {
                    b.Property<int>(StringTable.Get(262651))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(262990))
                        .HasAnnotation(StringTable.Get(262763), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(265269))
                        .HasColumnType(StringTable.Get(265443));

                    b.Property<string>(StringTable.Get(265403))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(265443));

                    b.Property<Guid>(StringTable.Get(265742))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(265092))
                        .HasDefaultValue(new Guid(StringTable.Get(264814)));

                    b.Property<string>(StringTable.Get(276453))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(265443));

                    b.Property<string>(StringTable.Get(276471))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(265443));

                    b.Property<int>(StringTable.Get(274751))
                        .HasColumnType(StringTable.Get(262990));

                    b.Property<int>(StringTable.Get(275322))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(262990))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(275256))
                        .HasColumnType(StringTable.Get(265092));

                    b.Property<Guid>(StringTable.Get(275101))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(265092))
                        .HasDefaultValue(new Guid(StringTable.Get(264814)));

                    b.Property<Guid>(StringTable.Get(277832))
                        .HasColumnType(StringTable.Get(265092));

                    b.HasKey(StringTable.Get(262651));

                    b.HasAlternateKey(StringTable.Get(265403), StringTable.Get(275256), StringTable.Get(265742), StringTable.Get(276453), StringTable.Get(276471));

                    b.HasIndex(StringTable.Get(275256));

                    b.ToTable(StringTable.Get(276720));
                });

            modelBuilder.Entity(StringTable.Get(190728), b =>
                {
                    b.Property<Guid>(StringTable.Get(277356))
                        .HasColumnType(StringTable.Get(277351));

                    b.Property<string>(StringTable.Get(277372))
                        .HasColumnType(StringTable.Get(271370));

                    b.Property<string>(StringTable.Get(271389))
                        .HasColumnType(StringTable.Get(271370));

                    b.Property<bool>(StringTable.Get(271595))
                        .HasColumnType(StringTable.Get(272069));

                    b.Property<bool>(StringTable.Get(270406))
                        .HasColumnType(StringTable.Get(272069));

                    b.HasKey(StringTable.Get(277356));

                    b.ToTable(StringTable.Get(271264));
                });

            modelBuilder.Entity(StringTable.Get(191084), b =>
                {
                    b.Property<Guid>(StringTable.Get(274352))
                        .HasColumnType(StringTable.Get(274040));

                    b.Property<int>(StringTable.Get(273987))
                        .HasColumnType(StringTable.Get(274057));

                    b.Property<bool>(StringTable.Get(272879))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(283838))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(284561))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(282716))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(286632))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<string>(StringTable.Get(286384))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<string>(StringTable.Get(280451))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<bool>(StringTable.Get(278852))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<string>(StringTable.Get(278549))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<string>(StringTable.Get(278740))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<string>(StringTable.Get(278713))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<bool>(StringTable.Get(279145))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(281895))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<string>(StringTable.Get(281988))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<TimeSpan?>(StringTable.Get(280620))
                        .HasColumnType(StringTable.Get(281488));

                    b.Property<int>(StringTable.Get(292515))
                        .HasColumnType(StringTable.Get(274057));

                    b.Property<string>(StringTable.Get(292484))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<string>(StringTable.Get(291182))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<bool>(StringTable.Get(291189))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(293968))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(293888))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(294631))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(292903))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(292870))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<bool>(StringTable.Get(293092))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<string>(StringTable.Get(293060))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<bool>(StringTable.Get(287998))
                        .HasColumnType(StringTable.Get(273221));

                    b.Property<string>(StringTable.Get(287941))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<string>(StringTable.Get(287495))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<string>(StringTable.Get(287739))
                        .HasColumnType(StringTable.Get(285601));

                    b.Property<string>(StringTable.Get(287735))
                        .HasColumnType(StringTable.Get(285601));

                    b.HasKey(StringTable.Get(274352));

                    b.ToTable(StringTable.Get(287401));
                });

            modelBuilder.Entity(StringTable.Get(136313), b =>
                {
                    b.Property<Guid>(StringTable.Get(290172))
                        .HasColumnType(StringTable.Get(290123));

                    b.Property<bool>(StringTable.Get(290112))
                        .HasColumnType(StringTable.Get(290134));

                    b.Property<string>(StringTable.Get(288864))
                        .HasColumnType(StringTable.Get(289627));

                    b.Property<int>(StringTable.Get(289420))
                        .HasColumnType(StringTable.Get(366483));

                    b.Property<bool>(StringTable.Get(365166))
                        .HasColumnType(StringTable.Get(290134));

                    b.Property<long>(StringTable.Get(368040))
                        .HasColumnType(StringTable.Get(368049));

                    b.Property<string>(StringTable.Get(368477))
                        .HasColumnType(StringTable.Get(289627));

                    b.Property<string>(StringTable.Get(368392))
                        .HasColumnType(StringTable.Get(289627));

                    b.Property<int>(StringTable.Get(367514))
                        .HasColumnType(StringTable.Get(366483));

                    b.HasKey(StringTable.Get(290172));

                    b.ToTable(StringTable.Get(367215));
                });

            modelBuilder.Entity(StringTable.Get(136201), b =>
                {
                    b.Property<int>(StringTable.Get(367107))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(360758))
                        .HasAnnotation(StringTable.Get(361402), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(363845))
                        .HasColumnType(StringTable.Get(363865));

                    b.Property<Guid>(StringTable.Get(363823))
                        .HasColumnType(StringTable.Get(363839));

                    b.HasKey(StringTable.Get(367107));

                    b.HasIndex(StringTable.Get(363823))
                        .IsUnique();

                    b.ToTable(StringTable.Get(363831));
                });

            modelBuilder.Entity(StringTable.Get(138915), b =>
                {
                    b.Property<int>(StringTable.Get(363677))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(364409))
                        .HasAnnotation(StringTable.Get(364233), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(363436))
                        .HasColumnType(StringTable.Get(364409));

                    b.Property<Guid>(StringTable.Get(374502))
                        .HasColumnType(StringTable.Get(373591));

                    b.Property<string>(StringTable.Get(373745))
                        .HasColumnType(StringTable.Get(375831));

                    b.HasKey(StringTable.Get(363677));

                    b.HasIndex(StringTable.Get(374502));

                    b.ToTable(StringTable.Get(376044));
                });

            modelBuilder.Entity(StringTable.Get(137568), b =>
                {
                    b.Property<int>(StringTable.Get(376015))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(376017))
                        .HasAnnotation(StringTable.Get(374845), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime?>(StringTable.Get(374948))
                        .HasColumnType(StringTable.Get(374972));

                    b.Property<Guid>(StringTable.Get(374936))
                        .HasColumnType(StringTable.Get(375656));

                    b.Property<DateTime?>(StringTable.Get(375674))
                        .HasColumnType(StringTable.Get(374972));

                    b.HasKey(StringTable.Get(376015));

                    b.HasIndex(StringTable.Get(374936));

                    b.ToTable(StringTable.Get(370069));
                });

            modelBuilder.Entity(StringTable.Get(138180), b =>
                {
                    b.Property<int>(StringTable.Get(372558))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(372228))
                        .HasAnnotation(StringTable.Get(371540), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(382508))
                        .HasColumnType(StringTable.Get(372228));

                    b.Property<bool>(StringTable.Get(381902))
                        .HasColumnType(StringTable.Get(383206));

                    b.Property<string>(StringTable.Get(383176))
                        .HasColumnType(StringTable.Get(383181));

                    b.HasKey(StringTable.Get(372558));

                    b.HasIndex(StringTable.Get(382508));

                    b.ToTable(StringTable.Get(383170));
                });

            modelBuilder.Entity(StringTable.Get(137831), b =>
                {
                    b.Property<Guid>(StringTable.Get(377958))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(377126));

                    b.Property<DateTime>(StringTable.Get(377101))
                        .HasColumnType(StringTable.Get(377777));

                    b.Property<string>(StringTable.Get(380795))
                        .HasColumnType(StringTable.Get(380623));

                    b.Property<Guid>(StringTable.Get(390526))
                        .HasColumnType(StringTable.Get(377126));

                    b.Property<Guid>(StringTable.Get(390606))
                        .HasColumnType(StringTable.Get(377126));

                    b.Property<string>(StringTable.Get(390998))
                        .HasColumnType(StringTable.Get(380623));

                    b.Property<DateTime>(StringTable.Get(389496))
                        .HasColumnType(StringTable.Get(377777));

                    b.Property<Guid>(StringTable.Get(389999))
                        .HasColumnType(StringTable.Get(377126));

                    b.Property<int>(StringTable.Get(392679))
                        .HasColumnType(StringTable.Get(392641));

                    b.HasKey(StringTable.Get(377958));

                    b.HasIndex(StringTable.Get(390526));

                    b.ToTable(StringTable.Get(392668));
                });

            modelBuilder.Entity(StringTable.Get(137812), b =>
                {
                    b.Property<int>(StringTable.Get(391662))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(391558))
                        .HasAnnotation(StringTable.Get(392172), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(391902))
                        .HasColumnType(StringTable.Get(386093));

                    b.Property<int>(StringTable.Get(386097))
                        .HasColumnType(StringTable.Get(391558));

                    b.Property<string>(StringTable.Get(386062))
                        .HasColumnType(StringTable.Get(386093));

                    b.Property<string>(StringTable.Get(386054))
                        .HasColumnType(StringTable.Get(386093));

                    b.Property<DateTime>(StringTable.Get(386277))
                        .HasColumnType(StringTable.Get(386252));

                    b.Property<string>(StringTable.Get(386178))
                        .HasColumnType(StringTable.Get(386093));

                    b.Property<string>(StringTable.Get(386010))
                        .HasColumnType(StringTable.Get(386093));

                    b.Property<bool>(StringTable.Get(388278))
                        .HasColumnType(StringTable.Get(387708));

                    b.Property<string>(StringTable.Get(333566))
                        .HasColumnType(StringTable.Get(386093));

                    b.Property<string>(StringTable.Get(331785))
                        .HasColumnType(StringTable.Get(386093));

                    b.Property<Guid>(StringTable.Get(334929))
                        .HasColumnType(StringTable.Get(334203));

                    b.Property<string>(StringTable.Get(328979))
                        .HasColumnType(StringTable.Get(386093));

                    b.Property<string>(StringTable.Get(329158))
                        .HasColumnType(StringTable.Get(386093));

                    b.Property<DateTime>(StringTable.Get(329499))
                        .HasColumnType(StringTable.Get(386252));

                    b.Property<DateTime>(StringTable.Get(329242))
                        .HasColumnType(StringTable.Get(386252));

                    b.Property<DateTime>(StringTable.Get(329236))
                        .HasColumnType(StringTable.Get(386252));

                    b.Property<double>(StringTable.Get(329454))
                        .HasColumnType(StringTable.Get(328013));

                    b.Property<string>(StringTable.Get(327982))
                        .HasColumnType(StringTable.Get(386093));

                    b.HasKey(StringTable.Get(391662));

                    b.HasIndex(StringTable.Get(391662));

                    b.HasIndex(StringTable.Get(334929));

                    b.ToTable(StringTable.Get(327973));
                });

            modelBuilder.Entity(StringTable.Get(132596), b =>
                {
                    b.Property<int>(StringTable.Get(328190))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(330800))
                        .HasAnnotation(StringTable.Get(330760), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(331006))
                        .HasColumnType(StringTable.Get(331729));

                    b.Property<string>(StringTable.Get(329837))
                        .HasColumnType(StringTable.Get(331729));

                    b.Property<DateTime>(StringTable.Get(341480))
                        .HasColumnType(StringTable.Get(340253));

                    b.Property<double>(StringTable.Get(340440))
                        .HasColumnType(StringTable.Get(340447));

                    b.Property<Guid>(StringTable.Get(340387))
                        .HasColumnType(StringTable.Get(340405));

                    b.Property<int>(StringTable.Get(340362))
                        .HasColumnType(StringTable.Get(330800));

                    b.Property<string>(StringTable.Get(340359))
                        .HasColumnType(StringTable.Get(331729));

                    b.HasKey(StringTable.Get(328190));

                    b.HasAlternateKey(StringTable.Get(340387), StringTable.Get(340362));

                    b.HasIndex(StringTable.Get(340387));

                    b.HasIndex(StringTable.Get(340362));

                    b.ToTable(StringTable.Get(340066));
                });

            modelBuilder.Entity(StringTable.Get(132488), b =>
                {
                    b.Property<int>(StringTable.Get(340034))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(340056))
                        .HasAnnotation(StringTable.Get(340509), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(340732))
                        .HasColumnType(StringTable.Get(340725));

                    b.Property<string>(StringTable.Get(343466))
                        .HasColumnType(StringTable.Get(340725));

                    b.Property<DateTime>(StringTable.Get(344007))
                        .HasColumnType(StringTable.Get(344022));

                    b.Property<Guid>(StringTable.Get(343630))
                        .HasColumnType(StringTable.Get(343633));

                    b.Property<int>(StringTable.Get(343769))
                        .HasColumnType(StringTable.Get(340056));

                    b.HasKey(StringTable.Get(340034));

                    b.HasAlternateKey(StringTable.Get(343769), StringTable.Get(343630));

                    b.HasIndex(StringTable.Get(343630));

                    b.ToTable(StringTable.Get(343762));
                });

            modelBuilder.Entity(StringTable.Get(132279), b =>
                {
                    b.Property<int>(StringTable.Get(343729))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(343689))
                        .HasAnnotation(StringTable.Get(343704), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.Get(342223))
                        .HasColumnType(StringTable.Get(342655));

                    b.Property<string>(StringTable.Get(342619))
                        .HasColumnType(StringTable.Get(337302));

                    b.Property<Guid>(StringTable.Get(336600))
                        .HasColumnType(StringTable.Get(336555));

                    b.Property<int>(StringTable.Get(336544))
                        .HasColumnType(StringTable.Get(343689));

                    b.HasKey(StringTable.Get(343729));

                    b.HasIndex(StringTable.Get(336600));

                    b.HasIndex(StringTable.Get(336544));

                    b.ToTable(StringTable.Get(339038));
                });

            modelBuilder.Entity(StringTable.Get(132982), b =>
                {
                    b.Property<int>(StringTable.Get(338863))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(338868))
                        .HasAnnotation(StringTable.Get(338828), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.Get(349676))
                        .HasColumnType(StringTable.Get(350019));

                    b.Property<DateTime>(StringTable.Get(350040))
                        .HasColumnType(StringTable.Get(350045));

                    b.Property<Guid>(StringTable.Get(348231))
                        .HasColumnType(StringTable.Get(350019));

                    b.Property<Guid>(StringTable.Get(348221))
                        .HasColumnType(StringTable.Get(350019));

                    b.Property<int>(StringTable.Get(349048))
                        .HasColumnType(StringTable.Get(338868));

                    b.HasKey(StringTable.Get(338863));

                    b.HasIndex(StringTable.Get(348231));

                    b.HasIndex(StringTable.Get(348221));

                    b.HasIndex(StringTable.Get(349048));

                    b.ToTable(StringTable.Get(348911));
                });

            modelBuilder.Entity(StringTable.Get(133030), b =>
                {
                    b.Property<int>(StringTable.Get(351558))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(351569))
                        .HasAnnotation(StringTable.Get(351499), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(351722))
                        .HasColumnType(StringTable.Get(351740));

                    b.Property<string>(StringTable.Get(352049))
                        .HasColumnType(StringTable.Get(351740));

                    b.Property<DateTime>(StringTable.Get(351163))
                        .HasColumnType(StringTable.Get(347619));

                    b.Property<DateTime>(StringTable.Get(347975))
                        .HasColumnType(StringTable.Get(347619));

                    b.Property<string>(StringTable.Get(348122))
                        .HasColumnType(StringTable.Get(351740));

                    b.Property<bool>(StringTable.Get(346767))
                        .HasColumnType(StringTable.Get(357521));

                    b.Property<bool>(StringTable.Get(356709))
                        .HasColumnType(StringTable.Get(357521));

                    b.Property<bool>(StringTable.Get(356725))
                        .HasColumnType(StringTable.Get(357521));

                    b.Property<string>(StringTable.Get(356364))
                        .HasColumnType(StringTable.Get(351740));

                    b.Property<string>(StringTable.Get(356356))
                        .HasColumnType(StringTable.Get(351740));

                    b.Property<int>(StringTable.Get(356544))
                        .HasColumnType(StringTable.Get(351569));

                    b.HasKey(StringTable.Get(351558));

                    b.ToTable(StringTable.Get(359831));
                });

            modelBuilder.Entity(StringTable.Get(131826), b =>
                {
                    b.Property<int>(StringTable.Get(360383))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(360325))
                        .HasAnnotation(StringTable.Get(360349), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<double?>(StringTable.Get(359148))
                        .HasColumnType(StringTable.Get(354071));

                    b.Property<Guid>(StringTable.Get(354202))
                        .HasColumnType(StringTable.Get(353832));

                    b.Property<string>(StringTable.Get(355758))
                        .HasColumnType(StringTable.Get(356297));

                    b.Property<double?>(StringTable.Get(356302))
                        .HasColumnType(StringTable.Get(354071));

                    b.HasKey(StringTable.Get(360383));

                    b.HasIndex(StringTable.Get(354202));

                    b.ToTable(StringTable.Get(355147));
                });

            modelBuilder.Entity(StringTable.Get(134501), b =>
                {
                    b.Property<int>(StringTable.Get(355081))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(355076))
                        .HasAnnotation(StringTable.Get(355279), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.Get(431398))
                        .HasColumnType(StringTable.Get(431757));

                    b.Property<DateTime>(StringTable.Get(430435))
                        .HasColumnType(StringTable.Get(431757));

                    b.Property<bool>(StringTable.Get(432251))
                        .HasColumnType(StringTable.Get(433112));

                    b.Property<string>(StringTable.Get(433104))
                        .HasColumnType(StringTable.Get(427251));

                    b.Property<string>(StringTable.Get(427879))
                        .HasColumnType(StringTable.Get(427251));

                    b.HasKey(StringTable.Get(355081));

                    b.HasIndex(StringTable.Get(427879));

                    b.ToTable(StringTable.Get(425999));
                });

            modelBuilder.Entity(StringTable.Get(134458), b =>
                {
                    b.Property<string>(StringTable.Get(426200))
                        .HasColumnType(StringTable.Get(426203));

                    b.Property<string>(StringTable.Get(429117))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(426203));

                    b.Property<string>(StringTable.Get(429991))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(426203));

                    b.Property<string>(StringTable.Get(430005))
                        .HasColumnType(StringTable.Get(429962))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(429969))
                        .HasColumnType(StringTable.Get(429962))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.Get(426200));

                    b.HasIndex(StringTable.Get(429969))
                        .IsUnique()
                        .HasName(StringTable.Get(429664));

                    b.ToTable(StringTable.Get(428388));

                    b.HasDiscriminator<string>(StringTable.Get(429991)).HasValue(StringTable.Get(428349));
                });

            modelBuilder.Entity(StringTable.Get(133500), b =>
                {
                    b.Property<int>(StringTable.Get(428298))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(428314))
                        .HasAnnotation(StringTable.Get(428306), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(429035))
                        .HasColumnType(StringTable.Get(428972));

                    b.Property<string>(StringTable.Get(428961))
                        .HasColumnType(StringTable.Get(428972));

                    b.Property<string>(StringTable.Get(428988))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(428972));

                    b.HasKey(StringTable.Get(428298));

                    b.HasIndex(StringTable.Get(428988));

                    b.ToTable(StringTable.Get(428979));
                });

            modelBuilder.Entity(StringTable.Get(133433), b =>
                {
                    b.Property<int>(StringTable.Get(428932))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(439755))
                        .HasAnnotation(StringTable.Get(439966), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(441357))
                        .HasColumnType(StringTable.Get(441528));

                    b.Property<string>(StringTable.Get(441947))
                        .HasColumnType(StringTable.Get(441528));

                    b.Property<string>(StringTable.Get(437478))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(441528));

                    b.HasKey(StringTable.Get(428932));

                    b.HasIndex(StringTable.Get(437478));

                    b.ToTable(StringTable.Get(437897));
                });

            modelBuilder.Entity(StringTable.Get(133601), b =>
                {
                    b.Property<string>(StringTable.Get(437082))
                        .HasColumnType(StringTable.Get(436872));

                    b.Property<string>(StringTable.Get(447815))
                        .HasColumnType(StringTable.Get(436872));

                    b.Property<string>(StringTable.Get(446591))
                        .HasColumnType(StringTable.Get(436872));

                    b.Property<string>(StringTable.Get(446531))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(436872));

                    b.HasKey(StringTable.Get(437082), StringTable.Get(447815));

                    b.HasIndex(StringTable.Get(446531));

                    b.ToTable(StringTable.Get(446554));
                });

            modelBuilder.Entity(StringTable.Get(144752), b =>
                {
                    b.Property<string>(StringTable.Get(446696))
                        .HasColumnType(StringTable.Get(446712));

                    b.Property<string>(StringTable.Get(447405))
                        .HasColumnType(StringTable.Get(446712));

                    b.HasKey(StringTable.Get(446696), StringTable.Get(447405));

                    b.HasIndex(StringTable.Get(447405));

                    b.ToTable(StringTable.Get(447396));
                });

            modelBuilder.Entity(StringTable.Get(145011), b =>
                {
                    b.Property<string>(StringTable.Get(450009))
                        .HasColumnType(StringTable.Get(450003));

                    b.Property<string>(StringTable.Get(450468))
                        .HasColumnType(StringTable.Get(450003));

                    b.Property<string>(StringTable.Get(448837))
                        .HasColumnType(StringTable.Get(450003));

                    b.Property<string>(StringTable.Get(448625))
                        .HasColumnType(StringTable.Get(450003));

                    b.HasKey(StringTable.Get(450009), StringTable.Get(450468), StringTable.Get(448837));

                    b.ToTable(StringTable.Get(449487));
                });

            modelBuilder.Entity(StringTable.Get(144178), b =>
                {
                    b.Property<Guid>(StringTable.Get(449494))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(449434));

                    b.Property<Guid>(StringTable.Get(449439))
                        .HasColumnType(StringTable.Get(449434));

                    b.Property<int>(StringTable.Get(443347))
                        .HasColumnType(StringTable.Get(443109));

                    b.Property<Guid>(StringTable.Get(443062))
                        .HasColumnType(StringTable.Get(449434));

                    b.HasKey(StringTable.Get(449494));

                    b.HasIndex(StringTable.Get(449439));

                    b.ToTable(StringTable.Get(446446));
                });

            modelBuilder.Entity(StringTable.Get(145715), b =>
                {
                    b.Property<Guid>(StringTable.Get(446408))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(446158));

                    b.Property<string>(StringTable.Get(446147))
                        .HasColumnType(StringTable.Get(445233));

                    b.Property<string>(StringTable.Get(455246))
                        .HasColumnType(StringTable.Get(445233));

                    b.HasKey(StringTable.Get(446408));

                    b.ToTable(StringTable.Get(455239));
                });

            modelBuilder.Entity(StringTable.Get(140510), b =>
                {
                    b.Property<Guid>(StringTable.Get(457844))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(458296));

                    b.Property<bool>(StringTable.Get(457111))
                        .HasColumnType(StringTable.Get(456804));

                    b.Property<DateTime>(StringTable.Get(457618))
                        .HasColumnType(StringTable.Get(452597));

                    b.Property<DateTime>(StringTable.Get(452526))
                        .HasColumnType(StringTable.Get(452597));

                    b.Property<Guid>(StringTable.Get(451292))
                        .HasColumnType(StringTable.Get(458296));

                    b.Property<string>(StringTable.Get(451244))
                        .HasColumnType(StringTable.Get(451232));

                    b.HasKey(StringTable.Get(457844));

                    b.HasIndex(StringTable.Get(451292));

                    b.ToTable(StringTable.Get(451237));
                });

            modelBuilder.Entity(StringTable.Get(142635), b =>
                {
                    b.Property<Guid>(StringTable.Get(454083))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(454110));

                    b.Property<int>(StringTable.Get(454101))
                        .HasColumnType(StringTable.Get(454406));

                    b.Property<int>(StringTable.Get(454430))
                        .HasColumnType(StringTable.Get(454406));

                    b.Property<int>(StringTable.Get(454529))
                        .HasColumnType(StringTable.Get(454406));

                    b.Property<Guid>(StringTable.Get(452894))
                        .HasColumnType(StringTable.Get(454110));

                    b.Property<bool>(StringTable.Get(453381))
                        .HasColumnType(StringTable.Get(398846));

                    b.HasKey(StringTable.Get(454083));

                    b.HasIndex(StringTable.Get(452894));

                    b.ToTable(StringTable.Get(398838));
                });

            modelBuilder.Entity(StringTable.Get(141930), b =>
                {
                    b.Property<int>(StringTable.Get(399061))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(398077))
                        .HasAnnotation(StringTable.Get(400746), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(399451))
                        .HasColumnType(StringTable.Get(399411));

                    b.Property<int>(StringTable.Get(400341))
                        .HasColumnType(StringTable.Get(398077));

                    b.HasKey(StringTable.Get(399061));

                    b.HasIndex(StringTable.Get(400341));

                    b.ToTable(StringTable.Get(400290));
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.LicensePermission+Area", b =>
                {
                    b.HasBaseType("Zenmeza.QuestionnaireStudioPro.Data.LicensePermission");

                    b.Property<string>("ActionName")
                        .HasColumnType("text");

                    b.Property<bool>("AccessTokenRequired")
                        .HasColumnType("boolean");

                    b.HasDiscriminator().HasValue("Area");
                });

            modelBuilder.Entity(StringTable.Get(170038), b =>
                {
                    b.HasOne(StringTable.Get(400094), StringTable.Get(395003))
                        .WithMany(StringTable.Get(394944))
                        .HasForeignKey(StringTable.Get(393841))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(170630), b =>
                {
                    b.HasOne(StringTable.Get(393804), StringTable.Get(393754))
                        .WithMany(StringTable.Get(393954))
                        .HasForeignKey(StringTable.Get(393975))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(165461), b =>
                {
                    b.HasOne(StringTable.Get(396847), StringTable.Get(396262))
                        .WithMany(StringTable.Get(396229))
                        .HasForeignKey(StringTable.Get(406674));

                    b.HasOne(StringTable.Get(407394), StringTable.Get(407337))
                        .WithMany(StringTable.Get(396229))
                        .HasForeignKey(StringTable.Get(408674));

                    b.HasOne(StringTable.Get(407571), StringTable.Get(408386))
                        .WithMany(StringTable.Get(396229))
                        .HasForeignKey(StringTable.Get(408364));
                });

            modelBuilder.Entity(StringTable.Get(164410), b =>
                {
                    b.HasOne(StringTable.Get(408111), StringTable.Get(403134))
                        .WithMany(StringTable.Get(403125))
                        .HasForeignKey(StringTable.Get(401504))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(177407), b =>
                {
                    b.HasOne(StringTable.Get(401529), StringTable.Get(401466))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(401631))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(176729), b =>
                {
                    b.HasOne(StringTable.Get(401592), StringTable.Get(402301))
                        .WithMany(StringTable.Get(404577))
                        .HasForeignKey(StringTable.Get(404516))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(176871), b =>
                {
                    b.HasOne(StringTable.Get(404493), StringTable.Get(404691))
                        .WithMany(StringTable.Get(404642))
                        .HasForeignKey(StringTable.Get(405065))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(184809), b =>
                {
                    b.HasOne(StringTable.Get(403720))
                        .WithMany(StringTable.Get(403588))
                        .HasForeignKey(StringTable.Get(404362))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(186452), b =>
                {
                    b.HasOne(StringTable.Get(404353), StringTable.Get(404061))
                        .WithMany(StringTable.Get(404114))
                        .HasForeignKey(StringTable.Get(415555))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(415712), StringTable.Get(415397))
                        .WithMany(StringTable.Get(414021))
                        .HasForeignKey(StringTable.Get(414182))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(186606), b =>
                {
                    b.HasOne(StringTable.Get(413803))
                        .WithMany(StringTable.Get(417059))
                        .HasForeignKey(StringTable.Get(416951))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(186523), b =>
                {
                    b.HasOne(StringTable.Get(417729), StringTable.Get(417463))
                        .WithMany(StringTable.Get(416184))
                        .HasForeignKey(StringTable.Get(416177))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(182675), b =>
                {
                    b.HasOne(StringTable.Get(416136), StringTable.Get(415753))
                        .WithMany(StringTable.Get(415764))
                        .HasForeignKey(StringTable.Get(415974))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(192792), b =>
                {
                    b.HasOne(StringTable.Get(415901), StringTable.Get(416591))
                        .WithMany(StringTable.Get(411072))
                        .HasForeignKey(StringTable.Get(411642))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(192580), b =>
                {
                    b.HasOne(StringTable.Get(411330), StringTable.Get(409926))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(409632));

                    b.HasOne(StringTable.Get(410178), StringTable.Get(411974))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(411941))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(190312), b =>
                {
                    b.HasOne(StringTable.Get(411912), StringTable.Get(412150))
                        .WithMany(StringTable.Get(412100))
                        .HasForeignKey(StringTable.Get(412073))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(412089), StringTable.Get(411831))
                        .WithMany(StringTable.Get(412100))
                        .HasForeignKey(StringTable.Get(411788))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(188552), b =>
                {
                    b.HasOne(StringTable.Get(422921), StringTable.Get(423108))
                        .WithMany(StringTable.Get(425194))
                        .HasForeignKey(StringTable.Get(425702))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(424431), StringTable.Get(424849))
                        .WithMany(StringTable.Get(425194))
                        .HasForeignKey(StringTable.Get(424559))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(190829), b =>
                {
                    b.HasOne(StringTable.Get(424575), StringTable.Get(419115))
                        .WithMany(StringTable.Get(419108))
                        .HasForeignKey(StringTable.Get(419604))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(190728), b =>
                {
                    b.HasOne(StringTable.Get(419493), StringTable.Get(418158))
                        .WithOne(StringTable.Get(418001))
                        .HasForeignKey(StringTable.Get(421191), StringTable.Get(421151))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(191084), b =>
                {
                    b.HasOne(StringTable.Get(420893), StringTable.Get(421062))
                        .WithOne(StringTable.Get(421076))
                        .HasForeignKey(StringTable.Get(421046), StringTable.Get(421491))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(136313), b =>
                {
                    b.HasOne(StringTable.Get(420122), StringTable.Get(419927))
                        .WithOne(StringTable.Get(420364))
                        .HasForeignKey(StringTable.Get(420590), StringTable.Get(420518))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(136201), b =>
                {
                    b.HasOne(StringTable.Get(420537), StringTable.Get(497193))
                        .WithOne(StringTable.Get(497191))
                        .HasForeignKey(StringTable.Get(495987), StringTable.Get(495616))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(138915), b =>
                {
                    b.HasOne(StringTable.Get(495632), StringTable.Get(496363))
                        .WithMany(StringTable.Get(499637))
                        .HasForeignKey(StringTable.Get(499606))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(137568), b =>
                {
                    b.HasOne(StringTable.Get(498548), StringTable.Get(498447))
                        .WithMany(StringTable.Get(498461))
                        .HasForeignKey(StringTable.Get(493235))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(138180), b =>
                {
                    b.HasOne(StringTable.Get(495204), StringTable.Get(495240))
                        .WithMany(StringTable.Get(494480))
                        .HasForeignKey(StringTable.Get(494148))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(137831), b =>
                {
                    b.HasOne(StringTable.Get(505022), StringTable.Get(505707))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(505835))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(137812), b =>
                {
                    b.HasOne(StringTable.Get(505812), StringTable.Get(504080))
                        .WithMany(StringTable.Get(504302))
                        .HasForeignKey(StringTable.Get(504599))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(132596), b =>
                {
                    b.HasOne(StringTable.Get(504807), StringTable.Get(507182))
                        .WithMany(StringTable.Get(507367))
                        .HasForeignKey(StringTable.Get(507344))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(506193), StringTable.Get(506377))
                        .WithMany(StringTable.Get(507367))
                        .HasForeignKey(StringTable.Get(506372))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(132488), b =>
                {
                    b.HasOne(StringTable.Get(506597), StringTable.Get(506528))
                        .WithMany(StringTable.Get(506508))
                        .HasForeignKey(StringTable.Get(501233))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(501584), StringTable.Get(500120))
                        .WithMany(StringTable.Get(503026))
                        .HasForeignKey(StringTable.Get(503414))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(132279), b =>
                {
                    b.HasOne(StringTable.Get(513805), StringTable.Get(514035))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(515642))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(514256), StringTable.Get(514203))
                        .WithMany(StringTable.Get(514921))
                        .HasForeignKey(StringTable.Get(509417))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(132982), b =>
                {
                    b.HasOne(StringTable.Get(509506), StringTable.Get(508514))
                        .WithMany(StringTable.Get(511386))
                        .HasForeignKey(StringTable.Get(511069))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(511872), StringTable.Get(511615))
                        .WithMany(StringTable.Get(511386))
                        .HasForeignKey(StringTable.Get(511560))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(511555), StringTable.Get(511540))
                        .WithMany(StringTable.Get(511386))
                        .HasForeignKey(StringTable.Get(511503))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(131826), b =>
                {
                    b.HasOne(StringTable.Get(511516), StringTable.Get(510290))
                        .WithMany(StringTable.Get(510211))
                        .HasForeignKey(StringTable.Get(510227))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(134501), b =>
                {
                    b.HasOne(StringTable.Get(510896), StringTable.Get(521491))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(521701));
                });

            modelBuilder.Entity(StringTable.Get(133500), b =>
                {
                    b.HasOne(StringTable.Get(522045))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(521745))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(133433), b =>
                {
                    b.HasOne(StringTable.Get(520236))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(520439))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(133601), b =>
                {
                    b.HasOne(StringTable.Get(520366))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(521027))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(144752), b =>
                {
                    b.HasOne(StringTable.Get(523729))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(523339))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(523330))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(524012))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(145011), b =>
                {
                    b.HasOne(StringTable.Get(522648))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(522792))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(144178), b =>
                {
                    b.HasOne(StringTable.Get(522773), StringTable.Get(522960))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(517356))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(140510), b =>
                {
                    b.HasOne(StringTable.Get(517705), StringTable.Get(516117))
                        .WithMany(StringTable.Get(519370))
                        .HasForeignKey(StringTable.Get(520154))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(142635), b =>
                {
                    b.HasOne(StringTable.Get(464185), StringTable.Get(464764))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(464704))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(141930), b =>
                {
                    b.HasOne(StringTable.Get(464875), StringTable.Get(462896))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(462859))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
