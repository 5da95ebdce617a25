/*
 * Changes one part of a PostgreSQL schema through Entity Framework Core migrations and records the
 * whole entity model the database matches afterwards. Up removes a foreign key and an index from
 * one table, renames a column, adds a nullable string column and adds a required integer column
 * that defaults to zero. Down runs the opposite kinds of operation in reverse order: two column
 * drops, a rename, an index creation and a foreign-key creation. BuildTargetModel first declares
 * every entity with its columns, keys and indexes, then reopens entities to wire their
 * relationships and delete behaviour. The migration tooling calls Up or Down to move the database
 * forward or back, and treats the target model as the schema this migration produces.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// DbContext ties this migration to ApplicationDbContext, so it runs only for that context. The
    /// Migration attribute gives the identifier that EF Core sorts migrations by. EF Core writes
    /// that identifier to its history table once Up succeeds, and this is how an applied migration
    /// is skipped on later runs.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20190802141208_AddColumnToExtendedQuestions_MaxFileSize")]
    public class AddColumnToExtendedQuestions_MaxFileSize : Migration
    {
        /// <summary>
        /// Runs the forward steps in order. The foreign key and the index are removed from the same
        /// table that later receives the new integer column, and the constraint goes before the
        /// index. When EF Core wraps the migration in a transaction, as it does by default,
        /// PostgreSQL's transactional DDL means a failure in a later step leaves none of the
        /// earlier steps applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DropForeignKey takes the constraint name, the table and a schema. A null schema
            // leaves the table unqualified, so PostgreSQL's search path decides which schema the
            // table is found in.
            migrationBuilder.DropForeignKey(StringTable.Get(683478), StringTable.Get(683081), (string) null);

            // Removes an index from the same table as the foreign key above; both calls use the
            // same lookup key for the table.
            migrationBuilder.DropIndex(StringTable.Get(682022), StringTable.Get(683081), (string) null);

            // RenameColumn keeps the column's data and only changes its name, whereas a drop and
            // re-add would lose existing values. The arguments are the old name, the table and the
            // new name. The new name uses the same lookup key as the column added on the next
            // line, although that column goes into a table given by a different key.
            migrationBuilder.RenameColumn(StringTable.Get(682645), StringTable.Get(759753), StringTable.Get(759356), (string) null);

            // Adds a string column whose positional arguments follow AddColumn's parameter order.
            // The eighth argument, true, makes the column nullable, and the remaining arguments
            // stay unset. With no store type given, Npgsql maps the string to text. Every existing
            // row receives NULL in the new column, so the step succeeds on a populated table.
            migrationBuilder.AddColumn<string>(StringTable.Get(759356), StringTable.Get(758058), (string) null, default, default, false, (string) null, true, (object) null, (string) null, (string) null, default, (string) null, (string) null, default, default, default);

            // Adds a non-nullable integer column with a default of 0, passed as the ninth
            // argument. The default is what lets this run on a table that already has rows: a
            // table with 3 rows gets 0 in all 3. A NOT NULL column with no default would make
            // PostgreSQL reject the statement, because those rows would hold NULL.
            migrationBuilder.AddColumn<int>(StringTable.Get(758569), StringTable.Get(683081), (string) null, default, default, false, (string) null, false, (object) 0, (string) null, (string) null, default, (string) null, (string) null, default, default, default);
        }

        /// <summary>
        /// Rolls the schema back by running the inverse kinds of operation in the reverse of Up's
        /// order. Dropping a column discards its contents, so values written into those columns
        /// while the migration was applied are lost on rollback.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DropColumn takes the column, the table and a null schema; the column's data is
            // removed with it.
            migrationBuilder.DropColumn(StringTable.Get(758551), StringTable.Get(758701), (string) null);

            migrationBuilder.DropColumn(StringTable.Get(758358), StringTable.Get(758286), (string) null);

            // Renames a column in the table that the restored foreign key below uses as its
            // principal table. Because this runs before AddForeignKey, that table already carries
            // its restored column names when the constraint is created.
            migrationBuilder.RenameColumn(StringTable.Get(758551), StringTable.Get(760927), StringTable.Get(761850), (string) null);

            // Creates a non-unique index, since the fifth argument is false, on the same table and
            // column that the foreign key below uses. The index therefore exists from the moment
            // the constraint does. A null filter and a null descending array give a plain
            // ascending index over every row.
            migrationBuilder.CreateIndex(StringTable.Get(761385), StringTable.Get(758286), StringTable.Get(760720), (string) null, false, (string) null, (bool[]) null);

            // Recreates the foreign key from its column to the principal table and principal
            // column. The two ReferentialAction arguments are for update and delete: a change to a
            // referenced key is not propagated, and deleting a principal row deletes every row
            // here that points to it. Every existing value must match a principal row, or
            // PostgreSQL rejects the constraint.
            migrationBuilder.AddForeignKey(StringTable.Get(755167), StringTable.Get(758286), StringTable.Get(760720), StringTable.Get(760927), (string) null, (string) null, StringTable.Get(755095), ReferentialAction.NoAction, ReferentialAction.Cascade);
        }

        /// <summary>
        /// Describes the complete model as it stands after this migration, with one Entity block
        /// per type followed by blocks that add relationships. Tooling reads this model, not the
        /// current entity classes, as what this migration produced. Editing it therefore changes
        /// what EF Core compares against when the next migration is created.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations. SerialColumn tells Npgsql that integer keys marked
            // ValueGeneratedOnAdd get their values from serial columns, so the database assigns 1,
            // 2, 3 and so on as rows are inserted.
            modelBuilder
                .HasAnnotation(StringTable.Get(755638), StringTable.Get(755318))
                .HasAnnotation(StringTable.Get(755273), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.Get(754359), StringTable.Get(756845))
                .HasAnnotation(StringTable.Get(756021), 63);

            // Each Entity block lists properties by CLR type. In PostgreSQL, bool maps to boolean,
            // Guid to uuid, int to integer and unannotated strings to nullable text. Non-nullable
            // value types become NOT NULL columns, so a bool or Guid property here is never NULL
            // in the table.
            modelBuilder.Entity(StringTable.Get(756195), b =>
            {
                // ValueGeneratedOnAdd on an int key means the database supplies the value on
                // insert through the serial strategy above. A new entity carries a temporary value
                // until SaveChanges and then receives the real number.
                b.Property<int>(StringTable.Get(723646)).ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.Get(723593));

                b.Property<bool>(StringTable.Get(723614));

                b.Property<bool>(StringTable.Get(734595));

                b.Property<Guid>(StringTable.Get(734802));

                b.Property<string>(StringTable.Get(737234));

                b.Property<Guid>(StringTable.Get(737160));

                b.Property<Guid>(StringTable.Get(737170));

                // HasKey names the primary key. ToTable then fixes the table name independently of
                // the entity name, so renaming the entity type would not rename the table.
                b.HasKey(StringTable.Get(723646));

                b.ToTable(StringTable.Get(736873));
            });

            modelBuilder.Entity(StringTable.Get(756584), b =>
            {
                // A Guid key marked ValueGeneratedOnAdd is filled in by EF Core when the entity is
                // added while it still holds Guid.Empty, so callers need not assign it.
                b.Property<Guid>(StringTable.Get(731046)).ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.Get(731057));

                b.Property<string>(StringTable.Get(729336));

                b.Property<int>(StringTable.Get(732434));

                b.Property<string>(StringTable.Get(731492));

                b.Property<Guid>(StringTable.Get(732048));

                b.Property<string>(StringTable.Get(742664));

                b.Property<string>(StringTable.Get(741483));

                b.Property<string>(StringTable.Get(741967));

                b.Property<string>(StringTable.Get(745338));

                b.Property<int>(StringTable.Get(745252));

                b.HasKey(StringTable.Get(731046));

                // A plain HasIndex creates a non-unique index. Duplicate values remain allowed,
                // and lookups and joins on the column avoid a full table scan.
                b.HasIndex(StringTable.Get(732048));

                b.ToTable(StringTable.Get(745046));
            });

            modelBuilder.Entity(StringTable.Get(756574), b =>
            {
                // Serial int key plus an indexed Guid, so rows can be found by that Guid without
                // scanning the table.
                b.Property<int>(StringTable.Get(743823)).ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.Get(738696));

                b.Property<string>(StringTable.Get(739210));

                b.Property<string>(StringTable.Get(738856));

                b.HasKey(StringTable.Get(743823));

                b.HasIndex(StringTable.Get(738696));

                b.ToTable(StringTable.Get(738861));
            });

            modelBuilder.Entity(StringTable.Get(767834), b =>
            {
                // This key is a string, so no serial column stands behind it even though it is
                // marked ValueGeneratedOnAdd; Npgsql's serial strategy applies only to integer
                // types.
                b.Property<string>(StringTable.Get(738277)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(738224));

                b.HasKey(StringTable.Get(738277));

                b.ToTable(StringTable.Get(740692));
            });

            modelBuilder.Entity(StringTable.Get(766280), b =>
            {
                b.Property<string>(StringTable.Get(741245)).ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(739640));

                b.Property<string>(StringTable.Get(739598));

                // int? becomes a nullable integer column. This property and the other two nullable
                // ints in this entity each get their own index below, which keeps lookups by them
                // fast while still allowing rows with no value.
                b.Property<int?>(StringTable.Get(750871));

                // IsConcurrencyToken makes EF Core add the original value of this column to the
                // WHERE clause of every UPDATE and DELETE of the row. If another writer changed
                // the value in the meantime, zero rows match and SaveChanges throws
                // DbUpdateConcurrencyException instead of overwriting.
                b.Property<string>(StringTable.Get(751058)).IsConcurrencyToken();

                b.Property<int?>(StringTable.Get(749749));

                b.Property<DateTime>(StringTable.Get(749721));

                b.Property<DateTime>(StringTable.Get(750192));

                b.Property<string>(StringTable.Get(750124));

                // HasMaxLength(256) turns the column into character varying(256), so PostgreSQL
                // rejects a 257-character value on insert or update.
                b.Property<string>(StringTable.Get(750281)).HasMaxLength(256);

                b.Property<bool>(StringTable.Get(750259));

                b.Property<string>(StringTable.Get(752953));

                b.Property<string>(StringTable.Get(752859));

                b.Property<string>(StringTable.Get(752782));

                b.Property<string>(StringTable.Get(751886));

                b.Property<string>(StringTable.Get(751892));

                b.Property<string>(StringTable.Get(752109));

                b.Property<bool>(StringTable.Get(752122));

                b.Property<bool>(StringTable.Get(751816));

                b.Property<string>(StringTable.Get(751755));

                b.Property<string>(StringTable.Get(746665));

                b.Property<string>(StringTable.Get(746682));

                b.Property<bool>(StringTable.Get(747018));

                // DateTimeOffset? maps to a nullable timestamp with time zone column, so an absent
                // value is stored as NULL rather than as a sentinel time.
                b.Property<DateTimeOffset?>(StringTable.Get(747029));

                // Both of these length-limited columns are indexed below, this one non-uniquely
                // and the next one uniquely.
                b.Property<string>(StringTable.Get(745630)).HasMaxLength(256);

                b.Property<string>(StringTable.Get(746350)).HasMaxLength(256);

                b.Property<string>(StringTable.Get(746399));

                b.Property<string>(StringTable.Get(748801));

                b.Property<bool>(StringTable.Get(748829));

                b.Property<string>(StringTable.Get(748950));

                b.Property<string>(StringTable.Get(749381));

                b.Property<string>(StringTable.Get(749375));

                b.Property<int?>(StringTable.Get(749133));

                b.Property<string>(StringTable.Get(748512));

                b.Property<string>(StringTable.Get(824655));

                b.Property<string>(StringTable.Get(824762));

                b.Property<string>(StringTable.Get(824766));

                b.Property<string>(StringTable.Get(824756));

                b.Property<string>(StringTable.Get(824389));

                b.Property<bool>(StringTable.Get(824562));

                b.Property<string>(StringTable.Get(824541));

                b.Property<string>(StringTable.Get(824492)).HasMaxLength(256);

                b.Property<string>(StringTable.Get(824454));

                b.Property<string>(StringTable.Get(825233));

                b.HasKey(StringTable.Get(741245));

                b.HasIndex(StringTable.Get(750871));

                b.HasIndex(StringTable.Get(749749));

                // HasName gives the index an explicit name instead of the one EF Core would derive
                // from the table and column, so SQL that refers to the index by name does not
                // depend on that derivation.
                b.HasIndex(StringTable.Get(745630)).HasName(StringTable.Get(824942));

                // IsUnique makes PostgreSQL reject a second row with the same value in this
                // column. The column is nullable, and PostgreSQL treats NULLs as distinct in
                // unique indexes, so several rows may still leave it NULL.
                b.HasIndex(StringTable.Get(746350)).IsUnique().HasName(StringTable.Get(824885));

                b.HasIndex(StringTable.Get(749133));

                b.ToTable(StringTable.Get(823708));
            });

            modelBuilder.Entity(StringTable.Get(766818), b =>
            {
                // Only the key is generated here. The three strings and the flag hold whatever the
                // application last saved, and each string may be NULL.
                b.Property<int>(StringTable.Get(824109)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(826473));

                b.Property<string>(StringTable.Get(826917));

                b.Property<string>(StringTable.Get(827099));

                b.Property<bool>(StringTable.Get(825763));

                b.HasKey(StringTable.Get(824109));

                b.ToTable(StringTable.Get(825739));
            });

            modelBuilder.Entity(StringTable.Get(766727), b =>
            {
                b.Property<int>(StringTable.Get(825945)).ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.Get(825914));

                b.Property<string>(StringTable.Get(825908));

                b.Property<int>(StringTable.Get(820723));

                b.HasKey(StringTable.Get(825945));

                b.HasIndex(StringTable.Get(820723));

                b.ToTable(StringTable.Get(821119));
            });

            modelBuilder.Entity(StringTable.Get(766576), b =>
            {
                b.Property<int>(StringTable.Get(821067)).ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.Get(821034));

                b.Property<string>(StringTable.Get(821055));

                b.HasKey(StringTable.Get(821067));

                b.ToTable(StringTable.Get(820962));
            });

            modelBuilder.Entity(StringTable.Get(770026), b =>
            {
                // The DateTime and int properties here are non-nullable, so every row carries a
                // value for each. An entity that never sets one of its DateTime properties stores
                // DateTime.MinValue rather than NULL.
                b.Property<int>(StringTable.Get(820947)).ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(820029));

                b.Property<string>(StringTable.Get(820196));

                b.Property<string>(StringTable.Get(821518));

                b.Property<DateTime>(StringTable.Get(821680));

                b.Property<string>(StringTable.Get(821645));

                b.Property<bool>(StringTable.Get(822051));

                b.Property<bool>(StringTable.Get(821778));

                b.Property<bool>(StringTable.Get(831860));

                b.Property<string>(StringTable.Get(831837));

                b.Property<int>(StringTable.Get(831804));

                b.Property<string>(StringTable.Get(831797));

                b.Property<DateTime>(StringTable.Get(831758));

                b.Property<string>(StringTable.Get(831968));

                b.Property<string>(StringTable.Get(831991));

                b.Property<int>(StringTable.Get(831937));

                b.Property<string>(StringTable.Get(831881));

                b.Property<string>(StringTable.Get(831887));

                b.Property<string>(StringTable.Get(831631));

                b.HasKey(StringTable.Get(820947));

                b.ToTable(StringTable.Get(831641));
            });

            modelBuilder.Entity(StringTable.Get(769923), b =>
            {
                b.Property<int>(StringTable.Get(832360)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(832354));

                b.Property<string>(StringTable.Get(832370));

                b.Property<int>(StringTable.Get(832342));

                b.Property<int>(StringTable.Get(832064));

                b.HasKey(StringTable.Get(832360));

                b.ToTable(StringTable.Get(832083));
            });

            modelBuilder.Entity(StringTable.Get(768386), b =>
            {
                // A Guid key generated on add together with an indexed Guid column; the int and
                // the string are ordinary columns.
                b.Property<Guid>(StringTable.Get(834859)).ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.Get(834855));

                b.Property<int>(StringTable.Get(834807));

                b.Property<string>(StringTable.Get(835085));

                b.HasKey(StringTable.Get(834859));

                b.HasIndex(StringTable.Get(834855));

                b.ToTable(StringTable.Get(835098));
            });

            modelBuilder.Entity(StringTable.Get(768077), b =>
            {
                b.Property<Guid>(StringTable.Get(835241)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(833635));

                b.Property<string>(StringTable.Get(834151));

                b.Property<string>(StringTable.Get(827782));

                b.Property<string>(StringTable.Get(827501));

                b.Property<int>(StringTable.Get(827513));

                b.Property<Guid>(StringTable.Get(827509));

                b.Property<string>(StringTable.Get(830615));

                b.Property<string>(StringTable.Get(831129));

                b.HasKey(StringTable.Get(835241));

                b.HasIndex(StringTable.Get(827509));

                b.ToTable(StringTable.Get(829772));
            });

            modelBuilder.Entity(StringTable.Get(762981), b =>
            {
                b.Property<Guid>(StringTable.Get(829783)).ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.Get(829516));

                b.Property<string>(StringTable.Get(829529));

                b.Property<Guid>(StringTable.Get(829525));

                b.Property<string>(StringTable.Get(830435));

                b.Property<Guid>(StringTable.Get(841515));

                b.Property<Guid>(StringTable.Get(840090));

                b.Property<DateTime>(StringTable.Get(839819));

                b.Property<Guid>(StringTable.Get(840586));

                b.HasKey(StringTable.Get(829783));

                b.HasIndex(StringTable.Get(840090));

                b.ToTable(StringTable.Get(840342));
            });

            modelBuilder.Entity(StringTable.Get(764994), b =>
            {
                b.Property<Guid>(StringTable.Get(843081)).ValueGeneratedOnAdd();

                // byte[] maps to bytea, PostgreSQL's binary type. With no maximum length the
                // column is unbounded, and the whole array is read whenever the entity is loaded
                // with its mapped columns.
                b.Property<byte[]>(StringTable.Get(843721));

                b.Property<bool>(StringTable.Get(843690));

                b.Property<DateTime>(StringTable.Get(841915));

                b.Property<string>(StringTable.Get(842317));

                b.Property<string>(StringTable.Get(842328));

                b.Property<DateTime>(StringTable.Get(842299));

                b.Property<DateTime>(StringTable.Get(837101));

                b.Property<string>(StringTable.Get(836809));

                b.HasKey(StringTable.Get(843081));

                b.ToTable(StringTable.Get(836814));
            });

            modelBuilder.Entity(StringTable.Get(764976), b =>
            {
                // A long key marked ValueGeneratedOnAdd becomes a serial-backed bigint column. It
                // can therefore count past 2,147,483,647, the limit of the int keys used
                // elsewhere.
                b.Property<long>(StringTable.Get(836807)).ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(836823));

                b.Property<string>(StringTable.Get(836769));

                b.Property<bool>(StringTable.Get(835914));

                b.Property<DateTime>(StringTable.Get(836469));

                b.Property<string>(StringTable.Get(839021));

                b.Property<string>(StringTable.Get(839011));

                b.Property<string>(StringTable.Get(839035));

                b.Property<string>(StringTable.Get(838991));

                b.HasKey(StringTable.Get(836807));

                b.ToTable(StringTable.Get(838947));
            });

            modelBuilder.Entity(StringTable.Get(765889), b =>
            {
                b.Property<int>(StringTable.Get(839441)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(837671));

                b.Property<DateTime>(StringTable.Get(837642));

                b.Property<string>(StringTable.Get(837861));

                b.Property<string>(StringTable.Get(837807));

                b.HasKey(StringTable.Get(839441));

                b.ToTable(StringTable.Get(849673));
            });

            modelBuilder.Entity(StringTable.Get(765546), b =>
            {
                b.Property<int>(StringTable.Get(849686)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(847942));

                b.Property<string>(StringTable.Get(848646));

                b.Property<DateTime>(StringTable.Get(851363));

                b.Property<string>(StringTable.Get(851101));

                b.Property<bool>(StringTable.Get(851693));

                b.Property<bool>(StringTable.Get(851700));

                b.Property<string>(StringTable.Get(844781));

                b.Property<string>(StringTable.Get(844741));

                b.Property<DateTime>(StringTable.Get(844472));

                b.Property<DateTime>(StringTable.Get(847406));

                b.Property<string>(StringTable.Get(845974));

                b.Property<int>(StringTable.Get(846689));

                b.HasKey(StringTable.Get(849686));

                b.ToTable(StringTable.Get(846434));
            });

            modelBuilder.Entity(StringTable.Get(764144), b =>
            {
                b.Property<int>(StringTable.Get(791867)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(791820));

                b.HasKey(StringTable.Get(791867));

                b.ToTable(StringTable.Get(791809));
            });

            modelBuilder.Entity(StringTable.Get(764067), b =>
            {
                b.Property<int>(StringTable.Get(791555)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(791568));

                b.Property<string>(StringTable.Get(791706));

                b.Property<int>(StringTable.Get(790925));

                b.Property<int>(StringTable.Get(790941));

                b.HasKey(StringTable.Get(791555));

                b.HasIndex(StringTable.Get(790925));

                b.ToTable(StringTable.Get(790678));
            });

            modelBuilder.Entity(StringTable.Get(764781), b =>
            {
                // Neither property is marked ValueGeneratedOnAdd, so both parts of the composite
                // key must be assigned before insert. As a pair they form the primary key: (1, 2)
                // stored twice is rejected, while (1, 2) and (2, 1) are both allowed.
                b.Property<int>(StringTable.Get(793822));

                b.Property<int>(StringTable.Get(794620));

                b.HasKey(StringTable.Get(793822), StringTable.Get(794620));

                // Only the second key column gets its own index. The primary key's index is
                // ordered by the first column and already serves lookups on it, but it cannot
                // serve searches on the second column alone.
                b.HasIndex(StringTable.Get(794620));

                b.ToTable(StringTable.Get(794506));
            });

            modelBuilder.Entity(StringTable.Get(775464), b =>
            {
                b.Property<int>(StringTable.Get(794235)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(793119));

                b.Property<int>(StringTable.Get(793334));

                b.Property<int>(StringTable.Get(793280));

                b.HasKey(StringTable.Get(794235));

                b.HasIndex(StringTable.Get(793334));

                b.ToTable(StringTable.Get(788121));
            });

            modelBuilder.Entity(StringTable.Get(776007), b =>
            {
                b.Property<int>(StringTable.Get(789760)).ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(789996));

                b.Property<string>(StringTable.Get(789974));

                b.HasKey(StringTable.Get(789760));

                b.HasIndex(StringTable.Get(789996));

                b.ToTable(StringTable.Get(789934));
            });

            modelBuilder.Entity(StringTable.Get(774226), b =>
            {
                b.Property<int>(StringTable.Get(789488)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(789450));

                b.Property<string>(StringTable.Get(789157));

                b.Property<DateTime>(StringTable.Get(789130));

                b.Property<DateTime>(StringTable.Get(799967));

                b.Property<string>(StringTable.Get(799909));

                b.Property<string>(StringTable.Get(799924));

                b.HasKey(StringTable.Get(789488));

                b.ToTable(StringTable.Get(800344));
            });

            modelBuilder.Entity(StringTable.Get(774752), b =>
            {
                b.Property<Guid>(StringTable.Get(800313)).ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.Get(799522));

                b.Property<bool>(StringTable.Get(799436));

                b.Property<string>(StringTable.Get(799394));

                b.Property<string>(StringTable.Get(802103));

                b.Property<string>(StringTable.Get(802281));

                b.Property<bool>(StringTable.Get(802589));

                b.Property<bool>(StringTable.Get(801722));

                b.Property<int>(StringTable.Get(796031));

                b.Property<string>(StringTable.Get(795974));

                b.Property<int>(StringTable.Get(795924));

                b.Property<string>(StringTable.Get(795806));

                b.Property<int>(StringTable.Get(795091));

                b.Property<int>(StringTable.Get(795580));

                b.Property<Guid>(StringTable.Get(795240));

                // float maps to real, a 4-byte type with about 7 significant digits. A value such
                // as 0.1 is stored approximately, so equality comparisons on these columns can
                // miss.
                b.Property<float>(StringTable.Get(798083));

                b.Property<string>(StringTable.Get(797017));

                b.Property<float>(StringTable.Get(796843));

                b.Property<string>(StringTable.Get(808306));

                b.Property<float>(StringTable.Get(807584));

                b.Property<string>(StringTable.Get(807610));

                b.Property<string>(StringTable.Get(807564));

                b.Property<string>(StringTable.Get(807553));

                b.Property<int>(StringTable.Get(807569));

                b.HasKey(StringTable.Get(800313));

                b.HasIndex(StringTable.Get(795240));

                b.ToTable(StringTable.Get(810344));
            });

            modelBuilder.Entity(StringTable.Get(776547), b =>
            {
                b.Property<int>(StringTable.Get(810486)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(810444));

                b.Property<string>(StringTable.Get(810390));

                b.Property<Guid>(StringTable.Get(810938));

                b.HasKey(StringTable.Get(810486));

                b.HasIndex(StringTable.Get(810938));

                b.ToTable(StringTable.Get(809575));
            });

            modelBuilder.Entity(StringTable.Get(776491), b =>
            {
                b.Property<Guid>(StringTable.Get(804177)).ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.Get(804133));

                b.Property<string>(StringTable.Get(804098));

                b.Property<bool>(StringTable.Get(804301));

                b.Property<DateTime>(StringTable.Get(803008));

                b.Property<string>(StringTable.Get(802987));

                b.Property<string>(StringTable.Get(803001));

                b.Property<string>(StringTable.Get(803541));

                b.Property<string>(StringTable.Get(803490));

                b.Property<int>(StringTable.Get(803514));

                b.Property<bool>(StringTable.Get(803508));

                b.Property<DateTime>(StringTable.Get(803459));

                b.Property<int>(StringTable.Get(806262));

                b.Property<string>(StringTable.Get(806871));

                b.Property<string>(StringTable.Get(805042));

                b.HasKey(StringTable.Get(804177));

                b.ToTable(StringTable.Get(805002));
            });

            // Two indexed non-key columns, one string and one Guid. Both relationships for this
            // entity further down use WithMany with no name, so the principals hold no collection
            // of these rows.
            modelBuilder.Entity(StringTable.Get(776878), b =>
            {
                b.Property<int>(StringTable.Get(805730)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(805378));

                b.Property<Guid>(StringTable.Get(805586));

                b.HasKey(StringTable.Get(805730));

                b.HasIndex(StringTable.Get(805378));

                b.HasIndex(StringTable.Get(805586));

                b.ToTable(StringTable.Get(805538));
            });

            modelBuilder.Entity(StringTable.Get(771452), b =>
            {
                b.Property<int>(StringTable.Get(816181)).ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(816807));

                b.Property<Guid>(StringTable.Get(815399));

                b.Property<string>(StringTable.Get(815365)).IsRequired();

                b.HasKey(StringTable.Get(816181));

                // HasAlternateKey puts a unique constraint over this Guid and string pair and
                // allows other entities to reference it. EF Core does not allow a key value of a
                // tracked entity to be changed, so both values are fixed once the row is saved.
                // The string is required because key columns cannot hold NULL.
                b.HasAlternateKey(StringTable.Get(815399), StringTable.Get(815365));

                // The alternate key's index leads with the Guid column, so a separate index serves
                // lookups by the string column alone.
                b.HasIndex(StringTable.Get(815365));

                b.ToTable(StringTable.Get(815633));
            });

            modelBuilder.Entity(StringTable.Get(770893), b =>
            {
                // An int and a Guid, each indexed. This entity's relationships further down mix
                // Restrict and Cascade.
                b.Property<int>(StringTable.Get(818372)).ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(818390));

                b.Property<Guid>(StringTable.Get(818705));

                b.HasKey(StringTable.Get(818372));

                b.HasIndex(StringTable.Get(818390));

                b.HasIndex(StringTable.Get(818705));

                b.ToTable(StringTable.Get(817314));
            });

            modelBuilder.Entity(StringTable.Get(773483), b =>
            {
                b.Property<int>(StringTable.Get(817778)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(812980));

                // IsRequired makes this string column NOT NULL, which it must be because it takes
                // part in the alternate key below.
                b.Property<string>(StringTable.Get(812739)).IsRequired();

                // The database default is built by parsing a Guid string, and the property is
                // marked ValueGeneratedOnAdd. When an entity is saved with Guid.Empty here, EF
                // Core leaves the column out of the INSERT and the database stores the default;
                // any other value is written as given. The property further down uses the same
                // default lookup key.
                b.Property<Guid>(StringTable.Get(811728)).ValueGeneratedOnAdd().HasDefaultValue(new Guid(StringTable.Get(814207)));

                b.Property<string>(StringTable.Get(814322)).IsRequired();

                b.Property<string>(StringTable.Get(813540)).IsRequired();

                b.Property<int>(StringTable.Get(813477));

                // The same pattern with an int. A value of 0 leaves the column out of the INSERT
                // and the database default of 0 applies, while a value such as 5 is sent and
                // stored.
                b.Property<int>(StringTable.Get(813259)).ValueGeneratedOnAdd().HasDefaultValue(0);

                b.Property<Guid>(StringTable.Get(813691));

                b.Property<Guid>(StringTable.Get(890262)).ValueGeneratedOnAdd().HasDefaultValue(new Guid(StringTable.Get(814207)));

                b.Property<Guid>(StringTable.Get(890666));

                b.HasKey(StringTable.Get(817778));

                // These five columns must be unique together. Two rows may share any four of the
                // values as long as the fifth differs. One of the five has a database default, so
                // rows saved without setting it all hold that default in this position.
                b.HasAlternateKey(StringTable.Get(812739), StringTable.Get(813691), StringTable.Get(811728), StringTable.Get(814322), StringTable.Get(813540));

                b.HasIndex(StringTable.Get(813691));

                b.ToTable(StringTable.Get(890639));
            });

            modelBuilder.Entity(StringTable.Get(773689), b =>
            {
                // This Guid key has no value generation, so the application must assign it before
                // saving. A second row saved with Guid.Empty would violate the primary key.
                b.Property<Guid>(StringTable.Get(890648));

                b.Property<string>(StringTable.Get(890654));

                b.Property<string>(StringTable.Get(890872));

                b.Property<bool>(StringTable.Get(890871));

                b.Property<bool>(StringTable.Get(889067));

                b.HasKey(StringTable.Get(890648));

                b.ToTable(StringTable.Get(889076));
            });

            modelBuilder.Entity(StringTable.Get(772704), b =>
            {
                // Another Guid key with no value generation, on an entity configured with WithOne
                // further down; its value comes from the application. Most of the other properties
                // are non-nullable booleans, so each row stores an explicit true or false for
                // them.
                b.Property<Guid>(StringTable.Get(889407));

                b.Property<int>(StringTable.Get(889591));

                b.Property<bool>(StringTable.Get(889483));

                b.Property<bool>(StringTable.Get(892379));

                b.Property<bool>(StringTable.Get(892341));

                b.Property<bool>(StringTable.Get(891173));

                b.Property<bool>(StringTable.Get(891340));

                b.Property<string>(StringTable.Get(891358));

                b.Property<string>(StringTable.Get(891507));

                b.Property<bool>(StringTable.Get(885769));

                b.Property<string>(StringTable.Get(885765));

                b.Property<string>(StringTable.Get(885086));

                b.Property<string>(StringTable.Get(885521));

                b.Property<bool>(StringTable.Get(885734));

                b.Property<bool>(StringTable.Get(885722));

                b.Property<string>(StringTable.Get(888411));

                // TimeSpan? maps to a nullable interval column.
                b.Property<TimeSpan?>(StringTable.Get(887271));

                b.Property<bool>(StringTable.Get(887168));

                b.Property<string>(StringTable.Get(886921));

                b.Property<string>(StringTable.Get(886940));

                b.Property<bool>(StringTable.Get(887785));

                b.Property<bool>(StringTable.Get(887332));

                b.Property<bool>(StringTable.Get(887311));

                b.Property<bool>(StringTable.Get(887314));

                b.Property<bool>(StringTable.Get(898988));

                b.Property<bool>(StringTable.Get(898608));

                b.Property<bool>(StringTable.Get(897364));

                b.Property<string>(StringTable.Get(897217));

                b.Property<bool>(StringTable.Get(897555));

                b.Property<string>(StringTable.Get(901000));

                b.Property<string>(StringTable.Get(900994));

                b.Property<string>(StringTable.Get(899472));

                b.Property<string>(StringTable.Get(899685));

                b.HasKey(StringTable.Get(889407));

                b.ToTable(StringTable.Get(899676));
            });

            modelBuilder.Entity(StringTable.Get(783427), b =>
            {
                b.Property<Guid>(StringTable.Get(894329));

                b.Property<bool>(StringTable.Get(894283));

                b.Property<string>(StringTable.Get(893226));

                b.Property<int>(StringTable.Get(892934));

                b.Property<bool>(StringTable.Get(896397));

                // long maps to bigint. This property is an ordinary column, not a key, so nothing
                // generates its value.
                b.Property<long>(StringTable.Get(896593));

                b.Property<string>(StringTable.Get(896737));

                b.Property<string>(StringTable.Get(896762));

                b.HasKey(StringTable.Get(894329));

                b.ToTable(StringTable.Get(895297));
            });

            modelBuilder.Entity(StringTable.Get(783946), b =>
            {
                b.Property<int>(StringTable.Get(895247)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(895882));

                b.Property<Guid>(StringTable.Get(906482));

                b.HasKey(StringTable.Get(895247));

                // A unique index lets the database hold at most one row per value of this Guid.
                // The relationship for this entity further down is configured with WithOne.
                b.HasIndex(StringTable.Get(906482)).IsUnique();

                b.ToTable(StringTable.Get(906434));
            });

            modelBuilder.Entity(StringTable.Get(784071), b =>
            {
                b.Property<int>(StringTable.Get(907193)).ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(907188));

                b.Property<Guid>(StringTable.Get(907146));

                b.Property<string>(StringTable.Get(907162));

                b.HasKey(StringTable.Get(907193));

                b.HasIndex(StringTable.Get(907146));

                b.ToTable(StringTable.Get(906969));
            });

            modelBuilder.Entity(StringTable.Get(783189), b =>
            {
                b.Property<int>(StringTable.Get(905422)).ValueGeneratedOnAdd();

                // Both DateTime? columns are nullable, so a row can leave either timestamp unset.
                b.Property<DateTime?>(StringTable.Get(908545));

                b.Property<Guid>(StringTable.Get(908567));

                b.Property<DateTime?>(StringTable.Get(908476));

                b.HasKey(StringTable.Get(905422));

                b.HasIndex(StringTable.Get(908567));

                b.ToTable(StringTable.Get(909146));
            });

            modelBuilder.Entity(StringTable.Get(786031), b =>
            {
                b.Property<int>(StringTable.Get(908818)).ValueGeneratedOnAdd();

                b.Property<int>(StringTable.Get(909032));

                b.Property<bool>(StringTable.Get(907270));

                b.Property<string>(StringTable.Get(907284));

                b.HasKey(StringTable.Get(908818));

                b.HasIndex(StringTable.Get(909032));

                b.ToTable(StringTable.Get(907497));
            });

            modelBuilder.Entity(StringTable.Get(785979), b =>
            {
                b.Property<Guid>(StringTable.Get(908192)).ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.Get(908216));

                b.Property<string>(StringTable.Get(908213));

                b.Property<Guid>(StringTable.Get(908188));

                b.Property<Guid>(StringTable.Get(907885));

                b.Property<string>(StringTable.Get(907890));

                b.Property<DateTime>(StringTable.Get(901458));

                b.Property<Guid>(StringTable.Get(901751));

                b.Property<int>(StringTable.Get(904628));

                b.HasKey(StringTable.Get(908192));

                b.HasIndex(StringTable.Get(908188));

                b.ToTable(StringTable.Get(904605));
            });

            modelBuilder.Entity(StringTable.Get(779539), b =>
            {
                b.Property<int>(StringTable.Get(904340)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(905043));

                b.Property<int>(StringTable.Get(905000));

                b.Property<string>(StringTable.Get(903987));

                b.Property<string>(StringTable.Get(915015));

                b.Property<DateTime>(StringTable.Get(913751));

                b.Property<string>(StringTable.Get(913687));

                b.Property<string>(StringTable.Get(913598));

                b.Property<bool>(StringTable.Get(914295));

                b.Property<string>(StringTable.Get(916116));

                b.Property<string>(StringTable.Get(910712));

                b.Property<Guid>(StringTable.Get(910718));

                b.Property<string>(StringTable.Get(911086));

                b.Property<string>(StringTable.Get(911088));

                b.Property<DateTime>(StringTable.Get(913173));

                b.Property<DateTime>(StringTable.Get(913382));

                b.Property<DateTime>(StringTable.Get(913063));

                // double maps to double precision, an 8-byte floating-point type.
                b.Property<double>(StringTable.Get(913073));

                b.Property<string>(StringTable.Get(912108));

                b.HasKey(StringTable.Get(904340));

                b.HasIndex(StringTable.Get(904340));

                b.HasIndex(StringTable.Get(910718));

                b.ToTable(StringTable.Get(912118));
            });

            modelBuilder.Entity(StringTable.Get(779459), b =>
            {
                b.Property<int>(StringTable.Get(858092)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(856194));

                b.Property<string>(StringTable.Get(856211));

                b.Property<DateTime>(StringTable.Get(859497));

                b.Property<double>(StringTable.Get(858447));

                b.Property<Guid>(StringTable.Get(858403));

                b.Property<int>(StringTable.Get(858873));

                b.Property<string>(StringTable.Get(853748));

                b.HasKey(StringTable.Get(858092));

                // Alternate key over a Guid and an int. Each column also has its own index, so a
                // query filtering on either one alone can use an index.
                b.HasAlternateKey(StringTable.Get(858403), StringTable.Get(858873));

                b.HasIndex(StringTable.Get(858403));

                b.HasIndex(StringTable.Get(858873));

                b.ToTable(StringTable.Get(853667));
            });

            modelBuilder.Entity(StringTable.Get(779917), b =>
            {
                b.Property<int>(StringTable.Get(853640)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(852178));

                b.Property<string>(StringTable.Get(855345));

                b.Property<DateTime>(StringTable.Get(854507));

                b.Property<Guid>(StringTable.Get(854477));

                b.Property<int>(StringTable.Get(854859));

                b.HasKey(StringTable.Get(853640));

                // Only the second column of this alternate key gets an extra index. The
                // constraint's own index is led by the first column and already covers lookups on
                // it.
                b.HasAlternateKey(StringTable.Get(854859), StringTable.Get(854477));

                b.HasIndex(StringTable.Get(854477));

                b.ToTable(StringTable.Get(854528));
            });

            modelBuilder.Entity(StringTable.Get(778577), b =>
            {
                b.Property<int>(StringTable.Get(854755)).ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.Get(866193));

                b.Property<string>(StringTable.Get(864594));

                b.Property<Guid>(StringTable.Get(868304));

                b.Property<int>(StringTable.Get(868256));

                b.HasKey(StringTable.Get(854755));

                b.HasIndex(StringTable.Get(868304));

                b.HasIndex(StringTable.Get(868256));

                b.ToTable(StringTable.Get(861454));
            });

            modelBuilder.Entity(StringTable.Get(778717), b =>
            {
                b.Property<int>(StringTable.Get(861572)).ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.Get(861589));

                b.Property<DateTime>(StringTable.Get(863327));

                b.Property<Guid>(StringTable.Get(862414));

                b.Property<Guid>(StringTable.Get(862773));

                b.Property<int>(StringTable.Get(873451));

                b.HasKey(StringTable.Get(861572));

                b.ToTable(StringTable.Get(876380));
            });

            modelBuilder.Entity(StringTable.Get(778645), b =>
            {
                b.Property<int>(StringTable.Get(876087)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(874612));

                b.Property<string>(StringTable.Get(874560));

                b.Property<DateTime>(StringTable.Get(874500));

                b.Property<DateTime>(StringTable.Get(870342));

                b.Property<string>(StringTable.Get(868591));

                b.Property<bool>(StringTable.Get(868594));

                b.Property<bool>(StringTable.Get(868974));

                b.Property<bool>(StringTable.Get(871901));

                b.Property<string>(StringTable.Get(872230));

                b.Property<string>(StringTable.Get(870703));

                b.Property<int>(StringTable.Get(870712));

                b.HasKey(StringTable.Get(876087));

                b.ToTable(StringTable.Get(870717));
            });

            modelBuilder.Entity(StringTable.Get(778335), b =>
            {
                b.Property<int>(StringTable.Get(871142)).ValueGeneratedOnAdd();

                // Two nullable doubles, where NULL means no value and is distinct from 0.0.
                b.Property<double?>(StringTable.Get(881743));

                b.Property<Guid>(StringTable.Get(882413));

                b.Property<string>(StringTable.Get(881054));

                b.Property<double?>(StringTable.Get(883742));

                b.HasKey(StringTable.Get(871142));

                b.HasIndex(StringTable.Get(882413));

                b.ToTable(StringTable.Get(884348));
            });

            modelBuilder.Entity(StringTable.Get(778805), b =>
            {
                b.Property<int>(StringTable.Get(877928)).ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.Get(877669));

                b.Property<DateTime>(StringTable.Get(877682));

                b.Property<bool>(StringTable.Get(876877));

                b.Property<string>(StringTable.Get(876727));

                b.Property<string>(StringTable.Get(879998));

                b.HasKey(StringTable.Get(877928));

                b.HasIndex(StringTable.Get(879998));

                b.ToTable(StringTable.Get(879372));
            });

            modelBuilder.Entity(StringTable.Get(780314), b =>
            {
                b.Property<string>(StringTable.Get(879350)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(879327)).IsConcurrencyToken();

                b.Property<string>(StringTable.Get(879264)).IsRequired();

                b.Property<string>(StringTable.Get(955572)).HasMaxLength(256);

                b.Property<string>(StringTable.Get(955532)).HasMaxLength(256);

                b.HasKey(StringTable.Get(879350));

                b.HasIndex(StringTable.Get(955532)).IsUnique().HasName(StringTable.Get(956281));

                b.ToTable(StringTable.Get(956201));

                // HasDiscriminator makes the required string column record which type each row
                // belongs to. Rows of this base type store the value given to HasValue, and EF
                // Core writes it on insert from the entity's type, so application code need not
                // set it.
                b.HasDiscriminator<string>(StringTable.Get(879264)).HasValue(StringTable.Get(954822));
            });

            modelBuilder.Entity(StringTable.Get(780471), b =>
            {
                // This entity's required string column is indexed. Its relationship further down
                // has no navigation on either side and cascades on delete.
                b.Property<int>(StringTable.Get(954406)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(954496));

                b.Property<string>(StringTable.Get(954522));

                b.Property<string>(StringTable.Get(954517)).IsRequired();

                b.HasKey(StringTable.Get(954406));

                b.HasIndex(StringTable.Get(954517));

                b.ToTable(StringTable.Get(955244));
            });

            modelBuilder.Entity(StringTable.Get(781047), b =>
            {
                b.Property<int>(StringTable.Get(955251)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(958302));

                b.Property<string>(StringTable.Get(951548));

                b.Property<string>(StringTable.Get(951517)).IsRequired();

                b.HasKey(StringTable.Get(955251));

                b.HasIndex(StringTable.Get(951517));

                b.ToTable(StringTable.Get(951508));
            });

            modelBuilder.Entity(StringTable.Get(726577), b =>
            {
                b.Property<string>(StringTable.Get(951176));

                b.Property<string>(StringTable.Get(951193));

                b.Property<string>(StringTable.Get(954271));

                b.Property<string>(StringTable.Get(953973)).IsRequired();

                // Composite primary key over the first two strings; the required third string is
                // indexed separately for lookups by it.
                b.HasKey(StringTable.Get(951176), StringTable.Get(951193));

                b.HasIndex(StringTable.Get(953973));

                b.ToTable(StringTable.Get(953917));
            });

            modelBuilder.Entity(StringTable.Get(725193), b =>
            {
                b.Property<string>(StringTable.Get(953862));

                b.Property<string>(StringTable.Get(954094));

                b.HasKey(StringTable.Get(953862), StringTable.Get(954094));

                b.HasIndex(StringTable.Get(954094));

                b.ToTable(StringTable.Get(954056));
            });

            modelBuilder.Entity(StringTable.Get(725128), b =>
            {
                b.Property<string>(StringTable.Get(963498));

                b.Property<string>(StringTable.Get(963473));

                b.Property<string>(StringTable.Get(963198));

                b.Property<string>(StringTable.Get(959794));

                // Three-column primary key, so a row is identified only by all three strings
                // together. The same pair of the first two values may appear with different third
                // values.
                b.HasKey(StringTable.Get(963498), StringTable.Get(963473), StringTable.Get(963198));

                b.ToTable(StringTable.Get(959764));
            });

            modelBuilder.Entity(StringTable.Get(722814), b =>
            {
                // A Guid key generated on add, an indexed Guid, an int and another Guid. The
                // relationship further down has a navigation only on this side.
                b.Property<Guid>(StringTable.Get(960371)).ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.Get(960408));

                b.Property<int>(StringTable.Get(959401));

                b.Property<Guid>(StringTable.Get(959394));

                b.HasKey(StringTable.Get(960371));

                b.HasIndex(StringTable.Get(960408));

                b.ToTable(StringTable.Get(959421));
            });

            modelBuilder.Entity(StringTable.Get(722698), b =>
            {
                b.Property<Guid>(StringTable.Get(959381)).ValueGeneratedOnAdd();

                b.Property<string>(StringTable.Get(959073));

                b.Property<string>(StringTable.Get(959101));

                b.HasKey(StringTable.Get(959381));

                b.ToTable(StringTable.Get(959094));
            });

            modelBuilder.Entity(StringTable.Get(721840), b =>
            {
                // HasBaseType makes this entity inherit the base type's key and properties, so it
                // declares only its two extra properties and no key of its own.
                b.HasBaseType(StringTable.Get(959061));

                b.Property<string>(StringTable.Get(961582));

                b.Property<bool>(StringTable.Get(960637));

                b.ToTable(StringTable.Get(971851));

                // HasDiscriminator with no arguments reuses the discriminator configured on the
                // base type. The value given here is what the discriminator column holds for rows
                // of this derived type.
                b.HasDiscriminator().HasValue(StringTable.Get(972559));
            });

            // From here on, each block reopens an entity declared above by the same lookup key and
            // adds only relationships. HasOne names the principal type and, when a second argument
            // is given, the navigation on this entity. WithMany names the collection on the
            // principal, and HasForeignKey names the column on this entity. Cascade means deleting
            // a principal row also deletes every dependent row that points at it.
            modelBuilder.Entity(StringTable.Get(756584), b =>
            {
                b.HasOne(StringTable.Get(971054), StringTable.Get(971368))
                    .WithMany(StringTable.Get(974337))
                    .HasForeignKey(StringTable.Get(974367))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(756574), b =>
            {
                b.HasOne(StringTable.Get(967767), StringTable.Get(968604))
                    .WithMany(StringTable.Get(968215))
                    .HasForeignKey(StringTable.Get(968413))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(766280), b =>
            {
                // These three relationships have no OnDelete, so EF Core chooses the behaviour
                // from whether each foreign key is required. Required keys cascade; optional ones
                // have their key set to null on tracked dependents. All three use the same lookup
                // key for the collection on their principals.
                b.HasOne(StringTable.Get(968359), StringTable.Get(967111))
                    .WithMany(StringTable.Get(967132))
                    .HasForeignKey(StringTable.Get(967461));

                b.HasOne(StringTable.Get(967484), StringTable.Get(967658))
                    .WithMany(StringTable.Get(967132))
                    .HasForeignKey(StringTable.Get(970141));

                b.HasOne(StringTable.Get(969891), StringTable.Get(969037))
                    .WithMany(StringTable.Get(967132))
                    .HasForeignKey(StringTable.Get(980249));
            });

            modelBuilder.Entity(StringTable.Get(766727), b =>
            {
                b.HasOne(StringTable.Get(980464), StringTable.Get(982061))
                    .WithMany(StringTable.Get(982073))
                    .HasForeignKey(StringTable.Get(982555))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(768386), b =>
            {
                b.HasOne(StringTable.Get(981428), StringTable.Get(981067))
                    .WithMany(StringTable.Get(981084))
                    .HasForeignKey(StringTable.Get(981686))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(768077), b =>
            {
                b.HasOne(StringTable.Get(976241), StringTable.Get(976349))
                    .WithMany(StringTable.Get(976289))
                    .HasForeignKey(StringTable.Get(976400))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(762981), b =>
            {
                // HasOne with only a type name means this entity exposes no navigation to its
                // principal. The foreign key and the cascade still apply in the database.
                b.HasOne(StringTable.Get(975224))
                    .WithMany(StringTable.Get(975155))
                    .HasForeignKey(StringTable.Get(975115))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(764067), b =>
            {
                b.HasOne(StringTable.Get(975353))
                    .WithMany(StringTable.Get(974970))
                    .HasForeignKey(StringTable.Get(978706))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(764781), b =>
            {
                // Both foreign keys of this composite-keyed entity cascade, so deleting either
                // principal removes the rows here that point at it. For example, if principal 7 on
                // the first side is deleted, every row whose first foreign key is 7 is deleted
                // too.
                b.HasOne(StringTable.Get(922901), StringTable.Get(923103))
                    .WithMany(StringTable.Get(923486))
                    .HasForeignKey(StringTable.Get(921901))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.Get(922081), StringTable.Get(925038))
                    .WithMany(StringTable.Get(924974))
                    .HasForeignKey(StringTable.Get(924983))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(775464), b =>
            {
                b.HasOne(StringTable.Get(925173))
                    .WithMany(StringTable.Get(924776))
                    .HasForeignKey(StringTable.Get(923821))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(776007), b =>
            {
                b.HasOne(StringTable.Get(924520), StringTable.Get(924463))
                    .WithMany(StringTable.Get(924434))
                    .HasForeignKey(StringTable.Get(918880))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(774752), b =>
            {
                b.HasOne(StringTable.Get(918887), StringTable.Get(917938))
                    .WithMany(StringTable.Get(917693))
                    .HasForeignKey(StringTable.Get(921063))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(776547), b =>
            {
                b.HasOne(StringTable.Get(921298), StringTable.Get(921220))
                    .WithMany(StringTable.Get(921245))
                    .HasForeignKey(StringTable.Get(919915))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(776878), b =>
            {
                // WithMany with a null name means the principal has no collection navigation back
                // to this entity. The first relationship leaves OnDelete to EF Core's default,
                // while the second cascades.
                b.HasOne(StringTable.Get(919910), StringTable.Get(919740))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(919703));

                b.HasOne(StringTable.Get(930348), StringTable.Get(930506))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(932216))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(771452), b =>
            {
                b.HasOne(StringTable.Get(932417), StringTable.Get(932600))
                    .WithMany(StringTable.Get(926116))
                    .HasForeignKey(StringTable.Get(926089))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.Get(926105), StringTable.Get(925775))
                    .WithMany(StringTable.Get(926116))
                    .HasForeignKey(StringTable.Get(925790))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(770893), b =>
            {
                // Restrict makes the delete of a principal fail while rows here still reference
                // it. The second foreign key into this entity cascades instead, so its two
                // principals behave differently on delete.
                b.HasOne(StringTable.Get(925725), StringTable.Get(929078))
                    .WithMany(StringTable.Get(929719))
                    .HasForeignKey(StringTable.Get(927864))
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(StringTable.Get(939420), StringTable.Get(939529))
                    .WithMany(StringTable.Get(929719))
                    .HasForeignKey(StringTable.Get(935101))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(773483), b =>
            {
                b.HasOne(StringTable.Get(935493), StringTable.Get(937082))
                    .WithMany(StringTable.Get(937075))
                    .HasForeignKey(StringTable.Get(936998))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(773689), b =>
            {
                // WithOne makes this a one-to-one relationship. HasForeignKey names the dependent
                // entity type first and then its foreign-key property, which fixes which table
                // holds the key, since EF Core cannot infer the side in a one-to-one.
                b.HasOne(StringTable.Get(937670), StringTable.Get(936041))
                    .WithOne(StringTable.Get(936805))
                    .HasForeignKey(StringTable.Get(936719), StringTable.Get(936903))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(772704), b =>
            {
                b.HasOne(StringTable.Get(947473), StringTable.Get(947226))
                    .WithOne(StringTable.Get(947432))
                    .HasForeignKey(StringTable.Get(947402), StringTable.Get(947170))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(783427), b =>
            {
                b.HasOne(StringTable.Get(949385), StringTable.Get(950062))
                    .WithOne(StringTable.Get(950076))
                    .HasForeignKey(StringTable.Get(950257), StringTable.Get(949832))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(783946), b =>
            {
                b.HasOne(StringTable.Get(949835), StringTable.Get(948800))
                    .WithOne(StringTable.Get(943782))
                    .HasForeignKey(StringTable.Get(942880), StringTable.Get(943069))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(784071), b =>
            {
                b.HasOne(StringTable.Get(942656), StringTable.Get(946032))
                    .WithMany(StringTable.Get(945998))
                    .HasForeignKey(StringTable.Get(944506))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(783189), b =>
            {
                b.HasOne(StringTable.Get(944853), StringTable.Get(1023050))
                    .WithMany(StringTable.Get(1023064))
                    .HasForeignKey(StringTable.Get(1023769))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(786031), b =>
            {
                b.HasOne(StringTable.Get(1022383), StringTable.Get(1022930))
                    .WithMany(StringTable.Get(1022890))
                    .HasForeignKey(StringTable.Get(1022648))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(785979), b =>
            {
                b.HasOne(StringTable.Get(1016855), StringTable.Get(1017411))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(1016635))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(779539), b =>
            {
                b.HasOne(StringTable.Get(1016379), StringTable.Get(1019362))
                    .WithMany(StringTable.Get(1019338))
                    .HasForeignKey(StringTable.Get(1019790))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(779459), b =>
            {
                // These two cascading relationships share the same collection lookup key on their
                // principals. A row here is deleted when either principal it references is
                // deleted.
                b.HasOne(StringTable.Get(1018516), StringTable.Get(1029464))
                    .WithMany(StringTable.Get(1028344))
                    .HasForeignKey(StringTable.Get(1028263))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.Get(1028934), StringTable.Get(1029091))
                    .WithMany(StringTable.Get(1028344))
                    .HasForeignKey(StringTable.Get(1032074))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(779917), b =>
            {
                b.HasOne(StringTable.Get(1032090), StringTable.Get(1030722))
                    .WithMany(StringTable.Get(1030665))
                    .HasForeignKey(StringTable.Get(1025064))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.Get(1025083), StringTable.Get(1025184))
                    .WithMany(StringTable.Get(1024067))
                    .HasForeignKey(StringTable.Get(1024668))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(778577), b =>
            {
                b.HasOne(StringTable.Get(1027076), StringTable.Get(1028067))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(1026311))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.Get(1026541), StringTable.Get(1026112))
                    .WithMany(StringTable.Get(1026635))
                    .HasForeignKey(StringTable.Get(1037950))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(778335), b =>
            {
                b.HasOne(StringTable.Get(1037899), StringTable.Get(1036621))
                    .WithMany(StringTable.Get(1036635))
                    .HasForeignKey(StringTable.Get(1036576))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(778805), b =>
            {
                // No OnDelete is set, so the default chosen from the foreign key's requiredness
                // applies, as for the earlier relationships without one.
                b.HasOne(StringTable.Get(1036595), StringTable.Get(1036680))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(1036685));
            });

            modelBuilder.Entity(StringTable.Get(780471), b =>
            {
                b.HasOne(StringTable.Get(1038391))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(1038548))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(781047), b =>
            {
                b.HasOne(StringTable.Get(1038507))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(1039205))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(726577), b =>
            {
                b.HasOne(StringTable.Get(1039066))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(1039001))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(725193), b =>
            {
                // Both relationships of this entity cascade, with no navigations on either side,
                // so deleting either principal deletes the matching rows here.
                b.HasOne(StringTable.Get(1034184))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(1032193))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.Get(1032744))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(1032895))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(725128), b =>
            {
                b.HasOne(StringTable.Get(1035453))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(1036149))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.Get(722814), b =>
            {
                // Cascades from its principal and has a navigation only on this side, because
                // WithMany is given no collection name.
                b.HasOne(StringTable.Get(1034928), StringTable.Get(1045835))
                    .WithMany((string) null)
                    .HasForeignKey(StringTable.Get(1045853))
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
