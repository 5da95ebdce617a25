using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    partial class addedusertaskrole
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(StringTable.Get(1632594), StringTable.Get(1632393))
                .HasAnnotation(StringTable.Get(1632388), 63);

            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(1633041));
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            modelBuilder.Entity(StringTable.Get(1578239), b =>
                {
                    b.Property<int>(StringTable.Get(1298616))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1299040));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1298616)));

                    b.Property<bool>(StringTable.Get(1299023))
                        .HasColumnType(StringTable.Get(1301786));

                    b.Property<bool>(StringTable.Get(1302251))
                        .HasColumnType(StringTable.Get(1301786));

                    b.Property<bool>(StringTable.Get(1302269))
                        .HasColumnType(StringTable.Get(1301786));

                    b.Property<Guid>(StringTable.Get(1300921))
                        .HasColumnType(StringTable.Get(1300917));

                    b.Property<string>(StringTable.Get(1295883))
                        .HasColumnType(StringTable.Get(1295878));

                    b.Property<Guid>(StringTable.Get(1295899))
                        .HasColumnType(StringTable.Get(1300917));

                    b.Property<Guid>(StringTable.Get(1295890))
                        .HasColumnType(StringTable.Get(1300917));

                    b.HasKey(StringTable.Get(1298616));

                    b.ToTable(StringTable.Get(1294791));
                });

            modelBuilder.Entity(StringTable.Get(1578901), b =>
                {
                    b.Property<Guid>(StringTable.Get(1297789))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1297725));

                    b.Property<bool>(StringTable.Get(1298090))
                        .HasColumnType(StringTable.Get(1298074));

                    b.Property<string>(StringTable.Get(1296745))
                        .HasColumnType(StringTable.Get(1297231));

                    b.Property<int>(StringTable.Get(1297112))
                        .HasColumnType(StringTable.Get(1307968));

                    b.Property<string>(StringTable.Get(1307999))
                        .HasColumnType(StringTable.Get(1297231));

                    b.Property<Guid>(StringTable.Get(1307935))
                        .HasColumnType(StringTable.Get(1297725));

                    b.Property<string>(StringTable.Get(1307811))
                        .HasColumnType(StringTable.Get(1297231));

                    b.Property<string>(StringTable.Get(1308488))
                        .HasColumnType(StringTable.Get(1297231));

                    b.Property<string>(StringTable.Get(1308486))
                        .HasColumnType(StringTable.Get(1297231));

                    b.Property<string>(StringTable.Get(1306809))
                        .HasColumnType(StringTable.Get(1297231));

                    b.Property<int>(StringTable.Get(1306807))
                        .HasColumnType(StringTable.Get(1307968));

                    b.HasKey(StringTable.Get(1297789));

                    b.HasIndex(StringTable.Get(1307935));

                    b.ToTable(StringTable.Get(1307496));
                });

            modelBuilder.Entity(StringTable.Get(1578537), b =>
                {
                    b.Property<int>(StringTable.Get(1307219))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1307188));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1307219)));

                    b.Property<Guid>(StringTable.Get(1307137))
                        .HasColumnType(StringTable.Get(1309313));

                    b.Property<string>(StringTable.Get(1304530))
                        .HasColumnType(StringTable.Get(1304495));

                    b.Property<string>(StringTable.Get(1303438))
                        .HasColumnType(StringTable.Get(1304495));

                    b.HasKey(StringTable.Get(1307219));

                    b.HasIndex(StringTable.Get(1307137));

                    b.ToTable(StringTable.Get(1305912));
                });

            modelBuilder.Entity(StringTable.Get(1577359), b =>
                {
                    b.Property<string>(StringTable.Get(1306551))
                        .HasColumnType(StringTable.Get(1305555));

                    b.Property<Guid>(StringTable.Get(1251117))
                        .HasColumnType(StringTable.Get(1250816));

                    b.Property<DateTime>(StringTable.Get(1251009))
                        .HasColumnType(StringTable.Get(1251002));

                    b.Property<string>(StringTable.Get(1250950))
                        .HasColumnType(StringTable.Get(1305555));

                    b.HasKey(StringTable.Get(1306551));

                    b.ToTable(StringTable.Get(1249341));

                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.Get(1253207),
                            new Guid(StringTable.Get(1251419)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.Get(1251376)));
                });

            modelBuilder.Entity(StringTable.Get(1577963), b =>
                {
                    b.Property<string>(StringTable.Get(1246776))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<int>(StringTable.Get(1245994))
                        .HasColumnType(StringTable.Get(1249237));

                    b.Property<string>(StringTable.Get(1249155))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<DateTime>(StringTable.Get(1247246))
                        .HasColumnType(StringTable.Get(1248129));

                    b.Property<string>(StringTable.Get(1258560))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<int?>(StringTable.Get(1259060))
                        .HasColumnType(StringTable.Get(1249237));

                    b.Property<string>(StringTable.Get(1259019))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<int?>(StringTable.Get(1258134))
                        .HasColumnType(StringTable.Get(1249237));

                    b.Property<DateTime>(StringTable.Get(1259870))
                        .HasColumnType(StringTable.Get(1248129));

                    b.Property<DateTime>(StringTable.Get(1259573))
                        .HasColumnType(StringTable.Get(1248129));

                    b.Property<string>(StringTable.Get(1259520))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1260290))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1255017));

                    b.Property<bool>(StringTable.Get(1253396))
                        .HasColumnType(StringTable.Get(1253514));

                    b.Property<string>(StringTable.Get(1256866))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1257089))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1255787))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1255573))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1267390))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1265812))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<bool>(StringTable.Get(1266377))
                        .HasColumnType(StringTable.Get(1253514));

                    b.Property<bool>(StringTable.Get(1267768))
                        .HasColumnType(StringTable.Get(1253514));

                    b.Property<string>(StringTable.Get(1263150))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1263155))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1261622))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<bool>(StringTable.Get(1261596))
                        .HasColumnType(StringTable.Get(1253514));

                    b.Property<DateTimeOffset?>(StringTable.Get(1261798))
                        .HasColumnType(StringTable.Get(1261809));

                    b.Property<string>(StringTable.Get(1262239))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1255017));

                    b.Property<string>(StringTable.Get(1264772))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1255017));

                    b.Property<string>(StringTable.Get(1265603))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1263697))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<bool>(StringTable.Get(1275724))
                        .HasColumnType(StringTable.Get(1253514));

                    b.Property<string>(StringTable.Get(1277235))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1276369))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1276738))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<int?>(StringTable.Get(1270981))
                        .HasColumnType(StringTable.Get(1249237));

                    b.Property<string>(StringTable.Get(1271696))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1349596))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1349562))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1347974))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1350642))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1344844))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1344763))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<bool>(StringTable.Get(1344713))
                        .HasColumnType(StringTable.Get(1253514));

                    b.Property<string>(StringTable.Get(1343846))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1346735))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1255017));

                    b.Property<string>(StringTable.Get(1346739))
                        .HasColumnType(StringTable.Get(1246019));

                    b.Property<string>(StringTable.Get(1346699))
                        .HasColumnType(StringTable.Get(1246019));

                    b.HasKey(StringTable.Get(1246776));

                    b.HasIndex(StringTable.Get(1259060));

                    b.HasIndex(StringTable.Get(1258134));

                    b.HasIndex(StringTable.Get(1262239))
                        .HasDatabaseName(StringTable.Get(1357319));

                    b.HasIndex(StringTable.Get(1264772))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1355963));

                    b.HasIndex(StringTable.Get(1270981));

                    b.ToTable(StringTable.Get(1359629), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1580013), b =>
                {
                    b.Property<int>(StringTable.Get(1357884))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1358010));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1357884)));

                    b.Property<string>(StringTable.Get(1358779))
                        .HasColumnType(StringTable.Get(1352870));

                    b.Property<string>(StringTable.Get(1353218))
                        .HasColumnType(StringTable.Get(1352870));

                    b.Property<bool>(StringTable.Get(1352227))
                        .HasColumnType(StringTable.Get(1355489));

                    b.Property<string>(StringTable.Get(1353752))
                        .HasColumnType(StringTable.Get(1352870));

                    b.Property<bool>(StringTable.Get(1354253))
                        .HasColumnType(StringTable.Get(1355489));

                    b.HasKey(StringTable.Get(1357884));

                    b.ToTable(StringTable.Get(1354396));
                });

            modelBuilder.Entity(StringTable.Get(1574693), b =>
                {
                    b.Property<int>(StringTable.Get(1365016))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1364289));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1365016)));

                    b.Property<bool>(StringTable.Get(1364308))
                        .HasColumnType(StringTable.Get(1364270));

                    b.Property<string>(StringTable.Get(1364285))
                        .HasColumnType(StringTable.Get(1364814));

                    b.Property<int>(StringTable.Get(1364648))
                        .HasColumnType(StringTable.Get(1364289));

                    b.HasKey(StringTable.Get(1365016));

                    b.HasIndex(StringTable.Get(1364648));

                    b.ToTable(StringTable.Get(1364641));
                });

            modelBuilder.Entity(StringTable.Get(1574885), b =>
                {
                    b.Property<int>(StringTable.Get(1367072))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1366784));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1367072)));

                    b.Property<bool>(StringTable.Get(1366742))
                        .HasColumnType(StringTable.Get(1361839));

                    b.Property<string>(StringTable.Get(1359912))
                        .HasColumnType(StringTable.Get(1363804));

                    b.HasKey(StringTable.Get(1367072));

                    b.ToTable(StringTable.Get(1362181));
                });

            modelBuilder.Entity(StringTable.Get(1573394), b =>
                {
                    b.Property<int>(StringTable.Get(1362207))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1362400));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1362207)));

                    b.Property<int>(StringTable.Get(1362075))
                        .HasColumnType(StringTable.Get(1362400));

                    b.Property<string>(StringTable.Get(1362797))
                        .HasColumnType(StringTable.Get(1362895));

                    b.Property<string>(StringTable.Get(1362884))
                        .HasColumnType(StringTable.Get(1362895));

                    b.Property<DateTime>(StringTable.Get(1373825))
                        .HasColumnType(StringTable.Get(1372193));

                    b.Property<string>(StringTable.Get(1375820))
                        .HasColumnType(StringTable.Get(1362895));

                    b.Property<bool>(StringTable.Get(1375832))
                        .HasColumnType(StringTable.Get(1368200));

                    b.Property<bool>(StringTable.Get(1368959))
                        .HasColumnType(StringTable.Get(1368200));

                    b.Property<bool>(StringTable.Get(1369027))
                        .HasColumnType(StringTable.Get(1368200));

                    b.Property<string>(StringTable.Get(1369006))
                        .HasColumnType(StringTable.Get(1362895));

                    b.Property<int>(StringTable.Get(1371960))
                        .HasColumnType(StringTable.Get(1362400));

                    b.Property<string>(StringTable.Get(1371040))
                        .HasColumnType(StringTable.Get(1362895));

                    b.Property<DateTime>(StringTable.Get(1371016))
                        .HasColumnType(StringTable.Get(1372193));

                    b.Property<string>(StringTable.Get(1370740))
                        .HasColumnType(StringTable.Get(1362895));

                    b.Property<string>(StringTable.Get(1316227))
                        .HasColumnType(StringTable.Get(1362895));

                    b.Property<int>(StringTable.Get(1317154))
                        .HasColumnType(StringTable.Get(1362400));

                    b.Property<string>(StringTable.Get(1317693))
                        .HasColumnType(StringTable.Get(1362895));

                    b.Property<string>(StringTable.Get(1312495))
                        .HasColumnType(StringTable.Get(1362895));

                    b.Property<string>(StringTable.Get(1311012))
                        .HasColumnType(StringTable.Get(1362895));

                    b.HasKey(StringTable.Get(1362207));

                    b.ToTable(StringTable.Get(1311211));
                });

            modelBuilder.Entity(StringTable.Get(1575334), b =>
                {
                    b.Property<int>(StringTable.Get(1313019))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1313506));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1313019)));

                    b.Property<int>(StringTable.Get(1324120))
                        .HasColumnType(StringTable.Get(1313506));

                    b.Property<int>(StringTable.Get(1324265))
                        .HasColumnType(StringTable.Get(1313506));

                    b.Property<string>(StringTable.Get(1324275))
                        .HasColumnType(StringTable.Get(1324239));

                    b.Property<bool>(StringTable.Get(1324228))
                        .HasColumnType(StringTable.Get(1324255));

                    b.Property<int>(StringTable.Get(1324247))
                        .HasColumnType(StringTable.Get(1313506));

                    b.Property<string>(StringTable.Get(1323252))
                        .HasColumnType(StringTable.Get(1324239));

                    b.HasKey(StringTable.Get(1313019));

                    b.HasIndex(StringTable.Get(1324247));

                    b.ToTable(StringTable.Get(1323553));
                });

            modelBuilder.Entity(StringTable.Get(1575034), b =>
                {
                    b.Property<int>(StringTable.Get(1323752))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1325866));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1323752)));

                    b.Property<string>(StringTable.Get(1319978))
                        .HasColumnType(StringTable.Get(1320693));

                    b.Property<string>(StringTable.Get(1319832))
                        .HasColumnType(StringTable.Get(1320693));

                    b.Property<int>(StringTable.Get(1319612))
                        .HasColumnType(StringTable.Get(1325866));

                    b.Property<int>(StringTable.Get(1319566))
                        .HasColumnType(StringTable.Get(1325866));

                    b.HasKey(StringTable.Get(1323752));

                    b.ToTable(StringTable.Get(1319555));
                });

            modelBuilder.Entity(StringTable.Get(1574958), b =>
                {
                    b.Property<Guid>(StringTable.Get(1322198))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1322156));

                    b.Property<Guid>(StringTable.Get(1322804))
                        .HasColumnType(StringTable.Get(1322156));

                    b.Property<int>(StringTable.Get(1322775))
                        .HasColumnType(StringTable.Get(1321258));

                    b.Property<string>(StringTable.Get(1321242))
                        .HasColumnType(StringTable.Get(1321437));

                    b.HasKey(StringTable.Get(1322198));

                    b.HasIndex(StringTable.Get(1322804));

                    b.ToTable(StringTable.Get(1321960));
                });

            modelBuilder.Entity(StringTable.Get(1575148), b =>
                {
                    b.Property<Guid>(StringTable.Get(1321556))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1321504));

                    b.Property<string>(StringTable.Get(1332282))
                        .HasColumnType(StringTable.Get(1333121));

                    b.Property<string>(StringTable.Get(1331509))
                        .HasColumnType(StringTable.Get(1333121));

                    b.Property<string>(StringTable.Get(1331988))
                        .HasColumnType(StringTable.Get(1333121));

                    b.Property<string>(StringTable.Get(1335194))
                        .HasColumnType(StringTable.Get(1333121));

                    b.Property<int>(StringTable.Get(1334825))
                        .HasColumnType(StringTable.Get(1328661));

                    b.Property<Guid>(StringTable.Get(1327740))
                        .HasColumnType(StringTable.Get(1321504));

                    b.Property<string>(StringTable.Get(1330392))
                        .HasColumnType(StringTable.Get(1333121));

                    b.Property<string>(StringTable.Get(1330306))
                        .HasColumnType(StringTable.Get(1333121));

                    b.HasKey(StringTable.Get(1321556));

                    b.HasIndex(StringTable.Get(1327740));

                    b.ToTable(StringTable.Get(1340652));
                });

            modelBuilder.Entity(StringTable.Get(1575596), b =>
                {
                    b.Property<Guid>(StringTable.Get(1341391))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1339423));

                    b.Property<DateTime>(StringTable.Get(1340288))
                        .HasColumnType(StringTable.Get(1341732));

                    b.Property<string>(StringTable.Get(1341981))
                        .HasColumnType(StringTable.Get(1342185));

                    b.Property<Guid>(StringTable.Get(1342190))
                        .HasColumnType(StringTable.Get(1339423));

                    b.Property<string>(StringTable.Get(1342153))
                        .HasColumnType(StringTable.Get(1342185));

                    b.Property<string>(StringTable.Get(1336751))
                        .HasColumnType(StringTable.Get(1342185));

                    b.Property<Guid>(StringTable.Get(1336940))
                        .HasColumnType(StringTable.Get(1339423));

                    b.Property<Guid>(StringTable.Get(1336933))
                        .HasColumnType(StringTable.Get(1339423));

                    b.Property<DateTime>(StringTable.Get(1335563))
                        .HasColumnType(StringTable.Get(1341732));

                    b.Property<Guid>(StringTable.Get(1335558))
                        .HasColumnType(StringTable.Get(1339423));

                    b.HasKey(StringTable.Get(1341391));

                    b.ToTable(StringTable.Get(1335400));
                });

            modelBuilder.Entity(StringTable.Get(1575571), b =>
                {
                    b.Property<Guid>(StringTable.Get(1336259))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1336233));

                    b.Property<byte[]>(StringTable.Get(1338583))
                        .HasColumnType(StringTable.Get(1337618));

                    b.Property<bool>(StringTable.Get(1337760))
                        .HasColumnType(StringTable.Get(1414596));

                    b.Property<DateTime>(StringTable.Get(1414620))
                        .HasColumnType(StringTable.Get(1414548));

                    b.Property<string>(StringTable.Get(1415150))
                        .HasColumnType(StringTable.Get(1415121));

                    b.Property<string>(StringTable.Get(1413474))
                        .HasColumnType(StringTable.Get(1415121));

                    b.Property<DateTime>(StringTable.Get(1414047))
                        .HasColumnType(StringTable.Get(1414548));

                    b.Property<DateTime>(StringTable.Get(1416513))
                        .HasColumnType(StringTable.Get(1414548));

                    b.Property<string>(StringTable.Get(1416502))
                        .HasColumnType(StringTable.Get(1415121));

                    b.HasKey(StringTable.Get(1336259));

                    b.ToTable(StringTable.Get(1409383));
                });

            modelBuilder.Entity(StringTable.Get(1586497), b =>
                {
                    b.Property<long>(StringTable.Get(1409134))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1409177));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(1409134)));

                    b.Property<int>(StringTable.Get(1409860))
                        .HasColumnType(StringTable.Get(1409701));

                    b.Property<string>(StringTable.Get(1412218))
                        .HasColumnType(StringTable.Get(1412259));

                    b.Property<bool>(StringTable.Get(1423168))
                        .HasColumnType(StringTable.Get(1421455));

                    b.Property<DateTime>(StringTable.Get(1421456))
                        .HasColumnType(StringTable.Get(1424403));

                    b.Property<string>(StringTable.Get(1425064))
                        .HasColumnType(StringTable.Get(1412259));

                    b.Property<string>(StringTable.Get(1423819))
                        .HasColumnType(StringTable.Get(1412259));

                    b.Property<string>(StringTable.Get(1423968))
                        .HasColumnType(StringTable.Get(1412259));

                    b.Property<string>(StringTable.Get(1419531))
                        .HasColumnType(StringTable.Get(1412259));

                    b.HasKey(StringTable.Get(1409134));

                    b.ToTable(StringTable.Get(1419723));
                });

            modelBuilder.Entity(StringTable.Get(1586684), b =>
                {
                    b.Property<int>(StringTable.Get(1419737))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1419687));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1419737)));

                    b.Property<string>(StringTable.Get(1430410))
                        .HasColumnType(StringTable.Get(1430095));

                    b.Property<DateTime>(StringTable.Get(1433195))
                        .HasColumnType(StringTable.Get(1432140));

                    b.Property<string>(StringTable.Get(1425799))
                        .HasColumnType(StringTable.Get(1430095));

                    b.Property<string>(StringTable.Get(1426416))
                        .HasColumnType(StringTable.Get(1430095));

                    b.HasKey(StringTable.Get(1419737));

                    b.ToTable(StringTable.Get(1425977));
                });

            modelBuilder.Entity(StringTable.Get(1585355), b =>
                {
                    b.Property<int>(StringTable.Get(1428977))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1427724));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1428977)));

                    b.Property<string>(StringTable.Get(1439152))
                        .HasColumnType(StringTable.Get(1438833));

                    b.Property<string>(StringTable.Get(1438791))
                        .HasColumnType(StringTable.Get(1438833));

                    b.Property<DateTime>(StringTable.Get(1439623))
                        .HasColumnType(StringTable.Get(1438096));

                    b.Property<string>(StringTable.Get(1441639))
                        .HasColumnType(StringTable.Get(1438833));

                    b.Property<bool>(StringTable.Get(1441572))
                        .HasColumnType(StringTable.Get(1441590));

                    b.Property<bool>(StringTable.Get(1440126))
                        .HasColumnType(StringTable.Get(1441590));

                    b.Property<string>(StringTable.Get(1440039))
                        .HasColumnType(StringTable.Get(1438833));

                    b.Property<string>(StringTable.Get(1440565))
                        .HasColumnType(StringTable.Get(1438833));

                    b.Property<DateTime>(StringTable.Get(1434802))
                        .HasColumnType(StringTable.Get(1438096));

                    b.Property<DateTime>(StringTable.Get(1434776))
                        .HasColumnType(StringTable.Get(1438096));

                    b.Property<string>(StringTable.Get(1435391))
                        .HasColumnType(StringTable.Get(1438833));

                    b.Property<int>(StringTable.Get(1435338))
                        .HasColumnType(StringTable.Get(1427724));

                    b.HasKey(StringTable.Get(1428977));

                    b.ToTable(StringTable.Get(1437429));
                });

            modelBuilder.Entity(StringTable.Get(1586038), b =>
                {
                    b.Property<int>(StringTable.Get(1381535))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1382240));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1381535)));

                    b.Property<string>(StringTable.Get(1380768))
                        .HasColumnType(StringTable.Get(1380959));

                    b.HasKey(StringTable.Get(1381535));

                    b.ToTable(StringTable.Get(1383601));
                });

            modelBuilder.Entity(StringTable.Get(1589094), b =>
                {
                    b.Property<int>(StringTable.Get(1384009))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1384016));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1384009)));

                    b.Property<string>(StringTable.Get(1383976))
                        .HasColumnType(StringTable.Get(1382887));

                    b.Property<string>(StringTable.Get(1383191))
                        .HasColumnType(StringTable.Get(1382887));

                    b.Property<int>(StringTable.Get(1383086))
                        .HasColumnType(StringTable.Get(1384016));

                    b.Property<int>(StringTable.Get(1383056))
                        .HasColumnType(StringTable.Get(1384016));

                    b.HasKey(StringTable.Get(1384009));

                    b.HasIndex(StringTable.Get(1383086));

                    b.ToTable(StringTable.Get(1377862));
                });

            modelBuilder.Entity(StringTable.Get(1589038), b =>
                {
                    b.Property<int>(StringTable.Get(1376443))
                        .HasColumnType(StringTable.Get(1376392));

                    b.Property<int>(StringTable.Get(1376384))
                        .HasColumnType(StringTable.Get(1376392));

                    b.HasKey(StringTable.Get(1376443), StringTable.Get(1376384));

                    b.HasIndex(StringTable.Get(1376384));

                    b.ToTable(StringTable.Get(1377102));
                });

            modelBuilder.Entity(StringTable.Get(1588929), b =>
                {
                    b.Property<int>(StringTable.Get(1376969))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1376986));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1376969)));

                    b.Property<string>(StringTable.Get(1379877))
                        .HasColumnType(StringTable.Get(1390534));

                    b.Property<int>(StringTable.Get(1390550))
                        .HasColumnType(StringTable.Get(1376986));

                    b.Property<int>(StringTable.Get(1390515))
                        .HasColumnType(StringTable.Get(1376986));

                    b.HasKey(StringTable.Get(1376969));

                    b.HasIndex(StringTable.Get(1390550));

                    b.ToTable(StringTable.Get(1390490));
                });

            modelBuilder.Entity(StringTable.Get(1582499), b =>
                {
                    b.Property<int>(StringTable.Get(1390200))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1389085));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1390200)));

                    b.Property<int>(StringTable.Get(1391708))
                        .HasColumnType(StringTable.Get(1389085));

                    b.Property<string>(StringTable.Get(1392409))
                        .HasColumnType(StringTable.Get(1390804));

                    b.HasKey(StringTable.Get(1390200));

                    b.HasIndex(StringTable.Get(1391708));

                    b.ToTable(StringTable.Get(1385950));
                });

            modelBuilder.Entity(StringTable.Get(1582979), b =>
                {
                    b.Property<int>(StringTable.Get(1385530))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1385647));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1385530)));

                    b.Property<string>(StringTable.Get(1385648))
                        .HasColumnType(StringTable.Get(1385653));

                    b.Property<string>(StringTable.Get(1386457))
                        .HasColumnType(StringTable.Get(1385653));

                    b.Property<DateTime>(StringTable.Get(1386455))
                        .HasColumnType(StringTable.Get(1385239));

                    b.Property<DateTime>(StringTable.Get(1388238))
                        .HasColumnType(StringTable.Get(1385239));

                    b.Property<string>(StringTable.Get(1388255))
                        .HasColumnType(StringTable.Get(1385653));

                    b.Property<string>(StringTable.Get(1388206))
                        .HasColumnType(StringTable.Get(1385653));

                    b.HasKey(StringTable.Get(1385530));

                    b.ToTable(StringTable.Get(1388195));
                });

            modelBuilder.Entity(StringTable.Get(1582711), b =>
                {
                    b.Property<Guid>(StringTable.Get(1386675))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1386651));

                    b.Property<bool>(StringTable.Get(1386640))
                        .HasColumnType(StringTable.Get(1387360));

                    b.Property<bool>(StringTable.Get(1387020))
                        .HasColumnType(StringTable.Get(1387360));

                    b.Property<string>(StringTable.Get(1387203))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<int>(StringTable.Get(1387191))
                        .HasColumnType(StringTable.Get(1398723));

                    b.Property<string>(StringTable.Get(1397751))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<string>(StringTable.Get(1397316))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<bool>(StringTable.Get(1400093))
                        .HasColumnType(StringTable.Get(1387360));

                    b.Property<bool>(StringTable.Get(1400707))
                        .HasColumnType(StringTable.Get(1387360));

                    b.Property<bool>(StringTable.Get(1400724))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1387360))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(1393938))
                        .HasColumnType(StringTable.Get(1398723));

                    b.Property<string>(StringTable.Get(1394175))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<string>(StringTable.Get(1394542))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<int>(StringTable.Get(1394339))
                        .HasColumnType(StringTable.Get(1398723));

                    b.Property<string>(StringTable.Get(1393030))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<string>(StringTable.Get(1393619))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<int>(StringTable.Get(1395913))
                        .HasColumnType(StringTable.Get(1398723));

                    b.Property<int>(StringTable.Get(1395905))
                        .HasColumnType(StringTable.Get(1398723));

                    b.Property<Guid>(StringTable.Get(1396358))
                        .HasColumnType(StringTable.Get(1386651));

                    b.Property<float>(StringTable.Get(1395631))
                        .HasColumnType(StringTable.Get(1406283));

                    b.Property<float>(StringTable.Get(1406349))
                        .HasColumnType(StringTable.Get(1406283));

                    b.Property<string>(StringTable.Get(1406623))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<float>(StringTable.Get(1405297))
                        .HasColumnType(StringTable.Get(1406283));

                    b.Property<string>(StringTable.Get(1405252))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<float>(StringTable.Get(1405058))
                        .HasColumnType(StringTable.Get(1406283));

                    b.Property<string>(StringTable.Get(1408391))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<string>(StringTable.Get(1408075))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<int>(StringTable.Get(1408228))
                        .HasColumnType(StringTable.Get(1398723));

                    b.Property<string>(StringTable.Get(1408667))
                        .HasColumnType(StringTable.Get(1387199));

                    b.Property<int>(StringTable.Get(1402472))
                        .HasColumnType(StringTable.Get(1398723));

                    b.HasKey(StringTable.Get(1386675));

                    b.HasIndex(StringTable.Get(1396358));

                    b.ToTable(StringTable.Get(1402479));
                });

            modelBuilder.Entity(StringTable.Get(1582812), b =>
                {
                    b.Property<int>(StringTable.Get(1402609))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1402569));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1402609)));

                    b.Property<string>(StringTable.Get(1402561))
                        .HasColumnType(StringTable.Get(1401293));

                    b.Property<string>(StringTable.Get(1400987))
                        .HasColumnType(StringTable.Get(1401293));

                    b.Property<Guid>(StringTable.Get(1401716))
                        .HasColumnType(StringTable.Get(1401749));

                    b.HasKey(StringTable.Get(1402609));

                    b.HasIndex(StringTable.Get(1401716));

                    b.ToTable(StringTable.Get(1404364));
                });

            modelBuilder.Entity(StringTable.Get(1581171), b =>
                {
                    b.Property<Guid>(StringTable.Get(1404299))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1404010));

                    b.Property<DateTime>(StringTable.Get(1404826))
                        .HasColumnType(StringTable.Get(1403359));

                    b.Property<string>(StringTable.Get(1403127))
                        .HasColumnType(StringTable.Get(1403506));

                    b.Property<bool>(StringTable.Get(1480662))
                        .HasColumnType(StringTable.Get(1479106));

                    b.Property<int?>(StringTable.Get(1482018))
                        .HasColumnType(StringTable.Get(1481875));

                    b.Property<int?>(StringTable.Get(1482598))
                        .HasColumnType(StringTable.Get(1481875));

                    b.Property<bool>(StringTable.Get(1482698))
                        .HasColumnType(StringTable.Get(1479106));

                    b.Property<DateTime?>(StringTable.Get(1482430))
                        .HasColumnType(StringTable.Get(1403359));

                    b.Property<DateTime>(StringTable.Get(1480965))
                        .HasColumnType(StringTable.Get(1403359));

                    b.Property<string>(StringTable.Get(1481173))
                        .HasColumnType(StringTable.Get(1403506));

                    b.Property<string>(StringTable.Get(1481103))
                        .HasColumnType(StringTable.Get(1403506));

                    b.Property<string>(StringTable.Get(1476529))
                        .HasColumnType(StringTable.Get(1403506));

                    b.Property<int>(StringTable.Get(1474837))
                        .HasColumnType(StringTable.Get(1481875));

                    b.Property<int>(StringTable.Get(1475423))
                        .HasColumnType(StringTable.Get(1481875));

                    b.Property<bool>(StringTable.Get(1477943))
                        .HasColumnType(StringTable.Get(1479106));

                    b.Property<DateTime>(StringTable.Get(1477894))
                        .HasColumnType(StringTable.Get(1403359));

                    b.Property<int>(StringTable.Get(1478114))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1481875))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.Get(1478091))
                        .HasColumnType(StringTable.Get(1403359));

                    b.Property<int>(StringTable.Get(1478248))
                        .HasColumnType(StringTable.Get(1481875));

                    b.Property<string>(StringTable.Get(1478258))
                        .HasColumnType(StringTable.Get(1403506));

                    b.Property<string>(StringTable.Get(1478228))
                        .HasColumnType(StringTable.Get(1403506));

                    b.HasKey(StringTable.Get(1404299));

                    b.ToTable(StringTable.Get(1478179));
                });

            modelBuilder.Entity(StringTable.Get(1581848), b =>
                {
                    b.Property<int>(StringTable.Get(1478397))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1478345));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1478397)));

                    b.Property<string>(StringTable.Get(1478361))
                        .HasColumnType(StringTable.Get(1477065));

                    b.Property<Guid>(StringTable.Get(1477321))
                        .HasColumnType(StringTable.Get(1488339));

                    b.HasKey(StringTable.Get(1478397));

                    b.HasIndex(StringTable.Get(1478361));

                    b.HasIndex(StringTable.Get(1477321));

                    b.ToTable(StringTable.Get(1487847));
                });

            modelBuilder.Entity(StringTable.Get(1584503), b =>
                {
                    b.Property<int>(StringTable.Get(1487499))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1490485));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1487499)));

                    b.Property<int>(StringTable.Get(1490445))
                        .HasColumnType(StringTable.Get(1490485));

                    b.Property<bool>(StringTable.Get(1483903))
                        .HasColumnType(StringTable.Get(1484788));

                    b.Property<Guid>(StringTable.Get(1484737))
                        .HasColumnType(StringTable.Get(1484708));

                    b.Property<string>(StringTable.Get(1483571))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1483498));

                    b.HasKey(StringTable.Get(1487499));

                    b.HasAlternateKey(StringTable.Get(1484737), StringTable.Get(1483571), StringTable.Get(1490445));

                    b.HasIndex(StringTable.Get(1483571));

                    b.ToTable(StringTable.Get(1486084));
                });

            modelBuilder.Entity(StringTable.Get(1584398), b =>
                {
                    b.Property<int>(StringTable.Get(1485968))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1486682));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1485968)));

                    b.Property<int>(StringTable.Get(1486677))
                        .HasColumnType(StringTable.Get(1486682));

                    b.Property<Guid>(StringTable.Get(1485104))
                        .HasColumnType(StringTable.Get(1496284));

                    b.HasKey(StringTable.Get(1485968));

                    b.HasIndex(StringTable.Get(1486677));

                    b.HasIndex(StringTable.Get(1485104));

                    b.ToTable(StringTable.Get(1496273));
                });

            modelBuilder.Entity(StringTable.Get(1584374), b =>
                {
                    b.Property<int>(StringTable.Get(1496731))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1495598));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1496731)));

                    b.Property<string>(StringTable.Get(1498561))
                        .HasColumnType(StringTable.Get(1498577));

                    b.Property<string>(StringTable.Get(1498582))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1498577));

                    b.Property<Guid>(StringTable.Get(1498529))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1497095))
                        .HasDefaultValue(new Guid(StringTable.Get(1497226)));

                    b.Property<string>(StringTable.Get(1497996))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1498577));

                    b.Property<string>(StringTable.Get(1492824))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1498577));

                    b.Property<int>(StringTable.Get(1491214))
                        .HasColumnType(StringTable.Get(1495598));

                    b.Property<int>(StringTable.Get(1491037))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1495598))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(1491004))
                        .HasColumnType(StringTable.Get(1497095));

                    b.Property<Guid>(StringTable.Get(1490999))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1497095))
                        .HasDefaultValue(new Guid(StringTable.Get(1497226)));

                    b.Property<Guid>(StringTable.Get(1490965))
                        .HasColumnType(StringTable.Get(1497095));

                    b.HasKey(StringTable.Get(1496731));

                    b.HasAlternateKey(StringTable.Get(1498582), StringTable.Get(1491004), StringTable.Get(1498529), StringTable.Get(1497996), StringTable.Get(1492824));

                    b.HasIndex(StringTable.Get(1491004));

                    b.ToTable(StringTable.Get(1491734));
                });

            modelBuilder.Entity(StringTable.Get(1584309), b =>
                {
                    b.Property<Guid>(StringTable.Get(1494098))
                        .HasColumnType(StringTable.Get(1494790));

                    b.Property<string>(StringTable.Get(1494635))
                        .HasColumnType(StringTable.Get(1494750));

                    b.Property<string>(StringTable.Get(1494739))
                        .HasColumnType(StringTable.Get(1494750));

                    b.Property<string>(StringTable.Get(1494699))
                        .HasColumnType(StringTable.Get(1494750));

                    b.Property<bool>(StringTable.Get(1493366))
                        .HasColumnType(StringTable.Get(1493332));

                    b.Property<bool>(StringTable.Get(1493756))
                        .HasColumnType(StringTable.Get(1493332));

                    b.Property<bool>(StringTable.Get(1505174))
                        .HasColumnType(StringTable.Get(1493332));

                    b.Property<string>(StringTable.Get(1504920))
                        .HasColumnType(StringTable.Get(1494750));

                    b.HasKey(StringTable.Get(1494098));

                    b.ToTable(StringTable.Get(1506620));
                });

            modelBuilder.Entity(StringTable.Get(1584973), b =>
                {
                    b.Property<Guid>(StringTable.Get(1505516))
                        .HasColumnType(StringTable.Get(1505510));

                    b.Property<int>(StringTable.Get(1500724))
                        .HasColumnType(StringTable.Get(1500696));

                    b.Property<bool>(StringTable.Get(1500027))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1499695))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1499880))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1502321))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1502992))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<string>(StringTable.Get(1501617))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<string>(StringTable.Get(1502150))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<bool>(StringTable.Get(1502160))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<string>(StringTable.Get(1501852))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<int?>(StringTable.Get(1447270))
                        .HasColumnType(StringTable.Get(1500696));

                    b.Property<string>(StringTable.Get(1447095))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<string>(StringTable.Get(1447784))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<bool>(StringTable.Get(1446666))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1449251))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1449808))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<string>(StringTable.Get(1449789))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<TimeSpan?>(StringTable.Get(1448226))
                        .HasColumnType(StringTable.Get(1448431));

                    b.Property<int>(StringTable.Get(1448763))
                        .HasColumnType(StringTable.Get(1500696));

                    b.Property<string>(StringTable.Get(1448589))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<string>(StringTable.Get(1444087))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<string>(StringTable.Get(1443997))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<bool>(StringTable.Get(1444674))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1444642))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1455870))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1455832))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1457441))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1457422))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<bool>(StringTable.Get(1457640))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<string>(StringTable.Get(1457992))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<bool>(StringTable.Get(1456970))
                        .HasColumnType(StringTable.Get(1499735));

                    b.Property<string>(StringTable.Get(1451448))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<string>(StringTable.Get(1451620))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<string>(StringTable.Get(1451592))
                        .HasColumnType(StringTable.Get(1501598));

                    b.Property<string>(StringTable.Get(1450251))
                        .HasColumnType(StringTable.Get(1501598));

                    b.HasKey(StringTable.Get(1505516));

                    b.ToTable(StringTable.Get(1450913));
                });

            modelBuilder.Entity(StringTable.Get(1584901), b =>
                {
                    b.Property<Guid>(StringTable.Get(1454049))
                        .HasColumnType(StringTable.Get(1453647));

                    b.Property<bool>(StringTable.Get(1452142))
                        .HasColumnType(StringTable.Get(1463231));

                    b.Property<string>(StringTable.Get(1465704))
                        .HasColumnType(StringTable.Get(1466217));

                    b.Property<int>(StringTable.Get(1464680))
                        .HasColumnType(StringTable.Get(1464657));

                    b.Property<bool>(StringTable.Get(1459947))
                        .HasColumnType(StringTable.Get(1463231));

                    b.Property<long>(StringTable.Get(1458455))
                        .HasColumnType(StringTable.Get(1458846));

                    b.Property<string>(StringTable.Get(1471817))
                        .HasColumnType(StringTable.Get(1466217));

                    b.Property<string>(StringTable.Get(1472478))
                        .HasColumnType(StringTable.Get(1466217));

                    b.Property<int>(StringTable.Get(1472775))
                        .HasColumnType(StringTable.Get(1464657));

                    b.HasKey(StringTable.Get(1454049));

                    b.ToTable(StringTable.Get(1467588));
                });

            modelBuilder.Entity(StringTable.Get(1585069), b =>
                {
                    b.Property<int>(StringTable.Get(1467534))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1468208));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1467534)));

                    b.Property<string>(StringTable.Get(1468290))
                        .HasColumnType(StringTable.Get(1466853));

                    b.Property<Guid>(StringTable.Get(1466952))
                        .HasColumnType(StringTable.Get(1466966));

                    b.HasKey(StringTable.Get(1467534));

                    b.HasIndex(StringTable.Get(1466952))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1469546));
                });

            modelBuilder.Entity(StringTable.Get(1584720), b =>
                {
                    b.Property<int>(StringTable.Get(1470063))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1470076));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1470063)));

                    b.Property<int>(StringTable.Get(1470068))
                        .HasColumnType(StringTable.Get(1470076));

                    b.Property<Guid>(StringTable.Get(1470026))
                        .HasColumnType(StringTable.Get(1470042));

                    b.Property<string>(StringTable.Get(1470038))
                        .HasColumnType(StringTable.Get(1469082));

                    b.HasKey(StringTable.Get(1470063));

                    b.HasIndex(StringTable.Get(1470026));

                    b.ToTable(StringTable.Get(1545271));
                });

            modelBuilder.Entity(StringTable.Get(1584854), b =>
                {
                    b.Property<int>(StringTable.Get(1547754))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1547771));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1547754)));

                    b.Property<DateTime?>(StringTable.Get(1547391))
                        .HasColumnType(StringTable.Get(1547516));

                    b.Property<Guid>(StringTable.Get(1547869))
                        .HasColumnType(StringTable.Get(1541476));

                    b.Property<DateTime?>(StringTable.Get(1541449))
                        .HasColumnType(StringTable.Get(1547516));

                    b.HasKey(StringTable.Get(1547754));

                    b.HasIndex(StringTable.Get(1547869));

                    b.ToTable(StringTable.Get(1541456));
                });

            modelBuilder.Entity(StringTable.Get(1584018), b =>
                {
                    b.Property<int>(StringTable.Get(1541609))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1541295));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1541609)));

                    b.Property<int>(StringTable.Get(1541833))
                        .HasColumnType(StringTable.Get(1541295));

                    b.Property<bool>(StringTable.Get(1541852))
                        .HasColumnType(StringTable.Get(1540444));

                    b.Property<string>(StringTable.Get(1540436))
                        .HasColumnType(StringTable.Get(1540165));

                    b.HasKey(StringTable.Get(1541609));

                    b.HasIndex(StringTable.Get(1541833));

                    b.ToTable(StringTable.Get(1540186));
                });

            modelBuilder.Entity(StringTable.Get(1595352), b =>
                {
                    b.Property<Guid>(StringTable.Get(1540719))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1540732));

                    b.Property<DateTime>(StringTable.Get(1540721))
                        .HasColumnType(StringTable.Get(1540702));

                    b.Property<string>(StringTable.Get(1543338))
                        .HasColumnType(StringTable.Get(1543310));

                    b.Property<string>(StringTable.Get(1543107))
                        .HasColumnType(StringTable.Get(1543310));

                    b.Property<Guid>(StringTable.Get(1543065))
                        .HasColumnType(StringTable.Get(1540732));

                    b.Property<Guid>(StringTable.Get(1543058))
                        .HasColumnType(StringTable.Get(1540732));

                    b.Property<string>(StringTable.Get(1542711))
                        .HasColumnType(StringTable.Get(1543310));

                    b.Property<string>(StringTable.Get(1553816))
                        .HasColumnType(StringTable.Get(1543310));

                    b.Property<string>(StringTable.Get(1553808))
                        .HasColumnType(StringTable.Get(1543310));

                    b.Property<string>(StringTable.Get(1553491))
                        .HasColumnType(StringTable.Get(1543310));

                    b.Property<string>(StringTable.Get(1554377))
                        .HasColumnType(StringTable.Get(1543310));

                    b.Property<DateTime>(StringTable.Get(1554375))
                        .HasColumnType(StringTable.Get(1540702));

                    b.Property<Guid>(StringTable.Get(1554336))
                        .HasColumnType(StringTable.Get(1540732));

                    b.Property<int>(StringTable.Get(1552814))
                        .HasColumnType(StringTable.Get(1555639));

                    b.HasKey(StringTable.Get(1540719));

                    b.HasIndex(StringTable.Get(1543065));

                    b.ToTable(StringTable.Get(1555591));
                });

            modelBuilder.Entity(StringTable.Get(1595317), b =>
                {
                    b.Property<int>(StringTable.Get(1556326))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1554807));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1556326)));

                    b.Property<string>(StringTable.Get(1554776))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<int>(StringTable.Get(1549055))
                        .HasColumnType(StringTable.Get(1554807));

                    b.Property<string>(StringTable.Get(1548995))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<string>(StringTable.Get(1551389))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<DateTime>(StringTable.Get(1551565))
                        .HasColumnType(StringTable.Get(1552007));

                    b.Property<string>(StringTable.Get(1561931))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<string>(StringTable.Get(1562048))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<string>(StringTable.Get(1562073))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<string>(StringTable.Get(1562474))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<bool>(StringTable.Get(1562494))
                        .HasColumnType(StringTable.Get(1561039));

                    b.Property<string>(StringTable.Get(1560972))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<string>(StringTable.Get(1560977))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<Guid>(StringTable.Get(1561517))
                        .HasColumnType(StringTable.Get(1561194));

                    b.Property<string>(StringTable.Get(1561199))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<DateTime?>(StringTable.Get(1563561))
                        .HasColumnType(StringTable.Get(1552007));

                    b.Property<int>(StringTable.Get(1558614))
                        .HasColumnType(StringTable.Get(1554807));

                    b.Property<string>(StringTable.Get(1558576))
                        .HasColumnType(StringTable.Get(1555161));

                    b.Property<DateTime>(StringTable.Get(1559518))
                        .HasColumnType(StringTable.Get(1552007));

                    b.Property<DateTime>(StringTable.Get(1569808))
                        .HasColumnType(StringTable.Get(1552007));

                    b.Property<DateTime>(StringTable.Get(1570398))
                        .HasColumnType(StringTable.Get(1552007));

                    b.Property<double>(StringTable.Get(1569188))
                        .HasColumnType(StringTable.Get(1569154));

                    b.Property<string>(StringTable.Get(1568864))
                        .HasColumnType(StringTable.Get(1555161));

                    b.HasKey(StringTable.Get(1556326));

                    b.HasIndex(StringTable.Get(1556326));

                    b.HasIndex(StringTable.Get(1561517));

                    b.ToTable(StringTable.Get(1568863));
                });

            modelBuilder.Entity(StringTable.Get(1594982), b =>
                {
                    b.Property<int>(StringTable.Get(1569383))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1569367));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1569383)));

                    b.Property<string>(StringTable.Get(1572368))
                        .HasColumnType(StringTable.Get(1570869));

                    b.Property<string>(StringTable.Get(1571400))
                        .HasColumnType(StringTable.Get(1570869));

                    b.Property<DateTime>(StringTable.Get(1571423))
                        .HasColumnType(StringTable.Get(1571371));

                    b.Property<double>(StringTable.Get(1571543))
                        .HasColumnType(StringTable.Get(1564777));

                    b.Property<Guid>(StringTable.Get(1564786))
                        .HasColumnType(StringTable.Get(1567749));

                    b.Property<int>(StringTable.Get(1567660))
                        .HasColumnType(StringTable.Get(1569367));

                    b.Property<string>(StringTable.Get(1512686))
                        .HasColumnType(StringTable.Get(1570869));

                    b.HasKey(StringTable.Get(1569383));

                    b.HasAlternateKey(StringTable.Get(1564786), StringTable.Get(1567660));

                    b.HasIndex(StringTable.Get(1564786));

                    b.HasIndex(StringTable.Get(1567660));

                    b.ToTable(StringTable.Get(1513312));
                });

            modelBuilder.Entity(StringTable.Get(1594913), b =>
                {
                    b.Property<int>(StringTable.Get(1513135))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1508325));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1513135)));

                    b.Property<string>(StringTable.Get(1507875))
                        .HasColumnType(StringTable.Get(1510807));

                    b.Property<string>(StringTable.Get(1510508))
                        .HasColumnType(StringTable.Get(1510807));

                    b.Property<DateTime>(StringTable.Get(1510520))
                        .HasColumnType(StringTable.Get(1510525));

                    b.Property<Guid>(StringTable.Get(1511030))
                        .HasColumnType(StringTable.Get(1510956));

                    b.Property<int>(StringTable.Get(1511101))
                        .HasColumnType(StringTable.Get(1508325));

                    b.HasKey(StringTable.Get(1513135));

                    b.HasAlternateKey(StringTable.Get(1511101), StringTable.Get(1511030));

                    b.HasIndex(StringTable.Get(1511030));

                    b.ToTable(StringTable.Get(1511047));
                });

            modelBuilder.Entity(StringTable.Get(1593600), b =>
                {
                    b.Property<int>(StringTable.Get(1520327))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1520351));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1520327)));

                    b.Property<DateTime>(StringTable.Get(1520263))
                        .HasColumnType(StringTable.Get(1523063));

                    b.Property<string>(StringTable.Get(1522918))
                        .HasColumnType(StringTable.Get(1523595));

                    b.Property<Guid>(StringTable.Get(1522111))
                        .HasColumnType(StringTable.Get(1522660));

                    b.Property<int>(StringTable.Get(1517327))
                        .HasColumnType(StringTable.Get(1520351));

                    b.HasKey(StringTable.Get(1520327));

                    b.HasIndex(StringTable.Get(1522111));

                    b.HasIndex(StringTable.Get(1517327));

                    b.ToTable(StringTable.Get(1515965));
                });

            modelBuilder.Entity(StringTable.Get(1594343), b =>
                {
                    b.Property<int>(StringTable.Get(1516354))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1518800));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1516354)));

                    b.Property<Guid>(StringTable.Get(1519224))
                        .HasColumnType(StringTable.Get(1517829));

                    b.Property<DateTime>(StringTable.Get(1517820))
                        .HasColumnType(StringTable.Get(1517773));

                    b.Property<Guid>(StringTable.Get(1517742))
                        .HasColumnType(StringTable.Get(1517829));

                    b.Property<Guid>(StringTable.Get(1518438))
                        .HasColumnType(StringTable.Get(1517829));

                    b.Property<int>(StringTable.Get(1528086))
                        .HasColumnType(StringTable.Get(1518800));

                    b.HasKey(StringTable.Get(1516354));

                    b.HasIndex(StringTable.Get(1517742));

                    b.HasIndex(StringTable.Get(1518438));

                    b.HasIndex(StringTable.Get(1528086));

                    b.ToTable(StringTable.Get(1528245));
                });

            modelBuilder.Entity(StringTable.Get(1594295), b =>
                {
                    b.Property<Guid>(StringTable.Get(1527904))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1527888));

                    b.Property<int>(StringTable.Get(1528787))
                        .HasColumnType(StringTable.Get(1528765));

                    b.Property<Guid>(StringTable.Get(1528347))
                        .HasColumnType(StringTable.Get(1527888));

                    b.Property<bool>(StringTable.Get(1528342))
                        .HasColumnType(StringTable.Get(1528551));

                    b.Property<int>(StringTable.Get(1528575))
                        .HasColumnType(StringTable.Get(1528765));

                    b.HasKey(StringTable.Get(1527904));

                    b.HasIndex(StringTable.Get(1528575));

                    b.HasIndex(StringTable.Get(1528347), StringTable.Get(1528575))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1528524));
                });

            modelBuilder.Entity(StringTable.Get(1595519), b =>
                {
                    b.Property<int>(StringTable.Get(1528484))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1530195));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1528484)));

                    b.Property<string>(StringTable.Get(1530146))
                        .HasColumnType(StringTable.Get(1525522));

                    b.Property<string>(StringTable.Get(1525401))
                        .HasColumnType(StringTable.Get(1525522));

                    b.Property<DateTime>(StringTable.Get(1524004))
                        .HasColumnType(StringTable.Get(1524017));

                    b.Property<DateTime>(StringTable.Get(1524492))
                        .HasColumnType(StringTable.Get(1524017));

                    b.Property<string>(StringTable.Get(1527187))
                        .HasColumnType(StringTable.Get(1525522));

                    b.Property<bool>(StringTable.Get(1526898))
                        .HasColumnType(StringTable.Get(1526859));

                    b.Property<bool>(StringTable.Get(1526872))
                        .HasColumnType(StringTable.Get(1526859));

                    b.Property<bool>(StringTable.Get(1527422))
                        .HasColumnType(StringTable.Get(1526859));

                    b.Property<string>(StringTable.Get(1526173))
                        .HasColumnType(StringTable.Get(1525522));

                    b.Property<string>(StringTable.Get(1525776))
                        .HasColumnType(StringTable.Get(1525522));

                    b.Property<int>(StringTable.Get(1526359))
                        .HasColumnType(StringTable.Get(1530195));

                    b.HasKey(StringTable.Get(1528484));

                    b.ToTable(StringTable.Get(1526324));
                });

            modelBuilder.Entity(StringTable.Get(1596362), b =>
                {
                    b.Property<int>(StringTable.Get(1537814))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1538012));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1537814)));

                    b.Property<double?>(StringTable.Get(1536340))
                        .HasColumnType(StringTable.Get(1536452));

                    b.Property<Guid>(StringTable.Get(1536469))
                        .HasColumnType(StringTable.Get(1536084));

                    b.Property<string>(StringTable.Get(1536718))
                        .HasColumnType(StringTable.Get(1536727));

                    b.Property<double?>(StringTable.Get(1536684))
                        .HasColumnType(StringTable.Get(1536452));

                    b.HasKey(StringTable.Get(1537814));

                    b.HasIndex(StringTable.Get(1536469));

                    b.ToTable(StringTable.Get(1539683));
                });

            modelBuilder.Entity(StringTable.Get(1590349), b =>
                {
                    b.Property<int>(StringTable.Get(1538203))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1538902));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1538203)));

                    b.Property<string>(StringTable.Get(1532981))
                        .HasColumnType(StringTable.Get(1532834));

                    b.Property<DateTime>(StringTable.Get(1532569))
                        .HasColumnType(StringTable.Get(1532566));

                    b.Property<string>(StringTable.Get(1535346))
                        .HasColumnType(StringTable.Get(1532834));

                    b.Property<DateTime>(StringTable.Get(1534699))
                        .HasColumnType(StringTable.Get(1532566));

                    b.Property<int?>(StringTable.Get(1611631))
                        .HasColumnType(StringTable.Get(1538902));

                    b.Property<int?>(StringTable.Get(1611597))
                        .HasColumnType(StringTable.Get(1538902));

                    b.Property<DateTime>(StringTable.Get(1609985))
                        .HasColumnType(StringTable.Get(1532566));

                    b.Property<int>(StringTable.Get(1613238))
                        .HasColumnType(StringTable.Get(1538902));

                    b.Property<string>(StringTable.Get(1613197))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1532834));

                    b.Property<string>(StringTable.Get(1606686))
                        .HasColumnType(StringTable.Get(1532834));

                    b.HasKey(StringTable.Get(1538203));

                    b.HasIndex(StringTable.Get(1532981));

                    b.HasIndex(StringTable.Get(1611597));

                    b.HasIndex(StringTable.Get(1606686));

                    b.ToTable(StringTable.Get(1606885));
                });

            modelBuilder.Entity(StringTable.Get(1590078), b =>
                {
                    b.Property<string>(StringTable.Get(1607278))
                        .HasColumnType(StringTable.Get(1606275));

                    b.Property<string>(StringTable.Get(1607714))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(1606275));

                    b.Property<string>(StringTable.Get(1607689))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(1608675));

                    b.Property<string>(StringTable.Get(1619433))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1619797));

                    b.Property<string>(StringTable.Get(1619772))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1619797));

                    b.HasKey(StringTable.Get(1607278));

                    b.HasIndex(StringTable.Get(1619772))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1619723));

                    b.ToTable(StringTable.Get(1619465), (string)null);

                    b.HasDiscriminator<string>(StringTable.Get(1607689)).HasValue(StringTable.Get(1619473));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringTable.Get(1590189), b =>
                {
                    b.Property<int>(StringTable.Get(1619694))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1618095));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1619694)));

                    b.Property<string>(StringTable.Get(1618886))
                        .HasColumnType(StringTable.Get(1620360));

                    b.Property<string>(StringTable.Get(1620365))
                        .HasColumnType(StringTable.Get(1620360));

                    b.Property<string>(StringTable.Get(1620911))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1620360));

                    b.HasKey(StringTable.Get(1619694));

                    b.HasIndex(StringTable.Get(1620911));

                    b.ToTable(StringTable.Get(1620926), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1592428), b =>
                {
                    b.Property<int>(StringTable.Get(1615205))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1615086));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1615205)));

                    b.Property<string>(StringTable.Get(1615748))
                        .HasColumnType(StringTable.Get(1613891));

                    b.Property<string>(StringTable.Get(1613912))
                        .HasColumnType(StringTable.Get(1613891));

                    b.Property<string>(StringTable.Get(1614575))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1613891));

                    b.HasKey(StringTable.Get(1615205));

                    b.HasIndex(StringTable.Get(1614575));

                    b.ToTable(StringTable.Get(1617232), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1592404), b =>
                {
                    b.Property<string>(StringTable.Get(1617136))
                        .HasColumnType(StringTable.Get(1616138));

                    b.Property<string>(StringTable.Get(1615982))
                        .HasColumnType(StringTable.Get(1616138));

                    b.Property<string>(StringTable.Get(1627180))
                        .HasColumnType(StringTable.Get(1616138));

                    b.Property<string>(StringTable.Get(1626528))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1616138));

                    b.HasKey(StringTable.Get(1617136), StringTable.Get(1615982));

                    b.HasIndex(StringTable.Get(1626528));

                    b.ToTable(StringTable.Get(1626887), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1593144), b =>
                {
                    b.Property<string>(StringTable.Get(1629453))
                        .HasColumnType(StringTable.Get(1629586));

                    b.Property<string>(StringTable.Get(1629896))
                        .HasColumnType(StringTable.Get(1629586));

                    b.HasKey(StringTable.Get(1629453), StringTable.Get(1629896));

                    b.HasIndex(StringTable.Get(1629896));

                    b.ToTable(StringTable.Get(1628608), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1593276), b =>
                {
                    b.Property<string>(StringTable.Get(1628581))
                        .HasColumnType(StringTable.Get(1628558));

                    b.Property<string>(StringTable.Get(1628363))
                        .HasColumnType(StringTable.Get(1628558));

                    b.Property<string>(StringTable.Get(1628329))
                        .HasColumnType(StringTable.Get(1628558));

                    b.Property<string>(StringTable.Get(1623900))
                        .HasColumnType(StringTable.Get(1628558));

                    b.HasKey(StringTable.Get(1628581), StringTable.Get(1628363), StringTable.Get(1628329));

                    b.ToTable(StringTable.Get(1624025), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1592927), b =>
                {
                    b.Property<Guid>(StringTable.Get(1623573))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1622281));

                    b.Property<Guid>(StringTable.Get(1622123))
                        .HasColumnType(StringTable.Get(1622281));

                    b.Property<int>(StringTable.Get(1622133))
                        .HasColumnType(StringTable.Get(1622087));

                    b.Property<Guid>(StringTable.Get(1622068))
                        .HasColumnType(StringTable.Get(1622281));

                    b.HasKey(StringTable.Get(1623573));

                    b.HasIndex(StringTable.Get(1622123));

                    b.ToTable(StringTable.Get(1622033));
                });

            modelBuilder.Entity(StringTable.Get(1592860), b =>
                {
                    b.Property<Guid>(StringTable.Get(1622267))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1622259));

                    b.Property<string>(StringTable.Get(1622684))
                        .HasColumnType(StringTable.Get(1625525));

                    b.Property<string>(StringTable.Get(1625645))
                        .HasColumnType(StringTable.Get(1625525));

                    b.Property<int>(StringTable.Get(1624093))
                        .HasColumnType(StringTable.Get(1624654));

                    b.Property<int>(StringTable.Get(1624646))
                        .HasColumnType(StringTable.Get(1624654));

                    b.Property<bool>(StringTable.Get(1624619))
                        .HasColumnType(StringTable.Get(1624581));

                    b.Property<DateTime>(StringTable.Get(1624605))
                        .HasColumnType(StringTable.Get(1624800));

                    b.Property<Guid?>(StringTable.Get(1635424))
                        .HasColumnType(StringTable.Get(1622259));

                    b.Property<DateTime>(StringTable.Get(1635368))
                        .HasColumnType(StringTable.Get(1624800));

                    b.Property<bool>(StringTable.Get(1635363))
                        .HasColumnType(StringTable.Get(1624581));

                    b.Property<string>(StringTable.Get(1636151))
                        .HasColumnType(StringTable.Get(1625525));

                    b.Property<bool>(StringTable.Get(1635885))
                        .HasColumnType(StringTable.Get(1624581));

                    b.HasKey(StringTable.Get(1622267));

                    b.HasIndex(StringTable.Get(1635424))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1634784));
                });

            modelBuilder.Entity(StringTable.Get(1592269), b =>
                {
                    b.Property<Guid>(StringTable.Get(1635118))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1635130));

                    b.Property<string>(StringTable.Get(1635135))
                        .HasColumnType(StringTable.Get(1637496));

                    b.Property<string>(StringTable.Get(1636662))
                        .HasColumnType(StringTable.Get(1637496));

                    b.HasKey(StringTable.Get(1635118));

                    b.ToTable(StringTable.Get(1636598));
                });

            modelBuilder.Entity(StringTable.Get(1592253), b =>
                {
                    b.Property<int>(StringTable.Get(1637336))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1630844));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1637336)));

                    b.Property<string>(StringTable.Get(1630784))
                        .HasColumnType(StringTable.Get(1633981));

                    b.Property<bool>(StringTable.Get(1633932))
                        .HasColumnType(StringTable.Get(1632440));

                    b.Property<string>(StringTable.Get(1578897))
                        .HasColumnType(StringTable.Get(1633981));

                    b.HasKey(StringTable.Get(1637336));

                    b.ToTable(StringTable.Get(1576990));
                });

            modelBuilder.Entity(StringTable.Get(1591931), b =>
                {
                    b.Property<int>(StringTable.Get(1580946))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1580645));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1580946)));

                    b.Property<string>(StringTable.Get(1579492))
                        .HasColumnType(StringTable.Get(1574237));

                    b.Property<int>(StringTable.Get(1574403))
                        .HasColumnType(StringTable.Get(1580645));

                    b.HasKey(StringTable.Get(1580946));

                    b.HasIndex(StringTable.Get(1579492));

                    b.HasIndex(StringTable.Get(1574403));

                    b.ToTable(StringTable.Get(1573181));
                });

            modelBuilder.Entity(StringTable.Get(1602973), b =>
                {
                    b.Property<Guid>(StringTable.Get(1573746))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1573405));

                    b.Property<string>(StringTable.Get(1576162))
                        .HasColumnType(StringTable.Get(1587198));

                    b.Property<string>(StringTable.Get(1585393))
                        .HasColumnType(StringTable.Get(1587198));

                    b.Property<string>(StringTable.Get(1585318))
                        .HasColumnType(StringTable.Get(1587198));

                    b.Property<Guid>(StringTable.Get(1588580))
                        .HasColumnType(StringTable.Get(1573405));

                    b.HasKey(StringTable.Get(1573746));

                    b.HasIndex(StringTable.Get(1588580))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1589198));
                });

            modelBuilder.Entity(StringTable.Get(1603441), b =>
                {
                    b.Property<Guid>(StringTable.Get(1589183))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1589135));

                    b.Property<bool>(StringTable.Get(1587447))
                        .HasColumnType(StringTable.Get(1588137));

                    b.Property<DateTime>(StringTable.Get(1587855))
                        .HasColumnType(StringTable.Get(1581590));

                    b.Property<DateTime>(StringTable.Get(1584228))
                        .HasColumnType(StringTable.Get(1581590));

                    b.Property<Guid>(StringTable.Get(1584790))
                        .HasColumnType(StringTable.Get(1589135));

                    b.Property<string>(StringTable.Get(1583159))
                        .HasColumnType(StringTable.Get(1593706));

                    b.HasKey(StringTable.Get(1589183));

                    b.HasIndex(StringTable.Get(1584790));

                    b.ToTable(StringTable.Get(1593700));
                });

            modelBuilder.Entity(StringTable.Get(1601995), b =>
                {
                    b.Property<int>(StringTable.Get(1593558))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1594225));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1593558)));

                    b.Property<int>(StringTable.Get(1594201))
                        .HasColumnType(StringTable.Get(1594225));

                    b.Property<string>(StringTable.Get(1594277))
                        .HasColumnType(StringTable.Get(1593968));

                    b.Property<Guid>(StringTable.Get(1593897))
                        .HasColumnType(StringTable.Get(1596909));

                    b.HasKey(StringTable.Get(1593558));

                    b.HasIndex(StringTable.Get(1594277));

                    b.HasIndex(StringTable.Get(1593897));

                    b.ToTable(StringTable.Get(1596340));
                });

            modelBuilder.Entity(StringTable.Get(1601944), b =>
                {
                    b.Property<Guid>(StringTable.Get(1591174))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1589438));

                    b.Property<int>(StringTable.Get(1590249))
                        .HasColumnType(StringTable.Get(1592541));

                    b.Property<int>(StringTable.Get(1602041))
                        .HasColumnType(StringTable.Get(1592541));

                    b.Property<int>(StringTable.Get(1602364))
                        .HasColumnType(StringTable.Get(1592541));

                    b.Property<int>(StringTable.Get(1602487))
                        .HasColumnType(StringTable.Get(1592541));

                    b.Property<Guid>(StringTable.Get(1602446))
                        .HasColumnType(StringTable.Get(1589438));

                    b.Property<bool>(StringTable.Get(1604866))
                        .HasColumnType(StringTable.Get(1604838));

                    b.HasKey(StringTable.Get(1591174));

                    b.HasIndex(StringTable.Get(1602446));

                    b.ToTable(StringTable.Get(1604772));
                });

            modelBuilder.Entity(StringTable.Get(1601630), b =>
                {
                    b.Property<int>(StringTable.Get(1604255))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1597818));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1604255)));

                    b.Property<string>(StringTable.Get(1598267))
                        .HasColumnType(StringTable.Get(1598106));

                    b.Property<int>(StringTable.Get(1599650))
                        .HasColumnType(StringTable.Get(1597818));

                    b.HasKey(StringTable.Get(1604255));

                    b.HasIndex(StringTable.Get(1599650));

                    b.ToTable(StringTable.Get(1600482));
                });

            modelBuilder.Entity(StringTable.Get(1604936), b =>
                {
                    b.Property<int>(StringTable.Get(1676400))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1676352));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1676400)));

                    b.Property<string>(StringTable.Get(1677310))
                        .HasColumnType(StringTable.Get(1675565));

                    b.Property<DateTime>(StringTable.Get(1675557))
                        .HasColumnType(StringTable.Get(1679140));

                    b.Property<string>(StringTable.Get(1679052))
                        .HasColumnType(StringTable.Get(1675565));

                    b.Property<double>(StringTable.Get(1679021))
                        .HasColumnType(StringTable.Get(1677731));

                    b.Property<int>(StringTable.Get(1677999))
                        .HasColumnType(StringTable.Get(1676352));

                    b.Property<int>(StringTable.Get(1672195))
                        .HasColumnType(StringTable.Get(1676352));

                    b.HasKey(StringTable.Get(1676400));

                    b.HasIndex(StringTable.Get(1677999));

                    b.ToTable(StringTable.Get(1673076));
                });

            modelBuilder.Entity(StringTable.Get(1605090), b =>
                {
                    b.Property<int>(StringTable.Get(1671241))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1671174));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1671241)));

                    b.Property<string>(StringTable.Get(1671198))
                        .HasColumnType(StringTable.Get(1671343));

                    b.Property<int?>(StringTable.Get(1671307))
                        .HasColumnType(StringTable.Get(1671174));

                    b.HasKey(StringTable.Get(1671241));

                    b.HasIndex(StringTable.Get(1671198));

                    b.HasIndex(StringTable.Get(1671307));

                    b.ToTable(StringTable.Get(1671302));
                });

            modelBuilder.Entity(StringTable.Get(1604862), b =>
                {
                    b.HasBaseType(StringTable.Get(1674640));

                    b.Property<string>(StringTable.Get(1673537))
                        .HasColumnType(StringTable.Get(1684762));

                    b.Property<bool>(StringTable.Get(1685136))
                        .HasColumnType(StringTable.Get(1685949));

                    b.HasDiscriminator().HasValue(StringTable.Get(1686336));
                });

            modelBuilder.Entity(StringTable.Get(1578901), b =>
                {
                    b.HasOne(StringTable.Get(1680831), StringTable.Get(1680998))
                        .WithMany(StringTable.Get(1681023))
                        .HasForeignKey(StringTable.Get(1680973))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1680998));
                });

            modelBuilder.Entity(StringTable.Get(1578537), b =>
                {
                    b.HasOne(StringTable.Get(1680309), StringTable.Get(1682475))
                        .WithMany(StringTable.Get(1682948))
                        .HasForeignKey(StringTable.Get(1683159))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1682475));
                });

            modelBuilder.Entity(StringTable.Get(1577963), b =>
                {
                    b.HasOne(StringTable.Get(1681472), StringTable.Get(1681459))
                        .WithMany(StringTable.Get(1693072))
                        .HasForeignKey(StringTable.Get(1693346));

                    b.HasOne(StringTable.Get(1691919), StringTable.Get(1692521))
                        .WithMany(StringTable.Get(1693072))
                        .HasForeignKey(StringTable.Get(1692513));

                    b.HasOne(StringTable.Get(1695109), StringTable.Get(1695534))
                        .WithMany(StringTable.Get(1693072))
                        .HasForeignKey(StringTable.Get(1695536));

                    b.Navigation(StringTable.Get(1681459));

                    b.Navigation(StringTable.Get(1692521));

                    b.Navigation(StringTable.Get(1695534));
                });

            modelBuilder.Entity(StringTable.Get(1574693), b =>
                {
                    b.HasOne(StringTable.Get(1695516), StringTable.Get(1695393))
                        .WithMany(StringTable.Get(1695416))
                        .HasForeignKey(StringTable.Get(1695423))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1695393));
                });

            modelBuilder.Entity(StringTable.Get(1575334), b =>
                {
                    b.HasOne(StringTable.Get(1695368), StringTable.Get(1694024))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1694047))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1694024));
                });

            modelBuilder.Entity(StringTable.Get(1574958), b =>
                {
                    b.HasOne(StringTable.Get(1694176), StringTable.Get(1693788))
                        .WithMany(StringTable.Get(1693741))
                        .HasForeignKey(StringTable.Get(1694304))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1693788));
                });

            modelBuilder.Entity(StringTable.Get(1575148), b =>
                {
                    b.HasOne(StringTable.Get(1688607), StringTable.Get(1687640))
                        .WithMany(StringTable.Get(1687719))
                        .HasForeignKey(StringTable.Get(1688179))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1687640));
                });

            modelBuilder.Entity(StringTable.Get(1589094), b =>
                {
                    b.HasOne(StringTable.Get(1690972), null)
                        .WithMany(StringTable.Get(1691104))
                        .HasForeignKey(StringTable.Get(1690855))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1589038), b =>
                {
                    b.HasOne(StringTable.Get(1690809), StringTable.Get(1691359))
                        .WithMany(StringTable.Get(1691295))
                        .HasForeignKey(StringTable.Get(1689955))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1689932), StringTable.Get(1690460))
                        .WithMany(StringTable.Get(1701565))
                        .HasForeignKey(StringTable.Get(1700813))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1690460));

                    b.Navigation(StringTable.Get(1691359));
                });

            modelBuilder.Entity(StringTable.Get(1588929), b =>
                {
                    b.HasOne(StringTable.Get(1700825), null)
                        .WithMany(StringTable.Get(1703636))
                        .HasForeignKey(StringTable.Get(1702112))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1582499), b =>
                {
                    b.HasOne(StringTable.Get(1696348), StringTable.Get(1696259))
                        .WithMany(StringTable.Get(1699131))
                        .HasForeignKey(StringTable.Get(1699076))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1696259));
                });

            modelBuilder.Entity(StringTable.Get(1582711), b =>
                {
                    b.HasOne(StringTable.Get(1698902), StringTable.Get(1699776))
                        .WithMany(StringTable.Get(1698647))
                        .HasForeignKey(StringTable.Get(1698341))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1699776));
                });

            modelBuilder.Entity(StringTable.Get(1582812), b =>
                {
                    b.HasOne(StringTable.Get(1698357), StringTable.Get(1643618))
                        .WithMany(StringTable.Get(1644179))
                        .HasForeignKey(StringTable.Get(1642930))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1643618));
                });

            modelBuilder.Entity(StringTable.Get(1581848), b =>
                {
                    b.HasOne(StringTable.Get(1642903), StringTable.Get(1645595))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1646336));

                    b.HasOne(StringTable.Get(1646367), StringTable.Get(1645426))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1639620))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1645595));

                    b.Navigation(StringTable.Get(1645426));
                });

            modelBuilder.Entity(StringTable.Get(1584503), b =>
                {
                    b.HasOne(StringTable.Get(1638799), StringTable.Get(1638478))
                        .WithMany(StringTable.Get(1638492))
                        .HasForeignKey(StringTable.Get(1638433))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1638449), StringTable.Get(1638652))
                        .WithMany(StringTable.Get(1638492))
                        .HasForeignKey(StringTable.Get(1639251))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1638478));

                    b.Navigation(StringTable.Get(1638652));
                });

            modelBuilder.Entity(StringTable.Get(1584398), b =>
                {
                    b.HasOne(StringTable.Get(1641932), StringTable.Get(1641626))
                        .WithMany(StringTable.Get(1641619))
                        .HasForeignKey(StringTable.Get(1642286))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1642104), StringTable.Get(1640754))
                        .WithMany(StringTable.Get(1641619))
                        .HasForeignKey(StringTable.Get(1640695))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1641626));

                    b.Navigation(StringTable.Get(1640754));
                });

            modelBuilder.Entity(StringTable.Get(1584374), b =>
                {
                    b.HasOne(StringTable.Get(1640666), StringTable.Get(1641407))
                        .WithMany(StringTable.Get(1641369))
                        .HasForeignKey(StringTable.Get(1641146))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1641407));
                });

            modelBuilder.Entity(StringTable.Get(1584309), b =>
                {
                    b.HasOne(StringTable.Get(1641089), StringTable.Get(1652040))
                        .WithOne(StringTable.Get(1652009))
                        .HasForeignKey(StringTable.Get(1652163), StringTable.Get(1652123))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1652040));
                });

            modelBuilder.Entity(StringTable.Get(1584973), b =>
                {
                    b.HasOne(StringTable.Get(1651890), StringTable.Get(1652550))
                        .WithOne(StringTable.Get(1651526))
                        .HasForeignKey(StringTable.Get(1651512), StringTable.Get(1651696))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1652550));
                });

            modelBuilder.Entity(StringTable.Get(1584901), b =>
                {
                    b.HasOne(StringTable.Get(1654012), StringTable.Get(1653944))
                        .WithOne(StringTable.Get(1653942))
                        .HasForeignKey(StringTable.Get(1654578), StringTable.Get(1654676))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1653944));
                });

            modelBuilder.Entity(StringTable.Get(1585069), b =>
                {
                    b.HasOne(StringTable.Get(1653095), StringTable.Get(1653024))
                        .WithOne(StringTable.Get(1653054))
                        .HasForeignKey(StringTable.Get(1652997), StringTable.Get(1653186))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1653024));
                });

            modelBuilder.Entity(StringTable.Get(1584720), b =>
                {
                    b.HasOne(StringTable.Get(1653178), StringTable.Get(1652811))
                        .WithMany(StringTable.Get(1652830))
                        .HasForeignKey(StringTable.Get(1648523))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1652811));
                });

            modelBuilder.Entity(StringTable.Get(1584854), b =>
                {
                    b.HasOne(StringTable.Get(1648530), StringTable.Get(1648219))
                        .WithMany(StringTable.Get(1646990))
                        .HasForeignKey(StringTable.Get(1646770))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1648219));
                });

            modelBuilder.Entity(StringTable.Get(1584018), b =>
                {
                    b.HasOne(StringTable.Get(1647154), StringTable.Get(1649921))
                        .WithMany(StringTable.Get(1649945))
                        .HasForeignKey(StringTable.Get(1649937))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1649921));
                });

            modelBuilder.Entity(StringTable.Get(1595352), b =>
                {
                    b.HasOne(StringTable.Get(1649912), StringTable.Get(1660266))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1660282))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1660266));
                });

            modelBuilder.Entity(StringTable.Get(1595317), b =>
                {
                    b.HasOne(StringTable.Get(1660275), StringTable.Get(1660340))
                        .WithMany(StringTable.Get(1660881))
                        .HasForeignKey(StringTable.Get(1660544))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1660340));
                });

            modelBuilder.Entity(StringTable.Get(1594982), b =>
                {
                    b.HasOne(StringTable.Get(1659724), StringTable.Get(1659881))
                        .WithMany(StringTable.Get(1659811))
                        .HasForeignKey(StringTable.Get(1659796))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1659494), StringTable.Get(1662085))
                        .WithMany(StringTable.Get(1659811))
                        .HasForeignKey(StringTable.Get(1662604))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1659881));

                    b.Navigation(StringTable.Get(1662085));
                });

            modelBuilder.Entity(StringTable.Get(1594913), b =>
                {
                    b.HasOne(StringTable.Get(1661265), StringTable.Get(1661121))
                        .WithMany(StringTable.Get(1661143))
                        .HasForeignKey(StringTable.Get(1661104))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1661924), StringTable.Get(1656731))
                        .WithMany(StringTable.Get(1655611))
                        .HasForeignKey(StringTable.Get(1655557))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1661121));

                    b.Navigation(StringTable.Get(1656731));
                });

            modelBuilder.Entity(StringTable.Get(1593600), b =>
                {
                    b.HasOne(StringTable.Get(1655582), StringTable.Get(1655690))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1658125))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1658338), StringTable.Get(1657119))
                        .WithMany(StringTable.Get(1657302))
                        .HasForeignKey(StringTable.Get(1657754))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1655690));

                    b.Navigation(StringTable.Get(1657119));
                });

            modelBuilder.Entity(StringTable.Get(1594343), b =>
                {
                    b.HasOne(StringTable.Get(1657447), StringTable.Get(1668532))
                        .WithMany(StringTable.Get(1668296))
                        .HasForeignKey(StringTable.Get(1668255))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1668987), StringTable.Get(1667110))
                        .WithMany(StringTable.Get(1668296))
                        .HasForeignKey(StringTable.Get(1667080))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1667098), StringTable.Get(1667642))
                        .WithMany(StringTable.Get(1668296))
                        .HasForeignKey(StringTable.Get(1670188))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1668532));

                    b.Navigation(StringTable.Get(1667110));

                    b.Navigation(StringTable.Get(1667642));
                });

            modelBuilder.Entity(StringTable.Get(1594295), b =>
                {
                    b.HasOne(StringTable.Get(1670771), StringTable.Get(1669626))
                        .WithMany(StringTable.Get(1669592))
                        .HasForeignKey(StringTable.Get(1669943))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1669846), StringTable.Get(1669790))
                        .WithMany(StringTable.Get(1669592))
                        .HasForeignKey(StringTable.Get(1664767))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1669626));

                    b.Navigation(StringTable.Get(1669790));
                });

            modelBuilder.Entity(StringTable.Get(1596362), b =>
                {
                    b.HasOne(StringTable.Get(1663042), StringTable.Get(1662989))
                        .WithMany(StringTable.Get(1663220))
                        .HasForeignKey(StringTable.Get(1666340))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1662989));
                });

            modelBuilder.Entity(StringTable.Get(1590349), b =>
                {
                    b.HasOne(StringTable.Get(1666359), StringTable.Get(1666507))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1665400));

                    b.HasOne(StringTable.Get(1665398), StringTable.Get(1665331))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1665306));

                    b.HasOne(StringTable.Get(1666359), StringTable.Get(1665507))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1665528));

                    b.Navigation(StringTable.Get(1666507));

                    b.Navigation(StringTable.Get(1665331));

                    b.Navigation(StringTable.Get(1665507));
                });

            modelBuilder.Entity(StringTable.Get(1590189), b =>
                {
                    b.HasOne(StringTable.Get(1665535), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1665099))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1592428), b =>
                {
                    b.HasOne(StringTable.Get(1665073), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1665276))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1592404), b =>
                {
                    b.HasOne(StringTable.Get(1665180), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1740873))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1593144), b =>
                {
                    b.HasOne(StringTable.Get(1743905), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1744501))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1744430), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1742938))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1593276), b =>
                {
                    b.HasOne(StringTable.Get(1743465), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1743444))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1592927), b =>
                {
                    b.HasOne(StringTable.Get(1738339), StringTable.Get(1738274))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1737560))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1738274));
                });

            modelBuilder.Entity(StringTable.Get(1592860), b =>
                {
                    b.HasOne(StringTable.Get(1737532), StringTable.Get(1737679))
                        .WithOne(StringTable.Get(1740468))
                        .HasForeignKey(StringTable.Get(1740440), StringTable.Get(1739757))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(1737679));
                });

            modelBuilder.Entity(StringTable.Get(1591931), b =>
                {
                    b.HasOne(StringTable.Get(1739719), StringTable.Get(1750879))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1752164));

                    b.HasOne(StringTable.Get(1752142), StringTable.Get(1752649))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1752724))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1750879));

                    b.Navigation(StringTable.Get(1752649));
                });

            modelBuilder.Entity(StringTable.Get(1602973), b =>
                {
                    b.HasOne(StringTable.Get(1751380), StringTable.Get(1751497))
                        .WithOne(StringTable.Get(1751832))
                        .HasForeignKey(StringTable.Get(1746795), StringTable.Get(1744942))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1751497));
                });

            modelBuilder.Entity(StringTable.Get(1603441), b =>
                {
                    b.HasOne(StringTable.Get(1747325), StringTable.Get(1758469))
                        .WithMany(StringTable.Get(1757576))
                        .HasForeignKey(StringTable.Get(1758167))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1758469));
                });

            modelBuilder.Entity(StringTable.Get(1601995), b =>
                {
                    b.HasOne(StringTable.Get(1761117), StringTable.Get(1761030))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1760959));

                    b.HasOne(StringTable.Get(1759392), StringTable.Get(1760111))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1760063))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1761030));

                    b.Navigation(StringTable.Get(1760111));
                });

            modelBuilder.Entity(StringTable.Get(1601944), b =>
                {
                    b.HasOne(StringTable.Get(1760132), StringTable.Get(1759764))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1759990))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1759764));
                });

            modelBuilder.Entity(StringTable.Get(1601630), b =>
                {
                    b.HasOne(StringTable.Get(1754563), StringTable.Get(1755045))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1753929))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1755045));
                });

            modelBuilder.Entity(StringTable.Get(1604936), b =>
                {
                    b.HasOne(StringTable.Get(1753891), StringTable.Get(1754019))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1755618))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1754019));
                });

            modelBuilder.Entity(StringTable.Get(1605090), b =>
                {
                    b.HasOne(StringTable.Get(1755167), StringTable.Get(1755273))
                        .WithMany(StringTable.Get(1767363))
                        .HasForeignKey(StringTable.Get(1768569));

                    b.HasOne(StringTable.Get(1768522), StringTable.Get(1769397))
                        .WithMany(StringTable.Get(1767363))
                        .HasForeignKey(StringTable.Get(1769350));

                    b.Navigation(StringTable.Get(1755273));

                    b.Navigation(StringTable.Get(1769397));
                });

            modelBuilder.Entity(StringTable.Get(1578901), b =>
                {
                    b.Navigation(StringTable.Get(1767906));
                });

            modelBuilder.Entity(StringTable.Get(1577963), b =>
                {
                    b.Navigation(StringTable.Get(1768039));
                });

            modelBuilder.Entity(StringTable.Get(1580013), b =>
                {
                    b.Navigation(StringTable.Get(1767975));
                });

            modelBuilder.Entity(StringTable.Get(1574693), b =>
                {
                    b.Navigation(StringTable.Get(1762205));
                });

            modelBuilder.Entity(StringTable.Get(1574885), b =>
                {
                    b.Navigation(StringTable.Get(1761889));

                    b.Navigation(StringTable.Get(1761807));
                });

            modelBuilder.Entity(StringTable.Get(1575148), b =>
                {
                    b.Navigation(StringTable.Get(1764427));

                    b.Navigation(StringTable.Get(1765341));

                    b.Navigation(StringTable.Get(1764965));
                });

            modelBuilder.Entity(StringTable.Get(1585355), b =>
                {
                    b.Navigation(StringTable.Get(1764941));

                    b.Navigation(StringTable.Get(1764914));

                    b.Navigation(StringTable.Get(1709167));

                    b.Navigation(StringTable.Get(1709183));
                });

            modelBuilder.Entity(StringTable.Get(1586038), b =>
                {
                    b.Navigation(StringTable.Get(1709123));
                });

            modelBuilder.Entity(StringTable.Get(1582711), b =>
                {
                    b.Navigation(StringTable.Get(1709093));

                    b.Navigation(StringTable.Get(1709068));

                    b.Navigation(StringTable.Get(1709873));

                    b.Navigation(StringTable.Get(1709804));

                    b.Navigation(StringTable.Get(1709808));

                    b.Navigation(StringTable.Get(1708578));

                    b.Navigation(StringTable.Get(1708551));
                });

            modelBuilder.Entity(StringTable.Get(1581171), b =>
                {
                    b.Navigation(StringTable.Get(1708779));

                    b.Navigation(StringTable.Get(1710575));

                    b.Navigation(StringTable.Get(1710321));

                    b.Navigation(StringTable.Get(1710683));

                    b.Navigation(StringTable.Get(1710626));

                    b.Navigation(StringTable.Get(1707001));

                    b.Navigation(StringTable.Get(1717483));

                    b.Navigation(StringTable.Get(1717442));

                    b.Navigation(StringTable.Get(1717994));

                    b.Navigation(StringTable.Get(1717920));

                    b.Navigation(StringTable.Get(1719589));

                    b.Navigation(StringTable.Get(1719578));

                    b.Navigation(StringTable.Get(1719372));

                    b.Navigation(StringTable.Get(1719064));
                });

            modelBuilder.Entity(StringTable.Get(1584018), b =>
                {
                    b.Navigation(StringTable.Get(1719270));

                    b.Navigation(StringTable.Get(1719246));
                });

            modelBuilder.Entity(StringTable.Get(1595317), b =>
                {
                    b.Navigation(StringTable.Get(1713328));

                    b.Navigation(StringTable.Get(1714114));

                    b.Navigation(StringTable.Get(1712335));

                    b.Navigation(StringTable.Get(1712773));
                });

            modelBuilder.Entity(StringTable.Get(1593600), b =>
                {
                    b.Navigation(StringTable.Get(1715226));
                });

            modelBuilder.Entity(StringTable.Get(1590349), b =>
                {
                    b.Navigation(StringTable.Get(1715191));
                });

            modelBuilder.Entity(StringTable.Get(1604862), b =>
                {
                    b.Navigation(StringTable.Get(1725705));
                });
#pragma warning restore 612, 618
        }
    }
}
