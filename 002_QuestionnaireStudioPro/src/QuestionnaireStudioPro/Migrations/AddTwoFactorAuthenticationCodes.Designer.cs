#pragma warning disable 219, 612, 618
#nullable enable
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class AddTwoFactorAuthenticationCodes : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(StringTable.bcoh(2489749), StringTable.bcoh(2489408))
                .HasAnnotation(StringTable.bcoh(2489415), 63);

            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.bcoh(2489981));
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            modelBuilder.Entity(StringTable.bcoh(2489934), b =>
                {
                    b.Property<int>(StringTable.bcoh(2434093))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2434096));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2434093)));

                    b.Property<bool>(StringTable.bcoh(2434073))
                        .HasColumnType(StringTable.bcoh(2434288));

                    b.Property<bool>(StringTable.bcoh(2434747))
                        .HasColumnType(StringTable.bcoh(2434288));

                    b.Property<bool>(StringTable.bcoh(2433067))
                        .HasColumnType(StringTable.bcoh(2434288));

                    b.Property<Guid>(StringTable.bcoh(2433253))
                        .HasColumnType(StringTable.bcoh(2433993));

                    b.Property<string?>(StringTable.bcoh(2433998))
                        .HasColumnType(StringTable.bcoh(2434009));

                    b.Property<Guid>(StringTable.bcoh(2434014))
                        .HasColumnType(StringTable.bcoh(2433993));

                    b.Property<Guid>(StringTable.bcoh(2433692))
                        .HasColumnType(StringTable.bcoh(2433993));

                    b.HasKey(StringTable.bcoh(2434093));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2436458));
                });

            modelBuilder.Entity(StringTable.bcoh(2489864), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2436142))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2436132));

                    b.Property<bool>(StringTable.bcoh(2436158))
                        .HasColumnType(StringTable.bcoh(2436107));

                    b.Property<string?>(StringTable.bcoh(2436099))
                        .HasColumnType(StringTable.bcoh(2436123));

                    b.Property<int>(StringTable.bcoh(2436112))
                        .HasColumnType(StringTable.bcoh(2436328));

                    b.Property<string?>(StringTable.bcoh(2436320))
                        .HasColumnType(StringTable.bcoh(2436123));

                    b.Property<Guid>(StringTable.bcoh(2436346))
                        .HasColumnType(StringTable.bcoh(2436132));

                    b.Property<string?>(StringTable.bcoh(2436341))
                        .HasColumnType(StringTable.bcoh(2436123));

                    b.Property<string?>(StringTable.bcoh(2436295))
                        .HasColumnType(StringTable.bcoh(2436123));

                    b.Property<string?>(StringTable.bcoh(2437039))
                        .HasColumnType(StringTable.bcoh(2436123));

                    b.Property<string?>(StringTable.bcoh(2437012))
                        .HasColumnType(StringTable.bcoh(2436123));

                    b.Property<int>(StringTable.bcoh(2435400))
                        .HasColumnType(StringTable.bcoh(2436328));

                    b.HasKey(StringTable.bcoh(2436142));

                    b.HasIndex(StringTable.bcoh(2436346));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2435394));
                });

            modelBuilder.Entity(StringTable.bcoh(2490096), b =>
                {
                    b.Property<int>(StringTable.bcoh(2435586))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2435730));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2435586)));

                    b.Property<Guid>(StringTable.bcoh(2446693))
                        .HasColumnType(StringTable.bcoh(2446668));

                    b.Property<string?>(StringTable.bcoh(2446828))
                        .HasColumnType(StringTable.bcoh(2446817));

                    b.Property<string?>(StringTable.bcoh(2447205))
                        .HasColumnType(StringTable.bcoh(2446817));

                    b.HasKey(StringTable.bcoh(2435586));

                    b.HasIndex(StringTable.bcoh(2446693));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2447226));
                });

            modelBuilder.Entity(StringTable.bcoh(2488432), b =>
                {
                    b.Property<string>(StringTable.bcoh(2447180))
                        .HasColumnType(StringTable.bcoh(2447127));

                    b.Property<Guid>(StringTable.bcoh(2447340))
                        .HasColumnType(StringTable.bcoh(2447345));

                    b.Property<DateTime>(StringTable.bcoh(2447350))
                        .HasColumnType(StringTable.bcoh(2447303));

                    b.Property<string>(StringTable.bcoh(2447267))
                        .HasColumnType(StringTable.bcoh(2447127));

                    b.HasKey(StringTable.bcoh(2447180));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2447280));

                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.bcoh(2447236),
                            new Guid(StringTable.bcoh(2447250)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.bcoh(2446967)));
                });

            modelBuilder.Entity(StringTable.bcoh(2488340), b =>
                {
                    b.Property<string>(StringTable.bcoh(2445639))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<int>(StringTable.bcoh(2445349))
                        .HasColumnType(StringTable.bcoh(2446293));

                    b.Property<string>(StringTable.bcoh(2448424))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<DateTime>(StringTable.bcoh(2448422))
                        .HasColumnType(StringTable.bcoh(2448399));

                    b.Property<string>(StringTable.bcoh(2448632))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<int?>(StringTable.bcoh(2447439))
                        .HasColumnType(StringTable.bcoh(2446293));

                    b.Property<string>(StringTable.bcoh(2447441))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<int?>(StringTable.bcoh(2447394))
                        .HasColumnType(StringTable.bcoh(2446293));

                    b.Property<DateTime>(StringTable.bcoh(2447420))
                        .HasColumnType(StringTable.bcoh(2448399));

                    b.Property<DateTime>(StringTable.bcoh(2447386))
                        .HasColumnType(StringTable.bcoh(2448399));

                    b.Property<string?>(StringTable.bcoh(2447381))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2448343))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2442610));

                    b.Property<bool>(StringTable.bcoh(2442588))
                        .HasColumnType(StringTable.bcoh(2442645));

                    b.Property<string?>(StringTable.bcoh(2442341))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2442314))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2442329))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2442334))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2442325))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2442283))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<bool>(StringTable.bcoh(2442275))
                        .HasColumnType(StringTable.bcoh(2442645));

                    b.Property<bool>(StringTable.bcoh(2442268))
                        .HasColumnType(StringTable.bcoh(2442645));

                    b.Property<DateTime>(StringTable.bcoh(2441520))
                        .HasColumnType(StringTable.bcoh(2448399));

                    b.Property<string?>(StringTable.bcoh(2441485))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2441499))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2441382))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<bool>(StringTable.bcoh(2442102))
                        .HasColumnType(StringTable.bcoh(2442645));

                    b.Property<DateTimeOffset?>(StringTable.bcoh(2442053))
                        .HasColumnType(StringTable.bcoh(2442064));

                    b.Property<string>(StringTable.bcoh(2442041))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2442610));

                    b.Property<string>(StringTable.bcoh(2441993))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2442610));

                    b.Property<string?>(StringTable.bcoh(2442012))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2442217))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<bool>(StringTable.bcoh(2442236))
                        .HasColumnType(StringTable.bcoh(2442645));

                    b.Property<string?>(StringTable.bcoh(2442150))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2442112))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2441804))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<int?>(StringTable.bcoh(2445293))
                        .HasColumnType(StringTable.bcoh(2446293));

                    b.Property<string>(StringTable.bcoh(2443696))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2444086))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2444036))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string>(StringTable.bcoh(2455039))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2455027))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2454981))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2455387))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<bool>(StringTable.bcoh(2455502))
                        .HasColumnType(StringTable.bcoh(2442645));

                    b.Property<string?>(StringTable.bcoh(2453882))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string>(StringTable.bcoh(2453825))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2442610));

                    b.Property<string?>(StringTable.bcoh(2453519))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.Property<string?>(StringTable.bcoh(2453506))
                        .HasColumnType(StringTable.bcoh(2445356));

                    b.HasKey(StringTable.bcoh(2445639));

                    b.HasIndex(StringTable.bcoh(2447439));

                    b.HasIndex(StringTable.bcoh(2447394));

                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(StringTable.bcoh(2442041)), StringTable.bcoh(2453530));

                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(StringTable.bcoh(2441993))
                        .IsUnique(), StringTable.bcoh(2453525));

                    b.HasIndex(StringTable.bcoh(2445293));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2454492), (string?)null);
                });

            modelBuilder.Entity(StringTable.bcoh(2488477), b =>
                {
                    b.Property<int>(StringTable.bcoh(2454142))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2454156));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2454142)));

                    b.Property<string>(StringTable.bcoh(2456673))
                        .HasColumnType(StringTable.bcoh(2456701));

                    b.Property<string>(StringTable.bcoh(2456690))
                        .HasColumnType(StringTable.bcoh(2456701));

                    b.Property<bool>(StringTable.bcoh(2457419))
                        .HasColumnType(StringTable.bcoh(2457407));

                    b.Property<string>(StringTable.bcoh(2457399))
                        .HasColumnType(StringTable.bcoh(2456701));

                    b.Property<bool>(StringTable.bcoh(2457356))
                        .HasColumnType(StringTable.bcoh(2457407));

                    b.HasKey(StringTable.bcoh(2454142));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2457371));
                });

            modelBuilder.Entity(StringTable.bcoh(2489289), b =>
                {
                    b.Property<int>(StringTable.bcoh(2457366))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2457577));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2457366)));

                    b.Property<bool>(StringTable.bcoh(2457569))
                        .HasColumnType(StringTable.bcoh(2457595));

                    b.Property<string>(StringTable.bcoh(2457284))
                        .HasColumnType(StringTable.bcoh(2456172));

                    b.Property<int>(StringTable.bcoh(2450918))
                        .HasColumnType(StringTable.bcoh(2457577));

                    b.HasKey(StringTable.bcoh(2457366));

                    b.HasIndex(StringTable.bcoh(2450918));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2451055));
                });

            modelBuilder.Entity(StringTable.bcoh(2489238), b =>
                {
                    b.Property<int>(StringTable.bcoh(2449739))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2449723));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2449739)));

                    b.Property<bool>(StringTable.bcoh(2449715))
                        .HasColumnType(StringTable.bcoh(2449664));

                    b.Property<string>(StringTable.bcoh(2449688))
                        .HasColumnType(StringTable.bcoh(2449693));

                    b.HasKey(StringTable.bcoh(2449739));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2449682));
                });

            modelBuilder.Entity(StringTable.bcoh(2488883), b =>
                {
                    b.Property<int>(StringTable.bcoh(2449900))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2449906));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2449900)));

                    b.Property<int>(StringTable.bcoh(2449866))
                        .HasColumnType(StringTable.bcoh(2449906));

                    b.Property<string?>(StringTable.bcoh(2449657))
                        .HasColumnType(StringTable.bcoh(2449654));

                    b.Property<string?>(StringTable.bcoh(2449611))
                        .HasColumnType(StringTable.bcoh(2449654));

                    b.Property<DateTime>(StringTable.bcoh(2449625))
                        .HasColumnType(StringTable.bcoh(2449574));

                    b.Property<string?>(StringTable.bcoh(2450003))
                        .HasColumnType(StringTable.bcoh(2449654));

                    b.Property<bool>(StringTable.bcoh(2449967))
                        .HasColumnType(StringTable.bcoh(2449976));

                    b.Property<bool>(StringTable.bcoh(2449968))
                        .HasColumnType(StringTable.bcoh(2449976));

                    b.Property<bool>(StringTable.bcoh(2449932))
                        .HasColumnType(StringTable.bcoh(2449976));

                    b.Property<string?>(StringTable.bcoh(2449944))
                        .HasColumnType(StringTable.bcoh(2449654));

                    b.Property<int>(StringTable.bcoh(2449937))
                        .HasColumnType(StringTable.bcoh(2449906));

                    b.Property<string?>(StringTable.bcoh(2450154))
                        .HasColumnType(StringTable.bcoh(2449654));

                    b.Property<DateTime>(StringTable.bcoh(2450168))
                        .HasColumnType(StringTable.bcoh(2449574));

                    b.Property<string?>(StringTable.bcoh(2450121))
                        .HasColumnType(StringTable.bcoh(2449654));

                    b.Property<string?>(StringTable.bcoh(2450136))
                        .HasColumnType(StringTable.bcoh(2449654));

                    b.Property<int>(StringTable.bcoh(2452874))
                        .HasColumnType(StringTable.bcoh(2449906));

                    b.Property<string?>(StringTable.bcoh(2453040))
                        .HasColumnType(StringTable.bcoh(2449654));

                    b.Property<string?>(StringTable.bcoh(2453046))
                        .HasColumnType(StringTable.bcoh(2449654));

                    b.Property<string?>(StringTable.bcoh(2451767))
                        .HasColumnType(StringTable.bcoh(2449654));

                    b.HasKey(StringTable.bcoh(2449900));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2451723));
                });

            modelBuilder.Entity(StringTable.bcoh(2489014), b =>
                {
                    b.Property<int>(StringTable.bcoh(2451719))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2451871));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2451719)));

                    b.Property<int>(StringTable.bcoh(2451562))
                        .HasColumnType(StringTable.bcoh(2451871));

                    b.Property<int>(StringTable.bcoh(2452453))
                        .HasColumnType(StringTable.bcoh(2451871));

                    b.Property<string?>(StringTable.bcoh(2452185))
                        .HasColumnType(StringTable.bcoh(2452181));

                    b.Property<bool>(StringTable.bcoh(2529024))
                        .HasColumnType(StringTable.bcoh(2528819));

                    b.Property<int>(StringTable.bcoh(2528779))
                        .HasColumnType(StringTable.bcoh(2451871));

                    b.Property<string?>(StringTable.bcoh(2528784))
                        .HasColumnType(StringTable.bcoh(2452181));

                    b.HasKey(StringTable.bcoh(2451719));

                    b.HasIndex(StringTable.bcoh(2528779));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2527634));
                });

            modelBuilder.Entity(StringTable.bcoh(2483495), b =>
                {
                    b.Property<int>(StringTable.bcoh(2531247))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2529730));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2531247)));

                    b.Property<string>(StringTable.bcoh(2529746))
                        .HasColumnType(StringTable.bcoh(2529385));

                    b.Property<string>(StringTable.bcoh(2529390))
                        .HasColumnType(StringTable.bcoh(2529385));

                    b.Property<int>(StringTable.bcoh(2529403))
                        .HasColumnType(StringTable.bcoh(2529730));

                    b.Property<int>(StringTable.bcoh(2529905))
                        .HasColumnType(StringTable.bcoh(2529730));

                    b.HasKey(StringTable.bcoh(2531247));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2529876));
                });

            modelBuilder.Entity(StringTable.bcoh(2484055), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2529838))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2529848));

                    b.Property<Guid>(StringTable.bcoh(2529842))
                        .HasColumnType(StringTable.bcoh(2529848));

                    b.Property<int>(StringTable.bcoh(2529987))
                        .HasColumnType(StringTable.bcoh(2523373));

                    b.Property<string>(StringTable.bcoh(2523365))
                        .HasColumnType(StringTable.bcoh(2523340));

                    b.HasKey(StringTable.bcoh(2529838));

                    b.HasIndex(StringTable.bcoh(2529842));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2523329));
                });

            modelBuilder.Entity(StringTable.bcoh(2482673), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2524000))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2526574));

                    b.Property<string>(StringTable.bcoh(2526547))
                        .HasColumnType(StringTable.bcoh(2526487));

                    b.Property<string?>(StringTable.bcoh(2526700))
                        .HasColumnType(StringTable.bcoh(2526487));

                    b.Property<string?>(StringTable.bcoh(2526656))
                        .HasColumnType(StringTable.bcoh(2526487));

                    b.Property<string?>(StringTable.bcoh(2526985))
                        .HasColumnType(StringTable.bcoh(2526487));

                    b.Property<int>(StringTable.bcoh(2527000))
                        .HasColumnType(StringTable.bcoh(2526854));

                    b.Property<Guid>(StringTable.bcoh(2526870))
                        .HasColumnType(StringTable.bcoh(2526574));

                    b.Property<string?>(StringTable.bcoh(2525564))
                        .HasColumnType(StringTable.bcoh(2526487));

                    b.Property<string?>(StringTable.bcoh(2525473))
                        .HasColumnType(StringTable.bcoh(2526487));

                    b.HasKey(StringTable.bcoh(2524000));

                    b.HasIndex(StringTable.bcoh(2526870));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2525478));
                });

            modelBuilder.Entity(StringTable.bcoh(2482399), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2525459))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2525665));

                    b.Property<DateTime>(StringTable.bcoh(2525670))
                        .HasColumnType(StringTable.bcoh(2525683));

                    b.Property<string>(StringTable.bcoh(2525663))
                        .HasColumnType(StringTable.bcoh(2525611));

                    b.Property<Guid>(StringTable.bcoh(2525600))
                        .HasColumnType(StringTable.bcoh(2525665));

                    b.Property<string?>(StringTable.bcoh(2525308))
                        .HasColumnType(StringTable.bcoh(2525611));

                    b.Property<string?>(StringTable.bcoh(2525297))
                        .HasColumnType(StringTable.bcoh(2525611));

                    b.Property<Guid>(StringTable.bcoh(2525862))
                        .HasColumnType(StringTable.bcoh(2525665));

                    b.Property<Guid>(StringTable.bcoh(2525887))
                        .HasColumnType(StringTable.bcoh(2525665));

                    b.Property<DateTime>(StringTable.bcoh(2525828))
                        .HasColumnType(StringTable.bcoh(2525683));

                    b.Property<Guid>(StringTable.bcoh(2525855))
                        .HasColumnType(StringTable.bcoh(2525665));

                    b.Property<string?>(StringTable.bcoh(2536818))
                        .HasColumnType(StringTable.bcoh(2525611));

                    b.HasKey(StringTable.bcoh(2525459));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2536775));
                });

            modelBuilder.Entity(StringTable.bcoh(2482948), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2536922))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2537290));

                    b.Property<byte[]?>(StringTable.bcoh(2537295))
                        .HasColumnType(StringTable.bcoh(2537309));

                    b.Property<bool>(StringTable.bcoh(2537240))
                        .HasColumnType(StringTable.bcoh(2537247));

                    b.Property<DateTime>(StringTable.bcoh(2537239))
                        .HasColumnType(StringTable.bcoh(2537444));

                    b.Property<string>(StringTable.bcoh(2535547))
                        .HasColumnType(StringTable.bcoh(2536263));

                    b.Property<string?>(StringTable.bcoh(2536278))
                        .HasColumnType(StringTable.bcoh(2536263));

                    b.Property<DateTime>(StringTable.bcoh(2536236))
                        .HasColumnType(StringTable.bcoh(2537444));

                    b.Property<DateTime>(StringTable.bcoh(2536101))
                        .HasColumnType(StringTable.bcoh(2537444));

                    b.Property<string?>(StringTable.bcoh(2536127))
                        .HasColumnType(StringTable.bcoh(2536263));

                    b.HasKey(StringTable.bcoh(2536922));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2536077));
                });

            modelBuilder.Entity(StringTable.bcoh(2485702), b =>
                {
                    b.Property<long>(StringTable.bcoh(2538849))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2538499));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.bcoh(2538849)));

                    b.Property<int>(StringTable.bcoh(2539381))
                        .HasColumnType(StringTable.bcoh(2539314));

                    b.Property<string>(StringTable.bcoh(2539274))
                        .HasColumnType(StringTable.bcoh(2539277));

                    b.Property<bool>(StringTable.bcoh(2539266))
                        .HasColumnType(StringTable.bcoh(2538368));

                    b.Property<DateTime>(StringTable.bcoh(2538057))
                        .HasColumnType(StringTable.bcoh(2532414));

                    b.Property<string>(StringTable.bcoh(2532378))
                        .HasColumnType(StringTable.bcoh(2539277));

                    b.Property<string?>(StringTable.bcoh(2533215))
                        .HasColumnType(StringTable.bcoh(2539277));

                    b.Property<string?>(StringTable.bcoh(2531455))
                        .HasColumnType(StringTable.bcoh(2539277));

                    b.Property<string?>(StringTable.bcoh(2531443))
                        .HasColumnType(StringTable.bcoh(2539277));

                    b.HasKey(StringTable.bcoh(2538849));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2531405));
                });

            modelBuilder.Entity(StringTable.bcoh(2485640), b =>
                {
                    b.Property<int>(StringTable.bcoh(2531391))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2531944));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2531391)));

                    b.Property<string>(StringTable.bcoh(2531936))
                        .HasColumnType(StringTable.bcoh(2531941));

                    b.Property<DateTime>(StringTable.bcoh(2531962))
                        .HasColumnType(StringTable.bcoh(2531954));

                    b.Property<string>(StringTable.bcoh(2531934))
                        .HasColumnType(StringTable.bcoh(2531941));

                    b.Property<string>(StringTable.bcoh(2531924))
                        .HasColumnType(StringTable.bcoh(2531941));

                    b.HasKey(StringTable.bcoh(2531391));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2531883));
                });

            modelBuilder.Entity(StringTable.bcoh(2485289), b =>
                {
                    b.Property<int>(StringTable.bcoh(2531891))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2532065));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2531891)));

                    b.Property<string?>(StringTable.bcoh(2532095))
                        .HasColumnType(StringTable.bcoh(2544669));

                    b.Property<string>(StringTable.bcoh(2545538))
                        .HasColumnType(StringTable.bcoh(2544669));

                    b.Property<DateTime>(StringTable.bcoh(2544156))
                        .HasColumnType(StringTable.bcoh(2547098));

                    b.Property<string?>(StringTable.bcoh(2546875))
                        .HasColumnType(StringTable.bcoh(2544669));

                    b.Property<bool>(StringTable.bcoh(2546825))
                        .HasColumnType(StringTable.bcoh(2547554));

                    b.Property<bool>(StringTable.bcoh(2545960))
                        .HasColumnType(StringTable.bcoh(2547554));

                    b.Property<string?>(StringTable.bcoh(2545956))
                        .HasColumnType(StringTable.bcoh(2544669));

                    b.Property<string?>(StringTable.bcoh(2545762))
                        .HasColumnType(StringTable.bcoh(2544669));

                    b.Property<DateTime>(StringTable.bcoh(2545781))
                        .HasColumnType(StringTable.bcoh(2547098));

                    b.Property<DateTime>(StringTable.bcoh(2545734))
                        .HasColumnType(StringTable.bcoh(2547098));

                    b.Property<string?>(StringTable.bcoh(2545746))
                        .HasColumnType(StringTable.bcoh(2544669));

                    b.Property<int>(StringTable.bcoh(2545704))
                        .HasColumnType(StringTable.bcoh(2532065));

                    b.HasKey(StringTable.bcoh(2531891));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2540736));
                });

            modelBuilder.Entity(StringTable.bcoh(2485476), b =>
                {
                    b.Property<int>(StringTable.bcoh(2541246))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2541185));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2541246)));

                    b.Property<string>(StringTable.bcoh(2541209))
                        .HasColumnType(StringTable.bcoh(2541214));

                    b.HasKey(StringTable.bcoh(2541246));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2541203));
                });

            modelBuilder.Entity(StringTable.bcoh(2485407), b =>
                {
                    b.Property<int>(StringTable.bcoh(2539874))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2539889));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2539874)));

                    b.Property<string>(StringTable.bcoh(2542719))
                        .HasColumnType(StringTable.bcoh(2542553));

                    b.Property<string>(StringTable.bcoh(2553255))
                        .HasColumnType(StringTable.bcoh(2542553));

                    b.Property<int>(StringTable.bcoh(2553229))
                        .HasColumnType(StringTable.bcoh(2539889));

                    b.Property<int>(StringTable.bcoh(2553223))
                        .HasColumnType(StringTable.bcoh(2539889));

                    b.HasKey(StringTable.bcoh(2539874));

                    b.HasIndex(StringTable.bcoh(2553229));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2553422));
                });

            modelBuilder.Entity(StringTable.bcoh(2485912), b =>
                {
                    b.Property<int>(StringTable.bcoh(2553400))
                        .HasColumnType(StringTable.bcoh(2551873));

                    b.Property<int>(StringTable.bcoh(2551867))
                        .HasColumnType(StringTable.bcoh(2551873));

                    b.HasKey(StringTable.bcoh(2553400), StringTable.bcoh(2551867));

                    b.HasIndex(StringTable.bcoh(2551867));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2552028));
                });

            modelBuilder.Entity(StringTable.bcoh(2484544), b =>
                {
                    b.Property<int>(StringTable.bcoh(2551974))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2555252));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2551974)));

                    b.Property<string>(StringTable.bcoh(2555206))
                        .HasColumnType(StringTable.bcoh(2555154));

                    b.Property<int>(StringTable.bcoh(2555691))
                        .HasColumnType(StringTable.bcoh(2555252));

                    b.Property<int>(StringTable.bcoh(2554171))
                        .HasColumnType(StringTable.bcoh(2555252));

                    b.HasKey(StringTable.bcoh(2551974));

                    b.HasIndex(StringTable.bcoh(2555691));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2554163));
                });

            modelBuilder.Entity(StringTable.bcoh(2484533), b =>
                {
                    b.Property<int>(StringTable.bcoh(2554119))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2554651));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2554119)));

                    b.Property<int>(StringTable.bcoh(2554793))
                        .HasColumnType(StringTable.bcoh(2554651));

                    b.Property<string>(StringTable.bcoh(2554784))
                        .HasColumnType(StringTable.bcoh(2554443));

                    b.HasKey(StringTable.bcoh(2554119));

                    b.HasIndex(StringTable.bcoh(2554793));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2554456));
                });

            modelBuilder.Entity(StringTable.bcoh(2485047), b =>
                {
                    b.Property<int>(StringTable.bcoh(2554414))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2554425));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2554414)));

                    b.Property<string>(StringTable.bcoh(2549156))
                        .HasColumnType(StringTable.bcoh(2549507));

                    b.Property<string?>(StringTable.bcoh(2549528))
                        .HasColumnType(StringTable.bcoh(2549507));

                    b.Property<DateTime>(StringTable.bcoh(2549526))
                        .HasColumnType(StringTable.bcoh(2549731));

                    b.Property<DateTime>(StringTable.bcoh(2549711))
                        .HasColumnType(StringTable.bcoh(2549731));

                    b.Property<string>(StringTable.bcoh(2549712))
                        .HasColumnType(StringTable.bcoh(2549507));

                    b.Property<string?>(StringTable.bcoh(2548053))
                        .HasColumnType(StringTable.bcoh(2549507));

                    b.HasKey(StringTable.bcoh(2554414));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2548010));
                });

            modelBuilder.Entity(StringTable.bcoh(2485243), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2548025))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2548136));

                    b.Property<bool>(StringTable.bcoh(2548159))
                        .HasColumnType(StringTable.bcoh(2548127));

                    b.Property<bool>(StringTable.bcoh(2551052))
                        .HasColumnType(StringTable.bcoh(2548127));

                    b.Property<string?>(StringTable.bcoh(2551071))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<string?>(StringTable.bcoh(2551268))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<int>(StringTable.bcoh(2551235))
                        .HasColumnType(StringTable.bcoh(2551776));

                    b.Property<string?>(StringTable.bcoh(2551800))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<string?>(StringTable.bcoh(2551754))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<bool>(StringTable.bcoh(2551401))
                        .HasColumnType(StringTable.bcoh(2548127));

                    b.Property<bool>(StringTable.bcoh(2551490))
                        .HasColumnType(StringTable.bcoh(2548127));

                    b.Property<bool>(StringTable.bcoh(2551507))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2548127))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(2551459))
                        .HasColumnType(StringTable.bcoh(2551776));

                    b.Property<string>(StringTable.bcoh(2551475))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<string>(StringTable.bcoh(2550199))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<int>(StringTable.bcoh(2550147))
                        .HasColumnType(StringTable.bcoh(2551776));

                    b.Property<string?>(StringTable.bcoh(2549812))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<string?>(StringTable.bcoh(2549772))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<int>(StringTable.bcoh(2550499))
                        .HasColumnType(StringTable.bcoh(2551776));

                    b.Property<int>(StringTable.bcoh(2550476))
                        .HasColumnType(StringTable.bcoh(2551776));

                    b.Property<Guid>(StringTable.bcoh(2550494))
                        .HasColumnType(StringTable.bcoh(2548136));

                    b.Property<float>(StringTable.bcoh(2495775))
                        .HasColumnType(StringTable.bcoh(2495979));

                    b.Property<float>(StringTable.bcoh(2495967))
                        .HasColumnType(StringTable.bcoh(2495979));

                    b.Property<string?>(StringTable.bcoh(2496352))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<float>(StringTable.bcoh(2496372))
                        .HasColumnType(StringTable.bcoh(2495979));

                    b.Property<string?>(StringTable.bcoh(2496319))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<float>(StringTable.bcoh(2496217))
                        .HasColumnType(StringTable.bcoh(2495979));

                    b.Property<string?>(StringTable.bcoh(2495064))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<string?>(StringTable.bcoh(2495069))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<int>(StringTable.bcoh(2494998))
                        .HasColumnType(StringTable.bcoh(2551776));

                    b.Property<string>(StringTable.bcoh(2496941))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<int>(StringTable.bcoh(2496901))
                        .HasColumnType(StringTable.bcoh(2551776));

                    b.Property<string?>(StringTable.bcoh(2497288))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<int>(StringTable.bcoh(2497457))
                        .HasColumnType(StringTable.bcoh(2551776));

                    b.Property<string?>(StringTable.bcoh(2497099))
                        .HasColumnType(StringTable.bcoh(2551279));

                    b.Property<int>(StringTable.bcoh(2497080))
                        .HasColumnType(StringTable.bcoh(2551776));

                    b.HasKey(StringTable.bcoh(2548025));

                    b.HasIndex(StringTable.bcoh(2550494));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2497212));
                });

            modelBuilder.Entity(StringTable.bcoh(2485178), b =>
                {
                    b.Property<int>(StringTable.bcoh(2490751))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2490656));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2490751)));

                    b.Property<string?>(StringTable.bcoh(2490680))
                        .HasColumnType(StringTable.bcoh(2490685));

                    b.Property<string>(StringTable.bcoh(2490674))
                        .HasColumnType(StringTable.bcoh(2490685));

                    b.Property<Guid>(StringTable.bcoh(2490679))
                        .HasColumnType(StringTable.bcoh(2490650));

                    b.HasKey(StringTable.bcoh(2490751));

                    b.HasIndex(StringTable.bcoh(2490679));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2490655));
                });

            modelBuilder.Entity(StringTable.bcoh(2429400), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2490877))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2490799));

                    b.Property<DateTime>(StringTable.bcoh(2490788))
                        .HasColumnType(StringTable.bcoh(2490801));

                    b.Property<string>(StringTable.bcoh(2490781))
                        .HasColumnType(StringTable.bcoh(2490473));

                    b.Property<bool>(StringTable.bcoh(2490478))
                        .HasColumnType(StringTable.bcoh(2490493));

                    b.Property<int?>(StringTable.bcoh(2490485))
                        .HasColumnType(StringTable.bcoh(2490446));

                    b.Property<int?>(StringTable.bcoh(2490438))
                        .HasColumnType(StringTable.bcoh(2490446));

                    b.Property<bool>(StringTable.bcoh(2490451))
                        .HasColumnType(StringTable.bcoh(2490493));

                    b.Property<DateTime?>(StringTable.bcoh(2490414))
                        .HasColumnType(StringTable.bcoh(2490801));

                    b.Property<DateTime>(StringTable.bcoh(2490424))
                        .HasColumnType(StringTable.bcoh(2490801));

                    b.Property<string>(StringTable.bcoh(2490377))
                        .HasColumnType(StringTable.bcoh(2490473));

                    b.Property<string>(StringTable.bcoh(2490372))
                        .HasColumnType(StringTable.bcoh(2490473));

                    b.Property<string>(StringTable.bcoh(2490524))
                        .HasColumnType(StringTable.bcoh(2490473));

                    b.Property<int>(StringTable.bcoh(2490973))
                        .HasColumnType(StringTable.bcoh(2490446));

                    b.Property<int>(StringTable.bcoh(2490910))
                        .HasColumnType(StringTable.bcoh(2490446));

                    b.Property<bool>(StringTable.bcoh(2491112))
                        .HasColumnType(StringTable.bcoh(2490493));

                    b.Property<DateTime>(StringTable.bcoh(2491111))
                        .HasColumnType(StringTable.bcoh(2490801));

                    b.Property<int>(StringTable.bcoh(2493680))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2490446))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.bcoh(2493660))
                        .HasColumnType(StringTable.bcoh(2490801));

                    b.Property<int>(StringTable.bcoh(2493652))
                        .HasColumnType(StringTable.bcoh(2490446));

                    b.Property<string>(StringTable.bcoh(2493611))
                        .HasColumnType(StringTable.bcoh(2490473));

                    b.Property<string>(StringTable.bcoh(2493601))
                        .HasColumnType(StringTable.bcoh(2490473));

                    b.HasKey(StringTable.bcoh(2490877));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2493606));
                });

            modelBuilder.Entity(StringTable.bcoh(2429338), b =>
                {
                    b.Property<int>(StringTable.bcoh(2503566))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2505905));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2503566)));

                    b.Property<string?>(StringTable.bcoh(2506370))
                        .HasColumnType(StringTable.bcoh(2506385));

                    b.Property<Guid>(StringTable.bcoh(2505003))
                        .HasColumnType(StringTable.bcoh(2505019));

                    b.HasKey(StringTable.bcoh(2503566));

                    b.HasIndex(StringTable.bcoh(2506370));

                    b.HasIndex(StringTable.bcoh(2505003));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2505008));
                });

            modelBuilder.Entity(StringTable.bcoh(2428970), b =>
                {
                    b.Property<int>(StringTable.bcoh(2504985))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2505190));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2504985)));

                    b.Property<int>(StringTable.bcoh(2505214))
                        .HasColumnType(StringTable.bcoh(2505190));

                    b.Property<bool>(StringTable.bcoh(2505477))
                        .HasColumnType(StringTable.bcoh(2505722));

                    b.Property<Guid>(StringTable.bcoh(2505714))
                        .HasColumnType(StringTable.bcoh(2505601));

                    b.Property<string>(StringTable.bcoh(2505606))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2505339));

                    b.HasKey(StringTable.bcoh(2504985));

                    b.HasAlternateKey(StringTable.bcoh(2505714), StringTable.bcoh(2505606), StringTable.bcoh(2505214));

                    b.HasIndex(StringTable.bcoh(2505606));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2505255));
                });

            modelBuilder.Entity(StringTable.bcoh(2429866), b =>
                {
                    b.Property<int>(StringTable.bcoh(2499648))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2499028));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2499648)));

                    b.Property<int>(StringTable.bcoh(2498961))
                        .HasColumnType(StringTable.bcoh(2499028));

                    b.Property<Guid>(StringTable.bcoh(2498652))
                        .HasColumnType(StringTable.bcoh(2498580));

                    b.HasKey(StringTable.bcoh(2499648));

                    b.HasIndex(StringTable.bcoh(2498961));

                    b.HasIndex(StringTable.bcoh(2498652));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2498793));
                });

            modelBuilder.Entity(StringTable.bcoh(2429544), b =>
                {
                    b.Property<int>(StringTable.bcoh(2498801))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2501764));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2498801)));

                    b.Property<string?>(StringTable.bcoh(2502432))
                        .HasColumnType(StringTable.bcoh(2502459));

                    b.Property<string>(StringTable.bcoh(2502448))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2502459));

                    b.Property<Guid>(StringTable.bcoh(2502650))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2502602))
                        .HasDefaultValue(new Guid(StringTable.bcoh(2502607)));

                    b.Property<string>(StringTable.bcoh(2502564))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2502459));

                    b.Property<string>(StringTable.bcoh(2502579))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2502459));

                    b.Property<int>(StringTable.bcoh(2502541))
                        .HasColumnType(StringTable.bcoh(2501764));

                    b.Property<int>(StringTable.bcoh(2502363))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2501764))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(2512209))
                        .HasColumnType(StringTable.bcoh(2502602));

                    b.Property<Guid>(StringTable.bcoh(2512172))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2502602))
                        .HasDefaultValue(new Guid(StringTable.bcoh(2502607)));

                    b.Property<Guid>(StringTable.bcoh(2512187))
                        .HasColumnType(StringTable.bcoh(2502602));

                    b.HasKey(StringTable.bcoh(2498801));

                    b.HasAlternateKey(StringTable.bcoh(2502448), StringTable.bcoh(2512209), StringTable.bcoh(2502650), StringTable.bcoh(2502564), StringTable.bcoh(2502579));

                    b.HasIndex(StringTable.bcoh(2512209));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2512289));
                });

            modelBuilder.Entity(StringTable.bcoh(2429499), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2511951))
                        .HasColumnType(StringTable.bcoh(2511913));

                    b.Property<string>(StringTable.bcoh(2511918))
                        .HasColumnType(StringTable.bcoh(2511927));

                    b.Property<string>(StringTable.bcoh(2512504))
                        .HasColumnType(StringTable.bcoh(2511927));

                    b.Property<string>(StringTable.bcoh(2514262))
                        .HasColumnType(StringTable.bcoh(2511927));

                    b.Property<bool>(StringTable.bcoh(2514221))
                        .HasColumnType(StringTable.bcoh(2514230));

                    b.Property<bool>(StringTable.bcoh(2514190))
                        .HasColumnType(StringTable.bcoh(2514230));

                    b.Property<bool>(StringTable.bcoh(2514425))
                        .HasColumnType(StringTable.bcoh(2514230));

                    b.Property<string>(StringTable.bcoh(2514486))
                        .HasColumnType(StringTable.bcoh(2511927));

                    b.HasKey(StringTable.bcoh(2511951));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2514435));
                });

            modelBuilder.Entity(StringTable.bcoh(2429683), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2514649))
                        .HasColumnType(StringTable.bcoh(2514612));

                    b.Property<int>(StringTable.bcoh(2513032))
                        .HasColumnType(StringTable.bcoh(2513031));

                    b.Property<bool>(StringTable.bcoh(2513055))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2513767))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2513781))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2513730))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2513757))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<string>(StringTable.bcoh(2508747))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<string>(StringTable.bcoh(2508758))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<bool>(StringTable.bcoh(2508403))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<string>(StringTable.bcoh(2508367))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<int?>(StringTable.bcoh(2506919))
                        .HasColumnType(StringTable.bcoh(2513031));

                    b.Property<string?>(StringTable.bcoh(2506883))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<string?>(StringTable.bcoh(2506909))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<bool>(StringTable.bcoh(2507625))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2507480))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2507427))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<string>(StringTable.bcoh(2507400))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<TimeSpan?>(StringTable.bcoh(2510185))
                        .HasColumnType(StringTable.bcoh(2510195));

                    b.Property<int>(StringTable.bcoh(2510156))
                        .HasColumnType(StringTable.bcoh(2513031));

                    b.Property<string?>(StringTable.bcoh(2510166))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<string?>(StringTable.bcoh(2510696))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<string?>(StringTable.bcoh(2510719))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<bool>(StringTable.bcoh(2510680))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2510636))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2510647))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2510618))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2510797))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2510807))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<bool>(StringTable.bcoh(2510780))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<string>(StringTable.bcoh(2510724))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<bool>(StringTable.bcoh(2510745))
                        .HasColumnType(StringTable.bcoh(2513775));

                    b.Property<string?>(StringTable.bcoh(2510443))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<string?>(StringTable.bcoh(2510455))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<string?>(StringTable.bcoh(2510570))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<string?>(StringTable.bcoh(2520402))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.Property<double>(StringTable.bcoh(2520956))
                        .HasColumnType(StringTable.bcoh(2520743));

                    b.Property<string?>(StringTable.bcoh(2519417))
                        .HasColumnType(StringTable.bcoh(2508753));

                    b.HasKey(StringTable.bcoh(2514649));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2520017));
                });

            modelBuilder.Entity(StringTable.bcoh(2429587), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2519950))
                        .HasColumnType(StringTable.bcoh(2522411));

                    b.Property<bool>(StringTable.bcoh(2522400))
                        .HasColumnType(StringTable.bcoh(2522430));

                    b.Property<string?>(StringTable.bcoh(2522422))
                        .HasColumnType(StringTable.bcoh(2522393));

                    b.Property<int>(StringTable.bcoh(2522398))
                        .HasColumnType(StringTable.bcoh(2522600));

                    b.Property<bool>(StringTable.bcoh(2522592))
                        .HasColumnType(StringTable.bcoh(2522430));

                    b.Property<long>(StringTable.bcoh(2522614))
                        .HasColumnType(StringTable.bcoh(2522565));

                    b.Property<string>(StringTable.bcoh(2522115))
                        .HasColumnType(StringTable.bcoh(2522393));

                    b.Property<string?>(StringTable.bcoh(2522718))
                        .HasColumnType(StringTable.bcoh(2522393));

                    b.Property<int>(StringTable.bcoh(2521481))
                        .HasColumnType(StringTable.bcoh(2522600));

                    b.HasKey(StringTable.bcoh(2519950));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2521495));
                });

            modelBuilder.Entity(StringTable.bcoh(2432255), b =>
                {
                    b.Property<int>(StringTable.bcoh(2521291))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2521309));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2521291)));

                    b.Property<string?>(StringTable.bcoh(2521243))
                        .HasColumnType(StringTable.bcoh(2521247));

                    b.Property<Guid>(StringTable.bcoh(2521236))
                        .HasColumnType(StringTable.bcoh(2521956));

                    b.HasKey(StringTable.bcoh(2521291));

                    b.HasIndex(StringTable.bcoh(2521236))
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2521894));
                });

            modelBuilder.Entity(StringTable.bcoh(2432188), b =>
                {
                    b.Property<int>(StringTable.bcoh(2521725))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2521676));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2521725)));

                    b.Property<int>(StringTable.bcoh(2521668))
                        .HasColumnType(StringTable.bcoh(2521676));

                    b.Property<Guid>(StringTable.bcoh(2521848))
                        .HasColumnType(StringTable.bcoh(2521816));

                    b.Property<string>(StringTable.bcoh(2521821))
                        .HasColumnType(StringTable.bcoh(2521813));

                    b.HasKey(StringTable.bcoh(2521725));

                    b.HasIndex(StringTable.bcoh(2521848));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2521770));
                });

            modelBuilder.Entity(StringTable.bcoh(2432855), b =>
                {
                    b.Property<int>(StringTable.bcoh(2516001))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2515981));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2516001)));

                    b.Property<DateTime?>(StringTable.bcoh(2515973))
                        .HasColumnType(StringTable.bcoh(2516173));

                    b.Property<Guid>(StringTable.bcoh(2516133))
                        .HasColumnType(StringTable.bcoh(2516149));

                    b.Property<DateTime?>(StringTable.bcoh(2516106))
                        .HasColumnType(StringTable.bcoh(2516173));

                    b.Property<int?>(StringTable.bcoh(2516100))
                        .HasColumnType(StringTable.bcoh(2515981));

                    b.HasKey(StringTable.bcoh(2516001));

                    b.HasIndex(StringTable.bcoh(2516133));

                    b.HasIndex(StringTable.bcoh(2516100))
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2516127));
                });

            modelBuilder.Entity(StringTable.bcoh(2431250), b =>
                {
                    b.Property<int>(StringTable.bcoh(2516838))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2516808));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2516838)));

                    b.Property<int>(StringTable.bcoh(2516800))
                        .HasColumnType(StringTable.bcoh(2516808));

                    b.Property<bool>(StringTable.bcoh(2516826))
                        .HasColumnType(StringTable.bcoh(2516776));

                    b.Property<string>(StringTable.bcoh(2516768))
                        .HasColumnType(StringTable.bcoh(2516773));

                    b.HasKey(StringTable.bcoh(2516838));

                    b.HasIndex(StringTable.bcoh(2516800));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2516794));
                });

            modelBuilder.Entity(StringTable.bcoh(2431439), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2516786))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2516789));

                    b.Property<DateTime>(StringTable.bcoh(2516746))
                        .HasColumnType(StringTable.bcoh(2515437));

                    b.Property<string?>(StringTable.bcoh(2515401))
                        .HasColumnType(StringTable.bcoh(2515397));

                    b.Property<string?>(StringTable.bcoh(2515418))
                        .HasColumnType(StringTable.bcoh(2515397));

                    b.Property<Guid>(StringTable.bcoh(2515368))
                        .HasColumnType(StringTable.bcoh(2516789));

                    b.Property<Guid>(StringTable.bcoh(2515361))
                        .HasColumnType(StringTable.bcoh(2516789));

                    b.Property<string?>(StringTable.bcoh(2515811))
                        .HasColumnType(StringTable.bcoh(2515397));

                    b.Property<string?>(StringTable.bcoh(2515832))
                        .HasColumnType(StringTable.bcoh(2515397));

                    b.Property<string?>(StringTable.bcoh(2515824))
                        .HasColumnType(StringTable.bcoh(2515397));

                    b.Property<string?>(StringTable.bcoh(2515947))
                        .HasColumnType(StringTable.bcoh(2515397));

                    b.Property<string?>(StringTable.bcoh(2515681))
                        .HasColumnType(StringTable.bcoh(2515397));

                    b.Property<DateTime>(StringTable.bcoh(2515711))
                        .HasColumnType(StringTable.bcoh(2515437));

                    b.Property<Guid>(StringTable.bcoh(2515658))
                        .HasColumnType(StringTable.bcoh(2516789));

                    b.Property<int>(StringTable.bcoh(2515649))
                        .HasColumnType(StringTable.bcoh(2515626));

                    b.Property<string>(StringTable.bcoh(2518347))
                        .HasColumnType(StringTable.bcoh(2515397));

                    b.HasKey(StringTable.bcoh(2516786));

                    b.HasIndex(StringTable.bcoh(2515368));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2518343));
                });

            modelBuilder.Entity(StringTable.bcoh(2431420), b =>
                {
                    b.Property<int>(StringTable.bcoh(2518514))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2518476));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2518514)));

                    b.Property<string?>(StringTable.bcoh(2518468))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<int>(StringTable.bcoh(2518842))
                        .HasColumnType(StringTable.bcoh(2518476));

                    b.Property<string?>(StringTable.bcoh(2518788))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<string?>(StringTable.bcoh(2518812))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<DateTime>(StringTable.bcoh(2519012))
                        .HasColumnType(StringTable.bcoh(2519031));

                    b.Property<string?>(StringTable.bcoh(2518747))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<string?>(StringTable.bcoh(2518712))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<string?>(StringTable.bcoh(2518705))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<string?>(StringTable.bcoh(2518667))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<bool>(StringTable.bcoh(2518670))
                        .HasColumnType(StringTable.bcoh(2517198));

                    b.Property<string>(StringTable.bcoh(2517211))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<string>(StringTable.bcoh(2517204))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<Guid>(StringTable.bcoh(2517162))
                        .HasColumnType(StringTable.bcoh(2517178));

                    b.Property<string>(StringTable.bcoh(2517183))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<DateTime?>(StringTable.bcoh(2517174))
                        .HasColumnType(StringTable.bcoh(2519031));

                    b.Property<int>(StringTable.bcoh(2517121))
                        .HasColumnType(StringTable.bcoh(2518476));

                    b.Property<string?>(StringTable.bcoh(2517150))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.Property<DateTime>(StringTable.bcoh(2517143))
                        .HasColumnType(StringTable.bcoh(2519031));

                    b.Property<DateTime>(StringTable.bcoh(2517856))
                        .HasColumnType(StringTable.bcoh(2519031));

                    b.Property<DateTime>(StringTable.bcoh(2517882))
                        .HasColumnType(StringTable.bcoh(2519031));

                    b.Property<double>(StringTable.bcoh(2517876))
                        .HasColumnType(StringTable.bcoh(2517747));

                    b.Property<string>(StringTable.bcoh(2517700))
                        .HasColumnType(StringTable.bcoh(2518821));

                    b.HasKey(StringTable.bcoh(2518514));

                    b.HasIndex(StringTable.bcoh(2518514));

                    b.HasIndex(StringTable.bcoh(2517162));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2517723));
                });

            modelBuilder.Entity(StringTable.bcoh(2426328), b =>
                {
                    b.Property<int>(StringTable.bcoh(2517684))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2517647));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2517684)));

                    b.Property<string?>(StringTable.bcoh(2517639))
                        .HasColumnType(StringTable.bcoh(2517653));

                    b.Property<string?>(StringTable.bcoh(2594081))
                        .HasColumnType(StringTable.bcoh(2517653));

                    b.Property<DateTime>(StringTable.bcoh(2594109))
                        .HasColumnType(StringTable.bcoh(2594098));

                    b.Property<double>(StringTable.bcoh(2593910))
                        .HasColumnType(StringTable.bcoh(2593869));

                    b.Property<Guid>(StringTable.bcoh(2593873))
                        .HasColumnType(StringTable.bcoh(2593830));

                    b.Property<int>(StringTable.bcoh(2593843))
                        .HasColumnType(StringTable.bcoh(2517647));

                    b.Property<string>(StringTable.bcoh(2593797))
                        .HasColumnType(StringTable.bcoh(2517653));

                    b.HasKey(StringTable.bcoh(2517684));

                    b.HasAlternateKey(StringTable.bcoh(2593873), StringTable.bcoh(2593843));

                    b.HasIndex(StringTable.bcoh(2593873));

                    b.HasIndex(StringTable.bcoh(2593843));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2594024));
                });

            modelBuilder.Entity(StringTable.bcoh(2426011), b =>
                {
                    b.Property<int>(StringTable.bcoh(2593997))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2594008));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2593997)));

                    b.Property<string>(StringTable.bcoh(2594000))
                        .HasColumnType(StringTable.bcoh(2592855));

                    b.Property<string?>(StringTable.bcoh(2592812))
                        .HasColumnType(StringTable.bcoh(2592855));

                    b.Property<DateTime>(StringTable.bcoh(2592824))
                        .HasColumnType(StringTable.bcoh(2593385));

                    b.Property<Guid>(StringTable.bcoh(2593397))
                        .HasColumnType(StringTable.bcoh(2593368));

                    b.Property<int>(StringTable.bcoh(2593373))
                        .HasColumnType(StringTable.bcoh(2594008));

                    b.HasKey(StringTable.bcoh(2593997));

                    b.HasAlternateKey(StringTable.bcoh(2593373), StringTable.bcoh(2593397));

                    b.HasIndex(StringTable.bcoh(2593397));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2596136));
                });

            modelBuilder.Entity(StringTable.bcoh(2426778), b =>
                {
                    b.Property<int>(StringTable.bcoh(2596146))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2596149));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2596146)));

                    b.Property<DateTime>(StringTable.bcoh(2595916))
                        .HasColumnType(StringTable.bcoh(2595905));

                    b.Property<string?>(StringTable.bcoh(2595885))
                        .HasColumnType(StringTable.bcoh(2595874));

                    b.Property<Guid>(StringTable.bcoh(2595879))
                        .HasColumnType(StringTable.bcoh(2595847));

                    b.Property<int>(StringTable.bcoh(2595868))
                        .HasColumnType(StringTable.bcoh(2596149));

                    b.HasKey(StringTable.bcoh(2596146));

                    b.HasIndex(StringTable.bcoh(2595879));

                    b.HasIndex(StringTable.bcoh(2595868));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2596073));
                });

            modelBuilder.Entity(StringTable.bcoh(2426422), b =>
                {
                    b.Property<int>(StringTable.bcoh(2596086))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2596024));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2596086)));

                    b.Property<Guid>(StringTable.bcoh(2596707))
                        .HasColumnType(StringTable.bcoh(2596722));

                    b.Property<DateTime>(StringTable.bcoh(2596727))
                        .HasColumnType(StringTable.bcoh(2596656));

                    b.Property<Guid>(StringTable.bcoh(2596827))
                        .HasColumnType(StringTable.bcoh(2596722));

                    b.Property<Guid>(StringTable.bcoh(2596746))
                        .HasColumnType(StringTable.bcoh(2596722));

                    b.Property<int>(StringTable.bcoh(2595051))
                        .HasColumnType(StringTable.bcoh(2596024));

                    b.HasKey(StringTable.bcoh(2596086));

                    b.HasIndex(StringTable.bcoh(2596827));

                    b.HasIndex(StringTable.bcoh(2596746));

                    b.HasIndex(StringTable.bcoh(2595051));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2595757));
                });

            modelBuilder.Entity(StringTable.bcoh(2425328), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2595430))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2595401));

                    b.Property<int>(StringTable.bcoh(2595406))
                        .HasColumnType(StringTable.bcoh(2595328));

                    b.Property<Guid>(StringTable.bcoh(2595352))
                        .HasColumnType(StringTable.bcoh(2595401));

                    b.Property<bool>(StringTable.bcoh(2595347))
                        .HasColumnType(StringTable.bcoh(2590067));

                    b.Property<int>(StringTable.bcoh(2590034))
                        .HasColumnType(StringTable.bcoh(2595328));

                    b.HasKey(StringTable.bcoh(2595430));

                    b.HasIndex(StringTable.bcoh(2590034));

                    b.HasIndex(StringTable.bcoh(2595352), StringTable.bcoh(2590034))
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2590001));
                });

            modelBuilder.Entity(StringTable.bcoh(2425273), b =>
                {
                    b.Property<int>(StringTable.bcoh(2589887))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2589383));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2589887)));

                    b.Property<string>(StringTable.bcoh(2592106))
                        .HasColumnType(StringTable.bcoh(2592041));

                    b.Property<string?>(StringTable.bcoh(2592046))
                        .HasColumnType(StringTable.bcoh(2592041));

                    b.Property<DateTime>(StringTable.bcoh(2592061))
                        .HasColumnType(StringTable.bcoh(2592010));

                    b.Property<DateTime>(StringTable.bcoh(2592219))
                        .HasColumnType(StringTable.bcoh(2592010));

                    b.Property<string>(StringTable.bcoh(2592163))
                        .HasColumnType(StringTable.bcoh(2592041));

                    b.Property<bool>(StringTable.bcoh(2592190))
                        .HasColumnType(StringTable.bcoh(2592183));

                    b.Property<bool>(StringTable.bcoh(2592143))
                        .HasColumnType(StringTable.bcoh(2592183));

                    b.Property<bool>(StringTable.bcoh(2592159))
                        .HasColumnType(StringTable.bcoh(2592183));

                    b.Property<string?>(StringTable.bcoh(2591842))
                        .HasColumnType(StringTable.bcoh(2592041));

                    b.Property<string>(StringTable.bcoh(2591885))
                        .HasColumnType(StringTable.bcoh(2592041));

                    b.Property<int>(StringTable.bcoh(2591878))
                        .HasColumnType(StringTable.bcoh(2589383));

                    b.HasKey(StringTable.bcoh(2589887));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2592335));
                });

            modelBuilder.Entity(StringTable.bcoh(2424869), b =>
                {
                    b.Property<int>(StringTable.bcoh(2591060))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2591611));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2591060)));

                    b.Property<double?>(StringTable.bcoh(2591729))
                        .HasColumnType(StringTable.bcoh(2591734));

                    b.Property<Guid>(StringTable.bcoh(2591687))
                        .HasColumnType(StringTable.bcoh(2591677));

                    b.Property<string>(StringTable.bcoh(2591669))
                        .HasColumnType(StringTable.bcoh(2602439));

                    b.Property<double?>(StringTable.bcoh(2602460))
                        .HasColumnType(StringTable.bcoh(2591734));

                    b.HasKey(StringTable.bcoh(2591060));

                    b.HasIndex(StringTable.bcoh(2591687));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2602374));
                });

            modelBuilder.Entity(StringTable.bcoh(2425083), b =>
                {
                    b.Property<int>(StringTable.bcoh(2601998))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2602228));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2601998)));

                    b.Property<string>(StringTable.bcoh(2602175))
                        .HasColumnType(StringTable.bcoh(2601703));

                    b.Property<DateTime>(StringTable.bcoh(2601724))
                        .HasColumnType(StringTable.bcoh(2601673));

                    b.Property<string>(StringTable.bcoh(2601627))
                        .HasColumnType(StringTable.bcoh(2601703));

                    b.Property<DateTime>(StringTable.bcoh(2601623))
                        .HasColumnType(StringTable.bcoh(2601673));

                    b.Property<int?>(StringTable.bcoh(2604399))
                        .HasColumnType(StringTable.bcoh(2602228));

                    b.Property<int?>(StringTable.bcoh(2604408))
                        .HasColumnType(StringTable.bcoh(2602228));

                    b.Property<DateTime>(StringTable.bcoh(2604353))
                        .HasColumnType(StringTable.bcoh(2601673));

                    b.Property<int>(StringTable.bcoh(2604302))
                        .HasColumnType(StringTable.bcoh(2602228));

                    b.Property<string>(StringTable.bcoh(2604293))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2601703));

                    b.Property<string?>(StringTable.bcoh(2604525))
                        .HasColumnType(StringTable.bcoh(2601703));

                    b.HasKey(StringTable.bcoh(2601998));

                    b.HasIndex(StringTable.bcoh(2602175));

                    b.HasIndex(StringTable.bcoh(2604525));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2604516));
                });

            modelBuilder.Entity(StringTable.bcoh(2424994), b =>
                {
                    b.Property<string>(StringTable.bcoh(2604542))
                        .HasColumnType(StringTable.bcoh(2604491));

                    b.Property<string>(StringTable.bcoh(2604706))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(2604491));

                    b.Property<string>(StringTable.bcoh(2603387))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.bcoh(2603337));

                    b.Property<string?>(StringTable.bcoh(2603359))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2603348));

                    b.Property<string?>(StringTable.bcoh(2603512))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2603348));

                    b.HasKey(StringTable.bcoh(2604542));

                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(StringTable.bcoh(2603512))
                        .IsUnique(), StringTable.bcoh(2603511));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2603461), (string?)null);

                    b.HasDiscriminator()
                        .HasValue(StringTable.bcoh(2603473));

                    RelationalEntityTypeBuilderExtensions.UseTphMappingStrategy(b);
                });

            modelBuilder.Entity(StringTable.bcoh(2425642), b =>
                {
                    b.Property<int>(StringTable.bcoh(2603438))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2603451));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2603438)));

                    b.Property<string?>(StringTable.bcoh(2603443))
                        .HasColumnType(StringTable.bcoh(2603405));

                    b.Property<string?>(StringTable.bcoh(2603422))
                        .HasColumnType(StringTable.bcoh(2603405));

                    b.Property<string>(StringTable.bcoh(2603976))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2603405));

                    b.HasKey(StringTable.bcoh(2603438));

                    b.HasIndex(StringTable.bcoh(2603976));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2598599), (string?)null);
                });

            modelBuilder.Entity(StringTable.bcoh(2425839), b =>
                {
                    b.Property<int>(StringTable.bcoh(2598568))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2598584));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2598568)));

                    b.Property<string?>(StringTable.bcoh(2598576))
                        .HasColumnType(StringTable.bcoh(2598543));

                    b.Property<string?>(StringTable.bcoh(2598532))
                        .HasColumnType(StringTable.bcoh(2598543));

                    b.Property<string>(StringTable.bcoh(2598559))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2598543));

                    b.HasKey(StringTable.bcoh(2598568));

                    b.HasIndex(StringTable.bcoh(2598559));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2598550), (string?)null);
                });

            modelBuilder.Entity(StringTable.bcoh(2425815), b =>
                {
                    b.Property<string?>(StringTable.bcoh(2597223))
                        .HasColumnType(StringTable.bcoh(2597164));

                    b.Property<string?>(StringTable.bcoh(2597153))
                        .HasColumnType(StringTable.bcoh(2597164));

                    b.Property<string?>(StringTable.bcoh(2597181))
                        .HasColumnType(StringTable.bcoh(2597164));

                    b.Property<string>(StringTable.bcoh(2597121))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2597164));

                    b.HasKey(StringTable.bcoh(2597223), StringTable.bcoh(2597153));

                    b.HasIndex(StringTable.bcoh(2597121));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2597144), (string?)null);
                });

            modelBuilder.Entity(StringTable.bcoh(2425759), b =>
                {
                    b.Property<string>(StringTable.bcoh(2597353))
                        .HasColumnType(StringTable.bcoh(2597333));

                    b.Property<string>(StringTable.bcoh(2597290))
                        .HasColumnType(StringTable.bcoh(2597333));

                    b.HasKey(StringTable.bcoh(2597353), StringTable.bcoh(2597290));

                    b.HasIndex(StringTable.bcoh(2597290));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2597281), (string?)null);
                });

            modelBuilder.Entity(StringTable.bcoh(2425414), b =>
                {
                    b.Property<string>(StringTable.bcoh(2597297))
                        .HasColumnType(StringTable.bcoh(2597256));

                    b.Property<string>(StringTable.bcoh(2597261))
                        .HasColumnType(StringTable.bcoh(2597256));

                    b.Property<string>(StringTable.bcoh(2597659))
                        .HasColumnType(StringTable.bcoh(2597256));

                    b.Property<string?>(StringTable.bcoh(2600264))
                        .HasColumnType(StringTable.bcoh(2597256));

                    b.HasKey(StringTable.bcoh(2597297), StringTable.bcoh(2597261), StringTable.bcoh(2597659));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2600593), (string?)null);
                });

            modelBuilder.Entity(StringTable.bcoh(2425358), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2599096))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2599099));

                    b.Property<Guid>(StringTable.bcoh(2599088))
                        .HasColumnType(StringTable.bcoh(2599099));

                    b.Property<int>(StringTable.bcoh(2599044))
                        .HasColumnType(StringTable.bcoh(2599069));

                    b.Property<Guid>(StringTable.bcoh(2599061))
                        .HasColumnType(StringTable.bcoh(2599099));

                    b.HasKey(StringTable.bcoh(2599096));

                    b.HasIndex(StringTable.bcoh(2599088));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2599776));
                });

            modelBuilder.Entity(StringTable.bcoh(2425537), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2599754))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2599765));

                    b.Property<string?>(StringTable.bcoh(2599580))
                        .HasColumnType(StringTable.bcoh(2610536));

                    b.Property<string?>(StringTable.bcoh(2610541))
                        .HasColumnType(StringTable.bcoh(2610536));

                    b.Property<int>(StringTable.bcoh(2610554))
                        .HasColumnType(StringTable.bcoh(2610547));

                    b.Property<int>(StringTable.bcoh(2610507))
                        .HasColumnType(StringTable.bcoh(2610547));

                    b.Property<bool>(StringTable.bcoh(2610520))
                        .HasColumnType(StringTable.bcoh(2610514));

                    b.Property<DateTime>(StringTable.bcoh(2610474))
                        .HasColumnType(StringTable.bcoh(2610661));

                    b.Property<Guid?>(StringTable.bcoh(2610625))
                        .HasColumnType(StringTable.bcoh(2599765));

                    b.Property<DateTime>(StringTable.bcoh(2610641))
                        .HasColumnType(StringTable.bcoh(2610661));

                    b.Property<bool>(StringTable.bcoh(2610591))
                        .HasColumnType(StringTable.bcoh(2610514));

                    b.Property<string?>(StringTable.bcoh(2610281))
                        .HasColumnType(StringTable.bcoh(2610536));

                    b.Property<bool>(StringTable.bcoh(2610274))
                        .HasColumnType(StringTable.bcoh(2610514));

                    b.HasKey(StringTable.bcoh(2599754));

                    b.HasIndex(StringTable.bcoh(2610625))
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2610299));
                });

            modelBuilder.Entity(StringTable.bcoh(2425480), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2610292))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2610219));

                    b.Property<string>(StringTable.bcoh(2610215))
                        .HasColumnType(StringTable.bcoh(2611082));

                    b.Property<string?>(StringTable.bcoh(2609514))
                        .HasColumnType(StringTable.bcoh(2611082));

                    b.HasKey(StringTable.bcoh(2610292));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2609507));
                });

            modelBuilder.Entity(StringTable.bcoh(2428273), b =>
                {
                    b.Property<int>(StringTable.bcoh(2609525))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2609464));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2609525)));

                    b.Property<string?>(StringTable.bcoh(2609456))
                        .HasColumnType(StringTable.bcoh(2609463));

                    b.Property<bool>(StringTable.bcoh(2609420))
                        .HasColumnType(StringTable.bcoh(2609414));

                    b.Property<string?>(StringTable.bcoh(2609438))
                        .HasColumnType(StringTable.bcoh(2609463));

                    b.HasKey(StringTable.bcoh(2609525));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2609426));
                });

            modelBuilder.Entity(StringTable.bcoh(2428814), b =>
                {
                    b.Property<int>(StringTable.bcoh(2609649))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2609613));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2609649)));

                    b.Property<string?>(StringTable.bcoh(2609605))
                        .HasColumnType(StringTable.bcoh(2609623));

                    b.Property<int>(StringTable.bcoh(2609580))
                        .HasColumnType(StringTable.bcoh(2609613));

                    b.HasKey(StringTable.bcoh(2609649));

                    b.HasIndex(StringTable.bcoh(2609605));

                    b.HasIndex(StringTable.bcoh(2609580));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2609589));
                });

            modelBuilder.Entity(StringTable.bcoh(2428484), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2609565))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2609552));

                    b.Property<string?>(StringTable.bcoh(2609557))
                        .HasColumnType(StringTable.bcoh(2609277));

                    b.Property<string?>(StringTable.bcoh(2609266))
                        .HasColumnType(StringTable.bcoh(2609277));

                    b.Property<string?>(StringTable.bcoh(2609227))
                        .HasColumnType(StringTable.bcoh(2609277));

                    b.Property<string?>(StringTable.bcoh(2609220))
                        .HasColumnType(StringTable.bcoh(2609277));

                    b.Property<string?>(StringTable.bcoh(2609243))
                        .HasColumnType(StringTable.bcoh(2609277));

                    b.Property<Guid>(StringTable.bcoh(2609198))
                        .HasColumnType(StringTable.bcoh(2609552));

                    b.HasKey(StringTable.bcoh(2609565));

                    b.HasIndex(StringTable.bcoh(2609198))
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2609214));
                });

            modelBuilder.Entity(StringTable.bcoh(2428420), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2609158))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2609386));

                    b.Property<bool>(StringTable.bcoh(2609391))
                        .HasColumnType(StringTable.bcoh(2609401));

                    b.Property<DateTime>(StringTable.bcoh(2609393))
                        .HasColumnType(StringTable.bcoh(2609358));

                    b.Property<DateTime>(StringTable.bcoh(2609322))
                        .HasColumnType(StringTable.bcoh(2609358));

                    b.Property<Guid>(StringTable.bcoh(2609317))
                        .HasColumnType(StringTable.bcoh(2609386));

                    b.Property<string>(StringTable.bcoh(2609333))
                        .HasColumnType(StringTable.bcoh(2609289));

                    b.HasKey(StringTable.bcoh(2609158));

                    b.HasIndex(StringTable.bcoh(2609317));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2609294));
                });

            modelBuilder.Entity(StringTable.bcoh(2428663), b =>
                {
                    b.Property<int>(StringTable.bcoh(2609300))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2610020));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2609300)));

                    b.Property<int>(StringTable.bcoh(2610044))
                        .HasColumnType(StringTable.bcoh(2610020));

                    b.Property<string>(StringTable.bcoh(2610035))
                        .HasColumnType(StringTable.bcoh(2609989));

                    b.Property<Guid>(StringTable.bcoh(2610010))
                        .HasColumnType(StringTable.bcoh(2609962));

                    b.HasKey(StringTable.bcoh(2609300));

                    b.HasIndex(StringTable.bcoh(2610035));

                    b.HasIndex(StringTable.bcoh(2610010));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2609967));
                });

            modelBuilder.Entity(StringTable.bcoh(2428599), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2610172))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2610122));

                    b.Property<int>(StringTable.bcoh(2610119))
                        .HasColumnType(StringTable.bcoh(2610133));

                    b.Property<int>(StringTable.bcoh(2610093))
                        .HasColumnType(StringTable.bcoh(2610133));

                    b.Property<int>(StringTable.bcoh(2610105))
                        .HasColumnType(StringTable.bcoh(2610133));

                    b.Property<int>(StringTable.bcoh(2612693))
                        .HasColumnType(StringTable.bcoh(2610133));

                    b.Property<Guid>(StringTable.bcoh(2612671))
                        .HasColumnType(StringTable.bcoh(2610122));

                    b.Property<bool>(StringTable.bcoh(2612626))
                        .HasColumnType(StringTable.bcoh(2613074));

                    b.HasKey(StringTable.bcoh(2610172));

                    b.HasIndex(StringTable.bcoh(2612671));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2613053));
                });

            modelBuilder.Entity(StringTable.bcoh(2427144), b =>
                {
                    b.Property<int>(StringTable.bcoh(2613233))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2613193));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2613233)));

                    b.Property<string?>(StringTable.bcoh(2613210))
                        .HasColumnType(StringTable.bcoh(2613166));

                    b.Property<int>(StringTable.bcoh(2613180))
                        .HasColumnType(StringTable.bcoh(2613193));

                    b.HasKey(StringTable.bcoh(2613233));

                    b.HasIndex(StringTable.bcoh(2613180));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2613129));
                });

            modelBuilder.Entity(StringTable.bcoh(2427543), b =>
                {
                    b.Property<int>(StringTable.bcoh(2611655))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2611597));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2611655)));

                    b.Property<string>(StringTable.bcoh(2611589))
                        .HasColumnType(StringTable.bcoh(2611276));

                    b.Property<DateTime>(StringTable.bcoh(2611835))
                        .HasColumnType(StringTable.bcoh(2611824));

                    b.Property<string?>(StringTable.bcoh(2611804))
                        .HasColumnType(StringTable.bcoh(2611276));

                    b.Property<double>(StringTable.bcoh(2611797))
                        .HasColumnType(StringTable.bcoh(2611756));

                    b.Property<int>(StringTable.bcoh(2611773))
                        .HasColumnType(StringTable.bcoh(2611597));

                    b.Property<int>(StringTable.bcoh(2611712))
                        .HasColumnType(StringTable.bcoh(2611597));

                    b.HasKey(StringTable.bcoh(2611655));

                    b.HasIndex(StringTable.bcoh(2611773));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2611719));
                });

            modelBuilder.Entity(StringTable.bcoh(2438442), b =>
                {
                    b.Property<int>(StringTable.bcoh(2611941))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2611952));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2611941)));

                    b.Property<string?>(StringTable.bcoh(2611912))
                        .HasColumnType(StringTable.bcoh(2606089));

                    b.Property<string>(StringTable.bcoh(2606711))
                        .HasColumnType(StringTable.bcoh(2606089));

                    b.Property<string>(StringTable.bcoh(2606639))
                        .HasColumnType(StringTable.bcoh(2606089));

                    b.Property<Guid>(StringTable.bcoh(2606649))
                        .HasColumnType(StringTable.bcoh(2606644));

                    b.Property<int>(StringTable.bcoh(2606601))
                        .HasColumnType(StringTable.bcoh(2611952));

                    b.HasKey(StringTable.bcoh(2611941));

                    b.HasIndex(StringTable.bcoh(2606649));

                    b.HasIndex(StringTable.bcoh(2606601));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2606822));
                });

            modelBuilder.Entity(StringTable.bcoh(2438630), b =>
                {
                    b.Property<int>(StringTable.bcoh(2606787))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2606812));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2606787)));

                    b.Property<string>(StringTable.bcoh(2606804))
                        .HasColumnType(StringTable.bcoh(2606761));

                    b.Property<DateTime>(StringTable.bcoh(2606766))
                        .HasColumnType(StringTable.bcoh(2606782));

                    b.Property<string?>(StringTable.bcoh(2606736))
                        .HasColumnType(StringTable.bcoh(2606761));

                    b.Property<string?>(StringTable.bcoh(2605438))
                        .HasColumnType(StringTable.bcoh(2606761));

                    b.HasKey(StringTable.bcoh(2606787));

                    b.HasIndex(StringTable.bcoh(2605438));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2605241));
                });

            modelBuilder.Entity(StringTable.bcoh(2438531), b =>
                {
                    b.Property<int>(StringTable.bcoh(2605903))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2605890));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2605903)));

                    b.Property<string?>(StringTable.bcoh(2605876))
                        .HasColumnType(StringTable.bcoh(2605838));

                    b.Property<int?>(StringTable.bcoh(2606071))
                        .HasColumnType(StringTable.bcoh(2605890));

                    b.HasKey(StringTable.bcoh(2605903));

                    b.HasIndex(StringTable.bcoh(2605876));

                    b.HasIndex(StringTable.bcoh(2606071));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2606018));
                });

            modelBuilder.Entity(StringTable.bcoh(2438257), b =>
                {
                    b.HasBaseType(StringTable.bcoh(2606001));

                    b.Property<string?>(StringTable.bcoh(2605669))
                        .HasColumnType(StringTable.bcoh(2605681));

                    b.Property<bool>(StringTable.bcoh(2605686))
                        .HasColumnType(StringTable.bcoh(2605639));

                    b.HasDiscriminator()
                        .HasValue(StringTable.bcoh(2605663));
                });

            modelBuilder.Entity(StringTable.bcoh(2489864), b =>
                {
                    b.HasOne(StringTable.bcoh(2605615), StringTable.bcoh(2605598))
                        .WithMany(StringTable.bcoh(2608226))
                        .HasForeignKey(StringTable.bcoh(2608240))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2605598));
                });

            modelBuilder.Entity(StringTable.bcoh(2490096), b =>
                {
                    b.HasOne(StringTable.bcoh(2608134), StringTable.bcoh(2608326))
                        .WithMany(StringTable.bcoh(2608339))
                        .HasForeignKey(StringTable.bcoh(2608293))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2608326));
                });

            modelBuilder.Entity(StringTable.bcoh(2488340), b =>
                {
                    b.HasOne(StringTable.bcoh(2608963), StringTable.bcoh(2609055))
                        .WithMany(StringTable.bcoh(2609044))
                        .HasForeignKey(StringTable.bcoh(2608746));

                    b.HasOne(StringTable.bcoh(2608737), StringTable.bcoh(2608735))
                        .WithMany(StringTable.bcoh(2609044))
                        .HasForeignKey(StringTable.bcoh(2608727));

                    b.HasOne(StringTable.bcoh(2608673), StringTable.bcoh(2608670))
                        .WithMany(StringTable.bcoh(2609044))
                        .HasForeignKey(StringTable.bcoh(2608661));

                    b.Navigation(StringTable.bcoh(2609055));

                    b.Navigation(StringTable.bcoh(2608735));

                    b.Navigation(StringTable.bcoh(2608670));
                });

            modelBuilder.Entity(StringTable.bcoh(2489289), b =>
                {
                    b.HasOne(StringTable.bcoh(2608878), StringTable.bcoh(2607485))
                        .WithMany(StringTable.bcoh(2607441))
                        .HasForeignKey(StringTable.bcoh(2607400))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2607485));
                });

            modelBuilder.Entity(StringTable.bcoh(2489014), b =>
                {
                    b.HasOne(StringTable.bcoh(2607393), StringTable.bcoh(2607383))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2607185))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2607383));
                });

            modelBuilder.Entity(StringTable.bcoh(2484055), b =>
                {
                    b.HasOne(StringTable.bcoh(2607150), StringTable.bcoh(2607125))
                        .WithMany(StringTable.bcoh(2607334))
                        .HasForeignKey(StringTable.bcoh(2607308))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2607125));
                });

            modelBuilder.Entity(StringTable.bcoh(2482673), b =>
                {
                    b.HasOne(StringTable.bcoh(2607327), StringTable.bcoh(2607979))
                        .WithMany(StringTable.bcoh(2607994))
                        .HasForeignKey(StringTable.bcoh(2608115))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2607979));
                });

            modelBuilder.Entity(StringTable.bcoh(2485407), b =>
                {
                    b.HasOne(StringTable.bcoh(2608084), null)
                        .WithMany(StringTable.bcoh(2607827))
                        .HasForeignKey(StringTable.bcoh(2607777))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2485912), b =>
                {
                    b.HasOne(StringTable.bcoh(2607800), StringTable.bcoh(2618639))
                        .WithMany(StringTable.bcoh(2618652))
                        .HasForeignKey(StringTable.bcoh(2618875))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2618843), StringTable.bcoh(2618806))
                        .WithMany(StringTable.bcoh(2618763))
                        .HasForeignKey(StringTable.bcoh(2619151))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2618806));

                    b.Navigation(StringTable.bcoh(2618639));
                });

            modelBuilder.Entity(StringTable.bcoh(2484544), b =>
                {
                    b.HasOne(StringTable.bcoh(2619157), null)
                        .WithMany(StringTable.bcoh(2619352))
                        .HasForeignKey(StringTable.bcoh(2619349))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2484533), b =>
                {
                    b.HasOne(StringTable.bcoh(2619308), StringTable.bcoh(2619271))
                        .WithMany(StringTable.bcoh(2619292))
                        .HasForeignKey(StringTable.bcoh(2619285))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2619271));
                });

            modelBuilder.Entity(StringTable.bcoh(2485243), b =>
                {
                    b.HasOne(StringTable.bcoh(2618988), StringTable.bcoh(2618960))
                        .WithMany(StringTable.bcoh(2618926))
                        .HasForeignKey(StringTable.bcoh(2618936))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2618960));
                });

            modelBuilder.Entity(StringTable.bcoh(2485178), b =>
                {
                    b.HasOne(StringTable.bcoh(2618888), StringTable.bcoh(2619111))
                        .WithMany(StringTable.bcoh(2619120))
                        .HasForeignKey(StringTable.bcoh(2619036))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2619111));
                });

            modelBuilder.Entity(StringTable.bcoh(2429338), b =>
                {
                    b.HasOne(StringTable.bcoh(2617723), StringTable.bcoh(2617817))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2617814))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(2617765), StringTable.bcoh(2617449))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2617447))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2617817));

                    b.Navigation(StringTable.bcoh(2617449));
                });

            modelBuilder.Entity(StringTable.bcoh(2428970), b =>
                {
                    b.HasOne(StringTable.bcoh(2617463), StringTable.bcoh(2617403))
                        .WithMany(StringTable.bcoh(2617353))
                        .HasForeignKey(StringTable.bcoh(2617577))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2617532), StringTable.bcoh(2618232))
                        .WithMany(StringTable.bcoh(2617353))
                        .HasForeignKey(StringTable.bcoh(2618116))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2617403));

                    b.Navigation(StringTable.bcoh(2618232));
                });

            modelBuilder.Entity(StringTable.bcoh(2429866), b =>
                {
                    b.HasOne(StringTable.bcoh(2618139), StringTable.bcoh(2618329))
                        .WithMany(StringTable.bcoh(2618322))
                        .HasForeignKey(StringTable.bcoh(2618298))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2617977), StringTable.bcoh(2620839))
                        .WithMany(StringTable.bcoh(2618322))
                        .HasForeignKey(StringTable.bcoh(2620853))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2618329));

                    b.Navigation(StringTable.bcoh(2620839));
                });

            modelBuilder.Entity(StringTable.bcoh(2429544), b =>
                {
                    b.HasOne(StringTable.bcoh(2620805), StringTable.bcoh(2621334))
                        .WithMany(StringTable.bcoh(2621039))
                        .HasForeignKey(StringTable.bcoh(2621006))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2621334));
                });

            modelBuilder.Entity(StringTable.bcoh(2429499), b =>
                {
                    b.HasOne(StringTable.bcoh(2621015), StringTable.bcoh(2621154))
                        .WithOne(StringTable.bcoh(2621109))
                        .HasForeignKey(StringTable.bcoh(2619750), StringTable.bcoh(2619654))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2621154));
                });

            modelBuilder.Entity(StringTable.bcoh(2429683), b =>
                {
                    b.HasOne(StringTable.bcoh(2619668), StringTable.bcoh(2619859))
                        .WithOne(StringTable.bcoh(2620073))
                        .HasForeignKey(StringTable.bcoh(2620043), StringTable.bcoh(2614595))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2619859));
                });

            modelBuilder.Entity(StringTable.bcoh(2429587), b =>
                {
                    b.HasOne(StringTable.bcoh(2614598), StringTable.bcoh(2614538))
                        .WithOne(StringTable.bcoh(2614552))
                        .HasForeignKey(StringTable.bcoh(2614527), StringTable.bcoh(2614455))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2614538));
                });

            modelBuilder.Entity(StringTable.bcoh(2432255), b =>
                {
                    b.HasOne(StringTable.bcoh(2614410), StringTable.bcoh(2615155))
                        .WithOne(StringTable.bcoh(2615105))
                        .HasForeignKey(StringTable.bcoh(2615080), StringTable.bcoh(2613593))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2615155));
                });

            modelBuilder.Entity(StringTable.bcoh(2432188), b =>
                {
                    b.HasOne(StringTable.bcoh(2613545), StringTable.bcoh(2613533))
                        .WithMany(StringTable.bcoh(2613739))
                        .HasForeignKey(StringTable.bcoh(2613757))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2613533));
                });

            modelBuilder.Entity(StringTable.bcoh(2432855), b =>
                {
                    b.HasOne(StringTable.bcoh(2613709), StringTable.bcoh(2613681))
                        .WithMany(StringTable.bcoh(2613634))
                        .HasForeignKey(StringTable.bcoh(2614073))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2614025), StringTable.bcoh(2614264))
                        .WithOne(StringTable.bcoh(2613634))
                        .HasForeignKey(StringTable.bcoh(2614257), StringTable.bcoh(2614206))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.bcoh(2613681));

                    b.Navigation(StringTable.bcoh(2614264));
                });

            modelBuilder.Entity(StringTable.bcoh(2431250), b =>
                {
                    b.HasOne(StringTable.bcoh(2614153), StringTable.bcoh(2613879))
                        .WithMany(StringTable.bcoh(2613839))
                        .HasForeignKey(StringTable.bcoh(2613831))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2613879));
                });

            modelBuilder.Entity(StringTable.bcoh(2431439), b =>
                {
                    b.HasOne(StringTable.bcoh(2613841), StringTable.bcoh(2613774))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2613765))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2613774));
                });

            modelBuilder.Entity(StringTable.bcoh(2431420), b =>
                {
                    b.HasOne(StringTable.bcoh(2613790), StringTable.bcoh(2613954))
                        .WithMany(StringTable.bcoh(2613968))
                        .HasForeignKey(StringTable.bcoh(2613932))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2613954));
                });

            modelBuilder.Entity(StringTable.bcoh(2426328), b =>
                {
                    b.HasOne(StringTable.bcoh(2613948), StringTable.bcoh(2616683))
                        .WithMany(StringTable.bcoh(2616676))
                        .HasForeignKey(StringTable.bcoh(2616694))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2616662), StringTable.bcoh(2616607))
                        .WithMany(StringTable.bcoh(2616676))
                        .HasForeignKey(StringTable.bcoh(2616810))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2616683));

                    b.Navigation(StringTable.bcoh(2616607));
                });

            modelBuilder.Entity(StringTable.bcoh(2426011), b =>
                {
                    b.HasOne(StringTable.bcoh(2616807), StringTable.bcoh(2616724))
                        .WithMany(StringTable.bcoh(2616421))
                        .HasForeignKey(StringTable.bcoh(2616398))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2616401), StringTable.bcoh(2616336))
                        .WithMany(StringTable.bcoh(2616343))
                        .HasForeignKey(StringTable.bcoh(2616561))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2616724));

                    b.Navigation(StringTable.bcoh(2616336));
                });

            modelBuilder.Entity(StringTable.bcoh(2426778), b =>
                {
                    b.HasOne(StringTable.bcoh(2616522), StringTable.bcoh(2616458))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2616947))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2616910), StringTable.bcoh(2616895))
                        .WithMany(StringTable.bcoh(2617072))
                        .HasForeignKey(StringTable.bcoh(2616978))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2616458));

                    b.Navigation(StringTable.bcoh(2616895));
                });

            modelBuilder.Entity(StringTable.bcoh(2426422), b =>
                {
                    b.HasOne(StringTable.bcoh(2615663), StringTable.bcoh(2615567))
                        .WithMany(StringTable.bcoh(2615568))
                        .HasForeignKey(StringTable.bcoh(2615805))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2615744), StringTable.bcoh(2616066))
                        .WithMany(StringTable.bcoh(2615568))
                        .HasForeignKey(StringTable.bcoh(2616091))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2616086), StringTable.bcoh(2615977))
                        .WithMany(StringTable.bcoh(2615568))
                        .HasForeignKey(StringTable.bcoh(2615975))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2615567));

                    b.Navigation(StringTable.bcoh(2616066));

                    b.Navigation(StringTable.bcoh(2615977));
                });

            modelBuilder.Entity(StringTable.bcoh(2425328), b =>
                {
                    b.HasOne(StringTable.bcoh(2615942), StringTable.bcoh(2561371))
                        .WithMany(StringTable.bcoh(2561597))
                        .HasForeignKey(StringTable.bcoh(2561537))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2561564), StringTable.bcoh(2561741))
                        .WithMany(StringTable.bcoh(2561597))
                        .HasForeignKey(StringTable.bcoh(2561752))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2561371));

                    b.Navigation(StringTable.bcoh(2561741));
                });

            modelBuilder.Entity(StringTable.bcoh(2424869), b =>
                {
                    b.HasOne(StringTable.bcoh(2561749), StringTable.bcoh(2561689))
                        .WithMany(StringTable.bcoh(2561687))
                        .HasForeignKey(StringTable.bcoh(2560359))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2561689));
                });

            modelBuilder.Entity(StringTable.bcoh(2425083), b =>
                {
                    b.HasOne(StringTable.bcoh(2560375), StringTable.bcoh(2560317))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2560265))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(2560375), StringTable.bcoh(2560263))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2560284))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.bcoh(2560317));

                    b.Navigation(StringTable.bcoh(2560263));
                });

            modelBuilder.Entity(StringTable.bcoh(2425642), b =>
                {
                    b.HasOne(StringTable.bcoh(2560176), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2560871))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2425839), b =>
                {
                    b.HasOne(StringTable.bcoh(2560894), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2563282))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2425815), b =>
                {
                    b.HasOne(StringTable.bcoh(2563229), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2562398))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2425759), b =>
                {
                    b.HasOne(StringTable.bcoh(2562389), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2562154))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2562169), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2562103))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2425414), b =>
                {
                    b.HasOne(StringTable.bcoh(2562062), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2562292))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(2425358), b =>
                {
                    b.HasOne(StringTable.bcoh(2562251), StringTable.bcoh(2562235))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2562189))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2562235));
                });

            modelBuilder.Entity(StringTable.bcoh(2425537), b =>
                {
                    b.HasOne(StringTable.bcoh(2562193), StringTable.bcoh(2562885))
                        .WithOne(StringTable.bcoh(2562899))
                        .HasForeignKey(StringTable.bcoh(2562859), StringTable.bcoh(2562817))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.bcoh(2562885));
                });

            modelBuilder.Entity(StringTable.bcoh(2428814), b =>
                {
                    b.HasOne(StringTable.bcoh(2562833), StringTable.bcoh(2563015))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2563031));

                    b.HasOne(StringTable.bcoh(2563001), StringTable.bcoh(2562670))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2562677))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2563015));

                    b.Navigation(StringTable.bcoh(2562670));
                });

            modelBuilder.Entity(StringTable.bcoh(2428484), b =>
                {
                    b.HasOne(StringTable.bcoh(2557812), StringTable.bcoh(2557757))
                        .WithOne(StringTable.bcoh(2557707))
                        .HasForeignKey(StringTable.bcoh(2557714), StringTable.bcoh(2557895))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2557757));
                });

            modelBuilder.Entity(StringTable.bcoh(2428420), b =>
                {
                    b.HasOne(StringTable.bcoh(2557911), StringTable.bcoh(2556282))
                        .WithMany(StringTable.bcoh(2556217))
                        .HasForeignKey(StringTable.bcoh(2556175))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2556282));
                });

            modelBuilder.Entity(StringTable.bcoh(2428663), b =>
                {
                    b.HasOne(StringTable.bcoh(2556191), StringTable.bcoh(2555980))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2555924))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(2556116), StringTable.bcoh(2556736))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2556717))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2555980));

                    b.Navigation(StringTable.bcoh(2556736));
                });

            modelBuilder.Entity(StringTable.bcoh(2428599), b =>
                {
                    b.HasOne(StringTable.bcoh(2556690), StringTable.bcoh(2556834))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2556854))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2556834));
                });

            modelBuilder.Entity(StringTable.bcoh(2427144), b =>
                {
                    b.HasOne(StringTable.bcoh(2556828), StringTable.bcoh(2559254))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2559457))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2559254));
                });

            modelBuilder.Entity(StringTable.bcoh(2427543), b =>
                {
                    b.HasOne(StringTable.bcoh(2559486), StringTable.bcoh(2559398))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2559415))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2559398));
                });

            modelBuilder.Entity(StringTable.bcoh(2438442), b =>
                {
                    b.HasOne(StringTable.bcoh(2559386), StringTable.bcoh(2559049))
                        .WithMany(StringTable.bcoh(2559060))
                        .HasForeignKey(StringTable.bcoh(2559942))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2559953), StringTable.bcoh(2559874))
                        .WithMany(StringTable.bcoh(2559060))
                        .HasForeignKey(StringTable.bcoh(2559602))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2559049));

                    b.Navigation(StringTable.bcoh(2559874));
                });

            modelBuilder.Entity(StringTable.bcoh(2438630), b =>
                {
                    b.HasOne(StringTable.bcoh(2558775), StringTable.bcoh(2558960))
                        .WithMany(StringTable.bcoh(2558965))
                        .HasForeignKey(StringTable.bcoh(2558930))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.bcoh(2558960));
                });

            modelBuilder.Entity(StringTable.bcoh(2438531), b =>
                {
                    b.HasOne(StringTable.bcoh(2558889), StringTable.bcoh(2558608))
                        .WithMany(StringTable.bcoh(2569451))
                        .HasForeignKey(StringTable.bcoh(2569436));

                    b.HasOne(StringTable.bcoh(2569427), StringTable.bcoh(2570094))
                        .WithMany(StringTable.bcoh(2569451))
                        .HasForeignKey(StringTable.bcoh(2570087))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.bcoh(2558608));

                    b.Navigation(StringTable.bcoh(2570094));
                });

            modelBuilder.Entity(StringTable.bcoh(2489864), b =>
                {
                    b.Navigation(StringTable.bcoh(2570098));
                });

            modelBuilder.Entity(StringTable.bcoh(2488340), b =>
                {
                    b.Navigation(StringTable.bcoh(2569871));

                    b.Navigation(StringTable.bcoh(2569876));
                });

            modelBuilder.Entity(StringTable.bcoh(2488477), b =>
                {
                    b.Navigation(StringTable.bcoh(2568561));
                });

            modelBuilder.Entity(StringTable.bcoh(2489289), b =>
                {
                    b.Navigation(StringTable.bcoh(2568537));
                });

            modelBuilder.Entity(StringTable.bcoh(2489238), b =>
                {
                    b.Navigation(StringTable.bcoh(2568543));

                    b.Navigation(StringTable.bcoh(2568535));
                });

            modelBuilder.Entity(StringTable.bcoh(2482673), b =>
                {
                    b.Navigation(StringTable.bcoh(2568493));

                    b.Navigation(StringTable.bcoh(2568460));

                    b.Navigation(StringTable.bcoh(2568469));
                });

            modelBuilder.Entity(StringTable.bcoh(2485289), b =>
                {
                    b.Navigation(StringTable.bcoh(2568701));

                    b.Navigation(StringTable.bcoh(2568651));

                    b.Navigation(StringTable.bcoh(2568671));

                    b.Navigation(StringTable.bcoh(2568620));
                });

            modelBuilder.Entity(StringTable.bcoh(2485476), b =>
                {
                    b.Navigation(StringTable.bcoh(2568613));
                });

            modelBuilder.Entity(StringTable.bcoh(2485243), b =>
                {
                    b.Navigation(StringTable.bcoh(2568585));

                    b.Navigation(StringTable.bcoh(2568319));

                    b.Navigation(StringTable.bcoh(2568257));

                    b.Navigation(StringTable.bcoh(2568287));

                    b.Navigation(StringTable.bcoh(2568227));

                    b.Navigation(StringTable.bcoh(2568245));

                    b.Navigation(StringTable.bcoh(2568221));

                    b.Navigation(StringTable.bcoh(2568417));
                });

            modelBuilder.Entity(StringTable.bcoh(2429400), b =>
                {
                    b.Navigation(StringTable.bcoh(2568398));

                    b.Navigation(StringTable.bcoh(2568390));

                    b.Navigation(StringTable.bcoh(2568355));

                    b.Navigation(StringTable.bcoh(2568325));

                    b.Navigation(StringTable.bcoh(2569068));

                    b.Navigation(StringTable.bcoh(2569074));

                    b.Navigation(StringTable.bcoh(2569044));

                    b.Navigation(StringTable.bcoh(2568971));

                    b.Navigation(StringTable.bcoh(2569190));

                    b.Navigation(StringTable.bcoh(2569165));

                    b.Navigation(StringTable.bcoh(2569183));

                    b.Navigation(StringTable.bcoh(2569126));

                    b.Navigation(StringTable.bcoh(2571594));

                    b.Navigation(StringTable.bcoh(2571590));
                });

            modelBuilder.Entity(StringTable.bcoh(2431250), b =>
                {
                    b.Navigation(StringTable.bcoh(2571606));

                    b.Navigation(StringTable.bcoh(2571473));
                });

            modelBuilder.Entity(StringTable.bcoh(2431420), b =>
                {
                    b.Navigation(StringTable.bcoh(2571479));

                    b.Navigation(StringTable.bcoh(2571393));

                    b.Navigation(StringTable.bcoh(2572139));

                    b.Navigation(StringTable.bcoh(2572147));

                    b.Navigation(StringTable.bcoh(2571776));
                });

            modelBuilder.Entity(StringTable.bcoh(2426778), b =>
                {
                    b.Navigation(StringTable.bcoh(2570705));
                });

            modelBuilder.Entity(StringTable.bcoh(2425083), b =>
                {
                    b.Navigation(StringTable.bcoh(2570683));

                    b.Navigation(StringTable.bcoh(2570626));
                });

            modelBuilder.Entity(StringTable.bcoh(2438257), b =>
                {
                    b.Navigation(StringTable.bcoh(2570641));
                });
#pragma warning restore 612, 618
        }
    }
}
