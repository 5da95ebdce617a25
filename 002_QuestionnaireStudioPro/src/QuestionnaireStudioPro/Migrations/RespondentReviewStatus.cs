/*
 * Adds a non-null integer ReviewStatus column, defaulting to 0, to the Answers table, and drops it
 * again when the migration is reverted. EF Core's migrator calls Up when it moves forward past
 * this migration and Down when it rolls back before it, so the two methods must stay exact
 * inverses. BuildTargetModel runs no SQL. It rebuilds the whole entity model as it stands once Up
 * has run, and the migration tooling reads that model as this migration's state. It works in three
 * passes: first each entity with its columns, keys, indexes and table; then each dependent is
 * reopened to attach its relationships; last, each principal is reopened to declare navigations.
 * Apart from Answer, every entity, column, type and table name comes from StringTable.Get. Passing
 * the same key again is how a HasKey, HasIndex or discriminator call names a property declared
 * earlier.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240425134826_RespondentReviewStatus")]
    public class RespondentReviewStatus : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds the column as a non-null integer. The Answers table may already hold rows, and
            // a NOT NULL column needs a value for each of them; defaultValue 0 supplies it. Every
            // existing answer therefore starts with ReviewStatus 0, and any later insert that
            // leaves the column out also gets 0. The column type and nullability match the
            // ReviewStatus property in the target model below, so the model and the database agree
            // once Up has run.
            migrationBuilder.AddColumn<int>(
                name: "ReviewStatus",
                table: "Answers",
                type: "integer",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping the column outright. Any review statuses stored since Up ran
            // are discarded. If Up is applied again afterwards, the column comes back with 0 in
            // every row, not with the earlier values.
            migrationBuilder.DropColumn(
                name: "ReviewStatus",
                table: "Answers");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // ProductVersion records the EF Core version that described this model.
            // MaxIdentifierLength 63 is PostgreSQL's limit on identifier length. EF Core shortens,
            // and makes unique, any key, index or constraint name it derives for this model that
            // would run past 63 characters, so derived names stay valid in PostgreSQL.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Records that the model needs PostgreSQL's citext extension, the case-insensitive
            // text type. The extension is part of the model, so a later migration compared against
            // this one changes it only if a later model adds or removes it.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, "citext");
            // Makes serial the default strategy for integer properties generated on add. Such a
            // property becomes a column fed by a sequence, serial for an int and bigserial for a
            // long, rather than an identity column.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // Answer is the table this migration changes, and the only entity whose names are
            // written as literals. Every property except RespondentID is non-null. The block
            // declares a primary key but no secondary index.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Db.Answer", b =>
                {
                    // Integer key generated on add. Under the serial strategy the database takes
                    // the value from the column's sequence during the INSERT, and EF Core reads it
                    // back. A new Answer therefore has no real ID until SaveChanges completes.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // Marks this key as serial on the property as well, so it stays serial even if
                    // the model-wide strategy set above were different.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>("ID"));

                    // Checked, CommentsRequired and IsUnsure are non-null booleans. A row that
                    // never sets them stores false, the CLR default that EF Core sends on insert.
                    b.Property<bool>("Checked")
                        .HasColumnType("boolean");

                    b.Property<bool>("CommentsRequired")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsUnsure")
                        .HasColumnType("boolean");

                    // QuestionVersionID, SessionPageQuestionID and StudyVersionID are non-null
                    // uuid columns. No key or index in this block covers them, so nothing here
                    // makes them unique or speeds up a lookup by them.
                    b.Property<Guid>("QuestionVersionID")
                        .HasColumnType("uuid");

                    // RespondentID is the only nullable column on Answer, since a string without
                    // IsRequired may be null. Its type caps it at 255 characters, and PostgreSQL
                    // rejects an insert or update with a longer value rather than cutting it
                    // short.
                    b.Property<string>("RespondentID")
                        .HasColumnType("character varying(255)");

                    // Matches the column Up creates: a non-null int whose existing rows hold 0.
                    // Because 0 is also the CLR default for int, an Answer created without setting
                    // ReviewStatus ends up with the same value as a row that was there before the
                    // migration.
                    b.Property<int>("ReviewStatus")
                        .HasColumnType("integer");

                    b.Property<Guid>("SessionPageQuestionID")
                        .HasColumnType("uuid");

                    b.Property<Guid>("StudyVersionID")
                        .HasColumnType("uuid");

                    // ID alone is the primary key, and PostgreSQL builds a unique index to back
                    // it. That index is the only one Answer has in this model.
                    b.HasKey("ID");

                    // Maps Answer to the Answers table, the same name Up and Down alter. If the
                    // two names differed, the migration would alter a table the model does not
                    // use.
                    b.ToTable("Answers");
                });

            // Entity keyed by a Guid generated on add, with bool, int and string columns and one
            // indexed Guid. It is reopened twice further down: once to add a required parent
            // relationship whose deletes cascade, and once to declare another navigation.
            modelBuilder.Entity(StringTable.Get(642588), b =>
                {
                    // Guid keys get no sequence. EF Core creates the value itself when the entity
                    // is added, so the key is known before the row reaches the database, unlike
                    // the serial keys in this model.
                    b.Property<Guid>(StringTable.Get(609490))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(609811));

                    // Non-null bool. A value type such as bool cannot hold null, so it is required
                    // even without IsRequired.
                    b.Property<bool>(StringTable.Get(608662))
                        .HasColumnType(StringTable.Get(609202));

                    // Strings without IsRequired are nullable columns in this model. Several
                    // strings in this block share one column-type key, so they all get the same
                    // database type.
                    b.Property<string>(StringTable.Get(620146))
                        .HasColumnType(StringTable.Get(620083));

                    b.Property<int>(StringTable.Get(621408))
                        .HasColumnType(StringTable.Get(616436));

                    b.Property<string>(StringTable.Get(616408))
                        .HasColumnType(StringTable.Get(620083));

                    // This Guid is the column indexed further down under the same StringTable.Get
                    // key.
                    b.Property<Guid>(StringTable.Get(616047))
                        .HasColumnType(StringTable.Get(609811));

                    b.Property<string>(StringTable.Get(614689))
                        .HasColumnType(StringTable.Get(620083));

                    b.Property<string>(StringTable.Get(614645))
                        .HasColumnType(StringTable.Get(620083));

                    b.Property<string>(StringTable.Get(615003))
                        .HasColumnType(StringTable.Get(620083));

                    b.Property<string>(StringTable.Get(617895))
                        .HasColumnType(StringTable.Get(620083));

                    b.Property<int>(StringTable.Get(617557))
                        .HasColumnType(StringTable.Get(616436));

                    // Primary key on the generated Guid; PostgreSQL backs it with a unique index.
                    b.HasKey(StringTable.Get(609490));

                    // PostgreSQL indexes primary keys and unique constraints on its own, but
                    // nothing else. This index is what serves lookups and joins on the Guid
                    // column.
                    b.HasIndex(StringTable.Get(616047));

                    // Table name for this entity. No schema argument is passed, so the model's
                    // default schema applies.
                    b.ToTable(StringTable.Get(694068));
                });

            // Small entity with a serial integer key, an indexed Guid and two nullable strings. It
            // is reopened further down for a required parent whose deletion cascades into it.
            modelBuilder.Entity(StringTable.Get(642777), b =>
                {
                    b.Property<int>(StringTable.Get(693984))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(694010));

                    // Serial, like Answer's key. New instances get their key only when SaveChanges
                    // inserts them; until then EF Core tracks them with a temporary value.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(693984)));

                    b.Property<Guid>(StringTable.Get(692576))
                        .HasColumnType(StringTable.Get(695601));

                    b.Property<string>(StringTable.Get(695570))
                        .HasColumnType(StringTable.Get(694579));

                    b.Property<string>(StringTable.Get(694460))
                        .HasColumnType(StringTable.Get(694579));

                    b.HasKey(StringTable.Get(693984));

                    // Secondary index on the Guid column declared above under the same key.
                    // Without it, queries that filter on that Guid would have no index to use.
                    b.HasIndex(StringTable.Get(692576));

                    b.ToTable(StringTable.Get(688334));
                });

            // Entity keyed by a string that is not generated, with a Guid, a DateTime and one more
            // string. Nothing generates the key, so every row, including the seeded one below,
            // must be given its key explicitly.
            modelBuilder.Entity(StringTable.Get(641481), b =>
                {
                    b.Property<string>(StringTable.Get(688265))
                        .HasColumnType(StringTable.Get(691177));

                    b.Property<Guid>(StringTable.Get(701414))
                        .HasColumnType(StringTable.Get(704429));

                    b.Property<DateTime>(StringTable.Get(696631))
                        .HasColumnType(StringTable.Get(697157));

                    b.Property<string>(StringTable.Get(697150))
                        .HasColumnType(StringTable.Get(691177));

                    // String primary key. Two rows with the same key string violate it. Whether
                    // keys that differ only in letter case clash depends on how the column type
                    // named by its key compares text.
                    b.HasKey(StringTable.Get(688265));

                    b.ToTable(StringTable.Get(698514));

                    // Seeds one row. Migrations insert seed rows, and when a later model changes
                    // or removes them they generate the matching UPDATE or DELETE, finding each
                    // row by its key; that is why HasData needs the key set. The anonymous
                    // object's member names are matched against this entity's property names.
                    // lastModifiedDate is midnight on January 1 of year 1 with Unspecified kind,
                    // which is the same moment as default(DateTime).
                    b.HasData(
                        new
                        {
                            key = StringTable.Get(709852),
                            lastModifiedByUserId = new Guid(StringTable.Get(708715)),
                            lastModifiedDate = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            value = StringTable.Get(708697)
                        });
                });

            // Widest entity in the model, keyed by a string that is not generated. It mixes
            // non-null and nullable columns and includes a concurrency token, four strings capped
            // at 256 characters, a nullable DateTimeOffset, and three nullable ints that each get
            // their own index. It also has a named plain index, a named unique index and an
            // explicit null schema. It is reopened further down for three optional parent
            // relationships and once more for a navigation.
            modelBuilder.Entity(StringTable.Get(641719), b =>
                {
                    b.Property<string>(StringTable.Get(708844))
                        .HasColumnType(StringTable.Get(708838));

                    // Non-null int. Only the int? properties further down may be null; this one
                    // must always hold a value.
                    b.Property<int>(StringTable.Get(708849))
                        .HasColumnType(StringTable.Get(709191));

                    b.Property<string>(StringTable.Get(705917))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<DateTime>(StringTable.Get(706513))
                        .HasColumnType(StringTable.Get(706442));

                    b.Property<string>(StringTable.Get(705410))
                        .HasColumnType(StringTable.Get(708838));

                    // First of the three int? columns. Each gets its own index in this block, so
                    // rows may leave it null and lookups by it can still use an index.
                    b.Property<int?>(StringTable.Get(707785))
                        .HasColumnType(StringTable.Get(709191));

                    // Concurrency token. EF Core puts the value it last read into the WHERE clause
                    // of every UPDATE and DELETE for this row. If another writer has changed the
                    // token in the meantime, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException. Changes made by writers that leave the token
                    // unchanged are not detected.
                    b.Property<string>(StringTable.Get(708419))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(708838));

                    // Second nullable int, covered by the second HasIndex call below.
                    b.Property<int?>(StringTable.Get(708439))
                        .HasColumnType(StringTable.Get(709191));

                    b.Property<DateTime>(StringTable.Get(708408))
                        .HasColumnType(StringTable.Get(706442));

                    b.Property<DateTime>(StringTable.Get(708564))
                        .HasColumnType(StringTable.Get(706442));

                    b.Property<string>(StringTable.Get(718685))
                        .HasColumnType(StringTable.Get(708838));

                    // HasMaxLength(256) records the limit in the model; the column type next to it
                    // is what the database applies. EF Core does not cut longer strings short
                    // before sending them.
                    b.Property<string>(StringTable.Get(717627))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(717581));

                    // Non-null bool. The other bools in this block use the same column-type key.
                    b.Property<bool>(StringTable.Get(719351))
                        .HasColumnType(StringTable.Get(719702));

                    b.Property<string>(StringTable.Get(714098))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(714578))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(713429))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(713381))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(716153))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(716096))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<bool>(StringTable.Get(716050))
                        .HasColumnType(StringTable.Get(719702));

                    b.Property<bool>(StringTable.Get(716220))
                        .HasColumnType(StringTable.Get(719702));

                    b.Property<string>(StringTable.Get(716786))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(714816))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(714943))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<bool>(StringTable.Get(715395))
                        .HasColumnType(StringTable.Get(719702));

                    // Nullable DateTimeOffset. Unlike the three DateTime columns in this entity,
                    // it may be left empty, which stores SQL NULL.
                    b.Property<DateTimeOffset?>(StringTable.Get(661119))
                        .HasColumnType(StringTable.Get(661949));

                    // 256-character string that gets the named plain index below.
                    b.Property<string>(StringTable.Get(661572))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(717581));

                    // 256-character string that gets the named unique index below.
                    b.Property<string>(StringTable.Get(656749))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(717581));

                    b.Property<string>(StringTable.Get(656757))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(657384))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<bool>(StringTable.Get(657406))
                        .HasColumnType(StringTable.Get(719702));

                    b.Property<string>(StringTable.Get(655767))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(655454))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(655408))
                        .HasColumnType(StringTable.Get(708838));

                    // Third nullable int; the last HasIndex call in this block covers it.
                    b.Property<int?>(StringTable.Get(656236))
                        .HasColumnType(StringTable.Get(709191));

                    b.Property<string>(StringTable.Get(656172))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(658469))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(659453))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(659018))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(659025))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(658970))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(657549))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<bool>(StringTable.Get(658063))
                        .HasColumnType(StringTable.Get(719702));

                    b.Property<string>(StringTable.Get(668997))
                        .HasColumnType(StringTable.Get(708838));

                    // Fourth 256-character string. Unlike the two capped strings before it, it has
                    // no index.
                    b.Property<string>(StringTable.Get(669320))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(717581));

                    b.Property<string>(StringTable.Get(669337))
                        .HasColumnType(StringTable.Get(708838));

                    b.Property<string>(StringTable.Get(668018))
                        .HasColumnType(StringTable.Get(708838));

                    // The first string declared is the primary key. It is not generated, so
                    // callers must set it before saving.
                    b.HasKey(StringTable.Get(708844));

                    // Index on the first nullable int. A PostgreSQL B-tree index also stores NULL
                    // entries, so rows that leave the column null still appear in it.
                    b.HasIndex(StringTable.Get(707785));

                    // Index on the second nullable int. Its name is left for EF Core to derive,
                    // unlike the two indexes that follow.
                    b.HasIndex(StringTable.Get(708439));

                    // Non-unique index with a fixed database name, so it keeps that name instead
                    // of the one EF Core would derive. Several rows may share a value here.
                    b.HasIndex(StringTable.Get(661572))
                        .HasDatabaseName(StringTable.Get(668642));

                    // Unique index with a fixed database name: a second row with the same value in
                    // this 256-character column is rejected. The property is not required, and by
                    // default PostgreSQL does not treat NULLs as equal in a unique index, so any
                    // number of rows may leave it null.
                    b.HasIndex(StringTable.Get(656749))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(670766));

                    // Index on the third nullable int, so each int? column now has its own index.
                    b.HasIndex(StringTable.Get(656236));

                    // A null schema maps the table into the default schema instead of a named one.
                    // The (string)null cast selects the ToTable overload that takes a schema.
                    b.ToTable(StringTable.Get(670727), (string)null);
                });

            // Serial-keyed entity of strings and bools with no secondary index. It is never
            // reopened as a dependent, but near the end it is reopened to declare one navigation.
            modelBuilder.Entity(StringTable.Get(652529), b =>
                {
                    b.Property<int>(StringTable.Get(669892))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(670531));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(669892)));

                    b.Property<string>(StringTable.Get(665424))
                        .HasColumnType(StringTable.Get(665404));

                    b.Property<string>(StringTable.Get(663997))
                        .HasColumnType(StringTable.Get(665404));

                    b.Property<bool>(StringTable.Get(663627))
                        .HasColumnType(StringTable.Get(666186));

                    b.Property<string>(StringTable.Get(676144))
                        .HasColumnType(StringTable.Get(665404));

                    b.Property<bool>(StringTable.Get(676414))
                        .HasColumnType(StringTable.Get(666186));

                    b.HasKey(StringTable.Get(669892));

                    b.ToTable(StringTable.Get(676555));
                });

            // Serial key, a bool, a nullable string and an indexed int. It is reopened further
            // down for a required parent whose deletion cascades, and again near the end for one
            // navigation of its own.
            modelBuilder.Entity(StringTable.Get(652209), b =>
                {
                    b.Property<int>(StringTable.Get(676533))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(679902));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(676533)));

                    b.Property<bool>(StringTable.Get(677984))
                        .HasColumnType(StringTable.Get(678005));

                    b.Property<string>(StringTable.Get(678620))
                        .HasColumnType(StringTable.Get(672851));

                    b.Property<int>(StringTable.Get(672992))
                        .HasColumnType(StringTable.Get(679902));

                    b.HasKey(StringTable.Get(676533));

                    // Index on the only non-key int, named with the same key as the property
                    // above.
                    b.HasIndex(StringTable.Get(672992));

                    b.ToTable(StringTable.Get(672578));
                });

            // One of the smallest entities here: a serial key, a bool and a string. It gets no
            // relationship block as a dependent, but it is reopened near the end to declare two
            // navigations.
            modelBuilder.Entity(StringTable.Get(651893), b =>
                {
                    b.Property<int>(StringTable.Get(675664))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(674526));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(675664)));

                    b.Property<bool>(StringTable.Get(685232))
                        .HasColumnType(StringTable.Get(685935));

                    b.Property<string>(StringTable.Get(685927))
                        .HasColumnType(StringTable.Get(684804));

                    b.HasKey(StringTable.Get(675664));

                    b.ToTable(StringTable.Get(686449));
                });

            // Wide serial-keyed entity of strings, ints, bools and two DateTimes. It has no
            // secondary index and is never reopened, so this model gives it no relationships or
            // navigations.
            modelBuilder.Entity(StringTable.Get(651978), b =>
                {
                    b.Property<int>(StringTable.Get(686483))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(686204));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(686483)));

                    b.Property<int>(StringTable.Get(686911))
                        .HasColumnType(StringTable.Get(686204));

                    b.Property<string>(StringTable.Get(686720))
                        .HasColumnType(StringTable.Get(680302));

                    b.Property<string>(StringTable.Get(682336))
                        .HasColumnType(StringTable.Get(680302));

                    b.Property<DateTime>(StringTable.Get(759060))
                        .HasColumnType(StringTable.Get(759232));

                    b.Property<string>(StringTable.Get(758854))
                        .HasColumnType(StringTable.Get(680302));

                    b.Property<bool>(StringTable.Get(759792))
                        .HasColumnType(StringTable.Get(759304));

                    b.Property<bool>(StringTable.Get(759296))
                        .HasColumnType(StringTable.Get(759304));

                    b.Property<bool>(StringTable.Get(757813))
                        .HasColumnType(StringTable.Get(759304));

                    b.Property<string>(StringTable.Get(757944))
                        .HasColumnType(StringTable.Get(680302));

                    b.Property<int>(StringTable.Get(758595))
                        .HasColumnType(StringTable.Get(686204));

                    b.Property<string>(StringTable.Get(761184))
                        .HasColumnType(StringTable.Get(680302));

                    b.Property<DateTime>(StringTable.Get(760521))
                        .HasColumnType(StringTable.Get(759232));

                    b.Property<string>(StringTable.Get(754652))
                        .HasColumnType(StringTable.Get(680302));

                    b.Property<string>(StringTable.Get(754617))
                        .HasColumnType(StringTable.Get(680302));

                    b.Property<int>(StringTable.Get(756898))
                        .HasColumnType(StringTable.Get(686204));

                    b.Property<string>(StringTable.Get(755943))
                        .HasColumnType(StringTable.Get(680302));

                    b.Property<string>(StringTable.Get(755908))
                        .HasColumnType(StringTable.Get(680302));

                    b.Property<string>(StringTable.Get(756427))
                        .HasColumnType(StringTable.Get(680302));

                    b.HasKey(StringTable.Get(686483));

                    b.ToTable(StringTable.Get(767851));
                });

            // Serial key, three non-key ints, two strings and a bool. Its parent relationship
            // further down is required and cascades, but it gives the parent no collection of
            // these rows.
            modelBuilder.Entity(StringTable.Get(654581), b =>
                {
                    b.Property<int>(StringTable.Get(767815))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(767747));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(767815)));

                    b.Property<int>(StringTable.Get(766412))
                        .HasColumnType(StringTable.Get(767747));

                    b.Property<int>(StringTable.Get(766344))
                        .HasColumnType(StringTable.Get(767747));

                    b.Property<string>(StringTable.Get(766338))
                        .HasColumnType(StringTable.Get(766020));

                    b.Property<bool>(StringTable.Get(766137))
                        .HasColumnType(StringTable.Get(766647));

                    b.Property<int>(StringTable.Get(769389))
                        .HasColumnType(StringTable.Get(767747));

                    b.Property<string>(StringTable.Get(769402))
                        .HasColumnType(StringTable.Get(766020));

                    b.HasKey(StringTable.Get(767815));

                    // Index on the third non-key int only; the other two ints have no index.
                    b.HasIndex(StringTable.Get(769389));

                    b.ToTable(StringTable.Get(768481));
                });

            // Serial key with two nullable strings and two non-null ints. It has no index beyond
            // the key, and no later block reopens it.
            modelBuilder.Entity(StringTable.Get(653669), b =>
                {
                    b.Property<int>(StringTable.Get(763362))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(763845));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(763362)));

                    b.Property<string>(StringTable.Get(763858))
                        .HasColumnType(StringTable.Get(762167));

                    b.Property<string>(StringTable.Get(762279))
                        .HasColumnType(StringTable.Get(762167));

                    b.Property<int>(StringTable.Get(762300))
                        .HasColumnType(StringTable.Get(763845));

                    b.Property<int>(StringTable.Get(762292))
                        .HasColumnType(StringTable.Get(763845));

                    b.HasKey(StringTable.Get(763362));

                    b.ToTable(StringTable.Get(761923));
                });

            // Guid key generated on add, a second Guid that is indexed, an int and a string. It is
            // reopened further down for one required parent whose deletes cascade.
            modelBuilder.Entity(StringTable.Get(653629), b =>
                {
                    b.Property<Guid>(StringTable.Get(762759))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(762592));

                    b.Property<Guid>(StringTable.Get(765769))
                        .HasColumnType(StringTable.Get(762592));

                    b.Property<int>(StringTable.Get(764412))
                        .HasColumnType(StringTable.Get(763944));

                    b.Property<string>(StringTable.Get(764472))
                        .HasColumnType(StringTable.Get(764622));

                    b.HasKey(StringTable.Get(762759));

                    // Index on the non-key Guid, the only secondary index of this entity.
                    b.HasIndex(StringTable.Get(765769));

                    b.ToTable(StringTable.Get(764591));
                });

            // Guid key, six strings, an int and an indexed Guid. It is reopened for a required
            // parent whose deletes cascade, and near the end for three navigations of its own.
            modelBuilder.Entity(StringTable.Get(653333), b =>
                {
                    b.Property<Guid>(StringTable.Get(775874))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(774219));

                    b.Property<string>(StringTable.Get(774208))
                        .HasColumnType(StringTable.Get(774354));

                    b.Property<string>(StringTable.Get(774308))
                        .HasColumnType(StringTable.Get(774354));

                    b.Property<string>(StringTable.Get(776966))
                        .HasColumnType(StringTable.Get(774354));

                    b.Property<string>(StringTable.Get(776800))
                        .HasColumnType(StringTable.Get(774354));

                    b.Property<int>(StringTable.Get(771797))
                        .HasColumnType(StringTable.Get(771766));

                    b.Property<Guid>(StringTable.Get(770301))
                        .HasColumnType(StringTable.Get(774219));

                    b.Property<string>(StringTable.Get(770710))
                        .HasColumnType(StringTable.Get(774354));

                    b.Property<string>(StringTable.Get(773154))
                        .HasColumnType(StringTable.Get(774354));

                    b.HasKey(StringTable.Get(775874));

                    // The one non-key Guid in this entity, and its only secondary index.
                    b.HasIndex(StringTable.Get(770301));

                    b.ToTable(StringTable.Get(773173));
                });

            // Guid key with two DateTimes, three strings and four more Guid columns. None of them
            // is indexed and no later block reopens the entity, so this model places no
            // relationship or uniqueness rule on those Guids.
            modelBuilder.Entity(StringTable.Get(654279), b =>
                {
                    b.Property<Guid>(StringTable.Get(773149))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(773141));

                    b.Property<DateTime>(StringTable.Get(773368))
                        .HasColumnType(StringTable.Get(774141));

                    b.Property<string>(StringTable.Get(772342))
                        .HasColumnType(StringTable.Get(783583));

                    b.Property<Guid>(StringTable.Get(783533))
                        .HasColumnType(StringTable.Get(773141));

                    b.Property<string>(StringTable.Get(783223))
                        .HasColumnType(StringTable.Get(783583));

                    b.Property<string>(StringTable.Get(784429))
                        .HasColumnType(StringTable.Get(783583));

                    b.Property<Guid>(StringTable.Get(784442))
                        .HasColumnType(StringTable.Get(773141));

                    b.Property<Guid>(StringTable.Get(785313))
                        .HasColumnType(StringTable.Get(773141));

                    b.Property<DateTime>(StringTable.Get(784965))
                        .HasColumnType(StringTable.Get(774141));

                    b.Property<Guid>(StringTable.Get(784982))
                        .HasColumnType(StringTable.Get(773141));

                    b.HasKey(StringTable.Get(773149));

                    b.ToTable(StringTable.Get(782100));
                });

            // Guid key with a byte array, a bool, three DateTimes and three strings. Nothing is
            // indexed and no later block reopens it.
            modelBuilder.Entity(StringTable.Get(653966), b =>
                {
                    b.Property<Guid>(StringTable.Get(782309))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(781183));

                    // The byte array maps to a binary column of the type named by its key. An
                    // array is a reference type, so the column may be null.
                    b.Property<byte[]>(StringTable.Get(726563))
                        .HasColumnType(StringTable.Get(722654));

                    b.Property<bool>(StringTable.Get(721913))
                        .HasColumnType(StringTable.Get(724560));

                    b.Property<DateTime>(StringTable.Get(724502))
                        .HasColumnType(StringTable.Get(724707));

                    b.Property<string>(StringTable.Get(724670))
                        .HasColumnType(StringTable.Get(734706));

                    b.Property<string>(StringTable.Get(734634))
                        .HasColumnType(StringTable.Get(734706));

                    b.Property<DateTime>(StringTable.Get(735190))
                        .HasColumnType(StringTable.Get(724707));

                    b.Property<DateTime>(StringTable.Get(734732))
                        .HasColumnType(StringTable.Get(724707));

                    b.Property<string>(StringTable.Get(734726))
                        .HasColumnType(StringTable.Get(734706));

                    b.HasKey(StringTable.Get(782309));

                    b.ToTable(StringTable.Get(733361));
                });

            // The only entity with a long key. Because it is generated on add and serial, it
            // becomes a bigserial column whose sequence counts in 64 bits instead of the 32 bits
            // of the int keys.
            modelBuilder.Entity(StringTable.Get(648480), b =>
                {
                    b.Property<long>(StringTable.Get(733955))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(734149));

                    // UseSerialColumn on a long property gives bigserial; the same call on the int
                    // keys elsewhere gives serial.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(733955)));

                    b.Property<int>(StringTable.Get(733905))
                        .HasColumnType(StringTable.Get(730477));

                    b.Property<string>(StringTable.Get(730395))
                        .HasColumnType(StringTable.Get(729647));

                    b.Property<bool>(StringTable.Get(732253))
                        .HasColumnType(StringTable.Get(731349));

                    b.Property<DateTime>(StringTable.Get(732152))
                        .HasColumnType(StringTable.Get(732103));

                    b.Property<string>(StringTable.Get(732037))
                        .HasColumnType(StringTable.Get(729647));

                    b.Property<string>(StringTable.Get(742690))
                        .HasColumnType(StringTable.Get(729647));

                    b.Property<string>(StringTable.Get(742860))
                        .HasColumnType(StringTable.Get(729647));

                    b.Property<string>(StringTable.Get(743194))
                        .HasColumnType(StringTable.Get(729647));

                    b.HasKey(StringTable.Get(733955));

                    b.ToTable(StringTable.Get(743404));
                });

            // Serial key, three strings and a DateTime. It has no secondary index and is never
            // reopened.
            modelBuilder.Entity(StringTable.Get(649042), b =>
                {
                    b.Property<int>(StringTable.Get(743419))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(742216));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(743419)));

                    b.Property<string>(StringTable.Get(742153))
                        .HasColumnType(StringTable.Get(744485));

                    b.Property<DateTime>(StringTable.Get(744509))
                        .HasColumnType(StringTable.Get(744964));

                    b.Property<string>(StringTable.Get(745104))
                        .HasColumnType(StringTable.Get(744485));

                    b.Property<string>(StringTable.Get(743782))
                        .HasColumnType(StringTable.Get(744485));

                    b.HasKey(StringTable.Get(743419));

                    b.ToTable(StringTable.Get(743732));
                });

            // Serial key plus five strings, two bools, three DateTimes and a non-key int. It has
            // no parent relationship, but it is reopened near the end for four navigations.
            modelBuilder.Entity(StringTable.Get(647597), b =>
                {
                    b.Property<int>(StringTable.Get(744110))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(744120));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(744110)));

                    b.Property<string>(StringTable.Get(740456))
                        .HasColumnType(StringTable.Get(739763));

                    b.Property<string>(StringTable.Get(739715))
                        .HasColumnType(StringTable.Get(739763));

                    b.Property<DateTime>(StringTable.Get(739382))
                        .HasColumnType(StringTable.Get(751522));

                    b.Property<string>(StringTable.Get(751518))
                        .HasColumnType(StringTable.Get(739763));

                    b.Property<bool>(StringTable.Get(751201))
                        .HasColumnType(StringTable.Get(751199));

                    b.Property<bool>(StringTable.Get(750061))
                        .HasColumnType(StringTable.Get(751199));

                    b.Property<string>(StringTable.Get(750073))
                        .HasColumnType(StringTable.Get(739763));

                    b.Property<string>(StringTable.Get(750561))
                        .HasColumnType(StringTable.Get(739763));

                    b.Property<DateTime>(StringTable.Get(753002))
                        .HasColumnType(StringTable.Get(751522));

                    b.Property<DateTime>(StringTable.Get(753019))
                        .HasColumnType(StringTable.Get(751522));

                    b.Property<string>(StringTable.Get(752668))
                        .HasColumnType(StringTable.Get(739763));

                    b.Property<int>(StringTable.Get(752832))
                        .HasColumnType(StringTable.Get(744120));

                    b.HasKey(StringTable.Get(744110));

                    b.ToTable(StringTable.Get(752853));
                });

            // Serial key and one string. It is reopened near the end for a single navigation.
            modelBuilder.Entity(StringTable.Get(647366), b =>
                {
                    b.Property<int>(StringTable.Get(751933))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(751846));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(751933)));

                    b.Property<string>(StringTable.Get(751870))
                        .HasColumnType(StringTable.Get(752374));

                    b.HasKey(StringTable.Get(751933));

                    b.ToTable(StringTable.Get(752349));
                });

            // Serial key, two strings and two ints, one of them indexed. Its parent relationship
            // further down is required and cascades, with no navigation on this side.
            modelBuilder.Entity(StringTable.Get(647305), b =>
                {
                    b.Property<int>(StringTable.Get(746989))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(747003));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(746989)));

                    b.Property<string>(StringTable.Get(746995))
                        .HasColumnType(StringTable.Get(746918));

                    b.Property<string>(StringTable.Get(745672))
                        .HasColumnType(StringTable.Get(746918));

                    b.Property<int>(StringTable.Get(745607))
                        .HasColumnType(StringTable.Get(747003));

                    b.Property<int>(StringTable.Get(746323))
                        .HasColumnType(StringTable.Get(747003));

                    b.HasKey(StringTable.Get(746989));

                    // Index on the first of the two ints.
                    b.HasIndex(StringTable.Get(745607));

                    b.ToTable(StringTable.Get(746023));
                });

            // Entity keyed by a pair of ints with no value generation. Each row is identified by
            // its two values, and the same pair cannot be stored twice. It is reopened further
            // down for two required relationships whose deletes cascade, so deleting a row on
            // either parent side removes the rows here that reference it.
            modelBuilder.Entity(StringTable.Get(647712), b =>
                {
                    // Neither key column is generated, so both values must be set before the row
                    // is saved.
                    b.Property<int>(StringTable.Get(746113))
                        .HasColumnType(StringTable.Get(748576));

                    b.Property<int>(StringTable.Get(748565))
                        .HasColumnType(StringTable.Get(748576));

                    // Composite primary key. Its index leads with the first column, so it already
                    // serves lookups by that column alone. Only the second column needs the
                    // separate index that follows.
                    b.HasKey(StringTable.Get(746113), StringTable.Get(748565));

                    // Index on the second key column, for lookups that start from that side of the
                    // pair.
                    b.HasIndex(StringTable.Get(748565));

                    b.ToTable(StringTable.Get(747839));
                });

            // Serial key, a string and two ints, the first of which is indexed. Its required
            // parent has no navigation on this side.
            modelBuilder.Entity(StringTable.Get(650721), b =>
                {
                    b.Property<int>(StringTable.Get(748011))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(747973));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(748011)));

                    b.Property<string>(StringTable.Get(748531))
                        .HasColumnType(StringTable.Get(748259));

                    b.Property<int>(StringTable.Get(748174))
                        .HasColumnType(StringTable.Get(747973));

                    b.Property<int>(StringTable.Get(748165))
                        .HasColumnType(StringTable.Get(747973));

                    b.HasKey(StringTable.Get(748011));

                    // Index on the first non-key int only.
                    b.HasIndex(StringTable.Get(748174));

                    b.ToTable(StringTable.Get(824420));
                });

            // Serial key, an indexed int and a string. It is reopened for a required parent whose
            // deletes cascade, with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(650685), b =>
                {
                    b.Property<int>(StringTable.Get(824386))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(825005));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(824386)));

                    b.Property<int>(StringTable.Get(823500))
                        .HasColumnType(StringTable.Get(825005));

                    b.Property<string>(StringTable.Get(823509))
                        .HasColumnType(StringTable.Get(823461));

                    b.HasKey(StringTable.Get(824386));

                    b.HasIndex(StringTable.Get(823500));

                    b.ToTable(StringTable.Get(823424));
                });

            // Serial key, four strings and two DateTimes. Nothing is indexed and no later block
            // reopens it.
            modelBuilder.Entity(StringTable.Get(650343), b =>
                {
                    b.Property<int>(StringTable.Get(826864))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(826821));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(826864)));

                    b.Property<string>(StringTable.Get(827240))
                        .HasColumnType(StringTable.Get(827232));

                    b.Property<string>(StringTable.Get(827345))
                        .HasColumnType(StringTable.Get(827232));

                    b.Property<DateTime>(StringTable.Get(825655))
                        .HasColumnType(StringTable.Get(825587));

                    b.Property<DateTime>(StringTable.Get(826289))
                        .HasColumnType(StringTable.Get(825587));

                    b.Property<string>(StringTable.Get(821221))
                        .HasColumnType(StringTable.Get(827232));

                    b.Property<string>(StringTable.Get(821236))
                        .HasColumnType(StringTable.Get(827232));

                    b.HasKey(StringTable.Get(826864));

                    b.ToTable(StringTable.Get(821201));
                });

            // Guid-keyed entity with the widest mix of types: bools, ints, strings, four floats, a
            // second Guid that is indexed, and a bool with a database default. It is reopened for
            // one required parent whose deletes cascade, and near the end for seven navigations.
            modelBuilder.Entity(StringTable.Get(650283), b =>
                {
                    b.Property<Guid>(StringTable.Get(821168))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(821123));

                    b.Property<bool>(StringTable.Get(819573))
                        .HasColumnType(StringTable.Get(819448));

                    b.Property<bool>(StringTable.Get(819394))
                        .HasColumnType(StringTable.Get(819448));

                    b.Property<string>(StringTable.Get(819385))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<int>(StringTable.Get(821811))
                        .HasColumnType(StringTable.Get(832945));

                    b.Property<string>(StringTable.Get(832900))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<string>(StringTable.Get(832926))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<bool>(StringTable.Get(832621))
                        .HasColumnType(StringTable.Get(819448));

                    b.Property<bool>(StringTable.Get(832583))
                        .HasColumnType(StringTable.Get(819448));

                    // Generated on add, with a database default of false. While the property holds
                    // its CLR default, EF Core leaves the column out of the INSERT and the
                    // database default applies. That default is also false, so an unset property
                    // and an explicit false store the same value.
                    b.Property<bool>(StringTable.Get(832714))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(819448))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(832733))
                        .HasColumnType(StringTable.Get(832945));

                    b.Property<string>(StringTable.Get(832677))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<string>(StringTable.Get(833507))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<int>(StringTable.Get(833525))
                        .HasColumnType(StringTable.Get(832945));

                    b.Property<string>(StringTable.Get(831868))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<string>(StringTable.Get(831775))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<int>(StringTable.Get(831999))
                        .HasColumnType(StringTable.Get(832945));

                    b.Property<int>(StringTable.Get(831680))
                        .HasColumnType(StringTable.Get(832945));

                    b.Property<Guid>(StringTable.Get(833904))
                        .HasColumnType(StringTable.Get(821123));

                    // First of four float columns. A float keeps about seven significant digits,
                    // so a value read back may differ in its later digits from the decimal value
                    // written.
                    b.Property<float>(StringTable.Get(833964))
                        .HasColumnType(StringTable.Get(834251));

                    b.Property<float>(StringTable.Get(828810))
                        .HasColumnType(StringTable.Get(834251));

                    b.Property<string>(StringTable.Get(828508))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<float>(StringTable.Get(828616))
                        .HasColumnType(StringTable.Get(834251));

                    b.Property<string>(StringTable.Get(828601))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<float>(StringTable.Get(828559))
                        .HasColumnType(StringTable.Get(834251));

                    b.Property<string>(StringTable.Get(829383))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<string>(StringTable.Get(827829))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<int>(StringTable.Get(830892))
                        .HasColumnType(StringTable.Get(832945));

                    b.Property<string>(StringTable.Get(830621))
                        .HasColumnType(StringTable.Get(822948));

                    b.Property<int>(StringTable.Get(831455))
                        .HasColumnType(StringTable.Get(832945));

                    b.HasKey(StringTable.Get(821168));

                    // Index on the non-key Guid, the only secondary index of this entity.
                    b.HasIndex(StringTable.Get(833904));

                    b.ToTable(StringTable.Get(829838));
                });

            // Serial key, two strings and an indexed Guid. It is reopened for a required parent
            // whose deletes cascade.
            modelBuilder.Entity(StringTable.Get(649810), b =>
                {
                    b.Property<int>(StringTable.Get(830318))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(830028));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(830318)));

                    b.Property<string>(StringTable.Get(830182))
                        .HasColumnType(StringTable.Get(840973));

                    b.Property<string>(StringTable.Get(840727))
                        .HasColumnType(StringTable.Get(840973));

                    b.Property<Guid>(StringTable.Get(840907))
                        .HasColumnType(StringTable.Get(840870));

                    b.HasKey(StringTable.Get(830318));

                    b.HasIndex(StringTable.Get(840907));

                    b.ToTable(StringTable.Get(840497));
                });

            // Guid-keyed entity with DateTimes, strings, bools, ints and one int that has a
            // database default of 0, and no secondary index. It has no parent of its own, but near
            // the end it is reopened for twelve navigations, more than any other entity.
            modelBuilder.Entity(StringTable.Get(595471), b =>
                {
                    b.Property<Guid>(StringTable.Get(840679))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(840701));

                    b.Property<DateTime>(StringTable.Get(840690))
                        .HasColumnType(StringTable.Get(840659));

                    b.Property<string>(StringTable.Get(843297))
                        .HasColumnType(StringTable.Get(841984));

                    b.Property<bool>(StringTable.Get(841763))
                        .HasColumnType(StringTable.Get(842452));

                    b.Property<bool>(StringTable.Get(835893))
                        .HasColumnType(StringTable.Get(842452));

                    b.Property<DateTime>(StringTable.Get(835871))
                        .HasColumnType(StringTable.Get(840659));

                    b.Property<string>(StringTable.Get(835694))
                        .HasColumnType(StringTable.Get(841984));

                    b.Property<string>(StringTable.Get(835656))
                        .HasColumnType(StringTable.Get(841984));

                    b.Property<string>(StringTable.Get(835677))
                        .HasColumnType(StringTable.Get(841984));

                    b.Property<int>(StringTable.Get(836423))
                        .HasColumnType(StringTable.Get(836193));

                    b.Property<int>(StringTable.Get(839546))
                        .HasColumnType(StringTable.Get(836193));

                    b.Property<bool>(StringTable.Get(839500))
                        .HasColumnType(StringTable.Get(842452));

                    b.Property<DateTime>(StringTable.Get(839352))
                        .HasColumnType(StringTable.Get(840659));

                    // Generated on add, with a database default of 0. While the property is 0, EF
                    // Core leaves the column out of the INSERT and the database writes its
                    // default, which is also 0. Any other value is sent and stored as given.
                    b.Property<int>(StringTable.Get(839350))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(836193))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.Get(839322))
                        .HasColumnType(StringTable.Get(836193));

                    b.Property<string>(StringTable.Get(837997))
                        .HasColumnType(StringTable.Get(841984));

                    b.Property<string>(StringTable.Get(838113))
                        .HasColumnType(StringTable.Get(841984));

                    b.HasKey(StringTable.Get(840679));

                    b.ToTable(StringTable.Get(838139));
                });

            // Serial key, an indexed string and an indexed Guid. It is reopened further down for
            // two parents: one optional, and one required with cascading deletes.
            modelBuilder.Entity(StringTable.Get(593978), b =>
                {
                    b.Property<int>(StringTable.Get(837817))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(837812));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(837817)));

                    b.Property<string>(StringTable.Get(838285))
                        .HasColumnType(StringTable.Get(838294));

                    b.Property<Guid>(StringTable.Get(848960))
                        .HasColumnType(StringTable.Get(848928));

                    b.HasKey(StringTable.Get(837817));

                    // Each of the two non-key columns gets its own index; this is the first.
                    b.HasIndex(StringTable.Get(838285));

                    b.HasIndex(StringTable.Get(848960));

                    b.ToTable(StringTable.Get(848933));
                });

            // Serial key, an int, a bool, a Guid and a required string. The Guid, the string and
            // the int together form an alternate key. It is reopened for two required parents
            // whose deletes cascade and which share one inverse collection name.
            modelBuilder.Entity(StringTable.Get(594753), b =>
                {
                    b.Property<int>(StringTable.Get(849714))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(847950));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(849714)));

                    b.Property<int>(StringTable.Get(848631))
                        .HasColumnType(StringTable.Get(847950));

                    b.Property<bool>(StringTable.Get(850955))
                        .HasColumnType(StringTable.Get(850972));

                    b.Property<Guid>(StringTable.Get(851529))
                        .HasColumnType(StringTable.Get(850807));

                    // Required string. As part of the alternate key below, it must be non-null in
                    // every row.
                    b.Property<string>(StringTable.Get(850732))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(850689));

                    b.HasKey(StringTable.Get(849714));

                    // Alternate key in the order Guid, string, int. The database enforces it as a
                    // unique constraint, so no two rows may share all three values, and other
                    // entities may reference the combination as a principal key. EF Core refuses
                    // to change a key property of a tracked entity, so these values stay fixed
                    // once the row is saved.
                    b.HasAlternateKey(StringTable.Get(851529), StringTable.Get(850732), StringTable.Get(848631));

                    // The alternate key's index leads with the Guid, so it cannot serve a lookup
                    // by the string alone; this index does.
                    b.HasIndex(StringTable.Get(850732));

                    b.ToTable(StringTable.Get(845056));
                });

            // Serial key, an indexed int and an indexed Guid. It is reopened for two required
            // parents, one with Restrict and one with Cascade. Deleting the cascading parent
            // removes its rows here, while the other parent cannot be deleted as long as rows here
            // still reference it.
            modelBuilder.Entity(StringTable.Get(594542), b =>
                {
                    b.Property<int>(StringTable.Get(845035))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(845027));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(845035)));

                    b.Property<int>(StringTable.Get(845004))
                        .HasColumnType(StringTable.Get(845027));

                    b.Property<Guid>(StringTable.Get(845591))
                        .HasColumnType(StringTable.Get(845535));

                    b.HasKey(StringTable.Get(845035));

                    b.HasIndex(StringTable.Get(845004));

                    b.HasIndex(StringTable.Get(845591));

                    b.ToTable(StringTable.Get(844368));
                });

            // Serial key, four strings (three of them required), two ints and four Guids. Two of
            // the Guids and one of the ints have database defaults. Five of the columns together
            // form an alternate key. It is reopened for one required parent whose deletes cascade.
            modelBuilder.Entity(StringTable.Get(597071), b =>
                {
                    b.Property<int>(StringTable.Get(847129))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(847739));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(847129)));

                    b.Property<string>(StringTable.Get(847731))
                        .HasColumnType(StringTable.Get(847431));

                    b.Property<string>(StringTable.Get(846276))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(847431));

                    // Guid with a database default built from a string that StringTable.Get
                    // returns; the same key supplies the default of a second Guid below. Because
                    // it is generated on add, EF Core leaves the column out of the INSERT while
                    // the property is unset, and the database fills in that Guid.
                    b.Property<Guid>(StringTable.Get(846303))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(846027))
                        .HasDefaultValue(new Guid(StringTable.Get(846016)));

                    b.Property<string>(StringTable.Get(846482))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(847431));

                    b.Property<string>(StringTable.Get(792475))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(847431));

                    b.Property<int>(StringTable.Get(790899))
                        .HasColumnType(StringTable.Get(847739));

                    // Int with a database default of 0. As with the other int that has a default,
                    // an unset value and 0 store the same result.
                    b.Property<int>(StringTable.Get(790872))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(847739))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(790819))
                        .HasColumnType(StringTable.Get(846027));

                    // Second Guid with the same database default as the first. Only the first of
                    // the two belongs to the alternate key.
                    b.Property<Guid>(StringTable.Get(790835))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(846027))
                        .HasDefaultValue(new Guid(StringTable.Get(846016)));

                    b.Property<Guid>(StringTable.Get(790769))
                        .HasColumnType(StringTable.Get(846027));

                    b.HasKey(StringTable.Get(847129));

                    // Alternate key over five columns: the three required strings, the Guid
                    // without a default that is indexed below, and the first Guid with a default.
                    // Rows that all take the default Guid must still differ in at least one of the
                    // other four columns. Key columns cannot be null, which is why the three
                    // strings are required.
                    b.HasAlternateKey(StringTable.Get(846276), StringTable.Get(790819), StringTable.Get(846303), StringTable.Get(846482), StringTable.Get(792475));

                    // The alternate key's index leads with a string, so this index is what serves
                    // lookups by the Guid alone.
                    b.HasIndex(StringTable.Get(790819));

                    b.ToTable(StringTable.Get(790689));
                });

            // Entity keyed by a Guid that is not generated, with four strings and three bools. It
            // is the dependent of a required one-to-one relationship configured further down.
            modelBuilder.Entity(StringTable.Get(597597), b =>
                {
                    // No ValueGeneratedOnAdd here, so the key must be assigned before the row is
                    // saved.
                    b.Property<Guid>(StringTable.Get(790708))
                        .HasColumnType(StringTable.Get(790684));

                    b.Property<string>(StringTable.Get(791077))
                        .HasColumnType(StringTable.Get(793934));

                    b.Property<string>(StringTable.Get(793923))
                        .HasColumnType(StringTable.Get(793934));

                    b.Property<string>(StringTable.Get(794462))
                        .HasColumnType(StringTable.Get(793934));

                    b.Property<bool>(StringTable.Get(794453))
                        .HasColumnType(StringTable.Get(793095));

                    b.Property<bool>(StringTable.Get(788314))
                        .HasColumnType(StringTable.Get(793095));

                    b.Property<bool>(StringTable.Get(786716))
                        .HasColumnType(StringTable.Get(793095));

                    b.Property<string>(StringTable.Get(786942))
                        .HasColumnType(StringTable.Get(793934));

                    b.HasKey(StringTable.Get(790708));

                    b.ToTable(StringTable.Get(786963));
                });

            // Wide entity keyed by a Guid that is not generated. It has many bools and strings,
            // two non-null ints, a nullable int and a nullable TimeSpan. Like the previous entity,
            // it is the dependent of a required one-to-one relationship configured further down.
            modelBuilder.Entity(StringTable.Get(597733), b =>
                {
                    b.Property<Guid>(StringTable.Get(787139))
                        .HasColumnType(StringTable.Get(789913));

                    b.Property<int>(StringTable.Get(788631))
                        .HasColumnType(StringTable.Get(800009));

                    b.Property<bool>(StringTable.Get(799580))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(801866))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(801874))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(801331))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(796132))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<string>(StringTable.Get(795023))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<string>(StringTable.Get(798020))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<bool>(StringTable.Get(797858))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<string>(StringTable.Get(797846))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<int?>(StringTable.Get(798587))
                        .HasColumnType(StringTable.Get(800009));

                    b.Property<string>(StringTable.Get(798387))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<string>(StringTable.Get(798341))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<bool>(StringTable.Get(798353))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(796867))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(797666))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<string>(StringTable.Get(797644))
                        .HasColumnType(StringTable.Get(794733));

                    // Nullable TimeSpan. Null stores SQL NULL; otherwise the duration is stored in
                    // the column type named by its key.
                    b.Property<TimeSpan?>(StringTable.Get(797358))
                        .HasColumnType(StringTable.Get(808957));

                    b.Property<int>(StringTable.Get(808950))
                        .HasColumnType(StringTable.Get(800009));

                    b.Property<string>(StringTable.Get(808526))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<string>(StringTable.Get(807352))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<string>(StringTable.Get(807470))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<bool>(StringTable.Get(807431))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(807659))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(807670))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(810370))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(810216))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(809452))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<bool>(StringTable.Get(809960))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<string>(StringTable.Get(809899))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<bool>(StringTable.Get(809886))
                        .HasColumnType(StringTable.Get(799459));

                    b.Property<string>(StringTable.Get(804162))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<string>(StringTable.Get(803979))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<string>(StringTable.Get(803999))
                        .HasColumnType(StringTable.Get(794733));

                    b.Property<string>(StringTable.Get(804618))
                        .HasColumnType(StringTable.Get(794733));

                    b.HasKey(StringTable.Get(787139));

                    b.ToTable(StringTable.Get(806167));
                });

            // Entity keyed by a Guid that is not generated, holding two bools, three strings, two
            // ints and a long. It too is the dependent of a required one-to-one relationship
            // configured further down.
            modelBuilder.Entity(StringTable.Get(596328), b =>
                {
                    b.Property<Guid>(StringTable.Get(806737))
                        .HasColumnType(StringTable.Get(805061));

                    b.Property<bool>(StringTable.Get(805872))
                        .HasColumnType(StringTable.Get(815754));

                    b.Property<string>(StringTable.Get(818437))
                        .HasColumnType(StringTable.Get(818337));

                    b.Property<int>(StringTable.Get(817227))
                        .HasColumnType(StringTable.Get(817322));

                    b.Property<bool>(StringTable.Get(817893))
                        .HasColumnType(StringTable.Get(815754));

                    // The only long column that is not a key. It holds 64-bit values, where the
                    // int columns around it hold 32-bit ones.
                    b.Property<long>(StringTable.Get(812047))
                        .HasColumnType(StringTable.Get(812054));

                    b.Property<string>(StringTable.Get(812987))
                        .HasColumnType(StringTable.Get(818337));

                    b.Property<string>(StringTable.Get(812770))
                        .HasColumnType(StringTable.Get(818337));

                    b.Property<int>(StringTable.Get(812720))
                        .HasColumnType(StringTable.Get(817322));

                    b.HasKey(StringTable.Get(806737));

                    b.ToTable(StringTable.Get(812685));
                });

            // Serial key, a string and a Guid under a unique index. It is reopened for a required
            // one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(596356), b =>
                {
                    b.Property<int>(StringTable.Get(811375))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(811362));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(811375)));

                    b.Property<string>(StringTable.Get(811386))
                        .HasColumnType(StringTable.Get(811321));

                    b.Property<Guid>(StringTable.Get(812013))
                        .HasColumnType(StringTable.Get(811724));

                    b.HasKey(StringTable.Get(811375));

                    // Unique index: no two rows may hold the same Guid. In a one-to-one
                    // relationship each principal may have at most one dependent, so the foreign
                    // key must be unique, and a unique index is how the database keeps that rule.
                    b.HasIndex(StringTable.Get(812013))
                        .IsUnique();

                    b.ToTable(StringTable.Get(813192));
                });

            // Serial key, an int, an indexed Guid and a string. It is reopened for a required
            // parent whose deletes cascade.
            modelBuilder.Entity(StringTable.Get(596020), b =>
                {
                    b.Property<int>(StringTable.Get(813907))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(889666));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(813907)));

                    b.Property<int>(StringTable.Get(889631))
                        .HasColumnType(StringTable.Get(889666));

                    b.Property<Guid>(StringTable.Get(889621))
                        .HasColumnType(StringTable.Get(892715));

                    b.Property<string>(StringTable.Get(892684))
                        .HasColumnType(StringTable.Get(892676));

                    b.HasKey(StringTable.Get(813907));

                    b.HasIndex(StringTable.Get(889621));

                    b.ToTable(StringTable.Get(892697));
                });

            // Serial key, two nullable DateTimes and an indexed Guid. It is reopened for a
            // required parent whose deletes cascade.
            modelBuilder.Entity(StringTable.Get(596143), b =>
                {
                    b.Property<int>(StringTable.Get(892907))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(890898));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(892907)));

                    // Nullable DateTime. Unlike the non-null DateTime columns elsewhere, a row can
                    // leave it empty instead of storing year 1.
                    b.Property<DateTime?>(StringTable.Get(891114))
                        .HasColumnType(StringTable.Get(891015));

                    b.Property<Guid>(StringTable.Get(891464))
                        .HasColumnType(StringTable.Get(891480));

                    b.Property<DateTime?>(StringTable.Get(885994))
                        .HasColumnType(StringTable.Get(891015));

                    b.HasKey(StringTable.Get(892907));

                    b.HasIndex(StringTable.Get(891464));

                    b.ToTable(StringTable.Get(885988));
                });

            // Serial key, an indexed int, a bool and a string. It is reopened for a required
            // parent whose deletes cascade, and near the end for two navigations.
            modelBuilder.Entity(StringTable.Get(591117), b =>
                {
                    b.Property<int>(StringTable.Get(885963))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(885942));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(885963)));

                    b.Property<int>(StringTable.Get(884938))
                        .HasColumnType(StringTable.Get(885942));

                    b.Property<bool>(StringTable.Get(885570))
                        .HasColumnType(StringTable.Get(885584));

                    b.Property<string>(StringTable.Get(885543))
                        .HasColumnType(StringTable.Get(885514));

                    b.HasKey(StringTable.Get(885963));

                    b.HasIndex(StringTable.Get(884938));

                    b.ToTable(StringTable.Get(885278));
                });

            // Guid key generated on add, two DateTimes, seven strings, an int and three more
            // Guids, one of them indexed. Its required parent further down has no collection of
            // these rows.
            modelBuilder.Entity(StringTable.Get(591080), b =>
                {
                    b.Property<Guid>(StringTable.Get(885382))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(888161));

                    b.Property<DateTime>(StringTable.Get(888179))
                        .HasColumnType(StringTable.Get(888785));

                    b.Property<string>(StringTable.Get(886851))
                        .HasColumnType(StringTable.Get(887376));

                    b.Property<string>(StringTable.Get(887472))
                        .HasColumnType(StringTable.Get(887376));

                    b.Property<Guid>(StringTable.Get(898410))
                        .HasColumnType(StringTable.Get(888161));

                    b.Property<Guid>(StringTable.Get(898386))
                        .HasColumnType(StringTable.Get(888161));

                    b.Property<string>(StringTable.Get(898132))
                        .HasColumnType(StringTable.Get(887376));

                    b.Property<string>(StringTable.Get(897305))
                        .HasColumnType(StringTable.Get(887376));

                    b.Property<string>(StringTable.Get(900150))
                        .HasColumnType(StringTable.Get(887376));

                    b.Property<string>(StringTable.Get(901068))
                        .HasColumnType(StringTable.Get(887376));

                    b.Property<string>(StringTable.Get(900815))
                        .HasColumnType(StringTable.Get(887376));

                    b.Property<DateTime>(StringTable.Get(899991))
                        .HasColumnType(StringTable.Get(888785));

                    b.Property<Guid>(StringTable.Get(899599))
                        .HasColumnType(StringTable.Get(888161));

                    b.Property<int>(StringTable.Get(893965))
                        .HasColumnType(StringTable.Get(894774));

                    b.HasKey(StringTable.Get(885382));

                    // Index on the first non-key Guid only.
                    b.HasIndex(StringTable.Get(898410));

                    b.ToTable(StringTable.Get(894647));
                });

            // Serial-keyed entity of strings, two ints, a bool, a Guid, four DateTimes and a
            // double. It is reopened for a required parent whose deletes cascade, and near the end
            // for four navigations.
            modelBuilder.Entity(StringTable.Get(590288), b =>
                {
                    b.Property<int>(StringTable.Get(893642))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(895073));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(893642)));

                    b.Property<string>(StringTable.Get(895774))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<int>(StringTable.Get(906923))
                        .HasColumnType(StringTable.Get(895073));

                    b.Property<string>(StringTable.Get(905321))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<string>(StringTable.Get(908454))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<DateTime>(StringTable.Get(909241))
                        .HasColumnType(StringTable.Get(909011));

                    b.Property<string>(StringTable.Get(902415))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<string>(StringTable.Get(902206))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<string>(StringTable.Get(902159))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<string>(StringTable.Get(902172))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<bool>(StringTable.Get(901444))
                        .HasColumnType(StringTable.Get(901511));

                    b.Property<string>(StringTable.Get(901535))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<string>(StringTable.Get(901224))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<Guid>(StringTable.Get(901230))
                        .HasColumnType(StringTable.Get(901246));

                    b.Property<string>(StringTable.Get(901196))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<int>(StringTable.Get(901921))
                        .HasColumnType(StringTable.Get(895073));

                    b.Property<string>(StringTable.Get(901903))
                        .HasColumnType(StringTable.Get(906948));

                    b.Property<DateTime>(StringTable.Get(902093))
                        .HasColumnType(StringTable.Get(909011));

                    b.Property<DateTime>(StringTable.Get(902086))
                        .HasColumnType(StringTable.Get(909011));

                    b.Property<DateTime>(StringTable.Get(902096))
                        .HasColumnType(StringTable.Get(909011));

                    // A double keeps about fifteen significant digits, roughly twice the precision
                    // of the float columns elsewhere.
                    b.Property<double>(StringTable.Get(905035))
                        .HasColumnType(StringTable.Get(903882));

                    b.Property<string>(StringTable.Get(903894))
                        .HasColumnType(StringTable.Get(906948));

                    b.HasKey(StringTable.Get(893642));

                    b.HasIndex(StringTable.Get(893642));

                    // Index on the Guid column of this entity.
                    b.HasIndex(StringTable.Get(901230));

                    b.ToTable(StringTable.Get(903853));
                });

            // Serial key, strings, a DateTime, a double, a Guid and an int. The Guid and the int
            // form an alternate key and are each indexed as well. It is reopened for two required
            // parents whose deletes cascade and which share one inverse collection name.
            modelBuilder.Entity(StringTable.Get(589898), b =>
                {
                    b.Property<int>(StringTable.Get(903815))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(903839));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(903815)));

                    b.Property<string>(StringTable.Get(903831))
                        .HasColumnType(StringTable.Get(914512));

                    b.Property<string>(StringTable.Get(915028))
                        .HasColumnType(StringTable.Get(914512));

                    b.Property<DateTime>(StringTable.Get(914240))
                        .HasColumnType(StringTable.Get(913994));

                    b.Property<double>(StringTable.Get(913952))
                        .HasColumnType(StringTable.Get(913959));

                    b.Property<Guid>(StringTable.Get(913928))
                        .HasColumnType(StringTable.Get(913923));

                    b.Property<int>(StringTable.Get(913944))
                        .HasColumnType(StringTable.Get(903839));

                    b.Property<string>(StringTable.Get(913941))
                        .HasColumnType(StringTable.Get(914512));

                    b.HasKey(StringTable.Get(903815));

                    // The Guid and int must be unique as a pair: a second row with the same pair
                    // is rejected, and other entities may use the pair as a principal key.
                    b.HasAlternateKey(StringTable.Get(913928), StringTable.Get(913944));

                    b.HasIndex(StringTable.Get(913928));

                    // Index on the int alone, which the alternate key's index cannot serve because
                    // that index leads with the Guid.
                    b.HasIndex(StringTable.Get(913944));

                    b.ToTable(StringTable.Get(914147));
                });

            // Serial key, two strings, a DateTime, a Guid and an int, with an alternate key
            // ordered int first, then Guid. It is reopened for two required parents whose deletes
            // cascade, with different inverse collection names.
            modelBuilder.Entity(StringTable.Get(589824), b =>
                {
                    b.Property<int>(StringTable.Get(914113))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(914084));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(914113)));

                    b.Property<string>(StringTable.Get(916593))
                        .HasColumnType(StringTable.Get(916549));

                    b.Property<string>(StringTable.Get(916570))
                        .HasColumnType(StringTable.Get(916549));

                    b.Property<DateTime>(StringTable.Get(917260))
                        .HasColumnType(StringTable.Get(917431));

                    b.Property<Guid>(StringTable.Get(915732))
                        .HasColumnType(StringTable.Get(915701));

                    b.Property<int>(StringTable.Get(915658))
                        .HasColumnType(StringTable.Get(914084));

                    b.HasKey(StringTable.Get(914113));

                    // This key's index leads with the int, so it serves lookups by the int; the
                    // Guid needs the index below.
                    b.HasAlternateKey(StringTable.Get(915658), StringTable.Get(915732));

                    b.HasIndex(StringTable.Get(915732));

                    b.ToTable(StringTable.Get(915651));
                });

            // Serial key, a DateTime, a string, an indexed Guid and an indexed int. It is reopened
            // for two required parents whose deletes cascade, one of which has no collection of
            // these rows, and near the end for one navigation.
            modelBuilder.Entity(StringTable.Get(590667), b =>
                {
                    b.Property<int>(StringTable.Get(916047))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(916029));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(916047)));

                    b.Property<DateTime>(StringTable.Get(916155))
                        .HasColumnType(StringTable.Get(916104));

                    b.Property<string>(StringTable.Get(910561))
                        .HasColumnType(StringTable.Get(910566));

                    b.Property<Guid>(StringTable.Get(910587))
                        .HasColumnType(StringTable.Get(910582));

                    b.Property<int>(StringTable.Get(909432))
                        .HasColumnType(StringTable.Get(916029));

                    b.HasKey(StringTable.Get(916047));

                    b.HasIndex(StringTable.Get(910587));

                    b.HasIndex(StringTable.Get(909432));

                    b.ToTable(StringTable.Get(910194));
                });

            // Serial key, a Guid without an index, a DateTime, two indexed Guids and an indexed
            // int. It is reopened for three required parents whose deletes cascade and which share
            // one inverse collection name.
            modelBuilder.Entity(StringTable.Get(593325), b =>
                {
                    b.Property<int>(StringTable.Get(910311))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(857715));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(910311)));

                    b.Property<Guid>(StringTable.Get(857692))
                        .HasColumnType(StringTable.Get(857601));

                    b.Property<DateTime>(StringTable.Get(857628))
                        .HasColumnType(StringTable.Get(856983));

                    b.Property<Guid>(StringTable.Get(856691))
                        .HasColumnType(StringTable.Get(857601));

                    b.Property<Guid>(StringTable.Get(856646))
                        .HasColumnType(StringTable.Get(857601));

                    b.Property<int>(StringTable.Get(856657))
                        .HasColumnType(StringTable.Get(857715));

                    b.HasKey(StringTable.Get(910311));

                    b.HasIndex(StringTable.Get(856691));

                    b.HasIndex(StringTable.Get(856646));

                    b.HasIndex(StringTable.Get(856657));

                    b.ToTable(StringTable.Get(856781));
                });

            // Guid key generated on add, an int, a Guid, a bool and a second int. The Guid and the
            // second int must be unique together. It is reopened for two required parents whose
            // deletes cascade.
            modelBuilder.Entity(StringTable.Get(592975), b =>
                {
                    b.Property<Guid>(StringTable.Get(856789))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(856740));

                    b.Property<int>(StringTable.Get(856761))
                        .HasColumnType(StringTable.Get(856754));

                    b.Property<Guid>(StringTable.Get(856714))
                        .HasColumnType(StringTable.Get(856740));

                    b.Property<bool>(StringTable.Get(859212))
                        .HasColumnType(StringTable.Get(859303));

                    b.Property<int>(StringTable.Get(859327))
                        .HasColumnType(StringTable.Get(856754));

                    b.HasKey(StringTable.Get(856789));

                    // Index on the second int alone; the unique index below leads with the Guid
                    // and cannot serve such lookups.
                    b.HasIndex(StringTable.Get(859327));

                    // Unique composite index: an insert or update that would produce a second row
                    // with the same Guid and second-int pair is rejected.
                    b.HasIndex(StringTable.Get(856714), StringTable.Get(859327))
                        .IsUnique();

                    b.ToTable(StringTable.Get(859706));
                });

            // Serial key, five strings, two DateTimes, three bools and an int. Nothing is indexed
            // and no later block reopens it.
            modelBuilder.Entity(StringTable.Get(593618), b =>
                {
                    b.Property<int>(StringTable.Get(859117))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(858647));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(859117)));

                    b.Property<string>(StringTable.Get(855150))
                        .HasColumnType(StringTable.Get(855157));

                    b.Property<string>(StringTable.Get(855129))
                        .HasColumnType(StringTable.Get(855157));

                    b.Property<DateTime>(StringTable.Get(855043))
                        .HasColumnType(StringTable.Get(854607));

                    b.Property<DateTime>(StringTable.Get(854566))
                        .HasColumnType(StringTable.Get(854607));

                    b.Property<string>(StringTable.Get(854581))
                        .HasColumnType(StringTable.Get(855157));

                    b.Property<bool>(StringTable.Get(854762))
                        .HasColumnType(StringTable.Get(854758));

                    b.Property<bool>(StringTable.Get(865492))
                        .HasColumnType(StringTable.Get(854758));

                    b.Property<bool>(StringTable.Get(864587))
                        .HasColumnType(StringTable.Get(854758));

                    b.Property<string>(StringTable.Get(864922))
                        .HasColumnType(StringTable.Get(855157));

                    b.Property<string>(StringTable.Get(866685))
                        .HasColumnType(StringTable.Get(855157));

                    b.Property<int>(StringTable.Get(862011))
                        .HasColumnType(StringTable.Get(858647));

                    b.HasKey(StringTable.Get(859117));

                    b.ToTable(StringTable.Get(862646));
                });

            // Serial key, two nullable doubles, an indexed Guid and a string. It is reopened for a
            // required parent whose deletes cascade.
            modelBuilder.Entity(StringTable.Get(603472), b =>
                {
                    b.Property<int>(StringTable.Get(862999))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(872896));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(862999)));

                    // Nullable double, so a row can store no value instead of 0.
                    b.Property<double?>(StringTable.Get(872844))
                        .HasColumnType(StringTable.Get(872833));

                    b.Property<Guid>(StringTable.Get(873300))
                        .HasColumnType(StringTable.Get(873255));

                    b.Property<string>(StringTable.Get(873121))
                        .HasColumnType(StringTable.Get(875881));

                    b.Property<double?>(StringTable.Get(875886))
                        .HasColumnType(StringTable.Get(872833));

                    b.HasKey(StringTable.Get(862999));

                    b.HasIndex(StringTable.Get(873300));

                    b.ToTable(StringTable.Get(875857));
                });

            // Serial key, two DateTimes, a bool and two strings, the second of which is indexed.
            // It is reopened for an optional parent that has no collection of these rows.
            modelBuilder.Entity(StringTable.Get(603989), b =>
                {
                    b.Property<int>(StringTable.Get(875809))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(875979));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(875809)));

                    b.Property<DateTime>(StringTable.Get(869004))
                        .HasColumnType(StringTable.Get(871588));

                    b.Property<DateTime>(StringTable.Get(870727))
                        .HasColumnType(StringTable.Get(871588));

                    b.Property<bool>(StringTable.Get(870736))
                        .HasColumnType(StringTable.Get(870743));

                    b.Property<string>(StringTable.Get(870578))
                        .HasColumnType(StringTable.Get(870554));

                    b.Property<string>(StringTable.Get(870548))
                        .HasColumnType(StringTable.Get(870554));

                    b.HasKey(StringTable.Get(875809));

                    b.HasIndex(StringTable.Get(870548));

                    b.ToTable(StringTable.Get(871268));
                });

            // Root of a table-per-hierarchy mapping, keyed by a string that is not generated.
            // Besides the key it has a concurrency token, two strings capped at 256 characters and
            // a required discriminator string capped at 21 characters. One of the capped strings
            // has a named unique index.
            modelBuilder.Entity(StringTable.Get(603930), b =>
                {
                    b.Property<string>(StringTable.Get(871197))
                        .HasColumnType(StringTable.Get(871417));

                    // Concurrency token. As with the token on the widest entity, its last-read
                    // value goes into the WHERE clause of each update or delete, and a mismatch
                    // makes SaveChanges throw.
                    b.Property<string>(StringTable.Get(881010))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(871417));

                    // Discriminator column. It is required and holds at most 21 characters, so
                    // each type in the hierarchy needs a discriminator value that fits.
                    b.Property<string>(StringTable.Get(883734))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(884300));

                    b.Property<string>(StringTable.Get(883507))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(876974));

                    b.Property<string>(StringTable.Get(880103))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(876974));

                    b.HasKey(StringTable.Get(871197));

                    // Unique index with a fixed database name on the second capped string; the
                    // first capped string has no index.
                    b.HasIndex(StringTable.Get(880103))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(879768));

                    // Null schema, so the table goes into the default schema.
                    b.ToTable(StringTable.Get(880496), (string)null);

                    // Names the discriminator column and the value stored for rows of this root
                    // type. When reading, EF Core picks each row's type from this value, and a row
                    // whose value no mapped type claims cannot be turned into an entity.
                    b.HasDiscriminator<string>(StringTable.Get(883734)).HasValue(StringTable.Get(880308));

                    // Table-per-hierarchy: derived types store their extra columns in this same
                    // table instead of in tables of their own.
                    b.UseTphMappingStrategy();
                });

            // Serial key, two strings and a required string that is indexed, in the default
            // schema. Its required parent further down has navigations on neither side.
            modelBuilder.Entity(StringTable.Get(604107), b =>
                {
                    b.Property<int>(StringTable.Get(878967))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(878939));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(878967)));

                    b.Property<string>(StringTable.Get(955410))
                        .HasColumnType(StringTable.Get(955597));

                    b.Property<string>(StringTable.Get(955220))
                        .HasColumnType(StringTable.Get(955597));

                    // Required, so this string is non-null in every row.
                    b.Property<string>(StringTable.Get(957619))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(955597));

                    b.HasKey(StringTable.Get(878967));

                    b.HasIndex(StringTable.Get(957619));

                    b.ToTable(StringTable.Get(958113), (string)null);
                });

            // Same layout as the previous entity: a serial key, two strings and a required,
            // indexed string in the default schema. Its required parent likewise has no
            // navigations.
            modelBuilder.Entity(StringTable.Get(604043), b =>
                {
                    b.Property<int>(StringTable.Get(956656))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(956614));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(956656)));

                    b.Property<string>(StringTable.Get(956562))
                        .HasColumnType(StringTable.Get(957283));

                    b.Property<string>(StringTable.Get(957256))
                        .HasColumnType(StringTable.Get(957283));

                    b.Property<string>(StringTable.Get(952290))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(957283));

                    b.HasKey(StringTable.Get(956656));

                    b.HasIndex(StringTable.Get(952290));

                    b.ToTable(StringTable.Get(952258), (string)null);
                });

            // Entity keyed by two strings, with a third string and a required, indexed string. It
            // is reopened for a required parent with no navigations.
            modelBuilder.Entity(StringTable.Get(603725), b =>
                {
                    b.Property<string>(StringTable.Get(952275))
                        .HasColumnType(StringTable.Get(952254));

                    b.Property<string>(StringTable.Get(951082))
                        .HasColumnType(StringTable.Get(952254));

                    b.Property<string>(StringTable.Get(953580))
                        .HasColumnType(StringTable.Get(952254));

                    b.Property<string>(StringTable.Get(952936))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(952254));

                    // Composite key of two strings. Neither is generated, so both must be set, and
                    // the pair must be unique.
                    b.HasKey(StringTable.Get(952275), StringTable.Get(951082));

                    b.HasIndex(StringTable.Get(952936));

                    b.ToTable(StringTable.Get(964093), (string)null);
                });

            // Entity whose only columns make up its two-string composite key. It is reopened for
            // two required parents, with no navigations, whose deletes cascade.
            modelBuilder.Entity(StringTable.Get(602224), b =>
                {
                    b.Property<string>(StringTable.Get(964164))
                        .HasColumnType(StringTable.Get(964150));

                    b.Property<string>(StringTable.Get(964096))
                        .HasColumnType(StringTable.Get(964150));

                    b.HasKey(StringTable.Get(964164), StringTable.Get(964096));

                    // The primary key's index serves lookups by the first column; this index
                    // serves lookups by the second.
                    b.HasIndex(StringTable.Get(964096));

                    b.ToTable(StringTable.Get(964254), (string)null);
                });

            // Entity keyed by three strings, plus a fourth string. It is reopened for one required
            // parent with no navigations.
            modelBuilder.Entity(StringTable.Get(602170), b =>
                {
                    b.Property<string>(StringTable.Get(962643))
                        .HasColumnType(StringTable.Get(963207));

                    b.Property<string>(StringTable.Get(965921))
                        .HasColumnType(StringTable.Get(963207));

                    b.Property<string>(StringTable.Get(965938))
                        .HasColumnType(StringTable.Get(963207));

                    b.Property<string>(StringTable.Get(965563))
                        .HasColumnType(StringTable.Get(963207));

                    // Three-part primary key: the three strings identify the row together, and all
                    // three must be supplied.
                    b.HasKey(StringTable.Get(962643), StringTable.Get(965921), StringTable.Get(965938));

                    b.ToTable(StringTable.Get(959747), (string)null);
                });

            // Guid key generated on add, an indexed Guid, an int and another Guid. It is reopened
            // for a required parent that is reachable only through a navigation on this side.
            modelBuilder.Entity(StringTable.Get(602313), b =>
                {
                    b.Property<Guid>(StringTable.Get(960282))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(960481));

                    b.Property<Guid>(StringTable.Get(958894))
                        .HasColumnType(StringTable.Get(960481));

                    b.Property<int>(StringTable.Get(961906))
                        .HasColumnType(StringTable.Get(961867));

                    b.Property<Guid>(StringTable.Get(961862))
                        .HasColumnType(StringTable.Get(960481));

                    b.HasKey(StringTable.Get(960282));

                    b.HasIndex(StringTable.Get(958894));

                    b.ToTable(StringTable.Get(961873));
                });

            // Guid key generated on add and two strings. Nothing is indexed and no later block
            // reopens it.
            modelBuilder.Entity(StringTable.Get(602984), b =>
                {
                    b.Property<Guid>(StringTable.Get(962031))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(962409));

                    b.Property<string>(StringTable.Get(962401))
                        .HasColumnType(StringTable.Get(962371));

                    b.Property<string>(StringTable.Get(962392))
                        .HasColumnType(StringTable.Get(962371));

                    b.HasKey(StringTable.Get(962031));

                    b.ToTable(StringTable.Get(962385));
                });

            // Serial key, two strings and a bool. No later block reopens it.
            modelBuilder.Entity(StringTable.Get(605340), b =>
                {
                    b.Property<int>(StringTable.Get(962302))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(962249));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(962302)));

                    b.Property<string>(StringTable.Get(972120))
                        .HasColumnType(StringTable.Get(972118));

                    b.Property<bool>(StringTable.Get(971075))
                        .HasColumnType(StringTable.Get(971420));

                    b.Property<string>(StringTable.Get(974774))
                        .HasColumnType(StringTable.Get(972118));

                    b.HasKey(StringTable.Get(962302));

                    b.ToTable(StringTable.Get(973812));
                });

            // Serial key, an indexed string and an indexed int. It is reopened for one optional
            // and one required parent, neither of which has a collection of these rows.
            modelBuilder.Entity(StringTable.Get(604168), b =>
                {
                    b.Property<int>(StringTable.Get(967745))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(967770));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(967745)));

                    b.Property<string>(StringTable.Get(967711))
                        .HasColumnType(StringTable.Get(967931));

                    b.Property<int>(StringTable.Get(970164))
                        .HasColumnType(StringTable.Get(967770));

                    b.HasKey(StringTable.Get(967745));

                    b.HasIndex(StringTable.Get(967711));

                    b.HasIndex(StringTable.Get(970164));

                    b.ToTable(StringTable.Get(970334));
                });

            // Guid key generated on add, a bool, two DateTimes, an indexed Guid and a string. It
            // is reopened for a required parent whose deletes cascade.
            modelBuilder.Entity(StringTable.Get(604353), b =>
                {
                    b.Property<Guid>(StringTable.Get(970299))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(970473));

                    b.Property<bool>(StringTable.Get(970494))
                        .HasColumnType(StringTable.Get(980297));

                    b.Property<DateTime>(StringTable.Get(979261))
                        .HasColumnType(StringTable.Get(979210));

                    b.Property<DateTime>(StringTable.Get(979422))
                        .HasColumnType(StringTable.Get(979210));

                    b.Property<Guid>(StringTable.Get(982812))
                        .HasColumnType(StringTable.Get(970473));

                    b.Property<string>(StringTable.Get(981267))
                        .HasColumnType(StringTable.Get(981837));

                    b.HasKey(StringTable.Get(970299));

                    b.HasIndex(StringTable.Get(982812));

                    b.ToTable(StringTable.Get(976788));
                });

            // Serial key, an int, an indexed string and an indexed Guid. It is reopened for one
            // optional and one required parent, neither of which has a collection of these rows.
            modelBuilder.Entity(StringTable.Get(604340), b =>
                {
                    b.Property<int>(StringTable.Get(976394))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(975200));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(976394)));

                    b.Property<int>(StringTable.Get(978734))
                        .HasColumnType(StringTable.Get(975200));

                    b.Property<string>(StringTable.Get(978750))
                        .HasColumnType(StringTable.Get(978712));

                    b.Property<Guid>(StringTable.Get(977209))
                        .HasColumnType(StringTable.Get(977372));

                    b.HasKey(StringTable.Get(976394));

                    b.HasIndex(StringTable.Get(978750));

                    b.HasIndex(StringTable.Get(977209));

                    b.ToTable(StringTable.Get(977437));
                });

            // Guid key generated on add, four ints, an indexed Guid and a bool. It is reopened for
            // a required parent that has no collection of these rows.
            modelBuilder.Entity(StringTable.Get(605040), b =>
                {
                    b.Property<Guid>(StringTable.Get(922739))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(922845));

                    b.Property<int>(StringTable.Get(923152))
                        .HasColumnType(StringTable.Get(923361));

                    b.Property<int>(StringTable.Get(923335))
                        .HasColumnType(StringTable.Get(923361));

                    b.Property<int>(StringTable.Get(923347))
                        .HasColumnType(StringTable.Get(923361));

                    b.Property<int>(StringTable.Get(924756))
                        .HasColumnType(StringTable.Get(923361));

                    b.Property<Guid>(StringTable.Get(924065))
                        .HasColumnType(StringTable.Get(922845));

                    b.Property<bool>(StringTable.Get(924044))
                        .HasColumnType(StringTable.Get(924467));

                    b.HasKey(StringTable.Get(922739));

                    b.HasIndex(StringTable.Get(924065));

                    b.ToTable(StringTable.Get(917798));
                });

            // Serial key, a string and an indexed int. It is reopened for a required parent that
            // has no collection of these rows.
            modelBuilder.Entity(StringTable.Get(604987), b =>
                {
                    b.Property<int>(StringTable.Get(917555))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(917745));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(917555)));

                    b.Property<string>(StringTable.Get(921587))
                        .HasColumnType(StringTable.Get(921504));

                    b.Property<int>(StringTable.Get(919964))
                        .HasColumnType(StringTable.Get(917745));

                    b.HasKey(StringTable.Get(917555));

                    b.HasIndex(StringTable.Get(919964));

                    b.ToTable(StringTable.Get(919612));
                });

            // Serial key, two strings, a DateTime, a double, an indexed int and another int. It is
            // reopened for a required parent that has no collection of these rows.
            modelBuilder.Entity(StringTable.Get(605144), b =>
                {
                    b.Property<int>(StringTable.Get(919781))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(931135));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(919781)));

                    b.Property<string>(StringTable.Get(929858))
                        .HasColumnType(StringTable.Get(929882));

                    b.Property<DateTime>(StringTable.Get(929887))
                        .HasColumnType(StringTable.Get(929876));

                    b.Property<string>(StringTable.Get(932914))
                        .HasColumnType(StringTable.Get(929882));

                    b.Property<double>(StringTable.Get(927509))
                        .HasColumnType(StringTable.Get(927650));

                    b.Property<int>(StringTable.Get(927481))
                        .HasColumnType(StringTable.Get(931135));

                    b.Property<int>(StringTable.Get(926676))
                        .HasColumnType(StringTable.Get(931135));

                    b.HasKey(StringTable.Get(919781));

                    b.HasIndex(StringTable.Get(927481));

                    b.ToTable(StringTable.Get(926628));
                });

            // Derived entity. HasBaseType makes it a subtype of the named base, so its key and
            // table come from the base, and this block adds only a string and a bool.
            modelBuilder.Entity(StringTable.Get(600057), b =>
                {
                    b.HasBaseType(StringTable.Get(929226));

                    b.Property<string>(StringTable.Get(929354))
                        .HasColumnType(StringTable.Get(939580));

                    b.Property<bool>(StringTable.Get(939693))
                        .HasColumnType(StringTable.Get(938091));

                    // The parameterless HasDiscriminator uses the base's discriminator column, and
                    // HasValue sets what is written there for rows of this subtype. The value must
                    // differ from every other type's value in the hierarchy, or EF Core could not
                    // tell the rows apart when reading.
                    b.HasDiscriminator().HasValue(StringTable.Get(938025));
                });

            // Second pass. This reopens the Guid-keyed entity declared first after Answer; calling
            // Entity with a name that already exists returns that entity, so these settings merge
            // into it rather than creating a new one. Required plus Cascade means the foreign key
            // is non-null, and deleting the parent row deletes the rows that reference it.
            modelBuilder.Entity(StringTable.Get(642588), b =>
                {
                    b.HasOne(StringTable.Get(941744), StringTable.Get(940564))
                        .WithMany(StringTable.Get(940712))
                        .HasForeignKey(StringTable.Get(934566))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Declares the reference navigation named in HasOne, once the relationship
                    // that owns it exists.
                    b.Navigation(StringTable.Get(940564));
                });

            // Required parent for the small entity with the indexed Guid; deleting the parent
            // deletes its rows here.
            modelBuilder.Entity(StringTable.Get(642777), b =>
                {
                    b.HasOne(StringTable.Get(934547), StringTable.Get(935961))
                        .WithMany(StringTable.Get(936174))
                        .HasForeignKey(StringTable.Get(947330))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(935961));
                });

            // Three optional relationships, each from a different parent type and each with the
            // same inverse collection name. With neither IsRequired nor OnDelete, the foreign keys
            // are nullable and EF Core's default for optional relationships applies: when a parent
            // is deleted, EF Core sets to null the foreign keys of dependents it has loaded, while
            // the database does not cascade, so dependents that were not loaded block the delete.
            modelBuilder.Entity(StringTable.Get(641719), b =>
                {
                    b.HasOne(StringTable.Get(948407), StringTable.Get(942134))
                        .WithMany(StringTable.Get(942091))
                        .HasForeignKey(StringTable.Get(945619));

                    b.HasOne(StringTable.Get(945248), StringTable.Get(945683))
                        .WithMany(StringTable.Get(942091))
                        .HasForeignKey(StringTable.Get(945899));

                    b.HasOne(StringTable.Get(944343), StringTable.Get(944995))
                        .WithMany(StringTable.Get(942091))
                        .HasForeignKey(StringTable.Get(1021430));

                    // One reference navigation per relationship above; this is the first.
                    b.Navigation(StringTable.Get(942134));

                    b.Navigation(StringTable.Get(945683));

                    b.Navigation(StringTable.Get(944995));
                });

            // Required parent whose deletes cascade, for the entity with the indexed int.
            modelBuilder.Entity(StringTable.Get(652209), b =>
                {
                    b.HasOne(StringTable.Get(1021478), StringTable.Get(1021669))
                        .WithMany(StringTable.Get(1020888))
                        .HasForeignKey(StringTable.Get(1020828))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1021669));
                });

            // WithMany with no argument means the parent has no collection of these rows. They are
            // reached only by querying this entity, or from its own navigation.
            modelBuilder.Entity(StringTable.Get(654581), b =>
                {
                    b.HasOne(StringTable.Get(1023027), StringTable.Get(1023199))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1023869))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1023199));
                });

            // Required parent whose deletes cascade, with a collection on the parent and a
            // reference here.
            modelBuilder.Entity(StringTable.Get(653629), b =>
                {
                    b.HasOne(StringTable.Get(1022955), StringTable.Get(1016954))
                        .WithMany(StringTable.Get(1016870))
                        .HasForeignKey(StringTable.Get(1016844))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1016954));
                });

            // Required parent, with cascading deletes, of the entity that later also gets three
            // navigations of its own.
            modelBuilder.Entity(StringTable.Get(653333), b =>
                {
                    b.HasOne(StringTable.Get(1017014), StringTable.Get(1017838))
                        .WithMany(StringTable.Get(1017788))
                        .HasForeignKey(StringTable.Get(1015852))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1017838));
                });

            // HasOne with null as the navigation means this entity holds no reference to its
            // parent. The relationship is reached only from the parent's collection, while the
            // foreign key property still exists here.
            modelBuilder.Entity(StringTable.Get(647305), b =>
                {
                    b.HasOne(StringTable.Get(1019319), null)
                        .WithMany(StringTable.Get(1019663))
                        .HasForeignKey(StringTable.Get(1019677))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required relationships for the entity keyed by a pair of ints. Deleting a row on
            // either parent side removes every row here that references it.
            modelBuilder.Entity(StringTable.Get(647712), b =>
                {
                    b.HasOne(StringTable.Get(1018295), StringTable.Get(1018778))
                        .WithMany(StringTable.Get(1029996))
                        .HasForeignKey(StringTable.Get(1029796))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1029811), StringTable.Get(1028929))
                        .WithMany(StringTable.Get(1031106))
                        .HasForeignKey(StringTable.Get(1031068))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1028929));

                    b.Navigation(StringTable.Get(1018778));
                });

            // Like the earlier relationship without a navigation here: only the parent side has a
            // collection.
            modelBuilder.Entity(StringTable.Get(650721), b =>
                {
                    b.HasOne(StringTable.Get(1030858), null)
                        .WithMany(StringTable.Get(1030842))
                        .HasForeignKey(StringTable.Get(1024489))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required parent whose deletes cascade, with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(650685), b =>
                {
                    b.HasOne(StringTable.Get(1025001), StringTable.Get(1024908))
                        .WithMany(StringTable.Get(1024900))
                        .HasForeignKey(StringTable.Get(1027501))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1024908));
                });

            // Required parent, with cascading deletes, for the Guid-keyed entity that has the
            // float columns.
            modelBuilder.Entity(StringTable.Get(650283), b =>
                {
                    b.HasOne(StringTable.Get(1026899), StringTable.Get(1037837))
                        .WithMany(StringTable.Get(1036710))
                        .HasForeignKey(StringTable.Get(1036676))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1037837));
                });

            // Required parent, with cascading deletes, for the entity with the indexed Guid.
            modelBuilder.Entity(StringTable.Get(649810), b =>
                {
                    b.HasOne(StringTable.Get(1037043), StringTable.Get(1036977))
                        .WithMany(StringTable.Get(1033572))
                        .HasForeignKey(StringTable.Get(1033536))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1036977));
                });

            // The first relationship is optional. Its foreign key is nullable and the database
            // does not cascade, so a parent can be deleted only after EF Core has loaded and
            // cleared the rows that reference it. The second relationship is required and
            // cascades. Neither parent has a collection of these rows.
            modelBuilder.Entity(StringTable.Get(593978), b =>
                {
                    b.HasOne(StringTable.Get(1033995), StringTable.Get(1034235))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1034147));

                    b.HasOne(StringTable.Get(1033806), StringTable.Get(1033114))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1032808))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1034235));

                    b.Navigation(StringTable.Get(1033114));
                });

            // Two required parents of different types that name the same inverse collection.
            // Deleting either parent deletes its rows here.
            modelBuilder.Entity(StringTable.Get(594753), b =>
                {
                    b.HasOne(StringTable.Get(1032734), StringTable.Get(1032865))
                        .WithMany(StringTable.Get(1036039))
                        .HasForeignKey(StringTable.Get(1036260))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1045648), StringTable.Get(1044740))
                        .WithMany(StringTable.Get(1036039))
                        .HasForeignKey(StringTable.Get(1044955))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1032865));

                    b.Navigation(StringTable.Get(1044740));
                });

            // The first parent uses Restrict: the database refuses to delete it while rows here
            // still reference it, and EF Core does not cascade that delete either. The second
            // parent cascades, so deleting it removes its rows here.
            modelBuilder.Entity(StringTable.Get(594542), b =>
                {
                    b.HasOne(StringTable.Get(1048009), StringTable.Get(1047651))
                        .WithMany(StringTable.Get(1046547))
                        .HasForeignKey(StringTable.Get(1046717))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1041808), StringTable.Get(1041448))
                        .WithMany(StringTable.Get(1046547))
                        .HasForeignKey(StringTable.Get(1041932))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1047651));

                    b.Navigation(StringTable.Get(1041448));
                });

            // Required parent, with cascading deletes, for the entity that has the five-column
            // alternate key.
            modelBuilder.Entity(StringTable.Get(597071), b =>
                {
                    b.HasOne(StringTable.Get(1043625), StringTable.Get(1043037))
                        .WithMany(StringTable.Get(987785))
                        .HasForeignKey(StringTable.Get(989340))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1043037));
                });

            // One-to-one relationship: WithOne means the parent holds at most one of these rows,
            // and the two-argument HasForeignKey names the dependent entity type and its
            // foreign-key property. Deleting the parent deletes its single dependent.
            modelBuilder.Entity(StringTable.Get(597597), b =>
                {
                    b.HasOne(StringTable.Get(989713), StringTable.Get(989837))
                        .WithOne(StringTable.Get(989851))
                        .HasForeignKey(StringTable.Get(986879), StringTable.Get(986753))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(989837));
                });

            // Another required one-to-one relationship, for the wide entity with the nullable
            // TimeSpan; its dependent row goes with its parent.
            modelBuilder.Entity(StringTable.Get(597733), b =>
                {
                    b.HasOne(StringTable.Get(985305), StringTable.Get(985788))
                        .WithOne(StringTable.Get(996795))
                        .HasForeignKey(StringTable.Get(997153), StringTable.Get(995600))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(985788));
                });

            // Required one-to-one relationship for the entity that has the long column; deleting
            // the parent deletes its dependent.
            modelBuilder.Entity(StringTable.Get(596328), b =>
                {
                    b.HasOne(StringTable.Get(996223), StringTable.Get(995856))
                        .WithOne(StringTable.Get(996027))
                        .HasForeignKey(StringTable.Get(997622), StringTable.Get(998242))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(995856));
                });

            // Required one-to-one relationship for the entity whose Guid has a unique index.
            modelBuilder.Entity(StringTable.Get(596356), b =>
                {
                    b.HasOne(StringTable.Get(998378), StringTable.Get(998296))
                        .WithOne(StringTable.Get(997989))
                        .HasForeignKey(StringTable.Get(997890), StringTable.Get(992729))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(998296));
                });

            // Required parent, with cascading deletes, with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(596020), b =>
                {
                    b.HasOne(StringTable.Get(992703), StringTable.Get(992322))
                        .WithMany(StringTable.Get(992028))
                        .HasForeignKey(StringTable.Get(991892))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(992322));
                });

            // Required parent, with cascading deletes, for the entity that has two nullable
            // DateTimes.
            modelBuilder.Entity(StringTable.Get(596143), b =>
                {
                    b.HasOne(StringTable.Get(994404), StringTable.Get(994307))
                        .WithMany(StringTable.Get(994544))
                        .HasForeignKey(StringTable.Get(995257))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(994307));
                });

            // Required parent, with cascading deletes, for the entity that is itself the principal
            // of two navigations declared later.
            modelBuilder.Entity(StringTable.Get(591117), b =>
                {
                    b.HasOne(StringTable.Get(995212), StringTable.Get(993622))
                        .WithMany(StringTable.Get(993582))
                        .HasForeignKey(StringTable.Get(993574))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(993622));
                });

            // Required parent with cascading deletes and no collection of these rows; only this
            // entity points to it.
            modelBuilder.Entity(StringTable.Get(591080), b =>
                {
                    b.HasOne(StringTable.Get(993451), StringTable.Get(993431))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(993803))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(993431));
                });

            // Required parent, with cascading deletes, for the serial-keyed entity that has the
            // double column.
            modelBuilder.Entity(StringTable.Get(590288), b =>
                {
                    b.HasOne(StringTable.Get(993931), StringTable.Get(1004939))
                        .WithMany(StringTable.Get(1003878))
                        .HasForeignKey(StringTable.Get(1003869))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1004939));
                });

            // Two required parents of different types that name the same inverse collection.
            // Deleting either one removes the rows here that reference it.
            modelBuilder.Entity(StringTable.Get(589898), b =>
                {
                    b.HasOne(StringTable.Get(1003821), StringTable.Get(1006977))
                        .WithMany(StringTable.Get(1006756))
                        .HasForeignKey(StringTable.Get(1005945))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1000540), StringTable.Get(999846))
                        .WithMany(StringTable.Get(1006756))
                        .HasForeignKey(StringTable.Get(1002777))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1006977));

                    b.Navigation(StringTable.Get(999846));
                });

            // Two required parents with different inverse collection names; each cascades into
            // this entity.
            modelBuilder.Entity(StringTable.Get(589824), b =>
                {
                    b.HasOne(StringTable.Get(1002774), StringTable.Get(1002966))
                        .WithMany(StringTable.Get(1003458))
                        .HasForeignKey(StringTable.Get(1003435))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1001925), StringTable.Get(1001547))
                        .WithMany(StringTable.Get(1001559))
                        .HasForeignKey(StringTable.Get(1013286))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1002966));

                    b.Navigation(StringTable.Get(1001547));
                });

            // The first parent has no collection of these rows; the second does. Both are required
            // and cascade.
            modelBuilder.Entity(StringTable.Get(590667), b =>
                {
                    b.HasOne(StringTable.Get(1011716), StringTable.Get(1012532))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1015113))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1015130), StringTable.Get(1015042))
                        .WithMany(StringTable.Get(1013838))
                        .HasForeignKey(StringTable.Get(1013800))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1012532));

                    b.Navigation(StringTable.Get(1015042));
                });

            // Three required parents, all naming the same inverse collection. Deleting any one of
            // them deletes the rows here that reference it.
            modelBuilder.Entity(StringTable.Get(593325), b =>
                {
                    b.HasOne(StringTable.Get(1013816), StringTable.Get(1009030))
                        .WithMany(StringTable.Get(1008751))
                        .HasForeignKey(StringTable.Get(1009593))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1009541), StringTable.Get(1008412))
                        .WithMany(StringTable.Get(1008751))
                        .HasForeignKey(StringTable.Get(1010780))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1010202), StringTable.Get(1010319))
                        .WithMany(StringTable.Get(1008751))
                        .HasForeignKey(StringTable.Get(1087345))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1009030));

                    b.Navigation(StringTable.Get(1008412));

                    b.Navigation(StringTable.Get(1010319));
                });

            // Two required parents whose deletes cascade, for the entity with the unique Guid and
            // int pair.
            modelBuilder.Entity(StringTable.Get(592975), b =>
                {
                    b.HasOne(StringTable.Get(1086364), StringTable.Get(1088736))
                        .WithMany(StringTable.Get(1088048))
                        .HasForeignKey(StringTable.Get(1088031))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1088234), StringTable.Get(1088155))
                        .WithMany(StringTable.Get(1088048))
                        .HasForeignKey(StringTable.Get(1088150))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1088736));

                    b.Navigation(StringTable.Get(1088155));
                });

            // Required parent, with cascading deletes, for the entity with the nullable doubles.
            modelBuilder.Entity(StringTable.Get(603472), b =>
                {
                    b.HasOne(StringTable.Get(1082891), StringTable.Get(1083080))
                        .WithMany(StringTable.Get(1083078))
                        .HasForeignKey(StringTable.Get(1081694))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1083080));
                });

            // Optional parent with no collection of these rows: the foreign key may be null, and
            // the database does not cascade deletes into this entity.
            modelBuilder.Entity(StringTable.Get(603989), b =>
                {
                    b.HasOne(StringTable.Get(1081843), StringTable.Get(1082066))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1082071));

                    b.Navigation(StringTable.Get(1082066));
                });

            // Required parent with no navigation on either side. The relationship exists only as
            // the foreign key and its constraint, and deleting the parent cascades here.
            modelBuilder.Entity(StringTable.Get(604107), b =>
                {
                    b.HasOne(StringTable.Get(1084831), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1085409))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same shape as the relationship just above, for the entity with the same layout.
            modelBuilder.Entity(StringTable.Get(604043), b =>
                {
                    b.HasOne(StringTable.Get(1094933), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1095552))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required parent with no navigations, for the entity with the two-string key;
            // deleting the parent cascades here.
            modelBuilder.Entity(StringTable.Get(603725), b =>
                {
                    b.HasOne(StringTable.Get(1095568), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1094251))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required parents, neither with a navigation. Deleting either parent deletes the
            // rows here that reference it.
            modelBuilder.Entity(StringTable.Get(602224), b =>
                {
                    b.HasOne(StringTable.Get(1097123), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1096792))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(1096063), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1095999))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required parent with no navigations, for the entity with the three-string key.
            modelBuilder.Entity(StringTable.Get(602170), b =>
                {
                    b.HasOne(StringTable.Get(1095837), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1096435))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required parent that has no collection of these rows; only the reference here
            // reaches it.
            modelBuilder.Entity(StringTable.Get(602313), b =>
                {
                    b.HasOne(StringTable.Get(1096385), StringTable.Get(1096333))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1096351))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1096333));
                });

            // The first parent is optional and does not cascade; the second is required and
            // cascades. Neither parent has a collection of these rows.
            modelBuilder.Entity(StringTable.Get(604168), b =>
                {
                    b.HasOne(StringTable.Get(1090941), StringTable.Get(1090879))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1091067));

                    b.HasOne(StringTable.Get(1089630), StringTable.Get(1090167))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1093054))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1090879));

                    b.Navigation(StringTable.Get(1090167));
                });

            // Required parent whose deletes cascade, with a collection on the parent and a
            // reference here.
            modelBuilder.Entity(StringTable.Get(604353), b =>
                {
                    b.HasOne(StringTable.Get(1093619), StringTable.Get(1091927))
                        .WithMany(StringTable.Get(1092076))
                        .HasForeignKey(StringTable.Get(1092122))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1091927));
                });

            // One optional and one required parent, neither with a collection; only the required
            // one cascades.
            modelBuilder.Entity(StringTable.Get(604340), b =>
                {
                    b.HasOne(StringTable.Get(1102948), StringTable.Get(1102141))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1102717));

                    b.HasOne(StringTable.Get(1105310), StringTable.Get(1104800))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1104778))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1102141));

                    b.Navigation(StringTable.Get(1104800));
                });

            // Required parent, with cascading deletes, for the entity with four ints; the parent
            // has no collection of these rows.
            modelBuilder.Entity(StringTable.Get(605040), b =>
                {
                    b.HasOne(StringTable.Get(1099185), StringTable.Get(1097782))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1098591))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1097782));
                });

            // Required parent with cascading deletes and no collection on the parent side.
            modelBuilder.Entity(StringTable.Get(604987), b =>
                {
                    b.HasOne(StringTable.Get(1101785), StringTable.Get(1101699))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1101445))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1101699));
                });

            // Required parent, with cascading deletes, for the entity with the double column; the
            // parent has no collection of these rows.
            modelBuilder.Entity(StringTable.Get(605144), b =>
                {
                    b.HasOne(StringTable.Get(1101458), StringTable.Get(1099808))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(1100554))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(1099808));
                });

            // Third pass: each block here reopens a parent entity only to declare navigations.
            // This comes after all relationships because Navigation looks up a navigation that a
            // relationship has already created, and fails if there is none.
            modelBuilder.Entity(StringTable.Get(642588), b =>
                {
                    b.Navigation(StringTable.Get(1111051));
                });

            // Navigation on the widest entity, which is also the dependent in the three optional
            // relationships above.
            modelBuilder.Entity(StringTable.Get(641719), b =>
                {
                    b.Navigation(StringTable.Get(1112037));
                });

            // The single navigation of the serial-keyed entity of strings and bools.
            modelBuilder.Entity(StringTable.Get(652529), b =>
                {
                    b.Navigation(StringTable.Get(1112013));
                });

            // Navigation on the entity with the indexed int, added alongside its own parent
            // relationship.
            modelBuilder.Entity(StringTable.Get(652209), b =>
                {
                    b.Navigation(StringTable.Get(1110880));
                });

            // Two navigations on the entity that has just a serial key, a bool and a string.
            modelBuilder.Entity(StringTable.Get(651893), b =>
                {
                    b.Navigation(StringTable.Get(1112257));

                    b.Navigation(StringTable.Get(1112237));
                });

            // Three navigations on the Guid-keyed entity with six strings.
            modelBuilder.Entity(StringTable.Get(653333), b =>
                {
                    b.Navigation(StringTable.Get(1112227));

                    b.Navigation(StringTable.Get(1112759));

                    b.Navigation(StringTable.Get(1107066));
                });

            // Four navigations on the serial-keyed entity with three DateTimes.
            modelBuilder.Entity(StringTable.Get(647597), b =>
                {
                    b.Navigation(StringTable.Get(1107006));

                    b.Navigation(StringTable.Get(1106948));

                    b.Navigation(StringTable.Get(1107176));

                    b.Navigation(StringTable.Get(1107173));
                });

            // The single navigation of the entity that has only a serial key and one string.
            modelBuilder.Entity(StringTable.Get(647366), b =>
                {
                    b.Navigation(StringTable.Get(1107198));
                });

            // Seven navigations on the Guid-keyed entity that has the float columns.
            modelBuilder.Entity(StringTable.Get(650283), b =>
                {
                    b.Navigation(StringTable.Get(1107862));

                    b.Navigation(StringTable.Get(1107581));

                    b.Navigation(StringTable.Get(1107535));

                    b.Navigation(StringTable.Get(1107464));

                    b.Navigation(StringTable.Get(1105972));

                    b.Navigation(StringTable.Get(1106051));

                    b.Navigation(StringTable.Get(1109468));
                });

            // Twelve navigations, the most of any entity, on the Guid-keyed entity that has an int
            // with a database default.
            modelBuilder.Entity(StringTable.Get(595471), b =>
                {
                    b.Navigation(StringTable.Get(1109245));

                    b.Navigation(StringTable.Get(1108085));

                    b.Navigation(StringTable.Get(1108061));

                    b.Navigation(StringTable.Get(1108909));

                    b.Navigation(StringTable.Get(1108680));

                    b.Navigation(StringTable.Get(1053734));

                    b.Navigation(StringTable.Get(1055209));

                    b.Navigation(StringTable.Get(1055221));

                    b.Navigation(StringTable.Get(1055198));

                    b.Navigation(StringTable.Get(1055120));

                    b.Navigation(StringTable.Get(1049922));

                    b.Navigation(StringTable.Get(1049650));
                });

            // Two navigations on the entity with the indexed int, bool and string.
            modelBuilder.Entity(StringTable.Get(591117), b =>
                {
                    b.Navigation(StringTable.Get(1049835));

                    b.Navigation(StringTable.Get(1049793));
                });

            // Four navigations on the serial-keyed entity that has the double column.
            modelBuilder.Entity(StringTable.Get(590288), b =>
                {
                    b.Navigation(StringTable.Get(1050478));

                    b.Navigation(StringTable.Get(1049592));

                    b.Navigation(StringTable.Get(1049567));

                    b.Navigation(StringTable.Get(1051750));
                });

            // The single navigation of the entity with an indexed Guid and an indexed int.
            modelBuilder.Entity(StringTable.Get(590667), b =>
                {
                    b.Navigation(StringTable.Get(1052187));
                });
        }
    }
}
