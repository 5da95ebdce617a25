/*
 * Upgrades a PostgreSQL database for ApplicationDbContext by running one SQL script read from a
 * file under the application's base directory, and records the full model the database should
 * match afterwards. Up does the only real work, and Down issues nothing. BuildTargetModel sends no
 * SQL. It first declares entity types with their columns, keys, indexes and inheritance, then
 * reopens them to wire up relationships, so every type a relationship names already exists in the
 * builder. Every entity, column, table and index name comes from StringTable.bcoh by number, and
 * two references to one name must yield the identical string.
 */
using System;
using System.IO;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to ApplicationDbContext. The Migration
    /// attribute supplies the identifier that EF Core sorts migrations by and writes to its history
    /// table once Up succeeds. Changing that identifier makes an already migrated database treat
    /// this migration as new and run the script a second time.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20191204131743_addOpenOfficeExtensionAsDefault")]
    public class addOpenOfficeExtensionAsDefault : Migration
    {
        /// <summary>
        /// EF Core calls Up whenever it gathers this migration's operations, both when applying
        /// migrations and when generating a SQL script. The file is therefore read at that moment,
        /// and its contents then are what run or get written out. A missing file or directory makes
        /// File.ReadAllText throw, so this migration stops before any of its SQL reaches the
        /// database.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The location is anchored at AppDomain.CurrentDomain.BaseDirectory rather than the
            // process working directory, so it resolves the same however the process was started.
            // The script must be deployed next to the binaries, under the two further path
            // segments that StringTable.bcoh supplies.
            var directoryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.bcoh(75191), StringTable.bcoh(75678));
            // The whole file goes to the database as a single SQL operation. File.ReadAllText
            // decodes it as UTF-8 unless a byte order mark says otherwise. Passing false for
            // suppressTransaction keeps the script inside the migration's transaction. If any
            // statement fails, the script's earlier statements are rolled back and no history row
            // is written. Commands that PostgreSQL refuses inside a transaction block cannot
            // appear in this file.
            migrationBuilder.Sql(File.ReadAllText(directoryPath), false);
        }

        /// <summary>
        /// Down has no operations, so reverting past this migration only deletes its history row.
        /// Whatever the script changed stays in place. Applying the migration again afterwards runs
        /// the same script on top of that state, so the script has to tolerate being rerun wherever
        /// reverting is expected.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Builds the migration's TargetModel, the shape EF Core takes the database to have once Up
        /// has run. Nothing here creates or alters a table. It only has to agree with what earlier
        /// migrations plus this script actually produced. A schema change therefore belongs in the
        /// SQL file, with this description updated to match it.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These model-wide annotations apply to every entity below.
            // NpgsqlValueGenerationStrategy.SerialColumn is the rule the Npgsql provider uses for
            // integer properties marked ValueGeneratedOnAdd: their columns become serial-style
            // columns. A database sequence hands out their values, for example 1, 2 and 3 on three
            // successive inserts, and EF Core does not compute them.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(75474), StringTable.bcoh(87100))
                .HasAnnotation(StringTable.bcoh(87048), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(87260), StringTable.bcoh(87211))
                .HasAnnotation(StringTable.bcoh(87217), 63);

            // Entity with a sequence-backed int key and plain bool, Guid and string columns. None
            // of its Guid columns is marked as generated, so an unset Guid is stored as Guid.Empty
            // rather than a fresh value. Each bool is a non-null column that reads false unless
            // set. Each string without IsRequired may be null.
            modelBuilder.Entity(StringTable.bcoh(87184), b =>
                {
                    // Marking this int ValueGeneratedOnAdd is what lets SerialColumn apply. When
                    // the property still holds 0, EF Core leaves the column out of the INSERT and
                    // reads the sequence's value back into the entity after saving. A nonzero
                    // value set by hand is sent as is and does not advance the sequence, so the
                    // sequence can later produce that same number and cause a key violation.
                    b.Property<int>(StringTable.bcoh(134705))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(134028));

                    b.Property<bool>(StringTable.bcoh(133862));

                    b.Property<bool>(StringTable.bcoh(141091));

                    b.Property<Guid>(StringTable.bcoh(142775));

                    b.Property<string>(StringTable.bcoh(142720));

                    b.Property<Guid>(StringTable.bcoh(142747));

                    b.Property<Guid>(StringTable.bcoh(142405));

                    // The primary key is the int column declared first in this block. Key columns
                    // are non-null and unique, and EF Core also uses the key as the identity by
                    // which it tracks instances of this type.
                    b.HasKey(StringTable.bcoh(134705));

                    b.ToTable(StringTable.bcoh(142420));
                });

            // Here the key is a Guid marked ValueGeneratedOnAdd. SerialColumn covers only integer
            // types, so EF Core itself creates a Guid when an instance with an unset key starts
            // being tracked. The database sees an ordinary uuid column. The remaining columns mix
            // bool, int, Guid and string values.
            modelBuilder.Entity(StringTable.bcoh(86072), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(141373))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(141563));

                    b.Property<string>(StringTable.bcoh(141494));

                    b.Property<int>(StringTable.bcoh(142199));

                    b.Property<string>(StringTable.bcoh(142087));

                    b.Property<Guid>(StringTable.bcoh(141866));

                    b.Property<string>(StringTable.bcoh(152522));

                    b.Property<string>(StringTable.bcoh(153912));

                    b.Property<string>(StringTable.bcoh(154365));

                    b.Property<string>(StringTable.bcoh(148869));

                    b.Property<int>(StringTable.bcoh(148891));

                    b.HasKey(StringTable.bcoh(141373));

                    // This non-unique index on a Guid column lets filters and joins on it seek
                    // instead of scanning the table. Many rows may still share one value.
                    b.HasIndex(StringTable.bcoh(141866));

                    b.ToTable(StringTable.bcoh(149195));
                });

            // Entity with a sequence-backed int key, one Guid column that carries a non-unique
            // index, and two nullable strings.
            modelBuilder.Entity(StringTable.bcoh(86746), b =>
                {
                    b.Property<int>(StringTable.bcoh(160770))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(161365));

                    b.Property<string>(StringTable.bcoh(160614));

                    b.Property<string>(StringTable.bcoh(162048));

                    b.HasKey(StringTable.bcoh(160770));

                    b.HasIndex(StringTable.bcoh(161365));

                    b.ToTable(StringTable.bcoh(162357));
                });

            // The key is a string marked ValueGeneratedOnAdd. SerialColumn does not apply to text,
            // so no database sequence backs it. The table holds only the key and one nullable
            // string.
            modelBuilder.Entity(StringTable.bcoh(86657), b =>
                {
                    b.Property<string>(StringTable.bcoh(157449))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(155683));

                    b.HasKey(StringTable.bcoh(157449));

                    b.ToTable(StringTable.bcoh(156183));
                });

            // A wide entity keyed by a string. Besides the key it has three nullable int columns,
            // DateTime and DateTimeOffset columns, many strings and bools, four 256-length
            // strings, a concurrency token and five indexes, one of them unique.
            modelBuilder.Entity(StringTable.bcoh(90103), b =>
                {
                    b.Property<string>(StringTable.bcoh(158973))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(158963));

                    b.Property<string>(StringTable.bcoh(158181));

                    // int? makes the column nullable, so a row can exist with no value here. The
                    // same holds for the two other int? columns below, and each of the three gets
                    // its own non-unique index further down.
                    b.Property<int?>(StringTable.bcoh(234998));

                    // As a concurrency token, this string's original value is added to the WHERE
                    // clause of each UPDATE and DELETE that EF Core sends for the row. If another
                    // writer changed it in the meantime, zero rows match and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting. The application has to
                    // store a new value here on each write for the check to catch anything.
                    b.Property<string>(StringTable.bcoh(234900))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.bcoh(235518));

                    // Non-nullable DateTime columns cannot be left empty, so an entity that never
                    // sets one saves DateTime.MinValue.
                    b.Property<DateTime>(StringTable.bcoh(237542));

                    b.Property<DateTime>(StringTable.bcoh(237515));

                    b.Property<string>(StringTable.bcoh(235958));

                    // HasMaxLength(256) maps the column to character varying(256). PostgreSQL
                    // rejects a 257-character value with an error at save time instead of
                    // truncating it. The same limit applies to the three other 256-length strings
                    // in this entity.
                    b.Property<string>(StringTable.bcoh(236512))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(236528));

                    b.Property<string>(StringTable.bcoh(231054));

                    b.Property<string>(StringTable.bcoh(233304));

                    b.Property<string>(StringTable.bcoh(231904));

                    b.Property<string>(StringTable.bcoh(231821));

                    b.Property<string>(StringTable.bcoh(232031));

                    b.Property<string>(StringTable.bcoh(243151));

                    b.Property<bool>(StringTable.bcoh(243580));

                    b.Property<bool>(StringTable.bcoh(243509));

                    b.Property<string>(StringTable.bcoh(241722));

                    b.Property<string>(StringTable.bcoh(245112));

                    b.Property<string>(StringTable.bcoh(244099));

                    b.Property<bool>(StringTable.bcoh(244114));

                    // DateTimeOffset? is nullable, and the Npgsql provider stores DateTimeOffset
                    // as timestamp with time zone.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(243802));

                    b.Property<string>(StringTable.bcoh(243875))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(244476))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(244357));

                    b.Property<string>(StringTable.bcoh(239754));

                    b.Property<bool>(StringTable.bcoh(240500));

                    b.Property<string>(StringTable.bcoh(251755));

                    b.Property<string>(StringTable.bcoh(250799));

                    b.Property<string>(StringTable.bcoh(250475));

                    b.Property<int?>(StringTable.bcoh(253280));

                    b.Property<string>(StringTable.bcoh(252956));

                    b.Property<string>(StringTable.bcoh(253153));

                    b.Property<string>(StringTable.bcoh(253869));

                    b.Property<string>(StringTable.bcoh(252542));

                    b.Property<string>(StringTable.bcoh(246927));

                    b.Property<string>(StringTable.bcoh(247353));

                    b.Property<bool>(StringTable.bcoh(247345));

                    b.Property<string>(StringTable.bcoh(247298));

                    b.Property<string>(StringTable.bcoh(246353))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(249049));

                    b.Property<string>(StringTable.bcoh(247927));

                    // The primary key is the string declared first. Because it is text with no
                    // sequence, keeping its values unique depends entirely on what callers assign;
                    // a duplicate fails at insert.
                    b.HasKey(StringTable.bcoh(158973));

                    b.HasIndex(StringTable.bcoh(234998));

                    b.HasIndex(StringTable.bcoh(235518));

                    // HasName gives the index an explicit database name instead of the one EF Core
                    // would derive from the table and column names. Renaming that table or column
                    // later therefore leaves the index name unchanged.
                    b.HasIndex(StringTable.bcoh(243875))
                        .HasName(StringTable.bcoh(247874));

                    // Unique index over one of the 256-length strings. Saving a second row with
                    // text already present fails. PostgreSQL treats nulls as distinct here by
                    // default, so any number of rows may leave this column null.
                    b.HasIndex(StringTable.bcoh(244476))
                        .IsUnique()
                        .HasName(StringTable.bcoh(259914));

                    b.HasIndex(StringTable.bcoh(253280));

                    b.ToTable(StringTable.bcoh(259879));
                });

            // Entity with a sequence-backed int key, three nullable strings and two bools, and no
            // index besides the key.
            modelBuilder.Entity(StringTable.bcoh(90045), b =>
                {
                    b.Property<int>(StringTable.bcoh(258868))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(261553));

                    b.Property<string>(StringTable.bcoh(261975));

                    b.Property<bool>(StringTable.bcoh(261901));

                    b.Property<string>(StringTable.bcoh(255500));

                    b.Property<bool>(StringTable.bcoh(254208));

                    b.HasKey(StringTable.bcoh(258868));

                    b.ToTable(StringTable.bcoh(254451));
                });

            // Besides the key, this entity's int column carries a non-unique index. Being a
            // non-nullable int, it cannot be empty, so an unset value is stored as 0. Its
            // cascading relationship is declared further down.
            modelBuilder.Entity(StringTable.bcoh(89691), b =>
                {
                    b.Property<int>(StringTable.bcoh(254421))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(254148));

                    b.Property<string>(StringTable.bcoh(254174));

                    b.Property<int>(StringTable.bcoh(257290));

                    b.HasKey(StringTable.bcoh(254421));

                    b.HasIndex(StringTable.bcoh(257290));

                    b.ToTable(StringTable.bcoh(257941));
                });

            // Minimal entity: a sequence-backed int key, one bool and one nullable string.
            modelBuilder.Entity(StringTable.bcoh(88520), b =>
                {
                    b.Property<int>(StringTable.bcoh(256267))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(256283));

                    b.Property<string>(StringTable.bcoh(256488));

                    b.HasKey(StringTable.bcoh(256267));

                    b.ToTable(StringTable.bcoh(256493));
                });

            // Entity with a sequence-backed int key and a mix of int, string, bool and DateTime
            // columns. It has no index besides the primary key, so filtering on any other column
            // reads through the table.
            modelBuilder.Entity(StringTable.bcoh(83367), b =>
                {
                    b.Property<int>(StringTable.bcoh(256456))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(256451));

                    b.Property<string>(StringTable.bcoh(256468));

                    b.Property<string>(StringTable.bcoh(256191));

                    b.Property<DateTime>(StringTable.bcoh(256928));

                    b.Property<string>(StringTable.bcoh(201810));

                    b.Property<bool>(StringTable.bcoh(202745));

                    b.Property<bool>(StringTable.bcoh(202738));

                    b.Property<bool>(StringTable.bcoh(201162));

                    b.Property<string>(StringTable.bcoh(200909));

                    b.Property<int>(StringTable.bcoh(201614));

                    b.Property<string>(StringTable.bcoh(201315));

                    b.Property<DateTime>(StringTable.bcoh(201393));

                    b.Property<string>(StringTable.bcoh(204144));

                    b.Property<string>(StringTable.bcoh(204111));

                    b.Property<int>(StringTable.bcoh(203802));

                    b.Property<string>(StringTable.bcoh(203978));

                    b.Property<string>(StringTable.bcoh(204408));

                    b.Property<string>(StringTable.bcoh(203227));

                    b.HasKey(StringTable.bcoh(256456));

                    b.ToTable(StringTable.bcoh(203231));
                });

            // Entity with an int key and an indexed int column among other ints, strings and a
            // bool. Its relationship below gives the principal no collection back to these rows.
            modelBuilder.Entity(StringTable.bcoh(85775), b =>
                {
                    b.Property<int>(StringTable.bcoh(203186))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(203140));

                    b.Property<int>(StringTable.bcoh(202895));

                    b.Property<string>(StringTable.bcoh(202905));

                    b.Property<bool>(StringTable.bcoh(203634));

                    b.Property<int>(StringTable.bcoh(203597));

                    b.Property<string>(StringTable.bcoh(203610));

                    b.HasKey(StringTable.bcoh(203186));

                    b.HasIndex(StringTable.bcoh(203597));

                    b.ToTable(StringTable.bcoh(203477));
                });

            // Entity with a sequence-backed int key, two strings and two ints, and no further
            // index.
            modelBuilder.Entity(StringTable.bcoh(85948), b =>
                {
                    b.Property<int>(StringTable.bcoh(197757))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(198337));

                    b.Property<string>(StringTable.bcoh(198317));

                    b.Property<int>(StringTable.bcoh(198335));

                    b.Property<int>(StringTable.bcoh(196971));

                    b.HasKey(StringTable.bcoh(197757));

                    b.ToTable(StringTable.bcoh(196695));
                });

            // Guid key that EF Core fills, an indexed Guid column, an int and a string. Its
            // cascading relationship is declared below.
            modelBuilder.Entity(StringTable.bcoh(85587), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(197377))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(197365));

                    b.Property<int>(StringTable.bcoh(200061));

                    b.Property<string>(StringTable.bcoh(200053));

                    b.HasKey(StringTable.bcoh(197377));

                    b.HasIndex(StringTable.bcoh(197365));

                    b.ToTable(StringTable.bcoh(199780));
                });

            // Guid key that EF Core fills, several strings, an int and a second Guid column that
            // is indexed.
            modelBuilder.Entity(StringTable.bcoh(98274), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(199754))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(199774));

                    b.Property<string>(StringTable.bcoh(200281));

                    b.Property<string>(StringTable.bcoh(198874));

                    b.Property<string>(StringTable.bcoh(198826));

                    b.Property<int>(StringTable.bcoh(199208));

                    b.Property<Guid>(StringTable.bcoh(210431));

                    b.Property<string>(StringTable.bcoh(210116));

                    b.Property<string>(StringTable.bcoh(210746));

                    b.HasKey(StringTable.bcoh(199754));

                    b.HasIndex(StringTable.bcoh(210431));

                    b.ToTable(StringTable.bcoh(210743));
                });

            // Guid key plus several further Guid columns that are neither generated nor indexed.
            // The application must set each of them, or it is stored as Guid.Empty. Two DateTime
            // columns and two strings complete the entity.
            modelBuilder.Entity(StringTable.bcoh(98220), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(210711))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(209037));

                    b.Property<string>(StringTable.bcoh(212254));

                    b.Property<Guid>(StringTable.bcoh(212438));

                    b.Property<string>(StringTable.bcoh(212207));

                    b.Property<Guid>(StringTable.bcoh(212196));

                    b.Property<Guid>(StringTable.bcoh(212221));

                    b.Property<DateTime>(StringTable.bcoh(212182));

                    b.Property<Guid>(StringTable.bcoh(212129));

                    b.HasKey(StringTable.bcoh(210711));

                    b.ToTable(StringTable.bcoh(212152));
                });

            // Guid-keyed entity whose byte[] property maps to a PostgreSQL bytea column. The
            // column is nullable, since the type is a reference with no IsRequired. EF Core reads
            // and writes the whole value with the row.
            modelBuilder.Entity(StringTable.bcoh(98201), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(212735))
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>(StringTable.bcoh(212679));

                    b.Property<bool>(StringTable.bcoh(212617));

                    b.Property<DateTime>(StringTable.bcoh(212638));

                    b.Property<string>(StringTable.bcoh(211307));

                    b.Property<string>(StringTable.bcoh(211299));

                    b.Property<DateTime>(StringTable.bcoh(211030));

                    b.Property<DateTime>(StringTable.bcoh(211899));

                    b.Property<string>(StringTable.bcoh(211666));

                    b.HasKey(StringTable.bcoh(212735));

                    b.ToTable(StringTable.bcoh(205880));
                });

            // The key is a long under SerialColumn, so its sequence is 64-bit. It can pass the int
            // limit of 2,147,483,647 and run up to 9,223,372,036,854,775,807, a point where an int
            // key's sequence would already have stopped.
            modelBuilder.Entity(StringTable.bcoh(97069), b =>
                {
                    b.Property<long>(StringTable.bcoh(205830))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(206679));

                    b.Property<string>(StringTable.bcoh(206625));

                    b.Property<bool>(StringTable.bcoh(206628));

                    b.Property<DateTime>(StringTable.bcoh(206640));

                    b.Property<string>(StringTable.bcoh(206601));

                    b.Property<string>(StringTable.bcoh(206404));

                    b.Property<string>(StringTable.bcoh(206496));

                    b.Property<string>(StringTable.bcoh(206492));

                    b.HasKey(StringTable.bcoh(205830));

                    b.ToTable(StringTable.bcoh(204950));
                });

            // Entity with a sequence-backed int key, three strings and one DateTime column, and no
            // index besides the key.
            modelBuilder.Entity(StringTable.bcoh(90202), b =>
                {
                    b.Property<int>(StringTable.bcoh(205814))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(205748));

                    b.Property<DateTime>(StringTable.bcoh(208230));

                    b.Property<string>(StringTable.bcoh(208245));

                    b.Property<string>(StringTable.bcoh(208179));

                    b.HasKey(StringTable.bcoh(205814));

                    b.ToTable(StringTable.bcoh(208138));
                });

            // Entity with a sequence-backed int key, several strings, three DateTime columns, two
            // bools and a trailing int, with no further index.
            modelBuilder.Entity(StringTable.bcoh(91030), b =>
                {
                    b.Property<int>(StringTable.bcoh(208146))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(208363));

                    b.Property<string>(StringTable.bcoh(208376));

                    b.Property<DateTime>(StringTable.bcoh(208368));

                    b.Property<string>(StringTable.bcoh(207896));

                    b.Property<bool>(StringTable.bcoh(207894));

                    b.Property<bool>(StringTable.bcoh(208120));

                    b.Property<string>(StringTable.bcoh(208405));

                    b.Property<string>(StringTable.bcoh(207315));

                    b.Property<DateTime>(StringTable.bcoh(207789));

                    b.Property<DateTime>(StringTable.bcoh(207746));

                    b.Property<string>(StringTable.bcoh(207509));

                    b.Property<int>(StringTable.bcoh(218537));

                    b.HasKey(StringTable.bcoh(208146));

                    b.ToTable(StringTable.bcoh(218327));
                });

            // Two-column entity: a sequence-backed int key and a single nullable string.
            modelBuilder.Entity(StringTable.bcoh(90707), b =>
                {
                    b.Property<int>(StringTable.bcoh(218814))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(218767));

                    b.HasKey(StringTable.bcoh(218814));

                    b.ToTable(StringTable.bcoh(218756));
                });

            // Entity with an int key, two strings and two ints, the first of which is indexed. Its
            // relationship below names only the principal type, with no navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(93872), b =>
                {
                    b.Property<int>(StringTable.bcoh(217457))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(217400));

                    b.Property<string>(StringTable.bcoh(217346));

                    b.Property<int>(StringTable.bcoh(217224));

                    b.Property<int>(StringTable.bcoh(217231));

                    b.HasKey(StringTable.bcoh(217457));

                    b.HasIndex(StringTable.bcoh(217224));

                    b.ToTable(StringTable.bcoh(217223));
                });

            // Key of two int columns, neither generated, so callers supply both and a row is
            // identified by the pair. For example, (1, 2) and (2, 1) are different rows, while a
            // second (1, 2) is rejected.
            modelBuilder.Entity(StringTable.bcoh(92890), b =>
                {
                    b.Property<int>(StringTable.bcoh(218037));

                    b.Property<int>(StringTable.bcoh(218008));

                    b.HasKey(StringTable.bcoh(218037), StringTable.bcoh(218008));

                    // The composite key's index is ordered by its first column and only helps
                    // lookups that start with it. A search by the second column alone uses this
                    // separate index instead.
                    b.HasIndex(StringTable.bcoh(218008));

                    b.ToTable(StringTable.bcoh(218007));
                });

            // Entity with an int key, one string and two ints; the first int carries a non-unique
            // index.
            modelBuilder.Entity(StringTable.bcoh(171107), b =>
                {
                    b.Property<int>(StringTable.bcoh(217721))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(217676));

                    b.Property<int>(StringTable.bcoh(217635));

                    b.Property<int>(StringTable.bcoh(217658));

                    b.HasKey(StringTable.bcoh(217721));

                    b.HasIndex(StringTable.bcoh(217635));

                    b.ToTable(StringTable.bcoh(220421));
                });

            // Entity with an int key, an indexed int column and one string. Its cascading
            // relationship is declared below.
            modelBuilder.Entity(StringTable.bcoh(171186), b =>
                {
                    b.Property<int>(StringTable.bcoh(220437))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(219631));

                    b.Property<string>(StringTable.bcoh(219633));

                    b.HasKey(StringTable.bcoh(220437));

                    b.HasIndex(StringTable.bcoh(219631));

                    b.ToTable(StringTable.bcoh(219338));
                });

            // Entity with an int key, four strings and two DateTime columns, and no index besides
            // the key.
            modelBuilder.Entity(StringTable.bcoh(171848), b =>
                {
                    b.Property<int>(StringTable.bcoh(219331))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(219744));

                    b.Property<string>(StringTable.bcoh(214933));

                    b.Property<DateTime>(StringTable.bcoh(213058));

                    b.Property<DateTime>(StringTable.bcoh(213803));

                    b.Property<string>(StringTable.bcoh(213820));

                    b.Property<string>(StringTable.bcoh(213921));

                    b.HasKey(StringTable.bcoh(219331));

                    b.ToTable(StringTable.bcoh(213926));
                });

            // Guid key that EF Core fills, plus a wide set of bool, int, string and float columns.
            // Only one Guid column besides the key is indexed.
            modelBuilder.Entity(StringTable.bcoh(167412), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(213898))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(216199));

                    b.Property<bool>(StringTable.bcoh(216876));

                    b.Property<string>(StringTable.bcoh(216599));

                    b.Property<string>(StringTable.bcoh(216752));

                    b.Property<string>(StringTable.bcoh(215652));

                    b.Property<bool>(StringTable.bcoh(215678));

                    b.Property<bool>(StringTable.bcoh(226621));

                    b.Property<int>(StringTable.bcoh(226574));

                    b.Property<string>(StringTable.bcoh(226803));

                    b.Property<string>(StringTable.bcoh(225546));

                    b.Property<int>(StringTable.bcoh(225542));

                    b.Property<string>(StringTable.bcoh(225774));

                    b.Property<string>(StringTable.bcoh(225788));

                    b.Property<int>(StringTable.bcoh(225733));

                    b.Property<int>(StringTable.bcoh(225757));

                    b.Property<Guid>(StringTable.bcoh(225748));

                    // float maps to PostgreSQL real, a single-precision type that keeps about six
                    // to seven significant digits. A value like 0.1 is stored approximately, so
                    // equality checks on it can miss. The two other float columns in this entity
                    // behave the same way.
                    b.Property<float>(StringTable.bcoh(226231));

                    b.Property<string>(StringTable.bcoh(227460));

                    b.Property<float>(StringTable.bcoh(227473));

                    b.Property<string>(StringTable.bcoh(228205));

                    b.Property<float>(StringTable.bcoh(228175));

                    b.Property<string>(StringTable.bcoh(227878));

                    b.Property<string>(StringTable.bcoh(222377));

                    b.Property<string>(StringTable.bcoh(222823));

                    b.Property<int>(StringTable.bcoh(222756));

                    b.HasKey(StringTable.bcoh(213898));

                    b.HasIndex(StringTable.bcoh(225748));

                    b.ToTable(StringTable.bcoh(222772));
                });

            // Entity with an int key, two strings and a Guid column carrying a non-unique index.
            modelBuilder.Entity(StringTable.bcoh(167689), b =>
                {
                    b.Property<int>(StringTable.bcoh(222961))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(222927));

                    b.Property<string>(StringTable.bcoh(221285));

                    b.Property<Guid>(StringTable.bcoh(221985));

                    b.HasKey(StringTable.bcoh(222961));

                    b.HasIndex(StringTable.bcoh(221985));

                    b.ToTable(StringTable.bcoh(221943));
                });

            // Guid key that EF Core fills, with DateTime, bool, int and string columns, none of
            // them indexed.
            modelBuilder.Entity(StringTable.bcoh(166881), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(224764))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(224717));

                    b.Property<string>(StringTable.bcoh(224730));

                    b.Property<bool>(StringTable.bcoh(224672));

                    b.Property<DateTime>(StringTable.bcoh(224657));

                    b.Property<string>(StringTable.bcoh(224262));

                    b.Property<string>(StringTable.bcoh(224494));

                    b.Property<string>(StringTable.bcoh(224507));

                    b.Property<string>(StringTable.bcoh(224779));

                    b.Property<int>(StringTable.bcoh(224793));

                    b.Property<bool>(StringTable.bcoh(224787));

                    b.Property<DateTime>(StringTable.bcoh(224994));

                    b.Property<int>(StringTable.bcoh(224960));

                    b.Property<string>(StringTable.bcoh(223307));

                    b.Property<string>(StringTable.bcoh(223274));

                    b.HasKey(StringTable.bcoh(224764));

                    b.ToTable(StringTable.bcoh(223477));
                });

            // Entity with an int key, a string and a Guid, each indexed separately. A filter on
            // both columns together can use either index, but neither index covers the pair.
            modelBuilder.Entity(StringTable.bcoh(180014), b =>
                {
                    b.Property<int>(StringTable.bcoh(223431))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(224015));

                    b.Property<Guid>(StringTable.bcoh(223762));

                    b.HasKey(StringTable.bcoh(223431));

                    b.HasIndex(StringTable.bcoh(224015));

                    b.HasIndex(StringTable.bcoh(223762));

                    b.ToTable(StringTable.bcoh(300368));
                });

            // Entity with an int key and an alternate key over a Guid and a required string.
            modelBuilder.Entity(StringTable.bcoh(179178), b =>
                {
                    b.Property<int>(StringTable.bcoh(300987))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(300937));

                    b.Property<Guid>(StringTable.bcoh(299335));

                    // IsRequired makes this string non-null. It must be, because it forms part of
                    // the alternate key below, and key columns cannot hold null.
                    b.Property<string>(StringTable.bcoh(299732))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(300987));

                    // The alternate key is a unique constraint on the Guid and the string
                    // together. One Guid may appear with many different strings, but saving the
                    // same pair twice fails. A foreign key elsewhere may also target this pair
                    // instead of the int primary key.
                    b.HasAlternateKey(StringTable.bcoh(299335), StringTable.bcoh(299732));

                    // The string also gets its own index, because the alternate key's index leads
                    // with the Guid and does not serve lookups by the string alone.
                    b.HasIndex(StringTable.bcoh(299732));

                    b.ToTable(StringTable.bcoh(302352));
                });

            // Entity with an int key and two indexed columns, one int and one Guid. Below it is
            // the dependent in one Restrict and one Cascade relationship.
            modelBuilder.Entity(StringTable.bcoh(179104), b =>
                {
                    b.Property<int>(StringTable.bcoh(302087))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(301968));

                    b.Property<Guid>(StringTable.bcoh(301675));

                    b.HasKey(StringTable.bcoh(302087));

                    b.HasIndex(StringTable.bcoh(301968));

                    b.HasIndex(StringTable.bcoh(301675));

                    b.ToTable(StringTable.bcoh(296205));
                });

            // Entity with an int key, required strings, Guid columns with database defaults, an
            // int with a default and a five-column alternate key.
            modelBuilder.Entity(StringTable.bcoh(172726), b =>
                {
                    b.Property<int>(StringTable.bcoh(296421))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(296871));

                    b.Property<string>(StringTable.bcoh(296661))
                        .IsRequired();

                    // ValueGeneratedOnAdd together with HasDefaultValue means EF Core leaves this
                    // column out of the INSERT while the property still holds Guid.Empty, so the
                    // column default fills it. Any other Guid is sent as is. new Guid parses the
                    // default text when this model is built and throws FormatException if the text
                    // is not a valid Guid.
                    b.Property<Guid>(StringTable.bcoh(295332))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(295312)));

                    b.Property<string>(StringTable.bcoh(298056))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(298068))
                        .IsRequired();

                    b.Property<int>(StringTable.bcoh(298955));

                    // The same mechanism applies to an int with default 0. An entity left at 0 has
                    // the column omitted, and the database writes 0. Any other value is sent, so
                    // the stored result matches what the entity held either way.
                    b.Property<int>(StringTable.bcoh(298946))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(298973));

                    // A second Guid column whose database default comes from the same
                    // StringTable.bcoh entry as the one above, handled the same way.
                    b.Property<Guid>(StringTable.bcoh(297360))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(295312)));

                    b.Property<Guid>(StringTable.bcoh(308609));

                    b.HasKey(StringTable.bcoh(296421));

                    // This alternate key spans five columns: three required strings and two Guids.
                    // Uniqueness holds only for all five together, so rows may repeat any four of
                    // them as long as the fifth differs.
                    b.HasAlternateKey(StringTable.bcoh(296661), StringTable.bcoh(298973), StringTable.bcoh(295332), StringTable.bcoh(298056), StringTable.bcoh(298068));

                    // This Guid is not the alternate key's leading column, so the alternate key's
                    // index cannot serve lookups by it. This index does.
                    b.HasIndex(StringTable.bcoh(298973));

                    b.ToTable(StringTable.bcoh(309028));
                });

            // Guid key without ValueGeneratedOnAdd, so neither the database nor EF Core fills it,
            // and it must be assigned before saving. Two strings and two bools complete the
            // entity, which takes part in a one-to-one relationship below.
            modelBuilder.Entity(StringTable.bcoh(175579), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(308815));

                    b.Property<string>(StringTable.bcoh(308824));

                    b.Property<string>(StringTable.bcoh(308831));

                    b.Property<bool>(StringTable.bcoh(308822));

                    b.Property<bool>(StringTable.bcoh(308799));

                    b.HasKey(StringTable.bcoh(308815));

                    b.ToTable(StringTable.bcoh(307459));
                });

            // Another Guid key that the caller assigns, on a wide entity of bools, ints and
            // strings plus one nullable TimeSpan. It also has a one-to-one relationship below.
            modelBuilder.Entity(StringTable.bcoh(174654), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(307223));

                    b.Property<int>(StringTable.bcoh(307330));

                    b.Property<bool>(StringTable.bcoh(307345));

                    b.Property<bool>(StringTable.bcoh(308065));

                    b.Property<bool>(StringTable.bcoh(307823));

                    b.Property<bool>(StringTable.bcoh(307752));

                    b.Property<bool>(StringTable.bcoh(311193));

                    b.Property<string>(StringTable.bcoh(309531));

                    b.Property<string>(StringTable.bcoh(309732));

                    b.Property<bool>(StringTable.bcoh(304354));

                    b.Property<string>(StringTable.bcoh(304369));

                    b.Property<string>(StringTable.bcoh(307021));

                    b.Property<string>(StringTable.bcoh(306953));

                    b.Property<bool>(StringTable.bcoh(306949));

                    b.Property<bool>(StringTable.bcoh(307193));

                    b.Property<string>(StringTable.bcoh(307190));

                    // TimeSpan? maps to a nullable PostgreSQL interval column, where null means no
                    // value and is distinct from TimeSpan.Zero.
                    b.Property<TimeSpan?>(StringTable.bcoh(305356));

                    b.Property<int>(StringTable.bcoh(305363));

                    b.Property<string>(StringTable.bcoh(305289));

                    b.Property<string>(StringTable.bcoh(306056));

                    b.Property<bool>(StringTable.bcoh(305839));

                    b.Property<bool>(StringTable.bcoh(316674));

                    b.Property<bool>(StringTable.bcoh(316647));

                    b.Property<bool>(StringTable.bcoh(315764));

                    b.Property<bool>(StringTable.bcoh(315736));

                    b.Property<bool>(StringTable.bcoh(315708));

                    b.Property<bool>(StringTable.bcoh(315606));

                    b.Property<string>(StringTable.bcoh(315582));

                    b.Property<bool>(StringTable.bcoh(316244));

                    b.Property<string>(StringTable.bcoh(316141));

                    b.Property<string>(StringTable.bcoh(316034));

                    b.Property<string>(StringTable.bcoh(318817));

                    b.Property<string>(StringTable.bcoh(318570));

                    b.HasKey(StringTable.bcoh(307223));

                    b.ToTable(StringTable.bcoh(317986));
                });

            // Caller-assigned Guid key with bool, string, int and long columns, and a one-to-one
            // relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(185119), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(318188));

                    b.Property<bool>(StringTable.bcoh(318205));

                    b.Property<string>(StringTable.bcoh(318155));

                    b.Property<int>(StringTable.bcoh(318116));

                    b.Property<bool>(StringTable.bcoh(312393));

                    // long maps to bigint. It is not marked as generated, so no sequence is
                    // attached and the application supplies the value.
                    b.Property<long>(StringTable.bcoh(313311));

                    b.Property<string>(StringTable.bcoh(313243));

                    b.Property<string>(StringTable.bcoh(312931));

                    b.HasKey(StringTable.bcoh(318188));

                    b.ToTable(StringTable.bcoh(312920));
                });

            // The unique index on this entity's Guid column means no two rows can carry the same
            // Guid value. Its one-to-one relationship is declared below.
            modelBuilder.Entity(StringTable.bcoh(185056), b =>
                {
                    b.Property<int>(StringTable.bcoh(311928))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(312024));

                    b.Property<Guid>(StringTable.bcoh(312028));

                    b.HasKey(StringTable.bcoh(311928));

                    b.HasIndex(StringTable.bcoh(312028))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(311973));
                });

            // Entity with an int key, an int, an indexed Guid and a string.
            modelBuilder.Entity(StringTable.bcoh(185005), b =>
                {
                    b.Property<int>(StringTable.bcoh(314550))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(314503));

                    b.Property<Guid>(StringTable.bcoh(314525));

                    b.Property<string>(StringTable.bcoh(315308));

                    b.HasKey(StringTable.bcoh(314550));

                    b.HasIndex(StringTable.bcoh(314525));

                    b.ToTable(StringTable.bcoh(314205));
                });

            // Entity with an int key, an indexed Guid and two nullable DateTime columns.
            modelBuilder.Entity(StringTable.bcoh(187690), b =>
                {
                    b.Property<int>(StringTable.bcoh(314316))
                        .ValueGeneratedOnAdd();

                    // DateTime? lets the column stay null, so an unset value is stored as null
                    // rather than as DateTime.MinValue, as happens in the non-nullable DateTime
                    // columns.
                    b.Property<DateTime?>(StringTable.bcoh(325312));

                    b.Property<Guid>(StringTable.bcoh(324043));

                    b.Property<DateTime?>(StringTable.bcoh(324059));

                    b.HasKey(StringTable.bcoh(314316));

                    b.HasIndex(StringTable.bcoh(324043));

                    b.ToTable(StringTable.bcoh(324008));
                });

            // Entity with an int key, an indexed int column, a bool and a string.
            modelBuilder.Entity(StringTable.bcoh(187953), b =>
                {
                    b.Property<int>(StringTable.bcoh(323975))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(323999));

                    b.Property<bool>(StringTable.bcoh(324204));

                    b.Property<string>(StringTable.bcoh(324185));

                    b.HasKey(StringTable.bcoh(323975));

                    b.HasIndex(StringTable.bcoh(323999));

                    b.ToTable(StringTable.bcoh(327235));
                });

            // Guid key that EF Core fills, with DateTime, string, Guid and int columns. Only one
            // of the Guids is indexed.
            modelBuilder.Entity(StringTable.bcoh(188142), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(325721))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(325673));

                    b.Property<string>(StringTable.bcoh(325670));

                    b.Property<Guid>(StringTable.bcoh(325682));

                    b.Property<Guid>(StringTable.bcoh(325653));

                    b.Property<string>(StringTable.bcoh(326628));

                    b.Property<DateTime>(StringTable.bcoh(320599));

                    b.Property<Guid>(StringTable.bcoh(320546));

                    b.Property<int>(StringTable.bcoh(320569));

                    b.HasKey(StringTable.bcoh(325721));

                    b.HasIndex(StringTable.bcoh(325682));

                    b.ToTable(StringTable.bcoh(321322));
                });

            // Entity with an int key, an indexed Guid, many string and DateTime columns and one
            // double.
            modelBuilder.Entity(StringTable.bcoh(181538), b =>
                {
                    b.Property<int>(StringTable.bcoh(321455))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(321457));

                    b.Property<int>(StringTable.bcoh(319865));

                    b.Property<string>(StringTable.bcoh(320380));

                    b.Property<string>(StringTable.bcoh(320332));

                    b.Property<DateTime>(StringTable.bcoh(320434));

                    b.Property<string>(StringTable.bcoh(322037));

                    b.Property<string>(StringTable.bcoh(321966));

                    b.Property<bool>(StringTable.bcoh(322444));

                    b.Property<string>(StringTable.bcoh(322437));

                    b.Property<string>(StringTable.bcoh(268105));

                    b.Property<Guid>(StringTable.bcoh(267794));

                    b.Property<string>(StringTable.bcoh(268005));

                    b.Property<string>(StringTable.bcoh(268028));

                    b.Property<DateTime>(StringTable.bcoh(266709));

                    b.Property<DateTime>(StringTable.bcoh(266904));

                    b.Property<DateTime>(StringTable.bcoh(269662));

                    // double maps to double precision, about 15 significant digits. It is still
                    // binary floating point, so decimal fractions are stored approximately.
                    b.Property<double>(StringTable.bcoh(269618));

                    b.Property<string>(StringTable.bcoh(269584));

                    b.HasKey(StringTable.bcoh(321455));

                    b.HasIndex(StringTable.bcoh(321455));

                    b.HasIndex(StringTable.bcoh(267794));

                    b.ToTable(StringTable.bcoh(270189));
                });

            // Entity with an int key, strings, a DateTime, a double, and an alternate key over a
            // Guid and an int.
            modelBuilder.Entity(StringTable.bcoh(181728), b =>
                {
                    b.Property<int>(StringTable.bcoh(270150))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(268440));

                    b.Property<string>(StringTable.bcoh(269112));

                    b.Property<DateTime>(StringTable.bcoh(268973));

                    b.Property<double>(StringTable.bcoh(263530));

                    b.Property<Guid>(StringTable.bcoh(263226));

                    b.Property<int>(StringTable.bcoh(263221));

                    b.Property<string>(StringTable.bcoh(263170));

                    b.HasKey(StringTable.bcoh(270150));

                    // The alternate key makes each Guid-and-int pair unique. For example, one Guid
                    // with ints 1 and 2 is allowed, but the same Guid with 1 twice is not. The
                    // pair can also serve as a foreign-key target.
                    b.HasAlternateKey(StringTable.bcoh(263226), StringTable.bcoh(263221));

                    b.HasIndex(StringTable.bcoh(263226));

                    // The int's own index covers lookups by the int alone, which the alternate
                    // key's index, led by the Guid, cannot serve.
                    b.HasIndex(StringTable.bcoh(263221));

                    b.ToTable(StringTable.bcoh(263407));
                });

            // Entity with an int key, two strings, a DateTime and an alternate key over an int and
            // a Guid, in that order.
            modelBuilder.Entity(StringTable.bcoh(181672), b =>
                {
                    b.Property<int>(StringTable.bcoh(262478))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(262824));

                    b.Property<string>(StringTable.bcoh(262817));

                    b.Property<DateTime>(StringTable.bcoh(265315));

                    b.Property<Guid>(StringTable.bcoh(265336));

                    b.Property<int>(StringTable.bcoh(265291));

                    b.HasKey(StringTable.bcoh(262478));

                    // Here the int leads the alternate key, so the separate index on the Guid
                    // below is what serves lookups by the Guid alone.
                    b.HasAlternateKey(StringTable.bcoh(265291), StringTable.bcoh(265336));

                    b.HasIndex(StringTable.bcoh(265336));

                    b.ToTable(StringTable.bcoh(266066));
                });

            // Entity with an int key, a DateTime, a string, and indexed Guid and int columns.
            // Below it is the dependent in two cascading relationships, one of them without an
            // inverse collection.
            modelBuilder.Entity(StringTable.bcoh(181301), b =>
                {
                    b.Property<int>(StringTable.bcoh(266211))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(266238));

                    b.Property<string>(StringTable.bcoh(265860));

                    b.Property<Guid>(StringTable.bcoh(265877));

                    b.Property<int>(StringTable.bcoh(264481));

                    b.HasKey(StringTable.bcoh(266211));

                    b.HasIndex(StringTable.bcoh(265877));

                    b.HasIndex(StringTable.bcoh(264481));

                    b.ToTable(StringTable.bcoh(264477));
                });

            // Entity with an int key, three Guids, a DateTime and an int, and no index besides the
            // key.
            modelBuilder.Entity(StringTable.bcoh(180810), b =>
                {
                    b.Property<int>(StringTable.bcoh(264679))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(264410));

                    b.Property<DateTime>(StringTable.bcoh(276397));

                    b.Property<Guid>(StringTable.bcoh(276386));

                    b.Property<Guid>(StringTable.bcoh(276405));

                    b.Property<int>(StringTable.bcoh(276352));

                    b.HasKey(StringTable.bcoh(264679));

                    b.ToTable(StringTable.bcoh(276381));
                });

            // Entity with an int key, several strings, two DateTime columns, three bools and an
            // int, with no further index.
            modelBuilder.Entity(StringTable.bcoh(182564), b =>
                {
                    b.Property<int>(StringTable.bcoh(274890))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(274998));

                    b.Property<string>(StringTable.bcoh(274955));

                    b.Property<DateTime>(StringTable.bcoh(274970));

                    b.Property<DateTime>(StringTable.bcoh(275199));

                    b.Property<string>(StringTable.bcoh(275150));

                    b.Property<bool>(StringTable.bcoh(275161));

                    b.Property<bool>(StringTable.bcoh(275154));

                    b.Property<bool>(StringTable.bcoh(275106));

                    b.Property<string>(StringTable.bcoh(275123));

                    b.Property<string>(StringTable.bcoh(277916));

                    b.Property<int>(StringTable.bcoh(277626));

                    b.HasKey(StringTable.bcoh(274890));

                    b.ToTable(StringTable.bcoh(277508));
                });

            // Entity with an int key, an indexed Guid, a string and two nullable double columns.
            modelBuilder.Entity(StringTable.bcoh(182952), b =>
                {
                    b.Property<int>(StringTable.bcoh(277753))
                        .ValueGeneratedOnAdd();

                    // double? gives a nullable double precision column, so an absent value stays
                    // null rather than becoming 0.
                    b.Property<double?>(StringTable.bcoh(277704));

                    b.Property<Guid>(StringTable.bcoh(278391));

                    b.Property<string>(StringTable.bcoh(276486));

                    b.Property<double?>(StringTable.bcoh(276499));

                    b.HasKey(StringTable.bcoh(277753));

                    b.HasIndex(StringTable.bcoh(278391));

                    b.ToTable(StringTable.bcoh(277378));
                });

            // Entity with an int key, two DateTime columns, a bool and two strings, the second of
            // which is indexed. Its relationship below has no OnDelete.
            modelBuilder.Entity(StringTable.bcoh(193560), b =>
                {
                    b.Property<int>(StringTable.bcoh(277117))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(271770));

                    b.Property<DateTime>(StringTable.bcoh(271480));

                    b.Property<bool>(StringTable.bcoh(271473));

                    b.Property<string>(StringTable.bcoh(271432));

                    b.Property<string>(StringTable.bcoh(271424));

                    b.HasKey(StringTable.bcoh(277117));

                    b.HasIndex(StringTable.bcoh(271424));

                    b.ToTable(StringTable.bcoh(271604));
                });

            // Root of an inheritance mapping kept in one table. It has a string key, a string
            // concurrency token, a required string that serves as discriminator, and two
            // 256-length strings, one of them under a named unique index.
            modelBuilder.Entity(StringTable.bcoh(192836), b =>
                {
                    b.Property<string>(StringTable.bcoh(271897))
                        .ValueGeneratedOnAdd();

                    // The concurrency token's original value goes into the WHERE clause of UPDATE
                    // and DELETE statements, so a concurrent change to it makes SaveChanges throw
                    // DbUpdateConcurrencyException.
                    b.Property<string>(StringTable.bcoh(270804))
                        .IsConcurrencyToken();

                    // This required column is the discriminator named at the end of this block. It
                    // must be non-null because EF Core reads it to decide which CLR type to create
                    // for each row.
                    b.Property<string>(StringTable.bcoh(270757))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(270734))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(270472))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(271897));

                    // Named unique index on the second 256-length string. A duplicate value is
                    // rejected, while several nulls are allowed.
                    b.HasIndex(StringTable.bcoh(270472))
                        .IsUnique()
                        .HasName(StringTable.bcoh(270471));

                    b.ToTable(StringTable.bcoh(270485));

                    // Rows of this root type hold the value given to HasValue in the discriminator
                    // column. Queries for the type filter on the discriminator values of the type
                    // and of any types derived from it.
                    b.HasDiscriminator<string>(StringTable.bcoh(270757)).HasValue(StringTable.bcoh(271224));
                });

            // Entity with an int key, two strings and a required string column that is indexed.
            modelBuilder.Entity(StringTable.bcoh(190103), b =>
                {
                    b.Property<int>(StringTable.bcoh(273873))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(273838));

                    b.Property<string>(StringTable.bcoh(273511));

                    // Required string, so an insert with null here fails. It carries the index
                    // declared below.
                    b.Property<string>(StringTable.bcoh(273457))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(273873));

                    b.HasIndex(StringTable.bcoh(273457));

                    b.ToTable(StringTable.bcoh(274231));
                });

            // Same shape as the entity above: an int key, two strings and an indexed required
            // string.
            modelBuilder.Entity(StringTable.bcoh(188964), b =>
                {
                    b.Property<int>(StringTable.bcoh(274412))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(274168));

                    b.Property<string>(StringTable.bcoh(272399));

                    b.Property<string>(StringTable.bcoh(284068))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(274412));

                    b.HasIndex(StringTable.bcoh(284068));

                    b.ToTable(StringTable.bcoh(284085));
                });

            // Composite key of two strings, neither generated, so callers supply both parts. A
            // further string and a required, indexed string complete the entity.
            modelBuilder.Entity(StringTable.bcoh(189088), b =>
                {
                    b.Property<string>(StringTable.bcoh(284061));

                    b.Property<string>(StringTable.bcoh(283751));

                    b.Property<string>(StringTable.bcoh(283763));

                    b.Property<string>(StringTable.bcoh(283704))
                        .IsRequired();

                    // Both key strings together identify a row, so one first part can repeat with
                    // different second parts.
                    b.HasKey(StringTable.bcoh(284061), StringTable.bcoh(283751));

                    b.HasIndex(StringTable.bcoh(283704));

                    b.ToTable(StringTable.bcoh(284490));
                });

            // Entity made only of a two-string composite key, so each pair is stored once. The
            // second key column has its own index for lookups that do not start with the first.
            modelBuilder.Entity(StringTable.bcoh(190512), b =>
                {
                    b.Property<string>(StringTable.bcoh(282767));

                    b.Property<string>(StringTable.bcoh(282758));

                    b.HasKey(StringTable.bcoh(282767), StringTable.bcoh(282758));

                    b.HasIndex(StringTable.bcoh(282758));

                    b.ToTable(StringTable.bcoh(283529));
                });

            // Three-string composite key plus one further string. Uniqueness holds only for the
            // triple. There is no index besides the key, so lookups by the later key columns alone
            // have no index to use.
            modelBuilder.Entity(StringTable.bcoh(190628), b =>
                {
                    b.Property<string>(StringTable.bcoh(283224));

                    b.Property<string>(StringTable.bcoh(285996));

                    b.Property<string>(StringTable.bcoh(285087));

                    b.Property<string>(StringTable.bcoh(285606));

                    b.HasKey(StringTable.bcoh(283224), StringTable.bcoh(285996), StringTable.bcoh(285087));

                    b.ToTable(StringTable.bcoh(280392));
                });

            // Guid key that EF Core fills, an indexed Guid, an int and another Guid. Its cascading
            // relationship below has no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(137054), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(280412))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(280102));

                    b.Property<int>(StringTable.bcoh(278978));

                    b.Property<Guid>(StringTable.bcoh(279401));

                    b.HasKey(StringTable.bcoh(280412));

                    b.HasIndex(StringTable.bcoh(280102));

                    b.ToTable(StringTable.bcoh(282431));
                });

            // Guid key that EF Core fills, plus two strings and no further index.
            modelBuilder.Entity(StringTable.bcoh(136823), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(282500))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(281160));

                    b.Property<string>(StringTable.bcoh(292855));

                    b.HasKey(StringTable.bcoh(282500));

                    b.ToTable(StringTable.bcoh(292791));
                });

            // Guid key that EF Core fills, three ints, an indexed Guid and a bool.
            modelBuilder.Entity(StringTable.bcoh(136151), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(291128))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(291641));

                    b.Property<int>(StringTable.bcoh(291837));

                    b.Property<int>(StringTable.bcoh(291785));

                    b.Property<Guid>(StringTable.bcoh(294751));

                    b.Property<bool>(StringTable.bcoh(294693));

                    b.HasKey(StringTable.bcoh(291128));

                    b.HasIndex(StringTable.bcoh(294751));

                    b.ToTable(StringTable.bcoh(293230));
                });

            // Entity with an int key, one string and an indexed int.
            modelBuilder.Entity(StringTable.bcoh(137517), b =>
                {
                    b.Property<int>(StringTable.bcoh(287850))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(288662));

                    b.Property<int>(StringTable.bcoh(288331));

                    b.HasKey(StringTable.bcoh(287850));

                    b.HasIndex(StringTable.bcoh(288331));

                    b.ToTable(StringTable.bcoh(286990));
                });

            // Derived entity type. HasBaseType makes it inherit the base type's key and
            // properties, so it declares no key of its own and adds one string and one bool.
            // HasDiscriminator().HasValue sets the discriminator value written for rows of this
            // type, which lets EF Core tell them apart from base rows when reading.
            modelBuilder.Entity(StringTable.bcoh(138161), b =>
                {
                    b.HasBaseType(StringTable.bcoh(286862));

                    b.Property<string>(StringTable.bcoh(287533));

                    b.Property<bool>(StringTable.bcoh(287545));

                    b.ToTable(StringTable.bcoh(289794));

                    b.HasDiscriminator().HasValue(StringTable.bcoh(290523));
                });

            // Relationships come in a second pass. Entity reopens each type by the name already
            // used above rather than adding a new one, and by now both ends of every relationship
            // exist. HasOne names the principal type and the dependent's navigation, WithMany
            // names the principal's collection, and HasForeignKey names the dependent's column.
            // With Cascade, deleting a principal deletes its dependents both in the database and
            // among the instances EF Core tracks.
            modelBuilder.Entity(StringTable.bcoh(86072), b =>
                {
                    b.HasOne(StringTable.bcoh(290464), StringTable.bcoh(289098))
                        .WithMany(StringTable.bcoh(289112))
                        .HasForeignKey(StringTable.bcoh(289110))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade: deleting a principal row removes the rows here that reference it.
            modelBuilder.Entity(StringTable.bcoh(86746), b =>
                {
                    b.HasOne(StringTable.bcoh(289263), StringTable.bcoh(289166))
                        .WithMany(StringTable.bcoh(365692))
                        .HasForeignKey(StringTable.bcoh(365575))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // These three relationships set no OnDelete, so EF Core picks the behavior from
            // whether each foreign key is required. A required key cascades. An optional key gets
            // ClientSetNull: the database takes no action, EF Core nulls the key only on
            // dependents it is tracking, and deleting a principal still referenced by untracked
            // rows fails on the constraint.
            modelBuilder.Entity(StringTable.bcoh(90103), b =>
                {
                    b.HasOne(StringTable.bcoh(366301), StringTable.bcoh(364907))
                        .WithMany(StringTable.bcoh(364985))
                        .HasForeignKey(StringTable.bcoh(364991));

                    b.HasOne(StringTable.bcoh(367701), StringTable.bcoh(368610))
                        .WithMany(StringTable.bcoh(364985))
                        .HasForeignKey(StringTable.bcoh(368639));

                    b.HasOne(StringTable.bcoh(368585), StringTable.bcoh(368550))
                        .WithMany(StringTable.bcoh(364985))
                        .HasForeignKey(StringTable.bcoh(368573));
                });

            // Cascade: removing the principal removes the dependent rows of this entity with it.
            modelBuilder.Entity(StringTable.bcoh(89691), b =>
                {
                    b.HasOne(StringTable.bcoh(368233), StringTable.bcoh(368213))
                        .WithMany(StringTable.bcoh(366852))
                        .HasForeignKey(StringTable.bcoh(366875))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany with no argument leaves the principal without a collection of these
            // dependents, so the relationship can be navigated only from this side.
            modelBuilder.Entity(StringTable.bcoh(85775), b =>
                {
                    b.HasOne(StringTable.bcoh(367327), StringTable.bcoh(361323))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(361337))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(85587), b =>
                {
                    b.HasOne(StringTable.bcoh(361334), StringTable.bcoh(364401))
                        .WithMany(StringTable.bcoh(364354))
                        .HasForeignKey(StringTable.bcoh(364328))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship with navigations on both sides, keyed by this entity's
            // foreign-key column.
            modelBuilder.Entity(StringTable.bcoh(98274), b =>
                {
                    b.HasOne(StringTable.bcoh(364293), StringTable.bcoh(364451))
                        .WithMany(StringTable.bcoh(364426))
                        .HasForeignKey(StringTable.bcoh(362842))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // HasOne with only a type name gives the dependent no reference navigation, so the
            // relationship is reachable only through the principal's collection named in WithMany.
            modelBuilder.Entity(StringTable.bcoh(93872), b =>
                {
                    b.HasOne(StringTable.bcoh(362770))
                        .WithMany(StringTable.bcoh(362975))
                        .HasForeignKey(StringTable.bcoh(362925))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both relationships of the composite-key entity cascade, so a row here disappears
            // when either row it references is deleted.
            modelBuilder.Entity(StringTable.bcoh(92890), b =>
                {
                    b.HasOne(StringTable.bcoh(362899), StringTable.bcoh(362530))
                        .WithMany(StringTable.bcoh(362559))
                        .HasForeignKey(StringTable.bcoh(362499))
                        .OnDelete(DeleteBehavior.Cascade);

                    // The second principal of the composite-key entity, also cascading.
                    b.HasOne(StringTable.bcoh(363426), StringTable.bcoh(363016))
                        .WithMany(StringTable.bcoh(374160))
                        .HasForeignKey(StringTable.bcoh(373851))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Like the type-only relationship above: no navigation on the dependent, only the
            // principal's collection, with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(171107), b =>
                {
                    b.HasOne(StringTable.bcoh(373842))
                        .WithMany(StringTable.bcoh(373954))
                        .HasForeignKey(StringTable.bcoh(374692))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(171186), b =>
                {
                    b.HasOne(StringTable.bcoh(373557), StringTable.bcoh(373705))
                        .WithMany(StringTable.bcoh(373667))
                        .HasForeignKey(StringTable.bcoh(376200))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship for the wide Guid-keyed entity with float columns.
            modelBuilder.Entity(StringTable.bcoh(167412), b =>
                {
                    b.HasOne(StringTable.bcoh(376207), StringTable.bcoh(376550))
                        .WithMany(StringTable.bcoh(374881))
                        .HasForeignKey(StringTable.bcoh(375628))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(167689), b =>
                {
                    b.HasOne(StringTable.bcoh(375572), StringTable.bcoh(369733))
                        .WithMany(StringTable.bcoh(370628))
                        .HasForeignKey(StringTable.bcoh(370321))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Neither relationship here has an inverse collection. The first sets no OnDelete, so
            // the conventional rule based on whether its key is required applies. The second
            // cascades.
            modelBuilder.Entity(StringTable.bcoh(180014), b =>
                {
                    b.HasOne(StringTable.bcoh(368980), StringTable.bcoh(369128))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(369125));

                    b.HasOne(StringTable.bcoh(369140), StringTable.bcoh(369080))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(369078))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading relationships that both reference this entity, so a row here is
            // removed when either principal it references is deleted.
            modelBuilder.Entity(StringTable.bcoh(179178), b =>
                {
                    b.HasOne(StringTable.bcoh(369435), StringTable.bcoh(369623))
                        .WithMany(StringTable.bcoh(369573))
                        .HasForeignKey(StringTable.bcoh(369546))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(369562), StringTable.bcoh(369216))
                        .WithMany(StringTable.bcoh(369573))
                        .HasForeignKey(StringTable.bcoh(369221))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Restrict makes the database refuse to delete the first principal while rows here
            // reference it, and EF Core neither deletes nor nulls tracked dependents. Those rows
            // have to be removed first. The second relationship cascades as usual.
            modelBuilder.Entity(StringTable.bcoh(179104), b =>
                {
                    b.HasOne(StringTable.bcoh(372214), StringTable.bcoh(372570))
                        .WithMany(StringTable.bcoh(371164))
                        .HasForeignKey(StringTable.bcoh(371095))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringTable.bcoh(382152), StringTable.bcoh(382558))
                        .WithMany(StringTable.bcoh(371164))
                        .HasForeignKey(StringTable.bcoh(381278))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship for the entity with the five-column alternate key.
            modelBuilder.Entity(StringTable.bcoh(172726), b =>
                {
                    b.HasOne(StringTable.bcoh(381162), StringTable.bcoh(381141))
                        .WithMany(StringTable.bcoh(381538))
                        .HasForeignKey(StringTable.bcoh(381558))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithOne makes this a one-to-one relationship. Either side could then hold the key,
            // so HasForeignKey takes the dependent type's name first and the key property second.
            // Deleting the principal deletes its single dependent.
            modelBuilder.Entity(StringTable.bcoh(175579), b =>
                {
                    b.HasOne(StringTable.bcoh(381505), StringTable.bcoh(381493))
                        .WithOne(StringTable.bcoh(381581))
                        .HasForeignKey(StringTable.bcoh(384367), StringTable.bcoh(383258))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one relationship for the wide caller-keyed entity, with the dependent type
            // named explicitly and cascade delete.
            modelBuilder.Entity(StringTable.bcoh(174654), b =>
                {
                    b.HasOne(StringTable.bcoh(383760), StringTable.bcoh(378056))
                        .WithOne(StringTable.bcoh(378732))
                        .HasForeignKey(StringTable.bcoh(378702), StringTable.bcoh(377123))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one relationship with cascade delete, dependent type named in HasForeignKey.
            modelBuilder.Entity(StringTable.bcoh(185119), b =>
                {
                    b.HasOne(StringTable.bcoh(377751), StringTable.bcoh(380186))
                        .WithOne(StringTable.bcoh(380310))
                        .HasForeignKey(StringTable.bcoh(380073), StringTable.bcoh(380620))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one relationship with cascade delete for the entity with the unique Guid
            // index.
            modelBuilder.Entity(StringTable.bcoh(185056), b =>
                {
                    b.HasOne(StringTable.bcoh(391139), StringTable.bcoh(391049))
                        .WithOne(StringTable.bcoh(390126))
                        .HasForeignKey(StringTable.bcoh(389742), StringTable.bcoh(389675))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading one-to-many relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(185005), b =>
                {
                    b.HasOne(StringTable.bcoh(389691), StringTable.bcoh(392579))
                        .WithMany(StringTable.bcoh(392593))
                        .HasForeignKey(StringTable.bcoh(393080))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship for the entity with nullable DateTime columns.
            modelBuilder.Entity(StringTable.bcoh(187690), b =>
                {
                    b.HasOne(StringTable.bcoh(393048), StringTable.bcoh(393195))
                        .WithMany(StringTable.bcoh(393183))
                        .HasForeignKey(StringTable.bcoh(393126))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(187953), b =>
                {
                    b.HasOne(StringTable.bcoh(393092), StringTable.bcoh(391566))
                        .WithMany(StringTable.bcoh(391973))
                        .HasForeignKey(StringTable.bcoh(392139))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship with no inverse collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(188142), b =>
                {
                    b.HasOne(StringTable.bcoh(391894), StringTable.bcoh(386136))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(386143))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship for the entity with the double column.
            modelBuilder.Entity(StringTable.bcoh(181538), b =>
                {
                    b.HasOne(StringTable.bcoh(385366), StringTable.bcoh(385127))
                        .WithMany(StringTable.bcoh(388479))
                        .HasForeignKey(StringTable.bcoh(387431))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading relationships on the entity with the Guid-and-int alternate key, so
            // deleting either principal removes the rows that reference it.
            modelBuilder.Entity(StringTable.bcoh(181728), b =>
                {
                    b.HasOne(StringTable.bcoh(387378), StringTable.bcoh(387238))
                        .WithMany(StringTable.bcoh(387666))
                        .HasForeignKey(StringTable.bcoh(387603))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(331975), StringTable.bcoh(331912))
                        .WithMany(StringTable.bcoh(387666))
                        .HasForeignKey(StringTable.bcoh(332501))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading relationships on the entity whose alternate key leads with the int.
            modelBuilder.Entity(StringTable.bcoh(181672), b =>
                {
                    b.HasOne(StringTable.bcoh(332476), StringTable.bcoh(335220))
                        .WithMany(StringTable.bcoh(329194))
                        .HasForeignKey(StringTable.bcoh(329203))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(329564), StringTable.bcoh(329705))
                        .WithMany(StringTable.bcoh(329721))
                        .HasForeignKey(StringTable.bcoh(329667))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading relationships, the first without an inverse collection.
            modelBuilder.Entity(StringTable.bcoh(181301), b =>
                {
                    b.HasOne(StringTable.bcoh(329318), StringTable.bcoh(328165))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(327825))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(328244), StringTable.bcoh(330885))
                        .WithMany(StringTable.bcoh(330026))
                        .HasForeignKey(StringTable.bcoh(330000))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship for the entity with nullable double columns.
            modelBuilder.Entity(StringTable.bcoh(182952), b =>
                {
                    b.HasOne(StringTable.bcoh(330221), StringTable.bcoh(329872))
                        .WithMany(StringTable.bcoh(343042))
                        .HasForeignKey(StringTable.bcoh(343247))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // No OnDelete and no inverse collection, so the conventional delete behavior applies,
            // chosen by whether the foreign key is required.
            modelBuilder.Entity(StringTable.bcoh(193560), b =>
                {
                    b.HasOne(StringTable.bcoh(342421), StringTable.bcoh(342102))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(342059));
                });

            // Type-only HasOne and an empty WithMany leave no navigation on either side. The
            // relationship exists only as a foreign key in the database and in this metadata, and
            // it cascades.
            modelBuilder.Entity(StringTable.bcoh(190103), b =>
                {
                    b.HasOne(StringTable.bcoh(342974))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(336944))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same navigation-free cascading relationship for the entity of the same shape.
            modelBuilder.Entity(StringTable.bcoh(188964), b =>
                {
                    b.HasOne(StringTable.bcoh(337694))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(337792))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Navigation-free cascading relationship for the entity with the two-string composite
            // key.
            modelBuilder.Entity(StringTable.bcoh(189088), b =>
                {
                    b.HasOne(StringTable.bcoh(336187))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(336379))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two navigation-free cascading relationships, so a row of this key-only entity is
            // removed when either referenced principal is deleted.
            modelBuilder.Entity(StringTable.bcoh(190512), b =>
                {
                    b.HasOne(StringTable.bcoh(336854))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(339438))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(339096))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(338013))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Navigation-free cascading relationship for the entity with the three-string
            // composite key.
            modelBuilder.Entity(StringTable.bcoh(190628), b =>
                {
                    b.HasOne(StringTable.bcoh(338715))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(350101))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship with a navigation on the dependent but no collection on the
            // principal.
            modelBuilder.Entity(StringTable.bcoh(137054), b =>
                {
                    b.HasOne(StringTable.bcoh(349804), StringTable.bcoh(348277))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(349149))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship with a navigation on the dependent only.
            modelBuilder.Entity(StringTable.bcoh(136151), b =>
                {
                    b.HasOne(StringTable.bcoh(350610), StringTable.bcoh(350411))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(350431))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascading relationship with a navigation on the dependent only.
            modelBuilder.Entity(StringTable.bcoh(137517), b =>
                {
                    b.HasOne(StringTable.bcoh(350386), StringTable.bcoh(350895))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(345965))
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
