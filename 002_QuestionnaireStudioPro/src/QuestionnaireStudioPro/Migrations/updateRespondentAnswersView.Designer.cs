using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20190725121752_updateRespondentAnswersView")]
    public class updateRespondentAnswersView : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            string sqlFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Migrations", "upgrade.20190722.update.RespondentAnswers_v.sql");
            migrationBuilder.Sql(System.IO.File.ReadAllText(sqlFile));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(StringTable.bcoh(394085), StringTable.bcoh(394069))
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "3.1.0-rtm.17")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity(StringTable.bcoh(395476), b =>
                {
                    b.Property<int>(StringTable.bcoh(419930))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(420708));

                    b.Property<bool>(StringTable.bcoh(497516));

                    b.Property<bool>(StringTable.bcoh(497481));

                    b.Property<Guid>(StringTable.bcoh(497475));

                    b.Property<string>(StringTable.bcoh(497500));

                    b.Property<Guid>(StringTable.bcoh(497649));

                    b.Property<Guid>(StringTable.bcoh(497578));

                    b.HasKey(StringTable.bcoh(419930));

                    b.ToTable(StringTable.bcoh(493337));
                });

            modelBuilder.Entity(StringTable.bcoh(395420), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(493475))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(493491));

                    b.Property<string>(StringTable.bcoh(493142));

                    b.Property<int>(StringTable.bcoh(493104));

                    b.Property<string>(StringTable.bcoh(491545));

                    b.Property<Guid>(StringTable.bcoh(492275));

                    b.Property<string>(StringTable.bcoh(494636));

                    b.Property<string>(StringTable.bcoh(495186));

                    b.Property<string>(StringTable.bcoh(493672));

                    b.Property<string>(StringTable.bcoh(494249));

                    b.Property<int>(StringTable.bcoh(494246));

                    b.HasKey(StringTable.bcoh(493475));

                    b.HasIndex(StringTable.bcoh(492275));

                    b.ToTable(StringTable.bcoh(507216));
                });

            modelBuilder.Entity(StringTable.bcoh(396020), b =>
                {
                    b.Property<int>(StringTable.bcoh(507175))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(507190));

                    b.Property<string>(StringTable.bcoh(507773));

                    b.Property<string>(StringTable.bcoh(507762));

                    b.HasKey(StringTable.bcoh(507175));

                    b.HasIndex(StringTable.bcoh(507190));

                    b.ToTable(StringTable.bcoh(507767));
                });

            modelBuilder.Entity(StringTable.bcoh(395905), b =>
                {
                    b.Property<string>(StringTable.bcoh(505906))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(505874));

                    b.HasKey(StringTable.bcoh(505906));

                    b.ToTable(StringTable.bcoh(506084));
                });

            modelBuilder.Entity(StringTable.bcoh(406845), b =>
                {
                    b.Property<string>(StringTable.bcoh(505990))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(501667));

                    b.Property<string>(StringTable.bcoh(501372));

                    b.Property<int?>(StringTable.bcoh(499819));

                    b.Property<string>(StringTable.bcoh(500315))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.bcoh(500234));

                    b.Property<DateTime>(StringTable.bcoh(500479));

                    b.Property<DateTime>(StringTable.bcoh(500402));

                    b.Property<string>(StringTable.bcoh(500365));

                    b.Property<string>(StringTable.bcoh(502933))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(503662));

                    b.Property<string>(StringTable.bcoh(503482));

                    b.Property<string>(StringTable.bcoh(501929));

                    b.Property<string>(StringTable.bcoh(501942));

                    b.Property<string>(StringTable.bcoh(513146));

                    b.Property<string>(StringTable.bcoh(513137));

                    b.Property<string>(StringTable.bcoh(513981));

                    b.Property<bool>(StringTable.bcoh(513601));

                    b.Property<bool>(StringTable.bcoh(513575));

                    b.Property<string>(StringTable.bcoh(512940));

                    b.Property<string>(StringTable.bcoh(515522));

                    b.Property<string>(StringTable.bcoh(515547));

                    b.Property<bool>(StringTable.bcoh(515499));

                    b.Property<DateTimeOffset?>(StringTable.bcoh(515665));

                    b.Property<string>(StringTable.bcoh(509222))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(509190))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(511220));

                    b.Property<string>(StringTable.bcoh(511152));

                    b.Property<bool>(StringTable.bcoh(511660));

                    b.Property<string>(StringTable.bcoh(511665));

                    b.Property<string>(StringTable.bcoh(511630));

                    b.Property<string>(StringTable.bcoh(511644));

                    b.Property<int?>(StringTable.bcoh(511637));

                    b.Property<string>(StringTable.bcoh(510435));

                    b.Property<string>(StringTable.bcoh(510819));

                    b.Property<string>(StringTable.bcoh(510810));

                    b.Property<string>(StringTable.bcoh(510511));

                    b.Property<string>(StringTable.bcoh(522216));

                    b.Property<string>(StringTable.bcoh(522223));

                    b.Property<bool>(StringTable.bcoh(524031));

                    b.Property<string>(StringTable.bcoh(522292));

                    b.Property<string>(StringTable.bcoh(522469))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(517186));

                    b.Property<string>(StringTable.bcoh(516861));

                    b.HasKey(StringTable.bcoh(505990));

                    b.HasIndex(StringTable.bcoh(499819));

                    b.HasIndex(StringTable.bcoh(500234));

                    b.HasIndex(StringTable.bcoh(509222))
                        .HasName(StringTable.bcoh(519950));

                    b.HasIndex(StringTable.bcoh(509190))
                        .IsUnique()
                        .HasName(StringTable.bcoh(518457));

                    b.HasIndex(StringTable.bcoh(511637));

                    b.ToTable(StringTable.bcoh(519099));
                });

            modelBuilder.Entity(StringTable.bcoh(407011), b =>
                {
                    b.Property<int>(StringTable.bcoh(519043))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(518709));

                    b.Property<string>(StringTable.bcoh(464248));

                    b.Property<string>(StringTable.bcoh(464254));

                    b.Property<bool>(StringTable.bcoh(464243));

                    b.HasKey(StringTable.bcoh(519043));

                    b.ToTable(StringTable.bcoh(464194));
                });

            modelBuilder.Entity(StringTable.bcoh(406997), b =>
                {
                    b.Property<int>(StringTable.bcoh(463328))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(463349));

                    b.Property<string>(StringTable.bcoh(462939));

                    b.Property<int>(StringTable.bcoh(462928));

                    b.HasKey(StringTable.bcoh(463328));

                    b.HasIndex(StringTable.bcoh(462928));

                    b.ToTable(StringTable.bcoh(462889));
                });

            modelBuilder.Entity(StringTable.bcoh(406579), b =>
                {
                    b.Property<int>(StringTable.bcoh(462880))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(462883));

                    b.Property<string>(StringTable.bcoh(463473));

                    b.HasKey(StringTable.bcoh(462880));

                    b.ToTable(StringTable.bcoh(463478));
                });

            modelBuilder.Entity(StringTable.bcoh(407439), b =>
                {
                    b.Property<int>(StringTable.bcoh(466020))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(460518));

                    b.Property<string>(StringTable.bcoh(460541));

                    b.Property<string>(StringTable.bcoh(460457));

                    b.Property<DateTime>(StringTable.bcoh(458780));

                    b.Property<string>(StringTable.bcoh(462430));

                    b.Property<bool>(StringTable.bcoh(461152));

                    b.Property<bool>(StringTable.bcoh(461651));

                    b.Property<bool>(StringTable.bcoh(461587));

                    b.Property<string>(StringTable.bcoh(474497));

                    b.Property<int>(StringTable.bcoh(473143));

                    b.Property<string>(StringTable.bcoh(468342));

                    b.Property<DateTime>(StringTable.bcoh(468303));

                    b.Property<string>(StringTable.bcoh(468886));

                    b.Property<string>(StringTable.bcoh(467050));

                    b.Property<int>(StringTable.bcoh(467946));

                    b.Property<string>(StringTable.bcoh(467938));

                    b.Property<string>(StringTable.bcoh(467956));

                    b.Property<string>(StringTable.bcoh(467914));

                    b.HasKey(StringTable.bcoh(466020));

                    b.ToTable(StringTable.bcoh(470272));
                });

            modelBuilder.Entity(StringTable.bcoh(405587), b =>
                {
                    b.Property<int>(StringTable.bcoh(470504))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(470510));

                    b.Property<string>(StringTable.bcoh(470503));

                    b.Property<int>(StringTable.bcoh(470020));

                    b.Property<int>(StringTable.bcoh(469060));

                    b.HasKey(StringTable.bcoh(470504));

                    b.ToTable(StringTable.bcoh(469915));
                });

            modelBuilder.Entity(StringTable.bcoh(405534), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(480266))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(481168));

                    b.Property<int>(StringTable.bcoh(480880));

                    b.Property<string>(StringTable.bcoh(480831));

                    b.HasKey(StringTable.bcoh(480266));

                    b.HasIndex(StringTable.bcoh(481168));

                    b.ToTable(StringTable.bcoh(480779));
                });

            modelBuilder.Entity(StringTable.bcoh(405657), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(480785))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(479281));

                    b.Property<string>(StringTable.bcoh(479232));

                    b.Property<string>(StringTable.bcoh(482864));

                    b.Property<int>(StringTable.bcoh(483070));

                    b.Property<Guid>(StringTable.bcoh(481687));

                    b.Property<string>(StringTable.bcoh(476422));

                    b.Property<string>(StringTable.bcoh(476650));

                    b.HasKey(StringTable.bcoh(480785));

                    b.HasIndex(StringTable.bcoh(481687));

                    b.ToTable(StringTable.bcoh(476646));
                });

            modelBuilder.Entity(StringTable.bcoh(406200), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(476616))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(476749));

                    b.Property<string>(StringTable.bcoh(476885));

                    b.Property<Guid>(StringTable.bcoh(476833));

                    b.Property<string>(StringTable.bcoh(476854));

                    b.Property<Guid>(StringTable.bcoh(476811));

                    b.Property<Guid>(StringTable.bcoh(475513));

                    b.Property<DateTime>(StringTable.bcoh(476102));

                    b.Property<Guid>(StringTable.bcoh(476033));

                    b.HasKey(StringTable.bcoh(476616));

                    b.HasIndex(StringTable.bcoh(475513));

                    b.ToTable(StringTable.bcoh(478839));
                });

            modelBuilder.Entity(StringTable.bcoh(408938), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(478790))
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>(StringTable.bcoh(478057));

                    b.Property<bool>(StringTable.bcoh(489224));

                    b.Property<DateTime>(StringTable.bcoh(489231));

                    b.Property<string>(StringTable.bcoh(489447));

                    b.Property<string>(StringTable.bcoh(487926));

                    b.Property<DateTime>(StringTable.bcoh(490961));

                    b.Property<DateTime>(StringTable.bcoh(491504));

                    b.Property<string>(StringTable.bcoh(491479));

                    b.HasKey(StringTable.bcoh(478790));

                    b.ToTable(StringTable.bcoh(489880));
                });

            modelBuilder.Entity(StringTable.bcoh(409450), b =>
                {
                    b.Property<long>(StringTable.bcoh(489873))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(489577));

                    b.Property<string>(StringTable.bcoh(484712));

                    b.Property<bool>(StringTable.bcoh(483788));

                    b.Property<DateTime>(StringTable.bcoh(483800));

                    b.Property<string>(StringTable.bcoh(483796));

                    b.Property<string>(StringTable.bcoh(483754));

                    b.Property<string>(StringTable.bcoh(483746));

                    b.Property<string>(StringTable.bcoh(483750));

                    b.HasKey(StringTable.bcoh(489873));

                    b.ToTable(StringTable.bcoh(486438));
                });

            modelBuilder.Entity(StringTable.bcoh(407818), b =>
                {
                    b.Property<int>(StringTable.bcoh(486247))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(563135));

                    b.Property<DateTime>(StringTable.bcoh(562866));

                    b.Property<string>(StringTable.bcoh(561518));

                    b.Property<string>(StringTable.bcoh(561521));

                    b.HasKey(StringTable.bcoh(486247));

                    b.ToTable(StringTable.bcoh(561853));
                });

            modelBuilder.Entity(StringTable.bcoh(408236), b =>
                {
                    b.Property<int>(StringTable.bcoh(563921))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(558747));

                    b.Property<string>(StringTable.bcoh(557593));

                    b.Property<DateTime>(StringTable.bcoh(557696));

                    b.Property<string>(StringTable.bcoh(560373));

                    b.Property<bool>(StringTable.bcoh(560702));

                    b.Property<bool>(StringTable.bcoh(560886));

                    b.Property<string>(StringTable.bcoh(559493));

                    b.Property<string>(StringTable.bcoh(559209));

                    b.Property<DateTime>(StringTable.bcoh(559228));

                    b.Property<DateTime>(StringTable.bcoh(559181));

                    b.Property<string>(StringTable.bcoh(559190));

                    b.Property<int>(StringTable.bcoh(570490));

                    b.HasKey(StringTable.bcoh(563921));

                    b.ToTable(StringTable.bcoh(569376));
                });

            modelBuilder.Entity(StringTable.bcoh(408220), b =>
                {
                    b.Property<int>(StringTable.bcoh(573017))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(573011));

                    b.HasKey(StringTable.bcoh(573017));

                    b.ToTable(StringTable.bcoh(573182));
                });

            modelBuilder.Entity(StringTable.bcoh(403283), b =>
                {
                    b.Property<int>(StringTable.bcoh(571979))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(571985));

                    b.Property<string>(StringTable.bcoh(566501));

                    b.Property<int>(StringTable.bcoh(566514));

                    b.Property<int>(StringTable.bcoh(566449));

                    b.HasKey(StringTable.bcoh(571979));

                    b.HasIndex(StringTable.bcoh(566514));

                    b.ToTable(StringTable.bcoh(566409));
                });

            modelBuilder.Entity(StringTable.bcoh(401419), b =>
                {
                    b.Property<int>(StringTable.bcoh(566860));

                    b.Property<int>(StringTable.bcoh(565516));

                    b.HasKey(StringTable.bcoh(566860), StringTable.bcoh(565516));

                    b.HasIndex(StringTable.bcoh(565516));

                    b.ToTable(StringTable.bcoh(565534));
                });

            modelBuilder.Entity(StringTable.bcoh(404613), b =>
                {
                    b.Property<int>(StringTable.bcoh(565482))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(565499));

                    b.Property<int>(StringTable.bcoh(565465));

                    b.Property<int>(StringTable.bcoh(565380));

                    b.HasKey(StringTable.bcoh(565482));

                    b.HasIndex(StringTable.bcoh(565465));

                    b.ToTable(StringTable.bcoh(567588));
                });

            modelBuilder.Entity(StringTable.bcoh(403856), b =>
                {
                    b.Property<int>(StringTable.bcoh(577653))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(577624));

                    b.Property<string>(StringTable.bcoh(577540));

                    b.HasKey(StringTable.bcoh(577653));

                    b.HasIndex(StringTable.bcoh(577624));

                    b.ToTable(StringTable.bcoh(580717));
                });

            modelBuilder.Entity(StringTable.bcoh(404458), b =>
                {
                    b.Property<int>(StringTable.bcoh(580734))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(581528));

                    b.Property<string>(StringTable.bcoh(580359));

                    b.Property<DateTime>(StringTable.bcoh(580137));

                    b.Property<DateTime>(StringTable.bcoh(580308));

                    b.Property<string>(StringTable.bcoh(575460));

                    b.Property<string>(StringTable.bcoh(573724));

                    b.HasKey(StringTable.bcoh(580734));

                    b.ToTable(StringTable.bcoh(573932));
                });

            modelBuilder.Entity(StringTable.bcoh(415052), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(573861))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(574462));

                    b.Property<bool>(StringTable.bcoh(576819));

                    b.Property<string>(StringTable.bcoh(577070));

                    b.Property<string>(StringTable.bcoh(577260));

                    b.Property<string>(StringTable.bcoh(575785));

                    b.Property<bool>(StringTable.bcoh(576370));

                    b.Property<bool>(StringTable.bcoh(576351));

                    b.Property<int>(StringTable.bcoh(576142));

                    b.Property<int>(StringTable.bcoh(586847));

                    b.Property<string>(StringTable.bcoh(586770));

                    b.Property<int>(StringTable.bcoh(586948));

                    b.Property<int>(StringTable.bcoh(586583));

                    b.Property<Guid>(StringTable.bcoh(586516));

                    b.Property<float>(StringTable.bcoh(589231));

                    b.Property<string>(StringTable.bcoh(589245));

                    b.Property<float>(StringTable.bcoh(588850));

                    b.Property<string>(StringTable.bcoh(589487));

                    b.Property<float>(StringTable.bcoh(588671));

                    b.Property<string>(StringTable.bcoh(588593));

                    b.Property<string>(StringTable.bcoh(588546));

                    b.Property<int>(StringTable.bcoh(583524));

                    b.HasKey(StringTable.bcoh(573861));

                    b.HasIndex(StringTable.bcoh(586516));

                    b.ToTable(StringTable.bcoh(581884));
                });

            modelBuilder.Entity(StringTable.bcoh(415662), b =>
                {
                    b.Property<int>(StringTable.bcoh(582491))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(582422));

                    b.Property<string>(StringTable.bcoh(529380));

                    b.Property<Guid>(StringTable.bcoh(531929));

                    b.HasKey(StringTable.bcoh(582491));

                    b.HasIndex(StringTable.bcoh(531929));

                    b.ToTable(StringTable.bcoh(525750));
                });

            modelBuilder.Entity(StringTable.bcoh(414002), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(525423))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(525452));

                    b.Property<string>(StringTable.bcoh(526036));

                    b.Property<bool>(StringTable.bcoh(527455));

                    b.Property<DateTime>(StringTable.bcoh(527393));

                    b.Property<string>(StringTable.bcoh(527608));

                    b.Property<string>(StringTable.bcoh(526661));

                    b.Property<string>(StringTable.bcoh(526674));

                    b.Property<string>(StringTable.bcoh(526639));

                    b.Property<int>(StringTable.bcoh(526552));

                    b.Property<bool>(StringTable.bcoh(526507));

                    b.Property<DateTime>(StringTable.bcoh(537638));

                    b.Property<int>(StringTable.bcoh(536696));

                    b.Property<string>(StringTable.bcoh(536580));

                    b.Property<string>(StringTable.bcoh(536602));

                    b.HasKey(StringTable.bcoh(525423));

                    b.ToTable(StringTable.bcoh(536607));
                });

            modelBuilder.Entity(StringTable.bcoh(414522), b =>
                {
                    b.Property<int>(StringTable.bcoh(539681))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(539883));

                    b.Property<Guid>(StringTable.bcoh(539898));

                    b.HasKey(StringTable.bcoh(539681));

                    b.HasIndex(StringTable.bcoh(539883));

                    b.HasIndex(StringTable.bcoh(539898));

                    b.ToTable(StringTable.bcoh(539845));
                });

            modelBuilder.Entity(StringTable.bcoh(414706), b =>
                {
                    b.Property<int>(StringTable.bcoh(538975))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(538913));

                    b.Property<Guid>(StringTable.bcoh(539504));

                    b.Property<string>(StringTable.bcoh(539477))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(538975));

                    b.HasAlternateKey(StringTable.bcoh(539504), StringTable.bcoh(539477));

                    b.HasIndex(StringTable.bcoh(539477));

                    b.ToTable(StringTable.bcoh(539445));
                });

            modelBuilder.Entity(StringTable.bcoh(414644), b =>
                {
                    b.Property<int>(StringTable.bcoh(534121))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(532571));

                    b.Property<Guid>(StringTable.bcoh(534879));

                    b.HasKey(StringTable.bcoh(534121));

                    b.HasIndex(StringTable.bcoh(532571));

                    b.HasIndex(StringTable.bcoh(534879));

                    b.ToTable(StringTable.bcoh(534821));
                });

            modelBuilder.Entity(StringTable.bcoh(417273), b =>
                {
                    b.Property<int>(StringTable.bcoh(534672))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(545256));

                    b.Property<string>(StringTable.bcoh(545216))
                        .IsRequired();

                    b.Property<Guid>(StringTable.bcoh(544877))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(544846)));

                    b.Property<string>(StringTable.bcoh(544803))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(544780))
                        .IsRequired();

                    b.Property<int>(StringTable.bcoh(545337));

                    b.Property<int>(StringTable.bcoh(548610))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(548630));

                    b.Property<Guid>(StringTable.bcoh(548863))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(544846)));

                    b.Property<Guid>(StringTable.bcoh(547076));

                    b.HasKey(StringTable.bcoh(534672));

                    b.HasAlternateKey(StringTable.bcoh(545216), StringTable.bcoh(548630), StringTable.bcoh(544877), StringTable.bcoh(544803), StringTable.bcoh(544780));

                    b.HasIndex(StringTable.bcoh(548630));

                    b.ToTable(StringTable.bcoh(547752));
                });

            modelBuilder.Entity(StringTable.bcoh(417169), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(547426));

                    b.Property<string>(StringTable.bcoh(541999));

                    b.Property<string>(StringTable.bcoh(541504));

                    b.Property<bool>(StringTable.bcoh(543860));

                    b.Property<bool>(StringTable.bcoh(544502));

                    b.HasKey(StringTable.bcoh(547426));

                    b.ToTable(StringTable.bcoh(544433));
                });

            modelBuilder.Entity(StringTable.bcoh(415857), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(543552));

                    b.Property<int>(StringTable.bcoh(554147));

                    b.Property<bool>(StringTable.bcoh(553401));

                    b.Property<bool>(StringTable.bcoh(553967));

                    b.Property<bool>(StringTable.bcoh(553981));

                    b.Property<bool>(StringTable.bcoh(553930));

                    b.Property<bool>(StringTable.bcoh(556462));

                    b.Property<string>(StringTable.bcoh(556141));

                    b.Property<string>(StringTable.bcoh(556106));

                    b.Property<bool>(StringTable.bcoh(556113));

                    b.Property<string>(StringTable.bcoh(556077));

                    b.Property<string>(StringTable.bcoh(556082));

                    b.Property<string>(StringTable.bcoh(556936));

                    b.Property<bool>(StringTable.bcoh(555010));

                    b.Property<bool>(StringTable.bcoh(555885));

                    b.Property<string>(StringTable.bcoh(556002));

                    b.Property<TimeSpan?>(StringTable.bcoh(555992));

                    b.Property<bool>(StringTable.bcoh(555939));

                    b.Property<string>(StringTable.bcoh(555912));

                    b.Property<string>(StringTable.bcoh(555924));

                    b.Property<bool>(StringTable.bcoh(549270));

                    b.Property<bool>(StringTable.bcoh(549544));

                    b.Property<bool>(StringTable.bcoh(549509));

                    b.Property<bool>(StringTable.bcoh(552296));

                    b.Property<bool>(StringTable.bcoh(552270));

                    b.Property<bool>(StringTable.bcoh(552250));

                    b.Property<bool>(StringTable.bcoh(552836));

                    b.Property<string>(StringTable.bcoh(552549));

                    b.Property<bool>(StringTable.bcoh(552570));

                    b.Property<string>(StringTable.bcoh(552500));

                    b.Property<string>(StringTable.bcoh(550984));

                    b.Property<string>(StringTable.bcoh(550983));

                    b.Property<string>(StringTable.bcoh(551822));

                    b.HasKey(StringTable.bcoh(543552));

                    b.ToTable(StringTable.bcoh(551834));
                });

            modelBuilder.Entity(StringTable.bcoh(410680), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(551489));

                    b.Property<bool>(StringTable.bcoh(628634));

                    b.Property<string>(StringTable.bcoh(623750));

                    b.Property<int>(StringTable.bcoh(623590));

                    b.Property<bool>(StringTable.bcoh(625987));

                    b.Property<long>(StringTable.bcoh(626261));

                    b.Property<string>(StringTable.bcoh(624694));

                    b.Property<string>(StringTable.bcoh(636731));

                    b.HasKey(StringTable.bcoh(551489));

                    b.ToTable(StringTable.bcoh(636911));
                });

            modelBuilder.Entity(StringTable.bcoh(410829), b =>
                {
                    b.Property<int>(StringTable.bcoh(635204))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(635680));

                    b.Property<Guid>(StringTable.bcoh(638314));

                    b.HasKey(StringTable.bcoh(635204));

                    b.HasIndex(StringTable.bcoh(638314))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(638330));
                });

            modelBuilder.Entity(StringTable.bcoh(410771), b =>
                {
                    b.Property<int>(StringTable.bcoh(638250))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(638271));

                    b.Property<Guid>(StringTable.bcoh(637967));

                    b.Property<string>(StringTable.bcoh(637936));

                    b.HasKey(StringTable.bcoh(638250));

                    b.HasIndex(StringTable.bcoh(637967));

                    b.ToTable(StringTable.bcoh(632117));
                });

            modelBuilder.Entity(StringTable.bcoh(412701), b =>
                {
                    b.Property<int>(StringTable.bcoh(632373))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>(StringTable.bcoh(632504));

                    b.Property<Guid>(StringTable.bcoh(631388));

                    b.Property<DateTime?>(StringTable.bcoh(633955));

                    b.HasKey(StringTable.bcoh(632373));

                    b.HasIndex(StringTable.bcoh(631388));

                    b.ToTable(StringTable.bcoh(633968));
                });

            modelBuilder.Entity(StringTable.bcoh(412886), b =>
                {
                    b.Property<int>(StringTable.bcoh(634825))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(634845));

                    b.Property<bool>(StringTable.bcoh(632877));

                    b.Property<string>(StringTable.bcoh(644303));

                    b.HasKey(StringTable.bcoh(634825));

                    b.HasIndex(StringTable.bcoh(634845));

                    b.ToTable(StringTable.bcoh(644314));
                });

            modelBuilder.Entity(StringTable.bcoh(413276), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(644306))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(644973));

                    b.Property<string>(StringTable.bcoh(644735));

                    b.Property<Guid>(StringTable.bcoh(644677));

                    b.Property<Guid>(StringTable.bcoh(644640));

                    b.Property<string>(StringTable.bcoh(644661));

                    b.Property<DateTime>(StringTable.bcoh(643395));

                    b.Property<Guid>(StringTable.bcoh(643422));

                    b.Property<int>(StringTable.bcoh(643684));

                    b.HasKey(StringTable.bcoh(644306));

                    b.HasIndex(StringTable.bcoh(644677));

                    b.ToTable(StringTable.bcoh(643711));
                });

            modelBuilder.Entity(StringTable.bcoh(413188), b =>
                {
                    b.Property<int>(StringTable.bcoh(646561))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(646243));

                    b.Property<int>(StringTable.bcoh(647055));

                    b.Property<string>(StringTable.bcoh(640654));

                    b.Property<string>(StringTable.bcoh(642953));

                    b.Property<DateTime>(StringTable.bcoh(642972));

                    b.Property<string>(StringTable.bcoh(642964));

                    b.Property<string>(StringTable.bcoh(641526));

                    b.Property<bool>(StringTable.bcoh(652920));

                    b.Property<string>(StringTable.bcoh(651608));

                    b.Property<string>(StringTable.bcoh(651324));

                    b.Property<Guid>(StringTable.bcoh(651290));

                    b.Property<string>(StringTable.bcoh(652218));

                    b.Property<string>(StringTable.bcoh(654639));

                    b.Property<DateTime>(StringTable.bcoh(654592));

                    b.Property<DateTime>(StringTable.bcoh(654840));

                    b.Property<DateTime>(StringTable.bcoh(655129));

                    b.Property<double>(StringTable.bcoh(655006));

                    b.Property<string>(StringTable.bcoh(653606));

                    b.HasKey(StringTable.bcoh(646561));

                    b.HasIndex(StringTable.bcoh(646561));

                    b.HasIndex(StringTable.bcoh(651290));

                    b.ToTable(StringTable.bcoh(653838));
                });

            modelBuilder.Entity(StringTable.bcoh(412266), b =>
                {
                    b.Property<int>(StringTable.bcoh(654070))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(648273));

                    b.Property<string>(StringTable.bcoh(649090));

                    b.Property<DateTime>(StringTable.bcoh(649110));

                    b.Property<double>(StringTable.bcoh(647493));

                    b.Property<Guid>(StringTable.bcoh(647230));

                    b.Property<int>(StringTable.bcoh(650266));

                    b.Property<string>(StringTable.bcoh(650489));

                    b.HasKey(StringTable.bcoh(654070));

                    b.HasAlternateKey(StringTable.bcoh(647230), StringTable.bcoh(650266));

                    b.HasIndex(StringTable.bcoh(647230));

                    b.HasIndex(StringTable.bcoh(650266));

                    b.ToTable(StringTable.bcoh(650849));
                });

            modelBuilder.Entity(StringTable.bcoh(412247), b =>
                {
                    b.Property<int>(StringTable.bcoh(651000))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(650942));

                    b.Property<string>(StringTable.bcoh(649661));

                    b.Property<DateTime>(StringTable.bcoh(649609));

                    b.Property<Guid>(StringTable.bcoh(649606));

                    b.Property<int>(StringTable.bcoh(649905));

                    b.HasKey(StringTable.bcoh(651000));

                    b.HasAlternateKey(StringTable.bcoh(649905), StringTable.bcoh(649606));

                    b.HasIndex(StringTable.bcoh(649606));

                    b.ToTable(StringTable.bcoh(649857));
                });

            modelBuilder.Entity(StringTable.bcoh(423770), b =>
                {
                    b.Property<int>(StringTable.bcoh(595260))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(595055));

                    b.Property<string>(StringTable.bcoh(594961));

                    b.Property<Guid>(StringTable.bcoh(595077));

                    b.Property<int>(StringTable.bcoh(595088));

                    b.HasKey(StringTable.bcoh(595260));

                    b.HasIndex(StringTable.bcoh(595077));

                    b.HasIndex(StringTable.bcoh(595088));

                    b.ToTable(StringTable.bcoh(597498));
                });

            modelBuilder.Entity(StringTable.bcoh(423889), b =>
                {
                    b.Property<int>(StringTable.bcoh(597970))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(597923));

                    b.Property<DateTime>(StringTable.bcoh(596256));

                    b.Property<Guid>(StringTable.bcoh(596261));

                    b.Property<Guid>(StringTable.bcoh(596232));

                    b.Property<int>(StringTable.bcoh(596923));

                    b.HasKey(StringTable.bcoh(597970));

                    b.ToTable(StringTable.bcoh(596872));
                });

            modelBuilder.Entity(StringTable.bcoh(422228), b =>
                {
                    b.Property<int>(StringTable.bcoh(591036))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(590991));

                    b.Property<string>(StringTable.bcoh(591003));

                    b.Property<DateTime>(StringTable.bcoh(591736));

                    b.Property<DateTime>(StringTable.bcoh(591733));

                    b.Property<string>(StringTable.bcoh(591684));

                    b.Property<bool>(StringTable.bcoh(591711));

                    b.Property<bool>(StringTable.bcoh(591656));

                    b.Property<bool>(StringTable.bcoh(590550));

                    b.Property<string>(StringTable.bcoh(593411));

                    b.Property<string>(StringTable.bcoh(592890));

                    b.Property<int>(StringTable.bcoh(592863));

                    b.HasKey(StringTable.bcoh(591036));

                    b.ToTable(StringTable.bcoh(592815));
                });

            modelBuilder.Entity(StringTable.bcoh(422038), b =>
                {
                    b.Property<int>(StringTable.bcoh(603383))
                        .ValueGeneratedOnAdd();

                    b.Property<double?>(StringTable.bcoh(603352));

                    b.Property<Guid>(StringTable.bcoh(605454));

                    b.Property<string>(StringTable.bcoh(605672));

                    b.Property<double?>(StringTable.bcoh(606182));

                    b.HasKey(StringTable.bcoh(603383));

                    b.HasIndex(StringTable.bcoh(605454));

                    b.ToTable(StringTable.bcoh(599762));
                });

            modelBuilder.Entity(StringTable.bcoh(422741), b =>
                {
                    b.Property<int>(StringTable.bcoh(599700))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(598311));

                    b.Property<DateTime>(StringTable.bcoh(598948));

                    b.Property<bool>(StringTable.bcoh(598582));

                    b.Property<string>(StringTable.bcoh(601317));

                    b.Property<string>(StringTable.bcoh(600382));

                    b.HasKey(StringTable.bcoh(599700));

                    b.HasIndex(StringTable.bcoh(600382));

                    b.ToTable(StringTable.bcoh(600550));
                });

            modelBuilder.Entity(StringTable.bcoh(425326), b =>
                {
                    b.Property<string>(StringTable.bcoh(611997))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(610666))
                        .IsConcurrencyToken();

                    b.Property<string>(StringTable.bcoh(610436))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(611054))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(611070))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(611997));

                    b.HasIndex(StringTable.bcoh(611070))
                        .IsUnique()
                        .HasName(StringTable.bcoh(611025));

                    b.ToTable(StringTable.bcoh(614385));

                    b.HasDiscriminator<string>(StringTable.bcoh(610436)).HasValue(StringTable.bcoh(614332));
                });

            modelBuilder.Entity(StringTable.bcoh(425823), b =>
                {
                    b.Property<int>(StringTable.bcoh(612609))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(612624));

                    b.Property<string>(StringTable.bcoh(612837));

                    b.Property<string>(StringTable.bcoh(612853))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(612609));

                    b.HasIndex(StringTable.bcoh(612853));

                    b.ToTable(StringTable.bcoh(612806));
                });

            modelBuilder.Entity(StringTable.bcoh(424096), b =>
                {
                    b.Property<int>(StringTable.bcoh(612767))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(612450));

                    b.Property<string>(StringTable.bcoh(607395));

                    b.Property<string>(StringTable.bcoh(607422))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(612767));

                    b.HasIndex(StringTable.bcoh(607422));

                    b.ToTable(StringTable.bcoh(608059));
                });

            modelBuilder.Entity(StringTable.bcoh(424679), b =>
                {
                    b.Property<string>(StringTable.bcoh(607803));

                    b.Property<string>(StringTable.bcoh(606442));

                    b.Property<string>(StringTable.bcoh(607046));

                    b.Property<string>(StringTable.bcoh(609640))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(607803), StringTable.bcoh(606442));

                    b.HasIndex(StringTable.bcoh(609640));

                    b.ToTable(StringTable.bcoh(608720));
                });

            modelBuilder.Entity(StringTable.bcoh(418927), b =>
                {
                    b.Property<string>(StringTable.bcoh(608426));

                    b.Property<string>(StringTable.bcoh(609162));

                    b.HasKey(StringTable.bcoh(608426), StringTable.bcoh(609162));

                    b.HasIndex(StringTable.bcoh(609162));

                    b.ToTable(StringTable.bcoh(619845));
                });

            modelBuilder.Entity(StringTable.bcoh(418172), b =>
                {
                    b.Property<string>(StringTable.bcoh(620155));

                    b.Property<string>(StringTable.bcoh(620106));

                    b.Property<string>(StringTable.bcoh(619413));

                    b.Property<string>(StringTable.bcoh(619114));

                    b.HasKey(StringTable.bcoh(620155), StringTable.bcoh(620106), StringTable.bcoh(619413));

                    b.ToTable(StringTable.bcoh(622044));
                });

            modelBuilder.Entity(StringTable.bcoh(418100), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(622005))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(621953));

                    b.Property<Guid>(StringTable.bcoh(620693));

                    b.HasKey(StringTable.bcoh(622005));

                    b.HasIndex(StringTable.bcoh(621953));

                    b.HasIndex(StringTable.bcoh(620693));

                    b.ToTable(StringTable.bcoh(615466));
                });

            modelBuilder.Entity(StringTable.bcoh(418217), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(615371))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(615390));

                    b.Property<string>(StringTable.bcoh(615319));

                    b.HasKey(StringTable.bcoh(615371));

                    b.ToTable(StringTable.bcoh(615008));
                });

            modelBuilder.Entity(StringTable.bcoh(418596), b =>
                {
                    b.HasBaseType(StringTable.bcoh(614993));

                    b.Property<string>(StringTable.bcoh(614913));

                    b.Property<bool>(StringTable.bcoh(616573));

                    b.ToTable(StringTable.bcoh(617408));

                    b.HasDiscriminator().HasValue(StringTable.bcoh(617075));
                });

            modelBuilder.Entity(StringTable.bcoh(395420), b =>
                {
                    b.HasOne(StringTable.bcoh(694005), StringTable.bcoh(693913))
                        .WithMany(StringTable.bcoh(693906))
                        .HasForeignKey(StringTable.bcoh(692607))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(396020), b =>
                {
                    b.HasOne(StringTable.bcoh(692554), StringTable.bcoh(694503))
                        .WithMany(StringTable.bcoh(695109))
                        .HasForeignKey(StringTable.bcoh(688261))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(406845), b =>
                {
                    b.HasOne(StringTable.bcoh(688800), StringTable.bcoh(691564))
                        .WithMany(StringTable.bcoh(691628))
                        .HasForeignKey(StringTable.bcoh(691840));

                    b.HasOne(StringTable.bcoh(690269), StringTable.bcoh(690187))
                        .WithMany(StringTable.bcoh(691628))
                        .HasForeignKey(StringTable.bcoh(690179));

                    b.HasOne(StringTable.bcoh(690701), StringTable.bcoh(690892))
                        .WithMany(StringTable.bcoh(691628))
                        .HasForeignKey(StringTable.bcoh(701548));
                });

            modelBuilder.Entity(StringTable.bcoh(406997), b =>
                {
                    b.HasOne(StringTable.bcoh(702266), StringTable.bcoh(703730))
                        .WithMany(StringTable.bcoh(702695))
                        .HasForeignKey(StringTable.bcoh(702604))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(405534), b =>
                {
                    b.HasOne(StringTable.bcoh(703349), StringTable.bcoh(703295))
                        .WithMany(StringTable.bcoh(697712))
                        .HasForeignKey(StringTable.bcoh(698062))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(405657), b =>
                {
                    b.HasOne(StringTable.bcoh(698038), StringTable.bcoh(697206))
                        .WithMany(StringTable.bcoh(697306))
                        .HasForeignKey(StringTable.bcoh(699456))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(406200), b =>
                {
                    b.HasOne(StringTable.bcoh(699424))
                        .WithMany(StringTable.bcoh(700304))
                        .HasForeignKey(StringTable.bcoh(710297))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(403283), b =>
                {
                    b.HasOne(StringTable.bcoh(708803))
                        .WithMany(StringTable.bcoh(709474))
                        .HasForeignKey(StringTable.bcoh(709154))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(401419), b =>
                {
                    b.HasOne(StringTable.bcoh(711742), StringTable.bcoh(711865))
                        .WithMany(StringTable.bcoh(712488))
                        .HasForeignKey(StringTable.bcoh(712299))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(711516), StringTable.bcoh(706095))
                        .WithMany(StringTable.bcoh(707590))
                        .HasForeignKey(StringTable.bcoh(707818))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(404613), b =>
                {
                    b.HasOne(StringTable.bcoh(707776))
                        .WithMany(StringTable.bcoh(707774))
                        .HasForeignKey(StringTable.bcoh(707723))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(403856), b =>
                {
                    b.HasOne(StringTable.bcoh(707714), StringTable.bcoh(718633))
                        .WithMany(StringTable.bcoh(720721))
                        .HasForeignKey(StringTable.bcoh(720673))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(415052), b =>
                {
                    b.HasOne(StringTable.bcoh(719302), StringTable.bcoh(719082))
                        .WithMany(StringTable.bcoh(714434))
                        .HasForeignKey(StringTable.bcoh(713026))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(415662), b =>
                {
                    b.HasOne(StringTable.bcoh(712784), StringTable.bcoh(713546))
                        .WithMany(StringTable.bcoh(713539))
                        .HasForeignKey(StringTable.bcoh(715865))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(414522), b =>
                {
                    b.HasOne(StringTable.bcoh(660766), StringTable.bcoh(659911))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(662815));

                    b.HasOne(StringTable.bcoh(662604), StringTable.bcoh(662720))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(662665))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(414706), b =>
                {
                    b.HasOne(StringTable.bcoh(663378), StringTable.bcoh(662435))
                        .WithMany(StringTable.bcoh(657007))
                        .HasForeignKey(StringTable.bcoh(656013))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(658786), StringTable.bcoh(658351))
                        .WithMany(StringTable.bcoh(657007))
                        .HasForeignKey(StringTable.bcoh(657948))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(414644), b =>
                {
                    b.HasOne(StringTable.bcoh(668887), StringTable.bcoh(669514))
                        .WithMany(StringTable.bcoh(671426))
                        .HasForeignKey(StringTable.bcoh(671423))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringTable.bcoh(664873), StringTable.bcoh(665066))
                        .WithMany(StringTable.bcoh(671426))
                        .HasForeignKey(StringTable.bcoh(665388))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(417273), b =>
                {
                    b.HasOne(StringTable.bcoh(663847), StringTable.bcoh(664028))
                        .WithMany(StringTable.bcoh(666774))
                        .HasForeignKey(StringTable.bcoh(667477))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(417169), b =>
                {
                    b.HasOne(StringTable.bcoh(667254), StringTable.bcoh(665741))
                        .WithOne(StringTable.bcoh(665755))
                        .HasForeignKey(StringTable.bcoh(666493), StringTable.bcoh(666389))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(415857), b =>
                {
                    b.HasOne(StringTable.bcoh(666600), StringTable.bcoh(666178))
                        .WithOne(StringTable.bcoh(677569))
                        .HasForeignKey(StringTable.bcoh(676194), StringTable.bcoh(676154))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(410680), b =>
                {
                    b.HasOne(StringTable.bcoh(673512), StringTable.bcoh(673412))
                        .WithOne(StringTable.bcoh(672438))
                        .HasForeignKey(StringTable.bcoh(674061), StringTable.bcoh(674776))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(410829), b =>
                {
                    b.HasOne(StringTable.bcoh(684453), StringTable.bcoh(684649))
                        .WithOne(StringTable.bcoh(684657))
                        .HasForeignKey(StringTable.bcoh(684582), StringTable.bcoh(687138))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(410771), b =>
                {
                    b.HasOne(StringTable.bcoh(686607), StringTable.bcoh(686786))
                        .WithMany(StringTable.bcoh(686766))
                        .HasForeignKey(StringTable.bcoh(681216))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(412701), b =>
                {
                    b.HasOne(StringTable.bcoh(681922), StringTable.bcoh(681882))
                        .WithMany(StringTable.bcoh(681598))
                        .HasForeignKey(StringTable.bcoh(681565))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(412886), b =>
                {
                    b.HasOne(StringTable.bcoh(681529), StringTable.bcoh(681709))
                        .WithMany(StringTable.bcoh(681701))
                        .HasForeignKey(StringTable.bcoh(683515))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(413276), b =>
                {
                    b.HasOne(StringTable.bcoh(757848), StringTable.bcoh(758434))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(761664))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(413188), b =>
                {
                    b.HasOne(StringTable.bcoh(760748), StringTable.bcoh(760415))
                        .WithMany(StringTable.bcoh(753878))
                        .HasForeignKey(StringTable.bcoh(757440))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(412266), b =>
                {
                    b.HasOne(StringTable.bcoh(757437), StringTable.bcoh(756063))
                        .WithMany(StringTable.bcoh(756008))
                        .HasForeignKey(StringTable.bcoh(756026))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(756506), StringTable.bcoh(766126))
                        .WithMany(StringTable.bcoh(756008))
                        .HasForeignKey(StringTable.bcoh(766132))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(412247), b =>
                {
                    b.HasOne(StringTable.bcoh(769703), StringTable.bcoh(768357))
                        .WithMany(StringTable.bcoh(768143))
                        .HasForeignKey(StringTable.bcoh(768893))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(768856), StringTable.bcoh(768775))
                        .WithMany(StringTable.bcoh(768798))
                        .HasForeignKey(StringTable.bcoh(763203))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(423770), b =>
                {
                    b.HasOne(StringTable.bcoh(761996), StringTable.bcoh(762714))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(762707))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(762670), StringTable.bcoh(762655))
                        .WithMany(StringTable.bcoh(762858))
                        .HasForeignKey(StringTable.bcoh(762868))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(422038), b =>
                {
                    b.HasOne(StringTable.bcoh(762817), StringTable.bcoh(765044))
                        .WithMany(StringTable.bcoh(775565))
                        .HasForeignKey(StringTable.bcoh(775581))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(422741), b =>
                {
                    b.HasOne(StringTable.bcoh(775277), StringTable.bcoh(776078))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(774638));
                });

            modelBuilder.Entity(StringTable.bcoh(425823), b =>
                {
                    b.HasOne(StringTable.bcoh(774288))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(777312))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(424096), b =>
                {
                    b.HasOne(StringTable.bcoh(777850))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(771599))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(424679), b =>
                {
                    b.HasOne(StringTable.bcoh(771607))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(771775))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(418927), b =>
                {
                    b.HasOne(StringTable.bcoh(770811))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(770692))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(773973))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(772469))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(418172), b =>
                {
                    b.HasOne(StringTable.bcoh(772822))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(783729))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(418100), b =>
                {
                    b.HasOne(StringTable.bcoh(783673), StringTable.bcoh(783781))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(783748))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(784352), StringTable.bcoh(782973))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(782966))
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
