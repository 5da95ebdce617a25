using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace QuestionnaireStudioPro.Migrations;

public partial class addWatermarkToPresentationSettings : Migration
{
    /// <summary>
    /// This method records the whole model as it stood right after this migration. EF Core compares
    /// it with the current model to work out the next migration, so it must match what this
    /// migration's Up leaves in the database. If it is edited on its own, the next diff comes out
    /// wrong.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
// These two model-wide annotations are compared on every diff. Changing them alters the generated
// SQL for all objects, not just new ones.
modelBuilder
            .HasAnnotation(ja.bcoh(1252746), ja.bcoh(1252980))
            .HasAnnotation(ja.bcoh(1252950), 63);

// Applying the model emits a statement that creates this PostgreSQL extension if it is missing.
// The database role used for migrations needs the right to create extensions.
NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, ja.bcoh(1253088));
// Serial columns are the key strategy for the whole model. Switching to identity columns later
// makes EF alter every serial key column.
NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

modelBuilder.Entity(ja.bcoh(1251803), b =>
    {
        // ValueGeneratedOnAdd with a serial column means the INSERT leaves this out and reads back
        // the database value. Any value set before saving is ignored while it is still 0.
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1345174)).ValueGeneratedOnAdd(), ja.bcoh(1343754));

        // A serial column takes its value from a sequence. Inserting an explicit key does not
        // advance the sequence, so later generated values can collide with it.
        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1345174)));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1346984)), ja.bcoh(1347352));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1347171)), ja.bcoh(1347352));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1347155)), ja.bcoh(1347352));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1347090)), ja.bcoh(1346512));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1346517)), ja.bcoh(1346464));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1357023)), ja.bcoh(1346512));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1356937)), ja.bcoh(1346512));

        b.HasKey(ja.bcoh(1345174));

// The table name is fixed here. Renaming it in the model makes the next migration rename the
// table, and raw SQL that uses the old name stops working.
RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1357611));
    });

modelBuilder.Entity(ja.bcoh(1251743), b =>
    {
        // A Guid key with ValueGeneratedOnAdd and no database default is filled by EF on the
        // client when left at Guid.Empty, before the INSERT is sent.
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1355902)).ValueGeneratedOnAdd(), ja.bcoh(1359169));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1358127)), ja.bcoh(1358740));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1352831)), ja.bcoh(1352097));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1351826)), ja.bcoh(1352554));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1352546)), ja.bcoh(1352097));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1355160)), ja.bcoh(1359169));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1354861)), ja.bcoh(1352097));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1355644)), ja.bcoh(1352097));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1354234)), ja.bcoh(1352097));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1353864)), ja.bcoh(1352097));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1354433)), ja.bcoh(1352554));

        b.HasKey(ja.bcoh(1355902));

        b.HasIndex(ja.bcoh(1355160));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1354456));
    });

modelBuilder.Entity(ja.bcoh(1251350), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1365626)).ValueGeneratedOnAdd(), ja.bcoh(1365570));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1365626)));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1364863)), ja.bcoh(1364803));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1364819)), ja.bcoh(1364776));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1364958)), ja.bcoh(1364776));

        b.HasKey(ja.bcoh(1365626));

        b.HasIndex(ja.bcoh(1364863));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1367204));
    });

modelBuilder.Entity(ja.bcoh(1246214), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1366494)), ja.bcoh(1366405));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1361345)), ja.bcoh(1361306));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1360974)), ja.bcoh(1360323));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1362221)), ja.bcoh(1366405));

        // This entity has a string key. The seed row below must supply it, since nothing generates
        // it.
        b.HasKey(ja.bcoh(1366494));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1362234));

// This seed row is compared value by value with the model's HasData on every later diff. Any
// change to a field, including the year-1 Unspecified DateTime, makes the next migration emit an
// UpdateData for this row. A change to the key value emits a delete and an insert instead.
b.HasData(new SettingRecord<string, Guid, DateTime, string>(
                            ja.bcoh(1362194),
                            new Guid(ja.bcoh(1362081)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            ja.bcoh(1373630)));
    });

modelBuilder.Entity(ja.bcoh(1246415), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1374025)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1374129)), ja.bcoh(1372529));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1372499)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1372669)), ja.bcoh(1373019));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1375509)), ja.bcoh(1374005));

        // This nullable int backs an optional relationship and has the index declared below. A
        // null means no parent.
        RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(ja.bcoh(1369921)), ja.bcoh(1372529));

        // As a concurrency token, the value loaded with the entity is added to the WHERE of every
        // UPDATE and DELETE. If another writer changed it first, no row matches and SaveChanges
        // throws DbUpdateConcurrencyException. The application must put a fresh value here on each
        // write, or the check never trips.
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1368497)).IsConcurrencyToken(), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(ja.bcoh(1368152)), ja.bcoh(1372529));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1316329)), ja.bcoh(1373019));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1316351)), ja.bcoh(1373019));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1316839)), ja.bcoh(1374005));

        // This is capped at 256 characters, and the cap is part of the column type. Lengthening it
        // later needs a migration that alters the column.
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1315092)).HasMaxLength(256), ja.bcoh(1315306));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1315344)), ja.bcoh(1315581));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1315525)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1315478)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1318716)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1318900)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1317784)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1317783)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1317496)), ja.bcoh(1315581));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1317493)), ja.bcoh(1315581));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1314735)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1314410)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1313160)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1313599)), ja.bcoh(1315581));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTimeOffset?>(b.Property<DateTimeOffset?>(ja.bcoh(1313468)), ja.bcoh(1324075));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1324259)).HasMaxLength(256), ja.bcoh(1315306));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1324606)).HasMaxLength(256), ja.bcoh(1315306));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1324571)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1324776)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1324772)), ja.bcoh(1315581));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1324748)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1323343)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1323325)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(ja.bcoh(1323277)), ja.bcoh(1372529));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1323158)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1323603)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1326148)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1320334)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1320588)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1319224)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1319888)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1319508)), ja.bcoh(1315581));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1319446)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1319581)).HasMaxLength(256), ja.bcoh(1315306));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1322153)), ja.bcoh(1374005));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1332357)), ja.bcoh(1374005));

        b.HasKey(ja.bcoh(1374025));

        b.HasIndex(ja.bcoh(1369921));

        b.HasIndex(ja.bcoh(1368152));

        // The index name is fixed here rather than derived by convention, so renaming the entity
        // or property leaves the index name unchanged.
        RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(ja.bcoh(1324259)), ja.bcoh(1333039));

        // The fixed-name index is unique, so two rows with the same value in this column cannot
        // both be stored.
        RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(ja.bcoh(1324606)), ja.bcoh(1333043)).IsUnique();

        b.HasIndex(ja.bcoh(1323277));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1332776));
    });

modelBuilder.Entity(ja.bcoh(1247231), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1332968)).ValueGeneratedOnAdd(), ja.bcoh(1332905));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1332968)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1331290)), ja.bcoh(1331256));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1331250)), ja.bcoh(1331256));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1331818)), ja.bcoh(1334298));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1334450)), ja.bcoh(1331256));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1335165)), ja.bcoh(1334298));

        b.HasKey(ja.bcoh(1332968));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1334995));
    });

modelBuilder.Entity(ja.bcoh(1246127), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1330143)).ValueGeneratedOnAdd(), ja.bcoh(1330106));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1330143)));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1340709)), ja.bcoh(1340840));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1336599)), ja.bcoh(1336801));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1336822)), ja.bcoh(1330106));

        b.HasKey(ja.bcoh(1330143));

        b.HasIndex(ja.bcoh(1336822));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1337204));
    });

modelBuilder.Entity(ja.bcoh(1245765), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1337183)).ValueGeneratedOnAdd(), ja.bcoh(1336986));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1337183)));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1335594)), ja.bcoh(1336267));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1339385)), ja.bcoh(1337593));

        b.HasKey(ja.bcoh(1337183));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1337589));
    });

modelBuilder.Entity(ja.bcoh(1245880), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1337551)).ValueGeneratedOnAdd(), ja.bcoh(1414707));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1337551)));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1413549)), ja.bcoh(1414707));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1414061)), ja.bcoh(1416198));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1417080)), ja.bcoh(1416198));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1415378)), ja.bcoh(1410177));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1411031)), ja.bcoh(1416198));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1410979)), ja.bcoh(1410683));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1409121)), ja.bcoh(1410683));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1409098)), ja.bcoh(1410683));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1409058)), ja.bcoh(1416198));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1412540)), ja.bcoh(1414707));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1412193)), ja.bcoh(1416198));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1413110)), ja.bcoh(1410177));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1413078)), ja.bcoh(1416198));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1411971)), ja.bcoh(1416198));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1422818)), ja.bcoh(1414707));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1421633)), ja.bcoh(1416198));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1421841)), ja.bcoh(1416198));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1423827)), ja.bcoh(1416198));

        b.HasKey(ja.bcoh(1337551));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1423786));
    });

