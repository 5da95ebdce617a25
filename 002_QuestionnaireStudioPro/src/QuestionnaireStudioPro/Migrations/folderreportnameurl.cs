/*
 * Adds one nullable string column to an existing table when the database migrates forward, and
 * drops a column when it rolls back. It is an Entity Framework Core migration for
 * ApplicationDbContext on PostgreSQL through Npgsql. Every table, column, store-type and
 * annotation name is fetched at run time from StringTable.bcoh by integer key, so the literal
 * names are not written here. Up and Down are the only methods that emit SQL. BuildTargetModel
 * rebuilds the whole entity model as it stands after this migration in three passes: entities with
 * their columns, keys and indexes, then relationships, then navigations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so the tooling only
    /// lists and applies it for that context. The Migration attribute's id is the value EF records
    /// in its migrations history table and sorts on to decide application order. Changing the id
    /// would make EF treat this as a new, unapplied migration on databases that already ran it.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20210610132824_folderreportnameurl")]
    public class folderreportnameurl : Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward past this migration's id, inside the
        /// migrator's transaction handling. Because the column is nullable, rows already in the
        /// table need no value and simply hold NULL afterwards. The ALTER therefore succeeds on a
        /// populated table without a default value or a data backfill. Code that reads the new
        /// property must handle null for every row created before this migration ran.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Passing an explicit store type means the database column type comes from this
            // argument rather than from the provider's default mapping for the CLR type string.
            // The name, table and type are three separate lookups, so each is resolved
            // independently when Up runs.
            migrationBuilder.AddColumn<string>(
                name: StringTable.bcoh(1372377),
                table: StringTable.bcoh(1372372),
                type: StringTable.bcoh(1372332),
                nullable: true);
        }

        /// <summary>
        /// Runs only when the database is rolled back to a migration earlier than this one, after
        /// any later migrations have already been reverted in reverse order. Nothing saves the
        /// column's contents first, so any values stored in the dropped column are lost on
        /// rollback.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DropColumn needs only the column name and table because removing a column does not
            // depend on its type or nullability. The two names are fetched with their own lookup
            // keys, separate from the ones Up uses.
            migrationBuilder.DropColumn(
                name: StringTable.bcoh(1373148),
                table: StringTable.bcoh(1375175));
        }

        /// <summary>
        /// Describes the complete model as it exists once this migration is applied. EF reads this
        /// model instead of the live DbContext whenever it needs metadata tied to this migration,
        /// so it should stay in step with the entity configuration that produced the migration.
        /// Editing this method changes no table: only Up and Down produce SQL. Building the model
        /// has no side effects beyond the ModelBuilder it receives.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings come first because every entity below is built on top of them.
            // The extension call records that the model expects a PostgreSQL extension to be
            // present. One annotation carries the integer 63 and another a looked-up string. The
            // last one sets SerialColumn as the default value-generation strategy. Each int or
            // long key below that is generated on add also carries the SerialColumn annotation
            // itself, so it resolves to a serial column either way.
            modelBuilder
                .HasPostgresExtension(StringTable.bcoh(1369359))
                .HasAnnotation(StringTable.bcoh(1370059), 63)
                .HasAnnotation(StringTable.bcoh(1371794), StringTable.bcoh(1371005))
                .HasAnnotation(StringTable.bcoh(1370807), NpgsqlValueGenerationStrategy.SerialColumn);

            // An entity with a database-generated int key, three bools, three Guids and one
            // string. It declares no index and no foreign key inside this block. Every Entity call
            // in this method takes a name, not a CLR type, so the model is built from names alone
            // and does not depend on the current entity classes compiling in the same shape.
            modelBuilder.Entity(StringTable.bcoh(1315964), b =>
                {
                    // ValueGeneratedOnAdd together with the serial annotation means PostgreSQL
                    // assigns the key. When a new entity's key is still 0, EF leaves the column
                    // out of the INSERT and reads the generated value back. For example, adding
                    // two entities with key 0 gives them the next two sequence values, such as 41
                    // and 42. A non-zero key set by the caller is sent as-is instead.
                    b.Property<int>(StringTable.bcoh(1337568))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1415129))
                        .HasAnnotation(StringTable.bcoh(1415126), NpgsqlValueGenerationStrategy.SerialColumn);

                    // Non-nullable bool and Guid properties map to NOT NULL columns. An unset bool
                    // is stored as false and an unset Guid as its CLR default, never as NULL.
                    // These three bools use the same column-type lookup key.
                    b.Property<bool>(StringTable.bcoh(1415093))
                        .HasColumnType(StringTable.bcoh(1413134));

                    b.Property<bool>(StringTable.bcoh(1413361))
                        .HasColumnType(StringTable.bcoh(1413134));

                    b.Property<bool>(StringTable.bcoh(1413321))
                        .HasColumnType(StringTable.bcoh(1413134));

                    // The three Guid properties in this entity share one column-type lookup key.
                    // None of them is indexed or configured as a key here, so queries filtering on
                    // them scan the table.
                    b.Property<Guid>(StringTable.bcoh(1415580))
                        .HasColumnType(StringTable.bcoh(1416011));

                    // A string property without IsRequired maps to a nullable column, so null and
                    // the empty string are distinct stored values.
                    b.Property<string>(StringTable.bcoh(1410254))
                        .HasColumnType(StringTable.bcoh(1409450));

                    b.Property<Guid>(StringTable.bcoh(1409833))
                        .HasColumnType(StringTable.bcoh(1416011));

                    b.Property<Guid>(StringTable.bcoh(1412104))
                        .HasColumnType(StringTable.bcoh(1416011));

                    // A single-property primary key. It is what EF uses for identity tracking and
                    // for the change-tracker lookup that finds an already-loaded entity, and
                    // PostgreSQL backs it with a unique index.
                    b.HasKey(StringTable.bcoh(1337568));

                    b.ToTable(StringTable.bcoh(1411858));
                });

            // An entity keyed on a Guid, with bool, int, Guid and string columns and one index.
            // The lookup key for this entity's name appears again in the relationship and
            // navigation passes further down, where its foreign key and collection navigation are
            // added.
            modelBuilder.Entity(StringTable.bcoh(1316033), b =>
                {
                    // The Guid key is generated on add but has no serial annotation. When the
                    // property is left at its default, EF's own Guid generation supplies the value
                    // on the client side. A Guid the caller sets to a non-default value is
                    // inserted unchanged.
                    b.Property<Guid>(StringTable.bcoh(1411826))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1422492));

                    b.Property<bool>(StringTable.bcoh(1423100))
                        .HasColumnType(StringTable.bcoh(1421368));

                    b.Property<string>(StringTable.bcoh(1421366))
                        .HasColumnType(StringTable.bcoh(1424561));

                    // The int properties here are non-nullable, so they default to 0 when unset
                    // rather than being left empty.
                    b.Property<int>(StringTable.bcoh(1423409))
                        .HasColumnType(StringTable.bcoh(1418128));

                    b.Property<string>(StringTable.bcoh(1420395))
                        .HasColumnType(StringTable.bcoh(1424561));

                    b.Property<Guid>(StringTable.bcoh(1420389))
                        .HasColumnType(StringTable.bcoh(1422492));

                    b.Property<string>(StringTable.bcoh(1421148))
                        .HasColumnType(StringTable.bcoh(1424561));

                    b.Property<string>(StringTable.bcoh(1421110))
                        .HasColumnType(StringTable.bcoh(1424561));

                    b.Property<string>(StringTable.bcoh(1421067))
                        .HasColumnType(StringTable.bcoh(1424561));

                    b.Property<string>(StringTable.bcoh(1420838))
                        .HasColumnType(StringTable.bcoh(1424561));

                    b.Property<int>(StringTable.bcoh(1419585))
                        .HasColumnType(StringTable.bcoh(1418128));

                    // The key and the index use different lookup keys, so the index is an extra,
                    // non-unique index on a second column rather than a copy of the primary key's
                    // index.
                    b.HasKey(StringTable.bcoh(1411826));

                    // A non-unique index on a Guid column, which speeds up filtering and joining
                    // on it. Many rows may share a value. The relationship pass later gives this
                    // entity a required cascading foreign key, and EF indexes foreign key columns
                    // by convention.
                    b.HasIndex(StringTable.bcoh(1420389));

                    b.ToTable(StringTable.bcoh(1430911));
                });

            // An entity with a serial int key, one Guid and two strings. The Guid is indexed and
            // the strings are nullable. The relationship pass later makes this entity depend on a
            // principal through a required foreign key with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1315019), b =>
                {
                    b.Property<int>(StringTable.bcoh(1430770))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1430745))
                        .HasAnnotation(StringTable.bcoh(1429929), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(1433586))
                        .HasColumnType(StringTable.bcoh(1431817));

                    b.Property<string>(StringTable.bcoh(1432324))
                        .HasColumnType(StringTable.bcoh(1432337));

                    b.Property<string>(StringTable.bcoh(1426535))
                        .HasColumnType(StringTable.bcoh(1432337));

                    b.HasKey(StringTable.bcoh(1430770));

                    // A non-unique index on the Guid column. Lookups by that Guid use the index
                    // instead of a full table scan, and duplicate values remain allowed.
                    b.HasIndex(StringTable.bcoh(1433586));

                    b.ToTable(StringTable.bcoh(1426556));
                });

            // Keyed on a string with no value generation, so the caller must set each row's key
            // before SaveChanges. EF rejects a null key, and inserting a key that already exists
            // violates the primary key constraint.
            modelBuilder.Entity(StringTable.bcoh(1314964), b =>
                {
                    b.Property<string>(StringTable.bcoh(1426673))
                        .HasColumnType(StringTable.bcoh(1426565));

                    b.Property<string>(StringTable.bcoh(1426586))
                        .HasColumnType(StringTable.bcoh(1426565));

                    // The key property is the first string declared above, fetched with the same
                    // lookup key. The second string has no constraint and may be null.
                    b.HasKey(StringTable.bcoh(1426673));

                    b.ToTable(StringTable.bcoh(1426583));
                });

            // The widest entity in the model. It combines a string key, a concurrency token, three
            // nullable int columns with their own indexes, and several columns capped at 256
            // characters, one of them unique. The relationship pass later gives it three optional
            // foreign keys and a collection navigation.
            modelBuilder.Entity(StringTable.bcoh(1317359), b =>
                {
                    b.Property<string>(StringTable.bcoh(1425523))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<int>(StringTable.bcoh(1428785))
                        .HasColumnType(StringTable.bcoh(1428952));

                    b.Property<string>(StringTable.bcoh(1428914))
                        .HasColumnType(StringTable.bcoh(1426181));

                    // A nullable int, so rows may leave it empty. The first HasIndex below uses
                    // the same lookup key, and the later relationship pass adds optional
                    // relationships to this entity, which is the pattern that needs a nullable
                    // foreign key column.
                    b.Property<int?>(StringTable.bcoh(1428619))
                        .HasColumnType(StringTable.bcoh(1428952));

                    // As a concurrency token, this column's original value is added to the WHERE
                    // clause of every UPDATE and DELETE that EF issues for the entity. If another
                    // writer changed it in the meantime, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException. The check only detects conflicts if each write
                    // also changes the token's value.
                    b.Property<string>(StringTable.bcoh(1427771))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<int?>(StringTable.bcoh(1428220))
                        .HasColumnType(StringTable.bcoh(1428952));

                    // Non-nullable DateTime columns. An unset value is stored as DateTime.MinValue
                    // rather than NULL. Both use the same column-type lookup key.
                    b.Property<DateTime>(StringTable.bcoh(1439697))
                        .HasColumnType(StringTable.bcoh(1437815));

                    b.Property<DateTime>(StringTable.bcoh(1437779))
                        .HasColumnType(StringTable.bcoh(1437815));

                    b.Property<string>(StringTable.bcoh(1437742))
                        .HasColumnType(StringTable.bcoh(1426181));

                    // EF records 256 as this property's maximum length. EF does not check the
                    // length when saving, so a longer value is rejected only if the store type
                    // from the lookup enforces the limit. This is the first of four properties in
                    // this entity with the same cap.
                    b.Property<string>(StringTable.bcoh(1440911))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1439747));

                    b.Property<bool>(StringTable.bcoh(1434957))
                        .HasColumnType(StringTable.bcoh(1434835));

                    b.Property<string>(StringTable.bcoh(1435228))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1433603))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1433819))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1433808))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1434130))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1434344))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<bool>(StringTable.bcoh(1437020))
                        .HasColumnType(StringTable.bcoh(1434835));

                    b.Property<bool>(StringTable.bcoh(1436987))
                        .HasColumnType(StringTable.bcoh(1434835));

                    b.Property<string>(StringTable.bcoh(1437155))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1437528))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1435912))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<bool>(StringTable.bcoh(1381668))
                        .HasColumnType(StringTable.bcoh(1434835));

                    // A nullable DateTimeOffset. Unlike the DateTime columns above, it keeps an
                    // offset in the CLR value and may hold NULL when no value applies.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(1381598))
                        .HasColumnType(StringTable.bcoh(1383723));

                    // Capped at 256 characters, and later indexed under an explicit database name.
                    // The HasIndex call carrying HasDatabaseName uses this same lookup key.
                    b.Property<string>(StringTable.bcoh(1384228))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1439747));

                    // Capped at 256 characters. The unique index further down uses this same
                    // lookup key, so at most one row can hold a given non-null value here.
                    b.Property<string>(StringTable.bcoh(1384203))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1439747));

                    b.Property<string>(StringTable.bcoh(1384369))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1384076))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<bool>(StringTable.bcoh(1382404))
                        .HasColumnType(StringTable.bcoh(1434835));

                    b.Property<string>(StringTable.bcoh(1377790))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1377722))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1378249))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<int?>(StringTable.bcoh(1377224))
                        .HasColumnType(StringTable.bcoh(1428952));

                    b.Property<string>(StringTable.bcoh(1377220))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1376920))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1379691))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1379711))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1378372))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1378385))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1378462))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<bool>(StringTable.bcoh(1390458))
                        .HasColumnType(StringTable.bcoh(1434835));

                    b.Property<string>(StringTable.bcoh(1389001))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1391994))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1439747));

                    b.Property<string>(StringTable.bcoh(1391765))
                        .HasColumnType(StringTable.bcoh(1426181));

                    b.Property<string>(StringTable.bcoh(1392512))
                        .HasColumnType(StringTable.bcoh(1426181));

                    // The primary key is the string property declared first in this entity. Since
                    // it is not generated, it must be set before insert.
                    b.HasKey(StringTable.bcoh(1425523));

                    // Three plain indexes cover the nullable int columns declared earlier, matched
                    // by their lookup keys. Under PostgreSQL, rows where the column is NULL are
                    // still stored in the index.
                    b.HasIndex(StringTable.bcoh(1428619));

                    b.HasIndex(StringTable.bcoh(1428220));

                    // The explicit database name overrides the name EF would otherwise derive for
                    // this index. Raw SQL that refers to the index, and later migrations that
                    // rename or drop it, must use this name.
                    b.HasIndex(StringTable.bcoh(1384228))
                        .HasDatabaseName(StringTable.bcoh(1392206));

                    // Unique, so inserting or updating a row to a value that another row already
                    // holds fails with a unique-violation error from PostgreSQL. PostgreSQL treats
                    // NULLs as distinct, so any number of rows may leave this column NULL without
                    // conflicting.
                    b.HasIndex(StringTable.bcoh(1384203))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(1392142));

                    b.HasIndex(StringTable.bcoh(1377224));

                    // ToTable sets the physical table name. Queries and raw SQL address the table
                    // by this name, not by the entity name passed to Entity.
                    b.ToTable(StringTable.bcoh(1390874));
                });

            // An entity with a serial int key, three nullable strings and two bools. It has no
            // indexes. The navigation pass at the end registers one navigation on it.
            modelBuilder.Entity(StringTable.bcoh(1317278), b =>
                {
                    b.Property<int>(StringTable.bcoh(1391373))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1391118))
                        .HasAnnotation(StringTable.bcoh(1385943), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1385910))
                        .HasColumnType(StringTable.bcoh(1385884));

                    b.Property<string>(StringTable.bcoh(1385543))
                        .HasColumnType(StringTable.bcoh(1385884));

                    b.Property<bool>(StringTable.bcoh(1386404))
                        .HasColumnType(StringTable.bcoh(1384826));

                    b.Property<string>(StringTable.bcoh(1385039))
                        .HasColumnType(StringTable.bcoh(1385884));

                    b.Property<bool>(StringTable.bcoh(1386707))
                        .HasColumnType(StringTable.bcoh(1384826));

                    b.HasKey(StringTable.bcoh(1391373));

                    b.ToTable(StringTable.bcoh(1386658));
                });

            // A serial-keyed entity with a bool, a string and an int. The int is indexed below,
            // and the relationship pass later points this entity at a principal with a required
            // cascading foreign key.
            modelBuilder.Entity(StringTable.bcoh(1316884), b =>
                {
                    b.Property<int>(StringTable.bcoh(1387470))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1387482))
                        .HasAnnotation(StringTable.bcoh(1398119), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(1398033))
                        .HasColumnType(StringTable.bcoh(1397922));

                    b.Property<string>(StringTable.bcoh(1399967))
                        .HasColumnType(StringTable.bcoh(1400673));

                    b.Property<int>(StringTable.bcoh(1400518))
                        .HasColumnType(StringTable.bcoh(1387482));

                    b.HasKey(StringTable.bcoh(1387470));

                    // A non-unique index on the int column declared above. It lets the database
                    // find all rows sharing one value of that int without scanning the table.
                    b.HasIndex(StringTable.bcoh(1400518));

                    b.ToTable(StringTable.bcoh(1398976));
                });

            // A small serial-keyed entity with only a bool and a nullable string. The navigation
            // pass later registers two navigations on it.
            modelBuilder.Entity(StringTable.bcoh(1316994), b =>
                {
                    b.Property<int>(StringTable.bcoh(1394593))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1392952))
                        .HasAnnotation(StringTable.bcoh(1393356), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(1395940))
                        .HasColumnType(StringTable.bcoh(1395928));

                    b.Property<string>(StringTable.bcoh(1395847))
                        .HasColumnType(StringTable.bcoh(1396579));

                    b.HasKey(StringTable.bcoh(1394593));

                    b.ToTable(StringTable.bcoh(1394695));
                });

            // A wide serial-keyed entity of ints, strings, DateTimes and bools, with no index
            // beyond its primary key. Filtering on any non-key column here therefore reads the
            // whole table.
            modelBuilder.Entity(StringTable.bcoh(1317457), b =>
                {
                    b.Property<int>(StringTable.bcoh(1394925))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1406415))
                        .HasAnnotation(StringTable.bcoh(1406407), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1406754))
                        .HasColumnType(StringTable.bcoh(1406415));

                    b.Property<string>(StringTable.bcoh(1406769))
                        .HasColumnType(StringTable.bcoh(1406748));

                    b.Property<string>(StringTable.bcoh(1405792))
                        .HasColumnType(StringTable.bcoh(1406748));

                    // Non-nullable DateTime, so the column is NOT NULL and an unset value is
                    // stored as DateTime.MinValue.
                    b.Property<DateTime>(StringTable.bcoh(1405525))
                        .HasColumnType(StringTable.bcoh(1407356));

                    b.Property<string>(StringTable.bcoh(1407180))
                        .HasColumnType(StringTable.bcoh(1406748));

                    b.Property<bool>(StringTable.bcoh(1407197))
                        .HasColumnType(StringTable.bcoh(1402348));

                    b.Property<bool>(StringTable.bcoh(1401720))
                        .HasColumnType(StringTable.bcoh(1402348));

                    b.Property<bool>(StringTable.bcoh(1401601))
                        .HasColumnType(StringTable.bcoh(1402348));

                    b.Property<string>(StringTable.bcoh(1401835))
                        .HasColumnType(StringTable.bcoh(1406748));

                    b.Property<int>(StringTable.bcoh(1401840))
                        .HasColumnType(StringTable.bcoh(1406415));

                    b.Property<string>(StringTable.bcoh(1403075))
                        .HasColumnType(StringTable.bcoh(1406748));

                    b.Property<DateTime>(StringTable.bcoh(1403622))
                        .HasColumnType(StringTable.bcoh(1407356));

                    b.Property<string>(StringTable.bcoh(1479879))
                        .HasColumnType(StringTable.bcoh(1406748));

                    b.Property<string>(StringTable.bcoh(1479820))
                        .HasColumnType(StringTable.bcoh(1406748));

                    b.Property<int>(StringTable.bcoh(1480561))
                        .HasColumnType(StringTable.bcoh(1406415));

                    b.Property<string>(StringTable.bcoh(1480521))
                        .HasColumnType(StringTable.bcoh(1406748));

                    b.Property<string>(StringTable.bcoh(1478933))
                        .HasColumnType(StringTable.bcoh(1406748));

                    b.Property<string>(StringTable.bcoh(1479163))
                        .HasColumnType(StringTable.bcoh(1406748));

                    b.HasKey(StringTable.bcoh(1394925));

                    b.ToTable(StringTable.bcoh(1479223));
                });

            // A serial-keyed entity with three ints, two strings and a bool. One int is indexed.
            // The relationship pass later gives it a required cascading reference with no inverse
            // collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(1317573), b =>
                {
                    b.Property<int>(StringTable.bcoh(1479190))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1479344))
                        .HasAnnotation(StringTable.bcoh(1481842), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1482585))
                        .HasColumnType(StringTable.bcoh(1479344));

                    b.Property<int>(StringTable.bcoh(1482472))
                        .HasColumnType(StringTable.bcoh(1479344));

                    b.Property<string>(StringTable.bcoh(1481360))
                        .HasColumnType(StringTable.bcoh(1475948));

                    b.Property<bool>(StringTable.bcoh(1475937))
                        .HasColumnType(StringTable.bcoh(1476369));

                    b.Property<int>(StringTable.bcoh(1476585))
                        .HasColumnType(StringTable.bcoh(1479344));

                    b.Property<string>(StringTable.bcoh(1476582))
                        .HasColumnType(StringTable.bcoh(1475948));

                    b.HasKey(StringTable.bcoh(1479190));

                    b.HasIndex(StringTable.bcoh(1476585));

                    b.ToTable(StringTable.bcoh(1476351));
                });

            // A serial-keyed entity with two strings and two ints. It has no index and no
            // relationship configured in this method.
            modelBuilder.Entity(StringTable.bcoh(1317530), b =>
                {
                    b.Property<int>(StringTable.bcoh(1474632))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1475363))
                        .HasAnnotation(StringTable.bcoh(1475229), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1477648))
                        .HasColumnType(StringTable.bcoh(1477858));

                    b.Property<string>(StringTable.bcoh(1478628))
                        .HasColumnType(StringTable.bcoh(1477858));

                    b.Property<int>(StringTable.bcoh(1478649))
                        .HasColumnType(StringTable.bcoh(1475363));

                    b.Property<int>(StringTable.bcoh(1478565))
                        .HasColumnType(StringTable.bcoh(1475363));

                    b.HasKey(StringTable.bcoh(1474632));

                    b.ToTable(StringTable.bcoh(1488245));
                });

            // A Guid-keyed entity with a generated key, an indexed Guid, an int and a string. The
            // relationship pass later ties it to a principal through a required foreign key that
            // cascades on delete.
            modelBuilder.Entity(StringTable.bcoh(1312623), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1488164))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1488355));

                    b.Property<Guid>(StringTable.bcoh(1488853))
                        .HasColumnType(StringTable.bcoh(1488355));

                    b.Property<int>(StringTable.bcoh(1488824))
                        .HasColumnType(StringTable.bcoh(1488816));

                    b.Property<string>(StringTable.bcoh(1488776))
                        .HasColumnType(StringTable.bcoh(1487135));

                    b.HasKey(StringTable.bcoh(1488164));

                    b.HasIndex(StringTable.bcoh(1488853));

                    b.ToTable(StringTable.bcoh(1487297));
                });

            // A Guid-keyed entity with six nullable strings, an int and an indexed Guid. It is
            // both a dependent in a cascading relationship and, in the navigation pass, a
            // principal with three navigations.
            modelBuilder.Entity(StringTable.bcoh(1312525), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1487291))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1486955));

                    b.Property<string>(StringTable.bcoh(1487662))
                        .HasColumnType(StringTable.bcoh(1490419));

                    b.Property<string>(StringTable.bcoh(1490359))
                        .HasColumnType(StringTable.bcoh(1490419));

                    b.Property<string>(StringTable.bcoh(1489017))
                        .HasColumnType(StringTable.bcoh(1490419));

                    b.Property<string>(StringTable.bcoh(1489718))
                        .HasColumnType(StringTable.bcoh(1490419));

                    b.Property<int>(StringTable.bcoh(1483883))
                        .HasColumnType(StringTable.bcoh(1484666));

                    b.Property<Guid>(StringTable.bcoh(1484620))
                        .HasColumnType(StringTable.bcoh(1486955));

                    b.Property<string>(StringTable.bcoh(1485086))
                        .HasColumnType(StringTable.bcoh(1490419));

                    b.Property<string>(StringTable.bcoh(1485623))
                        .HasColumnType(StringTable.bcoh(1490419));

                    b.HasKey(StringTable.bcoh(1487291));

                    b.HasIndex(StringTable.bcoh(1484620));

                    b.ToTable(StringTable.bcoh(1485501));
                });

            // A Guid-keyed entity with two DateTimes, three nullable strings and four further
            // Guids. Apart from its primary key it has no index, and no relationship in this
            // method names it.
            modelBuilder.Entity(StringTable.bcoh(1312680), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1496314))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1496598));

                    b.Property<DateTime>(StringTable.bcoh(1495900))
                        .HasColumnType(StringTable.bcoh(1495864));

                    b.Property<string>(StringTable.bcoh(1498404))
                        .HasColumnType(StringTable.bcoh(1498416));

                    b.Property<Guid>(StringTable.bcoh(1499103))
                        .HasColumnType(StringTable.bcoh(1496598));

                    b.Property<string>(StringTable.bcoh(1498646))
                        .HasColumnType(StringTable.bcoh(1498416));

                    b.Property<string>(StringTable.bcoh(1497490))
                        .HasColumnType(StringTable.bcoh(1498416));

                    b.Property<Guid>(StringTable.bcoh(1497194))
                        .HasColumnType(StringTable.bcoh(1496598));

                    b.Property<Guid>(StringTable.bcoh(1497214))
                        .HasColumnType(StringTable.bcoh(1496598));

                    b.Property<DateTime>(StringTable.bcoh(1498056))
                        .HasColumnType(StringTable.bcoh(1495864));

                    b.Property<Guid>(StringTable.bcoh(1492302))
                        .HasColumnType(StringTable.bcoh(1496598));

                    b.HasKey(StringTable.bcoh(1496314));

                    b.ToTable(StringTable.bcoh(1492293));
                });

            // A Guid-keyed entity holding a byte array, a bool, three DateTimes and three strings.
            modelBuilder.Entity(StringTable.bcoh(1312669), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1492418))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1491209));

                    // A byte array maps to a binary column. As a reference type without
                    // IsRequired, it may be NULL.
                    b.Property<byte[]>(StringTable.bcoh(1491205))
                        .HasColumnType(StringTable.bcoh(1491189));

                    b.Property<bool>(StringTable.bcoh(1491165))
                        .HasColumnType(StringTable.bcoh(1491124));

                    b.Property<DateTime>(StringTable.bcoh(1491768))
                        .HasColumnType(StringTable.bcoh(1491697));

                    b.Property<string>(StringTable.bcoh(1495002))
                        .HasColumnType(StringTable.bcoh(1493343));

                    b.Property<string>(StringTable.bcoh(1493947))
                        .HasColumnType(StringTable.bcoh(1493343));

                    b.Property<DateTime>(StringTable.bcoh(1493670))
                        .HasColumnType(StringTable.bcoh(1491697));

                    b.Property<DateTime>(StringTable.bcoh(1505201))
                        .HasColumnType(StringTable.bcoh(1491697));

                    b.Property<string>(StringTable.bcoh(1504806))
                        .HasColumnType(StringTable.bcoh(1493343));

                    b.HasKey(StringTable.bcoh(1492418));

                    b.ToTable(StringTable.bcoh(1503337));
                });

            // The only entity keyed on a long, generated as a serial column. A long key can count
            // past int's ceiling of 2,147,483,647.
            modelBuilder.Entity(StringTable.bcoh(1311118), b =>
                {
                    // As with the int keys, leaving the long key at 0 lets the database assign it
                    // on insert.
                    b.Property<long>(StringTable.bcoh(1503307))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1503853))
                        .HasAnnotation(StringTable.bcoh(1506338), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1507203))
                        .HasColumnType(StringTable.bcoh(1507218));

                    b.Property<string>(StringTable.bcoh(1505614))
                        .HasColumnType(StringTable.bcoh(1500579));

                    b.Property<bool>(StringTable.bcoh(1500688))
                        .HasColumnType(StringTable.bcoh(1499528));

                    b.Property<DateTime>(StringTable.bcoh(1499709))
                        .HasColumnType(StringTable.bcoh(1499702));

                    b.Property<string>(StringTable.bcoh(1499666))
                        .HasColumnType(StringTable.bcoh(1500579));

                    b.Property<string>(StringTable.bcoh(1503000))
                        .HasColumnType(StringTable.bcoh(1500579));

                    b.Property<string>(StringTable.bcoh(1502946))
                        .HasColumnType(StringTable.bcoh(1500579));

                    b.Property<string>(StringTable.bcoh(1501956))
                        .HasColumnType(StringTable.bcoh(1500579));

                    b.HasKey(StringTable.bcoh(1503307));

                    b.ToTable(StringTable.bcoh(1501871));
                });

            // A serial-keyed entity with three nullable strings and one DateTime. It has no
            // indexes and no relationships in this method.
            modelBuilder.Entity(StringTable.bcoh(1311343), b =>
                {
                    b.Property<int>(StringTable.bcoh(1501832))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1446929))
                        .HasAnnotation(StringTable.bcoh(1447780), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1447720))
                        .HasColumnType(StringTable.bcoh(1447725));

                    b.Property<DateTime>(StringTable.bcoh(1447717))
                        .HasColumnType(StringTable.bcoh(1447434));

                    b.Property<string>(StringTable.bcoh(1449409))
                        .HasColumnType(StringTable.bcoh(1447725));

                    b.Property<string>(StringTable.bcoh(1443000))
                        .HasColumnType(StringTable.bcoh(1447725));

                    b.HasKey(StringTable.bcoh(1501832));

                    b.ToTable(StringTable.bcoh(1443689));
                });

            // A serial-keyed entity with strings, bools, three DateTimes and an int. The
            // navigation pass later registers four navigations on it, so other entities reference
            // it.
            modelBuilder.Entity(StringTable.bcoh(1314125), b =>
                {
                    b.Property<int>(StringTable.bcoh(1443593))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1442025))
                        .HasAnnotation(StringTable.bcoh(1441997), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1442667))
                        .HasColumnType(StringTable.bcoh(1442423));

                    b.Property<string>(StringTable.bcoh(1445723))
                        .HasColumnType(StringTable.bcoh(1442423));

                    b.Property<DateTime>(StringTable.bcoh(1445672))
                        .HasColumnType(StringTable.bcoh(1445692));

                    b.Property<string>(StringTable.bcoh(1445663))
                        .HasColumnType(StringTable.bcoh(1442423));

                    b.Property<bool>(StringTable.bcoh(1444453))
                        .HasColumnType(StringTable.bcoh(1444441));

                    b.Property<bool>(StringTable.bcoh(1444433))
                        .HasColumnType(StringTable.bcoh(1444441));

                    b.Property<string>(StringTable.bcoh(1444408))
                        .HasColumnType(StringTable.bcoh(1442423));

                    b.Property<string>(StringTable.bcoh(1444540))
                        .HasColumnType(StringTable.bcoh(1442423));

                    b.Property<DateTime>(StringTable.bcoh(1455977))
                        .HasColumnType(StringTable.bcoh(1445692));

                    b.Property<DateTime>(StringTable.bcoh(1456061))
                        .HasColumnType(StringTable.bcoh(1445692));

                    b.Property<string>(StringTable.bcoh(1456014))
                        .HasColumnType(StringTable.bcoh(1442423));

                    b.Property<int>(StringTable.bcoh(1454930))
                        .HasColumnType(StringTable.bcoh(1442025));

                    b.HasKey(StringTable.bcoh(1443593));

                    b.ToTable(StringTable.bcoh(1454882));
                });

            // A serial-keyed entity with one nullable string. The navigation pass registers one
            // navigation on it.
            modelBuilder.Entity(StringTable.bcoh(1314191), b =>
                {
                    b.Property<int>(StringTable.bcoh(1454849))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1454870))
                        .HasAnnotation(StringTable.bcoh(1455086), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1455053))
                        .HasColumnType(StringTable.bcoh(1455063));

                    b.HasKey(StringTable.bcoh(1454849));

                    b.ToTable(StringTable.bcoh(1455038));
                });

            // A serial-keyed entity with two strings and two ints, one of them indexed. The
            // relationship pass adds a required cascading foreign key with no navigation on this
            // side.
            modelBuilder.Entity(StringTable.bcoh(1313153), b =>
                {
                    b.Property<int>(StringTable.bcoh(1454989))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1455000))
                        .HasAnnotation(StringTable.bcoh(1454705), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1454628))
                        .HasColumnType(StringTable.bcoh(1454645));

                    b.Property<string>(StringTable.bcoh(1454614))
                        .HasColumnType(StringTable.bcoh(1454645));

                    b.Property<int>(StringTable.bcoh(1457216))
                        .HasColumnType(StringTable.bcoh(1455000));

                    b.Property<int>(StringTable.bcoh(1457971))
                        .HasColumnType(StringTable.bcoh(1455000));

                    b.HasKey(StringTable.bcoh(1454989));

                    b.HasIndex(StringTable.bcoh(1457216));

                    b.ToTable(StringTable.bcoh(1456946));
                });

            // An entity whose two int columns together form the primary key and that has no other
            // columns. The relationship pass later gives it two required cascading foreign keys,
            // so deleting a row on either principal side also removes the matching rows here.
            modelBuilder.Entity(StringTable.bcoh(1313667), b =>
                {
                    b.Property<int>(StringTable.bcoh(1456920))
                        .HasColumnType(StringTable.bcoh(1456862));

                    b.Property<int>(StringTable.bcoh(1451992))
                        .HasColumnType(StringTable.bcoh(1456862));

                    // A composite primary key. The pair must be unique, while each int alone may
                    // repeat. For example, rows (1,2) and (1,3) can coexist, but a second (1,2) is
                    // rejected.
                    b.HasKey(StringTable.bcoh(1456920), StringTable.bcoh(1451992));

                    // The composite key's index leads with its first column, so it serves lookups
                    // by that column but not by the second one alone. This separate index covers
                    // filtering by the second column.
                    b.HasIndex(StringTable.bcoh(1451992));

                    b.ToTable(StringTable.bcoh(1451922));
                });

            // A serial-keyed entity with a string and two ints, one of them indexed. The
            // relationship pass adds a required cascading foreign key with no navigation on this
            // side.
            modelBuilder.Entity(StringTable.bcoh(1324186), b =>
                {
                    b.Property<int>(StringTable.bcoh(1451585))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1451571))
                        .HasAnnotation(StringTable.bcoh(1450597), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1450538))
                        .HasColumnType(StringTable.bcoh(1450549));

                    b.Property<int>(StringTable.bcoh(1463614))
                        .HasColumnType(StringTable.bcoh(1451571));

                    b.Property<int>(StringTable.bcoh(1462803))
                        .HasColumnType(StringTable.bcoh(1451571));

                    b.HasKey(StringTable.bcoh(1451585));

                    b.HasIndex(StringTable.bcoh(1463614));

                    b.ToTable(StringTable.bcoh(1465610));
                });

            // A serial-keyed entity with an indexed int and a string. The relationship pass makes
            // it a dependent with a reference navigation and a cascading foreign key.
            modelBuilder.Entity(StringTable.bcoh(1326334), b =>
                {
                    b.Property<int>(StringTable.bcoh(1465628))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1465832))
                        .HasAnnotation(StringTable.bcoh(1465824), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1466129))
                        .HasColumnType(StringTable.bcoh(1465832));

                    b.Property<string>(StringTable.bcoh(1466325))
                        .HasColumnType(StringTable.bcoh(1466276));

                    b.HasKey(StringTable.bcoh(1465628));

                    b.HasIndex(StringTable.bcoh(1466129));

                    b.ToTable(StringTable.bcoh(1466302));
                });

            // A serial-keyed entity with four nullable strings and two DateTimes. It has no
            // indexes and no relationships in this method.
            modelBuilder.Entity(StringTable.bcoh(1326253), b =>
                {
                    b.Property<int>(StringTable.bcoh(1466268))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1464727))
                        .HasAnnotation(StringTable.bcoh(1465180), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1458589))
                        .HasColumnType(StringTable.bcoh(1458277));

                    b.Property<string>(StringTable.bcoh(1458750))
                        .HasColumnType(StringTable.bcoh(1458277));

                    b.Property<DateTime>(StringTable.bcoh(1461650))
                        .HasColumnType(StringTable.bcoh(1461978));

                    b.Property<DateTime>(StringTable.bcoh(1460360))
                        .HasColumnType(StringTable.bcoh(1461978));

                    b.Property<string>(StringTable.bcoh(1460841))
                        .HasColumnType(StringTable.bcoh(1458277));

                    b.Property<string>(StringTable.bcoh(1460821))
                        .HasColumnType(StringTable.bcoh(1458277));

                    b.HasKey(StringTable.bcoh(1466268));

                    b.ToTable(StringTable.bcoh(1460754));
                });

            // A Guid-keyed entity with many bools, ints, strings and three floats. It has one
            // indexed Guid. The relationship pass makes it a cascading dependent, and the
            // navigation pass registers six navigations on it as a principal.
            modelBuilder.Entity(StringTable.bcoh(1326900), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1460937))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1460950));

                    b.Property<bool>(StringTable.bcoh(1460907))
                        .HasColumnType(StringTable.bcoh(1460923));

                    b.Property<bool>(StringTable.bcoh(1472260))
                        .HasColumnType(StringTable.bcoh(1460923));

                    b.Property<string>(StringTable.bcoh(1472227))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<string>(StringTable.bcoh(1471132))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<string>(StringTable.bcoh(1473601))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<bool>(StringTable.bcoh(1474491))
                        .HasColumnType(StringTable.bcoh(1460923));

                    b.Property<bool>(StringTable.bcoh(1472565))
                        .HasColumnType(StringTable.bcoh(1460923));

                    // ValueGeneratedOnAdd with a database default of false. When the property
                    // holds the CLR default false, EF leaves the column out of the INSERT and the
                    // database default supplies false. Setting it to true sends true explicitly,
                    // so the stored result matches the property in both cases.
                    b.Property<bool>(StringTable.bcoh(1467653))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1460923))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(1467874))
                        .HasColumnType(StringTable.bcoh(1467574));

                    b.Property<string>(StringTable.bcoh(1467292))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<string>(StringTable.bcoh(1467284))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<int>(StringTable.bcoh(1469792))
                        .HasColumnType(StringTable.bcoh(1467574));

                    b.Property<string>(StringTable.bcoh(1469808))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<string>(StringTable.bcoh(1470406))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<int>(StringTable.bcoh(1468925))
                        .HasColumnType(StringTable.bcoh(1467574));

                    b.Property<int>(StringTable.bcoh(1469202))
                        .HasColumnType(StringTable.bcoh(1467574));

                    b.Property<Guid>(StringTable.bcoh(1469410))
                        .HasColumnType(StringTable.bcoh(1460950));

                    // float maps to a single-precision value with about seven significant digits.
                    // For example, 0.1f is held as roughly 0.100000001, so exact equality
                    // comparisons on these columns can surprise. The three floats use the same
                    // column-type lookup key.
                    b.Property<float>(StringTable.bcoh(1469397))
                        .HasColumnType(StringTable.bcoh(1469373));

                    b.Property<string>(StringTable.bcoh(1469362))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<float>(StringTable.bcoh(1469327))
                        .HasColumnType(StringTable.bcoh(1469373));

                    b.Property<string>(StringTable.bcoh(1469147))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<float>(StringTable.bcoh(1469091))
                        .HasColumnType(StringTable.bcoh(1469373));

                    b.Property<string>(StringTable.bcoh(1469061))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<string>(StringTable.bcoh(1545622))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<string>(StringTable.bcoh(1545848))
                        .HasColumnType(StringTable.bcoh(1471023));

                    b.Property<int>(StringTable.bcoh(1545983))
                        .HasColumnType(StringTable.bcoh(1467574));

                    // Only the Guid declared later in this entity is indexed. The other Guid and
                    // the ints rely on scans when filtered.
                    b.HasKey(StringTable.bcoh(1460937));

                    b.HasIndex(StringTable.bcoh(1469410));

                    b.ToTable(StringTable.bcoh(1545867));
                });

            // A serial-keyed entity with two strings and an indexed Guid. The relationship pass
            // makes it a cascading dependent with a reference navigation.
            modelBuilder.Entity(StringTable.bcoh(1325513), b =>
                {
                    b.Property<int>(StringTable.bcoh(1545162))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1545117))
                        .HasAnnotation(StringTable.bcoh(1548235), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1547841))
                        .HasColumnType(StringTable.bcoh(1547233));

                    b.Property<string>(StringTable.bcoh(1546784))
                        .HasColumnType(StringTable.bcoh(1547233));

                    b.Property<Guid>(StringTable.bcoh(1541415))
                        .HasColumnType(StringTable.bcoh(1541382));

                    b.HasKey(StringTable.bcoh(1545162));

                    b.HasIndex(StringTable.bcoh(1541415));

                    b.ToTable(StringTable.bcoh(1541403));
                });

            // A Guid-keyed entity with DateTimes, bools, strings and ints, one of them defaulted.
            // The navigation pass registers twelve navigations on it, which makes it the most
            // referenced principal in this model.
            modelBuilder.Entity(StringTable.bcoh(1325454), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1541331))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1540108));

                    b.Property<DateTime>(StringTable.bcoh(1541050))
                        .HasColumnType(StringTable.bcoh(1541047));

                    b.Property<string>(StringTable.bcoh(1541011))
                        .HasColumnType(StringTable.bcoh(1543515));

                    b.Property<bool>(StringTable.bcoh(1543504))
                        .HasColumnType(StringTable.bcoh(1543471));

                    b.Property<bool>(StringTable.bcoh(1543608))
                        .HasColumnType(StringTable.bcoh(1543471));

                    b.Property<DateTime>(StringTable.bcoh(1543775))
                        .HasColumnType(StringTable.bcoh(1541047));

                    b.Property<string>(StringTable.bcoh(1542232))
                        .HasColumnType(StringTable.bcoh(1543515));

                    b.Property<string>(StringTable.bcoh(1542227))
                        .HasColumnType(StringTable.bcoh(1543515));

                    b.Property<string>(StringTable.bcoh(1542176))
                        .HasColumnType(StringTable.bcoh(1543515));

                    b.Property<int>(StringTable.bcoh(1542205))
                        .HasColumnType(StringTable.bcoh(1542759));

                    b.Property<int>(StringTable.bcoh(1555520))
                        .HasColumnType(StringTable.bcoh(1542759));

                    b.Property<bool>(StringTable.bcoh(1554725))
                        .HasColumnType(StringTable.bcoh(1543471));

                    b.Property<DateTime>(StringTable.bcoh(1554433))
                        .HasColumnType(StringTable.bcoh(1541047));

                    // The database default of 0 matches the CLR default for int. When the property
                    // is 0, EF omits it from the INSERT and the database fills in 0. Any other
                    // value, such as 5, is inserted directly.
                    b.Property<int>(StringTable.bcoh(1555410))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1542759))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.bcoh(1549983))
                        .HasColumnType(StringTable.bcoh(1542759));

                    b.Property<string>(StringTable.bcoh(1548913))
                        .HasColumnType(StringTable.bcoh(1543515));

                    b.Property<string>(StringTable.bcoh(1550824))
                        .HasColumnType(StringTable.bcoh(1543515));

                    b.HasKey(StringTable.bcoh(1541331));

                    b.ToTable(StringTable.bcoh(1550458));
                });

            // A serial-keyed entity with a string and a Guid, each separately indexed. The
            // relationship pass gives it two references with no inverse collection: one optional
            // and one required with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1325657), b =>
                {
                    b.Property<int>(StringTable.bcoh(1550402))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1551203))
                        .HasAnnotation(StringTable.bcoh(1551227), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1551250))
                        .HasColumnType(StringTable.bcoh(1562014));

                    b.Property<Guid>(StringTable.bcoh(1562003))
                        .HasColumnType(StringTable.bcoh(1561699));

                    b.HasKey(StringTable.bcoh(1550402));

                    b.HasIndex(StringTable.bcoh(1551250));

                    b.HasIndex(StringTable.bcoh(1562003));

                    b.ToTable(StringTable.bcoh(1561720));
                });

            // A serial-keyed entity whose Guid, required string and int together form an alternate
            // key. The relationship pass later attaches it to two different principals with
            // cascading foreign keys.
            modelBuilder.Entity(StringTable.bcoh(1325769), b =>
                {
                    b.Property<int>(StringTable.bcoh(1561665))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1561694))
                        .HasAnnotation(StringTable.bcoh(1561686), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1561653))
                        .HasColumnType(StringTable.bcoh(1561694));

                    b.Property<Guid>(StringTable.bcoh(1561631))
                        .HasColumnType(StringTable.bcoh(1562319));

                    // IsRequired makes this string NOT NULL. That is needed because the property
                    // belongs to the alternate key below, and key members cannot be null.
                    b.Property<string>(StringTable.bcoh(1560708))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1561257));

                    b.HasKey(StringTable.bcoh(1561665));

                    // An alternate key adds a unique constraint over the three properties, and
                    // other entities can use it as a foreign key target. EF does not allow a
                    // tracked entity's alternate key values to be changed after insert, so
                    // changing any of them means deleting and re-adding the row.
                    b.HasAlternateKey(StringTable.bcoh(1561631), StringTable.bcoh(1560708), StringTable.bcoh(1561653));

                    b.HasIndex(StringTable.bcoh(1560708));

                    b.ToTable(StringTable.bcoh(1564069));
                });

            // A serial-keyed entity with an int and a Guid, each indexed. The relationship pass
            // later points both of them at principals: one foreign key uses Restrict and the other
            // Cascade.
            modelBuilder.Entity(StringTable.bcoh(1320127), b =>
                {
                    b.Property<int>(StringTable.bcoh(1564039))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1564052))
                        .HasAnnotation(StringTable.bcoh(1564423), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1564638))
                        .HasColumnType(StringTable.bcoh(1564052));

                    b.Property<Guid>(StringTable.bcoh(1564590))
                        .HasColumnType(StringTable.bcoh(1564595));

                    b.HasKey(StringTable.bcoh(1564039));

                    b.HasIndex(StringTable.bcoh(1564638));

                    b.HasIndex(StringTable.bcoh(1564590));

                    b.ToTable(StringTable.bcoh(1563118));
                });

            // A serial-keyed entity with required strings, ints and Guids, some of them defaulted.
            // Five of its properties form an alternate key. The relationship pass makes it a
            // cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(1320887), b =>
                {
                    b.Property<int>(StringTable.bcoh(1558212))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1558194))
                        .HasAnnotation(StringTable.bcoh(1558149), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1556648))
                        .HasColumnType(StringTable.bcoh(1557343));

                    b.Property<string>(StringTable.bcoh(1557014))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1557343));

                    // This Guid has a database default built by parsing a looked-up string with
                    // the Guid constructor. That constructor throws FormatException when the model
                    // is built if the string is not in a valid Guid format. The later defaulted
                    // Guid uses the same lookup key, so both share one default.
                    b.Property<Guid>(StringTable.bcoh(1559105))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1559078))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1559099)));

                    b.Property<string>(StringTable.bcoh(1559056))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1557343));

                    b.Property<string>(StringTable.bcoh(1570068))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1557343));

                    b.Property<int>(StringTable.bcoh(1570344))
                        .HasColumnType(StringTable.bcoh(1558194));

                    // Generated on add with a database default of 0, so an insert that leaves the
                    // value at 0 takes the column default.
                    b.Property<int>(StringTable.bcoh(1569026))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1558194))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(1569259))
                        .HasColumnType(StringTable.bcoh(1559078));

                    b.Property<Guid>(StringTable.bcoh(1569254))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1559078))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1559099)));

                    b.Property<Guid>(StringTable.bcoh(1569638))
                        .HasColumnType(StringTable.bcoh(1559078));

                    b.HasKey(StringTable.bcoh(1558212));

                    // A five-part alternate key. The combination of all five must be unique, while
                    // any single member may repeat. It includes the defaulted Guid, so rows that
                    // leave that Guid unset all share the default and must differ in the other
                    // four members.
                    b.HasAlternateKey(StringTable.bcoh(1557014), StringTable.bcoh(1569259), StringTable.bcoh(1559105), StringTable.bcoh(1559056), StringTable.bcoh(1570068));

                    b.HasIndex(StringTable.bcoh(1569259));

                    b.ToTable(StringTable.bcoh(1572174));
                });

            // Keyed on a Guid with no value generation, so the caller must set the key. The
            // relationship pass declares a one-to-one relationship with this entity as dependent,
            // which is the kind of relationship where the key is often also the foreign key.
            modelBuilder.Entity(StringTable.bcoh(1320560), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1571900))
                        .HasColumnType(StringTable.bcoh(1572067));

                    b.Property<string>(StringTable.bcoh(1572088))
                        .HasColumnType(StringTable.bcoh(1572095));

                    b.Property<string>(StringTable.bcoh(1572084))
                        .HasColumnType(StringTable.bcoh(1572095));

                    b.Property<string>(StringTable.bcoh(1572044))
                        .HasColumnType(StringTable.bcoh(1572095));

                    b.Property<bool>(StringTable.bcoh(1572624))
                        .HasColumnType(StringTable.bcoh(1571327));

                    b.Property<bool>(StringTable.bcoh(1565949))
                        .HasColumnType(StringTable.bcoh(1571327));

                    b.Property<bool>(StringTable.bcoh(1565877))
                        .HasColumnType(StringTable.bcoh(1571327));

                    b.Property<string>(StringTable.bcoh(1564833))
                        .HasColumnType(StringTable.bcoh(1572095));

                    b.HasKey(StringTable.bcoh(1571900));

                    b.ToTable(StringTable.bcoh(1565288));
                });

            // A Guid-keyed entity made mostly of bools and nullable strings, with an int and a
            // nullable TimeSpan. Its key is not generated, and the relationship pass declares it
            // as the dependent of a one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(1322311), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1565253))
                        .HasColumnType(StringTable.bcoh(1567804));

                    b.Property<int>(StringTable.bcoh(1567793))
                        .HasColumnType(StringTable.bcoh(1568534));

                    b.Property<bool>(StringTable.bcoh(1568740))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1566750))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1567403))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1512920))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1512895))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<string>(StringTable.bcoh(1512587))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<string>(StringTable.bcoh(1514705))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<bool>(StringTable.bcoh(1515357))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<string>(StringTable.bcoh(1515299))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<string>(StringTable.bcoh(1513845))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<string>(StringTable.bcoh(1513794))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<bool>(StringTable.bcoh(1513489))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1513996))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<string>(StringTable.bcoh(1508585))
                        .HasColumnType(StringTable.bcoh(1513386));

                    // A nullable TimeSpan maps to an interval-style column that may stay NULL when
                    // no duration is set.
                    b.Property<TimeSpan?>(StringTable.bcoh(1507806))
                        .HasColumnType(StringTable.bcoh(1507723));

                    b.Property<int>(StringTable.bcoh(1508219))
                        .HasColumnType(StringTable.bcoh(1568534));

                    b.Property<string>(StringTable.bcoh(1508187))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<string>(StringTable.bcoh(1507918))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<bool>(StringTable.bcoh(1510708))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1511019))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1511001))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1509637))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1509857))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1509824))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<bool>(StringTable.bcoh(1509806))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<string>(StringTable.bcoh(1509390))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<bool>(StringTable.bcoh(1509576))
                        .HasColumnType(StringTable.bcoh(1566807));

                    b.Property<string>(StringTable.bcoh(1521125))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<string>(StringTable.bcoh(1519814))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<string>(StringTable.bcoh(1520441))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.Property<string>(StringTable.bcoh(1520406))
                        .HasColumnType(StringTable.bcoh(1513386));

                    b.HasKey(StringTable.bcoh(1565253));

                    b.ToTable(StringTable.bcoh(1520343));
                });

            // A Guid-keyed entity with a caller-supplied key, holding bools, ints, strings and one
            // non-key long. It is another one-to-one dependent in the relationship pass.
            modelBuilder.Entity(StringTable.bcoh(1322271), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1522760))
                        .HasColumnType(StringTable.bcoh(1523603));

                    b.Property<bool>(StringTable.bcoh(1523304))
                        .HasColumnType(StringTable.bcoh(1522149));

                    b.Property<string>(StringTable.bcoh(1522424))
                        .HasColumnType(StringTable.bcoh(1522379));

                    b.Property<int>(StringTable.bcoh(1522368))
                        .HasColumnType(StringTable.bcoh(1515613));

                    b.Property<bool>(StringTable.bcoh(1515605))
                        .HasColumnType(StringTable.bcoh(1522149));

                    // A non-key long column. Unlike the long key elsewhere, it is not generated,
                    // so an unset value is stored as 0.
                    b.Property<long>(StringTable.bcoh(1515546))
                        .HasColumnType(StringTable.bcoh(1515753));

                    b.Property<string>(StringTable.bcoh(1516361))
                        .HasColumnType(StringTable.bcoh(1522379));

                    b.Property<string>(StringTable.bcoh(1516286))
                        .HasColumnType(StringTable.bcoh(1522379));

                    b.Property<int>(StringTable.bcoh(1518703))
                        .HasColumnType(StringTable.bcoh(1515613));

                    b.HasKey(StringTable.bcoh(1522760));

                    b.ToTable(StringTable.bcoh(1518783));
                });

            // A serial-keyed entity with a string and a Guid under a unique index. It is the
            // dependent of a one-to-one relationship declared in the relationship pass.
            modelBuilder.Entity(StringTable.bcoh(1322405), b =>
                {
                    b.Property<int>(StringTable.bcoh(1519407))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1519223))
                        .HasAnnotation(StringTable.bcoh(1517916), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1518097))
                        .HasColumnType(StringTable.bcoh(1518101));

                    b.Property<Guid>(StringTable.bcoh(1529225))
                        .HasColumnType(StringTable.bcoh(1528987));

                    b.HasKey(StringTable.bcoh(1519407));

                    // A unique index on the Guid allows at most one row per Guid value. Inserting
                    // a second row with a Guid that is already present fails at the database.
                    b.HasIndex(StringTable.bcoh(1529225))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1528976));
                });

            // A serial-keyed entity with an int, a string and an indexed Guid. The relationship
            // pass makes it a dependent with a reference navigation and cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1322663), b =>
                {
                    b.Property<int>(StringTable.bcoh(1528045))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1528061))
                        .HasAnnotation(StringTable.bcoh(1528012), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1528447))
                        .HasColumnType(StringTable.bcoh(1528061));

                    b.Property<Guid>(StringTable.bcoh(1531282))
                        .HasColumnType(StringTable.bcoh(1530956));

                    b.Property<string>(StringTable.bcoh(1530945))
                        .HasColumnType(StringTable.bcoh(1530969));

                    b.HasKey(StringTable.bcoh(1528045));

                    b.HasIndex(StringTable.bcoh(1531282));

                    b.ToTable(StringTable.bcoh(1531818));
                });

            // A serial-keyed entity with two nullable DateTimes and an indexed Guid. The
            // relationship pass makes it a cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(1332524), b =>
                {
                    b.Property<int>(StringTable.bcoh(1530285))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1530691))
                        .HasAnnotation(StringTable.bcoh(1525725), NpgsqlValueGenerationStrategy.SerialColumn);

                    // A nullable DateTime lets a row hold no moment at all, which a non-nullable
                    // DateTime cannot express except through a sentinel such as MinValue.
                    b.Property<DateTime?>(StringTable.bcoh(1525692))
                        .HasColumnType(StringTable.bcoh(1524408));

                    b.Property<Guid>(StringTable.bcoh(1527051))
                        .HasColumnType(StringTable.bcoh(1526141));

                    b.Property<DateTime?>(StringTable.bcoh(1526410))
                        .HasColumnType(StringTable.bcoh(1524408));

                    b.HasKey(StringTable.bcoh(1530285));

                    b.HasIndex(StringTable.bcoh(1527051));

                    b.ToTable(StringTable.bcoh(1538028));
                });

            // A serial-keyed entity with an indexed int, a bool and a string. It is a dependent
            // with cascade delete, and the navigation pass registers two navigations on it as a
            // principal.
            modelBuilder.Entity(StringTable.bcoh(1331567), b =>
                {
                    b.Property<int>(StringTable.bcoh(1539395))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1539350))
                        .HasAnnotation(StringTable.bcoh(1539523), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1538098))
                        .HasColumnType(StringTable.bcoh(1539350));

                    b.Property<bool>(StringTable.bcoh(1538293))
                        .HasColumnType(StringTable.bcoh(1538638));

                    b.Property<string>(StringTable.bcoh(1538630))
                        .HasColumnType(StringTable.bcoh(1533717));

                    b.HasKey(StringTable.bcoh(1539395));

                    b.HasIndex(StringTable.bcoh(1538098));

                    b.ToTable(StringTable.bcoh(1533930));
                });

            // A Guid-keyed entity with DateTimes, strings, four other Guids and an int. One of
            // those Guids is indexed, and the relationship pass makes it a dependent without an
            // inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1332009), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1533922))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1532253));

                    b.Property<DateTime>(StringTable.bcoh(1532075))
                        .HasColumnType(StringTable.bcoh(1532088));

                    b.Property<string>(StringTable.bcoh(1535375))
                        .HasColumnType(StringTable.bcoh(1535861));

                    b.Property<Guid>(StringTable.bcoh(1534862))
                        .HasColumnType(StringTable.bcoh(1532253));

                    b.Property<Guid>(StringTable.bcoh(1534855))
                        .HasColumnType(StringTable.bcoh(1532253));

                    b.Property<string>(StringTable.bcoh(1611076))
                        .HasColumnType(StringTable.bcoh(1535861));

                    b.Property<string>(StringTable.bcoh(1611064))
                        .HasColumnType(StringTable.bcoh(1535861));

                    b.Property<DateTime>(StringTable.bcoh(1611056))
                        .HasColumnType(StringTable.bcoh(1532088));

                    b.Property<Guid>(StringTable.bcoh(1611260))
                        .HasColumnType(StringTable.bcoh(1532253));

                    b.Property<int>(StringTable.bcoh(1610157))
                        .HasColumnType(StringTable.bcoh(1609829));

                    b.HasKey(StringTable.bcoh(1533922));

                    b.HasIndex(StringTable.bcoh(1534862));

                    b.ToTable(StringTable.bcoh(1610729));
                });

            // A wide serial-keyed entity of strings, DateTimes, a bool, a Guid and a double. It is
            // a cascading dependent, and the navigation pass registers three navigations on it as
            // a principal.
            modelBuilder.Entity(StringTable.bcoh(1333681), b =>
                {
                    b.Property<int>(StringTable.bcoh(1610744))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1610487))
                        .HasAnnotation(StringTable.bcoh(1610447), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1613154))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<int>(StringTable.bcoh(1612917))
                        .HasColumnType(StringTable.bcoh(1610487));

                    b.Property<string>(StringTable.bcoh(1613521))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<string>(StringTable.bcoh(1612083))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<DateTime>(StringTable.bcoh(1612674))
                        .HasColumnType(StringTable.bcoh(1606944));

                    b.Property<string>(StringTable.bcoh(1605992))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<string>(StringTable.bcoh(1605952))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<string>(StringTable.bcoh(1607908))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<string>(StringTable.bcoh(1619222))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<bool>(StringTable.bcoh(1619438))
                        .HasColumnType(StringTable.bcoh(1618960));

                    b.Property<string>(StringTable.bcoh(1619168))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<string>(StringTable.bcoh(1621451))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<Guid>(StringTable.bcoh(1621165))
                        .HasColumnType(StringTable.bcoh(1621864));

                    b.Property<string>(StringTable.bcoh(1620570))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<string>(StringTable.bcoh(1620527))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.Property<DateTime>(StringTable.bcoh(1620533))
                        .HasColumnType(StringTable.bcoh(1606944));

                    b.Property<DateTime>(StringTable.bcoh(1614900))
                        .HasColumnType(StringTable.bcoh(1606944));

                    b.Property<DateTime>(StringTable.bcoh(1614854))
                        .HasColumnType(StringTable.bcoh(1606944));

                    // A double maps to double precision, with about fifteen to seventeen
                    // significant digits, which is wider than the float columns elsewhere.
                    b.Property<double>(StringTable.bcoh(1613982))
                        .HasColumnType(StringTable.bcoh(1616269));

                    b.Property<string>(StringTable.bcoh(1616497))
                        .HasColumnType(StringTable.bcoh(1613159));

                    b.HasKey(StringTable.bcoh(1610744));

                    b.HasIndex(StringTable.bcoh(1610744));

                    b.HasIndex(StringTable.bcoh(1621165));

                    b.ToTable(StringTable.bcoh(1616459));
                });

            // A serial-keyed entity whose Guid and int together form an alternate key, each also
            // indexed. The relationship pass gives it two required cascading foreign keys, both
            // with an inverse collection under the same lookup key on different principals.
            modelBuilder.Entity(StringTable.bcoh(1333280), b =>
                {
                    b.Property<int>(StringTable.bcoh(1627643))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1627694))
                        .HasAnnotation(StringTable.bcoh(1627705), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1629374))
                        .HasColumnType(StringTable.bcoh(1629939));

                    b.Property<string>(StringTable.bcoh(1623983))
                        .HasColumnType(StringTable.bcoh(1629939));

                    b.Property<DateTime>(StringTable.bcoh(1622310))
                        .HasColumnType(StringTable.bcoh(1622056));

                    b.Property<double>(StringTable.bcoh(1622966))
                        .HasColumnType(StringTable.bcoh(1624180));

                    b.Property<Guid>(StringTable.bcoh(1624154))
                        .HasColumnType(StringTable.bcoh(1624716));

                    b.Property<int>(StringTable.bcoh(1635689))
                        .HasColumnType(StringTable.bcoh(1627694));

                    b.Property<string>(StringTable.bcoh(1634772))
                        .HasColumnType(StringTable.bcoh(1629939));

                    b.HasKey(StringTable.bcoh(1627643));

                    // The alternate key rejects a second row with the same Guid and int pair. For
                    // example, (g,1) and (g,2) may coexist, but a second (g,1) fails. The member
                    // values cannot be changed once the row is tracked.
                    b.HasAlternateKey(StringTable.bcoh(1624154), StringTable.bcoh(1635689));

                    b.HasIndex(StringTable.bcoh(1624154));

                    b.HasIndex(StringTable.bcoh(1635689));

                    b.ToTable(StringTable.bcoh(1634529));
                });

            // A serial-keyed entity with an alternate key over an int and a Guid, plus an index on
            // the Guid. The relationship pass attaches it to two principals with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1333457), b =>
                {
                    b.Property<int>(StringTable.bcoh(1635327))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1635242))
                        .HasAnnotation(StringTable.bcoh(1635219), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1634882))
                        .HasColumnType(StringTable.bcoh(1637657));

                    b.Property<string>(StringTable.bcoh(1637662))
                        .HasColumnType(StringTable.bcoh(1637657));

                    b.Property<DateTime>(StringTable.bcoh(1637866))
                        .HasColumnType(StringTable.bcoh(1637871));

                    b.Property<Guid>(StringTable.bcoh(1636444))
                        .HasColumnType(StringTable.bcoh(1636399));

                    b.Property<int>(StringTable.bcoh(1636388))
                        .HasColumnType(StringTable.bcoh(1635242));

                    b.HasKey(StringTable.bcoh(1635327));

                    // The alternate key lists the int first, so its index only helps queries that
                    // start with the int. The index on the Guid below covers lookups by the Guid
                    // alone.
                    b.HasAlternateKey(StringTable.bcoh(1636388), StringTable.bcoh(1636444));

                    b.HasIndex(StringTable.bcoh(1636444));

                    b.ToTable(StringTable.bcoh(1636886));
                });

            // A serial-keyed entity with a DateTime, a string, an indexed Guid and an indexed int.
            // It has two required cascading foreign keys, one of them with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1334138), b =>
                {
                    b.Property<int>(StringTable.bcoh(1631342))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1631834))
                        .HasAnnotation(StringTable.bcoh(1631803), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(1631770))
                        .HasColumnType(StringTable.bcoh(1630729));

                    b.Property<string>(StringTable.bcoh(1630741))
                        .HasColumnType(StringTable.bcoh(1633893));

                    b.Property<Guid>(StringTable.bcoh(1632833))
                        .HasColumnType(StringTable.bcoh(1578318));

                    b.Property<int>(StringTable.bcoh(1578267))
                        .HasColumnType(StringTable.bcoh(1631834));

                    b.HasKey(StringTable.bcoh(1631342));

                    b.HasIndex(StringTable.bcoh(1632833));

                    b.HasIndex(StringTable.bcoh(1578267));

                    b.ToTable(StringTable.bcoh(1578677));
                });

            // A serial-keyed entity with three Guids, a DateTime and an int, three of them
            // indexed. The relationship pass declares three required cascading foreign keys on it,
            // each toward a different principal.
            modelBuilder.Entity(StringTable.bcoh(1334257), b =>
                {
                    b.Property<int>(StringTable.bcoh(1577407))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1577099))
                        .HasAnnotation(StringTable.bcoh(1577848), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(1577799))
                        .HasColumnType(StringTable.bcoh(1577501));

                    b.Property<DateTime>(StringTable.bcoh(1580335))
                        .HasColumnType(StringTable.bcoh(1580340));

                    b.Property<Guid>(StringTable.bcoh(1580484))
                        .HasColumnType(StringTable.bcoh(1577501));

                    b.Property<Guid>(StringTable.bcoh(1580054))
                        .HasColumnType(StringTable.bcoh(1577501));

                    b.Property<int>(StringTable.bcoh(1580933))
                        .HasColumnType(StringTable.bcoh(1577099));

                    b.HasKey(StringTable.bcoh(1577407));

                    b.HasIndex(StringTable.bcoh(1580484));

                    b.HasIndex(StringTable.bcoh(1580054));

                    b.HasIndex(StringTable.bcoh(1580933));

                    b.ToTable(StringTable.bcoh(1579339));
                });

            // A serial-keyed entity with strings, DateTimes, bools and an int. It has no index
            // beyond its key and no relationships configured in this method.
            modelBuilder.Entity(StringTable.bcoh(1334199), b =>
                {
                    b.Property<int>(StringTable.bcoh(1579527))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1574328))
                        .HasAnnotation(StringTable.bcoh(1574765), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1572960))
                        .HasColumnType(StringTable.bcoh(1572991));

                    b.Property<string>(StringTable.bcoh(1572947))
                        .HasColumnType(StringTable.bcoh(1572991));

                    b.Property<DateTime>(StringTable.bcoh(1572898))
                        .HasColumnType(StringTable.bcoh(1573667));

                    b.Property<DateTime>(StringTable.bcoh(1573528))
                        .HasColumnType(StringTable.bcoh(1573667));

                    b.Property<string>(StringTable.bcoh(1576868))
                        .HasColumnType(StringTable.bcoh(1572991));

                    b.Property<bool>(StringTable.bcoh(1576700))
                        .HasColumnType(StringTable.bcoh(1575196));

                    b.Property<bool>(StringTable.bcoh(1575188))
                        .HasColumnType(StringTable.bcoh(1575196));

                    b.Property<bool>(StringTable.bcoh(1575396))
                        .HasColumnType(StringTable.bcoh(1575196));

                    b.Property<string>(StringTable.bcoh(1575376))
                        .HasColumnType(StringTable.bcoh(1572991));

                    b.Property<string>(StringTable.bcoh(1575336))
                        .HasColumnType(StringTable.bcoh(1572991));

                    b.Property<int>(StringTable.bcoh(1575329))
                        .HasColumnType(StringTable.bcoh(1574328));

                    b.HasKey(StringTable.bcoh(1579527));

                    b.ToTable(StringTable.bcoh(1585278));
                });

            // A serial-keyed entity with two nullable doubles, a string and an indexed Guid. The
            // relationship pass makes it a cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(1328344), b =>
                {
                    b.Property<int>(StringTable.bcoh(1585388))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1585401))
                        .HasAnnotation(StringTable.bcoh(1585702), NpgsqlValueGenerationStrategy.SerialColumn);

                    // Nullable doubles can hold NULL to mean no value, which is different from a
                    // stored 0.0.
                    b.Property<double?>(StringTable.bcoh(1589033))
                        .HasColumnType(StringTable.bcoh(1589014));

                    b.Property<Guid>(StringTable.bcoh(1589246))
                        .HasColumnType(StringTable.bcoh(1588962));

                    b.Property<string>(StringTable.bcoh(1588991))
                        .HasColumnType(StringTable.bcoh(1588980));

                    b.Property<double?>(StringTable.bcoh(1582404))
                        .HasColumnType(StringTable.bcoh(1589014));

                    b.HasKey(StringTable.bcoh(1585388));

                    b.HasIndex(StringTable.bcoh(1589246));

                    b.ToTable(StringTable.bcoh(1582426));
                });

            // A serial-keyed entity with two DateTimes, a bool and two strings, one string
            // indexed. The relationship pass makes it an optional dependent with no cascade
            // configured.
            modelBuilder.Entity(StringTable.bcoh(1328269), b =>
                {
                    b.Property<int>(StringTable.bcoh(1582130))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1582082))
                        .HasAnnotation(StringTable.bcoh(1582106), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(1582740))
                        .HasColumnType(StringTable.bcoh(1581414));

                    b.Property<DateTime>(StringTable.bcoh(1581383))
                        .HasColumnType(StringTable.bcoh(1581414));

                    b.Property<bool>(StringTable.bcoh(1581392))
                        .HasColumnType(StringTable.bcoh(1581374));

                    b.Property<string>(StringTable.bcoh(1581536))
                        .HasColumnType(StringTable.bcoh(1581685));

                    b.Property<string>(StringTable.bcoh(1581810))
                        .HasColumnType(StringTable.bcoh(1581685));

                    b.HasKey(StringTable.bcoh(1582130));

                    b.HasIndex(StringTable.bcoh(1581810));

                    b.ToTable(StringTable.bcoh(1584593));
                });

            // The root of an inheritance hierarchy with a caller-supplied string key. It has a
            // concurrency token, a required discriminator and two 256-character columns, one of
            // them uniquely indexed under an explicit name.
            modelBuilder.Entity(StringTable.bcoh(1328785), b =>
                {
                    b.Property<string>(StringTable.bcoh(1595128))
                        .HasColumnType(StringTable.bcoh(1595125));

                    // The concurrency token is checked in the WHERE clause of updates and deletes.
                    // A stale value makes SaveChanges throw DbUpdateConcurrencyException instead
                    // of overwriting another writer's change.
                    b.Property<string>(StringTable.bcoh(1595082))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1595125));

                    // This required string is the discriminator declared at the end of this
                    // entity. EF writes it on every insert to record which entity type a row
                    // belongs to, and it is NOT NULL because every row must carry a type value.
                    b.Property<string>(StringTable.bcoh(1593973))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1595125));

                    b.Property<string>(StringTable.bcoh(1593923))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1596031));

                    b.Property<string>(StringTable.bcoh(1595985))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(1596031));

                    b.HasKey(StringTable.bcoh(1595128));

                    // Unique, so no two rows can share the same non-null value in this
                    // 256-character column. The explicit name fixes the database index name that
                    // later migrations and raw SQL must use.
                    b.HasIndex(StringTable.bcoh(1595985))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(1595939));

                    b.ToTable(StringTable.bcoh(1595904));

                    // Table-per-hierarchy mapping: rows of this root type store the looked-up
                    // value in the discriminator column. Derived types that declare this entity as
                    // their base share its table and write their own value. A row whose
                    // discriminator matches no known type cannot be materialized by EF.
                    b.HasDiscriminator<string>(StringTable.bcoh(1593973)).HasValue(StringTable.bcoh(1596101));
                });

            // A serial-keyed entity with two nullable strings and one required, indexed string.
            // The relationship pass makes it depend on a principal through a required cascading
            // foreign key that has no navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(1327159), b =>
                {
                    b.Property<int>(StringTable.bcoh(1590683))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1590398))
                        .HasAnnotation(StringTable.bcoh(1590459), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1590426))
                        .HasColumnType(StringTable.bcoh(1590895));

                    b.Property<string>(StringTable.bcoh(1589551))
                        .HasColumnType(StringTable.bcoh(1590895));

                    // Required, so the column is NOT NULL. The index below uses the same lookup
                    // key, which lets the database find every row for a given value quickly.
                    b.Property<string>(StringTable.bcoh(1589562))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1590895));

                    b.HasKey(StringTable.bcoh(1590683));

                    b.HasIndex(StringTable.bcoh(1589562));

                    b.ToTable(StringTable.bcoh(1589326));
                });

            // The same shape as the preceding entity: two optional strings, one required indexed
            // string, and a required cascading foreign key with no navigation.
            modelBuilder.Entity(StringTable.bcoh(1327348), b =>
                {
                    b.Property<int>(StringTable.bcoh(1589455))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1589460))
                        .HasAnnotation(StringTable.bcoh(1592693), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1593327))
                        .HasColumnType(StringTable.bcoh(1593337));

                    b.Property<string>(StringTable.bcoh(1591565))
                        .HasColumnType(StringTable.bcoh(1593337));

                    b.Property<string>(StringTable.bcoh(1591393))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1593337));

                    b.HasKey(StringTable.bcoh(1589455));

                    b.HasIndex(StringTable.bcoh(1591393));

                    b.ToTable(StringTable.bcoh(1591416));
                });

            // An entity keyed on two strings, with a nullable string and a required, indexed
            // string. The relationship pass ties it to a principal with cascade delete and no
            // navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(1327972), b =>
                {
                    b.Property<string>(StringTable.bcoh(1592185))
                        .HasColumnType(StringTable.bcoh(1602982));

                    b.Property<string>(StringTable.bcoh(1603142))
                        .HasColumnType(StringTable.bcoh(1602982));

                    b.Property<string>(StringTable.bcoh(1601972))
                        .HasColumnType(StringTable.bcoh(1602982));

                    b.Property<string>(StringTable.bcoh(1602163))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1602982));

                    // A two-part string key. Neither part is generated, so both must be set before
                    // insert, and only the full pair has to be unique.
                    b.HasKey(StringTable.bcoh(1592185), StringTable.bcoh(1603142));

                    b.HasIndex(StringTable.bcoh(1602163));

                    b.ToTable(StringTable.bcoh(1602196));
                });

            // An entity made only of two strings that together form its key. The relationship pass
            // gives it two required cascading foreign keys with no navigations, so a row here is
            // removed when either referenced principal is deleted.
            modelBuilder.Entity(StringTable.bcoh(1327931), b =>
                {
                    b.Property<string>(StringTable.bcoh(1605474))
                        .HasColumnType(StringTable.bcoh(1605626));

                    b.Property<string>(StringTable.bcoh(1605506))
                        .HasColumnType(StringTable.bcoh(1605626));

                    // The composite key's index leads with the first string, so it serves lookups
                    // by that string or by both strings together.
                    b.HasKey(StringTable.bcoh(1605474), StringTable.bcoh(1605506));

                    // An index on the second string alone, which the composite key's index cannot
                    // serve because that index starts with the first column.
                    b.HasIndex(StringTable.bcoh(1605506));

                    b.ToTable(StringTable.bcoh(1605529));
                });

            // An entity keyed on three strings, with a fourth nullable string. The relationship
            // pass makes it a cascading dependent with no navigation.
            modelBuilder.Entity(StringTable.bcoh(1328119), b =>
                {
                    b.Property<string>(StringTable.bcoh(1605341))
                        .HasColumnType(StringTable.bcoh(1603626));

                    b.Property<string>(StringTable.bcoh(1603623))
                        .HasColumnType(StringTable.bcoh(1603626));

                    b.Property<string>(StringTable.bcoh(1598740))
                        .HasColumnType(StringTable.bcoh(1603626));

                    b.Property<string>(StringTable.bcoh(1598682))
                        .HasColumnType(StringTable.bcoh(1603626));

                    // A three-part key. A row is identified only by all three strings together, so
                    // any two of them may repeat across rows.
                    b.HasKey(StringTable.bcoh(1605341), StringTable.bcoh(1603623), StringTable.bcoh(1598740));

                    b.ToTable(StringTable.bcoh(1598672));
                });

            // A Guid-keyed entity with two other Guids and an int, one of the Guids indexed. The
            // relationship pass makes it a dependent with a reference navigation but no inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(1330880), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1598116))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1601247));

                    b.Property<Guid>(StringTable.bcoh(1601179))
                        .HasColumnType(StringTable.bcoh(1601247));

                    b.Property<int>(StringTable.bcoh(1599862))
                        .HasColumnType(StringTable.bcoh(1600369));

                    b.Property<Guid>(StringTable.bcoh(1600200))
                        .HasColumnType(StringTable.bcoh(1601247));

                    b.HasKey(StringTable.bcoh(1598116));

                    b.HasIndex(StringTable.bcoh(1601179));

                    b.ToTable(StringTable.bcoh(1676670));
                });

            // A Guid-keyed entity with two nullable strings. It has no indexes and no
            // relationships in this method.
            modelBuilder.Entity(StringTable.bcoh(1329639), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1676590))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1676593));

                    b.Property<string>(StringTable.bcoh(1676458))
                        .HasColumnType(StringTable.bcoh(1676454));

                    b.Property<string>(StringTable.bcoh(1677259))
                        .HasColumnType(StringTable.bcoh(1676454));

                    b.HasKey(StringTable.bcoh(1676590));

                    b.ToTable(StringTable.bcoh(1676909));
                });

            // A serial-keyed entity with two nullable strings. It has no indexes and no
            // relationships in this method.
            modelBuilder.Entity(StringTable.bcoh(1340217), b =>
                {
                    b.Property<int>(StringTable.bcoh(1675554))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1675578))
                        .HasAnnotation(StringTable.bcoh(1676133), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1678662))
                        .HasColumnType(StringTable.bcoh(1678674));

                    b.Property<string>(StringTable.bcoh(1679048))
                        .HasColumnType(StringTable.bcoh(1678674));

                    b.HasKey(StringTable.bcoh(1675554));

                    b.ToTable(StringTable.bcoh(1679045));
                });

            // A serial-keyed entity with a string and an int, each indexed. The relationship pass
            // gives it one optional and one required cascading reference, neither with an inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(1340390), b =>
                {
                    b.Property<int>(StringTable.bcoh(1679012))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1679025))
                        .HasAnnotation(StringTable.bcoh(1678985), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1678063))
                        .HasColumnType(StringTable.bcoh(1673148));

                    b.Property<int>(StringTable.bcoh(1674761))
                        .HasColumnType(StringTable.bcoh(1679025));

                    b.HasKey(StringTable.bcoh(1679012));

                    b.HasIndex(StringTable.bcoh(1678063));

                    b.HasIndex(StringTable.bcoh(1674761));

                    b.ToTable(StringTable.bcoh(1674987));
                });

            // A Guid-keyed entity with a bool, two DateTimes, an indexed Guid and a string. The
            // relationship pass makes it a dependent with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1340069), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1674924))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1674914));

                    b.Property<bool>(StringTable.bcoh(1684837))
                        .HasColumnType(StringTable.bcoh(1684885));

                    b.Property<DateTime>(StringTable.bcoh(1684604))
                        .HasColumnType(StringTable.bcoh(1685087));

                    b.Property<DateTime>(StringTable.bcoh(1683717))
                        .HasColumnType(StringTable.bcoh(1685087));

                    b.Property<Guid>(StringTable.bcoh(1683705))
                        .HasColumnType(StringTable.bcoh(1674914));

                    b.Property<string>(StringTable.bcoh(1684063))
                        .HasColumnType(StringTable.bcoh(1684051));

                    b.HasKey(StringTable.bcoh(1674924));

                    b.HasIndex(StringTable.bcoh(1683705));

                    b.ToTable(StringTable.bcoh(1684013));
                });

            // A serial-keyed entity with an int, an indexed string and an indexed Guid. It has one
            // optional and one required cascading reference, both without inverse collections.
            modelBuilder.Entity(StringTable.bcoh(1343223), b =>
                {
                    b.Property<int>(StringTable.bcoh(1683973))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1687417))
                        .HasAnnotation(StringTable.bcoh(1687124), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1687263))
                        .HasColumnType(StringTable.bcoh(1687417));

                    b.Property<string>(StringTable.bcoh(1681197))
                        .HasColumnType(StringTable.bcoh(1679784));

                    b.Property<Guid>(StringTable.bcoh(1682758))
                        .HasColumnType(StringTable.bcoh(1682734));

                    b.HasKey(StringTable.bcoh(1683973));

                    b.HasIndex(StringTable.bcoh(1681197));

                    b.HasIndex(StringTable.bcoh(1682758));

                    b.ToTable(StringTable.bcoh(1683049));
                });

            // A Guid-keyed entity with three ints, an indexed Guid and a bool. The relationship
            // pass makes it a dependent with a required cascading reference.
            modelBuilder.Entity(StringTable.bcoh(1341474), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1681906))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1693658));

                    b.Property<int>(StringTable.bcoh(1692003))
                        .HasColumnType(StringTable.bcoh(1691971));

                    b.Property<int>(StringTable.bcoh(1691995))
                        .HasColumnType(StringTable.bcoh(1691971));

                    b.Property<int>(StringTable.bcoh(1691946))
                        .HasColumnType(StringTable.bcoh(1691971));

                    b.Property<Guid>(StringTable.bcoh(1691937))
                        .HasColumnType(StringTable.bcoh(1693658));

                    b.Property<bool>(StringTable.bcoh(1691788))
                        .HasColumnType(StringTable.bcoh(1695205));

                    b.HasKey(StringTable.bcoh(1681906));

                    b.HasIndex(StringTable.bcoh(1691937));

                    b.ToTable(StringTable.bcoh(1695223));
                });

            // A serial-keyed entity with a string and an indexed int. It is a required cascading
            // dependent without an inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1341677), b =>
                {
                    b.Property<int>(StringTable.bcoh(1694757))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1694781))
                        .HasAnnotation(StringTable.bcoh(1694773), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1695629))
                        .HasColumnType(StringTable.bcoh(1694452));

                    b.Property<int>(StringTable.bcoh(1688957))
                        .HasColumnType(StringTable.bcoh(1694781));

                    b.HasKey(StringTable.bcoh(1694757));

                    b.HasIndex(StringTable.bcoh(1688957));

                    b.ToTable(StringTable.bcoh(1687926));
                });

            // A serial-keyed entity with strings, a DateTime, a double and two ints, one of them
            // indexed. It is a required cascading dependent without an inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1341587), b =>
                {
                    b.Property<int>(StringTable.bcoh(1688488))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1688503))
                        .HasAnnotation(StringTable.bcoh(1688455), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1688100))
                        .HasColumnType(StringTable.bcoh(1688079));

                    b.Property<DateTime>(StringTable.bcoh(1688092))
                        .HasColumnType(StringTable.bcoh(1688081));

                    b.Property<string>(StringTable.bcoh(1688317))
                        .HasColumnType(StringTable.bcoh(1688079));

                    b.Property<double>(StringTable.bcoh(1688253))
                        .HasColumnType(StringTable.bcoh(1691097));

                    b.Property<int>(StringTable.bcoh(1691055))
                        .HasColumnType(StringTable.bcoh(1688503));

                    b.Property<int>(StringTable.bcoh(1691063))
                        .HasColumnType(StringTable.bcoh(1688503));

                    b.HasKey(StringTable.bcoh(1688488));

                    b.HasIndex(StringTable.bcoh(1691055));

                    b.ToTable(StringTable.bcoh(1691235));
                });

            // A derived entity with no key or table of its own. It takes both from its base type
            // and adds two columns.
            modelBuilder.Entity(StringTable.bcoh(1335581), b =>
                {
                    // HasBaseType places this entity in its base's hierarchy. Without a ToTable
                    // call, its rows live in the base type's table under table-per-hierarchy
                    // mapping.
                    b.HasBaseType(StringTable.bcoh(1690518));

                    b.Property<string>(StringTable.bcoh(1690193))
                        .HasColumnType(StringTable.bcoh(1690157));

                    // Under table-per-hierarchy, columns for properties that only a derived type
                    // declares are nullable in the shared table, because rows of other types in
                    // the hierarchy leave them empty. This bool can therefore be NULL in the
                    // database even though the CLR property is not.
                    b.Property<bool>(StringTable.bcoh(1690146))
                        .HasColumnType(StringTable.bcoh(1690163));

                    // No discriminator property is named here, so the base type's discriminator is
                    // used. Rows of this type store the looked-up value in it, and EF reads that
                    // value back to create instances of this type when querying the hierarchy.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(1690123));
                });

            // The relationship pass starts here. Each Entity call that repeats a name adds to the
            // entity already defined above instead of replacing it. HasOne names the principal
            // type and this side's navigation, WithMany names the inverse collection, and
            // HasForeignKey names the dependent's column.
            modelBuilder.Entity(StringTable.bcoh(1316033), b =>
                {
                    // A required relationship: the foreign key must reference an existing
                    // principal, and deleting that principal deletes these dependent rows through
                    // the database's ON DELETE CASCADE.
                    b.HasOne(StringTable.bcoh(1701500), StringTable.bcoh(1701415))
                        .WithMany(StringTable.bcoh(1699965))
                        .HasForeignKey(StringTable.bcoh(1699906))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation configures the reference navigation that HasOne just declared. It
                    // has to come after the relationship, because a navigation cannot be
                    // configured before it exists.
                    b.Navigation(StringTable.bcoh(1701415));
                });

            // A required dependent with cascade delete. Removing its principal also removes these
            // rows without a separate delete.
            modelBuilder.Entity(StringTable.bcoh(1315019), b =>
                {
                    b.HasOne(StringTable.bcoh(1699997), StringTable.bcoh(1703364))
                        .WithMany(StringTable.bcoh(1702937))
                        .HasForeignKey(StringTable.bcoh(1703923))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1703364));
                });

            // Three optional relationships to three different principals, all with the same
            // inverse collection lookup key. No OnDelete is given, so EF's default for optional
            // relationships applies: tracked dependents have their foreign key set to null instead
            // of being deleted.
            modelBuilder.Entity(StringTable.bcoh(1317359), b =>
                {
                    // With no IsRequired, the foreign key may be null, so a row can exist with no
                    // related principal.
                    b.HasOne(StringTable.bcoh(1703862), StringTable.bcoh(1701958))
                        .WithMany(StringTable.bcoh(1702528))
                        .HasForeignKey(StringTable.bcoh(1696848));

                    b.HasOne(StringTable.bcoh(1696998), StringTable.bcoh(1697703))
                        .WithMany(StringTable.bcoh(1702528))
                        .HasForeignKey(StringTable.bcoh(1697727));

                    b.HasOne(StringTable.bcoh(1697673), StringTable.bcoh(1696120))
                        .WithMany(StringTable.bcoh(1702528))
                        .HasForeignKey(StringTable.bcoh(1695871));

                    b.Navigation(StringTable.bcoh(1701958));

                    b.Navigation(StringTable.bcoh(1697703));

                    b.Navigation(StringTable.bcoh(1696120));
                });

            // A required cascading relationship with an inverse collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(1316884), b =>
                {
                    b.HasOne(StringTable.bcoh(1695816), StringTable.bcoh(1695893))
                        .WithMany(StringTable.bcoh(1699324))
                        .HasForeignKey(StringTable.bcoh(1698985))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1695893));
                });

            // A required cascading reference whose principal has no collection back to this
            // entity.
            modelBuilder.Entity(StringTable.bcoh(1317573), b =>
                {
                    // An empty WithMany means the principal has no collection navigation for this
                    // relationship. It can only be navigated from this side or by querying on the
                    // foreign key.
                    b.HasOne(StringTable.bcoh(1699687), StringTable.bcoh(1698610))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1698577))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1698610));
                });

            // A required cascading relationship with a reference navigation on this side and a
            // collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(1312623), b =>
                {
                    b.HasOne(StringTable.bcoh(1698735), StringTable.bcoh(1698412))
                        .WithMany(StringTable.bcoh(1643852))
                        .HasForeignKey(StringTable.bcoh(1643109))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1698412));
                });

            modelBuilder.Entity(StringTable.bcoh(1312525), b =>
                {
                    b.HasOne(StringTable.bcoh(1643076), StringTable.bcoh(1643016))
                        .WithMany(StringTable.bcoh(1643031))
                        .HasForeignKey(StringTable.bcoh(1645973))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1643016));
                });

            // Passing null as the navigation means this dependent has no reference property for
            // the relationship. Only the principal's collection and the foreign key column connect
            // the two.
            modelBuilder.Entity(StringTable.bcoh(1313153), b =>
                {
                    b.HasOne(StringTable.bcoh(1645489), null)
                        .WithMany(StringTable.bcoh(1639720))
                        .HasForeignKey(StringTable.bcoh(1639742))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The composite-keyed entity declared earlier gets two required cascading foreign
            // keys. A row here is removed when either side it references is deleted.
            modelBuilder.Entity(StringTable.bcoh(1313667), b =>
                {
                    // Both relationships cascade, so deleting a principal on either side removes
                    // all link rows that point at it, while the other side's rows stay.
                    b.HasOne(StringTable.bcoh(1639436), StringTable.bcoh(1640065))
                        .WithMany(StringTable.bcoh(1640094))
                        .HasForeignKey(StringTable.bcoh(1638737))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1638688), StringTable.bcoh(1638631))
                        .WithMany(StringTable.bcoh(1639419))
                        .HasForeignKey(StringTable.bcoh(1639116))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1638631));

                    b.Navigation(StringTable.bcoh(1640065));
                });

            // A required cascading relationship with no reference navigation on this dependent,
            // only a collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(1324186), b =>
                {
                    b.HasOne(StringTable.bcoh(1641568), null)
                        .WithMany(StringTable.bcoh(1651721))
                        .HasForeignKey(StringTable.bcoh(1651743))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required cascading dependent with a reference navigation and an inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(1326334), b =>
                {
                    b.HasOne(StringTable.bcoh(1651937), StringTable.bcoh(1650855))
                        .WithMany(StringTable.bcoh(1650876))
                        .HasForeignKey(StringTable.bcoh(1650847))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1650855));
                });

            // A required cascading dependent. Its principal, named by the first argument, holds
            // the collection listed in WithMany.
            modelBuilder.Entity(StringTable.bcoh(1326900), b =>
                {
                    b.HasOne(StringTable.bcoh(1651208), StringTable.bcoh(1654133))
                        .WithMany(StringTable.bcoh(1654469))
                        .HasForeignKey(StringTable.bcoh(1654441))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1654133));
                });

            // A required cascading dependent with a reference navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(1325513), b =>
                {
                    b.HasOne(StringTable.bcoh(1652792), StringTable.bcoh(1653700))
                        .WithMany(StringTable.bcoh(1653689))
                        .HasForeignKey(StringTable.bcoh(1653439))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1653700));
                });

            // Two references with no inverse collections, one optional and one required with
            // cascade.
            modelBuilder.Entity(StringTable.bcoh(1325657), b =>
                {
                    // Optional and without OnDelete, so the foreign key may be null, and EF's
                    // optional-relationship default applies when the principal is deleted.
                    b.HasOne(StringTable.bcoh(1648058), StringTable.bcoh(1647717))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1646805));

                    // Required with cascade delete: deleting this principal deletes the dependent
                    // rows that reference it.
                    b.HasOne(StringTable.bcoh(1647182), StringTable.bcoh(1650297))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1648751))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1647717));

                    b.Navigation(StringTable.bcoh(1650297));
                });

            // Two required cascading relationships to different principals, each exposing a
            // collection under the same lookup key.
            modelBuilder.Entity(StringTable.bcoh(1325769), b =>
                {
                    // Both foreign keys cascade, so rows here disappear when either principal is
                    // deleted. PostgreSQL accepts this kind of overlapping cascade path.
                    b.HasOne(StringTable.bcoh(1648772), StringTable.bcoh(1649478))
                        .WithMany(StringTable.bcoh(1649595))
                        .HasForeignKey(StringTable.bcoh(1660166))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1660182), StringTable.bcoh(1660380))
                        .WithMany(StringTable.bcoh(1649595))
                        .HasForeignKey(StringTable.bcoh(1660369))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1649478));

                    b.Navigation(StringTable.bcoh(1660380));
                });

            // Two required relationships with different delete behaviors.
            modelBuilder.Entity(StringTable.bcoh(1320127), b =>
                {
                    // Restrict blocks deleting the principal while rows here still reference it:
                    // the database rejects the delete until those rows are removed or repointed.
                    // This differs from the cascading relationship below.
                    b.HasOne(StringTable.bcoh(1660809), StringTable.bcoh(1660539))
                        .WithMany(StringTable.bcoh(1659262))
                        .HasForeignKey(StringTable.bcoh(1659216))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Cascade on the second relationship: deleting that principal removes these
                    // rows. If the Restrict principal above still exists, it does not block this
                    // cascade.
                    b.HasOne(StringTable.bcoh(1659179), StringTable.bcoh(1659167))
                        .WithMany(StringTable.bcoh(1659262))
                        .HasForeignKey(StringTable.bcoh(1659337))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1660539));

                    b.Navigation(StringTable.bcoh(1659167));
                });

            // A required cascading dependent with a reference navigation and an inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(1320887), b =>
                {
                    b.HasOne(StringTable.bcoh(1659347), StringTable.bcoh(1659858))
                        .WithMany(StringTable.bcoh(1662218))
                        .HasForeignKey(StringTable.bcoh(1662743))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1659858));
                });

            // A one-to-one relationship. WithOne names the principal's reference navigation back
            // to this entity.
            modelBuilder.Entity(StringTable.bcoh(1320560), b =>
                {
                    // With WithOne, HasForeignKey takes the dependent type name as well as the
                    // column, which fixes which side holds the foreign key. Cascade removes the
                    // dependent when the principal is deleted.
                    b.HasOne(StringTable.bcoh(1656105), StringTable.bcoh(1656009))
                        .WithOne(StringTable.bcoh(1655994))
                        .HasForeignKey(StringTable.bcoh(1656416), StringTable.bcoh(1656376))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1656009));
                });

            // Another one-to-one, with the foreign key on the type named first in HasForeignKey
            // and cascade delete from the principal.
            modelBuilder.Entity(StringTable.bcoh(1322311), b =>
                {
                    b.HasOne(StringTable.bcoh(1656456), StringTable.bcoh(1655130))
                        .WithOne(StringTable.bcoh(1658230))
                        .HasForeignKey(StringTable.bcoh(1658874), StringTable.bcoh(1658782))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1655130));
                });

            // A one-to-one whose dependent is the entity with the long column. It is required and
            // cascades on delete.
            modelBuilder.Entity(StringTable.bcoh(1322271), b =>
                {
                    b.HasOne(StringTable.bcoh(1658769), StringTable.bcoh(1656895))
                        .WithOne(StringTable.bcoh(1657832))
                        .HasForeignKey(StringTable.bcoh(1657805), StringTable.bcoh(1668153))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1656895));
                });

            // A one-to-one whose dependent is the entity with the unique Guid index. That index
            // allows at most one row per Guid value.
            modelBuilder.Entity(StringTable.bcoh(1322405), b =>
                {
                    b.HasOne(StringTable.bcoh(1668108), StringTable.bcoh(1668729))
                        .WithOne(StringTable.bcoh(1667137))
                        .HasForeignKey(StringTable.bcoh(1667897), StringTable.bcoh(1667609))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1668729));
                });

            // A required cascading dependent with a reference navigation and an inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(1322663), b =>
                {
                    b.HasOne(StringTable.bcoh(1669477), StringTable.bcoh(1669437))
                        .WithMany(StringTable.bcoh(1669400))
                        .HasForeignKey(StringTable.bcoh(1669988))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1669437));
                });

            // A required cascading dependent with a reference navigation and an inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(1332524), b =>
                {
                    b.HasOne(StringTable.bcoh(1664361), StringTable.bcoh(1664901))
                        .WithMany(StringTable.bcoh(1664591))
                        .HasForeignKey(StringTable.bcoh(1663097))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1664901));
                });

            // A required cascading dependent. This entity is also a principal in the navigation
            // pass.
            modelBuilder.Entity(StringTable.bcoh(1331567), b =>
                {
                    b.HasOne(StringTable.bcoh(1663861), StringTable.bcoh(1666503))
                        .WithMany(StringTable.bcoh(1666527))
                        .HasForeignKey(StringTable.bcoh(1666188))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1666503));
                });

            // A required cascading reference with no inverse collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(1332009), b =>
                {
                    b.HasOne(StringTable.bcoh(1666680), StringTable.bcoh(1666566))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1666589))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1666566));
                });

            // A required cascading dependent with an inverse collection on its principal.
            modelBuilder.Entity(StringTable.bcoh(1333681), b =>
                {
                    b.HasOne(StringTable.bcoh(1666813), StringTable.bcoh(1666747))
                        .WithMany(StringTable.bcoh(1666697))
                        .HasForeignKey(StringTable.bcoh(1666717))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1666747));
                });

            // The alternate-keyed entity gets two required cascading foreign keys, whose inverse
            // collections share a lookup key across two principals.
            modelBuilder.Entity(StringTable.bcoh(1333280), b =>
                {
                    // Deleting either principal cascades into this table. Each row must reference
                    // an existing row in both principals to be inserted.
                    b.HasOne(StringTable.bcoh(1665090), StringTable.bcoh(1742749))
                        .WithMany(StringTable.bcoh(1744845))
                        .HasForeignKey(StringTable.bcoh(1744855))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1744516), StringTable.bcoh(1743221))
                        .WithMany(StringTable.bcoh(1744845))
                        .HasForeignKey(StringTable.bcoh(1743168))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1742749));

                    b.Navigation(StringTable.bcoh(1743221));
                });

            // Two required cascading foreign keys, each with its own inverse collection, on the
            // entity whose alternate key lists the int first.
            modelBuilder.Entity(StringTable.bcoh(1333457), b =>
                {
                    b.HasOne(StringTable.bcoh(1742898), StringTable.bcoh(1743523))
                        .WithMany(StringTable.bcoh(1738185))
                        .HasForeignKey(StringTable.bcoh(1738145))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1738126), StringTable.bcoh(1737805))
                        .WithMany(StringTable.bcoh(1738696))
                        .HasForeignKey(StringTable.bcoh(1738671))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1743523));

                    b.Navigation(StringTable.bcoh(1737805));
                });

            // One required cascading reference with no inverse, and one with an inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(1334138), b =>
                {
                    // WithMany is empty, so only this side can navigate the relationship.
                    b.HasOne(StringTable.bcoh(1737295), StringTable.bcoh(1739782))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1740563))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1739086), StringTable.bcoh(1738891))
                        .WithMany(StringTable.bcoh(1739636))
                        .HasForeignKey(StringTable.bcoh(1739332))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1739782));

                    b.Navigation(StringTable.bcoh(1738891));
                });

            // Three required cascading foreign keys to three different principals, all exposing
            // collections under one lookup key.
            modelBuilder.Entity(StringTable.bcoh(1334257), b =>
                {
                    // Every one of the three principals cascades deletes into this table, so a row
                    // here is removed as soon as any of them is deleted.
                    b.HasOne(StringTable.bcoh(1739304), StringTable.bcoh(1739459))
                        .WithMany(StringTable.bcoh(1739476))
                        .HasForeignKey(StringTable.bcoh(1739452))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1750831), StringTable.bcoh(1750722))
                        .WithMany(StringTable.bcoh(1739476))
                        .HasForeignKey(StringTable.bcoh(1749435))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1749989), StringTable.bcoh(1749974))
                        .WithMany(StringTable.bcoh(1739476))
                        .HasForeignKey(StringTable.bcoh(1749921))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1739459));

                    b.Navigation(StringTable.bcoh(1750722));

                    b.Navigation(StringTable.bcoh(1749974));
                });

            // A required cascading dependent. It is the entity with the nullable doubles.
            modelBuilder.Entity(StringTable.bcoh(1328344), b =>
                {
                    b.HasOne(StringTable.bcoh(1749565), StringTable.bcoh(1749748))
                        .WithMany(StringTable.bcoh(1749698))
                        .HasForeignKey(StringTable.bcoh(1751778))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1749748));
                });

            // An optional reference with no inverse collection and no configured delete behavior.
            modelBuilder.Entity(StringTable.bcoh(1328269), b =>
                {
                    // The foreign key may be null, and without OnDelete the optional-relationship
                    // default applies.
                    b.HasOne(StringTable.bcoh(1746705), StringTable.bcoh(1746908))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1746651));

                    b.Navigation(StringTable.bcoh(1746908));
                });

            // A required cascading relationship with no navigation on either side.
            modelBuilder.Entity(StringTable.bcoh(1327159), b =>
                {
                    // Passing null and using an empty WithMany leaves the relationship with no
                    // navigations. It exists only as a foreign key with cascade delete, so code
                    // reaches related rows by querying on that key.
                    b.HasOne(StringTable.bcoh(1746642), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1745203))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same navigation-free, required, cascading pattern as the previous entity.
            modelBuilder.Entity(StringTable.bcoh(1327348), b =>
                {
                    b.HasOne(StringTable.bcoh(1744907), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1745102))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A navigation-free, required, cascading relationship for the entity with the two-part
            // string key.
            modelBuilder.Entity(StringTable.bcoh(1327972), b =>
                {
                    b.HasOne(StringTable.bcoh(1745845), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1745587))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The entity keyed on two strings depends on two principals, neither with navigations.
            modelBuilder.Entity(StringTable.bcoh(1327931), b =>
                {
                    // Both foreign keys are required and cascade, so deleting either principal
                    // removes the matching rows here.
                    b.HasOne(StringTable.bcoh(1748426), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1748406))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1747236), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1758376))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A navigation-free, required, cascading relationship for the three-part-keyed entity.
            modelBuilder.Entity(StringTable.bcoh(1328119), b =>
                {
                    b.HasOne(StringTable.bcoh(1758349), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1759091))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required cascading reference with no inverse collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(1330880), b =>
                {
                    b.HasOne(StringTable.bcoh(1758886), StringTable.bcoh(1757551))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1757826))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1757551));
                });

            // One optional reference and one required cascading reference, neither with an inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(1340390), b =>
                {
                    // The optional foreign key may be null, so a row need not reference this
                    // principal.
                    b.HasOne(StringTable.bcoh(1760632), StringTable.bcoh(1760292))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1760308));

                    b.HasOne(StringTable.bcoh(1761277), StringTable.bcoh(1759623))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1759331))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1760292));

                    b.Navigation(StringTable.bcoh(1759623));
                });

            // A required cascading dependent with an inverse collection on its principal.
            modelBuilder.Entity(StringTable.bcoh(1340069), b =>
                {
                    b.HasOne(StringTable.bcoh(1754784), StringTable.bcoh(1753443))
                        .WithMany(StringTable.bcoh(1753850))
                        .HasForeignKey(StringTable.bcoh(1753768))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1753443));
                });

            // One optional reference and one required cascading reference, neither with an inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(1343223), b =>
                {
                    b.HasOne(StringTable.bcoh(1753791), StringTable.bcoh(1756925))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1756804));

                    b.HasOne(StringTable.bcoh(1755333), StringTable.bcoh(1755773))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1766420))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1756925));

                    b.Navigation(StringTable.bcoh(1755773));
                });

            // A required cascading reference with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1341474), b =>
                {
                    b.HasOne(StringTable.bcoh(1765659), StringTable.bcoh(1765800))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1765820))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1765800));
                });

            // A required cascading reference with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1341677), b =>
                {
                    b.HasOne(StringTable.bcoh(1765762), StringTable.bcoh(1766157))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1769305))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1766157));
                });

            // A required cascading reference with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1341587), b =>
                {
                    b.HasOne(StringTable.bcoh(1769254), StringTable.bcoh(1769465))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1768977))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1769465));
                });

            // The last pass configures navigations on principal entities, mostly the collections
            // named in the WithMany and WithOne calls above. It comes after all relationships
            // because a navigation can only be configured once its relationship defines it.
            modelBuilder.Entity(StringTable.bcoh(1316033), b =>
                {
                    b.Navigation(StringTable.bcoh(1762799));
                });

            modelBuilder.Entity(StringTable.bcoh(1317359), b =>
                {
                    b.Navigation(StringTable.bcoh(1762326));
                });

            modelBuilder.Entity(StringTable.bcoh(1317278), b =>
                {
                    b.Navigation(StringTable.bcoh(1762474));
                });

            modelBuilder.Entity(StringTable.bcoh(1316884), b =>
                {
                    b.Navigation(StringTable.bcoh(1763141));
                });

            // Two navigations on the small entity with a bool and a string.
            modelBuilder.Entity(StringTable.bcoh(1316994), b =>
                {
                    b.Navigation(StringTable.bcoh(1761913));

                    b.Navigation(StringTable.bcoh(1761870));
                });

            // Three navigations on the Guid-keyed entity with six strings.
            modelBuilder.Entity(StringTable.bcoh(1312525), b =>
                {
                    b.Navigation(StringTable.bcoh(1764701));

                    b.Navigation(StringTable.bcoh(1764646));

                    b.Navigation(StringTable.bcoh(1763574));
                });

            // Four navigations on the entity with three DateTimes.
            modelBuilder.Entity(StringTable.bcoh(1314125), b =>
                {
                    b.Navigation(StringTable.bcoh(1763494));

                    b.Navigation(StringTable.bcoh(1764194));

                    b.Navigation(StringTable.bcoh(1709557));

                    b.Navigation(StringTable.bcoh(1709107));
                });

            modelBuilder.Entity(StringTable.bcoh(1314191), b =>
                {
                    b.Navigation(StringTable.bcoh(1709997));
                });

            // Six navigations on the entity with the float columns.
            modelBuilder.Entity(StringTable.bcoh(1326900), b =>
                {
                    b.Navigation(StringTable.bcoh(1708464));

                    b.Navigation(StringTable.bcoh(1711410));

                    b.Navigation(StringTable.bcoh(1711516));

                    b.Navigation(StringTable.bcoh(1711961));

                    b.Navigation(StringTable.bcoh(1711917));

                    b.Navigation(StringTable.bcoh(1711682));
                });

            // Twelve navigations, the most on any entity in this model. Each one must match a
            // relationship declared above.
            modelBuilder.Entity(StringTable.bcoh(1325454), b =>
                {
                    b.Navigation(StringTable.bcoh(1711663));

                    b.Navigation(StringTable.bcoh(1710876));

                    b.Navigation(StringTable.bcoh(1705262));

                    b.Navigation(StringTable.bcoh(1704896));

                    b.Navigation(StringTable.bcoh(1704893));

                    b.Navigation(StringTable.bcoh(1707881));

                    b.Navigation(StringTable.bcoh(1707541));

                    b.Navigation(StringTable.bcoh(1707671));

                    b.Navigation(StringTable.bcoh(1706883));

                    b.Navigation(StringTable.bcoh(1706578));

                    b.Navigation(StringTable.bcoh(1717396));

                    b.Navigation(StringTable.bcoh(1718112));
                });

            // Two navigations on the entity with the indexed int and the bool.
            modelBuilder.Entity(StringTable.bcoh(1331567), b =>
                {
                    b.Navigation(StringTable.bcoh(1717243));

                    b.Navigation(StringTable.bcoh(1717210));
                });

            // Three navigations on the wide entity with the double column.
            modelBuilder.Entity(StringTable.bcoh(1333681), b =>
                {
                    b.Navigation(StringTable.bcoh(1716871));

                    b.Navigation(StringTable.bcoh(1719663));

                    b.Navigation(StringTable.bcoh(1719309));
                });

            // One navigation, which finishes the navigation pass and the target model.
            modelBuilder.Entity(StringTable.bcoh(1334138), b =>
                {
                    b.Navigation(StringTable.bcoh(1719533));
                });
        }
    }
}
