using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    partial class TransformationFileDescription
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "10.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, "ui_builder_scope", new[] { StringTable.Get(2064320), StringTable.Get(2064327), StringTable.Get(2064299), StringTable.Get(2064291), StringTable.Get(2064265), StringTable.Get(2064256) });
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, "pgcrypto");
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            modelBuilder.Entity("BusinessEntities.ApiToken", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>("Id"));

                    b.Property<bool>("DeletedFl")
                        .HasColumnType("boolean");

                    b.Property<bool>("DeployedFl")
                        .HasColumnType("boolean");

                    b.Property<bool>("DevelopedFl")
                        .HasColumnType("boolean");

                    b.Property<Guid>("EditDevId")
                        .HasColumnType("uuid");

                    b.Property<string>("Token")
                        .HasColumnType("text");

                    b.Property<Guid>("UniqueKey")
                        .HasColumnType("uuid");

                    b.Property<Guid>("ViewDevId")
                        .HasColumnType("uuid");

                    b.HasKey("Id");

                    b.ToTable("tbl_ApiToken");
                });

            modelBuilder.Entity(StringTable.Get(2062884), b =>
                {
                    b.Property<Guid>(StringTable.Get(2101755))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2104615));

                    b.Property<bool>(StringTable.Get(2104720))
                        .HasColumnType(StringTable.Get(2104390));

                    b.Property<string>(StringTable.Get(2104403))
                        .HasColumnType(StringTable.Get(2104375));

                    b.Property<int>(StringTable.Get(2104332))
                        .HasColumnType(StringTable.Get(2104324));

                    b.Property<string>(StringTable.Get(2104348))
                        .HasColumnType(StringTable.Get(2104375));

                    b.Property<Guid>(StringTable.Get(2104342))
                        .HasColumnType(StringTable.Get(2104615));

                    b.Property<string>(StringTable.Get(2104545))
                        .HasColumnType(StringTable.Get(2104375));

                    b.Property<string>(StringTable.Get(2104563))
                        .HasColumnType(StringTable.Get(2104375));

                    b.Property<string>(StringTable.Get(2104520))
                        .HasColumnType(StringTable.Get(2104375));

                    b.Property<string>(StringTable.Get(2104526))
                        .HasColumnType(StringTable.Get(2104375));

                    b.Property<int>(StringTable.Get(2104500))
                        .HasColumnType(StringTable.Get(2104324));

                    b.HasKey(StringTable.Get(2101755));

                    b.HasIndex(StringTable.Get(2104342));

                    b.ToTable(StringTable.Get(2105336));
                });

            modelBuilder.Entity(StringTable.Get(2062871), b =>
                {
                    b.Property<int>(StringTable.Get(2103421))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2098235));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2103421)));

                    b.Property<Guid>(StringTable.Get(2098182))
                        .HasColumnType(StringTable.Get(2099118));

                    b.Property<string>(StringTable.Get(2097559))
                        .HasColumnType(StringTable.Get(2097173));

                    b.Property<string>(StringTable.Get(2097767))
                        .HasColumnType(StringTable.Get(2097173));

                    b.HasKey(StringTable.Get(2103421));

                    b.HasIndex(StringTable.Get(2098182));

                    b.ToTable(StringTable.Get(2097788));
                });

            modelBuilder.Entity(StringTable.Get(2057406), b =>
                {
                    b.Property<string>(StringTable.Get(2097742))
                        .HasColumnType(StringTable.Get(2097754));

                    b.Property<Guid>(StringTable.Get(2097759))
                        .HasColumnType(StringTable.Get(2097700));

                    b.Property<DateTime>(StringTable.Get(2097721))
                        .HasColumnType(StringTable.Get(2100272));

                    b.Property<string>(StringTable.Get(2100252))
                        .HasColumnType(StringTable.Get(2097754));

                    b.HasKey(StringTable.Get(2097742));

                    b.ToTable(StringTable.Get(2100457));

                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.Get(2100477),
                            new Guid(StringTable.Get(2101172)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.Get(2100834)));
                });

            modelBuilder.Entity(StringTable.Get(2058052), b =>
                {
                    b.Property<string>(StringTable.Get(2100774))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<int>(StringTable.Get(2099333))
                        .HasColumnType(StringTable.Get(2099351));

                    b.Property<string>(StringTable.Get(2100068))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<DateTime>(StringTable.Get(2100033))
                        .HasColumnType(StringTable.Get(2099983));

                    b.Property<string>(StringTable.Get(2100136))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<int?>(StringTable.Get(2099816))
                        .HasColumnType(StringTable.Get(2099351));

                    b.Property<string>(StringTable.Get(2110589))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<int?>(StringTable.Get(2110649))
                        .HasColumnType(StringTable.Get(2099351));

                    b.Property<DateTime>(StringTable.Get(2111258))
                        .HasColumnType(StringTable.Get(2099983));

                    b.Property<DateTime>(StringTable.Get(2111469))
                        .HasColumnType(StringTable.Get(2099983));

                    b.Property<string>(StringTable.Get(2111480))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2111476))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2111377));

                    b.Property<bool>(StringTable.Get(2111000))
                        .HasColumnType(StringTable.Get(2110383));

                    b.Property<string>(StringTable.Get(2110395))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2110014))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2109960))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2112958))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2112949))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2112907))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<bool>(StringTable.Get(2113484))
                        .HasColumnType(StringTable.Get(2110383));

                    b.Property<bool>(StringTable.Get(2113478))
                        .HasColumnType(StringTable.Get(2110383));

                    b.Property<bool>(StringTable.Get(2112406))
                        .HasColumnType(StringTable.Get(2110383));

                    b.Property<DateTime>(StringTable.Get(2106635))
                        .HasColumnType(StringTable.Get(2099983));

                    b.Property<string>(StringTable.Get(2105661))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2105614))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2105607))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<bool>(StringTable.Get(2105616))
                        .HasColumnType(StringTable.Get(2110383));

                    b.Property<DateTimeOffset?>(StringTable.Get(2105508))
                        .HasColumnType(StringTable.Get(2106110));

                    b.Property<string>(StringTable.Get(2108869))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2111377));

                    b.Property<string>(StringTable.Get(2109290))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2111377));

                    b.Property<string>(StringTable.Get(2107894))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2108170))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<bool>(StringTable.Get(2108182))
                        .HasColumnType(StringTable.Get(2110383));

                    b.Property<string>(StringTable.Get(2108411))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2108405))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2118981))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<int?>(StringTable.Get(2120052))
                        .HasColumnType(StringTable.Get(2099351));

                    b.Property<string>(StringTable.Get(2114824))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2114578))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2114813))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2114752))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2115449))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2115374))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2115340))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2115092))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<bool>(StringTable.Get(2115296))
                        .HasColumnType(StringTable.Get(2110383));

                    b.Property<string>(StringTable.Get(2115313))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2115213))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2111377));

                    b.Property<string>(StringTable.Get(2113947))
                        .HasColumnType(StringTable.Get(2099478));

                    b.Property<string>(StringTable.Get(2114535))
                        .HasColumnType(StringTable.Get(2099478));

                    b.HasKey(StringTable.Get(2100774));

                    b.HasIndex(StringTable.Get(2099816));

                    b.HasIndex(StringTable.Get(2110649));

                    b.HasIndex(StringTable.Get(2108869))
                        .HasDatabaseName(StringTable.Get(2114559));

                    b.HasIndex(StringTable.Get(2109290))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(2117072));

                    b.HasIndex(StringTable.Get(2120052));

                    b.ToTable(StringTable.Get(2117038), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2057997), b =>
                {
                    b.Property<int>(StringTable.Get(2117002))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2116713));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2117002)));

                    b.Property<string>(StringTable.Get(2116674))
                        .HasColumnType(StringTable.Get(2116608));

                    b.Property<string>(StringTable.Get(2116613))
                        .HasColumnType(StringTable.Get(2116608));

                    b.Property<bool>(StringTable.Get(2116635))
                        .HasColumnType(StringTable.Get(2116628));

                    b.Property<string>(StringTable.Get(2117612))
                        .HasColumnType(StringTable.Get(2116608));

                    b.Property<bool>(StringTable.Get(2117341))
                        .HasColumnType(StringTable.Get(2116628));

                    b.HasKey(StringTable.Get(2117002));

                    b.ToTable(StringTable.Get(2115885));
                });

            modelBuilder.Entity(StringTable.Get(2056537), b =>
                {
                    b.Property<int>(StringTable.Get(2115899))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2116037));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2115899)));

                    b.Property<bool>(StringTable.Get(2116145))
                        .HasColumnType(StringTable.Get(2116107));

                    b.Property<string>(StringTable.Get(2116099))
                        .HasColumnType(StringTable.Get(2116120));

                    b.Property<int>(StringTable.Get(2116125))
                        .HasColumnType(StringTable.Get(2116037));

                    b.HasKey(StringTable.Get(2115899));

                    b.HasIndex(StringTable.Get(2116125));

                    b.ToTable(StringTable.Get(2126965));
                });

            modelBuilder.Entity(StringTable.Get(2056500), b =>
                {
                    b.Property<int>(StringTable.Get(2127682))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2127659));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2127682)));

                    b.Property<bool>(StringTable.Get(2127651))
                        .HasColumnType(StringTable.Get(2127604));

                    b.Property<string>(StringTable.Get(2126629))
                        .HasColumnType(StringTable.Get(2126593));

                    b.HasKey(StringTable.Get(2127682));

                    b.ToTable(StringTable.Get(2126598));
                });

            modelBuilder.Entity(StringTable.Get(2058252), b =>
                {
                    b.Property<int>(StringTable.Get(2129162))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2128333));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2129162)));

                    b.Property<int>(StringTable.Get(2128350))
                        .HasColumnType(StringTable.Get(2128333));

                    b.Property<string>(StringTable.Get(2128269))
                        .HasColumnType(StringTable.Get(2128774));

                    b.Property<string>(StringTable.Get(2128795))
                        .HasColumnType(StringTable.Get(2128774));

                    b.Property<DateTime>(StringTable.Get(2128489))
                        .HasColumnType(StringTable.Get(2122994));

                    b.Property<string>(StringTable.Get(2122974))
                        .HasColumnType(StringTable.Get(2128774));

                    b.Property<bool>(StringTable.Get(2122922))
                        .HasColumnType(StringTable.Get(2122915));

                    b.Property<bool>(StringTable.Get(2122939))
                        .HasColumnType(StringTable.Get(2122915));

                    b.Property<bool>(StringTable.Get(2122935))
                        .HasColumnType(StringTable.Get(2122915));

                    b.Property<string>(StringTable.Get(2122883))
                        .HasColumnType(StringTable.Get(2128774));

                    b.Property<int>(StringTable.Get(2123658))
                        .HasColumnType(StringTable.Get(2128333));

                    b.Property<string>(StringTable.Get(2122146))
                        .HasColumnType(StringTable.Get(2128774));

                    b.Property<DateTime>(StringTable.Get(2122171))
                        .HasColumnType(StringTable.Get(2122994));

                    b.Property<string>(StringTable.Get(2122535))
                        .HasColumnType(StringTable.Get(2128774));

                    b.Property<string>(StringTable.Get(2124905))
                        .HasColumnType(StringTable.Get(2128774));

                    b.Property<int>(StringTable.Get(2123838))
                        .HasColumnType(StringTable.Get(2128333));

                    b.Property<string>(StringTable.Get(2201506))
                        .HasColumnType(StringTable.Get(2128774));

                    b.Property<string>(StringTable.Get(2199872))
                        .HasColumnType(StringTable.Get(2128774));

                    b.Property<string>(StringTable.Get(2200039))
                        .HasColumnType(StringTable.Get(2128774));

                    b.HasKey(StringTable.Get(2129162));

                    b.ToTable(StringTable.Get(2200063));
                });

            modelBuilder.Entity(StringTable.Get(2058930), b =>
                {
                    b.Property<int>(StringTable.Get(2199654))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2203481));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2199654)));

                    b.Property<int>(StringTable.Get(2203422))
                        .HasColumnType(StringTable.Get(2203481));

                    b.Property<int>(StringTable.Get(2203624))
                        .HasColumnType(StringTable.Get(2203481));

                    b.Property<string>(StringTable.Get(2201931))
                        .HasColumnType(StringTable.Get(2202437));

                    b.Property<bool>(StringTable.Get(2202458))
                        .HasColumnType(StringTable.Get(2202453));

                    b.Property<int>(StringTable.Get(2196823))
                        .HasColumnType(StringTable.Get(2203481));

                    b.Property<string>(StringTable.Get(2197477))
                        .HasColumnType(StringTable.Get(2202437));

                    b.HasKey(StringTable.Get(2199654));

                    b.HasIndex(StringTable.Get(2196823));

                    b.ToTable(StringTable.Get(2197502));
                });

            modelBuilder.Entity(StringTable.Get(2135526), b =>
                {
                    b.Property<int>(StringTable.Get(2197443))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2197459));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2197443)));

                    b.Property<string>(StringTable.Get(2197114))
                        .HasColumnType(StringTable.Get(2195702));

                    b.Property<string>(StringTable.Get(2195659))
                        .HasColumnType(StringTable.Get(2195702));

                    b.Property<int>(StringTable.Get(2195648))
                        .HasColumnType(StringTable.Get(2197459));

                    b.Property<int>(StringTable.Get(2195672))
                        .HasColumnType(StringTable.Get(2197459));

                    b.HasKey(StringTable.Get(2197443));

                    b.ToTable(StringTable.Get(2195677));
                });

            modelBuilder.Entity(StringTable.Get(2134384), b =>
                {
                    b.Property<Guid>(StringTable.Get(2195671))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2198283));

                    b.Property<Guid>(StringTable.Get(2198505))
                        .HasColumnType(StringTable.Get(2198283));

                    b.Property<int>(StringTable.Get(2209100))
                        .HasColumnType(StringTable.Get(2209339));

                    b.Property<string>(StringTable.Get(2209331))
                        .HasColumnType(StringTable.Get(2209301));

                    b.HasKey(StringTable.Get(2195671));

                    b.HasIndex(StringTable.Get(2198505));

                    b.ToTable(StringTable.Get(2209442));
                });

            modelBuilder.Entity(StringTable.Get(2137512), b =>
                {
                    b.Property<Guid>(StringTable.Get(2208084))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2208033));

                    b.Property<string>(StringTable.Get(2208239))
                        .HasColumnType(StringTable.Get(2208244));

                    b.Property<string>(StringTable.Get(2207757))
                        .HasColumnType(StringTable.Get(2208244));

                    b.Property<string>(StringTable.Get(2207751))
                        .HasColumnType(StringTable.Get(2208244));

                    b.Property<string>(StringTable.Get(2208629))
                        .HasColumnType(StringTable.Get(2208244));

                    b.Property<int>(StringTable.Get(2208687))
                        .HasColumnType(StringTable.Get(2210884));

                    b.Property<Guid>(StringTable.Get(2204898))
                        .HasColumnType(StringTable.Get(2208033));

                    b.Property<string>(StringTable.Get(2204862))
                        .HasColumnType(StringTable.Get(2208244));

                    b.Property<string>(StringTable.Get(2205458))
                        .HasColumnType(StringTable.Get(2208244));

                    b.HasKey(StringTable.Get(2208084));

                    b.HasIndex(StringTable.Get(2204898));

                    b.ToTable(StringTable.Get(2205695));
                });

            modelBuilder.Entity(StringTable.Get(2137503), b =>
                {
                    b.Property<Guid>(StringTable.Get(2205657))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2205301));

                    b.Property<DateTime>(StringTable.Get(2205439))
                        .HasColumnType(StringTable.Get(2205404));

                    b.Property<string>(StringTable.Get(2203842))
                        .HasColumnType(StringTable.Get(2207358));

                    b.Property<Guid>(StringTable.Get(2207347))
                        .HasColumnType(StringTable.Get(2205301));

                    b.Property<string>(StringTable.Get(2206157))
                        .HasColumnType(StringTable.Get(2207358));

                    b.Property<string>(StringTable.Get(2206217))
                        .HasColumnType(StringTable.Get(2207358));

                    b.Property<Guid>(StringTable.Get(2206233))
                        .HasColumnType(StringTable.Get(2205301));

                    b.Property<Guid>(StringTable.Get(2206441))
                        .HasColumnType(StringTable.Get(2205301));

                    b.Property<DateTime>(StringTable.Get(2206457))
                        .HasColumnType(StringTable.Get(2205404));

                    b.Property<Guid>(StringTable.Get(2206452))
                        .HasColumnType(StringTable.Get(2205301));

                    b.Property<string>(StringTable.Get(2206411))
                        .HasColumnType(StringTable.Get(2207358));

                    b.HasKey(StringTable.Get(2205657));

                    b.ToTable(StringTable.Get(2217391));
                });

            modelBuilder.Entity(StringTable.Get(2137164), b =>
                {
                    b.Property<Guid>(StringTable.Get(2217011))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2217189));

                    b.Property<byte[]>(StringTable.Get(2216211))
                        .HasColumnType(StringTable.Get(2216417));

                    b.Property<bool>(StringTable.Get(2216423))
                        .HasColumnType(StringTable.Get(2216446));

                    b.Property<DateTime>(StringTable.Get(2216098))
                        .HasColumnType(StringTable.Get(2216631));

                    b.Property<string>(StringTable.Get(2216595))
                        .HasColumnType(StringTable.Get(2219371));

                    b.Property<string>(StringTable.Get(2219360))
                        .HasColumnType(StringTable.Get(2219371));

                    b.Property<DateTime>(StringTable.Get(2219489))
                        .HasColumnType(StringTable.Get(2216631));

                    b.Property<DateTime>(StringTable.Get(2219831))
                        .HasColumnType(StringTable.Get(2216631));

                    b.Property<string>(StringTable.Get(2219915))
                        .HasColumnType(StringTable.Get(2219371));

                    b.HasKey(StringTable.Get(2217011));

                    b.ToTable(StringTable.Get(2218450));
                });

            modelBuilder.Entity(StringTable.Get(2137100), b =>
                {
                    b.Property<long>(StringTable.Get(2218156))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2218550));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(2218156)));

                    b.Property<int>(StringTable.Get(2212957))
                        .HasColumnType(StringTable.Get(2212920));

                    b.Property<string>(StringTable.Get(2212912))
                        .HasColumnType(StringTable.Get(2212915));

                    b.Property<bool>(StringTable.Get(2212872))
                        .HasColumnType(StringTable.Get(2213055));

                    b.Property<DateTime>(StringTable.Get(2213047))
                        .HasColumnType(StringTable.Get(2213640));

                    b.Property<string>(StringTable.Get(2212328))
                        .HasColumnType(StringTable.Get(2212915));

                    b.Property<string>(StringTable.Get(2215808))
                        .HasColumnType(StringTable.Get(2212915));

                    b.Property<string>(StringTable.Get(2215641))
                        .HasColumnType(StringTable.Get(2212915));

                    b.Property<string>(StringTable.Get(2215645))
                        .HasColumnType(StringTable.Get(2212915));

                    b.HasKey(StringTable.Get(2218156));

                    b.ToTable(StringTable.Get(2214272));
                });

            modelBuilder.Entity(StringTable.Get(2137334), b =>
                {
                    b.Property<int>(StringTable.Get(2214302))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2214563));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2214302)));

                    b.Property<string>(StringTable.Get(2214587))
                        .HasColumnType(StringTable.Get(2214576));

                    b.Property<DateTime>(StringTable.Get(2214581))
                        .HasColumnType(StringTable.Get(2214541));

                    b.Property<string>(StringTable.Get(2225513))
                        .HasColumnType(StringTable.Get(2214576));

                    b.Property<string>(StringTable.Get(2225519))
                        .HasColumnType(StringTable.Get(2214576));

                    b.HasKey(StringTable.Get(2214302));

                    b.ToTable(StringTable.Get(2225510));
                });

            modelBuilder.Entity(StringTable.Get(2136569), b =>
                {
                    b.Property<int>(StringTable.Get(2225486))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2225183));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2225486)));

                    b.Property<string>(StringTable.Get(2226060))
                        .HasColumnType(StringTable.Get(2225706));

                    b.Property<string>(StringTable.Get(2225703))
                        .HasColumnType(StringTable.Get(2225706));

                    b.Property<DateTime>(StringTable.Get(2224537))
                        .HasColumnType(StringTable.Get(2224238));

                    b.Property<string>(StringTable.Get(2224202))
                        .HasColumnType(StringTable.Get(2225706));

                    b.Property<bool>(StringTable.Get(2224216))
                        .HasColumnType(StringTable.Get(2224170));

                    b.Property<bool>(StringTable.Get(2224162))
                        .HasColumnType(StringTable.Get(2224170));

                    b.Property<string>(StringTable.Get(2224190))
                        .HasColumnType(StringTable.Get(2225706));

                    b.Property<string>(StringTable.Get(2224381))
                        .HasColumnType(StringTable.Get(2225706));

                    b.Property<DateTime>(StringTable.Get(2224695))
                        .HasColumnType(StringTable.Get(2224238));

                    b.Property<DateTime>(StringTable.Get(2224669))
                        .HasColumnType(StringTable.Get(2224238));

                    b.Property<string>(StringTable.Get(2224891))
                        .HasColumnType(StringTable.Get(2225706));

                    b.Property<int>(StringTable.Get(2224845))
                        .HasColumnType(StringTable.Get(2225183));

                    b.HasKey(StringTable.Get(2225486));

                    b.ToTable(StringTable.Get(2227454));
                });

            modelBuilder.Entity(StringTable.Get(2136492), b =>
                {
                    b.Property<int>(StringTable.Get(2227443))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2227403));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2227443)));

                    b.Property<string>(StringTable.Get(2227826))
                        .HasColumnType(StringTable.Get(2227768));

                    b.HasKey(StringTable.Get(2227443));

                    b.ToTable(StringTable.Get(2227941));
                });

            modelBuilder.Entity(StringTable.Get(2131041), b =>
                {
                    b.Property<int>(StringTable.Get(2227956))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2226933));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2227956)));

                    b.Property<string>(StringTable.Get(2221264))
                        .HasColumnType(StringTable.Get(2221859));

                    b.Property<string>(StringTable.Get(2221880))
                        .HasColumnType(StringTable.Get(2221859));

                    b.Property<int>(StringTable.Get(2221852))
                        .HasColumnType(StringTable.Get(2226933));

                    b.Property<int>(StringTable.Get(2220356))
                        .HasColumnType(StringTable.Get(2226933));

                    b.HasKey(StringTable.Get(2227956));

                    b.HasIndex(StringTable.Get(2221852));

                    b.ToTable(StringTable.Get(2220292));
                });

            modelBuilder.Entity(StringTable.Get(2131723), b =>
                {
                    b.Property<int>(StringTable.Get(2220585))
                        .HasColumnType(StringTable.Get(2220553));

                    b.Property<int>(StringTable.Get(2223500))
                        .HasColumnType(StringTable.Get(2220553));

                    b.HasKey(StringTable.Get(2220585), StringTable.Get(2223500));

                    b.HasIndex(StringTable.Get(2223500));

                    b.ToTable(StringTable.Get(2224106));
                });

            modelBuilder.Entity(StringTable.Get(2130041), b =>
                {
                    b.Property<int>(StringTable.Get(2222455))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2222613));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2222455)));

                    b.Property<string>(StringTable.Get(2222829))
                        .HasColumnType(StringTable.Get(2222843));

                    b.Property<int>(StringTable.Get(2222832))
                        .HasColumnType(StringTable.Get(2222613));

                    b.Property<int>(StringTable.Get(2222839))
                        .HasColumnType(StringTable.Get(2222613));

                    b.HasKey(StringTable.Get(2222455));

                    b.HasIndex(StringTable.Get(2222832));

                    b.ToTable(StringTable.Get(2222799));
                });

            modelBuilder.Entity(StringTable.Get(2129939), b =>
                {
                    b.Property<int>(StringTable.Get(2222736))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2168142));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2222736)));

                    b.Property<int>(StringTable.Get(2168105))
                        .HasColumnType(StringTable.Get(2168142));

                    b.Property<string>(StringTable.Get(2168007))
                        .HasColumnType(StringTable.Get(2167950));

                    b.HasKey(StringTable.Get(2222736));

                    b.HasIndex(StringTable.Get(2168105));

                    b.ToTable(StringTable.Get(2167939));
                });

            modelBuilder.Entity(StringTable.Get(2130937), b =>
                {
                    b.Property<int>(StringTable.Get(2167964))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2168421));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2167964)));

                    b.Property<string>(StringTable.Get(2168445))
                        .HasColumnType(StringTable.Get(2168434));

                    b.Property<string>(StringTable.Get(2168439))
                        .HasColumnType(StringTable.Get(2168434));

                    b.Property<DateTime>(StringTable.Get(2167100))
                        .HasColumnType(StringTable.Get(2167677));

                    b.Property<DateTime>(StringTable.Get(2167344))
                        .HasColumnType(StringTable.Get(2167677));

                    b.Property<string>(StringTable.Get(2167302))
                        .HasColumnType(StringTable.Get(2168434));

                    b.Property<string>(StringTable.Get(2168832))
                        .HasColumnType(StringTable.Get(2168434));

                    b.HasKey(StringTable.Get(2167964));

                    b.ToTable(StringTable.Get(2168856));
                });

            modelBuilder.Entity(StringTable.Get(2130817), b =>
                {
                    b.Property<Guid>(StringTable.Get(2168994))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2169600));

                    b.Property<bool>(StringTable.Get(2169582))
                        .HasColumnType(StringTable.Get(2169598));

                    b.Property<bool>(StringTable.Get(2169590))
                        .HasColumnType(StringTable.Get(2169598));

                    b.Property<string>(StringTable.Get(2169564))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<string>(StringTable.Get(2163763))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<int>(StringTable.Get(2163714))
                        .HasColumnType(StringTable.Get(2163719));

                    b.Property<string>(StringTable.Get(2163743))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<string>(StringTable.Get(2163950))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<bool>(StringTable.Get(2163953))
                        .HasColumnType(StringTable.Get(2169598));

                    b.Property<bool>(StringTable.Get(2164537))
                        .HasColumnType(StringTable.Get(2169598));

                    b.Property<bool>(StringTable.Get(2164693))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2169598))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(2164664))
                        .HasColumnType(StringTable.Get(2163719));

                    b.Property<string>(StringTable.Get(2162890))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<string>(StringTable.Get(2163424))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<string>(StringTable.Get(2166398))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<int>(StringTable.Get(2165215))
                        .HasColumnType(StringTable.Get(2163719));

                    b.Property<string>(StringTable.Get(2165154))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<string>(StringTable.Get(2165622))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<string>(StringTable.Get(2176283))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<int>(StringTable.Get(2176255))
                        .HasColumnType(StringTable.Get(2163719));

                    b.Property<int>(StringTable.Get(2176632))
                        .HasColumnType(StringTable.Get(2163719));

                    b.Property<Guid>(StringTable.Get(2176655))
                        .HasColumnType(StringTable.Get(2169600));

                    b.Property<float>(StringTable.Get(2175451))
                        .HasColumnType(StringTable.Get(2178163));

                    b.Property<float>(StringTable.Get(2178120))
                        .HasColumnType(StringTable.Get(2178163));

                    b.Property<string>(StringTable.Get(2178113))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<float>(StringTable.Get(2178142))
                        .HasColumnType(StringTable.Get(2178163));

                    b.Property<string>(StringTable.Get(2178135))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<float>(StringTable.Get(2178084))
                        .HasColumnType(StringTable.Get(2178163));

                    b.Property<string>(StringTable.Get(2178110))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<string>(StringTable.Get(2178099))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<int>(StringTable.Get(2178200))
                        .HasColumnType(StringTable.Get(2163719));

                    b.Property<string>(StringTable.Get(2179010))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<int>(StringTable.Get(2179001))
                        .HasColumnType(StringTable.Get(2163719));

                    b.Property<string>(StringTable.Get(2177031))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<int>(StringTable.Get(2172673))
                        .HasColumnType(StringTable.Get(2163719));

                    b.Property<string>(StringTable.Get(2171368))
                        .HasColumnType(StringTable.Get(2163774));

                    b.Property<int>(StringTable.Get(2171387))
                        .HasColumnType(StringTable.Get(2163719));

                    b.HasKey(StringTable.Get(2168994));

                    b.HasIndex(StringTable.Get(2176655));

                    b.ToTable(StringTable.Get(2171358));
                });

            modelBuilder.Entity(StringTable.Get(2130470), b =>
                {
                    b.Property<int>(StringTable.Get(2171277))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2171295));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2171277)));

                    b.Property<string>(StringTable.Get(2171287))
                        .HasColumnType(StringTable.Get(2170988));

                    b.Property<string>(StringTable.Get(2170977))
                        .HasColumnType(StringTable.Get(2170988));

                    b.Property<Guid>(StringTable.Get(2170982))
                        .HasColumnType(StringTable.Get(2170993));

                    b.HasKey(StringTable.Get(2171277));

                    b.HasIndex(StringTable.Get(2170982));

                    b.ToTable(StringTable.Get(2170998));
                });

            modelBuilder.Entity(StringTable.Get(2133315), b =>
                {
                    b.Property<Guid>(StringTable.Get(2170948))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2170966));

                    b.Property<DateTime>(StringTable.Get(2171660))
                        .HasColumnType(StringTable.Get(2171673));

                    b.Property<string>(StringTable.Get(2171896))
                        .HasColumnType(StringTable.Get(2171490));

                    b.Property<bool>(StringTable.Get(2171519))
                        .HasColumnType(StringTable.Get(2174119));

                    b.Property<int?>(StringTable.Get(2174709))
                        .HasColumnType(StringTable.Get(2174661));

                    b.Property<int?>(StringTable.Get(2174634))
                        .HasColumnType(StringTable.Get(2174661));

                    b.Property<bool>(StringTable.Get(2173066))
                        .HasColumnType(StringTable.Get(2174119));

                    b.Property<DateTime?>(StringTable.Get(2173061))
                        .HasColumnType(StringTable.Get(2171673));

                    b.Property<DateTime>(StringTable.Get(2173087))
                        .HasColumnType(StringTable.Get(2171673));

                    b.Property<string>(StringTable.Get(2184560))
                        .HasColumnType(StringTable.Get(2171490));

                    b.Property<string>(StringTable.Get(2184345))
                        .HasColumnType(StringTable.Get(2171490));

                    b.Property<string>(StringTable.Get(2185065))
                        .HasColumnType(StringTable.Get(2171490));

                    b.Property<int>(StringTable.Get(2184795))
                        .HasColumnType(StringTable.Get(2174661));

                    b.Property<int>(StringTable.Get(2184098))
                        .HasColumnType(StringTable.Get(2174661));

                    b.Property<bool>(StringTable.Get(2184124))
                        .HasColumnType(StringTable.Get(2174119));

                    b.Property<DateTime>(StringTable.Get(2185631))
                        .HasColumnType(StringTable.Get(2171673));

                    b.Property<int>(StringTable.Get(2185317))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2174661))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.Get(2185282))
                        .HasColumnType(StringTable.Get(2171673));

                    b.Property<int>(StringTable.Get(2180479))
                        .HasColumnType(StringTable.Get(2174661));

                    b.Property<string>(StringTable.Get(2180470))
                        .HasColumnType(StringTable.Get(2171490));

                    b.Property<string>(StringTable.Get(2180428))
                        .HasColumnType(StringTable.Get(2171490));

                    b.HasKey(StringTable.Get(2170948));

                    b.ToTable(StringTable.Get(2180422));
                });

            modelBuilder.Entity(StringTable.Get(2133057), b =>
                {
                    b.Property<int>(StringTable.Get(2180411))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2180106));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2180411)));

                    b.Property<string>(StringTable.Get(2181072))
                        .HasColumnType(StringTable.Get(2179397));

                    b.Property<Guid>(StringTable.Get(2179368))
                        .HasColumnType(StringTable.Get(2179383));

                    b.HasKey(StringTable.Get(2180411));

                    b.HasIndex(StringTable.Get(2181072));

                    b.HasIndex(StringTable.Get(2179368));

                    b.ToTable(StringTable.Get(2179075));
                });

            modelBuilder.Entity(StringTable.Get(2133243), b =>
                {
                    b.Property<int>(StringTable.Get(2179311))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2179775));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2179311)));

                    b.Property<int>(StringTable.Get(2182551))
                        .HasColumnType(StringTable.Get(2179775));

                    b.Property<bool>(StringTable.Get(2183074))
                        .HasColumnType(StringTable.Get(2181458));

                    b.Property<Guid>(StringTable.Get(2181598))
                        .HasColumnType(StringTable.Get(2182050));

                    b.Property<string>(StringTable.Get(2181793))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2181816));

                    b.HasKey(StringTable.Get(2179311));

                    b.HasAlternateKey(StringTable.Get(2181598), StringTable.Get(2181793), StringTable.Get(2182551));

                    b.HasIndex(StringTable.Get(2181793));

                    b.ToTable(StringTable.Get(2181821));
                });

            modelBuilder.Entity(StringTable.Get(2133675), b =>
                {
                    b.Property<int>(StringTable.Get(2191734))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2191672));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2191734)));

                    b.Property<int>(StringTable.Get(2191664))
                        .HasColumnType(StringTable.Get(2191672));

                    b.Property<Guid>(StringTable.Get(2191627))
                        .HasColumnType(StringTable.Get(2191643));

                    b.HasKey(StringTable.Get(2191734));

                    b.HasIndex(StringTable.Get(2191664));

                    b.HasIndex(StringTable.Get(2191627));

                    b.ToTable(StringTable.Get(2191938));
                });

            modelBuilder.Entity(StringTable.Get(2132292), b =>
                {
                    b.Property<int>(StringTable.Get(2191877))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2191896));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2191877)));

                    b.Property<string>(StringTable.Get(2194830))
                        .HasColumnType(StringTable.Get(2195269));

                    b.Property<string>(StringTable.Get(2195241))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2195269));

                    b.Property<Guid>(StringTable.Get(2193731))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2193698))
                        .HasDefaultValue(new Guid(StringTable.Get(2193675)));

                    b.Property<string>(StringTable.Get(2193918))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2195269));

                    b.Property<string>(StringTable.Get(2194176))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2195269));

                    b.Property<int>(StringTable.Get(2188382))
                        .HasColumnType(StringTable.Get(2191896));

                    b.Property<int>(StringTable.Get(2189082))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2191896))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(2187295))
                        .HasColumnType(StringTable.Get(2193698));

                    b.Property<Guid>(StringTable.Get(2187498))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2193698))
                        .HasDefaultValue(new Guid(StringTable.Get(2193675)));

                    b.Property<Guid>(StringTable.Get(2187513))
                        .HasColumnType(StringTable.Get(2193698));

                    b.HasKey(StringTable.Get(2191877));

                    b.HasAlternateKey(StringTable.Get(2195241), StringTable.Get(2187295), StringTable.Get(2193731), StringTable.Get(2193918), StringTable.Get(2194176));

                    b.HasIndex(StringTable.Get(2187295));

                    b.ToTable(StringTable.Get(2187465));
                });

            modelBuilder.Entity(StringTable.Get(2132224), b =>
                {
                    b.Property<Guid>(StringTable.Get(2187471))
                        .HasColumnType(StringTable.Get(2187455));

                    b.Property<string>(StringTable.Get(2187444))
                        .HasColumnType(StringTable.Get(2187394));

                    b.Property<string>(StringTable.Get(2187408))
                        .HasColumnType(StringTable.Get(2187394));

                    b.Property<string>(StringTable.Get(2188086))
                        .HasColumnType(StringTable.Get(2187394));

                    b.Property<bool>(StringTable.Get(2188057))
                        .HasColumnType(StringTable.Get(2190667));

                    b.Property<bool>(StringTable.Get(2190552))
                        .HasColumnType(StringTable.Get(2190667));

                    b.Property<bool>(StringTable.Get(2190910))
                        .HasColumnType(StringTable.Get(2190667));

                    b.Property<string>(StringTable.Get(2190864))
                        .HasColumnType(StringTable.Get(2187394));

                    b.HasKey(StringTable.Get(2187471));

                    b.ToTable(StringTable.Get(2191084));
                });

            modelBuilder.Entity(StringTable.Get(2143919), b =>
                {
                    b.Property<Guid>(StringTable.Get(2189790))
                        .HasColumnType(StringTable.Get(2189338));

                    b.Property<int>(StringTable.Get(2189332))
                        .HasColumnType(StringTable.Get(2189911));

                    b.Property<bool>(StringTable.Get(2266548))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2266201))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2266199))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2266142))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2266349))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<string>(StringTable.Get(2266670))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<string>(StringTable.Get(2266051))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<bool>(StringTable.Get(2266030))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<string>(StringTable.Get(2268507))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<int?>(StringTable.Get(2268422))
                        .HasColumnType(StringTable.Get(2189911));

                    b.Property<string>(StringTable.Get(2267916))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<string>(StringTable.Get(2267931))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<bool>(StringTable.Get(2268074))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2267864))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2262873))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<string>(StringTable.Get(2262994))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<TimeSpan?>(StringTable.Get(2261443))
                        .HasColumnType(StringTable.Get(2261408));

                    b.Property<int>(StringTable.Get(2261101))
                        .HasColumnType(StringTable.Get(2189911));

                    b.Property<string>(StringTable.Get(2261056))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<string>(StringTable.Get(2261658))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<string>(StringTable.Get(2264417))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<bool>(StringTable.Get(2264394))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2264414))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2264328))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2265057))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2265035))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2264616))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<bool>(StringTable.Get(2264637))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<string>(StringTable.Get(2264581))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<bool>(StringTable.Get(2264602))
                        .HasColumnType(StringTable.Get(2266177));

                    b.Property<string>(StringTable.Get(2264738))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<string>(StringTable.Get(2263538))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<string>(StringTable.Get(2263695))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<string>(StringTable.Get(2263703))
                        .HasColumnType(StringTable.Get(2265497));

                    b.Property<double>(StringTable.Get(2275176))
                        .HasColumnType(StringTable.Get(2275185));

                    b.Property<string>(StringTable.Get(2275138))
                        .HasColumnType(StringTable.Get(2265497));

                    b.HasKey(StringTable.Get(2189790));

                    b.ToTable(StringTable.Get(2275074));
                });

            modelBuilder.Entity(StringTable.Get(2142505), b =>
                {
                    b.Property<Guid>(StringTable.Get(2274991))
                        .HasColumnType(StringTable.Get(2273280));

                    b.Property<bool>(StringTable.Get(2273285))
                        .HasColumnType(StringTable.Get(2274132));

                    b.Property<string>(StringTable.Get(2274057))
                        .HasColumnType(StringTable.Get(2274282));

                    b.Property<int>(StringTable.Get(2276412))
                        .HasColumnType(StringTable.Get(2276406));

                    b.Property<bool>(StringTable.Get(2276355))
                        .HasColumnType(StringTable.Get(2274132));

                    b.Property<long>(StringTable.Get(2276585))
                        .HasColumnType(StringTable.Get(2275663));

                    b.Property<string>(StringTable.Get(2275665))
                        .HasColumnType(StringTable.Get(2274282));

                    b.Property<string>(StringTable.Get(2275633))
                        .HasColumnType(StringTable.Get(2274282));

                    b.Property<int>(StringTable.Get(2275817))
                        .HasColumnType(StringTable.Get(2276406));

                    b.HasKey(StringTable.Get(2274991));

                    b.ToTable(StringTable.Get(2275838));
                });

            modelBuilder.Entity(StringTable.Get(2142331), b =>
                {
                    b.Property<int>(StringTable.Get(2275746))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2276175));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2275746)));

                    b.Property<string>(StringTable.Get(2270793))
                        .HasColumnType(StringTable.Get(2269333));

                    b.Property<Guid>(StringTable.Get(2270033))
                        .HasColumnType(StringTable.Get(2272661));

                    b.HasKey(StringTable.Get(2275746));

                    b.HasIndex(StringTable.Get(2270033))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2272376));
                });

            modelBuilder.Entity(StringTable.Get(2142461), b =>
                {
                    b.Property<int>(StringTable.Get(2273053))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2272900));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2273053)));

                    b.Property<int>(StringTable.Get(2272924))
                        .HasColumnType(StringTable.Get(2272900));

                    b.Property<Guid>(StringTable.Get(2271587))
                        .HasColumnType(StringTable.Get(2271603));

                    b.Property<string>(StringTable.Get(2271532))
                        .HasColumnType(StringTable.Get(2271545));

                    b.HasKey(StringTable.Get(2273053));

                    b.HasIndex(StringTable.Get(2271587));

                    b.ToTable(StringTable.Get(2271550));
                });

            modelBuilder.Entity(StringTable.Get(2145633), b =>
                {
                    b.Property<int>(StringTable.Get(2271488))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2271508));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2271488)));

                    b.Property<DateTime?>(StringTable.Get(2271724))
                        .HasColumnType(StringTable.Get(2271651));

                    b.Property<Guid>(StringTable.Get(2271984))
                        .HasColumnType(StringTable.Get(2271936));

                    b.Property<DateTime?>(StringTable.Get(2271941))
                        .HasColumnType(StringTable.Get(2271651));

                    b.Property<int?>(StringTable.Get(2271967))
                        .HasColumnType(StringTable.Get(2271508));

                    b.HasKey(StringTable.Get(2271488));

                    b.HasIndex(StringTable.Get(2271984));

                    b.HasIndex(StringTable.Get(2271967))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2271910));
                });

            modelBuilder.Entity(StringTable.Get(2146270), b =>
                {
                    b.Property<int>(StringTable.Get(2271874))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2271903));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2271874)));

                    b.Property<int>(StringTable.Get(2282873))
                        .HasColumnType(StringTable.Get(2271903));

                    b.Property<bool>(StringTable.Get(2282867))
                        .HasColumnType(StringTable.Get(2282817));

                    b.Property<string>(StringTable.Get(2281795))
                        .HasColumnType(StringTable.Get(2281816));

                    b.HasKey(StringTable.Get(2271874));

                    b.HasIndex(StringTable.Get(2282873));

                    b.ToTable(StringTable.Get(2281821));
                });

            modelBuilder.Entity(StringTable.Get(2144354), b =>
                {
                    b.Property<Guid>(StringTable.Get(2281813))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2282478));

                    b.Property<DateTime>(StringTable.Get(2282130))
                        .HasColumnType(StringTable.Get(2284865));

                    b.Property<string>(StringTable.Get(2284845))
                        .HasColumnType(StringTable.Get(2284857));

                    b.Property<string>(StringTable.Get(2284862))
                        .HasColumnType(StringTable.Get(2284857));

                    b.Property<Guid>(StringTable.Get(2284812))
                        .HasColumnType(StringTable.Get(2282478));

                    b.Property<string>(StringTable.Get(2284805))
                        .HasColumnType(StringTable.Get(2284857));

                    b.Property<Guid>(StringTable.Get(2285032))
                        .HasColumnType(StringTable.Get(2282478));

                    b.Property<string>(StringTable.Get(2285053))
                        .HasColumnType(StringTable.Get(2284857));

                    b.Property<string>(StringTable.Get(2285042))
                        .HasColumnType(StringTable.Get(2284857));

                    b.Property<string>(StringTable.Get(2285002))
                        .HasColumnType(StringTable.Get(2284857));

                    b.Property<string>(StringTable.Get(2285430))
                        .HasColumnType(StringTable.Get(2284857));

                    b.Property<string>(StringTable.Get(2285378))
                        .HasColumnType(StringTable.Get(2284857));

                    b.Property<DateTime>(StringTable.Get(2285403))
                        .HasColumnType(StringTable.Get(2284865));

                    b.Property<Guid>(StringTable.Get(2285220))
                        .HasColumnType(StringTable.Get(2282478));

                    b.Property<int>(StringTable.Get(2285206))
                        .HasColumnType(StringTable.Get(2283873));

                    b.Property<string>(StringTable.Get(2283900))
                        .HasColumnType(StringTable.Get(2284857));

                    b.HasKey(StringTable.Get(2281813));

                    b.HasIndex(StringTable.Get(2284812));

                    b.ToTable(StringTable.Get(2283706));
                });

            modelBuilder.Entity(StringTable.Get(2144291), b =>
                {
                    b.Property<Guid>(StringTable.Get(2283673))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2284414));

                    b.Property<bool>(StringTable.Get(2284403))
                        .HasColumnType(StringTable.Get(2284363));

                    b.Property<DateTime>(StringTable.Get(2284355))
                        .HasColumnType(StringTable.Get(2284368));

                    b.Property<Guid>(StringTable.Get(2279191))
                        .HasColumnType(StringTable.Get(2284414));

                    b.Property<DateTime>(StringTable.Get(2279305))
                        .HasColumnType(StringTable.Get(2284368));

                    b.Property<Guid>(StringTable.Get(2279326))
                        .HasColumnType(StringTable.Get(2284414));

                    b.Property<string>(StringTable.Get(2279013))
                        .HasColumnType(StringTable.Get(2278944));

                    b.Property<Guid>(StringTable.Get(2277583))
                        .HasColumnType(StringTable.Get(2284414));

                    b.HasKey(StringTable.Get(2283673));

                    b.HasIndex(StringTable.Get(2277583));

                    b.ToTable(StringTable.Get(2280870));
                });

            modelBuilder.Entity(StringTable.Get(2144390), b =>
                {
                    b.Property<int>(StringTable.Get(2281288))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2281309));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2281288)));

                    b.Property<string>(StringTable.Get(2281301))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<int>(StringTable.Get(2279451))
                        .HasColumnType(StringTable.Get(2281309));

                    b.Property<string>(StringTable.Get(2279656))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<string>(StringTable.Get(2279671))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<DateTime>(StringTable.Get(2279597))
                        .HasColumnType(StringTable.Get(2279611));

                    b.Property<string>(StringTable.Get(2279559))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<string>(StringTable.Get(2280301))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<string>(StringTable.Get(2280294))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<string>(StringTable.Get(2280308))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<bool>(StringTable.Get(2280257))
                        .HasColumnType(StringTable.Get(2280066));

                    b.Property<string>(StringTable.Get(2280090))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<string>(StringTable.Get(2280083))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<Guid>(StringTable.Get(2291049))
                        .HasColumnType(StringTable.Get(2291065));

                    b.Property<string>(StringTable.Get(2291070))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<DateTime?>(StringTable.Get(2291061))
                        .HasColumnType(StringTable.Get(2279611));

                    b.Property<int>(StringTable.Get(2291008))
                        .HasColumnType(StringTable.Get(2281309));

                    b.Property<string>(StringTable.Get(2291037))
                        .HasColumnType(StringTable.Get(2281193));

                    b.Property<DateTime>(StringTable.Get(2291030))
                        .HasColumnType(StringTable.Get(2279611));

                    b.Property<DateTime>(StringTable.Get(2290991))
                        .HasColumnType(StringTable.Get(2279611));

                    b.Property<DateTime>(StringTable.Get(2290937))
                        .HasColumnType(StringTable.Get(2279611));

                    b.Property<double>(StringTable.Get(2291282))
                        .HasColumnType(StringTable.Get(2291246));

                    b.Property<string>(StringTable.Get(2289849))
                        .HasColumnType(StringTable.Get(2281193));

                    b.HasKey(StringTable.Get(2281288));

                    b.HasIndex(StringTable.Get(2281288));

                    b.HasIndex(StringTable.Get(2291049));

                    b.ToTable(StringTable.Get(2290614));
                });

            modelBuilder.Entity(StringTable.Get(2139416), b =>
                {
                    b.Property<int>(StringTable.Get(2293136))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2293142));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2293136)));

                    b.Property<string>(StringTable.Get(2292846))
                        .HasColumnType(StringTable.Get(2293683));

                    b.Property<string>(StringTable.Get(2293304))
                        .HasColumnType(StringTable.Get(2293683));

                    b.Property<DateTime>(StringTable.Get(2293303))
                        .HasColumnType(StringTable.Get(2293438));

                    b.Property<double>(StringTable.Get(2292057))
                        .HasColumnType(StringTable.Get(2292048));

                    b.Property<Guid>(StringTable.Get(2292001))
                        .HasColumnType(StringTable.Get(2292028));

                    b.Property<int>(StringTable.Get(2292017))
                        .HasColumnType(StringTable.Get(2293142));

                    b.Property<string>(StringTable.Get(2291915))
                        .HasColumnType(StringTable.Get(2293683));

                    b.HasKey(StringTable.Get(2293136));

                    b.HasAlternateKey(StringTable.Get(2292001), StringTable.Get(2292017));

                    b.HasIndex(StringTable.Get(2292001));

                    b.HasIndex(StringTable.Get(2292017));

                    b.ToTable(StringTable.Get(2286742));
                });

            modelBuilder.Entity(StringTable.Get(2139583), b =>
                {
                    b.Property<int>(StringTable.Get(2287432))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2287430));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2287432)));

                    b.Property<string>(StringTable.Get(2287184))
                        .HasColumnType(StringTable.Get(2287343));

                    b.Property<string>(StringTable.Get(2287332))
                        .HasColumnType(StringTable.Get(2287343));

                    b.Property<DateTime>(StringTable.Get(2287344))
                        .HasColumnType(StringTable.Get(2286573));

                    b.Property<Guid>(StringTable.Get(2286537))
                        .HasColumnType(StringTable.Get(2286556));

                    b.Property<int>(StringTable.Get(2286545))
                        .HasColumnType(StringTable.Get(2287430));

                    b.HasKey(StringTable.Get(2287432));

                    b.HasAlternateKey(StringTable.Get(2286545), StringTable.Get(2286537));

                    b.HasIndex(StringTable.Get(2286537));

                    b.ToTable(StringTable.Get(2286178));
                });

            modelBuilder.Entity(StringTable.Get(2141464), b =>
                {
                    b.Property<int>(StringTable.Get(2288941))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2288956));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2288941)));

                    b.Property<DateTime>(StringTable.Get(2288915))
                        .HasColumnType(StringTable.Get(2289128));

                    b.Property<string>(StringTable.Get(2289140))
                        .HasColumnType(StringTable.Get(2289097));

                    b.Property<Guid>(StringTable.Get(2289102))
                        .HasColumnType(StringTable.Get(2289113));

                    b.Property<int>(StringTable.Get(2289118))
                        .HasColumnType(StringTable.Get(2288956));

                    b.HasKey(StringTable.Get(2288941));

                    b.HasIndex(StringTable.Get(2289102));

                    b.HasIndex(StringTable.Get(2289118));

                    b.ToTable(StringTable.Get(2289037));
                });

            modelBuilder.Entity(StringTable.Get(2141273), b =>
                {
                    b.Property<int>(StringTable.Get(2288743))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2288303));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2288743)));

                    b.Property<Guid>(StringTable.Get(2288295))
                        .HasColumnType(StringTable.Get(2233720));

                    b.Property<DateTime>(StringTable.Get(2233725))
                        .HasColumnType(StringTable.Get(2233714));

                    b.Property<Guid>(StringTable.Get(2233686))
                        .HasColumnType(StringTable.Get(2233720));

                    b.Property<Guid>(StringTable.Get(2233655))
                        .HasColumnType(StringTable.Get(2233720));

                    b.Property<int>(StringTable.Get(2233827))
                        .HasColumnType(StringTable.Get(2288303));

                    b.HasKey(StringTable.Get(2288743));

                    b.HasIndex(StringTable.Get(2233686));

                    b.HasIndex(StringTable.Get(2233655));

                    b.HasIndex(StringTable.Get(2233827));

                    b.ToTable(StringTable.Get(2232395));
                });

            modelBuilder.Entity(StringTable.Get(2141215), b =>
                {
                    b.Property<Guid>(StringTable.Get(2232948))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2232900));

                    b.Property<int>(StringTable.Get(2232921))
                        .HasColumnType(StringTable.Get(2232914));

                    b.Property<Guid>(StringTable.Get(2232874))
                        .HasColumnType(StringTable.Get(2232900));

                    b.Property<bool>(StringTable.Get(2232869))
                        .HasColumnType(StringTable.Get(2235501));

                    b.Property<int>(StringTable.Get(2235493))
                        .HasColumnType(StringTable.Get(2232914));

                    b.HasKey(StringTable.Get(2232948));

                    b.HasIndex(StringTable.Get(2235493));

                    b.HasIndex(StringTable.Get(2232874), StringTable.Get(2235493))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2235506));
                });

            modelBuilder.Entity(StringTable.Get(2141313), b =>
                {
                    b.Property<int>(StringTable.Get(2235462))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2234715));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2235462)));

                    b.Property<string>(StringTable.Get(2234630))
                        .HasColumnType(StringTable.Get(2234651));

                    b.Property<string>(StringTable.Get(2234840))
                        .HasColumnType(StringTable.Get(2234651));

                    b.Property<DateTime>(StringTable.Get(2234839))
                        .HasColumnType(StringTable.Get(2234926));

                    b.Property<DateTime>(StringTable.Get(2234890))
                        .HasColumnType(StringTable.Get(2234926));

                    b.Property<string>(StringTable.Get(2234905))
                        .HasColumnType(StringTable.Get(2234651));

                    b.Property<bool>(StringTable.Get(2234900))
                        .HasColumnType(StringTable.Get(2229676));

                    b.Property<bool>(StringTable.Get(2229668))
                        .HasColumnType(StringTable.Get(2229676));

                    b.Property<bool>(StringTable.Get(2230187))
                        .HasColumnType(StringTable.Get(2229676));

                    b.Property<string>(StringTable.Get(2230153))
                        .HasColumnType(StringTable.Get(2234651));

                    b.Property<string>(StringTable.Get(2230151))
                        .HasColumnType(StringTable.Get(2234651));

                    b.Property<int>(StringTable.Get(2230160))
                        .HasColumnType(StringTable.Get(2234715));

                    b.HasKey(StringTable.Get(2235462));

                    b.ToTable(StringTable.Get(2229943));
                });

            modelBuilder.Entity(StringTable.Get(2142016), b =>
                {
                    b.Property<int>(StringTable.Get(2228507))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2228711));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2228507)));

                    b.Property<double?>(StringTable.Get(2229109))
                        .HasColumnType(StringTable.Get(2229228));

                    b.Property<Guid>(StringTable.Get(2228927))
                        .HasColumnType(StringTable.Get(2228879));

                    b.Property<string>(StringTable.Get(2231298))
                        .HasColumnType(StringTable.Get(2231922));

                    b.Property<double?>(StringTable.Get(2231887))
                        .HasColumnType(StringTable.Get(2229228));

                    b.HasKey(StringTable.Get(2228507));

                    b.HasIndex(StringTable.Get(2228927));

                    b.ToTable(StringTable.Get(2231871));
                });

            modelBuilder.Entity(StringTable.Get(2140495), b =>
                {
                    b.Property<int>(StringTable.Get(2231810))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2231098));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2231810)));

                    b.Property<string>(StringTable.Get(2231090))
                        .HasColumnType(StringTable.Get(2242312));

                    b.Property<DateTime>(StringTable.Get(2242489))
                        .HasColumnType(StringTable.Get(2240876));

                    b.Property<string>(StringTable.Get(2240608))
                        .HasColumnType(StringTable.Get(2242312));

                    b.Property<DateTime>(StringTable.Get(2240636))
                        .HasColumnType(StringTable.Get(2240876));

                    b.Property<int?>(StringTable.Get(2240628))
                        .HasColumnType(StringTable.Get(2231098));

                    b.Property<int?>(StringTable.Get(2240745))
                        .HasColumnType(StringTable.Get(2231098));

                    b.Property<DateTime>(StringTable.Get(2240759))
                        .HasColumnType(StringTable.Get(2240876));

                    b.Property<int>(StringTable.Get(2240705))
                        .HasColumnType(StringTable.Get(2231098));

                    b.Property<string>(StringTable.Get(2240728))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2242312));

                    b.Property<string>(StringTable.Get(2240692))
                        .HasColumnType(StringTable.Get(2242312));

                    b.HasKey(StringTable.Get(2231810));

                    b.HasIndex(StringTable.Get(2231090));

                    b.HasIndex(StringTable.Get(2240692));

                    b.ToTable(StringTable.Get(2241436));
                });

            modelBuilder.Entity(StringTable.Get(2140392), b =>
                {
                    b.Property<string>(StringTable.Get(2241113))
                        .HasColumnType(StringTable.Get(2243951));

                    b.Property<string>(StringTable.Get(2243994))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(2243951));

                    b.Property<string>(StringTable.Get(2244427))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(2244441));

                    b.Property<string>(StringTable.Get(2244121))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2243066));

                    b.Property<string>(StringTable.Get(2242651))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2243066));

                    b.HasKey(StringTable.Get(2241113));

                    b.HasIndex(StringTable.Get(2242651))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(2242605));

                    b.ToTable(StringTable.Get(2243362), (string)null);

                    b.HasDiscriminator().HasValue(StringTable.Get(2243390));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringTable.Get(2152408), b =>
                {
                    b.Property<int>(StringTable.Get(2243339))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2243577));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2243339)));

                    b.Property<string>(StringTable.Get(2243529))
                        .HasColumnType(StringTable.Get(2243294));

                    b.Property<string>(StringTable.Get(2243283))
                        .HasColumnType(StringTable.Get(2243294));

                    b.Property<string>(StringTable.Get(2243248))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2243294));

                    b.HasKey(StringTable.Get(2243339));

                    b.HasIndex(StringTable.Get(2243248));

                    b.ToTable(StringTable.Get(2243255), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2152025), b =>
                {
                    b.Property<int>(StringTable.Get(2237806))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2237798));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2237806)));

                    b.Property<string>(StringTable.Get(2237822))
                        .HasColumnType(StringTable.Get(2238255));

                    b.Property<string>(StringTable.Get(2238244))
                        .HasColumnType(StringTable.Get(2238255));

                    b.Property<string>(StringTable.Get(2238143))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2238255));

                    b.HasKey(StringTable.Get(2237806));

                    b.HasIndex(StringTable.Get(2238143));

                    b.ToTable(StringTable.Get(2238094), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2151257), b =>
                {
                    b.Property<string>(StringTable.Get(2236458))
                        .HasColumnType(StringTable.Get(2237173));

                    b.Property<string>(StringTable.Get(2237130))
                        .HasColumnType(StringTable.Get(2237173));

                    b.Property<string>(StringTable.Get(2237126))
                        .HasColumnType(StringTable.Get(2237173));

                    b.Property<string>(StringTable.Get(2237098))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2237173));

                    b.HasKey(StringTable.Get(2236458), StringTable.Get(2237130));

                    b.HasIndex(StringTable.Get(2237098));

                    b.ToTable(StringTable.Get(2237089), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2151128), b =>
                {
                    b.Property<string>(StringTable.Get(2239574))
                        .HasColumnType(StringTable.Get(2240305));

                    b.Property<string>(StringTable.Get(2240181))
                        .HasColumnType(StringTable.Get(2240305));

                    b.HasKey(StringTable.Get(2239574), StringTable.Get(2240181));

                    b.HasIndex(StringTable.Get(2240181));

                    b.ToTable(StringTable.Get(2240140), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2153836), b =>
                {
                    b.Property<string>(StringTable.Get(2238794))
                        .HasColumnType(StringTable.Get(2238702));

                    b.Property<string>(StringTable.Get(2238691))
                        .HasColumnType(StringTable.Get(2238702));

                    b.Property<string>(StringTable.Get(2238705))
                        .HasColumnType(StringTable.Get(2238702));

                    b.Property<string>(StringTable.Get(2238710))
                        .HasColumnType(StringTable.Get(2238702));

                    b.HasKey(StringTable.Get(2238794), StringTable.Get(2238691), StringTable.Get(2238705));

                    b.ToTable(StringTable.Get(2238668), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2153775), b =>
                {
                    b.Property<Guid>(StringTable.Get(2238685))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2238675));

                    b.Property<Guid>(StringTable.Get(2239379))
                        .HasColumnType(StringTable.Get(2238675));

                    b.Property<int>(StringTable.Get(2250047))
                        .HasColumnType(StringTable.Get(2249908));

                    b.Property<Guid>(StringTable.Get(2250645))
                        .HasColumnType(StringTable.Get(2238675));

                    b.HasKey(StringTable.Get(2238685));

                    b.HasIndex(StringTable.Get(2239379));

                    b.ToTable(StringTable.Get(2250253));
                });

            modelBuilder.Entity(StringTable.Get(2154300), b =>
                {
                    b.Property<Guid>(StringTable.Get(2249022))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2248968));

                    b.Property<string>(StringTable.Get(2248973))
                        .HasColumnType(StringTable.Get(2248978));

                    b.Property<string>(StringTable.Get(2248863))
                        .HasColumnType(StringTable.Get(2248978));

                    b.Property<int>(StringTable.Get(2249583))
                        .HasColumnType(StringTable.Get(2249627));

                    b.Property<int>(StringTable.Get(2249320))
                        .HasColumnType(StringTable.Get(2249627));

                    b.Property<bool>(StringTable.Get(2249293))
                        .HasColumnType(StringTable.Get(2249306));

                    b.Property<DateTime>(StringTable.Get(2249441))
                        .HasColumnType(StringTable.Get(2251918));

                    b.Property<Guid?>(StringTable.Get(2252666))
                        .HasColumnType(StringTable.Get(2248968));

                    b.Property<DateTime>(StringTable.Get(2252379))
                        .HasColumnType(StringTable.Get(2251918));

                    b.Property<bool>(StringTable.Get(2252330))
                        .HasColumnType(StringTable.Get(2249306));

                    b.Property<string>(StringTable.Get(2252327))
                        .HasColumnType(StringTable.Get(2248978));

                    b.Property<bool>(StringTable.Get(2252336))
                        .HasColumnType(StringTable.Get(2249306));

                    b.HasKey(StringTable.Get(2249022));

                    b.HasIndex(StringTable.Get(2252666))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2251054));
                });

            modelBuilder.Entity(StringTable.Get(2153224), b =>
                {
                    b.Property<Guid>(StringTable.Get(2251016))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2251758));

                    b.Property<string>(StringTable.Get(2251658))
                        .HasColumnType(StringTable.Get(2251430));

                    b.Property<string>(StringTable.Get(2251451))
                        .HasColumnType(StringTable.Get(2251430));

                    b.HasKey(StringTable.Get(2251016));

                    b.ToTable(StringTable.Get(2251396));
                });

            modelBuilder.Entity(StringTable.Get(2147373), b =>
                {
                    b.Property<int>(StringTable.Get(2246427))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2246637));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2246427)));

                    b.Property<string>(StringTable.Get(2246629))
                        .HasColumnType(StringTable.Get(2246305));

                    b.Property<bool>(StringTable.Get(2245484))
                        .HasColumnType(StringTable.Get(2245450));

                    b.Property<string>(StringTable.Get(2245232))
                        .HasColumnType(StringTable.Get(2246305));

                    b.HasKey(StringTable.Get(2246427));

                    b.ToTable(StringTable.Get(2245196));
                });

            modelBuilder.Entity(StringTable.Get(2148139), b =>
                {
                    b.Property<int>(StringTable.Get(2247971))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2247995));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2247971)));

                    b.Property<string>(StringTable.Get(2247947))
                        .HasColumnType(StringTable.Get(2247965));

                    b.Property<int>(StringTable.Get(2248141))
                        .HasColumnType(StringTable.Get(2247995));

                    b.HasKey(StringTable.Get(2247971));

                    b.HasIndex(StringTable.Get(2247947));

                    b.HasIndex(StringTable.Get(2248141));

                    b.ToTable(StringTable.Get(2248150));
                });

            modelBuilder.Entity(StringTable.Get(2146693), b =>
                {
                    b.Property<Guid>(StringTable.Get(2248539))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2248498));

                    b.Property<string>(StringTable.Get(2248460))
                        .HasColumnType(StringTable.Get(2248677));

                    b.Property<string>(StringTable.Get(2248698))
                        .HasColumnType(StringTable.Get(2248677));

                    b.Property<string>(StringTable.Get(2248691))
                        .HasColumnType(StringTable.Get(2248677));

                    b.Property<string>(StringTable.Get(2246826))
                        .HasColumnType(StringTable.Get(2248677));

                    b.Property<string>(StringTable.Get(2246798))
                        .HasColumnType(StringTable.Get(2248677));

                    b.Property<Guid>(StringTable.Get(2247522))
                        .HasColumnType(StringTable.Get(2248498));

                    b.HasKey(StringTable.Get(2248539));

                    b.HasIndex(StringTable.Get(2247522))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2247497));
                });

            modelBuilder.Entity(StringTable.Get(2147165), b =>
                {
                    b.Property<Guid>(StringTable.Get(2247469))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2247201));

                    b.Property<bool>(StringTable.Get(2247206))
                        .HasColumnType(StringTable.Get(2247169));

                    b.Property<DateTime>(StringTable.Get(2258203))
                        .HasColumnType(StringTable.Get(2258545));

                    b.Property<DateTime>(StringTable.Get(2257015))
                        .HasColumnType(StringTable.Get(2258545));

                    b.Property<Guid>(StringTable.Get(2256978))
                        .HasColumnType(StringTable.Get(2247201));

                    b.Property<string>(StringTable.Get(2257684))
                        .HasColumnType(StringTable.Get(2257896));

                    b.HasKey(StringTable.Get(2247469));

                    b.HasIndex(StringTable.Get(2256978));

                    b.ToTable(StringTable.Get(2257901));
                });

            modelBuilder.Entity(StringTable.Get(2147078), b =>
                {
                    b.Property<int>(StringTable.Get(2257866))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2257827));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2257866)));

                    b.Property<int>(StringTable.Get(2257851))
                        .HasColumnType(StringTable.Get(2257827));

                    b.Property<string>(StringTable.Get(2257814))
                        .HasColumnType(StringTable.Get(2260239));

                    b.Property<Guid>(StringTable.Get(2260247))
                        .HasColumnType(StringTable.Get(2260136));

                    b.HasKey(StringTable.Get(2257866));

                    b.HasIndex(StringTable.Get(2257814));

                    b.HasIndex(StringTable.Get(2260247));

                    b.ToTable(StringTable.Get(2259292));
                });

            modelBuilder.Entity(StringTable.Get(2147226), b =>
                {
                    b.Property<Guid>(StringTable.Get(2259256))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2259226));

                    b.Property<int>(StringTable.Get(2259134))
                        .HasColumnType(StringTable.Get(2254475));

                    b.Property<int>(StringTable.Get(2254488))
                        .HasColumnType(StringTable.Get(2254475));

                    b.Property<int>(StringTable.Get(2253166))
                        .HasColumnType(StringTable.Get(2254475));

                    b.Property<int>(StringTable.Get(2253168))
                        .HasColumnType(StringTable.Get(2254475));

                    b.Property<Guid>(StringTable.Get(2253120))
                        .HasColumnType(StringTable.Get(2259226));

                    b.Property<bool>(StringTable.Get(2253142))
                        .HasColumnType(StringTable.Get(2253089));

                    b.HasKey(StringTable.Get(2259256));

                    b.HasIndex(StringTable.Get(2253120));

                    b.ToTable(StringTable.Get(2253113));
                });

            modelBuilder.Entity(StringTable.Get(2149831), b =>
                {
                    b.Property<int>(StringTable.Get(2253057))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2253060));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2253057)));

                    b.Property<string>(StringTable.Get(2253087))
                        .HasColumnType(StringTable.Get(2252816));

                    b.Property<int>(StringTable.Get(2253330))
                        .HasColumnType(StringTable.Get(2253060));

                    b.HasKey(StringTable.Get(2253057));

                    b.HasIndex(StringTable.Get(2253330));

                    b.ToTable(StringTable.Get(2253540));
                });

            modelBuilder.Entity(StringTable.Get(2149959), b =>
                {
                    b.Property<int>(StringTable.Get(2256246))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2256221));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2256246)));

                    b.Property<string>(StringTable.Get(2256213))
                        .HasColumnType(StringTable.Get(2256173));

                    b.Property<DateTime>(StringTable.Get(2256371))
                        .HasColumnType(StringTable.Get(2256328));

                    b.Property<string>(StringTable.Get(2256264))
                        .HasColumnType(StringTable.Get(2256173));

                    b.Property<double>(StringTable.Get(2256751))
                        .HasColumnType(StringTable.Get(2255168));

                    b.Property<int>(StringTable.Get(2255307))
                        .HasColumnType(StringTable.Get(2256221));

                    b.Property<int>(StringTable.Get(2255725))
                        .HasColumnType(StringTable.Get(2256221));

                    b.HasKey(StringTable.Get(2256246));

                    b.HasIndex(StringTable.Get(2255307));

                    b.ToTable(StringTable.Get(2255801));
                });

            modelBuilder.Entity(StringTable.Get(2149890), b =>
                {
                    b.Property<int>(StringTable.Get(2255500))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2331764));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2255500)));

                    b.Property<string>(StringTable.Get(2331716))
                        .HasColumnType(StringTable.Get(2331711));

                    b.Property<string>(StringTable.Get(2332246))
                        .HasColumnType(StringTable.Get(2331711));

                    b.Property<string>(StringTable.Get(2332188))
                        .HasColumnType(StringTable.Get(2331711));

                    b.Property<Guid>(StringTable.Get(2331091))
                        .HasColumnType(StringTable.Get(2331403));

                    b.Property<int>(StringTable.Get(2331419))
                        .HasColumnType(StringTable.Get(2331764));

                    b.HasKey(StringTable.Get(2255500));

                    b.HasIndex(StringTable.Get(2331091));

                    b.HasIndex(StringTable.Get(2331419));

                    b.ToTable(StringTable.Get(2331624));
                });

            modelBuilder.Entity(StringTable.Get(2150068), b =>
                {
                    b.Property<Guid>(StringTable.Get(2331595))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2331355))
                        .HasDefaultValueSql(StringTable.Get(2331344));

                    b.Property<DateTime>(StringTable.Get(2331298))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2334588))
                        .HasDefaultValueSql(StringTable.Get(2334552));

                    b.Property<string>(StringTable.Get(2334506))
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType(StringTable.Get(2334502));

                    b.Property<string>(StringTable.Get(2334477))
                        .HasColumnType(StringTable.Get(2334242));

                    b.Property<string>(StringTable.Get(2334443))
                        .HasMaxLength(500)
                        .HasColumnType(StringTable.Get(2334459));

                    b.Property<string>(StringTable.Get(2334402))
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType(StringTable.Get(2334502));

                    b.Property<string>(StringTable.Get(2333102))
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType(StringTable.Get(2334502));

                    b.Property<int>(StringTable.Get(2332797))
                        .HasColumnType(StringTable.Get(2333497));

                    b.Property<string>(StringTable.Get(2333457))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2333672));

                    b.Property<string>(StringTable.Get(2333229))
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(StringTable.Get(2333218));

                    b.Property<DateTime>(StringTable.Get(2333192))
                        .HasColumnType(StringTable.Get(2334588));

                    b.Property<string>(StringTable.Get(2333186))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2334242));

                    b.HasKey(StringTable.Get(2331595));

                    b.HasIndex(StringTable.Get(2333186));

                    b.ToTable(StringTable.Get(2333209), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(2149131), b =>
                {
                    b.Property<int>(StringTable.Get(2333414))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2333403));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2333414)));

                    b.Property<string>(StringTable.Get(2333395))
                        .HasColumnType(StringTable.Get(2327993));

                    b.Property<DateTime>(StringTable.Get(2327998))
                        .HasColumnType(StringTable.Get(2327944));

                    b.Property<string>(StringTable.Get(2328142))
                        .HasColumnType(StringTable.Get(2327993));

                    b.Property<string>(StringTable.Get(2328156))
                        .HasColumnType(StringTable.Get(2327993));

                    b.HasKey(StringTable.Get(2333414));

                    b.HasIndex(StringTable.Get(2328156));

                    b.ToTable(StringTable.Get(2328238));
                });

            modelBuilder.Entity(StringTable.Get(2159867), b =>
                {
                    b.Property<int>(StringTable.Get(2328196))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2326889));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2328196)));

                    b.Property<string>(StringTable.Get(2326881))
                        .HasColumnType(StringTable.Get(2326878));

                    b.Property<int?>(StringTable.Get(2326867))
                        .HasColumnType(StringTable.Get(2326889));

                    b.HasKey(StringTable.Get(2328196));

                    b.HasIndex(StringTable.Get(2326881));

                    b.HasIndex(StringTable.Get(2326867));

                    b.ToTable(StringTable.Get(2326830));
                });

            modelBuilder.Entity(StringTable.Get(2160256), b =>
                {
                    b.HasBaseType(StringTable.Get(2326845));

                    b.Property<string>(StringTable.Get(2327016))
                        .HasColumnType(StringTable.Get(2327012));

                    b.Property<bool>(StringTable.Get(2326776))
                        .HasColumnType(StringTable.Get(2327397));

                    b.HasDiscriminator().HasValue(StringTable.Get(2327411));
                });

            modelBuilder.Entity(StringTable.Get(2062884), b =>
                {
                    b.HasOne(StringTable.Get(2327363), StringTable.Get(2329946))
                        .WithMany(StringTable.Get(2329939))
                        .HasForeignKey(StringTable.Get(2329912))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2329946));
                });

            modelBuilder.Entity(StringTable.Get(2062871), b =>
                {
                    b.HasOne(StringTable.Get(2329907), StringTable.Get(2330078))
                        .WithMany(StringTable.Get(2330030))
                        .HasForeignKey(StringTable.Get(2329686))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2330078));
                });

            modelBuilder.Entity(StringTable.Get(2058052), b =>
                {
                    b.HasOne(StringTable.Get(2329637), StringTable.Get(2329762))
                        .WithMany(StringTable.Get(2330177))
                        .HasForeignKey(StringTable.Get(2330183));

                    b.HasOne(StringTable.Get(2330206), StringTable.Get(2330279))
                        .WithMany(StringTable.Get(2330177))
                        .HasForeignKey(StringTable.Get(2330303));

                    b.HasOne(StringTable.Get(2330241), StringTable.Get(2328958))
                        .WithMany(StringTable.Get(2330177))
                        .HasForeignKey(StringTable.Get(2328949));

                    b.Navigation(StringTable.Get(2329762));

                    b.Navigation(StringTable.Get(2330279));

                    b.Navigation(StringTable.Get(2328958));
                });

            modelBuilder.Entity(StringTable.Get(2056537), b =>
                {
                    b.HasOne(StringTable.Get(2328910), StringTable.Get(2328882))
                        .WithMany(StringTable.Get(2329214))
                        .HasForeignKey(StringTable.Get(2340857))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2328882));
                });

            modelBuilder.Entity(StringTable.Get(2058930), b =>
                {
                    b.HasOne(StringTable.Get(2340850), StringTable.Get(2340771))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2340798))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2340771));
                });

            modelBuilder.Entity(StringTable.Get(2134384), b =>
                {
                    b.HasOne(StringTable.Get(2340747), StringTable.Get(2339257))
                        .WithMany(StringTable.Get(2339229))
                        .HasForeignKey(StringTable.Get(2339485))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2339257));
                });

            modelBuilder.Entity(StringTable.Get(2137512), b =>
                {
                    b.HasOne(StringTable.Get(2342284), StringTable.Get(2342011))
                        .WithMany(StringTable.Get(2341962))
                        .HasForeignKey(StringTable.Get(2341291))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2342011));
                });

            modelBuilder.Entity(StringTable.Get(2131041), b =>
                {
                    b.HasOne(StringTable.Get(2341031), null)
                        .WithMany(StringTable.Get(2341728))
                        .HasForeignKey(StringTable.Get(2341707))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2131723), b =>
                {
                    b.HasOne(StringTable.Get(2341698), StringTable.Get(2341871))
                        .WithMany(StringTable.Get(2341875))
                        .HasForeignKey(StringTable.Get(2341854))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2341541), StringTable.Get(2341520))
                        .WithMany(StringTable.Get(2335831))
                        .HasForeignKey(StringTable.Get(2335803))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2341520));

                    b.Navigation(StringTable.Get(2341871));
                });

            modelBuilder.Entity(StringTable.Get(2130041), b =>
                {
                    b.HasOne(StringTable.Get(2335794), null)
                        .WithMany(StringTable.Get(2335924))
                        .HasForeignKey(StringTable.Get(2335873))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2129939), b =>
                {
                    b.HasOne(StringTable.Get(2335896), StringTable.Get(2336271))
                        .WithMany(StringTable.Get(2336260))
                        .HasForeignKey(StringTable.Get(2336285))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2336271));
                });

            modelBuilder.Entity(StringTable.Get(2130817), b =>
                {
                    b.HasOne(StringTable.Get(2336276), StringTable.Get(2336472))
                        .WithMany(StringTable.Get(2336470))
                        .HasForeignKey(StringTable.Get(2336422))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2336472));
                });

            modelBuilder.Entity(StringTable.Get(2130470), b =>
                {
                    b.HasOne(StringTable.Get(2336390), StringTable.Get(2335188))
                        .WithMany(StringTable.Get(2335149))
                        .HasForeignKey(StringTable.Get(2334877))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2335188));
                });

            modelBuilder.Entity(StringTable.Get(2133057), b =>
                {
                    b.HasOne(StringTable.Get(2335316), StringTable.Get(2335475))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2335380))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2338168), StringTable.Get(2338085))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2338298))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2335475));

                    b.Navigation(StringTable.Get(2338085));
                });

            modelBuilder.Entity(StringTable.Get(2133243), b =>
                {
                    b.HasOne(StringTable.Get(2338250), StringTable.Get(2337899))
                        .WithMany(StringTable.Get(2337881))
                        .HasForeignKey(StringTable.Get(2338026))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2338042), StringTable.Get(2337952))
                        .WithMany(StringTable.Get(2337881))
                        .HasForeignKey(StringTable.Get(2337957))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2337899));

                    b.Navigation(StringTable.Get(2337952));
                });

            modelBuilder.Entity(StringTable.Get(2133675), b =>
                {
                    b.HasOne(StringTable.Get(2337980), StringTable.Get(2338658))
                        .WithMany(StringTable.Get(2338683))
                        .HasForeignKey(StringTable.Get(2338627))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2338654), StringTable.Get(2338562))
                        .WithMany(StringTable.Get(2338683))
                        .HasForeignKey(StringTable.Get(2338576))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2338658));

                    b.Navigation(StringTable.Get(2338562));
                });

            modelBuilder.Entity(StringTable.Get(2132292), b =>
                {
                    b.HasOne(StringTable.Get(2338784), StringTable.Get(2338733))
                        .WithMany(StringTable.Get(2338726))
                        .HasForeignKey(StringTable.Get(2338698))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2338733));
                });

            modelBuilder.Entity(StringTable.Get(2132224), b =>
                {
                    b.HasOne(StringTable.Get(2337054), StringTable.Get(2337244))
                        .WithOne(StringTable.Get(2337194))
                        .HasForeignKey(StringTable.Get(2337164), StringTable.Get(2336836))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2337244));
                });

            modelBuilder.Entity(StringTable.Get(2143919), b =>
                {
                    b.HasOne(StringTable.Get(2336839), StringTable.Get(2336779))
                        .WithOne(StringTable.Get(2336793))
                        .HasForeignKey(StringTable.Get(2336960), StringTable.Get(2347577))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2336779));
                });

            modelBuilder.Entity(StringTable.Get(2142505), b =>
                {
                    b.HasOne(StringTable.Get(2347688), StringTable.Get(2347679))
                        .WithOne(StringTable.Get(2350755))
                        .HasForeignKey(StringTable.Get(2349111), StringTable.Get(2349230))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2347679));
                });

            modelBuilder.Entity(StringTable.Get(2142331), b =>
                {
                    b.HasOne(StringTable.Get(2349232), StringTable.Get(2349898))
                        .WithOne(StringTable.Get(2344823))
                        .HasForeignKey(StringTable.Get(2343031), StringTable.Get(2343550))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2349898));
                });

            modelBuilder.Entity(StringTable.Get(2142461), b =>
                {
                    b.HasOne(StringTable.Get(2343502), StringTable.Get(2343449))
                        .WithMany(StringTable.Get(2346151))
                        .HasForeignKey(StringTable.Get(2346121))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2343449));
                });

            modelBuilder.Entity(StringTable.Get(2145633), b =>
                {
                    b.HasOne(StringTable.Get(2346137), StringTable.Get(2346822))
                        .WithMany(StringTable.Get(2355489))
                        .HasForeignKey(StringTable.Get(2355385))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2358810), StringTable.Get(2358996))
                        .WithOne(StringTable.Get(2355489))
                        .HasForeignKey(StringTable.Get(2357468), StringTable.Get(2357401))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2346822));

                    b.Navigation(StringTable.Get(2358996));
                });

            modelBuilder.Entity(StringTable.Get(2146270), b =>
                {
                    b.HasOne(StringTable.Get(2357396), StringTable.Get(2358098))
                        .WithMany(StringTable.Get(2358058))
                        .HasForeignKey(StringTable.Get(2358050))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2358098));
                });

            modelBuilder.Entity(StringTable.Get(2144354), b =>
                {
                    b.HasOne(StringTable.Get(2358076), StringTable.Get(2358212))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2358235))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2358212));
                });

            modelBuilder.Entity(StringTable.Get(2144291), b =>
                {
                    b.HasOne(StringTable.Get(2358206), StringTable.Get(2352331))
                        .WithMany(StringTable.Get(2352322))
                        .HasForeignKey(StringTable.Get(2352347))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2352331));
                });

            modelBuilder.Entity(StringTable.Get(2144390), b =>
                {
                    b.HasOne(StringTable.Get(2352340), StringTable.Get(2352655))
                        .WithMany(StringTable.Get(2352669))
                        .HasForeignKey(StringTable.Get(2352873))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2352655));
                });

            modelBuilder.Entity(StringTable.Get(2139416), b =>
                {
                    b.HasOne(StringTable.Get(2352889), StringTable.Get(2352807))
                        .WithMany(StringTable.Get(2352816))
                        .HasForeignKey(StringTable.Get(2352770))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2352797), StringTable.Get(2351438))
                        .WithMany(StringTable.Get(2352816))
                        .HasForeignKey(StringTable.Get(2351449))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2352807));

                    b.Navigation(StringTable.Get(2351438));
                });

            modelBuilder.Entity(StringTable.Get(2139583), b =>
                {
                    b.HasOne(StringTable.Get(2354192), StringTable.Get(2354389))
                        .WithMany(StringTable.Get(2354342))
                        .HasForeignKey(StringTable.Get(2354910))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2353239), StringTable.Get(2354098))
                        .WithMany(StringTable.Get(2354057))
                        .HasForeignKey(StringTable.Get(2354067))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2354389));

                    b.Navigation(StringTable.Get(2354098));
                });

            modelBuilder.Entity(StringTable.Get(2141464), b =>
                {
                    b.HasOne(StringTable.Get(2353772), StringTable.Get(2353755))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2353705))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2298926), StringTable.Get(2298911))
                        .WithMany(StringTable.Get(2299117))
                        .HasForeignKey(StringTable.Get(2299716))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2353755));

                    b.Navigation(StringTable.Get(2298911));
                });

            modelBuilder.Entity(StringTable.Get(2141273), b =>
                {
                    b.HasOne(StringTable.Get(2299734), StringTable.Get(2299884))
                        .WithMany(StringTable.Get(2300958))
                        .HasForeignKey(StringTable.Get(2301650))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2301629), StringTable.Get(2300259))
                        .WithMany(StringTable.Get(2300958))
                        .HasForeignKey(StringTable.Get(2299941))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2300132), StringTable.Get(2300117))
                        .WithMany(StringTable.Get(2300958))
                        .HasForeignKey(StringTable.Get(2300064))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2299884));

                    b.Navigation(StringTable.Get(2300259));

                    b.Navigation(StringTable.Get(2300117));
                });

            modelBuilder.Entity(StringTable.Get(2141215), b =>
                {
                    b.HasOne(StringTable.Get(2300041), StringTable.Get(2300903))
                        .WithMany(StringTable.Get(2300912))
                        .HasForeignKey(StringTable.Get(2300868))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2300895), StringTable.Get(2300800))
                        .WithMany(StringTable.Get(2300912))
                        .HasForeignKey(StringTable.Get(2300827))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2300903));

                    b.Navigation(StringTable.Get(2300800));
                });

            modelBuilder.Entity(StringTable.Get(2142016), b =>
                {
                    b.HasOne(StringTable.Get(2300508), StringTable.Get(2300632))
                        .WithMany(StringTable.Get(2300630))
                        .HasForeignKey(StringTable.Get(2300582))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2300632));
                });

            modelBuilder.Entity(StringTable.Get(2140495), b =>
                {
                    b.HasOne(StringTable.Get(2295144), StringTable.Get(2294606))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2294542))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2295144), StringTable.Get(2297810))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2297762))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2294606));

                    b.Navigation(StringTable.Get(2297810));
                });

            modelBuilder.Entity(StringTable.Get(2152408), b =>
                {
                    b.HasOne(StringTable.Get(2297753), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2297438))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2152025), b =>
                {
                    b.HasOne(StringTable.Get(2297429), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2297371))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2151257), b =>
                {
                    b.HasOne(StringTable.Get(2297362), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2297481))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2151128), b =>
                {
                    b.HasOne(StringTable.Get(2296761), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2296427))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2296418), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2307317))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2153836), b =>
                {
                    b.HasOne(StringTable.Get(2307276), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2306241))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2153775), b =>
                {
                    b.HasOne(StringTable.Get(2309438), StringTable.Get(2309921))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2310073))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2309921));
                });

            modelBuilder.Entity(StringTable.Get(2154300), b =>
                {
                    b.HasOne(StringTable.Get(2310029), StringTable.Get(2309745))
                        .WithOne(StringTable.Get(2309711))
                        .HasForeignKey(StringTable.Get(2309703), StringTable.Get(2309693))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2309745));
                });

            modelBuilder.Entity(StringTable.Get(2148139), b =>
                {
                    b.HasOne(StringTable.Get(2308327), StringTable.Get(2308284))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2303558));

                    b.HasOne(StringTable.Get(2302661), StringTable.Get(2305381))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2305414))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2308284));

                    b.Navigation(StringTable.Get(2305381));
                });

            modelBuilder.Entity(StringTable.Get(2146693), b =>
                {
                    b.HasOne(StringTable.Get(2305772), StringTable.Get(2304380))
                        .WithOne(StringTable.Get(2304397))
                        .HasForeignKey(StringTable.Get(2304071), StringTable.Get(2304921))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2304380));
                });

            modelBuilder.Entity(StringTable.Get(2147165), b =>
                {
                    b.HasOne(StringTable.Get(2304562), StringTable.Get(2304763))
                        .WithMany(StringTable.Get(2304713))
                        .HasForeignKey(StringTable.Get(2304735))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2304763));
                });

            modelBuilder.Entity(StringTable.Get(2147078), b =>
                {
                    b.HasOne(StringTable.Get(2304687), StringTable.Get(2315561))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2315543))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2315772), StringTable.Get(2315666))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2315360))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2315561));

                    b.Navigation(StringTable.Get(2315666));
                });

            modelBuilder.Entity(StringTable.Get(2147226), b =>
                {
                    b.HasOne(StringTable.Get(2315376), StringTable.Get(2315495))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2315467))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2315495));
                });

            modelBuilder.Entity(StringTable.Get(2149831), b =>
                {
                    b.HasOne(StringTable.Get(2316144), StringTable.Get(2314860))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2314855))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2314860));
                });

            modelBuilder.Entity(StringTable.Get(2149959), b =>
                {
                    b.HasOne(StringTable.Get(2314868), StringTable.Get(2317458))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2318179))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2317458));
                });

            modelBuilder.Entity(StringTable.Get(2149890), b =>
                {
                    b.HasOne(StringTable.Get(2318198), StringTable.Get(2318095))
                        .WithMany(StringTable.Get(2318302))
                        .HasForeignKey(StringTable.Get(2317916))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2311426), StringTable.Get(2311667))
                        .WithMany(StringTable.Get(2318302))
                        .HasForeignKey(StringTable.Get(2311610))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2318095));

                    b.Navigation(StringTable.Get(2311667));
                });

            modelBuilder.Entity(StringTable.Get(2150068), b =>
                {
                    b.HasOne(StringTable.Get(2310230), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2310813))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2149131), b =>
                {
                    b.HasOne(StringTable.Get(2310804), StringTable.Get(2313562))
                        .WithMany(StringTable.Get(2313567))
                        .HasForeignKey(StringTable.Get(2313532))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2313562));
                });

            modelBuilder.Entity(StringTable.Get(2159867), b =>
                {
                    b.HasOne(StringTable.Get(2313523), StringTable.Get(2313687))
                        .WithMany(StringTable.Get(2313654))
                        .HasForeignKey(StringTable.Get(2313605));

                    b.HasOne(StringTable.Get(2313628), StringTable.Get(2313291))
                        .WithMany(StringTable.Get(2313654))
                        .HasForeignKey(StringTable.Get(2312979))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2313687));

                    b.Navigation(StringTable.Get(2313291));
                });

            modelBuilder.Entity(StringTable.Get(2062884), b =>
                {
                    b.Navigation(StringTable.Get(2323747));
                });

            modelBuilder.Entity(StringTable.Get(2058052), b =>
                {
                    b.Navigation(StringTable.Get(2323644));

                    b.Navigation(StringTable.Get(2323585));
                });

            modelBuilder.Entity(StringTable.Get(2057997), b =>
                {
                    b.Navigation(StringTable.Get(2323222));
                });

            modelBuilder.Entity(StringTable.Get(2056537), b =>
                {
                    b.Navigation(StringTable.Get(2323406));
                });

            modelBuilder.Entity(StringTable.Get(2056500), b =>
                {
                    b.Navigation(StringTable.Get(2323195));

                    b.Navigation(StringTable.Get(2323148));
                });

            modelBuilder.Entity(StringTable.Get(2137512), b =>
                {
                    b.Navigation(StringTable.Get(2325839));

                    b.Navigation(StringTable.Get(2325545));

                    b.Navigation(StringTable.Get(2325554));
                });

            modelBuilder.Entity(StringTable.Get(2136569), b =>
                {
                    b.Navigation(StringTable.Get(2325706));

                    b.Navigation(StringTable.Get(2325660));

                    b.Navigation(StringTable.Get(2326368));

                    b.Navigation(StringTable.Get(2326397));
                });

            modelBuilder.Entity(StringTable.Get(2136492), b =>
                {
                    b.Navigation(StringTable.Get(2326390));
                });

            modelBuilder.Entity(StringTable.Get(2130817), b =>
                {
                    b.Navigation(StringTable.Get(2326362));

                    b.Navigation(StringTable.Get(2326312));

                    b.Navigation(StringTable.Get(2324768));

                    b.Navigation(StringTable.Get(2324798));

                    b.Navigation(StringTable.Get(2324738));

                    b.Navigation(StringTable.Get(2324756));

                    b.Navigation(StringTable.Get(2324988));

                    b.Navigation(StringTable.Get(2324876));
                });

            modelBuilder.Entity(StringTable.Get(2133315), b =>
                {
                    b.Navigation(StringTable.Get(2325222));

                    b.Navigation(StringTable.Get(2325152));

                    b.Navigation(StringTable.Get(2325173));

                    b.Navigation(StringTable.Get(2325149));

                    b.Navigation(StringTable.Get(2319716));

                    b.Navigation(StringTable.Get(2319690));

                    b.Navigation(StringTable.Get(2319660));

                    b.Navigation(StringTable.Get(2319630));

                    b.Navigation(StringTable.Get(2319840));

                    b.Navigation(StringTable.Get(2320065));

                    b.Navigation(StringTable.Get(2320083));

                    b.Navigation(StringTable.Get(2320058));

                    b.Navigation(StringTable.Get(2318844));

                    b.Navigation(StringTable.Get(2318792));
                });

            modelBuilder.Entity(StringTable.Get(2146270), b =>
                {
                    b.Navigation(StringTable.Get(2318882));

                    b.Navigation(StringTable.Get(2318857));
                });

            modelBuilder.Entity(StringTable.Get(2144354), b =>
                {
                    b.Navigation(StringTable.Get(2318863));
                });

            modelBuilder.Entity(StringTable.Get(2144390), b =>
                {
                    b.Navigation(StringTable.Get(2321663));

                    b.Navigation(StringTable.Get(2321536));

                    b.Navigation(StringTable.Get(2320477));

                    b.Navigation(StringTable.Get(2320421));

                    b.Navigation(StringTable.Get(2320393));
                });

            modelBuilder.Entity(StringTable.Get(2141464), b =>
                {
                    b.Navigation(StringTable.Get(2320406));
                });

            modelBuilder.Entity(StringTable.Get(2140495), b =>
                {
                    b.Navigation(StringTable.Get(2320585));

                    b.Navigation(StringTable.Get(2320549));
                });

            modelBuilder.Entity(StringTable.Get(2160256), b =>
                {
                    b.Navigation(StringTable.Get(2320519));
                });
#pragma warning restore 612, 618
        }
    }
}