modelBuilder.Entity(ja.bcoh(1249045), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1418600)).ValueGeneratedOnAdd(), ja.bcoh(1417216));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1418600)));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1417234)), ja.bcoh(1417216));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1417455)), ja.bcoh(1417216));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1421276)), ja.bcoh(1420993));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1419471)), ja.bcoh(1419937));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1430566)), ja.bcoh(1417216));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1430720)), ja.bcoh(1420993));

        b.HasKey(ja.bcoh(1418600));

        b.HasIndex(ja.bcoh(1430566));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1431472));
    });

modelBuilder.Entity(ja.bcoh(1247722), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1431114)).ValueGeneratedOnAdd(), ja.bcoh(1431091));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1431114)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1430457)), ja.bcoh(1432657));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1432624)), ja.bcoh(1432657));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1433491)), ja.bcoh(1431091));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1432003)), ja.bcoh(1431091));

        b.HasKey(ja.bcoh(1431114));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1432024));
    });

modelBuilder.Entity(ja.bcoh(1258849), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1431618)).ValueGeneratedOnAdd(), ja.bcoh(1427412));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1425821)), ja.bcoh(1427412));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1426207)), ja.bcoh(1426370));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1428752)), ja.bcoh(1428968));

        b.HasKey(ja.bcoh(1431618));

        b.HasIndex(ja.bcoh(1425821));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1428876));
    });

modelBuilder.Entity(ja.bcoh(1258744), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1429027)).ValueGeneratedOnAdd(), ja.bcoh(1438844));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1439677)), ja.bcoh(1439633));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1439331)), ja.bcoh(1439633));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1439357)), ja.bcoh(1439633));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1441134)), ja.bcoh(1439633));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1441098)), ja.bcoh(1441095));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1440011)), ja.bcoh(1438844));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1434755)), ja.bcoh(1439633));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1434772)), ja.bcoh(1439633));

        b.HasKey(ja.bcoh(1429027));

        b.HasIndex(ja.bcoh(1440011));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1433746));
    });

modelBuilder.Entity(ja.bcoh(1259223), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1434437)).ValueGeneratedOnAdd(), ja.bcoh(1437166));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1436904)), ja.bcoh(1437618));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1436609)), ja.bcoh(1381951));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1381900)), ja.bcoh(1437166));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1382716)), ja.bcoh(1381951));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1382672)), ja.bcoh(1381951));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1383119)), ja.bcoh(1437166));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1377602)), ja.bcoh(1437166));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1378112)), ja.bcoh(1437618));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1378128)), ja.bcoh(1437166));

        b.HasKey(ja.bcoh(1434437));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1378211));
    });

modelBuilder.Entity(ja.bcoh(1257869), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1376285)).ValueGeneratedOnAdd(), ja.bcoh(1376804));

        // byte[] is stored as a single binary value, read and written whole on each load and save.
        RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>(ja.bcoh(1379746)), ja.bcoh(1389958));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1390399)), ja.bcoh(1390098));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1390830)), ja.bcoh(1390843));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1390812)), ja.bcoh(1391187));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1385618)), ja.bcoh(1391187));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1386392)), ja.bcoh(1390843));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1384572)), ja.bcoh(1390843));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1384541)), ja.bcoh(1391187));

        b.HasKey(ja.bcoh(1376285));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1385028));
    });

modelBuilder.Entity(ja.bcoh(1258086), b =>
    {
        // A long key with UseSerialColumn maps to a bigserial sequence, so keys can run past the
        // int range.
        RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(ja.bcoh(1384986)).ValueGeneratedOnAdd(), ja.bcoh(1384981));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(ja.bcoh(1384986)));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1385191)), ja.bcoh(1387674));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1398102)), ja.bcoh(1397208));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1397207)), ja.bcoh(1397179));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1400314)), ja.bcoh(1400238));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1400699)), ja.bcoh(1397208));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1400388)), ja.bcoh(1397208));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1400412)), ja.bcoh(1397208));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1400362)), ja.bcoh(1397208));

        b.HasKey(ja.bcoh(1384986));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1399478));
    });

modelBuilder.Entity(ja.bcoh(1260901), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1393720)).ValueGeneratedOnAdd(), ja.bcoh(1393689));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1393720)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1394656)), ja.bcoh(1394628));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1394312)), ja.bcoh(1392742));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1393159)), ja.bcoh(1394628));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1393284)), ja.bcoh(1394628));

        b.HasKey(ja.bcoh(1393720));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1396073));
    });

modelBuilder.Entity(ja.bcoh(1260602), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1395719)).ValueGeneratedOnAdd(), ja.bcoh(1395948));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1395719)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1395176)), ja.bcoh(1395184));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1394871)), ja.bcoh(1395184));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1395561)), ja.bcoh(1395576));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1406272)), ja.bcoh(1395184));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1406013)), ja.bcoh(1405048));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1405046)), ja.bcoh(1405048));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1405450)), ja.bcoh(1395184));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1408088)), ja.bcoh(1395184));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1407465)), ja.bcoh(1395576));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1407123)), ja.bcoh(1395576));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1407844)), ja.bcoh(1395184));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1401100)), ja.bcoh(1395948));

        b.HasKey(ja.bcoh(1395719));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1401253));
    });

modelBuilder.Entity(ja.bcoh(1261347), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1401270)).ValueGeneratedOnAdd(), ja.bcoh(1401221));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1401270)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1404209)), ja.bcoh(1404755));

        b.HasKey(ja.bcoh(1401270));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1404712));
    });

modelBuilder.Entity(ja.bcoh(1259940), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1403280)).ValueGeneratedOnAdd(), ja.bcoh(1480414));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1403280)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1480355)), ja.bcoh(1480707));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1480947)), ja.bcoh(1480707));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1475873)), ja.bcoh(1480414));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1475723)), ja.bcoh(1480414));

        b.HasKey(ja.bcoh(1403280));

        b.HasIndex(ja.bcoh(1475873));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1476355));
    });

modelBuilder.Entity(ja.bcoh(1260095), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1474700)), ja.bcoh(1475476));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1477681)), ja.bcoh(1475476));

        // This is a composite key over two ints. The primary key index covers lookups by the first
        // column, so the second column gets its own index below for lookups and for cascade
        // deletes from its principal.
        b.HasKey(ja.bcoh(1474700), ja.bcoh(1477681));

        // This extra index lets the second foreign key be found without the composite key, which
        // leads with the first column.
        b.HasIndex(ja.bcoh(1477681));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1478307));
    });

modelBuilder.Entity(ja.bcoh(1260263), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1476726)).ValueGeneratedOnAdd(), ja.bcoh(1476625));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1476726)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1477492)), ja.bcoh(1486920));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1487766)), ja.bcoh(1476625));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1487487)), ja.bcoh(1476625));

        b.HasKey(ja.bcoh(1476726));

        b.HasIndex(ja.bcoh(1487766));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1490156));
    });

modelBuilder.Entity(ja.bcoh(1260195), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1490103)).ValueGeneratedOnAdd(), ja.bcoh(1490063));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1490103)));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1489760)), ja.bcoh(1490063));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1489409)), ja.bcoh(1489431));

        b.HasKey(ja.bcoh(1490103));

        b.HasIndex(ja.bcoh(1489760));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1483875));
    });

modelBuilder.Entity(ja.bcoh(1254576), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1484363)).ValueGeneratedOnAdd(), ja.bcoh(1484368));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1484363)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1484328)), ja.bcoh(1484333));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1484322)), ja.bcoh(1484333));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1483036)), ja.bcoh(1483260));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1482929)), ja.bcoh(1483260));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1482907)), ja.bcoh(1484333));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1486095)), ja.bcoh(1484333));

        b.HasKey(ja.bcoh(1484363));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1486323));
    });

modelBuilder.Entity(ja.bcoh(1255230), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1485682)).ValueGeneratedOnAdd(), ja.bcoh(1485647));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1496444)), ja.bcoh(1496412));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1496361)), ja.bcoh(1496412));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1496803)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1496060)), ja.bcoh(1496012));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1498421)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1498383)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1498123)), ja.bcoh(1496412));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1498344)), ja.bcoh(1496412));

        // A false value is the CLR default, so EF omits this column on insert and the database
        // default, also false, fills it. Only true is ever sent explicitly on insert.
        RelationalPropertyBuilderExtensions.HasDefaultValue(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1498287)).ValueGeneratedOnAdd(), ja.bcoh(1496412)), false);

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1499058)), ja.bcoh(1496012));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1497915)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1497619)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1492772)), ja.bcoh(1496012));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1492483)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1492501)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1494467)), ja.bcoh(1496012));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1494480)), ja.bcoh(1496012));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1494238)), ja.bcoh(1485647));

        // A float is single precision. Values keep about seven significant digits, so an exact
        // round trip of a double is not guaranteed.
        RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(ja.bcoh(1494192)), ja.bcoh(1494167));

        RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(ja.bcoh(1493453)), ja.bcoh(1494167));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1493422)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(ja.bcoh(1493405)), ja.bcoh(1494167));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1493038)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(ja.bcoh(1504552)), ja.bcoh(1494167));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1503571)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1506086)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1506110)), ja.bcoh(1496012));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1506277)), ja.bcoh(1495483));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1505841)), ja.bcoh(1496012));

        b.HasKey(ja.bcoh(1485682));

        b.HasIndex(ja.bcoh(1494238));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1502566));
    });

