/*
 * Runs a SQL script stored beside the application as one migration step, then describes the full
 * EF Core model that the database should match after that step, for the Npgsql PostgreSQL
 * provider. Up is the only method that changes the database: it reads the script text and passes
 * it to the migration builder. BuildTargetModel issues no SQL. It builds the model in three
 * passes: first each entity's properties, keys, indexes and table, then the relationships between
 * entities, then the remaining navigations. Each later pass refers by name to members that an
 * earlier pass created.
 */
using System;
using System.IO;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so the migration tools
    /// and Migrate calls for that context find it. The Migration attribute supplies the id that
    /// orders it among the other migrations. Once the migration has run, that id is written to the
    /// migrations history table, which stops it from running a second time against the same
    /// database.
    /// </summary>
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20220817114954_fix_for_accessrightsbyuser_function")]
    public class fix_for_accessrightsbyuser_function : Migration
    {
        /// <summary>
        /// EF Core calls Up to collect this migration's operations, and the script is read at that
        /// moment. What runs is the file's content at migration or script-generation time, not its
        /// content when the migration was added. If the file is absent, File.ReadAllText throws
        /// FileNotFoundException, or DirectoryNotFoundException when the Migrations folder itself
        /// is missing, and this migration fails without producing an operation.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The path is anchored to the application's base directory, not the current working
            // directory. With a base directory of /app/ it resolves to
            // /app/Migrations/afterupdate_accessrights.sql no matter where the process was
            // started. The script therefore has to be copied into the build or publish output
            // under a Migrations folder.
            var fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Migrations", "afterupdate_accessrights.sql");
            // The whole file becomes a single Sql operation. With suppressTransaction false it
            // runs inside the transaction EF Core opens for this migration. If any statement
            // fails, the script's earlier statements are rolled back together with the history
            // row, and the next attempt reruns the script from the start. PostgreSQL runs most DDL
            // inside a transaction, but statements that refuse one, such as CREATE INDEX
            // CONCURRENTLY or VACUUM, make the script fail here.
            migrationBuilder.Sql(File.ReadAllText(fileName), suppressTransaction: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the model as it stands once Up has run. Nothing here creates or alters a
        /// table; it is metadata that EF Core can read from the migration. Entity types, properties
        /// and navigations are addressed by name strings rather than by CLR types, so this
        /// description stays valid even if the entity classes later change or are removed.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // ProductVersion records the EF Core version that produced the model.
            // MaxIdentifierLength 63 mirrors PostgreSQL's identifier limit. EF Core itself
            // shortens any generated constraint, index or key name longer than 63 characters and
            // keeps the shortened names distinct, rather than leaving PostgreSQL to cut them,
            // which could make two long names collide.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.7")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // States that the model depends on the uuid-ossp extension. The annotation only
            // records the requirement. Npgsql emits CREATE EXTENSION IF NOT EXISTS in the
            // migration where the annotation first appears, not from this target model.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, "uuid-ossp");
            // Makes serial columns the model-wide strategy for generated integer keys, so such
            // keys get a PostgreSQL sequence with a nextval default instead of an identity column.
            // The UseSerialColumn calls on individual keys below state the same choice for each
            // property.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // First pass: each Entity call names an entity type and declares its properties, each
            // with a CLR type argument and an explicit column type, then its key and its table.
            // Properties come before any relationship for a reason. A later HasForeignKey that
            // named a missing property would make EF Core add a shadow property by convention,
            // with an inferred type instead of the one declared here.
            modelBuilder.Entity(StringTable.bcoh(1331862), b =>
            {
                // An int key that is generated on add and backed by a serial column. Inserts leave
                // this column out and PostgreSQL fills it from the sequence, so three inserts into
                // an empty table yield 1, 2 and 3, and EF Core reads each value back onto its
                // entity. A rolled-back insert still uses up its number, so gaps in the key values
                // are normal.
                b.Property<int>(StringTable.bcoh(1427323)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1425526));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1427323)));
                b.Property<bool>(StringTable.bcoh(1425486)).HasColumnType(StringTable.bcoh(1428777));
                b.Property<bool>(StringTable.bcoh(1428882)).HasColumnType(StringTable.bcoh(1428777));
                b.Property<bool>(StringTable.bcoh(1428500)).HasColumnType(StringTable.bcoh(1428777));
                b.Property<Guid>(StringTable.bcoh(1429181)).HasColumnType(StringTable.bcoh(1429174));
                b.Property<string>(StringTable.bcoh(1429131)).HasColumnType(StringTable.bcoh(1429126));
                b.Property<Guid>(StringTable.bcoh(1429147)).HasColumnType(StringTable.bcoh(1429174));
                b.Property<Guid>(StringTable.bcoh(1429138)).HasColumnType(StringTable.bcoh(1429174));

                // HasKey names a property declared above. The key makes that column non-nullable
                // and unique, so inserting a second row with an existing key value fails.
                b.HasKey(StringTable.bcoh(1427323));

                // The one-argument ToTable leaves the schema unset, so the table is created in the
                // connection's default schema instead of a named one.
                b.ToTable(StringTable.bcoh(1439638));
            });

            modelBuilder.Entity(StringTable.bcoh(1334733), b =>
            {
                // This key is a Guid generated on add but, unlike the integer keys, it has no
                // serial column, so no database sequence backs it. EF Core's Guid value generator
                // assigns it on the client when the entity is added, so the key is known before
                // SaveChanges runs.
                b.Property<Guid>(StringTable.bcoh(1439286)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1439429));
                b.Property<bool>(StringTable.bcoh(1439450)).HasColumnType(StringTable.bcoh(1441231));
                b.Property<string>(StringTable.bcoh(1440951)).HasColumnType(StringTable.bcoh(1441634));
                b.Property<int>(StringTable.bcoh(1441731)).HasColumnType(StringTable.bcoh(1441744));
                b.Property<string>(StringTable.bcoh(1440028)).HasColumnType(StringTable.bcoh(1441634));
                b.Property<Guid>(StringTable.bcoh(1440227)).HasColumnType(StringTable.bcoh(1439429));
                b.Property<string>(StringTable.bcoh(1440547)).HasColumnType(StringTable.bcoh(1441634));
                b.Property<string>(StringTable.bcoh(1435386)).HasColumnType(StringTable.bcoh(1441634));
                b.Property<string>(StringTable.bcoh(1433815)).HasColumnType(StringTable.bcoh(1441634));
                b.Property<string>(StringTable.bcoh(1434468)).HasColumnType(StringTable.bcoh(1441634));
                b.Property<int>(StringTable.bcoh(1437386)).HasColumnType(StringTable.bcoh(1441744));

                b.HasKey(StringTable.bcoh(1439286));

                // A non-unique index on the Guid column: equal values may repeat, and lookups or
                // joins that filter on this column can use the index instead of scanning the
                // table. With no HasDatabaseName call, EF Core derives the index name from the
                // table and column names.
                b.HasIndex(StringTable.bcoh(1440227));

                b.ToTable(StringTable.bcoh(1437358));
            });

            modelBuilder.Entity(StringTable.bcoh(1334355), b =>
            {
                b.Property<int>(StringTable.bcoh(1436000)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1436527));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1436000)));
                b.Property<Guid>(StringTable.bcoh(1382396)).HasColumnType(StringTable.bcoh(1382347));
                b.Property<string>(StringTable.bcoh(1382297)).HasColumnType(StringTable.bcoh(1380413));
                b.Property<string>(StringTable.bcoh(1380367)).HasColumnType(StringTable.bcoh(1380413));

                b.HasKey(StringTable.bcoh(1436000));

                // The same plain-index pattern on this entity's Guid column. The serial int key
                // above stays the row's identity, and this index only speeds searches on the Guid.
                b.HasIndex(StringTable.bcoh(1382396));

                b.ToTable(StringTable.bcoh(1380378));
            });

            modelBuilder.Entity(StringTable.bcoh(1334290), b =>
            {
                // This entity's key is a string with no value generation, so the caller must set
                // it before saving. A null key cannot be saved, and a duplicate violates the
                // primary key.
                b.Property<string>(StringTable.bcoh(1380593)).HasColumnType(StringTable.bcoh(1380565));
                b.Property<string>(StringTable.bcoh(1380522)).HasColumnType(StringTable.bcoh(1380565));

                b.HasKey(StringTable.bcoh(1380593));

                b.ToTable(StringTable.bcoh(1380519));
            });

            modelBuilder.Entity(StringTable.bcoh(1334455), b =>
            {
                b.Property<string>(StringTable.bcoh(1380491)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<int>(StringTable.bcoh(1381100)).HasColumnType(StringTable.bcoh(1383216));
                b.Property<string>(StringTable.bcoh(1383174)).HasColumnType(StringTable.bcoh(1380895));
                // int? makes this column nullable, and null means the row has no value for it. The
                // plain index declared further down still covers rows that hold null.
                b.Property<int?>(StringTable.bcoh(1383184)).HasColumnType(StringTable.bcoh(1383216));
                // A string concurrency token. When EF Core updates or deletes this row, it adds
                // the value it originally read to the WHERE clause. If another writer changed the
                // token in the meantime, zero rows match and SaveChanges throws
                // DbUpdateConcurrencyException instead of overwriting the other change.
                b.Property<string>(StringTable.bcoh(1378152)).IsConcurrencyToken().HasColumnType(StringTable.bcoh(1380895));
                b.Property<int?>(StringTable.bcoh(1378169)).HasColumnType(StringTable.bcoh(1383216));
                b.Property<DateTime>(StringTable.bcoh(1378163)).HasColumnType(StringTable.bcoh(1376754));
                b.Property<DateTime>(StringTable.bcoh(1376734)).HasColumnType(StringTable.bcoh(1376754));
                b.Property<string>(StringTable.bcoh(1376681)).HasColumnType(StringTable.bcoh(1380895));
                // HasMaxLength records a 256-character limit in the model. EF Core does not check
                // string lengths before saving, so a 300-character value is rejected, if at all,
                // by the database according to the column type given here.
                b.Property<string>(StringTable.bcoh(1376434)).HasMaxLength(256).HasColumnType(StringTable.bcoh(1377065));
                b.Property<bool>(StringTable.bcoh(1377196)).HasColumnType(StringTable.bcoh(1377205));
                b.Property<string>(StringTable.bcoh(1377165)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1376868)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1378585)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1378498)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1389973)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1389667)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<bool>(StringTable.bcoh(1390400)).HasColumnType(StringTable.bcoh(1377205));
                b.Property<bool>(StringTable.bcoh(1390177)).HasColumnType(StringTable.bcoh(1377205));
                b.Property<string>(StringTable.bcoh(1389292)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1389237)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1391969)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<bool>(StringTable.bcoh(1385784)).HasColumnType(StringTable.bcoh(1377205));
                // DateTimeOffset? gives a nullable column. The DateTime properties above are
                // non-nullable and always hold a value, DateTime.MinValue if code never sets one.
                b.Property<DateTimeOffset?>(StringTable.bcoh(1385923)).HasColumnType(StringTable.bcoh(1385988));
                b.Property<string>(StringTable.bcoh(1386177)).HasMaxLength(256).HasColumnType(StringTable.bcoh(1377065));
                b.Property<string>(StringTable.bcoh(1386193)).HasMaxLength(256).HasColumnType(StringTable.bcoh(1377065));
                b.Property<string>(StringTable.bcoh(1386148)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1384769)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<bool>(StringTable.bcoh(1384454)).HasColumnType(StringTable.bcoh(1377205));
                b.Property<string>(StringTable.bcoh(1388138)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1388153)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1388052)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<int?>(StringTable.bcoh(1388277)).HasColumnType(StringTable.bcoh(1383216));
                b.Property<string>(StringTable.bcoh(1387384)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1387444)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1398263)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1398455)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1397326)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1393672)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1393038)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<bool>(StringTable.bcoh(1393054)).HasColumnType(StringTable.bcoh(1377205));
                b.Property<string>(StringTable.bcoh(1392671)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1393277)).HasMaxLength(256).HasColumnType(StringTable.bcoh(1377065));
                b.Property<string>(StringTable.bcoh(1396576)).HasColumnType(StringTable.bcoh(1380895));
                b.Property<string>(StringTable.bcoh(1396268)).HasColumnType(StringTable.bcoh(1380895));

                b.HasKey(StringTable.bcoh(1380491));

                // A plain index on a nullable int column. It is not unique, so any number of rows
                // may share a value or hold null.
                b.HasIndex(StringTable.bcoh(1383184));

                b.HasIndex(StringTable.bcoh(1378169));

                // An index with an explicit database name instead of a generated one. Renaming it
                // here alone would not rename the index in the database, because this method emits
                // no SQL.
                b.HasIndex(StringTable.bcoh(1386177))
                    .HasDatabaseName(StringTable.bcoh(1395173));

                // A unique index: inserting a second row whose value in this column equals an
                // existing row's value fails with a unique violation. By default PostgreSQL treats
                // nulls as distinct in unique indexes, so several rows that hold null here are
                // still allowed.
                b.HasIndex(StringTable.bcoh(1386193))
                    .IsUnique()
                    .HasDatabaseName(StringTable.bcoh(1394794));

                b.HasIndex(StringTable.bcoh(1388277));

                // Passing null as the schema argument means the same as omitting it: no schema is
                // set, so the default one applies.
                b.ToTable(StringTable.bcoh(1394705), (string)null);
            });

            // An entity with a serial int key, three string columns and two bool columns. The
            // bools are non-nullable, so a flag left unset is stored as false, not null.
            modelBuilder.Entity(StringTable.bcoh(1335116), b =>
            {
                b.Property<int>(StringTable.bcoh(1395491)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1395508));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1395491)));
                b.Property<string>(StringTable.bcoh(1395468)).HasColumnType(StringTable.bcoh(1395480));
                b.Property<string>(StringTable.bcoh(1406110)).HasColumnType(StringTable.bcoh(1395480));
                b.Property<bool>(StringTable.bcoh(1406563)).HasColumnType(StringTable.bcoh(1406581));
                b.Property<string>(StringTable.bcoh(1406533)).HasColumnType(StringTable.bcoh(1395480));
                b.Property<bool>(StringTable.bcoh(1406554)).HasColumnType(StringTable.bcoh(1406581));

                b.HasKey(StringTable.bcoh(1395491));

                b.ToTable(StringTable.bcoh(1406499));
            });

            modelBuilder.Entity(StringTable.bcoh(1335099), b =>
            {
                b.Property<int>(StringTable.bcoh(1408214)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1408166));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1408214)));
                b.Property<bool>(StringTable.bcoh(1408190)).HasColumnType(StringTable.bcoh(1408136));
                b.Property<string>(StringTable.bcoh(1408128)).HasColumnType(StringTable.bcoh(1408623));
                // A non-nullable int: a row saved without setting it stores 0, never null, and the
                // index declared below covers it.
                b.Property<int>(StringTable.bcoh(1408602)).HasColumnType(StringTable.bcoh(1408166));

                b.HasKey(StringTable.bcoh(1408214));

                b.HasIndex(StringTable.bcoh(1408602));

                b.ToTable(StringTable.bcoh(1408683));
            });

            // A serial int key, one bool and one string. The string is a reference type and not
            // marked IsRequired, so it may be null, while the bool column cannot be.
            modelBuilder.Entity(StringTable.bcoh(1333873), b =>
            {
                b.Property<int>(StringTable.bcoh(1408664)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1407320));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1408664)));
                b.Property<bool>(StringTable.bcoh(1407260)).HasColumnType(StringTable.bcoh(1407228));
                b.Property<string>(StringTable.bcoh(1407192)).HasColumnType(StringTable.bcoh(1402813));

                b.HasKey(StringTable.bcoh(1408664));

                b.ToTable(StringTable.bcoh(1402802));
            });

            modelBuilder.Entity(StringTable.bcoh(1333761), b =>
            {
                b.Property<int>(StringTable.bcoh(1401282)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1401742));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1401282)));
                // The int columns of this entity, other than its key, are neither generated nor
                // nullable. Each row holds the number the application assigned, or 0 if it
                // assigned none.
                b.Property<int>(StringTable.bcoh(1404171)).HasColumnType(StringTable.bcoh(1401742));
                b.Property<string>(StringTable.bcoh(1403767)).HasColumnType(StringTable.bcoh(1403402));
                b.Property<string>(StringTable.bcoh(1479971)).HasColumnType(StringTable.bcoh(1403402));
                b.Property<DateTime>(StringTable.bcoh(1480406)).HasColumnType(StringTable.bcoh(1479061));
                b.Property<string>(StringTable.bcoh(1482376)).HasColumnType(StringTable.bcoh(1403402));
                b.Property<bool>(StringTable.bcoh(1480913)).HasColumnType(StringTable.bcoh(1481303));
                b.Property<bool>(StringTable.bcoh(1481255)).HasColumnType(StringTable.bcoh(1481303));
                b.Property<bool>(StringTable.bcoh(1481267)).HasColumnType(StringTable.bcoh(1481303));
                b.Property<string>(StringTable.bcoh(1481220)).HasColumnType(StringTable.bcoh(1403402));
                b.Property<int>(StringTable.bcoh(1481454)).HasColumnType(StringTable.bcoh(1401742));
                b.Property<string>(StringTable.bcoh(1481471)).HasColumnType(StringTable.bcoh(1403402));
                b.Property<DateTime>(StringTable.bcoh(1475597)).HasColumnType(StringTable.bcoh(1479061));
                b.Property<string>(StringTable.bcoh(1474560)).HasColumnType(StringTable.bcoh(1403402));
                b.Property<string>(StringTable.bcoh(1475172)).HasColumnType(StringTable.bcoh(1403402));
                b.Property<int>(StringTable.bcoh(1478005)).HasColumnType(StringTable.bcoh(1401742));
                b.Property<string>(StringTable.bcoh(1477863)).HasColumnType(StringTable.bcoh(1403402));
                b.Property<string>(StringTable.bcoh(1477835)).HasColumnType(StringTable.bcoh(1403402));
                b.Property<string>(StringTable.bcoh(1478312)).HasColumnType(StringTable.bcoh(1403402));

                b.HasKey(StringTable.bcoh(1401282));

                b.ToTable(StringTable.bcoh(1477559));
            });

            modelBuilder.Entity(StringTable.bcoh(1333967), b =>
            {
                b.Property<int>(StringTable.bcoh(1477526)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1477193));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1477526)));
                b.Property<int>(StringTable.bcoh(1477185)).HasColumnType(StringTable.bcoh(1477193));
                b.Property<int>(StringTable.bcoh(1488251)).HasColumnType(StringTable.bcoh(1477193));
                b.Property<string>(StringTable.bcoh(1490670)).HasColumnType(StringTable.bcoh(1490633));
                b.Property<bool>(StringTable.bcoh(1490638)).HasColumnType(StringTable.bcoh(1490654));
                b.Property<int>(StringTable.bcoh(1488899)).HasColumnType(StringTable.bcoh(1477193));
                b.Property<string>(StringTable.bcoh(1489056)).HasColumnType(StringTable.bcoh(1490633));

                b.HasKey(StringTable.bcoh(1477526));

                // A plain index on the last int column of this entity; a non-unique index places
                // no limit on how many rows share a value.
                b.HasIndex(StringTable.bcoh(1488899));

                b.ToTable(StringTable.bcoh(1489074));
            });

            modelBuilder.Entity(StringTable.bcoh(1333898), b =>
            {
                b.Property<int>(StringTable.bcoh(1489052)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1489903));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1489052)));
                b.Property<string>(StringTable.bcoh(1489626)).HasColumnType(StringTable.bcoh(1484150));
                b.Property<string>(StringTable.bcoh(1484098)).HasColumnType(StringTable.bcoh(1484150));
                b.Property<int>(StringTable.bcoh(1484168)).HasColumnType(StringTable.bcoh(1489903));
                b.Property<int>(StringTable.bcoh(1484188)).HasColumnType(StringTable.bcoh(1489903));

                b.HasKey(StringTable.bcoh(1489052));

                b.ToTable(StringTable.bcoh(1484177));
            });

            modelBuilder.Entity(StringTable.bcoh(1328467), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1483266)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1483285));
                b.Property<Guid>(StringTable.bcoh(1486772)).HasColumnType(StringTable.bcoh(1483285));
                b.Property<int>(StringTable.bcoh(1486727)).HasColumnType(StringTable.bcoh(1485602));
                b.Property<string>(StringTable.bcoh(1485618)).HasColumnType(StringTable.bcoh(1485522));

                b.HasKey(StringTable.bcoh(1483266));

                b.HasIndex(StringTable.bcoh(1486772));

                b.ToTable(StringTable.bcoh(1485527));
            });

            modelBuilder.Entity(StringTable.bcoh(1328851), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1496290)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1495551));
                b.Property<string>(StringTable.bcoh(1495488)).HasColumnType(StringTable.bcoh(1495457));
                b.Property<string>(StringTable.bcoh(1495885)).HasColumnType(StringTable.bcoh(1495457));
                b.Property<string>(StringTable.bcoh(1497598)).HasColumnType(StringTable.bcoh(1495457));
                b.Property<string>(StringTable.bcoh(1497478)).HasColumnType(StringTable.bcoh(1495457));
                b.Property<int>(StringTable.bcoh(1497862)).HasColumnType(StringTable.bcoh(1498084));
                // A Guid column outside the key. Unlike the key it is not generated, and the index
                // declared for it below is not unique.
                b.Property<Guid>(StringTable.bcoh(1492388)).HasColumnType(StringTable.bcoh(1495551));
                b.Property<string>(StringTable.bcoh(1492593)).HasColumnType(StringTable.bcoh(1495457));
                b.Property<string>(StringTable.bcoh(1491846)).HasColumnType(StringTable.bcoh(1495457));

                b.HasKey(StringTable.bcoh(1496290));

                b.HasIndex(StringTable.bcoh(1492388));

                b.ToTable(StringTable.bcoh(1491581));
            });

            modelBuilder.Entity(StringTable.bcoh(1327561), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1491473)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1494258));
                b.Property<DateTime>(StringTable.bcoh(1494220)).HasColumnType(StringTable.bcoh(1494892));
                b.Property<string>(StringTable.bcoh(1494856)).HasColumnType(StringTable.bcoh(1493158));
                // Guid columns other than the key are not generated. Because Guid is a value type,
                // an unset one is saved as Guid.Empty rather than null.
                b.Property<Guid>(StringTable.bcoh(1493940)).HasColumnType(StringTable.bcoh(1494258));
                b.Property<string>(StringTable.bcoh(1493694)).HasColumnType(StringTable.bcoh(1493158));
                b.Property<string>(StringTable.bcoh(1504585)).HasColumnType(StringTable.bcoh(1493158));
                b.Property<Guid>(StringTable.bcoh(1504577)).HasColumnType(StringTable.bcoh(1494258));
                b.Property<Guid>(StringTable.bcoh(1503521)).HasColumnType(StringTable.bcoh(1494258));
                b.Property<DateTime>(StringTable.bcoh(1503540)).HasColumnType(StringTable.bcoh(1494892));
                b.Property<Guid>(StringTable.bcoh(1503503)).HasColumnType(StringTable.bcoh(1494258));

                b.HasKey(StringTable.bcoh(1491473));

                b.ToTable(StringTable.bcoh(1503461));
            });

            modelBuilder.Entity(StringTable.bcoh(1330688), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1506590)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1506521));
                // byte[] is a reference type and the property is not required, so the column
                // accepts null. The bytes are stored and read back as a single value, and the
                // model declares no length limit for them.
                b.Property<byte[]>(StringTable.bcoh(1506526)).HasColumnType(StringTable.bcoh(1500471));
                b.Property<bool>(StringTable.bcoh(1500588)).HasColumnType(StringTable.bcoh(1501164));
                b.Property<DateTime>(StringTable.bcoh(1499628)).HasColumnType(StringTable.bcoh(1499599));
                b.Property<string>(StringTable.bcoh(1500003)).HasColumnType(StringTable.bcoh(1499985));
                b.Property<string>(StringTable.bcoh(1503026)).HasColumnType(StringTable.bcoh(1499985));
                b.Property<DateTime>(StringTable.bcoh(1502763)).HasColumnType(StringTable.bcoh(1499599));
                b.Property<DateTime>(StringTable.bcoh(1502729)).HasColumnType(StringTable.bcoh(1499599));
                b.Property<string>(StringTable.bcoh(1501608)).HasColumnType(StringTable.bcoh(1499985));

                b.HasKey(StringTable.bcoh(1506590));

                b.ToTable(StringTable.bcoh(1502001));
            });

            modelBuilder.Entity(StringTable.bcoh(1340632), b =>
            {
                // A long key with a serial column, so key values beyond 2,147,483,647, the ceiling
                // of the int serial keys elsewhere, still fit.
                b.Property<long>(StringTable.bcoh(1501953)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1501974));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.bcoh(1501953)));
                b.Property<int>(StringTable.bcoh(1447101)).HasColumnType(StringTable.bcoh(1446063));
                b.Property<string>(StringTable.bcoh(1448415)).HasColumnType(StringTable.bcoh(1448584));
                b.Property<bool>(StringTable.bcoh(1443395)).HasColumnType(StringTable.bcoh(1442280));
                b.Property<DateTime>(StringTable.bcoh(1442614)).HasColumnType(StringTable.bcoh(1442488));
                b.Property<string>(StringTable.bcoh(1442448)).HasColumnType(StringTable.bcoh(1448584));
                b.Property<string>(StringTable.bcoh(1445297)).HasColumnType(StringTable.bcoh(1448584));
                b.Property<string>(StringTable.bcoh(1444993)).HasColumnType(StringTable.bcoh(1448584));
                b.Property<string>(StringTable.bcoh(1444172)).HasColumnType(StringTable.bcoh(1448584));

                b.HasKey(StringTable.bcoh(1501953));

                b.ToTable(StringTable.bcoh(1444317));
            });

            modelBuilder.Entity(StringTable.bcoh(1339492), b =>
            {
                b.Property<int>(StringTable.bcoh(1444537)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1456092));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1444537)));
                b.Property<string>(StringTable.bcoh(1454949)).HasColumnType(StringTable.bcoh(1454672));
                b.Property<DateTime>(StringTable.bcoh(1454677)).HasColumnType(StringTable.bcoh(1454602));
                b.Property<string>(StringTable.bcoh(1454819)).HasColumnType(StringTable.bcoh(1454672));
                b.Property<string>(StringTable.bcoh(1457223)).HasColumnType(StringTable.bcoh(1454672));

                b.HasKey(StringTable.bcoh(1444537));

                b.ToTable(StringTable.bcoh(1456894));
            });

            modelBuilder.Entity(StringTable.bcoh(1339425), b =>
            {
                b.Property<int>(StringTable.bcoh(1451410)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1451088));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1451410)));
                b.Property<string>(StringTable.bcoh(1451234)).HasColumnType(StringTable.bcoh(1451635));
                b.Property<string>(StringTable.bcoh(1450291)).HasColumnType(StringTable.bcoh(1451635));
                b.Property<DateTime>(StringTable.bcoh(1450247)).HasColumnType(StringTable.bcoh(1450484));
                b.Property<string>(StringTable.bcoh(1452317)).HasColumnType(StringTable.bcoh(1451635));
                b.Property<bool>(StringTable.bcoh(1452855)).HasColumnType(StringTable.bcoh(1452671));
                b.Property<bool>(StringTable.bcoh(1463794)).HasColumnType(StringTable.bcoh(1452671));
                b.Property<string>(StringTable.bcoh(1463330)).HasColumnType(StringTable.bcoh(1451635));
                b.Property<string>(StringTable.bcoh(1462272)).HasColumnType(StringTable.bcoh(1451635));
                b.Property<DateTime>(StringTable.bcoh(1463223)).HasColumnType(StringTable.bcoh(1450484));
                b.Property<DateTime>(StringTable.bcoh(1462890)).HasColumnType(StringTable.bcoh(1450484));
                b.Property<string>(StringTable.bcoh(1464352)).HasColumnType(StringTable.bcoh(1451635));
                b.Property<int>(StringTable.bcoh(1464916)).HasColumnType(StringTable.bcoh(1451088));

                b.HasKey(StringTable.bcoh(1451410));

                b.ToTable(StringTable.bcoh(1464870));
            });

            modelBuilder.Entity(StringTable.bcoh(1340014), b =>
            {
                b.Property<int>(StringTable.bcoh(1459609)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1460004));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1459609)));
                b.Property<string>(StringTable.bcoh(1459953)).HasColumnType(StringTable.bcoh(1458298));

                b.HasKey(StringTable.bcoh(1459609));

                b.ToTable(StringTable.bcoh(1458209));
            });

            modelBuilder.Entity(StringTable.bcoh(1342909), b =>
            {
                b.Property<int>(StringTable.bcoh(1460431)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1460377));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1460431)));
                b.Property<string>(StringTable.bcoh(1461208)).HasColumnType(StringTable.bcoh(1461154));
                b.Property<string>(StringTable.bcoh(1461159)).HasColumnType(StringTable.bcoh(1461154));
                b.Property<int>(StringTable.bcoh(1471953)).HasColumnType(StringTable.bcoh(1460377));
                b.Property<int>(StringTable.bcoh(1471912)).HasColumnType(StringTable.bcoh(1460377));

                b.HasKey(StringTable.bcoh(1460431));

                // An index on one of the two non-key int columns; the other int column gets none,
                // so filtering on that one scans the table.
                b.HasIndex(StringTable.bcoh(1471953));

                b.ToTable(StringTable.bcoh(1471904));
            });

            modelBuilder.Entity(StringTable.bcoh(1343484), b =>
            {
                // Neither int here is generated. Together they form the composite key below, so
                // the application supplies both values.
                b.Property<int>(StringTable.bcoh(1471578)).HasColumnType(StringTable.bcoh(1472395));
                b.Property<int>(StringTable.bcoh(1472121)).HasColumnType(StringTable.bcoh(1472395));

                // A composite primary key over both columns: the pairs (1, 2) and (1, 3) can
                // coexist, but inserting (1, 2) again fails. The key's index leads with the first
                // column, so it serves lookups by the first column alone but not by the second.
                b.HasKey(StringTable.bcoh(1471578), StringTable.bcoh(1472121));

                // A separate index on the second key column. The composite key's index cannot
                // serve lookups on this column alone, because it is not the leading column.
                b.HasIndex(StringTable.bcoh(1472121));

                b.ToTable(StringTable.bcoh(1470833));
            });

            modelBuilder.Entity(StringTable.bcoh(1343396), b =>
            {
                b.Property<int>(StringTable.bcoh(1470850)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1470612));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1470850)));
                b.Property<string>(StringTable.bcoh(1471340)).HasColumnType(StringTable.bcoh(1471268));
                b.Property<int>(StringTable.bcoh(1471289)).HasColumnType(StringTable.bcoh(1470612));
                b.Property<int>(StringTable.bcoh(1471280)).HasColumnType(StringTable.bcoh(1470612));

                b.HasKey(StringTable.bcoh(1470850));

                b.HasIndex(StringTable.bcoh(1471289));

                b.ToTable(StringTable.bcoh(1471240));
            });

            modelBuilder.Entity(StringTable.bcoh(1343086), b =>
            {
                b.Property<int>(StringTable.bcoh(1471237)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1471478));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1471237)));
                b.Property<int>(StringTable.bcoh(1471438)).HasColumnType(StringTable.bcoh(1471478));
                b.Property<string>(StringTable.bcoh(1473908)).HasColumnType(StringTable.bcoh(1473703));

                b.HasKey(StringTable.bcoh(1471237));

                b.HasIndex(StringTable.bcoh(1471438));

                b.ToTable(StringTable.bcoh(1473724));
            });

            modelBuilder.Entity(StringTable.bcoh(1336617), b =>
            {
                b.Property<int>(StringTable.bcoh(1472667)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1473387));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1472667)));
                b.Property<string>(StringTable.bcoh(1473313)).HasColumnType(StringTable.bcoh(1473137));
                b.Property<string>(StringTable.bcoh(1467703)).HasColumnType(StringTable.bcoh(1473137));
                b.Property<DateTime>(StringTable.bcoh(1467669)).HasColumnType(StringTable.bcoh(1468110));
                b.Property<DateTime>(StringTable.bcoh(1466767)).HasColumnType(StringTable.bcoh(1468110));
                b.Property<string>(StringTable.bcoh(1466544)).HasColumnType(StringTable.bcoh(1473137));
                b.Property<string>(StringTable.bcoh(1466976)).HasColumnType(StringTable.bcoh(1473137));

                b.HasKey(StringTable.bcoh(1472667));

                b.ToTable(StringTable.bcoh(1466981));
            });

            modelBuilder.Entity(StringTable.bcoh(1336485), b =>
            {
                // Another Guid key generated on add without a serial column. The Guid column
                // declared further down is plain data with its own index, not part of the key.
                b.Property<Guid>(StringTable.bcoh(1470440)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1469981));
                b.Property<bool>(StringTable.bcoh(1469186)).HasColumnType(StringTable.bcoh(1468971));
                b.Property<bool>(StringTable.bcoh(1546058)).HasColumnType(StringTable.bcoh(1468971));
                b.Property<string>(StringTable.bcoh(1545788)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<int>(StringTable.bcoh(1547690)).HasColumnType(StringTable.bcoh(1547432));
                b.Property<string>(StringTable.bcoh(1547431)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<string>(StringTable.bcoh(1547406)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<bool>(StringTable.bcoh(1546722)).HasColumnType(StringTable.bcoh(1468971));
                b.Property<bool>(StringTable.bcoh(1547084)).HasColumnType(StringTable.bcoh(1468971));
                // Generated on add with a database default of false. EF Core sends this column
                // only when the property holds something other than its CLR default. Setting true
                // writes true; leaving false omits the column, and the database default supplies
                // false, so the stored result matches the property either way.
                b.Property<bool>(StringTable.bcoh(1546854)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1468971)).HasDefaultValue(false);
                b.Property<int>(StringTable.bcoh(1541497)).HasColumnType(StringTable.bcoh(1547432));
                b.Property<string>(StringTable.bcoh(1541443)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<string>(StringTable.bcoh(1541426)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<int>(StringTable.bcoh(1541933)).HasColumnType(StringTable.bcoh(1547432));
                b.Property<string>(StringTable.bcoh(1542093)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<string>(StringTable.bcoh(1540789)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<int>(StringTable.bcoh(1540763)).HasColumnType(StringTable.bcoh(1547432));
                b.Property<int>(StringTable.bcoh(1543492)).HasColumnType(StringTable.bcoh(1547432));
                b.Property<Guid>(StringTable.bcoh(1542288)).HasColumnType(StringTable.bcoh(1469981));
                // float is single precision, about seven significant digits. For example, 0.1f
                // reads back as 0.100000001 when widened to double.
                b.Property<float>(StringTable.bcoh(1543114)).HasColumnType(StringTable.bcoh(1553419));
                b.Property<string>(StringTable.bcoh(1553424)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<float>(StringTable.bcoh(1553645)).HasColumnType(StringTable.bcoh(1553419));
                b.Property<string>(StringTable.bcoh(1553638)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<float>(StringTable.bcoh(1553570)).HasColumnType(StringTable.bcoh(1553419));
                b.Property<string>(StringTable.bcoh(1553589)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<string>(StringTable.bcoh(1554370)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<int>(StringTable.bcoh(1552411)).HasColumnType(StringTable.bcoh(1547432));
                b.Property<string>(StringTable.bcoh(1553298)).HasColumnType(StringTable.bcoh(1544348));
                b.Property<int>(StringTable.bcoh(1555712)).HasColumnType(StringTable.bcoh(1547432));

                b.HasKey(StringTable.bcoh(1470440));

                // An index on the Guid column; lookups by that Guid use it, while the float and
                // int columns have no index.
                b.HasIndex(StringTable.bcoh(1542288));

                b.ToTable(StringTable.bcoh(1555731));
            });

            modelBuilder.Entity(StringTable.bcoh(1336874), b =>
            {
                b.Property<int>(StringTable.bcoh(1555625)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1555599));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1555625)));
                b.Property<string>(StringTable.bcoh(1555615)).HasColumnType(StringTable.bcoh(1556081));
                b.Property<string>(StringTable.bcoh(1556211)).HasColumnType(StringTable.bcoh(1556081));
                // A non-key Guid column on a serial-keyed entity; its index appears below, and the
                // relationship pass names a foreign key on this entity.
                b.Property<Guid>(StringTable.bcoh(1556168)).HasColumnType(StringTable.bcoh(1556121));

                b.HasKey(StringTable.bcoh(1555625));

                b.HasIndex(StringTable.bcoh(1556168));

                b.ToTable(StringTable.bcoh(1556126));
            });

            modelBuilder.Entity(StringTable.bcoh(1336861), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1554799)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1550166));
                b.Property<DateTime>(StringTable.bcoh(1549863)).HasColumnType(StringTable.bcoh(1550029));
                b.Property<string>(StringTable.bcoh(1548794)).HasColumnType(StringTable.bcoh(1548736));
                b.Property<bool>(StringTable.bcoh(1549183)).HasColumnType(StringTable.bcoh(1551845));
                b.Property<bool>(StringTable.bcoh(1551382)).HasColumnType(StringTable.bcoh(1551845));
                b.Property<DateTime>(StringTable.bcoh(1551588)).HasColumnType(StringTable.bcoh(1550029));
                b.Property<string>(StringTable.bcoh(1562067)).HasColumnType(StringTable.bcoh(1548736));
                b.Property<string>(StringTable.bcoh(1562370)).HasColumnType(StringTable.bcoh(1548736));
                b.Property<string>(StringTable.bcoh(1562322)).HasColumnType(StringTable.bcoh(1548736));
                b.Property<int>(StringTable.bcoh(1561080)).HasColumnType(StringTable.bcoh(1561079));
                b.Property<int>(StringTable.bcoh(1560782)).HasColumnType(StringTable.bcoh(1561079));
                b.Property<bool>(StringTable.bcoh(1561351)).HasColumnType(StringTable.bcoh(1551845));
                b.Property<DateTime>(StringTable.bcoh(1564514)).HasColumnType(StringTable.bcoh(1550029));
                // The same default pattern as the bool above, applied to an int. A value of 0 is
                // left out of the INSERT, so the database default of 0 applies. Any other value,
                // such as 5, is written as given.
                b.Property<int>(StringTable.bcoh(1563058)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1561079)).HasDefaultValue(0);
                b.Property<int>(StringTable.bcoh(1563035)).HasColumnType(StringTable.bcoh(1561079));
                b.Property<string>(StringTable.bcoh(1563026)).HasColumnType(StringTable.bcoh(1548736));
                b.Property<string>(StringTable.bcoh(1562731)).HasColumnType(StringTable.bcoh(1548736));

                b.HasKey(StringTable.bcoh(1554799));

                b.ToTable(StringTable.bcoh(1563478));
            });

            modelBuilder.Entity(StringTable.bcoh(1336167), b =>
            {
                b.Property<int>(StringTable.bcoh(1563429)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1557607));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1563429)));
                b.Property<string>(StringTable.bcoh(1557631)).HasColumnType(StringTable.bcoh(1556720));
                b.Property<Guid>(StringTable.bcoh(1557244)).HasColumnType(StringTable.bcoh(1557196));

                b.HasKey(StringTable.bcoh(1563429));

                // Two separate single-column indexes rather than one combined index. Each mainly
                // serves filters on its own column; a query that filters on both can still use
                // them.
                b.HasIndex(StringTable.bcoh(1557631));

                b.HasIndex(StringTable.bcoh(1557244));

                b.ToTable(StringTable.bcoh(1559678));
            });

            modelBuilder.Entity(StringTable.bcoh(1336006), b =>
            {
                b.Property<int>(StringTable.bcoh(1558684)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1559511));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1558684)));
                b.Property<int>(StringTable.bcoh(1559216)).HasColumnType(StringTable.bcoh(1559511));
                b.Property<bool>(StringTable.bcoh(1570150)).HasColumnType(StringTable.bcoh(1569891));
                b.Property<Guid>(StringTable.bcoh(1570570)).HasColumnType(StringTable.bcoh(1569223));
                // IsRequired makes this string column NOT NULL, so saving the entity with a null
                // value here fails.
                b.Property<string>(StringTable.bcoh(1568835)).IsRequired().HasColumnType(StringTable.bcoh(1568858));

                b.HasKey(StringTable.bcoh(1558684));

                // An alternate key over three columns, which acts as a unique constraint on the
                // combination. Two rows may share the Guid and the string as long as the int
                // differs. In EF Core, alternate key values behave like primary key values: they
                // cannot change on a tracked entity once saved, and a foreign key can target them.
                b.HasAlternateKey(StringTable.bcoh(1570570), StringTable.bcoh(1568835), StringTable.bcoh(1559216));

                // An index on the alternate key's middle column. The constraint's index leads with
                // the Guid column, so lookups by this string alone need their own index.
                b.HasIndex(StringTable.bcoh(1568835));

                b.ToTable(StringTable.bcoh(1568947));
            });

            modelBuilder.Entity(StringTable.bcoh(1335952), b =>
            {
                b.Property<int>(StringTable.bcoh(1568912)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1569654));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1568912)));
                b.Property<int>(StringTable.bcoh(1569544)).HasColumnType(StringTable.bcoh(1569654));
                b.Property<Guid>(StringTable.bcoh(1569557)).HasColumnType(StringTable.bcoh(1569780));

                b.HasKey(StringTable.bcoh(1568912));

                b.HasIndex(StringTable.bcoh(1569544));

                b.HasIndex(StringTable.bcoh(1569557));

                b.ToTable(StringTable.bcoh(1569730));
            });

            modelBuilder.Entity(StringTable.bcoh(1338708), b =>
            {
                b.Property<int>(StringTable.bcoh(1569700)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1571932));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1569700)));
                b.Property<string>(StringTable.bcoh(1572658)).HasColumnType(StringTable.bcoh(1572801));
                b.Property<string>(StringTable.bcoh(1570927)).IsRequired().HasColumnType(StringTable.bcoh(1572801));
                // The Guid default is a literal parsed by new Guid(string) when the model is
                // built; a string not in a Guid format would throw FormatException there. EF Core
                // leaves the column out of the INSERT while the property still holds Guid.Empty,
                // so the database default applies.
                b.Property<Guid>(StringTable.bcoh(1571628)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1571586)).HasDefaultValue(new Guid(StringTable.bcoh(1571722)));
                b.Property<string>(StringTable.bcoh(1571439)).IsRequired().HasColumnType(StringTable.bcoh(1572801));
                b.Property<string>(StringTable.bcoh(1571454)).IsRequired().HasColumnType(StringTable.bcoh(1572801));
                b.Property<int>(StringTable.bcoh(1571412)).HasColumnType(StringTable.bcoh(1571932));
                b.Property<int>(StringTable.bcoh(1571383)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1571932)).HasDefaultValue(0);
                b.Property<Guid>(StringTable.bcoh(1565258)).HasColumnType(StringTable.bcoh(1571586));
                // A second Guid with the same parsed default literal. Both are generated on add,
                // so assigning any other Guid replaces the default for that row.
                b.Property<Guid>(StringTable.bcoh(1568049)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1571586)).HasDefaultValue(new Guid(StringTable.bcoh(1571722)));
                b.Property<Guid>(StringTable.bcoh(1568235)).HasColumnType(StringTable.bcoh(1571586));

                b.HasKey(StringTable.bcoh(1569700));

                // A five-column alternate key: uniqueness holds only over the whole combination.
                // One member has a database default, so two rows that rely on that default collide
                // only when the other four values also match.
                b.HasAlternateKey(StringTable.bcoh(1570927), StringTable.bcoh(1565258), StringTable.bcoh(1571628), StringTable.bcoh(1571439), StringTable.bcoh(1571454));

                // An index on the alternate key's second column, since the constraint's index
                // leads with a different column.
                b.HasIndex(StringTable.bcoh(1565258));

                b.ToTable(StringTable.bcoh(1568170));
            });

            modelBuilder.Entity(StringTable.bcoh(1339169), b =>
            {
                // A Guid key without ValueGeneratedOnAdd: nothing generates it, so the application
                // must assign it before saving. A row left unset keeps the CLR default, and a
                // second row left unset collides with the first.
                b.Property<Guid>(StringTable.bcoh(1568180)).HasColumnType(StringTable.bcoh(1568517));
                b.Property<string>(StringTable.bcoh(1567075)).HasColumnType(StringTable.bcoh(1567098));
                b.Property<string>(StringTable.bcoh(1567103)).HasColumnType(StringTable.bcoh(1567098));
                b.Property<string>(StringTable.bcoh(1567580)).HasColumnType(StringTable.bcoh(1567098));
                b.Property<bool>(StringTable.bcoh(1567416)).HasColumnType(StringTable.bcoh(1567361));
                b.Property<bool>(StringTable.bcoh(1513245)).HasColumnType(StringTable.bcoh(1567361));
                b.Property<bool>(StringTable.bcoh(1513446)).HasColumnType(StringTable.bcoh(1567361));
                b.Property<string>(StringTable.bcoh(1512108)).HasColumnType(StringTable.bcoh(1567098));

                b.HasKey(StringTable.bcoh(1568180));

                b.ToTable(StringTable.bcoh(1514936));
            });

            modelBuilder.Entity(StringTable.bcoh(1339390), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1514268)).HasColumnType(StringTable.bcoh(1508449));
                b.Property<int>(StringTable.bcoh(1509349)).HasColumnType(StringTable.bcoh(1509327));
                b.Property<bool>(StringTable.bcoh(1509338)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1507371)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1508137)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1508023)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1507993)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<string>(StringTable.bcoh(1510748)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<string>(StringTable.bcoh(1510845)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<bool>(StringTable.bcoh(1511203)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<string>(StringTable.bcoh(1511218)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<int?>(StringTable.bcoh(1511094)).HasColumnType(StringTable.bcoh(1509327));
                b.Property<string>(StringTable.bcoh(1521256)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<string>(StringTable.bcoh(1521165)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<bool>(StringTable.bcoh(1521361)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1519986)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1519882)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<string>(StringTable.bcoh(1519879)).HasColumnType(StringTable.bcoh(1510719));
                // TimeSpan? gives a nullable column for a duration, so null, meaning no value,
                // stays distinct from TimeSpan.Zero.
                b.Property<TimeSpan?>(StringTable.bcoh(1520434)).HasColumnType(StringTable.bcoh(1520610));
                b.Property<int>(StringTable.bcoh(1520635)).HasColumnType(StringTable.bcoh(1509327));
                b.Property<string>(StringTable.bcoh(1520578)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<string>(StringTable.bcoh(1520592)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<string>(StringTable.bcoh(1520567)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<bool>(StringTable.bcoh(1520228)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1523302)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1522284)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1516819)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1516985)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1516659)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<bool>(StringTable.bcoh(1516551)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<string>(StringTable.bcoh(1516757)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<bool>(StringTable.bcoh(1515774)).HasColumnType(StringTable.bcoh(1507397));
                b.Property<string>(StringTable.bcoh(1517835)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<string>(StringTable.bcoh(1517850)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<string>(StringTable.bcoh(1518033)).HasColumnType(StringTable.bcoh(1510719));
                b.Property<string>(StringTable.bcoh(1517994)).HasColumnType(StringTable.bcoh(1510719));

                b.HasKey(StringTable.bcoh(1514268));

                b.ToTable(StringTable.bcoh(1517578));
            });

            modelBuilder.Entity(StringTable.bcoh(1337832), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1529574)).HasColumnType(StringTable.bcoh(1529505));
                b.Property<bool>(StringTable.bcoh(1529510)).HasColumnType(StringTable.bcoh(1529524));
                b.Property<string>(StringTable.bcoh(1527979)).HasColumnType(StringTable.bcoh(1527962));
                b.Property<int>(StringTable.bcoh(1527967)).HasColumnType(StringTable.bcoh(1528681));
                b.Property<bool>(StringTable.bcoh(1528673)).HasColumnType(StringTable.bcoh(1529524));
                // A long without value generation: an ordinary 64-bit column that nothing fills
                // automatically, unlike the serial long key elsewhere.
                b.Property<long>(StringTable.bcoh(1531274)).HasColumnType(StringTable.bcoh(1530155));
                b.Property<string>(StringTable.bcoh(1530753)).HasColumnType(StringTable.bcoh(1527962));
                b.Property<string>(StringTable.bcoh(1530778)).HasColumnType(StringTable.bcoh(1527962));
                b.Property<int>(StringTable.bcoh(1525075)).HasColumnType(StringTable.bcoh(1528681));

                b.HasKey(StringTable.bcoh(1529574));

                b.ToTable(StringTable.bcoh(1525053));
            });

            modelBuilder.Entity(StringTable.bcoh(1337767), b =>
            {
                b.Property<int>(StringTable.bcoh(1525228)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1524955));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1525228)));
                b.Property<string>(StringTable.bcoh(1523803)).HasColumnType(StringTable.bcoh(1523807));
                b.Property<Guid>(StringTable.bcoh(1523796)).HasColumnType(StringTable.bcoh(1523723));

                b.HasKey(StringTable.bcoh(1525228));

                // A unique index on the Guid column allows at most one row per value, so a second
                // row with the same Guid fails on insert.
                b.HasIndex(StringTable.bcoh(1523796))
                    .IsUnique();

                b.ToTable(StringTable.bcoh(1523712));
            });

            modelBuilder.Entity(StringTable.bcoh(1414572), b =>
            {
                b.Property<int>(StringTable.bcoh(1523942)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1523966));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1523942)));
                b.Property<int>(StringTable.bcoh(1523910)).HasColumnType(StringTable.bcoh(1523966));
                b.Property<Guid>(StringTable.bcoh(1524347)).HasColumnType(StringTable.bcoh(1524299));
                b.Property<string>(StringTable.bcoh(1524288)).HasColumnType(StringTable.bcoh(1524242));

                b.HasKey(StringTable.bcoh(1523942));

                b.HasIndex(StringTable.bcoh(1524347));

                b.ToTable(StringTable.bcoh(1527571));
            });

            modelBuilder.Entity(StringTable.bcoh(1414256), b =>
            {
                b.Property<int>(StringTable.bcoh(1527720)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1527739));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1527720)));
                // Two nullable DateTime columns. Null in either means no value was set, unlike the
                // non-nullable DateTime properties, which always hold one.
                b.Property<DateTime?>(StringTable.bcoh(1526165)).HasColumnType(StringTable.bcoh(1525886));
                b.Property<Guid>(StringTable.bcoh(1526505)).HasColumnType(StringTable.bcoh(1537196));
                b.Property<DateTime?>(StringTable.bcoh(1538333)).HasColumnType(StringTable.bcoh(1525886));

                b.HasKey(StringTable.bcoh(1527720));

                b.HasIndex(StringTable.bcoh(1526505));

                b.ToTable(StringTable.bcoh(1533203));
            });

            modelBuilder.Entity(StringTable.bcoh(1413937), b =>
            {
                b.Property<int>(StringTable.bcoh(1532557)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1535249));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1532557)));
                b.Property<int>(StringTable.bcoh(1535465)).HasColumnType(StringTable.bcoh(1535249));
                b.Property<bool>(StringTable.bcoh(1611126)).HasColumnType(StringTable.bcoh(1610192));
                b.Property<string>(StringTable.bcoh(1610336)).HasColumnType(StringTable.bcoh(1613180));

                b.HasKey(StringTable.bcoh(1532557));

                // An index on the int column of this entity; the bool and string columns have
                // none.
                b.HasIndex(StringTable.bcoh(1535465));

                b.ToTable(StringTable.bcoh(1613572));
            });

            modelBuilder.Entity(StringTable.bcoh(1415599), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1612256)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1612531));
                b.Property<DateTime>(StringTable.bcoh(1612486)).HasColumnType(StringTable.bcoh(1607097));
                b.Property<string>(StringTable.bcoh(1607590)).HasColumnType(StringTable.bcoh(1607580));
                b.Property<string>(StringTable.bcoh(1605861)).HasColumnType(StringTable.bcoh(1607580));
                b.Property<Guid>(StringTable.bcoh(1609674)).HasColumnType(StringTable.bcoh(1612531));
                b.Property<Guid>(StringTable.bcoh(1608649)).HasColumnType(StringTable.bcoh(1612531));
                b.Property<string>(StringTable.bcoh(1608340)).HasColumnType(StringTable.bcoh(1607580));
                b.Property<string>(StringTable.bcoh(1619176)).HasColumnType(StringTable.bcoh(1607580));
                b.Property<string>(StringTable.bcoh(1618572)).HasColumnType(StringTable.bcoh(1607580));
                b.Property<string>(StringTable.bcoh(1621718)).HasColumnType(StringTable.bcoh(1607580));
                b.Property<string>(StringTable.bcoh(1620161)).HasColumnType(StringTable.bcoh(1607580));
                b.Property<DateTime>(StringTable.bcoh(1614905)).HasColumnType(StringTable.bcoh(1607097));
                b.Property<bool>(StringTable.bcoh(1615362)).HasColumnType(StringTable.bcoh(1613958));
                b.Property<Guid>(StringTable.bcoh(1614416)).HasColumnType(StringTable.bcoh(1612531));
                b.Property<int>(StringTable.bcoh(1614587)).HasColumnType(StringTable.bcoh(1617129));

                b.HasKey(StringTable.bcoh(1612256));

                // An index on the first non-key Guid column only. The other Guid columns in this
                // entity have no index, so filtering on them scans the table.
                b.HasIndex(StringTable.bcoh(1609674));

                b.ToTable(StringTable.bcoh(1617905));
            });

            modelBuilder.Entity(StringTable.bcoh(1415836), b =>
            {
                b.Property<int>(StringTable.bcoh(1617797)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1617812));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1617797)));
                b.Property<string>(StringTable.bcoh(1616414)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<int>(StringTable.bcoh(1626579)).HasColumnType(StringTable.bcoh(1617812));
                b.Property<string>(StringTable.bcoh(1626510)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<string>(StringTable.bcoh(1626218)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<DateTime>(StringTable.bcoh(1629302)).HasColumnType(StringTable.bcoh(1628563));
                b.Property<string>(StringTable.bcoh(1629006)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<string>(StringTable.bcoh(1623174)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<string>(StringTable.bcoh(1623874)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<string>(StringTable.bcoh(1623860)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<bool>(StringTable.bcoh(1623818)).HasColumnType(StringTable.bcoh(1623947));
                b.Property<string>(StringTable.bcoh(1622286)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<string>(StringTable.bcoh(1622925)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<Guid>(StringTable.bcoh(1622935)).HasColumnType(StringTable.bcoh(1625482));
                b.Property<string>(StringTable.bcoh(1625474)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<string>(StringTable.bcoh(1626013)).HasColumnType(StringTable.bcoh(1627251));
                b.Property<DateTime>(StringTable.bcoh(1625702)).HasColumnType(StringTable.bcoh(1628563));
                b.Property<DateTime>(StringTable.bcoh(1625716)).HasColumnType(StringTable.bcoh(1628563));
                b.Property<DateTime>(StringTable.bcoh(1635667)).HasColumnType(StringTable.bcoh(1628563));
                b.Property<double>(StringTable.bcoh(1636336)).HasColumnType(StringTable.bcoh(1634682));
                b.Property<string>(StringTable.bcoh(1634722)).HasColumnType(StringTable.bcoh(1627251));

                b.HasKey(StringTable.bcoh(1617797));

                b.HasIndex(StringTable.bcoh(1617797));

                // An index on the Guid column near the end of this long entity; the other
                // Guid-free columns get no index.
                b.HasIndex(StringTable.bcoh(1622935));

                b.ToTable(StringTable.bcoh(1635079));
            });

            modelBuilder.Entity(StringTable.bcoh(1410389), b =>
            {
                b.Property<int>(StringTable.bcoh(1637666)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1637472));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1637666)));
                b.Property<string>(StringTable.bcoh(1631826)).HasColumnType(StringTable.bcoh(1633123));
                b.Property<string>(StringTable.bcoh(1633147)).HasColumnType(StringTable.bcoh(1633123));
                b.Property<DateTime>(StringTable.bcoh(1578328)).HasColumnType(StringTable.bcoh(1578303));
                b.Property<double>(StringTable.bcoh(1578388)).HasColumnType(StringTable.bcoh(1578104));
                b.Property<Guid>(StringTable.bcoh(1577335)).HasColumnType(StringTable.bcoh(1577918));
                b.Property<int>(StringTable.bcoh(1580057)).HasColumnType(StringTable.bcoh(1637472));
                b.Property<string>(StringTable.bcoh(1580548)).HasColumnType(StringTable.bcoh(1633123));

                b.HasKey(StringTable.bcoh(1637666));

                // An alternate key over the Guid and the int: the pair must be unique, so (g, 1)
                // and (g, 2) may coexist, but a second (g, 1) fails. Once saved, both values are
                // fixed for tracked entities.
                b.HasAlternateKey(StringTable.bcoh(1577335), StringTable.bcoh(1580057));

                b.HasIndex(StringTable.bcoh(1577335));

                // An index on the alternate key's second column, which cannot use the constraint's
                // index on its own because that index leads with the Guid.
                b.HasIndex(StringTable.bcoh(1580057));

                b.ToTable(StringTable.bcoh(1579099));
            });

            modelBuilder.Entity(StringTable.bcoh(1410528), b =>
            {
                b.Property<int>(StringTable.bcoh(1579736)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1574348));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1579736)));
                b.Property<string>(StringTable.bcoh(1573151)).HasColumnType(StringTable.bcoh(1573352));
                b.Property<string>(StringTable.bcoh(1573411)).HasColumnType(StringTable.bcoh(1573352));
                b.Property<DateTime>(StringTable.bcoh(1575387)).HasColumnType(StringTable.bcoh(1586988));
                b.Property<Guid>(StringTable.bcoh(1586718)).HasColumnType(StringTable.bcoh(1588309));
                b.Property<int>(StringTable.bcoh(1588165)).HasColumnType(StringTable.bcoh(1574348));

                b.HasKey(StringTable.bcoh(1579736));

                // This alternate key lists the int before the Guid, the reverse of the previous
                // entity's order. Its index therefore leads with the int, and the Guid gets a
                // separate index below.
                b.HasAlternateKey(StringTable.bcoh(1588165), StringTable.bcoh(1586718));

                b.HasIndex(StringTable.bcoh(1586718));

                b.ToTable(StringTable.bcoh(1582254));
            });

            modelBuilder.Entity(StringTable.bcoh(1411004), b =>
            {
                b.Property<int>(StringTable.bcoh(1582208)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1582231));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1582208)));
                b.Property<DateTime>(StringTable.bcoh(1582823)).HasColumnType(StringTable.bcoh(1581463));
                b.Property<string>(StringTable.bcoh(1581095)).HasColumnType(StringTable.bcoh(1581058));
                b.Property<Guid>(StringTable.bcoh(1581305)).HasColumnType(StringTable.bcoh(1581300));
                b.Property<int>(StringTable.bcoh(1581272)).HasColumnType(StringTable.bcoh(1582231));

                b.HasKey(StringTable.bcoh(1582208));

                b.HasIndex(StringTable.bcoh(1581305));

                b.HasIndex(StringTable.bcoh(1581272));

                b.ToTable(StringTable.bcoh(1581269));
            });

            modelBuilder.Entity(StringTable.bcoh(1409516), b =>
            {
                b.Property<int>(StringTable.bcoh(1581758)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1584197));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1581758)));
                b.Property<Guid>(StringTable.bcoh(1583597)).HasColumnType(StringTable.bcoh(1583521));
                b.Property<DateTime>(StringTable.bcoh(1583496)).HasColumnType(StringTable.bcoh(1583665));
                b.Property<Guid>(StringTable.bcoh(1594800)).HasColumnType(StringTable.bcoh(1583521));
                b.Property<Guid>(StringTable.bcoh(1594447)).HasColumnType(StringTable.bcoh(1583521));
                b.Property<int>(StringTable.bcoh(1594458)).HasColumnType(StringTable.bcoh(1584197));

                b.HasKey(StringTable.bcoh(1581758));

                // Each of the three non-key columns gets its own single-column index. The order of
                // the HasIndex calls has no effect on the model.
                b.HasIndex(StringTable.bcoh(1594800));

                b.HasIndex(StringTable.bcoh(1594447));

                b.HasIndex(StringTable.bcoh(1594458));

                b.ToTable(StringTable.bcoh(1594386));
            });

            modelBuilder.Entity(StringTable.bcoh(1409455), b =>
            {
                b.Property<int>(StringTable.bcoh(1595068)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1595013));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1595068)));
                b.Property<string>(StringTable.bcoh(1593711)).HasColumnType(StringTable.bcoh(1596699));
                b.Property<string>(StringTable.bcoh(1596886)).HasColumnType(StringTable.bcoh(1596699));
                b.Property<DateTime>(StringTable.bcoh(1596810)).HasColumnType(StringTable.bcoh(1596571));
                b.Property<DateTime>(StringTable.bcoh(1597129)).HasColumnType(StringTable.bcoh(1596571));
                b.Property<string>(StringTable.bcoh(1597144)).HasColumnType(StringTable.bcoh(1596699));
                b.Property<bool>(StringTable.bcoh(1597139)).HasColumnType(StringTable.bcoh(1597100));
                b.Property<bool>(StringTable.bcoh(1597092)).HasColumnType(StringTable.bcoh(1597100));
                b.Property<bool>(StringTable.bcoh(1596287)).HasColumnType(StringTable.bcoh(1597100));
                b.Property<string>(StringTable.bcoh(1596237)).HasColumnType(StringTable.bcoh(1596699));
                b.Property<string>(StringTable.bcoh(1596229)).HasColumnType(StringTable.bcoh(1596699));
                b.Property<int>(StringTable.bcoh(1596254)).HasColumnType(StringTable.bcoh(1595013));

                b.HasKey(StringTable.bcoh(1595068));

                b.ToTable(StringTable.bcoh(1596243));
            });

            modelBuilder.Entity(StringTable.bcoh(1410019), b =>
            {
                b.Property<int>(StringTable.bcoh(1596162)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1596082));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1596162)));
                // A nullable double, so null, meaning no value, stays distinct from 0. The second
                // double? property below behaves the same way.
                b.Property<double?>(StringTable.bcoh(1596058)).HasColumnType(StringTable.bcoh(1596063));
                b.Property<Guid>(StringTable.bcoh(1591243)).HasColumnType(StringTable.bcoh(1591036));
                b.Property<string>(StringTable.bcoh(1591025)).HasColumnType(StringTable.bcoh(1589433));
                b.Property<double?>(StringTable.bcoh(1589393)).HasColumnType(StringTable.bcoh(1596063));

                b.HasKey(StringTable.bcoh(1596162));

                b.HasIndex(StringTable.bcoh(1591243));

                b.ToTable(StringTable.bcoh(1589396));
            });

            modelBuilder.Entity(StringTable.bcoh(1409547), b =>
            {
                b.Property<int>(StringTable.bcoh(1590005)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1592731));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1590005)));
                b.Property<DateTime>(StringTable.bcoh(1592553)).HasColumnType(StringTable.bcoh(1591526));
                b.Property<DateTime>(StringTable.bcoh(1591432)).HasColumnType(StringTable.bcoh(1591526));
                b.Property<bool>(StringTable.bcoh(1591441)).HasColumnType(StringTable.bcoh(1602836));
                b.Property<string>(StringTable.bcoh(1605292)).HasColumnType(StringTable.bcoh(1603957));
                b.Property<string>(StringTable.bcoh(1604146)).HasColumnType(StringTable.bcoh(1603957));

                b.HasKey(StringTable.bcoh(1590005));

                // An index on one of the two string columns; equality and ordered lookups on it
                // can use the index.
                b.HasIndex(StringTable.bcoh(1604146));

                b.ToTable(StringTable.bcoh(1598728));
            });

            modelBuilder.Entity(StringTable.bcoh(1409725), b =>
            {
                // A string key with no value generation: the application supplies it, and it
                // cannot be null.
                b.Property<string>(StringTable.bcoh(1598750)).HasColumnType(StringTable.bcoh(1598389));
                // Another concurrency token. Updates carry the originally read value in their
                // WHERE clause, and a mismatch makes SaveChanges throw
                // DbUpdateConcurrencyException.
                b.Property<string>(StringTable.bcoh(1600705)).IsConcurrencyToken().HasColumnType(StringTable.bcoh(1598389));
                // A required string that the discriminator call at the end of this block uses.
                // Because it is NOT NULL, every row must carry a type value.
                b.Property<string>(StringTable.bcoh(1600674)).IsRequired().HasColumnType(StringTable.bcoh(1598389));
                b.Property<string>(StringTable.bcoh(1601163)).HasMaxLength(256).HasColumnType(StringTable.bcoh(1600283));
                b.Property<string>(StringTable.bcoh(1676368)).HasMaxLength(256).HasColumnType(StringTable.bcoh(1600283));

                b.HasKey(StringTable.bcoh(1598750));

                // A unique, explicitly named index: two rows with the same value fail, while rows
                // with null here do not conflict with each other.
                b.HasIndex(StringTable.bcoh(1676368))
                    .IsUnique()
                    .HasDatabaseName(StringTable.bcoh(1676325));

                b.ToTable(StringTable.bcoh(1676486), (string)null);

                // A table-per-hierarchy discriminator. Rows of this base type store the given
                // value in the required column above. Derived types declared with HasBaseType
                // store their own values in the same column, which is how EF Core knows which type
                // to create for each row.
                b.HasDiscriminator<string>(StringTable.bcoh(1600674)).HasValue(StringTable.bcoh(1677068));
            });

            modelBuilder.Entity(StringTable.bcoh(1412834), b =>
            {
                b.Property<int>(StringTable.bcoh(1675626)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1675636));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1675626)));
                b.Property<string>(StringTable.bcoh(1675518)).HasColumnType(StringTable.bcoh(1678679));
                b.Property<string>(StringTable.bcoh(1678644)).HasColumnType(StringTable.bcoh(1678679));
                // A required, non-nullable string that is also indexed below; the entity cannot be
                // saved while it is null.
                b.Property<string>(StringTable.bcoh(1678607)).IsRequired().HasColumnType(StringTable.bcoh(1678679));

                b.HasKey(StringTable.bcoh(1675626));

                b.HasIndex(StringTable.bcoh(1678607));

                b.ToTable(StringTable.bcoh(1678598), (string)null);
            });

            modelBuilder.Entity(StringTable.bcoh(1412794), b =>
            {
                b.Property<int>(StringTable.bcoh(1678615)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1678542));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1678615)));
                b.Property<string>(StringTable.bcoh(1679015)).HasColumnType(StringTable.bcoh(1677672));
                b.Property<string>(StringTable.bcoh(1677422)).HasColumnType(StringTable.bcoh(1677672));
                b.Property<string>(StringTable.bcoh(1677963)).IsRequired().HasColumnType(StringTable.bcoh(1677672));

                b.HasKey(StringTable.bcoh(1678615));

                b.HasIndex(StringTable.bcoh(1677963));

                b.ToTable(StringTable.bcoh(1677957), (string)null);
            });

            modelBuilder.Entity(StringTable.bcoh(1411426), b =>
            {
                b.Property<string>(StringTable.bcoh(1672266)).HasColumnType(StringTable.bcoh(1672429));
                b.Property<string>(StringTable.bcoh(1672423)).HasColumnType(StringTable.bcoh(1672429));
                b.Property<string>(StringTable.bcoh(1672435)).HasColumnType(StringTable.bcoh(1672429));
                b.Property<string>(StringTable.bcoh(1672391)).IsRequired().HasColumnType(StringTable.bcoh(1672429));

                // A composite key of two strings, neither generated, so both must be supplied, and
                // uniqueness applies only to the pair.
                b.HasKey(StringTable.bcoh(1672266), StringTable.bcoh(1672423));

                // An index on the required non-key string, so lookups by it avoid a scan even
                // though it is not unique.
                b.HasIndex(StringTable.bcoh(1672391));

                b.ToTable(StringTable.bcoh(1672414), (string)null);
            });

            modelBuilder.Entity(StringTable.bcoh(1411386), b =>
            {
                b.Property<string>(StringTable.bcoh(1673131)).HasColumnType(StringTable.bcoh(1671604));
                b.Property<string>(StringTable.bcoh(1671779)).HasColumnType(StringTable.bcoh(1671604));

                // This entity consists only of its two key strings. The key's index leads with the
                // first string, and the next line adds an index for the second.
                b.HasKey(StringTable.bcoh(1673131), StringTable.bcoh(1671779));

                b.HasIndex(StringTable.bcoh(1671779));

                b.ToTable(StringTable.bcoh(1671917), (string)null);
            });

            modelBuilder.Entity(StringTable.bcoh(1411148), b =>
            {
                b.Property<string>(StringTable.bcoh(1674445)).HasColumnType(StringTable.bcoh(1675114));
                b.Property<string>(StringTable.bcoh(1675119)).HasColumnType(StringTable.bcoh(1675114));
                b.Property<string>(StringTable.bcoh(1675120)).HasColumnType(StringTable.bcoh(1675114));
                b.Property<string>(StringTable.bcoh(1673424)).HasColumnType(StringTable.bcoh(1675114));

                // A three-column composite key taken from four string columns: a row is identified
                // by the first three together, and only the fourth is a plain value.
                b.HasKey(StringTable.bcoh(1674445), StringTable.bcoh(1675119), StringTable.bcoh(1675120));

                b.ToTable(StringTable.bcoh(1673387), (string)null);
            });

            modelBuilder.Entity(StringTable.bcoh(1411930), b =>
            {
                // A Guid key generated on add, one more Guid and an int; the indexed Guid is the
                // one named in this entity's relationship further down.
                b.Property<Guid>(StringTable.bcoh(1684834)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1684852));
                b.Property<Guid>(StringTable.bcoh(1684809)).HasColumnType(StringTable.bcoh(1684852));
                b.Property<int>(StringTable.bcoh(1684829)).HasColumnType(StringTable.bcoh(1684580));
                b.Property<Guid>(StringTable.bcoh(1686803)).HasColumnType(StringTable.bcoh(1684852));

                b.HasKey(StringTable.bcoh(1684834));

                b.HasIndex(StringTable.bcoh(1684809));

                b.ToTable(StringTable.bcoh(1687022));
            });

            modelBuilder.Entity(StringTable.bcoh(1411588), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1687401)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1687407));
                b.Property<Guid>(StringTable.bcoh(1687446)).HasColumnType(StringTable.bcoh(1687407));
                b.Property<string>(StringTable.bcoh(1687258)).HasColumnType(StringTable.bcoh(1686066));
                b.Property<double>(StringTable.bcoh(1681204)).HasColumnType(StringTable.bcoh(1681152));

                b.HasKey(StringTable.bcoh(1687401));

                b.HasIndex(StringTable.bcoh(1687446));

                b.ToTable(StringTable.bcoh(1680347));
            });

            modelBuilder.Entity(StringTable.bcoh(1422732), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1683283)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1681513));
                b.Property<DateTime>(StringTable.bcoh(1682419)).HasColumnType(StringTable.bcoh(1682368));
                b.Property<string>(StringTable.bcoh(1693560)).HasColumnType(StringTable.bcoh(1694073));
                b.Property<Guid>(StringTable.bcoh(1693853)).HasColumnType(StringTable.bcoh(1681513));
                b.Property<DateTime>(StringTable.bcoh(1694582)).HasColumnType(StringTable.bcoh(1682368));
                b.Property<int>(StringTable.bcoh(1694381)).HasColumnType(StringTable.bcoh(1694370));

                b.HasKey(StringTable.bcoh(1683283));

                b.HasIndex(StringTable.bcoh(1693853));

                b.ToTable(StringTable.bcoh(1694394));
            });

            modelBuilder.Entity(StringTable.bcoh(1422481), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1694340)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1688765));
                b.Property<Guid>(StringTable.bcoh(1689585)).HasColumnType(StringTable.bcoh(1688765));
                b.Property<bool>(StringTable.bcoh(1689204)).HasColumnType(StringTable.bcoh(1687849));
                b.Property<int>(StringTable.bcoh(1687841)).HasColumnType(StringTable.bcoh(1687578));

                b.HasKey(StringTable.bcoh(1694340));

                b.HasIndex(StringTable.bcoh(1689585));

                b.ToTable(StringTable.bcoh(1687791));
            });

            modelBuilder.Entity(StringTable.bcoh(1423188), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1688563)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1691600));
                b.Property<string>(StringTable.bcoh(1691552)).HasColumnType(StringTable.bcoh(1691329));
                b.Property<string>(StringTable.bcoh(1691334)).HasColumnType(StringTable.bcoh(1691329));

                b.HasKey(StringTable.bcoh(1688563));

                b.ToTable(StringTable.bcoh(1689986));
            });

            modelBuilder.Entity(StringTable.bcoh(1424830), b =>
            {
                b.Property<int>(StringTable.bcoh(1689674)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1690445));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1689674)));
                b.Property<string>(StringTable.bcoh(1690437)).HasColumnType(StringTable.bcoh(1690305));
                b.Property<string>(StringTable.bcoh(1701284)).HasColumnType(StringTable.bcoh(1690305));

                b.HasKey(StringTable.bcoh(1689674));

                b.ToTable(StringTable.bcoh(1701644));
            });

            modelBuilder.Entity(StringTable.bcoh(1418967), b =>
            {
                b.Property<int>(StringTable.bcoh(1701857)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1701863));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1701857)));
                b.Property<string>(StringTable.bcoh(1701424)).HasColumnType(StringTable.bcoh(1701400));
                b.Property<int>(StringTable.bcoh(1700115)).HasColumnType(StringTable.bcoh(1701863));

                b.HasKey(StringTable.bcoh(1701857));

                b.HasIndex(StringTable.bcoh(1701424));

                b.HasIndex(StringTable.bcoh(1700115));

                b.ToTable(StringTable.bcoh(1700080));
            });

            modelBuilder.Entity(StringTable.bcoh(1417341), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1699980)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1700431));
                b.Property<bool>(StringTable.bcoh(1700420)).HasColumnType(StringTable.bcoh(1700408));
                b.Property<DateTime>(StringTable.bcoh(1700400)).HasColumnType(StringTable.bcoh(1703320));
                b.Property<DateTime>(StringTable.bcoh(1696880)).HasColumnType(StringTable.bcoh(1703320));
                b.Property<Guid>(StringTable.bcoh(1696843)).HasColumnType(StringTable.bcoh(1700431));
                b.Property<string>(StringTable.bcoh(1697539)).HasColumnType(StringTable.bcoh(1697543));

                b.HasKey(StringTable.bcoh(1699980));

                b.HasIndex(StringTable.bcoh(1696843));

                b.ToTable(StringTable.bcoh(1697564));
            });

            modelBuilder.Entity(StringTable.bcoh(1420328), b =>
            {
                b.Property<int>(StringTable.bcoh(1697762)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1696246));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1697762)));
                b.Property<int>(StringTable.bcoh(1695917)).HasColumnType(StringTable.bcoh(1696246));
                b.Property<string>(StringTable.bcoh(1696648)).HasColumnType(StringTable.bcoh(1696666));
                b.Property<Guid>(StringTable.bcoh(1696671)).HasColumnType(StringTable.bcoh(1696475));

                b.HasKey(StringTable.bcoh(1697762));

                b.HasIndex(StringTable.bcoh(1696648));

                b.HasIndex(StringTable.bcoh(1696671));

                b.ToTable(StringTable.bcoh(1696428));
            });

            modelBuilder.Entity(StringTable.bcoh(1431117), b =>
            {
                b.Property<Guid>(StringTable.bcoh(1699226)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1699348));
                b.Property<int>(StringTable.bcoh(1698261)).HasColumnType(StringTable.bcoh(1698188));
                b.Property<int>(StringTable.bcoh(1697884)).HasColumnType(StringTable.bcoh(1698188));
                b.Property<int>(StringTable.bcoh(1698377)).HasColumnType(StringTable.bcoh(1698188));
                b.Property<int>(StringTable.bcoh(1644294)).HasColumnType(StringTable.bcoh(1698188));
                b.Property<Guid>(StringTable.bcoh(1646003)).HasColumnType(StringTable.bcoh(1699348));
                b.Property<bool>(StringTable.bcoh(1645670)).HasColumnType(StringTable.bcoh(1646368));

                b.HasKey(StringTable.bcoh(1699226));

                b.HasIndex(StringTable.bcoh(1646003));

                b.ToTable(StringTable.bcoh(1646392));
            });

            modelBuilder.Entity(StringTable.bcoh(1430415), b =>
            {
                b.Property<int>(StringTable.bcoh(1646511)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1646231));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1646511)));
                b.Property<string>(StringTable.bcoh(1644911)).HasColumnType(StringTable.bcoh(1644835));
                b.Property<int>(StringTable.bcoh(1645039)).HasColumnType(StringTable.bcoh(1646231));

                b.HasKey(StringTable.bcoh(1646511));

                b.HasIndex(StringTable.bcoh(1645039));

                b.ToTable(StringTable.bcoh(1645271));
            });

            modelBuilder.Entity(StringTable.bcoh(1430061), b =>
            {
                b.Property<int>(StringTable.bcoh(1639747)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(1639718));
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1639747)));
                b.Property<string>(StringTable.bcoh(1639277)).HasColumnType(StringTable.bcoh(1639000));
                b.Property<DateTime>(StringTable.bcoh(1638999)).HasColumnType(StringTable.bcoh(1642432));
                b.Property<string>(StringTable.bcoh(1642412)).HasColumnType(StringTable.bcoh(1639000));
                b.Property<double>(StringTable.bcoh(1642113)).HasColumnType(StringTable.bcoh(1640557));
                b.Property<int>(StringTable.bcoh(1640574)).HasColumnType(StringTable.bcoh(1639718));
                b.Property<int>(StringTable.bcoh(1641219)).HasColumnType(StringTable.bcoh(1639718));

                b.HasKey(StringTable.bcoh(1639747));

                b.HasIndex(StringTable.bcoh(1640574));

                b.ToTable(StringTable.bcoh(1652715));
            });

            modelBuilder.Entity(StringTable.bcoh(1430263), b =>
            {
                // Declares a derived type of the named base. It has no key or ToTable of its own:
                // it inherits the base's key and is stored in the base type's table, where the two
                // properties below become extra columns.
                b.HasBaseType(StringTable.bcoh(1652671));

                b.Property<string>(StringTable.bcoh(1654097)).HasColumnType(StringTable.bcoh(1654073));
                b.Property<bool>(StringTable.bcoh(1654632)).HasColumnType(StringTable.bcoh(1652768));

                // HasDiscriminator without arguments reuses the discriminator column configured on
                // the base type. HasValue sets the value written there for rows of this derived
                // type, so it must differ from the base's own value.
                b.HasDiscriminator().HasValue(StringTable.bcoh(1653386));
            });

            // Second pass: relationships. Calling Entity with a name already configured above
            // returns the same entity type, so these blocks extend the first-pass definitions.
            // HasOne names the principal type and this type's navigation, WithMany the principal's
            // collection, and HasForeignKey the property here that holds the principal's key.
            modelBuilder.Entity(StringTable.bcoh(1334733), b =>
            {
                // A required relationship with cascade delete: the foreign key is non-nullable,
                // and deleting a principal also deletes its dependents. This happens both in EF
                // Core's change tracker and through ON DELETE CASCADE in the database, so removing
                // a principal that has three dependents removes four rows.
                b.HasOne(StringTable.bcoh(1647690), StringTable.bcoh(1647809))
                    .WithMany(StringTable.bcoh(1646756))
                    .HasForeignKey(StringTable.bcoh(1647569))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Navigation configures the reference navigation that HasOne just created. It can
                // only name a navigation that already exists on this type, which is why it follows
                // the relationship call.
                b.Navigation(StringTable.bcoh(1647809));
            });

            modelBuilder.Entity(StringTable.bcoh(1334355), b =>
            {
                // The same required, cascading shape. The foreign key named here must match a
                // property declared for this entity in the first pass, or EF Core would add a
                // shadow property instead.
                b.HasOne(StringTable.bcoh(1647535), StringTable.bcoh(1647217))
                    .WithMany(StringTable.bcoh(1649983))
                    .HasForeignKey(StringTable.bcoh(1649674))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1647217));
            });

            // Three optional relationships. Without IsRequired the foreign keys may be null.
            // Without OnDelete, EF Core's default for optional relationships applies: when a
            // principal is deleted, the foreign keys of tracked dependents are set to null instead
            // of the dependents being deleted.
            modelBuilder.Entity(StringTable.bcoh(1334455), b =>
            {
                // All three relationships pass the same argument to WithMany, so each principal
                // type exposes a collection with that one name, and each points back at this
                // entity through a different foreign key.
                b.HasOne(StringTable.bcoh(1649796), StringTable.bcoh(1650189))
                    .WithMany(StringTable.bcoh(1650178))
                    .HasForeignKey(StringTable.bcoh(1650200));

                b.HasOne(StringTable.bcoh(1650207), StringTable.bcoh(1649146))
                    .WithMany(StringTable.bcoh(1650178))
                    .HasForeignKey(StringTable.bcoh(1649404));

                b.HasOne(StringTable.bcoh(1659986), StringTable.bcoh(1660866))
                    .WithMany(StringTable.bcoh(1650178))
                    .HasForeignKey(StringTable.bcoh(1659291));

                // The three reference navigations are configured after all three relationships.
                // Any order works, as long as each Navigation call comes after the relationship
                // that creates its navigation.
                b.Navigation(StringTable.bcoh(1650189));

                b.Navigation(StringTable.bcoh(1649146));

                b.Navigation(StringTable.bcoh(1660866));
            });

            modelBuilder.Entity(StringTable.bcoh(1335099), b =>
            {
                b.HasOne(StringTable.bcoh(1658947), StringTable.bcoh(1658895))
                    .WithMany(StringTable.bcoh(1658886))
                    .HasForeignKey(StringTable.bcoh(1659608))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1658895));
            });

            modelBuilder.Entity(StringTable.bcoh(1333967), b =>
            {
                // WithMany with no argument means the principal has no collection back to this
                // entity, so the relationship can be navigated only from this side. The cascade
                // still applies.
                b.HasOne(StringTable.bcoh(1662877), StringTable.bcoh(1661203))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1661384))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1661203));
            });

            modelBuilder.Entity(StringTable.bcoh(1328467), b =>
            {
                b.HasOne(StringTable.bcoh(1660941), StringTable.bcoh(1656093))
                    .WithMany(StringTable.bcoh(1656302))
                    .HasForeignKey(StringTable.bcoh(1656311))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1656093));
            });

            modelBuilder.Entity(StringTable.bcoh(1328851), b =>
            {
                b.HasOne(StringTable.bcoh(1656211), StringTable.bcoh(1655819))
                    .WithMany(StringTable.bcoh(1656809))
                    .HasForeignKey(StringTable.bcoh(1656827))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1655819));
            });

            modelBuilder.Entity(StringTable.bcoh(1342909), b =>
            {
                // HasOne with null as the navigation name: this entity has no reference to its
                // principal, only the foreign key property, while the principal keeps a collection
                // through WithMany. That is why no Navigation call follows.
                b.HasOne(StringTable.bcoh(1656780), null)
                    .WithMany(StringTable.bcoh(1656722))
                    .HasForeignKey(StringTable.bcoh(1655256))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(1343484), b =>
            {
                // Two required, cascading relationships on the entity whose composite key was
                // declared in the first pass. Deleting either principal removes every row that
                // references it, so a row lasts only as long as both of its principals.
                b.HasOne(StringTable.bcoh(1655751), StringTable.bcoh(1658212))
                    .WithMany(StringTable.bcoh(1656950))
                    .HasForeignKey(StringTable.bcoh(1657511))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1668918), StringTable.bcoh(1667248))
                    .WithMany(StringTable.bcoh(1667253))
                    .HasForeignKey(StringTable.bcoh(1667955))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // The navigations are configured in the opposite order to the relationships above.
                // The order between Navigation calls has no effect; each only needs its
                // relationship to exist first.
                b.Navigation(StringTable.bcoh(1667248));

                b.Navigation(StringTable.bcoh(1658212));
            });

            modelBuilder.Entity(StringTable.bcoh(1343396), b =>
            {
                b.HasOne(StringTable.bcoh(1667968), null)
                    .WithMany(StringTable.bcoh(1667658))
                    .HasForeignKey(StringTable.bcoh(1670880))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(1343086), b =>
            {
                b.HasOne(StringTable.bcoh(1669548), StringTable.bcoh(1669198))
                    .WithMany(StringTable.bcoh(1664341))
                    .HasForeignKey(StringTable.bcoh(1664216))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1669198));
            });

            modelBuilder.Entity(StringTable.bcoh(1336485), b =>
            {
                b.HasOne(StringTable.bcoh(1663457), StringTable.bcoh(1663397))
                    .WithMany(StringTable.bcoh(1663779))
                    .HasForeignKey(StringTable.bcoh(1663527))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1663397));
            });

            modelBuilder.Entity(StringTable.bcoh(1336874), b =>
            {
                b.HasOne(StringTable.bcoh(1663543), StringTable.bcoh(1663742))
                    .WithMany(StringTable.bcoh(1666557))
                    .HasForeignKey(StringTable.bcoh(1666263))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1663742));
            });

            modelBuilder.Entity(StringTable.bcoh(1336167), b =>
            {
                // Mixed requirements on one entity. The first relationship is optional, so its
                // foreign key may be null and deleting that principal does not delete this row.
                // The second is required and cascades.
                b.HasOne(StringTable.bcoh(1665219), StringTable.bcoh(1665946))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1665688));

                b.HasOne(StringTable.bcoh(1742279), StringTable.bcoh(1742219))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1742233))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1665946));

                b.Navigation(StringTable.bcoh(1742219));
            });

            modelBuilder.Entity(StringTable.bcoh(1336006), b =>
            {
                // Two required, cascading relationships whose principals receive the same WithMany
                // argument, so both principal types reach this entity through a collection of that
                // name.
                b.HasOne(StringTable.bcoh(1741875), StringTable.bcoh(1742024))
                    .WithMany(StringTable.bcoh(1742038))
                    .HasForeignKey(StringTable.bcoh(1740871))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1740839), StringTable.bcoh(1741753))
                    .WithMany(StringTable.bcoh(1742038))
                    .HasForeignKey(StringTable.bcoh(1741528))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1742024));

                b.Navigation(StringTable.bcoh(1741753));
            });

            modelBuilder.Entity(StringTable.bcoh(1335952), b =>
            {
                // Restrict instead of cascade: deleting a principal that rows of this entity still
                // reference is refused, by EF Core for tracked dependents and by the database
                // otherwise. Those rows must be deleted or pointed at another principal first. The
                // second relationship on this entity still cascades.
                b.HasOne(StringTable.bcoh(1741481), StringTable.bcoh(1743312))
                    .WithMany(StringTable.bcoh(1743273))
                    .HasForeignKey(StringTable.bcoh(1743000))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1737796), StringTable.bcoh(1737965))
                    .WithMany(StringTable.bcoh(1743273))
                    .HasForeignKey(StringTable.bcoh(1737231))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1743312));

                b.Navigation(StringTable.bcoh(1737965));
            });

            modelBuilder.Entity(StringTable.bcoh(1338708), b =>
            {
                b.HasOne(StringTable.bcoh(1737238), StringTable.bcoh(1740797))
                    .WithMany(StringTable.bcoh(1740767))
                    .HasForeignKey(StringTable.bcoh(1740494))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1740797));
            });

            modelBuilder.Entity(StringTable.bcoh(1339169), b =>
            {
                // A one-to-one relationship: WithOne allows each principal at most one dependent.
                // Because either side could hold the foreign key in a one-to-one, HasForeignKey
                // takes the dependent type's name first and the foreign key property after it.
                // Naming the wrong type would move the foreign key to the other side.
                b.HasOne(StringTable.bcoh(1739614), StringTable.bcoh(1750494))
                    .WithOne(StringTable.bcoh(1750444))
                    .HasForeignKey(StringTable.bcoh(1750414), StringTable.bcoh(1750105))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1750494));
            });

            modelBuilder.Entity(StringTable.bcoh(1339390), b =>
            {
                // The same one-to-one shape: the first HasForeignKey argument names the dependent
                // type and the second names its foreign key property. Cascade delete removes the
                // dependent together with its principal.
                b.HasOne(StringTable.bcoh(1750814), StringTable.bcoh(1750695))
                    .WithOne(StringTable.bcoh(1749225))
                    .HasForeignKey(StringTable.bcoh(1752390), StringTable.bcoh(1752882))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1750695));
            });

            modelBuilder.Entity(StringTable.bcoh(1337832), b =>
            {
                b.HasOne(StringTable.bcoh(1752838), StringTable.bcoh(1753025))
                    .WithOne(StringTable.bcoh(1753055))
                    .HasForeignKey(StringTable.bcoh(1751230), StringTable.bcoh(1751875))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1753025));
            });

            modelBuilder.Entity(StringTable.bcoh(1337767), b =>
            {
                b.HasOne(StringTable.bcoh(1751794), StringTable.bcoh(1746093))
                    .WithOne(StringTable.bcoh(1748271))
                    .HasForeignKey(StringTable.bcoh(1748775), StringTable.bcoh(1748964))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1746093));
            });

            modelBuilder.Entity(StringTable.bcoh(1414572), b =>
            {
                b.HasOne(StringTable.bcoh(1748877), StringTable.bcoh(1748558))
                    .WithMany(StringTable.bcoh(1748512))
                    .HasForeignKey(StringTable.bcoh(1748530))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1748558));
            });

            modelBuilder.Entity(StringTable.bcoh(1414256), b =>
            {
                b.HasOne(StringTable.bcoh(1748482), StringTable.bcoh(1748672))
                    .WithMany(StringTable.bcoh(1748635))
                    .HasForeignKey(StringTable.bcoh(1747002))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1748672));
            });

            modelBuilder.Entity(StringTable.bcoh(1413937), b =>
            {
                b.HasOne(StringTable.bcoh(1746945), StringTable.bcoh(1747191))
                    .WithMany(StringTable.bcoh(1747140))
                    .HasForeignKey(StringTable.bcoh(1747164))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1747191));
            });

            modelBuilder.Entity(StringTable.bcoh(1415599), b =>
            {
                // A required, cascading relationship with no inverse collection on the principal.
                // The principal cannot enumerate these rows, but deleting it still removes them.
                b.HasOne(StringTable.bcoh(1747158), StringTable.bcoh(1747525))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1758277))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1747525));
            });

            modelBuilder.Entity(StringTable.bcoh(1415836), b =>
            {
                b.HasOne(StringTable.bcoh(1758246), StringTable.bcoh(1757466))
                    .WithMany(StringTable.bcoh(1757672))
                    .HasForeignKey(StringTable.bcoh(1757668))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1757466));
            });

            modelBuilder.Entity(StringTable.bcoh(1410389), b =>
            {
                // Two required, cascading relationships that share the same WithMany argument.
                // Each cascades independently, so deleting either principal removes the rows that
                // reference it.
                b.HasOne(StringTable.bcoh(1757684), StringTable.bcoh(1757809))
                    .WithMany(StringTable.bcoh(1759587))
                    .HasForeignKey(StringTable.bcoh(1759380))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1760073), StringTable.bcoh(1754478))
                    .WithMany(StringTable.bcoh(1759587))
                    .HasForeignKey(StringTable.bcoh(1754321))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1757809));

                b.Navigation(StringTable.bcoh(1754478));
            });

            modelBuilder.Entity(StringTable.bcoh(1410528), b =>
            {
                b.HasOne(StringTable.bcoh(1753389), StringTable.bcoh(1753578))
                    .WithMany(StringTable.bcoh(1753587))
                    .HasForeignKey(StringTable.bcoh(1753273))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1755526), StringTable.bcoh(1755180))
                    .WithMany(StringTable.bcoh(1755189))
                    .HasForeignKey(StringTable.bcoh(1766756))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1753578));

                b.Navigation(StringTable.bcoh(1755180));
            });

            modelBuilder.Entity(StringTable.bcoh(1411004), b =>
            {
                // The first relationship has no inverse collection, while the second has one. Both
                // are required and cascade, so this row is deleted when either principal is
                // deleted.
                b.HasOne(StringTable.bcoh(1766731), StringTable.bcoh(1766657))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1766682))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1766602), StringTable.bcoh(1767349))
                    .WithMany(StringTable.bcoh(1767045))
                    .HasForeignKey(StringTable.bcoh(1765629))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1766657));

                b.Navigation(StringTable.bcoh(1767349));
            });

            modelBuilder.Entity(StringTable.bcoh(1409516), b =>
            {
                // Three required, cascading relationships from one entity, all with the same
                // WithMany argument. Each of the three principal types exposes a collection with
                // that name, and deleting any one principal deletes the rows that reference it.
                b.HasOne(StringTable.bcoh(1765578), StringTable.bcoh(1766258))
                    .WithMany(StringTable.bcoh(1766236))
                    .HasForeignKey(StringTable.bcoh(1766374))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1766345), StringTable.bcoh(1766333))
                    .WithMany(StringTable.bcoh(1766236))
                    .HasForeignKey(StringTable.bcoh(1768872))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1768670), StringTable.bcoh(1769302))
                    .WithMany(StringTable.bcoh(1766236))
                    .HasForeignKey(StringTable.bcoh(1767683))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1766258));

                b.Navigation(StringTable.bcoh(1766333));

                b.Navigation(StringTable.bcoh(1769302));
            });

            modelBuilder.Entity(StringTable.bcoh(1410019), b =>
            {
                b.HasOne(StringTable.bcoh(1767951), StringTable.bcoh(1762586))
                    .WithMany(StringTable.bcoh(1762388))
                    .HasForeignKey(StringTable.bcoh(1762310))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1762586));
            });

            modelBuilder.Entity(StringTable.bcoh(1409547), b =>
            {
                // An optional relationship with no inverse navigation. The foreign key may be
                // null, and with no OnDelete the optional default applies: deleting a tracked
                // principal sets this foreign key to null instead of deleting the row.
                b.HasOne(StringTable.bcoh(1763239), StringTable.bcoh(1762997))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1761746));

                b.Navigation(StringTable.bcoh(1762997));
            });

            modelBuilder.Entity(StringTable.bcoh(1412834), b =>
            {
                // No navigation on either side, only a required foreign key with cascade delete.
                // The relationship exists purely as a constraint: rows here are deleted with their
                // principal, and code reaches them only by querying on the foreign key.
                b.HasOne(StringTable.bcoh(1761723), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1762033))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(1412794), b =>
            {
                b.HasOne(StringTable.bcoh(1761992), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1763680))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(1411426), b =>
            {
                b.HasOne(StringTable.bcoh(1763687), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1763618))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(1411386), b =>
            {
                // Two relationships without navigations on the entity whose key is its two string
                // columns. Both are required and cascade, so deleting either principal deletes the
                // linking rows that reference it.
                b.HasOne(StringTable.bcoh(1763641), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1763941))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1709762), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1709726))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(1411148), b =>
            {
                // A single navigation-free, required, cascading relationship on the entity with
                // the three-column composite key; its rows are deleted when that principal is
                // deleted.
                b.HasOne(StringTable.bcoh(1708408), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1708817))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(StringTable.bcoh(1411930), b =>
            {
                b.HasOne(StringTable.bcoh(1711241), StringTable.bcoh(1712107))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1710117))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1712107));
            });

            modelBuilder.Entity(StringTable.bcoh(1411588), b =>
            {
                b.HasOne(StringTable.bcoh(1711041), StringTable.bcoh(1710694))
                    .WithMany(StringTable.bcoh(1705719))
                    .HasForeignKey(StringTable.bcoh(1705692))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1710694));
            });

            modelBuilder.Entity(StringTable.bcoh(1422732), b =>
            {
                b.HasOne(StringTable.bcoh(1705647), StringTable.bcoh(1704290))
                    .WithMany(StringTable.bcoh(1704030))
                    .HasForeignKey(StringTable.bcoh(1704182))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1704290));
            });

            modelBuilder.Entity(StringTable.bcoh(1422481), b =>
            {
                b.HasOne(StringTable.bcoh(1704506), StringTable.bcoh(1704467))
                    .WithMany(StringTable.bcoh(1707588))
                    .HasForeignKey(StringTable.bcoh(1706409))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1704467));
            });

            modelBuilder.Entity(StringTable.bcoh(1418967), b =>
            {
                // Another mix: the first relationship is optional, with no delete behaviour set,
                // and the second is required with cascade. Only deleting the second principal
                // removes rows of this entity.
                b.HasOne(StringTable.bcoh(1706419), StringTable.bcoh(1706097))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1706052));

                b.HasOne(StringTable.bcoh(1717545), StringTable.bcoh(1718251))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1716475))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1706097));

                b.Navigation(StringTable.bcoh(1718251));
            });

            modelBuilder.Entity(StringTable.bcoh(1417341), b =>
            {
                b.HasOne(StringTable.bcoh(1716378), StringTable.bcoh(1719564))
                    .WithMany(StringTable.bcoh(1718653))
                    .HasForeignKey(StringTable.bcoh(1713624))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1719564));
            });

            modelBuilder.Entity(StringTable.bcoh(1420328), b =>
            {
                // The same optional-then-required pattern: a null first foreign key is valid,
                // while the second must always reference an existing principal.
                b.HasOne(StringTable.bcoh(1713585), StringTable.bcoh(1713282))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1713698));

                b.HasOne(StringTable.bcoh(1712401), StringTable.bcoh(1712134))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1712703))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1713282));

                b.Navigation(StringTable.bcoh(1712134));
            });

            modelBuilder.Entity(StringTable.bcoh(1431117), b =>
            {
                b.HasOne(StringTable.bcoh(1715417), StringTable.bcoh(1714352))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1725720))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1714352));
            });

            modelBuilder.Entity(StringTable.bcoh(1430415), b =>
            {
                b.HasOne(StringTable.bcoh(1725949), StringTable.bcoh(1724950))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1727832))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1724950));
            });

            modelBuilder.Entity(StringTable.bcoh(1430061), b =>
            {
                b.HasOne(StringTable.bcoh(1727786), StringTable.bcoh(1726975))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1726912))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1726975));
            });

            // Third pass: navigations on entities that are principals of relationships above. They
            // come last because Navigation only accepts a navigation that already exists, and
            // these are created by the WithMany and WithOne calls in the relationship pass. Called
            // earlier, each would fail to find its navigation.
            modelBuilder.Entity(StringTable.bcoh(1334733), b =>
            {
                b.Navigation(StringTable.bcoh(1726931));
            });

            modelBuilder.Entity(StringTable.bcoh(1334455), b =>
            {
                b.Navigation(StringTable.bcoh(1726857));
            });

            modelBuilder.Entity(StringTable.bcoh(1335116), b =>
            {
                b.Navigation(StringTable.bcoh(1726588));
            });

            modelBuilder.Entity(StringTable.bcoh(1335099), b =>
            {
                b.Navigation(StringTable.bcoh(1727447));
            });

            modelBuilder.Entity(StringTable.bcoh(1333873), b =>
            {
                // Two navigations configured on one entity type; neither call changes a column or
                // a constraint.
                b.Navigation(StringTable.bcoh(1721607));

                b.Navigation(StringTable.bcoh(1721824));
            });

            modelBuilder.Entity(StringTable.bcoh(1328851), b =>
            {
                b.Navigation(StringTable.bcoh(1721830));

                b.Navigation(StringTable.bcoh(1721807));

                b.Navigation(StringTable.bcoh(1722017));
            });

            modelBuilder.Entity(StringTable.bcoh(1339425), b =>
            {
                b.Navigation(StringTable.bcoh(1723815));

                b.Navigation(StringTable.bcoh(1723779));

                b.Navigation(StringTable.bcoh(1723512));

                b.Navigation(StringTable.bcoh(1723466));
            });

            modelBuilder.Entity(StringTable.bcoh(1340014), b =>
            {
                b.Navigation(StringTable.bcoh(1724185));
            });

            modelBuilder.Entity(StringTable.bcoh(1336485), b =>
            {
                b.Navigation(StringTable.bcoh(1724397));

                b.Navigation(StringTable.bcoh(1724351));

                b.Navigation(StringTable.bcoh(1722949));

                b.Navigation(StringTable.bcoh(1736031));

                b.Navigation(StringTable.bcoh(1734986));

                b.Navigation(StringTable.bcoh(1730553));
            });

            // Thirteen navigations on one entity type. Each name must match a navigation already
            // created by a relationship call above, and none of these calls adds a column or a
            // constraint.
            modelBuilder.Entity(StringTable.bcoh(1336861), b =>
            {
                b.Navigation(StringTable.bcoh(1730441));

                b.Navigation(StringTable.bcoh(1730122));

                b.Navigation(StringTable.bcoh(1729193));

                b.Navigation(StringTable.bcoh(1730866));

                b.Navigation(StringTable.bcoh(1731384));

                b.Navigation(StringTable.bcoh(1731358));

                b.Navigation(StringTable.bcoh(1731532));

                b.Navigation(StringTable.bcoh(1731481));

                b.Navigation(StringTable.bcoh(1731168));

                b.Navigation(StringTable.bcoh(1807876));

                b.Navigation(StringTable.bcoh(1806810));

                b.Navigation(StringTable.bcoh(1809598));

                b.Navigation(StringTable.bcoh(1808781));
            });

            modelBuilder.Entity(StringTable.bcoh(1413937), b =>
            {
                b.Navigation(StringTable.bcoh(1808994));

                b.Navigation(StringTable.bcoh(1809138));
            });

            modelBuilder.Entity(StringTable.bcoh(1415836), b =>
            {
                b.Navigation(StringTable.bcoh(1809112));

                b.Navigation(StringTable.bcoh(1809049));

                b.Navigation(StringTable.bcoh(1803634));
            });

            modelBuilder.Entity(StringTable.bcoh(1411004), b =>
            {
                b.Navigation(StringTable.bcoh(1803610));
            });

            modelBuilder.Entity(StringTable.bcoh(1411588), b =>
            {
                b.Navigation(StringTable.bcoh(1804092));
            });

            // The last navigation configured; the model is complete once this block returns.
            modelBuilder.Entity(StringTable.bcoh(1422732), b =>
            {
                b.Navigation(StringTable.bcoh(1803001));
            });
        }
    }
}
