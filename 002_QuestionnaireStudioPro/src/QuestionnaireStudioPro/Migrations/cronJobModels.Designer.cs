using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    public partial class cronJobModels : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringTable.Get(1133045), StringTable.Get(1132954))
                .HasAnnotation(StringTable.Get(1132949), 63);

            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(1132611));
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            modelBuilder.Entity(StringTable.Get(1143946), b =>
                {
                    b.Property<int>(StringTable.Get(1244205))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1244984));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1244205)));

                    b.Property<bool>(StringTable.Get(1244781))
                        .HasColumnType(StringTable.Get(1244830));

                    b.Property<bool>(StringTable.Get(1243489))
                        .HasColumnType(StringTable.Get(1244830));

                    b.Property<bool>(StringTable.Get(1243476))
                        .HasColumnType(StringTable.Get(1244830));

                    b.Property<Guid>(StringTable.Get(1243438))
                        .HasColumnType(StringTable.Get(1243431));

                    b.Property<string>(StringTable.Get(1243986))
                        .HasColumnType(StringTable.Get(1243964));

                    b.Property<Guid>(StringTable.Get(1243667))
                        .HasColumnType(StringTable.Get(1243431));

                    b.Property<Guid>(StringTable.Get(1238385))
                        .HasColumnType(StringTable.Get(1243431));

                    b.HasKey(StringTable.Get(1244205));

                    b.ToTable(StringTable.Get(1238344));
                });

            modelBuilder.Entity(StringTable.Get(1143087), b =>
                {
                    b.Property<Guid>(StringTable.Get(1238341))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1237086));

                    b.Property<bool>(StringTable.Get(1237029))
                        .HasColumnType(StringTable.Get(1237708));

                    b.Property<string>(StringTable.Get(1240689))
                        .HasColumnType(StringTable.Get(1240654));

                    b.Property<int>(StringTable.Get(1239384))
                        .HasColumnType(StringTable.Get(1239209));

                    b.Property<string>(StringTable.Get(1239201))
                        .HasColumnType(StringTable.Get(1240654));

                    b.Property<Guid>(StringTable.Get(1239227))
                        .HasColumnType(StringTable.Get(1237086));

                    b.Property<string>(StringTable.Get(1185173))
                        .HasColumnType(StringTable.Get(1240654));

                    b.Property<string>(StringTable.Get(1184897))
                        .HasColumnType(StringTable.Get(1240654));

                    b.Property<string>(StringTable.Get(1184902))
                        .HasColumnType(StringTable.Get(1240654));

                    b.Property<string>(StringTable.Get(1183835))
                        .HasColumnType(StringTable.Get(1240654));

                    b.Property<int>(StringTable.Get(1186929))
                        .HasColumnType(StringTable.Get(1239209));

                    b.HasKey(StringTable.Get(1238341));

                    b.HasIndex(StringTable.Get(1239227));

                    b.ToTable(StringTable.Get(1187815));
                });

            modelBuilder.Entity(StringTable.Get(1145272), b =>
                {
                    b.Property<int>(StringTable.Get(1186636))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1181129));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1186636)));

                    b.Property<Guid>(StringTable.Get(1180841))
                        .HasColumnType(StringTable.Get(1180374));

                    b.Property<string>(StringTable.Get(1183109))
                        .HasColumnType(StringTable.Get(1183521));

                    b.Property<string>(StringTable.Get(1181987))
                        .HasColumnType(StringTable.Get(1183521));

                    b.HasKey(StringTable.Get(1186636));

                    b.HasIndex(StringTable.Get(1180841));

                    b.ToTable(StringTable.Get(1181727));
                });

            modelBuilder.Entity(StringTable.Get(1144952), b =>
                {
                    b.Property<string>(StringTable.Get(1193405))
                        .HasColumnType(StringTable.Get(1193795));

                    b.Property<Guid>(StringTable.Get(1193902))
                        .HasColumnType(StringTable.Get(1193862));

                    b.Property<DateTime>(StringTable.Get(1192296))
                        .HasColumnType(StringTable.Get(1192309));

                    b.Property<string>(StringTable.Get(1192719))
                        .HasColumnType(StringTable.Get(1193795));

                    b.HasKey(StringTable.Get(1193405));

                    b.ToTable(StringTable.Get(1192732));

                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.Get(1192467),
                            new Guid(StringTable.Get(1194111)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.Get(1194170)));
                });

            modelBuilder.Entity(StringTable.Get(1144863), b =>
                {
                    b.Property<string>(StringTable.Get(1194559))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<int>(StringTable.Get(1188891))
                        .HasColumnType(StringTable.Get(1189101));

                    b.Property<string>(StringTable.Get(1189760))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<DateTime>(StringTable.Get(1188078))
                        .HasColumnType(StringTable.Get(1188461));

                    b.Property<string>(StringTable.Get(1191068))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<int?>(StringTable.Get(1191781))
                        .HasColumnType(StringTable.Get(1189101));

                    b.Property<string>(StringTable.Get(1191477))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<int?>(StringTable.Get(1202041))
                        .HasColumnType(StringTable.Get(1189101));

                    b.Property<DateTime>(StringTable.Get(1201003))
                        .HasColumnType(StringTable.Get(1188461));

                    b.Property<DateTime>(StringTable.Get(1200874))
                        .HasColumnType(StringTable.Get(1188461));

                    b.Property<string>(StringTable.Get(1200801))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1203433))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1204190));

                    b.Property<bool>(StringTable.Get(1204158))
                        .HasColumnType(StringTable.Get(1204096));

                    b.Property<string>(StringTable.Get(1197708))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1196855))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1196806))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1197049))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1199334))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1199350))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<bool>(StringTable.Get(1199277))
                        .HasColumnType(StringTable.Get(1204096));

                    b.Property<bool>(StringTable.Get(1199622))
                        .HasColumnType(StringTable.Get(1204096));

                    b.Property<string>(StringTable.Get(1209555))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1210051))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1208691))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<bool>(StringTable.Get(1208902))
                        .HasColumnType(StringTable.Get(1204096));

                    b.Property<DateTimeOffset?>(StringTable.Get(1208877))
                        .HasColumnType(StringTable.Get(1211595));

                    b.Property<string>(StringTable.Get(1212051))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1204190));

                    b.Property<string>(StringTable.Get(1210977))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1204190));

                    b.Property<string>(StringTable.Get(1210948))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1205585))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<bool>(StringTable.Get(1205538))
                        .HasColumnType(StringTable.Get(1204096));

                    b.Property<string>(StringTable.Get(1205256))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1204605))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1204726))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<int?>(StringTable.Get(1204701))
                        .HasColumnType(StringTable.Get(1189101));

                    b.Property<string>(StringTable.Get(1204644))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1204621))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1205235))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1205215))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1204872))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1207969))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1206738))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<bool>(StringTable.Get(1207117))
                        .HasColumnType(StringTable.Get(1204096));

                    b.Property<string>(StringTable.Get(1207126))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1206785))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1204190));

                    b.Property<string>(StringTable.Get(1283538))
                        .HasColumnType(StringTable.Get(1194664));

                    b.Property<string>(StringTable.Get(1283496))
                        .HasColumnType(StringTable.Get(1194664));

                    b.HasKey(StringTable.Get(1194559));

                    b.HasIndex(StringTable.Get(1191781));

                    b.HasIndex(StringTable.Get(1202041));

                    b.HasIndex(StringTable.Get(1212051))
                        .HasDatabaseName(StringTable.Get(1283510));

                    b.HasIndex(StringTable.Get(1210977))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1283778));

                    b.HasIndex(StringTable.Get(1204701));

                    b.ToTable(StringTable.Get(1283746), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1145759), b =>
                {
                    b.Property<int>(StringTable.Get(1285466))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1285457));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1285466)));

                    b.Property<string>(StringTable.Get(1285415))
                        .HasColumnType(StringTable.Get(1285427));

                    b.Property<string>(StringTable.Get(1284126))
                        .HasColumnType(StringTable.Get(1285427));

                    b.Property<bool>(StringTable.Get(1284872))
                        .HasColumnType(StringTable.Get(1279448));

                    b.Property<string>(StringTable.Get(1278254))
                        .HasColumnType(StringTable.Get(1285427));

                    b.Property<bool>(StringTable.Get(1278459))
                        .HasColumnType(StringTable.Get(1279448));

                    b.HasKey(StringTable.Get(1285466));

                    b.ToTable(StringTable.Get(1278413));
                });

            modelBuilder.Entity(StringTable.Get(1139798), b =>
                {
                    b.Property<int>(StringTable.Get(1278375))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1278578));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1278375)));

                    b.Property<bool>(StringTable.Get(1281373))
                        .HasColumnType(StringTable.Get(1281479));

                    b.Property<string>(StringTable.Get(1281548))
                        .HasColumnType(StringTable.Get(1280410));

                    b.Property<int>(StringTable.Get(1280116))
                        .HasColumnType(StringTable.Get(1278578));

                    b.HasKey(StringTable.Get(1278375));

                    b.HasIndex(StringTable.Get(1280116));

                    b.ToTable(StringTable.Get(1280089));
                });

            modelBuilder.Entity(StringTable.Get(1138995), b =>
                {
                    b.Property<int>(StringTable.Get(1291617))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1291853));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1291617)));

                    b.Property<bool>(StringTable.Get(1293651))
                        .HasColumnType(StringTable.Get(1293783));

                    b.Property<string>(StringTable.Get(1293730))
                        .HasColumnType(StringTable.Get(1293735));

                    b.HasKey(StringTable.Get(1291617));

                    b.ToTable(StringTable.Get(1293756));
                });

            modelBuilder.Entity(StringTable.Get(1138920), b =>
                {
                    b.Property<int>(StringTable.Get(1293750))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1292817));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1293750)));

                    b.Property<int>(StringTable.Get(1286422))
                        .HasColumnType(StringTable.Get(1292817));

                    b.Property<string>(StringTable.Get(1287042))
                        .HasColumnType(StringTable.Get(1289516));

                    b.Property<string>(StringTable.Get(1289246))
                        .HasColumnType(StringTable.Get(1289516));

                    b.Property<DateTime>(StringTable.Get(1290151))
                        .HasColumnType(StringTable.Get(1289827));

                    b.Property<string>(StringTable.Get(1289819))
                        .HasColumnType(StringTable.Get(1289516));

                    b.Property<bool>(StringTable.Get(1289085))
                        .HasColumnType(StringTable.Get(1288996));

                    b.Property<bool>(StringTable.Get(1289020))
                        .HasColumnType(StringTable.Get(1288996));

                    b.Property<bool>(StringTable.Get(1289093))
                        .HasColumnType(StringTable.Get(1288996));

                    b.Property<string>(StringTable.Get(1299729))
                        .HasColumnType(StringTable.Get(1289516));

                    b.Property<int>(StringTable.Get(1299921))
                        .HasColumnType(StringTable.Get(1292817));

                    b.Property<string>(StringTable.Get(1299897))
                        .HasColumnType(StringTable.Get(1289516));

                    b.Property<DateTime>(StringTable.Get(1300413))
                        .HasColumnType(StringTable.Get(1289827));

                    b.Property<string>(StringTable.Get(1300354))
                        .HasColumnType(StringTable.Get(1289516));

                    b.Property<string>(StringTable.Get(1298693))
                        .HasColumnType(StringTable.Get(1289516));

                    b.Property<int>(StringTable.Get(1298705))
                        .HasColumnType(StringTable.Get(1292817));

                    b.Property<string>(StringTable.Get(1298600))
                        .HasColumnType(StringTable.Get(1289516));

                    b.Property<string>(StringTable.Get(1298612))
                        .HasColumnType(StringTable.Get(1289516));

                    b.Property<string>(StringTable.Get(1299064))
                        .HasColumnType(StringTable.Get(1289516));

                    b.HasKey(StringTable.Get(1293750));

                    b.ToTable(StringTable.Get(1301700));
                });

            modelBuilder.Entity(StringTable.Get(1138897), b =>
                {
                    b.Property<int>(StringTable.Get(1301693))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1301646));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1301693)));

                    b.Property<int>(StringTable.Get(1302377))
                        .HasColumnType(StringTable.Get(1301646));

                    b.Property<int>(StringTable.Get(1300911))
                        .HasColumnType(StringTable.Get(1301646));

                    b.Property<string>(StringTable.Get(1300608))
                        .HasColumnType(StringTable.Get(1300636));

                    b.Property<bool>(StringTable.Get(1301029))
                        .HasColumnType(StringTable.Get(1295766));

                    b.Property<int>(StringTable.Get(1296253))
                        .HasColumnType(StringTable.Get(1301646));

                    b.Property<string>(StringTable.Get(1296218))
                        .HasColumnType(StringTable.Get(1300636));

                    b.HasKey(StringTable.Get(1301693));

                    b.HasIndex(StringTable.Get(1296253));

                    b.ToTable(StringTable.Get(1295147));
                });

            modelBuilder.Entity(StringTable.Get(1139218), b =>
                {
                    b.Property<int>(StringTable.Get(1297800))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1298202));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1297800)));

                    b.Property<string>(StringTable.Get(1298426))
                        .HasColumnType(StringTable.Get(1298128));

                    b.Property<string>(StringTable.Get(1308138))
                        .HasColumnType(StringTable.Get(1298128));

                    b.Property<int>(StringTable.Get(1308143))
                        .HasColumnType(StringTable.Get(1298202));

                    b.Property<int>(StringTable.Get(1308111))
                        .HasColumnType(StringTable.Get(1298202));

                    b.HasKey(StringTable.Get(1297800));

                    b.ToTable(StringTable.Get(1308563));
                });

            modelBuilder.Entity(StringTable.Get(1142663), b =>
                {
                    b.Property<Guid>(StringTable.Get(1308275))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1308238));

                    b.Property<Guid>(StringTable.Get(1309276))
                        .HasColumnType(StringTable.Get(1308238));

                    b.Property<int>(StringTable.Get(1303769))
                        .HasColumnType(StringTable.Get(1303761));

                    b.Property<string>(StringTable.Get(1302752))
                        .HasColumnType(StringTable.Get(1305778));

                    b.HasKey(StringTable.Get(1308275));

                    b.HasIndex(StringTable.Get(1309276));

                    b.ToTable(StringTable.Get(1306524));
                });

            modelBuilder.Entity(StringTable.Get(1141020), b =>
                {
                    b.Property<Guid>(StringTable.Get(1306341))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1306365));

                    b.Property<string>(StringTable.Get(1306313))
                        .HasColumnType(StringTable.Get(1251245));

                    b.Property<string>(StringTable.Get(1252868))
                        .HasColumnType(StringTable.Get(1251245));

                    b.Property<string>(StringTable.Get(1252015))
                        .HasColumnType(StringTable.Get(1251245));

                    b.Property<string>(StringTable.Get(1252025))
                        .HasColumnType(StringTable.Get(1251245));

                    b.Property<int>(StringTable.Get(1247102))
                        .HasColumnType(StringTable.Get(1247053));

                    b.Property<Guid>(StringTable.Get(1247045))
                        .HasColumnType(StringTable.Get(1306365));

                    b.Property<string>(StringTable.Get(1247015))
                        .HasColumnType(StringTable.Get(1251245));

                    b.Property<string>(StringTable.Get(1245661))
                        .HasColumnType(StringTable.Get(1251245));

                    b.HasKey(StringTable.Get(1306341));

                    b.HasIndex(StringTable.Get(1247045));

                    b.ToTable(StringTable.Get(1246040));
                });

            modelBuilder.Entity(StringTable.Get(1141446), b =>
                {
                    b.Property<Guid>(StringTable.Get(1248283))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1248800));

                    b.Property<DateTime>(StringTable.Get(1247471))
                        .HasColumnType(StringTable.Get(1247424));

                    b.Property<string>(StringTable.Get(1248251))
                        .HasColumnType(StringTable.Get(1259368));

                    b.Property<Guid>(StringTable.Get(1258267))
                        .HasColumnType(StringTable.Get(1248800));

                    b.Property<string>(StringTable.Get(1258129))
                        .HasColumnType(StringTable.Get(1259368));

                    b.Property<string>(StringTable.Get(1260763))
                        .HasColumnType(StringTable.Get(1259368));

                    b.Property<Guid>(StringTable.Get(1261238))
                        .HasColumnType(StringTable.Get(1248800));

                    b.Property<Guid>(StringTable.Get(1261215))
                        .HasColumnType(StringTable.Get(1248800));

                    b.Property<DateTime>(StringTable.Get(1259553))
                        .HasColumnType(StringTable.Get(1247424));

                    b.Property<Guid>(StringTable.Get(1260348))
                        .HasColumnType(StringTable.Get(1248800));

                    b.HasKey(StringTable.Get(1248283));

                    b.ToTable(StringTable.Get(1260298));
                });

            modelBuilder.Entity(StringTable.Get(1216978), b =>
                {
                    b.Property<Guid>(StringTable.Get(1260201))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1260178));

                    b.Property<byte[]>(StringTable.Get(1254493))
                        .HasColumnType(StringTable.Get(1253727));

                    b.Property<bool>(StringTable.Get(1253674))
                        .HasColumnType(StringTable.Get(1253819));

                    b.Property<DateTime>(StringTable.Get(1256775))
                        .HasColumnType(StringTable.Get(1257462));

                    b.Property<string>(StringTable.Get(1256047))
                        .HasColumnType(StringTable.Get(1256055));

                    b.Property<string>(StringTable.Get(1267368))
                        .HasColumnType(StringTable.Get(1256055));

                    b.Property<DateTime>(StringTable.Get(1267366))
                        .HasColumnType(StringTable.Get(1257462));

                    b.Property<DateTime>(StringTable.Get(1268776))
                        .HasColumnType(StringTable.Get(1257462));

                    b.Property<string>(StringTable.Get(1268977))
                        .HasColumnType(StringTable.Get(1256055));

                    b.HasKey(StringTable.Get(1260201));

                    b.ToTable(StringTable.Get(1267775));
                });

            modelBuilder.Entity(StringTable.Get(1216920), b =>
                {
                    b.Property<long>(StringTable.Get(1262890))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1263116));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(1262890)));

                    b.Property<int>(StringTable.Get(1261628))
                        .HasColumnType(StringTable.Get(1261583));

                    b.Property<string>(StringTable.Get(1263621))
                        .HasColumnType(StringTable.Get(1264183));

                    b.Property<bool>(StringTable.Get(1275868))
                        .HasColumnType(StringTable.Get(1275815));

                    b.Property<DateTime>(StringTable.Get(1274427))
                        .HasColumnType(StringTable.Get(1274420));

                    b.Property<string>(StringTable.Get(1277053))
                        .HasColumnType(StringTable.Get(1264183));

                    b.Property<string>(StringTable.Get(1276593))
                        .HasColumnType(StringTable.Get(1264183));

                    b.Property<string>(StringTable.Get(1271179))
                        .HasColumnType(StringTable.Get(1264183));

                    b.Property<string>(StringTable.Get(1271170))
                        .HasColumnType(StringTable.Get(1264183));

                    b.HasKey(StringTable.Get(1262890));

                    b.ToTable(StringTable.Get(1271030));
                });

            modelBuilder.Entity(StringTable.Get(1216577), b =>
                {
                    b.Property<int>(StringTable.Get(1271581))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1271777));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1271581)));

                    b.Property<string>(StringTable.Get(1271426))
                        .HasColumnType(StringTable.Get(1271431));

                    b.Property<DateTime>(StringTable.Get(1270122))
                        .HasColumnType(StringTable.Get(1269914));

                    b.Property<string>(StringTable.Get(1270630))
                        .HasColumnType(StringTable.Get(1271431));

                    b.Property<string>(StringTable.Get(1270295))
                        .HasColumnType(StringTable.Get(1271431));

                    b.HasKey(StringTable.Get(1271581));

                    b.ToTable(StringTable.Get(1270493));
                });

            modelBuilder.Entity(StringTable.Get(1217297), b =>
                {
                    b.Property<int>(StringTable.Get(1272916))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1272891));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1272916)));

                    b.Property<string>(StringTable.Get(1273347))
                        .HasColumnType(StringTable.Get(1273576));

                    b.Property<string>(StringTable.Get(1273538))
                        .HasColumnType(StringTable.Get(1273576));

                    b.Property<DateTime>(StringTable.Get(1272396))
                        .HasColumnType(StringTable.Get(1272523));

                    b.Property<string>(StringTable.Get(1348811))
                        .HasColumnType(StringTable.Get(1273576));

                    b.Property<bool>(StringTable.Get(1348754))
                        .HasColumnType(StringTable.Get(1349476));

                    b.Property<bool>(StringTable.Get(1347873))
                        .HasColumnType(StringTable.Get(1349476));

                    b.Property<string>(StringTable.Get(1348359))
                        .HasColumnType(StringTable.Get(1273576));

                    b.Property<string>(StringTable.Get(1351271))
                        .HasColumnType(StringTable.Get(1273576));

                    b.Property<DateTime>(StringTable.Get(1351242))
                        .HasColumnType(StringTable.Get(1272523));

                    b.Property<DateTime>(StringTable.Get(1350521))
                        .HasColumnType(StringTable.Get(1272523));

                    b.Property<string>(StringTable.Get(1350517))
                        .HasColumnType(StringTable.Get(1273576));

                    b.Property<int>(StringTable.Get(1343884))
                        .HasColumnType(StringTable.Get(1272891));

                    b.HasKey(StringTable.Get(1272916));

                    b.ToTable(StringTable.Get(1346871));
                });

            modelBuilder.Entity(StringTable.Get(1219893), b =>
                {
                    b.Property<int>(StringTable.Get(1347029))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1357690));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1347029)));

                    b.Property<string>(StringTable.Get(1359054))
                        .HasColumnType(StringTable.Get(1359011));

                    b.HasKey(StringTable.Get(1347029));

                    b.ToTable(StringTable.Get(1359037));
                });

            modelBuilder.Entity(StringTable.Get(1220511), b =>
                {
                    b.Property<int>(StringTable.Get(1358981))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1359696));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1358981)));

                    b.Property<string>(StringTable.Get(1359772))
                        .HasColumnType(StringTable.Get(1359410));

                    b.Property<string>(StringTable.Get(1357871))
                        .HasColumnType(StringTable.Get(1359410));

                    b.Property<int>(StringTable.Get(1358775))
                        .HasColumnType(StringTable.Get(1359696));

                    b.Property<int>(StringTable.Get(1358406))
                        .HasColumnType(StringTable.Get(1359696));

                    b.HasKey(StringTable.Get(1358981));

                    b.HasIndex(StringTable.Get(1358775));

                    b.ToTable(StringTable.Get(1353172));
                });

            modelBuilder.Entity(StringTable.Get(1220162), b =>
                {
                    b.Property<int>(StringTable.Get(1353147))
                        .HasColumnType(StringTable.Get(1351881));

                    b.Property<int>(StringTable.Get(1352572))
                        .HasColumnType(StringTable.Get(1351881));

                    b.HasKey(StringTable.Get(1353147), StringTable.Get(1352572));

                    b.HasIndex(StringTable.Get(1352572));

                    b.ToTable(StringTable.Get(1352582));
                });

            modelBuilder.Entity(StringTable.Get(1219056), b =>
                {
                    b.Property<int>(StringTable.Get(1355264))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1355497));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1355264)));

                    b.Property<string>(StringTable.Get(1354483))
                        .HasColumnType(StringTable.Get(1365741));

                    b.Property<int>(StringTable.Get(1364021))
                        .HasColumnType(StringTable.Get(1355497));

                    b.Property<int>(StringTable.Get(1364509))
                        .HasColumnType(StringTable.Get(1355497));

                    b.HasKey(StringTable.Get(1355264));

                    b.HasIndex(StringTable.Get(1364021));

                    b.ToTable(StringTable.Get(1361183));
                });

            modelBuilder.Entity(StringTable.Get(1219438), b =>
                {
                    b.Property<int>(StringTable.Get(1361831))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1359935));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1361831)));

                    b.Property<int>(StringTable.Get(1359873))
                        .HasColumnType(StringTable.Get(1359935));

                    b.Property<string>(StringTable.Get(1360096))
                        .HasColumnType(StringTable.Get(1360123));

                    b.HasKey(StringTable.Get(1361831));

                    b.HasIndex(StringTable.Get(1359873));

                    b.ToTable(StringTable.Get(1360025));
                });

            modelBuilder.Entity(StringTable.Get(1219413), b =>
                {
                    b.Property<int>(StringTable.Get(1360635))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1363418));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1360635)));

                    b.Property<string>(StringTable.Get(1363458))
                        .HasColumnType(StringTable.Get(1361925));

                    b.Property<string>(StringTable.Get(1361946))
                        .HasColumnType(StringTable.Get(1361925));

                    b.Property<DateTime>(StringTable.Get(1373738))
                        .HasColumnType(StringTable.Get(1373706));

                    b.Property<DateTime>(StringTable.Get(1372750))
                        .HasColumnType(StringTable.Get(1373706));

                    b.Property<string>(StringTable.Get(1372756))
                        .HasColumnType(StringTable.Get(1361925));

                    b.Property<string>(StringTable.Get(1375284))
                        .HasColumnType(StringTable.Get(1361925));

                    b.HasKey(StringTable.Get(1360635));

                    b.ToTable(StringTable.Get(1376042));
                });

            modelBuilder.Entity(StringTable.Get(1214227), b =>
                {
                    b.Property<Guid>(StringTable.Get(1374496))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1374667));

                    b.Property<bool>(StringTable.Get(1375124))
                        .HasColumnType(StringTable.Get(1374908));

                    b.Property<bool>(StringTable.Get(1369831))
                        .HasColumnType(StringTable.Get(1374908));

                    b.Property<string>(StringTable.Get(1369820))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<int>(StringTable.Get(1368412))
                        .HasColumnType(StringTable.Get(1368401));

                    b.Property<string>(StringTable.Get(1372008))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<string>(StringTable.Get(1372002))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<bool>(StringTable.Get(1371860))
                        .HasColumnType(StringTable.Get(1374908));

                    b.Property<bool>(StringTable.Get(1371825))
                        .HasColumnType(StringTable.Get(1374908));

                    b.Property<bool>(StringTable.Get(1371778))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1374908))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(1370465))
                        .HasColumnType(StringTable.Get(1368401));

                    b.Property<string>(StringTable.Get(1370481))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<string>(StringTable.Get(1370441))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<int>(StringTable.Get(1370791))
                        .HasColumnType(StringTable.Get(1368401));

                    b.Property<string>(StringTable.Get(1316496))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<string>(StringTable.Get(1315601))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<int>(StringTable.Get(1315753))
                        .HasColumnType(StringTable.Get(1368401));

                    b.Property<int>(StringTable.Get(1317181))
                        .HasColumnType(StringTable.Get(1368401));

                    b.Property<Guid>(StringTable.Get(1317120))
                        .HasColumnType(StringTable.Get(1374667));

                    b.Property<float>(StringTable.Get(1311977))
                        .HasColumnType(StringTable.Get(1310964));

                    b.Property<float>(StringTable.Get(1314230))
                        .HasColumnType(StringTable.Get(1310964));

                    b.Property<string>(StringTable.Get(1314794))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<float>(StringTable.Get(1314774))
                        .HasColumnType(StringTable.Get(1310964));

                    b.Property<string>(StringTable.Get(1324315))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<float>(StringTable.Get(1324523))
                        .HasColumnType(StringTable.Get(1310964));

                    b.Property<string>(StringTable.Get(1324165))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<string>(StringTable.Get(1324810))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<int>(StringTable.Get(1323284))
                        .HasColumnType(StringTable.Get(1368401));

                    b.Property<string>(StringTable.Get(1327037))
                        .HasColumnType(StringTable.Get(1369744));

                    b.Property<int>(StringTable.Get(1325084))
                        .HasColumnType(StringTable.Get(1368401));

                    b.HasKey(StringTable.Get(1374496));

                    b.HasIndex(StringTable.Get(1317120));

                    b.ToTable(StringTable.Get(1320447));
                });

            modelBuilder.Entity(StringTable.Get(1214402), b =>
                {
                    b.Property<int>(StringTable.Get(1320331))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1320322));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1320331)));

                    b.Property<string>(StringTable.Get(1320679))
                        .HasColumnType(StringTable.Get(1318944));

                    b.Property<string>(StringTable.Get(1318930))
                        .HasColumnType(StringTable.Get(1318944));

                    b.Property<Guid>(StringTable.Get(1322099))
                        .HasColumnType(StringTable.Get(1322193));

                    b.HasKey(StringTable.Get(1320331));

                    b.HasIndex(StringTable.Get(1322099));

                    b.ToTable(StringTable.Get(1322604));
                });

            modelBuilder.Entity(StringTable.Get(1214389), b =>
                {
                    b.Property<Guid>(StringTable.Get(1321199))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1321509));

                    b.Property<DateTime>(StringTable.Get(1332460))
                        .HasColumnType(StringTable.Get(1332473));

                    b.Property<string>(StringTable.Get(1332440))
                        .HasColumnType(StringTable.Get(1332436));

                    b.Property<bool>(StringTable.Get(1332393))
                        .HasColumnType(StringTable.Get(1332862));

                    b.Property<int?>(StringTable.Get(1334565))
                        .HasColumnType(StringTable.Get(1334207));

                    b.Property<int?>(StringTable.Get(1327710))
                        .HasColumnType(StringTable.Get(1334207));

                    b.Property<bool>(StringTable.Get(1327840))
                        .HasColumnType(StringTable.Get(1332862));

                    b.Property<bool>(StringTable.Get(1330460))
                        .HasColumnType(StringTable.Get(1332862));

                    b.Property<DateTime>(StringTable.Get(1331019))
                        .HasColumnType(StringTable.Get(1332473));

                    b.Property<string>(StringTable.Get(1329536))
                        .HasColumnType(StringTable.Get(1332436));

                    b.Property<string>(StringTable.Get(1329962))
                        .HasColumnType(StringTable.Get(1332436));

                    b.Property<string>(StringTable.Get(1329739))
                        .HasColumnType(StringTable.Get(1332436));

                    b.Property<int>(StringTable.Get(1340468))
                        .HasColumnType(StringTable.Get(1334207));

                    b.Property<int>(StringTable.Get(1339582))
                        .HasColumnType(StringTable.Get(1334207));

                    b.Property<bool>(StringTable.Get(1340263))
                        .HasColumnType(StringTable.Get(1332862));

                    b.Property<DateTime>(StringTable.Get(1343213))
                        .HasColumnType(StringTable.Get(1332473));

                    b.Property<int>(StringTable.Get(1343152))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1334207))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.Get(1341805))
                        .HasColumnType(StringTable.Get(1332473));

                    b.Property<int>(StringTable.Get(1341966))
                        .HasColumnType(StringTable.Get(1334207));

                    b.Property<string>(StringTable.Get(1342195))
                        .HasColumnType(StringTable.Get(1332436));

                    b.Property<string>(StringTable.Get(1342164))
                        .HasColumnType(StringTable.Get(1332436));

                    b.HasKey(StringTable.Get(1321199));

                    b.ToTable(StringTable.Get(1336526));
                });

            modelBuilder.Entity(StringTable.Get(1214009), b =>
                {
                    b.Property<int>(StringTable.Get(1336534))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1338755));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1336534)));

                    b.Property<string>(StringTable.Get(1338779))
                        .HasColumnType(StringTable.Get(1338474));

                    b.Property<Guid>(StringTable.Get(1338450))
                        .HasColumnType(StringTable.Get(1337465));

                    b.HasKey(StringTable.Get(1336534));

                    b.HasIndex(StringTable.Get(1338779));

                    b.HasIndex(StringTable.Get(1338450));

                    b.ToTable(StringTable.Get(1337562));
                });

            modelBuilder.Entity(StringTable.Get(1215791), b =>
                {
                    b.Property<int>(StringTable.Get(1414167))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1414373));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1414167)));

                    b.Property<int>(StringTable.Get(1414397))
                        .HasColumnType(StringTable.Get(1414373));

                    b.Property<bool>(StringTable.Get(1414315))
                        .HasColumnType(StringTable.Get(1414309));

                    b.Property<Guid>(StringTable.Get(1414333))
                        .HasColumnType(StringTable.Get(1414285));

                    b.Property<string>(StringTable.Get(1414298))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1415142));

                    b.HasKey(StringTable.Get(1414167));

                    b.HasAlternateKey(StringTable.Get(1414333), StringTable.Get(1414298), StringTable.Get(1414397));

                    b.HasIndex(StringTable.Get(1414298));

                    b.ToTable(StringTable.Get(1415163));
                });

            modelBuilder.Entity(StringTable.Get(1215994), b =>
                {
                    b.Property<int>(StringTable.Get(1413462))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1414068));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1413462)));

                    b.Property<int>(StringTable.Get(1414039))
                        .HasColumnType(StringTable.Get(1414068));

                    b.Property<Guid>(StringTable.Get(1413733))
                        .HasColumnType(StringTable.Get(1413706));

                    b.HasKey(StringTable.Get(1413462));

                    b.HasIndex(StringTable.Get(1414039));

                    b.HasIndex(StringTable.Get(1413733));

                    b.ToTable(StringTable.Get(1410879));
                });

            modelBuilder.Entity(StringTable.Get(1216271), b =>
                {
                    b.Property<int>(StringTable.Get(1412280))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1412276));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1412280)));

                    b.Property<string>(StringTable.Get(1412236))
                        .HasColumnType(StringTable.Get(1411238));

                    b.Property<string>(StringTable.Get(1411259))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1411238));

                    b.Property<Guid>(StringTable.Get(1411254))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1411206))
                        .HasDefaultValue(new Guid(StringTable.Get(1411705)));

                    b.Property<string>(StringTable.Get(1422688))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1411238));

                    b.Property<string>(StringTable.Get(1422389))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1411238));

                    b.Property<int>(StringTable.Get(1422358))
                        .HasColumnType(StringTable.Get(1412276));

                    b.Property<int>(StringTable.Get(1421763))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1412276))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(1421423))
                        .HasColumnType(StringTable.Get(1411206));

                    b.Property<Guid>(StringTable.Get(1421401))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1411206))
                        .HasDefaultValue(new Guid(StringTable.Get(1411705)));

                    b.Property<Guid>(StringTable.Get(1421352))
                        .HasColumnType(StringTable.Get(1411206));

                    b.HasKey(StringTable.Get(1412280));

                    b.HasAlternateKey(StringTable.Get(1411259), StringTable.Get(1421423), StringTable.Get(1411254), StringTable.Get(1422688), StringTable.Get(1422389));

                    b.HasIndex(StringTable.Get(1421423));

                    b.ToTable(StringTable.Get(1421360));
                });

            modelBuilder.Entity(StringTable.Get(1216449), b =>
                {
                    b.Property<Guid>(StringTable.Get(1424863))
                        .HasColumnType(StringTable.Get(1424811));

                    b.Property<string>(StringTable.Get(1424959))
                        .HasColumnType(StringTable.Get(1424911));

                    b.Property<string>(StringTable.Get(1423944))
                        .HasColumnType(StringTable.Get(1424911));

                    b.Property<string>(StringTable.Get(1423917))
                        .HasColumnType(StringTable.Get(1424911));

                    b.Property<bool>(StringTable.Get(1423924))
                        .HasColumnType(StringTable.Get(1417248));

                    b.Property<bool>(StringTable.Get(1417465))
                        .HasColumnType(StringTable.Get(1417248));

                    b.Property<bool>(StringTable.Get(1417410))
                        .HasColumnType(StringTable.Get(1417248));

                    b.Property<string>(StringTable.Get(1417399))
                        .HasColumnType(StringTable.Get(1424911));

                    b.HasKey(StringTable.Get(1424863));

                    b.ToTable(StringTable.Get(1418068));
                });

            modelBuilder.Entity(StringTable.Get(1214742), b =>
                {
                    b.Property<Guid>(StringTable.Get(1418238))
                        .HasColumnType(StringTable.Get(1418118));

                    b.Property<int>(StringTable.Get(1420700))
                        .HasColumnType(StringTable.Get(1421133));

                    b.Property<bool>(StringTable.Get(1419810))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1419933))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1430882))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1430861))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1430835))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<string>(StringTable.Get(1431362))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<string>(StringTable.Get(1429895))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<bool>(StringTable.Get(1426471))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<string>(StringTable.Get(1427069))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<int?>(StringTable.Get(1425493))
                        .HasColumnType(StringTable.Get(1421133));

                    b.Property<string>(StringTable.Get(1425635))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<string>(StringTable.Get(1425661))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<bool>(StringTable.Get(1426268))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1426229))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1428078))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<string>(StringTable.Get(1438404))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<TimeSpan?>(StringTable.Get(1438377))
                        .HasColumnType(StringTable.Get(1440890));

                    b.Property<int>(StringTable.Get(1440806))
                        .HasColumnType(StringTable.Get(1421133));

                    b.Property<string>(StringTable.Get(1440785))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<string>(StringTable.Get(1441760))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<string>(StringTable.Get(1439894))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<bool>(StringTable.Get(1440292))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1434490))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1434604))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1434534))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1436901))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1437676))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<bool>(StringTable.Get(1437382))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<string>(StringTable.Get(1381849))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<bool>(StringTable.Get(1381803))
                        .HasColumnType(StringTable.Get(1419958));

                    b.Property<string>(StringTable.Get(1380509))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<string>(StringTable.Get(1381360))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<string>(StringTable.Get(1383930))
                        .HasColumnType(StringTable.Get(1431342));

                    b.Property<string>(StringTable.Get(1383874))
                        .HasColumnType(StringTable.Get(1431342));

                    b.HasKey(StringTable.Get(1418238));

                    b.ToTable(StringTable.Get(1383818));
                });

            modelBuilder.Entity(StringTable.Get(1215449), b =>
                {
                    b.Property<Guid>(StringTable.Get(1383993))
                        .HasColumnType(StringTable.Get(1382882));

                    b.Property<bool>(StringTable.Get(1383176))
                        .HasColumnType(StringTable.Get(1383128));

                    b.Property<string>(StringTable.Get(1377528))
                        .HasColumnType(StringTable.Get(1376879));

                    b.Property<int>(StringTable.Get(1379829))
                        .HasColumnType(StringTable.Get(1379754));

                    b.Property<bool>(StringTable.Get(1379948))
                        .HasColumnType(StringTable.Get(1383128));

                    b.Property<long>(StringTable.Get(1379918))
                        .HasColumnType(StringTable.Get(1380065));

                    b.Property<string>(StringTable.Get(1380094))
                        .HasColumnType(StringTable.Get(1376879));

                    b.Property<string>(StringTable.Get(1390169))
                        .HasColumnType(StringTable.Get(1376879));

                    b.Property<int>(StringTable.Get(1388561))
                        .HasColumnType(StringTable.Get(1379754));

                    b.HasKey(StringTable.Get(1383993));

                    b.ToTable(StringTable.Get(1389440));
                });

            modelBuilder.Entity(StringTable.Get(1215380), b =>
                {
                    b.Property<int>(StringTable.Get(1391705))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1391277));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1391705)));

                    b.Property<string>(StringTable.Get(1391233))
                        .HasColumnType(StringTable.Get(1391237));

                    b.Property<Guid>(StringTable.Get(1391258))
                        .HasColumnType(StringTable.Get(1387986));

                    b.HasKey(StringTable.Get(1391705));

                    b.HasIndex(StringTable.Get(1391258))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1387709));
                });

            modelBuilder.Entity(StringTable.Get(1226224), b =>
                {
                    b.Property<int>(StringTable.Get(1386824))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1386810));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1386824)));

                    b.Property<int>(StringTable.Get(1386685))
                        .HasColumnType(StringTable.Get(1386810));

                    b.Property<Guid>(StringTable.Get(1387474))
                        .HasColumnType(StringTable.Get(1387426));

                    b.Property<string>(StringTable.Get(1387431))
                        .HasColumnType(StringTable.Get(1398057));

                    b.HasKey(StringTable.Get(1386824));

                    b.HasIndex(StringTable.Get(1387474));

                    b.ToTable(StringTable.Get(1398245));
                });

            modelBuilder.Entity(StringTable.Get(1226113), b =>
                {
                    b.Property<int>(StringTable.Get(1398665))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1398686));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1398665)));

                    b.Property<DateTime?>(StringTable.Get(1397294))
                        .HasColumnType(StringTable.Get(1400163));

                    b.Property<Guid>(StringTable.Get(1400135))
                        .HasColumnType(StringTable.Get(1400018));

                    b.Property<DateTime?>(StringTable.Get(1400023))
                        .HasColumnType(StringTable.Get(1400163));

                    b.HasKey(StringTable.Get(1398665));

                    b.HasIndex(StringTable.Get(1400135));

                    b.ToTable(StringTable.Get(1399969));
                });

            modelBuilder.Entity(StringTable.Get(1226538), b =>
                {
                    b.Property<int>(StringTable.Get(1400686))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1400815));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1400686)));

                    b.Property<int>(StringTable.Get(1400747))
                        .HasColumnType(StringTable.Get(1400815));

                    b.Property<bool>(StringTable.Get(1400435))
                        .HasColumnType(StringTable.Get(1400459));

                    b.Property<string>(StringTable.Get(1399035))
                        .HasColumnType(StringTable.Get(1399024));

                    b.HasKey(StringTable.Get(1400686));

                    b.HasIndex(StringTable.Get(1400747));

                    b.ToTable(StringTable.Get(1399029));
                });

            modelBuilder.Entity(StringTable.Get(1226526), b =>
                {
                    b.Property<Guid>(StringTable.Get(1398989))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1399653));

                    b.Property<DateTime>(StringTable.Get(1394146))
                        .HasColumnType(StringTable.Get(1394075));

                    b.Property<string>(StringTable.Get(1394303))
                        .HasColumnType(StringTable.Get(1392942));

                    b.Property<string>(StringTable.Get(1392819))
                        .HasColumnType(StringTable.Get(1392942));

                    b.Property<Guid>(StringTable.Get(1393516))
                        .HasColumnType(StringTable.Get(1399653));

                    b.Property<Guid>(StringTable.Get(1393599))
                        .HasColumnType(StringTable.Get(1399653));

                    b.Property<string>(StringTable.Get(1396045))
                        .HasColumnType(StringTable.Get(1392942));

                    b.Property<string>(StringTable.Get(1395786))
                        .HasColumnType(StringTable.Get(1392942));

                    b.Property<string>(StringTable.Get(1394912))
                        .HasColumnType(StringTable.Get(1392942));

                    b.Property<string>(StringTable.Get(1394889))
                        .HasColumnType(StringTable.Get(1392942));

                    b.Property<string>(StringTable.Get(1406219))
                        .HasColumnType(StringTable.Get(1392942));

                    b.Property<DateTime>(StringTable.Get(1406133))
                        .HasColumnType(StringTable.Get(1394075));

                    b.Property<Guid>(StringTable.Get(1406825))
                        .HasColumnType(StringTable.Get(1399653));

                    b.Property<int>(StringTable.Get(1406807))
                        .HasColumnType(StringTable.Get(1406777));

                    b.HasKey(StringTable.Get(1398989));

                    b.HasIndex(StringTable.Get(1393516));

                    b.ToTable(StringTable.Get(1406729));
                });

            modelBuilder.Entity(StringTable.Get(1227982), b =>
                {
                    b.Property<int>(StringTable.Get(1405769))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1405766));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1405769)));

                    b.Property<string>(StringTable.Get(1405585))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<int>(StringTable.Get(1408169))
                        .HasColumnType(StringTable.Get(1405766));

                    b.Property<string>(StringTable.Get(1407342))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<string>(StringTable.Get(1407334))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<DateTime>(StringTable.Get(1407220))
                        .HasColumnType(StringTable.Get(1402536));

                    b.Property<string>(StringTable.Get(1400926))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<string>(StringTable.Get(1400849))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<string>(StringTable.Get(1401734))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<string>(StringTable.Get(1404404))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<bool>(StringTable.Get(1403482))
                        .HasColumnType(StringTable.Get(1403442));

                    b.Property<string>(StringTable.Get(1480025))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<string>(StringTable.Get(1480466))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<Guid>(StringTable.Get(1479127))
                        .HasColumnType(StringTable.Get(1478769));

                    b.Property<string>(StringTable.Get(1478721))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<int>(StringTable.Get(1479676))
                        .HasColumnType(StringTable.Get(1405766));

                    b.Property<string>(StringTable.Get(1481768))
                        .HasColumnType(StringTable.Get(1408231));

                    b.Property<DateTime>(StringTable.Get(1481761))
                        .HasColumnType(StringTable.Get(1402536));

                    b.Property<DateTime>(StringTable.Get(1481352))
                        .HasColumnType(StringTable.Get(1402536));

                    b.Property<DateTime>(StringTable.Get(1476416))
                        .HasColumnType(StringTable.Get(1402536));

                    b.Property<double>(StringTable.Get(1476407))
                        .HasColumnType(StringTable.Get(1476119));

                    b.Property<string>(StringTable.Get(1475009))
                        .HasColumnType(StringTable.Get(1408231));

                    b.HasKey(StringTable.Get(1405769));

                    b.HasIndex(StringTable.Get(1405769));

                    b.HasIndex(StringTable.Get(1479127));

                    b.ToTable(StringTable.Get(1475517));
                });

            modelBuilder.Entity(StringTable.Get(1228655), b =>
                {
                    b.Property<int>(StringTable.Get(1475473))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1475180));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1475473)));

                    b.Property<string>(StringTable.Get(1478028))
                        .HasColumnType(StringTable.Get(1478037));

                    b.Property<string>(StringTable.Get(1477669))
                        .HasColumnType(StringTable.Get(1478037));

                    b.Property<DateTime>(StringTable.Get(1477659))
                        .HasColumnType(StringTable.Get(1477812));

                    b.Property<double>(StringTable.Get(1478504))
                        .HasColumnType(StringTable.Get(1478532));

                    b.Property<Guid>(StringTable.Get(1477591))
                        .HasColumnType(StringTable.Get(1477134));

                    b.Property<int>(StringTable.Get(1487928))
                        .HasColumnType(StringTable.Get(1475180));

                    b.Property<string>(StringTable.Get(1487901))
                        .HasColumnType(StringTable.Get(1478037));

                    b.HasKey(StringTable.Get(1475473));

                    b.HasAlternateKey(StringTable.Get(1477591), StringTable.Get(1487928));

                    b.HasIndex(StringTable.Get(1477591));

                    b.HasIndex(StringTable.Get(1487928));

                    b.ToTable(StringTable.Get(1487211));
                });

            modelBuilder.Entity(StringTable.Get(1228563), b =>
                {
                    b.Property<int>(StringTable.Get(1487763))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1487463));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1487763)));

                    b.Property<string>(StringTable.Get(1487479))
                        .HasColumnType(StringTable.Get(1487424));

                    b.Property<string>(StringTable.Get(1487429))
                        .HasColumnType(StringTable.Get(1487424));

                    b.Property<DateTime>(StringTable.Get(1487441))
                        .HasColumnType(StringTable.Get(1490296));

                    b.Property<Guid>(StringTable.Get(1490226))
                        .HasColumnType(StringTable.Get(1490603));

                    b.Property<int>(StringTable.Get(1489011))
                        .HasColumnType(StringTable.Get(1487463));

                    b.HasKey(StringTable.Get(1487763));

                    b.HasAlternateKey(StringTable.Get(1489011), StringTable.Get(1490226));

                    b.HasIndex(StringTable.Get(1490226));

                    b.ToTable(StringTable.Get(1489644));
                });

            modelBuilder.Entity(StringTable.Get(1227136), b =>
                {
                    b.Property<int>(StringTable.Get(1489609))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1483849));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1489609)));

                    b.Property<DateTime>(StringTable.Get(1484629))
                        .HasColumnType(StringTable.Get(1484586));

                    b.Property<string>(StringTable.Get(1484546))
                        .HasColumnType(StringTable.Get(1483659));

                    b.Property<Guid>(StringTable.Get(1485260))
                        .HasColumnType(StringTable.Get(1485350));

                    b.Property<int>(StringTable.Get(1496964))
                        .HasColumnType(StringTable.Get(1483849));

                    b.HasKey(StringTable.Get(1489609));

                    b.HasIndex(StringTable.Get(1485260));

                    b.HasIndex(StringTable.Get(1496964));

                    b.ToTable(StringTable.Get(1496753));
                });

            modelBuilder.Entity(StringTable.Get(1221958), b =>
                {
                    b.Property<int>(StringTable.Get(1495104))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1495638));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1495104)));

                    b.Property<Guid>(StringTable.Get(1498495))
                        .HasColumnType(StringTable.Get(1498446));

                    b.Property<DateTime>(StringTable.Get(1498435))
                        .HasColumnType(StringTable.Get(1498456));

                    b.Property<Guid>(StringTable.Get(1499118))
                        .HasColumnType(StringTable.Get(1498446));

                    b.Property<Guid>(StringTable.Get(1497524))
                        .HasColumnType(StringTable.Get(1498446));

                    b.Property<int>(StringTable.Get(1497737))
                        .HasColumnType(StringTable.Get(1495638));

                    b.HasKey(StringTable.Get(1495104));

                    b.HasIndex(StringTable.Get(1499118));

                    b.HasIndex(StringTable.Get(1497524));

                    b.HasIndex(StringTable.Get(1497737));

                    b.ToTable(StringTable.Get(1491116));
                });

            modelBuilder.Entity(StringTable.Get(1221852), b =>
                {
                    b.Property<Guid>(StringTable.Get(1491749))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1491765));

                    b.Property<int>(StringTable.Get(1491667))
                        .HasColumnType(StringTable.Get(1494876));

                    b.Property<Guid>(StringTable.Get(1493812))
                        .HasColumnType(StringTable.Get(1491765));

                    b.Property<bool>(StringTable.Get(1493545))
                        .HasColumnType(StringTable.Get(1504706));

                    b.Property<int>(StringTable.Get(1504693))
                        .HasColumnType(StringTable.Get(1494876));

                    b.HasKey(StringTable.Get(1491749));

                    b.HasIndex(StringTable.Get(1504693));

                    b.HasIndex(StringTable.Get(1493812), StringTable.Get(1504693))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1504948));
                });

            modelBuilder.Entity(StringTable.Get(1221776), b =>
                {
                    b.Property<int>(StringTable.Get(1503593))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1503596));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1503593)));

                    b.Property<string>(StringTable.Get(1506695))
                        .HasColumnType(StringTable.Get(1506392));

                    b.Property<string>(StringTable.Get(1506960))
                        .HasColumnType(StringTable.Get(1506392));

                    b.Property<DateTime>(StringTable.Get(1505619))
                        .HasColumnType(StringTable.Get(1505592));

                    b.Property<DateTime>(StringTable.Get(1500462))
                        .HasColumnType(StringTable.Get(1505592));

                    b.Property<string>(StringTable.Get(1500554))
                        .HasColumnType(StringTable.Get(1506392));

                    b.Property<bool>(StringTable.Get(1500162))
                        .HasColumnType(StringTable.Get(1499389));

                    b.Property<bool>(StringTable.Get(1502541))
                        .HasColumnType(StringTable.Get(1499389));

                    b.Property<bool>(StringTable.Get(1502400))
                        .HasColumnType(StringTable.Get(1499389));

                    b.Property<string>(StringTable.Get(1501230))
                        .HasColumnType(StringTable.Get(1506392));

                    b.Property<string>(StringTable.Get(1501234))
                        .HasColumnType(StringTable.Get(1506392));

                    b.Property<int>(StringTable.Get(1502098))
                        .HasColumnType(StringTable.Get(1503596));

                    b.HasKey(StringTable.Get(1503593));

                    b.ToTable(StringTable.Get(1447747));
                });

            modelBuilder.Entity(StringTable.Get(1222490), b =>
                {
                    b.Property<int>(StringTable.Get(1447714))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1447695));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1447714)));

                    b.Property<double?>(StringTable.Get(1447555))
                        .HasColumnType(StringTable.Get(1446529));

                    b.Property<Guid>(StringTable.Get(1448305))
                        .HasColumnType(StringTable.Get(1448440));

                    b.Property<string>(StringTable.Get(1448439))
                        .HasColumnType(StringTable.Get(1448410));

                    b.Property<double?>(StringTable.Get(1442890))
                        .HasColumnType(StringTable.Get(1446529));

                    b.HasKey(StringTable.Get(1447714));

                    b.HasIndex(StringTable.Get(1448305));

                    b.ToTable(StringTable.Get(1442823));
                });

            modelBuilder.Entity(StringTable.Get(1220949), b =>
                {
                    b.Property<int>(StringTable.Get(1443050))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1443596));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1443050)));

                    b.Property<DateTime>(StringTable.Get(1442147))
                        .HasColumnType(StringTable.Get(1442017));

                    b.Property<DateTime>(StringTable.Get(1442403))
                        .HasColumnType(StringTable.Get(1442017));

                    b.Property<bool>(StringTable.Get(1444874))
                        .HasColumnType(StringTable.Get(1444868));

                    b.Property<string>(StringTable.Get(1445884))
                        .HasColumnType(StringTable.Get(1444283));

                    b.Property<string>(StringTable.Get(1455368))
                        .HasColumnType(StringTable.Get(1444283));

                    b.HasKey(StringTable.Get(1443050));

                    b.HasIndex(StringTable.Get(1455368));

                    b.ToTable(StringTable.Get(1455362));
                });

            modelBuilder.Entity(StringTable.Get(1221099), b =>
                {
                    b.Property<string>(StringTable.Get(1455902))
                        .HasColumnType(StringTable.Get(1456122));

                    b.Property<string>(StringTable.Get(1457812))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(1456122));

                    b.Property<string>(StringTable.Get(1451348))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(1451317));

                    b.Property<string>(StringTable.Get(1451291))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1451838));

                    b.Property<string>(StringTable.Get(1451725))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1451838));

                    b.HasKey(StringTable.Get(1455902));

                    b.HasIndex(StringTable.Get(1451725))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1451735));

                    b.ToTable(StringTable.Get(1450279), (string)null);

                    b.HasDiscriminator<string>(StringTable.Get(1451348)).HasValue(StringTable.Get(1450552));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringTable.Get(1221182), b =>
                {
                    b.Property<int>(StringTable.Get(1453171))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1463427));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1453171)));

                    b.Property<string>(StringTable.Get(1463443))
                        .HasColumnType(StringTable.Get(1464145));

                    b.Property<string>(StringTable.Get(1463192))
                        .HasColumnType(StringTable.Get(1464145));

                    b.Property<string>(StringTable.Get(1460145))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1464145));

                    b.HasKey(StringTable.Get(1453171));

                    b.HasIndex(StringTable.Get(1460145));

                    b.ToTable(StringTable.Get(1460123), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1223877), b =>
                {
                    b.Property<int>(StringTable.Get(1459788))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1461530));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1459788)));

                    b.Property<string>(StringTable.Get(1462041))
                        .HasColumnType(StringTable.Get(1462035));

                    b.Property<string>(StringTable.Get(1462248))
                        .HasColumnType(StringTable.Get(1462035));

                    b.Property<string>(StringTable.Get(1462268))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1462035));

                    b.HasKey(StringTable.Get(1459788));

                    b.HasIndex(StringTable.Get(1462268));

                    b.ToTable(StringTable.Get(1462194), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1223814), b =>
                {
                    b.Property<string>(StringTable.Get(1462170))
                        .HasColumnType(StringTable.Get(1461172));

                    b.Property<string>(StringTable.Get(1461133))
                        .HasColumnType(StringTable.Get(1461172));

                    b.Property<string>(StringTable.Get(1460801))
                        .HasColumnType(StringTable.Get(1461172));

                    b.Property<string>(StringTable.Get(1471531))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1461172));

                    b.HasKey(StringTable.Get(1462170), StringTable.Get(1461133));

                    b.HasIndex(StringTable.Get(1471531));

                    b.ToTable(StringTable.Get(1471545), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1224518), b =>
                {
                    b.Property<string>(StringTable.Get(1474452))
                        .HasColumnType(StringTable.Get(1474285));

                    b.Property<string>(StringTable.Get(1473472))
                        .HasColumnType(StringTable.Get(1474285));

                    b.HasKey(StringTable.Get(1474452), StringTable.Get(1473472));

                    b.HasIndex(StringTable.Get(1473472));

                    b.ToTable(StringTable.Get(1473479), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1223095), b =>
                {
                    b.Property<string>(StringTable.Get(1467926))
                        .HasColumnType(StringTable.Get(1468148));

                    b.Property<string>(StringTable.Get(1468094))
                        .HasColumnType(StringTable.Get(1468148));

                    b.Property<string>(StringTable.Get(1466452))
                        .HasColumnType(StringTable.Get(1468148));

                    b.Property<string>(StringTable.Get(1467307))
                        .HasColumnType(StringTable.Get(1468148));

                    b.HasKey(StringTable.Get(1467926), StringTable.Get(1468094), StringTable.Get(1466452));

                    b.ToTable(StringTable.Get(1469788), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1222723), b =>
                {
                    b.Property<Guid>(StringTable.Get(1469728))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1468917));

                    b.Property<Guid>(StringTable.Get(1468839))
                        .HasColumnType(StringTable.Get(1468917));

                    b.Property<int>(StringTable.Get(1468803))
                        .HasColumnType(StringTable.Get(1469400));

                    b.Property<Guid>(StringTable.Get(1545945))
                        .HasColumnType(StringTable.Get(1468917));

                    b.HasKey(StringTable.Get(1469728));

                    b.HasIndex(StringTable.Get(1468839));

                    b.ToTable(StringTable.Get(1548257));
                });

            modelBuilder.Entity(StringTable.Get(1236213), b =>
                {
                    b.Property<Guid>(StringTable.Get(1546735))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1547221));

                    b.Property<string>(StringTable.Get(1541148))
                        .HasColumnType(StringTable.Get(1542085));

                    b.Property<string>(StringTable.Get(1541884))
                        .HasColumnType(StringTable.Get(1542085));

                    b.Property<int>(StringTable.Get(1541827))
                        .HasColumnType(StringTable.Get(1540148));

                    b.Property<int>(StringTable.Get(1543603))
                        .HasColumnType(StringTable.Get(1540148));

                    b.Property<bool>(StringTable.Get(1543571))
                        .HasColumnType(StringTable.Get(1543249));

                    b.Property<DateTime>(StringTable.Get(1543953))
                        .HasColumnType(StringTable.Get(1553828));

                    b.Property<Guid?>(StringTable.Get(1554791))
                        .HasColumnType(StringTable.Get(1547221));

                    b.Property<DateTime>(StringTable.Get(1554939))
                        .HasColumnType(StringTable.Get(1553828));

                    b.Property<bool>(StringTable.Get(1555089))
                        .HasColumnType(StringTable.Get(1543249));

                    b.Property<string>(StringTable.Get(1549601))
                        .HasColumnType(StringTable.Get(1542085));

                    b.Property<bool>(StringTable.Get(1550112))
                        .HasColumnType(StringTable.Get(1543249));

                    b.HasKey(StringTable.Get(1546735));

                    b.HasIndex(StringTable.Get(1554791));

                    b.ToTable(StringTable.Get(1548334));
                });

            modelBuilder.Entity(StringTable.Get(1236142), b =>
                {
                    b.Property<Guid>(StringTable.Get(1548298))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1548474));

                    b.Property<string>(StringTable.Get(1552146))
                        .HasColumnType(StringTable.Get(1551214));

                    b.Property<string>(StringTable.Get(1550859))
                        .HasColumnType(StringTable.Get(1551214));

                    b.HasKey(StringTable.Get(1548298));

                    b.ToTable(StringTable.Get(1550866));
                });

            modelBuilder.Entity(StringTable.Get(1236782), b =>
                {
                    b.Property<int>(StringTable.Get(1562491))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1562487));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1562491)));

                    b.Property<string>(StringTable.Get(1562457))
                        .HasColumnType(StringTable.Get(1562448));

                    b.Property<bool>(StringTable.Get(1563801))
                        .HasColumnType(StringTable.Get(1562972));

                    b.Property<string>(StringTable.Get(1562839))
                        .HasColumnType(StringTable.Get(1562448));

                    b.HasKey(StringTable.Get(1562491));

                    b.ToTable(StringTable.Get(1562786));
                });

            modelBuilder.Entity(StringTable.Get(1236971), b =>
                {
                    b.Property<int>(StringTable.Get(1562756))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1557612));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1562756)));

                    b.Property<string>(StringTable.Get(1558485))
                        .HasColumnType(StringTable.Get(1557165));

                    b.Property<int>(StringTable.Get(1557157))
                        .HasColumnType(StringTable.Get(1557612));

                    b.HasKey(StringTable.Get(1562756));

                    b.HasIndex(StringTable.Get(1558485));

                    b.HasIndex(StringTable.Get(1557157));

                    b.ToTable(StringTable.Get(1560515));
                });

            modelBuilder.Entity(StringTable.Get(1235023), b =>
                {
                    b.Property<Guid>(StringTable.Get(1558714))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1570134));

                    b.Property<bool>(StringTable.Get(1570085))
                        .HasColumnType(StringTable.Get(1570302));

                    b.Property<DateTime>(StringTable.Get(1570245))
                        .HasColumnType(StringTable.Get(1570606));

                    b.Property<DateTime>(StringTable.Get(1569148))
                        .HasColumnType(StringTable.Get(1570606));

                    b.Property<Guid>(StringTable.Get(1569143))
                        .HasColumnType(StringTable.Get(1570134));

                    b.Property<string>(StringTable.Get(1569111))
                        .HasColumnType(StringTable.Get(1569080));

                    b.HasKey(StringTable.Get(1558714));

                    b.HasIndex(StringTable.Get(1569143));

                    b.ToTable(StringTable.Get(1572732));
                });

            modelBuilder.Entity(StringTable.Get(1234999), b =>
                {
                    b.Property<int>(StringTable.Get(1572381))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1572585));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1572381)));

                    b.Property<int>(StringTable.Get(1570831))
                        .HasColumnType(StringTable.Get(1572585));

                    b.Property<string>(StringTable.Get(1566705))
                        .HasColumnType(StringTable.Get(1566291));

                    b.Property<Guid>(StringTable.Get(1564760))
                        .HasColumnType(StringTable.Get(1565604));

                    b.HasKey(StringTable.Get(1572381));

                    b.HasIndex(StringTable.Get(1566705));

                    b.HasIndex(StringTable.Get(1564760));

                    b.ToTable(StringTable.Get(1565625));
                });

            modelBuilder.Entity(StringTable.Get(1235607), b =>
                {
                    b.Property<Guid>(StringTable.Get(1568756))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1568728));

                    b.Property<int>(StringTable.Get(1568378))
                        .HasColumnType(StringTable.Get(1512833));

                    b.Property<int>(StringTable.Get(1512851))
                        .HasColumnType(StringTable.Get(1512833));

                    b.Property<int>(StringTable.Get(1512559))
                        .HasColumnType(StringTable.Get(1512833));

                    b.Property<int>(StringTable.Get(1512572))
                        .HasColumnType(StringTable.Get(1512833));

                    b.Property<Guid>(StringTable.Get(1511895))
                        .HasColumnType(StringTable.Get(1568728));

                    b.Property<bool>(StringTable.Get(1512334))
                        .HasColumnType(StringTable.Get(1514968));

                    b.HasKey(StringTable.Get(1568756));

                    b.HasIndex(StringTable.Get(1511895));

                    b.ToTable(StringTable.Get(1514960));
                });

            modelBuilder.Entity(StringTable.Get(1230114), b =>
                {
                    b.Property<int>(StringTable.Get(1514724))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1513497));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1514724)));

                    b.Property<string>(StringTable.Get(1513717))
                        .HasColumnType(StringTable.Get(1508460));

                    b.Property<int>(StringTable.Get(1509282))
                        .HasColumnType(StringTable.Get(1513497));

                    b.HasKey(StringTable.Get(1514724));

                    b.HasIndex(StringTable.Get(1509282));

                    b.ToTable(StringTable.Get(1509278));
                });

            modelBuilder.Entity(StringTable.Get(1230794), b =>
                {
                    b.Property<int>(StringTable.Get(1510574))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1510584));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1510574)));

                    b.Property<string>(StringTable.Get(1511147))
                        .HasColumnType(StringTable.Get(1509680));

                    b.Property<DateTime>(StringTable.Get(1509425))
                        .HasColumnType(StringTable.Get(1510358));

                    b.Property<string>(StringTable.Get(1519851))
                        .HasColumnType(StringTable.Get(1509680));

                    b.Property<double>(StringTable.Get(1520265))
                        .HasColumnType(StringTable.Get(1522882));

                    b.Property<int>(StringTable.Get(1522075))
                        .HasColumnType(StringTable.Get(1510584));

                    b.Property<int>(StringTable.Get(1521763))
                        .HasColumnType(StringTable.Get(1510584));

                    b.HasKey(StringTable.Get(1510574));

                    b.HasIndex(StringTable.Get(1522075));

                    b.ToTable(StringTable.Get(1521786));
                });

            modelBuilder.Entity(StringTable.Get(1230730), b =>
                {
                    b.HasBaseType(StringTable.Get(1521752));

                    b.Property<string>(StringTable.Get(1521719))
                        .HasColumnType(StringTable.Get(1521694));

                    b.Property<bool>(StringTable.Get(1521683))
                        .HasColumnType(StringTable.Get(1521892));

                    b.HasDiscriminator().HasValue(StringTable.Get(1521883));
                });

            modelBuilder.Entity(StringTable.Get(1143087), b =>
                {
                    b.HasOne(StringTable.Get(1522530), StringTable.Get(1516953))
                        .WithMany(StringTable.Get(1516640))
                        .HasForeignKey(StringTable.Get(1517340))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1516953));
                });

            modelBuilder.Entity(StringTable.Get(1145272), b =>
                {
                    b.HasOne(StringTable.Get(1515978), StringTable.Get(1515911))
                        .WithMany(StringTable.Get(1516391))
                        .HasForeignKey(StringTable.Get(1518681))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1515911));
                });

            modelBuilder.Entity(StringTable.Get(1144863), b =>
                {
                    b.HasOne(StringTable.Get(1518606), StringTable.Get(1518795))
                        .WithMany(StringTable.Get(1518784))
                        .HasForeignKey(StringTable.Get(1518809));

                    b.HasOne(StringTable.Get(1519606), StringTable.Get(1519524))
                        .WithMany(StringTable.Get(1518784))
                        .HasForeignKey(StringTable.Get(1519537));

                    b.HasOne(StringTable.Get(1519499), StringTable.Get(1519357))
                        .WithMany(StringTable.Get(1518784))
                        .HasForeignKey(StringTable.Get(1528177));

                    b.Navigation(StringTable.Get(1518795));

                    b.Navigation(StringTable.Get(1519524));

                    b.Navigation(StringTable.Get(1519357));
                });

            modelBuilder.Entity(StringTable.Get(1139798), b =>
                {
                    b.HasOne(StringTable.Get(1528121), StringTable.Get(1528053))
                        .WithMany(StringTable.Get(1527939))
                        .HasForeignKey(StringTable.Get(1530106))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1528053));
                });

            modelBuilder.Entity(StringTable.Get(1138897), b =>
                {
                    b.HasOne(StringTable.Get(1525416), StringTable.Get(1527686))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1527401))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1527686));
                });

            modelBuilder.Entity(StringTable.Get(1142663), b =>
                {
                    b.HasOne(StringTable.Get(1538004), StringTable.Get(1537947))
                        .WithMany(StringTable.Get(1536078))
                        .HasForeignKey(StringTable.Get(1536041))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1537947));
                });

            modelBuilder.Entity(StringTable.Get(1141020), b =>
                {
                    b.HasOne(StringTable.Get(1536000), StringTable.Get(1536204))
                        .WithMany(StringTable.Get(1536219))
                        .HasForeignKey(StringTable.Get(1539099))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1536204));
                });

            modelBuilder.Entity(StringTable.Get(1220511), b =>
                {
                    b.HasOne(StringTable.Get(1539735), null)
                        .WithMany(StringTable.Get(1538152))
                        .HasForeignKey(StringTable.Get(1538150))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1220162), b =>
                {
                    b.HasOne(StringTable.Get(1538165), StringTable.Get(1538873))
                        .WithMany(StringTable.Get(1538706))
                        .HasForeignKey(StringTable.Get(1533840))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1533470), StringTable.Get(1533634))
                        .WithMany(StringTable.Get(1533639))
                        .HasForeignKey(StringTable.Get(1533592))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1533634));

                    b.Navigation(StringTable.Get(1538873));
                });

            modelBuilder.Entity(StringTable.Get(1219056), b =>
                {
                    b.HasOne(StringTable.Get(1533591), null)
                        .WithMany(StringTable.Get(1532761))
                        .HasForeignKey(StringTable.Get(1532839))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1219438), b =>
                {
                    b.HasOne(StringTable.Get(1532849), StringTable.Get(1532443))
                        .WithMany(StringTable.Get(1532632))
                        .HasForeignKey(StringTable.Get(1535387))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1532443));
                });

            modelBuilder.Entity(StringTable.Get(1214227), b =>
                {
                    b.HasOne(StringTable.Get(1534305), StringTable.Get(1534386))
                        .WithMany(StringTable.Get(1610134))
                        .HasForeignKey(StringTable.Get(1609795))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1534386));
                });

            modelBuilder.Entity(StringTable.Get(1214402), b =>
                {
                    b.HasOne(StringTable.Get(1609768), StringTable.Get(1613063))
                        .WithMany(StringTable.Get(1613293))
                        .HasForeignKey(StringTable.Get(1613547))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1613063));
                });

            modelBuilder.Entity(StringTable.Get(1214009), b =>
                {
                    b.HasOne(StringTable.Get(1613440), StringTable.Get(1612078))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1606742));

                    b.HasOne(StringTable.Get(1607271), StringTable.Get(1607322))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1605875))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1612078));

                    b.Navigation(StringTable.Get(1607322));
                });

            modelBuilder.Entity(StringTable.Get(1215791), b =>
                {
                    b.HasOne(StringTable.Get(1606261), StringTable.Get(1609724))
                        .WithMany(StringTable.Get(1609667))
                        .HasForeignKey(StringTable.Get(1609640))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1608209), StringTable.Get(1619376))
                        .WithMany(StringTable.Get(1609667))
                        .HasForeignKey(StringTable.Get(1619482))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1609724));

                    b.Navigation(StringTable.Get(1619376));
                });

            modelBuilder.Entity(StringTable.Get(1215994), b =>
                {
                    b.HasOne(StringTable.Get(1619681), StringTable.Get(1619625))
                        .WithMany(StringTable.Get(1618165))
                        .HasForeignKey(StringTable.Get(1621986))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1619977), StringTable.Get(1620631))
                        .WithMany(StringTable.Get(1618165))
                        .HasForeignKey(StringTable.Get(1615224))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1619625));

                    b.Navigation(StringTable.Get(1620631));
                });

            modelBuilder.Entity(StringTable.Get(1216271), b =>
                {
                    b.HasOne(StringTable.Get(1615170), StringTable.Get(1615158))
                        .WithMany(StringTable.Get(1615119))
                        .HasForeignKey(StringTable.Get(1615352))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1615158));
                });

            modelBuilder.Entity(StringTable.Get(1216449), b =>
                {
                    b.HasOne(StringTable.Get(1614990), StringTable.Get(1614544))
                        .WithOne(StringTable.Get(1617379))
                        .HasForeignKey(StringTable.Get(1617037), StringTable.Get(1617693))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1614544));
                });

            modelBuilder.Entity(StringTable.Get(1214742), b =>
                {
                    b.HasOne(StringTable.Get(1617414), StringTable.Get(1616549))
                        .WithOne(StringTable.Get(1627184))
                        .HasForeignKey(StringTable.Get(1627809), StringTable.Get(1626727))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1616549));
                });

            modelBuilder.Entity(StringTable.Get(1215449), b =>
                {
                    b.HasOne(StringTable.Get(1626746), StringTable.Get(1629641))
                        .WithOne(StringTable.Get(1630035))
                        .HasForeignKey(StringTable.Get(1630005), StringTable.Get(1629872))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1629641));
                });

            modelBuilder.Entity(StringTable.Get(1215380), b =>
                {
                    b.HasOne(StringTable.Get(1629832), StringTable.Get(1628499))
                        .WithOne(StringTable.Get(1628476))
                        .HasForeignKey(StringTable.Get(1628419), StringTable.Get(1623491))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1628499));
                });

            modelBuilder.Entity(StringTable.Get(1226224), b =>
                {
                    b.HasOne(StringTable.Get(1623431), StringTable.Get(1623709))
                        .WithMany(StringTable.Get(1622444))
                        .HasForeignKey(StringTable.Get(1622462))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1623709));
                });

            modelBuilder.Entity(StringTable.Get(1226113), b =>
                {
                    b.HasOne(StringTable.Get(1625425), StringTable.Get(1625373))
                        .WithMany(StringTable.Get(1625663))
                        .HasForeignKey(StringTable.Get(1624164))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1625373));
                });

            modelBuilder.Entity(StringTable.Get(1226538), b =>
                {
                    b.HasOne(StringTable.Get(1635746), StringTable.Get(1635432))
                        .WithMany(StringTable.Get(1636226))
                        .HasForeignKey(StringTable.Get(1635942))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1635432));
                });

            modelBuilder.Entity(StringTable.Get(1226526), b =>
                {
                    b.HasOne(StringTable.Get(1635952), StringTable.Get(1635878))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1635901))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1635878));
                });

            modelBuilder.Entity(StringTable.Get(1227982), b =>
                {
                    b.HasOne(StringTable.Get(1635843), StringTable.Get(1634575))
                        .WithMany(StringTable.Get(1634547))
                        .HasForeignKey(StringTable.Get(1634930))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1634575));
                });

            modelBuilder.Entity(StringTable.Get(1228655), b =>
                {
                    b.HasOne(StringTable.Get(1634907), StringTable.Get(1635027))
                        .WithMany(StringTable.Get(1634997))
                        .HasForeignKey(StringTable.Get(1637388))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1636715), StringTable.Get(1636603))
                        .WithMany(StringTable.Get(1634997))
                        .HasForeignKey(StringTable.Get(1636568))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1635027));

                    b.Navigation(StringTable.Get(1636603));
                });

            modelBuilder.Entity(StringTable.Get(1228563), b =>
                {
                    b.HasOne(StringTable.Get(1637199), StringTable.Get(1637148))
                        .WithMany(StringTable.Get(1637357))
                        .HasForeignKey(StringTable.Get(1631549))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1631488), StringTable.Get(1631380))
                        .WithMany(StringTable.Get(1632100))
                        .HasForeignKey(StringTable.Get(1633292))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1637148));

                    b.Navigation(StringTable.Get(1631380));
                });

            modelBuilder.Entity(StringTable.Get(1227136), b =>
                {
                    b.HasOne(StringTable.Get(1633514), StringTable.Get(1633945))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1632288))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1578447), StringTable.Get(1578379))
                        .WithMany(StringTable.Get(1578667))
                        .HasForeignKey(StringTable.Get(1580257))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1633945));

                    b.Navigation(StringTable.Get(1578379));
                });

            modelBuilder.Entity(StringTable.Get(1221958), b =>
                {
                    b.HasOne(StringTable.Get(1580212), StringTable.Get(1574177))
                        .WithMany(StringTable.Get(1574459))
                        .HasForeignKey(StringTable.Get(1574636))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1574655), StringTable.Get(1572931))
                        .WithMany(StringTable.Get(1574459))
                        .HasForeignKey(StringTable.Get(1573093))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1576958), StringTable.Get(1575180))
                        .WithMany(StringTable.Get(1574459))
                        .HasForeignKey(StringTable.Get(1587022))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1574177));

                    b.Navigation(StringTable.Get(1572931));

                    b.Navigation(StringTable.Get(1575180));
                });

            modelBuilder.Entity(StringTable.Get(1221852), b =>
                {
                    b.HasOne(StringTable.Get(1586952), StringTable.Get(1586928))
                        .WithMany(StringTable.Get(1586841))
                        .HasForeignKey(StringTable.Get(1585234))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1587557), StringTable.Get(1588129))
                        .WithMany(StringTable.Get(1586841))
                        .HasForeignKey(StringTable.Get(1582434))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1586928));

                    b.Navigation(StringTable.Get(1588129));
                });

            modelBuilder.Entity(StringTable.Get(1222490), b =>
                {
                    b.HasOne(StringTable.Get(1582849), StringTable.Get(1582044))
                        .WithMany(StringTable.Get(1584487))
                        .HasForeignKey(StringTable.Get(1585117))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1582044));
                });

            modelBuilder.Entity(StringTable.Get(1220949), b =>
                {
                    b.HasOne(StringTable.Get(1584746), StringTable.Get(1584664))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1584669));

                    b.Navigation(StringTable.Get(1584664));
                });

            modelBuilder.Entity(StringTable.Get(1221182), b =>
                {
                    b.HasOne(StringTable.Get(1584864), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1584863))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1223877), b =>
                {
                    b.HasOne(StringTable.Get(1583519), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1583152))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1223814), b =>
                {
                    b.HasOne(StringTable.Get(1583115), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1583695))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1224518), b =>
                {
                    b.HasOne(StringTable.Get(1583686), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1583645))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1594509), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1593658))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1223095), b =>
                {
                    b.HasOne(StringTable.Get(1593480), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1594110))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1222723), b =>
                {
                    b.HasOne(StringTable.Get(1596807), StringTable.Get(1596492))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1597419))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1596492));
                });

            modelBuilder.Entity(StringTable.Get(1236213), b =>
                {
                    b.HasOne(StringTable.Get(1595921), StringTable.Get(1596068))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1596042));

                    b.Navigation(StringTable.Get(1596068));
                });

            modelBuilder.Entity(StringTable.Get(1236971), b =>
                {
                    b.HasOne(StringTable.Get(1590624), StringTable.Get(1590870))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1590916));

                    b.HasOne(StringTable.Get(1589626), StringTable.Get(1589553))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1589487))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1590870));

                    b.Navigation(StringTable.Get(1589553));
                });

            modelBuilder.Entity(StringTable.Get(1235023), b =>
                {
                    b.HasOne(StringTable.Get(1592791), StringTable.Get(1593262))
                        .WithMany(StringTable.Get(1591802))
                        .HasForeignKey(StringTable.Get(1591768))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1593262));
                });

            modelBuilder.Entity(StringTable.Get(1234999), b =>
                {
                    b.HasOne(StringTable.Get(1591490), StringTable.Get(1591425))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1591936));

                    b.HasOne(StringTable.Get(1603474), StringTable.Get(1603106))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1603120))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1591425));

                    b.Navigation(StringTable.Get(1603106));
                });

            modelBuilder.Entity(StringTable.Get(1235607), b =>
                {
                    b.HasOne(StringTable.Get(1603319), StringTable.Get(1601885))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1601697))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1601885));
                });

            modelBuilder.Entity(StringTable.Get(1230114), b =>
                {
                    b.HasOne(StringTable.Get(1601678), StringTable.Get(1602101))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1604757))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1602101));
                });

            modelBuilder.Entity(StringTable.Get(1230794), b =>
                {
                    b.HasOne(StringTable.Get(1605497), StringTable.Get(1605170))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1604242))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1605170));
                });

            modelBuilder.Entity(StringTable.Get(1143087), b =>
                {
                    b.Navigation(StringTable.Get(1598871));
                });

            modelBuilder.Entity(StringTable.Get(1144863), b =>
                {
                    b.Navigation(StringTable.Get(1598175));
                });

            modelBuilder.Entity(StringTable.Get(1145759), b =>
                {
                    b.Navigation(StringTable.Get(1598119));
                });

            modelBuilder.Entity(StringTable.Get(1139798), b =>
                {
                    b.Navigation(StringTable.Get(1598084));
                });

            modelBuilder.Entity(StringTable.Get(1138995), b =>
                {
                    b.Navigation(StringTable.Get(1601531));

                    b.Navigation(StringTable.Get(1601441));
                });

            modelBuilder.Entity(StringTable.Get(1141020), b =>
                {
                    b.Navigation(StringTable.Get(1601062));

                    b.Navigation(StringTable.Get(1601028));

                    b.Navigation(StringTable.Get(1601261));
                });

            modelBuilder.Entity(StringTable.Get(1217297), b =>
                {
                    b.Navigation(StringTable.Get(1599855));

                    b.Navigation(StringTable.Get(1599712));

                    b.Navigation(StringTable.Get(1600448));

                    b.Navigation(StringTable.Get(1600195));
                });

            modelBuilder.Entity(StringTable.Get(1219893), b =>
                {
                    b.Navigation(StringTable.Get(1677182));
                });

            modelBuilder.Entity(StringTable.Get(1214227), b =>
                {
                    b.Navigation(StringTable.Get(1675351));

                    b.Navigation(StringTable.Get(1675321));

                    b.Navigation(StringTable.Get(1678834));

                    b.Navigation(StringTable.Get(1678380));

                    b.Navigation(StringTable.Get(1678391));

                    b.Navigation(StringTable.Get(1678526));

                    b.Navigation(StringTable.Get(1679215));
                });

            modelBuilder.Entity(StringTable.Get(1214389), b =>
                {
                    b.Navigation(StringTable.Get(1679128));

                    b.Navigation(StringTable.Get(1679334));

                    b.Navigation(StringTable.Get(1679327));

                    b.Navigation(StringTable.Get(1678925));

                    b.Navigation(StringTable.Get(1677578));

                    b.Navigation(StringTable.Get(1678149));

                    b.Navigation(StringTable.Get(1678309));

                    b.Navigation(StringTable.Get(1673107));

                    b.Navigation(StringTable.Get(1674239));

                    b.Navigation(StringTable.Get(1673891));

                    b.Navigation(StringTable.Get(1683910));

                    b.Navigation(StringTable.Get(1684396));
                });

            modelBuilder.Entity(StringTable.Get(1226538), b =>
                {
                    b.Navigation(StringTable.Get(1684373));

                    b.Navigation(StringTable.Get(1685863));
                });

            modelBuilder.Entity(StringTable.Get(1227982), b =>
                {
                    b.Navigation(StringTable.Get(1685836));

                    b.Navigation(StringTable.Get(1686420));

                    b.Navigation(StringTable.Get(1681221));

                    b.Navigation(StringTable.Get(1679397));
                });

            modelBuilder.Entity(StringTable.Get(1227136), b =>
                {
                    b.Navigation(StringTable.Get(1679369));
                });
#pragma warning restore 612, 618
        }
    }
}
