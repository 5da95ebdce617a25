using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations;

public partial class AddVirtualPathToFolderAndReport : Migration
{
    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
        modelBuilder.HasAnnotation(StringTable.Get(2420776), StringTable.Get(2420791)).HasAnnotation(StringTable.Get(2420924), 63);
        NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(2421630));
        NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);
        modelBuilder.Entity(StringTable.Get(2421576), b =>
        {
            b.Property<int>(StringTable.Get(2362520))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2362985));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2362520)));
            b.Property<bool>(StringTable.Get(2362977))
                .HasColumnType(StringTable.Get(2363012));
            b.Property<bool>(StringTable.Get(2363036))
                .HasColumnType(StringTable.Get(2363012));
            b.Property<bool>(StringTable.Get(2363028))
                .HasColumnType(StringTable.Get(2363012));
            b.Property<Guid>(StringTable.Get(2361710))
                .HasColumnType(StringTable.Get(2361703));
            b.Property<string>(StringTable.Get(2361724))
                .HasColumnType(StringTable.Get(2361633));
            b.Property<Guid>(StringTable.Get(2361662))
                .HasColumnType(StringTable.Get(2361703));
            b.Property<Guid>(StringTable.Get(2361814))
                .HasColumnType(StringTable.Get(2361703));
            b.HasKey(StringTable.Get(2362520));
            b.ToTable(StringTable.Get(2361763));
        });
        modelBuilder.Entity(StringTable.Get(2421562), b =>
        {
            b.Property<Guid>(StringTable.Get(2361783))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2361453));
            b.Property<bool>(StringTable.Get(2362174))
                .HasColumnType(StringTable.Get(2362123));
            b.Property<string>(StringTable.Get(2362115))
                .HasColumnType(StringTable.Get(2362131));
            b.Property<int>(StringTable.Get(2362344))
                .HasColumnType(StringTable.Get(2362362));
            b.Property<string>(StringTable.Get(2372970))
                .HasColumnType(StringTable.Get(2362131));
            b.Property<Guid>(StringTable.Get(2372964))
                .HasColumnType(StringTable.Get(2361453));
            b.Property<string>(StringTable.Get(2372991))
                .HasColumnType(StringTable.Get(2362131));
            b.Property<string>(StringTable.Get(2372929))
                .HasColumnType(StringTable.Get(2362131));
            b.Property<string>(StringTable.Get(2372934))
                .HasColumnType(StringTable.Get(2362131));
            b.Property<string>(StringTable.Get(2372956))
                .HasColumnType(StringTable.Get(2362131));
            b.Property<int>(StringTable.Get(2372946))
                .HasColumnType(StringTable.Get(2362362));
            b.HasKey(StringTable.Get(2361783));
            b.HasIndex(StringTable.Get(2372964));
            b.ToTable(StringTable.Get(2372905));
        });
        modelBuilder.Entity(StringTable.Get(2421741), b =>
        {
            b.Property<int>(StringTable.Get(2372873))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2373229));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2372873)));
            b.Property<Guid>(StringTable.Get(2373287))
                .HasColumnType(StringTable.Get(2373302));
            b.Property<string>(StringTable.Get(2371968))
                .HasColumnType(StringTable.Get(2371689));
            b.Property<string>(StringTable.Get(2371694))
                .HasColumnType(StringTable.Get(2371689));
            b.HasKey(StringTable.Get(2372873));
            b.HasIndex(StringTable.Get(2373287));
            b.ToTable(StringTable.Get(2371683));
        });
        modelBuilder.Entity(StringTable.Get(2421644), b =>
        {
            b.Property<string>(StringTable.Get(2371619))
                .HasColumnType(StringTable.Get(2371595));
            b.Property<Guid>(StringTable.Get(2371584))
                .HasColumnType(StringTable.Get(2371805));
            b.Property<DateTime>(StringTable.Get(2371794))
                .HasColumnType(StringTable.Get(2371747));
            b.Property<string>(StringTable.Get(2371727))
                .HasColumnType(StringTable.Get(2371595));
            b.HasKey(StringTable.Get(2371619));
            b.ToTable(StringTable.Get(2371740));
            b.HasData(
                new SettingRecord<string, Guid, DateTime, string>(
                    StringTable.Get(2372320),
                    new Guid(StringTable.Get(2372266)),
                    new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                    StringTable.Get(2375033)));
        });
        modelBuilder.Entity(StringTable.Get(2421365), b =>
        {
            b.Property<string>(StringTable.Get(2374971))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<int>(StringTable.Get(2374869))
                .HasColumnType(StringTable.Get(2374833));
            b.Property<string>(StringTable.Get(2375533))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<DateTime>(StringTable.Get(2375550))
                .HasColumnType(StringTable.Get(2375439));
            b.Property<string>(StringTable.Get(2375645))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<int?>(StringTable.Get(2375639))
                .HasColumnType(StringTable.Get(2374833));
            b.Property<string>(StringTable.Get(2375598))
                .IsConcurrencyToken()
                .HasColumnType(StringTable.Get(2374852));
            b.Property<int?>(StringTable.Get(2374185))
                .HasColumnType(StringTable.Get(2374833));
            b.Property<DateTime>(StringTable.Get(2374207))
                .HasColumnType(StringTable.Get(2375439));
            b.Property<DateTime>(StringTable.Get(2374351))
                .HasColumnType(StringTable.Get(2375439));
            b.Property<string>(StringTable.Get(2368943))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2367562))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2367503));
            b.Property<bool>(StringTable.Get(2367737))
                .HasColumnType(StringTable.Get(2367688));
            b.Property<string>(StringTable.Get(2367656))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2367649))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2367675))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2367664))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2367671))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2367629))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<bool>(StringTable.Get(2367621))
                .HasColumnType(StringTable.Get(2367688));
            b.Property<bool>(StringTable.Get(2368130))
                .HasColumnType(StringTable.Get(2367688));
            b.Property<DateTime>(StringTable.Get(2371410))
                .HasColumnType(StringTable.Get(2375439));
            b.Property<string>(StringTable.Get(2371102))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2371095))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2370037))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<bool>(StringTable.Get(2369743))
                .HasColumnType(StringTable.Get(2367688));
            b.Property<DateTimeOffset?>(StringTable.Get(2369683))
                .HasColumnType(StringTable.Get(2370162));
            b.Property<string>(StringTable.Get(2381281))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2367503));
            b.Property<string>(StringTable.Get(2381252))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2367503));
            b.Property<string>(StringTable.Get(2381231))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2381244))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<bool>(StringTable.Get(2381195))
                .HasColumnType(StringTable.Get(2367688));
            b.Property<string>(StringTable.Get(2380901))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2381780))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2381409))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<int?>(StringTable.Get(2381368))
                .HasColumnType(StringTable.Get(2374833));
            b.Property<string>(StringTable.Get(2381361))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2381324))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2381338))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2381335))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2381547))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2381527))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2381475))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<bool>(StringTable.Get(2379782))
                .HasColumnType(StringTable.Get(2367688));
            b.Property<string>(StringTable.Get(2380654))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2380367))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2367503));
            b.Property<string>(StringTable.Get(2380457))
                .HasColumnType(StringTable.Get(2374852));
            b.Property<string>(StringTable.Get(2383092))
                .HasColumnType(StringTable.Get(2374852));
            b.HasKey(StringTable.Get(2374971));
            b.HasIndex(StringTable.Get(2375639));
            b.HasIndex(StringTable.Get(2374185));
            b.HasIndex(StringTable.Get(2381281))
                .HasDatabaseName(StringTable.Get(2381931));
            b.HasIndex(StringTable.Get(2381252))
                .IsUnique()
                .HasDatabaseName(StringTable.Get(2381914));
            b.HasIndex(StringTable.Get(2381368));
            b.ToTable(StringTable.Get(2382381), (string)null);
        });
        modelBuilder.Entity(StringTable.Get(2421307), b =>
        {
            b.Property<int>(StringTable.Get(2376959))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2376904));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2376959)));
            b.Property<string>(StringTable.Get(2377428))
                .HasColumnType(StringTable.Get(2377374));
            b.Property<string>(StringTable.Get(2376014))
                .HasColumnType(StringTable.Get(2377374));
            b.Property<bool>(StringTable.Get(2375889))
                .HasColumnType(StringTable.Get(2375850));
            b.Property<string>(StringTable.Get(2375819))
                .HasColumnType(StringTable.Get(2377374));
            b.Property<bool>(StringTable.Get(2375808))
                .HasColumnType(StringTable.Get(2375850));
            b.HasKey(StringTable.Get(2376959));
            b.ToTable(StringTable.Get(2376432));
        });
        modelBuilder.Entity(StringTable.Get(2421482), b =>
        {
            b.Property<int>(StringTable.Get(2376364))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2378820));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2376364)));
            b.Property<bool>(StringTable.Get(2378847))
                .HasColumnType(StringTable.Get(2379662));
            b.Property<string>(StringTable.Get(2379654))
                .HasColumnType(StringTable.Get(2379675));
            b.Property<int>(StringTable.Get(2379664))
                .HasColumnType(StringTable.Get(2378820));
            b.HasKey(StringTable.Get(2376364));
            b.HasIndex(StringTable.Get(2379664));
            b.ToTable(StringTable.Get(2379369));
        });
        modelBuilder.Entity(StringTable.Get(2421464), b =>
        {
            b.Property<int>(StringTable.Get(2379360))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2379411));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2379360)));
            b.Property<bool>(StringTable.Get(2378100))
                .HasColumnType(StringTable.Get(2378049));
            b.Property<string>(StringTable.Get(2378078))
                .HasColumnType(StringTable.Get(2378067));
            b.HasKey(StringTable.Get(2379360));
            b.ToTable(StringTable.Get(2378024));
        });
        modelBuilder.Entity(StringTable.Get(2421376), b =>
        {
            b.Property<int>(StringTable.Get(2378018))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2378047));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2378018)));
            b.Property<int>(StringTable.Get(2377990))
                .HasColumnType(StringTable.Get(2378047));
            b.Property<string>(StringTable.Get(2378211))
                .HasColumnType(StringTable.Get(2378235));
            b.Property<string>(StringTable.Get(2378224))
                .HasColumnType(StringTable.Get(2378235));
            b.Property<DateTime>(StringTable.Get(2378190))
                .HasColumnType(StringTable.Get(2378171));
            b.Property<string>(StringTable.Get(2378138))
                .HasColumnType(StringTable.Get(2378235));
            b.Property<bool>(StringTable.Get(2389781))
                .HasColumnType(StringTable.Get(2388246));
            b.Property<bool>(StringTable.Get(2388109))
                .HasColumnType(StringTable.Get(2388246));
            b.Property<bool>(StringTable.Get(2388121))
                .HasColumnType(StringTable.Get(2388246));
            b.Property<string>(StringTable.Get(2388117))
                .HasColumnType(StringTable.Get(2378235));
            b.Property<int>(StringTable.Get(2388846))
                .HasColumnType(StringTable.Get(2378047));
            b.Property<string>(StringTable.Get(2388839))
                .HasColumnType(StringTable.Get(2378235));
            b.Property<DateTime>(StringTable.Get(2388848))
                .HasColumnType(StringTable.Get(2378171));
            b.Property<string>(StringTable.Get(2388801))
                .HasColumnType(StringTable.Get(2378235));
            b.Property<string>(StringTable.Get(2388816))
                .HasColumnType(StringTable.Get(2378235));
            b.Property<int>(StringTable.Get(2388821))
                .HasColumnType(StringTable.Get(2378047));
            b.Property<string>(StringTable.Get(2388535))
                .HasColumnType(StringTable.Get(2378235));
            b.Property<string>(StringTable.Get(2388485))
                .HasColumnType(StringTable.Get(2378235));
            b.Property<string>(StringTable.Get(2388507))
                .HasColumnType(StringTable.Get(2378235));
            b.HasKey(StringTable.Get(2378018));
            b.ToTable(StringTable.Get(2391543));
        });
        modelBuilder.Entity(StringTable.Get(2424177), b =>
        {
            b.Property<int>(StringTable.Get(2391491))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2391121));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2391491)));
            b.Property<int>(StringTable.Get(2391081))
                .HasColumnType(StringTable.Get(2391121));
            b.Property<int>(StringTable.Get(2391075))
                .HasColumnType(StringTable.Get(2391121));
            b.Property<string>(StringTable.Get(2391101))
                .HasColumnType(StringTable.Get(2391049));
            b.Property<bool>(StringTable.Get(2391982))
                .HasColumnType(StringTable.Get(2391945));
            b.Property<int>(StringTable.Get(2391664))
                .HasColumnType(StringTable.Get(2391121));
            b.Property<string>(StringTable.Get(2391580))
                .HasColumnType(StringTable.Get(2391049));
            b.HasKey(StringTable.Get(2391491));
            b.HasIndex(StringTable.Get(2391664));
            b.ToTable(StringTable.Get(2391784));
        });
        modelBuilder.Entity(StringTable.Get(2424124), b =>
        {
            b.Property<int>(StringTable.Get(2391805))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2391792));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2391805)));
            b.Property<string>(StringTable.Get(2391755))
                .HasColumnType(StringTable.Get(2390437));
            b.Property<string>(StringTable.Get(2390458))
                .HasColumnType(StringTable.Get(2390437));
            b.Property<int>(StringTable.Get(2390463))
                .HasColumnType(StringTable.Get(2391792));
            b.Property<int>(StringTable.Get(2390455))
                .HasColumnType(StringTable.Get(2391792));
            b.HasKey(StringTable.Get(2391805));
            b.ToTable(StringTable.Get(2390412));
        });
        modelBuilder.Entity(StringTable.Get(2424288), b =>
        {
            b.Property<Guid>(StringTable.Get(2390406))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2390425));
            b.Property<Guid>(StringTable.Get(2390141))
                .HasColumnType(StringTable.Get(2390425));
            b.Property<int>(StringTable.Get(2384943))
                .HasColumnType(StringTable.Get(2385912));
            b.Property<string>(StringTable.Get(2385904))
                .HasColumnType(StringTable.Get(2385909));
            b.HasKey(StringTable.Get(2390406));
            b.HasIndex(StringTable.Get(2390141));
            b.ToTable(StringTable.Get(2385866));
        });
        modelBuilder.Entity(StringTable.Get(2424197), b =>
        {
            b.Property<Guid>(StringTable.Get(2385876))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2385529));
            b.Property<string>(StringTable.Get(2385534))
                .HasColumnType(StringTable.Get(2384263));
            b.Property<string>(StringTable.Get(2384284))
                .HasColumnType(StringTable.Get(2384263));
            b.Property<string>(StringTable.Get(2384278))
                .HasColumnType(StringTable.Get(2384263));
            b.Property<string>(StringTable.Get(2383968))
                .HasColumnType(StringTable.Get(2384263));
            b.Property<int>(StringTable.Get(2383996))
                .HasColumnType(StringTable.Get(2384815));
            b.Property<Guid>(StringTable.Get(2384826))
                .HasColumnType(StringTable.Get(2385529));
            b.Property<string>(StringTable.Get(2384779))
                .HasColumnType(StringTable.Get(2384263));
            b.Property<string>(StringTable.Get(2387325))
                .HasColumnType(StringTable.Get(2384263));
            b.HasKey(StringTable.Get(2385876));
            b.HasIndex(StringTable.Get(2384826));
            b.ToTable(StringTable.Get(2387314));
        });
        modelBuilder.Entity(StringTable.Get(2418139), b =>
        {
            b.Property<Guid>(StringTable.Get(2387282))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2387234));
            b.Property<DateTime>(StringTable.Get(2387239))
                .HasColumnType(StringTable.Get(2387252));
            b.Property<string>(StringTable.Get(2387216))
                .HasColumnType(StringTable.Get(2387436));
            b.Property<Guid>(StringTable.Get(2387425))
                .HasColumnType(StringTable.Get(2387234));
            b.Property<string>(StringTable.Get(2387446))
                .HasColumnType(StringTable.Get(2387436));
            b.Property<string>(StringTable.Get(2387403))
                .HasColumnType(StringTable.Get(2387436));
            b.Property<Guid>(StringTable.Get(2387395))
                .HasColumnType(StringTable.Get(2387234));
            b.Property<Guid>(StringTable.Get(2387420))
                .HasColumnType(StringTable.Get(2387234));
            b.Property<DateTime>(StringTable.Get(2387734))
                .HasColumnType(StringTable.Get(2387252));
            b.Property<Guid>(StringTable.Get(2387937))
                .HasColumnType(StringTable.Get(2387234));
            b.Property<string>(StringTable.Get(2387569))
                .HasColumnType(StringTable.Get(2387436));
            b.HasKey(StringTable.Get(2387282));
            b.ToTable(StringTable.Get(2463509));
        });
        modelBuilder.Entity(StringTable.Get(2418658), b =>
        {
            b.Property<Guid>(StringTable.Get(2463310))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2463277));
            b.Property<byte[]>(StringTable.Get(2463266))
                .HasColumnType(StringTable.Get(2463280));
            b.Property<bool>(StringTable.Get(2461796))
                .HasColumnType(StringTable.Get(2461813));
            b.Property<DateTime>(StringTable.Get(2461773))
                .HasColumnType(StringTable.Get(2461786));
            b.Property<string>(StringTable.Get(2461734))
                .HasColumnType(StringTable.Get(2461709));
            b.Property<string>(StringTable.Get(2461698))
                .HasColumnType(StringTable.Get(2461709));
            b.Property<DateTime>(StringTable.Get(2461720))
                .HasColumnType(StringTable.Get(2461786));
            b.Property<DateTime>(StringTable.Get(2461712))
                .HasColumnType(StringTable.Get(2461786));
            b.Property<string>(StringTable.Get(2461923))
                .HasColumnType(StringTable.Get(2461709));
            b.HasKey(StringTable.Get(2463310));
            b.ToTable(StringTable.Get(2462637));
        });
        modelBuilder.Entity(StringTable.Get(2418640), b =>
        {
            b.Property<long>(StringTable.Get(2465199))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2465752));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(2465199)));
            b.Property<int>(StringTable.Get(2465759))
                .HasColumnType(StringTable.Get(2465705));
            b.Property<string>(StringTable.Get(2465697))
                .HasColumnType(StringTable.Get(2465700));
            b.Property<bool>(StringTable.Get(2465677))
                .HasColumnType(StringTable.Get(2463749));
            b.Property<DateTime>(StringTable.Get(2463773))
                .HasColumnType(StringTable.Get(2463766));
            b.Property<string>(StringTable.Get(2463946))
                .HasColumnType(StringTable.Get(2465700));
            b.Property<string>(StringTable.Get(2463936))
                .HasColumnType(StringTable.Get(2465700));
            b.Property<string>(StringTable.Get(2458926))
                .HasColumnType(StringTable.Get(2465700));
            b.Property<string>(StringTable.Get(2458914))
                .HasColumnType(StringTable.Get(2465700));
            b.HasKey(StringTable.Get(2465199));
            b.ToTable(StringTable.Get(2458940));
        });
        modelBuilder.Entity(StringTable.Get(2418575), b =>
        {
            b.Property<int>(StringTable.Get(2458904))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2459118));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2458904)));
            b.Property<string>(StringTable.Get(2459110))
                .HasColumnType(StringTable.Get(2459131));
            b.Property<DateTime>(StringTable.Get(2459120))
                .HasColumnType(StringTable.Get(2459083));
            b.Property<string>(StringTable.Get(2459095))
                .HasColumnType(StringTable.Get(2459131));
            b.Property<string>(StringTable.Get(2459044))
                .HasColumnType(StringTable.Get(2459131));
            b.HasKey(StringTable.Get(2458904));
            b.ToTable(StringTable.Get(2459028));
        });
        modelBuilder.Entity(StringTable.Get(2418252), b =>
        {
            b.Property<int>(StringTable.Get(2458631))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2458655));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2458631)));
            b.Property<string>(StringTable.Get(2458647))
                .HasColumnType(StringTable.Get(2458762));
            b.Property<string>(StringTable.Get(2458772))
                .HasColumnType(StringTable.Get(2458762));
            b.Property<DateTime>(StringTable.Get(2459489))
                .HasColumnType(StringTable.Get(2459357));
            b.Property<string>(StringTable.Get(2459321))
                .HasColumnType(StringTable.Get(2458762));
            b.Property<bool>(StringTable.Get(2457855))
                .HasColumnType(StringTable.Get(2458511));
            b.Property<bool>(StringTable.Get(2458515))
                .HasColumnType(StringTable.Get(2458511));
            b.Property<string>(StringTable.Get(2458223))
                .HasColumnType(StringTable.Get(2458762));
            b.Property<string>(StringTable.Get(2458227))
                .HasColumnType(StringTable.Get(2458762));
            b.Property<DateTime>(StringTable.Get(2458182))
                .HasColumnType(StringTable.Get(2459357));
            b.Property<DateTime>(StringTable.Get(2458199))
                .HasColumnType(StringTable.Get(2459357));
            b.Property<string>(StringTable.Get(2458147))
                .HasColumnType(StringTable.Get(2458762));
            b.Property<int>(StringTable.Get(2458169))
                .HasColumnType(StringTable.Get(2458655));
            b.HasKey(StringTable.Get(2458631));
            b.ToTable(StringTable.Get(2461145));
        });
        modelBuilder.Entity(StringTable.Get(2418215), b =>
        {
            b.Property<int>(StringTable.Get(2461098))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2461568));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2461098)));
            b.Property<string>(StringTable.Get(2461590))
                .HasColumnType(StringTable.Get(2459870));
            b.HasKey(StringTable.Get(2461098));
            b.ToTable(StringTable.Get(2459859));
        });
        modelBuilder.Entity(StringTable.Get(2418410), b =>
        {
            b.Property<int>(StringTable.Get(2459810))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2459836));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2459810)));
            b.Property<string>(StringTable.Get(2459828))
                .HasColumnType(StringTable.Get(2459781));
            b.Property<string>(StringTable.Get(2459802))
                .HasColumnType(StringTable.Get(2459781));
            b.Property<int>(StringTable.Get(2459799))
                .HasColumnType(StringTable.Get(2459836));
            b.Property<int>(StringTable.Get(2460526))
                .HasColumnType(StringTable.Get(2459836));
            b.HasKey(StringTable.Get(2459810));
            b.HasIndex(StringTable.Get(2459799));
            b.ToTable(StringTable.Get(2460518));
        });
        modelBuilder.Entity(StringTable.Get(2418397), b =>
        {
            b.Property<int>(StringTable.Get(2460532))
                .HasColumnType(StringTable.Get(2460160));
            b.Property<int>(StringTable.Get(2460184))
                .HasColumnType(StringTable.Get(2460160));
            b.HasKey(StringTable.Get(2460532), StringTable.Get(2460184));
            b.HasIndex(StringTable.Get(2460184));
            b.ToTable(StringTable.Get(2460183));
        });
        modelBuilder.Entity(StringTable.Get(2418309), b =>
        {
            b.Property<int>(StringTable.Get(2460409))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2471906));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2460409)));
            b.Property<string>(StringTable.Get(2471927))
                .HasColumnType(StringTable.Get(2471877));
            b.Property<int>(StringTable.Get(2471898))
                .HasColumnType(StringTable.Get(2471906));
            b.Property<int>(StringTable.Get(2471889))
                .HasColumnType(StringTable.Get(2471906));
            b.HasKey(StringTable.Get(2460409));
            b.HasIndex(StringTable.Get(2471898));
            b.ToTable(StringTable.Get(2471849));
        });
        modelBuilder.Entity(StringTable.Get(2417015), b =>
        {
            b.Property<int>(StringTable.Get(2471546))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2471459));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2471546)));
            b.Property<int>(StringTable.Get(2471483))
                .HasColumnType(StringTable.Get(2471459));
            b.Property<string>(StringTable.Get(2470309))
                .HasColumnType(StringTable.Get(2470333));
            b.HasKey(StringTable.Get(2471546));
            b.HasIndex(StringTable.Get(2471483));
            b.ToTable(StringTable.Get(2470322));
        });
        modelBuilder.Entity(StringTable.Get(2417106), b =>
        {
            b.Property<int>(StringTable.Get(2470283))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2470286));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2470283)));
            b.Property<string>(StringTable.Get(2470278))
                .HasColumnType(StringTable.Get(2470299));
            b.Property<string>(StringTable.Get(2470288))
                .HasColumnType(StringTable.Get(2470299));
            b.Property<DateTime>(StringTable.Get(2469998))
                .HasColumnType(StringTable.Get(2470011));
            b.Property<DateTime>(StringTable.Get(2469959))
                .HasColumnType(StringTable.Get(2470011));
            b.Property<string>(StringTable.Get(2469928))
                .HasColumnType(StringTable.Get(2470299));
            b.Property<string>(StringTable.Get(2469927))
                .HasColumnType(StringTable.Get(2470299));
            b.HasKey(StringTable.Get(2470283));
            b.ToTable(StringTable.Get(2469948));
        });
        modelBuilder.Entity(StringTable.Get(2416741), b =>
        {
            b.Property<Guid>(StringTable.Get(2469899))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2470680));
            b.Property<bool>(StringTable.Get(2470794))
                .HasColumnType(StringTable.Get(2470810));
            b.Property<bool>(StringTable.Get(2470802))
                .HasColumnType(StringTable.Get(2470810));
            b.Property<string>(StringTable.Get(2470501))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<int>(StringTable.Get(2470476))
                .HasColumnType(StringTable.Get(2470485));
            b.Property<string>(StringTable.Get(2473259))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<string>(StringTable.Get(2472987))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<bool>(StringTable.Get(2473192))
                .HasColumnType(StringTable.Get(2470810));
            b.Property<bool>(StringTable.Get(2473205))
                .HasColumnType(StringTable.Get(2470810));
            b.Property<bool>(StringTable.Get(2473158))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2470810))
                .HasDefaultValue(false);
            b.Property<int>(StringTable.Get(2473174))
                .HasColumnType(StringTable.Get(2470485));
            b.Property<string>(StringTable.Get(2473567))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<string>(StringTable.Get(2473559))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<int>(StringTable.Get(2473507))
                .HasColumnType(StringTable.Get(2470485));
            b.Property<string>(StringTable.Get(2473693))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<string>(StringTable.Get(2473625))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<int>(StringTable.Get(2472278))
                .HasColumnType(StringTable.Get(2470485));
            b.Property<int>(StringTable.Get(2472241))
                .HasColumnType(StringTable.Get(2470485));
            b.Property<Guid>(StringTable.Get(2472805))
                .HasColumnType(StringTable.Get(2470680));
            b.Property<float>(StringTable.Get(2472821))
                .HasColumnType(StringTable.Get(2472769));
            b.Property<float>(StringTable.Get(2467277))
                .HasColumnType(StringTable.Get(2472769));
            b.Property<string>(StringTable.Get(2467270))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<float>(StringTable.Get(2467283))
                .HasColumnType(StringTable.Get(2472769));
            b.Property<string>(StringTable.Get(2467260))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<float>(StringTable.Get(2466913))
                .HasColumnType(StringTable.Get(2472769));
            b.Property<string>(StringTable.Get(2467063))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<string>(StringTable.Get(2467015))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<int>(StringTable.Get(2466172))
                .HasColumnType(StringTable.Get(2470485));
            b.Property<string>(StringTable.Get(2466446))
                .HasColumnType(StringTable.Get(2470516));
            b.Property<int>(StringTable.Get(2469219))
                .HasColumnType(StringTable.Get(2470485));
            b.HasKey(StringTable.Get(2469899));
            b.HasIndex(StringTable.Get(2472805));
            b.ToTable(StringTable.Get(2468983));
        });
        modelBuilder.Entity(StringTable.Get(2416724), b =>
        {
            b.Property<int>(StringTable.Get(2469712))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2469675));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2469712)));
            b.Property<string>(StringTable.Get(2469667))
                .HasColumnType(StringTable.Get(2469688));
            b.Property<string>(StringTable.Get(2469693))
                .HasColumnType(StringTable.Get(2469688));
            b.Property<Guid>(StringTable.Get(2469682))
                .HasColumnType(StringTable.Get(2469645));
            b.HasKey(StringTable.Get(2469712));
            b.HasIndex(StringTable.Get(2469682));
            b.ToTable(StringTable.Get(2469634));
        });
        modelBuilder.Entity(StringTable.Get(2416647), b =>
        {
            b.Property<Guid>(StringTable.Get(2469648))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2469651));
            b.Property<DateTime>(StringTable.Get(2469864))
                .HasColumnType(StringTable.Get(2469861));
            b.Property<string>(StringTable.Get(2469825))
                .HasColumnType(StringTable.Get(2469853));
            b.Property<bool>(StringTable.Get(2469842))
                .HasColumnType(StringTable.Get(2469456));
            b.Property<int?>(StringTable.Get(2469416))
                .HasColumnType(StringTable.Get(2469409));
            b.Property<int?>(StringTable.Get(2469510))
                .HasColumnType(StringTable.Get(2469409));
            b.Property<bool>(StringTable.Get(2469523))
                .HasColumnType(StringTable.Get(2469456));
            b.Property<DateTime?>(StringTable.Get(2468206))
                .HasColumnType(StringTable.Get(2469861));
            b.Property<DateTime>(StringTable.Get(2468208))
                .HasColumnType(StringTable.Get(2469861));
            b.Property<string>(StringTable.Get(2468161))
                .HasColumnType(StringTable.Get(2469853));
            b.Property<string>(StringTable.Get(2468188))
                .HasColumnType(StringTable.Get(2469853));
            b.Property<string>(StringTable.Get(2468137))
                .HasColumnType(StringTable.Get(2469853));
            b.Property<int>(StringTable.Get(2468134))
                .HasColumnType(StringTable.Get(2469409));
            b.Property<int>(StringTable.Get(2468149))
                .HasColumnType(StringTable.Get(2469409));
            b.Property<bool>(StringTable.Get(2468111))
                .HasColumnType(StringTable.Get(2469456));
            b.Property<DateTime>(StringTable.Get(2468126))
                .HasColumnType(StringTable.Get(2469861));
            b.Property<int>(StringTable.Get(2468859))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2469409))
                .HasDefaultValue(0);
            b.Property<DateTime?>(StringTable.Get(2468815))
                .HasColumnType(StringTable.Get(2469861));
            b.Property<int>(StringTable.Get(2468819))
                .HasColumnType(StringTable.Get(2469409));
            b.Property<string>(StringTable.Get(2468778))
                .HasColumnType(StringTable.Get(2469853));
            b.Property<string>(StringTable.Get(2468768))
                .HasColumnType(StringTable.Get(2469853));
            b.HasKey(StringTable.Get(2469648));
            b.ToTable(StringTable.Get(2468773));
        });
        modelBuilder.Entity(StringTable.Get(2416843), b =>
        {
            b.Property<int>(StringTable.Get(2468788))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2468748));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2468788)));
            b.Property<string>(StringTable.Get(2468458))
                .HasColumnType(StringTable.Get(2468441));
            b.Property<Guid>(StringTable.Get(2468407))
                .HasColumnType(StringTable.Get(2468378));
            b.HasKey(StringTable.Get(2468788));
            b.HasIndex(StringTable.Get(2468458));
            b.HasIndex(StringTable.Get(2468407));
            b.ToTable(StringTable.Get(2479567));
        });
        modelBuilder.Entity(StringTable.Get(2416778), b =>
        {
            b.Property<int>(StringTable.Get(2479521))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2480037));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2479521)));
            b.Property<int>(StringTable.Get(2480061))
                .HasColumnType(StringTable.Get(2480037));
            b.Property<bool>(StringTable.Get(2480004))
                .HasColumnType(StringTable.Get(2479723));
            b.Property<Guid>(StringTable.Get(2479715))
                .HasColumnType(StringTable.Get(2479731));
            b.Property<string>(StringTable.Get(2479688))
                .IsRequired()
                .HasColumnType(StringTable.Get(2478233));
            b.HasKey(StringTable.Get(2479521));
            b.HasAlternateKey(StringTable.Get(2479715), StringTable.Get(2479688), StringTable.Get(2480061));
            b.HasIndex(StringTable.Get(2479688));
            b.ToTable(StringTable.Get(2478960));
        });
        modelBuilder.Entity(StringTable.Get(2417525), b =>
        {
            b.Property<int>(StringTable.Get(2478895))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2478619));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2478895)));
            b.Property<int>(StringTable.Get(2481510))
                .HasColumnType(StringTable.Get(2478619));
            b.Property<Guid>(StringTable.Get(2481163))
                .HasColumnType(StringTable.Get(2480266));
            b.HasKey(StringTable.Get(2478895));
            b.HasIndex(StringTable.Get(2481510));
            b.HasIndex(StringTable.Get(2481163));
            b.ToTable(StringTable.Get(2480808));
        });
        modelBuilder.Entity(StringTable.Get(2417642), b =>
        {
            b.Property<int>(StringTable.Get(2475067))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2475062));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2475067)));
            b.Property<string>(StringTable.Get(2475022))
                .HasColumnType(StringTable.Get(2475033));
            b.Property<string>(StringTable.Get(2475038))
                .IsRequired()
                .HasColumnType(StringTable.Get(2475033));
            b.Property<Guid>(StringTable.Get(2475241))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2475590))
                .HasDefaultValue(new Guid(StringTable.Get(2475611)));
            b.Property<string>(StringTable.Get(2475571))
                .IsRequired()
                .HasColumnType(StringTable.Get(2475033));
            b.Property<string>(StringTable.Get(2475522))
                .IsRequired()
                .HasColumnType(StringTable.Get(2475033));
            b.Property<int>(StringTable.Get(2475694))
                .HasColumnType(StringTable.Get(2475062));
            b.Property<int>(StringTable.Get(2474838))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2475062))
                .HasDefaultValue(0);
            b.Property<Guid>(StringTable.Get(2474498))
                .HasColumnType(StringTable.Get(2475590));
            b.Property<Guid>(StringTable.Get(2474729))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2475590))
                .HasDefaultValue(new Guid(StringTable.Get(2475611)));
            b.Property<Guid>(StringTable.Get(2477158))
                .HasColumnType(StringTable.Get(2475590));
            b.HasKey(StringTable.Get(2475067));
            b.HasAlternateKey(StringTable.Get(2475038), StringTable.Get(2474498), StringTable.Get(2475241), StringTable.Get(2475571), StringTable.Get(2475522));
            b.HasIndex(StringTable.Get(2474498));
            b.ToTable(StringTable.Get(2477129));
        });
        modelBuilder.Entity(StringTable.Get(2417249), b =>
        {
            b.Property<Guid>(StringTable.Get(2477144))
                .HasColumnType(StringTable.Get(2477098));
            b.Property<string>(StringTable.Get(2477103))
                .HasColumnType(StringTable.Get(2477094));
            b.Property<string>(StringTable.Get(2477109))
                .HasColumnType(StringTable.Get(2477094));
            b.Property<string>(StringTable.Get(2477912))
                .HasColumnType(StringTable.Get(2477094));
            b.Property<bool>(StringTable.Get(2477866))
                .HasColumnType(StringTable.Get(2477875));
            b.Property<bool>(StringTable.Get(2477835))
                .HasColumnType(StringTable.Get(2477875));
            b.Property<bool>(StringTable.Get(2477844))
                .HasColumnType(StringTable.Get(2477875));
            b.Property<string>(StringTable.Get(2476358))
                .HasColumnType(StringTable.Get(2477094));
            b.HasKey(StringTable.Get(2477144));
            b.ToTable(StringTable.Get(2476295));
        });
        modelBuilder.Entity(StringTable.Get(2417209), b =>
        {
            b.Property<Guid>(StringTable.Get(2476761))
                .HasColumnType(StringTable.Get(2476713));
            b.Property<int>(StringTable.Get(2487359))
                .HasColumnType(StringTable.Get(2487310));
            b.Property<bool>(StringTable.Get(2486471))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2486447))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2486461))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2486410))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2486405))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<string>(StringTable.Get(2486423))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<string>(StringTable.Get(2487084))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<bool>(StringTable.Get(2486957))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<string>(StringTable.Get(2490343))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<int?>(StringTable.Get(2488612))
                .HasColumnType(StringTable.Get(2487310));
            b.Property<string>(StringTable.Get(2488810))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<string>(StringTable.Get(2488804))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<bool>(StringTable.Get(2488816))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2488788))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2488743))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<string>(StringTable.Get(2488716))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<TimeSpan?>(StringTable.Get(2483852))
                .HasColumnType(StringTable.Get(2482532));
            b.Property<int>(StringTable.Get(2483137))
                .HasColumnType(StringTable.Get(2487310));
            b.Property<string>(StringTable.Get(2485885))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<string>(StringTable.Get(2485824))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<string>(StringTable.Get(2485847))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<bool>(StringTable.Get(2485808))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2484342))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2484305))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2484260))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2484232))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2484242))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<bool>(StringTable.Get(2484455))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<string>(StringTable.Get(2484431))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<bool>(StringTable.Get(2484420))
                .HasColumnType(StringTable.Get(2486487));
            b.Property<string>(StringTable.Get(2484438))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<string>(StringTable.Get(2484384))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<string>(StringTable.Get(2429248))
                .HasColumnType(StringTable.Get(2487124));
            b.Property<string>(StringTable.Get(2429273))
                .HasColumnType(StringTable.Get(2487124));
            b.HasKey(StringTable.Get(2476761));
            b.ToTable(StringTable.Get(2429269));
        });
        modelBuilder.Entity(StringTable.Get(2417393), b =>
        {
            b.Property<Guid>(StringTable.Get(2429790))
                .HasColumnType(StringTable.Get(2432469));
            b.Property<bool>(StringTable.Get(2432426))
                .HasColumnType(StringTable.Get(2432440));
            b.Property<string>(StringTable.Get(2432432))
                .HasColumnType(StringTable.Get(2432387));
            b.Property<int>(StringTable.Get(2432408))
                .HasColumnType(StringTable.Get(2432402));
            b.Property<bool>(StringTable.Get(2432123))
                .HasColumnType(StringTable.Get(2432440));
            b.Property<long>(StringTable.Get(2432065))
                .HasColumnType(StringTable.Get(2432658));
            b.Property<string>(StringTable.Get(2431337))
                .HasColumnType(StringTable.Get(2432387));
            b.Property<string>(StringTable.Get(2426146))
                .HasColumnType(StringTable.Get(2432387));
            b.Property<int>(StringTable.Get(2426124))
                .HasColumnType(StringTable.Get(2432402));
            b.HasKey(StringTable.Get(2429790));
            b.ToTable(StringTable.Get(2426137));
        });
        modelBuilder.Entity(StringTable.Get(2417289), b =>
        {
            b.Property<int>(StringTable.Get(2426309))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2426240));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2426309)));
            b.Property<string>(StringTable.Get(2426264))
                .HasColumnType(StringTable.Get(2426757));
            b.Property<Guid>(StringTable.Get(2426457))
                .HasColumnType(StringTable.Get(2426409));
            b.HasKey(StringTable.Get(2426309));
            b.HasIndex(StringTable.Get(2426457))
                .IsUnique();
            b.ToTable(StringTable.Get(2426414));
        });
        modelBuilder.Entity(StringTable.Get(2419924), b =>
        {
            b.Property<int>(StringTable.Get(2426612))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2428411));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2426612)));
            b.Property<int>(StringTable.Get(2428403))
                .HasColumnType(StringTable.Get(2428411));
            b.Property<Guid>(StringTable.Get(2428361))
                .HasColumnType(StringTable.Get(2427220));
            b.Property<string>(StringTable.Get(2427177))
                .HasColumnType(StringTable.Get(2427169));
            b.HasKey(StringTable.Get(2426612));
            b.HasIndex(StringTable.Get(2428361));
            b.ToTable(StringTable.Get(2427174));
        });
        modelBuilder.Entity(StringTable.Get(2420301), b =>
        {
            b.Property<int>(StringTable.Get(2427328))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2427352));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2427328)));
            b.Property<DateTime?>(StringTable.Get(2427344))
                .HasColumnType(StringTable.Get(2438170));
            b.Property<Guid>(StringTable.Get(2438395))
                .HasColumnType(StringTable.Get(2438347));
            b.Property<DateTime?>(StringTable.Get(2438336))
                .HasColumnType(StringTable.Get(2438170));
            b.HasKey(StringTable.Get(2427328));
            b.HasIndex(StringTable.Get(2438395));
            b.ToTable(StringTable.Get(2438362));
        });
        modelBuilder.Entity(StringTable.Get(2420234), b =>
        {
            b.Property<int>(StringTable.Get(2438277))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2439101));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2438277)));
            b.Property<int>(StringTable.Get(2439093))
                .HasColumnType(StringTable.Get(2439101));
            b.Property<bool>(StringTable.Get(2439047))
                .HasColumnType(StringTable.Get(2439061));
            b.Property<string>(StringTable.Get(2438765))
                .HasColumnType(StringTable.Get(2438754));
            b.HasKey(StringTable.Get(2438277));
            b.HasIndex(StringTable.Get(2439093));
            b.ToTable(StringTable.Get(2438759));
        });
        modelBuilder.Entity(StringTable.Get(2420455), b =>
        {
            b.Property<Guid>(StringTable.Get(2438783))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2437137));
            b.Property<DateTime>(StringTable.Get(2437142))
                .HasColumnType(StringTable.Get(2437347));
            b.Property<string>(StringTable.Get(2437327))
                .HasColumnType(StringTable.Get(2437339));
            b.Property<string>(StringTable.Get(2437328))
                .HasColumnType(StringTable.Get(2437339));
            b.Property<Guid>(StringTable.Get(2437294))
                .HasColumnType(StringTable.Get(2437137));
            b.Property<Guid>(StringTable.Get(2437287))
                .HasColumnType(StringTable.Get(2437137));
            b.Property<string>(StringTable.Get(2440621))
                .HasColumnType(StringTable.Get(2437339));
            b.Property<string>(StringTable.Get(2440639))
                .HasColumnType(StringTable.Get(2437339));
            b.Property<string>(StringTable.Get(2440949))
                .HasColumnType(StringTable.Get(2437339));
            b.Property<string>(StringTable.Get(2440924))
                .HasColumnType(StringTable.Get(2437339));
            b.Property<string>(StringTable.Get(2440872))
                .HasColumnType(StringTable.Get(2437339));
            b.Property<DateTime>(StringTable.Get(2440865))
                .HasColumnType(StringTable.Get(2437347));
            b.Property<Guid>(StringTable.Get(2439357))
                .HasColumnType(StringTable.Get(2437137));
            b.Property<int>(StringTable.Get(2439318))
                .HasColumnType(StringTable.Get(2440033));
            b.Property<string>(StringTable.Get(2440057))
                .HasColumnType(StringTable.Get(2437339));
            b.HasKey(StringTable.Get(2438783));
            b.HasIndex(StringTable.Get(2437294));
            b.ToTable(StringTable.Get(2439948));
        });
        modelBuilder.Entity(StringTable.Get(2420436), b =>
        {
            b.Property<int>(StringTable.Get(2440172))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2439680));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2440172)));
            b.Property<string>(StringTable.Get(2439704))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<int>(StringTable.Get(2434275))
                .HasColumnType(StringTable.Get(2439680));
            b.Property<string>(StringTable.Get(2434248))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<string>(StringTable.Get(2434240))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<DateTime>(StringTable.Get(2434246))
                .HasColumnType(StringTable.Get(2434270));
            b.Property<string>(StringTable.Get(2434234))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<string>(StringTable.Get(2434184))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<string>(StringTable.Get(2434177))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<string>(StringTable.Get(2434203))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<bool>(StringTable.Get(2434206))
                .HasColumnType(StringTable.Get(2434199));
            b.Property<string>(StringTable.Get(2434927))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<string>(StringTable.Get(2434936))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<Guid>(StringTable.Get(2434942))
                .HasColumnType(StringTable.Get(2434886));
            b.Property<string>(StringTable.Get(2434907))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<DateTime?>(StringTable.Get(2434861))
                .HasColumnType(StringTable.Get(2434270));
            b.Property<int>(StringTable.Get(2434869))
                .HasColumnType(StringTable.Get(2439680));
            b.Property<string>(StringTable.Get(2434818))
                .HasColumnType(StringTable.Get(2434478));
            b.Property<DateTime>(StringTable.Get(2434843))
                .HasColumnType(StringTable.Get(2434270));
            b.Property<DateTime>(StringTable.Get(2435065))
                .HasColumnType(StringTable.Get(2434270));
            b.Property<DateTime>(StringTable.Get(2435062))
                .HasColumnType(StringTable.Get(2434270));
            b.Property<double>(StringTable.Get(2434735))
                .HasColumnType(StringTable.Get(2433428));
            b.Property<string>(StringTable.Get(2433603))
                .HasColumnType(StringTable.Get(2434478));
            b.HasKey(StringTable.Get(2440172));
            b.HasIndex(StringTable.Get(2440172));
            b.HasIndex(StringTable.Get(2434942));
            b.ToTable(StringTable.Get(2436482));
        });
        modelBuilder.Entity(StringTable.Get(2420357), b =>
        {
            b.Property<int>(StringTable.Get(2435482))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2435168));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2435482)));
            b.Property<string>(StringTable.Get(2435192))
                .HasColumnType(StringTable.Get(2435185));
            b.Property<string>(StringTable.Get(2435190))
                .HasColumnType(StringTable.Get(2435185));
            b.Property<DateTime>(StringTable.Get(2435138))
                .HasColumnType(StringTable.Get(2435158));
            b.Property<double>(StringTable.Get(2435239))
                .HasColumnType(StringTable.Get(2435212));
            b.Property<Guid>(StringTable.Get(2435229))
                .HasColumnType(StringTable.Get(2435944));
            b.Property<int>(StringTable.Get(2435949))
                .HasColumnType(StringTable.Get(2435168));
            b.Property<string>(StringTable.Get(2435849))
                .HasColumnType(StringTable.Get(2435185));
            b.HasKey(StringTable.Get(2435482));
            b.HasAlternateKey(StringTable.Get(2435229), StringTable.Get(2435949));
            b.HasIndex(StringTable.Get(2435229));
            b.HasIndex(StringTable.Get(2435949));
            b.ToTable(StringTable.Get(2435847));
        });
        modelBuilder.Entity(StringTable.Get(2419021), b =>
        {
            b.Property<int>(StringTable.Get(2436061))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2447140));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2436061)));
            b.Property<string>(StringTable.Get(2446868))
                .HasColumnType(StringTable.Get(2447085));
            b.Property<string>(StringTable.Get(2447074))
                .HasColumnType(StringTable.Get(2447085));
            b.Property<DateTime>(StringTable.Get(2447102))
                .HasColumnType(StringTable.Get(2447091));
            b.Property<Guid>(StringTable.Get(2447016))
                .HasColumnType(StringTable.Get(2447035));
            b.Property<int>(StringTable.Get(2447024))
                .HasColumnType(StringTable.Get(2447140));
            b.HasKey(StringTable.Get(2436061));
            b.HasAlternateKey(StringTable.Get(2447024), StringTable.Get(2447016));
            b.HasIndex(StringTable.Get(2447016));
            b.ToTable(StringTable.Get(2446985));
        });
        modelBuilder.Entity(StringTable.Get(2418956), b =>
        {
            b.Property<int>(StringTable.Get(2446995))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2445433));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2446995)));
            b.Property<DateTime>(StringTable.Get(2445425))
                .HasColumnType(StringTable.Get(2445430));
            b.Property<string>(StringTable.Get(2445394))
                .HasColumnType(StringTable.Get(2445399));
            b.Property<Guid>(StringTable.Get(2445328))
                .HasColumnType(StringTable.Get(2445547));
            b.Property<int>(StringTable.Get(2445541))
                .HasColumnType(StringTable.Get(2445433));
            b.HasKey(StringTable.Get(2446995));
            b.HasIndex(StringTable.Get(2445328));
            b.HasIndex(StringTable.Get(2445541));
            b.ToTable(StringTable.Get(2445554));
        });
        modelBuilder.Entity(StringTable.Get(2419147), b =>
        {
            b.Property<int>(StringTable.Get(2445532))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2445476));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2445532)));
            b.Property<Guid>(StringTable.Get(2445902))
                .HasColumnType(StringTable.Get(2445917));
            b.Property<DateTime>(StringTable.Get(2449388))
                .HasColumnType(StringTable.Get(2449377));
            b.Property<Guid>(StringTable.Get(2449357))
                .HasColumnType(StringTable.Get(2445917));
            b.Property<Guid>(StringTable.Get(2449312))
                .HasColumnType(StringTable.Get(2445917));
            b.Property<int>(StringTable.Get(2449328))
                .HasColumnType(StringTable.Get(2445476));
            b.HasKey(StringTable.Get(2445532));
            b.HasIndex(StringTable.Get(2449357));
            b.HasIndex(StringTable.Get(2449312));
            b.HasIndex(StringTable.Get(2449328));
            b.ToTable(StringTable.Get(2449293));
        });
        modelBuilder.Entity(StringTable.Get(2419081), b =>
        {
            b.Property<Guid>(StringTable.Get(2448993))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2448936));
            b.Property<int>(StringTable.Get(2449058))
                .HasColumnType(StringTable.Get(2449047));
            b.Property<Guid>(StringTable.Get(2447430))
                .HasColumnType(StringTable.Get(2448936));
            b.Property<bool>(StringTable.Get(2447369))
                .HasColumnType(StringTable.Get(2448348));
            b.Property<int>(StringTable.Get(2448282))
                .HasColumnType(StringTable.Get(2449047));
            b.HasKey(StringTable.Get(2448993));
            b.HasIndex(StringTable.Get(2448282));
            b.HasIndex(StringTable.Get(2447430), StringTable.Get(2448282))
                .IsUnique();
            b.ToTable(StringTable.Get(2442528));
        });
        modelBuilder.Entity(StringTable.Get(2418712), b =>
        {
            b.Property<int>(StringTable.Get(2442501))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2442513));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2442501)));
            b.Property<string>(StringTable.Get(2442627))
                .HasColumnType(StringTable.Get(2445135));
            b.Property<string>(StringTable.Get(2445286))
                .HasColumnType(StringTable.Get(2445135));
            b.Property<DateTime>(StringTable.Get(2445033))
                .HasColumnType(StringTable.Get(2443372));
            b.Property<DateTime>(StringTable.Get(2443987))
                .HasColumnType(StringTable.Get(2443372));
            b.Property<string>(StringTable.Get(2455352))
                .HasColumnType(StringTable.Get(2445135));
            b.Property<bool>(StringTable.Get(2455308))
                .HasColumnType(StringTable.Get(2455528));
            b.Property<bool>(StringTable.Get(2455520))
                .HasColumnType(StringTable.Get(2455528));
            b.Property<bool>(StringTable.Get(2455536))
                .HasColumnType(StringTable.Get(2455528));
            b.Property<string>(StringTable.Get(2453833))
                .HasColumnType(StringTable.Get(2445135));
            b.Property<string>(StringTable.Get(2453850))
                .HasColumnType(StringTable.Get(2445135));
            b.Property<int>(StringTable.Get(2453843))
                .HasColumnType(StringTable.Get(2442513));
            b.HasKey(StringTable.Get(2442501));
            b.ToTable(StringTable.Get(2453800));
        });
        modelBuilder.Entity(StringTable.Get(2419262), b =>
        {
            b.Property<int>(StringTable.Get(2453994))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2453731));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2453994)));
            b.Property<double?>(StringTable.Get(2453701))
                .HasColumnType(StringTable.Get(2453722));
            b.Property<Guid>(StringTable.Get(2453675))
                .HasColumnType(StringTable.Get(2454258));
            b.Property<string>(StringTable.Get(2454209))
                .HasColumnType(StringTable.Get(2457035));
            b.Property<double?>(StringTable.Get(2457520))
                .HasColumnType(StringTable.Get(2453722));
            b.HasKey(StringTable.Get(2453994));
            b.HasIndex(StringTable.Get(2453675));
            b.ToTable(StringTable.Get(2457523));
        });
        modelBuilder.Entity(StringTable.Get(2419430), b =>
        {
            b.Property<int>(StringTable.Get(2457475))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2457478));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2457475)));
            b.Property<string>(StringTable.Get(2456384))
                .HasColumnType(StringTable.Get(2456329));
            b.Property<DateTime>(StringTable.Get(2456158))
                .HasColumnType(StringTable.Get(2450911));
            b.Property<string>(StringTable.Get(2450530))
                .HasColumnType(StringTable.Get(2456329));
            b.Property<DateTime>(StringTable.Get(2450558))
                .HasColumnType(StringTable.Get(2450911));
            b.Property<int?>(StringTable.Get(2450550))
                .HasColumnType(StringTable.Get(2457478));
            b.Property<int?>(StringTable.Get(2450511))
                .HasColumnType(StringTable.Get(2457478));
            b.Property<DateTime>(StringTable.Get(2450472))
                .HasColumnType(StringTable.Get(2450911));
            b.Property<int>(StringTable.Get(2450659))
                .HasColumnType(StringTable.Get(2457478));
            b.Property<string>(StringTable.Get(2450629))
                .IsRequired()
                .HasColumnType(StringTable.Get(2456329));
            b.Property<string>(StringTable.Get(2450651))
                .HasColumnType(StringTable.Get(2456329));
            b.HasKey(StringTable.Get(2457475));
            b.HasIndex(StringTable.Get(2456384));
            b.HasIndex(StringTable.Get(2450511));
            b.HasIndex(StringTable.Get(2450651));
            b.ToTable(StringTable.Get(2450642));
        });
        modelBuilder.Entity(StringTable.Get(2364461), b =>
        {
            b.Property<string>(StringTable.Get(2451300))
                .HasColumnType(StringTable.Get(2451313));
            b.Property<string>(StringTable.Get(2450030))
                .IsConcurrencyToken()
                .HasColumnType(StringTable.Get(2451313));
            b.Property<string>(StringTable.Get(2450047))
                .IsRequired()
                .HasMaxLength(21)
                .HasColumnType(StringTable.Get(2449997));
            b.Property<string>(StringTable.Get(2450147))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2453490));
            b.Property<string>(StringTable.Get(2451790))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2453490));
            b.HasKey(StringTable.Get(2451300));
            b.HasIndex(StringTable.Get(2451790))
                .IsUnique()
                .HasDatabaseName(StringTable.Get(2451792));
            b.ToTable(StringTable.Get(2451738), (string)null);
            b.HasDiscriminator().HasValue(StringTable.Get(2451911));
            b.UseTphMappingStrategy();
        });
        modelBuilder.Entity(StringTable.Get(2364655), b =>
        {
            b.Property<int>(StringTable.Get(2451863))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2451556));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2451863)));
            b.Property<string>(StringTable.Get(2451580))
                .HasColumnType(StringTable.Get(2528944));
            b.Property<string>(StringTable.Get(2528903))
                .HasColumnType(StringTable.Get(2528944));
            b.Property<string>(StringTable.Get(2528917))
                .IsRequired()
                .HasColumnType(StringTable.Get(2528944));
            b.HasKey(StringTable.Get(2451863));
            b.HasIndex(StringTable.Get(2528917));
            b.ToTable(StringTable.Get(2527617), (string)null);
        });
        modelBuilder.Entity(StringTable.Get(2365248), b =>
        {
            b.Property<int>(StringTable.Get(2527349))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2527320));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2527349)));
            b.Property<string>(StringTable.Get(2528165))
                .HasColumnType(StringTable.Get(2530748));
            b.Property<string>(StringTable.Get(2530737))
                .HasColumnType(StringTable.Get(2530748));
            b.Property<string>(StringTable.Get(2530714))
                .IsRequired()
                .HasColumnType(StringTable.Get(2530748));
            b.HasKey(StringTable.Get(2527349));
            b.HasIndex(StringTable.Get(2530714));
            b.ToTable(StringTable.Get(2530403), (string)null);
        });
        modelBuilder.Entity(StringTable.Get(2365378), b =>
        {
            b.Property<string>(StringTable.Get(2530343))
                .HasColumnType(StringTable.Get(2531234));
            b.Property<string>(StringTable.Get(2531229))
                .HasColumnType(StringTable.Get(2531234));
            b.Property<string>(StringTable.Get(2530916))
                .HasColumnType(StringTable.Get(2531234));
            b.Property<string>(StringTable.Get(2529682))
                .IsRequired()
                .HasColumnType(StringTable.Get(2531234));
            b.HasKey(StringTable.Get(2530343), StringTable.Get(2531229));
            b.HasIndex(StringTable.Get(2529682));
            b.ToTable(StringTable.Get(2524254), (string)null);
        });
        modelBuilder.Entity(StringTable.Get(2365312), b =>
        {
            b.Property<string>(StringTable.Get(2524171))
                .HasColumnType(StringTable.Get(2524406));
            b.Property<string>(StringTable.Get(2525004))
                .HasColumnType(StringTable.Get(2524406));
            b.HasKey(StringTable.Get(2524171), StringTable.Get(2525004));
            b.HasIndex(StringTable.Get(2525004));
            b.ToTable(StringTable.Get(2524995), (string)null);
        });
        modelBuilder.Entity(StringTable.Get(2365005), b =>
        {
            b.Property<string>(StringTable.Get(2525163))
                .HasColumnType(StringTable.Get(2525157));
            b.Property<string>(StringTable.Get(2525178))
                .HasColumnType(StringTable.Get(2525157));
            b.Property<string>(StringTable.Get(2525128))
                .HasColumnType(StringTable.Get(2525157));
            b.Property<string>(StringTable.Get(2523510))
                .HasColumnType(StringTable.Get(2525157));
            b.HasKey(StringTable.Get(2525163), StringTable.Get(2525178), StringTable.Get(2525128));
            b.ToTable(StringTable.Get(2523468), (string)null);
        });
        modelBuilder.Entity(StringTable.Get(2364981), b =>
        {
            b.Property<Guid>(StringTable.Get(2523485))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2523416));
            b.Property<Guid>(StringTable.Get(2523421))
                .HasColumnType(StringTable.Get(2523416));
            b.Property<int>(StringTable.Get(2523617))
                .HasColumnType(StringTable.Get(2523642));
            b.Property<Guid>(StringTable.Get(2523634))
                .HasColumnType(StringTable.Get(2523416));
            b.HasKey(StringTable.Get(2523485));
            b.HasIndex(StringTable.Get(2523421));
            b.ToTable(StringTable.Get(2524089));
        });
        modelBuilder.Entity(StringTable.Get(2365180), b =>
        {
            b.Property<Guid>(StringTable.Get(2526669))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2526682));
            b.Property<string>(StringTable.Get(2526290))
                .HasColumnType(StringTable.Get(2526254));
            b.Property<string>(StringTable.Get(2526243))
                .HasColumnType(StringTable.Get(2526254));
            b.Property<int>(StringTable.Get(2526256))
                .HasColumnType(StringTable.Get(2526217));
            b.Property<int>(StringTable.Get(2526209))
                .HasColumnType(StringTable.Get(2526217));
            b.Property<bool>(StringTable.Get(2526238))
                .HasColumnType(StringTable.Get(2526440));
            b.Property<DateTime>(StringTable.Get(2526432))
                .HasColumnType(StringTable.Get(2526458));
            b.Property<Guid?>(StringTable.Get(2526406))
                .HasColumnType(StringTable.Get(2526682));
            b.Property<DateTime>(StringTable.Get(2526422))
                .HasColumnType(StringTable.Get(2526458));
            b.Property<bool>(StringTable.Get(2526382))
                .HasColumnType(StringTable.Get(2526440));
            b.Property<string>(StringTable.Get(2526392))
                .HasColumnType(StringTable.Get(2526254));
            b.Property<bool>(StringTable.Get(2527079))
                .HasColumnType(StringTable.Get(2526440));
            b.HasKey(StringTable.Get(2526669));
            b.HasIndex(StringTable.Get(2526406))
                .IsUnique();
            b.ToTable(StringTable.Get(2527088));
        });
        modelBuilder.Entity(StringTable.Get(2365138), b =>
        {
            b.Property<Guid>(StringTable.Get(2526981))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2526992));
            b.Property<string>(StringTable.Get(2526997))
                .HasColumnType(StringTable.Get(2525839));
            b.Property<string>(StringTable.Get(2536503))
                .HasColumnType(StringTable.Get(2525839));
            b.HasKey(StringTable.Get(2526981));
            b.ToTable(StringTable.Get(2536703));
        });
        modelBuilder.Entity(StringTable.Get(2363738), b =>
        {
            b.Property<int>(StringTable.Get(2536641))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2536644));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2536641)));
            b.Property<string>(StringTable.Get(2536611))
                .HasColumnType(StringTable.Get(2536634));
            b.Property<bool>(StringTable.Get(2536639))
                .HasColumnType(StringTable.Get(2536585));
            b.Property<string>(StringTable.Get(2536577))
                .HasColumnType(StringTable.Get(2536634));
            b.HasKey(StringTable.Get(2536641));
            b.ToTable(StringTable.Get(2536581));
        });
        modelBuilder.Entity(StringTable.Get(2363663), b =>
        {
            b.Property<int>(StringTable.Get(2537325))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2537312));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2537325)));
            b.Property<string>(StringTable.Get(2537336))
                .HasColumnType(StringTable.Get(2537270));
            b.Property<int>(StringTable.Get(2535767))
                .HasColumnType(StringTable.Get(2537312));
            b.HasKey(StringTable.Get(2537325));
            b.HasIndex(StringTable.Get(2537336));
            b.HasIndex(StringTable.Get(2535767));
            b.ToTable(StringTable.Get(2535581));
        });
        modelBuilder.Entity(StringTable.Get(2363504), b =>
        {
            b.Property<Guid>(StringTable.Get(2536243))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2536417));
            b.Property<string>(StringTable.Get(2536116))
                .HasColumnType(StringTable.Get(2538556));
            b.Property<string>(StringTable.Get(2538545))
                .HasColumnType(StringTable.Get(2538556));
            b.Property<string>(StringTable.Get(2538506))
                .HasColumnType(StringTable.Get(2538556));
            b.Property<string>(StringTable.Get(2538651))
                .HasColumnType(StringTable.Get(2538556));
            b.Property<string>(StringTable.Get(2538642))
                .HasColumnType(StringTable.Get(2538556));
            b.Property<Guid>(StringTable.Get(2539365))
                .HasColumnType(StringTable.Get(2536417));
            b.HasKey(StringTable.Get(2536243));
            b.HasIndex(StringTable.Get(2539365))
                .IsUnique();
            b.ToTable(StringTable.Get(2537757));
        });
        modelBuilder.Entity(StringTable.Get(2364053), b =>
        {
            b.Property<Guid>(StringTable.Get(2537928))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2537944));
            b.Property<bool>(StringTable.Get(2537949))
                .HasColumnType(StringTable.Get(2537943));
            b.Property<DateTime>(StringTable.Get(2537903))
                .HasColumnType(StringTable.Get(2537916));
            b.Property<DateTime>(StringTable.Get(2537880))
                .HasColumnType(StringTable.Get(2537916));
            b.Property<Guid>(StringTable.Get(2537875))
                .HasColumnType(StringTable.Get(2537944));
            b.Property<string>(StringTable.Get(2537571))
                .HasColumnType(StringTable.Get(2537575));
            b.HasKey(StringTable.Get(2537928));
            b.HasIndex(StringTable.Get(2537875));
            b.ToTable(StringTable.Get(2537546));
        });
        modelBuilder.Entity(StringTable.Get(2366770), b =>
        {
            b.Property<int>(StringTable.Get(2537513))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2537705));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2537513)));
            b.Property<int>(StringTable.Get(2537697))
                .HasColumnType(StringTable.Get(2537705));
            b.Property<string>(StringTable.Get(2537720))
                .HasColumnType(StringTable.Get(2537693));
            b.Property<Guid>(StringTable.Get(2537682))
                .HasColumnType(StringTable.Get(2537634));
            b.HasKey(StringTable.Get(2537513));
            b.HasIndex(StringTable.Get(2537720));
            b.HasIndex(StringTable.Get(2537682));
            b.ToTable(StringTable.Get(2537639));
        });
        modelBuilder.Entity(StringTable.Get(2366625), b =>
        {
            b.Property<Guid>(StringTable.Get(2537603))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2538349));
            b.Property<int>(StringTable.Get(2538338))
                .HasColumnType(StringTable.Get(2538355));
            b.Property<int>(StringTable.Get(2538318))
                .HasColumnType(StringTable.Get(2538355));
            b.Property<int>(StringTable.Get(2538335))
                .HasColumnType(StringTable.Get(2538355));
            b.Property<int>(StringTable.Get(2538327))
                .HasColumnType(StringTable.Get(2538355));
            b.Property<Guid>(StringTable.Get(2538286))
                .HasColumnType(StringTable.Get(2538349));
            b.Property<bool>(StringTable.Get(2538292))
                .HasColumnType(StringTable.Get(2538260));
            b.HasKey(StringTable.Get(2537603));
            b.HasIndex(StringTable.Get(2538286));
            b.ToTable(StringTable.Get(2538462));
        });
        modelBuilder.Entity(StringTable.Get(2365454), b =>
        {
            b.Property<int>(StringTable.Get(2538381))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2538050));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2538381)));
            b.Property<string>(StringTable.Get(2532693))
                .HasColumnType(StringTable.Get(2532368));
            b.Property<int>(StringTable.Get(2533166))
                .HasColumnType(StringTable.Get(2538050));
            b.HasKey(StringTable.Get(2538381));
            b.HasIndex(StringTable.Get(2533166));
            b.ToTable(StringTable.Get(2532992));
        });
        modelBuilder.Entity(StringTable.Get(2366401), b =>
        {
            b.Property<int>(StringTable.Get(2531393))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2532248));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2531393)));
            b.Property<string>(StringTable.Get(2532240))
                .HasColumnType(StringTable.Get(2534887));
            b.Property<DateTime>(StringTable.Get(2534908))
                .HasColumnType(StringTable.Get(2534897));
            b.Property<string>(StringTable.Get(2534877))
                .HasColumnType(StringTable.Get(2534887));
            b.Property<double>(StringTable.Get(2534870))
                .HasColumnType(StringTable.Get(2534829));
            b.Property<int>(StringTable.Get(2534846))
                .HasColumnType(StringTable.Get(2532248));
            b.Property<int>(StringTable.Get(2534785))
                .HasColumnType(StringTable.Get(2532248));
            b.HasKey(StringTable.Get(2531393));
            b.HasIndex(StringTable.Get(2534846));
            b.ToTable(StringTable.Get(2534808));
        });
        modelBuilder.Entity(StringTable.Get(2366110), b =>
        {
            b.Property<int>(StringTable.Get(2534502))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2534634));
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2534502)));
            b.Property<string>(StringTable.Get(2534626))
                .HasColumnType(StringTable.Get(2534573));
            b.Property<int?>(StringTable.Get(2534590))
                .HasColumnType(StringTable.Get(2534634));
            b.HasKey(StringTable.Get(2534502));
            b.HasIndex(StringTable.Get(2534626));
            b.HasIndex(StringTable.Get(2534590));
            b.ToTable(StringTable.Get(2534535));
        });
        modelBuilder.Entity(StringTable.Get(2360667), b =>
        {
            b.HasBaseType(StringTable.Get(2535270));
            b.Property<string>(StringTable.Get(2535168))
                .HasColumnType(StringTable.Get(2533649));
            b.Property<bool>(StringTable.Get(2533654))
                .HasColumnType(StringTable.Get(2533863));
            b.HasDiscriminator().HasValue(StringTable.Get(2533887));
        });
        modelBuilder.Entity(StringTable.Get(2421562), b =>
        {
            b.HasOne(StringTable.Get(2533839), StringTable.Get(2533822))
                .WithMany(StringTable.Get(2533481))
                .HasForeignKey(StringTable.Get(2533501))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2533822));
        });
        modelBuilder.Entity(StringTable.Get(2421741), b =>
        {
            b.HasOne(StringTable.Get(2533376), StringTable.Get(2533622))
                .WithMany(StringTable.Get(2533571))
                .HasForeignKey(StringTable.Get(2533589))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2533622));
        });
        modelBuilder.Entity(StringTable.Get(2421365), b =>
        {
            b.HasOne(StringTable.Get(2534248), StringTable.Get(2544824))
                .WithMany(StringTable.Get(2544829))
                .HasForeignKey(StringTable.Get(2545169));
            b.HasOne(StringTable.Get(2545389), StringTable.Get(2545360))
                .WithMany(StringTable.Get(2544829))
                .HasForeignKey(StringTable.Get(2547080));
            b.HasOne(StringTable.Get(2547267), StringTable.Get(2547431))
                .WithMany(StringTable.Get(2544829))
                .HasForeignKey(StringTable.Get(2547386));
            b.Navigation(StringTable.Get(2544824));
            b.Navigation(StringTable.Get(2545360));
            b.Navigation(StringTable.Get(2547431));
        });
        modelBuilder.Entity(StringTable.Get(2421482), b =>
        {
            b.HasOne(StringTable.Get(2546018), StringTable.Get(2545928))
                .WithMany(StringTable.Get(2545935))
                .HasForeignKey(StringTable.Get(2545926))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2545928));
        });
        modelBuilder.Entity(StringTable.Get(2424177), b =>
        {
            b.HasOne(StringTable.Get(2545951), StringTable.Get(2546131))
                .WithMany()
                .HasForeignKey(StringTable.Get(2546094))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2546131));
        });
        modelBuilder.Entity(StringTable.Get(2424288), b =>
        {
            b.HasOne(StringTable.Get(2546107), StringTable.Get(2545917))
                .WithMany(StringTable.Get(2545870))
                .HasForeignKey(StringTable.Get(2545876))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2545917));
        });
        modelBuilder.Entity(StringTable.Get(2424197), b =>
        {
            b.HasOne(StringTable.Get(2545846), StringTable.Get(2541325))
                .WithMany(StringTable.Get(2539672))
                .HasForeignKey(StringTable.Get(2540051))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2541325));
        });
        modelBuilder.Entity(StringTable.Get(2418410), b =>
        {
            b.HasOne(StringTable.Get(2540195), null)
                .WithMany(StringTable.Get(2542821))
                .HasForeignKey(StringTable.Get(2542835))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });
        modelBuilder.Entity(StringTable.Get(2418397), b =>
        {
            b.HasOne(StringTable.Get(2542794), StringTable.Get(2542731))
                .WithMany(StringTable.Get(2542744))
                .HasForeignKey(StringTable.Get(2543468))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.HasOne(StringTable.Get(2543483), StringTable.Get(2543446))
                .WithMany(StringTable.Get(2543403))
                .HasForeignKey(StringTable.Get(2543423))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2543446));
            b.Navigation(StringTable.Get(2542731));
        });
        modelBuilder.Entity(StringTable.Get(2418309), b =>
        {
            b.HasOne(StringTable.Get(2543414), null)
                .WithMany(StringTable.Get(2543614))
                .HasForeignKey(StringTable.Get(2543563))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });
        modelBuilder.Entity(StringTable.Get(2417015), b =>
        {
            b.HasOne(StringTable.Get(2543554), StringTable.Get(2543116))
                .WithMany(StringTable.Get(2543105))
                .HasForeignKey(StringTable.Get(2543130))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2543116));
        });
        modelBuilder.Entity(StringTable.Get(2416741), b =>
        {
            b.HasOne(StringTable.Get(2543320), StringTable.Get(2541915))
                .WithMany(StringTable.Get(2541865))
                .HasForeignKey(StringTable.Get(2541859))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2541915));
        });
        modelBuilder.Entity(StringTable.Get(2416724), b =>
        {
            b.HasOne(StringTable.Get(2541875), StringTable.Get(2542050))
                .WithMany(StringTable.Get(2542075))
                .HasForeignKey(StringTable.Get(2542025))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2542050));
        });
        modelBuilder.Entity(StringTable.Get(2416843), b =>
        {
            b.HasOne(StringTable.Get(2541963), StringTable.Get(2541772))
                .WithMany()
                .HasForeignKey(StringTable.Get(2541785));
            b.HasOne(StringTable.Get(2541736), StringTable.Get(2541724))
                .WithMany()
                .HasForeignKey(StringTable.Get(2542442))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2541772));
            b.Navigation(StringTable.Get(2541724));
        });
        modelBuilder.Entity(StringTable.Get(2416778), b =>
        {
            b.HasOne(StringTable.Get(2542458), StringTable.Get(2553039))
                .WithMany(StringTable.Get(2553053))
                .HasForeignKey(StringTable.Get(2552994))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.HasOne(StringTable.Get(2553010), StringTable.Get(2553720))
                .WithMany(StringTable.Get(2553053))
                .HasForeignKey(StringTable.Get(2553725))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2553039));
            b.Navigation(StringTable.Get(2553720));
        });
        modelBuilder.Entity(StringTable.Get(2417525), b =>
        {
            b.HasOne(StringTable.Get(2553852), StringTable.Get(2553774))
                .WithMany(StringTable.Get(2553767))
                .HasForeignKey(StringTable.Get(2553743))
                .OnDelete(DeleteBehavior.Restrict)
                .IsRequired();
            b.HasOne(StringTable.Get(2552311), StringTable.Get(2552251))
                .WithMany(StringTable.Get(2553767))
                .HasForeignKey(StringTable.Get(2552201))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2553774));
            b.Navigation(StringTable.Get(2552251));
        });
        modelBuilder.Entity(StringTable.Get(2417642), b =>
        {
            b.HasOne(StringTable.Get(2552217), StringTable.Get(2551880))
                .WithMany(StringTable.Get(2551897))
                .HasForeignKey(StringTable.Get(2552410))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2551880));
        });
        modelBuilder.Entity(StringTable.Get(2417249), b =>
        {
            b.HasOne(StringTable.Get(2552405), StringTable.Get(2555842))
                .WithOne(StringTable.Get(2555856))
                .HasForeignKey(StringTable.Get(2555826), StringTable.Get(2555466))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2555842));
        });
        modelBuilder.Entity(StringTable.Get(2417209), b =>
        {
            b.HasOne(StringTable.Get(2555469), StringTable.Get(2555444))
                .WithOne(StringTable.Get(2554366))
                .HasForeignKey(StringTable.Get(2554320), StringTable.Get(2553960))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2555444));
        });
        modelBuilder.Entity(StringTable.Get(2417393), b =>
        {
            b.HasOne(StringTable.Get(2553963), StringTable.Get(2554608))
                .WithOne(StringTable.Get(2554574))
                .HasForeignKey(StringTable.Get(2548848), StringTable.Get(2548744))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2554608));
        });
        modelBuilder.Entity(StringTable.Get(2417289), b =>
        {
            b.HasOne(StringTable.Get(2549666), StringTable.Get(2549358))
                .WithOne(StringTable.Get(2549372))
                .HasForeignKey(StringTable.Get(2549315), StringTable.Get(2549276))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2549358));
        });
        modelBuilder.Entity(StringTable.Get(2419924), b =>
        {
            b.HasOne(StringTable.Get(2549484), StringTable.Get(2549456))
                .WithMany(StringTable.Get(2548141))
                .HasForeignKey(StringTable.Get(2548111))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2549456));
        });
        modelBuilder.Entity(StringTable.Get(2420301), b =>
        {
            b.HasOne(StringTable.Get(2548119), StringTable.Get(2547755))
                .WithMany(StringTable.Get(2547769))
                .HasForeignKey(StringTable.Get(2547712))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2547755));
        });
        modelBuilder.Entity(StringTable.Get(2420234), b =>
        {
            b.HasOne(StringTable.Get(2547728), StringTable.Get(2547880))
                .WithMany(StringTable.Get(2547872))
                .HasForeignKey(StringTable.Get(2547896))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2547880));
        });
        modelBuilder.Entity(StringTable.Get(2420455), b =>
        {
            b.HasOne(StringTable.Get(2547890), StringTable.Get(2548591))
                .WithMany()
                .HasForeignKey(StringTable.Get(2548582))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2548591));
        });
        modelBuilder.Entity(StringTable.Get(2420436), b =>
        {
            b.HasOne(StringTable.Get(2548607), StringTable.Get(2548360))
                .WithMany(StringTable.Get(2551153))
                .HasForeignKey(StringTable.Get(2551117))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2548360));
        });
        modelBuilder.Entity(StringTable.Get(2420357), b =>
        {
            b.HasOne(StringTable.Get(2551133), StringTable.Get(2550163))
                .WithMany(StringTable.Get(2549871))
                .HasForeignKey(StringTable.Get(2550012))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.HasOne(StringTable.Get(2549973), StringTable.Get(2549894))
                .WithMany(StringTable.Get(2549871))
                .HasForeignKey(StringTable.Get(2550625))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2550163));
            b.Navigation(StringTable.Get(2549894));
        });
        modelBuilder.Entity(StringTable.Get(2419021), b =>
        {
            b.HasOne(StringTable.Get(2550654), StringTable.Get(2550428))
                .WithMany(StringTable.Get(2495853))
                .HasForeignKey(StringTable.Get(2495862))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.HasOne(StringTable.Get(2495833), StringTable.Get(2495768))
                .WithMany(StringTable.Get(2495709))
                .HasForeignKey(StringTable.Get(2495427))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2550428));
            b.Navigation(StringTable.Get(2495768));
        });
        modelBuilder.Entity(StringTable.Get(2418956), b =>
        {
            b.HasOne(StringTable.Get(2498014), StringTable.Get(2497644))
                .WithMany()
                .HasForeignKey(StringTable.Get(2497637))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.HasOne(StringTable.Get(2497631), StringTable.Get(2497536))
                .WithMany(StringTable.Get(2497566))
                .HasForeignKey(StringTable.Get(2496795))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2497644));
            b.Navigation(StringTable.Get(2497536));
        });
        modelBuilder.Entity(StringTable.Get(2419147), b =>
        {
            b.HasOne(StringTable.Get(2497000), StringTable.Get(2497356))
                .WithMany(StringTable.Get(2497373))
                .HasForeignKey(StringTable.Get(2497317))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.HasOne(StringTable.Get(2497293), StringTable.Get(2497532))
                .WithMany(StringTable.Get(2497373))
                .HasForeignKey(StringTable.Get(2497525))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.HasOne(StringTable.Get(2497472), StringTable.Get(2497460))
                .WithMany(StringTable.Get(2497373))
                .HasForeignKey(StringTable.Get(2497423))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2497356));
            b.Navigation(StringTable.Get(2497532));
            b.Navigation(StringTable.Get(2497460));
        });
        modelBuilder.Entity(StringTable.Get(2419081), b =>
        {
            b.HasOne(StringTable.Get(2497436), StringTable.Get(2497088))
                .WithMany(StringTable.Get(2497113))
                .HasForeignKey(StringTable.Get(2497069))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.HasOne(StringTable.Get(2497087), StringTable.Get(2497248))
                .WithMany(StringTable.Get(2497113))
                .HasForeignKey(StringTable.Get(2497275))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2497088));
            b.Navigation(StringTable.Get(2497248));
        });
        modelBuilder.Entity(StringTable.Get(2419262), b =>
        {
            b.HasOne(StringTable.Get(2497224), StringTable.Get(2497206))
                .WithMany(StringTable.Get(2497156))
                .HasForeignKey(StringTable.Get(2497172))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2497206));
        });
        modelBuilder.Entity(StringTable.Get(2419430), b =>
        {
            b.HasOne(StringTable.Get(2491688), StringTable.Get(2491875))
                .WithMany()
                .HasForeignKey(StringTable.Get(2491471));
            b.HasOne(StringTable.Get(2491485), StringTable.Get(2491418))
                .WithMany()
                .HasForeignKey(StringTable.Get(2491566));
            b.HasOne(StringTable.Get(2491688), StringTable.Get(2491575))
                .WithMany()
                .HasForeignKey(StringTable.Get(2491532));
            b.Navigation(StringTable.Get(2491875));
            b.Navigation(StringTable.Get(2491418));
            b.Navigation(StringTable.Get(2491575));
        });
        modelBuilder.Entity(StringTable.Get(2364655), b =>
        {
            b.HasOne(StringTable.Get(2491523), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2492229))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });
        modelBuilder.Entity(StringTable.Get(2365248), b =>
        {
            b.HasOne(StringTable.Get(2492181), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2493580))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });
        modelBuilder.Entity(StringTable.Get(2365378), b =>
        {
            b.HasOne(StringTable.Get(2493571), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2494271))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });
        modelBuilder.Entity(StringTable.Get(2365312), b =>
        {
            b.HasOne(StringTable.Get(2494262), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2494433))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.HasOne(StringTable.Get(2494456), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2494382))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });
        modelBuilder.Entity(StringTable.Get(2365005), b =>
        {
            b.HasOne(StringTable.Get(2492855), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2492533))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });
        modelBuilder.Entity(StringTable.Get(2364981), b =>
        {
            b.HasOne(StringTable.Get(2492506), StringTable.Get(2492423))
                .WithMany()
                .HasForeignKey(StringTable.Get(2492612))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2492423));
        });
        modelBuilder.Entity(StringTable.Get(2365180), b =>
        {
            b.HasOne(StringTable.Get(2493088), StringTable.Get(2504094))
                .WithOne(StringTable.Get(2503788))
                .HasForeignKey(StringTable.Get(2504467), StringTable.Get(2504669))
                .OnDelete(DeleteBehavior.Cascade);
            b.Navigation(StringTable.Get(2504094));
        });
        modelBuilder.Entity(StringTable.Get(2363663), b =>
        {
            b.HasOne(StringTable.Get(2504351), StringTable.Get(2502997))
                .WithMany()
                .HasForeignKey(StringTable.Get(2502949));
            b.HasOne(StringTable.Get(2502967), StringTable.Get(2503247))
                .WithMany()
                .HasForeignKey(StringTable.Get(2503254))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2502997));
            b.Navigation(StringTable.Get(2503247));
        });
        modelBuilder.Entity(StringTable.Get(2363504), b =>
        {
            b.HasOne(StringTable.Get(2503231), StringTable.Get(2505865))
                .WithOne(StringTable.Get(2505863))
                .HasForeignKey(StringTable.Get(2506390), StringTable.Get(2505051))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2505865));
        });
        modelBuilder.Entity(StringTable.Get(2364053), b =>
        {
            b.HasOne(StringTable.Get(2504948), StringTable.Get(2505549))
                .WithMany(StringTable.Get(2505563))
                .HasForeignKey(StringTable.Get(2505505))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2505549));
        });
        modelBuilder.Entity(StringTable.Get(2366770), b =>
        {
            b.HasOne(StringTable.Get(2500291), StringTable.Get(2500231))
                .WithMany()
                .HasForeignKey(StringTable.Get(2498776));
            b.HasOne(StringTable.Get(2498730), StringTable.Get(2498718))
                .WithMany()
                .HasForeignKey(StringTable.Get(2499436))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2500231));
            b.Navigation(StringTable.Get(2498718));
        });
        modelBuilder.Entity(StringTable.Get(2366625), b =>
        {
            b.HasOne(StringTable.Get(2499342), StringTable.Get(2500821))
                .WithMany()
                .HasForeignKey(StringTable.Get(2501358))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2500821));
        });
        modelBuilder.Entity(StringTable.Get(2365454), b =>
        {
            b.HasOne(StringTable.Get(2501364), StringTable.Get(2512107))
                .WithMany()
                .HasForeignKey(StringTable.Get(2512102))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2512107));
        });
        modelBuilder.Entity(StringTable.Get(2366401), b =>
        {
            b.HasOne(StringTable.Get(2512115), StringTable.Get(2512740))
                .WithMany()
                .HasForeignKey(StringTable.Get(2512593))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            b.Navigation(StringTable.Get(2512740));
        });
        modelBuilder.Entity(StringTable.Get(2366110), b =>
        {
            b.HasOne(StringTable.Get(2511776), StringTable.Get(2511459))
                .WithMany(StringTable.Get(2511480))
                .HasForeignKey(StringTable.Get(2511479));
            b.HasOne(StringTable.Get(2511438), StringTable.Get(2511575))
                .WithMany(StringTable.Get(2511480))
                .HasForeignKey(StringTable.Get(2511520));
            b.Navigation(StringTable.Get(2511459));
            b.Navigation(StringTable.Get(2511575));
        });
        modelBuilder.Entity(StringTable.Get(2421562), b =>
        {
            b.Navigation(StringTable.Get(2514199));
        });
        modelBuilder.Entity(StringTable.Get(2421365), b =>
        {
            b.Navigation(StringTable.Get(2514392));
        });
        modelBuilder.Entity(StringTable.Get(2421307), b =>
        {
            b.Navigation(StringTable.Get(2514364));
        });
        modelBuilder.Entity(StringTable.Get(2421482), b =>
        {
            b.Navigation(StringTable.Get(2514308));
        });
        modelBuilder.Entity(StringTable.Get(2421464), b =>
        {
            b.Navigation(StringTable.Get(2514330));
            b.Navigation(StringTable.Get(2514322));
        });
        modelBuilder.Entity(StringTable.Get(2424197), b =>
        {
            b.Navigation(StringTable.Get(2514024));
            b.Navigation(StringTable.Get(2514046));
            b.Navigation(StringTable.Get(2514546));
        });
        modelBuilder.Entity(StringTable.Get(2418252), b =>
        {
            b.Navigation(StringTable.Get(2514488));
            b.Navigation(StringTable.Get(2512943));
            b.Navigation(StringTable.Get(2512917));
            b.Navigation(StringTable.Get(2508143));
        });
        modelBuilder.Entity(StringTable.Get(2418215), b =>
        {
            b.Navigation(StringTable.Get(2508152));
        });
        modelBuilder.Entity(StringTable.Get(2416741), b =>
        {
            b.Navigation(StringTable.Get(2508108));
            b.Navigation(StringTable.Get(2508122));
            b.Navigation(StringTable.Get(2508163));
            b.Navigation(StringTable.Get(2508177));
            b.Navigation(StringTable.Get(2507877));
            b.Navigation(StringTable.Get(2507895));
            b.Navigation(StringTable.Get(2506949));
        });
        modelBuilder.Entity(StringTable.Get(2416647), b =>
        {
            b.Navigation(StringTable.Get(2506927));
            b.Navigation(StringTable.Get(2510293));
            b.Navigation(StringTable.Get(2510266));
            b.Navigation(StringTable.Get(2510210));
            b.Navigation(StringTable.Get(2509929));
            b.Navigation(StringTable.Get(2509951));
            b.Navigation(StringTable.Get(2509905));
            b.Navigation(StringTable.Get(2509875));
            b.Navigation(StringTable.Get(2509845));
            b.Navigation(StringTable.Get(2510437));
            b.Navigation(StringTable.Get(2510406));
            b.Navigation(StringTable.Get(2509278));
            b.Navigation(StringTable.Get(2509224));
            b.Navigation(StringTable.Get(2509220));
        });
        modelBuilder.Entity(StringTable.Get(2420234), b =>
        {
            b.Navigation(StringTable.Get(2508892));
            b.Navigation(StringTable.Get(2508816));
        });
        modelBuilder.Entity(StringTable.Get(2420436), b =>
        {
            b.Navigation(StringTable.Get(2508822));
            b.Navigation(StringTable.Get(2509048));
            b.Navigation(StringTable.Get(2508994));
            b.Navigation(StringTable.Get(2508970));
        });
        modelBuilder.Entity(StringTable.Get(2418956), b =>
        {
            b.Navigation(StringTable.Get(2508990));
        });
        modelBuilder.Entity(StringTable.Get(2419430), b =>
        {
            b.Navigation(StringTable.Get(2509567));
        });
        modelBuilder.Entity(StringTable.Get(2360667), b =>
        {
            b.Navigation(StringTable.Get(2509518));
        });
#pragma warning restore 612, 618
    }
}
