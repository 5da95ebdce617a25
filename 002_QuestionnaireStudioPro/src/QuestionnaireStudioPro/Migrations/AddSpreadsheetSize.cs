/*
 * Builds, for Entity Framework Core with the Npgsql PostgreSQL provider, the full model the
 * database must match once this migration has run. The one override works in four passes:
 * model-wide annotations and PostgreSQL options; every entity with its properties, column types,
 * keys, indexes and table; the relationships between entities; and the collection navigations left
 * over. Every entity, property, column-type and table name is the string StringTable.bcoh returns
 * for an integer key, so entities link up only through repeated keys. A later block that reuses an
 * entity key adds to that same entity instead of creating a new one. Order matters: Navigation
 * only configures a navigation that an earlier relationship has already created.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    public partial class AddSpreadsheetSize : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringTable.bcoh(1913872), StringTable.bcoh(1913072))
                .HasAnnotation(StringTable.bcoh(1915954), 63);

            // HasPostgresExtension records in the model that the database needs the named
            // PostgreSQL extension. Migration operations derived from that entry create the
            // extension only when it is not already installed, so running the migration against a
            // database that already has it does not fail.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.bcoh(1916054));
            // Sets the model-wide default so that integer keys generated on add use PostgreSQL
            // serial columns, which draw from a sequence, rather than identity columns. The
            // per-key UseSerialColumn calls in the entity blocks repeat the same choice property
            // by property, so each key keeps it even if the model default changes.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // Declares an entity with an auto-numbered int key, three bool columns, three Guid
            // columns and one string column. No index is declared beyond the primary key, and no
            // relationship block below reuses this entity key, so the entity has no foreign keys
            // in this model.
            modelBuilder.Entity(StringTable.bcoh(1916785), b =>
                {
                    // ValueGeneratedOnAdd marks the key as filled by the database at insert. EF
                    // leaves it out of the INSERT while it still holds 0 and reads the generated
                    // number back after SaveChanges.
                    b.Property<int>(StringTable.bcoh(2012707))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2011552));

                    // Serial generation takes the next value from a sequence. In a fresh table,
                    // three inserts get 1, 2 and 3. A nonzero key set by hand is sent as-is and
                    // does not advance the sequence, so the sequence can later hand out that same
                    // number and the insert fails on the primary key.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2012707)));

                    // The three bool properties share one store type, fetched with key 2014562,
                    // and the three Guid properties share another, key 2013742. Each column still
                    // gets its own declaration, so changing one property's type call leaves the
                    // others alone.
                    b.Property<bool>(StringTable.bcoh(2011995))
                        .HasColumnType(StringTable.bcoh(2014562));

                    b.Property<bool>(StringTable.bcoh(2013350))
                        .HasColumnType(StringTable.bcoh(2014562));

                    b.Property<bool>(StringTable.bcoh(2013765))
                        .HasColumnType(StringTable.bcoh(2014562));

                    b.Property<Guid>(StringTable.bcoh(2013781))
                        .HasColumnType(StringTable.bcoh(2013742));

                    b.Property<string>(StringTable.bcoh(2013909))
                        .HasColumnType(StringTable.bcoh(2008126));

                    b.Property<Guid>(StringTable.bcoh(2007158))
                        .HasColumnType(StringTable.bcoh(2013742));

                    b.Property<Guid>(StringTable.bcoh(2007792))
                        .HasColumnType(StringTable.bcoh(2013742));

                    // The primary key is also EF's identity for tracking. Two instances with the
                    // same key value can't be tracked by one context at once; attaching the second
                    // throws.
                    b.HasKey(StringTable.bcoh(2012707));

                    // The table name is passed without a schema, so the table lands in the
                    // connection's default schema.
                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2007751));
                });

            // Declares an entity keyed by a generated Guid, with ten further columns: one bool,
            // six strings, two ints and one more Guid. The same entity key 1916723 comes back
            // twice further down, once to add a required cascading relationship and once to add a
            // navigation, so all three blocks configure one entity.
            modelBuilder.Entity(StringTable.bcoh(1916723), b =>
                {
                    // A Guid key gets no UseSerialColumn call, because a sequence only yields
                    // integers. Marked as generated on add, an empty Guid key is replaced by a new
                    // value from EF before the INSERT is sent, so callers don't need to assign
                    // one.
                    b.Property<Guid>(StringTable.bcoh(2010440))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2010436));

                    b.Property<bool>(StringTable.bcoh(2010457))
                        .HasColumnType(StringTable.bcoh(2010604));

                    b.Property<string>(StringTable.bcoh(2010528))
                        .HasColumnType(StringTable.bcoh(2010552));

                    b.Property<int>(StringTable.bcoh(2010214))
                        .HasColumnType(StringTable.bcoh(2010238));

                    b.Property<string>(StringTable.bcoh(2010230))
                        .HasColumnType(StringTable.bcoh(2010552));

                    b.Property<Guid>(StringTable.bcoh(2010900))
                        .HasColumnType(StringTable.bcoh(2010436));

                    b.Property<string>(StringTable.bcoh(2011092))
                        .HasColumnType(StringTable.bcoh(2010552));

                    b.Property<string>(StringTable.bcoh(2011046))
                        .HasColumnType(StringTable.bcoh(2010552));

                    b.Property<string>(StringTable.bcoh(2011067))
                        .HasColumnType(StringTable.bcoh(2010552));

                    b.Property<string>(StringTable.bcoh(2010747))
                        .HasColumnType(StringTable.bcoh(2010552));

                    b.Property<int>(StringTable.bcoh(2010662))
                        .HasColumnType(StringTable.bcoh(2010238));

                    b.HasKey(StringTable.bcoh(2010440));

                    // A non-unique index on the extra Guid column. Many rows may hold the same
                    // value, and filtering or joining on it can use the index instead of scanning
                    // the table.
                    b.HasIndex(StringTable.bcoh(2010900));

                    // Table name for this entity. Renaming the string behind key 2009485 would
                    // make the model point at a different table, and the next migration would
                    // rename or recreate it.
                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2009485));
                });

            // Declares an entity with a serial int key, one indexed Guid and two strings that
            // share one column type. The entity key 1915243 is reused further down for a required
            // cascading relationship, so rows of this table are removed when the row they point at
            // is deleted.
            modelBuilder.Entity(StringTable.bcoh(1915243), b =>
                {
                    b.Property<int>(StringTable.bcoh(2009742))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2009734));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2009742)));

                    b.Property<Guid>(StringTable.bcoh(2020651))
                        .HasColumnType(StringTable.bcoh(2020530));

                    b.Property<string>(StringTable.bcoh(2020535))
                        .HasColumnType(StringTable.bcoh(2021199));

                    b.Property<string>(StringTable.bcoh(2021202))
                        .HasColumnType(StringTable.bcoh(2021199));

                    b.HasKey(StringTable.bcoh(2009742));

                    // Non-unique index on the Guid property. Duplicate values are allowed; the
                    // index only speeds lookups by that value.
                    b.HasIndex(StringTable.bcoh(2020651));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2021155));
                });

            // Declares a four-column entity, two strings, a Guid and a DateTime, keyed by a string
            // with no value generation, and seeds exactly one row into it through HasData.
            modelBuilder.Entity(StringTable.bcoh(1915178), b =>
                {
                    b.Property<string>(StringTable.bcoh(2021122))
                        .HasColumnType(StringTable.bcoh(2021353));

                    b.Property<Guid>(StringTable.bcoh(2019850))
                        .HasColumnType(StringTable.bcoh(2019871));

                    b.Property<DateTime>(StringTable.bcoh(2019860))
                        .HasColumnType(StringTable.bcoh(2021668));

                    b.Property<string>(StringTable.bcoh(2022154))
                        .HasColumnType(StringTable.bcoh(2021353));

                    // The key is a plain string that nothing generates. Every row, the seeded one
                    // included, must carry its own key value, and a second row with an equal
                    // string collides with the first on the primary key.
                    b.HasKey(StringTable.bcoh(2021122));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2016953));

                    // Seed data. EF compares seeded rows between models and emits inserts, updates
                    // or deletes to keep the table in line. The anonymous object's property names
                    // must match this entity's property names or building the model fails. The
                    // Guid is parsed from a fetched string with new Guid, which throws
                    // FormatException on text that isn't a Guid. CreationDate is the earliest
                    // DateTime with unspecified kind. Changing any of the four values makes EF see
                    // the seed row as changed and emit an UPDATE for it.
                    b.HasData(
                        new
                        {
                            NormalizedName = StringTable.bcoh(2016921),
                            RoleId = new Guid(StringTable.bcoh(2016919)),
                            CreationDate = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Name = StringTable.bcoh(2015564)
                        });
                });

            // Declares the widest entity here: a string primary key with 48 properties in all,
            // made up of strings, ints, nullable ints, bools, DateTimes and one nullable
            // DateTimeOffset. It has five indexes, two of them with explicit database names, and
            // its table has an explicit null schema. This entity key is reused further down for
            // three optional relationships and one more navigation.
            modelBuilder.Entity(StringTable.bcoh(1915892), b =>
                {
                    // The key is an ungenerated string, so the application has to supply it on
                    // insert. Most string properties of this entity share the store type fetched
                    // with key 2015821.
                    b.Property<string>(StringTable.bcoh(2015846))
                        .HasColumnType(StringTable.bcoh(2015821));

                    // An int property with no generation; an entity created without setting it is
                    // stored with 0.
                    b.Property<int>(StringTable.bcoh(2015810))
                        .HasColumnType(StringTable.bcoh(2018617));

                    b.Property<string>(StringTable.bcoh(2018726))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<DateTime>(StringTable.bcoh(2018740))
                        .HasColumnType(StringTable.bcoh(2018553));

                    b.Property<string>(StringTable.bcoh(2019213))
                        .HasColumnType(StringTable.bcoh(2015821));

                    // int? makes the column nullable, so a row may leave it empty. This is one of
                    // three nullable ints in the entity, and each of the three gets its own
                    // non-unique index below.
                    b.Property<int?>(StringTable.bcoh(2028855))
                        .HasColumnType(StringTable.bcoh(2018617));

                    // Concurrency token. On UPDATE and DELETE, EF adds the value it originally
                    // read to the WHERE clause. If another writer has changed the column since the
                    // row was loaded, no row matches, zero rows are affected, and SaveChanges
                    // throws DbUpdateConcurrencyException instead of overwriting the other change.
                    b.Property<string>(StringTable.bcoh(2028803))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<int?>(StringTable.bcoh(2029001))
                        .HasColumnType(StringTable.bcoh(2018617));

                    b.Property<DateTime>(StringTable.bcoh(2028995))
                        .HasColumnType(StringTable.bcoh(2018553));

                    b.Property<DateTime>(StringTable.bcoh(2029384))
                        .HasColumnType(StringTable.bcoh(2018553));

                    b.Property<string>(StringTable.bcoh(2029468))
                        .HasColumnType(StringTable.bcoh(2015821));

                    // HasMaxLength(256) records a 256-character limit in the model. The store type
                    // is set explicitly with key 2029211, which all four 256-limited string
                    // properties of this entity share, so the real database limit comes from that
                    // type string.
                    b.Property<string>(StringTable.bcoh(2029198))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2029211));

                    b.Property<bool>(StringTable.bcoh(2027855))
                        .HasColumnType(StringTable.bcoh(2027870));

                    b.Property<string>(StringTable.bcoh(2027862))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(2028094))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(2030896))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(2030745))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(2031545))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(2031296))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<bool>(StringTable.bcoh(2030056))
                        .HasColumnType(StringTable.bcoh(2027870));

                    b.Property<bool>(StringTable.bcoh(2030206))
                        .HasColumnType(StringTable.bcoh(2027870));

                    b.Property<DateTime>(StringTable.bcoh(2024818))
                        .HasColumnType(StringTable.bcoh(2018553));

                    b.Property<string>(StringTable.bcoh(2024772))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(2024736))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(2025372))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<bool>(StringTable.bcoh(2025116))
                        .HasColumnType(StringTable.bcoh(2027870));

                    // The only DateTimeOffset in this entity. It is nullable and has its own
                    // column type key 2024390, separate from the type the plain DateTime
                    // properties share.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(2023778))
                        .HasColumnType(StringTable.bcoh(2024390));

                    b.Property<string>(StringTable.bcoh(2024367))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2029211));

                    b.Property<string>(StringTable.bcoh(2024057))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2029211));

                    b.Property<string>(StringTable.bcoh(2024003))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(2026870))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<bool>(StringTable.bcoh(2026931))
                        .HasColumnType(StringTable.bcoh(2027870));

                    b.Property<string>(StringTable.bcoh(2025799))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(2025809))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(2026454))
                        .HasColumnType(StringTable.bcoh(2015821));

                    // The third nullable int; it is indexed further down like the other two.
                    b.Property<int?>(StringTable.bcoh(2026164))
                        .HasColumnType(StringTable.bcoh(2018617));

                    b.Property<string>(StringTable.bcoh(1972156))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(1971744))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(1971765))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(1970450))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(1970428))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(1971055))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(1971021))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<bool>(StringTable.bcoh(1973611))
                        .HasColumnType(StringTable.bcoh(2027870));

                    b.Property<string>(StringTable.bcoh(1973517))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(1973532))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2029211));

                    b.Property<string>(StringTable.bcoh(1973754))
                        .HasColumnType(StringTable.bcoh(2015821));

                    b.Property<string>(StringTable.bcoh(1973993))
                        .HasColumnType(StringTable.bcoh(2015821));

                    // Primary key on the string property declared first in this block.
                    b.HasKey(StringTable.bcoh(2015846));

                    // One non-unique index for each of the three nullable int properties, declared
                    // here and in the next two calls. PostgreSQL stores NULL entries in a B-tree
                    // index too, so rows that leave the value empty are indexed as well.
                    b.HasIndex(StringTable.bcoh(2028855));

                    b.HasIndex(StringTable.bcoh(2029001));

                    // HasDatabaseName gives the index a fixed name instead of the one EF would
                    // build from the table and column. The index keeps that name if the property
                    // is later renamed. This index is not unique.
                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(StringTable.bcoh(2024367)), StringTable.bcoh(1973980));

                    // Unique index on the other 256-limited string, also with a fixed name.
                    // PostgreSQL treats NULLs as distinct in a unique index, so any number of rows
                    // may leave this nullable string empty, while two rows with the same non-null
                    // value are rejected.
                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(StringTable.bcoh(2024057))
                            .IsUnique(), StringTable.bcoh(1972700));

                    b.HasIndex(StringTable.bcoh(2026164));

                    // The cast null picks the ToTable overload that takes a schema, and passing
                    // null leaves the table in the default schema.
                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1972656), (string)null);
                });

            // Declares an entity with a serial int key, three strings sharing one column type and
            // two bools. It has no index beyond its key. The entity key comes back in the final
            // navigation pass, where one navigation is configured on it.
            modelBuilder.Entity(StringTable.bcoh(1910743), b =>
                {
                    b.Property<int>(StringTable.bcoh(1972630))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1972334));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1972630)));

                    b.Property<string>(StringTable.bcoh(1973188))
                        .HasColumnType(StringTable.bcoh(1973200));

                    b.Property<string>(StringTable.bcoh(1973205))
                        .HasColumnType(StringTable.bcoh(1973200));

                    b.Property<bool>(StringTable.bcoh(1973163))
                        .HasColumnType(StringTable.bcoh(1973156));

                    b.Property<string>(StringTable.bcoh(1973180))
                        .HasColumnType(StringTable.bcoh(1973200));

                    b.Property<bool>(StringTable.bcoh(1967434))
                        .HasColumnType(StringTable.bcoh(1973156));

                    b.HasKey(StringTable.bcoh(1972630));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1967129));
                });

            // Declares an entity with a serial int key, a bool, a string and an indexed int. The
            // entity key is reused further down for a required cascading relationship and for one
            // more navigation.
            modelBuilder.Entity(StringTable.bcoh(1910369), b =>
                {
                    b.Property<int>(StringTable.bcoh(1967645))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1966533));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1967645)));

                    b.Property<bool>(StringTable.bcoh(1969525))
                        .HasColumnType(StringTable.bcoh(1969976));

                    b.Property<string>(StringTable.bcoh(1968365))
                        .HasColumnType(StringTable.bcoh(1968359));

                    b.Property<int>(StringTable.bcoh(1968380))
                        .HasColumnType(StringTable.bcoh(1966533));

                    b.HasKey(StringTable.bcoh(1967645));

                    // Non-unique index on the non-key int, so queries that filter on that value
                    // don't scan the whole table.
                    b.HasIndex(StringTable.bcoh(1968380));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1979775));
                });

            // Declares a small entity with a serial int key, one bool and one string. It gets no
            // relationship of its own below, but the final pass configures two navigations on it.
            // Those navigations only exist if other entities' relationships point at this type.
            modelBuilder.Entity(StringTable.bcoh(1910317), b =>
                {
                    b.Property<int>(StringTable.bcoh(1979739))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1980213));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1979739)));

                    b.Property<bool>(StringTable.bcoh(1978488))
                        .HasColumnType(StringTable.bcoh(1978404));

                    b.Property<string>(StringTable.bcoh(1978428))
                        .HasColumnType(StringTable.bcoh(1978417));

                    b.HasKey(StringTable.bcoh(1979739));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1978422));
                });

            // Declares an entity with a serial int key and 18 further columns: three ints, ten
            // strings, two DateTimes and three bools. It has no index besides the primary key, and
            // no later block reuses this entity key.
            modelBuilder.Entity(StringTable.bcoh(1910293), b =>
                {
                    b.Property<int>(StringTable.bcoh(1981566))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1981558));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1981566)));

                    b.Property<int>(StringTable.bcoh(1981678))
                        .HasColumnType(StringTable.bcoh(1981558));

                    b.Property<string>(StringTable.bcoh(1982263))
                        .HasColumnType(StringTable.bcoh(1982405));

                    b.Property<string>(StringTable.bcoh(1982369))
                        .HasColumnType(StringTable.bcoh(1982405));

                    // DateTime properties here share the store type fetched with key 1982059. How
                    // the provider treats the DateTime kind depends on that type string, so values
                    // should be written with a consistent kind.
                    b.Property<DateTime>(StringTable.bcoh(1982342))
                        .HasColumnType(StringTable.bcoh(1982059));

                    b.Property<string>(StringTable.bcoh(1982071))
                        .HasColumnType(StringTable.bcoh(1982405));

                    b.Property<bool>(StringTable.bcoh(1982019))
                        .HasColumnType(StringTable.bcoh(1982044));

                    b.Property<bool>(StringTable.bcoh(1981989))
                        .HasColumnType(StringTable.bcoh(1982044));

                    b.Property<bool>(StringTable.bcoh(1981959))
                        .HasColumnType(StringTable.bcoh(1982044));

                    b.Property<string>(StringTable.bcoh(1982180))
                        .HasColumnType(StringTable.bcoh(1982405));

                    b.Property<int>(StringTable.bcoh(1982205))
                        .HasColumnType(StringTable.bcoh(1981558));

                    b.Property<string>(StringTable.bcoh(1980764))
                        .HasColumnType(StringTable.bcoh(1982405));

                    b.Property<DateTime>(StringTable.bcoh(1980757))
                        .HasColumnType(StringTable.bcoh(1982059));

                    b.Property<string>(StringTable.bcoh(1980710))
                        .HasColumnType(StringTable.bcoh(1982405));

                    b.Property<string>(StringTable.bcoh(1980481))
                        .HasColumnType(StringTable.bcoh(1982405));

                    b.Property<int>(StringTable.bcoh(1980587))
                        .HasColumnType(StringTable.bcoh(1981558));

                    b.Property<string>(StringTable.bcoh(1981075))
                        .HasColumnType(StringTable.bcoh(1982405));

                    b.Property<string>(StringTable.bcoh(1975939))
                        .HasColumnType(StringTable.bcoh(1982405));

                    b.Property<string>(StringTable.bcoh(1974626))
                        .HasColumnType(StringTable.bcoh(1982405));

                    b.HasKey(StringTable.bcoh(1981566));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1975271));
                });

            // Declares an entity with a serial int key, four ints, two strings and a bool. One int
            // is indexed, and the entity key is reused further down for a required cascading
            // relationship that has no collection on the other side.
            modelBuilder.Entity(StringTable.bcoh(1909311), b =>
                {
                    b.Property<int>(StringTable.bcoh(1974802))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1974996));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1974802)));

                    b.Property<int>(StringTable.bcoh(1978179))
                        .HasColumnType(StringTable.bcoh(1974996));

                    b.Property<int>(StringTable.bcoh(1977967))
                        .HasColumnType(StringTable.bcoh(1974996));

                    b.Property<string>(StringTable.bcoh(1977919))
                        .HasColumnType(StringTable.bcoh(1976639));

                    b.Property<bool>(StringTable.bcoh(1976361))
                        .HasColumnType(StringTable.bcoh(1976356));

                    b.Property<int>(StringTable.bcoh(1976380))
                        .HasColumnType(StringTable.bcoh(1974996));

                    b.Property<string>(StringTable.bcoh(1977103))
                        .HasColumnType(StringTable.bcoh(1976639));

                    b.HasKey(StringTable.bcoh(1974802));

                    // Non-unique index on one of the int columns. Duplicates are allowed; the
                    // index only speeds lookups.
                    b.HasIndex(StringTable.bcoh(1976380));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1976875));
                });

            // Declares an entity with a serial int key, two strings and two ints. It has no index
            // and no relationships in this model.
            modelBuilder.Entity(StringTable.bcoh(1912251), b =>
                {
                    b.Property<int>(StringTable.bcoh(1987842))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1987857));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1987842)));

                    b.Property<string>(StringTable.bcoh(1988078))
                        .HasColumnType(StringTable.bcoh(1988081));

                    b.Property<string>(StringTable.bcoh(1988056))
                        .HasColumnType(StringTable.bcoh(1988081));

                    b.Property<int>(StringTable.bcoh(1988054))
                        .HasColumnType(StringTable.bcoh(1987857));

                    b.Property<int>(StringTable.bcoh(1987001))
                        .HasColumnType(StringTable.bcoh(1987857));

                    b.HasKey(StringTable.bcoh(1987842));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1986658));
                });

            // Declares an entity with a generated Guid key, an indexed Guid, an int and a string.
            // A required cascading relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1912593), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1987572))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1987546));

                    b.Property<Guid>(StringTable.bcoh(1987542))
                        .HasColumnType(StringTable.bcoh(1987546));

                    b.Property<int>(StringTable.bcoh(1987513))
                        .HasColumnType(StringTable.bcoh(1990269));

                    b.Property<string>(StringTable.bcoh(1990200))
                        .HasColumnType(StringTable.bcoh(1989077));

                    b.HasKey(StringTable.bcoh(1987572));

                    // Non-unique index on the second Guid property.
                    b.HasIndex(StringTable.bcoh(1987542));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1989445));
                });

            // Declares an entity keyed by a generated Guid with six strings, an int and an indexed
            // Guid. The entity key is reused twice further down, once for a required cascading
            // relationship and once for three navigations, so other entities also point at this
            // one.
            modelBuilder.Entity(StringTable.bcoh(1911728), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1989395))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1989624));

                    b.Property<string>(StringTable.bcoh(1989629))
                        .HasColumnType(StringTable.bcoh(1989580));

                    b.Property<string>(StringTable.bcoh(1989569))
                        .HasColumnType(StringTable.bcoh(1989580));

                    b.Property<string>(StringTable.bcoh(1989595))
                        .HasColumnType(StringTable.bcoh(1989580));

                    b.Property<string>(StringTable.bcoh(1989307))
                        .HasColumnType(StringTable.bcoh(1989580));

                    b.Property<int>(StringTable.bcoh(1989261))
                        .HasColumnType(StringTable.bcoh(1989266));

                    b.Property<Guid>(StringTable.bcoh(1983528))
                        .HasColumnType(StringTable.bcoh(1989624));

                    b.Property<string>(StringTable.bcoh(1983545))
                        .HasColumnType(StringTable.bcoh(1989580));

                    b.Property<string>(StringTable.bcoh(1983550))
                        .HasColumnType(StringTable.bcoh(1989580));

                    b.HasKey(StringTable.bcoh(1989395));

                    // Non-unique index on the non-key Guid.
                    b.HasIndex(StringTable.bcoh(1983528));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1983539));
                });

            // Declares an entity with a generated Guid key, two DateTimes, four strings and four
            // more Guids. None of the extra Guids is indexed, and no relationship block reuses
            // this entity key.
            modelBuilder.Entity(StringTable.bcoh(1911354), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1982773))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1982959));

                    b.Property<DateTime>(StringTable.bcoh(1982718))
                        .HasColumnType(StringTable.bcoh(1985573));

                    b.Property<string>(StringTable.bcoh(1985537))
                        .HasColumnType(StringTable.bcoh(1986544));

                    b.Property<Guid>(StringTable.bcoh(1986284))
                        .HasColumnType(StringTable.bcoh(1982959));

                    b.Property<string>(StringTable.bcoh(1986214))
                        .HasColumnType(StringTable.bcoh(1986544));

                    b.Property<string>(StringTable.bcoh(1984595))
                        .HasColumnType(StringTable.bcoh(1986544));

                    b.Property<Guid>(StringTable.bcoh(1985285))
                        .HasColumnType(StringTable.bcoh(1982959));

                    b.Property<Guid>(StringTable.bcoh(1985514))
                        .HasColumnType(StringTable.bcoh(1982959));

                    b.Property<DateTime>(StringTable.bcoh(1985522))
                        .HasColumnType(StringTable.bcoh(1985573));

                    b.Property<Guid>(StringTable.bcoh(1985037))
                        .HasColumnType(StringTable.bcoh(1982959));

                    b.Property<string>(StringTable.bcoh(1996027))
                        .HasColumnType(StringTable.bcoh(1986544));

                    b.HasKey(StringTable.bcoh(1982773));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1994850));
                });

            // Declares an entity with a generated Guid key, a byte array, a bool, three DateTimes
            // and four strings. It has no index beyond the key and no relationships.
            modelBuilder.Entity(StringTable.bcoh(1911547), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1994825))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1994843));

                    // byte[] maps to a binary column whose store type is fetched with key 1994774.
                    // EF compares byte arrays by content when detecting changes, so changing one
                    // byte inside the array is enough to mark the property modified.
                    b.Property<byte[]>(StringTable.bcoh(1994776))
                        .HasColumnType(StringTable.bcoh(1994774));

                    b.Property<bool>(StringTable.bcoh(1994948))
                        .HasColumnType(StringTable.bcoh(1998341));

                    b.Property<DateTime>(StringTable.bcoh(1998468))
                        .HasColumnType(StringTable.bcoh(1998481));

                    b.Property<string>(StringTable.bcoh(1997743))
                        .HasColumnType(StringTable.bcoh(1997751));

                    b.Property<string>(StringTable.bcoh(1997697))
                        .HasColumnType(StringTable.bcoh(1997751));

                    b.Property<DateTime>(StringTable.bcoh(1997703))
                        .HasColumnType(StringTable.bcoh(1998481));

                    b.Property<DateTime>(StringTable.bcoh(1997430))
                        .HasColumnType(StringTable.bcoh(1998481));

                    b.Property<string>(StringTable.bcoh(1997392))
                        .HasColumnType(StringTable.bcoh(1997751));

                    b.HasKey(StringTable.bcoh(1994825));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1997345));
                });

            // Declares an entity whose key is a 64-bit long drawn from a serial sequence, with an
            // int, a bool, a DateTime and five strings sharing one column type.
            modelBuilder.Entity(StringTable.bcoh(1922401), b =>
                {
                    b.Property<long>(StringTable.bcoh(1991064))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1991531));

                    // Serial generation on a long key gives a 64-bit sequence, so the key range
                    // goes well past the int limit of 2,147,483,647 that the int-keyed tables
                    // have.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.bcoh(1991064)));

                    b.Property<int>(StringTable.bcoh(1991522))
                        .HasColumnType(StringTable.bcoh(1991595));

                    b.Property<string>(StringTable.bcoh(1994563))
                        .HasColumnType(StringTable.bcoh(1994266));

                    b.Property<bool>(StringTable.bcoh(1992820))
                        .HasColumnType(StringTable.bcoh(1992748));

                    b.Property<DateTime>(StringTable.bcoh(1992740))
                        .HasColumnType(StringTable.bcoh(1992765));

                    b.Property<string>(StringTable.bcoh(1992940))
                        .HasColumnType(StringTable.bcoh(1994266));

                    b.Property<string>(StringTable.bcoh(1993445))
                        .HasColumnType(StringTable.bcoh(1994266));

                    b.Property<string>(StringTable.bcoh(1993469))
                        .HasColumnType(StringTable.bcoh(1994266));

                    b.Property<string>(StringTable.bcoh(1993457))
                        .HasColumnType(StringTable.bcoh(1994266));

                    b.HasKey(StringTable.bcoh(1991064));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(1993419));
                });

            // Declares an entity with a serial int key, three strings and one DateTime. It has no
            // index and no relationships.
            modelBuilder.Entity(StringTable.bcoh(1923064), b =>
                {
                    b.Property<int>(StringTable.bcoh(1993436))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2069290));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(1993436)));

                    b.Property<string>(StringTable.bcoh(2072346))
                        .HasColumnType(StringTable.bcoh(2072557));

                    b.Property<DateTime>(StringTable.bcoh(2072535))
                        .HasColumnType(StringTable.bcoh(2071387));

                    b.Property<string>(StringTable.bcoh(2071249))
                        .HasColumnType(StringTable.bcoh(2072557));

                    b.Property<string>(StringTable.bcoh(2065746))
                        .HasColumnType(StringTable.bcoh(2072557));

                    b.HasKey(StringTable.bcoh(1993436));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2065710));
                });

            // Declares an entity with a serial int key, six strings, three DateTimes, two bools
            // and one more int. It has no foreign keys of its own here, but the final pass
            // configures four navigations on it, so other entities refer to it.
            modelBuilder.Entity(StringTable.bcoh(1922947), b =>
                {
                    b.Property<int>(StringTable.bcoh(2065631))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2066127));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2065631)));

                    b.Property<string>(StringTable.bcoh(2064480))
                        .HasColumnType(StringTable.bcoh(2064499));

                    b.Property<string>(StringTable.bcoh(2065272))
                        .HasColumnType(StringTable.bcoh(2064499));

                    b.Property<DateTime>(StringTable.bcoh(2065154))
                        .HasColumnType(StringTable.bcoh(2067583));

                    b.Property<string>(StringTable.bcoh(2067596))
                        .HasColumnType(StringTable.bcoh(2064499));

                    b.Property<bool>(StringTable.bcoh(2067610))
                        .HasColumnType(StringTable.bcoh(2068175));

                    b.Property<bool>(StringTable.bcoh(2068148))
                        .HasColumnType(StringTable.bcoh(2068175));

                    b.Property<string>(StringTable.bcoh(2066454))
                        .HasColumnType(StringTable.bcoh(2064499));

                    b.Property<string>(StringTable.bcoh(2067251))
                        .HasColumnType(StringTable.bcoh(2064499));

                    b.Property<DateTime>(StringTable.bcoh(2067229))
                        .HasColumnType(StringTable.bcoh(2067583));

                    b.Property<DateTime>(StringTable.bcoh(2067454))
                        .HasColumnType(StringTable.bcoh(2067583));

                    b.Property<string>(StringTable.bcoh(2067407))
                        .HasColumnType(StringTable.bcoh(2064499));

                    b.Property<int>(StringTable.bcoh(2067420))
                        .HasColumnType(StringTable.bcoh(2066127));

                    b.HasKey(StringTable.bcoh(2065631));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2067329));
                });

            // Declares the smallest entity here, a serial int key and one string. The final pass
            // configures one navigation on it.
            modelBuilder.Entity(StringTable.bcoh(1922686), b =>
                {
                    b.Property<int>(StringTable.bcoh(2067042))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2067173));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2067042)));

                    b.Property<string>(StringTable.bcoh(2077941))
                        .HasColumnType(StringTable.bcoh(2080099));

                    b.HasKey(StringTable.bcoh(2067042));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2080053));
                });

            // Declares an entity with a serial int key, two strings and two ints, one of them
            // indexed. The entity key is reused further down for a required relationship that has
            // no navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(1922593), b =>
                {
                    b.Property<int>(StringTable.bcoh(2080004))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2079747));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2080004)));

                    b.Property<string>(StringTable.bcoh(2079582))
                        .HasColumnType(StringTable.bcoh(2079390));

                    b.Property<string>(StringTable.bcoh(2074368))
                        .HasColumnType(StringTable.bcoh(2079390));

                    b.Property<int>(StringTable.bcoh(2072585))
                        .HasColumnType(StringTable.bcoh(2079747));

                    b.Property<int>(StringTable.bcoh(2072601))
                        .HasColumnType(StringTable.bcoh(2079747));

                    b.HasKey(StringTable.bcoh(2080004));

                    // Non-unique index on the first of the two int columns.
                    b.HasIndex(StringTable.bcoh(2072585));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2072782));
                });

            // Declares an entity whose primary key is made of two ints, neither generated. The
            // entity key is reused further down for two required cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(1922731), b =>
                {
                    // Neither key part is generated, so every insert must set both values itself.
                    b.Property<int>(StringTable.bcoh(2072788))
                        .HasColumnType(StringTable.bcoh(2072738));

                    b.Property<int>(StringTable.bcoh(2072762))
                        .HasColumnType(StringTable.bcoh(2072738));

                    // Composite primary key. A row is identified by the pair, so (1, 5) and (1, 6)
                    // can both exist, but a second (1, 5) is rejected. The key's index is ordered
                    // by the first property, then the second.
                    b.HasKey(StringTable.bcoh(2072788), StringTable.bcoh(2072762));

                    // The key index serves lookups by the first property, or by both, but not by
                    // the second alone. This separate index on the second property covers that
                    // case. For example, finding every row whose second value is 5 uses this index
                    // rather than scanning the table.
                    b.HasIndex(StringTable.bcoh(2072762));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2072713));
                });

            // Declares an entity with a serial int key, a string and two ints, one of them
            // indexed. A required relationship with no navigation on this side is added to it
            // further down.
            modelBuilder.Entity(StringTable.bcoh(1922707), b =>
                {
                    b.Property<int>(StringTable.bcoh(2073356))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2073368));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2073356)));

                    b.Property<string>(StringTable.bcoh(2073133))
                        .HasColumnType(StringTable.bcoh(2075003));

                    b.Property<int>(StringTable.bcoh(2074848))
                        .HasColumnType(StringTable.bcoh(2073368));

                    b.Property<int>(StringTable.bcoh(2074855))
                        .HasColumnType(StringTable.bcoh(2073368));

                    b.HasKey(StringTable.bcoh(2073356));

                    // Non-unique index on the first of the two ints.
                    b.HasIndex(StringTable.bcoh(2074848));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2086129));
                });

            // Declares an entity with a serial int key, an indexed int and a string. A required
            // cascading relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1921349), b =>
                {
                    b.Property<int>(StringTable.bcoh(2086083))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2086098));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2086083)));

                    b.Property<int>(StringTable.bcoh(2086021))
                        .HasColumnType(StringTable.bcoh(2086098));

                    b.Property<string>(StringTable.bcoh(2085049))
                        .HasColumnType(StringTable.bcoh(2085442));

                    b.HasKey(StringTable.bcoh(2086083));

                    b.HasIndex(StringTable.bcoh(2086021));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2088259));
                });

            // Declares an entity with a serial int key, four strings and two DateTimes. It has no
            // index and no relationships.
            modelBuilder.Entity(StringTable.bcoh(1921230), b =>
                {
                    b.Property<int>(StringTable.bcoh(2087265))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2087292));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2087265)));

                    b.Property<string>(StringTable.bcoh(2087284))
                        .HasColumnType(StringTable.bcoh(2087241));

                    b.Property<string>(StringTable.bcoh(2087246))
                        .HasColumnType(StringTable.bcoh(2087241));

                    b.Property<DateTime>(StringTable.bcoh(2087260))
                        .HasColumnType(StringTable.bcoh(2087396));

                    b.Property<DateTime>(StringTable.bcoh(2087360))
                        .HasColumnType(StringTable.bcoh(2087396));

                    b.Property<string>(StringTable.bcoh(2087377))
                        .HasColumnType(StringTable.bcoh(2087241));

                    b.Property<string>(StringTable.bcoh(2087328))
                        .HasColumnType(StringTable.bcoh(2087241));

                    b.HasKey(StringTable.bcoh(2087265));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2087333));
                });

            // Declares a large entity keyed by a generated Guid, with 34 further columns: bools,
            // strings, ints, four floats and one indexed Guid. The entity key is reused further
            // down for a required cascading relationship and for seven navigations, so this type
            // sits at the centre of several relationships.
            modelBuilder.Entity(StringTable.bcoh(1921553), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2087348))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2082185));

                    b.Property<bool>(StringTable.bcoh(2082190))
                        .HasColumnType(StringTable.bcoh(2082206));

                    b.Property<bool>(StringTable.bcoh(2082198))
                        .HasColumnType(StringTable.bcoh(2082206));

                    b.Property<string>(StringTable.bcoh(2081913))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<string>(StringTable.bcoh(2081870))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<int>(StringTable.bcoh(2082395))
                        .HasColumnType(StringTable.bcoh(2082384));

                    b.Property<string>(StringTable.bcoh(2082344))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<string>(StringTable.bcoh(2082338))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<bool>(StringTable.bcoh(2082315))
                        .HasColumnType(StringTable.bcoh(2082206));

                    b.Property<bool>(StringTable.bcoh(2082536))
                        .HasColumnType(StringTable.bcoh(2082206));

                    // A bool with a database default of false that is also marked as generated on
                    // add. EF treats false as "not set" here and leaves the column out of the
                    // INSERT, so the database default of false is stored. A value of true is sent
                    // as-is. Leaving the property unset and setting it to false therefore store
                    // the same value.
                    b.Property<bool>(StringTable.bcoh(2082553))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2082206))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(2080825))
                        .HasColumnType(StringTable.bcoh(2082384));

                    b.Property<string>(StringTable.bcoh(2081683))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<string>(StringTable.bcoh(2084339))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<int>(StringTable.bcoh(2083776))
                        .HasColumnType(StringTable.bcoh(2082384));

                    b.Property<string>(StringTable.bcoh(2083399))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<string>(StringTable.bcoh(2083423))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<int>(StringTable.bcoh(2094528))
                        .HasColumnType(StringTable.bcoh(2082384));

                    b.Property<int>(StringTable.bcoh(2094941))
                        .HasColumnType(StringTable.bcoh(2082384));

                    b.Property<Guid>(StringTable.bcoh(2093523))
                        .HasColumnType(StringTable.bcoh(2082185));

                    // The four float properties of this entity share the single-precision store
                    // type fetched with key 2096605. Values are rounded to float precision both in
                    // memory and in the column.
                    b.Property<float>(StringTable.bcoh(2096424))
                        .HasColumnType(StringTable.bcoh(2096605));

                    b.Property<float>(StringTable.bcoh(2096594))
                        .HasColumnType(StringTable.bcoh(2096605));

                    b.Property<string>(StringTable.bcoh(2096260))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<float>(StringTable.bcoh(2096923))
                        .HasColumnType(StringTable.bcoh(2096605));

                    b.Property<string>(StringTable.bcoh(2097024))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<float>(StringTable.bcoh(2097046))
                        .HasColumnType(StringTable.bcoh(2096605));

                    b.Property<string>(StringTable.bcoh(2096736))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<string>(StringTable.bcoh(2096741))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<int>(StringTable.bcoh(2096726))
                        .HasColumnType(StringTable.bcoh(2082384));

                    b.Property<string>(StringTable.bcoh(2096652))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<int>(StringTable.bcoh(2096870))
                        .HasColumnType(StringTable.bcoh(2082384));

                    b.Property<string>(StringTable.bcoh(2096843))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<int>(StringTable.bcoh(2095168))
                        .HasColumnType(StringTable.bcoh(2082384));

                    b.Property<string>(StringTable.bcoh(2095315))
                        .HasColumnType(StringTable.bcoh(2081865));

                    b.Property<int>(StringTable.bcoh(2095256))
                        .HasColumnType(StringTable.bcoh(2082384));

                    b.HasKey(StringTable.bcoh(2087348));

                    // Non-unique index on the only non-key Guid of this entity.
                    b.HasIndex(StringTable.bcoh(2093523));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2090192));
                });

            // Declares an entity with a serial int key, two strings and an indexed Guid. A
            // required cascading relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1925012), b =>
                {
                    b.Property<int>(StringTable.bcoh(2090148))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2090170));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2090148)));

                    b.Property<string>(StringTable.bcoh(2090162))
                        .HasColumnType(StringTable.bcoh(2089178));

                    b.Property<string>(StringTable.bcoh(2089183))
                        .HasColumnType(StringTable.bcoh(2089178));

                    b.Property<Guid>(StringTable.bcoh(2089172))
                        .HasColumnType(StringTable.bcoh(2089135));

                    b.HasKey(StringTable.bcoh(2090148));

                    b.HasIndex(StringTable.bcoh(2089172));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2089724));
                });

            // Declares an entity keyed by a generated Guid, with strings, bools, ints, nullable
            // ints and plain and nullable DateTimes. One int has a database default. No
            // relationship block below puts a foreign key on this entity, yet the final pass
            // configures 14 navigations on it, the most of any entity here.
            modelBuilder.Entity(StringTable.bcoh(1924692), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2089674))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2089688));

                    b.Property<DateTime>(StringTable.bcoh(2092157))
                        .HasColumnType(StringTable.bcoh(2093010));

                    b.Property<string>(StringTable.bcoh(2092990))
                        .HasColumnType(StringTable.bcoh(2092938));

                    b.Property<bool>(StringTable.bcoh(2092943))
                        .HasColumnType(StringTable.bcoh(2091552));

                    // Two nullable ints in this entity share the int store type fetched with key
                    // 2091569; the two DateTime? properties below are likewise nullable.
                    b.Property<int?>(StringTable.bcoh(2091576))
                        .HasColumnType(StringTable.bcoh(2091569));

                    b.Property<int?>(StringTable.bcoh(2091722))
                        .HasColumnType(StringTable.bcoh(2091569));

                    b.Property<bool>(StringTable.bcoh(2037527))
                        .HasColumnType(StringTable.bcoh(2091552));

                    b.Property<DateTime?>(StringTable.bcoh(2037360))
                        .HasColumnType(StringTable.bcoh(2093010));

                    b.Property<DateTime>(StringTable.bcoh(2036182))
                        .HasColumnType(StringTable.bcoh(2093010));

                    b.Property<string>(StringTable.bcoh(2036135))
                        .HasColumnType(StringTable.bcoh(2092938));

                    b.Property<string>(StringTable.bcoh(2036146))
                        .HasColumnType(StringTable.bcoh(2092938));

                    b.Property<string>(StringTable.bcoh(2036111))
                        .HasColumnType(StringTable.bcoh(2092938));

                    b.Property<int>(StringTable.bcoh(2036124))
                        .HasColumnType(StringTable.bcoh(2091569));

                    b.Property<int>(StringTable.bcoh(2035801))
                        .HasColumnType(StringTable.bcoh(2091569));

                    b.Property<bool>(StringTable.bcoh(2036733))
                        .HasColumnType(StringTable.bcoh(2091552));

                    b.Property<DateTime>(StringTable.bcoh(2039052))
                        .HasColumnType(StringTable.bcoh(2093010));

                    // An int with a database default of 0, also generated on add. When the
                    // property holds 0 at insert, EF omits it and the database default of 0 is
                    // stored; any other value, say 7, is sent and stored. So 0 and "never set" are
                    // indistinguishable after saving.
                    b.Property<int>(StringTable.bcoh(2039232))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2091569))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.bcoh(2038838))
                        .HasColumnType(StringTable.bcoh(2093010));

                    b.Property<int>(StringTable.bcoh(2039012))
                        .HasColumnType(StringTable.bcoh(2091569));

                    b.Property<string>(StringTable.bcoh(2039413))
                        .HasColumnType(StringTable.bcoh(2092938));

                    b.Property<string>(StringTable.bcoh(2038633))
                        .HasColumnType(StringTable.bcoh(2092938));

                    b.HasKey(StringTable.bcoh(2089674));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2032742));
                });

            // Declares an entity with a serial int key, an indexed string and an indexed Guid. Two
            // relationships are added to it further down, one optional and one required, and both
            // cascade on delete.
            modelBuilder.Entity(StringTable.bcoh(1924630), b =>
                {
                    b.Property<int>(StringTable.bcoh(2032711))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2033601));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2032711)));

                    b.Property<string>(StringTable.bcoh(2033625))
                        .HasColumnType(StringTable.bcoh(2033576));

                    b.Property<Guid>(StringTable.bcoh(2033581))
                        .HasColumnType(StringTable.bcoh(2031848));

                    b.HasKey(StringTable.bcoh(2032711));

                    // Two separate non-unique indexes, one on the string here and one on the Guid
                    // in the next call. A query filtering on both columns can still use only one
                    // of them at a time unless the planner combines them.
                    b.HasIndex(StringTable.bcoh(2033625));

                    b.HasIndex(StringTable.bcoh(2033581));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2031853));
                });

            // Declares an entity with a serial int key plus an int, a bool, a Guid and a required
            // string. The Guid, the string and the int together form an alternate key. Two
            // required cascading relationships are added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1924766), b =>
                {
                    b.Property<int>(StringTable.bcoh(2031813))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2031835));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2031813)));

                    b.Property<int>(StringTable.bcoh(2035166))
                        .HasColumnType(StringTable.bcoh(2031835));

                    b.Property<bool>(StringTable.bcoh(2035498))
                        .HasColumnType(StringTable.bcoh(2035495));

                    b.Property<Guid>(StringTable.bcoh(2033992))
                        .HasColumnType(StringTable.bcoh(2033714));

                    // IsRequired makes the string column NOT NULL. It has to be, since it is part
                    // of the alternate key below, and key columns can't hold NULL.
                    b.Property<string>(StringTable.bcoh(2045078))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2044147));

                    b.HasKey(StringTable.bcoh(2031813));

                    // The alternate key makes the three values unique as a set and lets other
                    // entities target them with a foreign key. With Guid G, rows (G, "x", 1) and
                    // (G, "x", 2) can both exist, but a second (G, "x", 1) is rejected. Key values
                    // are meant to stay fixed once saved, because dependents refer to them.
                    b.HasAlternateKey(StringTable.bcoh(2033992), StringTable.bcoh(2045078), StringTable.bcoh(2035166));

                    // The alternate key's index leads with the Guid, so it can't serve lookups by
                    // the string alone. This index on the string covers those lookups.
                    b.HasIndex(StringTable.bcoh(2045078));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2046311));
                });

            // Declares an entity with a serial int key, an indexed int and an indexed Guid. Two
            // required relationships are added to it further down, one that blocks deletes and one
            // that cascades.
            modelBuilder.Entity(StringTable.bcoh(1923469), b =>
                {
                    b.Property<int>(StringTable.bcoh(2046548))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2041005));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2046548)));

                    b.Property<int>(StringTable.bcoh(2041676))
                        .HasColumnType(StringTable.bcoh(2041005));

                    b.Property<Guid>(StringTable.bcoh(2041684))
                        .HasColumnType(StringTable.bcoh(2041499));

                    b.HasKey(StringTable.bcoh(2046548));

                    b.HasIndex(StringTable.bcoh(2041676));

                    b.HasIndex(StringTable.bcoh(2041684));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2041488));
                });

            // Declares an entity with a serial int key, several required strings, ints and Guids.
            // Three of its properties have database defaults, and five properties together form an
            // alternate key. A required cascading relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1923117), b =>
                {
                    b.Property<int>(StringTable.bcoh(2043694))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2043676));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2043694)));

                    b.Property<string>(StringTable.bcoh(2043857))
                        .HasColumnType(StringTable.bcoh(2043811));

                    // One of the required strings that make up the alternate key. As a key column
                    // it must hold a value; saving null fails.
                    b.Property<string>(StringTable.bcoh(2043832))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2043811));

                    // A Guid with a database default, generated on add. While it is still
                    // Guid.Empty at insert, EF leaves it out and the database default applies. The
                    // default is built with new Guid from the string fetched with key 2042042,
                    // which throws FormatException if that text is not a Guid. This property is
                    // also part of the alternate key, so the default feeds into the key's
                    // uniqueness.
                    b.Property<Guid>(StringTable.bcoh(2043513))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2042021))
                        .HasDefaultValue(new Guid(StringTable.bcoh(2042042)));

                    b.Property<string>(StringTable.bcoh(2053332))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2043811));

                    b.Property<string>(StringTable.bcoh(2053283))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2043811));

                    b.Property<int>(StringTable.bcoh(2053309))
                        .HasColumnType(StringTable.bcoh(2043676));

                    // An int with a default of 0, generated on add. A value of 0 is omitted and
                    // stored as the default 0; any other value is sent.
                    b.Property<int>(StringTable.bcoh(2053300))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2043676))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(2052139))
                        .HasColumnType(StringTable.bcoh(2042021));

                    // This Guid uses the same default key 2042042 as the Guid above, so when both
                    // are left unset at insert they end up with the same stored value.
                    b.Property<Guid>(StringTable.bcoh(2052134))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2042021))
                        .HasDefaultValue(new Guid(StringTable.bcoh(2042042)));

                    b.Property<Guid>(StringTable.bcoh(2052101))
                        .HasColumnType(StringTable.bcoh(2042021));

                    b.HasKey(StringTable.bcoh(2043694));

                    // A five-column alternate key: the required string, a Guid, the defaulted Guid
                    // and two more required strings. Only the full combination must be unique. Two
                    // rows differing in just one of the five values, for example the last string,
                    // can both be stored.
                    b.HasAlternateKey(StringTable.bcoh(2043832), StringTable.bcoh(2052139), StringTable.bcoh(2043513), StringTable.bcoh(2053332), StringTable.bcoh(2053283));

                    // The alternate key's index leads with the required string, so this separate
                    // index serves lookups by the Guid alone.
                    b.HasIndex(StringTable.bcoh(2052139));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2052261));
                });

            // Declares an entity whose Guid key has no value generation, with four strings and
            // three bools. A required one-to-one relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1923321), b =>
                {
                    // Nothing generates this key, so the caller must set it. Leaving it empty and
                    // inserting twice collides on the primary key, because both rows get the same
                    // empty Guid.
                    b.Property<Guid>(StringTable.bcoh(2054626))
                        .HasColumnType(StringTable.bcoh(2054607));

                    b.Property<string>(StringTable.bcoh(2054596))
                        .HasColumnType(StringTable.bcoh(2054619));

                    b.Property<string>(StringTable.bcoh(2054608))
                        .HasColumnType(StringTable.bcoh(2054619));

                    b.Property<string>(StringTable.bcoh(2054568))
                        .HasColumnType(StringTable.bcoh(2054619));

                    b.Property<bool>(StringTable.bcoh(2054576))
                        .HasColumnType(StringTable.bcoh(2054553));

                    b.Property<bool>(StringTable.bcoh(2054209))
                        .HasColumnType(StringTable.bcoh(2054553));

                    b.Property<bool>(StringTable.bcoh(2054186))
                        .HasColumnType(StringTable.bcoh(2054553));

                    b.Property<string>(StringTable.bcoh(2054153))
                        .HasColumnType(StringTable.bcoh(2054619));

                    b.HasKey(StringTable.bcoh(2054626));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2049625));
                });

            // Declares a wide entity whose Guid key is not generated, with many bools and strings,
            // a nullable int, a nullable TimeSpan, an int and a double. A required one-to-one
            // relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1917953), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2049548))
                        .HasColumnType(StringTable.bcoh(2049567));

                    b.Property<int>(StringTable.bcoh(2049556))
                        .HasColumnType(StringTable.bcoh(2049783));

                    b.Property<bool>(StringTable.bcoh(2049743))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2049694))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2048364))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2048377))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2048263))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<string>(StringTable.bcoh(2048932))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<string>(StringTable.bcoh(2050527))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<bool>(StringTable.bcoh(2050464))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<string>(StringTable.bcoh(2050492))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<int?>(StringTable.bcoh(2050433))
                        .HasColumnType(StringTable.bcoh(2049783));

                    b.Property<string>(StringTable.bcoh(2051045))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<string>(StringTable.bcoh(2062081))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<bool>(StringTable.bcoh(2062301))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2062214))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2060570))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<string>(StringTable.bcoh(2063681))
                        .HasColumnType(StringTable.bcoh(2052005));

                    // A nullable TimeSpan, mapped to the store type fetched with key 2064251; a
                    // null value leaves the column empty.
                    b.Property<TimeSpan?>(StringTable.bcoh(2063528))
                        .HasColumnType(StringTable.bcoh(2064251));

                    b.Property<int>(StringTable.bcoh(2064244))
                        .HasColumnType(StringTable.bcoh(2049783));

                    b.Property<string>(StringTable.bcoh(2062659))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<string>(StringTable.bcoh(2063202))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<string>(StringTable.bcoh(2057699))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<bool>(StringTable.bcoh(2056622))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2056310))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2057091))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2056902))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2056881))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2059429))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<bool>(StringTable.bcoh(2059402))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<string>(StringTable.bcoh(2059798))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<bool>(StringTable.bcoh(2059020))
                        .HasColumnType(StringTable.bcoh(2049759));

                    b.Property<string>(StringTable.bcoh(2059025))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<string>(StringTable.bcoh(2059169))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<string>(StringTable.bcoh(2059143))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.Property<string>(StringTable.bcoh(2059155))
                        .HasColumnType(StringTable.bcoh(2052005));

                    // The only double in this entity, with its own store type key 2058810.
                    b.Property<double>(StringTable.bcoh(2058828))
                        .HasColumnType(StringTable.bcoh(2058810));

                    b.Property<string>(StringTable.bcoh(2135907))
                        .HasColumnType(StringTable.bcoh(2052005));

                    b.HasKey(StringTable.bcoh(2049548));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2135901));
                });

            // Declares an entity whose Guid key is not generated, with two bools, three strings,
            // two ints and a long. A required one-to-one relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1918084), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2135717))
                        .HasColumnType(StringTable.bcoh(2134812));

                    b.Property<bool>(StringTable.bcoh(2134801))
                        .HasColumnType(StringTable.bcoh(2134734));

                    b.Property<string>(StringTable.bcoh(2134726))
                        .HasColumnType(StringTable.bcoh(2134697));

                    b.Property<int>(StringTable.bcoh(2134702))
                        .HasColumnType(StringTable.bcoh(2136532));

                    b.Property<bool>(StringTable.bcoh(2136764))
                        .HasColumnType(StringTable.bcoh(2134734));

                    // A 64-bit integer property, not a key and not generated. Values beyond the
                    // int range can be stored here.
                    b.Property<long>(StringTable.bcoh(2136706))
                        .HasColumnType(StringTable.bcoh(2136721));

                    b.Property<string>(StringTable.bcoh(2130997))
                        .HasColumnType(StringTable.bcoh(2134697));

                    b.Property<string>(StringTable.bcoh(2130411))
                        .HasColumnType(StringTable.bcoh(2134697));

                    b.Property<int>(StringTable.bcoh(2130028))
                        .HasColumnType(StringTable.bcoh(2136532));

                    b.HasKey(StringTable.bcoh(2135717));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2130651));
                });

            // Declares an entity with a serial int key, a string and a Guid under a unique index.
            // A required one-to-one relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1920947), b =>
                {
                    b.Property<int>(StringTable.bcoh(2132058))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2132918));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2132058)));

                    b.Property<string>(StringTable.bcoh(2132536))
                        .HasColumnType(StringTable.bcoh(2143669));

                    b.Property<Guid>(StringTable.bcoh(2144151))
                        .HasColumnType(StringTable.bcoh(2142218));

                    b.HasKey(StringTable.bcoh(2132058));

                    // Unique index on a non-null Guid. No two rows may share a value, so each Guid
                    // maps to at most one row here.
                    b.HasIndex(StringTable.bcoh(2144151))
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2142226));
                });

            // Declares an entity with a serial int key, an int, an indexed Guid and a string. A
            // required cascading relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1920641), b =>
                {
                    b.Property<int>(StringTable.bcoh(2142336))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2145732));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2142336)));

                    b.Property<int>(StringTable.bcoh(2145358))
                        .HasColumnType(StringTable.bcoh(2145732));

                    b.Property<Guid>(StringTable.bcoh(2145333))
                        .HasColumnType(StringTable.bcoh(2146125));

                    b.Property<string>(StringTable.bcoh(2145219))
                        .HasColumnType(StringTable.bcoh(2139395));

                    b.HasKey(StringTable.bcoh(2142336));

                    b.HasIndex(StringTable.bcoh(2145333));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2139971));
                });

            // Declares an entity with a serial int key, two nullable DateTimes, an indexed Guid
            // and a nullable int under a unique index. Two relationships are added to it further
            // down, one required and one-to-many, and one optional and one-to-one.
            modelBuilder.Entity(StringTable.bcoh(1919507), b =>
                {
                    b.Property<int>(StringTable.bcoh(2139989))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2139944));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2139989)));

                    b.Property<DateTime?>(StringTable.bcoh(2139936))
                        .HasColumnType(StringTable.bcoh(2139960));

                    b.Property<Guid>(StringTable.bcoh(2139908))
                        .HasColumnType(StringTable.bcoh(2139924));

                    b.Property<DateTime?>(StringTable.bcoh(2140137))
                        .HasColumnType(StringTable.bcoh(2139960));

                    b.Property<int?>(StringTable.bcoh(2140131))
                        .HasColumnType(StringTable.bcoh(2139944));

                    b.HasKey(StringTable.bcoh(2139989));

                    b.HasIndex(StringTable.bcoh(2139908));

                    // Unique index on a nullable int. Many rows may leave it NULL, because
                    // PostgreSQL treats NULLs as distinct, but each non-null value may appear
                    // once; a second row with 4 is rejected.
                    b.HasIndex(StringTable.bcoh(2140131))
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2140158));
                });

            // Declares an entity with a serial int key, an indexed int, a bool and a string. It
            // gets a required cascading relationship and, in the final pass, two navigations.
            modelBuilder.Entity(StringTable.bcoh(1919641), b =>
                {
                    b.Property<int>(StringTable.bcoh(2140101))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2140120));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2140101)));

                    b.Property<int>(StringTable.bcoh(2140112))
                        .HasColumnType(StringTable.bcoh(2140120));

                    b.Property<bool>(StringTable.bcoh(2138222))
                        .HasColumnType(StringTable.bcoh(2138171));

                    b.Property<string>(StringTable.bcoh(2138115))
                        .HasColumnType(StringTable.bcoh(2138136));

                    b.HasKey(StringTable.bcoh(2140101));

                    b.HasIndex(StringTable.bcoh(2140112));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2138316));
                });

            // Declares an entity keyed by a generated Guid, with two DateTimes, seven strings,
            // four more Guids and an int. Only one of the extra Guids is indexed. A required
            // cascading relationship with no inverse collection is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1930614), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2138931))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2138899));

                    b.Property<DateTime>(StringTable.bcoh(2141530))
                        .HasColumnType(StringTable.bcoh(2141472));

                    b.Property<string>(StringTable.bcoh(2141452))
                        .HasColumnType(StringTable.bcoh(2141639));

                    b.Property<string>(StringTable.bcoh(2141925))
                        .HasColumnType(StringTable.bcoh(2141639));

                    b.Property<Guid>(StringTable.bcoh(2141939))
                        .HasColumnType(StringTable.bcoh(2138899));

                    b.Property<Guid>(StringTable.bcoh(2141900))
                        .HasColumnType(StringTable.bcoh(2138899));

                    b.Property<string>(StringTable.bcoh(2141864))
                        .HasColumnType(StringTable.bcoh(2141639));

                    b.Property<string>(StringTable.bcoh(2140922))
                        .HasColumnType(StringTable.bcoh(2141639));

                    b.Property<string>(StringTable.bcoh(2151792))
                        .HasColumnType(StringTable.bcoh(2141639));

                    b.Property<string>(StringTable.bcoh(2151245))
                        .HasColumnType(StringTable.bcoh(2141639));

                    b.Property<string>(StringTable.bcoh(2151059))
                        .HasColumnType(StringTable.bcoh(2141639));

                    b.Property<DateTime>(StringTable.bcoh(2153812))
                        .HasColumnType(StringTable.bcoh(2141472));

                    b.Property<Guid>(StringTable.bcoh(2154277))
                        .HasColumnType(StringTable.bcoh(2138899));

                    b.Property<int>(StringTable.bcoh(2154258))
                        .HasColumnType(StringTable.bcoh(2154038));

                    b.Property<string>(StringTable.bcoh(2153181))
                        .HasColumnType(StringTable.bcoh(2141639));

                    b.HasKey(StringTable.bcoh(2138931));

                    // Non-unique index on one of the four non-key Guids; the other three are not
                    // indexed.
                    b.HasIndex(StringTable.bcoh(2141939));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2147753));
                });

            // Declares a wide entity with a serial int key, many strings, one Guid, several
            // DateTimes, a nullable DateTime, ints, a bool and a double. It gets a required
            // cascading relationship and, in the final pass, four navigations.
            modelBuilder.Entity(StringTable.bcoh(1930553), b =>
                {
                    b.Property<int>(StringTable.bcoh(2147735))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2147408));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2147735)));

                    b.Property<string>(StringTable.bcoh(2147368))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<int>(StringTable.bcoh(2147559))
                        .HasColumnType(StringTable.bcoh(2147408));

                    b.Property<string>(StringTable.bcoh(2147572))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<string>(StringTable.bcoh(2147532))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<DateTime>(StringTable.bcoh(2147522))
                        .HasColumnType(StringTable.bcoh(2146801));

                    b.Property<string>(StringTable.bcoh(2146781))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<string>(StringTable.bcoh(2146731))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<string>(StringTable.bcoh(2146868))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<string>(StringTable.bcoh(2146830))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<bool>(StringTable.bcoh(2146817))
                        .HasColumnType(StringTable.bcoh(2146842));

                    b.Property<string>(StringTable.bcoh(2146834))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<string>(StringTable.bcoh(2149741))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<Guid>(StringTable.bcoh(2149731))
                        .HasColumnType(StringTable.bcoh(2149747));

                    b.Property<string>(StringTable.bcoh(2149704))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<DateTime?>(StringTable.bcoh(2149767))
                        .HasColumnType(StringTable.bcoh(2146801));

                    b.Property<int>(StringTable.bcoh(2149778))
                        .HasColumnType(StringTable.bcoh(2147408));

                    b.Property<string>(StringTable.bcoh(2149487))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.Property<DateTime>(StringTable.bcoh(2149463))
                        .HasColumnType(StringTable.bcoh(2146801));

                    b.Property<DateTime>(StringTable.bcoh(2148653))
                        .HasColumnType(StringTable.bcoh(2146801));

                    b.Property<DateTime>(StringTable.bcoh(2148795))
                        .HasColumnType(StringTable.bcoh(2146801));

                    b.Property<double>(StringTable.bcoh(2160046))
                        .HasColumnType(StringTable.bcoh(2159051));

                    b.Property<string>(StringTable.bcoh(2159135))
                        .HasColumnType(StringTable.bcoh(2147346));

                    b.HasKey(StringTable.bcoh(2147735));

                    b.HasIndex(StringTable.bcoh(2147735));

                    // Non-unique index on the only Guid property of this entity.
                    b.HasIndex(StringTable.bcoh(2149731));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2161678));
                });

            // Declares an entity with a serial int key, three strings, a DateTime, a double, a
            // Guid and an int. The Guid and the int together form an alternate key, and two
            // required cascading relationships are added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1930812), b =>
                {
                    b.Property<int>(StringTable.bcoh(2162374))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2161586));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2162374)));

                    b.Property<string>(StringTable.bcoh(2155536))
                        .HasColumnType(StringTable.bcoh(2154911));

                    b.Property<string>(StringTable.bcoh(2154541))
                        .HasColumnType(StringTable.bcoh(2154911));

                    b.Property<DateTime>(StringTable.bcoh(2154553))
                        .HasColumnType(StringTable.bcoh(2155508));

                    b.Property<double>(StringTable.bcoh(2157892))
                        .HasColumnType(StringTable.bcoh(2156999));

                    b.Property<Guid>(StringTable.bcoh(2157444))
                        .HasColumnType(StringTable.bcoh(2102343));

                    b.Property<int>(StringTable.bcoh(2102364))
                        .HasColumnType(StringTable.bcoh(2161586));

                    b.Property<string>(StringTable.bcoh(2102481))
                        .HasColumnType(StringTable.bcoh(2154911));

                    b.HasKey(StringTable.bcoh(2162374));

                    // The Guid and the int must be unique as a pair. With Guid G, (G, 1) and (G,
                    // 2) may coexist, but a second (G, 1) fails. The pair can also be the target
                    // of another entity's foreign key.
                    b.HasAlternateKey(StringTable.bcoh(2157444), StringTable.bcoh(2102364));

                    b.HasIndex(StringTable.bcoh(2157444));

                    // The alternate key's index starts with the Guid, so this index on the int
                    // alone is what serves lookups by the int.
                    b.HasIndex(StringTable.bcoh(2102364));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2102447));
                });

            // Declares an entity with a serial int key, two strings, a DateTime, a Guid and an
            // int. The int and the Guid form an alternate key, and two required cascading
            // relationships are added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1929868), b =>
                {
                    b.Property<int>(StringTable.bcoh(2102429))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2102912));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2102429)));

                    b.Property<string>(StringTable.bcoh(2101553))
                        .HasColumnType(StringTable.bcoh(2101517));

                    b.Property<string>(StringTable.bcoh(2098285))
                        .HasColumnType(StringTable.bcoh(2101517));

                    b.Property<DateTime>(StringTable.bcoh(2098297))
                        .HasColumnType(StringTable.bcoh(2098302));

                    b.Property<Guid>(StringTable.bcoh(2098227))
                        .HasColumnType(StringTable.bcoh(2098197));

                    b.Property<int>(StringTable.bcoh(2098410))
                        .HasColumnType(StringTable.bcoh(2102912));

                    b.HasKey(StringTable.bcoh(2102429));

                    // The alternate key lists the int first and the Guid second, so its index
                    // serves lookups by the int, and the separate index below covers lookups by
                    // the Guid alone.
                    b.HasAlternateKey(StringTable.bcoh(2098410), StringTable.bcoh(2098227));

                    b.HasIndex(StringTable.bcoh(2098227));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2097549));
                });

            // Declares an entity with a serial int key, a DateTime, a string, an indexed Guid and
            // an indexed int. It gets two required cascading relationships and one navigation in
            // the final pass.
            modelBuilder.Entity(StringTable.bcoh(1932330), b =>
                {
                    b.Property<int>(StringTable.bcoh(2097159))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2100627));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2097159)));

                    b.Property<DateTime>(StringTable.bcoh(2100302))
                        .HasColumnType(StringTable.bcoh(2100291));

                    b.Property<string>(StringTable.bcoh(2101230))
                        .HasColumnType(StringTable.bcoh(2101219));

                    b.Property<Guid>(StringTable.bcoh(2101240))
                        .HasColumnType(StringTable.bcoh(2099274));

                    b.Property<int>(StringTable.bcoh(2099285))
                        .HasColumnType(StringTable.bcoh(2100627));

                    b.HasKey(StringTable.bcoh(2097159));

                    b.HasIndex(StringTable.bcoh(2101240));

                    b.HasIndex(StringTable.bcoh(2099285));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2109798));
                });

            // Declares an entity with a serial int key, three Guids, a DateTime and an int. Two of
            // the Guids and the int are indexed. Three required cascading relationships are added
            // to it further down, so deleting any one of three different principal rows removes
            // the rows that point at it.
            modelBuilder.Entity(StringTable.bcoh(1931473), b =>
                {
                    b.Property<int>(StringTable.bcoh(2110428))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2110423));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2110428)));

                    b.Property<Guid>(StringTable.bcoh(2110388))
                        .HasColumnType(StringTable.bcoh(2110062));

                    b.Property<DateTime>(StringTable.bcoh(2110051))
                        .HasColumnType(StringTable.bcoh(2112826));

                    b.Property<Guid>(StringTable.bcoh(2113015))
                        .HasColumnType(StringTable.bcoh(2110062));

                    b.Property<Guid>(StringTable.bcoh(2112986))
                        .HasColumnType(StringTable.bcoh(2110062));

                    b.Property<int>(StringTable.bcoh(2112981))
                        .HasColumnType(StringTable.bcoh(2110423));

                    b.HasKey(StringTable.bcoh(2110428));

                    b.HasIndex(StringTable.bcoh(2113015));

                    b.HasIndex(StringTable.bcoh(2112986));

                    b.HasIndex(StringTable.bcoh(2112981));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2113181));
                });

            // Declares an entity keyed by a generated Guid, with two ints, a Guid and a bool. A
            // Guid and an int are unique together, and two required cascading relationships are
            // added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1932066), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2111828))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2111780));

                    b.Property<int>(StringTable.bcoh(2106952))
                        .HasColumnType(StringTable.bcoh(2106945));

                    b.Property<Guid>(StringTable.bcoh(2106969))
                        .HasColumnType(StringTable.bcoh(2111780));

                    b.Property<bool>(StringTable.bcoh(2106964))
                        .HasColumnType(StringTable.bcoh(2106917));

                    b.Property<int>(StringTable.bcoh(2108900))
                        .HasColumnType(StringTable.bcoh(2106945));

                    b.HasKey(StringTable.bcoh(2111828));

                    // Non-unique index on the int alone. The composite unique index below leads
                    // with the Guid, so it can't serve lookups by the int by itself.
                    b.HasIndex(StringTable.bcoh(2108900));

                    // Composite unique index on the Guid and the int. With Guid G, rows (G, 3) and
                    // (G, 4) may both exist, but a second (G, 3) is rejected. Unlike an alternate
                    // key, this can't be the target of a foreign key.
                    b.HasIndex(StringTable.bcoh(2106969), StringTable.bcoh(2108900))
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2108913));
                });

            // Declares an entity with a serial int key, five strings, two DateTimes, three bools
            // and an int. It has no index and no relationships.
            modelBuilder.Entity(StringTable.bcoh(1931919), b =>
                {
                    b.Property<int>(StringTable.bcoh(2108559))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2107902));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2108559)));

                    b.Property<string>(StringTable.bcoh(2107843))
                        .HasColumnType(StringTable.bcoh(2107864));

                    b.Property<string>(StringTable.bcoh(2107837))
                        .HasColumnType(StringTable.bcoh(2107864));

                    b.Property<DateTime>(StringTable.bcoh(2119488))
                        .HasColumnType(StringTable.bcoh(2117753));

                    b.Property<DateTime>(StringTable.bcoh(2117717))
                        .HasColumnType(StringTable.bcoh(2117753));

                    b.Property<string>(StringTable.bcoh(2117668))
                        .HasColumnType(StringTable.bcoh(2107864));

                    b.Property<bool>(StringTable.bcoh(2117866))
                        .HasColumnType(StringTable.bcoh(2117859));

                    b.Property<bool>(StringTable.bcoh(2117883))
                        .HasColumnType(StringTable.bcoh(2117859));

                    b.Property<bool>(StringTable.bcoh(2117844))
                        .HasColumnType(StringTable.bcoh(2117859));

                    b.Property<string>(StringTable.bcoh(2121076))
                        .HasColumnType(StringTable.bcoh(2107864));

                    b.Property<string>(StringTable.bcoh(2121569))
                        .HasColumnType(StringTable.bcoh(2107864));

                    b.Property<int>(StringTable.bcoh(2121586))
                        .HasColumnType(StringTable.bcoh(2107902));

                    b.HasKey(StringTable.bcoh(2108559));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2121591));
                });

            // Declares an entity with a serial int key, two nullable doubles, an indexed Guid and
            // a string. A required cascading relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1926619), b =>
                {
                    b.Property<int>(StringTable.bcoh(2121564))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2121685));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2121564)));

                    // Nullable double; a row may leave it NULL instead of storing 0.
                    b.Property<double?>(StringTable.bcoh(2114899))
                        .HasColumnType(StringTable.bcoh(2114561));

                    b.Property<Guid>(StringTable.bcoh(2114797))
                        .HasColumnType(StringTable.bcoh(2114763));

                    b.Property<string>(StringTable.bcoh(2114069))
                        .HasColumnType(StringTable.bcoh(2114282));

                    b.Property<double?>(StringTable.bcoh(2114287))
                        .HasColumnType(StringTable.bcoh(2114561));

                    b.HasKey(StringTable.bcoh(2121564));

                    b.HasIndex(StringTable.bcoh(2114797));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2114274));
                });

            // Declares an entity with a serial int key, strings, DateTimes, two nullable ints, an
            // int and a required string, with two string indexes. Further down it gets two
            // optional cascading relationships that both point at one principal type, plus two
            // navigations in the final pass.
            modelBuilder.Entity(StringTable.bcoh(1926911), b =>
                {
                    b.Property<int>(StringTable.bcoh(2114290))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2114214));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2114290)));

                    b.Property<string>(StringTable.bcoh(2114238))
                        .HasColumnType(StringTable.bcoh(2114188));

                    b.Property<DateTime>(StringTable.bcoh(2114177))
                        .HasColumnType(StringTable.bcoh(2117005));

                    b.Property<string>(StringTable.bcoh(2117486))
                        .HasColumnType(StringTable.bcoh(2114188));

                    b.Property<DateTime>(StringTable.bcoh(2115615))
                        .HasColumnType(StringTable.bcoh(2117005));

                    b.Property<int?>(StringTable.bcoh(2115822))
                        .HasColumnType(StringTable.bcoh(2114214));

                    b.Property<int?>(StringTable.bcoh(2116528))
                        .HasColumnType(StringTable.bcoh(2114214));

                    b.Property<DateTime>(StringTable.bcoh(2116501))
                        .HasColumnType(StringTable.bcoh(2117005));

                    b.Property<int>(StringTable.bcoh(2116171))
                        .HasColumnType(StringTable.bcoh(2114214));

                    // IsRequired makes this string column NOT NULL, so saving the entity with null
                    // here fails at the database.
                    b.Property<string>(StringTable.bcoh(2127043))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2114188));

                    b.Property<string>(StringTable.bcoh(2127065))
                        .HasColumnType(StringTable.bcoh(2114188));

                    b.HasKey(StringTable.bcoh(2114290));

                    // Non-unique indexes on two of the string properties, declared here and in the
                    // next index call.
                    b.HasIndex(StringTable.bcoh(2114238));

                    b.HasIndex(StringTable.bcoh(2127065));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2127056));
                });

            // Declares the base of a table-per-hierarchy mapping, keyed by a string. It has a
            // concurrency token, a required string capped at 21 characters and two strings capped
            // at 256, one of them under a named unique index. All types in the hierarchy share one
            // table, and each row carries a discriminator value that tells EF which CLR type to
            // build when reading it.
            modelBuilder.Entity(StringTable.bcoh(1925471), b =>
                {
                    b.Property<string>(StringTable.bcoh(2127032))
                        .HasColumnType(StringTable.bcoh(2127726));

                    // Concurrency token. EF includes the originally read value in the WHERE clause
                    // of updates and deletes, so a change made by another writer in between makes
                    // SaveChanges throw DbUpdateConcurrencyException instead of silently
                    // overwriting it.
                    b.Property<string>(StringTable.bcoh(2127715))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(2127726));

                    // A required string capped at 21 characters. It must hold a value on every
                    // row, and the limit is part of the model.
                    b.Property<string>(StringTable.bcoh(2127732))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.bcoh(2127685));

                    b.Property<string>(StringTable.bcoh(2127371))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2127360));

                    b.Property<string>(StringTable.bcoh(2127383))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(2127360));

                    b.HasKey(StringTable.bcoh(2127032));

                    // Named unique index on one of the 256-limited strings. Non-null values must
                    // differ across rows, while rows with NULL don't conflict, since PostgreSQL
                    // treats NULLs as distinct.
                    RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(StringTable.bcoh(2127383))
                            .IsUnique(), StringTable.bcoh(2127590));

                    // Null schema leaves this table in the default schema.
                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2127564), (string)null);

                    // Sets the discriminator value stored for rows of this exact type. Changing it
                    // leaves existing rows holding the old value, and EF would no longer map them
                    // to this type.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(2125983));

                    // Chooses table-per-hierarchy: derived types of this entity are stored in this
                    // same table rather than in tables of their own.
                    RelationalEntityTypeBuilderExtensions.UseTphMappingStrategy(b);
                });

            // Declares an entity with a serial int key, two strings and a required, indexed
            // string. Its table uses the default schema, and a required cascading relationship
            // with no navigations is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1925386), b =>
                {
                    b.Property<int>(StringTable.bcoh(2126634))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2126637));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2126634)));

                    b.Property<string>(StringTable.bcoh(2126647))
                        .HasColumnType(StringTable.bcoh(2126439));

                    b.Property<string>(StringTable.bcoh(2126449))
                        .HasColumnType(StringTable.bcoh(2126439));

                    b.Property<string>(StringTable.bcoh(2126403))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2126439));

                    b.HasKey(StringTable.bcoh(2126634));

                    // Non-unique index on the required string.
                    b.HasIndex(StringTable.bcoh(2126403));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2126416), (string)null);
                });

            // Same shape as the entity before it: a serial int key, two strings and a required,
            // indexed string in a default-schema table. A required cascading relationship with no
            // navigations is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1926051), b =>
                {
                    b.Property<int>(StringTable.bcoh(2129878))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2129803));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2129878)));

                    b.Property<string>(StringTable.bcoh(2129795))
                        .HasColumnType(StringTable.bcoh(2129815));

                    b.Property<string>(StringTable.bcoh(2129516))
                        .HasColumnType(StringTable.bcoh(2129815));

                    b.Property<string>(StringTable.bcoh(2129532))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2129815));

                    b.HasKey(StringTable.bcoh(2129878));

                    b.HasIndex(StringTable.bcoh(2129532));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2129523), (string)null);
                });

            // Declares an entity whose primary key is two strings, with one more string and a
            // required, indexed string. A required cascading relationship with no navigations is
            // added to it further down.
            modelBuilder.Entity(StringTable.bcoh(1929068), b =>
                {
                    b.Property<string>(StringTable.bcoh(2129476))
                        .HasColumnType(StringTable.bcoh(2128177));

                    b.Property<string>(StringTable.bcoh(2128182))
                        .HasColumnType(StringTable.bcoh(2128177));

                    b.Property<string>(StringTable.bcoh(2128135))
                        .HasColumnType(StringTable.bcoh(2128177));

                    b.Property<string>(StringTable.bcoh(2128765))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(2128177));

                    // Composite string key. Both parts are supplied by the application, and only
                    // the pair must be unique; ("a", "b") and ("a", "c") can both be stored.
                    b.HasKey(StringTable.bcoh(2129476), StringTable.bcoh(2128182));

                    b.HasIndex(StringTable.bcoh(2128765));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2123066), (string)null);
                });

            // Declares an entity made only of a two-string composite key, with an index on the
            // second string. Two required cascading relationships with no navigations are added to
            // it further down.
            modelBuilder.Entity(StringTable.bcoh(1927463), b =>
                {
                    b.Property<string>(StringTable.bcoh(2122868))
                        .HasColumnType(StringTable.bcoh(2122847));

                    b.Property<string>(StringTable.bcoh(2122836))
                        .HasColumnType(StringTable.bcoh(2122847));

                    b.HasKey(StringTable.bcoh(2122868), StringTable.bcoh(2122836));

                    // The key index leads with the first string, so this index covers lookups by
                    // the second string alone.
                    b.HasIndex(StringTable.bcoh(2122836));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2122795), (string)null);
                });

            // Declares an entity whose primary key spans three strings, plus one more string. A
            // required cascading relationship with no navigations is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(2004238), b =>
                {
                    b.Property<string>(StringTable.bcoh(2122049))
                        .HasColumnType(StringTable.bcoh(2122067));

                    b.Property<string>(StringTable.bcoh(2122024))
                        .HasColumnType(StringTable.bcoh(2122067));

                    b.Property<string>(StringTable.bcoh(2122022))
                        .HasColumnType(StringTable.bcoh(2122067));

                    b.Property<string>(StringTable.bcoh(2122046))
                        .HasColumnType(StringTable.bcoh(2122067));

                    // Three-part key. A row is unique only as the full triple, so ("a", "b", "c")
                    // and ("a", "b", "d") can coexist. Every part must be set by the application,
                    // since none is generated.
                    b.HasKey(StringTable.bcoh(2122049), StringTable.bcoh(2122024), StringTable.bcoh(2122022));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2121877), (string)null);
                });

            // Declares an entity keyed by a generated Guid, with two more Guids, one indexed, and
            // an int. A required cascading relationship with no inverse collection is added to it
            // further down.
            modelBuilder.Entity(StringTable.bcoh(2004422), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2122615))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2122570));

                    b.Property<Guid>(StringTable.bcoh(2122575))
                        .HasColumnType(StringTable.bcoh(2122570));

                    b.Property<int>(StringTable.bcoh(2122579))
                        .HasColumnType(StringTable.bcoh(2122540));

                    b.Property<Guid>(StringTable.bcoh(2122678))
                        .HasColumnType(StringTable.bcoh(2122570));

                    b.HasKey(StringTable.bcoh(2122615));

                    b.HasIndex(StringTable.bcoh(2122575));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2122429));
                });

            // Declares an entity keyed by a generated Guid, with strings, ints, bools, DateTimes
            // and a nullable Guid under a unique index. An optional one-to-one cascading
            // relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(2004365), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2122375))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2125191));

                    b.Property<string>(StringTable.bcoh(2125033))
                        .HasColumnType(StringTable.bcoh(2200954));

                    b.Property<string>(StringTable.bcoh(2200799))
                        .HasColumnType(StringTable.bcoh(2200954));

                    b.Property<int>(StringTable.bcoh(2200743))
                        .HasColumnType(StringTable.bcoh(2200755));

                    b.Property<int>(StringTable.bcoh(2200011))
                        .HasColumnType(StringTable.bcoh(2200755));

                    b.Property<bool>(StringTable.bcoh(2200017))
                        .HasColumnType(StringTable.bcoh(2199956));

                    b.Property<DateTime>(StringTable.bcoh(2199660))
                        .HasColumnType(StringTable.bcoh(2202916));

                    b.Property<Guid?>(StringTable.bcoh(2202751))
                        .HasColumnType(StringTable.bcoh(2125191));

                    b.Property<DateTime>(StringTable.bcoh(2202712))
                        .HasColumnType(StringTable.bcoh(2202916));

                    b.Property<bool>(StringTable.bcoh(2202796))
                        .HasColumnType(StringTable.bcoh(2199956));

                    b.Property<string>(StringTable.bcoh(2202815))
                        .HasColumnType(StringTable.bcoh(2200954));

                    b.Property<bool>(StringTable.bcoh(2203456))
                        .HasColumnType(StringTable.bcoh(2199956));

                    b.HasKey(StringTable.bcoh(2122375));

                    // Unique index on the nullable Guid. Any number of rows may leave it NULL, but
                    // a non-null Guid may appear on only one row, so each value links to at most
                    // one row here.
                    b.HasIndex(StringTable.bcoh(2202751))
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2203347));
                });

            // Declares an entity with a generated Guid key and two strings. It has no index and no
            // relationships.
            modelBuilder.Entity(StringTable.bcoh(2004067), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2197271))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2197621));

                    b.Property<string>(StringTable.bcoh(2197578))
                        .HasColumnType(StringTable.bcoh(2197574));

                    b.Property<string>(StringTable.bcoh(2197595))
                        .HasColumnType(StringTable.bcoh(2197574));

                    b.HasKey(StringTable.bcoh(2197271));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2197588));
                });

            // Declares an entity with a serial int key, two strings and a bool. It has no index
            // and no relationships.
            modelBuilder.Entity(StringTable.bcoh(2004929), b =>
                {
                    b.Property<int>(StringTable.bcoh(2197696))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2197726));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2197696)));

                    b.Property<string>(StringTable.bcoh(2197718))
                        .HasColumnType(StringTable.bcoh(2197694));

                    b.Property<bool>(StringTable.bcoh(2208087))
                        .HasColumnType(StringTable.bcoh(2208181));

                    b.Property<string>(StringTable.bcoh(2207777))
                        .HasColumnType(StringTable.bcoh(2197694));

                    b.HasKey(StringTable.bcoh(2197696));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2207781));
                });

            // Declares an entity with a serial int key, an indexed string and an indexed int. Two
            // relationships are added to it further down, one optional with no delete behavior set
            // and one required that cascades.
            modelBuilder.Entity(StringTable.bcoh(2003334), b =>
                {
                    b.Property<int>(StringTable.bcoh(2210942))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2210097));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2210942)));

                    b.Property<string>(StringTable.bcoh(2210057))
                        .HasColumnType(StringTable.bcoh(2210075));

                    b.Property<int>(StringTable.bcoh(2210194))
                        .HasColumnType(StringTable.bcoh(2210097));

                    b.HasKey(StringTable.bcoh(2210942));

                    b.HasIndex(StringTable.bcoh(2210057));

                    b.HasIndex(StringTable.bcoh(2210194));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2210479));
                });

            // Declares an entity keyed by a generated Guid, with five strings and a Guid under a
            // unique index. A required one-to-one cascading relationship is added to it further
            // down.
            modelBuilder.Entity(StringTable.bcoh(2006138), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2205123))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2205138));

                    b.Property<string>(StringTable.bcoh(2205143))
                        .HasColumnType(StringTable.bcoh(2205088));

                    b.Property<string>(StringTable.bcoh(2205093))
                        .HasColumnType(StringTable.bcoh(2205088));

                    b.Property<string>(StringTable.bcoh(2205118))
                        .HasColumnType(StringTable.bcoh(2205088));

                    b.Property<string>(StringTable.bcoh(2204770))
                        .HasColumnType(StringTable.bcoh(2205088));

                    b.Property<string>(StringTable.bcoh(2204703))
                        .HasColumnType(StringTable.bcoh(2205088));

                    b.Property<Guid>(StringTable.bcoh(2205388))
                        .HasColumnType(StringTable.bcoh(2205138));

                    b.HasKey(StringTable.bcoh(2205123));

                    // Unique index on a non-null Guid. Each value may appear on at most one row,
                    // which fits a one-to-one link.
                    b.HasIndex(StringTable.bcoh(2205388))
                        .IsUnique();

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2205368));
                });

            // Declares an entity keyed by a generated Guid, with a bool, two DateTimes, an indexed
            // Guid and a string. A required cascading relationship is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(2006052), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2204022))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2203977));

                    b.Property<bool>(StringTable.bcoh(2203982))
                        .HasColumnType(StringTable.bcoh(2203987));

                    b.Property<DateTime>(StringTable.bcoh(2204631))
                        .HasColumnType(StringTable.bcoh(2204606));

                    b.Property<DateTime>(StringTable.bcoh(2204570))
                        .HasColumnType(StringTable.bcoh(2204606));

                    b.Property<Guid>(StringTable.bcoh(2204565))
                        .HasColumnType(StringTable.bcoh(2203977));

                    b.Property<string>(StringTable.bcoh(2204261))
                        .HasColumnType(StringTable.bcoh(2204281));

                    b.HasKey(StringTable.bcoh(2204022));

                    b.HasIndex(StringTable.bcoh(2204565));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2204286));
                });

            // Declares an entity with a serial int key, an int, an indexed string and an indexed
            // Guid. Two cascading relationships, one optional and one required, are added to it
            // further down.
            modelBuilder.Entity(StringTable.bcoh(2005217), b =>
                {
                    b.Property<int>(StringTable.bcoh(2204228))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2207227));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2204228)));

                    b.Property<int>(StringTable.bcoh(2206906))
                        .HasColumnType(StringTable.bcoh(2207227));

                    b.Property<string>(StringTable.bcoh(2205797))
                        .HasColumnType(StringTable.bcoh(2206644));

                    b.Property<Guid>(StringTable.bcoh(2206601))
                        .HasColumnType(StringTable.bcoh(2206622));

                    b.HasKey(StringTable.bcoh(2204228));

                    b.HasIndex(StringTable.bcoh(2205797));

                    b.HasIndex(StringTable.bcoh(2206601));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2206611));
                });

            // Declares an entity keyed by a generated Guid, with four ints, an indexed Guid and a
            // bool. A required cascading relationship with no inverse collection is added to it
            // further down.
            modelBuilder.Entity(StringTable.bcoh(2005658), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(2206281))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2206287));

                    b.Property<int>(StringTable.bcoh(2217739))
                        .HasColumnType(StringTable.bcoh(2215977));

                    b.Property<int>(StringTable.bcoh(2216168))
                        .HasColumnType(StringTable.bcoh(2215977));

                    b.Property<int>(StringTable.bcoh(2216483))
                        .HasColumnType(StringTable.bcoh(2215977));

                    b.Property<int>(StringTable.bcoh(2216507))
                        .HasColumnType(StringTable.bcoh(2215977));

                    b.Property<Guid>(StringTable.bcoh(2216498))
                        .HasColumnType(StringTable.bcoh(2206287));

                    b.Property<bool>(StringTable.bcoh(2216472))
                        .HasColumnType(StringTable.bcoh(2216683));

                    b.HasKey(StringTable.bcoh(2206281));

                    b.HasIndex(StringTable.bcoh(2216498));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2216675));
                });

            // Declares an entity with a serial int key, a string and an indexed int. A required
            // cascading relationship with no inverse collection is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(2000258), b =>
                {
                    b.Property<int>(StringTable.bcoh(2218099))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2218055));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2218099)));

                    b.Property<string>(StringTable.bcoh(2218181))
                        .HasColumnType(StringTable.bcoh(2218199));

                    b.Property<int>(StringTable.bcoh(2218159))
                        .HasColumnType(StringTable.bcoh(2218055));

                    b.HasKey(StringTable.bcoh(2218099));

                    b.HasIndex(StringTable.bcoh(2218159));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2218118));
                });

            // Declares an entity with a serial int key, two strings, a DateTime, a double and two
            // ints, one of them indexed. A required cascading relationship with no inverse
            // collection is added to it further down.
            modelBuilder.Entity(StringTable.bcoh(2000446), b =>
                {
                    b.Property<int>(StringTable.bcoh(2218523))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2218717));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2218523)));

                    b.Property<string>(StringTable.bcoh(2213337))
                        .HasColumnType(StringTable.bcoh(2213332));

                    b.Property<DateTime>(StringTable.bcoh(2213299))
                        .HasColumnType(StringTable.bcoh(2213256));

                    b.Property<string>(StringTable.bcoh(2212979))
                        .HasColumnType(StringTable.bcoh(2213332));

                    b.Property<double>(StringTable.bcoh(2212940))
                        .HasColumnType(StringTable.bcoh(2212951));

                    b.Property<int>(StringTable.bcoh(2212868))
                        .HasColumnType(StringTable.bcoh(2218717));

                    b.Property<int>(StringTable.bcoh(2212887))
                        .HasColumnType(StringTable.bcoh(2218717));

                    b.HasKey(StringTable.bcoh(2218523));

                    b.HasIndex(StringTable.bcoh(2212868));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2213102));
                });

            // Declares an entity with a serial int key, an indexed string and an indexed nullable
            // int. Two optional relationships that share one inverse collection name are added to
            // it further down.
            modelBuilder.Entity(StringTable.bcoh(2000590), b =>
                {
                    b.Property<int>(StringTable.bcoh(2213068))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(2213454));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(2213068)));

                    b.Property<string>(StringTable.bcoh(2213446))
                        .HasColumnType(StringTable.bcoh(2213469));

                    // A nullable int; rows may leave it empty.
                    b.Property<int?>(StringTable.bcoh(2212659))
                        .HasColumnType(StringTable.bcoh(2213454));

                    b.HasKey(StringTable.bcoh(2213068));

                    b.HasIndex(StringTable.bcoh(2213446));

                    b.HasIndex(StringTable.bcoh(2212659));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2212602));
                });

            // Declares a derived entity type. It names its base type and has no key or table of
            // its own, so it takes both from the base. It adds a string and a bool, and its rows
            // carry their own discriminator value so EF can tell them apart from rows of the base
            // type. One navigation is configured on it in the final pass.
            modelBuilder.Entity(StringTable.bcoh(1999206), b =>
                {
                    // HasBaseType must name a type in this same model. The derived type takes the
                    // base's key, and with it the base's key type and generation.
                    b.HasBaseType(StringTable.bcoh(2212556));

                    b.Property<string>(StringTable.bcoh(2215782))
                        .HasColumnType(StringTable.bcoh(2215794));

                    b.Property<bool>(StringTable.bcoh(2215799))
                        .HasColumnType(StringTable.bcoh(2215768));

                    // The discriminator value stored for rows of this derived type. It must differ
                    // from the base's value and from every other type in the hierarchy, or EF
                    // can't tell the rows apart.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(2215613));
                });

            // Relationship pass: each block reuses an entity key declared above and adds foreign
            // keys to it. In this first one, HasOne names the principal type and this entity's
            // reference navigation, WithMany names the principal's collection, and IsRequired
            // makes the foreign key non-null. Cascade deletes every dependent row when its
            // principal is deleted; for example, removing a principal with four dependents removes
            // all five rows.
            modelBuilder.Entity(StringTable.bcoh(1916723), b =>
                {
                    b.HasOne(StringTable.bcoh(2213998), StringTable.bcoh(2213931))
                        .WithMany(StringTable.bcoh(2214616))
                        .HasForeignKey(StringTable.bcoh(2225572))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation configures the reference that HasOne just created, which is why
                    // it comes after the relationship and not before.
                    b.Navigation(StringTable.bcoh(2213931));
                });

            // Required cascading relationship from the serial-keyed entity declared earlier under
            // the same key. Each row must point at an existing principal and disappears with it.
            modelBuilder.Entity(StringTable.bcoh(1915243), b =>
                {
                    b.HasOne(StringTable.bcoh(2225599), StringTable.bcoh(2225265))
                        .WithMany(StringTable.bcoh(2225230))
                        .HasForeignKey(StringTable.bcoh(2225232))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2225265));
                });

            // Three optional relationships to three different principal types, each of which
            // exposes its collection under the same name key 2225339. No OnDelete is given, so
            // EF's default for an optional relationship applies, and no IsRequired is given, so a
            // row may point at none, some or all of the three.
            modelBuilder.Entity(StringTable.bcoh(1915892), b =>
                {
                    b.HasOne(StringTable.bcoh(2225199), StringTable.bcoh(2225178))
                        .WithMany(StringTable.bcoh(2225339))
                        .HasForeignKey(StringTable.bcoh(2225293));

                    b.HasOne(StringTable.bcoh(2225284), StringTable.bcoh(2226034))
                        .WithMany(StringTable.bcoh(2225339))
                        .HasForeignKey(StringTable.bcoh(2225994));

                    b.HasOne(StringTable.bcoh(2225716), StringTable.bcoh(2228016))
                        .WithMany(StringTable.bcoh(2225339))
                        .HasForeignKey(StringTable.bcoh(2227991));

                    b.Navigation(StringTable.bcoh(2225178));

                    b.Navigation(StringTable.bcoh(2226034));

                    b.Navigation(StringTable.bcoh(2228016));
                });

            // Required cascading relationship; the principal's collection of these rows is named
            // with key 2221354.
            modelBuilder.Entity(StringTable.bcoh(1910369), b =>
                {
                    b.HasOne(StringTable.bcoh(2226483), StringTable.bcoh(2221395))
                        .WithMany(StringTable.bcoh(2221354))
                        .HasForeignKey(StringTable.bcoh(2222052))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2221395));
                });

            // WithMany with no argument means the principal has no collection back to these rows.
            // The link is navigable only from this entity, while cascade delete still removes
            // these rows with their principal.
            modelBuilder.Entity(StringTable.bcoh(1909311), b =>
                {
                    b.HasOne(StringTable.bcoh(2221675), StringTable.bcoh(2220747))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2223610))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2220747));
                });

            // Required cascading relationship from the entity keyed by a generated Guid with an
            // indexed second Guid.
            modelBuilder.Entity(StringTable.bcoh(1912593), b =>
                {
                    b.HasOne(StringTable.bcoh(2223719), StringTable.bcoh(2223623))
                        .WithMany(StringTable.bcoh(2223848))
                        .HasForeignKey(StringTable.bcoh(2223870))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2223623));
                });

            // Required cascading relationship. This entity also gets three navigations in the
            // final pass, so other types point at it as well.
            modelBuilder.Entity(StringTable.bcoh(1911728), b =>
                {
                    b.HasOne(StringTable.bcoh(2223809), StringTable.bcoh(2223753))
                        .WithMany(StringTable.bcoh(2223768))
                        .HasForeignKey(StringTable.bcoh(2222438))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2223753));
                });

            // HasOne with only a type name gives this entity no reference navigation; only the
            // principal's collection exposes the link. The relationship is still required and
            // cascades on delete.
            modelBuilder.Entity(StringTable.bcoh(1922593), b =>
                {
                    b.HasOne(StringTable.bcoh(2222156))
                        .WithMany(StringTable.bcoh(2222138))
                        .HasForeignKey(StringTable.bcoh(2222088))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required cascading relationships on the entity with the two-int composite key.
            // Each row depends on two principals, and deleting either principal removes the row.
            // Both references are configured afterwards with Navigation.
            modelBuilder.Entity(StringTable.bcoh(1922731), b =>
                {
                    b.HasOne(StringTable.bcoh(2222095), StringTable.bcoh(2222297))
                        .WithMany(StringTable.bcoh(2222294))
                        .HasForeignKey(StringTable.bcoh(2222266))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2222217), StringTable.bcoh(2222948))
                        .WithMany(StringTable.bcoh(2222969))
                        .HasForeignKey(StringTable.bcoh(2222925))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2222948));

                    b.Navigation(StringTable.bcoh(2222297));
                });

            // Required cascading relationship with no reference navigation on this side; only the
            // principal's collection exposes it.
            modelBuilder.Entity(StringTable.bcoh(1922707), b =>
                {
                    b.HasOne(StringTable.bcoh(2222916))
                        .WithMany(StringTable.bcoh(2222911))
                        .HasForeignKey(StringTable.bcoh(2222860))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading relationship from the entity with a serial key and an indexed
            // int.
            modelBuilder.Entity(StringTable.bcoh(1921349), b =>
                {
                    b.HasOne(StringTable.bcoh(2222851), StringTable.bcoh(2223102))
                        .WithMany(StringTable.bcoh(2222812))
                        .HasForeignKey(StringTable.bcoh(2222805))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2223102));
                });

            // Required cascading relationship from the large Guid-keyed entity. Deleting its
            // principal removes these rows, and with them any rows that cascade from these in
            // turn.
            modelBuilder.Entity(StringTable.bcoh(1921553), b =>
                {
                    b.HasOne(StringTable.bcoh(2222764), StringTable.bcoh(2167900))
                        .WithMany(StringTable.bcoh(2167850))
                        .HasForeignKey(StringTable.bcoh(2167844))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2167900));
                });

            // Required cascading relationship from the entity with a serial key and an indexed
            // Guid.
            modelBuilder.Entity(StringTable.bcoh(1925012), b =>
                {
                    b.HasOne(StringTable.bcoh(2167823), StringTable.bcoh(2168797))
                        .WithMany(StringTable.bcoh(2168790))
                        .HasForeignKey(StringTable.bcoh(2168496))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2168797));
                });

            // Two relationships with no inverse collections. The first has no IsRequired, so its
            // foreign key may stay empty, yet it still cascades when a principal it does reference
            // is deleted. The second is required and cascades too.
            modelBuilder.Entity(StringTable.bcoh(1924630), b =>
                {
                    b.HasOne(StringTable.bcoh(2168459), StringTable.bcoh(2167115))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2166838))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(2166789), StringTable.bcoh(2166993))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2166959))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2167115));

                    b.Navigation(StringTable.bcoh(2166993));
                });

            // Two required cascading relationships to two principal types that both expose their
            // collection under the name key 2167568. The row is deleted when either principal
            // goes.
            modelBuilder.Entity(StringTable.bcoh(1924766), b =>
                {
                    b.HasOne(StringTable.bcoh(2166962), StringTable.bcoh(2167554))
                        .WithMany(StringTable.bcoh(2167568))
                        .HasForeignKey(StringTable.bcoh(2167781))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2167460), StringTable.bcoh(2169919))
                        .WithMany(StringTable.bcoh(2167568))
                        .HasForeignKey(StringTable.bcoh(2169908))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2167554));

                    b.Navigation(StringTable.bcoh(2169919));
                });

            // Two required relationships with different delete rules. Restrict on the first means
            // deleting that principal fails while rows still point at it; a principal with three
            // dependents can't be removed until those three are deleted or moved. The second
            // relationship cascades, so deleting its principal removes the rows.
            modelBuilder.Entity(StringTable.bcoh(1923469), b =>
                {
                    b.HasOne(StringTable.bcoh(2169867), StringTable.bcoh(2170444))
                        .WithMany(StringTable.bcoh(2170427))
                        .HasForeignKey(StringTable.bcoh(2170371))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2170398), StringTable.bcoh(2170558))
                        .WithMany(StringTable.bcoh(2170427))
                        .HasForeignKey(StringTable.bcoh(2168890))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2170444));

                    b.Navigation(StringTable.bcoh(2170558));
                });

            // Required cascading relationship for the entity with the five-column alternate key.
            modelBuilder.Entity(StringTable.bcoh(1923117), b =>
                {
                    b.HasOne(StringTable.bcoh(2169516), StringTable.bcoh(2169488))
                        .WithMany(StringTable.bcoh(2164073))
                        .HasForeignKey(StringTable.bcoh(2164093))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2169488));
                });

            // One-to-one relationship. HasForeignKey here takes the dependent type's name first
            // and the foreign key property second, because with WithOne either side could be the
            // dependent. Since it is required, every dependent row needs a principal, and EF
            // allows at most one dependent per principal.
            modelBuilder.Entity(StringTable.bcoh(1923321), b =>
                {
                    b.HasOne(StringTable.bcoh(2164040), StringTable.bcoh(2164020))
                        .WithOne(StringTable.bcoh(2163992))
                        .HasForeignKey(StringTable.bcoh(2163898), StringTable.bcoh(2164594))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2164020));
                });

            // Required one-to-one cascading relationship; the dependent type is named by key
            // 2163094 and its foreign key property by key 2162734.
            modelBuilder.Entity(StringTable.bcoh(1917953), b =>
                {
                    b.HasOne(StringTable.bcoh(2164597), StringTable.bcoh(2164242))
                        .WithOne(StringTable.bcoh(2163185))
                        .HasForeignKey(StringTable.bcoh(2163094), StringTable.bcoh(2162734))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2164242));
                });

            // Required one-to-one cascading relationship; deleting the principal deletes its
            // single dependent.
            modelBuilder.Entity(StringTable.bcoh(1918084), b =>
                {
                    b.HasOne(StringTable.bcoh(2162721), StringTable.bcoh(2162882))
                        .WithOne(StringTable.bcoh(2162896))
                        .HasForeignKey(StringTable.bcoh(2162828), StringTable.bcoh(2163547))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2162882));
                });

            // Required one-to-one cascading relationship for the entity with the unique Guid
            // index.
            modelBuilder.Entity(StringTable.bcoh(1920947), b =>
                {
                    b.HasOne(StringTable.bcoh(2165961), StringTable.bcoh(2165940))
                        .WithOne(StringTable.bcoh(2165890))
                        .HasForeignKey(StringTable.bcoh(2166633), StringTable.bcoh(2166614))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2165940));
                });

            // Required cascading relationship from the entity with a serial key and an indexed
            // Guid.
            modelBuilder.Entity(StringTable.bcoh(1920641), b =>
                {
                    b.HasOne(StringTable.bcoh(2166566), StringTable.bcoh(2166755))
                        .WithMany(StringTable.bcoh(2166769))
                        .HasForeignKey(StringTable.bcoh(2164835))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2166755));
                });

            // A required one-to-many and an optional one-to-one relationship on the same entity,
            // both cascading. The one-to-one has no IsRequired, so its foreign key may stay empty
            // and a dependent can exist without that principal.
            modelBuilder.Entity(StringTable.bcoh(1919507), b =>
                {
                    b.HasOne(StringTable.bcoh(2165664), StringTable.bcoh(2165350))
                        .WithMany(StringTable.bcoh(2165418))
                        .HasForeignKey(StringTable.bcoh(2165425))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2165380), StringTable.bcoh(2176371))
                        .WithOne(StringTable.bcoh(2165418))
                        .HasForeignKey(StringTable.bcoh(2176332), StringTable.bcoh(2176492))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.bcoh(2165350));

                    b.Navigation(StringTable.bcoh(2176371));
                });

            // Required cascading relationship; this entity also gets two navigations in the final
            // pass.
            modelBuilder.Entity(StringTable.bcoh(1919641), b =>
                {
                    b.HasOne(StringTable.bcoh(2176487), StringTable.bcoh(2176469))
                        .WithMany(StringTable.bcoh(2176073))
                        .HasForeignKey(StringTable.bcoh(2176045))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2176469));
                });

            // Required cascading relationship with no inverse collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(1930614), b =>
                {
                    b.HasOne(StringTable.bcoh(2176957), StringTable.bcoh(2176684))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2175057))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2176684));
                });

            // Required cascading relationship from the wide serial-keyed entity. Its four other
            // navigations come in the final pass.
            modelBuilder.Entity(StringTable.bcoh(1930553), b =>
                {
                    b.HasOne(StringTable.bcoh(2175018), StringTable.bcoh(2175204))
                        .WithMany(StringTable.bcoh(2175171))
                        .HasForeignKey(StringTable.bcoh(2178323))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2175204));
                });

            // Two required cascading relationships whose principals both name their collection
            // with key 2178972. Each row needs both principals to exist.
            modelBuilder.Entity(StringTable.bcoh(1930812), b =>
                {
                    b.HasOne(StringTable.bcoh(2178932), StringTable.bcoh(2178868))
                        .WithMany(StringTable.bcoh(2178972))
                        .HasForeignKey(StringTable.bcoh(2178670))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2178681), StringTable.bcoh(2178602))
                        .WithMany(StringTable.bcoh(2178972))
                        .HasForeignKey(StringTable.bcoh(2178616))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2178868));

                    b.Navigation(StringTable.bcoh(2178602));
                });

            // Two required cascading relationships, each with its own inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1929868), b =>
                {
                    b.HasOne(StringTable.bcoh(2178589), StringTable.bcoh(2178780))
                        .WithMany(StringTable.bcoh(2177896))
                        .HasForeignKey(StringTable.bcoh(2177556))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2177767), StringTable.bcoh(2177702))
                        .WithMany(StringTable.bcoh(2177689))
                        .HasForeignKey(StringTable.bcoh(2172259))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2178780));

                    b.Navigation(StringTable.bcoh(2177702));
                });

            // A required relationship with no inverse collection and a required one with a
            // collection, both cascading.
            modelBuilder.Entity(StringTable.bcoh(1932330), b =>
                {
                    b.HasOne(StringTable.bcoh(2172284), StringTable.bcoh(2172203))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2172196))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2172223), StringTable.bcoh(2172384))
                        .WithMany(StringTable.bcoh(2172411))
                        .HasForeignKey(StringTable.bcoh(2172085))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2172203));

                    b.Navigation(StringTable.bcoh(2172384));
                });

            // Three required cascading relationships whose principals all use the collection name
            // key 2172693. A row is deleted when any one of its three principals is deleted.
            modelBuilder.Entity(StringTable.bcoh(1931473), b =>
                {
                    b.HasOne(StringTable.bcoh(2172762), StringTable.bcoh(2172676))
                        .WithMany(StringTable.bcoh(2172693))
                        .HasForeignKey(StringTable.bcoh(2172916))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2172871), StringTable.bcoh(2172854))
                        .WithMany(StringTable.bcoh(2172693))
                        .HasForeignKey(StringTable.bcoh(2171758))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2171445), StringTable.bcoh(2171636))
                        .WithMany(StringTable.bcoh(2172693))
                        .HasForeignKey(StringTable.bcoh(2171615))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2172676));

                    b.Navigation(StringTable.bcoh(2172854));

                    b.Navigation(StringTable.bcoh(2171636));
                });

            // Two required cascading relationships sharing the collection name key 2174316, on the
            // entity whose Guid and int are unique together.
            modelBuilder.Entity(StringTable.bcoh(1932066), b =>
                {
                    b.HasOne(StringTable.bcoh(2171564), StringTable.bcoh(2171539))
                        .WithMany(StringTable.bcoh(2174316))
                        .HasForeignKey(StringTable.bcoh(2174320))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2174283), StringTable.bcoh(2174268))
                        .WithMany(StringTable.bcoh(2174316))
                        .HasForeignKey(StringTable.bcoh(2174263))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2171539));

                    b.Navigation(StringTable.bcoh(2174268));
                });

            // Required cascading relationship from the entity with two nullable doubles.
            modelBuilder.Entity(StringTable.bcoh(1926619), b =>
                {
                    b.HasOne(StringTable.bcoh(2174428), StringTable.bcoh(2174364))
                        .WithMany(StringTable.bcoh(2174940))
                        .HasForeignKey(StringTable.bcoh(2174882))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2174364));
                });

            // Two optional relationships to the same principal type, key 2174898, through two
            // separate foreign keys and navigations. One row may point at two different principal
            // rows, or the same one twice. Deleting a principal removes every row that refers to
            // it through either key.
            modelBuilder.Entity(StringTable.bcoh(1926911), b =>
                {
                    b.HasOne(StringTable.bcoh(2174898), StringTable.bcoh(2174518))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2173360))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(2174898), StringTable.bcoh(2173343))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2173332))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.bcoh(2174518));

                    b.Navigation(StringTable.bcoh(2173343));
                });

            // Required cascading relationship with no navigation on either side. Only the foreign
            // key ties the rows together, so queries must join on it by hand.
            modelBuilder.Entity(StringTable.bcoh(1925386), b =>
                {
                    b.HasOne(StringTable.bcoh(2173039))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2173133))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading relationship with no navigations, like the one before it.
            modelBuilder.Entity(StringTable.bcoh(1926051), b =>
                {
                    b.HasOne(StringTable.bcoh(2173124))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2173792))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading relationship with no navigations, on the entity with the
            // two-string key.
            modelBuilder.Entity(StringTable.bcoh(1929068), b =>
                {
                    b.HasOne(StringTable.bcoh(2173799))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2185163))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required cascading relationships with no navigations on the two-string-key
            // entity. Each row is removed when either principal is deleted.
            modelBuilder.Entity(StringTable.bcoh(1927463), b =>
                {
                    b.HasOne(StringTable.bcoh(2185154))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2183549))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(2183367))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2183309))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading relationship with no navigations, on the entity with the
            // three-string key.
            modelBuilder.Entity(StringTable.bcoh(2004238), b =>
                {
                    b.HasOne(StringTable.bcoh(2183707))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2186668))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading relationship with a reference navigation but no collection on the
            // principal.
            modelBuilder.Entity(StringTable.bcoh(2004422), b =>
                {
                    b.HasOne(StringTable.bcoh(2186659), StringTable.bcoh(2186329))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2186458))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2186329));
                });

            // Optional one-to-one relationship that cascades. The dependent's foreign key may be
            // empty, but when it is set, deleting the principal deletes the dependent.
            modelBuilder.Entity(StringTable.bcoh(2004365), b =>
                {
                    b.HasOne(StringTable.bcoh(2186427), StringTable.bcoh(2187131))
                        .WithOne(StringTable.bcoh(2187081))
                        .HasForeignKey(StringTable.bcoh(2187073), StringTable.bcoh(2187047))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.bcoh(2187131));
                });

            // The first relationship sets neither OnDelete nor IsRequired, so it is optional and
            // uses EF's default delete behavior for optional relationships. The second is required
            // and cascades.
            modelBuilder.Entity(StringTable.bcoh(2003334), b =>
                {
                    b.HasOne(StringTable.bcoh(2187063), StringTable.bcoh(2187261))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2185578));

                    b.HasOne(StringTable.bcoh(2185642), StringTable.bcoh(2185813))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2185788))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2187261));

                    b.Navigation(StringTable.bcoh(2185813));
                });

            // Required one-to-one cascading relationship for the entity with the unique Guid
            // index.
            modelBuilder.Entity(StringTable.bcoh(2006138), b =>
                {
                    b.HasOne(StringTable.bcoh(2185733), StringTable.bcoh(2185922))
                        .WithOne(StringTable.bcoh(2185936))
                        .HasForeignKey(StringTable.bcoh(2185895), StringTable.bcoh(2180567))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2185922));
                });

            // Required cascading relationship from the Guid-keyed entity with two DateTimes.
            modelBuilder.Entity(StringTable.bcoh(2006052), b =>
                {
                    b.HasOne(StringTable.bcoh(2180235), StringTable.bcoh(2179572))
                        .WithMany(StringTable.bcoh(2179522))
                        .HasForeignKey(StringTable.bcoh(2179496))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2179572));
                });

            // An optional and a required relationship, neither with an inverse collection. Both
            // cascade.
            modelBuilder.Entity(StringTable.bcoh(2005217), b =>
                {
                    b.HasOne(StringTable.bcoh(2182517), StringTable.bcoh(2182159))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2182382))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(2182384), StringTable.bcoh(2182308))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2182322))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2182159));

                    b.Navigation(StringTable.bcoh(2182308));
                });

            // Required cascading relationship with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(2005658), b =>
                {
                    b.HasOne(StringTable.bcoh(2182279), StringTable.bcoh(2182953))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2182973))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2182953));
                });

            // Required cascading relationship with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(2000258), b =>
                {
                    b.HasOne(StringTable.bcoh(2183153), StringTable.bcoh(2183100))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2183095))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2183100));
                });

            // Required cascading relationship with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(2000446), b =>
                {
                    b.HasOne(StringTable.bcoh(2182762), StringTable.bcoh(2182741))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(2182709))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(2182741));
                });

            // Two optional relationships sharing the collection name key 2192755. The first has no
            // delete behavior set, so EF's default for optional relationships applies; the second
            // cascades.
            modelBuilder.Entity(StringTable.bcoh(2000590), b =>
                {
                    b.HasOne(StringTable.bcoh(2182018), StringTable.bcoh(2181707))
                        .WithMany(StringTable.bcoh(2192755))
                        .HasForeignKey(StringTable.bcoh(2192733));

                    b.HasOne(StringTable.bcoh(2192724), StringTable.bcoh(2192669))
                        .WithMany(StringTable.bcoh(2192755))
                        .HasForeignKey(StringTable.bcoh(2192539))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.bcoh(2181707));

                    b.Navigation(StringTable.bcoh(2192669));
                });

            // Final pass: configures navigations on the principal side, mostly collections named
            // by earlier WithMany calls. Navigation only works on a navigation the model already
            // has, so these calls must stay after every relationship above; moving one before its
            // relationship makes model building throw.
            modelBuilder.Entity(StringTable.bcoh(1916723), b => { b.Navigation(StringTable.bcoh(2193257)); });

            modelBuilder.Entity(StringTable.bcoh(1915892), b => { b.Navigation(StringTable.bcoh(2193271)); });

            modelBuilder.Entity(StringTable.bcoh(1910743), b => { b.Navigation(StringTable.bcoh(2193244)); });

            modelBuilder.Entity(StringTable.bcoh(1910369), b => { b.Navigation(StringTable.bcoh(2193206)); });

            // Two navigations on the small bool-and-string entity, which has no relationship of
            // its own. They exist only because other entities' relationships point at this type.
            modelBuilder.Entity(StringTable.bcoh(1910317), b =>
                {
                    b.Navigation(StringTable.bcoh(2193031));

                    b.Navigation(StringTable.bcoh(2191722));
                });

            // Three navigations on the Guid-keyed entity with the indexed Guid.
            modelBuilder.Entity(StringTable.bcoh(1911728), b =>
                {
                    b.Navigation(StringTable.bcoh(2191712));

                    b.Navigation(StringTable.bcoh(2191632));

                    b.Navigation(StringTable.bcoh(2191865));
                });

            // Four navigations on the serial-keyed entity with six strings.
            modelBuilder.Entity(StringTable.bcoh(1922947), b =>
                {
                    b.Navigation(StringTable.bcoh(2192199));

                    b.Navigation(StringTable.bcoh(2192170));

                    b.Navigation(StringTable.bcoh(2192142));

                    b.Navigation(StringTable.bcoh(2192155));
                });

            modelBuilder.Entity(StringTable.bcoh(1922686), b => { b.Navigation(StringTable.bcoh(2192365)); });

            // Seven navigations on the large Guid-keyed entity, the collections other entities'
            // relationships named when pointing at it.
            modelBuilder.Entity(StringTable.bcoh(1921553), b =>
                {
                    b.Navigation(StringTable.bcoh(2192089));

                    b.Navigation(StringTable.bcoh(2194479));

                    b.Navigation(StringTable.bcoh(2194481));

                    b.Navigation(StringTable.bcoh(2193703));

                    b.Navigation(StringTable.bcoh(2194329));

                    b.Navigation(StringTable.bcoh(2188797));

                    b.Navigation(StringTable.bcoh(2188741));
                });

            // Fourteen navigations on the Guid-keyed entity that carries no foreign key of its
            // own, the most of any entity in the model.
            modelBuilder.Entity(StringTable.bcoh(1924692), b =>
                {
                    b.Navigation(StringTable.bcoh(2188713));

                    b.Navigation(StringTable.bcoh(2188711));

                    b.Navigation(StringTable.bcoh(2188803));

                    b.Navigation(StringTable.bcoh(2189048));

                    b.Navigation(StringTable.bcoh(2188996));

                    b.Navigation(StringTable.bcoh(2188970));

                    b.Navigation(StringTable.bcoh(2187540));

                    b.Navigation(StringTable.bcoh(2187892));

                    b.Navigation(StringTable.bcoh(2187862));

                    b.Navigation(StringTable.bcoh(2187824));

                    b.Navigation(StringTable.bcoh(2187965));

                    b.Navigation(StringTable.bcoh(2189686));

                    b.Navigation(StringTable.bcoh(2189632));

                    b.Navigation(StringTable.bcoh(2189612));
                });

            // Two navigations on the entity with a serial key and an indexed int.
            modelBuilder.Entity(StringTable.bcoh(1919641), b =>
                {
                    b.Navigation(StringTable.bcoh(2189623));

                    b.Navigation(StringTable.bcoh(2189737));
                });

            // Four navigations on the wide serial-keyed entity.
            modelBuilder.Entity(StringTable.bcoh(1930553), b =>
                {
                    b.Navigation(StringTable.bcoh(2189501));

                    b.Navigation(StringTable.bcoh(2266538));

                    b.Navigation(StringTable.bcoh(2267084));

                    b.Navigation(StringTable.bcoh(2267092));
                });

            modelBuilder.Entity(StringTable.bcoh(1932330), b => { b.Navigation(StringTable.bcoh(2267064)); });

            // Two navigations on the entity with two optional relationships to one principal type.
            modelBuilder.Entity(StringTable.bcoh(1926911), b =>
                {
                    b.Navigation(StringTable.bcoh(2267010));

                    b.Navigation(StringTable.bcoh(2266729));
                });

            // One navigation on the derived type. A navigation declared on a derived type is
            // reachable only from instances of that type, not from the base.
            modelBuilder.Entity(StringTable.bcoh(1999206), b => { b.Navigation(StringTable.bcoh(2265978)); });
#pragma warning restore 612, 618
        }
    }
}
