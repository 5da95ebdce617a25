/*
 * Runs a schema change held in a SQL script file and records the entity model EF Core should treat
 * as current once that script has run. Up builds the script's path from the application's base
 * directory and two looked-up segments, reads the whole file and queues its text as one raw SQL
 * operation; Down queues nothing. BuildTargetModel declares the entity types first, with their
 * properties, keys, indexes and tables, then declares the relationships between them in a second
 * pass. EF Core keeps the model apart from the script and never checks one against the other.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;
using System;
using System.IO;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, and the Migration
    /// attribute supplies the id written to the migrations history table. EF Core applies
    /// migrations in id order, so the timestamp prefix places this one after every migration whose
    /// id sorts lower.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20190814124506_updateStimulsoftWithTabkeView")]
    public class updateStimulsoftWithTabkeView : Migration
    {
        /// <summary>
        /// EF Core calls this when it builds the migration's operations, whether it is applying the
        /// migration or generating a script. The SQL file must therefore exist on the machine doing
        /// that work at that moment, not just on the database server.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Joins the running process's base directory with two looked-up segments, so the
            // script has to sit in the build or publish output, not only in the project folder.
            // Path.Combine discards earlier parts when a later segment is rooted, so a rooted
            // segment here would make the base directory be ignored.
            string scriptfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(1363718), StringTable.Get(1363936));
            // Reads the whole file into one string and queues it as a single SQL operation without
            // parsing or splitting it. A missing file makes File.ReadAllText throw while the
            // operations are being built, before any of this migration's SQL reaches the database.
            // ReadAllText honours a byte-order mark and otherwise decodes the file as UTF-8.
            migrationBuilder.Sql(File.ReadAllText(scriptfile));
        }

        /// <summary>
        /// No operations are queued, so reverting past this migration only deletes its history row;
        /// tables, views or data the script created or changed stay in the database.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the model as it stands after this migration; the migrator hands this model to
        /// the SQL generator together with Up's operations. Building it never touches the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations. One of them carries
            // NpgsqlValueGenerationStrategy.SerialColumn, the Npgsql setting under which int keys
            // marked ValueGeneratedOnAdd become serial columns, and long keys bigserial columns,
            // that the database fills on insert.
            modelBuilder
                .HasAnnotation(StringTable.Get(1363921), StringTable.Get(1363576))
                .HasAnnotation(StringTable.Get(1362424), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.Get(1362375), StringTable.Get(1362937))
                .HasAnnotation(StringTable.Get(1374038), 63);

            // The int key is marked ValueGeneratedOnAdd, so the database assigns it on insert; a
            // new instance leaves it at 0 and EF Core reads the assigned value back after
            // SaveChanges. No index is declared and the type has no relationship block of its own,
            // so lookups by its Guid columns scan the table.
            modelBuilder.Entity(StringTable.Get(1373033), b =>
                {
                    b.Property<int>(StringTable.Get(1340853)).ValueGeneratedOnAdd();
                    b.Property<bool>(StringTable.Get(1341270));
                    b.Property<bool>(StringTable.Get(1340398));
                    b.Property<bool>(StringTable.Get(1340317));
                    b.Property<Guid>(StringTable.Get(1339985));
                    b.Property<string>(StringTable.Get(1343069));
                    b.Property<Guid>(StringTable.Get(1343031));
                    b.Property<Guid>(StringTable.Get(1341696));

                    b.HasKey(StringTable.Get(1340853));

                    b.ToTable(StringTable.Get(1342031));
                });

            // When an instance is added with its Guid key still Guid.Empty, EF Core fills in a new
            // Guid before the insert; a caller may also set its own value. A relationship block
            // further down, looked up under the same entity name, makes this type a
            // cascade-deleted dependent.
            modelBuilder.Entity(StringTable.Get(1373161), b =>
                {
                    b.Property<Guid>(StringTable.Get(1336468)).ValueGeneratedOnAdd();
                    b.Property<bool>(StringTable.Get(1337191));
                    b.Property<string>(StringTable.Get(1335873));
                    b.Property<int>(StringTable.Get(1337470));
                    b.Property<string>(StringTable.Get(1337436));
                    b.Property<Guid>(StringTable.Get(1337430));
                    b.Property<string>(StringTable.Get(1337377));
                    b.Property<string>(StringTable.Get(1337395));
                    b.Property<string>(StringTable.Get(1337362));
                    b.Property<string>(StringTable.Get(1337571));
                    b.Property<int>(StringTable.Get(1337598));

                    b.HasKey(StringTable.Get(1336468));

                    // The index is non-unique, so many rows may share a value. It keeps lookups
                    // and joins on this Guid column from scanning the whole table.
                    b.HasIndex(StringTable.Get(1337430));

                    b.ToTable(StringTable.Get(1337947));
                });

            // Int key assigned by the database, a Guid column with its own non-unique index, and
            // two optional strings. The relationship block for this entity name further down adds
            // cascade delete, so removing the principal also removes these rows.
            modelBuilder.Entity(StringTable.Get(1375885), b =>
                {
                    b.Property<int>(StringTable.Get(1414569)).ValueGeneratedOnAdd();
                    b.Property<Guid>(StringTable.Get(1414053));
                    b.Property<string>(StringTable.Get(1413749));
                    b.Property<string>(StringTable.Get(1413698));

                    b.HasKey(StringTable.Get(1414569));

                    b.HasIndex(StringTable.Get(1414053));

                    b.ToTable(StringTable.Get(1413660));
                });

            // The key is a string, so it is required and unique. PostgreSQL's default text
            // comparison is case-sensitive, so keys that differ only in letter case are separate
            // rows. The second string has no IsRequired, so it maps to a nullable column.
            modelBuilder.Entity(StringTable.Get(1374400), b =>
                {
                    b.Property<string>(StringTable.Get(1413766)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1417169));

                    b.HasKey(StringTable.Get(1413766));

                    b.ToTable(StringTable.Get(1417145));
                });

            // String properties without IsRequired map to nullable columns. Bool, int and DateTime
            // properties map to non-null columns because their CLR types can't hold null; an unset
            // DateTime is stored as DateTime.MinValue. Each of the three nullable int properties
            // gets an index further down, and the entity's three relationships are declared
            // without an OnDelete choice.
            modelBuilder.Entity(StringTable.Get(1369456), b =>
                {
                    b.Property<string>(StringTable.Get(1416817)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1416823));
                    b.Property<string>(StringTable.Get(1415651));
                    // Nullable int, so a row may store no value here. This is one of three int?
                    // columns that get their own index below.
                    b.Property<int?>(StringTable.Get(1410131));
                    // EF Core puts the originally read value of this concurrency token into the
                    // WHERE clause of its UPDATE and DELETE statements. If another writer changed
                    // the row in the meantime, zero rows match and SaveChanges throws
                    // DbUpdateConcurrencyException. The check only catches concurrent changes if
                    // each write assigns the token a new value.
                    b.Property<string>(StringTable.Get(1410096)).IsConcurrencyToken();
                    b.Property<int?>(StringTable.Get(1410644));
                    b.Property<DateTime>(StringTable.Get(1410578));
                    b.Property<DateTime>(StringTable.Get(1410799));
                    b.Property<string>(StringTable.Get(1410749));
                    // HasMaxLength(256) maps the column to a length-limited character type. On
                    // PostgreSQL, writing a 257-character value fails with an error instead of
                    // being truncated.
                    b.Property<string>(StringTable.Get(1410709)).HasMaxLength(256);
                    b.Property<bool>(StringTable.Get(1412977));
                    b.Property<string>(StringTable.Get(1412928));
                    b.Property<string>(StringTable.Get(1412953));
                    b.Property<string>(StringTable.Get(1411124));
                    b.Property<string>(StringTable.Get(1411079));
                    b.Property<string>(StringTable.Get(1422667));
                    b.Property<string>(StringTable.Get(1422521));
                    b.Property<bool>(StringTable.Get(1422466));
                    b.Property<bool>(StringTable.Get(1423036));
                    b.Property<string>(StringTable.Get(1424850));
                    b.Property<string>(StringTable.Get(1424934));
                    b.Property<string>(StringTable.Get(1424950));
                    b.Property<bool>(StringTable.Get(1424900));
                    // A nullable DateTimeOffset, so the column may hold no value. When set, the
                    // value carries its offset from UTC.
                    b.Property<DateTimeOffset?>(StringTable.Get(1423954));
                    // Capped at 256 characters like the entity's other limited strings; this
                    // column also backs the named non-unique index below.
                    b.Property<string>(StringTable.Get(1423908)).HasMaxLength(256);
                    // Also capped at 256 characters. This column backs the named unique index
                    // below, so no two rows may store the same value, but any number of rows may
                    // leave it null because PostgreSQL unique indexes don't treat nulls as equal.
                    b.Property<string>(StringTable.Get(1424123)).HasMaxLength(256);
                    b.Property<string>(StringTable.Get(1424053));
                    b.Property<string>(StringTable.Get(1424028));
                    b.Property<bool>(StringTable.Get(1418603));
                    b.Property<string>(StringTable.Get(1419198));
                    b.Property<string>(StringTable.Get(1419137));
                    b.Property<string>(StringTable.Get(1419167));
                    b.Property<int?>(StringTable.Get(1418844));
                    b.Property<string>(StringTable.Get(1418992));
                    b.Property<string>(StringTable.Get(1417562));
                    b.Property<string>(StringTable.Get(1417668));
                    b.Property<string>(StringTable.Get(1418225));
                    b.Property<string>(StringTable.Get(1420353));
                    b.Property<string>(StringTable.Get(1420368));
                    b.Property<bool>(StringTable.Get(1420513));
                    b.Property<string>(StringTable.Get(1420461));
                    b.Property<string>(StringTable.Get(1419374)).HasMaxLength(256);
                    b.Property<string>(StringTable.Get(1419325));
                    b.Property<string>(StringTable.Get(1430579));

                    b.HasKey(StringTable.Get(1416817));

                    b.HasIndex(StringTable.Get(1410131));

                    b.HasIndex(StringTable.Get(1410644));

                    // Named index over the capped column declared earlier. It is non-unique, so
                    // duplicate values are accepted and the index only speeds up lookups and
                    // sorting on that column.
                    b.HasIndex(StringTable.Get(1423908))
                        .HasName(StringTable.Get(1430773));

                    // Unique named index. Inserting or updating a row to a value another row
                    // already holds fails with a unique-violation error, which SaveChanges
                    // surfaces as DbUpdateException.
                    b.HasIndex(StringTable.Get(1424123))
                        .IsUnique()
                        .HasName(StringTable.Get(1430737));

                    b.HasIndex(StringTable.Get(1418844));

                    b.ToTable(StringTable.Get(1431515));
                });

            // Int key from the database, three optional strings and a non-null bool that is stored
            // as false when unset. There is no index beyond the key and no relationship block of
            // its own.
            modelBuilder.Entity(StringTable.Get(1369549), b =>
                {
                    b.Property<int>(StringTable.Get(1433025)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1433054));
                    b.Property<string>(StringTable.Get(1432515));
                    b.Property<string>(StringTable.Get(1432176));
                    b.Property<bool>(StringTable.Get(1432104));

                    b.HasKey(StringTable.Get(1433025));

                    b.ToTable(StringTable.Get(1428710));
                });

            // Int key from the database plus a bool, a string and an int column that has its own
            // index. The relationship block further down for this entity name cascades deletes
            // from its principal.
            modelBuilder.Entity(StringTable.Get(1370026), b =>
                {
                    b.Property<int>(StringTable.Get(1441272)).ValueGeneratedOnAdd();
                    b.Property<bool>(StringTable.Get(1440768));
                    b.Property<string>(StringTable.Get(1441653));
                    b.Property<int>(StringTable.Get(1439754));

                    b.HasKey(StringTable.Get(1441272));

                    b.HasIndex(StringTable.Get(1439754));

                    b.ToTable(StringTable.Get(1440349));
                });

            // A small int-keyed entity with a bool and one optional string. It declares no index
            // and has no relationship block of its own.
            modelBuilder.Entity(StringTable.Get(1369633), b =>
                {
                    b.Property<int>(StringTable.Get(1440289)).ValueGeneratedOnAdd();
                    b.Property<bool>(StringTable.Get(1440264));
                    b.Property<string>(StringTable.Get(1433614));

                    b.HasKey(StringTable.Get(1440289));

                    b.ToTable(StringTable.Get(1433629));
                });

            // Nineteen properties with no index beyond the int key and no relationship block of
            // its own. Its DateTime, int and bool columns are non-null, so unset values are stored
            // as DateTime.MinValue, 0 and false.
            modelBuilder.Entity(StringTable.Get(1316169), b =>
                {
                    b.Property<int>(StringTable.Get(1433849)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1433796));
                    b.Property<string>(StringTable.Get(1437448));
                    b.Property<string>(StringTable.Get(1381835));
                    b.Property<DateTime>(StringTable.Get(1381854));
                    b.Property<string>(StringTable.Get(1381152));
                    b.Property<bool>(StringTable.Get(1381061));
                    b.Property<bool>(StringTable.Get(1383870));
                    b.Property<bool>(StringTable.Get(1383532));
                    b.Property<string>(StringTable.Get(1384284));
                    b.Property<int>(StringTable.Get(1384212));
                    b.Property<string>(StringTable.Get(1384447));
                    b.Property<DateTime>(StringTable.Get(1382814));
                    b.Property<string>(StringTable.Get(1383420));
                    b.Property<string>(StringTable.Get(1383391));
                    b.Property<int>(StringTable.Get(1383380));
                    b.Property<string>(StringTable.Get(1383332));
                    b.Property<string>(StringTable.Get(1383346));
                    b.Property<string>(StringTable.Get(1377736));

                    b.HasKey(StringTable.Get(1433849));

                    b.ToTable(StringTable.Get(1378096));
                });

            // Int key from the database, two optional strings and two non-null ints; an unset int
            // is stored as 0. There is no index and no relationship block of its own.
            modelBuilder.Entity(StringTable.Get(1316557), b =>
                {
                    b.Property<int>(StringTable.Get(1376342)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1377174));
                    b.Property<string>(StringTable.Get(1380219));
                    b.Property<int>(StringTable.Get(1379223));
                    b.Property<int>(StringTable.Get(1390115));

                    b.HasKey(StringTable.Get(1376342));

                    b.ToTable(StringTable.Get(1390133));
                });

            // Guid key that EF Core fills on insert when it is left empty, and a second Guid with
            // a non-unique index. The relationship block further down cascades deletes from the
            // principal.
            modelBuilder.Entity(StringTable.Get(1315670), b =>
                {
                    b.Property<Guid>(StringTable.Get(1390111)).ValueGeneratedOnAdd();
                    b.Property<Guid>(StringTable.Get(1390314));
                    b.Property<int>(StringTable.Get(1390277));
                    b.Property<string>(StringTable.Get(1390301));

                    b.HasKey(StringTable.Get(1390111));

                    b.HasIndex(StringTable.Get(1390314));

                    b.ToTable(StringTable.Get(1388918));
                });

            // Guid key that EF Core fills when empty, several optional strings, a non-null int and
            // a Guid with its own index. The relationship further down for this entity name uses
            // cascade delete.
            modelBuilder.Entity(StringTable.Get(1315810), b =>
                {
                    b.Property<Guid>(StringTable.Get(1388856)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1389566));
                    b.Property<string>(StringTable.Get(1389310));
                    b.Property<string>(StringTable.Get(1391787));
                    b.Property<string>(StringTable.Get(1391527));
                    b.Property<int>(StringTable.Get(1391226));
                    b.Property<Guid>(StringTable.Get(1385409));
                    b.Property<string>(StringTable.Get(1385386));
                    b.Property<string>(StringTable.Get(1385034));

                    b.HasKey(StringTable.Get(1388856));

                    b.HasIndex(StringTable.Get(1385409));

                    b.ToTable(StringTable.Get(1384995));
                });

            // Guid key, non-null DateTime columns and an indexed Guid. Its relationship further
            // down declares no navigation on this side, so from here the principal is reached only
            // through the foreign key value.
            modelBuilder.Entity(StringTable.Get(1315745), b =>
                {
                    b.Property<Guid>(StringTable.Get(1388447)).ValueGeneratedOnAdd();
                    b.Property<DateTime>(StringTable.Get(1386622));
                    b.Property<string>(StringTable.Get(1386533));
                    b.Property<Guid>(StringTable.Get(1386678));
                    b.Property<string>(StringTable.Get(1387326));
                    b.Property<Guid>(StringTable.Get(1387279));
                    b.Property<Guid>(StringTable.Get(1387288));
                    b.Property<DateTime>(StringTable.Get(1387496));
                    b.Property<Guid>(StringTable.Get(1398212));

                    b.HasKey(StringTable.Get(1388447));

                    b.HasIndex(StringTable.Get(1387288));

                    b.ToTable(StringTable.Get(1398224));
                });

            // Guid key plus a byte[] property, which Npgsql stores as bytea. The whole array is
            // read and written each time the entity is loaded or saved, and because byte[] is not
            // marked required, a null array stores null.
            modelBuilder.Entity(StringTable.Get(1317399), b =>
                {
                    b.Property<Guid>(StringTable.Get(1398379)).ValueGeneratedOnAdd();
                    b.Property<byte[]>(StringTable.Get(1397231));
                    b.Property<bool>(StringTable.Get(1397717));
                    b.Property<DateTime>(StringTable.Get(1400151));
                    b.Property<string>(StringTable.Get(1400119));
                    b.Property<string>(StringTable.Get(1400079));
                    b.Property<DateTime>(StringTable.Get(1400010));
                    b.Property<DateTime>(StringTable.Get(1393870));
                    b.Property<string>(StringTable.Get(1393875));

                    b.HasKey(StringTable.Get(1398379));

                    b.ToTable(StringTable.Get(1393848));
                });

            // Long key with ValueGeneratedOnAdd. Under the serial-column strategy this becomes a
            // bigserial column, so its range reaches 9,223,372,036,854,775,807 instead of int's
            // 2,147,483,647.
            modelBuilder.Entity(StringTable.Get(1312084), b =>
                {
                    b.Property<long>(StringTable.Get(1393841)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1393413));
                    b.Property<string>(StringTable.Get(1393647));
                    b.Property<bool>(StringTable.Get(1396081));
                    b.Property<DateTime>(StringTable.Get(1395973));
                    b.Property<string>(StringTable.Get(1395841));
                    b.Property<string>(StringTable.Get(1396281));
                    b.Property<string>(StringTable.Get(1394808));
                    b.Property<string>(StringTable.Get(1394943));

                    b.HasKey(StringTable.Get(1393841));

                    b.ToTable(StringTable.Get(1394853));
                });

            // Int key from the database, optional strings and one non-null DateTime. There is no
            // index and no relationship block of its own.
            modelBuilder.Entity(StringTable.Get(1312458), b =>
                {
                    b.Property<int>(StringTable.Get(1394876)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1395268));
                    b.Property<DateTime>(StringTable.Get(1406058));
                    b.Property<string>(StringTable.Get(1406066));
                    b.Property<string>(StringTable.Get(1405990));

                    b.HasKey(StringTable.Get(1394876));

                    b.ToTable(StringTable.Get(1404930));
                });

            // Thirteen properties keyed by a database-assigned int. The two bools and three
            // DateTimes are non-null and default to false and DateTime.MinValue, and the remaining
            // int defaults to 0 when unset.
            modelBuilder.Entity(StringTable.Get(1311207), b =>
                {
                    b.Property<int>(StringTable.Get(1405790)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1408207));
                    b.Property<string>(StringTable.Get(1407971));
                    b.Property<DateTime>(StringTable.Get(1407937));
                    b.Property<string>(StringTable.Get(1407958));
                    b.Property<bool>(StringTable.Get(1407908));
                    b.Property<bool>(StringTable.Get(1407886));
                    b.Property<string>(StringTable.Get(1407586));
                    b.Property<string>(StringTable.Get(1402137));
                    b.Property<DateTime>(StringTable.Get(1402263));
                    b.Property<DateTime>(StringTable.Get(1401429));
                    b.Property<string>(StringTable.Get(1404313));
                    b.Property<int>(StringTable.Get(1404319));

                    b.HasKey(StringTable.Get(1405790));

                    b.ToTable(StringTable.Get(1404464));
                });

            // Only two columns: a database-assigned int key and one optional string.
            modelBuilder.Entity(StringTable.Get(1310806), b =>
                {
                    b.Property<int>(StringTable.Get(1403367)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1403000));

                    b.HasKey(StringTable.Get(1403367));

                    b.ToTable(StringTable.Get(1402917));
                });

            // Int key from the database, two optional strings and two ints, one of which has its
            // own index. The cascade relationship further down declares no reference navigation on
            // this side.
            modelBuilder.Entity(StringTable.Get(1311476), b =>
                {
                    b.Property<int>(StringTable.Get(1403068)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1403036));
                    b.Property<string>(StringTable.Get(1403475));
                    b.Property<int>(StringTable.Get(1403546));
                    b.Property<int>(StringTable.Get(1478819));

                    b.HasKey(StringTable.Get(1403068));

                    b.HasIndex(StringTable.Get(1403546));

                    b.ToTable(StringTable.Get(1479225));
                });

            // No ValueGeneratedOnAdd here, so neither int column is generated; both values must be
            // set before the row is inserted.
            modelBuilder.Entity(StringTable.Get(1314302), b =>
                {
                    b.Property<int>(StringTable.Get(1482651));
                    b.Property<int>(StringTable.Get(1482415));

                    // Composite key over both int columns, so each pair may appear only once.
                    // Inserting (1, 2) twice fails, while (1, 2) and (2, 1) can coexist.
                    b.HasKey(StringTable.Get(1482651), StringTable.Get(1482415));

                    // The key's index is ordered by the first column, so it serves lookups on that
                    // column alone but not on the second. This extra index covers searches by the
                    // second column, for example every row whose second value is 2.
                    b.HasIndex(StringTable.Get(1482415));

                    b.ToTable(StringTable.Get(1481409));
                });

            // Int key from the database, an optional string and two non-null ints, one of them
            // indexed. The cascade relationship further down declares no reference navigation on
            // this side.
            modelBuilder.Entity(StringTable.Get(1314744), b =>
                {
                    b.Property<int>(StringTable.Get(1476091)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1475044));
                    b.Property<int>(StringTable.Get(1475058));
                    b.Property<int>(StringTable.Get(1475017));

                    b.HasKey(StringTable.Get(1476091));

                    b.HasIndex(StringTable.Get(1475058));

                    b.ToTable(StringTable.Get(1474706));
                });

            // Int key from the database, an indexed int and one optional string. The relationship
            // block further down cascades deletes from the principal into these rows.
            modelBuilder.Entity(StringTable.Get(1314403), b =>
                {
                    b.Property<int>(StringTable.Get(1475439)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1475387));
                    b.Property<string>(StringTable.Get(1475570));

                    b.HasKey(StringTable.Get(1475439));

                    b.HasIndex(StringTable.Get(1475387));

                    b.ToTable(StringTable.Get(1477723));
                });

            // Int-keyed, with optional strings and two non-null DateTime columns. There is no
            // index or relationship block, so only the key is unique.
            modelBuilder.Entity(StringTable.Get(1312817), b =>
                {
                    b.Property<int>(StringTable.Get(1478549)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1477236));
                    b.Property<string>(StringTable.Get(1477211));
                    b.Property<DateTime>(StringTable.Get(1477179));
                    b.Property<DateTime>(StringTable.Get(1488167));
                    b.Property<string>(StringTable.Get(1487740));
                    b.Property<string>(StringTable.Get(1490646));

                    b.HasKey(StringTable.Get(1478549));

                    b.ToTable(StringTable.Get(1489114));
                });

            // Twenty-four properties under a Guid key that EF Core fills when empty. Its float
            // properties map to single-precision real columns holding about seven significant
            // digits, so 123456.789 reads back rounded to 123456.79. The non-null bools and ints
            // default to false and 0.
            modelBuilder.Entity(StringTable.Get(1313331), b =>
                {
                    b.Property<Guid>(StringTable.Get(1484753)).ValueGeneratedOnAdd();
                    b.Property<bool>(StringTable.Get(1483106));
                    b.Property<bool>(StringTable.Get(1483218));
                    b.Property<string>(StringTable.Get(1483189));
                    b.Property<string>(StringTable.Get(1483140));
                    b.Property<string>(StringTable.Get(1483503));
                    b.Property<bool>(StringTable.Get(1486239));
                    b.Property<bool>(StringTable.Get(1496427));
                    b.Property<int>(StringTable.Get(1496396));
                    b.Property<string>(StringTable.Get(1496626));
                    b.Property<int>(StringTable.Get(1496818));
                    b.Property<string>(StringTable.Get(1495288));
                    b.Property<int>(StringTable.Get(1498816));
                    b.Property<int>(StringTable.Get(1498788));
                    b.Property<Guid>(StringTable.Get(1497176));
                    b.Property<float>(StringTable.Get(1498035));
                    b.Property<string>(StringTable.Get(1498011));
                    b.Property<float>(StringTable.Get(1492043));
                    b.Property<string>(StringTable.Get(1492751));
                    b.Property<float>(StringTable.Get(1492507));
                    b.Property<string>(StringTable.Get(1492710));
                    b.Property<string>(StringTable.Get(1491729));
                    b.Property<string>(StringTable.Get(1494403));
                    b.Property<int>(StringTable.Get(1494932));

                    b.HasKey(StringTable.Get(1484753));

                    b.HasIndex(StringTable.Get(1497176));

                    b.ToTable(StringTable.Get(1493921));
                });

            // Int key from the database, two optional strings and a Guid with its own index. The
            // relationship further down deletes these rows along with their principal.
            modelBuilder.Entity(StringTable.Get(1324487), b =>
                {
                    b.Property<int>(StringTable.Get(1493937)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1493916));
                    b.Property<string>(StringTable.Get(1493615));
                    b.Property<Guid>(StringTable.Get(1506666));

                    b.HasKey(StringTable.Get(1493937));

                    b.HasIndex(StringTable.Get(1506666));

                    b.ToTable(StringTable.Get(1506631));
                });

            // Fifteen properties under a Guid key that EF Core fills when empty. There is no index
            // and no relationship block, so any lookup other than by key scans the table.
            modelBuilder.Entity(StringTable.Get(1324429), b =>
                {
                    b.Property<Guid>(StringTable.Get(1506792)).ValueGeneratedOnAdd();
                    b.Property<DateTime>(StringTable.Get(1506799));
                    b.Property<string>(StringTable.Get(1506858));
                    b.Property<bool>(StringTable.Get(1506135));
                    b.Property<DateTime>(StringTable.Get(1505988));
                    b.Property<string>(StringTable.Get(1505960));
                    b.Property<string>(StringTable.Get(1505979));
                    b.Property<string>(StringTable.Get(1505925));
                    b.Property<string>(StringTable.Get(1500642));
                    b.Property<int>(StringTable.Get(1500666));
                    b.Property<bool>(StringTable.Get(1500390));
                    b.Property<DateTime>(StringTable.Get(1499338));
                    b.Property<int>(StringTable.Get(1499762));
                    b.Property<string>(StringTable.Get(1499712));
                    b.Property<string>(StringTable.Get(1499860));

                    b.HasKey(StringTable.Get(1506792));

                    b.ToTable(StringTable.Get(1502557));
                });

            // Int key with two separately indexed columns, a string and a Guid. Of its two
            // relationships further down, one sets cascade delete and the other leaves EF Core's
            // default in place.
            modelBuilder.Entity(StringTable.Get(1325000), b =>
                {
                    b.Property<int>(StringTable.Get(1502491)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1502660));
                    b.Property<Guid>(StringTable.Get(1501646));

                    b.HasKey(StringTable.Get(1502491));

                    b.HasIndex(StringTable.Get(1502660));

                    b.HasIndex(StringTable.Get(1501646));

                    b.ToTable(StringTable.Get(1501894));
                });

            // Int primary key plus an alternate key over a Guid and a required string. EF Core
            // treats alternate-key properties as required and does not let their values change
            // once the row is saved.
            modelBuilder.Entity(StringTable.Get(1324943), b =>
                {
                    b.Property<int>(StringTable.Get(1501828)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1446546));
                    b.Property<Guid>(StringTable.Get(1449825));
                    // IsRequired makes this a non-null column, so saving the entity with this
                    // string null fails at the database.
                    b.Property<string>(StringTable.Get(1449630)).IsRequired();

                    b.HasKey(StringTable.Get(1501828));

                    // Alternate key: (g, "a") and (g, "b") may coexist, but a second (g, "a")
                    // fails. It also gives other entities a target for a foreign key other than
                    // the int key.
                    b.HasAlternateKey(StringTable.Get(1449825), StringTable.Get(1449630));

                    // The alternate key's unique index leads with the Guid, so it can't serve
                    // lookups by the string alone; this index covers those.
                    b.HasIndex(StringTable.Get(1449630));

                    b.ToTable(StringTable.Get(1448036));
                });

            // Int key from the database, plus an int and a Guid that each have their own index.
            // The two relationships further down use different delete behaviours, Restrict and
            // Cascade.
            modelBuilder.Entity(StringTable.Get(1323509), b =>
                {
                    b.Property<int>(StringTable.Get(1448012)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1447987));
                    b.Property<Guid>(StringTable.Get(1447961));

                    b.HasKey(StringTable.Get(1448012));

                    b.HasIndex(StringTable.Get(1447987));

                    b.HasIndex(StringTable.Get(1447961));

                    b.ToTable(StringTable.Get(1448162));
                });

            // Int primary key and a five-part alternate key that includes two columns with
            // database defaults. Every part is required and can't change after insert, and the
            // five values together must be unique.
            modelBuilder.Entity(StringTable.Get(1326374), b =>
                {
                    b.Property<int>(StringTable.Get(1448079)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1448828));
                    b.Property<string>(StringTable.Get(1448659)).IsRequired();
                    // ValueGeneratedOnAdd with HasDefaultValue means that if an added entity still
                    // holds Guid.Empty here, EF Core leaves the column out of the INSERT and the
                    // database applies the default; any other Guid is sent as given. new
                    // Guid(string) throws FormatException when the looked-up text isn't a valid
                    // Guid format, which would happen while this model is being built.
                    b.Property<Guid>(StringTable.Get(1442103))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.Get(1442288)));
                    // Required string that belongs to the alternate key, so it can't be null or
                    // changed after insert.
                    b.Property<string>(StringTable.Get(1442221)).IsRequired();
                    b.Property<string>(StringTable.Get(1442236)).IsRequired();
                    b.Property<int>(StringTable.Get(1442695));
                    // The default of 0 equals int's CLR default, so an added entity holding 0 is
                    // inserted without this column and still gets 0. EF Core can't tell an
                    // explicit 0 from an unset one here, and the stored value comes out the same
                    // either way.
                    b.Property<int>(StringTable.Get(1445046))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);
                    b.Property<Guid>(StringTable.Get(1444997));
                    // Follows the same pattern as the earlier defaulted Guid, using the same
                    // lookup key for its default, so Guid.Empty here also gives way to the
                    // database default. This column is part of the alternate key too.
                    b.Property<Guid>(StringTable.Get(1445008))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.Get(1442288)));
                    b.Property<Guid>(StringTable.Get(1445743));

                    b.HasKey(StringTable.Get(1448079));

                    // Two rows may match on any four of these five columns but not on all five.
                    // Because two of the columns take the same kind of database default when left
                    // empty, rows that leave both empty only stay distinct through the other
                    // three.
                    b.HasAlternateKey(StringTable.Get(1448659), StringTable.Get(1444997), StringTable.Get(1442103), StringTable.Get(1442221), StringTable.Get(1442236));

                    // The alternate key's index leads with a different column, so lookups by this
                    // Guid alone need an index of their own.
                    b.HasIndex(StringTable.Get(1444997));

                    b.ToTable(StringTable.Get(1444115));
                });

            // The Guid key has no ValueGeneratedOnAdd, so EF Core won't invent one; it must be
            // assigned before insert, either directly or through relationship fix-up. Two rows
            // left at Guid.Empty collide on the key. Its one-to-one relationship is declared
            // further down.
            modelBuilder.Entity(StringTable.Get(1326550), b =>
                {
                    b.Property<Guid>(StringTable.Get(1444694));
                    b.Property<string>(StringTable.Get(1455994));
                    b.Property<string>(StringTable.Get(1455944));
                    b.Property<bool>(StringTable.Get(1455889));
                    b.Property<bool>(StringTable.Get(1457398));

                    b.HasKey(StringTable.Get(1444694));

                    b.ToTable(StringTable.Get(1457334));
                });

            // Another Guid key that isn't generated, along with many non-null bools that store
            // false when unset. The nullable TimeSpan maps to a PostgreSQL interval column and may
            // hold null. The one-to-one relationship for this entity comes further down.
            modelBuilder.Entity(StringTable.Get(1326987), b =>
                {
                    b.Property<Guid>(StringTable.Get(1457986));
                    b.Property<int>(StringTable.Get(1458002));
                    b.Property<bool>(StringTable.Get(1457941));
                    b.Property<bool>(StringTable.Get(1457836));
                    b.Property<bool>(StringTable.Get(1457850));
                    b.Property<bool>(StringTable.Get(1457847));
                    b.Property<bool>(StringTable.Get(1457794));
                    b.Property<string>(StringTable.Get(1456346));
                    b.Property<string>(StringTable.Get(1456319));
                    b.Property<bool>(StringTable.Get(1456262));
                    b.Property<string>(StringTable.Get(1456997));
                    b.Property<string>(StringTable.Get(1451781));
                    b.Property<string>(StringTable.Get(1450283));
                    b.Property<bool>(StringTable.Get(1450379));
                    b.Property<bool>(StringTable.Get(1454077));
                    b.Property<string>(StringTable.Get(1452500));
                    b.Property<TimeSpan?>(StringTable.Get(1452466));
                    b.Property<bool>(StringTable.Get(1452650));
                    b.Property<string>(StringTable.Get(1463936));
                    b.Property<string>(StringTable.Get(1462781));
                    b.Property<bool>(StringTable.Get(1462667));
                    b.Property<bool>(StringTable.Get(1463123));
                    b.Property<bool>(StringTable.Get(1463102));
                    b.Property<bool>(StringTable.Get(1463044));
                    b.Property<bool>(StringTable.Get(1465672));
                    b.Property<bool>(StringTable.Get(1465645));
                    b.Property<bool>(StringTable.Get(1465969));
                    b.Property<string>(StringTable.Get(1464523));
                    b.Property<bool>(StringTable.Get(1464530));
                    b.Property<string>(StringTable.Get(1464508));
                    b.Property<string>(StringTable.Get(1464463));
                    b.Property<string>(StringTable.Get(1465317));
                    b.Property<string>(StringTable.Get(1459566));

                    b.HasKey(StringTable.Get(1457986));

                    b.ToTable(StringTable.Get(1459506));
                });

            // Guid key without generation, with bool, int, long and string columns. Its one-to-one
            // relationship further down deletes this row along with its principal.
            modelBuilder.Entity(StringTable.Get(1326676), b =>
                {
                    b.Property<Guid>(StringTable.Get(1459476));
                    b.Property<bool>(StringTable.Get(1459612));
                    b.Property<string>(StringTable.Get(1460104));
                    b.Property<int>(StringTable.Get(1459820));
                    b.Property<bool>(StringTable.Get(1459814));
                    b.Property<long>(StringTable.Get(1459791));
                    b.Property<string>(StringTable.Get(1458284));
                    b.Property<string>(StringTable.Get(1458303));

                    b.HasKey(StringTable.Get(1459476));

                    b.ToTable(StringTable.Get(1461666));
                });

            // Int key from the database plus a Guid under a unique index, so at most one row can
            // hold any given Guid. A one-to-one relationship for this entity name is configured
            // further down.
            modelBuilder.Entity(StringTable.Get(1320393), b =>
                {
                    b.Property<int>(StringTable.Get(1461023)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1461129));
                    b.Property<Guid>(StringTable.Get(1461145));

                    b.HasKey(StringTable.Get(1461023));

                    b.HasIndex(StringTable.Get(1461145))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1471713));
                });

            // Int key from the database, an int, an optional string and a Guid with its own index.
            // The relationship further down cascades deletes into these rows.
            modelBuilder.Entity(StringTable.Get(1320908), b =>
                {
                    b.Property<int>(StringTable.Get(1471674)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1474037));
                    b.Property<Guid>(StringTable.Get(1473571));
                    b.Property<string>(StringTable.Get(1474083));

                    b.HasKey(StringTable.Get(1471674));

                    b.HasIndex(StringTable.Get(1473571));

                    b.ToTable(StringTable.Get(1472547));
                });

            // The DateTime? columns are nullable, unlike the plain DateTime columns elsewhere, so
            // a row can record no value rather than DateTime.MinValue. The Guid column is indexed.
            modelBuilder.Entity(StringTable.Get(1319011), b =>
                {
                    b.Property<int>(StringTable.Get(1472674)).ValueGeneratedOnAdd();
                    b.Property<DateTime?>(StringTable.Get(1467550));
                    b.Property<Guid>(StringTable.Get(1468274));
                    b.Property<DateTime?>(StringTable.Get(1468141));

                    b.HasKey(StringTable.Get(1472674));

                    b.HasIndex(StringTable.Get(1468274));

                    b.ToTable(StringTable.Get(1466768));
                });

            // Int key from the database, an int with its own index, a bool and an optional string.
            // The relationship block further down uses cascade delete.
            modelBuilder.Entity(StringTable.Get(1318949), b =>
                {
                    b.Property<int>(StringTable.Get(1467157)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1467011));
                    b.Property<bool>(StringTable.Get(1467037));
                    b.Property<string>(StringTable.Get(1469803));

                    b.HasKey(StringTable.Get(1467157));

                    b.HasIndex(StringTable.Get(1467011));

                    b.ToTable(StringTable.Get(1468600));
                });

            // Guid key that EF Core fills when empty, non-null DateTime and int columns, and an
            // indexed Guid. Its relationship further down has no collection navigation on the
            // principal side.
            modelBuilder.Entity(StringTable.Get(1319527), b =>
                {
                    b.Property<Guid>(StringTable.Get(1468595)).ValueGeneratedOnAdd();
                    b.Property<DateTime>(StringTable.Get(1469285));
                    b.Property<string>(StringTable.Get(1469035));
                    b.Property<Guid>(StringTable.Get(1469055));
                    b.Property<Guid>(StringTable.Get(1469005));
                    b.Property<string>(StringTable.Get(1545700));
                    b.Property<DateTime>(StringTable.Get(1546088));
                    b.Property<Guid>(StringTable.Get(1546086));
                    b.Property<int>(StringTable.Get(1544280));

                    b.HasKey(StringTable.Get(1468595));

                    b.HasIndex(StringTable.Get(1469055));

                    b.ToTable(StringTable.Get(1544939));
                });

            // Nineteen properties keyed by a database-assigned int. The double maps to double
            // precision, which keeps about 15 to 17 significant digits, and one Guid column gets a
            // non-unique index.
            modelBuilder.Entity(StringTable.Get(1319461), b =>
                {
                    b.Property<int>(StringTable.Get(1544958)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1547238));
                    b.Property<int>(StringTable.Get(1541792));
                    b.Property<string>(StringTable.Get(1540374));
                    b.Property<string>(StringTable.Get(1540178));
                    b.Property<DateTime>(StringTable.Get(1540135));
                    b.Property<string>(StringTable.Get(1540706));
                    b.Property<string>(StringTable.Get(1554273));
                    b.Property<bool>(StringTable.Get(1554156));
                    b.Property<string>(StringTable.Get(1555883));
                    b.Property<string>(StringTable.Get(1556259));
                    b.Property<Guid>(StringTable.Get(1556105));
                    b.Property<string>(StringTable.Get(1555350));
                    b.Property<string>(StringTable.Get(1554984));
                    b.Property<DateTime>(StringTable.Get(1555190));
                    b.Property<DateTime>(StringTable.Get(1555130));
                    b.Property<DateTime>(StringTable.Get(1549454));
                    b.Property<double>(StringTable.Get(1549905));
                    b.Property<string>(StringTable.Get(1549070));

                    b.HasKey(StringTable.Get(1544958));

                    b.HasIndex(StringTable.Get(1544958));

                    b.HasIndex(StringTable.Get(1556105));

                    b.ToTable(StringTable.Get(1549291));
                });

            // Alternate key over a Guid and an int: (g, 1) and (g, 2) can coexist, but a second
            // (g, 1) row can't. Each column also gets its own index, so a lookup on either column
            // alone doesn't depend on the pair's index.
            modelBuilder.Entity(StringTable.Get(1322034), b =>
                {
                    b.Property<int>(StringTable.Get(1549263)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1550568));
                    b.Property<string>(StringTable.Get(1562106));
                    b.Property<DateTime>(StringTable.Get(1561811));
                    b.Property<double>(StringTable.Get(1561756));
                    b.Property<Guid>(StringTable.Get(1561262));
                    b.Property<int>(StringTable.Get(1561266));
                    b.Property<string>(StringTable.Get(1562896));

                    b.HasKey(StringTable.Get(1549263));

                    b.HasAlternateKey(StringTable.Get(1561262), StringTable.Get(1561266));

                    b.HasIndex(StringTable.Get(1561262));

                    b.HasIndex(StringTable.Get(1561266));

                    b.ToTable(StringTable.Get(1563126));
                });

            // The alternate key leads with the int and then the Guid, so its unique index already
            // serves lookups by the int; only the Guid gets a separate index below. Both parts are
            // required and can't change after insert.
            modelBuilder.Entity(StringTable.Get(1332713), b =>
                {
                    b.Property<int>(StringTable.Get(1562848)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1563556));
                    b.Property<string>(StringTable.Get(1558356));
                    b.Property<DateTime>(StringTable.Get(1556897));
                    b.Property<Guid>(StringTable.Get(1556677));
                    b.Property<int>(StringTable.Get(1557409));

                    b.HasKey(StringTable.Get(1562848));

                    b.HasAlternateKey(StringTable.Get(1557409), StringTable.Get(1556677));

                    b.HasIndex(StringTable.Get(1556677));

                    b.ToTable(StringTable.Get(1557102));
                });

            // Int key from the database, a non-null DateTime, an optional string, and a Guid and
            // an int that each have their own index. The two cascade relationships further down
            // remove this row when either principal is deleted.
            modelBuilder.Entity(StringTable.Get(1332653), b =>
                {
                    b.Property<int>(StringTable.Get(1558812)).ValueGeneratedOnAdd();
                    b.Property<DateTime>(StringTable.Get(1558687));
                    b.Property<string>(StringTable.Get(1569934));
                    b.Property<Guid>(StringTable.Get(1569923));
                    b.Property<int>(StringTable.Get(1570638));

                    b.HasKey(StringTable.Get(1558812));

                    b.HasIndex(StringTable.Get(1569923));

                    b.HasIndex(StringTable.Get(1570638));

                    b.ToTable(StringTable.Get(1569318));
                });

            // Int key from the database, three Guid columns and a DateTime, with no index and no
            // relationship block of its own, so matching on any of those Guids scans the table.
            modelBuilder.Entity(StringTable.Get(1332971), b =>
                {
                    b.Property<int>(StringTable.Get(1572674)).ValueGeneratedOnAdd();
                    b.Property<Guid>(StringTable.Get(1572694));
                    b.Property<DateTime>(StringTable.Get(1572635));
                    b.Property<Guid>(StringTable.Get(1570835));
                    b.Property<Guid>(StringTable.Get(1571046));
                    b.Property<int>(StringTable.Get(1565772));

                    b.HasKey(StringTable.Get(1572674));

                    b.ToTable(StringTable.Get(1565736));
                });

            // Twelve properties under a database-assigned int key and no other index. The three
            // bools and two DateTimes are non-null and store false or DateTime.MinValue when
            // unset.
            modelBuilder.Entity(StringTable.Get(1334972), b =>
                {
                    b.Property<int>(StringTable.Get(1565844)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1566560));
                    b.Property<string>(StringTable.Get(1566346));
                    b.Property<DateTime>(StringTable.Get(1564884));
                    b.Property<DateTime>(StringTable.Get(1564857));
                    b.Property<string>(StringTable.Get(1568306));
                    b.Property<bool>(StringTable.Get(1568283));
                    b.Property<bool>(StringTable.Get(1566825));
                    b.Property<bool>(StringTable.Get(1567497));
                    b.Property<string>(StringTable.Get(1567495));
                    b.Property<string>(StringTable.Get(1567519));
                    b.Property<int>(StringTable.Get(1567637));

                    b.HasKey(StringTable.Get(1565844));

                    b.ToTable(StringTable.Get(1512668));
                });

            // Two nullable doubles where null means no value, which is different from 0.0; both
            // are stored as double precision. The Guid column is indexed, and its relationship
            // further down cascades.
            modelBuilder.Entity(StringTable.Get(1333622), b =>
                {
                    b.Property<int>(StringTable.Get(1512593)).ValueGeneratedOnAdd();
                    b.Property<double?>(StringTable.Get(1513330));
                    b.Property<Guid>(StringTable.Get(1513306));
                    b.Property<string>(StringTable.Get(1513262));
                    b.Property<double?>(StringTable.Get(1513218));

                    b.HasKey(StringTable.Get(1512593));

                    b.HasIndex(StringTable.Get(1513306));

                    b.ToTable(StringTable.Get(1512211));
                });

            // Int key, two non-null DateTimes, a bool and an indexed optional string. Its
            // relationship further down sets no OnDelete, so EF Core's default for that
            // relationship applies.
            modelBuilder.Entity(StringTable.Get(1333521), b =>
                {
                    b.Property<int>(StringTable.Get(1512100)).ValueGeneratedOnAdd();
                    b.Property<DateTime>(StringTable.Get(1514899));
                    b.Property<DateTime>(StringTable.Get(1514689));
                    b.Property<bool>(StringTable.Get(1514714));
                    b.Property<string>(StringTable.Get(1515142));
                    b.Property<string>(StringTable.Get(1515157));

                    b.HasKey(StringTable.Get(1512100));

                    b.HasIndex(StringTable.Get(1515157));

                    b.ToTable(StringTable.Get(1513646));
                });

            // Root of a hierarchy stored in one table with a discriminator column: the required
            // string property serves as the discriminator. One capped column sits under a unique
            // named index, and another string property is the concurrency token, checked the same
            // way as the token described earlier.
            modelBuilder.Entity(StringTable.Get(1333702), b =>
                {
                    b.Property<string>(StringTable.Get(1514165)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1514125)).IsConcurrencyToken();
                    b.Property<string>(StringTable.Get(1514142)).IsRequired();
                    b.Property<string>(StringTable.Get(1507426)).HasMaxLength(256);
                    b.Property<string>(StringTable.Get(1507454)).HasMaxLength(256);

                    b.HasKey(StringTable.Get(1514165));

                    b.HasIndex(StringTable.Get(1507454))
                        .IsUnique()
                        .HasName(StringTable.Get(1507421));

                    b.ToTable(StringTable.Get(1507385));

                    // The discriminator column holds this value for rows of the root type itself;
                    // rows holding a derived type's value load as that derived type.
                    b.HasDiscriminator<string>(StringTable.Get(1514142)).HasValue(StringTable.Get(1509445));
                });

            // Int key from the database, two optional strings and a required, indexed string that
            // can't be saved as null. Its cascade relationship further down has no navigation on
            // either side.
            modelBuilder.Entity(StringTable.Get(1328052), b =>
                {
                    b.Property<int>(StringTable.Get(1509418)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1509415));
                    b.Property<string>(StringTable.Get(1510360));
                    b.Property<string>(StringTable.Get(1519636)).IsRequired();

                    b.HasKey(StringTable.Get(1509418));

                    b.HasIndex(StringTable.Get(1519636));

                    b.ToTable(StringTable.Get(1519844));
                });

            // Has the same shape as the type above: an int key, two optional strings and a
            // required, indexed string, with a cascade relationship that has no navigations.
            modelBuilder.Entity(StringTable.Get(1327659), b =>
                {
                    b.Property<int>(StringTable.Get(1523150)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1522763));
                    b.Property<string>(StringTable.Get(1522757));
                    b.Property<string>(StringTable.Get(1522768)).IsRequired();

                    b.HasKey(StringTable.Get(1523150));

                    b.HasIndex(StringTable.Get(1522768));

                    b.ToTable(StringTable.Get(1522732));
                });

            // Composite key over two strings, neither generated, so both must be set, and the pair
            // is unique under case-sensitive comparison. A third string is required and indexed.
            modelBuilder.Entity(StringTable.Get(1327867), b =>
                {
                    b.Property<string>(StringTable.Get(1522939));
                    b.Property<string>(StringTable.Get(1523584));
                    b.Property<string>(StringTable.Get(1523261));
                    b.Property<string>(StringTable.Get(1523229)).IsRequired();

                    b.HasKey(StringTable.Get(1522939), StringTable.Get(1523584));

                    b.HasIndex(StringTable.Get(1523229));

                    b.ToTable(StringTable.Get(1523220));
                });

            // Composite key over two strings. The key's index leads with the first string, so the
            // second gets its own index for lookups that filter on it alone.
            modelBuilder.Entity(StringTable.Get(1330670), b =>
                {
                    b.Property<string>(StringTable.Get(1517384));
                    b.Property<string>(StringTable.Get(1517398));

                    b.HasKey(StringTable.Get(1517384), StringTable.Get(1517398));

                    b.HasIndex(StringTable.Get(1517398));

                    b.ToTable(StringTable.Get(1515712));
                });

            // Three-part string key: (a, b, c) and (a, b, d) can coexist, but a second (a, b, c)
            // fails. The key's index serves lookups by the first part or the first two, and the
            // fourth string is an optional value.
            modelBuilder.Entity(StringTable.Get(1330593), b =>
                {
                    b.Property<string>(StringTable.Get(1518186));
                    b.Property<string>(StringTable.Get(1529275));
                    b.Property<string>(StringTable.Get(1529241));
                    b.Property<string>(StringTable.Get(1529246));

                    b.HasKey(StringTable.Get(1518186), StringTable.Get(1529275), StringTable.Get(1529241));

                    b.ToTable(StringTable.Get(1528872));
                });

            // Guid key that EF Core fills when empty, an indexed Guid, an int and another Guid.
            // The relationship further down has no collection on the principal side.
            modelBuilder.Entity(StringTable.Get(1330946), b =>
                {
                    b.Property<Guid>(StringTable.Get(1529344)).ValueGeneratedOnAdd();
                    b.Property<Guid>(StringTable.Get(1529362));
                    b.Property<int>(StringTable.Get(1528695));
                    b.Property<Guid>(StringTable.Get(1528669));

                    b.HasKey(StringTable.Get(1529344));

                    b.HasIndex(StringTable.Get(1529362));

                    b.ToTable(StringTable.Get(1528463));
                });

            // Guid key that EF Core fills when empty, and two optional strings. There is no index
            // and no relationship block of its own.
            modelBuilder.Entity(StringTable.Get(1331154), b =>
                {
                    b.Property<Guid>(StringTable.Get(1531463)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1531475));
                    b.Property<string>(StringTable.Get(1531418));

                    b.HasKey(StringTable.Get(1531463));

                    b.ToTable(StringTable.Get(1531411));
                });

            // Derived type: it takes the key and properties of the type named in HasBaseType and
            // adds a string and a bool.
            modelBuilder.Entity(StringTable.Get(1331098), b =>
                {
                    b.HasBaseType(StringTable.Get(1530291));

                    b.Property<string>(StringTable.Get(1530625));
                    b.Property<bool>(StringTable.Get(1530468));

                    b.ToTable(StringTable.Get(1525697));

                    // HasDiscriminator() without arguments uses the discriminator configured for
                    // the hierarchy. The value given here is what EF Core writes for instances of
                    // this type and filters on when querying for it.
                    b.HasDiscriminator().HasValue(StringTable.Get(1524034));
                });

            // Relationships begin here, after every entity type and its properties have been
            // declared, so each HasForeignKey finds an existing property instead of EF Core adding
            // a shadow one. Cascade means deleting the principal also deletes the dependents that
            // refer to it.
            modelBuilder.Entity(StringTable.Get(1373161), b =>
                {
                    b.HasOne(StringTable.Get(1524455), StringTable.Get(1526953))
                        .WithMany(StringTable.Get(1526749))
                        .HasForeignKey(StringTable.Get(1526690))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade covers both sides: the database deletes dependent rows with their principal,
            // and EF Core marks tracked dependents as deleted when it deletes the principal.
            modelBuilder.Entity(StringTable.Get(1375885), b =>
                {
                    b.HasOne(StringTable.Get(1537398), StringTable.Get(1537340))
                        .WithMany(StringTable.Get(1537708))
                        .HasForeignKey(StringTable.Get(1536325))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Three relationships declared without OnDelete. EF Core's default is Cascade when a
            // foreign key is required and ClientSetNull when it is nullable; under ClientSetNull,
            // tracked dependents get a null key, while untracked ones make the principal's delete
            // fail because the database constraint takes no action.
            modelBuilder.Entity(StringTable.Get(1369456), b =>
                {
                    b.HasOne(StringTable.Get(1536806), StringTable.Get(1536965))
                        .WithMany(StringTable.Get(1536929))
                        .HasForeignKey(StringTable.Get(1536935));

                    b.HasOne(StringTable.Get(1536958), StringTable.Get(1539923))
                        .WithMany(StringTable.Get(1536929))
                        .HasForeignKey(StringTable.Get(1539064));

                    b.HasOne(StringTable.Get(1539058), StringTable.Get(1533240))
                        .WithMany(StringTable.Get(1536929))
                        .HasForeignKey(StringTable.Get(1533247));
                });

            // Cascade with navigations on both sides: the dependent references one principal, and
            // the principal holds a collection of these rows.
            modelBuilder.Entity(StringTable.Get(1370026), b =>
                {
                    b.HasOne(StringTable.Get(1533611), StringTable.Get(1534364))
                        .WithMany(StringTable.Get(1534058))
                        .HasForeignKey(StringTable.Get(1534049))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting the principal removes every row of this entity that refers to it, whether
            // or not those rows are loaded.
            modelBuilder.Entity(StringTable.Get(1315670), b =>
                {
                    b.HasOne(StringTable.Get(1534074), StringTable.Get(1534006))
                        .WithMany(StringTable.Get(1534191))
                        .HasForeignKey(StringTable.Get(1534146))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same cascade pattern: the foreign key ties each row to one principal, and the rows
            // go when that principal is deleted.
            modelBuilder.Entity(StringTable.Get(1315810), b =>
                {
                    b.HasOne(StringTable.Get(1611170), StringTable.Get(1610841))
                        .WithMany(StringTable.Get(1610797))
                        .HasForeignKey(StringTable.Get(1610815))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // No reference navigation on this side, so the dependent knows its principal only
            // through the foreign key value; the principal still exposes a collection, and deletes
            // cascade.
            modelBuilder.Entity(StringTable.Get(1315745), b =>
                {
                    b.HasOne(StringTable.Get(1610984))
                        .WithMany(StringTable.Get(1610922))
                        .HasForeignKey(StringTable.Get(1610914))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(1311476), b =>
                {
                    // Also has no navigation on the dependent side; the principal's collection is
                    // the only navigation, and deleting the principal deletes these rows.
                    b.HasOne(StringTable.Get(1609862))
                        .WithMany(StringTable.Get(1610570))
                        .HasForeignKey(StringTable.Get(1610491))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascade relationships: deleting a row on either principal side removes every row
            // of this entity that refers to it through that side's foreign key.
            modelBuilder.Entity(StringTable.Get(1314302), b =>
                {
                    b.HasOne(StringTable.Get(1612155), StringTable.Get(1612218))
                        .WithMany(StringTable.Get(1612619))
                        .HasForeignKey(StringTable.Get(1612579))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(1606911), StringTable.Get(1606826))
                        .WithMany(StringTable.Get(1606831))
                        .HasForeignKey(StringTable.Get(1606835))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // No reference navigation on the dependent; cascade still removes these rows when
            // their principal is deleted.
            modelBuilder.Entity(StringTable.Get(1314744), b =>
                {
                    b.HasOne(StringTable.Get(1606501))
                        .WithMany(StringTable.Get(1608977))
                        .HasForeignKey(StringTable.Get(1609140))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Navigations on both ends, with cascade delete from the principal.
            modelBuilder.Entity(StringTable.Get(1314403), b =>
                {
                    b.HasOne(StringTable.Get(1608806), StringTable.Get(1608892))
                        .WithMany(StringTable.Get(1609243))
                        .HasForeignKey(StringTable.Get(1607877))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade delete with navigations on both sides; a deleted principal takes these rows
            // with it.
            modelBuilder.Entity(StringTable.Get(1313331), b =>
                {
                    b.HasOne(StringTable.Get(1608391), StringTable.Get(1619305))
                        .WithMany(StringTable.Get(1619366))
                        .HasForeignKey(StringTable.Get(1619193))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each row belongs to one principal and is deleted with it.
            modelBuilder.Entity(StringTable.Get(1324487), b =>
                {
                    b.HasOne(StringTable.Get(1619130), StringTable.Get(1619612))
                        .WithMany(StringTable.Get(1618856))
                        .HasForeignKey(StringTable.Get(1618854))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany() without a name leaves the principal types with no collection of these
            // rows, so they can only be found by querying this entity. The first relationship
            // takes EF Core's default delete behaviour and the second cascades.
            modelBuilder.Entity(StringTable.Get(1325000), b =>
                {
                    b.HasOne(StringTable.Get(1618868), StringTable.Get(1618559))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1618508));

                    b.HasOne(StringTable.Get(1618523), StringTable.Get(1618447))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1621070))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascade relationships whose collection navigations are looked up with the same
            // key. With two cascade paths, deleting either principal removes the row; PostgreSQL
            // accepts several cascade paths into one table.
            modelBuilder.Entity(StringTable.Get(1324943), b =>
                {
                    b.HasOne(StringTable.Get(1621627), StringTable.Get(1621514))
                        .WithMany(StringTable.Get(1620277))
                        .HasForeignKey(StringTable.Get(1620833))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(1620849), StringTable.Get(1620964))
                        .WithMany(StringTable.Get(1620277))
                        .HasForeignKey(StringTable.Get(1620711))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Restrict blocks deleting the first principal while any row here still refers to it;
            // such a delete fails until those rows are removed or re-pointed. Deleting the second
            // principal simply removes the rows that refer to it.
            modelBuilder.Entity(StringTable.Get(1323509), b =>
                {
                    b.HasOne(StringTable.Get(1620734), StringTable.Get(1615702))
                        .WithMany(StringTable.Get(1613990))
                        .HasForeignKey(StringTable.Get(1614739))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringTable.Get(1617094), StringTable.Get(1616652))
                        .WithMany(StringTable.Get(1613990))
                        .HasForeignKey(StringTable.Get(1616890))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade delete from the principal, with a collection navigation back to these rows.
            modelBuilder.Entity(StringTable.Get(1326374), b =>
                {
                    b.HasOne(StringTable.Get(1616563), StringTable.Get(1627154))
                        .WithMany(StringTable.Get(1627335))
                        .HasForeignKey(StringTable.Get(1627303))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithOne makes the relationship one-to-one. HasForeignKey's first argument names the
            // dependent type that carries the foreign key, so that argument decides which side
            // holds the key, not the entity this block is written under. Deleting the principal
            // deletes the dependent.
            modelBuilder.Entity(StringTable.Get(1326550), b =>
                {
                    b.HasOne(StringTable.Get(1627133), StringTable.Get(1626729))
                        .WithOne(StringTable.Get(1629457))
                        .HasForeignKey(StringTable.Get(1629339), StringTable.Get(1623422))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Another one-to-one relationship; the first HasForeignKey argument chooses the
            // dependent, and deletes cascade to it.
            modelBuilder.Entity(StringTable.Get(1326987), b =>
                {
                    b.HasOne(StringTable.Get(1623355), StringTable.Get(1622561))
                        .WithOne(StringTable.Get(1622778))
                        .HasForeignKey(StringTable.Get(1625731), StringTable.Get(1624726))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with cascade delete, with its dependent chosen by the first HasForeignKey
            // argument.
            modelBuilder.Entity(StringTable.Get(1326676), b =>
                {
                    b.HasOne(StringTable.Get(1636201), StringTable.Get(1636664))
                        .WithOne(StringTable.Get(1636833))
                        .HasForeignKey(StringTable.Get(1636828), StringTable.Get(1636756))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with cascade delete, declared on the entity whose Guid column carries the
            // unique index.
            modelBuilder.Entity(StringTable.Get(1320393), b =>
                {
                    b.HasOne(StringTable.Get(1637283), StringTable.Get(1636975))
                        .WithOne(StringTable.Get(1631665))
                        .HasForeignKey(StringTable.Get(1632136), StringTable.Get(1634152))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade delete with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(1320908), b =>
                {
                    b.HasOne(StringTable.Get(1634127), StringTable.Get(1634050))
                        .WithMany(StringTable.Get(1633998))
                        .HasForeignKey(StringTable.Get(1632455))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting the principal deletes these rows, including any whose nullable DateTime
            // columns are empty.
            modelBuilder.Entity(StringTable.Get(1319011), b =>
                {
                    b.HasOne(StringTable.Get(1633262), StringTable.Get(1633177))
                        .WithMany(StringTable.Get(1633175))
                        .HasForeignKey(StringTable.Get(1632894))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade delete from the principal into these rows.
            modelBuilder.Entity(StringTable.Get(1318949), b =>
                {
                    b.HasOne(StringTable.Get(1578828), StringTable.Get(1578981))
                        .WithMany(StringTable.Get(1578655))
                        .HasForeignKey(StringTable.Get(1577394))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The principal has no collection navigation for these rows, yet cascade still removes
            // them when it is deleted.
            modelBuilder.Entity(StringTable.Get(1319527), b =>
                {
                    b.HasOne(StringTable.Get(1577032), StringTable.Get(1577814))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1577731))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade delete with navigations on both ends.
            modelBuilder.Entity(StringTable.Get(1319461), b =>
                {
                    b.HasOne(StringTable.Get(1577860), StringTable.Get(1580073))
                        .WithMany(StringTable.Get(1581016))
                        .HasForeignKey(StringTable.Get(1580981))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascade relationships, both with collection navigations looked up by the same
            // key; deleting either principal removes the row, even though its alternate key still
            // pairs the Guid and int.
            modelBuilder.Entity(StringTable.Get(1322034), b =>
                {
                    b.HasOne(StringTable.Get(1579428), StringTable.Get(1579053))
                        .WithMany(StringTable.Get(1579962))
                        .HasForeignKey(StringTable.Get(1574163))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(1573327), StringTable.Get(1573790))
                        .WithMany(StringTable.Get(1579962))
                        .HasForeignKey(StringTable.Get(1576328))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascade relationships, each with its own collection navigation on the principal
            // side.
            modelBuilder.Entity(StringTable.Get(1332713), b =>
                {
                    b.HasOne(StringTable.Get(1576808), StringTable.Get(1576669))
                        .WithMany(StringTable.Get(1576611))
                        .HasForeignKey(StringTable.Get(1576602))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(1575913), StringTable.Get(1587175))
                        .WithMany(StringTable.Get(1586751))
                        .HasForeignKey(StringTable.Get(1586124))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The first relationship has no principal collection and the second has one; both
            // cascade, so deleting either principal removes the row.
            modelBuilder.Entity(StringTable.Get(1332653), b =>
                {
                    b.HasOne(StringTable.Get(1586111), StringTable.Get(1588685))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1589156))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(1587300), StringTable.Get(1582482))
                        .WithMany(StringTable.Get(1584042))
                        .HasForeignKey(StringTable.Get(1594793))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade delete, with the nullable doubles removed along with the row.
            modelBuilder.Entity(StringTable.Get(1333622), b =>
                {
                    b.HasOne(StringTable.Get(1594755), StringTable.Get(1595187))
                        .WithMany(StringTable.Get(1595336))
                        .HasForeignKey(StringTable.Get(1593808))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // No OnDelete here, so EF Core picks the default from whether the foreign key is
            // required: Cascade if it is, ClientSetNull if it isn't. The principal has no
            // collection of these rows.
            modelBuilder.Entity(StringTable.Get(1333521), b =>
                {
                    b.HasOne(StringTable.Get(1594192), StringTable.Get(1594139))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1594336));
                });

            // Neither side has a navigation; the relationship exists only as the foreign key, and
            // deletes cascade.
            modelBuilder.Entity(StringTable.Get(1328052), b =>
                {
                    b.HasOne(StringTable.Get(1596773))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1596632))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Also has no navigations; deleting the principal deletes these rows.
            modelBuilder.Entity(StringTable.Get(1327659), b =>
                {
                    b.HasOne(StringTable.Get(1590553))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1590727))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade delete without navigations, linking rows keyed by two strings to their
            // principal.
            modelBuilder.Entity(StringTable.Get(1327867), b =>
                {
                    b.HasOne(StringTable.Get(1591119))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1591042))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two navigation-less cascade relationships, so deleting a row from either principal
            // removes the rows that refer to it.
            modelBuilder.Entity(StringTable.Get(1330670), b =>
                {
                    b.HasOne(StringTable.Get(1589720))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1589644))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(1589281))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1589466))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade delete, with no navigations on either side.
            modelBuilder.Entity(StringTable.Get(1330593), b =>
                {
                    b.HasOne(StringTable.Get(1589775))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1589960))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The dependent has a reference navigation but the principal has no collection;
            // deletes cascade.
            modelBuilder.Entity(StringTable.Get(1330946), b =>
                {
                    b.HasOne(StringTable.Get(1593342), StringTable.Get(1591316))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1602571))
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
