using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    public partial class addStartDateToUserTasks : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(StringTable.bcoh(1151638), StringTable.bcoh(1154365))
                .HasAnnotation(StringTable.bcoh(1154636), 63);

            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.bcoh(1148209));
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            modelBuilder.Entity(StringTable.bcoh(1148816), b =>
                {
                    b.Property<int>(StringTable.bcoh(1115854))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1114662));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1115854)));

                    b.Property<bool>(StringTable.bcoh(1116531))
                        .HasColumnType(StringTable.bcoh(1116486));

                    b.Property<bool>(StringTable.bcoh(1129359))
                        .HasColumnType(StringTable.bcoh(1116486));

                    b.Property<bool>(StringTable.bcoh(1129361))
                        .HasColumnType(StringTable.bcoh(1116486));

                    b.Property<Guid>(StringTable.bcoh(1129059))
                        .HasColumnType(StringTable.bcoh(1123654));

                    b.Property<string>(StringTable.bcoh(1123944))
                        .HasColumnType(StringTable.bcoh(1123955));

                    b.Property<Guid>(StringTable.bcoh(1126258))
                        .HasColumnType(StringTable.bcoh(1123654));

                    b.Property<Guid>(StringTable.bcoh(1124638))
                        .HasColumnType(StringTable.bcoh(1123654));

                    b.HasKey(StringTable.bcoh(1115854));

                    b.ToTable(StringTable.bcoh(1136443));
                });

            modelBuilder.Entity(StringTable.bcoh(1148427), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1136611))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1136627));

                    b.Property<bool>(StringTable.bcoh(1137786))
                        .HasColumnType(StringTable.bcoh(1138249));

                    b.Property<string>(StringTable.bcoh(1131914))
                        .HasColumnType(StringTable.bcoh(1130635));

                    b.Property<int>(StringTable.bcoh(1134022))
                        .HasColumnType(StringTable.bcoh(1134035));

                    b.Property<string>(StringTable.bcoh(1134186))
                        .HasColumnType(StringTable.bcoh(1130635));

                    b.Property<Guid>(StringTable.bcoh(1133079))
                        .HasColumnType(StringTable.bcoh(1136627));

                    b.Property<string>(StringTable.bcoh(1133229))
                        .HasColumnType(StringTable.bcoh(1130635));

                    b.Property<string>(StringTable.bcoh(1144741))
                        .HasColumnType(StringTable.bcoh(1130635));

                    b.Property<string>(StringTable.bcoh(1144539))
                        .HasColumnType(StringTable.bcoh(1130635));

                    b.Property<string>(StringTable.bcoh(1144532))
                        .HasColumnType(StringTable.bcoh(1130635));

                    b.Property<int>(StringTable.bcoh(1144468))
                        .HasColumnType(StringTable.bcoh(1134035));

                    b.HasKey(StringTable.bcoh(1136611));

                    b.HasIndex(StringTable.bcoh(1133079));

                    b.ToTable(StringTable.bcoh(1142909));
                });

            modelBuilder.Entity(StringTable.bcoh(1148670), b =>
                {
                    b.Property<int>(StringTable.bcoh(1146482))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1145248));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1146482)));

                    b.Property<Guid>(StringTable.bcoh(1145345))
                        .HasColumnType(StringTable.bcoh(1145360));

                    b.Property<string>(StringTable.bcoh(1139948))
                        .HasColumnType(StringTable.bcoh(1139847));

                    b.Property<string>(StringTable.bcoh(1140403))
                        .HasColumnType(StringTable.bcoh(1139847));

                    b.HasKey(StringTable.bcoh(1146482));

                    b.HasIndex(StringTable.bcoh(1145345));

                    b.ToTable(StringTable.bcoh(1139417));
                });

            modelBuilder.Entity(StringTable.bcoh(1147558), b =>
                {
                    b.Property<string>(StringTable.bcoh(1142429))
                        .HasColumnType(StringTable.bcoh(1141060));

                    b.Property<Guid>(StringTable.bcoh(1141695))
                        .HasColumnType(StringTable.bcoh(1218194));

                    b.Property<DateTime>(StringTable.bcoh(1216682))
                        .HasColumnType(StringTable.bcoh(1219682));

                    b.Property<string>(StringTable.bcoh(1220526))
                        .HasColumnType(StringTable.bcoh(1141060));

                    b.HasKey(StringTable.bcoh(1142429));

                    b.ToTable(StringTable.bcoh(1219489));

                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.bcoh(1214090),
                            new Guid(StringTable.bcoh(1212775)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.bcoh(1212767)));
                });

            modelBuilder.Entity(StringTable.bcoh(1150250), b =>
                {
                    b.Property<string>(StringTable.bcoh(1212898))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<int>(StringTable.bcoh(1212867))
                        .HasColumnType(StringTable.bcoh(1215631));

                    b.Property<string>(StringTable.bcoh(1215289))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<DateTime>(StringTable.bcoh(1215123))
                        .HasColumnType(StringTable.bcoh(1226097));

                    b.Property<string>(StringTable.bcoh(1225128))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<int?>(StringTable.bcoh(1224803))
                        .HasColumnType(StringTable.bcoh(1215631));

                    b.Property<string>(StringTable.bcoh(1224943))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<int?>(StringTable.bcoh(1224855))
                        .HasColumnType(StringTable.bcoh(1215631));

                    b.Property<DateTime>(StringTable.bcoh(1225541))
                        .HasColumnType(StringTable.bcoh(1226097));

                    b.Property<DateTime>(StringTable.bcoh(1225559))
                        .HasColumnType(StringTable.bcoh(1226097));

                    b.Property<string>(StringTable.bcoh(1225348))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1228142))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1228081));

                    b.Property<bool>(StringTable.bcoh(1228031))
                        .HasColumnType(StringTable.bcoh(1228328));

                    b.Property<string>(StringTable.bcoh(1227015))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1227218))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1227586))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1221232))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1221324))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1221290))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<bool>(StringTable.bcoh(1224098))
                        .HasColumnType(StringTable.bcoh(1228328));

                    b.Property<bool>(StringTable.bcoh(1224087))
                        .HasColumnType(StringTable.bcoh(1228328));

                    b.Property<string>(StringTable.bcoh(1224622))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1222928))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1223164))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<bool>(StringTable.bcoh(1234156))
                        .HasColumnType(StringTable.bcoh(1228328));

                    b.Property<DateTimeOffset?>(StringTable.bcoh(1234860))
                        .HasColumnType(StringTable.bcoh(1233134));

                    b.Property<string>(StringTable.bcoh(1233469))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1228081));

                    b.Property<string>(StringTable.bcoh(1236470))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1228081));

                    b.Property<string>(StringTable.bcoh(1236439))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1235833))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<bool>(StringTable.bcoh(1235789))
                        .HasColumnType(StringTable.bcoh(1228328));

                    b.Property<string>(StringTable.bcoh(1235709))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1229837))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1229851))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<int?>(StringTable.bcoh(1230073))
                        .HasColumnType(StringTable.bcoh(1215631));

                    b.Property<string>(StringTable.bcoh(1230037))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1229427))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1229459))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1232231))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1232217))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1232161))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1232177))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<bool>(StringTable.bcoh(1232144))
                        .HasColumnType(StringTable.bcoh(1228328));

                    b.Property<string>(StringTable.bcoh(1232378))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1232325))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1228081));

                    b.Property<string>(StringTable.bcoh(1230961))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.Property<string>(StringTable.bcoh(1242391))
                        .HasColumnType(StringTable.bcoh(1212913));

                    b.HasKey(StringTable.bcoh(1212898));

                    b.HasIndex(StringTable.bcoh(1224803));

                    b.HasIndex(StringTable.bcoh(1224855));

                    b.HasIndex(StringTable.bcoh(1233469))
                        .HasDatabaseName(StringTable.bcoh(1242615));

                    b.HasIndex(StringTable.bcoh(1236470))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(1242590));

                    b.HasIndex(StringTable.bcoh(1230073));

                    b.ToTable(StringTable.bcoh(1242116), (string)null);
                });

            modelBuilder.Entity(StringTable.bcoh(1150407), b =>
                {
                    b.Property<int>(StringTable.bcoh(1242722))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1242746));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1242722)));

                    b.Property<string>(StringTable.bcoh(1242738))
                        .HasColumnType(StringTable.bcoh(1242877));

                    b.Property<string>(StringTable.bcoh(1241599))
                        .HasColumnType(StringTable.bcoh(1242877));

                    b.Property<bool>(StringTable.bcoh(1244489))
                        .HasColumnType(StringTable.bcoh(1243471));

                    b.Property<string>(StringTable.bcoh(1243463))
                        .HasColumnType(StringTable.bcoh(1242877));

                    b.Property<bool>(StringTable.bcoh(1244076))
                        .HasColumnType(StringTable.bcoh(1243471));

                    b.HasKey(StringTable.bcoh(1242722));

                    b.ToTable(StringTable.bcoh(1244044));
                });

            modelBuilder.Entity(StringTable.bcoh(1150008), b =>
                {
                    b.Property<int>(StringTable.bcoh(1237046))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1237245));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1237046)));

                    b.Property<bool>(StringTable.bcoh(1240560))
                        .HasColumnType(StringTable.bcoh(1240522));

                    b.Property<string>(StringTable.bcoh(1240514))
                        .HasColumnType(StringTable.bcoh(1240876));

                    b.Property<int>(StringTable.bcoh(1240770))
                        .HasColumnType(StringTable.bcoh(1237245));

                    b.HasKey(StringTable.bcoh(1237046));

                    b.HasIndex(StringTable.bcoh(1240770));

                    b.ToTable(StringTable.bcoh(1239600));
                });

            modelBuilder.Entity(StringTable.bcoh(1150089), b =>
                {
                    b.Property<int>(StringTable.bcoh(1239781))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1239753));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1239781)));

                    b.Property<bool>(StringTable.bcoh(1239745))
                        .HasColumnType(StringTable.bcoh(1185125));

                    b.Property<string>(StringTable.bcoh(1185149))
                        .HasColumnType(StringTable.bcoh(1185094));

                    b.HasKey(StringTable.bcoh(1239781));

                    b.ToTable(StringTable.bcoh(1184055));
                });

            modelBuilder.Entity(StringTable.bcoh(1150865), b =>
                {
                    b.Property<int>(StringTable.bcoh(1184249))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1184217));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1184249)));

                    b.Property<int>(StringTable.bcoh(1183820))
                        .HasColumnType(StringTable.bcoh(1184217));

                    b.Property<string>(StringTable.bcoh(1186937))
                        .HasColumnType(StringTable.bcoh(1180818));

                    b.Property<string>(StringTable.bcoh(1181690))
                        .HasColumnType(StringTable.bcoh(1180818));

                    b.Property<DateTime>(StringTable.bcoh(1181640))
                        .HasColumnType(StringTable.bcoh(1183130));

                    b.Property<string>(StringTable.bcoh(1182767))
                        .HasColumnType(StringTable.bcoh(1180818));

                    b.Property<bool>(StringTable.bcoh(1182779))
                        .HasColumnType(StringTable.bcoh(1183509));

                    b.Property<bool>(StringTable.bcoh(1182069))
                        .HasColumnType(StringTable.bcoh(1183509));

                    b.Property<bool>(StringTable.bcoh(1181937))
                        .HasColumnType(StringTable.bcoh(1183509));

                    b.Property<string>(StringTable.bcoh(1192316))
                        .HasColumnType(StringTable.bcoh(1180818));

                    b.Property<int>(StringTable.bcoh(1192778))
                        .HasColumnType(StringTable.bcoh(1184217));

                    b.Property<string>(StringTable.bcoh(1192480))
                        .HasColumnType(StringTable.bcoh(1180818));

                    b.Property<DateTime>(StringTable.bcoh(1194334))
                        .HasColumnType(StringTable.bcoh(1183130));

                    b.Property<string>(StringTable.bcoh(1189152))
                        .HasColumnType(StringTable.bcoh(1180818));

                    b.Property<string>(StringTable.bcoh(1189144))
                        .HasColumnType(StringTable.bcoh(1180818));

                    b.Property<int>(StringTable.bcoh(1189347))
                        .HasColumnType(StringTable.bcoh(1184217));

                    b.Property<string>(StringTable.bcoh(1189074))
                        .HasColumnType(StringTable.bcoh(1180818));

                    b.Property<string>(StringTable.bcoh(1188820))
                        .HasColumnType(StringTable.bcoh(1180818));

                    b.Property<string>(StringTable.bcoh(1188769))
                        .HasColumnType(StringTable.bcoh(1180818));

                    b.HasKey(StringTable.bcoh(1184249));

                    b.ToTable(StringTable.bcoh(1188400));
                });

            modelBuilder.Entity(StringTable.bcoh(1149738), b =>
                {
                    b.Property<int>(StringTable.bcoh(1190639))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1190651));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1190639)));

                    b.Property<int>(StringTable.bcoh(1201418))
                        .HasColumnType(StringTable.bcoh(1190651));

                    b.Property<int>(StringTable.bcoh(1201412))
                        .HasColumnType(StringTable.bcoh(1190651));

                    b.Property<string>(StringTable.bcoh(1201438))
                        .HasColumnType(StringTable.bcoh(1201571));

                    b.Property<bool>(StringTable.bcoh(1200491))
                        .HasColumnType(StringTable.bcoh(1200132));

                    b.Property<int>(StringTable.bcoh(1200364))
                        .HasColumnType(StringTable.bcoh(1190651));

                    b.Property<string>(StringTable.bcoh(1201101))
                        .HasColumnType(StringTable.bcoh(1201571));

                    b.HasKey(StringTable.bcoh(1190639));

                    b.HasIndex(StringTable.bcoh(1200364));

                    b.ToTable(StringTable.bcoh(1201118));
                });

            modelBuilder.Entity(StringTable.bcoh(1149945), b =>
                {
                    b.Property<int>(StringTable.bcoh(1200689))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1203794));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1200689)));

                    b.Property<string>(StringTable.bcoh(1203929))
                        .HasColumnType(StringTable.bcoh(1202257));

                    b.Property<string>(StringTable.bcoh(1202208))
                        .HasColumnType(StringTable.bcoh(1202257));

                    b.Property<int>(StringTable.bcoh(1202178))
                        .HasColumnType(StringTable.bcoh(1203794));

                    b.Property<int>(StringTable.bcoh(1202348))
                        .HasColumnType(StringTable.bcoh(1203794));

                    b.HasKey(StringTable.bcoh(1200689));

                    b.ToTable(StringTable.bcoh(1197132));
                });

            modelBuilder.Entity(StringTable.bcoh(1149863), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1197150))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1197593));

                    b.Property<Guid>(StringTable.bcoh(1197589))
                        .HasColumnType(StringTable.bcoh(1197593));

                    b.Property<int>(StringTable.bcoh(1197740))
                        .HasColumnType(StringTable.bcoh(1196134));

                    b.Property<string>(StringTable.bcoh(1199182))
                        .HasColumnType(StringTable.bcoh(1199184));

                    b.HasKey(StringTable.bcoh(1197150));

                    b.HasIndex(StringTable.bcoh(1197589));

                    b.ToTable(StringTable.bcoh(1199965));
                });

            modelBuilder.Entity(StringTable.bcoh(1149512), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1199903))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1198187));

                    b.Property<string>(StringTable.bcoh(1198116))
                        .HasColumnType(StringTable.bcoh(1199020));

                    b.Property<string>(StringTable.bcoh(1209365))
                        .HasColumnType(StringTable.bcoh(1199020));

                    b.Property<string>(StringTable.bcoh(1208544))
                        .HasColumnType(StringTable.bcoh(1199020));

                    b.Property<string>(StringTable.bcoh(1208521))
                        .HasColumnType(StringTable.bcoh(1199020));

                    b.Property<int>(StringTable.bcoh(1209200))
                        .HasColumnType(StringTable.bcoh(1208895));

                    b.Property<Guid>(StringTable.bcoh(1211900))
                        .HasColumnType(StringTable.bcoh(1198187));

                    b.Property<string>(StringTable.bcoh(1211808))
                        .HasColumnType(StringTable.bcoh(1199020));

                    b.Property<string>(StringTable.bcoh(1211484))
                        .HasColumnType(StringTable.bcoh(1199020));

                    b.HasKey(StringTable.bcoh(1199903));

                    b.HasIndex(StringTable.bcoh(1211900));

                    b.ToTable(StringTable.bcoh(1211433));
                });

            modelBuilder.Entity(StringTable.bcoh(1160397), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1211567))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1211527));

                    b.Property<DateTime>(StringTable.bcoh(1212281))
                        .HasColumnType(StringTable.bcoh(1210668));

                    b.Property<string>(StringTable.bcoh(1210405))
                        .HasColumnType(StringTable.bcoh(1210398));

                    b.Property<Guid>(StringTable.bcoh(1205744))
                        .HasColumnType(StringTable.bcoh(1211527));

                    b.Property<string>(StringTable.bcoh(1205665))
                        .HasColumnType(StringTable.bcoh(1210398));

                    b.Property<string>(StringTable.bcoh(1205768))
                        .HasColumnType(StringTable.bcoh(1210398));

                    b.Property<Guid>(StringTable.bcoh(1207782))
                        .HasColumnType(StringTable.bcoh(1211527));

                    b.Property<Guid>(StringTable.bcoh(1207756))
                        .HasColumnType(StringTable.bcoh(1211527));

                    b.Property<DateTime>(StringTable.bcoh(1208172))
                        .HasColumnType(StringTable.bcoh(1210668));

                    b.Property<Guid>(StringTable.bcoh(1208176))
                        .HasColumnType(StringTable.bcoh(1211527));

                    b.HasKey(StringTable.bcoh(1211567));

                    b.ToTable(StringTable.bcoh(1208145));
                });

            modelBuilder.Entity(StringTable.bcoh(1161012), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1283932))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1283774));

                    b.Property<byte[]>(StringTable.bcoh(1282482))
                        .HasColumnType(StringTable.bcoh(1282134));

                    b.Property<bool>(StringTable.bcoh(1282829))
                        .HasColumnType(StringTable.bcoh(1285223));

                    b.Property<DateTime>(StringTable.bcoh(1285072))
                        .HasColumnType(StringTable.bcoh(1284720));

                    b.Property<string>(StringTable.bcoh(1284643))
                        .HasColumnType(StringTable.bcoh(1279440));

                    b.Property<string>(StringTable.bcoh(1279934))
                        .HasColumnType(StringTable.bcoh(1279440));

                    b.Property<DateTime>(StringTable.bcoh(1279924))
                        .HasColumnType(StringTable.bcoh(1284720));

                    b.Property<DateTime>(StringTable.bcoh(1279600))
                        .HasColumnType(StringTable.bcoh(1284720));

                    b.Property<string>(StringTable.bcoh(1279635))
                        .HasColumnType(StringTable.bcoh(1279440));

                    b.HasKey(StringTable.bcoh(1283932));

                    b.ToTable(StringTable.bcoh(1278522));
                });

            modelBuilder.Entity(StringTable.bcoh(1161205), b =>
                {
                    b.Property<long>(StringTable.bcoh(1278700))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1278695));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.bcoh(1278700)));

                    b.Property<int>(StringTable.bcoh(1278658))
                        .HasColumnType(StringTable.bcoh(1281453));

                    b.Property<string>(StringTable.bcoh(1281777))
                        .HasColumnType(StringTable.bcoh(1280441));

                    b.Property<bool>(StringTable.bcoh(1280250))
                        .HasColumnType(StringTable.bcoh(1280246));

                    b.Property<DateTime>(StringTable.bcoh(1280601))
                        .HasColumnType(StringTable.bcoh(1280573));

                    b.Property<string>(StringTable.bcoh(1291627))
                        .HasColumnType(StringTable.bcoh(1280441));

                    b.Property<string>(StringTable.bcoh(1292145))
                        .HasColumnType(StringTable.bcoh(1280441));

                    b.Property<string>(StringTable.bcoh(1290533))
                        .HasColumnType(StringTable.bcoh(1280441));

                    b.Property<string>(StringTable.bcoh(1290550))
                        .HasColumnType(StringTable.bcoh(1280441));

                    b.HasKey(StringTable.bcoh(1278700));

                    b.ToTable(StringTable.bcoh(1290708));
                });

            modelBuilder.Entity(StringTable.bcoh(1159498), b =>
                {
                    b.Property<int>(StringTable.bcoh(1290678))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1290649));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1290678)));

                    b.Property<string>(StringTable.bcoh(1290277))
                        .HasColumnType(StringTable.bcoh(1290263));

                    b.Property<DateTime>(StringTable.bcoh(1290476))
                        .HasColumnType(StringTable.bcoh(1290485));

                    b.Property<string>(StringTable.bcoh(1290405))
                        .HasColumnType(StringTable.bcoh(1290263));

                    b.Property<string>(StringTable.bcoh(1290962))
                        .HasColumnType(StringTable.bcoh(1290263));

                    b.HasKey(StringTable.bcoh(1290678));

                    b.ToTable(StringTable.bcoh(1290915));
                });

            modelBuilder.Entity(StringTable.bcoh(1162689), b =>
                {
                    b.Property<int>(StringTable.bcoh(1290909))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1293672));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1290909)));

                    b.Property<string>(StringTable.bcoh(1293378))
                        .HasColumnType(StringTable.bcoh(1293355));

                    b.Property<string>(StringTable.bcoh(1292465))
                        .HasColumnType(StringTable.bcoh(1293355));

                    b.Property<DateTime>(StringTable.bcoh(1292420))
                        .HasColumnType(StringTable.bcoh(1292920));

                    b.Property<string>(StringTable.bcoh(1287614))
                        .HasColumnType(StringTable.bcoh(1293355));

                    b.Property<bool>(StringTable.bcoh(1287351))
                        .HasColumnType(StringTable.bcoh(1287706));

                    b.Property<bool>(StringTable.bcoh(1287914))
                        .HasColumnType(StringTable.bcoh(1287706));

                    b.Property<string>(StringTable.bcoh(1287926))
                        .HasColumnType(StringTable.bcoh(1293355));

                    b.Property<string>(StringTable.bcoh(1286249))
                        .HasColumnType(StringTable.bcoh(1293355));

                    b.Property<DateTime>(StringTable.bcoh(1286943))
                        .HasColumnType(StringTable.bcoh(1292920));

                    b.Property<DateTime>(StringTable.bcoh(1287107))
                        .HasColumnType(StringTable.bcoh(1292920));

                    b.Property<string>(StringTable.bcoh(1287072))
                        .HasColumnType(StringTable.bcoh(1293355));

                    b.Property<int>(StringTable.bcoh(1287095))
                        .HasColumnType(StringTable.bcoh(1293672));

                    b.HasKey(StringTable.bcoh(1290909));

                    b.ToTable(StringTable.bcoh(1287066));
                });

            modelBuilder.Entity(StringTable.bcoh(1163044), b =>
                {
                    b.Property<int>(StringTable.bcoh(1289723))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1289713));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1289723)));

                    b.Property<string>(StringTable.bcoh(1288433))
                        .HasColumnType(StringTable.bcoh(1288438));

                    b.HasKey(StringTable.bcoh(1289723));

                    b.ToTable(StringTable.bcoh(1288395));
                });

            modelBuilder.Entity(StringTable.bcoh(1162875), b =>
                {
                    b.Property<int>(StringTable.bcoh(1288407))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1288367));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1288407)));

                    b.Property<string>(StringTable.bcoh(1299710))
                        .HasColumnType(StringTable.bcoh(1298669));

                    b.Property<string>(StringTable.bcoh(1302192))
                        .HasColumnType(StringTable.bcoh(1298669));

                    b.Property<int>(StringTable.bcoh(1300883))
                        .HasColumnType(StringTable.bcoh(1288367));

                    b.Property<int>(StringTable.bcoh(1301255))
                        .HasColumnType(StringTable.bcoh(1288367));

                    b.HasKey(StringTable.bcoh(1288407));

                    b.HasIndex(StringTable.bcoh(1300883));

                    b.ToTable(StringTable.bcoh(1301498));
                });

            modelBuilder.Entity(StringTable.bcoh(1156115), b =>
                {
                    b.Property<int>(StringTable.bcoh(1301455))
                        .HasColumnType(StringTable.bcoh(1295652));

                    b.Property<int>(StringTable.bcoh(1296030))
                        .HasColumnType(StringTable.bcoh(1295652));

                    b.HasKey(StringTable.bcoh(1301455), StringTable.bcoh(1296030));

                    b.HasIndex(StringTable.bcoh(1296030));

                    b.ToTable(StringTable.bcoh(1297707));
                });

            modelBuilder.Entity(StringTable.bcoh(1156267), b =>
                {
                    b.Property<int>(StringTable.bcoh(1297889))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1297859));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1297889)));

                    b.Property<string>(StringTable.bcoh(1297957))
                        .HasColumnType(StringTable.bcoh(1296627));

                    b.Property<int>(StringTable.bcoh(1296525))
                        .HasColumnType(StringTable.bcoh(1297859));

                    b.Property<int>(StringTable.bcoh(1297251))
                        .HasColumnType(StringTable.bcoh(1297859));

                    b.HasKey(StringTable.bcoh(1297889));

                    b.HasIndex(StringTable.bcoh(1296525));

                    b.ToTable(StringTable.bcoh(1297123));
                });

            modelBuilder.Entity(StringTable.bcoh(1155272), b =>
                {
                    b.Property<int>(StringTable.bcoh(1308081))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1308033));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1308081)));

                    b.Property<int>(StringTable.bcoh(1307107))
                        .HasColumnType(StringTable.bcoh(1308033));

                    b.Property<string>(StringTable.bcoh(1306815))
                        .HasColumnType(StringTable.bcoh(1307528));

                    b.HasKey(StringTable.bcoh(1308081));

                    b.HasIndex(StringTable.bcoh(1307107));

                    b.ToTable(StringTable.bcoh(1310022));
                });

            modelBuilder.Entity(StringTable.bcoh(1158564), b =>
                {
                    b.Property<int>(StringTable.bcoh(1310620))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1310312));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1310620)));

                    b.Property<string>(StringTable.bcoh(1310304))
                        .HasColumnType(StringTable.bcoh(1310301));

                    b.Property<string>(StringTable.bcoh(1309158))
                        .HasColumnType(StringTable.bcoh(1310301));

                    b.Property<DateTime>(StringTable.bcoh(1309213))
                        .HasColumnType(StringTable.bcoh(1309410));

                    b.Property<DateTime>(StringTable.bcoh(1309360))
                        .HasColumnType(StringTable.bcoh(1309410));

                    b.Property<string>(StringTable.bcoh(1304260))
                        .HasColumnType(StringTable.bcoh(1310301));

                    b.Property<string>(StringTable.bcoh(1304225))
                        .HasColumnType(StringTable.bcoh(1310301));

                    b.HasKey(StringTable.bcoh(1310620));

                    b.ToTable(StringTable.bcoh(1304205));
                });

            modelBuilder.Entity(StringTable.bcoh(1157736), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1305765))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1304946));

                    b.Property<bool>(StringTable.bcoh(1304908))
                        .HasColumnType(StringTable.bcoh(1305512));

                    b.Property<bool>(StringTable.bcoh(1305195))
                        .HasColumnType(StringTable.bcoh(1305512));

                    b.Property<string>(StringTable.bcoh(1305207))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<int>(StringTable.bcoh(1305146))
                        .HasColumnType(StringTable.bcoh(1251262));

                    b.Property<string>(StringTable.bcoh(1250932))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<string>(StringTable.bcoh(1249773))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<bool>(StringTable.bcoh(1246510))
                        .HasColumnType(StringTable.bcoh(1305512));

                    b.Property<bool>(StringTable.bcoh(1246716))
                        .HasColumnType(StringTable.bcoh(1305512));

                    b.Property<bool>(StringTable.bcoh(1245650))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1305512))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(1245624))
                        .HasColumnType(StringTable.bcoh(1251262));

                    b.Property<string>(StringTable.bcoh(1248516))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<string>(StringTable.bcoh(1248765))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<int>(StringTable.bcoh(1248713))
                        .HasColumnType(StringTable.bcoh(1251262));

                    b.Property<string>(StringTable.bcoh(1247643))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<string>(StringTable.bcoh(1247635))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<int>(StringTable.bcoh(1247349))
                        .HasColumnType(StringTable.bcoh(1251262));

                    b.Property<int>(StringTable.bcoh(1257838))
                        .HasColumnType(StringTable.bcoh(1251262));

                    b.Property<Guid>(StringTable.bcoh(1257769))
                        .HasColumnType(StringTable.bcoh(1304946));

                    b.Property<float>(StringTable.bcoh(1258462))
                        .HasColumnType(StringTable.bcoh(1257994));

                    b.Property<float>(StringTable.bcoh(1258183))
                        .HasColumnType(StringTable.bcoh(1257994));

                    b.Property<string>(StringTable.bcoh(1260990))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<float>(StringTable.bcoh(1261160))
                        .HasColumnType(StringTable.bcoh(1257994));

                    b.Property<string>(StringTable.bcoh(1260030))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<float>(StringTable.bcoh(1260453))
                        .HasColumnType(StringTable.bcoh(1257994));

                    b.Property<string>(StringTable.bcoh(1254715))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<string>(StringTable.bcoh(1253717))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<int>(StringTable.bcoh(1253685))
                        .HasColumnType(StringTable.bcoh(1251262));

                    b.Property<string>(StringTable.bcoh(1253773))
                        .HasColumnType(StringTable.bcoh(1305125));

                    b.Property<int>(StringTable.bcoh(1253481))
                        .HasColumnType(StringTable.bcoh(1251262));

                    b.HasKey(StringTable.bcoh(1305765));

                    b.HasIndex(StringTable.bcoh(1257769));

                    b.ToTable(StringTable.bcoh(1254349));
                });

            modelBuilder.Entity(StringTable.bcoh(1157716), b =>
                {
                    b.Property<int>(StringTable.bcoh(1256944))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1256907));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1256944)));

                    b.Property<string>(StringTable.bcoh(1256872))
                        .HasColumnType(StringTable.bcoh(1256877));

                    b.Property<string>(StringTable.bcoh(1256572))
                        .HasColumnType(StringTable.bcoh(1256877));

                    b.Property<Guid>(StringTable.bcoh(1257372))
                        .HasColumnType(StringTable.bcoh(1257061));

                    b.HasKey(StringTable.bcoh(1256944));

                    b.HasIndex(StringTable.bcoh(1257372));

                    b.ToTable(StringTable.bcoh(1257082));
                });

            modelBuilder.Entity(StringTable.bcoh(1169308), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1255544))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1255540));

                    b.Property<DateTime>(StringTable.bcoh(1256322))
                        .HasColumnType(StringTable.bcoh(1266906));

                    b.Property<string>(StringTable.bcoh(1266816))
                        .HasColumnType(StringTable.bcoh(1267407));

                    b.Property<bool>(StringTable.bcoh(1267396))
                        .HasColumnType(StringTable.bcoh(1267374));

                    b.Property<int?>(StringTable.bcoh(1268039))
                        .HasColumnType(StringTable.bcoh(1267989));

                    b.Property<int?>(StringTable.bcoh(1267755))
                        .HasColumnType(StringTable.bcoh(1267989));

                    b.Property<bool>(StringTable.bcoh(1268247))
                        .HasColumnType(StringTable.bcoh(1267374));

                    b.Property<DateTime?>(StringTable.bcoh(1268387))
                        .HasColumnType(StringTable.bcoh(1266906));

                    b.Property<DateTime>(StringTable.bcoh(1262790))
                        .HasColumnType(StringTable.bcoh(1266906));

                    b.Property<string>(StringTable.bcoh(1261844))
                        .HasColumnType(StringTable.bcoh(1267407));

                    b.Property<string>(StringTable.bcoh(1261786))
                        .HasColumnType(StringTable.bcoh(1267407));

                    b.Property<string>(StringTable.bcoh(1262310))
                        .HasColumnType(StringTable.bcoh(1267407));

                    b.Property<int>(StringTable.bcoh(1262286))
                        .HasColumnType(StringTable.bcoh(1267989));

                    b.Property<int>(StringTable.bcoh(1262216))
                        .HasColumnType(StringTable.bcoh(1267989));

                    b.Property<bool>(StringTable.bcoh(1264670))
                        .HasColumnType(StringTable.bcoh(1267374));

                    b.Property<DateTime>(StringTable.bcoh(1264864))
                        .HasColumnType(StringTable.bcoh(1266906));

                    b.Property<int>(StringTable.bcoh(1264816))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1267989))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.bcoh(1263643))
                        .HasColumnType(StringTable.bcoh(1266906));

                    b.Property<int>(StringTable.bcoh(1264602))
                        .HasColumnType(StringTable.bcoh(1267989));

                    b.Property<string>(StringTable.bcoh(1274923))
                        .HasColumnType(StringTable.bcoh(1267407));

                    b.Property<string>(StringTable.bcoh(1275024))
                        .HasColumnType(StringTable.bcoh(1267407));

                    b.HasKey(StringTable.bcoh(1255544));

                    b.ToTable(StringTable.bcoh(1275768));
                });

            modelBuilder.Entity(StringTable.bcoh(1169032), b =>
                {
                    b.Property<int>(StringTable.bcoh(1275618))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1275637));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1275618)));

                    b.Property<string>(StringTable.bcoh(1275597))
                        .HasColumnType(StringTable.bcoh(1275538));

                    b.Property<Guid>(StringTable.bcoh(1275543))
                        .HasColumnType(StringTable.bcoh(1274073));

                    b.HasKey(StringTable.bcoh(1275618));

                    b.HasIndex(StringTable.bcoh(1275597));

                    b.HasIndex(StringTable.bcoh(1275543));

                    b.ToTable(StringTable.bcoh(1274584));
                });

            modelBuilder.Entity(StringTable.bcoh(1168249), b =>
                {
                    b.Property<int>(StringTable.bcoh(1274532))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1274496));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1274532)));

                    b.Property<int>(StringTable.bcoh(1277629))
                        .HasColumnType(StringTable.bcoh(1274496));

                    b.Property<bool>(StringTable.bcoh(1277575))
                        .HasColumnType(StringTable.bcoh(1276238));

                    b.Property<Guid>(StringTable.bcoh(1276230))
                        .HasColumnType(StringTable.bcoh(1276246));

                    b.Property<string>(StringTable.bcoh(1276892))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1271152));

                    b.HasKey(StringTable.bcoh(1274532));

                    b.HasAlternateKey(StringTable.bcoh(1276230), StringTable.bcoh(1276892), StringTable.bcoh(1277629));

                    b.HasIndex(StringTable.bcoh(1276892));

                    b.ToTable(StringTable.bcoh(1271157));
                });

            modelBuilder.Entity(StringTable.bcoh(1168138), b =>
                {
                    b.Property<int>(StringTable.bcoh(1271643))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1271557));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1271643)));

                    b.Property<int>(StringTable.bcoh(1271546))
                        .HasColumnType(StringTable.bcoh(1271557));

                    b.Property<Guid>(StringTable.bcoh(1270594))
                        .HasColumnType(StringTable.bcoh(1270561));

                    b.HasKey(StringTable.bcoh(1271643));

                    b.HasIndex(StringTable.bcoh(1271546));

                    b.HasIndex(StringTable.bcoh(1270594));

                    b.ToTable(StringTable.bcoh(1270743));
                });

            modelBuilder.Entity(StringTable.bcoh(1168323), b =>
                {
                    b.Property<int>(StringTable.bcoh(1273193))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1273117));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1273193)));

                    b.Property<string>(StringTable.bcoh(1273109))
                        .HasColumnType(StringTable.bcoh(1273035));

                    b.Property<string>(StringTable.bcoh(1272015))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1273035));

                    b.Property<Guid>(StringTable.bcoh(1272735))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1349102))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1348782)));

                    b.Property<string>(StringTable.bcoh(1349559))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1273035));

                    b.Property<string>(StringTable.bcoh(1347894))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1273035));

                    b.Property<int>(StringTable.bcoh(1347868))
                        .HasColumnType(StringTable.bcoh(1273117));

                    b.Property<int>(StringTable.bcoh(1348520))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1273117))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(1348515))
                        .HasColumnType(StringTable.bcoh(1349102));

                    b.Property<Guid>(StringTable.bcoh(1348542))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1349102))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1348782)));

                    b.Property<Guid>(StringTable.bcoh(1350993))
                        .HasColumnType(StringTable.bcoh(1349102));

                    b.HasKey(StringTable.bcoh(1273193));

                    b.HasAlternateKey(StringTable.bcoh(1272015), StringTable.bcoh(1348515), StringTable.bcoh(1272735), StringTable.bcoh(1349559), StringTable.bcoh(1347894));

                    b.HasIndex(StringTable.bcoh(1348515));

                    b.ToTable(StringTable.bcoh(1350831));
                });

            modelBuilder.Entity(StringTable.bcoh(1170855), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1350055))
                        .HasColumnType(StringTable.bcoh(1349742));

                    b.Property<string>(StringTable.bcoh(1350498))
                        .HasColumnType(StringTable.bcoh(1350267));

                    b.Property<string>(StringTable.bcoh(1344995))
                        .HasColumnType(StringTable.bcoh(1350267));

                    b.Property<string>(StringTable.bcoh(1345019))
                        .HasColumnType(StringTable.bcoh(1350267));

                    b.Property<bool>(StringTable.bcoh(1344974))
                        .HasColumnType(StringTable.bcoh(1345384));

                    b.Property<bool>(StringTable.bcoh(1345376))
                        .HasColumnType(StringTable.bcoh(1345384));

                    b.Property<bool>(StringTable.bcoh(1346939))
                        .HasColumnType(StringTable.bcoh(1345384));

                    b.Property<string>(StringTable.bcoh(1347582))
                        .HasColumnType(StringTable.bcoh(1350267));

                    b.HasKey(StringTable.bcoh(1350055));

                    b.ToTable(StringTable.bcoh(1356814));
                });

            modelBuilder.Entity(StringTable.bcoh(1169732), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1355808))
                        .HasColumnType(StringTable.bcoh(1355991));

                    b.Property<int>(StringTable.bcoh(1359653))
                        .HasColumnType(StringTable.bcoh(1359849));

                    b.Property<bool>(StringTable.bcoh(1359841))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1358161))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1358140))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1357827))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1358612))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<string>(StringTable.bcoh(1358789))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<string>(StringTable.bcoh(1352024))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<bool>(StringTable.bcoh(1351712))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<string>(StringTable.bcoh(1351729))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<int?>(StringTable.bcoh(1351686))
                        .HasColumnType(StringTable.bcoh(1359849));

                    b.Property<string>(StringTable.bcoh(1351703))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<string>(StringTable.bcoh(1354816))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<bool>(StringTable.bcoh(1353940))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1353873))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1354576))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<string>(StringTable.bcoh(1354541))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<TimeSpan?>(StringTable.bcoh(1354510))
                        .HasColumnType(StringTable.bcoh(1365866));

                    b.Property<int>(StringTable.bcoh(1365730))
                        .HasColumnType(StringTable.bcoh(1359849));

                    b.Property<string>(StringTable.bcoh(1365705))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<string>(StringTable.bcoh(1364448))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<string>(StringTable.bcoh(1364471))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<bool>(StringTable.bcoh(1364353))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1364947))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1364578))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1364555))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1367999))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1366949))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<bool>(StringTable.bcoh(1361380))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<string>(StringTable.bcoh(1361695))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<bool>(StringTable.bcoh(1361891))
                        .HasColumnType(StringTable.bcoh(1359857));

                    b.Property<string>(StringTable.bcoh(1363509))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<string>(StringTable.bcoh(1363635))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<string>(StringTable.bcoh(1363612))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.Property<string>(StringTable.bcoh(1362272))
                        .HasColumnType(StringTable.bcoh(1358560));

                    b.HasKey(StringTable.bcoh(1355808));

                    b.ToTable(StringTable.bcoh(1362903));
                });

            modelBuilder.Entity(StringTable.bcoh(1169890), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1373604))
                        .HasColumnType(StringTable.bcoh(1373784));

                    b.Property<bool>(StringTable.bcoh(1372655))
                        .HasColumnType(StringTable.bcoh(1372611));

                    b.Property<string>(StringTable.bcoh(1372580))
                        .HasColumnType(StringTable.bcoh(1372599));

                    b.Property<int>(StringTable.bcoh(1372367))
                        .HasColumnType(StringTable.bcoh(1373067));

                    b.Property<bool>(StringTable.bcoh(1375241))
                        .HasColumnType(StringTable.bcoh(1372611));

                    b.Property<long>(StringTable.bcoh(1375869))
                        .HasColumnType(StringTable.bcoh(1374639));

                    b.Property<string>(StringTable.bcoh(1374647))
                        .HasColumnType(StringTable.bcoh(1372599));

                    b.Property<string>(StringTable.bcoh(1374592))
                        .HasColumnType(StringTable.bcoh(1372599));

                    b.Property<int>(StringTable.bcoh(1374305))
                        .HasColumnType(StringTable.bcoh(1373067));

                    b.HasKey(StringTable.bcoh(1373604));

                    b.ToTable(StringTable.bcoh(1374362));
                });

            modelBuilder.Entity(StringTable.bcoh(1169855), b =>
                {
                    b.Property<int>(StringTable.bcoh(1369095))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1369697));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1369095)));

                    b.Property<string>(StringTable.bcoh(1369721))
                        .HasColumnType(StringTable.bcoh(1369714));

                    b.Property<Guid>(StringTable.bcoh(1368569))
                        .HasColumnType(StringTable.bcoh(1368521));

                    b.HasKey(StringTable.bcoh(1369095));

                    b.HasIndex(StringTable.bcoh(1368569))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1368526));
                });

            modelBuilder.Entity(StringTable.bcoh(1170248), b =>
                {
                    b.Property<int>(StringTable.bcoh(1371941))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1371130));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1371941)));

                    b.Property<int>(StringTable.bcoh(1316645))
                        .HasColumnType(StringTable.bcoh(1371130));

                    b.Property<Guid>(StringTable.bcoh(1314829))
                        .HasColumnType(StringTable.bcoh(1318807));

                    b.Property<string>(StringTable.bcoh(1318607))
                        .HasColumnType(StringTable.bcoh(1317333));

                    b.HasKey(StringTable.bcoh(1371941));

                    b.HasIndex(StringTable.bcoh(1314829));

                    b.ToTable(StringTable.bcoh(1314171));
                });

            modelBuilder.Entity(StringTable.bcoh(1170155), b =>
                {
                    b.Property<int>(StringTable.bcoh(1314052))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1314214));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1314052)));

                    b.Property<DateTime?>(StringTable.bcoh(1314238))
                        .HasColumnType(StringTable.bcoh(1323619));

                    b.Property<Guid>(StringTable.bcoh(1323766))
                        .HasColumnType(StringTable.bcoh(1323730));

                    b.Property<DateTime?>(StringTable.bcoh(1327096))
                        .HasColumnType(StringTable.bcoh(1323619));

                    b.HasKey(StringTable.bcoh(1314052));

                    b.HasIndex(StringTable.bcoh(1323766));

                    b.ToTable(StringTable.bcoh(1326828));
                });

            modelBuilder.Entity(StringTable.bcoh(1165080), b =>
                {
                    b.Property<int>(StringTable.bcoh(1320884))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1319078));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1320884)));

                    b.Property<int>(StringTable.bcoh(1319091))
                        .HasColumnType(StringTable.bcoh(1319078));

                    b.Property<bool>(StringTable.bcoh(1322455))
                        .HasColumnType(StringTable.bcoh(1322831));

                    b.Property<string>(StringTable.bcoh(1321730))
                        .HasColumnType(StringTable.bcoh(1321747));

                    b.HasKey(StringTable.bcoh(1320884));

                    b.HasIndex(StringTable.bcoh(1319091));

                    b.ToTable(StringTable.bcoh(1321982));
                });

            modelBuilder.Entity(StringTable.bcoh(1165260), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1321577))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1333213));

                    b.Property<DateTime>(StringTable.bcoh(1334568))
                        .HasColumnType(StringTable.bcoh(1334491));

                    b.Property<string>(StringTable.bcoh(1333563))
                        .HasColumnType(StringTable.bcoh(1333697));

                    b.Property<string>(StringTable.bcoh(1329087))
                        .HasColumnType(StringTable.bcoh(1333697));

                    b.Property<Guid>(StringTable.bcoh(1328098))
                        .HasColumnType(StringTable.bcoh(1333213));

                    b.Property<Guid>(StringTable.bcoh(1330209))
                        .HasColumnType(StringTable.bcoh(1333213));

                    b.Property<string>(StringTable.bcoh(1329547))
                        .HasColumnType(StringTable.bcoh(1333697));

                    b.Property<string>(StringTable.bcoh(1329563))
                        .HasColumnType(StringTable.bcoh(1333697));

                    b.Property<string>(StringTable.bcoh(1329555))
                        .HasColumnType(StringTable.bcoh(1333697));

                    b.Property<string>(StringTable.bcoh(1329250))
                        .HasColumnType(StringTable.bcoh(1333697));

                    b.Property<string>(StringTable.bcoh(1329778))
                        .HasColumnType(StringTable.bcoh(1333697));

                    b.Property<DateTime>(StringTable.bcoh(1329752))
                        .HasColumnType(StringTable.bcoh(1334491));

                    b.Property<Guid>(StringTable.bcoh(1329747))
                        .HasColumnType(StringTable.bcoh(1333213));

                    b.Property<int>(StringTable.bcoh(1329851))
                        .HasColumnType(StringTable.bcoh(1341302));

                    b.HasKey(StringTable.bcoh(1321577));

                    b.HasIndex(StringTable.bcoh(1328098));

                    b.ToTable(StringTable.bcoh(1341262));
                });

            modelBuilder.Entity(StringTable.bcoh(1164936), b =>
                {
                    b.Property<int>(StringTable.bcoh(1340979))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1340193));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1340979)));

                    b.Property<string>(StringTable.bcoh(1342829))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<int>(StringTable.bcoh(1342302))
                        .HasColumnType(StringTable.bcoh(1340193));

                    b.Property<string>(StringTable.bcoh(1341957))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<string>(StringTable.bcoh(1337241))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<DateTime>(StringTable.bcoh(1337247))
                        .HasColumnType(StringTable.bcoh(1336949));

                    b.Property<string>(StringTable.bcoh(1335421))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<string>(StringTable.bcoh(1335371))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<string>(StringTable.bcoh(1335328))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<string>(StringTable.bcoh(1335838))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<bool>(StringTable.bcoh(1338590))
                        .HasColumnType(StringTable.bcoh(1337576));

                    b.Property<string>(StringTable.bcoh(1415104))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<string>(StringTable.bcoh(1413496))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<Guid>(StringTable.bcoh(1413192))
                        .HasColumnType(StringTable.bcoh(1413156));

                    b.Property<string>(StringTable.bcoh(1416667))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<DateTime?>(StringTable.bcoh(1417134))
                        .HasColumnType(StringTable.bcoh(1336949));

                    b.Property<int>(StringTable.bcoh(1416062))
                        .HasColumnType(StringTable.bcoh(1340193));

                    b.Property<string>(StringTable.bcoh(1416176))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.Property<DateTime>(StringTable.bcoh(1410651))
                        .HasColumnType(StringTable.bcoh(1336949));

                    b.Property<DateTime>(StringTable.bcoh(1409750))
                        .HasColumnType(StringTable.bcoh(1336949));

                    b.Property<DateTime>(StringTable.bcoh(1412525))
                        .HasColumnType(StringTable.bcoh(1336949));

                    b.Property<double>(StringTable.bcoh(1411918))
                        .HasColumnType(StringTable.bcoh(1411841));

                    b.Property<string>(StringTable.bcoh(1411597))
                        .HasColumnType(StringTable.bcoh(1343208));

                    b.HasKey(StringTable.bcoh(1340979));

                    b.HasIndex(StringTable.bcoh(1340979));

                    b.HasIndex(StringTable.bcoh(1413192));

                    b.ToTable(StringTable.bcoh(1422719));
                });

            modelBuilder.Entity(StringTable.bcoh(1163773), b =>
                {
                    b.Property<int>(StringTable.bcoh(1422026))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1425121));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1422026)));

                    b.Property<string>(StringTable.bcoh(1418768))
                        .HasColumnType(StringTable.bcoh(1418977));

                    b.Property<string>(StringTable.bcoh(1417617))
                        .HasColumnType(StringTable.bcoh(1418977));

                    b.Property<DateTime>(StringTable.bcoh(1418139))
                        .HasColumnType(StringTable.bcoh(1417837));

                    b.Property<double>(StringTable.bcoh(1417767))
                        .HasColumnType(StringTable.bcoh(1417965));

                    b.Property<Guid>(StringTable.bcoh(1417982))
                        .HasColumnType(StringTable.bcoh(1417929));

                    b.Property<int>(StringTable.bcoh(1417908))
                        .HasColumnType(StringTable.bcoh(1425121));

                    b.Property<string>(StringTable.bcoh(1417878))
                        .HasColumnType(StringTable.bcoh(1418977));

                    b.HasKey(StringTable.bcoh(1422026));

                    b.HasAlternateKey(StringTable.bcoh(1417982), StringTable.bcoh(1417908));

                    b.HasIndex(StringTable.bcoh(1417982));

                    b.HasIndex(StringTable.bcoh(1417908));

                    b.ToTable(StringTable.bcoh(1420775));
                });

            modelBuilder.Entity(StringTable.bcoh(1163706), b =>
                {
                    b.Property<int>(StringTable.bcoh(1420732))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1420683));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1420732)));

                    b.Property<string>(StringTable.bcoh(1421057))
                        .HasColumnType(StringTable.bcoh(1421075));

                    b.Property<string>(StringTable.bcoh(1419732))
                        .HasColumnType(StringTable.bcoh(1421075));

                    b.Property<DateTime>(StringTable.bcoh(1419871))
                        .HasColumnType(StringTable.bcoh(1419826));

                    b.Property<Guid>(StringTable.bcoh(1430952))
                        .HasColumnType(StringTable.bcoh(1430971));

                    b.Property<int>(StringTable.bcoh(1431524))
                        .HasColumnType(StringTable.bcoh(1420683));

                    b.HasKey(StringTable.bcoh(1420732));

                    b.HasAlternateKey(StringTable.bcoh(1431524), StringTable.bcoh(1430952));

                    b.HasIndex(StringTable.bcoh(1430952));

                    b.ToTable(StringTable.bcoh(1433211));
                });

            modelBuilder.Entity(StringTable.bcoh(1163383), b =>
                {
                    b.Property<int>(StringTable.bcoh(1432112))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1432087));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1432112)));

                    b.Property<DateTime>(StringTable.bcoh(1426483))
                        .HasColumnType(StringTable.bcoh(1427113));

                    b.Property<string>(StringTable.bcoh(1425842))
                        .HasColumnType(StringTable.bcoh(1426202));

                    b.Property<Guid>(StringTable.bcoh(1426423))
                        .HasColumnType(StringTable.bcoh(1429011));

                    b.Property<int>(StringTable.bcoh(1429202))
                        .HasColumnType(StringTable.bcoh(1432087));

                    b.HasKey(StringTable.bcoh(1432112));

                    b.HasIndex(StringTable.bcoh(1426423));

                    b.HasIndex(StringTable.bcoh(1429202));

                    b.ToTable(StringTable.bcoh(1428044));
                });

            modelBuilder.Entity(StringTable.bcoh(1163275), b =>
                {
                    b.Property<int>(StringTable.bcoh(1439496))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1439731));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1439496)));

                    b.Property<Guid>(StringTable.bcoh(1438034))
                        .HasColumnType(StringTable.bcoh(1438093));

                    b.Property<DateTime>(StringTable.bcoh(1438698))
                        .HasColumnType(StringTable.bcoh(1441057));

                    b.Property<Guid>(StringTable.bcoh(1441223))
                        .HasColumnType(StringTable.bcoh(1438093));

                    b.Property<Guid>(StringTable.bcoh(1441213))
                        .HasColumnType(StringTable.bcoh(1438093));

                    b.Property<int>(StringTable.bcoh(1441157))
                        .HasColumnType(StringTable.bcoh(1439731));

                    b.HasKey(StringTable.bcoh(1439496));

                    b.HasIndex(StringTable.bcoh(1441223));

                    b.HasIndex(StringTable.bcoh(1441213));

                    b.HasIndex(StringTable.bcoh(1441157));

                    b.ToTable(StringTable.bcoh(1441170));
                });

            modelBuilder.Entity(StringTable.bcoh(1164028), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1440781))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1440901));

                    b.Property<int>(StringTable.bcoh(1440922))
                        .HasColumnType(StringTable.bcoh(1440915));

                    b.Property<Guid>(StringTable.bcoh(1441610))
                        .HasColumnType(StringTable.bcoh(1440901));

                    b.Property<bool>(StringTable.bcoh(1441677))
                        .HasColumnType(StringTable.bcoh(1441398));

                    b.Property<int>(StringTable.bcoh(1440129))
                        .HasColumnType(StringTable.bcoh(1440915));

                    b.HasKey(StringTable.bcoh(1440781));

                    b.HasIndex(StringTable.bcoh(1440129));

                    b.HasIndex(StringTable.bcoh(1441610), StringTable.bcoh(1440129))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1435599));
                });

            modelBuilder.Entity(StringTable.bcoh(1167309), b =>
                {
                    b.Property<int>(StringTable.bcoh(1436790))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1437472));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1436790)));

                    b.Property<string>(StringTable.bcoh(1437491))
                        .HasColumnType(StringTable.bcoh(1437629));

                    b.Property<string>(StringTable.bcoh(1436356))
                        .HasColumnType(StringTable.bcoh(1437629));

                    b.Property<DateTime>(StringTable.bcoh(1436371))
                        .HasColumnType(StringTable.bcoh(1436323));

                    b.Property<DateTime>(StringTable.bcoh(1380494))
                        .HasColumnType(StringTable.bcoh(1436323));

                    b.Property<string>(StringTable.bcoh(1380503))
                        .HasColumnType(StringTable.bcoh(1437629));

                    b.Property<bool>(StringTable.bcoh(1381223))
                        .HasColumnType(StringTable.bcoh(1380972));

                    b.Property<bool>(StringTable.bcoh(1381031))
                        .HasColumnType(StringTable.bcoh(1380972));

                    b.Property<bool>(StringTable.bcoh(1382742))
                        .HasColumnType(StringTable.bcoh(1380972));

                    b.Property<string>(StringTable.bcoh(1382565))
                        .HasColumnType(StringTable.bcoh(1437629));

                    b.Property<string>(StringTable.bcoh(1382589))
                        .HasColumnType(StringTable.bcoh(1437629));

                    b.Property<int>(StringTable.bcoh(1377640))
                        .HasColumnType(StringTable.bcoh(1437472));

                    b.HasKey(StringTable.bcoh(1436790));

                    b.ToTable(StringTable.bcoh(1376264));
                });

            modelBuilder.Entity(StringTable.bcoh(1165454), b =>
                {
                    b.Property<int>(StringTable.bcoh(1377217))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1376944));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1377217)));

                    b.Property<double?>(StringTable.bcoh(1376904))
                        .HasColumnType(StringTable.bcoh(1379665));

                    b.Property<Guid>(StringTable.bcoh(1379587))
                        .HasColumnType(StringTable.bcoh(1380198));

                    b.Property<string>(StringTable.bcoh(1380188))
                        .HasColumnType(StringTable.bcoh(1378410));

                    b.Property<double?>(StringTable.bcoh(1378402))
                        .HasColumnType(StringTable.bcoh(1379665));

                    b.HasKey(StringTable.bcoh(1377217));

                    b.HasIndex(StringTable.bcoh(1379587));

                    b.ToTable(StringTable.bcoh(1378405));
                });

            modelBuilder.Entity(StringTable.bcoh(1165861), b =>
                {
                    b.Property<int>(StringTable.bcoh(1379299))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1390042));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1379299)));

                    b.Property<string>(StringTable.bcoh(1390034))
                        .HasColumnType(StringTable.bcoh(1390340));

                    b.Property<DateTime>(StringTable.bcoh(1390136))
                        .HasColumnType(StringTable.bcoh(1388892));

                    b.Property<string>(StringTable.bcoh(1388795))
                        .HasColumnType(StringTable.bcoh(1390340));

                    b.Property<DateTime>(StringTable.bcoh(1388703))
                        .HasColumnType(StringTable.bcoh(1388892));

                    b.Property<int?>(StringTable.bcoh(1389334))
                        .HasColumnType(StringTable.bcoh(1390042));

                    b.Property<int?>(StringTable.bcoh(1391781))
                        .HasColumnType(StringTable.bcoh(1390042));

                    b.Property<string>(StringTable.bcoh(1391078))
                        .HasColumnType(StringTable.bcoh(1390340));

                    b.Property<DateTime>(StringTable.bcoh(1390669))
                        .HasColumnType(StringTable.bcoh(1388892));

                    b.Property<int>(StringTable.bcoh(1390676))
                        .HasColumnType(StringTable.bcoh(1390042));

                    b.Property<string>(StringTable.bcoh(1391604))
                        .HasColumnType(StringTable.bcoh(1390340));

                    b.Property<string>(StringTable.bcoh(1391559))
                        .HasColumnType(StringTable.bcoh(1390340));

                    b.HasKey(StringTable.bcoh(1379299));

                    b.HasIndex(StringTable.bcoh(1390034));

                    b.HasIndex(StringTable.bcoh(1391781));

                    b.HasIndex(StringTable.bcoh(1391078));

                    b.HasIndex(StringTable.bcoh(1391559));

                    b.ToTable(StringTable.bcoh(1385858));
                });

            modelBuilder.Entity(StringTable.bcoh(1166048), b =>
                {
                    b.Property<string>(StringTable.bcoh(1385516))
                        .HasColumnType(StringTable.bcoh(1386325));

                    b.Property<string>(StringTable.bcoh(1386301))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1386325));

                    b.Property<string>(StringTable.bcoh(1384683))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.bcoh(1385053));

                    b.Property<string>(StringTable.bcoh(1387943))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1387964));

                    b.Property<string>(StringTable.bcoh(1388362))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1387964));

                    b.HasKey(StringTable.bcoh(1385516));

                    b.HasIndex(StringTable.bcoh(1388362))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(1388345));

                    b.ToTable(StringTable.bcoh(1388300), (string)null);

                    b.HasDiscriminator<string>(StringTable.bcoh(1384683)).HasValue(StringTable.bcoh(1387068));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringTable.bcoh(1165974), b =>
                {
                    b.Property<int>(StringTable.bcoh(1387188))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1398029));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1387188)));

                    b.Property<string>(StringTable.bcoh(1397928))
                        .HasColumnType(StringTable.bcoh(1398323));

                    b.Property<string>(StringTable.bcoh(1400648))
                        .HasColumnType(StringTable.bcoh(1398323));

                    b.Property<string>(StringTable.bcoh(1400667))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1398323));

                    b.HasKey(StringTable.bcoh(1387188));

                    b.HasIndex(StringTable.bcoh(1400667));

                    b.ToTable(StringTable.bcoh(1400609), (string)null);
                });

            modelBuilder.Entity(StringTable.bcoh(1177542), b =>
                {
                    b.Property<int>(StringTable.bcoh(1394606))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1394596));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1394606)));

                    b.Property<string>(StringTable.bcoh(1393402))
                        .HasColumnType(StringTable.bcoh(1396575));

                    b.Property<string>(StringTable.bcoh(1396483))
                        .HasColumnType(StringTable.bcoh(1396575));

                    b.Property<string>(StringTable.bcoh(1396510))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1396575));

                    b.HasKey(StringTable.bcoh(1394606));

                    b.HasIndex(StringTable.bcoh(1396510));

                    b.ToTable(StringTable.bcoh(1396374), (string)null);
                });

            modelBuilder.Entity(StringTable.bcoh(1177294), b =>
                {
                    b.Property<string>(StringTable.bcoh(1406269))
                        .HasColumnType(StringTable.bcoh(1405967));

                    b.Property<string>(StringTable.bcoh(1406467))
                        .HasColumnType(StringTable.bcoh(1405967));

                    b.Property<string>(StringTable.bcoh(1405412))
                        .HasColumnType(StringTable.bcoh(1405967));

                    b.Property<string>(StringTable.bcoh(1405179))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1405967));

                    b.HasKey(StringTable.bcoh(1406269), StringTable.bcoh(1406467));

                    b.HasIndex(StringTable.bcoh(1405179));

                    b.ToTable(StringTable.bcoh(1405170), (string)null);
                });

            modelBuilder.Entity(StringTable.bcoh(1175691), b =>
                {
                    b.Property<string>(StringTable.bcoh(1405775))
                        .HasColumnType(StringTable.bcoh(1408485));

                    b.Property<string>(StringTable.bcoh(1408663))
                        .HasColumnType(StringTable.bcoh(1408485));

                    b.HasKey(StringTable.bcoh(1405775), StringTable.bcoh(1408663));

                    b.HasIndex(StringTable.bcoh(1408663));

                    b.ToTable(StringTable.bcoh(1407561), (string)null);
                });

            modelBuilder.Entity(StringTable.bcoh(1179485), b =>
                {
                    b.Property<string>(StringTable.bcoh(1407569))
                        .HasColumnType(StringTable.bcoh(1407646));

                    b.Property<string>(StringTable.bcoh(1402157))
                        .HasColumnType(StringTable.bcoh(1407646));

                    b.Property<string>(StringTable.bcoh(1402123))
                        .HasColumnType(StringTable.bcoh(1407646));

                    b.Property<string>(StringTable.bcoh(1402070))
                        .HasColumnType(StringTable.bcoh(1407646));

                    b.HasKey(StringTable.bcoh(1407569), StringTable.bcoh(1402157), StringTable.bcoh(1402123));

                    b.ToTable(StringTable.bcoh(1402750), (string)null);
                });

            modelBuilder.Entity(StringTable.bcoh(1179627), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1402566))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1400966));

                    b.Property<Guid>(StringTable.bcoh(1403276))
                        .HasColumnType(StringTable.bcoh(1400966));

                    b.Property<int>(StringTable.bcoh(1403283))
                        .HasColumnType(StringTable.bcoh(1403100));

                    b.Property<Guid>(StringTable.bcoh(1403016))
                        .HasColumnType(StringTable.bcoh(1400966));

                    b.HasKey(StringTable.bcoh(1402566));

                    b.HasIndex(StringTable.bcoh(1403276));

                    b.ToTable(StringTable.bcoh(1480099));
                });

            modelBuilder.Entity(StringTable.bcoh(1179297), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1480479))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1480680));

                    b.Property<string>(StringTable.bcoh(1479426))
                        .HasColumnType(StringTable.bcoh(1481189));

                    b.Property<string>(StringTable.bcoh(1481537))
                        .HasColumnType(StringTable.bcoh(1481189));

                    b.Property<int>(StringTable.bcoh(1481655))
                        .HasColumnType(StringTable.bcoh(1481263));

                    b.Property<int>(StringTable.bcoh(1475931))
                        .HasColumnType(StringTable.bcoh(1481263));

                    b.Property<bool>(StringTable.bcoh(1475643))
                        .HasColumnType(StringTable.bcoh(1474635));

                    b.Property<DateTime>(StringTable.bcoh(1474614))
                        .HasColumnType(StringTable.bcoh(1474591));

                    b.Property<Guid?>(StringTable.bcoh(1474748))
                        .HasColumnType(StringTable.bcoh(1480680));

                    b.Property<DateTime>(StringTable.bcoh(1474691))
                        .HasColumnType(StringTable.bcoh(1474591));

                    b.Property<bool>(StringTable.bcoh(1475369))
                        .HasColumnType(StringTable.bcoh(1474635));

                    b.Property<string>(StringTable.bcoh(1475211))
                        .HasColumnType(StringTable.bcoh(1481189));

                    b.Property<bool>(StringTable.bcoh(1478012))
                        .HasColumnType(StringTable.bcoh(1474635));

                    b.HasKey(StringTable.bcoh(1480479));

                    b.HasIndex(StringTable.bcoh(1474748))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1477950));
                });

            modelBuilder.Entity(StringTable.bcoh(1172047), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1477716))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1478478));

                    b.Property<string>(StringTable.bcoh(1478406))
                        .HasColumnType(StringTable.bcoh(1478591));

                    b.Property<string>(StringTable.bcoh(1476651))
                        .HasColumnType(StringTable.bcoh(1478591));

                    b.HasKey(StringTable.bcoh(1477716));

                    b.ToTable(StringTable.bcoh(1476623));
                });

            modelBuilder.Entity(StringTable.bcoh(1171996), b =>
                {
                    b.Property<int>(StringTable.bcoh(1477223))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1477257));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1477223)));

                    b.Property<string>(StringTable.bcoh(1477249))
                        .HasColumnType(StringTable.bcoh(1477272));

                    b.Property<bool>(StringTable.bcoh(1477277))
                        .HasColumnType(StringTable.bcoh(1477271));

                    b.Property<string>(StringTable.bcoh(1488319))
                        .HasColumnType(StringTable.bcoh(1477272));

                    b.HasKey(StringTable.bcoh(1477223));

                    b.ToTable(StringTable.bcoh(1487925));
                });

            modelBuilder.Entity(StringTable.bcoh(1175450), b =>
                {
                    b.Property<int>(StringTable.bcoh(1487054))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1487065));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1487054)));

                    b.Property<string>(StringTable.bcoh(1487691))
                        .HasColumnType(StringTable.bcoh(1487755));

                    b.Property<int>(StringTable.bcoh(1489709))
                        .HasColumnType(StringTable.bcoh(1487065));

                    b.HasKey(StringTable.bcoh(1487054));

                    b.HasIndex(StringTable.bcoh(1487691));

                    b.HasIndex(StringTable.bcoh(1489709));

                    b.ToTable(StringTable.bcoh(1489666));
                });

            modelBuilder.Entity(StringTable.bcoh(1174077), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1489654))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1489612));

                    b.Property<string>(StringTable.bcoh(1489601))
                        .HasColumnType(StringTable.bcoh(1483841));

                    b.Property<string>(StringTable.bcoh(1483970))
                        .HasColumnType(StringTable.bcoh(1483841));

                    b.Property<string>(StringTable.bcoh(1484769))
                        .HasColumnType(StringTable.bcoh(1483841));

                    b.Property<Guid>(StringTable.bcoh(1484756))
                        .HasColumnType(StringTable.bcoh(1489612));

                    b.HasKey(StringTable.bcoh(1489654));

                    b.HasIndex(StringTable.bcoh(1484756))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1484387));
                });

            modelBuilder.Entity(StringTable.bcoh(1119834), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1483763))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1483504));

                    b.Property<bool>(StringTable.bcoh(1485833))
                        .HasColumnType(StringTable.bcoh(1486624));

                    b.Property<DateTime>(StringTable.bcoh(1485099))
                        .HasColumnType(StringTable.bcoh(1485371));

                    b.Property<DateTime>(StringTable.bcoh(1496346))
                        .HasColumnType(StringTable.bcoh(1485371));

                    b.Property<Guid>(StringTable.bcoh(1496574))
                        .HasColumnType(StringTable.bcoh(1483504));

                    b.Property<string>(StringTable.bcoh(1496539))
                        .HasColumnType(StringTable.bcoh(1496510));

                    b.HasKey(StringTable.bcoh(1483763));

                    b.HasIndex(StringTable.bcoh(1496574));

                    b.ToTable(StringTable.bcoh(1496142));
                });

            modelBuilder.Entity(StringTable.bcoh(1118667), b =>
                {
                    b.Property<int>(StringTable.bcoh(1496878))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1496869));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1496878)));

                    b.Property<int>(StringTable.bcoh(1495497))
                        .HasColumnType(StringTable.bcoh(1496869));

                    b.Property<string>(StringTable.bcoh(1495519))
                        .HasColumnType(StringTable.bcoh(1495462));

                    b.Property<Guid>(StringTable.bcoh(1495206))
                        .HasColumnType(StringTable.bcoh(1499127));

                    b.HasKey(StringTable.bcoh(1496878));

                    b.HasIndex(StringTable.bcoh(1495519));

                    b.HasIndex(StringTable.bcoh(1495206));

                    b.ToTable(StringTable.bcoh(1498840));
                });

            modelBuilder.Entity(StringTable.bcoh(1118605), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1498762))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1497366));

                    b.Property<int>(StringTable.bcoh(1497886))
                        .HasColumnType(StringTable.bcoh(1498092));

                    b.Property<int>(StringTable.bcoh(1498108))
                        .HasColumnType(StringTable.bcoh(1498092));

                    b.Property<int>(StringTable.bcoh(1492317))
                        .HasColumnType(StringTable.bcoh(1498092));

                    b.Property<int>(StringTable.bcoh(1492851))
                        .HasColumnType(StringTable.bcoh(1498092));

                    b.Property<Guid>(StringTable.bcoh(1492608))
                        .HasColumnType(StringTable.bcoh(1497366));

                    b.Property<bool>(StringTable.bcoh(1491377))
                        .HasColumnType(StringTable.bcoh(1491156));

                    b.HasKey(StringTable.bcoh(1498762));

                    b.HasIndex(StringTable.bcoh(1492608));

                    b.ToTable(StringTable.bcoh(1491902));
                });

            modelBuilder.Entity(StringTable.bcoh(1119126), b =>
                {
                    b.Property<int>(StringTable.bcoh(1491620))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1494444));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1491620)));

                    b.Property<string>(StringTable.bcoh(1494424))
                        .HasColumnType(StringTable.bcoh(1494093));

                    b.Property<int>(StringTable.bcoh(1494252))
                        .HasColumnType(StringTable.bcoh(1494444));

                    b.HasKey(StringTable.bcoh(1491620));

                    b.HasIndex(StringTable.bcoh(1494252));

                    b.ToTable(StringTable.bcoh(1494840));
                });

            modelBuilder.Entity(StringTable.bcoh(1121681), b =>
                {
                    b.Property<int>(StringTable.bcoh(1494805))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1495008));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1494805)));

                    b.Property<string>(StringTable.bcoh(1494756))
                        .HasColumnType(StringTable.bcoh(1493347));

                    b.Property<DateTime>(StringTable.bcoh(1504628))
                        .HasColumnType(StringTable.bcoh(1504330));

                    b.Property<string>(StringTable.bcoh(1504968))
                        .HasColumnType(StringTable.bcoh(1493347));

                    b.Property<double>(StringTable.bcoh(1504961))
                        .HasColumnType(StringTable.bcoh(1504027));

                    b.Property<int>(StringTable.bcoh(1504250))
                        .HasColumnType(StringTable.bcoh(1495008));

                    b.Property<int>(StringTable.bcoh(1503908))
                        .HasColumnType(StringTable.bcoh(1495008));

                    b.HasKey(StringTable.bcoh(1494805));

                    b.HasIndex(StringTable.bcoh(1504250));

                    b.ToTable(StringTable.bcoh(1506332));
                });

            modelBuilder.Entity(StringTable.bcoh(1121529), b =>
                {
                    b.HasBaseType(StringTable.bcoh(1507240));

                    b.Property<string>(StringTable.bcoh(1505391))
                        .HasColumnType(StringTable.bcoh(1505403));

                    b.Property<bool>(StringTable.bcoh(1506035))
                        .HasColumnType(StringTable.bcoh(1500284));

                    b.HasDiscriminator().HasValue(StringTable.bcoh(1501136));
                });

            modelBuilder.Entity(StringTable.bcoh(1148427), b =>
                {
                    b.HasOne(StringTable.bcoh(1499471), StringTable.bcoh(1502344))
                        .WithMany(StringTable.bcoh(1503085))
                        .HasForeignKey(StringTable.bcoh(1503099))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1502344));
                });

            modelBuilder.Entity(StringTable.bcoh(1148670), b =>
                {
                    b.HasOne(StringTable.bcoh(1501813), StringTable.bcoh(1501939))
                        .WithMany(StringTable.bcoh(1446952))
                        .HasForeignKey(StringTable.bcoh(1447909))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1501939));
                });

            modelBuilder.Entity(StringTable.bcoh(1150250), b =>
                {
                    b.HasOne(StringTable.bcoh(1448244), StringTable.bcoh(1448396))
                        .WithMany(StringTable.bcoh(1448597))
                        .HasForeignKey(StringTable.bcoh(1443153));

                    b.HasOne(StringTable.bcoh(1443115), StringTable.bcoh(1443324))
                        .WithMany(StringTable.bcoh(1448597))
                        .HasForeignKey(StringTable.bcoh(1443724));

                    b.HasOne(StringTable.bcoh(1443718), StringTable.bcoh(1442096))
                        .WithMany(StringTable.bcoh(1448597))
                        .HasForeignKey(StringTable.bcoh(1441896));

                    b.Navigation(StringTable.bcoh(1448396));

                    b.Navigation(StringTable.bcoh(1443324));

                    b.Navigation(StringTable.bcoh(1442096));
                });

            modelBuilder.Entity(StringTable.bcoh(1150008), b =>
                {
                    b.HasOne(StringTable.bcoh(1441824), StringTable.bcoh(1441810))
                        .WithMany(StringTable.bcoh(1444908))
                        .HasForeignKey(StringTable.bcoh(1444305))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1441810));
                });

            modelBuilder.Entity(StringTable.bcoh(1149738), b =>
                {
                    b.HasOne(StringTable.bcoh(1444272), StringTable.bcoh(1444062))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1455573))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1444062));
                });

            modelBuilder.Entity(StringTable.bcoh(1149863), b =>
                {
                    b.HasOne(StringTable.bcoh(1455545), StringTable.bcoh(1455217))
                        .WithMany(StringTable.bcoh(1456916))
                        .HasForeignKey(StringTable.bcoh(1457083))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1455217));
                });

            modelBuilder.Entity(StringTable.bcoh(1149512), b =>
                {
                    b.HasOne(StringTable.bcoh(1457038), StringTable.bcoh(1456765))
                        .WithMany(StringTable.bcoh(1450257))
                        .HasForeignKey(StringTable.bcoh(1450467))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1456765));
                });

            modelBuilder.Entity(StringTable.bcoh(1162875), b =>
                {
                    b.HasOne(StringTable.bcoh(1450448), null)
                        .WithMany(StringTable.bcoh(1450095))
                        .HasForeignKey(StringTable.bcoh(1453449))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1156115), b =>
                {
                    b.HasOne(StringTable.bcoh(1453440), StringTable.bcoh(1453682))
                        .WithMany(StringTable.bcoh(1453658))
                        .HasForeignKey(StringTable.bcoh(1452580))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1463774), StringTable.bcoh(1463420))
                        .WithMany(StringTable.bcoh(1464178))
                        .HasForeignKey(StringTable.bcoh(1462601))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1463420));

                    b.Navigation(StringTable.bcoh(1453682));
                });

            modelBuilder.Entity(StringTable.bcoh(1156267), b =>
                {
                    b.HasOne(StringTable.bcoh(1462434), null)
                        .WithMany(StringTable.bcoh(1463149))
                        .HasForeignKey(StringTable.bcoh(1463019))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1155272), b =>
                {
                    b.HasOne(StringTable.bcoh(1465807), StringTable.bcoh(1466258))
                        .WithMany(StringTable.bcoh(1465953))
                        .HasForeignKey(StringTable.bcoh(1465978))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1466258));
                });

            modelBuilder.Entity(StringTable.bcoh(1157736), b =>
                {
                    b.HasOne(StringTable.bcoh(1466111), StringTable.bcoh(1466033))
                        .WithMany(StringTable.bcoh(1458536))
                        .HasForeignKey(StringTable.bcoh(1458378))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1466033));
                });

            modelBuilder.Entity(StringTable.bcoh(1157716), b =>
                {
                    b.HasOne(StringTable.bcoh(1460557), StringTable.bcoh(1461001))
                        .WithMany(StringTable.bcoh(1471934))
                        .HasForeignKey(StringTable.bcoh(1472504))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1461001));
                });

            modelBuilder.Entity(StringTable.bcoh(1169032), b =>
                {
                    b.HasOne(StringTable.bcoh(1473818), StringTable.bcoh(1472788))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1473028));

                    b.HasOne(StringTable.bcoh(1467447), StringTable.bcoh(1467646))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1467558))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1472788));

                    b.Navigation(StringTable.bcoh(1467646));
                });

            modelBuilder.Entity(StringTable.bcoh(1168249), b =>
                {
                    b.HasOne(StringTable.bcoh(1468003), StringTable.bcoh(1466798))
                        .WithMany(StringTable.bcoh(1467210))
                        .HasForeignKey(StringTable.bcoh(1469495))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1469471), StringTable.bcoh(1469663))
                        .WithMany(StringTable.bcoh(1467210))
                        .HasForeignKey(StringTable.bcoh(1470047))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1466798));

                    b.Navigation(StringTable.bcoh(1469663));
                });

            modelBuilder.Entity(StringTable.bcoh(1168138), b =>
                {
                    b.HasOne(StringTable.bcoh(1468598), StringTable.bcoh(1469298))
                        .WithMany(StringTable.bcoh(1469259))
                        .HasForeignKey(StringTable.bcoh(1468963))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1545853), StringTable.bcoh(1545749))
                        .WithMany(StringTable.bcoh(1469259))
                        .HasForeignKey(StringTable.bcoh(1544369))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1469298));

                    b.Navigation(StringTable.bcoh(1545749));
                });

            modelBuilder.Entity(StringTable.bcoh(1168323), b =>
                {
                    b.HasOne(StringTable.bcoh(1545069), StringTable.bcoh(1547480))
                        .WithMany(StringTable.bcoh(1548076))
                        .HasForeignKey(StringTable.bcoh(1547121))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1547480));
                });

            modelBuilder.Entity(StringTable.bcoh(1170855), b =>
                {
                    b.HasOne(StringTable.bcoh(1546766), StringTable.bcoh(1540102))
                        .WithOne(StringTable.bcoh(1540329))
                        .HasForeignKey(StringTable.bcoh(1540291), StringTable.bcoh(1540240))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1540102));
                });

            modelBuilder.Entity(StringTable.bcoh(1169732), b =>
                {
                    b.HasOne(StringTable.bcoh(1544147), StringTable.bcoh(1543791))
                        .WithOne(StringTable.bcoh(1543805))
                        .HasForeignKey(StringTable.bcoh(1543684), StringTable.bcoh(1543849))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1543791));
                });

            modelBuilder.Entity(StringTable.bcoh(1169890), b =>
                {
                    b.HasOne(StringTable.bcoh(1543034), StringTable.bcoh(1552447))
                        .WithOne(StringTable.bcoh(1552621))
                        .HasForeignKey(StringTable.bcoh(1552596), StringTable.bcoh(1553249))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1552447));
                });

            modelBuilder.Entity(StringTable.bcoh(1169855), b =>
                {
                    b.HasOne(StringTable.bcoh(1555541), StringTable.bcoh(1555682))
                        .WithOne(StringTable.bcoh(1556468))
                        .HasForeignKey(StringTable.bcoh(1556396), StringTable.bcoh(1554923))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1555682));
                });

            modelBuilder.Entity(StringTable.bcoh(1170248), b =>
                {
                    b.HasOne(StringTable.bcoh(1554883), StringTable.bcoh(1554536))
                        .WithMany(StringTable.bcoh(1554505))
                        .HasForeignKey(StringTable.bcoh(1549722))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1554536));
                });

            modelBuilder.Entity(StringTable.bcoh(1170155), b =>
                {
                    b.HasOne(StringTable.bcoh(1549370), StringTable.bcoh(1549518))
                        .WithMany(StringTable.bcoh(1549526))
                        .HasForeignKey(StringTable.bcoh(1548546))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1549518));
                });

            modelBuilder.Entity(StringTable.bcoh(1165080), b =>
                {
                    b.HasOne(StringTable.bcoh(1549136), StringTable.bcoh(1549061))
                        .WithMany(StringTable.bcoh(1549239))
                        .HasForeignKey(StringTable.bcoh(1548903))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1549061));
                });

            modelBuilder.Entity(StringTable.bcoh(1165260), b =>
                {
                    b.HasOne(StringTable.bcoh(1551796), StringTable.bcoh(1551449))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1552014))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1551449));
                });

            modelBuilder.Entity(StringTable.bcoh(1164936), b =>
                {
                    b.HasOne(StringTable.bcoh(1550561), StringTable.bcoh(1550501))
                        .WithMany(StringTable.bcoh(1550960))
                        .HasForeignKey(StringTable.bcoh(1550924))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1550501));
                });

            modelBuilder.Entity(StringTable.bcoh(1163773), b =>
                {
                    b.HasOne(StringTable.bcoh(1550940), StringTable.bcoh(1560844))
                        .WithMany(StringTable.bcoh(1560837))
                        .HasForeignKey(StringTable.bcoh(1560983))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1560674), StringTable.bcoh(1560626))
                        .WithMany(StringTable.bcoh(1560837))
                        .HasForeignKey(StringTable.bcoh(1560603))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1560844));

                    b.Navigation(StringTable.bcoh(1560626));
                });

            modelBuilder.Entity(StringTable.bcoh(1163706), b =>
                {
                    b.HasOne(StringTable.bcoh(1560792), StringTable.bcoh(1564356))
                        .WithMany(StringTable.bcoh(1562690))
                        .HasForeignKey(StringTable.bcoh(1563498))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1563455), StringTable.bcoh(1563194))
                        .WithMany(StringTable.bcoh(1563185))
                        .HasForeignKey(StringTable.bcoh(1557874))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1564356));

                    b.Navigation(StringTable.bcoh(1563194));
                });

            modelBuilder.Entity(StringTable.bcoh(1163383), b =>
                {
                    b.HasOne(StringTable.bcoh(1558006), StringTable.bcoh(1558363))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1558154))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1556836), StringTable.bcoh(1557202))
                        .WithMany(StringTable.bcoh(1558896))
                        .HasForeignKey(StringTable.bcoh(1558563))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1558363));

                    b.Navigation(StringTable.bcoh(1557202));
                });

            modelBuilder.Entity(StringTable.bcoh(1163275), b =>
                {
                    b.HasOne(StringTable.bcoh(1558529), StringTable.bcoh(1559471))
                        .WithMany(StringTable.bcoh(1569244))
                        .HasForeignKey(StringTable.bcoh(1569684))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1572343), StringTable.bcoh(1572707))
                        .WithMany(StringTable.bcoh(1569244))
                        .HasForeignKey(StringTable.bcoh(1572437))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1571606), StringTable.bcoh(1571804))
                        .WithMany(StringTable.bcoh(1569244))
                        .HasForeignKey(StringTable.bcoh(1571330))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1559471));

                    b.Navigation(StringTable.bcoh(1572707));

                    b.Navigation(StringTable.bcoh(1571804));
                });

            modelBuilder.Entity(StringTable.bcoh(1164028), b =>
                {
                    b.HasOne(StringTable.bcoh(1565894), StringTable.bcoh(1565847))
                        .WithMany(StringTable.bcoh(1566379))
                        .HasForeignKey(StringTable.bcoh(1566399))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1566361), StringTable.bcoh(1565018))
                        .WithMany(StringTable.bcoh(1566379))
                        .HasForeignKey(StringTable.bcoh(1564807))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1565847));

                    b.Navigation(StringTable.bcoh(1565018));
                });

            modelBuilder.Entity(StringTable.bcoh(1165454), b =>
                {
                    b.HasOne(StringTable.bcoh(1565439), StringTable.bcoh(1567813))
                        .WithMany(StringTable.bcoh(1567545))
                        .HasForeignKey(StringTable.bcoh(1512815))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1567813));
                });

            modelBuilder.Entity(StringTable.bcoh(1165861), b =>
                {
                    b.HasOne(StringTable.bcoh(1512495), StringTable.bcoh(1512596))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1513166));

                    b.HasOne(StringTable.bcoh(1511785), StringTable.bcoh(1511534))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1513836));

                    b.HasOne(StringTable.bcoh(1513656), StringTable.bcoh(1514470))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1514190));

                    b.HasOne(StringTable.bcoh(1512495), StringTable.bcoh(1514196))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1514153));

                    b.Navigation(StringTable.bcoh(1512596));

                    b.Navigation(StringTable.bcoh(1511534));

                    b.Navigation(StringTable.bcoh(1514470));

                    b.Navigation(StringTable.bcoh(1514196));
                });

            modelBuilder.Entity(StringTable.bcoh(1165974), b =>
                {
                    b.HasOne(StringTable.bcoh(1508435), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1509076))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1177542), b =>
                {
                    b.HasOne(StringTable.bcoh(1510581), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1511283))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1177294), b =>
                {
                    b.HasOne(StringTable.bcoh(1510173), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1521654))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1175691), b =>
                {
                    b.HasOne(StringTable.bcoh(1521619), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1521566))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1519796), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1520418))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1179485), b =>
                {
                    b.HasOne(StringTable.bcoh(1522736), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1522513))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1179627), b =>
                {
                    b.HasOne(StringTable.bcoh(1522484), StringTable.bcoh(1522183))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1516595))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1522183));
                });

            modelBuilder.Entity(StringTable.bcoh(1179297), b =>
                {
                    b.HasOne(StringTable.bcoh(1517520), StringTable.bcoh(1517167))
                        .WithOne(StringTable.bcoh(1516357))
                        .HasForeignKey(StringTable.bcoh(1518632), StringTable.bcoh(1517666))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.bcoh(1517167));
                });

            modelBuilder.Entity(StringTable.bcoh(1175450), b =>
                {
                    b.HasOne(StringTable.bcoh(1518177), StringTable.bcoh(1518248))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1529376));

                    b.HasOne(StringTable.bcoh(1529593), StringTable.bcoh(1528585))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1528814))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1518248));

                    b.Navigation(StringTable.bcoh(1528585));
                });

            modelBuilder.Entity(StringTable.bcoh(1174077), b =>
                {
                    b.HasOne(StringTable.bcoh(1531132), StringTable.bcoh(1531738))
                        .WithOne(StringTable.bcoh(1529923))
                        .HasForeignKey(StringTable.bcoh(1525102), StringTable.bcoh(1524222))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1531738));
                });

            modelBuilder.Entity(StringTable.bcoh(1119834), b =>
                {
                    b.HasOne(StringTable.bcoh(1524507), StringTable.bcoh(1524647))
                        .WithMany(StringTable.bcoh(1524618))
                        .HasForeignKey(StringTable.bcoh(1524331))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1524647));
                });

            modelBuilder.Entity(StringTable.bcoh(1118667), b =>
                {
                    b.HasOne(StringTable.bcoh(1524268), StringTable.bcoh(1524247))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1524438));

                    b.HasOne(StringTable.bcoh(1527372), StringTable.bcoh(1527467))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1526074))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1524247));

                    b.Navigation(StringTable.bcoh(1527467));
                });

            modelBuilder.Entity(StringTable.bcoh(1118605), b =>
                {
                    b.HasOne(StringTable.bcoh(1526250), StringTable.bcoh(1537240))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1539338))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1537240));
                });

            modelBuilder.Entity(StringTable.bcoh(1119126), b =>
                {
                    b.HasOne(StringTable.bcoh(1539883), StringTable.bcoh(1539861))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1538952))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1539861));
                });

            modelBuilder.Entity(StringTable.bcoh(1121681), b =>
                {
                    b.HasOne(StringTable.bcoh(1533061), StringTable.bcoh(1533765))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1533730))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1533765));
                });

            modelBuilder.Entity(StringTable.bcoh(1148427), b =>
                {
                    b.Navigation(StringTable.bcoh(1531949));
                });

            modelBuilder.Entity(StringTable.bcoh(1150250), b =>
                {
                    b.Navigation(StringTable.bcoh(1531959));
                });

            modelBuilder.Entity(StringTable.bcoh(1150407), b =>
                {
                    b.Navigation(StringTable.bcoh(1531932));
                });

            modelBuilder.Entity(StringTable.bcoh(1150008), b =>
                {
                    b.Navigation(StringTable.bcoh(1535404));
                });

            modelBuilder.Entity(StringTable.bcoh(1150089), b =>
                {
                    b.Navigation(StringTable.bcoh(1534127));

                    b.Navigation(StringTable.bcoh(1534094));
                });

            modelBuilder.Entity(StringTable.bcoh(1149512), b =>
                {
                    b.Navigation(StringTable.bcoh(1534721));

                    b.Navigation(StringTable.bcoh(1534572));

                    b.Navigation(StringTable.bcoh(1610752));
                });

            modelBuilder.Entity(StringTable.bcoh(1162689), b =>
                {
                    b.Navigation(StringTable.bcoh(1611507));

                    b.Navigation(StringTable.bcoh(1611407));

                    b.Navigation(StringTable.bcoh(1610107));

                    b.Navigation(StringTable.bcoh(1610056));
                });

            modelBuilder.Entity(StringTable.bcoh(1163044), b =>
                {
                    b.Navigation(StringTable.bcoh(1613107));
                });

            modelBuilder.Entity(StringTable.bcoh(1157736), b =>
                {
                    b.Navigation(StringTable.bcoh(1613187));

                    b.Navigation(StringTable.bcoh(1612899));

                    b.Navigation(StringTable.bcoh(1613795));

                    b.Navigation(StringTable.bcoh(1613809));

                    b.Navigation(StringTable.bcoh(1613765));

                    b.Navigation(StringTable.bcoh(1613783));

                    b.Navigation(StringTable.bcoh(1613759));
                });

            modelBuilder.Entity(StringTable.bcoh(1169308), b =>
                {
                    b.Navigation(StringTable.bcoh(1611829));

                    b.Navigation(StringTable.bcoh(1611776));

                    b.Navigation(StringTable.bcoh(1612790));

                    b.Navigation(StringTable.bcoh(1612710));

                    b.Navigation(StringTable.bcoh(1612324));

                    b.Navigation(StringTable.bcoh(1605796));

                    b.Navigation(StringTable.bcoh(1606355));

                    b.Navigation(StringTable.bcoh(1609064));

                    b.Navigation(StringTable.bcoh(1609044));

                    b.Navigation(StringTable.bcoh(1609422));

                    b.Navigation(StringTable.bcoh(1619303));

                    b.Navigation(StringTable.bcoh(1618950));

                    b.Navigation(StringTable.bcoh(1619933));

                    b.Navigation(StringTable.bcoh(1618543));
                });

            modelBuilder.Entity(StringTable.bcoh(1165080), b =>
                {
                    b.Navigation(StringTable.bcoh(1621520));

                    b.Navigation(StringTable.bcoh(1620132));
                });

            modelBuilder.Entity(StringTable.bcoh(1164936), b =>
                {
                    b.Navigation(StringTable.bcoh(1620754));

                    b.Navigation(StringTable.bcoh(1620985));

                    b.Navigation(StringTable.bcoh(1615043));

                    b.Navigation(StringTable.bcoh(1615422));
                });

            modelBuilder.Entity(StringTable.bcoh(1163383), b =>
                {
                    b.Navigation(StringTable.bcoh(1614269));
                });
        }
    }
}
