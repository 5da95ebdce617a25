using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class DeployDB : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation(StringTable.bcoh(243712), StringTable.bcoh(244641))
                .HasAnnotation(StringTable.bcoh(244665), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(244624), StringTable.bcoh(238689))
                .HasAnnotation(StringTable.bcoh(238705), 63);

            modelBuilder.Entity(StringTable.bcoh(238672), b =>
            {
                b.Property<int>(StringTable.bcoh(284116))
                    .ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.bcoh(283064));

                b.Property<bool>(StringTable.bcoh(283058));

                b.Property<bool>(StringTable.bcoh(282668));

                b.Property<Guid>(StringTable.bcoh(282662));

                b.Property<string>(StringTable.bcoh(282687));

                b.Property<Guid>(StringTable.bcoh(282634));

                b.Property<Guid>(StringTable.bcoh(282625));

                b.HasKey(StringTable.bcoh(284116));

                b.ToTable(StringTable.bcoh(283632));
            });

            modelBuilder.Entity(StringTable.bcoh(239568), b =>
            {
                b.Property<Guid>(StringTable.bcoh(283613))
                    .ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.bcoh(283560));

                b.Property<string>(StringTable.bcoh(283569));

                b.Property<int>(StringTable.bcoh(283545));

                b.Property<string>(StringTable.bcoh(283537));

                b.Property<Guid>(StringTable.bcoh(286019));

                b.Property<string>(StringTable.bcoh(286478));

                b.Property<string>(StringTable.bcoh(286706));

                b.Property<string>(StringTable.bcoh(286711));

                b.Property<string>(StringTable.bcoh(285032));

                b.Property<int>(StringTable.bcoh(284777));

                b.HasKey(StringTable.bcoh(283613));

                b.HasIndex(StringTable.bcoh(286019));

                b.ToTable(StringTable.bcoh(284768));
            });

            modelBuilder.Entity(StringTable.bcoh(238172), b =>
            {
                b.Property<int>(StringTable.bcoh(280409))
                    .ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.bcoh(280415));

                b.Property<string>(StringTable.bcoh(280097));

                b.Property<string>(StringTable.bcoh(280066));

                b.HasKey(StringTable.bcoh(280409));

                b.HasIndex(StringTable.bcoh(280415));

                b.ToTable(StringTable.bcoh(280082));
            });

            modelBuilder.Entity(StringTable.bcoh(238101), b =>
            {
                b.Property<string>(StringTable.bcoh(280292))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(280311));

                b.HasKey(StringTable.bcoh(280292));

                b.ToTable(StringTable.bcoh(280260));
            });

            modelBuilder.Entity(StringTable.bcoh(241117), b =>
            {
                b.Property<string>(StringTable.bcoh(278973))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(282017));

                b.Property<string>(StringTable.bcoh(282035));

                b.Property<int?>(StringTable.bcoh(280917));

                b.Property<string>(StringTable.bcoh(280740))
                    .IsConcurrencyToken();

                b.Property<int?>(StringTable.bcoh(280757));

                b.Property<DateTime>(StringTable.bcoh(281231));

                b.Property<DateTime>(StringTable.bcoh(292658));

                b.Property<string>(StringTable.bcoh(294532));

                b.Property<string>(StringTable.bcoh(293224))
                    .HasMaxLength(256);

                b.Property<bool>(StringTable.bcoh(293238));

                b.Property<string>(StringTable.bcoh(293099));

                b.Property<string>(StringTable.bcoh(288593));

                b.Property<string>(StringTable.bcoh(288505));

                b.Property<string>(StringTable.bcoh(288401));

                b.Property<string>(StringTable.bcoh(287080));

                b.Property<string>(StringTable.bcoh(287018));

                b.Property<bool>(StringTable.bcoh(287010));

                b.Property<bool>(StringTable.bcoh(287621));

                b.Property<string>(StringTable.bcoh(289876));

                b.Property<string>(StringTable.bcoh(289801));

                b.Property<string>(StringTable.bcoh(290759));

                b.Property<bool>(StringTable.bcoh(290773));

                b.Property<DateTimeOffset?>(StringTable.bcoh(289082));

                b.Property<string>(StringTable.bcoh(365778))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(366149))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(364920));

                b.Property<string>(StringTable.bcoh(364889));

                b.Property<bool>(StringTable.bcoh(365384));

                b.Property<string>(StringTable.bcoh(368039));

                b.Property<string>(StringTable.bcoh(368008));

                b.Property<string>(StringTable.bcoh(367778));

                b.Property<int?>(StringTable.bcoh(368137));

                b.Property<string>(StringTable.bcoh(368130));

                b.Property<string>(StringTable.bcoh(368157));

                b.Property<string>(StringTable.bcoh(368366));

                b.Property<string>(StringTable.bcoh(367033));

                b.Property<string>(StringTable.bcoh(366979));

                b.Property<string>(StringTable.bcoh(367002));

                b.Property<bool>(StringTable.bcoh(366994));

                b.Property<string>(StringTable.bcoh(366691));

                b.Property<string>(StringTable.bcoh(366666))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(367471));

                b.Property<string>(StringTable.bcoh(367461));

                b.HasKey(StringTable.bcoh(278973));

                b.HasIndex(StringTable.bcoh(280917));

                b.HasIndex(StringTable.bcoh(280757));

                b.HasIndex(StringTable.bcoh(365778))
                    .HasName(StringTable.bcoh(367485));

                b.HasIndex(StringTable.bcoh(366149))
                    .IsUnique()
                    .HasName(StringTable.bcoh(367432));

                b.HasIndex(StringTable.bcoh(368137));

                b.ToTable(StringTable.bcoh(367159));
            });

            modelBuilder.Entity(StringTable.bcoh(240712), b =>
            {
                b.Property<int>(StringTable.bcoh(361812))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(361706));

                b.Property<string>(StringTable.bcoh(360807));

                b.Property<string>(StringTable.bcoh(360829));

                b.HasKey(StringTable.bcoh(361812));

                b.ToTable(StringTable.bcoh(360459));
            });

            modelBuilder.Entity(StringTable.bcoh(240877), b =>
            {
                b.Property<int>(StringTable.bcoh(363828))
                    .ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.bcoh(364010));

                b.Property<string>(StringTable.bcoh(364004));

                b.Property<int>(StringTable.bcoh(364025));

                b.HasKey(StringTable.bcoh(363828));

                b.HasIndex(StringTable.bcoh(364025));

                b.ToTable(StringTable.bcoh(364018));
            });

            modelBuilder.Entity(StringTable.bcoh(239750), b =>
            {
                b.Property<int>(StringTable.bcoh(364200))
                    .ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.bcoh(364218));

                b.Property<string>(StringTable.bcoh(362850));

                b.HasKey(StringTable.bcoh(364200));

                b.ToTable(StringTable.bcoh(374564));
            });

            modelBuilder.Entity(StringTable.bcoh(240473), b =>
            {
                b.Property<int>(StringTable.bcoh(373171))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(372858));

                b.Property<string>(StringTable.bcoh(372802));

                b.Property<string>(StringTable.bcoh(372820));

                b.Property<DateTime>(StringTable.bcoh(372799));

                b.Property<string>(StringTable.bcoh(372743));

                b.Property<bool>(StringTable.bcoh(373614));

                b.Property<bool>(StringTable.bcoh(373322));

                b.Property<bool>(StringTable.bcoh(373472));

                b.Property<string>(StringTable.bcoh(376184));

                b.Property<int>(StringTable.bcoh(376076));

                b.Property<string>(StringTable.bcoh(376069));

                b.Property<DateTime>(StringTable.bcoh(376062));

                b.Property<string>(StringTable.bcoh(376002));

                b.Property<string>(StringTable.bcoh(376740));

                b.Property<int>(StringTable.bcoh(376429));

                b.Property<string>(StringTable.bcoh(375099));

                b.Property<string>(StringTable.bcoh(375715));

                b.Property<string>(StringTable.bcoh(375703));

                b.HasKey(StringTable.bcoh(373171));

                b.ToTable(StringTable.bcoh(369726));
            });

            modelBuilder.Entity(StringTable.bcoh(240409), b =>
            {
                b.Property<int>(StringTable.bcoh(370612))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(370278));

                b.Property<string>(StringTable.bcoh(370303));

                b.Property<int>(StringTable.bcoh(368794));

                b.Property<int>(StringTable.bcoh(368786));

                b.HasKey(StringTable.bcoh(370612));

                b.ToTable(StringTable.bcoh(368791));
            });

            modelBuilder.Entity(StringTable.bcoh(240134), b =>
            {
                b.Property<Guid>(StringTable.bcoh(369307))
                    .ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.bcoh(369302));

                b.Property<int>(StringTable.bcoh(372703));

                b.Property<string>(StringTable.bcoh(370995));

                b.HasKey(StringTable.bcoh(369307));

                b.HasIndex(StringTable.bcoh(369302));

                b.ToTable(StringTable.bcoh(382189));
            });

            modelBuilder.Entity(StringTable.bcoh(240321), b =>
            {
                b.Property<Guid>(StringTable.bcoh(381381))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(381053));

                b.Property<string>(StringTable.bcoh(381924));

                b.Property<string>(StringTable.bcoh(384446));

                b.Property<int>(StringTable.bcoh(383194));

                b.Property<Guid>(StringTable.bcoh(383695));

                b.Property<string>(StringTable.bcoh(377953));

                b.Property<string>(StringTable.bcoh(378829));

                b.HasKey(StringTable.bcoh(381381));

                b.HasIndex(StringTable.bcoh(383695));

                b.ToTable(StringTable.bcoh(377147));
            });

            modelBuilder.Entity(StringTable.bcoh(240264), b =>
            {
                b.Property<Guid>(StringTable.bcoh(380243))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.bcoh(380198));

                b.Property<string>(StringTable.bcoh(380174));

                b.Property<Guid>(StringTable.bcoh(380349));

                b.Property<string>(StringTable.bcoh(380290));

                b.Property<Guid>(StringTable.bcoh(379244));

                b.Property<Guid>(StringTable.bcoh(378894));

                b.Property<DateTime>(StringTable.bcoh(379023));

                b.Property<Guid>(StringTable.bcoh(379034));

                b.HasKey(StringTable.bcoh(380243));

                b.HasIndex(StringTable.bcoh(378894));

                b.ToTable(StringTable.bcoh(379690));
            });

            modelBuilder.Entity(StringTable.bcoh(251237), b =>
            {
                b.Property<Guid>(StringTable.bcoh(379662))
                    .ValueGeneratedOnAdd();

                b.Property<byte[]>(StringTable.bcoh(379797));

                b.Property<bool>(StringTable.bcoh(391023));

                b.Property<DateTime>(StringTable.bcoh(390867));

                b.Property<string>(StringTable.bcoh(392660));

                b.Property<string>(StringTable.bcoh(391560));

                b.Property<DateTime>(StringTable.bcoh(392027));

                b.Property<DateTime>(StringTable.bcoh(391911));

                b.Property<string>(StringTable.bcoh(391921));

                b.HasKey(StringTable.bcoh(379662));

                b.ToTable(StringTable.bcoh(391877));
            });

            modelBuilder.Entity(StringTable.bcoh(251219), b =>
            {
                b.Property<long>(StringTable.bcoh(386151))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(386166));

                b.Property<string>(StringTable.bcoh(386117));

                b.Property<bool>(StringTable.bcoh(386952));

                b.Property<DateTime>(StringTable.bcoh(385311));

                b.Property<string>(StringTable.bcoh(385528));

                b.Property<string>(StringTable.bcoh(385442));

                b.Property<string>(StringTable.bcoh(385870));

                b.Property<string>(StringTable.bcoh(388344));

                b.HasKey(StringTable.bcoh(386151));

                b.ToTable(StringTable.bcoh(333163));
            });

            modelBuilder.Entity(StringTable.bcoh(251141), b =>
            {
                b.Property<int>(StringTable.bcoh(332935))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(332959));

                b.Property<DateTime>(StringTable.bcoh(332948));

                b.Property<string>(StringTable.bcoh(333676));

                b.Property<string>(StringTable.bcoh(333666));

                b.HasKey(StringTable.bcoh(332935));

                b.ToTable(StringTable.bcoh(333646));
            });

            modelBuilder.Entity(StringTable.bcoh(251128), b =>
            {
                b.Property<int>(StringTable.bcoh(333623))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(332055));

                b.Property<string>(StringTable.bcoh(332638));

                b.Property<DateTime>(StringTable.bcoh(334757));

                b.Property<string>(StringTable.bcoh(334727));

                b.Property<bool>(StringTable.bcoh(328119));

                b.Property<bool>(StringTable.bcoh(327761));

                b.Property<string>(StringTable.bcoh(327896));

                b.Property<string>(StringTable.bcoh(327852));

                b.Property<DateTime>(StringTable.bcoh(327871));

                b.Property<DateTime>(StringTable.bcoh(327808));

                b.Property<string>(StringTable.bcoh(330830));

                b.Property<int>(StringTable.bcoh(341485));

                b.HasKey(StringTable.bcoh(333623));

                b.ToTable(StringTable.bcoh(340373));
            });

            modelBuilder.Entity(StringTable.bcoh(250055), b =>
            {
                b.Property<int>(StringTable.bcoh(340087))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(340571));

                b.HasKey(StringTable.bcoh(340087));

                b.ToTable(StringTable.bcoh(340560));
            });

            modelBuilder.Entity(StringTable.bcoh(250495), b =>
            {
                b.Property<int>(StringTable.bcoh(343496))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(337362));

                b.Property<string>(StringTable.bcoh(337291));

                b.Property<int>(StringTable.bcoh(337706));

                b.Property<int>(StringTable.bcoh(336213));

                b.HasKey(StringTable.bcoh(343496));

                b.HasIndex(StringTable.bcoh(337706));

                b.ToTable(StringTable.bcoh(339343));
            });

            modelBuilder.Entity(StringTable.bcoh(250405), b =>
            {
                b.Property<int>(StringTable.bcoh(339069));

                b.Property<int>(StringTable.bcoh(338053));

                b.HasKey(StringTable.bcoh(339069), StringTable.bcoh(338053));

                b.HasIndex(StringTable.bcoh(338053));

                b.ToTable(StringTable.bcoh(338504));
            });

            modelBuilder.Entity(StringTable.bcoh(250572), b =>
            {
                b.Property<int>(StringTable.bcoh(338516))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(349303));

                b.Property<int>(StringTable.bcoh(350143));

                b.Property<int>(StringTable.bcoh(350134));

                b.HasKey(StringTable.bcoh(338516));

                b.HasIndex(StringTable.bcoh(350143));

                b.ToTable(StringTable.bcoh(350094));
            });

            modelBuilder.Entity(StringTable.bcoh(253380), b =>
            {
                b.Property<int>(StringTable.bcoh(348593))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(348546));

                b.Property<string>(StringTable.bcoh(348575));

                b.HasKey(StringTable.bcoh(348593));

                b.HasIndex(StringTable.bcoh(348546));

                b.ToTable(StringTable.bcoh(348567));
            });

            modelBuilder.Entity(StringTable.bcoh(253606), b =>
            {
                b.Property<int>(StringTable.bcoh(348831))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(351427));

                b.Property<string>(StringTable.bcoh(352091));

                b.Property<DateTime>(StringTable.bcoh(351928));

                b.Property<DateTime>(StringTable.bcoh(350548));

                b.Property<string>(StringTable.bcoh(350906));

                b.Property<string>(StringTable.bcoh(345678));

                b.HasKey(StringTable.bcoh(348831));

                b.ToTable(StringTable.bcoh(345689));
            });

            modelBuilder.Entity(StringTable.bcoh(252285), b =>
            {
                b.Property<Guid>(StringTable.bcoh(345640))
                    .ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.bcoh(345849));

                b.Property<bool>(StringTable.bcoh(344991));

                b.Property<string>(StringTable.bcoh(344708));

                b.Property<string>(StringTable.bcoh(344723));

                b.Property<string>(StringTable.bcoh(347501));

                b.Property<bool>(StringTable.bcoh(347495));

                b.Property<bool>(StringTable.bcoh(347460));

                b.Property<int>(StringTable.bcoh(348023));

                b.Property<int>(StringTable.bcoh(347990));

                b.Property<string>(StringTable.bcoh(347942));

                b.Property<int>(StringTable.bcoh(347959));

                b.Property<int>(StringTable.bcoh(348106));

                b.Property<Guid>(StringTable.bcoh(346152));

                b.Property<int>(StringTable.bcoh(346692));

                b.Property<string>(StringTable.bcoh(346704));

                b.Property<int>(StringTable.bcoh(357425));

                b.Property<string>(StringTable.bcoh(358368));

                b.Property<float>(StringTable.bcoh(358397));

                b.Property<string>(StringTable.bcoh(356663));

                b.Property<string>(StringTable.bcoh(356858));

                b.Property<int>(StringTable.bcoh(356863));

                b.HasKey(StringTable.bcoh(345640));

                b.HasIndex(StringTable.bcoh(346152));

                b.ToTable(StringTable.bcoh(356744));
            });

            modelBuilder.Entity(StringTable.bcoh(252774), b =>
            {
                b.Property<int>(StringTable.bcoh(356999))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(359691));

                b.Property<string>(StringTable.bcoh(359565));

                b.Property<Guid>(StringTable.bcoh(360437));

                b.HasKey(StringTable.bcoh(356999));

                b.HasIndex(StringTable.bcoh(360437));

                b.ToTable(StringTable.bcoh(360362));
            });

            modelBuilder.Entity(StringTable.bcoh(247058), b =>
            {
                b.Property<Guid>(StringTable.bcoh(358844))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.bcoh(353561));

                b.Property<string>(StringTable.bcoh(353710));

                b.Property<bool>(StringTable.bcoh(353021));

                b.Property<DateTime>(StringTable.bcoh(431309));

                b.Property<string>(StringTable.bcoh(431866));

                b.Property<string>(StringTable.bcoh(431861));

                b.Property<string>(StringTable.bcoh(431790));

                b.Property<string>(StringTable.bcoh(431797));

                b.Property<int>(StringTable.bcoh(430441));

                b.Property<bool>(StringTable.bcoh(430131));

                b.Property<DateTime>(StringTable.bcoh(430082));

                b.Property<int>(StringTable.bcoh(433551));

                b.Property<string>(StringTable.bcoh(434132));

                b.Property<string>(StringTable.bcoh(432422));

                b.HasKey(StringTable.bcoh(358844));

                b.ToTable(StringTable.bcoh(432338));
            });

            modelBuilder.Entity(StringTable.bcoh(247204), b =>
            {
                b.Property<int>(StringTable.bcoh(433004))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(427084));

                b.Property<Guid>(StringTable.bcoh(427968));

                b.HasKey(StringTable.bcoh(433004));

                b.HasIndex(StringTable.bcoh(427084));

                b.HasIndex(StringTable.bcoh(427968));

                b.ToTable(StringTable.bcoh(426304));
            });

            modelBuilder.Entity(StringTable.bcoh(246863), b =>
            {
                b.Property<int>(StringTable.bcoh(429863))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(428803));

                b.Property<Guid>(StringTable.bcoh(440002));

                b.Property<string>(StringTable.bcoh(440018))
                    .IsRequired();

                b.HasKey(StringTable.bcoh(429863));

                b.HasAlternateKey(StringTable.bcoh(440002), StringTable.bcoh(440018));

                b.HasIndex(StringTable.bcoh(440018));

                b.ToTable(StringTable.bcoh(435668));
            });

            modelBuilder.Entity(StringTable.bcoh(246799), b =>
            {
                b.Property<int>(StringTable.bcoh(436041))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(434944));

                b.Property<Guid>(StringTable.bcoh(434967));

                b.HasKey(StringTable.bcoh(436041));

                b.HasIndex(StringTable.bcoh(434944));

                b.HasIndex(StringTable.bcoh(434967));

                b.ToTable(StringTable.bcoh(435175));
            });

            modelBuilder.Entity(StringTable.bcoh(247771), b =>
            {
                b.Property<int>(StringTable.bcoh(434750))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(434742));

                b.Property<string>(StringTable.bcoh(434925))
                    .IsRequired();

                b.Property<Guid>(StringTable.bcoh(434875))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(new Guid(StringTable.bcoh(437747)));

                b.Property<string>(StringTable.bcoh(436288))
                    .IsRequired();

                b.Property<string>(StringTable.bcoh(436387))
                    .IsRequired();

                b.Property<int>(StringTable.bcoh(437100));

                b.Property<int>(StringTable.bcoh(436975))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0);

                b.Property<Guid>(StringTable.bcoh(436986));

                b.Property<Guid>(StringTable.bcoh(436981))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(new Guid(StringTable.bcoh(437747)));

                b.Property<Guid>(StringTable.bcoh(447863));

                b.HasKey(StringTable.bcoh(434750));

                b.HasAlternateKey(StringTable.bcoh(434925), StringTable.bcoh(436986), StringTable.bcoh(434875), StringTable.bcoh(436288), StringTable.bcoh(436387));

                b.HasIndex(StringTable.bcoh(436986));

                b.ToTable(StringTable.bcoh(447539));
            });

            modelBuilder.Entity(StringTable.bcoh(247454), b =>
            {
                b.Property<Guid>(StringTable.bcoh(447500));

                b.Property<string>(StringTable.bcoh(447503));

                b.Property<string>(StringTable.bcoh(447513));

                b.Property<bool>(StringTable.bcoh(448003));

                b.Property<bool>(StringTable.bcoh(446474));

                b.HasKey(StringTable.bcoh(447500));

                b.ToTable(StringTable.bcoh(447379));
            });

            modelBuilder.Entity(StringTable.bcoh(246031), b =>
            {
                b.Property<Guid>(StringTable.bcoh(450000));

                b.Property<int>(StringTable.bcoh(449960));

                b.Property<bool>(StringTable.bcoh(449959));

                b.Property<bool>(StringTable.bcoh(449934));

                b.Property<bool>(StringTable.bcoh(449948));

                b.Property<bool>(StringTable.bcoh(450451));

                b.Property<bool>(StringTable.bcoh(448850));

                b.Property<string>(StringTable.bcoh(448804));

                b.Property<bool>(StringTable.bcoh(448825));

                b.Property<string>(StringTable.bcoh(448769));

                b.Property<string>(StringTable.bcoh(448973));

                b.Property<string>(StringTable.bcoh(448712));

                b.Property<bool>(StringTable.bcoh(443850));

                b.Property<bool>(StringTable.bcoh(443822));

                b.Property<string>(StringTable.bcoh(442689));

                b.Property<TimeSpan?>(StringTable.bcoh(443329));

                b.Property<bool>(StringTable.bcoh(443308));

                b.Property<string>(StringTable.bcoh(443267));

                b.Property<string>(StringTable.bcoh(445284));

                b.Property<bool>(StringTable.bcoh(456018));

                b.Property<bool>(StringTable.bcoh(455974));

                b.Property<bool>(StringTable.bcoh(456100));

                b.Property<bool>(StringTable.bcoh(454953));

                b.Property<bool>(StringTable.bcoh(454973));

                b.Property<bool>(StringTable.bcoh(455144));

                b.Property<bool>(StringTable.bcoh(455594));

                b.Property<string>(StringTable.bcoh(455554));

                b.Property<bool>(StringTable.bcoh(458371));

                b.Property<string>(StringTable.bcoh(457310));

                b.Property<string>(StringTable.bcoh(457256));

                b.Property<string>(StringTable.bcoh(452017));

                b.Property<string>(StringTable.bcoh(451708));

                b.HasKey(StringTable.bcoh(450000));

                b.ToTable(StringTable.bcoh(451622));
            });

            modelBuilder.Entity(StringTable.bcoh(246215), b =>
            {
                b.Property<Guid>(StringTable.bcoh(450870));

                b.Property<bool>(StringTable.bcoh(450819));

                b.Property<string>(StringTable.bcoh(450833));

                b.Property<int>(StringTable.bcoh(451028));

                b.Property<bool>(StringTable.bcoh(451575));

                b.Property<long>(StringTable.bcoh(451472));

                b.Property<string>(StringTable.bcoh(453986));

                b.Property<string>(StringTable.bcoh(454046));

                b.HasKey(StringTable.bcoh(450870));

                b.ToTable(StringTable.bcoh(453752));
            });

            modelBuilder.Entity(StringTable.bcoh(245961), b =>
            {
                b.Property<int>(StringTable.bcoh(453676))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(453689));

                b.Property<Guid>(StringTable.bcoh(453687));

                b.HasKey(StringTable.bcoh(453676));

                b.HasIndex(StringTable.bcoh(453687))
                    .IsUnique();

                b.ToTable(StringTable.bcoh(453639));
            });

            modelBuilder.Entity(StringTable.bcoh(249225), b =>
            {
                b.Property<int>(StringTable.bcoh(454366))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(454358));

                b.Property<Guid>(StringTable.bcoh(454316));

                b.Property<string>(StringTable.bcoh(454332));

                b.HasKey(StringTable.bcoh(454366));

                b.HasIndex(StringTable.bcoh(454316));

                b.ToTable(StringTable.bcoh(454324));
            });

            modelBuilder.Entity(StringTable.bcoh(249470), b =>
            {
                b.Property<int>(StringTable.bcoh(454278))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime?>(StringTable.bcoh(452969));

                b.Property<Guid>(StringTable.bcoh(452961));

                b.Property<DateTime?>(StringTable.bcoh(452761));

                b.HasKey(StringTable.bcoh(454278));

                b.HasIndex(StringTable.bcoh(452961));

                b.ToTable(StringTable.bcoh(452755));
            });

            modelBuilder.Entity(StringTable.bcoh(249393), b =>
            {
                b.Property<int>(StringTable.bcoh(453498))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(453395));

                b.Property<bool>(StringTable.bcoh(453587));

                b.Property<string>(StringTable.bcoh(453560));

                b.HasKey(StringTable.bcoh(453498));

                b.HasIndex(StringTable.bcoh(453395));

                b.ToTable(StringTable.bcoh(398377));
            });

            modelBuilder.Entity(StringTable.bcoh(249573), b =>
            {
                b.Property<Guid>(StringTable.bcoh(398960))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.bcoh(397576));

                b.Property<string>(StringTable.bcoh(400703));

                b.Property<Guid>(StringTable.bcoh(400882));

                b.Property<Guid>(StringTable.bcoh(400843));

                b.Property<string>(StringTable.bcoh(400384));

                b.Property<DateTime>(StringTable.bcoh(400389));

                b.Property<Guid>(StringTable.bcoh(401391));

                b.Property<int>(StringTable.bcoh(401073));

                b.HasKey(StringTable.bcoh(398960));

                b.HasIndex(StringTable.bcoh(400882));

                b.ToTable(StringTable.bcoh(401036));
            });

            modelBuilder.Entity(StringTable.bcoh(249482), b =>
            {
                b.Property<int>(StringTable.bcoh(401028))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(401055));

                b.Property<string>(StringTable.bcoh(401044));

                b.Property<string>(StringTable.bcoh(399724));

                b.Property<DateTime>(StringTable.bcoh(399719));

                b.Property<string>(StringTable.bcoh(400332));

                b.Property<string>(StringTable.bcoh(400347));

                b.Property<bool>(StringTable.bcoh(395258));

                b.Property<string>(StringTable.bcoh(395182));

                b.Property<string>(StringTable.bcoh(394963));

                b.Property<Guid>(StringTable.bcoh(393605));

                b.Property<string>(StringTable.bcoh(394236));

                b.Property<string>(StringTable.bcoh(394230));

                b.Property<DateTime>(StringTable.bcoh(396938));

                b.Property<DateTime>(StringTable.bcoh(396036));

                b.Property<double>(StringTable.bcoh(396266));

                b.Property<string>(StringTable.bcoh(396244));

                b.HasKey(StringTable.bcoh(401028));

                b.HasIndex(StringTable.bcoh(401028));

                b.HasIndex(StringTable.bcoh(393605));

                b.ToTable(StringTable.bcoh(395826));
            });

            modelBuilder.Entity(StringTable.bcoh(248190), b =>
            {
                b.Property<int>(StringTable.bcoh(406994))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(406664));

                b.Property<string>(StringTable.bcoh(405913));

                b.Property<DateTime>(StringTable.bcoh(406031));

                b.Property<double>(StringTable.bcoh(408635));

                b.Property<Guid>(StringTable.bcoh(408626));

                b.Property<int>(StringTable.bcoh(408589));

                b.HasKey(StringTable.bcoh(406994));

                b.HasAlternateKey(StringTable.bcoh(408626), StringTable.bcoh(408589));

                b.HasIndex(StringTable.bcoh(408626));

                b.HasIndex(StringTable.bcoh(408589));

                b.ToTable(StringTable.bcoh(408602));
            });

            modelBuilder.Entity(StringTable.bcoh(248102), b =>
            {
                b.Property<int>(StringTable.bcoh(408768))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(408128));

                b.Property<string>(StringTable.bcoh(408153));

                b.Property<DateTime>(StringTable.bcoh(408149));

                b.Property<Guid>(StringTable.bcoh(402893));

                b.Property<int>(StringTable.bcoh(402896));

                b.HasKey(StringTable.bcoh(408768));

                b.HasAlternateKey(StringTable.bcoh(402896), StringTable.bcoh(402893));

                b.HasIndex(StringTable.bcoh(402893));

                b.ToTable(StringTable.bcoh(402857));
            });

            modelBuilder.Entity(StringTable.bcoh(247893), b =>
            {
                b.Property<int>(StringTable.bcoh(402679))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.bcoh(402608));

                b.Property<string>(StringTable.bcoh(403065));

                b.Property<Guid>(StringTable.bcoh(403024));

                b.Property<int>(StringTable.bcoh(401613));

                b.HasKey(StringTable.bcoh(402679));

                b.HasIndex(StringTable.bcoh(403024));

                b.HasIndex(StringTable.bcoh(401613));

                b.ToTable(StringTable.bcoh(402254));
            });

            modelBuilder.Entity(StringTable.bcoh(248693), b =>
            {
                b.Property<int>(StringTable.bcoh(402001))
                    .ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.bcoh(405417));

                b.Property<DateTime>(StringTable.bcoh(405426));

                b.Property<Guid>(StringTable.bcoh(405431));

                b.Property<Guid>(StringTable.bcoh(405402));

                b.Property<int>(StringTable.bcoh(405088));

                b.HasKey(StringTable.bcoh(402001));

                b.ToTable(StringTable.bcoh(403536));
            });

            modelBuilder.Entity(StringTable.bcoh(248587), b =>
            {
                b.Property<int>(StringTable.bcoh(404220))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(404110));

                b.Property<string>(StringTable.bcoh(404099));

                b.Property<DateTime>(StringTable.bcoh(415078));

                b.Property<DateTime>(StringTable.bcoh(415214));

                b.Property<string>(StringTable.bcoh(415240));

                b.Property<bool>(StringTable.bcoh(415235));

                b.Property<bool>(StringTable.bcoh(415263));

                b.Property<bool>(StringTable.bcoh(415483));

                b.Property<string>(StringTable.bcoh(415433));

                b.Property<string>(StringTable.bcoh(414346));

                b.Property<int>(StringTable.bcoh(414366));

                b.HasKey(StringTable.bcoh(404220));

                b.ToTable(StringTable.bcoh(417072));
            });

            modelBuilder.Entity(StringTable.bcoh(248821), b =>
            {
                b.Property<int>(StringTable.bcoh(416920))
                    .ValueGeneratedOnAdd();

                b.Property<double?>(StringTable.bcoh(416914));

                b.Property<Guid>(StringTable.bcoh(417632));

                b.Property<string>(StringTable.bcoh(417359));

                b.Property<double?>(StringTable.bcoh(417348));

                b.HasKey(StringTable.bcoh(416920));

                b.HasIndex(StringTable.bcoh(417632));

                b.ToTable(StringTable.bcoh(417524));
            });

            modelBuilder.Entity(StringTable.bcoh(248327), b =>
            {
                b.Property<int>(StringTable.bcoh(417454))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.bcoh(416250));

                b.Property<DateTime>(StringTable.bcoh(416247));

                b.Property<bool>(StringTable.bcoh(416195));

                b.Property<string>(StringTable.bcoh(416163));

                b.Property<string>(StringTable.bcoh(416461));

                b.HasKey(StringTable.bcoh(417454));

                b.HasIndex(StringTable.bcoh(416461));

                b.ToTable(StringTable.bcoh(416439));
            });

            modelBuilder.Entity(StringTable.bcoh(259385), b =>
            {
                b.Property<string>(StringTable.bcoh(410984))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(411565))
                    .IsConcurrencyToken();

                b.Property<string>(StringTable.bcoh(410319))
                    .IsRequired();

                b.Property<string>(StringTable.bcoh(413149))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(413105))
                    .HasMaxLength(256);

                b.HasKey(StringTable.bcoh(410984));

                b.HasIndex(StringTable.bcoh(413105))
                    .IsUnique()
                    .HasName(StringTable.bcoh(412778));

                b.ToTable(StringTable.bcoh(413535));

                b.HasDiscriminator<string>(StringTable.bcoh(410319))
                    .HasValue(StringTable.bcoh(413497));
            });

            modelBuilder.Entity(StringTable.bcoh(259553), b =>
            {
                b.Property<int>(StringTable.bcoh(413455))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(413468));

                b.Property<string>(StringTable.bcoh(412533));

                b.Property<string>(StringTable.bcoh(412480))
                    .IsRequired();

                b.HasKey(StringTable.bcoh(413455));

                b.HasIndex(StringTable.bcoh(412480));

                b.ToTable(StringTable.bcoh(412348));
            });

            modelBuilder.Entity(StringTable.bcoh(259073), b =>
            {
                b.Property<int>(StringTable.bcoh(423095))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(423046));

                b.Property<string>(StringTable.bcoh(423056));

                b.Property<string>(StringTable.bcoh(423584))
                    .IsRequired();

                b.HasKey(StringTable.bcoh(423095));

                b.HasIndex(StringTable.bcoh(423584));

                b.ToTable(StringTable.bcoh(423591));
            });

            modelBuilder.Entity(StringTable.bcoh(259270), b =>
            {
                b.Property<string>(StringTable.bcoh(423556));

                b.Property<string>(StringTable.bcoh(422174));

                b.Property<string>(StringTable.bcoh(422378));

                b.Property<string>(StringTable.bcoh(422398))
                    .IsRequired();

                b.HasKey(StringTable.bcoh(423556), StringTable.bcoh(422174));

                b.HasIndex(StringTable.bcoh(422398));

                b.ToTable(StringTable.bcoh(422328));
            });

            modelBuilder.Entity(StringTable.bcoh(258473), b =>
            {
                b.Property<string>(StringTable.bcoh(422274));

                b.Property<string>(StringTable.bcoh(422661));

                b.HasKey(StringTable.bcoh(422274), StringTable.bcoh(422661));

                b.HasIndex(StringTable.bcoh(422661));

                b.ToTable(StringTable.bcoh(422684));
            });

            modelBuilder.Entity(StringTable.bcoh(258162), b =>
            {
                b.Property<string>(StringTable.bcoh(422892));

                b.Property<string>(StringTable.bcoh(422883));

                b.Property<string>(StringTable.bcoh(422819));

                b.Property<string>(StringTable.bcoh(422840));

                b.HasKey(StringTable.bcoh(422892), StringTable.bcoh(422883), StringTable.bcoh(422819));

                b.ToTable(StringTable.bcoh(425254));
            });

            modelBuilder.Entity(StringTable.bcoh(261532), b =>
            {
                b.HasBaseType(StringTable.bcoh(424376));

                b.Property<string>(StringTable.bcoh(424043));

                b.Property<bool>(StringTable.bcoh(424779));

                b.ToTable(StringTable.bcoh(424787));

                b.HasDiscriminator().HasValue(StringTable.bcoh(424727));
            });

            modelBuilder.Entity(StringTable.bcoh(239568), b =>
            {
                b.HasOne(StringTable.bcoh(424935), StringTable.bcoh(419146))
                    .WithMany(StringTable.bcoh(419088))
                    .HasForeignKey(StringTable.bcoh(419322))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(238172), b =>
            {
                b.HasOne(StringTable.bcoh(419348), StringTable.bcoh(420905))
                    .WithMany(StringTable.bcoh(421399))
                    .HasForeignKey(StringTable.bcoh(421625))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(241117), b =>
            {
                b.HasOne(StringTable.bcoh(421581), StringTable.bcoh(420208))
                    .WithMany(StringTable.bcoh(420243))
                    .HasForeignKey(StringTable.bcoh(420629));

                b.HasOne(StringTable.bcoh(497017), StringTable.bcoh(496943))
                    .WithMany(StringTable.bcoh(420243))
                    .HasForeignKey(StringTable.bcoh(496935));

                b.HasOne(StringTable.bcoh(496948), StringTable.bcoh(497337))
                    .WithMany(StringTable.bcoh(420243))
                    .HasForeignKey(StringTable.bcoh(497288));
            });

            modelBuilder.Entity(StringTable.bcoh(240877), b =>
            {
                b.HasOne(StringTable.bcoh(497286), StringTable.bcoh(495920))
                    .WithMany(StringTable.bcoh(495874))
                    .HasForeignKey(StringTable.bcoh(495828))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(240134), b =>
            {
                b.HasOne(StringTable.bcoh(495781), StringTable.bcoh(496484))
                    .WithMany(StringTable.bcoh(496454))
                    .HasForeignKey(StringTable.bcoh(496417))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(240321), b =>
            {
                b.HasOne(StringTable.bcoh(496567), StringTable.bcoh(498734))
                    .WithMany(StringTable.bcoh(498854))
                    .HasForeignKey(StringTable.bcoh(498824))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(240264), b =>
            {
                b.HasOne(StringTable.bcoh(499314))
                    .WithMany(StringTable.bcoh(498673))
                    .HasForeignKey(StringTable.bcoh(492922))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(250495), b =>
            {
                b.HasOne(StringTable.bcoh(492692))
                    .WithMany(StringTable.bcoh(492125))
                    .HasForeignKey(StringTable.bcoh(495588))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(250405), b =>
            {
                b.HasOne(StringTable.bcoh(495606), StringTable.bcoh(494133))
                    .WithMany(StringTable.bcoh(505721))
                    .HasForeignKey(StringTable.bcoh(504385))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(507572), StringTable.bcoh(506095))
                    .WithMany(StringTable.bcoh(500821))
                    .HasForeignKey(StringTable.bcoh(500675))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(250572), b =>
            {
                b.HasOne(StringTable.bcoh(500645))
                    .WithMany(StringTable.bcoh(500285))
                    .HasForeignKey(StringTable.bcoh(500472))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(253380), b =>
            {
                b.HasOne(StringTable.bcoh(503004), StringTable.bcoh(502913))
                    .WithMany(StringTable.bcoh(503466))
                    .HasForeignKey(StringTable.bcoh(503459))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(252285), b =>
            {
                b.HasOne(StringTable.bcoh(503475), StringTable.bcoh(502095))
                    .WithMany(StringTable.bcoh(502028))
                    .HasForeignKey(StringTable.bcoh(502252))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(252774), b =>
            {
                b.HasOne(StringTable.bcoh(502534), StringTable.bcoh(502735))
                    .WithMany(StringTable.bcoh(502747))
                    .HasForeignKey(StringTable.bcoh(513842))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(247204), b =>
            {
                b.HasOne(StringTable.bcoh(513713), StringTable.bcoh(512837))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(512640));

                b.HasOne(StringTable.bcoh(512671), StringTable.bcoh(514865))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(514823))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(246863), b =>
            {
                b.HasOne(StringTable.bcoh(515022), StringTable.bcoh(509396))
                    .WithMany(StringTable.bcoh(508180))
                    .HasForeignKey(StringTable.bcoh(507969))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(507963), StringTable.bcoh(508647))
                    .WithMany(StringTable.bcoh(508180))
                    .HasForeignKey(StringTable.bcoh(511342))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(246799), b =>
            {
                b.HasOne(StringTable.bcoh(511243), StringTable.bcoh(511485))
                    .WithMany(StringTable.bcoh(511744))
                    .HasForeignKey(StringTable.bcoh(511967))
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(StringTable.bcoh(510462), StringTable.bcoh(510034))
                    .WithMany(StringTable.bcoh(511744))
                    .HasForeignKey(StringTable.bcoh(521783))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(247771), b =>
            {
                b.HasOne(StringTable.bcoh(521912), StringTable.bcoh(520547))
                    .WithMany(StringTable.bcoh(520644))
                    .HasForeignKey(StringTable.bcoh(520616))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(247454), b =>
            {
                b.HasOne(StringTable.bcoh(520611), StringTable.bcoh(521170))
                    .WithOne(StringTable.bcoh(523406))
                    .HasForeignKey(StringTable.bcoh(523919), StringTable.bcoh(522580))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(246031), b =>
            {
                b.HasOne(StringTable.bcoh(522697), StringTable.bcoh(522323))
                    .WithOne(StringTable.bcoh(522786))
                    .HasForeignKey(StringTable.bcoh(517310), StringTable.bcoh(517755))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(246215), b =>
            {
                b.HasOne(StringTable.bcoh(516903), StringTable.bcoh(517091))
                    .WithOne(StringTable.bcoh(517105))
                    .HasForeignKey(StringTable.bcoh(519740), StringTable.bcoh(519882))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(245961), b =>
            {
                b.HasOne(StringTable.bcoh(518183), StringTable.bcoh(518314))
                    .WithOne(StringTable.bcoh(518896))
                    .HasForeignKey(StringTable.bcoh(518876), StringTable.bcoh(464798))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(249225), b =>
            {
                b.HasOne(StringTable.bcoh(464419), StringTable.bcoh(464615))
                    .WithMany(StringTable.bcoh(463331))
                    .HasForeignKey(StringTable.bcoh(463395))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(249470), b =>
            {
                b.HasOne(StringTable.bcoh(463585), StringTable.bcoh(466023))
                    .WithMany(StringTable.bcoh(466572))
                    .HasForeignKey(StringTable.bcoh(465089))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(249393), b =>
            {
                b.HasOne(StringTable.bcoh(465105), StringTable.bcoh(459824))
                    .WithMany(StringTable.bcoh(461948))
                    .HasForeignKey(StringTable.bcoh(460958))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(249573), b =>
            {
                b.HasOne(StringTable.bcoh(461665), StringTable.bcoh(472291))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(473051))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(249482), b =>
            {
                b.HasOne(StringTable.bcoh(471313), StringTable.bcoh(474372))
                    .WithMany(StringTable.bcoh(474595))
                    .HasForeignKey(StringTable.bcoh(473874))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(248190), b =>
            {
                b.HasOne(StringTable.bcoh(474029), StringTable.bcoh(473664))
                    .WithMany(StringTable.bcoh(468400))
                    .HasForeignKey(StringTable.bcoh(468556))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(468676), StringTable.bcoh(467070))
                    .WithMany(StringTable.bcoh(468400))
                    .HasForeignKey(StringTable.bcoh(467741))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(248102), b =>
            {
                b.HasOne(StringTable.bcoh(470440), StringTable.bcoh(470124))
                    .WithMany(StringTable.bcoh(470794))
                    .HasForeignKey(StringTable.bcoh(470973))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(470942), StringTable.bcoh(469333))
                    .WithMany(StringTable.bcoh(469292))
                    .HasForeignKey(StringTable.bcoh(479913))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(247893), b =>
            {
                b.HasOne(StringTable.bcoh(482682), StringTable.bcoh(482984))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(481743))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(475668), StringTable.bcoh(477603))
                    .WithMany(StringTable.bcoh(478023))
                    .HasForeignKey(StringTable.bcoh(477985))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(248821), b =>
            {
                b.HasOne(StringTable.bcoh(478014), StringTable.bcoh(488783))
                    .WithMany(StringTable.bcoh(488797))
                    .HasForeignKey(StringTable.bcoh(488749))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(248327), b =>
            {
                b.HasOne(StringTable.bcoh(487854), StringTable.bcoh(487522))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(487527));
            });

            modelBuilder.Entity(StringTable.bcoh(259553), b =>
            {
                b.HasOne(StringTable.bcoh(487550))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(489758))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(259073), b =>
            {
                b.HasOne(StringTable.bcoh(490090))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(490027))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(259270), b =>
            {
                b.HasOne(StringTable.bcoh(484715))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(484432))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(258473), b =>
            {
                b.HasOne(StringTable.bcoh(484372))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(484870))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(485729))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(485584))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(258162), b =>
            {
                b.HasOne(StringTable.bcoh(485591))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(563142))
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
