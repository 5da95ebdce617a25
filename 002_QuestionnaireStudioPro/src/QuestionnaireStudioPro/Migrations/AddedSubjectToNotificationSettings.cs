/*
 * Adds a nullable Subject text column to the NotificationSettings table when the migration is
 * applied, and drops it again when the migration is reverted. The file also records the whole
 * ApplicationDbContext model as it stands after that change. EF Core's migrator calls Up or Down
 * to change the schema, while BuildTargetModel only describes the model as metadata. That
 * description is built in two passes over one ModelBuilder. The first pass declares each entity's
 * properties, keys, indexes and table, and the second pass names the same entities again to add
 * only their relationships. Every entity, property, table, index and store-type name in the model
 * is the result of a StringTable.bcoh call, so the structure has to be read from the fluent calls
 * themselves.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// Binds this migration to ApplicationDbContext, so the EF Core tools and the runtime migrator
    /// pick it up only for that context. In a project with several contexts, this keeps each
    /// context's chain of migrations separate.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200522041215_AddedSubjectToNotificationSettings")]
    public class AddedSubjectToNotificationSettings : Migration
    {
        /// <summary>
        /// Runs when the database moves forward past this migration. It only adds one column, so no
        /// existing data is rewritten and no other table is touched.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because nullable is true, each existing row receives NULL for the new column, so the
            // ALTER needs no default to fill rows that are already there. No column type or length
            // is given, so the provider chooses its mapping for a .NET string; for Npgsql that is
            // unbounded text. The table and column names here are literal strings, and they must
            // match the names the model uses for this entity and property, or later migrations
            // will be computed against a column that is not there.
            migrationBuilder.AddColumn<string>(
                name: "Subject",
                table: "NotificationSettings",
                nullable: true);
        }

        /// <summary>
        /// Runs when the database is rolled back to the migration before this one, and undoes Up by
        /// removing the same column.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored subject. Reapplying Up afterwards
            // recreates the column with NULL in each row, so a rollback followed by a reapply does
            // not bring back the earlier values.
            migrationBuilder.DropColumn(
                name: "Subject",
                table: "NotificationSettings");
        }

        /// <summary>
        /// Describes the complete model for ApplicationDbContext as of this migration, not just the
        /// changed column. EF Core reads it through the migration's TargetModel property; the
        /// schema commands are in Up and Down, not here. Entity types are named by strings rather
        /// than CLR types, so this description does not depend on the entity classes still existing
        /// in their current form.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The model-wide annotations come first because they apply to every entity configured
            // after them. One of them sets NpgsqlValueGenerationStrategy.SerialColumn as the
            // default strategy, which matches the SerialColumn annotations on the individual
            // integer keys below. Another carries the integer 63. The annotation names and the
            // remaining values are StringTable.bcoh results.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(1241320), StringTable.bcoh(1241978))
                .HasAnnotation(StringTable.bcoh(1241934), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(1244764), StringTable.bcoh(1243445))
                .HasAnnotation(StringTable.bcoh(1243395), 63);

            // Each Entity call opens the configuration of one entity type by name, creating the
            // type on first use. The lambda then declares the properties, the primary key and the
            // table. This entity has an integer key generated by the database, three booleans,
            // three Guids and one string, with no secondary index and no relationship anywhere in
            // this model.
            modelBuilder.Entity(StringTable.bcoh(1244000), b =>
                {
                    // ValueGeneratedOnAdd together with the SerialColumn strategy means the
                    // database, not the application, produces the key on INSERT. While the
                    // property holds its CLR default, EF leaves the column out of the INSERT and
                    // reads the generated value back afterwards. For example, adding three rows
                    // with the key left at 0, against a fresh sequence, gives the tracked objects
                    // keys 1, 2 and 3 after SaveChanges.
                    b.Property<int>(StringTable.bcoh(1202876))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1202871))
                        .HasAnnotation(StringTable.bcoh(1202831), NpgsqlValueGenerationStrategy.SerialColumn);

                    // All three boolean properties pass the same HasColumnType argument, so they
                    // share one store type. Because bool is a non-nullable value type, each of
                    // these columns is NOT NULL and every row stores an explicit true or false.
                    b.Property<bool>(StringTable.bcoh(1197433))
                        .HasColumnType(StringTable.bcoh(1197427));

                    b.Property<bool>(StringTable.bcoh(1197126))
                        .HasColumnType(StringTable.bcoh(1197427));

                    b.Property<bool>(StringTable.bcoh(1198027))
                        .HasColumnType(StringTable.bcoh(1197427));

                    // These Guid properties have no value generation, so whatever the application
                    // assigns is stored as is. None of them is indexed or used as a foreign key in
                    // this model, and their columns are NOT NULL.
                    b.Property<Guid>(StringTable.bcoh(1198047))
                        .HasColumnType(StringTable.bcoh(1198015));

                    b.Property<string>(StringTable.bcoh(1196386))
                        .HasColumnType(StringTable.bcoh(1196404));

                    b.Property<Guid>(StringTable.bcoh(1196342))
                        .HasColumnType(StringTable.bcoh(1198015));

                    b.Property<Guid>(StringTable.bcoh(1196267))
                        .HasColumnType(StringTable.bcoh(1198015));

                    // HasKey makes the serial property the primary key, which also gives the table
                    // its unique primary-key index. ToTable sets the table name independently of
                    // the entity type's name.
                    b.HasKey(StringTable.bcoh(1202876));

                    b.ToTable(StringTable.bcoh(1199850));
                });

            // An entity keyed by a Guid that EF generates on add. One Guid property is indexed,
            // and the entity appears again in the relationship pass as the dependent of a required
            // many-to-one relationship with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1243848), b =>
                {
                    // For a Guid key marked ValueGeneratedOnAdd that has no database default, EF
                    // Core generates the value on the client when a new instance is added with the
                    // key unset. The key is therefore known before SaveChanges runs, and the
                    // INSERT includes it.
                    b.Property<Guid>(StringTable.bcoh(1198693))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1198641));

                    b.Property<bool>(StringTable.bcoh(1208386))
                        .HasColumnType(StringTable.bcoh(1208517));

                    b.Property<string>(StringTable.bcoh(1209245))
                        .HasColumnType(StringTable.bcoh(1208897));

                    b.Property<int>(StringTable.bcoh(1208917))
                        .HasColumnType(StringTable.bcoh(1211671));

                    b.Property<string>(StringTable.bcoh(1210747))
                        .HasColumnType(StringTable.bcoh(1208897));

                    // A Guid column that gets a non-unique index further down. It is NOT NULL
                    // because Guid is a value type.
                    b.Property<Guid>(StringTable.bcoh(1211220))
                        .HasColumnType(StringTable.bcoh(1198641));

                    b.Property<string>(StringTable.bcoh(1211197))
                        .HasColumnType(StringTable.bcoh(1208897));

                    b.Property<string>(StringTable.bcoh(1211165))
                        .HasColumnType(StringTable.bcoh(1208897));

                    b.Property<string>(StringTable.bcoh(1205851))
                        .HasColumnType(StringTable.bcoh(1208897));

                    b.Property<string>(StringTable.bcoh(1204708))
                        .HasColumnType(StringTable.bcoh(1208897));

                    b.Property<int>(StringTable.bcoh(1204803))
                        .HasColumnType(StringTable.bcoh(1211671));

                    b.HasKey(StringTable.bcoh(1198693));

                    // A plain, non-unique index on the Guid property. Many rows may share a value,
                    // and queries or joins that filter on it can avoid a full table scan.
                    b.HasIndex(StringTable.bcoh(1211220));

                    b.ToTable(StringTable.bcoh(1204822));
                });

            // An entity with a database-generated integer key, one indexed Guid and two strings.
            // In the relationship pass it is the dependent of a required relationship with cascade
            // delete and navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1243835), b =>
                {
                    b.Property<int>(StringTable.bcoh(1207880))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1206765))
                        .HasAnnotation(StringTable.bcoh(1206334), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(1207024))
                        .HasColumnType(StringTable.bcoh(1283635));

                    // String properties without IsRequired map to nullable columns because string
                    // is a reference type, so these two may be stored as NULL.
                    b.Property<string>(StringTable.bcoh(1283584))
                        .HasColumnType(StringTable.bcoh(1283601));

                    b.Property<string>(StringTable.bcoh(1283822))
                        .HasColumnType(StringTable.bcoh(1283601));

                    b.HasKey(StringTable.bcoh(1207880));

                    b.HasIndex(StringTable.bcoh(1207024));

                    b.ToTable(StringTable.bcoh(1283792));
                });

            // An entity with two string properties, the first of which is the primary key. It has
            // no value generation and does not appear in the relationship pass, so nothing in this
            // model links it to another table.
            modelBuilder.Entity(StringTable.bcoh(1238360), b =>
                {
                    b.Property<string>(StringTable.bcoh(1285847))
                        .HasColumnType(StringTable.bcoh(1279325));

                    b.Property<string>(StringTable.bcoh(1279005))
                        .HasColumnType(StringTable.bcoh(1279325));

                    // A key column can never be NULL, so the key configuration makes this string
                    // NOT NULL even without IsRequired. Nothing generates a value for it, so each
                    // row needs a distinct string from the application.
                    b.HasKey(StringTable.bcoh(1285847));

                    b.ToTable(StringTable.bcoh(1279581));
                });

            // A string-keyed entity with many columns: a concurrency token, several length-limited
            // strings, nullable integers, timestamps and five indexes, one of them unique. In the
            // relationship pass it has three optional relationships to other entities.
            modelBuilder.Entity(StringTable.bcoh(1238297), b =>
                {
                    b.Property<string>(StringTable.bcoh(1279545))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<int>(StringTable.bcoh(1278490))
                        .HasColumnType(StringTable.bcoh(1278703));

                    b.Property<string>(StringTable.bcoh(1281057))
                        .HasColumnType(StringTable.bcoh(1278337));

                    // int? maps to a nullable integer column, so a row may leave it NULL. This
                    // property and the other two int? properties further down are each indexed at
                    // the end of the block.
                    b.Property<int?>(StringTable.bcoh(1281873))
                        .HasColumnType(StringTable.bcoh(1278703));

                    // IsConcurrencyToken makes EF add the originally read value of this column to
                    // the WHERE clause of each UPDATE and DELETE of the row. If another writer has
                    // changed the column since the row was loaded, the statement affects zero rows
                    // and SaveChanges throws DbUpdateConcurrencyException instead of overwriting
                    // the newer data. The token is a plain string with no value generation
                    // configured, so the check only detects changes when writers assign a new
                    // value as they save.
                    b.Property<string>(StringTable.bcoh(1281799))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<int?>(StringTable.bcoh(1282034))
                        .HasColumnType(StringTable.bcoh(1278703));

                    // DateTime is a non-nullable value type, so these columns are NOT NULL. A
                    // DateTime the application never sets is stored as DateTime.MinValue, not as
                    // NULL.
                    b.Property<DateTime>(StringTable.bcoh(1281996))
                        .HasColumnType(StringTable.bcoh(1282009));

                    b.Property<DateTime>(StringTable.bcoh(1281957))
                        .HasColumnType(StringTable.bcoh(1282009));

                    b.Property<string>(StringTable.bcoh(1281930))
                        .HasColumnType(StringTable.bcoh(1278337));

                    // HasMaxLength(256) records a length facet next to an explicit store type. EF
                    // Core does not check string length before saving, so a longer value is
                    // rejected only if the database column enforces the limit.
                    b.Property<string>(StringTable.bcoh(1281947))
                        .HasColumnType(StringTable.bcoh(1280812))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(1280971))
                        .HasColumnType(StringTable.bcoh(1280735));

                    b.Property<string>(StringTable.bcoh(1280686))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1291932))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1290716))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1293551))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1293512))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1293518))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<bool>(StringTable.bcoh(1292317))
                        .HasColumnType(StringTable.bcoh(1280735));

                    b.Property<bool>(StringTable.bcoh(1292492))
                        .HasColumnType(StringTable.bcoh(1280735));

                    b.Property<string>(StringTable.bcoh(1292483))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1292508))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1287451))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<bool>(StringTable.bcoh(1288046))
                        .HasColumnType(StringTable.bcoh(1280735));

                    // The only DateTimeOffset in this entity. It is nullable, so unlike the two
                    // DateTime columns above it may be stored as NULL.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(1288008))
                        .HasColumnType(StringTable.bcoh(1288030));

                    b.Property<string>(StringTable.bcoh(1287990))
                        .HasColumnType(StringTable.bcoh(1280812))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1287942))
                        .HasColumnType(StringTable.bcoh(1280812))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1288185))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1287748))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<bool>(StringTable.bcoh(1287828))
                        .HasColumnType(StringTable.bcoh(1280735));

                    b.Property<string>(StringTable.bcoh(1286512))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1286474))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1286276))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<int?>(StringTable.bcoh(1287062))
                        .HasColumnType(StringTable.bcoh(1278703));

                    b.Property<string>(StringTable.bcoh(1286705))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1286680))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1286678))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1286883))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1289474))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1290010))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1288982))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<bool>(StringTable.bcoh(1289162))
                        .HasColumnType(StringTable.bcoh(1280735));

                    b.Property<string>(StringTable.bcoh(1299882))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1299679))
                        .HasColumnType(StringTable.bcoh(1280812))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1299629))
                        .HasColumnType(StringTable.bcoh(1278337));

                    b.Property<string>(StringTable.bcoh(1300462))
                        .HasColumnType(StringTable.bcoh(1278337));

                    // The application must supply the string key, and a second row with the same
                    // value is rejected by the primary-key constraint on INSERT.
                    b.HasKey(StringTable.bcoh(1279545));

                    b.HasIndex(StringTable.bcoh(1281873));

                    b.HasIndex(StringTable.bcoh(1282034));

                    // A named, non-unique index. HasName fixes the index name in the database, so
                    // renaming the property would not rename the index, and duplicate values are
                    // allowed.
                    b.HasIndex(StringTable.bcoh(1287990))
                        .HasName(StringTable.bcoh(1300478));

                    // A unique named index, so the database rejects any INSERT or UPDATE that
                    // would give two rows the same value in this column. In PostgreSQL, NULLs do
                    // not collide in a unique index, so any number of rows may leave this nullable
                    // column empty.
                    b.HasIndex(StringTable.bcoh(1287942))
                        .IsUnique()
                        .HasName(StringTable.bcoh(1300437));

                    b.HasIndex(StringTable.bcoh(1287062));

                    b.ToTable(StringTable.bcoh(1300078));
                });

            // An entity with a database-generated integer key, three strings and two booleans. It
            // has no secondary index and no relationship in this model.
            modelBuilder.Entity(StringTable.bcoh(1238479), b =>
                {
                    b.Property<int>(StringTable.bcoh(1300023))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1299983))
                        .HasAnnotation(StringTable.bcoh(1298913), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1298880))
                        .HasColumnType(StringTable.bcoh(1298908));

                    b.Property<string>(StringTable.bcoh(1298685))
                        .HasColumnType(StringTable.bcoh(1298908));

                    b.Property<bool>(StringTable.bcoh(1298619))
                        .HasColumnType(StringTable.bcoh(1298570));

                    b.Property<string>(StringTable.bcoh(1299318))
                        .HasColumnType(StringTable.bcoh(1298908));

                    b.Property<bool>(StringTable.bcoh(1299270))
                        .HasColumnType(StringTable.bcoh(1298570));

                    b.HasKey(StringTable.bcoh(1300023));

                    b.ToTable(StringTable.bcoh(1299244));
                });

            // An integer-keyed entity holding a boolean, a string and an integer, with the integer
            // indexed. In the relationship pass it is the dependent of a required relationship
            // with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1238462), b =>
                {
                    b.Property<int>(StringTable.bcoh(1301798))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1301586))
                        .HasAnnotation(StringTable.bcoh(1302025), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(1302243))
                        .HasColumnType(StringTable.bcoh(1300931));

                    b.Property<string>(StringTable.bcoh(1300509))
                        .HasColumnType(StringTable.bcoh(1300498));

                    b.Property<int>(StringTable.bcoh(1301473))
                        .HasColumnType(StringTable.bcoh(1301586));

                    b.HasKey(StringTable.bcoh(1301798));

                    // Index on the non-key integer. That integer has no value generation, so the
                    // application supplies its value.
                    b.HasIndex(StringTable.bcoh(1301473));

                    b.ToTable(StringTable.bcoh(1301448));
                });

            // A small entity with a generated integer key, one boolean and one string, and no
            // index or relationship.
            modelBuilder.Entity(StringTable.bcoh(1238720), b =>
                {
                    b.Property<int>(StringTable.bcoh(1301446))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1301417))
                        .HasAnnotation(StringTable.bcoh(1295641), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(1295864))
                        .HasColumnType(StringTable.bcoh(1295861));

                    b.Property<string>(StringTable.bcoh(1295821))
                        .HasColumnType(StringTable.bcoh(1295777));

                    b.HasKey(StringTable.bcoh(1301446));

                    b.ToTable(StringTable.bcoh(1295579));
                });

            // A wide integer-keyed entity of strings, integers, booleans and DateTime values, with
            // no secondary index and no relationship. Every non-key integer, boolean and DateTime
            // column is NOT NULL, while the strings may be NULL.
            modelBuilder.Entity(StringTable.bcoh(1238705), b =>
                {
                    b.Property<int>(StringTable.bcoh(1295547))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1295539))
                        .HasAnnotation(StringTable.bcoh(1296351), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1294555))
                        .HasColumnType(StringTable.bcoh(1295539));

                    b.Property<string>(StringTable.bcoh(1294498))
                        .HasColumnType(StringTable.bcoh(1294881));

                    b.Property<string>(StringTable.bcoh(1294911))
                        .HasColumnType(StringTable.bcoh(1294881));

                    b.Property<DateTime>(StringTable.bcoh(1295098))
                        .HasColumnType(StringTable.bcoh(1295060));

                    b.Property<string>(StringTable.bcoh(1297761))
                        .HasColumnType(StringTable.bcoh(1294881));

                    b.Property<bool>(StringTable.bcoh(1297569))
                        .HasColumnType(StringTable.bcoh(1296452));

                    b.Property<bool>(StringTable.bcoh(1296476))
                        .HasColumnType(StringTable.bcoh(1296452));

                    b.Property<bool>(StringTable.bcoh(1296424))
                        .HasColumnType(StringTable.bcoh(1296452));

                    b.Property<string>(StringTable.bcoh(1296618))
                        .HasColumnType(StringTable.bcoh(1294881));

                    b.Property<int>(StringTable.bcoh(1308543))
                        .HasColumnType(StringTable.bcoh(1295539));

                    b.Property<string>(StringTable.bcoh(1308493))
                        .HasColumnType(StringTable.bcoh(1294881));

                    b.Property<DateTime>(StringTable.bcoh(1308508))
                        .HasColumnType(StringTable.bcoh(1295060));

                    b.Property<string>(StringTable.bcoh(1308450))
                        .HasColumnType(StringTable.bcoh(1294881));

                    b.Property<string>(StringTable.bcoh(1306649))
                        .HasColumnType(StringTable.bcoh(1294881));

                    b.Property<int>(StringTable.bcoh(1307245))
                        .HasColumnType(StringTable.bcoh(1295539));

                    b.Property<string>(StringTable.bcoh(1309974))
                        .HasColumnType(StringTable.bcoh(1294881));

                    b.Property<string>(StringTable.bcoh(1310201))
                        .HasColumnType(StringTable.bcoh(1294881));

                    b.Property<string>(StringTable.bcoh(1309740))
                        .HasColumnType(StringTable.bcoh(1294881));

                    b.HasKey(StringTable.bcoh(1295547));

                    b.ToTable(StringTable.bcoh(1309716));
                });

            // An integer-keyed entity with one indexed integer among its properties. In the
            // relationship pass it is the dependent of a required relationship with cascade delete
            // whose principal keeps no collection of these rows.
            modelBuilder.Entity(StringTable.bcoh(1237370), b =>
                {
                    b.Property<int>(StringTable.bcoh(1310269))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1304535))
                        .HasAnnotation(StringTable.bcoh(1303507), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1305771))
                        .HasColumnType(StringTable.bcoh(1304535));

                    b.Property<int>(StringTable.bcoh(1305784))
                        .HasColumnType(StringTable.bcoh(1304535));

                    b.Property<string>(StringTable.bcoh(1306542))
                        .HasColumnType(StringTable.bcoh(1304633));

                    b.Property<bool>(StringTable.bcoh(1250475))
                        .HasColumnType(StringTable.bcoh(1250006));

                    b.Property<int>(StringTable.bcoh(1249957))
                        .HasColumnType(StringTable.bcoh(1304535));

                    b.Property<string>(StringTable.bcoh(1249970))
                        .HasColumnType(StringTable.bcoh(1304633));

                    b.HasKey(StringTable.bcoh(1310269));

                    // Only this one integer is indexed; queries that filter on the other integer
                    // properties of this entity have no index to use.
                    b.HasIndex(StringTable.bcoh(1249957));

                    b.ToTable(StringTable.bcoh(1246170));
                });

            // An entity with a generated integer key, two strings and two integers, with no
            // secondary index and no relationship.
            modelBuilder.Entity(StringTable.bcoh(1237001), b =>
                {
                    b.Property<int>(StringTable.bcoh(1258796))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1257738))
                        .HasAnnotation(StringTable.bcoh(1257744), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1257975))
                        .HasColumnType(StringTable.bcoh(1261559));

                    b.Property<string>(StringTable.bcoh(1261449))
                        .HasColumnType(StringTable.bcoh(1261559));

                    b.Property<int>(StringTable.bcoh(1260456))
                        .HasColumnType(StringTable.bcoh(1257738));

                    b.Property<int>(StringTable.bcoh(1254631))
                        .HasColumnType(StringTable.bcoh(1257738));

                    b.HasKey(StringTable.bcoh(1258796));

                    b.ToTable(StringTable.bcoh(1254251));
                });

            // A Guid-keyed entity whose key EF generates on add. It has one indexed Guid, an
            // integer and a string, and the relationship pass makes it a required dependent with
            // cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1237922), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1254260))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1256936));

                    b.Property<Guid>(StringTable.bcoh(1256941))
                        .HasColumnType(StringTable.bcoh(1256936));

                    b.Property<int>(StringTable.bcoh(1256891))
                        .HasColumnType(StringTable.bcoh(1256842));

                    b.Property<string>(StringTable.bcoh(1256834))
                        .HasColumnType(StringTable.bcoh(1256839));

                    b.HasKey(StringTable.bcoh(1254260));

                    b.HasIndex(StringTable.bcoh(1256941));

                    b.ToTable(StringTable.bcoh(1256561));
                });

            // A Guid-keyed entity whose string columns are all nullable. One Guid property is
            // indexed, and the entity is a required dependent with cascade delete in the
            // relationship pass.
            modelBuilder.Entity(StringTable.bcoh(1237617), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1256309))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1255996));

                    b.Property<string>(StringTable.bcoh(1256163))
                        .HasColumnType(StringTable.bcoh(1267081));

                    b.Property<string>(StringTable.bcoh(1267479))
                        .HasColumnType(StringTable.bcoh(1267081));

                    b.Property<string>(StringTable.bcoh(1266478))
                        .HasColumnType(StringTable.bcoh(1267081));

                    b.Property<string>(StringTable.bcoh(1266488))
                        .HasColumnType(StringTable.bcoh(1267081));

                    b.Property<int>(StringTable.bcoh(1266348))
                        .HasColumnType(StringTable.bcoh(1269306));

                    b.Property<Guid>(StringTable.bcoh(1268637))
                        .HasColumnType(StringTable.bcoh(1255996));

                    b.Property<string>(StringTable.bcoh(1262906))
                        .HasColumnType(StringTable.bcoh(1267081));

                    b.Property<string>(StringTable.bcoh(1263128))
                        .HasColumnType(StringTable.bcoh(1267081));

                    b.HasKey(StringTable.bcoh(1256309));

                    b.HasIndex(StringTable.bcoh(1268637));

                    b.ToTable(StringTable.bcoh(1263133));
                });

            // A Guid-keyed entity with two DateTime values and several more Guids. It has no index
            // beyond the primary key and no relationship in this model, so its Guid columns are
            // plain values with no foreign-key constraint behind them.
            modelBuilder.Entity(StringTable.bcoh(1237558), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1263343))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1263306));

                    b.Property<DateTime>(StringTable.bcoh(1262169))
                        .HasColumnType(StringTable.bcoh(1263661));

                    b.Property<string>(StringTable.bcoh(1263625))
                        .HasColumnType(StringTable.bcoh(1263833));

                    b.Property<Guid>(StringTable.bcoh(1275291))
                        .HasColumnType(StringTable.bcoh(1263306));

                    b.Property<string>(StringTable.bcoh(1273968))
                        .HasColumnType(StringTable.bcoh(1263833));

                    b.Property<Guid>(StringTable.bcoh(1274102))
                        .HasColumnType(StringTable.bcoh(1263306));

                    b.Property<Guid>(StringTable.bcoh(1274078))
                        .HasColumnType(StringTable.bcoh(1263306));

                    b.Property<DateTime>(StringTable.bcoh(1274035))
                        .HasColumnType(StringTable.bcoh(1263661));

                    b.Property<Guid>(StringTable.bcoh(1277812))
                        .HasColumnType(StringTable.bcoh(1263306));

                    b.HasKey(StringTable.bcoh(1263343));

                    b.ToTable(StringTable.bcoh(1277787));
                });

            // A Guid-keyed entity that stores a byte array together with a boolean, three DateTime
            // values and strings. It has no secondary index and no relationship.
            modelBuilder.Entity(StringTable.bcoh(1240865), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1277842))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1271006));

                    // byte[] is a reference type, so this binary column is nullable. EF compares
                    // byte arrays by their contents when it detects changes.
                    b.Property<byte[]>(StringTable.bcoh(1271452))
                        .HasColumnType(StringTable.bcoh(1270114));

                    b.Property<bool>(StringTable.bcoh(1270067))
                        .HasColumnType(StringTable.bcoh(1270268));

                    // All three timestamps in this entity are non-nullable DateTime values, so
                    // their columns are NOT NULL and an unset value is stored as the minimum
                    // DateTime.
                    b.Property<DateTime>(StringTable.bcoh(1270203))
                        .HasColumnType(StringTable.bcoh(1270152));

                    b.Property<string>(StringTable.bcoh(1270164))
                        .HasColumnType(StringTable.bcoh(1269868));

                    b.Property<string>(StringTable.bcoh(1269857))
                        .HasColumnType(StringTable.bcoh(1269868));

                    b.Property<DateTime>(StringTable.bcoh(1269863))
                        .HasColumnType(StringTable.bcoh(1270152));

                    b.Property<DateTime>(StringTable.bcoh(1269887))
                        .HasColumnType(StringTable.bcoh(1270152));

                    b.Property<string>(StringTable.bcoh(1269833))
                        .HasColumnType(StringTable.bcoh(1269868));

                    b.HasKey(StringTable.bcoh(1277842));

                    b.ToTable(StringTable.bcoh(1270381));
                });

            // The key here is a long rather than an int. The SerialColumn strategy applies to it
            // in the same way, so the database assigns 64-bit keys, well past the limit of about
            // 2.1 billion that an int key would have.
            modelBuilder.Entity(StringTable.bcoh(1241080), b =>
                {
                    b.Property<long>(StringTable.bcoh(1272069))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1272058))
                        .HasAnnotation(StringTable.bcoh(1272680), NpgsqlValueGenerationStrategy.SerialColumn);

                    // A plain int column in a table whose key is a long. It has no value
                    // generation.
                    b.Property<int>(StringTable.bcoh(1272354))
                        .HasColumnType(StringTable.bcoh(1349500));

                    b.Property<string>(StringTable.bcoh(1350866))
                        .HasColumnType(StringTable.bcoh(1351582));

                    b.Property<bool>(StringTable.bcoh(1351571))
                        .HasColumnType(StringTable.bcoh(1350467));

                    b.Property<DateTime>(StringTable.bcoh(1350188))
                        .HasColumnType(StringTable.bcoh(1344809));

                    b.Property<string>(StringTable.bcoh(1344821))
                        .HasColumnType(StringTable.bcoh(1351582));

                    b.Property<string>(StringTable.bcoh(1344782))
                        .HasColumnType(StringTable.bcoh(1351582));

                    b.Property<string>(StringTable.bcoh(1344970))
                        .HasColumnType(StringTable.bcoh(1351582));

                    b.Property<string>(StringTable.bcoh(1345228))
                        .HasColumnType(StringTable.bcoh(1351582));

                    b.HasKey(StringTable.bcoh(1272069));

                    b.ToTable(StringTable.bcoh(1345222));
                });

            // An integer-keyed entity with strings and one DateTime, and no index or relationship.
            modelBuilder.Entity(StringTable.bcoh(1240705), b =>
                {
                    b.Property<int>(StringTable.bcoh(1343913))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1343587))
                        .HasAnnotation(StringTable.bcoh(1343606), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1343695))
                        .HasColumnType(StringTable.bcoh(1343659));

                    b.Property<DateTime>(StringTable.bcoh(1344365))
                        .HasColumnType(StringTable.bcoh(1344382));

                    b.Property<string>(StringTable.bcoh(1344346))
                        .HasColumnType(StringTable.bcoh(1343659));

                    b.Property<string>(StringTable.bcoh(1346801))
                        .HasColumnType(StringTable.bcoh(1343659));

                    b.HasKey(StringTable.bcoh(1343913));

                    b.ToTable(StringTable.bcoh(1347195));
                });

            // An integer-keyed entity that mixes strings, booleans, three DateTime values and one
            // integer. It has no secondary index and no relationship.
            modelBuilder.Entity(StringTable.bcoh(1239527), b =>
                {
                    b.Property<int>(StringTable.bcoh(1357103))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1357104))
                        .HasAnnotation(StringTable.bcoh(1358967), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1358859))
                        .HasColumnType(StringTable.bcoh(1359501));

                    b.Property<string>(StringTable.bcoh(1359490))
                        .HasColumnType(StringTable.bcoh(1359501));

                    b.Property<DateTime>(StringTable.bcoh(1357887))
                        .HasColumnType(StringTable.bcoh(1358822));

                    b.Property<string>(StringTable.bcoh(1353209))
                        .HasColumnType(StringTable.bcoh(1359501));

                    b.Property<bool>(StringTable.bcoh(1352954))
                        .HasColumnType(StringTable.bcoh(1352878));

                    b.Property<bool>(StringTable.bcoh(1352891))
                        .HasColumnType(StringTable.bcoh(1352878));

                    b.Property<string>(StringTable.bcoh(1352887))
                        .HasColumnType(StringTable.bcoh(1359501));

                    b.Property<string>(StringTable.bcoh(1352854))
                        .HasColumnType(StringTable.bcoh(1359501));

                    b.Property<DateTime>(StringTable.bcoh(1353593))
                        .HasColumnType(StringTable.bcoh(1358822));

                    b.Property<DateTime>(StringTable.bcoh(1353556))
                        .HasColumnType(StringTable.bcoh(1358822));

                    b.Property<string>(StringTable.bcoh(1353530))
                        .HasColumnType(StringTable.bcoh(1359501));

                    b.Property<int>(StringTable.bcoh(1353524))
                        .HasColumnType(StringTable.bcoh(1357104));

                    b.HasKey(StringTable.bcoh(1357103));

                    b.ToTable(StringTable.bcoh(1352159));
                });

            // A minimal entity: a generated integer key and one nullable string, with no index or
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(1184721), b =>
                {
                    b.Property<int>(StringTable.bcoh(1355065))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1355252))
                        .HasAnnotation(StringTable.bcoh(1354775), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1354958))
                        .HasColumnType(StringTable.bcoh(1354947));

                    b.HasKey(StringTable.bcoh(1355065));

                    b.ToTable(StringTable.bcoh(1354975));
                });

            // An integer-keyed entity with two strings and two integers, the first integer
            // indexed. The relationship pass makes it a required dependent with cascade delete,
            // with the principal given only as a type and no navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(1187327), b =>
                {
                    b.Property<int>(StringTable.bcoh(1355653))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1355665))
                        .HasAnnotation(StringTable.bcoh(1354011), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1353923))
                        .HasColumnType(StringTable.bcoh(1354494));

                    b.Property<string>(StringTable.bcoh(1365328))
                        .HasColumnType(StringTable.bcoh(1354494));

                    b.Property<int>(StringTable.bcoh(1365216))
                        .HasColumnType(StringTable.bcoh(1355665));

                    b.Property<int>(StringTable.bcoh(1365194))
                        .HasColumnType(StringTable.bcoh(1355665));

                    b.HasKey(StringTable.bcoh(1355653));

                    b.HasIndex(StringTable.bcoh(1365216));

                    b.ToTable(StringTable.bcoh(1365169));
                });

            // An entity whose only properties are two integers that together form the primary key.
            // The relationship pass gives it two required relationships with cascade delete, each
            // with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1187249), b =>
                {
                    b.Property<int>(StringTable.bcoh(1367385))
                        .HasColumnType(StringTable.bcoh(1367252));

                    b.Property<int>(StringTable.bcoh(1367887))
                        .HasColumnType(StringTable.bcoh(1367252));

                    // Composite key: each pair of values may appear only once. For example, (4, 7)
                    // and (7, 4) are different rows, but a second (4, 7) is rejected. Neither
                    // column is generated, so both must be set before the row is inserted.
                    b.HasKey(StringTable.bcoh(1367385), StringTable.bcoh(1367887));

                    // The primary-key index is ordered by the first key column, so it already
                    // serves lookups on that column alone. Lookups on the second column need this
                    // separate index.
                    b.HasIndex(StringTable.bcoh(1367887));

                    b.ToTable(StringTable.bcoh(1367902));
                });

            // An integer-keyed entity with a string and two integers, the first integer indexed.
            // In the relationship pass it is a required dependent with cascade delete, again
            // without a navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(1186818), b =>
                {
                    b.Property<int>(StringTable.bcoh(1366491))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1366143))
                        .HasAnnotation(StringTable.bcoh(1366811), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1360662))
                        .HasColumnType(StringTable.bcoh(1360884));

                    // This integer is the one indexed below. The other integer in this entity
                    // carries no index.
                    b.Property<int>(StringTable.bcoh(1360846))
                        .HasColumnType(StringTable.bcoh(1366143));

                    b.Property<int>(StringTable.bcoh(1360849))
                        .HasColumnType(StringTable.bcoh(1366143));

                    b.HasKey(StringTable.bcoh(1366491));

                    b.HasIndex(StringTable.bcoh(1360846));

                    b.ToTable(StringTable.bcoh(1363375));
                });

            // An integer-keyed entity with an indexed integer and one string. Later it becomes a
            // required dependent with cascade delete and navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1186125), b =>
                {
                    b.Property<int>(StringTable.bcoh(1363801))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1362169))
                        .HasAnnotation(StringTable.bcoh(1362114), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1362747))
                        .HasColumnType(StringTable.bcoh(1362169));

                    b.Property<string>(StringTable.bcoh(1373271))
                        .HasColumnType(StringTable.bcoh(1373235));

                    b.HasKey(StringTable.bcoh(1363801));

                    b.HasIndex(StringTable.bcoh(1362747));

                    b.ToTable(StringTable.bcoh(1373415));
                });

            // An integer-keyed entity of strings and two DateTime values, with no secondary index
            // and no relationship.
            modelBuilder.Entity(StringTable.bcoh(1186288), b =>
                {
                    b.Property<int>(StringTable.bcoh(1374142))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1374083))
                        .HasAnnotation(StringTable.bcoh(1372395), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1372362))
                        .HasColumnType(StringTable.bcoh(1372321));

                    b.Property<string>(StringTable.bcoh(1372955))
                        .HasColumnType(StringTable.bcoh(1372321));

                    b.Property<DateTime>(StringTable.bcoh(1376235))
                        .HasColumnType(StringTable.bcoh(1374580));

                    b.Property<DateTime>(StringTable.bcoh(1374237))
                        .HasColumnType(StringTable.bcoh(1374580));

                    b.Property<string>(StringTable.bcoh(1368137))
                        .HasColumnType(StringTable.bcoh(1372321));

                    b.Property<string>(StringTable.bcoh(1369038))
                        .HasColumnType(StringTable.bcoh(1372321));

                    b.HasKey(StringTable.bcoh(1374142));

                    b.ToTable(StringTable.bcoh(1369055));
                });

            // A Guid-keyed entity with many columns: booleans, integers, strings and
            // single-precision floats. One Guid is indexed, and the entity is a required dependent
            // with cascade delete in the relationship pass.
            modelBuilder.Entity(StringTable.bcoh(1186236), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1368695))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1372075));

                    b.Property<bool>(StringTable.bcoh(1370620))
                        .HasColumnType(StringTable.bcoh(1370546));

                    b.Property<bool>(StringTable.bcoh(1371072))
                        .HasColumnType(StringTable.bcoh(1370546));

                    b.Property<string>(StringTable.bcoh(1317678))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<string>(StringTable.bcoh(1317504))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<string>(StringTable.bcoh(1312239))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<bool>(StringTable.bcoh(1311990))
                        .HasColumnType(StringTable.bcoh(1370546));

                    b.Property<bool>(StringTable.bcoh(1311191))
                        .HasColumnType(StringTable.bcoh(1370546));

                    // This boolean has a database default of false and is marked
                    // ValueGeneratedOnAdd. EF leaves a property out of the INSERT while it holds
                    // its CLR default, and for bool that default is false. An unset value and an
                    // explicit false therefore both end up stored as false, because the database
                    // default and the CLR default agree.
                    b.Property<bool>(StringTable.bcoh(1310871))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1370546))
                        .HasDefaultValue(false);

                    // The non-nullable integers in this entity are NOT NULL columns, so a value
                    // that is never assigned is stored as 0.
                    b.Property<int>(StringTable.bcoh(1312901))
                        .HasColumnType(StringTable.bcoh(1313789));

                    b.Property<string>(StringTable.bcoh(1313781))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<string>(StringTable.bcoh(1313755))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<int>(StringTable.bcoh(1313355))
                        .HasColumnType(StringTable.bcoh(1313789));

                    b.Property<string>(StringTable.bcoh(1324296))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<string>(StringTable.bcoh(1324056))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<int>(StringTable.bcoh(1324983))
                        .HasColumnType(StringTable.bcoh(1313789));

                    b.Property<int>(StringTable.bcoh(1323318))
                        .HasColumnType(StringTable.bcoh(1313789));

                    b.Property<Guid>(StringTable.bcoh(1323213))
                        .HasColumnType(StringTable.bcoh(1372075));

                    // float holds single-precision values with about seven significant digits. For
                    // example, 1234567.89 assigned here is kept as 1234567.875, the nearest value
                    // a float can represent.
                    b.Property<float>(StringTable.bcoh(1326891))
                        .HasColumnType(StringTable.bcoh(1327011));

                    b.Property<string>(StringTable.bcoh(1325564))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<float>(StringTable.bcoh(1325971))
                        .HasColumnType(StringTable.bcoh(1327011));

                    b.Property<string>(StringTable.bcoh(1320231))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<float>(StringTable.bcoh(1319964))
                        .HasColumnType(StringTable.bcoh(1327011));

                    b.Property<string>(StringTable.bcoh(1319375))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<string>(StringTable.bcoh(1319102))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<string>(StringTable.bcoh(1319908))
                        .HasColumnType(StringTable.bcoh(1317855));

                    b.Property<int>(StringTable.bcoh(1319589))
                        .HasColumnType(StringTable.bcoh(1313789));

                    b.HasKey(StringTable.bcoh(1368695));

                    b.HasIndex(StringTable.bcoh(1323213));

                    b.ToTable(StringTable.bcoh(1319604));
                });

            // An integer-keyed entity with two strings and an indexed Guid. Later it becomes a
            // required dependent with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1186696), b =>
                {
                    b.Property<int>(StringTable.bcoh(1319574))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1322991))
                        .HasAnnotation(StringTable.bcoh(1322944), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1321163))
                        .HasColumnType(StringTable.bcoh(1321567));

                    b.Property<string>(StringTable.bcoh(1332648))
                        .HasColumnType(StringTable.bcoh(1321567));

                    b.Property<Guid>(StringTable.bcoh(1333140))
                        .HasColumnType(StringTable.bcoh(1331261));

                    b.HasKey(StringTable.bcoh(1319574));

                    b.HasIndex(StringTable.bcoh(1333140));

                    b.ToTable(StringTable.bcoh(1328530));
                });

            // A Guid-keyed entity of DateTime, boolean, string and integer columns, with no
            // secondary index and no relationship.
            modelBuilder.Entity(StringTable.bcoh(1181141), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1329084))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1329037));

                    b.Property<DateTime>(StringTable.bcoh(1327170))
                        .HasColumnType(StringTable.bcoh(1327199));

                    b.Property<string>(StringTable.bcoh(1327163))
                        .HasColumnType(StringTable.bcoh(1327359));

                    b.Property<bool>(StringTable.bcoh(1327916))
                        .HasColumnType(StringTable.bcoh(1328123));

                    b.Property<DateTime>(StringTable.bcoh(1327693))
                        .HasColumnType(StringTable.bcoh(1327199));

                    b.Property<string>(StringTable.bcoh(1330272))
                        .HasColumnType(StringTable.bcoh(1327359));

                    b.Property<string>(StringTable.bcoh(1330230))
                        .HasColumnType(StringTable.bcoh(1327359));

                    b.Property<string>(StringTable.bcoh(1330402))
                        .HasColumnType(StringTable.bcoh(1327359));

                    b.Property<int>(StringTable.bcoh(1329623))
                        .HasColumnType(StringTable.bcoh(1329278));

                    b.Property<bool>(StringTable.bcoh(1329270))
                        .HasColumnType(StringTable.bcoh(1328123));

                    b.Property<DateTime>(StringTable.bcoh(1329204))
                        .HasColumnType(StringTable.bcoh(1327199));

                    b.Property<int>(StringTable.bcoh(1329179))
                        .HasColumnType(StringTable.bcoh(1329278));

                    b.Property<string>(StringTable.bcoh(1330063))
                        .HasColumnType(StringTable.bcoh(1327359));

                    b.Property<string>(StringTable.bcoh(1341419))
                        .HasColumnType(StringTable.bcoh(1327359));

                    b.HasKey(StringTable.bcoh(1329084));

                    b.ToTable(StringTable.bcoh(1341378));
                });

            // An integer-keyed entity with a nullable string and a Guid, each indexed. In the
            // relationship pass it has two relationships with no collection on the principal side:
            // one optional with the default delete behavior, and one required with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1181487), b =>
                {
                    b.Property<int>(StringTable.bcoh(1339603))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1342657))
                        .HasAnnotation(StringTable.bcoh(1343016), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1342064))
                        .HasColumnType(StringTable.bcoh(1336812));

                    // A Guid that is indexed below. Because Guid is a value type, its column is
                    // NOT NULL.
                    b.Property<Guid>(StringTable.bcoh(1337225))
                        .HasColumnType(StringTable.bcoh(1337239));

                    b.HasKey(StringTable.bcoh(1339603));

                    b.HasIndex(StringTable.bcoh(1342064));

                    b.HasIndex(StringTable.bcoh(1337225));

                    b.ToTable(StringTable.bcoh(1335454));
                });

            // An integer-keyed entity with an integer, a Guid and a required string. The Guid and
            // the string together form an alternate key, and the entity is the dependent of two
            // required relationships with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1179934), b =>
                {
                    b.Property<int>(StringTable.bcoh(1336102))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1336047))
                        .HasAnnotation(StringTable.bcoh(1338595), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1338562))
                        .HasColumnType(StringTable.bcoh(1336047));

                    b.Property<Guid>(StringTable.bcoh(1338968))
                        .HasColumnType(StringTable.bcoh(1339109));

                    // IsRequired makes this string column NOT NULL. The alternate key below
                    // depends on that, because key members cannot be NULL.
                    b.Property<string>(StringTable.bcoh(1339059))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1338092));

                    b.HasKey(StringTable.bcoh(1336102));

                    // HasAlternateKey adds a unique constraint over the Guid and the string
                    // together, so each pairing may occur only once, and it lets other entities
                    // reference that pair as a principal key. EF Core treats alternate-key values
                    // like primary-key values: once a row is saved, changing either property
                    // throws instead of updating the row.
                    b.HasAlternateKey(StringTable.bcoh(1338968), StringTable.bcoh(1339059));

                    // An index on the string alone. The alternate key's index leads with the Guid
                    // column, so it does not help lookups that use only the string.
                    b.HasIndex(StringTable.bcoh(1339059));

                    b.ToTable(StringTable.bcoh(1338086));
                });

            // An integer-keyed entity with an integer and a Guid, each indexed. In the
            // relationship pass it depends on two principals, one with Restrict on delete and one
            // with Cascade.
            modelBuilder.Entity(StringTable.bcoh(1183175), b =>
                {
                    b.Property<int>(StringTable.bcoh(1338052))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1338066))
                        .HasAnnotation(StringTable.bcoh(1414345), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1414996))
                        .HasColumnType(StringTable.bcoh(1338066));

                    b.Property<Guid>(StringTable.bcoh(1414720))
                        .HasColumnType(StringTable.bcoh(1414736));

                    b.HasKey(StringTable.bcoh(1338052));

                    b.HasIndex(StringTable.bcoh(1414996));

                    b.HasIndex(StringTable.bcoh(1414720));

                    b.ToTable(StringTable.bcoh(1414741));
                });

            // An integer-keyed entity whose rows are kept unique by a five-column alternate key.
            // Three of its properties have database defaults.
            modelBuilder.Entity(StringTable.bcoh(1182822), b =>
                {
                    b.Property<int>(StringTable.bcoh(1413446))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1413470))
                        .HasAnnotation(StringTable.bcoh(1413417), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1413384))
                        .HasColumnType(StringTable.bcoh(1413577));

                    // A required string: NOT NULL in the database, and one of the members of the
                    // alternate key declared below.
                    b.Property<string>(StringTable.bcoh(1413147))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1413577));

                    // This Guid has a database default built by parsing a constant string with new
                    // Guid(string), which throws FormatException when the model is built if the
                    // string is not in a valid Guid format. Because the property is
                    // ValueGeneratedOnAdd, EF leaves it out of the INSERT while it holds the CLR
                    // default, so the database default is stored. Any other value the application
                    // assigns is written as given.
                    b.Property<Guid>(StringTable.bcoh(1413345))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1417048))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1417101)));

                    b.Property<string>(StringTable.bcoh(1416802))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1413577));

                    b.Property<string>(StringTable.bcoh(1412142))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1413577));

                    b.Property<int>(StringTable.bcoh(1421326))
                        .HasColumnType(StringTable.bcoh(1413470));

                    // An integer with a database default of 0 and ValueGeneratedOnAdd. EF leaves
                    // it out of the INSERT while it holds 0, so the database writes 0, and any
                    // non-zero value is inserted as assigned.
                    b.Property<int>(StringTable.bcoh(1421317))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1413470))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(1421897))
                        .HasColumnType(StringTable.bcoh(1417048));

                    // Uses the same default constant as the earlier Guid property in this entity,
                    // and behaves the same way on insert.
                    b.Property<Guid>(StringTable.bcoh(1421988))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1417048))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1417101)));

                    b.Property<Guid>(StringTable.bcoh(1418538))
                        .HasColumnType(StringTable.bcoh(1417048));

                    b.HasKey(StringTable.bcoh(1413446));

                    // The alternate key combines three required strings and two Guids, one of
                    // which has a database default. A new row is rejected only when all five
                    // values match an existing row. Every member is non-null, since the strings
                    // are required and the Guids are value types. As with any key, none of these
                    // five properties can be changed after the row is saved.
                    b.HasAlternateKey(StringTable.bcoh(1413147), StringTable.bcoh(1421897), StringTable.bcoh(1413345), StringTable.bcoh(1416802), StringTable.bcoh(1412142));

                    // A separate index on one member of the alternate key. That member is not the
                    // alternate key's leading column, which is a string.
                    b.HasIndex(StringTable.bcoh(1421897));

                    b.ToTable(StringTable.bcoh(1417483));
                });

            // A Guid-keyed entity whose key has no value generation, so the application must
            // assign the key before insert. In the relationship pass it is the dependent side of a
            // one-to-one relationship, so each principal row can have at most one of these rows.
            modelBuilder.Entity(StringTable.bcoh(1181762), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1417665))
                        .HasColumnType(StringTable.bcoh(1417688));

                    b.Property<string>(StringTable.bcoh(1420400))
                        .HasColumnType(StringTable.bcoh(1421037));

                    b.Property<string>(StringTable.bcoh(1419847))
                        .HasColumnType(StringTable.bcoh(1421037));

                    b.Property<string>(StringTable.bcoh(1431016))
                        .HasColumnType(StringTable.bcoh(1421037));

                    b.Property<bool>(StringTable.bcoh(1431301))
                        .HasColumnType(StringTable.bcoh(1431511));

                    b.Property<bool>(StringTable.bcoh(1430084))
                        .HasColumnType(StringTable.bcoh(1431511));

                    b.Property<bool>(StringTable.bcoh(1430248))
                        .HasColumnType(StringTable.bcoh(1431511));

                    b.Property<string>(StringTable.bcoh(1430195))
                        .HasColumnType(StringTable.bcoh(1421037));

                    b.HasKey(StringTable.bcoh(1417665));

                    b.ToTable(StringTable.bcoh(1433306));
                });

            // Another Guid-keyed entity whose key is not generated. It consists mostly of boolean
            // and string columns, plus integers and a nullable TimeSpan, and it is also the
            // dependent side of a required one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(1182480), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1432350))
                        .HasColumnType(StringTable.bcoh(1432243));

                    b.Property<int>(StringTable.bcoh(1426748))
                        .HasColumnType(StringTable.bcoh(1425856));

                    b.Property<bool>(StringTable.bcoh(1425847))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1426132))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1428980))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1428721))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1427666))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<string>(StringTable.bcoh(1428244))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<string>(StringTable.bcoh(1428108))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<bool>(StringTable.bcoh(1438941))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<string>(StringTable.bcoh(1439612))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<string>(StringTable.bcoh(1438147))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<string>(StringTable.bcoh(1438703))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<bool>(StringTable.bcoh(1438633))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1441160))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<string>(StringTable.bcoh(1440930))
                        .HasColumnType(StringTable.bcoh(1428163));

                    // A nullable TimeSpan, the only duration-typed property in this entity, so
                    // NULL is a valid stored value.
                    b.Property<TimeSpan?>(StringTable.bcoh(1441358))
                        .HasColumnType(StringTable.bcoh(1440733));

                    b.Property<int>(StringTable.bcoh(1434987))
                        .HasColumnType(StringTable.bcoh(1425856));

                    b.Property<string>(StringTable.bcoh(1434654))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<string>(StringTable.bcoh(1434795))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<bool>(StringTable.bcoh(1434183))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1434167))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1437186))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1436319))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1382302))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1380588))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<bool>(StringTable.bcoh(1380557))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<string>(StringTable.bcoh(1381218))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<bool>(StringTable.bcoh(1381232))
                        .HasColumnType(StringTable.bcoh(1425496));

                    b.Property<string>(StringTable.bcoh(1381215))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<string>(StringTable.bcoh(1380978))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<string>(StringTable.bcoh(1380934))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.Property<string>(StringTable.bcoh(1382732))
                        .HasColumnType(StringTable.bcoh(1428163));

                    b.HasKey(StringTable.bcoh(1432350));

                    b.ToTable(StringTable.bcoh(1382631));
                });

            // A Guid-keyed entity whose key is not generated, with booleans, strings, integers and
            // a long. It is the dependent side of a required one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(1182642), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1377703))
                        .HasColumnType(StringTable.bcoh(1378242));

                    b.Property<bool>(StringTable.bcoh(1377977))
                        .HasColumnType(StringTable.bcoh(1376304));

                    b.Property<string>(StringTable.bcoh(1379933))
                        .HasColumnType(StringTable.bcoh(1379872));

                    b.Property<int>(StringTable.bcoh(1378378))
                        .HasColumnType(StringTable.bcoh(1389984));

                    b.Property<bool>(StringTable.bcoh(1390203))
                        .HasColumnType(StringTable.bcoh(1376304));

                    // A long holds 64-bit values, so this column can store numbers above int's
                    // upper limit of 2,147,483,647.
                    b.Property<long>(StringTable.bcoh(1389551))
                        .HasColumnType(StringTable.bcoh(1389077));

                    b.Property<string>(StringTable.bcoh(1389285))
                        .HasColumnType(StringTable.bcoh(1379872));

                    b.Property<string>(StringTable.bcoh(1391037))
                        .HasColumnType(StringTable.bcoh(1379872));

                    b.Property<int>(StringTable.bcoh(1390663))
                        .HasColumnType(StringTable.bcoh(1389984));

                    b.HasKey(StringTable.bcoh(1377703));

                    b.ToTable(StringTable.bcoh(1391539));
                });

            // An integer-keyed entity with a string and a Guid covered by a unique index. It is
            // the dependent side of a one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(1193311), b =>
                {
                    b.Property<int>(StringTable.bcoh(1385610))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1385602))
                        .HasAnnotation(StringTable.bcoh(1397787), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1397946))
                        .HasColumnType(StringTable.bcoh(1397950));

                    b.Property<Guid>(StringTable.bcoh(1398647))
                        .HasColumnType(StringTable.bcoh(1398428));

                    b.HasKey(StringTable.bcoh(1385610));

                    // A unique index, so a second row with the same Guid value is rejected on
                    // insert or update. For a one-to-one relationship, EF Core also expects a
                    // unique index on the dependent's foreign key.
                    b.HasIndex(StringTable.bcoh(1398647))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1398423));
                });

            // An integer-keyed entity with an integer, an indexed Guid and a string. It is a
            // required dependent with cascade delete in the relationship pass.
            modelBuilder.Entity(StringTable.bcoh(1193233), b =>
                {
                    b.Property<int>(StringTable.bcoh(1397059))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1397038))
                        .HasAnnotation(StringTable.bcoh(1397003), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1396877))
                        .HasColumnType(StringTable.bcoh(1397038));

                    b.Property<Guid>(StringTable.bcoh(1397650))
                        .HasColumnType(StringTable.bcoh(1399068));

                    b.Property<string>(StringTable.bcoh(1399249))
                        .HasColumnType(StringTable.bcoh(1399566));

                    b.HasKey(StringTable.bcoh(1397059));

                    b.HasIndex(StringTable.bcoh(1397650));

                    b.ToTable(StringTable.bcoh(1399573));
                });

            // An integer-keyed entity with two nullable DateTime values and an indexed Guid
            // between them.
            modelBuilder.Entity(StringTable.bcoh(1193819), b =>
                {
                    b.Property<int>(StringTable.bcoh(1399684))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1394141))
                        .HasAnnotation(StringTable.bcoh(1393804), NpgsqlValueGenerationStrategy.SerialColumn);

                    // DateTime? maps to a nullable column. Unlike the non-nullable DateTime
                    // properties elsewhere, an unset value here is stored as NULL rather than the
                    // minimum date.
                    b.Property<DateTime?>(StringTable.bcoh(1394620))
                        .HasColumnType(StringTable.bcoh(1394579));

                    b.Property<Guid>(StringTable.bcoh(1393611))
                        .HasColumnType(StringTable.bcoh(1393553));

                    b.Property<DateTime?>(StringTable.bcoh(1393558))
                        .HasColumnType(StringTable.bcoh(1394579));

                    b.HasKey(StringTable.bcoh(1399684));

                    b.HasIndex(StringTable.bcoh(1393611));

                    b.ToTable(StringTable.bcoh(1393181));
                });

            // An integer-keyed entity with an indexed integer, a boolean and a string. It later
            // becomes a required dependent with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1193744), b =>
                {
                    b.Property<int>(StringTable.bcoh(1393383))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1393396))
                        .HasAnnotation(StringTable.bcoh(1393323), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1393290))
                        .HasColumnType(StringTable.bcoh(1393396));

                    b.Property<bool>(StringTable.bcoh(1393307))
                        .HasColumnType(StringTable.bcoh(1395727));

                    b.Property<string>(StringTable.bcoh(1396313))
                        .HasColumnType(StringTable.bcoh(1395555));

                    b.HasKey(StringTable.bcoh(1393383));

                    b.HasIndex(StringTable.bcoh(1393290));

                    b.ToTable(StringTable.bcoh(1395524));
                });

            // A Guid-keyed entity with two DateTime values, three further Guids, two strings and
            // an integer, one of the Guids indexed. In the relationship pass, its principal has no
            // collection navigation back to it.
            modelBuilder.Entity(StringTable.bcoh(1193659), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1405375))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1408581));

                    b.Property<DateTime>(StringTable.bcoh(1408513))
                        .HasColumnType(StringTable.bcoh(1402315));

                    b.Property<string>(StringTable.bcoh(1402327))
                        .HasColumnType(StringTable.bcoh(1401744));

                    b.Property<Guid>(StringTable.bcoh(1402932))
                        .HasColumnType(StringTable.bcoh(1408581));

                    b.Property<Guid>(StringTable.bcoh(1480153))
                        .HasColumnType(StringTable.bcoh(1408581));

                    b.Property<string>(StringTable.bcoh(1480527))
                        .HasColumnType(StringTable.bcoh(1401744));

                    b.Property<DateTime>(StringTable.bcoh(1480516))
                        .HasColumnType(StringTable.bcoh(1402315));

                    b.Property<Guid>(StringTable.bcoh(1479211))
                        .HasColumnType(StringTable.bcoh(1408581));

                    b.Property<int>(StringTable.bcoh(1479171))
                        .HasColumnType(StringTable.bcoh(1479198));

                    b.HasKey(StringTable.bcoh(1405375));

                    b.HasIndex(StringTable.bcoh(1402932));

                    b.ToTable(StringTable.bcoh(1482561));
                });

            // An integer-keyed entity with many strings, several DateTime values, a boolean, a
            // double and an indexed Guid. It is a required dependent with cascade delete in the
            // relationship pass.
            modelBuilder.Entity(StringTable.bcoh(1192582), b =>
                {
                    b.Property<int>(StringTable.bcoh(1482466))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1482492))
                        .HasAnnotation(StringTable.bcoh(1481120), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1480808))
                        .HasColumnType(StringTable.bcoh(1481548));

                    b.Property<int>(StringTable.bcoh(1481566))
                        .HasColumnType(StringTable.bcoh(1482492));

                    b.Property<string>(StringTable.bcoh(1475637))
                        .HasColumnType(StringTable.bcoh(1481548));

                    b.Property<string>(StringTable.bcoh(1477932))
                        .HasColumnType(StringTable.bcoh(1481548));

                    b.Property<DateTime>(StringTable.bcoh(1477776))
                        .HasColumnType(StringTable.bcoh(1478216));

                    b.Property<string>(StringTable.bcoh(1478185))
                        .HasColumnType(StringTable.bcoh(1481548));

                    b.Property<string>(StringTable.bcoh(1478194))
                        .HasColumnType(StringTable.bcoh(1481548));

                    b.Property<bool>(StringTable.bcoh(1478384))
                        .HasColumnType(StringTable.bcoh(1478337));

                    b.Property<string>(StringTable.bcoh(1476961))
                        .HasColumnType(StringTable.bcoh(1481548));

                    b.Property<string>(StringTable.bcoh(1476693))
                        .HasColumnType(StringTable.bcoh(1481548));

                    b.Property<Guid>(StringTable.bcoh(1476671))
                        .HasColumnType(StringTable.bcoh(1477538));

                    b.Property<string>(StringTable.bcoh(1477543))
                        .HasColumnType(StringTable.bcoh(1481548));

                    b.Property<string>(StringTable.bcoh(1477566))
                        .HasColumnType(StringTable.bcoh(1481548));

                    b.Property<DateTime>(StringTable.bcoh(1477507))
                        .HasColumnType(StringTable.bcoh(1478216));

                    b.Property<DateTime>(StringTable.bcoh(1477532))
                        .HasColumnType(StringTable.bcoh(1478216));

                    b.Property<DateTime>(StringTable.bcoh(1477337))
                        .HasColumnType(StringTable.bcoh(1478216));

                    // A double gives double precision, about 15 to 17 significant digits, so it
                    // keeps values that a float property elsewhere in this model would round.
                    b.Property<double>(StringTable.bcoh(1477293))
                        .HasColumnType(StringTable.bcoh(1488376));

                    b.Property<string>(StringTable.bcoh(1488045))
                        .HasColumnType(StringTable.bcoh(1481548));

                    b.HasKey(StringTable.bcoh(1482466));

                    b.HasIndex(StringTable.bcoh(1482466));

                    b.HasIndex(StringTable.bcoh(1476671));

                    b.ToTable(StringTable.bcoh(1488679));
                });

            // An integer-keyed entity with an alternate key over a Guid and an integer, each also
            // indexed on its own. It has two required relationships with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1195237), b =>
                {
                    b.Property<int>(StringTable.bcoh(1486870))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1487405))
                        .HasAnnotation(StringTable.bcoh(1487397), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1487364))
                        .HasColumnType(StringTable.bcoh(1487599));

                    b.Property<string>(StringTable.bcoh(1489986))
                        .HasColumnType(StringTable.bcoh(1487599));

                    b.Property<DateTime>(StringTable.bcoh(1489898))
                        .HasColumnType(StringTable.bcoh(1489799));

                    b.Property<double>(StringTable.bcoh(1489507))
                        .HasColumnType(StringTable.bcoh(1489556));

                    b.Property<Guid>(StringTable.bcoh(1484249))
                        .HasColumnType(StringTable.bcoh(1483801));

                    b.Property<int>(StringTable.bcoh(1483993))
                        .HasColumnType(StringTable.bcoh(1487405));

                    b.Property<string>(StringTable.bcoh(1484316))
                        .HasColumnType(StringTable.bcoh(1487599));

                    b.HasKey(StringTable.bcoh(1486870));

                    // The alternate key covers the Guid and integer pair, so each combination may
                    // appear only once. For one Guid, a row with 1 and a row with 2 can both
                    // exist, but not two rows with 1. Both properties become read-only once the
                    // row is saved.
                    b.HasAlternateKey(StringTable.bcoh(1484249), StringTable.bcoh(1483993));

                    b.HasIndex(StringTable.bcoh(1484249));

                    // An index on the integer alone. The alternate key's index leads with the
                    // Guid, so it does not cover lookups that use only the integer.
                    b.HasIndex(StringTable.bcoh(1483993));

                    b.ToTable(StringTable.bcoh(1483705));
                });

            // An integer-keyed entity with two strings, a DateTime, and an alternate key over an
            // integer and a Guid. It depends on two principals, both required with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1195172), b =>
                {
                    b.Property<int>(StringTable.bcoh(1485878))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1486566))
                        .HasAnnotation(StringTable.bcoh(1486582), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1486549))
                        .HasColumnType(StringTable.bcoh(1486510));

                    b.Property<string>(StringTable.bcoh(1486499))
                        .HasColumnType(StringTable.bcoh(1486510));

                    b.Property<DateTime>(StringTable.bcoh(1486491))
                        .HasColumnType(StringTable.bcoh(1486480));

                    b.Property<Guid>(StringTable.bcoh(1485170))
                        .HasColumnType(StringTable.bcoh(1485125));

                    b.Property<int>(StringTable.bcoh(1485231))
                        .HasColumnType(StringTable.bcoh(1486566));

                    b.HasKey(StringTable.bcoh(1485878));

                    // Here the alternate key lists the integer first, so its index leads with the
                    // integer and covers lookups on that column. The Guid gets its own index
                    // below.
                    b.HasAlternateKey(StringTable.bcoh(1485231), StringTable.bcoh(1485170));

                    b.HasIndex(StringTable.bcoh(1485170));

                    b.ToTable(StringTable.bcoh(1485193));
                });

            // An integer-keyed entity with a DateTime, a string, and an indexed Guid and integer.
            // Of its two required relationships with cascade delete, one has no collection on the
            // principal side.
            modelBuilder.Entity(StringTable.bcoh(1195850), b =>
                {
                    b.Property<int>(StringTable.bcoh(1485335))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1485530))
                        .HasAnnotation(StringTable.bcoh(1496543), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(1496943))
                        .HasColumnType(StringTable.bcoh(1496932));

                    b.Property<string>(StringTable.bcoh(1496883))
                        .HasColumnType(StringTable.bcoh(1496699));

                    b.Property<Guid>(StringTable.bcoh(1496688))
                        .HasColumnType(StringTable.bcoh(1496651));

                    b.Property<int>(StringTable.bcoh(1496640))
                        .HasColumnType(StringTable.bcoh(1485530));

                    b.HasKey(StringTable.bcoh(1485335));

                    b.HasIndex(StringTable.bcoh(1496688));

                    b.HasIndex(StringTable.bcoh(1496640));

                    b.ToTable(StringTable.bcoh(1496656));
                });

            // An integer-keyed entity with a DateTime, three Guids and an integer, where two of
            // the Guids and the integer are indexed. It is the dependent of three required
            // relationships with cascade delete, so deleting a matching row in any one of those
            // principals removes the rows here that reference it.
            modelBuilder.Entity(StringTable.bcoh(1196016), b =>
                {
                    b.Property<int>(StringTable.bcoh(1495124))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1495084))
                        .HasAnnotation(StringTable.bcoh(1495097), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(1495849))
                        .HasColumnType(StringTable.bcoh(1498588));

                    b.Property<DateTime>(StringTable.bcoh(1498189))
                        .HasColumnType(StringTable.bcoh(1498255));

                    b.Property<Guid>(StringTable.bcoh(1497579))
                        .HasColumnType(StringTable.bcoh(1498588));

                    b.Property<Guid>(StringTable.bcoh(1497133))
                        .HasColumnType(StringTable.bcoh(1498588));

                    b.Property<int>(StringTable.bcoh(1497149))
                        .HasColumnType(StringTable.bcoh(1495084));

                    b.HasKey(StringTable.bcoh(1495124));

                    b.HasIndex(StringTable.bcoh(1497579));

                    b.HasIndex(StringTable.bcoh(1497133));

                    b.HasIndex(StringTable.bcoh(1497149));

                    b.ToTable(StringTable.bcoh(1498051));
                });

            // An integer-keyed entity of strings, two DateTime values, three booleans and an
            // integer. It has no secondary index and no relationship.
            modelBuilder.Entity(StringTable.bcoh(1195610), b =>
                {
                    b.Property<int>(StringTable.bcoh(1497707))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1491972))
                        .HasAnnotation(StringTable.bcoh(1492206), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1492173))
                        .HasColumnType(StringTable.bcoh(1492162));

                    b.Property<string>(StringTable.bcoh(1492167))
                        .HasColumnType(StringTable.bcoh(1492162));

                    b.Property<DateTime>(StringTable.bcoh(1492182))
                        .HasColumnType(StringTable.bcoh(1492131));

                    b.Property<DateTime>(StringTable.bcoh(1490950))
                        .HasColumnType(StringTable.bcoh(1492131));

                    b.Property<string>(StringTable.bcoh(1494312))
                        .HasColumnType(StringTable.bcoh(1492162));

                    b.Property<bool>(StringTable.bcoh(1494320))
                        .HasColumnType(StringTable.bcoh(1494272));

                    b.Property<bool>(StringTable.bcoh(1494296))
                        .HasColumnType(StringTable.bcoh(1494272));

                    b.Property<bool>(StringTable.bcoh(1494041))
                        .HasColumnType(StringTable.bcoh(1494272));

                    b.Property<string>(StringTable.bcoh(1494852))
                        .HasColumnType(StringTable.bcoh(1492162));

                    b.Property<string>(StringTable.bcoh(1494951))
                        .HasColumnType(StringTable.bcoh(1492162));

                    b.Property<int>(StringTable.bcoh(1494919))
                        .HasColumnType(StringTable.bcoh(1491972));

                    b.HasKey(StringTable.bcoh(1497707));

                    b.ToTable(StringTable.bcoh(1494772));
                });

            // An integer-keyed entity with two nullable doubles, a string and an indexed Guid. It
            // is a required dependent with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1194950), b =>
                {
                    b.Property<int>(StringTable.bcoh(1494690))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1493929))
                        .HasAnnotation(StringTable.bcoh(1493516), NpgsqlValueGenerationStrategy.SerialColumn);

                    // double? lets a row leave this number NULL, which is different from storing
                    // 0.
                    b.Property<double?>(StringTable.bcoh(1504751))
                        .HasColumnType(StringTable.bcoh(1504424));

                    b.Property<Guid>(StringTable.bcoh(1505158))
                        .HasColumnType(StringTable.bcoh(1504885));

                    b.Property<string>(StringTable.bcoh(1504860))
                        .HasColumnType(StringTable.bcoh(1503494));

                    b.Property<double?>(StringTable.bcoh(1503304))
                        .HasColumnType(StringTable.bcoh(1504424));

                    b.HasKey(StringTable.bcoh(1494690));

                    b.HasIndex(StringTable.bcoh(1505158));

                    b.ToTable(StringTable.bcoh(1503264));
                });

            // An integer-keyed entity with two DateTime values, a boolean and two strings, the
            // second string indexed. In the relationship pass it is an optional dependent, and its
            // principal has no collection of these rows.
            modelBuilder.Entity(StringTable.bcoh(1194880), b =>
                {
                    b.Property<int>(StringTable.bcoh(1503458))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1503485))
                        .HasAnnotation(StringTable.bcoh(1503421), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(1504068))
                        .HasColumnType(StringTable.bcoh(1504081));

                    b.Property<DateTime>(StringTable.bcoh(1504002))
                        .HasColumnType(StringTable.bcoh(1504081));

                    b.Property<bool>(StringTable.bcoh(1504236))
                        .HasColumnType(StringTable.bcoh(1503745));

                    b.Property<string>(StringTable.bcoh(1503769))
                        .HasColumnType(StringTable.bcoh(1503774));

                    b.Property<string>(StringTable.bcoh(1503979))
                        .HasColumnType(StringTable.bcoh(1503774));

                    b.HasKey(StringTable.bcoh(1503458));

                    // A nullable string column can be indexed. PostgreSQL keeps NULL entries in
                    // the index, and any number of rows may share a value because the index is not
                    // unique.
                    b.HasIndex(StringTable.bcoh(1503979));

                    b.ToTable(StringTable.bcoh(1503937));
                });

            // A string-keyed entity at the root of a table-per-hierarchy mapping. A required
            // string property serves as the discriminator, a second string is a concurrency token,
            // and one of its two length-limited strings backs a unique named index.
            modelBuilder.Entity(StringTable.bcoh(1194735), b =>
                {
                    b.Property<string>(StringTable.bcoh(1503905))
                        .HasColumnType(StringTable.bcoh(1503931));

                    // A concurrency token: EF checks the loaded value of this column on UPDATE and
                    // DELETE. If another writer changed the row in between, SaveChanges throws
                    // DbUpdateConcurrencyException.
                    b.Property<string>(StringTable.bcoh(1506554))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1503931));

                    // This required string is the discriminator declared below. It must be NOT
                    // NULL because EF reads it to decide which CLR type each row becomes.
                    b.Property<string>(StringTable.bcoh(1506507))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1503931));

                    b.Property<string>(StringTable.bcoh(1506947))
                        .HasColumnType(StringTable.bcoh(1505760))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1505346))
                        .HasColumnType(StringTable.bcoh(1505760))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(1503905));

                    // A unique named index on the second length-limited string. As with the other
                    // unique indexes under PostgreSQL, NULL values do not conflict with each
                    // other.
                    b.HasIndex(StringTable.bcoh(1505346))
                        .IsUnique()
                        .HasName(StringTable.bcoh(1505336));

                    b.ToTable(StringTable.bcoh(1505427));

                    // Declares the required string property as the discriminator and sets the
                    // value written for rows of this root type; derived types store their own
                    // values in the same column. A row whose discriminator matches no configured
                    // value cannot be materialized and causes an exception when it is queried.
                    b.HasDiscriminator<string>(StringTable.bcoh(1506507)).HasValue(StringTable.bcoh(1505928));
                });

            // An integer-keyed entity with two optional strings and one required, indexed string.
            // The relationship pass makes it a required dependent with cascade delete and no
            // navigation on either side.
            modelBuilder.Entity(StringTable.bcoh(1194680), b =>
                {
                    b.Property<int>(StringTable.bcoh(1500599))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1500549))
                        .HasAnnotation(StringTable.bcoh(1500573), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1500795))
                        .HasColumnType(StringTable.bcoh(1500675));

                    b.Property<string>(StringTable.bcoh(1499409))
                        .HasColumnType(StringTable.bcoh(1500675));

                    // IsRequired makes this indexed string NOT NULL, so the database rejects a row
                    // that leaves it null.
                    b.Property<string>(StringTable.bcoh(1499942))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1500675));

                    b.HasKey(StringTable.bcoh(1500599));

                    b.HasIndex(StringTable.bcoh(1499942));

                    b.ToTable(StringTable.bcoh(1499718));
                });

            // The same shape as the previous entity: a generated integer key, two optional
            // strings, one required indexed string, and a required relationship with cascade
            // delete and no navigations.
            modelBuilder.Entity(StringTable.bcoh(1189240), b =>
                {
                    b.Property<int>(StringTable.bcoh(1502981))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1503202))
                        .HasAnnotation(StringTable.bcoh(1501679), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1502189))
                        .HasColumnType(StringTable.bcoh(1502171));

                    b.Property<string>(StringTable.bcoh(1502124))
                        .HasColumnType(StringTable.bcoh(1502171));

                    b.Property<string>(StringTable.bcoh(1502119))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1502171));

                    b.HasKey(StringTable.bcoh(1502981));

                    b.HasIndex(StringTable.bcoh(1502119));

                    b.ToTable(StringTable.bcoh(1501806));
                });

            // An entity with a composite key of two strings plus two more strings, one of them
            // required and indexed. It is a required dependent with cascade delete and no
            // navigations.
            modelBuilder.Entity(StringTable.bcoh(1188013), b =>
                {
                    b.Property<string>(StringTable.bcoh(1446926))
                        .HasColumnType(StringTable.bcoh(1447504));

                    b.Property<string>(StringTable.bcoh(1447486))
                        .HasColumnType(StringTable.bcoh(1447504));

                    b.Property<string>(StringTable.bcoh(1446147))
                        .HasColumnType(StringTable.bcoh(1447504));

                    b.Property<string>(StringTable.bcoh(1449394))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1447504));

                    // A composite string key: the application must set both members, and each pair
                    // may occur only once.
                    b.HasKey(StringTable.bcoh(1446926), StringTable.bcoh(1447486));

                    b.HasIndex(StringTable.bcoh(1449394));

                    b.ToTable(StringTable.bcoh(1449690));
                });

            // An entity made up only of a two-string composite key, with the second key member
            // also indexed. In the relationship pass it depends on two principals, each with
            // cascade delete, and has no navigations.
            modelBuilder.Entity(StringTable.bcoh(1188716), b =>
                {
                    b.Property<string>(StringTable.bcoh(1449621))
                        .HasColumnType(StringTable.bcoh(1443053));

                    b.Property<string>(StringTable.bcoh(1443369))
                        .HasColumnType(StringTable.bcoh(1443053));

                    b.HasKey(StringTable.bcoh(1449621), StringTable.bcoh(1443369));

                    // As with the integer pair key earlier, the key's index leads with the first
                    // column, so this separate index serves lookups on the second column.
                    b.HasIndex(StringTable.bcoh(1443369));

                    b.ToTable(StringTable.bcoh(1443360));
                });

            // An entity with a three-part string key and one more string. It has no secondary
            // index and one required relationship with cascade delete and no navigations.
            modelBuilder.Entity(StringTable.bcoh(1188364), b =>
                {
                    b.Property<string>(StringTable.bcoh(1442718))
                        .HasColumnType(StringTable.bcoh(1442414));

                    b.Property<string>(StringTable.bcoh(1444884))
                        .HasColumnType(StringTable.bcoh(1442414));

                    b.Property<string>(StringTable.bcoh(1445077))
                        .HasColumnType(StringTable.bcoh(1442414));

                    b.Property<string>(StringTable.bcoh(1445030))
                        .HasColumnType(StringTable.bcoh(1442414));

                    // The three strings together identify a row. A new row is rejected only when
                    // all three values match an existing one, and none of the three may be NULL.
                    b.HasKey(StringTable.bcoh(1442718), StringTable.bcoh(1444884), StringTable.bcoh(1445077));

                    b.ToTable(StringTable.bcoh(1444206));
                });

            // A Guid-keyed entity with two more Guids and an integer, one of the Guids indexed. It
            // is a required dependent with cascade delete whose principal keeps no collection of
            // these rows.
            modelBuilder.Entity(StringTable.bcoh(1190382), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1444169))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1443924));

                    b.Property<Guid>(StringTable.bcoh(1455804))
                        .HasColumnType(StringTable.bcoh(1443924));

                    b.Property<int>(StringTable.bcoh(1455761))
                        .HasColumnType(StringTable.bcoh(1454442));

                    b.Property<Guid>(StringTable.bcoh(1454434))
                        .HasColumnType(StringTable.bcoh(1443924));

                    b.HasKey(StringTable.bcoh(1444169));

                    b.HasIndex(StringTable.bcoh(1455804));

                    b.ToTable(StringTable.bcoh(1454452));
                });

            // A Guid-keyed entity with two strings, and no index or relationship.
            modelBuilder.Entity(StringTable.bcoh(1189889), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1454338))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1454893));

                    b.Property<string>(StringTable.bcoh(1454887))
                        .HasColumnType(StringTable.bcoh(1454899));

                    b.Property<string>(StringTable.bcoh(1454856))
                        .HasColumnType(StringTable.bcoh(1454899));

                    b.HasKey(StringTable.bcoh(1454338));

                    b.ToTable(StringTable.bcoh(1454852));
                });

            // A Guid-keyed entity with a boolean, two DateTime values, an indexed Guid and a
            // string. It is a required dependent with cascade delete and navigations on both
            // sides.
            modelBuilder.Entity(StringTable.bcoh(1190872), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1457419))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1457427));

                    b.Property<bool>(StringTable.bcoh(1457777))
                        .HasColumnType(StringTable.bcoh(1456394));

                    b.Property<DateTime>(StringTable.bcoh(1456386))
                        .HasColumnType(StringTable.bcoh(1456629));

                    b.Property<DateTime>(StringTable.bcoh(1456593))
                        .HasColumnType(StringTable.bcoh(1456629));

                    b.Property<Guid>(StringTable.bcoh(1456556))
                        .HasColumnType(StringTable.bcoh(1457427));

                    b.Property<string>(StringTable.bcoh(1456525))
                        .HasColumnType(StringTable.bcoh(1456896));

                    b.HasKey(StringTable.bcoh(1457419));

                    b.HasIndex(StringTable.bcoh(1456556));

                    b.ToTable(StringTable.bcoh(1451036));
                });

            // A Guid-keyed entity with three integers, an indexed Guid and a boolean. It is a
            // required dependent with cascade delete and no collection on the principal side.
            modelBuilder.Entity(StringTable.bcoh(1201363), b =>
                {
                    // The key is generated by EF on add, like the other Guid keys marked
                    // ValueGeneratedOnAdd.
                    b.Property<Guid>(StringTable.bcoh(1451263))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1451185));

                    b.Property<int>(StringTable.bcoh(1451190))
                        .HasColumnType(StringTable.bcoh(1450043));

                    b.Property<int>(StringTable.bcoh(1450236))
                        .HasColumnType(StringTable.bcoh(1450043));

                    b.Property<int>(StringTable.bcoh(1450184))
                        .HasColumnType(StringTable.bcoh(1450043));

                    b.Property<Guid>(StringTable.bcoh(1450191))
                        .HasColumnType(StringTable.bcoh(1451185));

                    b.Property<bool>(StringTable.bcoh(1450760))
                        .HasColumnType(StringTable.bcoh(1450704));

                    b.HasKey(StringTable.bcoh(1451263));

                    b.HasIndex(StringTable.bcoh(1450191));

                    b.ToTable(StringTable.bcoh(1450673));
                });

            // An integer-keyed entity with a string and an indexed integer. In the relationship
            // pass it is a required dependent with cascade delete and no collection on the
            // principal side.
            modelBuilder.Entity(StringTable.bcoh(1200324), b =>
                {
                    b.Property<int>(StringTable.bcoh(1450652))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1453404))
                        .HasAnnotation(StringTable.bcoh(1453348), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1453898))
                        .HasColumnType(StringTable.bcoh(1453763));

                    b.Property<int>(StringTable.bcoh(1453784))
                        .HasColumnType(StringTable.bcoh(1453404));

                    b.HasKey(StringTable.bcoh(1450652));

                    b.HasIndex(StringTable.bcoh(1453784));

                    b.ToTable(StringTable.bcoh(1453781));
                });

            // A derived entity type in the table-per-hierarchy mapping. It has no HasKey or
            // ToTable of its own: it takes the key of its base type, shares the base type's table,
            // and adds its own columns to that table.
            modelBuilder.Entity(StringTable.bcoh(1203482), b =>
                {
                    b.HasBaseType(StringTable.bcoh(1453720));

                    // Columns added by a derived type are nullable in the shared table, because
                    // rows of the base type or of other derived types have no value for them. That
                    // holds for the boolean below as well, even though its CLR property is
                    // non-nullable.
                    b.Property<string>(StringTable.bcoh(1452380))
                        .HasColumnType(StringTable.bcoh(1452328));

                    b.Property<bool>(StringTable.bcoh(1452333))
                        .HasColumnType(StringTable.bcoh(1452267));

                    // HasDiscriminator with no arguments reuses the discriminator property
                    // configured on the base type. HasValue sets the value stored for rows of this
                    // derived type, and it must differ from the base type's value so EF can tell
                    // the two apart when reading rows.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(1452259));
                });

            // Second pass: the same entity names are configured again, this time only with
            // relationships. Every entity named from here on was declared above, so these calls
            // extend existing entity types rather than creating new ones. HasOne names the
            // principal type and this side's navigation, WithMany names the collection on the
            // principal, and HasForeignKey names the dependent's foreign-key property.
            modelBuilder.Entity(StringTable.bcoh(1243848), b =>
                {
                    // Required with cascade delete: the foreign-key column is NOT NULL, so each
                    // row must point at an existing principal, and deleting a principal deletes
                    // its dependents in the same operation. For example, deleting one principal
                    // that has five dependents removes six rows.
                    b.HasOne(StringTable.bcoh(1452235), StringTable.bcoh(1452208))
                        .WithMany(StringTable.bcoh(1452169))
                        .HasForeignKey(StringTable.bcoh(1452167))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The same required pattern with cascade delete: removing the principal also removes
            // these rows.
            modelBuilder.Entity(StringTable.bcoh(1243835), b =>
                {
                    b.HasOne(StringTable.bcoh(1452178), StringTable.bcoh(1452732))
                        .WithMany(StringTable.bcoh(1464160))
                        .HasForeignKey(StringTable.bcoh(1464288))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Three relationships with neither IsRequired nor OnDelete, so each is optional and
            // its foreign key may be NULL. The EF Core default for optional relationships is
            // ClientSetNull: when a principal is deleted, EF sets the foreign key to NULL on
            // tracked dependents, but the database constraint takes no action. Deleting a
            // principal that still has untracked dependent rows therefore fails with a constraint
            // error.
            modelBuilder.Entity(StringTable.bcoh(1238297), b =>
                {
                    b.HasOne(StringTable.bcoh(1464265), StringTable.bcoh(1462608))
                        .WithMany(StringTable.bcoh(1463271))
                        .HasForeignKey(StringTable.bcoh(1465567));

                    b.HasOne(StringTable.bcoh(1464891), StringTable.bcoh(1465075))
                        .WithMany(StringTable.bcoh(1463271))
                        .HasForeignKey(StringTable.bcoh(1465035));

                    b.HasOne(StringTable.bcoh(1459711), StringTable.bcoh(1459617))
                        .WithMany(StringTable.bcoh(1463271))
                        .HasForeignKey(StringTable.bcoh(1459584));
                });

            // A required relationship with cascade delete and navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1238462), b =>
                {
                    b.HasOne(StringTable.bcoh(1460164), StringTable.bcoh(1459958))
                        .WithMany(StringTable.bcoh(1459917))
                        .HasForeignKey(StringTable.bcoh(1459908))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // WithMany() with no argument means the principal has no collection of these
            // dependents; only this side navigates to the principal. Cascade delete still applies
            // in the database.
            modelBuilder.Entity(StringTable.bcoh(1237370), b =>
                {
                    b.HasOne(StringTable.bcoh(1459933), StringTable.bcoh(1458562))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1461522))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1237922), b =>
                {
                    b.HasOne(StringTable.bcoh(1461755), StringTable.bcoh(1462024))
                        .WithMany(StringTable.bcoh(1460307))
                        .HasForeignKey(StringTable.bcoh(1460476))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1237617), b =>
                {
                    b.HasOne(StringTable.bcoh(1460418), StringTable.bcoh(1471810))
                        .WithMany(StringTable.bcoh(1471884))
                        .HasForeignKey(StringTable.bcoh(1471902))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // HasOne with only a type name declares no navigation on this side, while the WithMany
            // argument adds a collection on the principal. From the dependent's side, the
            // relationship exists only through the foreign key.
            modelBuilder.Entity(StringTable.bcoh(1187327), b =>
                {
                    b.HasOne(StringTable.bcoh(1471599))
                        .WithMany(StringTable.bcoh(1472379))
                        .HasForeignKey(StringTable.bcoh(1472329))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The composite-key entity depends on two principals, each required with cascade
            // delete, so deleting a row on either side removes every pair row that references it.
            // For example, deleting one principal that appears in three pairs removes those three
            // pair rows.
            modelBuilder.Entity(StringTable.bcoh(1187249), b =>
                {
                    b.HasOne(StringTable.bcoh(1470476), StringTable.bcoh(1470676))
                        .WithMany(StringTable.bcoh(1470640))
                        .HasForeignKey(StringTable.bcoh(1471297))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1471256), StringTable.bcoh(1471126))
                        .WithMany(StringTable.bcoh(1473899))
                        .HasForeignKey(StringTable.bcoh(1473580))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete, with no navigation on this side but a
            // collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(1186818), b =>
                {
                    b.HasOne(StringTable.bcoh(1473540))
                        .WithMany(StringTable.bcoh(1473706))
                        .HasForeignKey(StringTable.bcoh(1474107))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1186125), b =>
                {
                    b.HasOne(StringTable.bcoh(1474098), StringTable.bcoh(1472877))
                        .WithMany(StringTable.bcoh(1472866))
                        .HasForeignKey(StringTable.bcoh(1472886))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete: the foreign key must always hold an
            // existing principal's key.
            modelBuilder.Entity(StringTable.bcoh(1186236), b =>
                {
                    b.HasOne(StringTable.bcoh(1473249), StringTable.bcoh(1473176))
                        .WithMany(StringTable.bcoh(1473174))
                        .HasForeignKey(StringTable.bcoh(1467910))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1186696), b =>
                {
                    b.HasOne(StringTable.bcoh(1467131), StringTable.bcoh(1469613))
                        .WithMany(StringTable.bcoh(1469606))
                        .HasForeignKey(StringTable.bcoh(1469620))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The first relationship is optional with the default delete behavior, so its foreign
            // key may be NULL. The second is required with cascade delete. Neither principal has a
            // collection pointing back here.
            modelBuilder.Entity(StringTable.bcoh(1181487), b =>
                {
                    b.HasOne(StringTable.bcoh(1468779), StringTable.bcoh(1468763))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1468427));

                    b.HasOne(StringTable.bcoh(1468439), StringTable.bcoh(1545323))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1545974))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required relationships with cascade delete, so a row here is removed when either
            // of its two principals is deleted.
            modelBuilder.Entity(StringTable.bcoh(1179934), b =>
                {
                    b.HasOne(StringTable.bcoh(1544609), StringTable.bcoh(1544239))
                        .WithMany(StringTable.bcoh(1544422))
                        .HasForeignKey(StringTable.bcoh(1544771))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1544741), StringTable.bcoh(1547673))
                        .WithMany(StringTable.bcoh(1544422))
                        .HasForeignKey(StringTable.bcoh(1547846))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Mixed delete behaviors on one dependent. The first relationship uses Restrict, so
            // deleting that principal fails while rows here still reference it, until those rows
            // are removed or repointed. The second uses Cascade, so deleting its principal removes
            // these rows automatically.
            modelBuilder.Entity(StringTable.bcoh(1183175), b =>
                {
                    b.HasOne(StringTable.bcoh(1546337), StringTable.bcoh(1546287))
                        .WithMany(StringTable.bcoh(1546303))
                        .HasForeignKey(StringTable.bcoh(1546247))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1546416), StringTable.bcoh(1546856))
                        .WithMany(StringTable.bcoh(1546303))
                        .HasForeignKey(StringTable.bcoh(1541287))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1182822), b =>
                {
                    b.HasOne(StringTable.bcoh(1541758), StringTable.bcoh(1541695))
                        .WithMany(StringTable.bcoh(1540569))
                        .HasForeignKey(StringTable.bcoh(1540517))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A one-to-one relationship: it uses WithOne instead of WithMany. HasForeignKey takes
            // the dependent entity type's name as its first argument, because either side of a
            // one-to-one could hold the key. Each principal row can be matched by at most one
            // dependent row, and deleting the principal cascades to that row.
            modelBuilder.Entity(StringTable.bcoh(1181762), b =>
                {
                    b.HasOne(StringTable.bcoh(1540909), StringTable.bcoh(1541099))
                        .WithOne(StringTable.bcoh(1541059))
                        .HasForeignKey(StringTable.bcoh(1543473), StringTable.bcoh(1543631))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Another required one-to-one relationship with cascade delete, again naming the
            // dependent type in HasForeignKey.
            modelBuilder.Entity(StringTable.bcoh(1182480), b =>
                {
                    b.HasOne(StringTable.bcoh(1543277), StringTable.bcoh(1543192))
                        .WithOne(StringTable.bcoh(1543822))
                        .HasForeignKey(StringTable.bcoh(1542631), StringTable.bcoh(1542591))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required one-to-one relationship with cascade delete, configured the same way as
            // the two above.
            modelBuilder.Entity(StringTable.bcoh(1182642), b =>
                {
                    b.HasOne(StringTable.bcoh(1542581), StringTable.bcoh(1542218))
                        .WithOne(StringTable.bcoh(1542156))
                        .HasForeignKey(StringTable.bcoh(1542783), StringTable.bcoh(1542668))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required one-to-one relationship with cascade delete; this entity's block above
            // also declared a unique index on a Guid property.
            modelBuilder.Entity(StringTable.bcoh(1193311), b =>
                {
                    b.HasOne(StringTable.bcoh(1553896), StringTable.bcoh(1554386))
                        .WithOne(StringTable.bcoh(1554343))
                        .HasForeignKey(StringTable.bcoh(1554034), StringTable.bcoh(1552680))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1193233), b =>
                {
                    b.HasOne(StringTable.bcoh(1552647), StringTable.bcoh(1553225))
                        .WithMany(StringTable.bcoh(1552945))
                        .HasForeignKey(StringTable.bcoh(1552913))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete: these rows go when their principal is
            // deleted.
            modelBuilder.Entity(StringTable.bcoh(1193819), b =>
                {
                    b.HasOne(StringTable.bcoh(1553126), StringTable.bcoh(1553069))
                        .WithMany(StringTable.bcoh(1553083))
                        .HasForeignKey(StringTable.bcoh(1555568))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and a collection navigation on the
            // principal.
            modelBuilder.Entity(StringTable.bcoh(1193744), b =>
                {
                    b.HasOne(StringTable.bcoh(1556345), StringTable.bcoh(1556196))
                        .WithMany(StringTable.bcoh(1550155))
                        .HasForeignKey(StringTable.bcoh(1549869))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and no collection on the principal side.
            modelBuilder.Entity(StringTable.bcoh(1193659), b =>
                {
                    b.HasOne(StringTable.bcoh(1549876), StringTable.bcoh(1548782))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1548701))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1192582), b =>
                {
                    b.HasOne(StringTable.bcoh(1548410), StringTable.bcoh(1549085))
                        .WithMany(StringTable.bcoh(1551463))
                        .HasForeignKey(StringTable.bcoh(1551475))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required relationships with cascade delete, so a row here is deleted when either
            // principal is deleted.
            modelBuilder.Entity(StringTable.bcoh(1195237), b =>
                {
                    b.HasOne(StringTable.bcoh(1551012), StringTable.bcoh(1561970))
                        .WithMany(StringTable.bcoh(1562583))
                        .HasForeignKey(StringTable.bcoh(1562553))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1562548), StringTable.bcoh(1562156))
                        .WithMany(StringTable.bcoh(1562583))
                        .HasForeignKey(StringTable.bcoh(1562151))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required relationships with cascade delete, each with a collection navigation on
            // its principal.
            modelBuilder.Entity(StringTable.bcoh(1195172), b =>
                {
                    b.HasOne(StringTable.bcoh(1562279), StringTable.bcoh(1560934))
                        .WithMany(StringTable.bcoh(1560731))
                        .HasForeignKey(StringTable.bcoh(1561470))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1561409), StringTable.bcoh(1564153))
                        .WithMany(StringTable.bcoh(1564109))
                        .HasForeignKey(StringTable.bcoh(1564646))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required relationships with cascade delete: the first has no collection on the
            // principal side, and the second has one.
            modelBuilder.Entity(StringTable.bcoh(1195850), b =>
                {
                    b.HasOne(StringTable.bcoh(1562913), StringTable.bcoh(1562675))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1562642))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1563368), StringTable.bcoh(1563353))
                        .WithMany(StringTable.bcoh(1563348))
                        .HasForeignKey(StringTable.bcoh(1563326))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Three required relationships with cascade delete. Deleting a row from any of the
            // three principals removes the dependents that reference it, so a row here survives
            // only while all three of its principals exist.
            modelBuilder.Entity(StringTable.bcoh(1196016), b =>
                {
                    b.HasOne(StringTable.bcoh(1563275), StringTable.bcoh(1557835))
                        .WithMany(StringTable.bcoh(1557852))
                        .HasForeignKey(StringTable.bcoh(1557796))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1558439), StringTable.bcoh(1557332))
                        .WithMany(StringTable.bcoh(1557852))
                        .HasForeignKey(StringTable.bcoh(1557282))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1557263), StringTable.bcoh(1559904))
                        .WithMany(StringTable.bcoh(1557852))
                        .HasForeignKey(StringTable.bcoh(1559922))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1194950), b =>
                {
                    b.HasOne(StringTable.bcoh(1560407), StringTable.bcoh(1560491))
                        .WithMany(StringTable.bcoh(1558874))
                        .HasForeignKey(StringTable.bcoh(1558826))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // An optional relationship with no collection on the principal and the default delete
            // behavior. The foreign key may be NULL, and deleting the principal does not cascade.
            modelBuilder.Entity(StringTable.bcoh(1194880), b =>
                {
                    b.HasOne(StringTable.bcoh(1559475), StringTable.bcoh(1559154))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1559159));
                });

            // A required relationship with cascade delete and no navigation on either side: HasOne
            // names only the principal type and WithMany is empty. It exists only as a foreign-key
            // constraint plus a delete behavior.
            modelBuilder.Entity(StringTable.bcoh(1194680), b =>
                {
                    b.HasOne(StringTable.bcoh(1569915))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1570031))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and no navigation on either side, like
            // the one above.
            modelBuilder.Entity(StringTable.bcoh(1189240), b =>
                {
                    b.HasOne(StringTable.bcoh(1568811))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1569001))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and no navigations, linking the
            // composite-key entity to its principal.
            modelBuilder.Entity(StringTable.bcoh(1188013), b =>
                {
                    b.HasOne(StringTable.bcoh(1568992))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1572806))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Both relationships of this entity have no navigations, and deleting a row in either
            // principal cascades to the rows here that reference it.
            modelBuilder.Entity(StringTable.bcoh(1188716), b =>
                {
                    b.HasOne(StringTable.bcoh(1572829))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1572554))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1572545))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1571192))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A single required relationship with cascade delete and no navigations, for the
            // entity with the three-part key.
            modelBuilder.Entity(StringTable.bcoh(1188364), b =>
                {
                    b.HasOne(StringTable.bcoh(1571146))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1571080))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and a navigation only on this side.
            modelBuilder.Entity(StringTable.bcoh(1190382), b =>
                {
                    b.HasOne(StringTable.bcoh(1571087), StringTable.bcoh(1571319))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1571359))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete and navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1190872), b =>
                {
                    b.HasOne(StringTable.bcoh(1571555), StringTable.bcoh(1566565))
                        .WithMany(StringTable.bcoh(1566539))
                        .HasForeignKey(StringTable.bcoh(1566545))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required relationship with cascade delete; the principal keeps no collection of
            // these rows.
            modelBuilder.Entity(StringTable.bcoh(1201363), b =>
                {
                    b.HasOne(StringTable.bcoh(1566497), StringTable.bcoh(1566311))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1564943))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The last relationship in the model: required, with cascade delete and a navigation
            // only on this side. The model built up to this point is what EF treats as the target
            // state of this migration.
            modelBuilder.Entity(StringTable.bcoh(1200324), b =>
                {
                    b.HasOne(StringTable.bcoh(1564899), StringTable.bcoh(1565597))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1567770))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