modelBuilder.Entity(ja.bcoh(1254263), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1502380)).ValueGeneratedOnAdd(), ja.bcoh(1502984));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1502380)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1502976)), ja.bcoh(1501613));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1501628)), ja.bcoh(1501613));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1502095)), ja.bcoh(1501719));

        b.HasKey(ja.bcoh(1502380));

        b.HasIndex(ja.bcoh(1502095));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1501925));
    });

modelBuilder.Entity(ja.bcoh(1256487), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1447692)).ValueGeneratedOnAdd(), ja.bcoh(1447687));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1447626)), ja.bcoh(1446183));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1446368)), ja.bcoh(1448300));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1448257)), ja.bcoh(1448275));

        RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(ja.bcoh(1448169)), ja.bcoh(1448503));

        RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(ja.bcoh(1442918)), ja.bcoh(1448503));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1442908)), ja.bcoh(1448275));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(ja.bcoh(1443423)), ja.bcoh(1446183));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1443506)), ja.bcoh(1446183));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1442428)), ja.bcoh(1448300));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1442380)), ja.bcoh(1448300));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1442314)), ja.bcoh(1448300));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1442498)), ja.bcoh(1448503));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1445666)), ja.bcoh(1448503));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1445869)), ja.bcoh(1448275));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1445814)), ja.bcoh(1446183));

        // The database default is 0, and an unset int is also 0, so the INSERT omits this column
        // and the result is the same. Changing the default here alone changes what new rows get
        // without any code change.
        RelationalPropertyBuilderExtensions.HasDefaultValue(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1445451)).ValueGeneratedOnAdd(), ja.bcoh(1448503)), 0);

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(ja.bcoh(1445388)), ja.bcoh(1446183));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1455985)), ja.bcoh(1448503));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1455951)), ja.bcoh(1448300));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1455964)), ja.bcoh(1448300));

        b.HasKey(ja.bcoh(1447692));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1455922));
    });

modelBuilder.Entity(ja.bcoh(1255448), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1456089)).ValueGeneratedOnAdd(), ja.bcoh(1458043));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1456089)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1456735)), ja.bcoh(1451900));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1451773)), ja.bcoh(1450715));

        b.HasKey(ja.bcoh(1456089));

        b.HasIndex(ja.bcoh(1456735));

        b.HasIndex(ja.bcoh(1451773));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1450664));
    });

modelBuilder.Entity(ja.bcoh(1266719), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1450649)).ValueGeneratedOnAdd(), ja.bcoh(1453265));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1450649)));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1453614)), ja.bcoh(1453265));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1453810)), ja.bcoh(1462442));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1462429)), ja.bcoh(1466320));

        // This is the only required string on the entity. Because nullable reference checks are
        // disabled in this file, strings without IsRequired map to nullable columns.
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1466285)).IsRequired(), ja.bcoh(1466297));

        b.HasKey(ja.bcoh(1450649));

        // An alternate key adds a unique constraint over these three columns together and lets
        // other entities point at them as a principal key. EF refuses to modify alternate key
        // values on a tracked entity after it is saved, so changing any of the three means delete
        // and re-insert.
        b.HasAlternateKey(ja.bcoh(1462429), ja.bcoh(1466285), ja.bcoh(1453614));

        // The string part of the alternate key is also indexed alone, for lookups that do not lead
        // with the first key column.
        b.HasIndex(ja.bcoh(1466285));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1466295));
    });

modelBuilder.Entity(ja.bcoh(1267678), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1466271)).ValueGeneratedOnAdd(), ja.bcoh(1464360));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1466271)));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1464942)), ja.bcoh(1464360));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1459695)), ja.bcoh(1459628));

        b.HasKey(ja.bcoh(1466271));

        b.HasIndex(ja.bcoh(1464942));

        b.HasIndex(ja.bcoh(1459695));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1459640));
    });

modelBuilder.Entity(ja.bcoh(1267291), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1460053)).ValueGeneratedOnAdd(), ja.bcoh(1459731));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1460053)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1458262)), ja.bcoh(1458224));

        // These required strings are also parts of the alternate key, which is why they cannot be
        // null.
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1458426)).IsRequired(), ja.bcoh(1458224));

        // With a database default plus ValueGeneratedOnAdd, EF leaves this column out of the
        // INSERT whenever the property still holds Guid.Empty, so the database default is stored.
        // A Guid.Empty set on purpose can therefore never be written on insert.
        RelationalPropertyBuilderExtensions.HasDefaultValue(RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1461573)).ValueGeneratedOnAdd(), ja.bcoh(1461636)), new Guid(ja.bcoh(1462234)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1460224)).IsRequired(), ja.bcoh(1458224));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1471569)).IsRequired(), ja.bcoh(1458224));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1471522)), ja.bcoh(1459731));

        // The CLR default and the database default are both 0. Leaving it unset or setting 0 gives
        // the same stored value, and EF omits the column from the INSERT in either case.
        RelationalPropertyBuilderExtensions.HasDefaultValue(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1471498)).ValueGeneratedOnAdd(), ja.bcoh(1459731)), 0);

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1470681)), ja.bcoh(1461636));

        // This has the same default-and-sentinel rule as the other defaulted Guid. Leaving the
        // property at Guid.Empty sends nothing, and the column takes the database default.
        RelationalPropertyBuilderExtensions.HasDefaultValue(RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1470625)).ValueGeneratedOnAdd(), ja.bcoh(1461636)), new Guid(ja.bcoh(1462234)));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1470596)), ja.bcoh(1461636));

        b.HasKey(ja.bcoh(1460053));

        // This five-column alternate key is unique as a tuple. A duplicate combination fails on
        // insert, and none of the five columns can be changed in place once tracked.
        b.HasAlternateKey(ja.bcoh(1458426), ja.bcoh(1470681), ja.bcoh(1461573), ja.bcoh(1460224), ja.bcoh(1471569));

        // This column is the relationship's foreign key. It is indexed alone because the alternate
        // key index leads with a different column.
        b.HasIndex(ja.bcoh(1470681));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1471354));
    });

modelBuilder.Entity(ja.bcoh(1265972), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1471475)), ja.bcoh(1473920));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1474456)), ja.bcoh(1466471));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1466481)), ja.bcoh(1466471));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1466438)), ja.bcoh(1466471));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1467336)), ja.bcoh(1467323));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1467315)), ja.bcoh(1467323));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1469998)), ja.bcoh(1467323));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1469957)), ja.bcoh(1466471));

        // The key is a Guid without ValueGeneratedOnAdd, so it is never generated. An unset key
        // saves as Guid.Empty and a second such row fails on the primary key.
        b.HasKey(ja.bcoh(1471475));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1470187));
    });

modelBuilder.Entity(ja.bcoh(1265884), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1469247)), ja.bcoh(1469392));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1469358)), ja.bcoh(1469117));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1469109)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1545524)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1545241)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1545761)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1545739)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1544597)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1544275)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1547335)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1547320)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(ja.bcoh(1547873)), ja.bcoh(1469117));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1547821)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1547815)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1547827)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1547799)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1547939)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1546870)), ja.bcoh(1544264));

        // A nullable TimeSpan keeps null apart from a zero duration.
        RelationalPropertyBuilderExtensions.HasColumnType<TimeSpan?>(b.Property<TimeSpan?>(ja.bcoh(1546846)), ja.bcoh(1541617));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1541545)), ja.bcoh(1469117));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1541519)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1541522)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1541246)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1541212)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1542010)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1541978)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1541949)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1541770)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1540671)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1543407)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1543013)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1553567)), ja.bcoh(1545595));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1554276)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1554116)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1554055)), ja.bcoh(1544264));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1553191)), ja.bcoh(1544264));

        // A double holds about fifteen significant digits.
        RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(ja.bcoh(1553407)), ja.bcoh(1555770));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1555719)), ja.bcoh(1544264));

        // This is a supplied Guid key, as on the other one-to-one dependents. It has to be set
        // before SaveChanges.
        b.HasKey(ja.bcoh(1469247));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1555949));
    });

