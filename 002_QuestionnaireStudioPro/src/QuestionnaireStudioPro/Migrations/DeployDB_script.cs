/*
 * Sets up the database for this migration by running two SQL scripts that are read from disk when
 * the migration runs. It also records, in BuildTargetModel, the EF Core model this migration
 * leaves behind. Up does all of the database work through migrationBuilder.Sql, so no table
 * operations are built from the model. BuildTargetModel only builds metadata, which EF compares
 * later migrations against. It first declares each entity's properties, keys, indexes and table,
 * then reopens entities by the same StringTable key to add their relationships. To pair a
 * relationship block with its entity definition, match the key passed to StringTable.Get.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to the application's context type. EF orders
    /// migrations by the Migration attribute's id and writes that id into the migrations history
    /// table once Up has been applied.
    /// </summary>
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20181225125429_DeployDB_script")]
    public class DeployDB_script : Migration
    {
        /// <summary>
        /// Queues the two scripts in a fixed order: setup first, then data. Both files are read in
        /// full when the migration runs, so changing a script changes what any later run of this
        /// migration applies.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The path is built from the application's base directory, so the .sql files must sit
            // in a Migrations folder beside the running binaries. File.ReadAllText throws if the
            // file is absent. Up only collects operations, so that exception stops the migration
            // before any queued SQL is executed.
            var setupScriptPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Migrations", "InitialDatabaseSetup.sql");
            // Passing false for suppressTransaction keeps the script inside the migration's
            // transaction. PostgreSQL runs DDL transactionally, so a failing statement rolls back
            // the work queued by this migration along with it.
            migrationBuilder.Sql(System.IO.File.ReadAllText(setupScriptPath), false);

            // Queued after the setup script, so its statements run against whatever the setup
            // script has already created earlier in the same migration.
            var insertScriptPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Migrations", "InitialDatabaseData.sql");
            // Uses the same transaction setting as the setup script, so the two scripts commit
            // together or roll back together.
            migrationBuilder.Sql(System.IO.File.ReadAllText(insertScriptPath), false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the model as it stands once this migration is applied. EF starts from this
        /// snapshot when it works out the next migration's differences. Nothing here reads or
        /// writes the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These annotations apply to the whole model. Under SerialColumn, integer keys marked
            // ValueGeneratedOnAdd map to PostgreSQL serial columns, or bigserial for long. The
            // limit of 63 matches PostgreSQL's maximum identifier length, and EF shortens longer
            // generated key and index names to fit it.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.2-rtm-10011")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("Relational:Collation", "English_United States.1252")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // The only entity here named with literal strings. Its int key Value is generated on
            // add, which under the serial strategy means a database sequence fills it. The three
            // Guid id columns are not given an index or a relationship in this block, so EF treats
            // them as plain data.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.AnswerOptionValue", b =>
                {
                    b.Property<int>("Value")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsDefault");

                    b.Property<bool>("IsDisabled");

                    b.Property<bool>("IsGolden");

                    b.Property<Guid>("OptionID");

                    // No IsRequired, so this string maps to a nullable column. The bool and Guid
                    // properties are non-nullable CLR types and map to NOT NULL columns.
                    b.Property<string>("OptionName");

                    b.Property<Guid>("QuestionID");

                    b.Property<Guid>("QuestionnaireID");

                    b.HasKey("Value");

                    // Maps the entity to an explicitly named table instead of one derived from the
                    // entity name.
                    b.ToTable("AnswerOptionValues");
                });

            // The Guid key is generated on add. EF assigns a new Guid on the client when an entity
            // is added with an empty key, so inserts do not rely on a database default. One other
            // Guid column gets its own index. The cascading relationship is attached further down,
            // where this same key is passed again.
            modelBuilder.Entity(StringTable.Get(68584), b =>
                {
                    b.Property<Guid>(StringTable.Get(189421))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.Get(189025));

                    // String properties without IsRequired or a max length map to nullable,
                    // unbounded text columns. The int and bool properties beside them are NOT
                    // NULL.
                    b.Property<string>(StringTable.Get(191178));

                    b.Property<int>(StringTable.Get(136676));

                    b.Property<string>(StringTable.Get(136357));

                    b.Property<Guid>(StringTable.Get(136321));

                    b.Property<string>(StringTable.Get(139079));

                    b.Property<string>(StringTable.Get(131536));

                    b.Property<string>(StringTable.Get(131501));

                    b.Property<string>(StringTable.Get(144762));

                    b.Property<int>(StringTable.Get(144021));

                    // A single-column primary key on the generated Guid. PostgreSQL indexes it
                    // automatically, so it needs no separate HasIndex.
                    b.HasKey(StringTable.Get(189421));

                    // A non-unique index, so many rows may share a value. It speeds lookups and
                    // joins on this Guid column.
                    b.HasIndex(StringTable.Get(136321));

                    b.ToTable(StringTable.Get(146460));
                });

            // The int key is generated on add, so it becomes a serial column. One Guid column is
            // indexed. A cascading relationship is added later by reopening the entity with the
            // same key.
            modelBuilder.Entity(StringTable.Get(78652), b =>
                {
                    b.Property<int>(StringTable.Get(146593))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.Get(147324));

                    b.Property<string>(StringTable.Get(155575));

                    b.Property<string>(StringTable.Get(155204));

                    b.HasKey(StringTable.Get(146593));

                    b.HasIndex(StringTable.Get(147324));

                    b.ToTable(StringTable.Get(154155));
                });

            // Two string columns, with the first as the primary key. Rows are found by that text
            // value, and this entity is never reopened below by its key.
            modelBuilder.Entity(StringTable.Get(78819), b =>
                {
                    b.Property<string>(StringTable.Get(147546))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(147490));

                    b.HasKey(StringTable.Get(147546));

                    b.ToTable(StringTable.Get(150977));
                });

            // The widest of the early entities. It has a string key, optimistic concurrency
            // through a string token, several strings capped at 256, three nullable int columns
            // that each get an index, and two explicitly named indexes, only one of them unique.
            // It is reopened below to add three relationships.
            modelBuilder.Entity(StringTable.Get(78764), b =>
                {
                    b.Property<string>(StringTable.Get(149764))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(161242));

                    b.Property<string>(StringTable.Get(161155));

                    // A nullable int, so a row may hold no value here. It is one of the three
                    // nullable int columns indexed further down.
                    b.Property<int?>(StringTable.Get(160860));

                    // EF includes the token value it last read in the WHERE clause of its updates
                    // and deletes. If another writer changed the value, no row matches and EF
                    // throws DbUpdateConcurrencyException. Because the token is a string, the
                    // application has to give it a new value on each write for conflicts to be
                    // detected.
                    b.Property<string>(StringTable.Get(162961))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.Get(163677));

                    b.Property<DateTime>(StringTable.Get(162243));

                    b.Property<DateTime>(StringTable.Get(162256));

                    b.Property<string>(StringTable.Get(162663));

                    // HasMaxLength(256) maps this to character varying(256), so the database
                    // rejects a longer value on insert or update.
                    b.Property<string>(StringTable.Get(156519))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.Get(236721));

                    b.Property<string>(StringTable.Get(237438));

                    b.Property<string>(StringTable.Get(236332));

                    b.Property<string>(StringTable.Get(236345));

                    b.Property<string>(StringTable.Get(236339));

                    b.Property<string>(StringTable.Get(236298));

                    b.Property<string>(StringTable.Get(236288));

                    b.Property<bool>(StringTable.Get(236518));

                    b.Property<bool>(StringTable.Get(230264));

                    b.Property<string>(StringTable.Get(231793));

                    b.Property<string>(StringTable.Get(231758));

                    b.Property<string>(StringTable.Get(242761));

                    b.Property<bool>(StringTable.Get(242759));

                    // A nullable DateTimeOffset. Npgsql stores it as a timestamp with time zone,
                    // and null means no value has been set.
                    b.Property<DateTimeOffset?>(StringTable.Get(243361));

                    b.Property<string>(StringTable.Get(245140))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(244431))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(244360));

                    b.Property<string>(StringTable.Get(239556));

                    b.Property<bool>(StringTable.Get(239491));

                    b.Property<string>(StringTable.Get(239144));

                    b.Property<string>(StringTable.Get(237964));

                    b.Property<string>(StringTable.Get(237754));

                    b.Property<int?>(StringTable.Get(237704));

                    b.Property<string>(StringTable.Get(238460));

                    b.Property<string>(StringTable.Get(238337));

                    b.Property<string>(StringTable.Get(238528));

                    b.Property<string>(StringTable.Get(238553));

                    b.Property<string>(StringTable.Get(238559));

                    b.Property<string>(StringTable.Get(238550));

                    b.Property<bool>(StringTable.Get(239945));

                    b.Property<string>(StringTable.Get(239955));

                    b.Property<string>(StringTable.Get(239671))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(239636));

                    b.Property<string>(StringTable.Get(239845));

                    // The primary key is the string column declared first. Key properties are
                    // required even though other strings in this entity are nullable.
                    b.HasKey(StringTable.Get(149764));

                    // One of the indexes on the nullable int columns. Null values are allowed in a
                    // non-unique index, so rows without a value stay indexable.
                    b.HasIndex(StringTable.Get(160860));

                    b.HasIndex(StringTable.Get(163677));

                    // A non-unique index with an explicit name. The name replaces EF's generated
                    // one, and duplicate values are allowed.
                    b.HasIndex(StringTable.Get(245140))
                        .HasName(StringTable.Get(239856));

                    // Unique and explicitly named, so no two rows may share a value in this
                    // column. PostgreSQL treats nulls as distinct, so several rows may still hold
                    // null here.
                    b.HasIndex(StringTable.Get(244431))
                        .IsUnique()
                        .HasName(StringTable.Get(251301));

                    b.HasIndex(StringTable.Get(237704));

                    b.ToTable(StringTable.Get(251408));
                });

            // An int serial key plus three nullable strings. No index beyond the key is declared,
            // and this entity is never reopened below by its key.
            modelBuilder.Entity(StringTable.Get(78738), b =>
                {
                    b.Property<int>(StringTable.Get(250291))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(249965));

                    b.Property<string>(StringTable.Get(253500));

                    b.Property<string>(StringTable.Get(253657));

                    b.HasKey(StringTable.Get(250291));

                    b.ToTable(StringTable.Get(252271));
                });

            // An int serial key, a bool, a string and an indexed int. Reopening it later by the
            // same key adds a cascading relationship.
            modelBuilder.Entity(StringTable.Get(81774), b =>
                {
                    b.Property<int>(StringTable.Get(252282))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.Get(252204));

                    b.Property<string>(StringTable.Get(252173));

                    b.Property<int>(StringTable.Get(252512));

                    b.HasKey(StringTable.Get(252282));

                    // The only secondary index in this entity, on its non-key int column. Lookups
                    // by that value avoid a full table scan.
                    b.HasIndex(StringTable.Get(252512));

                    b.ToTable(StringTable.Get(246950));
                });

            // An int serial key with one bool and one string. It is never reopened below by its
            // key.
            modelBuilder.Entity(StringTable.Get(81679), b =>
                {
                    b.Property<int>(StringTable.Get(245883))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.Get(245834));

                    b.Property<string>(StringTable.Get(245855));

                    b.HasKey(StringTable.Get(245883));

                    b.ToTable(StringTable.Get(246504));
                });

            // Many columns of mixed types, but only the primary key is indexed. Queries filtering
            // on any other column scan the table. This entity is never reopened below.
            modelBuilder.Entity(StringTable.Get(80794), b =>
                {
                    b.Property<int>(StringTable.Get(246501))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(246512));

                    b.Property<string>(StringTable.Get(246465));

                    b.Property<string>(StringTable.Get(249603));

                    b.Property<DateTime>(StringTable.Get(248681));

                    b.Property<string>(StringTable.Get(248424));

                    b.Property<bool>(StringTable.Get(259185));

                    b.Property<bool>(StringTable.Get(259891));

                    b.Property<bool>(StringTable.Get(259862));

                    b.Property<string>(StringTable.Get(260066));

                    b.Property<int>(StringTable.Get(260091));

                    b.Property<string>(StringTable.Get(259752));

                    b.Property<DateTime>(StringTable.Get(258063));

                    b.Property<string>(StringTable.Get(258983));

                    b.Property<string>(StringTable.Get(258953));

                    b.Property<int>(StringTable.Get(261860));

                    b.Property<string>(StringTable.Get(261851));

                    b.Property<string>(StringTable.Get(260966));

                    b.Property<string>(StringTable.Get(255056));

                    b.HasKey(StringTable.Get(246501));

                    b.ToTable(StringTable.Get(255009));
                });

            // An int serial key, two strings and two non-key ints. No secondary index is declared,
            // and it is never reopened below.
            modelBuilder.Entity(StringTable.Get(80459), b =>
                {
                    b.Property<int>(StringTable.Get(255822))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(255826));

                    b.Property<string>(StringTable.Get(255802));

                    b.Property<int>(StringTable.Get(255557));

                    b.Property<int>(StringTable.Get(255581));

                    b.HasKey(StringTable.Get(255822));

                    b.ToTable(StringTable.Get(255570));
                });

            // A generated Guid key, an indexed Guid, an int and a string. A cascading relationship
            // is added later under the same key.
            modelBuilder.Entity(StringTable.Get(74772), b =>
                {
                    b.Property<Guid>(StringTable.Get(255489))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.Get(254016));

                    b.Property<int>(StringTable.Get(254844));

                    b.Property<string>(StringTable.Get(254933));

                    b.HasKey(StringTable.Get(255489));

                    b.HasIndex(StringTable.Get(254016));

                    b.ToTable(StringTable.Get(254551));
                });

            // A generated Guid key and one indexed Guid among several strings and an int. A
            // cascading relationship is added to it later.
            modelBuilder.Entity(StringTable.Get(77096), b =>
                {
                    b.Property<Guid>(StringTable.Get(257362))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(257052));

                    b.Property<string>(StringTable.Get(257923));

                    b.Property<string>(StringTable.Get(257633));

                    b.Property<int>(StringTable.Get(256118));

                    b.Property<Guid>(StringTable.Get(256957));

                    b.Property<string>(StringTable.Get(202525));

                    b.Property<string>(StringTable.Get(202514));

                    b.HasKey(StringTable.Get(257362));

                    b.HasIndex(StringTable.Get(256957));

                    b.ToTable(StringTable.Get(202519));
                });

            // A generated Guid key, several Guid and DateTime columns, and an index on one Guid.
            // Reopening it later adds a relationship with no navigation on this side.
            modelBuilder.Entity(StringTable.Get(77197), b =>
                {
                    b.Property<Guid>(StringTable.Get(202494))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.Get(202435));

                    b.Property<string>(StringTable.Get(202414));

                    b.Property<Guid>(StringTable.Get(200772));

                    b.Property<string>(StringTable.Get(200740));

                    b.Property<Guid>(StringTable.Get(200759));

                    b.Property<Guid>(StringTable.Get(201522));

                    b.Property<DateTime>(StringTable.Get(201222));

                    b.Property<Guid>(StringTable.Get(201409));

                    b.HasKey(StringTable.Get(202494));

                    b.HasIndex(StringTable.Get(201522));

                    b.ToTable(StringTable.Get(201432));
                });

            // The byte[] property maps to PostgreSQL bytea. Only the Guid key is indexed, and this
            // entity is never reopened below.
            modelBuilder.Entity(StringTable.Get(88972), b =>
                {
                    b.Property<Guid>(StringTable.Get(201424))
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>(StringTable.Get(201379));

                    b.Property<bool>(StringTable.Get(204646));

                    b.Property<DateTime>(StringTable.Get(204520));

                    b.Property<string>(StringTable.Get(204542));

                    b.Property<string>(StringTable.Get(204534));

                    b.Property<DateTime>(StringTable.Get(204467));

                    b.Property<DateTime>(StringTable.Get(204417));

                    b.Property<string>(StringTable.Get(204433));

                    b.HasKey(StringTable.Get(201424));

                    b.ToTable(StringTable.Get(204438));
                });

            // The long key is generated on add, so under the serial strategy it becomes a
            // bigserial column. Its sequence therefore runs well past the int range.
            modelBuilder.Entity(StringTable.Get(83587), b =>
                {
                    b.Property<long>(StringTable.Get(197871))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(197853));

                    b.Property<string>(StringTable.Get(197847));

                    b.Property<bool>(StringTable.Get(197507));

                    b.Property<DateTime>(StringTable.Get(197183));

                    b.Property<string>(StringTable.Get(197131));

                    b.Property<string>(StringTable.Get(197121));

                    b.Property<string>(StringTable.Get(199942));

                    b.Property<string>(StringTable.Get(199851));

                    b.HasKey(StringTable.Get(197871));

                    b.ToTable(StringTable.Get(198772));
                });

            // An int serial key with strings and a DateTime. No secondary index is declared, and
            // it is never reopened below.
            modelBuilder.Entity(StringTable.Get(85868), b =>
                {
                    b.Property<int>(StringTable.Get(198725))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(198697));

                    b.Property<DateTime>(StringTable.Get(199538));

                    b.Property<string>(StringTable.Get(199561));

                    b.Property<string>(StringTable.Get(210298));

                    b.HasKey(StringTable.Get(198725));

                    b.ToTable(StringTable.Get(209952));
                });

            // Many columns, but only the int serial key is indexed. This entity is never reopened
            // below by its key.
            modelBuilder.Entity(StringTable.Get(84420), b =>
                {
                    b.Property<int>(StringTable.Get(210160))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(209388));

                    b.Property<string>(StringTable.Get(209753));

                    b.Property<DateTime>(StringTable.Get(209725));

                    b.Property<string>(StringTable.Get(212184));

                    b.Property<bool>(StringTable.Get(212654));

                    b.Property<bool>(StringTable.Get(211156));

                    b.Property<string>(StringTable.Get(211104));

                    b.Property<string>(StringTable.Get(211953));

                    b.Property<DateTime>(StringTable.Get(211908));

                    b.Property<DateTime>(StringTable.Get(205911));

                    b.Property<string>(StringTable.Get(206538));

                    b.Property<int>(StringTable.Get(206528));

                    b.HasKey(StringTable.Get(210160));

                    b.ToTable(StringTable.Get(205649));
                });

            // Just an int serial key and one nullable string. It is never reopened below.
            modelBuilder.Entity(StringTable.Get(84415), b =>
                {
                    b.Property<int>(StringTable.Get(208195))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(208209));

                    b.HasKey(StringTable.Get(208195));

                    b.ToTable(StringTable.Get(208172));
                });

            // An int serial key, two strings and two ints, one of which is indexed. A cascading
            // relationship is added later.
            modelBuilder.Entity(StringTable.Get(84066), b =>
                {
                    b.Property<int>(StringTable.Get(208811))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(208831));

                    b.Property<string>(StringTable.Get(208625));

                    b.Property<int>(StringTable.Get(208605));

                    b.Property<int>(StringTable.Get(207256));

                    b.HasKey(StringTable.Get(208811));

                    b.HasIndex(StringTable.Get(208605));

                    b.ToTable(StringTable.Get(207251));
                });

            // A composite primary key over two ints, with neither generated, so both values must
            // be supplied on insert. The key's own index leads with the first column and already
            // serves lookups by it. Only the second column needs a separate index.
            modelBuilder.Entity(StringTable.Get(95848), b =>
                {
                    b.Property<int>(StringTable.Get(206860));

                    b.Property<int>(StringTable.Get(207052));

                    // The key order matters. The pair (1, 2) and the pair (2, 1) are different
                    // keys, and inserting the same pair twice violates the primary key.
                    b.HasKey(StringTable.Get(206860), StringTable.Get(207052));

                    b.HasIndex(StringTable.Get(207052));

                    b.ToTable(StringTable.Get(207038));
                });

            // An int serial key, a string and two ints, one of them indexed. A cascading
            // relationship is added later.
            modelBuilder.Entity(StringTable.Get(94613), b =>
                {
                    b.Property<int>(StringTable.Get(218384))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(218587));

                    b.Property<int>(StringTable.Get(218320));

                    b.Property<int>(StringTable.Get(218284));

                    b.HasKey(StringTable.Get(218384));

                    b.HasIndex(StringTable.Get(218320));

                    b.ToTable(StringTable.Get(218276));
                });

            // An int serial key, an indexed int and a string. A cascading relationship is added to
            // it later.
            modelBuilder.Entity(StringTable.Get(94246), b =>
                {
                    b.Property<int>(StringTable.Get(219019))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(217123));

                    b.Property<string>(StringTable.Get(217146));

                    b.HasKey(StringTable.Get(219019));

                    b.HasIndex(StringTable.Get(217123));

                    b.ToTable(StringTable.Get(217138));
                });

            // An int serial key with strings and two DateTimes. No secondary index is declared,
            // and it is never reopened below.
            modelBuilder.Entity(StringTable.Get(94754), b =>
                {
                    b.Property<int>(StringTable.Get(217099))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(220271));

                    b.Property<string>(StringTable.Get(220260));

                    b.Property<DateTime>(StringTable.Get(220254));

                    b.Property<DateTime>(StringTable.Get(220174));

                    b.Property<string>(StringTable.Get(220387));

                    b.Property<string>(StringTable.Get(220858));

                    b.HasKey(StringTable.Get(217099));

                    b.ToTable(StringTable.Get(219574));
                });

            // A generated Guid key with many bool, int and string columns plus a float. Only one
            // Guid column is indexed, and a cascading relationship is added to it later.
            modelBuilder.Entity(StringTable.Get(96644), b =>
                {
                    b.Property<Guid>(StringTable.Get(219525))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.Get(219242));

                    b.Property<bool>(StringTable.Get(219254));

                    b.Property<string>(StringTable.Get(219700));

                    b.Property<string>(StringTable.Get(219654));

                    b.Property<string>(StringTable.Get(219880));

                    b.Property<bool>(StringTable.Get(219874));

                    b.Property<bool>(StringTable.Get(219855));

                    b.Property<int>(StringTable.Get(219856));

                    b.Property<int>(StringTable.Get(214126));

                    b.Property<string>(StringTable.Get(214142));

                    b.Property<int>(StringTable.Get(214095));

                    b.Property<int>(StringTable.Get(214087));

                    b.Property<Guid>(StringTable.Get(214110));

                    b.Property<int>(StringTable.Get(214062));

                    b.Property<string>(StringTable.Get(214055));

                    b.Property<int>(StringTable.Get(214021));

                    b.Property<string>(StringTable.Get(213474));

                    // The float property maps to PostgreSQL real, a single-precision column.
                    b.Property<float>(StringTable.Get(213491));

                    b.Property<string>(StringTable.Get(213163));

                    b.Property<string>(StringTable.Get(216172));

                    b.Property<int>(StringTable.Get(216108));

                    b.HasKey(StringTable.Get(219525));

                    b.HasIndex(StringTable.Get(214110));

                    b.ToTable(StringTable.Get(216851));
                });

            // An int serial key, two strings and an indexed Guid. A cascading relationship is
            // added later.
            modelBuilder.Entity(StringTable.Get(97215), b =>
                {
                    b.Property<int>(StringTable.Get(215338))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(215893));

                    b.Property<string>(StringTable.Get(215854));

                    b.Property<Guid>(StringTable.Get(215755));

                    b.HasKey(StringTable.Get(215338));

                    b.HasIndex(StringTable.Get(215755));

                    b.ToTable(StringTable.Get(215750));
                });

            // A generated Guid key with DateTime, bool, int and string columns. Only the key is
            // indexed, and it is never reopened below.
            modelBuilder.Entity(StringTable.Get(96885), b =>
                {
                    b.Property<Guid>(StringTable.Get(226414))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.Get(226427));

                    b.Property<string>(StringTable.Get(226376));

                    b.Property<bool>(StringTable.Get(226397));

                    b.Property<DateTime>(StringTable.Get(226361));

                    b.Property<string>(StringTable.Get(226968));

                    b.Property<string>(StringTable.Get(228603));

                    b.Property<string>(StringTable.Get(229085));

                    b.Property<string>(StringTable.Get(222012));

                    b.Property<int>(StringTable.Get(225180));

                    b.Property<bool>(StringTable.Get(223446));

                    b.Property<DateTime>(StringTable.Get(224125));

                    b.Property<int>(StringTable.Get(224075));

                    b.Property<string>(StringTable.Get(224066));

                    b.Property<string>(StringTable.Get(223970));

                    b.HasKey(StringTable.Get(226414));

                    b.ToTable(StringTable.Get(300345));
                });

            // An int serial key with a string and a Guid that are each indexed separately.
            // Reopening it later adds two relationships, neither with a collection back on the
            // principal.
            modelBuilder.Entity(StringTable.Get(97021), b =>
                {
                    b.Property<int>(StringTable.Get(300314))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(300532));

                    b.Property<Guid>(StringTable.Get(300253));

                    b.HasKey(StringTable.Get(300314));

                    b.HasIndex(StringTable.Get(300532));

                    b.HasIndex(StringTable.Get(300253));

                    b.ToTable(StringTable.Get(300211));
                });

            // An int serial key, an int, a Guid and a required string. The alternate key makes the
            // Guid and string pair unique.
            modelBuilder.Entity(StringTable.Get(91965), b =>
                {
                    b.Property<int>(StringTable.Get(300180))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(300669));

                    b.Property<Guid>(StringTable.Get(300617));

                    // IsRequired makes this string NOT NULL. Alternate key columns cannot be null,
                    // so this is needed for the pair below.
                    b.Property<string>(StringTable.Get(299465))
                        .IsRequired();

                    b.HasKey(StringTable.Get(300180));

                    // EF creates a unique constraint over the Guid and string together. The same
                    // Guid with two different strings is allowed, but the same pair inserted twice
                    // is rejected. The pair can also be the target of a foreign key.
                    b.HasAlternateKey(StringTable.Get(300617), StringTable.Get(299465));

                    // The unique constraint leads with the Guid column and so serves lookups by
                    // it. Lookups by the string alone need this separate index.
                    b.HasIndex(StringTable.Get(299465));

                    b.ToTable(StringTable.Get(299958));
                });

            // An int serial key, an int and a Guid, each with its own index. Reopening it later
            // adds one restricted relationship and one cascading relationship.
            modelBuilder.Entity(StringTable.Get(92117), b =>
                {
                    b.Property<int>(StringTable.Get(299766))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(302396));

                    b.Property<Guid>(StringTable.Get(302694));

                    b.HasKey(StringTable.Get(299766));

                    b.HasIndex(StringTable.Get(302396));

                    b.HasIndex(StringTable.Get(302694));

                    b.ToTable(StringTable.Get(302710));
                });

            // An int serial key, three required strings, two ints and several Guids, two of which
            // have database defaults. A five-column alternate key enforces uniqueness across them.
            modelBuilder.Entity(StringTable.Get(93466), b =>
                {
                    b.Property<int>(StringTable.Get(301400))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(301396));

                    // Required because it is part of the five-column alternate key below.
                    b.Property<string>(StringTable.Get(301373))
                        .IsRequired();

                    // new Guid(...) is evaluated while the model is built, so the string it
                    // receives must be in a Guid format or a FormatException is thrown.
                    // ValueGeneratedOnAdd with a default means EF omits the column on insert while
                    // the property holds Guid.Empty, and the database default fills it.
                    b.Property<Guid>(StringTable.Get(301320))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.Get(301587)));

                    b.Property<string>(StringTable.Get(296030))
                        .IsRequired();

                    b.Property<string>(StringTable.Get(295965))
                        .IsRequired();

                    b.Property<int>(StringTable.Get(296172));

                    // The default 0 equals int's CLR default. A row inserted with this left at
                    // zero stores 0, whether EF sends the value or the database fills it.
                    b.Property<int>(StringTable.Get(296166))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(296505));

                    // Uses the same default string as the earlier defaulted Guid. Both columns get
                    // that value on insert when left as Guid.Empty.
                    b.Property<Guid>(StringTable.Get(295188))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.Get(301587)));

                    b.Property<Guid>(StringTable.Get(298462));

                    b.HasKey(StringTable.Get(301400));

                    // A unique constraint across five columns: the first required string, two
                    // Guids, and the other two required strings. A duplicate is rejected only when
                    // all five values match an existing row.
                    b.HasAlternateKey(StringTable.Get(301373), StringTable.Get(296505), StringTable.Get(301320), StringTable.Get(296030), StringTable.Get(295965));

                    b.HasIndex(StringTable.Get(296505));

                    b.ToTable(StringTable.Get(298109));
                });

            // The Guid key has no ValueGeneratedOnAdd, so EF does not assign it and it must be set
            // before insert. The entity is reopened later for a one-to-one cascading relationship.
            modelBuilder.Entity(StringTable.Get(169290), b =>
                {
                    b.Property<Guid>(StringTable.Get(297759));

                    b.Property<string>(StringTable.Get(297965));

                    b.Property<string>(StringTable.Get(297956));

                    b.Property<bool>(StringTable.Get(297979));

                    b.Property<bool>(StringTable.Get(297924));

                    b.HasKey(StringTable.Get(297759));

                    b.ToTable(StringTable.Get(297901));
                });

            // Another entity keyed by a Guid that is not generated, with many bool and string
            // columns. It is reopened later for a one-to-one cascading relationship.
            modelBuilder.Entity(StringTable.Get(169075), b =>
                {
                    b.Property<Guid>(StringTable.Get(297871));

                    b.Property<int>(StringTable.Get(309111));

                    b.Property<bool>(StringTable.Get(309062));

                    b.Property<bool>(StringTable.Get(309078));

                    b.Property<bool>(StringTable.Get(309141));

                    b.Property<bool>(StringTable.Get(308834));

                    b.Property<bool>(StringTable.Get(308861));

                    b.Property<string>(StringTable.Get(307776));

                    b.Property<bool>(StringTable.Get(310512));

                    b.Property<string>(StringTable.Get(311138));

                    b.Property<string>(StringTable.Get(311159));

                    b.Property<string>(StringTable.Get(311105));

                    b.Property<bool>(StringTable.Get(311062));

                    b.Property<bool>(StringTable.Get(309319));

                    b.Property<string>(StringTable.Get(309302));

                    // A nullable TimeSpan, which Npgsql stores as a PostgreSQL interval. Null
                    // means no value has been set.
                    b.Property<TimeSpan?>(StringTable.Get(304560));

                    b.Property<bool>(StringTable.Get(304946));

                    b.Property<string>(StringTable.Get(303970));

                    b.Property<string>(StringTable.Get(306648));

                    b.Property<bool>(StringTable.Get(306817));

                    b.Property<bool>(StringTable.Get(306837));

                    b.Property<bool>(StringTable.Get(305520));

                    b.Property<bool>(StringTable.Get(305475));

                    b.Property<bool>(StringTable.Get(305441));

                    b.Property<bool>(StringTable.Get(316506));

                    b.Property<bool>(StringTable.Get(317102));

                    b.Property<string>(StringTable.Get(315485));

                    b.Property<bool>(StringTable.Get(315571));

                    b.Property<string>(StringTable.Get(315525));

                    b.Property<string>(StringTable.Get(316264));

                    b.Property<string>(StringTable.Get(316392));

                    b.Property<string>(StringTable.Get(316351));

                    b.HasKey(StringTable.Get(297871));

                    b.ToTable(StringTable.Get(316299));
                });

            // A Guid key that is not generated, with a long non-key column. Because the long is
            // not the key, it is not serial. A one-to-one cascading relationship is added later.
            modelBuilder.Entity(StringTable.Get(169202), b =>
                {
                    b.Property<Guid>(StringTable.Get(315973));

                    b.Property<bool>(StringTable.Get(319350));

                    b.Property<string>(StringTable.Get(317770));

                    b.Property<int>(StringTable.Get(317480));

                    b.Property<bool>(StringTable.Get(312522));

                    b.Property<long>(StringTable.Get(311361));

                    b.Property<string>(StringTable.Get(311541));

                    b.Property<string>(StringTable.Get(311489));

                    b.HasKey(StringTable.Get(315973));

                    b.ToTable(StringTable.Get(311467));
                });

            // An int serial key, a string and a Guid. The Guid's unique index allows at most one
            // row per value, which fits the one-to-one relationship added to this entity later.
            modelBuilder.Entity(StringTable.Get(169108), b =>
                {
                    b.Property<int>(StringTable.Get(312318))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(311860));

                    b.Property<Guid>(StringTable.Get(311829));

                    b.HasKey(StringTable.Get(312318));

                    b.HasIndex(StringTable.Get(311829))
                        .IsUnique();

                    b.ToTable(StringTable.Get(315234));
                });

            // An int serial key, an int, a string and an indexed Guid. A cascading relationship is
            // added later.
            modelBuilder.Entity(StringTable.Get(171908), b =>
                {
                    b.Property<int>(StringTable.Get(313456))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(313422));

                    b.Property<Guid>(StringTable.Get(314120));

                    b.Property<string>(StringTable.Get(314080));

                    b.HasKey(StringTable.Get(313456));

                    b.HasIndex(StringTable.Get(314120));

                    b.ToTable(StringTable.Get(314103));
                });

            // An int serial key, an indexed Guid, and two nullable DateTime columns. Null in
            // either means no time has been recorded.
            modelBuilder.Entity(StringTable.Get(165197), b =>
                {
                    b.Property<int>(StringTable.Get(324833))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>(StringTable.Get(324857));

                    b.Property<Guid>(StringTable.Get(324849));

                    b.Property<DateTime?>(StringTable.Get(325527));

                    b.HasKey(StringTable.Get(324833));

                    b.HasIndex(StringTable.Get(324849));

                    b.ToTable(StringTable.Get(325217));
                });

            // An int serial key, an indexed int, a bool and a string. A cascading relationship is
            // added later.
            modelBuilder.Entity(StringTable.Get(165363), b =>
                {
                    b.Property<int>(StringTable.Get(323601))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(324100));

                    b.Property<bool>(StringTable.Get(324118));

                    b.Property<string>(StringTable.Get(326742));

                    b.HasKey(StringTable.Get(323601));

                    b.HasIndex(StringTable.Get(324100));

                    b.ToTable(StringTable.Get(326699));
                });

            // A generated Guid key with several Guid, DateTime and string columns. One Guid is
            // indexed, and a cascading relationship with no inverse collection is added later.
            modelBuilder.Entity(StringTable.Get(165280), b =>
                {
                    b.Property<Guid>(StringTable.Get(326706))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.Get(326666));

                    b.Property<string>(StringTable.Get(320882));

                    b.Property<Guid>(StringTable.Get(320858));

                    b.Property<Guid>(StringTable.Get(319961));

                    b.Property<string>(StringTable.Get(322878));

                    b.Property<DateTime>(StringTable.Get(322831));

                    b.Property<Guid>(StringTable.Get(322493));

                    b.Property<int>(StringTable.Get(267716));

                    b.HasKey(StringTable.Get(326706));

                    b.HasIndex(StringTable.Get(320858));

                    b.ToTable(StringTable.Get(267682));
                });

            // An int serial key with many string and DateTime columns, a bool, an indexed Guid and
            // a double. A cascading relationship is added later.
            modelBuilder.Entity(StringTable.Get(178030), b =>
                {
                    b.Property<int>(StringTable.Get(267268))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(267786));

                    b.Property<string>(StringTable.Get(267802));

                    b.Property<string>(StringTable.Get(266332));

                    b.Property<DateTime>(StringTable.Get(266878));

                    b.Property<string>(StringTable.Get(266992));

                    b.Property<string>(StringTable.Get(266954));

                    b.Property<bool>(StringTable.Get(269345));

                    b.Property<string>(StringTable.Get(269321));

                    b.Property<string>(StringTable.Get(269925));

                    b.Property<Guid>(StringTable.Get(269947));

                    b.Property<string>(StringTable.Get(269899));

                    b.Property<string>(StringTable.Get(269890));

                    b.Property<DateTime>(StringTable.Get(269915));

                    b.Property<DateTime>(StringTable.Get(269869));

                    // The double property maps to PostgreSQL double precision.
                    b.Property<double>(StringTable.Get(270061));

                    b.Property<string>(StringTable.Get(269254));

                    b.HasKey(StringTable.Get(267268));

                    b.HasIndex(StringTable.Get(267268));

                    b.HasIndex(StringTable.Get(269947));

                    b.ToTable(StringTable.Get(265239));
                });

            // An int serial key, two strings, a DateTime, a double, a Guid and an int. The Guid
            // and int together form an alternate key, and each also has its own index.
            modelBuilder.Entity(StringTable.Get(176129), b =>
                {
                    b.Property<int>(StringTable.Get(265426))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(265398));

                    b.Property<string>(StringTable.Get(265348));

                    b.Property<DateTime>(StringTable.Get(265871));

                    b.Property<double>(StringTable.Get(265881));

                    b.Property<Guid>(StringTable.Get(264736));

                    b.Property<int>(StringTable.Get(275579));

                    b.HasKey(StringTable.Get(265426));

                    // A unique constraint on the Guid and int pair. Two rows may share the Guid or
                    // the int, but not both. The pair can also be a relationship target.
                    b.HasAlternateKey(StringTable.Get(264736), StringTable.Get(275579));

                    b.HasIndex(StringTable.Get(264736));

                    b.HasIndex(StringTable.Get(275579));

                    b.ToTable(StringTable.Get(275489));
                });

            // An int serial key, two strings, a DateTime, a Guid and an int. The int and Guid pair
            // is an alternate key, and the Guid also has its own index.
            modelBuilder.Entity(StringTable.Get(176312), b =>
                {
                    b.Property<int>(StringTable.Get(275485))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(275671));

                    b.Property<string>(StringTable.Get(276200));

                    b.Property<DateTime>(StringTable.Get(274803));

                    b.Property<Guid>(StringTable.Get(274849));

                    b.Property<int>(StringTable.Get(274845));

                    b.HasKey(StringTable.Get(275485));

                    // Declared int first, so the unique constraint leads with the int column and
                    // covers lookups by it. That is why only the Guid gets a separate index below.
                    b.HasAlternateKey(StringTable.Get(274845), StringTable.Get(274849));

                    b.HasIndex(StringTable.Get(274849));

                    b.ToTable(StringTable.Get(277798));
                });

            // An int serial key, a DateTime, a string, a Guid and an int, with the Guid and the
            // int each indexed. Two cascading relationships are added later.
            modelBuilder.Entity(StringTable.Get(179696), b =>
                {
                    b.Property<int>(StringTable.Get(277688))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.Get(278023));

                    b.Property<string>(StringTable.Get(277444));

                    b.Property<Guid>(StringTable.Get(277394));

                    b.Property<int>(StringTable.Get(271711));

                    b.HasKey(StringTable.Get(277688));

                    b.HasIndex(StringTable.Get(277394));

                    b.HasIndex(StringTable.Get(271711));

                    b.ToTable(StringTable.Get(271675));
                });

            // An int serial key, three Guid columns, a DateTime and an int. Only the key is
            // indexed, and this entity is never reopened below.
            modelBuilder.Entity(StringTable.Get(178798), b =>
                {
                    b.Property<int>(StringTable.Get(271642))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.Get(271851));

                    b.Property<DateTime>(StringTable.Get(272273));

                    b.Property<Guid>(StringTable.Get(271965));

                    b.Property<Guid>(StringTable.Get(271904));

                    b.Property<int>(StringTable.Get(271154));

                    b.HasKey(StringTable.Get(271642));

                    b.ToTable(StringTable.Get(271135));
                });

            // An int serial key with strings, DateTimes, bools and an int. No secondary index is
            // declared, and it is never reopened below.
            modelBuilder.Entity(StringTable.Get(175762), b =>
                {
                    b.Property<int>(StringTable.Get(271018))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(274383));

                    b.Property<string>(StringTable.Get(282953));

                    b.Property<DateTime>(StringTable.Get(282920));

                    b.Property<DateTime>(StringTable.Get(283333));

                    b.Property<string>(StringTable.Get(286087));

                    b.Property<bool>(StringTable.Get(285820));

                    b.Property<bool>(StringTable.Get(285947));

                    b.Property<bool>(StringTable.Get(285899));

                    b.Property<string>(StringTable.Get(286553));

                    b.Property<string>(StringTable.Get(286375));

                    b.Property<int>(StringTable.Get(284891));

                    b.HasKey(StringTable.Get(271018));

                    b.ToTable(StringTable.Get(285480));
                });

            // An int serial key, an indexed Guid, a string and two nullable doubles. Null in
            // either double means no value. A cascading relationship is added later.
            modelBuilder.Entity(StringTable.Get(174509), b =>
                {
                    b.Property<int>(StringTable.Get(285492))
                        .ValueGeneratedOnAdd();

                    b.Property<double?>(StringTable.Get(285628));

                    b.Property<Guid>(StringTable.Get(278798));

                    b.Property<string>(StringTable.Get(281612));

                    b.Property<double?>(StringTable.Get(281792));

                    b.HasKey(StringTable.Get(285492));

                    b.HasIndex(StringTable.Get(278798));

                    b.ToTable(StringTable.Get(282393));
                });

            // An int serial key, two DateTimes, a bool and two strings, one of them indexed.
            // Reopening it later adds a relationship with no OnDelete.
            modelBuilder.Entity(StringTable.Get(185998), b =>
                {
                    b.Property<int>(StringTable.Get(282254))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.Get(281531));

                    b.Property<DateTime>(StringTable.Get(292228));

                    b.Property<bool>(StringTable.Get(291943));

                    b.Property<string>(StringTable.Get(291966));

                    b.Property<string>(StringTable.Get(291955));

                    b.HasKey(StringTable.Get(282254));

                    b.HasIndex(StringTable.Get(291955));

                    b.ToTable(StringTable.Get(292636));
                });

            // A string key, a string concurrency token, two strings capped at 256 with one under a
            // unique named index, and a required string. That required string also serves as the
            // discriminator configured at the end of this block.
            modelBuilder.Entity(StringTable.Get(184644), b =>
                {
                    b.Property<string>(StringTable.Get(292849))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(291281))
                        .IsConcurrencyToken();

                    // Required because the discriminator below uses this property, and every row
                    // must say which type it stores.
                    b.Property<string>(StringTable.Get(294006))
                        .IsRequired();

                    b.Property<string>(StringTable.Get(294682))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(294687))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.Get(292849));

                    // The unique named index on the second 256-length string rejects duplicate
                    // values, while still allowing several rows with null.
                    b.HasIndex(StringTable.Get(294687))
                        .IsUnique()
                        .HasName(StringTable.Get(294894));

                    b.ToTable(StringTable.Get(294859));

                    // Configures the required string column as the discriminator. EF writes the
                    // given value into it for rows of this type and filters on that value when
                    // querying the type.
                    b.HasDiscriminator<string>(StringTable.Get(294006)).HasValue(StringTable.Get(293326));
                });

            // An int serial key, two strings and a required, indexed string. A cascading
            // relationship with no inverse navigation is added later.
            modelBuilder.Entity(StringTable.Get(187441), b =>
                {
                    b.Property<int>(StringTable.Get(293339))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(293335));

                    b.Property<string>(StringTable.Get(292928));

                    b.Property<string>(StringTable.Get(288225))
                        .IsRequired();

                    b.HasKey(StringTable.Get(293339));

                    b.HasIndex(StringTable.Get(288225));

                    b.ToTable(StringTable.Get(288244));
                });

            // Built the same way as the previous entity: an int serial key, two strings and a
            // required, indexed string. A cascading relationship is added later.
            modelBuilder.Entity(StringTable.Get(187636), b =>
                {
                    b.Property<int>(StringTable.Get(288635))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(288583));

                    b.Property<string>(StringTable.Get(288468));

                    b.Property<string>(StringTable.Get(288447))
                        .IsRequired();

                    b.HasKey(StringTable.Get(288635));

                    b.HasIndex(StringTable.Get(288447));

                    b.ToTable(StringTable.Get(286909));
                });

            // A composite key of two strings, so both must be non-null and set before insert. A
            // third required string is indexed for lookups.
            modelBuilder.Entity(StringTable.Get(187534), b =>
                {
                    b.Property<string>(StringTable.Get(287683));

                    b.Property<string>(StringTable.Get(290175));

                    b.Property<string>(StringTable.Get(290657));

                    b.Property<string>(StringTable.Get(365568))
                        .IsRequired();

                    b.HasKey(StringTable.Get(287683), StringTable.Get(290175));

                    b.HasIndex(StringTable.Get(365568));

                    b.ToTable(StringTable.Get(364917));
                });

            // A composite key of two strings. The key's own index leads with the first and covers
            // lookups by it, so only the second column gets its own index.
            modelBuilder.Entity(StringTable.Get(188235), b =>
                {
                    b.Property<string>(StringTable.Get(365135));

                    b.Property<string>(StringTable.Get(368006));

                    b.HasKey(StringTable.Get(365135), StringTable.Get(368006));

                    b.HasIndex(StringTable.Get(368006));

                    b.ToTable(StringTable.Get(368440));
                });

            // A composite key of three strings plus one more string. All three key parts must be
            // supplied, and a row is unique only on the full triple.
            modelBuilder.Entity(StringTable.Get(187185), b =>
                {
                    b.Property<string>(StringTable.Get(366841));

                    b.Property<string>(StringTable.Get(366837));

                    b.Property<string>(StringTable.Get(366752));

                    b.Property<string>(StringTable.Get(361369));

                    b.HasKey(StringTable.Get(366841), StringTable.Get(366837), StringTable.Get(366752));

                    b.ToTable(StringTable.Get(363870));
                });

            // Derives from the entity named by HasBaseType. It inherits that entity's key and
            // properties and adds two columns of its own.
            modelBuilder.Entity(StringTable.Get(182084), b =>
                {
                    b.HasBaseType(StringTable.Get(363731));

                    b.Property<string>(StringTable.Get(363662));

                    b.Property<bool>(StringTable.Get(364094));

                    b.ToTable(StringTable.Get(364047));

                    // HasDiscriminator() with no property reuses the base type's discriminator.
                    // HasValue sets what EF stores in that column for rows of this derived type.
                    b.HasDiscriminator().HasValue(StringTable.Get(364059));
                });

            // The second pass starts here. Each entity is reopened by the same key used in its
            // definition, and relationships are added once every entity has been declared. HasOne
            // names the principal type and this side's navigation, and HasForeignKey names the
            // column here. Cascade deletes these rows when their principal row is deleted.
            modelBuilder.Entity(StringTable.Get(68584), b =>
                {
                    b.HasOne(StringTable.Get(362916), StringTable.Get(373200))
                        .WithMany(StringTable.Get(373551))
                        .HasForeignKey(StringTable.Get(376173))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(78652), b =>
                {
                    // A required relationship to one principal with a collection back on it.
                    // Cascade deletes the dependent rows along with the principal.
                    b.HasOne(StringTable.Get(376614), StringTable.Get(376825))
                        .WithMany(StringTable.Get(376822))
                        .HasForeignKey(StringTable.Get(376519))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Three relationships, none with an OnDelete, so EF's default delete behavior applies
            // to each. Each foreign key points at a different principal type.
            modelBuilder.Entity(StringTable.Get(78764), b =>
                {
                    b.HasOne(StringTable.Get(376483), StringTable.Get(375137))
                        .WithMany(StringTable.Get(375077))
                        .HasForeignKey(StringTable.Get(375089));

                    b.HasOne(StringTable.Get(375737), StringTable.Get(369702))
                        .WithMany(StringTable.Get(375077))
                        .HasForeignKey(StringTable.Get(368832));

                    b.HasOne(StringTable.Get(370827), StringTable.Get(381980))
                        .WithMany(StringTable.Get(375077))
                        .HasForeignKey(StringTable.Get(382902));
                });

            modelBuilder.Entity(StringTable.Get(81774), b =>
                {
                    // A single cascading relationship. Rows here are removed when their principal
                    // is deleted.
                    b.HasOne(StringTable.Get(381794), StringTable.Get(384295))
                        .WithMany(StringTable.Get(384165))
                        .HasForeignKey(StringTable.Get(384188))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(74772), b =>
                {
                    // A single cascading relationship with a navigation on both sides.
                    b.HasOne(StringTable.Get(384181), StringTable.Get(384892))
                        .WithMany(StringTable.Get(384629))
                        .HasForeignKey(StringTable.Get(382995))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(77096), b =>
                {
                    // Cascading, with a reference navigation on this side and a collection on the
                    // principal.
                    b.HasOne(StringTable.Get(383189), StringTable.Get(383129))
                        .WithMany(StringTable.Get(383848))
                        .HasForeignKey(StringTable.Get(383861))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(77197), b =>
                {
                    // HasOne with only a type name gives this side no navigation property. The
                    // principal still holds a collection, named by WithMany, and deletes cascade.
                    b.HasOne(StringTable.Get(383788))
                        .WithMany(StringTable.Get(378239))
                        .HasForeignKey(StringTable.Get(378203))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(84066), b =>
                {
                    // Same shape as the previous relationship: no navigation on this side, a
                    // collection on the principal, and cascading deletes.
                    b.HasOne(StringTable.Get(377939))
                        .WithMany(StringTable.Get(377104))
                        .HasForeignKey(StringTable.Get(376838))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(95848), b =>
                {
                    // Both sides of the two-int composite key entity point at principals. Because
                    // both relationships cascade, deleting either principal removes the matching
                    // rows here.
                    b.HasOne(StringTable.Get(377427), StringTable.Get(380364))
                        .WithMany(StringTable.Get(380377))
                        .HasForeignKey(StringTable.Get(380295))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(379976), StringTable.Get(380769))
                        .WithMany(StringTable.Get(380750))
                        .HasForeignKey(StringTable.Get(380754))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(94613), b =>
                {
                    // No navigation on this side, with a collection on the principal. Cascade
                    // removes these rows when the principal is deleted.
                    b.HasOne(StringTable.Get(380713))
                        .WithMany(StringTable.Get(380550))
                        .HasForeignKey(StringTable.Get(379263))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(94246), b =>
                {
                    // Cascading, with navigations on both sides.
                    b.HasOne(StringTable.Get(378902), StringTable.Get(391014))
                        .WithMany(StringTable.Get(390837))
                        .HasForeignKey(StringTable.Get(389131))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(96644), b =>
                {
                    // Cascading, with navigations on both sides. The foreign key is declared here
                    // as a name, so this block does not tie it to any one column defined earlier.
                    b.HasOne(StringTable.Get(389122), StringTable.Get(389314))
                        .WithMany(StringTable.Get(389328))
                        .HasForeignKey(StringTable.Get(392236))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(97215), b =>
                {
                    // Cascading, with navigations on both sides.
                    b.HasOne(StringTable.Get(392420), StringTable.Get(392360))
                        .WithMany(StringTable.Get(393142))
                        .HasForeignKey(StringTable.Get(392795))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(97021), b =>
                {
                    // WithMany() with no argument leaves the principal without a collection back
                    // to these rows. The first relationship has no OnDelete, so EF's default
                    // applies, while the second cascades.
                    b.HasOne(StringTable.Get(391357), StringTable.Get(386280))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(386301));

                    b.HasOne(StringTable.Get(385878), StringTable.Get(386027))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(386035))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(91965), b =>
                {
                    // Two cascading relationships to different principals. Deleting either
                    // principal removes the rows that point at it.
                    b.HasOne(StringTable.Get(386013), StringTable.Get(388361))
                        .WithMany(StringTable.Get(388577))
                        .HasForeignKey(StringTable.Get(333270))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(333578), StringTable.Get(332569))
                        .WithMany(StringTable.Get(388577))
                        .HasForeignKey(StringTable.Get(332563))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(92117), b =>
                {
                    // Restrict stops the first principal from being deleted while rows here still
                    // point at it. By contrast, deleting the second principal removes those rows.
                    b.HasOne(StringTable.Get(332778), StringTable.Get(335299))
                        .WithMany(StringTable.Get(335362))
                        .HasForeignKey(StringTable.Get(335594))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringTable.Get(333936), StringTable.Get(334499))
                        .WithMany(StringTable.Get(335362))
                        .HasForeignKey(StringTable.Get(329264))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(93466), b =>
                {
                    // A single cascading relationship with navigations on both sides.
                    b.HasOne(StringTable.Get(327692), StringTable.Get(330999))
                        .WithMany(StringTable.Get(331383))
                        .HasForeignKey(StringTable.Get(330074))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(169290), b =>
                {
                    // WithOne makes this one-to-one. Because neither side's cardinality shows
                    // which end holds the key, HasForeignKey names the dependent entity type first
                    // and then its foreign key property.
                    b.HasOne(StringTable.Get(330169), StringTable.Get(329849))
                        .WithOne(StringTable.Get(329847))
                        .HasForeignKey(StringTable.Get(330266), StringTable.Get(330428))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(169075), b =>
                {
                    // Another one-to-one relationship. The first argument of HasForeignKey names
                    // the dependent type, and deleting the principal cascades to it.
                    b.HasOne(StringTable.Get(330431), StringTable.Get(341366))
                        .WithOne(StringTable.Get(341302))
                        .HasForeignKey(StringTable.Get(342773), StringTable.Get(342660))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(169202), b =>
                {
                    // One-to-one and cascading. The foreign key lives on the entity named first in
                    // HasForeignKey.
                    b.HasOne(StringTable.Get(337227), StringTable.Get(337585))
                        .WithOne(StringTable.Get(337551))
                        .HasForeignKey(StringTable.Get(336025), StringTable.Get(336721))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(169108), b =>
                {
                    // One-to-one and cascading. The foreign key side is set by the dependent type
                    // name passed to HasForeignKey.
                    b.HasOne(StringTable.Get(336724), StringTable.Get(339739))
                        .WithOne(StringTable.Get(339951))
                        .HasForeignKey(StringTable.Get(339896), StringTable.Get(339573))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(171908), b =>
                {
                    // Cascading, with navigations on both sides.
                    b.HasOne(StringTable.Get(339508), StringTable.Get(339697))
                        .WithMany(StringTable.Get(339634))
                        .HasForeignKey(StringTable.Get(338169))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(165197), b =>
                {
                    // Cascading, with navigations on both sides.
                    b.HasOne(StringTable.Get(338519), StringTable.Get(338687))
                        .WithMany(StringTable.Get(338637))
                        .HasForeignKey(StringTable.Get(338617))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(165363), b =>
                {
                    // Cascading, with navigations on both sides.
                    b.HasOne(StringTable.Get(349360), StringTable.Get(350077))
                        .WithMany(StringTable.Get(348937))
                        .HasForeignKey(StringTable.Get(352007))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(165280), b =>
                {
                    // WithMany() gives the principal no collection back. Deletes of the principal
                    // still cascade to these rows.
                    b.HasOne(StringTable.Get(350501), StringTable.Get(350231))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(350777))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(178030), b =>
                {
                    // Cascading, with navigations on both sides.
                    b.HasOne(StringTable.Get(345866), StringTable.Get(347766))
                        .WithMany(StringTable.Get(347798))
                        .HasForeignKey(StringTable.Get(357652))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(176129), b =>
                {
                    // Two cascading relationships to different principals. Deleting either
                    // principal removes the rows that reference it.
                    b.HasOne(StringTable.Get(357781), StringTable.Get(358339))
                        .WithMany(StringTable.Get(356738))
                        .HasForeignKey(StringTable.Get(356462))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(356425), StringTable.Get(356401))
                        .WithMany(StringTable.Get(356738))
                        .HasForeignKey(StringTable.Get(356883))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(176312), b =>
                {
                    // Two cascading relationships, each with its own collection on the principal.
                    b.HasOne(StringTable.Get(359428), StringTable.Get(359612))
                        .WithMany(StringTable.Get(359554))
                        .HasForeignKey(StringTable.Get(360229))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(359012), StringTable.Get(358963))
                        .WithMany(StringTable.Get(359071))
                        .HasForeignKey(StringTable.Get(352667))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(179696), b =>
                {
                    // The first relationship has no inverse collection and the second has one.
                    // Both cascade.
                    b.HasOne(StringTable.Get(352660), StringTable.Get(353056))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(356077))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(356045), StringTable.Get(354598))
                        .WithMany(StringTable.Get(431365))
                        .HasForeignKey(StringTable.Get(431591))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(174509), b =>
                {
                    // Cascading, with navigations on both sides.
                    b.HasOne(StringTable.Get(431728), StringTable.Get(431668))
                        .WithMany(StringTable.Get(430485))
                        .HasForeignKey(StringTable.Get(430181))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(185998), b =>
                {
                    // No OnDelete, so EF's default delete behavior applies. WithMany() leaves the
                    // principal without a collection.
                    b.HasOne(StringTable.Get(430664), StringTable.Get(433254))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(433228));
                });

            modelBuilder.Entity(StringTable.Get(187441), b =>
                {
                    // No navigation on either side; the relationship exists only through the
                    // foreign key. Deletes cascade.
                    b.HasOne(StringTable.Get(433219))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(433167))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(187636), b =>
                {
                    // No navigation on either side, with deletes cascading from the principal.
                    b.HasOne(StringTable.Get(433906))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(432507))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(187534), b =>
                {
                    // No navigation on either side. Deleting the principal removes rows of the
                    // composite-keyed entity.
                    b.HasOne(StringTable.Get(432947))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(427790))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(188235), b =>
                {
                    // Two navigation-free cascading relationships on the two-string composite-key
                    // entity. Deleting either principal removes the matching rows.
                    b.HasOne(StringTable.Get(427624))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(427608))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(427529))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(426594))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(187185), b =>
                {
                    // A navigation-free relationship on the three-part composite-key entity.
                    // Deleting the principal cascades to these rows.
                    b.HasOne(StringTable.Get(428280))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(428199))
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
