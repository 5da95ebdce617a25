using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    partial class questionnaireIsolation
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringTable.Get(785760), StringTable.Get(785538))
                .HasAnnotation(StringTable.Get(786012), 63);

            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(784971));
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            modelBuilder.Entity(StringTable.Get(779702), b =>
                {
                    b.Property<int>(StringTable.Get(751620))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(752569));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(751620)));

                    b.Property<bool>(StringTable.Get(752331))
                        .HasColumnType(StringTable.Get(752325));

                    b.Property<bool>(StringTable.Get(752300))
                        .HasColumnType(StringTable.Get(752325));

                    b.Property<bool>(StringTable.Get(746854))
                        .HasColumnType(StringTable.Get(752325));

                    b.Property<Guid>(StringTable.Get(746573))
                        .HasColumnType(StringTable.Get(746624));

                    b.Property<string>(StringTable.Get(747369))
                        .HasColumnType(StringTable.Get(747330));

                    b.Property<Guid>(StringTable.Get(747463))
                        .HasColumnType(StringTable.Get(746624));

                    b.Property<Guid>(StringTable.Get(747486))
                        .HasColumnType(StringTable.Get(746624));

                    b.HasKey(StringTable.Get(751620));

                    b.ToTable(StringTable.Get(747477));
                });

            modelBuilder.Entity(StringTable.Get(779389), b =>
                {
                    b.Property<Guid>(StringTable.Get(747100))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(745798));

                    b.Property<bool>(StringTable.Get(745815))
                        .HasColumnType(StringTable.Get(745740));

                    b.Property<string>(StringTable.Get(745745))
                        .HasColumnType(StringTable.Get(746258));

                    b.Property<int>(StringTable.Get(748632))
                        .HasColumnType(StringTable.Get(749100));

                    b.Property<string>(StringTable.Get(749092))
                        .HasColumnType(StringTable.Get(746258));

                    b.Property<Guid>(StringTable.Get(749118))
                        .HasColumnType(StringTable.Get(745798));

                    b.Property<string>(StringTable.Get(747896))
                        .HasColumnType(StringTable.Get(746258));

                    b.Property<string>(StringTable.Get(747855))
                        .HasColumnType(StringTable.Get(746258));

                    b.Property<string>(StringTable.Get(824697))
                        .HasColumnType(StringTable.Get(746258));

                    b.Property<string>(StringTable.Get(825125))
                        .HasColumnType(StringTable.Get(746258));

                    b.Property<int>(StringTable.Get(824904))
                        .HasColumnType(StringTable.Get(749100));

                    b.HasKey(StringTable.Get(747100));

                    b.HasIndex(StringTable.Get(749118));

                    b.ToTable(StringTable.Get(824923));
                });

            modelBuilder.Entity(StringTable.Get(779320), b =>
                {
                    b.Property<int>(StringTable.Get(823787))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(823835));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(823787)));

                    b.Property<Guid>(StringTable.Get(824063))
                        .HasColumnType(StringTable.Get(824016));

                    b.Property<string>(StringTable.Get(823970))
                        .HasColumnType(StringTable.Get(826793));

                    b.Property<string>(StringTable.Get(826469))
                        .HasColumnType(StringTable.Get(826793));

                    b.HasKey(StringTable.Get(823787));

                    b.HasIndex(StringTable.Get(824063));

                    b.ToTable(StringTable.Get(826444));
                });

            modelBuilder.Entity(StringTable.Get(780071), b =>
                {
                    b.Property<string>(StringTable.Get(826404))
                        .HasColumnType(StringTable.Get(826395));

                    b.Property<Guid>(StringTable.Get(826384))
                        .HasColumnType(StringTable.Get(826619));

                    b.Property<DateTime>(StringTable.Get(827002))
                        .HasColumnType(StringTable.Get(825757));

                    b.Property<string>(StringTable.Get(826149))
                        .HasColumnType(StringTable.Get(826395));

                    b.HasKey(StringTable.Get(826404));

                    b.ToTable(StringTable.Get(825982));

                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.Get(825865),
                            new Guid(StringTable.Get(820599)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.Get(820524)));
                });

            modelBuilder.Entity(StringTable.Get(779856), b =>
                {
                    b.Property<string>(StringTable.Get(820706))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<int>(StringTable.Get(820684))
                        .HasColumnType(StringTable.Get(820702));

                    b.Property<string>(StringTable.Get(820651))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<DateTime>(StringTable.Get(820412))
                        .HasColumnType(StringTable.Get(821070));

                    b.Property<string>(StringTable.Get(821136))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<int?>(StringTable.Get(819637))
                        .HasColumnType(StringTable.Get(820702));

                    b.Property<string>(StringTable.Get(819331))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<int?>(StringTable.Get(819769))
                        .HasColumnType(StringTable.Get(820702));

                    b.Property<DateTime>(StringTable.Get(819723))
                        .HasColumnType(StringTable.Get(821070));

                    b.Property<DateTime>(StringTable.Get(822498))
                        .HasColumnType(StringTable.Get(821070));

                    b.Property<string>(StringTable.Get(822475))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(822494))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(822441));

                    b.Property<bool>(StringTable.Get(821546))
                        .HasColumnType(StringTable.Get(821346));

                    b.Property<string>(StringTable.Get(821869))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(821938))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(832616))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(833516))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(833535))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(833465))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<bool>(StringTable.Get(833184))
                        .HasColumnType(StringTable.Get(821346));

                    b.Property<bool>(StringTable.Get(832379))
                        .HasColumnType(StringTable.Get(821346));

                    b.Property<string>(StringTable.Get(832375))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(832302))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(834626))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<bool>(StringTable.Get(834605))
                        .HasColumnType(StringTable.Get(821346));

                    b.Property<DateTimeOffset?>(StringTable.Get(835135))
                        .HasColumnType(StringTable.Get(833872));

                    b.Property<string>(StringTable.Get(833841))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(822441));

                    b.Property<string>(StringTable.Get(833822))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(822441));

                    b.Property<string>(StringTable.Get(834502))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(834285))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<bool>(StringTable.Get(828535))
                        .HasColumnType(StringTable.Get(821346));

                    b.Property<string>(StringTable.Get(828457))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(829285))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(829247))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<int?>(StringTable.Get(827883))
                        .HasColumnType(StringTable.Get(820702));

                    b.Property<string>(StringTable.Get(827624))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(830502))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(830473))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(831235))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(831252))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(831470))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(831483))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<bool>(StringTable.Get(831446))
                        .HasColumnType(StringTable.Get(821346));

                    b.Property<string>(StringTable.Get(829848))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(829538))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(822441));

                    b.Property<string>(StringTable.Get(841159))
                        .HasColumnType(StringTable.Get(820734));

                    b.Property<string>(StringTable.Get(841175))
                        .HasColumnType(StringTable.Get(820734));

                    b.HasKey(StringTable.Get(820706));

                    b.HasIndex(StringTable.Get(819637));

                    b.HasIndex(StringTable.Get(819769));

                    b.HasIndex(StringTable.Get(833841))
                        .HasDatabaseName(StringTable.Get(841097));

                    b.HasIndex(StringTable.Get(833822))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(839964));

                    b.HasIndex(StringTable.Get(827883));

                    b.ToTable(StringTable.Get(840134), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(778918), b =>
                {
                    b.Property<int>(StringTable.Get(839873))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(840505));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(839873)));

                    b.Property<string>(StringTable.Get(840463))
                        .HasColumnType(StringTable.Get(840475));

                    b.Property<string>(StringTable.Get(843232))
                        .HasColumnType(StringTable.Get(840475));

                    b.Property<bool>(StringTable.Get(843210))
                        .HasColumnType(StringTable.Get(843203));

                    b.Property<string>(StringTable.Get(843559))
                        .HasColumnType(StringTable.Get(840475));

                    b.Property<bool>(StringTable.Get(843507))
                        .HasColumnType(StringTable.Get(843203));

                    b.HasKey(StringTable.Get(839873));

                    b.ToTable(StringTable.Get(842101));
                });

            modelBuilder.Entity(StringTable.Get(781648), b =>
                {
                    b.Property<int>(StringTable.Get(842129))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(841885));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(842129)));

                    b.Property<bool>(StringTable.Get(841877))
                        .HasColumnType(StringTable.Get(842519));

                    b.Property<string>(StringTable.Get(842381))
                        .HasColumnType(StringTable.Get(836748));

                    b.Property<int>(StringTable.Get(836754))
                        .HasColumnType(StringTable.Get(841885));

                    b.HasKey(StringTable.Get(842129));

                    b.HasIndex(StringTable.Get(836754));

                    b.ToTable(StringTable.Get(837483));
                });

            modelBuilder.Entity(StringTable.Get(780662), b =>
                {
                    b.Property<int>(StringTable.Get(837124))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(837140));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(837124)));

                    b.Property<bool>(StringTable.Get(837370))
                        .HasColumnType(StringTable.Get(837256));

                    b.Property<string>(StringTable.Get(836500))
                        .HasColumnType(StringTable.Get(839039));

                    b.HasKey(StringTable.Get(837124));

                    b.ToTable(StringTable.Get(839378));
                });

            modelBuilder.Entity(StringTable.Get(780552), b =>
                {
                    b.Property<int>(StringTable.Get(838373))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(849063));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(838373)));

                    b.Property<int>(StringTable.Get(849079))
                        .HasColumnType(StringTable.Get(849063));

                    b.Property<string>(StringTable.Get(849758))
                        .HasColumnType(StringTable.Get(849561));

                    b.Property<string>(StringTable.Get(848228))
                        .HasColumnType(StringTable.Get(849561));

                    b.Property<DateTime>(StringTable.Get(848579))
                        .HasColumnType(StringTable.Get(848557));

                    b.Property<string>(StringTable.Get(848521))
                        .HasColumnType(StringTable.Get(849561));

                    b.Property<bool>(StringTable.Get(848533))
                        .HasColumnType(StringTable.Get(850514));

                    b.Property<bool>(StringTable.Get(845621))
                        .HasColumnType(StringTable.Get(850514));

                    b.Property<bool>(StringTable.Get(843931))
                        .HasColumnType(StringTable.Get(850514));

                    b.Property<string>(StringTable.Get(844441))
                        .HasColumnType(StringTable.Get(849561));

                    b.Property<int>(StringTable.Get(844434))
                        .HasColumnType(StringTable.Get(849063));

                    b.Property<string>(StringTable.Get(846935))
                        .HasColumnType(StringTable.Get(849561));

                    b.Property<DateTime>(StringTable.Get(846880))
                        .HasColumnType(StringTable.Get(848557));

                    b.Property<string>(StringTable.Get(846857))
                        .HasColumnType(StringTable.Get(849561));

                    b.Property<string>(StringTable.Get(847076))
                        .HasColumnType(StringTable.Get(849561));

                    b.Property<int>(StringTable.Get(847091))
                        .HasColumnType(StringTable.Get(849063));

                    b.Property<string>(StringTable.Get(847829))
                        .HasColumnType(StringTable.Get(849561));

                    b.Property<string>(StringTable.Get(846634))
                        .HasColumnType(StringTable.Get(849561));

                    b.Property<string>(StringTable.Get(846653))
                        .HasColumnType(StringTable.Get(849561));

                    b.HasKey(StringTable.Get(838373));

                    b.ToTable(StringTable.Get(846647));
                });

            modelBuilder.Entity(StringTable.Get(780788), b =>
                {
                    b.Property<int>(StringTable.Get(846832))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(846805));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(846832)));

                    b.Property<int>(StringTable.Get(846439))
                        .HasColumnType(StringTable.Get(846805));

                    b.Property<int>(StringTable.Get(846383))
                        .HasColumnType(StringTable.Get(846805));

                    b.Property<string>(StringTable.Get(846393))
                        .HasColumnType(StringTable.Get(846353));

                    b.Property<bool>(StringTable.Get(792065))
                        .HasColumnType(StringTable.Get(792085));

                    b.Property<int>(StringTable.Get(792290))
                        .HasColumnType(StringTable.Get(846805));

                    b.Property<string>(StringTable.Get(790916))
                        .HasColumnType(StringTable.Get(846353));

                    b.HasKey(StringTable.Get(846832));

                    b.HasIndex(StringTable.Get(792290));

                    b.ToTable(StringTable.Get(790630));
                });

            modelBuilder.Entity(StringTable.Get(780727), b =>
                {
                    b.Property<int>(StringTable.Get(791278))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(791235));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(791278)));

                    b.Property<string>(StringTable.Get(793841))
                        .HasColumnType(StringTable.Get(794316));

                    b.Property<string>(StringTable.Get(794310))
                        .HasColumnType(StringTable.Get(794316));

                    b.Property<int>(StringTable.Get(793000))
                        .HasColumnType(StringTable.Get(791235));

                    b.Property<int>(StringTable.Get(792689))
                        .HasColumnType(StringTable.Get(791235));

                    b.HasKey(StringTable.Get(791278));

                    b.ToTable(StringTable.Get(792658));
                });

            modelBuilder.Entity(StringTable.Get(781067), b =>
                {
                    b.Property<Guid>(StringTable.Get(792628))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(792578));

                    b.Property<Guid>(StringTable.Get(793399))
                        .HasColumnType(StringTable.Get(792578));

                    b.Property<int>(StringTable.Get(787910))
                        .HasColumnType(StringTable.Get(787934));

                    b.Property<string>(StringTable.Get(788293))
                        .HasColumnType(StringTable.Get(788386));

                    b.HasKey(StringTable.Get(792628));

                    b.HasIndex(StringTable.Get(793399));

                    b.ToTable(StringTable.Get(788360));
                });

            modelBuilder.Entity(StringTable.Get(726180), b =>
                {
                    b.Property<Guid>(StringTable.Get(786934))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(786884));

                    b.Property<string>(StringTable.Get(786905))
                        .HasColumnType(StringTable.Get(786856));

                    b.Property<string>(StringTable.Get(787422))
                        .HasColumnType(StringTable.Get(786856));

                    b.Property<string>(StringTable.Get(787390))
                        .HasColumnType(StringTable.Get(786856));

                    b.Property<string>(StringTable.Get(790099))
                        .HasColumnType(StringTable.Get(786856));

                    b.Property<int>(StringTable.Get(790020))
                        .HasColumnType(StringTable.Get(790249));

                    b.Property<Guid>(StringTable.Get(788597))
                        .HasColumnType(StringTable.Get(786884));

                    b.Property<string>(StringTable.Get(788652))
                        .HasColumnType(StringTable.Get(786856));

                    b.Property<string>(StringTable.Get(788656))
                        .HasColumnType(StringTable.Get(786856));

                    b.HasKey(StringTable.Get(786934));

                    b.HasIndex(StringTable.Get(788597));

                    b.ToTable(StringTable.Get(788613));
                });

            modelBuilder.Entity(StringTable.Get(726882), b =>
                {
                    b.Property<Guid>(StringTable.Get(789054))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(789046));

                    b.Property<DateTime>(StringTable.Get(789003))
                        .HasColumnType(StringTable.Get(800477));

                    b.Property<string>(StringTable.Get(798940))
                        .HasColumnType(StringTable.Get(802219));

                    b.Property<Guid>(StringTable.Get(802232))
                        .HasColumnType(StringTable.Get(789046));

                    b.Property<string>(StringTable.Get(802181))
                        .HasColumnType(StringTable.Get(802219));

                    b.Property<string>(StringTable.Get(802198))
                        .HasColumnType(StringTable.Get(802219));

                    b.Property<Guid>(StringTable.Get(801894))
                        .HasColumnType(StringTable.Get(789046));

                    b.Property<Guid>(StringTable.Get(802709))
                        .HasColumnType(StringTable.Get(789046));

                    b.Property<DateTime>(StringTable.Get(802375))
                        .HasColumnType(StringTable.Get(800477));

                    b.Property<Guid>(StringTable.Get(802304))
                        .HasColumnType(StringTable.Get(789046));

                    b.HasKey(StringTable.Get(789054));

                    b.ToTable(StringTable.Get(801479));
                });

            modelBuilder.Entity(StringTable.Get(728433), b =>
                {
                    b.Property<Guid>(StringTable.Get(801458))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(801412));

                    b.Property<byte[]>(StringTable.Get(801433))
                        .HasColumnType(StringTable.Get(801431));

                    b.Property<bool>(StringTable.Get(795983))
                        .HasColumnType(StringTable.Get(795932));

                    b.Property<DateTime>(StringTable.Get(795785))
                        .HasColumnType(StringTable.Get(795407));

                    b.Property<string>(StringTable.Get(798028))
                        .HasColumnType(StringTable.Get(797869));

                    b.Property<string>(StringTable.Get(797515))
                        .HasColumnType(StringTable.Get(797869));

                    b.Property<DateTime>(StringTable.Get(797523))
                        .HasColumnType(StringTable.Get(795407));

                    b.Property<DateTime>(StringTable.Get(797256))
                        .HasColumnType(StringTable.Get(795407));

                    b.Property<string>(StringTable.Get(808801))
                        .HasColumnType(StringTable.Get(797869));

                    b.HasKey(StringTable.Get(801458));

                    b.ToTable(StringTable.Get(808533));
                });

            modelBuilder.Entity(StringTable.Get(728359), b =>
                {
                    b.Property<long>(StringTable.Get(808657))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(804220));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(808657)));

                    b.Property<int>(StringTable.Get(804168))
                        .HasColumnType(StringTable.Get(803820));

                    b.Property<string>(StringTable.Get(803451))
                        .HasColumnType(StringTable.Get(803445));

                    b.Property<bool>(StringTable.Get(806728))
                        .HasColumnType(StringTable.Get(804983));

                    b.Property<DateTime>(StringTable.Get(804934))
                        .HasColumnType(StringTable.Get(804910));

                    b.Property<string>(StringTable.Get(805634))
                        .HasColumnType(StringTable.Get(803445));

                    b.Property<string>(StringTable.Get(805861))
                        .HasColumnType(StringTable.Get(803445));

                    b.Property<string>(StringTable.Get(805774))
                        .HasColumnType(StringTable.Get(803445));

                    b.Property<string>(StringTable.Get(816407))
                        .HasColumnType(StringTable.Get(803445));

                    b.HasKey(StringTable.Get(808657));

                    b.ToTable(StringTable.Get(816975));
                });

            modelBuilder.Entity(StringTable.Get(728292), b =>
                {
                    b.Property<int>(StringTable.Get(817124))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(817100));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(817124)));

                    b.Property<string>(StringTable.Get(818396))
                        .HasColumnType(StringTable.Get(818385));

                    b.Property<DateTime>(StringTable.Get(818713))
                        .HasColumnType(StringTable.Get(818928));

                    b.Property<string>(StringTable.Get(817993))
                        .HasColumnType(StringTable.Get(818385));

                    b.Property<string>(StringTable.Get(817999))
                        .HasColumnType(StringTable.Get(818385));

                    b.HasKey(StringTable.Get(817124));

                    b.ToTable(StringTable.Get(817669));
                });

            modelBuilder.Entity(StringTable.Get(728210), b =>
                {
                    b.Property<int>(StringTable.Get(817890))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(817867));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(817890)));

                    b.Property<string>(StringTable.Get(812198))
                        .HasColumnType(StringTable.Get(812211));

                    b.Property<string>(StringTable.Get(812168))
                        .HasColumnType(StringTable.Get(812211));

                    b.Property<DateTime>(StringTable.Get(812160))
                        .HasColumnType(StringTable.Get(812186));

                    b.Property<string>(StringTable.Get(812666))
                        .HasColumnType(StringTable.Get(812211));

                    b.Property<bool>(StringTable.Get(811627))
                        .HasColumnType(StringTable.Get(813404));

                    b.Property<bool>(StringTable.Get(813348))
                        .HasColumnType(StringTable.Get(813404));

                    b.Property<string>(StringTable.Get(813489))
                        .HasColumnType(StringTable.Get(812211));

                    b.Property<string>(StringTable.Get(813927))
                        .HasColumnType(StringTable.Get(812211));

                    b.Property<DateTime>(StringTable.Get(813890))
                        .HasColumnType(StringTable.Get(812186));

                    b.Property<DateTime>(StringTable.Get(813910))
                        .HasColumnType(StringTable.Get(812186));

                    b.Property<string>(StringTable.Get(890733))
                        .HasColumnType(StringTable.Get(812211));

                    b.Property<int>(StringTable.Get(890744))
                        .HasColumnType(StringTable.Get(817867));

                    b.HasKey(StringTable.Get(817890));

                    b.ToTable(StringTable.Get(890705));
                });

            modelBuilder.Entity(StringTable.Get(728909), b =>
                {
                    b.Property<int>(StringTable.Get(890629))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(889095));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(890629)));

                    b.Property<string>(StringTable.Get(889279))
                        .HasColumnType(StringTable.Get(889268));

                    b.HasKey(StringTable.Get(890629));

                    b.ToTable(StringTable.Get(889225));
                });

            modelBuilder.Entity(StringTable.Get(721211), b =>
                {
                    b.Property<int>(StringTable.Get(889452))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(892724));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(889452)));

                    b.Property<string>(StringTable.Get(891248))
                        .HasColumnType(StringTable.Get(891204));

                    b.Property<string>(StringTable.Get(891312))
                        .HasColumnType(StringTable.Get(891204));

                    b.Property<int>(StringTable.Get(891277))
                        .HasColumnType(StringTable.Get(892724));

                    b.Property<int>(StringTable.Get(890984))
                        .HasColumnType(StringTable.Get(892724));

                    b.HasKey(StringTable.Get(889452));

                    b.HasIndex(StringTable.Get(891277));

                    b.ToTable(StringTable.Get(891093));
                });

            modelBuilder.Entity(StringTable.Get(721397), b =>
                {
                    b.Property<int>(StringTable.Get(891008))
                        .HasColumnType(StringTable.Get(891747));

                    b.Property<int>(StringTable.Get(891726))
                        .HasColumnType(StringTable.Get(891747));

                    b.HasKey(StringTable.Get(891008), StringTable.Get(891726));

                    b.HasIndex(StringTable.Get(891726));

                    b.ToTable(StringTable.Get(891741));
                });

            modelBuilder.Entity(StringTable.Get(724590), b =>
                {
                    b.Property<int>(StringTable.Get(885799))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(885809));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(885799)));

                    b.Property<string>(StringTable.Get(886674))
                        .HasColumnType(StringTable.Get(885243));

                    b.Property<int>(StringTable.Get(884748))
                        .HasColumnType(StringTable.Get(885809));

                    b.Property<int>(StringTable.Get(885719))
                        .HasColumnType(StringTable.Get(885809));

                    b.HasKey(StringTable.Get(885799));

                    b.HasIndex(StringTable.Get(884748));

                    b.ToTable(StringTable.Get(885691));
                });

            modelBuilder.Entity(StringTable.Get(724687), b =>
                {
                    b.Property<int>(StringTable.Get(885645))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(887707));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(885645)));

                    b.Property<int>(StringTable.Get(887381))
                        .HasColumnType(StringTable.Get(887707));

                    b.Property<string>(StringTable.Get(887340))
                        .HasColumnType(StringTable.Get(898123));

                    b.HasKey(StringTable.Get(885645));

                    b.HasIndex(StringTable.Get(887381));

                    b.ToTable(StringTable.Get(899062));
                });

            modelBuilder.Entity(StringTable.Get(724662), b =>
                {
                    b.Property<int>(StringTable.Get(897246))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(897185));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(897246)));

                    b.Property<string>(StringTable.Get(897796))
                        .HasColumnType(StringTable.Get(898021));

                    b.Property<string>(StringTable.Get(898042))
                        .HasColumnType(StringTable.Get(898021));

                    b.Property<DateTime>(StringTable.Get(897638))
                        .HasColumnType(StringTable.Get(900168));

                    b.Property<DateTime>(StringTable.Get(899405))
                        .HasColumnType(StringTable.Get(900168));

                    b.Property<string>(StringTable.Get(899273))
                        .HasColumnType(StringTable.Get(898021));

                    b.Property<string>(StringTable.Get(899594))
                        .HasColumnType(StringTable.Get(898021));

                    b.HasKey(StringTable.Get(897246));

                    b.ToTable(StringTable.Get(899786));
                });

            modelBuilder.Entity(StringTable.Get(734267), b =>
                {
                    b.Property<Guid>(StringTable.Get(899748))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(899766));

                    b.Property<bool>(StringTable.Get(894840))
                        .HasColumnType(StringTable.Get(896318));

                    b.Property<bool>(StringTable.Get(896133))
                        .HasColumnType(StringTable.Get(896318));

                    b.Property<string>(StringTable.Get(896538))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<int>(StringTable.Get(906538))
                        .HasColumnType(StringTable.Get(906543));

                    b.Property<string>(StringTable.Get(906535))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<string>(StringTable.Get(907053))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<bool>(StringTable.Get(905333))
                        .HasColumnType(StringTable.Get(896318));

                    b.Property<bool>(StringTable.Get(905455))
                        .HasColumnType(StringTable.Get(896318));

                    b.Property<bool>(StringTable.Get(905935))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(896318))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(905938))
                        .HasColumnType(StringTable.Get(906543));

                    b.Property<string>(StringTable.Get(907616))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<string>(StringTable.Get(907354))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<int>(StringTable.Get(907963))
                        .HasColumnType(StringTable.Get(906543));

                    b.Property<string>(StringTable.Get(907922))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<string>(StringTable.Get(902184))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<int>(StringTable.Get(903076))
                        .HasColumnType(StringTable.Get(906543));

                    b.Property<int>(StringTable.Get(902750))
                        .HasColumnType(StringTable.Get(906543));

                    b.Property<Guid>(StringTable.Get(901140))
                        .HasColumnType(StringTable.Get(899766));

                    b.Property<float>(StringTable.Get(901364))
                        .HasColumnType(StringTable.Get(901336));

                    b.Property<float>(StringTable.Get(901271))
                        .HasColumnType(StringTable.Get(901336));

                    b.Property<string>(StringTable.Get(904717))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<float>(StringTable.Get(904936))
                        .HasColumnType(StringTable.Get(901336));

                    b.Property<string>(StringTable.Get(904951))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<float>(StringTable.Get(903434))
                        .HasColumnType(StringTable.Get(901336));

                    b.Property<string>(StringTable.Get(903659))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<string>(StringTable.Get(903272))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<int>(StringTable.Get(903289))
                        .HasColumnType(StringTable.Get(906543));

                    b.Property<string>(StringTable.Get(903720))
                        .HasColumnType(StringTable.Get(895996));

                    b.Property<int>(StringTable.Get(913894))
                        .HasColumnType(StringTable.Get(906543));

                    b.HasKey(StringTable.Get(899748));

                    b.HasIndex(StringTable.Get(901140));

                    b.ToTable(StringTable.Get(913863));
                });

            modelBuilder.Entity(StringTable.Get(734097), b =>
                {
                    b.Property<int>(StringTable.Get(913840))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(913823));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(913840)));

                    b.Property<string>(StringTable.Get(913528))
                        .HasColumnType(StringTable.Get(913533));

                    b.Property<string>(StringTable.Get(913486))
                        .HasColumnType(StringTable.Get(913533));

                    b.Property<Guid>(StringTable.Get(913492))
                        .HasColumnType(StringTable.Get(916749));

                    b.HasKey(StringTable.Get(913840));

                    b.HasIndex(StringTable.Get(913492));

                    b.ToTable(StringTable.Get(916743));
                });

            modelBuilder.Entity(StringTable.Get(733748), b =>
                {
                    b.Property<Guid>(StringTable.Get(917325))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(915750));

                    b.Property<DateTime>(StringTable.Get(915771))
                        .HasColumnType(StringTable.Get(915720));

                    b.Property<string>(StringTable.Get(915905))
                        .HasColumnType(StringTable.Get(915933));

                    b.Property<bool>(StringTable.Get(910879))
                        .HasColumnType(StringTable.Get(910127));

                    b.Property<bool>(StringTable.Get(910132))
                        .HasColumnType(StringTable.Get(910127));

                    b.Property<DateTime>(StringTable.Get(912733))
                        .HasColumnType(StringTable.Get(915720));

                    b.Property<string>(StringTable.Get(911565))
                        .HasColumnType(StringTable.Get(915933));

                    b.Property<string>(StringTable.Get(911532))
                        .HasColumnType(StringTable.Get(915933));

                    b.Property<string>(StringTable.Get(911550))
                        .HasColumnType(StringTable.Get(915933));

                    b.Property<int>(StringTable.Get(911512))
                        .HasColumnType(StringTable.Get(912239));

                    b.Property<int>(StringTable.Get(912346))
                        .HasColumnType(StringTable.Get(912239));

                    b.Property<bool>(StringTable.Get(912272))
                        .HasColumnType(StringTable.Get(910127));

                    b.Property<DateTime>(StringTable.Get(911965))
                        .HasColumnType(StringTable.Get(915720));

                    b.Property<int>(StringTable.Get(857158))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(912239))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.Get(857731))
                        .HasColumnType(StringTable.Get(912239));

                    b.Property<string>(StringTable.Get(856250))
                        .HasColumnType(StringTable.Get(915933));

                    b.Property<string>(StringTable.Get(856219))
                        .HasColumnType(StringTable.Get(915933));

                    b.HasKey(StringTable.Get(917325));

                    b.ToTable(StringTable.Get(856935));
                });

            modelBuilder.Entity(StringTable.Get(736493), b =>
                {
                    b.Property<int>(StringTable.Get(859588))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(859605));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(859588)));

                    b.Property<string>(StringTable.Get(859565))
                        .HasColumnType(StringTable.Get(859543));

                    b.Property<Guid>(StringTable.Get(859244))
                        .HasColumnType(StringTable.Get(859260));

                    b.HasKey(StringTable.Get(859588));

                    b.HasIndex(StringTable.Get(859565));

                    b.HasIndex(StringTable.Get(859244));

                    b.ToTable(StringTable.Get(860055));
                });

            modelBuilder.Entity(StringTable.Get(736406), b =>
                {
                    b.Property<int>(StringTable.Get(859687))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(858302));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(859687)));

                    b.Property<int>(StringTable.Get(853811))
                        .HasColumnType(StringTable.Get(858302));

                    b.Property<bool>(StringTable.Get(853970))
                        .HasColumnType(StringTable.Get(853932));

                    b.Property<Guid>(StringTable.Get(853927))
                        .HasColumnType(StringTable.Get(852260));

                    b.Property<string>(StringTable.Get(852359))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(852382));

                    b.HasKey(StringTable.Get(859687));

                    b.HasAlternateKey(StringTable.Get(853927), StringTable.Get(852359), StringTable.Get(853811));

                    b.HasIndex(StringTable.Get(852359));

                    b.ToTable(StringTable.Get(852898));
                });

            modelBuilder.Entity(StringTable.Get(735601), b =>
                {
                    b.Property<int>(StringTable.Get(852681))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(852700));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(852681)));

                    b.Property<int>(StringTable.Get(852692))
                        .HasColumnType(StringTable.Get(852700));

                    b.Property<Guid>(StringTable.Get(855169))
                        .HasColumnType(StringTable.Get(855185));

                    b.HasKey(StringTable.Get(852681));

                    b.HasIndex(StringTable.Get(852692));

                    b.HasIndex(StringTable.Get(855169));

                    b.ToTable(StringTable.Get(855980));
                });

            modelBuilder.Entity(StringTable.Get(730146), b =>
                {
                    b.Property<int>(StringTable.Get(855573))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(866201));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(855573)));

                    b.Property<string>(StringTable.Get(867466))
                        .HasColumnType(StringTable.Get(868189));

                    b.Property<string>(StringTable.Get(868159))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(868189));

                    b.Property<Guid>(StringTable.Get(868123))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(868312))
                        .HasDefaultValue(new Guid(StringTable.Get(863632)));

                    b.Property<string>(StringTable.Get(863304))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(868189));

                    b.Property<string>(StringTable.Get(862249))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(868189));

                    b.Property<int>(StringTable.Get(862256))
                        .HasColumnType(StringTable.Get(866201));

                    b.Property<int>(StringTable.Get(862462))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(866201))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(863153))
                        .HasColumnType(StringTable.Get(868312));

                    b.Property<Guid>(StringTable.Get(863134))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(868312))
                        .HasDefaultValue(new Guid(StringTable.Get(863632)));

                    b.Property<Guid>(StringTable.Get(862810))
                        .HasColumnType(StringTable.Get(868312));

                    b.HasKey(StringTable.Get(855573));

                    b.HasAlternateKey(StringTable.Get(868159), StringTable.Get(863153), StringTable.Get(868123), StringTable.Get(863304), StringTable.Get(862249));

                    b.HasIndex(StringTable.Get(863153));

                    b.ToTable(StringTable.Get(874027));
                });

            modelBuilder.Entity(StringTable.Get(730310), b =>
                {
                    b.Property<Guid>(StringTable.Get(873252))
                        .HasColumnType(StringTable.Get(873243));

                    b.Property<string>(StringTable.Get(872978))
                        .HasColumnType(StringTable.Get(875971));

                    b.Property<string>(StringTable.Get(875987))
                        .HasColumnType(StringTable.Get(875971));

                    b.Property<string>(StringTable.Get(875947))
                        .HasColumnType(StringTable.Get(875971));

                    b.Property<bool>(StringTable.Get(875938))
                        .HasColumnType(StringTable.Get(875915));

                    b.Property<bool>(StringTable.Get(871627))
                        .HasColumnType(StringTable.Get(875915));

                    b.Property<bool>(StringTable.Get(882135))
                        .HasColumnType(StringTable.Get(875915));

                    b.Property<string>(StringTable.Get(880737))
                        .HasColumnType(StringTable.Get(875971));

                    b.HasKey(StringTable.Get(873252));

                    b.ToTable(StringTable.Get(880686));
                });

            modelBuilder.Entity(StringTable.Get(729771), b =>
                {
                    b.Property<Guid>(StringTable.Get(881337))
                        .HasColumnType(StringTable.Get(884045));

                    b.Property<int>(StringTable.Get(884058))
                        .HasColumnType(StringTable.Get(884009));

                    b.Property<bool>(StringTable.Get(883478))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(883702))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(883652))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(883665))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(877752))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<string>(StringTable.Get(877497))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<string>(StringTable.Get(877274))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<bool>(StringTable.Get(880087))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<string>(StringTable.Get(880606))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<int?>(StringTable.Get(880527))
                        .HasColumnType(StringTable.Get(884009));

                    b.Property<string>(StringTable.Get(880130))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<string>(StringTable.Get(879049))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<bool>(StringTable.Get(879037))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(879523))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(954371))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<string>(StringTable.Get(955183))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<TimeSpan?>(StringTable.Get(955375))
                        .HasColumnType(StringTable.Get(955128));

                    b.Property<int>(StringTable.Get(955121))
                        .HasColumnType(StringTable.Get(884009));

                    b.Property<string>(StringTable.Get(955096))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<string>(StringTable.Get(955054))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<string>(StringTable.Get(957681))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<bool>(StringTable.Get(958223))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(956674))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(956659))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(951686))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(951283))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(953100))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<bool>(StringTable.Get(953321))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<string>(StringTable.Get(953277))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<bool>(StringTable.Get(963851))
                        .HasColumnType(StringTable.Get(883710));

                    b.Property<string>(StringTable.Get(963869))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<string>(StringTable.Get(964078))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<string>(StringTable.Get(964470))
                        .HasColumnType(StringTable.Get(877178));

                    b.Property<string>(StringTable.Get(964298))
                        .HasColumnType(StringTable.Get(877178));

                    b.HasKey(StringTable.Get(881337));

                    b.ToTable(StringTable.Get(962963));
                });

            modelBuilder.Entity(StringTable.Get(732506), b =>
                {
                    b.Property<Guid>(StringTable.Get(962648))
                        .HasColumnType(StringTable.Get(963535));

                    b.Property<bool>(StringTable.Get(963548))
                        .HasColumnType(StringTable.Get(965740));

                    b.Property<string>(StringTable.Get(966582))
                        .HasColumnType(StringTable.Get(966260));

                    b.Property<int>(StringTable.Get(966145))
                        .HasColumnType(StringTable.Get(965582));

                    b.Property<bool>(StringTable.Get(959685))
                        .HasColumnType(StringTable.Get(965740));

                    b.Property<long>(StringTable.Get(960267))
                        .HasColumnType(StringTable.Get(961639));

                    b.Property<string>(StringTable.Get(962342))
                        .HasColumnType(StringTable.Get(966260));

                    b.Property<string>(StringTable.Get(962367))
                        .HasColumnType(StringTable.Get(966260));

                    b.Property<int>(StringTable.Get(961505))
                        .HasColumnType(StringTable.Get(965582));

                    b.HasKey(StringTable.Get(962648));

                    b.ToTable(StringTable.Get(961527));
                });

            modelBuilder.Entity(StringTable.Get(732719), b =>
                {
                    b.Property<int>(StringTable.Get(971791))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(970978));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(971791)));

                    b.Property<string>(StringTable.Get(971361))
                        .HasColumnType(StringTable.Get(974106));

                    b.Property<Guid>(StringTable.Get(974294))
                        .HasColumnType(StringTable.Get(973857));

                    b.HasKey(StringTable.Get(971791));

                    b.HasIndex(StringTable.Get(974294))
                        .IsUnique();

                    b.ToTable(StringTable.Get(974760));
                });

            modelBuilder.Entity(StringTable.Get(731260), b =>
                {
                    b.Property<int>(StringTable.Get(973164))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(967753));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(973164)));

                    b.Property<int>(StringTable.Get(967748))
                        .HasColumnType(StringTable.Get(967753));

                    b.Property<Guid>(StringTable.Get(968674))
                        .HasColumnType(StringTable.Get(967300));

                    b.Property<string>(StringTable.Get(969940))
                        .HasColumnType(StringTable.Get(970278));

                    b.HasKey(StringTable.Get(973164));

                    b.HasIndex(StringTable.Get(968674));

                    b.ToTable(StringTable.Get(980731));
                });

            modelBuilder.Entity(StringTable.Get(731301), b =>
                {
                    b.Property<int>(StringTable.Get(980659))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(982338));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(980659)));

                    b.Property<DateTime?>(StringTable.Get(982269))
                        .HasColumnType(StringTable.Get(982719));

                    b.Property<Guid>(StringTable.Get(981115))
                        .HasColumnType(StringTable.Get(975943));

                    b.Property<DateTime?>(StringTable.Get(976609))
                        .HasColumnType(StringTable.Get(982719));

                    b.HasKey(StringTable.Get(980659));

                    b.HasIndex(StringTable.Get(981115));

                    b.ToTable(StringTable.Get(976635));
                });

            modelBuilder.Entity(StringTable.Get(732022), b =>
                {
                    b.Property<int>(StringTable.Get(976601))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(976532));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(976601)));

                    b.Property<int>(StringTable.Get(978352))
                        .HasColumnType(StringTable.Get(976532));

                    b.Property<bool>(StringTable.Get(978307))
                        .HasColumnType(StringTable.Get(978321));

                    b.Property<string>(StringTable.Get(977961))
                        .HasColumnType(StringTable.Get(977950));

                    b.HasKey(StringTable.Get(976601));

                    b.HasIndex(StringTable.Get(978352));

                    b.ToTable(StringTable.Get(977939));
                });

            modelBuilder.Entity(StringTable.Get(731700), b =>
                {
                    b.Property<Guid>(StringTable.Get(978731))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(977236));

                    b.Property<DateTime>(StringTable.Get(977196))
                        .HasColumnType(StringTable.Get(976935));

                    b.Property<string>(StringTable.Get(976902))
                        .HasColumnType(StringTable.Get(977091));

                    b.Property<string>(StringTable.Get(922708))
                        .HasColumnType(StringTable.Get(977091));

                    b.Property<Guid>(StringTable.Get(922658))
                        .HasColumnType(StringTable.Get(977236));

                    b.Property<Guid>(StringTable.Get(922220))
                        .HasColumnType(StringTable.Get(977236));

                    b.Property<string>(StringTable.Get(924767))
                        .HasColumnType(StringTable.Get(977091));

                    b.Property<string>(StringTable.Get(923742))
                        .HasColumnType(StringTable.Get(977091));

                    b.Property<string>(StringTable.Get(924452))
                        .HasColumnType(StringTable.Get(977091));

                    b.Property<string>(StringTable.Get(918981))
                        .HasColumnType(StringTable.Get(977091));

                    b.Property<string>(StringTable.Get(919340))
                        .HasColumnType(StringTable.Get(977091));

                    b.Property<DateTime>(StringTable.Get(919333))
                        .HasColumnType(StringTable.Get(976935));

                    b.Property<Guid>(StringTable.Get(919320))
                        .HasColumnType(StringTable.Get(977236));

                    b.Property<int>(StringTable.Get(919542))
                        .HasColumnType(StringTable.Get(919469));

                    b.HasKey(StringTable.Get(978731));

                    b.HasIndex(StringTable.Get(922658));

                    b.ToTable(StringTable.Get(919461));
                });

            modelBuilder.Entity(StringTable.Get(743374), b =>
                {
                    b.Property<int>(StringTable.Get(919192))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(917618));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(919192)));

                    b.Property<string>(StringTable.Get(917596))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<int>(StringTable.Get(931106))
                        .HasColumnType(StringTable.Get(917618));

                    b.Property<string>(StringTable.Get(930122))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<string>(StringTable.Get(930135))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<DateTime>(StringTable.Get(930111))
                        .HasColumnType(StringTable.Get(929903));

                    b.Property<string>(StringTable.Get(930022))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<string>(StringTable.Get(933067))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<string>(StringTable.Get(933012))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<string>(StringTable.Get(933725))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<bool>(StringTable.Get(933649))
                        .HasColumnType(StringTable.Get(933866));

                    b.Property<string>(StringTable.Get(927524))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<string>(StringTable.Get(929066))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<Guid>(StringTable.Get(929542))
                        .HasColumnType(StringTable.Get(927942));

                    b.Property<string>(StringTable.Get(927963))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<int>(StringTable.Get(938856))
                        .HasColumnType(StringTable.Get(917618));

                    b.Property<string>(StringTable.Get(938528))
                        .HasColumnType(StringTable.Get(917632));

                    b.Property<DateTime>(StringTable.Get(941162))
                        .HasColumnType(StringTable.Get(929903));

                    b.Property<DateTime>(StringTable.Get(940045))
                        .HasColumnType(StringTable.Get(929903));

                    b.Property<DateTime>(StringTable.Get(940278))
                        .HasColumnType(StringTable.Get(929903));

                    b.Property<double>(StringTable.Get(940988))
                        .HasColumnType(StringTable.Get(935758));

                    b.Property<string>(StringTable.Get(935686))
                        .HasColumnType(StringTable.Get(917632));

                    b.HasKey(StringTable.Get(919192));

                    b.HasIndex(StringTable.Get(919192));

                    b.HasIndex(StringTable.Get(929542));

                    b.ToTable(StringTable.Get(935573));
                });

            modelBuilder.Entity(StringTable.Get(743351), b =>
                {
                    b.Property<int>(StringTable.Get(934455))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(934574));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(934455)));

                    b.Property<string>(StringTable.Get(937583))
                        .HasColumnType(StringTable.Get(936392));

                    b.Property<string>(StringTable.Get(949755))
                        .HasColumnType(StringTable.Get(936392));

                    b.Property<DateTime>(StringTable.Get(949711))
                        .HasColumnType(StringTable.Get(949184));

                    b.Property<double>(StringTable.Get(949157))
                        .HasColumnType(StringTable.Get(943173));

                    b.Property<Guid>(StringTable.Get(943190))
                        .HasColumnType(StringTable.Get(943337));

                    b.Property<int>(StringTable.Get(943674))
                        .HasColumnType(StringTable.Get(934574));

                    b.Property<string>(StringTable.Get(943620))
                        .HasColumnType(StringTable.Get(936392));

                    b.HasKey(StringTable.Get(934455));

                    b.HasAlternateKey(StringTable.Get(943190), StringTable.Get(943674));

                    b.HasIndex(StringTable.Get(943190));

                    b.HasIndex(StringTable.Get(943674));

                    b.ToTable(StringTable.Get(942167));
                });

            modelBuilder.Entity(StringTable.Get(742947), b =>
                {
                    b.Property<int>(StringTable.Get(942131))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(942936));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(942131)));

                    b.Property<string>(StringTable.Get(1021544))
                        .HasColumnType(StringTable.Get(1020313));

                    b.Property<string>(StringTable.Get(1020721))
                        .HasColumnType(StringTable.Get(1020313));

                    b.Property<DateTime>(StringTable.Get(1020701))
                        .HasColumnType(StringTable.Get(1023999));

                    b.Property<Guid>(StringTable.Get(1023911))
                        .HasColumnType(StringTable.Get(1023605));

                    b.Property<int>(StringTable.Get(1023496))
                        .HasColumnType(StringTable.Get(942936));

                    b.HasKey(StringTable.Get(942131));

                    b.HasAlternateKey(StringTable.Get(1023496), StringTable.Get(1023911));

                    b.HasIndex(StringTable.Get(1023911));

                    b.ToTable(StringTable.Get(1022091));
                });

            modelBuilder.Entity(StringTable.Get(743049), b =>
                {
                    b.Property<int>(StringTable.Get(1022795))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1022731));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1022795)));

                    b.Property<DateTime>(StringTable.Get(1022642))
                        .HasColumnType(StringTable.Get(1017246));

                    b.Property<string>(StringTable.Get(1015930))
                        .HasColumnType(StringTable.Get(1015885));

                    b.Property<Guid>(StringTable.Get(1015874))
                        .HasColumnType(StringTable.Get(1016749));

                    b.Property<int>(StringTable.Get(1019143))
                        .HasColumnType(StringTable.Get(1022731));

                    b.HasKey(StringTable.Get(1022795));

                    b.HasIndex(StringTable.Get(1015874));

                    b.HasIndex(StringTable.Get(1019143));

                    b.ToTable(StringTable.Get(1018748));
                });

            modelBuilder.Entity(StringTable.Get(741491), b =>
                {
                    b.Property<int>(StringTable.Get(1018715))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1029639));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1018715)));

                    b.Property<Guid>(StringTable.Get(1029830))
                        .HasColumnType(StringTable.Get(1025284));

                    b.Property<DateTime>(StringTable.Get(1024045))
                        .HasColumnType(StringTable.Get(1024554));

                    b.Property<Guid>(StringTable.Get(1024566))
                        .HasColumnType(StringTable.Get(1025284));

                    b.Property<Guid>(StringTable.Get(1024529))
                        .HasColumnType(StringTable.Get(1025284));

                    b.Property<int>(StringTable.Get(1026139))
                        .HasColumnType(StringTable.Get(1029639));

                    b.HasKey(StringTable.Get(1018715));

                    b.HasIndex(StringTable.Get(1024566));

                    b.HasIndex(StringTable.Get(1024529));

                    b.HasIndex(StringTable.Get(1026139));

                    b.ToTable(StringTable.Get(1038270));
                });

            modelBuilder.Entity(StringTable.Get(742208), b =>
                {
                    b.Property<Guid>(StringTable.Get(1038236))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1038053));

                    b.Property<int>(StringTable.Get(1038004))
                        .HasColumnType(StringTable.Get(1036351));

                    b.Property<Guid>(StringTable.Get(1036343))
                        .HasColumnType(StringTable.Get(1038053));

                    b.Property<bool>(StringTable.Get(1036498))
                        .HasColumnType(StringTable.Get(1039823));

                    b.Property<int>(StringTable.Get(1040113))
                        .HasColumnType(StringTable.Get(1036351));

                    b.HasKey(StringTable.Get(1038236));

                    b.HasIndex(StringTable.Get(1040113));

                    b.HasIndex(StringTable.Get(1036343), StringTable.Get(1040113))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1038481));
                });

            modelBuilder.Entity(StringTable.Get(742158), b =>
                {
                    b.Property<int>(StringTable.Get(1033361))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1034077));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1033361)));

                    b.Property<string>(StringTable.Get(1034214))
                        .HasColumnType(StringTable.Get(1034877));

                    b.Property<string>(StringTable.Get(1034827))
                        .HasColumnType(StringTable.Get(1034877));

                    b.Property<DateTime>(StringTable.Get(1045603))
                        .HasColumnType(StringTable.Get(1045623));

                    b.Property<DateTime>(StringTable.Get(1045587))
                        .HasColumnType(StringTable.Get(1045623));

                    b.Property<string>(StringTable.Get(1045311))
                        .HasColumnType(StringTable.Get(1034877));

                    b.Property<bool>(StringTable.Get(1045255))
                        .HasColumnType(StringTable.Get(1045453));

                    b.Property<bool>(StringTable.Get(1045422))
                        .HasColumnType(StringTable.Get(1045453));

                    b.Property<bool>(StringTable.Get(1047868))
                        .HasColumnType(StringTable.Get(1045453));

                    b.Property<string>(StringTable.Get(1048171))
                        .HasColumnType(StringTable.Get(1034877));

                    b.Property<string>(StringTable.Get(1048181))
                        .HasColumnType(StringTable.Get(1034877));

                    b.Property<int>(StringTable.Get(1046790))
                        .HasColumnType(StringTable.Get(1034077));

                    b.HasKey(StringTable.Get(1033361));

                    b.ToTable(StringTable.Get(1047473));
                });

            modelBuilder.Entity(StringTable.Get(742125), b =>
                {
                    b.Property<int>(StringTable.Get(1047116))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1042157));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1047116)));

                    b.Property<double?>(StringTable.Get(1042170))
                        .HasColumnType(StringTable.Get(1042074));

                    b.Property<Guid>(StringTable.Get(1040741))
                        .HasColumnType(StringTable.Get(1043871));

                    b.Property<string>(StringTable.Get(1044094))
                        .HasColumnType(StringTable.Get(1044169));

                    b.Property<double?>(StringTable.Get(1044191))
                        .HasColumnType(StringTable.Get(1042074));

                    b.HasKey(StringTable.Get(1047116));

                    b.HasIndex(StringTable.Get(1040741));

                    b.ToTable(StringTable.Get(1042549));
                });

            modelBuilder.Entity(StringTable.Get(744828), b =>
                {
                    b.Property<int>(StringTable.Get(1043190))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1043162));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1043190)));

                    b.Property<DateTime>(StringTable.Get(1043154))
                        .HasColumnType(StringTable.Get(1043109));

                    b.Property<DateTime>(StringTable.Get(988803))
                        .HasColumnType(StringTable.Get(1043109));

                    b.Property<bool>(StringTable.Get(988828))
                        .HasColumnType(StringTable.Get(987615));

                    b.Property<string>(StringTable.Get(987554))
                        .HasColumnType(StringTable.Get(987559));

                    b.Property<string>(StringTable.Get(987961))
                        .HasColumnType(StringTable.Get(987559));

                    b.HasKey(StringTable.Get(1043190));

                    b.HasIndex(StringTable.Get(987961));

                    b.ToTable(StringTable.Get(990803));
                });

            modelBuilder.Entity(StringTable.Get(745466), b =>
                {
                    b.Property<string>(StringTable.Get(990070))
                        .HasColumnType(StringTable.Get(984470));

                    b.Property<string>(StringTable.Get(984695))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(984470));

                    b.Property<string>(StringTable.Get(983226))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(985360));

                    b.Property<string>(StringTable.Get(996631))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(996844));

                    b.Property<string>(StringTable.Get(996512))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(996844));

                    b.HasKey(StringTable.Get(990070));

                    b.HasIndex(StringTable.Get(996512))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(996865));

                    b.ToTable(StringTable.Get(995988), (string)null);

                    b.HasDiscriminator<string>(StringTable.Get(983226)).HasValue(StringTable.Get(999288));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringTable.Get(745403), b =>
                {
                    b.Property<int>(StringTable.Get(998993))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(998914));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(998993)));

                    b.Property<string>(StringTable.Get(998930))
                        .HasColumnType(StringTable.Get(998262));

                    b.Property<string>(StringTable.Get(998219))
                        .HasColumnType(StringTable.Get(998262));

                    b.Property<string>(StringTable.Get(998184))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(998262));

                    b.HasKey(StringTable.Get(998993));

                    b.HasIndex(StringTable.Get(998184));

                    b.ToTable(StringTable.Get(992741), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(743520), b =>
                {
                    b.Property<int>(StringTable.Get(993146))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(993136));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(993146)));

                    b.Property<string>(StringTable.Get(992876))
                        .HasColumnType(StringTable.Get(994594));

                    b.Property<string>(StringTable.Get(994613))
                        .HasColumnType(StringTable.Get(994594));

                    b.Property<string>(StringTable.Get(994560))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(994594));

                    b.HasKey(StringTable.Get(993146));

                    b.HasIndex(StringTable.Get(994560));

                    b.ToTable(StringTable.Get(995140), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(744285), b =>
                {
                    b.Property<string>(StringTable.Get(995116))
                        .HasColumnType(StringTable.Get(995083));

                    b.Property<string>(StringTable.Get(995025))
                        .HasColumnType(StringTable.Get(995083));

                    b.Property<string>(StringTable.Get(994076))
                        .HasColumnType(StringTable.Get(995083));

                    b.Property<string>(StringTable.Get(1004708))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(995083));

                    b.HasKey(StringTable.Get(995116), StringTable.Get(995025));

                    b.HasIndex(StringTable.Get(1004708));

                    b.ToTable(StringTable.Get(1005094), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(744197), b =>
                {
                    b.Property<string>(StringTable.Get(1003919))
                        .HasColumnType(StringTable.Get(1003629));

                    b.Property<string>(StringTable.Get(1003577))
                        .HasColumnType(StringTable.Get(1003629));

                    b.HasKey(StringTable.Get(1003919), StringTable.Get(1003577));

                    b.HasIndex(StringTable.Get(1003577));

                    b.ToTable(StringTable.Get(1003702), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(744396), b =>
                {
                    b.Property<string>(StringTable.Get(1004058))
                        .HasColumnType(StringTable.Get(1007144));

                    b.Property<string>(StringTable.Get(1007149))
                        .HasColumnType(StringTable.Get(1007144));

                    b.Property<string>(StringTable.Get(1007163))
                        .HasColumnType(StringTable.Get(1007144));

                    b.Property<string>(StringTable.Get(1007152))
                        .HasColumnType(StringTable.Get(1007144));

                    b.HasKey(StringTable.Get(1004058), StringTable.Get(1007149), StringTable.Get(1007163));

                    b.ToTable(StringTable.Get(1006069), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(744112), b =>
                {
                    b.Property<Guid>(StringTable.Get(1006034))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1005997));

                    b.Property<Guid>(StringTable.Get(1006345))
                        .HasColumnType(StringTable.Get(1005997));

                    b.Property<int>(StringTable.Get(1006356))
                        .HasColumnType(StringTable.Get(1000521));

                    b.Property<Guid>(StringTable.Get(1001064))
                        .HasColumnType(StringTable.Get(1005997));

                    b.HasKey(StringTable.Get(1006034));

                    b.HasIndex(StringTable.Get(1006345));

                    b.ToTable(StringTable.Get(1000049));
                });

            modelBuilder.Entity(StringTable.Get(738642), b =>
                {
                    b.Property<Guid>(StringTable.Get(1002919))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1003318));

                    b.Property<string>(StringTable.Get(1003510))
                        .HasColumnType(StringTable.Get(1013331));

                    b.Property<string>(StringTable.Get(1013311))
                        .HasColumnType(StringTable.Get(1013331));

                    b.HasKey(StringTable.Get(1002919));

                    b.ToTable(StringTable.Get(1013256));
                });

            modelBuilder.Entity(StringTable.Get(738324), b =>
                {
                    b.Property<int>(StringTable.Get(1013457))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1013400));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1013457)));

                    b.Property<string>(StringTable.Get(1015214))
                        .HasColumnType(StringTable.Get(1015583));

                    b.Property<bool>(StringTable.Get(1015456))
                        .HasColumnType(StringTable.Get(1015475));

                    b.Property<string>(StringTable.Get(1014256))
                        .HasColumnType(StringTable.Get(1015583));

                    b.HasKey(StringTable.Get(1013457));

                    b.ToTable(StringTable.Get(1014219));
                });

            modelBuilder.Entity(StringTable.Get(737563), b =>
                {
                    b.Property<int>(StringTable.Get(1014173))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1013865));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1014173)));

                    b.Property<string>(StringTable.Get(1014762))
                        .HasColumnType(StringTable.Get(1009335));

                    b.Property<int>(StringTable.Get(1008482))
                        .HasColumnType(StringTable.Get(1013865));

                    b.HasKey(StringTable.Get(1014173));

                    b.HasIndex(StringTable.Get(1014762));

                    b.HasIndex(StringTable.Get(1008482));

                    b.ToTable(StringTable.Get(1008339));
                });

            modelBuilder.Entity(StringTable.Get(737292), b =>
                {
                    b.Property<Guid>(StringTable.Get(1008277))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1011041));

                    b.Property<string>(StringTable.Get(1086764))
                        .HasColumnType(StringTable.Get(1085542));

                    b.Property<string>(StringTable.Get(1088969))
                        .HasColumnType(StringTable.Get(1085542));

                    b.Property<string>(StringTable.Get(1088963))
                        .HasColumnType(StringTable.Get(1085542));

                    b.Property<Guid>(StringTable.Get(1089421))
                        .HasColumnType(StringTable.Get(1011041));

                    b.HasKey(StringTable.Get(1008277));

                    b.HasIndex(StringTable.Get(1089421))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1087836));
                });

            modelBuilder.Entity(StringTable.Get(738289), b =>
                {
                    b.Property<Guid>(StringTable.Get(1081629))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1081546));

                    b.Property<bool>(StringTable.Get(1082240))
                        .HasColumnType(StringTable.Get(1082263));

                    b.Property<DateTime>(StringTable.Get(1081967))
                        .HasColumnType(StringTable.Get(1081980));

                    b.Property<DateTime>(StringTable.Get(1082005))
                        .HasColumnType(StringTable.Get(1081980));

                    b.Property<Guid>(StringTable.Get(1084767))
                        .HasColumnType(StringTable.Get(1081546));

                    b.Property<string>(StringTable.Get(1085291))
                        .HasColumnType(StringTable.Get(1085231));

                    b.HasKey(StringTable.Get(1081629));

                    b.HasIndex(StringTable.Get(1084767));

                    b.ToTable(StringTable.Get(1083676));
                });

            modelBuilder.Entity(StringTable.Get(738046), b =>
                {
                    b.Property<int>(StringTable.Get(1083833))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1083787));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1083833)));

                    b.Property<int>(StringTable.Get(1083465))
                        .HasColumnType(StringTable.Get(1083787));

                    b.Property<string>(StringTable.Get(1083443))
                        .HasColumnType(StringTable.Get(1084412));

                    b.Property<Guid>(StringTable.Get(1084401))
                        .HasColumnType(StringTable.Get(1094984));

                    b.HasKey(StringTable.Get(1083833));

                    b.HasIndex(StringTable.Get(1083443));

                    b.HasIndex(StringTable.Get(1084401));

                    b.ToTable(StringTable.Get(1094974));
                });

            modelBuilder.Entity(StringTable.Get(737931), b =>
                {
                    b.Property<Guid>(StringTable.Get(1095516))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1095407));

                    b.Property<int>(StringTable.Get(1094005))
                        .HasColumnType(StringTable.Get(1097164));

                    b.Property<int>(StringTable.Get(1097330))
                        .HasColumnType(StringTable.Get(1097164));

                    b.Property<int>(StringTable.Get(1096475))
                        .HasColumnType(StringTable.Get(1097164));

                    b.Property<int>(StringTable.Get(1096394))
                        .HasColumnType(StringTable.Get(1097164));

                    b.Property<Guid>(StringTable.Get(1090029))
                        .HasColumnType(StringTable.Get(1095407));

                    b.Property<bool>(StringTable.Get(1089995))
                        .HasColumnType(StringTable.Get(1089990));

                    b.HasKey(StringTable.Get(1095516));

                    b.HasIndex(StringTable.Get(1090029));

                    b.ToTable(StringTable.Get(1090330));
                });

            modelBuilder.Entity(StringTable.Get(741136), b =>
                {
                    b.Property<int>(StringTable.Get(1090182))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1092758));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1090182)));

                    b.Property<string>(StringTable.Get(1103137))
                        .HasColumnType(StringTable.Get(1102997));

                    b.Property<int>(StringTable.Get(1103740))
                        .HasColumnType(StringTable.Get(1092758));

                    b.HasKey(StringTable.Get(1090182));

                    b.HasIndex(StringTable.Get(1103740));

                    b.ToTable(StringTable.Get(1103410));
                });

            modelBuilder.Entity(StringTable.Get(739453), b =>
                {
                    b.Property<int>(StringTable.Get(1103376))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1102818));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1103376)));

                    b.Property<string>(StringTable.Get(1104949))
                        .HasColumnType(StringTable.Get(1105756));

                    b.Property<DateTime>(StringTable.Get(1104333))
                        .HasColumnType(StringTable.Get(1104322));

                    b.Property<string>(StringTable.Get(1104794))
                        .HasColumnType(StringTable.Get(1105756));

                    b.Property<double>(StringTable.Get(1099030))
                        .HasColumnType(StringTable.Get(1099359));

                    b.Property<int>(StringTable.Get(1098062))
                        .HasColumnType(StringTable.Get(1102818));

                    b.Property<int>(StringTable.Get(1098240))
                        .HasColumnType(StringTable.Get(1102818));

                    b.HasKey(StringTable.Get(1103376));

                    b.HasIndex(StringTable.Get(1098062));

                    b.ToTable(StringTable.Get(1100990));
                });

            modelBuilder.Entity(StringTable.Get(740122), b =>
                {
                    b.HasBaseType(StringTable.Get(1101664));

                    b.Property<string>(StringTable.Get(1101600))
                        .HasColumnType(StringTable.Get(1101628));

                    b.Property<bool>(StringTable.Get(1101617))
                        .HasColumnType(StringTable.Get(1101570));

                    b.HasDiscriminator().HasValue(StringTable.Get(1101594));
                });

            modelBuilder.Entity(StringTable.Get(779389), b =>
                {
                    b.HasOne(StringTable.Get(1101802), StringTable.Get(1101706))
                        .WithMany(StringTable.Get(1101522))
                        .HasForeignKey(StringTable.Get(1100039))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1101706));
                });

            modelBuilder.Entity(StringTable.Get(779320), b =>
                {
                    b.HasOne(StringTable.Get(1099791), StringTable.Get(1100663))
                        .WithMany(StringTable.Get(1111532))
                        .HasForeignKey(StringTable.Get(1111550))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1100663));
                });

            modelBuilder.Entity(StringTable.Get(779856), b =>
                {
                    b.HasOne(StringTable.Get(1111290), StringTable.Get(1111827))
                        .WithMany(StringTable.Get(1112040))
                        .HasForeignKey(StringTable.Get(1112046));

                    b.HasOne(StringTable.Get(1110983), StringTable.Get(1114043))
                        .WithMany(StringTable.Get(1112040))
                        .HasForeignKey(StringTable.Get(1113657));

                    b.HasOne(StringTable.Get(1107657), StringTable.Get(1106795))
                        .WithMany(StringTable.Get(1112040))
                        .HasForeignKey(StringTable.Get(1106786));

                    b.Navigation(StringTable.Get(1111827));

                    b.Navigation(StringTable.Get(1114043));

                    b.Navigation(StringTable.Get(1106795));
                });

            modelBuilder.Entity(StringTable.Get(781648), b =>
                {
                    b.HasOne(StringTable.Get(1106811), StringTable.Get(1106702))
                        .WithMany(StringTable.Get(1106712))
                        .HasForeignKey(StringTable.Get(1109111))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1106702));
                });

            modelBuilder.Entity(StringTable.Get(780788), b =>
                {
                    b.HasOne(StringTable.Get(1109041), StringTable.Get(1109989))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1110000))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1109989));
                });

            modelBuilder.Entity(StringTable.Get(781067), b =>
                {
                    b.HasOne(StringTable.Get(1109965), StringTable.Get(1108283))
                        .WithMany(StringTable.Get(1108003))
                        .HasForeignKey(StringTable.Get(1107977))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1108283));
                });

            modelBuilder.Entity(StringTable.Get(726180), b =>
                {
                    b.HasOne(StringTable.Get(1108753), StringTable.Get(1054003))
                        .WithMany(StringTable.Get(1053954))
                        .HasForeignKey(StringTable.Get(1053972))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1054003));
                });

            modelBuilder.Entity(StringTable.Get(721211), b =>
                {
                    b.HasOne(StringTable.Get(1054240), null)
                        .WithMany(StringTable.Get(1053072))
                        .HasForeignKey(StringTable.Get(1052739))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(721397), b =>
                {
                    b.HasOne(StringTable.Get(1052762), StringTable.Get(1053627))
                        .WithMany(StringTable.Get(1053576))
                        .HasForeignKey(StringTable.Get(1056070))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1056056), StringTable.Get(1055991))
                        .WithMany(StringTable.Get(1055912))
                        .HasForeignKey(StringTable.Get(1055932))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1055991));

                    b.Navigation(StringTable.Get(1053627));
                });

            modelBuilder.Entity(StringTable.Get(724590), b =>
                {
                    b.HasOne(StringTable.Get(1056393), null)
                        .WithMany(StringTable.Get(1055141))
                        .HasForeignKey(StringTable.Get(1054826))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(724687), b =>
                {
                    b.HasOne(StringTable.Get(1054817), StringTable.Get(1054963))
                        .WithMany(StringTable.Get(1049929))
                        .HasForeignKey(StringTable.Get(1050239))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1054963));
                });

            modelBuilder.Entity(StringTable.Get(734267), b =>
                {
                    b.HasOne(StringTable.Get(1049069), StringTable.Get(1048966))
                        .WithMany(StringTable.Get(1051651))
                        .HasForeignKey(StringTable.Get(1052206))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1048966));
                });

            modelBuilder.Entity(StringTable.Get(734097), b =>
                {
                    b.HasOne(StringTable.Get(1050857), StringTable.Get(1050835))
                        .WithMany(StringTable.Get(1051547))
                        .HasForeignKey(StringTable.Get(1051271))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1050835));
                });

            modelBuilder.Entity(StringTable.Get(736493), b =>
                {
                    b.HasOne(StringTable.Get(1051282), StringTable.Get(1062822))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1061234));

                    b.HasOne(StringTable.Get(1061815), StringTable.Get(1058170))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1058114))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1062822));

                    b.Navigation(StringTable.Get(1058170));
                });

            modelBuilder.Entity(StringTable.Get(736406), b =>
                {
                    b.HasOne(StringTable.Get(1058130), StringTable.Get(1058078))
                        .WithMany(StringTable.Get(1058661))
                        .HasForeignKey(StringTable.Get(1058634))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1058519), StringTable.Get(1057119))
                        .WithMany(StringTable.Get(1058661))
                        .HasForeignKey(StringTable.Get(1056902))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1058078));

                    b.Navigation(StringTable.Get(1057119));
                });

            modelBuilder.Entity(StringTable.Get(735601), b =>
                {
                    b.HasOne(StringTable.Get(1057647), StringTable.Get(1057545))
                        .WithMany(StringTable.Get(1057538))
                        .HasForeignKey(StringTable.Get(1057770))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1060571), StringTable.Get(1060495))
                        .WithMany(StringTable.Get(1057538))
                        .HasForeignKey(StringTable.Get(1060509))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1057545));

                    b.Navigation(StringTable.Get(1060495));
                });

            modelBuilder.Entity(StringTable.Get(730146), b =>
                {
                    b.HasOne(StringTable.Get(1059181), StringTable.Get(1059267))
                        .WithMany(StringTable.Get(1059292))
                        .HasForeignKey(StringTable.Get(1059229))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1059267));
                });

            modelBuilder.Entity(StringTable.Get(730310), b =>
                {
                    b.HasOne(StringTable.Get(1058927), StringTable.Get(1059040))
                        .WithOne(StringTable.Get(1059397))
                        .HasForeignKey(StringTable.Get(1059367), StringTable.Get(1072631))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1059040));
                });

            modelBuilder.Entity(StringTable.Get(729771), b =>
                {
                    b.HasOne(StringTable.Get(1072921), StringTable.Get(1072009))
                        .WithOne(StringTable.Get(1065297))
                        .HasForeignKey(StringTable.Get(1065423), StringTable.Get(1065789))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1072009));
                });

            modelBuilder.Entity(StringTable.Get(732506), b =>
                {
                    b.HasOne(StringTable.Get(1065960), StringTable.Get(1068203))
                        .WithOne(StringTable.Get(1068217))
                        .HasForeignKey(StringTable.Get(1067468), StringTable.Get(1067856))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1068203));
                });

            modelBuilder.Entity(StringTable.Get(732719), b =>
                {
                    b.HasOne(StringTable.Get(1067817), StringTable.Get(1067977))
                        .WithOne(StringTable.Get(1067736))
                        .HasForeignKey(StringTable.Get(1067695), StringTable.Get(1078375))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1067977));
                });

            modelBuilder.Entity(StringTable.Get(731260), b =>
                {
                    b.HasOne(StringTable.Get(1077638), StringTable.Get(1077338))
                        .WithMany(StringTable.Get(1077309))
                        .HasForeignKey(StringTable.Get(1077263))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1077338));
                });

            modelBuilder.Entity(StringTable.Get(731301), b =>
                {
                    b.HasOne(StringTable.Get(1077268), StringTable.Get(1074384))
                        .WithMany(StringTable.Get(1073863))
                        .HasForeignKey(StringTable.Get(1076696))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1074384));
                });

            modelBuilder.Entity(StringTable.Get(732022), b =>
                {
                    b.HasOne(StringTable.Get(1076361), StringTable.Get(1077145))
                        .WithMany(StringTable.Get(1077142))
                        .HasForeignKey(StringTable.Get(1076846))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1077145));
                });

            modelBuilder.Entity(StringTable.Get(731700), b =>
                {
                    b.HasOne(StringTable.Get(1075985), StringTable.Get(1152227))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1154559))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1152227));
                });

            modelBuilder.Entity(StringTable.Get(743374), b =>
                {
                    b.HasOne(StringTable.Get(1154231), StringTable.Get(1154590))
                        .WithMany(StringTable.Get(1153818))
                        .HasForeignKey(StringTable.Get(1148103))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1154590));
                });

            modelBuilder.Entity(StringTable.Get(743351), b =>
                {
                    b.HasOne(StringTable.Get(1148508), StringTable.Get(1147133))
                        .WithMany(StringTable.Get(1150065))
                        .HasForeignKey(StringTable.Get(1150769))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1148940), StringTable.Get(1160590))
                        .WithMany(StringTable.Get(1150065))
                        .HasForeignKey(StringTable.Get(1160959))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1147133));

                    b.Navigation(StringTable.Get(1160590));
                });

            modelBuilder.Entity(StringTable.Get(742947), b =>
                {
                    b.HasOne(StringTable.Get(1159666), StringTable.Get(1159612))
                        .WithMany(StringTable.Get(1160123))
                        .HasForeignKey(StringTable.Get(1160068))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1159788), StringTable.Get(1159738))
                        .WithMany(StringTable.Get(1159729))
                        .HasForeignKey(StringTable.Get(1162651))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1159612));

                    b.Navigation(StringTable.Get(1159738));
                });

            modelBuilder.Entity(StringTable.Get(743049), b =>
                {
                    b.HasOne(StringTable.Get(1162337), StringTable.Get(1162285))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1162964))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1162942), StringTable.Get(1161570))
                        .WithMany(StringTable.Get(1161545))
                        .HasForeignKey(StringTable.Get(1161623))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1162285));

                    b.Navigation(StringTable.Get(1161570));
                });

            modelBuilder.Entity(StringTable.Get(741491), b =>
                {
                    b.HasOne(StringTable.Get(1161316), StringTable.Get(1161251))
                        .WithMany(StringTable.Get(1161975))
                        .HasForeignKey(StringTable.Get(1161951))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1156483), StringTable.Get(1156174))
                        .WithMany(StringTable.Get(1161975))
                        .HasForeignKey(StringTable.Get(1155120))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1155079), StringTable.Get(1155206))
                        .WithMany(StringTable.Get(1161975))
                        .HasForeignKey(StringTable.Get(1155950))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1161251));

                    b.Navigation(StringTable.Get(1156174));

                    b.Navigation(StringTable.Get(1155206));
                });

            modelBuilder.Entity(StringTable.Get(742208), b =>
                {
                    b.HasOne(StringTable.Get(1155614), StringTable.Get(1155802))
                        .WithMany(StringTable.Get(1158515))
                        .HasForeignKey(StringTable.Get(1159108))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1157494), StringTable.Get(1157162))
                        .WithMany(StringTable.Get(1158515))
                        .HasForeignKey(StringTable.Get(1157157))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1155802));

                    b.Navigation(StringTable.Get(1157162));
                });

            modelBuilder.Entity(StringTable.Get(742125), b =>
                {
                    b.HasOne(StringTable.Get(1157173), StringTable.Get(1157889))
                        .WithMany(StringTable.Get(1157825))
                        .HasForeignKey(StringTable.Get(1157841))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1157889));
                });

            modelBuilder.Entity(StringTable.Get(744828), b =>
                {
                    b.HasOne(StringTable.Get(1157793), StringTable.Get(1168878))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1168867));

                    b.Navigation(StringTable.Get(1168878));
                });

            modelBuilder.Entity(StringTable.Get(745403), b =>
                {
                    b.HasOne(StringTable.Get(1168936), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1169093))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(743520), b =>
                {
                    b.HasOne(StringTable.Get(1167487), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1167608))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(744285), b =>
                {
                    b.HasOne(StringTable.Get(1167615), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1170548))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(744197), b =>
                {
                    b.HasOne(StringTable.Get(1171245), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1170953))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1170944), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1171137))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(744396), b =>
                {
                    b.HasOne(StringTable.Get(1171163), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1164439))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(744112), b =>
                {
                    b.HasOne(StringTable.Get(1165196), StringTable.Get(1164914))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1163633))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1164914));
                });

            modelBuilder.Entity(StringTable.Get(737563), b =>
                {
                    b.HasOne(StringTable.Get(1163614), StringTable.Get(1163443))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1163395));

                    b.HasOne(StringTable.Get(1164138), StringTable.Get(1164118))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1164043))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1163443));

                    b.Navigation(StringTable.Get(1164118));
                });

            modelBuilder.Entity(StringTable.Get(737292), b =>
                {
                    b.HasOne(StringTable.Get(1164052), StringTable.Get(1164245))
                        .WithOne(StringTable.Get(1166628))
                        .HasForeignKey(StringTable.Get(1166557), StringTable.Get(1167357))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1164245));
                });

            modelBuilder.Entity(StringTable.Get(738289), b =>
                {
                    b.HasOne(StringTable.Get(1167287), StringTable.Get(1165568))
                        .WithMany(StringTable.Get(1165329))
                        .HasForeignKey(StringTable.Get(1166134))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1165568));
                });

            modelBuilder.Entity(StringTable.Get(738046), b =>
                {
                    b.HasOne(StringTable.Get(1166043), StringTable.Get(1165958))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1176703));

                    b.HasOne(StringTable.Get(1177153), StringTable.Get(1176022))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1175972))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1165958));

                    b.Navigation(StringTable.Get(1176022));
                });

            modelBuilder.Entity(StringTable.Get(737931), b =>
                {
                    b.HasOne(StringTable.Get(1176224), StringTable.Get(1178887))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1179397))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1178887));
                });

            modelBuilder.Entity(StringTable.Get(741136), b =>
                {
                    b.HasOne(StringTable.Get(1179376), StringTable.Get(1179271))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1177976))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1179271));
                });

            modelBuilder.Entity(StringTable.Get(739453), b =>
                {
                    b.HasOne(StringTable.Get(1177923), StringTable.Get(1177848))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1177746))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1177848));
                });

            modelBuilder.Entity(StringTable.Get(779389), b =>
                {
                    b.Navigation(StringTable.Get(1178440));
                });

            modelBuilder.Entity(StringTable.Get(779856), b =>
                {
                    b.Navigation(StringTable.Get(1178283));
                });

            modelBuilder.Entity(StringTable.Get(778918), b =>
                {
                    b.Navigation(StringTable.Get(1172686));
                });

            modelBuilder.Entity(StringTable.Get(781648), b =>
                {
                    b.Navigation(StringTable.Get(1172652));
                });

            modelBuilder.Entity(StringTable.Get(780662), b =>
                {
                    b.Navigation(StringTable.Get(1172630));

                    b.Navigation(StringTable.Get(1173079));
                });

            modelBuilder.Entity(StringTable.Get(726180), b =>
                {
                    b.Navigation(StringTable.Get(1174766));

                    b.Navigation(StringTable.Get(1175067));

                    b.Navigation(StringTable.Get(1175281));
                });

            modelBuilder.Entity(StringTable.Get(728210), b =>
                {
                    b.Navigation(StringTable.Get(1173506));

                    b.Navigation(StringTable.Get(1120248));

                    b.Navigation(StringTable.Get(1119757));

                    b.Navigation(StringTable.Get(1118644));
                });

            modelBuilder.Entity(StringTable.Get(728909), b =>
                {
                    b.Navigation(StringTable.Get(1119169));
                });

            modelBuilder.Entity(StringTable.Get(734267), b =>
                {
                    b.Navigation(StringTable.Get(1118725));

                    b.Navigation(StringTable.Get(1118975));

                    b.Navigation(StringTable.Get(1118913));

                    b.Navigation(StringTable.Get(1120581));

                    b.Navigation(StringTable.Get(1120502));

                    b.Navigation(StringTable.Get(1120475));

                    b.Navigation(StringTable.Get(1116096));
                });

            modelBuilder.Entity(StringTable.Get(733748), b =>
                {
                    b.Navigation(StringTable.Get(1114343));

                    b.Navigation(StringTable.Get(1117319));

                    b.Navigation(StringTable.Get(1127733));

                    b.Navigation(StringTable.Get(1128313));

                    b.Navigation(StringTable.Get(1126802));

                    b.Navigation(StringTable.Get(1126633));

                    b.Navigation(StringTable.Get(1127182));

                    b.Navigation(StringTable.Get(1129645));

                    b.Navigation(StringTable.Get(1129609));

                    b.Navigation(StringTable.Get(1129627));

                    b.Navigation(StringTable.Get(1130352));

                    b.Navigation(StringTable.Get(1130234));

                    b.Navigation(StringTable.Get(1129336));
                });

            modelBuilder.Entity(StringTable.Get(732022), b =>
                {
                    b.Navigation(StringTable.Get(1129258));

                    b.Navigation(StringTable.Get(1129187));
                });

            modelBuilder.Entity(StringTable.Get(743374), b =>
                {
                    b.Navigation(StringTable.Get(1129202));

                    b.Navigation(StringTable.Get(1122651));

                    b.Navigation(StringTable.Get(1122611));

                    b.Navigation(StringTable.Get(1123297));
                });

            modelBuilder.Entity(StringTable.Get(743049), b =>
                {
                    b.Navigation(StringTable.Get(1123261));
                });
#pragma warning restore 612, 618
        }
    }
}
