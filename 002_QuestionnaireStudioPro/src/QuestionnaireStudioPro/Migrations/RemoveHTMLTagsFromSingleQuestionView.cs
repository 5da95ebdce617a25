/*
 * Runs a raw SQL script against the database and records the full entity model that EF Core should
 * expect once that script has run. Up reads Update_getQuestionView.sql from the SQLProcedures
 * folder under the application's base directory and passes its whole text to the migration builder
 * as one SQL operation. BuildTargetModel only builds metadata on a ModelBuilder for the Npgsql
 * provider and emits no SQL. It works in two passes. The first declares each entity's scalar
 * properties, keys and indexes. The second revisits entities to wire their relationships, so every
 * principal type already exists when it is referenced. Apart from the first entity, all entity,
 * property, table and index names come from StringTable.bcoh calls rather than literals.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;
using System.IO;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to ApplicationDbContext, so only migration runs
    /// for that context pick it up. The Migration attribute's ID sets its place among that
    /// context's migrations, which EF Core applies in ascending ID order. Once Up succeeds, that ID
    /// is the value written to the migrations history table.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20190221124639_RemoveHTMLTagsFromSingleQuestionView")]
    public class RemoveHTMLTagsFromSingleQuestionView : Migration
    {
        /// <summary>
        /// EF Core calls Up whenever it collects this migration's operations. That happens when
        /// applying it to a database and also when generating a script from it, so the SQL file
        /// must be readable on the machine doing either.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The path is built from the application's base directory, not the current working
            // directory, so the SQLProcedures folder and this file must be copied into the build
            // output. For example, an application whose base directory is /app reads
            // /app/SQLProcedures/Update_getQuestionView.sql.
            string scriptPath =Path.Combine(AppDomain.CurrentDomain.BaseDirectory , "SQLProcedures","Update_getQuestionView.sql");

            // File.ReadAllText loads the script in one go and throws if the folder or file is
            // missing, which stops the migration before anything reaches the database. The text is
            // passed on unchanged as a single SQL operation, so every statement in the file is
            // sent together as one command.
            migrationBuilder.Sql(System.IO.File.ReadAllText(scriptPath));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// BuildTargetModel describes the model as it stands after this migration. Editing it
        /// changes only the model EF Core records for this migration, never the database schema
        /// directly.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These annotations apply to the whole model. SerialColumn turns integer keys marked
            // ValueGeneratedOnAdd into PostgreSQL serial columns. The default schema places every
            // table below in questionnaire_studio_pro, because none of the ToTable calls names a
            // schema. 63 is PostgreSQL's identifier limit, so EF Core shortens any generated index
            // or constraint name longer than 63 characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.1.1-rtm-30846")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("Relational:DefaultSchema", "questionnaire_studio_pro")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Every entity in this method is identified by a name string passed to Entity rather
            // than by a CLR type, so building this snapshot does not depend on the entity classes
            // as they exist now.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Entities.AdminAccess", b =>
                {
                    // Under the SerialColumn strategy this int key becomes a serial column. The
                    // database assigns 1, 2, 3 and so on at insert time and EF Core reads the
                    // value back, so new rows should leave ID at 0.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    // A non-nullable bool maps to a NOT NULL boolean column. A flag never set in
                    // code is saved as false rather than left empty.
                    b.Property<bool>("AssaignQuestion");

                    b.Property<bool>("CreateNewQuestion");

                    b.Property<bool>("IsSuperAdmin");

                    // Guid maps to PostgreSQL uuid. Because Guid is a non-nullable CLR type, each
                    // of the three Guid columns here is NOT NULL, so every row must carry a value
                    // for all of them.
                    b.Property<Guid>("QuestionnaireImplementationID");

                    // With neither IsRequired nor HasMaxLength, a string property maps to an
                    // unbounded, nullable text column.
                    b.Property<string>("Type");

                    b.Property<Guid>("UserID");

                    b.Property<Guid>("UserProjectID");

                    // HasKey makes ID the primary key, which also gives it a unique index. EF Core
                    // tracks instances by this value, so one context cannot track two objects with
                    // the same ID.
                    b.HasKey("ID");

                    b.ToTable("tblAdminAccess");
                });

            // From here on, each entity, property, index and table name is whatever the
            // corresponding StringTable.bcoh call returns, so the database identifiers follow
            // those return values. This first pass declares only scalar properties, keys and
            // indexes.
            modelBuilder.Entity(StringTable.bcoh(772040), b =>
                {
                    // A Guid key marked ValueGeneratedOnAdd is not a serial column, since
                    // SerialColumn affects integer types only. EF Core creates the Guid on the
                    // client when the entity is added, so the key is known before SaveChanges
                    // runs.
                    b.Property<Guid>(StringTable.bcoh(739252))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(737444));

                    b.Property<string>(StringTable.bcoh(737886));

                    b.Property<int>(StringTable.bcoh(737838));

                    b.Property<string>(StringTable.bcoh(737830));

                    b.Property<Guid>(StringTable.bcoh(737840));

                    b.Property<string>(StringTable.bcoh(737803));

                    b.Property<string>(StringTable.bcoh(740440));

                    b.Property<string>(StringTable.bcoh(740390));

                    b.Property<string>(StringTable.bcoh(740946));

                    b.Property<int>(StringTable.bcoh(739391));

                    b.HasKey(StringTable.bcoh(739252));

                    // A plain HasIndex is non-unique: many rows may share the indexed Guid, and
                    // lookups by it still avoid reading the whole table.
                    b.HasIndex(StringTable.bcoh(737840));

                    b.ToTable(StringTable.bcoh(739328));
                });

            // This entity repeats the earlier pattern on a smaller scale: a serial int key, one
            // indexed Guid and two nullable text columns. It is revisited in the second pass for a
            // cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(772023), b =>
                {
                    b.Property<int>(StringTable.bcoh(739562))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(750908));

                    b.Property<string>(StringTable.bcoh(750602));

                    b.Property<string>(StringTable.bcoh(750623));

                    b.HasKey(StringTable.bcoh(739562));

                    b.HasIndex(StringTable.bcoh(750908));

                    b.ToTable(StringTable.bcoh(750846));
                });

            // This entity has a string primary key and one other string column. SerialColumn does
            // not apply to strings, so no database sequence backs this key even though it is
            // marked as generated on add.
            modelBuilder.Entity(StringTable.bcoh(771662), b =>
                {
                    b.Property<string>(StringTable.bcoh(750784))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(750801));

                    b.HasKey(StringTable.bcoh(750784));

                    b.ToTable(StringTable.bcoh(750766));
                });

            // This entity carries the richest setup in the pass: a string key, a string
            // concurrency token, four strings limited to 256 characters, a nullable
            // DateTimeOffset, and five indexes, two of them given explicit names and one of those
            // unique.
            modelBuilder.Entity(StringTable.bcoh(770169), b =>
                {
                    b.Property<string>(StringTable.bcoh(749931))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(749926));

                    b.Property<string>(StringTable.bcoh(753552));

                    // int? maps to a nullable integer column, so rows may leave it empty. It is
                    // one of three nullable ints that each get their own index further down.
                    b.Property<int?>(StringTable.bcoh(751623));

                    // IsConcurrencyToken makes EF Core add this column's original value to the
                    // WHERE clause of every UPDATE and DELETE for the row. If another writer
                    // changed it first, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException. Nothing generates a new string token, so code
                    // must write a fresh value for later conflicts to be caught.
                    b.Property<string>(StringTable.bcoh(752154))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.bcoh(752363));

                    // Npgsql maps DateTime to timestamp without time zone, so the DateTime's Kind
                    // is not stored. A value saved as UTC and one saved as local time are
                    // indistinguishable when read back.
                    b.Property<DateTime>(StringTable.bcoh(746790));

                    b.Property<DateTime>(StringTable.bcoh(747383));

                    b.Property<string>(StringTable.bcoh(747351));

                    // HasMaxLength(256) makes the column character varying(256). EF Core does not
                    // check the length itself, so a 300-character value is rejected by PostgreSQL
                    // only when SaveChanges runs.
                    b.Property<string>(StringTable.bcoh(747111))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(746299));

                    b.Property<string>(StringTable.bcoh(746255));

                    b.Property<string>(StringTable.bcoh(746264));

                    b.Property<string>(StringTable.bcoh(746070));

                    b.Property<string>(StringTable.bcoh(748624));

                    b.Property<string>(StringTable.bcoh(748586));

                    b.Property<string>(StringTable.bcoh(748772));

                    b.Property<bool>(StringTable.bcoh(748796));

                    b.Property<bool>(StringTable.bcoh(749541));

                    b.Property<string>(StringTable.bcoh(749209));

                    b.Property<string>(StringTable.bcoh(747882));

                    b.Property<string>(StringTable.bcoh(747600));

                    b.Property<bool>(StringTable.bcoh(748181));

                    // A nullable DateTimeOffset maps to a nullable timestamp with time zone
                    // column. PostgreSQL stores it as a UTC instant, so the original offset itself
                    // is not kept.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(824338));

                    b.Property<string>(StringTable.bcoh(824546))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(825334))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(823822));

                    b.Property<string>(StringTable.bcoh(826845));

                    b.Property<bool>(StringTable.bcoh(826798));

                    b.Property<string>(StringTable.bcoh(827123));

                    b.Property<string>(StringTable.bcoh(827088));

                    b.Property<string>(StringTable.bcoh(825778));

                    b.Property<int?>(StringTable.bcoh(826199));

                    b.Property<string>(StringTable.bcoh(826162));

                    b.Property<string>(StringTable.bcoh(826138));

                    b.Property<string>(StringTable.bcoh(826343));

                    b.Property<string>(StringTable.bcoh(826062));

                    b.Property<string>(StringTable.bcoh(826030));

                    b.Property<string>(StringTable.bcoh(820607));

                    b.Property<bool>(StringTable.bcoh(820482));

                    b.Property<string>(StringTable.bcoh(820499));

                    b.Property<string>(StringTable.bcoh(820709))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(820383));

                    b.Property<string>(StringTable.bcoh(820842));

                    b.HasKey(StringTable.bcoh(749931));

                    b.HasIndex(StringTable.bcoh(751623));

                    b.HasIndex(StringTable.bcoh(752363));

                    // HasName fixes the database name of this non-unique index, so it does not
                    // depend on the name EF Core would otherwise derive from the table and column.
                    b.HasIndex(StringTable.bcoh(824546))
                        .HasName(StringTable.bcoh(820749));

                    // The unique index rejects a second row whose value in this 256-length column
                    // matches an existing one; the insert fails with a DbUpdateException. Because
                    // the column is nullable and PostgreSQL does not treat NULLs as equal in a
                    // unique index, any number of rows may leave it NULL.
                    b.HasIndex(StringTable.bcoh(825334))
                        .IsUnique()
                        .HasName(StringTable.bcoh(819348));

                    // The third nullable int index. An index over a nullable column still stores
                    // its NULL entries, so a filter for empty values can use it too.
                    b.HasIndex(StringTable.bcoh(826199));

                    b.ToTable(StringTable.bcoh(820091));
                });

            // This entity declares three unbounded text columns and no index beyond its primary
            // key, so a query filtering on any of those columns reads the whole table.
            modelBuilder.Entity(StringTable.bcoh(770956), b =>
                {
                    b.Property<int>(StringTable.bcoh(822672))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(822392));

                    b.Property<string>(StringTable.bcoh(822388));

                    b.Property<string>(StringTable.bcoh(821513));

                    b.HasKey(StringTable.bcoh(822672));

                    b.ToTable(StringTable.bcoh(821532));
                });

            // Its int property is indexed, and the second pass gives this entity a relationship
            // that cascades deletes.
            modelBuilder.Entity(StringTable.bcoh(770637), b =>
                {
                    b.Property<int>(StringTable.bcoh(821432))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(821424));

                    b.Property<string>(StringTable.bcoh(821404));

                    b.Property<int>(StringTable.bcoh(821842));

                    b.HasKey(StringTable.bcoh(821432));

                    b.HasIndex(StringTable.bcoh(821842));

                    b.ToTable(StringTable.bcoh(821820));
                });

            // This entity is the smallest shape in the pass: a serial key, a bool stored as NOT
            // NULL and one nullable text column.
            modelBuilder.Entity(StringTable.bcoh(770774), b =>
                {
                    b.Property<int>(StringTable.bcoh(832931))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(833235));

                    b.Property<string>(StringTable.bcoh(831898));

                    b.HasKey(StringTable.bcoh(832931));

                    b.ToTable(StringTable.bcoh(831903));
                });

            // This wide entity has only its primary key as an index. It mixes four non-nullable
            // ints, several bools and two DateTime columns, all of which must hold a value in
            // every row.
            modelBuilder.Entity(StringTable.bcoh(785701), b =>
                {
                    b.Property<int>(StringTable.bcoh(832442))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(832128));

                    b.Property<string>(StringTable.bcoh(834937));

                    b.Property<string>(StringTable.bcoh(834929));

                    // A non-nullable DateTime is never stored as NULL. A property left unset in
                    // code is saved as DateTime.MinValue instead.
                    b.Property<DateTime>(StringTable.bcoh(834886));

                    b.Property<string>(StringTable.bcoh(835509));

                    b.Property<bool>(StringTable.bcoh(835486));

                    b.Property<bool>(StringTable.bcoh(835231));

                    b.Property<bool>(StringTable.bcoh(833622));

                    b.Property<string>(StringTable.bcoh(834158));

                    b.Property<int>(StringTable.bcoh(834161));

                    b.Property<string>(StringTable.bcoh(834122));

                    b.Property<DateTime>(StringTable.bcoh(828790));

                    b.Property<string>(StringTable.bcoh(828722));

                    b.Property<string>(StringTable.bcoh(828470));

                    b.Property<int>(StringTable.bcoh(829430));

                    b.Property<string>(StringTable.bcoh(829390));

                    b.Property<string>(StringTable.bcoh(829135));

                    b.Property<string>(StringTable.bcoh(827944));

                    b.HasKey(StringTable.bcoh(832442));

                    b.ToTable(StringTable.bcoh(827943));
                });

            // Two ints and two strings sit beside the serial key with no further index. Neither
            // int column is indexed, whatever it holds.
            modelBuilder.Entity(StringTable.bcoh(785630), b =>
                {
                    b.Property<int>(StringTable.bcoh(830720))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(830957));

                    b.Property<string>(StringTable.bcoh(830923));

                    b.Property<int>(StringTable.bcoh(831243));

                    b.Property<int>(StringTable.bcoh(829464));

                    b.HasKey(StringTable.bcoh(830720));

                    b.ToTable(StringTable.bcoh(829469));
                });

            // A Guid key is generated on the client, and a second Guid is indexed. The second pass
            // attaches a cascading relationship to this entity.
            modelBuilder.Entity(StringTable.bcoh(784384), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(829643))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(829639));

                    b.Property<int>(StringTable.bcoh(829610));

                    b.Property<string>(StringTable.bcoh(829602));

                    b.HasKey(StringTable.bcoh(829643));

                    b.HasIndex(StringTable.bcoh(829639));

                    b.ToTable(StringTable.bcoh(830086));
                });

            // This entity follows the same Guid-key pattern with an indexed Guid, plus one int and
            // several nullable text columns.
            modelBuilder.Entity(StringTable.bcoh(785284), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(841105))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(840805));

                    b.Property<string>(StringTable.bcoh(841561));

                    b.Property<string>(StringTable.bcoh(841449));

                    b.Property<int>(StringTable.bcoh(840066));

                    b.Property<Guid>(StringTable.bcoh(840304));

                    b.Property<string>(StringTable.bcoh(842986));

                    b.Property<string>(StringTable.bcoh(842980));

                    b.HasKey(StringTable.bcoh(841105));

                    b.HasIndex(StringTable.bcoh(840304));

                    b.ToTable(StringTable.bcoh(842998));
                });

            // Four of this entity's Guid properties besides the key are non-nullable, but only one
            // of them is indexed. Filters on the other three scan the table.
            modelBuilder.Entity(StringTable.bcoh(779737), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(843410))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(841942));

                    b.Property<string>(StringTable.bcoh(841857));

                    b.Property<Guid>(StringTable.bcoh(836059));

                    b.Property<string>(StringTable.bcoh(836019));

                    b.Property<Guid>(StringTable.bcoh(835981));

                    b.Property<Guid>(StringTable.bcoh(835974));

                    b.Property<DateTime>(StringTable.bcoh(836389));

                    b.Property<Guid>(StringTable.bcoh(836549));

                    b.HasKey(StringTable.bcoh(843410));

                    b.HasIndex(StringTable.bcoh(835974));

                    b.ToTable(StringTable.bcoh(836522));
                });

            // This entity holds a byte array alongside several timestamps, all behind a
            // client-generated Guid key.
            modelBuilder.Entity(StringTable.bcoh(779403), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(836514))
                        .ValueGeneratedOnAdd();

                    // byte[] maps to bytea, which has no length limit here. EF Core compares byte
                    // arrays by content when detecting changes, so assigning an equal copy of the
                    // array is not treated as an update.
                    b.Property<byte[]>(StringTable.bcoh(836486));

                    b.Property<bool>(StringTable.bcoh(836175));

                    b.Property<DateTime>(StringTable.bcoh(839095));

                    b.Property<string>(StringTable.bcoh(838858));

                    b.Property<string>(StringTable.bcoh(839634));

                    b.Property<DateTime>(StringTable.bcoh(839206));

                    b.Property<DateTime>(StringTable.bcoh(837927));

                    b.Property<string>(StringTable.bcoh(838090));

                    b.HasKey(StringTable.bcoh(836514));

                    b.ToTable(StringTable.bcoh(838101));
                });

            // Under SerialColumn a long key becomes bigserial, backed by a 64-bit sequence, so it
            // does not run out at 2,147,483,647 the way an int serial key would.
            modelBuilder.Entity(StringTable.bcoh(780145), b =>
                {
                    b.Property<long>(StringTable.bcoh(838454))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(838406));

                    b.Property<string>(StringTable.bcoh(838650));

                    b.Property<bool>(StringTable.bcoh(838321));

                    b.Property<DateTime>(StringTable.bcoh(848910));

                    b.Property<string>(StringTable.bcoh(849124));

                    b.Property<string>(StringTable.bcoh(849087));

                    b.Property<string>(StringTable.bcoh(849053));

                    b.Property<string>(StringTable.bcoh(849041));

                    b.HasKey(StringTable.bcoh(838454));

                    b.ToTable(StringTable.bcoh(851315));
                });

            // Here a serial key carries one timestamp and three nullable text columns, with no
            // secondary index.
            modelBuilder.Entity(StringTable.bcoh(778512), b =>
                {
                    b.Property<int>(StringTable.bcoh(851265))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(851615));

                    b.Property<DateTime>(StringTable.bcoh(850319));

                    b.Property<string>(StringTable.bcoh(850167));

                    b.Property<string>(StringTable.bcoh(850114));

                    b.HasKey(StringTable.bcoh(851265));

                    b.ToTable(StringTable.bcoh(850481));
                });

            // A wider variant of the previous shape: a serial key, three non-nullable DateTime
            // columns, two bools, one int and several text columns, none of them indexed.
            modelBuilder.Entity(StringTable.bcoh(778473), b =>
                {
                    b.Property<int>(StringTable.bcoh(850455))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(850631));

                    b.Property<string>(StringTable.bcoh(845428));

                    b.Property<DateTime>(StringTable.bcoh(844431));

                    b.Property<string>(StringTable.bcoh(846947));

                    b.Property<bool>(StringTable.bcoh(847418));

                    b.Property<bool>(StringTable.bcoh(846686));

                    b.Property<string>(StringTable.bcoh(846835));

                    b.Property<string>(StringTable.bcoh(791793));

                    b.Property<DateTime>(StringTable.bcoh(792433));

                    b.Property<DateTime>(StringTable.bcoh(792322));

                    b.Property<string>(StringTable.bcoh(792350));

                    b.Property<int>(StringTable.bcoh(792340));

                    b.HasKey(StringTable.bcoh(850455));

                    b.ToTable(StringTable.bcoh(792516));
                });

            // The entity has only a serial key and one nullable text column.
            modelBuilder.Entity(StringTable.bcoh(778457), b =>
                {
                    b.Property<int>(StringTable.bcoh(792269))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(790965));

                    b.HasKey(StringTable.bcoh(792269));

                    b.ToTable(StringTable.bcoh(791445));
                });

            // Its indexed int is one of two ints. The second pass links this entity to a principal
            // that has no navigation back from this side.
            modelBuilder.Entity(StringTable.bcoh(778370), b =>
                {
                    b.Property<int>(StringTable.bcoh(791104))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(794476));

                    b.Property<string>(StringTable.bcoh(794138));

                    b.Property<int>(StringTable.bcoh(793074));

                    b.Property<int>(StringTable.bcoh(793040));

                    b.HasKey(StringTable.bcoh(791104));

                    // Only the first of the two int properties is indexed. A query filtering on
                    // the other one alone cannot use an index.
                    b.HasIndex(StringTable.bcoh(793074));

                    b.ToTable(StringTable.bcoh(792992));
                });

            // Neither property of the two-part key is generated, so both values must be set before
            // insert. The key forbids two rows with the same pair but allows either value to
            // repeat on its own.
            modelBuilder.Entity(StringTable.bcoh(727019), b =>
                {
                    b.Property<int>(StringTable.bcoh(792739));

                    b.Property<int>(StringTable.bcoh(793133));

                    b.HasKey(StringTable.bcoh(792739), StringTable.bcoh(793133));

                    // The primary key's index leads with the first key property, so it cannot
                    // serve lookups on the second property alone. This separate index covers those
                    // lookups.
                    b.HasIndex(StringTable.bcoh(793133));

                    b.ToTable(StringTable.bcoh(787621));
                });

            // Another serial-key entity with an indexed int. Its relationship in the second pass
            // names only the principal type, with no navigation property.
            modelBuilder.Entity(StringTable.bcoh(726915), b =>
                {
                    b.Property<int>(StringTable.bcoh(787603))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(788216));

                    b.Property<int>(StringTable.bcoh(787399));

                    b.Property<int>(StringTable.bcoh(790140));

                    b.HasKey(StringTable.bcoh(787603));

                    b.HasIndex(StringTable.bcoh(787399));

                    b.ToTable(StringTable.bcoh(790081));
                });

            // Another small entity: a serial key, an indexed int and one text column, revisited
            // later for a cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(728540), b =>
                {
                    b.Property<int>(StringTable.bcoh(788975))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(789350));

                    b.Property<string>(StringTable.bcoh(789230));

                    b.HasKey(StringTable.bcoh(788975));

                    b.HasIndex(StringTable.bcoh(789350));

                    b.ToTable(StringTable.bcoh(798731));
                });

            // This entity holds two non-nullable timestamps and four text columns behind a serial
            // key. No secondary index is declared.
            modelBuilder.Entity(StringTable.bcoh(729063), b =>
                {
                    b.Property<int>(StringTable.bcoh(799673))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(799354));

                    b.Property<string>(StringTable.bcoh(799346));

                    b.Property<DateTime>(StringTable.bcoh(799287));

                    b.Property<DateTime>(StringTable.bcoh(799250));

                    b.Property<string>(StringTable.bcoh(801034));

                    b.Property<string>(StringTable.bcoh(800946));

                    b.HasKey(StringTable.bcoh(799673));

                    b.ToTable(StringTable.bcoh(800951));
                });

            // The widest Guid-key entity mixes bools, ints, strings, a float and a Guid, and only
            // that Guid is indexed.
            modelBuilder.Entity(StringTable.bcoh(728986), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(801409))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(795989));

                    b.Property<bool>(StringTable.bcoh(796281));

                    b.Property<string>(StringTable.bcoh(796397));

                    b.Property<string>(StringTable.bcoh(796412));

                    b.Property<string>(StringTable.bcoh(796292));

                    b.Property<bool>(StringTable.bcoh(794651));

                    b.Property<bool>(StringTable.bcoh(798540));

                    b.Property<int>(StringTable.bcoh(797255));

                    b.Property<int>(StringTable.bcoh(797360));

                    b.Property<string>(StringTable.bcoh(797342));

                    b.Property<int>(StringTable.bcoh(808314));

                    b.Property<int>(StringTable.bcoh(808205));

                    b.Property<Guid>(StringTable.bcoh(808217));

                    b.Property<int>(StringTable.bcoh(808425));

                    b.Property<string>(StringTable.bcoh(808418));

                    b.Property<int>(StringTable.bcoh(808540));

                    b.Property<string>(StringTable.bcoh(807311));

                    // float maps to PostgreSQL real, a 4-byte type holding about six to seven
                    // significant digits, so values with more digits come back rounded.
                    b.Property<float>(StringTable.bcoh(807818));

                    b.Property<string>(StringTable.bcoh(807825));

                    b.Property<string>(StringTable.bcoh(810327));

                    b.Property<int>(StringTable.bcoh(810703));

                    b.HasKey(StringTable.bcoh(801409));

                    b.HasIndex(StringTable.bcoh(808217));

                    b.ToTable(StringTable.bcoh(810646));
                });

            // This entity has a serial key, two text columns and an indexed Guid, and takes part
            // in a cascading relationship in the second pass.
            modelBuilder.Entity(StringTable.bcoh(728649), b =>
                {
                    b.Property<int>(StringTable.bcoh(809284))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(809553));

                    b.Property<string>(StringTable.bcoh(809535));

                    b.Property<Guid>(StringTable.bcoh(804193));

                    b.HasKey(StringTable.bcoh(809284));

                    b.HasIndex(StringTable.bcoh(804193));

                    b.ToTable(StringTable.bcoh(804360));
                });

            // A Guid-key entity with three non-nullable timestamps, two ints and two bools. It
            // declares no secondary index, so every filter except one on the key scans the table.
            modelBuilder.Entity(StringTable.bcoh(727300), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(806236))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(806514));

                    b.Property<string>(StringTable.bcoh(806479));

                    b.Property<bool>(StringTable.bcoh(805744));

                    b.Property<DateTime>(StringTable.bcoh(816593));

                    b.Property<string>(StringTable.bcoh(816568));

                    b.Property<string>(StringTable.bcoh(816935));

                    b.Property<string>(StringTable.bcoh(816667));

                    b.Property<string>(StringTable.bcoh(815867));

                    b.Property<int>(StringTable.bcoh(818506));

                    b.Property<bool>(StringTable.bcoh(818486));

                    b.Property<DateTime>(StringTable.bcoh(818342));

                    b.Property<int>(StringTable.bcoh(812518));

                    b.Property<string>(StringTable.bcoh(812454));

                    b.Property<string>(StringTable.bcoh(811270));

                    b.HasKey(StringTable.bcoh(806236));

                    b.ToTable(StringTable.bcoh(811470));
                });

            // Both non-key properties are indexed separately. The second pass gives this entity
            // two relationships with no collection navigation on the principal side.
            modelBuilder.Entity(StringTable.bcoh(727854), b =>
                {
                    b.Property<int>(StringTable.bcoh(811437))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(811787));

                    b.Property<Guid>(StringTable.bcoh(811805));

                    b.HasKey(StringTable.bcoh(811437));

                    b.HasIndex(StringTable.bcoh(811787));

                    b.HasIndex(StringTable.bcoh(811805));

                    b.ToTable(StringTable.bcoh(890132));
                });

            // This entity combines a serial key with an alternate key over a Guid and a required
            // string.
            modelBuilder.Entity(StringTable.bcoh(727986), b =>
                {
                    b.Property<int>(StringTable.bcoh(889426))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(892728));

                    b.Property<Guid>(StringTable.bcoh(891056));

                    // Key properties cannot be null. This string is part of the alternate key
                    // declared below, so it is recorded as required and maps to a NOT NULL column.
                    b.Property<string>(StringTable.bcoh(891562))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(889426));

                    // HasAlternateKey adds a unique constraint over the Guid and string together,
                    // so a pair may appear only once. EF Core treats alternate key values as
                    // read-only once saved, so changing either one on a tracked entity makes
                    // SaveChanges throw.
                    b.HasAlternateKey(StringTable.bcoh(891056), StringTable.bcoh(891562));

                    // The alternate key's unique index leads with the Guid, so this extra index
                    // serves lookups by the string alone.
                    b.HasIndex(StringTable.bcoh(891562));

                    b.ToTable(StringTable.bcoh(886085));
                });

            // This entity has two indexed properties, an int and a Guid. In the second pass one of
            // its relationships restricts deletes while the other cascades.
            modelBuilder.Entity(StringTable.bcoh(722414), b =>
                {
                    b.Property<int>(StringTable.bcoh(886033))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(886268));

                    b.Property<Guid>(StringTable.bcoh(886263));

                    b.HasKey(StringTable.bcoh(886033));

                    b.HasIndex(StringTable.bcoh(886268));

                    b.HasIndex(StringTable.bcoh(886263));

                    b.ToTable(StringTable.bcoh(886544));
                });

            // This entity has the most constrained shape: three required strings, database
            // defaults on two Guids and one int, and a five-part alternate key.
            modelBuilder.Entity(StringTable.bcoh(722113), b =>
                {
                    b.Property<int>(StringTable.bcoh(886779))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(887189));

                    b.Property<string>(StringTable.bcoh(886880))
                        .IsRequired();

                    // The Guid constructor parses the string from StringTable.bcoh when this model
                    // is built, so a string that is not a valid Guid throws FormatException there.
                    // With ValueGeneratedOnAdd plus a default, EF Core omits this column from the
                    // INSERT while the property still holds its CLR default, and the database
                    // default fills it.
                    b.Property<Guid>(StringTable.bcoh(898210))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(898864)));

                    b.Property<string>(StringTable.bcoh(899048))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(899068))
                        .IsRequired();

                    b.Property<int>(StringTable.bcoh(899023));

                    // Because the default is 0, the same as an unset int, the two cases look
                    // alike. Setting the property to 5 sends 5, while leaving it or setting it to
                    // 0 omits the column and the database stores its default of 0.
                    b.Property<int>(StringTable.bcoh(897369))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(897675));

                    // This Guid passes the same argument to StringTable.bcoh as the earlier
                    // defaulted Guid, and it is likewise left out of the INSERT while unset so the
                    // database default applies.
                    b.Property<Guid>(StringTable.bcoh(894332))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(898864)));

                    b.Property<Guid>(StringTable.bcoh(894297));

                    b.HasKey(StringTable.bcoh(886779));

                    // The five properties together must be unique and become read-only once saved.
                    // Two of them have database defaults, so when code leaves them unset their
                    // stored values are read back after the insert.
                    b.HasAlternateKey(StringTable.bcoh(886880), StringTable.bcoh(897675), StringTable.bcoh(898210), StringTable.bcoh(899048), StringTable.bcoh(899068));

                    // The alternate key's index leads with a different property, so this index is
                    // needed to look rows up by this Guid alone.
                    b.HasIndex(StringTable.bcoh(897675));

                    b.ToTable(StringTable.bcoh(894818));
                });

            // The Guid key has no ValueGeneratedOnAdd, so EF Core will not create it, and code
            // must assign it before saving. This entity takes part in a one-to-one relationship in
            // the second pass.
            modelBuilder.Entity(StringTable.bcoh(722938), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(894792));

                    b.Property<string>(StringTable.bcoh(892983));

                    b.Property<string>(StringTable.bcoh(893941));

                    b.Property<bool>(StringTable.bcoh(896112));

                    b.Property<bool>(StringTable.bcoh(907011));

                    b.HasKey(StringTable.bcoh(894792));

                    b.ToTable(StringTable.bcoh(907258));
                });

            // This entity has a key that is not generated and a long run of bool, string and one
            // interval column. Every bool is NOT NULL and defaults to false when left unset.
            modelBuilder.Entity(StringTable.bcoh(722612), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(905510));

                    b.Property<int>(StringTable.bcoh(905522));

                    b.Property<bool>(StringTable.bcoh(905409));

                    b.Property<bool>(StringTable.bcoh(905377));

                    b.Property<bool>(StringTable.bcoh(905970));

                    b.Property<bool>(StringTable.bcoh(905906));

                    b.Property<bool>(StringTable.bcoh(905869));

                    b.Property<string>(StringTable.bcoh(907853));

                    b.Property<string>(StringTable.bcoh(907859));

                    b.Property<bool>(StringTable.bcoh(907827));

                    b.Property<string>(StringTable.bcoh(902651));

                    b.Property<string>(StringTable.bcoh(902597));

                    b.Property<string>(StringTable.bcoh(903019));

                    b.Property<bool>(StringTable.bcoh(901615));

                    b.Property<bool>(StringTable.bcoh(901283));

                    b.Property<string>(StringTable.bcoh(901296));

                    // A nullable TimeSpan maps to PostgreSQL interval. An interval of 1 day 2
                    // hours, for example, reads back as the TimeSpan 1.02:00:00.
                    b.Property<TimeSpan?>(StringTable.bcoh(901253));

                    b.Property<bool>(StringTable.bcoh(901984));

                    b.Property<string>(StringTable.bcoh(902005));

                    b.Property<string>(StringTable.bcoh(901978));

                    b.Property<bool>(StringTable.bcoh(904253));

                    b.Property<bool>(StringTable.bcoh(904193));

                    b.Property<bool>(StringTable.bcoh(904435));

                    b.Property<bool>(StringTable.bcoh(903341));

                    b.Property<bool>(StringTable.bcoh(914715));

                    b.Property<bool>(StringTable.bcoh(915275));

                    b.Property<bool>(StringTable.bcoh(915453));

                    b.Property<string>(StringTable.bcoh(913851));

                    b.Property<bool>(StringTable.bcoh(916521));

                    b.Property<string>(StringTable.bcoh(916489));

                    b.Property<string>(StringTable.bcoh(916716));

                    b.Property<string>(StringTable.bcoh(916687));

                    b.Property<string>(StringTable.bcoh(917215));

                    b.HasKey(StringTable.bcoh(905510));

                    b.ToTable(StringTable.bcoh(917163));
                });

            // The key must be supplied by code here as well. This entity is the third that joins a
            // one-to-one relationship in the second pass.
            modelBuilder.Entity(StringTable.bcoh(721023), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(917143));

                    b.Property<bool>(StringTable.bcoh(915687));

                    b.Property<string>(StringTable.bcoh(915978));

                    b.Property<int>(StringTable.bcoh(916205));

                    b.Property<bool>(StringTable.bcoh(916199));

                    // long maps to bigint, a 64-bit NOT NULL column, so values beyond the int
                    // range fit.
                    b.Property<long>(StringTable.bcoh(916173));

                    b.Property<string>(StringTable.bcoh(910542));

                    b.Property<string>(StringTable.bcoh(910914));

                    b.HasKey(StringTable.bcoh(917143));

                    b.ToTable(StringTable.bcoh(909456));
                });

            // This entity has a serial key, a text column and a Guid with a unique index. The
            // unique index allows at most one row per Guid value, and this entity also takes part
            // in a one-to-one relationship in the second pass.
            modelBuilder.Entity(StringTable.bcoh(721137), b =>
                {
                    b.Property<int>(StringTable.bcoh(910161))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(909984));

                    b.Property<Guid>(StringTable.bcoh(910011));

                    b.HasKey(StringTable.bcoh(910161));

                    // IsUnique turns a second row with the same Guid into a database error on
                    // insert, rather than a silent duplicate.
                    b.HasIndex(StringTable.bcoh(910011))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(913165));
                });

            // The indexed Guid here is one of three non-key properties, and the second pass gives
            // this entity a cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(724313), b =>
                {
                    b.Property<int>(StringTable.bcoh(911902))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(857139));

                    b.Property<Guid>(StringTable.bcoh(856261));

                    b.Property<string>(StringTable.bcoh(856226));

                    b.HasKey(StringTable.bcoh(911902));

                    b.HasIndex(StringTable.bcoh(856261));

                    b.ToTable(StringTable.bcoh(856240));
                });

            modelBuilder.Entity(StringTable.bcoh(724251), b =>
                {
                    b.Property<int>(StringTable.bcoh(856208))
                        .ValueGeneratedOnAdd();

                    // DateTime? gives a nullable timestamp column, unlike the non-nullable
                    // DateTime properties elsewhere, so a row may leave this value empty.
                    b.Property<DateTime?>(StringTable.bcoh(856943));

                    b.Property<Guid>(StringTable.bcoh(858468));

                    b.Property<DateTime?>(StringTable.bcoh(858430));

                    b.HasKey(StringTable.bcoh(856208));

                    b.HasIndex(StringTable.bcoh(858468));

                    b.ToTable(StringTable.bcoh(858390));
                });

            // The indexed int is the only indexed non-key property of this small entity.
            modelBuilder.Entity(StringTable.bcoh(723131), b =>
                {
                    b.Property<int>(StringTable.bcoh(859127))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(859077));

                    b.Property<bool>(StringTable.bcoh(859057));

                    b.Property<string>(StringTable.bcoh(853288));

                    b.HasKey(StringTable.bcoh(859127));

                    b.HasIndex(StringTable.bcoh(859077));

                    b.ToTable(StringTable.bcoh(853675));
                });

            // Only one of this entity's four non-key Guid properties is indexed. Its relationship
            // in the second pass has no collection navigation on the principal side.
            modelBuilder.Entity(StringTable.bcoh(723821), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(865459))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(865419));

                    b.Property<string>(StringTable.bcoh(865436));

                    b.Property<Guid>(StringTable.bcoh(866152));

                    b.Property<Guid>(StringTable.bcoh(865858));

                    b.Property<string>(StringTable.bcoh(864367));

                    b.Property<DateTime>(StringTable.bcoh(866740));

                    b.Property<Guid>(StringTable.bcoh(861227));

                    b.Property<int>(StringTable.bcoh(863998));

                    b.HasKey(StringTable.bcoh(865459));

                    b.HasIndex(StringTable.bcoh(866152));

                    b.ToTable(StringTable.bcoh(862417));
                });

            // The wide entity behind this builder combines strings, timestamps, a Guid and a
            // double behind a serial key.
            modelBuilder.Entity(StringTable.bcoh(735011), b =>
                {
                    b.Property<int>(StringTable.bcoh(862356))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(873862));

                    b.Property<string>(StringTable.bcoh(873883));

                    b.Property<string>(StringTable.bcoh(873560));

                    b.Property<DateTime>(StringTable.bcoh(874495));

                    b.Property<string>(StringTable.bcoh(874141));

                    b.Property<string>(StringTable.bcoh(872699));

                    b.Property<bool>(StringTable.bcoh(873205));

                    b.Property<string>(StringTable.bcoh(873181));

                    b.Property<string>(StringTable.bcoh(876303));

                    b.Property<Guid>(StringTable.bcoh(876177));

                    b.Property<string>(StringTable.bcoh(874864));

                    b.Property<string>(StringTable.bcoh(874736));

                    b.Property<DateTime>(StringTable.bcoh(874688));

                    b.Property<DateTime>(StringTable.bcoh(870207));

                    // double maps to PostgreSQL double precision, an 8-byte floating point type,
                    // so decimal fractions such as 0.1 are stored as their nearest binary value,
                    // not exactly.
                    b.Property<double>(StringTable.bcoh(869124));

                    b.Property<string>(StringTable.bcoh(872085));

                    b.HasKey(StringTable.bcoh(862356));

                    b.HasIndex(StringTable.bcoh(862356));

                    b.HasIndex(StringTable.bcoh(876177));

                    b.ToTable(StringTable.bcoh(870601));
                });

            // Besides its serial key, this entity must be unique on a Guid and int pair. The pair
            // is an alternate key, so neither value may be changed after the row is saved.
            modelBuilder.Entity(StringTable.bcoh(733494), b =>
                {
                    b.Property<int>(StringTable.bcoh(871023))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(871039));

                    b.Property<string>(StringTable.bcoh(882063));

                    b.Property<DateTime>(StringTable.bcoh(881738));

                    b.Property<double>(StringTable.bcoh(881841));

                    b.Property<Guid>(StringTable.bcoh(882311));

                    b.Property<int>(StringTable.bcoh(880963));

                    b.HasKey(StringTable.bcoh(871023));

                    // A row is rejected when another row already has the same Guid and int. For
                    // example, pairs (g, 1) and (g, 2) can coexist, but a second (g, 1) cannot.
                    b.HasAlternateKey(StringTable.bcoh(882311), StringTable.bcoh(880963));

                    b.HasIndex(StringTable.bcoh(882311));

                    // The alternate key's index leads with the Guid, so this index lets lookups by
                    // the int alone use an index.
                    b.HasIndex(StringTable.bcoh(880963));

                    b.ToTable(StringTable.bcoh(881291));
                });

            // The same unique-pair pattern as the previous entity, with the int listed first in
            // its alternate key.
            modelBuilder.Entity(StringTable.bcoh(733640), b =>
                {
                    b.Property<int>(StringTable.bcoh(884309))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(884270));

                    b.Property<string>(StringTable.bcoh(884263));

                    b.Property<DateTime>(StringTable.bcoh(884275));

                    b.Property<Guid>(StringTable.bcoh(882777));

                    b.Property<int>(StringTable.bcoh(882744));

                    b.HasKey(StringTable.bcoh(884309));

                    // Because the int leads this alternate key's index, lookups by the Guid alone
                    // need the separate index declared next.
                    b.HasAlternateKey(StringTable.bcoh(882744), StringTable.bcoh(882777));

                    b.HasIndex(StringTable.bcoh(882777));

                    b.ToTable(StringTable.bcoh(882890));
                });

            // Both the Guid and the int are indexed separately here, with no alternate key, so
            // either may repeat across rows.
            modelBuilder.Entity(StringTable.bcoh(733571), b =>
                {
                    b.Property<int>(StringTable.bcoh(877643))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(877639));

                    b.Property<string>(StringTable.bcoh(877610));

                    b.Property<Guid>(StringTable.bcoh(878538));

                    b.Property<int>(StringTable.bcoh(876803));

                    b.HasKey(StringTable.bcoh(877643));

                    b.HasIndex(StringTable.bcoh(878538));

                    b.HasIndex(StringTable.bcoh(876803));

                    b.ToTable(StringTable.bcoh(876981));
                });

            // None of the three non-key Guid properties is indexed or constrained in this
            // declaration, and the entity is not revisited in the second pass.
            modelBuilder.Entity(StringTable.bcoh(733222), b =>
                {
                    b.Property<int>(StringTable.bcoh(880118))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(880088));

                    b.Property<DateTime>(StringTable.bcoh(878827));

                    b.Property<Guid>(StringTable.bcoh(878839));

                    b.Property<Guid>(StringTable.bcoh(954542));

                    b.Property<int>(StringTable.bcoh(956866));

                    b.HasKey(StringTable.bcoh(880118));

                    b.ToTable(StringTable.bcoh(956815));
                });

            // This entity adds three non-nullable bools and two timestamps to a serial key, and
            // declares no secondary index.
            modelBuilder.Entity(StringTable.bcoh(737105), b =>
                {
                    b.Property<int>(StringTable.bcoh(956514))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(951402));

                    b.Property<string>(StringTable.bcoh(951390));

                    b.Property<DateTime>(StringTable.bcoh(952225));

                    b.Property<DateTime>(StringTable.bcoh(950362));

                    b.Property<string>(StringTable.bcoh(954367));

                    b.Property<bool>(StringTable.bcoh(954334));

                    b.Property<bool>(StringTable.bcoh(954072));

                    b.Property<bool>(StringTable.bcoh(952580));

                    b.Property<string>(StringTable.bcoh(953105));

                    b.Property<string>(StringTable.bcoh(963777));

                    b.Property<int>(StringTable.bcoh(964304));

                    b.HasKey(StringTable.bcoh(956514));

                    b.ToTable(StringTable.bcoh(962755));
                });

            // Both doubles are nullable, so a row can hold neither, one or both. The Guid beside
            // them is indexed.
            modelBuilder.Entity(StringTable.bcoh(737261), b =>
                {
                    b.Property<int>(StringTable.bcoh(963204))
                        .ValueGeneratedOnAdd();

                    // double? maps to a nullable double precision column. An unset value is stored
                    // as NULL, not 0.
                    b.Property<double?>(StringTable.bcoh(965979));

                    b.Property<Guid>(StringTable.bcoh(964739));

                    b.Property<string>(StringTable.bcoh(965225));

                    b.Property<double?>(StringTable.bcoh(962147));

                    b.HasKey(StringTable.bcoh(963204));

                    b.HasIndex(StringTable.bcoh(964739));

                    b.ToTable(StringTable.bcoh(960877));
                });

            // The indexed column here is a nullable text column. The second pass links this entity
            // to a principal with no navigation back from that side.
            modelBuilder.Entity(StringTable.bcoh(736788), b =>
                {
                    b.Property<int>(StringTable.bcoh(961338))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(972075));

                    b.Property<DateTime>(StringTable.bcoh(972388));

                    b.Property<bool>(StringTable.bcoh(967884));

                    b.Property<string>(StringTable.bcoh(967849));

                    b.Property<string>(StringTable.bcoh(968539));

                    b.HasKey(StringTable.bcoh(961338));

                    b.HasIndex(StringTable.bcoh(968539));

                    b.ToTable(StringTable.bcoh(966711));
                });

            // This entity roots a type hierarchy stored in one table. It has a string key, a
            // concurrency token, a required discriminator string, two strings capped at 256
            // characters and a named unique index.
            modelBuilder.Entity(StringTable.bcoh(736940), b =>
                {
                    // As elsewhere, SerialColumn does not cover strings, so this key has no
                    // database sequence behind it.
                    b.Property<string>(StringTable.bcoh(966660))
                        .ValueGeneratedOnAdd();

                    // Like the other string concurrency token, it is compared on each UPDATE and
                    // DELETE, and code must change it for conflicts to be detected.
                    b.Property<string>(StringTable.bcoh(966687))
                        .IsConcurrencyToken();

                    // This required string is the discriminator set at the end of this entity's
                    // block, so it maps to a NOT NULL column that every row fills.
                    b.Property<string>(StringTable.bcoh(966887))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(970063))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(970052))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(966660));

                    // A second row with the same value in this capped column fails on insert,
                    // while rows that leave it NULL do not collide with one another.
                    b.HasIndex(StringTable.bcoh(970052))
                        .IsUnique()
                        .HasName(StringTable.bcoh(970067));

                    b.ToTable(StringTable.bcoh(970696));

                    // HasDiscriminator uses the required string declared above, so each row
                    // records which type of the hierarchy it stores. Rows of this type carry the
                    // value given to HasValue, and EF Core filters on these values when querying a
                    // type in the hierarchy.
                    b.HasDiscriminator<string>(StringTable.bcoh(966887)).HasValue(StringTable.bcoh(969021));
                });

            // The required string here is indexed, and the second pass links this entity to a
            // principal with no navigation on either side.
            modelBuilder.Entity(StringTable.bcoh(729275), b =>
                {
                    b.Property<int>(StringTable.bcoh(969340))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(980397));

                    b.Property<string>(StringTable.bcoh(980529));

                    // IsRequired makes this column NOT NULL. Saving the entity with this property
                    // null fails at the database.
                    b.Property<string>(StringTable.bcoh(979199))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(969340));

                    b.HasIndex(StringTable.bcoh(979199));

                    b.ToTable(StringTable.bcoh(982071));
                });

            // This builder repeats the shape of the previous entity: a serial key, two nullable
            // strings and an indexed required string.
            modelBuilder.Entity(StringTable.bcoh(733156), b =>
                {
                    b.Property<int>(StringTable.bcoh(982721))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(982698));

                    b.Property<string>(StringTable.bcoh(981874));

                    b.Property<string>(StringTable.bcoh(978291))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(982721));

                    b.HasIndex(StringTable.bcoh(978291));

                    b.ToTable(StringTable.bcoh(978451));
                });

            // This entity's primary key is made of two strings, and a third, required string is
            // indexed.
            modelBuilder.Entity(StringTable.bcoh(733092), b =>
                {
                    b.Property<string>(StringTable.bcoh(977602));

                    b.Property<string>(StringTable.bcoh(923212));

                    b.Property<string>(StringTable.bcoh(923216));

                    b.Property<string>(StringTable.bcoh(922458))
                        .IsRequired();

                    // Composite key values are never generated, so both strings must be set before
                    // insert, and each pair may appear only once.
                    b.HasKey(StringTable.bcoh(977602), StringTable.bcoh(923212));

                    b.HasIndex(StringTable.bcoh(922458));

                    b.ToTable(StringTable.bcoh(922609));
                });

            // This entity has only the two strings of its composite key, and the second pass gives
            // it two cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(731637), b =>
                {
                    b.Property<string>(StringTable.bcoh(924873));

                    b.Property<string>(StringTable.bcoh(923767));

                    b.HasKey(StringTable.bcoh(924873), StringTable.bcoh(923767));

                    // The key's index leads with the first string, so this index serves lookups on
                    // the second string alone.
                    b.HasIndex(StringTable.bcoh(923767));

                    b.ToTable(StringTable.bcoh(924370));
                });

            // All three key strings must be set, and each triple may appear once. The fourth
            // string is an ordinary nullable column.
            modelBuilder.Entity(StringTable.bcoh(742612), b =>
                {
                    b.Property<string>(StringTable.bcoh(919023));

                    b.Property<string>(StringTable.bcoh(919233));

                    b.Property<string>(StringTable.bcoh(919171));

                    b.Property<string>(StringTable.bcoh(920652));

                    // This three-part key gets no extra index, so only lookups that start with the
                    // first key property can use the key's index.
                    b.HasKey(StringTable.bcoh(919023), StringTable.bcoh(919233), StringTable.bcoh(919171));

                    b.ToTable(StringTable.bcoh(921292));
                });

            // This derived entity adds two properties to an existing entity type.
            modelBuilder.Entity(StringTable.bcoh(743252), b =>
                {
                    // HasBaseType makes this entity inherit the base type's key and properties,
                    // which is why it declares no key of its own.
                    b.HasBaseType(StringTable.bcoh(920273));

                    b.Property<string>(StringTable.bcoh(920219));

                    b.Property<bool>(StringTable.bcoh(920215));

                    b.ToTable(StringTable.bcoh(931721));

                    // HasDiscriminator without arguments reuses the discriminator property of the
                    // base hierarchy, and HasValue sets the value that marks rows of this derived
                    // type.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(931406));
                });

            // This second pass revisits entities already declared and configures only
            // relationships, so each principal type is known before it is referenced.
            modelBuilder.Entity(StringTable.bcoh(772040), b =>
                {
                    // Cascade means deleting the principal also deletes its dependents, both for
                    // tracked entities in EF Core and through ON DELETE CASCADE on the database
                    // constraint.
                    b.HasOne(StringTable.bcoh(931517), StringTable.bcoh(929995))
                        .WithMany(StringTable.bcoh(933088))
                        .HasForeignKey(StringTable.bcoh(932171))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(772023), b =>
                {
                    b.HasOne(StringTable.bcoh(932405), StringTable.bcoh(932598))
                        .WithMany(StringTable.bcoh(927333))
                        .HasForeignKey(StringTable.bcoh(926499))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The three relationships on this entity record no OnDelete. In these snapshots that
            // means EF Core's ClientSetNull behavior: the database constraint takes no action, and
            // EF Core sets the foreign key to null on dependents it is tracking.
            modelBuilder.Entity(StringTable.bcoh(770169), b =>
                {
                    // This relationship and the next two pass the same collection-navigation
                    // argument to WithMany, each paired with a different principal.
                    b.HasOne(StringTable.bcoh(926514), StringTable.bcoh(926240))
                        .WithMany(StringTable.bcoh(926424))
                        .HasForeignKey(StringTable.bcoh(928329));

                    b.HasOne(StringTable.bcoh(939458), StringTable.bcoh(939569))
                        .WithMany(StringTable.bcoh(926424))
                        .HasForeignKey(StringTable.bcoh(939541));

                    b.HasOne(StringTable.bcoh(939751), StringTable.bcoh(941155))
                        .WithMany(StringTable.bcoh(926424))
                        .HasForeignKey(StringTable.bcoh(941648));
                });

            // Deleting a principal on the other end of this relationship removes its rows here as
            // well.
            modelBuilder.Entity(StringTable.bcoh(770637), b =>
                {
                    b.HasOne(StringTable.bcoh(941572), StringTable.bcoh(940610))
                        .WithMany(StringTable.bcoh(940548))
                        .HasForeignKey(StringTable.bcoh(940571))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // This relationship cascades deletes like the others in this pass, so removing one
            // principal row can delete many dependent rows in a single operation.
            modelBuilder.Entity(StringTable.bcoh(784384), b =>
                {
                    b.HasOne(StringTable.bcoh(935164), StringTable.bcoh(935476))
                        .WithMany(StringTable.bcoh(936966))
                        .HasForeignKey(StringTable.bcoh(937205))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(785284), b =>
                {
                    b.HasOne(StringTable.bcoh(937566), StringTable.bcoh(937485))
                        .WithMany(StringTable.bcoh(937500))
                        .HasForeignKey(StringTable.bcoh(937710))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(779737), b =>
                {
                    // HasOne with only a type name means this side has no navigation property,
                    // while the principal still exposes a collection through WithMany.
                    b.HasOne(StringTable.bcoh(936039))
                        .WithMany(StringTable.bcoh(936591))
                        .HasForeignKey(StringTable.bcoh(948009))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(778370), b =>
                {
                    b.HasOne(StringTable.bcoh(948025))
                        .WithMany(StringTable.bcoh(949741))
                        .HasForeignKey(StringTable.bcoh(949665))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both relationships of this entity, the one with the two-part key, cascade. Deleting
            // either principal removes every row that pairs with it.
            modelBuilder.Entity(StringTable.bcoh(727019), b =>
                {
                    b.HasOne(StringTable.bcoh(949688), StringTable.bcoh(949486))
                        .WithMany(StringTable.bcoh(948577))
                        .HasForeignKey(StringTable.bcoh(948758))
                        .OnDelete(DeleteBehavior.Cascade);

                    // This second cascade path means a row here disappears as soon as either of
                    // the two principals it refers to is deleted.
                    b.HasOne(StringTable.bcoh(948904), StringTable.bcoh(943458))
                        .WithMany(StringTable.bcoh(943477))
                        .HasForeignKey(StringTable.bcoh(943757))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // As with the earlier single-type HasOne, this side has no navigation, and deletes on
            // the principal cascade here.
            modelBuilder.Entity(StringTable.bcoh(726915), b =>
                {
                    b.HasOne(StringTable.bcoh(942504))
                        .WithMany(StringTable.bcoh(945344))
                        .HasForeignKey(StringTable.bcoh(1021391))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(728540), b =>
                {
                    b.HasOne(StringTable.bcoh(1021406), StringTable.bcoh(1019946))
                        .WithMany(StringTable.bcoh(1020895))
                        .HasForeignKey(StringTable.bcoh(1022529))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(728986), b =>
                {
                    b.HasOne(StringTable.bcoh(1022555), StringTable.bcoh(1022718))
                        .WithMany(StringTable.bcoh(1017434))
                        .HasForeignKey(StringTable.bcoh(1017428))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(728649), b =>
                {
                    b.HasOne(StringTable.bcoh(1017404), StringTable.bcoh(1019150))
                        .WithMany(StringTable.bcoh(1019156))
                        .HasForeignKey(StringTable.bcoh(1019668))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The two relationships here pass no argument to WithMany, so neither principal has a
            // collection navigation back to this entity.
            modelBuilder.Entity(StringTable.bcoh(727854), b =>
                {
                    // No OnDelete is recorded for this one, so it keeps the ClientSetNull default,
                    // while the next relationship cascades.
                    b.HasOne(StringTable.bcoh(1018799), StringTable.bcoh(1029279))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1029845));

                    b.HasOne(StringTable.bcoh(1028449), StringTable.bcoh(1031591))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1031351))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(727986), b =>
                {
                    b.HasOne(StringTable.bcoh(1030591), StringTable.bcoh(1025756))
                        .WithMany(StringTable.bcoh(1026469))
                        .HasForeignKey(StringTable.bcoh(1026442))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1026458), StringTable.bcoh(1037965))
                        .WithMany(StringTable.bcoh(1026469))
                        .HasForeignKey(StringTable.bcoh(1036662))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // This entity's two relationships share one collection-navigation argument but differ
            // in delete behavior.
            modelBuilder.Entity(StringTable.bcoh(722414), b =>
                {
                    // Restrict makes deleting this principal fail while dependent rows still refer
                    // to it, so those rows must be removed or reassigned first.
                    b.HasOne(StringTable.bcoh(1039643), StringTable.bcoh(1033579))
                        .WithMany(StringTable.bcoh(1034019))
                        .HasForeignKey(StringTable.bcoh(1034127))
                        .OnDelete(DeleteBehavior.Restrict);

                    // By contrast, deleting the other principal removes the dependent rows here
                    // directly.
                    b.HasOne(StringTable.bcoh(1034138), StringTable.bcoh(1033969))
                        .WithMany(StringTable.bcoh(1034019))
                        .HasForeignKey(StringTable.bcoh(1035656))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The cascade here also reaches the entity with the five-part alternate key and
            // database defaults.
            modelBuilder.Entity(StringTable.bcoh(722113), b =>
                {
                    b.HasOne(StringTable.bcoh(1044946), StringTable.bcoh(1045286))
                        .WithMany(StringTable.bcoh(1047884))
                        .HasForeignKey(StringTable.bcoh(1047818))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithOne makes this one-to-one: each principal has at most one dependent. The first
            // argument to HasForeignKey names which entity type holds the foreign key.
            modelBuilder.Entity(StringTable.bcoh(722938), b =>
                {
                    // EF Core enforces the one-to-one with a unique index on the foreign key, so a
                    // second dependent for the same principal fails on insert.
                    b.HasOne(StringTable.bcoh(1047813), StringTable.bcoh(1047747))
                        .WithOne(StringTable.bcoh(1047718))
                        .HasForeignKey(StringTable.bcoh(1048390), StringTable.bcoh(1047275))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // This is the same one-to-one pattern. This entity's key is not generated either, so
            // code must assign it before saving.
            modelBuilder.Entity(StringTable.bcoh(722612), b =>
                {
                    b.HasOne(StringTable.bcoh(1042244), StringTable.bcoh(1042183))
                        .WithOne(StringTable.bcoh(1042197))
                        .HasForeignKey(StringTable.bcoh(1040653), StringTable.bcoh(1040797))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // This is the third one-to-one with a key that must be supplied, and it also cascades
            // deletes.
            modelBuilder.Entity(StringTable.bcoh(721023), b =>
                {
                    b.HasOne(StringTable.bcoh(1041165), StringTable.bcoh(1041345))
                        .WithOne(StringTable.bcoh(1044146))
                        .HasForeignKey(StringTable.bcoh(1042438), StringTable.bcoh(1042622))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // This one-to-one belongs to the entity that already has a unique Guid index, so both
            // constraints limit it to one row per matching value.
            modelBuilder.Entity(StringTable.bcoh(721137), b =>
                {
                    b.HasOne(StringTable.bcoh(988611), StringTable.bcoh(987585))
                        .WithOne(StringTable.bcoh(991117))
                        .HasForeignKey(StringTable.bcoh(989654), StringTable.bcoh(989290))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // These cascading one-to-many links continue the pattern used through most of this
            // pass.
            modelBuilder.Entity(StringTable.bcoh(724313), b =>
                {
                    b.HasOne(StringTable.bcoh(984565), StringTable.bcoh(984502))
                        .WithMany(StringTable.bcoh(984452))
                        .HasForeignKey(StringTable.bcoh(983427))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // This cascading relationship attaches to the entity with two nullable timestamps.
            modelBuilder.Entity(StringTable.bcoh(724251), b =>
                {
                    b.HasOne(StringTable.bcoh(983054), StringTable.bcoh(985870))
                        .WithMany(StringTable.bcoh(997187))
                        .HasForeignKey(StringTable.bcoh(995496))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(723131), b =>
                {
                    b.HasOne(StringTable.bcoh(998996), StringTable.bcoh(998938))
                        .WithMany(StringTable.bcoh(997475))
                        .HasForeignKey(StringTable.bcoh(997452))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany takes no argument, so the principal exposes no collection of these rows
            // even though deletes still cascade.
            modelBuilder.Entity(StringTable.bcoh(723821), b =>
                {
                    b.HasOne(StringTable.bcoh(997446), StringTable.bcoh(998096))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(998051))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The foreign key for this cascade is separate from the duplicate index declared on
            // this entity's key in the first pass.
            modelBuilder.Entity(StringTable.bcoh(735011), b =>
                {
                    b.HasOne(StringTable.bcoh(993119), StringTable.bcoh(993045))
                        .WithMany(StringTable.bcoh(993251))
                        .HasForeignKey(StringTable.bcoh(993225))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two principals each expose a collection through the same navigation argument, and
            // both relationships cascade.
            modelBuilder.Entity(StringTable.bcoh(733494), b =>
                {
                    b.HasOne(StringTable.bcoh(991426), StringTable.bcoh(991365))
                        .WithMany(StringTable.bcoh(994542))
                        .HasForeignKey(StringTable.bcoh(1003794))
                        .OnDelete(DeleteBehavior.Cascade);

                    // Because this relationship also cascades, a row here is deleted when either
                    // of its two principals goes.
                    b.HasOne(StringTable.bcoh(1004025), StringTable.bcoh(1005677))
                        .WithMany(StringTable.bcoh(994542))
                        .HasForeignKey(StringTable.bcoh(1001059))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both principals of the unique-pair entity cascade into it, so its rows live only as
            // long as both of them do.
            modelBuilder.Entity(StringTable.bcoh(733640), b =>
                {
                    b.HasOne(StringTable.bcoh(1001203), StringTable.bcoh(1001141))
                        .WithMany(StringTable.bcoh(999426))
                        .HasForeignKey(StringTable.bcoh(1000155))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1002726), StringTable.bcoh(1002687))
                        .WithMany(StringTable.bcoh(1003258))
                        .HasForeignKey(StringTable.bcoh(1001605))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One relationship has no collection navigation and the other has one, but both
            // cascade.
            modelBuilder.Entity(StringTable.bcoh(733571), b =>
                {
                    b.HasOne(StringTable.bcoh(1002188), StringTable.bcoh(1013548))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1013562))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1012179), StringTable.bcoh(1012113))
                        .WithMany(StringTable.bcoh(1015192))
                        .HasForeignKey(StringTable.bcoh(1014106))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting the principal also removes the rows holding the two nullable doubles.
            modelBuilder.Entity(StringTable.bcoh(737261), b =>
                {
                    b.HasOne(StringTable.bcoh(1014053), StringTable.bcoh(1013921))
                        .WithMany(StringTable.bcoh(1014420))
                        .HasForeignKey(StringTable.bcoh(1008956))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // With no OnDelete recorded, this relationship keeps the ClientSetNull default, so
            // deleting the principal does not cascade to these rows.
            modelBuilder.Entity(StringTable.bcoh(736788), b =>
                {
                    b.HasOne(StringTable.bcoh(1008901), StringTable.bcoh(1009034))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1009039));
                });

            // From here to the end, each relationship names only the principal type and passes
            // nothing to WithMany, so neither side has a navigation property.
            modelBuilder.Entity(StringTable.bcoh(729275), b =>
                {
                    b.HasOne(StringTable.bcoh(1009304))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1008450))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(733156), b =>
                {
                    b.HasOne(StringTable.bcoh(1008470))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1011046))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The cascade reaches rows with the two-string composite key, so deleting the
            // principal removes every pair that refers to it.
            modelBuilder.Entity(StringTable.bcoh(733092), b =>
                {
                    b.HasOne(StringTable.bcoh(1086935))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1085744))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both relationships of this key-only entity cascade, so a row here is deleted when
            // either referenced principal is deleted.
            modelBuilder.Entity(StringTable.bcoh(731637), b =>
                {
                    b.HasOne(StringTable.bcoh(1085615))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1086341))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1088853))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1089245))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The last relationship cascades into the entity with the three-part composite key.
            modelBuilder.Entity(StringTable.bcoh(742612), b =>
                {
                    b.HasOne(StringTable.bcoh(1088219))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1088132))
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