modelBuilder.Entity(ja.bcoh(1269056), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1554796)), ja.bcoh(1554786));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1555192)), ja.bcoh(1549501));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1550147)), ja.bcoh(1550123));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1550137)), ja.bcoh(1549247));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1549199)), ja.bcoh(1549501));

        // A long column holds values past the int range without overflow.
        RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(ja.bcoh(1548904)), ja.bcoh(1551805));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1561175)), ja.bcoh(1550123));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1561231)), ja.bcoh(1550123));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1564552)), ja.bcoh(1549247));

        // This is a supplied Guid key again. Two unsaved rows left at Guid.Empty collide on
        // insert.
        b.HasKey(ja.bcoh(1554796));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1562720));
    });

modelBuilder.Entity(ja.bcoh(1269016), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1562658)).ValueGeneratedOnAdd(), ja.bcoh(1563636));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1562658)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1563596)), ja.bcoh(1563238));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1563259)), ja.bcoh(1563155));

        b.HasKey(ja.bcoh(1562658));

        // This unique index backs the one-to-one relationship defined later. Without it, two rows
        // could claim the same principal.
        b.HasIndex(ja.bcoh(1563259)).IsUnique();

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1556512));
    });

modelBuilder.Entity(ja.bcoh(1268745), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1560392)).ValueGeneratedOnAdd(), ja.bcoh(1560409));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1560392)));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1560401)), ja.bcoh(1560409));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1560456)), ja.bcoh(1560468));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1560188)), ja.bcoh(1560312));

        b.HasKey(ja.bcoh(1560392));

        b.HasIndex(ja.bcoh(1560456));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1559004));
    });

modelBuilder.Entity(ja.bcoh(1269696), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1558933)).ValueGeneratedOnAdd(), ja.bcoh(1558606));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1558933)));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(ja.bcoh(1558622)), ja.bcoh(1559307));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1570286)), ja.bcoh(1570294));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(ja.bcoh(1570251)), ja.bcoh(1559307));

        b.HasKey(ja.bcoh(1558933));

        b.HasIndex(ja.bcoh(1570286));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1570258));
    });

modelBuilder.Entity(ja.bcoh(1269645), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1570233)).ValueGeneratedOnAdd(), ja.bcoh(1569072));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1570233)));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1569032)), ja.bcoh(1569072));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1569053)), ja.bcoh(1572194));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1572535)), ja.bcoh(1572492));

        b.HasKey(ja.bcoh(1570233));

        b.HasIndex(ja.bcoh(1569032));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1572481));
    });

modelBuilder.Entity(ja.bcoh(1269373), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1566021)).ValueGeneratedOnAdd(), ja.bcoh(1565994));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1565744)), ja.bcoh(1566676));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1566640)), ja.bcoh(1566598));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1565094)), ja.bcoh(1566598));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1565108)), ja.bcoh(1565994));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1565271)), ja.bcoh(1565994));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1565236)), ja.bcoh(1566598));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1568188)), ja.bcoh(1566598));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1568497)), ja.bcoh(1566598));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1568432)), ja.bcoh(1566598));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1566872)), ja.bcoh(1566598));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1567620)), ja.bcoh(1566676));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1567353)), ja.bcoh(1565994));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1512959)), ja.bcoh(1513122));

        b.HasKey(ja.bcoh(1566021));

        b.HasIndex(ja.bcoh(1565108));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1511869));
    });

modelBuilder.Entity(ja.bcoh(1268692), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1511835)).ValueGeneratedOnAdd(), ja.bcoh(1511498));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1511835)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1512419)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1515102)), ja.bcoh(1511498));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1515189)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1513507)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1513668)), ja.bcoh(1508943));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1509069)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1509083)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1507625)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1507544)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1507477)), ja.bcoh(1508111));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1510808)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1510801)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1511239)), ja.bcoh(1511357));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1511346)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(ja.bcoh(1511299)), ja.bcoh(1508943));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1511326)), ja.bcoh(1511498));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1510930)), ja.bcoh(1512172));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1509845)), ja.bcoh(1508943));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1510147)), ja.bcoh(1508943));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1520903)), ja.bcoh(1508943));

        RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(ja.bcoh(1521466)), ja.bcoh(1521408));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1521646)), ja.bcoh(1512172));

        b.HasKey(ja.bcoh(1511835));

        // Besides the primary key, this declares a plain index on the same key column.
        b.HasIndex(ja.bcoh(1511835));

        b.HasIndex(ja.bcoh(1511239));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1521637));
    });

modelBuilder.Entity(ja.bcoh(1262746), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1522895)).ValueGeneratedOnAdd(), ja.bcoh(1522853));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1522895)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1522866)), ja.bcoh(1523414));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1521952)), ja.bcoh(1523414));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1521774)), ja.bcoh(1522472));

        RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(ja.bcoh(1522681)), ja.bcoh(1516855));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1516824)), ja.bcoh(1516964));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1517444)), ja.bcoh(1522853));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1517457)), ja.bcoh(1523414));

        b.HasKey(ja.bcoh(1522895));

        // This pair is unique together and immutable after insert. It also gets its own indexes
        // below, because the constraint's index only helps lookups that start with its first
        // column.
        b.HasAlternateKey(ja.bcoh(1516824), ja.bcoh(1517444));

        b.HasIndex(ja.bcoh(1516824));

        b.HasIndex(ja.bcoh(1517444));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1517181));
    });

modelBuilder.Entity(ja.bcoh(1263407), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1518973)).ValueGeneratedOnAdd(), ja.bcoh(1517892));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1518973)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1517883)), ja.bcoh(1518449));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1518567)), ja.bcoh(1518449));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1518579)), ja.bcoh(1528138));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1528150)), ja.bcoh(1531825));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1530222)), ja.bcoh(1517892));

        b.HasKey(ja.bcoh(1518973));

        // The unique pair cannot be edited in place once saved, so a row whose pair changes has to
        // be removed and added again.
        b.HasAlternateKey(ja.bcoh(1530222), ja.bcoh(1528150));

        // This index lets rows be found by the Guid alone, since the alternate key index leads
        // with the int.
        b.HasIndex(ja.bcoh(1528150));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1529955));
    });

modelBuilder.Entity(ja.bcoh(1263582), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1530082)).ValueGeneratedOnAdd(), ja.bcoh(1530850));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1530082)));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1530583)), ja.bcoh(1525578));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1523961)), ja.bcoh(1524661));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1524624)), ja.bcoh(1527344));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1527349)), ja.bcoh(1530850));

        b.HasKey(ja.bcoh(1530082));

        b.HasIndex(ja.bcoh(1524624));

        b.HasIndex(ja.bcoh(1527349));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1527301));
    });

modelBuilder.Entity(ja.bcoh(1263311), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1526628)).ValueGeneratedOnAdd(), ja.bcoh(1526731));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1526628)));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1537504)), ja.bcoh(1537176));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1537726)), ja.bcoh(1537715));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1537682)), ja.bcoh(1537176));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1536380)), ja.bcoh(1537176));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1536255)), ja.bcoh(1526731));

        b.HasKey(ja.bcoh(1526628));

        b.HasIndex(ja.bcoh(1537682));

        b.HasIndex(ja.bcoh(1536380));

        b.HasIndex(ja.bcoh(1536255));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1536572));
    });

modelBuilder.Entity(ja.bcoh(1261938), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1536519)).ValueGeneratedOnAdd(), ja.bcoh(1539212));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1539868)), ja.bcoh(1539743));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1538370)), ja.bcoh(1539212));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1533172)), ja.bcoh(1532242));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1532202)), ja.bcoh(1539743));

        b.HasKey(ja.bcoh(1536519));

        b.HasIndex(ja.bcoh(1532202));

        // The pair is unique together, while the second column also has its own plain index above.
        // That index serves lookups by that column alone, which the composite index, led by the
        // other column, cannot.
        b.HasIndex(ja.bcoh(1538370), ja.bcoh(1532202)).IsUnique();

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1532199));
    });

modelBuilder.Entity(ja.bcoh(1263961), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1535175)).ValueGeneratedOnAdd(), ja.bcoh(1535150));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1535175)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1535810)), ja.bcoh(1535764));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1535980)), ja.bcoh(1535764));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1535636)), ja.bcoh(1534227));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1534378)), ja.bcoh(1534227));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1534084)), ja.bcoh(1535764));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1534827)), ja.bcoh(1534841));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1534833)), ja.bcoh(1534841));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1534785)), ja.bcoh(1534841));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1534512)), ja.bcoh(1535764));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1611606)), ja.bcoh(1535764));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1611567)), ja.bcoh(1535150));

        b.HasKey(ja.bcoh(1535175));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1611774));
    });

modelBuilder.Entity(ja.bcoh(1264034), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1611715)).ValueGeneratedOnAdd(), ja.bcoh(1611280));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1611715)));

        // Both nullable doubles distinguish a missing value from 0.
        RelationalPropertyBuilderExtensions.HasColumnType<double?>(b.Property<double?>(ja.bcoh(1611501)), ja.bcoh(1611490));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1610640)), ja.bcoh(1610341));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1612866)), ja.bcoh(1611870));

        RelationalPropertyBuilderExtensions.HasColumnType<double?>(b.Property<double?>(ja.bcoh(1611810)), ja.bcoh(1611490));

        b.HasKey(ja.bcoh(1611715));

        b.HasIndex(ja.bcoh(1610640));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1611813));
    });

