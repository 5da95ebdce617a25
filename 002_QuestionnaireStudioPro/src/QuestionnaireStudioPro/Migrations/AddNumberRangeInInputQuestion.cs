/*
 * Defines an Entity Framework Core migration for PostgreSQL. Up adds two non-nullable integer
 * columns to one table, each with a default of 0, and Down drops two columns to roll that change
 * back. BuildTargetModel rebuilds, entity by entity, the model the context has once this migration
 * is applied, and EF compares that model with the current one when it scaffolds the next
 * migration. Every table, column, column type, key, index and navigation name is read at run time
 * through StringTable.Get with an integer key, so lines that pass the same key refer to the same
 * schema object. The model is built in three passes: each entity's properties, keys, indexes and
 * table first, then the relationships between entities, then the navigation settings that are
 * left, because a relationship or navigation can only be configured once the types and keys it
 * names already exist.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations;

/// <summary>
/// The DbContext attribute binds this migration to ApplicationDbContext, so EF's tooling and
/// Database.Migrate apply it only for that context. EF writes the Migration attribute's id into its
/// history table after Up succeeds, and it sorts that id against the ids of other migrations to
/// decide the order they run in. The id must therefore stay unique, and it must not change once any
/// database has recorded it.
/// </summary>
[DbContext(typeof(ApplicationDbContext))]
[Migration("20220217141519_AddNumberRangeInInputQuestion")]
public class AddNumberRangeInInputQuestion : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Adds the first integer column. Because the column is non-nullable, PostgreSQL needs a
        // value for rows that already exist. The default of 0 fills those rows, so the ALTER TABLE
        // succeeds on a table that already holds data, and later inserts that leave the column out
        // also store 0.
        migrationBuilder.AddColumn<int>(
            name: StringTable.Get(2496465),
            table: StringTable.Get(2496418),
            type: StringTable.Get(2496444),
            nullable: false,
            defaultValue: 0);

        // Targets the same table key and the same column type key as the first AddColumn, again
        // non-nullable with a default of 0. A row that existed before the migration therefore
        // reads 0 in both new columns until the application writes other values.
        migrationBuilder.AddColumn<int>(
            name: StringTable.Get(2496436),
            table: StringTable.Get(2496418),
            type: StringTable.Get(2496444),
            nullable: false,
            defaultValue: 0);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down runs when the database is migrated back past this migration. Dropping a column
        // discards every value stored in it, so values written after Up ran are lost. Running Up
        // again does not bring them back: the columns come back filled with the default 0.
        migrationBuilder.DropColumn(
            name: StringTable.Get(2496439),
            table: StringTable.Get(2496385));

        // Uses the same table key as the first drop. PostgreSQL raises an error if the named
        // column does not exist in that table, and that error stops the rollback at this step.
        migrationBuilder.DropColumn(
            name: StringTable.Get(2496125),
            table: StringTable.Get(2496385));
    }

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
        modelBuilder
            .HasAnnotation(StringTable.Get(2496078), StringTable.Get(2495452))
            .HasAnnotation(StringTable.Get(2497648), 63);

        // Records that the model needs a PostgreSQL extension. When EF diffs this model against a
        // later one, adding or removing this declaration becomes a migration step that creates or
        // drops the extension.
        modelBuilder.HasPostgresExtension(StringTable.Get(2497784));
        // Sets serial columns, which draw values from a sequence, as the model-wide way to
        // generate integer keys. The UseSerialColumn calls on single properties below record the
        // same choice for each generated key, so a later switch to identity columns would appear
        // as a change in the next diff.
        NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

        // First entity of the first pass. Its int key is generated by the database, and it has
        // three bool columns that share one column type key and three Guid columns that share
        // another. Like every entity in this pass it declares only columns, keys, indexes and a
        // table; its relationships are added in the second pass.
        modelBuilder.Entity(StringTable.Get(2497778), b =>
        {
            // With ValueGeneratedOnAdd on an int key, EF leaves the key out of the INSERT and
            // reads back the value the sequence produced. Callers should therefore not set it. A
            // new entity only gets its real key after SaveChanges.
            b.Property<int>(StringTable.Get(2507530))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2507547));

            // Applies the serial strategy to this key property by name. The key passed here is the
            // same one given to Property just above, which is how both calls reach one column.
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2507530)));

            // bool properties are non-nullable value types, so their columns reject null, and an
            // entity saved without setting one stores false.
            b.Property<bool>(StringTable.Get(2507272))
                .HasColumnType(StringTable.Get(2507266));

            b.Property<bool>(StringTable.Get(2507290))
                .HasColumnType(StringTable.Get(2507266));

            b.Property<bool>(StringTable.Get(2507282))
                .HasColumnType(StringTable.Get(2507266));

            b.Property<Guid>(StringTable.Get(2510300))
                .HasColumnType(StringTable.Get(2510840));

            // string properties without IsRequired are nullable columns in this model, because a
            // snapshot marks required reference-type columns explicitly with IsRequired.
            b.Property<string>(StringTable.Get(2510845))
                .HasColumnType(StringTable.Get(2510792));

            b.Property<Guid>(StringTable.Get(2509122))
                .HasColumnType(StringTable.Get(2510840));

            b.Property<Guid>(StringTable.Get(2509145))
                .HasColumnType(StringTable.Get(2510840));

            // The primary key points at the generated int column by the same key as its Property
            // call; HasKey only accepts a property that has already been declared.
            b.HasKey(StringTable.Get(2507530));

            // With no schema argument, the table maps into the model's default schema.
            b.ToTable(StringTable.Get(2509136));
        });

        // Second entity, keyed by a Guid with ValueGeneratedOnAdd. For a Guid key, EF creates the
        // value on the client when the entity is added, so the key is known before SaveChanges and
        // no database sequence is used. This entity is opened again in the relationship pass and
        // in the navigation pass, and each later call adds to this configuration.
        modelBuilder.Entity(StringTable.Get(2497700), b =>
        {
            b.Property<Guid>(StringTable.Get(2509211))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2509704));

            b.Property<bool>(StringTable.Get(2509709))
                .HasColumnType(StringTable.Get(2509722));

            b.Property<string>(StringTable.Get(2509410))
                .HasColumnType(StringTable.Get(2509434));

            // int properties map to non-nullable columns, so 0 is stored whenever the application
            // never sets one.
            b.Property<int>(StringTable.Get(2509439))
                .HasColumnType(StringTable.Get(2509431));

            b.Property<string>(StringTable.Get(2509391))
                .HasColumnType(StringTable.Get(2509434));

            // A non-key Guid column, indexed below so that lookups and joins on it avoid a full
            // scan.
            b.Property<Guid>(StringTable.Get(2509401))
                .HasColumnType(StringTable.Get(2509704));

            b.Property<string>(StringTable.Get(2509396))
                .HasColumnType(StringTable.Get(2509434));

            b.Property<string>(StringTable.Get(2509350))
                .HasColumnType(StringTable.Get(2509434));

            b.Property<string>(StringTable.Get(2509371))
                .HasColumnType(StringTable.Get(2509434));

            b.Property<string>(StringTable.Get(2509361))
                .HasColumnType(StringTable.Get(2509434));

            // A second non-nullable int column on this entity that shares the first int's column
            // type key.
            b.Property<int>(StringTable.Get(2520566))
                .HasColumnType(StringTable.Get(2509431));

            b.HasKey(StringTable.Get(2509211));

            // Indexes the Guid column declared earlier. The index name is left for EF to derive,
            // because no HasDatabaseName is given.
            b.HasIndex(StringTable.Get(2509401));

            b.ToTable(StringTable.Get(2520518));
        });

        // Serial int key, one indexed Guid column and two nullable strings. In the relationship
        // pass this entity becomes the dependent of a required, cascading many-to-one
        // relationship.
        modelBuilder.Entity(StringTable.Get(2497687), b =>
        {
            b.Property<int>(StringTable.Get(2520091))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2520083));

            // Serial strategy for this key, matching the model-wide default set by
            // UseSerialColumns.
            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2520091)));

            b.Property<Guid>(StringTable.Get(2520299))
                .HasColumnType(StringTable.Get(2520314));

            b.Property<string>(StringTable.Get(2520930))
                .HasColumnType(StringTable.Get(2520935));

            b.Property<string>(StringTable.Get(2520913))
                .HasColumnType(StringTable.Get(2520935));

            b.HasKey(StringTable.Get(2520091));

            // Index on the Guid column. Reads that filter on it, such as loading every row for one
            // Guid, can use the index instead of scanning the table.
            b.HasIndex(StringTable.Get(2520299));

            b.ToTable(StringTable.Get(2520869));
        });

        // Keyed by a string with no value generation. Each insert must supply a non-null value
        // that no other row has, or SaveChanges fails with a primary-key violation. The second
        // string is plain, nullable data.
        modelBuilder.Entity(StringTable.Get(2498465), b =>
        {
            b.Property<string>(StringTable.Get(2521067))
                .HasColumnType(StringTable.Get(2519966));

            b.Property<string>(StringTable.Get(2519955))
                .HasColumnType(StringTable.Get(2519966));

            b.HasKey(StringTable.Get(2521067));

            b.ToTable(StringTable.Get(2519648));
        });

        // The widest entity in the first pass, keyed by a string the application supplies. It
        // mixes nullable int columns, a concurrency token, non-nullable dates, several strings
        // capped by HasMaxLength(256), a nullable DateTimeOffset, three plain indexes, one named
        // index and one unique named index. Its ToTable call passes an explicit null schema.
        modelBuilder.Entity(StringTable.Get(2498060), b =>
        {
            b.Property<string>(StringTable.Get(2519668))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<int>(StringTable.Get(2521587))
                .HasColumnType(StringTable.Get(2521560));

            b.Property<string>(StringTable.Get(2521528))
                .HasColumnType(StringTable.Get(2519570));

            // int? makes this a nullable column, unlike the plain int columns. A row can leave it
            // empty, and an index on it is added further down.
            b.Property<int?>(StringTable.Get(2521522))
                .HasColumnType(StringTable.Get(2521560));

            // A concurrency token. EF adds the value it originally read to the WHERE clause of
            // each UPDATE and DELETE of this row. If another writer changed the column in the
            // meantime, no row matches and SaveChanges throws DbUpdateConcurrencyException. EF
            // does not generate a new token for a string, so the application must write a fresh
            // value on each update for the check to catch anything.
            b.Property<string>(StringTable.Get(2521478))
                .IsConcurrencyToken()
                .HasColumnType(StringTable.Get(2519570));

            b.Property<int?>(StringTable.Get(2521161))
                .HasColumnType(StringTable.Get(2521560));

            // A non-nullable DateTime. Its column type comes from its own key, shared with the
            // second date column below.
            b.Property<DateTime>(StringTable.Get(2521155))
                .HasColumnType(StringTable.Get(2521168));

            b.Property<DateTime>(StringTable.Get(2521148))
                .HasColumnType(StringTable.Get(2521168));

            b.Property<string>(StringTable.Get(2521320))
                .HasColumnType(StringTable.Get(2519570));

            // HasMaxLength records 256 as the limit in the model, and this property uses a column
            // type key that differs from the one used by the unlimited strings of this entity.
            b.Property<string>(StringTable.Get(2516344))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2516274));

            b.Property<bool>(StringTable.Get(2516249))
                .HasColumnType(StringTable.Get(2516456));

            b.Property<string>(StringTable.Get(2516448))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2516422))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2516385))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2516406))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2516381))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2516371))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<bool>(StringTable.Get(2516075))
                .HasColumnType(StringTable.Get(2516456));

            b.Property<bool>(StringTable.Get(2516069))
                .HasColumnType(StringTable.Get(2516456));

            b.Property<string>(StringTable.Get(2516092))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2516085))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2516046))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<bool>(StringTable.Get(2516039))
                .HasColumnType(StringTable.Get(2516456));

            // A nullable DateTimeOffset, so a row can hold no value here, unlike the two
            // non-nullable DateTime columns above.
            b.Property<DateTimeOffset?>(StringTable.Get(2516054))
                .HasColumnType(StringTable.Get(2516004));

            b.Property<string>(StringTable.Get(2515997))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2516274));

            b.Property<string>(StringTable.Get(2516205))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2516274));

            b.Property<string>(StringTable.Get(2516208))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2516137))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<bool>(StringTable.Get(2516552))
                .HasColumnType(StringTable.Get(2516456));

            b.Property<string>(StringTable.Get(2516505))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2515027))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2518802))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<int?>(StringTable.Get(2519019))
                .HasColumnType(StringTable.Get(2521560));

            b.Property<string>(StringTable.Get(2519036))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2518995))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2518945))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2518974))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2518914))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2518663))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2518686))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<bool>(StringTable.Get(2518678))
                .HasColumnType(StringTable.Get(2516456));

            b.Property<string>(StringTable.Get(2517351))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2517284))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2516274));

            b.Property<string>(StringTable.Get(2517486))
                .HasColumnType(StringTable.Get(2519570));

            b.Property<string>(StringTable.Get(2517489))
                .HasColumnType(StringTable.Get(2519570));

            // The primary key is the string column declared first, which the application supplies.
            b.HasKey(StringTable.Get(2519668));

            // Plain, non-unique indexes on the nullable int columns. Many rows may share a value
            // or leave it null.
            b.HasIndex(StringTable.Get(2521522));

            b.HasIndex(StringTable.Get(2521161));

            // A non-unique index whose database name is set explicitly rather than derived by EF.
            // Renaming it in a later model would show up as an index rename in the next migration.
            b.HasIndex(StringTable.Get(2515997))
                .HasDatabaseName(StringTable.Get(2517391));

            // A unique index. A second row with the same value here makes its insert or update
            // fail at SaveChanges. PostgreSQL treats nulls as distinct in a unique index, so
            // several rows may leave this nullable column empty.
            b.HasIndex(StringTable.Get(2516205))
                .IsUnique()
                .HasDatabaseName(StringTable.Get(2517028));

            b.HasIndex(StringTable.Get(2519019));

            // The explicit null schema has the same effect as leaving the argument out: the table
            // goes into the model's default schema.
            b.ToTable(StringTable.Get(2517042), (string)null);
        });

        // Serial int key, three nullable strings and two bools. The navigation pass later
        // configures one navigation on this entity, created by a relationship that has another
        // entity as the dependent.
        modelBuilder.Entity(StringTable.Get(2496812), b =>
        {
            b.Property<int>(StringTable.Get(2517895))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2517614));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2517895)));

            b.Property<string>(StringTable.Get(2517606))
                .HasColumnType(StringTable.Get(2517621));

            b.Property<string>(StringTable.Get(2517578))
                .HasColumnType(StringTable.Get(2517621));

            b.Property<bool>(StringTable.Get(2517599))
                .HasColumnType(StringTable.Get(2517544));

            b.Property<string>(StringTable.Get(2517539))
                .HasColumnType(StringTable.Get(2517621));

            b.Property<bool>(StringTable.Get(2517719))
                .HasColumnType(StringTable.Get(2517544));

            b.HasKey(StringTable.Get(2517895));

            b.ToTable(StringTable.Get(2517670));
        });

        // Serial int key, a bool, a string and an int column that is indexed. In the relationship
        // pass this entity becomes the dependent of a required, cascading relationship.
        modelBuilder.Entity(StringTable.Get(2492252), b =>
        {
            b.Property<int>(StringTable.Get(2517681))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2517687));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2517681)));

            b.Property<bool>(StringTable.Get(2593836))
                .HasColumnType(StringTable.Get(2593851));

            b.Property<string>(StringTable.Get(2593792))
                .HasColumnType(StringTable.Get(2593811));

            // A non-nullable int; the index below covers it.
            b.Property<int>(StringTable.Get(2594042))
                .HasColumnType(StringTable.Get(2517687));

            b.HasKey(StringTable.Get(2517681));

            // Indexes the int column so that reads filtering on it do not scan the whole table.
            b.HasIndex(StringTable.Get(2594042));

            b.ToTable(StringTable.Get(2594035));
        });

        // A small entity with a serial key, one bool and one string. It takes no foreign key in
        // the relationship pass, but the navigation pass configures two navigations on it, which
        // places it on the principal side of other relationships.
        modelBuilder.Entity(StringTable.Get(2490738), b =>
        {
            b.Property<int>(StringTable.Get(2593994))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2593984));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2593994)));

            b.Property<bool>(StringTable.Get(2594427))
                .HasColumnType(StringTable.Get(2594394));

            b.Property<string>(StringTable.Get(2594386))
                .HasColumnType(StringTable.Get(2594391));

            b.HasKey(StringTable.Get(2593994));

            b.ToTable(StringTable.Get(2594348));
        });

        // Serial int key with a broad set of int, string, DateTime and bool columns and no
        // secondary index, so any query that filters on a non-key column scans the table.
        modelBuilder.Entity(StringTable.Get(2490592), b =>
        {
            b.Property<int>(StringTable.Get(2593147))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2593057));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2593147)));

            b.Property<int>(StringTable.Get(2593081))
                .HasColumnType(StringTable.Get(2593057));

            b.Property<string>(StringTable.Get(2593072))
                .HasColumnType(StringTable.Get(2593032));

            b.Property<string>(StringTable.Get(2593037))
                .HasColumnType(StringTable.Get(2593032));

            b.Property<DateTime>(StringTable.Get(2593051))
                .HasColumnType(StringTable.Get(2593256));

            b.Property<string>(StringTable.Get(2593268))
                .HasColumnType(StringTable.Get(2593032));

            b.Property<bool>(StringTable.Get(2593216))
                .HasColumnType(StringTable.Get(2593241));

            b.Property<bool>(StringTable.Get(2593156))
                .HasColumnType(StringTable.Get(2593241));

            b.Property<bool>(StringTable.Get(2593168))
                .HasColumnType(StringTable.Get(2593241));

            b.Property<string>(StringTable.Get(2592876))
                .HasColumnType(StringTable.Get(2593032));

            b.Property<int>(StringTable.Get(2592869))
                .HasColumnType(StringTable.Get(2593057));

            b.Property<string>(StringTable.Get(2592894))
                .HasColumnType(StringTable.Get(2593032));

            b.Property<DateTime>(StringTable.Get(2592887))
                .HasColumnType(StringTable.Get(2593256));

            b.Property<string>(StringTable.Get(2592856))
                .HasColumnType(StringTable.Get(2593032));

            b.Property<string>(StringTable.Get(2592829))
                .HasColumnType(StringTable.Get(2593032));

            b.Property<int>(StringTable.Get(2592818))
                .HasColumnType(StringTable.Get(2593057));

            b.Property<string>(StringTable.Get(2592778))
                .HasColumnType(StringTable.Get(2593032));

            b.Property<string>(StringTable.Get(2592768))
                .HasColumnType(StringTable.Get(2593032));

            b.Property<string>(StringTable.Get(2593366))
                .HasColumnType(StringTable.Get(2593032));

            // The primary key is the serial int declared first; there is no other key or index on
            // this table.
            b.HasKey(StringTable.Get(2593147));

            b.ToTable(StringTable.Get(2593322));
        });

        // Serial key plus three more int columns, one of them indexed. In the relationship pass it
        // is the dependent of a required, cascading relationship whose principal has no collection
        // pointing back.
        modelBuilder.Entity(StringTable.Get(2490577), b =>
        {
            b.Property<int>(StringTable.Get(2593473))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2593497));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2593473)));

            b.Property<int>(StringTable.Get(2593489))
                .HasColumnType(StringTable.Get(2593497));

            b.Property<int>(StringTable.Get(2593451))
                .HasColumnType(StringTable.Get(2593497));

            b.Property<string>(StringTable.Get(2593445))
                .HasColumnType(StringTable.Get(2593457));

            b.Property<bool>(StringTable.Get(2593462))
                .HasColumnType(StringTable.Get(2593409));

            b.Property<int>(StringTable.Get(2593433))
                .HasColumnType(StringTable.Get(2593497));

            b.Property<string>(StringTable.Get(2596293))
                .HasColumnType(StringTable.Get(2593457));

            b.HasKey(StringTable.Get(2593473));

            // Index on one of the int columns; the other two int columns are not indexed.
            b.HasIndex(StringTable.Get(2593433));

            b.ToTable(StringTable.Get(2596318));
        });

        // Serial int key, two strings and two ints, with no index and no relationship in this
        // model.
        modelBuilder.Entity(StringTable.Get(2491241), b =>
        {
            b.Property<int>(StringTable.Get(2596259))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2595556));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2596259)));

            b.Property<string>(StringTable.Get(2589789))
                .HasColumnType(StringTable.Get(2590271));

            b.Property<string>(StringTable.Get(2589587))
                .HasColumnType(StringTable.Get(2590271));

            b.Property<int>(StringTable.Get(2589288))
                .HasColumnType(StringTable.Get(2595556));

            b.Property<int>(StringTable.Get(2591853))
                .HasColumnType(StringTable.Get(2595556));

            b.HasKey(StringTable.Get(2596259));

            b.ToTable(StringTable.Get(2592710));
        });

        // Guid key generated on the client, an indexed Guid column, an int and a string. In the
        // relationship pass it becomes the dependent of a required, cascading relationship.
        modelBuilder.Entity(StringTable.Get(2491178), b =>
        {
            b.Property<Guid>(StringTable.Get(2592665))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2591153));

            b.Property<Guid>(StringTable.Get(2591158))
                .HasColumnType(StringTable.Get(2591153));

            b.Property<int>(StringTable.Get(2591129))
                .HasColumnType(StringTable.Get(2591121));

            b.Property<string>(StringTable.Get(2590825))
                .HasColumnType(StringTable.Get(2590830));

            b.HasKey(StringTable.Get(2592665));

            // Index on the non-key Guid column. Cascading deletes from a principal look up
            // dependents by a column like this, and the index keeps that lookup cheap.
            b.HasIndex(StringTable.Get(2591158));

            b.ToTable(StringTable.Get(2591703));
        });

        // Guid key generated on the client, several nullable strings, an int and an indexed Guid.
        // It is a dependent in the relationship pass and gets three navigations in the navigation
        // pass.
        modelBuilder.Entity(StringTable.Get(2491374), b =>
        {
            b.Property<Guid>(StringTable.Get(2591666))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2591626));

            b.Property<string>(StringTable.Get(2591631))
                .HasColumnType(StringTable.Get(2591646));

            b.Property<string>(StringTable.Get(2591635))
                .HasColumnType(StringTable.Get(2591646));

            b.Property<string>(StringTable.Get(2591341))
                .HasColumnType(StringTable.Get(2591646));

            b.Property<string>(StringTable.Get(2591335))
                .HasColumnType(StringTable.Get(2591646));

            b.Property<int>(StringTable.Get(2591347))
                .HasColumnType(StringTable.Get(2591307));

            b.Property<Guid>(StringTable.Get(2591299))
                .HasColumnType(StringTable.Get(2591626));

            b.Property<string>(StringTable.Get(2591316))
                .HasColumnType(StringTable.Get(2591646));

            b.Property<string>(StringTable.Get(2591273))
                .HasColumnType(StringTable.Get(2591646));

            b.HasKey(StringTable.Get(2591666));

            b.HasIndex(StringTable.Get(2591299));

            b.ToTable(StringTable.Get(2591278));
        });

        // Guid key with several further non-key Guid columns and dates. None of these columns is
        // indexed and the entity takes no relationship in this model, so the Guid columns carry
        // values without foreign-key constraints.
        modelBuilder.Entity(StringTable.Get(2491322), b =>
        {
            b.Property<Guid>(StringTable.Get(2591280))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2591283));

            b.Property<DateTime>(StringTable.Get(2591240))
                .HasColumnType(StringTable.Get(2591237));

            b.Property<string>(StringTable.Get(2591457))
                .HasColumnType(StringTable.Get(2591485));

            b.Property<Guid>(StringTable.Get(2591474))
                .HasColumnType(StringTable.Get(2591283));

            b.Property<string>(StringTable.Get(2591431))
                .HasColumnType(StringTable.Get(2591485));

            b.Property<string>(StringTable.Get(2591452))
                .HasColumnType(StringTable.Get(2591485));

            b.Property<Guid>(StringTable.Get(2591444))
                .HasColumnType(StringTable.Get(2591283));

            b.Property<Guid>(StringTable.Get(2602125))
                .HasColumnType(StringTable.Get(2591283));

            b.Property<DateTime>(StringTable.Get(2602863))
                .HasColumnType(StringTable.Get(2591237));

            b.Property<Guid>(StringTable.Get(2601756))
                .HasColumnType(StringTable.Get(2591283));

            b.HasKey(StringTable.Get(2591280));

            b.ToTable(StringTable.Get(2601927));
        });

        // Guid key generated on the client, with a byte array, a bool, three DateTime columns and
        // three strings.
        modelBuilder.Entity(StringTable.Get(2493545), b =>
        {
            b.Property<Guid>(StringTable.Get(2604529))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2604480));

            // byte[] is a reference type and has no IsRequired, so its column is nullable, like
            // the strings of this entity.
            b.Property<byte[]>(StringTable.Get(2604485))
                .HasColumnType(StringTable.Get(2604127));

            b.Property<bool>(StringTable.Get(2604117))
                .HasColumnType(StringTable.Get(2604076));

            b.Property<DateTime>(StringTable.Get(2604068))
                .HasColumnType(StringTable.Get(2604081));

            b.Property<string>(StringTable.Get(2604061))
                .HasColumnType(StringTable.Get(2604053));

            b.Property<string>(StringTable.Get(2604266))
                .HasColumnType(StringTable.Get(2604053));

            b.Property<DateTime>(StringTable.Get(2604244))
                .HasColumnType(StringTable.Get(2604081));

            b.Property<DateTime>(StringTable.Get(2603055))
                .HasColumnType(StringTable.Get(2604081));

            b.Property<string>(StringTable.Get(2603019))
                .HasColumnType(StringTable.Get(2604053));

            b.HasKey(StringTable.Get(2604529));

            b.ToTable(StringTable.Get(2603205));
        });

        // A long key with the serial strategy gives a 64-bit sequence, so ids can go past
        // 2,147,483,647, where an int key would stop.
        modelBuilder.Entity(StringTable.Get(2493502), b =>
        {
            b.Property<long>(StringTable.Get(2603170))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2603136));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(2603170)));

            b.Property<int>(StringTable.Get(2603143))
                .HasColumnType(StringTable.Get(2603854));

            b.Property<string>(StringTable.Get(2603846))
                .HasColumnType(StringTable.Get(2603865));

            b.Property<bool>(StringTable.Get(2603870))
                .HasColumnType(StringTable.Get(2603818));

            b.Property<DateTime>(StringTable.Get(2603815))
                .HasColumnType(StringTable.Get(2603779));

            b.Property<string>(StringTable.Get(2603914))
                .HasColumnType(StringTable.Get(2603865));

            b.Property<string>(StringTable.Get(2603904))
                .HasColumnType(StringTable.Get(2603865));

            b.Property<string>(StringTable.Get(2603928))
                .HasColumnType(StringTable.Get(2603865));

            b.Property<string>(StringTable.Get(2603643))
                .HasColumnType(StringTable.Get(2603865));

            b.HasKey(StringTable.Get(2603170));

            b.ToTable(StringTable.Get(2597992));
        });

        // Serial int key, three strings and one DateTime, with no index and no relationship in
        // this model.
        modelBuilder.Entity(StringTable.Get(2493978), b =>
        {
            b.Property<int>(StringTable.Get(2598500))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2598503));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2598500)));

            b.Property<string>(StringTable.Get(2598527))
                .HasColumnType(StringTable.Get(2598516));

            b.Property<DateTime>(StringTable.Get(2598473))
                .HasColumnType(StringTable.Get(2598465));

            b.Property<string>(StringTable.Get(2598445))
                .HasColumnType(StringTable.Get(2598516));

            b.Property<string>(StringTable.Get(2598435))
                .HasColumnType(StringTable.Get(2598516));

            b.HasKey(StringTable.Get(2598500));

            b.ToTable(StringTable.Get(2598628));
        });

        // Serial int key with strings, two bools, three DateTime columns and an int. The
        // navigation pass configures four navigations on this entity, which makes it a principal
        // of relationships defined on other entities.
        modelBuilder.Entity(StringTable.Get(2492649), b =>
        {
            b.Property<int>(StringTable.Get(2598604))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2598607));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2598604)));

            b.Property<string>(StringTable.Get(2598571))
                .HasColumnType(StringTable.Get(2597275));

            b.Property<string>(StringTable.Get(2597264))
                .HasColumnType(StringTable.Get(2597275));

            b.Property<DateTime>(StringTable.Get(2596968))
                .HasColumnType(StringTable.Get(2596962));

            b.Property<string>(StringTable.Get(2596942))
                .HasColumnType(StringTable.Get(2597275));

            b.Property<bool>(StringTable.Get(2596920))
                .HasColumnType(StringTable.Get(2596874));

            b.Property<bool>(StringTable.Get(2596866))
                .HasColumnType(StringTable.Get(2596874));

            b.Property<string>(StringTable.Get(2596894))
                .HasColumnType(StringTable.Get(2597275));

            b.Property<string>(StringTable.Get(2597090))
                .HasColumnType(StringTable.Get(2597275));

            b.Property<DateTime>(StringTable.Get(2597109))
                .HasColumnType(StringTable.Get(2596962));

            b.Property<DateTime>(StringTable.Get(2597677))
                .HasColumnType(StringTable.Get(2596962));

            b.Property<string>(StringTable.Get(2597689))
                .HasColumnType(StringTable.Get(2597275));

            b.Property<int>(StringTable.Get(2597640))
                .HasColumnType(StringTable.Get(2598607));

            b.HasKey(StringTable.Get(2598604));

            b.ToTable(StringTable.Get(2597635));
        });

        // A minimal entity with a serial key and one string. The navigation pass configures one
        // navigation on it.
        modelBuilder.Entity(StringTable.Get(2492584), b =>
        {
            b.Property<int>(StringTable.Get(2597656))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2597648));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2597656)));

            b.Property<string>(StringTable.Get(2597864))
                .HasColumnType(StringTable.Get(2597869));

            b.HasKey(StringTable.Get(2597656));

            b.ToTable(StringTable.Get(2597858));
        });

        // Serial key, two strings and two int columns, one of them indexed. In the relationship
        // pass it depends on a principal through a required, cascading foreign key, with no
        // reference navigation on this side.
        modelBuilder.Entity(StringTable.Get(2492571), b =>
        {
            b.Property<int>(StringTable.Get(2597873))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2597876));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2597873)));

            b.Property<string>(StringTable.Get(2597836))
                .HasColumnType(StringTable.Get(2597853));

            b.Property<string>(StringTable.Get(2597842))
                .HasColumnType(StringTable.Get(2597853));

            b.Property<int>(StringTable.Get(2597807))
                .HasColumnType(StringTable.Get(2597876));

            b.Property<int>(StringTable.Get(2597798))
                .HasColumnType(StringTable.Get(2597876));

            b.HasKey(StringTable.Get(2597873));

            b.HasIndex(StringTable.Get(2597807));

            b.ToTable(StringTable.Get(2597822));
        });

        // Keyed by two int columns together, with no value generation. Each pair must be unique
        // and supplied by the application. For example, rows (1, 2) and (1, 3) can both exist, but
        // a second (1, 2) fails with a primary-key violation.
        modelBuilder.Entity(StringTable.Get(2493262), b =>
        {
            b.Property<int>(StringTable.Get(2597775))
                .HasColumnType(StringTable.Get(2600145));

            b.Property<int>(StringTable.Get(2600821))
                .HasColumnType(StringTable.Get(2600145));

            // A composite key, in the order given. Its index serves lookups by the first column
            // alone, which is why only the second column gets a separate index below.
            b.HasKey(StringTable.Get(2597775), StringTable.Get(2600821));

            // The second key column needs its own index because the composite key index cannot
            // serve a search on its second column alone.
            b.HasIndex(StringTable.Get(2600821));

            b.ToTable(StringTable.Get(2600746));
        });

        // Serial key, a string and two int columns, one of them indexed. In the relationship pass
        // it is a dependent with no reference navigation on its side.
        modelBuilder.Entity(StringTable.Get(2493238), b =>
        {
            b.Property<int>(StringTable.Get(2600903))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2600484));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2600903)));

            b.Property<string>(StringTable.Get(2600508))
                .HasColumnType(StringTable.Get(2600458));

            b.Property<int>(StringTable.Get(2600463))
                .HasColumnType(StringTable.Get(2600484));

            b.Property<int>(StringTable.Get(2600454))
                .HasColumnType(StringTable.Get(2600484));

            b.HasKey(StringTable.Get(2600903));

            b.HasIndex(StringTable.Get(2600463));

            b.ToTable(StringTable.Get(2600478));
        });

        // Serial key, one indexed int column and one string. It depends on a principal through a
        // required, cascading relationship.
        modelBuilder.Entity(StringTable.Get(2493432), b =>
        {
            b.Property<int>(StringTable.Get(2600608))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2600578));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2600608)));

            b.Property<int>(StringTable.Get(2600602))
                .HasColumnType(StringTable.Get(2600578));

            b.Property<string>(StringTable.Get(2599173))
                .HasColumnType(StringTable.Get(2599197));

            b.HasKey(StringTable.Get(2600608));

            b.HasIndex(StringTable.Get(2600602));

            b.ToTable(StringTable.Get(2599186));
        });

        // Serial key, four strings and two DateTime columns, with no index and no relationship in
        // this model.
        modelBuilder.Entity(StringTable.Get(2493399), b =>
        {
            b.Property<int>(StringTable.Get(2599403))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2599396));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2599403)));

            b.Property<string>(StringTable.Get(2599420))
                .HasColumnType(StringTable.Get(2599409));

            b.Property<string>(StringTable.Get(2599414))
                .HasColumnType(StringTable.Get(2599409));

            b.Property<DateTime>(StringTable.Get(2599364))
                .HasColumnType(StringTable.Get(2599377));

            b.Property<DateTime>(StringTable.Get(2599357))
                .HasColumnType(StringTable.Get(2599377));

            b.Property<string>(StringTable.Get(2599310))
                .HasColumnType(StringTable.Get(2599409));

            b.Property<string>(StringTable.Get(2599325))
                .HasColumnType(StringTable.Get(2599409));

            b.HasKey(StringTable.Get(2599403));

            b.ToTable(StringTable.Get(2599314));
        });

        // A wide entity keyed by a client-generated Guid. Its columns are bools, nullable strings,
        // ints, floats and one indexed Guid, and one bool has a database default. It is a
        // dependent in the relationship pass and gets six navigations in the navigation pass.
        modelBuilder.Entity(StringTable.Get(2493339), b =>
        {
            b.Property<Guid>(StringTable.Get(2599906))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2610305));

            b.Property<bool>(StringTable.Get(2610310))
                .HasColumnType(StringTable.Get(2611116));

            b.Property<bool>(StringTable.Get(2611108))
                .HasColumnType(StringTable.Get(2611116));

            b.Property<string>(StringTable.Get(2609262))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<int>(StringTable.Get(2611517))
                .HasColumnType(StringTable.Get(2611373));

            b.Property<string>(StringTable.Get(2612206))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<string>(StringTable.Get(2612223))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<bool>(StringTable.Get(2612169))
                .HasColumnType(StringTable.Get(2611116));

            b.Property<bool>(StringTable.Get(2612182))
                .HasColumnType(StringTable.Get(2611116));

            // ValueGeneratedOnAdd together with a database default of false. EF leaves a column
            // out of the INSERT while the property holds the CLR default, so a new row with false
            // gets the database default, which is also false, and a row with true is written as
            // true. Both paths give the stored value the application set.
            b.Property<bool>(StringTable.Get(2612135))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2611116))
                .HasDefaultValue(false);

            b.Property<int>(StringTable.Get(2612151))
                .HasColumnType(StringTable.Get(2611373));

            b.Property<string>(StringTable.Get(2612103))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<string>(StringTable.Get(2612127))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<int>(StringTable.Get(2611819))
                .HasColumnType(StringTable.Get(2611373));

            b.Property<string>(StringTable.Get(2611960))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<string>(StringTable.Get(2611908))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<int>(StringTable.Get(2611882))
                .HasColumnType(StringTable.Get(2611373));

            b.Property<int>(StringTable.Get(2611874))
                .HasColumnType(StringTable.Get(2611373));

            b.Property<Guid>(StringTable.Get(2611897))
                .HasColumnType(StringTable.Get(2610305));

            // float is single precision and keeps about seven significant decimal digits, fewer
            // than the double properties elsewhere in this model.
            b.Property<float>(StringTable.Get(2611871))
                .HasColumnType(StringTable.Get(2606454));

            b.Property<string>(StringTable.Get(2606411))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<float>(StringTable.Get(2606424))
                .HasColumnType(StringTable.Get(2606454));

            b.Property<string>(StringTable.Get(2606420))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<float>(StringTable.Get(2606360))
                .HasColumnType(StringTable.Get(2606454));

            b.Property<string>(StringTable.Get(2606577))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<string>(StringTable.Get(2606906))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<int>(StringTable.Get(2606911))
                .HasColumnType(StringTable.Get(2611373));

            b.Property<string>(StringTable.Get(2606867))
                .HasColumnType(StringTable.Get(2613161));

            b.Property<int>(StringTable.Get(2605334))
                .HasColumnType(StringTable.Get(2611373));

            b.HasKey(StringTable.Get(2599906));

            // Indexes the only non-key Guid column of this entity.
            b.HasIndex(StringTable.Get(2611897));

            b.ToTable(StringTable.Get(2605563));
        });

        // Serial key, two strings and an indexed Guid. It is a dependent in a required, cascading
        // relationship.
        modelBuilder.Entity(StringTable.Get(2493002), b =>
        {
            b.Property<int>(StringTable.Get(2605531))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2605591));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2605531)));

            b.Property<string>(StringTable.Get(2605807))
                .HasColumnType(StringTable.Get(2605796));

            b.Property<string>(StringTable.Get(2605817))
                .HasColumnType(StringTable.Get(2605796));

            b.Property<Guid>(StringTable.Get(2605822))
                .HasColumnType(StringTable.Get(2605769));

            b.HasKey(StringTable.Get(2605531));

            b.HasIndex(StringTable.Get(2605822));

            b.ToTable(StringTable.Get(2605774));
        });

        // Client-generated Guid key with DateTime, bool, string and int columns, one int with a
        // database default. The navigation pass configures twelve navigations on it, more than on
        // any other entity here, so many relationships point at this entity as their principal.
        modelBuilder.Entity(StringTable.Get(2492989), b =>
        {
            b.Property<Guid>(StringTable.Get(2605788))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2608129));

            b.Property<DateTime>(StringTable.Get(2608329))
                .HasColumnType(StringTable.Get(2608285));

            b.Property<string>(StringTable.Get(2609017))
                .HasColumnType(StringTable.Get(2607378));

            b.Property<bool>(StringTable.Get(2607586))
                .HasColumnType(StringTable.Get(2618679));

            b.Property<bool>(StringTable.Get(2618848))
                .HasColumnType(StringTable.Get(2618679));

            b.Property<DateTime>(StringTable.Get(2618826))
                .HasColumnType(StringTable.Get(2608285));

            b.Property<string>(StringTable.Get(2619178))
                .HasColumnType(StringTable.Get(2607378));

            b.Property<string>(StringTable.Get(2619173))
                .HasColumnType(StringTable.Get(2607378));

            b.Property<string>(StringTable.Get(2619186))
                .HasColumnType(StringTable.Get(2607378));

            b.Property<int>(StringTable.Get(2619142))
                .HasColumnType(StringTable.Get(2619328));

            b.Property<int>(StringTable.Get(2617686))
                .HasColumnType(StringTable.Get(2619328));

            b.Property<bool>(StringTable.Get(2617652))
                .HasColumnType(StringTable.Get(2618679));

            b.Property<DateTime>(StringTable.Get(2617603))
                .HasColumnType(StringTable.Get(2608285));

            // An int with a database default of 0. As with the bool default earlier, a new row
            // whose property is still 0 is inserted without this column and gets 0 from the
            // database, so the stored value matches what the application set either way.
            b.Property<int>(StringTable.Get(2617617))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2619328))
                .HasDefaultValue(0);

            b.Property<int>(StringTable.Get(2617829))
                .HasColumnType(StringTable.Get(2619328));

            b.Property<string>(StringTable.Get(2617852))
                .HasColumnType(StringTable.Get(2607378));

            b.Property<string>(StringTable.Get(2618127))
                .HasColumnType(StringTable.Get(2607378));

            b.HasKey(StringTable.Get(2605788));

            b.ToTable(StringTable.Get(2618314));
        });

        // Serial key, a string and a Guid, each with its own index. In the relationship pass it
        // has one optional and one required relationship, and neither principal has a collection
        // pointing back.
        modelBuilder.Entity(StringTable.Get(2493153), b =>
        {
            b.Property<int>(StringTable.Get(2617863))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2618105));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2617863)));

            b.Property<string>(StringTable.Get(2618097))
                .HasColumnType(StringTable.Get(2618048));

            b.Property<Guid>(StringTable.Get(2618053))
                .HasColumnType(StringTable.Get(2618069));

            b.HasKey(StringTable.Get(2617863));

            // Indexes the string column; the next line indexes the Guid, so each can be searched
            // on its own.
            b.HasIndex(StringTable.Get(2618097));

            b.HasIndex(StringTable.Get(2618053));

            b.ToTable(StringTable.Get(2618026));
        });

        // Serial key, an int, a bool, a Guid and a required string, with an alternate key over
        // three of them. It depends on two principals through required, cascading relationships.
        modelBuilder.Entity(StringTable.Get(2493076), b =>
        {
            b.Property<int>(StringTable.Get(2618035))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2620773));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2618035)));

            b.Property<int>(StringTable.Get(2620797))
                .HasColumnType(StringTable.Get(2620773));

            b.Property<bool>(StringTable.Get(2620745))
                .HasColumnType(StringTable.Get(2620739));

            b.Property<Guid>(StringTable.Get(2620763))
                .HasColumnType(StringTable.Get(2620715));

            // IsRequired makes this string column reject null. It belongs to the alternate key
            // below, and key columns cannot be null.
            b.Property<string>(StringTable.Get(2620704))
                .IsRequired()
                .HasColumnType(StringTable.Get(2620711));

            b.HasKey(StringTable.Get(2618035));

            // An alternate key gives a unique constraint over these three columns together. Two
            // rows may share any two of the values but not all three. EF treats key values as
            // fixed, so changing one of these properties on a tracked entity makes SaveChanges
            // throw; to change one, delete the row and insert it again.
            b.HasAlternateKey(StringTable.Get(2620763), StringTable.Get(2620704), StringTable.Get(2620797));

            // A separate index on the string column, for searches on that column alone, which the
            // alternate key's index does not cover because the string is not its first column.
            b.HasIndex(StringTable.Get(2620704));

            b.ToTable(StringTable.Get(2620726));
        });

        // Serial key plus an int and a Guid, each indexed. In the relationship pass it has one
        // relationship that restricts deletes and one that cascades.
        modelBuilder.Entity(StringTable.Get(2504031), b =>
        {
            b.Property<int>(StringTable.Get(2620495))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2620505));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2620495)));

            b.Property<int>(StringTable.Get(2620497))
                .HasColumnType(StringTable.Get(2620505));

            b.Property<Guid>(StringTable.Get(2620460))
                .HasColumnType(StringTable.Get(2620633));

            b.HasKey(StringTable.Get(2620495));

            b.HasIndex(StringTable.Get(2620497));

            b.HasIndex(StringTable.Get(2620460));

            b.ToTable(StringTable.Get(2620638));
        });

        // Serial key, required strings, two Guid columns and one int with database defaults, and a
        // five-column alternate key. It is a dependent in a required, cascading relationship.
        modelBuilder.Entity(StringTable.Get(2503965), b =>
        {
            b.Property<int>(StringTable.Get(2620582))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2620546));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2620582)));

            b.Property<string>(StringTable.Get(2620570))
                .HasColumnType(StringTable.Get(2620565));

            // Required string; it belongs to the alternate key below, so it can never be null.
            b.Property<string>(StringTable.Get(2621168))
                .IsRequired()
                .HasColumnType(StringTable.Get(2620565));

            // A Guid default built with new Guid(string) from a looked-up string each time this
            // model is built. A string not in Guid format would throw FormatException here. A new
            // row whose property is still Guid.Empty is inserted without this column, so the
            // database default applies.
            b.Property<Guid>(StringTable.Get(2621131))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2621147))
                .HasDefaultValue(new Guid(StringTable.Get(2621136)));

            b.Property<string>(StringTable.Get(2621079))
                .IsRequired()
                .HasColumnType(StringTable.Get(2620565));

            b.Property<string>(StringTable.Get(2619710))
                .IsRequired()
                .HasColumnType(StringTable.Get(2620565));

            b.Property<int>(StringTable.Get(2619663))
                .HasColumnType(StringTable.Get(2620546));

            // An int with database default 0, which behaves like the other 0 defaults in this
            // model.
            b.Property<int>(StringTable.Get(2619673))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2620546))
                .HasDefaultValue(0);

            b.Property<Guid>(StringTable.Get(2619864))
                .HasColumnType(StringTable.Get(2621147));

            // A second Guid column with the same default string and the same insert behaviour as
            // the Guid default above.
            b.Property<Guid>(StringTable.Get(2620386))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2621147))
                .HasDefaultValue(new Guid(StringTable.Get(2621136)));

            b.Property<Guid>(StringTable.Get(2619984))
                .HasColumnType(StringTable.Get(2621147));

            b.HasKey(StringTable.Get(2620582));

            // A unique constraint across five columns, including the defaulted Guid: a row is
            // rejected only when all five values match an existing row. These values cannot be
            // changed on a tracked entity once saved, because EF treats key properties as fixed.
            b.HasAlternateKey(StringTable.Get(2621168), StringTable.Get(2619864), StringTable.Get(2621131), StringTable.Get(2621079), StringTable.Get(2619710));

            // A separate index on a Guid from the alternate key, so the Guid can be searched on
            // its own; the five-column index serves searches on its leading column.
            b.HasIndex(StringTable.Get(2619864));

            b.ToTable(StringTable.Get(2620133));
        });

        // A Guid key with no ValueGeneratedOnAdd, so neither EF nor the database creates it; the
        // application must set it before saving. In the relationship pass this entity is the
        // dependent side of a one-to-one relationship.
        modelBuilder.Entity(StringTable.Get(2504134), b =>
        {
            b.Property<Guid>(StringTable.Get(2620104))
                .HasColumnType(StringTable.Get(2620096));

            b.Property<string>(StringTable.Get(2620101))
                .HasColumnType(StringTable.Get(2620124));

            b.Property<string>(StringTable.Get(2620113))
                .HasColumnType(StringTable.Get(2620124));

            b.Property<string>(StringTable.Get(2615004))
                .HasColumnType(StringTable.Get(2620124));

            b.Property<bool>(StringTable.Get(2613312))
                .HasColumnType(StringTable.Get(2613289));

            b.Property<bool>(StringTable.Get(2613281))
                .HasColumnType(StringTable.Get(2613289));

            b.Property<bool>(StringTable.Get(2613250))
                .HasColumnType(StringTable.Get(2613289));

            b.Property<string>(StringTable.Get(2613473))
                .HasColumnType(StringTable.Get(2620124));

            // The primary key is the supplied Guid. An insert that leaves it at Guid.Empty is sent
            // as that value, and a second such row fails with a key violation.
            b.HasKey(StringTable.Get(2620104));

            b.ToTable(StringTable.Get(2613497));
        });

        // Keyed by a supplied Guid, with many bool columns, strings, a nullable int and a nullable
        // TimeSpan. It is also the dependent in a one-to-one relationship.
        modelBuilder.Entity(StringTable.Get(2503780), b =>
        {
            b.Property<Guid>(StringTable.Get(2614141))
                .HasColumnType(StringTable.Get(2614093));

            b.Property<int>(StringTable.Get(2616454))
                .HasColumnType(StringTable.Get(2617191));

            b.Property<bool>(StringTable.Get(2617215))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2617144))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2617220))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2615454))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2615899))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<string>(StringTable.Get(2561397))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<string>(StringTable.Get(2561521))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<bool>(StringTable.Get(2561526))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<string>(StringTable.Get(2561474))
                .HasColumnType(StringTable.Get(2561309));

            // A nullable int, so it can be empty, unlike the plain int column of this entity.
            b.Property<int?>(StringTable.Get(2561495))
                .HasColumnType(StringTable.Get(2617191));

            b.Property<string>(StringTable.Get(2561057))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<string>(StringTable.Get(2561083))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<bool>(StringTable.Get(2561079))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2561259))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<string>(StringTable.Get(2561272))
                .HasColumnType(StringTable.Get(2561309));

            // A nullable TimeSpan with its own column type key; a row may hold no value here.
            b.Property<TimeSpan?>(StringTable.Get(2561229))
                .HasColumnType(StringTable.Get(2561247));

            b.Property<int>(StringTable.Get(2561192))
                .HasColumnType(StringTable.Get(2617191));

            b.Property<string>(StringTable.Get(2561215))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<string>(StringTable.Get(2561165))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<string>(StringTable.Get(2561172))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<bool>(StringTable.Get(2561917))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2561857))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2561836))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2561855))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2560278))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2560496))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<bool>(StringTable.Get(2560453))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<string>(StringTable.Get(2560088))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<bool>(StringTable.Get(2560035))
                .HasColumnType(StringTable.Get(2617120));

            b.Property<string>(StringTable.Get(2560249))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<string>(StringTable.Get(2560168))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<string>(StringTable.Get(2560167))
                .HasColumnType(StringTable.Get(2561309));

            b.Property<string>(StringTable.Get(2560875))
                .HasColumnType(StringTable.Get(2561309));

            // The primary key is the supplied Guid declared first; nothing generates it.
            b.HasKey(StringTable.Get(2614141));

            b.ToTable(StringTable.Get(2560804));
        });

        // Keyed by a supplied Guid, with bools, strings, ints and a long column. It is the
        // dependent side of a one-to-one relationship.
        modelBuilder.Entity(StringTable.Get(2504235), b =>
        {
            b.Property<Guid>(StringTable.Get(2560625))
                .HasColumnType(StringTable.Get(2560585));

            b.Property<bool>(StringTable.Get(2560590))
                .HasColumnType(StringTable.Get(2560708));

            b.Property<string>(StringTable.Get(2563531))
                .HasColumnType(StringTable.Get(2563175));

            b.Property<int>(StringTable.Get(2563149))
                .HasColumnType(StringTable.Get(2563143));

            b.Property<bool>(StringTable.Get(2563156))
                .HasColumnType(StringTable.Get(2560708));

            // A 64-bit long, so values beyond 2,147,483,647, the int limit, fit here.
            b.Property<long>(StringTable.Get(2563130))
                .HasColumnType(StringTable.Get(2563081));

            b.Property<string>(StringTable.Get(2563102))
                .HasColumnType(StringTable.Get(2563175));

            b.Property<string>(StringTable.Get(2563311))
                .HasColumnType(StringTable.Get(2563175));

            b.Property<int>(StringTable.Get(2563269))
                .HasColumnType(StringTable.Get(2563143));

            b.HasKey(StringTable.Get(2560625));

            b.ToTable(StringTable.Get(2563761));
        });

        // Serial key, a string and a Guid with a unique index. In the relationship pass it is the
        // dependent in a one-to-one relationship.
        modelBuilder.Entity(StringTable.Get(2503118), b =>
        {
            b.Property<int>(StringTable.Get(2562395))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2562304));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2562395)));

            b.Property<string>(StringTable.Get(2562328))
                .HasColumnType(StringTable.Get(2562321));

            b.Property<Guid>(StringTable.Get(2557624))
                .HasColumnType(StringTable.Get(2556256));

            b.HasKey(StringTable.Get(2562395));

            // A unique index on the Guid, so each Guid value can appear in at most one row. A
            // second insert with the same value fails at SaveChanges.
            b.HasIndex(StringTable.Get(2557624))
                .IsUnique();

            b.ToTable(StringTable.Get(2555916));
        });

        // Serial key, an int, an indexed Guid and a string. It depends on a principal through a
        // required, cascading relationship.
        modelBuilder.Entity(StringTable.Get(2503395), b =>
        {
            b.Property<int>(StringTable.Get(2556493))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2556480));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2556493)));

            b.Property<int>(StringTable.Get(2556471))
                .HasColumnType(StringTable.Get(2556480));

            b.Property<Guid>(StringTable.Get(2556429))
                .HasColumnType(StringTable.Get(2556445));

            b.Property<string>(StringTable.Get(2556434))
                .HasColumnType(StringTable.Get(2556650));

            b.HasKey(StringTable.Get(2556493));

            b.HasIndex(StringTable.Get(2556429));

            b.ToTable(StringTable.Get(2556655));
        });

        // Serial key, an indexed Guid and two nullable DateTime columns. It depends on a principal
        // through a required, cascading relationship.
        modelBuilder.Entity(StringTable.Get(2503328), b =>
        {
            b.Property<int>(StringTable.Get(2556657))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2556660));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2556657)));

            // DateTime? makes this column nullable, so a row can leave it empty; the second
            // nullable date below works the same way.
            b.Property<DateTime?>(StringTable.Get(2556620))
                .HasColumnType(StringTable.Get(2556612));

            b.Property<Guid>(StringTable.Get(2559231))
                .HasColumnType(StringTable.Get(2559183));

            b.Property<DateTime?>(StringTable.Get(2559172))
                .HasColumnType(StringTable.Get(2556612));

            b.HasKey(StringTable.Get(2556657));

            b.HasIndex(StringTable.Get(2559231));

            b.ToTable(StringTable.Get(2559198));
        });

        // Serial key, an indexed int, a bool and a string. It is a dependent in the relationship
        // pass and gets two navigations in the navigation pass.
        modelBuilder.Entity(StringTable.Get(2506215), b =>
        {
            b.Property<int>(StringTable.Get(2559141))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2559160));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2559141)));

            b.Property<int>(StringTable.Get(2559152))
                .HasColumnType(StringTable.Get(2559160));

            b.Property<bool>(StringTable.Get(2559520))
                .HasColumnType(StringTable.Get(2558360));

            b.Property<string>(StringTable.Get(2558113))
                .HasColumnType(StringTable.Get(2558101));

            b.HasKey(StringTable.Get(2559141));

            b.HasIndex(StringTable.Get(2559152));

            b.ToTable(StringTable.Get(2558826));
        });

        // Client-generated Guid key with several Guid, string, DateTime, bool and int columns, of
        // which only one Guid is indexed. It depends on a principal that has no collection
        // pointing back.
        modelBuilder.Entity(StringTable.Get(2506196), b =>
        {
            b.Property<Guid>(StringTable.Get(2558973))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2558879));

            b.Property<DateTime>(StringTable.Get(2558613))
                .HasColumnType(StringTable.Get(2569346));

            b.Property<string>(StringTable.Get(2570047))
                .HasColumnType(StringTable.Get(2570129));

            b.Property<Guid>(StringTable.Get(2568499))
                .HasColumnType(StringTable.Get(2558879));

            b.Property<Guid>(StringTable.Get(2568583))
                .HasColumnType(StringTable.Get(2558879));

            b.Property<string>(StringTable.Get(2571565))
                .HasColumnType(StringTable.Get(2570129));

            b.Property<string>(StringTable.Get(2571554))
                .HasColumnType(StringTable.Get(2570129));

            b.Property<string>(StringTable.Get(2571578))
                .HasColumnType(StringTable.Get(2570129));

            b.Property<string>(StringTable.Get(2571534))
                .HasColumnType(StringTable.Get(2570129));

            b.Property<string>(StringTable.Get(2571546))
                .HasColumnType(StringTable.Get(2570129));

            b.Property<DateTime>(StringTable.Get(2571539))
                .HasColumnType(StringTable.Get(2569346));

            b.Property<bool>(StringTable.Get(2571758))
                .HasColumnType(StringTable.Get(2571774));

            b.Property<Guid>(StringTable.Get(2572069))
                .HasColumnType(StringTable.Get(2558879));

            b.Property<int>(StringTable.Get(2572092))
                .HasColumnType(StringTable.Get(2572087));

            b.HasKey(StringTable.Get(2558973));

            b.HasIndex(StringTable.Get(2568499));

            b.ToTable(StringTable.Get(2572047));
        });

        // Serial key with strings, ints, several DateTime columns, a double and a Guid. Besides
        // the key it indexes the key column and the Guid. It is a dependent in a required,
        // cascading relationship and gets three navigations in the navigation pass.
        modelBuilder.Entity(StringTable.Get(2506131), b =>
        {
            b.Property<int>(StringTable.Get(2572039))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2572058));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2572039)));

            b.Property<string>(StringTable.Get(2572050))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<int>(StringTable.Get(2572268))
                .HasColumnType(StringTable.Get(2572058));

            b.Property<string>(StringTable.Get(2572234))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<string>(StringTable.Get(2572226))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<DateTime>(StringTable.Get(2572248))
                .HasColumnType(StringTable.Get(2572240));

            b.Property<string>(StringTable.Get(2570606))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<string>(StringTable.Get(2570620))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<string>(StringTable.Get(2570613))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<string>(StringTable.Get(2570530))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<bool>(StringTable.Get(2570533))
                .HasColumnType(StringTable.Get(2570558));

            b.Property<string>(StringTable.Get(2570550))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<string>(StringTable.Get(2570699))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<Guid>(StringTable.Get(2570689))
                .HasColumnType(StringTable.Get(2570352));

            b.Property<string>(StringTable.Get(2570357))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<string>(StringTable.Get(2570316))
                .HasColumnType(StringTable.Get(2572055));

            b.Property<DateTime>(StringTable.Get(2570309))
                .HasColumnType(StringTable.Get(2572240));

            b.Property<DateTime>(StringTable.Get(2570281))
                .HasColumnType(StringTable.Get(2572240));

            b.Property<DateTime>(StringTable.Get(2570275))
                .HasColumnType(StringTable.Get(2572240));

            // A non-nullable double, which holds about fifteen significant decimal digits, more
            // than the float columns elsewhere in this model.
            b.Property<double>(StringTable.Get(2570301))
                .HasColumnType(StringTable.Get(2570249));

            b.Property<string>(StringTable.Get(2570437))
                .HasColumnType(StringTable.Get(2572055));

            b.HasKey(StringTable.Get(2572039));

            b.HasIndex(StringTable.Get(2572039));

            b.HasIndex(StringTable.Get(2570689));

            b.ToTable(StringTable.Get(2570463));
        });

        // Serial key, strings, a DateTime, a double, a Guid and an int, with an alternate key over
        // the Guid and the int. It depends on two principals through required, cascading
        // relationships.
        modelBuilder.Entity(StringTable.Get(2505799), b =>
        {
            b.Property<int>(StringTable.Get(2570980))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2571005));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2570980)));

            b.Property<string>(StringTable.Get(2570997))
                .HasColumnType(StringTable.Get(2570958));

            b.Property<string>(StringTable.Get(2570947))
                .HasColumnType(StringTable.Get(2570958));

            b.Property<DateTime>(StringTable.Get(2570975))
                .HasColumnType(StringTable.Get(2570964));

            b.Property<double>(StringTable.Get(2570928))
                .HasColumnType(StringTable.Get(2570935));

            b.Property<Guid>(StringTable.Get(2570904))
                .HasColumnType(StringTable.Get(2570899));

            b.Property<int>(StringTable.Get(2565480))
                .HasColumnType(StringTable.Get(2571005));

            b.Property<string>(StringTable.Get(2565477))
                .HasColumnType(StringTable.Get(2570958));

            b.HasKey(StringTable.Get(2570980));

            // A unique constraint over the Guid and int together: the same Guid may appear with
            // different ints, but each pair appears only once. These two properties cannot be
            // changed after saving.
            b.HasAlternateKey(StringTable.Get(2570904), StringTable.Get(2565480));

            // Separate indexes on each alternate key column; this one and the next serve searches
            // on either column alone.
            b.HasIndex(StringTable.Get(2570904));

            b.HasIndex(StringTable.Get(2565480));

            b.ToTable(StringTable.Get(2565491));
        });

        // Serial key, two strings, a DateTime, a Guid and an int. Its alternate key puts the int
        // first, then the Guid, and the entity has two required, cascading relationships.
        modelBuilder.Entity(StringTable.Get(2505138), b =>
        {
            b.Property<int>(StringTable.Get(2565445))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2565464));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2565445)));

            b.Property<string>(StringTable.Get(2565456))
                .HasColumnType(StringTable.Get(2565417));

            b.Property<string>(StringTable.Get(2565422))
                .HasColumnType(StringTable.Get(2565417));

            b.Property<DateTime>(StringTable.Get(2565434))
                .HasColumnType(StringTable.Get(2565439));

            b.Property<Guid>(StringTable.Get(2565403))
                .HasColumnType(StringTable.Get(2565614));

            b.Property<int>(StringTable.Get(2565603))
                .HasColumnType(StringTable.Get(2565464));

            b.HasKey(StringTable.Get(2565445));

            // A unique pair of int and Guid. Its index serves searches on the int alone, so only
            // the Guid gets its own index below.
            b.HasAlternateKey(StringTable.Get(2565603), StringTable.Get(2565403));

            // Indexes the Guid, the second alternate key column, which the composite index cannot
            // serve alone.
            b.HasIndex(StringTable.Get(2565403));

            b.ToTable(StringTable.Get(2565628));
        });

        // Serial key, a DateTime, a string, a Guid and an int, both of the last two indexed. It is
        // a dependent in two required, cascading relationships and gets one navigation in the
        // navigation pass.
        modelBuilder.Entity(StringTable.Get(2505666), b =>
        {
            b.Property<int>(StringTable.Get(2565574))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2565593));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2565574)));

            b.Property<DateTime>(StringTable.Get(2565585))
                .HasColumnType(StringTable.Get(2565148));

            b.Property<string>(StringTable.Get(2565371))
                .HasColumnType(StringTable.Get(2565360));

            b.Property<Guid>(StringTable.Get(2565311))
                .HasColumnType(StringTable.Get(2565988));

            b.Property<int>(StringTable.Get(2566009))
                .HasColumnType(StringTable.Get(2565593));

            b.HasKey(StringTable.Get(2565574));

            b.HasIndex(StringTable.Get(2565311));

            b.HasIndex(StringTable.Get(2566009));

            b.ToTable(StringTable.Get(2566006));
        });

        // Serial key with three Guid columns, a DateTime and an int; two of the Guids and the int
        // are indexed. In the relationship pass all three relationships cascade, so deleting any
        // one of the three principals removes the rows that point to it.
        modelBuilder.Entity(StringTable.Get(2499736), b =>
        {
            b.Property<int>(StringTable.Get(2565968))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2565971));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2565968)));

            b.Property<Guid>(StringTable.Get(2565931))
                .HasColumnType(StringTable.Get(2565895));

            b.Property<DateTime>(StringTable.Get(2564437))
                .HasColumnType(StringTable.Get(2564140));

            b.Property<Guid>(StringTable.Get(2564271))
                .HasColumnType(StringTable.Get(2565895));

            b.Property<Guid>(StringTable.Get(2564274))
                .HasColumnType(StringTable.Get(2565895));

            b.Property<int>(StringTable.Get(2564237))
                .HasColumnType(StringTable.Get(2565971));

            b.HasKey(StringTable.Get(2565968));

            b.HasIndex(StringTable.Get(2564271));

            b.HasIndex(StringTable.Get(2564274));

            b.HasIndex(StringTable.Get(2564237));

            b.ToTable(StringTable.Get(2564250));
        });

        // Serial key, strings, two DateTime columns, three bools and an int, with no index and no
        // relationship in this model.
        modelBuilder.Entity(StringTable.Get(2498943), b =>
        {
            b.Property<int>(StringTable.Get(2564978))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2564941));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2564978)));

            b.Property<string>(StringTable.Get(2564933))
                .HasColumnType(StringTable.Get(2564954));

            b.Property<string>(StringTable.Get(2565045))
                .HasColumnType(StringTable.Get(2564954));

            b.Property<DateTime>(StringTable.Get(2564996))
                .HasColumnType(StringTable.Get(2565009));

            b.Property<DateTime>(StringTable.Get(2564733))
                .HasColumnType(StringTable.Get(2565009));

            b.Property<string>(StringTable.Get(2567331))
                .HasColumnType(StringTable.Get(2564954));

            b.Property<bool>(StringTable.Get(2567345))
                .HasColumnType(StringTable.Get(2567714));

            b.Property<bool>(StringTable.Get(2567738))
                .HasColumnType(StringTable.Get(2567714));

            b.Property<bool>(StringTable.Get(2567690))
                .HasColumnType(StringTable.Get(2567714));

            b.Property<string>(StringTable.Get(2567704))
                .HasColumnType(StringTable.Get(2564954));

            b.Property<string>(StringTable.Get(2567696))
                .HasColumnType(StringTable.Get(2564954));

            b.Property<int>(StringTable.Get(2567913))
                .HasColumnType(StringTable.Get(2564941));

            b.HasKey(StringTable.Get(2564978));

            b.ToTable(StringTable.Get(2567918));
        });

        // Serial key, two nullable doubles, an indexed Guid and a string. It depends on a
        // principal through a required, cascading relationship.
        modelBuilder.Entity(StringTable.Get(2498988), b =>
        {
            b.Property<int>(StringTable.Get(2567923))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2567926));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2567923)));

            // double? makes this column nullable, so a missing number is stored as null rather
            // than 0.
            b.Property<double?>(StringTable.Get(2567886))
                .HasColumnType(StringTable.Get(2567875));

            b.Property<Guid>(StringTable.Get(2567892))
                .HasColumnType(StringTable.Get(2567844));

            b.Property<string>(StringTable.Get(2567865))
                .HasColumnType(StringTable.Get(2567870));

            b.Property<double?>(StringTable.Get(2567859))
                .HasColumnType(StringTable.Get(2567875));

            b.HasKey(StringTable.Get(2567923));

            b.HasIndex(StringTable.Get(2567892));

            b.ToTable(StringTable.Get(2567862));
        });

        // Serial key, two DateTime columns, a bool and two strings, one of them indexed. In the
        // relationship pass it has an optional relationship with no collection on the principal.
        modelBuilder.Entity(StringTable.Get(2498668), b =>
        {
            b.Property<int>(StringTable.Get(2567814))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2567833));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2567814)));

            b.Property<DateTime>(StringTable.Get(2567825))
                .HasColumnType(StringTable.Get(2566510));

            b.Property<DateTime>(StringTable.Get(2566474))
                .HasColumnType(StringTable.Get(2566510));

            b.Property<bool>(StringTable.Get(2566467))
                .HasColumnType(StringTable.Get(2566490));

            b.Property<string>(StringTable.Get(2566482))
                .HasColumnType(StringTable.Get(2566487));

            b.Property<string>(StringTable.Get(2566401))
                .HasColumnType(StringTable.Get(2566487));

            b.HasKey(StringTable.Get(2567814));

            b.HasIndex(StringTable.Get(2566401));

            b.ToTable(StringTable.Get(2566424));
        });

        // Keyed by a string the application supplies, with a concurrency token, a required
        // discriminator column and two strings capped at 256. The second capped string has a
        // unique named index. The discriminator makes this the root of a table-per-hierarchy
        // mapping.
        modelBuilder.Entity(StringTable.Get(2498617), b =>
        {
            b.Property<string>(StringTable.Get(2566418))
                .HasColumnType(StringTable.Get(2566235));

            // A concurrency token: each UPDATE and DELETE includes the value originally read, and
            // a mismatch makes SaveChanges throw DbUpdateConcurrencyException. The token only
            // catches conflicts if the application writes a fresh value on every update.
            b.Property<string>(StringTable.Get(2566224))
                .IsConcurrencyToken()
                .HasColumnType(StringTable.Get(2566235));

            // The required string that the HasDiscriminator call below uses; each row must carry a
            // type value, so the column rejects null.
            b.Property<string>(StringTable.Get(2566177))
                .IsRequired()
                .HasColumnType(StringTable.Get(2566235));

            // Capped at 256 in the model, with a column type key different from the entity's other
            // strings, as is the next property.
            b.Property<string>(StringTable.Get(2566207))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2566196));

            b.Property<string>(StringTable.Get(2566171))
                .HasMaxLength(256)
                .HasColumnType(StringTable.Get(2566196));

            b.HasKey(StringTable.Get(2566418));

            // A unique named index on the second capped string. Two rows with the same value fail
            // at save, while several rows may leave it null because PostgreSQL treats nulls as
            // distinct.
            b.HasIndex(StringTable.Get(2566171))
                .IsUnique()
                .HasDatabaseName(StringTable.Get(2567018));

            b.ToTable(StringTable.Get(2566953), (string)null);

            // A table-per-hierarchy discriminator: rows of this type store the value from the key
            // in the required column above, and EF fills it on insert and filters queries by it.
            // Writing another value into it by hand would make EF read the row as a different type
            // or skip it.
            b.HasDiscriminator<string>(StringTable.Get(2566177)).HasValue(StringTable.Get(2566949));
        });

        // Serial key, two nullable strings and a required, indexed string. Its ToTable passes an
        // explicit null schema, and in the relationship pass it has a required foreign key with no
        // navigation on either side.
        modelBuilder.Entity(StringTable.Get(2499398), b =>
        {
            b.Property<int>(StringTable.Get(2566962))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2566965));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2566962)));

            b.Property<string>(StringTable.Get(2566925))
                .HasColumnType(StringTable.Get(2566919));

            b.Property<string>(StringTable.Get(2566940))
                .HasColumnType(StringTable.Get(2566919));

            // Required string that is also indexed below, so reads that select rows by it can use
            // the index.
            b.Property<string>(StringTable.Get(2566935))
                .IsRequired()
                .HasColumnType(StringTable.Get(2566919));

            b.HasKey(StringTable.Get(2566962));

            b.HasIndex(StringTable.Get(2566935));

            b.ToTable(StringTable.Get(2567150), (string)null);
        });

        // Same shape as the entity above: serial key, two nullable strings, and a required,
        // indexed string that acts as a required foreign key with no navigations.
        modelBuilder.Entity(StringTable.Get(2502142), b =>
        {
            b.Property<int>(StringTable.Get(2566892))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2566904));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2566892)));

            b.Property<string>(StringTable.Get(2566896))
                .HasColumnType(StringTable.Get(2566858));

            b.Property<string>(StringTable.Get(2566863))
                .HasColumnType(StringTable.Get(2566858));

            b.Property<string>(StringTable.Get(2566874))
                .IsRequired()
                .HasColumnType(StringTable.Get(2566858));

            b.HasKey(StringTable.Get(2566892));

            b.HasIndex(StringTable.Get(2566874));

            b.ToTable(StringTable.Get(2566865), (string)null);
        });

        // Keyed by two strings together with no generation, so each pair must be supplied and
        // unique. The required string is indexed, and the entity has one required, cascading
        // relationship with no navigations.
        modelBuilder.Entity(StringTable.Get(2500882), b =>
        {
            b.Property<string>(StringTable.Get(2566818))
                .HasColumnType(StringTable.Get(2566832));

            b.Property<string>(StringTable.Get(2566837))
                .HasColumnType(StringTable.Get(2566832));

            b.Property<string>(StringTable.Get(2566785))
                .HasColumnType(StringTable.Get(2566832));

            b.Property<string>(StringTable.Get(2566805))
                .IsRequired()
                .HasColumnType(StringTable.Get(2566832));

            // Composite key on two strings, in this order; its index serves searches on the first
            // string alone.
            b.HasKey(StringTable.Get(2566818), StringTable.Get(2566837));

            b.HasIndex(StringTable.Get(2566805));

            b.ToTable(StringTable.Get(2577772), (string)null);
        });

        // Keyed by two strings, with the second also indexed on its own. In the relationship pass
        // both strings' entity depends on two principals, each through a required, cascading
        // foreign key.
        modelBuilder.Entity(StringTable.Get(2501082), b =>
        {
            b.Property<string>(StringTable.Get(2577789))
                .HasColumnType(StringTable.Get(2577780));

            b.Property<string>(StringTable.Get(2577737))
                .HasColumnType(StringTable.Get(2577780));

            // For example, rows (a, b) and (a, c) can both exist, but a second (a, b) is rejected.
            // The separate index below serves searches on the second string alone.
            b.HasKey(StringTable.Get(2577789), StringTable.Get(2577737));

            b.HasIndex(StringTable.Get(2577737));

            b.ToTable(StringTable.Get(2577728), (string)null);
        });

        // Keyed by three strings together, plus one more nullable string that is not part of the
        // key. It has one required, cascading relationship with no navigations.
        modelBuilder.Entity(StringTable.Get(2500993), b =>
        {
            b.Property<string>(StringTable.Get(2577744))
                .HasColumnType(StringTable.Get(2577751));

            b.Property<string>(StringTable.Get(2577708))
                .HasColumnType(StringTable.Get(2577751));

            b.Property<string>(StringTable.Get(2577722))
                .HasColumnType(StringTable.Get(2577751));

            b.Property<string>(StringTable.Get(2577727))
                .HasColumnType(StringTable.Get(2577751));

            // A three-part key: a new row conflicts only when all three values match an existing
            // row, and key values cannot be changed after saving.
            b.HasKey(StringTable.Get(2577744), StringTable.Get(2577708), StringTable.Get(2577722));

            b.ToTable(StringTable.Get(2577717), (string)null);
        });

        // Client-generated Guid key with another indexed Guid, an int and a further Guid. It
        // depends on a principal with no collection pointing back.
        modelBuilder.Entity(StringTable.Get(2500681), b =>
        {
            b.Property<Guid>(StringTable.Get(2578377))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2578373));

            b.Property<Guid>(StringTable.Get(2578345))
                .HasColumnType(StringTable.Get(2578373));

            b.Property<int>(StringTable.Get(2578365))
                .HasColumnType(StringTable.Get(2578313));

            b.Property<Guid>(StringTable.Get(2577926))
                .HasColumnType(StringTable.Get(2578373));

            b.HasKey(StringTable.Get(2578377));

            b.HasIndex(StringTable.Get(2578345));

            b.ToTable(StringTable.Get(2577937));
        });

        // Client-generated Guid key with two strings, and no index or relationship in this model.
        modelBuilder.Entity(StringTable.Get(2500656), b =>
        {
            b.Property<Guid>(StringTable.Get(2578171))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2578085));

            b.Property<string>(StringTable.Get(2578106))
                .HasColumnType(StringTable.Get(2578102));

            b.Property<string>(StringTable.Get(2578059))
                .HasColumnType(StringTable.Get(2578102));

            b.HasKey(StringTable.Get(2578171));

            b.ToTable(StringTable.Get(2578052));
        });

        // Serial key with two strings, and no index or relationship in this model.
        modelBuilder.Entity(StringTable.Get(2500832), b =>
        {
            b.Property<int>(StringTable.Get(2578070))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2576745));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2578070)));

            b.Property<string>(StringTable.Get(2576737))
                .HasColumnType(StringTable.Get(2576760));

            b.Property<string>(StringTable.Get(2576765))
                .HasColumnType(StringTable.Get(2576760));

            b.HasKey(StringTable.Get(2578070));

            b.ToTable(StringTable.Get(2576753));
        });

        // Serial key, an indexed string and an indexed int. In the relationship pass the string
        // takes part in an optional relationship and the int in a required one, judging only by
        // which has IsRequired.
        modelBuilder.Entity(StringTable.Get(2501483), b =>
        {
            b.Property<int>(StringTable.Get(2576729))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2576732));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2576729)));

            b.Property<string>(StringTable.Get(2576724))
                .HasColumnType(StringTable.Get(2576678));

            b.Property<int>(StringTable.Get(2576699))
                .HasColumnType(StringTable.Get(2576732));

            b.HasKey(StringTable.Get(2576729));

            b.HasIndex(StringTable.Get(2576724));

            b.HasIndex(StringTable.Get(2576699));

            b.ToTable(StringTable.Get(2576665));
        });

        // Client-generated Guid key, a bool, two DateTime columns, an indexed Guid and a string.
        // It is a dependent in a required, cascading relationship.
        modelBuilder.Entity(StringTable.Get(2501392), b =>
        {
            b.Property<Guid>(StringTable.Get(2576850))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2576813));

            b.Property<bool>(StringTable.Get(2576802))
                .HasColumnType(StringTable.Get(2576828));

            b.Property<DateTime>(StringTable.Get(2576482))
                .HasColumnType(StringTable.Get(2576511));

            b.Property<DateTime>(StringTable.Get(2576475))
                .HasColumnType(StringTable.Get(2576511));

            b.Property<Guid>(StringTable.Get(2576470))
                .HasColumnType(StringTable.Get(2576813));

            b.Property<string>(StringTable.Get(2576422))
                .HasColumnType(StringTable.Get(2576442));

            b.HasKey(StringTable.Get(2576850));

            b.HasIndex(StringTable.Get(2576470));

            b.ToTable(StringTable.Get(2576447));
        });

        // Serial key, an int, and a string and a Guid that each have their own index. One of its
        // two relationships is optional and the other required and cascading.
        modelBuilder.Entity(StringTable.Get(2512059), b =>
        {
            b.Property<int>(StringTable.Get(2576389))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2576408));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2576389)));

            b.Property<int>(StringTable.Get(2576400))
                .HasColumnType(StringTable.Get(2576408));

            b.Property<string>(StringTable.Get(2576589))
                .HasColumnType(StringTable.Get(2576607));

            b.Property<Guid>(StringTable.Get(2576596))
                .HasColumnType(StringTable.Get(2576548));

            b.HasKey(StringTable.Get(2576389));

            b.HasIndex(StringTable.Get(2576589));

            b.HasIndex(StringTable.Get(2576596));

            b.ToTable(StringTable.Get(2576569));
        });

        // Client-generated Guid key, three ints, an indexed Guid and a bool. It depends on a
        // principal with no collection pointing back.
        modelBuilder.Entity(StringTable.Get(2511660), b =>
        {
            b.Property<Guid>(StringTable.Get(2576517))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2576536));

            b.Property<int>(StringTable.Get(2576541))
                .HasColumnType(StringTable.Get(2577259));

            b.Property<int>(StringTable.Get(2577251))
                .HasColumnType(StringTable.Get(2577259));

            b.Property<int>(StringTable.Get(2577279))
                .HasColumnType(StringTable.Get(2577259));

            b.Property<Guid>(StringTable.Get(2577270))
                .HasColumnType(StringTable.Get(2576536));

            b.Property<bool>(StringTable.Get(2577244))
                .HasColumnType(StringTable.Get(2577239));

            b.HasKey(StringTable.Get(2576517));

            b.HasIndex(StringTable.Get(2577270));

            b.ToTable(StringTable.Get(2577199));
        });

        // Serial key, a string and an indexed int. It has one required, cascading relationship.
        modelBuilder.Entity(StringTable.Get(2511840), b =>
        {
            b.Property<int>(StringTable.Get(2577207))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2576991));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2577207)));

            b.Property<string>(StringTable.Get(2576983))
                .HasColumnType(StringTable.Get(2577073));

            b.Property<int>(StringTable.Get(2577078))
                .HasColumnType(StringTable.Get(2576991));

            b.HasKey(StringTable.Get(2577207));

            b.HasIndex(StringTable.Get(2577078));

            b.ToTable(StringTable.Get(2577027));
        });

        // Serial key, two strings, a DateTime, a double and two ints, one of them indexed. It has
        // one required, cascading relationship.
        modelBuilder.Entity(StringTable.Get(2511596), b =>
        {
            b.Property<int>(StringTable.Get(2579809))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringTable.Get(2579839));

            NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2579809)));

            b.Property<string>(StringTable.Get(2579831))
                .HasColumnType(StringTable.Get(2579791));

            b.Property<DateTime>(StringTable.Get(2579767))
                .HasColumnType(StringTable.Get(2579724));

            b.Property<string>(StringTable.Get(2579944))
                .HasColumnType(StringTable.Get(2579791));

            b.Property<double>(StringTable.Get(2579937))
                .HasColumnType(StringTable.Get(2579960));

            b.Property<int>(StringTable.Get(2579913))
                .HasColumnType(StringTable.Get(2579839));

            b.Property<int>(StringTable.Get(2579932))
                .HasColumnType(StringTable.Get(2579839));

            b.HasKey(StringTable.Get(2579809));

            b.HasIndex(StringTable.Get(2579913));

            b.ToTable(StringTable.Get(2579923));
        });

        // A derived entity. With a base type and no ToTable of its own, it shares the base type's
        // table (table-per-hierarchy). It declares no key because it inherits the base key, and
        // its own properties become extra columns on that table.
        modelBuilder.Entity(StringTable.Get(2513939), b =>
        {
            // Must name a type that is defined in the model, which is why this block comes after
            // every root entity of the first pass.
            b.HasBaseType(StringTable.Get(2579557));

            b.Property<string>(StringTable.Get(2579503))
                .HasColumnType(StringTable.Get(2579515));

            // A column that exists only for this derived type. EF makes such columns nullable in
            // the shared table, because rows of other types in the hierarchy have no value for
            // them.
            b.Property<bool>(StringTable.Get(2579504))
                .HasColumnType(StringTable.Get(2579457));

            // HasDiscriminator with no property name reuses the discriminator column set up on the
            // base type, and HasValue sets the value that marks rows of this derived type.
            b.HasDiscriminator().HasValue(StringTable.Get(2579481));
        });

        // Start of the second pass. Calling Entity again with a key from the first pass adds to
        // that entity rather than replacing it. Here the entity becomes the dependent of a
        // required many-to-one relationship: its foreign key is non-nullable, and deleting a
        // principal row makes the database delete the rows that point to it.
        modelBuilder.Entity(StringTable.Get(2497700), b =>
        {
            b.HasOne(StringTable.Get(2579689), StringTable.Get(2579672))
                .WithMany(StringTable.Get(2579665))
                .HasForeignKey(StringTable.Get(2579631))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // Navigation configures the reference navigation that HasOne just created. It has to
            // come after HasOne, because EF throws when asked to configure a navigation it does
            // not yet know.
            b.Navigation(StringTable.Get(2579672));
        });

        // Required, cascading many-to-one with a reference navigation on the dependent and a
        // collection on the principal.
        modelBuilder.Entity(StringTable.Get(2497687), b =>
        {
            b.HasOne(StringTable.Get(2579642), StringTable.Get(2580333))
                .WithMany(StringTable.Get(2580346))
                .HasForeignKey(StringTable.Get(2580300))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2580333));
        });

        // The wide string-keyed entity from the first pass takes three relationships here, each to
        // a principal named by its own key.
        modelBuilder.Entity(StringTable.Get(2498060), b =>
        {
            // Optional relationship: without IsRequired the foreign key may be null, so a row can
            // exist without this principal. No OnDelete is given, so EF's default for optional
            // relationships applies: the database does not cascade, and EF sets the foreign key to
            // null on tracked dependents when the principal is deleted.
            b.HasOne(StringTable.Get(2580315), StringTable.Get(2580278))
                .WithMany(StringTable.Get(2580235))
                .HasForeignKey(StringTable.Get(2580225));

            // Shares the inverse collection key with the other two relationships of this block,
            // while each HasOne names its principal through a different key.
            b.HasOne(StringTable.Get(2580248), StringTable.Get(2580470))
                .WithMany(StringTable.Get(2580235))
                .HasForeignKey(StringTable.Get(2580430));

            b.HasOne(StringTable.Get(2580440), StringTable.Get(2580405))
                .WithMany(StringTable.Get(2580235))
                .HasForeignKey(StringTable.Get(2580364));

            // Configures the three reference navigations created above, in the order their
            // relationships were declared.
            b.Navigation(StringTable.Get(2580278));

            b.Navigation(StringTable.Get(2580470));

            b.Navigation(StringTable.Get(2580405));
        });

        // Required, cascading relationship: deleting the principal removes the dependent rows
        // through the foreign key constraint.
        modelBuilder.Entity(StringTable.Get(2492252), b =>
        {
            b.HasOne(StringTable.Get(2580357), StringTable.Get(2580082))
                .WithMany(StringTable.Get(2580041))
                .HasForeignKey(StringTable.Get(2580032))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2580082));
        });

        // Required, cascading relationship whose principal has no collection of these rows.
        modelBuilder.Entity(StringTable.Get(2490577), b =>
        {
            // An empty WithMany leaves the principal without a collection navigation. These rows
            // are reachable from the dependent side or by querying the foreign key.
            b.HasOne(StringTable.Get(2578968), StringTable.Get(2579161))
                .WithMany()
                .HasForeignKey(StringTable.Get(2573456))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2579161));
        });

        // Required, cascading many-to-one with navigations on both sides.
        modelBuilder.Entity(StringTable.Get(2491178), b =>
        {
            b.HasOne(StringTable.Get(2574189), StringTable.Get(2574141))
                .WithMany(StringTable.Get(2574094))
                .HasForeignKey(StringTable.Get(2574100))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2574141));
        });

        // Required, cascading many-to-one; the principal-side collection is named by the WithMany
        // key.
        modelBuilder.Entity(StringTable.Get(2491374), b =>
        {
            b.HasOne(StringTable.Get(2574330), StringTable.Get(2574263))
                .WithMany(StringTable.Get(2573948))
                .HasForeignKey(StringTable.Get(2573216))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2574263));
        });

        // Required, cascading relationship with a collection on the principal but no navigation on
        // the dependent.
        modelBuilder.Entity(StringTable.Get(2492571), b =>
        {
            // Passing null as the navigation means the dependent has no reference property back to
            // the principal. The link exists through the foreign key value and the principal's
            // collection only.
            b.HasOne(StringTable.Get(2575701), null)
                .WithMany(StringTable.Get(2575647))
                .HasForeignKey(StringTable.Get(2575853))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Two required, cascading relationships on the entity keyed by two ints. A row here is
        // deleted when either of its principals is deleted.
        modelBuilder.Entity(StringTable.Get(2493262), b =>
        {
            b.HasOne(StringTable.Get(2575844), StringTable.Get(2575831))
                .WithMany(StringTable.Get(2575780))
                .HasForeignKey(StringTable.Get(2575752))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // The second principal, with its own foreign key and inverse collection; both
            // relationships must be satisfied for an insert to pass the constraints.
            b.HasOne(StringTable.Get(2575751), StringTable.Get(2575474))
                .WithMany(StringTable.Get(2575479))
                .HasForeignKey(StringTable.Get(2575451))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2575474));

            b.Navigation(StringTable.Get(2575831));
        });

        // Required, cascading relationship with no navigation on the dependent, only a collection
        // on the principal.
        modelBuilder.Entity(StringTable.Get(2493238), b =>
        {
            b.HasOne(StringTable.Get(2575442), null)
                .WithMany(StringTable.Get(2575373))
                .HasForeignKey(StringTable.Get(2575386))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Required, cascading many-to-one with navigations on both sides.
        modelBuilder.Entity(StringTable.Get(2493432), b =>
        {
            b.HasOne(StringTable.Get(2575377), StringTable.Get(2575564))
                .WithMany(StringTable.Get(2575550))
                .HasForeignKey(StringTable.Get(2575498))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2575564));
        });

        // Required, cascading many-to-one; deleting the principal removes the wide Guid-keyed rows
        // that point to it.
        modelBuilder.Entity(StringTable.Get(2493339), b =>
        {
            b.HasOne(StringTable.Get(2575944), StringTable.Get(2574798))
                .WithMany(StringTable.Get(2574812))
                .HasForeignKey(StringTable.Get(2574806))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2574798));
        });

        // Required, cascading many-to-one with navigations on both sides.
        modelBuilder.Entity(StringTable.Get(2493002), b =>
        {
            b.HasOne(StringTable.Get(2574758), StringTable.Get(2574741))
                .WithMany(StringTable.Get(2574446))
                .HasForeignKey(StringTable.Get(2574460))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2574741));
        });

        // Two relationships on the entity with two indexed columns. Neither principal has a
        // collection, and only the second is required.
        modelBuilder.Entity(StringTable.Get(2493153), b =>
        {
            // Optional and without OnDelete, so the foreign key may be null, and deleting the
            // principal does not cascade in the database; tracked dependents get their key set to
            // null.
            b.HasOne(StringTable.Get(2574455), StringTable.Get(2574370))
                .WithMany()
                .HasForeignKey(StringTable.Get(2574399));

            // Required and cascading: unlike the optional link above, deleting this principal
            // deletes the dependent rows.
            b.HasOne(StringTable.Get(2574350), StringTable.Get(2574578))
                .WithMany()
                .HasForeignKey(StringTable.Get(2574528))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2574370));

            b.Navigation(StringTable.Get(2574578));
        });

        // Two required, cascading relationships that share the inverse collection key, on the
        // entity with the three-column alternate key.
        modelBuilder.Entity(StringTable.Get(2493076), b =>
        {
            b.HasOne(StringTable.Get(2574544), StringTable.Get(2574468))
                .WithMany(StringTable.Get(2574482))
                .HasForeignKey(StringTable.Get(2575207))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            // The second principal; deleting either principal removes the dependent rows through
            // its own constraint.
            b.HasOne(StringTable.Get(2575223), StringTable.Get(2575165))
                .WithMany(StringTable.Get(2574482))
                .HasForeignKey(StringTable.Get(2575154))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2574468));

            b.Navigation(StringTable.Get(2575165));
        });

        // Mixed delete rules on one dependent: the first relationship restricts and the second
        // cascades.
        modelBuilder.Entity(StringTable.Get(2504031), b =>
        {
            // Restrict makes the database refuse to delete a principal row while any row here
            // still points to it. Callers must remove or repoint those rows first.
            b.HasOne(StringTable.Get(2575113), StringTable.Get(2575352))
                .WithMany(StringTable.Get(2575244))
                .HasForeignKey(StringTable.Get(2574921))
                .OnDelete(DeleteBehavior.Restrict)
                .IsRequired();

            // Cascades, unlike the Restrict relationship above. Deleting this principal removes
            // the dependent rows, but a row still referenced through the Restrict relationship
            // cannot be removed that way.
            b.HasOne(StringTable.Get(2574919), StringTable.Get(2575097))
                .WithMany(StringTable.Get(2575244))
                .HasForeignKey(StringTable.Get(2575095))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2575352));

            b.Navigation(StringTable.Get(2575097));
        });

        // Required, cascading many-to-one for the entity with the five-column alternate key.
        modelBuilder.Entity(StringTable.Get(2503965), b =>
        {
            b.HasOne(StringTable.Get(2575047), StringTable.Get(2585966))
                .WithMany(StringTable.Get(2585959))
                .HasForeignKey(StringTable.Get(2585931))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2585966));
        });

        // One-to-one: WithOne means each principal has at most one row of this entity.
        modelBuilder.Entity(StringTable.Get(2504134), b =>
        {
            // With a one-to-one, HasForeignKey takes the dependent type first, to say which side
            // holds the foreign key. EF backs that foreign key with a unique index, so a second
            // dependent for the same principal fails at save, and deleting the principal cascades
            // to its one dependent.
            b.HasOne(StringTable.Get(2585926), StringTable.Get(2585866))
                .WithOne(StringTable.Get(2585880))
                .HasForeignKey(StringTable.Get(2586106), StringTable.Get(2586034))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2585866));
        });

        // Another required, cascading one-to-one, with the foreign key on the type named first in
        // HasForeignKey.
        modelBuilder.Entity(StringTable.Get(2503780), b =>
        {
            b.HasOne(StringTable.Get(2586037), StringTable.Get(2585721))
                .WithOne(StringTable.Get(2585719))
                .HasForeignKey(StringTable.Get(2585641), StringTable.Get(2585825))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2585721));
        });

        // Required, cascading one-to-one for the entity with the long column.
        modelBuilder.Entity(StringTable.Get(2504235), b =>
        {
            b.HasOne(StringTable.Get(2585828), StringTable.Get(2585768))
                .WithOne(StringTable.Get(2585739))
                .HasForeignKey(StringTable.Get(2586477), StringTable.Get(2586405))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2585768));
        });

        // Required, cascading one-to-one for the entity whose Guid column has a unique index in
        // the first pass.
        modelBuilder.Entity(StringTable.Get(2503118), b =>
        {
            b.HasOne(StringTable.Get(2586424), StringTable.Get(2586622))
                .WithOne(StringTable.Get(2586572))
                .HasForeignKey(StringTable.Get(2586579), StringTable.Get(2586512))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2586622));
        });

        // Required, cascading many-to-one with navigations on both sides.
        modelBuilder.Entity(StringTable.Get(2503395), b =>
        {
            b.HasOne(StringTable.Get(2586208), StringTable.Get(2586196))
                .WithMany(StringTable.Get(2586146))
                .HasForeignKey(StringTable.Get(2586164))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2586196));
        });

        // Required, cascading many-to-one for the entity with the nullable dates.
        modelBuilder.Entity(StringTable.Get(2503328), b =>
        {
            b.HasOne(StringTable.Get(2586116), StringTable.Get(2586312))
                .WithMany(StringTable.Get(2586310))
                .HasForeignKey(StringTable.Get(2586285))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2586312));
        });

        // Required, cascading many-to-one; the principal's collection is named by the WithMany
        // key.
        modelBuilder.Entity(StringTable.Get(2506215), b =>
        {
            b.HasOne(StringTable.Get(2586301), StringTable.Get(2584939))
                .WithMany(StringTable.Get(2584931))
                .HasForeignKey(StringTable.Get(2584864))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2584939));
        });

        // Required, cascading relationship with a reference navigation on the dependent but no
        // collection on the principal.
        modelBuilder.Entity(StringTable.Get(2506196), b =>
        {
            b.HasOne(StringTable.Get(2584890), StringTable.Get(2584855))
                .WithMany()
                .HasForeignKey(StringTable.Get(2585070))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2584855));
        });

        // Required, cascading many-to-one with navigations on both sides.
        modelBuilder.Entity(StringTable.Get(2506131), b =>
        {
            b.HasOne(StringTable.Get(2585063), StringTable.Get(2585003))
                .WithMany(StringTable.Get(2585017))
                .HasForeignKey(StringTable.Get(2585013))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2585003));
        });

        // Two required, cascading relationships that share one inverse collection key, on the
        // entity whose Guid and int form an alternate key.
        modelBuilder.Entity(StringTable.Get(2505799), b =>
        {
            b.HasOne(StringTable.Get(2584638), StringTable.Get(2585093))
                .WithMany(StringTable.Get(2585118))
                .HasForeignKey(StringTable.Get(2585312))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(2585339), StringTable.Get(2585260))
                .WithMany(StringTable.Get(2585118))
                .HasForeignKey(StringTable.Get(2585255))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2585093));

            b.Navigation(StringTable.Get(2585260));
        });

        // Two required, cascading relationships whose inverse collections have different keys.
        modelBuilder.Entity(StringTable.Get(2505138), b =>
        {
            b.HasOne(StringTable.Get(2585268), StringTable.Get(2588027))
                .WithMany(StringTable.Get(2587980))
                .HasForeignKey(StringTable.Get(2587989))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(2587959), StringTable.Get(2588150))
                .WithMany(StringTable.Get(2588109))
                .HasForeignKey(StringTable.Get(2588119))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2588027));

            b.Navigation(StringTable.Get(2588150));
        });

        // Two required, cascading relationships: the first principal has no collection back, and
        // the second has one.
        modelBuilder.Entity(StringTable.Get(2505666), b =>
        {
            b.HasOne(StringTable.Get(2588064), StringTable.Get(2588063))
                .WithMany()
                .HasForeignKey(StringTable.Get(2587752))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(2587747), StringTable.Get(2587732))
                .WithMany(StringTable.Get(2587695))
                .HasForeignKey(StringTable.Get(2587657))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2588063));

            b.Navigation(StringTable.Get(2587732));
        });

        // Three required, cascading relationships that share one inverse collection key. A row is
        // removed when any of its three principals is deleted.
        modelBuilder.Entity(StringTable.Get(2499736), b =>
        {
            b.HasOne(StringTable.Get(2587654), StringTable.Get(2587853))
                .WithMany(StringTable.Get(2587870))
                .HasForeignKey(StringTable.Get(2587814))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(2587785), StringTable.Get(2588536))
                .WithMany(StringTable.Get(2587870))
                .HasForeignKey(StringTable.Get(2588529))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(2588492), StringTable.Get(2588477))
                .WithMany(StringTable.Get(2587870))
                .HasForeignKey(StringTable.Get(2586918))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2587853));

            b.Navigation(StringTable.Get(2588536));

            b.Navigation(StringTable.Get(2588477));
        });

        // Required, cascading many-to-one for the entity with the nullable doubles.
        modelBuilder.Entity(StringTable.Get(2498988), b =>
        {
            b.HasOne(StringTable.Get(2586880), StringTable.Get(2587127))
                .WithMany(StringTable.Get(2587077))
                .HasForeignKey(StringTable.Get(2587093))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2587127));
        });

        // Optional relationship with a reference navigation and no collection on the principal.
        modelBuilder.Entity(StringTable.Get(2498668), b =>
        {
            // No IsRequired and no OnDelete, so the foreign key may be null and the database does
            // not cascade deletes from this principal.
            b.HasOne(StringTable.Get(2587063), StringTable.Get(2586749))
                .WithMany()
                .HasForeignKey(StringTable.Get(2586738));

            b.Navigation(StringTable.Get(2586749));
        });

        // A required, cascading foreign key with no navigation on either side. The relationship
        // exists only as the constraint and its delete rule.
        modelBuilder.Entity(StringTable.Get(2499398), b =>
        {
            b.HasOne(StringTable.Get(2586697), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2586660))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Same shape: a required foreign key, cascade on delete, and no navigations.
        modelBuilder.Entity(StringTable.Get(2502142), b =>
        {
            b.HasOne(StringTable.Get(2586683), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2586849))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Required, cascading foreign key with no navigations, for the entity keyed by two
        // strings.
        modelBuilder.Entity(StringTable.Get(2500882), b =>
        {
            b.HasOne(StringTable.Get(2586872), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2586798))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Two required, cascading foreign keys with no navigations. Deleting either principal
        // removes the row.
        modelBuilder.Entity(StringTable.Get(2501082), b =>
        {
            b.HasOne(StringTable.Get(2586789), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2586768))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringTable.Get(2586775), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2587485))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Required, cascading foreign key with no navigations, for the entity keyed by three
        // strings.
        modelBuilder.Entity(StringTable.Get(2500993), b =>
        {
            b.HasOne(StringTable.Get(2587476), null)
                .WithMany()
                .HasForeignKey(StringTable.Get(2587418))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
        });

        // Required, cascading relationship with a reference navigation and no collection on the
        // principal.
        modelBuilder.Entity(StringTable.Get(2500681), b =>
        {
            b.HasOne(StringTable.Get(2587409), StringTable.Get(2587585))
                .WithMany()
                .HasForeignKey(StringTable.Get(2587603))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2587585));
        });

        // One optional and one required relationship. Neither principal has a collection, and only
        // the second cascades.
        modelBuilder.Entity(StringTable.Get(2501483), b =>
        {
            b.HasOne(StringTable.Get(2587559), StringTable.Get(2581825))
                .WithMany()
                .HasForeignKey(StringTable.Get(2581841));

            b.HasOne(StringTable.Get(2581795), StringTable.Get(2581992))
                .WithMany()
                .HasForeignKey(StringTable.Get(2582015))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2581825));

            b.Navigation(StringTable.Get(2581992));
        });

        // Required, cascading many-to-one with navigations on both sides.
        modelBuilder.Entity(StringTable.Get(2501392), b =>
        {
            b.HasOne(StringTable.Get(2581976), StringTable.Get(2581900))
                .WithMany(StringTable.Get(2581914))
                .HasForeignKey(StringTable.Get(2581514))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2581900));
        });

        // One optional relationship without a delete rule, followed by a required, cascading one;
        // neither principal keeps a collection.
        modelBuilder.Entity(StringTable.Get(2512059), b =>
        {
            b.HasOne(StringTable.Get(2582037), StringTable.Get(2582235))
                .WithMany()
                .HasForeignKey(StringTable.Get(2582204));

            b.HasOne(StringTable.Get(2580798), StringTable.Get(2580962))
                .WithMany()
                .HasForeignKey(StringTable.Get(2580976))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2582235));

            b.Navigation(StringTable.Get(2580962));
        });

        // Required, cascading relationship whose principal has no collection of these rows.
        modelBuilder.Entity(StringTable.Get(2511660), b =>
        {
            b.HasOne(StringTable.Get(2580928), StringTable.Get(2580880))
                .WithMany()
                .HasForeignKey(StringTable.Get(2580580))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2580880));
        });

        // Required, cascading relationship with a reference navigation only on the dependent.
        modelBuilder.Entity(StringTable.Get(2511840), b =>
        {
            b.HasOne(StringTable.Get(2580554), StringTable.Get(2580542))
                .WithMany()
                .HasForeignKey(StringTable.Get(2581483))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2580542));
        });

        // Required, cascading relationship with a reference navigation only on the dependent.
        modelBuilder.Entity(StringTable.Get(2511596), b =>
        {
            b.HasOne(StringTable.Get(2581157), StringTable.Get(2583815))
                .WithMany()
                .HasForeignKey(StringTable.Get(2584040))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringTable.Get(2583815));
        });

        // Start of the third pass. These names are navigations created by the relationships of the
        // second pass, typically the collections on the principal side. Navigation only configures
        // an existing navigation and adds no column, key or constraint, so this pass must stay
        // after the relationship pass.
        modelBuilder.Entity(StringTable.Get(2497700), b =>
        {
            b.Navigation(StringTable.Get(2584059));
        });

        modelBuilder.Entity(StringTable.Get(2498060), b =>
        {
            b.Navigation(StringTable.Get(2584013));
        });

        modelBuilder.Entity(StringTable.Get(2496812), b =>
        {
            b.Navigation(StringTable.Get(2584018));
        });

        modelBuilder.Entity(StringTable.Get(2492252), b =>
        {
            b.Navigation(StringTable.Get(2583994));
        });

        // Two navigations on the small entity that has no foreign key of its own, one for each
        // relationship that points at it.
        modelBuilder.Entity(StringTable.Get(2490738), b =>
        {
            b.Navigation(StringTable.Get(2583987));

            b.Navigation(StringTable.Get(2583608));
        });

        // Three navigations on the Guid-keyed entity with several nullable strings.
        modelBuilder.Entity(StringTable.Get(2491374), b =>
        {
            b.Navigation(StringTable.Get(2583614));

            b.Navigation(StringTable.Get(2583556));

            b.Navigation(StringTable.Get(2583776));
        });

        modelBuilder.Entity(StringTable.Get(2492649), b =>
        {
            b.Navigation(StringTable.Get(2583775));

            b.Navigation(StringTable.Get(2583702));

            b.Navigation(StringTable.Get(2584442));

            b.Navigation(StringTable.Get(2584439));
        });

        modelBuilder.Entity(StringTable.Get(2492584), b =>
        {
            b.Navigation(StringTable.Get(2584384));
        });

        // Six navigations on the wide Guid-keyed entity with float columns.
        modelBuilder.Entity(StringTable.Get(2493339), b =>
        {
            b.Navigation(StringTable.Get(2584404));

            b.Navigation(StringTable.Get(2584354));

            b.Navigation(StringTable.Get(2584372));

            b.Navigation(StringTable.Get(2584322));

            b.Navigation(StringTable.Get(2584342));

            b.Navigation(StringTable.Get(2584568));
        });

        // Twelve navigations on one entity, the most of any here, one for each relationship it is
        // the target of.
        modelBuilder.Entity(StringTable.Get(2492989), b =>
        {
            b.Navigation(StringTable.Get(2584512));

            b.Navigation(StringTable.Get(2582897));

            b.Navigation(StringTable.Get(2582873));

            b.Navigation(StringTable.Get(2582831));

            b.Navigation(StringTable.Get(2582987));

            b.Navigation(StringTable.Get(2582957));

            b.Navigation(StringTable.Get(2582914));

            b.Navigation(StringTable.Get(2582633));

            b.Navigation(StringTable.Get(2582651));

            b.Navigation(StringTable.Get(2582594));

            b.Navigation(StringTable.Get(2582620));

            b.Navigation(StringTable.Get(2582568));
        });

        modelBuilder.Entity(StringTable.Get(2506215), b =>
        {
            b.Navigation(StringTable.Get(2582584));

            b.Navigation(StringTable.Get(2582591));
        });

        modelBuilder.Entity(StringTable.Get(2506131), b =>
        {
            b.Navigation(StringTable.Get(2582581));

            b.Navigation(StringTable.Get(2582715));

            b.Navigation(StringTable.Get(2582661));
        });

        modelBuilder.Entity(StringTable.Get(2505666), b =>
        {
            b.Navigation(StringTable.Get(2583405));
        });
#pragma warning restore 612, 618
    }
}
