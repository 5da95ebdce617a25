namespace QuestionnaireStudioPro.Migrations;

using System;
using System.IO;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20191119145504_TransferDataFromInputmaskToTheMinMaxField")]
public class TransferDataFromInputmaskToTheMinMaxField : Migration
{

    protected override void Up(MigrationBuilder migrationBuilder)
    {
        var sqlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DbSql", "migration_data.sql");
        migrationBuilder.Sql(File.ReadAllText(sqlPath));
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {

    }

    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        modelBuilder
            .HasAnnotation(StringTable.bcoh(80546), StringTable.bcoh(75122))
            .HasAnnotation(StringTable.bcoh(75125), NpgsqlValueGenerationStrategy.SerialColumn)
            .HasAnnotation(StringTable.bcoh(77246), StringTable.bcoh(87063))
            .HasAnnotation(StringTable.bcoh(87293), 63);

        modelBuilder.Entity(StringTable.bcoh(86176), b =>
        {
            b.Property<int>(StringTable.bcoh(188863))
                .ValueGeneratedOnAdd();

            b.Property<bool>(StringTable.bcoh(190914));

            b.Property<bool>(StringTable.bcoh(136159));

            b.Property<bool>(StringTable.bcoh(132260));

            b.Property<Guid>(StringTable.bcoh(132286));

            b.Property<string>(StringTable.bcoh(131464));

            b.Property<Guid>(StringTable.bcoh(131177));

            b.Property<Guid>(StringTable.bcoh(134228));

            b.HasKey(StringTable.bcoh(188863));

            b.ToTable(StringTable.bcoh(134150));
        });

        modelBuilder.Entity(StringTable.bcoh(86911), b =>
        {
            b.Property<Guid>(StringTable.bcoh(144590))
                .ValueGeneratedOnAdd();

            b.Property<bool>(StringTable.bcoh(142237));

            b.Property<string>(StringTable.bcoh(152562));

            b.Property<int>(StringTable.bcoh(152064));

            b.Property<string>(StringTable.bcoh(152261));

            b.Property<Guid>(StringTable.bcoh(152202));

            b.Property<string>(StringTable.bcoh(152197));

            b.Property<string>(StringTable.bcoh(152215));

            b.Property<string>(StringTable.bcoh(154988));

            b.Property<string>(StringTable.bcoh(154978));

            b.Property<int>(StringTable.bcoh(155000));

            b.HasKey(StringTable.bcoh(144590));

            b.HasIndex(StringTable.bcoh(152202));

            b.ToTable(StringTable.bcoh(154995));
        });

        modelBuilder.Entity(StringTable.bcoh(86823), b =>
        {
            b.Property<int>(StringTable.bcoh(154945))
                .ValueGeneratedOnAdd();

            b.Property<Guid>(StringTable.bcoh(154973));

            b.Property<string>(StringTable.bcoh(148758));

            b.Property<string>(StringTable.bcoh(148978));

            b.HasKey(StringTable.bcoh(154945));

            b.HasIndex(StringTable.bcoh(154973));

            b.ToTable(StringTable.bcoh(147849));
        });

        modelBuilder.Entity(StringTable.bcoh(87034), b =>
        {
            b.Property<string>(StringTable.bcoh(147542))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(147519));

            b.HasKey(StringTable.bcoh(147542));

            b.ToTable(StringTable.bcoh(147695));
        });

        modelBuilder.Entity(StringTable.bcoh(88698), b =>
        {
            b.Property<string>(StringTable.bcoh(147699))
                .ValueGeneratedOnAdd();

            b.Property<int>(StringTable.bcoh(147619));

            b.Property<string>(StringTable.bcoh(151411));

            b.Property<int?>(StringTable.bcoh(151063));

            b.Property<string>(StringTable.bcoh(151271))
                .IsConcurrencyToken();

            b.Property<int?>(StringTable.bcoh(149969));

            b.Property<DateTime>(StringTable.bcoh(160742));

            b.Property<DateTime>(StringTable.bcoh(160477));

            b.Property<string>(StringTable.bcoh(160433));

            b.Property<string>(StringTable.bcoh(160388))
                .HasMaxLength(256);

            b.Property<bool>(StringTable.bcoh(160410));

            b.Property<string>(StringTable.bcoh(162006));

            b.Property<string>(StringTable.bcoh(162626));

            b.Property<string>(StringTable.bcoh(162690));

            b.Property<string>(StringTable.bcoh(157580));

            b.Property<string>(StringTable.bcoh(156503));

            b.Property<string>(StringTable.bcoh(158723));

            b.Property<bool>(StringTable.bcoh(158747));

            b.Property<bool>(StringTable.bcoh(158957));

            b.Property<string>(StringTable.bcoh(158948));

            b.Property<string>(StringTable.bcoh(157738));

            b.Property<string>(StringTable.bcoh(157749));

            b.Property<bool>(StringTable.bcoh(157699));

            b.Property<DateTimeOffset?>(StringTable.bcoh(157935));

            b.Property<string>(StringTable.bcoh(157900))
                .HasMaxLength(256);

            b.Property<string>(StringTable.bcoh(157881))
                .HasMaxLength(256);

            b.Property<string>(StringTable.bcoh(157831));

            b.Property<string>(StringTable.bcoh(158561));

            b.Property<bool>(StringTable.bcoh(158539));

            b.Property<string>(StringTable.bcoh(234557));

            b.Property<string>(StringTable.bcoh(234520));

            b.Property<string>(StringTable.bcoh(234518));

            b.Property<int?>(StringTable.bcoh(235883));

            b.Property<string>(StringTable.bcoh(235531));

            b.Property<string>(StringTable.bcoh(230474));

            b.Property<string>(StringTable.bcoh(231172));

            b.Property<string>(StringTable.bcoh(230992));

            b.Property<string>(StringTable.bcoh(231144));

            b.Property<string>(StringTable.bcoh(231086));

            b.Property<bool>(StringTable.bcoh(232946));

            b.Property<string>(StringTable.bcoh(232845));

            b.Property<string>(StringTable.bcoh(232854))
                .HasMaxLength(256);

            b.Property<string>(StringTable.bcoh(232559));

            b.Property<string>(StringTable.bcoh(232546));

            b.HasKey(StringTable.bcoh(147699));

            b.HasIndex(StringTable.bcoh(151063));

            b.HasIndex(StringTable.bcoh(149969));

            b.HasIndex(StringTable.bcoh(157900))
                .HasName(StringTable.bcoh(232536));

            b.HasIndex(StringTable.bcoh(157881))
                .IsUnique()
                .HasName(StringTable.bcoh(233393));

            b.HasIndex(StringTable.bcoh(235883));

            b.ToTable(StringTable.bcoh(233348));
        });

