#pragma warning disable CS8669 // Allow annotation for nullable disabled file.

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    public partial class removeQuestionPositions : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringTable.Get(1634988), StringTable.Get(1637501))
                .HasAnnotation(StringTable.Get(1637452), 63);

            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(1638125));
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            modelBuilder.Entity(StringTable.Get(1638109), b =>
                {
                    b.Property<int>(StringTable.Get(1605074))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1605055));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1605074)));

                    b.Property<bool>(StringTable.Get(1603914))
                        .HasColumnType(StringTable.Get(1603712));

                    b.Property<bool>(StringTable.Get(1603740))
                        .HasColumnType(StringTable.Get(1603712));

                    b.Property<bool>(StringTable.Get(1604462))
                        .HasColumnType(StringTable.Get(1603712));

                    b.Property<Guid>(StringTable.Get(1604326))
                        .HasColumnType(StringTable.Get(1598777));

                    b.Property<string>(StringTable.Get(1599284))
                        .HasColumnType(StringTable.Get(1599218));

                    b.Property<Guid>(StringTable.Get(1599223))
                        .HasColumnType(StringTable.Get(1598777));

                    b.Property<Guid>(StringTable.Get(1599182))
                        .HasColumnType(StringTable.Get(1598777));

                    b.HasKey(StringTable.Get(1605074));

                    b.ToTable(StringTable.Get(1598146));
                });

            modelBuilder.Entity(StringTable.Get(1636989), b =>
                {
                    b.Property<Guid>(StringTable.Get(1600008))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1600254));

                    b.Property<bool>(StringTable.Get(1676721))
                        .HasColumnType(StringTable.Get(1676498));

                    b.Property<string>(StringTable.Get(1676475))
                        .HasColumnType(StringTable.Get(1675596));

                    b.Property<int>(StringTable.Get(1675737))
                        .HasColumnType(StringTable.Get(1675426));

                    b.Property<string>(StringTable.Get(1678826))
                        .HasColumnType(StringTable.Get(1675596));

                    b.Property<Guid>(StringTable.Get(1678506))
                        .HasColumnType(StringTable.Get(1600254));

                    b.Property<string>(StringTable.Get(1677433))
                        .HasColumnType(StringTable.Get(1675596));

                    b.Property<string>(StringTable.Get(1677370))
                        .HasColumnType(StringTable.Get(1675596));

                    b.Property<string>(StringTable.Get(1677546))
                        .HasColumnType(StringTable.Get(1675596));

                    b.Property<string>(StringTable.Get(1677536))
                        .HasColumnType(StringTable.Get(1675596));

                    b.Property<int>(StringTable.Get(1677445))
                        .HasColumnType(StringTable.Get(1675426));

                    b.HasKey(StringTable.Get(1600008));

                    b.HasIndex(StringTable.Get(1678506));

                    b.ToTable(StringTable.Get(1677865));
                });

            modelBuilder.Entity(StringTable.Get(1631977), b =>
                {
                    b.Property<int>(StringTable.Get(1672624))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1672383));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1672624)));

                    b.Property<Guid>(StringTable.Get(1672925))
                        .HasColumnType(StringTable.Get(1671534));

                    b.Property<string>(StringTable.Get(1671951))
                        .HasColumnType(StringTable.Get(1672168));

                    b.Property<string>(StringTable.Get(1674723))
                        .HasColumnType(StringTable.Get(1672168));

                    b.HasKey(StringTable.Get(1672624));

                    b.HasIndex(StringTable.Get(1672925));

                    b.ToTable(StringTable.Get(1674943));
                });

            modelBuilder.Entity(StringTable.Get(1631892), b =>
                {
                    b.Property<string>(StringTable.Get(1684822))
                        .HasColumnType(StringTable.Get(1684784));

                    b.Property<Guid>(StringTable.Get(1684789))
                        .HasColumnType(StringTable.Get(1684767));

                    b.Property<DateTime>(StringTable.Get(1685295))
                        .HasColumnType(StringTable.Get(1685490));

                    b.Property<string>(StringTable.Get(1683748))
                        .HasColumnType(StringTable.Get(1684784));

                    b.HasKey(StringTable.Get(1684822));

                    b.ToTable(StringTable.Get(1683761));
                });

            modelBuilder.Entity(StringTable.Get(1630557), b =>
                {
                    b.Property<string>(StringTable.Get(1683686))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<int>(StringTable.Get(1684019))
                        .HasColumnType(StringTable.Get(1686568));

                    b.Property<string>(StringTable.Get(1685653))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<DateTime>(StringTable.Get(1686394))
                        .HasColumnType(StringTable.Get(1680525));

                    b.Property<string>(StringTable.Get(1681278))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<int?>(StringTable.Get(1679661))
                        .HasColumnType(StringTable.Get(1686568));

                    b.Property<string>(StringTable.Get(1679624))
                        .IsConcurrencyToken(true)
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<int?>(StringTable.Get(1680381))
                        .HasColumnType(StringTable.Get(1686568));

                    b.Property<DateTime>(StringTable.Get(1680053))
                        .HasColumnType(StringTable.Get(1680525));

                    b.Property<DateTime>(StringTable.Get(1682988))
                        .HasColumnType(StringTable.Get(1680525));

                    b.Property<string>(StringTable.Get(1682412))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1692954))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1693065));

                    b.Property<bool>(StringTable.Get(1695587))
                        .HasColumnType(StringTable.Get(1695552));

                    b.Property<string>(StringTable.Get(1694535))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1689112))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1687977))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1687656))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1687771))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1688463))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<bool>(StringTable.Get(1691036))
                        .HasColumnType(StringTable.Get(1695552));

                    b.Property<bool>(StringTable.Get(1691450))
                        .HasColumnType(StringTable.Get(1695552));

                    b.Property<string>(StringTable.Get(1691401))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1691221))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1689624))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<bool>(StringTable.Get(1689825))
                        .HasColumnType(StringTable.Get(1695552));

                    b.Property<DateTimeOffset?>(StringTable.Get(1689840))
                        .HasColumnType(StringTable.Get(1690549));

                    b.Property<string>(StringTable.Get(1690177))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1693065));

                    b.Property<string>(StringTable.Get(1701181))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1693065));

                    b.Property<string>(StringTable.Get(1701596))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1701537))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<bool>(StringTable.Get(1700163))
                        .HasColumnType(StringTable.Get(1695552));

                    b.Property<string>(StringTable.Get(1699920))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1700446))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1700365))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<int?>(StringTable.Get(1700382))
                        .HasColumnType(StringTable.Get(1686568));

                    b.Property<string>(StringTable.Get(1703012))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1703069))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1703801))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1701901))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1697756))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1697696))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1695901))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<bool>(StringTable.Get(1699315))
                        .HasColumnType(StringTable.Get(1695552));

                    b.Property<string>(StringTable.Get(1699294))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1699258))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1693065));

                    b.Property<string>(StringTable.Get(1699211))
                        .HasColumnType(StringTable.Get(1684008));

                    b.Property<string>(StringTable.Get(1697961))
                        .HasColumnType(StringTable.Get(1684008));

                    b.HasKey(StringTable.Get(1683686));

                    b.HasIndex(StringTable.Get(1679661));

                    b.HasIndex(StringTable.Get(1680381));

                    b.HasIndex(StringTable.Get(1690177))
                        .HasDatabaseName(StringTable.Get(1697947));

                    b.HasIndex(StringTable.Get(1701181))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1642791));

                    b.HasIndex(StringTable.Get(1700382));

                    b.ToTable(StringTable.Get(1642779), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1630669), b =>
                {
                    b.Property<int>(StringTable.Get(1646140))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1645396));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1646140)));

                    b.Property<string>(StringTable.Get(1645364))
                        .HasColumnType(StringTable.Get(1645125));

                    b.Property<string>(StringTable.Get(1645146))
                        .HasColumnType(StringTable.Get(1645125));

                    b.Property<bool>(StringTable.Get(1645098))
                        .HasColumnType(StringTable.Get(1645091));

                    b.Property<string>(StringTable.Get(1639463))
                        .HasColumnType(StringTable.Get(1645125));

                    b.Property<bool>(StringTable.Get(1638683))
                        .HasColumnType(StringTable.Get(1645091));

                    b.HasKey(StringTable.Get(1646140));

                    b.ToTable(StringTable.Get(1638600));
                });

            modelBuilder.Entity(StringTable.Get(1630652), b =>
                {
                    b.Property<int>(StringTable.Get(1639375))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1639107));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1639375)));

                    b.Property<bool>(StringTable.Get(1641517))
                        .HasColumnType(StringTable.Get(1642032));

                    b.Property<string>(StringTable.Get(1641060))
                        .HasColumnType(StringTable.Get(1651753));

                    b.Property<int>(StringTable.Get(1650727))
                        .HasColumnType(StringTable.Get(1639107));

                    b.HasKey(StringTable.Get(1639375));

                    b.HasIndex(StringTable.Get(1650727));

                    b.ToTable(StringTable.Get(1654142));
                });

            modelBuilder.Entity(StringTable.Get(1632983), b =>
                {
                    b.Property<int>(StringTable.Get(1653316))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1647730));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1653316)));

                    b.Property<bool>(StringTable.Get(1647673))
                        .HasColumnType(StringTable.Get(1647670));

                    b.Property<string>(StringTable.Get(1647630))
                        .HasColumnType(StringTable.Get(1647869));

                    b.HasKey(StringTable.Get(1653316));

                    b.ToTable(StringTable.Get(1647858));
                });

            modelBuilder.Entity(StringTable.Get(1632925), b =>
                {
                    b.Property<int>(StringTable.Get(1648430))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1648422));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1648430)));

                    b.Property<int>(StringTable.Get(1648610))
                        .HasColumnType(StringTable.Get(1648422));

                    b.Property<string>(StringTable.Get(1648633))
                        .HasColumnType(StringTable.Get(1648130));

                    b.Property<string>(StringTable.Get(1648334))
                        .HasColumnType(StringTable.Get(1648130));

                    b.Property<DateTime>(StringTable.Get(1646600))
                        .HasColumnType(StringTable.Get(1647457));

                    b.Property<string>(StringTable.Get(1647437))
                        .HasColumnType(StringTable.Get(1648130));

                    b.Property<bool>(StringTable.Get(1647293))
                        .HasColumnType(StringTable.Get(1650162));

                    b.Property<bool>(StringTable.Get(1649060))
                        .HasColumnType(StringTable.Get(1650162));

                    b.Property<bool>(StringTable.Get(1649353))
                        .HasColumnType(StringTable.Get(1650162));

                    b.Property<string>(StringTable.Get(1660218))
                        .HasColumnType(StringTable.Get(1648130));

                    b.Property<int>(StringTable.Get(1660173))
                        .HasColumnType(StringTable.Get(1648422));

                    b.Property<string>(StringTable.Get(1660834))
                        .HasColumnType(StringTable.Get(1648130));

                    b.Property<DateTime>(StringTable.Get(1658896))
                        .HasColumnType(StringTable.Get(1647457));

                    b.Property<string>(StringTable.Get(1661352))
                        .HasColumnType(StringTable.Get(1648130));

                    b.Property<string>(StringTable.Get(1655590))
                        .HasColumnType(StringTable.Get(1648130));

                    b.Property<int>(StringTable.Get(1655508))
                        .HasColumnType(StringTable.Get(1648422));

                    b.Property<string>(StringTable.Get(1658701))
                        .HasColumnType(StringTable.Get(1648130));

                    b.Property<string>(StringTable.Get(1658680))
                        .HasColumnType(StringTable.Get(1648130));

                    b.Property<string>(StringTable.Get(1658686))
                        .HasColumnType(StringTable.Get(1648130));

                    b.HasKey(StringTable.Get(1648430));

                    b.ToTable(StringTable.Get(1657223));
                });

            modelBuilder.Entity(StringTable.Get(1578810), b =>
                {
                    b.Property<int>(StringTable.Get(1668454))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1668420));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1668454)));

                    b.Property<int>(StringTable.Get(1668697))
                        .HasColumnType(StringTable.Get(1668420));

                    b.Property<int>(StringTable.Get(1668611))
                        .HasColumnType(StringTable.Get(1668420));

                    b.Property<string>(StringTable.Get(1668637))
                        .HasColumnType(StringTable.Get(1668841));

                    b.Property<bool>(StringTable.Get(1667810))
                        .HasColumnType(StringTable.Get(1667747));

                    b.Property<int>(StringTable.Get(1667737))
                        .HasColumnType(StringTable.Get(1668420));

                    b.Property<string>(StringTable.Get(1670507))
                        .HasColumnType(StringTable.Get(1668841));

                    b.HasKey(StringTable.Get(1668454));

                    b.HasIndex(StringTable.Get(1667737));

                    b.ToTable(StringTable.Get(1669619));
                });

            modelBuilder.Entity(StringTable.Get(1580304), b =>
                {
                    b.Property<int>(StringTable.Get(1670004))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1664349));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1670004)));

                    b.Property<string>(StringTable.Get(1664302))
                        .HasColumnType(StringTable.Get(1664769));

                    b.Property<string>(StringTable.Get(1664795))
                        .HasColumnType(StringTable.Get(1664769));

                    b.Property<int>(StringTable.Get(1664972))
                        .HasColumnType(StringTable.Get(1664349));

                    b.Property<int>(StringTable.Get(1664964))
                        .HasColumnType(StringTable.Get(1664349));

                    b.HasKey(StringTable.Get(1670004));

                    b.ToTable(StringTable.Get(1663271));
                });

            modelBuilder.Entity(StringTable.Get(1580503), b =>
                {
                    b.Property<Guid>(StringTable.Get(1663241))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1663907));

                    b.Property<Guid>(StringTable.Get(1666924))
                        .HasColumnType(StringTable.Get(1663907));

                    b.Property<int>(StringTable.Get(1666789))
                        .HasColumnType(StringTable.Get(1665126));

                    b.Property<string>(StringTable.Get(1741883))
                        .HasColumnType(StringTable.Get(1742775));

                    b.HasKey(StringTable.Get(1663241));

                    b.HasIndex(StringTable.Get(1666924));

                    b.ToTable(StringTable.Get(1742494));
                });

            modelBuilder.Entity(StringTable.Get(1580286), b =>
                {
                    b.Property<Guid>(StringTable.Get(1741547))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1744183));

                    b.Property<string>(StringTable.Get(1744140))
                        .HasColumnType(StringTable.Get(1744121));

                    b.Property<string>(StringTable.Get(1743106))
                        .HasColumnType(StringTable.Get(1744121));

                    b.Property<string>(StringTable.Get(1743253))
                        .HasColumnType(StringTable.Get(1744121));

                    b.Property<string>(StringTable.Get(1743714))
                        .HasColumnType(StringTable.Get(1744121));

                    b.Property<int>(StringTable.Get(1743691))
                        .HasColumnType(StringTable.Get(1743699));

                    b.Property<Guid>(StringTable.Get(1743372))
                        .HasColumnType(StringTable.Get(1744183));

                    b.Property<string>(StringTable.Get(1743567))
                        .HasColumnType(StringTable.Get(1744121));

                    b.Property<string>(StringTable.Get(1743577))
                        .HasColumnType(StringTable.Get(1744121));

                    b.HasKey(StringTable.Get(1741547));

                    b.HasIndex(StringTable.Get(1743372));

                    b.ToTable(StringTable.Get(1743569));
                });

            modelBuilder.Entity(StringTable.Get(1580923), b =>
                {
                    b.Property<Guid>(StringTable.Get(1738519))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1738748));

                    b.Property<DateTime>(StringTable.Get(1738706))
                        .HasColumnType(StringTable.Get(1737153));

                    b.Property<string>(StringTable.Get(1737098))
                        .HasColumnType(StringTable.Get(1737575));

                    b.Property<Guid>(StringTable.Get(1739982))
                        .HasColumnType(StringTable.Get(1738748));

                    b.Property<string>(StringTable.Get(1740762))
                        .HasColumnType(StringTable.Get(1737575));

                    b.Property<string>(StringTable.Get(1740518))
                        .HasColumnType(StringTable.Get(1737575));

                    b.Property<Guid>(StringTable.Get(1740533))
                        .HasColumnType(StringTable.Get(1738748));

                    b.Property<Guid>(StringTable.Get(1740505))
                        .HasColumnType(StringTable.Get(1738748));

                    b.Property<DateTime>(StringTable.Get(1740460))
                        .HasColumnType(StringTable.Get(1737153));

                    b.Property<Guid>(StringTable.Get(1750561))
                        .HasColumnType(StringTable.Get(1738748));

                    b.HasKey(StringTable.Get(1738519));

                    b.ToTable(StringTable.Get(1749275));
                });

            modelBuilder.Entity(StringTable.Get(1579510), b =>
                {
                    b.Property<Guid>(StringTable.Get(1749480))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1749492));

                    b.Property<byte[]>(StringTable.Get(1749456))
                        .HasColumnType(StringTable.Get(1749422));

                    b.Property<bool>(StringTable.Get(1749412))
                        .HasColumnType(StringTable.Get(1749430));

                    b.Property<DateTime>(StringTable.Get(1749390))
                        .HasColumnType(StringTable.Get(1749403));

                    b.Property<string>(StringTable.Get(1749071))
                        .HasColumnType(StringTable.Get(1749082));

                    b.Property<string>(StringTable.Get(1749011))
                        .HasColumnType(StringTable.Get(1749082));

                    b.Property<DateTime>(StringTable.Get(1749790))
                        .HasColumnType(StringTable.Get(1749403));

                    b.Property<DateTime>(StringTable.Get(1749782))
                        .HasColumnType(StringTable.Get(1749403));

                    b.Property<string>(StringTable.Get(1749984))
                        .HasColumnType(StringTable.Get(1749082));

                    b.HasKey(StringTable.Get(1749480));

                    b.ToTable(StringTable.Get(1749584));
                });

            modelBuilder.Entity(StringTable.Get(1579136), b =>
                {
                    b.Property<long>(StringTable.Get(1749714))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1752526));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(1749714)));

                    b.Property<int>(StringTable.Get(1752452))
                        .HasColumnType(StringTable.Get(1752229));

                    b.Property<string>(StringTable.Get(1752694))
                        .HasColumnType(StringTable.Get(1752608));

                    b.Property<bool>(StringTable.Get(1751145))
                        .HasColumnType(StringTable.Get(1751883));

                    b.Property<DateTime>(StringTable.Get(1751785))
                        .HasColumnType(StringTable.Get(1745093));

                    b.Property<string>(StringTable.Get(1745087))
                        .HasColumnType(StringTable.Get(1752608));

                    b.Property<string>(StringTable.Get(1745476))
                        .HasColumnType(StringTable.Get(1752608));

                    b.Property<string>(StringTable.Get(1748317))
                        .HasColumnType(StringTable.Get(1752608));

                    b.Property<string>(StringTable.Get(1748726))
                        .HasColumnType(StringTable.Get(1752608));

                    b.HasKey(StringTable.Get(1749714));

                    b.ToTable(StringTable.Get(1747548));
                });

            modelBuilder.Entity(StringTable.Get(1579868), b =>
                {
                    b.Property<int>(StringTable.Get(1758499))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1758527));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1758499)));

                    b.Property<string>(StringTable.Get(1758424))
                        .HasColumnType(StringTable.Get(1758925));

                    b.Property<DateTime>(StringTable.Get(1757978))
                        .HasColumnType(StringTable.Get(1757898));

                    b.Property<string>(StringTable.Get(1760564))
                        .HasColumnType(StringTable.Get(1758925));

                    b.Property<string>(StringTable.Get(1760694))
                        .HasColumnType(StringTable.Get(1758925));

                    b.HasKey(StringTable.Get(1758499));

                    b.ToTable(StringTable.Get(1760653));
                });

            modelBuilder.Entity(StringTable.Get(1579916), b =>
                {
                    b.Property<int>(StringTable.Get(1760362))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1760381));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1760362)));

                    b.Property<string>(StringTable.Get(1760333))
                        .HasColumnType(StringTable.Get(1760262));

                    b.Property<string>(StringTable.Get(1760286))
                        .HasColumnType(StringTable.Get(1760262));

                    b.Property<DateTime>(StringTable.Get(1759292))
                        .HasColumnType(StringTable.Get(1759460));

                    b.Property<string>(StringTable.Get(1759424))
                        .HasColumnType(StringTable.Get(1760262));

                    b.Property<bool>(StringTable.Get(1759454))
                        .HasColumnType(StringTable.Get(1754365));

                    b.Property<bool>(StringTable.Get(1754313))
                        .HasColumnType(StringTable.Get(1754365));

                    b.Property<string>(StringTable.Get(1755056))
                        .HasColumnType(StringTable.Get(1760262));

                    b.Property<string>(StringTable.Get(1754036))
                        .HasColumnType(StringTable.Get(1760262));

                    b.Property<DateTime>(StringTable.Get(1756869))
                        .HasColumnType(StringTable.Get(1759460));

                    b.Property<DateTime>(StringTable.Get(1755512))
                        .HasColumnType(StringTable.Get(1759460));

                    b.Property<string>(StringTable.Get(1755278))
                        .HasColumnType(StringTable.Get(1760262));

                    b.Property<int>(StringTable.Get(1766628))
                        .HasColumnType(StringTable.Get(1760381));

                    b.HasKey(StringTable.Get(1760362));

                    b.ToTable(StringTable.Get(1766536));
                });

            modelBuilder.Entity(StringTable.Get(1579594), b =>
                {
                    b.Property<int>(StringTable.Get(1767360))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1765453));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1767360)));

                    b.Property<string>(StringTable.Get(1765416))
                        .HasColumnType(StringTable.Get(1766201));

                    b.HasKey(StringTable.Get(1767360));

                    b.ToTable(StringTable.Get(1766206));
                });

            modelBuilder.Entity(StringTable.Get(1573979), b =>
                {
                    b.Property<int>(StringTable.Get(1766072))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1768505));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1766072)));

                    b.Property<string>(StringTable.Get(1767506))
                        .HasColumnType(StringTable.Get(1767656));

                    b.Property<string>(StringTable.Get(1768208))
                        .HasColumnType(StringTable.Get(1767656));

                    b.Property<int>(StringTable.Get(1762801))
                        .HasColumnType(StringTable.Get(1768505));

                    b.Property<int>(StringTable.Get(1761860))
                        .HasColumnType(StringTable.Get(1768505));

                    b.HasKey(StringTable.Get(1766072));

                    b.HasIndex(StringTable.Get(1762801));

                    b.ToTable(StringTable.Get(1764477));
                });

            modelBuilder.Entity(StringTable.Get(1574821), b =>
                {
                    b.Property<int>(StringTable.Get(1765318))
                        .HasColumnType(StringTable.Get(1765109));

                    b.Property<int>(StringTable.Get(1765080))
                        .HasColumnType(StringTable.Get(1765109));

                    b.HasKey(StringTable.Get(1765318), StringTable.Get(1765080));

                    b.HasIndex(StringTable.Get(1765080));

                    b.ToTable(StringTable.Get(1763716));
                });

            modelBuilder.Entity(StringTable.Get(1574525), b =>
                {
                    b.Property<int>(StringTable.Get(1763565))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1709262));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1763565)));

                    b.Property<string>(StringTable.Get(1709598))
                        .HasColumnType(StringTable.Get(1708281));

                    b.Property<int>(StringTable.Get(1708945))
                        .HasColumnType(StringTable.Get(1709262));

                    b.Property<int>(StringTable.Get(1711384))
                        .HasColumnType(StringTable.Get(1709262));

                    b.HasKey(StringTable.Get(1763565));

                    b.HasIndex(StringTable.Get(1708945));

                    b.ToTable(StringTable.Get(1711381));
                });

            modelBuilder.Entity(StringTable.Get(1573651), b =>
                {
                    b.Property<int>(StringTable.Get(1711182))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1711193));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1711182)));

                    b.Property<int>(StringTable.Get(1711185))
                        .HasColumnType(StringTable.Get(1711193));

                    b.Property<string>(StringTable.Get(1711159))
                        .HasColumnType(StringTable.Get(1711898));

                    b.HasKey(StringTable.Get(1711182));

                    b.HasIndex(StringTable.Get(1711185));

                    b.ToTable(StringTable.Get(1711903));
                });

            modelBuilder.Entity(StringTable.Get(1573826), b =>
                {
                    b.Property<int>(StringTable.Get(1712104))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1712125));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1712104)));

                    b.Property<string>(StringTable.Get(1710792))
                        .HasColumnType(StringTable.Get(1705938));

                    b.Property<string>(StringTable.Get(1705943))
                        .HasColumnType(StringTable.Get(1705938));

                    b.Property<DateTime>(StringTable.Get(1704266))
                        .HasColumnType(StringTable.Get(1706467));

                    b.Property<DateTime>(StringTable.Get(1706688))
                        .HasColumnType(StringTable.Get(1706467));

                    b.Property<string>(StringTable.Get(1706705))
                        .HasColumnType(StringTable.Get(1705938));

                    b.Property<string>(StringTable.Get(1706651))
                        .HasColumnType(StringTable.Get(1705938));

                    b.HasKey(StringTable.Get(1712104));

                    b.ToTable(StringTable.Get(1717323));
                });

            modelBuilder.Entity(StringTable.Get(1576209), b =>
                {
                    b.Property<Guid>(StringTable.Get(1716559))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1716681));

                    b.Property<bool>(StringTable.Get(1716330))
                        .HasColumnType(StringTable.Get(1717166));

                    b.Property<bool>(StringTable.Get(1719332))
                        .HasColumnType(StringTable.Get(1717166));

                    b.Property<string>(StringTable.Get(1720096))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<int>(StringTable.Get(1719026))
                        .HasColumnType(StringTable.Get(1713663));

                    b.Property<string>(StringTable.Get(1714120))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<string>(StringTable.Get(1714067))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<bool>(StringTable.Get(1713742))
                        .HasColumnType(StringTable.Get(1717166));

                    b.Property<bool>(StringTable.Get(1712437))
                        .HasColumnType(StringTable.Get(1717166));

                    b.Property<bool>(StringTable.Get(1712521))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1717166))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(1713102))
                        .HasColumnType(StringTable.Get(1713663));

                    b.Property<string>(StringTable.Get(1715607))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<string>(StringTable.Get(1714884))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<int>(StringTable.Get(1714827))
                        .HasColumnType(StringTable.Get(1713663));

                    b.Property<string>(StringTable.Get(1725559))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<string>(StringTable.Get(1724766))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<int>(StringTable.Get(1724438))
                        .HasColumnType(StringTable.Get(1713663));

                    b.Property<int>(StringTable.Get(1728502))
                        .HasColumnType(StringTable.Get(1713663));

                    b.Property<Guid>(StringTable.Get(1728156))
                        .HasColumnType(StringTable.Get(1716681));

                    b.Property<float>(StringTable.Get(1726692))
                        .HasColumnType(StringTable.Get(1726664));

                    b.Property<float>(StringTable.Get(1726652))
                        .HasColumnType(StringTable.Get(1726664));

                    b.Property<string>(StringTable.Get(1727021))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<float>(StringTable.Get(1727205))
                        .HasColumnType(StringTable.Get(1726664));

                    b.Property<string>(StringTable.Get(1727177))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<float>(StringTable.Get(1721678))
                        .HasColumnType(StringTable.Get(1726664));

                    b.Property<string>(StringTable.Get(1721732))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<string>(StringTable.Get(1721912))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<int>(StringTable.Get(1721917))
                        .HasColumnType(StringTable.Get(1713663));

                    b.Property<string>(StringTable.Get(1721147))
                        .HasColumnType(StringTable.Get(1720302));

                    b.Property<int>(StringTable.Get(1721317))
                        .HasColumnType(StringTable.Get(1713663));

                    b.HasKey(StringTable.Get(1716559));

                    b.HasIndex(StringTable.Get(1728156));

                    b.ToTable(StringTable.Get(1723821));
                });

            modelBuilder.Entity(StringTable.Get(1576389), b =>
                {
                    b.Property<int>(StringTable.Get(1723447))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1723997));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1723447)));

                    b.Property<string>(StringTable.Get(1724151))
                        .HasColumnType(StringTable.Get(1724108));

                    b.Property<string>(StringTable.Get(1724097))
                        .HasColumnType(StringTable.Get(1724108));

                    b.Property<Guid>(StringTable.Get(1724102))
                        .HasColumnType(StringTable.Get(1724113));

                    b.HasKey(StringTable.Get(1723447));

                    b.HasIndex(StringTable.Get(1724102));

                    b.ToTable(StringTable.Get(1724118));
                });

            modelBuilder.Entity(StringTable.Get(1576156), b =>
                {
                    b.Property<Guid>(StringTable.Get(1722451))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1722407));

                    b.Property<DateTime>(StringTable.Get(1722898))
                        .HasColumnType(StringTable.Get(1723094));

                    b.Property<string>(StringTable.Get(1733884))
                        .HasColumnType(StringTable.Get(1733814));

                    b.Property<bool>(StringTable.Get(1733782))
                        .HasColumnType(StringTable.Get(1732680));

                    b.Property<bool>(StringTable.Get(1733256))
                        .HasColumnType(StringTable.Get(1732680));

                    b.Property<DateTime>(StringTable.Get(1733251))
                        .HasColumnType(StringTable.Get(1723094));

                    b.Property<string>(StringTable.Get(1735971))
                        .HasColumnType(StringTable.Get(1733814));

                    b.Property<string>(StringTable.Get(1735558))
                        .HasColumnType(StringTable.Get(1733814));

                    b.Property<string>(StringTable.Get(1729960))
                        .HasColumnType(StringTable.Get(1733814));

                    b.Property<int>(StringTable.Get(1729957))
                        .HasColumnType(StringTable.Get(1729972));

                    b.Property<int>(StringTable.Get(1729927))
                        .HasColumnType(StringTable.Get(1729972));

                    b.Property<bool>(StringTable.Get(1729695))
                        .HasColumnType(StringTable.Get(1732680));

                    b.Property<DateTime>(StringTable.Get(1730383))
                        .HasColumnType(StringTable.Get(1723094));

                    b.Property<int>(StringTable.Get(1730388))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1729972))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.Get(1730316))
                        .HasColumnType(StringTable.Get(1729972));

                    b.Property<string>(StringTable.Get(1730307))
                        .HasColumnType(StringTable.Get(1733814));

                    b.Property<string>(StringTable.Get(1730329))
                        .HasColumnType(StringTable.Get(1733814));

                    b.HasKey(StringTable.Get(1722451));

                    b.ToTable(StringTable.Get(1730225));
                });

            modelBuilder.Entity(StringTable.Get(1576532), b =>
                {
                    b.Property<int>(StringTable.Get(1728893))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1728674));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1728893)));

                    b.Property<string>(StringTable.Get(1728698))
                        .HasColumnType(StringTable.Get(1729352));

                    b.Property<Guid>(StringTable.Get(1729357))
                        .HasColumnType(StringTable.Get(1729373));

                    b.HasKey(StringTable.Get(1728893));

                    b.HasIndex(StringTable.Get(1728698));

                    b.HasIndex(StringTable.Get(1729357));

                    b.ToTable(StringTable.Get(1732018));
                });

            modelBuilder.Entity(StringTable.Get(1575810), b =>
                {
                    b.Property<int>(StringTable.Get(1732495))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1730861));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1732495)));

                    b.Property<int>(StringTable.Get(1730762))
                        .HasColumnType(StringTable.Get(1730861));

                    b.Property<bool>(StringTable.Get(1807598))
                        .HasColumnType(StringTable.Get(1807556));

                    b.Property<Guid>(StringTable.Get(1807508))
                        .HasColumnType(StringTable.Get(1808228));

                    b.Property<string>(StringTable.Get(1807988))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1806427));

                    b.HasKey(StringTable.Get(1732495));

                    b.HasAlternateKey(StringTable.Get(1807508), StringTable.Get(1807988), StringTable.Get(1730762));

                    b.HasIndex(StringTable.Get(1807988));

                    b.ToTable(StringTable.Get(1808867));
                });

            modelBuilder.Entity(StringTable.Get(1575480), b =>
                {
                    b.Property<int>(StringTable.Get(1808839))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1808821));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1808839)));

                    b.Property<int>(StringTable.Get(1809160))
                        .HasColumnType(StringTable.Get(1808821));

                    b.Property<Guid>(StringTable.Get(1809096))
                        .HasColumnType(StringTable.Get(1802603));

                    b.HasKey(StringTable.Get(1808839));

                    b.HasIndex(StringTable.Get(1809160));

                    b.HasIndex(StringTable.Get(1809096));

                    b.ToTable(StringTable.Get(1802729));
                });

            modelBuilder.Entity(StringTable.Get(1586480), b =>
                {
                    b.Property<int>(StringTable.Get(1802671))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1803090));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1802671)));

                    b.Property<string>(StringTable.Get(1803261))
                        .HasColumnType(StringTable.Get(1803171));

                    b.Property<string>(StringTable.Get(1805639))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1803171));

                    b.Property<Guid>(StringTable.Get(1805764))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1805875))
                        .HasDefaultValue(new Guid(StringTable.Get(1804612)));

                    b.Property<string>(StringTable.Get(1804475))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1803171));

                    b.Property<string>(StringTable.Get(1804426))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1803171));

                    b.Property<int>(StringTable.Get(1815922))
                        .HasColumnType(StringTable.Get(1803090));

                    b.Property<int>(StringTable.Get(1816041))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1803090))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(1816036))
                        .HasColumnType(StringTable.Get(1805875));

                    b.Property<Guid>(StringTable.Get(1816018))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1805875))
                        .HasDefaultValue(new Guid(StringTable.Get(1804612)));

                    b.Property<Guid>(StringTable.Get(1815739))
                        .HasColumnType(StringTable.Get(1805875));

                    b.HasKey(StringTable.Get(1802671));

                    b.HasAlternateKey(StringTable.Get(1805639), StringTable.Get(1816036), StringTable.Get(1805764), StringTable.Get(1804475), StringTable.Get(1804426));

                    b.HasIndex(StringTable.Get(1816036));

                    b.ToTable(StringTable.Get(1816230));
                });

            modelBuilder.Entity(StringTable.Get(1586190), b =>
                {
                    b.Property<Guid>(StringTable.Get(1814900))
                        .HasColumnType(StringTable.Get(1814556));

                    b.Property<string>(StringTable.Get(1815458))
                        .HasColumnType(StringTable.Get(1815068));

                    b.Property<string>(StringTable.Get(1818012))
                        .HasColumnType(StringTable.Get(1815068));

                    b.Property<string>(StringTable.Get(1817644))
                        .HasColumnType(StringTable.Get(1815068));

                    b.Property<bool>(StringTable.Get(1818587))
                        .HasColumnType(StringTable.Get(1818553));

                    b.Property<bool>(StringTable.Get(1818545))
                        .HasColumnType(StringTable.Get(1818553));

                    b.Property<bool>(StringTable.Get(1818512))
                        .HasColumnType(StringTable.Get(1818553));

                    b.Property<string>(StringTable.Get(1818239))
                        .HasColumnType(StringTable.Get(1815068));

                    b.HasKey(StringTable.Get(1814900));

                    b.ToTable(StringTable.Get(1818271));
                });

            modelBuilder.Entity(StringTable.Get(1587148), b =>
                {
                    b.Property<Guid>(StringTable.Get(1816710))
                        .HasColumnType(StringTable.Get(1817432));

                    b.Property<int>(StringTable.Get(1817149))
                        .HasColumnType(StringTable.Get(1817091));

                    b.Property<bool>(StringTable.Get(1811779))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1811644))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1811982))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1811294))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1811253))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<string>(StringTable.Get(1814464))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<string>(StringTable.Get(1814082))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<bool>(StringTable.Get(1814057))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<string>(StringTable.Get(1812612))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<int?>(StringTable.Get(1824146))
                        .HasColumnType(StringTable.Get(1817091));

                    b.Property<string>(StringTable.Get(1824602))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<string>(StringTable.Get(1823026))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<bool>(StringTable.Get(1822822))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1822937))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1823640))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<string>(StringTable.Get(1826645))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<TimeSpan?>(StringTable.Get(1826608))
                        .HasColumnType(StringTable.Get(1826562));

                    b.Property<int>(StringTable.Get(1824979))
                        .HasColumnType(StringTable.Get(1817091));

                    b.Property<string>(StringTable.Get(1818997))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<string>(StringTable.Get(1818971))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<string>(StringTable.Get(1819037))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<bool>(StringTable.Get(1818661))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1822345))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1821198))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1832417))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1832798))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1832756))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<bool>(StringTable.Get(1832500))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<string>(StringTable.Get(1831282))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<bool>(StringTable.Get(1830951))
                        .HasColumnType(StringTable.Get(1811696));

                    b.Property<string>(StringTable.Get(1831533))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<string>(StringTable.Get(1831432))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<string>(StringTable.Get(1834475))
                        .HasColumnType(StringTable.Get(1814416));

                    b.Property<string>(StringTable.Get(1834421))
                        .HasColumnType(StringTable.Get(1814416));

                    b.HasKey(StringTable.Get(1816710));

                    b.ToTable(StringTable.Get(1834385));
                });

            modelBuilder.Entity(StringTable.Get(1586894), b =>
                {
                    b.Property<Guid>(StringTable.Get(1834189))
                        .HasColumnType(StringTable.Get(1834648));

                    b.Property<bool>(StringTable.Get(1833320))
                        .HasColumnType(StringTable.Get(1833318));

                    b.Property<string>(StringTable.Get(1833342))
                        .HasColumnType(StringTable.Get(1833473));

                    b.Property<int>(StringTable.Get(1828486))
                        .HasColumnType(StringTable.Get(1827348));

                    b.Property<bool>(StringTable.Get(1830326))
                        .HasColumnType(StringTable.Get(1833318));

                    b.Property<long>(StringTable.Get(1830751))
                        .HasColumnType(StringTable.Get(1830702));

                    b.Property<string>(StringTable.Get(1830693))
                        .HasColumnType(StringTable.Get(1833473));

                    b.Property<string>(StringTable.Get(1830656))
                        .HasColumnType(StringTable.Get(1833473));

                    b.Property<int>(StringTable.Get(1830649))
                        .HasColumnType(StringTable.Get(1827348));

                    b.HasKey(StringTable.Get(1834189));

                    b.ToTable(StringTable.Get(1775506));
                });

            modelBuilder.Entity(StringTable.Get(1585289), b =>
                {
                    b.Property<int>(StringTable.Get(1775314))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1775271));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1775314)));

                    b.Property<string>(StringTable.Get(1775236))
                        .HasColumnType(StringTable.Get(1774340));

                    b.Property<Guid>(StringTable.Get(1774164))
                        .HasColumnType(StringTable.Get(1777058));

                    b.HasKey(StringTable.Get(1775314));

                    b.HasIndex(StringTable.Get(1774164))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1777314));
                });

            modelBuilder.Entity(StringTable.Get(1585766), b =>
                {
                    b.Property<int>(StringTable.Get(1777293))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1775835));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1777293)));

                    b.Property<int>(StringTable.Get(1776332))
                        .HasColumnType(StringTable.Get(1775835));

                    b.Property<Guid>(StringTable.Get(1770813))
                        .HasColumnType(StringTable.Get(1770577));

                    b.Property<string>(StringTable.Get(1771304))
                        .HasColumnType(StringTable.Get(1771283));

                    b.HasKey(StringTable.Get(1777293));

                    b.HasIndex(StringTable.Get(1770813));

                    b.ToTable(StringTable.Get(1771496));
                });

            modelBuilder.Entity(StringTable.Get(1588574), b =>
                {
                    b.Property<int>(StringTable.Get(1771200))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1769931));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1771200)));

                    b.Property<DateTime?>(StringTable.Get(1770014))
                        .HasColumnType(StringTable.Get(1772878));

                    b.Property<Guid>(StringTable.Get(1772664))
                        .HasColumnType(StringTable.Get(1772616));

                    b.Property<DateTime?>(StringTable.Get(1773435))
                        .HasColumnType(StringTable.Get(1772878));

                    b.HasKey(StringTable.Get(1771200));

                    b.HasIndex(StringTable.Get(1772664));

                    b.ToTable(StringTable.Get(1773171));
                });

            modelBuilder.Entity(StringTable.Get(1588496), b =>
                {
                    b.Property<int>(StringTable.Get(1771642))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1772228));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1771642)));

                    b.Property<int>(StringTable.Get(1783421))
                        .HasColumnType(StringTable.Get(1772228));

                    b.Property<bool>(StringTable.Get(1781999))
                        .HasColumnType(StringTable.Get(1782751));

                    b.Property<string>(StringTable.Get(1782743))
                        .HasColumnType(StringTable.Get(1782694));

                    b.HasKey(StringTable.Get(1771642));

                    b.HasIndex(StringTable.Get(1783421));

                    b.ToTable(StringTable.Get(1782715));
                });

            modelBuilder.Entity(StringTable.Get(1588657), b =>
                {
                    b.Property<Guid>(StringTable.Get(1782707))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1782663));

                    b.Property<DateTime>(StringTable.Get(1782684))
                        .HasColumnType(StringTable.Get(1782327));

                    b.Property<string>(StringTable.Get(1782499))
                        .HasColumnType(StringTable.Get(1784509));

                    b.Property<string>(StringTable.Get(1779483))
                        .HasColumnType(StringTable.Get(1784509));

                    b.Property<Guid>(StringTable.Get(1779277))
                        .HasColumnType(StringTable.Get(1782663));

                    b.Property<Guid>(StringTable.Get(1779270))
                        .HasColumnType(StringTable.Get(1782663));

                    b.Property<string>(StringTable.Get(1779239))
                        .HasColumnType(StringTable.Get(1784509));

                    b.Property<string>(StringTable.Get(1778472))
                        .HasColumnType(StringTable.Get(1784509));

                    b.Property<string>(StringTable.Get(1778264))
                        .HasColumnType(StringTable.Get(1784509));

                    b.Property<string>(StringTable.Get(1781110))
                        .HasColumnType(StringTable.Get(1784509));

                    b.Property<string>(StringTable.Get(1780673))
                        .HasColumnType(StringTable.Get(1784509));

                    b.Property<DateTime>(StringTable.Get(1780235))
                        .HasColumnType(StringTable.Get(1782327));

                    b.Property<bool>(StringTable.Get(1791466))
                        .HasColumnType(StringTable.Get(1791812));

                    b.Property<Guid>(StringTable.Get(1791839))
                        .HasColumnType(StringTable.Get(1782663));

                    b.Property<int>(StringTable.Get(1791539))
                        .HasColumnType(StringTable.Get(1790216));

                    b.HasKey(StringTable.Get(1782707));

                    b.HasIndex(StringTable.Get(1779277));

                    b.ToTable(StringTable.Get(1790229));
                });

            modelBuilder.Entity(StringTable.Get(1588405), b =>
                {
                    b.Property<int>(StringTable.Get(1790198))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1793444));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1790198)));

                    b.Property<string>(StringTable.Get(1793419))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<int>(StringTable.Get(1792269))
                        .HasColumnType(StringTable.Get(1793444));

                    b.Property<string>(StringTable.Get(1792282))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<string>(StringTable.Get(1792398))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<DateTime>(StringTable.Get(1792638))
                        .HasColumnType(StringTable.Get(1792578));

                    b.Property<string>(StringTable.Get(1787381))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<string>(StringTable.Get(1785887))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<string>(StringTable.Get(1786501))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<string>(StringTable.Get(1789164))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<bool>(StringTable.Get(1789138))
                        .HasColumnType(StringTable.Get(1789450));

                    b.Property<string>(StringTable.Get(1789442))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<string>(StringTable.Get(1789645))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<Guid>(StringTable.Get(1789649))
                        .HasColumnType(StringTable.Get(1787904));

                    b.Property<string>(StringTable.Get(1788786))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<string>(StringTable.Get(1788653))
                        .HasColumnType(StringTable.Get(1792294));

                    b.Property<DateTime>(StringTable.Get(1799639))
                        .HasColumnType(StringTable.Get(1792578));

                    b.Property<DateTime>(StringTable.Get(1799604))
                        .HasColumnType(StringTable.Get(1792578));

                    b.Property<DateTime>(StringTable.Get(1799809))
                        .HasColumnType(StringTable.Get(1792578));

                    b.Property<double>(StringTable.Get(1799838))
                        .HasColumnType(StringTable.Get(1798253));

                    b.Property<string>(StringTable.Get(1798357))
                        .HasColumnType(StringTable.Get(1792294));

                    b.HasKey(StringTable.Get(1790198));

                    b.HasIndex(StringTable.Get(1790198));

                    b.HasIndex(StringTable.Get(1789649));

                    b.ToTable(StringTable.Get(1798979));
                });

            modelBuilder.Entity(StringTable.Get(1588838), b =>
                {
                    b.Property<int>(StringTable.Get(1798930))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1800557));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1798930)));

                    b.Property<string>(StringTable.Get(1794415))
                        .HasColumnType(StringTable.Get(1794420));

                    b.Property<string>(StringTable.Get(1794559))
                        .HasColumnType(StringTable.Get(1794420));

                    b.Property<DateTime>(StringTable.Get(1794206))
                        .HasColumnType(StringTable.Get(1794980));

                    b.Property<double>(StringTable.Get(1797614))
                        .HasColumnType(StringTable.Get(1797581));

                    b.Property<Guid>(StringTable.Get(1797587))
                        .HasColumnType(StringTable.Get(1797177));

                    b.Property<int>(StringTable.Get(1797911))
                        .HasColumnType(StringTable.Get(1800557));

                    b.Property<string>(StringTable.Get(1797804))
                        .HasColumnType(StringTable.Get(1794420));

                    b.HasKey(StringTable.Get(1798930));

                    b.HasAlternateKey(StringTable.Get(1797587), StringTable.Get(1797911));

                    b.HasIndex(StringTable.Get(1797587));

                    b.HasIndex(StringTable.Get(1797911));

                    b.ToTable(StringTable.Get(1797779));
                });

            modelBuilder.Entity(StringTable.Get(1587542), b =>
                {
                    b.Property<int>(StringTable.Get(1796469))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1796398));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1796469)));

                    b.Property<string>(StringTable.Get(1796722))
                        .HasColumnType(StringTable.Get(1872111));

                    b.Property<string>(StringTable.Get(1872034))
                        .HasColumnType(StringTable.Get(1872111));

                    b.Property<DateTime>(StringTable.Get(1872498))
                        .HasColumnType(StringTable.Get(1872458));

                    b.Property<Guid>(StringTable.Get(1872438))
                        .HasColumnType(StringTable.Get(1875378));

                    b.Property<int>(StringTable.Get(1875343))
                        .HasColumnType(StringTable.Get(1796398));

                    b.HasKey(StringTable.Get(1796469));

                    b.HasAlternateKey(StringTable.Get(1875343), StringTable.Get(1872438));

                    b.HasIndex(StringTable.Get(1872438));

                    b.ToTable(StringTable.Get(1875352));
                });

            modelBuilder.Entity(StringTable.Get(1587621), b =>
                {
                    b.Property<int>(StringTable.Get(1875896))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1875707));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1875896)));

                    b.Property<DateTime>(StringTable.Get(1873999))
                        .HasColumnType(StringTable.Get(1873988));

                    b.Property<string>(StringTable.Get(1873952))
                        .HasColumnType(StringTable.Get(1873957));

                    b.Property<Guid>(StringTable.Get(1873936))
                        .HasColumnType(StringTable.Get(1874775));

                    b.Property<int>(StringTable.Get(1869165))
                        .HasColumnType(StringTable.Get(1875707));

                    b.HasKey(StringTable.Get(1875896));

                    b.HasIndex(StringTable.Get(1873936));

                    b.HasIndex(StringTable.Get(1869165));

                    b.ToTable(StringTable.Get(1869194));
                });

            modelBuilder.Entity(StringTable.Get(1587285), b =>
                {
                    b.Property<int>(StringTable.Get(1868908))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1868239));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1868908)));

                    b.Property<Guid>(StringTable.Get(1867993))
                        .HasColumnType(StringTable.Get(1868649));

                    b.Property<DateTime>(StringTable.Get(1868585))
                        .HasColumnType(StringTable.Get(1868393));

                    b.Property<Guid>(StringTable.Get(1871118))
                        .HasColumnType(StringTable.Get(1868649));

                    b.Property<Guid>(StringTable.Get(1871269))
                        .HasColumnType(StringTable.Get(1868649));

                    b.Property<int>(StringTable.Get(1871280))
                        .HasColumnType(StringTable.Get(1868239));

                    b.HasKey(StringTable.Get(1868908));

                    b.HasIndex(StringTable.Get(1871118));

                    b.HasIndex(StringTable.Get(1871269));

                    b.HasIndex(StringTable.Get(1871280));

                    b.ToTable(StringTable.Get(1871001));
                });

            modelBuilder.Entity(StringTable.Get(1581963), b =>
                {
                    b.Property<int>(StringTable.Get(1871654))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1870164));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1871654)));

                    b.Property<string>(StringTable.Get(1881935))
                        .HasColumnType(StringTable.Get(1881762));

                    b.Property<string>(StringTable.Get(1881079))
                        .HasColumnType(StringTable.Get(1881762));

                    b.Property<DateTime>(StringTable.Get(1881006))
                        .HasColumnType(StringTable.Get(1881019));

                    b.Property<DateTime>(StringTable.Get(1883477))
                        .HasColumnType(StringTable.Get(1881019));

                    b.Property<string>(StringTable.Get(1883673))
                        .HasColumnType(StringTable.Get(1881762));

                    b.Property<bool>(StringTable.Get(1882170))
                        .HasColumnType(StringTable.Get(1877249));

                    b.Property<bool>(StringTable.Get(1877448))
                        .HasColumnType(StringTable.Get(1877249));

                    b.Property<bool>(StringTable.Get(1877850))
                        .HasColumnType(StringTable.Get(1877249));

                    b.Property<string>(StringTable.Get(1877612))
                        .HasColumnType(StringTable.Get(1881762));

                    b.Property<string>(StringTable.Get(1877619))
                        .HasColumnType(StringTable.Get(1881762));

                    b.Property<int>(StringTable.Get(1877595))
                        .HasColumnType(StringTable.Get(1870164));

                    b.HasKey(StringTable.Get(1871654));

                    b.ToTable(StringTable.Get(1876461));
                });

            modelBuilder.Entity(StringTable.Get(1581642), b =>
                {
                    b.Property<int>(StringTable.Get(1879465))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1879144));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1879465)));

                    b.Property<double?>(StringTable.Get(1879947))
                        .HasColumnType(StringTable.Get(1878389));

                    b.Property<Guid>(StringTable.Get(1878316))
                        .HasColumnType(StringTable.Get(1878063));

                    b.Property<string>(StringTable.Get(1878052))
                        .HasColumnType(StringTable.Get(1878894));

                    b.Property<double?>(StringTable.Get(1889545))
                        .HasColumnType(StringTable.Get(1878389));

                    b.HasKey(StringTable.Get(1879465));

                    b.HasIndex(StringTable.Get(1878316));

                    b.ToTable(StringTable.Get(1890161));
                });

            modelBuilder.Entity(StringTable.Get(1583612), b =>
                {
                    b.Property<int>(StringTable.Get(1889983))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1889930));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1889983)));

                    b.Property<DateTime>(StringTable.Get(1889951))
                        .HasColumnType(StringTable.Get(1888729));

                    b.Property<DateTime>(StringTable.Get(1888463))
                        .HasColumnType(StringTable.Get(1888729));

                    b.Property<bool>(StringTable.Get(1889031))
                        .HasColumnType(StringTable.Get(1888835));

                    b.Property<string>(StringTable.Get(1888811))
                        .HasColumnType(StringTable.Get(1891640));

                    b.Property<string>(StringTable.Get(1891637))
                        .HasColumnType(StringTable.Get(1891640));

                    b.HasKey(StringTable.Get(1889983));

                    b.HasIndex(StringTable.Get(1891637));

                    b.ToTable(StringTable.Get(1891598));
                });

            modelBuilder.Entity(StringTable.Get(1583173), b =>
                {
                    b.Property<string>(StringTable.Get(1891512))
                        .HasColumnType(StringTable.Get(1892222));

                    b.Property<string>(StringTable.Get(1892211))
                        .IsConcurrencyToken(true)
                        .HasColumnType(StringTable.Get(1892222));

                    b.Property<string>(StringTable.Get(1891133))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1892222));

                    b.Property<string>(StringTable.Get(1885892))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1884349));

                    b.Property<string>(StringTable.Get(1884765))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1884349));

                    b.HasKey(StringTable.Get(1891512));

                    b.HasIndex(StringTable.Get(1884765))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1887668));

                    b.ToTable(StringTable.Get(1887311), (string)null);

                    b.HasDiscriminator<string>(StringTable.Get(1891133)).HasValue(StringTable.Get(1888076));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringTable.Get(1583811), b =>
                {
                    b.Property<int>(StringTable.Get(1888193))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1887761));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1888193)));

                    b.Property<string>(StringTable.Get(1886521))
                        .HasColumnType(StringTable.Get(1886673));

                    b.Property<string>(StringTable.Get(1886678))
                        .HasColumnType(StringTable.Get(1886673));

                    b.Property<string>(StringTable.Get(1887119))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1886673));

                    b.HasKey(StringTable.Get(1888193));

                    b.HasIndex(StringTable.Get(1887119));

                    b.ToTable(StringTable.Get(1886787), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1583755), b =>
                {
                    b.Property<int>(StringTable.Get(1897927))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1898992));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1897927)));

                    b.Property<string>(StringTable.Get(1899429))
                        .HasColumnType(StringTable.Get(1899402));

                    b.Property<string>(StringTable.Get(1893492))
                        .HasColumnType(StringTable.Get(1899402));

                    b.Property<string>(StringTable.Get(1892702))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1899402));

                    b.HasKey(StringTable.Get(1897927));

                    b.HasIndex(StringTable.Get(1892702));

                    b.ToTable(StringTable.Get(1893239), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1594410), b =>
                {
                    b.Property<string>(StringTable.Get(1893281))
                        .HasColumnType(StringTable.Get(1893023));

                    b.Property<string>(StringTable.Get(1893012))
                        .HasColumnType(StringTable.Get(1893023));

                    b.Property<string>(StringTable.Get(1895776))
                        .HasColumnType(StringTable.Get(1893023));

                    b.Property<string>(StringTable.Get(1895716))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1893023));

                    b.HasKey(StringTable.Get(1893281), StringTable.Get(1893012));

                    b.HasIndex(StringTable.Get(1895716));

                    b.ToTable(StringTable.Get(1895627), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1594566), b =>
                {
                    b.Property<string>(StringTable.Get(1895592))
                        .HasColumnType(StringTable.Get(1896311));

                    b.Property<string>(StringTable.Get(1894759))
                        .HasColumnType(StringTable.Get(1896311));

                    b.HasKey(StringTable.Get(1895592), StringTable.Get(1894759));

                    b.HasIndex(StringTable.Get(1894759));

                    b.ToTable(StringTable.Get(1895142), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1595251), b =>
                {
                    b.Property<string>(StringTable.Get(1840188))
                        .HasColumnType(StringTable.Get(1840132));

                    b.Property<string>(StringTable.Get(1840153))
                        .HasColumnType(StringTable.Get(1840132));

                    b.Property<string>(StringTable.Get(1840151))
                        .HasColumnType(StringTable.Get(1840132));

                    b.Property<string>(StringTable.Get(1840364))
                        .HasColumnType(StringTable.Get(1840132));

                    b.HasKey(StringTable.Get(1840188), StringTable.Get(1840153), StringTable.Get(1840151));

                    b.ToTable(StringTable.Get(1840354), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1595137), b =>
                {
                    b.Property<Guid>(StringTable.Get(1840330))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1840901));

                    b.Property<Guid>(StringTable.Get(1840922))
                        .HasColumnType(StringTable.Get(1840901));

                    b.Property<int>(StringTable.Get(1839885))
                        .HasColumnType(StringTable.Get(1842554));

                    b.Property<Guid>(StringTable.Get(1842546))
                        .HasColumnType(StringTable.Get(1840901));

                    b.HasKey(StringTable.Get(1840330));

                    b.HasIndex(StringTable.Get(1840922));

                    b.ToTable(StringTable.Get(1843102));
                });

            modelBuilder.Entity(StringTable.Get(1593668), b =>
                {
                    b.Property<Guid>(StringTable.Get(1842806))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1842766));

                    b.Property<Guid>(StringTable.Get(1842839))
                        .HasColumnType(StringTable.Get(1842766));

                    b.Property<string>(StringTable.Get(1841736))
                        .HasColumnType(StringTable.Get(1836860));

                    b.Property<double>(StringTable.Get(1836993))
                        .HasColumnType(StringTable.Get(1837021));

                    b.HasKey(StringTable.Get(1842806));

                    b.HasIndex(StringTable.Get(1842839));

                    b.ToTable(StringTable.Get(1835359));
                });

            modelBuilder.Entity(StringTable.Get(1596649), b =>
                {
                    b.Property<Guid>(StringTable.Get(1835257))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1835217));

                    b.Property<Guid>(StringTable.Get(1835174))
                        .HasColumnType(StringTable.Get(1835217));

                    b.Property<bool>(StringTable.Get(1835146))
                        .HasColumnType(StringTable.Get(1835931));

                    b.Property<int>(StringTable.Get(1838412))
                        .HasColumnType(StringTable.Get(1838249));

                    b.HasKey(StringTable.Get(1835257));

                    b.HasIndex(StringTable.Get(1835174));

                    b.ToTable(StringTable.Get(1837535));
                });

            modelBuilder.Entity(StringTable.Get(1597439), b =>
                {
                    b.Property<Guid>(StringTable.Get(1837473))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1837501));

                    b.Property<DateTime>(StringTable.Get(1837140))
                        .HasColumnType(StringTable.Get(1837985));

                    b.Property<string>(StringTable.Get(1837976))
                        .HasColumnType(StringTable.Get(1848545));

                    b.Property<Guid>(StringTable.Get(1848956))
                        .HasColumnType(StringTable.Get(1837501));

                    b.Property<DateTime>(StringTable.Get(1848299))
                        .HasColumnType(StringTable.Get(1837985));

                    b.Property<int>(StringTable.Get(1851300))
                        .HasColumnType(StringTable.Get(1851284));

                    b.HasKey(StringTable.Get(1837473));

                    b.HasIndex(StringTable.Get(1848956));

                    b.ToTable(StringTable.Get(1845106));
                });

            modelBuilder.Entity(StringTable.Get(1597364), b =>
                {
                    b.Property<Guid>(StringTable.Get(1845033))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1843498));

                    b.Property<string>(StringTable.Get(1843768))
                        .HasColumnType(StringTable.Get(1846480));

                    b.Property<string>(StringTable.Get(1846410))
                        .HasColumnType(StringTable.Get(1846480));

                    b.HasKey(StringTable.Get(1845033));

                    b.ToTable(StringTable.Get(1846406));
                });

            modelBuilder.Entity(StringTable.Get(1597052), b =>
                {
                    b.Property<int>(StringTable.Get(1846816))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1846930));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1846816)));

                    b.Property<string>(StringTable.Get(1845279))
                        .HasColumnType(StringTable.Get(1846197));

                    b.Property<bool>(StringTable.Get(1846154))
                        .HasColumnType(StringTable.Get(1855500));

                    b.Property<string>(StringTable.Get(1855724))
                        .HasColumnType(StringTable.Get(1846197));

                    b.HasKey(StringTable.Get(1846816));

                    b.ToTable(StringTable.Get(1855670));
                });

            modelBuilder.Entity(StringTable.Get(1595653), b =>
                {
                    b.Property<int>(StringTable.Get(1856121))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1856065));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1856121)));

                    b.Property<string>(StringTable.Get(1858954))
                        .HasColumnType(StringTable.Get(1858134));

                    b.Property<int>(StringTable.Get(1852689))
                        .HasColumnType(StringTable.Get(1856065));

                    b.HasKey(StringTable.Get(1856121));

                    b.HasIndex(StringTable.Get(1858954));

                    b.HasIndex(StringTable.Get(1852689));

                    b.ToTable(StringTable.Get(1851658));
                });

            modelBuilder.Entity(StringTable.Get(1590614), b =>
                {
                    b.Property<Guid>(StringTable.Get(1854670))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1854676));

                    b.Property<bool>(StringTable.Get(1853817))
                        .HasColumnType(StringTable.Get(1853663));

                    b.Property<DateTime>(StringTable.Get(1854277))
                        .HasColumnType(StringTable.Get(1854290));

                    b.Property<DateTime>(StringTable.Get(1854257))
                        .HasColumnType(StringTable.Get(1854290));

                    b.Property<Guid>(StringTable.Get(1854220))
                        .HasColumnType(StringTable.Get(1854676));

                    b.Property<string>(StringTable.Get(1854072))
                        .HasColumnType(StringTable.Get(1865465));

                    b.HasKey(StringTable.Get(1854670));

                    b.HasIndex(StringTable.Get(1854220));

                    b.ToTable(StringTable.Get(1864045));
                });

            modelBuilder.Entity(StringTable.Get(1590285), b =>
                {
                    b.Property<int>(StringTable.Get(1864015))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1863977));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1864015)));

                    b.Property<int>(StringTable.Get(1863995))
                        .HasColumnType(StringTable.Get(1863977));

                    b.Property<string>(StringTable.Get(1864138))
                        .HasColumnType(StringTable.Get(1867726));

                    b.Property<Guid>(StringTable.Get(1867737))
                        .HasColumnType(StringTable.Get(1866175));

                    b.HasKey(StringTable.Get(1864015));

                    b.HasIndex(StringTable.Get(1864138));

                    b.HasIndex(StringTable.Get(1867737));

                    b.ToTable(StringTable.Get(1861070));
                });

            modelBuilder.Entity(StringTable.Get(1591248), b =>
                {
                    b.Property<Guid>(StringTable.Get(1861016))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1860474));

                    b.Property<int>(StringTable.Get(1860188))
                        .HasColumnType(StringTable.Get(1860138));

                    b.Property<int>(StringTable.Get(1863114))
                        .HasColumnType(StringTable.Get(1860138));

                    b.Property<int>(StringTable.Get(1863094))
                        .HasColumnType(StringTable.Get(1860138));

                    b.Property<int>(StringTable.Get(1862737))
                        .HasColumnType(StringTable.Get(1860138));

                    b.Property<Guid>(StringTable.Get(1862673))
                        .HasColumnType(StringTable.Get(1860474));

                    b.Property<bool>(StringTable.Get(1861958))
                        .HasColumnType(StringTable.Get(1862429));

                    b.HasKey(StringTable.Get(1861016));

                    b.HasIndex(StringTable.Get(1862673));

                    b.ToTable(StringTable.Get(1862636));
                });

            modelBuilder.Entity(StringTable.Get(1591030), b =>
                {
                    b.Property<int>(StringTable.Get(1938761))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1939207));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1938761)));

                    b.Property<string>(StringTable.Get(1937516))
                        .HasColumnType(StringTable.Get(1938183));

                    b.Property<int>(StringTable.Get(1938204))
                        .HasColumnType(StringTable.Get(1939207));

                    b.HasKey(StringTable.Get(1938761));

                    b.HasIndex(StringTable.Get(1938204));

                    b.ToTable(StringTable.Get(1938409));
                });

            modelBuilder.Entity(StringTable.Get(1589635), b =>
                {
                    b.Property<int>(StringTable.Get(1938059))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1941308));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1938059)));

                    b.Property<string>(StringTable.Get(1939485))
                        .HasColumnType(StringTable.Get(1940078));

                    b.Property<DateTime>(StringTable.Get(1940067))
                        .HasColumnType(StringTable.Get(1939973));

                    b.Property<string>(StringTable.Get(1934410))
                        .HasColumnType(StringTable.Get(1940078));

                    b.Property<double>(StringTable.Get(1934403))
                        .HasColumnType(StringTable.Get(1933766));

                    b.Property<int>(StringTable.Get(1934304))
                        .HasColumnType(StringTable.Get(1941308));

                    b.Property<int>(StringTable.Get(1937173))
                        .HasColumnType(StringTable.Get(1941308));

                    b.HasKey(StringTable.Get(1938059));

                    b.HasIndex(StringTable.Get(1934304));

                    b.ToTable(StringTable.Get(1937388));
                });

            modelBuilder.Entity(StringTable.Get(1590247), b =>
                {
                    b.HasBaseType(StringTable.Get(1935826));

                    b.Property<string>(StringTable.Get(1935750))
                        .HasColumnType(StringTable.Get(1935762));

                    b.Property<bool>(StringTable.Get(1935462))
                        .HasColumnType(StringTable.Get(1935479));

                    b.HasDiscriminator().HasValue(StringTable.Get(1935439));
                });

            modelBuilder.Entity(StringTable.Get(1636989), b =>
                {
                    b.HasOne(StringTable.Get(1946713), StringTable.Get(1946648))
                        .WithMany(StringTable.Get(1946773))
                        .HasForeignKey(StringTable.Get(1946203))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1946648));
                });

            modelBuilder.Entity(StringTable.Get(1631977), b =>
                {
                    b.HasOne(StringTable.Get(1948737), StringTable.Get(1949568))
                        .WithMany(StringTable.Get(1949200))
                        .HasForeignKey(StringTable.Get(1947873))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1949568));
                });

            modelBuilder.Entity(StringTable.Get(1630557), b =>
                {
                    b.HasOne(StringTable.Get(1947819), StringTable.Get(1948525))
                        .WithMany(StringTable.Get(1942855))
                        .HasForeignKey(StringTable.Get(1943423));

                    b.HasOne(StringTable.Get(1941729), StringTable.Get(1944821))
                        .WithMany(StringTable.Get(1942855))
                        .HasForeignKey(StringTable.Get(1945150));

                    b.HasOne(StringTable.Get(1945102), StringTable.Get(1943960))
                        .WithMany(StringTable.Get(1942855))
                        .HasForeignKey(StringTable.Get(1943658));

                    b.Navigation(StringTable.Get(1948525));

                    b.Navigation(StringTable.Get(1944821));

                    b.Navigation(StringTable.Get(1943960));
                });

            modelBuilder.Entity(StringTable.Get(1630652), b =>
                {
                    b.HasOne(StringTable.Get(1955156), StringTable.Get(1955097))
                        .WithMany(StringTable.Get(1956873))
                        .HasForeignKey(StringTable.Get(1957065))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1955097));
                });

            modelBuilder.Entity(StringTable.Get(1578810), b =>
                {
                    b.HasOne(StringTable.Get(1957058), StringTable.Get(1957700))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1957716))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1957700));
                });

            modelBuilder.Entity(StringTable.Get(1580503), b =>
                {
                    b.HasOne(StringTable.Get(1957638), StringTable.Get(1957826))
                        .WithMany(StringTable.Get(1957516))
                        .HasForeignKey(StringTable.Get(1955972))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1957826));
                });

            modelBuilder.Entity(StringTable.Get(1580286), b =>
                {
                    b.HasOne(StringTable.Get(1951106), StringTable.Get(1951539))
                        .WithMany(StringTable.Get(1949917))
                        .HasForeignKey(StringTable.Get(1949845))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1951539));
                });

            modelBuilder.Entity(StringTable.Get(1573979), b =>
                {
                    b.HasOne(StringTable.Get(1952805), null)
                        .WithMany(StringTable.Get(1953005))
                        .HasForeignKey(StringTable.Get(1953019))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1574821), b =>
                {
                    b.HasOne(StringTable.Get(1951830), StringTable.Get(1951949))
                        .WithMany(StringTable.Get(1963872))
                        .HasForeignKey(StringTable.Get(1962096))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1962063), StringTable.Get(1962924))
                        .WithMany(StringTable.Get(1965433))
                        .HasForeignKey(StringTable.Get(1965363))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1962924));

                    b.Navigation(StringTable.Get(1951949));
                });

            modelBuilder.Entity(StringTable.Get(1574525), b =>
                {
                    b.HasOne(StringTable.Get(1965208), null)
                        .WithMany(StringTable.Get(1965896))
                        .HasForeignKey(StringTable.Get(1965893))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1573651), b =>
                {
                    b.HasOne(StringTable.Get(1966041), StringTable.Get(1965964))
                        .WithMany(StringTable.Get(1965722))
                        .HasForeignKey(StringTable.Get(1964272))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1965964));
                });

            modelBuilder.Entity(StringTable.Get(1576209), b =>
                {
                    b.HasOne(StringTable.Get(1964629), StringTable.Get(1964777))
                        .WithMany(StringTable.Get(1964775))
                        .HasForeignKey(StringTable.Get(1959270))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1964777));
                });

            modelBuilder.Entity(StringTable.Get(1576389), b =>
                {
                    b.HasOne(StringTable.Get(1959286), StringTable.Get(1959219))
                        .WithMany(StringTable.Get(1959401))
                        .HasForeignKey(StringTable.Get(1959738))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1959219));
                });

            modelBuilder.Entity(StringTable.Get(1576532), b =>
                {
                    b.HasOne(StringTable.Get(1959573), StringTable.Get(1958203))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1958168));

                    b.HasOne(StringTable.Get(1958167), StringTable.Get(1961031))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1961759))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1958203));

                    b.Navigation(StringTable.Get(1961031));
                });

            modelBuilder.Entity(StringTable.Get(1575810), b =>
                {
                    b.HasOne(StringTable.Get(1960516), StringTable.Get(1905989))
                        .WithMany(StringTable.Get(1905983))
                        .HasForeignKey(StringTable.Get(1905924))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1904965), StringTable.Get(1905522))
                        .WithMany(StringTable.Get(1905983))
                        .HasForeignKey(StringTable.Get(1905501))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1905989));

                    b.Navigation(StringTable.Get(1905522));
                });

            modelBuilder.Entity(StringTable.Get(1575480), b =>
                {
                    b.HasOne(StringTable.Get(1905642), StringTable.Get(1907984))
                        .WithMany(StringTable.Get(1908201))
                        .HasForeignKey(StringTable.Get(1908209))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1907192), StringTable.Get(1907264))
                        .WithMany(StringTable.Get(1908201))
                        .HasForeignKey(StringTable.Get(1907294))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1907984));

                    b.Navigation(StringTable.Get(1907264));
                });

            modelBuilder.Entity(StringTable.Get(1586480), b =>
                {
                    b.HasOne(StringTable.Get(1902251), StringTable.Get(1900589))
                        .WithMany(StringTable.Get(1900592))
                        .HasForeignKey(StringTable.Get(1900548))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1900589));
                });

            modelBuilder.Entity(StringTable.Get(1586190), b =>
                {
                    b.HasOne(StringTable.Get(1900774), StringTable.Get(1900707))
                        .WithOne(StringTable.Get(1904184))
                        .HasForeignKey(StringTable.Get(1904154), StringTable.Get(1902694))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1900707));
                });

            modelBuilder.Entity(StringTable.Get(1587148), b =>
                {
                    b.HasOne(StringTable.Get(1902713), StringTable.Get(1902826))
                        .WithOne(StringTable.Get(1902840))
                        .HasForeignKey(StringTable.Get(1902782), StringTable.Get(1903426))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1902826));
                });

            modelBuilder.Entity(StringTable.Get(1586894), b =>
                {
                    b.HasOne(StringTable.Get(1914384), StringTable.Get(1912988))
                        .WithOne(StringTable.Get(1913665))
                        .HasForeignKey(StringTable.Get(1916257), StringTable.Get(1916388))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1912988));
                });

            modelBuilder.Entity(StringTable.Get(1585289), b =>
                {
                    b.HasOne(StringTable.Get(1916295), StringTable.Get(1915973))
                        .WithOne(StringTable.Get(1915987))
                        .HasForeignKey(StringTable.Get(1915393), StringTable.Get(1915598))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1915973));
                });

            modelBuilder.Entity(StringTable.Get(1585766), b =>
                {
                    b.HasOne(StringTable.Get(1915614), StringTable.Get(1910126))
                        .WithMany(StringTable.Get(1910140))
                        .HasForeignKey(StringTable.Get(1910641))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1910126));
                });

            modelBuilder.Entity(StringTable.Get(1588574), b =>
                {
                    b.HasOne(StringTable.Get(1910593), StringTable.Get(1910558))
                        .WithMany(StringTable.Get(1912183))
                        .HasForeignKey(StringTable.Get(1912532))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1910558));
                });

            modelBuilder.Entity(StringTable.Get(1588496), b =>
                {
                    b.HasOne(StringTable.Get(1912509), StringTable.Get(1924466))
                        .WithMany(StringTable.Get(1924431))
                        .HasForeignKey(StringTable.Get(1923094))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1924466));
                });

            modelBuilder.Entity(StringTable.Get(1588657), b =>
                {
                    b.HasOne(StringTable.Get(1923829), StringTable.Get(1918093))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1918812))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1918093));
                });

            modelBuilder.Entity(StringTable.Get(1588405), b =>
                {
                    b.HasOne(StringTable.Get(1918805), StringTable.Get(1918965))
                        .WithMany(StringTable.Get(1917845))
                        .HasForeignKey(StringTable.Get(1920596))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1918965));
                });

            modelBuilder.Entity(StringTable.Get(1588838), b =>
                {
                    b.HasOne(StringTable.Get(1930738), StringTable.Get(1930686))
                        .WithMany(StringTable.Get(1930679))
                        .HasForeignKey(StringTable.Get(1930649))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1930644), StringTable.Get(1930309))
                        .WithMany(StringTable.Get(1930679))
                        .HasForeignKey(StringTable.Get(1930320))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1930686));

                    b.Navigation(StringTable.Get(1930309));
                });

            modelBuilder.Entity(StringTable.Get(1587542), b =>
                {
                    b.HasOne(StringTable.Get(1930285), StringTable.Get(1930260))
                        .WithMany(StringTable.Get(1930469))
                        .HasForeignKey(StringTable.Get(1929376))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1929356), StringTable.Get(1930059))
                        .WithMany(StringTable.Get(1930077))
                        .HasForeignKey(StringTable.Get(1930023))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1930260));

                    b.Navigation(StringTable.Get(1930059));
                });

            modelBuilder.Entity(StringTable.Get(1587621), b =>
                {
                    b.HasOne(StringTable.Get(1929974), StringTable.Get(1932240))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1932219))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1932214), StringTable.Get(1931879))
                        .WithMany(StringTable.Get(1931890))
                        .HasForeignKey(StringTable.Get(1926528))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1932240));

                    b.Navigation(StringTable.Get(1931879));
                });

            modelBuilder.Entity(StringTable.Get(1587285), b =>
                {
                    b.HasOne(StringTable.Get(1927111), StringTable.Get(1927044))
                        .WithMany(StringTable.Get(1926760))
                        .HasForeignKey(StringTable.Get(1929171))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1929126), StringTable.Get(1929109))
                        .WithMany(StringTable.Get(1926760))
                        .HasForeignKey(StringTable.Get(1928806))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1927580), StringTable.Get(2004158))
                        .WithMany(StringTable.Get(1926760))
                        .HasForeignKey(StringTable.Get(2004497))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1927044));

                    b.Navigation(StringTable.Get(1929109));

                    b.Navigation(StringTable.Get(2004158));
                });

            modelBuilder.Entity(StringTable.Get(1581642), b =>
                {
                    b.HasOne(StringTable.Get(2004731), StringTable.Get(2006144))
                        .WithMany(StringTable.Get(2005778))
                        .HasForeignKey(StringTable.Get(2005554))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2006144));
                });

            modelBuilder.Entity(StringTable.Get(1583612), b =>
                {
                    b.HasOne(StringTable.Get(2005506), StringTable.Get(2005666))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2005635));

                    b.Navigation(StringTable.Get(2005666));
                });

            modelBuilder.Entity(StringTable.Get(1583811), b =>
                {
                    b.HasOne(StringTable.Get(2000343), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2000662))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1583755), b =>
                {
                    b.HasOne(StringTable.Get(2000877), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2000569))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1594410), b =>
                {
                    b.HasOne(StringTable.Get(2000560), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1999148))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1594566), b =>
                {
                    b.HasOne(StringTable.Get(1999142), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1999126))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1999044), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1998986))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1595251), b =>
                {
                    b.HasOne(StringTable.Get(1999007), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1999709))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1595137), b =>
                {
                    b.HasOne(StringTable.Get(2002161), StringTable.Get(2002805))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2002742))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2002805));
                });

            modelBuilder.Entity(StringTable.Get(1593668), b =>
                {
                    b.HasOne(StringTable.Get(2001828), StringTable.Get(2013051))
                        .WithMany(StringTable.Get(2014536))
                        .HasForeignKey(StringTable.Get(2013644))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2013051));
                });

            modelBuilder.Entity(StringTable.Get(1596649), b =>
                {
                    b.HasOne(StringTable.Get(2013613), StringTable.Get(2014179))
                        .WithMany(StringTable.Get(2014203))
                        .HasForeignKey(StringTable.Get(2013847))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2014179));
                });

            modelBuilder.Entity(StringTable.Get(1597439), b =>
                {
                    b.HasOne(StringTable.Get(2008216), StringTable.Get(2008900))
                        .WithMany(StringTable.Get(2010183))
                        .HasForeignKey(StringTable.Get(2010168))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2008900));
                });

            modelBuilder.Entity(StringTable.Get(1595653), b =>
                {
                    b.HasOne(StringTable.Get(2010317), StringTable.Get(2009528))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2009936));

                    b.HasOne(StringTable.Get(2009890), StringTable.Get(2010081))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2010056))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2009528));

                    b.Navigation(StringTable.Get(2010081));
                });

            modelBuilder.Entity(StringTable.Get(1590614), b =>
                {
                    b.HasOne(StringTable.Get(2010029), StringTable.Get(2009702))
                        .WithMany(StringTable.Get(2021302))
                        .HasForeignKey(StringTable.Get(2020972))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2009702));
                });

            modelBuilder.Entity(StringTable.Get(1590285), b =>
                {
                    b.HasOne(StringTable.Get(2019825), StringTable.Get(2019772))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2019717));

                    b.HasOne(StringTable.Get(2020106), StringTable.Get(2020304))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2020270))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2019772));

                    b.Navigation(StringTable.Get(2020304));
                });

            modelBuilder.Entity(StringTable.Get(1591248), b =>
                {
                    b.HasOne(StringTable.Get(2020286), StringTable.Get(2019915))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2023401))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2019915));
                });

            modelBuilder.Entity(StringTable.Get(1591030), b =>
                {
                    b.HasOne(StringTable.Get(2023414), StringTable.Get(2023346))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2023309))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2023346));
                });

            modelBuilder.Entity(StringTable.Get(1589635), b =>
                {
                    b.HasOne(StringTable.Get(2023011), StringTable.Get(2022240))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2021965))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2022240));
                });

            modelBuilder.Entity(StringTable.Get(1636989), b =>
                {
                    b.Navigation(StringTable.Get(2016592));
                });

            modelBuilder.Entity(StringTable.Get(1630557), b =>
                {
                    b.Navigation(StringTable.Get(2016514));
                });

            modelBuilder.Entity(StringTable.Get(1630669), b =>
                {
                    b.Navigation(StringTable.Get(2016535));
                });

            modelBuilder.Entity(StringTable.Get(1630652), b =>
                {
                    b.Navigation(StringTable.Get(2017024));
                });

            modelBuilder.Entity(StringTable.Get(1632983), b =>
                {
                    b.Navigation(StringTable.Get(2017046));

                    b.Navigation(StringTable.Get(2015352));
                });

            modelBuilder.Entity(StringTable.Get(1580286), b =>
                {
                    b.Navigation(StringTable.Get(2015282));

                    b.Navigation(StringTable.Get(2018833));

                    b.Navigation(StringTable.Get(2019071));
                });

            modelBuilder.Entity(StringTable.Get(1579916), b =>
                {
                    b.Navigation(StringTable.Get(2018984));

                    b.Navigation(StringTable.Get(2017382));

                    b.Navigation(StringTable.Get(2018062));

                    b.Navigation(StringTable.Get(2028990));
                });

            modelBuilder.Entity(StringTable.Get(1579594), b =>
                {
                    b.Navigation(StringTable.Get(2028646));
                });

            modelBuilder.Entity(StringTable.Get(1576209), b =>
                {
                    b.Navigation(StringTable.Get(2028615));

                    b.Navigation(StringTable.Get(2028601));

                    b.Navigation(StringTable.Get(2029379));

                    b.Navigation(StringTable.Get(2029396));

                    b.Navigation(StringTable.Get(2028251));

                    b.Navigation(StringTable.Get(2028221));
                });

            modelBuilder.Entity(StringTable.Get(1576156), b =>
                {
                    b.Navigation(StringTable.Get(2030953));

                    b.Navigation(StringTable.Get(2030962));

                    b.Navigation(StringTable.Get(2030808));

                    b.Navigation(StringTable.Get(2029896));

                    b.Navigation(StringTable.Get(2030362));

                    b.Navigation(StringTable.Get(2030262));

                    b.Navigation(StringTable.Get(2024572));

                    b.Navigation(StringTable.Get(2024534));

                    b.Navigation(StringTable.Get(2025165));

                    b.Navigation(StringTable.Get(2025183));

                    b.Navigation(StringTable.Get(2025126));

                    b.Navigation(StringTable.Get(2025136));

                    b.Navigation(StringTable.Get(2025100));
                });

            modelBuilder.Entity(StringTable.Get(1588496), b =>
                {
                    b.Navigation(StringTable.Get(2023787));

                    b.Navigation(StringTable.Get(2023852));
                });

            modelBuilder.Entity(StringTable.Get(1588405), b =>
                {
                    b.Navigation(StringTable.Get(2023862));

                    b.Navigation(StringTable.Get(2023522));

                    b.Navigation(StringTable.Get(2023677));
                });

            modelBuilder.Entity(StringTable.Get(1587621), b =>
                {
                    b.Navigation(StringTable.Get(2023642));
                });

            modelBuilder.Entity(StringTable.Get(1593668), b =>
                {
                    b.Navigation(StringTable.Get(2026952));
                });

            modelBuilder.Entity(StringTable.Get(1597439), b =>
                {
                    b.Navigation(StringTable.Get(2027262));
                });
#pragma warning restore 612, 618
        }
    }
}
