/*
 * Applies one schema migration for ApplicationDbContext. Up reads a SQL script from a folder under
 * the application's base directory and hands its whole text to the migration builder, while Down
 * issues nothing. BuildTargetModel describes the complete model as it stands once this migration
 * has run; it is metadata only and sends no statements to the database. Every entity, property,
 * table, index and relationship name in that model comes from StringTable.Get rather than being
 * written inline. Entity types with their columns, keys and indexes come first, and a second pass
 * reopens entity types to add foreign keys, so every column and key exists before a relationship
 * refers to it.
 */
using System;
using System.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// Binds this migration to ApplicationDbContext, so the EF tooling and the runtime migrator
    /// consider it only when migrating that context's database and not any other context in the
    /// program.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20191202132339_updateDefaultCustomFileFormats")]
    public class updateDefaultCustomFileFormats : Migration
    {
        /// <summary>
        /// Runs once per database, when this migration is pending. The SQL lives outside the
        /// assembly, so the script file has to be deployed with the binaries. When the path does
        /// not exist, File.ReadAllText throws before any statement is sent, and the migration stays
        /// unrecorded and is attempted again on the next run.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The path is anchored at the application base directory, not the process working
            // directory, so running the tools from another folder still resolves the same file.
            // Both the folder segment and the file name come from StringTable.Get. If either
            // segment is a rooted path, Path.Combine drops everything before it.
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"{StringTable.Get(448340)}", $"{StringTable.Get(448317)}");

            // The whole file becomes one SQL operation. Passing false for suppressTransaction
            // keeps it inside the transaction EF opens for the migration, so if a later statement
            // fails, PostgreSQL rolls back the script's earlier statements together with the
            // history row. For the same reason the script cannot contain statements that
            // PostgreSQL refuses inside a transaction block. The text is read when Up runs, so
            // editing the file changes what a fresh database receives but not databases that
            // already record this migration.
            migrationBuilder.Sql(File.ReadAllText(filePath), false);
        }

        /// <summary>
        /// With an empty Down, rolling the database back past this migration only removes its
        /// history row. Whatever the script inserted or changed stays in place, and applying Up
        /// again later runs the same script against that existing state.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Builds the model through the fluent API using string names only, so it does not depend
        /// on the entity classes still existing. StringTable.Get must return the same string for an
        /// id on every call, or this model would disagree with the schema the migrations actually
        /// produced.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Four model-wide annotations. The second sets the Npgsql value generation strategy to
            // SerialColumn, so integer keys marked ValueGeneratedOnAdd below are read as serial
            // columns that PostgreSQL fills from a sequence.
            modelBuilder
                .HasAnnotation($"{StringTable.Get(448091)}", $"{StringTable.Get(448008)}")
                .HasAnnotation($"{StringTable.Get(446663)}", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation($"{StringTable.Get(446603)}", $"{StringTable.Get(447346)}")
                .HasAnnotation($"{StringTable.Get(450312)}", 63);

            // The generic argument of each Property call fixes the column's CLR type. Non-nullable
            // value types such as int, bool and Guid give NOT NULL columns, and string columns
            // stay nullable unless marked IsRequired.
            modelBuilder.Entity($"{StringTable.Get(443608)}", b =>
                {
                    // Integer key generated on add. When an inserted entity still holds 0 here, EF
                    // omits the column and the serial sequence supplies the value, so the first
                    // three rows of an empty table get 1, 2 and 3.
                    b.Property<int>($"{StringTable.Get(404490)}")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>($"{StringTable.Get(404296)}");

                    b.Property<bool>($"{StringTable.Get(404281)}");

                    b.Property<bool>($"{StringTable.Get(404173)}");

                    // Guid columns outside the key have no generation flag, so the value the code
                    // assigns is stored exactly as given in a PostgreSQL uuid column.
                    b.Property<Guid>($"{StringTable.Get(415091)}");

                    b.Property<string>($"{StringTable.Get(415029)}");

                    b.Property<Guid>($"{StringTable.Get(415173)}");

                    b.Property<Guid>($"{StringTable.Get(415154)}");

                    // A single-column primary key is unique and non-null, so the database rejects
                    // a second row that reuses an id already present.
                    b.HasKey($"{StringTable.Get(404490)}");

                    // The entity name and the table name are separate lookups. Raw SQL, including
                    // the script run by Up, has to use the table name.
                    b.ToTable($"{StringTable.Get(415291)}");
                });

            modelBuilder.Entity($"{StringTable.Get(444280)}", b =>
                {
                    // A Guid key generated on add gets its value from EF on the client when the
                    // entity is added, not from a database sequence, so the id is already known
                    // before SaveChanges runs.
                    b.Property<Guid>($"{StringTable.Get(415260)}")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>($"{StringTable.Get(415751)}");

                    b.Property<string>($"{StringTable.Get(415982)}");

                    b.Property<int>($"{StringTable.Get(416283)}");

                    b.Property<string>($"{StringTable.Get(410711)}");

                    b.Property<Guid>($"{StringTable.Get(411431)}");

                    b.Property<string>($"{StringTable.Get(411402)}");

                    b.Property<string>($"{StringTable.Get(411265)}");

                    b.Property<string>($"{StringTable.Get(413135)}");

                    b.Property<string>($"{StringTable.Get(413541)}");

                    b.Property<int>($"{StringTable.Get(411881)}");

                    b.HasKey($"{StringTable.Get(415260)}");

                    // This non-unique index on the Guid column allows repeated values. It only
                    // makes lookups and joins that filter on this column cheaper.
                    b.HasIndex($"{StringTable.Get(411431)}");

                    b.ToTable($"{StringTable.Get(411845)}");
                });

            modelBuilder.Entity($"{StringTable.Get(443281)}", b =>
                {
                    // Same integer-key pattern as the first entity. The serial column numbers rows
                    // independently per table, so ids from different tables can coincide.
                    b.Property<int>($"{StringTable.Get(411859)}")
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>($"{StringTable.Get(411811)}");

                    b.Property<string>($"{StringTable.Get(411826)}");

                    b.Property<string>($"{StringTable.Get(411779)}");

                    b.HasKey($"{StringTable.Get(411859)}");

                    b.HasIndex($"{StringTable.Get(411811)}");

                    b.ToTable($"{StringTable.Get(412524)}");
                });

            modelBuilder.Entity($"{StringTable.Get(442968)}", b =>
                {
                    // The key is text rather than a number. PostgreSQL compares text keys exactly
                    // and case-sensitively, so keys that differ only in case are distinct rows.
                    b.Property<string>($"{StringTable.Get(412462)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(423217)}");

                    b.HasKey($"{StringTable.Get(412462)}");

                    b.ToTable($"{StringTable.Get(423379)}");
                });

            // The widest entity in the model. It has a text key, a concurrency-checked string,
            // three nullable integer columns that each get an index, and several length-limited
            // strings, two of which are covered by named indexes.
            modelBuilder.Entity($"{StringTable.Get(446053)}", b =>
                {
                    b.Property<string>($"{StringTable.Get(423300)}")
                        .ValueGeneratedOnAdd();

                    b.Property<int>($"{StringTable.Get(423324)}");

                    b.Property<string>($"{StringTable.Get(422747)}");

                    // int? maps to a nullable integer column, so rows may leave it empty. The
                    // index added on it further down still accepts any number of null rows.
                    b.Property<int?>($"{StringTable.Get(422897)}");

                    // Concurrency token. EF puts the value it originally read into the WHERE
                    // clause of every UPDATE and DELETE for the row. If another writer changed it
                    // in the meantime, zero rows match and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting. A string token is not
                    // regenerated by the database, so the writing code must change it on each
                    // update for the check to detect anything.
                    b.Property<string>($"{StringTable.Get(422856)}")
                        .IsConcurrencyToken();

                    b.Property<int?>($"{StringTable.Get(422873)}");

                    b.Property<DateTime>($"{StringTable.Get(425376)}");

                    b.Property<DateTime>($"{StringTable.Get(424019)}");

                    b.Property<string>($"{StringTable.Get(424864)}");

                    // With a limit of 256, Npgsql creates a character varying(256) column, and a
                    // 300-character value is rejected by PostgreSQL on save. Strings without a
                    // limit map to unbounded text.
                    b.Property<string>($"{StringTable.Get(419823)}")
                        .HasMaxLength(256);

                    b.Property<bool>($"{StringTable.Get(418794)}");

                    b.Property<string>($"{StringTable.Get(418774)}");

                    b.Property<string>($"{StringTable.Get(419933)}");

                    b.Property<string>($"{StringTable.Get(496791)}");

                    b.Property<string>($"{StringTable.Get(497230)}");

                    b.Property<string>($"{StringTable.Get(495714)}");

                    b.Property<string>($"{StringTable.Get(496575)}");

                    b.Property<bool>($"{StringTable.Get(496134)}");

                    b.Property<bool>($"{StringTable.Get(499174)}");

                    b.Property<string>($"{StringTable.Get(499257)}");

                    b.Property<string>($"{StringTable.Get(499211)}");

                    b.Property<string>($"{StringTable.Get(497972)}");

                    b.Property<bool>($"{StringTable.Get(497766)}");

                    // Nullable DateTimeOffset maps to timestamp with time zone. PostgreSQL stores
                    // the instant in UTC, so the original offset is not kept.
                    b.Property<DateTimeOffset?>($"{StringTable.Get(492987)}");

                    // One of two 256-limited strings that get named indexes below. A length limit
                    // keeps the index entries bounded.
                    b.Property<string>($"{StringTable.Get(491558)}")
                        .HasMaxLength(256);

                    b.Property<string>($"{StringTable.Get(491574)}")
                        .HasMaxLength(256);

                    b.Property<string>($"{StringTable.Get(492181)}");

                    b.Property<string>($"{StringTable.Get(493980)}");

                    b.Property<bool>($"{StringTable.Get(494551)}");

                    b.Property<string>($"{StringTable.Get(504996)}");

                    b.Property<string>($"{StringTable.Get(504741)}");

                    b.Property<string>($"{StringTable.Get(507405)}");

                    b.Property<int?>($"{StringTable.Get(505964)}");

                    b.Property<string>($"{StringTable.Get(506465)}");

                    b.Property<string>($"{StringTable.Get(501163)}");

                    b.Property<string>($"{StringTable.Get(501578)}");

                    b.Property<string>($"{StringTable.Get(501535)}");

                    b.Property<string>($"{StringTable.Get(500168)}");

                    b.Property<string>($"{StringTable.Get(500187)}");

                    b.Property<bool>($"{StringTable.Get(500268)}");

                    b.Property<string>($"{StringTable.Get(502178)}");

                    b.Property<string>($"{StringTable.Get(501887)}")
                        .HasMaxLength(256);

                    b.Property<string>($"{StringTable.Get(501826)}");

                    b.Property<string>($"{StringTable.Get(502714)}");

                    // The key is the text property marked generated on add at the top of this
                    // block, so every row needs a non-null, distinct value there.
                    b.HasKey($"{StringTable.Get(423300)}");

                    // Each nullable integer column gets its own single-column index. A query
                    // filtering on two of them at once has no composite index to use.
                    b.HasIndex($"{StringTable.Get(422897)}");

                    b.HasIndex($"{StringTable.Get(422873)}");

                    // HasName fixes the database name of this index instead of EF's generated one.
                    // The index is not unique, so rows may share the same value.
                    b.HasIndex($"{StringTable.Get(491558)}")
                        .HasName($"{StringTable.Get(513375)}");

                    // Unique index on the second 256-limited column: inserting a value that
                    // another row already holds fails with a unique violation. The comparison is
                    // case-sensitive, so values that differ only in case both pass unless the
                    // writing code normalises them first. Rows with null here never collide.
                    b.HasIndex($"{StringTable.Get(491574)}")
                        .IsUnique()
                        .HasName($"{StringTable.Get(513996)}");

                    b.HasIndex($"{StringTable.Get(505964)}");

                    b.ToTable($"{StringTable.Get(512881)}");
                });

            // Small entity whose columns are a serial key, strings and flags. It has no index
            // beyond the key, so filtering on any other column scans the table.
            modelBuilder.Entity($"{StringTable.Get(456092)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(512697)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(515289)}");

                    b.Property<string>($"{StringTable.Get(515208)}");

                    b.Property<bool>($"{StringTable.Get(514547)}");

                    b.Property<string>($"{StringTable.Get(514495)}");

                    b.Property<bool>($"{StringTable.Get(514076)}");

                    b.HasKey($"{StringTable.Get(512697)}");

                    b.ToTable($"{StringTable.Get(509659)}");
                });

            modelBuilder.Entity($"{StringTable.Get(455742)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(509654)}")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>($"{StringTable.Get(509594)}");

                    b.Property<string>($"{StringTable.Get(508044)}");

                    b.Property<int>($"{StringTable.Get(508059)}");

                    b.HasKey($"{StringTable.Get(509654)}");

                    // Index on the integer column. Its relationship block below cascades deletes,
                    // and this index also keeps the per-row lookup done during such a cascade
                    // cheap.
                    b.HasIndex($"{StringTable.Get(508059)}");

                    b.ToTable($"{StringTable.Get(508716)}");
                });

            modelBuilder.Entity($"{StringTable.Get(455928)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(511339)}")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>($"{StringTable.Get(511128)}");

                    b.Property<string>($"{StringTable.Get(510301)}");

                    b.HasKey($"{StringTable.Get(511339)}");

                    b.ToTable($"{StringTable.Get(510663)}");
                });

            // Many columns but only the key is indexed. Lookups by any of the dates, flags or
            // strings read the whole table.
            modelBuilder.Entity($"{StringTable.Get(455843)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(521309)}")
                        .ValueGeneratedOnAdd();

                    b.Property<int>($"{StringTable.Get(522126)}");

                    b.Property<string>($"{StringTable.Get(522139)}");

                    b.Property<string>($"{StringTable.Get(521811)}");

                    // DateTime columns are non-nullable here, so every row must carry a value. An
                    // unset property is stored as DateTime's minimum value rather than null.
                    b.Property<DateTime>($"{StringTable.Get(520501)}");

                    b.Property<string>($"{StringTable.Get(520450)}");

                    b.Property<bool>($"{StringTable.Get(523378)}");

                    b.Property<bool>($"{StringTable.Get(523803)}");

                    b.Property<bool>($"{StringTable.Get(517420)}");

                    b.Property<string>($"{StringTable.Get(517615)}");

                    b.Property<int>($"{StringTable.Get(516836)}");

                    b.Property<string>($"{StringTable.Get(519319)}");

                    b.Property<DateTime>($"{StringTable.Get(518440)}");

                    b.Property<string>($"{StringTable.Get(518538)}");

                    b.Property<string>($"{StringTable.Get(518284)}");

                    b.Property<int>($"{StringTable.Get(518994)}");

                    b.Property<string>($"{StringTable.Get(519133)}");

                    b.Property<string>($"{StringTable.Get(464019)}");

                    b.Property<string>($"{StringTable.Get(464573)}");

                    b.HasKey($"{StringTable.Get(521309)}");

                    b.ToTable($"{StringTable.Get(464564)}");
                });

            modelBuilder.Entity($"{StringTable.Get(456572)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(466280)}")
                        .ValueGeneratedOnAdd();

                    b.Property<int>($"{StringTable.Get(466249)}");

                    b.Property<int>($"{StringTable.Get(465784)}");

                    b.Property<string>($"{StringTable.Get(465575)}");

                    b.Property<bool>($"{StringTable.Get(460701)}");

                    b.Property<int>($"{StringTable.Get(460392)}");

                    b.Property<string>($"{StringTable.Get(460389)}");

                    b.HasKey($"{StringTable.Get(466280)}");

                    // This integer column is indexed. It sits on the entity whose relationship
                    // below has no collection on the principal side.
                    b.HasIndex($"{StringTable.Get(460392)}");

                    b.ToTable($"{StringTable.Get(460492)}");
                });

            modelBuilder.Entity($"{StringTable.Get(454733)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(460468)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(462230)}");

                    b.Property<string>($"{StringTable.Get(462021)}");

                    b.Property<int>($"{StringTable.Get(462042)}");

                    b.Property<int>($"{StringTable.Get(462034)}");

                    b.HasKey($"{StringTable.Get(460468)}");

                    b.ToTable($"{StringTable.Get(462039)}");
                });

            modelBuilder.Entity($"{StringTable.Get(458553)}", b =>
                {
                    // Guid key generated on add; like the earlier Guid key, its value is assigned
                    // by EF on the client before the insert.
                    b.Property<Guid>($"{StringTable.Get(462543)}")
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>($"{StringTable.Get(472306)}");

                    b.Property<int>($"{StringTable.Get(471094)}");

                    b.Property<string>($"{StringTable.Get(471247)}");

                    b.HasKey($"{StringTable.Get(462543)}");

                    // The indexed Guid makes fetching all rows that share one value, for example
                    // one parent's children, a range scan instead of a table scan.
                    b.HasIndex($"{StringTable.Get(472306)}");

                    b.ToTable($"{StringTable.Get(471248)}");
                });

            modelBuilder.Entity($"{StringTable.Get(457643)}", b =>
                {
                    b.Property<Guid>($"{StringTable.Get(471231)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(471179)}");

                    b.Property<string>($"{StringTable.Get(471194)}");

                    b.Property<string>($"{StringTable.Get(471926)}");

                    b.Property<string>($"{StringTable.Get(474271)}");

                    // Plain integer column without generation or index. Its value is whatever the
                    // code sets, and 0 when left unset.
                    b.Property<int>($"{StringTable.Get(474702)}");

                    b.Property<Guid>($"{StringTable.Get(473459)}");

                    b.Property<string>($"{StringTable.Get(473227)}");

                    b.Property<string>($"{StringTable.Get(473223)}");

                    b.HasKey($"{StringTable.Get(471231)}");

                    b.HasIndex($"{StringTable.Get(473459)}");

                    b.ToTable($"{StringTable.Get(473244)}");
                });

            // Guid-keyed entity with several more Guid and DateTime columns. None of those other
            // columns is indexed in this block.
            modelBuilder.Entity($"{StringTable.Get(451983)}", b =>
                {
                    b.Property<Guid>($"{StringTable.Get(473689)}")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>($"{StringTable.Get(468607)}");

                    b.Property<string>($"{StringTable.Get(470304)}");

                    b.Property<Guid>($"{StringTable.Get(469369)}");

                    b.Property<string>($"{StringTable.Get(469336)}");

                    b.Property<Guid>($"{StringTable.Get(469952)}");

                    b.Property<Guid>($"{StringTable.Get(480715)}");

                    b.Property<DateTime>($"{StringTable.Get(481111)}");

                    b.Property<Guid>($"{StringTable.Get(481058)}");

                    b.HasKey($"{StringTable.Get(473689)}");

                    b.ToTable($"{StringTable.Get(481033)}");
                });

            modelBuilder.Entity($"{StringTable.Get(451656)}", b =>
                {
                    b.Property<Guid>($"{StringTable.Get(481025)}")
                        .ValueGeneratedOnAdd();

                    // byte[] maps to PostgreSQL bytea. The whole array is read and written with
                    // the row, so a large value travels on every load of this entity unless the
                    // query projects it away.
                    b.Property<byte[]>($"{StringTable.Get(479676)}");

                    b.Property<bool>($"{StringTable.Get(482691)}");

                    b.Property<DateTime>($"{StringTable.Get(482714)}");

                    b.Property<string>($"{StringTable.Get(483079)}");

                    b.Property<string>($"{StringTable.Get(483062)}");

                    b.Property<DateTime>($"{StringTable.Get(483020)}");

                    b.Property<DateTime>($"{StringTable.Get(483012)}");

                    b.Property<string>($"{StringTable.Get(483027)}");

                    b.HasKey($"{StringTable.Get(481025)}");

                    b.ToTable($"{StringTable.Get(481779)}");
                });

            modelBuilder.Entity($"{StringTable.Get(451608)}", b =>
                {
                    // Long key generated on add. Under the SerialColumn strategy this becomes
                    // bigserial, a 64-bit sequence, so ids can grow past 2,147,483,647, where the
                    // int keys elsewhere stop.
                    b.Property<long>($"{StringTable.Get(481740)}")
                        .ValueGeneratedOnAdd();

                    // A non-key int next to the long key uses a normal 32-bit integer column, so
                    // it is limited to the int range even though the key is not.
                    b.Property<int>($"{StringTable.Get(481754)}");

                    b.Property<string>($"{StringTable.Get(481710)}");

                    b.Property<bool>($"{StringTable.Get(482097)}");

                    b.Property<DateTime>($"{StringTable.Get(476443)}");

                    b.Property<string>($"{StringTable.Get(476436)}");

                    b.Property<string>($"{StringTable.Get(476315)}");

                    b.Property<string>($"{StringTable.Get(476307)}");

                    b.Property<string>($"{StringTable.Get(476962)}");

                    b.HasKey($"{StringTable.Get(481740)}");

                    b.ToTable($"{StringTable.Get(475465)}");
                });

            modelBuilder.Entity($"{StringTable.Get(452193)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(478530)}")
                        .ValueGeneratedOnAdd();

                    // Entity with a serial key and no index other than the key. The string and
                    // date columns carry no length limits or constraints.
                    b.Property<string>($"{StringTable.Get(479109)}");

                    b.Property<DateTime>($"{StringTable.Get(477371)}");

                    b.Property<string>($"{StringTable.Get(477363)}");

                    b.Property<string>($"{StringTable.Get(488831)}");

                    b.HasKey($"{StringTable.Get(478530)}");

                    b.ToTable($"{StringTable.Get(489360)}");
                });

            // Entity that mixes several DateTime and flag columns with an int at the end. All
            // value-type columns are NOT NULL, so inserts store defaults for any property the code
            // leaves unset.
            modelBuilder.Entity($"{StringTable.Get(452142)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(490868)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(490842)}");

                    b.Property<string>($"{StringTable.Get(490589)}");

                    b.Property<DateTime>($"{StringTable.Get(490581)}");

                    b.Property<string>($"{StringTable.Get(490543)}");

                    b.Property<bool>($"{StringTable.Get(490557)}");

                    b.Property<bool>($"{StringTable.Get(490511)}");

                    b.Property<string>($"{StringTable.Get(490523)}");

                    b.Property<string>($"{StringTable.Get(490735)}");

                    b.Property<DateTime>($"{StringTable.Get(490738)}");

                    b.Property<DateTime>($"{StringTable.Get(490691)}");

                    b.Property<string>($"{StringTable.Get(490719)}");

                    b.Property<int>($"{StringTable.Get(491378)}");

                    b.HasKey($"{StringTable.Get(490868)}");

                    b.ToTable($"{StringTable.Get(491167)}");
                });

            modelBuilder.Entity($"{StringTable.Get(452124)}", b =>
                {
                    // Entity with only two properties, a serial key and one nullable string.
                    b.Property<int>($"{StringTable.Get(489755)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(490161)}");

                    b.HasKey($"{StringTable.Get(489755)}");

                    b.ToTable($"{StringTable.Get(485122)}");
                });

            modelBuilder.Entity($"{StringTable.Get(451549)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(483429)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(483414)}");

                    b.Property<string>($"{StringTable.Get(487245)}");

                    b.Property<int>($"{StringTable.Get(487170)}");

                    b.Property<int>($"{StringTable.Get(485985)}");

                    b.HasKey($"{StringTable.Get(483429)}");

                    // Index on the integer column that pairs with the relationship below, where
                    // this entity references its principal through a bare foreign key with no
                    // reference property.
                    b.HasIndex($"{StringTable.Get(487170)}");

                    b.ToTable($"{StringTable.Get(486108)}");
                });

            modelBuilder.Entity($"{StringTable.Get(453983)}", b =>
                {
                    // Neither key column is generated. Both values come from the rows being
                    // linked, and only the pair together identifies a row.
                    b.Property<int>($"{StringTable.Get(562438)}");

                    b.Property<int>($"{StringTable.Get(562623)}");

                    // Composite key over the two integers. The pair (1, 2) may appear once, while
                    // (1, 3) and (2, 2) are separate rows. Column order matters because the key's
                    // index serves lookups led by the first column.
                    b.HasKey($"{StringTable.Get(562438)}", $"{StringTable.Get(562623)}");

                    // The key's index leads with the first column, so lookups by the second column
                    // alone need this separate index.
                    b.HasIndex($"{StringTable.Get(562623)}");

                    b.ToTable($"{StringTable.Get(562301)}");
                });

            modelBuilder.Entity($"{StringTable.Get(454634)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(562346)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(562704)}");

                    // Of this entity's two int columns only this one is indexed. The other int has
                    // no index and no uniqueness rule.
                    b.Property<int>($"{StringTable.Get(562906)}");

                    b.Property<int>($"{StringTable.Get(562861)}");

                    b.HasKey($"{StringTable.Get(562346)}");

                    b.HasIndex($"{StringTable.Get(562906)}");

                    b.ToTable($"{StringTable.Get(562853)}");
                });

            modelBuilder.Entity($"{StringTable.Get(454610)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(561480)}")
                        .ValueGeneratedOnAdd();

                    b.Property<int>($"{StringTable.Get(561458)}");

                    // The indexed int and the string are the entity's only non-key columns. The
                    // int index is what makes loading all rows for one principal cheap.
                    b.Property<string>($"{StringTable.Get(561417)}");

                    b.HasKey($"{StringTable.Get(561480)}");

                    b.HasIndex($"{StringTable.Get(561458)}");

                    b.ToTable($"{StringTable.Get(561321)}");
                });

            modelBuilder.Entity($"{StringTable.Get(454552)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(562017)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(561797)}");

                    b.Property<string>($"{StringTable.Get(564588)}");

                    // Two non-nullable DateTime columns. Nothing in the model orders them, so one
                    // being earlier than the other is left to the code that writes them.
                    b.Property<DateTime>($"{StringTable.Get(564980)}");

                    b.Property<DateTime>($"{StringTable.Get(564078)}");

                    b.Property<string>($"{StringTable.Get(558545)}");

                    b.Property<string>($"{StringTable.Get(558690)}");

                    b.HasKey($"{StringTable.Get(562017)}");

                    b.ToTable($"{StringTable.Get(558732)}");
                });

            modelBuilder.Entity($"{StringTable.Get(454232)}", b =>
                {
                    // Guid key generated on the client, followed by the largest set of mixed
                    // columns among the Guid-keyed entities.
                    b.Property<Guid>($"{StringTable.Get(557299)}")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>($"{StringTable.Get(557253)}");

                    b.Property<bool>($"{StringTable.Get(560595)}");

                    b.Property<string>($"{StringTable.Get(559113)}");

                    b.Property<string>($"{StringTable.Get(570397)}");

                    b.Property<string>($"{StringTable.Get(571172)}");

                    b.Property<bool>($"{StringTable.Get(571159)}");

                    b.Property<bool>($"{StringTable.Get(571335)}");

                    b.Property<int>($"{StringTable.Get(571320)}");

                    b.Property<string>($"{StringTable.Get(571271)}");

                    b.Property<string>($"{StringTable.Get(572737)}");

                    b.Property<int>($"{StringTable.Get(571399)}");

                    b.Property<string>($"{StringTable.Get(565718)}");

                    b.Property<string>($"{StringTable.Get(565678)}");

                    b.Property<int>($"{StringTable.Get(565644)}");

                    b.Property<int>($"{StringTable.Get(566145)}");

                    b.Property<Guid>($"{StringTable.Get(568589)}");

                    // float maps to PostgreSQL real, a single-precision type with roughly six to
                    // seven significant digits, so a value such as 0.1 comes back as the nearest
                    // representable float, not exactly 0.1.
                    b.Property<float>($"{StringTable.Get(568597)}");

                    b.Property<string>($"{StringTable.Get(568814)}");

                    b.Property<float>($"{StringTable.Get(568827)}");

                    b.Property<string>($"{StringTable.Get(568820)}");

                    b.Property<float>($"{StringTable.Get(578884)}");

                    b.Property<string>($"{StringTable.Get(579472)}");

                    b.Property<string>($"{StringTable.Get(579154)}");

                    b.Property<string>($"{StringTable.Get(579159)}");

                    b.Property<int>($"{StringTable.Get(579116)}");

                    b.HasKey($"{StringTable.Get(557299)}");

                    // This entity has one index besides the key, on its only non-key Guid column.
                    b.HasIndex($"{StringTable.Get(568589)}");

                    b.ToTable($"{StringTable.Get(579213)}");
                });

            modelBuilder.Entity($"{StringTable.Get(452670)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(578024)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(578023)}");

                    b.Property<string>($"{StringTable.Get(577564)}");

                    // The Guid column is indexed and serves as the link to the principal in the
                    // cascading relationship defined for this entity below.
                    b.Property<Guid>($"{StringTable.Get(577553)}");

                    b.HasKey($"{StringTable.Get(578024)}");

                    b.HasIndex($"{StringTable.Get(577553)}");

                    b.ToTable($"{StringTable.Get(577780)}");
                });

            modelBuilder.Entity($"{StringTable.Get(453336)}", b =>
                {
                    // Guid-keyed entity with no index beyond the key, so every filter on its
                    // dates, flags or strings reads the full table.
                    b.Property<Guid>($"{StringTable.Get(580680)}")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>($"{StringTable.Get(580666)}");

                    b.Property<string>($"{StringTable.Get(580663)}");

                    b.Property<bool>($"{StringTable.Get(580611)}");

                    b.Property<DateTime>($"{StringTable.Get(580626)}");

                    b.Property<string>($"{StringTable.Get(581134)}");

                    b.Property<string>($"{StringTable.Get(579649)}");

                    b.Property<string>($"{StringTable.Get(579671)}");

                    b.Property<string>($"{StringTable.Get(580134)}");

                    b.Property<int>($"{StringTable.Get(580123)}");

                    b.Property<bool>($"{StringTable.Get(575253)}");

                    b.Property<DateTime>($"{StringTable.Get(573710)}");

                    b.Property<int>($"{StringTable.Get(576158)}");

                    b.Property<string>($"{StringTable.Get(587266)}");

                    b.Property<string>($"{StringTable.Get(586150)}");

                    b.HasKey($"{StringTable.Get(580680)}");

                    b.ToTable($"{StringTable.Get(586244)}");
                });

            modelBuilder.Entity($"{StringTable.Get(398708)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(588192)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(587887)}");

                    b.Property<Guid>($"{StringTable.Get(585047)}");

                    b.HasKey($"{StringTable.Get(588192)}");

                    // Both non-key columns, the string and the Guid, are indexed separately. This
                    // entity gets two relationships below, one cascading and one not.
                    b.HasIndex($"{StringTable.Get(587887)}");

                    b.HasIndex($"{StringTable.Get(585047)}");

                    b.ToTable($"{StringTable.Get(585349)}");
                });

            modelBuilder.Entity($"{StringTable.Get(398643)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(529742)}")
                        .ValueGeneratedOnAdd();

                    b.Property<int>($"{StringTable.Get(529717)}");

                    b.Property<Guid>($"{StringTable.Get(529684)}");

                    // IsRequired makes this string NOT NULL. It has to be required because it is
                    // part of the alternate key below, and key columns cannot hold null.
                    b.Property<string>($"{StringTable.Get(528896)}")
                        .IsRequired();

                    b.HasKey($"{StringTable.Get(529742)}");

                    // Alternate key on the Guid and the required string. The pair must be unique
                    // across rows, which EF backs with a unique constraint, and other entities may
                    // point foreign keys at this pair instead of the primary key.
                    b.HasAlternateKey($"{StringTable.Get(529684)}", $"{StringTable.Get(528896)}");

                    // The alternate key's index leads with the Guid, so a lookup by the string
                    // alone gets its own index.
                    b.HasIndex($"{StringTable.Get(528896)}");

                    b.ToTable($"{StringTable.Get(530616)}");
                });

            modelBuilder.Entity($"{StringTable.Get(398754)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(526286)}")
                        .ValueGeneratedOnAdd();

                    b.Property<int>($"{StringTable.Get(526223)}");

                    b.Property<Guid>($"{StringTable.Get(526237)}");

                    b.HasKey($"{StringTable.Get(526286)}");

                    // Two indexed columns on an entity whose two relationships below differ in
                    // delete behaviour, one restricting and one cascading.
                    b.HasIndex($"{StringTable.Get(526223)}");

                    b.HasIndex($"{StringTable.Get(526237)}");

                    b.ToTable($"{StringTable.Get(537791)}");
                });

            modelBuilder.Entity($"{StringTable.Get(398432)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(538369)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(537032)}");

                    b.Property<string>($"{StringTable.Get(537043)}")
                        .IsRequired();

                    // Database default taken from a Guid parsed while the model is built. new Guid
                    // throws FormatException if the looked-up text is not a valid Guid, which
                    // would stop the whole model from building. With ValueGeneratedOnAdd, EF
                    // leaves the column out of the INSERT while the property still holds the CLR
                    // default, and the database default fills it in.
                    b.Property<Guid>($"{StringTable.Get(536801)}")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid($"{StringTable.Get(540670)}"));

                    b.Property<string>($"{StringTable.Get(540380)}")
                        .IsRequired();

                    b.Property<string>($"{StringTable.Get(538823)}")
                        .IsRequired();

                    b.Property<int>($"{StringTable.Get(539251)}");

                    // Integer default 0. When the property is 0, EF omits it and the database
                    // writes 0; when it is 5, EF sends 5. Because the default equals the CLR
                    // default, setting 0 explicitly and leaving the property unset store the same
                    // value.
                    b.Property<int>($"{StringTable.Get(539202)}")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>($"{StringTable.Get(539178)}");

                    // Reuses the same Guid text as the default above, so both defaulted Guid
                    // columns start with the same value when an insert leaves them unset.
                    b.Property<Guid>($"{StringTable.Get(533596)}")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid($"{StringTable.Get(540670)}"));

                    b.Property<Guid>($"{StringTable.Get(534485)}");

                    b.HasKey($"{StringTable.Get(538369)}");

                    // Five-column alternate key. Uniqueness is judged on the whole combination, so
                    // two rows may share any four of these values as long as the fifth differs.
                    // One member has a database default, so two inserts that leave it unset and
                    // match on the other four collide.
                    b.HasAlternateKey($"{StringTable.Get(537043)}", $"{StringTable.Get(539178)}", $"{StringTable.Get(536801)}", $"{StringTable.Get(540380)}", $"{StringTable.Get(538823)}");

                    // This member sits second in the alternate key, so lookups by it alone cannot
                    // use the key's index and get this one instead.
                    b.HasIndex($"{StringTable.Get(539178)}");

                    b.ToTable($"{StringTable.Get(534406)}");
                });

            modelBuilder.Entity($"{StringTable.Get(399016)}", b =>
                {
                    // This Guid key has no generation flag, unlike the earlier Guid keys, so each
                    // insert must supply the value. The entity takes part in a one-to-one
                    // relationship configured in the second pass.
                    b.Property<Guid>($"{StringTable.Get(532759)}");

                    b.Property<string>($"{StringTable.Get(532611)}");

                    b.Property<string>($"{StringTable.Get(532628)}");

                    b.Property<bool>($"{StringTable.Get(533227)}");

                    b.Property<bool>($"{StringTable.Get(535083)}");

                    b.HasKey($"{StringTable.Get(532759)}");

                    b.ToTable($"{StringTable.Get(535092)}");
                });

            modelBuilder.Entity($"{StringTable.Get(397492)}", b =>
                {
                    // Another Guid key that must be supplied by the caller. The block is mostly
                    // boolean flags and strings with no index beyond the key.
                    b.Property<Guid>($"{StringTable.Get(545905)}");

                    b.Property<int>($"{StringTable.Get(546731)}");

                    b.Property<bool>($"{StringTable.Get(546751)}");

                    b.Property<bool>($"{StringTable.Get(545277)}");

                    b.Property<bool>($"{StringTable.Get(545178)}");

                    b.Property<bool>($"{StringTable.Get(545328)}");

                    b.Property<bool>($"{StringTable.Get(547070)}");

                    b.Property<string>($"{StringTable.Get(546972)}");

                    b.Property<string>($"{StringTable.Get(542280)}");

                    b.Property<bool>($"{StringTable.Get(542406)}");

                    b.Property<string>($"{StringTable.Get(542371)}");

                    b.Property<string>($"{StringTable.Get(542338)}");

                    b.Property<string>($"{StringTable.Get(541556)}");

                    b.Property<bool>($"{StringTable.Get(544664)}");

                    b.Property<bool>($"{StringTable.Get(544371)}");

                    b.Property<string>($"{StringTable.Get(542748)}");

                    // TimeSpan? maps to PostgreSQL interval and may be left null.
                    b.Property<TimeSpan?>($"{StringTable.Get(542961)}");

                    b.Property<int>($"{StringTable.Get(554094)}");

                    b.Property<string>($"{StringTable.Get(554055)}");

                    b.Property<string>($"{StringTable.Get(554933)}");

                    b.Property<bool>($"{StringTable.Get(554737)}");

                    b.Property<bool>($"{StringTable.Get(553316)}");

                    b.Property<bool>($"{StringTable.Get(556284)}");

                    b.Property<bool>($"{StringTable.Get(555129)}");

                    b.Property<bool>($"{StringTable.Get(555681)}");

                    b.Property<bool>($"{StringTable.Get(550539)}");

                    b.Property<bool>($"{StringTable.Get(550544)}");

                    b.Property<string>($"{StringTable.Get(549240)}");

                    b.Property<bool>($"{StringTable.Get(549232)}");

                    b.Property<string>($"{StringTable.Get(549276)}");

                    b.Property<string>($"{StringTable.Get(550992)}");

                    b.Property<string>($"{StringTable.Get(550971)}");

                    b.Property<string>($"{StringTable.Get(551541)}");

                    b.HasKey($"{StringTable.Get(545905)}");

                    b.ToTable($"{StringTable.Get(627796)}");
                });

            modelBuilder.Entity($"{StringTable.Get(400400)}", b =>
                {
                    b.Property<Guid>($"{StringTable.Get(627740)}");

                    b.Property<bool>($"{StringTable.Get(627940)}");

                    b.Property<string>($"{StringTable.Get(627879)}");

                    b.Property<int>($"{StringTable.Get(627850)}");

                    b.Property<bool>($"{StringTable.Get(627844)}");

                    // A long property outside the key maps to bigint, so it holds values beyond
                    // the int range without any sequence behind it.
                    b.Property<long>($"{StringTable.Get(628408)}");

                    b.Property<string>($"{StringTable.Get(627370)}");

                    b.Property<string>($"{StringTable.Get(630391)}");

                    b.HasKey($"{StringTable.Get(627740)}");

                    b.ToTable($"{StringTable.Get(630497)}");
                });

            modelBuilder.Entity($"{StringTable.Get(400544)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(623910)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(623926)}");

                    b.Property<Guid>($"{StringTable.Get(622873)}");

                    b.HasKey($"{StringTable.Get(623910)}");

                    // Unique index on the Guid column, so each Guid value can appear in at most
                    // one row and a second insert with the same value fails.
                    b.HasIndex($"{StringTable.Get(622873)}")
                        .IsUnique();

                    b.ToTable($"{StringTable.Get(622754)}");
                });

            modelBuilder.Entity($"{StringTable.Get(400221)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(623426)}")
                        .ValueGeneratedOnAdd();

                    b.Property<int>($"{StringTable.Get(623146)}");

                    b.Property<Guid>($"{StringTable.Get(626126)}");

                    b.Property<string>($"{StringTable.Get(626142)}");

                    b.HasKey($"{StringTable.Get(623426)}");

                    b.HasIndex($"{StringTable.Get(626126)}");

                    b.ToTable($"{StringTable.Get(625245)}");
                });

            modelBuilder.Entity($"{StringTable.Get(394568)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(625208)}")
                        .ValueGeneratedOnAdd();

                    // Both DateTime properties in this entity are nullable, so rows can leave
                    // either timestamp empty, unlike the non-nullable DateTime columns elsewhere.
                    b.Property<DateTime?>($"{StringTable.Get(625211)}");

                    b.Property<Guid>($"{StringTable.Get(625345)}");

                    b.Property<DateTime?>($"{StringTable.Get(636159)}");

                    b.HasKey($"{StringTable.Get(625208)}");

                    b.HasIndex($"{StringTable.Get(625345)}");

                    b.ToTable($"{StringTable.Get(636831)}");
                });

            modelBuilder.Entity($"{StringTable.Get(394501)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(635063)}")
                        .ValueGeneratedOnAdd();

                    b.Property<int>($"{StringTable.Get(635900)}");

                    b.Property<bool>($"{StringTable.Get(635894)}");

                    b.Property<string>($"{StringTable.Get(635553)}");

                    b.HasKey($"{StringTable.Get(635063)}");

                    b.HasIndex($"{StringTable.Get(635900)}");

                    b.ToTable($"{StringTable.Get(635583)}");
                });

            modelBuilder.Entity($"{StringTable.Get(394650)}", b =>
                {
                    b.Property<Guid>($"{StringTable.Get(635543)}")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>($"{StringTable.Get(638390)}");

                    b.Property<string>($"{StringTable.Get(631943)}");

                    b.Property<Guid>($"{StringTable.Get(631124)}");

                    b.Property<Guid>($"{StringTable.Get(631003)}");

                    b.Property<string>($"{StringTable.Get(631448)}");

                    b.Property<DateTime>($"{StringTable.Get(634117)}");

                    b.Property<Guid>($"{StringTable.Get(634073)}");

                    b.Property<int>($"{StringTable.Get(634731)}");

                    b.HasKey($"{StringTable.Get(635543)}");

                    // Only one of this entity's four Guid columns is indexed. Filtering on the
                    // other three reads the whole table.
                    b.HasIndex($"{StringTable.Get(631124)}");

                    b.ToTable($"{StringTable.Get(634726)}");
                });

            modelBuilder.Entity($"{StringTable.Get(394431)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(634422)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(634370)}");

                    b.Property<int>($"{StringTable.Get(633613)}");

                    b.Property<string>($"{StringTable.Get(633802)}");

                    b.Property<string>($"{StringTable.Get(633444)}");

                    b.Property<DateTime>($"{StringTable.Get(633466)}");

                    b.Property<string>($"{StringTable.Get(633458)}");

                    b.Property<string>($"{StringTable.Get(644358)}");

                    b.Property<bool>($"{StringTable.Get(644369)}");

                    b.Property<string>($"{StringTable.Get(644586)}");

                    b.Property<string>($"{StringTable.Get(644579)}");

                    b.Property<Guid>($"{StringTable.Get(644230)}");

                    b.Property<string>($"{StringTable.Get(644246)}");

                    b.Property<string>($"{StringTable.Get(644908)}");

                    b.Property<DateTime>($"{StringTable.Get(644919)}");

                    b.Property<DateTime>($"{StringTable.Get(644683)}");

                    b.Property<DateTime>($"{StringTable.Get(640283)}");

                    // double maps to double precision, about fifteen significant digits, so it is
                    // more precise than the float columns above but still not exact for decimal
                    // fractions such as 0.1.
                    b.Property<double>($"{StringTable.Get(640403)}");

                    b.Property<string>($"{StringTable.Get(640020)}");

                    b.HasKey($"{StringTable.Get(634422)}");

                    b.HasIndex($"{StringTable.Get(634422)}");

                    b.HasIndex($"{StringTable.Get(644230)}");

                    b.ToTable($"{StringTable.Get(641000)}");
                });

            modelBuilder.Entity($"{StringTable.Get(395107)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(640970)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(640979)}");

                    b.Property<string>($"{StringTable.Get(639044)}");

                    b.Property<DateTime>($"{StringTable.Get(639603)}");

                    b.Property<double>($"{StringTable.Get(639565)}");

                    b.Property<Guid>($"{StringTable.Get(642916)}");

                    b.Property<int>($"{StringTable.Get(642959)}");

                    b.Property<string>($"{StringTable.Get(641514)}");

                    b.HasKey($"{StringTable.Get(640970)}");

                    // Alternate key on the Guid and the int. Each pair may appear only once, so a
                    // second row with the same Guid and the same int is rejected, while the same
                    // Guid with a different int is allowed.
                    b.HasAlternateKey($"{StringTable.Get(642916)}", $"{StringTable.Get(642959)}");

                    b.HasIndex($"{StringTable.Get(642916)}");

                    // The alternate key leads with the Guid, so this index on the int is what
                    // serves lookups by the int alone.
                    b.HasIndex($"{StringTable.Get(642959)}");

                    b.ToTable($"{StringTable.Get(641885)}");
                });

            modelBuilder.Entity($"{StringTable.Get(395067)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(641853)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(641726)}");

                    b.Property<string>($"{StringTable.Get(652913)}");

                    b.Property<DateTime>($"{StringTable.Get(652877)}");

                    b.Property<Guid>($"{StringTable.Get(652866)}");

                    b.Property<int>($"{StringTable.Get(652835)}");

                    b.HasKey($"{StringTable.Get(641853)}");

                    // This alternate key lists the int first and the Guid second, the reverse of
                    // the previous entity, so its index serves lookups led by the int, and the
                    // Guid index below covers lookups by the Guid alone.
                    b.HasAlternateKey($"{StringTable.Get(652835)}", $"{StringTable.Get(652866)}");

                    b.HasIndex($"{StringTable.Get(652866)}");

                    b.ToTable($"{StringTable.Get(652863)}");
                });

            modelBuilder.Entity($"{StringTable.Get(394171)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(652821)}")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>($"{StringTable.Get(651725)}");

                    b.Property<string>($"{StringTable.Get(651738)}");

                    b.Property<Guid>($"{StringTable.Get(654787)}");

                    b.Property<int>($"{StringTable.Get(653609)}");

                    b.HasKey($"{StringTable.Get(652821)}");

                    b.HasIndex($"{StringTable.Get(654787)}");

                    b.HasIndex($"{StringTable.Get(653609)}");

                    b.ToTable($"{StringTable.Get(654034)}");
                });

            // Entity with three Guid columns, a date and an int, and no index besides the key.
            modelBuilder.Entity($"{StringTable.Get(396696)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(648479)}")
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>($"{StringTable.Get(648400)}");

                    b.Property<DateTime>($"{StringTable.Get(647620)}");

                    b.Property<Guid>($"{StringTable.Get(648161)}");

                    b.Property<Guid>($"{StringTable.Get(650390)}");

                    b.Property<int>($"{StringTable.Get(651008)}");

                    b.HasKey($"{StringTable.Get(648479)}");

                    b.ToTable($"{StringTable.Get(650898)}");
                });

            modelBuilder.Entity($"{StringTable.Get(396372)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(649588)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(649555)}");

                    b.Property<string>($"{StringTable.Get(650070)}");

                    b.Property<DateTime>($"{StringTable.Get(650232)}");

                    b.Property<DateTime>($"{StringTable.Get(649927)}");

                    b.Property<string>($"{StringTable.Get(594259)}");

                    b.Property<bool>($"{StringTable.Get(597241)}");

                    b.Property<bool>($"{StringTable.Get(597525)}");

                    b.Property<bool>($"{StringTable.Get(591522)}");

                    b.Property<string>($"{StringTable.Get(591543)}");

                    b.Property<string>($"{StringTable.Get(591514)}");

                    b.Property<int>($"{StringTable.Get(591507)}");

                    b.HasKey($"{StringTable.Get(649588)}");

                    b.ToTable($"{StringTable.Get(590529)}");
                });

            modelBuilder.Entity($"{StringTable.Get(396307)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(593408)}")
                        .ValueGeneratedOnAdd();

                    // Two nullable double columns, so a row can record the absence of a number
                    // instead of 0.
                    b.Property<double?>($"{StringTable.Get(593435)}");

                    b.Property<Guid>($"{StringTable.Get(592223)}");

                    b.Property<string>($"{StringTable.Get(592123)}");

                    b.Property<double?>($"{StringTable.Get(592010)}");

                    b.HasKey($"{StringTable.Get(593408)}");

                    b.HasIndex($"{StringTable.Get(592223)}");

                    b.ToTable($"{StringTable.Get(592013)}");
                });

            modelBuilder.Entity($"{StringTable.Get(397007)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(592731)}")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>($"{StringTable.Get(592681)}");

                    b.Property<DateTime>($"{StringTable.Get(592699)}");

                    b.Property<bool>($"{StringTable.Get(592464)}");

                    b.Property<string>($"{StringTable.Get(602815)}");

                    b.Property<string>($"{StringTable.Get(604231)}");

                    b.HasKey($"{StringTable.Get(592731)}");

                    // Index on a nullable string column. Rows with null here are still allowed in
                    // any number.
                    b.HasIndex($"{StringTable.Get(604231)}");

                    b.ToTable($"{StringTable.Get(604222)}");
                });

            modelBuilder.Entity($"{StringTable.Get(396932)}", b =>
                {
                    b.Property<string>($"{StringTable.Get(598431)}")
                        .ValueGeneratedOnAdd();

                    // Another concurrency token. A stale value makes SaveChanges throw instead of
                    // overwriting a row that someone else changed.
                    b.Property<string>($"{StringTable.Get(598843)}")
                        .IsConcurrencyToken();

                    // Required string that the discriminator call at the end of this block uses,
                    // so every row must name its type.
                    b.Property<string>($"{StringTable.Get(598811)}")
                        .IsRequired();

                    b.Property<string>($"{StringTable.Get(599013)}")
                        .HasMaxLength(256);

                    b.Property<string>($"{StringTable.Get(601549)}")
                        .HasMaxLength(256);

                    b.HasKey($"{StringTable.Get(598431)}");

                    // Unique named index on the 256-limited column. Two rows cannot share a value,
                    // with the same case-sensitive comparison as the unique index on the wide
                    // entity above.
                    b.HasIndex($"{StringTable.Get(601549)}")
                        .IsUnique()
                        .HasName($"{StringTable.Get(601476)}");

                    b.ToTable($"{StringTable.Get(612102)}");

                    // The discriminator is the required string column above. Every row stores a
                    // value that tells EF which type in the hierarchy to create when loading, and
                    // rows of this type carry the value given in HasValue.
                    b.HasDiscriminator<string>($"{StringTable.Get(598811)}").HasValue($"{StringTable.Get(612114)}");
                });

            modelBuilder.Entity($"{StringTable.Get(395699)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(611146)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(611143)}");

                    b.Property<string>($"{StringTable.Get(611277)}");

                    // Required string that is also indexed, so lookups by it are cheap and every
                    // row must supply it.
                    b.Property<string>($"{StringTable.Get(614128)}")
                        .IsRequired();

                    b.HasKey($"{StringTable.Get(611146)}");

                    b.HasIndex($"{StringTable.Get(614128)}");

                    b.ToTable($"{StringTable.Get(613068)}");
                });

            modelBuilder.Entity($"{StringTable.Get(407246)}", b =>
                {
                    b.Property<int>($"{StringTable.Get(613039)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(607274)}");

                    b.Property<string>($"{StringTable.Get(607285)}");

                    // Same shape as the previous entity: a serial key, two optional strings, and a
                    // required indexed string.
                    b.Property<string>($"{StringTable.Get(608190)}")
                        .IsRequired();

                    b.HasKey($"{StringTable.Get(613039)}");

                    b.HasIndex($"{StringTable.Get(608190)}");

                    b.ToTable($"{StringTable.Get(608181)}");
                });

            modelBuilder.Entity($"{StringTable.Get(409018)}", b =>
                {
                    b.Property<string>($"{StringTable.Get(608134)}");

                    b.Property<string>($"{StringTable.Get(606694)}");

                    b.Property<string>($"{StringTable.Get(606214)}");

                    b.Property<string>($"{StringTable.Get(609739)}")
                        .IsRequired();

                    // Composite key made of two strings. Neither part may be null, and a row is
                    // identified only by both together, so the same first value may repeat with
                    // different second values.
                    b.HasKey($"{StringTable.Get(608134)}", $"{StringTable.Get(606694)}");

                    b.HasIndex($"{StringTable.Get(609739)}");

                    b.ToTable($"{StringTable.Get(610022)}");
                });

            modelBuilder.Entity($"{StringTable.Get(408700)}", b =>
                {
                    b.Property<string>($"{StringTable.Get(609998)}");

                    b.Property<string>($"{StringTable.Get(609044)}");

                    b.HasKey($"{StringTable.Get(609998)}", $"{StringTable.Get(609044)}");

                    // The composite key's index leads with the first string, so this index covers
                    // lookups by the second string alone.
                    b.HasIndex($"{StringTable.Get(609044)}");

                    b.ToTable($"{StringTable.Get(609276)}");
                });

            modelBuilder.Entity($"{StringTable.Get(409508)}", b =>
                {
                    b.Property<string>($"{StringTable.Get(609222)}");

                    b.Property<string>($"{StringTable.Get(609234)}");

                    b.Property<string>($"{StringTable.Get(609184)}");

                    b.Property<string>($"{StringTable.Get(620271)}");

                    // Three-part string key. All three values together identify a row, and the
                    // fourth string is plain data.
                    b.HasKey($"{StringTable.Get(609222)}", $"{StringTable.Get(609234)}", $"{StringTable.Get(609184)}");

                    b.ToTable($"{StringTable.Get(619128)}");
                });

            modelBuilder.Entity($"{StringTable.Get(409191)}", b =>
                {
                    // Guid key generated on the client. Of its other columns only one Guid is
                    // indexed.
                    b.Property<Guid>($"{StringTable.Get(619073)}")
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>($"{StringTable.Get(616362)}");

                    b.Property<int>($"{StringTable.Get(616382)}");

                    b.Property<Guid>($"{StringTable.Get(616375)}");

                    b.HasKey($"{StringTable.Get(619073)}");

                    b.HasIndex($"{StringTable.Get(616362)}");

                    b.ToTable($"{StringTable.Get(616322)}");
                });

            // Minimal Guid-keyed entity with two strings and no further index.
            modelBuilder.Entity($"{StringTable.Get(407744)}", b =>
                {
                    b.Property<Guid>($"{StringTable.Get(616044)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(616058)}");

                    b.Property<string>($"{StringTable.Get(616054)}");

                    b.HasKey($"{StringTable.Get(616044)}");

                    b.ToTable($"{StringTable.Get(616015)}");
                });

            modelBuilder.Entity($"{StringTable.Get(402538)}", b =>
                {
                    b.Property<Guid>($"{StringTable.Get(616017)}")
                        .ValueGeneratedOnAdd();

                    b.Property<int>($"{StringTable.Get(617804)}");

                    b.Property<int>($"{StringTable.Get(616872)}");

                    b.Property<int>($"{StringTable.Get(617288)}");

                    b.Property<Guid>($"{StringTable.Get(617295)}");

                    // The Guid column indexed here belongs to this entity's relationship in the
                    // second pass. The three int columns and the flag are unconstrained.
                    b.Property<bool>($"{StringTable.Get(616993)}");

                    b.HasKey($"{StringTable.Get(616017)}");

                    b.HasIndex($"{StringTable.Get(617295)}");

                    b.ToTable($"{StringTable.Get(617011)}");
                });

            modelBuilder.Entity($"{StringTable.Get(402487)}", b =>
                {
                    // Serial key plus a string and an indexed int. The indexed int is the column
                    // used when loading rows for a principal.
                    b.Property<int>($"{StringTable.Get(616987)}")
                        .ValueGeneratedOnAdd();

                    b.Property<string>($"{StringTable.Get(695575)}");

                    b.Property<int>($"{StringTable.Get(695727)}");

                    b.HasKey($"{StringTable.Get(616987)}");

                    b.HasIndex($"{StringTable.Get(695727)}");

                    b.ToTable($"{StringTable.Get(689589)}");
                });

            modelBuilder.Entity($"{StringTable.Get(402634)}", b =>
                {
                    // HasBaseType puts this entity in its base type's hierarchy. It inherits the
                    // base key and columns and declares only its two extra properties here.
                    b.HasBaseType($"{StringTable.Get(689892)}");

                    b.Property<string>($"{StringTable.Get(688279)}");

                    b.Property<bool>($"{StringTable.Get(691951)}");

                    b.ToTable($"{StringTable.Get(691182)}");

                    // HasDiscriminator without arguments reuses the discriminator the base type
                    // already configured. Rows of this derived type carry the value given in
                    // HasValue.
                    b.HasDiscriminator().HasValue($"{StringTable.Get(702290)}");
                });

            // Second pass: reopening an entity by the same name adds only relationships to what
            // was declared above. HasOne names the principal type and this side's navigation,
            // WithMany names the principal's collection, and HasForeignKey names the column on
            // this entity. Cascade makes the database delete these rows when their principal row
            // is deleted.
            modelBuilder.Entity($"{StringTable.Get(444280)}", b =>
                {
                    b.HasOne($"{StringTable.Get(700530)}", $"{StringTable.Get(700656)}")
                        .WithMany($"{StringTable.Get(704069)}")
                        .HasForeignKey($"{StringTable.Get(702718)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(443281)}", b =>
                {
                    b.HasOne($"{StringTable.Get(702681)}", $"{StringTable.Get(702597)}")
                        .WithMany($"{StringTable.Get(702610)}")
                        .HasForeignKey($"{StringTable.Get(697495)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Three relationships with no OnDelete call, so unlike the explicit cascades
            // elsewhere, deleting a principal does not remove these rows. Each principal type
            // exposes a collection under the same name, which is allowed because a navigation name
            // only has to be unique within its own type.
            modelBuilder.Entity($"{StringTable.Get(446053)}", b =>
                {
                    b.HasOne($"{StringTable.Get(698187)}", $"{StringTable.Get(698169)}")
                        .WithMany($"{StringTable.Get(696870)}")
                        .HasForeignKey($"{StringTable.Get(699563)}");

                    b.HasOne($"{StringTable.Get(700008)}", $"{StringTable.Get(699988)}")
                        .WithMany($"{StringTable.Get(696870)}")
                        .HasForeignKey($"{StringTable.Get(709646)}");

                    b.HasOne($"{StringTable.Get(709864)}", $"{StringTable.Get(709829)}")
                        .WithMany($"{StringTable.Get(696870)}")
                        .HasForeignKey($"{StringTable.Get(708672)}");
                });

            modelBuilder.Entity($"{StringTable.Get(455742)}", b =>
                {
                    b.HasOne($"{StringTable.Get(708671)}", $"{StringTable.Get(708847)}")
                        .WithMany($"{StringTable.Get(709192)}")
                        .HasForeignKey($"{StringTable.Get(712508)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(456572)}", b =>
                {
                    // WithMany with no argument means the principal has no collection back to this
                    // entity, so the relationship can only be navigated from this side.
                    b.HasOne($"{StringTable.Get(712309)}", $"{StringTable.Get(712379)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(711034)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(458553)}", b =>
                {
                    b.HasOne($"{StringTable.Get(710892)}", $"{StringTable.Get(710870)}")
                        .WithMany($"{StringTable.Get(710835)}")
                        .HasForeignKey($"{StringTable.Get(705629)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(457643)}", b =>
                {
                    b.HasOne($"{StringTable.Get(705592)}", $"{StringTable.Get(706084)}")
                        .WithMany($"{StringTable.Get(704566)}")
                        .HasForeignKey($"{StringTable.Get(704716)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(451549)}", b =>
                {
                    // HasOne with only the principal type name gives this entity a foreign key
                    // column but no reference property, while the principal still exposes a
                    // collection of these rows.
                    b.HasOne($"{StringTable.Get(708071)}")
                        .WithMany($"{StringTable.Get(707992)}")
                        .HasForeignKey($"{StringTable.Get(707990)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(453983)}", b =>
                {
                    // Both relationships of this two-column key cascade, so deleting a row on
                    // either principal removes every link row that mentions it.
                    b.HasOne($"{StringTable.Get(708156)}", $"{StringTable.Get(708348)}")
                        .WithMany($"{StringTable.Get(707443)}")
                        .HasForeignKey($"{StringTable.Get(717842)}")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne($"{StringTable.Get(718067)}", $"{StringTable.Get(717249)}")
                        .WithMany($"{StringTable.Get(717184)}")
                        .HasForeignKey($"{StringTable.Get(716891)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(454634)}", b =>
                {
                    b.HasOne($"{StringTable.Get(720156)}")
                        .WithMany($"{StringTable.Get(719048)}")
                        .HasForeignKey($"{StringTable.Get(718976)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(454610)}", b =>
                {
                    b.HasOne($"{StringTable.Get(719581)}", $"{StringTable.Get(714109)}")
                        .WithMany($"{StringTable.Get(714059)}")
                        .HasForeignKey($"{StringTable.Get(713982)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(454232)}", b =>
                {
                    b.HasOne($"{StringTable.Get(713973)}", $"{StringTable.Get(714596)}")
                        .WithMany($"{StringTable.Get(712856)}")
                        .HasForeignKey($"{StringTable.Get(713594)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(452670)}", b =>
                {
                    b.HasOne($"{StringTable.Get(716078)}", $"{StringTable.Get(716503)}")
                        .WithMany($"{StringTable.Get(715500)}")
                        .HasForeignKey($"{StringTable.Get(715514)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(398708)}", b =>
                {
                    // This entity has one relationship without OnDelete and one with Cascade.
                    // Deleting the second principal removes these rows, deleting the first does
                    // not, and neither principal has a collection pointing back.
                    b.HasOne($"{StringTable.Get(715509)}", $"{StringTable.Get(660673)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(661357)}");

                    b.HasOne($"{StringTable.Get(661372)}", $"{StringTable.Get(661280)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(661310)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(398643)}", b =>
                {
                    // Both principals use the same collection name and both cascade, so a row here
                    // disappears when either of its two principals is deleted.
                    b.HasOne($"{StringTable.Get(659512)}", $"{StringTable.Get(659664)}")
                        .WithMany($"{StringTable.Get(660149)}")
                        .HasForeignKey($"{StringTable.Get(663062)}")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne($"{StringTable.Get(663280)}", $"{StringTable.Get(663206)}")
                        .WithMany($"{StringTable.Get(660149)}")
                        .HasForeignKey($"{StringTable.Get(656706)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(398754)}", b =>
                {
                    // Restrict: PostgreSQL refuses to delete this principal while rows here still
                    // point at it, whereas the second relationship below cascades. Deleting the
                    // first principal therefore requires removing or repointing these rows first.
                    b.HasOne($"{StringTable.Get(656686)}", $"{StringTable.Get(655376)}")
                        .WithMany($"{StringTable.Get(655598)}")
                        .HasForeignKey($"{StringTable.Get(655581)}")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne($"{StringTable.Get(655544)}", $"{StringTable.Get(656150)}")
                        .WithMany($"{StringTable.Get(655598)}")
                        .HasForeignKey($"{StringTable.Get(658483)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(398432)}", b =>
                {
                    b.HasOne($"{StringTable.Get(657721)}", $"{StringTable.Get(658262)}")
                        .WithMany($"{StringTable.Get(658223)}")
                        .HasForeignKey($"{StringTable.Get(658227)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(399016)}", b =>
                {
                    // One-to-one: WithOne names the reference on the principal, and because either
                    // side could hold the key, HasForeignKey takes the dependent entity type name
                    // first and the foreign key property second. EF keeps a unique index on that
                    // foreign key, so each principal row has at most one dependent row.
                    b.HasOne($"{StringTable.Get(669155)}", $"{StringTable.Get(667978)}")
                        .WithOne($"{StringTable.Get(667918)}")
                        .HasForeignKey($"{StringTable.Get(668611)}", $"{StringTable.Get(671304)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(397492)}", b =>
                {
                    // Same one-to-one shape. Cascade means deleting the principal row also deletes
                    // its single dependent row.
                    b.HasOne($"{StringTable.Get(664941)}", $"{StringTable.Get(665459)}")
                        .WithOne($"{StringTable.Get(664348)}")
                        .HasForeignKey($"{StringTable.Get(665978)}", $"{StringTable.Get(665662)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(400400)}", b =>
                {
                    b.HasOne($"{StringTable.Get(677112)}", $"{StringTable.Get(677010)}")
                        .WithOne($"{StringTable.Get(677672)}")
                        .HasForeignKey($"{StringTable.Get(676777)}", $"{StringTable.Get(676429)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(400544)}", b =>
                {
                    // Another one-to-one with cascade. The dependent type is named explicitly in
                    // HasForeignKey, as in each WithOne relationship here.
                    b.HasOne($"{StringTable.Get(679744)}", $"{StringTable.Get(679695)}")
                        .WithOne($"{StringTable.Get(678686)}")
                        .HasForeignKey($"{StringTable.Get(678475)}", $"{StringTable.Get(678408)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(400221)}", b =>
                {
                    b.HasOne($"{StringTable.Get(678424)}", $"{StringTable.Get(678609)}")
                        .WithMany($"{StringTable.Get(678545)}")
                        .HasForeignKey($"{StringTable.Get(673106)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(394568)}", b =>
                {
                    b.HasOne($"{StringTable.Get(671907)}", $"{StringTable.Get(675168)}")
                        .WithMany($"{StringTable.Get(675187)}")
                        .HasForeignKey($"{StringTable.Get(675249)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(394501)}", b =>
                {
                    b.HasOne($"{StringTable.Get(675201)}", $"{StringTable.Get(674890)}")
                        .WithMany($"{StringTable.Get(675337)}")
                        .HasForeignKey($"{StringTable.Get(675329)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(394650)}", b =>
                {
                    // Cascade with no collection on the principal. Deleting the principal still
                    // removes these rows even though nothing on the principal side lists them.
                    b.HasOne($"{StringTable.Get(675557)}", $"{StringTable.Get(674179)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(674199)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(394431)}", b =>
                {
                    b.HasOne($"{StringTable.Get(685069)}", $"{StringTable.Get(685750)}")
                        .WithMany($"{StringTable.Get(684795)}")
                        .HasForeignKey($"{StringTable.Get(684791)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(395107)}", b =>
                {
                    // Two principals share the collection name on their own types, and both
                    // cascade into this entity.
                    b.HasOne($"{StringTable.Get(687246)}", $"{StringTable.Get(687947)}")
                        .WithMany($"{StringTable.Get(687940)}")
                        .HasForeignKey($"{StringTable.Get(687902)}")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne($"{StringTable.Get(688112)}", $"{StringTable.Get(686984)}")
                        .WithMany($"{StringTable.Get(687940)}")
                        .HasForeignKey($"{StringTable.Get(686982)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(395067)}", b =>
                {
                    b.HasOne($"{StringTable.Get(686696)}", $"{StringTable.Get(681065)}")
                        .WithMany($"{StringTable.Get(681082)}")
                        .HasForeignKey($"{StringTable.Get(681027)}")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne($"{StringTable.Get(681046)}", $"{StringTable.Get(681725)}")
                        .WithMany($"{StringTable.Get(681676)}")
                        .HasForeignKey($"{StringTable.Get(684029)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(394171)}", b =>
                {
                    // This entity gets two cascades, one with a collection on the principal and
                    // one without, so either principal's deletion removes its rows here.
                    b.HasOne($"{StringTable.Get(683989)}", $"{StringTable.Get(683634)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(682421)}")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne($"{StringTable.Get(682386)}", $"{StringTable.Get(759166)}")
                        .WithMany($"{StringTable.Get(759075)}")
                        .HasForeignKey($"{StringTable.Get(759747)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(396307)}", b =>
                {
                    b.HasOne($"{StringTable.Get(759872)}", $"{StringTable.Get(759809)}")
                        .WithMany($"{StringTable.Get(759828)}")
                        .HasForeignKey($"{StringTable.Get(754042)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(397007)}", b =>
                {
                    // No OnDelete and no collection, so this relationship neither cascades nor
                    // appears on the principal side.
                    b.HasOne($"{StringTable.Get(753888)}", $"{StringTable.Get(755748)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(755760)}");
                });

            modelBuilder.Entity($"{StringTable.Get(395699)}", b =>
                {
                    // Neither side has a navigation. The relationship exists only as the foreign
                    // key column and its constraint, so code joins the two entities by key values
                    // instead of through properties.
                    b.HasOne($"{StringTable.Get(756300)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(767222)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(407246)}", b =>
                {
                    b.HasOne($"{StringTable.Get(767181)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(767534)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(409018)}", b =>
                {
                    b.HasOne($"{StringTable.Get(766366)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(766041)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(408700)}", b =>
                {
                    // Two navigation-less relationships on the composite-key entity, both
                    // cascading, so a row here is deleted when either of its two principal rows is
                    // deleted.
                    b.HasOne($"{StringTable.Get(765966)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(766827)}")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne($"{StringTable.Get(766801)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(766566)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(409508)}", b =>
                {
                    // The three-part-key entity hangs off one principal with cascade and no
                    // navigations.
                    b.HasOne($"{StringTable.Get(769345)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(769295)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(409191)}", b =>
                {
                    b.HasOne($"{StringTable.Get(769301)}", $"{StringTable.Get(769064)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(769035)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(402538)}", b =>
                {
                    b.HasOne($"{StringTable.Get(769895)}", $"{StringTable.Get(768943)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(763331)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity($"{StringTable.Get(402487)}", b =>
                {
                    // The last relationship follows the same pattern: a reference on this side, no
                    // collection on the principal, and cascade on delete.
                    b.HasOne($"{StringTable.Get(763635)}", $"{StringTable.Get(762225)}")
                        .WithMany()
                        .HasForeignKey($"{StringTable.Get(761983)}")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