modelBuilder.Entity(ja.bcoh(1264482), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1611789)).ValueGeneratedOnAdd(), ja.bcoh(1612554));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1611789)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1612546)), ja.bcoh(1612560));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1612565)), ja.bcoh(1612303));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1612523)), ja.bcoh(1612560));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1606941)), ja.bcoh(1612303));

        RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(ja.bcoh(1606794)), ja.bcoh(1612554));

        RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(ja.bcoh(1605766)), ja.bcoh(1612554));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1606653)), ja.bcoh(1612303));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1606579)), ja.bcoh(1612554));

        // This required string is non-nullable in the database. Saving the entity with it null
        // fails.
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1608714)).IsRequired(), ja.bcoh(1612560));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1618977)), ja.bcoh(1612560));

        b.HasKey(ja.bcoh(1611789));

        b.HasIndex(ja.bcoh(1612546));

        b.HasIndex(ja.bcoh(1605766));

        b.HasIndex(ja.bcoh(1618977));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1618171));
    });

modelBuilder.Entity(ja.bcoh(1275334), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1618865)), ja.bcoh(1621799));

        // This is a concurrency token, like the one on the other large entity. A stale copy of the
        // row fails to save with DbUpdateConcurrencyException instead of overwriting newer data.
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1621790)).IsConcurrencyToken(), ja.bcoh(1621799));

        // This is a required string with a 21-character limit, and the limit is part of the column
        // type. A longer value is rejected by the database on insert, not truncated.
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1621924)).IsRequired().HasMaxLength(21), ja.bcoh(1615019));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1614264)).HasMaxLength(256), ja.bcoh(1614817));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1617121)).HasMaxLength(256), ja.bcoh(1614817));

        b.HasKey(ja.bcoh(1618865));

        // This is a unique index with a fixed name on the 256-length column. Duplicates are
        // rejected by the database.
        RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(ja.bcoh(1617121)), ja.bcoh(1616146)).IsUnique();

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1616468));

        // This sets the discriminator value stored for rows of the root type. The derived entity
        // further down stores a different value in the same column, so changing either value
        // leaves existing rows that no longer match any type.
        b.HasDiscriminator().HasValue(ja.bcoh(1627477));

// Table-per-hierarchy puts the root and every derived type in this one table. Columns that only
// the derived type declares must therefore be nullable, because root rows have no value for them.
RelationalEntityTypeBuilderExtensions.UseTphMappingStrategy(b);
    });

modelBuilder.Entity(ja.bcoh(1275668), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1628054)).ValueGeneratedOnAdd(), ja.bcoh(1626595));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1628054)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1629491)), ja.bcoh(1629444));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1630133)), ja.bcoh(1629444));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1630109)).IsRequired(), ja.bcoh(1629444));

        b.HasKey(ja.bcoh(1628054));

        // The required foreign key is indexed so that cascade deletes from its principal do not
        // scan this table.
        b.HasIndex(ja.bcoh(1630109));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1629700));
    });

modelBuilder.Entity(ja.bcoh(1275562), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1628241)).ValueGeneratedOnAdd(), ja.bcoh(1629105));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1628241)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1629077)), ja.bcoh(1628783));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1623496)), ja.bcoh(1628783));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1622352)).IsRequired(), ja.bcoh(1628783));

        b.HasKey(ja.bcoh(1628241));

        b.HasIndex(ja.bcoh(1622352));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1622186));
    });

modelBuilder.Entity(ja.bcoh(1274236), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1622145)), ja.bcoh(1622904));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1622976)), ja.bcoh(1622904));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1622740)), ja.bcoh(1622904));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1625544)).IsRequired(), ja.bcoh(1622904));

        // Two string columns form the key. A duplicate pair fails on insert, and neither part can
        // be changed once saved.
        b.HasKey(ja.bcoh(1622145), ja.bcoh(1622976));

        b.HasIndex(ja.bcoh(1625544));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1625551));
    });

modelBuilder.Entity(ja.bcoh(1274346), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1625667)), ja.bcoh(1625658));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1624173)), ja.bcoh(1625658));

        // The primary key index leads with the first column. The second is indexed separately so
        // that deletes and lookups through its relationship do not scan the table.
        b.HasKey(ja.bcoh(1625667), ja.bcoh(1624173));

        b.HasIndex(ja.bcoh(1624173));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1625074));
    });

modelBuilder.Entity(ja.bcoh(1274786), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1625049)), ja.bcoh(1624971));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1624991)), ja.bcoh(1624971));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1624784)), ja.bcoh(1624971));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1624789)), ja.bcoh(1624971));

        // This is a three-part key. Rows are unique only on the full triple, and no column here
        // has an index of its own.
        b.HasKey(ja.bcoh(1625049), ja.bcoh(1624991), ja.bcoh(1624784));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1634761));
    });

modelBuilder.Entity(ja.bcoh(1276732), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1634705)).ValueGeneratedOnAdd(), ja.bcoh(1634369));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1637669)), ja.bcoh(1634369));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1636803)), ja.bcoh(1631704));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1631440)), ja.bcoh(1634369));

        b.HasKey(ja.bcoh(1634705));

        b.HasIndex(ja.bcoh(1637669));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1631419));
    });

modelBuilder.Entity(ja.bcoh(1276899), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1631386)).ValueGeneratedOnAdd(), ja.bcoh(1630467));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1630836)), ja.bcoh(1630791));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1630812)), ja.bcoh(1630791));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1630761)), ja.bcoh(1630754));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1630967)), ja.bcoh(1630754));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1633707)), ja.bcoh(1633701));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1633845)), ja.bcoh(1633807));

        // This Guid? is the optional one-to-one foreign key. It is unique when set and may be null
        // for many rows.
        RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<Guid?>(ja.bcoh(1634027)), ja.bcoh(1630467));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1634043)), ja.bcoh(1633807));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1632600)), ja.bcoh(1633701));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1632710)), ja.bcoh(1630791));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1632431)), ja.bcoh(1633701));

        b.HasKey(ja.bcoh(1631386));

        // The unique index on a nullable column admits many null rows. Only non-null values must
        // be distinct.
        b.HasIndex(ja.bcoh(1634027)).IsUnique();

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1632432));
    });

modelBuilder.Entity(ja.bcoh(1276544), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1632846)).ValueGeneratedOnAdd(), ja.bcoh(1632799));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1578998)), ja.bcoh(1578647));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1577324)), ja.bcoh(1578647));

        b.HasKey(ja.bcoh(1632846));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1577317));
    });

modelBuilder.Entity(ja.bcoh(1271775), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1577528)).ValueGeneratedOnAdd(), ja.bcoh(1577480));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1577528)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1580434)), ja.bcoh(1580856));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1580861)), ja.bcoh(1579855));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1580009)), ja.bcoh(1580856));

        b.HasKey(ja.bcoh(1577528));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1579739));
    });

modelBuilder.Entity(ja.bcoh(1272837), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1574152)).ValueGeneratedOnAdd(), ja.bcoh(1574171));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1574152)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1574001)), ja.bcoh(1573955));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1573701)), ja.bcoh(1574171));

        b.HasKey(ja.bcoh(1574152));

        b.HasIndex(ja.bcoh(1574001));

        b.HasIndex(ja.bcoh(1573701));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1573814));
    });

modelBuilder.Entity(ja.bcoh(1273024), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1576325)).ValueGeneratedOnAdd(), ja.bcoh(1576051));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1576000)), ja.bcoh(1575994));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1575999)), ja.bcoh(1575994));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1576933)), ja.bcoh(1575994));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1575706)), ja.bcoh(1575994));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1586374)), ja.bcoh(1575994));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1586357)), ja.bcoh(1576051));

        b.HasKey(ja.bcoh(1576325));

        b.HasIndex(ja.bcoh(1586357)).IsUnique();

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1586309));
    });

modelBuilder.Entity(ja.bcoh(1273424), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1586822)).ValueGeneratedOnAdd(), ja.bcoh(1588246));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1588915)), ja.bcoh(1588190));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1587732)), ja.bcoh(1582560));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1582540)), ja.bcoh(1582560));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1582559)), ja.bcoh(1588246));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1582511)), ja.bcoh(1584575));

        b.HasKey(ja.bcoh(1586822));

        b.HasIndex(ja.bcoh(1582559));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1584542));
    });

modelBuilder.Entity(ja.bcoh(1347944), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1584787)).ValueGeneratedOnAdd(), ja.bcoh(1583288));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1584787)));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1583246)), ja.bcoh(1583288));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1593740)), ja.bcoh(1593750));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1594185)), ja.bcoh(1594089));

        b.HasKey(ja.bcoh(1584787));

        b.HasIndex(ja.bcoh(1593740));

        b.HasIndex(ja.bcoh(1594185));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1596874));
    });