        modelBuilder.Entity(StringTable.bcoh(88805), b =>
        {
            b.Property<int>(StringTable.bcoh(243162))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(243106));

            b.Property<string>(StringTable.bcoh(243134));

            b.Property<bool>(StringTable.bcoh(242811));

            b.Property<string>(StringTable.bcoh(242480));

            b.Property<bool>(StringTable.bcoh(242485));

            b.HasKey(StringTable.bcoh(243162));

            b.ToTable(StringTable.bcoh(242436));
        });

        modelBuilder.Entity(StringTable.bcoh(82200), b =>
        {
            b.Property<int>(StringTable.bcoh(242463))
                .ValueGeneratedOnAdd();

            b.Property<bool>(StringTable.bcoh(242229));

            b.Property<string>(StringTable.bcoh(242191));

            b.Property<int>(StringTable.bcoh(242180));

            b.HasKey(StringTable.bcoh(242463));

            b.HasIndex(StringTable.bcoh(242180));

            b.ToTable(StringTable.bcoh(243721));
        });

        modelBuilder.Entity(StringTable.bcoh(82336), b =>
        {
            b.Property<int>(StringTable.bcoh(243854))
                .ValueGeneratedOnAdd();

            b.Property<bool>(StringTable.bcoh(244571));

            b.Property<string>(StringTable.bcoh(244520));

            b.HasKey(StringTable.bcoh(243854));

            b.ToTable(StringTable.bcoh(244525));
        });

        modelBuilder.Entity(StringTable.bcoh(82019), b =>
        {
            b.Property<int>(StringTable.bcoh(244519))
                .ValueGeneratedOnAdd();

            b.Property<int>(StringTable.bcoh(244704));

            b.Property<string>(StringTable.bcoh(244711));

            b.Property<string>(StringTable.bcoh(238044));

            b.Property<DateTime>(StringTable.bcoh(237987));

            b.Property<string>(StringTable.bcoh(238000));

            b.Property<bool>(StringTable.bcoh(237978));

            b.Property<bool>(StringTable.bcoh(237971));

            b.Property<bool>(StringTable.bcoh(237655));

            b.Property<string>(StringTable.bcoh(237821));

            b.Property<int>(StringTable.bcoh(237783));

            b.Property<string>(StringTable.bcoh(238200));

            b.Property<DateTime>(StringTable.bcoh(241415));

            b.Property<string>(StringTable.bcoh(239616));

            b.Property<string>(StringTable.bcoh(239647));

            b.Property<int>(StringTable.bcoh(240573));

            b.Property<string>(StringTable.bcoh(240565));

            b.Property<string>(StringTable.bcoh(250977));

            b.Property<string>(StringTable.bcoh(251005));

            b.HasKey(StringTable.bcoh(244519));

            b.ToTable(StringTable.bcoh(251749));
        });

        modelBuilder.Entity(StringTable.bcoh(84336), b =>
        {
            b.Property<int>(StringTable.bcoh(251453))
                .ValueGeneratedOnAdd();

            b.Property<int>(StringTable.bcoh(251404));

            b.Property<int>(StringTable.bcoh(251398));

            b.Property<string>(StringTable.bcoh(251588));

            b.Property<bool>(StringTable.bcoh(251600));

            b.Property<int>(StringTable.bcoh(251563));

            b.Property<string>(StringTable.bcoh(251576));

            b.HasKey(StringTable.bcoh(251453));

            b.HasIndex(StringTable.bcoh(251563));

            b.ToTable(StringTable.bcoh(251569));
        });

        modelBuilder.Entity(StringTable.bcoh(84193), b =>
        {
            b.Property<int>(StringTable.bcoh(251526))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(250193));

            b.Property<string>(StringTable.bcoh(249912));

            b.Property<int>(StringTable.bcoh(249917));

            b.Property<int>(StringTable.bcoh(253490));

            b.HasKey(StringTable.bcoh(251526));

            b.ToTable(StringTable.bcoh(253455));
        });

        modelBuilder.Entity(StringTable.bcoh(94948), b =>
        {
            b.Property<Guid>(StringTable.bcoh(252361))
                .ValueGeneratedOnAdd();

            b.Property<Guid>(StringTable.bcoh(252105));

            b.Property<int>(StringTable.bcoh(252532));

            b.Property<string>(StringTable.bcoh(252506));

            b.HasKey(StringTable.bcoh(252361));

            b.HasIndex(StringTable.bcoh(252105));

            b.ToTable(StringTable.bcoh(247052));
        });

        modelBuilder.Entity(StringTable.bcoh(97663), b =>
        {
            b.Property<Guid>(StringTable.bcoh(247238))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(247253));

            b.Property<string>(StringTable.bcoh(246883));

            b.Property<string>(StringTable.bcoh(247570));

            b.Property<string>(StringTable.bcoh(245886));

            b.Property<int>(StringTable.bcoh(245831));

            b.Property<Guid>(StringTable.bcoh(245907));

            b.Property<string>(StringTable.bcoh(246640));

            b.Property<string>(StringTable.bcoh(246574));

            b.HasKey(StringTable.bcoh(247238));

            b.HasIndex(StringTable.bcoh(245907));

            b.ToTable(StringTable.bcoh(246373));
        });

        modelBuilder.Entity(StringTable.bcoh(92152), b =>
        {
            b.Property<Guid>(StringTable.bcoh(248981))
                .ValueGeneratedOnAdd();

            b.Property<DateTime>(StringTable.bcoh(249654));

            b.Property<string>(StringTable.bcoh(249617));

            b.Property<Guid>(StringTable.bcoh(249848));

            b.Property<string>(StringTable.bcoh(249805));

            b.Property<Guid>(StringTable.bcoh(248305));

            b.Property<Guid>(StringTable.bcoh(248728));

            b.Property<DateTime>(StringTable.bcoh(248457));

            b.Property<Guid>(StringTable.bcoh(248477));

            b.HasKey(StringTable.bcoh(248981));

            b.HasIndex(StringTable.bcoh(248728));

            b.ToTable(StringTable.bcoh(259427));
        });

        modelBuilder.Entity(StringTable.bcoh(91836), b =>
        {
            b.Property<Guid>(StringTable.bcoh(259146))
                .ValueGeneratedOnAdd();

            b.Property<byte[]>(StringTable.bcoh(259222));

            b.Property<bool>(StringTable.bcoh(259955));

            b.Property<DateTime>(StringTable.bcoh(259980));

            b.Property<string>(StringTable.bcoh(259993));

            b.Property<string>(StringTable.bcoh(261307));

            b.Property<DateTime>(StringTable.bcoh(261261));

            b.Property<DateTime>(StringTable.bcoh(261957));

            b.Property<string>(StringTable.bcoh(262032));

            b.HasKey(StringTable.bcoh(259146));

            b.ToTable(StringTable.bcoh(261736));
        });

        modelBuilder.Entity(StringTable.bcoh(91045), b =>
        {
            b.Property<long>(StringTable.bcoh(261789))
                .ValueGeneratedOnAdd();

            b.Property<int>(StringTable.bcoh(261779));

            b.Property<string>(StringTable.bcoh(260461));

            b.Property<bool>(StringTable.bcoh(260448));

            b.Property<DateTime>(StringTable.bcoh(260476));

            b.Property<string>(StringTable.bcoh(260693));

            b.Property<string>(StringTable.bcoh(255364));

            b.Property<string>(StringTable.bcoh(255127));

            b.Property<string>(StringTable.bcoh(254055));

            b.HasKey(StringTable.bcoh(261789));

            b.ToTable(StringTable.bcoh(254811));
        });

        modelBuilder.Entity(StringTable.bcoh(94018), b =>
        {
            b.Property<int>(StringTable.bcoh(254802))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(254757));

            b.Property<DateTime>(StringTable.bcoh(254609));

            b.Property<string>(StringTable.bcoh(257382));

            b.Property<string>(StringTable.bcoh(257371));

            b.HasKey(StringTable.bcoh(254802));

            b.ToTable(StringTable.bcoh(257160));
        });

        modelBuilder.Entity(StringTable.bcoh(169938), b =>
        {
            b.Property<int>(StringTable.bcoh(258045))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(258037));

            b.Property<string>(StringTable.bcoh(258006));

            b.Property<DateTime>(StringTable.bcoh(256321));

            b.Property<string>(StringTable.bcoh(256302));

            b.Property<bool>(StringTable.bcoh(256888));

            b.Property<bool>(StringTable.bcoh(256800));

            b.Property<string>(StringTable.bcoh(256681));

            b.Property<string>(StringTable.bcoh(256701));

            b.Property<DateTime>(StringTable.bcoh(256640));

            b.Property<DateTime>(StringTable.bcoh(202067));

            b.Property<string>(StringTable.bcoh(202009));

            b.Property<int>(StringTable.bcoh(201900));

            b.HasKey(StringTable.bcoh(258045));

            b.ToTable(StringTable.bcoh(202496));
        });

        modelBuilder.Entity(StringTable.bcoh(169589), b =>
        {
            b.Property<int>(StringTable.bcoh(201468))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(201420));

            b.HasKey(StringTable.bcoh(201468));

            b.ToTable(StringTable.bcoh(204000));
        });

        modelBuilder.Entity(StringTable.bcoh(168944), b =>
        {
            b.Property<int>(StringTable.bcoh(202808))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(202807));

            b.Property<string>(StringTable.bcoh(202985));

            b.Property<int>(StringTable.bcoh(203352));

            b.Property<int>(StringTable.bcoh(203298));

            b.HasKey(StringTable.bcoh(202808));

            b.HasIndex(StringTable.bcoh(203352));

            b.ToTable(StringTable.bcoh(197697));
        });

        modelBuilder.Entity(StringTable.bcoh(171093), b =>
        {
            b.Property<int>(StringTable.bcoh(197668));

            b.Property<int>(StringTable.bcoh(197641));

            b.HasKey(StringTable.bcoh(197668), StringTable.bcoh(197641));

            b.HasIndex(StringTable.bcoh(197641));

            b.ToTable(StringTable.bcoh(196977));
        });

        modelBuilder.Entity(StringTable.bcoh(170382), b =>
        {
            b.Property<int>(StringTable.bcoh(196931))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(196934));

            b.Property<int>(StringTable.bcoh(196918));

            b.Property<int>(StringTable.bcoh(200142));

            b.HasKey(StringTable.bcoh(196931));

            b.HasIndex(StringTable.bcoh(196918));

            b.ToTable(StringTable.bcoh(200159));
        });

        modelBuilder.Entity(StringTable.bcoh(165104), b =>
        {
            b.Property<int>(StringTable.bcoh(200536))
                .ValueGeneratedOnAdd();

            b.Property<int>(StringTable.bcoh(200532));

            b.Property<string>(StringTable.bcoh(200491));

            b.HasKey(StringTable.bcoh(200536));

            b.HasIndex(StringTable.bcoh(200532));

            b.ToTable(StringTable.bcoh(200422));
        });

        modelBuilder.Entity(StringTable.bcoh(165039), b =>
        {
            b.Property<int>(StringTable.bcoh(199081))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(199094));

            b.Property<string>(StringTable.bcoh(198835));

            b.Property<DateTime>(StringTable.bcoh(198785));

            b.Property<DateTime>(StringTable.bcoh(198801));

            b.Property<string>(StringTable.bcoh(210784));

            b.Property<string>(StringTable.bcoh(210500));

            b.HasKey(StringTable.bcoh(199081));

            b.ToTable(StringTable.bcoh(210519));
        });

        modelBuilder.Entity(StringTable.bcoh(165011), b =>
        {
            b.Property<Guid>(StringTable.bcoh(210441))
                .ValueGeneratedOnAdd();

            b.Property<bool>(StringTable.bcoh(209356));

            b.Property<bool>(StringTable.bcoh(208934));

            b.Property<string>(StringTable.bcoh(209460));

            b.Property<string>(StringTable.bcoh(209427));

            b.Property<string>(StringTable.bcoh(209636));

            b.Property<bool>(StringTable.bcoh(209662));

            b.Property<bool>(StringTable.bcoh(209627));

            b.Property<int>(StringTable.bcoh(209580));

            b.Property<string>(StringTable.bcoh(209588));

            b.Property<string>(StringTable.bcoh(212356));

            b.Property<int>(StringTable.bcoh(212845));

            b.Property<string>(StringTable.bcoh(212810));

            b.Property<string>(StringTable.bcoh(212791));

            b.Property<int>(StringTable.bcoh(212762));

            b.Property<int>(StringTable.bcoh(211036));

            b.Property<Guid>(StringTable.bcoh(211508));

            b.Property<float>(StringTable.bcoh(211620));

            b.Property<string>(StringTable.bcoh(211598));

            b.Property<float>(StringTable.bcoh(206196));

            b.Property<string>(StringTable.bcoh(206667));

            b.Property<float>(StringTable.bcoh(206685));

            b.Property<string>(StringTable.bcoh(206392));

            b.Property<string>(StringTable.bcoh(205036));

            b.Property<string>(StringTable.bcoh(205015));

            b.Property<int>(StringTable.bcoh(204972));

            b.HasKey(StringTable.bcoh(210441));

            b.HasIndex(StringTable.bcoh(211508));

            b.ToTable(StringTable.bcoh(204963));
        });

        modelBuilder.Entity(StringTable.bcoh(165669), b =>
        {
            b.Property<int>(StringTable.bcoh(204937))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(204929));

            b.Property<string>(StringTable.bcoh(204934));

            b.Property<Guid>(StringTable.bcoh(204955));

            b.HasKey(StringTable.bcoh(204937));

            b.HasIndex(StringTable.bcoh(204955));

            b.ToTable(StringTable.bcoh(208768));
        });

        modelBuilder.Entity(StringTable.bcoh(167274), b =>
        {
            b.Property<Guid>(StringTable.bcoh(208785))
                .ValueGeneratedOnAdd();

            b.Property<DateTime>(StringTable.bcoh(206981));

            b.Property<string>(StringTable.bcoh(207729));

            b.Property<bool>(StringTable.bcoh(207475));

            b.Property<DateTime>(StringTable.bcoh(207443));

            b.Property<string>(StringTable.bcoh(207417));

            b.Property<string>(StringTable.bcoh(218702));

            b.Property<string>(StringTable.bcoh(218865));

            b.Property<string>(StringTable.bcoh(218058));

            b.Property<int>(StringTable.bcoh(218073));

            b.Property<bool>(StringTable.bcoh(221096));

            b.Property<DateTime>(StringTable.bcoh(219477));

            b.Property<int>(StringTable.bcoh(219384));

            b.Property<string>(StringTable.bcoh(219391));

            b.Property<string>(StringTable.bcoh(214258));

            b.HasKey(StringTable.bcoh(208785));

            b.ToTable(StringTable.bcoh(214149));
        });

        modelBuilder.Entity(StringTable.bcoh(167331), b =>
        {
            b.Property<int>(StringTable.bcoh(216778))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(215434));

            b.Property<Guid>(StringTable.bcoh(215873));

            b.HasKey(StringTable.bcoh(216778));

            b.HasIndex(StringTable.bcoh(215434));

            b.HasIndex(StringTable.bcoh(215873));

            b.ToTable(StringTable.bcoh(226854));
        });

        modelBuilder.Entity(StringTable.bcoh(166992), b =>
        {
            b.Property<int>(StringTable.bcoh(226839))
                .ValueGeneratedOnAdd();

            b.Property<int>(StringTable.bcoh(225670));

            b.Property<Guid>(StringTable.bcoh(226279));

            b.Property<string>(StringTable.bcoh(226196))
                .IsRequired();

            b.HasKey(StringTable.bcoh(226839));

            b.HasAlternateKey(StringTable.bcoh(226279), StringTable.bcoh(226196));

            b.HasIndex(StringTable.bcoh(226196));

            b.ToTable(StringTable.bcoh(228472));
        });

        modelBuilder.Entity(StringTable.bcoh(166933), b =>
        {
            b.Property<int>(StringTable.bcoh(229299))
                .ValueGeneratedOnAdd();

            b.Property<int>(StringTable.bcoh(227816));

            b.Property<Guid>(StringTable.bcoh(227811));

            b.HasKey(StringTable.bcoh(229299));

            b.HasIndex(StringTable.bcoh(227816));

            b.HasIndex(StringTable.bcoh(227811));

            b.ToTable(StringTable.bcoh(227827));
        });

        modelBuilder.Entity(StringTable.bcoh(167744), b =>
        {
            b.Property<int>(StringTable.bcoh(227798))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(227753));

            b.Property<string>(StringTable.bcoh(227739))
                .IsRequired();

            b.Property<Guid>(StringTable.bcoh(228180))
                .ValueGeneratedOnAdd()
                .HasDefaultValue(new Guid(StringTable.bcoh(228316)));

            b.Property<string>(StringTable.bcoh(228273))
                .IsRequired();

            b.Property<string>(StringTable.bcoh(223035))
                .IsRequired();

            b.Property<int>(StringTable.bcoh(221779));

            b.Property<int>(StringTable.bcoh(225106))
                .ValueGeneratedOnAdd()
                .HasDefaultValue(0);

            b.Property<Guid>(StringTable.bcoh(225083));

            b.Property<Guid>(StringTable.bcoh(225042))
                .ValueGeneratedOnAdd()
                .HasDefaultValue(new Guid(StringTable.bcoh(228316)));

            b.Property<Guid>(StringTable.bcoh(224875));

            b.HasKey(StringTable.bcoh(227798));

            b.HasAlternateKey(StringTable.bcoh(227739), StringTable.bcoh(225083), StringTable.bcoh(228180), StringTable.bcoh(228273), StringTable.bcoh(223035));

            b.HasIndex(StringTable.bcoh(225083));

            b.ToTable(StringTable.bcoh(223543));
        });

        modelBuilder.Entity(StringTable.bcoh(166347), b =>
        {
            b.Property<Guid>(StringTable.bcoh(223510));

            b.Property<string>(StringTable.bcoh(301020));

            b.Property<string>(StringTable.bcoh(299313));

            b.Property<bool>(StringTable.bcoh(299272));

            b.Property<bool>(StringTable.bcoh(299455));

            b.HasKey(StringTable.bcoh(223510));

            b.ToTable(StringTable.bcoh(302868));
        });

        modelBuilder.Entity(StringTable.bcoh(166291), b =>
        {
            b.Property<Guid>(StringTable.bcoh(301205));

            b.Property<int>(StringTable.bcoh(301920));

            b.Property<bool>(StringTable.bcoh(301898));

            b.Property<bool>(StringTable.bcoh(302064));

            b.Property<bool>(StringTable.bcoh(302045));

            b.Property<bool>(StringTable.bcoh(296443));

            b.Property<bool>(StringTable.bcoh(296062));

            b.Property<string>(StringTable.bcoh(296935));

            b.Property<string>(StringTable.bcoh(296639));

            b.Property<bool>(StringTable.bcoh(295220));

            b.Property<string>(StringTable.bcoh(295609));

            b.Property<string>(StringTable.bcoh(298349));

            b.Property<string>(StringTable.bcoh(298929));

            b.Property<bool>(StringTable.bcoh(298617));

            b.Property<bool>(StringTable.bcoh(298589));

            b.Property<string>(StringTable.bcoh(297109));

            b.Property<TimeSpan?>(StringTable.bcoh(297719));

            b.Property<int>(StringTable.bcoh(307997));

            b.Property<string>(StringTable.bcoh(308111));

            b.Property<string>(StringTable.bcoh(310468));

            b.Property<bool>(StringTable.bcoh(310957));

            b.Property<bool>(StringTable.bcoh(310961));

            b.Property<bool>(StringTable.bcoh(309603));

            b.Property<bool>(StringTable.bcoh(309548));

            b.Property<bool>(StringTable.bcoh(310122));

            b.Property<bool>(StringTable.bcoh(310089));

            b.Property<bool>(StringTable.bcoh(305013));

            b.Property<string>(StringTable.bcoh(304989));

            b.Property<bool>(StringTable.bcoh(303170));

            b.Property<string>(StringTable.bcoh(303153));

            b.Property<string>(StringTable.bcoh(303108));

            b.Property<string>(StringTable.bcoh(303264));

            b.Property<string>(StringTable.bcoh(303282));

            b.HasKey(StringTable.bcoh(301205));

            b.ToTable(StringTable.bcoh(306183));
        });

        modelBuilder.Entity(StringTable.bcoh(177502), b =>
        {
            b.Property<Guid>(StringTable.bcoh(306942));

            b.Property<bool>(StringTable.bcoh(306905));

            b.Property<string>(StringTable.bcoh(306873));

            b.Property<int>(StringTable.bcoh(305495));

            b.Property<bool>(StringTable.bcoh(305926));

            b.Property<long>(StringTable.bcoh(305872));

            b.Property<string>(StringTable.bcoh(305843));

            b.Property<string>(StringTable.bcoh(316463));

            b.HasKey(StringTable.bcoh(306942));

            b.ToTable(StringTable.bcoh(316428));
        });

        modelBuilder.Entity(StringTable.bcoh(177640), b =>
        {
            b.Property<int>(StringTable.bcoh(316960))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(316928));

            b.Property<Guid>(StringTable.bcoh(316013));

            b.HasKey(StringTable.bcoh(316960));

            b.HasIndex(StringTable.bcoh(316013))
                .IsUnique();

            b.ToTable(StringTable.bcoh(316029));
        });

        modelBuilder.Entity(StringTable.bcoh(177578), b =>
        {
            b.Property<int>(StringTable.bcoh(317456))
                .ValueGeneratedOnAdd();

            b.Property<int>(StringTable.bcoh(317674));

            b.Property<Guid>(StringTable.bcoh(317664));

            b.Property<string>(StringTable.bcoh(317680));

            b.HasKey(StringTable.bcoh(317456));

            b.HasIndex(StringTable.bcoh(317664));

            b.ToTable(StringTable.bcoh(317640));
        });

        modelBuilder.Entity(StringTable.bcoh(177946), b =>
        {
            b.Property<int>(StringTable.bcoh(318252))
                .ValueGeneratedOnAdd();

            b.Property<DateTime?>(StringTable.bcoh(318257));

            b.Property<Guid>(StringTable.bcoh(312649));

            b.Property<DateTime?>(StringTable.bcoh(312806));

            b.HasKey(StringTable.bcoh(318252));

            b.HasIndex(StringTable.bcoh(312649));

            b.ToTable(StringTable.bcoh(312725));
        });

        modelBuilder.Entity(StringTable.bcoh(176331), b =>
        {
            b.Property<int>(StringTable.bcoh(312415))
                .ValueGeneratedOnAdd();

            b.Property<int>(StringTable.bcoh(312356));

            b.Property<bool>(StringTable.bcoh(313092));

            b.Property<string>(StringTable.bcoh(313312));

            b.HasKey(StringTable.bcoh(312415));

            b.HasIndex(StringTable.bcoh(312356));

            b.ToTable(StringTable.bcoh(313336));
        });

        modelBuilder.Entity(StringTable.bcoh(176827), b =>
        {
            b.Property<Guid>(StringTable.bcoh(311681))
                .ValueGeneratedOnAdd();

            b.Property<DateTime>(StringTable.bcoh(311699));

            b.Property<string>(StringTable.bcoh(312085));

            b.Property<Guid>(StringTable.bcoh(311980));

            b.Property<Guid>(StringTable.bcoh(314467));

            b.Property<string>(StringTable.bcoh(314443));

            b.Property<DateTime>(StringTable.bcoh(314614));

            b.Property<Guid>(StringTable.bcoh(315362));

            b.Property<int>(StringTable.bcoh(314991));

            b.HasKey(StringTable.bcoh(311681));

            b.HasIndex(StringTable.bcoh(311980));

            b.ToTable(StringTable.bcoh(315002));
        });

        modelBuilder.Entity(StringTable.bcoh(173331), b =>
        {
            b.Property<int>(StringTable.bcoh(313806))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(313809));

            b.Property<int>(StringTable.bcoh(314225));

            b.Property<string>(StringTable.bcoh(314159));

            b.Property<string>(StringTable.bcoh(314170));

            b.Property<DateTime>(StringTable.bcoh(325285));

            b.Property<string>(StringTable.bcoh(325309));

            b.Property<string>(StringTable.bcoh(325258));

            b.Property<bool>(StringTable.bcoh(323704));

            b.Property<string>(StringTable.bcoh(323608));

            b.Property<string>(StringTable.bcoh(327622));

            b.Property<Guid>(StringTable.bcoh(325976));

            b.Property<string>(StringTable.bcoh(325931));

            b.Property<string>(StringTable.bcoh(326219));

            b.Property<DateTime>(StringTable.bcoh(321361));

            b.Property<DateTime>(StringTable.bcoh(321175));

            b.Property<DateTime>(StringTable.bcoh(319727));

            b.Property<double>(StringTable.bcoh(319743));

            b.Property<string>(StringTable.bcoh(320455));

            b.HasKey(StringTable.bcoh(313806));

            b.HasIndex(StringTable.bcoh(313806));

            b.HasIndex(StringTable.bcoh(325976));

            b.ToTable(StringTable.bcoh(320424));
        });

        modelBuilder.Entity(StringTable.bcoh(173178), b =>
        {
            b.Property<int>(StringTable.bcoh(320400))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(320109));

            b.Property<string>(StringTable.bcoh(320000));

            b.Property<DateTime>(StringTable.bcoh(323061));

            b.Property<double>(StringTable.bcoh(321884));

            b.Property<Guid>(StringTable.bcoh(321781));

            b.Property<int>(StringTable.bcoh(321728));

            b.Property<string>(StringTable.bcoh(266870));

            b.HasKey(StringTable.bcoh(320400));

            b.HasAlternateKey(StringTable.bcoh(321781), StringTable.bcoh(321728));

            b.HasIndex(StringTable.bcoh(321781));

            b.HasIndex(StringTable.bcoh(321728));

            b.ToTable(StringTable.bcoh(269582));
        });

        modelBuilder.Entity(StringTable.bcoh(172791), b =>
        {
            b.Property<int>(StringTable.bcoh(269428))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(270306));

            b.Property<string>(StringTable.bcoh(268622));

            b.Property<DateTime>(StringTable.bcoh(268552));

            b.Property<Guid>(StringTable.bcoh(268691));

            b.Property<int>(StringTable.bcoh(268302));

            b.HasKey(StringTable.bcoh(269428));

            b.HasAlternateKey(StringTable.bcoh(268302), StringTable.bcoh(268691));

            b.HasIndex(StringTable.bcoh(268691));

            b.ToTable(StringTable.bcoh(268316));
        });

        modelBuilder.Entity(StringTable.bcoh(174192), b =>
        {
            b.Property<int>(StringTable.bcoh(268487))
                .ValueGeneratedOnAdd();

            b.Property<DateTime>(StringTable.bcoh(263942));

            b.Property<string>(StringTable.bcoh(264134));

            b.Property<Guid>(StringTable.bcoh(264155));

            b.Property<int>(StringTable.bcoh(264150));

            b.HasKey(StringTable.bcoh(268487));

            b.HasIndex(StringTable.bcoh(264155));

            b.HasIndex(StringTable.bcoh(264150));

            b.ToTable(StringTable.bcoh(264127));
        });

        modelBuilder.Entity(StringTable.bcoh(174102), b =>
        {
            b.Property<int>(StringTable.bcoh(263749))
                .ValueGeneratedOnAdd();

            b.Property<Guid>(StringTable.bcoh(263772));

            b.Property<DateTime>(StringTable.bcoh(263723));

            b.Property<Guid>(StringTable.bcoh(262934));

            b.Property<Guid>(StringTable.bcoh(263112));

            b.Property<int>(StringTable.bcoh(265599));

            b.HasKey(StringTable.bcoh(263749));

            b.ToTable(StringTable.bcoh(265750));
        });

        modelBuilder.Entity(StringTable.bcoh(174260), b =>
        {
            b.Property<int>(StringTable.bcoh(264544))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(264392));

            b.Property<string>(StringTable.bcoh(264334));

            b.Property<DateTime>(StringTable.bcoh(274683));

            b.Property<DateTime>(StringTable.bcoh(277580));

            b.Property<string>(StringTable.bcoh(276709));

            b.Property<bool>(StringTable.bcoh(277418));

            b.Property<bool>(StringTable.bcoh(277435));

            b.Property<bool>(StringTable.bcoh(272122));

            b.Property<string>(StringTable.bcoh(272044));

            b.Property<string>(StringTable.bcoh(272036));

            b.Property<int>(StringTable.bcoh(272061));

            b.HasKey(StringTable.bcoh(264544));

            b.ToTable(StringTable.bcoh(270699));
        });

        modelBuilder.Entity(StringTable.bcoh(174964), b =>
        {
            b.Property<int>(StringTable.bcoh(270928))
                .ValueGeneratedOnAdd();

            b.Property<double?>(StringTable.bcoh(270892));

            b.Property<Guid>(StringTable.bcoh(270881));

            b.Property<string>(StringTable.bcoh(273669));

            b.Property<double?>(StringTable.bcoh(273690));

            b.HasKey(StringTable.bcoh(270928));

            b.HasIndex(StringTable.bcoh(270881));

            b.ToTable(StringTable.bcoh(273693));
        });

        modelBuilder.Entity(StringTable.bcoh(175042), b =>
        {
            b.Property<int>(StringTable.bcoh(273893))
                .ValueGeneratedOnAdd();

            b.Property<DateTime>(StringTable.bcoh(273566));

            b.Property<DateTime>(StringTable.bcoh(272647));

            b.Property<bool>(StringTable.bcoh(272537));

            b.Property<string>(StringTable.bcoh(273061));

            b.Property<string>(StringTable.bcoh(273079));

            b.HasKey(StringTable.bcoh(273893));

            b.HasIndex(StringTable.bcoh(273079));

            b.ToTable(StringTable.bcoh(284091));
        });

        modelBuilder.Entity(StringTable.bcoh(174977), b =>
        {
            b.Property<string>(StringTable.bcoh(284579))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(284605))
                .IsConcurrencyToken();

            b.Property<string>(StringTable.bcoh(284558))
                .IsRequired();

            b.Property<string>(StringTable.bcoh(284572))
                .HasMaxLength(256);

            b.Property<string>(StringTable.bcoh(284270))
                .HasMaxLength(256);

            b.HasKey(StringTable.bcoh(284579));

            b.HasIndex(StringTable.bcoh(284270))
                .IsUnique()
                .HasName(StringTable.bcoh(284285));

            b.ToTable(StringTable.bcoh(284235));

            b.HasDiscriminator<string>(StringTable.bcoh(284558)).HasValue(StringTable.bcoh(284231));
        });

        modelBuilder.Entity(StringTable.bcoh(186249), b =>
        {
            b.Property<int>(StringTable.bcoh(284188))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(283140));

            b.Property<string>(StringTable.bcoh(286669));

            b.Property<string>(StringTable.bcoh(285638))
                .IsRequired();

            b.HasKey(StringTable.bcoh(284188));

            b.HasIndex(StringTable.bcoh(285638));

            b.ToTable(StringTable.bcoh(279716));
        });

        modelBuilder.Entity(StringTable.bcoh(186054), b =>
        {
            b.Property<int>(StringTable.bcoh(279697))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(279700));

            b.Property<string>(StringTable.bcoh(280472));

            b.Property<string>(StringTable.bcoh(280467))
                .IsRequired();

            b.HasKey(StringTable.bcoh(279697));

            b.HasIndex(StringTable.bcoh(280467));

            b.ToTable(StringTable.bcoh(280170));
        });

        modelBuilder.Entity(StringTable.bcoh(184796), b =>
        {
            b.Property<string>(StringTable.bcoh(280187));

            b.Property<string>(StringTable.bcoh(280149));

            b.Property<string>(StringTable.bcoh(278814));

            b.Property<string>(StringTable.bcoh(278950))
                .IsRequired();

            b.HasKey(StringTable.bcoh(280187), StringTable.bcoh(280149));

            b.HasIndex(StringTable.bcoh(278950));

            b.ToTable(StringTable.bcoh(279336));
        });

        modelBuilder.Entity(StringTable.bcoh(187860), b =>
        {
            b.Property<string>(StringTable.bcoh(279286));

            b.Property<string>(StringTable.bcoh(279248));

            b.HasKey(StringTable.bcoh(279286), StringTable.bcoh(279248));

            b.HasIndex(StringTable.bcoh(279248));

            b.ToTable(StringTable.bcoh(279255));
        });

        modelBuilder.Entity(StringTable.bcoh(187514), b =>
        {
            b.Property<string>(StringTable.bcoh(282601));

            b.Property<string>(StringTable.bcoh(282591));

            b.Property<string>(StringTable.bcoh(282270));

            b.Property<string>(StringTable.bcoh(282259));

            b.HasKey(StringTable.bcoh(282601), StringTable.bcoh(282591), StringTable.bcoh(282270));

            b.ToTable(StringTable.bcoh(280940));
        });

        modelBuilder.Entity(StringTable.bcoh(184055), b =>
        {
            b.Property<Guid>(StringTable.bcoh(280847))
                .ValueGeneratedOnAdd();

            b.Property<Guid>(StringTable.bcoh(280860));

            b.Property<int>(StringTable.bcoh(281215));

            b.Property<Guid>(StringTable.bcoh(292310));

            b.HasKey(StringTable.bcoh(280847));

            b.HasIndex(StringTable.bcoh(280860));

            b.ToTable(StringTable.bcoh(292253));
        });

        modelBuilder.Entity(StringTable.bcoh(182650), b =>
        {
            b.Property<Guid>(StringTable.bcoh(291898))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(292608));

            b.Property<string>(StringTable.bcoh(292630));

            b.HasKey(StringTable.bcoh(291898));

            b.ToTable(StringTable.bcoh(292847));
        });

        modelBuilder.Entity(StringTable.bcoh(182735), b =>
        {
            b.Property<Guid>(StringTable.bcoh(291224))
                .ValueGeneratedOnAdd();

            b.Property<int>(StringTable.bcoh(291650));

            b.Property<int>(StringTable.bcoh(291408));

            b.Property<int>(StringTable.bcoh(291362));

            b.Property<Guid>(StringTable.bcoh(291385));

            b.Property<bool>(StringTable.bcoh(291343));

            b.HasKey(StringTable.bcoh(291224));

            b.HasIndex(StringTable.bcoh(291385));

            b.ToTable(StringTable.bcoh(291354));
        });

        modelBuilder.Entity(StringTable.bcoh(183081), b =>
        {
            b.Property<int>(StringTable.bcoh(291554))
                .ValueGeneratedOnAdd();

            b.Property<string>(StringTable.bcoh(294159));

            b.Property<int>(StringTable.bcoh(294045));

            b.HasKey(StringTable.bcoh(291554));

            b.HasIndex(StringTable.bcoh(294045));

            b.ToTable(StringTable.bcoh(294603));
        });

        modelBuilder.Entity(StringTable.bcoh(183295), b =>
        {
            b.HasBaseType(StringTable.bcoh(294569));

            b.Property<string>(StringTable.bcoh(288248));

            b.Property<bool>(StringTable.bcoh(288197));

            b.ToTable(StringTable.bcoh(288214));

            b.HasDiscriminator().HasValue(StringTable.bcoh(288431));
        });

        modelBuilder.Entity(StringTable.bcoh(86911), b =>
        {
            b.HasOne(StringTable.bcoh(286728), StringTable.bcoh(287440))
                .WithMany(StringTable.bcoh(290200))
                .HasForeignKey(StringTable.bcoh(290198))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(86823), b =>
        {
            b.HasOne(StringTable.bcoh(289889), StringTable.bcoh(289837))
                .WithMany(StringTable.bcoh(288956))
                .HasForeignKey(StringTable.bcoh(289712))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(88698), b =>
        {
            b.HasOne(StringTable.bcoh(289395), StringTable.bcoh(366342))
                .WithMany(StringTable.bcoh(366320))
                .HasForeignKey(StringTable.bcoh(365308));

            b.HasOne(StringTable.bcoh(365299), StringTable.bcoh(367803))
                .WithMany(StringTable.bcoh(366320))
                .HasForeignKey(StringTable.bcoh(367795));

            b.HasOne(StringTable.bcoh(367757), StringTable.bcoh(367379))
                .WithMany(StringTable.bcoh(366320))
                .HasForeignKey(StringTable.bcoh(361600));
        });

        modelBuilder.Entity(StringTable.bcoh(82200), b =>
        {
            b.HasOne(StringTable.bcoh(362339), StringTable.bcoh(362180))
                .WithMany(StringTable.bcoh(362203))
                .HasForeignKey(StringTable.bcoh(363086))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(84336), b =>
        {
            b.HasOne(StringTable.bcoh(374039), StringTable.bcoh(374180))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(374196))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(94948), b =>
        {
            b.HasOne(StringTable.bcoh(374752), StringTable.bcoh(373101))
                .WithMany(StringTable.bcoh(373118))
                .HasForeignKey(StringTable.bcoh(373580))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(97663), b =>
        {
            b.HasOne(StringTable.bcoh(375211), StringTable.bcoh(375186))
                .WithMany(StringTable.bcoh(374907))
                .HasForeignKey(StringTable.bcoh(370133))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(92152), b =>
        {
            b.HasOne(StringTable.bcoh(370481))
                .WithMany(StringTable.bcoh(372008))
                .HasForeignKey(StringTable.bcoh(372563))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(168944), b =>
        {
            b.HasOne(StringTable.bcoh(372500))
                .WithMany(StringTable.bcoh(370984))
                .HasForeignKey(StringTable.bcoh(370957))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(171093), b =>
        {
            b.HasOne(StringTable.bcoh(371108), StringTable.bcoh(370786))
                .WithMany(StringTable.bcoh(370815))
                .HasForeignKey(StringTable.bcoh(370755))
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne(StringTable.bcoh(382307), StringTable.bcoh(382243))
                .WithMany(StringTable.bcoh(382662))
                .HasForeignKey(StringTable.bcoh(382652))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(170382), b =>
        {
            b.HasOne(StringTable.bcoh(384391))
                .WithMany(StringTable.bcoh(384946))
                .HasForeignKey(StringTable.bcoh(384598))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(165104), b =>
        {
            b.HasOne(StringTable.bcoh(384544), StringTable.bcoh(383018))
                .WithMany(StringTable.bcoh(383039))
                .HasForeignKey(StringTable.bcoh(377977))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(165011), b =>
        {
            b.HasOne(StringTable.bcoh(378418), StringTable.bcoh(377236))
                .WithMany(StringTable.bcoh(377757))
                .HasForeignKey(StringTable.bcoh(380333))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(165669), b =>
        {
            b.HasOne(StringTable.bcoh(380615), StringTable.bcoh(379175))
                .WithMany(StringTable.bcoh(379696))
                .HasForeignKey(StringTable.bcoh(390474))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(167331), b =>
        {
            b.HasOne(StringTable.bcoh(390488), StringTable.bcoh(390611))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(391047));

            b.HasOne(StringTable.bcoh(390757), StringTable.bcoh(390672))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(390100))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(166992), b =>
        {
            b.HasOne(StringTable.bcoh(389885), StringTable.bcoh(392214))
                .WithMany(StringTable.bcoh(391574))
                .HasForeignKey(StringTable.bcoh(391806))
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne(StringTable.bcoh(391758), StringTable.bcoh(386981))
                .WithMany(StringTable.bcoh(391574))
                .HasForeignKey(StringTable.bcoh(385987))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(166933), b =>
        {
            b.HasOne(StringTable.bcoh(387620), StringTable.bcoh(387822))
                .WithMany(StringTable.bcoh(387815))
                .HasForeignKey(StringTable.bcoh(332984))
                .OnDelete(DeleteBehavior.Restrict);

            b.HasOne(StringTable.bcoh(333493), StringTable.bcoh(332043))
                .WithMany(StringTable.bcoh(387815))
                .HasForeignKey(StringTable.bcoh(332200))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(167744), b =>
        {
            b.HasOne(StringTable.bcoh(332327), StringTable.bcoh(332514))
                .WithMany(StringTable.bcoh(332539))
                .HasForeignKey(StringTable.bcoh(332482))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(166347), b =>
        {
            b.HasOne(StringTable.bcoh(333956), StringTable.bcoh(329183))
                .WithOne(StringTable.bcoh(328155))
                .HasForeignKey(StringTable.bcoh(328089), StringTable.bcoh(328610))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(166291), b =>
        {
            b.HasOne(StringTable.bcoh(328256), StringTable.bcoh(328421))
                .WithOne(StringTable.bcoh(328366))
                .HasForeignKey(StringTable.bcoh(331072), StringTable.bcoh(330922))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(177502), b =>
        {
            b.HasOne(StringTable.bcoh(329943), StringTable.bcoh(330540))
                .WithOne(StringTable.bcoh(330554))
                .HasForeignKey(StringTable.bcoh(341395), StringTable.bcoh(341035))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(177640), b =>
        {
            b.HasOne(StringTable.bcoh(341038), StringTable.bcoh(340272))
                .WithOne(StringTable.bcoh(343499))
                .HasForeignKey(StringTable.bcoh(343584), StringTable.bcoh(342212))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(177578), b =>
        {
            b.HasOne(StringTable.bcoh(342663), StringTable.bcoh(337786))
                .WithMany(StringTable.bcoh(337736))
                .HasForeignKey(StringTable.bcoh(337754))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(177946), b =>
        {
            b.HasOne(StringTable.bcoh(336225), StringTable.bcoh(336173))
                .WithMany(StringTable.bcoh(336660))
                .HasForeignKey(StringTable.bcoh(336843))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(176331), b =>
        {
            b.HasOne(StringTable.bcoh(336618), StringTable.bcoh(339663))
                .WithMany(StringTable.bcoh(339611))
                .HasForeignKey(StringTable.bcoh(338303))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(176827), b =>
        {
            b.HasOne(StringTable.bcoh(338734), StringTable.bcoh(338881))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(338902))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(173331), b =>
        {
            b.HasOne(StringTable.bcoh(350638), StringTable.bcoh(351104))
                .WithMany(StringTable.bcoh(351134))
                .HasForeignKey(StringTable.bcoh(350826))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(173178), b =>
        {
            b.HasOne(StringTable.bcoh(350842), StringTable.bcoh(346110))
                .WithMany(StringTable.bcoh(344769))
                .HasForeignKey(StringTable.bcoh(347136))
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne(StringTable.bcoh(347873), StringTable.bcoh(346175))
                .WithMany(StringTable.bcoh(344769))
                .HasForeignKey(StringTable.bcoh(356666))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(172791), b =>
        {
            b.HasOne(StringTable.bcoh(356575), StringTable.bcoh(357233))
                .WithMany(StringTable.bcoh(357191))
                .HasForeignKey(StringTable.bcoh(360370))
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne(StringTable.bcoh(358617), StringTable.bcoh(354249))
                .WithMany(StringTable.bcoh(352689))
                .HasForeignKey(StringTable.bcoh(352326))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(174192), b =>
        {
            b.HasOne(StringTable.bcoh(354724), StringTable.bcoh(354373))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(355027))
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne(StringTable.bcoh(355000), StringTable.bcoh(431453))
                .WithMany(StringTable.bcoh(430348))
                .HasForeignKey(StringTable.bcoh(433533))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(174964), b =>
        {
            b.HasOne(StringTable.bcoh(432637), StringTable.bcoh(432569))
                .WithMany(StringTable.bcoh(427437))
                .HasForeignKey(StringTable.bcoh(427446))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(175042), b =>
        {
            b.HasOne(StringTable.bcoh(427398), StringTable.bcoh(427059))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(427260));
        });

        modelBuilder.Entity(StringTable.bcoh(186249), b =>
        {
            b.HasOne(StringTable.bcoh(427781))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(427977))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(186054), b =>
        {
            b.HasOne(StringTable.bcoh(426439))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(426617))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(184796), b =>
        {
            b.HasOne(StringTable.bcoh(429742))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(428596))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(187860), b =>
        {
            b.HasOne(StringTable.bcoh(439747))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(439735))
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne(StringTable.bcoh(439836))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(439977))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(187514), b =>
        {
            b.HasOne(StringTable.bcoh(439121))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(440684))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(184055), b =>
        {
            b.HasOne(StringTable.bcoh(441252), StringTable.bcoh(434430))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(434393))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(182735), b =>
        {
            b.HasOne(StringTable.bcoh(437574), StringTable.bcoh(438168))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(437108))
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity(StringTable.bcoh(183081), b =>
        {
            b.HasOne(StringTable.bcoh(437032), StringTable.bcoh(447801))
                .WithMany()
                .HasForeignKey(StringTable.bcoh(447796))
                .OnDelete(DeleteBehavior.Cascade);
        });
    }
}
