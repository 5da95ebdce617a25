/*
 * Defines an Entity Framework Core migration for ApplicationDbContext: applying it drops one
 * column from one table, and reverting it adds a non-nullable boolean column that starts as false
 * for every row. BuildTargetModel describes the whole model as it stands after this step. Entity
 * names are plain strings, and properties are given by name plus CLR type, so the description does
 * not depend on the current entity classes. Every entity, property, column type, key, index and
 * table name is the value of a StringTable.bcoh call, not a literal. The builder calls run in
 * three passes: columns, keys, indexes and tables per entity; then relationships; then
 * navigations, which can be named only after the relationships that create them. An Entity call
 * that repeats an earlier argument adds to that entity's configuration.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// DbContext binds this migration to ApplicationDbContext, so the tooling applies it only for
    /// that context. The Migration attribute supplies the identifier that orders migrations and is
    /// recorded in the history table once applied. If that identifier changes, a database that
    /// already ran this step would see it as a new, unapplied migration.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20231211094048_RemoveUseServerRenderFromReport")]
    public class RemoveUseServerRenderFromReport : Migration
    {
        /// <summary>
        /// Up runs when the database moves forward past this migration. It makes one schema change
        /// and has no data step, so whatever the dropped column held is gone once the change
        /// commits.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The first argument names the column and the second names its table. No existence
            // check is made, so the generated DROP COLUMN fails on a database where that column is
            // already absent.
            migrationBuilder.DropColumn(
                name: StringTable.bcoh(321199),
                table: StringTable.bcoh(321204));
        }

        /// <summary>
        /// Down runs when the database is rolled back below this migration and reverses the schema
        /// change Up made.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // nullable false together with defaultValue false means every row already in the table
            // gets false at once, so the NOT NULL rule is met without a data step. No earlier
            // values come back. The type argument sets the column type explicitly instead of
            // leaving it to the provider's default mapping for bool.
            migrationBuilder.AddColumn<bool>(
                name: StringTable.bcoh(321159),
                table: StringTable.bcoh(319841),
                type: StringTable.bcoh(319862),
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// EF Core exposes what this method builds as the migration's target model. The order of
        /// the three passes matters. Relationships need both entity types and the foreign-key
        /// property to exist already, and a Navigation call can only name a navigation that an
        /// earlier relationship created. Moving a block across those boundaries makes model
        /// building throw.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringTable.bcoh(319757), StringTable.bcoh(319764))
                .HasAnnotation(StringTable.bcoh(319650), 63);

            // Records as a model annotation that the database needs the named PostgreSQL
            // extension. The call itself runs no SQL.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.bcoh(320403));
            // Makes serial (sequence-backed) columns, rather than identity columns, the model-wide
            // strategy for generated integer values. Each generated integer key below also states
            // it on its own property with UseSerialColumn.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // This entity has an integer key that the database generates on insert. Because
            // #nullable disable is in force, its string property maps to a nullable column, while
            // the bool and Guid properties map to NOT NULL columns. The three bools pass one
            // shared column-type argument, and the three Guids pass another.
            modelBuilder.Entity(StringTable.bcoh(320114), b =>
                {
                    // ValueGeneratedOnAdd marks the key as supplied by the database. While the
                    // property still holds its CLR default, EF Core leaves it out of the INSERT
                    // and reads the generated value back afterwards.
                    b.Property<int>(StringTable.bcoh(281084))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(280719));

                    // Sets the serial strategy on this key by itself, so the column keeps its
                    // sequence-backed default even if the model-wide setting above were changed.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(281084)));

                    // The three bool properties share one column-type argument. If the argument
                    // for only one of them changed in a later model, the differ would emit an
                    // ALTER COLUMN for that one column alone.
                    b.Property<bool>(StringTable.bcoh(281432))
                        .HasColumnType(StringTable.bcoh(292318));

                    b.Property<bool>(StringTable.bcoh(292407))
                        .HasColumnType(StringTable.bcoh(292318));

                    b.Property<bool>(StringTable.bcoh(291227))
                        .HasColumnType(StringTable.bcoh(292318));

                    b.Property<Guid>(StringTable.bcoh(290882))
                        .HasColumnType(StringTable.bcoh(290896));

                    // The only string in this entity. With no IsRequired, its column accepts null,
                    // and code reading it must expect null.
                    b.Property<string>(StringTable.bcoh(291476))
                        .HasColumnType(StringTable.bcoh(293464));

                    b.Property<Guid>(StringTable.bcoh(293420))
                        .HasColumnType(StringTable.bcoh(290896));

                    b.Property<Guid>(StringTable.bcoh(293411))
                        .HasColumnType(StringTable.bcoh(290896));

                    // The primary key is declared through the same call that named the first
                    // property. With no HasIndex in this block, the key's own unique index is the
                    // only index on this table.
                    b.HasKey(StringTable.bcoh(281084));

                    // ToTable sets the table name separately from the entity name, so either can
                    // be renamed without moving the other.
                    b.ToTable(StringTable.bcoh(293615));
                });

            // This entity has a Guid key. ValueGeneratedOnAdd on a Guid makes EF Core create the
            // value on the client before the insert, so no sequence and no UseSerialColumn call
            // are involved. It has twelve properties, one Guid column is indexed, and later blocks
            // for it add a required, cascading relationship and one more navigation.
            modelBuilder.Entity(StringTable.bcoh(322776), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(293622))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(287936));

                    // A non-nullable bool; rows written through EF Core always carry true or
                    // false, and the column never holds null.
                    b.Property<bool>(StringTable.bcoh(287697))
                        .HasColumnType(StringTable.bcoh(287670));

                    b.Property<string>(StringTable.bcoh(290142))
                        .HasColumnType(StringTable.bcoh(290651));

                    // An int without ? maps to a NOT NULL column, so every row gets at least the
                    // CLR default when code leaves it unset.
                    b.Property<int>(StringTable.bcoh(290813))
                        .HasColumnType(StringTable.bcoh(289662));

                    b.Property<string>(StringTable.bcoh(289501))
                        .HasColumnType(StringTable.bcoh(290651));

                    b.Property<Guid>(StringTable.bcoh(289445))
                        .HasColumnType(StringTable.bcoh(287936));

                    b.Property<string>(StringTable.bcoh(365662))
                        .HasColumnType(StringTable.bcoh(290651));

                    b.Property<string>(StringTable.bcoh(365760))
                        .HasColumnType(StringTable.bcoh(290651));

                    b.Property<string>(StringTable.bcoh(366120))
                        .HasColumnType(StringTable.bcoh(290651));

                    b.Property<string>(StringTable.bcoh(366285))
                        .HasColumnType(StringTable.bcoh(290651));

                    b.Property<int>(StringTable.bcoh(366278))
                        .HasColumnType(StringTable.bcoh(289662));

                    // Primary key on the client-generated Guid. Because it is generated before the
                    // insert, the key is known as soon as the entity is added to the context.
                    b.HasKey(StringTable.bcoh(293622));

                    // A non-unique index on a Guid column. Equal values may repeat, and lookups or
                    // joins on that column can use the index instead of a full scan.
                    b.HasIndex(StringTable.bcoh(289445));

                    b.ToTable(StringTable.bcoh(366216));
                });

            // This entity has an integer serial key, an indexed Guid column and two nullable
            // strings. A later block makes it the dependent of a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(322712), b =>
                {
                    b.Property<int>(StringTable.bcoh(366229))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(364896));

                    // The serial strategy is repeated for this key, as in every integer-keyed
                    // entity here that generates its key.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(366229)));

                    b.Property<Guid>(StringTable.bcoh(364830))
                        .HasColumnType(StringTable.bcoh(365026));

                    b.Property<string>(StringTable.bcoh(364752))
                        .HasColumnType(StringTable.bcoh(365065));

                    b.Property<string>(StringTable.bcoh(365217))
                        .HasColumnType(StringTable.bcoh(365065));

                    b.HasKey(StringTable.bcoh(366229));

                    // The only secondary index in this entity, on its single Guid column.
                    b.HasIndex(StringTable.bcoh(364830));

                    b.ToTable(StringTable.bcoh(365201));
                });

            // This entity has a string key that is never generated, so the application must set it
            // before insert. A row whose key is null cannot be tracked or saved. The block also
            // declares a Guid, a DateTime and one more string, and no indexes.
            modelBuilder.Entity(StringTable.bcoh(323417), b =>
                {
                    b.Property<string>(StringTable.bcoh(367962))
                        .HasColumnType(StringTable.bcoh(367915));

                    b.Property<Guid>(StringTable.bcoh(367904))
                        .HasColumnType(StringTable.bcoh(368470));

                    b.Property<DateTime>(StringTable.bcoh(366824))
                        .HasColumnType(StringTable.bcoh(361897));

                    b.Property<string>(StringTable.bcoh(361525))
                        .HasColumnType(StringTable.bcoh(367915));

                    // The key is the first string property. Because nothing generates it, a
                    // duplicate value shows up only as a unique violation when the INSERT reaches
                    // PostgreSQL.
                    b.HasKey(StringTable.bcoh(367962));

                    b.ToTable(StringTable.bcoh(361702));
                });

            // This is the largest entity of its kind. It has a string key that is never generated,
            // a string concurrency token, four strings capped at 256 characters, three nullable
            // int columns, a nullable DateTimeOffset, and many plain strings and bools. A later
            // block adds three optional relationships and one navigation.
            modelBuilder.Entity(StringTable.bcoh(323195), b =>
                {
                    b.Property<string>(StringTable.bcoh(361692))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<int>(StringTable.bcoh(362153))
                        .HasColumnType(StringTable.bcoh(360815));

                    b.Property<string>(StringTable.bcoh(361418))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<DateTime>(StringTable.bcoh(363883))
                        .HasColumnType(StringTable.bcoh(374232));

                    b.Property<string>(StringTable.bcoh(373893))
                        .HasColumnType(StringTable.bcoh(361641));

                    // int? makes both the property and its column nullable. This is one of the
                    // three nullable int columns that each get their own index below.
                    b.Property<int?>(StringTable.bcoh(374302))
                        .HasColumnType(StringTable.bcoh(360815));

                    // IsConcurrencyToken makes EF Core put this column's original value into the
                    // WHERE clause of every UPDATE and DELETE for the row. If another writer
                    // changed it first, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException, so code that saves these rows must handle that
                    // exception or reload and retry.
                    b.Property<string>(StringTable.bcoh(372849))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<int?>(StringTable.bcoh(372826))
                        .HasColumnType(StringTable.bcoh(360815));

                    b.Property<DateTime>(StringTable.bcoh(372770))
                        .HasColumnType(StringTable.bcoh(374232));

                    b.Property<DateTime>(StringTable.bcoh(372748))
                        .HasColumnType(StringTable.bcoh(374232));

                    b.Property<string>(StringTable.bcoh(372755))
                        .HasColumnType(StringTable.bcoh(361641));

                    // Caps the property at 256 characters in the model. The column type is still
                    // set by the explicit argument that follows, so changing only one of the two
                    // leaves the other as it was.
                    b.Property<string>(StringTable.bcoh(375889))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(375845));

                    b.Property<bool>(StringTable.bcoh(375290))
                        .HasColumnType(StringTable.bcoh(375668));

                    b.Property<string>(StringTable.bcoh(370191))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(370195))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(370413))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(370382))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(368854))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(372046))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<bool>(StringTable.bcoh(372133))
                        .HasColumnType(StringTable.bcoh(375668));

                    b.Property<bool>(StringTable.bcoh(372148))
                        .HasColumnType(StringTable.bcoh(375668));

                    b.Property<string>(StringTable.bcoh(372100))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(371833))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(371778))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<bool>(StringTable.bcoh(371792))
                        .HasColumnType(StringTable.bcoh(375668));

                    // The only offset-aware date in this entity. Being nullable, it can be absent,
                    // and that is stored as SQL NULL.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(371713))
                        .HasColumnType(StringTable.bcoh(371740));

                    b.Property<string>(StringTable.bcoh(382019))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(375845));

                    b.Property<string>(StringTable.bcoh(382038))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(375845));

                    b.Property<string>(StringTable.bcoh(382502))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(382467))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<bool>(StringTable.bcoh(381727))
                        .HasColumnType(StringTable.bcoh(375668));

                    b.Property<string>(StringTable.bcoh(384392))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(384932))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(383827))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<int?>(StringTable.bcoh(377078))
                        .HasColumnType(StringTable.bcoh(360815));

                    b.Property<string>(StringTable.bcoh(377049))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(380286))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(380676))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(380862))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(380811))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(389607))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(389526))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<bool>(StringTable.bcoh(389222))
                        .HasColumnType(StringTable.bcoh(375668));

                    b.Property<string>(StringTable.bcoh(389200))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(389156))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(375845));

                    b.Property<string>(StringTable.bcoh(392654))
                        .HasColumnType(StringTable.bcoh(361641));

                    b.Property<string>(StringTable.bcoh(391649))
                        .HasColumnType(StringTable.bcoh(361641));

                    // Primary key on the first string property. It is never generated, so it must
                    // be set before insert.
                    b.HasKey(StringTable.bcoh(361692));

                    // Each of the three nullable int columns gets its own non-unique index. Rows
                    // with null in them are still stored and indexed.
                    b.HasIndex(StringTable.bcoh(374302));

                    b.HasIndex(StringTable.bcoh(372826));

                    // A non-unique index with an explicit database name, so PostgreSQL knows it by
                    // that name rather than by one EF Core would derive.
                    b.HasIndex(StringTable.bcoh(382019))
                        .HasDatabaseName(StringTable.bcoh(391666));

                    // A unique index that is also explicitly named. No two rows may share a
                    // non-null value here. Because the property is not required, PostgreSQL's
                    // default unique rules let several rows hold null without conflict.
                    b.HasIndex(StringTable.bcoh(382038))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(391610));

                    b.HasIndex(StringTable.bcoh(377078));

                    // Passing (string)null as the schema selects the overload that takes one and
                    // leaves the table in the connection's default schema.
                    b.ToTable(StringTable.bcoh(392073), (string)null);
                });

            // This entity has an integer key, three nullable strings and two bools that share one
            // column-type argument. It has no secondary index. A later block names one navigation
            // for it, though it configures no relationship in its own blocks.
            modelBuilder.Entity(StringTable.bcoh(323211), b =>
                {
                    b.Property<int>(StringTable.bcoh(391692))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(386159));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(391692)));

                    b.Property<string>(StringTable.bcoh(386170))
                        .HasColumnType(StringTable.bcoh(386112));

                    b.Property<string>(StringTable.bcoh(386966))
                        .HasColumnType(StringTable.bcoh(386112));

                    // The two bools in this entity pass the same column-type argument, so both map
                    // to the same database type.
                    b.Property<bool>(StringTable.bcoh(386668))
                        .HasColumnType(StringTable.bcoh(386661));

                    b.Property<string>(StringTable.bcoh(385088))
                        .HasColumnType(StringTable.bcoh(386112));

                    b.Property<bool>(StringTable.bcoh(385080))
                        .HasColumnType(StringTable.bcoh(386661));

                    b.HasKey(StringTable.bcoh(391692));

                    b.ToTable(StringTable.bcoh(385231));
                });

            // This entity has an integer key, a bool, a string and an indexed int column. A later
            // block adds a required, cascading relationship, so deleting the principal row also
            // deletes these rows.
            modelBuilder.Entity(StringTable.bcoh(267611), b =>
                {
                    b.Property<int>(StringTable.bcoh(385213))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(387509));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(385213)));

                    b.Property<bool>(StringTable.bcoh(387473))
                        .HasColumnType(StringTable.bcoh(387138));

                    b.Property<string>(StringTable.bcoh(387263))
                        .HasColumnType(StringTable.bcoh(387914));

                    b.Property<int>(StringTable.bcoh(333685))
                        .HasColumnType(StringTable.bcoh(387509));

                    b.HasKey(StringTable.bcoh(385213));

                    // A non-unique index on the only plain int column besides the key.
                    b.HasIndex(StringTable.bcoh(333685));

                    b.ToTable(StringTable.bcoh(331901));
                });

            // This entity has an integer key, one bool and one string. It configures no
            // relationship itself, yet a later block names two navigations for it, so both must
            // belong to relationships configured from other entities.
            modelBuilder.Entity(StringTable.bcoh(268111), b =>
                {
                    b.Property<int>(StringTable.bcoh(331833))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(334986));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(331833)));

                    b.Property<bool>(StringTable.bcoh(334107))
                        .HasColumnType(StringTable.bcoh(329272));

                    b.Property<string>(StringTable.bcoh(327931))
                        .HasColumnType(StringTable.bcoh(327920));

                    b.HasKey(StringTable.bcoh(331833));

                    b.ToTable(StringTable.bcoh(327886));
                });

            // This entity has an integer key and eighteen further properties: two DateTime
            // columns, two more int columns, three bools and eleven strings. It has no secondary
            // index, and no relationship is configured in its own block.
            modelBuilder.Entity(StringTable.bcoh(268087), b =>
                {
                    b.Property<int>(StringTable.bcoh(330944))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(330950));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(330944)));

                    b.Property<int>(StringTable.bcoh(331279))
                        .HasColumnType(StringTable.bcoh(330950));

                    b.Property<string>(StringTable.bcoh(331466))
                        .HasColumnType(StringTable.bcoh(329883));

                    b.Property<string>(StringTable.bcoh(340682))
                        .HasColumnType(StringTable.bcoh(329883));

                    // A DateTime column. Its exact database type comes from the column-type
                    // argument that the two DateTime properties in this entity share.
                    b.Property<DateTime>(StringTable.bcoh(343093))
                        .HasColumnType(StringTable.bcoh(344047));

                    b.Property<string>(StringTable.bcoh(344011))
                        .HasColumnType(StringTable.bcoh(329883));

                    b.Property<bool>(StringTable.bcoh(342985))
                        .HasColumnType(StringTable.bcoh(342981));

                    b.Property<bool>(StringTable.bcoh(342559))
                        .HasColumnType(StringTable.bcoh(342981));

                    b.Property<bool>(StringTable.bcoh(342777))
                        .HasColumnType(StringTable.bcoh(342981));

                    b.Property<string>(StringTable.bcoh(337086))
                        .HasColumnType(StringTable.bcoh(329883));

                    b.Property<int>(StringTable.bcoh(337031))
                        .HasColumnType(StringTable.bcoh(330950));

                    b.Property<string>(StringTable.bcoh(338144))
                        .HasColumnType(StringTable.bcoh(329883));

                    b.Property<DateTime>(StringTable.bcoh(338121))
                        .HasColumnType(StringTable.bcoh(344047));

                    b.Property<string>(StringTable.bcoh(349498))
                        .HasColumnType(StringTable.bcoh(329883));

                    b.Property<string>(StringTable.bcoh(349590))
                        .HasColumnType(StringTable.bcoh(329883));

                    b.Property<int>(StringTable.bcoh(349788))
                        .HasColumnType(StringTable.bcoh(330950));

                    b.Property<string>(StringTable.bcoh(348497))
                        .HasColumnType(StringTable.bcoh(329883));

                    b.Property<string>(StringTable.bcoh(352226))
                        .HasColumnType(StringTable.bcoh(329883));

                    b.Property<string>(StringTable.bcoh(345516))
                        .HasColumnType(StringTable.bcoh(329883));

                    b.HasKey(StringTable.bcoh(330944));

                    b.ToTable(StringTable.bcoh(345535));
                });

            // This entity has an integer key, three further int columns, one bool and two strings,
            // and one of the ints is indexed. A later block makes it the dependent of a required,
            // cascading relationship whose principal has no collection pointing back.
            modelBuilder.Entity(StringTable.bcoh(266287), b =>
                {
                    b.Property<int>(StringTable.bcoh(345765))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(344905));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(345765)));

                    b.Property<int>(StringTable.bcoh(344787))
                        .HasColumnType(StringTable.bcoh(344905));

                    b.Property<int>(StringTable.bcoh(344767))
                        .HasColumnType(StringTable.bcoh(344905));

                    b.Property<string>(StringTable.bcoh(358219))
                        .HasColumnType(StringTable.bcoh(356555));

                    b.Property<bool>(StringTable.bcoh(360234))
                        .HasColumnType(StringTable.bcoh(353528));

                    b.Property<int>(StringTable.bcoh(353520))
                        .HasColumnType(StringTable.bcoh(344905));

                    b.Property<string>(StringTable.bcoh(353485))
                        .HasColumnType(StringTable.bcoh(356555));

                    b.HasKey(StringTable.bcoh(345765));

                    // A non-unique index on one of the three non-key int columns.
                    b.HasIndex(StringTable.bcoh(353520));

                    b.ToTable(StringTable.bcoh(353478));
                });

            // This entity has an integer key, two strings and two ints. It has no secondary index
            // and no relationship or navigation blocks.
            modelBuilder.Entity(StringTable.bcoh(266448), b =>
                {
                    b.Property<int>(StringTable.bcoh(354240))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(356189));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(354240)));

                    b.Property<string>(StringTable.bcoh(355950))
                        .HasColumnType(StringTable.bcoh(355876));

                    b.Property<string>(StringTable.bcoh(355988))
                        .HasColumnType(StringTable.bcoh(355876));

                    b.Property<int>(StringTable.bcoh(355084))
                        .HasColumnType(StringTable.bcoh(356189));

                    b.Property<int>(StringTable.bcoh(354903))
                        .HasColumnType(StringTable.bcoh(356189));

                    b.HasKey(StringTable.bcoh(354240));

                    b.ToTable(StringTable.bcoh(354836));
                });

            // This entity has a Guid key generated on the client, an indexed Guid column, an int
            // and a string. A later block makes it the dependent of a required, cascading
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(269705), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(355024))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(431411));

                    b.Property<Guid>(StringTable.bcoh(431618))
                        .HasColumnType(StringTable.bcoh(431411));

                    b.Property<int>(StringTable.bcoh(431637))
                        .HasColumnType(StringTable.bcoh(431853));

                    b.Property<string>(StringTable.bcoh(431845))
                        .HasColumnType(StringTable.bcoh(432129));

                    // The client-generated Guid key. There is no serial call here because
                    // UseSerialColumn applies only to integer keys.
                    b.HasKey(StringTable.bcoh(355024));

                    b.HasIndex(StringTable.bcoh(431618));

                    b.ToTable(StringTable.bcoh(432941));
                });

            // This entity has a Guid key, six strings sharing one column-type argument, an int and
            // an indexed Guid column. Later blocks give it a required, cascading parent and three
            // navigations.
            modelBuilder.Entity(StringTable.bcoh(270282), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(427920))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(425994));

                    b.Property<string>(StringTable.bcoh(426009))
                        .HasColumnType(StringTable.bcoh(429414));

                    b.Property<string>(StringTable.bcoh(429070))
                        .HasColumnType(StringTable.bcoh(429414));

                    b.Property<string>(StringTable.bcoh(429080))
                        .HasColumnType(StringTable.bcoh(429414));

                    b.Property<string>(StringTable.bcoh(429802))
                        .HasColumnType(StringTable.bcoh(429414));

                    b.Property<int>(StringTable.bcoh(429808))
                        .HasColumnType(StringTable.bcoh(429716));

                    b.Property<Guid>(StringTable.bcoh(428182))
                        .HasColumnType(StringTable.bcoh(425994));

                    b.Property<string>(StringTable.bcoh(428926))
                        .HasColumnType(StringTable.bcoh(429414));

                    b.Property<string>(StringTable.bcoh(440229))
                        .HasColumnType(StringTable.bcoh(429414));

                    b.HasKey(StringTable.bcoh(427920));

                    b.HasIndex(StringTable.bcoh(428182));

                    b.ToTable(StringTable.bcoh(439923));
                });

            // This entity has a Guid key, four further Guid columns, two DateTime columns and
            // three strings. None of them has an index of its own.
            modelBuilder.Entity(StringTable.bcoh(270216), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(439898))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(439854));

                    b.Property<DateTime>(StringTable.bcoh(439843))
                        .HasColumnType(StringTable.bcoh(439856));

                    b.Property<string>(StringTable.bcoh(441592))
                        .HasColumnType(StringTable.bcoh(436147));

                    b.Property<Guid>(StringTable.bcoh(436102))
                        .HasColumnType(StringTable.bcoh(439854));

                    b.Property<string>(StringTable.bcoh(435819))
                        .HasColumnType(StringTable.bcoh(436147));

                    b.Property<string>(StringTable.bcoh(434406))
                        .HasColumnType(StringTable.bcoh(436147));

                    b.Property<Guid>(StringTable.bcoh(434999))
                        .HasColumnType(StringTable.bcoh(439854));

                    b.Property<Guid>(StringTable.bcoh(437501))
                        .HasColumnType(StringTable.bcoh(439854));

                    b.Property<DateTime>(StringTable.bcoh(437469))
                        .HasColumnType(StringTable.bcoh(439856));

                    b.Property<Guid>(StringTable.bcoh(449830))
                        .HasColumnType(StringTable.bcoh(439854));

                    b.HasKey(StringTable.bcoh(439898));

                    b.ToTable(StringTable.bcoh(449853));
                });

            // This entity has a Guid key, a byte[] column, a bool, three DateTime columns and
            // three strings. EF Core reads the whole byte array with each row it loads, because
            // properties are not loaded lazily one by one.
            modelBuilder.Entity(StringTable.bcoh(268634), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(450482))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(450051));

                    // A byte[] property maps to one column value per row. The column type is given
                    // explicitly, like every other column here.
                    b.Property<byte[]>(StringTable.bcoh(448914))
                        .HasColumnType(StringTable.bcoh(449488));

                    b.Property<bool>(StringTable.bcoh(444016))
                        .HasColumnType(StringTable.bcoh(443390));

                    b.Property<DateTime>(StringTable.bcoh(445863))
                        .HasColumnType(StringTable.bcoh(446210));

                    b.Property<string>(StringTable.bcoh(444562))
                        .HasColumnType(StringTable.bcoh(445290));

                    b.Property<string>(StringTable.bcoh(456156))
                        .HasColumnType(StringTable.bcoh(445290));

                    b.Property<DateTime>(StringTable.bcoh(456146))
                        .HasColumnType(StringTable.bcoh(446210));

                    b.Property<DateTime>(StringTable.bcoh(456106))
                        .HasColumnType(StringTable.bcoh(446210));

                    b.Property<string>(StringTable.bcoh(455755))
                        .HasColumnType(StringTable.bcoh(445290));

                    b.HasKey(StringTable.bcoh(450482));

                    b.ToTable(StringTable.bcoh(455744));
                });

            // The key here is 64 bits wide. UseSerialColumn works on long as well as int, so the
            // sequence-backed key is not held to the 32-bit range of the other serial keys.
            modelBuilder.Entity(StringTable.bcoh(268708), b =>
                {
                    b.Property<long>(StringTable.bcoh(455197))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(455405));

                    // Serial strategy for the long key. Its sequence and column are 64-bit,
                    // matching the CLR type.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.bcoh(455197)));

                    b.Property<int>(StringTable.bcoh(458163))
                        .HasColumnType(StringTable.bcoh(458461));

                    b.Property<string>(StringTable.bcoh(458453))
                        .HasColumnType(StringTable.bcoh(456843));

                    b.Property<bool>(StringTable.bcoh(451952))
                        .HasColumnType(StringTable.bcoh(451850));

                    b.Property<DateTime>(StringTable.bcoh(452422))
                        .HasColumnType(StringTable.bcoh(452379));

                    b.Property<string>(StringTable.bcoh(398391))
                        .HasColumnType(StringTable.bcoh(456843));

                    b.Property<string>(StringTable.bcoh(398963))
                        .HasColumnType(StringTable.bcoh(456843));

                    b.Property<string>(StringTable.bcoh(398856))
                        .HasColumnType(StringTable.bcoh(456843));

                    b.Property<string>(StringTable.bcoh(398267))
                        .HasColumnType(StringTable.bcoh(456843));

                    b.HasKey(StringTable.bcoh(455197));

                    b.ToTable(StringTable.bcoh(398209));
                });

            // This entity has an integer key, three strings and one DateTime. It has no secondary
            // index, and no relationship or navigation is configured for it here.
            modelBuilder.Entity(StringTable.bcoh(268390), b =>
                {
                    b.Property<int>(StringTable.bcoh(397892))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(397867));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(397892)));

                    b.Property<string>(StringTable.bcoh(400395))
                        .HasColumnType(StringTable.bcoh(400555));

                    b.Property<DateTime>(StringTable.bcoh(400963))
                        .HasColumnType(StringTable.bcoh(394604));

                    b.Property<string>(StringTable.bcoh(394772))
                        .HasColumnType(StringTable.bcoh(400555));

                    b.Property<string>(StringTable.bcoh(396551))
                        .HasColumnType(StringTable.bcoh(400555));

                    b.HasKey(StringTable.bcoh(397892));

                    b.ToTable(StringTable.bcoh(396772));
                });

            // This entity has an integer key and twelve further properties: three DateTime
            // columns, two bools, an int and six strings. It configures no relationship itself,
            // but a later block names four navigations for it.
            modelBuilder.Entity(StringTable.bcoh(263313), b =>
                {
                    b.Property<int>(StringTable.bcoh(396751))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(396762));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(396751)));

                    b.Property<string>(StringTable.bcoh(396882))
                        .HasColumnType(StringTable.bcoh(397048));

                    b.Property<string>(StringTable.bcoh(395707))
                        .HasColumnType(StringTable.bcoh(397048));

                    b.Property<DateTime>(StringTable.bcoh(396100))
                        .HasColumnType(StringTable.bcoh(407222));

                    b.Property<string>(StringTable.bcoh(405832))
                        .HasColumnType(StringTable.bcoh(397048));

                    b.Property<bool>(StringTable.bcoh(405853))
                        .HasColumnType(StringTable.bcoh(406063));

                    b.Property<bool>(StringTable.bcoh(406067))
                        .HasColumnType(StringTable.bcoh(406063));

                    b.Property<string>(StringTable.bcoh(408807))
                        .HasColumnType(StringTable.bcoh(397048));

                    b.Property<string>(StringTable.bcoh(407693))
                        .HasColumnType(StringTable.bcoh(397048));

                    b.Property<DateTime>(StringTable.bcoh(408428))
                        .HasColumnType(StringTable.bcoh(407222));

                    b.Property<DateTime>(StringTable.bcoh(408312))
                        .HasColumnType(StringTable.bcoh(407222));

                    b.Property<string>(StringTable.bcoh(403220))
                        .HasColumnType(StringTable.bcoh(397048));

                    b.Property<int>(StringTable.bcoh(403411))
                        .HasColumnType(StringTable.bcoh(396762));

                    b.HasKey(StringTable.bcoh(396751));

                    b.ToTable(StringTable.bcoh(403374));
                });

            // The smallest entity, with only an integer key and one string. A later block names
            // one navigation for it, which must come from a relationship configured elsewhere,
            // since this entity defines none.
            modelBuilder.Entity(StringTable.bcoh(262551), b =>
                {
                    b.Property<int>(StringTable.bcoh(401900))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(401892));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(401900)));

                    b.Property<string>(StringTable.bcoh(401907))
                        .HasColumnType(StringTable.bcoh(402183));

                    b.HasKey(StringTable.bcoh(401900));

                    b.ToTable(StringTable.bcoh(402193));
                });

            // This entity has an integer key, two strings, two ints and an index on one of the
            // ints. Its later relationship passes null as the dependent-side navigation, so these
            // rows are reached only through the principal's collection.
            modelBuilder.Entity(StringTable.bcoh(264610), b =>
                {
                    b.Property<int>(StringTable.bcoh(402020))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(402097));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(402020)));

                    b.Property<string>(StringTable.bcoh(404966))
                        .HasColumnType(StringTable.bcoh(404983));

                    b.Property<string>(StringTable.bcoh(403837))
                        .HasColumnType(StringTable.bcoh(404983));

                    b.Property<int>(StringTable.bcoh(404331))
                        .HasColumnType(StringTable.bcoh(402097));

                    b.Property<int>(StringTable.bcoh(414859))
                        .HasColumnType(StringTable.bcoh(402097));

                    b.HasKey(StringTable.bcoh(402020));

                    b.HasIndex(StringTable.bcoh(404331));

                    b.ToTable(StringTable.bcoh(415277));
                });

            // This entity is keyed by two int columns together, and neither is generated. Both
            // values must be set before insert, and each pair may appear only once. A later block
            // adds two required, cascading relationships, so deleting either principal removes the
            // rows that point to it.
            modelBuilder.Entity(StringTable.bcoh(264973), b =>
                {
                    b.Property<int>(StringTable.bcoh(413766))
                        .HasColumnType(StringTable.bcoh(413749));

                    b.Property<int>(StringTable.bcoh(413868))
                        .HasColumnType(StringTable.bcoh(413749));

                    // Composite primary key in the order given. Its index can serve searches on
                    // the first column alone but not on the second, so the index below is what
                    // serves lookups by the second column.
                    b.HasKey(StringTable.bcoh(413766), StringTable.bcoh(413868));

                    // Index on the second key column alone, for lookups and cascades that filter
                    // by that column.
                    b.HasIndex(StringTable.bcoh(413868));

                    b.ToTable(StringTable.bcoh(414392));
                });

            // This entity has an integer key, a string, two ints and an index on the first of
            // those ints. A later block makes it the dependent of a required, cascading
            // relationship with no navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(275806), b =>
                {
                    b.Property<int>(StringTable.bcoh(414358))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(411365));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(414358)));

                    b.Property<string>(StringTable.bcoh(412687))
                        .HasColumnType(StringTable.bcoh(413301));

                    b.Property<int>(StringTable.bcoh(423184))
                        .HasColumnType(StringTable.bcoh(411365));

                    b.Property<int>(StringTable.bcoh(423384))
                        .HasColumnType(StringTable.bcoh(411365));

                    b.HasKey(StringTable.bcoh(414358));

                    b.HasIndex(StringTable.bcoh(423184));

                    b.ToTable(StringTable.bcoh(423757));
                });

            // This entity has an integer key, an indexed int and a string. A later block adds a
            // required, cascading relationship along with its navigation.
            modelBuilder.Entity(StringTable.bcoh(275596), b =>
                {
                    b.Property<int>(StringTable.bcoh(422242))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(422315));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(422242)));

                    b.Property<int>(StringTable.bcoh(422797))
                        .HasColumnType(StringTable.bcoh(422315));

                    b.Property<string>(StringTable.bcoh(425713))
                        .HasColumnType(StringTable.bcoh(425642));

                    b.HasKey(StringTable.bcoh(422242));

                    b.HasIndex(StringTable.bcoh(422797));

                    b.ToTable(StringTable.bcoh(424234));
                });

            // This entity has an integer key, four strings and two DateTime columns. It has no
            // secondary index and no relationship or navigation blocks.
            modelBuilder.Entity(StringTable.bcoh(276172), b =>
                {
                    b.Property<int>(StringTable.bcoh(424246))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(424215));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(424246)));

                    b.Property<string>(StringTable.bcoh(418902))
                        .HasColumnType(StringTable.bcoh(418850));

                    b.Property<string>(StringTable.bcoh(418829))
                        .HasColumnType(StringTable.bcoh(418850));

                    b.Property<DateTime>(StringTable.bcoh(418843))
                        .HasColumnType(StringTable.bcoh(417909));

                    b.Property<DateTime>(StringTable.bcoh(417833))
                        .HasColumnType(StringTable.bcoh(417909));

                    b.Property<string>(StringTable.bcoh(418336))
                        .HasColumnType(StringTable.bcoh(418850));

                    b.Property<string>(StringTable.bcoh(418358))
                        .HasColumnType(StringTable.bcoh(418850));

                    b.HasKey(StringTable.bcoh(424246));

                    b.ToTable(StringTable.bcoh(418539));
                });

            // This entity has a Guid key and thirty properties in all: four floats, several ints,
            // seven bools with one database default, many strings, and an indexed Guid column.
            // Later blocks add a required, cascading parent and six more navigations.
            modelBuilder.Entity(StringTable.bcoh(274742), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(418497))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(418522));

                    b.Property<bool>(StringTable.bcoh(495812))
                        .HasColumnType(StringTable.bcoh(495789));

                    b.Property<bool>(StringTable.bcoh(496230))
                        .HasColumnType(StringTable.bcoh(495789));

                    b.Property<string>(StringTable.bcoh(496204))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<int>(StringTable.bcoh(499031))
                        .HasColumnType(StringTable.bcoh(497933));

                    b.Property<string>(StringTable.bcoh(497937))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<string>(StringTable.bcoh(498163))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<bool>(StringTable.bcoh(498097))
                        .HasColumnType(StringTable.bcoh(495789));

                    b.Property<bool>(StringTable.bcoh(498638))
                        .HasColumnType(StringTable.bcoh(495789));

                    // Together with ValueGeneratedOnAdd, HasDefaultValue(false) gives the column a
                    // database default. EF Core omits the column from the INSERT while the
                    // property holds its CLR default and lets the database fill it. Since that
                    // default is also false, the stored value is the same either way, and a plain
                    // SQL insert that skips this column also gets false.
                    b.Property<bool>(StringTable.bcoh(498642))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(495789))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(498313))
                        .HasColumnType(StringTable.bcoh(497933));

                    b.Property<string>(StringTable.bcoh(492626))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<string>(StringTable.bcoh(493201))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<int>(StringTable.bcoh(491885))
                        .HasColumnType(StringTable.bcoh(497933));

                    b.Property<string>(StringTable.bcoh(494802))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<string>(StringTable.bcoh(495479))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<int>(StringTable.bcoh(495364))
                        .HasColumnType(StringTable.bcoh(497933));

                    b.Property<int>(StringTable.bcoh(495281))
                        .HasColumnType(StringTable.bcoh(497933));

                    b.Property<Guid>(StringTable.bcoh(493899))
                        .HasColumnType(StringTable.bcoh(418522));

                    // A CLR float holds about seven significant digits, so values written to or
                    // read from this column are limited to that precision. Finer digits are
                    // rounded away.
                    b.Property<float>(StringTable.bcoh(493985))
                        .HasColumnType(StringTable.bcoh(494005));

                    b.Property<float>(StringTable.bcoh(493663))
                        .HasColumnType(StringTable.bcoh(494005));

                    b.Property<string>(StringTable.bcoh(493608))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<float>(StringTable.bcoh(493605))
                        .HasColumnType(StringTable.bcoh(494005));

                    b.Property<string>(StringTable.bcoh(494591))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<float>(StringTable.bcoh(505167))
                        .HasColumnType(StringTable.bcoh(494005));

                    b.Property<string>(StringTable.bcoh(505180))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<string>(StringTable.bcoh(505007))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<int>(StringTable.bcoh(504035))
                        .HasColumnType(StringTable.bcoh(497933));

                    b.Property<string>(StringTable.bcoh(504038))
                        .HasColumnType(StringTable.bcoh(496171));

                    b.Property<int>(StringTable.bcoh(504059))
                        .HasColumnType(StringTable.bcoh(497933));

                    b.HasKey(StringTable.bcoh(418497));

                    // The only secondary index in this large entity, on its non-key Guid column.
                    b.HasIndex(StringTable.bcoh(493899));

                    b.ToTable(StringTable.bcoh(503972));
                });

            // This entity has an integer key, two strings and an indexed Guid column. A later
            // block makes it the dependent of a required, cascading relationship with a
            // navigation.
            modelBuilder.Entity(StringTable.bcoh(275317), b =>
                {
                    b.Property<int>(StringTable.bcoh(503956))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(504686));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(503956)));

                    b.Property<string>(StringTable.bcoh(507185))
                        .HasColumnType(StringTable.bcoh(507102));

                    b.Property<string>(StringTable.bcoh(507516))
                        .HasColumnType(StringTable.bcoh(507102));

                    b.Property<Guid>(StringTable.bcoh(507431))
                        .HasColumnType(StringTable.bcoh(507400));

                    b.HasKey(StringTable.bcoh(503956));

                    b.HasIndex(StringTable.bcoh(507431));

                    b.ToTable(StringTable.bcoh(507628));
                });

            // This entity has a Guid key and seventeen properties in all: DateTime, string, bool
            // and int columns, one of which has a database default. It configures no relationship
            // itself, yet a later block names twelve navigations for it, so each must be an end of
            // a relationship configured from another entity.
            modelBuilder.Entity(StringTable.bcoh(275390), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(507577))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(506275));

                    b.Property<DateTime>(StringTable.bcoh(506667))
                        .HasColumnType(StringTable.bcoh(501319));

                    b.Property<string>(StringTable.bcoh(501260))
                        .HasColumnType(StringTable.bcoh(500428));

                    b.Property<bool>(StringTable.bcoh(500417))
                        .HasColumnType(StringTable.bcoh(500432));

                    b.Property<bool>(StringTable.bcoh(502813))
                        .HasColumnType(StringTable.bcoh(500432));

                    b.Property<DateTime>(StringTable.bcoh(503009))
                        .HasColumnType(StringTable.bcoh(501319));

                    b.Property<string>(StringTable.bcoh(503799))
                        .HasColumnType(StringTable.bcoh(500428));

                    b.Property<string>(StringTable.bcoh(502047))
                        .HasColumnType(StringTable.bcoh(500428));

                    b.Property<string>(StringTable.bcoh(502193))
                        .HasColumnType(StringTable.bcoh(500428));

                    b.Property<int>(StringTable.bcoh(502161))
                        .HasColumnType(StringTable.bcoh(501967));

                    b.Property<int>(StringTable.bcoh(502666))
                        .HasColumnType(StringTable.bcoh(501967));

                    b.Property<bool>(StringTable.bcoh(502421))
                        .HasColumnType(StringTable.bcoh(500432));

                    b.Property<DateTime>(StringTable.bcoh(513160))
                        .HasColumnType(StringTable.bcoh(501319));

                    // An int with database default 0. EF Core leaves it out of the INSERT while it
                    // holds the CLR default and the database supplies 0; any other value set in
                    // code is written as given.
                    b.Property<int>(StringTable.bcoh(513661))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(501967))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.bcoh(512541))
                        .HasColumnType(StringTable.bcoh(501967));

                    b.Property<string>(StringTable.bcoh(512749))
                        .HasColumnType(StringTable.bcoh(500428));

                    b.Property<string>(StringTable.bcoh(515514))
                        .HasColumnType(StringTable.bcoh(500428));

                    b.HasKey(StringTable.bcoh(507577));

                    b.ToTable(StringTable.bcoh(515951));
                });

            // This entity has an integer key, an indexed string and an indexed Guid. A later block
            // gives it one optional and one required, cascading relationship, and neither
            // principal has a collection pointing back.
            modelBuilder.Entity(StringTable.bcoh(277640), b =>
                {
                    b.Property<int>(StringTable.bcoh(514394))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(514963));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(514394)));

                    b.Property<string>(StringTable.bcoh(508765))
                        .HasColumnType(StringTable.bcoh(508660));

                    b.Property<Guid>(StringTable.bcoh(511074))
                        .HasColumnType(StringTable.bcoh(511090));

                    b.HasKey(StringTable.bcoh(514394));

                    // A non-unique index on a nullable string. Null values are indexed too and
                    // never collide.
                    b.HasIndex(StringTable.bcoh(508765));

                    b.HasIndex(StringTable.bcoh(511074));

                    b.ToTable(StringTable.bcoh(521582));
                });

            // This entity has an integer key, an int, a bool, a Guid and a required string. The
            // Guid, string and int together form an alternate key, and later it gets two required,
            // cascading parents.
            modelBuilder.Entity(StringTable.bcoh(278352), b =>
                {
                    b.Property<int>(StringTable.bcoh(522158))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(522166));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(522158)));

                    b.Property<int>(StringTable.bcoh(521879))
                        .HasColumnType(StringTable.bcoh(522166));

                    b.Property<bool>(StringTable.bcoh(520483))
                        .HasColumnType(StringTable.bcoh(520509));

                    b.Property<Guid>(StringTable.bcoh(520398))
                        .HasColumnType(StringTable.bcoh(523499));

                    // IsRequired makes the column NOT NULL. Key members, including alternate-key
                    // members, may not be null, so this property can take part in the alternate
                    // key below.
                    b.Property<string>(StringTable.bcoh(523780))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(522558));

                    b.HasKey(StringTable.bcoh(522158));

                    // HasAlternateKey puts a unique constraint on the three columns in the order
                    // given. The same triple may not repeat, though each column alone may, and
                    // other entities can point foreign keys at this triple.
                    b.HasAlternateKey(StringTable.bcoh(520398), StringTable.bcoh(523780), StringTable.bcoh(521879));

                    // The alternate key's constraint leads with the Guid, so this separate index
                    // on the string is what serves lookups by the string alone.
                    b.HasIndex(StringTable.bcoh(523780));

                    b.ToTable(StringTable.bcoh(522318));
                });

            // This entity has an integer key, an indexed int and an indexed Guid. A later block
            // makes it the dependent of two required relationships: deletes from one principal are
            // restricted and deletes from the other cascade.
            modelBuilder.Entity(StringTable.bcoh(278503), b =>
                {
                    b.Property<int>(StringTable.bcoh(523149))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(523162));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(523149)));

                    b.Property<int>(StringTable.bcoh(522845))
                        .HasColumnType(StringTable.bcoh(523162));

                    b.Property<Guid>(StringTable.bcoh(517577))
                        .HasColumnType(StringTable.bcoh(518074));

                    b.HasKey(StringTable.bcoh(523149));

                    b.HasIndex(StringTable.bcoh(522845));

                    b.HasIndex(StringTable.bcoh(517577));

                    b.ToTable(StringTable.bcoh(518070));
                });

            // This entity has an integer key, three required strings and one optional string, Guid
            // columns with database defaults, an int with default 0, and a five-column alternate
            // key. A later block adds a required, cascading parent.
            modelBuilder.Entity(StringTable.bcoh(278454), b =>
                {
                    b.Property<int>(StringTable.bcoh(517752))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(517781));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(517752)));

                    b.Property<string>(StringTable.bcoh(516474))
                        .HasColumnType(StringTable.bcoh(516412));

                    b.Property<string>(StringTable.bcoh(516721))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(516412));

                    // new Guid parses the string that StringTable.bcoh returns, and it does so
                    // each time this method runs. A string that is not in a Guid format throws
                    // FormatException and stops model building. With ValueGeneratedOnAdd, EF Core
                    // omits the column from the INSERT while the property holds its CLR default,
                    // so the database default applies.
                    b.Property<Guid>(StringTable.bcoh(516684))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(519586))
                        .HasDefaultValue(new Guid(StringTable.bcoh(519279)));

                    b.Property<string>(StringTable.bcoh(518413))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(516412));

                    b.Property<string>(StringTable.bcoh(518631))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(516412));

                    b.Property<int>(StringTable.bcoh(519076))
                        .HasColumnType(StringTable.bcoh(517781));

                    // A second int with database default 0. It behaves like the one in the earlier
                    // entity: it is left out of the INSERT while it holds the CLR default.
                    b.Property<int>(StringTable.bcoh(463658))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(517781))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(463493))
                        .HasColumnType(StringTable.bcoh(519586));

                    // Its default comes from the same StringTable.bcoh call as the Guid property
                    // above, so both columns take that value on insert when code leaves them
                    // unset.
                    b.Property<Guid>(StringTable.bcoh(465769))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(519586))
                        .HasDefaultValue(new Guid(StringTable.bcoh(519279)));

                    b.Property<Guid>(StringTable.bcoh(460155))
                        .HasColumnType(StringTable.bcoh(519586));

                    b.HasKey(StringTable.bcoh(517752));

                    // The five-column alternate key covers three required strings and two Guids,
                    // all non-nullable, so the unique constraint always compares full values. One
                    // of the Guids has a database default, so rows that leave it unset all share
                    // that value and must differ in the other four columns.
                    b.HasAlternateKey(StringTable.bcoh(516721), StringTable.bcoh(463493), StringTable.bcoh(516684), StringTable.bcoh(518413), StringTable.bcoh(518631));

                    // Index on one Guid member of the alternate key, because that key's constraint
                    // does not lead with this column.
                    b.HasIndex(StringTable.bcoh(463493));

                    b.ToTable(StringTable.bcoh(459999));
                });

            // This entity has a Guid key that is not generated, so it must be set before insert.
            // Its three bools share one column-type argument and its four strings another. A later
            // block links it one-to-one to another entity with a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(278095), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(460596))
                        .HasColumnType(StringTable.bcoh(462276));

                    b.Property<string>(StringTable.bcoh(462297))
                        .HasColumnType(StringTable.bcoh(462288));

                    b.Property<string>(StringTable.bcoh(462293))
                        .HasColumnType(StringTable.bcoh(462288));

                    b.Property<string>(StringTable.bcoh(462264))
                        .HasColumnType(StringTable.bcoh(462288));

                    b.Property<bool>(StringTable.bcoh(462658))
                        .HasColumnType(StringTable.bcoh(462492));

                    b.Property<bool>(StringTable.bcoh(472486))
                        .HasColumnType(StringTable.bcoh(462492));

                    b.Property<bool>(StringTable.bcoh(472206))
                        .HasColumnType(StringTable.bcoh(462492));

                    b.Property<string>(StringTable.bcoh(472803))
                        .HasColumnType(StringTable.bcoh(462288));

                    // Primary key on a Guid that nothing generates. Adding two new rows with the
                    // same unset value fails when they are tracked or saved.
                    b.HasKey(StringTable.bcoh(460596));

                    b.ToTable(StringTable.bcoh(471188));
                });

            // This entity has a Guid key that is not generated. It holds many bool flags and
            // strings, plain and nullable ints, and a nullable TimeSpan. A later block links it
            // one-to-one to another entity with a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(278036), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(471807))
                        .HasColumnType(StringTable.bcoh(474541));

                    b.Property<int>(StringTable.bcoh(474530))
                        .HasColumnType(StringTable.bcoh(474249));

                    b.Property<bool>(StringTable.bcoh(474979))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(473436))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(473386))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(473383))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(473569))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<string>(StringTable.bcoh(473502))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<string>(StringTable.bcoh(470312))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<bool>(StringTable.bcoh(470048))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<string>(StringTable.bcoh(470803))
                        .HasColumnType(StringTable.bcoh(466963));

                    // int? here allows the value to be absent, and absence is stored as SQL NULL
                    // rather than 0.
                    b.Property<int?>(StringTable.bcoh(471032))
                        .HasColumnType(StringTable.bcoh(474249));

                    b.Property<string>(StringTable.bcoh(469326))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<string>(StringTable.bcoh(469160))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<bool>(StringTable.bcoh(469557))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(480634))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(480444))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<string>(StringTable.bcoh(481163))
                        .HasColumnType(StringTable.bcoh(466963));

                    // A TimeSpan? allows a missing duration. Null is stored as SQL NULL, not as a
                    // zero-length interval.
                    b.Property<TimeSpan?>(StringTable.bcoh(479415))
                        .HasColumnType(StringTable.bcoh(480013));

                    b.Property<int>(StringTable.bcoh(481641))
                        .HasColumnType(StringTable.bcoh(474249));

                    b.Property<string>(StringTable.bcoh(482243))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<string>(StringTable.bcoh(476988))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<string>(StringTable.bcoh(475478))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<bool>(StringTable.bcoh(476056))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(478657))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(479097))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(479052))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(479004))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(477534))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<bool>(StringTable.bcoh(477499))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<string>(StringTable.bcoh(477443))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<bool>(StringTable.bcoh(477464))
                        .HasColumnType(StringTable.bcoh(473412));

                    b.Property<string>(StringTable.bcoh(478078))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<string>(StringTable.bcoh(488809))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<string>(StringTable.bcoh(488822))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.Property<string>(StringTable.bcoh(488630))
                        .HasColumnType(StringTable.bcoh(466963));

                    b.HasKey(StringTable.bcoh(471807));

                    b.ToTable(StringTable.bcoh(489531));
                });

            // This entity has a Guid key that is not generated, plus bools, ints, strings and a
            // 64-bit long column. A later block links it one-to-one to another entity with a
            // required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(276553), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(490391))
                        .HasColumnType(StringTable.bcoh(490018));

                    b.Property<bool>(StringTable.bcoh(484608))
                        .HasColumnType(StringTable.bcoh(484998));

                    b.Property<string>(StringTable.bcoh(485022))
                        .HasColumnType(StringTable.bcoh(483681));

                    b.Property<int>(StringTable.bcoh(483686))
                        .HasColumnType(StringTable.bcoh(483696));

                    b.Property<bool>(StringTable.bcoh(483653))
                        .HasColumnType(StringTable.bcoh(484998));

                    // A long property, so values beyond the 32-bit int range fit here.
                    b.Property<long>(StringTable.bcoh(483500))
                        .HasColumnType(StringTable.bcoh(484192));

                    b.Property<string>(StringTable.bcoh(484180))
                        .HasColumnType(StringTable.bcoh(483681));

                    b.Property<string>(StringTable.bcoh(486673))
                        .HasColumnType(StringTable.bcoh(483681));

                    b.Property<int>(StringTable.bcoh(486803))
                        .HasColumnType(StringTable.bcoh(483696));

                    b.HasKey(StringTable.bcoh(490391));

                    b.ToTable(StringTable.bcoh(486496));
                });

            // This entity has an integer key, a string and a Guid column with a unique index, so
            // each Guid value appears in at most one row. A later block links it one-to-one to
            // another entity with a required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(271533), b =>
                {
                    b.Property<int>(StringTable.bcoh(487344))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(487320));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(487344)));

                    b.Property<string>(StringTable.bcoh(485669))
                        .HasColumnType(StringTable.bcoh(486373));

                    b.Property<Guid>(StringTable.bcoh(486399))
                        .HasColumnType(StringTable.bcoh(485943));

                    b.HasKey(StringTable.bcoh(487344));

                    // IsUnique turns the index into a rule. A second row with the same Guid fails
                    // with a unique violation from PostgreSQL, while the index still speeds
                    // lookups by that Guid.
                    b.HasIndex(StringTable.bcoh(486399))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(562548));
                });

            // This entity has an integer key, an int, an indexed Guid and a string. A later block
            // adds a required, cascading parent and its navigation.
            modelBuilder.Entity(StringTable.bcoh(272239), b =>
                {
                    b.Property<int>(StringTable.bcoh(563037))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(562971));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(563037)));

                    b.Property<int>(StringTable.bcoh(562739))
                        .HasColumnType(StringTable.bcoh(562971));

                    b.Property<Guid>(StringTable.bcoh(561729))
                        .HasColumnType(StringTable.bcoh(561691));

                    b.Property<string>(StringTable.bcoh(564305))
                        .HasColumnType(StringTable.bcoh(565230));

                    b.HasKey(StringTable.bcoh(563037));

                    b.HasIndex(StringTable.bcoh(561729));

                    b.ToTable(StringTable.bcoh(565214));
                });

            // This entity has an integer key, two nullable DateTime columns and an indexed Guid.
            // Null in either date column stands for an absent time, and rows may hold it.
            modelBuilder.Entity(StringTable.bcoh(272174), b =>
                {
                    b.Property<int>(StringTable.bcoh(565120))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(565139));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(565120)));

                    b.Property<DateTime?>(StringTable.bcoh(563507))
                        .HasColumnType(StringTable.bcoh(558503));

                    b.Property<Guid>(StringTable.bcoh(558467))
                        .HasColumnType(StringTable.bcoh(558483));

                    b.Property<DateTime?>(StringTable.bcoh(558184))
                        .HasColumnType(StringTable.bcoh(558503));

                    b.HasKey(StringTable.bcoh(565120));

                    b.HasIndex(StringTable.bcoh(558467));

                    b.ToTable(StringTable.bcoh(558178));
                });

            // This entity has an integer key, an indexed int, a bool and a string. Later blocks
            // add a required, cascading parent and two navigations.
            modelBuilder.Entity(StringTable.bcoh(272359), b =>
                {
                    b.Property<int>(StringTable.bcoh(558703))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(557325));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(558703)));

                    b.Property<int>(StringTable.bcoh(557269))
                        .HasColumnType(StringTable.bcoh(557325));

                    b.Property<bool>(StringTable.bcoh(557231))
                        .HasColumnType(StringTable.bcoh(557245));

                    b.Property<string>(StringTable.bcoh(560398))
                        .HasColumnType(StringTable.bcoh(560160));

                    b.HasKey(StringTable.bcoh(558703));

                    b.HasIndex(StringTable.bcoh(557269));

                    b.ToTable(StringTable.bcoh(560146));
                });

            // This entity has a Guid key and fourteen properties in all: three further Guid
            // columns, two DateTime columns, seven strings and an int, with only one Guid column
            // indexed. A later block adds a required, cascading parent that has no collection
            // pointing back.
            modelBuilder.Entity(StringTable.bcoh(272292), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(560380))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(559380));

                    b.Property<DateTime>(StringTable.bcoh(559591))
                        .HasColumnType(StringTable.bcoh(570172));

                    b.Property<string>(StringTable.bcoh(569990))
                        .HasColumnType(StringTable.bcoh(570002));

                    b.Property<string>(StringTable.bcoh(570007))
                        .HasColumnType(StringTable.bcoh(570002));

                    b.Property<Guid>(StringTable.bcoh(572695))
                        .HasColumnType(StringTable.bcoh(559380));

                    b.Property<Guid>(StringTable.bcoh(572937))
                        .HasColumnType(StringTable.bcoh(559380));

                    b.Property<string>(StringTable.bcoh(573161))
                        .HasColumnType(StringTable.bcoh(570002));

                    b.Property<string>(StringTable.bcoh(571827))
                        .HasColumnType(StringTable.bcoh(570002));

                    b.Property<string>(StringTable.bcoh(571479))
                        .HasColumnType(StringTable.bcoh(570002));

                    b.Property<string>(StringTable.bcoh(566875))
                        .HasColumnType(StringTable.bcoh(570002));

                    b.Property<string>(StringTable.bcoh(565598))
                        .HasColumnType(StringTable.bcoh(570002));

                    b.Property<DateTime>(StringTable.bcoh(565538))
                        .HasColumnType(StringTable.bcoh(570172));

                    b.Property<Guid>(StringTable.bcoh(565557))
                        .HasColumnType(StringTable.bcoh(559380));

                    b.Property<int>(StringTable.bcoh(565855))
                        .HasColumnType(StringTable.bcoh(568765));

                    b.HasKey(StringTable.bcoh(560380));

                    b.HasIndex(StringTable.bcoh(572695));

                    b.ToTable(StringTable.bcoh(578912));
                });

            // This entity has an integer key and twenty further properties, including a double,
            // four DateTime columns, a bool and a Guid. It has an index on its own key column and
            // one on the Guid, and later blocks add a required, cascading parent and three
            // navigations.
            modelBuilder.Entity(StringTable.bcoh(271097), b =>
                {
                    b.Property<int>(StringTable.bcoh(578936))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(578302));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(578936)));

                    b.Property<string>(StringTable.bcoh(580835))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<int>(StringTable.bcoh(581522))
                        .HasColumnType(StringTable.bcoh(578302));

                    b.Property<string>(StringTable.bcoh(581231))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<string>(StringTable.bcoh(580018))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<DateTime>(StringTable.bcoh(579702))
                        .HasColumnType(StringTable.bcoh(575389));

                    b.Property<string>(StringTable.bcoh(575049))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<string>(StringTable.bcoh(575216))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<string>(StringTable.bcoh(573521))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<string>(StringTable.bcoh(573452))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<bool>(StringTable.bcoh(573455))
                        .HasColumnType(StringTable.bcoh(576595));

                    b.Property<string>(StringTable.bcoh(576497))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<string>(StringTable.bcoh(576449))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<Guid>(StringTable.bcoh(587566))
                        .HasColumnType(StringTable.bcoh(586045));

                    b.Property<string>(StringTable.bcoh(585863))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<string>(StringTable.bcoh(586724))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.Property<DateTime>(StringTable.bcoh(586291))
                        .HasColumnType(StringTable.bcoh(575389));

                    b.Property<DateTime>(StringTable.bcoh(588053))
                        .HasColumnType(StringTable.bcoh(575389));

                    b.Property<DateTime>(StringTable.bcoh(588258))
                        .HasColumnType(StringTable.bcoh(575389));

                    // A double keeps roughly fifteen to seventeen significant digits in binary
                    // form, not exact decimals. Two values that print alike may still compare
                    // unequal.
                    b.Property<double>(StringTable.bcoh(588598))
                        .HasColumnType(StringTable.bcoh(583364));

                    b.Property<string>(StringTable.bcoh(584882))
                        .HasColumnType(StringTable.bcoh(581533));

                    b.HasKey(StringTable.bcoh(578936));

                    b.HasIndex(StringTable.bcoh(578936));

                    b.HasIndex(StringTable.bcoh(587566));

                    b.ToTable(StringTable.bcoh(584841));
                });

            // This entity has an integer key, three strings, a DateTime, a double, an int and a
            // Guid, and the Guid and int together form an alternate key. A later block links it to
            // two principals with required, cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(271021), b =>
                {
                    b.Property<int>(StringTable.bcoh(585238))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(585467));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(585238)));

                    b.Property<string>(StringTable.bcoh(585380))
                        .HasColumnType(StringTable.bcoh(585405));

                    b.Property<string>(StringTable.bcoh(585394))
                        .HasColumnType(StringTable.bcoh(585405));

                    b.Property<DateTime>(StringTable.bcoh(584456))
                        .HasColumnType(StringTable.bcoh(528619));

                    b.Property<double>(StringTable.bcoh(528954))
                        .HasColumnType(StringTable.bcoh(531577));

                    b.Property<Guid>(StringTable.bcoh(531464))
                        .HasColumnType(StringTable.bcoh(531459));

                    b.Property<int>(StringTable.bcoh(531480))
                        .HasColumnType(StringTable.bcoh(585467));

                    b.Property<string>(StringTable.bcoh(531477))
                        .HasColumnType(StringTable.bcoh(585405));

                    b.HasKey(StringTable.bcoh(585238));

                    // Alternate key on the Guid and int pair: each pair is unique in the table,
                    // and EF Core can use it as the target of foreign keys. Its constraint leads
                    // with the Guid, so the separate index on the int below is what serves lookups
                    // by the int alone.
                    b.HasAlternateKey(StringTable.bcoh(531464), StringTable.bcoh(531480));

                    b.HasIndex(StringTable.bcoh(531464));

                    b.HasIndex(StringTable.bcoh(531480));

                    b.ToTable(StringTable.bcoh(532063));
                });

            // This entity has an integer key, two strings, a DateTime, and an alternate key on an
            // int and a Guid in that order. The Guid also gets its own index because it is the
            // second column of that key, and two required, cascading relationships follow later.
            modelBuilder.Entity(StringTable.bcoh(273848), b =>
                {
                    b.Property<int>(StringTable.bcoh(526234))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(526052));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(526234)));

                    b.Property<string>(StringTable.bcoh(526022))
                        .HasColumnType(StringTable.bcoh(526047));

                    b.Property<string>(StringTable.bcoh(524417))
                        .HasColumnType(StringTable.bcoh(526047));

                    b.Property<DateTime>(StringTable.bcoh(524814))
                        .HasColumnType(StringTable.bcoh(527264));

                    b.Property<Guid>(StringTable.bcoh(537716))
                        .HasColumnType(StringTable.bcoh(537774));

                    b.Property<int>(StringTable.bcoh(537763))
                        .HasColumnType(StringTable.bcoh(526052));

                    b.HasKey(StringTable.bcoh(526234));

                    // Unique over the int and Guid pair. A row may repeat either value alone but
                    // not both together.
                    b.HasAlternateKey(StringTable.bcoh(537763), StringTable.bcoh(537716));

                    b.HasIndex(StringTable.bcoh(537716));

                    b.ToTable(StringTable.bcoh(537462));
                });

            // This entity has an integer key, a DateTime, a string, an indexed Guid and an indexed
            // int. Later it gets two required, cascading parents, one of which has no collection
            // pointing back.
            modelBuilder.Entity(StringTable.bcoh(273522), b =>
                {
                    b.Property<int>(StringTable.bcoh(533628))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(534337));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(533628)));

                    b.Property<DateTime>(StringTable.bcoh(534099))
                        .HasColumnType(StringTable.bcoh(534045));

                    b.Property<string>(StringTable.bcoh(533482))
                        .HasColumnType(StringTable.bcoh(533462));

                    b.Property<Guid>(StringTable.bcoh(535666))
                        .HasColumnType(StringTable.bcoh(535629));

                    b.Property<int>(StringTable.bcoh(536244))
                        .HasColumnType(StringTable.bcoh(534337));

                    b.HasKey(StringTable.bcoh(533628));

                    b.HasIndex(StringTable.bcoh(535666));

                    b.HasIndex(StringTable.bcoh(536244));

                    b.ToTable(StringTable.bcoh(534951));
                });

            // This entity has an integer key, three Guid columns (two of them indexed), a DateTime
            // and an indexed int. A later block gives it three required, cascading parents, and
            // all their WithMany calls pass the same argument.
            modelBuilder.Entity(StringTable.bcoh(273416), b =>
                {
                    b.Property<int>(StringTable.bcoh(535370))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(535523));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(535370)));

                    b.Property<Guid>(StringTable.bcoh(546584))
                        .HasColumnType(StringTable.bcoh(546746));

                    b.Property<DateTime>(StringTable.bcoh(546381))
                        .HasColumnType(StringTable.bcoh(546370));

                    b.Property<Guid>(StringTable.bcoh(546359))
                        .HasColumnType(StringTable.bcoh(546746));

                    b.Property<Guid>(StringTable.bcoh(546511))
                        .HasColumnType(StringTable.bcoh(546746));

                    b.Property<int>(StringTable.bcoh(546522))
                        .HasColumnType(StringTable.bcoh(535523));

                    b.HasKey(StringTable.bcoh(535370));

                    b.HasIndex(StringTable.bcoh(546359));

                    b.HasIndex(StringTable.bcoh(546511));

                    b.HasIndex(StringTable.bcoh(546522));

                    b.ToTable(StringTable.bcoh(545213));
                });

            // This entity has an integer key, five strings, two DateTime columns, three bools and
            // an int. It has no secondary index and no relationship or navigation blocks.
            modelBuilder.Entity(StringTable.bcoh(273614), b =>
                {
                    b.Property<int>(StringTable.bcoh(545630))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(545571));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(545630)));

                    b.Property<string>(StringTable.bcoh(545769))
                        .HasColumnType(StringTable.bcoh(545788));

                    b.Property<string>(StringTable.bcoh(545488))
                        .HasColumnType(StringTable.bcoh(545788));

                    b.Property<DateTime>(StringTable.bcoh(548368))
                        .HasColumnType(StringTable.bcoh(547646));

                    b.Property<DateTime>(StringTable.bcoh(547604))
                        .HasColumnType(StringTable.bcoh(547646));

                    b.Property<string>(StringTable.bcoh(541441))
                        .HasColumnType(StringTable.bcoh(545788));

                    b.Property<bool>(StringTable.bcoh(541682))
                        .HasColumnType(StringTable.bcoh(541657));

                    b.Property<bool>(StringTable.bcoh(541649))
                        .HasColumnType(StringTable.bcoh(541657));

                    b.Property<bool>(StringTable.bcoh(541601))
                        .HasColumnType(StringTable.bcoh(541657));

                    b.Property<string>(StringTable.bcoh(544170))
                        .HasColumnType(StringTable.bcoh(545788));

                    b.Property<string>(StringTable.bcoh(544691))
                        .HasColumnType(StringTable.bcoh(545788));

                    b.Property<int>(StringTable.bcoh(544652))
                        .HasColumnType(StringTable.bcoh(545571));

                    b.HasKey(StringTable.bcoh(545630));

                    b.ToTable(StringTable.bcoh(544336));
                });

            // This entity has an integer key, two nullable double columns, an indexed Guid and a
            // string. A later block adds a required, cascading parent.
            modelBuilder.Entity(StringTable.bcoh(274355), b =>
                {
                    b.Property<int>(StringTable.bcoh(544263))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(544493));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(544263)));

                    // A double? column can hold SQL NULL, which is distinct from 0. Code summing
                    // or averaging these values must decide how to treat null.
                    b.Property<double?>(StringTable.bcoh(544497))
                        .HasColumnType(StringTable.bcoh(543047));

                    b.Property<Guid>(StringTable.bcoh(543028))
                        .HasColumnType(StringTable.bcoh(542980));

                    b.Property<string>(StringTable.bcoh(542994))
                        .HasColumnType(StringTable.bcoh(542999));

                    b.Property<double?>(StringTable.bcoh(543212))
                        .HasColumnType(StringTable.bcoh(543047));

                    b.HasKey(StringTable.bcoh(544263));

                    b.HasIndex(StringTable.bcoh(543028));

                    b.ToTable(StringTable.bcoh(543591));
                });

            // This entity has an integer key, two DateTime columns, a bool and two strings, one of
            // them indexed. A later block gives it one optional relationship with no collection on
            // the principal.
            modelBuilder.Entity(StringTable.bcoh(274125), b =>
                {
                    b.Property<int>(StringTable.bcoh(554873))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(554788));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(554873)));

                    b.Property<DateTime>(StringTable.bcoh(553347))
                        .HasColumnType(StringTable.bcoh(553066));

                    b.Property<DateTime>(StringTable.bcoh(553030))
                        .HasColumnType(StringTable.bcoh(553066));

                    b.Property<bool>(StringTable.bcoh(553163))
                        .HasColumnType(StringTable.bcoh(549891));

                    b.Property<string>(StringTable.bcoh(549738))
                        .HasColumnType(StringTable.bcoh(549735));

                    b.Property<string>(StringTable.bcoh(551009))
                        .HasColumnType(StringTable.bcoh(549735));

                    b.HasKey(StringTable.bcoh(554873));

                    b.HasIndex(StringTable.bcoh(551009));

                    b.ToTable(StringTable.bcoh(551038));
                });

            // Root of a table-per-hierarchy mapping. It has a string key that is never generated,
            // a string concurrency token, a required string used as the discriminator, and two
            // strings capped at 256 characters, one of which has a named unique index. Every type
            // derived from it is stored in this same table and told apart by the discriminator
            // column.
            modelBuilder.Entity(StringTable.bcoh(272822), b =>
                {
                    b.Property<string>(StringTable.bcoh(551912))
                        .HasColumnType(StringTable.bcoh(627743));

                    // A concurrency token again: updates and deletes of these rows include its
                    // original value. Of two writers changing the same row, the second gets
                    // DbUpdateConcurrencyException instead of overwriting silently.
                    b.Property<string>(StringTable.bcoh(628657))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(627743));

                    // Required because it is the discriminator set below. EF Core writes each
                    // row's type value into it, and a row whose value matches no type in the
                    // hierarchy cannot be materialized.
                    b.Property<string>(StringTable.bcoh(627028))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(627743));

                    b.Property<string>(StringTable.bcoh(626824))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(627234));

                    b.Property<string>(StringTable.bcoh(627200))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(627234));

                    b.HasKey(StringTable.bcoh(551912));

                    // A unique, explicitly named index on one of the two 256-character strings.
                    // The other capped string has no index.
                    b.HasIndex(StringTable.bcoh(627200))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(630610));

                    b.ToTable(StringTable.bcoh(630530), (string)null);

                    // Makes the required string the discriminator. Rows of this root type carry
                    // the value given to HasValue, and any derived type gives its own value.
                    b.HasDiscriminator<string>(StringTable.bcoh(627028)).HasValue(StringTable.bcoh(629484));

                    // UseTphMappingStrategy keeps the whole hierarchy in the single table named
                    // above, not in one table per type.
                    b.UseTphMappingStrategy();
                });

            // This entity has an integer key, two optional strings and a required, indexed string,
            // with an explicit null schema. A later block adds a required, cascading relationship
            // with no navigation on either side.
            modelBuilder.Entity(StringTable.bcoh(284244), b =>
                {
                    b.Property<int>(StringTable.bcoh(624434))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(624624));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(624434)));

                    b.Property<string>(StringTable.bcoh(624348))
                        .HasColumnType(StringTable.bcoh(624286));

                    b.Property<string>(StringTable.bcoh(622970))
                        .HasColumnType(StringTable.bcoh(624286));

                    // IsRequired makes this column NOT NULL. Rows cannot be saved without it, and
                    // the index below covers it.
                    b.Property<string>(StringTable.bcoh(622828))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(624286));

                    b.HasKey(StringTable.bcoh(624434));

                    b.HasIndex(StringTable.bcoh(622828));

                    b.ToTable(StringTable.bcoh(623133), (string)null);
                });

            // This entity has an integer key, two optional strings and a required, indexed string,
            // with a null schema. A later block adds a required, cascading relationship with no
            // navigations.
            modelBuilder.Entity(StringTable.bcoh(284191), b =>
                {
                    b.Property<int>(StringTable.bcoh(623323))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(625800));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(623323)));

                    b.Property<string>(StringTable.bcoh(625819))
                        .HasColumnType(StringTable.bcoh(636315));

                    b.Property<string>(StringTable.bcoh(636012))
                        .HasColumnType(StringTable.bcoh(636315));

                    b.Property<string>(StringTable.bcoh(635965))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(636315));

                    b.HasKey(StringTable.bcoh(623323));

                    b.HasIndex(StringTable.bcoh(635965));

                    b.ToTable(StringTable.bcoh(635091), (string)null);
                });

            // This entity is keyed by two strings together, and neither is generated. It also has
            // an optional string and a required, indexed one, and a later block adds a required,
            // cascading relationship with no navigations.
            modelBuilder.Entity(StringTable.bcoh(282648), b =>
                {
                    b.Property<string>(StringTable.bcoh(635866))
                        .HasColumnType(StringTable.bcoh(638838));

                    b.Property<string>(StringTable.bcoh(638927))
                        .HasColumnType(StringTable.bcoh(638838));

                    b.Property<string>(StringTable.bcoh(632756))
                        .HasColumnType(StringTable.bcoh(638838));

                    b.Property<string>(StringTable.bcoh(632733))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(638838));

                    // Composite key of two strings. Both must be set, and the pair must be unique.
                    b.HasKey(StringTable.bcoh(635866), StringTable.bcoh(638927));

                    b.HasIndex(StringTable.bcoh(632733));

                    b.ToTable(StringTable.bcoh(631151), (string)null);
                });

            // This entity's only two columns, both strings, form its composite key. A later block
            // ties its rows to two principals with required, cascading relationships, so a row
            // goes away when either principal is deleted.
            modelBuilder.Entity(StringTable.bcoh(282840), b =>
                {
                    b.Property<string>(StringTable.bcoh(631113))
                        .HasColumnType(StringTable.bcoh(631111));

                    b.Property<string>(StringTable.bcoh(631796))
                        .HasColumnType(StringTable.bcoh(631111));

                    b.HasKey(StringTable.bcoh(631113), StringTable.bcoh(631796));

                    // Index on the second key column alone. The key's own index leads with the
                    // first column and does not serve lookups by the second.
                    b.HasIndex(StringTable.bcoh(631796));

                    b.ToTable(StringTable.bcoh(631755), (string)null);
                });

            // This entity is keyed by three strings together and also has a fourth, optional
            // string. Each key triple may appear only once, and all three values must be set
            // before insert. A later block adds a required, cascading relationship with no
            // navigations.
            modelBuilder.Entity(StringTable.bcoh(285913), b =>
                {
                    b.Property<string>(StringTable.bcoh(631771))
                        .HasColumnType(StringTable.bcoh(631765));

                    b.Property<string>(StringTable.bcoh(633867))
                        .HasColumnType(StringTable.bcoh(631765));

                    b.Property<string>(StringTable.bcoh(634573))
                        .HasColumnType(StringTable.bcoh(631765));

                    b.Property<string>(StringTable.bcoh(644292))
                        .HasColumnType(StringTable.bcoh(631765));

                    b.HasKey(StringTable.bcoh(631771), StringTable.bcoh(633867), StringTable.bcoh(634573));

                    b.ToTable(StringTable.bcoh(644309), (string)null);
                });

            // This entity has a Guid key, two further Guid columns (one indexed) and an int. A
            // later block gives it a required, cascading parent with no collection pointing back.
            modelBuilder.Entity(StringTable.bcoh(285842), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(644842))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(643406));

                    b.Property<Guid>(StringTable.bcoh(643485))
                        .HasColumnType(StringTable.bcoh(643406));

                    b.Property<int>(StringTable.bcoh(643169))
                        .HasColumnType(StringTable.bcoh(644017));

                    b.Property<Guid>(StringTable.bcoh(643977))
                        .HasColumnType(StringTable.bcoh(643406));

                    b.HasKey(StringTable.bcoh(644842));

                    b.HasIndex(StringTable.bcoh(643485));

                    b.ToTable(StringTable.bcoh(645225));
                });

            // This entity has a Guid key and two strings. It has no secondary index and no
            // relationship or navigation blocks.
            modelBuilder.Entity(StringTable.bcoh(284798), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(646051))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(646074));

                    b.Property<string>(StringTable.bcoh(646068))
                        .HasColumnType(StringTable.bcoh(640331));

                    b.Property<string>(StringTable.bcoh(640222))
                        .HasColumnType(StringTable.bcoh(640331));

                    b.HasKey(StringTable.bcoh(646051));

                    b.ToTable(StringTable.bcoh(640164));
                });

            // This entity has an integer key, two strings and a bool. It has no secondary index
            // and no relationship or navigation blocks.
            modelBuilder.Entity(StringTable.bcoh(284694), b =>
                {
                    b.Property<int>(StringTable.bcoh(641015))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(640905));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(641015)));

                    b.Property<string>(StringTable.bcoh(639342))
                        .HasColumnType(StringTable.bcoh(639981));

                    b.Property<bool>(StringTable.bcoh(639913))
                        .HasColumnType(StringTable.bcoh(639683));

                    b.Property<string>(StringTable.bcoh(639707))
                        .HasColumnType(StringTable.bcoh(639981));

                    b.HasKey(StringTable.bcoh(641015));

                    b.ToTable(StringTable.bcoh(639711));
                });

            // This entity has an integer key, an indexed string and an indexed int. Later it gets
            // one optional relationship and one required, cascading relationship, and neither
            // principal has a collection pointing back.
            modelBuilder.Entity(StringTable.bcoh(284880), b =>
                {
                    b.Property<int>(StringTable.bcoh(642255))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(642670));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(642255)));

                    b.Property<string>(StringTable.bcoh(642672))
                        .HasColumnType(StringTable.bcoh(642688));

                    b.Property<int>(StringTable.bcoh(642706))
                        .HasColumnType(StringTable.bcoh(642670));

                    b.HasKey(StringTable.bcoh(642255));

                    b.HasIndex(StringTable.bcoh(642672));

                    b.HasIndex(StringTable.bcoh(642706));

                    b.ToTable(StringTable.bcoh(641403));
                });

            // This entity has a Guid key, a bool, two DateTime columns, an indexed Guid and a
            // string. A later block adds a required, cascading parent with its navigation.
            modelBuilder.Entity(StringTable.bcoh(284830), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(641626))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(653032));

                    b.Property<bool>(StringTable.bcoh(652981))
                        .HasColumnType(StringTable.bcoh(651714));

                    b.Property<DateTime>(StringTable.bcoh(651674))
                        .HasColumnType(StringTable.bcoh(651419));

                    b.Property<DateTime>(StringTable.bcoh(654398))
                        .HasColumnType(StringTable.bcoh(651419));

                    b.Property<Guid>(StringTable.bcoh(653317))
                        .HasColumnType(StringTable.bcoh(653032));

                    b.Property<string>(StringTable.bcoh(653532))
                        .HasColumnType(StringTable.bcoh(654260));

                    b.HasKey(StringTable.bcoh(641626));

                    b.HasIndex(StringTable.bcoh(653317));

                    b.ToTable(StringTable.bcoh(654220));
                });

            // This entity has an integer key, an int, an indexed string and an indexed Guid. A
            // later block adds one optional relationship and one required, cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(285239), b =>
                {
                    b.Property<int>(StringTable.bcoh(648756))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(647444));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(648756)));

                    b.Property<int>(StringTable.bcoh(647721))
                        .HasColumnType(StringTable.bcoh(647444));

                    b.Property<string>(StringTable.bcoh(647912))
                        .HasColumnType(StringTable.bcoh(647930));

                    b.Property<Guid>(StringTable.bcoh(647935))
                        .HasColumnType(StringTable.bcoh(647887));

                    b.HasKey(StringTable.bcoh(648756));

                    b.HasIndex(StringTable.bcoh(647912));

                    b.HasIndex(StringTable.bcoh(647935));

                    b.ToTable(StringTable.bcoh(647816));
                });

            // This entity has a Guid key, four int columns that share one column-type argument, an
            // indexed Guid and a bool. A later block adds a required, cascading parent with no
            // collection pointing back.
            modelBuilder.Entity(StringTable.bcoh(285377), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(650470))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(650906));

                    b.Property<int>(StringTable.bcoh(649515))
                        .HasColumnType(StringTable.bcoh(649614));

                    b.Property<int>(StringTable.bcoh(649321))
                        .HasColumnType(StringTable.bcoh(649614));

                    b.Property<int>(StringTable.bcoh(650061))
                        .HasColumnType(StringTable.bcoh(649614));

                    b.Property<int>(StringTable.bcoh(649758))
                        .HasColumnType(StringTable.bcoh(649614));

                    b.Property<Guid>(StringTable.bcoh(595254))
                        .HasColumnType(StringTable.bcoh(650906));

                    b.Property<bool>(StringTable.bcoh(595109))
                        .HasColumnType(StringTable.bcoh(595828));

                    b.HasKey(StringTable.bcoh(650470));

                    b.HasIndex(StringTable.bcoh(595254));

                    b.ToTable(StringTable.bcoh(595495));
                });

            // This entity has an integer key, a string and an indexed int. A later block adds a
            // required, cascading parent with no collection pointing back.
            modelBuilder.Entity(StringTable.bcoh(279909), b =>
                {
                    b.Property<int>(StringTable.bcoh(594027))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(594015));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(594027)));

                    b.Property<string>(StringTable.bcoh(594797))
                        .HasColumnType(StringTable.bcoh(597355));

                    b.Property<int>(StringTable.bcoh(591296))
                        .HasColumnType(StringTable.bcoh(594015));

                    b.HasKey(StringTable.bcoh(594027));

                    b.HasIndex(StringTable.bcoh(591296));

                    b.ToTable(StringTable.bcoh(591840));
                });

            // This entity has an integer key, two strings, a DateTime, a double and two ints, one
            // of them indexed. A later block adds a required, cascading parent with no collection
            // pointing back.
            modelBuilder.Entity(StringTable.bcoh(279869), b =>
                {
                    b.Property<int>(StringTable.bcoh(591787))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(590621));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(591787)));

                    b.Property<string>(StringTable.bcoh(593446))
                        .HasColumnType(StringTable.bcoh(592380));

                    b.Property<DateTime>(StringTable.bcoh(592369))
                        .HasColumnType(StringTable.bcoh(592471));

                    b.Property<string>(StringTable.bcoh(603256))
                        .HasColumnType(StringTable.bcoh(592380));

                    b.Property<double>(StringTable.bcoh(602268))
                        .HasColumnType(StringTable.bcoh(605985));

                    b.Property<int>(StringTable.bcoh(605917))
                        .HasColumnType(StringTable.bcoh(590621));

                    b.Property<int>(StringTable.bcoh(605856))
                        .HasColumnType(StringTable.bcoh(590621));

                    b.HasKey(StringTable.bcoh(591787));

                    b.HasIndex(StringTable.bcoh(605917));

                    b.ToTable(StringTable.bcoh(598138));
                });

            // A derived type in a table-per-hierarchy mapping. HasBaseType names its base, so it
            // declares no key and no table and shares the base's table. Its two properties become
            // extra columns there, and EF Core makes columns that only a derived type uses
            // nullable in that table, because rows of the other types leave them empty.
            modelBuilder.Entity(StringTable.bcoh(279943), b =>
                {
                    b.HasBaseType(StringTable.bcoh(601959));

                    b.Property<string>(StringTable.bcoh(600268))
                        .HasColumnType(StringTable.bcoh(611717));

                    b.Property<bool>(StringTable.bcoh(612161))
                        .HasColumnType(StringTable.bcoh(610931));

                    // Called without arguments, HasDiscriminator reuses the discriminator column
                    // of the base. HasValue gives the value that marks rows of this type, and it
                    // must differ from every other value in the hierarchy.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(613616));
                });

            // Relationship blocks start here, after every entity and property has been declared.
            // In each block, HasOne takes the principal type and this side's reference navigation,
            // WithMany or WithOne names the inverse, and HasForeignKey names the key property.
            modelBuilder.Entity(StringTable.bcoh(322776), b =>
                {
                    // OnDelete(Cascade) has the database delete these rows when their principal
                    // row is deleted. IsRequired makes the foreign key non-nullable, so a row
                    // cannot be saved without a principal.
                    b.HasOne(StringTable.bcoh(612589), StringTable.bcoh(607589))
                        .WithMany(StringTable.bcoh(608045))
                        .HasForeignKey(StringTable.bcoh(608244))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Confirms the reference navigation that HasOne just created. It must come
                    // after that call, because naming a navigation that does not exist yet makes
                    // model building throw.
                    b.Navigation(StringTable.bcoh(607589));
                });

            modelBuilder.Entity(StringTable.bcoh(322712), b =>
                {
                    // The cascade here is enforced by the database itself, so these rows are
                    // removed even when they were never loaded into the context.
                    b.HasOne(StringTable.bcoh(606620), StringTable.bcoh(607033))
                        .WithMany(StringTable.bcoh(606987))
                        .HasForeignKey(StringTable.bcoh(607162))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(607033));
                });

            modelBuilder.Entity(StringTable.bcoh(323195), b =>
                {
                    // Three optional relationships, and all three WithMany calls pass the same
                    // argument. Without IsRequired their foreign keys stay nullable, and without
                    // OnDelete EF Core uses ClientSetNull. ClientSetNull nulls the key only on
                    // tracked dependents and gives the database constraint no cascade, so deleting
                    // a principal still referenced by untracked rows fails.
                    b.HasOne(StringTable.bcoh(606909), StringTable.bcoh(609397))
                        .WithMany(StringTable.bcoh(609351))
                        .HasForeignKey(StringTable.bcoh(608903));

                    b.HasOne(StringTable.bcoh(608916), StringTable.bcoh(619818))
                        .WithMany(StringTable.bcoh(609351))
                        .HasForeignKey(StringTable.bcoh(619797));

                    b.HasOne(StringTable.bcoh(620479), StringTable.bcoh(620132))
                        .WithMany(StringTable.bcoh(609351))
                        .HasForeignKey(StringTable.bcoh(619420));

                    b.Navigation(StringTable.bcoh(609397));

                    b.Navigation(StringTable.bcoh(619818));

                    b.Navigation(StringTable.bcoh(620132));
                });

            modelBuilder.Entity(StringTable.bcoh(267611), b =>
                {
                    // A required, cascading relationship. Because the key cannot be null, EF Core
                    // also deletes a tracked dependent that is removed from its principal's
                    // collection, rather than orphaning it.
                    b.HasOne(StringTable.bcoh(619230), StringTable.bcoh(619136))
                        .WithMany(StringTable.bcoh(622014))
                        .HasForeignKey(StringTable.bcoh(621960))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(619136));
                });

            modelBuilder.Entity(StringTable.bcoh(266287), b =>
                {
                    // WithMany() with no argument means the principal exposes no collection, so
                    // the relationship is reachable only from this side.
                    b.HasOne(StringTable.bcoh(621973), StringTable.bcoh(622427))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(622302))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(622427));
                });

            modelBuilder.Entity(StringTable.bcoh(269705), b =>
                {
                    b.HasOne(StringTable.bcoh(620633), StringTable.bcoh(615549))
                        .WithMany(StringTable.bcoh(614556))
                        .HasForeignKey(StringTable.bcoh(618458))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(615549));
                });

            modelBuilder.Entity(StringTable.bcoh(270282), b =>
                {
                    b.HasOne(StringTable.bcoh(618416), StringTable.bcoh(618082))
                        .WithMany(StringTable.bcoh(616847))
                        .HasForeignKey(StringTable.bcoh(616684))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(618082));
                });

            modelBuilder.Entity(StringTable.bcoh(264610), b =>
                {
                    // HasOne with a null navigation means this entity holds no reference to its
                    // principal. The principal still has the named collection, and the required
                    // key and cascade still apply.
                    b.HasOne(StringTable.bcoh(694117), null)
                        .WithMany(StringTable.bcoh(694042))
                        .HasForeignKey(StringTable.bcoh(694248))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(264973), b =>
                {
                    // Two required, cascading relationships for the composite-keyed entity. A row
                    // here needs both principals and is removed when either is deleted.
                    b.HasOne(StringTable.bcoh(694175), StringTable.bcoh(692814))
                        .WithMany(StringTable.bcoh(695483))
                        .HasForeignKey(StringTable.bcoh(696127))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(696304), StringTable.bcoh(694439))
                        .WithMany(StringTable.bcoh(689326))
                        .HasForeignKey(StringTable.bcoh(691666))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Both reference navigations are confirmed only after both HasOne calls above
                    // have created them.
                    b.Navigation(StringTable.bcoh(694439));

                    b.Navigation(StringTable.bcoh(692814));
                });

            modelBuilder.Entity(StringTable.bcoh(275806), b =>
                {
                    b.HasOne(StringTable.bcoh(691589), null)
                        .WithMany(StringTable.bcoh(691455))
                        .HasForeignKey(StringTable.bcoh(691410))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(275596), b =>
                {
                    b.HasOne(StringTable.bcoh(691369), StringTable.bcoh(691762))
                        .WithMany(StringTable.bcoh(691767))
                        .HasForeignKey(StringTable.bcoh(691712))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(691762));
                });

            modelBuilder.Entity(StringTable.bcoh(274742), b =>
                {
                    // Required, cascading parent for the thirty-property entity. Its six further
                    // navigations are named in a block near the end, once every relationship
                    // exists.
                    b.HasOne(StringTable.bcoh(691194), StringTable.bcoh(701562))
                        .WithMany(StringTable.bcoh(702442))
                        .HasForeignKey(StringTable.bcoh(702436))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(701562));
                });

            modelBuilder.Entity(StringTable.bcoh(275317), b =>
                {
                    b.HasOne(StringTable.bcoh(702392), StringTable.bcoh(703752))
                        .WithMany(StringTable.bcoh(703981))
                        .HasForeignKey(StringTable.bcoh(703995))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(703752));
                });

            modelBuilder.Entity(StringTable.bcoh(277640), b =>
                {
                    // This relationship is optional: its foreign key is nullable and it takes EF
                    // Core's ClientSetNull default, so the database does not cascade. The
                    // relationship after it is required and cascades.
                    b.HasOne(StringTable.bcoh(704335), StringTable.bcoh(704309))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(704490));

                    b.HasOne(StringTable.bcoh(704505), StringTable.bcoh(704435))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(704385))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(704309));

                    b.Navigation(StringTable.bcoh(704435));
                });

            modelBuilder.Entity(StringTable.bcoh(278352), b =>
                {
                    // Two required, cascading relationships whose WithMany calls pass the same
                    // argument. A row here needs both keys set and is deleted with either
                    // principal.
                    b.HasOne(StringTable.bcoh(704401), StringTable.bcoh(704035))
                        .WithMany(StringTable.bcoh(703256))
                        .HasForeignKey(StringTable.bcoh(703167))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(698324), StringTable.bcoh(699544))
                        .WithMany(StringTable.bcoh(703256))
                        .HasForeignKey(StringTable.bcoh(700264))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(704035));

                    b.Navigation(StringTable.bcoh(699544));
                });

            modelBuilder.Entity(StringTable.bcoh(278503), b =>
                {
                    // Restrict makes the database refuse to delete this first principal while any
                    // row here references it, so those rows must be removed or re-pointed first.
                    // Deletions of the second principal below still cascade to these rows.
                    b.HasOne(StringTable.bcoh(700260), StringTable.bcoh(700203))
                        .WithMany(StringTable.bcoh(700135))
                        .HasForeignKey(StringTable.bcoh(698800))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(698763), StringTable.bcoh(698485))
                        .WithMany(StringTable.bcoh(700135))
                        .HasForeignKey(StringTable.bcoh(699318))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(700203));

                    b.Navigation(StringTable.bcoh(698485));
                });

            modelBuilder.Entity(StringTable.bcoh(278454), b =>
                {
                    b.HasOne(StringTable.bcoh(699291), StringTable.bcoh(698947))
                        .WithMany(StringTable.bcoh(709946))
                        .HasForeignKey(StringTable.bcoh(710126))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(698947));
                });

            modelBuilder.Entity(StringTable.bcoh(278095), b =>
                {
                    // A one-to-one relationship: WithOne names the inverse reference. The
                    // two-argument HasForeignKey names the entity type that holds the foreign key,
                    // because a one-to-one shape does not tell EF Core which side is dependent.
                    b.HasOne(StringTable.bcoh(708798), StringTable.bcoh(711921))
                        .WithOne(StringTable.bcoh(712471))
                        .HasForeignKey(StringTable.bcoh(712645), StringTable.bcoh(710656))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(711921));
                });

            modelBuilder.Entity(StringTable.bcoh(278036), b =>
                {
                    // Another required one-to-one relationship. Deleting the principal row
                    // cascades to the row that holds the key.
                    b.HasOne(StringTable.bcoh(711588), StringTable.bcoh(711282))
                        .WithOne(StringTable.bcoh(711239))
                        .HasForeignKey(StringTable.bcoh(711225), StringTable.bcoh(711409))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(711282));
                });

            modelBuilder.Entity(StringTable.bcoh(276553), b =>
                {
                    b.HasOne(StringTable.bcoh(711412), StringTable.bcoh(705903))
                        .WithOne(StringTable.bcoh(706042))
                        .HasForeignKey(StringTable.bcoh(705922), StringTable.bcoh(706315))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(705903));
                });

            modelBuilder.Entity(StringTable.bcoh(271533), b =>
                {
                    // A required, cascading one-to-one relationship. Each principal may have at
                    // most one dependent row through it.
                    b.HasOne(StringTable.bcoh(706541), StringTable.bcoh(706237))
                        .WithOne(StringTable.bcoh(705443))
                        .HasForeignKey(StringTable.bcoh(707898), StringTable.bcoh(706892))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(706237));
                });

            modelBuilder.Entity(StringTable.bcoh(272239), b =>
                {
                    b.HasOne(StringTable.bcoh(706819), StringTable.bcoh(707000))
                        .WithMany(StringTable.bcoh(706676))
                        .HasForeignKey(StringTable.bcoh(718303))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(707000));
                });

            modelBuilder.Entity(StringTable.bcoh(272174), b =>
                {
                    b.HasOne(StringTable.bcoh(718796), StringTable.bcoh(718443))
                        .WithMany(StringTable.bcoh(718380))
                        .HasForeignKey(StringTable.bcoh(717801))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(718443));
                });

            modelBuilder.Entity(StringTable.bcoh(272359), b =>
                {
                    b.HasOne(StringTable.bcoh(717745), StringTable.bcoh(720375))
                        .WithMany(StringTable.bcoh(720693))
                        .HasForeignKey(StringTable.bcoh(720671))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(720375));
                });

            modelBuilder.Entity(StringTable.bcoh(272292), b =>
                {
                    // A required, cascading parent with no collection pointing back. The reference
                    // navigation is still confirmed below.
                    b.HasOne(StringTable.bcoh(719488), StringTable.bcoh(713959))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(714482))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(713959));
                });

            modelBuilder.Entity(StringTable.bcoh(271097), b =>
                {
                    b.HasOne(StringTable.bcoh(712923), StringTable.bcoh(716772))
                        .WithMany(StringTable.bcoh(716747))
                        .HasForeignKey(StringTable.bcoh(715244))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(716772));
                });

            modelBuilder.Entity(StringTable.bcoh(271021), b =>
                {
                    // Two required, cascading parents whose WithMany calls pass the same argument.
                    // A row needs both foreign keys set and goes away when either parent is
                    // deleted.
                    b.HasOne(StringTable.bcoh(715588), StringTable.bcoh(660881))
                        .WithMany(StringTable.bcoh(660549))
                        .HasForeignKey(StringTable.bcoh(660485))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(660496), StringTable.bcoh(660702))
                        .WithMany(StringTable.bcoh(660549))
                        .HasForeignKey(StringTable.bcoh(660649))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(660881));

                    b.Navigation(StringTable.bcoh(660702));
                });

            modelBuilder.Entity(StringTable.bcoh(273848), b =>
                {
                    b.HasOne(StringTable.bcoh(660646), StringTable.bcoh(661262))
                        .WithMany(StringTable.bcoh(661238))
                        .HasForeignKey(StringTable.bcoh(659939))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(661859), StringTable.bcoh(662444))
                        .WithMany(StringTable.bcoh(662023))
                        .HasForeignKey(StringTable.bcoh(656580))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(661262));

                    b.Navigation(StringTable.bcoh(662444));
                });

            modelBuilder.Entity(StringTable.bcoh(273522), b =>
                {
                    // The first parent has no collection pointing back and the second has one.
                    // Both relationships are required and cascade.
                    b.HasOne(StringTable.bcoh(657058), StringTable.bcoh(655720))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(659161))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(659078), StringTable.bcoh(657783))
                        .WithMany(StringTable.bcoh(657730))
                        .HasForeignKey(StringTable.bcoh(657708))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(655720));

                    b.Navigation(StringTable.bcoh(657783));
                });

            modelBuilder.Entity(StringTable.bcoh(273416), b =>
                {
                    // Three required, cascading parents. A row needs all three keys set to be
                    // saved, and deleting any one of the parents deletes it.
                    b.HasOne(StringTable.bcoh(657896), StringTable.bcoh(670813))
                        .WithMany(StringTable.bcoh(670780))
                        .HasForeignKey(StringTable.bcoh(671333))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(671307), StringTable.bcoh(664584))
                        .WithMany(StringTable.bcoh(670780))
                        .HasForeignKey(StringTable.bcoh(665319))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(665281), StringTable.bcoh(665231))
                        .WithMany(StringTable.bcoh(670780))
                        .HasForeignKey(StringTable.bcoh(665242))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(670813));

                    b.Navigation(StringTable.bcoh(664584));

                    b.Navigation(StringTable.bcoh(665231));
                });

            modelBuilder.Entity(StringTable.bcoh(274355), b =>
                {
                    b.HasOne(StringTable.bcoh(664214), StringTable.bcoh(666962))
                        .WithMany(StringTable.bcoh(677321))
                        .HasForeignKey(StringTable.bcoh(677337))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(666962));
                });

            modelBuilder.Entity(StringTable.bcoh(274125), b =>
                {
                    // An optional relationship with no collection pointing back. Its key may be
                    // null, and under the ClientSetNull default, deleting the principal nulls it
                    // only on tracked rows.
                    b.HasOne(StringTable.bcoh(677036), StringTable.bcoh(676320))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(676350));

                    b.Navigation(StringTable.bcoh(676320));
                });

            modelBuilder.Entity(StringTable.bcoh(284244), b =>
                {
                    // A relationship with no navigation on either side: HasOne gets null and
                    // WithMany gets nothing. It exists only as a foreign key and its constraint,
                    // which is still required and cascading.
                    b.HasOne(StringTable.bcoh(676341), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(676246))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(284191), b =>
                {
                    b.HasOne(StringTable.bcoh(675949), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(675884))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(282648), b =>
                {
                    b.HasOne(StringTable.bcoh(676681), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(679254))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(282840), b =>
                {
                    // Two required, cascading relationships with no navigations, one to each
                    // principal, so a row goes away when either principal is deleted.
                    b.HasOne(StringTable.bcoh(679165), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(679074))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(679097), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(679791))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(285913), b =>
                {
                    b.HasOne(StringTable.bcoh(679581), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(672127))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(285842), b =>
                {
                    b.HasOne(StringTable.bcoh(672058), StringTable.bcoh(672231))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(672213))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(672231));
                });

            modelBuilder.Entity(StringTable.bcoh(284880), b =>
                {
                    // The first relationship is optional and uses the ClientSetNull default; the
                    // second is required and cascades. Neither principal has a collection pointing
                    // back.
                    b.HasOne(StringTable.bcoh(672329), StringTable.bcoh(672256))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(674826));

                    b.HasOne(StringTable.bcoh(674136), StringTable.bcoh(674809))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(685591))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(672256));

                    b.Navigation(StringTable.bcoh(674809));
                });

            modelBuilder.Entity(StringTable.bcoh(284830), b =>
                {
                    b.HasOne(StringTable.bcoh(685762), StringTable.bcoh(685700))
                        .WithMany(StringTable.bcoh(685714))
                        .HasForeignKey(StringTable.bcoh(687349))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(685700));
                });

            modelBuilder.Entity(StringTable.bcoh(285239), b =>
                {
                    // Like the block above: one optional link and one required, cascading link,
                    // and both navigations are confirmed after both HasOne calls.
                    b.HasOne(StringTable.bcoh(686217), StringTable.bcoh(686768))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(681340));

                    b.HasOne(StringTable.bcoh(681285), StringTable.bcoh(681449))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(681471))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(686768));

                    b.Navigation(StringTable.bcoh(681449));
                });

            modelBuilder.Entity(StringTable.bcoh(285377), b =>
                {
                    b.HasOne(StringTable.bcoh(680981), StringTable.bcoh(683304))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(683509))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(683304));
                });

            modelBuilder.Entity(StringTable.bcoh(279909), b =>
                {
                    b.HasOne(StringTable.bcoh(683416), StringTable.bcoh(683015))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(758937))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(683015));
                });

            modelBuilder.Entity(StringTable.bcoh(279869), b =>
                {
                    b.HasOne(StringTable.bcoh(758522), StringTable.bcoh(761125))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(760365))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(761125));
                });

            // Blocks that only name navigations start here. Each must name a navigation that a
            // relationship above already created, which is why they come after every relationship
            // block.
            modelBuilder.Entity(StringTable.bcoh(322776), b =>
                {
                    b.Navigation(StringTable.bcoh(755624));
                });

            modelBuilder.Entity(StringTable.bcoh(323195), b =>
                {
                    b.Navigation(StringTable.bcoh(755305));
                });

            modelBuilder.Entity(StringTable.bcoh(323211), b =>
                {
                    b.Navigation(StringTable.bcoh(754005));
                });

            modelBuilder.Entity(StringTable.bcoh(267611), b =>
                {
                    b.Navigation(StringTable.bcoh(754084));
                });

            // Two navigations for an entity that configures no relationship in its own blocks, so
            // each must be an end of a relationship configured from another entity.
            modelBuilder.Entity(StringTable.bcoh(268111), b =>
                {
                    b.Navigation(StringTable.bcoh(756822));

                    b.Navigation(StringTable.bcoh(756736));
                });

            modelBuilder.Entity(StringTable.bcoh(270282), b =>
                {
                    b.Navigation(StringTable.bcoh(756742));

                    b.Navigation(StringTable.bcoh(757252));

                    b.Navigation(StringTable.bcoh(757485));
                });

            // Four navigations for an entity with no relationship of its own. Renaming one
            // requires the matching inverse argument in some other relationship block to change
            // with it.
            modelBuilder.Entity(StringTable.bcoh(263313), b =>
                {
                    b.Navigation(StringTable.bcoh(756619));

                    b.Navigation(StringTable.bcoh(756331));

                    b.Navigation(StringTable.bcoh(756351));

                    b.Navigation(StringTable.bcoh(766962));
                });

            modelBuilder.Entity(StringTable.bcoh(262551), b =>
                {
                    b.Navigation(StringTable.bcoh(769016));
                });

            modelBuilder.Entity(StringTable.bcoh(274742), b =>
                {
                    // Six navigations for the thirty-property entity, in addition to the reference
                    // that its own relationship block already confirmed.
                    b.Navigation(StringTable.bcoh(768975));

                    b.Navigation(StringTable.bcoh(768989));

                    b.Navigation(StringTable.bcoh(763156));

                    b.Navigation(StringTable.bcoh(763391));

                    b.Navigation(StringTable.bcoh(763568));

                    b.Navigation(StringTable.bcoh(763549));
                });

            modelBuilder.Entity(StringTable.bcoh(275390), b =>
                {
                    // Twelve navigations for an entity that configures no relationship itself, so
                    // all twelve are ends of relationships configured from other entities.
                    b.Navigation(StringTable.bcoh(761942));

                    b.Navigation(StringTable.bcoh(762027));

                    b.Navigation(StringTable.bcoh(765077));

                    b.Navigation(StringTable.bcoh(765672));

                    b.Navigation(StringTable.bcoh(764025));

                    b.Navigation(StringTable.bcoh(764824));

                    b.Navigation(StringTable.bcoh(764497));

                    b.Navigation(StringTable.bcoh(775251));

                    b.Navigation(StringTable.bcoh(775205));

                    b.Navigation(StringTable.bcoh(775174));

                    b.Navigation(StringTable.bcoh(775411));

                    b.Navigation(StringTable.bcoh(775364));
                });

            modelBuilder.Entity(StringTable.bcoh(272359), b =>
                {
                    b.Navigation(StringTable.bcoh(774620));

                    b.Navigation(StringTable.bcoh(777760));
                });

            modelBuilder.Entity(StringTable.bcoh(271097), b =>
                {
                    b.Navigation(StringTable.bcoh(771178));

                    b.Navigation(StringTable.bcoh(771321));

                    b.Navigation(StringTable.bcoh(771267));
                });

            modelBuilder.Entity(StringTable.bcoh(273522), b =>
                {
                    b.Navigation(StringTable.bcoh(771243));
                });
#pragma warning restore 612, 618
        }
    }
}
