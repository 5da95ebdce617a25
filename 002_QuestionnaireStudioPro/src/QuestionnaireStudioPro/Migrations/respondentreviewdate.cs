/*
 * Adds one nullable date-time column to an existing table and records the whole database model as
 * it stands after that change. Up issues the AddColumn operation and Down drops a column again,
 * and EF Core runs one or the other when this migration is applied or reverted. BuildTargetModel
 * does not touch the database: it rebuilds every entity, key, index and relationship so the next
 * migration can be diffed against this snapshot. Every table, column, store-type, index and
 * annotation name comes from StringTable.bcoh by an integer key rather than from a literal, so
 * keys repeated across calls are what tie the declarations together. The model is built in three
 * passes, entity shapes first, then relationships, then navigations, because each pass refers to
 * types and properties that the earlier passes declared.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;
#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240520143415_respondentreviewdate")]
    public class respondentreviewdate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because nullable is true, every row already in the table gets NULL in the new
            // column, so the operation needs no default value for existing data. The DateTime type
            // argument sets the CLR mapping, while the type argument taken from its key fixes the
            // store type that EF Core writes into the generated ALTER TABLE ... ADD COLUMN
            // statement.
            migrationBuilder.AddColumn<DateTime>(
                name: StringTable.bcoh(1393075),
                table: StringTable.bcoh(1393509),
                type: StringTable.bcoh(1393218),
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting drops a column together with every value stored in it. No step here copies
            // those values anywhere first, so data written into the column since Up ran is lost on
            // rollback.
            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1393198),
                table: StringTable.bcoh(1395990));
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Warnings 612 and 618 (use of obsolete members) are switched off around this body, so
            // snapshot calls to obsolete APIs compile without warnings. These two model-level
            // annotations hold provider settings. The integer 63 is stored exactly as given, and
            // the model differ compares it with the same annotation in the next snapshot.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(1396148), StringTable.bcoh(1396620))
                .HasAnnotation(StringTable.bcoh(1396636), 63);

            // Lists a PostgreSQL extension as part of the model. Npgsql migrations create the
            // extensions a model lists, so removing this call from a later snapshot would show up
            // as a schema change in the next diff.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.bcoh(1396347));
            // Sets the model-wide default so that integer keys marked ValueGeneratedOnAdd map to
            // serial columns backed by a sequence, not to identity columns. Each such key below
            // repeats the choice with its own UseSerialColumn call, so the per-property setting
            // does not depend on this default.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // An entity with an int key generated on insert, three bool columns and three Guid
            // columns that each reuse a single store-type key, plus one string column. Its block
            // declares no index. The generic Entity(name, ...) overload is used because a snapshot
            // describes types by name and column type, not by CLR class.
            modelBuilder.Entity(StringTable.bcoh(1395602), b =>
                {
                    // ValueGeneratedOnAdd tells EF Core that the database supplies this value, so
                    // INSERT statements leave it out and read the value back afterwards. With the
                    // serial strategy set on the next statement, a fresh table numbers its rows 1,
                    // 2, 3 and so on, and numbers from rolled-back inserts are not reused.
                    b.Property<int>(StringTable.bcoh(1504375))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1504450));

                    // Property<int> called with a key already used returns the existing property
                    // instead of adding a second one, so the serial strategy attaches to the key
                    // column declared just above.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1504375)));

                    // The three bool properties pass the same store-type key, so all of them share
                    // one column type. A bool is a non-nullable value type, so each of these
                    // columns is NOT NULL and an insert must always carry a value.
                    b.Property<bool>(StringTable.bcoh(1505097))
                        .HasColumnType(StringTable.bcoh(1505209));

                    b.Property<bool>(StringTable.bcoh(1503625))
                        .HasColumnType(StringTable.bcoh(1505209));

                    b.Property<bool>(StringTable.bcoh(1503925))
                        .HasColumnType(StringTable.bcoh(1505209));

                    // These Guid columns have no ValueGeneratedOnAdd, so neither EF Core nor the
                    // database fills them. Whatever value the entity holds at save time is written
                    // as is.
                    b.Property<Guid>(StringTable.bcoh(1503896))
                        .HasColumnType(StringTable.bcoh(1506349));

                    // With nullable reference annotations off and no IsRequired call, this string
                    // column is nullable, unlike the bool and Guid columns beside it.
                    b.Property<string>(StringTable.bcoh(1505647))
                        .HasColumnType(StringTable.bcoh(1505658));

                    b.Property<Guid>(StringTable.bcoh(1505685))
                        .HasColumnType(StringTable.bcoh(1506349));

                    b.Property<Guid>(StringTable.bcoh(1505410))
                        .HasColumnType(StringTable.bcoh(1506349));

                    // The primary key reuses the key of the generated int property, so that column
                    // is both unique and NOT NULL, and EF Core uses it to track instances.
                    b.HasKey(StringTable.bcoh(1504375));

                    // The table name is a separate key from the entity name, so the CLR-facing
                    // name and the database table name can differ without any other change here.
                    b.ToTable(StringTable.bcoh(1506138));
                });

            // A Guid-keyed entity: the key is generated on add but has no UseSerialColumn, because
            // serial applies only to integer columns. It mixes string, int, bool and Guid columns,
            // and one Guid column gets an index. A later block gives it a required cascading
            // relationship and a collection navigation.
            modelBuilder.Entity(StringTable.bcoh(1406236), b =>
                {
                    // A Guid key with ValueGeneratedOnAdd and no database default is filled by EF
                    // Core on the client before the INSERT is sent, so the new key is known before
                    // SaveChanges reaches the database.
                    b.Property<Guid>(StringTable.bcoh(1505938))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1499381));

                    b.Property<bool>(StringTable.bcoh(1500126))
                        .HasColumnType(StringTable.bcoh(1500075));

                    b.Property<string>(StringTable.bcoh(1502521))
                        .HasColumnType(StringTable.bcoh(1447265));

                    // int and bool properties are non-nullable CLR types, so their columns are NOT
                    // NULL. The string columns around them stay nullable because nothing marks
                    // them required.
                    b.Property<int>(StringTable.bcoh(1447287))
                        .HasColumnType(StringTable.bcoh(1447247));

                    b.Property<string>(StringTable.bcoh(1447239))
                        .HasColumnType(StringTable.bcoh(1447265));

                    b.Property<Guid>(StringTable.bcoh(1447542))
                        .HasColumnType(StringTable.bcoh(1499381));

                    b.Property<string>(StringTable.bcoh(1446462))
                        .HasColumnType(StringTable.bcoh(1447265));

                    b.Property<string>(StringTable.bcoh(1449083))
                        .HasColumnType(StringTable.bcoh(1447265));

                    b.Property<string>(StringTable.bcoh(1449171))
                        .HasColumnType(StringTable.bcoh(1447265));

                    b.Property<string>(StringTable.bcoh(1449719))
                        .HasColumnType(StringTable.bcoh(1447265));

                    b.Property<int>(StringTable.bcoh(1448402))
                        .HasColumnType(StringTable.bcoh(1447247));

                    // The key repeats the one passed to the generated Guid property, so the
                    // client-generated value becomes the row identity.
                    b.HasKey(StringTable.bcoh(1505938));

                    // A non-unique index on this Guid column speeds up filters and joins on it.
                    // Several rows may share a value because IsUnique is not called.
                    b.HasIndex(StringTable.bcoh(1447542));

                    b.ToTable(StringTable.bcoh(1448916));
                });

            // A small serial-keyed entity with a Guid column, two strings and an index on the
            // Guid. It is the dependent of a required cascading relationship configured in the
            // relationship pass, so its rows go away with their principal row.
            modelBuilder.Entity(StringTable.bcoh(1406816), b =>
                {
                    b.Property<int>(StringTable.bcoh(1448840))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1443293));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1448840)));

                    // Indexed further down. Like the other plain Guid columns here, it is written
                    // with whatever value the entity carries, since no generation is configured
                    // for it.
                    b.Property<Guid>(StringTable.bcoh(1443237))
                        .HasColumnType(StringTable.bcoh(1442094));

                    b.Property<string>(StringTable.bcoh(1442680))
                        .HasColumnType(StringTable.bcoh(1442622));

                    b.Property<string>(StringTable.bcoh(1442513))
                        .HasColumnType(StringTable.bcoh(1442622));

                    // The serial int is the only key, so two rows may hold identical strings and
                    // Guid values and still differ by their generated number.
                    b.HasKey(StringTable.bcoh(1448840));

                    b.HasIndex(StringTable.bcoh(1443237));

                    b.ToTable(StringTable.bcoh(1442518));
                });

            // The key of this entity is a string with no value generation, so every row, seeded or
            // inserted later, must carry its key value explicitly, and a duplicate key fails the
            // insert. It is the only block in the model that seeds data.
            modelBuilder.Entity(StringTable.bcoh(1406678), b =>
                {
                    b.Property<string>(StringTable.bcoh(1442436))
                        .HasColumnType(StringTable.bcoh(1456127));

                    b.Property<Guid>(StringTable.bcoh(1456116))
                        .HasColumnType(StringTable.bcoh(1456009));

                    // A non-nullable DateTime column, so the seed row below has to provide a value
                    // for it as well.
                    b.Property<DateTime>(StringTable.bcoh(1455744))
                        .HasColumnType(StringTable.bcoh(1454321));

                    b.Property<string>(StringTable.bcoh(1455042))
                        .HasColumnType(StringTable.bcoh(1456127));

                    // A string primary key means EF Core identifies seed rows by this text. If a
                    // later snapshot changes the seed row's key value, the differ treats it as
                    // deleting one row and inserting another, not as an update.
                    b.HasKey(StringTable.bcoh(1442436));

                    b.ToTable(StringTable.bcoh(1457773));

                    // Seeds one row. The four generic arguments of the seed object, string, Guid,
                    // DateTime and string, match the four properties declared above in order, and
                    // EF Core matches seed values to properties by name. The DateTime is year 1,
                    // month 1, day 1 at midnight with Unspecified kind, the smallest DateTime
                    // value. new Guid parses its string argument and throws FormatException if the
                    // text is not a valid GUID. Changing any of these values makes the next
                    // migration emit an update for the seeded row.
                    b.HasData(new SettingRecord<string, Guid, DateTime, string>(StringTable.bcoh(1457739), new Guid(StringTable.bcoh(1457753)), new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), StringTable.bcoh(1456415)));
                });

            // The widest entity in the model: a string key with no generation, a concurrency-token
            // column, several columns capped at 256 characters, a nullable DateTimeOffset, three
            // nullable int columns and many plain strings and bools. It carries five indexes, two
            // of them with explicit database names and one unique. Three optional relationships
            // and one collection navigation are added to it in later passes.
            modelBuilder.Entity(StringTable.bcoh(1408465), b =>
                {
                    b.Property<string>(StringTable.bcoh(1451158))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<int>(StringTable.bcoh(1450360))
                        .HasColumnType(StringTable.bcoh(1450755));

                    b.Property<string>(StringTable.bcoh(1450903))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<DateTime>(StringTable.bcoh(1450564))
                        .HasColumnType(StringTable.bcoh(1452825));

                    b.Property<string>(StringTable.bcoh(1453052))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<int?>(StringTable.bcoh(1453012))
                        .HasColumnType(StringTable.bcoh(1450755));

                    // As a concurrency token, this column's original value is added to the WHERE
                    // clause of each UPDATE and DELETE EF Core issues for the row. If another
                    // writer changed it in between, no row matches, and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting the other change.
                    b.Property<string>(StringTable.bcoh(1463464))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1451768));

                    // int? maps to a nullable column. This column and the other two int? columns
                    // in this entity each get an index in the index list below.
                    b.Property<int?>(StringTable.bcoh(1463433))
                        .HasColumnType(StringTable.bcoh(1450755));

                    b.Property<DateTime>(StringTable.bcoh(1463968))
                        .HasColumnType(StringTable.bcoh(1452825));

                    b.Property<DateTime>(StringTable.bcoh(1463997))
                        .HasColumnType(StringTable.bcoh(1452825));

                    b.Property<string>(StringTable.bcoh(1463208))
                        .HasColumnType(StringTable.bcoh(1451768));

                    // HasMaxLength(256) records a length limit in the model. The store type here
                    // uses a different key from the unbounded string columns, so capped and
                    // uncapped strings can map to different column types. A 257-character value
                    // exceeds the model's limit.
                    b.Property<string>(StringTable.bcoh(1465687))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1465782));

                    // The bool columns of this entity share one store-type key, and all of them
                    // are NOT NULL because bool is a value type.
                    b.Property<bool>(StringTable.bcoh(1464559))
                        .HasColumnType(StringTable.bcoh(1464484));

                    b.Property<string>(StringTable.bcoh(1464502))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1459521))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1459501))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1459375))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1459806))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1458445))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<bool>(StringTable.bcoh(1458399))
                        .HasColumnType(StringTable.bcoh(1464484));

                    b.Property<bool>(StringTable.bcoh(1461732))
                        .HasColumnType(StringTable.bcoh(1464484));

                    b.Property<string>(StringTable.bcoh(1462243))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1460332))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1460348))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<bool>(StringTable.bcoh(1472020))
                        .HasColumnType(StringTable.bcoh(1464484));

                    // DateTimeOffset? keeps the offset in the CLR value and allows NULL. It is the
                    // only DateTimeOffset property in the model and has a store-type key of its
                    // own.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(1472242))
                        .HasColumnType(StringTable.bcoh(1472830));

                    // This capped column and the one right after it are each indexed below by a
                    // named index; the second of them is unique.
                    b.Property<string>(StringTable.bcoh(1472624))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1465782));

                    b.Property<string>(StringTable.bcoh(1473518))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1465782));

                    b.Property<string>(StringTable.bcoh(1467744))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1467991))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<bool>(StringTable.bcoh(1467953))
                        .HasColumnType(StringTable.bcoh(1464484));

                    b.Property<string>(StringTable.bcoh(1466805))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1466409))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1469970))
                        .HasColumnType(StringTable.bcoh(1451768));

                    // A third nullable int, indexed at the end of the index list like the other
                    // two.
                    b.Property<int?>(StringTable.bcoh(1470139))
                        .HasColumnType(StringTable.bcoh(1450755));

                    b.Property<string>(StringTable.bcoh(1468515))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1468489))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1545609))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1546032))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1547347))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1547297))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1547881))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<bool>(StringTable.bcoh(1546640))
                        .HasColumnType(StringTable.bcoh(1464484));

                    b.Property<string>(StringTable.bcoh(1546320))
                        .HasColumnType(StringTable.bcoh(1451768));

                    // The fourth column with the 256 cap shares that capped store-type key but has
                    // no index.
                    b.Property<string>(StringTable.bcoh(1541889))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1465782));

                    b.Property<string>(StringTable.bcoh(1541908))
                        .HasColumnType(StringTable.bcoh(1451768));

                    b.Property<string>(StringTable.bcoh(1540973))
                        .HasColumnType(StringTable.bcoh(1451768));

                    // The primary key is the string property declared first. Because it has no
                    // ValueGeneratedOnAdd, the application must assign it before saving, and
                    // assigning a key already in use fails the insert.
                    b.HasKey(StringTable.bcoh(1451158));

                    // Indexes on the nullable int columns still work when many rows hold NULL,
                    // because a non-unique index places no restriction on repeated values.
                    b.HasIndex(StringTable.bcoh(1453012));

                    b.HasIndex(StringTable.bcoh(1463433));

                    // HasDatabaseName replaces the index name EF Core would otherwise build from
                    // the table and column names, so the database object keeps that exact name.
                    b.HasIndex(StringTable.bcoh(1472624))
                        .HasDatabaseName(StringTable.bcoh(1544084));

                    // A unique index: a second row with a value already present fails on insert or
                    // update. PostgreSQL treats NULLs as distinct in unique indexes, so any number
                    // of rows may leave this nullable column empty.
                    b.HasIndex(StringTable.bcoh(1473518))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(1543841));

                    // The last of the three nullable-int indexes, non-unique like the first two.
                    b.HasIndex(StringTable.bcoh(1470139));

                    b.ToTable(StringTable.bcoh(1542958));
                });

            // Serial-keyed entity with three string columns and two bools and no index. The
            // navigation pass gives it one navigation, which is the collection end of a
            // relationship declared from another entity.
            modelBuilder.Entity(StringTable.bcoh(1408412), b =>
                {
                    b.Property<int>(StringTable.bcoh(1554195))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1553983));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1554195)));

                    // Strings in this block share one store-type key, and the two bools share
                    // another, so each group maps to a single column type.
                    b.Property<string>(StringTable.bcoh(1553975))
                        .HasColumnType(StringTable.bcoh(1553949));

                    b.Property<string>(StringTable.bcoh(1553267))
                        .HasColumnType(StringTable.bcoh(1553949));

                    b.Property<bool>(StringTable.bcoh(1553223))
                        .HasColumnType(StringTable.bcoh(1555787));

                    b.Property<string>(StringTable.bcoh(1555800))
                        .HasColumnType(StringTable.bcoh(1553949));

                    b.Property<bool>(StringTable.bcoh(1555674))
                        .HasColumnType(StringTable.bcoh(1555787));

                    b.HasKey(StringTable.bcoh(1554195));

                    b.ToTable(StringTable.bcoh(1555628));
                });

            // Serial-keyed entity whose int column is indexed and sits beside a bool and a string.
            // In the relationship pass it is the dependent of a required cascading relationship,
            // and in the navigation pass it also gains a navigation of its own.
            modelBuilder.Entity(StringTable.bcoh(1408152), b =>
                {
                    b.Property<int>(StringTable.bcoh(1554880))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1554832));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1554880)));

                    b.Property<bool>(StringTable.bcoh(1550329))
                        .HasColumnType(StringTable.bcoh(1550242));

                    b.Property<string>(StringTable.bcoh(1550266))
                        .HasColumnType(StringTable.bcoh(1552382));

                    b.Property<int>(StringTable.bcoh(1551194))
                        .HasColumnType(StringTable.bcoh(1554832));

                    b.HasKey(StringTable.bcoh(1554880));

                    // A non-unique index on the int column. Repeated values are allowed, so many
                    // rows here can share the same number.
                    b.HasIndex(StringTable.bcoh(1551194));

                    b.ToTable(StringTable.bcoh(1562032));
                });

            // Minimal serial-keyed entity with one bool and one string. The navigation pass lists
            // two navigations for it and nothing else, which suggests it is referenced only as a
            // principal.
            modelBuilder.Entity(StringTable.bcoh(1408595), b =>
                {
                    b.Property<int>(StringTable.bcoh(1562399))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1562389));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1562399)));

                    b.Property<bool>(StringTable.bcoh(1562572))
                        .HasColumnType(StringTable.bcoh(1560877));

                    b.Property<string>(StringTable.bcoh(1561311))
                        .HasColumnType(StringTable.bcoh(1564064));

                    b.HasKey(StringTable.bcoh(1562399));

                    b.ToTable(StringTable.bcoh(1563051));
                });

            // Serial-keyed entity holding ints, strings, two DateTime columns and three bools. It
            // declares neither indexes nor relationships from its own side.
            modelBuilder.Entity(StringTable.bcoh(1408542), b =>
                {
                    b.Property<int>(StringTable.bcoh(1562728))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1563163));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1562728)));

                    b.Property<int>(StringTable.bcoh(1557561))
                        .HasColumnType(StringTable.bcoh(1563163));

                    b.Property<string>(StringTable.bcoh(1556878))
                        .HasColumnType(StringTable.bcoh(1559352));

                    b.Property<string>(StringTable.bcoh(1570180))
                        .HasColumnType(StringTable.bcoh(1559352));

                    // Non-nullable DateTime: both DateTime columns of this entity reuse this
                    // store-type key, so they share one column type.
                    b.Property<DateTime>(StringTable.bcoh(1570198))
                        .HasColumnType(StringTable.bcoh(1569614));

                    b.Property<string>(StringTable.bcoh(1569784))
                        .HasColumnType(StringTable.bcoh(1559352));

                    b.Property<bool>(StringTable.bcoh(1569737))
                        .HasColumnType(StringTable.bcoh(1572164));

                    b.Property<bool>(StringTable.bcoh(1572234))
                        .HasColumnType(StringTable.bcoh(1572164));

                    b.Property<bool>(StringTable.bcoh(1572241))
                        .HasColumnType(StringTable.bcoh(1572164));

                    b.Property<string>(StringTable.bcoh(1572808))
                        .HasColumnType(StringTable.bcoh(1559352));

                    b.Property<int>(StringTable.bcoh(1572505))
                        .HasColumnType(StringTable.bcoh(1563163));

                    b.Property<string>(StringTable.bcoh(1572498))
                        .HasColumnType(StringTable.bcoh(1559352));

                    b.Property<DateTime>(StringTable.bcoh(1571633))
                        .HasColumnType(StringTable.bcoh(1569614));

                    b.Property<string>(StringTable.bcoh(1571591))
                        .HasColumnType(StringTable.bcoh(1559352));

                    b.Property<string>(StringTable.bcoh(1571783))
                        .HasColumnType(StringTable.bcoh(1559352));

                    b.Property<int>(StringTable.bcoh(1565155))
                        .HasColumnType(StringTable.bcoh(1563163));

                    b.Property<string>(StringTable.bcoh(1565518))
                        .HasColumnType(StringTable.bcoh(1559352));

                    b.Property<string>(StringTable.bcoh(1565465))
                        .HasColumnType(StringTable.bcoh(1559352));

                    b.Property<string>(StringTable.bcoh(1565664))
                        .HasColumnType(StringTable.bcoh(1559352));

                    b.HasKey(StringTable.bcoh(1562728));

                    b.ToTable(StringTable.bcoh(1565645));
                });

            // Serial-keyed entity with ints, strings and a bool, and an index on one int column.
            // In the relationship pass it depends on a principal that has no collection navigation
            // pointing back at it.
            modelBuilder.Entity(StringTable.bcoh(1407447), b =>
                {
                    b.Property<int>(StringTable.bcoh(1568000))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1568027));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1568000)));

                    b.Property<int>(StringTable.bcoh(1568604))
                        .HasColumnType(StringTable.bcoh(1568027));

                    b.Property<int>(StringTable.bcoh(1568558))
                        .HasColumnType(StringTable.bcoh(1568027));

                    b.Property<string>(StringTable.bcoh(1568573))
                        .HasColumnType(StringTable.bcoh(1568448));

                    b.Property<bool>(StringTable.bcoh(1566793))
                        .HasColumnType(StringTable.bcoh(1567720));

                    b.Property<int>(StringTable.bcoh(1512345))
                        .HasColumnType(StringTable.bcoh(1568027));

                    b.Property<string>(StringTable.bcoh(1512010))
                        .HasColumnType(StringTable.bcoh(1568448));

                    b.HasKey(StringTable.bcoh(1568000));

                    // A non-unique index on this int column, added so lookups filtering on it
                    // avoid scanning the table.
                    b.HasIndex(StringTable.bcoh(1512345));

                    b.ToTable(StringTable.bcoh(1514612));
                });

            // Serial-keyed entity with two strings and two ints, without indexes. Its block is the
            // whole of its configuration in this model.
            modelBuilder.Entity(StringTable.bcoh(1407525), b =>
                {
                    b.Property<int>(StringTable.bcoh(1513567))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1514181));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1513567)));

                    b.Property<string>(StringTable.bcoh(1508716))
                        .HasColumnType(StringTable.bcoh(1508691));

                    b.Property<string>(StringTable.bcoh(1508744))
                        .HasColumnType(StringTable.bcoh(1508691));

                    b.Property<int>(StringTable.bcoh(1508443))
                        .HasColumnType(StringTable.bcoh(1514181));

                    b.Property<int>(StringTable.bcoh(1508372))
                        .HasColumnType(StringTable.bcoh(1514181));

                    b.HasKey(StringTable.bcoh(1513567));

                    b.ToTable(StringTable.bcoh(1509113));
                });

            // Guid-keyed entity with the key generated on the client, a second Guid column that is
            // indexed, an int and a string. A required cascading relationship is added to it
            // later.
            modelBuilder.Entity(StringTable.bcoh(1401450), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1508103))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1510734));

                    b.Property<Guid>(StringTable.bcoh(1510882))
                        .HasColumnType(StringTable.bcoh(1510734));

                    b.Property<int>(StringTable.bcoh(1509685))
                        .HasColumnType(StringTable.bcoh(1509430));

                    b.Property<string>(StringTable.bcoh(1510327))
                        .HasColumnType(StringTable.bcoh(1510078));

                    b.HasKey(StringTable.bcoh(1508103));

                    // A non-unique index on the second Guid column. Repeated values are allowed,
                    // so several rows here can point at the same Guid.
                    b.HasIndex(StringTable.bcoh(1510882));

                    b.ToTable(StringTable.bcoh(1510070));
                });

            // Guid-keyed entity with several strings, an int and an indexed Guid. It depends on
            // one principal through a required cascading relationship, and the navigation pass
            // gives it three more navigations, so it is also a principal for other types.
            modelBuilder.Entity(StringTable.bcoh(1401377), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1520994))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1521649));

                    b.Property<string>(StringTable.bcoh(1520186))
                        .HasColumnType(StringTable.bcoh(1523265));

                    b.Property<string>(StringTable.bcoh(1523291))
                        .HasColumnType(StringTable.bcoh(1523265));

                    b.Property<string>(StringTable.bcoh(1523235))
                        .HasColumnType(StringTable.bcoh(1523265));

                    b.Property<string>(StringTable.bcoh(1523201))
                        .HasColumnType(StringTable.bcoh(1523265));

                    b.Property<int>(StringTable.bcoh(1522026))
                        .HasColumnType(StringTable.bcoh(1522087));

                    b.Property<Guid>(StringTable.bcoh(1522058))
                        .HasColumnType(StringTable.bcoh(1521649));

                    b.Property<string>(StringTable.bcoh(1516670))
                        .HasColumnType(StringTable.bcoh(1523265));

                    b.Property<string>(StringTable.bcoh(1516685))
                        .HasColumnType(StringTable.bcoh(1523265));

                    b.HasKey(StringTable.bcoh(1520994));

                    b.HasIndex(StringTable.bcoh(1522058));

                    b.ToTable(StringTable.bcoh(1517349));
                });

            // Guid-keyed entity with several Guid and DateTime columns plus strings, declared
            // without indexes or relationships. Every Guid column apart from the key is written
            // with whatever value the entity holds.
            modelBuilder.Entity(StringTable.bcoh(1401573), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1516045))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1519417));

                    b.Property<DateTime>(StringTable.bcoh(1517943))
                        .HasColumnType(StringTable.bcoh(1518057));

                    b.Property<string>(StringTable.bcoh(1517809))
                        .HasColumnType(StringTable.bcoh(1517737));

                    b.Property<Guid>(StringTable.bcoh(1528845))
                        .HasColumnType(StringTable.bcoh(1519417));

                    b.Property<string>(StringTable.bcoh(1528850))
                        .HasColumnType(StringTable.bcoh(1517737));

                    b.Property<string>(StringTable.bcoh(1529066))
                        .HasColumnType(StringTable.bcoh(1517737));

                    b.Property<Guid>(StringTable.bcoh(1528294))
                        .HasColumnType(StringTable.bcoh(1519417));

                    b.Property<Guid>(StringTable.bcoh(1531621))
                        .HasColumnType(StringTable.bcoh(1519417));

                    b.Property<DateTime>(StringTable.bcoh(1531637))
                        .HasColumnType(StringTable.bcoh(1518057));

                    b.Property<Guid>(StringTable.bcoh(1531584))
                        .HasColumnType(StringTable.bcoh(1519417));

                    b.HasKey(StringTable.bcoh(1516045));

                    b.ToTable(StringTable.bcoh(1530174));
                });

            // Guid-keyed entity with a binary column, a bool, three DateTime columns and several
            // strings.
            modelBuilder.Entity(StringTable.bcoh(1401534), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1530323))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1530272));

                    // byte[] maps to a binary column. A null array stores NULL, because no
                    // IsRequired call is made.
                    b.Property<byte[]>(StringTable.bcoh(1530277))
                        .HasColumnType(StringTable.bcoh(1529933));

                    b.Property<bool>(StringTable.bcoh(1524081))
                        .HasColumnType(StringTable.bcoh(1523997));

                    b.Property<DateTime>(StringTable.bcoh(1523878))
                        .HasColumnType(StringTable.bcoh(1524577));

                    b.Property<string>(StringTable.bcoh(1524557))
                        .HasColumnType(StringTable.bcoh(1524648));

                    b.Property<string>(StringTable.bcoh(1526949))
                        .HasColumnType(StringTable.bcoh(1524648));

                    b.Property<DateTime>(StringTable.bcoh(1526971))
                        .HasColumnType(StringTable.bcoh(1524577));

                    b.Property<DateTime>(StringTable.bcoh(1526582))
                        .HasColumnType(StringTable.bcoh(1524577));

                    b.Property<string>(StringTable.bcoh(1537185))
                        .HasColumnType(StringTable.bcoh(1524648));

                    b.HasKey(StringTable.bcoh(1530323));

                    b.ToTable(StringTable.bcoh(1537207));
                });

            // An entity whose key is a long, not an int. It also holds an int, a bool, a DateTime
            // and several strings.
            modelBuilder.Entity(StringTable.bcoh(1404015), b =>
                {
                    b.Property<long>(StringTable.bcoh(1537695))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1536357));

                    // UseSerialColumn on a long selects the 64-bit serial variant, so this key can
                    // count past the int limit of 2,147,483,647 rows.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<long>(StringTable.bcoh(1537695)));

                    b.Property<int>(StringTable.bcoh(1539699))
                        .HasColumnType(StringTable.bcoh(1533101));

                    b.Property<string>(StringTable.bcoh(1533066))
                        .HasColumnType(StringTable.bcoh(1532118));

                    b.Property<bool>(StringTable.bcoh(1532036))
                        .HasColumnType(StringTable.bcoh(1535428));

                    b.Property<DateTime>(StringTable.bcoh(1535659))
                        .HasColumnType(StringTable.bcoh(1535673));

                    b.Property<string>(StringTable.bcoh(1535646))
                        .HasColumnType(StringTable.bcoh(1532118));

                    b.Property<string>(StringTable.bcoh(1533975))
                        .HasColumnType(StringTable.bcoh(1532118));

                    b.Property<string>(StringTable.bcoh(1611251))
                        .HasColumnType(StringTable.bcoh(1532118));

                    b.Property<string>(StringTable.bcoh(1611201))
                        .HasColumnType(StringTable.bcoh(1532118));

                    b.HasKey(StringTable.bcoh(1537695));

                    b.ToTable(StringTable.bcoh(1611718));
                });

            // Serial-keyed entity with three strings and one DateTime column, declared without
            // indexes.
            modelBuilder.Entity(StringTable.bcoh(1403989), b =>
                {
                    b.Property<int>(StringTable.bcoh(1611335))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1611267));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1611335)));

                    b.Property<string>(StringTable.bcoh(1611291))
                        .HasColumnType(StringTable.bcoh(1609824));

                    b.Property<DateTime>(StringTable.bcoh(1612850))
                        .HasColumnType(StringTable.bcoh(1613426));

                    b.Property<string>(StringTable.bcoh(1613393))
                        .HasColumnType(StringTable.bcoh(1609824));

                    b.Property<string>(StringTable.bcoh(1612775))
                        .HasColumnType(StringTable.bcoh(1609824));

                    b.HasKey(StringTable.bcoh(1611335));

                    b.ToTable(StringTable.bcoh(1612766));
                });

            // Serial-keyed entity with strings, bools, three DateTime columns and an extra int.
            // The navigation pass attaches four navigations to it, so several other types refer to
            // it.
            modelBuilder.Entity(StringTable.bcoh(1404141), b =>
                {
                    b.Property<int>(StringTable.bcoh(1612698))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1612353));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1612698)));

                    b.Property<string>(StringTable.bcoh(1612375))
                        .HasColumnType(StringTable.bcoh(1612298));

                    b.Property<string>(StringTable.bcoh(1607598))
                        .HasColumnType(StringTable.bcoh(1612298));

                    b.Property<DateTime>(StringTable.bcoh(1607602))
                        .HasColumnType(StringTable.bcoh(1606370));

                    b.Property<string>(StringTable.bcoh(1606325))
                        .HasColumnType(StringTable.bcoh(1612298));

                    b.Property<bool>(StringTable.bcoh(1609441))
                        .HasColumnType(StringTable.bcoh(1609459));

                    b.Property<bool>(StringTable.bcoh(1607757))
                        .HasColumnType(StringTable.bcoh(1609459));

                    b.Property<string>(StringTable.bcoh(1608637))
                        .HasColumnType(StringTable.bcoh(1612298));

                    b.Property<string>(StringTable.bcoh(1608582))
                        .HasColumnType(StringTable.bcoh(1612298));

                    b.Property<DateTime>(StringTable.bcoh(1619016))
                        .HasColumnType(StringTable.bcoh(1606370));

                    b.Property<DateTime>(StringTable.bcoh(1619734))
                        .HasColumnType(StringTable.bcoh(1606370));

                    b.Property<string>(StringTable.bcoh(1618087))
                        .HasColumnType(StringTable.bcoh(1612298));

                    b.Property<int>(StringTable.bcoh(1621527))
                        .HasColumnType(StringTable.bcoh(1612353));

                    b.HasKey(StringTable.bcoh(1612698));

                    b.ToTable(StringTable.bcoh(1621713));
                });

            // The smallest serial-keyed entity: a key and one string. A single navigation is
            // attached to it later.
            modelBuilder.Entity(StringTable.bcoh(1404112), b =>
                {
                    b.Property<int>(StringTable.bcoh(1620371))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1620078));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1620371)));

                    b.Property<string>(StringTable.bcoh(1615730))
                        .HasColumnType(StringTable.bcoh(1615663));

                    b.HasKey(StringTable.bcoh(1620371));

                    b.ToTable(StringTable.bcoh(1616752));
                });

            // Serial-keyed entity with two strings and two ints, one of which is indexed. It is
            // the dependent of a required cascading relationship declared without any navigation
            // on its side.
            modelBuilder.Entity(StringTable.bcoh(1404768), b =>
                {
                    b.Property<int>(StringTable.bcoh(1627462))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1627646));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1627462)));

                    b.Property<string>(StringTable.bcoh(1626309))
                        .HasColumnType(StringTable.bcoh(1629570));

                    b.Property<string>(StringTable.bcoh(1629203))
                        .HasColumnType(StringTable.bcoh(1629570));

                    b.Property<int>(StringTable.bcoh(1629413))
                        .HasColumnType(StringTable.bcoh(1627646));

                    b.Property<int>(StringTable.bcoh(1629918))
                        .HasColumnType(StringTable.bcoh(1627646));

                    b.HasKey(StringTable.bcoh(1627462));

                    // A non-unique index on one int column. The other int column has no index, so
                    // filters on it scan the table.
                    b.HasIndex(StringTable.bcoh(1629413));

                    b.ToTable(StringTable.bcoh(1629865));
                });

            // An entity with no generated key at all. Its identity is the pair of int columns,
            // which is how a many-to-many link row is usually shaped, and the relationship pass
            // gives it two required cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(1403005), b =>
                {
                    b.Property<int>(StringTable.bcoh(1628816))
                        .HasColumnType(StringTable.bcoh(1622748));

                    b.Property<int>(StringTable.bcoh(1625466))
                        .HasColumnType(StringTable.bcoh(1622748));

                    // A composite key: the pair must be unique, but each column alone need not be.
                    // For example (1, 2) and (1, 3) can both exist, while a second (1, 2) is
                    // rejected.
                    b.HasKey(StringTable.bcoh(1628816), StringTable.bcoh(1625466));

                    // The composite key's index leads with the first column, so this separate
                    // index on the second column serves lookups that filter on the second value
                    // alone.
                    b.HasIndex(StringTable.bcoh(1625466));

                    b.ToTable(StringTable.bcoh(1625417));
                });

            // Serial-keyed entity with a string, two ints and an index on one of them. In the
            // relationship pass it depends on a principal through a relationship with no
            // navigation on its side.
            modelBuilder.Entity(StringTable.bcoh(1480080), b =>
                {
                    b.Property<int>(StringTable.bcoh(1625435))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1625349));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1625435)));

                    b.Property<string>(StringTable.bcoh(1626066))
                        .HasColumnType(StringTable.bcoh(1625678));

                    b.Property<int>(StringTable.bcoh(1624325))
                        .HasColumnType(StringTable.bcoh(1625349));

                    b.Property<int>(StringTable.bcoh(1624545))
                        .HasColumnType(StringTable.bcoh(1625349));

                    b.HasKey(StringTable.bcoh(1625435));

                    b.HasIndex(StringTable.bcoh(1624325));

                    b.ToTable(StringTable.bcoh(1624086));
                });

            // Serial-keyed entity with an indexed int and a string, and one required cascading
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(1479760), b =>
                {
                    b.Property<int>(StringTable.bcoh(1624624))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1624734));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1624624)));

                    b.Property<int>(StringTable.bcoh(1635548))
                        .HasColumnType(StringTable.bcoh(1624734));

                    b.Property<string>(StringTable.bcoh(1635489))
                        .HasColumnType(StringTable.bcoh(1634640));

                    b.HasKey(StringTable.bcoh(1624624));

                    b.HasIndex(StringTable.bcoh(1635548));

                    b.ToTable(StringTable.bcoh(1634603));
                });

            // Serial-keyed entity with four strings and two DateTime columns that share one
            // store-type key. It declares no index and no relationship of its own.
            modelBuilder.Entity(StringTable.bcoh(1480613), b =>
                {
                    b.Property<int>(StringTable.bcoh(1634374))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1634386));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1634374)));

                    b.Property<string>(StringTable.bcoh(1635091))
                        .HasColumnType(StringTable.bcoh(1637720));

                    b.Property<string>(StringTable.bcoh(1638220))
                        .HasColumnType(StringTable.bcoh(1637720));

                    b.Property<DateTime>(StringTable.bcoh(1638234))
                        .HasColumnType(StringTable.bcoh(1638031));

                    b.Property<DateTime>(StringTable.bcoh(1637330))
                        .HasColumnType(StringTable.bcoh(1638031));

                    b.Property<string>(StringTable.bcoh(1632078))
                        .HasColumnType(StringTable.bcoh(1637720));

                    b.Property<string>(StringTable.bcoh(1632047))
                        .HasColumnType(StringTable.bcoh(1637720));

                    b.HasKey(StringTable.bcoh(1634374));

                    b.ToTable(StringTable.bcoh(1632011));
                });

            // A large Guid-keyed entity with bools, ints, strings, a Guid column that is indexed
            // and four float columns. One bool has a database default. It depends on one
            // principal, and the navigation pass adds seven navigations to it.
            modelBuilder.Entity(StringTable.bcoh(1480297), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1631875))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1630277));

                    b.Property<bool>(StringTable.bcoh(1631198))
                        .HasColumnType(StringTable.bcoh(1631124));

                    b.Property<bool>(StringTable.bcoh(1633651))
                        .HasColumnType(StringTable.bcoh(1631124));

                    b.Property<string>(StringTable.bcoh(1633433))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<int>(StringTable.bcoh(1577230))
                        .HasColumnType(StringTable.bcoh(1577448));

                    b.Property<string>(StringTable.bcoh(1577137))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<string>(StringTable.bcoh(1577745))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<bool>(StringTable.bcoh(1577937))
                        .HasColumnType(StringTable.bcoh(1631124));

                    b.Property<bool>(StringTable.bcoh(1577907))
                        .HasColumnType(StringTable.bcoh(1631124));

                    // ValueGeneratedOnAdd with HasDefaultValue(false) makes the column default to
                    // false. When the entity's value equals the CLR default, which is also false,
                    // EF Core leaves the column out of the INSERT and the database fills it, so an
                    // unset flag and an explicit false end up the same.
                    b.Property<bool>(StringTable.bcoh(1580353))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1631124))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(1580324))
                        .HasColumnType(StringTable.bcoh(1577448));

                    b.Property<string>(StringTable.bcoh(1580106))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<string>(StringTable.bcoh(1579347))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<int>(StringTable.bcoh(1579801))
                        .HasColumnType(StringTable.bcoh(1577448));

                    b.Property<string>(StringTable.bcoh(1579938))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<string>(StringTable.bcoh(1579581))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<int>(StringTable.bcoh(1574226))
                        .HasColumnType(StringTable.bcoh(1577448));

                    b.Property<int>(StringTable.bcoh(1574010))
                        .HasColumnType(StringTable.bcoh(1577448));

                    b.Property<Guid>(StringTable.bcoh(1574509))
                        .HasColumnType(StringTable.bcoh(1630277));

                    // Four float properties share this store-type key, so all of them map to one
                    // single-precision column type. Each is NOT NULL because float is a value
                    // type.
                    b.Property<float>(StringTable.bcoh(1574447))
                        .HasColumnType(StringTable.bcoh(1572937));

                    b.Property<float>(StringTable.bcoh(1576760))
                        .HasColumnType(StringTable.bcoh(1572937));

                    b.Property<string>(StringTable.bcoh(1575083))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<float>(StringTable.bcoh(1575778))
                        .HasColumnType(StringTable.bcoh(1572937));

                    b.Property<string>(StringTable.bcoh(1575751))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<float>(StringTable.bcoh(1575731))
                        .HasColumnType(StringTable.bcoh(1572937));

                    b.Property<string>(StringTable.bcoh(1575693))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<string>(StringTable.bcoh(1587053))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<int>(StringTable.bcoh(1586732))
                        .HasColumnType(StringTable.bcoh(1577448));

                    b.Property<string>(StringTable.bcoh(1586889))
                        .HasColumnType(StringTable.bcoh(1577282));

                    b.Property<int>(StringTable.bcoh(1588272))
                        .HasColumnType(StringTable.bcoh(1577448));

                    b.HasKey(StringTable.bcoh(1631875));

                    // The only index of this entity, on its non-key Guid column.
                    b.HasIndex(StringTable.bcoh(1574509));

                    b.ToTable(StringTable.bcoh(1588225));
                });

            // Serial-keyed entity with two strings and an indexed Guid, and one required cascading
            // relationship in the relationship pass.
            modelBuilder.Entity(StringTable.bcoh(1480236), b =>
                {
                    b.Property<int>(StringTable.bcoh(1588243))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1587968));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1588243)));

                    b.Property<string>(StringTable.bcoh(1587767))
                        .HasColumnType(StringTable.bcoh(1582370));

                    b.Property<string>(StringTable.bcoh(1582292))
                        .HasColumnType(StringTable.bcoh(1582370));

                    b.Property<Guid>(StringTable.bcoh(1581929))
                        .HasColumnType(StringTable.bcoh(1581949));

                    b.HasKey(StringTable.bcoh(1588243));

                    b.HasIndex(StringTable.bcoh(1581929));

                    b.ToTable(StringTable.bcoh(1581910));
                });

            // A Guid-keyed entity with a mix of nullable and non-nullable ints and DateTimes,
            // bools and strings, and one int with a database default. The navigation pass hangs
            // fourteen navigations on it, more than on any other type, so many other entities
            // refer to it.
            modelBuilder.Entity(StringTable.bcoh(1480426), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1581824))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1583388));

                    b.Property<DateTime>(StringTable.bcoh(1583975))
                        .HasColumnType(StringTable.bcoh(1583917));

                    b.Property<string>(StringTable.bcoh(1583876))
                        .HasColumnType(StringTable.bcoh(1594641));

                    b.Property<bool>(StringTable.bcoh(1594850))
                        .HasColumnType(StringTable.bcoh(1595099));

                    // int? allows NULL, so "no value" and 0 stay distinct in storage for this
                    // column and for the next one.
                    b.Property<int?>(StringTable.bcoh(1593444))
                        .HasColumnType(StringTable.bcoh(1594344));

                    b.Property<int?>(StringTable.bcoh(1596455))
                        .HasColumnType(StringTable.bcoh(1594344));

                    b.Property<bool>(StringTable.bcoh(1596603))
                        .HasColumnType(StringTable.bcoh(1595099));

                    // DateTime? allows NULL. This entity also has non-nullable DateTime columns,
                    // which always need a value on insert.
                    b.Property<DateTime?>(StringTable.bcoh(1595804))
                        .HasColumnType(StringTable.bcoh(1583917));

                    b.Property<DateTime>(StringTable.bcoh(1595449))
                        .HasColumnType(StringTable.bcoh(1583917));

                    b.Property<string>(StringTable.bcoh(1595408))
                        .HasColumnType(StringTable.bcoh(1594641));

                    b.Property<string>(StringTable.bcoh(1596216))
                        .HasColumnType(StringTable.bcoh(1594641));

                    b.Property<string>(StringTable.bcoh(1596213))
                        .HasColumnType(StringTable.bcoh(1594641));

                    b.Property<int>(StringTable.bcoh(1596165))
                        .HasColumnType(StringTable.bcoh(1594344));

                    b.Property<int>(StringTable.bcoh(1596400))
                        .HasColumnType(StringTable.bcoh(1594344));

                    b.Property<bool>(StringTable.bcoh(1596304))
                        .HasColumnType(StringTable.bcoh(1595099));

                    b.Property<DateTime>(StringTable.bcoh(1591288))
                        .HasColumnType(StringTable.bcoh(1583917));

                    // With HasDefaultValue(0), EF Core leaves this column out of the INSERT
                    // whenever the property holds 0, the CLR default for int, and the database
                    // default supplies 0. The stored result is 0 either way.
                    b.Property<int>(StringTable.bcoh(1590934))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1594344))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.bcoh(1589527))
                        .HasColumnType(StringTable.bcoh(1583917));

                    b.Property<int>(StringTable.bcoh(1590131))
                        .HasColumnType(StringTable.bcoh(1594344));

                    b.Property<string>(StringTable.bcoh(1590072))
                        .HasColumnType(StringTable.bcoh(1594641));

                    b.Property<string>(StringTable.bcoh(1592682))
                        .HasColumnType(StringTable.bcoh(1594641));

                    b.HasKey(StringTable.bcoh(1581824));

                    b.ToTable(StringTable.bcoh(1592507));
                });

            // Serial-keyed entity with an indexed string and an indexed Guid. In the relationship
            // pass it gets one optional relationship and one required cascading relationship,
            // neither with an inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1478682), b =>
                {
                    b.Property<int>(StringTable.bcoh(1591709))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1591699));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1591709)));

                    b.Property<string>(StringTable.bcoh(1603058))
                        .HasColumnType(StringTable.bcoh(1602711));

                    b.Property<Guid>(StringTable.bcoh(1601869))
                        .HasColumnType(StringTable.bcoh(1601850));

                    b.HasKey(StringTable.bcoh(1591709));

                    // A non-unique index on the string column. Since that string column is
                    // nullable, many rows may leave it NULL.
                    b.HasIndex(StringTable.bcoh(1603058));

                    b.HasIndex(StringTable.bcoh(1601869));

                    b.ToTable(StringTable.bcoh(1601855));
                });

            // Serial-keyed entity with an int, a bool, a Guid and a required string. Those three
            // non-bool columns together form an alternate key, and the string column has its own
            // index as well.
            modelBuilder.Entity(StringTable.bcoh(1479413), b =>
                {
                    b.Property<int>(StringTable.bcoh(1602418))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1602048));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1602418)));

                    b.Property<int>(StringTable.bcoh(1604676))
                        .HasColumnType(StringTable.bcoh(1602048));

                    b.Property<bool>(StringTable.bcoh(1605315))
                        .HasColumnType(StringTable.bcoh(1603685));

                    b.Property<Guid>(StringTable.bcoh(1604379))
                        .HasColumnType(StringTable.bcoh(1598522));

                    // IsRequired makes this string column NOT NULL, unlike the unmarked string
                    // columns elsewhere in this model. It is also part of the alternate key below,
                    // which in EF Core requires non-null values anyway.
                    b.Property<string>(StringTable.bcoh(1598527))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1598717));

                    b.HasKey(StringTable.bcoh(1602418));

                    // An alternate key adds a unique constraint over the three columns and lets
                    // other entities point foreign keys at it. EF Core does not allow these values
                    // to be changed once the row is saved, and two rows may share any two of the
                    // three values but not all three.
                    b.HasAlternateKey(StringTable.bcoh(1604379), StringTable.bcoh(1598527), StringTable.bcoh(1604676));

                    // A separate index on the string column, so filters on the string alone do not
                    // depend on the string's place inside the alternate key's column list.
                    b.HasIndex(StringTable.bcoh(1598527));

                    b.ToTable(StringTable.bcoh(1599442));
                });

            // Serial-keyed entity with an int and a Guid, each indexed. It is the dependent of two
            // required relationships, one that cascades on delete and one that restricts deletion.
            modelBuilder.Entity(StringTable.bcoh(1482717), b =>
                {
                    b.Property<int>(StringTable.bcoh(1601124))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1601115));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1601124)));

                    b.Property<int>(StringTable.bcoh(1599679))
                        .HasColumnType(StringTable.bcoh(1601115));

                    b.Property<Guid>(StringTable.bcoh(1599618))
                        .HasColumnType(StringTable.bcoh(1599634));

                    b.HasKey(StringTable.bcoh(1601124));

                    // Both non-key columns are indexed separately, so each of the two
                    // foreign-key-style lookups gets its own index.
                    b.HasIndex(StringTable.bcoh(1599679));

                    b.HasIndex(StringTable.bcoh(1599618));

                    b.ToTable(StringTable.bcoh(1600408));
                });

            // Serial-keyed entity with required strings, two Guid columns with database defaults,
            // an int with a default and a five-column alternate key. One of the Guid columns is
            // also indexed, and a required cascading relationship is added to it later.
            modelBuilder.Entity(StringTable.bcoh(1482372), b =>
                {
                    b.Property<int>(StringTable.bcoh(1600103))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1677074));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1600103)));

                    b.Property<string>(StringTable.bcoh(1675815))
                        .HasColumnType(StringTable.bcoh(1672322));

                    // Required strings here are NOT NULL. Two of them and one more required string
                    // are members of the alternate key declared below.
                    b.Property<string>(StringTable.bcoh(1672327))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1672322));

                    // The database default for this Guid is taken from a parsed GUID string. When
                    // the entity's value equals Guid's CLR default, EF Core omits the column from
                    // the INSERT so that the database default is stored instead. new Guid throws
                    // FormatException on text that is not a GUID.
                    b.Property<Guid>(StringTable.bcoh(1671561))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1671893))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1671855)));

                    b.Property<string>(StringTable.bcoh(1674532))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1672322));

                    b.Property<string>(StringTable.bcoh(1673591))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1672322));

                    b.Property<int>(StringTable.bcoh(1684793))
                        .HasColumnType(StringTable.bcoh(1677074));

                    // Database default 0. As with the other int default in this model, leaving the
                    // property at 0 and assigning 0 store the same value.
                    b.Property<int>(StringTable.bcoh(1683777))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1677074))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(1683657))
                        .HasColumnType(StringTable.bcoh(1671893));

                    // A second Guid column with a database default, built from the same key as the
                    // first one, so both default to the same GUID.
                    b.Property<Guid>(StringTable.bcoh(1684333))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1671893))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1671855)));

                    b.Property<Guid>(StringTable.bcoh(1684283))
                        .HasColumnType(StringTable.bcoh(1671893));

                    b.HasKey(StringTable.bcoh(1600103));

                    // The five-column alternate key makes the whole tuple unique: two rows may
                    // agree on any four of the five values but not on all five. One member has a
                    // database default, so rows that leave it unset all share that default value
                    // and must differ in another member.
                    b.HasAlternateKey(StringTable.bcoh(1672327), StringTable.bcoh(1683657), StringTable.bcoh(1671561), StringTable.bcoh(1674532), StringTable.bcoh(1673591));

                    b.HasIndex(StringTable.bcoh(1683657));

                    b.ToTable(StringTable.bcoh(1684412));
                });

            // A Guid-keyed entity whose key has no ValueGeneratedOnAdd, so the key must be
            // assigned before saving. It holds strings and bools and appears later on one side of
            // a required one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(1481037), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1686352))
                        .HasColumnType(StringTable.bcoh(1680983));

                    b.Property<string>(StringTable.bcoh(1681042))
                        .HasColumnType(StringTable.bcoh(1679656));

                    b.Property<string>(StringTable.bcoh(1679652))
                        .HasColumnType(StringTable.bcoh(1679656));

                    b.Property<string>(StringTable.bcoh(1679676))
                        .HasColumnType(StringTable.bcoh(1679656));

                    b.Property<bool>(StringTable.bcoh(1680228))
                        .HasColumnType(StringTable.bcoh(1680061));

                    b.Property<bool>(StringTable.bcoh(1680026))
                        .HasColumnType(StringTable.bcoh(1680061));

                    b.Property<bool>(StringTable.bcoh(1682661))
                        .HasColumnType(StringTable.bcoh(1680061));

                    b.Property<string>(StringTable.bcoh(1682017))
                        .HasColumnType(StringTable.bcoh(1679656));

                    b.HasKey(StringTable.bcoh(1686352));

                    b.ToTable(StringTable.bcoh(1681998));
                });

            // A Guid-keyed entity, also without key generation, made up mostly of bool and string
            // columns plus ints, a nullable int and a nullable TimeSpan. It is configured later in
            // a required one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(1480884), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1682055))
                        .HasColumnType(StringTable.bcoh(1692938));

                    b.Property<int>(StringTable.bcoh(1693360))
                        .HasColumnType(StringTable.bcoh(1691657));

                    b.Property<bool>(StringTable.bcoh(1691654))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1691875))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1691808))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1691806))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1692471))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<string>(StringTable.bcoh(1692239))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<string>(StringTable.bcoh(1694019))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<bool>(StringTable.bcoh(1694586))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<string>(StringTable.bcoh(1690642))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<int?>(StringTable.bcoh(1690865))
                        .HasColumnType(StringTable.bcoh(1691657));

                    b.Property<string>(StringTable.bcoh(1691389))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<string>(StringTable.bcoh(1690553))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<bool>(StringTable.bcoh(1701220))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1700131))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1700677))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<string>(StringTable.bcoh(1700843))
                        .HasColumnType(StringTable.bcoh(1695598));

                    // TimeSpan? maps to a nullable duration column, so an unset value is stored as
                    // NULL rather than as zero length.
                    b.Property<TimeSpan?>(StringTable.bcoh(1703618))
                        .HasColumnType(StringTable.bcoh(1701889));

                    b.Property<int>(StringTable.bcoh(1702871))
                        .HasColumnType(StringTable.bcoh(1691657));

                    b.Property<string>(StringTable.bcoh(1702503))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<string>(StringTable.bcoh(1697638))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<string>(StringTable.bcoh(1697314))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<bool>(StringTable.bcoh(1696089))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1696036))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1696029))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1695978))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1695939))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1699415))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<bool>(StringTable.bcoh(1643673))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<string>(StringTable.bcoh(1644317))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<bool>(StringTable.bcoh(1644193))
                        .HasColumnType(StringTable.bcoh(1691883));

                    b.Property<string>(StringTable.bcoh(1642629))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<string>(StringTable.bcoh(1643219))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<string>(StringTable.bcoh(1646085))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.Property<string>(StringTable.bcoh(1646315))
                        .HasColumnType(StringTable.bcoh(1695598));

                    b.HasKey(StringTable.bcoh(1682055));

                    b.ToTable(StringTable.bcoh(1646332));
                });

            // A Guid-keyed entity without key generation: bools, strings, ints and one long,
            // configured later in a required one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(1481489), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1644689))
                        .HasColumnType(StringTable.bcoh(1645423));

                    b.Property<bool>(StringTable.bcoh(1645412))
                        .HasColumnType(StringTable.bcoh(1639628));

                    b.Property<string>(StringTable.bcoh(1639636))
                        .HasColumnType(StringTable.bcoh(1639562));

                    b.Property<int>(StringTable.bcoh(1639567))
                        .HasColumnType(StringTable.bcoh(1639577));

                    b.Property<bool>(StringTable.bcoh(1639569))
                        .HasColumnType(StringTable.bcoh(1639628));

                    // long maps to a 64-bit column, so values beyond the int range fit here
                    // without overflow.
                    b.Property<long>(StringTable.bcoh(1640318))
                        .HasColumnType(StringTable.bcoh(1640258));

                    b.Property<string>(StringTable.bcoh(1640285))
                        .HasColumnType(StringTable.bcoh(1639562));

                    b.Property<string>(StringTable.bcoh(1642363))
                        .HasColumnType(StringTable.bcoh(1639562));

                    b.Property<int>(StringTable.bcoh(1642091))
                        .HasColumnType(StringTable.bcoh(1639577));

                    b.HasKey(StringTable.bcoh(1644689));

                    b.ToTable(StringTable.bcoh(1640469));
                });

            // Serial-keyed entity with a string and a Guid that carries a unique index, so the
            // Guid can appear at most once in the table.
            modelBuilder.Entity(StringTable.bcoh(1481322), b =>
                {
                    b.Property<int>(StringTable.bcoh(1640647))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1641081));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1640647)));

                    b.Property<string>(StringTable.bcoh(1651758))
                        .HasColumnType(StringTable.bcoh(1651769));

                    b.Property<Guid>(StringTable.bcoh(1650708))
                        .HasColumnType(StringTable.bcoh(1650929));

                    b.HasKey(StringTable.bcoh(1640647));

                    // The unique index keeps each Guid value to a single row, which is what a
                    // one-to-one relationship needs from its dependent side.
                    b.HasIndex(StringTable.bcoh(1650708))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1650934));
                });

            // Serial-keyed entity with an int, an indexed Guid and a string, and one required
            // cascading relationship in the relationship pass.
            modelBuilder.Entity(StringTable.bcoh(1475779), b =>
                {
                    b.Property<int>(StringTable.bcoh(1651247))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1651257));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1651247)));

                    b.Property<int>(StringTable.bcoh(1652979))
                        .HasColumnType(StringTable.bcoh(1651257));

                    b.Property<Guid>(StringTable.bcoh(1653673))
                        .HasColumnType(StringTable.bcoh(1650042));

                    b.Property<string>(StringTable.bcoh(1649998))
                        .HasColumnType(StringTable.bcoh(1650395));

                    b.HasKey(StringTable.bcoh(1651247));

                    b.HasIndex(StringTable.bcoh(1653673));

                    b.ToTable(StringTable.bcoh(1649077));
                });

            // Serial-keyed entity with an indexed Guid and two nullable DateTime columns. Either
            // timestamp can be left unset and stored as NULL.
            modelBuilder.Entity(StringTable.bcoh(1475715), b =>
                {
                    b.Property<int>(StringTable.bcoh(1648748))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1648767));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1648748)));

                    // Both DateTime? columns share one store-type key. NULL in either one means no
                    // value was recorded.
                    b.Property<DateTime?>(StringTable.bcoh(1648714))
                        .HasColumnType(StringTable.bcoh(1648857));

                    b.Property<Guid>(StringTable.bcoh(1649247))
                        .HasColumnType(StringTable.bcoh(1660491));

                    b.Property<DateTime?>(StringTable.bcoh(1662542))
                        .HasColumnType(StringTable.bcoh(1648857));

                    b.HasKey(StringTable.bcoh(1648748));

                    b.HasIndex(StringTable.bcoh(1649247));

                    b.ToTable(StringTable.bcoh(1662559));
                });

            // Serial-keyed entity with an indexed int, a bool and a string. It depends on one
            // principal and also serves as principal for two navigations attached later.
            modelBuilder.Entity(StringTable.bcoh(1476442), b =>
                {
                    b.Property<int>(StringTable.bcoh(1662703))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1661332));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1662703)));

                    b.Property<int>(StringTable.bcoh(1661874))
                        .HasColumnType(StringTable.bcoh(1661332));

                    b.Property<bool>(StringTable.bcoh(1661542))
                        .HasColumnType(StringTable.bcoh(1661559));

                    b.Property<string>(StringTable.bcoh(1661501))
                        .HasColumnType(StringTable.bcoh(1661490));

                    b.HasKey(StringTable.bcoh(1662703));

                    b.HasIndex(StringTable.bcoh(1661874));

                    b.ToTable(StringTable.bcoh(1655859));
                });

            // A Guid-keyed entity with two DateTime columns, several strings, several Guids and an
            // int. Only one of the Guids is indexed, and a required cascading relationship with no
            // inverse collection is added later.
            modelBuilder.Entity(StringTable.bcoh(1478111), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1654789))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1658289));

                    b.Property<DateTime>(StringTable.bcoh(1658247))
                        .HasColumnType(StringTable.bcoh(1658654));

                    b.Property<string>(StringTable.bcoh(1657607))
                        .HasColumnType(StringTable.bcoh(1657619));

                    b.Property<string>(StringTable.bcoh(1668394))
                        .HasColumnType(StringTable.bcoh(1657619));

                    b.Property<Guid>(StringTable.bcoh(1668549))
                        .HasColumnType(StringTable.bcoh(1658289));

                    b.Property<Guid>(StringTable.bcoh(1668527))
                        .HasColumnType(StringTable.bcoh(1658289));

                    b.Property<string>(StringTable.bcoh(1669046))
                        .HasColumnType(StringTable.bcoh(1657619));

                    b.Property<string>(StringTable.bcoh(1667416))
                        .HasColumnType(StringTable.bcoh(1657619));

                    b.Property<string>(StringTable.bcoh(1667337))
                        .HasColumnType(StringTable.bcoh(1657619));

                    b.Property<string>(StringTable.bcoh(1667562))
                        .HasColumnType(StringTable.bcoh(1657619));

                    b.Property<string>(StringTable.bcoh(1667135))
                        .HasColumnType(StringTable.bcoh(1657619));

                    b.Property<DateTime>(StringTable.bcoh(1670385))
                        .HasColumnType(StringTable.bcoh(1658654));

                    b.Property<Guid>(StringTable.bcoh(1669170))
                        .HasColumnType(StringTable.bcoh(1658289));

                    b.Property<int>(StringTable.bcoh(1670082))
                        .HasColumnType(StringTable.bcoh(1664137));

                    b.HasKey(StringTable.bcoh(1654789));

                    b.HasIndex(StringTable.bcoh(1668549));

                    b.ToTable(StringTable.bcoh(1664553));
                });

            // Serial-keyed entity with many strings, an indexed Guid, DateTime and DateTime?
            // columns and a double. It depends on one principal and gains four navigations in the
            // last pass.
            modelBuilder.Entity(StringTable.bcoh(1477738), b =>
                {
                    b.Property<int>(StringTable.bcoh(1663235))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1663252));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1663235)));

                    b.Property<string>(StringTable.bcoh(1663468))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<int>(StringTable.bcoh(1666370))
                        .HasColumnType(StringTable.bcoh(1663252));

                    b.Property<string>(StringTable.bcoh(1665687))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<string>(StringTable.bcoh(1742443))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<DateTime>(StringTable.bcoh(1741569))
                        .HasColumnType(StringTable.bcoh(1741585));

                    b.Property<string>(StringTable.bcoh(1741771))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<string>(StringTable.bcoh(1741345))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<string>(StringTable.bcoh(1741565))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<string>(StringTable.bcoh(1741517))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<bool>(StringTable.bcoh(1744895))
                        .HasColumnType(StringTable.bcoh(1744863));

                    b.Property<string>(StringTable.bcoh(1744802))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<string>(StringTable.bcoh(1744818))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<Guid>(StringTable.bcoh(1743769))
                        .HasColumnType(StringTable.bcoh(1743455));

                    b.Property<string>(StringTable.bcoh(1738737))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<DateTime?>(StringTable.bcoh(1738388))
                        .HasColumnType(StringTable.bcoh(1741585));

                    b.Property<int>(StringTable.bcoh(1737061))
                        .HasColumnType(StringTable.bcoh(1663252));

                    b.Property<string>(StringTable.bcoh(1740212))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.Property<DateTime>(StringTable.bcoh(1740552))
                        .HasColumnType(StringTable.bcoh(1741585));

                    b.Property<DateTime>(StringTable.bcoh(1739664))
                        .HasColumnType(StringTable.bcoh(1741585));

                    b.Property<DateTime>(StringTable.bcoh(1749190))
                        .HasColumnType(StringTable.bcoh(1741585));

                    // double maps to a double-precision column, which keeps more significant
                    // digits than the float columns elsewhere in the model.
                    b.Property<double>(StringTable.bcoh(1749161))
                        .HasColumnType(StringTable.bcoh(1749131));

                    b.Property<string>(StringTable.bcoh(1749600))
                        .HasColumnType(StringTable.bcoh(1663662));

                    b.HasKey(StringTable.bcoh(1663235));

                    // The key column also gets an explicit index, and the Guid column gets its own
                    // index next.
                    b.HasIndex(StringTable.bcoh(1663235));

                    b.HasIndex(StringTable.bcoh(1743769));

                    b.ToTable(StringTable.bcoh(1749621));
                });

            // Serial-keyed entity with strings, a DateTime, a double, a Guid and an int, where the
            // Guid and the int together form an alternate key. It depends on two principals
            // through required cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(1478197), b =>
                {
                    b.Property<int>(StringTable.bcoh(1749545))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1752616));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1749545)));

                    b.Property<string>(StringTable.bcoh(1752613))
                        .HasColumnType(StringTable.bcoh(1752638));

                    b.Property<string>(StringTable.bcoh(1751078))
                        .HasColumnType(StringTable.bcoh(1752638));

                    b.Property<DateTime>(StringTable.bcoh(1751277))
                        .HasColumnType(StringTable.bcoh(1751623));

                    b.Property<double>(StringTable.bcoh(1751603))
                        .HasColumnType(StringTable.bcoh(1751562));

                    b.Property<Guid>(StringTable.bcoh(1745932))
                        .HasColumnType(StringTable.bcoh(1746844));

                    b.Property<int>(StringTable.bcoh(1746529))
                        .HasColumnType(StringTable.bcoh(1752616));

                    b.Property<string>(StringTable.bcoh(1745351))
                        .HasColumnType(StringTable.bcoh(1752638));

                    b.HasKey(StringTable.bcoh(1749545));

                    // The Guid and int pair must be unique across rows and cannot be changed once
                    // saved. For example (g, 1) and (g, 2) may coexist, but a second (g, 1) is
                    // rejected.
                    b.HasAlternateKey(StringTable.bcoh(1745932), StringTable.bcoh(1746529));

                    // The alternate key's index leads with the Guid, so a second index is added on
                    // the int alone. The extra index on the Guid also matches a foreign key on
                    // that column.
                    b.HasIndex(StringTable.bcoh(1745932));

                    b.HasIndex(StringTable.bcoh(1746529));

                    b.ToTable(StringTable.bcoh(1745336));
                });

            // Serial-keyed entity with two strings, a DateTime, a Guid and an int. Here the int
            // and Guid form the alternate key, listed int first, which sets the column order of
            // the unique constraint.
            modelBuilder.Entity(StringTable.bcoh(1476832), b =>
                {
                    b.Property<int>(StringTable.bcoh(1745009))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1744962));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1745009)));

                    b.Property<string>(StringTable.bcoh(1745687))
                        .HasColumnType(StringTable.bcoh(1748328));

                    b.Property<string>(StringTable.bcoh(1748140))
                        .HasColumnType(StringTable.bcoh(1748328));

                    b.Property<DateTime>(StringTable.bcoh(1748152))
                        .HasColumnType(StringTable.bcoh(1747444));

                    b.Property<Guid>(StringTable.bcoh(1747347))
                        .HasColumnType(StringTable.bcoh(1747840));

                    b.Property<int>(StringTable.bcoh(1758502))
                        .HasColumnType(StringTable.bcoh(1744962));

                    b.HasKey(StringTable.bcoh(1745009));

                    // Because the int leads this alternate key, its index already serves lookups
                    // by the int, so only the Guid gets a separate index below.
                    b.HasAlternateKey(StringTable.bcoh(1758502), StringTable.bcoh(1747347));

                    b.HasIndex(StringTable.bcoh(1747347));

                    b.ToTable(StringTable.bcoh(1758790));
                });

            // Serial-keyed entity with a DateTime, a string, a Guid and an int, the last two
            // indexed. It depends on two principals through required cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(1488110), b =>
                {
                    b.Property<int>(StringTable.bcoh(1757621))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1759668));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1757621)));

                    b.Property<DateTime>(StringTable.bcoh(1759342))
                        .HasColumnType(StringTable.bcoh(1759308));

                    b.Property<string>(StringTable.bcoh(1759471))
                        .HasColumnType(StringTable.bcoh(1760015));

                    b.Property<Guid>(StringTable.bcoh(1754219))
                        .HasColumnType(StringTable.bcoh(1754214));

                    b.Property<int>(StringTable.bcoh(1754235))
                        .HasColumnType(StringTable.bcoh(1759668));

                    b.HasKey(StringTable.bcoh(1757621));

                    b.HasIndex(StringTable.bcoh(1754219));

                    b.HasIndex(StringTable.bcoh(1754235));

                    b.ToTable(StringTable.bcoh(1754184));
                });

            // Serial-keyed entity with three Guid columns, a DateTime and an int. Two of the Guids
            // and the int are indexed, and it is the dependent of three required cascading
            // relationships, so deleting any of its principals removes matching rows here.
            modelBuilder.Entity(StringTable.bcoh(1488036), b =>
                {
                    b.Property<int>(StringTable.bcoh(1754850))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1754792));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1754850)));

                    b.Property<Guid>(StringTable.bcoh(1754772))
                        .HasColumnType(StringTable.bcoh(1753457));

                    b.Property<DateTime>(StringTable.bcoh(1756592))
                        .HasColumnType(StringTable.bcoh(1755732));

                    b.Property<Guid>(StringTable.bcoh(1755793))
                        .HasColumnType(StringTable.bcoh(1753457));

                    b.Property<Guid>(StringTable.bcoh(1766655))
                        .HasColumnType(StringTable.bcoh(1753457));

                    b.Property<int>(StringTable.bcoh(1766587))
                        .HasColumnType(StringTable.bcoh(1754792));

                    b.HasKey(StringTable.bcoh(1754850));

                    // Each indexed column here backs one of this entity's foreign keys, so finding
                    // dependents of a principal does not scan the table.
                    b.HasIndex(StringTable.bcoh(1755793));

                    b.HasIndex(StringTable.bcoh(1766655));

                    b.HasIndex(StringTable.bcoh(1766587));

                    b.ToTable(StringTable.bcoh(1767299));
                });

            // Guid-keyed entity with two ints, a Guid and a bool. A composite unique index limits
            // each Guid to a single row per value of one of the ints.
            modelBuilder.Entity(StringTable.bcoh(1486914), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1767114))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1767111));

                    b.Property<int>(StringTable.bcoh(1766274))
                        .HasColumnType(StringTable.bcoh(1769418));

                    b.Property<Guid>(StringTable.bcoh(1768437))
                        .HasColumnType(StringTable.bcoh(1767111));

                    b.Property<bool>(StringTable.bcoh(1762712))
                        .HasColumnType(StringTable.bcoh(1762936));

                    b.Property<int>(StringTable.bcoh(1762933))
                        .HasColumnType(StringTable.bcoh(1769418));

                    b.HasKey(StringTable.bcoh(1767114));

                    b.HasIndex(StringTable.bcoh(1762933));

                    // The unique composite index rejects repeated pairs only. For example (g, 1)
                    // and (g, 2) may both exist, but a second (g, 1) fails, and (h, 1) is still
                    // allowed.
                    b.HasIndex(StringTable.bcoh(1768437), StringTable.bcoh(1762933))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1762820));
                });

            // Serial-keyed entity with several strings, two DateTime columns, three bools and an
            // int, declared without indexes or relationships of its own.
            modelBuilder.Entity(StringTable.bcoh(1487677), b =>
                {
                    b.Property<int>(StringTable.bcoh(1762978))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1762973));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1762978)));

                    b.Property<string>(StringTable.bcoh(1761484))
                        .HasColumnType(StringTable.bcoh(1762131));

                    b.Property<string>(StringTable.bcoh(1765079))
                        .HasColumnType(StringTable.bcoh(1762131));

                    b.Property<DateTime>(StringTable.bcoh(1765004))
                        .HasColumnType(StringTable.bcoh(1763508));

                    b.Property<DateTime>(StringTable.bcoh(1764226))
                        .HasColumnType(StringTable.bcoh(1763508));

                    b.Property<string>(StringTable.bcoh(1763902))
                        .HasColumnType(StringTable.bcoh(1762131));

                    b.Property<bool>(StringTable.bcoh(1709284))
                        .HasColumnType(StringTable.bcoh(1709881));

                    b.Property<bool>(StringTable.bcoh(1709662))
                        .HasColumnType(StringTable.bcoh(1709881));

                    b.Property<bool>(StringTable.bcoh(1709568))
                        .HasColumnType(StringTable.bcoh(1709881));

                    b.Property<string>(StringTable.bcoh(1711169))
                        .HasColumnType(StringTable.bcoh(1762131));

                    b.Property<string>(StringTable.bcoh(1711732))
                        .HasColumnType(StringTable.bcoh(1762131));

                    b.Property<int>(StringTable.bcoh(1711693))
                        .HasColumnType(StringTable.bcoh(1762973));

                    b.HasKey(StringTable.bcoh(1762978));

                    b.ToTable(StringTable.bcoh(1710339));
                });

            // Serial-keyed entity with two nullable doubles, an indexed Guid and a string, and one
            // required cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(1487808), b =>
                {
                    b.Property<int>(StringTable.bcoh(1705934))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1704248));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1705934)));

                    // double? allows NULL, so a missing measurement is stored as NULL rather than
                    // as 0.0.
                    b.Property<double?>(StringTable.bcoh(1704412))
                        .HasColumnType(StringTable.bcoh(1704401));

                    b.Property<Guid>(StringTable.bcoh(1704354))
                        .HasColumnType(StringTable.bcoh(1704370));

                    b.Property<string>(StringTable.bcoh(1704375))
                        .HasColumnType(StringTable.bcoh(1704332));

                    b.Property<double?>(StringTable.bcoh(1704321))
                        .HasColumnType(StringTable.bcoh(1704401));

                    b.HasKey(StringTable.bcoh(1705934));

                    b.HasIndex(StringTable.bcoh(1704354));

                    b.ToTable(StringTable.bcoh(1704324));
                });

            // Serial-keyed entity with two DateTime columns, a bool and two strings, one of them
            // indexed. In the relationship pass it gets a single optional relationship.
            modelBuilder.Entity(StringTable.bcoh(1490548), b =>
                {
                    b.Property<int>(StringTable.bcoh(1704533))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1704701));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1704533)));

                    b.Property<DateTime>(StringTable.bcoh(1704693))
                        .HasColumnType(StringTable.bcoh(1707909));

                    b.Property<DateTime>(StringTable.bcoh(1706403))
                        .HasColumnType(StringTable.bcoh(1707909));

                    b.Property<bool>(StringTable.bcoh(1706428))
                        .HasColumnType(StringTable.bcoh(1706105));

                    b.Property<string>(StringTable.bcoh(1706196))
                        .HasColumnType(StringTable.bcoh(1706960));

                    b.Property<string>(StringTable.bcoh(1706920))
                        .HasColumnType(StringTable.bcoh(1706960));

                    b.HasKey(StringTable.bcoh(1704533));

                    // This string index backs the optional relationship added later, and rows with
                    // a NULL string are allowed in any number.
                    b.HasIndex(StringTable.bcoh(1706920));

                    b.ToTable(StringTable.bcoh(1717425));
                });

            // Root of a table-per-hierarchy mapping: a string key with no generation, a
            // concurrency token, a required discriminator column capped at 21 characters and two
            // columns capped at 256, one of which is unique. Every type in the hierarchy is stored
            // in this one table.
            modelBuilder.Entity(StringTable.bcoh(1489386), b =>
                {
                    b.Property<string>(StringTable.bcoh(1718128))
                        .HasColumnType(StringTable.bcoh(1718098));

                    // Concurrency token: the original value goes into the WHERE clause of each
                    // UPDATE and DELETE, and a mismatch makes SaveChanges throw instead of
                    // silently overwriting.
                    b.Property<string>(StringTable.bcoh(1718226))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1718098));

                    // The discriminator column is required and capped at 21 characters, with its
                    // own store-type key. Each discriminator value written into it must fit within
                    // that limit.
                    b.Property<string>(StringTable.bcoh(1718179))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.bcoh(1718173));

                    b.Property<string>(StringTable.bcoh(1716581))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1716706));

                    b.Property<string>(StringTable.bcoh(1718322))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1716706));

                    b.HasKey(StringTable.bcoh(1718128));

                    // A unique named index. Two rows cannot hold the same non-null value here,
                    // while rows that leave it NULL are not limited by the index.
                    b.HasIndex(StringTable.bcoh(1718322))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(1719187));

                    b.ToTable(StringTable.bcoh(1718879));

                    // Marks which column is the discriminator and which value identifies rows of
                    // this root type. Inserting an instance writes that value, and queries for
                    // this type filter on it.
                    b.HasDiscriminator<string>(StringTable.bcoh(1718179)).HasValue(StringTable.bcoh(1713387));

                    // Selects table-per-hierarchy, so derived types add their columns to this
                    // table and leave them NULL in rows of other types, instead of getting tables
                    // of their own.
                    b.UseTphMappingStrategy();
                });

            // Serial-keyed entity with three strings, one of them required and indexed. It depends
            // on a principal through a required cascading relationship that has no navigation on
            // either side.
            modelBuilder.Entity(StringTable.bcoh(1489349), b =>
                {
                    b.Property<int>(StringTable.bcoh(1713691))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1713897));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1713691)));

                    b.Property<string>(StringTable.bcoh(1712216))
                        .HasColumnType(StringTable.bcoh(1715602));

                    b.Property<string>(StringTable.bcoh(1715272))
                        .HasColumnType(StringTable.bcoh(1715602));

                    b.Property<string>(StringTable.bcoh(1715250))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1715602));

                    b.HasKey(StringTable.bcoh(1713691));

                    b.HasIndex(StringTable.bcoh(1715250));

                    // The second ToTable argument is the schema. Passing null keeps the default
                    // schema rather than naming one.
                    b.ToTable(StringTable.bcoh(1715209), (string)null);
                });

            // A second entity shaped the same way: a serial key, three strings, one of them
            // required and indexed, and a default-schema table.
            modelBuilder.Entity(StringTable.bcoh(1483000), b =>
                {
                    b.Property<int>(StringTable.bcoh(1714442))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1715156));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1714442)));

                    b.Property<string>(StringTable.bcoh(1725934))
                        .HasColumnType(StringTable.bcoh(1725944));

                    b.Property<string>(StringTable.bcoh(1725519))
                        .HasColumnType(StringTable.bcoh(1725944));

                    b.Property<string>(StringTable.bcoh(1725985))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1725944));

                    b.HasKey(StringTable.bcoh(1714442));

                    b.HasIndex(StringTable.bcoh(1725985));

                    b.ToTable(StringTable.bcoh(1727762), (string)null);
                });

            // An entity whose primary key is two string columns and that has a further required,
            // indexed string. Nothing here generates the key values, so both must be set before
            // saving.
            modelBuilder.Entity(StringTable.bcoh(1483678), b =>
                {
                    b.Property<string>(StringTable.bcoh(1727912))
                        .HasColumnType(StringTable.bcoh(1727935));

                    b.Property<string>(StringTable.bcoh(1721585))
                        .HasColumnType(StringTable.bcoh(1727935));

                    b.Property<string>(StringTable.bcoh(1721561))
                        .HasColumnType(StringTable.bcoh(1727935));

                    b.Property<string>(StringTable.bcoh(1721517))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1727935));

                    // Composite string key: each pair of strings must be unique, so the same first
                    // value can repeat with different second values.
                    b.HasKey(StringTable.bcoh(1727912), StringTable.bcoh(1721585));

                    b.HasIndex(StringTable.bcoh(1721517));

                    b.ToTable(StringTable.bcoh(1721508), (string)null);
                });

            // A link-style entity keyed by two strings, with the second one indexed. It depends on
            // two principals through required cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(1483355), b =>
                {
                    b.Property<string>(StringTable.bcoh(1720338))
                        .HasColumnType(StringTable.bcoh(1732967));

                    b.Property<string>(StringTable.bcoh(1732941))
                        .HasColumnType(StringTable.bcoh(1732967));

                    // The pair forms the key, and the index on the second column serves lookups
                    // that do not include the first one.
                    b.HasKey(StringTable.bcoh(1720338), StringTable.bcoh(1732941));

                    b.HasIndex(StringTable.bcoh(1732941));

                    b.ToTable(StringTable.bcoh(1735775), (string)null);
                });

            // An entity keyed by three string columns plus one more string. Only the full triple
            // has to be unique.
            modelBuilder.Entity(StringTable.bcoh(1484907), b =>
                {
                    b.Property<string>(StringTable.bcoh(1735698))
                        .HasColumnType(StringTable.bcoh(1735216));

                    b.Property<string>(StringTable.bcoh(1729554))
                        .HasColumnType(StringTable.bcoh(1735216));

                    b.Property<string>(StringTable.bcoh(1730073))
                        .HasColumnType(StringTable.bcoh(1735216));

                    b.Property<string>(StringTable.bcoh(1729056))
                        .HasColumnType(StringTable.bcoh(1735216));

                    // The three-part key means two rows may share any two of the three values but
                    // not all three.
                    b.HasKey(StringTable.bcoh(1735698), StringTable.bcoh(1729554), StringTable.bcoh(1730073));

                    b.ToTable(StringTable.bcoh(1729081), (string)null);
                });

            // Guid-keyed entity with two more Guids and an int, one of those Guids indexed, and a
            // required cascading relationship with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1484834), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1731709))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1731622));

                    b.Property<Guid>(StringTable.bcoh(1730674))
                        .HasColumnType(StringTable.bcoh(1731622));

                    b.Property<int>(StringTable.bcoh(1731220))
                        .HasColumnType(StringTable.bcoh(1806385));

                    b.Property<Guid>(StringTable.bcoh(1806343))
                        .HasColumnType(StringTable.bcoh(1731622));

                    b.HasKey(StringTable.bcoh(1731709));

                    b.HasIndex(StringTable.bcoh(1730674));

                    b.ToTable(StringTable.bcoh(1806910));
                });

            // Guid-keyed entity with strings, ints, bools, two DateTime columns and a nullable
            // Guid that carries a unique index. In the relationship pass it takes part in an
            // optional one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(1485049), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1809766))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1810301));

                    b.Property<string>(StringTable.bcoh(1810077))
                        .HasColumnType(StringTable.bcoh(1809252));

                    b.Property<string>(StringTable.bcoh(1809273))
                        .HasColumnType(StringTable.bcoh(1809252));

                    b.Property<int>(StringTable.bcoh(1803556))
                        .HasColumnType(StringTable.bcoh(1804043));

                    b.Property<int>(StringTable.bcoh(1804050))
                        .HasColumnType(StringTable.bcoh(1804043));

                    b.Property<bool>(StringTable.bcoh(1803883))
                        .HasColumnType(StringTable.bcoh(1802654));

                    b.Property<DateTime>(StringTable.bcoh(1802345))
                        .HasColumnType(StringTable.bcoh(1802318));

                    // Guid? allows NULL, and the unique index below applies only to non-null
                    // values, so many rows may leave this column empty while each non-null Guid
                    // appears only once.
                    b.Property<Guid?>(StringTable.bcoh(1803138))
                        .HasColumnType(StringTable.bcoh(1810301));

                    b.Property<DateTime>(StringTable.bcoh(1802856))
                        .HasColumnType(StringTable.bcoh(1802318));

                    b.Property<bool>(StringTable.bcoh(1805640))
                        .HasColumnType(StringTable.bcoh(1802654));

                    b.Property<string>(StringTable.bcoh(1805067))
                        .HasColumnType(StringTable.bcoh(1809252));

                    b.Property<bool>(StringTable.bcoh(1805264))
                        .HasColumnType(StringTable.bcoh(1802654));

                    b.HasKey(StringTable.bcoh(1809766));

                    b.HasIndex(StringTable.bcoh(1803138))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1805225));
                });

            // Guid-keyed entity with two strings, declared without indexes or relationships of its
            // own.
            modelBuilder.Entity(StringTable.bcoh(1485546), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1804900))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1804882));

                    b.Property<string>(StringTable.bcoh(1804939))
                        .HasColumnType(StringTable.bcoh(1816063));

                    b.Property<string>(StringTable.bcoh(1816055))
                        .HasColumnType(StringTable.bcoh(1816063));

                    b.HasKey(StringTable.bcoh(1804900));

                    b.ToTable(StringTable.bcoh(1816000));
                });

            // Serial-keyed entity with two strings and a bool, declared without indexes or
            // relationships of its own.
            modelBuilder.Entity(StringTable.bcoh(1496125), b =>
                {
                    b.Property<int>(StringTable.bcoh(1815711))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1814917));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1815711)));

                    b.Property<string>(StringTable.bcoh(1814626))
                        .HasColumnType(StringTable.bcoh(1815469));

                    b.Property<bool>(StringTable.bcoh(1818075))
                        .HasColumnType(StringTable.bcoh(1818069));

                    b.Property<string>(StringTable.bcoh(1818008))
                        .HasColumnType(StringTable.bcoh(1815469));

                    b.HasKey(StringTable.bcoh(1815711));

                    b.ToTable(StringTable.bcoh(1816666));
                });

            // Serial-keyed entity with an indexed string and an indexed int. In the relationship
            // pass it gets one optional relationship and one required cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(1495333), b =>
                {
                    b.Property<int>(StringTable.bcoh(1817419))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1811856));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1817419)));

                    b.Property<string>(StringTable.bcoh(1811276))
                        .HasColumnType(StringTable.bcoh(1813531));

                    b.Property<int>(StringTable.bcoh(1814171))
                        .HasColumnType(StringTable.bcoh(1811856));

                    b.HasKey(StringTable.bcoh(1817419));

                    b.HasIndex(StringTable.bcoh(1811276));

                    b.HasIndex(StringTable.bcoh(1814171));

                    b.ToTable(StringTable.bcoh(1824065));
                });

            // Guid-keyed entity with three strings and a Guid with a unique index, configured
            // later as the dependent end of a required one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(1495590), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1823102))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1823003));

                    b.Property<string>(StringTable.bcoh(1822995))
                        .HasColumnType(StringTable.bcoh(1822910));

                    b.Property<string>(StringTable.bcoh(1825874))
                        .HasColumnType(StringTable.bcoh(1822910));

                    b.Property<string>(StringTable.bcoh(1825846))
                        .HasColumnType(StringTable.bcoh(1822910));

                    b.Property<Guid>(StringTable.bcoh(1826046))
                        .HasColumnType(StringTable.bcoh(1823003));

                    b.HasKey(StringTable.bcoh(1823102));

                    // The unique index keeps each Guid value to one row here, which is how a
                    // one-to-one link is enforced in the database.
                    b.HasIndex(StringTable.bcoh(1826046))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1826000));
                });

            // Guid-keyed entity with a bool, two DateTime columns, an indexed Guid and a string,
            // and one required cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(1495800), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1826496))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1824990));

                    b.Property<bool>(StringTable.bcoh(1825620))
                        .HasColumnType(StringTable.bcoh(1825582));

                    b.Property<DateTime>(StringTable.bcoh(1825574))
                        .HasColumnType(StringTable.bcoh(1825773));

                    b.Property<DateTime>(StringTable.bcoh(1825473))
                        .HasColumnType(StringTable.bcoh(1825773));

                    b.Property<Guid>(StringTable.bcoh(1820841))
                        .HasColumnType(StringTable.bcoh(1824990));

                    b.Property<string>(StringTable.bcoh(1832370))
                        .HasColumnType(StringTable.bcoh(1832506));

                    b.HasKey(StringTable.bcoh(1826496));

                    b.HasIndex(StringTable.bcoh(1820841));

                    b.ToTable(StringTable.bcoh(1834114));
                });

            // Serial-keyed entity with an int, a string and a Guid, where the string and the Guid
            // are indexed. It gets one optional and one required relationship later.
            modelBuilder.Entity(StringTable.bcoh(1498178), b =>
                {
                    b.Property<int>(StringTable.bcoh(1834748))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1834699));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1834748)));

                    b.Property<int>(StringTable.bcoh(1834625))
                        .HasColumnType(StringTable.bcoh(1834699));

                    b.Property<string>(StringTable.bcoh(1833764))
                        .HasColumnType(StringTable.bcoh(1827983));

                    b.Property<Guid>(StringTable.bcoh(1828415))
                        .HasColumnType(StringTable.bcoh(1827749));

                    b.HasKey(StringTable.bcoh(1834748));

                    b.HasIndex(StringTable.bcoh(1833764));

                    b.HasIndex(StringTable.bcoh(1828415));

                    b.ToTable(StringTable.bcoh(1829240));
                });

            // Guid-keyed entity with four int columns, an indexed Guid and a bool, and one
            // required cascading relationship with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1498361), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1829206))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1829352));

                    b.Property<int>(StringTable.bcoh(1829323))
                        .HasColumnType(StringTable.bcoh(1774785));

                    b.Property<int>(StringTable.bcoh(1774809))
                        .HasColumnType(StringTable.bcoh(1774785));

                    b.Property<int>(StringTable.bcoh(1775462))
                        .HasColumnType(StringTable.bcoh(1774785));

                    b.Property<int>(StringTable.bcoh(1773703))
                        .HasColumnType(StringTable.bcoh(1774785));

                    b.Property<Guid>(StringTable.bcoh(1774116))
                        .HasColumnType(StringTable.bcoh(1829352));

                    b.Property<bool>(StringTable.bcoh(1776683))
                        .HasColumnType(StringTable.bcoh(1777581));

                    b.HasKey(StringTable.bcoh(1829206));

                    b.HasIndex(StringTable.bcoh(1774116));

                    b.ToTable(StringTable.bcoh(1777285));
                });

            // Serial-keyed entity with a string and an indexed int, and one required cascading
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(1492266), b =>
                {
                    b.Property<int>(StringTable.bcoh(1776374))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1776346));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1776374)));

                    b.Property<string>(StringTable.bcoh(1770568))
                        .HasColumnType(StringTable.bcoh(1770588));

                    b.Property<int>(StringTable.bcoh(1770552))
                        .HasColumnType(StringTable.bcoh(1776346));

                    b.HasKey(StringTable.bcoh(1776374));

                    b.HasIndex(StringTable.bcoh(1770552));

                    b.ToTable(StringTable.bcoh(1770693));
                });

            // Serial-keyed entity with two strings, a DateTime, a double and two ints, one of them
            // indexed, and one required cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(1492405), b =>
                {
                    b.Property<int>(StringTable.bcoh(1771426))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1771454));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(
                        b.Property<int>(StringTable.bcoh(1771426)));

                    b.Property<string>(StringTable.bcoh(1771131))
                        .HasColumnType(StringTable.bcoh(1769974));

                    b.Property<DateTime>(StringTable.bcoh(1773321))
                        .HasColumnType(StringTable.bcoh(1772185));

                    b.Property<string>(StringTable.bcoh(1782506))
                        .HasColumnType(StringTable.bcoh(1769974));

                    b.Property<double>(StringTable.bcoh(1783910))
                        .HasColumnType(StringTable.bcoh(1783883));

                    b.Property<int>(StringTable.bcoh(1783849))
                        .HasColumnType(StringTable.bcoh(1771454));

                    b.Property<int>(StringTable.bcoh(1784410))
                        .HasColumnType(StringTable.bcoh(1771454));

                    b.HasKey(StringTable.bcoh(1771426));

                    b.HasIndex(StringTable.bcoh(1783849));

                    b.ToTable(StringTable.bcoh(1778755));
                });

            // A derived entity type. It declares no key and no table of its own and adds a string
            // column and a bool column to the mapping of its base type.
            modelBuilder.Entity(StringTable.bcoh(1491613), b =>
                {
                    // Naming a base type makes this entity inherit the base key and table. Under a
                    // table-per-hierarchy mapping, the added bool column has to be nullable in the
                    // database because rows of other types in the hierarchy leave it empty.
                    b.HasBaseType(StringTable.bcoh(1778716));

                    b.Property<string>(StringTable.bcoh(1779639))
                        .HasColumnType(StringTable.bcoh(1779373));

                    b.Property<bool>(StringTable.bcoh(1780024))
                        .HasColumnType(StringTable.bcoh(1780461));

                    // The discriminator value set here is written when an instance of this derived
                    // type is saved, and queries for this type filter on it.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(1780466));
                });

            // Second pass: relationships. These blocks reopen entity types declared above; calling
            // Entity with a name already used configures that same type again rather than creating
            // a new one, and both ends of each relationship must already exist.
            modelBuilder.Entity(StringTable.bcoh(1406236), b =>
                {
                    // Required relationship with cascade delete. The foreign key cannot be NULL,
                    // and deleting one principal row also deletes every row here whose foreign key
                    // points to it.
                    b.HasOne(StringTable.bcoh(1791373), StringTable.bcoh(1791092)).WithMany(StringTable.bcoh(1790385)).HasForeignKey(StringTable.bcoh(1790352)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    // Registers the reference navigation that the HasOne call just created. It has
                    // to come after that call, because the navigation does not exist before the
                    // relationship does.
                    b.Navigation(StringTable.bcoh(1791092));
                });

            modelBuilder.Entity(StringTable.bcoh(1406816), b =>
                {
                    // Same pattern, required and cascading. If the principal is deleted, the
                    // dependent rows go with it, and EF Core deletes tracked dependents as well.
                    b.HasOne(StringTable.bcoh(1790728), StringTable.bcoh(1790960)).WithMany(StringTable.bcoh(1793343)).HasForeignKey(StringTable.bcoh(1787146)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1790960));
                });

            modelBuilder.Entity(StringTable.bcoh(1408465), b =>
                {
                    // Three optional relationships without OnDelete or IsRequired. Their foreign
                    // keys may be NULL, and EF Core's default for optional relationships sets the
                    // foreign keys of tracked dependents to NULL when the principal is deleted,
                    // rather than deleting those rows. All three pass the same key to WithMany, so
                    // each principal exposes its collection under that one name.
                    b.HasOne(StringTable.bcoh(1787293), StringTable.bcoh(1786959)).WithMany(StringTable.bcoh(1786921)).HasForeignKey(StringTable.bcoh(1786932));
                    b.HasOne(StringTable.bcoh(1787068), StringTable.bcoh(1787746)).WithMany(StringTable.bcoh(1786921)).HasForeignKey(StringTable.bcoh(1787775));
                    b.HasOne(StringTable.bcoh(1787719), StringTable.bcoh(1787896)).WithMany(StringTable.bcoh(1786921)).HasForeignKey(StringTable.bcoh(1785857));
                    // The three reference navigations follow the three relationships above, one
                    // for each.
                    b.Navigation(StringTable.bcoh(1786959));
                    b.Navigation(StringTable.bcoh(1787746));
                    b.Navigation(StringTable.bcoh(1787896));
                });

            modelBuilder.Entity(StringTable.bcoh(1408152), b =>
                {
                    // Required and cascading, with both a reference navigation and an inverse
                    // collection.
                    b.HasOne(StringTable.bcoh(1789196), StringTable.bcoh(1789074)).WithMany(StringTable.bcoh(1789815)).HasForeignKey(StringTable.bcoh(1788072)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1789074));
                });

            modelBuilder.Entity(StringTable.bcoh(1407447), b =>
                {
                    // WithMany() with no argument: the principal has no collection navigation back
                    // to this entity, but the foreign key and the cascade still apply.
                    b.HasOne(StringTable.bcoh(1788476), StringTable.bcoh(1799277)).WithMany().HasForeignKey(StringTable.bcoh(1799288)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1799277));
                });

            modelBuilder.Entity(StringTable.bcoh(1401450), b =>
                {
                    // Required and cascading, with an inverse collection on the principal.
                    b.HasOne(StringTable.bcoh(1799285), StringTable.bcoh(1799231)).WithMany(StringTable.bcoh(1799127)).HasForeignKey(StringTable.bcoh(1799101)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1799231));
                });

            modelBuilder.Entity(StringTable.bcoh(1401377), b =>
                {
                    // Required cascading relationship for the Guid-keyed entity. Its other three
                    // navigations are registered in the final pass.
                    b.HasOne(StringTable.bcoh(1799040), StringTable.bcoh(1802047)).WithMany(StringTable.bcoh(1802230)).HasForeignKey(StringTable.bcoh(1801032)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1802047));
                });

            modelBuilder.Entity(StringTable.bcoh(1404768), b =>
                {
                    // HasOne with a null navigation: this entity has no reference property to its
                    // principal, so no Navigation call follows. The foreign key still exists and
                    // cascades.
                    b.HasOne(StringTable.bcoh(1795348), null).WithMany(StringTable.bcoh(1794520)).HasForeignKey(StringTable.bcoh(1794478)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1403005), b =>
                {
                    // Two required cascading relationships on the link entity. Deleting a
                    // principal on either side removes every link row that points to it, while the
                    // other principal stays in place.
                    b.HasOne(StringTable.bcoh(1794469), StringTable.bcoh(1794173)).WithMany(StringTable.bcoh(1794119)).HasForeignKey(StringTable.bcoh(1794074)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(1794281), StringTable.bcoh(1794259)).WithMany(StringTable.bcoh(1797171)).HasForeignKey(StringTable.bcoh(1797818)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1794259));
                    b.Navigation(StringTable.bcoh(1794173));
                });

            modelBuilder.Entity(StringTable.bcoh(1480080), b =>
                {
                    // Another required cascading relationship with no navigation on the dependent
                    // side.
                    b.HasOne(StringTable.bcoh(1796390), null).WithMany(StringTable.bcoh(1796927)).HasForeignKey(StringTable.bcoh(1796701)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1479760), b =>
                {
                    // Required and cascading, with a collection on the principal side.
                    b.HasOne(StringTable.bcoh(1873058), StringTable.bcoh(1872743)).WithMany(StringTable.bcoh(1875899)).HasForeignKey(StringTable.bcoh(1875699)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1872743));
                });

            modelBuilder.Entity(StringTable.bcoh(1480297), b =>
                {
                    // Required and cascading for the large Guid-keyed entity, whose seven further
                    // navigations are registered in the final pass.
                    b.HasOne(StringTable.bcoh(1875658), StringTable.bcoh(1875632)).WithMany(StringTable.bcoh(1875598)).HasForeignKey(StringTable.bcoh(1875608)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1875632));
                });

            modelBuilder.Entity(StringTable.bcoh(1480236), b =>
                {
                    // Required and cascading, tying the dependent to one principal through its
                    // foreign key.
                    b.HasOne(StringTable.bcoh(1869113), StringTable.bcoh(1869487)).WithMany(StringTable.bcoh(1869501)).HasForeignKey(StringTable.bcoh(1868106)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1869487));
                });

            modelBuilder.Entity(StringTable.bcoh(1478682), b =>
                {
                    // The first relationship here is optional and has no OnDelete, so deleting its
                    // principal sets this foreign key to NULL for tracked rows. The second is
                    // required and cascades, so deleting that principal deletes the rows here.
                    b.HasOne(StringTable.bcoh(1867803), StringTable.bcoh(1870864)).WithMany().HasForeignKey(StringTable.bcoh(1871089));
                    b.HasOne(StringTable.bcoh(1871040), StringTable.bcoh(1869850)).WithMany().HasForeignKey(StringTable.bcoh(1870056)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1870864));
                    b.Navigation(StringTable.bcoh(1869850));
                });

            modelBuilder.Entity(StringTable.bcoh(1479413), b =>
                {
                    // Two required cascading relationships whose WithMany calls pass the same key,
                    // so both principals expose their collections under the same name.
                    b.HasOne(StringTable.bcoh(1870026), StringTable.bcoh(1881143)).WithMany(StringTable.bcoh(1881309)).HasForeignKey(StringTable.bcoh(1881250)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(1881882), StringTable.bcoh(1883946)).WithMany(StringTable.bcoh(1881309)).HasForeignKey(StringTable.bcoh(1883705)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1881143));
                    b.Navigation(StringTable.bcoh(1883946));
                });

            modelBuilder.Entity(StringTable.bcoh(1482717), b =>
                {
                    // One relationship restricts and one cascades. Deleting the first principal
                    // while rows here still reference it fails, and those rows must be removed or
                    // repointed first. Deleting the second principal removes the rows here.
                    b.HasOne(StringTable.bcoh(1883841), StringTable.bcoh(1882494)).WithMany(StringTable.bcoh(1877273)).HasForeignKey(StringTable.bcoh(1877677)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                    b.HasOne(StringTable.bcoh(1877688), StringTable.bcoh(1876332)).WithMany(StringTable.bcoh(1877273)).HasForeignKey(StringTable.bcoh(1876432)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1882494));
                    b.Navigation(StringTable.bcoh(1876332));
                });

            modelBuilder.Entity(StringTable.bcoh(1482372), b =>
                {
                    // Required and cascading, with an inverse collection.
                    b.HasOne(StringTable.bcoh(1876828), StringTable.bcoh(1876657)).WithMany(StringTable.bcoh(1879769)).HasForeignKey(StringTable.bcoh(1878484)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1876657));
                });

            modelBuilder.Entity(StringTable.bcoh(1481037), b =>
                {
                    // A required one-to-one relationship. HasForeignKey takes the dependent type's
                    // name as its first argument because with WithOne either end could hold the
                    // key. Each principal has at most one dependent, and that dependent is deleted
                    // with it.
                    b.HasOne(StringTable.bcoh(1878424), StringTable.bcoh(1878897)).WithOne(StringTable.bcoh(1878800)).HasForeignKey(StringTable.bcoh(1889526), StringTable.bcoh(1889073)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1878897));
                });

            modelBuilder.Entity(StringTable.bcoh(1480884), b =>
                {
                    // Another required one-to-one with cascade delete. The foreign key sits on the
                    // type named in HasForeignKey.
                    b.HasOne(StringTable.bcoh(1888800), StringTable.bcoh(1892303)).WithOne(StringTable.bcoh(1892317)).HasForeignKey(StringTable.bcoh(1892287), StringTable.bcoh(1891200)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1892303));
                });

            modelBuilder.Entity(StringTable.bcoh(1481489), b =>
                {
                    // A required one-to-one with cascade, set up in the same way as the two above.
                    b.HasOne(StringTable.bcoh(1891222), StringTable.bcoh(1890866)).WithOne(StringTable.bcoh(1890820)).HasForeignKey(StringTable.bcoh(1891046), StringTable.bcoh(1885279)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1890866));
                });

            modelBuilder.Entity(StringTable.bcoh(1481322), b =>
                {
                    // A required one-to-one with cascade. A unique index on the dependent's
                    // foreign key keeps the relationship one-to-one in the database.
                    b.HasOne(StringTable.bcoh(1885229), StringTable.bcoh(1885344)).WithOne(StringTable.bcoh(1885374)).HasForeignKey(StringTable.bcoh(1884563), StringTable.bcoh(1884247)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1885344));
                });

            modelBuilder.Entity(StringTable.bcoh(1475779), b =>
                {
                    // Required and cascading, with an inverse collection.
                    b.HasOne(StringTable.bcoh(1884993), StringTable.bcoh(1884945)).WithMany(StringTable.bcoh(1887568)).HasForeignKey(StringTable.bcoh(1887550)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1884945));
                });

            modelBuilder.Entity(StringTable.bcoh(1475715), b =>
                {
                    // Required and cascading, with an inverse collection.
                    b.HasOne(StringTable.bcoh(1887443), StringTable.bcoh(1887869)).WithMany(StringTable.bcoh(1887811)).HasForeignKey(StringTable.bcoh(1897946)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1887869));
                });

            modelBuilder.Entity(StringTable.bcoh(1476442), b =>
                {
                    // Required and cascading. This entity also serves as principal for the two
                    // navigations listed in the final pass.
                    b.HasOne(StringTable.bcoh(1897859), StringTable.bcoh(1896511)).WithMany(StringTable.bcoh(1896642)).HasForeignKey(StringTable.bcoh(1897377)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1896511));
                });

            modelBuilder.Entity(StringTable.bcoh(1478111), b =>
                {
                    // Required and cascading with no inverse collection, so the principal cannot
                    // navigate to these rows directly.
                    b.HasOne(StringTable.bcoh(1897074), StringTable.bcoh(1899423)).WithMany().HasForeignKey(StringTable.bcoh(1899077)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1899423));
                });

            modelBuilder.Entity(StringTable.bcoh(1477738), b =>
                {
                    // Required and cascading. This entity's four further navigations are
                    // registered in the final pass.
                    b.HasOne(StringTable.bcoh(1893879), StringTable.bcoh(1894226)).WithMany(StringTable.bcoh(1892693)).HasForeignKey(StringTable.bcoh(1892661)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1894226));
                });

            modelBuilder.Entity(StringTable.bcoh(1478197), b =>
                {
                    // Two required cascading relationships that share one inverse collection key,
                    // so deleting either principal removes matching rows here.
                    b.HasOne(StringTable.bcoh(1892613), StringTable.bcoh(1892828)).WithMany(StringTable.bcoh(1893208)).HasForeignKey(StringTable.bcoh(1896420)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(1896447), StringTable.bcoh(1895197)).WithMany(StringTable.bcoh(1893208)).HasForeignKey(StringTable.bcoh(1840566)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1892828));
                    b.Navigation(StringTable.bcoh(1895197));
                });

            modelBuilder.Entity(StringTable.bcoh(1476832), b =>
                {
                    // Two required cascading relationships, each with its own inverse collection.
                    b.HasOne(StringTable.bcoh(1839466), StringTable.bcoh(1839854)).WithMany(StringTable.bcoh(1839871)).HasForeignKey(StringTable.bcoh(1839832)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(1842325), StringTable.bcoh(1842992)).WithMany(StringTable.bcoh(1841328)).HasForeignKey(StringTable.bcoh(1842168)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1839854));
                    b.Navigation(StringTable.bcoh(1842992));
                });

            modelBuilder.Entity(StringTable.bcoh(1488110), b =>
                {
                    // The first relationship has no inverse collection and the second has one, and
                    // both are required and cascade on delete.
                    b.HasOne(StringTable.bcoh(1836069), StringTable.bcoh(1836236)).WithMany().HasForeignKey(StringTable.bcoh(1836952)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(1835531), StringTable.bcoh(1835721)).WithMany(StringTable.bcoh(1835737)).HasForeignKey(StringTable.bcoh(1835683)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1836236));
                    b.Navigation(StringTable.bcoh(1835721));
                });

            modelBuilder.Entity(StringTable.bcoh(1488036), b =>
                {
                    // Three required cascading relationships sharing one inverse collection key. A
                    // row here is deleted as soon as any one of its three principals is deleted.
                    b.HasOne(StringTable.bcoh(1838165), StringTable.bcoh(1838892)).WithMany(StringTable.bcoh(1837466)).HasForeignKey(StringTable.bcoh(1849105)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(1849343), StringTable.bcoh(1849271)).WithMany(StringTable.bcoh(1837466)).HasForeignKey(StringTable.bcoh(1848929)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(1847326), StringTable.bcoh(1847878)).WithMany(StringTable.bcoh(1837466)).HasForeignKey(StringTable.bcoh(1847866)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1838892));
                    b.Navigation(StringTable.bcoh(1849271));
                    b.Navigation(StringTable.bcoh(1847878));
                });

            modelBuilder.Entity(StringTable.bcoh(1486914), b =>
                {
                    // Two required cascading relationships sharing one inverse collection key,
                    // matching the two indexed foreign-key columns.
                    b.HasOne(StringTable.bcoh(1850120), StringTable.bcoh(1850267)).WithMany(StringTable.bcoh(1849958)).HasForeignKey(StringTable.bcoh(1849930)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(1849925), StringTable.bcoh(1849910)).WithMany(StringTable.bcoh(1849958)).HasForeignKey(StringTable.bcoh(1849873)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1850267));
                    b.Navigation(StringTable.bcoh(1849910));
                });

            modelBuilder.Entity(StringTable.bcoh(1487808), b =>
                {
                    // Required and cascading, with an inverse collection.
                    b.HasOne(StringTable.bcoh(1846394), StringTable.bcoh(1846485)).WithMany(StringTable.bcoh(1846435)).HasForeignKey(StringTable.bcoh(1845446)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1846485));
                });

            modelBuilder.Entity(StringTable.bcoh(1490548), b =>
                {
                    // Optional with no OnDelete, so deleting the principal sets the foreign key to
                    // NULL for tracked rows, and no inverse collection is defined.
                    b.HasOne(StringTable.bcoh(1845377), StringTable.bcoh(1846106)).WithMany().HasForeignKey(StringTable.bcoh(1846067));
                    b.Navigation(StringTable.bcoh(1846106));
                });

            modelBuilder.Entity(StringTable.bcoh(1489349), b =>
                {
                    // Required and cascading with navigations on neither end. The constraint
                    // exists only in the database and in the model, with no property to traverse
                    // it in code.
                    b.HasOne(StringTable.bcoh(1845918), null).WithMany().HasForeignKey(StringTable.bcoh(1857328)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1483000), b =>
                {
                    b.HasOne(StringTable.bcoh(1857132), null).WithMany().HasForeignKey(StringTable.bcoh(1859313)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1483678), b =>
                {
                    b.HasOne(StringTable.bcoh(1859292), null).WithMany().HasForeignKey(StringTable.bcoh(1852870)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1483355), b =>
                {
                    // Two required cascading relationships without navigations. Deleting either
                    // principal removes the matching link rows.
                    b.HasOne(StringTable.bcoh(1853306), null).WithMany().HasForeignKey(StringTable.bcoh(1853221)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(1851790), null).WithMany().HasForeignKey(StringTable.bcoh(1851483)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1484907), b =>
                {
                    b.HasOne(StringTable.bcoh(1852382), null).WithMany().HasForeignKey(StringTable.bcoh(1851994)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1484834), b =>
                {
                    // Required and cascading, with no inverse collection.
                    b.HasOne(StringTable.bcoh(1851985), StringTable.bcoh(1852140)).WithMany().HasForeignKey(StringTable.bcoh(1855154)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1852140));
                });

            modelBuilder.Entity(StringTable.bcoh(1485049), b =>
                {
                    // An optional one-to-one: IsRequired is not called, so the foreign key may be
                    // NULL, yet OnDelete is set to Cascade. When the principal is deleted, the
                    // dependent is deleted rather than having its foreign key set to NULL.
                    b.HasOne(StringTable.bcoh(1854460), StringTable.bcoh(1865710)).WithOne(StringTable.bcoh(1865470)).HasForeignKey(StringTable.bcoh(1865429), StringTable.bcoh(1864652)).OnDelete(DeleteBehavior.Cascade);
                    b.Navigation(StringTable.bcoh(1865710));
                });

            modelBuilder.Entity(StringTable.bcoh(1495333), b =>
                {
                    // The first relationship is optional with the default delete behaviour and the
                    // second is required with cascade. Neither defines an inverse collection.
                    b.HasOne(StringTable.bcoh(1864590), StringTable.bcoh(1866965)).WithMany().HasForeignKey(StringTable.bcoh(1866906));
                    b.HasOne(StringTable.bcoh(1865751), StringTable.bcoh(1865940)).WithMany().HasForeignKey(StringTable.bcoh(1866487)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1866965));
                    b.Navigation(StringTable.bcoh(1865940));
                });

            modelBuilder.Entity(StringTable.bcoh(1495590), b =>
                {
                    // A required one-to-one with cascade, backed by the unique Guid index declared
                    // for this entity.
                    b.HasOne(StringTable.bcoh(1866369), StringTable.bcoh(1860934)).WithOne(StringTable.bcoh(1860925)).HasForeignKey(StringTable.bcoh(1860806), StringTable.bcoh(1859963)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1860934));
                });

            modelBuilder.Entity(StringTable.bcoh(1495800), b =>
                {
                    // Required and cascading, with an inverse collection.
                    b.HasOne(StringTable.bcoh(1859687), StringTable.bcoh(1859746)).WithMany(StringTable.bcoh(1863045)).HasForeignKey(StringTable.bcoh(1861799)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1859746));
                });

            modelBuilder.Entity(StringTable.bcoh(1498178), b =>
                {
                    // One optional and one required cascading relationship, both without inverse
                    // collections.
                    b.HasOne(StringTable.bcoh(1861815), StringTable.bcoh(1862433)).WithMany().HasForeignKey(StringTable.bcoh(1939032));
                    b.HasOne(StringTable.bcoh(1939192), StringTable.bcoh(1937661)).WithMany().HasForeignKey(StringTable.bcoh(1941440)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1862433));
                    b.Navigation(StringTable.bcoh(1937661));
                });

            modelBuilder.Entity(StringTable.bcoh(1498361), b =>
                {
                    // Required and cascading, with no inverse collection.
                    b.HasOne(StringTable.bcoh(1940088), StringTable.bcoh(1933733)).WithMany().HasForeignKey(StringTable.bcoh(1934242)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1933733));
                });

            modelBuilder.Entity(StringTable.bcoh(1492266), b =>
                {
                    // Required and cascading, with no inverse collection.
                    b.HasOne(StringTable.bcoh(1936578), StringTable.bcoh(1936526)).WithMany().HasForeignKey(StringTable.bcoh(1936991)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1936526));
                });

            modelBuilder.Entity(StringTable.bcoh(1492405), b =>
                {
                    // Required and cascading, with no inverse collection.
                    b.HasOne(StringTable.bcoh(1936940), StringTable.bcoh(1935607)).WithMany().HasForeignKey(StringTable.bcoh(1935576)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(1935607));
                });

            // Third pass: navigations on the principal side. They refer to relationships built in
            // the pass above, which is why they come last.
            modelBuilder.Entity(StringTable.bcoh(1406236), b =>
                {
                    b.Navigation(StringTable.bcoh(1935531));
                });

            modelBuilder.Entity(StringTable.bcoh(1408465), b =>
                {
                    b.Navigation(StringTable.bcoh(1936038));
                });

            modelBuilder.Entity(StringTable.bcoh(1408412), b =>
                {
                    b.Navigation(StringTable.bcoh(1947045));
                });

            modelBuilder.Entity(StringTable.bcoh(1408152), b =>
                {
                    b.Navigation(StringTable.bcoh(1947023));
                });

            modelBuilder.Entity(StringTable.bcoh(1408595), b =>
                {
                    // Two navigations on an entity that has no relationships of its own, so both
                    // are collection ends of relationships declared from other types.
                    b.Navigation(StringTable.bcoh(1947013));
                    b.Navigation(StringTable.bcoh(1946730));
                });

            modelBuilder.Entity(StringTable.bcoh(1401377), b =>
                {
                    // Three navigations, listed after this entity's own required relationship so
                    // that every end they name already exists.
                    b.Navigation(StringTable.bcoh(1946641));
                    b.Navigation(StringTable.bcoh(1946855));
                    b.Navigation(StringTable.bcoh(1947525));
                });

            modelBuilder.Entity(StringTable.bcoh(1404141), b =>
                {
                    // Four navigations for this entity, each the inverse end of a relationship
                    // configured from another type.
                    b.Navigation(StringTable.bcoh(1947217));
                    b.Navigation(StringTable.bcoh(1945634));
                    b.Navigation(StringTable.bcoh(1949083));
                    b.Navigation(StringTable.bcoh(1948772));
                });

            modelBuilder.Entity(StringTable.bcoh(1404112), b =>
                {
                    b.Navigation(StringTable.bcoh(1949611));
                });

            modelBuilder.Entity(StringTable.bcoh(1480297), b =>
                {
                    // Seven navigations on the large Guid-keyed entity. Their order matters only
                    // to how the snapshot reads.
                    b.Navigation(StringTable.bcoh(1949618));
                    b.Navigation(StringTable.bcoh(1949198));
                    b.Navigation(StringTable.bcoh(1948547));
                    b.Navigation(StringTable.bcoh(1942840));
                    b.Navigation(StringTable.bcoh(1942942));
                    b.Navigation(StringTable.bcoh(1942622));
                    b.Navigation(StringTable.bcoh(1941519));
                });

            modelBuilder.Entity(StringTable.bcoh(1480426), b =>
                {
                    // Fourteen navigations on this entity, the most for any type in the model.
                    b.Navigation(StringTable.bcoh(1942108));
                    b.Navigation(StringTable.bcoh(1942057));
                    b.Navigation(StringTable.bcoh(1944960));
                    b.Navigation(StringTable.bcoh(1945345));
                    b.Navigation(StringTable.bcoh(1943869));
                    b.Navigation(StringTable.bcoh(1943582));
                    b.Navigation(StringTable.bcoh(1943773));
                    b.Navigation(StringTable.bcoh(1943743));
                    b.Navigation(StringTable.bcoh(1955149));
                    b.Navigation(StringTable.bcoh(1955269));
                    b.Navigation(StringTable.bcoh(1955434));
                    b.Navigation(StringTable.bcoh(1954047));
                    b.Navigation(StringTable.bcoh(1953993));
                    b.Navigation(StringTable.bcoh(1953989));
                });

            modelBuilder.Entity(StringTable.bcoh(1476442), b =>
                {
                    // Two navigations for this entity, added on top of the relationship it holds
                    // as a dependent.
                    b.Navigation(StringTable.bcoh(1954795));
                    b.Navigation(StringTable.bcoh(1954791));
                });

            modelBuilder.Entity(StringTable.bcoh(1477738), b =>
                {
                    // Four navigations for this entity, the inverse ends of relationships declared
                    // elsewhere.
                    b.Navigation(StringTable.bcoh(1954734));
                    b.Navigation(StringTable.bcoh(1954716));
                    b.Navigation(StringTable.bcoh(1957137));
                    b.Navigation(StringTable.bcoh(1957043));
                });

            modelBuilder.Entity(StringTable.bcoh(1488110), b =>
                {
                    // The final navigation, which closes the model. The warning suppression set at
                    // the start of this method ends right after it.
                    b.Navigation(StringTable.bcoh(1957464));
                });
#pragma warning restore 612, 618
        }
    }
}
