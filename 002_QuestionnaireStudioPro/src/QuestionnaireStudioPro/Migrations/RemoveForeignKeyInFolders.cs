/*
 * Drops one foreign key constraint when the database is migrated forward and restores it when the
 * migration is reverted. It also describes the complete Entity Framework Core model as it should
 * look once that change is in place. Only Up and Down produce SQL. BuildTargetModel first declares
 * every entity type with its properties, keys, indexes and table, then reopens entities to attach
 * their relationships, and the framework exposes the result as this migration's target model.
 * Every table, column, constraint, index and annotation name comes from StringTable.Get by numeric
 * key, so those lookups must yield the names the database actually uses.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so the tooling offers
    /// it only for that context. The Migration attribute supplies the identifier that orders
    /// migrations; this one is recorded in the history table under that identifier once Up has run.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20191101134606_RemoveForeignKeyInFolders")]
    public class RemoveForeignKeyInFolders : Migration
    {
        /// <summary>
        /// Removes the constraint by name from its table. Only the constraint goes: the column, its
        /// data and any index on it stay. From then on the database no longer checks that the
        /// column's values match a row in the referenced table. If the constraint is not present,
        /// PostgreSQL rejects the statement and the migration is not recorded as applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The first argument is the constraint name and the second the table that holds it.
            // Both must match the database exactly, because the provider quotes identifiers and
            // PostgreSQL then compares them case-sensitively.
            migrationBuilder.DropForeignKey(StringTable.Get(1912661), StringTable.Get(1912601));
        }

        /// <summary>
        /// Puts the constraint back when the schema is rolled back past this migration. PostgreSQL
        /// checks existing rows when a foreign key is added. If rows written while the constraint
        /// was absent refer to values with no matching principal row, the statement fails and the
        /// rollback stops here.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Arguments are, in order, the constraint name, dependent table, foreign key column,
            // principal table and principal column. The same lookup key is passed for the
            // dependent and the principal table, so the restored constraint links a column to
            // another column of that same table. NoAction on update and delete makes PostgreSQL
            // refuse to change or remove a referenced row while rows still point at it, checked at
            // the end of the statement; it never cascades.
            migrationBuilder.AddForeignKey(StringTable.Get(1912796), StringTable.Get(1911112), StringTable.Get(1910837), StringTable.Get(1911112), principalColumn: StringTable.Get(1910789), onUpdate: ReferentialAction.NoAction, onDelete: ReferentialAction.NoAction);
        }

        /// <summary>
        /// Declares the model this migration leaves behind and touches no data. Entity types come
        /// first, each with its properties, primary key, indexes and table. Relationships follow in
        /// a second run of Entity calls, so every principal type and its key already exist when a
        /// foreign key is attached to it.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The serial-column strategy maps integer keys marked ValueGeneratedOnAdd to
            // PostgreSQL serial or bigserial columns, whose values come from a sequence at insert
            // time. The other annotations are kept on the model as given.
            modelBuilder.HasAnnotation(StringTable.Get(1922929), StringTable.Get(1922853)).HasAnnotation(StringTable.Get(1922871), NpgsqlValueGenerationStrategy.SerialColumn).HasAnnotation(StringTable.Get(1922838), StringTable.Get(1923005)).HasAnnotation(StringTable.Get(1921414), 63);
            // Throughout this method, value-type properties such as int, bool, Guid and DateTime
            // are non-nullable and become NOT NULL columns. String properties accept null unless
            // they are marked IsRequired or belong to a key. This entity's int key is filled by
            // the database through the serial strategy.
            modelBuilder.Entity(StringTable.Get(1921953), b =>
                {
                    b.Property<int>(StringTable.Get(2009254)).ValueGeneratedOnAdd();
                    b.Property<bool>(StringTable.Get(2009239));
                    b.Property<bool>(StringTable.Get(2009750));
                    b.Property<bool>(StringTable.Get(2021358));
                    b.Property<Guid>(StringTable.Get(2021321));
                    b.Property<string>(StringTable.Get(2019448));
                    b.Property<Guid>(StringTable.Get(2020069));
                    b.Property<Guid>(StringTable.Get(2020092));
                    // HasKey names the property that forms the primary key. It must be one of the
                    // properties declared above, and its column gets a unique, non-null primary
                    // key constraint.
                    b.HasKey(StringTable.Get(2009254));
                    // ToTable fixes the table name, and every block below follows the same
                    // pattern. A table renamed in the database must be matched by the looked-up
                    // name, or the model and the schema disagree.
                    b.ToTable(StringTable.Get(2020083));
                }
            );

            // The Guid key is marked generated on add and has no database default, so EF Core's
            // Guid generator supplies the value when an entity is added without one. This entity
            // gets a cascading relationship in the second half of this method.
            modelBuilder.Entity(StringTable.Get(1921753), b =>
                {
                    b.Property<Guid>(StringTable.Get(2023280)).ValueGeneratedOnAdd();
                    b.Property<bool>(StringTable.Get(2021743));
                    b.Property<string>(StringTable.Get(2021845));
                    b.Property<int>(StringTable.Get(2021805));
                    b.Property<string>(StringTable.Get(2021994));
                    b.Property<Guid>(StringTable.Get(2016581));
                    b.Property<string>(StringTable.Get(2017187));
                    b.Property<string>(StringTable.Get(2017158));
                    b.Property<string>(StringTable.Get(2016875));
                    b.Property<string>(StringTable.Get(2016207));
                    b.Property<int>(StringTable.Get(2015777));
                    b.HasKey(StringTable.Get(2023280));
                    // This index speeds queries and joins that filter on the Guid column. It does
                    // not enforce uniqueness, so several rows may share a value.
                    b.HasIndex(StringTable.Get(2016581));
                    b.ToTable(StringTable.Get(2015748));
                }
            );

            // A database-generated int key, one indexed Guid column and two nullable strings. Rows
            // here are deleted together with their principal through the cascading relationship
            // added further down.
            modelBuilder.Entity(StringTable.Get(1924510), b =>
                {
                    b.Property<int>(StringTable.Get(2018411)).ValueGeneratedOnAdd();
                    b.Property<Guid>(StringTable.Get(2018418));
                    b.Property<string>(StringTable.Get(2018342));
                    b.Property<string>(StringTable.Get(2017377));
                    b.HasKey(StringTable.Get(2018411));
                    b.HasIndex(StringTable.Get(2018418));
                    b.ToTable(StringTable.Get(2017915));
                }
            );

            // The string key is marked generated on add. As a key column it may not be null, while
            // the one other string column may.
            modelBuilder.Entity(StringTable.Get(1924179), b =>
                {
                    b.Property<string>(StringTable.Get(2028942)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2028618));
                    b.HasKey(StringTable.Get(2028942));
                    b.ToTable(StringTable.Get(2028629));
                }
            );

            // The widest entity in the model. Besides many nullable strings it carries a
            // concurrency token, four length-limited columns, a unique named index and three
            // nullable int columns, each with its own index.
            modelBuilder.Entity(StringTable.Get(1924776), b =>
                {
                    b.Property<string>(StringTable.Get(2028697)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(2029523));
                    b.Property<string>(StringTable.Get(2028040));
                    // int? makes this column nullable, so a row may leave it empty. Its index is
                    // declared with the others at the end of the block.
                    b.Property<int?>(StringTable.Get(2030905));
                    // As a concurrency token, this column's original value is added to the WHERE
                    // clause of each UPDATE and DELETE that EF Core issues for the row. If another
                    // writer changed it meanwhile, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting. The check only detects
                    // anything if the value changes on each update.
                    b.Property<string>(StringTable.Get(2030901)).IsConcurrencyToken();
                    b.Property<int?>(StringTable.Get(2030854));
                    b.Property<DateTime>(StringTable.Get(2030636));
                    b.Property<DateTime>(StringTable.Get(2030824));
                    b.Property<string>(StringTable.Get(2030819));
                    // HasMaxLength(256) maps the column to a varchar of at most 256 characters.
                    // PostgreSQL rejects a longer value with an error rather than truncating it.
                    b.Property<string>(StringTable.Get(2030847)).HasMaxLength(256);
                    b.Property<bool>(StringTable.Get(2031404));
                    b.Property<string>(StringTable.Get(2031497));
                    b.Property<string>(StringTable.Get(2029933));
                    b.Property<string>(StringTable.Get(2029918));
                    b.Property<string>(StringTable.Get(2024730));
                    b.Property<string>(StringTable.Get(2024479));
                    b.Property<string>(StringTable.Get(2023768));
                    b.Property<bool>(StringTable.Get(2023558));
                    b.Property<bool>(StringTable.Get(2024012));
                    b.Property<string>(StringTable.Get(2026877));
                    b.Property<string>(StringTable.Get(2027387));
                    b.Property<string>(StringTable.Get(2027132));
                    b.Property<bool>(StringTable.Get(2025775));
                    // A nullable DateTimeOffset, so a row may leave this column empty, unlike the
                    // DateTime columns above, which must always hold a value.
                    b.Property<DateTimeOffset?>(StringTable.Get(2025706));
                    b.Property<string>(StringTable.Get(2025604)).HasMaxLength(256);
                    b.Property<string>(StringTable.Get(2026343)).HasMaxLength(256);
                    b.Property<string>(StringTable.Get(2026203));
                    b.Property<string>(StringTable.Get(1971693));
                    b.Property<bool>(StringTable.Get(1971705));
                    b.Property<string>(StringTable.Get(1971662));
                    b.Property<string>(StringTable.Get(1971672));
                    b.Property<string>(StringTable.Get(1971627));
                    b.Property<int?>(StringTable.Get(1971620));
                    b.Property<string>(StringTable.Get(1971645));
                    b.Property<string>(StringTable.Get(1972071));
                    b.Property<string>(StringTable.Get(1971894));
                    b.Property<string>(StringTable.Get(1971013));
                    b.Property<string>(StringTable.Get(1970879));
                    b.Property<string>(StringTable.Get(1970823));
                    b.Property<bool>(StringTable.Get(1973392));
                    b.Property<string>(StringTable.Get(1974116));
                    b.Property<string>(StringTable.Get(1973941)).HasMaxLength(256);
                    b.Property<string>(StringTable.Get(1972650));
                    b.Property<string>(StringTable.Get(1972653));
                    b.HasKey(StringTable.Get(2028697));
                    // Each nullable int column gets its own index. PostgreSQL B-tree indexes also
                    // record null entries, so rows that leave the column empty are still indexed.
                    b.HasIndex(StringTable.Get(2030905));
                    b.HasIndex(StringTable.Get(2030854));
                    // A non-unique index on one of the 256-character columns. It is given an
                    // explicit name, so it is created under that name rather than one EF Core
                    // would derive.
                    b.HasIndex(StringTable.Get(2025604)).HasName(StringTable.Get(1972645));
                    // A unique index: inserting or updating a row to a value another row already
                    // holds fails with a unique-violation error. PostgreSQL treats NULLs as
                    // distinct here, so any number of rows may leave this column null.
                    b.HasIndex(StringTable.Get(2026343)).IsUnique(true).HasName(StringTable.Get(1972620));
                    b.HasIndex(StringTable.Get(1971620));
                    b.ToTable(StringTable.Get(1972634));
                }
            );

            // Serial int key; the other columns are strings and bools. No secondary index is
            // declared, so filters on any non-key column cannot use an index.
            modelBuilder.Entity(StringTable.Get(1917362), b =>
                {
                    b.Property<int>(StringTable.Get(1972441)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1972435));
                    b.Property<string>(StringTable.Get(1972399));
                    b.Property<bool>(StringTable.Get(1972389));
                    b.Property<string>(StringTable.Get(1973169));
                    b.Property<bool>(StringTable.Get(1967449));
                    b.HasKey(StringTable.Get(1972441));
                    b.ToTable(StringTable.Get(1967143));
                }
            );

            // Serial int key, a bool, a string and an indexed int column. Rows are removed with
            // their principal through a cascading relationship declared later.
            modelBuilder.Entity(StringTable.Get(1917004), b =>
                {
                    b.Property<int>(StringTable.Get(1967642)).ValueGeneratedOnAdd();
                    b.Property<bool>(StringTable.Get(1967632));
                    b.Property<string>(StringTable.Get(1967817));
                    b.Property<int>(StringTable.Get(1967814));
                    b.HasKey(StringTable.Get(1967642));
                    b.HasIndex(StringTable.Get(1967814));
                    b.ToTable(StringTable.Get(1967839));
                }
            );

            // A small table with a serial key, one bool and one nullable string, and no index
            // besides the primary key.
            modelBuilder.Entity(StringTable.Get(1916976), b =>
                {
                    b.Property<int>(StringTable.Get(1967787)).ValueGeneratedOnAdd();
                    b.Property<bool>(StringTable.Get(1967805));
                    b.Property<string>(StringTable.Get(1967754));
                    b.HasKey(StringTable.Get(1967787));
                    b.ToTable(StringTable.Get(1967759));
                }
            );

            // A wide entity with a serial key and several non-nullable int, bool and DateTime
            // columns, each of which every inserted row must fill. None of its columns is indexed,
            // and no foreign key is declared on it below.
            modelBuilder.Entity(StringTable.Get(1917181), b =>
                {
                    b.Property<int>(StringTable.Get(1967769)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1967772));
                    b.Property<string>(StringTable.Get(1967763));
                    b.Property<string>(StringTable.Get(1966443));
                    b.Property<DateTime>(StringTable.Get(1966452));
                    b.Property<string>(StringTable.Get(1966378));
                    b.Property<bool>(StringTable.Get(1966928));
                    b.Property<bool>(StringTable.Get(1966889));
                    b.Property<bool>(StringTable.Get(1970021));
                    b.Property<string>(StringTable.Get(1969993));
                    b.Property<int>(StringTable.Get(1970009));
                    b.Property<string>(StringTable.Get(1968446));
                    b.Property<DateTime>(StringTable.Get(1968388));
                    b.Property<string>(StringTable.Get(1968331));
                    b.Property<string>(StringTable.Get(1968721));
                    b.Property<int>(StringTable.Get(1979881));
                    b.Property<string>(StringTable.Get(1979854));
                    b.Property<string>(StringTable.Get(1979611));
                    b.Property<string>(StringTable.Get(1978691));
                    b.HasKey(StringTable.Get(1967769));
                    b.ToTable(StringTable.Get(1981905));
                }
            );

            // Three non-nullable int columns besides the key, one of them indexed. The entity
            // joins a cascading relationship further down whose principal side exposes no
            // collection navigation.
            modelBuilder.Entity(StringTable.Get(1917102), b =>
                {
                    b.Property<int>(StringTable.Get(1981874)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1981837));
                    b.Property<int>(StringTable.Get(1981540));
                    b.Property<string>(StringTable.Get(1981518));
                    b.Property<bool>(StringTable.Get(1981530));
                    b.Property<int>(StringTable.Get(1981525));
                    b.Property<string>(StringTable.Get(1981474));
                    b.HasKey(StringTable.Get(1981874));
                    b.HasIndex(StringTable.Get(1981525));
                    b.ToTable(StringTable.Get(1982291));
                }
            );

            // Two strings and two ints besides the serial key, with no secondary index and no
            // foreign key declared on this entity.
            modelBuilder.Entity(StringTable.Get(1917801), b =>
                {
                    b.Property<int>(StringTable.Get(1982264)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1982267));
                    b.Property<string>(StringTable.Get(1982198));
                    b.Property<int>(StringTable.Get(1980886));
                    b.Property<int>(StringTable.Get(1980846));
                    b.HasKey(StringTable.Get(1982264));
                    b.ToTable(StringTable.Get(1980862));
                }
            );

            // The Guid key is generated when the entity is added. The second Guid column is
            // indexed and non-nullable, so each row must carry a value for it.
            modelBuilder.Entity(StringTable.Get(1919245), b =>
                {
                    b.Property<Guid>(StringTable.Get(1980813)).ValueGeneratedOnAdd();
                    b.Property<Guid>(StringTable.Get(1980807));
                    b.Property<int>(StringTable.Get(1980489));
                    b.Property<string>(StringTable.Get(1980486));
                    b.HasKey(StringTable.Get(1980813));
                    b.HasIndex(StringTable.Get(1980807));
                    b.ToTable(StringTable.Get(1981115));
                }
            );

            // Guid key, six string columns, one int and an indexed Guid. Rows are deleted with
            // their principal through the cascading relationship below.
            modelBuilder.Entity(StringTable.Get(1919374), b =>
                {
                    b.Property<Guid>(StringTable.Get(1981072)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1975600));
                    b.Property<string>(StringTable.Get(1975855));
                    b.Property<string>(StringTable.Get(1974404));
                    b.Property<string>(StringTable.Get(1975141));
                    b.Property<int>(StringTable.Get(1975114));
                    b.Property<Guid>(StringTable.Get(1974935));
                    b.Property<string>(StringTable.Get(1977517));
                    b.Property<string>(StringTable.Get(1978064));
                    b.HasKey(StringTable.Get(1981072));
                    b.HasIndex(StringTable.Get(1974935));
                    b.ToTable(StringTable.Get(1976814));
                }
            );

            // Guid key, two DateTime columns, two strings and four further Guids, one of them
            // indexed. It is another dependent that cascades from its principal.
            modelBuilder.Entity(StringTable.Get(1919520), b =>
                {
                    b.Property<Guid>(StringTable.Get(1976524)).ValueGeneratedOnAdd();
                    b.Property<DateTime>(StringTable.Get(1977111));
                    b.Property<string>(StringTable.Get(1987845));
                    b.Property<Guid>(StringTable.Get(1988163));
                    b.Property<string>(StringTable.Get(1986980));
                    b.Property<Guid>(StringTable.Get(1987412));
                    b.Property<Guid>(StringTable.Get(1987329));
                    b.Property<DateTime>(StringTable.Get(1989971));
                    b.Property<Guid>(StringTable.Get(1990395));
                    b.HasKey(StringTable.Get(1976524));
                    b.HasIndex(StringTable.Get(1987329));
                    b.ToTable(StringTable.Get(1989124));
                }
            );

            // The byte[] property becomes a PostgreSQL bytea column holding raw bytes, and it may
            // be null. The entity has no secondary index and no foreign key declared on it.
            modelBuilder.Entity(StringTable.Get(1930163), b =>
                {
                    b.Property<Guid>(StringTable.Get(1989151)).ValueGeneratedOnAdd();
                    b.Property<byte[]>(StringTable.Get(1984390));
                    b.Property<bool>(StringTable.Get(1984404));
                    b.Property<DateTime>(StringTable.Get(1982528));
                    b.Property<string>(StringTable.Get(1982523));
                    b.Property<string>(StringTable.Get(1982515));
                    b.Property<DateTime>(StringTable.Get(1982656));
                    b.Property<DateTime>(StringTable.Get(1982680));
                    b.Property<string>(StringTable.Get(1983167));
                    b.HasKey(StringTable.Get(1989151));
                    b.ToTable(StringTable.Get(1985777));
                }
            );

            // A long key under the serial strategy maps to a bigserial column backed by a 64-bit
            // sequence. It can therefore grow past the 32-bit range of the int keys used
            // elsewhere.
            modelBuilder.Entity(StringTable.Get(1929853), b =>
                {
                    b.Property<long>(StringTable.Get(1985738)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(1986289));
                    b.Property<string>(StringTable.Get(1986251));
                    b.Property<bool>(StringTable.Get(1984617));
                    b.Property<DateTime>(StringTable.Get(1985387));
                    b.Property<string>(StringTable.Get(1985397));
                    b.Property<string>(StringTable.Get(1985355));
                    b.Property<string>(StringTable.Get(1985347));
                    b.Property<string>(StringTable.Get(1985366));
                    b.HasKey(StringTable.Get(1985738));
                    b.ToTable(StringTable.Get(1985124));
                }
            );

            // Serial int key, one DateTime and three strings; no secondary index and no foreign
            // key declared.
            modelBuilder.Entity(StringTable.Get(1932730), b =>
                {
                    b.Property<int>(StringTable.Get(1985144)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1996038));
                    b.Property<DateTime>(StringTable.Get(1996059));
                    b.Property<string>(StringTable.Get(1996054));
                    b.Property<string>(StringTable.Get(1996276));
                    b.HasKey(StringTable.Get(1985144));
                    b.ToTable(StringTable.Get(1996230));
                }
            );

            // Serial key plus strings, bools, three DateTime columns and an int, all without
            // indexes, and no foreign key declared on it.
            modelBuilder.Entity(StringTable.Get(1932415), b =>
                {
                    b.Property<int>(StringTable.Get(1995107)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1995259));
                    b.Property<string>(StringTable.Get(1995205));
                    b.Property<DateTime>(StringTable.Get(1995229));
                    b.Property<string>(StringTable.Get(1995628));
                    b.Property<bool>(StringTable.Get(1995357));
                    b.Property<bool>(StringTable.Get(1998111));
                    b.Property<string>(StringTable.Get(1998315));
                    b.Property<string>(StringTable.Get(1998324));
                    b.Property<DateTime>(StringTable.Get(1998023));
                    b.Property<DateTime>(StringTable.Get(1997992));
                    b.Property<string>(StringTable.Get(1997988));
                    b.Property<int>(StringTable.Get(1997958));
                    b.HasKey(StringTable.Get(1995107));
                    b.ToTable(StringTable.Get(1997969));
                }
            );

            // Only a serial key and one nullable string.
            modelBuilder.Entity(StringTable.Get(1932487), b =>
                {
                    b.Property<int>(StringTable.Get(1997082)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1996930));
                    b.HasKey(StringTable.Get(1997082));
                    b.ToTable(StringTable.Get(1997362));
                }
            );

            // Int key and an indexed int column. Rows are deleted with their principal through the
            // cascading relationship below, which declares no reference navigation on this side.
            modelBuilder.Entity(StringTable.Get(1932418), b =>
                {
                    b.Property<int>(StringTable.Get(1997339)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1992172));
                    b.Property<string>(StringTable.Get(1992181));
                    b.Property<int>(StringTable.Get(1992130));
                    b.Property<int>(StringTable.Get(1991462));
                    b.HasKey(StringTable.Get(1997339));
                    b.HasIndex(StringTable.Get(1992130));
                    b.ToTable(StringTable.Get(1991486));
                }
            );

            // Neither int column is generated. Together they form a composite primary key, so the
            // caller must supply both, and each pair of values may occur only once.
            modelBuilder.Entity(StringTable.Get(1931367), b =>
                {
                    b.Property<int>(StringTable.Get(1993922));
                    b.Property<int>(StringTable.Get(1993942));
                    // The key's index starts with the first column and already serves lookups by
                    // it, so only the second column needs the index of its own declared next.
                    b.HasKey(StringTable.Get(1993922), StringTable.Get(1993942));
                    b.HasIndex(StringTable.Get(1993942));
                    b.ToTable(StringTable.Get(1994600));
                }
            );

            // Serial key, a string and two ints, one of them indexed. It cascades from a principal
            // that it reaches only through the foreign key property, with no navigation on this
            // side.
            modelBuilder.Entity(StringTable.Get(1931302), b =>
                {
                    b.Property<int>(StringTable.Get(1994560)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(1994566));
                    b.Property<int>(StringTable.Get(1994580));
                    b.Property<int>(StringTable.Get(1992930));
                    b.HasKey(StringTable.Get(1994560));
                    b.HasIndex(StringTable.Get(1994580));
                    b.ToTable(StringTable.Get(1993423));
                }
            );

            // Serial key, an indexed int and a string; rows go with their principal on delete.
            modelBuilder.Entity(StringTable.Get(1926256), b =>
                {
                    b.Property<int>(StringTable.Get(1993439)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(2069950));
                    b.Property<string>(StringTable.Get(2070380));
                    b.HasKey(StringTable.Get(1993439));
                    b.HasIndex(StringTable.Get(2069950));
                    b.ToTable(StringTable.Get(2068853));
                }
            );

            // Serial key, strings and two DateTime columns; no index besides the key and no
            // foreign key declared.
            modelBuilder.Entity(StringTable.Get(1925254), b =>
                {
                    b.Property<int>(StringTable.Get(2072045)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2072394));
                    b.Property<string>(StringTable.Get(2072537));
                    b.Property<DateTime>(StringTable.Get(2070838));
                    b.Property<DateTime>(StringTable.Get(2071416));
                    b.Property<string>(StringTable.Get(2071345));
                    b.Property<string>(StringTable.Get(2071296));
                    b.HasKey(StringTable.Get(2072045));
                    b.ToTable(StringTable.Get(2071301));
                }
            );

            // The Guid key is generated on add. Float maps to PostgreSQL real, a single-precision
            // type, so the three float columns keep about seven significant digits.
            modelBuilder.Entity(StringTable.Get(1925966), b =>
                {
                    b.Property<Guid>(StringTable.Get(2066381)).ValueGeneratedOnAdd();
                    b.Property<bool>(StringTable.Get(2066346));
                    b.Property<bool>(StringTable.Get(2065295));
                    b.Property<string>(StringTable.Get(2065303));
                    b.Property<string>(StringTable.Get(2065022));
                    b.Property<string>(StringTable.Get(2064968));
                    b.Property<bool>(StringTable.Get(2068363));
                    b.Property<bool>(StringTable.Get(2068042));
                    b.Property<int>(StringTable.Get(2066513));
                    b.Property<string>(StringTable.Get(2067415));
                    b.Property<int>(StringTable.Get(2067334));
                    b.Property<string>(StringTable.Get(2067022));
                    b.Property<int>(StringTable.Get(2077995));
                    b.Property<int>(StringTable.Get(2078709));
                    b.Property<Guid>(StringTable.Get(2078662));
                    b.Property<float>(StringTable.Get(2077035));
                    b.Property<string>(StringTable.Get(2077493));
                    b.Property<float>(StringTable.Get(2080136));
                    b.Property<string>(StringTable.Get(2080134));
                    b.Property<float>(StringTable.Get(2079220));
                    b.Property<string>(StringTable.Get(2079356));
                    b.Property<string>(StringTable.Get(2073623));
                    b.Property<string>(StringTable.Get(2074578));
                    b.Property<int>(StringTable.Get(2074543));
                    b.HasKey(StringTable.Get(2066381));
                    b.HasIndex(StringTable.Get(2078662));
                    b.ToTable(StringTable.Get(2074221));
                }
            );

            // Serial key, two strings and an indexed Guid that every row must set.
            modelBuilder.Entity(StringTable.Get(1925949), b =>
                {
                    b.Property<int>(StringTable.Get(2074331)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2074286));
                    b.Property<string>(StringTable.Get(2074275));
                    b.Property<Guid>(StringTable.Get(2074296));
                    b.HasKey(StringTable.Get(2074331));
                    b.HasIndex(StringTable.Get(2074296));
                    b.ToTable(StringTable.Get(2072619));
                }
            );

            // Guid key with strings, bools, ints and three DateTime columns; no secondary index
            // and no foreign key declared.
            modelBuilder.Entity(StringTable.Get(1928376), b =>
                {
                    b.Property<Guid>(StringTable.Get(2073360)).ValueGeneratedOnAdd();
                    b.Property<DateTime>(StringTable.Get(2073300));
                    b.Property<string>(StringTable.Get(2073249));
                    b.Property<bool>(StringTable.Get(2073242));
                    b.Property<DateTime>(StringTable.Get(2076009));
                    b.Property<string>(StringTable.Get(2075950));
                    b.Property<string>(StringTable.Get(2076629));
                    b.Property<string>(StringTable.Get(2076578));
                    b.Property<string>(StringTable.Get(2076607));
                    b.Property<int>(StringTable.Get(2076599));
                    b.Property<bool>(StringTable.Get(2074879));
                    b.Property<DateTime>(StringTable.Get(2074778));
                    b.Property<int>(StringTable.Get(2075405));
                    b.Property<string>(StringTable.Get(2075559));
                    b.Property<string>(StringTable.Get(2075524));
                    b.HasKey(StringTable.Get(2073360));
                    b.ToTable(StringTable.Get(2075545));
                }
            );

            // An indexed string and an indexed Guid. Two relationships are attached later, and
            // only one of them is given a cascade.
            modelBuilder.Entity(StringTable.Get(1927254), b =>
                {
                    b.Property<int>(StringTable.Get(2075227)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2075287));
                    b.Property<Guid>(StringTable.Get(2086216));
                    b.HasKey(StringTable.Get(2075227));
                    b.HasIndex(StringTable.Get(2075287));
                    b.HasIndex(StringTable.Get(2086216));
                    b.ToTable(StringTable.Get(2086185));
                }
            );

            // Serial key, an int, a Guid and a required string; the pair of the Guid and the
            // string forms an alternate key.
            modelBuilder.Entity(StringTable.Get(1928046), b =>
                {
                    b.Property<int>(StringTable.Get(2085936)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(2086086));
                    b.Property<Guid>(StringTable.Get(2086069));
                    // IsRequired turns this string into a NOT NULL column, which it must be anyway
                    // because it belongs to the alternate key below.
                    b.Property<string>(StringTable.Get(2086044)).IsRequired();
                    b.HasKey(StringTable.Get(2085936));
                    // The alternate key makes each pair of the Guid and the string unique across
                    // rows and lets relationships target that pair. Its index leads with the Guid,
                    // so lookups by the string alone need the separate index declared next.
                    b.HasAlternateKey(StringTable.Get(2086069), StringTable.Get(2086044));
                    b.HasIndex(StringTable.Get(2086044));
                    b.ToTable(StringTable.Get(2086035));
                }
            );

            modelBuilder.Entity(StringTable.Get(1927958), b =>
                {
                    b.Property<int>(StringTable.Get(2086885)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(2086900));
                    b.Property<Guid>(StringTable.Get(2086863));
                    b.HasKey(StringTable.Get(2086885));
                    b.HasIndex(StringTable.Get(2086900));
                    b.HasIndex(StringTable.Get(2086863));
                    b.ToTable(StringTable.Get(2086816));
                }
            );

            // Serial key with three required strings, ints and Guids, two of which fall back to
            // database defaults; five columns form an alternate key.
            modelBuilder.Entity(StringTable.Get(1928092), b =>
                {
                    b.Property<int>(StringTable.Get(2086514)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2085038));
                    b.Property<string>(StringTable.Get(2088300)).IsRequired();
                    // This Guid column's database default is parsed from a looked-up string by the
                    // Guid constructor, which throws FormatException when the model is built if
                    // the text is not a valid Guid. With ValueGeneratedOnAdd, EF Core leaves the
                    // column out of an INSERT while the property holds the CLR default, so the
                    // database fills it in.
                    b.Property<Guid>(StringTable.Get(2088199)).ValueGeneratedOnAdd().HasDefaultValue(new Guid(StringTable.Get(2088398)));
                    b.Property<string>(StringTable.Get(2088355)).IsRequired();
                    b.Property<string>(StringTable.Get(2088370)).IsRequired();
                    b.Property<int>(StringTable.Get(2088326));
                    // The default equals the CLR default for int, so an unset value and an
                    // explicit zero both end up as zero in the column.
                    b.Property<int>(StringTable.Get(2088349)).ValueGeneratedOnAdd().HasDefaultValue(0);
                    b.Property<Guid>(StringTable.Get(2088937));
                    // Uses the same looked-up default as the other defaulted Guid column, so a row
                    // that sets neither gets equal values in both.
                    b.Property<Guid>(StringTable.Get(2088953)).ValueGeneratedOnAdd().HasDefaultValue(new Guid(StringTable.Get(2088398)));
                    b.Property<Guid>(StringTable.Get(2088593));
                    b.HasKey(StringTable.Get(2086514));
                    // Five columns must together be unique: three required strings and two
                    // non-nullable Guids, one of them the defaulted column above. Rows that omit
                    // that Guid all receive the same default, so uniqueness then rests on the
                    // remaining four columns.
                    b.HasAlternateKey(StringTable.Get(2088300), StringTable.Get(2088937), StringTable.Get(2088199), StringTable.Get(2088355), StringTable.Get(2088370));
                    b.HasIndex(StringTable.Get(2088937));
                    b.ToTable(StringTable.Get(2086988));
                }
            );

            // The Guid key is not generated on add, so the caller must set it before inserting.
            // The entity takes part in a one-to-one relationship declared below.
            modelBuilder.Entity(StringTable.Get(2003563), b =>
                {
                    b.Property<Guid>(StringTable.Get(2086983));
                    b.Property<string>(StringTable.Get(2082113));
                    b.Property<string>(StringTable.Get(2082136));
                    b.Property<bool>(StringTable.Get(2082741));
                    b.Property<bool>(StringTable.Get(2080835));
                    b.HasKey(StringTable.Get(2086983));
                    b.ToTable(StringTable.Get(2084182));
                }
            );

            // Another Guid key that is not generated, followed by many bools and strings, an int
            // and one nullable interval column.
            modelBuilder.Entity(StringTable.Get(2003648), b =>
                {
                    b.Property<Guid>(StringTable.Get(2082847));
                    b.Property<int>(StringTable.Get(2083063));
                    b.Property<bool>(StringTable.Get(2083014));
                    b.Property<bool>(StringTable.Get(2083030));
                    b.Property<bool>(StringTable.Get(2082945));
                    b.Property<bool>(StringTable.Get(2082974));
                    b.Property<bool>(StringTable.Get(2083689));
                    b.Property<string>(StringTable.Get(2083707));
                    b.Property<string>(StringTable.Get(2094149));
                    b.Property<bool>(StringTable.Get(2094593));
                    b.Property<string>(StringTable.Get(2094076));
                    b.Property<string>(StringTable.Get(2096544));
                    b.Property<string>(StringTable.Get(2096562));
                    b.Property<bool>(StringTable.Get(2096536));
                    b.Property<bool>(StringTable.Get(2096245));
                    b.Property<string>(StringTable.Get(2096937));
                    // TimeSpan? maps to a nullable PostgreSQL interval column, so a row may leave
                    // it empty.
                    b.Property<TimeSpan?>(StringTable.Get(2096832));
                    b.Property<int>(StringTable.Get(2096811));
                    b.Property<string>(StringTable.Get(2096818));
                    b.Property<string>(StringTable.Get(2096768));
                    b.Property<bool>(StringTable.Get(2096791));
                    b.Property<bool>(StringTable.Get(2095148));
                    b.Property<bool>(StringTable.Get(2095132));
                    b.Property<bool>(StringTable.Get(2090029));
                    b.Property<bool>(StringTable.Get(2090862));
                    b.Property<bool>(StringTable.Get(2090817));
                    b.Property<bool>(StringTable.Get(2090838));
                    b.Property<string>(StringTable.Get(2090803));
                    b.Property<bool>(StringTable.Get(2090656));
                    b.Property<string>(StringTable.Get(2089636));
                    b.Property<string>(StringTable.Get(2089600));
                    b.Property<string>(StringTable.Get(2089631));
                    b.Property<string>(StringTable.Get(2092203));
                    b.HasKey(StringTable.Get(2082847));
                    b.ToTable(StringTable.Get(2091898));
                }
            );

            // The Guid key is not generated. The long column is a plain bigint that the
            // application fills, because it is not a key and has no generation configured.
            modelBuilder.Entity(StringTable.Get(2003613), b =>
                {
                    b.Property<Guid>(StringTable.Get(2091817));
                    b.Property<bool>(StringTable.Get(2091836));
                    b.Property<string>(StringTable.Get(2091786));
                    b.Property<int>(StringTable.Get(2091971));
                    b.Property<bool>(StringTable.Get(2091938));
                    b.Property<long>(StringTable.Get(2037075));
                    b.Property<string>(StringTable.Get(2037026));
                    b.Property<string>(StringTable.Get(2037051));
                    b.HasKey(StringTable.Get(2091817));
                    b.ToTable(StringTable.Get(2036997));
                }
            );

            // Serial key, a string and a Guid column that is held unique by the index below.
            modelBuilder.Entity(StringTable.Get(2007039), b =>
                {
                    b.Property<int>(StringTable.Get(2037160)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2037158));
                    b.Property<Guid>(StringTable.Get(2037175));
                    b.HasKey(StringTable.Get(2037160));
                    // At most one row may carry any given value of this Guid column. A second
                    // insert with the same value fails with a unique-violation error.
                    b.HasIndex(StringTable.Get(2037175)).IsUnique();
                    b.ToTable(StringTable.Get(2037127));
                }
            );

            // Serial key, an int, an indexed Guid and a string; rows cascade from their principal.
            modelBuilder.Entity(StringTable.Get(2006593), b =>
                {
                    b.Property<int>(StringTable.Get(2036847)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(2036834));
                    b.Property<Guid>(StringTable.Get(2036856));
                    b.Property<string>(StringTable.Get(2036212));
                    b.HasKey(StringTable.Get(2036847));
                    b.HasIndex(StringTable.Get(2036856));
                    b.ToTable(StringTable.Get(2036427));
                }
            );

            // Two nullable DateTime? columns that a row may leave unset, plus an indexed Guid.
            modelBuilder.Entity(StringTable.Get(2006534), b =>
                {
                    b.Property<int>(StringTable.Get(2033525)).ValueGeneratedOnAdd();
                    b.Property<DateTime?>(StringTable.Get(2033500));
                    b.Property<Guid>(StringTable.Get(2033203));
                    b.Property<DateTime?>(StringTable.Get(2033155));
                    b.HasKey(StringTable.Get(2033525));
                    b.HasIndex(StringTable.Get(2033203));
                    b.ToTable(StringTable.Get(2032071));
                }
            );

            // Serial key, an indexed int, a bool and a string.
            modelBuilder.Entity(StringTable.Get(2006706), b =>
                {
                    b.Property<int>(StringTable.Get(2031620)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(2032385));
                    b.Property<bool>(StringTable.Get(2032579));
                    b.Property<string>(StringTable.Get(2034950));
                    b.HasKey(StringTable.Get(2031620));
                    b.HasIndex(StringTable.Get(2032385));
                    b.ToTable(StringTable.Get(2034848));
                }
            );

            // Guid key, two DateTime columns, two strings, an int and three further Guids, one of
            // them indexed. The principal of its relationship has no collection navigation.
            modelBuilder.Entity(StringTable.Get(2000167), b =>
                {
                    b.Property<Guid>(StringTable.Get(2035591)).ValueGeneratedOnAdd();
                    b.Property<DateTime>(StringTable.Get(2035306));
                    b.Property<string>(StringTable.Get(2035303));
                    b.Property<Guid>(StringTable.Get(2035315));
                    b.Property<Guid>(StringTable.Get(2035276));
                    b.Property<string>(StringTable.Get(2045153));
                    b.Property<DateTime>(StringTable.Get(2045173));
                    b.Property<Guid>(StringTable.Get(2045136));
                    b.Property<int>(StringTable.Get(2045143));
                    b.HasKey(StringTable.Get(2035591));
                    b.HasIndex(StringTable.Get(2035315));
                    b.ToTable(StringTable.Get(2045090));
                }
            );

            // Serial key with many strings, four DateTime columns and an indexed Guid. Double maps
            // to PostgreSQL double precision.
            modelBuilder.Entity(StringTable.Get(2000367), b =>
                {
                    b.Property<int>(StringTable.Get(2043992)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2046190));
                    b.Property<int>(StringTable.Get(2046495));
                    b.Property<string>(StringTable.Get(2046662));
                    b.Property<string>(StringTable.Get(2046628));
                    b.Property<DateTime>(StringTable.Get(2040873));
                    b.Property<string>(StringTable.Get(2040865));
                    b.Property<string>(StringTable.Get(2040358));
                    b.Property<bool>(StringTable.Get(2040368));
                    b.Property<string>(StringTable.Get(2040335));
                    b.Property<string>(StringTable.Get(2040344));
                    b.Property<Guid>(StringTable.Get(2040350));
                    b.Property<string>(StringTable.Get(2040558));
                    b.Property<string>(StringTable.Get(2040464));
                    b.Property<DateTime>(StringTable.Get(2043761));
                    b.Property<DateTime>(StringTable.Get(2043736));
                    b.Property<DateTime>(StringTable.Get(2043562));
                    b.Property<double>(StringTable.Get(2043544));
                    b.Property<string>(StringTable.Get(2053846));
                    b.HasKey(StringTable.Get(2043992));
                    b.HasIndex(StringTable.Get(2043992));
                    b.HasIndex(StringTable.Get(2040350));
                    b.ToTable(StringTable.Get(2052453));
                }
            );

            // Serial key; a Guid and an int form an alternate key, and each also has an index of
            // its own.
            modelBuilder.Entity(StringTable.Get(1999603), b =>
                {
                    b.Property<int>(StringTable.Get(2052534)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2052161));
                    b.Property<string>(StringTable.Get(2052186));
                    b.Property<DateTime>(StringTable.Get(2052182));
                    b.Property<double>(StringTable.Get(2052110));
                    b.Property<Guid>(StringTable.Get(2055121));
                    b.Property<int>(StringTable.Get(2049333));
                    b.Property<string>(StringTable.Get(2049511));
                    b.HasKey(StringTable.Get(2052534));
                    // Each combination of the Guid and the int may appear only once. The two
                    // indexes below let queries filter on either column alone.
                    b.HasAlternateKey(StringTable.Get(2055121), StringTable.Get(2049333));
                    b.HasIndex(StringTable.Get(2055121));
                    b.HasIndex(StringTable.Get(2049333));
                    b.ToTable(StringTable.Get(2049485));
                }
            );

            // Serial key, two strings, a DateTime and an alternate key over an int and a Guid.
            modelBuilder.Entity(StringTable.Get(2002260), b =>
                {
                    b.Property<int>(StringTable.Get(2049797)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2049988));
                    b.Property<string>(StringTable.Get(2048822));
                    b.Property<DateTime>(StringTable.Get(2050222));
                    b.Property<Guid>(StringTable.Get(2050921));
                    b.Property<int>(StringTable.Get(2061387));
                    b.HasKey(StringTable.Get(2049797));
                    // The alternate key's index leads with the int column, so lookups by the Guid
                    // alone rely on the index declared next.
                    b.HasAlternateKey(StringTable.Get(2061387), StringTable.Get(2050921));
                    b.HasIndex(StringTable.Get(2050921));
                    b.ToTable(StringTable.Get(2060679));
                }
            );

            // Serial key with a DateTime, a string and two indexed columns, one Guid and one int,
            // each used by its own relationship below.
            modelBuilder.Entity(StringTable.Get(2002714), b =>
                {
                    b.Property<int>(StringTable.Get(2060374)).ValueGeneratedOnAdd();
                    b.Property<DateTime>(StringTable.Get(2060345));
                    b.Property<string>(StringTable.Get(2060350));
                    b.Property<Guid>(StringTable.Get(2060339));
                    b.Property<int>(StringTable.Get(2060895));
                    b.HasKey(StringTable.Get(2060374));
                    b.HasIndex(StringTable.Get(2060339));
                    b.HasIndex(StringTable.Get(2060895));
                    b.ToTable(StringTable.Get(2063783));
                }
            );

            // Serial key, three Guids, a DateTime and an int, with no secondary index and no
            // foreign key declared on it.
            modelBuilder.Entity(StringTable.Get(2000966), b =>
                {
                    b.Property<int>(StringTable.Get(2063910)).ValueGeneratedOnAdd();
                    b.Property<Guid>(StringTable.Get(2062349));
                    b.Property<DateTime>(StringTable.Get(2062912));
                    b.Property<Guid>(StringTable.Get(2057241));
                    b.Property<Guid>(StringTable.Get(2057379));
                    b.Property<int>(StringTable.Get(2057858));
                    b.HasKey(StringTable.Get(2063910));
                    b.ToTable(StringTable.Get(2057887));
                }
            );

            // Serial key, strings, bools, two DateTime columns and an int; no secondary index and
            // no foreign key declared.
            modelBuilder.Entity(StringTable.Get(2001103), b =>
                {
                    b.Property<int>(StringTable.Get(2056969)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2056962));
                    b.Property<string>(StringTable.Get(2059603));
                    b.Property<DateTime>(StringTable.Get(2059410));
                    b.Property<DateTime>(StringTable.Get(2060159));
                    b.Property<string>(StringTable.Get(2060000));
                    b.Property<bool>(StringTable.Get(2058395));
                    b.Property<bool>(StringTable.Get(2059128));
                    b.Property<bool>(StringTable.Get(2059103));
                    b.Property<string>(StringTable.Get(2058951));
                    b.Property<string>(StringTable.Get(2058975));
                    b.Property<int>(StringTable.Get(2058919));
                    b.HasKey(StringTable.Get(2056969));
                    b.ToTable(StringTable.Get(2135134));
                }
            );

            // The two double? columns map to nullable double precision, so a row may store no
            // value in either. The Guid column is indexed.
            modelBuilder.Entity(StringTable.Get(2001783), b =>
                {
                    b.Property<int>(StringTable.Get(2135772)).ValueGeneratedOnAdd();
                    b.Property<double?>(StringTable.Get(2135762));
                    b.Property<Guid>(StringTable.Get(2134379));
                    b.Property<string>(StringTable.Get(2137404));
                    b.Property<double?>(StringTable.Get(2137800));
                    b.HasKey(StringTable.Get(2135772));
                    b.HasIndex(StringTable.Get(2134379));
                    b.ToTable(StringTable.Get(2137021));
                }
            );

            // Serial key, two DateTime columns, a bool and two strings, one of them indexed. That
            // entity's relationship below sets no delete behaviour.
            modelBuilder.Entity(StringTable.Get(2012583), b =>
                {
                    b.Property<int>(StringTable.Get(2131281)).ValueGeneratedOnAdd();
                    b.Property<DateTime>(StringTable.Get(2131233));
                    b.Property<DateTime>(StringTable.Get(2131426));
                    b.Property<bool>(StringTable.Get(2131401));
                    b.Property<string>(StringTable.Get(2131353));
                    b.Property<string>(StringTable.Get(2131050));
                    b.HasKey(StringTable.Get(2131281));
                    b.HasIndex(StringTable.Get(2131050));
                    b.ToTable(StringTable.Get(2131028));
                }
            );

            // The base type of an inheritance hierarchy stored in one table, with a string key, a
            // concurrency token, two 256-character columns and a discriminator.
            modelBuilder.Entity(StringTable.Get(2013161), b =>
                {
                    b.Property<string>(StringTable.Get(2130990)).ValueGeneratedOnAdd();
                    // A concurrency token, so updates and deletes of a row fail with
                    // DbUpdateConcurrencyException when its stored value has changed since the row
                    // was read.
                    b.Property<string>(StringTable.Get(2131910)).IsConcurrencyToken();
                    // This string is required because it serves as the discriminator named at the
                    // end of the block, and every row must say which type it belongs to.
                    b.Property<string>(StringTable.Get(2131927)).IsRequired();
                    b.Property<string>(StringTable.Get(2131843)).HasMaxLength(256);
                    b.Property<string>(StringTable.Get(2130636)).HasMaxLength(256);
                    b.HasKey(StringTable.Get(2130990));
                    // A unique, explicitly named index on a length-limited column. Duplicate
                    // non-null values are rejected, while several rows may hold null.
                    b.HasIndex(StringTable.Get(2130636)).IsUnique().HasName(StringTable.Get(2130621));
                    b.ToTable(StringTable.Get(2130571));
                    // Declares the required string above as the discriminator. EF Core writes the
                    // given value into it for rows of this base type and adds it as a filter when
                    // querying, which lets the derived type configured further down share the
                    // table.
                    b.HasDiscriminator<string>(StringTable.Get(2131927)).HasValue(StringTable.Get(2130567));
                }
            );

            // Serial key, two nullable strings and a required, indexed string. The rows cascade
            // from a principal through a relationship that has no navigation on either side.
            modelBuilder.Entity(StringTable.Get(2013148), b =>
                {
                    b.Property<int>(StringTable.Get(2133766)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2134004));
                    b.Property<string>(StringTable.Get(2131995));
                    b.Property<string>(StringTable.Get(2132193)).IsRequired();
                    b.HasKey(StringTable.Get(2133766));
                    b.HasIndex(StringTable.Get(2132193));
                    b.ToTable(StringTable.Get(2132216));
                }
            );

            // Same shape as the entity above: serial key, two strings and a required, indexed
            // string that every row must fill.
            modelBuilder.Entity(StringTable.Get(2012795), b =>
                {
                    b.Property<int>(StringTable.Get(2132517)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2144215));
                    b.Property<string>(StringTable.Get(2144161));
                    b.Property<string>(StringTable.Get(2142264)).IsRequired();
                    b.HasKey(StringTable.Get(2132517));
                    b.HasIndex(StringTable.Get(2142264));
                    b.ToTable(StringTable.Get(2143116));
                }
            );

            // The primary key is made of two string columns, which EF Core treats as non-null
            // because they form the key. A further required string is indexed.
            modelBuilder.Entity(StringTable.Get(2011752), b =>
                {
                    b.Property<string>(StringTable.Get(2144556));
                    b.Property<string>(StringTable.Get(2144561));
                    b.Property<string>(StringTable.Get(2144351));
                    b.Property<string>(StringTable.Get(2144279)).IsRequired();
                    b.HasKey(StringTable.Get(2144556), StringTable.Get(2144561));
                    b.HasIndex(StringTable.Get(2144279));
                    b.ToTable(StringTable.Get(2144494));
                }
            );

            // A key made only of two string columns, so each pair may occur once. The key's index
            // serves lookups by the first column, and the index below covers the second.
            modelBuilder.Entity(StringTable.Get(2014316), b =>
                {
                    b.Property<string>(StringTable.Get(2144511));
                    b.Property<string>(StringTable.Get(2144769));
                    b.HasKey(StringTable.Get(2144511), StringTable.Get(2144769));
                    b.HasIndex(StringTable.Get(2144769));
                    b.ToTable(StringTable.Get(2141514));
                }
            );

            // The primary key spans three string columns; the fourth string is nullable and
            // outside the key. Each row's triple must be unique.
            modelBuilder.Entity(StringTable.Get(2015054), b =>
                {
                    b.Property<string>(StringTable.Get(2141905));
                    b.Property<string>(StringTable.Get(2141869));
                    b.Property<string>(StringTable.Get(2141883));
                    b.Property<string>(StringTable.Get(2141872));
                    b.HasKey(StringTable.Get(2141905), StringTable.Get(2141869), StringTable.Get(2141883));
                    b.ToTable(StringTable.Get(2141878));
                }
            );

            // Guid key generated on add, an indexed Guid, an int and another Guid.
            modelBuilder.Entity(StringTable.Get(2015208), b =>
                {
                    b.Property<Guid>(StringTable.Get(2141831)).ValueGeneratedOnAdd();
                    b.Property<Guid>(StringTable.Get(2140674));
                    b.Property<int>(StringTable.Get(2140694));
                    b.Property<Guid>(StringTable.Get(2140911));
                    b.HasKey(StringTable.Get(2141831));
                    b.HasIndex(StringTable.Get(2140674));
                    b.ToTable(StringTable.Get(2140914));
                }
            );

            // Guid key and two strings, with no index besides the key and no foreign key declared.
            modelBuilder.Entity(StringTable.Get(2014101), b =>
                {
                    b.Property<Guid>(StringTable.Get(2151723)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2151736));
                    b.Property<string>(StringTable.Get(2152000));
                    b.HasKey(StringTable.Get(2151723));
                    b.ToTable(StringTable.Get(2152178));
                }
            );

            // Guid key, three ints, a bool and an indexed Guid.
            modelBuilder.Entity(StringTable.Get(2008508), b =>
                {
                    b.Property<Guid>(StringTable.Get(2152079)).ValueGeneratedOnAdd();
                    b.Property<int>(StringTable.Get(2150685));
                    b.Property<int>(StringTable.Get(2150891));
                    b.Property<int>(StringTable.Get(2150830));
                    b.Property<Guid>(StringTable.Get(2150802));
                    b.Property<bool>(StringTable.Get(2150977));
                    b.HasKey(StringTable.Get(2152079));
                    b.HasIndex(StringTable.Get(2150802));
                    b.ToTable(StringTable.Get(2153587));
                }
            );

            // Serial key, a string and an indexed int.
            modelBuilder.Entity(StringTable.Get(2008190), b =>
                {
                    b.Property<int>(StringTable.Get(2154012)).ValueGeneratedOnAdd();
                    b.Property<string>(StringTable.Get(2154216));
                    b.Property<int>(StringTable.Get(2152689));
                    b.HasKey(StringTable.Get(2154012));
                    b.HasIndex(StringTable.Get(2152689));
                    b.ToTable(StringTable.Get(2152654));
                }
            );

            modelBuilder.Entity(StringTable.Get(2008115), b =>
                {
                    // HasBaseType makes this a derived type: it has no key of its own and inherits
                    // the base's key and properties. In a table shared by a hierarchy, the columns
                    // it adds hold null for rows of the base type, even its bool.
                    b.HasBaseType(StringTable.Get(2152620));
                    b.Property<string>(StringTable.Get(2152592));
                    b.Property<bool>(StringTable.Get(2153081));
                    b.ToTable(StringTable.Get(2147546));
                    // Rows of this derived type get this discriminator value, and queries for the
                    // type filter on it.
                    b.HasDiscriminator().HasValue(StringTable.Get(2147542));
                }
            );

            // From here each Entity call reopens a type declared above under the same name and
            // adds its foreign keys. In HasOne the first argument names the principal type and the
            // optional second the navigation on this side. WithMany names the principal's
            // collection, or none when called empty. Cascade makes the database delete dependent
            // rows with their principal, and EF Core does the same for tracked dependents on
            // SaveChanges.
            modelBuilder.Entity(StringTable.Get(1921753), b =>
                {
                    b.HasOne(StringTable.Get(2149496), StringTable.Get(2149408)).WithMany(StringTable.Get(2149433)).HasForeignKey(StringTable.Get(2149399)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            // Deleting the principal deletes its rows in this entity as well.
            modelBuilder.Entity(StringTable.Get(1924510), b =>
                {
                    b.HasOne(StringTable.Get(2148763), StringTable.Get(2159715)).WithMany(StringTable.Get(2159728)).HasForeignKey(StringTable.Get(2160144)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1924776), b =>
                {
                    // These three relationships set no delete behaviour, so EF Core's default
                    // applies: Cascade when the foreign key property is non-nullable,
                    // ClientSetNull when it is nullable. With ClientSetNull the database does not
                    // cascade, and EF Core clears the foreign key only on dependents it has
                    // loaded.
                    b.HasOne(StringTable.Get(2160367), StringTable.Get(2160349)).WithMany(StringTable.Get(2162533)).HasForeignKey(StringTable.Get(2155753));
                    b.HasOne(StringTable.Get(2155744), StringTable.Get(2156315)).WithMany(StringTable.Get(2162533)).HasForeignKey(StringTable.Get(2156307));
                    b.HasOne(StringTable.Get(2156512), StringTable.Get(2156470)).WithMany(StringTable.Get(2162533)).HasForeignKey(StringTable.Get(2156416));
                }
            );

            modelBuilder.Entity(StringTable.Get(1917004), b =>
                {
                    // A cascading relationship whose principal exposes a named collection of these
                    // rows.
                    b.HasOne(StringTable.Get(2154826), StringTable.Get(2155387)).WithMany(StringTable.Get(2155378)).HasForeignKey(StringTable.Get(2155310)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1917102), b =>
                {
                    // WithMany() without a name gives the principal no collection navigation. The
                    // relationship and its cascade are reachable only from this side.
                    b.HasOne(StringTable.Get(2155315), StringTable.Get(2155434)).WithMany().HasForeignKey(StringTable.Get(2155453)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1919245), b =>
                {
                    // Cascades from the principal named here, which lists these rows in its
                    // collection navigation.
                    b.HasOne(StringTable.Get(2155402), StringTable.Get(2155121)).WithMany(StringTable.Get(2155079)).HasForeignKey(StringTable.Get(2155053)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1919374), b =>
                {
                    // Same pattern: deleting the principal removes every row here that refers to
                    // it.
                    b.HasOne(StringTable.Get(2155008), StringTable.Get(2155185)).WithMany(StringTable.Get(2157664)).HasForeignKey(StringTable.Get(2158570)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1919520), b =>
                {
                    // Another cascading dependent, with a navigation on each side.
                    b.HasOne(StringTable.Get(2157357), StringTable.Get(2102251)).WithMany(StringTable.Get(2104576)).HasForeignKey(StringTable.Get(2104600)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1932418), b =>
                {
                    // HasOne with only a type gives the dependent no reference navigation, so the
                    // foreign key property is the only link on this side.
                    b.HasOne(StringTable.Get(2104808)).WithMany(StringTable.Get(2104486)).HasForeignKey(StringTable.Get(2104459)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1931367), b =>
                {
                    // Both foreign keys of the composite-key entity cascade. Deleting either
                    // principal row removes every row here that refers to it, so a row survives
                    // only while both of its principals exist.
                    b.HasOne(StringTable.Get(2104450), StringTable.Get(2105162)).WithMany(StringTable.Get(2105159)).HasForeignKey(StringTable.Get(2105131)).OnDelete(DeleteBehavior.Cascade);
                    b.HasOne(StringTable.Get(2103888), StringTable.Get(2098266)).WithMany(StringTable.Get(2098384)).HasForeignKey(StringTable.Get(2098340)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1931302), b =>
                {
                    // Cascades from a principal that this side reaches only through the foreign
                    // key property.
                    b.HasOne(StringTable.Get(2098363)).WithMany(StringTable.Get(2099070)).HasForeignKey(StringTable.Get(2099019)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1926256), b =>
                {
                    // Deleting the principal deletes these rows.
                    b.HasOne(StringTable.Get(2097462), StringTable.Get(2097950)).WithMany(StringTable.Get(2098169)).HasForeignKey(StringTable.Get(2098162)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1925966), b =>
                {
                    // Rows cascade from the principal that holds them in its collection.
                    b.HasOne(StringTable.Get(2100655), StringTable.Get(2100336)).WithMany(StringTable.Get(2111162)).HasForeignKey(StringTable.Get(2109890)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1925949), b =>
                {
                    // Same cascading pattern, with navigations on both sides.
                    b.HasOne(StringTable.Get(2109906), StringTable.Get(2110172)).WithMany(StringTable.Get(2112632)).HasForeignKey(StringTable.Get(2112547)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1927254), b =>
                {
                    // This relationship sets no delete behaviour and falls back to the default
                    // that depends on whether its foreign key is nullable, while the next one
                    // cascades. Neither principal exposes a collection.
                    b.HasOne(StringTable.Get(2112574), StringTable.Get(2112730)).WithMany().HasForeignKey(StringTable.Get(2112687));
                    b.HasOne(StringTable.Get(2113280), StringTable.Get(2113463)).WithMany().HasForeignKey(StringTable.Get(2111744)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1928046), b =>
                {
                    // Two cascading relationships point at different principals, and deleting
                    // either of them removes the rows here that refer to it.
                    b.HasOne(StringTable.Get(2111760), StringTable.Get(2111952)).WithMany(StringTable.Get(2111918)).HasForeignKey(StringTable.Get(2111923)).OnDelete(DeleteBehavior.Cascade);
                    b.HasOne(StringTable.Get(2111875), StringTable.Get(2111515)).WithMany(StringTable.Get(2111918)).HasForeignKey(StringTable.Get(2111720)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1927958), b =>
                {
                    // Restrict makes the database refuse to delete the first principal while rows
                    // here refer to it. Deleting the second principal, by contrast, removes those
                    // rows through the cascade on the next line.
                    b.HasOne(StringTable.Get(2112485), StringTable.Get(2112430)).WithMany(StringTable.Get(2112423)).HasForeignKey(StringTable.Get(2106832)).OnDelete(DeleteBehavior.Restrict);
                    b.HasOne(StringTable.Get(2106795), StringTable.Get(2106783)).WithMany(StringTable.Get(2112423)).HasForeignKey(StringTable.Get(2106463)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1928092), b =>
                {
                    // Deleting the principal deletes the dependent rows, alternate key included.
                    b.HasOne(StringTable.Get(2106415), StringTable.Get(2106600)).WithMany(StringTable.Get(2106593)).HasForeignKey(StringTable.Get(2106570)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2003563), b =>
                {
                    // WithOne makes this one-to-one, so a principal row has at most one dependent
                    // row. For one-to-one, HasForeignKey takes the dependent type's name first,
                    // because EF Core cannot otherwise tell which side holds the key. Deleting the
                    // principal cascades to the dependent.
                    b.HasOne(StringTable.Get(2107101), StringTable.Get(2105436)).WithOne(StringTable.Get(2106297)).HasForeignKey(StringTable.Get(2106267), StringTable.Get(2108722)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2003648), b =>
                {
                    // Another one-to-one relationship with the dependent named explicitly and a
                    // cascading delete.
                    b.HasOne(StringTable.Get(2109433), StringTable.Get(2109371)).WithOne(StringTable.Get(2107713)).HasForeignKey(StringTable.Get(2107683), StringTable.Get(2107899)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2003613), b =>
                {
                    // One-to-one again, with the same explicit dependent and cascade.
                    b.HasOne(StringTable.Get(2107800), StringTable.Get(2108355)).WithOne(StringTable.Get(2118643)).HasForeignKey(StringTable.Get(2118562), StringTable.Get(2121036)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2007039), b =>
                {
                    // One-to-one with cascading delete, the dependent again named as the first
                    // HasForeignKey argument.
                    b.HasOne(StringTable.Get(2121039), StringTable.Get(2121191)).WithOne(StringTable.Get(2121147)).HasForeignKey(StringTable.Get(2121508), StringTable.Get(2120665)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2006593), b =>
                {
                    // A one-to-many relationship that cascades from its principal.
                    b.HasOne(StringTable.Get(2120299), StringTable.Get(2114856)).WithMany(StringTable.Get(2114854)).HasForeignKey(StringTable.Get(2114725)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2006534), b =>
                {
                    // Deleting the principal removes these rows, including those whose nullable
                    // DateTime columns are unset.
                    b.HasOne(StringTable.Get(2114741), StringTable.Get(2115159)).WithMany(StringTable.Get(2115128)).HasForeignKey(StringTable.Get(2113853)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2006706), b =>
                {
                    // Cascades from the principal that lists these rows in its collection.
                    b.HasOne(StringTable.Get(2113546), StringTable.Get(2113722)).WithMany(StringTable.Get(2113714)).HasForeignKey(StringTable.Get(2116984)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2000167), b =>
                {
                    // The principal has no collection navigation, yet deleting it still removes
                    // these rows.
                    b.HasOne(StringTable.Get(2116944), StringTable.Get(2116085)).WithMany().HasForeignKey(StringTable.Get(2116044)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2000367), b =>
                {
                    // Cascading one-to-many with navigations on both sides.
                    b.HasOne(StringTable.Get(2115753), StringTable.Get(2115733)).WithMany(StringTable.Get(2116451)).HasForeignKey(StringTable.Get(2116479)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(1999603), b =>
                {
                    // Both relationships cascade into the entity with the Guid and int alternate
                    // key, so a row is deleted when either principal is.
                    b.HasOne(StringTable.Get(2116431), StringTable.Get(2116118)).WithMany(StringTable.Get(2116335)).HasForeignKey(StringTable.Get(2116296)).OnDelete(DeleteBehavior.Cascade);
                    b.HasOne(StringTable.Get(2116274), StringTable.Get(2126880)).WithMany(StringTable.Get(2116335)).HasForeignKey(StringTable.Get(2126874)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2002260), b =>
                {
                    // Two cascading relationships, each with its own collection on its principal.
                    b.HasOne(StringTable.Get(2126691), StringTable.Get(2126367)).WithMany(StringTable.Get(2126560)).HasForeignKey(StringTable.Get(2126537)).OnDelete(DeleteBehavior.Cascade);
                    b.HasOne(StringTable.Get(2126556), StringTable.Get(2126491)).WithMany(StringTable.Get(2126482)).HasForeignKey(StringTable.Get(2129276)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2002714), b =>
                {
                    // The first relationship has no collection on its principal and the second has
                    // one; both cascade.
                    b.HasOne(StringTable.Get(2129269), StringTable.Get(2128319)).WithMany().HasForeignKey(StringTable.Get(2122873)).OnDelete(DeleteBehavior.Cascade);
                    b.HasOne(StringTable.Get(2121847), StringTable.Get(2121964)).WithMany(StringTable.Get(2121935)).HasForeignKey(StringTable.Get(2125212)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2001783), b =>
                {
                    // Rows here cascade from the principal named in this relationship.
                    b.HasOne(StringTable.Get(2124910), StringTable.Get(2124859)).WithMany(StringTable.Get(2124809)).HasForeignKey(StringTable.Get(2125463)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2012583), b =>
                {
                    // No delete behaviour is set and the principal has no collection, so EF Core's
                    // nullability-based default decides what happens to these rows.
                    b.HasOne(StringTable.Get(2124135), StringTable.Get(2124060)).WithMany().HasForeignKey(StringTable.Get(2124433));
                }
            );

            modelBuilder.Entity(StringTable.Get(2013148), b =>
                {
                    // Neither side has a navigation, so only the foreign key property ties the
                    // rows together, and deleting the principal cascades.
                    b.HasOne(StringTable.Get(2200883)).WithMany().HasForeignKey(StringTable.Get(2201568)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2012795), b =>
                {
                    // Same shape: no navigations, cascading delete.
                    b.HasOne(StringTable.Get(2201200)).WithMany().HasForeignKey(StringTable.Get(2201342)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2011752), b =>
                {
                    // The entity with the two-column string key cascades from its principal
                    // without navigations.
                    b.HasOne(StringTable.Get(2201333)).WithMany().HasForeignKey(StringTable.Get(2199832)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2014316), b =>
                {
                    // Both parts of the composite key sit under cascading relationships, so
                    // removing either principal removes the matching rows.
                    b.HasOne(StringTable.Get(2200451)).WithMany().HasForeignKey(StringTable.Get(2200107)).OnDelete(DeleteBehavior.Cascade);
                    b.HasOne(StringTable.Get(2200098)).WithMany().HasForeignKey(StringTable.Get(2200296)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2015054), b =>
                {
                    // Rows with the three-column key are deleted along with their principal.
                    b.HasOne(StringTable.Get(2203204)).WithMany().HasForeignKey(StringTable.Get(2203137)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2015208), b =>
                {
                    // The principal has no collection of these rows, and deleting it cascades.
                    b.HasOne(StringTable.Get(2203160), StringTable.Get(2203336)).WithMany().HasForeignKey(StringTable.Get(2203308)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2008508), b =>
                {
                    // Cascading relationship with a reference navigation on this side only.
                    b.HasOne(StringTable.Get(2203312), StringTable.Get(2201745)).WithMany().HasForeignKey(StringTable.Get(2197328)).OnDelete(DeleteBehavior.Cascade);
                }
            );

            modelBuilder.Entity(StringTable.Get(2008190), b =>
                {
                    // The last relationship: these rows are deleted with their principal, which
                    // has no collection navigation.
                    b.HasOne(StringTable.Get(2197286), StringTable.Get(2197482)).WithMany().HasForeignKey(StringTable.Get(2197446)).OnDelete(DeleteBehavior.Cascade);
                }
            );
        }
    }
}
