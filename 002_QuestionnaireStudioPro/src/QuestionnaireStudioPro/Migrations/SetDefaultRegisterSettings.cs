/*
 * Applies a migration that runs a SQL script file and records the Entity Framework Core model the
 * PostgreSQL database, reached through Npgsql, should match afterwards. Up finds a SQL file under
 * the application's base directory, reads all of it and passes its text to the migration builder
 * as one raw SQL operation, so the effect of applying this migration is whatever that script
 * contains. Down adds no operations. BuildTargetModel sends nothing to the database. It rebuilds
 * the full model in two passes: first every entity with its columns, keys and indexes, then the
 * relationships between them, so each entity a relationship names is declared before that
 * relationship.
 */
using System;
using System.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so EF Core tooling
    /// lists and applies it only for that context. The Migration attribute supplies the identifier
    /// that EF Core sorts migrations by and writes to its history table once Up succeeds. Changing
    /// that string makes a database that already applied this migration treat it as new and
    /// unapplied, so the script would run again.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200520164715_SetDefaultRegisterSettings")]
    public class SetDefaultRegisterSettings : Migration
    {
        /// <summary>
        /// Produces the operation list for applying this migration. EF Core calls Up both when it
        /// migrates a live database and when it generates a SQL script, so the script file must
        /// exist under the base directory in both cases, not only on the host that runs the
        /// migration.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The path joins the application's base directory with two segments from the string
            // table. The script is therefore read from the build or publish output when Up runs,
            // not compiled into the assembly. The file must be copied into that output, and
            // editing it there changes what this migration does without a rebuild.
            var scriptPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.bcoh(515511), StringTable.bcoh(515476));
            // File.ReadAllText loads the whole file in one call, honouring a byte-order mark and
            // otherwise decoding as UTF-8. A missing file or folder throws here, so this migration
            // adds no operation and is not recorded as applied. The text reaches the builder
            // unchanged as a single SQL operation, so the database interprets any statement
            // separators or transaction commands inside the script.
            migrationBuilder.Sql(File.ReadAllText(scriptPath));
        }

        /// <summary>
        /// Adds no operations, so reverting past this migration runs no SQL. Rows the script
        /// inserted or changed stay as they are, and applying Up again runs the same script against
        /// whatever state the first run left.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes in code the whole model as it stands once this migration is applied. EF Core
        /// can consult this target model while processing the migration's operations, but none of
        /// these calls are executed as DDL. Editing an entry here changes only what EF Core
        /// believes the schema looks like after this step, not the schema itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations come first: string-keyed entries, a default value-generation
            // strategy of SerialColumn, and an integer value of 63. With SerialColumn as the model
            // default, integer keys marked ValueGeneratedOnAdd below are expected to get their
            // values from the database on insert, not from application code.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(515285), StringTable.bcoh(514424))
                .HasAnnotation(StringTable.bcoh(514427), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(514397), StringTable.bcoh(514348))
                .HasAnnotation(StringTable.bcoh(514338), 63);

            // Entity with a database-generated int key, three booleans, three Guid columns and one
            // string. It has no index beyond its key, and the second pass gives it no
            // relationship. Nothing in the model therefore links its Guid columns to other tables
            // or serves lookups by them.
            modelBuilder.Entity(StringTable.bcoh(514305), b =>
                {
                    // ValueGeneratedOnAdd with the SerialColumn annotation means EF Core leaves
                    // this column out of the INSERT when the CLR value is 0 and reads back the
                    // number the database assigned. A non-zero value set in code is sent as-is and
                    // does not advance the underlying sequence, so later generated values can
                    // collide with it.
                    b.Property<int>(StringTable.bcoh(471391))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(471783))
                        .HasAnnotation(StringTable.bcoh(474459), NpgsqlValueGenerationStrategy.SerialColumn);

                    // Non-nullable bool: an entity whose flag was never set is saved as false,
                    // because the CLR default is stored rather than null.
                    b.Property<bool>(StringTable.bcoh(474426))
                        .HasColumnType(StringTable.bcoh(474420));

                    b.Property<bool>(StringTable.bcoh(474380))
                        .HasColumnType(StringTable.bcoh(474420));

                    b.Property<bool>(StringTable.bcoh(475030))
                        .HasColumnType(StringTable.bcoh(474420));

                    // Non-nullable Guid with no value generation, so an unassigned property is
                    // saved as Guid.Empty instead of being rejected by the model.
                    b.Property<Guid>(StringTable.bcoh(474772))
                        .HasColumnType(StringTable.bcoh(468354));

                    // String without IsRequired, so the column accepts null. Null and an empty
                    // string are stored as different values.
                    b.Property<string>(StringTable.bcoh(468369))
                        .HasColumnType(StringTable.bcoh(468167));

                    b.Property<Guid>(StringTable.bcoh(468188))
                        .HasColumnType(StringTable.bcoh(468354));

                    b.Property<Guid>(StringTable.bcoh(468179))
                        .HasColumnType(StringTable.bcoh(468354));

                    // Single-column primary key on the serial column. The database also gives that
                    // column a unique index, so no separate index call is needed for it.
                    b.HasKey(StringTable.bcoh(471391));

                    // ToTable fixes the table name explicitly, so renaming the entity type does
                    // not by itself rename the table.
                    b.ToTable(StringTable.bcoh(468138));
                });

            // Guid-keyed entity with strings, booleans, two ints and a second Guid column that
            // gets a non-unique index. The second pass gives it a required relationship that
            // cascades deletes from its principal.
            modelBuilder.Entity(StringTable.bcoh(514508), b =>
                {
                    // A Guid key marked ValueGeneratedOnAdd with no serial annotation is filled on
                    // the client by EF Core's Guid generator when the entity is added and the key
                    // is still unset. The key is therefore known before SaveChanges runs, and code
                    // can use it to link other objects in the same unit of work.
                    b.Property<Guid>(StringTable.bcoh(468988))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(468943));

                    b.Property<bool>(StringTable.bcoh(468954))
                        .HasColumnType(StringTable.bcoh(467440));

                    b.Property<string>(StringTable.bcoh(467341))
                        .HasColumnType(StringTable.bcoh(467333));

                    b.Property<int>(StringTable.bcoh(467354))
                        .HasColumnType(StringTable.bcoh(467346));

                    b.Property<string>(StringTable.bcoh(467715))
                        .HasColumnType(StringTable.bcoh(467333));

                    // Guid column without value generation. It receives the non-unique index
                    // below, so many rows may share a value and queries filtering on it can use
                    // the index.
                    b.Property<Guid>(StringTable.bcoh(470478))
                        .HasColumnType(StringTable.bcoh(468943));

                    b.Property<string>(StringTable.bcoh(470885))
                        .HasColumnType(StringTable.bcoh(467333));

                    b.Property<string>(StringTable.bcoh(470861))
                        .HasColumnType(StringTable.bcoh(467333));

                    b.Property<string>(StringTable.bcoh(470850))
                        .HasColumnType(StringTable.bcoh(467333));

                    b.Property<string>(StringTable.bcoh(470717))
                        .HasColumnType(StringTable.bcoh(467333));

                    // Non-nullable int: if code never assigns it, 0 is stored.
                    b.Property<int>(StringTable.bcoh(469346))
                        .HasColumnType(StringTable.bcoh(467346));

                    b.HasKey(StringTable.bcoh(468988));

                    // Non-unique index: duplicate values are allowed. It only speeds lookups and
                    // joins on this column and adds nothing to integrity.
                    b.HasIndex(StringTable.bcoh(470478));

                    b.ToTable(StringTable.bcoh(469191));
                });

            // Serial-keyed entity with one indexed Guid column and two strings. The second pass
            // gives it a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(514802), b =>
                {
                    b.Property<int>(StringTable.bcoh(469127))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(479359))
                        .HasAnnotation(StringTable.bcoh(481648), NpgsqlValueGenerationStrategy.SerialColumn);

                    // Not generated and not nullable. This Guid is indexed below, so filtering on
                    // it does not require reading every row.
                    b.Property<Guid>(StringTable.bcoh(481358))
                        .HasColumnType(StringTable.bcoh(482154));

                    b.Property<string>(StringTable.bcoh(482173))
                        .HasColumnType(StringTable.bcoh(476512));

                    b.Property<string>(StringTable.bcoh(476381))
                        .HasColumnType(StringTable.bcoh(476512));

                    b.HasKey(StringTable.bcoh(469127));

                    // Plain index on the Guid column. A unique value is not enforced, so repeated
                    // Guids are accepted.
                    b.HasIndex(StringTable.bcoh(481358));

                    b.ToTable(StringTable.bcoh(476370));
                });

            // Entity keyed by a string with no value generation. Code must set the key before
            // saving, because a primary key column cannot hold null and the database rejects such
            // a row. Its second string column is optional.
            modelBuilder.Entity(StringTable.bcoh(514737), b =>
                {
                    b.Property<string>(StringTable.bcoh(476340))
                        .HasColumnType(StringTable.bcoh(475473));

                    b.Property<string>(StringTable.bcoh(475405))
                        .HasColumnType(StringTable.bcoh(475473));

                    // The string key doubles as the table's unique identifier, so two rows with
                    // the same text cannot coexist.
                    b.HasKey(StringTable.bcoh(476340));

                    b.ToTable(StringTable.bcoh(475533));
                });

            // Largest entity in the model: a string key, a concurrency-token string, plain and
            // nullable ints, DateTime and nullable DateTimeOffset values, many booleans and
            // strings, and four strings capped at 256 characters. Two capped strings carry named
            // indexes, one of them unique, and each of its three nullable ints is indexed. The
            // second pass gives it three optional relationships.
            modelBuilder.Entity(StringTable.bcoh(509306), b =>
                {
                    // String key with no generator; it must be set before the entity is saved.
                    b.Property<string>(StringTable.bcoh(475665))
                        .HasColumnType(StringTable.bcoh(475788));

                    // Non-nullable int, stored as 0 when untouched, unlike the int? columns around
                    // it, which can stay null.
                    b.Property<int>(StringTable.bcoh(489471))
                        .HasColumnType(StringTable.bcoh(489080));

                    b.Property<string>(StringTable.bcoh(491141))
                        .HasColumnType(StringTable.bcoh(475788));

                    // int? allows null, so a row can leave this column empty. It is one of the
                    // three nullable ints indexed further down.
                    b.Property<int?>(StringTable.bcoh(489501))
                        .HasColumnType(StringTable.bcoh(489080));

                    // IsConcurrencyToken makes EF Core add this column's originally loaded value
                    // to the WHERE clause of each UPDATE and DELETE for the row. If another writer
                    // changed it first, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting. The check only helps if
                    // code writes a new value on each change, because the model generates none.
                    b.Property<string>(StringTable.bcoh(484431))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<int?>(StringTable.bcoh(487098))
                        .HasColumnType(StringTable.bcoh(489080));

                    // Non-nullable DateTime; an unassigned value is stored as DateTime.MinValue,
                    // not null.
                    b.Property<DateTime>(StringTable.bcoh(486319))
                        .HasColumnType(StringTable.bcoh(486009));

                    b.Property<DateTime>(StringTable.bcoh(561409))
                        .HasColumnType(StringTable.bcoh(486009));

                    b.Property<string>(StringTable.bcoh(561436))
                        .HasColumnType(StringTable.bcoh(475788));

                    // HasMaxLength(256) records a 256-character limit in the model. EF Core does
                    // not truncate longer values, so whether a longer string is rejected depends
                    // on the store type named in HasColumnType.
                    b.Property<string>(StringTable.bcoh(561935))
                        .HasColumnType(StringTable.bcoh(565117))
                        .HasMaxLength(256);

                    // One of several non-nullable flags on this entity; each is stored as false
                    // unless code sets it.
                    b.Property<bool>(StringTable.bcoh(563924))
                        .HasColumnType(StringTable.bcoh(558999));

                    b.Property<string>(StringTable.bcoh(558695))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(558704))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(558629))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(560638))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(560521))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(559388))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<bool>(StringTable.bcoh(559344))
                        .HasColumnType(StringTable.bcoh(558999));

                    b.Property<bool>(StringTable.bcoh(559982))
                        .HasColumnType(StringTable.bcoh(558999));

                    b.Property<string>(StringTable.bcoh(559995))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(559923))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(570709))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<bool>(StringTable.bcoh(570518))
                        .HasColumnType(StringTable.bcoh(558999));

                    // Nullable DateTimeOffset, so a row can hold no value here, unlike the
                    // DateTime columns above, which always hold one.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(571218))
                        .HasColumnType(StringTable.bcoh(571198));

                    // Capped at 256 characters. A named, non-unique index is built on this column
                    // below.
                    b.Property<string>(StringTable.bcoh(571143))
                        .HasColumnType(StringTable.bcoh(565117))
                        .HasMaxLength(256);

                    // Also capped at 256 characters. This column carries the unique named index
                    // below, so its value identifies at most one row.
                    b.Property<string>(StringTable.bcoh(571380))
                        .HasColumnType(StringTable.bcoh(565117))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(569701))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(569648))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<bool>(StringTable.bcoh(569601))
                        .HasColumnType(StringTable.bcoh(558999));

                    b.Property<string>(StringTable.bcoh(569501))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(573222))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(573166))
                        .HasColumnType(StringTable.bcoh(475788));

                    // Third nullable int on this entity. Like the other two, it gets its own index
                    // below.
                    b.Property<int?>(StringTable.bcoh(571787))
                        .HasColumnType(StringTable.bcoh(489080));

                    b.Property<string>(StringTable.bcoh(571430))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(572374))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(572346))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(571982))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(567064))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(566945))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(566971))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<bool>(StringTable.bcoh(565313))
                        .HasColumnType(StringTable.bcoh(558999));

                    b.Property<string>(StringTable.bcoh(565275))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(566187))
                        .HasColumnType(StringTable.bcoh(565117))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(569224))
                        .HasColumnType(StringTable.bcoh(475788));

                    b.Property<string>(StringTable.bcoh(568204))
                        .HasColumnType(StringTable.bcoh(475788));

                    // The string key declared at the top of this block is the primary key. No
                    // value generation is set, so it must be supplied.
                    b.HasKey(StringTable.bcoh(475665));

                    // Non-unique index on a nullable int. Many rows may share a value, and rows
                    // holding null are still allowed.
                    b.HasIndex(StringTable.bcoh(489501));

                    b.HasIndex(StringTable.bcoh(487098));

                    // Named non-unique index on a 256-capped string. The name from HasName
                    // replaces the one EF Core would derive from the table and column, so renaming
                    // the property leaves the index name unchanged.
                    b.HasIndex(StringTable.bcoh(571143))
                        .HasName(StringTable.bcoh(567916));

                    // Unique named index: inserting or updating a row to a value that another row
                    // already holds fails in the database. PostgreSQL unique indexes treat nulls
                    // as distinct, so several rows may leave this column null.
                    b.HasIndex(StringTable.bcoh(571380))
                        .IsUnique()
                        .HasName(StringTable.bcoh(567930));

                    b.HasIndex(StringTable.bcoh(571787));

                    b.ToTable(StringTable.bcoh(578027));
                });

            // Serial-keyed entity with three strings and two booleans. It has no index beyond its
            // key and no relationship in the second pass.
            modelBuilder.Entity(StringTable.bcoh(508987), b =>
                {
                    b.Property<int>(StringTable.bcoh(578044))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(577749))
                        .HasAnnotation(StringTable.bcoh(580986), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(581503))
                        .HasColumnType(StringTable.bcoh(581470));

                    b.Property<string>(StringTable.bcoh(579772))
                        .HasColumnType(StringTable.bcoh(581470));

                    b.Property<bool>(StringTable.bcoh(579735))
                        .HasColumnType(StringTable.bcoh(580472));

                    b.Property<string>(StringTable.bcoh(574886))
                        .HasColumnType(StringTable.bcoh(581470));

                    b.Property<bool>(StringTable.bcoh(574907))
                        .HasColumnType(StringTable.bcoh(580472));

                    b.HasKey(StringTable.bcoh(578044));

                    b.ToTable(StringTable.bcoh(573510));
                });

            // Serial-keyed entity with a flag, a string and an indexed int. The second pass makes
            // that entity the dependent of a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(509129), b =>
                {
                    b.Property<int>(StringTable.bcoh(573680))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(577147))
                        .HasAnnotation(StringTable.bcoh(577235), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(577164))
                        .HasColumnType(StringTable.bcoh(575844));

                    b.Property<string>(StringTable.bcoh(575918))
                        .HasColumnType(StringTable.bcoh(575907));

                    // Non-nullable int with the non-unique index declared below. A value of 0 is
                    // stored when code leaves it unset.
                    b.Property<int>(StringTable.bcoh(575599))
                        .HasColumnType(StringTable.bcoh(577147));

                    b.HasKey(StringTable.bcoh(573680));

                    b.HasIndex(StringTable.bcoh(575599));

                    b.ToTable(StringTable.bcoh(576445));
                });

            // Small serial-keyed entity holding one flag and one string. It has no indexes or
            // relationships besides its key.
            modelBuilder.Entity(StringTable.bcoh(509092), b =>
                {
                    b.Property<int>(StringTable.bcoh(576413))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(576079))
                        .HasAnnotation(StringTable.bcoh(576071), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(576054))
                        .HasColumnType(StringTable.bcoh(587146));

                    b.Property<string>(StringTable.bcoh(587154))
                        .HasColumnType(StringTable.bcoh(587159));

                    b.HasKey(StringTable.bcoh(576413));

                    b.ToTable(StringTable.bcoh(586954));
                });

            // Serial-keyed entity with a wide mix of ints, strings, three flags and two DateTime
            // columns. No index is declared on any of them and no relationship follows, so the
            // model attaches no constraints beyond the primary key.
            modelBuilder.Entity(StringTable.bcoh(509074), b =>
                {
                    b.Property<int>(StringTable.bcoh(586112))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(586252))
                        .HasAnnotation(StringTable.bcoh(586259), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(589068))
                        .HasColumnType(StringTable.bcoh(586252));

                    b.Property<string>(StringTable.bcoh(589059))
                        .HasColumnType(StringTable.bcoh(587977));

                    b.Property<string>(StringTable.bcoh(582801))
                        .HasColumnType(StringTable.bcoh(587977));

                    // Non-nullable DateTime, stored as DateTime.MinValue when left unassigned.
                    b.Property<DateTime>(StringTable.bcoh(582350))
                        .HasColumnType(StringTable.bcoh(582363));

                    b.Property<string>(StringTable.bcoh(582311))
                        .HasColumnType(StringTable.bcoh(587977));

                    b.Property<bool>(StringTable.bcoh(584889))
                        .HasColumnType(StringTable.bcoh(585459));

                    b.Property<bool>(StringTable.bcoh(583680))
                        .HasColumnType(StringTable.bcoh(585459));

                    b.Property<bool>(StringTable.bcoh(583708))
                        .HasColumnType(StringTable.bcoh(585459));

                    b.Property<string>(StringTable.bcoh(583912))
                        .HasColumnType(StringTable.bcoh(587977));

                    b.Property<int>(StringTable.bcoh(584222))
                        .HasColumnType(StringTable.bcoh(586252));

                    b.Property<string>(StringTable.bcoh(530300))
                        .HasColumnType(StringTable.bcoh(587977));

                    b.Property<DateTime>(StringTable.bcoh(528487))
                        .HasColumnType(StringTable.bcoh(582363));

                    b.Property<string>(StringTable.bcoh(528447))
                        .HasColumnType(StringTable.bcoh(587977));

                    b.Property<string>(StringTable.bcoh(528907))
                        .HasColumnType(StringTable.bcoh(587977));

                    b.Property<int>(StringTable.bcoh(528903))
                        .HasColumnType(StringTable.bcoh(586252));

                    b.Property<string>(StringTable.bcoh(529145))
                        .HasColumnType(StringTable.bcoh(587977));

                    b.Property<string>(StringTable.bcoh(529071))
                        .HasColumnType(StringTable.bcoh(587977));

                    b.Property<string>(StringTable.bcoh(531720))
                        .HasColumnType(StringTable.bcoh(587977));

                    b.HasKey(StringTable.bcoh(586112));

                    b.ToTable(StringTable.bcoh(531958));
                });

            // Serial-keyed entity with four ints, two strings and a flag. One int is indexed. The
            // second pass gives it a relationship whose principal has no collection navigation
            // back to these rows.
            modelBuilder.Entity(StringTable.bcoh(508453), b =>
                {
                    b.Property<int>(StringTable.bcoh(531924))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(532039))
                        .HasAnnotation(StringTable.bcoh(530870), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(530523))
                        .HasColumnType(StringTable.bcoh(532039));

                    b.Property<int>(StringTable.bcoh(530517))
                        .HasColumnType(StringTable.bcoh(532039));

                    b.Property<string>(StringTable.bcoh(530479))
                        .HasColumnType(StringTable.bcoh(531422));

                    b.Property<bool>(StringTable.bcoh(525372))
                        .HasColumnType(StringTable.bcoh(527995));

                    // Indexed int, stored as 0 if never set. It shares its store type with the key
                    // column.
                    b.Property<int>(StringTable.bcoh(526539))
                        .HasColumnType(StringTable.bcoh(532039));

                    b.Property<string>(StringTable.bcoh(526546))
                        .HasColumnType(StringTable.bcoh(531422));

                    b.HasKey(StringTable.bcoh(531924));

                    b.HasIndex(StringTable.bcoh(526539));

                    b.ToTable(StringTable.bcoh(526522));
                });

            // Serial-keyed entity with two strings and two ints. Neither int is indexed, and no
            // relationship is declared for it.
            modelBuilder.Entity(StringTable.bcoh(511441), b =>
                {
                    b.Property<int>(StringTable.bcoh(538548))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(539971))
                        .HasAnnotation(StringTable.bcoh(540156), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(540065))
                        .HasColumnType(StringTable.bcoh(540090));

                    b.Property<string>(StringTable.bcoh(540095))
                        .HasColumnType(StringTable.bcoh(540090));

                    b.Property<int>(StringTable.bcoh(534135))
                        .HasColumnType(StringTable.bcoh(539971));

                    b.Property<int>(StringTable.bcoh(532754))
                        .HasColumnType(StringTable.bcoh(539971));

                    b.HasKey(StringTable.bcoh(538548));

                    b.ToTable(StringTable.bcoh(533264));
                });

            // Guid-keyed entity with a generated key, a second indexed Guid, an int and a string.
            // The second pass adds a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(511008), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(533487))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(533503));

                    // Guid without generation, indexed below. Many rows can carry the same value.
                    b.Property<Guid>(StringTable.bcoh(536077))
                        .HasColumnType(StringTable.bcoh(533503));

                    b.Property<int>(StringTable.bcoh(536080))
                        .HasColumnType(StringTable.bcoh(534786));

                    b.Property<string>(StringTable.bcoh(535008))
                        .HasColumnType(StringTable.bcoh(546560));

                    b.HasKey(StringTable.bcoh(533487));

                    b.HasIndex(StringTable.bcoh(536077));

                    b.ToTable(StringTable.bcoh(546543));
                });

            // Guid-keyed entity with six strings, an int and an indexed Guid. The second pass adds
            // a required relationship that cascades from its principal.
            modelBuilder.Entity(StringTable.bcoh(511976), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(545210))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(545303));

                    b.Property<string>(StringTable.bcoh(547163))
                        .HasColumnType(StringTable.bcoh(547084));

                    b.Property<string>(StringTable.bcoh(547610))
                        .HasColumnType(StringTable.bcoh(547084));

                    b.Property<string>(StringTable.bcoh(547811))
                        .HasColumnType(StringTable.bcoh(547084));

                    b.Property<string>(StringTable.bcoh(547837))
                        .HasColumnType(StringTable.bcoh(547084));

                    b.Property<int>(StringTable.bcoh(542542))
                        .HasColumnType(StringTable.bcoh(542414));

                    // Non-generated Guid. It receives this entity's only secondary index.
                    b.Property<Guid>(StringTable.bcoh(542418))
                        .HasColumnType(StringTable.bcoh(545303));

                    b.Property<string>(StringTable.bcoh(542344))
                        .HasColumnType(StringTable.bcoh(547084));

                    b.Property<string>(StringTable.bcoh(542349))
                        .HasColumnType(StringTable.bcoh(547084));

                    b.HasKey(StringTable.bcoh(545210));

                    b.HasIndex(StringTable.bcoh(542418));

                    b.ToTable(StringTable.bcoh(544182));
                });

            // Guid-keyed entity with two DateTime columns, two strings and five further Guid
            // columns. None of those columns is indexed, and no relationship is declared for it,
            // so the model does not tie those Guids to any other table.
            modelBuilder.Entity(StringTable.bcoh(510741), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(544641))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(543593));

                    b.Property<DateTime>(StringTable.bcoh(543482))
                        .HasColumnType(StringTable.bcoh(543452));

                    b.Property<string>(StringTable.bcoh(543410))
                        .HasColumnType(StringTable.bcoh(543388));

                    b.Property<Guid>(StringTable.bcoh(554346))
                        .HasColumnType(StringTable.bcoh(543593));

                    b.Property<string>(StringTable.bcoh(554312))
                        .HasColumnType(StringTable.bcoh(543388));

                    b.Property<Guid>(StringTable.bcoh(554711))
                        .HasColumnType(StringTable.bcoh(543593));

                    b.Property<Guid>(StringTable.bcoh(554624))
                        .HasColumnType(StringTable.bcoh(543593));

                    b.Property<DateTime>(StringTable.bcoh(553047))
                        .HasColumnType(StringTable.bcoh(543452));

                    b.Property<Guid>(StringTable.bcoh(556044))
                        .HasColumnType(StringTable.bcoh(543593));

                    b.HasKey(StringTable.bcoh(544641));

                    b.ToTable(StringTable.bcoh(556048));
                });

            // Guid-keyed entity with a binary payload, a flag, three DateTime columns and three
            // strings. It has no indexes or relationships beyond its key.
            modelBuilder.Entity(StringTable.bcoh(510914), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(556246))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(556956));

                    // byte[] property without IsRequired, so the column accepts null as well as an
                    // empty array.
                    b.Property<byte[]>(StringTable.bcoh(555419))
                        .HasColumnType(StringTable.bcoh(555946));

                    b.Property<bool>(StringTable.bcoh(550838))
                        .HasColumnType(StringTable.bcoh(550797));

                    b.Property<DateTime>(StringTable.bcoh(550789))
                        .HasColumnType(StringTable.bcoh(549350));

                    b.Property<string>(StringTable.bcoh(549336))
                        .HasColumnType(StringTable.bcoh(549844));

                    b.Property<string>(StringTable.bcoh(549801))
                        .HasColumnType(StringTable.bcoh(549844));

                    b.Property<DateTime>(StringTable.bcoh(552232))
                        .HasColumnType(StringTable.bcoh(549350));

                    b.Property<DateTime>(StringTable.bcoh(552224))
                        .HasColumnType(StringTable.bcoh(549350));

                    b.Property<string>(StringTable.bcoh(552446))
                        .HasColumnType(StringTable.bcoh(549844));

                    b.HasKey(StringTable.bcoh(556246));

                    b.ToTable(StringTable.bcoh(551175));
                });

            // The only entity here whose key is a 64-bit serial value. Its range reaches past
            // int.MaxValue, where the other serial keys stop. The entity also holds an int, a
            // flag, a DateTime and five strings.
            modelBuilder.Entity(StringTable.bcoh(510566), b =>
                {
                    // Long key generated by the database on insert. When the CLR value is 0, EF
                    // Core omits it from the INSERT and reads the assigned number back.
                    b.Property<long>(StringTable.bcoh(551344))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(551018))
                        .HasAnnotation(StringTable.bcoh(628604), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(628699))
                        .HasColumnType(StringTable.bcoh(628693));

                    b.Property<string>(StringTable.bcoh(628653))
                        .HasColumnType(StringTable.bcoh(628640));

                    b.Property<bool>(StringTable.bcoh(628645))
                        .HasColumnType(StringTable.bcoh(628610));

                    b.Property<DateTime>(StringTable.bcoh(629375))
                        .HasColumnType(StringTable.bcoh(629320));

                    b.Property<string>(StringTable.bcoh(623976))
                        .HasColumnType(StringTable.bcoh(628640));

                    b.Property<string>(StringTable.bcoh(622914))
                        .HasColumnType(StringTable.bcoh(628640));

                    b.Property<string>(StringTable.bcoh(622709))
                        .HasColumnType(StringTable.bcoh(628640));

                    b.Property<string>(StringTable.bcoh(623361))
                        .HasColumnType(StringTable.bcoh(628640));

                    b.HasKey(StringTable.bcoh(551344));

                    b.ToTable(StringTable.bcoh(623380));
                });

            // Serial-keyed entity with three strings and one DateTime. It has no secondary index
            // and no relationship.
            modelBuilder.Entity(StringTable.bcoh(521299), b =>
                {
                    b.Property<int>(StringTable.bcoh(625984))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(625961))
                        .HasAnnotation(StringTable.bcoh(626617), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(626429))
                        .HasColumnType(StringTable.bcoh(626369));

                    b.Property<DateTime>(StringTable.bcoh(625437))
                        .HasColumnType(StringTable.bcoh(636473));

                    b.Property<string>(StringTable.bcoh(635663))
                        .HasColumnType(StringTable.bcoh(626369));

                    b.Property<string>(StringTable.bcoh(638353))
                        .HasColumnType(StringTable.bcoh(626369));

                    b.HasKey(StringTable.bcoh(625984));

                    b.ToTable(StringTable.bcoh(638056));
                });

            // Serial-keyed entity with six strings, two flags, three DateTime columns and an int.
            // Only the key is indexed, and no relationship is declared.
            modelBuilder.Entity(StringTable.bcoh(522215), b =>
                {
                    b.Property<int>(StringTable.bcoh(638064))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(638750))
                        .HasAnnotation(StringTable.bcoh(638551), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(638476))
                        .HasColumnType(StringTable.bcoh(638697));

                    b.Property<string>(StringTable.bcoh(637245))
                        .HasColumnType(StringTable.bcoh(638697));

                    b.Property<DateTime>(StringTable.bcoh(637558))
                        .HasColumnType(StringTable.bcoh(637670));

                    b.Property<string>(StringTable.bcoh(637655))
                        .HasColumnType(StringTable.bcoh(638697));

                    b.Property<bool>(StringTable.bcoh(637605))
                        .HasColumnType(StringTable.bcoh(632764));

                    b.Property<bool>(StringTable.bcoh(634357))
                        .HasColumnType(StringTable.bcoh(632764));

                    b.Property<string>(StringTable.bcoh(634326))
                        .HasColumnType(StringTable.bcoh(638697));

                    b.Property<string>(StringTable.bcoh(634303))
                        .HasColumnType(StringTable.bcoh(638697));

                    b.Property<DateTime>(StringTable.bcoh(634267))
                        .HasColumnType(StringTable.bcoh(637670));

                    b.Property<DateTime>(StringTable.bcoh(634660))
                        .HasColumnType(StringTable.bcoh(637670));

                    b.Property<string>(StringTable.bcoh(634878))
                        .HasColumnType(StringTable.bcoh(638697));

                    b.Property<int>(StringTable.bcoh(633394))
                        .HasColumnType(StringTable.bcoh(638750));

                    b.HasKey(StringTable.bcoh(638064));

                    b.ToTable(StringTable.bcoh(645000));
                });

            // Smallest entity in the model: a serial key and a single optional string.
            modelBuilder.Entity(StringTable.bcoh(521960), b =>
                {
                    b.Property<int>(StringTable.bcoh(644708))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(643534))
                        .HasAnnotation(StringTable.bcoh(643955), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(646526))
                        .HasColumnType(StringTable.bcoh(646344));

                    b.HasKey(StringTable.bcoh(644708));

                    b.ToTable(StringTable.bcoh(646696));
                });

            // Serial-keyed entity with two strings and two ints, one of them indexed. Its
            // relationship in the second pass gives it no navigation of its own.
            modelBuilder.Entity(StringTable.bcoh(521050), b =>
                {
                    b.Property<int>(StringTable.bcoh(640130))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(640158))
                        .HasAnnotation(StringTable.bcoh(640568), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(639462))
                        .HasColumnType(StringTable.bcoh(642247));

                    b.Property<string>(StringTable.bcoh(642259))
                        .HasColumnType(StringTable.bcoh(642247));

                    b.Property<int>(StringTable.bcoh(642235))
                        .HasColumnType(StringTable.bcoh(640158));

                    b.Property<int>(StringTable.bcoh(642186))
                        .HasColumnType(StringTable.bcoh(640158));

                    b.HasKey(StringTable.bcoh(640130));

                    b.HasIndex(StringTable.bcoh(642235));

                    b.ToTable(StringTable.bcoh(642943));
                });

            // Join-style entity with no generated key. Its two int columns together form the
            // primary key, so each pair of values may appear only once. Both columns become
            // required foreign keys in the second pass.
            modelBuilder.Entity(StringTable.bcoh(520798), b =>
                {
                    b.Property<int>(StringTable.bcoh(642905))
                        .HasColumnType(StringTable.bcoh(642857));

                    b.Property<int>(StringTable.bcoh(652455))
                        .HasColumnType(StringTable.bcoh(642857));

                    // Composite key over both ints. The key's index leads with the first column,
                    // so it serves lookups by that column alone. Lookups by the second column need
                    // the separate index that follows.
                    b.HasKey(StringTable.bcoh(642905), StringTable.bcoh(652455));

                    // Index on the second key column only, so queries filtering or joining on it
                    // alone do not depend on the composite key's ordering.
                    b.HasIndex(StringTable.bcoh(652455));

                    b.ToTable(StringTable.bcoh(652427));
                });

            // Serial-keyed entity with one string and two ints, one of them indexed. The second
            // pass adds a cascading relationship without a navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(520710), b =>
                {
                    b.Property<int>(StringTable.bcoh(651406))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(655123))
                        .HasAnnotation(StringTable.bcoh(655334), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(648270))
                        .HasColumnType(StringTable.bcoh(647256));

                    b.Property<int>(StringTable.bcoh(647208))
                        .HasColumnType(StringTable.bcoh(655123));

                    b.Property<int>(StringTable.bcoh(650478))
                        .HasColumnType(StringTable.bcoh(655123));

                    b.HasKey(StringTable.bcoh(651406));

                    b.HasIndex(StringTable.bcoh(647208));

                    b.ToTable(StringTable.bcoh(650913));
                });

            // Serial-keyed entity pairing an indexed int with a string. It is the dependent in a
            // required, cascading relationship declared later.
            modelBuilder.Entity(StringTable.bcoh(520904), b =>
                {
                    b.Property<int>(StringTable.bcoh(649512))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(649329))
                        .HasAnnotation(StringTable.bcoh(650199), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(650166))
                        .HasColumnType(StringTable.bcoh(649329));

                    b.Property<string>(StringTable.bcoh(650125))
                        .HasColumnType(StringTable.bcoh(650137));

                    b.HasKey(StringTable.bcoh(649512));

                    b.HasIndex(StringTable.bcoh(650166));

                    b.ToTable(StringTable.bcoh(650129));
                });

            // Serial-keyed entity with four strings and two DateTime columns. It has no secondary
            // index and no relationship.
            modelBuilder.Entity(StringTable.bcoh(520871), b =>
                {
                    b.Property<int>(StringTable.bcoh(649850))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(649802))
                        .HasAnnotation(StringTable.bcoh(594316), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(597209))
                        .HasColumnType(StringTable.bcoh(596906));

                    b.Property<string>(StringTable.bcoh(591325))
                        .HasColumnType(StringTable.bcoh(596906));

                    b.Property<DateTime>(StringTable.bcoh(593010))
                        .HasColumnType(StringTable.bcoh(592904));

                    b.Property<DateTime>(StringTable.bcoh(593668))
                        .HasColumnType(StringTable.bcoh(592904));

                    b.Property<string>(StringTable.bcoh(593908))
                        .HasColumnType(StringTable.bcoh(596906));

                    b.Property<string>(StringTable.bcoh(591895))
                        .HasColumnType(StringTable.bcoh(596906));

                    b.HasKey(StringTable.bcoh(649850));

                    b.ToTable(StringTable.bcoh(592512));
                });

            // Wide Guid-keyed entity holding flags, strings, ints, three floats and an indexed
            // Guid. One flag has a database default. The second pass adds a required, cascading
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(523627), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(603841))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(602259));

                    b.Property<bool>(StringTable.bcoh(602754))
                        .HasColumnType(StringTable.bcoh(605494));

                    b.Property<bool>(StringTable.bcoh(605677))
                        .HasColumnType(StringTable.bcoh(605494));

                    b.Property<string>(StringTable.bcoh(605982))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<string>(StringTable.bcoh(604505))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<string>(StringTable.bcoh(599363))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<bool>(StringTable.bcoh(599381))
                        .HasColumnType(StringTable.bcoh(605494));

                    b.Property<bool>(StringTable.bcoh(599150))
                        .HasColumnType(StringTable.bcoh(605494));

                    // ValueGeneratedOnAdd plus HasDefaultValue(false) gives the column a database
                    // default. When the CLR value is false, EF Core omits the column from the
                    // INSERT and the default applies; true is sent explicitly. Because the default
                    // is false as well, the stored result matches the CLR value either way.
                    b.Property<bool>(StringTable.bcoh(599067))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(605494))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(599295))
                        .HasColumnType(StringTable.bcoh(599556));

                    b.Property<string>(StringTable.bcoh(598684))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<string>(StringTable.bcoh(600850))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<int>(StringTable.bcoh(601059))
                        .HasColumnType(StringTable.bcoh(599556));

                    b.Property<string>(StringTable.bcoh(601032))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<string>(StringTable.bcoh(601051))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<int>(StringTable.bcoh(600993))
                        .HasColumnType(StringTable.bcoh(599556));

                    b.Property<int>(StringTable.bcoh(601014))
                        .HasColumnType(StringTable.bcoh(599556));

                    // Guid without generation. It carries this entity's only secondary index.
                    b.Property<Guid>(StringTable.bcoh(600989))
                        .HasColumnType(StringTable.bcoh(602259));

                    // float maps to single precision, which keeps about seven significant digits.
                    // A value read back can differ slightly from a double computed in code before
                    // it was stored.
                    b.Property<float>(StringTable.bcoh(600688))
                        .HasColumnType(StringTable.bcoh(610783));

                    b.Property<string>(StringTable.bcoh(610742))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<float>(StringTable.bcoh(610691))
                        .HasColumnType(StringTable.bcoh(610783));

                    b.Property<string>(StringTable.bcoh(611090))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<float>(StringTable.bcoh(613639))
                        .HasColumnType(StringTable.bcoh(610783));

                    b.Property<string>(StringTable.bcoh(614230))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<string>(StringTable.bcoh(612648))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<string>(StringTable.bcoh(612620))
                        .HasColumnType(StringTable.bcoh(604491));

                    b.Property<int>(StringTable.bcoh(613214))
                        .HasColumnType(StringTable.bcoh(599556));

                    b.HasKey(StringTable.bcoh(603841));

                    b.HasIndex(StringTable.bcoh(600989));

                    b.ToTable(StringTable.bcoh(613205));
                });

            // Serial-keyed entity with two strings and an indexed Guid. The second pass makes it
            // the dependent of a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(523610), b =>
                {
                    b.Property<int>(StringTable.bcoh(613255))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(612884))
                        .HasAnnotation(StringTable.bcoh(607232), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(607839))
                        .HasColumnType(StringTable.bcoh(606361));

                    b.Property<string>(StringTable.bcoh(607128))
                        .HasColumnType(StringTable.bcoh(606361));

                    b.Property<Guid>(StringTable.bcoh(606785))
                        .HasColumnType(StringTable.bcoh(609346));

                    b.HasKey(StringTable.bcoh(613255));

                    b.HasIndex(StringTable.bcoh(606785));

                    b.ToTable(StringTable.bcoh(609291));
                });

            // Guid-keyed entity with three DateTime columns, seven strings, two flags and two
            // ints. It has no secondary index and no relationship.
            modelBuilder.Entity(StringTable.bcoh(523533), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(610216))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(610230));

                    b.Property<DateTime>(StringTable.bcoh(610180))
                        .HasColumnType(StringTable.bcoh(608575));

                    b.Property<string>(StringTable.bcoh(608719))
                        .HasColumnType(StringTable.bcoh(608731));

                    b.Property<bool>(StringTable.bcoh(608678))
                        .HasColumnType(StringTable.bcoh(608417));

                    b.Property<DateTime>(StringTable.bcoh(608833))
                        .HasColumnType(StringTable.bcoh(608575));

                    b.Property<string>(StringTable.bcoh(620352))
                        .HasColumnType(StringTable.bcoh(608731));

                    b.Property<string>(StringTable.bcoh(618847))
                        .HasColumnType(StringTable.bcoh(608731));

                    b.Property<string>(StringTable.bcoh(618977))
                        .HasColumnType(StringTable.bcoh(608731));

                    b.Property<int>(StringTable.bcoh(619383))
                        .HasColumnType(StringTable.bcoh(619081));

                    b.Property<bool>(StringTable.bcoh(619158))
                        .HasColumnType(StringTable.bcoh(608417));

                    b.Property<DateTime>(StringTable.bcoh(621925))
                        .HasColumnType(StringTable.bcoh(608575));

                    b.Property<int>(StringTable.bcoh(621939))
                        .HasColumnType(StringTable.bcoh(619081));

                    b.Property<string>(StringTable.bcoh(621638))
                        .HasColumnType(StringTable.bcoh(608731));

                    b.Property<string>(StringTable.bcoh(622297))
                        .HasColumnType(StringTable.bcoh(608731));

                    b.HasKey(StringTable.bcoh(610216));

                    b.ToTable(StringTable.bcoh(621373));
                });

            // Serial-keyed entity with an indexed string and an indexed Guid. The second pass
            // gives it two relationships: one optional and one required with cascade.
            modelBuilder.Entity(StringTable.bcoh(523099), b =>
                {
                    b.Property<int>(StringTable.bcoh(621552))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(615502))
                        .HasAnnotation(StringTable.bcoh(616279), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(616424))
                        .HasColumnType(StringTable.bcoh(616189));

                    b.Property<Guid>(StringTable.bcoh(616130))
                        .HasColumnType(StringTable.bcoh(616146));

                    b.HasKey(StringTable.bcoh(621552));

                    // Non-unique index on an optional string. Rows may repeat the value or leave
                    // it null.
                    b.HasIndex(StringTable.bcoh(616424));

                    b.HasIndex(StringTable.bcoh(616130));

                    b.ToTable(StringTable.bcoh(616110));
                });

            // Serial-keyed entity with an alternate key over a Guid and a required string. The
            // alternate key makes that pair unique and lets other entities reference rows by it
            // instead of by the serial id.
            modelBuilder.Entity(StringTable.bcoh(523154), b =>
                {
                    b.Property<int>(StringTable.bcoh(618095))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(616753))
                        .HasAnnotation(StringTable.bcoh(693578), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(693548))
                        .HasColumnType(StringTable.bcoh(616753));

                    b.Property<Guid>(StringTable.bcoh(693560))
                        .HasColumnType(StringTable.bcoh(693435));

                    // IsRequired makes the column non-nullable. That is needed here because this
                    // string is part of the alternate key below, and key columns cannot hold null.
                    b.Property<string>(StringTable.bcoh(693429))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(693018));

                    b.HasKey(StringTable.bcoh(618095));

                    // Alternate key: EF Core creates a unique constraint over the Guid and the
                    // string together. The same string may repeat under different Guids, but a
                    // given Guid–string pair appears at most once.
                    b.HasAlternateKey(StringTable.bcoh(693560), StringTable.bcoh(693429));

                    // Separate index on the string alone, because the alternate key's index leads
                    // with the Guid and does not serve lookups by the string by itself.
                    b.HasIndex(StringTable.bcoh(693429));

                    b.ToTable(StringTable.bcoh(695439));
                });

            // Serial-keyed entity with an indexed int and an indexed Guid. The second pass gives
            // it two required relationships, one that restricts deletion of its principal and one
            // that cascades.
            modelBuilder.Entity(StringTable.bcoh(517360), b =>
                {
                    b.Property<int>(StringTable.bcoh(688276))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(688995))
                        .HasAnnotation(StringTable.bcoh(689126), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(692001))
                        .HasColumnType(StringTable.bcoh(688995));

                    b.Property<Guid>(StringTable.bcoh(691952))
                        .HasColumnType(StringTable.bcoh(691933));

                    b.HasKey(StringTable.bcoh(688276));

                    b.HasIndex(StringTable.bcoh(692001));

                    b.HasIndex(StringTable.bcoh(691952));

                    b.ToTable(StringTable.bcoh(690592));
                });

            // Serial-keyed entity whose alternate key spans five columns. Three of them are
            // required strings and one Guid has a database default. Two further columns also take
            // database defaults when left at their CLR defaults.
            modelBuilder.Entity(StringTable.bcoh(517983), b =>
                {
                    b.Property<int>(StringTable.bcoh(690591))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(701899))
                        .HasAnnotation(StringTable.bcoh(701569), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(702508))
                        .HasColumnType(StringTable.bcoh(703162));

                    // Required string that is also part of the five-column alternate key, so null
                    // is refused for it.
                    b.Property<string>(StringTable.bcoh(697705))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(703162));

                    // Guid with a database default parsed from a string-table value by new Guid
                    // when the model is built. With ValueGeneratedOnAdd, EF Core omits the column
                    // from the INSERT while the property still holds Guid.Empty, so the database
                    // default fills it. This column is one of the alternate key's five parts.
                    b.Property<Guid>(StringTable.bcoh(697863))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(698092))
                        .HasDefaultValue(new Guid(StringTable.bcoh(698065)));

                    b.Property<string>(StringTable.bcoh(696677))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(703162));

                    b.Property<string>(StringTable.bcoh(696659))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(703162));

                    b.Property<int>(StringTable.bcoh(696621))
                        .HasColumnType(StringTable.bcoh(701899));

                    // Int with a database default of 0. EF Core omits it from the INSERT when the
                    // CLR value is 0, so the default and an unset property give the same stored
                    // value.
                    b.Property<int>(StringTable.bcoh(696612))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(701899))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(697249))
                        .HasColumnType(StringTable.bcoh(698092));

                    // Uses the same string-table entry as the earlier Guid default. On a row where
                    // code sets neither column, both columns therefore start with the same value.
                    b.Property<Guid>(StringTable.bcoh(697276))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(698092))
                        .HasDefaultValue(new Guid(StringTable.bcoh(698065)));

                    b.Property<Guid>(StringTable.bcoh(697070))
                        .HasColumnType(StringTable.bcoh(698092));

                    b.HasKey(StringTable.bcoh(690591));

                    // Five-column alternate key: the combination of the three required strings and
                    // the two Guids must be unique. Because one Guid falls back to a shared
                    // default, rows that leave it unset must differ in the other four parts.
                    b.HasAlternateKey(StringTable.bcoh(697705), StringTable.bcoh(697249), StringTable.bcoh(697863), StringTable.bcoh(696677), StringTable.bcoh(696659));

                    // Index on a Guid that also sits inside the alternate key. That key's index
                    // leads with a different column, so lookups by this Guid alone need this
                    // index.
                    b.HasIndex(StringTable.bcoh(697249));

                    b.ToTable(StringTable.bcoh(697037));
                });

            // Guid-keyed entity whose key has no value generation, so code must assign it before
            // saving. It holds two strings and two flags. The second pass makes it the dependent
            // side of a one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(516600), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(699560))
                        .HasColumnType(StringTable.bcoh(699554));

                    b.Property<string>(StringTable.bcoh(699574))
                        .HasColumnType(StringTable.bcoh(709925));

                    b.Property<string>(StringTable.bcoh(709902))
                        .HasColumnType(StringTable.bcoh(709925));

                    b.Property<bool>(StringTable.bcoh(709814))
                        .HasColumnType(StringTable.bcoh(710497));

                    b.Property<bool>(StringTable.bcoh(710444))
                        .HasColumnType(StringTable.bcoh(710497));

                    // Primary key on a Guid that is never generated. Leaving it unset saves
                    // Guid.Empty, which a second row can then no longer use.
                    b.HasKey(StringTable.bcoh(699560));

                    b.ToTable(StringTable.bcoh(710412));
                });

            // Wide entity with a non-generated Guid key, many flags and strings, two ints and a
            // nullable duration. The second pass makes it the dependent side of a one-to-one
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(516497), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(708995))
                        .HasColumnType(StringTable.bcoh(709019));

                    b.Property<int>(StringTable.bcoh(711893))
                        .HasColumnType(StringTable.bcoh(712595));

                    b.Property<bool>(StringTable.bcoh(710981))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(706220))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(704858))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(718236))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(718049))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<string>(StringTable.bcoh(718822))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<string>(StringTable.bcoh(720098))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<bool>(StringTable.bcoh(720806))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<string>(StringTable.bcoh(720511))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<string>(StringTable.bcoh(720396))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<string>(StringTable.bcoh(714055))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<bool>(StringTable.bcoh(714020))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(714565))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<string>(StringTable.bcoh(713553))
                        .HasColumnType(StringTable.bcoh(720310));

                    // Nullable TimeSpan, so the column stays empty when no duration is set. The
                    // flags and strings around it have no such distinction between unset and a
                    // value.
                    b.Property<TimeSpan?>(StringTable.bcoh(715822))
                        .HasColumnType(StringTable.bcoh(716031));

                    b.Property<int>(StringTable.bcoh(714983))
                        .HasColumnType(StringTable.bcoh(712595));

                    b.Property<string>(StringTable.bcoh(660840))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<string>(StringTable.bcoh(661279))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<bool>(StringTable.bcoh(661457))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(661413))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(663459))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(662390))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(662449))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(656729))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<bool>(StringTable.bcoh(656669))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<string>(StringTable.bcoh(656840))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<bool>(StringTable.bcoh(656780))
                        .HasColumnType(StringTable.bcoh(706268));

                    b.Property<string>(StringTable.bcoh(657380))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<string>(StringTable.bcoh(657360))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<string>(StringTable.bcoh(657302))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.Property<string>(StringTable.bcoh(658749))
                        .HasColumnType(StringTable.bcoh(720310));

                    b.HasKey(StringTable.bcoh(708995));

                    b.ToTable(StringTable.bcoh(659388));
                });

            // Non-generated Guid key with flags, strings, two ints and a 64-bit integer column.
            // Like the two entities before it, it is the dependent in a one-to-one relationship
            // declared later.
            modelBuilder.Entity(StringTable.bcoh(516818), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(657803))
                        .HasColumnType(StringTable.bcoh(657982));

                    b.Property<bool>(StringTable.bcoh(657971))
                        .HasColumnType(StringTable.bcoh(668764));

                    b.Property<string>(StringTable.bcoh(668756))
                        .HasColumnType(StringTable.bcoh(668711));

                    b.Property<int>(StringTable.bcoh(668732))
                        .HasColumnType(StringTable.bcoh(668691));

                    b.Property<bool>(StringTable.bcoh(668898))
                        .HasColumnType(StringTable.bcoh(668764));

                    // 64-bit integer, unlike the other numeric columns on this entity. It holds
                    // values beyond int.MaxValue without overflow.
                    b.Property<long>(StringTable.bcoh(668888))
                        .HasColumnType(StringTable.bcoh(669456));

                    b.Property<string>(StringTable.bcoh(669463))
                        .HasColumnType(StringTable.bcoh(668711));

                    b.Property<string>(StringTable.bcoh(669399))
                        .HasColumnType(StringTable.bcoh(668711));

                    b.Property<int>(StringTable.bcoh(667660))
                        .HasColumnType(StringTable.bcoh(668691));

                    b.HasKey(StringTable.bcoh(657803));

                    b.ToTable(StringTable.bcoh(667854));
                });

            // Serial-keyed entity with a string and a Guid whose index is unique. The second pass
            // also gives it a one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(519461), b =>
                {
                    b.Property<int>(StringTable.bcoh(670724))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(670739))
                        .HasAnnotation(StringTable.bcoh(670961), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(671545))
                        .HasColumnType(StringTable.bcoh(671256));

                    b.Property<Guid>(StringTable.bcoh(670476))
                        .HasColumnType(StringTable.bcoh(665495));

                    b.HasKey(StringTable.bcoh(670724));

                    // Unique index: a Guid value can appear on at most one row here. Writing a
                    // duplicate fails in the database instead of creating a second match.
                    b.HasIndex(StringTable.bcoh(670476))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(664021));
                });

            // Serial-keyed entity with an int, a string and an indexed Guid. It is the dependent
            // in a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(519591), b =>
                {
                    b.Property<int>(StringTable.bcoh(663564))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(663577))
                        .HasAnnotation(StringTable.bcoh(663569), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(666936))
                        .HasColumnType(StringTable.bcoh(663577));

                    b.Property<Guid>(StringTable.bcoh(666851))
                        .HasColumnType(StringTable.bcoh(667189));

                    b.Property<string>(StringTable.bcoh(667390))
                        .HasColumnType(StringTable.bcoh(667332));

                    b.HasKey(StringTable.bcoh(663564));

                    b.HasIndex(StringTable.bcoh(666851));

                    b.ToTable(StringTable.bcoh(667296));
                });

            // Serial-keyed entity with two nullable DateTime columns and an indexed Guid. It is
            // the dependent in a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(519236), b =>
                {
                    b.Property<int>(StringTable.bcoh(666141))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(677166))
                        .HasAnnotation(StringTable.bcoh(677182), NpgsqlValueGenerationStrategy.SerialColumn);

                    // Nullable DateTime, so a row can record no time at all instead of
                    // DateTime.MinValue.
                    b.Property<DateTime?>(StringTable.bcoh(677149))
                        .HasColumnType(StringTable.bcoh(677141));

                    b.Property<Guid>(StringTable.bcoh(676944))
                        .HasColumnType(StringTable.bcoh(678999));

                    b.Property<DateTime?>(StringTable.bcoh(673391))
                        .HasColumnType(StringTable.bcoh(677141));

                    b.HasKey(StringTable.bcoh(666141));

                    b.HasIndex(StringTable.bcoh(676944));

                    b.ToTable(StringTable.bcoh(673401));
                });

            // Serial-keyed entity with an indexed int, a flag and a string. The second pass gives
            // it a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(519376), b =>
                {
                    b.Property<int>(StringTable.bcoh(672216))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(675176))
                        .HasAnnotation(StringTable.bcoh(673888), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(685508))
                        .HasColumnType(StringTable.bcoh(675176));

                    b.Property<bool>(StringTable.bcoh(687365))
                        .HasColumnType(StringTable.bcoh(687608));

                    b.Property<string>(StringTable.bcoh(687499))
                        .HasColumnType(StringTable.bcoh(687512));

                    b.HasKey(StringTable.bcoh(672216));

                    b.HasIndex(StringTable.bcoh(685508));

                    b.ToTable(StringTable.bcoh(687214));
                });

            // Guid-keyed entity with two DateTime columns, two strings, four other Guids and an
            // int, one Guid indexed. The second pass gives it a required relationship whose
            // principal has no collection back to it.
            modelBuilder.Entity(StringTable.bcoh(520032), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(686979))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(686995));

                    b.Property<DateTime>(StringTable.bcoh(686687))
                        .HasColumnType(StringTable.bcoh(686636));

                    b.Property<string>(StringTable.bcoh(681745))
                        .HasColumnType(StringTable.bcoh(680190));

                    b.Property<Guid>(StringTable.bcoh(680126))
                        .HasColumnType(StringTable.bcoh(686995));

                    b.Property<Guid>(StringTable.bcoh(680830))
                        .HasColumnType(StringTable.bcoh(686995));

                    b.Property<string>(StringTable.bcoh(680704))
                        .HasColumnType(StringTable.bcoh(680190));

                    b.Property<DateTime>(StringTable.bcoh(680849))
                        .HasColumnType(StringTable.bcoh(686636));

                    b.Property<Guid>(StringTable.bcoh(683324))
                        .HasColumnType(StringTable.bcoh(686995));

                    b.Property<int>(StringTable.bcoh(682079))
                        .HasColumnType(StringTable.bcoh(758796));

                    b.HasKey(StringTable.bcoh(686979));

                    b.HasIndex(StringTable.bcoh(680126));

                    b.ToTable(StringTable.bcoh(759508));
                });

            // Serial-keyed entity with many strings, three further DateTime columns, an indexed
            // Guid, a flag and a double. It is the dependent in a required, cascading
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(520029), b =>
                {
                    b.Property<int>(StringTable.bcoh(757761))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(757966))
                        .HasAnnotation(StringTable.bcoh(758319), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(758400))
                        .HasColumnType(StringTable.bcoh(761039));

                    b.Property<int>(StringTable.bcoh(761415))
                        .HasColumnType(StringTable.bcoh(757966));

                    b.Property<string>(StringTable.bcoh(759908))
                        .HasColumnType(StringTable.bcoh(761039));

                    b.Property<string>(StringTable.bcoh(759882))
                        .HasColumnType(StringTable.bcoh(761039));

                    b.Property<DateTime>(StringTable.bcoh(759860))
                        .HasColumnType(StringTable.bcoh(759992));

                    b.Property<string>(StringTable.bcoh(760538))
                        .HasColumnType(StringTable.bcoh(761039));

                    b.Property<string>(StringTable.bcoh(755575))
                        .HasColumnType(StringTable.bcoh(761039));

                    b.Property<bool>(StringTable.bcoh(754481))
                        .HasColumnType(StringTable.bcoh(757324));

                    b.Property<string>(StringTable.bcoh(755988))
                        .HasColumnType(StringTable.bcoh(761039));

                    b.Property<string>(StringTable.bcoh(767847))
                        .HasColumnType(StringTable.bcoh(761039));

                    b.Property<Guid>(StringTable.bcoh(766081))
                        .HasColumnType(StringTable.bcoh(766102));

                    b.Property<string>(StringTable.bcoh(766469))
                        .HasColumnType(StringTable.bcoh(761039));

                    b.Property<string>(StringTable.bcoh(766656))
                        .HasColumnType(StringTable.bcoh(761039));

                    b.Property<DateTime>(StringTable.bcoh(766673))
                        .HasColumnType(StringTable.bcoh(759992));

                    b.Property<DateTime>(StringTable.bcoh(769123))
                        .HasColumnType(StringTable.bcoh(759992));

                    b.Property<DateTime>(StringTable.bcoh(769118))
                        .HasColumnType(StringTable.bcoh(759992));

                    // double keeps about fifteen significant digits, more than the float columns
                    // elsewhere in the model.
                    b.Property<double>(StringTable.bcoh(769087))
                        .HasColumnType(StringTable.bcoh(769055));

                    b.Property<string>(StringTable.bcoh(769248))
                        .HasColumnType(StringTable.bcoh(761039));

                    b.HasKey(StringTable.bcoh(757761));

                    b.HasIndex(StringTable.bcoh(757761));

                    b.HasIndex(StringTable.bcoh(766081));

                    b.ToTable(StringTable.bcoh(768438));
                });

            // Serial-keyed entity with an alternate key over a Guid and an int. Each of those two
            // columns is also indexed on its own. The second pass gives it two required
            // relationships.
            modelBuilder.Entity(StringTable.bcoh(519961), b =>
                {
                    b.Property<int>(StringTable.bcoh(768052))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(768947))
                        .HasAnnotation(StringTable.bcoh(763174), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(763723))
                        .HasColumnType(StringTable.bcoh(763481));

                    b.Property<string>(StringTable.bcoh(763478))
                        .HasColumnType(StringTable.bcoh(763481));

                    b.Property<DateTime>(StringTable.bcoh(763426))
                        .HasColumnType(StringTable.bcoh(762203));

                    b.Property<double>(StringTable.bcoh(765745))
                        .HasColumnType(StringTable.bcoh(763935));

                    b.Property<Guid>(StringTable.bcoh(764133))
                        .HasColumnType(StringTable.bcoh(774405));

                    b.Property<int>(StringTable.bcoh(774359))
                        .HasColumnType(StringTable.bcoh(768947));

                    b.Property<string>(StringTable.bcoh(774334))
                        .HasColumnType(StringTable.bcoh(763481));

                    b.HasKey(StringTable.bcoh(768052));

                    // Alternate key: each Guid–int pair appears on at most one row, and other
                    // entities may reference rows through this pair.
                    b.HasAlternateKey(StringTable.bcoh(764133), StringTable.bcoh(774359));

                    b.HasIndex(StringTable.bcoh(764133));

                    // Index on the int alone. The alternate key's index leads with the Guid, so it
                    // does not serve lookups by this column by itself.
                    b.HasIndex(StringTable.bcoh(774359));

                    b.ToTable(StringTable.bcoh(774751));
                });

            // Serial-keyed entity with two strings, a DateTime, a Guid and an int, where the int
            // and Guid together form an alternate key. It takes part in two required
            // relationships.
            modelBuilder.Entity(StringTable.bcoh(518379), b =>
                {
                    b.Property<int>(StringTable.bcoh(777433))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(777428))
                        .HasAnnotation(StringTable.bcoh(771957), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(770067))
                        .HasColumnType(StringTable.bcoh(770296));

                    b.Property<string>(StringTable.bcoh(770254))
                        .HasColumnType(StringTable.bcoh(770296));

                    b.Property<DateTime>(StringTable.bcoh(770261))
                        .HasColumnType(StringTable.bcoh(770926));

                    b.Property<Guid>(StringTable.bcoh(773616))
                        .HasColumnType(StringTable.bcoh(773325));

                    b.Property<int>(StringTable.bcoh(773319))
                        .HasColumnType(StringTable.bcoh(777428));

                    b.HasKey(StringTable.bcoh(777433));

                    // This alternate key leads with the int, so its index covers lookups by the
                    // int. The Guid gets its own index on the next line.
                    b.HasAlternateKey(StringTable.bcoh(773319), StringTable.bcoh(773616));

                    b.HasIndex(StringTable.bcoh(773616));

                    b.ToTable(StringTable.bcoh(773915));
                });

            // Serial-keyed entity with a DateTime, a string, an indexed Guid and an indexed int.
            // It is the dependent in two required relationships.
            modelBuilder.Entity(StringTable.bcoh(518942), b =>
                {
                    b.Property<int>(StringTable.bcoh(772580))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(772965))
                        .HasAnnotation(StringTable.bcoh(782710), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(782649))
                        .HasColumnType(StringTable.bcoh(783355));

                    b.Property<string>(StringTable.bcoh(783303))
                        .HasColumnType(StringTable.bcoh(785771));

                    b.Property<Guid>(StringTable.bcoh(786260))
                        .HasColumnType(StringTable.bcoh(786239));

                    b.Property<int>(StringTable.bcoh(784435))
                        .HasColumnType(StringTable.bcoh(772965));

                    b.HasKey(StringTable.bcoh(772580));

                    b.HasIndex(StringTable.bcoh(786260));

                    b.HasIndex(StringTable.bcoh(784435));

                    b.ToTable(StringTable.bcoh(785163));
                });

            // Serial-keyed entity with a DateTime, three Guids and an int. Two of the Guids and
            // the int are indexed, and the second pass gives it three required relationships.
            modelBuilder.Entity(StringTable.bcoh(463086), b =>
                {
                    b.Property<int>(StringTable.bcoh(785032))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(779547))
                        .HasAnnotation(StringTable.bcoh(780175), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(779035))
                        .HasColumnType(StringTable.bcoh(779254));

                    b.Property<DateTime>(StringTable.bcoh(781493))
                        .HasColumnType(StringTable.bcoh(725823));

                    b.Property<Guid>(StringTable.bcoh(725961))
                        .HasColumnType(StringTable.bcoh(779254));

                    b.Property<Guid>(StringTable.bcoh(725918))
                        .HasColumnType(StringTable.bcoh(779254));

                    b.Property<int>(StringTable.bcoh(725625))
                        .HasColumnType(StringTable.bcoh(779547));

                    b.HasKey(StringTable.bcoh(785032));

                    b.HasIndex(StringTable.bcoh(725961));

                    b.HasIndex(StringTable.bcoh(725918));

                    // Third index on this entity. Together with the two above, each of the three
                    // indexed columns can be searched on its own.
                    b.HasIndex(StringTable.bcoh(725625));

                    b.ToTable(StringTable.bcoh(725583));
                });

            // Serial-keyed entity with strings, two DateTime columns, three flags and an int. It
            // has no secondary index and no relationship.
            modelBuilder.Entity(StringTable.bcoh(466267), b =>
                {
                    b.Property<int>(StringTable.bcoh(728566))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(728524))
                        .HasAnnotation(StringTable.bcoh(728470), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(727481))
                        .HasColumnType(StringTable.bcoh(727158));

                    b.Property<string>(StringTable.bcoh(727050))
                        .HasColumnType(StringTable.bcoh(727158));

                    b.Property<DateTime>(StringTable.bcoh(728045))
                        .HasColumnType(StringTable.bcoh(724820));

                    b.Property<DateTime>(StringTable.bcoh(723322))
                        .HasColumnType(StringTable.bcoh(724820));

                    b.Property<string>(StringTable.bcoh(723897))
                        .HasColumnType(StringTable.bcoh(727158));

                    b.Property<bool>(StringTable.bcoh(734602))
                        .HasColumnType(StringTable.bcoh(734243));

                    b.Property<bool>(StringTable.bcoh(734780))
                        .HasColumnType(StringTable.bcoh(734243));

                    b.Property<bool>(StringTable.bcoh(734747))
                        .HasColumnType(StringTable.bcoh(734243));

                    b.Property<string>(StringTable.bcoh(733412))
                        .HasColumnType(StringTable.bcoh(727158));

                    b.Property<string>(StringTable.bcoh(733390))
                        .HasColumnType(StringTable.bcoh(727158));

                    b.Property<int>(StringTable.bcoh(733346))
                        .HasColumnType(StringTable.bcoh(728524));

                    b.HasKey(StringTable.bcoh(728566));

                    b.ToTable(StringTable.bcoh(734057));
                });

            // Serial-keyed entity with two nullable doubles, an indexed Guid and a string. It is
            // the dependent in a required relationship.
            modelBuilder.Entity(StringTable.bcoh(466336), b =>
                {
                    b.Property<int>(StringTable.bcoh(735551))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(735492))
                        .HasAnnotation(StringTable.bcoh(735712), NpgsqlValueGenerationStrategy.SerialColumn);

                    // Nullable double, so a row can record that no number was given instead of
                    // storing 0.
                    b.Property<double?>(StringTable.bcoh(735695))
                        .HasColumnType(StringTable.bcoh(735257));

                    b.Property<Guid>(StringTable.bcoh(735461))
                        .HasColumnType(StringTable.bcoh(735930));

                    b.Property<string>(StringTable.bcoh(730505))
                        .HasColumnType(StringTable.bcoh(730851));

                    b.Property<double?>(StringTable.bcoh(732201))
                        .HasColumnType(StringTable.bcoh(735257));

                    b.HasKey(StringTable.bcoh(735551));

                    b.HasIndex(StringTable.bcoh(735461));

                    b.ToTable(StringTable.bcoh(732198));
                });

            // Serial-keyed entity with two DateTime columns, a flag and two strings, one of them
            // indexed. Its single relationship is optional.
            modelBuilder.Entity(StringTable.bcoh(466777), b =>
                {
                    b.Property<int>(StringTable.bcoh(732169))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(732759))
                        .HasAnnotation(StringTable.bcoh(732908), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(731172))
                        .HasColumnType(StringTable.bcoh(742756));

                    b.Property<DateTime>(StringTable.bcoh(742720))
                        .HasColumnType(StringTable.bcoh(742756));

                    b.Property<bool>(StringTable.bcoh(741720))
                        .HasColumnType(StringTable.bcoh(741425));

                    b.Property<string>(StringTable.bcoh(741385))
                        .HasColumnType(StringTable.bcoh(741597));

                    b.Property<string>(StringTable.bcoh(742040))
                        .HasColumnType(StringTable.bcoh(741597));

                    b.HasKey(StringTable.bcoh(732169));

                    b.HasIndex(StringTable.bcoh(742040));

                    b.ToTable(StringTable.bcoh(744766));
                });

            // String-keyed entity with a concurrency token, two 256-capped strings and a
            // discriminator column. The discriminator means other entity types may be stored in
            // this table as derived types. Rows saved as this type itself carry the value given by
            // HasValue.
            modelBuilder.Entity(StringTable.bcoh(466652), b =>
                {
                    b.Property<string>(StringTable.bcoh(744712))
                        .HasColumnType(StringTable.bcoh(745098));

                    // Concurrency token: EF Core adds the loaded value to the WHERE clause of
                    // updates and deletes, so a change made by someone else since loading makes
                    // SaveChanges throw instead of silently overwriting.
                    b.Property<string>(StringTable.bcoh(745103))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(745098));

                    // Required because the discriminator below is this same column. Each row must
                    // state which type it belongs to.
                    b.Property<string>(StringTable.bcoh(743826))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(745098));

                    b.Property<string>(StringTable.bcoh(743464))
                        .HasColumnType(StringTable.bcoh(743469))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(743476))
                        .HasColumnType(StringTable.bcoh(743469))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(744712));

                    // Unique named index on the second capped string. Two rows cannot share a
                    // value there, while nulls remain allowed more than once.
                    b.HasIndex(StringTable.bcoh(743476))
                        .IsUnique()
                        .HasName(StringTable.bcoh(743427));

                    b.ToTable(StringTable.bcoh(743444));

                    // Discriminator on the required string column. EF Core writes the HasValue
                    // text for rows of this type and uses the column when reading to decide which
                    // CLR type to create.
                    b.HasDiscriminator<string>(StringTable.bcoh(743826)).HasValue(StringTable.bcoh(743672));
                });

            // Serial-keyed entity with two optional strings and one required, indexed string. The
            // second pass ties it to a principal without navigations.
            modelBuilder.Entity(StringTable.bcoh(464933), b =>
                {
                    b.Property<int>(StringTable.bcoh(743971))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(738474))
                        .HasAnnotation(StringTable.bcoh(737521), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(737491))
                        .HasColumnType(StringTable.bcoh(738178));

                    b.Property<string>(StringTable.bcoh(737889))
                        .HasColumnType(StringTable.bcoh(738178));

                    b.Property<string>(StringTable.bcoh(737866))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(738178));

                    b.HasKey(StringTable.bcoh(743971));

                    b.HasIndex(StringTable.bcoh(737866));

                    b.ToTable(StringTable.bcoh(740664));
                });

            // Same shape as the entity above: a serial key, two optional strings and a required,
            // indexed string, with a navigation-free required relationship later.
            modelBuilder.Entity(StringTable.bcoh(465853), b =>
                {
                    b.Property<int>(StringTable.bcoh(740847))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(740465))
                        .HasAnnotation(StringTable.bcoh(741309), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(740987))
                        .HasColumnType(StringTable.bcoh(740981));

                    b.Property<string>(StringTable.bcoh(739749))
                        .HasColumnType(StringTable.bcoh(740981));

                    b.Property<string>(StringTable.bcoh(739520))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(740981));

                    b.HasKey(StringTable.bcoh(740847));

                    b.HasIndex(StringTable.bcoh(739520));

                    b.ToTable(StringTable.bcoh(739937));
                });

            // Entity with a composite key over two strings plus an optional string and a required,
            // indexed one. The key pair must be unique, and neither key column may be null.
            modelBuilder.Entity(StringTable.bcoh(465478), b =>
                {
                    b.Property<string>(StringTable.bcoh(739925))
                        .HasColumnType(StringTable.bcoh(750889));

                    b.Property<string>(StringTable.bcoh(751191))
                        .HasColumnType(StringTable.bcoh(750889));

                    b.Property<string>(StringTable.bcoh(751139))
                        .HasColumnType(StringTable.bcoh(750889));

                    b.Property<string>(StringTable.bcoh(751119))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(750889));

                    // Two-column string key. A row is identified only by both values together, so
                    // the same first value may repeat with different second values.
                    b.HasKey(StringTable.bcoh(739925), StringTable.bcoh(751191));

                    b.HasIndex(StringTable.bcoh(751119));

                    b.ToTable(StringTable.bcoh(750439));
                });

            // Two-string join entity with a composite key and an index on its second column. Both
            // columns become foreign keys in the second pass.
            modelBuilder.Entity(StringTable.bcoh(465424), b =>
                {
                    b.Property<string>(StringTable.bcoh(750393))
                        .HasColumnType(StringTable.bcoh(750345));

                    b.Property<string>(StringTable.bcoh(752902))
                        .HasColumnType(StringTable.bcoh(750345));

                    b.HasKey(StringTable.bcoh(750393), StringTable.bcoh(752902));

                    // The composite key's index leads with the first column, so this index lets
                    // queries filter on the second column alone.
                    b.HasIndex(StringTable.bcoh(752902));

                    b.ToTable(StringTable.bcoh(753458));
                });

            // Entity whose primary key spans three of its four string columns. Each combination of
            // those three may appear once, and the fourth column is an optional value.
            modelBuilder.Entity(StringTable.bcoh(465587), b =>
                {
                    b.Property<string>(StringTable.bcoh(753427))
                        .HasColumnType(StringTable.bcoh(753582));

                    b.Property<string>(StringTable.bcoh(753571))
                        .HasColumnType(StringTable.bcoh(753582));

                    b.Property<string>(StringTable.bcoh(753226))
                        .HasColumnType(StringTable.bcoh(753582));

                    b.Property<string>(StringTable.bcoh(751914))
                        .HasColumnType(StringTable.bcoh(753582));

                    b.HasKey(StringTable.bcoh(753427), StringTable.bcoh(753571), StringTable.bcoh(753226));

                    b.ToTable(StringTable.bcoh(751712));
                });

            // Guid-keyed entity with two further Guids and an int, one Guid indexed. It is the
            // dependent in a required relationship with no collection on the principal side.
            modelBuilder.Entity(StringTable.bcoh(460008), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(746829))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(746948));

                    b.Property<Guid>(StringTable.bcoh(746969))
                        .HasColumnType(StringTable.bcoh(746948));

                    b.Property<int>(StringTable.bcoh(746925))
                        .HasColumnType(StringTable.bcoh(746939));

                    b.Property<Guid>(StringTable.bcoh(747468))
                        .HasColumnType(StringTable.bcoh(746948));

                    b.HasKey(StringTable.bcoh(746829));

                    b.HasIndex(StringTable.bcoh(746969));

                    b.ToTable(StringTable.bcoh(747215));
                });

            // Guid-keyed entity holding two optional strings. It has no secondary index and no
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(460414), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(745970))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(745915));

                    b.Property<string>(StringTable.bcoh(745700))
                        .HasColumnType(StringTable.bcoh(746418));

                    b.Property<string>(StringTable.bcoh(746368))
                        .HasColumnType(StringTable.bcoh(746418));

                    b.HasKey(StringTable.bcoh(745970));

                    b.ToTable(StringTable.bcoh(748790));
                });

            // Guid-keyed entity with a flag, two DateTime columns, a string and an indexed Guid.
            // It is the dependent in a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(459561), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(749538))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(749564));

                    b.Property<bool>(StringTable.bcoh(749513))
                        .HasColumnType(StringTable.bcoh(749140));

                    b.Property<DateTime>(StringTable.bcoh(749065))
                        .HasColumnType(StringTable.bcoh(749261));

                    b.Property<DateTime>(StringTable.bcoh(749228))
                        .HasColumnType(StringTable.bcoh(749261));

                    b.Property<Guid>(StringTable.bcoh(747782))
                        .HasColumnType(StringTable.bcoh(749564));

                    b.Property<string>(StringTable.bcoh(747991))
                        .HasColumnType(StringTable.bcoh(747947));

                    b.HasKey(StringTable.bcoh(749538));

                    b.HasIndex(StringTable.bcoh(747782));

                    b.ToTable(StringTable.bcoh(747905));
                });

            // Guid-keyed entity with three ints, a flag and an indexed Guid. Its relationship in
            // the second pass has no collection on the principal.
            modelBuilder.Entity(StringTable.bcoh(459715), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(747760))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(824676));

                    b.Property<int>(StringTable.bcoh(824726))
                        .HasColumnType(StringTable.bcoh(825202));

                    b.Property<int>(StringTable.bcoh(824911))
                        .HasColumnType(StringTable.bcoh(825202));

                    b.Property<int>(StringTable.bcoh(824835))
                        .HasColumnType(StringTable.bcoh(825202));

                    b.Property<Guid>(StringTable.bcoh(823790))
                        .HasColumnType(StringTable.bcoh(824676));

                    b.Property<bool>(StringTable.bcoh(823491))
                        .HasColumnType(StringTable.bcoh(824293));

                    b.HasKey(StringTable.bcoh(747760));

                    b.HasIndex(StringTable.bcoh(823790));

                    b.ToTable(StringTable.bcoh(824258));
                });

            // Serial-keyed entity with a string and an indexed int. It is the dependent in the
            // model's last relationship.
            modelBuilder.Entity(StringTable.bcoh(461960), b =>
                {
                    b.Property<int>(StringTable.bcoh(824240))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(824243))
                        .HasAnnotation(StringTable.bcoh(824203), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(826722))
                        .HasColumnType(StringTable.bcoh(827373));

                    b.Property<int>(StringTable.bcoh(827017))
                        .HasColumnType(StringTable.bcoh(824243));

                    b.HasKey(StringTable.bcoh(824240));

                    b.HasIndex(StringTable.bcoh(827017));

                    b.ToTable(StringTable.bcoh(825719));
                });

            // Derived entity: HasBaseType puts it in its base type's inheritance hierarchy, and it
            // declares no table or key of its own. Its two extra properties are stored alongside
            // the base type's columns, and the discriminator value below tells its rows apart.
            modelBuilder.Entity(StringTable.bcoh(462550), b =>
                {
                    b.HasBaseType(StringTable.bcoh(825478));

                    b.Property<string>(StringTable.bcoh(826182))
                        .HasColumnType(StringTable.bcoh(826194));

                    b.Property<bool>(StringTable.bcoh(825897))
                        .HasColumnType(StringTable.bcoh(820583));

                    // HasDiscriminator with no column name reuses the hierarchy's existing
                    // discriminator. Rows of this type store the HasValue text there and are
                    // materialized as this type when read.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(820266));
                });

            // Second pass: each block reopens an entity declared above and adds its relationships.
            // HasOne names the principal type and this entity's navigation, WithMany the
            // principal's collection, and HasForeignKey the column here that holds the principal's
            // key. Cascade deletes these rows with their principal, and IsRequired makes the
            // foreign key non-nullable, so each row must point to an existing principal.
            modelBuilder.Entity(StringTable.bcoh(514508), b =>
                {
                    b.HasOne(StringTable.bcoh(820837), StringTable.bcoh(820774))
                        .WithMany(StringTable.bcoh(820799))
                        .HasForeignKey(StringTable.bcoh(819603))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required relationship with cascade. A row here cannot exist without its principal,
            // and deleting the principal removes these rows in the database as well as in tracked
            // state.
            modelBuilder.Entity(StringTable.bcoh(514802), b =>
                {
                    b.HasOne(StringTable.bcoh(819272), StringTable.bcoh(819207))
                        .WithMany(StringTable.bcoh(820220))
                        .HasForeignKey(StringTable.bcoh(820097))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // These three relationships call neither OnDelete nor IsRequired, so each is optional
            // and its foreign key may be null. EF Core's default delete behavior for optional
            // relationships, ClientSetNull, sets the key to null on tracked dependents when the
            // principal is deleted instead of deleting them.
            modelBuilder.Entity(StringTable.bcoh(509306), b =>
                {
                    b.HasOne(StringTable.bcoh(819821), StringTable.bcoh(819946))
                        .WithMany(StringTable.bcoh(822603))
                        .HasForeignKey(StringTable.bcoh(822593));

                    b.HasOne(StringTable.bcoh(823148), StringTable.bcoh(821330))
                        .WithMany(StringTable.bcoh(822603))
                        .HasForeignKey(StringTable.bcoh(822025));

                    b.HasOne(StringTable.bcoh(832861), StringTable.bcoh(832781))
                        .WithMany(StringTable.bcoh(822603))
                        .HasForeignKey(StringTable.bcoh(832772));
                });

            // Required, cascading relationship for the entity with the indexed int column declared
            // earlier.
            modelBuilder.Entity(StringTable.bcoh(509129), b =>
                {
                    b.HasOne(StringTable.bcoh(832995), StringTable.bcoh(832981))
                        .WithMany(StringTable.bcoh(832940))
                        .HasForeignKey(StringTable.bcoh(833388))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // WithMany with no argument means the principal has no collection navigation for these
            // rows. They are reached only through this side or by querying on the foreign key.
            modelBuilder.Entity(StringTable.bcoh(508453), b =>
                {
                    b.HasOne(StringTable.bcoh(833381), StringTable.bcoh(833058))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(831593))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required, cascading relationship with navigations on both sides, so EF Core keeps
            // the reference and the principal's collection in step for tracked entities.
            modelBuilder.Entity(StringTable.bcoh(511008), b =>
                {
                    b.HasOne(StringTable.bcoh(831523), StringTable.bcoh(831719))
                        .WithMany(StringTable.bcoh(832320))
                        .HasForeignKey(StringTable.bcoh(835407))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(511976), b =>
                {
                    b.HasOne(StringTable.bcoh(834378), StringTable.bcoh(834331))
                        .WithMany(StringTable.bcoh(834531))
                        .HasForeignKey(StringTable.bcoh(834549))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Passing null as the navigation gives this entity no reference to its principal. The
            // relationship is visible only from the principal's collection and through the foreign
            // key value.
            modelBuilder.Entity(StringTable.bcoh(521050), b =>
                {
                    b.HasOne(StringTable.bcoh(828743), null)
                        .WithMany(StringTable.bcoh(828513))
                        .HasForeignKey(StringTable.bcoh(829006))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Both halves of the composite key take part in required, cascading relationships.
            // Deleting either principal removes the matching pairs, so a pair never outlives one
            // of its ends.
            modelBuilder.Entity(StringTable.bcoh(520798), b =>
                {
                    b.HasOne(StringTable.bcoh(829061), StringTable.bcoh(827726))
                        .WithMany(StringTable.bcoh(827432))
                        .HasForeignKey(StringTable.bcoh(828264))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(828276), StringTable.bcoh(830820))
                        .WithMany(StringTable.bcoh(830847))
                        .HasForeignKey(StringTable.bcoh(830787))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // No navigation on this side. The principal's collection is the only object path to
            // these rows.
            modelBuilder.Entity(StringTable.bcoh(520710), b =>
                {
                    b.HasOne(StringTable.bcoh(830805), null)
                        .WithMany(StringTable.bcoh(830723))
                        .HasForeignKey(StringTable.bcoh(830589))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required, cascading relationship with a navigation on each side.
            modelBuilder.Entity(StringTable.bcoh(520904), b =>
                {
                    b.HasOne(StringTable.bcoh(830993), StringTable.bcoh(829726))
                        .WithMany(StringTable.bcoh(841549))
                        .HasForeignKey(StringTable.bcoh(839916))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required, cascading relationship for the wide entity with float columns.
            modelBuilder.Entity(StringTable.bcoh(523627), b =>
                {
                    b.HasOne(StringTable.bcoh(839879), StringTable.bcoh(839814))
                        .WithMany(StringTable.bcoh(842875))
                        .HasForeignKey(StringTable.bcoh(842869))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required, cascading relationship for the entity with two strings and a Guid.
            modelBuilder.Entity(StringTable.bcoh(523610), b =>
                {
                    b.HasOne(StringTable.bcoh(842821), StringTable.bcoh(843438))
                        .WithMany(StringTable.bcoh(841817))
                        .HasForeignKey(StringTable.bcoh(842648))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The first relationship sets neither IsRequired nor OnDelete, so its key may be null
            // and deleting that principal leaves these rows in place. The second relationship is
            // required and cascades. Neither principal has a collection back to these rows.
            modelBuilder.Entity(StringTable.bcoh(523099), b =>
                {
                    b.HasOne(StringTable.bcoh(836650), StringTable.bcoh(836826))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(837382));

                    b.HasOne(StringTable.bcoh(837327), StringTable.bcoh(835589))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(836348))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(523154), b =>
                {
                    // Two relationships on the same entity both cascade. These rows are removed
                    // when either principal is deleted. Passing the same inverse collection name
                    // in both is valid only when each names a different principal type, since one
                    // navigation can serve only one relationship.
                    b.HasOne(StringTable.bcoh(836289), StringTable.bcoh(838750))
                        .WithMany(StringTable.bcoh(839484))
                        .HasForeignKey(StringTable.bcoh(839425))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(839592), StringTable.bcoh(838071))
                        .WithMany(StringTable.bcoh(839484))
                        .HasForeignKey(StringTable.bcoh(838021))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(517360), b =>
                {
                    // Restrict refuses to delete the principal while rows here still reference it:
                    // EF Core throws for tracked dependents, and the database constraint rejects
                    // the delete. Those rows must be removed or repointed first. The second
                    // relationship below still cascades.
                    b.HasOne(StringTable.bcoh(838039), StringTable.bcoh(837681))
                        .WithMany(StringTable.bcoh(837634))
                        .HasForeignKey(StringTable.bcoh(837866))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(837883), StringTable.bcoh(838464))
                        .WithMany(StringTable.bcoh(837634))
                        .HasForeignKey(StringTable.bcoh(838233))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required, cascading relationship for the entity with the five-column alternate key.
            modelBuilder.Entity(StringTable.bcoh(517983), b =>
                {
                    b.HasOne(StringTable.bcoh(838198), StringTable.bcoh(849904))
                        .WithMany(StringTable.bcoh(849809))
                        .HasForeignKey(StringTable.bcoh(849509))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(516600), b =>
                {
                    // WithOne makes this one-to-one. Because either side could hold the key,
                    // HasForeignKey names the dependent type along with the column. EF Core puts a
                    // unique index on a one-to-one foreign key, so each principal has at most one
                    // dependent row.
                    b.HasOne(StringTable.bcoh(849520), StringTable.bcoh(849444))
                        .WithOne(StringTable.bcoh(849463))
                        .HasForeignKey(StringTable.bcoh(849646), StringTable.bcoh(849574))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(516497), b =>
                {
                    // Another required one-to-one relationship that cascades, so deleting the
                    // principal removes its single dependent.
                    b.HasOne(StringTable.bcoh(851378), StringTable.bcoh(851063))
                        .WithOne(StringTable.bcoh(851027))
                        .HasForeignKey(StringTable.bcoh(851783), StringTable.bcoh(850279))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(516818), b =>
                {
                    // Required one-to-one with cascade. The dependent type is again named
                    // explicitly in HasForeignKey.
                    b.HasOne(StringTable.bcoh(850288), StringTable.bcoh(850233))
                        .WithOne(StringTable.bcoh(850231))
                        .HasForeignKey(StringTable.bcoh(850035), StringTable.bcoh(850942))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(519461), b =>
                {
                    // Required one-to-one with cascade, for the entity with a unique Guid index.
                    b.HasOne(StringTable.bcoh(850889), StringTable.bcoh(850457))
                        .WithOne(StringTable.bcoh(845094))
                        .HasForeignKey(StringTable.bcoh(844999), StringTable.bcoh(845674))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(519591), b =>
                {
                    // Required, cascading relationship with navigations on both sides.
                    b.HasOne(StringTable.bcoh(845768), StringTable.bcoh(845377))
                        .WithMany(StringTable.bcoh(845501))
                        .HasForeignKey(StringTable.bcoh(844129))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(519236), b =>
                {
                    // Required relationship for the entity with nullable DateTime columns. Its
                    // rows are deleted with their principal.
                    b.HasOne(StringTable.bcoh(844115), StringTable.bcoh(844267))
                        .WithMany(StringTable.bcoh(844393))
                        .HasForeignKey(StringTable.bcoh(844403))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(519376), b =>
                {
                    // Required, cascading relationship for the entity with a flag and a string.
                    b.HasOne(StringTable.bcoh(847047), StringTable.bcoh(847843))
                        .WithMany(StringTable.bcoh(847867))
                        .HasForeignKey(StringTable.bcoh(847859))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(520032), b =>
                {
                    // The principal has no collection for these rows. The reference on this side
                    // and the foreign key are the only ways to them.
                    b.HasOne(StringTable.bcoh(847603), StringTable.bcoh(847546))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(847537))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(520029), b =>
                {
                    // Required, cascading relationship for the entity holding a double column.
                    b.HasOne(StringTable.bcoh(847498), StringTable.bcoh(846206))
                        .WithMany(StringTable.bcoh(846595))
                        .HasForeignKey(StringTable.bcoh(846567))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(519961), b =>
                {
                    // Two required relationships, both cascading. Deleting either principal
                    // removes the rows that reference it.
                    b.HasOne(StringTable.bcoh(791653), StringTable.bcoh(792490))
                        .WithMany(StringTable.bcoh(792256))
                        .HasForeignKey(StringTable.bcoh(790561))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(791388), StringTable.bcoh(791100))
                        .WithMany(StringTable.bcoh(792256))
                        .HasForeignKey(StringTable.bcoh(794026))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(518379), b =>
                {
                    // Two required, cascading relationships, each with its own inverse collection
                    // on its principal.
                    b.HasOne(StringTable.bcoh(794042), StringTable.bcoh(793805))
                        .WithMany(StringTable.bcoh(794348))
                        .HasForeignKey(StringTable.bcoh(792881))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(793578), StringTable.bcoh(793513))
                        .WithMany(StringTable.bcoh(787577))
                        .HasForeignKey(StringTable.bcoh(787526))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(518942), b =>
                {
                    // First relationship has no inverse collection; the second has one. Both are
                    // required and cascade.
                    b.HasOne(StringTable.bcoh(788232), StringTable.bcoh(788096))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(786810))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(786766), StringTable.bcoh(786480))
                        .WithMany(StringTable.bcoh(786458))
                        .HasForeignKey(StringTable.bcoh(786677))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(463086), b =>
                {
                    // Three required, cascading relationships. A row here is deleted when any one
                    // of its three principals is deleted.
                    b.HasOne(StringTable.bcoh(786626), StringTable.bcoh(787344))
                        .WithMany(StringTable.bcoh(787035))
                        .HasForeignKey(StringTable.bcoh(789562))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(789737), StringTable.bcoh(789718))
                        .WithMany(StringTable.bcoh(787035))
                        .HasForeignKey(StringTable.bcoh(790396))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(790391), StringTable.bcoh(790074))
                        .WithMany(StringTable.bcoh(787035))
                        .HasForeignKey(StringTable.bcoh(790044))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(466336), b =>
                {
                    // Required, cascading relationship for the entity with nullable doubles.
                    b.HasOne(StringTable.bcoh(790266), StringTable.bcoh(790194))
                        .WithMany(StringTable.bcoh(788808))
                        .HasForeignKey(StringTable.bcoh(788526))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(466777), b =>
                {
                    // Optional relationship with no inverse collection. No OnDelete is given, so
                    // the default for optional relationships applies and tracked dependents get a
                    // null key when the principal is deleted.
                    b.HasOne(StringTable.bcoh(788542), StringTable.bcoh(789486))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(789491));
                });

            modelBuilder.Entity(StringTable.bcoh(464933), b =>
                {
                    // Neither side has a navigation. The relationship exists only as a required
                    // foreign key with a cascading constraint, so code links rows by setting the
                    // key value directly.
                    b.HasOne(StringTable.bcoh(789401), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(799861))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(465853), b =>
                {
                    // Navigation-free required relationship with cascade, matching the one above.
                    b.HasOne(StringTable.bcoh(799761), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(800543))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(465478), b =>
                {
                    // Required, cascading link from the two-string composite-key entity to its
                    // principal, again without navigations.
                    b.HasOne(StringTable.bcoh(800718), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(800386))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(465424), b =>
                {
                    // Two navigation-free relationships on the join entity, both required and
                    // cascading. Removing either side's principal removes its pairs.
                    b.HasOne(StringTable.bcoh(800409), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(798724))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(798747), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(798888))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(465587), b =>
                {
                    // Single navigation-free, cascading relationship for the three-column
                    // composite-key entity.
                    b.HasOne(StringTable.bcoh(799676), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(802168))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(460008), b =>
                {
                    // Required relationship with a navigation only on this side. The principal has
                    // no collection.
                    b.HasOne(StringTable.bcoh(802275), StringTable.bcoh(801955))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(801939))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(459561), b =>
                {
                    // Required, cascading relationship with navigations on both sides.
                    b.HasOne(StringTable.bcoh(802687), StringTable.bcoh(802311))
                        .WithMany(StringTable.bcoh(801216))
                        .HasForeignKey(StringTable.bcoh(801205))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(459715), b =>
                {
                    // Required relationship with a reference on this side and no collection on the
                    // principal.
                    b.HasOne(StringTable.bcoh(800997), StringTable.bcoh(795745))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(795727))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(461960), b =>
                {
                    // Last relationship in the model: required, cascading, and without a
                    // collection on the principal side.
                    b.HasOne(StringTable.bcoh(795733), StringTable.bcoh(795675))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(796210))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
