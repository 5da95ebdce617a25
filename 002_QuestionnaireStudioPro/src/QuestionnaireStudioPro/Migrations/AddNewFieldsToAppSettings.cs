/*
 * Defines an EF Core migration for a PostgreSQL database reached through Npgsql. Up adds two
 * non-nullable columns, a Guid and a DateTime, to one table, and Down drops two columns again.
 * Every table, column, store-type and annotation name is fetched at run time with
 * StringTable.bcoh, so identifiers appear here only as numeric lookup keys. BuildTargetModel
 * rebuilds the full model as it stands after Up in three passes: each entity's properties, keys,
 * indexes and table; then the relationships between entities; then the remaining inverse
 * navigations. EF Core runs Up or Down when applying or reverting, and reads BuildTargetModel
 * through the migration's TargetModel; neither Up nor Down calls it.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations;

/// <inheritdoc />
[DbContext(typeof(ApplicationDbContext))]
[Migration("20220930145119_AddNewFieldsToAppSettings")]
public class AddNewFieldsToAppSettings : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Adds a NOT NULL Guid column with an explicit store type. Because the column cannot be
        // null, the default is what fills it for every row already in the table when the column is
        // created. That default is made by parsing a looked-up string with new Guid(string), which
        // throws FormatException if the string is not in a Guid format. The exception is raised
        // while Up is building its operation list, before any SQL is produced, so a bad value
        // stops the whole migration rather than leaving a half-added column.
        migrationBuilder.AddColumn<Guid>(
            name: StringTable.bcoh(646875),
            table: StringTable.bcoh(646846),
            type: StringTable.bcoh(646786),
            nullable: false,
            defaultValue: new Guid(StringTable.bcoh(646791)));

        // Second new column, on the same table lookup key as the Guid above and also NOT NULL. Its
        // default, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), equals
        // DateTime.MinValue with an unspecified kind. Every pre-existing row therefore starts with
        // that minimum value, and code that needs to tell old rows from rows written after this
        // migration can only do so by testing for it.
        migrationBuilder.AddColumn<DateTime>(
            name: StringTable.bcoh(645500),
            table: StringTable.bcoh(646846),
            type: StringTable.bcoh(645453),
            nullable: false,
            defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Reverts the schema change with two DropColumn operations, run in the order written.
        // Dropping discards whatever the columns held, so running Down and then Up again does not
        // restore the old data: Up refills the columns it adds with its defaults, the Guid parsed
        // from the lookup string and DateTime.MinValue.
        migrationBuilder.DropColumn(
            name: StringTable.bcoh(645554),
            table: StringTable.bcoh(645324));

        // Second drop on the same table lookup key as the first. Each DropColumn is a separate
        // schema operation and the migrator applies them in list order.
        migrationBuilder.DropColumn(
            name: StringTable.bcoh(640067),
            table: StringTable.bcoh(645324));
    }

    /// <summary>
    /// Builds the snapshot of the entire model after this migration: entity types, columns with
    /// store types, keys, indexes, tables, relationships and navigations. EF Core reads this
    /// through TargetModel when it needs the model state that this migration leads to. Editing it
    /// changes no database schema by itself, because only the operations in Up and Down are turned
    /// into SQL. The order below matters: an entity must be declared with its properties before a
    /// later block can hang a relationship or navigation on it.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // Stores two model-level annotations as key/value pairs. HasAnnotation returns the same
        // ModelBuilder, which is why the second call chains onto the first. The first pair's value
        // is looked up; the second pair stores the integer 63 directly.
        modelBuilder
            .HasAnnotation(StringTable.bcoh(639093), StringTable.bcoh(639140))
            .HasAnnotation(StringTable.bcoh(639540), 63);

        // Records a PostgreSQL extension the model depends on, by looked-up name. Keeping it in
        // the snapshot lets the next model diff see whether the extension was added or removed
        // since this point.
        modelBuilder.HasPostgresExtension(StringTable.bcoh(639689));
        // Sets serial columns, backed by a sequence, as the model-wide value-generation strategy
        // for integer keys, instead of identity columns. The per-property UseSerialColumn calls
        // further down state the same strategy again on each generated integer key.
        modelBuilder.UseSerialColumns();

        // Entity with a database-generated integer key, three bool columns, three Guid columns and
        // one string. No index other than the primary key is declared for it, and no relationship
        // block further down names its lookup key.
        modelBuilder.Entity(StringTable.bcoh(642090), b =>
            {
                // ValueGeneratedOnAdd marks the key as produced when a row is inserted. Code
                // creating these entities leaves it at 0, which EF Core treats as "not yet set",
                // and the real value appears on the entity after SaveChanges.
                b.Property<int>(StringTable.bcoh(607413))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(608127));

                // b.Property<int> with a name already defined returns the builder for that same
                // property, so this only attaches the serial strategy to the key declared just
                // above; it does not add a second column.
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(607413)));

                // The three bool properties are non-nullable CLR types, so every row stores true
                // or false; a new entity whose flags are never set is saved with false.
                b.Property<bool>(StringTable.bcoh(608012))
                    .HasColumnType(StringTable.bcoh(606702));

                b.Property<bool>(StringTable.bcoh(606276))
                    .HasColumnType(StringTable.bcoh(606702));

                b.Property<bool>(StringTable.bcoh(610236))
                    .HasColumnType(StringTable.bcoh(606702));

                // Guid columns without ValueGeneratedOnAdd are plain data: EF Core sends whatever
                // the entity holds, including Guid.Empty if the property was never assigned.
                b.Property<Guid>(StringTable.bcoh(610187))
                    .HasColumnType(StringTable.bcoh(609217));

                b.Property<string>(StringTable.bcoh(608992))
                    .HasColumnType(StringTable.bcoh(619378));

                b.Property<Guid>(StringTable.bcoh(619167))
                    .HasColumnType(StringTable.bcoh(609217));

                b.Property<Guid>(StringTable.bcoh(622408))
                    .HasColumnType(StringTable.bcoh(609217));

                // The generated integer becomes the primary key, so the serial sequence guarantees
                // distinct values unless rows are inserted with explicit keys that collide.
                b.HasKey(StringTable.bcoh(607413));

                b.ToTable(StringTable.bcoh(622322));
            });

        // Entity with a Guid primary key, a bool, two ints, one other Guid and six strings. Its
        // lookup key is passed to modelBuilder.Entity again in the relationship section and in the
        // navigation section. EF Core returns the existing entity type for a name already in the
        // model, so those later blocks add to this definition instead of replacing it.
        modelBuilder.Entity(StringTable.bcoh(642076), b =>
            {
                // The Guid key is generated on add but gets no UseSerialColumn call: the serial
                // strategy applies only to integer columns, so this value never comes from a
                // database sequence.
                b.Property<Guid>(StringTable.bcoh(621097))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(615530));

                b.Property<bool>(StringTable.bcoh(616423))
                    .HasColumnType(StringTable.bcoh(615980));

                b.Property<string>(StringTable.bcoh(615972))
                    .HasColumnType(StringTable.bcoh(615996));

                // Non-nullable int columns are always written; an unset property is stored as 0
                // rather than NULL.
                b.Property<int>(StringTable.bcoh(615985))
                    .HasColumnType(StringTable.bcoh(617767));

                b.Property<string>(StringTable.bcoh(617975))
                    .HasColumnType(StringTable.bcoh(615996));

                b.Property<Guid>(StringTable.bcoh(617604))
                    .HasColumnType(StringTable.bcoh(615530));

                b.Property<string>(StringTable.bcoh(617631))
                    .HasColumnType(StringTable.bcoh(615996));

                b.Property<string>(StringTable.bcoh(618337))
                    .HasColumnType(StringTable.bcoh(615996));

                b.Property<string>(StringTable.bcoh(618327))
                    .HasColumnType(StringTable.bcoh(615996));

                b.Property<string>(StringTable.bcoh(618150))
                    .HasColumnType(StringTable.bcoh(615996));

                b.Property<int>(StringTable.bcoh(618172))
                    .HasColumnType(StringTable.bcoh(617767));

                // The primary key is the generated Guid, not any of the data columns, so two rows
                // may carry identical values in every other column.
                b.HasKey(StringTable.bcoh(621097));

                // Non-unique index on the second Guid column. Lookups and joins filtered by that
                // column can use it, and duplicate values stay allowed because IsUnique is not
                // called.
                b.HasIndex(StringTable.bcoh(617604));

                b.ToTable(StringTable.bcoh(616881));
            });

        // Entity with a serial integer key, one Guid column and two strings. The Guid column gets
        // a non-unique index, and the relationship section later gives this type one required
        // cascading link.
        modelBuilder.Entity(StringTable.bcoh(652545), b =>
            {
                b.Property<int>(StringTable.bcoh(616482))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(616643));

                // Reuses the key's property builder to add the serial strategy; the call targets
                // the property declared immediately above by passing the same lookup key.
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(616482)));

                b.Property<Guid>(StringTable.bcoh(616660))
                    .HasColumnType(StringTable.bcoh(617057));

                b.Property<string>(StringTable.bcoh(693424))
                    .HasColumnType(StringTable.bcoh(694203));

                b.Property<string>(StringTable.bcoh(695462))
                    .HasColumnType(StringTable.bcoh(694203));

                b.HasKey(StringTable.bcoh(616482));

                // Only the Guid column is indexed besides the key; queries filtering on either
                // string column scan the table.
                b.HasIndex(StringTable.bcoh(616660));

                b.ToTable(StringTable.bcoh(694313));
            });

        // Entity keyed by a string that is not generated, with one Guid, one DateTime and one more
        // string. Because there is no ValueGeneratedOnAdd on the key, every insert must supply it;
        // a missing or repeated value is rejected by the primary key constraint.
        modelBuilder.Entity(StringTable.bcoh(652747), b =>
            {
                b.Property<string>(StringTable.bcoh(694322))
                    .HasColumnType(StringTable.bcoh(694301));

                b.Property<Guid>(StringTable.bcoh(694290))
                    .HasColumnType(StringTable.bcoh(688844));

                // A non-nullable DateTime: an entity saved without setting it stores
                // DateTime.MinValue, not NULL.
                b.Property<DateTime>(StringTable.bcoh(688795))
                    .HasColumnType(StringTable.bcoh(692194));

                b.Property<string>(StringTable.bcoh(691887))
                    .HasColumnType(StringTable.bcoh(694301));

                // Keying on a caller-supplied string means the key value itself must be chosen
                // uniquely by the code that creates rows.
                b.HasKey(StringTable.bcoh(694322));

                b.ToTable(StringTable.bcoh(691900));
            });

        // The widest entity in this first pass: a string key, a string concurrency token, three
        // nullable int columns, a nullable DateTimeOffset, several bools, many unbounded strings
        // and four strings capped at 256 characters, with five secondary indexes. Its relationship
        // block later adds three optional links.
        modelBuilder.Entity(StringTable.bcoh(652689), b =>
            {
                b.Property<string>(StringTable.bcoh(690583))
                    .HasColumnType(StringTable.bcoh(690276));

                // A non-nullable int beside nullable ones: this column always holds a number, 0
                // when never set.
                b.Property<int>(StringTable.bcoh(690251))
                    .HasColumnType(StringTable.bcoh(701259));

                b.Property<string>(StringTable.bcoh(701269))
                    .HasColumnType(StringTable.bcoh(690276));

                // int? maps to a nullable column, so a row may leave this value empty. This is one
                // of three nullable int columns in this entity, and each of them gets its own
                // index below.
                b.Property<int?>(StringTable.bcoh(701151))
                    .HasColumnType(StringTable.bcoh(701259));

                // IsConcurrencyToken makes EF Core include this column's originally loaded value
                // in the WHERE clause of every UPDATE and DELETE for this entity. If another
                // writer changed it meanwhile, no row matches and SaveChanges throws
                // DbUpdateConcurrencyException instead of overwriting. Code that updates these
                // rows must therefore change this value whenever it should count as a new version.
                b.Property<string>(StringTable.bcoh(701090))
                    .IsConcurrencyToken()
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<int?>(StringTable.bcoh(701071))
                    .HasColumnType(StringTable.bcoh(701259));

                // Two non-nullable DateTime columns; both store DateTime.MinValue when the
                // property is left unset.
                b.Property<DateTime>(StringTable.bcoh(703803))
                    .HasColumnType(StringTable.bcoh(703745));

                b.Property<DateTime>(StringTable.bcoh(704382))
                    .HasColumnType(StringTable.bcoh(703745));

                b.Property<string>(StringTable.bcoh(697794))
                    .HasColumnType(StringTable.bcoh(690276));

                // HasMaxLength(256) records a 256-character limit for this string alongside its
                // explicit store type. It is one of four strings in this entity with the same
                // limit and type key.
                b.Property<string>(StringTable.bcoh(698106))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(697316));

                b.Property<bool>(StringTable.bcoh(697291))
                    .HasColumnType(StringTable.bcoh(700243));

                b.Property<string>(StringTable.bcoh(700111))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(700062))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(709993))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(708901))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(708859))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(709231))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<bool>(StringTable.bcoh(709223))
                    .HasColumnType(StringTable.bcoh(700243));

                b.Property<bool>(StringTable.bcoh(709233))
                    .HasColumnType(StringTable.bcoh(700243));

                b.Property<string>(StringTable.bcoh(712029))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(711992))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(711990))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<bool>(StringTable.bcoh(712136))
                    .HasColumnType(StringTable.bcoh(700243));

                // A nullable DateTimeOffset, so this moment may be absent entirely, unlike the
                // non-nullable DateTime columns above.
                b.Property<DateTimeOffset?>(StringTable.bcoh(711862))
                    .HasColumnType(StringTable.bcoh(711832));

                b.Property<string>(StringTable.bcoh(712563))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(697316));

                b.Property<string>(StringTable.bcoh(710698))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(697316));

                b.Property<string>(StringTable.bcoh(706029))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(704733))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<bool>(StringTable.bcoh(704684))
                    .HasColumnType(StringTable.bcoh(700243));

                b.Property<string>(StringTable.bcoh(707675))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(708168))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(706702))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<int?>(StringTable.bcoh(718278))
                    .HasColumnType(StringTable.bcoh(701259));

                b.Property<string>(StringTable.bcoh(717998))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(717442))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(720001))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(720411))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(719242))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(713281))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(713304))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<bool>(StringTable.bcoh(716418))
                    .HasColumnType(StringTable.bcoh(700243));

                b.Property<string>(StringTable.bcoh(660790))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(660741))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(697316));

                b.Property<string>(StringTable.bcoh(660911))
                    .HasColumnType(StringTable.bcoh(690276));

                b.Property<string>(StringTable.bcoh(662636))
                    .HasColumnType(StringTable.bcoh(690276));

                // The string key is not generated, so the caller supplies it on insert and the
                // primary key constraint rejects duplicates.
                b.HasKey(StringTable.bcoh(690583));

                // Plain non-unique index on a nullable int. PostgreSQL B-tree indexes also hold
                // NULL entries, so rows with no value are indexed too.
                b.HasIndex(StringTable.bcoh(701151));

                b.HasIndex(StringTable.bcoh(701071));

                // Non-unique index on a 256-character string. HasDatabaseName replaces the index
                // name EF Core would otherwise derive from table and column, so the database index
                // keeps this exact name even if the property is renamed.
                b.HasIndex(StringTable.bcoh(712563))
                    .HasDatabaseName(StringTable.bcoh(662641));

                // Unique, explicitly named index on another capped string: inserting or updating
                // to a non-null value already present fails in the database. PostgreSQL unique
                // indexes by default allow several NULLs, so rows without a value do not conflict.
                b.HasIndex(StringTable.bcoh(710698))
                    .IsUnique()
                    .HasDatabaseName(StringTable.bcoh(662576));

                // Index on the third nullable int column.
                b.HasIndex(StringTable.bcoh(718278));

                // The second argument is the schema; passing null leaves the table in the default
                // schema, the same as the one-argument ToTable form.
                b.ToTable(StringTable.bcoh(662672), (string)null);
            });

        // Entity with a serial integer key, three strings and two bools, and no secondary index.
        // Its only later appearance is in the navigation section, where one inverse navigation is
        // configured on it.
        modelBuilder.Entity(StringTable.bcoh(652359), b =>
            {
                b.Property<int>(StringTable.bcoh(662057))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(656789));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(662057)));

                b.Property<string>(StringTable.bcoh(655713))
                    .HasColumnType(StringTable.bcoh(659448));

                b.Property<string>(StringTable.bcoh(659402))
                    .HasColumnType(StringTable.bcoh(659448));

                b.Property<bool>(StringTable.bcoh(657842))
                    .HasColumnType(StringTable.bcoh(667773));

                b.Property<string>(StringTable.bcoh(667808))
                    .HasColumnType(StringTable.bcoh(659448));

                b.Property<bool>(StringTable.bcoh(668233))
                    .HasColumnType(StringTable.bcoh(667773));

                // Primary key on the serial column; none of the string or bool columns is
                // constrained or indexed.
                b.HasKey(StringTable.bcoh(662057));

                b.ToTable(StringTable.bcoh(671648));
            });

        // Entity with a serial integer key, one bool, one string and one non-generated int that
        // gets an index. The relationship section later gives it one required cascading link, and
        // the navigation section one inverse navigation.
        modelBuilder.Entity(StringTable.bcoh(651629), b =>
            {
                b.Property<int>(StringTable.bcoh(671675))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(671630));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(671675)));

                b.Property<bool>(StringTable.bcoh(670050))
                    .HasColumnType(StringTable.bcoh(670076));

                b.Property<string>(StringTable.bcoh(670576))
                    .HasColumnType(StringTable.bcoh(670581));

                b.Property<int>(StringTable.bcoh(670538))
                    .HasColumnType(StringTable.bcoh(671630));

                b.HasKey(StringTable.bcoh(671675));

                // Non-unique index on the plain int column, so many rows may share a value and
                // lookups by it avoid a full scan.
                b.HasIndex(StringTable.bcoh(670538));

                b.ToTable(StringTable.bcoh(664618));
            });

        // Small entity with a serial key, one bool and one string. It declares no relationship of
        // its own here; the navigation section later configures two navigations on it.
        modelBuilder.Entity(StringTable.bcoh(651601), b =>
            {
                b.Property<int>(StringTable.bcoh(665649))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(665614));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(665649)));

                b.Property<bool>(StringTable.bcoh(665627))
                    .HasColumnType(StringTable.bcoh(677361));

                b.Property<string>(StringTable.bcoh(677803))
                    .HasColumnType(StringTable.bcoh(677441));

                b.HasKey(StringTable.bcoh(665649));

                b.ToTable(StringTable.bcoh(677470));
            });

        // Entity with a serial integer key and eighteen further columns: three ints, ten strings,
        // two DateTimes and three bools, all non-nullable value types or strings, with no
        // secondary index and no relationship declared on it.
        modelBuilder.Entity(StringTable.bcoh(654454), b =>
            {
                // The key is generated on insert and made serial just below; the three other int
                // columns are ordinary data and always store a value, 0 when unset.
                b.Property<int>(StringTable.bcoh(676157))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(679348));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(676157)));

                b.Property<int>(StringTable.bcoh(678843))
                    .HasColumnType(StringTable.bcoh(679348));

                b.Property<string>(StringTable.bcoh(672786))
                    .HasColumnType(StringTable.bcoh(672912));

                b.Property<string>(StringTable.bcoh(675298))
                    .HasColumnType(StringTable.bcoh(672912));

                b.Property<DateTime>(StringTable.bcoh(674898))
                    .HasColumnType(StringTable.bcoh(673871));

                b.Property<string>(StringTable.bcoh(674779))
                    .HasColumnType(StringTable.bcoh(672912));

                b.Property<bool>(StringTable.bcoh(674775))
                    .HasColumnType(StringTable.bcoh(685534));

                b.Property<bool>(StringTable.bcoh(684137))
                    .HasColumnType(StringTable.bcoh(685534));

                b.Property<bool>(StringTable.bcoh(684133))
                    .HasColumnType(StringTable.bcoh(685534));

                b.Property<string>(StringTable.bcoh(684825))
                    .HasColumnType(StringTable.bcoh(672912));

                b.Property<int>(StringTable.bcoh(684818))
                    .HasColumnType(StringTable.bcoh(679348));

                b.Property<string>(StringTable.bcoh(685049))
                    .HasColumnType(StringTable.bcoh(672912));

                b.Property<DateTime>(StringTable.bcoh(686975))
                    .HasColumnType(StringTable.bcoh(673871));

                b.Property<string>(StringTable.bcoh(686835))
                    .HasColumnType(StringTable.bcoh(672912));

                b.Property<string>(StringTable.bcoh(681593))
                    .HasColumnType(StringTable.bcoh(672912));

                b.Property<int>(StringTable.bcoh(681541))
                    .HasColumnType(StringTable.bcoh(679348));

                b.Property<string>(StringTable.bcoh(681495))
                    .HasColumnType(StringTable.bcoh(672912));

                b.Property<string>(StringTable.bcoh(680164))
                    .HasColumnType(StringTable.bcoh(672912));

                b.Property<string>(StringTable.bcoh(758866))
                    .HasColumnType(StringTable.bcoh(672912));

                // Primary key only: any lookup by the other eighteen columns scans the table.
                b.HasKey(StringTable.bcoh(676157));

                b.ToTable(StringTable.bcoh(758819));
            });

        // Entity with a serial key, three other ints, two strings and a bool. One of those ints is
        // indexed, and its later relationship points at a principal that has no collection
        // navigation back to it.
        modelBuilder.Entity(StringTable.bcoh(655289), b =>
            {
                b.Property<int>(StringTable.bcoh(759781))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(759468));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(759781)));

                b.Property<int>(StringTable.bcoh(758601))
                    .HasColumnType(StringTable.bcoh(759468));

                b.Property<int>(StringTable.bcoh(758755))
                    .HasColumnType(StringTable.bcoh(759468));

                b.Property<string>(StringTable.bcoh(761003))
                    .HasColumnType(StringTable.bcoh(759820));

                b.Property<bool>(StringTable.bcoh(759940))
                    .HasColumnType(StringTable.bcoh(759967));

                b.Property<int>(StringTable.bcoh(759959))
                    .HasColumnType(StringTable.bcoh(759468));

                b.Property<string>(StringTable.bcoh(760676))
                    .HasColumnType(StringTable.bcoh(759820));

                b.HasKey(StringTable.bcoh(759781));

                // Index on one of the plain int columns; the other two ints stay unindexed.
                b.HasIndex(StringTable.bcoh(759959));

                b.ToTable(StringTable.bcoh(755017));
            });

        // Entity with a serial key, two strings and two ints, no index and no relationship
        // declared on it in this snapshot.
        modelBuilder.Entity(StringTable.bcoh(654951), b =>
            {
                b.Property<int>(StringTable.bcoh(754983))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(754958));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(754983)));

                b.Property<string>(StringTable.bcoh(755679))
                    .HasColumnType(StringTable.bcoh(755401));

                b.Property<string>(StringTable.bcoh(755382))
                    .HasColumnType(StringTable.bcoh(755401));

                b.Property<int>(StringTable.bcoh(755339))
                    .HasColumnType(StringTable.bcoh(754958));

                b.Property<int>(StringTable.bcoh(755358))
                    .HasColumnType(StringTable.bcoh(754958));

                b.HasKey(StringTable.bcoh(754983));

                b.ToTable(StringTable.bcoh(753793));
            });

        // Entity with a generated Guid key, a second Guid that is indexed, an int and a string.
        // Its relationship block later declares one required cascading link.
        modelBuilder.Entity(StringTable.bcoh(653447), b =>
            {
                // Generated-on-add Guid key; as with every Guid key in this model, no sequence is
                // attached.
                b.Property<Guid>(StringTable.bcoh(754513))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(756683));

                b.Property<Guid>(StringTable.bcoh(756672))
                    .HasColumnType(StringTable.bcoh(756683));

                b.Property<int>(StringTable.bcoh(756380))
                    .HasColumnType(StringTable.bcoh(767131));

                b.Property<string>(StringTable.bcoh(767596))
                    .HasColumnType(StringTable.bcoh(766097));

                b.HasKey(StringTable.bcoh(754513));

                // Non-unique index on the non-key Guid column.
                b.HasIndex(StringTable.bcoh(756672));

                b.ToTable(StringTable.bcoh(769448));
            });

        // Entity with a generated Guid key, six strings, one int and one indexed Guid column. It
        // is reopened twice later: once to add a required cascading link and once to configure
        // three navigations.
        modelBuilder.Entity(StringTable.bcoh(648230), b =>
            {
                b.Property<Guid>(StringTable.bcoh(769470))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(769134));

                b.Property<string>(StringTable.bcoh(769103))
                    .HasColumnType(StringTable.bcoh(769082));

                b.Property<string>(StringTable.bcoh(768022))
                    .HasColumnType(StringTable.bcoh(769082));

                b.Property<string>(StringTable.bcoh(763217))
                    .HasColumnType(StringTable.bcoh(769082));

                b.Property<string>(StringTable.bcoh(762778))
                    .HasColumnType(StringTable.bcoh(769082));

                b.Property<int>(StringTable.bcoh(765229))
                    .HasColumnType(StringTable.bcoh(765052));

                b.Property<Guid>(StringTable.bcoh(765180))
                    .HasColumnType(StringTable.bcoh(769134));

                b.Property<string>(StringTable.bcoh(765118))
                    .HasColumnType(StringTable.bcoh(769082));

                b.Property<string>(StringTable.bcoh(765933))
                    .HasColumnType(StringTable.bcoh(769082));

                b.HasKey(StringTable.bcoh(769470));

                // The only secondary index is on the non-key Guid column.
                b.HasIndex(StringTable.bcoh(765180));

                b.ToTable(StringTable.bcoh(764404));
            });

        // Entity with a generated Guid key, two DateTimes, three strings and four further Guid
        // columns, none of them indexed; no relationship block names this type.
        modelBuilder.Entity(StringTable.bcoh(648334), b =>
            {
                b.Property<Guid>(StringTable.bcoh(764341))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(764642));

                b.Property<DateTime>(StringTable.bcoh(764657))
                    .HasColumnType(StringTable.bcoh(764611));

                b.Property<string>(StringTable.bcoh(776138))
                    .HasColumnType(StringTable.bcoh(774284));

                b.Property<Guid>(StringTable.bcoh(777519))
                    .HasColumnType(StringTable.bcoh(764642));

                b.Property<string>(StringTable.bcoh(777412))
                    .HasColumnType(StringTable.bcoh(774284));

                b.Property<string>(StringTable.bcoh(777436))
                    .HasColumnType(StringTable.bcoh(774284));

                b.Property<Guid>(StringTable.bcoh(777380))
                    .HasColumnType(StringTable.bcoh(764642));

                b.Property<Guid>(StringTable.bcoh(777003))
                    .HasColumnType(StringTable.bcoh(764642));

                b.Property<DateTime>(StringTable.bcoh(776759))
                    .HasColumnType(StringTable.bcoh(764611));

                b.Property<Guid>(StringTable.bcoh(770440))
                    .HasColumnType(StringTable.bcoh(764642));

                b.HasKey(StringTable.bcoh(764341));

                b.ToTable(StringTable.bcoh(770218));
            });

        // Entity with a generated Guid key, a byte[] column, a bool, three DateTimes and four
        // strings.
        modelBuilder.Entity(StringTable.bcoh(648709), b =>
            {
                b.Property<Guid>(StringTable.bcoh(770577))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(773165));

                // A byte[] property holds a whole binary value in a single column of the looked-up
                // store type.
                b.Property<byte[]>(StringTable.bcoh(773159))
                    .HasColumnType(StringTable.bcoh(773127));

                b.Property<bool>(StringTable.bcoh(773265))
                    .HasColumnType(StringTable.bcoh(774046));

                b.Property<DateTime>(StringTable.bcoh(774038))
                    .HasColumnType(StringTable.bcoh(772122));

                b.Property<string>(StringTable.bcoh(784208))
                    .HasColumnType(StringTable.bcoh(784168));

                b.Property<string>(StringTable.bcoh(784173))
                    .HasColumnType(StringTable.bcoh(784168));

                b.Property<DateTime>(StringTable.bcoh(784163))
                    .HasColumnType(StringTable.bcoh(772122));

                b.Property<DateTime>(StringTable.bcoh(784180))
                    .HasColumnType(StringTable.bcoh(772122));

                b.Property<string>(StringTable.bcoh(784142))
                    .HasColumnType(StringTable.bcoh(784168));

                b.HasKey(StringTable.bcoh(770577));

                b.ToTable(StringTable.bcoh(784131));
            });

        // Entity whose key is a long rather than an int, plus an int, five strings, a bool and a
        // DateTime.
        modelBuilder.Entity(StringTable.bcoh(647986), b =>
            {
                // Generated-on-add long key; with the serial strategy applied below it draws from
                // a 64-bit sequence, so it has far more headroom than the int serial keys
                // elsewhere.
                b.Property<long>(StringTable.bcoh(784156))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(784361));

                // Same call form as for the int keys, but with b.Property<long> so it targets the
                // long property; asking for b.Property<int> with this name would not match the
                // property's CLR type.
                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.bcoh(784156)));

                b.Property<int>(StringTable.bcoh(784351))
                    .HasColumnType(StringTable.bcoh(782597));

                b.Property<string>(StringTable.bcoh(782621))
                    .HasColumnType(StringTable.bcoh(782608));

                b.Property<bool>(StringTable.bcoh(782613))
                    .HasColumnType(StringTable.bcoh(782805));

                b.Property<DateTime>(StringTable.bcoh(783330))
                    .HasColumnType(StringTable.bcoh(783273));

                b.Property<string>(StringTable.bcoh(783246))
                    .HasColumnType(StringTable.bcoh(782608));

                b.Property<string>(StringTable.bcoh(783236))
                    .HasColumnType(StringTable.bcoh(782608));

                b.Property<string>(StringTable.bcoh(785909))
                    .HasColumnType(StringTable.bcoh(782608));

                b.Property<string>(StringTable.bcoh(785885))
                    .HasColumnType(StringTable.bcoh(782608));

                b.HasKey(StringTable.bcoh(784156));

                b.ToTable(StringTable.bcoh(785834));
            });

        // Entity with a serial integer key, three strings and one DateTime; it has no secondary
        // index.
        modelBuilder.Entity(StringTable.bcoh(648137), b =>
            {
                b.Property<int>(StringTable.bcoh(785843))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(785530));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(785843)));

                b.Property<string>(StringTable.bcoh(786299))
                    .HasColumnType(StringTable.bcoh(786149));

                b.Property<DateTime>(StringTable.bcoh(784576))
                    .HasColumnType(StringTable.bcoh(785401));

                b.Property<string>(StringTable.bcoh(784976))
                    .HasColumnType(StringTable.bcoh(786149));

                b.Property<string>(StringTable.bcoh(784930))
                    .HasColumnType(StringTable.bcoh(786149));

                b.HasKey(StringTable.bcoh(785843));

                b.ToTable(StringTable.bcoh(784951));
            });

        // Entity with a serial key, six strings, three DateTimes, two bools and one other int. It
        // has no secondary index, and the navigation section later configures four navigations on
        // it.
        modelBuilder.Entity(StringTable.bcoh(651074), b =>
            {
                b.Property<int>(StringTable.bcoh(785125))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(785149));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(785125)));

                b.Property<string>(StringTable.bcoh(785062))
                    .HasColumnType(StringTable.bcoh(785075));

                b.Property<string>(StringTable.bcoh(780017))
                    .HasColumnType(StringTable.bcoh(785075));

                b.Property<DateTime>(StringTable.bcoh(779098))
                    .HasColumnType(StringTable.bcoh(779053));

                b.Property<string>(StringTable.bcoh(779141))
                    .HasColumnType(StringTable.bcoh(785075));

                b.Property<bool>(StringTable.bcoh(778856))
                    .HasColumnType(StringTable.bcoh(778874));

                b.Property<bool>(StringTable.bcoh(781773))
                    .HasColumnType(StringTable.bcoh(778874));

                b.Property<string>(StringTable.bcoh(781417))
                    .HasColumnType(StringTable.bcoh(785075));

                b.Property<string>(StringTable.bcoh(782326))
                    .HasColumnType(StringTable.bcoh(785075));

                b.Property<DateTime>(StringTable.bcoh(782291))
                    .HasColumnType(StringTable.bcoh(779053));

                b.Property<DateTime>(StringTable.bcoh(782270))
                    .HasColumnType(StringTable.bcoh(779053));

                b.Property<string>(StringTable.bcoh(782223))
                    .HasColumnType(StringTable.bcoh(785075));

                b.Property<int>(StringTable.bcoh(780793))
                    .HasColumnType(StringTable.bcoh(785149));

                b.HasKey(StringTable.bcoh(785125));

                b.ToTable(StringTable.bcoh(780361));
            });

        // Minimal entity: a serial key and a single string. It is later reopened only to configure
        // one navigation.
        modelBuilder.Entity(StringTable.bcoh(649289), b =>
            {
                b.Property<int>(StringTable.bcoh(780493))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(780510));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(780493)));

                b.Property<string>(StringTable.bcoh(780454))
                    .HasColumnType(StringTable.bcoh(780906));

                b.HasKey(StringTable.bcoh(780493));

                b.ToTable(StringTable.bcoh(726335));
            });

        // Entity with a serial key, two strings and two plain ints, one of which is indexed. Its
        // later relationship has no reference navigation on this side.
        modelBuilder.Entity(StringTable.bcoh(649265), b =>
            {
                b.Property<int>(StringTable.bcoh(726218))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(726623));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(726218)));

                b.Property<string>(StringTable.bcoh(725441))
                    .HasColumnType(StringTable.bcoh(725980));

                b.Property<string>(StringTable.bcoh(725969))
                    .HasColumnType(StringTable.bcoh(725980));

                b.Property<int>(StringTable.bcoh(725934))
                    .HasColumnType(StringTable.bcoh(726623));

                b.Property<int>(StringTable.bcoh(725681))
                    .HasColumnType(StringTable.bcoh(726623));

                b.HasKey(StringTable.bcoh(726218));

                // Index on the first of the two plain int columns only.
                b.HasIndex(StringTable.bcoh(725934));

                b.ToTable(StringTable.bcoh(727211));
            });

        // Entity with no generated key: two int columns that together form the primary key. Each
        // pair of values can occur once, while either value alone may repeat. Its relationship
        // block later gives it two required cascading links.
        modelBuilder.Entity(StringTable.bcoh(650045), b =>
            {
                // Neither int is generated, so the creating code must set both before insert.
                b.Property<int>(StringTable.bcoh(727216))
                    .HasColumnType(StringTable.bcoh(727620));

                b.Property<int>(StringTable.bcoh(722043))
                    .HasColumnType(StringTable.bcoh(727620));

                // Composite primary key, with the column order given here, over the two int
                // columns.
                b.HasKey(StringTable.bcoh(727216), StringTable.bcoh(722043));

                // Separate index on the second key column. Lookups filtered by that column alone
                // can use this index.
                b.HasIndex(StringTable.bcoh(722043));

                b.ToTable(StringTable.bcoh(721994));
            });

        // Entity with a serial key, one string and two plain ints, one of which is indexed. Its
        // later required relationship has no reference navigation on this side.
        modelBuilder.Entity(StringTable.bcoh(595274), b =>
            {
                b.Property<int>(StringTable.bcoh(721962))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(721929));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(721962)));

                b.Property<string>(StringTable.bcoh(721921))
                    .HasColumnType(StringTable.bcoh(722528));

                b.Property<int>(StringTable.bcoh(722533))
                    .HasColumnType(StringTable.bcoh(721929));

                b.Property<int>(StringTable.bcoh(722505))
                    .HasColumnType(StringTable.bcoh(721929));

                b.HasKey(StringTable.bcoh(721962));

                // Index on the first plain int column.
                b.HasIndex(StringTable.bcoh(722533));

                b.ToTable(StringTable.bcoh(721510));
            });

        // Entity with a serial key, one indexed int and one string; its later relationship is
        // required and cascading.
        modelBuilder.Entity(StringTable.bcoh(595375), b =>
            {
                b.Property<int>(StringTable.bcoh(721641))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(724065));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(721641)));

                b.Property<int>(StringTable.bcoh(724092))
                    .HasColumnType(StringTable.bcoh(724065));

                b.Property<string>(StringTable.bcoh(723982))
                    .HasColumnType(StringTable.bcoh(724170));

                b.HasKey(StringTable.bcoh(721641));

                b.HasIndex(StringTable.bcoh(724092));

                b.ToTable(StringTable.bcoh(723951));
            });

        // Entity with a serial key, four strings and two DateTimes, unindexed and not named in any
        // relationship block.
        modelBuilder.Entity(StringTable.bcoh(594687), b =>
            {
                b.Property<int>(StringTable.bcoh(734442))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(733545));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(734442)));

                b.Property<string>(StringTable.bcoh(733504))
                    .HasColumnType(StringTable.bcoh(736399));

                b.Property<string>(StringTable.bcoh(730781))
                    .HasColumnType(StringTable.bcoh(736399));

                b.Property<DateTime>(StringTable.bcoh(729427))
                    .HasColumnType(StringTable.bcoh(732273));

                b.Property<DateTime>(StringTable.bcoh(732401))
                    .HasColumnType(StringTable.bcoh(732273));

                b.Property<string>(StringTable.bcoh(731778))
                    .HasColumnType(StringTable.bcoh(736399));

                b.Property<string>(StringTable.bcoh(742737))
                    .HasColumnType(StringTable.bcoh(736399));

                b.HasKey(StringTable.bcoh(734442));

                b.ToTable(StringTable.bcoh(742467));
            });

        // Entity with a generated Guid key and many data columns: ints, strings, bools, floats and
        // one indexed Guid. One bool carries a store default. Its relationship block adds a
        // required cascading link, and the navigation section later configures six navigations.
        modelBuilder.Entity(StringTable.bcoh(596432), b =>
            {
                b.Property<Guid>(StringTable.bcoh(741547))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(741514));

                b.Property<bool>(StringTable.bcoh(741534))
                    .HasColumnType(StringTable.bcoh(742101));

                b.Property<bool>(StringTable.bcoh(744886))
                    .HasColumnType(StringTable.bcoh(742101));

                b.Property<string>(StringTable.bcoh(745074))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<int>(StringTable.bcoh(745049))
                    .HasColumnType(StringTable.bcoh(743594));

                b.Property<string>(StringTable.bcoh(743562))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<string>(StringTable.bcoh(744298))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<bool>(StringTable.bcoh(744304))
                    .HasColumnType(StringTable.bcoh(742101));

                b.Property<bool>(StringTable.bcoh(744005))
                    .HasColumnType(StringTable.bcoh(742101));

                // A bool with ValueGeneratedOnAdd and a store default of false. When the entity
                // holds the CLR default false, EF Core omits the column from the INSERT and the
                // database default applies. Because that default is also false, the stored value
                // is the same either way.
                b.Property<bool>(StringTable.bcoh(738744))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(false)
                    .HasColumnType(StringTable.bcoh(742101));

                b.Property<int>(StringTable.bcoh(739106))
                    .HasColumnType(StringTable.bcoh(743594));

                b.Property<string>(StringTable.bcoh(739052))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<string>(StringTable.bcoh(737340))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<int>(StringTable.bcoh(737457))
                    .HasColumnType(StringTable.bcoh(743594));

                b.Property<string>(StringTable.bcoh(739854))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<string>(StringTable.bcoh(749664))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<int>(StringTable.bcoh(749631))
                    .HasColumnType(StringTable.bcoh(743594));

                b.Property<int>(StringTable.bcoh(750502))
                    .HasColumnType(StringTable.bcoh(743594));

                b.Property<Guid>(StringTable.bcoh(750517))
                    .HasColumnType(StringTable.bcoh(741514));

                // float properties, 32-bit single precision, appear four times in this entity and
                // share one column-type lookup key.
                b.Property<float>(StringTable.bcoh(750493))
                    .HasColumnType(StringTable.bcoh(752897));

                b.Property<float>(StringTable.bcoh(753128))
                    .HasColumnType(StringTable.bcoh(752897));

                b.Property<string>(StringTable.bcoh(752771))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<float>(StringTable.bcoh(751853))
                    .HasColumnType(StringTable.bcoh(752897));

                b.Property<string>(StringTable.bcoh(752435))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<float>(StringTable.bcoh(752408))
                    .HasColumnType(StringTable.bcoh(752897));

                b.Property<string>(StringTable.bcoh(752561))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<string>(StringTable.bcoh(752245))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<int>(StringTable.bcoh(745737))
                    .HasColumnType(StringTable.bcoh(743594));

                b.Property<string>(StringTable.bcoh(745904))
                    .HasColumnType(StringTable.bcoh(745025));

                b.Property<int>(StringTable.bcoh(745857))
                    .HasColumnType(StringTable.bcoh(743594));

                b.HasKey(StringTable.bcoh(741547));

                // Non-unique index on the non-key Guid column.
                b.HasIndex(StringTable.bcoh(750517));

                b.ToTable(StringTable.bcoh(745638));
            });

        // Entity with a serial key, two strings and one indexed Guid column; its later
        // relationship block adds one required cascading link.
        modelBuilder.Entity(StringTable.bcoh(596033), b =>
            {
                b.Property<int>(StringTable.bcoh(748631))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(747623));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(748631)));

                b.Property<string>(StringTable.bcoh(748334))
                    .HasColumnType(StringTable.bcoh(748326));

                b.Property<string>(StringTable.bcoh(748453))
                    .HasColumnType(StringTable.bcoh(748326));

                b.Property<Guid>(StringTable.bcoh(748474))
                    .HasColumnType(StringTable.bcoh(748443));

                b.HasKey(StringTable.bcoh(748631));

                b.HasIndex(StringTable.bcoh(748474));

                b.ToTable(StringTable.bcoh(824402));
            });

        // Entity with a generated Guid key, several strings, bools, DateTimes and ints, one of
        // which has a store default. The navigation section later configures thirteen navigations
        // on it, the most for any type in this snapshot.
        modelBuilder.Entity(StringTable.bcoh(596849), b =>
            {
                b.Property<Guid>(StringTable.bcoh(824382))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(825108));

                b.Property<DateTime>(StringTable.bcoh(825260))
                    .HasColumnType(StringTable.bcoh(825273));

                b.Property<string>(StringTable.bcoh(825221))
                    .HasColumnType(StringTable.bcoh(824937));

                b.Property<bool>(StringTable.bcoh(824953))
                    .HasColumnType(StringTable.bcoh(823553));

                b.Property<bool>(StringTable.bcoh(823322))
                    .HasColumnType(StringTable.bcoh(823553));

                b.Property<DateTime>(StringTable.bcoh(823317))
                    .HasColumnType(StringTable.bcoh(825273));

                b.Property<string>(StringTable.bcoh(823545))
                    .HasColumnType(StringTable.bcoh(824937));

                b.Property<string>(StringTable.bcoh(824083))
                    .HasColumnType(StringTable.bcoh(824937));

                b.Property<string>(StringTable.bcoh(823827))
                    .HasColumnType(StringTable.bcoh(824937));

                b.Property<int>(StringTable.bcoh(826867))
                    .HasColumnType(StringTable.bcoh(826608));

                b.Property<int>(StringTable.bcoh(826568))
                    .HasColumnType(StringTable.bcoh(826608));

                b.Property<bool>(StringTable.bcoh(826562))
                    .HasColumnType(StringTable.bcoh(823553));

                b.Property<DateTime>(StringTable.bcoh(826577))
                    .HasColumnType(StringTable.bcoh(825273));

                // An int with ValueGeneratedOnAdd and a store default of 0. When the entity still
                // holds 0, EF Core leaves the column out of the INSERT and the database supplies
                // 0, so an explicit 0 and an unset value cannot be told apart.
                b.Property<int>(StringTable.bcoh(827170))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0)
                    .HasColumnType(StringTable.bcoh(826608));

                b.Property<int>(StringTable.bcoh(825734))
                    .HasColumnType(StringTable.bcoh(826608));

                b.Property<string>(StringTable.bcoh(825394))
                    .HasColumnType(StringTable.bcoh(824937));

                b.Property<string>(StringTable.bcoh(826144))
                    .HasColumnType(StringTable.bcoh(824937));

                b.HasKey(StringTable.bcoh(824382));

                b.ToTable(StringTable.bcoh(825961));
            });

        // Entity with a serial key, one string and one Guid, each with its own index. Its later
        // block links it to two principals, one optionally and one required with cascade.
        modelBuilder.Entity(StringTable.bcoh(590949), b =>
            {
                b.Property<int>(StringTable.bcoh(826042))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(826032));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(826042)));

                b.Property<string>(StringTable.bcoh(820626))
                    .HasColumnType(StringTable.bcoh(820327));

                b.Property<Guid>(StringTable.bcoh(820348))
                    .HasColumnType(StringTable.bcoh(820300));

                b.HasKey(StringTable.bcoh(826042));

                // Index on the string column; a second index on the Guid column follows.
                b.HasIndex(StringTable.bcoh(820626));

                b.HasIndex(StringTable.bcoh(820348));

                b.ToTable(StringTable.bcoh(820289));
            });

        // Entity with a serial key, an int, a bool, a Guid and a required string, with an
        // alternate key over three columns. Its later block links it to two principals through
        // required cascading relationships.
        modelBuilder.Entity(StringTable.bcoh(591795), b =>
            {
                b.Property<int>(StringTable.bcoh(821052))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(821001));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(821052)));

                b.Property<int>(StringTable.bcoh(820997))
                    .HasColumnType(StringTable.bcoh(821001));

                b.Property<bool>(StringTable.bcoh(821227))
                    .HasColumnType(StringTable.bcoh(821193));

                b.Property<Guid>(StringTable.bcoh(821185))
                    .HasColumnType(StringTable.bcoh(821152));

                // IsRequired makes this string NOT NULL. That is needed because it is part of the
                // alternate key below, whose columns must all hold values.
                b.Property<string>(StringTable.bcoh(820935))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(820958));

                b.HasKey(StringTable.bcoh(821052));

                // Alternate key over the Guid, the required string and the int: the combination
                // must be unique across rows, enforced as a unique constraint, and other entities
                // could refer to it as a principal key.
                b.HasAlternateKey(StringTable.bcoh(821185), StringTable.bcoh(820935), StringTable.bcoh(820997));

                // Separate non-unique index on the required string alone, for lookups that do not
                // filter on all three alternate-key columns.
                b.HasIndex(StringTable.bcoh(820935));

                b.ToTable(StringTable.bcoh(820950));
            });

        // Entity with a serial key, an int and a Guid, each indexed. The relationship section
        // gives it two required links: one with Restrict, one with Cascade.
        modelBuilder.Entity(StringTable.bcoh(590098), b =>
            {
                b.Property<int>(StringTable.bcoh(819413))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(819361));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(819413)));

                b.Property<int>(StringTable.bcoh(819336))
                    .HasColumnType(StringTable.bcoh(819361));

                b.Property<Guid>(StringTable.bcoh(820013))
                    .HasColumnType(StringTable.bcoh(822555));

                b.HasKey(StringTable.bcoh(819413));

                b.HasIndex(StringTable.bcoh(819336));

                b.HasIndex(StringTable.bcoh(820013));

                b.ToTable(StringTable.bcoh(822298));
            });

        // Entity with a serial key, several strings, three of them required, two ints and four
        // Guids. Two of the Guids have store defaults. A five-column alternate key spans three
        // required strings and two Guids.
        modelBuilder.Entity(StringTable.bcoh(590209), b =>
            {
                b.Property<int>(StringTable.bcoh(823252))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(821576));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(823252)));

                b.Property<string>(StringTable.bcoh(821325))
                    .HasColumnType(StringTable.bcoh(821304));

                b.Property<string>(StringTable.bcoh(821309))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(821304));

                // Guid with ValueGeneratedOnAdd and a default parsed from a looked-up string. When
                // the entity holds Guid.Empty on insert, EF Core omits the column and the database
                // default is stored. Parsing happens each time the snapshot is built, so a
                // malformed string throws FormatException there.
                b.Property<Guid>(StringTable.bcoh(821274))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(new Guid(StringTable.bcoh(821454)))
                    .HasColumnType(StringTable.bcoh(821449));

                b.Property<string>(StringTable.bcoh(822244))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(821304));

                b.Property<string>(StringTable.bcoh(822222))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(821304));

                b.Property<int>(StringTable.bcoh(822194))
                    .HasColumnType(StringTable.bcoh(821576));

                // Int with a store default of 0; an unset value and an explicit 0 both end up as 0
                // in the row.
                b.Property<int>(StringTable.bcoh(832934))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0)
                    .HasColumnType(StringTable.bcoh(821576));

                b.Property<Guid>(StringTable.bcoh(832905))
                    .HasColumnType(StringTable.bcoh(821449));

                // A second Guid with the same looked-up default string as the one above.
                b.Property<Guid>(StringTable.bcoh(831853))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(new Guid(StringTable.bcoh(821454)))
                    .HasColumnType(StringTable.bcoh(821449));

                b.Property<Guid>(StringTable.bcoh(831679))
                    .HasColumnType(StringTable.bcoh(821449));

                b.HasKey(StringTable.bcoh(823252));

                // Alternate key over five columns: three required strings and two Guids, one of
                // which has a store default. Uniqueness is judged on the whole combination, so two
                // rows may share any four of these values as long as the fifth differs.
                b.HasAlternateKey(StringTable.bcoh(821309), StringTable.bcoh(832905), StringTable.bcoh(821274), StringTable.bcoh(822244), StringTable.bcoh(822222));

                b.HasIndex(StringTable.bcoh(832905));

                b.ToTable(StringTable.bcoh(831619));
            });

        // Entity keyed by a Guid that is not generated, with three strings, three bools and one
        // more string. Its relationship block makes it the dependent side of a one-to-one link.
        modelBuilder.Entity(StringTable.bcoh(593773), b =>
            {
                // No ValueGeneratedOnAdd, so the key must be assigned before insert; left at
                // Guid.Empty, only one such row could ever exist.
                b.Property<Guid>(StringTable.bcoh(831637))
                    .HasColumnType(StringTable.bcoh(832051));

                b.Property<string>(StringTable.bcoh(832000))
                    .HasColumnType(StringTable.bcoh(832007));

                b.Property<string>(StringTable.bcoh(834899))
                    .HasColumnType(StringTable.bcoh(832007));

                b.Property<string>(StringTable.bcoh(834672))
                    .HasColumnType(StringTable.bcoh(832007));

                b.Property<bool>(StringTable.bcoh(835410))
                    .HasColumnType(StringTable.bcoh(835380));

                b.Property<bool>(StringTable.bcoh(835340))
                    .HasColumnType(StringTable.bcoh(835380));

                b.Property<bool>(StringTable.bcoh(835523))
                    .HasColumnType(StringTable.bcoh(835380));

                b.Property<string>(StringTable.bcoh(833849))
                    .HasColumnType(StringTable.bcoh(832007));

                b.HasKey(StringTable.bcoh(831637));

                b.ToTable(StringTable.bcoh(834361));
            });

        // Entity keyed by a non-generated Guid, with many bool and string columns, ints including
        // a nullable one, and a nullable TimeSpan. It is the dependent side of a one-to-one link
        // declared later.
        modelBuilder.Entity(StringTable.bcoh(592768), b =>
            {
                b.Property<Guid>(StringTable.bcoh(834075))
                    .HasColumnType(StringTable.bcoh(834280));

                b.Property<int>(StringTable.bcoh(834297))
                    .HasColumnType(StringTable.bcoh(828690));

                b.Property<bool>(StringTable.bcoh(828906))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(828965))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(827792))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(827530))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(828334))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<string>(StringTable.bcoh(828296))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<string>(StringTable.bcoh(830516))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<bool>(StringTable.bcoh(830481))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<string>(StringTable.bcoh(830707))
                    .HasColumnType(StringTable.bcoh(827917));

                // int? column: may be absent, unlike the other int columns of this entity.
                b.Property<int?>(StringTable.bcoh(830628))
                    .HasColumnType(StringTable.bcoh(828690));

                b.Property<string>(StringTable.bcoh(831043))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<string>(StringTable.bcoh(829914))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<bool>(StringTable.bcoh(829463))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(840967))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(841189))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<string>(StringTable.bcoh(841135))
                    .HasColumnType(StringTable.bcoh(827917));

                // Nullable TimeSpan, stored in the looked-up interval-style store type; null means
                // no duration recorded.
                b.Property<TimeSpan?>(StringTable.bcoh(840953))
                    .HasColumnType(StringTable.bcoh(840902));

                b.Property<int>(StringTable.bcoh(840927))
                    .HasColumnType(StringTable.bcoh(828690));

                b.Property<string>(StringTable.bcoh(840832))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<string>(StringTable.bcoh(841463))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<string>(StringTable.bcoh(839732))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<bool>(StringTable.bcoh(840467))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(843118))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(842886))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(843661))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(841747))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(842447))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<bool>(StringTable.bcoh(836869))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<string>(StringTable.bcoh(836733))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<bool>(StringTable.bcoh(836696))
                    .HasColumnType(StringTable.bcoh(829302));

                b.Property<string>(StringTable.bcoh(836613))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<string>(StringTable.bcoh(837463))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<string>(StringTable.bcoh(837389))
                    .HasColumnType(StringTable.bcoh(827917));

                b.Property<string>(StringTable.bcoh(837397))
                    .HasColumnType(StringTable.bcoh(827917));

                b.HasKey(StringTable.bcoh(834075));

                b.ToTable(StringTable.bcoh(837601));
            });

        // Entity keyed by a non-generated Guid with bools, strings, ints and one long column; it
        // is the dependent side of a later one-to-one link.
        modelBuilder.Entity(StringTable.bcoh(592435), b =>
            {
                b.Property<Guid>(StringTable.bcoh(837571))
                    .HasColumnType(StringTable.bcoh(837597));

                b.Property<bool>(StringTable.bcoh(837356))
                    .HasColumnType(StringTable.bcoh(837367));

                b.Property<string>(StringTable.bcoh(836000))
                    .HasColumnType(StringTable.bcoh(835976));

                b.Property<int>(StringTable.bcoh(835603))
                    .HasColumnType(StringTable.bcoh(835821));

                b.Property<bool>(StringTable.bcoh(836360))
                    .HasColumnType(StringTable.bcoh(837367));

                // The long property is ordinary data; nothing generates it.
                b.Property<long>(StringTable.bcoh(836217))
                    .HasColumnType(StringTable.bcoh(839122));

                b.Property<string>(StringTable.bcoh(839097))
                    .HasColumnType(StringTable.bcoh(835976));

                b.Property<string>(StringTable.bcoh(839506))
                    .HasColumnType(StringTable.bcoh(835976));

                b.Property<int>(StringTable.bcoh(839395))
                    .HasColumnType(StringTable.bcoh(835821));

                b.HasKey(StringTable.bcoh(837571));

                b.ToTable(StringTable.bcoh(839408));
            });

        // Entity with a serial key, one string and one Guid that carries a unique index. It is the
        // dependent side of a later one-to-one relationship.
        modelBuilder.Entity(StringTable.bcoh(605513), b =>
            {
                b.Property<int>(StringTable.bcoh(838062))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(838462));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(838062)));

                b.Property<string>(StringTable.bcoh(838391))
                    .HasColumnType(StringTable.bcoh(849155));

                b.Property<Guid>(StringTable.bcoh(848924))
                    .HasColumnType(StringTable.bcoh(849681));

                b.HasKey(StringTable.bcoh(838062));

                // Unique index on the Guid: each value may appear in at most one row, so each
                // referenced principal can have at most one row here.
                b.HasIndex(StringTable.bcoh(848924))
                    .IsUnique();

                b.ToTable(StringTable.bcoh(848338));
            });

        // Entity with a serial key, a plain int, an indexed Guid and a string; its later
        // relationship is required and cascading.
        modelBuilder.Entity(StringTable.bcoh(605190), b =>
            {
                b.Property<int>(StringTable.bcoh(848117))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(848670));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(848117)));

                b.Property<int>(StringTable.bcoh(848879))
                    .HasColumnType(StringTable.bcoh(848670));

                b.Property<Guid>(StringTable.bcoh(851208))
                    .HasColumnType(StringTable.bcoh(851220));

                b.Property<string>(StringTable.bcoh(851433))
                    .HasColumnType(StringTable.bcoh(851666));

                b.HasKey(StringTable.bcoh(848117));

                b.HasIndex(StringTable.bcoh(851208));

                b.ToTable(StringTable.bcoh(850592));
            });

        // Entity with a serial key, two nullable DateTimes and an indexed Guid; its later
        // relationship is required and cascading.
        modelBuilder.Entity(StringTable.bcoh(605407), b =>
            {
                b.Property<int>(StringTable.bcoh(845572))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(845599));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(845572)));

                // Nullable DateTime: the column may be NULL, unlike the many non-nullable DateTime
                // columns elsewhere that default to DateTime.MinValue.
                b.Property<DateTime?>(StringTable.bcoh(844228))
                    .HasColumnType(StringTable.bcoh(843984));

                b.Property<Guid>(StringTable.bcoh(843955))
                    .HasColumnType(StringTable.bcoh(844351));

                b.Property<DateTime?>(StringTable.bcoh(844303))
                    .HasColumnType(StringTable.bcoh(843984));

                b.HasKey(StringTable.bcoh(845572));

                b.HasIndex(StringTable.bcoh(843955));

                b.ToTable(StringTable.bcoh(844308));
            });

        // Entity with a serial key, an indexed int, a bool and a string. It has a required
        // cascading link and, later, two navigations on it.
        modelBuilder.Entity(StringTable.bcoh(605784), b =>
            {
                b.Property<int>(StringTable.bcoh(844539))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(844493));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(844539)));

                b.Property<int>(StringTable.bcoh(847700))
                    .HasColumnType(StringTable.bcoh(844493));

                b.Property<bool>(StringTable.bcoh(846131))
                    .HasColumnType(StringTable.bcoh(845920));

                b.Property<string>(StringTable.bcoh(845938))
                    .HasColumnType(StringTable.bcoh(845906));

                b.HasKey(StringTable.bcoh(844539));

                b.HasIndex(StringTable.bcoh(847700));

                b.ToTable(StringTable.bcoh(845911));
            });

        // Entity with a generated Guid key, two DateTimes, several strings, three more Guids, a
        // bool and an int, with one Guid indexed. Its later relationship has no collection back on
        // the principal.
        modelBuilder.Entity(StringTable.bcoh(604433), b =>
            {
                b.Property<Guid>(StringTable.bcoh(845871))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(845838));

                b.Property<DateTime>(StringTable.bcoh(846624))
                    .HasColumnType(StringTable.bcoh(846389));

                b.Property<string>(StringTable.bcoh(846358))
                    .HasColumnType(StringTable.bcoh(846562));

                b.Property<string>(StringTable.bcoh(791870))
                    .HasColumnType(StringTable.bcoh(846562));

                b.Property<Guid>(StringTable.bcoh(791660))
                    .HasColumnType(StringTable.bcoh(845838));

                b.Property<Guid>(StringTable.bcoh(792411))
                    .HasColumnType(StringTable.bcoh(845838));

                b.Property<string>(StringTable.bcoh(792264))
                    .HasColumnType(StringTable.bcoh(846562));

                b.Property<string>(StringTable.bcoh(792274))
                    .HasColumnType(StringTable.bcoh(846562));

                b.Property<string>(StringTable.bcoh(792234))
                    .HasColumnType(StringTable.bcoh(846562));

                b.Property<string>(StringTable.bcoh(792241))
                    .HasColumnType(StringTable.bcoh(846562));

                b.Property<string>(StringTable.bcoh(792199))
                    .HasColumnType(StringTable.bcoh(846562));

                b.Property<DateTime>(StringTable.bcoh(790764))
                    .HasColumnType(StringTable.bcoh(846389));

                b.Property<bool>(StringTable.bcoh(791301))
                    .HasColumnType(StringTable.bcoh(791050));

                b.Property<Guid>(StringTable.bcoh(793947))
                    .HasColumnType(StringTable.bcoh(845838));

                b.Property<int>(StringTable.bcoh(794577))
                    .HasColumnType(StringTable.bcoh(792775));

                b.HasKey(StringTable.bcoh(845871));

                b.HasIndex(StringTable.bcoh(791660));

                b.ToTable(StringTable.bcoh(787793));
            });

        // Entity with a serial key and many columns: strings, an int, a bool, four DateTimes, a
        // double and one Guid. The navigation section later configures three navigations on it.
        modelBuilder.Entity(StringTable.bcoh(604883), b =>
            {
                b.Property<int>(StringTable.bcoh(788197))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(788214));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(788197)));

                b.Property<string>(StringTable.bcoh(788174))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<int>(StringTable.bcoh(789804))
                    .HasColumnType(StringTable.bcoh(788214));

                b.Property<string>(StringTable.bcoh(789811))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<string>(StringTable.bcoh(790440))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<DateTime>(StringTable.bcoh(790190))
                    .HasColumnType(StringTable.bcoh(788929));

                b.Property<string>(StringTable.bcoh(788898))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<string>(StringTable.bcoh(789333))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<string>(StringTable.bcoh(789305))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<string>(StringTable.bcoh(789299))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<bool>(StringTable.bcoh(789302))
                    .HasColumnType(StringTable.bcoh(800566));

                b.Property<string>(StringTable.bcoh(800518))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<string>(StringTable.bcoh(800498))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<Guid>(StringTable.bcoh(800456))
                    .HasColumnType(StringTable.bcoh(800472));

                b.Property<string>(StringTable.bcoh(799092))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<string>(StringTable.bcoh(799475))
                    .HasColumnType(StringTable.bcoh(788158));

                b.Property<DateTime>(StringTable.bcoh(799455))
                    .HasColumnType(StringTable.bcoh(788929));

                b.Property<DateTime>(StringTable.bcoh(799400))
                    .HasColumnType(StringTable.bcoh(788929));

                b.Property<DateTime>(StringTable.bcoh(799362))
                    .HasColumnType(StringTable.bcoh(788929));

                b.Property<double>(StringTable.bcoh(799388))
                    .HasColumnType(StringTable.bcoh(801323));

                b.Property<string>(StringTable.bcoh(796543))
                    .HasColumnType(StringTable.bcoh(788158));

                b.HasKey(StringTable.bcoh(788197));

                b.HasIndex(StringTable.bcoh(788197));

                // Index on the Guid column, which is also the only Guid in this entity.
                b.HasIndex(StringTable.bcoh(800456));

                b.ToTable(StringTable.bcoh(796245));
            });

        // Entity with a serial key, three strings, a DateTime, a double, a Guid and an int; the
        // Guid and the int form an alternate key. Two required cascading links are added later.
        modelBuilder.Entity(StringTable.bcoh(599106), b =>
            {
                b.Property<int>(StringTable.bcoh(796175))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(794882));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(796175)));

                b.Property<string>(StringTable.bcoh(795563))
                    .HasColumnType(StringTable.bcoh(797811));

                b.Property<string>(StringTable.bcoh(797741))
                    .HasColumnType(StringTable.bcoh(797811));

                b.Property<DateTime>(StringTable.bcoh(797756))
                    .HasColumnType(StringTable.bcoh(797014));

                b.Property<double>(StringTable.bcoh(797494))
                    .HasColumnType(StringTable.bcoh(797453));

                b.Property<Guid>(StringTable.bcoh(797457))
                    .HasColumnType(StringTable.bcoh(808560));

                b.Property<int>(StringTable.bcoh(807615))
                    .HasColumnType(StringTable.bcoh(794882));

                b.Property<string>(StringTable.bcoh(810357))
                    .HasColumnType(StringTable.bcoh(797811));

                b.HasKey(StringTable.bcoh(796175));

                // Alternate key on the Guid and the int: no two rows may share both values.
                // Separate indexes on each column follow for queries that filter on only one of
                // them.
                b.HasAlternateKey(StringTable.bcoh(797457), StringTable.bcoh(807615));

                b.HasIndex(StringTable.bcoh(797457));

                b.HasIndex(StringTable.bcoh(807615));

                b.ToTable(StringTable.bcoh(810263));
            });

        // Entity with a serial key, two strings, a DateTime, a Guid and an int, where the int and
        // the Guid form an alternate key; two required cascading links are added later.
        modelBuilder.Entity(StringTable.bcoh(598104), b =>
            {
                b.Property<int>(StringTable.bcoh(810441))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(810433));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(810441)));

                b.Property<string>(StringTable.bcoh(809050))
                    .HasColumnType(StringTable.bcoh(809148));

                b.Property<string>(StringTable.bcoh(804261))
                    .HasColumnType(StringTable.bcoh(809148));

                b.Property<DateTime>(StringTable.bcoh(804846))
                    .HasColumnType(StringTable.bcoh(804473));

                b.Property<Guid>(StringTable.bcoh(804421))
                    .HasColumnType(StringTable.bcoh(803812));

                b.Property<int>(StringTable.bcoh(806241))
                    .HasColumnType(StringTable.bcoh(810433));

                b.HasKey(StringTable.bcoh(810441));

                // Alternate key listed with the int first, then the Guid; the combination is
                // unique. Only the Guid gets an extra index below.
                b.HasAlternateKey(StringTable.bcoh(806241), StringTable.bcoh(804421));

                b.HasIndex(StringTable.bcoh(804421));

                b.ToTable(StringTable.bcoh(805913));
            });

        // Entity with a serial key, a DateTime, a string, and an indexed Guid and an indexed int.
        // It has two required cascading links and one navigation configured later.
        modelBuilder.Entity(StringTable.bcoh(598039), b =>
            {
                b.Property<int>(StringTable.bcoh(806097))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(806077));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(806097)));

                b.Property<DateTime>(StringTable.bcoh(806796))
                    .HasColumnType(StringTable.bcoh(806785));

                b.Property<string>(StringTable.bcoh(806509))
                    .HasColumnType(StringTable.bcoh(806498));

                b.Property<Guid>(StringTable.bcoh(806503))
                    .HasColumnType(StringTable.bcoh(804888));

                b.Property<int>(StringTable.bcoh(805511))
                    .HasColumnType(StringTable.bcoh(806077));

                b.HasKey(StringTable.bcoh(806097));

                b.HasIndex(StringTable.bcoh(806503));

                b.HasIndex(StringTable.bcoh(805511));

                b.ToTable(StringTable.bcoh(816489));
            });

        // Entity with a serial key, three Guids, a DateTime and an int. Two of the Guids and the
        // int each get an index, and its later block declares three required cascading links.
        modelBuilder.Entity(StringTable.bcoh(598894), b =>
            {
                b.Property<int>(StringTable.bcoh(816477))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(818954));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(816477)));

                b.Property<Guid>(StringTable.bcoh(818728))
                    .HasColumnType(StringTable.bcoh(817360));

                b.Property<DateTime>(StringTable.bcoh(818123))
                    .HasColumnType(StringTable.bcoh(812302));

                b.Property<Guid>(StringTable.bcoh(812902))
                    .HasColumnType(StringTable.bcoh(817360));

                b.Property<Guid>(StringTable.bcoh(812616))
                    .HasColumnType(StringTable.bcoh(817360));

                b.Property<int>(StringTable.bcoh(811448))
                    .HasColumnType(StringTable.bcoh(818954));

                b.HasKey(StringTable.bcoh(816477));

                b.HasIndex(StringTable.bcoh(812902));

                b.HasIndex(StringTable.bcoh(812616));

                b.HasIndex(StringTable.bcoh(811448));

                b.ToTable(StringTable.bcoh(814370));
            });

        // Entity with a serial key, five strings, two DateTimes, three bools and an int, no
        // secondary index; it is not named in any relationship block.
        modelBuilder.Entity(StringTable.bcoh(599034), b =>
            {
                b.Property<int>(StringTable.bcoh(814365))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(814576));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(814365)));

                b.Property<string>(StringTable.bcoh(814536))
                    .HasColumnType(StringTable.bcoh(814541));

                b.Property<string>(StringTable.bcoh(814781))
                    .HasColumnType(StringTable.bcoh(814541));

                b.Property<DateTime>(StringTable.bcoh(814726))
                    .HasColumnType(StringTable.bcoh(813417));

                b.Property<DateTime>(StringTable.bcoh(889046))
                    .HasColumnType(StringTable.bcoh(813417));

                b.Property<string>(StringTable.bcoh(892393))
                    .HasColumnType(StringTable.bcoh(814541));

                b.Property<bool>(StringTable.bcoh(892409))
                    .HasColumnType(StringTable.bcoh(890925));

                b.Property<bool>(StringTable.bcoh(890882))
                    .HasColumnType(StringTable.bcoh(890925));

                b.Property<bool>(StringTable.bcoh(891879))
                    .HasColumnType(StringTable.bcoh(890925));

                b.Property<string>(StringTable.bcoh(891587))
                    .HasColumnType(StringTable.bcoh(814541));

                b.Property<string>(StringTable.bcoh(891614))
                    .HasColumnType(StringTable.bcoh(814541));

                b.Property<int>(StringTable.bcoh(886590))
                    .HasColumnType(StringTable.bcoh(814576));

                b.HasKey(StringTable.bcoh(814365));

                b.ToTable(StringTable.bcoh(886539));
            });

        // Entity with a serial key, two nullable doubles, an indexed Guid and a string; its later
        // relationship is required and cascading.
        modelBuilder.Entity(StringTable.bcoh(598973), b =>
            {
                b.Property<int>(StringTable.bcoh(886776))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(886733));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(886776)));

                // double? column: NULL means no value, which is distinct from 0.
                b.Property<double?>(StringTable.bcoh(886725))
                    .HasColumnType(StringTable.bcoh(886746));

                b.Property<Guid>(StringTable.bcoh(887216))
                    .HasColumnType(StringTable.bcoh(886964));

                b.Property<string>(StringTable.bcoh(886919))
                    .HasColumnType(StringTable.bcoh(898109));

                b.Property<double?>(StringTable.bcoh(898837))
                    .HasColumnType(StringTable.bcoh(886746));

                b.HasKey(StringTable.bcoh(886776));

                b.HasIndex(StringTable.bcoh(887216));

                b.ToTable(StringTable.bcoh(898715));
            });

        // Entity with a serial key, two DateTimes, a bool and two strings, one of them indexed.
        // Its later relationship is optional.
        modelBuilder.Entity(StringTable.bcoh(598593), b =>
            {
                b.Property<int>(StringTable.bcoh(897376))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(897402));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(897376)));

                b.Property<DateTime>(StringTable.bcoh(897041))
                    .HasColumnType(StringTable.bcoh(897963));

                b.Property<DateTime>(StringTable.bcoh(900403))
                    .HasColumnType(StringTable.bcoh(897963));

                b.Property<bool>(StringTable.bcoh(900140))
                    .HasColumnType(StringTable.bcoh(900155));

                b.Property<string>(StringTable.bcoh(900291))
                    .HasColumnType(StringTable.bcoh(900240));

                b.Property<string>(StringTable.bcoh(900763))
                    .HasColumnType(StringTable.bcoh(900240));

                b.HasKey(StringTable.bcoh(897376));

                b.HasIndex(StringTable.bcoh(900763));

                b.ToTable(StringTable.bcoh(899232));
            });

        // Entity keyed by a string, with a concurrency token, a required string used as the
        // discriminator, and two 256-character strings, one under a named unique index. The
        // discriminator means rows of more than one CLR type can share this table, with this
        // column telling them apart.
        modelBuilder.Entity(StringTable.bcoh(598530), b =>
            {
                b.Property<string>(StringTable.bcoh(899225))
                    .HasColumnType(StringTable.bcoh(899823));

                // Concurrency token: updates and deletes check the loaded value, and a mismatch
                // throws DbUpdateConcurrencyException instead of silently overwriting.
                b.Property<string>(StringTable.bcoh(894208))
                    .IsConcurrencyToken()
                    .HasColumnType(StringTable.bcoh(899823));

                // Required because it is the discriminator column below; every row must name which
                // type it belongs to.
                b.Property<string>(StringTable.bcoh(893284))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(899823));

                b.Property<string>(StringTable.bcoh(893261))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(893232));

                b.Property<string>(StringTable.bcoh(893151))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.bcoh(893232));

                b.HasKey(StringTable.bcoh(899225));

                // Unique, explicitly named index on the second capped string; duplicates of a
                // non-null value are rejected, while NULLs do not conflict.
                b.HasIndex(StringTable.bcoh(893151))
                    .IsUnique()
                    .HasDatabaseName(StringTable.bcoh(896824));

                b.ToTable(StringTable.bcoh(895425), (string)null);

                // Declares the required string as discriminator and sets the value stored for rows
                // of this base type. When EF Core materializes a row, it picks the CLR type from
                // this column, so changing the value would orphan rows already saved with the old
                // one.
                b.HasDiscriminator<string>(StringTable.bcoh(893284)).HasValue(StringTable.bcoh(895853));
            });

        // Entity with a serial key and three strings, one required and indexed; the table is
        // placed in the default schema. Its later relationship has no navigation on either side.
        modelBuilder.Entity(StringTable.bcoh(601564), b =>
            {
                b.Property<int>(StringTable.bcoh(895857))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(895566));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(895857)));

                b.Property<string>(StringTable.bcoh(906694))
                    .HasColumnType(StringTable.bcoh(906936));

                b.Property<string>(StringTable.bcoh(905558))
                    .HasColumnType(StringTable.bcoh(906936));

                // Required string that is also the foreign key of this type's later relationship
                // candidate; NOT NULL keeps every row attached.
                b.Property<string>(StringTable.bcoh(905996))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(906936));

                b.HasKey(StringTable.bcoh(895857));

                b.HasIndex(StringTable.bcoh(905996));

                b.ToTable(StringTable.bcoh(909211), (string)null);
            });

        // Same shape as the entity above: a serial key, two optional strings and one required,
        // indexed string; its later relationship also has no navigations.
        modelBuilder.Entity(StringTable.bcoh(601279), b =>
            {
                b.Property<int>(StringTable.bcoh(908924))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(907640));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(908924)));

                b.Property<string>(StringTable.bcoh(907632))
                    .HasColumnType(StringTable.bcoh(907685));

                b.Property<string>(StringTable.bcoh(907411))
                    .HasColumnType(StringTable.bcoh(907685));

                b.Property<string>(StringTable.bcoh(908142))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(907685));

                b.HasKey(StringTable.bcoh(908924));

                b.HasIndex(StringTable.bcoh(908142));

                b.ToTable(StringTable.bcoh(908133), (string)null);
            });

        // Entity with a composite key of two strings, a third string, and a required, indexed
        // string. It has no generated value, so the caller supplies both key parts.
        modelBuilder.Entity(StringTable.bcoh(601938), b =>
            {
                b.Property<string>(StringTable.bcoh(907821))
                    .HasColumnType(StringTable.bcoh(902416));

                b.Property<string>(StringTable.bcoh(902656))
                    .HasColumnType(StringTable.bcoh(902416));

                b.Property<string>(StringTable.bcoh(904560))
                    .HasColumnType(StringTable.bcoh(902416));

                b.Property<string>(StringTable.bcoh(905089))
                    .IsRequired()
                    .HasColumnType(StringTable.bcoh(902416));

                // Composite primary key: each pair of the two string values may occur once.
                b.HasKey(StringTable.bcoh(907821), StringTable.bcoh(902656));

                b.HasIndex(StringTable.bcoh(905089));

                b.ToTable(StringTable.bcoh(904810), (string)null);
            });

        // Entity made only of two strings that together form the key; the second also gets its own
        // index. Two navigation-less required links with cascade are added later.
        modelBuilder.Entity(StringTable.bcoh(602089), b =>
            {
                b.Property<string>(StringTable.bcoh(903566))
                    .HasColumnType(StringTable.bcoh(903950));

                b.Property<string>(StringTable.bcoh(903761))
                    .HasColumnType(StringTable.bcoh(903950));

                b.HasKey(StringTable.bcoh(903566), StringTable.bcoh(903761));

                b.HasIndex(StringTable.bcoh(903761));

                b.ToTable(StringTable.bcoh(903725), (string)null);
            });

        // Entity with four strings, three of which form the composite primary key; the fourth is
        // plain data.
        modelBuilder.Entity(StringTable.bcoh(602027), b =>
            {
                b.Property<string>(StringTable.bcoh(903733))
                    .HasColumnType(StringTable.bcoh(914855));

                b.Property<string>(StringTable.bcoh(914876))
                    .HasColumnType(StringTable.bcoh(914855));

                b.Property<string>(StringTable.bcoh(914826))
                    .HasColumnType(StringTable.bcoh(914855));

                b.Property<string>(StringTable.bcoh(914831))
                    .HasColumnType(StringTable.bcoh(914855));

                // Three-part key: a row is identified only by all three strings together.
                b.HasKey(StringTable.bcoh(903733), StringTable.bcoh(914876), StringTable.bcoh(914826));

                b.ToTable(StringTable.bcoh(914508), (string)null);
            });

        // Entity with a generated Guid key, an indexed Guid, an int and one more Guid; its later
        // relationship has no collection on the principal side.
        modelBuilder.Entity(StringTable.bcoh(601704), b =>
            {
                b.Property<Guid>(StringTable.bcoh(914525))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(915329));

                b.Property<Guid>(StringTable.bcoh(914233))
                    .HasColumnType(StringTable.bcoh(915329));

                b.Property<int>(StringTable.bcoh(914409))
                    .HasColumnType(StringTable.bcoh(916955));

                b.Property<Guid>(StringTable.bcoh(917312))
                    .HasColumnType(StringTable.bcoh(915329));

                b.HasKey(StringTable.bcoh(914525));

                b.HasIndex(StringTable.bcoh(914233));

                b.ToTable(StringTable.bcoh(917254));
            });

        // Entity with a generated Guid key, an indexed Guid, a string and a double; it gets a
        // required cascading link and one navigation later.
        modelBuilder.Entity(StringTable.bcoh(601839), b =>
            {
                b.Property<Guid>(StringTable.bcoh(915918))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(910640));

                b.Property<Guid>(StringTable.bcoh(910840))
                    .HasColumnType(StringTable.bcoh(910640));

                b.Property<string>(StringTable.bcoh(910430))
                    .HasColumnType(StringTable.bcoh(911345));

                b.Property<double>(StringTable.bcoh(909730))
                    .HasColumnType(StringTable.bcoh(909747));

                b.HasKey(StringTable.bcoh(915918));

                b.HasIndex(StringTable.bcoh(910840));

                b.ToTable(StringTable.bcoh(909700));
            });

        // Entity with a generated Guid key, two DateTimes, a string, an indexed Guid and an int;
        // it also gets a required link and one navigation later.
        modelBuilder.Entity(StringTable.bcoh(600497), b =>
            {
                b.Property<Guid>(StringTable.bcoh(909725))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(856557));

                b.Property<DateTime>(StringTable.bcoh(856098))
                    .HasColumnType(StringTable.bcoh(859640));

                b.Property<string>(StringTable.bcoh(859129))
                    .HasColumnType(StringTable.bcoh(858792));

                b.Property<Guid>(StringTable.bcoh(853202))
                    .HasColumnType(StringTable.bcoh(856557));

                b.Property<DateTime>(StringTable.bcoh(853183))
                    .HasColumnType(StringTable.bcoh(859640));

                b.Property<int>(StringTable.bcoh(853775))
                    .HasColumnType(StringTable.bcoh(853960));

                b.HasKey(StringTable.bcoh(909725));

                b.HasIndex(StringTable.bcoh(853202));

                b.ToTable(StringTable.bcoh(853952));
            });

        // Entity with a generated Guid key, an indexed Guid, a bool and an int; its later
        // relationship is required and cascading.
        modelBuilder.Entity(StringTable.bcoh(600185), b =>
            {
                b.Property<Guid>(StringTable.bcoh(853924))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(853943));

                b.Property<Guid>(StringTable.bcoh(853910))
                    .HasColumnType(StringTable.bcoh(853943));

                b.Property<bool>(StringTable.bcoh(855670))
                    .HasColumnType(StringTable.bcoh(855639));

                b.Property<int>(StringTable.bcoh(854457))
                    .HasColumnType(StringTable.bcoh(855039));

                b.HasKey(StringTable.bcoh(853924));

                b.HasIndex(StringTable.bcoh(853910));

                b.ToTable(StringTable.bcoh(855031));
            });

        // Entity with a generated Guid key and two strings, no index and no relationship declared
        // on it.
        modelBuilder.Entity(StringTable.bcoh(600823), b =>
            {
                b.Property<Guid>(StringTable.bcoh(854982))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(866145));

                b.Property<string>(StringTable.bcoh(866150))
                    .HasColumnType(StringTable.bcoh(866162));

                b.Property<string>(StringTable.bcoh(866167))
                    .HasColumnType(StringTable.bcoh(866162));

                b.HasKey(StringTable.bcoh(854982));

                b.ToTable(StringTable.bcoh(866112));
            });

        // Entity with a serial key and two strings, no index and no relationship declared on it.
        modelBuilder.Entity(StringTable.bcoh(600758), b =>
            {
                b.Property<int>(StringTable.bcoh(865921))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(864619));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(865921)));

                b.Property<string>(StringTable.bcoh(865014))
                    .HasColumnType(StringTable.bcoh(862000));

                b.Property<string>(StringTable.bcoh(860588))
                    .HasColumnType(StringTable.bcoh(862000));

                b.HasKey(StringTable.bcoh(865921));

                b.ToTable(StringTable.bcoh(863674));
            });

        // Entity with a serial key, an indexed string and an indexed int. Its later block links it
        // optionally to one principal and, required with cascade, to another.
        modelBuilder.Entity(StringTable.bcoh(611699), b =>
            {
                b.Property<int>(StringTable.bcoh(863349))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(863303));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(863349)));

                b.Property<string>(StringTable.bcoh(863980))
                    .HasColumnType(StringTable.bcoh(862409));

                b.Property<int>(StringTable.bcoh(873698))
                    .HasColumnType(StringTable.bcoh(863303));

                b.HasKey(StringTable.bcoh(863349));

                b.HasIndex(StringTable.bcoh(863980));

                b.HasIndex(StringTable.bcoh(873698));

                b.ToTable(StringTable.bcoh(873603));
            });

        // Entity with a generated Guid key, a bool, two DateTimes, an indexed Guid and a string;
        // its later relationship is required and cascading.
        modelBuilder.Entity(StringTable.bcoh(611646), b =>
            {
                b.Property<Guid>(StringTable.bcoh(874316))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(874302));

                b.Property<bool>(StringTable.bcoh(874012))
                    .HasColumnType(StringTable.bcoh(874233));

                b.Property<DateTime>(StringTable.bcoh(874144))
                    .HasColumnType(StringTable.bcoh(872529));

                b.Property<DateTime>(StringTable.bcoh(872600))
                    .HasColumnType(StringTable.bcoh(872529));

                b.Property<Guid>(StringTable.bcoh(872595))
                    .HasColumnType(StringTable.bcoh(874302));

                b.Property<string>(StringTable.bcoh(873077))
                    .HasColumnType(StringTable.bcoh(873054));

                b.HasKey(StringTable.bcoh(874316));

                b.HasIndex(StringTable.bcoh(872595));

                b.ToTable(StringTable.bcoh(873022));
            });

        // Entity with a serial key, an int, an indexed string and an indexed Guid. Its later block
        // has one optional and one required cascading link, neither with a collection on the
        // principal.
        modelBuilder.Entity(StringTable.bcoh(612339), b =>
            {
                b.Property<int>(StringTable.bcoh(875976))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(875907));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(875976)));

                b.Property<int>(StringTable.bcoh(875628))
                    .HasColumnType(StringTable.bcoh(875907));

                b.Property<string>(StringTable.bcoh(876455))
                    .HasColumnType(StringTable.bcoh(869847));

                b.Property<Guid>(StringTable.bcoh(869804))
                    .HasColumnType(StringTable.bcoh(869820));

                b.HasKey(StringTable.bcoh(875976));

                b.HasIndex(StringTable.bcoh(876455));

                b.HasIndex(StringTable.bcoh(869804));

                b.ToTable(StringTable.bcoh(869809));
            });

        // Entity with a generated Guid key, four ints, an indexed Guid and a bool; its later
        // relationship is required with no collection on the principal.
        modelBuilder.Entity(StringTable.bcoh(610360), b =>
            {
                b.Property<Guid>(StringTable.bcoh(869789))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(869446));

                b.Property<int>(StringTable.bcoh(870330))
                    .HasColumnType(StringTable.bcoh(868602));

                b.Property<int>(StringTable.bcoh(868512))
                    .HasColumnType(StringTable.bcoh(868602));

                b.Property<int>(StringTable.bcoh(868950))
                    .HasColumnType(StringTable.bcoh(868602));

                b.Property<int>(StringTable.bcoh(881994))
                    .HasColumnType(StringTable.bcoh(868602));

                b.Property<Guid>(StringTable.bcoh(882477))
                    .HasColumnType(StringTable.bcoh(869446));

                b.Property<bool>(StringTable.bcoh(882486))
                    .HasColumnType(StringTable.bcoh(884034));

                b.HasKey(StringTable.bcoh(869789));

                b.HasIndex(StringTable.bcoh(882477));

                b.ToTable(StringTable.bcoh(884116));
            });

        // Entity with a serial key, a string and an indexed int; its later required relationship
        // has no collection on the principal.
        modelBuilder.Entity(StringTable.bcoh(613706), b =>
            {
                b.Property<int>(StringTable.bcoh(877867))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(877728));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(877867)));

                b.Property<string>(StringTable.bcoh(877342))
                    .HasColumnType(StringTable.bcoh(877549));

                b.Property<int>(StringTable.bcoh(877076))
                    .HasColumnType(StringTable.bcoh(877728));

                b.HasKey(StringTable.bcoh(877867));

                b.HasIndex(StringTable.bcoh(877076));

                b.ToTable(StringTable.bcoh(877281));
            });

        // Entity with a serial key, two strings, a DateTime, a double and two ints, one of them
        // indexed.
        modelBuilder.Entity(StringTable.bcoh(613941), b =>
            {
                b.Property<int>(StringTable.bcoh(879709))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.bcoh(879659));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(879709)));

                b.Property<string>(StringTable.bcoh(880446))
                    .HasColumnType(StringTable.bcoh(878892));

                b.Property<DateTime>(StringTable.bcoh(879366))
                    .HasColumnType(StringTable.bcoh(879380));

                b.Property<string>(StringTable.bcoh(955722))
                    .HasColumnType(StringTable.bcoh(878892));

                b.Property<double>(StringTable.bcoh(955449))
                    .HasColumnType(StringTable.bcoh(954630));

                b.Property<int>(StringTable.bcoh(954855))
                    .HasColumnType(StringTable.bcoh(879659));

                b.Property<int>(StringTable.bcoh(954831))
                    .HasColumnType(StringTable.bcoh(879659));

                b.HasKey(StringTable.bcoh(879709));

                b.HasIndex(StringTable.bcoh(954855));

                b.ToTable(StringTable.bcoh(955254));
            });

        // A derived entity type: it declares no key and no table of its own.
        modelBuilder.Entity(StringTable.bcoh(614135), b =>
            {
                // HasBaseType makes this type inherit the key, the columns and the table of the
                // named base type. Its own two properties become extra columns in that shared
                // table, holding data only for rows of this type.
                b.HasBaseType(StringTable.bcoh(955188));

                b.Property<string>(StringTable.bcoh(955274))
                    .HasColumnType(StringTable.bcoh(954938));

                b.Property<bool>(StringTable.bcoh(956862))
                    .HasColumnType(StringTable.bcoh(957377));

                // HasDiscriminator() with no argument reuses the base type's discriminator column,
                // and HasValue sets the value that marks a row as this derived type when EF Core
                // reads it back.
                b.HasDiscriminator().HasValue(StringTable.bcoh(951734));
            });

        // Relationship pass: this reopens the entity declared earlier under the same lookup key
        // and adds a required many-to-one link. HasOne names the principal type and this type's
        // reference navigation, WithMany the principal's collection, and HasForeignKey the
        // property on this type. Cascade deletes these rows when their principal is deleted, both
        // through the database constraint and for tracked entities.
        modelBuilder.Entity(StringTable.bcoh(642076), b =>
            {
                b.HasOne(StringTable.bcoh(951407), StringTable.bcoh(951341))
                    .WithMany(StringTable.bcoh(951351))
                    .HasForeignKey(StringTable.bcoh(951433))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Navigation configures the reference navigation already introduced by HasOne just
                // above; it adds no second relationship.
                b.Navigation(StringTable.bcoh(951341));
            });

        // Required cascading link from the small serial-key entity to its principal; deleting the
        // principal removes these rows.
        modelBuilder.Entity(StringTable.bcoh(652545), b =>
            {
                b.HasOne(StringTable.bcoh(950309), StringTable.bcoh(950520))
                    .WithMany(StringTable.bcoh(951128))
                    .HasForeignKey(StringTable.bcoh(953538))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(950520));
            });

        // Three links with neither IsRequired nor OnDelete, so each foreign key is optional and EF
        // Core's default ClientSetNull applies. Deleting a principal sets the FK to null on
        // dependents tracked by the context. The database constraint itself takes no action, so
        // deleting a principal whose dependents are not loaded fails in the database.
        modelBuilder.Entity(StringTable.bcoh(652689), b =>
            {
                b.HasOne(StringTable.bcoh(954237), StringTable.bcoh(954148))
                    .WithMany(StringTable.bcoh(954169))
                    .HasForeignKey(StringTable.bcoh(963994));

                // Second optional link; it names the same collection lookup key for the inverse
                // side as the first, but a different principal type.
                b.HasOne(StringTable.bcoh(959844), StringTable.bcoh(959785))
                    .WithMany(StringTable.bcoh(954169))
                    .HasForeignKey(StringTable.bcoh(959565));

                // Third optional link, following the same pattern as the two above.
                b.HasOne(StringTable.bcoh(962049), StringTable.bcoh(960985))
                    .WithMany(StringTable.bcoh(954169))
                    .HasForeignKey(StringTable.bcoh(960621));

                // The three reference navigations from the relationships above are configured in
                // declaration order.
                b.Navigation(StringTable.bcoh(954148));

                b.Navigation(StringTable.bcoh(959785));

                b.Navigation(StringTable.bcoh(960985));
            });

        // Required link with cascade. The navigation section later also configures a navigation on
        // this entity, declared after all relationships.
        modelBuilder.Entity(StringTable.bcoh(651629), b =>
            {
                b.HasOne(StringTable.bcoh(960693), StringTable.bcoh(961444))
                    .WithMany(StringTable.bcoh(961467))
                    .HasForeignKey(StringTable.bcoh(961064))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(961444));
            });

        // WithMany() without an argument: the principal has no collection of these rows, so the
        // relationship can be navigated only from this side.
        modelBuilder.Entity(StringTable.bcoh(655289), b =>
            {
                b.HasOne(StringTable.bcoh(972503), StringTable.bcoh(974558))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(974525))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(974558));
            });

        // Required cascading link for the Guid-keyed entity. Its foreign key is one of its Guid
        // columns, and it is covered by a plain index in the first pass.
        modelBuilder.Entity(StringTable.bcoh(653447), b =>
            {
                b.HasOne(StringTable.bcoh(973305), StringTable.bcoh(973245))
                    .WithMany(StringTable.bcoh(972914))
                    .HasForeignKey(StringTable.bcoh(972883))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(973245));
            });

        // Required cascading link. This entity is reopened once more in the navigation section for
        // three further navigations.
        modelBuilder.Entity(StringTable.bcoh(648230), b =>
            {
                b.HasOne(StringTable.bcoh(967947), StringTable.bcoh(968136))
                    .WithMany(StringTable.bcoh(968135))
                    .HasForeignKey(StringTable.bcoh(968105))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(968136));
            });

        // HasOne with a null navigation name: this type has no reference property back to the
        // principal, while the principal still gets a collection through WithMany. For that reason
        // no Navigation call follows here.
        modelBuilder.Entity(StringTable.bcoh(649265), b =>
            {
                b.HasOne(StringTable.bcoh(967675), null)
                    .WithMany(StringTable.bcoh(970180))
                    .HasForeignKey(StringTable.bcoh(970737))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        // Both parts of the composite key act as required foreign keys to two different
        // principals. Deleting either principal cascades and removes every link row that names it.
        modelBuilder.Entity(StringTable.bcoh(650045), b =>
            {
                b.HasOne(StringTable.bcoh(970656), StringTable.bcoh(970348))
                    .WithMany(StringTable.bcoh(969376))
                    .HasForeignKey(StringTable.bcoh(969396))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // The second link of the pair; both must be set before a row can be saved, because
                // each relationship is required.
                b.HasOne(StringTable.bcoh(980141), StringTable.bcoh(979334))
                    .WithMany(StringTable.bcoh(979732))
                    .HasForeignKey(StringTable.bcoh(979910))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(979334));

                b.Navigation(StringTable.bcoh(970348));
            });

        // Navigation-less dependent side again: the principal has a collection, but this entity
        // has no reference property.
        modelBuilder.Entity(StringTable.bcoh(595274), b =>
            {
                b.HasOne(StringTable.bcoh(979883), null)
                    .WithMany(StringTable.bcoh(979538))
                    .HasForeignKey(StringTable.bcoh(982102))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        // Required cascading link with a reference navigation on this side.
        modelBuilder.Entity(StringTable.bcoh(595375), b =>
            {
                b.HasOne(StringTable.bcoh(981952), StringTable.bcoh(981615))
                    .WithMany(StringTable.bcoh(981569))
                    .HasForeignKey(StringTable.bcoh(976578))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(981615));
            });

        // Required cascading link for the wide Guid-keyed entity; deleting its principal removes
        // its rows.
        modelBuilder.Entity(StringTable.bcoh(596432), b =>
            {
                b.HasOne(StringTable.bcoh(978155), StringTable.bcoh(922742))
                    .WithMany(StringTable.bcoh(922714))
                    .HasForeignKey(StringTable.bcoh(923445))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(922742));
            });

        // Required cascading link for the serial-key entity with one Guid column.
        modelBuilder.Entity(StringTable.bcoh(596033), b =>
            {
                b.HasOne(StringTable.bcoh(923420), StringTable.bcoh(923237))
                    .WithMany(StringTable.bcoh(923262))
                    .HasForeignKey(StringTable.bcoh(921996))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(923237));
            });

        // Two links without collections on the principals. The first is optional, with default
        // ClientSetNull behavior; the second is required and cascades.
        modelBuilder.Entity(StringTable.bcoh(590949), b =>
            {
                b.HasOne(StringTable.bcoh(922225), StringTable.bcoh(922137))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(922134));

                b.HasOne(StringTable.bcoh(922326), StringTable.bcoh(923908))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(924113))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(922137));

                b.Navigation(StringTable.bcoh(923908));
            });

        // Two required cascading links from the same dependent to two principals. Both name the
        // same collection lookup key on their principal side, and a row is removed when either
        // principal is deleted.
        modelBuilder.Entity(StringTable.bcoh(591795), b =>
            {
                b.HasOne(StringTable.bcoh(923812), StringTable.bcoh(924556))
                    .WithMany(StringTable.bcoh(924570))
                    .HasForeignKey(StringTable.bcoh(924239))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(918993), StringTable.bcoh(919537))
                    .WithMany(StringTable.bcoh(924570))
                    .HasForeignKey(StringTable.bcoh(920659))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(924556));

                b.Navigation(StringTable.bcoh(919537));
            });

        // Two required links with different delete rules. With Restrict, deleting the first
        // principal while rows here still reference it is refused, and the delete fails. With
        // Cascade, deleting the second principal removes these rows, so code must clear or
        // reassign dependents before deleting the first principal.
        modelBuilder.Entity(StringTable.bcoh(590098), b =>
            {
                b.HasOne(StringTable.bcoh(921094), StringTable.bcoh(919619))
                    .WithMany(StringTable.bcoh(919644))
                    .HasForeignKey(StringTable.bcoh(931422))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                // The cascading half of the pair: deleting this principal deletes the dependent
                // rows.
                b.HasOne(StringTable.bcoh(930299), StringTable.bcoh(929933))
                    .WithMany(StringTable.bcoh(919644))
                    .HasForeignKey(StringTable.bcoh(932496))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(919619));

                b.Navigation(StringTable.bcoh(929933));
            });

        // Required cascading link for the entity with the five-column alternate key.
        modelBuilder.Entity(StringTable.bcoh(590209), b =>
            {
                b.HasOne(StringTable.bcoh(927088), StringTable.bcoh(927013))
                    .WithMany(StringTable.bcoh(927157))
                    .HasForeignKey(StringTable.bcoh(927496))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(927013));
            });

        // One-to-one link: WithOne names the principal's single reference back to this type.
        // HasForeignKey takes the dependent type's name as its first argument because, in a
        // one-to-one relationship, EF Core cannot otherwise tell which side holds the foreign key.
        // A one-to-one foreign key is unique, so each principal has at most one such dependent.
        modelBuilder.Entity(StringTable.bcoh(593773), b =>
            {
                b.HasOne(StringTable.bcoh(927387), StringTable.bcoh(926549))
                    .WithOne(StringTable.bcoh(929189))
                    .HasForeignKey(StringTable.bcoh(929773), StringTable.bcoh(928184))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(926549));
            });

        // One-to-one link with cascade; deleting the principal deletes its single dependent row.
        modelBuilder.Entity(StringTable.bcoh(592768), b =>
            {
                b.HasOne(StringTable.bcoh(927959), StringTable.bcoh(927894))
                    .WithOne(StringTable.bcoh(928633))
                    .HasForeignKey(StringTable.bcoh(928553), StringTable.bcoh(938083))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(927894));
            });

        // One-to-one link with cascade, following the same shape as the two above.
        modelBuilder.Entity(StringTable.bcoh(592435), b =>
            {
                b.HasOne(StringTable.bcoh(938620), StringTable.bcoh(938553))
                    .WithOne(StringTable.bcoh(938551))
                    .HasForeignKey(StringTable.bcoh(938729), StringTable.bcoh(938647))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(938553));
            });

        // One-to-one link for the entity that carries a unique Guid index, which matches the
        // at-most-one-per-principal rule of this relationship kind.
        modelBuilder.Entity(StringTable.bcoh(605513), b =>
            {
                b.HasOne(StringTable.bcoh(941304), StringTable.bcoh(942061))
                    .WithOne(StringTable.bcoh(940224))
                    .HasForeignKey(StringTable.bcoh(940933), StringTable.bcoh(935541))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(942061));
            });

        // Required cascading many-to-one link.
        modelBuilder.Entity(StringTable.bcoh(605190), b =>
            {
                b.HasOne(StringTable.bcoh(933969), StringTable.bcoh(934410))
                    .WithMany(StringTable.bcoh(937774))
                    .HasForeignKey(StringTable.bcoh(937776))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(934410));
            });

        // Required cascading many-to-one link for the entity with two nullable DateTimes.
        modelBuilder.Entity(StringTable.bcoh(605407), b =>
            {
                b.HasOne(StringTable.bcoh(937728), StringTable.bcoh(937972))
                    .WithMany(StringTable.bcoh(937880))
                    .HasForeignKey(StringTable.bcoh(936079))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(937972));
            });

        // Required cascading link. The navigation section reopens this entity for two more
        // navigations.
        modelBuilder.Entity(StringTable.bcoh(605784), b =>
            {
                b.HasOne(StringTable.bcoh(947764), StringTable.bcoh(948830))
                    .WithMany(StringTable.bcoh(948781))
                    .HasForeignKey(StringTable.bcoh(942137))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(948830));
            });

        // Required cascading link with no collection on the principal.
        modelBuilder.Entity(StringTable.bcoh(604433), b =>
            {
                b.HasOne(StringTable.bcoh(943032), StringTable.bcoh(945373))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(945364))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(945373));
            });

        // Required cascading link; this entity is reopened later for three navigations.
        modelBuilder.Entity(StringTable.bcoh(604883), b =>
            {
                b.HasOne(StringTable.bcoh(946005), StringTable.bcoh(945943))
                    .WithMany(StringTable.bcoh(946149))
                    .HasForeignKey(StringTable.bcoh(946098))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(945943));
            });

        // Two required cascading links into the same collection lookup key on two principals. Both
        // the Guid and the int must reference existing rows.
        modelBuilder.Entity(StringTable.bcoh(599106), b =>
            {
                b.HasOne(StringTable.bcoh(946050), StringTable.bcoh(945727))
                    .WithMany(StringTable.bcoh(944564))
                    .HasForeignKey(StringTable.bcoh(944138))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(944157), StringTable.bcoh(944641))
                    .WithMany(StringTable.bcoh(944564))
                    .HasForeignKey(StringTable.bcoh(1021168))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(945727));

                b.Navigation(StringTable.bcoh(944641));
            });

        // Two required cascading links, each with its own collection on the principal side.
        modelBuilder.Entity(StringTable.bcoh(598104), b =>
            {
                b.HasOne(StringTable.bcoh(1023487), StringTable.bcoh(1023623))
                    .WithMany(StringTable.bcoh(1017049))
                    .HasForeignKey(StringTable.bcoh(1017627))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1017523), StringTable.bcoh(1015893))
                    .WithMany(StringTable.bcoh(1015869))
                    .HasForeignKey(StringTable.bcoh(1016691))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1023623));

                b.Navigation(StringTable.bcoh(1015893));
            });

        // Two required cascading links: the first has no collection on its principal, the second
        // does.
        modelBuilder.Entity(StringTable.bcoh(598039), b =>
            {
                b.HasOne(StringTable.bcoh(1016652), StringTable.bcoh(1016806))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1016486))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1019334), StringTable.bcoh(1018994))
                    .WithMany(StringTable.bcoh(1019439))
                    .HasForeignKey(StringTable.bcoh(1018829))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1016806));

                b.Navigation(StringTable.bcoh(1018994));
            });

        // Three required cascading links. Deleting any one of the three principals removes the
        // rows that refer to it.
        modelBuilder.Entity(StringTable.bcoh(598894), b =>
            {
                b.HasOne(StringTable.bcoh(1018775), StringTable.bcoh(1030000))
                    .WithMany(StringTable.bcoh(1028112))
                    .HasForeignKey(StringTable.bcoh(1028298))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1031624), StringTable.bcoh(1031182))
                    .WithMany(StringTable.bcoh(1028112))
                    .HasForeignKey(StringTable.bcoh(1031852))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1030287), StringTable.bcoh(1025981))
                    .WithMany(StringTable.bcoh(1028112))
                    .HasForeignKey(StringTable.bcoh(1025634))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1030000));

                b.Navigation(StringTable.bcoh(1031182));

                b.Navigation(StringTable.bcoh(1025981));
            });

        // Required cascading link for the entity with two nullable doubles.
        modelBuilder.Entity(StringTable.bcoh(598973), b =>
            {
                b.HasOne(StringTable.bcoh(1025652), StringTable.bcoh(1025764))
                    .WithMany(StringTable.bcoh(1024337))
                    .HasForeignKey(StringTable.bcoh(1027357))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1025764));
            });

        // Optional link with no collection on the principal and default delete behavior. Deleting
        // the principal nulls the foreign key only on tracked dependents.
        modelBuilder.Entity(StringTable.bcoh(598593), b =>
            {
                b.HasOne(StringTable.bcoh(1027559), StringTable.bcoh(1026526))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1027018));

                b.Navigation(StringTable.bcoh(1026526));
            });

        // Relationship with no navigation on either side: only the foreign key ties the rows
        // together. It must be queried through that key or a join, and deleting the principal
        // cascades.
        modelBuilder.Entity(StringTable.bcoh(601564), b =>
            {
                b.HasOne(StringTable.bcoh(1037402), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1037323))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        // Same navigation-less, required, cascading pattern as the block above.
        modelBuilder.Entity(StringTable.bcoh(601279), b =>
            {
                b.HasOne(StringTable.bcoh(1037314), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1037518))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        // Navigation-less required link for the entity with the two-string composite key.
        modelBuilder.Entity(StringTable.bcoh(601938), b =>
            {
                b.HasOne(StringTable.bcoh(1037509), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1037459))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        // Two navigation-less required links for the entity whose key is the pair of strings.
        // Deleting either principal removes the matching rows.
        modelBuilder.Entity(StringTable.bcoh(602089), b =>
            {
                b.HasOne(StringTable.bcoh(1038097), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1039507))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.bcoh(1040355), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1039927))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        // Navigation-less required link for the entity with the three-string key.
        modelBuilder.Entity(StringTable.bcoh(602027), b =>
            {
                b.HasOne(StringTable.bcoh(1040078), null)
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1040013))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

        // Required cascading link with a reference navigation here and no collection on the
        // principal.
        modelBuilder.Entity(StringTable.bcoh(601704), b =>
            {
                b.HasOne(StringTable.bcoh(1040004), StringTable.bcoh(1039048))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1033302))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1039048));
            });

        // Required cascading link; a navigation on this type is also configured later in the
        // navigation section.
        modelBuilder.Entity(StringTable.bcoh(601839), b =>
            {
                b.HasOne(StringTable.bcoh(1033461), StringTable.bcoh(1033402))
                    .WithMany(StringTable.bcoh(1033355))
                    .HasForeignKey(StringTable.bcoh(1032349))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1033402));
            });

        // Required cascading link; this type is reopened later for one navigation.
        modelBuilder.Entity(StringTable.bcoh(600497), b =>
            {
                b.HasOne(StringTable.bcoh(1033043), StringTable.bcoh(1035439))
                    .WithMany(StringTable.bcoh(1036131))
                    .HasForeignKey(StringTable.bcoh(1036087))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1035439));
            });

        // Required cascading link for the entity with the indexed Guid and a bool.
        modelBuilder.Entity(StringTable.bcoh(600185), b =>
            {
                b.HasOne(StringTable.bcoh(1034504), StringTable.bcoh(1045710))
                    .WithMany(StringTable.bcoh(1045702))
                    .HasForeignKey(StringTable.bcoh(1045717))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1045710));
            });

        // Two links without collections on the principals: the first is optional with default
        // delete behavior, the second is required and cascading.
        modelBuilder.Entity(StringTable.bcoh(611699), b =>
            {
                b.HasOne(StringTable.bcoh(1046322), StringTable.bcoh(1046113))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1046262));

                b.HasOne(StringTable.bcoh(1044582), StringTable.bcoh(1044519))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1044494))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1046113));

                b.Navigation(StringTable.bcoh(1044519));
            });

        // Required cascading link for the entity with two DateTimes and an indexed Guid.
        modelBuilder.Entity(StringTable.bcoh(611646), b =>
            {
                b.HasOne(StringTable.bcoh(1044503), StringTable.bcoh(1044641))
                    .WithMany(StringTable.bcoh(1044620))
                    .HasForeignKey(StringTable.bcoh(1045325))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1044641));
            });

        // One optional and one required link, both without a principal collection; only the
        // required one cascades on delete.
        modelBuilder.Entity(StringTable.bcoh(612339), b =>
            {
                b.HasOne(StringTable.bcoh(1047603), StringTable.bcoh(1048475))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1048163));

                b.HasOne(StringTable.bcoh(1046866), StringTable.bcoh(1041634))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1040968))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1048475));

                b.Navigation(StringTable.bcoh(1041634));
            });

        // Required cascading link with no collection on the principal.
        modelBuilder.Entity(StringTable.bcoh(610360), b =>
            {
                b.HasOne(StringTable.bcoh(1043574), StringTable.bcoh(1044142))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(1042839))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1044142));
            });

        // Required cascading link with no collection on the principal.
        modelBuilder.Entity(StringTable.bcoh(613706), b =>
            {
                b.HasOne(StringTable.bcoh(1043426), StringTable.bcoh(1043378))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(988275))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(1043378));
            });

        // Last relationship in the snapshot: required, cascading, and with no collection on the
        // principal.
        modelBuilder.Entity(StringTable.bcoh(613941), b =>
            {
                b.HasOne(StringTable.bcoh(987443), StringTable.bcoh(987632))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(990457))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.bcoh(987632));
            });

        // Navigation pass: these blocks reopen principal types and configure navigations that the
        // relationship blocks above introduced, such as WithMany collections. Navigation only
        // configures an existing navigation, so each call must come after the relationship that
        // creates it; EF Core throws when asked for a navigation it has not found.
        modelBuilder.Entity(StringTable.bcoh(642076), b =>
            {
                b.Navigation(StringTable.bcoh(990412));
            });

        // One navigation on the widest entity, introduced by the three optional relationships that
        // point at it.
        modelBuilder.Entity(StringTable.bcoh(652689), b =>
            {
                b.Navigation(StringTable.bcoh(990430));
            });

        // One navigation on the serial-key entity with strings and bools.
        modelBuilder.Entity(StringTable.bcoh(652359), b =>
            {
                b.Navigation(StringTable.bcoh(990834));
            });

        // One navigation on the entity that also has its own required link above.
        modelBuilder.Entity(StringTable.bcoh(651629), b =>
            {
                b.Navigation(StringTable.bcoh(990064));
            });

        // Two navigations on the small entity with only a bool and a string.
        modelBuilder.Entity(StringTable.bcoh(651601), b =>
            {
                b.Navigation(StringTable.bcoh(990181));

                b.Navigation(StringTable.bcoh(984627));
            });

        // Three navigations on the Guid-keyed entity with six strings.
        modelBuilder.Entity(StringTable.bcoh(648230), b =>
            {
                b.Navigation(StringTable.bcoh(984585));

                b.Navigation(StringTable.bcoh(986945));

                b.Navigation(StringTable.bcoh(986649));
            });

        // Four navigations on the entity with six strings and three DateTimes.
        modelBuilder.Entity(StringTable.bcoh(651074), b =>
            {
                b.Navigation(StringTable.bcoh(986849));

                b.Navigation(StringTable.bcoh(985407));

                b.Navigation(StringTable.bcoh(985331));

                b.Navigation(StringTable.bcoh(985280));
            });

        // One navigation on the entity that has only a string besides its key.
        modelBuilder.Entity(StringTable.bcoh(649289), b =>
            {
                b.Navigation(StringTable.bcoh(985229));
            });

        // Six navigations on the wide Guid-keyed entity with the false store default.
        modelBuilder.Entity(StringTable.bcoh(596432), b =>
            {
                b.Navigation(StringTable.bcoh(985687));

                b.Navigation(StringTable.bcoh(985653));

                b.Navigation(StringTable.bcoh(985852));

                b.Navigation(StringTable.bcoh(996403));

                b.Navigation(StringTable.bcoh(996930));

                b.Navigation(StringTable.bcoh(996921));
            });

        // Thirteen navigations on the Guid-keyed entity with the int store default, the most of
        // any type in this snapshot.
        modelBuilder.Entity(StringTable.bcoh(596849), b =>
            {
                b.Navigation(StringTable.bcoh(996895));

                b.Navigation(StringTable.bcoh(997029));

                b.Navigation(StringTable.bcoh(995484));

                b.Navigation(StringTable.bcoh(998471));

                b.Navigation(StringTable.bcoh(999148));

                b.Navigation(StringTable.bcoh(997871));

                b.Navigation(StringTable.bcoh(997848));

                b.Navigation(StringTable.bcoh(997818));

                b.Navigation(StringTable.bcoh(998076));

                b.Navigation(StringTable.bcoh(998019));

                b.Navigation(StringTable.bcoh(992681));

                b.Navigation(StringTable.bcoh(992675));

                b.Navigation(StringTable.bcoh(992398));
            });

        // Two navigations on the entity with an indexed int, a bool and a string.
        modelBuilder.Entity(StringTable.bcoh(605784), b =>
            {
                b.Navigation(StringTable.bcoh(992401));

                b.Navigation(StringTable.bcoh(992870));
            });

        // Three navigations on the serial-key entity with four DateTimes.
        modelBuilder.Entity(StringTable.bcoh(604883), b =>
            {
                b.Navigation(StringTable.bcoh(992887));

                b.Navigation(StringTable.bcoh(992171));

                b.Navigation(StringTable.bcoh(992181));
            });

        // One navigation on the entity with an indexed Guid and an indexed int.
        modelBuilder.Entity(StringTable.bcoh(598039), b =>
            {
                b.Navigation(StringTable.bcoh(992157));
            });

        // One navigation on the Guid-keyed entity that has a double column.
        modelBuilder.Entity(StringTable.bcoh(601839), b =>
            {
                b.Navigation(StringTable.bcoh(994660));
            });

        // Final navigation call, on the Guid-keyed entity with two DateTimes.
        modelBuilder.Entity(StringTable.bcoh(600497), b =>
            {
                b.Navigation(StringTable.bcoh(994637));
            });
    }
}
