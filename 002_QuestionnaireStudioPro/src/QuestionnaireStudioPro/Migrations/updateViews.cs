/*
 * Runs a SQL script read from a file in the application's base directory as this migration's only
 * database change, and records the full EF Core model that the migration leaves in place. Up
 * builds the script path from the application base directory and the migration identifier, reads
 * the whole file, and hands the text to MigrationBuilder.Sql, so the script's contents decide what
 * changes in the database. BuildTargetModel never touches the database. It rebuilds the model in
 * two passes: first each entity's properties, keys, indexes and table, then the relationships
 * between those entities. Nearly all entity, property, index and table names come from
 * StringTable.bcoh called with integer arguments, so this model stays correct only while that
 * lookup returns the names the entity classes and tables actually use.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so the EF tools pick it
    /// up only for that context. The Migration attribute supplies the identifier EF Core sorts
    /// migrations by. EF Core writes that identifier to its history table once Up has run, and uses
    /// it to skip the migration on later updates.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20190617143933_updateViews")]
    public class updateViews : Migration
    {
        /// <summary>
        /// Called when the database is updated to this migration. The path is resolved against
        /// AppDomain.CurrentDomain.BaseDirectory rather than the current working directory, so the
        /// script is looked up next to the loaded binaries. This works only if the _PostgreSQL
        /// folder and its file are deployed with the build output.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The file name repeats the identifier in the Migration attribute. If one is renamed
            // without the other, ReadAllText throws when this migration is applied, while Up is
            // still collecting operations and before anything is sent to the database.
            string SQLFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "_PostgreSQL", "20190617143933_updateViews.sql");
            // ReadAllText loads the whole script into one string, and Sql queues it as a single
            // raw-SQL operation. The statements in the file run in the order written. EF Core does
            // not translate the text, so it must be SQL that the PostgreSQL server accepts as it
            // stands.
            migrationBuilder.Sql(System.IO.File.ReadAllText(SQLFilePath));
        }
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
        /// <summary>
        /// Describes the model as EF Core sees it once this migration is applied. The calls only
        /// build metadata and create no tables. EF Core consults this model when it compares model
        /// states, for example when it scaffolds the next migration or removes this one.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SerialColumn makes each int key marked ValueGeneratedOnAdd below a serial column,
            // and the long key a bigserial column, so PostgreSQL sequences supply those values.
            // The enum annotation declares a PostgreSQL enum type, confirmation_code_type, with
            // the three comma-separated labels in the order given. A MaxIdentifierLength of 63
            // matches PostgreSQL's identifier limit, so EF Core shortens generated constraint and
            // index names that would exceed it.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.0-preview2-final")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("Npgsql:Enum:confirmation_code_type", "registration,change_email,change_password")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // The only entity here named by literal strings. Its int ID is a serial key under the
            // strategy above. The bool and Guid properties are non-nullable value types, so every
            // row stores a value in them. No index or alternate key is declared on any of its
            // columns in this block.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Models.ConfirmationCodes", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Enabled");

                    b.Property<bool>("MultipleUse");

                    b.Property<bool>("Terminated");

                    b.Property<Guid>("UserAuthorizations_ID");

                    b.Property<string>("Value");

                    b.Property<Guid>("Web3LetterID");

                    b.Property<Guid>("Web3MarketingID");

                    b.HasKey("ID");

                    b.ToTable("ConfirmationCodes");
                });

            // The Guid key is marked generated on add, so EF Core supplies its value on insert
            // instead of a database sequence. Serial columns apply only to integer keys. This
            // entity is opened again in the relationship pass, where it becomes the dependent of a
            // cascade-delete relationship.
            modelBuilder.Entity(StringTable.bcoh(674539), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(774239))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(774150));

                    b.Property<string>(StringTable.bcoh(774689));

                    b.Property<int>(StringTable.bcoh(774685));

                    b.Property<string>(StringTable.bcoh(776976));

                    b.Property<Guid>(StringTable.bcoh(777210));

                    b.Property<string>(StringTable.bcoh(776777));

                    b.Property<string>(StringTable.bcoh(770201));

                    b.Property<string>(StringTable.bcoh(770206));

                    b.Property<string>(StringTable.bcoh(770704));

                    b.Property<int>(StringTable.bcoh(773191));

                    // The key is the Guid property declared first in this block, not the int
                    // property. The int property is an ordinary column.
                    b.HasKey(StringTable.bcoh(774239));

                    // A plain, non-unique index on a Guid column. Many rows may share a value, and
                    // lookups or joins on that column can use the index instead of scanning the
                    // table.
                    b.HasIndex(StringTable.bcoh(777210));

                    b.ToTable(StringTable.bcoh(773354));
                });

            // A serial int key plus one indexed Guid and two strings. In the relationship pass
            // this entity depends on another through a cascade-delete foreign key, so its rows go
            // when the referenced row is deleted.
            modelBuilder.Entity(StringTable.bcoh(685379), b =>
                {
                    b.Property<int>(StringTable.bcoh(773365))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(774105));

                    b.Property<string>(StringTable.bcoh(773731));

                    b.Property<string>(StringTable.bcoh(773748));

                    b.HasKey(StringTable.bcoh(773365));

                    b.HasIndex(StringTable.bcoh(774105));

                    b.ToTable(StringTable.bcoh(783927));
                });

            // A string key marked generated on add. The serial strategy does not apply to strings,
            // so no database sequence backs this key. The value comes from EF Core or from the
            // code that creates the row.
            modelBuilder.Entity(StringTable.bcoh(685919), b =>
                {
                    b.Property<string>(StringTable.bcoh(784121))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(784074));

                    b.HasKey(StringTable.bcoh(784121));

                    b.ToTable(StringTable.bcoh(782677));
                });

            // The widest entity in the model. It has a string key generated on add, a concurrency
            // token, several columns limited to 256 characters, three nullable int columns that
            // each get an index, and one unique index. In the relationship pass it depends on
            // three different principal entity types, and each of those exposes a collection with
            // the same navigation name.
            modelBuilder.Entity(StringTable.bcoh(685848), b =>
                {
                    b.Property<string>(StringTable.bcoh(785560))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(785553));

                    b.Property<string>(StringTable.bcoh(786065));

                    // A nullable int, so a row may hold no value here. The index declared on this
                    // column below still accepts those nulls.
                    b.Property<int?>(StringTable.bcoh(784741));

                    // As a concurrency token, this column's original value is added to the WHERE
                    // clause of each UPDATE and DELETE that EF Core issues for the row. If a
                    // concurrent write changed it, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting. The column has no value
                    // generation, so code writing the row must change it for the check to detect
                    // anything.
                    b.Property<string>(StringTable.bcoh(784531))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.bcoh(785035));

                    b.Property<DateTime>(StringTable.bcoh(780210));

                    b.Property<DateTime>(StringTable.bcoh(779886));

                    b.Property<string>(StringTable.bcoh(779902));

                    // HasMaxLength(256) maps the column to varchar(256). PostgreSQL rejects a
                    // longer value at insert or update rather than storing it cut short.
                    b.Property<string>(StringTable.bcoh(778957))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(782135));

                    b.Property<string>(StringTable.bcoh(782107));

                    b.Property<string>(StringTable.bcoh(782244));

                    b.Property<string>(StringTable.bcoh(782218));

                    b.Property<string>(StringTable.bcoh(782213));

                    b.Property<string>(StringTable.bcoh(782236));

                    b.Property<string>(StringTable.bcoh(782226));

                    b.Property<bool>(StringTable.bcoh(780366));

                    b.Property<bool>(StringTable.bcoh(780502));

                    b.Property<string>(StringTable.bcoh(780461));

                    b.Property<string>(StringTable.bcoh(780475));

                    b.Property<string>(StringTable.bcoh(726598));

                    b.Property<bool>(StringTable.bcoh(725000));

                    // A nullable DateTimeOffset, so the moment is stored with its offset taken
                    // into account, or not at all when null.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(725012));

                    b.Property<string>(StringTable.bcoh(725241))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(725505))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(725665));

                    b.Property<string>(StringTable.bcoh(728091));

                    b.Property<bool>(StringTable.bcoh(728636));

                    b.Property<string>(StringTable.bcoh(727196));

                    b.Property<string>(StringTable.bcoh(727904));

                    b.Property<string>(StringTable.bcoh(727784));

                    b.Property<int?>(StringTable.bcoh(727807));

                    b.Property<string>(StringTable.bcoh(722169));

                    b.Property<string>(StringTable.bcoh(720993));

                    b.Property<string>(StringTable.bcoh(734678));

                    b.Property<string>(StringTable.bcoh(735120));

                    b.Property<string>(StringTable.bcoh(734787));

                    b.Property<string>(StringTable.bcoh(734810));

                    b.Property<bool>(StringTable.bcoh(734763));

                    b.Property<string>(StringTable.bcoh(733439));

                    b.Property<string>(StringTable.bcoh(735927))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(735872));

                    b.Property<string>(StringTable.bcoh(730469));

                    // The primary key is the string property declared first in this entity, and
                    // its value is set on add. The other string properties remain ordinary
                    // nullable columns unless marked otherwise.
                    b.HasKey(StringTable.bcoh(785560));

                    b.HasIndex(StringTable.bcoh(784741));

                    b.HasIndex(StringTable.bcoh(785035));

                    // HasName fixes the database name of this non-unique index, so it does not
                    // change if the entity or property names it would otherwise be derived from
                    // change.
                    b.HasIndex(StringTable.bcoh(725241))
                        .HasName(StringTable.bcoh(730459));

                    // Unique, so inserting or updating a second row with the same value in this
                    // column fails in the database. The column is a nullable string, and
                    // PostgreSQL treats nulls as distinct, so any number of rows may leave it
                    // null.
                    b.HasIndex(StringTable.bcoh(725505))
                        .IsUnique()
                        .HasName(StringTable.bcoh(730640));

                    // A third index on a nullable int column. All three nullable int columns of
                    // this entity are indexed, so lookups or joins on any one of them need not
                    // scan the table.
                    b.HasIndex(StringTable.bcoh(727807));

                    b.ToTable(StringTable.bcoh(729912));
                });

            // A serial int key and three nullable string columns. No index, alternate key or
            // length limit is declared for this entity.
            modelBuilder.Entity(StringTable.bcoh(686912), b =>
                {
                    b.Property<int>(StringTable.bcoh(729701))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(732882));

                    b.Property<string>(StringTable.bcoh(732861));

                    b.Property<string>(StringTable.bcoh(732801));

                    b.HasKey(StringTable.bcoh(729701));

                    b.ToTable(StringTable.bcoh(732806));
                });

            // A serial int key, one bool, one string and an indexed int column. The relationship
            // pass makes this entity the dependent in a cascade-delete relationship whose
            // principal exposes a collection of these rows.
            modelBuilder.Entity(StringTable.bcoh(681841), b =>
                {
                    b.Property<int>(StringTable.bcoh(732817))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(731498));

                    b.Property<string>(StringTable.bcoh(732059));

                    b.Property<int>(StringTable.bcoh(742714));

                    b.HasKey(StringTable.bcoh(732817));

                    b.HasIndex(StringTable.bcoh(742714));

                    b.ToTable(StringTable.bcoh(742848));
                });

            // A small table: serial int key, one bool and one string, with no index beyond the
            // primary key.
            modelBuilder.Entity(StringTable.bcoh(680291), b =>
                {
                    b.Property<int>(StringTable.bcoh(742855))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(741762));

                    b.Property<string>(StringTable.bcoh(742344));

                    b.HasKey(StringTable.bcoh(742855));

                    b.ToTable(StringTable.bcoh(738663));
                });

            // Nineteen columns around a serial int key. The DateTime, bool and int properties are
            // non-nullable value types, so an insert writes their C# default values when the code
            // sets nothing. Only the key is indexed.
            modelBuilder.Entity(StringTable.bcoh(680044), b =>
                {
                    b.Property<int>(StringTable.bcoh(738633))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(738139));

                    b.Property<string>(StringTable.bcoh(740398));

                    b.Property<string>(StringTable.bcoh(740938));

                    b.Property<DateTime>(StringTable.bcoh(740294));

                    b.Property<string>(StringTable.bcoh(740287));

                    b.Property<bool>(StringTable.bcoh(740235));

                    b.Property<bool>(StringTable.bcoh(749914));

                    b.Property<bool>(StringTable.bcoh(750408));

                    b.Property<string>(StringTable.bcoh(750368));

                    b.Property<int>(StringTable.bcoh(752736));

                    b.Property<string>(StringTable.bcoh(753397));

                    b.Property<DateTime>(StringTable.bcoh(752060));

                    b.Property<string>(StringTable.bcoh(752566));

                    b.Property<string>(StringTable.bcoh(746867));

                    b.Property<int>(StringTable.bcoh(746816));

                    b.Property<string>(StringTable.bcoh(746840));

                    b.Property<string>(StringTable.bcoh(746634));

                    b.Property<string>(StringTable.bcoh(745669));

                    b.HasKey(StringTable.bcoh(738633));

                    b.ToTable(StringTable.bcoh(745681));
                });

            // A serial int key, two strings and two int columns, none of them indexed. Queries
            // filtering on the int columns therefore scan the table.
            modelBuilder.Entity(StringTable.bcoh(679996), b =>
                {
                    b.Property<int>(StringTable.bcoh(746432))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(746423));

                    b.Property<string>(StringTable.bcoh(747777));

                    b.Property<int>(StringTable.bcoh(747589));

                    b.Property<int>(StringTable.bcoh(748136));

                    b.HasKey(StringTable.bcoh(746432));

                    b.ToTable(StringTable.bcoh(825114));
                });

            // A Guid key generated on add, with an indexed Guid column. This entity is the
            // dependent side of a cascade-delete relationship declared in the second pass.
            modelBuilder.Entity(StringTable.bcoh(680179), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(825317))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(825305));

                    b.Property<int>(StringTable.bcoh(823582));

                    b.Property<string>(StringTable.bcoh(823574));

                    b.HasKey(StringTable.bcoh(825317));

                    b.HasIndex(StringTable.bcoh(825305));

                    b.ToTable(StringTable.bcoh(823482));
                });

            // A Guid key generated on add. Of its two other Guid-typed columns, only one is
            // indexed.
            modelBuilder.Entity(StringTable.bcoh(680119), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(823819))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(824032));

                    b.Property<string>(StringTable.bcoh(826939));

                    b.Property<string>(StringTable.bcoh(825802));

                    b.Property<int>(StringTable.bcoh(826004));

                    b.Property<Guid>(StringTable.bcoh(820449));

                    b.Property<string>(StringTable.bcoh(821110));

                    b.Property<string>(StringTable.bcoh(821031));

                    b.HasKey(StringTable.bcoh(823819));

                    b.HasIndex(StringTable.bcoh(820449));

                    b.ToTable(StringTable.bcoh(820752));
                });

            // A Guid key with several further Guid and DateTime columns, one of which is indexed.
            // The relationship pass gives it a principal without a navigation property back from
            // this side.
            modelBuilder.Entity(StringTable.bcoh(683387), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(820193))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(820112));

                    b.Property<string>(StringTable.bcoh(822770));

                    b.Property<Guid>(StringTable.bcoh(822738));

                    b.Property<string>(StringTable.bcoh(821375));

                    b.Property<Guid>(StringTable.bcoh(822034));

                    b.Property<Guid>(StringTable.bcoh(821952));

                    b.Property<DateTime>(StringTable.bcoh(821891));

                    b.Property<Guid>(StringTable.bcoh(832363));

                    b.HasKey(StringTable.bcoh(820193));

                    b.HasIndex(StringTable.bcoh(821952));

                    b.ToTable(StringTable.bcoh(834966));
                });

            // A Guid key plus a byte[] property, which Npgsql stores as bytea. Three non-nullable
            // DateTime columns must hold a value in every row.
            modelBuilder.Entity(StringTable.bcoh(683908), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(834662))
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>(StringTable.bcoh(834620));

                    b.Property<bool>(StringTable.bcoh(835114));

                    b.Property<DateTime>(StringTable.bcoh(833793));

                    b.Property<string>(StringTable.bcoh(834017));

                    b.Property<string>(StringTable.bcoh(833557));

                    b.Property<DateTime>(StringTable.bcoh(833783));

                    b.Property<DateTime>(StringTable.bcoh(834081));

                    b.Property<string>(StringTable.bcoh(834054));

                    b.HasKey(StringTable.bcoh(834662));

                    b.ToTable(StringTable.bcoh(834271));
                });

            // The only long key in the model. Under the SerialColumn strategy it becomes a
            // bigserial column, which gives a 64-bit range of generated values instead of int's.
            modelBuilder.Entity(StringTable.bcoh(683595), b =>
                {
                    b.Property<long>(StringTable.bcoh(829299))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(829262));

                    b.Property<string>(StringTable.bcoh(829272));

                    b.Property<bool>(StringTable.bcoh(829268));

                    b.Property<DateTime>(StringTable.bcoh(827666));

                    b.Property<string>(StringTable.bcoh(827841));

                    b.Property<string>(StringTable.bcoh(827818));

                    b.Property<string>(StringTable.bcoh(827505));

                    b.Property<string>(StringTable.bcoh(827998));

                    b.HasKey(StringTable.bcoh(829299));

                    b.ToTable(StringTable.bcoh(830810));
                });

            // A serial int key with strings and one DateTime. No index is declared beyond the
            // primary key.
            modelBuilder.Entity(StringTable.bcoh(683578), b =>
                {
                    b.Property<int>(StringTable.bcoh(831308))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(831317));

                    b.Property<DateTime>(StringTable.bcoh(831266));

                    b.Property<string>(StringTable.bcoh(829934));

                    b.Property<string>(StringTable.bcoh(830241));

                    b.HasKey(StringTable.bcoh(831308));

                    b.ToTable(StringTable.bcoh(830212));
                });

            // Thirteen columns around a serial int key, including three non-nullable DateTime
            // columns and two bools. No secondary index is declared.
            modelBuilder.Entity(StringTable.bcoh(682871), b =>
                {
                    b.Property<int>(StringTable.bcoh(841013))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(840709));

                    b.Property<string>(StringTable.bcoh(841700));

                    b.Property<DateTime>(StringTable.bcoh(841724));

                    b.Property<string>(StringTable.bcoh(839828));

                    b.Property<bool>(StringTable.bcoh(840593));

                    b.Property<bool>(StringTable.bcoh(843099));

                    b.Property<string>(StringTable.bcoh(842930));

                    b.Property<string>(StringTable.bcoh(843625));

                    b.Property<DateTime>(StringTable.bcoh(843644));

                    b.Property<DateTime>(StringTable.bcoh(843759));

                    b.Property<string>(StringTable.bcoh(843491));

                    b.Property<int>(StringTable.bcoh(843458));

                    b.HasKey(StringTable.bcoh(841013));

                    b.ToTable(StringTable.bcoh(842119));
                });

            // A two-column table: a serial int key and a single nullable string.
            modelBuilder.Entity(StringTable.bcoh(759430), b =>
                {
                    b.Property<int>(StringTable.bcoh(841912))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(836931));

                    b.HasKey(StringTable.bcoh(841912));

                    b.ToTable(StringTable.bcoh(836946));
                });

            // A serial int key, two strings and two int columns, only one of which is indexed. The
            // relationship pass uses this entity as a dependent without a navigation on its own
            // side.
            modelBuilder.Entity(StringTable.bcoh(761142), b =>
                {
                    b.Property<int>(StringTable.bcoh(836639))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(837589));

                    b.Property<string>(StringTable.bcoh(839044));

                    b.Property<int>(StringTable.bcoh(839062));

                    b.Property<int>(StringTable.bcoh(839522));

                    b.HasKey(StringTable.bcoh(836639));

                    b.HasIndex(StringTable.bcoh(839062));

                    b.ToTable(StringTable.bcoh(838049));
                });

            // The key is composite over two int columns, and neither is generated, so every insert
            // must provide both. The primary key's index leads with the first column, which serves
            // lookups by that column. The separate index on the second column serves lookups by it
            // alone. In the relationship pass, each key column is matched with its own
            // cascade-delete relationship.
            modelBuilder.Entity(StringTable.bcoh(761293), b =>
                {
                    b.Property<int>(StringTable.bcoh(838593));

                    b.Property<int>(StringTable.bcoh(838530));

                    // The pair must be unique across rows, but either value may repeat on its own.
                    b.HasKey(StringTable.bcoh(838593), StringTable.bcoh(838530));

                    b.HasIndex(StringTable.bcoh(838530));

                    b.ToTable(StringTable.bcoh(838545));
                });

            // A serial int key, one string and two int columns, with an index on one of the int
            // columns.
            modelBuilder.Entity(StringTable.bcoh(761232), b =>
                {
                    b.Property<int>(StringTable.bcoh(849897))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(848164));

                    b.Property<int>(StringTable.bcoh(848128));

                    b.Property<int>(StringTable.bcoh(848125));

                    b.HasKey(StringTable.bcoh(849897));

                    b.HasIndex(StringTable.bcoh(848128));

                    b.ToTable(StringTable.bcoh(851302));
                });

            // A serial int key, an indexed int column and a string. This entity is a dependent in
            // a cascade-delete relationship.
            modelBuilder.Entity(StringTable.bcoh(760888), b =>
                {
                    b.Property<int>(StringTable.bcoh(851836))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(851675));

                    b.Property<string>(StringTable.bcoh(850128));

                    b.HasKey(StringTable.bcoh(851836));

                    b.HasIndex(StringTable.bcoh(851675));

                    b.ToTable(StringTable.bcoh(850063));
                });

            // A serial int key with strings and two non-nullable DateTime columns. No secondary
            // index is declared.
            modelBuilder.Entity(StringTable.bcoh(760985), b =>
                {
                    b.Property<int>(StringTable.bcoh(850066))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(850726));

                    b.Property<string>(StringTable.bcoh(845120));

                    b.Property<DateTime>(StringTable.bcoh(844847));

                    b.Property<DateTime>(StringTable.bcoh(845051));

                    b.Property<string>(StringTable.bcoh(844955));

                    b.Property<string>(StringTable.bcoh(843833));

                    b.HasKey(StringTable.bcoh(850066));

                    b.ToTable(StringTable.bcoh(843838));
                });

            // A Guid key generated on add and over twenty columns, including three float
            // properties that Npgsql stores as single-precision real. Only one Guid column carries
            // a secondary index.
            modelBuilder.Entity(StringTable.bcoh(761694), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(843801))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(844485));

                    b.Property<bool>(StringTable.bcoh(844501));

                    b.Property<string>(StringTable.bcoh(847641));

                    b.Property<string>(StringTable.bcoh(846230));

                    b.Property<string>(StringTable.bcoh(845944));

                    b.Property<bool>(StringTable.bcoh(846705));

                    b.Property<bool>(StringTable.bcoh(846623));

                    b.Property<int>(StringTable.bcoh(846816));

                    b.Property<int>(StringTable.bcoh(792013));

                    b.Property<string>(StringTable.bcoh(791979));

                    b.Property<int>(StringTable.bcoh(791636));

                    b.Property<int>(StringTable.bcoh(791596));

                    b.Property<Guid>(StringTable.bcoh(792378));

                    b.Property<float>(StringTable.bcoh(792115));

                    b.Property<string>(StringTable.bcoh(791022));

                    b.Property<float>(StringTable.bcoh(791452));

                    b.Property<string>(StringTable.bcoh(793938));

                    b.Property<float>(StringTable.bcoh(793903));

                    b.Property<string>(StringTable.bcoh(793837));

                    b.Property<string>(StringTable.bcoh(793852));

                    b.Property<int>(StringTable.bcoh(794357));

                    b.HasKey(StringTable.bcoh(843801));

                    b.HasIndex(StringTable.bcoh(792378));

                    b.ToTable(StringTable.bcoh(793030));
                });

            // A serial int key, two strings and an indexed Guid column. The relationship pass
            // makes this entity the dependent in a cascade-delete relationship.
            modelBuilder.Entity(StringTable.bcoh(760318), b =>
                {
                    b.Property<int>(StringTable.bcoh(793471))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(793463));

                    b.Property<string>(StringTable.bcoh(793409));

                    b.Property<Guid>(StringTable.bcoh(793385));

                    b.HasKey(StringTable.bcoh(793471));

                    b.HasIndex(StringTable.bcoh(793385));

                    b.ToTable(StringTable.bcoh(793380));
                });

            // A Guid key generated on add and fifteen columns mixing DateTime, string, bool and
            // int. No secondary index is declared.
            modelBuilder.Entity(StringTable.bcoh(760427), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(787959))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(788347));

                    b.Property<string>(StringTable.bcoh(788130));

                    b.Property<bool>(StringTable.bcoh(786443));

                    b.Property<DateTime>(StringTable.bcoh(786660));

                    b.Property<string>(StringTable.bcoh(786569));

                    b.Property<string>(StringTable.bcoh(786979));

                    b.Property<string>(StringTable.bcoh(787124));

                    b.Property<string>(StringTable.bcoh(787073));

                    b.Property<int>(StringTable.bcoh(789601));

                    b.Property<bool>(StringTable.bcoh(789574));

                    b.Property<DateTime>(StringTable.bcoh(789589));

                    b.Property<int>(StringTable.bcoh(789539));

                    b.Property<string>(StringTable.bcoh(789635));

                    b.Property<string>(StringTable.bcoh(789657));

                    b.HasKey(StringTable.bcoh(787959));

                    b.ToTable(StringTable.bcoh(788895));
                });

            // A serial int key, one indexed string and one indexed Guid. In the relationship pass,
            // both are matched with relationships whose principals have no collection navigation
            // back to this entity.
            modelBuilder.Entity(StringTable.bcoh(760368), b =>
                {
                    b.Property<int>(StringTable.bcoh(789019))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(800435));

                    b.Property<Guid>(StringTable.bcoh(799212));

                    b.HasKey(StringTable.bcoh(789019));

                    b.HasIndex(StringTable.bcoh(800435));

                    b.HasIndex(StringTable.bcoh(799212));

                    b.ToTable(StringTable.bcoh(798868));
                });

            // Besides the serial key, HasAlternateKey makes this Guid and string pair unique. It
            // also makes both columns non-nullable and lets other entities reference the pair as a
            // principal key. EF Core refuses changes to key values of a tracked entity, so the
            // pair stays fixed once saved.
            modelBuilder.Entity(StringTable.bcoh(760532), b =>
                {
                    b.Property<int>(StringTable.bcoh(802689))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(802713));

                    b.Property<Guid>(StringTable.bcoh(801371));

                    b.Property<string>(StringTable.bcoh(801340))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(802689));

                    b.HasAlternateKey(StringTable.bcoh(801371), StringTable.bcoh(801340));

                    // The alternate key's unique index leads with the Guid column, so this
                    // separate index on the string column covers lookups by the string alone.
                    b.HasIndex(StringTable.bcoh(801340));

                    b.ToTable(StringTable.bcoh(801294));
                });

            // A serial int key, an indexed int column and an indexed Guid column. The relationship
            // pass gives this entity two principals with different delete behaviours.
            modelBuilder.Entity(StringTable.bcoh(754462), b =>
                {
                    b.Property<int>(StringTable.bcoh(801529))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(801484));

                    b.Property<Guid>(StringTable.bcoh(796527));

                    b.HasKey(StringTable.bcoh(801529));

                    b.HasIndex(StringTable.bcoh(801484));

                    b.HasIndex(StringTable.bcoh(796527));

                    b.ToTable(StringTable.bcoh(796534));
                });

            // A serial int key, an alternate key spanning five columns, and three columns with
            // database defaults. Both Guid defaults are parsed from the same StringTable.bcoh
            // string, so the two columns default to the same Guid.
            modelBuilder.Entity(StringTable.bcoh(754622), b =>
                {
                    b.Property<int>(StringTable.bcoh(796443))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(796650));

                    b.Property<string>(StringTable.bcoh(796634))
                        .IsRequired();

                    // ValueGeneratedOnAdd with HasDefaultValue means the database default applies
                    // when EF Core sends no value for this column on insert. The new Guid call
                    // parses its string when this model is built and throws if the string is not a
                    // valid Guid format.
                    b.Property<Guid>(StringTable.bcoh(794713))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(795571)));

                    b.Property<string>(StringTable.bcoh(798002))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(798197))
                        .IsRequired();

                    b.Property<int>(StringTable.bcoh(798159));

                    // The database default is 0, the same as the C# default for int. A row
                    // inserted without setting this column ends up with 0 whether EF Core sends
                    // the value or leaves it to the database.
                    b.Property<int>(StringTable.bcoh(798116))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(798108));

                    b.Property<Guid>(StringTable.bcoh(798627))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(795571)));

                    b.Property<Guid>(StringTable.bcoh(798642));

                    b.HasKey(StringTable.bcoh(796443));

                    // The five-column alternate key makes each combination unique and every one of
                    // the five columns non-nullable, including the Guid column that has a database
                    // default. Because they form a key, EF Core does not allow their values to
                    // change after the entity is saved.
                    b.HasAlternateKey(StringTable.bcoh(796634), StringTable.bcoh(798108), StringTable.bcoh(794713), StringTable.bcoh(798002), StringTable.bcoh(798197));

                    // The alternate key's index leads with a different column, so this index
                    // serves lookups on this Guid column by itself.
                    b.HasIndex(StringTable.bcoh(798108));

                    b.ToTable(StringTable.bcoh(798615));
                });

            // The Guid key has no value generation, so the code inserting a row must set it. In
            // the relationship pass this entity is the dependent in a one-to-one, cascade-delete
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(754241), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(797594));

                    b.Property<string>(StringTable.bcoh(808818));

                    b.Property<string>(StringTable.bcoh(808449));

                    b.Property<bool>(StringTable.bcoh(808475));

                    b.Property<bool>(StringTable.bcoh(808699));

                    b.HasKey(StringTable.bcoh(797594));

                    b.ToTable(StringTable.bcoh(806971));
                });

            // Thirty-three columns around a Guid key that the caller must set. Most columns are
            // bools or strings. The relationship pass declares this entity as the dependent of a
            // one-to-one, cascade-delete relationship.
            modelBuilder.Entity(StringTable.bcoh(754194), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(807141));

                    b.Property<int>(StringTable.bcoh(807641));

                    b.Property<bool>(StringTable.bcoh(810102));

                    b.Property<bool>(StringTable.bcoh(810045));

                    b.Property<bool>(StringTable.bcoh(809457));

                    b.Property<bool>(StringTable.bcoh(809074));

                    b.Property<bool>(StringTable.bcoh(804071));

                    b.Property<string>(StringTable.bcoh(804044));

                    b.Property<string>(StringTable.bcoh(803752));

                    b.Property<bool>(StringTable.bcoh(803738));

                    b.Property<string>(StringTable.bcoh(806146));

                    b.Property<string>(StringTable.bcoh(806767));

                    b.Property<string>(StringTable.bcoh(806681));

                    b.Property<bool>(StringTable.bcoh(804893));

                    b.Property<bool>(StringTable.bcoh(805064));

                    b.Property<string>(StringTable.bcoh(817127));

                    // A nullable TimeSpan, stored by Npgsql as interval. Null means no value is
                    // recorded.
                    b.Property<TimeSpan?>(StringTable.bcoh(817118));

                    b.Property<bool>(StringTable.bcoh(817080));

                    b.Property<string>(StringTable.bcoh(816738));

                    b.Property<string>(StringTable.bcoh(816715));

                    b.Property<bool>(StringTable.bcoh(815454));

                    b.Property<bool>(StringTable.bcoh(812611));

                    b.Property<bool>(StringTable.bcoh(812579));

                    b.Property<bool>(StringTable.bcoh(811490));

                    b.Property<bool>(StringTable.bcoh(811865));

                    b.Property<bool>(StringTable.bcoh(811811));

                    b.Property<bool>(StringTable.bcoh(811680));

                    b.Property<string>(StringTable.bcoh(814463));

                    b.Property<bool>(StringTable.bcoh(814452));

                    b.Property<string>(StringTable.bcoh(814406));

                    b.Property<string>(StringTable.bcoh(814416));

                    b.Property<string>(StringTable.bcoh(814340));

                    b.Property<string>(StringTable.bcoh(814164));

                    b.HasKey(StringTable.bcoh(807141));

                    b.ToTable(StringTable.bcoh(814926));
                });

            // A Guid key that the caller sets, plus a long column that holds 64-bit values. This
            // entity is the dependent of a one-to-one relationship in the second pass.
            modelBuilder.Entity(StringTable.bcoh(754310), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(813106));

                    b.Property<bool>(StringTable.bcoh(813984));

                    b.Property<string>(StringTable.bcoh(813982));

                    b.Property<int>(StringTable.bcoh(813665));

                    b.Property<bool>(StringTable.bcoh(889119));

                    b.Property<long>(StringTable.bcoh(888928));

                    b.Property<string>(StringTable.bcoh(889433));

                    b.Property<string>(StringTable.bcoh(891970));

                    b.HasKey(StringTable.bcoh(813106));

                    b.ToTable(StringTable.bcoh(892912));
                });

            // A serial int key, a string and a Guid column under a unique index. At most one row
            // may hold any given value of that Guid, which matches the one-to-one relationship
            // declared for this entity in the second pass.
            modelBuilder.Entity(StringTable.bcoh(757030), b =>
                {
                    b.Property<int>(StringTable.bcoh(891607))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(891553));

                    b.Property<Guid>(StringTable.bcoh(891557));

                    b.HasKey(StringTable.bcoh(891607));

                    // Unique, so a second insert or update with an existing value in this
                    // non-nullable Guid column fails in the database.
                    b.HasIndex(StringTable.bcoh(891557))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(886373));
                });

            // A serial int key, an int column, a string and an indexed Guid column. This entity is
            // the dependent in a cascade-delete relationship.
            modelBuilder.Entity(StringTable.bcoh(756922), b =>
                {
                    b.Property<int>(StringTable.bcoh(886341))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(886315));

                    b.Property<Guid>(StringTable.bcoh(886305));

                    b.Property<string>(StringTable.bcoh(886478));

                    b.HasKey(StringTable.bcoh(886341));

                    b.HasIndex(StringTable.bcoh(886305));

                    b.ToTable(StringTable.bcoh(885037));
                });

            // A serial int key, an indexed Guid column and two nullable DateTime columns. Either
            // of those may hold no timestamp.
            modelBuilder.Entity(StringTable.bcoh(757624), b =>
                {
                    b.Property<int>(StringTable.bcoh(885006))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>(StringTable.bcoh(885251));

                    b.Property<Guid>(StringTable.bcoh(888313));

                    b.Property<DateTime?>(StringTable.bcoh(887830));

                    b.HasKey(StringTable.bcoh(885006));

                    b.HasIndex(StringTable.bcoh(888313));

                    b.ToTable(StringTable.bcoh(888352));
                });

            // A serial int key, an indexed int column, a bool and a string. This entity is a
            // dependent in a cascade-delete relationship.
            modelBuilder.Entity(StringTable.bcoh(756066), b =>
                {
                    b.Property<int>(StringTable.bcoh(888325))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(886907));

                    b.Property<bool>(StringTable.bcoh(886901));

                    b.Property<string>(StringTable.bcoh(898343));

                    b.HasKey(StringTable.bcoh(888325));

                    b.HasIndex(StringTable.bcoh(886907));

                    b.ToTable(StringTable.bcoh(898314));
                });

            // A Guid key generated on add, with DateTime, string and Guid columns, one of which is
            // indexed. The relationship pass links it to a principal that has no collection of
            // these rows.
            modelBuilder.Entity(StringTable.bcoh(755930), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(898185))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(898582));

                    b.Property<string>(StringTable.bcoh(897250));

                    b.Property<Guid>(StringTable.bcoh(897562));

                    b.Property<Guid>(StringTable.bcoh(897765));

                    b.Property<string>(StringTable.bcoh(897713));

                    b.Property<DateTime>(StringTable.bcoh(900709));

                    b.Property<Guid>(StringTable.bcoh(899355));

                    b.Property<int>(StringTable.bcoh(899293));

                    b.HasKey(StringTable.bcoh(898185));

                    b.HasIndex(StringTable.bcoh(897562));

                    b.ToTable(StringTable.bcoh(893168));
                });

            // Nineteen columns around a serial int key, including three non-nullable DateTime
            // columns and a double stored as double precision. A Guid column is indexed.
            modelBuilder.Entity(StringTable.bcoh(756431), b =>
                {
                    b.Property<int>(StringTable.bcoh(893770))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(895461));

                    b.Property<int>(StringTable.bcoh(895860));

                    b.Property<string>(StringTable.bcoh(895814));

                    b.Property<string>(StringTable.bcoh(895793));

                    b.Property<DateTime>(StringTable.bcoh(895646));

                    b.Property<string>(StringTable.bcoh(906613));

                    b.Property<string>(StringTable.bcoh(907091));

                    b.Property<bool>(StringTable.bcoh(907219));

                    b.Property<string>(StringTable.bcoh(906816));

                    b.Property<string>(StringTable.bcoh(906841));

                    b.Property<Guid>(StringTable.bcoh(906847));

                    b.Property<string>(StringTable.bcoh(908337));

                    b.Property<string>(StringTable.bcoh(908523));

                    b.Property<DateTime>(StringTable.bcoh(909181));

                    b.Property<DateTime>(StringTable.bcoh(909026));

                    b.Property<DateTime>(StringTable.bcoh(908022));

                    b.Property<double>(StringTable.bcoh(902577));

                    b.Property<string>(StringTable.bcoh(903100));

                    b.HasKey(StringTable.bcoh(893770));

                    b.HasIndex(StringTable.bcoh(893770));

                    b.HasIndex(StringTable.bcoh(906847));

                    b.ToTable(StringTable.bcoh(903045));
                });

            // A serial int key and a Guid and int pair declared as an alternate key, so the pair
            // is unique and cannot change once saved. Both columns are also indexed individually.
            // In the relationship pass, each of the two is matched with a cascade-delete
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(767251), b =>
                {
                    b.Property<int>(StringTable.bcoh(902781))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(902725));

                    b.Property<string>(StringTable.bcoh(902741));

                    b.Property<DateTime>(StringTable.bcoh(901376));

                    b.Property<double>(StringTable.bcoh(901395));

                    b.Property<Guid>(StringTable.bcoh(901516));

                    b.Property<int>(StringTable.bcoh(901348));

                    b.Property<string>(StringTable.bcoh(905139));

                    b.HasKey(StringTable.bcoh(902781));

                    // The alternate key's unique index leads with the Guid column. The two
                    // single-column indexes that follow cover lookups by either column alone.
                    b.HasAlternateKey(StringTable.bcoh(901516), StringTable.bcoh(901348));

                    b.HasIndex(StringTable.bcoh(901516));

                    b.HasIndex(StringTable.bcoh(901348));

                    b.ToTable(StringTable.bcoh(905112));
                });

            // A serial int key with an alternate key over an int and a Guid column, so each
            // combination appears once. The separate index on the Guid column supports lookups by
            // the Guid, because the alternate key's index leads with the int.
            modelBuilder.Entity(StringTable.bcoh(767440), b =>
                {
                    b.Property<int>(StringTable.bcoh(903277))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(903939));

                    b.Property<string>(StringTable.bcoh(915251));

                    b.Property<DateTime>(StringTable.bcoh(915204));

                    b.Property<Guid>(StringTable.bcoh(915223));

                    b.Property<int>(StringTable.bcoh(915180));

                    b.HasKey(StringTable.bcoh(903277));

                    b.HasAlternateKey(StringTable.bcoh(915180), StringTable.bcoh(915223));

                    b.HasIndex(StringTable.bcoh(915223));

                    b.ToTable(StringTable.bcoh(913873));
                });

            // A serial int key, a DateTime, a string, and indexed Guid and int columns. The
            // relationship pass gives this entity two cascade-delete principals, only one of which
            // has a collection back to it.
            modelBuilder.Entity(StringTable.bcoh(767391), b =>
                {
                    b.Property<int>(StringTable.bcoh(914271))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(914212));

                    b.Property<string>(StringTable.bcoh(914189));

                    b.Property<Guid>(StringTable.bcoh(916504));

                    b.Property<int>(StringTable.bcoh(917216));

                    b.HasKey(StringTable.bcoh(914271));

                    b.HasIndex(StringTable.bcoh(916504));

                    b.HasIndex(StringTable.bcoh(917216));

                    b.ToTable(StringTable.bcoh(917237));
                });

            // A serial int key, three Guid columns, a DateTime and an int, with no secondary
            // index.
            modelBuilder.Entity(StringTable.bcoh(767057), b =>
                {
                    b.Property<int>(StringTable.bcoh(915484))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(910379));

                    b.Property<DateTime>(StringTable.bcoh(909692));

                    b.Property<Guid>(StringTable.bcoh(909529));

                    b.Property<Guid>(StringTable.bcoh(910164));

                    b.Property<int>(StringTable.bcoh(913344));

                    b.HasKey(StringTable.bcoh(915484));

                    b.ToTable(StringTable.bcoh(913316));
                });

            // A serial int key with strings, two non-nullable DateTime columns, three bools and an
            // int. No secondary index is declared.
            modelBuilder.Entity(StringTable.bcoh(767917), b =>
                {
                    b.Property<int>(StringTable.bcoh(913284))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(913311));

                    b.Property<string>(StringTable.bcoh(913300));

                    b.Property<DateTime>(StringTable.bcoh(857425));

                    b.Property<DateTime>(StringTable.bcoh(857364));

                    b.Property<string>(StringTable.bcoh(857584));

                    b.Property<bool>(StringTable.bcoh(857547));

                    b.Property<bool>(StringTable.bcoh(856546));

                    b.Property<bool>(StringTable.bcoh(856448));

                    b.Property<string>(StringTable.bcoh(859415));

                    b.Property<string>(StringTable.bcoh(858452));

                    b.Property<int>(StringTable.bcoh(859112));

                    b.HasKey(StringTable.bcoh(913284));

                    b.ToTable(StringTable.bcoh(852998));
                });

            // A serial int key, an indexed Guid, a string and two nullable doubles, which may be
            // left without a value.
            modelBuilder.Entity(StringTable.bcoh(767585), b =>
                {
                    b.Property<int>(StringTable.bcoh(853227))
                        .ValueGeneratedOnAdd();

                    b.Property<double?>(StringTable.bcoh(852757));

                    b.Property<Guid>(StringTable.bcoh(854405));

                    b.Property<string>(StringTable.bcoh(865462));

                    b.Property<double?>(StringTable.bcoh(865855));

                    b.HasKey(StringTable.bcoh(853227));

                    b.HasIndex(StringTable.bcoh(854405));

                    b.ToTable(StringTable.bcoh(867405));
                });

            // A serial int key, two non-nullable DateTime columns, a bool and two strings, one of
            // them indexed. Its relationship in the second pass sets no delete behaviour.
            modelBuilder.Entity(StringTable.bcoh(767498), b =>
                {
                    b.Property<int>(StringTable.bcoh(861138))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(861091));

                    b.Property<DateTime>(StringTable.bcoh(861104));

                    b.Property<bool>(StringTable.bcoh(861065));

                    b.Property<string>(StringTable.bcoh(861056));

                    b.Property<string>(StringTable.bcoh(863696));

                    b.HasKey(StringTable.bcoh(861138));

                    b.HasIndex(StringTable.bcoh(863696));

                    b.ToTable(StringTable.bcoh(864043));
                });

            // A string key generated on add, a concurrency token, two strings limited to 256
            // characters, and a required string that serves as the discriminator. This makes the
            // entity the root of an inheritance hierarchy whose rows are told apart by that
            // column's value.
            modelBuilder.Entity(StringTable.bcoh(769855), b =>
                {
                    b.Property<string>(StringTable.bcoh(862918))
                        .ValueGeneratedOnAdd();

                    // Checked on every UPDATE and DELETE of the row, as with the other concurrency
                    // token. A mismatch raises DbUpdateConcurrencyException instead of silently
                    // overwriting.
                    b.Property<string>(StringTable.bcoh(874270))
                        .IsConcurrencyToken();

                    // Required, so the column is non-nullable. The discriminator declared at the
                    // end of this block uses this property, so every row must say which type it
                    // is.
                    b.Property<string>(StringTable.bcoh(874173))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(873200))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(876286))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(862918));

                    // Unique and explicitly named. Two rows cannot share a non-null value in this
                    // column, and the index name stays fixed regardless of how names are derived.
                    b.HasIndex(StringTable.bcoh(876286))
                        .IsUnique()
                        .HasName(StringTable.bcoh(869136));

                    b.ToTable(StringTable.bcoh(869375));

                    // Rows whose discriminator column holds the value given here are materialized
                    // as this type. Rows of derived types store their own value in the same
                    // column.
                    b.HasDiscriminator<string>(StringTable.bcoh(874173)).HasValue(StringTable.bcoh(871464));
                });

            // A serial int key, two strings and a required, indexed string column. The required
            // column is non-nullable, so each row must fill it.
            modelBuilder.Entity(StringTable.bcoh(770011), b =>
                {
                    b.Property<int>(StringTable.bcoh(872342))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(871045));

                    b.Property<string>(StringTable.bcoh(871071));

                    b.Property<string>(StringTable.bcoh(882026))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(872342));

                    b.HasIndex(StringTable.bcoh(882026));

                    b.ToTable(StringTable.bcoh(881897));
                });

            // The same layout as the previous entity: a serial int key, two optional strings, and
            // one required string column with an index.
            modelBuilder.Entity(StringTable.bcoh(769655), b =>
                {
                    b.Property<int>(StringTable.bcoh(882429))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(882419));

                    b.Property<string>(StringTable.bcoh(882386));

                    b.Property<string>(StringTable.bcoh(881064))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(882429));

                    b.HasIndex(StringTable.bcoh(881064));

                    b.ToTable(StringTable.bcoh(881037));
                });

            // The key is composite over two strings, neither generated, so both must be supplied
            // and the pair must be unique. A third string column is required and indexed
            // separately.
            modelBuilder.Entity(StringTable.bcoh(769760), b =>
                {
                    b.Property<string>(StringTable.bcoh(881043));

                    b.Property<string>(StringTable.bcoh(880718));

                    b.Property<string>(StringTable.bcoh(880730));

                    b.Property<string>(StringTable.bcoh(880895))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(881043), StringTable.bcoh(880718));

                    b.HasIndex(StringTable.bcoh(880895));

                    b.ToTable(StringTable.bcoh(881257));
                });

            // A two-string composite key with no other columns. The primary key's index leads with
            // the first column, and the extra index on the second covers lookups by that column
            // alone.
            modelBuilder.Entity(StringTable.bcoh(762962), b =>
                {
                    b.Property<string>(StringTable.bcoh(883791));

                    b.Property<string>(StringTable.bcoh(883751));

                    b.HasKey(StringTable.bcoh(883791), StringTable.bcoh(883751));

                    b.HasIndex(StringTable.bcoh(883751));

                    b.ToTable(StringTable.bcoh(883774));
                });

            // A three-part string key that the caller supplies in full. A fourth string column
            // holds the data. Only the primary key's index is declared.
            modelBuilder.Entity(StringTable.bcoh(763133), b =>
                {
                    b.Property<string>(StringTable.bcoh(883726));

                    b.Property<string>(StringTable.bcoh(884735));

                    b.Property<string>(StringTable.bcoh(883544));

                    b.Property<string>(StringTable.bcoh(883306));

                    b.HasKey(StringTable.bcoh(883726), StringTable.bcoh(884735), StringTable.bcoh(883544));

                    b.ToTable(StringTable.bcoh(877615));
                });

            modelBuilder.Entity(StringTable.bcoh(763069), b =>
                {
                    // Declares this type as derived from the named base type. It inherits the
                    // base's key and adds only the two properties below, and its rows are
                    // identified through the base hierarchy's discriminator column.
                    b.HasBaseType(StringTable.bcoh(878390));

                    b.Property<string>(StringTable.bcoh(878234));

                    b.Property<bool>(StringTable.bcoh(876883));

                    b.ToTable(StringTable.bcoh(876836));

                    // Sets the discriminator value stored in rows of this derived type. EF Core
                    // uses it to decide which type to create when reading a row.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(877541));
                });

            // The second pass opens entities again by the same names to add relationships. The
            // dependent entity is the one opened, and HasForeignKey names the column on that
            // dependent that points at the principal.
            modelBuilder.Entity(StringTable.bcoh(674539), b =>
                {
                    // Cascade makes the database foreign key delete these rows when the referenced
                    // row is deleted. EF Core also deletes tracked dependents during SaveChanges.
                    b.HasOne(StringTable.bcoh(877514), StringTable.bcoh(879667))
                        .WithMany(StringTable.bcoh(880438))
                        .HasForeignKey(StringTable.bcoh(878608))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(685379), b =>
                {
                    // The first argument names the principal type and the second the navigation on
                    // this entity. WithMany names the collection on the principal that holds these
                    // rows.
                    b.HasOne(StringTable.bcoh(879600), StringTable.bcoh(879539))
                        .WithMany(StringTable.bcoh(879294))
                        .HasForeignKey(StringTable.bcoh(879232))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Three separate foreign keys tie this entity to three different principal types, and
            // each principal's collection has the same navigation name.
            modelBuilder.Entity(StringTable.bcoh(685848), b =>
                {
                    // No OnDelete is given, so EF Core applies its default for this relationship,
                    // which depends on whether the foreign key property is required.
                    b.HasOne(StringTable.bcoh(879263), StringTable.bcoh(955728))
                        .WithMany(StringTable.bcoh(955582))
                        .HasForeignKey(StringTable.bcoh(956391));

                    b.HasOne(StringTable.bcoh(955335), StringTable.bcoh(955094))
                        .WithMany(StringTable.bcoh(955582))
                        .HasForeignKey(StringTable.bcoh(955061));

                    b.HasOne(StringTable.bcoh(958444), StringTable.bcoh(958365))
                        .WithMany(StringTable.bcoh(955582))
                        .HasForeignKey(StringTable.bcoh(957962));
                });

            modelBuilder.Entity(StringTable.bcoh(681841), b =>
                {
                    b.HasOne(StringTable.bcoh(956581), StringTable.bcoh(957292))
                        .WithMany(StringTable.bcoh(957304))
                        .HasForeignKey(StringTable.bcoh(957311))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(680179), b =>
                {
                    b.HasOne(StringTable.bcoh(957251), StringTable.bcoh(951334))
                        .WithMany(StringTable.bcoh(951543))
                        .HasForeignKey(StringTable.bcoh(953788))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(680119), b =>
                {
                    b.HasOne(StringTable.bcoh(953419), StringTable.bcoh(953526))
                        .WithMany(StringTable.bcoh(953955))
                        .HasForeignKey(StringTable.bcoh(952624))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(683387), b =>
                {
                    // Only the principal type is named, so this entity has no navigation to it.
                    // The principal side still has a collection, and deletes cascade.
                    b.HasOne(StringTable.bcoh(952845))
                        .WithMany(StringTable.bcoh(963802))
                        .HasForeignKey(StringTable.bcoh(963794))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(761142), b =>
                {
                    b.HasOne(StringTable.bcoh(963746))
                        .WithMany(StringTable.bcoh(964348))
                        .HasForeignKey(StringTable.bcoh(963081))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(761293), b =>
                {
                    // Each of this entity's two relationships cascades, so deleting either
                    // referenced row removes the matching rows here.
                    b.HasOne(StringTable.bcoh(963276), StringTable.bcoh(963228))
                        .WithMany(StringTable.bcoh(965984))
                        .HasForeignKey(StringTable.bcoh(965732))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(966390), StringTable.bcoh(965095))
                        .WithMany(StringTable.bcoh(965116))
                        .HasForeignKey(StringTable.bcoh(965059))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(761232), b =>
                {
                    // A dependent with no navigation of its own. The principal exposes a
                    // collection, and deletes cascade.
                    b.HasOne(StringTable.bcoh(964758))
                        .WithMany(StringTable.bcoh(965230))
                        .HasForeignKey(StringTable.bcoh(965210))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(760888), b =>
                {
                    b.HasOne(StringTable.bcoh(965373), StringTable.bcoh(965291))
                        .WithMany(StringTable.bcoh(959659))
                        .HasForeignKey(StringTable.bcoh(959665))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(761694), b =>
                {
                    b.HasOne(StringTable.bcoh(960114), StringTable.bcoh(960017))
                        .WithMany(StringTable.bcoh(958898))
                        .HasForeignKey(StringTable.bcoh(958860))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(760318), b =>
                {
                    b.HasOne(StringTable.bcoh(958876), StringTable.bcoh(958539))
                        .WithMany(StringTable.bcoh(958594))
                        .HasForeignKey(StringTable.bcoh(958608))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(760368), b =>
                {
                    // WithMany() with no argument means the principal has no collection of these
                    // rows. This relationship sets no OnDelete, so EF Core's default for its
                    // foreign key applies, unlike the cascading one that follows.
                    b.HasOne(StringTable.bcoh(959354), StringTable.bcoh(959200))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(962329));

                    b.HasOne(StringTable.bcoh(962536), StringTable.bcoh(972088))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(972583))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(760532), b =>
                {
                    // Two relationships that fill the same collection name on their respective
                    // principals. Both cascade, so deleting either principal removes the row.
                    b.HasOne(StringTable.bcoh(972575), StringTable.bcoh(972766))
                        .WithMany(StringTable.bcoh(972964))
                        .HasForeignKey(StringTable.bcoh(966759))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(969774), StringTable.bcoh(969964))
                        .WithMany(StringTable.bcoh(972964))
                        .HasForeignKey(StringTable.bcoh(969385))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(754462), b =>
                {
                    // Restrict makes deleting the referenced row fail while rows here still point
                    // at it, so they must be removed or repointed first. This entity's second
                    // relationship still cascades.
                    b.HasOne(StringTable.bcoh(969347), StringTable.bcoh(979287))
                        .WithMany(StringTable.bcoh(979966))
                        .HasForeignKey(StringTable.bcoh(979933))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringTable.bcoh(983038), StringTable.bcoh(981500))
                        .WithMany(StringTable.bcoh(979966))
                        .HasForeignKey(StringTable.bcoh(975131))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(754622), b =>
                {
                    // A single cascade-delete relationship from this entity to its principal's
                    // collection.
                    b.HasOne(StringTable.bcoh(975290), StringTable.bcoh(975814))
                        .WithMany(StringTable.bcoh(978540))
                        .HasForeignKey(StringTable.bcoh(922744))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(754241), b =>
                {
                    // WithOne declares a one-to-one relationship. Because either side could hold
                    // the key in that case, HasForeignKey takes the dependent entity's name first
                    // and then its foreign key property.
                    b.HasOne(StringTable.bcoh(923595), StringTable.bcoh(925447))
                        .WithOne(StringTable.bcoh(925695))
                        .HasForeignKey(StringTable.bcoh(925627), StringTable.bcoh(925299))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(754194), b =>
                {
                    // Another one-to-one relationship with the dependent type named explicitly.
                    // Deleting the principal deletes its single dependent row.
                    b.HasOne(StringTable.bcoh(923670), StringTable.bcoh(923871))
                        .WithOne(StringTable.bcoh(924255))
                        .HasForeignKey(StringTable.bcoh(918574), StringTable.bcoh(918739))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(754310), b =>
                {
                    // A one-to-one, cascade-delete relationship configured the same way as the two
                    // before it.
                    b.HasOne(StringTable.bcoh(919127), StringTable.bcoh(919062))
                        .WithOne(StringTable.bcoh(917705))
                        .HasForeignKey(StringTable.bcoh(920872), StringTable.bcoh(921079))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(757030), b =>
                {
                    // A one-to-one relationship. The unique index declared earlier for this entity
                    // means at most one row may hold a given indexed value.
                    b.HasOne(StringTable.bcoh(921195), StringTable.bcoh(919651))
                        .WithOne(StringTable.bcoh(920468))
                        .HasForeignKey(StringTable.bcoh(930868), StringTable.bcoh(930979))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(756922), b =>
                {
                    // A one-to-many, cascade-delete relationship with navigations on both sides.
                    b.HasOne(StringTable.bcoh(930103), StringTable.bcoh(932939))
                        .WithMany(StringTable.bcoh(933580))
                        .HasForeignKey(StringTable.bcoh(933513))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(757624), b =>
                {
                    b.HasOne(StringTable.bcoh(927038), StringTable.bcoh(927143))
                        .WithMany(StringTable.bcoh(926421))
                        .HasForeignKey(StringTable.bcoh(929312))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(756066), b =>
                {
                    b.HasOne(StringTable.bcoh(929498), StringTable.bcoh(929411))
                        .WithMany(StringTable.bcoh(939832))
                        .HasForeignKey(StringTable.bcoh(940014))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(755930), b =>
                {
                    // A one-way relationship: the principal keeps no collection of these rows, but
                    // deletes still cascade to them.
                    b.HasOne(StringTable.bcoh(939960), StringTable.bcoh(941292))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(941247))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(756431), b =>
                {
                    b.HasOne(StringTable.bcoh(940381), StringTable.bcoh(940155))
                        .WithMany(StringTable.bcoh(940105))
                        .HasForeignKey(StringTable.bcoh(935338))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(767251), b =>
                {
                    // Two relationships fill the same collection name on two principals. Deleting
                    // either referenced row cascades here.
                    b.HasOne(StringTable.bcoh(934925), StringTable.bcoh(935548))
                        .WithMany(StringTable.bcoh(934026))
                        .HasForeignKey(StringTable.bcoh(934761))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(934716), StringTable.bcoh(934868))
                        .WithMany(StringTable.bcoh(934026))
                        .HasForeignKey(StringTable.bcoh(937221))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(767440), b =>
                {
                    b.HasOne(StringTable.bcoh(937445), StringTable.bcoh(937405))
                        .WithMany(StringTable.bcoh(937358))
                        .HasForeignKey(StringTable.bcoh(937367))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(947611), StringTable.bcoh(947773))
                        .WithMany(StringTable.bcoh(947938))
                        .HasForeignKey(StringTable.bcoh(949269))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(767391), b =>
                {
                    // The first relationship has no collection on the principal and the second has
                    // one. Both cascade.
                    b.HasOne(StringTable.bcoh(949977), StringTable.bcoh(949901))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(949228))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(943342), StringTable.bcoh(943232))
                        .WithMany(StringTable.bcoh(943262))
                        .HasForeignKey(StringTable.bcoh(943671))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(767585), b =>
                {
                    b.HasOne(StringTable.bcoh(943855), StringTable.bcoh(943784))
                        .WithMany(StringTable.bcoh(942928))
                        .HasForeignKey(StringTable.bcoh(945672))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(767498), b =>
                {
                    // The principal has no collection, and no OnDelete is given, so EF Core's
                    // default for this foreign key decides what a delete does.
                    b.HasOne(StringTable.bcoh(944518), StringTable.bcoh(1020259))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1020280));
                });

            modelBuilder.Entity(StringTable.bcoh(770011), b =>
                {
                    // Only the principal type is named on both ends, so neither side has a
                    // navigation. The required foreign key column declared earlier carries the
                    // link, and deletes cascade.
                    b.HasOne(StringTable.bcoh(1020236))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1020382))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(769655), b =>
                {
                    b.HasOne(StringTable.bcoh(1020491))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1020594))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(769760), b =>
                {
                    b.HasOne(StringTable.bcoh(1023162))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1022882))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(762962), b =>
                {
                    // Each part of this entity's composite key relationship points to a different
                    // principal with no navigations. Deleting either principal row removes the
                    // matching rows here.
                    b.HasOne(StringTable.bcoh(1022905))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1022572))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1017701))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1017594))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(763133), b =>
                {
                    // The last relationship: a cascade-delete foreign key with no navigation on
                    // either side, from this entity's three-part-key rows to their principal.
                    b.HasOne(StringTable.bcoh(1017585))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1016831))
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