modelBuilder.Entity(ja.bcoh(1348065), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1596457)).ValueGeneratedOnAdd(), ja.bcoh(1595402));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1595623)), ja.bcoh(1590750));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1590420)), ja.bcoh(1590750));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1590099)), ja.bcoh(1590750));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1589907)), ja.bcoh(1590750));

        RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(ja.bcoh(1592687)), ja.bcoh(1595402));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1593034)), ja.bcoh(1592999));

        b.HasKey(ja.bcoh(1596457));

        b.HasIndex(ja.bcoh(1592687));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1593023));
    });

modelBuilder.Entity(ja.bcoh(1347815), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1591696)).ValueGeneratedOnAdd(), ja.bcoh(1592183));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1591696)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1592135)), ja.bcoh(1591833));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1591995)), ja.bcoh(1592183));

        b.HasKey(ja.bcoh(1591696));

        b.HasIndex(ja.bcoh(1591995));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1602591));
    });

modelBuilder.Entity(ja.bcoh(1347751), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1601992)).ValueGeneratedOnAdd(), ja.bcoh(1601748));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1601992)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1602145)), ja.bcoh(1602096));

        RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(ja.bcoh(1604880)), ja.bcoh(1605004));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1605393)), ja.bcoh(1602096));

        RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(ja.bcoh(1605603)), ja.bcoh(1604117));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1604351)), ja.bcoh(1601748));

        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1604290)), ja.bcoh(1601748));

        b.HasKey(ja.bcoh(1601992));

        b.HasIndex(ja.bcoh(1604351));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1604309));
    });

modelBuilder.Entity(ja.bcoh(1350917), b =>
    {
        RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(ja.bcoh(1604248)).ValueGeneratedOnAdd(), ja.bcoh(1598898));

        NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(ja.bcoh(1604248)));

        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1598851)), ja.bcoh(1597556));

        RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(ja.bcoh(1601236)), ja.bcoh(1598898));

        b.HasKey(ja.bcoh(1604248));

        b.HasIndex(ja.bcoh(1598851));

        b.HasIndex(ja.bcoh(1601236));

RelationalEntityTypeBuilderExtensions.ToTable(b, ja.bcoh(1601212));
    });

modelBuilder.Entity(ja.bcoh(1350791), b =>
    {
        // This entity has no key or table of its own and inherits both from the base type. Its
        // properties become extra columns on the base table, and its rows are told apart only by
        // the discriminator set below.
        b.HasBaseType(ja.bcoh(1600329));

        // This column exists only for the derived type, so it is nullable in the shared table.
        // Root rows leave it empty.
        RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(ja.bcoh(1600266)), ja.bcoh(1600243));

        RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(ja.bcoh(1676927)), ja.bcoh(1676867));

        // The derived type's discriminator value must differ from the root's. Two types with the
        // same value could not be told apart when rows are read.
        b.HasDiscriminator().HasValue(ja.bcoh(1675335));
    });

modelBuilder.Entity(ja.bcoh(1251743), b =>
    {
        b.HasOne(ja.bcoh(1676204), ja.bcoh(1675875)).WithMany(ja.bcoh(1678872)).HasForeignKey(ja.bcoh(1672480)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        // The navigation entry binds the reference property to the relationship declared just
        // above. Removing it while the relationship stays has no effect on the schema.
        b.Navigation(ja.bcoh(1675875));
    });

modelBuilder.Entity(ja.bcoh(1251350), b =>
    {
        b.HasOne(ja.bcoh(1671744), ja.bcoh(1674382)).WithMany(ja.bcoh(1673696)).HasForeignKey(ja.bcoh(1673451)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1674382));
    });

modelBuilder.Entity(ja.bcoh(1246415), b =>
    {
        // This relationship has no OnDelete and no IsRequired, so it is optional. The nullable int
        // foreign key allows rows with no parent. The database does nothing on delete, and EF only
        // nulls the key on dependents it is already tracking.
        b.HasOne(ja.bcoh(1673928), ja.bcoh(1684911)).WithMany(ja.bcoh(1684895)).HasForeignKey(ja.bcoh(1684589));

        // This is optional like the one above. Deleting an untracked principal that still has rows
        // pointing at it fails on the foreign key rather than clearing them.
        b.HasOne(ja.bcoh(1686634), ja.bcoh(1686608)).WithMany(ja.bcoh(1684895)).HasForeignKey(ja.bcoh(1687297));

        // The three optional relationships all end in the same collection on their principals.
        // Each one keeps its own nullable foreign key and index.
        b.HasOne(ja.bcoh(1685854), ja.bcoh(1680637)).WithMany(ja.bcoh(1684895)).HasForeignKey(ja.bcoh(1680353));

        b.Navigation(ja.bcoh(1684911));

        b.Navigation(ja.bcoh(1686608));

        b.Navigation(ja.bcoh(1680637));
    });

modelBuilder.Entity(ja.bcoh(1246127), b =>
    {
        b.HasOne(ja.bcoh(1682440), ja.bcoh(1693451)).WithMany(ja.bcoh(1693465)).HasForeignKey(ja.bcoh(1693456)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1693451));
    });

modelBuilder.Entity(ja.bcoh(1249045), b =>
    {
        // WithMany(null) declares no collection on the principal. The relationship is reachable
        // only from this side, but deleting the principal still cascades here.
        b.HasOne(ja.bcoh(1693673), ja.bcoh(1691686)).WithMany(null).HasForeignKey(ja.bcoh(1692614)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1691686));
    });

modelBuilder.Entity(ja.bcoh(1258849), b =>
    {
        b.HasOne(ja.bcoh(1692568), ja.bcoh(1694933)).WithMany(ja.bcoh(1695576)).HasForeignKey(ja.bcoh(1695497)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1694933));
    });

modelBuilder.Entity(ja.bcoh(1258744), b =>
    {
        b.HasOne(ja.bcoh(1688782), ja.bcoh(1688754)).WithMany(ja.bcoh(1688710)).HasForeignKey(ja.bcoh(1689106)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1688754));
    });

modelBuilder.Entity(ja.bcoh(1259940), b =>
    {
        // There is no navigation on this side, only the foreign key, while the principal keeps a
        // collection. The cascade still deletes these rows with their parent.
        b.HasOne(ja.bcoh(1689315), null).WithMany(ja.bcoh(1687604)).HasForeignKey(ja.bcoh(1690719)).OnDelete(DeleteBehavior.Cascade).IsRequired();
    });

modelBuilder.Entity(ja.bcoh(1260095), b =>
    {
        // Both required relationships cascade. A row here is deleted when either of its two
        // parents is removed.
        b.HasOne(ja.bcoh(1690671), ja.bcoh(1691224)).WithMany(ja.bcoh(1690086)).HasForeignKey(ja.bcoh(1690494)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.HasOne(ja.bcoh(1690449), ja.bcoh(1690380)).WithMany(ja.bcoh(1690322)).HasForeignKey(ja.bcoh(1700896)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1690380));

        b.Navigation(ja.bcoh(1691224));
    });

modelBuilder.Entity(ja.bcoh(1260263), b =>
    {
        b.HasOne(ja.bcoh(1701713), null).WithMany(ja.bcoh(1701652)).HasForeignKey(ja.bcoh(1701624)).OnDelete(DeleteBehavior.Cascade).IsRequired();
    });

modelBuilder.Entity(ja.bcoh(1260195), b =>
    {
        b.HasOne(ja.bcoh(1700267), ja.bcoh(1700254)).WithMany(ja.bcoh(1700588)).HasForeignKey(ja.bcoh(1703368)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1700254));
    });

modelBuilder.Entity(ja.bcoh(1255230), b =>
    {
        b.HasOne(ja.bcoh(1703081), ja.bcoh(1703787)).WithMany(ja.bcoh(1703929)).HasForeignKey(ja.bcoh(1702140)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1703787));
    });

modelBuilder.Entity(ja.bcoh(1254263), b =>
    {
        b.HasOne(ja.bcoh(1702534), ja.bcoh(1697037)).WithMany(ja.bcoh(1697044)).HasForeignKey(ja.bcoh(1697613)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1697037));
    });

modelBuilder.Entity(ja.bcoh(1255448), b =>
    {
        // The first relationship is optional, with no cascade, and the second is required and
        // cascades. Deleting the first principal leaves these rows pointing at nothing unless they
        // are tracked and nulled.
        b.HasOne(ja.bcoh(1697576), ja.bcoh(1697462)).WithMany().HasForeignKey(ja.bcoh(1695781));

        b.HasOne(ja.bcoh(1697896), ja.bcoh(1697832)).WithMany().HasForeignKey(ja.bcoh(1697851)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1697462));

        b.Navigation(ja.bcoh(1697832));
    });

