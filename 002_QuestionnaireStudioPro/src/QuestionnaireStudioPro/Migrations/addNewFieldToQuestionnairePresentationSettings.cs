/*
 * Adds a non-nullable boolean column named ProgressionLimit, defaulting to false, to the
 * QuestionnairePresentationSettings table, and drops it again when the migration is reverted. Up
 * and Down are exact mirrors: they name the same column and table, so rolling back and then
 * forward leaves the schema as Up alone would. BuildTargetModel does not touch the database; it
 * describes the whole entity model as it stands once this migration has been applied, and EF Core
 * migrations compare against that model when later changes are diffed. It builds the model in
 * three passes over entity types named through StringTable.Get: first properties, keys, indexes
 * and tables, then relationships, then the remaining navigations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// Binds the migration to ApplicationDbContext, so the migrations tooling lists and applies it
    /// only for that context and not for any other DbContext in the assembly.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20220217141631_addNewFieldToQuestionnairePresentationSettings")]
    public class addNewFieldToQuestionnairePresentationSettings : Migration
    {
        /// <summary>
        /// Runs when the database is updated to or past this migration. It issues one schema
        /// operation, so the migration either adds the column or fails without partial changes
        /// beyond what the provider's transaction covers.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The defaultValue of false is what lets a NOT NULL column be added to a table that
            // already holds rows: PostgreSQL fills each existing row with false instead of
            // rejecting the change. For example, a table with three rows ends up with
            // ProgressionLimit = false in all three. The type is given as the literal PostgreSQL
            // type name boolean rather than through the string table.
            migrationBuilder.AddColumn<bool>(
                name: "ProgressionLimit",
                table: "QuestionnairePresentationSettings",
                type: "boolean",
                nullable: false,
                defaultValue: false
            );
        }

        /// <summary>
        /// Runs when the database is rolled back to a point before this migration. It must undo
        /// exactly what Up did, so the column and table names here have to match Up's, or the
        /// rollback would target a missing column and fail.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored value. If Up is applied again afterwards,
            // all rows come back as false regardless of what they held before the rollback.
            migrationBuilder.DropColumn(
                name: "ProgressionLimit",
                table: "QuestionnairePresentationSettings"
            );
        }

        /// <summary>
        /// Builds the model that the database matches after this migration. EF Core uses it as the
        /// migration's target model. Entity, property, table and column type names come from
        /// StringTable.Get, so the model only ever sees the strings those keys return. Entities are
        /// reopened by the same key in later passes, and because EF Core merges repeated Entity
        /// calls for the same name into one entity type, each later block extends the type declared
        /// earlier instead of creating a new one.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These annotations are stored in model metadata. MaxIdentifierLength 63 matches
            // PostgreSQL's identifier limit, and EF Core shortens generated names for keys,
            // indexes and foreign keys that would exceed it: a generated index name of 70
            // characters is cut to fit within 63 characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Records that the postgis extension is part of the model, so a later migration that
            // diffs against this model will not try to create it again. UseSerialColumns makes
            // serial columns the default generation strategy for integer keys across the model.
            modelBuilder.HasPostgresExtension("postgis")
                .UseSerialColumns();

            // First pass: each block declares one entity's properties with explicit column types,
            // then its key, its indexes and its table. The entity read with key 194587 is not
            // reopened later with any relationship, so it stands alone. The column type key 242835
            // is shared by its three bool properties and 245146 by its three Guid properties.
            modelBuilder.Entity(StringTable.Get(194587), b =>
                {
                    // ValueGeneratedOnAdd marks the key as produced when a row is inserted. EF
                    // Core leaves it out of the INSERT statement and reads the value the database
                    // assigned back into the entity.
                    b.Property<int>(StringTable.Get(232325))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(242998));

                    // Repeats the serial strategy explicitly on this property, on top of the
                    // model-wide default set above. Together with ValueGeneratedOnAdd it means
                    // PostgreSQL draws the key from a sequence, so two inserts in a row receive
                    // increasing ids without the application choosing them.
                    b.Property<int>(StringTable.Get(232325)).UseSerialColumn();

                    // A non-nullable CLR bool gives a NOT NULL column, so every row must hold true
                    // or false. An unset bool property is saved as false.
                    b.Property<bool>(StringTable.Get(243189))
                        .HasColumnType(StringTable.Get(242835));

                    b.Property<bool>(StringTable.Get(243556))
                        .HasColumnType(StringTable.Get(242835));

                    b.Property<bool>(StringTable.Get(243641))
                        .HasColumnType(StringTable.Get(242835));

                    // Guid properties without ValueGeneratedOnAdd are not generated by EF Core:
                    // the application supplies them, and an unset one is stored as the default
                    // Guid value rather than as null, because Guid is a value type here.
                    b.Property<Guid>(StringTable.Get(243635))
                        .HasColumnType(StringTable.Get(245146));

                    // String properties are reference types, and in this model they are nullable
                    // unless IsRequired is called, so this column accepts null.
                    b.Property<string>(StringTable.Get(243880))
                        .HasColumnType(StringTable.Get(244455));

                    b.Property<Guid>(StringTable.Get(239609))
                        .HasColumnType(StringTable.Get(245146));

                    b.Property<Guid>(StringTable.Get(237721))
                        .HasColumnType(StringTable.Get(245146));

                    // Keys and indexes refer to properties by name, so each HasKey and HasIndex
                    // comes after the Property call that declares the named property in the same
                    // block.
                    b.HasKey(StringTable.Get(232325));

                    // Maps the entity to the table name read from the string table. Blocks that
                    // pass a null schema further down use the database's default schema in the
                    // same way this one-argument form does.
                    b.ToTable(StringTable.Get(238442));
                });

            // Entity 194740 has a Guid primary key, and it is reopened twice later: once for its
            // required cascading relationship and once for a collection navigation.
            modelBuilder.Entity(StringTable.Get(194740), b =>
                {
                    // A Guid key with ValueGeneratedOnAdd and no serial strategy or database
                    // default is filled in by EF Core on the client when the entity is added, so
                    // the value is known before SaveChanges sends the INSERT.
                    b.Property<Guid>(StringTable.Get(238367))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(241491));

                    b.Property<bool>(StringTable.Get(241448))
                        .HasColumnType(StringTable.Get(241471));

                    b.Property<string>(StringTable.Get(241463))
                        .HasColumnType(StringTable.Get(240388));

                    // A plain int with no value generation is stored as given. A new entity that
                    // never sets it is saved as 0, not null.
                    b.Property<int>(StringTable.Get(240589))
                        .HasColumnType(StringTable.Get(240512));

                    b.Property<string>(StringTable.Get(251670))
                        .HasColumnType(StringTable.Get(240388));

                    b.Property<Guid>(StringTable.Get(251891))
                        .HasColumnType(StringTable.Get(241491));

                    b.Property<string>(StringTable.Get(251867))
                        .HasColumnType(StringTable.Get(240388));

                    b.Property<string>(StringTable.Get(250211))
                        .HasColumnType(StringTable.Get(240388));

                    b.Property<string>(StringTable.Get(252960))
                        .HasColumnType(StringTable.Get(240388));

                    b.Property<string>(StringTable.Get(252983))
                        .HasColumnType(StringTable.Get(240388));

                    b.Property<int>(StringTable.Get(253916))
                        .HasColumnType(StringTable.Get(240512));

                    // The primary key is the client-generated Guid declared first in the block, so
                    // this table has no sequence-backed id.
                    b.HasKey(StringTable.Get(238367));

                    // A non-unique index on the Guid column speeds up lookups by that value.
                    // Duplicate values are allowed because IsUnique is not called.
                    b.HasIndex(StringTable.Get(251891));

                    b.ToTable(StringTable.Get(252223));
                });

            // Entity 189601 pairs a serial int key with an indexed Guid column. Its only
            // relationship, declared in the second pass, is required and cascading.
            modelBuilder.Entity(StringTable.Get(189601), b =>
                {
                    b.Property<int>(StringTable.Get(252162))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(252124));

                    // Same serial strategy as the first entity's key. Every int key in this model
                    // that has ValueGeneratedOnAdd also gets UseSerialColumn on the next
                    // statement.
                    b.Property<int>(StringTable.Get(252162)).UseSerialColumn();

                    b.Property<Guid>(StringTable.Get(252511))
                        .HasColumnType(StringTable.Get(246794));

                    b.Property<string>(StringTable.Get(247659))
                        .HasColumnType(StringTable.Get(247779));

                    b.Property<string>(StringTable.Get(247703))
                        .HasColumnType(StringTable.Get(247779));

                    b.HasKey(StringTable.Get(252162));

                    // Indexes the Guid column so that rows sharing one Guid value can be found
                    // without scanning the whole table.
                    b.HasIndex(StringTable.Get(252511));

                    b.ToTable(StringTable.Get(247404));
                });

            // Entity 189368 is keyed by a string with no value generation, so the application must
            // supply a unique, non-null key for every row. A primary key column is NOT NULL
            // whether or not IsRequired is called.
            modelBuilder.Entity(StringTable.Get(189368), b =>
                {
                    b.Property<string>(StringTable.Get(246628))
                        .HasColumnType(StringTable.Get(246645));

                    b.Property<string>(StringTable.Get(246422))
                        .HasColumnType(StringTable.Get(246645));

                    // With two string columns and the first as key, each row stores exactly one
                    // value per distinct key. Inserting a second row with an existing key fails
                    // with a primary key violation.
                    b.HasKey(StringTable.Get(246628));

                    b.ToTable(StringTable.Get(249763));
                });

            // Entity 191248 is the widest in the model. It has a string key, a concurrency token,
            // several length-limited strings, two named indexes (one unique) and three nullable
            // int columns with their own indexes, and all three of those ints take part in
            // optional relationships declared in the second pass.
            modelBuilder.Entity(StringTable.Get(191248), b =>
                {
                    b.Property<string>(StringTable.Get(248051))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<int>(StringTable.Get(248439))
                        .HasColumnType(StringTable.Get(248354));

                    b.Property<string>(StringTable.Get(259228))
                        .HasColumnType(StringTable.Get(248420));

                    // int? makes the column nullable, so a row can leave it empty. Such nullable
                    // ints are what optional relationships need, since a dependent with no
                    // principal stores null here.
                    b.Property<int?>(StringTable.Get(259686))
                        .HasColumnType(StringTable.Get(248354));

                    // A concurrency token is included in the WHERE clause of every UPDATE and
                    // DELETE EF Core sends for this entity. If another writer changed the stored
                    // value after this entity was loaded, zero rows match, and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting the other change.
                    b.Property<string>(StringTable.Get(259649))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<int?>(StringTable.Get(258304))
                        .HasColumnType(StringTable.Get(248354));

                    // DateTime without ? is NOT NULL. An entity that never sets it is saved with
                    // DateTime's default value instead of null.
                    b.Property<DateTime>(StringTable.Get(258335))
                        .HasColumnType(StringTable.Get(258529));

                    b.Property<DateTime>(StringTable.Get(258853))
                        .HasColumnType(StringTable.Get(258529));

                    b.Property<string>(StringTable.Get(261279))
                        .HasColumnType(StringTable.Get(248420));

                    // HasMaxLength(256) records a 256-character limit in the model. The column
                    // type comes from key 261746 rather than the 248420 used by the unlimited
                    // strings of this entity, so length-limited strings get their own column type
                    // string.
                    b.Property<string>(StringTable.Get(261987))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(261746));

                    // The bool columns of this entity share one column type key, 261670, which is
                    // distinct from the keys used for its strings and ints.
                    b.Property<bool>(StringTable.Get(261724))
                        .HasColumnType(StringTable.Get(261670));

                    b.Property<string>(StringTable.Get(260583))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(260548))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(261063))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(260669))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(255303))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(255316))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<bool>(StringTable.Get(255458))
                        .HasColumnType(StringTable.Get(261670));

                    b.Property<bool>(StringTable.Get(255227))
                        .HasColumnType(StringTable.Get(261670));

                    b.Property<string>(StringTable.Get(255590))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(254228))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(254035))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<bool>(StringTable.Get(253985))
                        .HasColumnType(StringTable.Get(261670));

                    // DateTimeOffset? yields a nullable column that keeps an offset along with the
                    // moment, unlike the non-nullable DateTime columns above, which cannot be
                    // empty.
                    b.Property<DateTimeOffset?>(StringTable.Get(253962))
                        .HasColumnType(StringTable.Get(254851));

                    // Second of the length-limited strings. It is covered by the named index
                    // declared further down.
                    b.Property<string>(StringTable.Get(254572))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(261746));

                    // Third length-limited string. It is covered by the unique named index
                    // declared further down.
                    b.Property<string>(StringTable.Get(254588))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(261746));

                    b.Property<string>(StringTable.Get(257385))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(257060))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<bool>(StringTable.Get(257072))
                        .HasColumnType(StringTable.Get(261670));

                    b.Property<string>(StringTable.Get(257966))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(257973))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(256399))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<int?>(StringTable.Get(256043))
                        .HasColumnType(StringTable.Get(248354));

                    b.Property<string>(StringTable.Get(256009))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(256004))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(256018))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(256226))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(256253))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(256201))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(256167))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<bool>(StringTable.Get(201877))
                        .HasColumnType(StringTable.Get(261670));

                    b.Property<string>(StringTable.Get(202608))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(202308))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(261746));

                    b.Property<string>(StringTable.Get(201077))
                        .HasColumnType(StringTable.Get(248420));

                    b.Property<string>(StringTable.Get(201028))
                        .HasColumnType(StringTable.Get(248420));

                    // The string key has no value generation, so the application chooses it, as
                    // with entity 189368.
                    b.HasKey(StringTable.Get(248051));

                    // Indexes a nullable int. Rows holding null are still stored in the index, and
                    // lookups by a given value skip the table scan.
                    b.HasIndex(StringTable.Get(259686));

                    // Second nullable-int index. Each of the three nullable ints in this entity
                    // has its own single-column index.
                    b.HasIndex(StringTable.Get(258304));

                    // HasDatabaseName fixes the index name in the database instead of letting EF
                    // Core derive one from the table and column, so renaming the property would
                    // not rename the index.
                    b.HasIndex(StringTable.Get(254572))
                        .HasDatabaseName(StringTable.Get(201017));

                    // A unique index rejects a second row with the same non-null value: inserting
                    // two rows that both hold the same text fails on the second. PostgreSQL treats
                    // nulls as distinct in unique indexes, so several rows may leave this nullable
                    // string empty.
                    b.HasIndex(StringTable.Get(254588))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(200977));

                    // Third nullable-int index, matching the third optional relationship declared
                    // for this entity in the second pass.
                    b.HasIndex(StringTable.Get(256043));

                    // Passing a null schema explicitly keeps the table in the database's default
                    // schema. The (string)null cast selects the overload that takes a schema
                    // argument.
                    b.ToTable(StringTable.Get(201502), (string)null);
                });

            // Entity 136438 has a serial key and a mix of nullable strings and bools. It is
            // reopened at the end of the model only to declare one navigation.
            modelBuilder.Entity(StringTable.Get(136438), b =>
                {
                    b.Property<int>(StringTable.Get(204031))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(204500));

                    b.Property<int>(StringTable.Get(204031)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(203109))
                        .HasColumnType(StringTable.Get(203094));

                    b.Property<string>(StringTable.Get(203051))
                        .HasColumnType(StringTable.Get(203094));

                    // This entity's two bools share the column type key 202901.
                    b.Property<bool>(StringTable.Get(202857))
                        .HasColumnType(StringTable.Get(202901));

                    b.Property<string>(StringTable.Get(203546))
                        .HasColumnType(StringTable.Get(203094));

                    b.Property<bool>(StringTable.Get(203764))
                        .HasColumnType(StringTable.Get(202901));

                    b.HasKey(StringTable.Get(204031));

                    b.ToTable(StringTable.Get(198000));
                });

            // Entity 137128 holds an int column with its own index, a bool and a string, and is
            // reopened in both later passes.
            modelBuilder.Entity(StringTable.Get(137128), b =>
                {
                    b.Property<int>(StringTable.Get(198640))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(198619));

                    b.Property<int>(StringTable.Get(198640)).UseSerialColumn();

                    b.Property<bool>(StringTable.Get(200035))
                        .HasColumnType(StringTable.Get(200257));

                    b.Property<string>(StringTable.Get(200235))
                        .HasColumnType(StringTable.Get(200224));

                    // A non-key int with an index. Unlike the serial key above it gets no value
                    // generation, so the application sets it.
                    b.Property<int>(StringTable.Get(200193))
                        .HasColumnType(StringTable.Get(198619));

                    b.HasKey(StringTable.Get(198640));

                    // Indexes the int declared above so that rows filtered by that value are found
                    // without scanning the table.
                    b.HasIndex(StringTable.Get(200193));

                    b.ToTable(StringTable.Get(198844));
                });

            // Entity 137091 declares no relationship of its own, but is reopened at the end for
            // two navigations, which must belong to relationships declared from the other side.
            modelBuilder.Entity(StringTable.Get(137091), b =>
                {
                    b.Property<int>(StringTable.Get(198814))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(199621));

                    b.Property<int>(StringTable.Get(198814)).UseSerialColumn();

                    b.Property<bool>(StringTable.Get(199272))
                        .HasColumnType(StringTable.Get(209960));

                    b.Property<string>(StringTable.Get(209928))
                        .HasColumnType(StringTable.Get(209933));

                    b.HasKey(StringTable.Get(198814));

                    b.ToTable(StringTable.Get(210656));
                });

            // Entity 135978 has a serial key, several non-key ints, two DateTime columns and three
            // bools, and it takes part in no relationship in this model.
            modelBuilder.Entity(StringTable.Get(135978), b =>
                {
                    b.Property<int>(StringTable.Get(209301))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(209000));

                    b.Property<int>(StringTable.Get(209301)).UseSerialColumn();

                    // Plain int columns here default to 0 when unset, the same as the other
                    // non-nullable ints.
                    b.Property<int>(StringTable.Get(208968))
                        .HasColumnType(StringTable.Get(209000));

                    b.Property<string>(StringTable.Get(209468))
                        .HasColumnType(StringTable.Get(212228));

                    b.Property<string>(StringTable.Get(212793))
                        .HasColumnType(StringTable.Get(212228));

                    // Non-nullable DateTime: an unset value is saved as DateTime's default value,
                    // not null.
                    b.Property<DateTime>(StringTable.Get(212557))
                        .HasColumnType(StringTable.Get(212561));

                    b.Property<string>(StringTable.Get(211234))
                        .HasColumnType(StringTable.Get(212228));

                    // Three bools in a row share the column type key 211435, so all three use the
                    // same column type.
                    b.Property<bool>(StringTable.Get(211224))
                        .HasColumnType(StringTable.Get(211435));

                    b.Property<bool>(StringTable.Get(211427))
                        .HasColumnType(StringTable.Get(211435));

                    b.Property<bool>(StringTable.Get(211375))
                        .HasColumnType(StringTable.Get(211435));

                    b.Property<string>(StringTable.Get(205945))
                        .HasColumnType(StringTable.Get(212228));

                    b.Property<int>(StringTable.Get(205897))
                        .HasColumnType(StringTable.Get(209000));

                    b.Property<string>(StringTable.Get(206790))
                        .HasColumnType(StringTable.Get(212228));

                    b.Property<DateTime>(StringTable.Get(205594))
                        .HasColumnType(StringTable.Get(212561));

                    b.Property<string>(StringTable.Get(205799))
                        .HasColumnType(StringTable.Get(212228));

                    b.Property<string>(StringTable.Get(205759))
                        .HasColumnType(StringTable.Get(212228));

                    b.Property<int>(StringTable.Get(208217))
                        .HasColumnType(StringTable.Get(209000));

                    b.Property<string>(StringTable.Get(208214))
                        .HasColumnType(StringTable.Get(212228));

                    b.Property<string>(StringTable.Get(208149))
                        .HasColumnType(StringTable.Get(212228));

                    b.Property<string>(StringTable.Get(207693))
                        .HasColumnType(StringTable.Get(212228));

                    b.HasKey(StringTable.Get(209301));

                    // Maps the entity to its table. It has no index besides the one the primary
                    // key creates.
                    b.ToTable(StringTable.Get(207707));
                });

            // Entity 135956 has an indexed int and a required relationship declared in the second
            // pass whose principal exposes no collection back to it.
            modelBuilder.Entity(StringTable.Get(135956), b =>
                {
                    b.Property<int>(StringTable.Get(207856))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(207578));

                    b.Property<int>(StringTable.Get(207856)).UseSerialColumn();

                    b.Property<int>(StringTable.Get(218557))
                        .HasColumnType(StringTable.Get(207578));

                    b.Property<int>(StringTable.Get(218924))
                        .HasColumnType(StringTable.Get(207578));

                    b.Property<string>(StringTable.Get(218943))
                        .HasColumnType(StringTable.Get(217303));

                    b.Property<bool>(StringTable.Get(217962))
                        .HasColumnType(StringTable.Get(217643));

                    b.Property<int>(StringTable.Get(217650))
                        .HasColumnType(StringTable.Get(207578));

                    b.Property<string>(StringTable.Get(217615))
                        .HasColumnType(StringTable.Get(217303));

                    b.HasKey(StringTable.Get(207856));

                    // Indexes the int declared just above, which speeds up queries that select
                    // rows by that value.
                    b.HasIndex(StringTable.Get(217650));

                    b.ToTable(StringTable.Get(217624));
                });

            // Entity 132336 has a serial key, two strings and two ints, and no relationships.
            modelBuilder.Entity(StringTable.Get(132336), b =>
                {
                    b.Property<int>(StringTable.Get(217806))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(217817));

                    b.Property<int>(StringTable.Get(217806)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(217809))
                        .HasColumnType(StringTable.Get(217770));

                    b.Property<string>(StringTable.Get(220599))
                        .HasColumnType(StringTable.Get(217770));

                    b.Property<int>(StringTable.Get(220548))
                        .HasColumnType(StringTable.Get(217817));

                    b.Property<int>(StringTable.Get(220564))
                        .HasColumnType(StringTable.Get(217817));

                    b.HasKey(StringTable.Get(217806));

                    b.ToTable(StringTable.Get(220277));
                });

            // Entity 132916 is keyed by a client-generated Guid and has an indexed Guid column. A
            // required cascading relationship is added to it in the second pass.
            modelBuilder.Entity(StringTable.Get(132916), b =>
                {
                    b.Property<Guid>(StringTable.Get(220321))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(220301));

                    b.Property<Guid>(StringTable.Get(220290))
                        .HasColumnType(StringTable.Get(220301));

                    b.Property<int>(StringTable.Get(221136))
                        .HasColumnType(StringTable.Get(221056));

                    b.Property<string>(StringTable.Get(219381))
                        .HasColumnType(StringTable.Get(219738));

                    b.HasKey(StringTable.Get(220321));

                    // A non-unique index on a second Guid column lets many rows share the same
                    // value while keeping lookups by it fast.
                    b.HasIndex(StringTable.Get(220290));

                    b.ToTable(StringTable.Get(219743));
                });

            // Entity 133119 has a Guid key, an indexed Guid column, several strings and one int.
            // It is reopened for one relationship and, at the end, three navigations.
            modelBuilder.Entity(StringTable.Get(133119), b =>
                {
                    b.Property<Guid>(StringTable.Get(219651))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(214685));

                    b.Property<string>(StringTable.Get(213354))
                        .HasColumnType(StringTable.Get(213374));

                    b.Property<string>(StringTable.Get(213155))
                        .HasColumnType(StringTable.Get(213374));

                    b.Property<string>(StringTable.Get(213181))
                        .HasColumnType(StringTable.Get(213374));

                    b.Property<string>(StringTable.Get(213766))
                        .HasColumnType(StringTable.Get(213374));

                    b.Property<int>(StringTable.Get(213783))
                        .HasColumnType(StringTable.Get(213648));

                    b.Property<Guid>(StringTable.Get(216429))
                        .HasColumnType(StringTable.Get(214685));

                    b.Property<string>(StringTable.Get(216549))
                        .HasColumnType(StringTable.Get(213374));

                    b.Property<string>(StringTable.Get(216514))
                        .HasColumnType(StringTable.Get(213374));

                    b.HasKey(StringTable.Get(219651));

                    // Indexes the Guid column declared before the trailing strings, so lookups by
                    // that value avoid a full scan.
                    b.HasIndex(StringTable.Get(216429));

                    b.ToTable(StringTable.Get(216576));
                });

            // Entity 132685 has a Guid key, four further Guid columns, two DateTime columns and
            // three strings, with no index beyond its key and no relationships in this model.
            modelBuilder.Entity(StringTable.Get(132685), b =>
                {
                    b.Property<Guid>(StringTable.Get(216806))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(215505));

                    b.Property<DateTime>(StringTable.Get(215485))
                        .HasColumnType(StringTable.Get(215833));

                    b.Property<string>(StringTable.Get(226602))
                        .HasColumnType(StringTable.Get(227288));

                    b.Property<Guid>(StringTable.Get(227244))
                        .HasColumnType(StringTable.Get(215505));

                    b.Property<string>(StringTable.Get(227207))
                        .HasColumnType(StringTable.Get(227288));

                    b.Property<string>(StringTable.Get(227228))
                        .HasColumnType(StringTable.Get(227288));

                    // Non-key Guid columns without value generation hold whatever the application
                    // assigns. None of this entity's Guid columns carries an index.
                    b.Property<Guid>(StringTable.Get(227220))
                        .HasColumnType(StringTable.Get(215505));

                    b.Property<Guid>(StringTable.Get(227047))
                        .HasColumnType(StringTable.Get(215505));

                    b.Property<DateTime>(StringTable.Get(227063))
                        .HasColumnType(StringTable.Get(215833));

                    b.Property<Guid>(StringTable.Get(226295))
                        .HasColumnType(StringTable.Get(215505));

                    b.HasKey(StringTable.Get(216806));

                    b.ToTable(StringTable.Get(228976));
                });

            // Entity 134372 has a client-generated Guid key, a byte[] column, one bool, three
            // DateTime columns and three strings.
            modelBuilder.Entity(StringTable.Get(134372), b =>
                {
                    b.Property<Guid>(StringTable.Get(228951))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(228890));

                    // byte[] is a reference type, so like the strings this column is nullable and
                    // stores whatever bytes the application assigns.
                    b.Property<byte[]>(StringTable.Get(227398))
                        .HasColumnType(StringTable.Get(227981));

                    b.Property<bool>(StringTable.Get(222004))
                        .HasColumnType(StringTable.Get(221977));

                    // Its three DateTime properties share the column type key 223721.
                    b.Property<DateTime>(StringTable.Get(224597))
                        .HasColumnType(StringTable.Get(223721));

                    b.Property<string>(StringTable.Get(223697))
                        .HasColumnType(StringTable.Get(223657));

                    b.Property<string>(StringTable.Get(223664))
                        .HasColumnType(StringTable.Get(223657));

                    b.Property<DateTime>(StringTable.Get(223670))
                        .HasColumnType(StringTable.Get(223721));

                    b.Property<DateTime>(StringTable.Get(300358))
                        .HasColumnType(StringTable.Get(223721));

                    b.Property<string>(StringTable.Get(300296))
                        .HasColumnType(StringTable.Get(223657));

                    b.HasKey(StringTable.Get(228951));

                    b.ToTable(StringTable.Get(300896));
                });

            // Entity 134354 is the only entity here whose serial key is a long rather than an int.
            modelBuilder.Entity(StringTable.Get(134354), b =>
                {
                    b.Property<long>(StringTable.Get(300787))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(299683));

                    // UseSerialColumn on a long key gives a 64-bit sequence, so ids can run up to
                    // 9,223,372,036,854,775,807 instead of an int's 2,147,483,647.
                    b.Property<long>(StringTable.Get(300787)).UseSerialColumn();

                    // A plain int alongside the long key, with its own column type key 302543.
                    b.Property<int>(StringTable.Get(302588))
                        .HasColumnType(StringTable.Get(302543));

                    b.Property<string>(StringTable.Get(302535))
                        .HasColumnType(StringTable.Get(302498));

                    b.Property<bool>(StringTable.Get(302503))
                        .HasColumnType(StringTable.Get(302515));

                    b.Property<DateTime>(StringTable.Get(302475))
                        .HasColumnType(StringTable.Get(302468));

                    b.Property<string>(StringTable.Get(302148))
                        .HasColumnType(StringTable.Get(302498));

                    b.Property<string>(StringTable.Get(302164))
                        .HasColumnType(StringTable.Get(302498));

                    b.Property<string>(StringTable.Get(301403))
                        .HasColumnType(StringTable.Get(302498));

                    b.Property<string>(StringTable.Get(301469))
                        .HasColumnType(StringTable.Get(302498));

                    b.HasKey(StringTable.Get(300787));

                    b.ToTable(StringTable.Get(301174));
                });

            // Entity 134985 has a serial key, one DateTime and three strings, and no
            // relationships.
            modelBuilder.Entity(StringTable.Get(134985), b =>
                {
                    b.Property<int>(StringTable.Get(301130))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(296229));

                    b.Property<int>(StringTable.Get(301130)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(296462))
                        .HasColumnType(StringTable.Get(295168));

                    b.Property<DateTime>(StringTable.Get(295696))
                        .HasColumnType(StringTable.Get(295645));

                    b.Property<string>(StringTable.Get(298343))
                        .HasColumnType(StringTable.Get(295168));

                    b.Property<string>(StringTable.Get(298365))
                        .HasColumnType(StringTable.Get(295168));

                    b.HasKey(StringTable.Get(301130));

                    b.ToTable(StringTable.Get(298356));
                });

            // Entity 135080 has a serial key, a run of strings and dates and two bools. It is
            // reopened at the end for four navigations, so other entities point to it.
            modelBuilder.Entity(StringTable.Get(135080), b =>
                {
                    b.Property<int>(StringTable.Get(298301))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(298240));

                    b.Property<int>(StringTable.Get(298301)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(298012))
                        .HasColumnType(StringTable.Get(298861));

                    b.Property<string>(StringTable.Get(298850))
                        .HasColumnType(StringTable.Get(298861));

                    b.Property<DateTime>(StringTable.Get(298773))
                        .HasColumnType(StringTable.Get(298991));

                    b.Property<string>(StringTable.Get(297379))
                        .HasColumnType(StringTable.Get(298861));

                    b.Property<bool>(StringTable.Get(297062))
                        .HasColumnType(StringTable.Get(297032));

                    b.Property<bool>(StringTable.Get(297587))
                        .HasColumnType(StringTable.Get(297032));

                    b.Property<string>(StringTable.Get(297551))
                        .HasColumnType(StringTable.Get(298861));

                    b.Property<string>(StringTable.Get(297555))
                        .HasColumnType(StringTable.Get(298861));

                    // Three non-nullable DateTime properties in this entity share the column type
                    // key 298991.
                    b.Property<DateTime>(StringTable.Get(308480))
                        .HasColumnType(StringTable.Get(298991));

                    b.Property<DateTime>(StringTable.Get(308261))
                        .HasColumnType(StringTable.Get(298991));

                    b.Property<string>(StringTable.Get(309194))
                        .HasColumnType(StringTable.Get(298861));

                    // A plain int at the end of the column list, with no index or value
                    // generation.
                    b.Property<int>(StringTable.Get(308950))
                        .HasColumnType(StringTable.Get(298240));

                    b.HasKey(StringTable.Get(298301));

                    b.ToTable(StringTable.Get(307300));
                });

            // Entity 133877 holds only a serial key and one string. It is reopened at the end to
            // declare a single navigation.
            modelBuilder.Entity(StringTable.Get(133877), b =>
                {
                    b.Property<int>(StringTable.Get(307211))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(307206));

                    b.Property<int>(StringTable.Get(307211)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(308220))
                        .HasColumnType(StringTable.Get(310589));

                    b.HasKey(StringTable.Get(307211));

                    b.ToTable(StringTable.Get(311026));
                });

            // Entity 145111 has an indexed int that is the dependent side of a required
            // relationship with no reference navigation.
            modelBuilder.Entity(StringTable.Get(145111), b =>
                {
                    b.Property<int>(StringTable.Get(311005))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(309622));

                    b.Property<int>(StringTable.Get(311005)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(309552))
                        .HasColumnType(StringTable.Get(309724));

                    b.Property<string>(StringTable.Get(310046))
                        .HasColumnType(StringTable.Get(309724));

                    b.Property<int>(StringTable.Get(310251))
                        .HasColumnType(StringTable.Get(309622));

                    b.Property<int>(StringTable.Get(303515))
                        .HasColumnType(StringTable.Get(309622));

                    b.HasKey(StringTable.Get(311005));

                    // Indexes the int declared above, which lets rows sharing that value be
                    // fetched without a full scan.
                    b.HasIndex(StringTable.Get(310251));

                    b.ToTable(StringTable.Get(306156));
                });

            // Entity 146796 has no surrogate key: two ints together form the primary key, and both
            // take part in required cascading relationships declared in the second pass.
            modelBuilder.Entity(StringTable.Get(146796), b =>
                {
                    b.Property<int>(StringTable.Get(316846))
                        .HasColumnType(StringTable.Get(316607));

                    b.Property<int>(StringTable.Get(316953))
                        .HasColumnType(StringTable.Get(316607));

                    // A composite key makes each pair of values unique, so (1, 2) and (2, 1) are
                    // distinct rows while a second (1, 2) is rejected. Neither int is generated,
                    // so both must be set before saving.
                    b.HasKey(StringTable.Get(316846), StringTable.Get(316953));

                    // The primary key index is ordered by its first column, so it does not help
                    // queries that filter only on the second one. This separate index covers that
                    // case.
                    b.HasIndex(StringTable.Get(316953));

                    b.ToTable(StringTable.Get(317155));
                });

            // Entity 146716 has a serial key, a string and two ints, one of them indexed. It is
            // the dependent of a required relationship that has no reference navigation.
            modelBuilder.Entity(StringTable.Get(146716), b =>
                {
                    b.Property<int>(StringTable.Get(318521))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(318646));

                    b.Property<int>(StringTable.Get(318521)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(318593))
                        .HasColumnType(StringTable.Get(317531));

                    b.Property<int>(StringTable.Get(317491))
                        .HasColumnType(StringTable.Get(318646));

                    b.Property<int>(StringTable.Get(317442))
                        .HasColumnType(StringTable.Get(318646));

                    b.HasKey(StringTable.Get(318521));

                    b.HasIndex(StringTable.Get(317491));

                    b.ToTable(StringTable.Get(318238));
                });

            // Entity 146876 has a serial key, an indexed int and a string, with one required
            // cascading relationship.
            modelBuilder.Entity(StringTable.Get(146876), b =>
                {
                    b.Property<int>(StringTable.Get(313270))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(311431));

                    b.Property<int>(StringTable.Get(313270)).UseSerialColumn();

                    b.Property<int>(StringTable.Get(311455))
                        .HasColumnType(StringTable.Get(311431));

                    b.Property<string>(StringTable.Get(312163))
                        .HasColumnType(StringTable.Get(311907));

                    b.HasKey(StringTable.Get(313270));

                    b.HasIndex(StringTable.Get(311455));

                    b.ToTable(StringTable.Get(312012));
                });

            // Entity 146517 has a serial key, two DateTime columns and four strings, and no
            // relationships.
            modelBuilder.Entity(StringTable.Get(146517), b =>
                {
                    b.Property<int>(StringTable.Get(312005))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(314843));

                    b.Property<int>(StringTable.Get(312005)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(314478))
                        .HasColumnType(StringTable.Get(314545));

                    b.Property<string>(StringTable.Get(314505))
                        .HasColumnType(StringTable.Get(314545));

                    b.Property<DateTime>(StringTable.Get(315049))
                        .HasColumnType(StringTable.Get(315056));

                    b.Property<DateTime>(StringTable.Get(315036))
                        .HasColumnType(StringTable.Get(315056));

                    b.Property<string>(StringTable.Get(313481))
                        .HasColumnType(StringTable.Get(314545));

                    b.Property<string>(StringTable.Get(313857))
                        .HasColumnType(StringTable.Get(314545));

                    b.HasKey(StringTable.Get(312005));

                    b.ToTable(StringTable.Get(314104));
                });

            // Entity 145422 has a client-generated Guid key, an indexed Guid column, several
            // bools, ints, strings and three float columns. It is reopened in the last pass for
            // six navigations.
            modelBuilder.Entity(StringTable.Get(145422), b =>
                {
                    b.Property<Guid>(StringTable.Get(314073))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(325209));

                    b.Property<bool>(StringTable.Get(323954))
                        .HasColumnType(StringTable.Get(323906));

                    b.Property<bool>(StringTable.Get(323878))
                        .HasColumnType(StringTable.Get(323906));

                    b.Property<string>(StringTable.Get(323849))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<string>(StringTable.Get(327578))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<string>(StringTable.Get(326004))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<bool>(StringTable.Get(326434))
                        .HasColumnType(StringTable.Get(323906));

                    b.Property<bool>(StringTable.Get(326543))
                        .HasColumnType(StringTable.Get(323906));

                    // This bool has a database default of false and ValueGeneratedOnAdd. When the
                    // entity still holds false, EF Core leaves the column out of the INSERT and
                    // the database default fills in false. Setting true sends true. Both paths
                    // give the same stored value.
                    b.Property<bool>(StringTable.Get(321251))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(323906))
                        .HasDefaultValue(false);

                    // The non-nullable ints of this entity share the column type key 320360.
                    b.Property<int>(StringTable.Get(319617))
                        .HasColumnType(StringTable.Get(320360));

                    b.Property<string>(StringTable.Get(320167))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<string>(StringTable.Get(320131))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<int>(StringTable.Get(322862))
                        .HasColumnType(StringTable.Get(320360));

                    b.Property<string>(StringTable.Get(322640))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<string>(StringTable.Get(321875))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<int>(StringTable.Get(267706))
                        .HasColumnType(StringTable.Get(320360));

                    b.Property<int>(StringTable.Get(266744))
                        .HasColumnType(StringTable.Get(320360));

                    b.Property<Guid>(StringTable.Get(266698))
                        .HasColumnType(StringTable.Get(325209));

                    // float is a 32-bit type holding about seven significant decimal digits, so
                    // values with more digits are rounded when stored and read back.
                    b.Property<float>(StringTable.Get(266388))
                        .HasColumnType(StringTable.Get(270111));

                    b.Property<string>(StringTable.Get(268438))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<float>(StringTable.Get(269176))
                        .HasColumnType(StringTable.Get(270111));

                    b.Property<string>(StringTable.Get(268962))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<float>(StringTable.Get(263574))
                        .HasColumnType(StringTable.Get(270111));

                    b.Property<string>(StringTable.Get(264099))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<string>(StringTable.Get(263867))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<string>(StringTable.Get(263808))
                        .HasColumnType(StringTable.Get(326709));

                    b.Property<int>(StringTable.Get(262175))
                        .HasColumnType(StringTable.Get(320360));

                    b.HasKey(StringTable.Get(314073));

                    // Indexes the Guid column declared among the numeric fields, so lookups by
                    // that value avoid a full scan.
                    b.HasIndex(StringTable.Get(266698));

                    b.ToTable(StringTable.Get(262845));
                });

            // Entity 145592 has a serial key, two strings and an indexed Guid column, with one
            // required cascading relationship.
            modelBuilder.Entity(StringTable.Get(145592), b =>
                {
                    b.Property<int>(StringTable.Get(262815))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(265578));

                    b.Property<int>(StringTable.Get(262815)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(265570))
                        .HasColumnType(StringTable.Get(265594));

                    b.Property<string>(StringTable.Get(265548))
                        .HasColumnType(StringTable.Get(265594));

                    b.Property<Guid>(StringTable.Get(265537))
                        .HasColumnType(StringTable.Get(265264));

                    b.HasKey(StringTable.Get(262815));

                    b.HasIndex(StringTable.Get(265537));

                    b.ToTable(StringTable.Get(265241));
                });

            // Entity 146283 has a client-generated Guid key, dates, bools, ints and strings, and
            // no relationship of its own, yet it is reopened at the end for twelve navigations,
            // the most of any entity here.
            modelBuilder.Entity(StringTable.Get(146283), b =>
                {
                    b.Property<Guid>(StringTable.Get(266180))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(264234));

                    b.Property<DateTime>(StringTable.Get(265155))
                        .HasColumnType(StringTable.Get(265132));

                    b.Property<string>(StringTable.Get(265096))
                        .HasColumnType(StringTable.Get(276448));

                    b.Property<bool>(StringTable.Get(274788))
                        .HasColumnType(StringTable.Get(274453));

                    b.Property<bool>(StringTable.Get(275069))
                        .HasColumnType(StringTable.Get(274453));

                    b.Property<DateTime>(StringTable.Get(275016))
                        .HasColumnType(StringTable.Get(265132));

                    b.Property<string>(StringTable.Get(275172))
                        .HasColumnType(StringTable.Get(276448));

                    b.Property<string>(StringTable.Get(278012))
                        .HasColumnType(StringTable.Get(276448));

                    b.Property<string>(StringTable.Get(277675))
                        .HasColumnType(StringTable.Get(276448));

                    b.Property<int>(StringTable.Get(276502))
                        .HasColumnType(StringTable.Get(276726));

                    b.Property<int>(StringTable.Get(276686))
                        .HasColumnType(StringTable.Get(276726));

                    b.Property<bool>(StringTable.Get(276649))
                        .HasColumnType(StringTable.Get(274453));

                    b.Property<DateTime>(StringTable.Get(277048))
                        .HasColumnType(StringTable.Get(265132));

                    // Like the false-default bool above, this int has a database default of 0. A
                    // value of 0 on the entity is left out of the INSERT and the database supplies
                    // 0, while any other value is sent as given.
                    b.Property<int>(StringTable.Get(277046))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(276726))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.Get(277246))
                        .HasColumnType(StringTable.Get(276726));

                    b.Property<string>(StringTable.Get(277172))
                        .HasColumnType(StringTable.Get(276448));

                    b.Property<string>(StringTable.Get(272101))
                        .HasColumnType(StringTable.Get(276448));

                    b.HasKey(StringTable.Get(266180));

                    b.ToTable(StringTable.Get(272093));
                });

            // Entity 146186 has two indexed columns, a string and a Guid. Of its two
            // relationships, one is optional and the other is required with cascade.
            modelBuilder.Entity(StringTable.Get(146186), b =>
                {
                    b.Property<int>(StringTable.Get(270449))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(271357));

                    b.Property<int>(StringTable.Get(270449)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(271313))
                        .HasColumnType(StringTable.Get(273911));

                    b.Property<Guid>(StringTable.Get(273868))
                        .HasColumnType(StringTable.Get(273884));

                    b.HasKey(StringTable.Get(270449));

                    b.HasIndex(StringTable.Get(271313));

                    // A second single-column index, on the Guid. Each of the two indexed columns
                    // can be searched on its own.
                    b.HasIndex(StringTable.Get(273868));

                    b.ToTable(StringTable.Get(274220));
                });

            // Entity 155596 combines a serial primary key with a three-column alternate key, so
            // rows are also unique by that combination.
            modelBuilder.Entity(StringTable.Get(155596), b =>
                {
                    b.Property<int>(StringTable.Get(272635))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(273341));

                    b.Property<int>(StringTable.Get(272635)).UseSerialColumn();

                    b.Property<int>(StringTable.Get(284105))
                        .HasColumnType(StringTable.Get(273341));

                    b.Property<bool>(StringTable.Get(284657))
                        .HasColumnType(StringTable.Get(283511));

                    b.Property<Guid>(StringTable.Get(283462))
                        .HasColumnType(StringTable.Get(283394));

                    // IsRequired makes this string NOT NULL, unlike the other strings in the
                    // model. It is required here because it belongs to the alternate key below,
                    // and key members cannot be null.
                    b.Property<string>(StringTable.Get(283348))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(283279));

                    b.HasKey(StringTable.Get(272635));

                    // An alternate key adds a unique constraint over the three named columns and
                    // can be the target of foreign keys. Two rows may share any one or two of the
                    // values but not all three.
                    b.HasAlternateKey(StringTable.Get(283462), StringTable.Get(283348), StringTable.Get(284105));

                    // An extra index on the required string alone, because the alternate key's
                    // index leads with the Guid and does not serve lookups by the string by
                    // itself.
                    b.HasIndex(StringTable.Get(283348));

                    b.ToTable(StringTable.Get(283285));
                });

            // Entity 155319 has a serial key, an indexed int and an indexed Guid. One of its two
            // required relationships uses Restrict, the only one in this model that does.
            modelBuilder.Entity(StringTable.Get(155319), b =>
                {
                    b.Property<int>(StringTable.Get(286046))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(286036));

                    b.Property<int>(StringTable.Get(286046)).UseSerialColumn();

                    b.Property<int>(StringTable.Get(285770))
                        .HasColumnType(StringTable.Get(286036));

                    b.Property<Guid>(StringTable.Get(286680))
                        .HasColumnType(StringTable.Get(285661));

                    b.HasKey(StringTable.Get(286046));

                    b.HasIndex(StringTable.Get(285770));

                    b.HasIndex(StringTable.Get(286680));

                    b.ToTable(StringTable.Get(280056));
                });

            // Entity 148327 has a serial key and a five-column alternate key that mixes required
            // strings, Guids and a Guid with a database default.
            modelBuilder.Entity(StringTable.Get(148327), b =>
                {
                    b.Property<int>(StringTable.Get(280026))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(280366));

                    b.Property<int>(StringTable.Get(280026)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(280232))
                        .HasColumnType(StringTable.Get(278535));

                    b.Property<string>(StringTable.Get(278778))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(278535));

                    // new Guid parses the looked-up text when this model is built, so that text
                    // must be in a GUID format or a FormatException is thrown here. While the
                    // entity still holds Guid's default value, EF Core leaves the column out of
                    // the INSERT and this database default is used.
                    b.Property<Guid>(StringTable.Get(281920))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(282206))
                        .HasDefaultValue(new Guid(StringTable.Get(282152)));

                    b.Property<string>(StringTable.Get(280880))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(278535));

                    b.Property<string>(StringTable.Get(280834))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(278535));

                    b.Property<int>(StringTable.Get(281061))
                        .HasColumnType(StringTable.Get(280366));

                    // Int with a database default of 0, handled like the int default above: 0 lets
                    // the database fill the value and anything else is sent as given.
                    b.Property<int>(StringTable.Get(281193))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(280366))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(292036))
                        .HasColumnType(StringTable.Get(282206));

                    // Uses the same default text as the Guid above (key 282152), so both columns
                    // start with the same Guid when the application leaves them at their default.
                    b.Property<Guid>(StringTable.Get(291992))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(282206))
                        .HasDefaultValue(new Guid(StringTable.Get(282152)));

                    b.Property<Guid>(StringTable.Get(292732))
                        .HasColumnType(StringTable.Get(282206));

                    b.HasKey(StringTable.Get(280026));

                    // Unique across five columns at once: a new row is rejected only when all five
                    // values equal those of an existing row. All five must be non-null, which
                    // matches the IsRequired strings and the non-nullable Guids.
                    b.HasAlternateKey(StringTable.Get(278778), StringTable.Get(292036), StringTable.Get(281920), StringTable.Get(280880), StringTable.Get(280834));

                    // Indexes the first Guid of the alternate key on its own, since the alternate
                    // key's index leads with a string column.
                    b.HasIndex(StringTable.Get(292036));

                    b.ToTable(StringTable.Get(292761));
                });

            // Entity 148276 has a Guid key with no value generation, bools and strings. It is the
            // dependent of a one-to-one relationship declared in the second pass.
            modelBuilder.Entity(StringTable.Get(148276), b =>
                {
                    // With no ValueGeneratedOnAdd, this Guid key must be assigned before saving,
                    // either by the application or by EF Core's fix-up of a relationship whose
                    // foreign key is this column.
                    b.Property<Guid>(StringTable.Get(291134))
                        .HasColumnType(StringTable.Get(291603));

                    b.Property<string>(StringTable.Get(294314))
                        .HasColumnType(StringTable.Get(293885));

                    b.Property<string>(StringTable.Get(293842))
                        .HasColumnType(StringTable.Get(293885));

                    b.Property<string>(StringTable.Get(293807))
                        .HasColumnType(StringTable.Get(293885));

                    b.Property<bool>(StringTable.Get(288638))
                        .HasColumnType(StringTable.Get(288318));

                    b.Property<bool>(StringTable.Get(288310))
                        .HasColumnType(StringTable.Get(288318));

                    b.Property<bool>(StringTable.Get(287168))
                        .HasColumnType(StringTable.Get(288318));

                    b.Property<string>(StringTable.Get(287132))
                        .HasColumnType(StringTable.Get(293885));

                    b.HasKey(StringTable.Get(291134));

                    b.ToTable(StringTable.Get(286817));
                });

            // Entity 148391 has a Guid key without generation, many bools and strings, a nullable
            // int and a nullable TimeSpan, and it also sits on the dependent side of a one-to-one
            // relationship.
            modelBuilder.Entity(StringTable.Get(148391), b =>
                {
                    b.Property<Guid>(StringTable.Get(286759))
                        .HasColumnType(StringTable.Get(287662));

                    b.Property<int>(StringTable.Get(287433))
                        .HasColumnType(StringTable.Get(290313));

                    b.Property<bool>(StringTable.Get(365958))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(366126))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(364935))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(364666))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(364621))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<string>(StringTable.Get(365352))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<string>(StringTable.Get(365318))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<bool>(StringTable.Get(368506))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<string>(StringTable.Get(367101))
                        .HasColumnType(StringTable.Get(365313));

                    // int? here is nullable, while the other ints of this entity are not, so this
                    // is the only int column in this table that can be empty.
                    b.Property<int?>(StringTable.Get(367263))
                        .HasColumnType(StringTable.Get(290313));

                    b.Property<string>(StringTable.Get(362869))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<string>(StringTable.Get(362795))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<bool>(StringTable.Get(373863))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(373773))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(374397))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<string>(StringTable.Get(374338))
                        .HasColumnType(StringTable.Get(365313));

                    // TimeSpan? gives a nullable interval column. An unset value is stored as null
                    // instead of a zero-length span.
                    b.Property<TimeSpan?>(StringTable.Get(374331))
                        .HasColumnType(StringTable.Get(374277));

                    b.Property<int>(StringTable.Get(373710))
                        .HasColumnType(StringTable.Get(290313));

                    b.Property<string>(StringTable.Get(373717))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<string>(StringTable.Get(375923))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<string>(StringTable.Get(375042))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<bool>(StringTable.Get(375457))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(375477))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(370041))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(369887))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(372477))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(372393))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<bool>(StringTable.Get(372361))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<string>(StringTable.Get(371052))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<bool>(StringTable.Get(382419))
                        .HasColumnType(StringTable.Get(365668));

                    b.Property<string>(StringTable.Get(381971))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<string>(StringTable.Get(381095))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<string>(StringTable.Get(381791))
                        .HasColumnType(StringTable.Get(365313));

                    b.Property<string>(StringTable.Get(381699))
                        .HasColumnType(StringTable.Get(365313));

                    b.HasKey(StringTable.Get(286759));

                    b.ToTable(StringTable.Get(384796));
                });

            // Entity 148095 has a Guid key without generation, a long column, two ints and two
            // bools, and it is the dependent of a one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(148095), b =>
                {
                    b.Property<Guid>(StringTable.Get(383429))
                        .HasColumnType(StringTable.Get(378365));

                    b.Property<bool>(StringTable.Get(378267))
                        .HasColumnType(StringTable.Get(377883));

                    b.Property<string>(StringTable.Get(377875))
                        .HasColumnType(StringTable.Get(378054));

                    b.Property<int>(StringTable.Get(378068))
                        .HasColumnType(StringTable.Get(378818));

                    b.Property<bool>(StringTable.Get(378784))
                        .HasColumnType(StringTable.Get(377883));

                    // A non-key long column with its own column type key 376910. Nothing generates
                    // it, so it is stored as the application sets it.
                    b.Property<long>(StringTable.Get(376930))
                        .HasColumnType(StringTable.Get(376910));

                    b.Property<string>(StringTable.Get(376927))
                        .HasColumnType(StringTable.Get(378054));

                    b.Property<string>(StringTable.Get(376864))
                        .HasColumnType(StringTable.Get(378054));

                    b.Property<int>(StringTable.Get(379939))
                        .HasColumnType(StringTable.Get(378818));

                    b.HasKey(StringTable.Get(383429));

                    b.ToTable(StringTable.Get(379904));
                });

            // Entity 148210 has a serial key, a string and a Guid that is covered by a unique
            // index.
            modelBuilder.Entity(StringTable.Get(148210), b =>
                {
                    b.Property<int>(StringTable.Get(380612))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(380598));

                    b.Property<int>(StringTable.Get(380612)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(379625))
                        .HasColumnType(StringTable.Get(379618));

                    b.Property<Guid>(StringTable.Get(379623))
                        .HasColumnType(StringTable.Get(379639));

                    b.HasKey(StringTable.Get(380612));

                    // Unique index: each Guid value may appear in at most one row of this table,
                    // so a second row with the same Guid is rejected by the database.
                    b.HasIndex(StringTable.Get(379623))
                        .IsUnique();

                    b.ToTable(StringTable.Get(379596));
                });

            // Entity 150629 has a serial key, an int, an indexed Guid and a string, with one
            // required cascading relationship.
            modelBuilder.Entity(StringTable.Get(150629), b =>
                {
                    b.Property<int>(StringTable.Get(390519))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(390038));

                    b.Property<int>(StringTable.Get(390519)).UseSerialColumn();

                    b.Property<int>(StringTable.Get(393167))
                        .HasColumnType(StringTable.Get(390038));

                    b.Property<Guid>(StringTable.Get(391291))
                        .HasColumnType(StringTable.Get(391213));

                    b.Property<string>(StringTable.Get(391202))
                        .HasColumnType(StringTable.Get(391906));

                    b.HasKey(StringTable.Get(390519));

                    b.HasIndex(StringTable.Get(391291));

                    b.ToTable(StringTable.Get(386948));
                });

            // Entity 149931 has a serial key, an indexed Guid and two nullable DateTime columns
            // that may be left empty.
            modelBuilder.Entity(StringTable.Get(149931), b =>
                {
                    b.Property<int>(StringTable.Get(385101))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(385093));

                    b.Property<int>(StringTable.Get(385101)).UseSerialColumn();

                    // DateTime? stores null when unset, unlike the non-nullable DateTime columns
                    // elsewhere in the model, which always hold a date.
                    b.Property<DateTime?>(StringTable.Get(385056))
                        .HasColumnType(StringTable.Get(388110));

                    b.Property<Guid>(StringTable.Get(387569))
                        .HasColumnType(StringTable.Get(387504));

                    b.Property<DateTime?>(StringTable.Get(333139))
                        .HasColumnType(StringTable.Get(388110));

                    b.HasKey(StringTable.Get(385101));

                    b.HasIndex(StringTable.Get(387569));

                    b.ToTable(StringTable.Get(333072));
                });

            // Entity 149596 has a serial key, an indexed int, a bool and a string. It is reopened
            // in both later passes.
            modelBuilder.Entity(StringTable.Get(149596), b =>
                {
                    b.Property<int>(StringTable.Get(332495))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(332509));

                    b.Property<int>(StringTable.Get(332495)).UseSerialColumn();

                    b.Property<int>(StringTable.Get(332450))
                        .HasColumnType(StringTable.Get(332509));

                    b.Property<bool>(StringTable.Get(335526))
                        .HasColumnType(StringTable.Get(329630));

                    b.Property<string>(StringTable.Get(328506))
                        .HasColumnType(StringTable.Get(328583));

                    b.HasKey(StringTable.Get(332495));

                    b.HasIndex(StringTable.Get(332450));

                    b.ToTable(StringTable.Get(330775));
                });

            // Entity 149638 has a client-generated Guid key, several Guid and string columns and
            // two dates, and its principal in the second pass has no collection pointing back.
            modelBuilder.Entity(StringTable.Get(149638), b =>
                {
                    b.Property<Guid>(StringTable.Get(329769))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(329785));

                    b.Property<DateTime>(StringTable.Get(329752))
                        .HasColumnType(StringTable.Get(329749));

                    b.Property<string>(StringTable.Get(329933))
                        .HasColumnType(StringTable.Get(329945));

                    b.Property<Guid>(StringTable.Get(329950))
                        .HasColumnType(StringTable.Get(329785));

                    b.Property<Guid>(StringTable.Get(341496))
                        .HasColumnType(StringTable.Get(329785));

                    b.Property<string>(StringTable.Get(341686))
                        .HasColumnType(StringTable.Get(329945));

                    b.Property<string>(StringTable.Get(341649))
                        .HasColumnType(StringTable.Get(329945));

                    b.Property<string>(StringTable.Get(340340))
                        .HasColumnType(StringTable.Get(329945));

                    b.Property<string>(StringTable.Get(340291))
                        .HasColumnType(StringTable.Get(329945));

                    b.Property<string>(StringTable.Get(340258))
                        .HasColumnType(StringTable.Get(329945));

                    b.Property<DateTime>(StringTable.Get(342323))
                        .HasColumnType(StringTable.Get(329749));

                    b.Property<bool>(StringTable.Get(337697))
                        .HasColumnType(StringTable.Get(337665));

                    b.Property<Guid>(StringTable.Get(336353))
                        .HasColumnType(StringTable.Get(329785));

                    b.Property<int>(StringTable.Get(336859))
                        .HasColumnType(StringTable.Get(336595));

                    b.HasKey(StringTable.Get(329769));

                    b.HasIndex(StringTable.Get(329950));

                    b.ToTable(StringTable.Get(336573));
                });

            // Entity 150344 has a serial key, many strings, four DateTime columns, a double and an
            // indexed Guid, and three navigations are added to it in the last pass.
            modelBuilder.Entity(StringTable.Get(150344), b =>
                {
                    b.Property<int>(StringTable.Get(336533))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(339362));

                    b.Property<int>(StringTable.Get(336533)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(337964))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<int>(StringTable.Get(349917))
                        .HasColumnType(StringTable.Get(339362));

                    b.Property<string>(StringTable.Get(348503))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<string>(StringTable.Get(348569))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<DateTime>(StringTable.Get(348256))
                        .HasColumnType(StringTable.Get(348407));

                    b.Property<string>(StringTable.Get(348313))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<string>(StringTable.Get(348952))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<string>(StringTable.Get(349132))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<string>(StringTable.Get(351432))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<bool>(StringTable.Get(351974))
                        .HasColumnType(StringTable.Get(345414));

                    b.Property<string>(StringTable.Get(345714))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<string>(StringTable.Get(345667))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<Guid>(StringTable.Get(345816))
                        .HasColumnType(StringTable.Get(344801));

                    b.Property<string>(StringTable.Get(347298))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<string>(StringTable.Get(346122))
                        .HasColumnType(StringTable.Get(350096));

                    b.Property<DateTime>(StringTable.Get(347017))
                        .HasColumnType(StringTable.Get(348407));

                    b.Property<DateTime>(StringTable.Get(347010))
                        .HasColumnType(StringTable.Get(348407));

                    b.Property<DateTime>(StringTable.Get(347026))
                        .HasColumnType(StringTable.Get(348407));

                    // double is a 64-bit floating-point type with about fifteen significant
                    // decimal digits, twice the precision of the float columns used earlier.
                    b.Property<double>(StringTable.Get(358247))
                        .HasColumnType(StringTable.Get(356699));

                    b.Property<string>(StringTable.Get(356643))
                        .HasColumnType(StringTable.Get(350096));

                    b.HasKey(StringTable.Get(336533));

                    b.HasIndex(StringTable.Get(336533));

                    b.HasIndex(StringTable.Get(345816));

                    b.ToTable(StringTable.Get(356612));
                });

            // Entity 150324 has a serial key plus a two-column alternate key, and each of the two
            // alternate key columns is also indexed on its own.
            modelBuilder.Entity(StringTable.Get(150324), b =>
                {
                    b.Property<int>(StringTable.Get(359935))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(359902));

                    b.Property<int>(StringTable.Get(359935)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(354078))
                        .HasColumnType(StringTable.Get(352753));

                    b.Property<string>(StringTable.Get(354728))
                        .HasColumnType(StringTable.Get(352753));

                    b.Property<DateTime>(StringTable.Get(354913))
                        .HasColumnType(StringTable.Get(431570));

                    b.Property<double>(StringTable.Get(431498))
                        .HasColumnType(StringTable.Get(431489));

                    b.Property<Guid>(StringTable.Get(431506))
                        .HasColumnType(StringTable.Get(430643));

                    b.Property<int>(StringTable.Get(430835))
                        .HasColumnType(StringTable.Get(359902));

                    b.Property<string>(StringTable.Get(433378))
                        .HasColumnType(StringTable.Get(352753));

                    b.HasKey(StringTable.Get(359935));

                    // The alternate key makes the pair of Guid and int unique, so one Guid can
                    // appear with many ints and one int with many Guids, but each combination only
                    // once.
                    b.HasAlternateKey(StringTable.Get(431506), StringTable.Get(430835));

                    b.HasIndex(StringTable.Get(431506));

                    // Separate indexes on each half of the alternate key let queries on either
                    // column alone use an index, which the pair's own index only offers for its
                    // leading column.
                    b.HasIndex(StringTable.Get(430835));

                    b.ToTable(StringTable.Get(433368));
                });

            // Entity 160286 has a serial key, a two-column alternate key of int and Guid, and two
            // required cascading relationships.
            modelBuilder.Entity(StringTable.Get(160286), b =>
                {
                    b.Property<int>(StringTable.Get(434016))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(429771));

                    b.Property<int>(StringTable.Get(434016)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(428206))
                        .HasColumnType(StringTable.Get(428639));

                    b.Property<string>(StringTable.Get(439475))
                        .HasColumnType(StringTable.Get(428639));

                    b.Property<DateTime>(StringTable.Get(439961))
                        .HasColumnType(StringTable.Get(438653));

                    b.Property<Guid>(StringTable.Get(438893))
                        .HasColumnType(StringTable.Get(438792));

                    b.Property<int>(StringTable.Get(435270))
                        .HasColumnType(StringTable.Get(429771));

                    b.HasKey(StringTable.Get(434016));

                    // Unique per pair of int and Guid. Because the int leads here, the extra index
                    // below covers the Guid alone.
                    b.HasAlternateKey(StringTable.Get(435270), StringTable.Get(438893));

                    b.HasIndex(StringTable.Get(438893));

                    b.ToTable(StringTable.Get(435243));
                });

            // Entity 155748 has a serial key, a DateTime, a string, an indexed Guid and an indexed
            // int, with two required relationships and one trailing navigation.
            modelBuilder.Entity(StringTable.Get(155748), b =>
                {
                    b.Property<int>(StringTable.Get(435213))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(435217));

                    b.Property<int>(StringTable.Get(435213)).UseSerialColumn();

                    b.Property<DateTime>(StringTable.Get(435373))
                        .HasColumnType(StringTable.Get(435355));

                    b.Property<string>(StringTable.Get(434468))
                        .HasColumnType(StringTable.Get(434489));

                    b.Property<Guid>(StringTable.Get(435099))
                        .HasColumnType(StringTable.Get(434737));

                    b.Property<int>(StringTable.Get(437420))
                        .HasColumnType(StringTable.Get(435217));

                    b.HasKey(StringTable.Get(435213));

                    b.HasIndex(StringTable.Get(435099));

                    b.HasIndex(StringTable.Get(437420));

                    b.ToTable(StringTable.Get(436243));
                });

            // Entity 155696 has a serial key, three Guid columns, a DateTime and an int, and three
            // of its columns are indexed. Three required cascading relationships are declared for
            // it in the second pass.
            modelBuilder.Entity(StringTable.Get(155696), b =>
                {
                    b.Property<int>(StringTable.Get(447359))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(447268));

                    b.Property<int>(StringTable.Get(447359)).UseSerialColumn();

                    b.Property<Guid>(StringTable.Get(447292))
                        .HasColumnType(StringTable.Get(447243));

                    b.Property<DateTime>(StringTable.Get(447248))
                        .HasColumnType(StringTable.Get(447469));

                    b.Property<Guid>(StringTable.Get(447450))
                        .HasColumnType(StringTable.Get(447243));

                    b.Property<Guid>(StringTable.Get(447131))
                        .HasColumnType(StringTable.Get(447243));

                    b.Property<int>(StringTable.Get(449902))
                        .HasColumnType(StringTable.Get(447268));

                    b.HasKey(StringTable.Get(447359));

                    b.HasIndex(StringTable.Get(447450));

                    b.HasIndex(StringTable.Get(447131));

                    b.HasIndex(StringTable.Get(449902));

                    b.ToTable(StringTable.Get(449909));
                });

            // Entity 155902 has a serial key, two dates, three bools, several strings and an int,
            // and no relationships.
            modelBuilder.Entity(StringTable.Get(155902), b =>
                {
                    b.Property<int>(StringTable.Get(449845))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(449792));

                    b.Property<int>(StringTable.Get(449845)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(450444))
                        .HasColumnType(StringTable.Get(448675));

                    b.Property<string>(StringTable.Get(443707))
                        .HasColumnType(StringTable.Get(448675));

                    b.Property<DateTime>(StringTable.Get(443658))
                        .HasColumnType(StringTable.Get(444411));

                    b.Property<DateTime>(StringTable.Get(442609))
                        .HasColumnType(StringTable.Get(444411));

                    b.Property<string>(StringTable.Get(445625))
                        .HasColumnType(StringTable.Get(448675));

                    b.Property<bool>(StringTable.Get(454780))
                        .HasColumnType(StringTable.Get(454872));

                    b.Property<bool>(StringTable.Get(455602))
                        .HasColumnType(StringTable.Get(454872));

                    b.Property<bool>(StringTable.Get(455580))
                        .HasColumnType(StringTable.Get(454872));

                    b.Property<string>(StringTable.Get(455286))
                        .HasColumnType(StringTable.Get(448675));

                    b.Property<string>(StringTable.Get(455340))
                        .HasColumnType(StringTable.Get(448675));

                    b.Property<int>(StringTable.Get(456985))
                        .HasColumnType(StringTable.Get(449792));

                    b.HasKey(StringTable.Get(449845));

                    b.ToTable(StringTable.Get(457725));
                });

            // Entity 155839 has two nullable double columns, a string and an indexed Guid, with
            // one required cascading relationship.
            modelBuilder.Entity(StringTable.Get(155839), b =>
                {
                    b.Property<int>(StringTable.Get(457240))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(457452));

                    b.Property<int>(StringTable.Get(457240)).UseSerialColumn();

                    // double? allows the column to be empty, so a missing value is kept apart from
                    // 0.0.
                    b.Property<double?>(StringTable.Get(457469))
                        .HasColumnType(StringTable.Get(457418));

                    b.Property<Guid>(StringTable.Get(451717))
                        .HasColumnType(StringTable.Get(451733));

                    b.Property<string>(StringTable.Get(452458))
                        .HasColumnType(StringTable.Get(451570));

                    b.Property<double?>(StringTable.Get(453980))
                        .HasColumnType(StringTable.Get(457418));

                    b.HasKey(StringTable.Get(457240));

                    b.HasIndex(StringTable.Get(451717));

                    b.ToTable(StringTable.Get(453797));
                });

            // Entity 158995 has a serial key, two dates, a bool and two strings, one of them
            // indexed, and one optional relationship.
            modelBuilder.Entity(StringTable.Get(158995), b =>
                {
                    b.Property<int>(StringTable.Get(453392))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(398968));

                    b.Property<int>(StringTable.Get(453392)).UseSerialColumn();

                    b.Property<DateTime>(StringTable.Get(398852))
                        .HasColumnType(StringTable.Get(397859));

                    b.Property<DateTime>(StringTable.Get(397854))
                        .HasColumnType(StringTable.Get(397859));

                    b.Property<bool>(StringTable.Get(401261))
                        .HasColumnType(StringTable.Get(400941));

                    b.Property<string>(StringTable.Get(400365))
                        .HasColumnType(StringTable.Get(400259));

                    b.Property<string>(StringTable.Get(400280))
                        .HasColumnType(StringTable.Get(400259));

                    b.HasKey(StringTable.Get(453392));

                    // Indexes a string column. Strings in this entity are not IsRequired, so the
                    // index may contain nulls.
                    b.HasIndex(StringTable.Get(400280));

                    b.ToTable(StringTable.Get(394405));
                });

            // Entity 159197 is the root of a type hierarchy: its rows carry a discriminator
            // column, and a derived type declared later shares its table.
            modelBuilder.Entity(StringTable.Get(159197), b =>
                {
                    b.Property<string>(StringTable.Get(395104))
                        .HasColumnType(StringTable.Get(393330));

                    // A string concurrency token, handled like the one on entity 191248: a stale
                    // value in the WHERE clause makes SaveChanges throw
                    // DbUpdateConcurrencyException.
                    b.Property<string>(StringTable.Get(393335))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(393330));

                    // The discriminator property is required, so every row names the type it
                    // belongs to, and EF Core uses that value to decide which CLR type to create
                    // when reading.
                    b.Property<string>(StringTable.Get(393791))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(393330));

                    // Two length-limited strings with a column type key (397110) separate from the
                    // plain strings of this entity (393330).
                    b.Property<string>(StringTable.Get(396619))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(397110));

                    b.Property<string>(StringTable.Get(395343))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(397110));

                    b.HasKey(StringTable.Get(395104));

                    // Unique named index on the second limited string. Duplicates of a non-null
                    // value are rejected, while several nulls are allowed in PostgreSQL.
                    b.HasIndex(StringTable.Get(395343))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(406912));

                    b.ToTable(StringTable.Get(406601), (string)null);

                    // Rows of this root type store the value read with key 406618 in the
                    // discriminator column. The derived type further down stores its own value,
                    // and queries for the root type filter on these values.
                    b.HasDiscriminator<string>(StringTable.Get(393791)).HasValue(StringTable.Get(406618));
                });

            // Entity 159117 has a serial key, two optional strings and one required, indexed
            // string, and is the dependent of a required relationship with no navigations on
            // either side.
            modelBuilder.Entity(StringTable.Get(159117), b =>
                {
                    b.Property<int>(StringTable.Get(406566))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(405999));

                    b.Property<int>(StringTable.Get(406566)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(405953))
                        .HasColumnType(StringTable.Get(408925));

                    b.Property<string>(StringTable.Get(409381))
                        .HasColumnType(StringTable.Get(408925));

                    // This required string is indexed below and takes part in the relationship
                    // declared for this entity in the second pass.
                    b.Property<string>(StringTable.Get(407866))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(408925));

                    b.HasKey(StringTable.Get(406566));

                    b.HasIndex(StringTable.Get(407866));

                    b.ToTable(StringTable.Get(408378), (string)null);
                });

            // Entity 158799 has the same shape as the one above: serial key, two optional strings
            // and one required, indexed string, with a relationship that has no navigations.
            modelBuilder.Entity(StringTable.Get(158799), b =>
                {
                    b.Property<int>(StringTable.Get(408344))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(402756));

                    b.Property<int>(StringTable.Get(408344)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(403073))
                        .HasColumnType(StringTable.Get(401744));

                    b.Property<string>(StringTable.Get(401749))
                        .HasColumnType(StringTable.Get(401744));

                    b.Property<string>(StringTable.Get(405235))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(401744));

                    b.HasKey(StringTable.Get(408344));

                    b.HasIndex(StringTable.Get(405235));

                    b.ToTable(StringTable.Get(403786), (string)null);
                });

            // Entity 157991 has a composite string key and a required, indexed string.
            modelBuilder.Entity(StringTable.Get(157991), b =>
                {
                    b.Property<string>(StringTable.Get(404346))
                        .HasColumnType(StringTable.Get(415113));

                    b.Property<string>(StringTable.Get(415132))
                        .HasColumnType(StringTable.Get(415113));

                    b.Property<string>(StringTable.Get(414838))
                        .HasColumnType(StringTable.Get(415113));

                    b.Property<string>(StringTable.Get(414810))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(415113));

                    // Both key strings must be set by the application, and each pair is unique, so
                    // one value of the first string can appear many times with different second
                    // strings.
                    b.HasKey(StringTable.Get(404346), StringTable.Get(415132));

                    b.HasIndex(StringTable.Get(414810));

                    b.ToTable(StringTable.Get(414801), (string)null);
                });

            // Entity 158084 is made up of only its two-part string key. Both parts are also
            // foreign keys in the second pass.
            modelBuilder.Entity(StringTable.Get(158084), b =>
                {
                    b.Property<string>(StringTable.Get(415500))
                        .HasColumnType(StringTable.Get(415723));

                    b.Property<string>(StringTable.Get(413853))
                        .HasColumnType(StringTable.Get(415723));

                    // The composite key allows each pair of values once. The index below covers
                    // lookups by the second part alone.
                    b.HasKey(StringTable.Get(415500), StringTable.Get(413853));

                    b.HasIndex(StringTable.Get(413853));

                    b.ToTable(StringTable.Get(414327), (string)null);
                });

            // Entity 234702 has a three-part string key and one extra string, and each combination
            // of the three key values is unique.
            modelBuilder.Entity(StringTable.Get(234702), b =>
                {
                    b.Property<string>(StringTable.Get(414378))
                        .HasColumnType(StringTable.Get(416946));

                    b.Property<string>(StringTable.Get(417605))
                        .HasColumnType(StringTable.Get(416946));

                    b.Property<string>(StringTable.Get(417619))
                        .HasColumnType(StringTable.Get(416946));

                    b.Property<string>(StringTable.Get(417576))
                        .HasColumnType(StringTable.Get(416946));

                    // A three-column composite key: all three strings must be supplied and
                    // non-null, and only the full triple must be unique.
                    b.HasKey(StringTable.Get(414378), StringTable.Get(417605), StringTable.Get(417619));

                    b.ToTable(StringTable.Get(417438), (string)null);
                });

            // Entity 234626 has a client-generated Guid key, two more Guid columns (one indexed)
            // and an int, and its principal has no collection back to it.
            modelBuilder.Entity(StringTable.Get(234626), b =>
                {
                    b.Property<Guid>(StringTable.Get(415957))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(410976));

                    b.Property<Guid>(StringTable.Get(411325))
                        .HasColumnType(StringTable.Get(410976));

                    b.Property<int>(StringTable.Get(409675))
                        .HasColumnType(StringTable.Get(409640));

                    b.Property<Guid>(StringTable.Get(410215))
                        .HasColumnType(StringTable.Get(410976));

                    b.HasKey(StringTable.Get(415957));

                    b.HasIndex(StringTable.Get(411325));

                    b.ToTable(StringTable.Get(410333));
                });

            // Entity 233756 has a Guid key and two strings, and no indexes or relationships.
            modelBuilder.Entity(StringTable.Get(233756), b =>
                {
                    b.Property<Guid>(StringTable.Get(412791))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(412742));

                    b.Property<string>(StringTable.Get(412704))
                        .HasColumnType(StringTable.Get(413578));

                    b.Property<string>(StringTable.Get(411746))
                        .HasColumnType(StringTable.Get(413578));

                    b.HasKey(StringTable.Get(412791));

                    b.ToTable(StringTable.Get(412430));
                });

            // Entity 233935 has a serial key and two strings, and no relationships.
            modelBuilder.Entity(StringTable.Get(233935), b =>
                {
                    b.Property<int>(StringTable.Get(421967))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(425467));

                    b.Property<int>(StringTable.Get(421967)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(425420))
                        .HasColumnType(StringTable.Get(425397));

                    b.Property<string>(StringTable.Get(425031))
                        .HasColumnType(StringTable.Get(425397));

                    b.HasKey(StringTable.Get(421967));

                    b.ToTable(StringTable.Get(424258));
                });

            // Entity 233868 has a serial key, an indexed string and an indexed int. Of its two
            // relationships, one is optional and one is required.
            modelBuilder.Entity(StringTable.Get(233868), b =>
                {
                    b.Property<int>(StringTable.Get(424243))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(424628));

                    b.Property<int>(StringTable.Get(424243)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(419236))
                        .HasColumnType(StringTable.Get(418482));

                    b.Property<int>(StringTable.Get(421218))
                        .HasColumnType(StringTable.Get(424628));

                    b.HasKey(StringTable.Get(424243));

                    b.HasIndex(StringTable.Get(419236));

                    b.HasIndex(StringTable.Get(421218));

                    b.ToTable(StringTable.Get(421138));
                });

            // Entity 236911 has a Guid key, a bool, two dates, an indexed Guid and a string, with
            // one required cascading relationship.
            modelBuilder.Entity(StringTable.Get(236911), b =>
                {
                    b.Property<Guid>(StringTable.Get(419877))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(419902));

                    b.Property<bool>(StringTable.Get(419848))
                        .HasColumnType(StringTable.Get(420390));

                    b.Property<DateTime>(StringTable.Get(497611))
                        .HasColumnType(StringTable.Get(495902));

                    b.Property<DateTime>(StringTable.Get(496122))
                        .HasColumnType(StringTable.Get(495902));

                    b.Property<Guid>(StringTable.Get(496064))
                        .HasColumnType(StringTable.Get(419902));

                    b.Property<string>(StringTable.Get(495666))
                        .HasColumnType(StringTable.Get(496337));

                    b.HasKey(StringTable.Get(419877));

                    b.HasIndex(StringTable.Get(496064));

                    b.ToTable(StringTable.Get(496297));
                });

            // Entity 236815 has a serial key, an int, an indexed string and an indexed Guid. One
            // of its relationships is optional and the other is required.
            modelBuilder.Entity(StringTable.Get(236815), b =>
                {
                    b.Property<int>(StringTable.Get(498700))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(498694));

                    b.Property<int>(StringTable.Get(498700)).UseSerialColumn();

                    b.Property<int>(StringTable.Get(493086))
                        .HasColumnType(StringTable.Get(498694));

                    b.Property<string>(StringTable.Get(493284))
                        .HasColumnType(StringTable.Get(493302));

                    b.Property<Guid>(StringTable.Get(494704))
                        .HasColumnType(StringTable.Get(494342));

                    b.HasKey(StringTable.Get(498700));

                    b.HasIndex(StringTable.Get(493284));

                    b.HasIndex(StringTable.Get(494704));

                    b.ToTable(StringTable.Get(505315));
                });

            // Entity 237495 has a Guid key, three ints, an indexed Guid and a bool, with one
            // required relationship whose principal has no collection.
            modelBuilder.Entity(StringTable.Get(237495), b =>
                {
                    b.Property<Guid>(StringTable.Get(504050))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(504605));

                    b.Property<int>(StringTable.Get(504458))
                        .HasColumnType(StringTable.Get(507212));

                    b.Property<int>(StringTable.Get(507204))
                        .HasColumnType(StringTable.Get(507212));

                    b.Property<int>(StringTable.Get(507091))
                        .HasColumnType(StringTable.Get(507212));

                    b.Property<Guid>(StringTable.Get(507050))
                        .HasColumnType(StringTable.Get(504605));

                    b.Property<bool>(StringTable.Get(503578))
                        .HasColumnType(StringTable.Get(503712));

                    b.HasKey(StringTable.Get(504050));

                    b.HasIndex(StringTable.Get(507050));

                    b.ToTable(StringTable.Get(503736));
                });

            // Entity 237173 has a serial key, a string and an indexed int, with one required
            // relationship.
            modelBuilder.Entity(StringTable.Get(237173), b =>
                {
                    b.Property<int>(StringTable.Get(503411))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(503375));

                    b.Property<int>(StringTable.Get(503411)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(502000))
                        .HasColumnType(StringTable.Get(513953));

                    b.Property<int>(StringTable.Get(513922))
                        .HasColumnType(StringTable.Get(503375));

                    b.HasKey(StringTable.Get(503411));

                    b.HasIndex(StringTable.Get(513922));

                    b.ToTable(StringTable.Get(513951));
                });

            // Entity 237071 has a serial key, a string, a DateTime, a double and two ints, one of
            // them indexed.
            modelBuilder.Entity(StringTable.Get(237071), b =>
                {
                    b.Property<int>(StringTable.Get(512062))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(512775));

                    b.Property<int>(StringTable.Get(512062)).UseSerialColumn();

                    b.Property<string>(StringTable.Get(515559))
                        .HasColumnType(StringTable.Get(515533));

                    b.Property<DateTime>(StringTable.Get(515909))
                        .HasColumnType(StringTable.Get(515863));

                    b.Property<string>(StringTable.Get(515672))
                        .HasColumnType(StringTable.Get(515533));

                    b.Property<double>(StringTable.Get(508215))
                        .HasColumnType(StringTable.Get(508163));

                    b.Property<int>(StringTable.Get(508030))
                        .HasColumnType(StringTable.Get(512775));

                    b.Property<int>(StringTable.Get(508742))
                        .HasColumnType(StringTable.Get(512775));

                    b.HasKey(StringTable.Get(512062));

                    b.HasIndex(StringTable.Get(508030));

                    b.ToTable(StringTable.Get(508557));
                });

            // Entity 237226 is a derived type. It declares only its extra columns and no table or
            // key, because it inherits both from its base type.
            modelBuilder.Entity(StringTable.Get(237226), b =>
                {
                    // HasBaseType places this type under the entity named by key 509987. Its rows
                    // live in the base type's table and use the base's primary key, and its two
                    // extra columns are added to that table.
                    b.HasBaseType(StringTable.Get(509987));

                    b.Property<string>(StringTable.Get(509971))
                        .HasColumnType(StringTable.Get(510599));

                    b.Property<bool>(StringTable.Get(521468))
                        .HasColumnType(StringTable.Get(521832));

                    // HasDiscriminator with no arguments reuses the discriminator column
                    // configured on the root. This value marks rows of the derived type, so they
                    // are read back as 237226 and not as the base type.
                    b.HasDiscriminator().HasValue(StringTable.Get(521213));
                });

            // Second pass: relationships are added only after every entity exists, because HasOne
            // refers to its principal type by name and that type must already be in the model.
            modelBuilder.Entity(StringTable.Get(194740), b =>
                {
                    // A required relationship with cascade delete. The dependent's foreign key
                    // must hold an existing principal key, and deleting the principal also deletes
                    // its dependents in the database.
                    b.HasOne(StringTable.Get(517424), StringTable.Get(520129))
                        .WithMany(StringTable.Get(518633))
                        .HasForeignKey(StringTable.Get(519046))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation declares the reference property created by HasOne just above. It
                    // has to follow the HasOne call, because the navigation only exists once the
                    // relationship does.
                    b.Navigation(StringTable.Get(520129));
                });

            // Same required cascading pattern, attached to entity 189601 as declared in the first
            // pass.
            modelBuilder.Entity(StringTable.Get(189601), b =>
                {
                    b.HasOne(StringTable.Get(463794), StringTable.Get(465215))
                        .WithMany(StringTable.Get(465422))
                        .HasForeignKey(StringTable.Get(465607))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(465215));
                });

            // Three relationships without IsRequired or OnDelete: they are optional, so the
            // dependent's foreign key may be null. With EF Core's default for optional
            // relationships, deleting a principal does not cascade in the database, and EF Core
            // sets the key to null on dependents it is tracking.
            modelBuilder.Entity(StringTable.Get(191248), b =>
                {
                    // Each of the three HasOne calls reads its inverse collection name from key
                    // 460047. Each call names its principal type through a different key.
                    b.HasOne(StringTable.Get(460107), StringTable.Get(460042))
                        .WithMany(StringTable.Get(460047))
                        .HasForeignKey(StringTable.Get(460779));

                    b.HasOne(StringTable.Get(460736), StringTable.Get(460677))
                        .WithMany(StringTable.Get(460047))
                        .HasForeignKey(StringTable.Get(459195));

                    b.HasOne(StringTable.Get(459154), StringTable.Get(458818))
                        .WithMany(StringTable.Get(460047))
                        .HasForeignKey(StringTable.Get(461672));

                    // The three Navigation calls follow their relationships in the same order in
                    // which the HasOne calls declared them.
                    b.Navigation(StringTable.Get(460042));

                    b.Navigation(StringTable.Get(460677));

                    b.Navigation(StringTable.Get(458818));
                });

            // Required cascade on entity 137128. Its collection navigation on the other side is
            // named through key 471257.
            modelBuilder.Entity(StringTable.Get(137128), b =>
                {
                    b.HasOne(StringTable.Get(472521), StringTable.Get(472463))
                        .WithMany(StringTable.Get(471257))
                        .HasForeignKey(StringTable.Get(471206))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(472463));
                });

            // WithMany with no argument means the principal has no collection pointing back, so
            // this dependent can be reached from the principal only by querying on the foreign
            // key.
            modelBuilder.Entity(StringTable.Get(135956), b =>
                {
                    b.HasOne(StringTable.Get(471752), StringTable.Get(474720))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(473440))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(474720));
                });

            // Required cascade from entity 132916 to its principal, with a collection navigation
            // declared on the principal.
            modelBuilder.Entity(StringTable.Get(132916), b =>
                {
                    b.HasOne(StringTable.Get(473692), StringTable.Get(473763))
                        .WithMany(StringTable.Get(473757))
                        .HasForeignKey(StringTable.Get(468323))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(473763));
                });

            modelBuilder.Entity(StringTable.Get(133119), b =>
                {
                    b.HasOne(StringTable.Get(468903), StringTable.Get(468551))
                        .WithMany(StringTable.Get(468566))
                        .HasForeignKey(StringTable.Get(468528))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(468551));
                });

            // HasOne with a null navigation name gives the dependent no reference property. The
            // relationship exists only through its foreign key and the principal's collection,
            // which is why no Navigation call follows in this block.
            modelBuilder.Entity(StringTable.Get(145111), b =>
                {
                    b.HasOne(StringTable.Get(468481), null)
                        .WithMany(StringTable.Get(466955))
                        .HasForeignKey(StringTable.Get(466969))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The two required cascading relationships of entity 146796 point at two different
            // principals. Deleting either principal removes the rows that refer to it, because
            // both relationships cascade.
            modelBuilder.Entity(StringTable.Get(146796), b =>
                {
                    b.HasOne(StringTable.Get(470141), StringTable.Get(470572))
                        .WithMany(StringTable.Get(470762))
                        .HasForeignKey(StringTable.Get(469969))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second foreign key of the composite-key entity. Both relationships end
                    // in collections on their principals, so each side can list its paired rows.
                    b.HasOne(StringTable.Get(480351), StringTable.Get(480006))
                        .WithMany(StringTable.Get(481373))
                        .HasForeignKey(StringTable.Get(476655))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(480006));

                    b.Navigation(StringTable.Get(470572));
                });

            // Like entity 145111, this dependent has no reference navigation, only a foreign key
            // and a collection on the principal.
            modelBuilder.Entity(StringTable.Get(146716), b =>
                {
                    b.HasOne(StringTable.Get(478506), null)
                        .WithMany(StringTable.Get(478270))
                        .HasForeignKey(StringTable.Get(478219))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(146876), b =>
                {
                    b.HasOne(StringTable.Get(478350), StringTable.Get(477508))
                        .WithMany(StringTable.Get(488229))
                        .HasForeignKey(StringTable.Get(489697))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(477508));
                });

            // Required cascade on entity 145422. Its own collections are declared in the last
            // pass.
            modelBuilder.Entity(StringTable.Get(145422), b =>
                {
                    b.HasOne(StringTable.Get(489644), StringTable.Get(489619))
                        .WithMany(StringTable.Get(484006))
                        .HasForeignKey(StringTable.Get(484021))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(489619));
                });

            modelBuilder.Entity(StringTable.Get(145592), b =>
                {
                    b.HasOne(StringTable.Get(486824), StringTable.Get(486810))
                        .WithMany(StringTable.Get(486466))
                        .HasForeignKey(StringTable.Get(485900))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(486810));
                });

            // The first relationship is optional, with no IsRequired or OnDelete, so its foreign
            // key may be null. The second is required and cascades. Neither principal has a
            // collection back to this entity.
            modelBuilder.Entity(StringTable.Get(146186), b =>
                {
                    b.HasOne(StringTable.Get(486041), StringTable.Get(564967))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(563492));

                    b.HasOne(StringTable.Get(563971), StringTable.Get(558364))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(558153))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(564967));

                    b.Navigation(StringTable.Get(558364));
                });

            // Two required cascading relationships whose inverse collections both read their name
            // from key 560940, each on its own principal type. Deleting either principal deletes
            // the dependent rows tied to it.
            modelBuilder.Entity(StringTable.Get(155596), b =>
                {
                    b.HasOne(StringTable.Get(558172), StringTable.Get(557416))
                        .WithMany(StringTable.Get(560940))
                        .HasForeignKey(StringTable.Get(560950))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(570323), StringTable.Get(572489))
                        .WithMany(StringTable.Get(560940))
                        .HasForeignKey(StringTable.Get(572509))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(557416));

                    b.Navigation(StringTable.Get(572489));
                });

            // The first relationship uses Restrict: the database refuses to delete a principal
            // while dependent rows still refer to it, so the dependents have to be removed or
            // reassigned first. The second relationship cascades.
            modelBuilder.Entity(StringTable.Get(155319), b =>
                {
                    b.HasOne(StringTable.Get(573133), StringTable.Get(573119))
                        .WithMany(StringTable.Get(573070))
                        .HasForeignKey(StringTable.Get(573078))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(566385), StringTable.Get(566295))
                        .WithMany(StringTable.Get(573070))
                        .HasForeignKey(StringTable.Get(565361))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(573119));

                    b.Navigation(StringTable.Get(566295));
                });

            // Required cascade on entity 148327, whose five-column alternate key was declared in
            // the first pass.
            modelBuilder.Entity(StringTable.Get(148327), b =>
                {
                    b.HasOne(StringTable.Get(569088), StringTable.Get(569290))
                        .WithMany(StringTable.Get(567508))
                        .HasForeignKey(StringTable.Get(568143))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(569290));
                });

            // WithOne makes this a one-to-one relationship. Because both sides are single
            // references, HasForeignKey must name the dependent type by key 581066 along with the
            // foreign key property, since EF Core cannot otherwise tell which side holds the key.
            modelBuilder.Entity(StringTable.Get(148276), b =>
                {
                    b.HasOne(StringTable.Get(568073), StringTable.Get(578934))
                        .WithOne(StringTable.Get(580909))
                        .HasForeignKey(StringTable.Get(581066), StringTable.Get(580714))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(578934));
                });

            // Another one-to-one relationship, declared the same way: the type named first in
            // HasForeignKey holds the foreign key, and deleting the principal cascades to it.
            modelBuilder.Entity(StringTable.Get(148391), b =>
                {
                    b.HasOne(StringTable.Get(581627), StringTable.Get(580065))
                        .WithOne(StringTable.Get(574858))
                        .HasForeignKey(StringTable.Get(574549), StringTable.Get(576884))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(580065));
                });

            // One-to-one relationship with cascade, for entity 148095.
            modelBuilder.Entity(StringTable.Get(148095), b =>
                {
                    b.HasOne(StringTable.Get(576847), StringTable.Get(576774))
                        .WithOne(StringTable.Get(576977))
                        .HasForeignKey(StringTable.Get(576947), StringTable.Get(576587))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(576774));
                });

            // One-to-one relationship for entity 148210. That entity's Guid column carries the
            // unique index declared in the first pass.
            modelBuilder.Entity(StringTable.Get(148210), b =>
                {
                    b.HasOne(StringTable.Get(575605), StringTable.Get(575737))
                        .WithOne(StringTable.Get(575735))
                        .HasForeignKey(StringTable.Get(575648), StringTable.Get(576038))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(575737));
                });

            modelBuilder.Entity(StringTable.Get(150629), b =>
                {
                    b.HasOne(StringTable.Get(588878), StringTable.Get(588995))
                        .WithMany(StringTable.Get(588971))
                        .HasForeignKey(StringTable.Get(589616))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(588995));
                });

            modelBuilder.Entity(StringTable.Get(149931), b =>
                {
                    b.HasOne(StringTable.Get(588749), StringTable.Get(588410))
                        .WithMany(StringTable.Get(582865))
                        .HasForeignKey(StringTable.Get(583210))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(588410));
                });

            modelBuilder.Entity(StringTable.Get(149596), b =>
                {
                    b.HasOne(StringTable.Get(583190), StringTable.Get(583381))
                        .WithMany(StringTable.Get(581992))
                        .HasForeignKey(StringTable.Get(581824))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(583381));
                });

            // Required cascade whose principal has no collection navigation, so the link can be
            // navigated only from this dependent.
            modelBuilder.Entity(StringTable.Get(149638), b =>
                {
                    b.HasOne(StringTable.Get(585082), StringTable.Get(583987))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(583951))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(583987));
                });

            modelBuilder.Entity(StringTable.Get(150344), b =>
                {
                    b.HasOne(StringTable.Get(529729), StringTable.Get(529670))
                        .WithMany(StringTable.Get(529892))
                        .HasForeignKey(StringTable.Get(530711))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(529670));
                });

            // Two required cascading relationships sharing the inverse collection key 531232, each
            // on its own principal type.
            modelBuilder.Entity(StringTable.Get(150324), b =>
                {
                    b.HasOne(StringTable.Get(530930), StringTable.Get(531293))
                        .WithMany(StringTable.Get(531232))
                        .HasForeignKey(StringTable.Get(531225))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(531437), StringTable.Get(525367))
                        .WithMany(StringTable.Get(531232))
                        .HasForeignKey(StringTable.Get(525513))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(531293));

                    b.Navigation(StringTable.Get(525367));
                });

            modelBuilder.Entity(StringTable.Get(160286), b =>
                {
                    b.HasOne(StringTable.Get(525465), StringTable.Get(526137))
                        .WithMany(StringTable.Get(526082))
                        .HasForeignKey(StringTable.Get(526331))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(524827), StringTable.Get(527603))
                        .WithMany(StringTable.Get(528053))
                        .HasForeignKey(StringTable.Get(526560))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(526137));

                    b.Navigation(StringTable.Get(527603));
                });

            // The first relationship has no inverse collection, while the second points back
            // through a collection, and both are required and cascade.
            modelBuilder.Entity(StringTable.Get(155748), b =>
                {
                    b.HasOne(StringTable.Get(527152), StringTable.Get(527330))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(527348))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(538551), StringTable.Get(537565))
                        .WithMany(StringTable.Get(537200))
                        .HasForeignKey(StringTable.Get(537126))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(527330));

                    b.Navigation(StringTable.Get(537565));
                });

            // Three required cascading relationships whose inverse collections all read their name
            // from key 540431. The three foreign keys match the three indexed columns declared for
            // this entity in the first pass.
            modelBuilder.Entity(StringTable.Get(155696), b =>
                {
                    b.HasOne(StringTable.Get(539684), StringTable.Get(540449))
                        .WithMany(StringTable.Get(540431))
                        .HasForeignKey(StringTable.Get(539645))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(533841), StringTable.Get(532985))
                        .WithMany(StringTable.Get(540431))
                        .HasForeignKey(StringTable.Get(535824))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(536363), StringTable.Get(536564))
                        .WithMany(StringTable.Get(540431))
                        .HasForeignKey(StringTable.Get(536458))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(540449));

                    b.Navigation(StringTable.Get(532985));

                    b.Navigation(StringTable.Get(536564));
                });

            modelBuilder.Entity(StringTable.Get(155839), b =>
                {
                    b.HasOne(StringTable.Get(534741), StringTable.Get(535266))
                        .WithMany(StringTable.Get(535280))
                        .HasForeignKey(StringTable.Get(545796))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(535266));
                });

            // Optional relationship: no IsRequired and no OnDelete, so the foreign key may be null
            // and deleting the principal does not cascade in the database.
            modelBuilder.Entity(StringTable.Get(158995), b =>
                {
                    b.HasOne(StringTable.Get(546031), StringTable.Get(545958))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(545455));

                    b.Navigation(StringTable.Get(545958));
                });

            // The relationship has no navigation on either side, only a required foreign key with
            // cascade delete, so related rows are found by querying on the key value.
            modelBuilder.Entity(StringTable.Get(159117), b =>
                {
                    b.HasOne(StringTable.Get(548313), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(548362))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(158799), b =>
                {
                    b.HasOne(StringTable.Get(547030), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(547682))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(157991), b =>
                {
                    b.HasOne(StringTable.Get(541792), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(541741))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two navigation-less required relationships, one for each part of the composite key.
            // Removing either principal deletes the rows that point to it.
            modelBuilder.Entity(StringTable.Get(158084), b =>
                {
                    b.HasOne(StringTable.Get(541708), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(541909))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(542656), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(540946))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade into the three-part-key entity. It has no navigations, so the link
            // exists only through the foreign key.
            modelBuilder.Entity(StringTable.Get(234702), b =>
                {
                    b.HasOne(StringTable.Get(541148), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(543625))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(234626), b =>
                {
                    b.HasOne(StringTable.Get(554430), StringTable.Get(554101))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(554812))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(554101));
                });

            // Optional first relationship and required second one, each with a reference
            // navigation and no collection on the principal.
            modelBuilder.Entity(StringTable.Get(233868), b =>
                {
                    b.HasOne(StringTable.Get(552965), StringTable.Get(555090))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(555713));

                    b.HasOne(StringTable.Get(550141), StringTable.Get(550079))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(550620))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(555090));

                    b.Navigation(StringTable.Get(550079));
                });

            // Required cascade from entity 236911 with a collection on the principal.
            modelBuilder.Entity(StringTable.Get(236911), b =>
                {
                    b.HasOne(StringTable.Get(549070), StringTable.Get(549830))
                        .WithMany(StringTable.Get(549807))
                        .HasForeignKey(StringTable.Get(549491))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(549830));
                });

            // As with entity 233868, one optional and one required relationship, both without a
            // collection on the principal.
            modelBuilder.Entity(StringTable.Get(236815), b =>
                {
                    b.HasOne(StringTable.Get(549463), StringTable.Get(549569))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(549555));

                    b.HasOne(StringTable.Get(629787), StringTable.Get(629973))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(628955))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(549569));

                    b.Navigation(StringTable.Get(629973));
                });

            modelBuilder.Entity(StringTable.Get(237495), b =>
                {
                    b.HasOne(StringTable.Get(629332), StringTable.Get(624505))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(624455))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(624505));
                });

            modelBuilder.Entity(StringTable.Get(237173), b =>
                {
                    b.HasOne(StringTable.Get(624528), StringTable.Get(624185))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(625756))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(624185));
                });

            // Last relationship in the model: required, cascading, and without a collection on the
            // principal.
            modelBuilder.Entity(StringTable.Get(237071), b =>
                {
                    b.HasOne(StringTable.Get(626212), StringTable.Get(636298))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(635307))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(636298));
                });

            // Third pass: declares collection navigations on principal types. These names come
            // from the WithMany sides declared above, so they can be configured only after every
            // relationship has been added.
            modelBuilder.Entity(StringTable.Get(194740), b =>
                {
                    b.Navigation(StringTable.Get(635005));
                });

            modelBuilder.Entity(StringTable.Get(191248), b =>
                {
                    b.Navigation(StringTable.Get(635469));
                });

            modelBuilder.Entity(StringTable.Get(136438), b =>
                {
                    b.Navigation(StringTable.Get(635438));
                });

            modelBuilder.Entity(StringTable.Get(137128), b =>
                {
                    b.Navigation(StringTable.Get(635590));
                });

            // Entity 137091 declared no relationship of its own, so both of these navigations come
            // from relationships whose other side points at it.
            modelBuilder.Entity(StringTable.Get(137091), b =>
                {
                    b.Navigation(StringTable.Get(635604));

                    b.Navigation(StringTable.Get(638445));
                });

            modelBuilder.Entity(StringTable.Get(133119), b =>
                {
                    b.Navigation(StringTable.Get(638148));

                    b.Navigation(StringTable.Get(637305));

                    b.Navigation(StringTable.Get(637250));
                });

            modelBuilder.Entity(StringTable.Get(135080), b =>
                {
                    b.Navigation(StringTable.Get(637053));

                    b.Navigation(StringTable.Get(637727));

                    b.Navigation(StringTable.Get(637572));

                    b.Navigation(StringTable.Get(632124));
                });

            modelBuilder.Entity(StringTable.Get(133877), b =>
                {
                    b.Navigation(StringTable.Get(632090));
                });

            // Six collection navigations on entity 145422, each backed by a relationship declared
            // in the second pass that targets this type.
            modelBuilder.Entity(StringTable.Get(145422), b =>
                {
                    b.Navigation(StringTable.Get(632539));

                    b.Navigation(StringTable.Get(631204));

                    b.Navigation(StringTable.Get(631593));

                    b.Navigation(StringTable.Get(631591));

                    b.Navigation(StringTable.Get(631370));

                    b.Navigation(StringTable.Get(634133));
                });

            // Twelve navigations on entity 146283, which has no relationship blocks of its own.
            // Each of them must come from a relationship declared on another entity that points to
            // it.
            modelBuilder.Entity(StringTable.Get(146283), b =>
                {
                    b.Navigation(StringTable.Get(634305));

                    b.Navigation(StringTable.Get(634028));

                    b.Navigation(StringTable.Get(634483));

                    b.Navigation(StringTable.Get(632857));

                    b.Navigation(StringTable.Get(633054));

                    b.Navigation(StringTable.Get(633789));

                    b.Navigation(StringTable.Get(645098));

                    b.Navigation(StringTable.Get(644702));

                    b.Navigation(StringTable.Get(643348));

                    b.Navigation(StringTable.Get(643099));

                    b.Navigation(StringTable.Get(643093));

                    b.Navigation(StringTable.Get(643294));
                });

            modelBuilder.Entity(StringTable.Get(149596), b =>
                {
                    b.Navigation(StringTable.Get(643208));

                    b.Navigation(StringTable.Get(643895));
                });

            modelBuilder.Entity(StringTable.Get(150344), b =>
                {
                    b.Navigation(StringTable.Get(644045));

                    b.Navigation(StringTable.Get(645568));

                    b.Navigation(StringTable.Get(645546));
                });

            // Final block: adds the one remaining navigation for entity 155748, after which the
            // model is complete.
            modelBuilder.Entity(StringTable.Get(155748), b =>
                {
                    b.Navigation(StringTable.Get(645235));
                });
        }
    }
}
