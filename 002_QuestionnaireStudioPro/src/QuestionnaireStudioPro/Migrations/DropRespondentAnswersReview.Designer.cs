using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20220207111347_DropRespondentAnswersReview")]
    partial class DropRespondentAnswersReview
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasPostgresExtension(StringTable.bcoh(1502783))
                .HasAnnotation(StringTable.bcoh(1502723), 63)
                .HasAnnotation(StringTable.bcoh(1502892), StringTable.bcoh(1501575))
                .HasAnnotation(StringTable.bcoh(1502183), NpgsqlValueGenerationStrategy.SerialColumn);

            modelBuilder.Entity(StringTable.bcoh(1447924), b =>
                {
                    b.Property<int>(StringTable.bcoh(1468294))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1468011))
                        .HasAnnotation(StringTable.bcoh(1466658), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(1466646))
                        .HasColumnType(StringTable.bcoh(1466915));

                    b.Property<bool>(StringTable.bcoh(1469447))
                        .HasColumnType(StringTable.bcoh(1466915));

                    b.Property<bool>(StringTable.bcoh(1469637))
                        .HasColumnType(StringTable.bcoh(1466915));

                    b.Property<Guid>(StringTable.bcoh(1469652))
                        .HasColumnType(StringTable.bcoh(1470058));

                    b.Property<string>(StringTable.bcoh(1470084))
                        .HasColumnType(StringTable.bcoh(1470111));

                    b.Property<Guid>(StringTable.bcoh(1470100))
                        .HasColumnType(StringTable.bcoh(1470058));

                    b.Property<Guid>(StringTable.bcoh(1468828))
                        .HasColumnType(StringTable.bcoh(1470058));

                    b.HasKey(StringTable.bcoh(1468294));

                    b.ToTable(StringTable.bcoh(1468819));
                });

            modelBuilder.Entity(StringTable.bcoh(1447632), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1468512))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1469267));

                    b.Property<bool>(StringTable.bcoh(1469224))
                        .HasColumnType(StringTable.bcoh(1469234));

                    b.Property<string>(StringTable.bcoh(1469031))
                        .HasColumnType(StringTable.bcoh(1469000));

                    b.Property<int>(StringTable.bcoh(1545606))
                        .HasColumnType(StringTable.bcoh(1546109));

                    b.Property<string>(StringTable.bcoh(1544451))
                        .HasColumnType(StringTable.bcoh(1469000));

                    b.Property<Guid>(StringTable.bcoh(1544321))
                        .HasColumnType(StringTable.bcoh(1469267));

                    b.Property<string>(StringTable.bcoh(1544787))
                        .HasColumnType(StringTable.bcoh(1469000));

                    b.Property<string>(StringTable.bcoh(1544931))
                        .HasColumnType(StringTable.bcoh(1469000));

                    b.Property<string>(StringTable.bcoh(1544952))
                        .HasColumnType(StringTable.bcoh(1469000));

                    b.Property<string>(StringTable.bcoh(1544945))
                        .HasColumnType(StringTable.bcoh(1469000));

                    b.Property<int>(StringTable.bcoh(1544866))
                        .HasColumnType(StringTable.bcoh(1546109));

                    b.HasKey(StringTable.bcoh(1468512));

                    b.HasIndex(StringTable.bcoh(1544321));

                    b.ToTable(StringTable.bcoh(1547757));
                });

            modelBuilder.Entity(StringTable.bcoh(1446136), b =>
                {
                    b.Property<int>(StringTable.bcoh(1548202))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1546806))
                        .HasAnnotation(StringTable.bcoh(1541578), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(1541552))
                        .HasColumnType(StringTable.bcoh(1541533));

                    b.Property<string>(StringTable.bcoh(1541241))
                        .HasColumnType(StringTable.bcoh(1541191));

                    b.Property<string>(StringTable.bcoh(1541152))
                        .HasColumnType(StringTable.bcoh(1541191));

                    b.HasKey(StringTable.bcoh(1548202));

                    b.HasIndex(StringTable.bcoh(1541552));

                    b.ToTable(StringTable.bcoh(1541677));
                });

            modelBuilder.Entity(StringTable.bcoh(1446055), b =>
                {
                    b.Property<string>(StringTable.bcoh(1541864))
                        .HasColumnType(StringTable.bcoh(1544158));

                    b.Property<string>(StringTable.bcoh(1544071))
                        .HasColumnType(StringTable.bcoh(1544158));

                    b.HasKey(StringTable.bcoh(1541864));

                    b.ToTable(StringTable.bcoh(1542787));
                });

            modelBuilder.Entity(StringTable.bcoh(1446894), b =>
                {
                    b.Property<string>(StringTable.bcoh(1554113))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<int>(StringTable.bcoh(1552748))
                        .HasColumnType(StringTable.bcoh(1552930));

                    b.Property<string>(StringTable.bcoh(1555897))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<int?>(StringTable.bcoh(1554472))
                        .HasColumnType(StringTable.bcoh(1552930));

                    b.Property<string>(StringTable.bcoh(1554491))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<int?>(StringTable.bcoh(1554609))
                        .HasColumnType(StringTable.bcoh(1552930));

                    b.Property<DateTime>(StringTable.bcoh(1549816))
                        .HasColumnType(StringTable.bcoh(1549758));

                    b.Property<DateTime>(StringTable.bcoh(1549555))
                        .HasColumnType(StringTable.bcoh(1549758));

                    b.Property<string>(StringTable.bcoh(1548624))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1550610))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1550829));

                    b.Property<bool>(StringTable.bcoh(1550811))
                        .HasColumnType(StringTable.bcoh(1550434));

                    b.Property<string>(StringTable.bcoh(1550409))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1550405))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1562039))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1561999))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1560923))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1560800))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<bool>(StringTable.bcoh(1561444))
                        .HasColumnType(StringTable.bcoh(1550434));

                    b.Property<bool>(StringTable.bcoh(1561344))
                        .HasColumnType(StringTable.bcoh(1550434));

                    b.Property<string>(StringTable.bcoh(1561366))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1561599))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1561556))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<bool>(StringTable.bcoh(1563795))
                        .HasColumnType(StringTable.bcoh(1550434));

                    b.Property<DateTimeOffset?>(StringTable.bcoh(1564528))
                        .HasColumnType(StringTable.bcoh(1564499));

                    b.Property<string>(StringTable.bcoh(1564465))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1550829));

                    b.Property<string>(StringTable.bcoh(1563096))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1550829));

                    b.Property<string>(StringTable.bcoh(1563045))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1557582))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<bool>(StringTable.bcoh(1557588))
                        .HasColumnType(StringTable.bcoh(1550434));

                    b.Property<string>(StringTable.bcoh(1559981))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1560395))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1560296))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<int?>(StringTable.bcoh(1559024))
                        .HasColumnType(StringTable.bcoh(1552930));

                    b.Property<string>(StringTable.bcoh(1570022))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1570708))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1569067))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1569269))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1572035))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1572857))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1572848))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<bool>(StringTable.bcoh(1571704))
                        .HasColumnType(StringTable.bcoh(1550434));

                    b.Property<string>(StringTable.bcoh(1571657))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1571675))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1550829));

                    b.Property<string>(StringTable.bcoh(1566133))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.Property<string>(StringTable.bcoh(1564794))
                        .HasColumnType(StringTable.bcoh(1554064));

                    b.HasKey(StringTable.bcoh(1554113));

                    b.HasIndex(StringTable.bcoh(1554472));

                    b.HasIndex(StringTable.bcoh(1554609));

                    b.HasIndex(StringTable.bcoh(1564465))
                        .HasDatabaseName(StringTable.bcoh(1564749));

                    b.HasIndex(StringTable.bcoh(1563096))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(1565508));

                    b.HasIndex(StringTable.bcoh(1559024));

                    b.ToTable(StringTable.bcoh(1565203));
                });

            modelBuilder.Entity(StringTable.bcoh(1446400), b =>
                {
                    b.Property<int>(StringTable.bcoh(1568601))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1568598))
                        .HasAnnotation(StringTable.bcoh(1568453), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1568420))
                        .HasColumnType(StringTable.bcoh(1567131));

                    b.Property<string>(StringTable.bcoh(1567592))
                        .HasColumnType(StringTable.bcoh(1567131));

                    b.Property<bool>(StringTable.bcoh(1513367))
                        .HasColumnType(StringTable.bcoh(1509191));

                    b.Property<string>(StringTable.bcoh(1509107))
                        .HasColumnType(StringTable.bcoh(1567131));

                    b.Property<bool>(StringTable.bcoh(1507657))
                        .HasColumnType(StringTable.bcoh(1509191));

                    b.HasKey(StringTable.bcoh(1568601));

                    b.ToTable(StringTable.bcoh(1507619));
                });

            modelBuilder.Entity(StringTable.bcoh(1449415), b =>
                {
                    b.Property<int>(StringTable.bcoh(1507556))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1508333))
                        .HasAnnotation(StringTable.bcoh(1510963), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(1521078))
                        .HasColumnType(StringTable.bcoh(1520388));

                    b.Property<string>(StringTable.bcoh(1520412))
                        .HasColumnType(StringTable.bcoh(1520401));

                    b.Property<int>(StringTable.bcoh(1523678))
                        .HasColumnType(StringTable.bcoh(1508333));

                    b.HasKey(StringTable.bcoh(1507556));

                    b.HasIndex(StringTable.bcoh(1523678));

                    b.ToTable(StringTable.bcoh(1523440));
                });

            modelBuilder.Entity(StringTable.bcoh(1449078), b =>
                {
                    b.Property<int>(StringTable.bcoh(1522561))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1517357))
                        .HasAnnotation(StringTable.bcoh(1515579), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(1515728))
                        .HasColumnType(StringTable.bcoh(1515668));

                    b.Property<string>(StringTable.bcoh(1516424))
                        .HasColumnType(StringTable.bcoh(1516139));

                    b.HasKey(StringTable.bcoh(1522561));

                    b.ToTable(StringTable.bcoh(1518899));
                });

            modelBuilder.Entity(StringTable.bcoh(1449916), b =>
                {
                    b.Property<int>(StringTable.bcoh(1518876))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1519373))
                        .HasAnnotation(StringTable.bcoh(1519107), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1519322))
                        .HasColumnType(StringTable.bcoh(1519373));

                    b.Property<string>(StringTable.bcoh(1519272))
                        .HasColumnType(StringTable.bcoh(1519269));

                    b.Property<string>(StringTable.bcoh(1519290))
                        .HasColumnType(StringTable.bcoh(1519269));

                    b.Property<DateTime>(StringTable.bcoh(1528032))
                        .HasColumnType(StringTable.bcoh(1528823));

                    b.Property<string>(StringTable.bcoh(1528528))
                        .HasColumnType(StringTable.bcoh(1519269));

                    b.Property<bool>(StringTable.bcoh(1531332))
                        .HasColumnType(StringTable.bcoh(1530699));

                    b.Property<bool>(StringTable.bcoh(1525231))
                        .HasColumnType(StringTable.bcoh(1530699));

                    b.Property<bool>(StringTable.bcoh(1525368))
                        .HasColumnType(StringTable.bcoh(1530699));

                    b.Property<string>(StringTable.bcoh(1527513))
                        .HasColumnType(StringTable.bcoh(1519269));

                    b.Property<int>(StringTable.bcoh(1527506))
                        .HasColumnType(StringTable.bcoh(1519373));

                    b.Property<string>(StringTable.bcoh(1527481))
                        .HasColumnType(StringTable.bcoh(1519269));

                    b.Property<DateTime>(StringTable.bcoh(1526097))
                        .HasColumnType(StringTable.bcoh(1528823));

                    b.Property<string>(StringTable.bcoh(1526195))
                        .HasColumnType(StringTable.bcoh(1519269));

                    b.Property<string>(StringTable.bcoh(1526573))
                        .HasColumnType(StringTable.bcoh(1519269));

                    b.Property<int>(StringTable.bcoh(1526590))
                        .HasColumnType(StringTable.bcoh(1519373));

                    b.Property<string>(StringTable.bcoh(1526297))
                        .HasColumnType(StringTable.bcoh(1519269));

                    b.Property<string>(StringTable.bcoh(1526303))
                        .HasColumnType(StringTable.bcoh(1519269));

                    b.Property<string>(StringTable.bcoh(1526293))
                        .HasColumnType(StringTable.bcoh(1519269));

                    b.HasKey(StringTable.bcoh(1518876));

                    b.ToTable(StringTable.bcoh(1537289));
                });

            modelBuilder.Entity(StringTable.bcoh(1449566), b =>
                {
                    b.Property<int>(StringTable.bcoh(1537285))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1537535))
                        .HasAnnotation(StringTable.bcoh(1537577), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1537782))
                        .HasColumnType(StringTable.bcoh(1537535));

                    b.Property<int>(StringTable.bcoh(1536432))
                        .HasColumnType(StringTable.bcoh(1537535));

                    b.Property<string>(StringTable.bcoh(1536703))
                        .HasColumnType(StringTable.bcoh(1539308));

                    b.Property<bool>(StringTable.bcoh(1539297))
                        .HasColumnType(StringTable.bcoh(1540030));

                    b.Property<int>(StringTable.bcoh(1538558))
                        .HasColumnType(StringTable.bcoh(1537535));

                    b.Property<string>(StringTable.bcoh(1538522))
                        .HasColumnType(StringTable.bcoh(1539308));

                    b.HasKey(StringTable.bcoh(1537285));

                    b.HasIndex(StringTable.bcoh(1538558));

                    b.ToTable(StringTable.bcoh(1538827));
                });

            modelBuilder.Entity(StringTable.bcoh(1448823), b =>
                {
                    b.Property<int>(StringTable.bcoh(1538740))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1533069))
                        .HasAnnotation(StringTable.bcoh(1533503), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1533641))
                        .HasColumnType(StringTable.bcoh(1532758));

                    b.Property<string>(StringTable.bcoh(1532422))
                        .HasColumnType(StringTable.bcoh(1532758));

                    b.Property<int>(StringTable.bcoh(1532640))
                        .HasColumnType(StringTable.bcoh(1533069));

                    b.Property<int>(StringTable.bcoh(1532664))
                        .HasColumnType(StringTable.bcoh(1533069));

                    b.HasKey(StringTable.bcoh(1538740));

                    b.ToTable(StringTable.bcoh(1535479));
                });

            modelBuilder.Entity(StringTable.bcoh(1448706), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1535919))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1535879));

                    b.Property<Guid>(StringTable.bcoh(1534219))
                        .HasColumnType(StringTable.bcoh(1535879));

                    b.Property<int>(StringTable.bcoh(1534402))
                        .HasColumnType(StringTable.bcoh(1534426));

                    b.Property<string>(StringTable.bcoh(1609811))
                        .HasColumnType(StringTable.bcoh(1609735));

                    b.HasKey(StringTable.bcoh(1535919));

                    b.HasIndex(StringTable.bcoh(1534219));

                    b.ToTable(StringTable.bcoh(1609749));
                });

            modelBuilder.Entity(StringTable.bcoh(1443042), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1610688))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1610362));

                    b.Property<string>(StringTable.bcoh(1610367))
                        .HasColumnType(StringTable.bcoh(1610482));

                    b.Property<string>(StringTable.bcoh(1613307))
                        .HasColumnType(StringTable.bcoh(1610482));

                    b.Property<string>(StringTable.bcoh(1613301))
                        .HasColumnType(StringTable.bcoh(1610482));

                    b.Property<string>(StringTable.bcoh(1613242))
                        .HasColumnType(StringTable.bcoh(1610482));

                    b.Property<int>(StringTable.bcoh(1612957))
                        .HasColumnType(StringTable.bcoh(1612949));

                    b.Property<Guid>(StringTable.bcoh(1613677))
                        .HasColumnType(StringTable.bcoh(1610362));

                    b.Property<string>(StringTable.bcoh(1613640))
                        .HasColumnType(StringTable.bcoh(1610482));

                    b.Property<string>(StringTable.bcoh(1612047))
                        .HasColumnType(StringTable.bcoh(1610482));

                    b.HasKey(StringTable.bcoh(1610688));

                    b.HasIndex(StringTable.bcoh(1613677));

                    b.ToTable(StringTable.bcoh(1612062));
                });

            modelBuilder.Entity(StringTable.bcoh(1442790), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1611917))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1611931));

                    b.Property<DateTime>(StringTable.bcoh(1605977))
                        .HasColumnType(StringTable.bcoh(1607816));

                    b.Property<string>(StringTable.bcoh(1608252))
                        .HasColumnType(StringTable.bcoh(1619406));

                    b.Property<Guid>(StringTable.bcoh(1619395))
                        .HasColumnType(StringTable.bcoh(1611931));

                    b.Property<string>(StringTable.bcoh(1619817))
                        .HasColumnType(StringTable.bcoh(1619406));

                    b.Property<string>(StringTable.bcoh(1618394))
                        .HasColumnType(StringTable.bcoh(1619406));

                    b.Property<Guid>(StringTable.bcoh(1618336))
                        .HasColumnType(StringTable.bcoh(1611931));

                    b.Property<Guid>(StringTable.bcoh(1618364))
                        .HasColumnType(StringTable.bcoh(1611931));

                    b.Property<DateTime>(StringTable.bcoh(1618764))
                        .HasColumnType(StringTable.bcoh(1607816));

                    b.Property<Guid>(StringTable.bcoh(1621324))
                        .HasColumnType(StringTable.bcoh(1611931));

                    b.HasKey(StringTable.bcoh(1611917));

                    b.ToTable(StringTable.bcoh(1621264));
                });

            modelBuilder.Entity(StringTable.bcoh(1445195), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1621086))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1621807));

                    b.Property<byte[]>(StringTable.bcoh(1620087))
                        .HasColumnType(StringTable.bcoh(1620946));

                    b.Property<bool>(StringTable.bcoh(1620904))
                        .HasColumnType(StringTable.bcoh(1620902));

                    b.Property<DateTime>(StringTable.bcoh(1614945))
                        .HasColumnType(StringTable.bcoh(1615492));

                    b.Property<string>(StringTable.bcoh(1614200))
                        .HasColumnType(StringTable.bcoh(1614121));

                    b.Property<string>(StringTable.bcoh(1614389))
                        .HasColumnType(StringTable.bcoh(1614121));

                    b.Property<DateTime>(StringTable.bcoh(1617387))
                        .HasColumnType(StringTable.bcoh(1615492));

                    b.Property<DateTime>(StringTable.bcoh(1617349))
                        .HasColumnType(StringTable.bcoh(1615492));

                    b.Property<string>(StringTable.bcoh(1617757))
                        .HasColumnType(StringTable.bcoh(1614121));

                    b.HasKey(StringTable.bcoh(1621086));

                    b.ToTable(StringTable.bcoh(1617720));
                });

            modelBuilder.Entity(StringTable.bcoh(1445173), b =>
                {
                    b.Property<long>(StringTable.bcoh(1617918))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1616165))
                        .HasAnnotation(StringTable.bcoh(1616403), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1627314))
                        .HasColumnType(StringTable.bcoh(1628010));

                    b.Property<string>(StringTable.bcoh(1627894))
                        .HasColumnType(StringTable.bcoh(1627849));

                    b.Property<bool>(StringTable.bcoh(1627854))
                        .HasColumnType(StringTable.bcoh(1626550));

                    b.Property<DateTime>(StringTable.bcoh(1626625))
                        .HasColumnType(StringTable.bcoh(1626641));

                    b.Property<string>(StringTable.bcoh(1629683))
                        .HasColumnType(StringTable.bcoh(1627849));

                    b.Property<string>(StringTable.bcoh(1629197))
                        .HasColumnType(StringTable.bcoh(1627849));

                    b.Property<string>(StringTable.bcoh(1630149))
                        .HasColumnType(StringTable.bcoh(1627849));

                    b.Property<string>(StringTable.bcoh(1629903))
                        .HasColumnType(StringTable.bcoh(1627849));

                    b.HasKey(StringTable.bcoh(1617918));

                    b.ToTable(StringTable.bcoh(1629863));
                });

            modelBuilder.Entity(StringTable.bcoh(1445372), b =>
                {
                    b.Property<int>(StringTable.bcoh(1628235))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1628323))
                        .HasAnnotation(StringTable.bcoh(1628340), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1623995))
                        .HasColumnType(StringTable.bcoh(1622270));

                    b.Property<DateTime>(StringTable.bcoh(1622946))
                        .HasColumnType(StringTable.bcoh(1622704));

                    b.Property<string>(StringTable.bcoh(1624685))
                        .HasColumnType(StringTable.bcoh(1622270));

                    b.Property<string>(StringTable.bcoh(1624695))
                        .HasColumnType(StringTable.bcoh(1622270));

                    b.HasKey(StringTable.bcoh(1628235));

                    b.ToTable(StringTable.bcoh(1635392));
                });

            modelBuilder.Entity(StringTable.bcoh(1443937), b =>
                {
                    b.Property<int>(StringTable.bcoh(1635360))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1635389))
                        .HasAnnotation(StringTable.bcoh(1636181), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1635894))
                        .HasColumnType(StringTable.bcoh(1634332));

                    b.Property<string>(StringTable.bcoh(1634321))
                        .HasColumnType(StringTable.bcoh(1634332));

                    b.Property<DateTime>(StringTable.bcoh(1635003))
                        .HasColumnType(StringTable.bcoh(1634951));

                    b.Property<string>(StringTable.bcoh(1637731))
                        .HasColumnType(StringTable.bcoh(1634332));

                    b.Property<bool>(StringTable.bcoh(1637745))
                        .HasColumnType(StringTable.bcoh(1637492));

                    b.Property<bool>(StringTable.bcoh(1637419))
                        .HasColumnType(StringTable.bcoh(1637492));

                    b.Property<string>(StringTable.bcoh(1638180))
                        .HasColumnType(StringTable.bcoh(1634332));

                    b.Property<string>(StringTable.bcoh(1638314))
                        .HasColumnType(StringTable.bcoh(1634332));

                    b.Property<DateTime>(StringTable.bcoh(1636695))
                        .HasColumnType(StringTable.bcoh(1634951));

                    b.Property<DateTime>(StringTable.bcoh(1631908))
                        .HasColumnType(StringTable.bcoh(1634951));

                    b.Property<string>(StringTable.bcoh(1630215))
                        .HasColumnType(StringTable.bcoh(1634332));

                    b.Property<int>(StringTable.bcoh(1633674))
                        .HasColumnType(StringTable.bcoh(1635389));

                    b.HasKey(StringTable.bcoh(1635360));

                    b.ToTable(StringTable.bcoh(1633669));
                });

            modelBuilder.Entity(StringTable.bcoh(1443881), b =>
                {
                    b.Property<int>(StringTable.bcoh(1633995))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1632537))
                        .HasAnnotation(StringTable.bcoh(1632529), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1578512))
                        .HasColumnType(StringTable.bcoh(1577756));

                    b.HasKey(StringTable.bcoh(1633995));

                    b.ToTable(StringTable.bcoh(1577544));
                });

            modelBuilder.Entity(StringTable.bcoh(1454341), b =>
                {
                    b.Property<int>(StringTable.bcoh(1577604))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1580855))
                        .HasAnnotation(StringTable.bcoh(1580746), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1574382))
                        .HasColumnType(StringTable.bcoh(1574827));

                    b.Property<string>(StringTable.bcoh(1573362))
                        .HasColumnType(StringTable.bcoh(1574827));

                    b.Property<int>(StringTable.bcoh(1573082))
                        .HasColumnType(StringTable.bcoh(1580855));

                    b.Property<int>(StringTable.bcoh(1573481))
                        .HasColumnType(StringTable.bcoh(1580855));

                    b.HasKey(StringTable.bcoh(1577604));

                    b.HasIndex(StringTable.bcoh(1573082));

                    b.ToTable(StringTable.bcoh(1573461));
                });

            modelBuilder.Entity(StringTable.bcoh(1454529), b =>
                {
                    b.Property<int>(StringTable.bcoh(1576723))
                        .HasColumnType(StringTable.bcoh(1576941));

                    b.Property<int>(StringTable.bcoh(1585219))
                        .HasColumnType(StringTable.bcoh(1576941));

                    b.HasKey(StringTable.bcoh(1576723), StringTable.bcoh(1585219));

                    b.HasIndex(StringTable.bcoh(1585219));

                    b.ToTable(StringTable.bcoh(1585197));
                });

            modelBuilder.Entity(StringTable.bcoh(1454169), b =>
                {
                    b.Property<int>(StringTable.bcoh(1586108))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1588280))
                        .HasAnnotation(StringTable.bcoh(1588782), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1588767))
                        .HasColumnType(StringTable.bcoh(1588973));

                    b.Property<int>(StringTable.bcoh(1582413))
                        .HasColumnType(StringTable.bcoh(1588280));

                    b.Property<int>(StringTable.bcoh(1582200))
                        .HasColumnType(StringTable.bcoh(1588280));

                    b.HasKey(StringTable.bcoh(1586108));

                    b.HasIndex(StringTable.bcoh(1582413));

                    b.ToTable(StringTable.bcoh(1582146));
                });

            modelBuilder.Entity(StringTable.bcoh(1457186), b =>
                {
                    b.Property<int>(StringTable.bcoh(1582228))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1582959))
                        .HasAnnotation(StringTable.bcoh(1582951), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1582941))
                        .HasColumnType(StringTable.bcoh(1582959));

                    b.Property<string>(StringTable.bcoh(1582892))
                        .HasColumnType(StringTable.bcoh(1582884));

                    b.HasKey(StringTable.bcoh(1582228));

                    b.HasIndex(StringTable.bcoh(1582941));

                    b.ToTable(StringTable.bcoh(1581785));
                });

            modelBuilder.Entity(StringTable.bcoh(1458105), b =>
                {
                    b.Property<int>(StringTable.bcoh(1581713))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1583448))
                        .HasAnnotation(StringTable.bcoh(1583639), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1595071))
                        .HasColumnType(StringTable.bcoh(1593876));

                    b.Property<string>(StringTable.bcoh(1597179))
                        .HasColumnType(StringTable.bcoh(1593876));

                    b.Property<DateTime>(StringTable.bcoh(1595579))
                        .HasColumnType(StringTable.bcoh(1595522));

                    b.Property<DateTime>(StringTable.bcoh(1596270))
                        .HasColumnType(StringTable.bcoh(1595522));

                    b.Property<string>(StringTable.bcoh(1595953))
                        .HasColumnType(StringTable.bcoh(1593876));

                    b.Property<string>(StringTable.bcoh(1595932))
                        .HasColumnType(StringTable.bcoh(1593876));

                    b.HasKey(StringTable.bcoh(1581713));

                    b.ToTable(StringTable.bcoh(1596114));
                });

            modelBuilder.Entity(StringTable.bcoh(1457726), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1596065))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1590822));

                    b.Property<bool>(StringTable.bcoh(1590800))
                        .HasColumnType(StringTable.bcoh(1589401));

                    b.Property<bool>(StringTable.bcoh(1589934))
                        .HasColumnType(StringTable.bcoh(1589401));

                    b.Property<string>(StringTable.bcoh(1589937))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<string>(StringTable.bcoh(1591625))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<string>(StringTable.bcoh(1591619))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<bool>(StringTable.bcoh(1602884))
                        .HasColumnType(StringTable.bcoh(1589401));

                    b.Property<bool>(StringTable.bcoh(1602875))
                        .HasColumnType(StringTable.bcoh(1589401));

                    b.Property<bool>(StringTable.bcoh(1602820))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1589401))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(1602806))
                        .HasColumnType(StringTable.bcoh(1602769));

                    b.Property<string>(StringTable.bcoh(1602729))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<string>(StringTable.bcoh(1602541))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<int>(StringTable.bcoh(1602507))
                        .HasColumnType(StringTable.bcoh(1602769));

                    b.Property<string>(StringTable.bcoh(1605098))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<string>(StringTable.bcoh(1605631))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<int>(StringTable.bcoh(1605136))
                        .HasColumnType(StringTable.bcoh(1602769));

                    b.Property<int>(StringTable.bcoh(1603651))
                        .HasColumnType(StringTable.bcoh(1602769));

                    b.Property<Guid>(StringTable.bcoh(1603674))
                        .HasColumnType(StringTable.bcoh(1590822));

                    b.Property<float>(StringTable.bcoh(1603599))
                        .HasColumnType(StringTable.bcoh(1603812));

                    b.Property<string>(StringTable.bcoh(1604136))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<float>(StringTable.bcoh(1598858))
                        .HasColumnType(StringTable.bcoh(1603812));

                    b.Property<string>(StringTable.bcoh(1598874))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<float>(StringTable.bcoh(1599314))
                        .HasColumnType(StringTable.bcoh(1603812));

                    b.Property<string>(StringTable.bcoh(1600892))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<string>(StringTable.bcoh(1600841))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<string>(StringTable.bcoh(1600838))
                        .HasColumnType(StringTable.bcoh(1592351));

                    b.Property<int>(StringTable.bcoh(1600576))
                        .HasColumnType(StringTable.bcoh(1602769));

                    b.HasKey(StringTable.bcoh(1596065));

                    b.HasIndex(StringTable.bcoh(1603674));

                    b.ToTable(StringTable.bcoh(1600583));
                });

            modelBuilder.Entity(StringTable.bcoh(1451413), b =>
                {
                    b.Property<int>(StringTable.bcoh(1601528))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1599747))
                        .HasAnnotation(StringTable.bcoh(1599990), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1599639))
                        .HasColumnType(StringTable.bcoh(1600435));

                    b.Property<string>(StringTable.bcoh(1600392))
                        .HasColumnType(StringTable.bcoh(1600435));

                    b.Property<Guid>(StringTable.bcoh(1600397))
                        .HasColumnType(StringTable.bcoh(1676814));

                    b.HasKey(StringTable.bcoh(1601528));

                    b.HasIndex(StringTable.bcoh(1600397));

                    b.ToTable(StringTable.bcoh(1676803));
                });

            modelBuilder.Entity(StringTable.bcoh(1451048), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1677036))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1675560));

                    b.Property<DateTime>(StringTable.bcoh(1675654))
                        .HasColumnType(StringTable.bcoh(1675368));

                    b.Property<string>(StringTable.bcoh(1676236))
                        .HasColumnType(StringTable.bcoh(1676248));

                    b.Property<bool>(StringTable.bcoh(1676253))
                        .HasColumnType(StringTable.bcoh(1678895));

                    b.Property<bool>(StringTable.bcoh(1677817))
                        .HasColumnType(StringTable.bcoh(1678895));

                    b.Property<DateTime>(StringTable.bcoh(1677499))
                        .HasColumnType(StringTable.bcoh(1675368));

                    b.Property<string>(StringTable.bcoh(1677844))
                        .HasColumnType(StringTable.bcoh(1676248));

                    b.Property<string>(StringTable.bcoh(1678045))
                        .HasColumnType(StringTable.bcoh(1676248));

                    b.Property<string>(StringTable.bcoh(1672592))
                        .HasColumnType(StringTable.bcoh(1676248));

                    b.Property<int>(StringTable.bcoh(1673092))
                        .HasColumnType(StringTable.bcoh(1672869));

                    b.Property<int>(StringTable.bcoh(1671976))
                        .HasColumnType(StringTable.bcoh(1672869));

                    b.Property<bool>(StringTable.bcoh(1671970))
                        .HasColumnType(StringTable.bcoh(1678895));

                    b.Property<DateTime>(StringTable.bcoh(1671985))
                        .HasColumnType(StringTable.bcoh(1675368));

                    b.Property<int>(StringTable.bcoh(1671940))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1672869))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.bcoh(1672173))
                        .HasColumnType(StringTable.bcoh(1672869));

                    b.Property<string>(StringTable.bcoh(1671903))
                        .HasColumnType(StringTable.bcoh(1676248));

                    b.Property<string>(StringTable.bcoh(1671850))
                        .HasColumnType(StringTable.bcoh(1676248));

                    b.HasKey(StringTable.bcoh(1677036));

                    b.ToTable(StringTable.bcoh(1674749));
                });

            modelBuilder.Entity(StringTable.bcoh(1451250), b =>
                {
                    b.Property<int>(StringTable.bcoh(1674637))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1674330))
                        .HasAnnotation(StringTable.bcoh(1674322), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1674289))
                        .HasColumnType(StringTable.bcoh(1675098));

                    b.Property<Guid>(StringTable.bcoh(1675103))
                        .HasColumnType(StringTable.bcoh(1673707));

                    b.HasKey(StringTable.bcoh(1674637));

                    b.HasIndex(StringTable.bcoh(1674289));

                    b.HasIndex(StringTable.bcoh(1675103));

                    b.ToTable(StringTable.bcoh(1673910));
                });

            modelBuilder.Entity(StringTable.bcoh(1451991), b =>
                {
                    b.Property<int>(StringTable.bcoh(1684908))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1685470))
                        .HasAnnotation(StringTable.bcoh(1685462), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1685119))
                        .HasColumnType(StringTable.bcoh(1685470));

                    b.Property<bool>(StringTable.bcoh(1683541))
                        .HasColumnType(StringTable.bcoh(1684381));

                    b.Property<Guid>(StringTable.bcoh(1686984))
                        .HasColumnType(StringTable.bcoh(1680424));

                    b.Property<string>(StringTable.bcoh(1680396))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1681215));

                    b.HasKey(StringTable.bcoh(1684908));

                    b.HasAlternateKey(StringTable.bcoh(1686984), StringTable.bcoh(1680396), StringTable.bcoh(1685119));

                    b.HasIndex(StringTable.bcoh(1680396));

                    b.ToTable(StringTable.bcoh(1679849));
                });

            modelBuilder.Entity(StringTable.bcoh(1450109), b =>
                {
                    b.Property<int>(StringTable.bcoh(1680225))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1679992))
                        .HasAnnotation(StringTable.bcoh(1679984), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1679967))
                        .HasColumnType(StringTable.bcoh(1679992));

                    b.Property<Guid>(StringTable.bcoh(1682488))
                        .HasColumnType(StringTable.bcoh(1683302));

                    b.HasKey(StringTable.bcoh(1680225));

                    b.HasIndex(StringTable.bcoh(1679967));

                    b.HasIndex(StringTable.bcoh(1682488));

                    b.ToTable(StringTable.bcoh(1683323));
                });

            modelBuilder.Entity(StringTable.bcoh(1450035), b =>
                {
                    b.Property<int>(StringTable.bcoh(1683280))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1683061))
                        .HasAnnotation(StringTable.bcoh(1683021), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1681873))
                        .HasColumnType(StringTable.bcoh(1682118));

                    b.Property<string>(StringTable.bcoh(1692943))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1682118));

                    b.Property<Guid>(StringTable.bcoh(1692149))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1691649))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1691851)));

                    b.Property<string>(StringTable.bcoh(1691837))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1682118));

                    b.Property<string>(StringTable.bcoh(1695229))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1682118));

                    b.Property<int>(StringTable.bcoh(1694040))
                        .HasColumnType(StringTable.bcoh(1683061));

                    b.Property<int>(StringTable.bcoh(1693996))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1683061))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(1694540))
                        .HasColumnType(StringTable.bcoh(1691649));

                    b.Property<Guid>(StringTable.bcoh(1694470))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1691649))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1691851)));

                    b.Property<Guid>(StringTable.bcoh(1694677))
                        .HasColumnType(StringTable.bcoh(1691649));

                    b.HasKey(StringTable.bcoh(1683280));

                    b.HasAlternateKey(StringTable.bcoh(1692943), StringTable.bcoh(1694540), StringTable.bcoh(1692149), StringTable.bcoh(1691837), StringTable.bcoh(1695229));

                    b.HasIndex(StringTable.bcoh(1694540));

                    b.ToTable(StringTable.bcoh(1694343));
                });

            modelBuilder.Entity(StringTable.bcoh(1453225), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1688936))
                        .HasColumnType(StringTable.bcoh(1688952));

                    b.Property<string>(StringTable.bcoh(1688906))
                        .HasColumnType(StringTable.bcoh(1688897));

                    b.Property<string>(StringTable.bcoh(1688902))
                        .HasColumnType(StringTable.bcoh(1688897));

                    b.Property<string>(StringTable.bcoh(1688926))
                        .HasColumnType(StringTable.bcoh(1688897));

                    b.Property<bool>(StringTable.bcoh(1688917))
                        .HasColumnType(StringTable.bcoh(1687570));

                    b.Property<bool>(StringTable.bcoh(1688383))
                        .HasColumnType(StringTable.bcoh(1687570));

                    b.Property<bool>(StringTable.bcoh(1688566))
                        .HasColumnType(StringTable.bcoh(1687570));

                    b.Property<string>(StringTable.bcoh(1688310))
                        .HasColumnType(StringTable.bcoh(1688897));

                    b.HasKey(StringTable.bcoh(1688936));

                    b.ToTable(StringTable.bcoh(1691139));
                });

            modelBuilder.Entity(StringTable.bcoh(1453626), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1690588))
                        .HasColumnType(StringTable.bcoh(1690543));

                    b.Property<int>(StringTable.bcoh(1690248))
                        .HasColumnType(StringTable.bcoh(1701264));

                    b.Property<bool>(StringTable.bcoh(1700968))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1703131))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1701979))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1701928))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1701947))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<string>(StringTable.bcoh(1702670))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<string>(StringTable.bcoh(1696079))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<bool>(StringTable.bcoh(1695796))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<string>(StringTable.bcoh(1695998))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<int?>(StringTable.bcoh(1696563))
                        .HasColumnType(StringTable.bcoh(1701264));

                    b.Property<string>(StringTable.bcoh(1696537))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<string>(StringTable.bcoh(1696480))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<bool>(StringTable.bcoh(1699820))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1699516))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<string>(StringTable.bcoh(1699470))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<TimeSpan?>(StringTable.bcoh(1698112))
                        .HasColumnType(StringTable.bcoh(1698130));

                    b.Property<int>(StringTable.bcoh(1698091))
                        .HasColumnType(StringTable.bcoh(1701264));

                    b.Property<string>(StringTable.bcoh(1698103))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<string>(StringTable.bcoh(1698254))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<string>(StringTable.bcoh(1698211))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<bool>(StringTable.bcoh(1698180))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1697818))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1697994))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1698573))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1698468))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1645659))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<bool>(StringTable.bcoh(1646460))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<string>(StringTable.bcoh(1646521))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<bool>(StringTable.bcoh(1646479))
                        .HasColumnType(StringTable.bcoh(1701819));

                    b.Property<string>(StringTable.bcoh(1646151))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<string>(StringTable.bcoh(1646164))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<string>(StringTable.bcoh(1646115))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.Property<string>(StringTable.bcoh(1644996))
                        .HasColumnType(StringTable.bcoh(1702866));

                    b.HasKey(StringTable.bcoh(1690588));

                    b.ToTable(StringTable.bcoh(1644565));
                });

            modelBuilder.Entity(StringTable.bcoh(1464228), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1644791))
                        .HasColumnType(StringTable.bcoh(1645550));

                    b.Property<bool>(StringTable.bcoh(1639912))
                        .HasColumnType(StringTable.bcoh(1639886));

                    b.Property<string>(StringTable.bcoh(1639591))
                        .HasColumnType(StringTable.bcoh(1639988));

                    b.Property<int>(StringTable.bcoh(1638595))
                        .HasColumnType(StringTable.bcoh(1639395));

                    b.Property<bool>(StringTable.bcoh(1638975))
                        .HasColumnType(StringTable.bcoh(1639886));

                    b.Property<long>(StringTable.bcoh(1642378))
                        .HasColumnType(StringTable.bcoh(1651746));

                    b.Property<string>(StringTable.bcoh(1652498))
                        .HasColumnType(StringTable.bcoh(1639988));

                    b.Property<string>(StringTable.bcoh(1650698))
                        .HasColumnType(StringTable.bcoh(1639988));

                    b.Property<int>(StringTable.bcoh(1650916))
                        .HasColumnType(StringTable.bcoh(1639395));

                    b.HasKey(StringTable.bcoh(1644791));

                    b.ToTable(StringTable.bcoh(1653786));
                });

            modelBuilder.Entity(StringTable.bcoh(1463882), b =>
                {
                    b.Property<int>(StringTable.bcoh(1654562))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1654586))
                        .HasAnnotation(StringTable.bcoh(1654730), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1653717))
                        .HasColumnType(StringTable.bcoh(1653499));

                    b.Property<Guid>(StringTable.bcoh(1647834))
                        .HasColumnType(StringTable.bcoh(1647786));

                    b.HasKey(StringTable.bcoh(1654562));

                    b.HasIndex(StringTable.bcoh(1647834))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1646901));
                });

            modelBuilder.Entity(StringTable.bcoh(1463824), b =>
                {
                    b.Property<int>(StringTable.bcoh(1646869))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1647614))
                        .HasAnnotation(StringTable.bcoh(1650000), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1650096))
                        .HasColumnType(StringTable.bcoh(1647614));

                    b.Property<Guid>(StringTable.bcoh(1649031))
                        .HasColumnType(StringTable.bcoh(1649324));

                    b.Property<string>(StringTable.bcoh(1649331))
                        .HasColumnType(StringTable.bcoh(1649286));

                    b.HasKey(StringTable.bcoh(1646869));

                    b.HasIndex(StringTable.bcoh(1649031));

                    b.ToTable(StringTable.bcoh(1660307));
                });

            modelBuilder.Entity(StringTable.bcoh(1465749), b =>
                {
                    b.Property<int>(StringTable.bcoh(1660749))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1660496))
                        .HasAnnotation(StringTable.bcoh(1660456), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime?>(StringTable.bcoh(1659748))
                        .HasColumnType(StringTable.bcoh(1662060));

                    b.Property<Guid>(StringTable.bcoh(1662023))
                        .HasColumnType(StringTable.bcoh(1661320));

                    b.Property<DateTime?>(StringTable.bcoh(1656513))
                        .HasColumnType(StringTable.bcoh(1662060));

                    b.HasKey(StringTable.bcoh(1660749));

                    b.HasIndex(StringTable.bcoh(1662023));

                    b.ToTable(StringTable.bcoh(1656488));
                });

            modelBuilder.Entity(StringTable.bcoh(1465426), b =>
                {
                    b.Property<int>(StringTable.bcoh(1655237))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1655263))
                        .HasAnnotation(StringTable.bcoh(1654981), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1655683))
                        .HasColumnType(StringTable.bcoh(1655263));

                    b.Property<bool>(StringTable.bcoh(1657235))
                        .HasColumnType(StringTable.bcoh(1668462));

                    b.Property<string>(StringTable.bcoh(1668431))
                        .HasColumnType(StringTable.bcoh(1668676));

                    b.HasKey(StringTable.bcoh(1655237));

                    b.HasIndex(StringTable.bcoh(1655683));

                    b.ToTable(StringTable.bcoh(1667405));
                });

            modelBuilder.Entity(StringTable.bcoh(1466234), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1667637))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1670332));

                    b.Property<DateTime>(StringTable.bcoh(1670321))
                        .HasColumnType(StringTable.bcoh(1669712));

                    b.Property<string>(StringTable.bcoh(1664316))
                        .HasColumnType(StringTable.bcoh(1664260));

                    b.Property<Guid>(StringTable.bcoh(1664449))
                        .HasColumnType(StringTable.bcoh(1670332));

                    b.Property<Guid>(StringTable.bcoh(1664887))
                        .HasColumnType(StringTable.bcoh(1670332));

                    b.Property<string>(StringTable.bcoh(1664528))
                        .HasColumnType(StringTable.bcoh(1664260));

                    b.Property<string>(StringTable.bcoh(1663228))
                        .HasColumnType(StringTable.bcoh(1664260));

                    b.Property<string>(StringTable.bcoh(1663172))
                        .HasColumnType(StringTable.bcoh(1664260));

                    b.Property<string>(StringTable.bcoh(1663965))
                        .HasColumnType(StringTable.bcoh(1664260));

                    b.Property<string>(StringTable.bcoh(1663901))
                        .HasColumnType(StringTable.bcoh(1664260));

                    b.Property<DateTime>(StringTable.bcoh(1663692))
                        .HasColumnType(StringTable.bcoh(1669712));

                    b.Property<bool>(StringTable.bcoh(1663635))
                        .HasColumnType(StringTable.bcoh(1666797));

                    b.Property<Guid>(StringTable.bcoh(1741188))
                        .HasColumnType(StringTable.bcoh(1670332));

                    b.Property<int>(StringTable.bcoh(1741615))
                        .HasColumnType(StringTable.bcoh(1741626));

                    b.HasKey(StringTable.bcoh(1667637));

                    b.HasIndex(StringTable.bcoh(1664449));

                    b.ToTable(StringTable.bcoh(1741618));
                });

            modelBuilder.Entity(StringTable.bcoh(1466144), b =>
                {
                    b.Property<int>(StringTable.bcoh(1741331))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1744186))
                        .HasAnnotation(StringTable.bcoh(1744079), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1744046))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<int>(StringTable.bcoh(1738012))
                        .HasColumnType(StringTable.bcoh(1744186));

                    b.Property<string>(StringTable.bcoh(1738641))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<string>(StringTable.bcoh(1737071))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<DateTime>(StringTable.bcoh(1737054))
                        .HasColumnType(StringTable.bcoh(1740102));

                    b.Property<string>(StringTable.bcoh(1740066))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<string>(StringTable.bcoh(1740080))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<string>(StringTable.bcoh(1740674))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<string>(StringTable.bcoh(1740457))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<bool>(StringTable.bcoh(1739547))
                        .HasColumnType(StringTable.bcoh(1739648));

                    b.Property<string>(StringTable.bcoh(1750398))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<string>(StringTable.bcoh(1750044))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<Guid>(StringTable.bcoh(1750952))
                        .HasColumnType(StringTable.bcoh(1750650));

                    b.Property<string>(StringTable.bcoh(1749449))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<string>(StringTable.bcoh(1749200))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.Property<DateTime>(StringTable.bcoh(1749878))
                        .HasColumnType(StringTable.bcoh(1740102));

                    b.Property<DateTime>(StringTable.bcoh(1752564))
                        .HasColumnType(StringTable.bcoh(1740102));

                    b.Property<DateTime>(StringTable.bcoh(1752204))
                        .HasColumnType(StringTable.bcoh(1740102));

                    b.Property<double>(StringTable.bcoh(1752198))
                        .HasColumnType(StringTable.bcoh(1752942));

                    b.Property<string>(StringTable.bcoh(1752923))
                        .HasColumnType(StringTable.bcoh(1743725));

                    b.HasKey(StringTable.bcoh(1741331));

                    b.HasIndex(StringTable.bcoh(1741331));

                    b.HasIndex(StringTable.bcoh(1750952));

                    b.ToTable(StringTable.bcoh(1752591));
                });

            modelBuilder.Entity(StringTable.bcoh(1466344), b =>
                {
                    b.Property<int>(StringTable.bcoh(1752808))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1752803))
                        .HasAnnotation(StringTable.bcoh(1752818), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1752747))
                        .HasColumnType(StringTable.bcoh(1752763));

                    b.Property<string>(StringTable.bcoh(1751663))
                        .HasColumnType(StringTable.bcoh(1752763));

                    b.Property<DateTime>(StringTable.bcoh(1751626))
                        .HasColumnType(StringTable.bcoh(1745952));

                    b.Property<double>(StringTable.bcoh(1748467))
                        .HasColumnType(StringTable.bcoh(1748389));

                    b.Property<Guid>(StringTable.bcoh(1748572))
                        .HasColumnType(StringTable.bcoh(1747911));

                    b.Property<int>(StringTable.bcoh(1758581))
                        .HasColumnType(StringTable.bcoh(1752803));

                    b.Property<string>(StringTable.bcoh(1758530))
                        .HasColumnType(StringTable.bcoh(1752763));

                    b.HasKey(StringTable.bcoh(1752808));

                    b.HasAlternateKey(StringTable.bcoh(1748572), StringTable.bcoh(1758581));

                    b.HasIndex(StringTable.bcoh(1748572));

                    b.HasIndex(StringTable.bcoh(1758581));

                    b.ToTable(StringTable.bcoh(1758836));
                });

            modelBuilder.Entity(StringTable.bcoh(1464593), b =>
                {
                    b.Property<int>(StringTable.bcoh(1758755))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1757431))
                        .HasAnnotation(StringTable.bcoh(1757765), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1761186))
                        .HasColumnType(StringTable.bcoh(1761211));

                    b.Property<string>(StringTable.bcoh(1760816))
                        .HasColumnType(StringTable.bcoh(1761211));

                    b.Property<DateTime>(StringTable.bcoh(1760783))
                        .HasColumnType(StringTable.bcoh(1760998));

                    b.Property<Guid>(StringTable.bcoh(1756650))
                        .HasColumnType(StringTable.bcoh(1755571));

                    b.Property<int>(StringTable.bcoh(1766906))
                        .HasColumnType(StringTable.bcoh(1757431));

                    b.HasKey(StringTable.bcoh(1758755));

                    b.HasAlternateKey(StringTable.bcoh(1766906), StringTable.bcoh(1756650));

                    b.HasIndex(StringTable.bcoh(1756650));

                    b.ToTable(StringTable.bcoh(1767136));
                });

            modelBuilder.Entity(StringTable.bcoh(1464744), b =>
                {
                    b.Property<int>(StringTable.bcoh(1765735))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1765937))
                        .HasAnnotation(StringTable.bcoh(1769430), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(1762684))
                        .HasColumnType(StringTable.bcoh(1762376));

                    b.Property<string>(StringTable.bcoh(1762438))
                        .HasColumnType(StringTable.bcoh(1762455));

                    b.Property<Guid>(StringTable.bcoh(1762175))
                        .HasColumnType(StringTable.bcoh(1764637));

                    b.Property<int>(StringTable.bcoh(1764558))
                        .HasColumnType(StringTable.bcoh(1765937));

                    b.HasKey(StringTable.bcoh(1765735));

                    b.HasIndex(StringTable.bcoh(1762175));

                    b.HasIndex(StringTable.bcoh(1764558));

                    b.ToTable(StringTable.bcoh(1764571));
                });

            modelBuilder.Entity(StringTable.bcoh(1464478), b =>
                {
                    b.Property<int>(StringTable.bcoh(1763766))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1763724))
                        .HasAnnotation(StringTable.bcoh(1763734), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(1763423))
                        .HasColumnType(StringTable.bcoh(1763374));

                    b.Property<DateTime>(StringTable.bcoh(1764122))
                        .HasColumnType(StringTable.bcoh(1764116));

                    b.Property<Guid>(StringTable.bcoh(1709409))
                        .HasColumnType(StringTable.bcoh(1763374));

                    b.Property<Guid>(StringTable.bcoh(1709128))
                        .HasColumnType(StringTable.bcoh(1763374));

                    b.Property<int>(StringTable.bcoh(1709079))
                        .HasColumnType(StringTable.bcoh(1763724));

                    b.HasKey(StringTable.bcoh(1763766));

                    b.HasIndex(StringTable.bcoh(1709409));

                    b.HasIndex(StringTable.bcoh(1709128));

                    b.HasIndex(StringTable.bcoh(1709079));

                    b.ToTable(StringTable.bcoh(1709032));
                });

            modelBuilder.Entity(StringTable.bcoh(1465147), b =>
                {
                    b.Property<int>(StringTable.bcoh(1708992))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1708937))
                        .HasAnnotation(StringTable.bcoh(1711129), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1712055))
                        .HasColumnType(StringTable.bcoh(1711658));

                    b.Property<string>(StringTable.bcoh(1710208))
                        .HasColumnType(StringTable.bcoh(1711658));

                    b.Property<DateTime>(StringTable.bcoh(1710600))
                        .HasColumnType(StringTable.bcoh(1704757));

                    b.Property<DateTime>(StringTable.bcoh(1704929))
                        .HasColumnType(StringTable.bcoh(1704757));

                    b.Property<string>(StringTable.bcoh(1704944))
                        .HasColumnType(StringTable.bcoh(1711658));

                    b.Property<bool>(StringTable.bcoh(1704574))
                        .HasColumnType(StringTable.bcoh(1704524));

                    b.Property<bool>(StringTable.bcoh(1707176))
                        .HasColumnType(StringTable.bcoh(1704524));

                    b.Property<bool>(StringTable.bcoh(1707163))
                        .HasColumnType(StringTable.bcoh(1704524));

                    b.Property<string>(StringTable.bcoh(1707851))
                        .HasColumnType(StringTable.bcoh(1711658));

                    b.Property<string>(StringTable.bcoh(1706272))
                        .HasColumnType(StringTable.bcoh(1711658));

                    b.Property<int>(StringTable.bcoh(1717453))
                        .HasColumnType(StringTable.bcoh(1708937));

                    b.HasKey(StringTable.bcoh(1708992));

                    b.ToTable(StringTable.bcoh(1716246));
                });

            modelBuilder.Entity(StringTable.bcoh(1465342), b =>
                {
                    b.Property<int>(StringTable.bcoh(1716968))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1716954))
                        .HasAnnotation(StringTable.bcoh(1716946), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<double?>(StringTable.bcoh(1716913))
                        .HasColumnType(StringTable.bcoh(1716918));

                    b.Property<Guid>(StringTable.bcoh(1719899))
                        .HasColumnType(StringTable.bcoh(1718333));

                    b.Property<string>(StringTable.bcoh(1719180))
                        .HasColumnType(StringTable.bcoh(1719195));

                    b.Property<double?>(StringTable.bcoh(1719184))
                        .HasColumnType(StringTable.bcoh(1716918));

                    b.HasKey(StringTable.bcoh(1716968));

                    b.HasIndex(StringTable.bcoh(1719899));

                    b.ToTable(StringTable.bcoh(1714097));
                });

            modelBuilder.Entity(StringTable.bcoh(1465278), b =>
                {
                    b.Property<int>(StringTable.bcoh(1713773))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1712200))
                        .HasAnnotation(StringTable.bcoh(1714206), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(1714704))
                        .HasColumnType(StringTable.bcoh(1725521));

                    b.Property<DateTime>(StringTable.bcoh(1726247))
                        .HasColumnType(StringTable.bcoh(1725521));

                    b.Property<bool>(StringTable.bcoh(1724981))
                        .HasColumnType(StringTable.bcoh(1727637));

                    b.Property<string>(StringTable.bcoh(1728271))
                        .HasColumnType(StringTable.bcoh(1728135));

                    b.Property<string>(StringTable.bcoh(1727266))
                        .HasColumnType(StringTable.bcoh(1728135));

                    b.HasKey(StringTable.bcoh(1713773));

                    b.HasIndex(StringTable.bcoh(1727266));

                    b.ToTable(StringTable.bcoh(1727289));
                });

            modelBuilder.Entity(StringTable.bcoh(1464953), b =>
                {
                    b.Property<string>(StringTable.bcoh(1721604))
                        .HasColumnType(StringTable.bcoh(1720393));

                    b.Property<string>(StringTable.bcoh(1722454))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1720393));

                    b.Property<string>(StringTable.bcoh(1723217))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1720393));

                    b.Property<string>(StringTable.bcoh(1723292))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1734464));

                    b.Property<string>(StringTable.bcoh(1733566))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1734464));

                    b.HasKey(StringTable.bcoh(1721604));

                    b.HasIndex(StringTable.bcoh(1733566))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(1735221));

                    b.ToTable(StringTable.bcoh(1735377));

                    b.HasDiscriminator<string>(StringTable.bcoh(1723217)).HasValue(StringTable.bcoh(1730277));
                });

            modelBuilder.Entity(StringTable.bcoh(1459389), b =>
                {
                    b.Property<int>(StringTable.bcoh(1728733))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1732270))
                        .HasAnnotation(StringTable.bcoh(1730630), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1808085))
                        .HasColumnType(StringTable.bcoh(1806396));

                    b.Property<string>(StringTable.bcoh(1807260))
                        .HasColumnType(StringTable.bcoh(1806396));

                    b.Property<string>(StringTable.bcoh(1809717))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1806396));

                    b.HasKey(StringTable.bcoh(1728733));

                    b.HasIndex(StringTable.bcoh(1809717));

                    b.ToTable(StringTable.bcoh(1809667));
                });

            modelBuilder.Entity(StringTable.bcoh(1458348), b =>
                {
                    b.Property<int>(StringTable.bcoh(1803190))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1802901))
                        .HasAnnotation(StringTable.bcoh(1806121), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1815685))
                        .HasColumnType(StringTable.bcoh(1815218));

                    b.Property<string>(StringTable.bcoh(1815223))
                        .HasColumnType(StringTable.bcoh(1815218));

                    b.Property<string>(StringTable.bcoh(1816996))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1815218));

                    b.HasKey(StringTable.bcoh(1803190));

                    b.HasIndex(StringTable.bcoh(1816996));

                    b.ToTable(StringTable.bcoh(1811826));
                });

            modelBuilder.Entity(StringTable.bcoh(1459010), b =>
                {
                    b.Property<string>(StringTable.bcoh(1811795))
                        .HasColumnType(StringTable.bcoh(1811995));

                    b.Property<string>(StringTable.bcoh(1811028))
                        .HasColumnType(StringTable.bcoh(1811995));

                    b.Property<string>(StringTable.bcoh(1813561))
                        .HasColumnType(StringTable.bcoh(1811995));

                    b.Property<string>(StringTable.bcoh(1823884))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1811995));

                    b.HasKey(StringTable.bcoh(1811795), StringTable.bcoh(1811028));

                    b.HasIndex(StringTable.bcoh(1823884));

                    b.ToTable(StringTable.bcoh(1823891));
                });

            modelBuilder.Entity(StringTable.bcoh(1458946), b =>
                {
                    b.Property<string>(StringTable.bcoh(1826228))
                        .HasColumnType(StringTable.bcoh(1826187));

                    b.Property<string>(StringTable.bcoh(1826202))
                        .HasColumnType(StringTable.bcoh(1826187));

                    b.HasKey(StringTable.bcoh(1826228), StringTable.bcoh(1826202));

                    b.HasIndex(StringTable.bcoh(1826202));

                    b.ToTable(StringTable.bcoh(1826193));
                });

            modelBuilder.Entity(StringTable.bcoh(1459139), b =>
                {
                    b.Property<string>(StringTable.bcoh(1825666))
                        .HasColumnType(StringTable.bcoh(1825352));

                    b.Property<string>(StringTable.bcoh(1820145))
                        .HasColumnType(StringTable.bcoh(1825352));

                    b.Property<string>(StringTable.bcoh(1822120))
                        .HasColumnType(StringTable.bcoh(1825352));

                    b.Property<string>(StringTable.bcoh(1822125))
                        .HasColumnType(StringTable.bcoh(1825352));

                    b.HasKey(StringTable.bcoh(1825666), StringTable.bcoh(1820145), StringTable.bcoh(1822120));

                    b.ToTable(StringTable.bcoh(1822115));
                });

            modelBuilder.Entity(StringTable.bcoh(1458808), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1822251))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1822388));

                    b.Property<Guid>(StringTable.bcoh(1822356))
                        .HasColumnType(StringTable.bcoh(1822388));

                    b.Property<int>(StringTable.bcoh(1820990))
                        .HasColumnType(StringTable.bcoh(1821238));

                    b.Property<Guid>(StringTable.bcoh(1821355))
                        .HasColumnType(StringTable.bcoh(1822388));

                    b.HasKey(StringTable.bcoh(1822251));

                    b.HasIndex(StringTable.bcoh(1822356));

                    b.ToTable(StringTable.bcoh(1832284));
                });

            modelBuilder.Entity(StringTable.bcoh(1458837), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1832205))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1830946));

                    b.Property<string>(StringTable.bcoh(1834751))
                        .HasColumnType(StringTable.bcoh(1833775));

                    b.Property<string>(StringTable.bcoh(1828176))
                        .HasColumnType(StringTable.bcoh(1833775));

                    b.HasKey(StringTable.bcoh(1832205));

                    b.ToTable(StringTable.bcoh(1828367));
                });

            modelBuilder.Entity(StringTable.bcoh(1461589), b =>
                {
                    b.Property<int>(StringTable.bcoh(1828582))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1828536))
                        .HasAnnotation(StringTable.bcoh(1829334), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1829819))
                        .HasColumnType(StringTable.bcoh(1774747));

                    b.Property<string>(StringTable.bcoh(1774736))
                        .HasColumnType(StringTable.bcoh(1774747));

                    b.HasKey(StringTable.bcoh(1828582));

                    b.ToTable(StringTable.bcoh(1775361));
                });

            modelBuilder.Entity(StringTable.bcoh(1462082), b =>
                {
                    b.Property<int>(StringTable.bcoh(1775609))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1775531))
                        .HasAnnotation(StringTable.bcoh(1774105), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1774328))
                        .HasColumnType(StringTable.bcoh(1777573));

                    b.Property<int>(StringTable.bcoh(1777585))
                        .HasColumnType(StringTable.bcoh(1775531));

                    b.HasKey(StringTable.bcoh(1775609));

                    b.HasIndex(StringTable.bcoh(1774328));

                    b.HasIndex(StringTable.bcoh(1777585));

                    b.ToTable(StringTable.bcoh(1777191));
                });

            modelBuilder.Entity(StringTable.bcoh(1461937), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1777290))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1777280));

                    b.Property<bool>(StringTable.bcoh(1775981))
                        .HasColumnType(StringTable.bcoh(1771514));

                    b.Property<DateTime>(StringTable.bcoh(1769686))
                        .HasColumnType(StringTable.bcoh(1769652));

                    b.Property<DateTime>(StringTable.bcoh(1770373))
                        .HasColumnType(StringTable.bcoh(1769652));

                    b.Property<Guid>(StringTable.bcoh(1770093))
                        .HasColumnType(StringTable.bcoh(1777280));

                    b.Property<string>(StringTable.bcoh(1771645))
                        .HasColumnType(StringTable.bcoh(1771549));

                    b.HasKey(StringTable.bcoh(1777290));

                    b.HasIndex(StringTable.bcoh(1770093));

                    b.ToTable(StringTable.bcoh(1771751));
                });

            modelBuilder.Entity(StringTable.bcoh(1460708), b =>
                {
                    b.Property<int>(StringTable.bcoh(1771649))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1783122))
                        .HasAnnotation(StringTable.bcoh(1781768), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1782291))
                        .HasColumnType(StringTable.bcoh(1783122));

                    b.Property<string>(StringTable.bcoh(1785827))
                        .HasColumnType(StringTable.bcoh(1785476));

                    b.Property<Guid>(StringTable.bcoh(1784596))
                        .HasColumnType(StringTable.bcoh(1784448));

                    b.HasKey(StringTable.bcoh(1771649));

                    b.HasIndex(StringTable.bcoh(1785827));

                    b.HasIndex(StringTable.bcoh(1784596));

                    b.ToTable(StringTable.bcoh(1779051));
                });

            modelBuilder.Entity(StringTable.bcoh(1461010), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1779480))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1779368));

                    b.Property<int>(StringTable.bcoh(1777963))
                        .HasColumnType(StringTable.bcoh(1777969));

                    b.Property<int>(StringTable.bcoh(1777929))
                        .HasColumnType(StringTable.bcoh(1777969));

                    b.Property<int>(StringTable.bcoh(1777925))
                        .HasColumnType(StringTable.bcoh(1777969));

                    b.Property<Guid>(StringTable.bcoh(1777948))
                        .HasColumnType(StringTable.bcoh(1779368));

                    b.Property<bool>(StringTable.bcoh(1778525))
                        .HasColumnType(StringTable.bcoh(1778274));

                    b.HasKey(StringTable.bcoh(1779480));

                    b.HasIndex(StringTable.bcoh(1777948));

                    b.ToTable(StringTable.bcoh(1778298));
                });

            modelBuilder.Entity(StringTable.bcoh(1471825), b =>
                {
                    b.Property<int>(StringTable.bcoh(1778242))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1778263))
                        .HasAnnotation(StringTable.bcoh(1781243), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1781574))
                        .HasColumnType(StringTable.bcoh(1781563));

                    b.Property<int>(StringTable.bcoh(1791018))
                        .HasColumnType(StringTable.bcoh(1778263));

                    b.HasKey(StringTable.bcoh(1778242));

                    b.HasIndex(StringTable.bcoh(1791018));

                    b.ToTable(StringTable.bcoh(1791034));
                });

            modelBuilder.Entity(StringTable.bcoh(1471766), b =>
                {
                    b.Property<int>(StringTable.bcoh(1791836))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1791830))
                        .HasAnnotation(StringTable.bcoh(1791979), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1791716))
                        .HasColumnType(StringTable.bcoh(1791740));

                    b.Property<DateTime>(StringTable.bcoh(1790193))
                        .HasColumnType(StringTable.bcoh(1793240));

                    b.Property<string>(StringTable.bcoh(1792388))
                        .HasColumnType(StringTable.bcoh(1791740));

                    b.Property<double>(StringTable.bcoh(1792845))
                        .HasColumnType(StringTable.bcoh(1787153));

                    b.Property<int>(StringTable.bcoh(1787870))
                        .HasColumnType(StringTable.bcoh(1791830));

                    b.Property<int>(StringTable.bcoh(1788367))
                        .HasColumnType(StringTable.bcoh(1791830));

                    b.HasKey(StringTable.bcoh(1791836));

                    b.HasIndex(StringTable.bcoh(1787870));

                    b.ToTable(StringTable.bcoh(1788758));
                });

            modelBuilder.Entity(StringTable.bcoh(1473717), b =>
                {
                    b.HasBaseType(StringTable.bcoh(1788688));

                    b.Property<string>(StringTable.bcoh(1788893))
                        .HasColumnType(StringTable.bcoh(1799878));

                    b.Property<bool>(StringTable.bcoh(1799026))
                        .HasColumnType(StringTable.bcoh(1798681));

                    b.HasDiscriminator().HasValue(StringTable.bcoh(1801564));
                });

            modelBuilder.Entity(StringTable.bcoh(1447632), b =>
                {
                    b.HasOne(StringTable.bcoh(1801648), StringTable.bcoh(1801250))
                        .WithMany(StringTable.bcoh(1801741))
                        .HasForeignKey(StringTable.bcoh(1801901))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1801250));
                });

            modelBuilder.Entity(StringTable.bcoh(1446136), b =>
                {
                    b.HasOne(StringTable.bcoh(1795371), StringTable.bcoh(1795803))
                        .WithMany(StringTable.bcoh(1796846))
                        .HasForeignKey(StringTable.bcoh(1872966))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1795803));
                });

            modelBuilder.Entity(StringTable.bcoh(1446894), b =>
                {
                    b.HasOne(StringTable.bcoh(1872929), StringTable.bcoh(1872186))
                        .WithMany(StringTable.bcoh(1872155))
                        .HasForeignKey(StringTable.bcoh(1875825));

                    b.HasOne(StringTable.bcoh(1875802), StringTable.bcoh(1875872))
                        .WithMany(StringTable.bcoh(1872155))
                        .HasForeignKey(StringTable.bcoh(1875508));

                    b.HasOne(StringTable.bcoh(1874303), StringTable.bcoh(1874121))
                        .WithMany(StringTable.bcoh(1872155))
                        .HasForeignKey(StringTable.bcoh(1874545));

                    b.Navigation(StringTable.bcoh(1872186));

                    b.Navigation(StringTable.bcoh(1875872));

                    b.Navigation(StringTable.bcoh(1874121));
                });

            modelBuilder.Entity(StringTable.bcoh(1449415), b =>
                {
                    b.HasOne(StringTable.bcoh(1869132), StringTable.bcoh(1868924))
                        .WithMany(StringTable.bcoh(1868807))
                        .HasForeignKey(StringTable.bcoh(1869358))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1868924));
                });

            modelBuilder.Entity(StringTable.bcoh(1449566), b =>
                {
                    b.HasOne(StringTable.bcoh(1869351), StringTable.bcoh(1869536))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1868101))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1869536));
                });

            modelBuilder.Entity(StringTable.bcoh(1448706), b =>
                {
                    b.HasOne(StringTable.bcoh(1868166), StringTable.bcoh(1868722))
                        .WithMany(StringTable.bcoh(1868675))
                        .HasForeignKey(StringTable.bcoh(1871542))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1868722));
                });

            modelBuilder.Entity(StringTable.bcoh(1443042), b =>
                {
                    b.HasOne(StringTable.bcoh(1870178), StringTable.bcoh(1870316))
                        .WithMany(StringTable.bcoh(1870072))
                        .HasForeignKey(StringTable.bcoh(1870781))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1870316));
                });

            modelBuilder.Entity(StringTable.bcoh(1454341), b =>
                {
                    b.HasOne(StringTable.bcoh(1881402), null)
                        .WithMany(StringTable.bcoh(1881578))
                        .HasForeignKey(StringTable.bcoh(1881592))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1454529), b =>
                {
                    b.HasOne(StringTable.bcoh(1881599), StringTable.bcoh(1881506))
                        .WithMany(StringTable.bcoh(1881927))
                        .HasForeignKey(StringTable.bcoh(1882031))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1881725), StringTable.bcoh(1880096))
                        .WithMany(StringTable.bcoh(1880090))
                        .HasForeignKey(StringTable.bcoh(1880232))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1880096));

                    b.Navigation(StringTable.bcoh(1881506));
                });

            modelBuilder.Entity(StringTable.bcoh(1454169), b =>
                {
                    b.HasOne(StringTable.bcoh(1880768), null)
                        .WithMany(StringTable.bcoh(1883614))
                        .HasForeignKey(StringTable.bcoh(1883552))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1457186), b =>
                {
                    b.HasOne(StringTable.bcoh(1883532), StringTable.bcoh(1883176))
                        .WithMany(StringTable.bcoh(1883155))
                        .HasForeignKey(StringTable.bcoh(1883282))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1883176));
                });

            modelBuilder.Entity(StringTable.bcoh(1457726), b =>
                {
                    b.HasOne(StringTable.bcoh(1882487), StringTable.bcoh(1882419))
                        .WithMany(StringTable.bcoh(1882583))
                        .HasForeignKey(StringTable.bcoh(1882529))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1882419));
                });

            modelBuilder.Entity(StringTable.bcoh(1451413), b =>
                {
                    b.HasOne(StringTable.bcoh(1882547), StringTable.bcoh(1882215))
                        .WithMany(StringTable.bcoh(1882224))
                        .HasForeignKey(StringTable.bcoh(1882698))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1882215));
                });

            modelBuilder.Entity(StringTable.bcoh(1451250), b =>
                {
                    b.HasOne(StringTable.bcoh(1882693), StringTable.bcoh(1877318))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1877580));

                    b.HasOne(StringTable.bcoh(1877584), StringTable.bcoh(1877508))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1876416))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1877318));

                    b.Navigation(StringTable.bcoh(1877508));
                });

            modelBuilder.Entity(StringTable.bcoh(1451991), b =>
                {
                    b.HasOne(StringTable.bcoh(1876413), StringTable.bcoh(1876112))
                        .WithMany(StringTable.bcoh(1876832))
                        .HasForeignKey(StringTable.bcoh(1876812))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1876747), StringTable.bcoh(1876943))
                        .WithMany(StringTable.bcoh(1876832))
                        .HasForeignKey(StringTable.bcoh(1876666))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1876112));

                    b.Navigation(StringTable.bcoh(1876943));
                });

            modelBuilder.Entity(StringTable.bcoh(1450109), b =>
                {
                    b.HasOne(StringTable.bcoh(1879823), StringTable.bcoh(1879725))
                        .WithMany(StringTable.bcoh(1879742))
                        .HasForeignKey(StringTable.bcoh(1878975))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1878675), StringTable.bcoh(1890242))
                        .WithMany(StringTable.bcoh(1879742))
                        .HasForeignKey(StringTable.bcoh(1889992))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1879725));

                    b.Navigation(StringTable.bcoh(1890242));
                });

            modelBuilder.Entity(StringTable.bcoh(1450035), b =>
                {
                    b.HasOne(StringTable.bcoh(1889255), StringTable.bcoh(1888788))
                        .WithMany(StringTable.bcoh(1888998))
                        .HasForeignKey(StringTable.bcoh(1888970))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1888788));
                });

            modelBuilder.Entity(StringTable.bcoh(1453225), b =>
                {
                    b.HasOne(StringTable.bcoh(1888931), StringTable.bcoh(1891425))
                        .WithOne(StringTable.bcoh(1890795))
                        .HasForeignKey(StringTable.bcoh(1890522), StringTable.bcoh(1885475))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1891425));
                });

            modelBuilder.Entity(StringTable.bcoh(1453626), b =>
                {
                    b.HasOne(StringTable.bcoh(1885497), StringTable.bcoh(1885694))
                        .WithOne(StringTable.bcoh(1885437))
                        .HasForeignKey(StringTable.bcoh(1885782), StringTable.bcoh(1884633))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1885694));
                });

            modelBuilder.Entity(StringTable.bcoh(1464228), b =>
                {
                    b.HasOne(StringTable.bcoh(1884636), StringTable.bcoh(1884546))
                        .WithOne(StringTable.bcoh(1885171))
                        .HasForeignKey(StringTable.bcoh(1885141), StringTable.bcoh(1884846))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1884546));
                });

            modelBuilder.Entity(StringTable.bcoh(1463882), b =>
                {
                    b.HasOne(StringTable.bcoh(1884859), StringTable.bcoh(1887611))
                        .WithOne(StringTable.bcoh(1887561))
                        .HasForeignKey(StringTable.bcoh(1887618), StringTable.bcoh(1887323))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1887611));
                });

            modelBuilder.Entity(StringTable.bcoh(1463824), b =>
                {
                    b.HasOne(StringTable.bcoh(1887275), StringTable.bcoh(1887254))
                        .WithMany(StringTable.bcoh(1888239))
                        .HasForeignKey(StringTable.bcoh(1888241))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1887254));
                });

            modelBuilder.Entity(StringTable.bcoh(1465749), b =>
                {
                    b.HasOne(StringTable.bcoh(1888191), StringTable.bcoh(1886700))
                        .WithMany(StringTable.bcoh(1886714))
                        .HasForeignKey(StringTable.bcoh(1886657))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1886700));
                });

            modelBuilder.Entity(StringTable.bcoh(1465426), b =>
                {
                    b.HasOne(StringTable.bcoh(1887091), StringTable.bcoh(1897545))
                        .WithMany(StringTable.bcoh(1897725))
                        .HasForeignKey(StringTable.bcoh(1896896))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1897545));
                });

            modelBuilder.Entity(StringTable.bcoh(1466234), b =>
                {
                    b.HasOne(StringTable.bcoh(1897403), StringTable.bcoh(1897083))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1900001))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1897083));
                });

            modelBuilder.Entity(StringTable.bcoh(1466144), b =>
                {
                    b.HasOne(StringTable.bcoh(1899601), StringTable.bcoh(1899549))
                        .WithMany(StringTable.bcoh(1898512))
                        .HasForeignKey(StringTable.bcoh(1899407))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1899549));
                });

            modelBuilder.Entity(StringTable.bcoh(1466344), b =>
                {
                    b.HasOne(StringTable.bcoh(1899414), StringTable.bcoh(1899102))
                        .WithMany(StringTable.bcoh(1893819))
                        .HasForeignKey(StringTable.bcoh(1892675))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1892412), StringTable.bcoh(1892531))
                        .WithMany(StringTable.bcoh(1893819))
                        .HasForeignKey(StringTable.bcoh(1893317))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1899102));

                    b.Navigation(StringTable.bcoh(1892531));
                });

            modelBuilder.Entity(StringTable.bcoh(1464593), b =>
                {
                    b.HasOne(StringTable.bcoh(1892977), StringTable.bcoh(1892875))
                        .WithMany(StringTable.bcoh(1892892))
                        .HasForeignKey(StringTable.bcoh(1895534))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1895501), StringTable.bcoh(1895436))
                        .WithMany(StringTable.bcoh(1895453))
                        .HasForeignKey(StringTable.bcoh(1895674))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1892875));

                    b.Navigation(StringTable.bcoh(1895436));
                });

            modelBuilder.Entity(StringTable.bcoh(1464744), b =>
                {
                    b.HasOne(StringTable.bcoh(1896146), StringTable.bcoh(1894763))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1895012))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1840439), StringTable.bcoh(1840333))
                        .WithMany(StringTable.bcoh(1842568))
                        .HasForeignKey(StringTable.bcoh(1842974))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1894763));

                    b.Navigation(StringTable.bcoh(1840333));
                });

            modelBuilder.Entity(StringTable.bcoh(1464478), b =>
                {
                    b.HasOne(StringTable.bcoh(1843190), StringTable.bcoh(1842853))
                        .WithMany(StringTable.bcoh(1841185))
                        .HasForeignKey(StringTable.bcoh(1836335))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1836247), StringTable.bcoh(1836919))
                        .WithMany(StringTable.bcoh(1841185))
                        .HasForeignKey(StringTable.bcoh(1836868))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1836571), StringTable.bcoh(1835467))
                        .WithMany(StringTable.bcoh(1841185))
                        .HasForeignKey(StringTable.bcoh(1835772))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1842853));

                    b.Navigation(StringTable.bcoh(1836919));

                    b.Navigation(StringTable.bcoh(1835467));
                });

            modelBuilder.Entity(StringTable.bcoh(1465342), b =>
                {
                    b.HasOne(StringTable.bcoh(1835696), StringTable.bcoh(1838462))
                        .WithMany(StringTable.bcoh(1838149))
                        .HasForeignKey(StringTable.bcoh(1839085))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1838462));
                });

            modelBuilder.Entity(StringTable.bcoh(1465278), b =>
                {
                    b.HasOne(StringTable.bcoh(1837385), StringTable.bcoh(1837270))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1848642));

                    b.Navigation(StringTable.bcoh(1837270));
                });

            modelBuilder.Entity(StringTable.bcoh(1459389), b =>
                {
                    b.HasOne(StringTable.bcoh(1848668), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1848585))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1458348), b =>
                {
                    b.HasOne(StringTable.bcoh(1848379), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1847882))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1459010), b =>
                {
                    b.HasOne(StringTable.bcoh(1850941), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1851128))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1458946), b =>
                {
                    b.HasOne(StringTable.bcoh(1849810), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1850170))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1844532), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1844730))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1459139), b =>
                {
                    b.HasOne(StringTable.bcoh(1844721), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1844928))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1458808), b =>
                {
                    b.HasOne(StringTable.bcoh(1844935), StringTable.bcoh(1843581))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1843526))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1843581));
                });

            modelBuilder.Entity(StringTable.bcoh(1462082), b =>
                {
                    b.HasOne(StringTable.bcoh(1843455), StringTable.bcoh(1847099))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1847051));

                    b.HasOne(StringTable.bcoh(1847069), StringTable.bcoh(1846873))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1845745))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1847099));

                    b.Navigation(StringTable.bcoh(1846873));
                });

            modelBuilder.Entity(StringTable.bcoh(1461937), b =>
                {
                    b.HasOne(StringTable.bcoh(1845722), StringTable.bcoh(1845812))
                        .WithMany(StringTable.bcoh(1845996))
                        .HasForeignKey(StringTable.bcoh(1856620))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1845812));
                });

            modelBuilder.Entity(StringTable.bcoh(1460708), b =>
                {
                    b.HasOne(StringTable.bcoh(1856345), StringTable.bcoh(1856484))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1856460));

                    b.HasOne(StringTable.bcoh(1858964), StringTable.bcoh(1857588))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1857561))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1856484));

                    b.Navigation(StringTable.bcoh(1857588));
                });

            modelBuilder.Entity(StringTable.bcoh(1461010), b =>
                {
                    b.HasOne(StringTable.bcoh(1857692), StringTable.bcoh(1852614))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1852586))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1852614));
                });

            modelBuilder.Entity(StringTable.bcoh(1471825), b =>
                {
                    b.HasOne(StringTable.bcoh(1853372), StringTable.bcoh(1851877))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1851636))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1851877));
                });

            modelBuilder.Entity(StringTable.bcoh(1471766), b =>
                {
                    b.HasOne(StringTable.bcoh(1851609), StringTable.bcoh(1852169))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1852182))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1852169));
                });

            modelBuilder.Entity(StringTable.bcoh(1447632), b =>
                {
                    b.Navigation(StringTable.bcoh(1852089));
                });

            modelBuilder.Entity(StringTable.bcoh(1446894), b =>
                {
                    b.Navigation(StringTable.bcoh(1854957));
                });

            modelBuilder.Entity(StringTable.bcoh(1446400), b =>
                {
                    b.Navigation(StringTable.bcoh(1854921));
                });

            modelBuilder.Entity(StringTable.bcoh(1449415), b =>
                {
                    b.Navigation(StringTable.bcoh(1854907));
                });

            modelBuilder.Entity(StringTable.bcoh(1449078), b =>
                {
                    b.Navigation(StringTable.bcoh(1855470));

                    b.Navigation(StringTable.bcoh(1853529));
                });

            modelBuilder.Entity(StringTable.bcoh(1443042), b =>
                {
                    b.Navigation(StringTable.bcoh(1864813));

                    b.Navigation(StringTable.bcoh(1864765));

                    b.Navigation(StringTable.bcoh(1864710));
                });

            modelBuilder.Entity(StringTable.bcoh(1443937), b =>
                {
                    b.Navigation(StringTable.bcoh(1864942));

                    b.Navigation(StringTable.bcoh(1863921));

                    b.Navigation(StringTable.bcoh(1867770));

                    b.Navigation(StringTable.bcoh(1865884));
                });

            modelBuilder.Entity(StringTable.bcoh(1443881), b =>
                {
                    b.Navigation(StringTable.bcoh(1866330));
                });

            modelBuilder.Entity(StringTable.bcoh(1457726), b =>
                {
                    b.Navigation(StringTable.bcoh(1860883));

                    b.Navigation(StringTable.bcoh(1861116));

                    b.Navigation(StringTable.bcoh(1861019));

                    b.Navigation(StringTable.bcoh(1861428));

                    b.Navigation(StringTable.bcoh(1859842));

                    b.Navigation(StringTable.bcoh(1859612));
                });

            modelBuilder.Entity(StringTable.bcoh(1451048), b =>
                {
                    b.Navigation(StringTable.bcoh(1859836));

                    b.Navigation(StringTable.bcoh(1859802));

                    b.Navigation(StringTable.bcoh(1859760));

                    b.Navigation(StringTable.bcoh(1862763));

                    b.Navigation(StringTable.bcoh(1863550));

                    b.Navigation(StringTable.bcoh(1863458));

                    b.Navigation(StringTable.bcoh(1863351));

                    b.Navigation(StringTable.bcoh(1862053));

                    b.Navigation(StringTable.bcoh(1862181));

                    b.Navigation(StringTable.bcoh(1938735));

                    b.Navigation(StringTable.bcoh(1939441));

                    b.Navigation(StringTable.bcoh(1939108));
                });

            modelBuilder.Entity(StringTable.bcoh(1465426), b =>
                {
                    b.Navigation(StringTable.bcoh(1937571));

                    b.Navigation(StringTable.bcoh(1937587));
                });

            modelBuilder.Entity(StringTable.bcoh(1466144), b =>
                {
                    b.Navigation(StringTable.bcoh(1937988));

                    b.Navigation(StringTable.bcoh(1941300));

                    b.Navigation(StringTable.bcoh(1941278));
                });

            modelBuilder.Entity(StringTable.bcoh(1464744), b =>
                {
                    b.Navigation(StringTable.bcoh(1941478));
                });
#pragma warning restore 612, 618
        }
    }
}