modelBuilder.Entity(ja.bcoh(1266719), b =>
    {
        b.HasOne(ja.bcoh(1698798), ja.bcoh(1643659)).WithMany(ja.bcoh(1644402)).HasForeignKey(ja.bcoh(1644462)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.HasOne(ja.bcoh(1642849), ja.bcoh(1642794)).WithMany(ja.bcoh(1644402)).HasForeignKey(ja.bcoh(1642685)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1643659));

        b.Navigation(ja.bcoh(1642794));
    });

modelBuilder.Entity(ja.bcoh(1267678), b =>
    {
        // Restrict blocks deleting the principal while any row still refers to it; the database
        // raises a foreign-key error. The other relationship on this entity cascades, so deleting
        // that parent removes these rows instead.
        b.HasOne(ja.bcoh(1645838), ja.bcoh(1646443)).WithMany(ja.bcoh(1645356)).HasForeignKey(ja.bcoh(1645085)).OnDelete(DeleteBehavior.Restrict).IsRequired();

        b.HasOne(ja.bcoh(1645288), ja.bcoh(1639859)).WithMany(ja.bcoh(1645356)).HasForeignKey(ja.bcoh(1640192)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1646443));

        b.Navigation(ja.bcoh(1639859));
    });

modelBuilder.Entity(ja.bcoh(1267291), b =>
    {
        b.HasOne(ja.bcoh(1638754), ja.bcoh(1639016)).WithMany(ja.bcoh(1641976)).HasForeignKey(ja.bcoh(1642297)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1639016));
    });

modelBuilder.Entity(ja.bcoh(1265972), b =>
    {
        // In this one-to-one relationship the dependent's foreign key is given by type. The
        // dependent's Guid key is not generated on add, so its value has to be set before
        // SaveChanges. Deleting the principal cascades to the dependent.
        b.HasOne(ja.bcoh(1642223), ja.bcoh(1640513)).WithOne(ja.bcoh(1640499)).HasForeignKey(ja.bcoh(1641316), ja.bcoh(1641276)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1640513));
    });

modelBuilder.Entity(ja.bcoh(1265884), b =>
    {
        // This is one-to-one with a cascade, the same shape as the relationship above. The
        // dependent entity's key is supplied, never generated.
        b.HasOne(ja.bcoh(1641017), ja.bcoh(1641184)).WithOne(ja.bcoh(1651831)).HasForeignKey(ja.bcoh(1651198), ja.bcoh(1650743)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1641184));
    });

modelBuilder.Entity(ja.bcoh(1269056), b =>
    {
        // This is another required one-to-one with a cascade. Removing the principal also removes
        // this row.
        b.HasOne(ja.bcoh(1651360), ja.bcoh(1654083)).WithOne(ja.bcoh(1654180)).HasForeignKey(ja.bcoh(1654174), ja.bcoh(1653801)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1654083));
    });

modelBuilder.Entity(ja.bcoh(1269016), b =>
    {
        // This is one-to-one. The unique index on the Guid column in this entity enforces at most
        // one dependent per principal, and a second one fails on insert.
        b.HasOne(ja.bcoh(1654649), ja.bcoh(1654353)).WithOne(ja.bcoh(1654327)).HasForeignKey(ja.bcoh(1653639), ja.bcoh(1653319)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1654353));
    });

modelBuilder.Entity(ja.bcoh(1268745), b =>
    {
        b.HasOne(ja.bcoh(1648348), ja.bcoh(1646997)).WithMany(ja.bcoh(1646746)).HasForeignKey(ja.bcoh(1650026)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1646997));
    });

// The required cascade relationship means deleting the principal removes every matching row here.
modelBuilder.Entity(ja.bcoh(1269696), b =>
    {
        b.HasOne(ja.bcoh(1649734), ja.bcoh(1650654)).WithMany(ja.bcoh(1660053)).HasForeignKey(ja.bcoh(1660736)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1650654));
    });

modelBuilder.Entity(ja.bcoh(1269645), b =>
    {
        b.HasOne(ja.bcoh(1660707), ja.bcoh(1660889)).WithMany(ja.bcoh(1659238)).HasForeignKey(ja.bcoh(1659206)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1660889));
    });

modelBuilder.Entity(ja.bcoh(1269373), b =>
    {
        b.HasOne(ja.bcoh(1659479), ja.bcoh(1659396)).WithMany().HasForeignKey(ja.bcoh(1659419)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1659396));
    });

modelBuilder.Entity(ja.bcoh(1268692), b =>
    {
        b.HasOne(ja.bcoh(1659412), ja.bcoh(1659601)).WithMany(ja.bcoh(1662908)).HasForeignKey(ja.bcoh(1661400)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1659601));
    });

modelBuilder.Entity(ja.bcoh(1262746), b =>
    {
        b.HasOne(ja.bcoh(1661059), ja.bcoh(1661775)).WithMany(ja.bcoh(1661784)).HasForeignKey(ja.bcoh(1656216)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        // Both parents cascade, and the alternate key above spans the foreign key columns, so each
        // pair of parents can appear only once.
        b.HasOne(ja.bcoh(1655874), ja.bcoh(1656754)).WithMany(ja.bcoh(1661784)).HasForeignKey(ja.bcoh(1655444)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1661775));

        b.Navigation(ja.bcoh(1656754));
    });

modelBuilder.Entity(ja.bcoh(1263407), b =>
    {
        b.HasOne(ja.bcoh(1658623), ja.bcoh(1656922)).WithMany(ja.bcoh(1656856)).HasForeignKey(ja.bcoh(1657401)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        // The second relationship's foreign key is part of the alternate key, so re-pointing a row
        // at a different parent needs a delete and an insert.
        b.HasOne(ja.bcoh(1657356), ja.bcoh(1657547)).WithMany(ja.bcoh(1657560)).HasForeignKey(ja.bcoh(1667352)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1656922));

        b.Navigation(ja.bcoh(1657547));
    });

modelBuilder.Entity(ja.bcoh(1263582), b =>
    {
        // This relationship has no inverse collection but still cascades on delete.
        b.HasOne(ja.bcoh(1667914), ja.bcoh(1668070)).WithMany().HasForeignKey(ja.bcoh(1668095)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.HasOne(ja.bcoh(1668042), ja.bcoh(1670374)).WithMany(ja.bcoh(1670348)).HasForeignKey(ja.bcoh(1670358)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1668070));

        b.Navigation(ja.bcoh(1670374));
    });

modelBuilder.Entity(ja.bcoh(1263311), b =>
    {
        // All three required relationships cascade into the same collection, so a row here goes
        // away when any one of its three parents is deleted.
        b.HasOne(ja.bcoh(1669511), ja.bcoh(1669187)).WithMany(ja.bcoh(1669908)).HasForeignKey(ja.bcoh(1670041)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.HasOne(ja.bcoh(1664281), ja.bcoh(1664456)).WithMany(ja.bcoh(1669908)).HasForeignKey(ja.bcoh(1664474)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.HasOne(ja.bcoh(1664444), ja.bcoh(1664109)).WithMany(ja.bcoh(1669908)).HasForeignKey(ja.bcoh(1664120)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1669187));

        b.Navigation(ja.bcoh(1664456));

        b.Navigation(ja.bcoh(1664109));
    });

modelBuilder.Entity(ja.bcoh(1261938), b =>
    {
        // Two required cascading parents share one collection. Deleting either one removes the
        // row.
        b.HasOne(ja.bcoh(1663149), ja.bcoh(1663121)).WithMany(ja.bcoh(1663850)).HasForeignKey(ja.bcoh(1665874)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.HasOne(ja.bcoh(1665597), ja.bcoh(1742309)).WithMany(ja.bcoh(1663850)).HasForeignKey(ja.bcoh(1742282)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1663121));

        b.Navigation(ja.bcoh(1742309));
    });

modelBuilder.Entity(ja.bcoh(1264034), b =>
    {
        b.HasOne(ja.bcoh(1742787), ja.bcoh(1742732)).WithMany(ja.bcoh(1741200)).HasForeignKey(ja.bcoh(1741464)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1742732));
    });

modelBuilder.Entity(ja.bcoh(1264482), b =>
    {
        // None of these three relationships sets OnDelete or IsRequired, so all three are
        // optional. Two of them reach the same principal type through different foreign keys.
        b.HasOne(ja.bcoh(1744776), ja.bcoh(1744460)).WithMany().HasForeignKey(ja.bcoh(1743822));

        b.HasOne(ja.bcoh(1743836), ja.bcoh(1737890)).WithMany().HasForeignKey(ja.bcoh(1737858));

        b.HasOne(ja.bcoh(1744776), ja.bcoh(1738565)).WithMany().HasForeignKey(ja.bcoh(1738586));

        b.Navigation(ja.bcoh(1744460));

        b.Navigation(ja.bcoh(1737890));

        b.Navigation(ja.bcoh(1738565));
    });

