using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20190419121424_trytoadddefaulval")]
    partial class trytoadddefaulval
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(StringTable.bcoh(66451), StringTable.bcoh(66121))
                .HasAnnotation(StringTable.bcoh(66124), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(69627), StringTable.bcoh(69571))
                .HasAnnotation(StringTable.bcoh(69545), 63);

            modelBuilder.Entity(StringTable.bcoh(69245), b =>
                {
                    b.Property<int>(StringTable.bcoh(185364))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(182237));

                    b.Property<bool>(StringTable.bcoh(193585));

                    b.Property<bool>(StringTable.bcoh(192704));

                    b.Property<Guid>(StringTable.bcoh(192723));

                    b.Property<string>(StringTable.bcoh(192660));

                    b.Property<Guid>(StringTable.bcoh(193391));

                    b.Property<Guid>(StringTable.bcoh(189959));

                    b.HasKey(StringTable.bcoh(185364));

                    b.ToTable(StringTable.bcoh(192374));
                });

            modelBuilder.Entity(StringTable.bcoh(68194), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(192283))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(192470));

                    b.Property<string>(StringTable.bcoh(192419));

                    b.Property<int>(StringTable.bcoh(192443));

                    b.Property<string>(StringTable.bcoh(192435));

                    b.Property<Guid>(StringTable.bcoh(192397));

                    b.Property<string>(StringTable.bcoh(136383));

                    b.Property<string>(StringTable.bcoh(136348));

                    b.Property<string>(StringTable.bcoh(136337));

                    b.Property<string>(StringTable.bcoh(136817));

                    b.Property<int>(StringTable.bcoh(136743));

                    b.HasKey(StringTable.bcoh(192283));

                    b.HasIndex(StringTable.bcoh(192397));

                    b.ToTable(StringTable.bcoh(136047));
                });

            modelBuilder.Entity(StringTable.bcoh(78959), b =>
                {
                    b.Property<int>(StringTable.bcoh(135738))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(135910));

                    b.Property<string>(StringTable.bcoh(139044));

                    b.Property<string>(StringTable.bcoh(139028));

                    b.HasKey(StringTable.bcoh(135738));

                    b.HasIndex(StringTable.bcoh(135910));

                    b.ToTable(StringTable.bcoh(137458));
                });

            modelBuilder.Entity(StringTable.bcoh(78874), b =>
                {
                    b.Property<string>(StringTable.bcoh(138102))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(144084));

                    b.HasKey(StringTable.bcoh(138102));

                    b.ToTable(StringTable.bcoh(147275));
                });

            modelBuilder.Entity(StringTable.bcoh(79806), b =>
                {
                    b.Property<string>(StringTable.bcoh(145984))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(142369));

                    b.Property<string>(StringTable.bcoh(152762));

                    b.Property<int?>(StringTable.bcoh(152457));

                    b.Property<string>(StringTable.bcoh(153707))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.bcoh(154274));

                    b.Property<DateTime>(StringTable.bcoh(154248));

                    b.Property<DateTime>(StringTable.bcoh(148971));

                    b.Property<string>(StringTable.bcoh(148966));

                    b.Property<string>(StringTable.bcoh(148983))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(148941));

                    b.Property<string>(StringTable.bcoh(148956));

                    b.Property<string>(StringTable.bcoh(149233));

                    b.Property<string>(StringTable.bcoh(149170));

                    b.Property<string>(StringTable.bcoh(150766));

                    b.Property<string>(StringTable.bcoh(160797));

                    b.Property<string>(StringTable.bcoh(160544));

                    b.Property<bool>(StringTable.bcoh(162920));

                    b.Property<bool>(StringTable.bcoh(163570));

                    b.Property<string>(StringTable.bcoh(163534));

                    b.Property<string>(StringTable.bcoh(163461));

                    b.Property<string>(StringTable.bcoh(163486));

                    b.Property<bool>(StringTable.bcoh(162675));

                    b.Property<DateTimeOffset?>(StringTable.bcoh(156691));

                    b.Property<string>(StringTable.bcoh(156923))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(156109))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(156036));

                    b.Property<string>(StringTable.bcoh(158775));

                    b.Property<bool>(StringTable.bcoh(158917));

                    b.Property<string>(StringTable.bcoh(158890));

                    b.Property<string>(StringTable.bcoh(234037));

                    b.Property<string>(StringTable.bcoh(235851));

                    b.Property<int?>(StringTable.bcoh(235802));

                    b.Property<string>(StringTable.bcoh(235993));

                    b.Property<string>(StringTable.bcoh(236312));

                    b.Property<string>(StringTable.bcoh(232356));

                    b.Property<string>(StringTable.bcoh(232347));

                    b.Property<string>(StringTable.bcoh(242850));

                    b.Property<string>(StringTable.bcoh(242030));

                    b.Property<bool>(StringTable.bcoh(242033));

                    b.Property<string>(StringTable.bcoh(242010));

                    b.Property<string>(StringTable.bcoh(244973))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(244875));

                    b.Property<string>(StringTable.bcoh(244735));

                    b.HasKey(StringTable.bcoh(145984));

                    b.HasIndex(StringTable.bcoh(152457));

                    b.HasIndex(StringTable.bcoh(154274));

                    b.HasIndex(StringTable.bcoh(156923))
                        .HasName(StringTable.bcoh(244685));

                    b.HasIndex(StringTable.bcoh(156109))
                        .IsUnique()
                        .HasName(StringTable.bcoh(244703));

                    b.HasIndex(StringTable.bcoh(235802));

                    b.ToTable(StringTable.bcoh(240138));
                });

            modelBuilder.Entity(StringTable.bcoh(78047), b =>
                {
                    b.Property<int>(StringTable.bcoh(251138))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(251011));

                    b.Property<string>(StringTable.bcoh(251628));

                    b.Property<string>(StringTable.bcoh(251538));

                    b.HasKey(StringTable.bcoh(251138));

                    b.ToTable(StringTable.bcoh(250468));
                });

            modelBuilder.Entity(StringTable.bcoh(81271), b =>
                {
                    b.Property<int>(StringTable.bcoh(250402))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(253745));

                    b.Property<string>(StringTable.bcoh(252017));

                    b.Property<int>(StringTable.bcoh(245801));

                    b.HasKey(StringTable.bcoh(250402));

                    b.HasIndex(StringTable.bcoh(245801));

                    b.ToTable(StringTable.bcoh(245809));
                });

            modelBuilder.Entity(StringTable.bcoh(81171), b =>
                {
                    b.Property<int>(StringTable.bcoh(245763))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(245780));

                    b.Property<string>(StringTable.bcoh(245985));

                    b.HasKey(StringTable.bcoh(245763));

                    b.ToTable(StringTable.bcoh(246684));
                });

            modelBuilder.Entity(StringTable.bcoh(81345), b =>
                {
                    b.Property<int>(StringTable.bcoh(249467))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(248293));

                    b.Property<string>(StringTable.bcoh(248409));

                    b.Property<string>(StringTable.bcoh(260039));

                    b.Property<DateTime>(StringTable.bcoh(260013));

                    b.Property<string>(StringTable.bcoh(259666));

                    b.Property<bool>(StringTable.bcoh(259620));

                    b.Property<bool>(StringTable.bcoh(259635));

                    b.Property<bool>(StringTable.bcoh(259599));

                    b.Property<string>(StringTable.bcoh(259611));

                    b.Property<int>(StringTable.bcoh(259820));

                    b.Property<string>(StringTable.bcoh(258145));

                    b.Property<DateTime>(StringTable.bcoh(258817));

                    b.Property<string>(StringTable.bcoh(261517));

                    b.Property<string>(StringTable.bcoh(261186));

                    b.Property<int>(StringTable.bcoh(261191));

                    b.Property<string>(StringTable.bcoh(261174));

                    b.Property<string>(StringTable.bcoh(262122));

                    b.Property<string>(StringTable.bcoh(261864));

                    b.HasKey(StringTable.bcoh(249467));

                    b.ToTable(StringTable.bcoh(255750));
                });

            modelBuilder.Entity(StringTable.bcoh(81017), b =>
                {
                    b.Property<int>(StringTable.bcoh(255971))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(255989));

                    b.Property<string>(StringTable.bcoh(255950));

                    b.Property<int>(StringTable.bcoh(255917));

                    b.Property<int>(StringTable.bcoh(254315));

                    b.HasKey(StringTable.bcoh(255971));

                    b.ToTable(StringTable.bcoh(254000));
                });

            modelBuilder.Entity(StringTable.bcoh(80941), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(253957))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(254778));

                    b.Property<int>(StringTable.bcoh(254644));

                    b.Property<string>(StringTable.bcoh(257896));

                    b.HasKey(StringTable.bcoh(253957));

                    b.HasIndex(StringTable.bcoh(254778));

                    b.ToTable(StringTable.bcoh(257790));
                });

            modelBuilder.Entity(StringTable.bcoh(81581), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(256115))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(256078));

                    b.Property<string>(StringTable.bcoh(201869));

                    b.Property<string>(StringTable.bcoh(201135));

                    b.Property<int>(StringTable.bcoh(204217));

                    b.Property<Guid>(StringTable.bcoh(203884));

                    b.Property<string>(StringTable.bcoh(203862));

                    b.Property<string>(StringTable.bcoh(203041));

                    b.HasKey(StringTable.bcoh(256115));

                    b.HasIndex(StringTable.bcoh(203884));

                    b.ToTable(StringTable.bcoh(203063));
                });

            modelBuilder.Entity(StringTable.bcoh(80253), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(203262))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(202963));

                    b.Property<string>(StringTable.bcoh(202916));

                    b.Property<Guid>(StringTable.bcoh(203456));

                    b.Property<string>(StringTable.bcoh(203453));

                    b.Property<Guid>(StringTable.bcoh(197770));

                    b.Property<Guid>(StringTable.bcoh(198506));

                    b.Property<DateTime>(StringTable.bcoh(198473));

                    b.Property<Guid>(StringTable.bcoh(197041));

                    b.HasKey(StringTable.bcoh(203262));

                    b.HasIndex(StringTable.bcoh(198506));

                    b.ToTable(StringTable.bcoh(196662));
                });

            modelBuilder.Entity(StringTable.bcoh(74108), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(199968))
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>(StringTable.bcoh(199811));

                    b.Property<bool>(StringTable.bcoh(199830));

                    b.Property<DateTime>(StringTable.bcoh(200573));

                    b.Property<string>(StringTable.bcoh(200522));

                    b.Property<string>(StringTable.bcoh(200514));

                    b.Property<DateTime>(StringTable.bcoh(199156));

                    b.Property<DateTime>(StringTable.bcoh(199447));

                    b.Property<string>(StringTable.bcoh(199635));

                    b.HasKey(StringTable.bcoh(199968));

                    b.ToTable(StringTable.bcoh(199592));
                });

            modelBuilder.Entity(StringTable.bcoh(74017), b =>
                {
                    b.Property<long>(StringTable.bcoh(199360))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(210230));

                    b.Property<string>(StringTable.bcoh(209945));

                    b.Property<bool>(StringTable.bcoh(210872));

                    b.Property<DateTime>(StringTable.bcoh(210868));

                    b.Property<string>(StringTable.bcoh(210829));

                    b.Property<string>(StringTable.bcoh(210682));

                    b.Property<string>(StringTable.bcoh(210674));

                    b.Property<string>(StringTable.bcoh(210678));

                    b.HasKey(StringTable.bcoh(199360));

                    b.ToTable(StringTable.bcoh(209719));
                });

            modelBuilder.Entity(StringTable.bcoh(74220), b =>
                {
                    b.Property<int>(StringTable.bcoh(209675))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(212066));

                    b.Property<DateTime>(StringTable.bcoh(211976));

                    b.Property<string>(StringTable.bcoh(211993));

                    b.Property<string>(StringTable.bcoh(212570));

                    b.HasKey(StringTable.bcoh(209675));

                    b.ToTable(StringTable.bcoh(211787));
                });

            modelBuilder.Entity(StringTable.bcoh(74642), b =>
                {
                    b.Property<int>(StringTable.bcoh(206296))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(205030));

                    b.Property<string>(StringTable.bcoh(205657));

                    b.Property<DateTime>(StringTable.bcoh(205433));

                    b.Property<string>(StringTable.bcoh(205380));

                    b.Property<bool>(StringTable.bcoh(205394));

                    b.Property<bool>(StringTable.bcoh(205348));

                    b.Property<string>(StringTable.bcoh(208752));

                    b.Property<string>(StringTable.bcoh(208856));

                    b.Property<DateTime>(StringTable.bcoh(208814));

                    b.Property<DateTime>(StringTable.bcoh(207859));

                    b.Property<string>(StringTable.bcoh(207828));

                    b.Property<int>(StringTable.bcoh(218387));

                    b.HasKey(StringTable.bcoh(206296));

                    b.ToTable(StringTable.bcoh(218598));
                });

            modelBuilder.Entity(StringTable.bcoh(74317), b =>
                {
                    b.Property<int>(StringTable.bcoh(218630))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(218642));

                    b.HasKey(StringTable.bcoh(218630));

                    b.ToTable(StringTable.bcoh(218850));
                });

            modelBuilder.Entity(StringTable.bcoh(74288), b =>
                {
                    b.Property<int>(StringTable.bcoh(218830))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(218771));

                    b.Property<string>(StringTable.bcoh(217460));

                    b.Property<int>(StringTable.bcoh(217409));

                    b.Property<int>(StringTable.bcoh(217281));

                    b.HasKey(StringTable.bcoh(218830));

                    b.HasIndex(StringTable.bcoh(217409));

                    b.ToTable(StringTable.bcoh(217305));
                });

            modelBuilder.Entity(StringTable.bcoh(77528), b =>
                {
                    b.Property<int>(StringTable.bcoh(218050));

                    b.Property<int>(StringTable.bcoh(219611));

                    b.HasKey(StringTable.bcoh(218050), StringTable.bcoh(219611));

                    b.HasIndex(StringTable.bcoh(219611));

                    b.ToTable(StringTable.bcoh(219544));
                });

            modelBuilder.Entity(StringTable.bcoh(76422), b =>
                {
                    b.Property<int>(StringTable.bcoh(220004))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(219981));

                    b.Property<int>(StringTable.bcoh(214164));

                    b.Property<int>(StringTable.bcoh(214651));

                    b.HasKey(StringTable.bcoh(220004));

                    b.HasIndex(StringTable.bcoh(214164));

                    b.ToTable(StringTable.bcoh(214601));
                });

            modelBuilder.Entity(StringTable.bcoh(86257), b =>
                {
                    b.Property<int>(StringTable.bcoh(214620))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(214585));

                    b.Property<string>(StringTable.bcoh(213482));

                    b.HasKey(StringTable.bcoh(214620));

                    b.HasIndex(StringTable.bcoh(214585));

                    b.ToTable(StringTable.bcoh(213212));
                });

            modelBuilder.Entity(StringTable.bcoh(89418), b =>
                {
                    b.Property<int>(StringTable.bcoh(213718))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(216424));

                    b.Property<string>(StringTable.bcoh(216446));

                    b.Property<DateTime>(StringTable.bcoh(216139));

                    b.Property<DateTime>(StringTable.bcoh(216825));

                    b.Property<string>(StringTable.bcoh(215346));

                    b.Property<string>(StringTable.bcoh(215480));

                    b.HasKey(StringTable.bcoh(213718));

                    b.ToTable(StringTable.bcoh(215282));
                });

            modelBuilder.Entity(StringTable.bcoh(89708), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(215257))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(215249));

                    b.Property<bool>(StringTable.bcoh(215227));

                    b.Property<string>(StringTable.bcoh(215928));

                    b.Property<string>(StringTable.bcoh(215927));

                    b.Property<string>(StringTable.bcoh(226763));

                    b.Property<bool>(StringTable.bcoh(226757));

                    b.Property<bool>(StringTable.bcoh(226722));

                    b.Property<int>(StringTable.bcoh(226739));

                    b.Property<int>(StringTable.bcoh(226694));

                    b.Property<string>(StringTable.bcoh(227146));

                    b.Property<int>(StringTable.bcoh(227074));

                    b.Property<int>(StringTable.bcoh(227098));

                    b.Property<Guid>(StringTable.bcoh(227094));

                    b.Property<int>(StringTable.bcoh(225656));

                    b.Property<string>(StringTable.bcoh(225293));

                    b.Property<int>(StringTable.bcoh(225306));

                    b.Property<string>(StringTable.bcoh(225516));

                    b.Property<float>(StringTable.bcoh(225529));

                    b.Property<string>(StringTable.bcoh(226215));

                    b.Property<string>(StringTable.bcoh(228389));

                    b.Property<int>(StringTable.bcoh(228361));

                    b.HasKey(StringTable.bcoh(215257));

                    b.HasIndex(StringTable.bcoh(227094));

                    b.ToTable(StringTable.bcoh(227466));
                });

            modelBuilder.Entity(StringTable.bcoh(83444), b =>
                {
                    b.Property<int>(StringTable.bcoh(228202))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(228218));

                    b.Property<string>(StringTable.bcoh(228223));

                    b.Property<Guid>(StringTable.bcoh(228212));

                    b.HasKey(StringTable.bcoh(228202));

                    b.HasIndex(StringTable.bcoh(228212));

                    b.ToTable(StringTable.bcoh(227880));
                });

            modelBuilder.Entity(StringTable.bcoh(82601), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(222527))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(222471));

                    b.Property<string>(StringTable.bcoh(222689));

                    b.Property<bool>(StringTable.bcoh(222717));

                    b.Property<DateTime>(StringTable.bcoh(222668));

                    b.Property<string>(StringTable.bcoh(223051));

                    b.Property<string>(StringTable.bcoh(223065));

                    b.Property<string>(StringTable.bcoh(223062));

                    b.Property<string>(StringTable.bcoh(223011));

                    b.Property<int>(StringTable.bcoh(222934));

                    b.Property<bool>(StringTable.bcoh(221867));

                    b.Property<DateTime>(StringTable.bcoh(221882));

                    b.Property<int>(StringTable.bcoh(224608));

                    b.Property<string>(StringTable.bcoh(224588));

                    b.Property<string>(StringTable.bcoh(224354));

                    b.HasKey(StringTable.bcoh(222527));

                    b.ToTable(StringTable.bcoh(224359));
                });

            modelBuilder.Entity(StringTable.bcoh(85289), b =>
                {
                    b.Property<int>(StringTable.bcoh(224331))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(224319));

                    b.Property<Guid>(StringTable.bcoh(223638));

                    b.HasKey(StringTable.bcoh(224331));

                    b.HasIndex(StringTable.bcoh(224319));

                    b.HasIndex(StringTable.bcoh(223638));

                    b.ToTable(StringTable.bcoh(223297));
                });

            modelBuilder.Entity(StringTable.bcoh(85389), b =>
                {
                    b.Property<int>(StringTable.bcoh(223852))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(223864));

                    b.Property<Guid>(StringTable.bcoh(223860));

                    b.Property<string>(StringTable.bcoh(223812))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(223852));

                    b.HasAlternateKey(StringTable.bcoh(223860), StringTable.bcoh(223812));

                    b.HasIndex(StringTable.bcoh(223812));

                    b.ToTable(StringTable.bcoh(223835));
                });

            modelBuilder.Entity(StringTable.bcoh(84283), b =>
                {
                    b.Property<int>(StringTable.bcoh(223776))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(299103));

                    b.Property<Guid>(StringTable.bcoh(299706));

                    b.HasKey(StringTable.bcoh(223776));

                    b.HasIndex(StringTable.bcoh(299103));

                    b.HasIndex(StringTable.bcoh(299706));

                    b.ToTable(StringTable.bcoh(302554));
                });

            modelBuilder.Entity(StringTable.bcoh(94715), b =>
                {
                    b.Property<int>(StringTable.bcoh(302328))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(303094));

                    b.Property<string>(StringTable.bcoh(302815))
                        .IsRequired();

                    b.Property<Guid>(StringTable.bcoh(301695))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(301647)));

                    b.Property<string>(StringTable.bcoh(301604))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(296123))
                        .IsRequired();

                    b.Property<int>(StringTable.bcoh(296741));

                    b.Property<int>(StringTable.bcoh(296767))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(296690));

                    b.Property<Guid>(StringTable.bcoh(295419))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(301647)));

                    b.Property<Guid>(StringTable.bcoh(295370));

                    b.HasKey(StringTable.bcoh(302328));

                    b.HasAlternateKey(StringTable.bcoh(302815), StringTable.bcoh(296690), StringTable.bcoh(301695), StringTable.bcoh(301604), StringTable.bcoh(296123));

                    b.HasIndex(StringTable.bcoh(296690));

                    b.ToTable(StringTable.bcoh(295465));
                });

            modelBuilder.Entity(StringTable.bcoh(98139), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(295438));

                    b.Property<string>(StringTable.bcoh(295453));

                    b.Property<string>(StringTable.bcoh(295444));

                    b.Property<bool>(StringTable.bcoh(295659));

                    b.Property<bool>(StringTable.bcoh(298485));

                    b.HasKey(StringTable.bcoh(295438));

                    b.ToTable(StringTable.bcoh(298191));
                });

            modelBuilder.Entity(StringTable.bcoh(96528), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(297292));

                    b.Property<int>(StringTable.bcoh(297303));

                    b.Property<bool>(StringTable.bcoh(297710));

                    b.Property<bool>(StringTable.bcoh(308245));

                    b.Property<bool>(StringTable.bcoh(308419));

                    b.Property<bool>(StringTable.bcoh(311067));

                    b.Property<bool>(StringTable.bcoh(311242));

                    b.Property<string>(StringTable.bcoh(309574));

                    b.Property<string>(StringTable.bcoh(309292));

                    b.Property<bool>(StringTable.bcoh(309267));

                    b.Property<string>(StringTable.bcoh(309487));

                    b.Property<string>(StringTable.bcoh(309450));

                    b.Property<string>(StringTable.bcoh(309444));

                    b.Property<bool>(StringTable.bcoh(309456));

                    b.Property<bool>(StringTable.bcoh(309428));

                    b.Property<string>(StringTable.bcoh(304139));

                    b.Property<TimeSpan?>(StringTable.bcoh(304144));

                    b.Property<bool>(StringTable.bcoh(304337));

                    b.Property<string>(StringTable.bcoh(304315));

                    b.Property<string>(StringTable.bcoh(304265));

                    b.Property<bool>(StringTable.bcoh(304272));

                    b.Property<bool>(StringTable.bcoh(306453));

                    b.Property<bool>(StringTable.bcoh(306677));

                    b.Property<bool>(StringTable.bcoh(306566));

                    b.Property<bool>(StringTable.bcoh(306274));

                    b.Property<bool>(StringTable.bcoh(306252));

                    b.Property<bool>(StringTable.bcoh(306374));

                    b.Property<string>(StringTable.bcoh(306350));

                    b.Property<bool>(StringTable.bcoh(306733));

                    b.Property<string>(StringTable.bcoh(306743));

                    b.Property<string>(StringTable.bcoh(305377));

                    b.Property<string>(StringTable.bcoh(305775));

                    b.Property<string>(StringTable.bcoh(305784));

                    b.HasKey(StringTable.bcoh(297292));

                    b.ToTable(StringTable.bcoh(305797));
                });

            modelBuilder.Entity(StringTable.bcoh(91350), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(316425));

                    b.Property<bool>(StringTable.bcoh(317370));

                    b.Property<string>(StringTable.bcoh(315597));

                    b.Property<int>(StringTable.bcoh(315999));

                    b.Property<bool>(StringTable.bcoh(315965));

                    b.Property<long>(StringTable.bcoh(315934));

                    b.Property<string>(StringTable.bcoh(318951));

                    b.Property<string>(StringTable.bcoh(317925));

                    b.HasKey(StringTable.bcoh(316425));

                    b.ToTable(StringTable.bcoh(318435));
                });

            modelBuilder.Entity(StringTable.bcoh(93292), b =>
                {
                    b.Property<int>(StringTable.bcoh(312657))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(313210));

                    b.Property<Guid>(StringTable.bcoh(313214));

                    b.HasKey(StringTable.bcoh(312657));

                    b.HasIndex(StringTable.bcoh(313214))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(313153));
                });

            modelBuilder.Entity(StringTable.bcoh(92620), b =>
                {
                    b.Property<int>(StringTable.bcoh(312140))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(311872));

                    b.Property<Guid>(StringTable.bcoh(311949));

                    b.Property<string>(StringTable.bcoh(311965));

                    b.HasKey(StringTable.bcoh(312140));

                    b.HasIndex(StringTable.bcoh(311949));

                    b.ToTable(StringTable.bcoh(311957));
                });

            modelBuilder.Entity(StringTable.bcoh(92674), b =>
                {
                    b.Property<int>(StringTable.bcoh(314748))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>(StringTable.bcoh(313814));

                    b.Property<Guid>(StringTable.bcoh(313787));

                    b.Property<DateTime?>(StringTable.bcoh(325429));

                    b.HasKey(StringTable.bcoh(314748));

                    b.HasIndex(StringTable.bcoh(313787));

                    b.ToTable(StringTable.bcoh(324068));
                });

            modelBuilder.Entity(StringTable.bcoh(168305), b =>
                {
                    b.Property<int>(StringTable.bcoh(324053))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(324031));

                    b.Property<bool>(StringTable.bcoh(323977));

                    b.Property<string>(StringTable.bcoh(323994));

                    b.HasKey(StringTable.bcoh(324053));

                    b.HasIndex(StringTable.bcoh(324031));

                    b.ToTable(StringTable.bcoh(323762));
                });

            modelBuilder.Entity(StringTable.bcoh(168210), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(324115))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(324324));

                    b.Property<string>(StringTable.bcoh(324290));

                    b.Property<Guid>(StringTable.bcoh(324264));

                    b.Property<Guid>(StringTable.bcoh(324260));

                    b.Property<string>(StringTable.bcoh(326984));

                    b.Property<DateTime>(StringTable.bcoh(326967));

                    b.Property<Guid>(StringTable.bcoh(327146));

                    b.Property<int>(StringTable.bcoh(327603));

                    b.HasKey(StringTable.bcoh(324115));

                    b.HasIndex(StringTable.bcoh(324264));

                    b.ToTable(StringTable.bcoh(325939));
                });

            modelBuilder.Entity(StringTable.bcoh(168359), b =>
                {
                    b.Property<int>(StringTable.bcoh(325848))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(325804));

                    b.Property<int>(StringTable.bcoh(325793));

                    b.Property<string>(StringTable.bcoh(320564));

                    b.Property<string>(StringTable.bcoh(319737));

                    b.Property<DateTime>(StringTable.bcoh(320463));

                    b.Property<string>(StringTable.bcoh(320478));

                    b.Property<string>(StringTable.bcoh(320420));

                    b.Property<bool>(StringTable.bcoh(320391));

                    b.Property<string>(StringTable.bcoh(322870));

                    b.Property<string>(StringTable.bcoh(322978));

                    b.Property<Guid>(StringTable.bcoh(323000));

                    b.Property<string>(StringTable.bcoh(322952));

                    b.Property<string>(StringTable.bcoh(322946));

                    b.Property<DateTime>(StringTable.bcoh(322974));

                    b.Property<DateTime>(StringTable.bcoh(322663));

                    b.Property<DateTime>(StringTable.bcoh(323105));

                    b.Property<double>(StringTable.bcoh(323127));

                    b.Property<string>(StringTable.bcoh(321656));

                    b.HasKey(StringTable.bcoh(325848));

                    b.HasIndex(StringTable.bcoh(325848));

                    b.HasIndex(StringTable.bcoh(323000));

                    b.ToTable(StringTable.bcoh(322555));
                });

            modelBuilder.Entity(StringTable.bcoh(171800), b =>
                {
                    b.Property<int>(StringTable.bcoh(266348))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(269673));

                    b.Property<string>(StringTable.bcoh(269666));

                    b.Property<DateTime>(StringTable.bcoh(269694));

                    b.Property<double>(StringTable.bcoh(269683));

                    b.Property<Guid>(StringTable.bcoh(269642));

                    b.Property<int>(StringTable.bcoh(269431));

                    b.Property<string>(StringTable.bcoh(268670));

                    b.HasKey(StringTable.bcoh(266348));

                    b.HasAlternateKey(StringTable.bcoh(269642), StringTable.bcoh(269431));

                    b.HasIndex(StringTable.bcoh(269642));

                    b.HasIndex(StringTable.bcoh(269431));

                    b.ToTable(StringTable.bcoh(263556));
                });

            modelBuilder.Entity(StringTable.bcoh(170587), b =>
                {
                    b.Property<int>(StringTable.bcoh(264120))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(263101));

                    b.Property<string>(StringTable.bcoh(263051));

                    b.Property<DateTime>(StringTable.bcoh(262839));

                    b.Property<Guid>(StringTable.bcoh(262796));

                    b.Property<int>(StringTable.bcoh(265216));

                    b.HasKey(StringTable.bcoh(264120));

                    b.HasAlternateKey(StringTable.bcoh(265216), StringTable.bcoh(262796));

                    b.HasIndex(StringTable.bcoh(262796));

                    b.ToTable(StringTable.bcoh(266129));
                });

            modelBuilder.Entity(StringTable.bcoh(170727), b =>
                {
                    b.Property<int>(StringTable.bcoh(265774))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(264292));

                    b.Property<string>(StringTable.bcoh(264420));

                    b.Property<Guid>(StringTable.bcoh(264763));

                    b.Property<int>(StringTable.bcoh(275528));

                    b.HasKey(StringTable.bcoh(265774));

                    b.HasIndex(StringTable.bcoh(264763));

                    b.HasIndex(StringTable.bcoh(275528));

                    b.ToTable(StringTable.bcoh(275507));
                });

            modelBuilder.Entity(StringTable.bcoh(163958), b =>
                {
                    b.Property<int>(StringTable.bcoh(275472))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(275691));

                    b.Property<DateTime>(StringTable.bcoh(276095));

                    b.Property<Guid>(StringTable.bcoh(276217));

                    b.Property<Guid>(StringTable.bcoh(276101));

                    b.Property<int>(StringTable.bcoh(274917));

                    b.HasKey(StringTable.bcoh(275472));

                    b.ToTable(StringTable.bcoh(274893));
                });

            modelBuilder.Entity(StringTable.bcoh(164044), b =>
                {
                    b.Property<int>(StringTable.bcoh(275423))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(275371));

                    b.Property<string>(StringTable.bcoh(277760));

                    b.Property<DateTime>(StringTable.bcoh(276974));

                    b.Property<DateTime>(StringTable.bcoh(277013));

                    b.Property<string>(StringTable.bcoh(277130));

                    b.Property<bool>(StringTable.bcoh(277125));

                    b.Property<bool>(StringTable.bcoh(270383));

                    b.Property<bool>(StringTable.bcoh(270399));

                    b.Property<string>(StringTable.bcoh(271234));

                    b.Property<string>(StringTable.bcoh(273721));

                    b.Property<int>(StringTable.bcoh(273550));

                    b.HasKey(StringTable.bcoh(275423));

                    b.ToTable(StringTable.bcoh(274247));
                });

            modelBuilder.Entity(StringTable.bcoh(164731), b =>
                {
                    b.Property<int>(StringTable.bcoh(272589))
                        .ValueGeneratedOnAdd();

                    b.Property<double?>(StringTable.bcoh(273000));

                    b.Property<Guid>(StringTable.bcoh(284020));

                    b.Property<string>(StringTable.bcoh(283882));

                    b.Property<double?>(StringTable.bcoh(283887));

                    b.HasKey(StringTable.bcoh(272589));

                    b.HasIndex(StringTable.bcoh(284020));

                    b.ToTable(StringTable.bcoh(283877));
                });

            modelBuilder.Entity(StringTable.bcoh(167123), b =>
                {
                    b.Property<int>(StringTable.bcoh(283137))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(286505));

                    b.Property<DateTime>(StringTable.bcoh(286713));

                    b.Property<bool>(StringTable.bcoh(285168));

                    b.Property<string>(StringTable.bcoh(285653));

                    b.Property<string>(StringTable.bcoh(285610));

                    b.HasKey(StringTable.bcoh(283137));

                    b.HasIndex(StringTable.bcoh(285610));

                    b.ToTable(StringTable.bcoh(279975));
                });

            modelBuilder.Entity(StringTable.bcoh(167922), b =>
                {
                    b.Property<string>(StringTable.bcoh(278953))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(279299))
                        .IsConcurrencyToken();

                    b.Property<string>(StringTable.bcoh(279316))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(279522))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(281896))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(278953));

                    b.HasIndex(StringTable.bcoh(281896))
                        .IsUnique()
                        .HasName(StringTable.bcoh(282355));

                    b.ToTable(StringTable.bcoh(282325));

                    b.HasDiscriminator<string>(StringTable.bcoh(279316)).HasValue(StringTable.bcoh(282241));
                });

            modelBuilder.Entity(StringTable.bcoh(176511), b =>
                {
                    b.Property<int>(StringTable.bcoh(280937))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(280957));

                    b.Property<string>(StringTable.bcoh(280899));

                    b.Property<string>(StringTable.bcoh(280926))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(280937));

                    b.HasIndex(StringTable.bcoh(280926));

                    b.ToTable(StringTable.bcoh(281564));
                });

            modelBuilder.Entity(StringTable.bcoh(176547), b =>
                {
                    b.Property<int>(StringTable.bcoh(292691))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(291816));

                    b.Property<string>(StringTable.bcoh(291763));

                    b.Property<string>(StringTable.bcoh(294268))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(292691));

                    b.HasIndex(StringTable.bcoh(294268));

                    b.ToTable(StringTable.bcoh(294328));
                });

            modelBuilder.Entity(StringTable.bcoh(179560), b =>
                {
                    b.Property<string>(StringTable.bcoh(294008));

                    b.Property<string>(StringTable.bcoh(293956));

                    b.Property<string>(StringTable.bcoh(294448));

                    b.Property<string>(StringTable.bcoh(292937))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(294008), StringTable.bcoh(293956));

                    b.HasIndex(StringTable.bcoh(292937));

                    b.ToTable(StringTable.bcoh(288016));
                });

            modelBuilder.Entity(StringTable.bcoh(179536), b =>
                {
                    b.Property<string>(StringTable.bcoh(288301));

                    b.Property<string>(StringTable.bcoh(287630));

                    b.HasKey(StringTable.bcoh(288301), StringTable.bcoh(287630));

                    b.HasIndex(StringTable.bcoh(287630));

                    b.ToTable(StringTable.bcoh(287266));
                });

            modelBuilder.Entity(StringTable.bcoh(179747), b =>
                {
                    b.Property<string>(StringTable.bcoh(287252));

                    b.Property<string>(StringTable.bcoh(287470));

                    b.Property<string>(StringTable.bcoh(287476));

                    b.Property<string>(StringTable.bcoh(290667));

                    b.HasKey(StringTable.bcoh(287252), StringTable.bcoh(287470), StringTable.bcoh(287476));

                    b.ToTable(StringTable.bcoh(290677));
                });

            modelBuilder.Entity(StringTable.bcoh(172353), b =>
                {
                    b.HasBaseType(StringTable.bcoh(288883));

                    b.Property<string>(StringTable.bcoh(289700));

                    b.Property<bool>(StringTable.bcoh(366055));

                    b.ToTable(StringTable.bcoh(366024));

                    b.HasDiscriminator().HasValue(StringTable.bcoh(366023));
                });

            modelBuilder.Entity(StringTable.bcoh(68194), b =>
                {
                    b.HasOne(StringTable.bcoh(366039), StringTable.bcoh(365974))
                        .WithMany(StringTable.bcoh(365434))
                        .HasForeignKey(StringTable.bcoh(365405))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(78959), b =>
                {
                    b.HasOne(StringTable.bcoh(365339), StringTable.bcoh(367809))
                        .WithMany(StringTable.bcoh(368337))
                        .HasForeignKey(StringTable.bcoh(367441))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(79806), b =>
                {
                    b.HasOne(StringTable.bcoh(367416), StringTable.bcoh(361730))
                        .WithMany(StringTable.bcoh(361646))
                        .HasForeignKey(StringTable.bcoh(362194));

                    b.HasOne(StringTable.bcoh(373983), StringTable.bcoh(374285))
                        .WithMany(StringTable.bcoh(361646))
                        .HasForeignKey(StringTable.bcoh(372987));

                    b.HasOne(StringTable.bcoh(372948), StringTable.bcoh(372880))
                        .WithMany(StringTable.bcoh(361646))
                        .HasForeignKey(StringTable.bcoh(373396));
                });

            modelBuilder.Entity(StringTable.bcoh(81271), b =>
                {
                    b.HasOne(StringTable.bcoh(376177), StringTable.bcoh(376652))
                        .WithMany(StringTable.bcoh(370861))
                        .HasForeignKey(StringTable.bcoh(382250))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(80941), b =>
                {
                    b.HasOne(StringTable.bcoh(382264), StringTable.bcoh(382733))
                        .WithMany(StringTable.bcoh(382750))
                        .HasForeignKey(StringTable.bcoh(382964))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(81581), b =>
                {
                    b.HasOne(StringTable.bcoh(382919), StringTable.bcoh(382863))
                        .WithMany(StringTable.bcoh(381188))
                        .HasForeignKey(StringTable.bcoh(381073))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(80253), b =>
                {
                    b.HasOne(StringTable.bcoh(381916))
                        .WithMany(StringTable.bcoh(381546))
                        .HasForeignKey(StringTable.bcoh(381629))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(74288), b =>
                {
                    b.HasOne(StringTable.bcoh(384318))
                        .WithMany(StringTable.bcoh(384823))
                        .HasForeignKey(StringTable.bcoh(384773))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(77528), b =>
                {
                    b.HasOne(StringTable.bcoh(383261), StringTable.bcoh(378217))
                        .WithMany(StringTable.bcoh(378231))
                        .HasForeignKey(StringTable.bcoh(378354))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(378330), StringTable.bcoh(378824))
                        .WithMany(StringTable.bcoh(378806))
                        .HasForeignKey(StringTable.bcoh(377298))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(76422), b =>
                {
                    b.HasOne(StringTable.bcoh(377273))
                        .WithMany(StringTable.bcoh(376945))
                        .HasForeignKey(StringTable.bcoh(376842))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(86257), b =>
                {
                    b.HasOne(StringTable.bcoh(377546), StringTable.bcoh(377523))
                        .WithMany(StringTable.bcoh(377480))
                        .HasForeignKey(StringTable.bcoh(377473))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(89708), b =>
                {
                    b.HasOne(StringTable.bcoh(380801), StringTable.bcoh(379893))
                        .WithMany(StringTable.bcoh(379843))
                        .HasForeignKey(StringTable.bcoh(379869))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(83444), b =>
                {
                    b.HasOne(StringTable.bcoh(379821), StringTable.bcoh(379804))
                        .WithMany(StringTable.bcoh(390560))
                        .HasForeignKey(StringTable.bcoh(390528))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(85289), b =>
                {
                    b.HasOne(StringTable.bcoh(390241), StringTable.bcoh(390230))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(390146));

                    b.HasOne(StringTable.bcoh(390357), StringTable.bcoh(390289))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(389480))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(85389), b =>
                {
                    b.HasOne(StringTable.bcoh(389457), StringTable.bcoh(393209))
                        .WithMany(StringTable.bcoh(392757))
                        .HasForeignKey(StringTable.bcoh(392936))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(392911), StringTable.bcoh(391522))
                        .WithMany(StringTable.bcoh(392757))
                        .HasForeignKey(StringTable.bcoh(391543))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(84283), b =>
                {
                    b.HasOne(StringTable.bcoh(391997), StringTable.bcoh(386364))
                        .WithMany(StringTable.bcoh(386216))
                        .HasForeignKey(StringTable.bcoh(386224))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringTable.bcoh(386204), StringTable.bcoh(385939))
                        .WithMany(StringTable.bcoh(386216))
                        .HasForeignKey(StringTable.bcoh(385621))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(94715), b =>
                {
                    b.HasOne(StringTable.bcoh(388486), StringTable.bcoh(388168))
                        .WithMany(StringTable.bcoh(387469))
                        .HasForeignKey(StringTable.bcoh(387191))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(98139), b =>
                {
                    b.HasOne(StringTable.bcoh(333208), StringTable.bcoh(332879))
                        .WithOne(StringTable.bcoh(332885))
                        .HasForeignKey(StringTable.bcoh(332800), StringTable.bcoh(332969))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(96528), b =>
                {
                    b.HasOne(StringTable.bcoh(333505), StringTable.bcoh(332153))
                        .WithOne(StringTable.bcoh(332761))
                        .HasForeignKey(StringTable.bcoh(332674), StringTable.bcoh(334900))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(91350), b =>
                {
                    b.HasOne(StringTable.bcoh(333849), StringTable.bcoh(334014))
                        .WithOne(StringTable.bcoh(329133))
                        .HasForeignKey(StringTable.bcoh(329103), StringTable.bcoh(328775))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(93292), b =>
                {
                    b.HasOne(StringTable.bcoh(328794), StringTable.bcoh(329258))
                        .WithOne(StringTable.bcoh(329376))
                        .HasForeignKey(StringTable.bcoh(329399), StringTable.bcoh(328030))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(92620), b =>
                {
                    b.HasOne(StringTable.bcoh(327985), StringTable.bcoh(328660))
                        .WithMany(StringTable.bcoh(328613))
                        .HasForeignKey(StringTable.bcoh(328631))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(92674), b =>
                {
                    b.HasOne(StringTable.bcoh(328604), StringTable.bcoh(331240))
                        .WithMany(StringTable.bcoh(331238))
                        .HasForeignKey(StringTable.bcoh(331213))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(168305), b =>
                {
                    b.HasOne(StringTable.bcoh(331177), StringTable.bcoh(330849))
                        .WithMany(StringTable.bcoh(331734))
                        .HasForeignKey(StringTable.bcoh(344028))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(168210), b =>
                {
                    b.HasOne(StringTable.bcoh(343986), StringTable.bcoh(343593))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(342073))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(168359), b =>
                {
                    b.HasOne(StringTable.bcoh(342854), StringTable.bcoh(337348))
                        .WithMany(StringTable.bcoh(336664))
                        .HasForeignKey(StringTable.bcoh(339557))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(171800), b =>
                {
                    b.HasOne(StringTable.bcoh(339525), StringTable.bcoh(339704))
                        .WithMany(StringTable.bcoh(337953))
                        .HasForeignKey(StringTable.bcoh(338539))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(349253), StringTable.bcoh(349189))
                        .WithMany(StringTable.bcoh(337953))
                        .HasForeignKey(StringTable.bcoh(349925))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(170587), b =>
                {
                    b.HasOne(StringTable.bcoh(349858), StringTable.bcoh(348311))
                        .WithMany(StringTable.bcoh(348818))
                        .HasForeignKey(StringTable.bcoh(344355))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(344374), StringTable.bcoh(344565))
                        .WithMany(StringTable.bcoh(347318))
                        .HasForeignKey(StringTable.bcoh(347838))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(170727), b =>
                {
                    b.HasOne(StringTable.bcoh(358180), StringTable.bcoh(357240))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(356988))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(356983), StringTable.bcoh(359728))
                        .WithMany(StringTable.bcoh(359680))
                        .HasForeignKey(StringTable.bcoh(358604))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(164731), b =>
                {
                    b.HasOne(StringTable.bcoh(359210), StringTable.bcoh(359401))
                        .WithMany(StringTable.bcoh(359329))
                        .HasForeignKey(StringTable.bcoh(359166))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(167123), b =>
                {
                    b.HasOne(StringTable.bcoh(353898), StringTable.bcoh(354045))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(354034));
                });

            modelBuilder.Entity(StringTable.bcoh(176511), b =>
                {
                    b.HasOne(StringTable.bcoh(353993))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(354398))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(176547), b =>
                {
                    b.HasOne(StringTable.bcoh(354389))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(354990))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(179560), b =>
                {
                    b.HasOne(StringTable.bcoh(431326))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(430096))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(179536), b =>
                {
                    b.HasOne(StringTable.bcoh(430302))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(433482))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(433453))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(433427))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(179747), b =>
                {
                    b.HasOne(StringTable.bcoh(433642))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(433073))
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
