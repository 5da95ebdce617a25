using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    public partial class TransformationModelRemovedNullableTypes
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(StringTable.Get(1600477), StringTable.Get(1600444))
                .HasAnnotation(StringTable.Get(1600209), 63);

            NpgsqlModelBuilderExtensions.HasPostgresEnum(modelBuilder, StringTable.Get(1676632), new[] { StringTable.Get(1675585), StringTable.Get(1675734), StringTable.Get(1675681), StringTable.Get(1675705), StringTable.Get(1675663), StringTable.Get(1675380) });
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(1675341));
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            modelBuilder.Entity(StringTable.Get(1676100), b =>
                {
                    b.Property<int>(StringTable.Get(1642136))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1640952));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1642136)));

                    b.Property<bool>(StringTable.Get(1640868))
                        .HasColumnType(StringTable.Get(1640894));

                    b.Property<bool>(StringTable.Get(1640886))
                        .HasColumnType(StringTable.Get(1640894));

                    b.Property<bool>(StringTable.Get(1640846))
                        .HasColumnType(StringTable.Get(1640894));

                    b.Property<Guid>(StringTable.Get(1640856))
                        .HasColumnType(StringTable.Get(1641456));

                    b.Property<string>(StringTable.Get(1650809))
                        .HasColumnType(StringTable.Get(1650753));

                    b.Property<Guid>(StringTable.Get(1651249))
                        .HasColumnType(StringTable.Get(1641456));

                    b.Property<Guid>(StringTable.Get(1651452))
                        .HasColumnType(StringTable.Get(1641456));

                    b.HasKey(StringTable.Get(1642136));

                    b.ToTable(StringTable.Get(1654472));
                });

            modelBuilder.Entity(StringTable.Get(1676045), b =>
                {
                    b.Property<Guid>(StringTable.Get(1652937))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1652955));

                    b.Property<bool>(StringTable.Get(1652868))
                        .HasColumnType(StringTable.Get(1647770));

                    b.Property<string>(StringTable.Get(1647767))
                        .HasColumnType(StringTable.Get(1648198));

                    b.Property<int>(StringTable.Get(1646877))
                        .HasColumnType(StringTable.Get(1647552));

                    b.Property<string>(StringTable.Get(1649902))
                        .HasColumnType(StringTable.Get(1648198));

                    b.Property<Guid>(StringTable.Get(1650616))
                        .HasColumnType(StringTable.Get(1652955));

                    b.Property<string>(StringTable.Get(1650568))
                        .HasColumnType(StringTable.Get(1648198));

                    b.Property<string>(StringTable.Get(1648998))
                        .HasColumnType(StringTable.Get(1648198));

                    b.Property<string>(StringTable.Get(1649573))
                        .HasColumnType(StringTable.Get(1648198));

                    b.Property<string>(StringTable.Get(1649536))
                        .HasColumnType(StringTable.Get(1648198));

                    b.Property<int>(StringTable.Get(1660532))
                        .HasColumnType(StringTable.Get(1647552));

                    b.HasKey(StringTable.Get(1652937));

                    b.HasIndex(StringTable.Get(1650616));

                    b.ToTable(StringTable.Get(1658987));
                });

            modelBuilder.Entity(StringTable.Get(1675791), b =>
                {
                    b.Property<int>(StringTable.Get(1662173))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1662116));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1662173)));

                    b.Property<Guid>(StringTable.Get(1661045))
                        .HasColumnType(StringTable.Get(1660987));

                    b.Property<string>(StringTable.Get(1661885))
                        .HasColumnType(StringTable.Get(1661836));

                    b.Property<string>(StringTable.Get(1661825))
                        .HasColumnType(StringTable.Get(1661836));

                    b.HasKey(StringTable.Get(1662173));

                    b.HasIndex(StringTable.Get(1661045));

                    b.ToTable(StringTable.Get(1661830));
                });

            modelBuilder.Entity(StringTable.Get(1675986), b =>
                {
                    b.Property<string>(StringTable.Get(1655048))
                        .HasColumnType(StringTable.Get(1655065));

                    b.Property<Guid>(StringTable.Get(1654801))
                        .HasColumnType(StringTable.Get(1654951));

                    b.Property<DateTime>(StringTable.Get(1658088))
                        .HasColumnType(StringTable.Get(1658026));

                    b.Property<string>(StringTable.Get(1657987))
                        .HasColumnType(StringTable.Get(1655065));

                    b.HasKey(StringTable.Get(1655048));

                    b.ToTable(StringTable.Get(1658003));

                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.Get(1658751),
                            new Guid(StringTable.Get(1658691)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.Get(1657209)));
                });

            modelBuilder.Entity(StringTable.Get(1679280), b =>
                {
                    b.Property<string>(StringTable.Get(1657125))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<int>(StringTable.Get(1657101))
                        .HasColumnType(StringTable.Get(1656960));

                    b.Property<string>(StringTable.Get(1657708))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<DateTime>(StringTable.Get(1668473))
                        .HasColumnType(StringTable.Get(1668256));

                    b.Property<string>(StringTable.Get(1669039))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<int?>(StringTable.Get(1667075))
                        .HasColumnType(StringTable.Get(1656960));

                    b.Property<string>(StringTable.Get(1667625))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<int?>(StringTable.Get(1670554))
                        .HasColumnType(StringTable.Get(1656960));

                    b.Property<DateTime>(StringTable.Get(1670249))
                        .HasColumnType(StringTable.Get(1668256));

                    b.Property<DateTime>(StringTable.Get(1670030))
                        .HasColumnType(StringTable.Get(1668256));

                    b.Property<string>(StringTable.Get(1669740))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1669709))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1664469));

                    b.Property<bool>(StringTable.Get(1663272))
                        .HasColumnType(StringTable.Get(1663281));

                    b.Property<string>(StringTable.Get(1667005))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1665766))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1665734))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1741245))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1741559))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1741504))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<bool>(StringTable.Get(1741535))
                        .HasColumnType(StringTable.Get(1663281));

                    b.Property<bool>(StringTable.Get(1744827))
                        .HasColumnType(StringTable.Get(1663281));

                    b.Property<bool>(StringTable.Get(1738091))
                        .HasColumnType(StringTable.Get(1663281));

                    b.Property<DateTime>(StringTable.Get(1737941))
                        .HasColumnType(StringTable.Get(1668256));

                    b.Property<string>(StringTable.Get(1737865))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1738603))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1738617))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<bool>(StringTable.Get(1738323))
                        .HasColumnType(StringTable.Get(1663281));

                    b.Property<DateTimeOffset?>(StringTable.Get(1737206))
                        .HasColumnType(StringTable.Get(1736706));

                    b.Property<string>(StringTable.Get(1737316))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1664469));

                    b.Property<string>(StringTable.Get(1740396))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1664469));

                    b.Property<string>(StringTable.Get(1740358))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1739148))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<bool>(StringTable.Get(1739762))
                        .HasColumnType(StringTable.Get(1663281));

                    b.Property<string>(StringTable.Get(1749148))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1749857))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1752571))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<int?>(StringTable.Get(1752517))
                        .HasColumnType(StringTable.Get(1656960));

                    b.Property<string>(StringTable.Get(1752467))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1745997))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1746002))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1745077))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1745031))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1745051))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1745047))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1745791))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<bool>(StringTable.Get(1745738))
                        .HasColumnType(StringTable.Get(1663281));

                    b.Property<string>(StringTable.Get(1748073))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1748610))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1664469));

                    b.Property<string>(StringTable.Get(1747233))
                        .HasColumnType(StringTable.Get(1657096));

                    b.Property<string>(StringTable.Get(1747434))
                        .HasColumnType(StringTable.Get(1657096));

                    b.HasKey(StringTable.Get(1657125));

                    b.HasIndex(StringTable.Get(1667075));

                    b.HasIndex(StringTable.Get(1670554));

                    b.HasIndex(StringTable.Get(1737316))
                        .HasDatabaseName(StringTable.Get(1759071));

                    b.HasIndex(StringTable.Get(1740396))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1758144));

                    b.HasIndex(StringTable.Get(1752517));

                    b.ToTable(StringTable.Get(1758140), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1677387), b =>
                {
                    b.Property<int>(StringTable.Get(1757770))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1760373));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1757770)));

                    b.Property<string>(StringTable.Get(1760125))
                        .HasColumnType(StringTable.Get(1760058));

                    b.Property<string>(StringTable.Get(1754548))
                        .HasColumnType(StringTable.Get(1760058));

                    b.Property<bool>(StringTable.Get(1755038))
                        .HasColumnType(StringTable.Get(1753494));

                    b.Property<string>(StringTable.Get(1753687))
                        .HasColumnType(StringTable.Get(1760058));

                    b.Property<bool>(StringTable.Get(1756886))
                        .HasColumnType(StringTable.Get(1753494));

                    b.HasKey(StringTable.Get(1757770));

                    b.ToTable(StringTable.Get(1756856));
                });

            modelBuilder.Entity(StringTable.Get(1677375), b =>
                {
                    b.Property<int>(StringTable.Get(1755268))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1767392));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1755268)));

                    b.Property<bool>(StringTable.Get(1767051))
                        .HasColumnType(StringTable.Get(1765743));

                    b.Property<string>(StringTable.Get(1765843))
                        .HasColumnType(StringTable.Get(1766180));

                    b.Property<int>(StringTable.Get(1766026))
                        .HasColumnType(StringTable.Get(1767392));

                    b.HasKey(StringTable.Get(1755268));

                    b.HasIndex(StringTable.Get(1766026));

                    b.ToTable(StringTable.Get(1767841));
                });

            modelBuilder.Entity(StringTable.Get(1678300), b =>
                {
                    b.Property<int>(StringTable.Get(1767821))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1768192));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1767821)));

                    b.Property<bool>(StringTable.Get(1768152))
                        .HasColumnType(StringTable.Get(1762772));

                    b.Property<string>(StringTable.Get(1762735))
                        .HasColumnType(StringTable.Get(1762724));

                    b.HasKey(StringTable.Get(1767821));

                    b.ToTable(StringTable.Get(1763288));
                });

            modelBuilder.Entity(StringTable.Get(1672551), b =>
                {
                    b.Property<int>(StringTable.Get(1762857))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1761654));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1762857)));

                    b.Property<int>(StringTable.Get(1761616))
                        .HasColumnType(StringTable.Get(1761654));

                    b.Property<string>(StringTable.Get(1761570))
                        .HasColumnType(StringTable.Get(1762170));

                    b.Property<string>(StringTable.Get(1762195))
                        .HasColumnType(StringTable.Get(1762170));

                    b.Property<DateTime>(StringTable.Get(1761905))
                        .HasColumnType(StringTable.Get(1761884));

                    b.Property<string>(StringTable.Get(1764456))
                        .HasColumnType(StringTable.Get(1762170));

                    b.Property<bool>(StringTable.Get(1764133))
                        .HasColumnType(StringTable.Get(1763849));

                    b.Property<bool>(StringTable.Get(1763841))
                        .HasColumnType(StringTable.Get(1763849));

                    b.Property<bool>(StringTable.Get(1764076))
                        .HasColumnType(StringTable.Get(1763849));

                    b.Property<string>(StringTable.Get(1709086))
                        .HasColumnType(StringTable.Get(1762170));

                    b.Property<int>(StringTable.Get(1709267))
                        .HasColumnType(StringTable.Get(1761654));

                    b.Property<string>(StringTable.Get(1705268))
                        .HasColumnType(StringTable.Get(1762170));

                    b.Property<DateTime>(StringTable.Get(1705921))
                        .HasColumnType(StringTable.Get(1761884));

                    b.Property<string>(StringTable.Get(1707148))
                        .HasColumnType(StringTable.Get(1762170));

                    b.Property<string>(StringTable.Get(1707772))
                        .HasColumnType(StringTable.Get(1762170));

                    b.Property<int>(StringTable.Get(1718103))
                        .HasColumnType(StringTable.Get(1761654));

                    b.Property<string>(StringTable.Get(1719657))
                        .HasColumnType(StringTable.Get(1762170));

                    b.Property<string>(StringTable.Get(1719625))
                        .HasColumnType(StringTable.Get(1762170));

                    b.Property<string>(StringTable.Get(1719631))
                        .HasColumnType(StringTable.Get(1762170));

                    b.HasKey(StringTable.Get(1762857));

                    b.ToTable(StringTable.Get(1719932));
                });

            modelBuilder.Entity(StringTable.Get(1672280), b =>
                {
                    b.Property<int>(StringTable.Get(1719896))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1719840));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1719896)));

                    b.Property<int>(StringTable.Get(1719947))
                        .HasColumnType(StringTable.Get(1719840));

                    b.Property<int>(StringTable.Get(1719941))
                        .HasColumnType(StringTable.Get(1719840));

                    b.Property<string>(StringTable.Get(1719967))
                        .HasColumnType(StringTable.Get(1718273));

                    b.Property<bool>(StringTable.Get(1719137))
                        .HasColumnType(StringTable.Get(1719164));

                    b.Property<int>(StringTable.Get(1713484))
                        .HasColumnType(StringTable.Get(1719840));

                    b.Property<string>(StringTable.Get(1714002))
                        .HasColumnType(StringTable.Get(1718273));

                    b.HasKey(StringTable.Get(1719896));

                    b.HasIndex(StringTable.Get(1713484));

                    b.ToTable(StringTable.Get(1714092));
                });

            modelBuilder.Entity(StringTable.Get(1671499), b =>
                {
                    b.Property<int>(StringTable.Get(1714064))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1713058));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1714064)));

                    b.Property<string>(StringTable.Get(1713033))
                        .HasColumnType(StringTable.Get(1713026));

                    b.Property<string>(StringTable.Get(1715460))
                        .HasColumnType(StringTable.Get(1713026));

                    b.Property<int>(StringTable.Get(1715481))
                        .HasColumnType(StringTable.Get(1713058));

                    b.Property<int>(StringTable.Get(1715694))
                        .HasColumnType(StringTable.Get(1713058));

                    b.HasKey(StringTable.Get(1714064));

                    b.ToTable(StringTable.Get(1725614));
                });

            modelBuilder.Entity(StringTable.Get(1672149), b =>
                {
                    b.Property<Guid>(StringTable.Get(1726310))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1726242));

                    b.Property<Guid>(StringTable.Get(1726256))
                        .HasColumnType(StringTable.Get(1726242));

                    b.Property<int>(StringTable.Get(1726224))
                        .HasColumnType(StringTable.Get(1726440));

                    b.Property<string>(StringTable.Get(1726432))
                        .HasColumnType(StringTable.Get(1726462));

                    b.HasKey(StringTable.Get(1726310));

                    b.HasIndex(StringTable.Get(1726256));

                    b.ToTable(StringTable.Get(1726427));
                });

            modelBuilder.Entity(StringTable.Get(1674700), b =>
                {
                    b.Property<Guid>(StringTable.Get(1726008))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1726014));

                    b.Property<string>(StringTable.Get(1728461))
                        .HasColumnType(StringTable.Get(1728399));

                    b.Property<string>(StringTable.Get(1728076))
                        .HasColumnType(StringTable.Get(1728399));

                    b.Property<string>(StringTable.Get(1728091))
                        .HasColumnType(StringTable.Get(1728399));

                    b.Property<string>(StringTable.Get(1728032))
                        .HasColumnType(StringTable.Get(1728399));

                    b.Property<int>(StringTable.Get(1728060))
                        .HasColumnType(StringTable.Get(1728052));

                    b.Property<Guid>(StringTable.Get(1728003))
                        .HasColumnType(StringTable.Get(1726014));

                    b.Property<string>(StringTable.Get(1721941))
                        .HasColumnType(StringTable.Get(1728399));

                    b.Property<string>(StringTable.Get(1721891))
                        .HasColumnType(StringTable.Get(1728399));

                    b.HasKey(StringTable.Get(1726008));

                    b.HasIndex(StringTable.Get(1728003));

                    b.ToTable(StringTable.Get(1721904));
                });

            modelBuilder.Entity(StringTable.Get(1674449), b =>
                {
                    b.Property<Guid>(StringTable.Get(1723900))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1724198));

                    b.Property<DateTime>(StringTable.Get(1722489))
                        .HasColumnType(StringTable.Get(1734060));

                    b.Property<string>(StringTable.Get(1734447))
                        .HasColumnType(StringTable.Get(1734459));

                    b.Property<Guid>(StringTable.Get(1734929))
                        .HasColumnType(StringTable.Get(1724198));

                    b.Property<string>(StringTable.Get(1735142))
                        .HasColumnType(StringTable.Get(1734459));

                    b.Property<string>(StringTable.Get(1735211))
                        .HasColumnType(StringTable.Get(1734459));

                    b.Property<Guid>(StringTable.Get(1730406))
                        .HasColumnType(StringTable.Get(1724198));

                    b.Property<Guid>(StringTable.Get(1730431))
                        .HasColumnType(StringTable.Get(1724198));

                    b.Property<DateTime>(StringTable.Get(1728584))
                        .HasColumnType(StringTable.Get(1734060));

                    b.Property<Guid>(StringTable.Get(1729529))
                        .HasColumnType(StringTable.Get(1724198));

                    b.Property<string>(StringTable.Get(1729201))
                        .HasColumnType(StringTable.Get(1734459));

                    b.HasKey(StringTable.Get(1723900));

                    b.ToTable(StringTable.Get(1729165));
                });

            modelBuilder.Entity(StringTable.Get(1675033), b =>
                {
                    b.Property<Guid>(StringTable.Get(1729176))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1731907));

                    b.Property<byte[]>(StringTable.Get(1731928))
                        .HasColumnType(StringTable.Get(1731814));

                    b.Property<bool>(StringTable.Get(1731285))
                        .HasColumnType(StringTable.Get(1807797));

                    b.Property<DateTime>(StringTable.Get(1804213))
                        .HasColumnType(StringTable.Get(1802658));

                    b.Property<string>(StringTable.Get(1802890))
                        .HasColumnType(StringTable.Get(1802882));

                    b.Property<string>(StringTable.Get(1802887))
                        .HasColumnType(StringTable.Get(1802882));

                    b.Property<DateTime>(StringTable.Get(1805464))
                        .HasColumnType(StringTable.Get(1802658));

                    b.Property<DateTime>(StringTable.Get(1806003))
                        .HasColumnType(StringTable.Get(1802658));

                    b.Property<string>(StringTable.Get(1805954))
                        .HasColumnType(StringTable.Get(1802882));

                    b.HasKey(StringTable.Get(1729176));

                    b.ToTable(StringTable.Get(1804986));
                });

            modelBuilder.Entity(StringTable.Get(1674084), b =>
                {
                    b.Property<long>(StringTable.Get(1816052))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1817655));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(1816052)));

                    b.Property<int>(StringTable.Get(1816886))
                        .HasColumnType(StringTable.Get(1811675));

                    b.Property<string>(StringTable.Get(1812220))
                        .HasColumnType(StringTable.Get(1811039));

                    b.Property<bool>(StringTable.Get(1812794))
                        .HasColumnType(StringTable.Get(1824073));

                    b.Property<DateTime>(StringTable.Get(1823918))
                        .HasColumnType(StringTable.Get(1823687));

                    b.Property<string>(StringTable.Get(1826238))
                        .HasColumnType(StringTable.Get(1811039));

                    b.Property<string>(StringTable.Get(1825033))
                        .HasColumnType(StringTable.Get(1811039));

                    b.Property<string>(StringTable.Get(1825270))
                        .HasColumnType(StringTable.Get(1811039));

                    b.Property<string>(StringTable.Get(1825626))
                        .HasColumnType(StringTable.Get(1811039));

                    b.HasKey(StringTable.Get(1816052));

                    b.ToTable(StringTable.Get(1825534));
                });

            modelBuilder.Entity(StringTable.Get(1674034), b =>
                {
                    b.Property<int>(StringTable.Get(1825486))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1825500));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1825486)));

                    b.Property<string>(StringTable.Get(1832833))
                        .HasColumnType(StringTable.Get(1832851));

                    b.Property<DateTime>(StringTable.Get(1832554))
                        .HasColumnType(StringTable.Get(1832548));

                    b.Property<string>(StringTable.Get(1832633))
                        .HasColumnType(StringTable.Get(1832851));

                    b.Property<string>(StringTable.Get(1830921))
                        .HasColumnType(StringTable.Get(1832851));

                    b.HasKey(StringTable.Get(1825486));

                    b.ToTable(StringTable.Get(1830941));
                });

            modelBuilder.Entity(StringTable.Get(1684900), b =>
                {
                    b.Property<int>(StringTable.Get(1831449))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1831647));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1831449)));

                    b.Property<string>(StringTable.Get(1834015))
                        .HasColumnType(StringTable.Get(1834184));

                    b.Property<string>(StringTable.Get(1833406))
                        .HasColumnType(StringTable.Get(1834184));

                    b.Property<DateTime>(StringTable.Get(1833829))
                        .HasColumnType(StringTable.Get(1833727));

                    b.Property<string>(StringTable.Get(1833602))
                        .HasColumnType(StringTable.Get(1834184));

                    b.Property<bool>(StringTable.Get(1828777))
                        .HasColumnType(StringTable.Get(1827087));

                    b.Property<bool>(StringTable.Get(1827591))
                        .HasColumnType(StringTable.Get(1827087));

                    b.Property<string>(StringTable.Get(1827514))
                        .HasColumnType(StringTable.Get(1834184));

                    b.Property<string>(StringTable.Get(1830105))
                        .HasColumnType(StringTable.Get(1834184));

                    b.Property<DateTime>(StringTable.Get(1775473))
                        .HasColumnType(StringTable.Get(1833727));

                    b.Property<DateTime>(StringTable.Get(1774404))
                        .HasColumnType(StringTable.Get(1833727));

                    b.Property<string>(StringTable.Get(1774376))
                        .HasColumnType(StringTable.Get(1834184));

                    b.Property<int>(StringTable.Get(1774399))
                        .HasColumnType(StringTable.Get(1831647));

                    b.HasKey(StringTable.Get(1831449));

                    b.ToTable(StringTable.Get(1775678));
                });

            modelBuilder.Entity(StringTable.Get(1684534), b =>
                {
                    b.Property<int>(StringTable.Get(1775629))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1776338));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1775629)));

                    b.Property<string>(StringTable.Get(1776298))
                        .HasColumnType(StringTable.Get(1776292));

                    b.HasKey(StringTable.Get(1775629));

                    b.ToTable(StringTable.Get(1771296));
                });

            modelBuilder.Entity(StringTable.Get(1683731), b =>
                {
                    b.Property<int>(StringTable.Get(1771203))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1771141));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1771203)));

                    b.Property<string>(StringTable.Get(1772621))
                        .HasColumnType(StringTable.Get(1772586));

                    b.Property<string>(StringTable.Get(1772681))
                        .HasColumnType(StringTable.Get(1772586));

                    b.Property<int>(StringTable.Get(1773423))
                        .HasColumnType(StringTable.Get(1771141));

                    b.Property<int>(StringTable.Get(1772236))
                        .HasColumnType(StringTable.Get(1771141));

                    b.HasKey(StringTable.Get(1771203));

                    b.HasIndex(StringTable.Get(1773423));

                    b.ToTable(StringTable.Get(1783233));
                });

            modelBuilder.Entity(StringTable.Get(1683652), b =>
                {
                    b.Property<int>(StringTable.Get(1783176))
                        .HasColumnType(StringTable.Get(1783488));

                    b.Property<int>(StringTable.Get(1781827))
                        .HasColumnType(StringTable.Get(1783488));

                    b.HasKey(StringTable.Get(1783176), StringTable.Get(1781827));

                    b.HasIndex(StringTable.Get(1781827));

                    b.ToTable(StringTable.Get(1781842));
                });

            modelBuilder.Entity(StringTable.Get(1684235), b =>
                {
                    b.Property<int>(StringTable.Get(1785130))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1784269));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1785130)));

                    b.Property<string>(StringTable.Get(1779063))
                        .HasColumnType(StringTable.Get(1779037));

                    b.Property<int>(StringTable.Get(1779362))
                        .HasColumnType(StringTable.Get(1784269));

                    b.Property<int>(StringTable.Get(1777977))
                        .HasColumnType(StringTable.Get(1784269));

                    b.HasKey(StringTable.Get(1785130));

                    b.HasIndex(StringTable.Get(1779362));

                    b.ToTable(StringTable.Get(1778190));
                });

            modelBuilder.Entity(StringTable.Get(1684477), b =>
                {
                    b.Property<int>(StringTable.Get(1778207))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1778408));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1778207)));

                    b.Property<int>(StringTable.Get(1781557))
                        .HasColumnType(StringTable.Get(1778408));

                    b.Property<string>(StringTable.Get(1781529))
                        .HasColumnType(StringTable.Get(1781521));

                    b.HasKey(StringTable.Get(1778207));

                    b.HasIndex(StringTable.Get(1781557));

                    b.ToTable(StringTable.Get(1781735));
                });

            modelBuilder.Entity(StringTable.Get(1684164), b =>
                {
                    b.Property<int>(StringTable.Get(1781707))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1781701));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1781707)));

                    b.Property<string>(StringTable.Get(1781674))
                        .HasColumnType(StringTable.Get(1780046));

                    b.Property<string>(StringTable.Get(1780038))
                        .HasColumnType(StringTable.Get(1780046));

                    b.Property<DateTime>(StringTable.Get(1779967))
                        .HasColumnType(StringTable.Get(1780560));

                    b.Property<DateTime>(StringTable.Get(1791729))
                        .HasColumnType(StringTable.Get(1780560));

                    b.Property<string>(StringTable.Get(1790457))
                        .HasColumnType(StringTable.Get(1780046));

                    b.Property<string>(StringTable.Get(1790396))
                        .HasColumnType(StringTable.Get(1780046));

                    b.HasKey(StringTable.Get(1781707));

                    b.ToTable(StringTable.Get(1790518));
                });

            modelBuilder.Entity(StringTable.Get(1684104), b =>
                {
                    b.Property<Guid>(StringTable.Get(1793077))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1787376));

                    b.Property<bool>(StringTable.Get(1786259))
                        .HasColumnType(StringTable.Get(1785888));

                    b.Property<bool>(StringTable.Get(1785918))
                        .HasColumnType(StringTable.Get(1785888));

                    b.Property<string>(StringTable.Get(1786759))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<string>(StringTable.Get(1788065))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<int>(StringTable.Get(1788825))
                        .HasColumnType(StringTable.Get(1799426));

                    b.Property<string>(StringTable.Get(1799320))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<string>(StringTable.Get(1801275))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<bool>(StringTable.Get(1801826))
                        .HasColumnType(StringTable.Get(1785888));

                    b.Property<bool>(StringTable.Get(1800616))
                        .HasColumnType(StringTable.Get(1785888));

                    b.Property<bool>(StringTable.Get(1800586))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1785888))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(1800257))
                        .HasColumnType(StringTable.Get(1799426));

                    b.Property<string>(StringTable.Get(1800273))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<string>(StringTable.Get(1801127))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<string>(StringTable.Get(1795112))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<int>(StringTable.Get(1795743))
                        .HasColumnType(StringTable.Get(1799426));

                    b.Property<string>(StringTable.Get(1794149))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<string>(StringTable.Get(1797514))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<string>(StringTable.Get(1797857))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<int>(StringTable.Get(1873421))
                        .HasColumnType(StringTable.Get(1799426));

                    b.Property<int>(StringTable.Get(1874983))
                        .HasColumnType(StringTable.Get(1799426));

                    b.Property<Guid>(StringTable.Get(1874993))
                        .HasColumnType(StringTable.Get(1787376));

                    b.Property<float>(StringTable.Get(1874895))
                        .HasColumnType(StringTable.Get(1874896));

                    b.Property<float>(StringTable.Get(1869582))
                        .HasColumnType(StringTable.Get(1874896));

                    b.Property<string>(StringTable.Get(1869807))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<float>(StringTable.Get(1869772))
                        .HasColumnType(StringTable.Get(1874896));

                    b.Property<string>(StringTable.Get(1869759))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<float>(StringTable.Get(1868778))
                        .HasColumnType(StringTable.Get(1874896));

                    b.Property<string>(StringTable.Get(1868308))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<string>(StringTable.Get(1871392))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<int>(StringTable.Get(1881130))
                        .HasColumnType(StringTable.Get(1799426));

                    b.Property<string>(StringTable.Get(1881655))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<int>(StringTable.Get(1880531))
                        .HasColumnType(StringTable.Get(1799426));

                    b.Property<string>(StringTable.Get(1880152))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<int>(StringTable.Get(1880109))
                        .HasColumnType(StringTable.Get(1799426));

                    b.Property<string>(StringTable.Get(1883219))
                        .HasColumnType(StringTable.Get(1787968));

                    b.Property<int>(StringTable.Get(1883824))
                        .HasColumnType(StringTable.Get(1799426));

                    b.HasKey(StringTable.Get(1793077));

                    b.HasIndex(StringTable.Get(1874993));

                    b.ToTable(StringTable.Get(1883778));
                });

            modelBuilder.Entity(StringTable.Get(1686887), b =>
                {
                    b.Property<int>(StringTable.Get(1882369))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1882989));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1882369)));

                    b.Property<string>(StringTable.Get(1883002))
                        .HasColumnType(StringTable.Get(1882996));

                    b.Property<string>(StringTable.Get(1877331))
                        .HasColumnType(StringTable.Get(1882996));

                    b.Property<Guid>(StringTable.Get(1877761))
                        .HasColumnType(StringTable.Get(1876214));

                    b.HasKey(StringTable.Get(1882369));

                    b.HasIndex(StringTable.Get(1877761));

                    b.ToTable(StringTable.Get(1876500));
                });

            modelBuilder.Entity(StringTable.Get(1686831), b =>
                {
                    b.Property<Guid>(StringTable.Get(1876706))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1876709));

                    b.Property<DateTime>(StringTable.Get(1878780))
                        .HasColumnType(StringTable.Get(1889429));

                    b.Property<string>(StringTable.Get(1889046))
                        .HasColumnType(StringTable.Get(1889250));

                    b.Property<bool>(StringTable.Get(1891786))
                        .HasColumnType(StringTable.Get(1890310));

                    b.Property<int?>(StringTable.Get(1891178))
                        .HasColumnType(StringTable.Get(1891171));

                    b.Property<int?>(StringTable.Get(1891115))
                        .HasColumnType(StringTable.Get(1891171));

                    b.Property<bool>(StringTable.Get(1885266))
                        .HasColumnType(StringTable.Get(1890310));

                    b.Property<DateTime?>(StringTable.Get(1886176))
                        .HasColumnType(StringTable.Get(1889429));

                    b.Property<DateTime>(StringTable.Get(1886168))
                        .HasColumnType(StringTable.Get(1889429));

                    b.Property<string>(StringTable.Get(1886126))
                        .HasColumnType(StringTable.Get(1889250));

                    b.Property<string>(StringTable.Get(1886137))
                        .HasColumnType(StringTable.Get(1889250));

                    b.Property<string>(StringTable.Get(1884716))
                        .HasColumnType(StringTable.Get(1889250));

                    b.Property<int>(StringTable.Get(1887718))
                        .HasColumnType(StringTable.Get(1891171));

                    b.Property<int>(StringTable.Get(1887009))
                        .HasColumnType(StringTable.Get(1891171));

                    b.Property<bool>(StringTable.Get(1886939))
                        .HasColumnType(StringTable.Get(1890310));

                    b.Property<DateTime>(StringTable.Get(1898023))
                        .HasColumnType(StringTable.Get(1889429));

                    b.Property<int>(StringTable.Get(1897226))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1891171))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.Get(1897446))
                        .HasColumnType(StringTable.Get(1889429));

                    b.Property<int>(StringTable.Get(1897421))
                        .HasColumnType(StringTable.Get(1891171));

                    b.Property<string>(StringTable.Get(1899881))
                        .HasColumnType(StringTable.Get(1889250));

                    b.Property<string>(StringTable.Get(1900411))
                        .HasColumnType(StringTable.Get(1889250));

                    b.HasKey(StringTable.Get(1876706));

                    b.ToTable(StringTable.Get(1900458));
                });

            modelBuilder.Entity(StringTable.Get(1686776), b =>
                {
                    b.Property<int>(StringTable.Get(1893876))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1893773));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1893876)));

                    b.Property<string>(StringTable.Get(1893437))
                        .HasColumnType(StringTable.Get(1893403));

                    b.Property<Guid>(StringTable.Get(1894068))
                        .HasColumnType(StringTable.Get(1892725));

                    b.HasKey(StringTable.Get(1893876));

                    b.HasIndex(StringTable.Get(1893437));

                    b.HasIndex(StringTable.Get(1894068));

                    b.ToTable(StringTable.Get(1892494));
                });

            modelBuilder.Entity(StringTable.Get(1687323), b =>
                {
                    b.Property<int>(StringTable.Get(1895655))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1895667));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1895655)));

                    b.Property<int>(StringTable.Get(1895644))
                        .HasColumnType(StringTable.Get(1895667));

                    b.Property<bool>(StringTable.Get(1896293))
                        .HasColumnType(StringTable.Get(1896319));

                    b.Property<Guid>(StringTable.Get(1839127))
                        .HasColumnType(StringTable.Get(1841440));

                    b.Property<string>(StringTable.Get(1841471))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1842107));

                    b.HasKey(StringTable.Get(1895655));

                    b.HasAlternateKey(StringTable.Get(1839127), StringTable.Get(1841471), StringTable.Get(1895644));

                    b.HasIndex(StringTable.Get(1841471));

                    b.ToTable(StringTable.Get(1841763));
                });

            modelBuilder.Entity(StringTable.Get(1687225), b =>
                {
                    b.Property<int>(StringTable.Get(1836052))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1836281));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1836052)));

                    b.Property<int>(StringTable.Get(1836273))
                        .HasColumnType(StringTable.Get(1836281));

                    b.Property<Guid>(StringTable.Get(1837041))
                        .HasColumnType(StringTable.Get(1837016));

                    b.HasKey(StringTable.Get(1836052));

                    b.HasIndex(StringTable.Get(1836273));

                    b.HasIndex(StringTable.Get(1837041));

                    b.ToTable(StringTable.Get(1836974));
                });

            modelBuilder.Entity(StringTable.Get(1685783), b =>
                {
                    b.Property<int>(StringTable.Get(1835449))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1835879));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1835449)));

                    b.Property<string>(StringTable.Get(1835903))
                        .HasColumnType(StringTable.Get(1835850));

                    b.Property<string>(StringTable.Get(1835855))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1835850));

                    b.Property<Guid>(StringTable.Get(1838352))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1839003))
                        .HasDefaultValue(new Guid(StringTable.Get(1838696)));

                    b.Property<string>(StringTable.Get(1838624))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1835850));

                    b.Property<string>(StringTable.Get(1838597))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1835850));

                    b.Property<int>(StringTable.Get(1838758))
                        .HasColumnType(StringTable.Get(1835879));

                    b.Property<int>(StringTable.Get(1838747))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1835879))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(1837312))
                        .HasColumnType(StringTable.Get(1839003));

                    b.Property<Guid>(StringTable.Get(1837329))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1839003))
                        .HasDefaultValue(new Guid(StringTable.Get(1838696)));

                    b.Property<Guid>(StringTable.Get(1837538))
                        .HasColumnType(StringTable.Get(1839003));

                    b.HasKey(StringTable.Get(1835449));

                    b.HasAlternateKey(StringTable.Get(1835855), StringTable.Get(1837312), StringTable.Get(1838352), StringTable.Get(1838624), StringTable.Get(1838597));

                    b.HasIndex(StringTable.Get(1837312));

                    b.ToTable(StringTable.Get(1837529));
                });

            modelBuilder.Entity(StringTable.Get(1685725), b =>
                {
                    b.Property<Guid>(StringTable.Get(1837486))
                        .HasColumnType(StringTable.Get(1837660));

                    b.Property<string>(StringTable.Get(1848714))
                        .HasColumnType(StringTable.Get(1848705));

                    b.Property<string>(StringTable.Get(1848400))
                        .HasColumnType(StringTable.Get(1848705));

                    b.Property<string>(StringTable.Get(1848356))
                        .HasColumnType(StringTable.Get(1848705));

                    b.Property<bool>(StringTable.Get(1849262))
                        .HasColumnType(StringTable.Get(1849216));

                    b.Property<bool>(StringTable.Get(1849240))
                        .HasColumnType(StringTable.Get(1849216));

                    b.Property<bool>(StringTable.Get(1847717))
                        .HasColumnType(StringTable.Get(1849216));

                    b.Property<string>(StringTable.Get(1848063))
                        .HasColumnType(StringTable.Get(1848705));

                    b.HasKey(StringTable.Get(1837486));

                    b.ToTable(StringTable.Get(1850821));
                });

            modelBuilder.Entity(StringTable.Get(1680940), b =>
                {
                    b.Property<Guid>(StringTable.Get(1850538))
                        .HasColumnType(StringTable.Get(1851107));

                    b.Property<int>(StringTable.Get(1851135))
                        .HasColumnType(StringTable.Get(1851053));

                    b.Property<bool>(StringTable.Get(1851009))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1849447))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1849480))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1850324))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1850260))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<string>(StringTable.Get(1844589))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<string>(StringTable.Get(1843950))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<bool>(StringTable.Get(1843939))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<string>(StringTable.Get(1843967))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<int?>(StringTable.Get(1843908))
                        .HasColumnType(StringTable.Get(1851053));

                    b.Property<string>(StringTable.Get(1846640))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<string>(StringTable.Get(1846618))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<bool>(StringTable.Get(1847248))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1847220))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1845646))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<string>(StringTable.Get(1846111))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<TimeSpan?>(StringTable.Get(1846267))
                        .HasColumnType(StringTable.Get(1856833));

                    b.Property<int>(StringTable.Get(1856560))
                        .HasColumnType(StringTable.Get(1851053));

                    b.Property<string>(StringTable.Get(1856733))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<string>(StringTable.Get(1856658))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<string>(StringTable.Get(1857407))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<bool>(StringTable.Get(1857360))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1857223))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1855869))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1856478))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1852727))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1851682))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<bool>(StringTable.Get(1854725))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<string>(StringTable.Get(1854897))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<bool>(StringTable.Get(1855434))
                        .HasColumnType(StringTable.Get(1849745));

                    b.Property<string>(StringTable.Get(1855455))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<string>(StringTable.Get(1855040))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<string>(StringTable.Get(1853764))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<string>(StringTable.Get(1865285))
                        .HasColumnType(StringTable.Get(1843730));

                    b.Property<double>(StringTable.Get(1864482))
                        .HasColumnType(StringTable.Get(1864381));

                    b.Property<string>(StringTable.Get(1864334))
                        .HasColumnType(StringTable.Get(1843730));

                    b.HasKey(StringTable.Get(1850538));

                    b.ToTable(StringTable.Get(1867614));
                });

            modelBuilder.Entity(StringTable.Get(1679789), b =>
                {
                    b.Property<Guid>(StringTable.Get(1866730))
                        .HasColumnType(StringTable.Get(1861572));

                    b.Property<bool>(StringTable.Get(1861328))
                        .HasColumnType(StringTable.Get(1859983));

                    b.Property<string>(StringTable.Get(1860354))
                        .HasColumnType(StringTable.Get(1860236));

                    b.Property<int>(StringTable.Get(1862930))
                        .HasColumnType(StringTable.Get(1863148));

                    b.Property<bool>(StringTable.Get(1863140))
                        .HasColumnType(StringTable.Get(1859983));

                    b.Property<long>(StringTable.Get(1863129))
                        .HasColumnType(StringTable.Get(1862887));

                    b.Property<string>(StringTable.Get(1862862))
                        .HasColumnType(StringTable.Get(1860236));

                    b.Property<string>(StringTable.Get(1862838))
                        .HasColumnType(StringTable.Get(1860236));

                    b.Property<int>(StringTable.Get(1863294))
                        .HasColumnType(StringTable.Get(1863148));

                    b.HasKey(StringTable.Get(1866730));

                    b.ToTable(StringTable.Get(1863243));
                });

            modelBuilder.Entity(StringTable.Get(1679461), b =>
                {
                    b.Property<int>(StringTable.Get(1861800))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1861807));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1861800)));

                    b.Property<string>(StringTable.Get(1862177))
                        .HasColumnType(StringTable.Get(1862156));

                    b.Property<Guid>(StringTable.Get(1938745))
                        .HasColumnType(StringTable.Get(1938941));

                    b.HasKey(StringTable.Get(1861800));

                    b.HasIndex(StringTable.Get(1938745))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1938820));
                });

            modelBuilder.Entity(StringTable.Get(1679379), b =>
                {
                    b.Property<int>(StringTable.Get(1939176))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1939086));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1939176)));

                    b.Property<int>(StringTable.Get(1937611))
                        .HasColumnType(StringTable.Get(1939086));

                    b.Property<Guid>(StringTable.Get(1937601))
                        .HasColumnType(StringTable.Get(1941216));

                    b.Property<string>(StringTable.Get(1939468))
                        .HasColumnType(StringTable.Get(1940410));

                    b.HasKey(StringTable.Get(1939176));

                    b.HasIndex(StringTable.Get(1937601));

                    b.ToTable(StringTable.Get(1940019));
                });

            modelBuilder.Entity(StringTable.Get(1679905), b =>
                {
                    b.Property<int>(StringTable.Get(1940151))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1940098));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1940151)));

                    b.Property<DateTime?>(StringTable.Get(1934505))
                        .HasColumnType(StringTable.Get(1935099));

                    b.Property<Guid>(StringTable.Get(1933910))
                        .HasColumnType(StringTable.Get(1933862));

                    b.Property<DateTime?>(StringTable.Get(1933883))
                        .HasColumnType(StringTable.Get(1935099));

                    b.Property<int?>(StringTable.Get(1936528))
                        .HasColumnType(StringTable.Get(1940098));

                    b.HasKey(StringTable.Get(1940151));

                    b.HasIndex(StringTable.Get(1933910));

                    b.HasIndex(StringTable.Get(1936528))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1937276));
                });

            modelBuilder.Entity(StringTable.Get(1683170), b =>
                {
                    b.Property<int>(StringTable.Get(1937219))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1937246));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1937219)));

                    b.Property<int>(StringTable.Get(1937040))
                        .HasColumnType(StringTable.Get(1937246));

                    b.Property<bool>(StringTable.Get(1935722))
                        .HasColumnType(StringTable.Get(1946781));

                    b.Property<string>(StringTable.Get(1947491))
                        .HasColumnType(StringTable.Get(1947512));

                    b.HasKey(StringTable.Get(1937219));

                    b.HasIndex(StringTable.Get(1937040));

                    b.ToTable(StringTable.Get(1947517));
                });

            modelBuilder.Entity(StringTable.Get(1682210), b =>
                {
                    b.Property<Guid>(StringTable.Get(1947456))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1947442));

                    b.Property<DateTime>(StringTable.Get(1947447))
                        .HasColumnType(StringTable.Get(1945909));

                    b.Property<string>(StringTable.Get(1946275))
                        .HasColumnType(StringTable.Get(1949274));

                    b.Property<string>(StringTable.Get(1949219))
                        .HasColumnType(StringTable.Get(1949274));

                    b.Property<Guid>(StringTable.Get(1948133))
                        .HasColumnType(StringTable.Get(1947442));

                    b.Property<Guid>(StringTable.Get(1948158))
                        .HasColumnType(StringTable.Get(1947442));

                    b.Property<string>(StringTable.Get(1948514))
                        .HasColumnType(StringTable.Get(1949274));

                    b.Property<string>(StringTable.Get(1948519))
                        .HasColumnType(StringTable.Get(1949274));

                    b.Property<string>(StringTable.Get(1948265))
                        .HasColumnType(StringTable.Get(1949274));

                    b.Property<string>(StringTable.Get(1948223))
                        .HasColumnType(StringTable.Get(1949274));

                    b.Property<string>(StringTable.Get(1942704))
                        .HasColumnType(StringTable.Get(1949274));

                    b.Property<DateTime>(StringTable.Get(1943254))
                        .HasColumnType(StringTable.Get(1945909));

                    b.Property<Guid>(StringTable.Get(1943204))
                        .HasColumnType(StringTable.Get(1947442));

                    b.Property<int>(StringTable.Get(1941868))
                        .HasColumnType(StringTable.Get(1941670));

                    b.Property<string>(StringTable.Get(1944639))
                        .HasColumnType(StringTable.Get(1949274));

                    b.HasKey(StringTable.Get(1947456));

                    b.HasIndex(StringTable.Get(1948133));

                    b.ToTable(StringTable.Get(1945594));
                });

            modelBuilder.Entity(StringTable.Get(1693144), b =>
                {
                    b.Property<int>(StringTable.Get(1945204))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1945167));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1945204)));

                    b.Property<string>(StringTable.Get(1945145))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<int>(StringTable.Get(1944400))
                        .HasColumnType(StringTable.Get(1945167));

                    b.Property<string>(StringTable.Get(1955073))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<string>(StringTable.Get(1955366))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<DateTime>(StringTable.Get(1954287))
                        .HasColumnType(StringTable.Get(1953982));

                    b.Property<string>(StringTable.Get(1954651))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<string>(StringTable.Get(1954584))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<string>(StringTable.Get(1954577))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<string>(StringTable.Get(1954491))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<bool>(StringTable.Get(1955956))
                        .HasColumnType(StringTable.Get(1950833));

                    b.Property<string>(StringTable.Get(1950790))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<string>(StringTable.Get(1949943))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<Guid>(StringTable.Get(1953130))
                        .HasColumnType(StringTable.Get(1953137));

                    b.Property<string>(StringTable.Get(1953106))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<DateTime?>(StringTable.Get(1953065))
                        .HasColumnType(StringTable.Get(1953982));

                    b.Property<int>(StringTable.Get(1952889))
                        .HasColumnType(StringTable.Get(1945167));

                    b.Property<string>(StringTable.Get(1953564))
                        .HasColumnType(StringTable.Get(1945334));

                    b.Property<DateTime>(StringTable.Get(1952005))
                        .HasColumnType(StringTable.Get(1953982));

                    b.Property<DateTime>(StringTable.Get(1952017))
                        .HasColumnType(StringTable.Get(1953982));

                    b.Property<DateTime>(StringTable.Get(1951924))
                        .HasColumnType(StringTable.Get(1953982));

                    b.Property<double>(StringTable.Get(1951886))
                        .HasColumnType(StringTable.Get(1951898));

                    b.Property<string>(StringTable.Get(1952388))
                        .HasColumnType(StringTable.Get(1945334));

                    b.HasKey(StringTable.Get(1945204));

                    b.HasIndex(StringTable.Get(1945204));

                    b.HasIndex(StringTable.Get(1953130));

                    b.ToTable(StringTable.Get(1963388));
                });

            modelBuilder.Entity(StringTable.Get(1695353), b =>
                {
                    b.Property<int>(StringTable.Get(1963344))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1963302));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1963344)));

                    b.Property<string>(StringTable.Get(1963098))
                        .HasColumnType(StringTable.Get(1963091));

                    b.Property<string>(StringTable.Get(1963048))
                        .HasColumnType(StringTable.Get(1963091));

                    b.Property<DateTime>(StringTable.Get(1963044))
                        .HasColumnType(StringTable.Get(1963236));

                    b.Property<double>(StringTable.Get(1963200))
                        .HasColumnType(StringTable.Get(1965322));

                    b.Property<Guid>(StringTable.Get(1965287))
                        .HasColumnType(StringTable.Get(1965298));

                    b.Property<int>(StringTable.Get(1965303))
                        .HasColumnType(StringTable.Get(1963302));

                    b.Property<string>(StringTable.Get(1965194))
                        .HasColumnType(StringTable.Get(1963091));

                    b.HasKey(StringTable.Get(1963344));

                    b.HasAlternateKey(StringTable.Get(1965287), StringTable.Get(1965303));

                    b.HasIndex(StringTable.Get(1965287));

                    b.HasIndex(StringTable.Get(1965303));

                    b.ToTable(StringTable.Get(1965732));
                });

            modelBuilder.Entity(StringTable.Get(1694109), b =>
                {
                    b.Property<int>(StringTable.Get(1964659))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1964622));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1964659)));

                    b.Property<string>(StringTable.Get(1958235))
                        .HasColumnType(StringTable.Get(1958182));

                    b.Property<string>(StringTable.Get(1958315))
                        .HasColumnType(StringTable.Get(1958182));

                    b.Property<DateTime>(StringTable.Get(1958588))
                        .HasColumnType(StringTable.Get(1961267));

                    b.Property<Guid>(StringTable.Get(1961201))
                        .HasColumnType(StringTable.Get(1961475));

                    b.Property<int>(StringTable.Get(1905764))
                        .HasColumnType(StringTable.Get(1964622));

                    b.HasKey(StringTable.Get(1964659));

                    b.HasAlternateKey(StringTable.Get(1905764), StringTable.Get(1961201));

                    b.HasIndex(StringTable.Get(1961201));

                    b.ToTable(StringTable.Get(1904992));
                });

            modelBuilder.Entity(StringTable.Get(1688656), b =>
                {
                    b.Property<int>(StringTable.Get(1904891))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1904847));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1904891)));

                    b.Property<DateTime>(StringTable.Get(1904849))
                        .HasColumnType(StringTable.Get(1904802));

                    b.Property<string>(StringTable.Get(1905358))
                        .HasColumnType(StringTable.Get(1907382));

                    b.Property<Guid>(StringTable.Get(1907342))
                        .HasColumnType(StringTable.Get(1901856));

                    b.Property<int>(StringTable.Get(1901861))
                        .HasColumnType(StringTable.Get(1904847));

                    b.HasKey(StringTable.Get(1904891));

                    b.HasIndex(StringTable.Get(1907342));

                    b.HasIndex(StringTable.Get(1901861));

                    b.ToTable(StringTable.Get(1901874));
                });

            modelBuilder.Entity(StringTable.Get(1689526), b =>
                {
                    b.Property<int>(StringTable.Get(1901852))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1902182));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1901852)));

                    b.Property<Guid>(StringTable.Get(1902127))
                        .HasColumnType(StringTable.Get(1900582));

                    b.Property<DateTime>(StringTable.Get(1900603))
                        .HasColumnType(StringTable.Get(1904609));

                    b.Property<Guid>(StringTable.Get(1904604))
                        .HasColumnType(StringTable.Get(1900582));

                    b.Property<Guid>(StringTable.Get(1904559))
                        .HasColumnType(StringTable.Get(1900582));

                    b.Property<int>(StringTable.Get(1904570))
                        .HasColumnType(StringTable.Get(1902182));

                    b.HasKey(StringTable.Get(1901852));

                    b.HasIndex(StringTable.Get(1904604));

                    b.HasIndex(StringTable.Get(1904559));

                    b.HasIndex(StringTable.Get(1904570));

                    b.ToTable(StringTable.Get(1904567));
                });

            modelBuilder.Entity(StringTable.Get(1689165), b =>
                {
                    b.Property<Guid>(StringTable.Get(1904238))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1904317));

                    b.Property<int>(StringTable.Get(1904306))
                        .HasColumnType(StringTable.Get(1904267));

                    b.Property<Guid>(StringTable.Get(1903028))
                        .HasColumnType(StringTable.Get(1904317));

                    b.Property<bool>(StringTable.Get(1902991))
                        .HasColumnType(StringTable.Get(1902702));

                    b.Property<int>(StringTable.Get(1914095))
                        .HasColumnType(StringTable.Get(1904267));

                    b.HasKey(StringTable.Get(1904238));

                    b.HasIndex(StringTable.Get(1914095));

                    b.HasIndex(StringTable.Get(1903028), StringTable.Get(1914095))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1914057));
                });

            modelBuilder.Entity(StringTable.Get(1687982), b =>
                {
                    b.Property<int>(StringTable.Get(1914701))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1914430));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1914701)));

                    b.Property<string>(StringTable.Get(1914509))
                        .HasColumnType(StringTable.Get(1914518));

                    b.Property<string>(StringTable.Get(1913044))
                        .HasColumnType(StringTable.Get(1914518));

                    b.Property<DateTime>(StringTable.Get(1912995))
                        .HasColumnType(StringTable.Get(1913008));

                    b.Property<DateTime>(StringTable.Get(1913706))
                        .HasColumnType(StringTable.Get(1913008));

                    b.Property<string>(StringTable.Get(1915004))
                        .HasColumnType(StringTable.Get(1914518));

                    b.Property<bool>(StringTable.Get(1915465))
                        .HasColumnType(StringTable.Get(1910192));

                    b.Property<bool>(StringTable.Get(1910538))
                        .HasColumnType(StringTable.Get(1910192));

                    b.Property<bool>(StringTable.Get(1909039))
                        .HasColumnType(StringTable.Get(1910192));

                    b.Property<string>(StringTable.Get(1909043))
                        .HasColumnType(StringTable.Get(1914518));

                    b.Property<string>(StringTable.Get(1908994))
                        .HasColumnType(StringTable.Get(1914518));

                    b.Property<int>(StringTable.Get(1909019))
                        .HasColumnType(StringTable.Get(1914430));

                    b.HasKey(StringTable.Get(1914701));

                    b.ToTable(StringTable.Get(1909008));
                });

            modelBuilder.Entity(StringTable.Get(1691518), b =>
                {
                    b.Property<int>(StringTable.Get(1909221))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1909239));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1909221)));

                    b.Property<double?>(StringTable.Get(1909199))
                        .HasColumnType(StringTable.Get(1908836));

                    b.Property<Guid>(StringTable.Get(1908853))
                        .HasColumnType(StringTable.Get(1909402));

                    b.Property<string>(StringTable.Get(1909407))
                        .HasColumnType(StringTable.Get(1912175));

                    b.Property<double?>(StringTable.Get(1912164))
                        .HasColumnType(StringTable.Get(1908836));

                    b.HasKey(StringTable.Get(1909221));

                    b.HasIndex(StringTable.Get(1908853));

                    b.ToTable(StringTable.Get(1912167));
                });

            modelBuilder.Entity(StringTable.Get(1690139), b =>
                {
                    b.Property<int>(StringTable.Get(1912567))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1910808));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1912567)));

                    b.Property<string>(StringTable.Get(1911768))
                        .HasColumnType(StringTable.Get(1922328));

                    b.Property<DateTime>(StringTable.Get(1922333))
                        .HasColumnType(StringTable.Get(1922530));

                    b.Property<string>(StringTable.Get(1922502))
                        .HasColumnType(StringTable.Get(1922328));

                    b.Property<DateTime>(StringTable.Get(1922981))
                        .HasColumnType(StringTable.Get(1922530));

                    b.Property<int?>(StringTable.Get(1921301))
                        .HasColumnType(StringTable.Get(1910808));

                    b.Property<int?>(StringTable.Get(1921524))
                        .HasColumnType(StringTable.Get(1910808));

                    b.Property<DateTime>(StringTable.Get(1921450))
                        .HasColumnType(StringTable.Get(1922530));

                    b.Property<int>(StringTable.Get(1921071))
                        .HasColumnType(StringTable.Get(1910808));

                    b.Property<string>(StringTable.Get(1921062))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1922328));

                    b.Property<string>(StringTable.Get(1921872))
                        .HasColumnType(StringTable.Get(1922328));

                    b.HasKey(StringTable.Get(1912567));

                    b.HasIndex(StringTable.Get(1911768));

                    b.HasIndex(StringTable.Get(1921872));

                    b.ToTable(StringTable.Get(1922043));
                });

            modelBuilder.Entity(StringTable.Get(1700984), b =>
                {
                    b.Property<string>(StringTable.Get(1923422))
                        .HasColumnType(StringTable.Get(1923970));

                    b.Property<string>(StringTable.Get(1923733))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(1923970));

                    b.Property<string>(StringTable.Get(1918291))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(1918241));

                    b.Property<string>(StringTable.Get(1918263))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1918220));

                    b.Property<string>(StringTable.Get(1918227))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1918220));

                    b.HasKey(StringTable.Get(1923422));

                    b.HasIndex(StringTable.Get(1918227))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1918434));

                    b.ToTable(StringTable.Get(1920326), (string)null);

                    b.HasDiscriminator().HasValue(StringTable.Get(1930446));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringTable.Get(1700606), b =>
                {
                    b.Property<int>(StringTable.Get(1929549))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1929604));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1929549)));

                    b.Property<string>(StringTable.Get(1929628))
                        .HasColumnType(StringTable.Get(1929313));

                    b.Property<string>(StringTable.Get(1930002))
                        .HasColumnType(StringTable.Get(1929313));

                    b.Property<string>(StringTable.Get(1931863))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1929313));

                    b.HasKey(StringTable.Get(1929549));

                    b.HasIndex(StringTable.Get(1931863));

                    b.ToTable(StringTable.Get(1931804), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1700529), b =>
                {
                    b.Property<int>(StringTable.Get(1926488))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1926480));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1926488)));

                    b.Property<string>(StringTable.Get(1926546))
                        .HasColumnType(StringTable.Get(1926252));

                    b.Property<string>(StringTable.Get(1927142))
                        .HasColumnType(StringTable.Get(1926252));

                    b.Property<string>(StringTable.Get(1926112))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1926252));

                    b.HasKey(StringTable.Get(1926488));

                    b.HasIndex(StringTable.Get(1926112));

                    b.ToTable(StringTable.Get(1928715), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1703292), b =>
                {
                    b.Property<string>(StringTable.Get(1928876))
                        .HasColumnType(StringTable.Get(1928884));

                    b.Property<string>(StringTable.Get(1927626))
                        .HasColumnType(StringTable.Get(1928884));

                    b.Property<string>(StringTable.Get(2004768))
                        .HasColumnType(StringTable.Get(1928884));

                    b.Property<string>(StringTable.Get(2004604))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1928884));

                    b.HasKey(StringTable.Get(1928876), StringTable.Get(1927626));

                    b.HasIndex(StringTable.Get(2004604));

                    b.ToTable(StringTable.Get(2003422), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1703216), b =>
                {
                    b.Property<string>(StringTable.Get(2003385))
                        .HasColumnType(StringTable.Get(2003340));

                    b.Property<string>(StringTable.Get(2003891))
                        .HasColumnType(StringTable.Get(2003340));

                    b.HasKey(StringTable.Get(2003385), StringTable.Get(2003891));

                    b.HasIndex(StringTable.Get(2003891));

                    b.ToTable(StringTable.Get(2006972), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1703450), b =>
                {
                    b.Property<string>(StringTable.Get(2005124))
                        .HasColumnType(StringTable.Get(2005582));

                    b.Property<string>(StringTable.Get(2005704))
                        .HasColumnType(StringTable.Get(2005582));

                    b.Property<string>(StringTable.Get(2005702))
                        .HasColumnType(StringTable.Get(2005582));

                    b.Property<string>(StringTable.Get(2005723))
                        .HasColumnType(StringTable.Get(2005582));

                    b.HasKey(StringTable.Get(2005124), StringTable.Get(2005704), StringTable.Get(2005702));

                    b.ToTable(StringTable.Get(2005713), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1702029), b =>
                {
                    b.Property<Guid>(StringTable.Get(2000088))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2000030));

                    b.Property<Guid>(StringTable.Get(2000019))
                        .HasColumnType(StringTable.Get(2000030));

                    b.Property<int>(StringTable.Get(2000743))
                        .HasColumnType(StringTable.Get(1998876));

                    b.Property<Guid>(StringTable.Get(1998868))
                        .HasColumnType(StringTable.Get(2000030));

                    b.HasKey(StringTable.Get(2000088));

                    b.HasIndex(StringTable.Get(2000019));

                    b.ToTable(StringTable.Get(1999087));
                });

            modelBuilder.Entity(StringTable.Get(1697229), b =>
                {
                    b.Property<Guid>(StringTable.Get(1999049))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2001171));

                    b.Property<string>(StringTable.Get(2001367))
                        .HasColumnType(StringTable.Get(2012836));

                    b.Property<string>(StringTable.Get(2012862))
                        .HasColumnType(StringTable.Get(2012836));

                    b.Property<int>(StringTable.Get(2012811))
                        .HasColumnType(StringTable.Get(2011483));

                    b.Property<int>(StringTable.Get(2011475))
                        .HasColumnType(StringTable.Get(2011483));

                    b.Property<bool>(StringTable.Get(2011424))
                        .HasColumnType(StringTable.Get(2011450));

                    b.Property<DateTime>(StringTable.Get(2011159))
                        .HasColumnType(StringTable.Get(2011366));

                    b.Property<Guid?>(StringTable.Get(2011345))
                        .HasColumnType(StringTable.Get(2001171));

                    b.Property<DateTime>(StringTable.Get(2011971))
                        .HasColumnType(StringTable.Get(2011366));

                    b.Property<bool>(StringTable.Get(2011989))
                        .HasColumnType(StringTable.Get(2011450));

                    b.Property<string>(StringTable.Get(2011923))
                        .HasColumnType(StringTable.Get(2012836));

                    b.Property<bool>(StringTable.Get(2014591))
                        .HasColumnType(StringTable.Get(2011450));

                    b.HasKey(StringTable.Get(1999049));

                    b.HasIndex(StringTable.Get(2011345))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2015087));
                });

            modelBuilder.Entity(StringTable.Get(1696620), b =>
                {
                    b.Property<Guid>(StringTable.Get(2015051))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2014905));

                    b.Property<string>(StringTable.Get(2008326))
                        .HasColumnType(StringTable.Get(2008614));

                    b.Property<string>(StringTable.Get(2008590))
                        .HasColumnType(StringTable.Get(2008614));

                    b.HasKey(StringTable.Get(2015051));

                    b.ToTable(StringTable.Get(2008607));
                });

            modelBuilder.Entity(StringTable.Get(1696748), b =>
                {
                    b.Property<int>(StringTable.Get(2008831))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2008798));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2008831)));

                    b.Property<string>(StringTable.Get(2008790))
                        .HasColumnType(StringTable.Get(2008749));

                    b.Property<bool>(StringTable.Get(2008738))
                        .HasColumnType(StringTable.Get(2008764));

                    b.Property<string>(StringTable.Get(2008756))
                        .HasColumnType(StringTable.Get(2008749));

                    b.HasKey(StringTable.Get(2008831));

                    b.ToTable(StringTable.Get(2008721));
                });

            modelBuilder.Entity(StringTable.Get(1699223), b =>
                {
                    b.Property<int>(StringTable.Get(2007420))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2007374));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2007420)));

                    b.Property<string>(StringTable.Get(2007366))
                        .HasColumnType(StringTable.Get(2007942));

                    b.Property<int>(StringTable.Get(2010596))
                        .HasColumnType(StringTable.Get(2007374));

                    b.HasKey(StringTable.Get(2007420));

                    b.HasIndex(StringTable.Get(2007366));

                    b.HasIndex(StringTable.Get(2010596));

                    b.ToTable(StringTable.Get(2010584));
                });

            modelBuilder.Entity(StringTable.Get(1699755), b =>
                {
                    b.Property<Guid>(StringTable.Get(2010931))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2010884));

                    b.Property<string>(StringTable.Get(2009422))
                        .HasColumnType(StringTable.Get(2009438));

                    b.Property<string>(StringTable.Get(2020365))
                        .HasColumnType(StringTable.Get(2009438));

                    b.Property<string>(StringTable.Get(2020599))
                        .HasColumnType(StringTable.Get(2009438));

                    b.Property<string>(StringTable.Get(2020571))
                        .HasColumnType(StringTable.Get(2009438));

                    b.Property<string>(StringTable.Get(2020562))
                        .HasColumnType(StringTable.Get(2009438));

                    b.Property<Guid>(StringTable.Get(2021276))
                        .HasColumnType(StringTable.Get(2010884));

                    b.HasKey(StringTable.Get(2010931));

                    b.HasIndex(StringTable.Get(2021276))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2019817));
                });

            modelBuilder.Entity(StringTable.Get(1699735), b =>
                {
                    b.Property<Guid>(StringTable.Get(2019429))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2019893));

                    b.Property<bool>(StringTable.Get(2020025))
                        .HasColumnType(StringTable.Get(2022600));

                    b.Property<DateTime>(StringTable.Get(2022592))
                        .HasColumnType(StringTable.Get(2022621));

                    b.Property<DateTime>(StringTable.Get(2023264))
                        .HasColumnType(StringTable.Get(2022621));

                    b.Property<Guid>(StringTable.Get(2022921))
                        .HasColumnType(StringTable.Get(2019893));

                    b.Property<string>(StringTable.Get(2022321))
                        .HasColumnType(StringTable.Get(2022284));

                    b.HasKey(StringTable.Get(2019429));

                    b.HasIndex(StringTable.Get(2022921));

                    b.ToTable(StringTable.Get(2022273));
                });

            modelBuilder.Entity(StringTable.Get(1698053), b =>
                {
                    b.Property<int>(StringTable.Get(2022295))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2021988));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2022295)));

                    b.Property<int>(StringTable.Get(2022012))
                        .HasColumnType(StringTable.Get(2021988));

                    b.Property<string>(StringTable.Get(2021947))
                        .HasColumnType(StringTable.Get(2021901));

                    b.Property<Guid>(StringTable.Get(2021890))
                        .HasColumnType(StringTable.Get(2021906));

                    b.HasKey(StringTable.Get(2022295));

                    b.HasIndex(StringTable.Get(2021947));

                    b.HasIndex(StringTable.Get(2021890));

                    b.ToTable(StringTable.Get(2021911));
                });

            modelBuilder.Entity(StringTable.Get(1643858), b =>
                {
                    b.Property<Guid>(StringTable.Get(2022131))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2016525));

                    b.Property<int>(StringTable.Get(2015423))
                        .HasColumnType(StringTable.Get(2016094));

                    b.Property<int>(StringTable.Get(2016037))
                        .HasColumnType(StringTable.Get(2016094));

                    b.Property<int>(StringTable.Get(2018649))
                        .HasColumnType(StringTable.Get(2016094));

                    b.Property<int>(StringTable.Get(2018609))
                        .HasColumnType(StringTable.Get(2016094));

                    b.Property<Guid>(StringTable.Get(2018568))
                        .HasColumnType(StringTable.Get(2016525));

                    b.Property<bool>(StringTable.Get(2018590))
                        .HasColumnType(StringTable.Get(2018798));

                    b.HasKey(StringTable.Get(2022131));

                    b.HasIndex(StringTable.Get(2018568));

                    b.ToTable(StringTable.Get(2018790));
                });

            modelBuilder.Entity(StringTable.Get(1643994), b =>
                {
                    b.Property<int>(StringTable.Get(2018403))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2019195));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2018403)));

                    b.Property<string>(StringTable.Get(2019187))
                        .HasColumnType(StringTable.Get(2018932));

                    b.Property<int>(StringTable.Get(2018867))
                        .HasColumnType(StringTable.Get(2019195));

                    b.HasKey(StringTable.Get(2018403));

                    b.HasIndex(StringTable.Get(2018867));

                    b.ToTable(StringTable.Get(2017591));
                });

            modelBuilder.Entity(StringTable.Get(1644074), b =>
                {
                    b.Property<int>(StringTable.Get(2017740))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2018223));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2017740)));

                    b.Property<string>(StringTable.Get(2018215))
                        .HasColumnType(StringTable.Get(2029504));

                    b.Property<DateTime>(StringTable.Get(2027934))
                        .HasColumnType(StringTable.Get(2028114));

                    b.Property<string>(StringTable.Get(2031383))
                        .HasColumnType(StringTable.Get(2029504));

                    b.Property<double>(StringTable.Get(2031608))
                        .HasColumnType(StringTable.Get(2031332));

                    b.Property<int>(StringTable.Get(2029675))
                        .HasColumnType(StringTable.Get(2018223));

                    b.Property<int>(StringTable.Get(2029685))
                        .HasColumnType(StringTable.Get(2018223));

                    b.HasKey(StringTable.Get(2017740));

                    b.HasIndex(StringTable.Get(2029675));

                    b.ToTable(StringTable.Get(2029617));
                });

            modelBuilder.Entity(StringTable.Get(1644264), b =>
                {
                    b.Property<int>(StringTable.Get(2030437))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2030402));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2030437)));

                    b.Property<string>(StringTable.Get(2030370))
                        .HasColumnType(StringTable.Get(2024939));

                    b.Property<string>(StringTable.Get(2024928))
                        .HasColumnType(StringTable.Get(2024939));

                    b.Property<string>(StringTable.Get(2024953))
                        .HasColumnType(StringTable.Get(2024939));

                    b.Property<Guid>(StringTable.Get(2024614))
                        .HasColumnType(StringTable.Get(2023719));

                    b.Property<int>(StringTable.Get(2023648))
                        .HasColumnType(StringTable.Get(2030402));

                    b.HasKey(StringTable.Get(2030437));

                    b.HasIndex(StringTable.Get(2024614));

                    b.HasIndex(StringTable.Get(2023648));

                    b.ToTable(StringTable.Get(2024383));
                });

            modelBuilder.Entity(StringTable.Get(1643346), b =>
                {
                    b.Property<Guid>(StringTable.Get(2024016))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2026988))
                        .HasDefaultValueSql(StringTable.Get(2026982));

                    b.Property<DateTime>(StringTable.Get(2026951))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2026549))
                        .HasDefaultValueSql(StringTable.Get(2027442));

                    b.Property<string>(StringTable.Get(2026415))
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType(StringTable.Get(2026377));

                    b.Property<string>(StringTable.Get(2026218))
                        .HasMaxLength(500)
                        .HasColumnType(StringTable.Get(2026234));

                    b.Property<string>(StringTable.Get(2026182))
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType(StringTable.Get(2026377));

                    b.Property<string>(StringTable.Get(2026125))
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType(StringTable.Get(2026377));

                    b.Property<int>(StringTable.Get(1971552))
                        .HasColumnType(StringTable.Get(1972132));

                    b.Property<string>(StringTable.Get(1970466))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1970480));

                    b.Property<string>(StringTable.Get(1970662))
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(StringTable.Get(1970593));

                    b.Property<DateTime>(StringTable.Get(1970572))
                        .HasColumnType(StringTable.Get(2026549));

                    b.Property<string>(StringTable.Get(1970739))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1970888));

                    b.HasKey(StringTable.Get(2024016));

                    b.HasIndex(StringTable.Get(1970739));

                    b.ToTable(StringTable.Get(1972282), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1643293), b =>
                {
                    b.Property<int>(StringTable.Get(1967479))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1967676));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1967479)));

                    b.Property<string>(StringTable.Get(1967630))
                        .HasColumnType(StringTable.Get(1966567));

                    b.Property<DateTime>(StringTable.Get(1966474))
                        .HasColumnType(StringTable.Get(1966471));

                    b.Property<string>(StringTable.Get(1966179))
                        .HasColumnType(StringTable.Get(1966567));

                    b.Property<string>(StringTable.Get(1966193))
                        .HasColumnType(StringTable.Get(1966567));

                    b.HasKey(StringTable.Get(1967479));

                    b.HasIndex(StringTable.Get(1966193));

                    b.ToTable(StringTable.Get(1966152));
                });

            modelBuilder.Entity(StringTable.Get(1645600), b =>
                {
                    b.Property<int>(StringTable.Get(1970018))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1970033));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1970018)));

                    b.Property<string>(StringTable.Get(1969986))
                        .HasColumnType(StringTable.Get(1969968));

                    b.Property<int?>(StringTable.Get(1969023))
                        .HasColumnType(StringTable.Get(1970033));

                    b.HasKey(StringTable.Get(1970018));

                    b.HasIndex(StringTable.Get(1969986));

                    b.HasIndex(StringTable.Get(1969023));

                    b.ToTable(StringTable.Get(1968799));
                });

            modelBuilder.Entity(StringTable.Get(1646481), b =>
                {
                    b.HasBaseType(StringTable.Get(1979477));

                    b.Property<string>(StringTable.Get(1979633))
                        .HasColumnType(StringTable.Get(1980137));

                    b.Property<bool>(StringTable.Get(1978368))
                        .HasColumnType(StringTable.Get(1978385));

                    b.HasDiscriminator().HasValue(StringTable.Get(1978599));
                });

            modelBuilder.Entity(StringTable.Get(1676045), b =>
                {
                    b.HasOne(StringTable.Get(1978984), StringTable.Get(1978970))
                        .WithMany(StringTable.Get(1979060))
                        .HasForeignKey(StringTable.Get(1981408))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1978970));
                });

            modelBuilder.Entity(StringTable.Get(1675791), b =>
                {
                    b.HasOne(StringTable.Get(1981406), StringTable.Get(1975567))
                        .WithMany(StringTable.Get(1974430))
                        .HasForeignKey(StringTable.Get(1977686))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1975567));
                });

            modelBuilder.Entity(StringTable.Get(1679280), b =>
                {
                    b.HasOne(StringTable.Get(1977620), StringTable.Get(1978360))
                        .WithMany(StringTable.Get(1978354))
                        .HasForeignKey(StringTable.Get(1977977));

                    b.HasOne(StringTable.Get(1977968), StringTable.Get(1978021))
                        .WithMany(StringTable.Get(1978354))
                        .HasForeignKey(StringTable.Get(1976913));

                    b.HasOne(StringTable.Get(1976880), StringTable.Get(1988033))
                        .WithMany(StringTable.Get(1978354))
                        .HasForeignKey(StringTable.Get(1988061));

                    b.Navigation(StringTable.Get(1978360));

                    b.Navigation(StringTable.Get(1978021));

                    b.Navigation(StringTable.Get(1988033));
                });

            modelBuilder.Entity(StringTable.Get(1677375), b =>
                {
                    b.HasOne(StringTable.Get(1987684), StringTable.Get(1987643))
                        .WithMany(StringTable.Get(1987634))
                        .HasForeignKey(StringTable.Get(1987805))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1987643));
                });

            modelBuilder.Entity(StringTable.Get(1672280), b =>
                {
                    b.HasOne(StringTable.Get(1987749), StringTable.Get(1988459))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1988454))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1988459));
                });

            modelBuilder.Entity(StringTable.Get(1672149), b =>
                {
                    b.HasOne(StringTable.Get(1988467), StringTable.Get(1988363))
                        .WithMany(StringTable.Get(1988380))
                        .HasForeignKey(StringTable.Get(1988578))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1988363));
                });

            modelBuilder.Entity(StringTable.Get(1674700), b =>
                {
                    b.HasOne(StringTable.Get(1988597), StringTable.Get(1988541))
                        .WithMany(StringTable.Get(1987345))
                        .HasForeignKey(StringTable.Get(1989944))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1988541));
                });

            modelBuilder.Entity(StringTable.Get(1683731), b =>
                {
                    b.HasOne(StringTable.Get(1989897), null)
                        .WithMany(StringTable.Get(1989763))
                        .HasForeignKey(StringTable.Get(1989015))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1683652), b =>
                {
                    b.HasOne(StringTable.Get(1988707), StringTable.Get(1988616))
                        .WithMany(StringTable.Get(1988613))
                        .HasForeignKey(StringTable.Get(1988841))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1983810), StringTable.Get(1983805))
                        .WithMany(StringTable.Get(1983754))
                        .HasForeignKey(StringTable.Get(1983652))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1983805));

                    b.Navigation(StringTable.Get(1988616));
                });

            modelBuilder.Entity(StringTable.Get(1684235), b =>
                {
                    b.HasOne(StringTable.Get(1983624), null)
                        .WithMany(StringTable.Get(1982799))
                        .HasForeignKey(StringTable.Get(1982476))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1684477), b =>
                {
                    b.HasOne(StringTable.Get(1982467), StringTable.Get(1982667))
                        .WithMany(StringTable.Get(1983034))
                        .HasForeignKey(StringTable.Get(1985767))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1982667));
                });

            modelBuilder.Entity(StringTable.Get(1684104), b =>
                {
                    b.HasOne(StringTable.Get(1985749), StringTable.Get(1986376))
                        .WithMany(StringTable.Get(1986394))
                        .HasForeignKey(StringTable.Get(1984576))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1986376));
                });

            modelBuilder.Entity(StringTable.Get(1686887), b =>
                {
                    b.HasOne(StringTable.Get(1984544), StringTable.Get(1984744))
                        .WithMany(StringTable.Get(1984737))
                        .HasForeignKey(StringTable.Get(1984756))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1984744));
                });

            modelBuilder.Entity(StringTable.Get(1686776), b =>
                {
                    b.HasOne(StringTable.Get(1984719), StringTable.Get(1985470))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1996143))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(1996683), StringTable.Get(1996383))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1996458))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1985470));

                    b.Navigation(StringTable.Get(1996383));
                });

            modelBuilder.Entity(StringTable.Get(1687323), b =>
                {
                    b.HasOne(StringTable.Get(1994963), StringTable.Get(1995298))
                        .WithMany(StringTable.Get(1998843))
                        .HasForeignKey(StringTable.Get(1997682))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1997554), StringTable.Get(1991022))
                        .WithMany(StringTable.Get(1998843))
                        .HasForeignKey(StringTable.Get(1991626))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1995298));

                    b.Navigation(StringTable.Get(1991022));
                });

            modelBuilder.Entity(StringTable.Get(1687225), b =>
                {
                    b.HasOne(StringTable.Get(1991318), StringTable.Get(1993893))
                        .WithMany(StringTable.Get(1994301))
                        .HasForeignKey(StringTable.Get(1992729))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1993650), StringTable.Get(1993252))
                        .WithMany(StringTable.Get(1994301))
                        .HasForeignKey(StringTable.Get(2070015))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1993893));

                    b.Navigation(StringTable.Get(1993252));
                });

            modelBuilder.Entity(StringTable.Get(1685783), b =>
                {
                    b.HasOne(StringTable.Get(2069967), StringTable.Get(2069941))
                        .WithMany(StringTable.Get(2069902))
                        .HasForeignKey(StringTable.Get(2070323))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2069941));
                });

            modelBuilder.Entity(StringTable.Get(1685725), b =>
                {
                    b.HasOne(StringTable.Get(2070302), StringTable.Get(2070471))
                        .WithOne(StringTable.Get(2070485))
                        .HasForeignKey(StringTable.Get(2070455), StringTable.Get(2070108))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2070471));
                });

            modelBuilder.Entity(StringTable.Get(1680940), b =>
                {
                    b.HasOne(StringTable.Get(2070111), StringTable.Get(2070022))
                        .WithOne(StringTable.Get(2070036))
                        .HasForeignKey(StringTable.Get(2070262), StringTable.Get(2070158))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2070022));
                });

            modelBuilder.Entity(StringTable.Get(1679789), b =>
                {
                    b.HasOne(StringTable.Get(2070145), StringTable.Get(2068814))
                        .WithOne(StringTable.Get(2068828))
                        .HasForeignKey(StringTable.Get(2069190), StringTable.Get(2071675))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2068814));
                });

            modelBuilder.Entity(StringTable.Get(1679461), b =>
                {
                    b.HasOne(StringTable.Get(2071678), StringTable.Get(2071573))
                        .WithOne(StringTable.Get(2072475))
                        .HasForeignKey(StringTable.Get(2072185), StringTable.Get(2072081))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2071573));
                });

            modelBuilder.Entity(StringTable.Get(1679379), b =>
                {
                    b.HasOne(StringTable.Get(2070749), StringTable.Get(2070681))
                        .WithMany(StringTable.Get(2071369))
                        .HasForeignKey(StringTable.Get(2071316))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2070681));
                });

            modelBuilder.Entity(StringTable.Get(1679905), b =>
                {
                    b.HasOne(StringTable.Get(2071451), StringTable.Get(2071076))
                        .WithMany(StringTable.Get(2071090))
                        .HasForeignKey(StringTable.Get(2071065))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2071273), StringTable.Get(2071256))
                        .WithOne(StringTable.Get(2071090))
                        .HasForeignKey(StringTable.Get(2065416), StringTable.Get(2065653))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2071076));

                    b.Navigation(StringTable.Get(2071256));
                });

            modelBuilder.Entity(StringTable.Get(1683170), b =>
                {
                    b.HasOne(StringTable.Get(2066358), StringTable.Get(2066032))
                        .WithMany(StringTable.Get(2065995))
                        .HasForeignKey(StringTable.Get(2065987))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2066032));
                });

            modelBuilder.Entity(StringTable.Get(1682210), b =>
                {
                    b.HasOne(StringTable.Get(2066013), StringTable.Get(2066119))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2066142))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2066119));
                });

            modelBuilder.Entity(StringTable.Get(1693144), b =>
                {
                    b.HasOne(StringTable.Get(2066050), StringTable.Get(2064421))
                        .WithMany(StringTable.Get(2064409))
                        .HasForeignKey(StringTable.Get(2064405))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2064421));
                });

            modelBuilder.Entity(StringTable.Get(1695353), b =>
                {
                    b.HasOne(StringTable.Get(2064586), StringTable.Get(2064566))
                        .WithMany(StringTable.Get(2064916))
                        .HasForeignKey(StringTable.Get(2065140))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2065095), StringTable.Get(2065032))
                        .WithMany(StringTable.Get(2064916))
                        .HasForeignKey(StringTable.Get(2065027))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2064566));

                    b.Navigation(StringTable.Get(2065032));
                });

            modelBuilder.Entity(StringTable.Get(1694109), b =>
                {
                    b.HasOne(StringTable.Get(2066603), StringTable.Get(2067069))
                        .WithMany(StringTable.Get(2067039))
                        .HasForeignKey(StringTable.Get(2067000))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2077807), StringTable.Get(2077758))
                        .WithMany(StringTable.Get(2077891))
                        .HasForeignKey(StringTable.Get(2077112))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2067069));

                    b.Navigation(StringTable.Get(2077758));
                });

            modelBuilder.Entity(StringTable.Get(1688656), b =>
                {
                    b.HasOne(StringTable.Get(2076690), StringTable.Get(2077578))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2080213))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2080591), StringTable.Get(2080565))
                        .WithMany(StringTable.Get(2080512))
                        .HasForeignKey(StringTable.Get(2080407))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2077578));

                    b.Navigation(StringTable.Get(2080565));
                });

            modelBuilder.Entity(StringTable.Get(1689526), b =>
                {
                    b.HasOne(StringTable.Get(2079010), StringTable.Get(2079309))
                        .WithMany(StringTable.Get(2079473))
                        .HasForeignKey(StringTable.Get(2073762))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2074133), StringTable.Get(2073566))
                        .WithMany(StringTable.Get(2079473))
                        .HasForeignKey(StringTable.Get(2073178))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2073108), StringTable.Get(2075764))
                        .WithMany(StringTable.Get(2079473))
                        .HasForeignKey(StringTable.Get(2075885))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2079309));

                    b.Navigation(StringTable.Get(2073566));

                    b.Navigation(StringTable.Get(2075764));
                });

            modelBuilder.Entity(StringTable.Get(1689165), b =>
                {
                    b.HasOne(StringTable.Get(2076494), StringTable.Get(2076419))
                        .WithMany(StringTable.Get(2076444))
                        .HasForeignKey(StringTable.Get(2076643))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2074830), StringTable.Get(2074767))
                        .WithMany(StringTable.Get(2076444))
                        .HasForeignKey(StringTable.Get(2075626))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2076419));

                    b.Navigation(StringTable.Get(2074767));
                });

            modelBuilder.Entity(StringTable.Get(1691518), b =>
                {
                    b.HasOne(StringTable.Get(2084913), StringTable.Get(2085117))
                        .WithMany(StringTable.Get(2085067))
                        .HasForeignKey(StringTable.Get(2085083))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2085117));
                });

            modelBuilder.Entity(StringTable.Get(1690139), b =>
                {
                    b.HasOne(StringTable.Get(2087990), StringTable.Get(2082037))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2082418))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2087990), StringTable.Get(2081488))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2081493))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2082037));

                    b.Navigation(StringTable.Get(2081488));
                });

            modelBuilder.Entity(StringTable.Get(1700606), b =>
                {
                    b.HasOne(StringTable.Get(2081462), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2084222))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1700529), b =>
                {
                    b.HasOne(StringTable.Get(2094472), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2094872))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1703292), b =>
                {
                    b.HasOne(StringTable.Get(2094879), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2095062))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1703216), b =>
                {
                    b.HasOne(StringTable.Get(2095021), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2094999))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2095578), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2095488))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1703450), b =>
                {
                    b.HasOne(StringTable.Get(2095495), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2095727))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1702029), b =>
                {
                    b.HasOne(StringTable.Get(2095718), StringTable.Get(2095702))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2089342))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2095702));
                });

            modelBuilder.Entity(StringTable.Get(1697229), b =>
                {
                    b.HasOne(StringTable.Get(2089094), StringTable.Get(2089547))
                        .WithOne(StringTable.Get(2089513))
                        .HasForeignKey(StringTable.Get(2092819), StringTable.Get(2091820))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2089547));
                });

            modelBuilder.Entity(StringTable.Get(1699223), b =>
                {
                    b.HasOne(StringTable.Get(2091805), StringTable.Get(2091986))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2091906));

                    b.HasOne(StringTable.Get(2091630), StringTable.Get(2091719))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2091668))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2091986));

                    b.Navigation(StringTable.Get(2091719));
                });

            modelBuilder.Entity(StringTable.Get(1699755), b =>
                {
                    b.HasOne(StringTable.Get(2036385), StringTable.Get(2038047))
                        .WithOne(StringTable.Get(2038549))
                        .HasForeignKey(StringTable.Get(2038706), StringTable.Get(2033319))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2038047));
                });

            modelBuilder.Entity(StringTable.Get(1699735), b =>
                {
                    b.HasOne(StringTable.Get(2032565), StringTable.Get(2034760))
                        .WithMany(StringTable.Get(2035633))
                        .HasForeignKey(StringTable.Get(2035610))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2034760));
                });

            modelBuilder.Entity(StringTable.Get(1698053), b =>
                {
                    b.HasOne(StringTable.Get(2034269), StringTable.Get(2034382))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2034398))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2045343), StringTable.Get(2044962))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2045532))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2034382));

                    b.Navigation(StringTable.Get(2044962));
                });

            modelBuilder.Entity(StringTable.Get(1643858), b =>
                {
                    b.HasOne(StringTable.Get(2045449), StringTable.Get(2045636))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2045620))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2045636));
                });

            modelBuilder.Entity(StringTable.Get(1643994), b =>
                {
                    b.HasOne(StringTable.Get(2044365), StringTable.Get(2043981))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2043950))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2043981));
                });

            modelBuilder.Entity(StringTable.Get(1644074), b =>
                {
                    b.HasOne(StringTable.Get(2043915), StringTable.Get(2044104))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2047047))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2044104));
                });

            modelBuilder.Entity(StringTable.Get(1644264), b =>
                {
                    b.HasOne(StringTable.Get(2047018), StringTable.Get(2047544))
                        .WithMany(StringTable.Get(2047537))
                        .HasForeignKey(StringTable.Get(2047718))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2047692), StringTable.Get(2047677))
                        .WithMany(StringTable.Get(2047537))
                        .HasForeignKey(StringTable.Get(2046133))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2047544));

                    b.Navigation(StringTable.Get(2047677));
                });

            modelBuilder.Entity(StringTable.Get(1643346), b =>
                {
                    b.HasOne(StringTable.Get(2046832), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2041200))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1643293), b =>
                {
                    b.HasOne(StringTable.Get(2040997), StringTable.Get(2041562))
                        .WithMany(StringTable.Get(2041518))
                        .HasForeignKey(StringTable.Get(2040779))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2041562));
                });

            modelBuilder.Entity(StringTable.Get(1645600), b =>
                {
                    b.HasOne(StringTable.Get(2040793), StringTable.Get(2040735))
                        .WithMany(StringTable.Get(2040724))
                        .HasForeignKey(StringTable.Get(2043276));

                    b.HasOne(StringTable.Get(2043267), StringTable.Get(2042994))
                        .WithMany(StringTable.Get(2040724))
                        .HasForeignKey(StringTable.Get(2042944))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2040735));

                    b.Navigation(StringTable.Get(2042994));
                });

            modelBuilder.Entity(StringTable.Get(1676045), b =>
                {
                    b.Navigation(StringTable.Get(2042925));
                });

            modelBuilder.Entity(StringTable.Get(1679280), b =>
                {
                    b.Navigation(StringTable.Get(2042888));

                    b.Navigation(StringTable.Get(2043450));
                });

            modelBuilder.Entity(StringTable.Get(1677387), b =>
                {
                    b.Navigation(StringTable.Get(2043399));
                });

            modelBuilder.Entity(StringTable.Get(1677375), b =>
                {
                    b.Navigation(StringTable.Get(2042063));
                });

            modelBuilder.Entity(StringTable.Get(1678300), b =>
                {
                    b.Navigation(StringTable.Get(2042024));

                    b.Navigation(StringTable.Get(2042015));
                });

            modelBuilder.Entity(StringTable.Get(1674700), b =>
                {
                    b.Navigation(StringTable.Get(2042695));

                    b.Navigation(StringTable.Get(2054018));

                    b.Navigation(StringTable.Get(2053750));
                });

            modelBuilder.Entity(StringTable.Get(1684900), b =>
                {
                    b.Navigation(StringTable.Get(2053673));

                    b.Navigation(StringTable.Get(2052226));

                    b.Navigation(StringTable.Get(2052976));

                    b.Navigation(StringTable.Get(2055668));
                });

            modelBuilder.Entity(StringTable.Get(1684534), b =>
                {
                    b.Navigation(StringTable.Get(2055629));
                });

            modelBuilder.Entity(StringTable.Get(1684104), b =>
                {
                    b.Navigation(StringTable.Get(2056072));

                    b.Navigation(StringTable.Get(2054736));

                    b.Navigation(StringTable.Get(2049911));

                    b.Navigation(StringTable.Get(2050004));

                    b.Navigation(StringTable.Get(2049976));

                    b.Navigation(StringTable.Get(2049930));

                    b.Navigation(StringTable.Get(2049763));

                    b.Navigation(StringTable.Get(2048101));
                });

            modelBuilder.Entity(StringTable.Get(1686831), b =>
                {
                    b.Navigation(StringTable.Get(2048054));

                    b.Navigation(StringTable.Get(2048001));

                    b.Navigation(StringTable.Get(2048184));

                    b.Navigation(StringTable.Get(2048128));

                    b.Navigation(StringTable.Get(2048876));

                    b.Navigation(StringTable.Get(2048882));

                    b.Navigation(StringTable.Get(2048852));

                    b.Navigation(StringTable.Get(2048770));

                    b.Navigation(StringTable.Get(2048996));

                    b.Navigation(StringTable.Get(2048971));

                    b.Navigation(StringTable.Get(2048989));

                    b.Navigation(StringTable.Get(2048548));

                    b.Navigation(StringTable.Get(2048574));

                    b.Navigation(StringTable.Get(2048522));
                });

            modelBuilder.Entity(StringTable.Get(1683170), b =>
                {
                    b.Navigation(StringTable.Get(2051100));

                    b.Navigation(StringTable.Get(2051325));
                });

            modelBuilder.Entity(StringTable.Get(1693144), b =>
                {
                    b.Navigation(StringTable.Get(2051833));

                    b.Navigation(StringTable.Get(2051780));

                    b.Navigation(StringTable.Get(2051766));

                    b.Navigation(StringTable.Get(2051742));

                    b.Navigation(StringTable.Get(2050402));
                });

            modelBuilder.Entity(StringTable.Get(1688656), b =>
                {
                    b.Navigation(StringTable.Get(2050244));
                });

            modelBuilder.Entity(StringTable.Get(1690139), b =>
                {
                    b.Navigation(StringTable.Get(2050642));

                    b.Navigation(StringTable.Get(2061852));
                });

            modelBuilder.Entity(StringTable.Get(1646481), b =>
                {
                    b.Navigation(StringTable.Get(2062050));
                });
#pragma warning restore 612, 618
        }
    }
}
