using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Newtonsoft.Json;
using Npgsql;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    public partial class AddRespondentSpreadsheetAnswers : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringTable.Get(1469132), StringTable.Get(1469096))
                .HasAnnotation(StringTable.Get(1545678), 63);

            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(1545639));

            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            modelBuilder.Entity(StringTable.Get(1546184), b =>
                {
                    b.Property<int>(StringTable.Get(1508644))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1508630));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1508644)));

                    b.Property<bool>(StringTable.Get(1509231))
                        .HasColumnType(StringTable.Get(1508907));

                    b.Property<bool>(StringTable.Get(1507550))
                        .HasColumnType(StringTable.Get(1508907));

                    b.Property<bool>(StringTable.Get(1508272))
                        .HasColumnType(StringTable.Get(1508907));

                    b.Property<Guid>(StringTable.Get(1508079))
                        .HasColumnType(StringTable.Get(1508011));

                    b.Property<string>(StringTable.Get(1508000))
                        .HasColumnType(StringTable.Get(1508027));

                    b.Property<Guid>(StringTable.Get(1508016))
                        .HasColumnType(StringTable.Get(1508011));

                    b.Property<Guid>(StringTable.Get(1507970))
                        .HasColumnType(StringTable.Get(1508011));

                    b.HasKey(StringTable.Get(1508644));

                    b.ToTable(StringTable.Get(1510776));
                });

            modelBuilder.Entity(StringTable.Get(1546173), b =>
                {
                    b.Property<Guid>(StringTable.Get(1511231))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1509461));

                    b.Property<bool>(StringTable.Get(1509912))
                        .HasColumnType(StringTable.Get(1521086));

                    b.Property<string>(StringTable.Get(1520108))
                        .HasColumnType(StringTable.Get(1520346));

                    b.Property<int>(StringTable.Get(1523199))
                        .HasColumnType(StringTable.Get(1522899));

                    b.Property<string>(StringTable.Get(1522859))
                        .HasColumnType(StringTable.Get(1520346));

                    b.Property<Guid>(StringTable.Get(1521667))
                        .HasColumnType(StringTable.Get(1509461));

                    b.Property<string>(StringTable.Get(1522630))
                        .HasColumnType(StringTable.Get(1520346));

                    b.Property<string>(StringTable.Get(1522564))
                        .HasColumnType(StringTable.Get(1520346));

                    b.Property<string>(StringTable.Get(1516836))
                        .HasColumnType(StringTable.Get(1520346));

                    b.Property<string>(StringTable.Get(1516931))
                        .HasColumnType(StringTable.Get(1520346));

                    b.Property<int>(StringTable.Get(1517097))
                        .HasColumnType(StringTable.Get(1522899));

                    b.HasKey(StringTable.Get(1511231));

                    b.HasIndex(StringTable.Get(1521667));

                    b.ToTable(StringTable.Get(1517288));
                });

            modelBuilder.Entity(StringTable.Get(1544546), b =>
                {
                    b.Property<int>(StringTable.Get(1516396))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1518907));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1516396)));

                    b.Property<Guid>(StringTable.Get(1518861))
                        .HasColumnType(StringTable.Get(1518879));

                    b.Property<string>(StringTable.Get(1519365))
                        .HasColumnType(StringTable.Get(1519391));

                    b.Property<string>(StringTable.Get(1519585))
                        .HasColumnType(StringTable.Get(1519391));

                    b.HasKey(StringTable.Get(1516396));

                    b.HasIndex(StringTable.Get(1518861));

                    b.ToTable(StringTable.Get(1517624));
                });

            modelBuilder.Entity(StringTable.Get(1544253), b =>
                {
                    b.Property<string>(StringTable.Get(1518116))
                        .HasColumnType(StringTable.Get(1518108));

                    b.Property<Guid>(StringTable.Get(1529751))
                        .HasColumnType(StringTable.Get(1528188));

                    b.Property<DateTime>(StringTable.Get(1528748))
                        .HasColumnType(StringTable.Get(1531169));

                    b.Property<string>(StringTable.Get(1531158))
                        .HasColumnType(StringTable.Get(1518108));

                    b.HasKey(StringTable.Get(1518116));

                    b.ToTable(StringTable.Get(1531363));

                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.Get(1531039),
                            new Guid(StringTable.Get(1531749)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.Get(1531703)));
                });

            modelBuilder.Entity(StringTable.Get(1544395), b =>
                {
                    b.Property<string>(StringTable.Get(1531847))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<int>(StringTable.Get(1525243))
                        .HasColumnType(StringTable.Get(1525178));

                    b.Property<string>(StringTable.Get(1524753))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<DateTime>(StringTable.Get(1524964))
                        .HasColumnType(StringTable.Get(1524919));

                    b.Property<string>(StringTable.Get(1525493))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<int?>(StringTable.Get(1526035))
                        .HasColumnType(StringTable.Get(1525178));

                    b.Property<string>(StringTable.Get(1526178))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<int?>(StringTable.Get(1537275))
                        .HasColumnType(StringTable.Get(1525178));

                    b.Property<DateTime>(StringTable.Get(1537227))
                        .HasColumnType(StringTable.Get(1524919));

                    b.Property<DateTime>(StringTable.Get(1536421))
                        .HasColumnType(StringTable.Get(1524919));

                    b.Property<string>(StringTable.Get(1539390))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1539344))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1538327));

                    b.Property<bool>(StringTable.Get(1538507))
                        .HasColumnType(StringTable.Get(1532132));

                    b.Property<string>(StringTable.Get(1532147))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1532462))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1532417))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1534355))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1610893))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1610903))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<bool>(StringTable.Get(1610054))
                        .HasColumnType(StringTable.Get(1532132));

                    b.Property<bool>(StringTable.Get(1610021))
                        .HasColumnType(StringTable.Get(1532132));

                    b.Property<DateTime>(StringTable.Get(1610036))
                        .HasColumnType(StringTable.Get(1524919));

                    b.Property<string>(StringTable.Get(1610609))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1610540))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1610691))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<bool>(StringTable.Get(1613169))
                        .HasColumnType(StringTable.Get(1532132));

                    b.Property<DateTimeOffset?>(StringTable.Get(1613136))
                        .HasColumnType(StringTable.Get(1613542));

                    b.Property<string>(StringTable.Get(1613481))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1538327));

                    b.Property<string>(StringTable.Get(1612165))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1538327));

                    b.Property<string>(StringTable.Get(1611841))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1612519))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<bool>(StringTable.Get(1606350))
                        .HasColumnType(StringTable.Get(1532132));

                    b.Property<string>(StringTable.Get(1608969))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1609198))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1608169))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<int?>(StringTable.Get(1608102))
                        .HasColumnType(StringTable.Get(1525178));

                    b.Property<string>(StringTable.Get(1608072))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1608067))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1607761))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1607726))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1607731))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1607687))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1619742))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<bool>(StringTable.Get(1619938))
                        .HasColumnType(StringTable.Get(1532132));

                    b.Property<string>(StringTable.Get(1618054))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1618793))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1538327));

                    b.Property<string>(StringTable.Get(1618812))
                        .HasColumnType(StringTable.Get(1530085));

                    b.Property<string>(StringTable.Get(1621049))
                        .HasColumnType(StringTable.Get(1530085));

                    b.HasKey(StringTable.Get(1531847));

                    b.HasIndex(StringTable.Get(1526035));

                    b.HasIndex(StringTable.Get(1537275));

                    b.HasIndex(StringTable.Get(1613481))
                        .HasDatabaseName(StringTable.Get(1621001));

                    b.HasIndex(StringTable.Get(1612165))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1621216));

                    b.HasIndex(StringTable.Get(1608102));

                    b.ToTable(StringTable.Get(1621869), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1545041), b =>
                {
                    b.Property<int>(StringTable.Get(1621796))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1620374));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1621796)));

                    b.Property<string>(StringTable.Get(1620742))
                        .HasColumnType(StringTable.Get(1615486));

                    b.Property<string>(StringTable.Get(1615613))
                        .HasColumnType(StringTable.Get(1615486));

                    b.Property<bool>(StringTable.Get(1617250))
                        .HasColumnType(StringTable.Get(1617240));

                    b.Property<string>(StringTable.Get(1617185))
                        .HasColumnType(StringTable.Get(1615486));

                    b.Property<bool>(StringTable.Get(1617190))
                        .HasColumnType(StringTable.Get(1617240));

                    b.HasKey(StringTable.Get(1621796));

                    b.ToTable(StringTable.Get(1617179));
                });

            modelBuilder.Entity(StringTable.Get(1544951), b =>
                {
                    b.Property<int>(StringTable.Get(1617034))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1617733));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1617034)));

                    b.Property<bool>(StringTable.Get(1617746))
                        .HasColumnType(StringTable.Get(1616231));

                    b.Property<string>(StringTable.Get(1616352))
                        .HasColumnType(StringTable.Get(1616357));

                    b.Property<int>(StringTable.Get(1616378))
                        .HasColumnType(StringTable.Get(1617733));

                    b.HasKey(StringTable.Get(1617034));

                    b.HasIndex(StringTable.Get(1616378));

                    b.ToTable(StringTable.Get(1615967));
                });

            modelBuilder.Entity(StringTable.Get(1544861), b =>
                {
                    b.Property<int>(StringTable.Get(1615882))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1616770));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1615882)));

                    b.Property<bool>(StringTable.Get(1616794))
                        .HasColumnType(StringTable.Get(1616791));

                    b.Property<string>(StringTable.Get(1616508))
                        .HasColumnType(StringTable.Get(1616455));

                    b.HasKey(StringTable.Get(1615882));

                    b.ToTable(StringTable.Get(1627617));
                });

            modelBuilder.Entity(StringTable.Get(1547608), b =>
                {
                    b.Property<int>(StringTable.Get(1627686))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1626587));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1627686)));

                    b.Property<int>(StringTable.Get(1626670))
                        .HasColumnType(StringTable.Get(1626587));

                    b.Property<string>(StringTable.Get(1629465))
                        .HasColumnType(StringTable.Get(1629597));

                    b.Property<string>(StringTable.Get(1629189))
                        .HasColumnType(StringTable.Get(1629597));

                    b.Property<DateTime>(StringTable.Get(1629041))
                        .HasColumnType(StringTable.Get(1629065));

                    b.Property<string>(StringTable.Get(1623524))
                        .HasColumnType(StringTable.Get(1629597));

                    b.Property<bool>(StringTable.Get(1622094))
                        .HasColumnType(StringTable.Get(1622954));

                    b.Property<bool>(StringTable.Get(1622970))
                        .HasColumnType(StringTable.Get(1622954));

                    b.Property<bool>(StringTable.Get(1625681))
                        .HasColumnType(StringTable.Get(1622954));

                    b.Property<string>(StringTable.Get(1625811))
                        .HasColumnType(StringTable.Get(1629597));

                    b.Property<int>(StringTable.Get(1624468))
                        .HasColumnType(StringTable.Get(1626587));

                    b.Property<string>(StringTable.Get(1624599))
                        .HasColumnType(StringTable.Get(1629597));

                    b.Property<DateTime>(StringTable.Get(1624780))
                        .HasColumnType(StringTable.Get(1629065));

                    b.Property<string>(StringTable.Get(1635660))
                        .HasColumnType(StringTable.Get(1629597));

                    b.Property<string>(StringTable.Get(1635527))
                        .HasColumnType(StringTable.Get(1629597));

                    b.Property<int>(StringTable.Get(1636087))
                        .HasColumnType(StringTable.Get(1626587));

                    b.Property<string>(StringTable.Get(1634645))
                        .HasColumnType(StringTable.Get(1629597));

                    b.Property<string>(StringTable.Get(1634596))
                        .HasColumnType(StringTable.Get(1629597));

                    b.Property<string>(StringTable.Get(1634618))
                        .HasColumnType(StringTable.Get(1629597));

                    b.HasKey(StringTable.Get(1627686));

                    b.ToTable(StringTable.Get(1634611));
                });

            modelBuilder.Entity(StringTable.Get(1547952), b =>
                {
                    b.Property<int>(StringTable.Get(1634589))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1634792));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1634589)));

                    b.Property<int>(StringTable.Get(1634346))
                        .HasColumnType(StringTable.Get(1634792));

                    b.Property<int>(StringTable.Get(1634317))
                        .HasColumnType(StringTable.Get(1634792));

                    b.Property<string>(StringTable.Get(1635083))
                        .HasColumnType(StringTable.Get(1637483));

                    b.Property<bool>(StringTable.Get(1636700))
                        .HasColumnType(StringTable.Get(1637078));

                    b.Property<int>(StringTable.Get(1637040))
                        .HasColumnType(StringTable.Get(1634792));

                    b.Property<string>(StringTable.Get(1631334))
                        .HasColumnType(StringTable.Get(1637483));

                    b.HasKey(StringTable.Get(1634589));

                    b.HasIndex(StringTable.Get(1637040));

                    b.ToTable(StringTable.Get(1630431));
                });

            modelBuilder.Entity(StringTable.Get(1546563), b =>
                {
                    b.Property<int>(StringTable.Get(1630399))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1630345));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1630399)));

                    b.Property<string>(StringTable.Get(1633345))
                        .HasColumnType(StringTable.Get(1633970));

                    b.Property<string>(StringTable.Get(1633975))
                        .HasColumnType(StringTable.Get(1633970));

                    b.Property<int>(StringTable.Get(1632735))
                        .HasColumnType(StringTable.Get(1630345));

                    b.Property<int>(StringTable.Get(1632673))
                        .HasColumnType(StringTable.Get(1630345));

                    b.HasKey(StringTable.Get(1630399));

                    b.ToTable(StringTable.Get(1632702));
                });

            modelBuilder.Entity(StringTable.Get(1546261), b =>
                {
                    b.Property<Guid>(StringTable.Get(1633143))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1578993));

                    b.Property<Guid>(StringTable.Get(1578946))
                        .HasColumnType(StringTable.Get(1578993));

                    b.Property<int>(StringTable.Get(1578965))
                        .HasColumnType(StringTable.Get(1577472));

                    b.Property<string>(StringTable.Get(1577496))
                        .HasColumnType(StringTable.Get(1580041));

                    b.HasKey(StringTable.Get(1633143));

                    b.HasIndex(StringTable.Get(1578946));

                    b.ToTable(StringTable.Get(1579996));
                });

            modelBuilder.Entity(StringTable.Get(1547169), b =>
                {
                    b.Property<Guid>(StringTable.Get(1579524))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1579546));

                    b.Property<string>(StringTable.Get(1579759))
                        .HasColumnType(StringTable.Get(1574284));

                    b.Property<string>(StringTable.Get(1574278))
                        .HasColumnType(StringTable.Get(1574284));

                    b.Property<string>(StringTable.Get(1572965))
                        .HasColumnType(StringTable.Get(1574284));

                    b.Property<string>(StringTable.Get(1572992))
                        .HasColumnType(StringTable.Get(1574284));

                    b.Property<int>(StringTable.Get(1573020))
                        .HasColumnType(StringTable.Get(1573439));

                    b.Property<Guid>(StringTable.Get(1573431))
                        .HasColumnType(StringTable.Get(1579546));

                    b.Property<string>(StringTable.Get(1573400))
                        .HasColumnType(StringTable.Get(1574284));

                    b.Property<string>(StringTable.Get(1576581))
                        .HasColumnType(StringTable.Get(1574284));

                    b.HasKey(StringTable.Get(1579524));

                    b.HasIndex(StringTable.Get(1573431));

                    b.ToTable(StringTable.Get(1575277));
                });

            modelBuilder.Entity(StringTable.Get(1546930), b =>
                {
                    b.Property<Guid>(StringTable.Get(1575848))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1586564));

                    b.Property<DateTime>(StringTable.Get(1586585))
                        .HasColumnType(StringTable.Get(1585517));

                    b.Property<string>(StringTable.Get(1585481))
                        .HasColumnType(StringTable.Get(1585477));

                    b.Property<Guid>(StringTable.Get(1585935))
                        .HasColumnType(StringTable.Get(1586564));

                    b.Property<string>(StringTable.Get(1586117))
                        .HasColumnType(StringTable.Get(1585477));

                    b.Property<string>(StringTable.Get(1585854))
                        .HasColumnType(StringTable.Get(1585477));

                    b.Property<Guid>(StringTable.Get(1585819))
                        .HasColumnType(StringTable.Get(1586564));

                    b.Property<Guid>(StringTable.Get(1588293))
                        .HasColumnType(StringTable.Get(1586564));

                    b.Property<DateTime>(StringTable.Get(1588386))
                        .HasColumnType(StringTable.Get(1585517));

                    b.Property<Guid>(StringTable.Get(1589223))
                        .HasColumnType(StringTable.Get(1586564));

                    b.Property<string>(StringTable.Get(1587862))
                        .HasColumnType(StringTable.Get(1585477));

                    b.HasKey(StringTable.Get(1575848));

                    b.ToTable(StringTable.Get(1582117));
                });

            modelBuilder.Entity(StringTable.Get(1542106), b =>
                {
                    b.Property<Guid>(StringTable.Get(1582905))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1581827));

                    b.Property<byte[]>(StringTable.Get(1584376))
                        .HasColumnType(StringTable.Get(1584319));

                    b.Property<bool>(StringTable.Get(1583373))
                        .HasColumnType(StringTable.Get(1583364));

                    b.Property<DateTime>(StringTable.Get(1583862))
                        .HasColumnType(StringTable.Get(1593516));

                    b.Property<string>(StringTable.Get(1594086))
                        .HasColumnType(StringTable.Get(1594035));

                    b.Property<string>(StringTable.Get(1595837))
                        .HasColumnType(StringTable.Get(1594035));

                    b.Property<DateTime>(StringTable.Get(1590735))
                        .HasColumnType(StringTable.Get(1593516));

                    b.Property<DateTime>(StringTable.Get(1590082))
                        .HasColumnType(StringTable.Get(1593516));

                    b.Property<string>(StringTable.Get(1592808))
                        .HasColumnType(StringTable.Get(1594035));

                    b.HasKey(StringTable.Get(1582905));

                    b.ToTable(StringTable.Get(1592723));
                });

            modelBuilder.Entity(StringTable.Get(1540461), b =>
                {
                    b.Property<long>(StringTable.Get(1592348))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1591606));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(1592348)));

                    b.Property<int>(StringTable.Get(1603009))
                        .HasColumnType(StringTable.Get(1603114));

                    b.Property<string>(StringTable.Get(1602037))
                        .HasColumnType(StringTable.Get(1602356));

                    b.Property<bool>(StringTable.Get(1602313))
                        .HasColumnType(StringTable.Get(1602221));

                    b.Property<DateTime>(StringTable.Get(1604748))
                        .HasColumnType(StringTable.Get(1605435));

                    b.Property<string>(StringTable.Get(1603862))
                        .HasColumnType(StringTable.Get(1602356));

                    b.Property<string>(StringTable.Get(1603975))
                        .HasColumnType(StringTable.Get(1602356));

                    b.Property<string>(StringTable.Get(1603736))
                        .HasColumnType(StringTable.Get(1602356));

                    b.Property<string>(StringTable.Get(1603732))
                        .HasColumnType(StringTable.Get(1602356));

                    b.HasKey(StringTable.Get(1592348));

                    b.ToTable(StringTable.Get(1604251));
                });

            modelBuilder.Entity(StringTable.Get(1540393), b =>
                {
                    b.Property<int>(StringTable.Get(1598790))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1599464));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1598790)));

                    b.Property<string>(StringTable.Get(1599473))
                        .HasColumnType(StringTable.Get(1597567));

                    b.Property<DateTime>(StringTable.Get(1598071))
                        .HasColumnType(StringTable.Get(1597953));

                    b.Property<string>(StringTable.Get(1600586))
                        .HasColumnType(StringTable.Get(1597567));

                    b.Property<string>(StringTable.Get(1599756))
                        .HasColumnType(StringTable.Get(1597567));

                    b.HasKey(StringTable.Get(1598790));

                    b.ToTable(StringTable.Get(1599613));
                });

            modelBuilder.Entity(StringTable.Get(1540590), b =>
                {
                    b.Property<int>(StringTable.Get(1599557))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1677158));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1599557)));

                    b.Property<string>(StringTable.Get(1677007))
                        .HasColumnType(StringTable.Get(1675575));

                    b.Property<string>(StringTable.Get(1672288))
                        .HasColumnType(StringTable.Get(1675575));

                    b.Property<DateTime>(StringTable.Get(1673688))
                        .HasColumnType(StringTable.Get(1673644));

                    b.Property<string>(StringTable.Get(1673366))
                        .HasColumnType(StringTable.Get(1675575));

                    b.Property<bool>(StringTable.Get(1683809))
                        .HasColumnType(StringTable.Get(1683785));

                    b.Property<bool>(StringTable.Get(1683804))
                        .HasColumnType(StringTable.Get(1683785));

                    b.Property<string>(StringTable.Get(1683922))
                        .HasColumnType(StringTable.Get(1675575));

                    b.Property<string>(StringTable.Get(1686919))
                        .HasColumnType(StringTable.Get(1675575));

                    b.Property<DateTime>(StringTable.Get(1687494))
                        .HasColumnType(StringTable.Get(1673644));

                    b.Property<DateTime>(StringTable.Get(1685968))
                        .HasColumnType(StringTable.Get(1673644));

                    b.Property<string>(StringTable.Get(1685932))
                        .HasColumnType(StringTable.Get(1675575));

                    b.Property<int>(StringTable.Get(1685922))
                        .HasColumnType(StringTable.Get(1677158));

                    b.HasKey(StringTable.Get(1599557));

                    b.ToTable(StringTable.Get(1686133));
                });

            modelBuilder.Entity(StringTable.Get(1544171), b =>
                {
                    b.Property<int>(StringTable.Get(1686107))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1686053));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1686107)));

                    b.Property<string>(StringTable.Get(1680680))
                        .HasColumnType(StringTable.Get(1680685));

                    b.HasKey(StringTable.Get(1686107));

                    b.ToTable(StringTable.Get(1680674));
                });

            modelBuilder.Entity(StringTable.Get(1542432), b =>
                {
                    b.Property<int>(StringTable.Get(1680378))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1682774));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1680378)));

                    b.Property<string>(StringTable.Get(1682586))
                        .HasColumnType(StringTable.Get(1681537));

                    b.Property<string>(StringTable.Get(1682277))
                        .HasColumnType(StringTable.Get(1681537));

                    b.Property<int>(StringTable.Get(1682251))
                        .HasColumnType(StringTable.Get(1682774));

                    b.Property<int>(StringTable.Get(1692719))
                        .HasColumnType(StringTable.Get(1682774));

                    b.HasKey(StringTable.Get(1680378));

                    b.HasIndex(StringTable.Get(1682251));

                    b.ToTable(StringTable.Get(1692711));
                });

            modelBuilder.Entity(StringTable.Get(1543121), b =>
                {
                    b.Property<int>(StringTable.Get(1692919))
                        .HasColumnType(StringTable.Get(1692869));

                    b.Property<int>(StringTable.Get(1692802))
                        .HasColumnType(StringTable.Get(1692869));

                    b.HasKey(StringTable.Get(1692919), StringTable.Get(1692802));

                    b.HasIndex(StringTable.Get(1692802));

                    b.ToTable(StringTable.Get(1692822));
                });

            modelBuilder.Entity(StringTable.Get(1553763), b =>
                {
                    b.Property<int>(StringTable.Get(1695689))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1695669));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1695689)));

                    b.Property<string>(StringTable.Get(1695644))
                        .HasColumnType(StringTable.Get(1695265));

                    b.Property<int>(StringTable.Get(1695270))
                        .HasColumnType(StringTable.Get(1695669));

                    b.Property<int>(StringTable.Get(1695401))
                        .HasColumnType(StringTable.Get(1695669));

                    b.HasKey(StringTable.Get(1695689));

                    b.HasIndex(StringTable.Get(1695270));

                    b.ToTable(StringTable.Get(1694573));
                });

            modelBuilder.Entity(StringTable.Get(1553651), b =>
                {
                    b.Property<int>(StringTable.Get(1694337))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1689451));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1694337)));

                    b.Property<int>(StringTable.Get(1689460))
                        .HasColumnType(StringTable.Get(1689451));

                    b.Property<string>(StringTable.Get(1687934))
                        .HasColumnType(StringTable.Get(1687892));

                    b.HasKey(StringTable.Get(1694337));

                    b.HasIndex(StringTable.Get(1689460));

                    b.ToTable(StringTable.Get(1687746));
                });

            modelBuilder.Entity(StringTable.Get(1554318), b =>
                {
                    b.Property<int>(StringTable.Get(1691126))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1691073));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1691126)));

                    b.Property<string>(StringTable.Get(1691050))
                        .HasColumnType(StringTable.Get(1691058));

                    b.Property<string>(StringTable.Get(1691022))
                        .HasColumnType(StringTable.Get(1691058));

                    b.Property<DateTime>(StringTable.Get(1691030))
                        .HasColumnType(StringTable.Get(1690749));

                    b.Property<DateTime>(StringTable.Get(1690384))
                        .HasColumnType(StringTable.Get(1690749));

                    b.Property<string>(StringTable.Get(1690297))
                        .HasColumnType(StringTable.Get(1691058));

                    b.Property<string>(StringTable.Get(1701103))
                        .HasColumnType(StringTable.Get(1691058));

                    b.HasKey(StringTable.Get(1691126));

                    b.ToTable(StringTable.Get(1701485));
                });

            modelBuilder.Entity(StringTable.Get(1552776), b =>
                {
                    b.Property<Guid>(StringTable.Get(1701412))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1700126));

                    b.Property<bool>(StringTable.Get(1702987))
                        .HasColumnType(StringTable.Get(1703006));

                    b.Property<bool>(StringTable.Get(1703697))
                        .HasColumnType(StringTable.Get(1703006));

                    b.Property<string>(StringTable.Get(1697624))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<string>(StringTable.Get(1696721))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<int>(StringTable.Get(1698680))
                        .HasColumnType(StringTable.Get(1698629));

                    b.Property<string>(StringTable.Get(1643757))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<string>(StringTable.Get(1643770))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<bool>(StringTable.Get(1644143))
                        .HasColumnType(StringTable.Get(1703006));

                    b.Property<bool>(StringTable.Get(1642644))
                        .HasColumnType(StringTable.Get(1703006));

                    b.Property<bool>(StringTable.Get(1643330))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1703006))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(1643015))
                        .HasColumnType(StringTable.Get(1698629));

                    b.Property<string>(StringTable.Get(1644823))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<string>(StringTable.Get(1645052))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<int>(StringTable.Get(1644965))
                        .HasColumnType(StringTable.Get(1698629));

                    b.Property<string>(StringTable.Get(1644624))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<string>(StringTable.Get(1644584))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<int>(StringTable.Get(1645539))
                        .HasColumnType(StringTable.Get(1698629));

                    b.Property<int>(StringTable.Get(1639809))
                        .HasColumnType(StringTable.Get(1698629));

                    b.Property<Guid>(StringTable.Get(1640038))
                        .HasColumnType(StringTable.Get(1700126));

                    b.Property<float>(StringTable.Get(1638821))
                        .HasColumnType(StringTable.Get(1641709));

                    b.Property<float>(StringTable.Get(1642405))
                        .HasColumnType(StringTable.Get(1641709));

                    b.Property<string>(StringTable.Get(1640600))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<float>(StringTable.Get(1641279))
                        .HasColumnType(StringTable.Get(1641709));

                    b.Property<string>(StringTable.Get(1652308))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<float>(StringTable.Get(1652286))
                        .HasColumnType(StringTable.Get(1641709));

                    b.Property<string>(StringTable.Get(1651314))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<string>(StringTable.Get(1651264))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<int>(StringTable.Get(1654319))
                        .HasColumnType(StringTable.Get(1698629));

                    b.Property<string>(StringTable.Get(1654302))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<int>(StringTable.Get(1647913))
                        .HasColumnType(StringTable.Get(1698629));

                    b.Property<string>(StringTable.Get(1647880))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<int>(StringTable.Get(1648571))
                        .HasColumnType(StringTable.Get(1698629));

                    b.Property<string>(StringTable.Get(1648566))
                        .HasColumnType(StringTable.Get(1695749));

                    b.Property<int>(StringTable.Get(1648539))
                        .HasColumnType(StringTable.Get(1698629));

                    b.HasKey(StringTable.Get(1701412));

                    b.HasIndex(StringTable.Get(1640038));

                    b.ToTable(StringTable.Get(1647064));
                });

            modelBuilder.Entity(StringTable.Get(1553164), b =>
                {
                    b.Property<int>(StringTable.Get(1646621))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1646813));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1646621)));

                    b.Property<string>(StringTable.Get(1650276))
                        .HasColumnType(StringTable.Get(1660664));

                    b.Property<string>(StringTable.Get(1661997))
                        .HasColumnType(StringTable.Get(1660664));

                    b.Property<Guid>(StringTable.Get(1661991))
                        .HasColumnType(StringTable.Get(1662647));

                    b.HasKey(StringTable.Get(1646621));

                    b.HasIndex(StringTable.Get(1661991));

                    b.ToTable(StringTable.Get(1661544));
                });

            modelBuilder.Entity(StringTable.Get(1553026), b =>
                {
                    b.Property<Guid>(StringTable.Get(1661556))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1661519));

                    b.Property<DateTime>(StringTable.Get(1661508))
                        .HasColumnType(StringTable.Get(1661521));

                    b.Property<string>(StringTable.Get(1655834))
                        .HasColumnType(StringTable.Get(1656037));

                    b.Property<bool>(StringTable.Get(1656058))
                        .HasColumnType(StringTable.Get(1656521));

                    b.Property<int?>(StringTable.Get(1655105))
                        .HasColumnType(StringTable.Get(1655178));

                    b.Property<int?>(StringTable.Get(1654877))
                        .HasColumnType(StringTable.Get(1655178));

                    b.Property<bool>(StringTable.Get(1655503))
                        .HasColumnType(StringTable.Get(1656521));

                    b.Property<DateTime?>(StringTable.Get(1655514))
                        .HasColumnType(StringTable.Get(1661521));

                    b.Property<DateTime>(StringTable.Get(1658294))
                        .HasColumnType(StringTable.Get(1661521));

                    b.Property<string>(StringTable.Get(1657856))
                        .HasColumnType(StringTable.Get(1656037));

                    b.Property<string>(StringTable.Get(1657883))
                        .HasColumnType(StringTable.Get(1656037));

                    b.Property<string>(StringTable.Get(1668019))
                        .HasColumnType(StringTable.Get(1656037));

                    b.Property<int>(StringTable.Get(1667707))
                        .HasColumnType(StringTable.Get(1655178));

                    b.Property<int>(StringTable.Get(1670678))
                        .HasColumnType(StringTable.Get(1655178));

                    b.Property<bool>(StringTable.Get(1670887))
                        .HasColumnType(StringTable.Get(1656521));

                    b.Property<DateTime>(StringTable.Get(1670854))
                        .HasColumnType(StringTable.Get(1661521));

                    b.Property<int>(StringTable.Get(1669417))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1655178))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.Get(1669387))
                        .HasColumnType(StringTable.Get(1661521));

                    b.Property<int>(StringTable.Get(1669345))
                        .HasColumnType(StringTable.Get(1655178));

                    b.Property<string>(StringTable.Get(1670007))
                        .HasColumnType(StringTable.Get(1656037));

                    b.Property<string>(StringTable.Get(1664195))
                        .HasColumnType(StringTable.Get(1656037));

                    b.HasKey(StringTable.Get(1661556));

                    b.ToTable(StringTable.Get(1664611));
                });

            modelBuilder.Entity(StringTable.Get(1554669), b =>
                {
                    b.Property<int>(StringTable.Get(1664598))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1664548));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1664598)));

                    b.Property<string>(StringTable.Get(1664572))
                        .HasColumnType(StringTable.Get(1663735));

                    b.Property<Guid>(StringTable.Get(1665267))
                        .HasColumnType(StringTable.Get(1665214));

                    b.HasKey(StringTable.Get(1664598));

                    b.HasIndex(StringTable.Get(1664572));

                    b.HasIndex(StringTable.Get(1665267));

                    b.ToTable(StringTable.Get(1665203));
                });

            modelBuilder.Entity(StringTable.Get(1555053), b =>
                {
                    b.Property<int>(StringTable.Get(1665622))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1742193));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1665622)));

                    b.Property<int>(StringTable.Get(1742153))
                        .HasColumnType(StringTable.Get(1742193));

                    b.Property<bool>(StringTable.Get(1742175))
                        .HasColumnType(StringTable.Get(1742121));

                    b.Property<Guid>(StringTable.Get(1742022))
                        .HasColumnType(StringTable.Get(1742011));

                    b.Property<string>(StringTable.Get(1741119))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1741384));

                    b.HasKey(StringTable.Get(1665622));

                    b.HasAlternateKey(StringTable.Get(1742022), StringTable.Get(1741119), StringTable.Get(1742153));

                    b.HasIndex(StringTable.Get(1741119));

                    b.ToTable(StringTable.Get(1741401));
                });

            modelBuilder.Entity(StringTable.Get(1549626), b =>
                {
                    b.Property<int>(StringTable.Get(1744257))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1744276));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1744257)));

                    b.Property<int>(StringTable.Get(1744615))
                        .HasColumnType(StringTable.Get(1744276));

                    b.Property<Guid>(StringTable.Get(1743683))
                        .HasColumnType(StringTable.Get(1743841));

                    b.HasKey(StringTable.Get(1744257));

                    b.HasIndex(StringTable.Get(1744615));

                    b.HasIndex(StringTable.Get(1743683));

                    b.ToTable(StringTable.Get(1743846));
                });

            modelBuilder.Entity(StringTable.Get(1549813), b =>
                {
                    b.Property<int>(StringTable.Get(1738516))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1738730));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1738516)));

                    b.Property<string>(StringTable.Get(1736873))
                        .HasColumnType(StringTable.Get(1740177));

                    b.Property<string>(StringTable.Get(1740657))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1740177));

                    b.Property<Guid>(StringTable.Get(1739421))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1750099))
                        .HasDefaultValue(new Guid(StringTable.Get(1750056)));

                    b.Property<string>(StringTable.Get(1750029))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1740177));

                    b.Property<string>(StringTable.Get(1750034))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1740177));

                    b.Property<int>(StringTable.Get(1750241))
                        .HasColumnType(StringTable.Get(1738730));

                    b.Property<int>(StringTable.Get(1750260))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1738730))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(1750599))
                        .HasColumnType(StringTable.Get(1750099));

                    b.Property<Guid>(StringTable.Get(1750610))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1750099))
                        .HasDefaultValue(new Guid(StringTable.Get(1750056)));

                    b.Property<Guid>(StringTable.Get(1750587))
                        .HasColumnType(StringTable.Get(1750099));

                    b.HasKey(StringTable.Get(1738516));

                    b.HasAlternateKey(StringTable.Get(1740657), StringTable.Get(1750599), StringTable.Get(1739421), StringTable.Get(1750029), StringTable.Get(1750034));

                    b.HasIndex(StringTable.Get(1750599));

                    b.ToTable(StringTable.Get(1749950));
                });

            modelBuilder.Entity(StringTable.Get(1550260), b =>
                {
                    b.Property<Guid>(StringTable.Get(1749901))
                        .HasColumnType(StringTable.Get(1749904));

                    b.Property<string>(StringTable.Get(1752425))
                        .HasColumnType(StringTable.Get(1752393));

                    b.Property<string>(StringTable.Get(1752398))
                        .HasColumnType(StringTable.Get(1752393));

                    b.Property<string>(StringTable.Get(1752584))
                        .HasColumnType(StringTable.Get(1752393));

                    b.Property<bool>(StringTable.Get(1745218))
                        .HasColumnType(StringTable.Get(1745700));

                    b.Property<bool>(StringTable.Get(1745718))
                        .HasColumnType(StringTable.Get(1745700));

                    b.Property<bool>(StringTable.Get(1745612))
                        .HasColumnType(StringTable.Get(1745700));

                    b.Property<string>(StringTable.Get(1748225))
                        .HasColumnType(StringTable.Get(1752393));

                    b.HasKey(StringTable.Get(1749901));

                    b.ToTable(StringTable.Get(1748863));
                });

            modelBuilder.Entity(StringTable.Get(1551570), b =>
                {
                    b.Property<Guid>(StringTable.Get(1748911))
                        .HasColumnType(StringTable.Get(1748926));

                    b.Property<int>(StringTable.Get(1747429))
                        .HasColumnType(StringTable.Get(1747848));

                    b.Property<bool>(StringTable.Get(1758547))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1758434))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1759177))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1758951))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1757603))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<string>(StringTable.Get(1760672))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<string>(StringTable.Get(1760392))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<bool>(StringTable.Get(1760397))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<string>(StringTable.Get(1761096))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<int?>(StringTable.Get(1759731))
                        .HasColumnType(StringTable.Get(1747848));

                    b.Property<string>(StringTable.Get(1759684))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<string>(StringTable.Get(1759964))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<bool>(StringTable.Get(1759912))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1753414))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1753558))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<string>(StringTable.Get(1756363))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<TimeSpan?>(StringTable.Get(1755171))
                        .HasColumnType(StringTable.Get(1756056));

                    b.Property<int>(StringTable.Get(1756054))
                        .HasColumnType(StringTable.Get(1747848));

                    b.Property<string>(StringTable.Get(1766781))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<string>(StringTable.Get(1766714))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<string>(StringTable.Get(1766411))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<bool>(StringTable.Get(1766926))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1767132))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1765445))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1769070))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1767744))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1767864))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<bool>(StringTable.Get(1767679))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<string>(StringTable.Get(1768384))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<bool>(StringTable.Get(1768097))
                        .HasColumnType(StringTable.Get(1758442));

                    b.Property<string>(StringTable.Get(1762635))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<string>(StringTable.Get(1762629))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<string>(StringTable.Get(1762860))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<string>(StringTable.Get(1761385))
                        .HasColumnType(StringTable.Get(1760461));

                    b.Property<double>(StringTable.Get(1762096))
                        .HasColumnType(StringTable.Get(1762049));

                    b.Property<string>(StringTable.Get(1762069))
                        .HasColumnType(StringTable.Get(1760461));

                    b.HasKey(StringTable.Get(1748911));

                    b.ToTable(StringTable.Get(1764716));
                });

            modelBuilder.Entity(StringTable.Get(1551881), b =>
                {
                    b.Property<Guid>(StringTable.Get(1764390))
                        .HasColumnType(StringTable.Get(1764603));

                    b.Property<bool>(StringTable.Get(1764592))
                        .HasColumnType(StringTable.Get(1763579));

                    b.Property<string>(StringTable.Get(1763550))
                        .HasColumnType(StringTable.Get(1764294));

                    b.Property<int>(StringTable.Get(1764304))
                        .HasColumnType(StringTable.Get(1764266));

                    b.Property<bool>(StringTable.Get(1764284))
                        .HasColumnType(StringTable.Get(1763579));

                    b.Property<long>(StringTable.Get(1764241))
                        .HasColumnType(StringTable.Get(1764081));

                    b.Property<string>(StringTable.Get(1763999))
                        .HasColumnType(StringTable.Get(1764294));

                    b.Property<string>(StringTable.Get(1709496))
                        .HasColumnType(StringTable.Get(1764294));

                    b.Property<int>(StringTable.Get(1709254))
                        .HasColumnType(StringTable.Get(1764266));

                    b.HasKey(StringTable.Get(1764390));

                    b.ToTable(StringTable.Get(1708091));
                });

            modelBuilder.Entity(StringTable.Get(1552065), b =>
                {
                    b.Property<int>(StringTable.Get(1711589))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1711615));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1711589)));

                    b.Property<string>(StringTable.Get(1711555))
                        .HasColumnType(StringTable.Get(1711523));

                    b.Property<Guid>(StringTable.Get(1711076))
                        .HasColumnType(StringTable.Get(1710819));

                    b.HasKey(StringTable.Get(1711589));

                    b.HasIndex(StringTable.Get(1711076))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1705774));
                });

            modelBuilder.Entity(StringTable.Get(1550672), b =>
                {
                    b.Property<int>(StringTable.Get(1705758))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1705957));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1705758)));

                    b.Property<int>(StringTable.Get(1704097))
                        .HasColumnType(StringTable.Get(1705957));

                    b.Property<Guid>(StringTable.Get(1708001))
                        .HasColumnType(StringTable.Get(1706531));

                    b.Property<string>(StringTable.Get(1717412))
                        .HasColumnType(StringTable.Get(1717436));

                    b.HasKey(StringTable.Get(1705758));

                    b.HasIndex(StringTable.Get(1708001));

                    b.ToTable(StringTable.Get(1718155));
                });

            modelBuilder.Entity(StringTable.Get(1551119), b =>
                {
                    b.Property<int>(StringTable.Get(1717224))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1717158));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1717224)));

                    b.Property<DateTime?>(StringTable.Get(1717182))
                        .HasColumnType(StringTable.Get(1717174));

                    b.Property<Guid>(StringTable.Get(1719880))
                        .HasColumnType(StringTable.Get(1718435));

                    b.Property<DateTime?>(StringTable.Get(1719169))
                        .HasColumnType(StringTable.Get(1717174));

                    b.Property<int?>(StringTable.Get(1712497))
                        .HasColumnType(StringTable.Get(1717158));

                    b.HasKey(StringTable.Get(1717224));

                    b.HasIndex(StringTable.Get(1719880));

                    b.HasIndex(StringTable.Get(1712497))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1712471));
                });

            modelBuilder.Entity(StringTable.Get(1562453), b =>
                {
                    b.Property<int>(StringTable.Get(1712543))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1712192));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1712543)));

                    b.Property<int>(StringTable.Get(1715551))
                        .HasColumnType(StringTable.Get(1712192));

                    b.Property<bool>(StringTable.Get(1715142))
                        .HasColumnType(StringTable.Get(1715116));

                    b.Property<string>(StringTable.Get(1715120))
                        .HasColumnType(StringTable.Get(1715082));

                    b.HasKey(StringTable.Get(1712543));

                    b.HasIndex(StringTable.Get(1715551));

                    b.ToTable(StringTable.Get(1725870));
                });

            modelBuilder.Entity(StringTable.Get(1561533), b =>
                {
                    b.Property<Guid>(StringTable.Get(1728345))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1728337));

                    b.Property<DateTime>(StringTable.Get(1728342))
                        .HasColumnType(StringTable.Get(1728291));

                    b.Property<string>(StringTable.Get(1728252))
                        .HasColumnType(StringTable.Get(1722209));

                    b.Property<string>(StringTable.Get(1723983))
                        .HasColumnType(StringTable.Get(1722209));

                    b.Property<Guid>(StringTable.Get(1722817))
                        .HasColumnType(StringTable.Get(1728337));

                    b.Property<Guid>(StringTable.Get(1722772))
                        .HasColumnType(StringTable.Get(1728337));

                    b.Property<string>(StringTable.Get(1734019))
                        .HasColumnType(StringTable.Get(1722209));

                    b.Property<string>(StringTable.Get(1734448))
                        .HasColumnType(StringTable.Get(1722209));

                    b.Property<string>(StringTable.Get(1734408))
                        .HasColumnType(StringTable.Get(1722209));

                    b.Property<string>(StringTable.Get(1732898))
                        .HasColumnType(StringTable.Get(1722209));

                    b.Property<string>(StringTable.Get(1735998))
                        .HasColumnType(StringTable.Get(1722209));

                    b.Property<DateTime>(StringTable.Get(1735857))
                        .HasColumnType(StringTable.Get(1728291));

                    b.Property<Guid>(StringTable.Get(1735163))
                        .HasColumnType(StringTable.Get(1728337));

                    b.Property<int>(StringTable.Get(1729932))
                        .HasColumnType(StringTable.Get(1730414));

                    b.Property<string>(StringTable.Get(1729517))
                        .HasColumnType(StringTable.Get(1722209));

                    b.HasKey(StringTable.Get(1728345));

                    b.HasIndex(StringTable.Get(1722817));

                    b.ToTable(StringTable.Get(1729520));
                });

            modelBuilder.Entity(StringTable.Get(1561190), b =>
                {
                    b.Property<int>(StringTable.Get(1729157))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1731817));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1729157)));

                    b.Property<string>(StringTable.Get(1731809))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<int>(StringTable.Get(1731443))
                        .HasColumnType(StringTable.Get(1731817));

                    b.Property<string>(StringTable.Get(1731244))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<string>(StringTable.Get(1731236))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<DateTime>(StringTable.Get(1731228))
                        .HasColumnType(StringTable.Get(1807369));

                    b.Property<string>(StringTable.Get(1808112))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<string>(StringTable.Get(1806841))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<string>(StringTable.Get(1806834))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<string>(StringTable.Get(1809583))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<bool>(StringTable.Get(1808661))
                        .HasColumnType(StringTable.Get(1803581));

                    b.Property<string>(StringTable.Get(1803758))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<string>(StringTable.Get(1803154))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<Guid>(StringTable.Get(1805667))
                        .HasColumnType(StringTable.Get(1804887));

                    b.Property<string>(StringTable.Get(1805032))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<DateTime?>(StringTable.Get(1816140))
                        .HasColumnType(StringTable.Get(1807369));

                    b.Property<int>(StringTable.Get(1814903))
                        .HasColumnType(StringTable.Get(1731817));

                    b.Property<string>(StringTable.Get(1814762))
                        .HasColumnType(StringTable.Get(1730698));

                    b.Property<DateTime>(StringTable.Get(1817947))
                        .HasColumnType(StringTable.Get(1807369));

                    b.Property<DateTime>(StringTable.Get(1817807))
                        .HasColumnType(StringTable.Get(1807369));

                    b.Property<DateTime>(StringTable.Get(1818369))
                        .HasColumnType(StringTable.Get(1807369));

                    b.Property<double>(StringTable.Get(1816837))
                        .HasColumnType(StringTable.Get(1816596));

                    b.Property<string>(StringTable.Get(1817100))
                        .HasColumnType(StringTable.Get(1730698));

                    b.HasKey(StringTable.Get(1729157));

                    b.HasIndex(StringTable.Get(1729157));

                    b.HasIndex(StringTable.Get(1805667));

                    b.ToTable(StringTable.Get(1811745));
                });

            modelBuilder.Entity(StringTable.Get(1563726), b =>
                {
                    b.Property<int>(StringTable.Get(1812210))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1812154));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1812210)));

                    b.Property<string>(StringTable.Get(1813587))
                        .HasColumnType(StringTable.Get(1814512));

                    b.Property<string>(StringTable.Get(1812836))
                        .HasColumnType(StringTable.Get(1814512));

                    b.Property<DateTime>(StringTable.Get(1812814))
                        .HasColumnType(StringTable.Get(1813400));

                    b.Property<double>(StringTable.Get(1824572))
                        .HasColumnType(StringTable.Get(1824563));

                    b.Property<Guid>(StringTable.Get(1822810))
                        .HasColumnType(StringTable.Get(1822805));

                    b.Property<int>(StringTable.Get(1822753))
                        .HasColumnType(StringTable.Get(1812154));

                    b.Property<string>(StringTable.Get(1822948))
                        .HasColumnType(StringTable.Get(1814512));

                    b.HasKey(StringTable.Get(1812210));

                    b.HasAlternateKey(StringTable.Get(1822810), StringTable.Get(1822753));

                    b.HasIndex(StringTable.Get(1822810));

                    b.HasIndex(StringTable.Get(1822753));

                    b.ToTable(StringTable.Get(1825833));
                });

            modelBuilder.Entity(StringTable.Get(1564570), b =>
                {
                    b.Property<int>(StringTable.Get(1825843))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1826022));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1825843)));

                    b.Property<string>(StringTable.Get(1826700))
                        .HasColumnType(StringTable.Get(1825748));

                    b.Property<string>(StringTable.Get(1825705))
                        .HasColumnType(StringTable.Get(1825748));

                    b.Property<DateTime>(StringTable.Get(1820072))
                        .HasColumnType(StringTable.Get(1818637));

                    b.Property<Guid>(StringTable.Get(1818779))
                        .HasColumnType(StringTable.Get(1819502));

                    b.Property<int>(StringTable.Get(1822298))
                        .HasColumnType(StringTable.Get(1826022));

                    b.HasKey(StringTable.Get(1825843));

                    b.HasAlternateKey(StringTable.Get(1822298), StringTable.Get(1818779));

                    b.HasIndex(StringTable.Get(1818779));

                    b.ToTable(StringTable.Get(1822240));
                });

            modelBuilder.Entity(StringTable.Get(1564252), b =>
                {
                    b.Property<int>(StringTable.Get(1821156))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1821173));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1821156)));

                    b.Property<DateTime>(StringTable.Get(1821133))
                        .HasColumnType(StringTable.Get(1821122));

                    b.Property<string>(StringTable.Get(1821102))
                        .HasColumnType(StringTable.Get(1821091));

                    b.Property<Guid>(StringTable.Get(1821112))
                        .HasColumnType(StringTable.Get(1821107));

                    b.Property<int>(StringTable.Get(1821064))
                        .HasColumnType(StringTable.Get(1821173));

                    b.HasKey(StringTable.Get(1821156));

                    b.HasIndex(StringTable.Get(1821112));

                    b.HasIndex(StringTable.Get(1821064));

                    b.ToTable(StringTable.Get(1821061));
                });

            modelBuilder.Entity(StringTable.Get(1564318), b =>
                {
                    b.Property<int>(StringTable.Get(1821450))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1821444));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1821450)));

                    b.Property<Guid>(StringTable.Get(1821468))
                        .HasColumnType(StringTable.Get(1821675));

                    b.Property<DateTime>(StringTable.Get(1832511))
                        .HasColumnType(StringTable.Get(1832476));

                    b.Property<Guid>(StringTable.Get(1832696))
                        .HasColumnType(StringTable.Get(1821675));

                    b.Property<Guid>(StringTable.Get(1832651))
                        .HasColumnType(StringTable.Get(1821675));

                    b.Property<int>(StringTable.Get(1832646))
                        .HasColumnType(StringTable.Get(1821444));

                    b.HasKey(StringTable.Get(1821450));

                    b.HasIndex(StringTable.Get(1832696));

                    b.HasIndex(StringTable.Get(1832651));

                    b.HasIndex(StringTable.Get(1832646));

                    b.ToTable(StringTable.Get(1834176));
                });

            modelBuilder.Entity(StringTable.Get(1563581), b =>
                {
                    b.Property<Guid>(StringTable.Get(1834158))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1834172));

                    b.Property<int>(StringTable.Get(1834161))
                        .HasColumnType(StringTable.Get(1834122));

                    b.Property<Guid>(StringTable.Get(1834870))
                        .HasColumnType(StringTable.Get(1834172));

                    b.Property<bool>(StringTable.Get(1834810))
                        .HasColumnType(StringTable.Get(1834763));

                    b.Property<int>(StringTable.Get(1834755))
                        .HasColumnType(StringTable.Get(1834122));

                    b.HasKey(StringTable.Get(1834158));

                    b.HasIndex(StringTable.Get(1834755));

                    b.HasIndex(StringTable.Get(1834870), StringTable.Get(1834755))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1834945));
                });

            modelBuilder.Entity(StringTable.Get(1557552), b =>
                {
                    b.Property<int>(StringTable.Get(1834561))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1834528));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1834561)));

                    b.Property<string>(StringTable.Get(1833263))
                        .HasColumnType(StringTable.Get(1833230));

                    b.Property<string>(StringTable.Get(1833782))
                        .HasColumnType(StringTable.Get(1833230));

                    b.Property<DateTime>(StringTable.Get(1833747))
                        .HasColumnType(StringTable.Get(1833925));

                    b.Property<DateTime>(StringTable.Get(1833863))
                        .HasColumnType(StringTable.Get(1833925));

                    b.Property<string>(StringTable.Get(1828211))
                        .HasColumnType(StringTable.Get(1833230));

                    b.Property<bool>(StringTable.Get(1827882))
                        .HasColumnType(StringTable.Get(1828558));

                    b.Property<bool>(StringTable.Get(1828520))
                        .HasColumnType(StringTable.Get(1828558));

                    b.Property<bool>(StringTable.Get(1826905))
                        .HasColumnType(StringTable.Get(1828558));

                    b.Property<string>(StringTable.Get(1826863))
                        .HasColumnType(StringTable.Get(1833230));

                    b.Property<string>(StringTable.Get(1827024))
                        .HasColumnType(StringTable.Get(1833230));

                    b.Property<int>(StringTable.Get(1827825))
                        .HasColumnType(StringTable.Get(1834528));

                    b.HasKey(StringTable.Get(1834561));

                    b.ToTable(StringTable.Get(1827830));
                });

            modelBuilder.Entity(StringTable.Get(1557671), b =>
                {
                    b.Property<int>(StringTable.Get(1827470))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1830206));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1827470)));

                    b.Property<double?>(StringTable.Get(1830318))
                        .HasColumnType(StringTable.Get(1830767));

                    b.Property<Guid>(StringTable.Get(1830768))
                        .HasColumnType(StringTable.Get(1830720));

                    b.Property<string>(StringTable.Get(1830510))
                        .HasColumnType(StringTable.Get(1830628));

                    b.Property<double?>(StringTable.Get(1828888))
                        .HasColumnType(StringTable.Get(1830767));

                    b.HasKey(StringTable.Get(1827470));

                    b.HasIndex(StringTable.Get(1830768));

                    b.ToTable(StringTable.Get(1829698));
                });

            modelBuilder.Entity(StringTable.Get(1558380), b =>
                {
                    b.Property<int>(StringTable.Get(1829681))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1774032));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1829681)));

                    b.Property<string>(StringTable.Get(1773757))
                        .HasColumnType(StringTable.Get(1776786));

                    b.Property<DateTime>(StringTable.Get(1776120))
                        .HasColumnType(StringTable.Get(1776204));

                    b.Property<string>(StringTable.Get(1776168))
                        .HasColumnType(StringTable.Get(1776786));

                    b.Property<DateTime>(StringTable.Get(1770659))
                        .HasColumnType(StringTable.Get(1776204));

                    b.Property<int?>(StringTable.Get(1771035))
                        .HasColumnType(StringTable.Get(1774032));

                    b.Property<int?>(StringTable.Get(1771028))
                        .HasColumnType(StringTable.Get(1774032));

                    b.Property<DateTime>(StringTable.Get(1769889))
                        .HasColumnType(StringTable.Get(1776204));

                    b.Property<int>(StringTable.Get(1769918))
                        .HasColumnType(StringTable.Get(1774032));

                    b.Property<string>(StringTable.Get(1770433))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1776786));

                    b.Property<string>(StringTable.Get(1770215))
                        .HasColumnType(StringTable.Get(1776786));

                    b.HasKey(StringTable.Get(1829681));

                    b.HasIndex(StringTable.Get(1773757));

                    b.HasIndex(StringTable.Get(1770215));

                    b.ToTable(StringTable.Get(1773429));
                });

            modelBuilder.Entity(StringTable.Get(1558215), b =>
                {
                    b.Property<string>(StringTable.Get(1773092))
                        .HasColumnType(StringTable.Get(1783053));

                    b.Property<string>(StringTable.Get(1782927))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(1783053));

                    b.Property<string>(StringTable.Get(1782022))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(1782148));

                    b.Property<string>(StringTable.Get(1781863))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1785254));

                    b.Property<string>(StringTable.Get(1785525))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1785254));

                    b.HasKey(StringTable.Get(1773092));

                    b.HasIndex(StringTable.Get(1785525))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1785497));

                    b.ToTable(StringTable.Get(1784301), (string)null);

                    b.HasDiscriminator().HasValue(StringTable.Get(1784277));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringTable.Get(1556749), b =>
                {
                    b.Property<int>(StringTable.Get(1779181))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1778821));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1779181)));

                    b.Property<string>(StringTable.Get(1778845))
                        .HasColumnType(StringTable.Get(1778839));

                    b.Property<string>(StringTable.Get(1779587))
                        .HasColumnType(StringTable.Get(1778839));

                    b.Property<string>(StringTable.Get(1779614))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1778839));

                    b.HasKey(StringTable.Get(1779181));

                    b.HasIndex(StringTable.Get(1779614));

                    b.ToTable(StringTable.Get(1779605), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1556615), b =>
                {
                    b.Property<int>(StringTable.Get(1778093))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1778111));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1778093)));

                    b.Property<string>(StringTable.Get(1777892))
                        .HasColumnType(StringTable.Get(1777907));

                    b.Property<string>(StringTable.Get(1777870))
                        .HasColumnType(StringTable.Get(1777907));

                    b.Property<string>(StringTable.Get(1777874))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1777907));

                    b.HasKey(StringTable.Get(1778093));

                    b.HasIndex(StringTable.Get(1777874));

                    b.ToTable(StringTable.Get(1778597), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1557084), b =>
                {
                    b.Property<string>(StringTable.Get(1780807))
                        .HasColumnType(StringTable.Get(1780780));

                    b.Property<string>(StringTable.Get(1780769))
                        .HasColumnType(StringTable.Get(1780780));

                    b.Property<string>(StringTable.Get(1780984))
                        .HasColumnType(StringTable.Get(1780780));

                    b.Property<string>(StringTable.Get(1781710))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1780780));

                    b.HasKey(StringTable.Get(1780807), StringTable.Get(1780769));

                    b.HasIndex(StringTable.Get(1781710));

                    b.ToTable(StringTable.Get(1781278), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1559991), b =>
                {
                    b.Property<string>(StringTable.Get(1780540))
                        .HasColumnType(StringTable.Get(1780484));

                    b.Property<string>(StringTable.Get(1780418))
                        .HasColumnType(StringTable.Get(1780484));

                    b.HasKey(StringTable.Get(1780540), StringTable.Get(1780418));

                    b.HasIndex(StringTable.Get(1780418));

                    b.ToTable(StringTable.Get(1791211), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1560347), b =>
                {
                    b.Property<string>(StringTable.Get(1791138))
                        .HasColumnType(StringTable.Get(1791966));

                    b.Property<string>(StringTable.Get(1790288))
                        .HasColumnType(StringTable.Get(1791966));

                    b.Property<string>(StringTable.Get(1790004))
                        .HasColumnType(StringTable.Get(1791966));

                    b.Property<string>(StringTable.Get(1789961))
                        .HasColumnType(StringTable.Get(1791966));

                    b.HasKey(StringTable.Get(1791138), StringTable.Get(1790288), StringTable.Get(1790004));

                    b.ToTable(StringTable.Get(1790759), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1558958), b =>
                {
                    b.Property<Guid>(StringTable.Get(1792274))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1792927));

                    b.Property<Guid>(StringTable.Get(1787565))
                        .HasColumnType(StringTable.Get(1792927));

                    b.Property<int>(StringTable.Get(1789575))
                        .HasColumnType(StringTable.Get(1787909));

                    b.Property<Guid>(StringTable.Get(1799675))
                        .HasColumnType(StringTable.Get(1792927));

                    b.HasKey(StringTable.Get(1792274));

                    b.HasIndex(StringTable.Get(1787565));

                    b.ToTable(StringTable.Get(1799358));
                });

            modelBuilder.Entity(StringTable.Get(1558632), b =>
                {
                    b.Property<Guid>(StringTable.Get(1800052))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1798774));

                    b.Property<string>(StringTable.Get(1801536))
                        .HasColumnType(StringTable.Get(1800409));

                    b.Property<string>(StringTable.Get(1794122))
                        .HasColumnType(StringTable.Get(1800409));

                    b.Property<int>(StringTable.Get(1794895))
                        .HasColumnType(StringTable.Get(1794949));

                    b.Property<int>(StringTable.Get(1797616))
                        .HasColumnType(StringTable.Get(1794949));

                    b.Property<bool>(StringTable.Get(1797647))
                        .HasColumnType(StringTable.Get(1796369));

                    b.Property<DateTime>(StringTable.Get(1796585))
                        .HasColumnType(StringTable.Get(1796520));

                    b.Property<Guid?>(StringTable.Get(1796532))
                        .HasColumnType(StringTable.Get(1798774));

                    b.Property<DateTime>(StringTable.Get(1796774))
                        .HasColumnType(StringTable.Get(1796520));

                    b.Property<bool>(StringTable.Get(1796749))
                        .HasColumnType(StringTable.Get(1796369));

                    b.Property<string>(StringTable.Get(1873092))
                        .HasColumnType(StringTable.Get(1800409));

                    b.Property<bool>(StringTable.Get(1872363))
                        .HasColumnType(StringTable.Get(1796369));

                    b.HasKey(StringTable.Get(1800052));

                    b.HasIndex(StringTable.Get(1796532))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1875071));
                });

            modelBuilder.Entity(StringTable.Get(1569950), b =>
                {
                    b.Property<Guid>(StringTable.Get(1875073))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1875102));

                    b.Property<string>(StringTable.Get(1875715))
                        .HasColumnType(StringTable.Get(1874032));

                    b.Property<string>(StringTable.Get(1869466))
                        .HasColumnType(StringTable.Get(1874032));

                    b.HasKey(StringTable.Get(1875073));

                    b.ToTable(StringTable.Get(1868772));
                });

            modelBuilder.Entity(StringTable.Get(1570351), b =>
                {
                    b.Property<int>(StringTable.Get(1868739))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1868718));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1868739)));

                    b.Property<string>(StringTable.Get(1868710))
                        .HasColumnType(StringTable.Get(1870918));

                    b.Property<bool>(StringTable.Get(1871772))
                        .HasColumnType(StringTable.Get(1871457));

                    b.Property<string>(StringTable.Get(1870331))
                        .HasColumnType(StringTable.Get(1870918));

                    b.HasKey(StringTable.Get(1868739));

                    b.ToTable(StringTable.Get(1870014));
                });

            modelBuilder.Entity(StringTable.Get(1570324), b =>
                {
                    b.Property<int>(StringTable.Get(1870702))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1870366));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1870702)));

                    b.Property<string>(StringTable.Get(1870358))
                        .HasColumnType(StringTable.Get(1870580));

                    b.Property<int>(StringTable.Get(1870537))
                        .HasColumnType(StringTable.Get(1870366));

                    b.HasKey(StringTable.Get(1870702));

                    b.HasIndex(StringTable.Get(1870358));

                    b.HasIndex(StringTable.Get(1870537));

                    b.ToTable(StringTable.Get(1881954));
                });

            modelBuilder.Entity(StringTable.Get(1570522), b =>
                {
                    b.Property<Guid>(StringTable.Get(1881924))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1881889));

                    b.Property<string>(StringTable.Get(1881916))
                        .HasColumnType(StringTable.Get(1881868));

                    b.Property<string>(StringTable.Get(1883173))
                        .HasColumnType(StringTable.Get(1881868));

                    b.Property<string>(StringTable.Get(1883967))
                        .HasColumnType(StringTable.Get(1881868));

                    b.Property<string>(StringTable.Get(1883906))
                        .HasColumnType(StringTable.Get(1881868));

                    b.Property<string>(StringTable.Get(1883935))
                        .HasColumnType(StringTable.Get(1881868));

                    b.Property<Guid>(StringTable.Get(1884130))
                        .HasColumnType(StringTable.Get(1881889));

                    b.HasKey(StringTable.Get(1881924));

                    b.HasIndex(StringTable.Get(1884130))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1884149));
                });

            modelBuilder.Entity(StringTable.Get(1569280), b =>
                {
                    b.Property<Guid>(StringTable.Get(1884070))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1884046));

                    b.Property<bool>(StringTable.Get(1884035))
                        .HasColumnType(StringTable.Get(1882395));

                    b.Property<DateTime>(StringTable.Get(1882387))
                        .HasColumnType(StringTable.Get(1882592));

                    b.Property<DateTime>(StringTable.Get(1882572))
                        .HasColumnType(StringTable.Get(1882592));

                    b.Property<Guid>(StringTable.Get(1882567))
                        .HasColumnType(StringTable.Get(1884046));

                    b.Property<string>(StringTable.Get(1882931))
                        .HasColumnType(StringTable.Get(1882935));

                    b.HasKey(StringTable.Get(1884070));

                    b.HasIndex(StringTable.Get(1882567));

                    b.ToTable(StringTable.Get(1882892));
                });

            modelBuilder.Entity(StringTable.Get(1569485), b =>
                {
                    b.Property<int>(StringTable.Get(1877813))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1877522));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1877813)));

                    b.Property<int>(StringTable.Get(1877753))
                        .HasColumnType(StringTable.Get(1877522));

                    b.Property<string>(StringTable.Get(1879463))
                        .HasColumnType(StringTable.Get(1879136));

                    b.Property<Guid>(StringTable.Get(1879141))
                        .HasColumnType(StringTable.Get(1879157));

                    b.HasKey(StringTable.Get(1877813));

                    b.HasIndex(StringTable.Get(1879463));

                    b.HasIndex(StringTable.Get(1879141));

                    b.ToTable(StringTable.Get(1879880));
                });

            modelBuilder.Entity(StringTable.Get(1572055), b =>
                {
                    b.Property<Guid>(StringTable.Get(1879616))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1878505));

                    b.Property<int>(StringTable.Get(1878503))
                        .HasColumnType(StringTable.Get(1878517));

                    b.Property<int>(StringTable.Get(1878833))
                        .HasColumnType(StringTable.Get(1878517));

                    b.Property<int>(StringTable.Get(1878784))
                        .HasColumnType(StringTable.Get(1878517));

                    b.Property<int>(StringTable.Get(1879026))
                        .HasColumnType(StringTable.Get(1878517));

                    b.Property<Guid>(StringTable.Get(1878602))
                        .HasColumnType(StringTable.Get(1878505));

                    b.Property<bool>(StringTable.Get(1878608))
                        .HasColumnType(StringTable.Get(1889745));

                    b.HasKey(StringTable.Get(1879616));

                    b.HasIndex(StringTable.Get(1878602));

                    b.ToTable(StringTable.Get(1889385));
                });

            modelBuilder.Entity(StringTable.Get(1571289), b =>
                {
                    b.Property<int>(StringTable.Get(1888584))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1888590));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1888584)));

                    b.Property<string>(StringTable.Get(1888527))
                        .HasColumnType(StringTable.Get(1888534));

                    b.Property<int>(StringTable.Get(1888747))
                        .HasColumnType(StringTable.Get(1888590));

                    b.HasKey(StringTable.Get(1888584));

                    b.HasIndex(StringTable.Get(1888747));

                    b.ToTable(StringTable.Get(1888760));
                });

            modelBuilder.Entity(StringTable.Get(1565179), b =>
                {
                    b.Property<int>(StringTable.Get(1888460))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1888472));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1888460)));

                    b.Property<string>(StringTable.Get(1888464))
                        .HasColumnType(StringTable.Get(1889214));

                    b.Property<DateTime>(StringTable.Get(1891388))
                        .HasColumnType(StringTable.Get(1891377));

                    b.Property<string>(StringTable.Get(1891535))
                        .HasColumnType(StringTable.Get(1889214));

                    b.Property<double>(StringTable.Get(1892040))
                        .HasColumnType(StringTable.Get(1890505));

                    b.Property<int>(StringTable.Get(1891203))
                        .HasColumnType(StringTable.Get(1888472));

                    b.Property<int>(StringTable.Get(1885951))
                        .HasColumnType(StringTable.Get(1888472));

                    b.HasKey(StringTable.Get(1888460));

                    b.HasIndex(StringTable.Get(1891203));

                    b.ToTable(StringTable.Get(1884920));
                });

            modelBuilder.Entity(StringTable.Get(1568328), b =>
                {
                    b.Property<int>(StringTable.Get(1887686))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1887698));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1887686)));

                    b.Property<string>(StringTable.Get(1887658))
                        .HasColumnType(StringTable.Get(1887654));

                    b.Property<string>(StringTable.Get(1887675))
                        .HasColumnType(StringTable.Get(1887654));

                    b.Property<string>(StringTable.Get(1887843))
                        .HasColumnType(StringTable.Get(1887654));

                    b.Property<Guid>(StringTable.Get(1887786))
                        .HasColumnType(StringTable.Get(1887927));

                    b.Property<int>(StringTable.Get(1886575))
                        .HasColumnType(StringTable.Get(1887698));

                    b.HasKey(StringTable.Get(1887686));

                    b.HasIndex(StringTable.Get(1887786));

                    b.HasIndex(StringTable.Get(1886575));

                    b.ToTable(StringTable.Get(1886588));
                });

            modelBuilder.Entity(StringTable.Get(1567020), b =>
                {
                    b.Property<int>(StringTable.Get(1886306))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1886322));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1886306)));

                    b.Property<string>(StringTable.Get(1886276))
                        .HasColumnType(StringTable.Get(1886299));

                    b.Property<int?>(StringTable.Get(1887027))
                        .HasColumnType(StringTable.Get(1886322));

                    b.HasKey(StringTable.Get(1886306));

                    b.HasIndex(StringTable.Get(1886276));

                    b.HasIndex(StringTable.Get(1887027));

                    b.ToTable(StringTable.Get(1886990));
                });

            modelBuilder.Entity(StringTable.Get(1567007), b =>
                {
                    b.HasBaseType(StringTable.Get(1886997));

                    b.Property<string>(StringTable.Get(1887173))
                        .HasColumnType(StringTable.Get(1896519));

                    b.Property<bool>(StringTable.Get(1896540))
                        .HasColumnType(StringTable.Get(1899818));

                    b.HasDiscriminator().HasValue(StringTable.Get(1899595));
                });

            modelBuilder.Entity(StringTable.Get(1546173), b =>
                {
                    b.HasOne(StringTable.Get(1900317), StringTable.Get(1898878))
                        .WithMany(StringTable.Get(1894204))
                        .HasForeignKey(StringTable.Get(1894162))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1898878));
                });

            modelBuilder.Entity(StringTable.Get(1544546), b =>
                {
                    b.HasOne(StringTable.Get(1894386), StringTable.Get(1894330))
                        .WithMany(StringTable.Get(1893996))
                        .HasForeignKey(StringTable.Get(1894014))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1894330));
                });

            modelBuilder.Entity(StringTable.Get(1544395), b =>
                {
                    b.HasOne(StringTable.Get(1893354), StringTable.Get(1893277))
                        .WithMany(StringTable.Get(1895756))
                        .HasForeignKey(StringTable.Get(1895919));

                    b.HasOne(StringTable.Get(1841049), StringTable.Get(1840759))
                        .WithMany(StringTable.Get(1895756))
                        .HasForeignKey(StringTable.Get(1840117));

                    b.HasOne(StringTable.Get(1840018), StringTable.Get(1842445))
                        .WithMany(StringTable.Get(1895756))
                        .HasForeignKey(StringTable.Get(1841319));

                    b.Navigation(StringTable.Get(1893277));

                    b.Navigation(StringTable.Get(1840759));

                    b.Navigation(StringTable.Get(1842445));
                });

            modelBuilder.Entity(StringTable.Get(1544951), b =>
                {
                    b.HasOne(StringTable.Get(1836399), StringTable.Get(1836369))
                        .WithMany(StringTable.Get(1836328))
                        .HasForeignKey(StringTable.Get(1836302))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1836369));
                });

            modelBuilder.Entity(StringTable.Get(1547952), b =>
                {
                    b.HasOne(StringTable.Get(1836316), StringTable.Get(1836483))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1836250))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1836483));
                });

            modelBuilder.Entity(StringTable.Get(1546261), b =>
                {
                    b.HasOne(StringTable.Get(1836707), StringTable.Get(1835375))
                        .WithMany(StringTable.Get(1835417))
                        .HasForeignKey(StringTable.Get(1835073))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1835375));
                });

            modelBuilder.Entity(StringTable.Get(1547169), b =>
                {
                    b.HasOne(StringTable.Get(1838270), StringTable.Get(1838732))
                        .WithMany(StringTable.Get(1837154))
                        .HasForeignKey(StringTable.Get(1837245))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1838732));
                });

            modelBuilder.Entity(StringTable.Get(1542432), b =>
                {
                    b.HasOne(StringTable.Get(1837900), null)
                        .WithMany(StringTable.Get(1837794))
                        .HasForeignKey(StringTable.Get(1837808))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1543121), b =>
                {
                    b.HasOne(StringTable.Get(1837815), StringTable.Get(1848521))
                        .WithMany(StringTable.Get(1848543))
                        .HasForeignKey(StringTable.Get(1848483))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1848498), StringTable.Get(1849197))
                        .WithMany(StringTable.Get(1849201))
                        .HasForeignKey(StringTable.Get(1849157))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1849197));

                    b.Navigation(StringTable.Get(1848521));
                });

            modelBuilder.Entity(StringTable.Get(1553763), b =>
                {
                    b.HasOne(StringTable.Get(1849180), null)
                        .WithMany(StringTable.Get(1849088))
                        .HasForeignKey(StringTable.Get(1848144))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1553651), b =>
                {
                    b.HasOne(StringTable.Get(1851321), StringTable.Get(1844240))
                        .WithMany(StringTable.Get(1843697))
                        .HasForeignKey(StringTable.Get(1843658))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1844240));
                });

            modelBuilder.Entity(StringTable.Get(1552776), b =>
                {
                    b.HasOne(StringTable.Get(1844005), StringTable.Get(1843925))
                        .WithMany(StringTable.Get(1843875))
                        .HasForeignKey(StringTable.Get(1846614))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1843925));
                });

            modelBuilder.Entity(StringTable.Get(1553164), b =>
                {
                    b.HasOne(StringTable.Get(1846566), StringTable.Get(1846722))
                        .WithMany(StringTable.Get(1847234))
                        .HasForeignKey(StringTable.Get(1847185))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1846722));
                });

            modelBuilder.Entity(StringTable.Get(1554669), b =>
                {
                    b.HasOne(StringTable.Get(1845462), StringTable.Get(1845851))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1856974))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(1856989), StringTable.Get(1856897))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1857263))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1845851));

                    b.Navigation(StringTable.Get(1856897));
                });

            modelBuilder.Entity(StringTable.Get(1555053), b =>
                {
                    b.HasOne(StringTable.Get(1855975), StringTable.Get(1855878))
                        .WithMany(StringTable.Get(1856271))
                        .HasForeignKey(StringTable.Get(1856276))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1856055), StringTable.Get(1856253))
                        .WithMany(StringTable.Get(1856271))
                        .HasForeignKey(StringTable.Get(1856191))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1855878));

                    b.Navigation(StringTable.Get(1856253));
                });

            modelBuilder.Entity(StringTable.Get(1549626), b =>
                {
                    b.HasOne(StringTable.Get(1856182), StringTable.Get(1858820))
                        .WithMany(StringTable.Get(1859043))
                        .HasForeignKey(StringTable.Get(1858592))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1858588), StringTable.Get(1859542))
                        .WithMany(StringTable.Get(1859043))
                        .HasForeignKey(StringTable.Get(1859492))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1858820));

                    b.Navigation(StringTable.Get(1859542));
                });

            modelBuilder.Entity(StringTable.Get(1549813), b =>
                {
                    b.HasOne(StringTable.Get(1859473), StringTable.Get(1859320))
                        .WithMany(StringTable.Get(1857657))
                        .HasForeignKey(StringTable.Get(1857628))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1859320));
                });

            modelBuilder.Entity(StringTable.Get(1550260), b =>
                {
                    b.HasOne(StringTable.Get(1858104), StringTable.Get(1852592))
                        .WithOne(StringTable.Get(1853037))
                        .HasForeignKey(StringTable.Get(1852994), StringTable.Get(1852954))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1852592));
                });

            modelBuilder.Entity(StringTable.Get(1551570), b =>
                {
                    b.HasOne(StringTable.Get(1851840), StringTable.Get(1851521))
                        .WithOne(StringTable.Get(1851551))
                        .HasForeignKey(StringTable.Get(1852273), StringTable.Get(1852409))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1851521));
                });

            modelBuilder.Entity(StringTable.Get(1551881), b =>
                {
                    b.HasOne(StringTable.Get(1852036), StringTable.Get(1854806))
                        .WithOne(StringTable.Get(1854633))
                        .HasForeignKey(StringTable.Get(1854603), StringTable.Get(1855452))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1854806));
                });

            modelBuilder.Entity(StringTable.Get(1552065), b =>
                {
                    b.HasOne(StringTable.Get(1855388), StringTable.Get(1854994))
                        .WithOne(StringTable.Get(1853789))
                        .HasForeignKey(StringTable.Get(1854126), StringTable.Get(1865081))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1854994));
                });

            modelBuilder.Entity(StringTable.Get(1550672), b =>
                {
                    b.HasOne(StringTable.Get(1864968), StringTable.Get(1865724))
                        .WithMany(StringTable.Get(1864156))
                        .HasForeignKey(StringTable.Get(1864199))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1865724));
                });

            modelBuilder.Entity(StringTable.Get(1551119), b =>
                {
                    b.HasOne(StringTable.Get(1867244), StringTable.Get(1866917))
                        .WithMany(StringTable.Get(1866931))
                        .HasForeignKey(StringTable.Get(1867575))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1867466), StringTable.Get(1866072))
                        .WithOne(StringTable.Get(1866931))
                        .HasForeignKey(StringTable.Get(1866286), StringTable.Get(1861089))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(1866917));

                    b.Navigation(StringTable.Get(1866072));
                });

            modelBuilder.Entity(StringTable.Get(1562453), b =>
                {
                    b.HasOne(StringTable.Get(1861034), StringTable.Get(1860713))
                        .WithMany(StringTable.Get(1860705))
                        .HasForeignKey(StringTable.Get(1860729))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1860713));
                });

            modelBuilder.Entity(StringTable.Get(1561533), b =>
                {
                    b.HasOne(StringTable.Get(1860723), StringTable.Get(1860299))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1860290))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1860299));
                });

            modelBuilder.Entity(StringTable.Get(1561190), b =>
                {
                    b.HasOne(StringTable.Get(1863001), StringTable.Get(1862916))
                        .WithMany(StringTable.Get(1863072))
                        .HasForeignKey(StringTable.Get(1862910))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1862916));
                });

            modelBuilder.Entity(StringTable.Get(1563726), b =>
                {
                    b.HasOne(StringTable.Get(1862855), StringTable.Get(1862800))
                        .WithMany(StringTable.Get(1862127))
                        .HasForeignKey(StringTable.Get(1862609))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1862275), StringTable.Get(1938477))
                        .WithMany(StringTable.Get(1862127))
                        .HasForeignKey(StringTable.Get(1938488))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1862800));

                    b.Navigation(StringTable.Get(1938477));
                });

            modelBuilder.Entity(StringTable.Get(1564570), b =>
                {
                    b.HasOne(StringTable.Get(1938440), StringTable.Get(1938679))
                        .WithMany(StringTable.Get(1938644))
                        .HasForeignKey(StringTable.Get(1938621))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1938564), StringTable.Get(1939124))
                        .WithMany(StringTable.Get(1940839))
                        .HasForeignKey(StringTable.Get(1941374))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1938679));

                    b.Navigation(StringTable.Get(1939124));
                });

            modelBuilder.Entity(StringTable.Get(1564252), b =>
                {
                    b.HasOne(StringTable.Get(1941221), StringTable.Get(1939460))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1940407))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1940193), StringTable.Get(1940178))
                        .WithMany(StringTable.Get(1940141))
                        .HasForeignKey(StringTable.Get(1934426))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1939460));

                    b.Navigation(StringTable.Get(1940178));
                });

            modelBuilder.Entity(StringTable.Get(1564318), b =>
                {
                    b.HasOne(StringTable.Get(1934393), StringTable.Get(1934584))
                        .WithMany(StringTable.Get(1936673))
                        .HasForeignKey(StringTable.Get(1936666))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1936870), StringTable.Get(1936585))
                        .WithMany(StringTable.Get(1936673))
                        .HasForeignKey(StringTable.Get(1936563))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1937286), StringTable.Get(1937015))
                        .WithMany(StringTable.Get(1936673))
                        .HasForeignKey(StringTable.Get(1936962))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1934584));

                    b.Navigation(StringTable.Get(1936585));

                    b.Navigation(StringTable.Get(1937015));
                });

            modelBuilder.Entity(StringTable.Get(1563581), b =>
                {
                    b.HasOne(StringTable.Get(1935455), StringTable.Get(1947409))
                        .WithMany(StringTable.Get(1947316))
                        .HasForeignKey(StringTable.Get(1946058))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1946531), StringTable.Get(1949021))
                        .WithMany(StringTable.Get(1947316))
                        .HasForeignKey(StringTable.Get(1948488))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1947409));

                    b.Navigation(StringTable.Get(1949021));
                });

            modelBuilder.Entity(StringTable.Get(1557671), b =>
                {
                    b.HasOne(StringTable.Get(1948345), StringTable.Get(1942905))
                        .WithMany(StringTable.Get(1942758))
                        .HasForeignKey(StringTable.Get(1943351))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1942905));
                });

            modelBuilder.Entity(StringTable.Get(1558380), b =>
                {
                    b.HasOne(StringTable.Get(1943303), StringTable.Get(1943514))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1943467))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(1943303), StringTable.Get(1942100))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1944709))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(1943514));

                    b.Navigation(StringTable.Get(1942100));
                });

            modelBuilder.Entity(StringTable.Get(1556749), b =>
                {
                    b.HasOne(StringTable.Get(1945425), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1943697))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1556615), b =>
                {
                    b.HasOne(StringTable.Get(1944424), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1944097))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1557084), b =>
                {
                    b.HasOne(StringTable.Get(1944117), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1944318))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1559991), b =>
                {
                    b.HasOne(StringTable.Get(1954153), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1954406))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1954365), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1954531))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1560347), b =>
                {
                    b.HasOne(StringTable.Get(1956591), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1956484))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1558958), b =>
                {
                    b.HasOne(StringTable.Get(1951693), StringTable.Get(1951336))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1950025))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1951336));
                });

            modelBuilder.Entity(StringTable.Get(1558632), b =>
                {
                    b.HasOne(StringTable.Get(1949780), StringTable.Get(1950306))
                        .WithOne(StringTable.Get(1950325))
                        .HasForeignKey(StringTable.Get(1950285), StringTable.Get(1950243))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(1950306));
                });

            modelBuilder.Entity(StringTable.Get(1570324), b =>
                {
                    b.HasOne(StringTable.Get(1950372), StringTable.Get(1953156))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1953172));

                    b.HasOne(StringTable.Get(1953447), StringTable.Get(1952126))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1952069))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1953156));

                    b.Navigation(StringTable.Get(1952126));
                });

            modelBuilder.Entity(StringTable.Get(1570522), b =>
                {
                    b.HasOne(StringTable.Get(1951769), StringTable.Get(1951957))
                        .WithOne(StringTable.Get(1952624))
                        .HasForeignKey(StringTable.Get(1962351), StringTable.Get(1962296))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1951957));
                });

            modelBuilder.Entity(StringTable.Get(1569280), b =>
                {
                    b.HasOne(StringTable.Get(1962248), StringTable.Get(1962858))
                        .WithMany(StringTable.Get(1965953))
                        .HasForeignKey(StringTable.Get(1964159))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1962858));
                });

            modelBuilder.Entity(StringTable.Get(1569485), b =>
                {
                    b.HasOne(StringTable.Get(1964116), StringTable.Get(1964207))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1964223))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(1964161), StringTable.Get(1964942))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1959035))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1964207));

                    b.Navigation(StringTable.Get(1964942));
                });

            modelBuilder.Entity(StringTable.Get(1572055), b =>
                {
                    b.HasOne(StringTable.Get(1958987), StringTable.Get(1959859))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1959836))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1959859));
                });

            modelBuilder.Entity(StringTable.Get(1571289), b =>
                {
                    b.HasOne(StringTable.Get(1958105), StringTable.Get(1958039))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1958754))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1958039));
                });

            modelBuilder.Entity(StringTable.Get(1565179), b =>
                {
                    b.HasOne(StringTable.Get(1958783), StringTable.Get(1958695))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1958664))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1958695));
                });

            modelBuilder.Entity(StringTable.Get(1568328), b =>
                {
                    b.HasOne(StringTable.Get(1958683), StringTable.Get(1958577))
                        .WithMany(StringTable.Get(1958530))
                        .HasForeignKey(StringTable.Get(1961327))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1961338), StringTable.Get(1961259))
                        .WithMany(StringTable.Get(1958530))
                        .HasForeignKey(StringTable.Get(1961254))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1958577));

                    b.Navigation(StringTable.Get(1961259));
                });

            modelBuilder.Entity(StringTable.Get(1567020), b =>
                {
                    b.HasOne(StringTable.Get(1960971), StringTable.Get(1961982))
                        .WithMany(StringTable.Get(1960826))
                        .HasForeignKey(StringTable.Get(1960456));

                    b.HasOne(StringTable.Get(1906525), StringTable.Get(1906460))
                        .WithMany(StringTable.Get(1960826))
                        .HasForeignKey(StringTable.Get(1904970))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(1961982));

                    b.Navigation(StringTable.Get(1906460));
                });

            modelBuilder.Entity(StringTable.Get(1546173), b =>
                {
                    b.Navigation(StringTable.Get(1907116));
                });

            modelBuilder.Entity(StringTable.Get(1544395), b =>
                {
                    b.Navigation(StringTable.Get(1907075));
                });

            modelBuilder.Entity(StringTable.Get(1545041), b =>
                {
                    b.Navigation(StringTable.Get(1907547));
                });

            modelBuilder.Entity(StringTable.Get(1544951), b =>
                {
                    b.Navigation(StringTable.Get(1907406));
                });

            modelBuilder.Entity(StringTable.Get(1544861), b =>
                {
                    b.Navigation(StringTable.Get(1902409));

                    b.Navigation(StringTable.Get(1902424));
                });

            modelBuilder.Entity(StringTable.Get(1547169), b =>
                {
                    b.Navigation(StringTable.Get(1902430));

                    b.Navigation(StringTable.Get(1902098));

                    b.Navigation(StringTable.Get(1902331));
                });

            modelBuilder.Entity(StringTable.Get(1540590), b =>
                {
                    b.Navigation(StringTable.Get(1902275));

                    b.Navigation(StringTable.Get(1900930));

                    b.Navigation(StringTable.Get(1900721));

                    b.Navigation(StringTable.Get(1901291));
                });

            modelBuilder.Entity(StringTable.Get(1544171), b =>
                {
                    b.Navigation(StringTable.Get(1903226));
                });

            modelBuilder.Entity(StringTable.Get(1552776), b =>
                {
                    b.Navigation(StringTable.Get(1913955));

                    b.Navigation(StringTable.Get(1914382));

                    b.Navigation(StringTable.Get(1914559));

                    b.Navigation(StringTable.Get(1914498));

                    b.Navigation(StringTable.Get(1916214));

                    b.Navigation(StringTable.Get(1916087));

                    b.Navigation(StringTable.Get(1915872));

                    b.Navigation(StringTable.Get(1910243));
                });

            modelBuilder.Entity(StringTable.Get(1553026), b =>
                {
                    b.Navigation(StringTable.Get(1909918));

                    b.Navigation(StringTable.Get(1910636));

                    b.Navigation(StringTable.Get(1909174));

                    b.Navigation(StringTable.Get(1909587));

                    b.Navigation(StringTable.Get(1909517));

                    b.Navigation(StringTable.Get(1909735));

                    b.Navigation(StringTable.Get(1909721));

                    b.Navigation(StringTable.Get(1909642));

                    b.Navigation(StringTable.Get(1909356));

                    b.Navigation(StringTable.Get(1909363));

                    b.Navigation(StringTable.Get(1909288));

                    b.Navigation(StringTable.Get(1912158));

                    b.Navigation(StringTable.Get(1912079));

                    b.Navigation(StringTable.Get(1911973));
                });

            modelBuilder.Entity(StringTable.Get(1562453), b =>
                {
                    b.Navigation(StringTable.Get(1911962));

                    b.Navigation(StringTable.Get(1912443));
                });

            modelBuilder.Entity(StringTable.Get(1561190), b =>
                {
                    b.Navigation(StringTable.Get(1912438));

                    b.Navigation(StringTable.Get(1912522));

                    b.Navigation(StringTable.Get(1911265));

                    b.Navigation(StringTable.Get(1910800));

                    b.Navigation(StringTable.Get(1911025));
                });

            modelBuilder.Entity(StringTable.Get(1564252), b =>
                {
                    b.Navigation(StringTable.Get(1910952));
                });

            modelBuilder.Entity(StringTable.Get(1558380), b =>
                {
                    b.Navigation(StringTable.Get(1910940));

                    b.Navigation(StringTable.Get(1922257));
                });

            modelBuilder.Entity(StringTable.Get(1567007), b =>
                {
                    b.Navigation(StringTable.Get(1922195));
                });
#pragma warning restore 612, 618
        }
    }
}