modelBuilder.Entity(ja.bcoh(1275668), b =>
    {
        // This relationship has navigations on neither side, only a required foreign key with a
        // cascade. Code must query through the key value itself.
        b.HasOne(ja.bcoh(1738577), null).WithMany().HasForeignKey(ja.bcoh(1738499)).OnDelete(DeleteBehavior.Cascade).IsRequired();
    });

modelBuilder.Entity(ja.bcoh(1275562), b =>
    {
        b.HasOne(ja.bcoh(1737094), null).WithMany().HasForeignKey(ja.bcoh(1736758)).OnDelete(DeleteBehavior.Cascade).IsRequired();
    });

modelBuilder.Entity(ja.bcoh(1274236), b =>
    {
        b.HasOne(ja.bcoh(1737642), null).WithMany().HasForeignKey(ja.bcoh(1740275)).OnDelete(DeleteBehavior.Cascade).IsRequired();
    });

modelBuilder.Entity(ja.bcoh(1274346), b =>
    {
        // Both foreign keys cascade, so deleting either principal removes the linking row.
        b.HasOne(ja.bcoh(1739958), null).WithMany().HasForeignKey(ja.bcoh(1740367)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.HasOne(ja.bcoh(1739206), null).WithMany().HasForeignKey(ja.bcoh(1738826)).OnDelete(DeleteBehavior.Cascade).IsRequired();
    });

modelBuilder.Entity(ja.bcoh(1274786), b =>
    {
        b.HasOne(ja.bcoh(1738949), null).WithMany().HasForeignKey(ja.bcoh(1752238)).OnDelete(DeleteBehavior.Cascade).IsRequired();
    });

modelBuilder.Entity(ja.bcoh(1276732), b =>
    {
        b.HasOne(ja.bcoh(1752966), ja.bcoh(1752047)).WithMany().HasForeignKey(ja.bcoh(1751970)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1752047));
    });

modelBuilder.Entity(ja.bcoh(1276899), b =>
    {
        // This one-to-one relationship cascades but is not marked required, so its Guid? foreign
        // key may be null. The unique index on a nullable column in PostgreSQL allows any number
        // of nulls but only one row per principal.
        b.HasOne(ja.bcoh(1745293), ja.bcoh(1745012)).WithOne(ja.bcoh(1745695)).HasForeignKey(ja.bcoh(1745888), ja.bcoh(1748451)).OnDelete(DeleteBehavior.Cascade);

        b.Navigation(ja.bcoh(1745012));
    });

modelBuilder.Entity(ja.bcoh(1272837), b =>
    {
        b.HasOne(ja.bcoh(1748088), ja.bcoh(1748028)).WithMany().HasForeignKey(ja.bcoh(1747980));

        b.HasOne(ja.bcoh(1748199), ja.bcoh(1748111)).WithMany().HasForeignKey(ja.bcoh(1748118)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1748028));

        b.Navigation(ja.bcoh(1748111));
    });

modelBuilder.Entity(ja.bcoh(1273024), b =>
    {
        b.HasOne(ja.bcoh(1748702), ja.bcoh(1759006)).WithOne(ja.bcoh(1757491)).HasForeignKey(ja.bcoh(1757598), ja.bcoh(1758022)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1759006));
    });

modelBuilder.Entity(ja.bcoh(1273424), b =>
    {
        b.HasOne(ja.bcoh(1758038), ja.bcoh(1757970)).WithMany(ja.bcoh(1760558)).HasForeignKey(ja.bcoh(1760509)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1757970));
    });

modelBuilder.Entity(ja.bcoh(1347944), b =>
    {
        b.HasOne(ja.bcoh(1760450), ja.bcoh(1760844)).WithMany().HasForeignKey(ja.bcoh(1759713));

        b.HasOne(ja.bcoh(1760028), ja.bcoh(1760192)).WithMany().HasForeignKey(ja.bcoh(1760222)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1760844));

        b.Navigation(ja.bcoh(1760192));
    });

modelBuilder.Entity(ja.bcoh(1348065), b =>
    {
        b.HasOne(ja.bcoh(1759836), ja.bcoh(1754194)).WithMany().HasForeignKey(ja.bcoh(1754150)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1754194));
    });

modelBuilder.Entity(ja.bcoh(1347815), b =>
    {
        b.HasOne(ja.bcoh(1754124), ja.bcoh(1753095)).WithMany().HasForeignKey(ja.bcoh(1753106)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1753095));
    });

modelBuilder.Entity(ja.bcoh(1347751), b =>
    {
        b.HasOne(ja.bcoh(1753327), ja.bcoh(1756428)).WithMany().HasForeignKey(ja.bcoh(1756408)).OnDelete(DeleteBehavior.Cascade).IsRequired();

        b.Navigation(ja.bcoh(1756428));
    });

modelBuilder.Entity(ja.bcoh(1350917), b =>
    {
        // Two optional relationships share one inverse collection. Nothing cascades, so deleting a
        // principal with untracked dependents fails on the foreign key.
        b.HasOne(ja.bcoh(1756292), ja.bcoh(1755448)).WithMany(ja.bcoh(1755453)).HasForeignKey(ja.bcoh(1755637));

        b.HasOne(ja.bcoh(1755998), ja.bcoh(1755661)).WithMany(ja.bcoh(1755453)).HasForeignKey(ja.bcoh(1767275));

        b.Navigation(ja.bcoh(1755448));

        b.Navigation(ja.bcoh(1755661));
    });

// This block and the ones after it only list the collection navigations on the principal side of
// relationships declared above. They add no columns or constraints.
modelBuilder.Entity(ja.bcoh(1251743), b =>
    {
        b.Navigation(ja.bcoh(1767331));
    });

modelBuilder.Entity(ja.bcoh(1246415), b =>
    {
        b.Navigation(ja.bcoh(1765421));
    });

modelBuilder.Entity(ja.bcoh(1247231), b =>
    {
        b.Navigation(ja.bcoh(1766168));
    });

modelBuilder.Entity(ja.bcoh(1246127), b =>
    {
        b.Navigation(ja.bcoh(1766368));
    });

modelBuilder.Entity(ja.bcoh(1245765), b =>
    {
        b.Navigation(ja.bcoh(1768960));

        b.Navigation(ja.bcoh(1767808));
    });

modelBuilder.Entity(ja.bcoh(1258744), b =>
    {
        b.Navigation(ja.bcoh(1768389));

        b.Navigation(ja.bcoh(1768115));

        b.Navigation(ja.bcoh(1762644));
    });

modelBuilder.Entity(ja.bcoh(1260602), b =>
    {
        b.Navigation(ja.bcoh(1762698));

        b.Navigation(ja.bcoh(1762864));

        b.Navigation(ja.bcoh(1763041));

        b.Navigation(ja.bcoh(1762278));
    });

modelBuilder.Entity(ja.bcoh(1261347), b =>
    {
        b.Navigation(ja.bcoh(1762240));
    });

modelBuilder.Entity(ja.bcoh(1255230), b =>
    {
        b.Navigation(ja.bcoh(1764623));

        b.Navigation(ja.bcoh(1764631));

        b.Navigation(ja.bcoh(1764357));

        b.Navigation(ja.bcoh(1764955));

        b.Navigation(ja.bcoh(1763914));

        b.Navigation(ja.bcoh(1709317));

        b.Navigation(ja.bcoh(1709524));
    });

modelBuilder.Entity(ja.bcoh(1256487), b =>
    {
        b.Navigation(ja.bcoh(1709442));

        b.Navigation(ja.bcoh(1709235));

        b.Navigation(ja.bcoh(1709202));

        b.Navigation(ja.bcoh(1709952));

        b.Navigation(ja.bcoh(1708286));

        b.Navigation(ja.bcoh(1708222));

        b.Navigation(ja.bcoh(1708608));

        b.Navigation(ja.bcoh(1708704));

        b.Navigation(ja.bcoh(1708690));

        b.Navigation(ja.bcoh(1711481));

        b.Navigation(ja.bcoh(1711136));

        b.Navigation(ja.bcoh(1711119));

        b.Navigation(ja.bcoh(1712012));

        b.Navigation(ja.bcoh(1712031));
    });

modelBuilder.Entity(ja.bcoh(1269645), b =>
    {
        b.Navigation(ja.bcoh(1710568));

        b.Navigation(ja.bcoh(1710661));
    });

modelBuilder.Entity(ja.bcoh(1268692), b =>
    {
        b.Navigation(ja.bcoh(1705308));

        b.Navigation(ja.bcoh(1705796));

        b.Navigation(ja.bcoh(1705782));

        b.Navigation(ja.bcoh(1705745));
    });

modelBuilder.Entity(ja.bcoh(1263582), b =>
    {
        b.Navigation(ja.bcoh(1704852));
    });

modelBuilder.Entity(ja.bcoh(1264482), b =>
    {
        b.Navigation(ja.bcoh(1704663));
    });

modelBuilder.Entity(ja.bcoh(1350791), b =>
    {
        b.Navigation(ja.bcoh(1704635));
    });
    }
}
