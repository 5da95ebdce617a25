/*
 * Reshapes the Files column of the Questionnaires table and records the EF Core model that results
 * from the change. Up rewrites each non-null Files array into a jsonb array of objects with Guid
 * and Name keys, made by splitting every element at ':'. Down collects the Name values back into
 * an array and discards the Guid values. Each direction is a single SQL UPDATE that runs inside
 * the migration's transaction and touches only rows whose Files is not null. BuildTargetModel
 * declares every entity, property, key, index and relationship of the resulting model through
 * ModelBuilder; after the first entity, names and store types are read from StringTable.Get with
 * numeric keys.
 */
#region

using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#endregion

namespace QuestionnaireStudioPro.Migrations;

/// <summary>
/// The DbContext attribute binds this migration to ApplicationDbContext, and the Migration
/// attribute gives its id. EF sorts migrations by that id and writes it to the migrations history
/// table once applied, so changing the id makes EF treat this as a migration that has not yet run.
/// </summary>
[DbContext(typeof(ApplicationDbContext))]
[Migration("20230831114321_RaiseFilesFromBuildDirectory")]
public class RaiseFilesFromBuildDirectory : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Each array element is split at ':' with regexp_split_to_array. Part 1 becomes Name. Guid
        // joins four characters of a fresh random UUID, the first 32 characters of part 2 and the
        // first four of part 1. For example, 'plan.pdf:abc123' gives Name 'plan.pdf' and a Guid of
        // four random characters followed by 'abc123plan'. If there is no ':', part 2 is NULL, and
        // || with NULL turns Guid into JSON null; any text after a second ':' is dropped. An empty
        // array yields no rows, so jsonb_agg returns NULL and COALESCE stores '[]'. The false
        // argument keeps the statement inside the migration transaction.
        migrationBuilder.Sql("""
UPDATE "Questionnaires" q
SET "Files" = COALESCE(
(
SELECT jsonb_agg(
jsonb_build_object(
'Guid', substring(gen_random_uuid()::text, 1, 4)
|| substring((regexp_split_to_array(file, ':'))[2], 1, 32)
|| substring((regexp_split_to_array(file, ':'))[1], 1, 4),
'Name', (regexp_split_to_array(file, ':'))[1]
)
)
FROM unnest("Files") AS file
), '[]'::jsonb)
WHERE "Files" IS NOT NULL
""", false);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // jsonb_to_recordset turns each object in the stored array into a row and reads only its
        // Name field. array_agg collects those names, and COALESCE replaces the NULL from an empty
        // array with '{}'. The Guid text is not carried back, so an element that went through Up
        // as 'plan.pdf:abc123' returns from Down as just 'plan.pdf'. An object with no Name key
        // contributes a NULL element. Rows whose Files is null are skipped by the WHERE clause.
        migrationBuilder.Sql("""
UPDATE "Questionnaires" q
SET "Files" = COALESCE(
(
SELECT array_agg("Name")
FROM jsonb_to_recordset(q."Files") as x("Name" text)
), '{}'
)
WHERE "Files" IS NOT NULL
""", false);
    }

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // The model built here describes the schema as it stands once this migration is applied;
        // it is metadata only and emits no SQL. MaxIdentifierLength 63 matches PostgreSQL's
        // identifier limit, so any names EF generates for keys and indexes stay within 63
        // characters.
        modelBuilder
            .HasAnnotation("ProductVersion", "7.0.2")
            .HasAnnotation("Relational:MaxIdentifierLength", 63);

        // citext is PostgreSQL's case-insensitive text type. The extension must exist in the
        // database before any column that uses it can be created, such as the Name column declared
        // just below.
        NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, "citext");
        // Sets the model-wide default so integer keys marked ValueGeneratedOnAdd become serial
        // columns fed by a sequence rather than identity columns. The per-property UseSerialColumn
        // calls further down repeat this for each key.
        NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

        // Configures the only entity written with plain names: an integer key, three flags, three
        // Guid columns and a case-insensitive name, stored in CmsManagers. It declares no indexes
        // and no relationships here.
        modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Model.CmsManager", b =>
        {
            // ValueGeneratedOnAdd tells EF to leave Id out of the INSERT and read back the value
            // the database assigns. With the serial column below, the database draws increasing
            // numbers from a sequence, so the application never sets Id itself.
            b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("integer");

            // Setting the serial strategy on the property itself makes it apply to this key
            // directly, so it still holds if the model-wide default set above were changed.
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>("Id"));

            // Plain boolean columns with no database default. EF writes whatever the property
            // holds on insert, which is false when the code never sets it.
            b.Property<bool>("Deleted")
                .HasColumnType("boolean");

            b.Property<bool>("Enabled")
                .HasColumnType("boolean");

            b.Property<bool>("IsPasswordProtected")
                .HasColumnType("boolean");

            // Unlike Id, the Guid columns are not value-generated. EF does not invent them and the
            // database does not fill them, so the application has to assign each one before
            // saving.
            b.Property<Guid>("Identifier")
                .HasColumnType("uuid");

            // Because the column type is citext, equality and ordering on Name in SQL ignore case.
            // A filter for 'Survey' also matches 'survey', and a unique index on this column would
            // treat the two as the same value.
            b.Property<string>("Name")
                .HasColumnType("citext");

            b.Property<Guid>("TemplateIdentifier")
                .HasColumnType("uuid");

            b.Property<Guid>("OwnerIdentifier")
                .HasColumnType("uuid");

            // HasKey makes Id the primary key. EF uses it to track each entity, and the database
            // enforces uniqueness on it through the primary key constraint.
            b.HasKey("Id");

            // ToTable fixes the table name, so renaming the class or its DbSet does not rename the
            // table.
            b.ToTable("CmsManagers");
        });

        // Entity keyed by a Guid that EF fills on add, with string, boolean and integer columns
        // and one non-unique index on a second Guid property. Every string property here is typed
        // with the same StringTable key, so all of them share one store type.
        modelBuilder.Entity(StringTable.Get(690101), b =>
        {
            // A Guid key marked ValueGeneratedOnAdd without a serial call is filled by EF on the
            // client when the key is unset at insert. The new value is known before SaveChanges
            // sends the row, so no value has to be read back.
            b.Property<Guid>(StringTable.Get(673002))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(675446));

            b.Property<bool>(StringTable.Get(675388))
                .HasColumnType(StringTable.Get(674038));

            b.Property<string>(StringTable.Get(674013))
                .HasColumnType(StringTable.Get(685433));

            // Integer properties that are not keys have no value generation. The number the
            // application holds is written as is, 0 if never set.
            b.Property<int>(StringTable.Get(685297))
                .HasColumnType(StringTable.Get(685257));

            b.Property<string>(StringTable.Get(685948))
                .HasColumnType(StringTable.Get(685433));

            b.Property<Guid>(StringTable.Get(685942))
                .HasColumnType(StringTable.Get(675446));

            b.Property<string>(StringTable.Get(685808))
                .HasColumnType(StringTable.Get(685433));

            b.Property<string>(StringTable.Get(684711))
                .HasColumnType(StringTable.Get(685433));

            b.Property<string>(StringTable.Get(687154))
                .HasColumnType(StringTable.Get(685433));

            b.Property<string>(StringTable.Get(687127))
                .HasColumnType(StringTable.Get(685433));

            b.Property<int>(StringTable.Get(687265))
                .HasColumnType(StringTable.Get(685257));

            // Primary key on the generated Guid. Two tracked entities with the same Guid make EF
            // throw before anything reaches the database.
            b.HasKey(StringTable.Get(673002));

            // Non-unique index on the second Guid column. It speeds lookups and joins on that
            // value, and many rows may share the same value.
            b.HasIndex(StringTable.Get(685942));

            // No schema argument is given, so the table lands in the connection's default schema.
            b.ToTable(StringTable.Get(687706));
        });

        // Entity with a serial integer key, one indexed Guid column and two text columns. The key
        // is generated by the database, while the Guid must come from the application.
        modelBuilder.Entity(StringTable.Get(689701), b =>
        {
            b.Property<int>(StringTable.Get(686462))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(686411));

            // Ties this key to a sequence-backed serial column. The first insert receives the
            // sequence's first value, and later inserts receive larger ones.
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(686462)));

            b.Property<Guid>(StringTable.Get(686427))
                .HasColumnType(StringTable.Get(686372));

            b.Property<string>(StringTable.Get(686393))
                .HasColumnType(StringTable.Get(686362));

            b.Property<string>(StringTable.Get(686367))
                .HasColumnType(StringTable.Get(686362));

            b.HasKey(StringTable.Get(686462));

            // The index on the Guid property is not unique, so many rows can carry the same Guid.
            b.HasIndex(StringTable.Get(686427));

            b.ToTable(StringTable.Get(686356));
        });

        // Entity whose primary key is a string with no value generation. The application must
        // supply a key before saving, EF refuses to track an entity whose key is null, and a
        // repeated key fails the primary key constraint.
        modelBuilder.Entity(StringTable.Get(688643), b =>
        {
            // This string property is the key named in HasKey below. Its store type comes from the
            // same StringTable key as the other text column in this block.
            b.Property<string>(StringTable.Get(686853))
                .HasColumnType(StringTable.Get(686871));

            b.Property<Guid>(StringTable.Get(687084))
                .HasColumnType(StringTable.Get(687089));

            b.Property<DateTime>(StringTable.Get(680446))
                .HasColumnType(StringTable.Get(680890));

            b.Property<string>(StringTable.Get(682463))
                .HasColumnType(StringTable.Get(686871));

            b.HasKey(StringTable.Get(686853));

            b.ToTable(StringTable.Get(759661));
        });

        // The widest entity in the model: a string primary key, three nullable integer columns
        // that each get an index, a concurrency token, several length-limited strings with named
        // indexes, boolean flags and dates. It is mapped through ToTable with an explicit null
        // schema.
        modelBuilder.Entity(StringTable.Get(691267), b =>
        {
            // String primary key with no generator. Every row needs a non-null, distinct value
            // assigned by the application before saving.
            b.Property<string>(StringTable.Get(759621))
                .HasColumnType(StringTable.Get(759525));

            b.Property<int>(StringTable.Get(759546))
                .HasColumnType(StringTable.Get(755170));

            b.Property<string>(StringTable.Get(755137))
                .HasColumnType(StringTable.Get(759525));

            b.Property<DateTime>(StringTable.Get(755073))
                .HasColumnType(StringTable.Get(754794));

            b.Property<string>(StringTable.Get(754908))
                .HasColumnType(StringTable.Get(759525));

            // A nullable integer column: null is stored when the property is null, and the index
            // declared below still covers the non-null values.
            b.Property<int?>(StringTable.Get(755564))
                .HasColumnType(StringTable.Get(755170));

            // IsConcurrencyToken makes EF add this column's original value to the WHERE clause of
            // every UPDATE and DELETE on the row. If another writer changed it first, no row
            // matches, and SaveChanges throws DbUpdateConcurrencyException instead of overwriting.
            b.Property<string>(StringTable.Get(755558))
                .IsConcurrencyToken()
                .HasColumnType(StringTable.Get(759525));

            b.Property<int?>(StringTable.Get(755347))
                .HasColumnType(StringTable.Get(755170));

            b.Property<DateTime>(StringTable.Get(756771))
                .HasColumnType(StringTable.Get(754794));

            b.Property<DateTime>(StringTable.Get(756789))
                .HasColumnType(StringTable.Get(754794));

            b.Property<string>(StringTable.Get(756985))
                .HasColumnType(StringTable.Get(759525));

            // HasMaxLength(256) limits this string to 256 characters in the model. A longer value
            // is rejected by the database when the store type enforces that length.
            b.Property<string>(StringTable.Get(756076))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(756142));

            b.Property<bool>(StringTable.Get(756111))
                .HasColumnType(StringTable.Get(767823));

            b.Property<string>(StringTable.Get(767771))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(766270))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(766209))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(766239))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(769355))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(769335))
                .HasColumnType(StringTable.Get(759525));

            b.Property<bool>(StringTable.Get(769149))
                .HasColumnType(StringTable.Get(767823));

            b.Property<bool>(StringTable.Get(768366))
                .HasColumnType(StringTable.Get(767823));

            b.Property<string>(StringTable.Get(768304))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(768261))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(763716))
                .HasColumnType(StringTable.Get(759525));

            b.Property<bool>(StringTable.Get(763691))
                .HasColumnType(StringTable.Get(767823));

            // Nullable DateTimeOffset, so the column accepts null as well as a timestamp carrying
            // an offset.
            b.Property<DateTimeOffset?>(StringTable.Get(763627))
                .HasColumnType(StringTable.Get(762553));

            b.Property<string>(StringTable.Get(765284))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(756142));

            b.Property<string>(StringTable.Get(765274))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(756142));

            b.Property<string>(StringTable.Get(765167))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(765120))
                .HasColumnType(StringTable.Get(759525));

            b.Property<bool>(StringTable.Get(765097))
                .HasColumnType(StringTable.Get(767823));

            b.Property<string>(StringTable.Get(765083))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(765819))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(764697))
                .HasColumnType(StringTable.Get(759525));

            b.Property<int?>(StringTable.Get(764877))
                .HasColumnType(StringTable.Get(755170));

            b.Property<string>(StringTable.Get(776046))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(776048))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(775131))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(774681))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(774677))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(777321))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(777291))
                .HasColumnType(StringTable.Get(759525));

            b.Property<bool>(StringTable.Get(777226))
                .HasColumnType(StringTable.Get(767823));

            b.Property<string>(StringTable.Get(777790))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(777728))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(756142));

            b.Property<string>(StringTable.Get(776822))
                .HasColumnType(StringTable.Get(759525));

            b.Property<string>(StringTable.Get(776795))
                .HasColumnType(StringTable.Get(759525));

            // The string property declared first in this block is the primary key.
            b.HasKey(StringTable.Get(759621));

            // Separate non-unique indexes on the nullable integer columns. Each index serves
            // filters on its own column, and rows holding null are still stored.
            b.HasIndex(StringTable.Get(755564));

            b.HasIndex(StringTable.Get(755347));

            // HasDatabaseName fixes the index name in the database, so it does not change if EF's
            // naming convention differs.
            b.HasIndex(StringTable.Get(765284))
                .HasDatabaseName(StringTable.Get(776764));

            // A unique index over a 256-length string with a fixed database name. Inserting or
            // updating a row to a value already present fails with a unique violation. Because the
            // column is nullable, PostgreSQL lets several rows hold null.
            b.HasIndex(StringTable.Get(765274))
                .IsUnique()
                .HasDatabaseName(StringTable.Get(771307));

            b.HasIndex(StringTable.Get(764877));

            // The explicit null second argument is the schema, so this table also goes to the
            // default schema.
            b.ToTable(StringTable.Get(771253), (string)null);
        });

        // Entity with a serial integer key, text columns and two boolean flags. It declares no
        // indexes and no relationships in this block.
        modelBuilder.Entity(StringTable.Get(691200), b =>
        {
            b.Property<int>(StringTable.Get(772093))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(770452));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(772093)));

            b.Property<string>(StringTable.Get(773460))
                .HasColumnType(StringTable.Get(773411));

            b.Property<string>(StringTable.Get(773383))
                .HasColumnType(StringTable.Get(773411));

            b.Property<bool>(StringTable.Get(773328))
                .HasColumnType(StringTable.Get(773258));

            b.Property<string>(StringTable.Get(774003))
                .HasColumnType(StringTable.Get(773411));

            b.Property<bool>(StringTable.Get(773960))
                .HasColumnType(StringTable.Get(773258));

            b.HasKey(StringTable.Get(772093));

            b.ToTable(StringTable.Get(773959));
        });

        // Entity with a serial key, one boolean flag, one text column and one integer column. That
        // integer column gets an index below.
        modelBuilder.Entity(StringTable.Get(700560), b =>
        {
            b.Property<int>(StringTable.Get(773970))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(774076));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(773970)));

            b.Property<bool>(StringTable.Get(772381))
                .HasColumnType(StringTable.Get(772588));

            b.Property<string>(StringTable.Get(772583))
                .HasColumnType(StringTable.Get(772159));

            b.Property<int>(StringTable.Get(772847))
                .HasColumnType(StringTable.Get(774076));

            b.HasKey(StringTable.Get(773970));

            // Non-unique index on the integer property, which lets queries filtered by that number
            // avoid a full table scan.
            b.HasIndex(StringTable.Get(772847));

            b.ToTable(StringTable.Get(772852));
        });

        // Small entity with a serial key, a boolean flag and one text column, and no extra index.
        modelBuilder.Entity(StringTable.Get(701387), b =>
        {
            b.Property<int>(StringTable.Get(772806))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(772830));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(772806)));

            b.Property<bool>(StringTable.Get(783210))
                .HasColumnType(StringTable.Get(786398));

            b.Property<string>(StringTable.Get(785206))
                .HasColumnType(StringTable.Get(785380));

            b.HasKey(StringTable.Get(772806));

            b.ToTable(StringTable.Get(779572));
        });

        // Entity with a serial key and a long run of text, boolean, integer and date columns. Only
        // the key is indexed, so queries on any other column read the table.
        modelBuilder.Entity(StringTable.Get(703942), b =>
        {
            b.Property<int>(StringTable.Get(778971))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(781972));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(778971)));

            b.Property<int>(StringTable.Get(781037))
                .HasColumnType(StringTable.Get(781972));

            b.Property<string>(StringTable.Get(725414))
                .HasColumnType(StringTable.Get(725110));

            b.Property<string>(StringTable.Get(725839))
                .HasColumnType(StringTable.Get(725110));

            b.Property<DateTime>(StringTable.Get(725803))
                .HasColumnType(StringTable.Get(727564));

            b.Property<string>(StringTable.Get(727752))
                .HasColumnType(StringTable.Get(725110));

            b.Property<bool>(StringTable.Get(727748))
                .HasColumnType(StringTable.Get(721957));

            b.Property<bool>(StringTable.Get(721981))
                .HasColumnType(StringTable.Get(721957));

            b.Property<bool>(StringTable.Get(721749))
                .HasColumnType(StringTable.Get(721957));

            b.Property<string>(StringTable.Get(721882))
                .HasColumnType(StringTable.Get(725110));

            b.Property<int>(StringTable.Get(721644))
                .HasColumnType(StringTable.Get(781972));

            b.Property<string>(StringTable.Get(721637))
                .HasColumnType(StringTable.Get(725110));

            b.Property<DateTime>(StringTable.Get(723202))
                .HasColumnType(StringTable.Get(727564));

            b.Property<string>(StringTable.Get(723451))
                .HasColumnType(StringTable.Get(725110));

            b.Property<string>(StringTable.Get(723402))
                .HasColumnType(StringTable.Get(725110));

            b.Property<int>(StringTable.Get(723407))
                .HasColumnType(StringTable.Get(781972));

            b.Property<string>(StringTable.Get(723399))
                .HasColumnType(StringTable.Get(725110));

            b.Property<string>(StringTable.Get(734510))
                .HasColumnType(StringTable.Get(725110));

            b.Property<string>(StringTable.Get(734514))
                .HasColumnType(StringTable.Get(725110));

            b.HasKey(StringTable.Get(778971));

            b.ToTable(StringTable.Get(735090));
        });

        // Entity with a serial key and several integer columns, of which only one is indexed.
        modelBuilder.Entity(StringTable.Get(702921), b =>
        {
            b.Property<int>(StringTable.Get(733383))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(733354));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(733383)));

            b.Property<int>(StringTable.Get(733351))
                .HasColumnType(StringTable.Get(733354));

            b.Property<int>(StringTable.Get(734078))
                .HasColumnType(StringTable.Get(733354));

            b.Property<string>(StringTable.Get(734007))
                .HasColumnType(StringTable.Get(736270));

            b.Property<bool>(StringTable.Get(736274))
                .HasColumnType(StringTable.Get(735828));

            b.Property<int>(StringTable.Get(730421))
                .HasColumnType(StringTable.Get(733354));

            b.Property<string>(StringTable.Get(730370))
                .HasColumnType(StringTable.Get(736270));

            b.HasKey(StringTable.Get(733383));

            // The single secondary index covers one integer property; the other integer columns
            // stay unindexed.
            b.HasIndex(StringTable.Get(730421));

            b.ToTable(StringTable.Get(730748));
        });

        // Entity with a serial key, two text columns and two integer columns, and no index other
        // than the primary key.
        modelBuilder.Entity(StringTable.Get(703436), b =>
        {
            b.Property<int>(StringTable.Get(730709))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(729601));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(730709)));

            b.Property<string>(StringTable.Get(729625))
                .HasColumnType(StringTable.Get(729621));

            b.Property<string>(StringTable.Get(729834))
                .HasColumnType(StringTable.Get(729621));

            b.Property<int>(StringTable.Get(729839))
                .HasColumnType(StringTable.Get(729601));

            b.Property<int>(StringTable.Get(729793))
                .HasColumnType(StringTable.Get(729601));

            b.HasKey(StringTable.Get(730709));

            b.ToTable(StringTable.Get(732204));
        });

        // Entity keyed by a client-generated Guid, with an indexed second Guid, one integer and
        // one text column.
        modelBuilder.Entity(StringTable.Get(703408), b =>
        {
            b.Property<Guid>(StringTable.Get(732214))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(732172));

            b.Property<Guid>(StringTable.Get(732997))
                .HasColumnType(StringTable.Get(732172));

            b.Property<int>(StringTable.Get(732962))
                .HasColumnType(StringTable.Get(733100));

            b.Property<string>(StringTable.Get(732765))
                .HasColumnType(StringTable.Get(732754));

            b.HasKey(StringTable.Get(732214));

            b.HasIndex(StringTable.Get(732997));

            b.ToTable(StringTable.Get(732145));
        });

        // Entity keyed by a generated Guid that holds several text columns, one integer and an
        // indexed Guid.
        modelBuilder.Entity(StringTable.Get(698126), b =>
        {
            b.Property<Guid>(StringTable.Get(731749))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(731773));

            b.Property<string>(StringTable.Get(742786))
                .HasColumnType(StringTable.Get(742605));

            b.Property<string>(StringTable.Get(742556))
                .HasColumnType(StringTable.Get(742605));

            b.Property<string>(StringTable.Get(742550))
                .HasColumnType(StringTable.Get(742605));

            b.Property<string>(StringTable.Get(743256))
                .HasColumnType(StringTable.Get(742605));

            b.Property<int>(StringTable.Get(743188))
                .HasColumnType(StringTable.Get(743392));

            b.Property<Guid>(StringTable.Get(741394))
                .HasColumnType(StringTable.Get(731773));

            b.Property<string>(StringTable.Get(744802))
                .HasColumnType(StringTable.Get(742605));

            b.Property<string>(StringTable.Get(744807))
                .HasColumnType(StringTable.Get(742605));

            b.HasKey(StringTable.Get(731749));

            b.HasIndex(StringTable.Get(741394));

            b.ToTable(StringTable.Get(744582));
        });

        // Entity keyed by a generated Guid that holds four more Guid columns and two dates. None
        // of these columns is indexed here, and the application must supply each non-key Guid.
        modelBuilder.Entity(StringTable.Get(697052), b =>
        {
            b.Property<Guid>(StringTable.Get(745314))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(745152));

            b.Property<DateTime>(StringTable.Get(745157))
                .HasColumnType(StringTable.Get(745170));

            b.Property<string>(StringTable.Get(745150))
                .HasColumnType(StringTable.Get(743765));

            b.Property<Guid>(StringTable.Get(743722))
                .HasColumnType(StringTable.Get(745152));

            b.Property<string>(StringTable.Get(743703))
                .HasColumnType(StringTable.Get(743765));

            b.Property<string>(StringTable.Get(743916))
                .HasColumnType(StringTable.Get(743765));

            b.Property<Guid>(StringTable.Get(743908))
                .HasColumnType(StringTable.Get(745152));

            b.Property<Guid>(StringTable.Get(743933))
                .HasColumnType(StringTable.Get(745152));

            b.Property<DateTime>(StringTable.Get(743885))
                .HasColumnType(StringTable.Get(745170));

            b.Property<Guid>(StringTable.Get(738636))
                .HasColumnType(StringTable.Get(745152));

            b.HasKey(StringTable.Get(745314));

            b.ToTable(StringTable.Get(738358));
        });

        // Entity keyed by a generated Guid that holds a byte array alongside dates, text and a
        // flag.
        modelBuilder.Entity(StringTable.Get(696969), b =>
        {
            b.Property<Guid>(StringTable.Get(737618))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(737409));

            // A byte[] property stores raw binary data. A null array is written as SQL null, and
            // the bytes are sent exactly as held.
            b.Property<byte[]>(StringTable.Get(737916))
                .HasColumnType(StringTable.Get(737857));

            b.Property<bool>(StringTable.Get(740580))
                .HasColumnType(StringTable.Get(740603));

            b.Property<DateTime>(StringTable.Get(740595))
                .HasColumnType(StringTable.Get(739801));

            b.Property<string>(StringTable.Get(739583))
                .HasColumnType(StringTable.Get(739993));

            b.Property<string>(StringTable.Get(749681))
                .HasColumnType(StringTable.Get(739993));

            b.Property<DateTime>(StringTable.Get(750340))
                .HasColumnType(StringTable.Get(739801));

            b.Property<DateTime>(StringTable.Get(750136))
                .HasColumnType(StringTable.Get(739801));

            b.Property<string>(StringTable.Get(753469))
                .HasColumnType(StringTable.Get(739993));

            b.HasKey(StringTable.Get(737618));

            b.ToTable(StringTable.Get(753410));
        });

        // Entity whose key is a long rather than an int. With the serial strategy below, the key
        // draws from a 64-bit sequence, so it can grow past the int range.
        modelBuilder.Entity(StringTable.Get(699782), b =>
        {
            b.Property<long>(StringTable.Get(751883))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(752625));

            // UseSerialColumn on a long key maps to a bigint-backed sequence column.
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(751883)));

            b.Property<int>(StringTable.Get(752584))
                .HasColumnType(StringTable.Get(746846));

            b.Property<string>(StringTable.Get(746838))
                .HasColumnType(StringTable.Get(746793));

            b.Property<bool>(StringTable.Get(746501))
                .HasColumnType(StringTable.Get(746728));

            b.Property<DateTime>(StringTable.Get(747323))
                .HasColumnType(StringTable.Get(747280));

            b.Property<string>(StringTable.Get(747133))
                .HasColumnType(StringTable.Get(746793));

            b.Property<string>(StringTable.Get(747147))
                .HasColumnType(StringTable.Get(746793));

            b.Property<string>(StringTable.Get(745869))
                .HasColumnType(StringTable.Get(746793));

            b.Property<string>(StringTable.Get(746312))
                .HasColumnType(StringTable.Get(746793));

            b.HasKey(StringTable.Get(751883));

            b.ToTable(StringTable.Get(746283));
        });

        // Entity with a serial key, a date and three text columns, and no extra index.
        modelBuilder.Entity(StringTable.Get(698671), b =>
        {
            b.Property<int>(StringTable.Get(746396))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(746142));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(746396)));

            b.Property<string>(StringTable.Get(746134))
                .HasColumnType(StringTable.Get(748611));

            b.Property<DateTime>(StringTable.Get(748694))
                .HasColumnType(StringTable.Get(749320));

            b.Property<string>(StringTable.Get(747571))
                .HasColumnType(StringTable.Get(748611));

            b.Property<string>(StringTable.Get(747529))
                .HasColumnType(StringTable.Get(748611));

            b.HasKey(StringTable.Get(746396));

            b.ToTable(StringTable.Get(747723));
        });

        // Entity with a serial key, text, date and flag columns, and a trailing integer. Only the
        // key is indexed, and the dates are non-nullable DateTime values.
        modelBuilder.Entity(StringTable.Get(710012), b =>
        {
            b.Property<int>(StringTable.Get(747650))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(748539));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(747650)));

            b.Property<string>(StringTable.Get(748481))
                .HasColumnType(StringTable.Get(748070));

            b.Property<string>(StringTable.Get(748040))
                .HasColumnType(StringTable.Get(748070));

            b.Property<DateTime>(StringTable.Get(748056))
                .HasColumnType(StringTable.Get(824669));

            b.Property<string>(StringTable.Get(824809))
                .HasColumnType(StringTable.Get(748070));

            b.Property<bool>(StringTable.Get(824781))
                .HasColumnType(StringTable.Get(827237));

            b.Property<bool>(StringTable.Get(827261))
                .HasColumnType(StringTable.Get(827237));

            b.Property<string>(StringTable.Get(827311))
                .HasColumnType(StringTable.Get(748070));

            b.Property<string>(StringTable.Get(826945))
                .HasColumnType(StringTable.Get(748070));

            b.Property<DateTime>(StringTable.Get(825849))
                .HasColumnType(StringTable.Get(824669));

            b.Property<DateTime>(StringTable.Get(825558))
                .HasColumnType(StringTable.Get(824669));

            b.Property<string>(StringTable.Get(826242))
                .HasColumnType(StringTable.Get(748070));

            b.Property<int>(StringTable.Get(820588))
                .HasColumnType(StringTable.Get(748539));

            b.HasKey(StringTable.Get(747650));

            b.ToTable(StringTable.Get(820694));
        });

        // Smallest entity in the model: a serial key and a single text column.
        modelBuilder.Entity(StringTable.Get(710521), b =>
        {
            b.Property<int>(StringTable.Get(820658))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(820760));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(820658)));

            b.Property<string>(StringTable.Get(819628))
                .HasColumnType(StringTable.Get(821370));

            b.HasKey(StringTable.Get(820658));

            b.ToTable(StringTable.Get(822019));
        });

        // Entity with a serial key, two text columns and two integer columns. One of the integers
        // is indexed below.
        modelBuilder.Entity(StringTable.Get(710642), b =>
        {
            b.Property<int>(StringTable.Get(822160))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(831702));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(822160)));

            b.Property<string>(StringTable.Get(831662))
                .HasColumnType(StringTable.Get(832472));

            b.Property<string>(StringTable.Get(832166))
                .HasColumnType(StringTable.Get(832472));

            b.Property<int>(StringTable.Get(834895))
                .HasColumnType(StringTable.Get(831702));

            b.Property<int>(StringTable.Get(834747))
                .HasColumnType(StringTable.Get(831702));

            b.HasKey(StringTable.Get(822160));

            b.HasIndex(StringTable.Get(834895));

            b.ToTable(StringTable.Get(835105));
        });

        // Entity with no surrogate key. Its two integer columns together form the primary key, so
        // each pair may appear only once, while either value alone may repeat.
        modelBuilder.Entity(StringTable.Get(708974), b =>
        {
            b.Property<int>(StringTable.Get(833644))
                .HasColumnType(StringTable.Get(833570));

            b.Property<int>(StringTable.Get(833542))
                .HasColumnType(StringTable.Get(833570));

            // Composite primary key, column order as listed. The index behind it already serves
            // lookups on the first column.
            b.HasKey(StringTable.Get(833644), StringTable.Get(833542));

            // Extra index on the second key column. The composite key's index cannot serve lookups
            // that filter only by this column, because it is ordered by the first column.
            b.HasIndex(StringTable.Get(833542));

            b.ToTable(StringTable.Get(834136));
        });

        // Entity with a serial key, one text column and two integers, the first of which is
        // indexed.
        modelBuilder.Entity(StringTable.Get(709491), b =>
        {
            b.Property<int>(StringTable.Get(828427))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(829412));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(828427)));

            b.Property<string>(StringTable.Get(830575))
                .HasColumnType(StringTable.Get(830530));

            b.Property<int>(StringTable.Get(831311))
                .HasColumnType(StringTable.Get(829412));

            b.Property<int>(StringTable.Get(831274))
                .HasColumnType(StringTable.Get(829412));

            b.HasKey(StringTable.Get(828427));

            b.HasIndex(StringTable.Get(831311));

            b.ToTable(StringTable.Get(831060));
        });

        // Entity with a serial key, an indexed integer and one text column.
        modelBuilder.Entity(StringTable.Get(709133), b =>
        {
            b.Property<int>(StringTable.Get(831180))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(831170));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(831180)));

            b.Property<int>(StringTable.Get(830444))
                .HasColumnType(StringTable.Get(831170));

            b.Property<string>(StringTable.Get(830427))
                .HasColumnType(StringTable.Get(830368));

            b.HasKey(StringTable.Get(831180));

            b.HasIndex(StringTable.Get(830444));

            b.ToTable(StringTable.Get(830140));
        });

        // Entity with a serial key, text columns and two non-nullable dates, and no secondary
        // index.
        modelBuilder.Entity(StringTable.Get(709335), b =>
        {
            b.Property<int>(StringTable.Get(841648))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(839740));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(841648)));

            b.Property<string>(StringTable.Get(839709))
                .HasColumnType(StringTable.Get(840639));

            b.Property<string>(StringTable.Get(840353))
                .HasColumnType(StringTable.Get(840639));

            b.Property<DateTime>(StringTable.Get(843140))
                .HasColumnType(StringTable.Get(843681));

            b.Property<DateTime>(StringTable.Get(843665))
                .HasColumnType(StringTable.Get(843681));

            b.Property<string>(StringTable.Get(843367))
                .HasColumnType(StringTable.Get(840639));

            b.Property<string>(StringTable.Get(842114))
                .HasColumnType(StringTable.Get(840639));

            b.HasKey(StringTable.Get(841648));

            b.ToTable(StringTable.Get(842349));
        });

        // Entity keyed by a generated Guid, with many flags, integers, floats and text columns and
        // one indexed Guid.
        modelBuilder.Entity(StringTable.Get(711121), b =>
        {
            b.Property<Guid>(StringTable.Get(837095))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(836438));

            b.Property<bool>(StringTable.Get(839444))
                .HasColumnType(StringTable.Get(837987));

            b.Property<bool>(StringTable.Get(838004))
                .HasColumnType(StringTable.Get(837987));

            b.Property<string>(StringTable.Get(838392))
                .HasColumnType(StringTable.Get(848903));

            b.Property<int>(StringTable.Get(849641))
                .HasColumnType(StringTable.Get(849537));

            b.Property<string>(StringTable.Get(848213))
                .HasColumnType(StringTable.Get(848903));

            b.Property<string>(StringTable.Get(848156))
                .HasColumnType(StringTable.Get(848903));

            b.Property<bool>(StringTable.Get(847955))
                .HasColumnType(StringTable.Get(837987));

            b.Property<bool>(StringTable.Get(847887))
                .HasColumnType(StringTable.Get(837987));

            // HasDefaultValue(false) together with ValueGeneratedOnAdd means that when the
            // property holds false at insert, EF leaves the column out and the database default
            // supplies false. A true value is sent explicitly, so either value ends up stored as
            // set.
            b.Property<bool>(StringTable.Get(847888))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(837987))
                .HasDefaultValue(false);

            b.Property<int>(StringTable.Get(848082))
                .HasColumnType(StringTable.Get(849537));

            b.Property<string>(StringTable.Get(848039))
                .HasColumnType(StringTable.Get(848903));

            b.Property<string>(StringTable.Get(848882))
                .HasColumnType(StringTable.Get(848903));

            b.Property<int>(StringTable.Get(848517))
                .HasColumnType(StringTable.Get(849537));

            b.Property<string>(StringTable.Get(851310))
                .HasColumnType(StringTable.Get(848903));

            b.Property<string>(StringTable.Get(851046))
                .HasColumnType(StringTable.Get(848903));

            b.Property<int>(StringTable.Get(851167))
                .HasColumnType(StringTable.Get(849537));

            b.Property<int>(StringTable.Get(851123))
                .HasColumnType(StringTable.Get(849537));

            b.Property<Guid>(StringTable.Get(851085))
                .HasColumnType(StringTable.Get(836438));

            // Single-precision float column. The value is written with float precision, so for
            // example 0.1 is stored only as nearly 0.1.
            b.Property<float>(StringTable.Get(851545))
                .HasColumnType(StringTable.Get(851711));

            b.Property<float>(StringTable.Get(850281))
                .HasColumnType(StringTable.Get(851711));

            b.Property<string>(StringTable.Get(850339))
                .HasColumnType(StringTable.Get(848903));

            b.Property<float>(StringTable.Get(850581))
                .HasColumnType(StringTable.Get(851711));

            b.Property<string>(StringTable.Get(845166))
                .HasColumnType(StringTable.Get(848903));

            b.Property<float>(StringTable.Get(845182))
                .HasColumnType(StringTable.Get(851711));

            b.Property<string>(StringTable.Get(845210))
                .HasColumnType(StringTable.Get(848903));

            b.Property<string>(StringTable.Get(844875))
                .HasColumnType(StringTable.Get(848903));

            b.Property<int>(StringTable.Get(844860))
                .HasColumnType(StringTable.Get(849537));

            b.Property<string>(StringTable.Get(844855))
                .HasColumnType(StringTable.Get(848903));

            b.Property<int>(StringTable.Get(845708))
                .HasColumnType(StringTable.Get(849537));

            // Guid primary key plus one non-unique index on another Guid property.
            b.HasKey(StringTable.Get(837095));

            b.HasIndex(StringTable.Get(851085));

            b.ToTable(StringTable.Get(844550));
        });

        // Entity with a serial key, two text columns and an indexed Guid column.
        modelBuilder.Entity(StringTable.Get(711529), b =>
        {
            b.Property<int>(StringTable.Get(847736))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(846257));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(847736)));

            b.Property<string>(StringTable.Get(846800))
                .HasColumnType(StringTable.Get(791846));

            b.Property<string>(StringTable.Get(791967))
                .HasColumnType(StringTable.Get(791846));

            b.Property<Guid>(StringTable.Get(792106))
                .HasColumnType(StringTable.Get(792126));

            b.HasKey(StringTable.Get(847736));

            b.HasIndex(StringTable.Get(792106));

            b.ToTable(StringTable.Get(790858));
        });

        // Entity keyed by a generated Guid, holding dates, flags, text and several integer
        // counters, one of which has a database default.
        modelBuilder.Entity(StringTable.Get(706171), b =>
        {
            b.Property<Guid>(StringTable.Get(790922))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(790700));

            b.Property<DateTime>(StringTable.Get(790695))
                .HasColumnType(StringTable.Get(791505));

            b.Property<string>(StringTable.Get(791424))
                .HasColumnType(StringTable.Get(791262));

            b.Property<bool>(StringTable.Get(793913))
                .HasColumnType(StringTable.Get(793870));

            b.Property<bool>(StringTable.Get(793862))
                .HasColumnType(StringTable.Get(793870));

            b.Property<DateTime>(StringTable.Get(793646))
                .HasColumnType(StringTable.Get(791505));

            b.Property<string>(StringTable.Get(793601))
                .HasColumnType(StringTable.Get(791262));

            b.Property<string>(StringTable.Get(794433))
                .HasColumnType(StringTable.Get(791262));

            b.Property<string>(StringTable.Get(793033))
                .HasColumnType(StringTable.Get(791262));

            b.Property<int>(StringTable.Get(793304))
                .HasColumnType(StringTable.Get(787745));

            b.Property<int>(StringTable.Get(786861))
                .HasColumnType(StringTable.Get(787745));

            b.Property<bool>(StringTable.Get(786864))
                .HasColumnType(StringTable.Get(793870));

            b.Property<DateTime>(StringTable.Get(787426))
                .HasColumnType(StringTable.Get(791505));

            // HasDefaultValue(0) with ValueGeneratedOnAdd: an insert whose value is 0 omits the
            // column and takes the database default of 0. Any other number, such as 5, is written
            // as given.
            b.Property<int>(StringTable.Get(787102))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(787745))
                .HasDefaultValue(0);

            b.Property<int>(StringTable.Get(789839))
                .HasColumnType(StringTable.Get(787745));

            b.Property<string>(StringTable.Get(789720))
                .HasColumnType(StringTable.Get(791262));

            b.Property<string>(StringTable.Get(790110))
                .HasColumnType(StringTable.Get(791262));

            b.HasKey(StringTable.Get(790922));

            b.ToTable(StringTable.Get(790069));
        });

        // Entity with a serial key, a text column and a Guid column, with a separate non-unique
        // index on each.
        modelBuilder.Entity(StringTable.Get(704971), b =>
        {
            b.Property<int>(StringTable.Get(790241))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(788590));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(790241)));

            b.Property<string>(StringTable.Get(788582))
                .HasColumnType(StringTable.Get(788550));

            b.Property<Guid>(StringTable.Get(789244))
                .HasColumnType(StringTable.Get(789163));

            b.HasKey(StringTable.Get(790241));

            b.HasIndex(StringTable.Get(788582));

            b.HasIndex(StringTable.Get(789244));

            b.ToTable(StringTable.Get(799781));
        });

        // Entity with a serial key, an integer, a flag, a Guid and a required text column, plus an
        // alternate key over three of them.
        modelBuilder.Entity(StringTable.Get(705079), b =>
        {
            b.Property<int>(StringTable.Get(799771))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(799943));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(799771)));

            b.Property<int>(StringTable.Get(800599))
                .HasColumnType(StringTable.Get(799943));

            b.Property<bool>(StringTable.Get(800480))
                .HasColumnType(StringTable.Get(798792));

            b.Property<Guid>(StringTable.Get(798801))
                .HasColumnType(StringTable.Get(799686));

            // IsRequired makes the string column NOT NULL. EF rejects saving a null here, and the
            // database would refuse it too.
            b.Property<string>(StringTable.Get(799701))
                .IsRequired()
                .HasColumnType(StringTable.Get(799660));

            b.HasKey(StringTable.Get(799771));

            // HasAlternateKey adds a unique constraint over the Guid, the required string and the
            // integer together. Two rows may share any one or two of those values, but not all
            // three. An alternate key can also serve as the target of foreign keys.
            b.HasAlternateKey(StringTable.Get(798801), StringTable.Get(799701), StringTable.Get(800599));

            b.HasIndex(StringTable.Get(799701));

            b.ToTable(StringTable.Get(802553));
        });

        // Entity with a serial key, an integer and a Guid, each with its own non-unique index.
        modelBuilder.Entity(StringTable.Get(706998), b =>
        {
            b.Property<int>(StringTable.Get(800858))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(800849));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(800858)));

            b.Property<int>(StringTable.Get(796004))
                .HasColumnType(StringTable.Get(800849));

            b.Property<Guid>(StringTable.Get(796597))
                .HasColumnType(StringTable.Get(798150));

            b.HasKey(StringTable.Get(800858));

            b.HasIndex(StringTable.Get(796004));

            b.HasIndex(StringTable.Get(796597));

            b.ToTable(StringTable.Get(798464));
        });

        // Entity with a serial key, several required strings, integers and Guids, two of the Guids
        // with database defaults, and a five-column alternate key.
        modelBuilder.Entity(StringTable.Get(717682), b =>
        {
            b.Property<int>(StringTable.Get(797045))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(796883));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(797045)));

            b.Property<string>(StringTable.Get(796859))
                .HasColumnType(StringTable.Get(797626));

            // Required string that is also part of the alternate key below, so it can never be
            // null.
            b.Property<string>(StringTable.Get(808303))
                .IsRequired()
                .HasColumnType(StringTable.Get(797626));

            // The default Guid is built by parsing the text StringTable.Get returns. That text
            // must be in a Guid format, or the Guid constructor throws FormatException when this
            // model is built. As with the integer defaults, a value equal to the CLR default is
            // left out of the INSERT so the database default fills it.
            b.Property<Guid>(StringTable.Get(808253))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(807224))
                .HasDefaultValue(new Guid(StringTable.Get(807026)));

            b.Property<string>(StringTable.Get(806956))
                .IsRequired()
                .HasColumnType(StringTable.Get(797626));

            b.Property<string>(StringTable.Get(807163))
                .IsRequired()
                .HasColumnType(StringTable.Get(797626));

            b.Property<int>(StringTable.Get(807117))
                .HasColumnType(StringTable.Get(796883));

            // Integer with database default 0, following the same omit-on-zero rule as the other
            // defaulted integers.
            b.Property<int>(StringTable.Get(807558))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(796883))
                .HasDefaultValue(0);

            b.Property<Guid>(StringTable.Get(810362))
                .HasColumnType(StringTable.Get(807224));

            b.Property<Guid>(StringTable.Get(810307))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(807224))
                .HasDefaultValue(new Guid(StringTable.Get(807026)));

            b.Property<Guid>(StringTable.Get(810751))
                .HasColumnType(StringTable.Get(807224));

            b.HasKey(StringTable.Get(797045));

            // Alternate key over five properties, including both required strings and the
            // defaulted Guid. A row is rejected only if all five match an existing row. Each part
            // is non-nullable as declared, as key columns must be.
            b.HasAlternateKey(StringTable.Get(808303), StringTable.Get(810362), StringTable.Get(808253), StringTable.Get(806956), StringTable.Get(807163));

            b.HasIndex(StringTable.Get(810362));

            b.ToTable(StringTable.Get(810706));
        });

        // Entity keyed by a Guid with no ValueGeneratedOnAdd. Neither EF nor the database creates
        // the key, so it has to be assigned before saving. The block otherwise holds text columns
        // and flags, with no secondary index.
        modelBuilder.Entity(StringTable.Get(717817), b =>
        {
            b.Property<Guid>(StringTable.Get(810686))
                .HasColumnType(StringTable.Get(810628));

            b.Property<string>(StringTable.Get(808992))
                .HasColumnType(StringTable.Get(804188));

            b.Property<string>(StringTable.Get(804782))
                .HasColumnType(StringTable.Get(804188));

            b.Property<string>(StringTable.Get(804748))
                .HasColumnType(StringTable.Get(804188));

            b.Property<bool>(StringTable.Get(802969))
                .HasColumnType(StringTable.Get(806270));

            b.Property<bool>(StringTable.Get(806100))
                .HasColumnType(StringTable.Get(806270));

            b.Property<bool>(StringTable.Get(806829))
                .HasColumnType(StringTable.Get(806270));

            b.Property<string>(StringTable.Get(805854))
                .HasColumnType(StringTable.Get(804188));

            b.HasKey(StringTable.Get(810686));

            b.ToTable(StringTable.Get(805804));
        });

        // Entity keyed by a non-generated Guid and carrying a long list of flags, text, integer
        // and interval-like columns. Its key must likewise be set before insert.
        modelBuilder.Entity(StringTable.Get(717423), b =>
        {
            b.Property<Guid>(StringTable.Get(815278))
                .HasColumnType(StringTable.Get(815252));

            b.Property<int>(StringTable.Get(818209))
                .HasColumnType(StringTable.Get(817647));

            b.Property<bool>(StringTable.Get(818157))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(812114))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(812064))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(812258))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(812285))
                .HasColumnType(StringTable.Get(812105));

            b.Property<string>(StringTable.Get(812239))
                .HasColumnType(StringTable.Get(812245));

            b.Property<string>(StringTable.Get(811309))
                .HasColumnType(StringTable.Get(812245));

            b.Property<bool>(StringTable.Get(811250))
                .HasColumnType(StringTable.Get(812105));

            b.Property<string>(StringTable.Get(811905))
                .HasColumnType(StringTable.Get(812245));

            b.Property<int?>(StringTable.Get(811652))
                .HasColumnType(StringTable.Get(817647));

            b.Property<string>(StringTable.Get(814273))
                .HasColumnType(StringTable.Get(812245));

            b.Property<string>(StringTable.Get(813109))
                .HasColumnType(StringTable.Get(812245));

            b.Property<bool>(StringTable.Get(890209))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(890181))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(890169))
                .HasColumnType(StringTable.Get(812105));

            b.Property<string>(StringTable.Get(890166))
                .HasColumnType(StringTable.Get(812245));

            // Nullable TimeSpan column, stored as null when no duration is held.
            b.Property<TimeSpan?>(StringTable.Get(889240))
                .HasColumnType(StringTable.Get(889829));

            b.Property<int>(StringTable.Get(889803))
                .HasColumnType(StringTable.Get(817647));

            b.Property<string>(StringTable.Get(889760))
                .HasColumnType(StringTable.Get(812245));

            b.Property<string>(StringTable.Get(889733))
                .HasColumnType(StringTable.Get(812245));

            b.Property<string>(StringTable.Get(892536))
                .HasColumnType(StringTable.Get(812245));

            b.Property<bool>(StringTable.Get(892620))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(892624))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(892596))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(890917))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(885009))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(885232))
                .HasColumnType(StringTable.Get(812105));

            b.Property<bool>(StringTable.Get(885189))
                .HasColumnType(StringTable.Get(812105));

            b.Property<string>(StringTable.Get(885177))
                .HasColumnType(StringTable.Get(812245));

            b.Property<bool>(StringTable.Get(885171))
                .HasColumnType(StringTable.Get(812105));

            b.Property<string>(StringTable.Get(885125))
                .HasColumnType(StringTable.Get(812245));

            b.Property<string>(StringTable.Get(885544))
                .HasColumnType(StringTable.Get(812245));

            b.Property<string>(StringTable.Get(885316))
                .HasColumnType(StringTable.Get(812245));

            b.Property<string>(StringTable.Get(885303))
                .HasColumnType(StringTable.Get(812245));

            b.HasKey(StringTable.Get(815278));

            b.ToTable(StringTable.Get(888032));
        });

        // Entity keyed by a non-generated Guid, with flags, text, integers and a long column.
        modelBuilder.Entity(StringTable.Get(720878), b =>
        {
            b.Property<Guid>(StringTable.Get(887978))
                .HasColumnType(StringTable.Get(886879));

            b.Property<bool>(StringTable.Get(887579))
                .HasColumnType(StringTable.Get(887805));

            b.Property<string>(StringTable.Get(887797))
                .HasColumnType(StringTable.Get(887768));

            b.Property<int>(StringTable.Get(887526))
                .HasColumnType(StringTable.Get(887536));

            b.Property<bool>(StringTable.Get(887496))
                .HasColumnType(StringTable.Get(887805));

            // A long property holds 64-bit values, so numbers above the int maximum of 2147483647
            // fit without overflow.
            b.Property<long>(StringTable.Get(887518))
                .HasColumnType(StringTable.Get(898226));

            b.Property<string>(StringTable.Get(898180))
                .HasColumnType(StringTable.Get(887768));

            b.Property<string>(StringTable.Get(898902))
                .HasColumnType(StringTable.Get(887768));

            b.Property<int>(StringTable.Get(898781))
                .HasColumnType(StringTable.Get(887536));

            b.HasKey(StringTable.Get(887978));

            b.ToTable(StringTable.Get(898745));
        });

        // Entity with a serial key, a text column and a Guid column that carries a unique index.
        modelBuilder.Entity(StringTable.Get(720818), b =>
        {
            b.Property<int>(StringTable.Get(900974))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(900982));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(900974)));

            b.Property<string>(StringTable.Get(900886))
                .HasColumnType(StringTable.Get(900610));

            b.Property<Guid>(StringTable.Get(900615))
                .HasColumnType(StringTable.Get(900631));

            b.HasKey(StringTable.Get(900974));

            // Unique index on the Guid: at most one row per Guid value. A second insert with the
            // same Guid fails with a unique violation.
            b.HasIndex(StringTable.Get(900615))
                .IsUnique();

            b.ToTable(StringTable.Get(900844));
        });

        // Entity with a serial key, an integer, an indexed Guid and a text column.
        modelBuilder.Entity(StringTable.Get(720452), b =>
        {
            b.Property<int>(StringTable.Get(899545))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(899174));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(899545)));

            b.Property<int>(StringTable.Get(899934))
                .HasColumnType(StringTable.Get(899174));

            b.Property<Guid>(StringTable.Get(894249))
                .HasColumnType(StringTable.Get(894265));

            b.Property<string>(StringTable.Get(894259))
                .HasColumnType(StringTable.Get(894219));

            b.HasKey(StringTable.Get(899545));

            b.HasIndex(StringTable.Get(894249));

            b.ToTable(StringTable.Get(894406));
        });

        // Entity with a serial key, an indexed Guid and two nullable DateTime columns. Unlike most
        // dates in this model, these two accept null.
        modelBuilder.Entity(StringTable.Get(718893), b =>
        {
            b.Property<int>(StringTable.Get(894831))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(894808));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(894831)));

            b.Property<DateTime?>(StringTable.Get(894662))
                .HasColumnType(StringTable.Get(893371));

            b.Property<Guid>(StringTable.Get(893330))
                .HasColumnType(StringTable.Get(893026));

            b.Property<DateTime?>(StringTable.Get(893031))
                .HasColumnType(StringTable.Get(893371));

            b.HasKey(StringTable.Get(894831));

            b.HasIndex(StringTable.Get(893330));

            b.ToTable(StringTable.Get(893041));
        });

        // Entity with a serial key, an indexed integer, a flag and a text column.
        modelBuilder.Entity(StringTable.Get(714228), b =>
        {
            b.Property<int>(StringTable.Get(893008))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(892944));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(893008)));

            b.Property<int>(StringTable.Get(893160))
                .HasColumnType(StringTable.Get(892944));

            b.Property<bool>(StringTable.Get(893154))
                .HasColumnType(StringTable.Get(893127));

            b.Property<string>(StringTable.Get(896291))
                .HasColumnType(StringTable.Get(896236));

            b.HasKey(StringTable.Get(893008));

            b.HasIndex(StringTable.Get(893160));

            b.ToTable(StringTable.Get(896255));
        });

        // Entity keyed by a generated Guid, with several Guid references, text columns, two dates,
        // a flag and an integer. Only one of its Guids is indexed.
        modelBuilder.Entity(StringTable.Get(713828), b =>
        {
            b.Property<Guid>(StringTable.Get(896193))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(896221));

            b.Property<DateTime>(StringTable.Get(895348))
                .HasColumnType(StringTable.Get(895267));

            b.Property<string>(StringTable.Get(895258))
                .HasColumnType(StringTable.Get(895456));

            b.Property<string>(StringTable.Get(906280))
                .HasColumnType(StringTable.Get(895456));

            b.Property<Guid>(StringTable.Get(906278))
                .HasColumnType(StringTable.Get(896221));

            b.Property<Guid>(StringTable.Get(906290))
                .HasColumnType(StringTable.Get(896221));

            b.Property<string>(StringTable.Get(908775))
                .HasColumnType(StringTable.Get(895456));

            b.Property<string>(StringTable.Get(908755))
                .HasColumnType(StringTable.Get(895456));

            b.Property<string>(StringTable.Get(908715))
                .HasColumnType(StringTable.Get(895456));

            b.Property<string>(StringTable.Get(908733))
                .HasColumnType(StringTable.Get(895456));

            b.Property<string>(StringTable.Get(908677))
                .HasColumnType(StringTable.Get(895456));

            b.Property<DateTime>(StringTable.Get(909154))
                .HasColumnType(StringTable.Get(895267));

            b.Property<bool>(StringTable.Get(908908))
                .HasColumnType(StringTable.Get(907534));

            b.Property<Guid>(StringTable.Get(907507))
                .HasColumnType(StringTable.Get(896221));

            b.Property<int>(StringTable.Get(908161))
                .HasColumnType(StringTable.Get(908181));

            b.HasKey(StringTable.Get(896193));

            b.HasIndex(StringTable.Get(906278));

            b.ToTable(StringTable.Get(907835));
        });

        // Entity with a serial key, many text and date columns, a double, and indexes on both the
        // key property and a Guid.
        modelBuilder.Entity(StringTable.Get(714550), b =>
        {
            b.Property<int>(StringTable.Get(903036))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(901737));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(903036)));

            b.Property<string>(StringTable.Get(904827))
                .HasColumnType(StringTable.Get(903998));

            b.Property<int>(StringTable.Get(904070))
                .HasColumnType(StringTable.Get(901737));

            b.Property<string>(StringTable.Get(903758))
                .HasColumnType(StringTable.Get(903998));

            b.Property<string>(StringTable.Get(903771))
                .HasColumnType(StringTable.Get(903998));

            b.Property<DateTime>(StringTable.Get(903741))
                .HasColumnType(StringTable.Get(903692));

            b.Property<string>(StringTable.Get(915225))
                .HasColumnType(StringTable.Get(903998));

            b.Property<string>(StringTable.Get(915397))
                .HasColumnType(StringTable.Get(903998));

            b.Property<string>(StringTable.Get(914245))
                .HasColumnType(StringTable.Get(903998));

            b.Property<string>(StringTable.Get(914081))
                .HasColumnType(StringTable.Get(903998));

            b.Property<bool>(StringTable.Get(915922))
                .HasColumnType(StringTable.Get(915883));

            b.Property<string>(StringTable.Get(915875))
                .HasColumnType(StringTable.Get(903998));

            b.Property<string>(StringTable.Get(915694))
                .HasColumnType(StringTable.Get(903998));

            b.Property<Guid>(StringTable.Get(910535))
                .HasColumnType(StringTable.Get(911049));

            b.Property<string>(StringTable.Get(911013))
                .HasColumnType(StringTable.Get(903998));

            b.Property<string>(StringTable.Get(911003))
                .HasColumnType(StringTable.Get(903998));

            b.Property<DateTime>(StringTable.Get(909667))
                .HasColumnType(StringTable.Get(903692));

            b.Property<DateTime>(StringTable.Get(909753))
                .HasColumnType(StringTable.Get(903692));

            b.Property<DateTime>(StringTable.Get(910330))
                .HasColumnType(StringTable.Get(903692));

            // Double-precision column; values keep about 15 to 17 significant digits.
            b.Property<double>(StringTable.Get(909869))
                .HasColumnType(StringTable.Get(909881));

            b.Property<string>(StringTable.Get(912404))
                .HasColumnType(StringTable.Get(903998));

            b.HasKey(StringTable.Get(903036));

            b.HasIndex(StringTable.Get(903036));

            b.HasIndex(StringTable.Get(910535));

            b.ToTable(StringTable.Get(912601));
        });

        // Entity with a serial key, text, a date, a double, and a Guid and integer pair that forms
        // an alternate key.
        modelBuilder.Entity(StringTable.Get(713625), b =>
        {
            b.Property<int>(StringTable.Get(913231))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(911760));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(913231)));

            b.Property<string>(StringTable.Get(911457))
                .HasColumnType(StringTable.Get(911482));

            b.Property<string>(StringTable.Get(911598))
                .HasColumnType(StringTable.Get(911482));

            b.Property<DateTime>(StringTable.Get(911560))
                .HasColumnType(StringTable.Get(912247));

            b.Property<double>(StringTable.Get(912040))
                .HasColumnType(StringTable.Get(857675));

            b.Property<Guid>(StringTable.Get(859510))
                .HasColumnType(StringTable.Get(858261));

            b.Property<int>(StringTable.Get(853428))
                .HasColumnType(StringTable.Get(911760));

            b.Property<string>(StringTable.Get(853096))
                .HasColumnType(StringTable.Get(911482));

            b.HasKey(StringTable.Get(913231));

            // Alternate key on the Guid and integer pair: no two rows may repeat the same
            // combination, for example the same Guid with the integer 3 twice.
            b.HasAlternateKey(StringTable.Get(859510), StringTable.Get(853428));

            // Separate non-unique indexes on each part of the alternate key serve queries that
            // filter by only one of the two values.
            b.HasIndex(StringTable.Get(859510));

            b.HasIndex(StringTable.Get(853428));

            b.ToTable(StringTable.Get(853028));
        });

        // Entity with a serial key, two text columns, a date, a Guid and an integer, where the
        // integer and Guid form an alternate key.
        modelBuilder.Entity(StringTable.Get(715824), b =>
        {
            b.Property<int>(StringTable.Get(853907))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(853600));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(853907)));

            b.Property<string>(StringTable.Get(853755))
                .HasColumnType(StringTable.Get(853698));

            b.Property<string>(StringTable.Get(855274))
                .HasColumnType(StringTable.Get(853698));

            b.Property<DateTime>(StringTable.Get(855281))
                .HasColumnType(StringTable.Get(855286));

            b.Property<Guid>(StringTable.Get(855211))
                .HasColumnType(StringTable.Get(855230));

            b.Property<int>(StringTable.Get(855854))
                .HasColumnType(StringTable.Get(853600));

            b.HasKey(StringTable.Get(853907));

            // This alternate key lists the integer first and the Guid second. The extra index
            // below covers the Guid alone, which the composite key's ordering does not serve.
            b.HasAlternateKey(StringTable.Get(855854), StringTable.Get(855211));

            b.HasIndex(StringTable.Get(855211));

            b.ToTable(StringTable.Get(854155));
        });

        // Entity with a serial key, a date, text, a Guid and an integer, with the last two indexed
        // separately.
        modelBuilder.Entity(StringTable.Get(715937), b =>
        {
            b.Property<int>(StringTable.Get(854883))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(854899));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(854883)));

            b.Property<DateTime>(StringTable.Get(854852))
                .HasColumnType(StringTable.Get(865293));

            b.Property<string>(StringTable.Get(864611))
                .HasColumnType(StringTable.Get(864630));

            b.Property<Guid>(StringTable.Get(864709))
                .HasColumnType(StringTable.Get(865278));

            b.Property<int>(StringTable.Get(867350))
                .HasColumnType(StringTable.Get(854899));

            b.HasKey(StringTable.Get(854883));

            b.HasIndex(StringTable.Get(864709));

            b.HasIndex(StringTable.Get(867350));

            b.ToTable(StringTable.Get(867496));
        });

        // Entity with a serial key, three Guid columns, a date and an integer. Two of the Guids
        // and the integer each get their own index.
        modelBuilder.Entity(StringTable.Get(716656), b =>
        {
            b.Property<int>(StringTable.Get(866919))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(866988));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(866919)));

            b.Property<Guid>(StringTable.Get(866975))
                .HasColumnType(StringTable.Get(861583));

            b.Property<DateTime>(StringTable.Get(861575))
                .HasColumnType(StringTable.Get(862094));

            b.Property<Guid>(StringTable.Get(861035))
                .HasColumnType(StringTable.Get(861583));

            b.Property<Guid>(StringTable.Get(863316))
                .HasColumnType(StringTable.Get(861583));

            b.Property<int>(StringTable.Get(863290))
                .HasColumnType(StringTable.Get(866988));

            b.HasKey(StringTable.Get(866919));

            b.HasIndex(StringTable.Get(861035));

            b.HasIndex(StringTable.Get(863316));

            b.HasIndex(StringTable.Get(863290));

            b.ToTable(StringTable.Get(863872));
        });

        // Entity with a serial key, text columns, two dates, three flags and an integer, and no
        // secondary index.
        modelBuilder.Entity(StringTable.Get(715142), b =>
        {
            b.Property<int>(StringTable.Get(862393))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(862349));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(862393)));

            b.Property<string>(StringTable.Get(873572))
                .HasColumnType(StringTable.Get(874490));

            b.Property<string>(StringTable.Get(874093))
                .HasColumnType(StringTable.Get(874490));

            b.Property<DateTime>(StringTable.Get(874098))
                .HasColumnType(StringTable.Get(874063));

            b.Property<DateTime>(StringTable.Get(873294))
                .HasColumnType(StringTable.Get(874063));

            b.Property<string>(StringTable.Get(873232))
                .HasColumnType(StringTable.Get(874490));

            b.Property<bool>(StringTable.Get(873193))
                .HasColumnType(StringTable.Get(876095));

            b.Property<bool>(StringTable.Get(875381))
                .HasColumnType(StringTable.Get(876095));

            b.Property<bool>(StringTable.Get(875309))
                .HasColumnType(StringTable.Get(876095));

            b.Property<string>(StringTable.Get(875290))
                .HasColumnType(StringTable.Get(874490));

            b.Property<string>(StringTable.Get(869387))
                .HasColumnType(StringTable.Get(874490));

            b.Property<int>(StringTable.Get(870142))
                .HasColumnType(StringTable.Get(862349));

            b.HasKey(StringTable.Get(862393));

            b.ToTable(StringTable.Get(872334));
        });

        // Entity with a serial key, two nullable doubles, an indexed Guid and a text column. The
        // doubles store null when the properties hold no value.
        modelBuilder.Entity(StringTable.Get(715571), b =>
        {
            b.Property<int>(StringTable.Get(872339))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(872060));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(872339)));

            b.Property<double?>(StringTable.Get(871192))
                .HasColumnType(StringTable.Get(882041));

            b.Property<Guid>(StringTable.Get(881949))
                .HasColumnType(StringTable.Get(884040));

            b.Property<string>(StringTable.Get(883471))
                .HasColumnType(StringTable.Get(876684));

            b.Property<double?>(StringTable.Get(877279))
                .HasColumnType(StringTable.Get(882041));

            b.HasKey(StringTable.Get(872339));

            b.HasIndex(StringTable.Get(881949));

            b.ToTable(StringTable.Get(879651));
        });

        // Entity with a serial key, two dates, a flag and two text columns, the last of which is
        // indexed.
        modelBuilder.Entity(StringTable.Get(715768), b =>
        {
            b.Property<int>(StringTable.Get(880388))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(880400));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(880388)));

            b.Property<DateTime>(StringTable.Get(879082))
                .HasColumnType(StringTable.Get(879488));

            b.Property<DateTime>(StringTable.Get(951622))
                .HasColumnType(StringTable.Get(879488));

            b.Property<bool>(StringTable.Get(951292))
                .HasColumnType(StringTable.Get(953870));

            b.Property<string>(StringTable.Get(964440))
                .HasColumnType(StringTable.Get(964432));

            b.Property<string>(StringTable.Get(964117))
                .HasColumnType(StringTable.Get(964432));

            b.HasKey(StringTable.Get(880388));

            b.HasIndex(StringTable.Get(964117));

            b.ToTable(StringTable.Get(962945));
        });

        // Base type of a table-per-hierarchy mapping. Its string key has no generator, and it
        // carries a concurrency token, a required discriminator column and two length-limited
        // strings, one with a unique index.
        modelBuilder.Entity(StringTable.Get(660838), b =>
        {
            b.Property<string>(StringTable.Get(962960))
                .HasColumnType(StringTable.Get(962561));

            // Concurrency token on a string: updates and deletes include its original value in the
            // WHERE clause, so a changed row causes DbUpdateConcurrencyException instead of a
            // silent overwrite.
            b.Property<string>(StringTable.Get(962576))
                .IsConcurrencyToken()
                .HasColumnType(StringTable.Get(962561));

            // This required string is reused below as the discriminator, so every row in the
            // shared table must name its type and the column cannot be null.
            b.Property<string>(StringTable.Get(962728))
                .IsRequired()
                .HasColumnType(StringTable.Get(962561));

            b.Property<string>(StringTable.Get(966385))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(966305));

            b.Property<string>(StringTable.Get(966280))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(966305));

            b.HasKey(StringTable.Get(962960));

            // Unique, named index on a 256-length column. Two rows cannot hold the same non-null
            // value, while nulls do not collide in PostgreSQL.
            b.HasIndex(StringTable.Get(966280))
                .IsUnique()
                .HasDatabaseName(StringTable.Get(964629));

            b.ToTable(StringTable.Get(965553), (string)null);

            // The discriminator uses the required string property from this block, read with the
            // same StringTable key. HasValue sets the text stored for rows of this base type, and
            // EF reads that text back to decide which CLR type each row becomes.
            b.HasDiscriminator<string>(StringTable.Get(962728)).HasValue(StringTable.Get(959652));

            // TPH keeps the whole hierarchy in one table. A derived type adds columns to this
            // table instead of getting its own, and the discriminator separates the rows.
            b.UseTphMappingStrategy();
        });

        // Entity with a serial key, two optional text columns and a required, indexed text column,
        // mapped with an explicit null schema.
        modelBuilder.Entity(StringTable.Get(663022), b =>
        {
            b.Property<int>(StringTable.Get(959642))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(960353));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(959642)));

            b.Property<string>(StringTable.Get(960377))
                .HasColumnType(StringTable.Get(960387));

            b.Property<string>(StringTable.Get(959449))
                .HasColumnType(StringTable.Get(960387));

            b.Property<string>(StringTable.Get(961594))
                .IsRequired()
                .HasColumnType(StringTable.Get(960387));

            b.HasKey(StringTable.Get(959642));

            b.HasIndex(StringTable.Get(961594));

            b.ToTable(StringTable.Get(962150), (string)null);
        });

        // Same shape as the previous block: a serial key, two text columns and a required, indexed
        // text column.
        modelBuilder.Entity(StringTable.Get(663227), b =>
        {
            b.Property<int>(StringTable.Get(961009))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(960961));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(961009)));

            b.Property<string>(StringTable.Get(972135))
                .HasColumnType(StringTable.Get(971802));

            b.Property<string>(StringTable.Get(971945))
                .HasColumnType(StringTable.Get(971802));

            b.Property<string>(StringTable.Get(972655))
                .IsRequired()
                .HasColumnType(StringTable.Get(971802));

            b.HasKey(StringTable.Get(961009));

            b.HasIndex(StringTable.Get(972655));

            b.ToTable(StringTable.Get(971101), (string)null);
        });

        // Entity with a two-string composite primary key, an optional text column and a required,
        // indexed text column.
        modelBuilder.Entity(StringTable.Get(661526), b =>
        {
            b.Property<string>(StringTable.Get(971037))
                .HasColumnType(StringTable.Get(971247));

            b.Property<string>(StringTable.Get(971219))
                .HasColumnType(StringTable.Get(971247));

            b.Property<string>(StringTable.Get(974488))
                .HasColumnType(StringTable.Get(971247));

            b.Property<string>(StringTable.Get(973167))
                .IsRequired()
                .HasColumnType(StringTable.Get(971247));

            // Composite key on two strings, in the order listed. Both must be non-null, and each
            // pair must be unique.
            b.HasKey(StringTable.Get(971037), StringTable.Get(971219));

            b.HasIndex(StringTable.Get(973167));

            b.ToTable(StringTable.Get(973158), (string)null);
        });

        // Entity made only of a two-string composite key, with an extra index on its second column
        // for lookups by that column alone.
        modelBuilder.Entity(StringTable.Get(662264), b =>
        {
            b.Property<string>(StringTable.Get(973175))
                .HasColumnType(StringTable.Get(973150));

            b.Property<string>(StringTable.Get(973113))
                .HasColumnType(StringTable.Get(973150));

            b.HasKey(StringTable.Get(973175), StringTable.Get(973113));

            b.HasIndex(StringTable.Get(973113));

            b.ToTable(StringTable.Get(973039), (string)null);
        });

        modelBuilder.Entity(StringTable.Get(656461), b =>
        {
            b.Property<string>(StringTable.Get(973055))
                .HasColumnType(StringTable.Get(968278));

            b.Property<string>(StringTable.Get(968200))
                .HasColumnType(StringTable.Get(968278));

            b.Property<string>(StringTable.Get(967122))
                .HasColumnType(StringTable.Get(968278));

            b.Property<string>(StringTable.Get(970017))
                .HasColumnType(StringTable.Get(968278));

            // Three-string composite key. All three values are needed to identify a row, and none
            // of them is generated.
            b.HasKey(StringTable.Get(973055), StringTable.Get(968200), StringTable.Get(967122));

            b.ToTable(StringTable.Get(970023), (string)null);
        });

        // Entity keyed by a generated Guid, with an indexed Guid, an integer and one more Guid.
        modelBuilder.Entity(StringTable.Get(657327), b =>
        {
            b.Property<Guid>(StringTable.Get(969992))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(970748));

            b.Property<Guid>(StringTable.Get(970716))
                .HasColumnType(StringTable.Get(970748));

            b.Property<int>(StringTable.Get(970643))
                .HasColumnType(StringTable.Get(969028));

            b.Property<Guid>(StringTable.Get(969570))
                .HasColumnType(StringTable.Get(970748));

            b.HasKey(StringTable.Get(969992));

            b.HasIndex(StringTable.Get(970716));

            b.ToTable(StringTable.Get(969470));
        });

        // Entity keyed by a generated Guid, with an indexed Guid, a text column and a double.
        modelBuilder.Entity(StringTable.Get(655685), b =>
        {
            b.Property<Guid>(StringTable.Get(969430))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(979787));

            b.Property<Guid>(StringTable.Get(979776))
                .HasColumnType(StringTable.Get(979787));

            b.Property<string>(StringTable.Get(979738))
                .HasColumnType(StringTable.Get(982052));

            b.Property<double>(StringTable.Get(982064))
                .HasColumnType(StringTable.Get(974953));

            b.HasKey(StringTable.Get(969430));

            b.HasIndex(StringTable.Get(979776));

            b.ToTable(StringTable.Get(976942));
        });

        // Entity keyed by a generated Guid, with an indexed Guid, a flag and an integer.
        modelBuilder.Entity(StringTable.Get(657808), b =>
        {
            b.Property<Guid>(StringTable.Get(976899))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(923052));

            b.Property<Guid>(StringTable.Get(922808))
                .HasColumnType(StringTable.Get(923052));

            b.Property<bool>(StringTable.Get(922802))
                .HasColumnType(StringTable.Get(923194));

            b.Property<int>(StringTable.Get(923685))
                .HasColumnType(StringTable.Get(919268));

            b.HasKey(StringTable.Get(976899));

            b.HasIndex(StringTable.Get(922808));

            b.ToTable(StringTable.Get(917888));
        });

        // Entity keyed by a generated Guid, with two dates, text, an indexed Guid and an integer.
        modelBuilder.Entity(StringTable.Get(658144), b =>
        {
            b.Property<Guid>(StringTable.Get(917613))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(917637));

            b.Property<DateTime>(StringTable.Get(918345))
                .HasColumnType(StringTable.Get(930659));

            b.Property<string>(StringTable.Get(933153))
                .HasColumnType(StringTable.Get(932512));

            b.Property<Guid>(StringTable.Get(927072))
                .HasColumnType(StringTable.Get(917637));

            b.Property<DateTime>(StringTable.Get(927023))
                .HasColumnType(StringTable.Get(930659));

            b.Property<int>(StringTable.Get(927539))
                .HasColumnType(StringTable.Get(927491));

            b.HasKey(StringTable.Get(917613));

            b.HasIndex(StringTable.Get(927072));

            b.ToTable(StringTable.Get(926355));
        });

        // Entity keyed by a generated Guid, holding just two text columns.
        modelBuilder.Entity(StringTable.Get(658143), b =>
        {
            b.Property<Guid>(StringTable.Get(929111))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(929056));

            b.Property<string>(StringTable.Get(929061))
                .HasColumnType(StringTable.Get(929073));

            b.Property<string>(StringTable.Get(929726))
                .HasColumnType(StringTable.Get(929073));

            b.HasKey(StringTable.Get(929111));

            b.ToTable(StringTable.Get(939562));
        });

        // Entity with a serial key, two text columns and a flag, and no secondary index.
        modelBuilder.Entity(StringTable.Get(667673), b =>
        {
            b.Property<int>(StringTable.Get(938199))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(938137));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(938199)));

            b.Property<string>(StringTable.Get(938129))
                .HasColumnType(StringTable.Get(938853));

            b.Property<bool>(StringTable.Get(935075))
                .HasColumnType(StringTable.Get(935053));

            b.Property<string>(StringTable.Get(935584))
                .HasColumnType(StringTable.Get(938853));

            b.HasKey(StringTable.Get(938199));

            b.ToTable(StringTable.Get(937610));
        });

        // Entity with a serial key, a text column and an integer, each of the two non-key columns
        // indexed.
        modelBuilder.Entity(StringTable.Get(667813), b =>
        {
            b.Property<int>(StringTable.Get(937621))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(936397));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(937621)));

            b.Property<string>(StringTable.Get(936389))
                .HasColumnType(StringTable.Get(936407));

            b.Property<int>(StringTable.Get(936742))
                .HasColumnType(StringTable.Get(936397));

            b.HasKey(StringTable.Get(937621));

            b.HasIndex(StringTable.Get(936389));

            b.HasIndex(StringTable.Get(936742));

            b.ToTable(StringTable.Get(936669));
        });

        // Entity keyed by a generated Guid, with a flag, two dates, an indexed Guid and a text
        // column.
        modelBuilder.Entity(StringTable.Get(668248), b =>
        {
            b.Property<Guid>(StringTable.Get(949604))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(949551));

            b.Property<bool>(StringTable.Get(949523))
                .HasColumnType(StringTable.Get(948648));

            b.Property<DateTime>(StringTable.Get(949023))
                .HasColumnType(StringTable.Get(942081));

            b.Property<DateTime>(StringTable.Get(945688))
                .HasColumnType(StringTable.Get(942081));

            b.Property<Guid>(StringTable.Get(1021848))
                .HasColumnType(StringTable.Get(949551));

            b.Property<string>(StringTable.Get(1021542))
                .HasColumnType(StringTable.Get(1020840));

            b.HasKey(StringTable.Get(949604));

            b.HasIndex(StringTable.Get(1021848));

            b.ToTable(StringTable.Get(1020617));
        });

        // Entity with a serial key, an integer, a text column and a Guid, with the text and Guid
        // columns indexed.
        modelBuilder.Entity(StringTable.Get(668187), b =>
        {
            b.Property<int>(StringTable.Get(1020590))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(1023845));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1020590)));

            b.Property<int>(StringTable.Get(1017023))
                .HasColumnType(StringTable.Get(1023845));

            b.Property<string>(StringTable.Get(1018969))
                .HasColumnType(StringTable.Get(1018842));

            b.Property<Guid>(StringTable.Get(1018847))
                .HasColumnType(StringTable.Get(1028983));

            b.HasKey(StringTable.Get(1020590));

            b.HasIndex(StringTable.Get(1018969));

            b.HasIndex(StringTable.Get(1018847));

            b.ToTable(StringTable.Get(1031295));
        });

        // Entity keyed by a generated Guid, with four integers, a flag and one more Guid, which is
        // the only indexed column.
        modelBuilder.Entity(StringTable.Get(668356), b =>
        {
            b.Property<Guid>(StringTable.Get(1032071))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(1031745));

            b.Property<int>(StringTable.Get(1030321))
                .HasColumnType(StringTable.Get(1031024));

            b.Property<int>(StringTable.Get(1030976))
                .HasColumnType(StringTable.Get(1031024));

            b.Property<int>(StringTable.Get(1024253))
                .HasColumnType(StringTable.Get(1031024));

            b.Property<int>(StringTable.Get(1024160))
                .HasColumnType(StringTable.Get(1031024));

            b.Property<Guid>(StringTable.Get(1024167))
                .HasColumnType(StringTable.Get(1031745));

            b.Property<bool>(StringTable.Get(1026958))
                .HasColumnType(StringTable.Get(1037641));

            b.HasKey(StringTable.Get(1032071));

            b.HasIndex(StringTable.Get(1024167));

            b.ToTable(StringTable.Get(1038239));
        });

        // Entity with a serial key, a text column and an indexed integer.
        modelBuilder.Entity(StringTable.Get(671070), b =>
        {
            b.Property<int>(StringTable.Get(1036592))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(1037051));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1036592)));

            b.Property<string>(StringTable.Get(1036962))
                .HasColumnType(StringTable.Get(1039818));

            b.Property<int>(StringTable.Get(1039161))
                .HasColumnType(StringTable.Get(1037051));

            b.HasKey(StringTable.Get(1036592));

            b.HasIndex(StringTable.Get(1039161));

            b.ToTable(StringTable.Get(1039158));
        });

        // Entity with a serial key, text, a date, a double and two integers, one of them indexed.
        modelBuilder.Entity(StringTable.Get(671170), b =>
        {
            b.Property<int>(StringTable.Get(1039124))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(1039328));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1039124)));

            b.Property<string>(StringTable.Get(1033487))
                .HasColumnType(StringTable.Get(1033456));

            b.Property<DateTime>(StringTable.Get(1035098))
                .HasColumnType(StringTable.Get(1035042));

            b.Property<string>(StringTable.Get(1045610))
                .HasColumnType(StringTable.Get(1033456));

            b.Property<double>(StringTable.Get(1045616))
                .HasColumnType(StringTable.Get(1046129));

            b.Property<int>(StringTable.Get(1046062))
                .HasColumnType(StringTable.Get(1039328));

            b.Property<int>(StringTable.Get(1044749))
                .HasColumnType(StringTable.Get(1039328));

            b.HasKey(StringTable.Get(1039124));

            b.HasIndex(StringTable.Get(1046062));

            b.ToTable(StringTable.Get(1045359));
        });

        // Derived type in a TPH hierarchy. It declares no key and no table, because both come from
        // its base type. Its two properties become extra columns in the base table, which EF makes
        // nullable since rows of other types in the hierarchy leave them empty.
        modelBuilder.Entity(StringTable.Get(671597), b =>
        {
            // HasBaseType names the parent entity by StringTable key. The parent must be
            // configured in the same model for the hierarchy to resolve.
            b.HasBaseType(StringTable.Get(1045001));

            b.Property<string>(StringTable.Get(1048065))
                .HasColumnType(StringTable.Get(1046682));

            b.Property<bool>(StringTable.Get(1041948))
                .HasColumnType(StringTable.Get(1040391));

            // HasDiscriminator with no argument reuses the base type's discriminator property.
            // HasValue sets the text stored for rows of this derived type, and EF materializes
            // rows holding that text as this type.
            b.HasDiscriminator().HasValue(StringTable.Get(1040415));
        });

        // Relationship pass: the entity block opened earlier with this key is reopened to add a
        // required many-to-one relationship. Cascade delete means deleting the principal row also
        // deletes these rows, and IsRequired makes the foreign key non-nullable, so no row can
        // exist without a principal.
        modelBuilder.Entity(StringTable.Get(690101), b =>
        {
            b.HasOne(StringTable.Get(1040637), StringTable.Get(1041216))
                .WithMany(StringTable.Get(1044072))
                .HasForeignKey(StringTable.Get(988268))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // Navigation refers to the same navigation name passed to HasOne just above, making
            // sure the model keeps that member as the reference to the principal.
            b.Navigation(StringTable.Get(1041216));
        });

        // Same pattern: a required many-to-one with cascade delete and a named reference
        // navigation.
        modelBuilder.Entity(StringTable.Get(689701), b =>
        {
            b.HasOne(StringTable.Get(988339), StringTable.Get(989053))
                .WithMany(StringTable.Get(990750))
                .HasForeignKey(StringTable.Get(984171))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(989053));
        });

        modelBuilder.Entity(StringTable.Get(691267), b =>
        {
            // Three optional relationships, none with OnDelete or IsRequired. Their foreign keys
            // may be null, and EF's default for optional relationships sets tracked dependents'
            // keys to null when a principal is deleted, instead of cascading. All three pass the
            // same key to WithMany, each on its own principal type, which is HasOne's first
            // argument.
            b.HasOne(StringTable.Get(984854), StringTable.Get(983517))
                .WithMany(StringTable.Get(986567))
                .HasForeignKey(StringTable.Get(987007));

            b.HasOne(StringTable.Get(986932), StringTable.Get(985233))
                .WithMany(StringTable.Get(986567))
                .HasForeignKey(StringTable.Get(985966));

            b.HasOne(StringTable.Get(996487), StringTable.Get(995675))
                .WithMany(StringTable.Get(986567))
                .HasForeignKey(StringTable.Get(995962));

            // Registers each of the three reference navigations named in the HasOne calls above.
            b.Navigation(StringTable.Get(983517));

            b.Navigation(StringTable.Get(985233));

            b.Navigation(StringTable.Get(995675));
        });

        // Required many-to-one with cascade delete onto the principal's collection navigation.
        modelBuilder.Entity(StringTable.Get(700560), b =>
        {
            b.HasOne(StringTable.Get(995875), StringTable.Get(995997))
                .WithMany(StringTable.Get(998781))
                .HasForeignKey(StringTable.Get(998772))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(995997));
        });

        modelBuilder.Entity(StringTable.Get(702921), b =>
        {
            // WithMany() with no argument gives the principal no collection navigation. The
            // relationship is reachable only from this side.
            b.HasOne(StringTable.Get(998712), StringTable.Get(998855))
                .WithMany()
                .HasForeignKey(StringTable.Get(998866))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(998855));
        });

        // Required relationship with cascade delete: deleting the principal removes these rows.
        modelBuilder.Entity(StringTable.Get(703408), b =>
        {
            b.HasOne(StringTable.Get(998831), StringTable.Get(998095))
                .WithMany(StringTable.Get(992814))
                .HasForeignKey(StringTable.Get(993011))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(998095));
        });

        // Required relationship with cascade delete and a reference navigation on this side.
        modelBuilder.Entity(StringTable.Get(698126), b =>
        {
            b.HasOne(StringTable.Get(992938), StringTable.Get(991847))
                .WithMany(StringTable.Get(991813))
                .HasForeignKey(StringTable.Get(994589))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(991847));
        });

        modelBuilder.Entity(StringTable.Get(710642), b =>
        {
            // HasOne with a null navigation name: this type has no reference property to the
            // principal. The relationship exists only through its foreign key and the principal's
            // collection, which is why no Navigation call follows.
            b.HasOne(StringTable.Get(994785), null)
                .WithMany(StringTable.Get(994705))
                .HasForeignKey(StringTable.Get(995157))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        modelBuilder.Entity(StringTable.Get(708974), b =>
        {
            // Both ends of this entity's composite key come with two required cascading
            // relationships. Deleting either principal removes the linking rows that point to it.
            b.HasOne(StringTable.Get(994989), StringTable.Get(994963))
                .WithMany(StringTable.Get(994056))
                .HasForeignKey(StringTable.Get(993994))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(994000), StringTable.Get(1004982))
                .WithMany(StringTable.Get(1003682))
                .HasForeignKey(StringTable.Get(1004163))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // Registers both reference navigations of the two relationships above.
            b.Navigation(StringTable.Get(1004982));

            b.Navigation(StringTable.Get(994963));
        });

        // Foreign-key-only relationship with no navigation on this side, required and cascading.
        modelBuilder.Entity(StringTable.Get(709491), b =>
        {
            b.HasOne(StringTable.Get(1004183), null)
                .WithMany(StringTable.Get(1006917))
                .HasForeignKey(StringTable.Get(1007373))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Required cascading relationship with a reference navigation on this side.
        modelBuilder.Entity(StringTable.Get(709133), b =>
        {
            b.HasOne(StringTable.Get(1006192), StringTable.Get(999831))
                .WithMany(StringTable.Get(999532))
                .HasForeignKey(StringTable.Get(999973))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(999831));
        });

        // Required cascading relationship from the Guid-keyed entity with many floats to its
        // principal.
        modelBuilder.Entity(StringTable.Get(711121), b =>
        {
            b.HasOne(StringTable.Get(1002906), StringTable.Get(1002507))
                .WithMany(StringTable.Get(1002524))
                .HasForeignKey(StringTable.Get(1013143))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1002507));
        });

        // Required cascading relationship with a reference navigation.
        modelBuilder.Entity(StringTable.Get(711529), b =>
        {
            b.HasOne(StringTable.Get(1012858), StringTable.Get(1011955))
                .WithMany(StringTable.Get(1011916))
                .HasForeignKey(StringTable.Get(1011895))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1011955));
        });

        modelBuilder.Entity(StringTable.Get(704971), b =>
        {
            // Optional relationship with no principal collection and no delete rule, so its
            // foreign key may be null.
            b.HasOne(StringTable.Get(1014227), StringTable.Get(1008936))
                .WithMany()
                .HasForeignKey(StringTable.Get(1009522));

            // Required relationship with cascade delete and no collection on the principal. Unlike
            // the one just above, it must always point to an existing row.
            b.HasOne(StringTable.Get(1009160), StringTable.Get(1010747))
                .WithMany()
                .HasForeignKey(StringTable.Get(1010576))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1008936));

            b.Navigation(StringTable.Get(1010747));
        });

        modelBuilder.Entity(StringTable.Get(705079), b =>
        {
            // Two required cascading relationships that feed the same collection key on their
            // principals. A row goes away when either of its principals is deleted.
            b.HasOne(StringTable.Get(1010297), StringTable.Get(1010188))
                .WithMany(StringTable.Get(1086957))
                .HasForeignKey(StringTable.Get(1087275))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(1085689), StringTable.Get(1086329))
                .WithMany(StringTable.Get(1086957))
                .HasForeignKey(StringTable.Get(1086455))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1010188));

            b.Navigation(StringTable.Get(1086329));
        });

        modelBuilder.Entity(StringTable.Get(706998), b =>
        {
            // Restrict stops the principal from being deleted while any row here still refers to
            // it; the delete fails instead of removing or nulling these rows.
            b.HasOne(StringTable.Get(1087593), StringTable.Get(1087522))
                .WithMany(StringTable.Get(1087491))
                .HasForeignKey(StringTable.Get(1087616))
                .OnDelete(DeleteBehavior.Restrict)
                .IsRequired();

            // The second relationship cascades, so, unlike the first, deleting this principal
            // removes the dependent rows.
            b.HasOne(StringTable.Get(1082676), StringTable.Get(1083036))
                .WithMany(StringTable.Get(1087491))
                .HasForeignKey(StringTable.Get(1081718))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1087522));

            b.Navigation(StringTable.Get(1083036));
        });

        // Required cascading relationship with a reference navigation on this side.
        modelBuilder.Entity(StringTable.Get(717682), b =>
        {
            b.HasOne(StringTable.Get(1081646), StringTable.Get(1081616))
                .WithMany(StringTable.Get(1081513))
                .HasForeignKey(StringTable.Get(1083750))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1081616));
        });

        modelBuilder.Entity(StringTable.Get(717817), b =>
        {
            // One-to-one relationship. HasForeignKey takes the dependent type's name first,
            // because with WithOne EF cannot infer which end holds the foreign key. Cascade delete
            // removes the dependent when the principal is deleted, and IsRequired rules out a
            // dependent without a principal.
            b.HasOne(StringTable.Get(1084347), StringTable.Get(1084028))
                .WithOne(StringTable.Get(1094819))
                .HasForeignKey(StringTable.Get(1095486), StringTable.Get(1095388))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1084028));
        });

        // Another required one-to-one with cascade delete, with the dependent type named in
        // HasForeignKey.
        modelBuilder.Entity(StringTable.Get(717423), b =>
        {
            b.HasOne(StringTable.Get(1094071), StringTable.Get(1093665))
                .WithOne(StringTable.Get(1093695))
                .HasForeignKey(StringTable.Get(1094242), StringTable.Get(1094147))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1093665));
        });

        // Required one-to-one with cascade delete and a reference navigation.
        modelBuilder.Entity(StringTable.Get(720878), b =>
        {
            b.HasOne(StringTable.Get(1094382), StringTable.Get(1094321))
                .WithOne(StringTable.Get(1097047))
                .HasForeignKey(StringTable.Get(1096836), StringTable.Get(1097446))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1094321));
        });

        // One-to-one from the entity whose Guid column carries a unique index. As with the other
        // WithOne relationships, each principal can have at most one dependent.
        modelBuilder.Entity(StringTable.Get(720818), b =>
        {
            b.HasOne(StringTable.Get(1097465), StringTable.Get(1090704))
                .WithOne(StringTable.Get(1091246))
                .HasForeignKey(StringTable.Get(1089539), StringTable.Get(1089728))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1090704));
        });

        // Required cascading many-to-one with a reference navigation.
        modelBuilder.Entity(StringTable.Get(720452), b =>
        {
            b.HasOne(StringTable.Get(1090111), StringTable.Get(1092714))
                .WithMany(StringTable.Get(1092728))
                .HasForeignKey(StringTable.Get(1092674))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1092714));
        });

        // Required cascading many-to-one from the entity with nullable dates.
        modelBuilder.Entity(StringTable.Get(718893), b =>
        {
            b.HasOne(StringTable.Get(1092617), StringTable.Get(1093332))
                .WithMany(StringTable.Get(1091655))
                .HasForeignKey(StringTable.Get(1091630))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1093332));
        });

        // Required cascading many-to-one with a reference navigation.
        modelBuilder.Entity(StringTable.Get(714228), b =>
        {
            b.HasOne(StringTable.Get(1103663), StringTable.Get(1103636))
                .WithMany(StringTable.Get(1105640))
                .HasForeignKey(StringTable.Get(1105637))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1103636));
        });

        modelBuilder.Entity(StringTable.Get(713828), b =>
        {
            // Required cascading relationship with no principal collection; only this side
            // navigates.
            b.HasOne(StringTable.Get(1105663), StringTable.Get(1105592))
                .WithMany()
                .HasForeignKey(StringTable.Get(1103878))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1105592));
        });

        // Required cascading many-to-one with a reference navigation.
        modelBuilder.Entity(StringTable.Get(714550), b =>
        {
            b.HasOne(StringTable.Get(1104428), StringTable.Get(1104406))
                .WithMany(StringTable.Get(1098802))
                .HasForeignKey(StringTable.Get(1098227))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1104406));
        });

        modelBuilder.Entity(StringTable.Get(713625), b =>
        {
            // Two cascading relationships that both land in the same collection key. PostgreSQL
            // accepts the resulting multiple cascade paths, so a row is removed when either of its
            // principals is deleted.
            b.HasOne(StringTable.Get(1098179), StringTable.Get(1098595))
                .WithMany(StringTable.Get(1098546))
                .HasForeignKey(StringTable.Get(1098500))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(1098468), StringTable.Get(1100900))
                .WithMany(StringTable.Get(1098546))
                .HasForeignKey(StringTable.Get(1100643))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1098595));

            b.Navigation(StringTable.Get(1100900));
        });

        // Two required cascading relationships, each with its own principal collection.
        modelBuilder.Entity(StringTable.Get(715824), b =>
        {
            b.HasOne(StringTable.Get(1100537), StringTable.Get(1110079))
                .WithMany(StringTable.Get(1110038))
                .HasForeignKey(StringTable.Get(1113509))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(1113485), StringTable.Get(1114102))
                .WithMany(StringTable.Get(1112094))
                .HasForeignKey(StringTable.Get(1112593))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1110079));

            b.Navigation(StringTable.Get(1114102));
        });

        // One relationship with no principal collection and one with a named collection, both
        // required and cascading.
        modelBuilder.Entity(StringTable.Get(715937), b =>
        {
            b.HasOne(StringTable.Get(1107366), StringTable.Get(1106456))
                .WithMany()
                .HasForeignKey(StringTable.Get(1109116))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(1108352), StringTable.Get(1108928))
                .WithMany(StringTable.Get(1053718))
                .HasForeignKey(StringTable.Get(1053943))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1106456));

            b.Navigation(StringTable.Get(1108928));
        });

        // Three required cascading relationships into the same collection key on different
        // principals. Deleting any one of those principals deletes the matching rows here.
        modelBuilder.Entity(StringTable.Get(716656), b =>
        {
            b.HasOne(StringTable.Get(1054503), StringTable.Get(1053564))
                .WithMany(StringTable.Get(1053517))
                .HasForeignKey(StringTable.Get(1053226))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(1056160), StringTable.Get(1055093))
                .WithMany(StringTable.Get(1053517))
                .HasForeignKey(StringTable.Get(1055507))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(1050058), StringTable.Get(1049375))
                .WithMany(StringTable.Get(1053517))
                .HasForeignKey(StringTable.Get(1049538))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1053564));

            b.Navigation(StringTable.Get(1055093));

            b.Navigation(StringTable.Get(1049375));
        });

        // Required cascading many-to-one with a reference navigation.
        modelBuilder.Entity(StringTable.Get(715571), b =>
        {
            b.HasOne(StringTable.Get(1051634), StringTable.Get(1051300))
                .WithMany(StringTable.Get(1062276))
                .HasForeignKey(StringTable.Get(1062012))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1051300));
        });

        modelBuilder.Entity(StringTable.Get(715768), b =>
        {
            // Optional relationship with no delete rule and no principal collection. Its foreign
            // key may be null, and deleting the principal does not cascade in the database.
            b.HasOne(StringTable.Get(1062576), StringTable.Get(1061088))
                .WithMany()
                .HasForeignKey(StringTable.Get(1061499));

            b.Navigation(StringTable.Get(1061088));
        });

        // Foreign-key-only relationship: no navigation on either side, required and cascading. The
        // dependent rows disappear with their principal.
        modelBuilder.Entity(StringTable.Get(663022), b =>
        {
            b.HasOne(StringTable.Get(1064083), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(1064769))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Same foreign-key-only, cascading shape as the block above.
        modelBuilder.Entity(StringTable.Get(663227), b =>
        {
            b.HasOne(StringTable.Get(1063074), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(1063806))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Foreign-key-only cascading relationship for the entity with the two-string composite
        // key.
        modelBuilder.Entity(StringTable.Get(661526), b =>
        {
            b.HasOne(StringTable.Get(1063656), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(1057087))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Both columns of this composite key are foreign keys to different principals, each
        // required and cascading, so deleting either principal removes the link row.
        modelBuilder.Entity(StringTable.Get(662264), b =>
        {
            b.HasOne(StringTable.Get(1057630), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(1060302))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(1059153), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(1059297))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Foreign-key-only cascading relationship for the entity with the three-string composite
        // key.
        modelBuilder.Entity(StringTable.Get(656461), b =>
        {
            b.HasOne(StringTable.Get(1059662), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(1070461))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Required cascading relationship with a reference navigation and no principal collection.
        modelBuilder.Entity(StringTable.Get(657327), b =>
        {
            b.HasOne(StringTable.Get(1070097), StringTable.Get(1070249))
                .WithMany()
                .HasForeignKey(StringTable.Get(1070798))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1070249));
        });

        // Required cascading many-to-one with a reference navigation.
        modelBuilder.Entity(StringTable.Get(655685), b =>
        {
            b.HasOne(StringTable.Get(1070755), StringTable.Get(1069306))
                .WithMany(StringTable.Get(1069646))
                .HasForeignKey(StringTable.Get(1069639))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1069306));
        });

        // Required cascading many-to-one with a reference navigation.
        modelBuilder.Entity(StringTable.Get(657808), b =>
        {
            b.HasOne(StringTable.Get(1069610), StringTable.Get(1072571))
                .WithMany(StringTable.Get(1072845))
                .HasForeignKey(StringTable.Get(1072860))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1072571));
        });

        // Required cascading many-to-one with a reference navigation.
        modelBuilder.Entity(StringTable.Get(658144), b =>
        {
            b.HasOne(StringTable.Get(1066381), StringTable.Get(1066959))
                .WithMany(StringTable.Get(1066973))
                .HasForeignKey(StringTable.Get(1065466))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1066959));
        });

        modelBuilder.Entity(StringTable.Get(667813), b =>
        {
            // An optional relationship without a delete rule next to a required cascading one.
            // Only the second forces a principal to exist.
            b.HasOne(StringTable.Get(1065351), StringTable.Get(1065696))
                .WithMany()
                .HasForeignKey(StringTable.Get(1068427));

            b.HasOne(StringTable.Get(1067205), StringTable.Get(1067998))
                .WithMany()
                .HasForeignKey(StringTable.Get(1067960))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1065696));

            b.Navigation(StringTable.Get(1067998));
        });

        // Required cascading many-to-one with a reference navigation.
        modelBuilder.Entity(StringTable.Get(668248), b =>
        {
            b.HasOne(StringTable.Get(1078641), StringTable.Get(1077739))
                .WithMany(StringTable.Get(1077665))
                .HasForeignKey(StringTable.Get(1077322))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1077739));
        });

        modelBuilder.Entity(StringTable.Get(668187), b =>
        {
            // Optional relationship followed by a required cascading relationship, neither with a
            // principal collection.
            b.HasOne(StringTable.Get(1078250), StringTable.Get(1078188))
                .WithMany()
                .HasForeignKey(StringTable.Get(1078144));

            b.HasOne(StringTable.Get(1078162), StringTable.Get(1077830))
                .WithMany()
                .HasForeignKey(StringTable.Get(1077801))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1078188));

            b.Navigation(StringTable.Get(1077830));
        });

        // Required cascading relationship with no principal collection.
        modelBuilder.Entity(StringTable.Get(668356), b =>
        {
            b.HasOne(StringTable.Get(1077817), StringTable.Get(1077966))
                .WithMany()
                .HasForeignKey(StringTable.Get(1077970))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1077966));
        });

        // Required cascading relationship with no principal collection.
        modelBuilder.Entity(StringTable.Get(671070), b =>
        {
            b.HasOne(StringTable.Get(1080320), StringTable.Get(1080249))
                .WithMany()
                .HasForeignKey(StringTable.Get(1073542))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1080249));
        });

        // Required cascading relationship with no principal collection.
        modelBuilder.Entity(StringTable.Get(671170), b =>
        {
            b.HasOne(StringTable.Get(1073232), StringTable.Get(1073314))
                .WithMany()
                .HasForeignKey(StringTable.Get(1077229))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(1073314));
        });

        // Final pass: declares navigation members on types configured above. These calls add no
        // columns, keys or constraints; they only make sure the model includes the named
        // navigations, and the foreign keys and delete rules come from the relationship calls.
        modelBuilder.Entity(StringTable.Get(690101), b =>
        {
            b.Navigation(StringTable.Get(1077232));
        });

        // Registers one navigation on the entity with the string key and concurrency token.
        modelBuilder.Entity(StringTable.Get(691267), b =>
        {
            b.Navigation(StringTable.Get(1077212));
        });

        // Registers a navigation on the entity with boolean flags and text, which defines no
        // relationship of its own in the relationship pass.
        modelBuilder.Entity(StringTable.Get(691200), b =>
        {
            b.Navigation(StringTable.Get(1075249));
        });

        // Registers one navigation on this type.
        modelBuilder.Entity(StringTable.Get(700560), b =>
        {
            b.Navigation(StringTable.Get(1076108));
        });

        // Registers two navigations on the small entity with a flag and text.
        modelBuilder.Entity(StringTable.Get(701387), b =>
        {
            b.Navigation(StringTable.Get(1075829));

            b.Navigation(StringTable.Get(1151118));
        });

        // Registers three navigations on this Guid-keyed entity.
        modelBuilder.Entity(StringTable.Get(698126), b =>
        {
            b.Navigation(StringTable.Get(1151126));

            b.Navigation(StringTable.Get(1151857));

            b.Navigation(StringTable.Get(1151834));
        });

        // Registers four navigations on this type.
        modelBuilder.Entity(StringTable.Get(710012), b =>
        {
            b.Navigation(StringTable.Get(1151793));

            b.Navigation(StringTable.Get(1151914));

            b.Navigation(StringTable.Get(1153805));

            b.Navigation(StringTable.Get(1147174));
        });

        // Registers the single navigation of the entity with only a key and one text column.
        modelBuilder.Entity(StringTable.Get(710521), b =>
        {
            b.Navigation(StringTable.Get(1147410));
        });

        // Registers six navigations on the Guid-keyed entity with many floats.
        modelBuilder.Entity(StringTable.Get(711121), b =>
        {
            b.Navigation(StringTable.Get(1147636));

            b.Navigation(StringTable.Get(1150970));

            b.Navigation(StringTable.Get(1150918));

            b.Navigation(StringTable.Get(1149264));

            b.Navigation(StringTable.Get(1149116));

            b.Navigation(StringTable.Get(1149081));
        });

        // Registers a long run of navigations on the Guid-keyed entity with defaulted counters;
        // each call only names a member and adds no relationship details.
        modelBuilder.Entity(StringTable.Get(706171), b =>
        {
            b.Navigation(StringTable.Get(1149599));

            b.Navigation(StringTable.Get(1160128));

            b.Navigation(StringTable.Get(1159913));

            b.Navigation(StringTable.Get(1162288));

            b.Navigation(StringTable.Get(1161720));

            b.Navigation(StringTable.Get(1161890));

            b.Navigation(StringTable.Get(1156448));

            b.Navigation(StringTable.Get(1156242));

            b.Navigation(StringTable.Get(1156909));

            b.Navigation(StringTable.Get(1156873));

            b.Navigation(StringTable.Get(1158269));

            b.Navigation(StringTable.Get(1159042));

            b.Navigation(StringTable.Get(1157554));
        });

        // Registers two navigations on this type.
        modelBuilder.Entity(StringTable.Get(714228), b =>
        {
            b.Navigation(StringTable.Get(1157961));

            b.Navigation(StringTable.Get(1158097));
        });

        // Registers three navigations on this type.
        modelBuilder.Entity(StringTable.Get(714550), b =>
        {
            b.Navigation(StringTable.Get(1158078));

            b.Navigation(StringTable.Get(1168450));

            b.Navigation(StringTable.Get(1168428));
        });

        // Registers one navigation on this type.
        modelBuilder.Entity(StringTable.Get(715937), b =>
        {
            b.Navigation(StringTable.Get(1168436));
        });

        // Registers one navigation on this type.
        modelBuilder.Entity(StringTable.Get(655685), b =>
        {
            b.Navigation(StringTable.Get(1168622));
        });

        // Last navigation registration; after it the target model is complete.
        modelBuilder.Entity(StringTable.Get(658144), b =>
        {
            b.Navigation(StringTable.Get(1169497));
        });
#pragma warning restore 612, 618
    }
}
