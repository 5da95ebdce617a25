/*
 * Adds a nullable FileSize text column to the Question table in an EF Core migration tied to
 * ApplicationDbContext, and drops it again on rollback. Up and Down are exact inverses.
 * BuildTargetModel touches no database: it rebuilds in memory the model this migration targets. It
 * first sets model-wide Npgsql annotations, then declares each entity's properties, keys, indexes
 * and table, and finally reopens entities in a second pass to wire relationships between them.
 * Most entity, property and table names come from StringTable.bcoh calls, and an entity's later
 * relationship block passes the same argument as its first block.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// EF sorts migrations by the id in the Migration attribute and records that id in its history
    /// table once Up succeeds. Changing the id makes EF treat the migration as new and unapplied.
    /// The DbContext attribute means tooling applies this migration only for ApplicationDbContext.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20190726105634_AddColumnToQuestions_FileSize")]
    public class AddColumnToQuestions_FileSize : Migration
    {
        /// <summary>
        /// The column is added as nullable with no default. Rows already in Question therefore get
        /// null, and the ALTER needs no value for them. A non-nullable column would also need a
        /// default to cover those existing rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No column type is given, so the provider maps string to its default string type.
            // Under Npgsql that is text, with no length limit.
            migrationBuilder.AddColumn<string>(
                name: "FileSize",
                table: "Question",
                nullable: true);
        }

        /// <summary>
        /// Dropping FileSize discards every value stored in it. Rolling back and then applying Up
        /// again brings the column back, but every row holds null.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down names the same column and table as Up; both must change together if either is
            // renamed.
            migrationBuilder.DropColumn(
                name: "FileSize",
                table: "Question");
        }

        /// <summary>
        /// EF Core exposes the model built here as this migration's TargetModel. Entities are
        /// declared with their scalar properties first, and relationships are wired afterwards. By
        /// the time any HasOne names another entity type, that type has already been registered by
        /// name.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The SerialColumn strategy makes int and long keys marked ValueGeneratedOnAdd map to
            // PostgreSQL serial and bigserial columns. MaxIdentifierLength 63 matches PostgreSQL's
            // identifier limit. EF shortens generated names such as index or foreign-key
            // constraint names that would exceed it. For example, a 70-character constraint name
            // is cut down to fit 63.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(79625), StringTable.bcoh(79862))
                .HasAnnotation(StringTable.bcoh(78212), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(77918), StringTable.bcoh(77850))
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Country is named by a literal CLR type in the Kernel namespace rather than the
            // context's own namespace. Its int Id is generated on add, so under the SerialColumn
            // strategy the database assigns it from a serial sequence.
            modelBuilder.Entity("Zenmeza.Kernel.Data.Country", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("IsDefault");

                b.Property<bool>("IsOnBoarded");

                b.Property<bool>("Status");

                // Updatedby, Userid and countryCode are non-nullable Guid properties, which map to
                // uuid NOT NULL columns. Code that leaves one unset still stores a value rather
                // than null.
                b.Property<Guid>("Updatedby");

                // Uudi is a plain string, mapped to nullable text with no length limit or index.
                b.Property<string>("Uudi");

                b.Property<Guid>("Userid");

                b.Property<Guid>("countryCode");

                b.HasKey("Id");

                b.ToTable("Country");
            });

            // This entity has a Guid key generated on add. SerialColumn applies only to integer
            // keys, so EF Core creates the Guid on the client before the INSERT instead of reading
            // one back from the database. The indexed Guid property allows lookups by that value
            // without a table scan.
            modelBuilder.Entity(StringTable.bcoh(80742), b =>
            {
                b.Property<Guid>(StringTable.bcoh(191805))
                    .ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.bcoh(192030));

                b.Property<string>(StringTable.bcoh(191340));

                b.Property<int>(StringTable.bcoh(191332));

                b.Property<string>(StringTable.bcoh(191378));

                b.Property<Guid>(StringTable.bcoh(138758));

                b.Property<string>(StringTable.bcoh(137709));

                b.Property<string>(StringTable.bcoh(137733));

                b.Property<string>(StringTable.bcoh(137754));

                b.Property<string>(StringTable.bcoh(131199));

                b.Property<int>(StringTable.bcoh(131150));

                // The key names the same property that was marked ValueGeneratedOnAdd above. If
                // the property passed to HasKey differed from it, the key would need to be set by
                // hand.
                b.HasKey(StringTable.bcoh(191805));

                b.HasIndex(StringTable.bcoh(138758));

                b.ToTable(StringTable.bcoh(131141));
            });

            // ActivityId is indexed here and becomes the foreign key to Folder in the relationship
            // pass below. The index keeps both joins and the cascade delete from scanning the
            // whole table.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Activity_Resources", b =>
            {
                b.Property<int>("Activity_ResourcesID")
                    .ValueGeneratedOnAdd();

                b.Property<Guid>("ActivityId");

                b.Property<string>("Description");

                b.Property<string>("FileUrl");

                b.HasKey("Activity_ResourcesID");

                b.HasIndex("ActivityId");

                b.ToTable("Activity_Resources");
            });

            // AnswerOption has a string key marked generated on add. No database sequence applies
            // to text, so EF Core's default for this case is a client-generated GUID string,
            // unless the caller sets Id first.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.AnswerOption", b =>
            {
                b.Property<string>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("IconName");

                b.HasKey("Id");

                b.ToTable("AnswerOption");
            });

            // This is the largest entity in the model, with a string key and a mix of required
            // bools and DateTimes, nullable ints and a nullable DateTimeOffset. Its three optional
            // relationships below set no OnDelete, so deleting a principal does not cascade to
            // these rows.
            modelBuilder.Entity(StringTable.bcoh(77417), b =>
            {
                b.Property<string>(StringTable.bcoh(146457))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(146681));

                b.Property<string>(StringTable.bcoh(145971));

                // An int? property maps to a nullable integer column, so a row can leave it unset.
                // The same holds for the other int? properties of this entity, three of which are
                // indexed below.
                b.Property<int?>(StringTable.bcoh(142676));

                // As a concurrency token, the original value of this property goes into the WHERE
                // clause of every UPDATE and DELETE EF issues for the row. For example, if it was
                // loaded as A and another writer has since stored B, the statement matches zero
                // rows and SaveChanges throws DbUpdateConcurrencyException.
                b.Property<string>(StringTable.bcoh(142609))
                    .IsConcurrencyToken();

                b.Property<int?>(StringTable.bcoh(151851));

                // DateTime properties are non-nullable, so these columns always hold a timestamp.
                // A value the caller never assigns is written as DateTime's default rather than
                // null.
                b.Property<DateTime>(StringTable.bcoh(155142));

                b.Property<DateTime>(StringTable.bcoh(155155));

                b.Property<string>(StringTable.bcoh(153917));

                // HasMaxLength(256) turns the column into character varying(256) instead of text.
                // PostgreSQL rejects an insert or update longer than 256 characters with an error
                // instead of truncating it.
                b.Property<string>(StringTable.bcoh(154108))
                    .HasMaxLength(256);

                b.Property<bool>(StringTable.bcoh(154323));

                b.Property<string>(StringTable.bcoh(154245));

                b.Property<string>(StringTable.bcoh(149256));

                b.Property<string>(StringTable.bcoh(149250));

                b.Property<string>(StringTable.bcoh(149255));

                b.Property<string>(StringTable.bcoh(149500));

                b.Property<string>(StringTable.bcoh(147468));

                b.Property<bool>(StringTable.bcoh(147460));

                b.Property<bool>(StringTable.bcoh(147486));

                b.Property<string>(StringTable.bcoh(151050));

                b.Property<string>(StringTable.bcoh(149827));

                b.Property<string>(StringTable.bcoh(149771));

                b.Property<bool>(StringTable.bcoh(149954));

                // A nullable DateTimeOffset maps to a nullable timestamp with time zone column.
                // Null means the value was never set.
                b.Property<DateTimeOffset?>(StringTable.bcoh(160989));

                b.Property<string>(StringTable.bcoh(160930))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(160918))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(161588));

                b.Property<string>(StringTable.bcoh(161742));

                b.Property<bool>(StringTable.bcoh(161391));

                b.Property<string>(StringTable.bcoh(161357));

                b.Property<string>(StringTable.bcoh(161351));

                b.Property<string>(StringTable.bcoh(161478));

                b.Property<int?>(StringTable.bcoh(160699));

                b.Property<string>(StringTable.bcoh(160692));

                b.Property<string>(StringTable.bcoh(160655));

                b.Property<string>(StringTable.bcoh(160669));

                b.Property<string>(StringTable.bcoh(160657));

                b.Property<string>(StringTable.bcoh(160263));

                b.Property<string>(StringTable.bcoh(160424));

                b.Property<bool>(StringTable.bcoh(160416));

                b.Property<string>(StringTable.bcoh(162565));

                b.Property<string>(StringTable.bcoh(156875))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(156812));

                b.Property<string>(StringTable.bcoh(156049));

                b.HasKey(StringTable.bcoh(146457));

                b.HasIndex(StringTable.bcoh(142676));

                b.HasIndex(StringTable.bcoh(151851));

                // HasName gives this index a fixed name instead of the IX_ name EF would generate.
                // Renaming the property therefore does not rename the index in later migrations.
                b.HasIndex(StringTable.bcoh(160930))
                    .HasName(StringTable.bcoh(155753));

                // This unique index rejects a second row with the same value in that 256-length
                // column, raising a unique-violation error on SaveChanges. PostgreSQL treats nulls
                // as distinct, so any number of rows may leave it null.
                b.HasIndex(StringTable.bcoh(160918))
                    .IsUnique()
                    .HasName(StringTable.bcoh(159090));

                b.HasIndex(StringTable.bcoh(160699));

                b.ToTable(StringTable.bcoh(234774));
            });

            // This is a plain int-keyed entity with a serial key. It has no index other than its
            // primary key.
            modelBuilder.Entity(StringTable.bcoh(77398), b =>
            {
                b.Property<int>(StringTable.bcoh(234957))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(234904));

                b.Property<string>(StringTable.bcoh(235119));

                b.Property<string>(StringTable.bcoh(235109));

                b.Property<bool>(StringTable.bcoh(235210));

                b.HasKey(StringTable.bcoh(234957));

                b.ToTable(StringTable.bcoh(235222));
            });

            // The indexed int property lets rows be found by that value without a table scan. The
            // relationship for this entity below cascades deletes from its principal.
            modelBuilder.Entity(StringTable.bcoh(77317), b =>
            {
                b.Property<int>(StringTable.bcoh(234047))
                    .ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.bcoh(234133));

                b.Property<string>(StringTable.bcoh(235988));

                b.Property<int>(StringTable.bcoh(235950));

                b.HasKey(StringTable.bcoh(234047));

                b.HasIndex(StringTable.bcoh(235950));

                b.ToTable(StringTable.bcoh(235967));
            });

            modelBuilder.Entity(StringTable.bcoh(88052), b =>
            {
                b.Property<int>(StringTable.bcoh(235563))
                    .ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.bcoh(231047));

                b.Property<string>(StringTable.bcoh(229735));

                b.HasKey(StringTable.bcoh(235563));

                b.ToTable(StringTable.bcoh(229761));
            });

            // Most of these columns are non-nullable ints, bools and DateTimes. Only the string
            // properties accept null, and no index is declared beyond the key.
            modelBuilder.Entity(StringTable.bcoh(89967), b =>
            {
                b.Property<int>(StringTable.bcoh(229570))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(232531));

                b.Property<string>(StringTable.bcoh(232448));

                b.Property<string>(StringTable.bcoh(232469));

                b.Property<DateTime>(StringTable.bcoh(232695));

                b.Property<string>(StringTable.bcoh(231695));

                b.Property<bool>(StringTable.bcoh(242958));

                b.Property<bool>(StringTable.bcoh(242961));

                b.Property<bool>(StringTable.bcoh(242241));

                b.Property<string>(StringTable.bcoh(242211));

                b.Property<int>(StringTable.bcoh(242236));

                b.Property<string>(StringTable.bcoh(244797));

                b.Property<DateTime>(StringTable.bcoh(244764));

                b.Property<string>(StringTable.bcoh(244940));

                b.Property<string>(StringTable.bcoh(244136));

                b.Property<int>(StringTable.bcoh(244149));

                b.Property<string>(StringTable.bcoh(244109));

                b.Property<string>(StringTable.bcoh(244124));

                b.Property<string>(StringTable.bcoh(244653));

                b.HasKey(StringTable.bcoh(229570));

                b.ToTable(StringTable.bcoh(238609));
            });

            // Both of this entity's plain int properties are required columns. Neither is indexed,
            // so lookups by them scan the table.
            modelBuilder.Entity(StringTable.bcoh(89654), b =>
            {
                b.Property<int>(StringTable.bcoh(239990))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(239962));

                b.Property<string>(StringTable.bcoh(240607));

                b.Property<int>(StringTable.bcoh(251277));

                b.Property<int>(StringTable.bcoh(251722));

                b.HasKey(StringTable.bcoh(239990));

                b.ToTable(StringTable.bcoh(251742));
            });

            // Guid key generated on the client, with an indexed Guid property. The cascade
            // configured for this entity below deletes these rows together with their principal.
            modelBuilder.Entity(StringTable.bcoh(89802), b =>
            {
                b.Property<Guid>(StringTable.bcoh(251585))
                    .ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.bcoh(249977));

                b.Property<int>(StringTable.bcoh(249932));

                b.Property<string>(StringTable.bcoh(249924));

                b.HasKey(StringTable.bcoh(251585));

                b.HasIndex(StringTable.bcoh(249977));

                b.ToTable(StringTable.bcoh(249938));
            });

            // The Guid property indexed here is distinct from the key. The single cascade
            // relationship for this entity is wired in the second pass.
            modelBuilder.Entity(StringTable.bcoh(88927), b =>
            {
                b.Property<Guid>(StringTable.bcoh(249876))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(250605));

                b.Property<string>(StringTable.bcoh(250558));

                b.Property<string>(StringTable.bcoh(250504));

                b.Property<int>(StringTable.bcoh(250498));

                b.Property<Guid>(StringTable.bcoh(250522));

                b.Property<string>(StringTable.bcoh(253291));

                b.Property<string>(StringTable.bcoh(253935));

                b.HasKey(StringTable.bcoh(249876));

                b.HasIndex(StringTable.bcoh(250522));

                b.ToTable(StringTable.bcoh(251966));
            });

            // This entity has several required Guid and DateTime columns but only one index beyond
            // the key. Its relationship below names no navigation on this side, so the link is
            // reachable only through the foreign key value.
            modelBuilder.Entity(StringTable.bcoh(88860), b =>
            {
                b.Property<Guid>(StringTable.bcoh(252136))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.bcoh(252037));

                b.Property<string>(StringTable.bcoh(252713));

                b.Property<Guid>(StringTable.bcoh(252709));

                b.Property<string>(StringTable.bcoh(252682));

                b.Property<Guid>(StringTable.bcoh(252922));

                b.Property<Guid>(StringTable.bcoh(252887));

                b.Property<DateTime>(StringTable.bcoh(246909));

                b.Property<Guid>(StringTable.bcoh(246856));

                b.HasKey(StringTable.bcoh(252136));

                b.HasIndex(StringTable.bcoh(252887));

                b.ToTable(StringTable.bcoh(246071));
            });

            // A byte[] property maps to PostgreSQL bytea. The whole value is read whenever the
            // entity is loaded, because nothing here splits it into a separate table.
            modelBuilder.Entity(StringTable.bcoh(89029), b =>
            {
                b.Property<Guid>(StringTable.bcoh(246175))
                    .ValueGeneratedOnAdd();

                b.Property<byte[]>(StringTable.bcoh(246563));

                b.Property<bool>(StringTable.bcoh(246307));

                b.Property<DateTime>(StringTable.bcoh(249669));

                b.Property<string>(StringTable.bcoh(249642));

                b.Property<string>(StringTable.bcoh(248283));

                b.Property<DateTime>(StringTable.bcoh(247961));

                b.Property<DateTime>(StringTable.bcoh(259413));

                b.Property<string>(StringTable.bcoh(259497));

                b.HasKey(StringTable.bcoh(246175));

                b.ToTable(StringTable.bcoh(258384));
            });

            // The key is a long generated on add, so SerialColumn makes it bigserial. Its range
            // runs up to 2^63−1 rather than int's 2^31−1.
            modelBuilder.Entity(StringTable.bcoh(83928), b =>
            {
                b.Property<long>(StringTable.bcoh(258336))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(258591));

                b.Property<string>(StringTable.bcoh(261721));

                b.Property<bool>(StringTable.bcoh(260352));

                b.Property<DateTime>(StringTable.bcoh(260369));

                b.Property<string>(StringTable.bcoh(255066));

                b.Property<string>(StringTable.bcoh(255851));

                b.Property<string>(StringTable.bcoh(255818));

                b.Property<string>(StringTable.bcoh(255798));

                b.HasKey(StringTable.bcoh(258336));

                b.ToTable(StringTable.bcoh(255553));
            });

            modelBuilder.Entity(StringTable.bcoh(83895), b =>
            {
                b.Property<int>(StringTable.bcoh(254324))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(254462));

                b.Property<DateTime>(StringTable.bcoh(254397));

                b.Property<string>(StringTable.bcoh(254389));

                b.Property<string>(StringTable.bcoh(254469));

                b.HasKey(StringTable.bcoh(254324));

                b.ToTable(StringTable.bcoh(254492));
            });

            // Another wide entity keyed by serial int. Its DateTime columns are required, and it
            // has no declared index beyond the key.
            modelBuilder.Entity(StringTable.bcoh(82884), b =>
            {
                b.Property<int>(StringTable.bcoh(254680))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(254672));

                b.Property<string>(StringTable.bcoh(257486));

                b.Property<DateTime>(StringTable.bcoh(257489));

                b.Property<string>(StringTable.bcoh(257451));

                b.Property<bool>(StringTable.bcoh(257823));

                b.Property<bool>(StringTable.bcoh(258017));

                b.Property<string>(StringTable.bcoh(257986));

                b.Property<string>(StringTable.bcoh(256096));

                b.Property<DateTime>(StringTable.bcoh(256151));

                b.Property<DateTime>(StringTable.bcoh(256852));

                b.Property<string>(StringTable.bcoh(202712));

                b.Property<int>(StringTable.bcoh(201158));

                b.HasKey(StringTable.bcoh(254680));

                b.ToTable(StringTable.bcoh(201169));
            });

            modelBuilder.Entity(StringTable.bcoh(82833), b =>
            {
                b.Property<int>(StringTable.bcoh(200819))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(201592));

                b.HasKey(StringTable.bcoh(200819));

                b.ToTable(StringTable.bcoh(201545));
            });

            // Two int properties are required, and only one of them is indexed. The relationship
            // below cascades deletes into this table and names no navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(82463), b =>
            {
                b.Property<int>(StringTable.bcoh(201560))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(201267));

                b.Property<string>(StringTable.bcoh(204123));

                b.Property<int>(StringTable.bcoh(204201));

                b.Property<int>(StringTable.bcoh(203963));

                b.HasKey(StringTable.bcoh(201560));

                b.HasIndex(StringTable.bcoh(204201));

                b.ToTable(StringTable.bcoh(204405));
            });

            // The key is composite over two int properties, and neither is generated, so both must
            // be set before insert. The primary key's index leads with the first column, so
            // lookups on the first column alone are already covered. Only the second column gets
            // its own index.
            modelBuilder.Entity(StringTable.bcoh(85357), b =>
            {
                b.Property<int>(StringTable.bcoh(203189));

                b.Property<int>(StringTable.bcoh(197914));

                // A row is unique per pair of values. For example, (1, 2) and (1, 3) can coexist,
                // but inserting a second (1, 2) fails on the key.
                b.HasKey(StringTable.bcoh(203189), StringTable.bcoh(197914));

                b.HasIndex(StringTable.bcoh(197914));

                b.ToTable(StringTable.bcoh(197835));
            });

            // Serial int key with an indexed int property. The relationship below cascades deletes
            // and names no reference navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(85087), b =>
            {
                b.Property<int>(StringTable.bcoh(198560))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(198579));

                b.Property<int>(StringTable.bcoh(198553));

                b.Property<int>(StringTable.bcoh(198250));

                b.HasKey(StringTable.bcoh(198560));

                b.HasIndex(StringTable.bcoh(198553));

                b.ToTable(StringTable.bcoh(196676));
            });

            modelBuilder.Entity(StringTable.bcoh(85232), b =>
            {
                b.Property<int>(StringTable.bcoh(196641))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(197423));

                b.Property<string>(StringTable.bcoh(197414));

                b.HasKey(StringTable.bcoh(196641));

                b.HasIndex(StringTable.bcoh(197423));

                b.ToTable(StringTable.bcoh(197438));
            });

            // Two DateTime columns are required here. Nothing below relates this entity to
            // another, so it is declared only by its properties and key.
            modelBuilder.Entity(StringTable.bcoh(84963), b =>
            {
                b.Property<int>(StringTable.bcoh(197404))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(197336));

                b.Property<string>(StringTable.bcoh(197341));

                b.Property<DateTime>(StringTable.bcoh(197291));

                b.Property<DateTime>(StringTable.bcoh(197304));

                b.Property<string>(StringTable.bcoh(197257));

                b.Property<string>(StringTable.bcoh(197272));

                b.HasKey(StringTable.bcoh(197404));

                b.ToTable(StringTable.bcoh(200122));
            });

            // The float properties map to PostgreSQL real, which is single precision. Values keep
            // about seven significant digits, so 0.1f is stored as the nearest binary fraction,
            // not exactly 0.1.
            modelBuilder.Entity(StringTable.bcoh(84951), b =>
            {
                b.Property<Guid>(StringTable.bcoh(199827))
                    .ValueGeneratedOnAdd();

                b.Property<bool>(StringTable.bcoh(200557));

                b.Property<bool>(StringTable.bcoh(200483));

                b.Property<string>(StringTable.bcoh(200462));

                b.Property<string>(StringTable.bcoh(200684));

                b.Property<string>(StringTable.bcoh(200241));

                b.Property<string>(StringTable.bcoh(198702));

                b.Property<bool>(StringTable.bcoh(198709));

                b.Property<bool>(StringTable.bcoh(199585));

                b.Property<int>(StringTable.bcoh(199287));

                b.Property<int>(StringTable.bcoh(199321));

                b.Property<string>(StringTable.bcoh(210391));

                b.Property<int>(StringTable.bcoh(210938));

                b.Property<int>(StringTable.bcoh(210482));

                // This Guid property is indexed below. The cascade relationship for this entity is
                // configured in the second pass.
                b.Property<Guid>(StringTable.bcoh(212051));

                b.Property<float>(StringTable.bcoh(211968));

                b.Property<string>(StringTable.bcoh(211986));

                b.Property<float>(StringTable.bcoh(212541));

                b.Property<string>(StringTable.bcoh(212534));

                b.Property<float>(StringTable.bcoh(211214));

                b.Property<string>(StringTable.bcoh(211222));

                b.Property<string>(StringTable.bcoh(211192));

                b.Property<int>(StringTable.bcoh(211722));

                b.HasKey(StringTable.bcoh(199827));

                b.HasIndex(StringTable.bcoh(212051));

                b.ToTable(StringTable.bcoh(206144));
            });

            modelBuilder.Entity(StringTable.bcoh(84552), b =>
            {
                b.Property<int>(StringTable.bcoh(205926))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(205859));

                b.Property<string>(StringTable.bcoh(205873));

                b.Property<Guid>(StringTable.bcoh(205854));

                b.HasKey(StringTable.bcoh(205926));

                b.HasIndex(StringTable.bcoh(205854));

                b.ToTable(StringTable.bcoh(206071));
            });

            // Guid key generated on the client, with a mix of DateTime, bool and int columns.
            // There is no index besides the primary key.
            modelBuilder.Entity(StringTable.bcoh(96026), b =>
            {
                b.Property<Guid>(StringTable.bcoh(206607))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.bcoh(206500));

                b.Property<string>(StringTable.bcoh(205157));

                b.Property<bool>(StringTable.bcoh(205169));

                b.Property<DateTime>(StringTable.bcoh(205360));

                b.Property<string>(StringTable.bcoh(208469));

                b.Property<string>(StringTable.bcoh(206945));

                b.Property<string>(StringTable.bcoh(206938));

                b.Property<string>(StringTable.bcoh(218220));

                b.Property<int>(StringTable.bcoh(218185));

                b.Property<bool>(StringTable.bcoh(218355));

                b.Property<DateTime>(StringTable.bcoh(219033));

                b.Property<int>(StringTable.bcoh(218744));

                b.Property<string>(StringTable.bcoh(217928));

                b.Property<string>(StringTable.bcoh(218110));

                b.HasKey(StringTable.bcoh(206607));

                b.ToTable(StringTable.bcoh(217757));
            });

            // Both non-key properties are indexed. The two relationships below use WithMany() with
            // no collection name, so neither principal exposes a navigation back to these rows.
            modelBuilder.Entity(StringTable.bcoh(96206), b =>
            {
                b.Property<int>(StringTable.bcoh(220402))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(220354));

                b.Property<Guid>(StringTable.bcoh(220369));

                b.HasKey(StringTable.bcoh(220402));

                b.HasIndex(StringTable.bcoh(220354));

                b.HasIndex(StringTable.bcoh(220369));

                b.ToTable(StringTable.bcoh(220324));
            });

            // The string here is IsRequired, so its column is NOT NULL. It is also part of the
            // alternate key below, and alternate-key columns cannot be null in any case.
            modelBuilder.Entity(StringTable.bcoh(95995), b =>
            {
                b.Property<int>(StringTable.bcoh(221179))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(219160));

                b.Property<Guid>(StringTable.bcoh(219722));

                b.Property<string>(StringTable.bcoh(219831))
                    .IsRequired();

                b.HasKey(StringTable.bcoh(221179));

                // The alternate key becomes a unique constraint over the Guid and the string
                // together. For example, two rows with the same Guid and different strings are
                // allowed, but a repeated pair fails. The constraint's index leads with the Guid
                // column, so the string gets its own index next.
                b.HasAlternateKey(StringTable.bcoh(219722), StringTable.bcoh(219831));

                b.HasIndex(StringTable.bcoh(219831));

                b.ToTable(StringTable.bcoh(219806));
            });

            // Both the int and the Guid properties are indexed. They back the Restrict and Cascade
            // relationships configured for this entity below.
            modelBuilder.Entity(StringTable.bcoh(94570), b =>
            {
                b.Property<int>(StringTable.bcoh(214391))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(214364));

                b.Property<Guid>(StringTable.bcoh(214569));

                b.HasKey(StringTable.bcoh(214391));

                b.HasIndex(StringTable.bcoh(214364));

                b.HasIndex(StringTable.bcoh(214569));

                b.ToTable(StringTable.bcoh(214576));
            });

            // This entity has three required strings and two Guid properties whose defaults are
            // set in the database. Its five-column alternate key mixes required strings with a
            // Guid that has a database default.
            modelBuilder.Entity(StringTable.bcoh(94336), b =>
            {
                b.Property<int>(StringTable.bcoh(214548))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(214753));

                b.Property<string>(StringTable.bcoh(214772))
                    .IsRequired();

                // new Guid parses the string it is given, and a string that is not in a valid Guid
                // format throws FormatException when this model is built. Combined with
                // ValueGeneratedOnAdd, an entity whose property still holds default(Guid) leaves
                // the column out of the INSERT, so the database default is used.
                b.Property<Guid>(StringTable.bcoh(214735))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(new Guid(StringTable.bcoh(214751)));

                b.Property<string>(StringTable.bcoh(214708))
                    .IsRequired();

                b.Property<string>(StringTable.bcoh(214659))
                    .IsRequired();

                b.Property<int>(StringTable.bcoh(213223));

                // With HasDefaultValue(0) and ValueGeneratedOnAdd, leaving the property at 0 makes
                // EF omit it, and the database stores its default of 0. Setting it to 5 sends 5.
                b.Property<int>(StringTable.bcoh(213901))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0);

                b.Property<Guid>(StringTable.bcoh(213909));

                // This Guid uses the same default string as the earlier defaulted Guid. Both
                // therefore behave identically when left unset.
                b.Property<Guid>(StringTable.bcoh(216563))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(new Guid(StringTable.bcoh(214751)));

                b.Property<Guid>(StringTable.bcoh(217069));

                b.HasKey(StringTable.bcoh(214548));

                // The five-column alternate key is enforced as a single unique constraint, so only
                // the full combination must be unique. Every column in it is required, because EF
                // does not allow null in alternate-key properties.
                b.HasAlternateKey(StringTable.bcoh(214772), StringTable.bcoh(213909), StringTable.bcoh(214735), StringTable.bcoh(214708), StringTable.bcoh(214659));

                // The alternate key's index leads with a different column. This property therefore
                // needs its own index for lookups and for the foreign key that uses it.
                b.HasIndex(StringTable.bcoh(213909));

                b.ToTable(StringTable.bcoh(216732));
            });

            // The Guid key is not generated, so the caller must assign it before insert. The
            // relationship below makes this entity one side of a one-to-one link that cascades.
            modelBuilder.Entity(StringTable.bcoh(97782), b =>
            {
                b.Property<Guid>(StringTable.bcoh(226647));

                b.Property<string>(StringTable.bcoh(226598));

                b.Property<string>(StringTable.bcoh(225401));

                b.Property<bool>(StringTable.bcoh(225445));

                b.Property<bool>(StringTable.bcoh(228784));

                b.HasKey(StringTable.bcoh(226647));

                b.ToTable(StringTable.bcoh(229370));
            });

            // A wide entity made mostly of bools and strings, with a Guid key that is not
            // generated. Its one-to-one relationship is configured in the second pass.
            modelBuilder.Entity(StringTable.bcoh(97689), b =>
            {
                b.Property<Guid>(StringTable.bcoh(229296));

                b.Property<int>(StringTable.bcoh(229302));

                b.Property<bool>(StringTable.bcoh(229253));

                b.Property<bool>(StringTable.bcoh(229269));

                b.Property<bool>(StringTable.bcoh(228963));

                b.Property<bool>(StringTable.bcoh(227803));

                b.Property<bool>(StringTable.bcoh(227721));

                b.Property<string>(StringTable.bcoh(227734));

                b.Property<string>(StringTable.bcoh(227452));

                b.Property<bool>(StringTable.bcoh(227441));

                b.Property<string>(StringTable.bcoh(228105));

                b.Property<string>(StringTable.bcoh(228126));

                b.Property<string>(StringTable.bcoh(227971));

                b.Property<bool>(StringTable.bcoh(227988));

                b.Property<bool>(StringTable.bcoh(222414));

                b.Property<string>(StringTable.bcoh(222371));

                // A nullable TimeSpan maps to a nullable PostgreSQL interval column.
                b.Property<TimeSpan?>(StringTable.bcoh(222916));

                b.Property<bool>(StringTable.bcoh(222897));

                b.Property<string>(StringTable.bcoh(221359));

                b.Property<string>(StringTable.bcoh(221931));

                b.Property<bool>(StringTable.bcoh(224949));

                b.Property<bool>(StringTable.bcoh(224926));

                b.Property<bool>(StringTable.bcoh(300912));

                b.Property<bool>(StringTable.bcoh(300687));

                b.Property<bool>(StringTable.bcoh(299351));

                b.Property<bool>(StringTable.bcoh(299227));

                b.Property<bool>(StringTable.bcoh(299171));

                b.Property<string>(StringTable.bcoh(302412));

                b.Property<bool>(StringTable.bcoh(302427));

                b.Property<string>(StringTable.bcoh(302391));

                b.Property<string>(StringTable.bcoh(302337));

                b.Property<string>(StringTable.bcoh(302582));

                b.Property<string>(StringTable.bcoh(302281));

                b.HasKey(StringTable.bcoh(229296));

                b.ToTable(StringTable.bcoh(302300));
            });

            // The key is again a Guid the caller must provide. The long property maps to bigint.
            modelBuilder.Entity(StringTable.bcoh(97324), b =>
            {
                b.Property<Guid>(StringTable.bcoh(302691));

                b.Property<bool>(StringTable.bcoh(302686));

                b.Property<string>(StringTable.bcoh(301985));

                b.Property<int>(StringTable.bcoh(296213));

                b.Property<bool>(StringTable.bcoh(296375));

                b.Property<long>(StringTable.bcoh(296729));

                b.Property<string>(StringTable.bcoh(296936));

                b.Property<string>(StringTable.bcoh(294930));

                b.HasKey(StringTable.bcoh(302691));

                b.ToTable(StringTable.bcoh(295060));
            });

            // The unique index on this Guid allows at most one row per value. That matches the
            // WithOne relationship configured for this entity below, where the Guid acts as the
            // one-to-one foreign key.
            modelBuilder.Entity(StringTable.bcoh(97946), b =>
            {
                b.Property<int>(StringTable.bcoh(295761))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(298769));

                b.Property<Guid>(StringTable.bcoh(297340));

                b.HasKey(StringTable.bcoh(295761));

                b.HasIndex(StringTable.bcoh(297340))
                    .IsUnique();

                b.ToTable(StringTable.bcoh(297295));
            });

            modelBuilder.Entity(StringTable.bcoh(90912), b =>
            {
                b.Property<int>(StringTable.bcoh(308735))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(308725));

                b.Property<Guid>(StringTable.bcoh(308683));

                b.Property<string>(StringTable.bcoh(308670));

                b.HasKey(StringTable.bcoh(308735));

                b.HasIndex(StringTable.bcoh(308683));

                b.ToTable(StringTable.bcoh(309042));
            });

            // Both DateTime? properties map to nullable timestamp columns, so either can be left
            // empty independently.
            modelBuilder.Entity(StringTable.bcoh(92984), b =>
            {
                b.Property<int>(StringTable.bcoh(307994))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime?>(StringTable.bcoh(308196));

                b.Property<Guid>(StringTable.bcoh(311260));

                b.Property<DateTime?>(StringTable.bcoh(309706));

                b.HasKey(StringTable.bcoh(307994));

                b.HasIndex(StringTable.bcoh(311260));

                b.ToTable(StringTable.bcoh(310071));
            });

            // Serial int key with an indexed int property. The cascade relationship for this
            // entity below deletes these rows with their principal.
            modelBuilder.Entity(StringTable.bcoh(171490), b =>
            {
                b.Property<int>(StringTable.bcoh(310242))
                    .ValueGeneratedOnAdd();

                b.Property<int>(StringTable.bcoh(304177));

                b.Property<bool>(StringTable.bcoh(303550));

                b.Property<string>(StringTable.bcoh(303984));

                b.HasKey(StringTable.bcoh(310242));

                b.HasIndex(StringTable.bcoh(304177));

                b.ToTable(StringTable.bcoh(303819));
            });

            // Guid key generated on the client. One indexed Guid property serves as the foreign
            // key of a WithMany() relationship below.
            modelBuilder.Entity(StringTable.bcoh(165629), b =>
            {
                b.Property<Guid>(StringTable.bcoh(303834))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.bcoh(306492));

                b.Property<string>(StringTable.bcoh(307096));

                b.Property<Guid>(StringTable.bcoh(316654));

                b.Property<Guid>(StringTable.bcoh(316618));

                b.Property<string>(StringTable.bcoh(316932));

                b.Property<DateTime>(StringTable.bcoh(317160));

                b.Property<Guid>(StringTable.bcoh(318944));

                b.Property<int>(StringTable.bcoh(317823));

                b.HasKey(StringTable.bcoh(303834));

                b.HasIndex(StringTable.bcoh(316654));

                b.ToTable(StringTable.bcoh(317789));
            });

            // The double property maps to PostgreSQL double precision. Most other columns are
            // strings and DateTimes, and this entity cascades from its principal.
            modelBuilder.Entity(StringTable.bcoh(164121), b =>
            {
                b.Property<int>(StringTable.bcoh(317697))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(317920));

                b.Property<int>(StringTable.bcoh(317903));

                b.Property<string>(StringTable.bcoh(317916));

                b.Property<string>(StringTable.bcoh(317870));

                b.Property<DateTime>(StringTable.bcoh(317860));

                b.Property<string>(StringTable.bcoh(317830));

                b.Property<string>(StringTable.bcoh(317544));

                b.Property<bool>(StringTable.bcoh(312382));

                b.Property<string>(StringTable.bcoh(311796));

                b.Property<string>(StringTable.bcoh(315350));

                b.Property<Guid>(StringTable.bcoh(315300));

                b.Property<string>(StringTable.bcoh(313842));

                b.Property<string>(StringTable.bcoh(313511));

                b.Property<DateTime>(StringTable.bcoh(313864));

                b.Property<DateTime>(StringTable.bcoh(325467));

                b.Property<DateTime>(StringTable.bcoh(325413));

                b.Property<double>(StringTable.bcoh(325373));

                b.Property<string>(StringTable.bcoh(324579));

                b.HasKey(StringTable.bcoh(317697));

                b.HasIndex(StringTable.bcoh(317697));

                b.HasIndex(StringTable.bcoh(315300));

                b.ToTable(StringTable.bcoh(327566));
            });

            // The alternate key over a Guid and an int is a unique constraint on that pair. For
            // example, the same Guid may appear with ints 1 and 2, but not twice with 1. Each
            // column of the pair also feeds one of the two cascading relationships below.
            modelBuilder.Entity(StringTable.bcoh(164564), b =>
            {
                b.Property<int>(StringTable.bcoh(327232))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(325843));

                b.Property<string>(StringTable.bcoh(325811));

                b.Property<DateTime>(StringTable.bcoh(325775));

                b.Property<double>(StringTable.bcoh(326282));

                b.Property<Guid>(StringTable.bcoh(326273));

                b.Property<int>(StringTable.bcoh(320738));

                b.Property<string>(StringTable.bcoh(320682));

                b.HasKey(StringTable.bcoh(327232));

                b.HasAlternateKey(StringTable.bcoh(326273), StringTable.bcoh(320738));

                b.HasIndex(StringTable.bcoh(326273));

                b.HasIndex(StringTable.bcoh(320738));

                b.ToTable(StringTable.bcoh(321388));
            });

            // The alternate key pairs an int with a Guid, in that order. The Guid, which is not
            // the leading column, is given its own index.
            modelBuilder.Entity(StringTable.bcoh(167830), b =>
            {
                b.Property<int>(StringTable.bcoh(321398))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(321499));

                b.Property<string>(StringTable.bcoh(321065));

                b.Property<DateTime>(StringTable.bcoh(321061));

                b.Property<Guid>(StringTable.bcoh(321082));

                b.Property<int>(StringTable.bcoh(321037));

                b.HasKey(StringTable.bcoh(321398));

                b.HasAlternateKey(StringTable.bcoh(321037), StringTable.bcoh(321082));

                b.HasIndex(StringTable.bcoh(321082));

                b.ToTable(StringTable.bcoh(321030));
            });

            // Both non-key properties used as foreign keys are indexed. One of the two cascades
            // below uses WithMany() with no navigation on the principal.
            modelBuilder.Entity(StringTable.bcoh(166065), b =>
            {
                b.Property<int>(StringTable.bcoh(321248))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.bcoh(320291));

                b.Property<string>(StringTable.bcoh(323330));

                b.Property<Guid>(StringTable.bcoh(322422));

                b.Property<int>(StringTable.bcoh(322236));

                b.HasKey(StringTable.bcoh(321248));

                b.HasIndex(StringTable.bcoh(322422));

                b.HasIndex(StringTable.bcoh(322236));

                b.ToTable(StringTable.bcoh(267394));
            });

            // Three Guid properties and an int, with no index beyond the key.
            modelBuilder.Entity(StringTable.bcoh(166691), b =>
            {
                b.Property<int>(StringTable.bcoh(268132))
                    .ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.bcoh(268154));

                b.Property<DateTime>(StringTable.bcoh(266820));

                b.Property<Guid>(StringTable.bcoh(269965));

                b.Property<Guid>(StringTable.bcoh(268543));

                b.Property<int>(StringTable.bcoh(268490));

                b.HasKey(StringTable.bcoh(268132));

                b.ToTable(StringTable.bcoh(262300));
            });

            modelBuilder.Entity(StringTable.bcoh(166869), b =>
            {
                b.Property<int>(StringTable.bcoh(263015))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(263047));

                b.Property<string>(StringTable.bcoh(265249));

                b.Property<DateTime>(StringTable.bcoh(264694));

                b.Property<DateTime>(StringTable.bcoh(265058));

                b.Property<string>(StringTable.bcoh(275700));

                b.Property<bool>(StringTable.bcoh(275673));

                b.Property<bool>(StringTable.bcoh(274838));

                b.Property<bool>(StringTable.bcoh(274632));

                b.Property<string>(StringTable.bcoh(274567));

                b.Property<string>(StringTable.bcoh(274591));

                b.Property<int>(StringTable.bcoh(277623));

                b.HasKey(StringTable.bcoh(263015));

                b.ToTable(StringTable.bcoh(278182));
            });

            // The double? properties map to nullable double precision columns. The indexed Guid is
            // the foreign key of the cascade relationship below.
            modelBuilder.Entity(StringTable.bcoh(166460), b =>
            {
                b.Property<int>(StringTable.bcoh(278167))
                    .ValueGeneratedOnAdd();

                b.Property<double?>(StringTable.bcoh(276983));

                b.Property<Guid>(StringTable.bcoh(277363));

                b.Property<string>(StringTable.bcoh(277304));

                b.Property<double?>(StringTable.bcoh(277260));

                b.HasKey(StringTable.bcoh(278167));

                b.HasIndex(StringTable.bcoh(277363));

                b.ToTable(StringTable.bcoh(271754));
            });

            // The indexed string is used for lookups. The relationship below sets no OnDelete, so
            // deleting its principal does not cascade here.
            modelBuilder.Entity(StringTable.bcoh(166627), b =>
            {
                b.Property<int>(StringTable.bcoh(271437))
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>(StringTable.bcoh(271431));

                b.Property<DateTime>(StringTable.bcoh(271396));

                b.Property<bool>(StringTable.bcoh(272215));

                b.Property<string>(StringTable.bcoh(273888));

                b.Property<string>(StringTable.bcoh(273912));

                b.HasKey(StringTable.bcoh(271437));

                b.HasIndex(StringTable.bcoh(273912));

                b.ToTable(StringTable.bcoh(273876));
            });

            // This entity acts as the root of an inheritance hierarchy. Its required string
            // property doubles as the discriminator column, so each row records which type it was
            // saved as.
            modelBuilder.Entity(StringTable.bcoh(177781), b =>
            {
                b.Property<string>(StringTable.bcoh(272836))
                    .ValueGeneratedOnAdd();

                // Same concurrency-token rule as earlier: updates from a stale copy of the row
                // match nothing and throw.
                b.Property<string>(StringTable.bcoh(272863))
                    .IsConcurrencyToken();

                b.Property<string>(StringTable.bcoh(272564))
                    .IsRequired();

                b.Property<string>(StringTable.bcoh(272962))
                    .HasMaxLength(256);

                b.Property<string>(StringTable.bcoh(283922))
                    .HasMaxLength(256);

                b.HasKey(StringTable.bcoh(272836));

                // The unique named index rejects duplicates in that 256-length column, while rows
                // with null there remain allowed.
                b.HasIndex(StringTable.bcoh(283922))
                    .IsUnique()
                    .HasName(StringTable.bcoh(284155));

                b.ToTable(StringTable.bcoh(284120));

                // HasValue sets the discriminator value written for rows of this root type. A
                // derived type needs its own distinct value so EF can tell rows apart when it
                // reads them.
                b.HasDiscriminator<string>(StringTable.bcoh(272564)).HasValue(StringTable.bcoh(284119));
            });

            // Serial key with a required, indexed string. That string is the foreign key of a
            // cascade relationship below, which has no navigation on either side.
            modelBuilder.Entity(StringTable.bcoh(177721), b =>
            {
                b.Property<int>(StringTable.bcoh(284328))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(282990));

                b.Property<string>(StringTable.bcoh(286024));

                b.Property<string>(StringTable.bcoh(286329))
                    .IsRequired();

                b.HasKey(StringTable.bcoh(284328));

                b.HasIndex(StringTable.bcoh(286329));

                b.ToTable(StringTable.bcoh(286285));
            });

            // Same shape as the previous entity: a required indexed string acting as a foreign
            // key, plus two optional strings.
            modelBuilder.Entity(StringTable.bcoh(179647), b =>
            {
                b.Property<int>(StringTable.bcoh(286249))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(286270));

                b.Property<string>(StringTable.bcoh(286216));

                b.Property<string>(StringTable.bcoh(286211))
                    .IsRequired();

                b.HasKey(StringTable.bcoh(286249));

                b.HasIndex(StringTable.bcoh(286211));

                b.ToTable(StringTable.bcoh(285592));
            });

            // The key is composite over two strings, neither generated, so both must be supplied.
            // A separate required string is indexed for its relationship below.
            modelBuilder.Entity(StringTable.bcoh(179303), b =>
            {
                b.Property<string>(StringTable.bcoh(285287));

                b.Property<string>(StringTable.bcoh(285258));

                b.Property<string>(StringTable.bcoh(285228));

                b.Property<string>(StringTable.bcoh(285232))
                    .IsRequired();

                b.HasKey(StringTable.bcoh(285287), StringTable.bcoh(285258));

                b.HasIndex(StringTable.bcoh(285232));

                b.ToTable(StringTable.bcoh(285424));
            });

            // Composite string key. The second key column gets its own index because the key's
            // index only helps lookups that start with the first column.
            modelBuilder.Entity(StringTable.bcoh(178220), b =>
            {
                b.Property<string>(StringTable.bcoh(280537));

                b.Property<string>(StringTable.bcoh(278642));

                b.HasKey(StringTable.bcoh(280537), StringTable.bcoh(278642));

                b.HasIndex(StringTable.bcoh(278642));

                b.ToTable(StringTable.bcoh(278601));
            });

            // The key spans three string properties, so a row is identified only by all three
            // together. The fourth string is not part of it.
            modelBuilder.Entity(StringTable.bcoh(186348), b =>
            {
                b.Property<string>(StringTable.bcoh(281997));

                b.Property<string>(StringTable.bcoh(281705));

                b.Property<string>(StringTable.bcoh(281716));

                b.Property<string>(StringTable.bcoh(281790));

                b.HasKey(StringTable.bcoh(281997), StringTable.bcoh(281705), StringTable.bcoh(281716));

                b.ToTable(StringTable.bcoh(282338));
            });

            // Guid key generated on the client, with two indexed Guid properties. They are the
            // foreign keys of the two cascading relationships below, each without a navigation on
            // the principal.
            modelBuilder.Entity(StringTable.bcoh(184429), b =>
            {
                b.Property<Guid>(StringTable.bcoh(282305))
                    .ValueGeneratedOnAdd();

                b.Property<Guid>(StringTable.bcoh(280687));

                b.Property<Guid>(StringTable.bcoh(280664));

                b.HasKey(StringTable.bcoh(282305));

                b.HasIndex(StringTable.bcoh(280687));

                b.HasIndex(StringTable.bcoh(280664));

                b.ToTable(StringTable.bcoh(281375));
            });

            modelBuilder.Entity(StringTable.bcoh(184404), b =>
            {
                b.Property<Guid>(StringTable.bcoh(281501))
                    .ValueGeneratedOnAdd();

                b.Property<string>(StringTable.bcoh(281128));

                b.Property<string>(StringTable.bcoh(281119));

                b.HasKey(StringTable.bcoh(281501));

                b.ToTable(StringTable.bcoh(281248));
            });

            // This type derives from another entity through HasBaseType and adds a string and a
            // bool of its own. The discriminator value set here marks its rows among those of its
            // base type.
            modelBuilder.Entity(StringTable.bcoh(184573), b =>
            {
                b.HasBaseType(StringTable.bcoh(281244));

                b.Property<string>(StringTable.bcoh(292411));

                b.Property<bool>(StringTable.bcoh(292367));

                b.ToTable(StringTable.bcoh(292368));

                // HasDiscriminator() with no property reuses the discriminator inherited from the
                // base type. Only the value stored for this type is set here.
                b.HasDiscriminator().HasValue(StringTable.bcoh(292588));
            });

            // From here on each entity is reopened by the same name it was declared with, and only
            // relationships are added. Calling Entity again with an existing name extends that
            // entity rather than creating a new one.
            modelBuilder.Entity(StringTable.bcoh(80742), b =>
            {
                // With cascade delete, removing the principal row removes the dependents that
                // refer to it through this foreign key.
                b.HasOne(StringTable.bcoh(292604), StringTable.bcoh(291221))
                    .WithMany(StringTable.bcoh(290916))
                    .HasForeignKey(StringTable.bcoh(291810))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Activity_Resources", b =>
            {
                // Here the foreign key property is ActivityId, yet the principal is Folder, whose
                // collection of these rows is Activity_Resources. Deleting a Folder cascades to
                // its resources.
                b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Folder", "Folder")
                    .WithMany("Activity_Resources")
                    .HasForeignKey("ActivityId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // None of these three relationships sets OnDelete. EF's default for them applies, and
            // deleting a principal does not remove these rows. All three share the same collection
            // name on their principals.
            modelBuilder.Entity(StringTable.bcoh(77417), b =>
            {
                b.HasOne(StringTable.bcoh(293281), StringTable.bcoh(287912))
                    .WithMany(StringTable.bcoh(287917))
                    .HasForeignKey(StringTable.bcoh(288681));

                b.HasOne(StringTable.bcoh(288672), StringTable.bcoh(288670))
                    .WithMany(StringTable.bcoh(287917))
                    .HasForeignKey(StringTable.bcoh(287222));

                b.HasOne(StringTable.bcoh(287151), StringTable.bcoh(287332))
                    .WithMany(StringTable.bcoh(287917))
                    .HasForeignKey(StringTable.bcoh(290050));
            });

            modelBuilder.Entity(StringTable.bcoh(77317), b =>
            {
                // Cascade from principal to this entity. Both navigation names are given, so each
                // side can reach the other.
                b.HasOne(StringTable.bcoh(288768), StringTable.bcoh(289012))
                    .WithMany(StringTable.bcoh(289555))
                    .HasForeignKey(StringTable.bcoh(289318))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(89802), b =>
            {
                b.HasOne(StringTable.bcoh(289343), StringTable.bcoh(364982))
                    .WithMany(StringTable.bcoh(364948))
                    .HasForeignKey(StringTable.bcoh(365492))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(88927), b =>
            {
                b.HasOne(StringTable.bcoh(368354), StringTable.bcoh(368281))
                    .WithMany(StringTable.bcoh(366952))
                    .HasForeignKey(StringTable.bcoh(366975))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(88860), b =>
            {
                // HasOne with only a type name means this dependent has no reference navigation.
                // The principal still exposes a collection of these rows through the name given to
                // WithMany.
                b.HasOne(StringTable.bcoh(366912))
                    .WithMany(StringTable.bcoh(366860))
                    .HasForeignKey(StringTable.bcoh(367136))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(82463), b =>
            {
                b.HasOne(StringTable.bcoh(362407))
                    .WithMany(StringTable.bcoh(362080))
                    .HasForeignKey(StringTable.bcoh(362110))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(85357), b =>
            {
                // Each half of the composite key is a foreign key to a different principal. Both
                // cascade, so deleting either principal removes the pair rows that mention it.
                b.HasOne(StringTable.bcoh(362101), StringTable.bcoh(364284))
                    .WithMany(StringTable.bcoh(362637))
                    .HasForeignKey(StringTable.bcoh(362641))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(363360), StringTable.bcoh(363468))
                    .WithMany(StringTable.bcoh(363025))
                    .HasForeignKey(StringTable.bcoh(374590))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(85087), b =>
            {
                b.HasOne(StringTable.bcoh(374581))
                    .WithMany(StringTable.bcoh(374743))
                    .HasForeignKey(StringTable.bcoh(374715))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(85232), b =>
            {
                b.HasOne(StringTable.bcoh(373053), StringTable.bcoh(373220))
                    .WithMany(StringTable.bcoh(376115))
                    .HasForeignKey(StringTable.bcoh(375992))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(84951), b =>
            {
                b.HasOne(StringTable.bcoh(375986), StringTable.bcoh(376702))
                    .WithMany(StringTable.bcoh(376620))
                    .HasForeignKey(StringTable.bcoh(370596))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(84552), b =>
            {
                b.HasOne(StringTable.bcoh(370615), StringTable.bcoh(370292))
                    .WithMany(StringTable.bcoh(370253))
                    .HasForeignKey(StringTable.bcoh(369030))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(96206), b =>
            {
                // WithMany() gives the principals no collection back to these rows. The first
                // relationship sets no OnDelete, so it does not cascade, while the second does.
                b.HasOne(StringTable.bcoh(369041), StringTable.bcoh(369387))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(369394));

                b.HasOne(StringTable.bcoh(369369), StringTable.bcoh(369293))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(372293))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(95995), b =>
            {
                // Both relationships cascade and share a collection name on their principals. A
                // row here is removed when either principal it points to is deleted.
                b.HasOne(StringTable.bcoh(371647), StringTable.bcoh(371315))
                    .WithMany(StringTable.bcoh(371265))
                    .HasForeignKey(StringTable.bcoh(371286))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(371238), StringTable.bcoh(371436))
                    .WithMany(StringTable.bcoh(371265))
                    .HasForeignKey(StringTable.bcoh(371425))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(94570), b =>
            {
                // With Restrict, deleting this principal while rows here still refer to it fails.
                // Those rows must be removed or repointed first. The second relationship cascades
                // instead, so deleting that other principal removes the rows directly.
                b.HasOne(StringTable.bcoh(371448), StringTable.bcoh(382093))
                    .WithMany(StringTable.bcoh(382086))
                    .HasForeignKey(StringTable.bcoh(381400))
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(StringTable.bcoh(381345), StringTable.bcoh(381039))
                    .WithMany(StringTable.bcoh(382086))
                    .HasForeignKey(StringTable.bcoh(381009))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(94336), b =>
            {
                // Cascade delete from the principal into the entity with the five-column alternate
                // key.
                b.HasOne(StringTable.bcoh(380987), StringTable.bcoh(381102))
                    .WithMany(StringTable.bcoh(381110))
                    .HasForeignKey(StringTable.bcoh(384481))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(97782), b =>
            {
                // In a one-to-one relationship EF cannot infer which side holds the foreign key.
                // HasForeignKey therefore names the dependent entity type along with the property.
                b.HasOne(StringTable.bcoh(378144), StringTable.bcoh(378351))
                    .WithOne(StringTable.bcoh(378646))
                    .HasForeignKey(StringTable.bcoh(377044), StringTable.bcoh(377711))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(97689), b =>
            {
                // Another explicit one-to-one with cascade, again naming the dependent type and
                // its foreign-key property.
                b.HasOne(StringTable.bcoh(377698), StringTable.bcoh(380459))
                    .WithOne(StringTable.bcoh(379338))
                    .HasForeignKey(StringTable.bcoh(379291), StringTable.bcoh(379071))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(97324), b =>
            {
                b.HasOne(StringTable.bcoh(379750), StringTable.bcoh(379682))
                    .WithOne(StringTable.bcoh(389381))
                    .HasForeignKey(StringTable.bcoh(389630), StringTable.bcoh(392211))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(97946), b =>
            {
                // This one-to-one pairs with the unique index declared on the Guid earlier, so
                // each principal has at most one dependent row.
                b.HasOne(StringTable.bcoh(392133), StringTable.bcoh(392069))
                    .WithOne(StringTable.bcoh(386880))
                    .HasForeignKey(StringTable.bcoh(386876), StringTable.bcoh(385512))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(90912), b =>
            {
                // Cascade relationship whose foreign key is the indexed Guid property declared for
                // this entity.
                b.HasOne(StringTable.bcoh(385534), StringTable.bcoh(385129))
                    .WithMany(StringTable.bcoh(385921))
                    .HasForeignKey(StringTable.bcoh(388698))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(92984), b =>
            {
                b.HasOne(StringTable.bcoh(387793), StringTable.bcoh(387736))
                    .WithMany(StringTable.bcoh(333180))
                    .HasForeignKey(StringTable.bcoh(333123))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(171490), b =>
            {
                b.HasOne(StringTable.bcoh(333101), StringTable.bcoh(333808))
                    .WithMany(StringTable.bcoh(333542))
                    .HasForeignKey(StringTable.bcoh(333559))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(165629), b =>
            {
                // WithMany() with no name, so the principal exposes no collection of these rows.
                // Deletes cascade nonetheless.
                b.HasOne(StringTable.bcoh(332151), StringTable.bcoh(331892))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(335144))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(164121), b =>
            {
                b.HasOne(StringTable.bcoh(335135), StringTable.bcoh(335324))
                    .WithMany(StringTable.bcoh(335656))
                    .HasForeignKey(StringTable.bcoh(335788))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(164564), b =>
            {
                // Both relationships cascade, so a row here is deleted when either of its two
                // principals is deleted.
                b.HasOne(StringTable.bcoh(335746), StringTable.bcoh(335424))
                    .WithMany(StringTable.bcoh(335442))
                    .HasForeignKey(StringTable.bcoh(335396))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(334029), StringTable.bcoh(329323))
                    .WithMany(StringTable.bcoh(335442))
                    .HasForeignKey(StringTable.bcoh(330865))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(167830), b =>
            {
                b.HasOne(StringTable.bcoh(331580), StringTable.bcoh(331712))
                    .WithMany(StringTable.bcoh(330680))
                    .HasForeignKey(StringTable.bcoh(330645))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(330317), StringTable.bcoh(330243))
                    .WithMany(StringTable.bcoh(330450))
                    .HasForeignKey(StringTable.bcoh(341946))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(166065), b =>
            {
                // The first relationship has no collection on its principal, while the second
                // names one. Both cascade.
                b.HasOne(StringTable.bcoh(341578), StringTable.bcoh(341726))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(340696))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(343865), StringTable.bcoh(342506))
                    .WithMany(StringTable.bcoh(342484))
                    .HasForeignKey(StringTable.bcoh(343005))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(166460), b =>
            {
                b.HasOne(StringTable.bcoh(337884), StringTable.bcoh(337799))
                    .WithMany(StringTable.bcoh(337813))
                    .HasForeignKey(StringTable.bcoh(337482))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(166627), b =>
            {
                // No OnDelete and no collection on the principal. Deleting that principal leaves
                // these rows in place rather than removing them.
                b.HasOne(StringTable.bcoh(335972), StringTable.bcoh(335927))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(339148));
            });

            modelBuilder.Entity(StringTable.bcoh(177721), b =>
            {
                // This relationship has navigation on neither side. It is expressed only through
                // the required string foreign key and cascades on delete.
                b.HasOne(StringTable.bcoh(339655))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(339588))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(179647), b =>
            {
                b.HasOne(StringTable.bcoh(338138))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(348400))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(179303), b =>
            {
                b.HasOne(StringTable.bcoh(348371))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(349045))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(178220), b =>
            {
                // Each of the two key columns is a foreign key to a different principal. Deleting
                // either principal cascades to the pair rows that reference it.
                b.HasOne(StringTable.bcoh(349017))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(348929))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(351732))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(351635))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(186348), b =>
            {
                b.HasOne(StringTable.bcoh(351338))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(351789))
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity(StringTable.bcoh(184429), b =>
            {
                // Both Guid foreign keys cascade from their principals. Neither principal has a
                // collection back to these rows.
                b.HasOne(StringTable.bcoh(351780), StringTable.bcoh(350446))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(350722))
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne(StringTable.bcoh(345777), StringTable.bcoh(344437))
                    .WithMany()
                    .HasForeignKey(StringTable.bcoh(344398))
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
