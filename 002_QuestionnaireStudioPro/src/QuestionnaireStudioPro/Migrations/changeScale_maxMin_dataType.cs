/*
 * Changes the MaxScaleValue and MinScaleValue columns of the QuestionFeatures table from int to
 * float, and changes them back on rollback. It is one EF Core migration for a PostgreSQL database
 * reached through the Npgsql provider. Up and Down are the only methods that issue schema changes:
 * the migrator calls Up when applying this migration and Down when reverting it, so each must undo
 * the other. BuildTargetModel rebuilds the complete model as it stands once Up has run: first
 * global annotations, then each entity with its properties, keys and indexes, and last the
 * relationships between entities. Every entity, property, index, table and navigation name inside
 * BuildTargetModel comes from a StringTable.bcoh call with an integer key rather than a literal.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to ApplicationDbContext, so the migrations
    /// tooling applies it only when that context is targeted. The Migration attribute gives the id
    /// that orders it among the other migrations of the same context. The migrator applies pending
    /// migrations in ascending id order and records each applied id in the history table, so
    /// changing the id makes the migration look new.
    /// </summary>
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20190529131517_changeScale_maxMin_dataType")]
    public class changeScale_maxMin_dataType : Migration
    {
        /// <summary>
        /// Runs two independent column alterations in the order written. It changes only the column
        /// type: the table, column names and the NOT NULL constraint stay the same. Existing rows
        /// are converted in place by the database, so no data is copied out and back. If either
        /// statement fails, the migrator does not record this migration as applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Turns MaxScaleValue from int into float, which Npgsql maps to the PostgreSQL real
            // type. oldClrType tells the provider what the column held before, so it can emit a
            // type change rather than a new column. nullable: false keeps NOT NULL, so existing
            // rows need no default. Real keeps about 24 bits of precision: an int such as 16777217
            // is stored as 16777216, while ordinary scale bounds such as 1, 5 or 100 convert
            // exactly.
            migrationBuilder.AlterColumn<float>(
                name: "MaxScaleValue",
                table: "QuestionFeatures",
                nullable: false,
                oldClrType: typeof(int));

            // Applies the same int-to-float change to MinScaleValue, so both ends of the range
            // share one type. A float maximum compared with an int minimum (or the reverse) would
            // then need a conversion in every query that uses both. Like the maximum, it stays NOT
            // NULL.
            migrationBuilder.AlterColumn<float>(
                name: "MinScaleValue",
                table: "QuestionFeatures",
                nullable: false,
                oldClrType: typeof(int));
        }

        /// <summary>
        /// Reverses Up column by column, restoring both scale columns to int with NOT NULL kept.
        /// This is what the migrator runs when the database is rolled back to the migration before
        /// this one. Any values written while the columns were float go through the narrowing
        /// conversion below.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Turns MaxScaleValue back from real into int. An integer column cannot keep a
            // fractional part, so a stored 4.5 does not survive as 4.5. A stored value outside the
            // int range cannot be represented, and the ALTER statement fails for the whole table,
            // leaving Down unfinished.
            migrationBuilder.AlterColumn<int>(
                name: "MaxScaleValue",
                table: "QuestionFeatures",
                nullable: false,
                oldClrType: typeof(float));

            // The same real-to-int conversion for MinScaleValue, with the same loss of fractions
            // and the same failure on out-of-range values. It runs after the maximum column has
            // already been converted.
            migrationBuilder.AlterColumn<int>(
                name: "MinScaleValue",
                table: "QuestionFeatures",
                nullable: false,
                oldClrType: typeof(float));
        }

        /// <summary>
        /// Builds, through the model builder API, the full model this migration leads to. Every
        /// entity is named by string and each property by string plus CLR type, so this code needs
        /// no entity classes to compile. The method does not touch the database. EF reads it as the
        /// target state of this migration, for instance by passing it to the SQL generator together
        /// with Up's operations, so it has to agree with the schema that Up leaves behind.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets model-wide annotations before any entity is declared. The SerialColumn value is
            // the Npgsql value-generation strategy. With it, each integer key marked
            // ValueGeneratedOnAdd below becomes a serial column, and the database fills the key on
            // insert. The long key further down becomes a bigserial column in the same way.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(429029), StringTable.bcoh(428969))
                .HasAnnotation(StringTable.bcoh(438463), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(439154), StringTable.bcoh(441362))
                .HasAnnotation(StringTable.bcoh(441588), 63);

            // Declares an entity with an int key generated on add. Because of the SerialColumn
            // strategy, inserts leave the key to the database, and EF reads back the assigned
            // value. Its three Guid properties have no index and take part in no relationship
            // declared in this method.
            modelBuilder.Entity(StringTable.bcoh(440558), b =>
                {
                    b.Property<int>(StringTable.bcoh(399669))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(399765));

                    b.Property<bool>(StringTable.bcoh(394626));

                    b.Property<bool>(StringTable.bcoh(394833));

                    b.Property<Guid>(StringTable.bcoh(393492));

                    b.Property<string>(StringTable.bcoh(393701));

                    b.Property<Guid>(StringTable.bcoh(393712));

                    b.Property<Guid>(StringTable.bcoh(393719));

                    // Declares a single-column primary key. PostgreSQL creates a unique index for
                    // it, so lookups by this key need no separate HasIndex.
                    b.HasKey(StringTable.bcoh(399669));

                    b.ToTable(StringTable.bcoh(393994));
                });

            // Declares an entity whose Guid key is generated on add. For Guid keys EF creates the
            // value on the client when the entity is tracked for insert, not in the database, so
            // the key is known before SaveChanges runs.
            modelBuilder.Entity(StringTable.bcoh(440455), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(394227))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(394191));

                    b.Property<string>(StringTable.bcoh(394204));

                    b.Property<int>(StringTable.bcoh(394196));

                    b.Property<string>(StringTable.bcoh(394156));

                    b.Property<Guid>(StringTable.bcoh(396716));

                    b.Property<string>(StringTable.bcoh(396826));

                    b.Property<string>(StringTable.bcoh(397042));

                    b.Property<string>(StringTable.bcoh(406426));

                    b.Property<string>(StringTable.bcoh(409574));

                    b.Property<int>(StringTable.bcoh(407987));

                    b.HasKey(StringTable.bcoh(394227));

                    // Indexes a Guid property of this entity. The cascade relationship declared
                    // for this entity after all entity blocks uses an indexed column, so deleting
                    // a principal can locate dependent rows without a full table scan.
                    b.HasIndex(StringTable.bcoh(396716));

                    b.ToTable(StringTable.bcoh(407963));
                });

            modelBuilder.Entity(StringTable.bcoh(441162), b =>
                {
                    // Another serial int key entity with one indexed Guid property, later used by
                    // a cascading relationship. Its two string properties have no length limit, so
                    // they map to unbounded text.
                    b.Property<int>(StringTable.bcoh(407647))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(407610));

                    b.Property<string>(StringTable.bcoh(407561));

                    b.Property<string>(StringTable.bcoh(407582));

                    b.HasKey(StringTable.bcoh(407647));

                    b.HasIndex(StringTable.bcoh(407610));

                    b.ToTable(StringTable.bcoh(402830));
                });

            modelBuilder.Entity(StringTable.bcoh(435488), b =>
                {
                    // Declares an entity keyed by a string marked as generated on add, with one
                    // further string property. The key is a plain string column, not a serial one,
                    // because SerialColumn applies only to integer keys.
                    b.Property<string>(StringTable.bcoh(403070))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(403011));

                    b.HasKey(StringTable.bcoh(403070));

                    b.ToTable(StringTable.bcoh(402987));
                });

            // Declares the widest entity in the model. It combines a string key, a concurrency
            // token, three nullable int columns that each get an index, several length-limited
            // strings and a named unique index. Non-nullable value types here (int, bool,
            // DateTime) become NOT NULL columns. Strings without IsRequired stay nullable.
            modelBuilder.Entity(StringTable.bcoh(436063), b =>
                {
                    b.Property<string>(StringTable.bcoh(403196))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(403116));

                    b.Property<string>(StringTable.bcoh(401953));

                    // A nullable int maps to a nullable integer column. A row can therefore hold
                    // NULL here, unlike the plain int properties above.
                    b.Property<int?>(StringTable.bcoh(401974));

                    // Marks this string as a concurrency token. EF adds its original value to the
                    // WHERE clause of each UPDATE and DELETE for the row. If another writer has
                    // changed it since the row was read, no row matches, and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting.
                    b.Property<string>(StringTable.bcoh(401946))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.bcoh(402057));

                    b.Property<DateTime>(StringTable.bcoh(405255));

                    b.Property<DateTime>(StringTable.bcoh(405397));

                    b.Property<string>(StringTable.bcoh(405117));

                    // HasMaxLength(256) makes this a varchar(256) column, not text. Writing a
                    // longer string fails in PostgreSQL instead of being cut to length.
                    b.Property<string>(StringTable.bcoh(405199))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(403753));

                    b.Property<string>(StringTable.bcoh(404005));

                    b.Property<string>(StringTable.bcoh(404020));

                    b.Property<string>(StringTable.bcoh(404190));

                    b.Property<string>(StringTable.bcoh(414768));

                    b.Property<string>(StringTable.bcoh(413831));

                    b.Property<string>(StringTable.bcoh(414565));

                    b.Property<bool>(StringTable.bcoh(416910));

                    b.Property<bool>(StringTable.bcoh(416923));

                    b.Property<string>(StringTable.bcoh(416919));

                    b.Property<string>(StringTable.bcoh(417648));

                    b.Property<string>(StringTable.bcoh(417531));

                    b.Property<bool>(StringTable.bcoh(417476));

                    // A nullable DateTimeOffset. It is the only offset-aware timestamp in this
                    // entity; the DateTime properties above are non-nullable and carry no offset.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(416536));

                    b.Property<string>(StringTable.bcoh(410226))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(410290))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(410264));

                    b.Property<string>(StringTable.bcoh(412890));

                    b.Property<bool>(StringTable.bcoh(412803));

                    b.Property<string>(StringTable.bcoh(413544));

                    b.Property<string>(StringTable.bcoh(412182));

                    b.Property<string>(StringTable.bcoh(423839));

                    b.Property<int?>(StringTable.bcoh(423528));

                    b.Property<string>(StringTable.bcoh(423521));

                    b.Property<string>(StringTable.bcoh(423548));

                    b.Property<string>(StringTable.bcoh(423513));

                    b.Property<string>(StringTable.bcoh(423509));

                    b.Property<string>(StringTable.bcoh(422356));

                    b.Property<string>(StringTable.bcoh(425301));

                    b.Property<bool>(StringTable.bcoh(425271));

                    b.Property<string>(StringTable.bcoh(424828));

                    b.Property<string>(StringTable.bcoh(424743))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(419490));

                    b.Property<string>(StringTable.bcoh(417931));

                    b.HasKey(StringTable.bcoh(403196));

                    b.HasIndex(StringTable.bcoh(401974));

                    b.HasIndex(StringTable.bcoh(402057));

                    // A non-unique index with an explicit name, so the database object is named by
                    // this string rather than by EF's default naming convention. Duplicate values
                    // in this column are allowed.
                    b.HasIndex(StringTable.bcoh(410226))
                        .HasName(StringTable.bcoh(418663));

                    // A unique, explicitly named index. Inserting a second row with the same value
                    // fails. This column is a nullable string with a 256 limit, and PostgreSQL
                    // unique indexes treat NULLs as distinct, so many rows may leave it empty.
                    b.HasIndex(StringTable.bcoh(410290))
                        .IsUnique()
                        .HasName(StringTable.bcoh(418627));

                    // Indexes the third nullable int column. Each of the three nullable ints has
                    // its own single-column index, so lookups by any one of them use an index.
                    b.HasIndex(StringTable.bcoh(423528));

                    b.ToTable(StringTable.bcoh(418600));
                });

            // A small entity with a serial int key and three unbounded string columns. It has no
            // indexes beyond the key and appears in no relationship configured in this method.
            modelBuilder.Entity(StringTable.bcoh(435973), b =>
                {
                    b.Property<int>(StringTable.bcoh(421712))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(420179));

                    b.Property<string>(StringTable.bcoh(419896));

                    b.Property<string>(StringTable.bcoh(420850));

                    b.HasKey(StringTable.bcoh(421712));

                    b.ToTable(StringTable.bcoh(420826));
                });

            // Serial key, a bool, a string and an int with its own index. A cascading relationship
            // later in this method also configures this entity.
            modelBuilder.Entity(StringTable.bcoh(434652), b =>
                {
                    b.Property<int>(StringTable.bcoh(420752))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(420456));

                    b.Property<string>(StringTable.bcoh(420475));

                    b.Property<int>(StringTable.bcoh(420464));

                    b.HasKey(StringTable.bcoh(420752));

                    b.HasIndex(StringTable.bcoh(420464));

                    b.ToTable(StringTable.bcoh(496850));
                });

            // A minimal entity with a serial key, one bool and one string, and no indexes apart
            // from the primary key.
            modelBuilder.Entity(StringTable.bcoh(434301), b =>
                {
                    b.Property<int>(StringTable.bcoh(497608))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(497244));

                    b.Property<string>(StringTable.bcoh(495677));

                    b.HasKey(StringTable.bcoh(497608));

                    b.ToTable(StringTable.bcoh(496597));
                });

            // A wide entity with a serial key, several int, DateTime and bool columns and no
            // secondary index. Lookups by any column other than the key scan the table.
            modelBuilder.Entity(StringTable.bcoh(434362), b =>
                {
                    b.Property<int>(StringTable.bcoh(496342))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(498988));

                    b.Property<string>(StringTable.bcoh(498862));

                    b.Property<string>(StringTable.bcoh(499531));

                    b.Property<DateTime>(StringTable.bcoh(499710));

                    b.Property<string>(StringTable.bcoh(499659));

                    b.Property<bool>(StringTable.bcoh(499655));

                    b.Property<bool>(StringTable.bcoh(499664));

                    b.Property<bool>(StringTable.bcoh(499628));

                    b.Property<string>(StringTable.bcoh(499640));

                    b.Property<int>(StringTable.bcoh(499339));

                    b.Property<string>(StringTable.bcoh(492932));

                    b.Property<DateTime>(StringTable.bcoh(492609));

                    b.Property<string>(StringTable.bcoh(493077));

                    b.Property<string>(StringTable.bcoh(495550));

                    b.Property<int>(StringTable.bcoh(495517));

                    b.Property<string>(StringTable.bcoh(495214));

                    b.Property<string>(StringTable.bcoh(495146));

                    b.Property<string>(StringTable.bcoh(495232));

                    b.HasKey(StringTable.bcoh(496342));

                    b.ToTable(StringTable.bcoh(494184));
                });

            // Serial key, two strings and two non-nullable ints that are not indexed. No
            // relationship in this method targets or starts from this entity.
            modelBuilder.Entity(StringTable.bcoh(435045), b =>
                {
                    b.Property<int>(StringTable.bcoh(494145))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(494140));

                    b.Property<string>(StringTable.bcoh(494097));

                    b.Property<int>(StringTable.bcoh(505323));

                    b.Property<int>(StringTable.bcoh(505694));

                    b.HasKey(StringTable.bcoh(494145));

                    b.ToTable(StringTable.bcoh(505683));
                });

            // A Guid key generated on add on the client, plus a Guid with an index. This entity is
            // later the dependent side of a cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(437672), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(505832))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(505828));

                    b.Property<int>(StringTable.bcoh(505401));

                    b.Property<string>(StringTable.bcoh(505534));

                    b.HasKey(StringTable.bcoh(505832));

                    b.HasIndex(StringTable.bcoh(505828));

                    b.ToTable(StringTable.bcoh(505523));
                });

            // A Guid key generated on add, with text, int and Guid columns. Only the last Guid has
            // an index; this entity is later the dependent in a cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(437812), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(507337))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(507689));

                    b.Property<string>(StringTable.bcoh(506037));

                    b.Property<string>(StringTable.bcoh(506735));

                    b.Property<int>(StringTable.bcoh(506740));

                    b.Property<Guid>(StringTable.bcoh(506692));

                    b.Property<string>(StringTable.bcoh(501220));

                    b.Property<string>(StringTable.bcoh(500885));

                    b.HasKey(StringTable.bcoh(507337));

                    b.HasIndex(StringTable.bcoh(506692));

                    b.ToTable(StringTable.bcoh(501613));
                });

            // A Guid key generated on add, two DateTime columns and four further Guid properties.
            // Only one of those Guids has an index; the others are plain uuid columns with no
            // index.
            modelBuilder.Entity(StringTable.bcoh(436690), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(501623))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(500219));

                    b.Property<string>(StringTable.bcoh(500175));

                    b.Property<Guid>(StringTable.bcoh(500179));

                    b.Property<string>(StringTable.bcoh(500332));

                    b.Property<Guid>(StringTable.bcoh(503086));

                    b.Property<Guid>(StringTable.bcoh(503275));

                    b.Property<DateTime>(StringTable.bcoh(503241));

                    b.Property<Guid>(StringTable.bcoh(502213));

                    b.HasKey(StringTable.bcoh(501623));

                    b.HasIndex(StringTable.bcoh(503275));

                    b.ToTable(StringTable.bcoh(502186));
                });

            // Declares the one byte[] property in the model, which Npgsql maps to bytea. The rest
            // of the entity combines a client-generated Guid key with DateTime, bool and text
            // columns.
            modelBuilder.Entity(StringTable.bcoh(436626), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(502773))
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>(StringTable.bcoh(513158));

                    b.Property<bool>(StringTable.bcoh(513891));

                    b.Property<DateTime>(StringTable.bcoh(513876));

                    b.Property<string>(StringTable.bcoh(512173));

                    b.Property<string>(StringTable.bcoh(512635));

                    b.Property<DateTime>(StringTable.bcoh(512760));

                    b.Property<DateTime>(StringTable.bcoh(512687));

                    b.Property<string>(StringTable.bcoh(515324));

                    b.HasKey(StringTable.bcoh(502773));

                    b.ToTable(StringTable.bcoh(515313));
                });

            // The only long key in the model. With the SerialColumn strategy it becomes a
            // bigserial column, so the sequence can exceed the int limit of 2147483647 without
            // overflowing the key.
            modelBuilder.Entity(StringTable.bcoh(449600), b =>
                {
                    b.Property<long>(StringTable.bcoh(515214))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(509755));

                    b.Property<string>(StringTable.bcoh(509708));

                    b.Property<bool>(StringTable.bcoh(508260));

                    b.Property<DateTime>(StringTable.bcoh(508227));

                    b.Property<string>(StringTable.bcoh(508252));

                    b.Property<string>(StringTable.bcoh(508707));

                    b.Property<string>(StringTable.bcoh(508731));

                    b.Property<string>(StringTable.bcoh(508925));

                    b.HasKey(StringTable.bcoh(515214));

                    b.ToTable(StringTable.bcoh(511125));
                });

            // Serial int key with text and one DateTime column. It has no secondary indexes.
            modelBuilder.Entity(StringTable.bcoh(449599), b =>
                {
                    b.Property<int>(StringTable.bcoh(511865))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(511802));

                    b.Property<DateTime>(StringTable.bcoh(511914));

                    b.Property<string>(StringTable.bcoh(511680));

                    b.Property<string>(StringTable.bcoh(510193));

                    b.HasKey(StringTable.bcoh(511865));

                    b.ToTable(StringTable.bcoh(521333));
                });

            // Serial int key with text, two bool and three DateTime columns. None of them is
            // indexed.
            modelBuilder.Entity(StringTable.bcoh(450290), b =>
                {
                    b.Property<int>(StringTable.bcoh(521296))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(521232));

                    b.Property<string>(StringTable.bcoh(522079));

                    b.Property<DateTime>(StringTable.bcoh(522019));

                    b.Property<string>(StringTable.bcoh(521156));

                    b.Property<bool>(StringTable.bcoh(523464));

                    b.Property<bool>(StringTable.bcoh(523955));

                    b.Property<string>(StringTable.bcoh(522547));

                    b.Property<string>(StringTable.bcoh(522273));

                    b.Property<DateTime>(StringTable.bcoh(517693));

                    b.Property<DateTime>(StringTable.bcoh(517028));

                    b.Property<string>(StringTable.bcoh(519402));

                    b.Property<int>(StringTable.bcoh(518885));

                    b.HasKey(StringTable.bcoh(521296));

                    b.ToTable(StringTable.bcoh(518855));
                });

            // The smallest entity: a serial key and one string.
            modelBuilder.Entity(StringTable.bcoh(443507), b =>
                {
                    b.Property<int>(StringTable.bcoh(466157))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(466454));

                    b.HasKey(StringTable.bcoh(466157));

                    b.ToTable(StringTable.bcoh(465039));
                });

            // Serial key and two strings. The first int has an index, and a later relationship for
            // this entity that names no navigation cascades deletes into it.
            modelBuilder.Entity(StringTable.bcoh(443413), b =>
                {
                    b.Property<int>(StringTable.bcoh(465720))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(465719));

                    b.Property<string>(StringTable.bcoh(461135));

                    b.Property<int>(StringTable.bcoh(461413));

                    b.Property<int>(StringTable.bcoh(461428));

                    b.HasKey(StringTable.bcoh(465720));

                    b.HasIndex(StringTable.bcoh(461413));

                    b.ToTable(StringTable.bcoh(461388));
                });

            // An entity without a generated key whose identity is the pair of its two ints. Both
            // values must be supplied before insert, and a repeated pair is rejected by the
            // primary key.
            modelBuilder.Entity(StringTable.bcoh(443983), b =>
                {
                    b.Property<int>(StringTable.bcoh(474623));

                    b.Property<int>(StringTable.bcoh(467390));

                    // In a composite key the column order matters. The primary key index serves
                    // lookups on the first column or on both, but not on the second column alone.
                    b.HasKey(StringTable.bcoh(474623), StringTable.bcoh(467390));

                    // Gives the second key column its own index, because the composite primary key
                    // index cannot serve lookups that filter only on that column.
                    b.HasIndex(StringTable.bcoh(467390));

                    b.ToTable(StringTable.bcoh(467637));
                });

            // Serial key, a string and two ints, with an index on the first int. That int column
            // is used by a cascading relationship that names no navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(444148), b =>
                {
                    b.Property<int>(StringTable.bcoh(470317))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(470322));

                    b.Property<int>(StringTable.bcoh(470489));

                    b.Property<int>(StringTable.bcoh(470480));

                    b.HasKey(StringTable.bcoh(470317));

                    b.HasIndex(StringTable.bcoh(470489));

                    b.ToTable(StringTable.bcoh(470431));
                });

            // Serial key with an indexed int and a string. The indexed column supports a cascading
            // relationship later in this method.
            modelBuilder.Entity(StringTable.bcoh(442760), b =>
                {
                    b.Property<int>(StringTable.bcoh(469005))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(469247));

                    b.Property<string>(StringTable.bcoh(469238));

                    b.HasKey(StringTable.bcoh(469005));

                    b.HasIndex(StringTable.bcoh(469247));

                    b.ToTable(StringTable.bcoh(469198));
                });

            // Serial key, four strings and two DateTime columns, without secondary indexes and
            // without relationships in this method.
            modelBuilder.Entity(StringTable.bcoh(442433), b =>
                {
                    b.Property<int>(StringTable.bcoh(469205))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(469156));

                    b.Property<string>(StringTable.bcoh(469998));

                    b.Property<DateTime>(StringTable.bcoh(481250));

                    b.Property<DateTime>(StringTable.bcoh(479555));

                    b.Property<string>(StringTable.bcoh(479532));

                    b.Property<string>(StringTable.bcoh(480008));

                    b.HasKey(StringTable.bcoh(469205));

                    b.ToTable(StringTable.bcoh(482977));
                });

            // A Guid key generated on add, many bool, int and string columns and three float
            // properties, which map to PostgreSQL real like the scale columns that Up converts.
            // One Guid is indexed for a cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(442370), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(482995))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(481597));

                    b.Property<bool>(StringTable.bcoh(481549));

                    b.Property<string>(StringTable.bcoh(481552));

                    b.Property<string>(StringTable.bcoh(481775));

                    b.Property<string>(StringTable.bcoh(481785));

                    b.Property<bool>(StringTable.bcoh(477069));

                    b.Property<bool>(StringTable.bcoh(476679));

                    b.Property<int>(StringTable.bcoh(476869));

                    b.Property<int>(StringTable.bcoh(475208));

                    b.Property<string>(StringTable.bcoh(475136));

                    b.Property<int>(StringTable.bcoh(475845));

                    b.Property<int>(StringTable.bcoh(478799));

                    b.Property<Guid>(StringTable.bcoh(477196));

                    // A non-nullable float, mapped to real. Like the others in this entity, it
                    // stores fractional values with about seven significant decimal digits.
                    b.Property<float>(StringTable.bcoh(477379));

                    b.Property<string>(StringTable.bcoh(477407));

                    b.Property<float>(StringTable.bcoh(477858));

                    b.Property<string>(StringTable.bcoh(477876));

                    b.Property<float>(StringTable.bcoh(488578));

                    b.Property<string>(StringTable.bcoh(488599));

                    b.Property<string>(StringTable.bcoh(489251));

                    b.Property<int>(StringTable.bcoh(488223));

                    b.HasKey(StringTable.bcoh(482995));

                    b.HasIndex(StringTable.bcoh(477196));

                    b.ToTable(StringTable.bcoh(488418));
                });

            // Serial key, two strings and an indexed Guid. The index serves the cascading
            // relationship declared for this entity further down.
            modelBuilder.Entity(StringTable.bcoh(442560), b =>
                {
                    b.Property<int>(StringTable.bcoh(489616))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(490196));

                    b.Property<string>(StringTable.bcoh(483515));

                    b.Property<Guid>(StringTable.bcoh(483504));

                    b.HasKey(StringTable.bcoh(489616));

                    b.HasIndex(StringTable.bcoh(483504));

                    b.ToTable(StringTable.bcoh(486770));
                });

            // A Guid key generated on add, with DateTime, bool, int and text columns. It has no
            // secondary index.
            modelBuilder.Entity(StringTable.bcoh(444761), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(486990))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(486947));

                    b.Property<string>(StringTable.bcoh(562524));

                    b.Property<bool>(StringTable.bcoh(561968));

                    b.Property<DateTime>(StringTable.bcoh(561925));

                    b.Property<string>(StringTable.bcoh(562113));

                    b.Property<string>(StringTable.bcoh(558215));

                    b.Property<string>(StringTable.bcoh(557237));

                    b.Property<string>(StringTable.bcoh(559396));

                    b.Property<int>(StringTable.bcoh(559411));

                    b.Property<bool>(StringTable.bcoh(559373));

                    b.Property<DateTime>(StringTable.bcoh(559336));

                    b.Property<int>(StringTable.bcoh(559353));

                    b.Property<string>(StringTable.bcoh(559973));

                    b.Property<string>(StringTable.bcoh(570860));

                    b.HasKey(StringTable.bcoh(486990));

                    b.ToTable(StringTable.bcoh(571272));
                });

            // Serial key with a string and a Guid that each get their own index. Two relationships
            // configured later for this entity use WithMany with no collection named on the
            // principal side.
            modelBuilder.Entity(StringTable.bcoh(444917), b =>
                {
                    b.Property<int>(StringTable.bcoh(571441))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(571970));

                    b.Property<Guid>(StringTable.bcoh(572125));

                    b.HasKey(StringTable.bcoh(571441));

                    b.HasIndex(StringTable.bcoh(571970));

                    b.HasIndex(StringTable.bcoh(572125));

                    b.ToTable(StringTable.bcoh(572093));
                });

            // A serial key plus an alternate key over a Guid and a required string. Each pair may
            // occur only once. The alternate key also gives other entities a second target their
            // foreign keys could reference.
            modelBuilder.Entity(StringTable.bcoh(444497), b =>
                {
                    b.Property<int>(StringTable.bcoh(566697))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(566239));

                    b.Property<Guid>(StringTable.bcoh(566193));

                    b.Property<string>(StringTable.bcoh(566168))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(566697));

                    // An alternate key becomes a unique constraint on both columns in the listed
                    // order. The string column is IsRequired, so it cannot be NULL, and every row
                    // takes part in the uniqueness check.
                    b.HasAlternateKey(StringTable.bcoh(566193), StringTable.bcoh(566168));

                    // Indexes the string column alone, since the alternate key index leads with
                    // the Guid and does not help lookups by the string only.
                    b.HasIndex(StringTable.bcoh(566168));

                    b.ToTable(StringTable.bcoh(566175));
                });

            // Serial key, an indexed int and an indexed Guid. Both columns are foreign keys of two
            // relationships set up later: one cascades on delete and one restricts.
            modelBuilder.Entity(StringTable.bcoh(444439), b =>
                {
                    b.Property<int>(StringTable.bcoh(565860))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(565882));

                    b.Property<Guid>(StringTable.bcoh(565802));

                    b.HasKey(StringTable.bcoh(565860));

                    b.HasIndex(StringTable.bcoh(565882));

                    b.HasIndex(StringTable.bcoh(565802));

                    b.ToTable(StringTable.bcoh(568757));
                });

            // An entity combining required strings, database defaults and a five-column alternate
            // key. Rows are unique on that combination, not only on the serial key.
            modelBuilder.Entity(StringTable.bcoh(456586), b =>
                {
                    b.Property<int>(StringTable.bcoh(568428))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(568418));

                    b.Property<string>(StringTable.bcoh(568342))
                        .IsRequired();

                    // A Guid generated on add with a database default built by new Guid from a
                    // string. EF leaves out of the INSERT any property of this kind still holding
                    // the CLR default (all-zero Guid), so the column default applies. The string
                    // must parse as a Guid, or the constructor throws while the model is built.
                    b.Property<Guid>(StringTable.bcoh(568545))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(568561)));

                    b.Property<string>(StringTable.bcoh(569013))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(568990))
                        .IsRequired();

                    b.Property<int>(StringTable.bcoh(567318));

                    // An int with database default 0. Because this default matches the CLR
                    // default, a row comes out with 0 whether EF writes the value or leaves the
                    // column to the database.
                    b.Property<int>(StringTable.bcoh(578939))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(580975));

                    // A second Guid with the same string-built default as the one above. Any value
                    // the code sets explicitly is sent with the INSERT and overrides the default.
                    b.Property<Guid>(StringTable.bcoh(580953))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(568561)));

                    b.Property<Guid>(StringTable.bcoh(581562));

                    b.HasKey(StringTable.bcoh(568428));

                    // Unique across five columns, three of them required strings and one a
                    // defaulted Guid. A row whose defaulted Guid is left unset gets the database
                    // default, so two such rows collide unless another of the five columns
                    // differs.
                    b.HasAlternateKey(StringTable.bcoh(568342), StringTable.bcoh(580975), StringTable.bcoh(568545), StringTable.bcoh(569013), StringTable.bcoh(568990));

                    // Indexes one Guid from the alternate key by itself. That column is not first
                    // in the alternate key, so the alternate key index cannot serve lookups on it
                    // alone.
                    b.HasIndex(StringTable.bcoh(580975));

                    b.ToTable(StringTable.bcoh(581506));
                });

            // The Guid key is not marked as generated, so code must set it before insert. An
            // all-zero Guid would be stored as is. This entity is later the dependent side of a
            // one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(456310), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(580384));

                    b.Property<string>(StringTable.bcoh(575169));

                    b.Property<string>(StringTable.bcoh(575192));

                    b.Property<bool>(StringTable.bcoh(575199));

                    b.Property<bool>(StringTable.bcoh(577426));

                    b.HasKey(StringTable.bcoh(580384));

                    b.ToTable(StringTable.bcoh(575545));
                });

            // A large set of bool and string options keyed by a Guid that is not generated. Like
            // the previous entity, it takes part in a one-to-one relationship declared later.
            modelBuilder.Entity(StringTable.bcoh(456445), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(575710));

                    b.Property<int>(StringTable.bcoh(576295));

                    b.Property<bool>(StringTable.bcoh(576223));

                    b.Property<bool>(StringTable.bcoh(587004));

                    b.Property<bool>(StringTable.bcoh(586644));

                    b.Property<bool>(StringTable.bcoh(586432));

                    b.Property<bool>(StringTable.bcoh(583028));

                    b.Property<string>(StringTable.bcoh(584963));

                    b.Property<string>(StringTable.bcoh(585656));

                    b.Property<bool>(StringTable.bcoh(584487));

                    b.Property<string>(StringTable.bcoh(530238));

                    b.Property<string>(StringTable.bcoh(532339));

                    b.Property<string>(StringTable.bcoh(530815));

                    b.Property<bool>(StringTable.bcoh(525984));

                    b.Property<bool>(StringTable.bcoh(524618));

                    b.Property<string>(StringTable.bcoh(524615));

                    // A nullable TimeSpan, which Npgsql maps to interval. NULL stays possible,
                    // unlike the non-nullable value columns around it.
                    b.Property<TimeSpan?>(StringTable.bcoh(525156));

                    b.Property<bool>(StringTable.bcoh(525123));

                    b.Property<string>(StringTable.bcoh(527672));

                    b.Property<string>(StringTable.bcoh(526600));

                    b.Property<bool>(StringTable.bcoh(527171));

                    b.Property<bool>(StringTable.bcoh(538393));

                    b.Property<bool>(StringTable.bcoh(537589));

                    b.Property<bool>(StringTable.bcoh(537530));

                    b.Property<bool>(StringTable.bcoh(537498));

                    b.Property<bool>(StringTable.bcoh(537139));

                    b.Property<bool>(StringTable.bcoh(540523));

                    b.Property<string>(StringTable.bcoh(540482));

                    b.Property<bool>(StringTable.bcoh(539052));

                    b.Property<string>(StringTable.bcoh(538694));

                    b.Property<string>(StringTable.bcoh(538666));

                    b.Property<string>(StringTable.bcoh(539546));

                    b.Property<string>(StringTable.bcoh(539332));

                    b.HasKey(StringTable.bcoh(575710));

                    b.ToTable(StringTable.bcoh(533538));
                });

            // Another not-generated Guid key with a one-to-one relationship later. The long
            // property maps to bigint, so it can hold values beyond the int range.
            modelBuilder.Entity(StringTable.bcoh(456373), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(532686));

                    b.Property<bool>(StringTable.bcoh(532661));

                    b.Property<string>(StringTable.bcoh(536408));

                    b.Property<int>(StringTable.bcoh(536197));

                    b.Property<bool>(StringTable.bcoh(534810));

                    b.Property<long>(StringTable.bcoh(545857));

                    b.Property<string>(StringTable.bcoh(545185));

                    b.Property<string>(StringTable.bcoh(545595));

                    b.HasKey(StringTable.bcoh(532686));

                    b.ToTable(StringTable.bcoh(548827));
                });

            // Serial key, a string and a Guid that has a unique index.
            modelBuilder.Entity(StringTable.bcoh(455132), b =>
                {
                    b.Property<int>(StringTable.bcoh(547073))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(547092));

                    b.Property<Guid>(StringTable.bcoh(547730));

                    b.HasKey(StringTable.bcoh(547073));

                    // The unique index allows at most one row per Guid value. It matches this
                    // entity's one-to-one relationship declared later, where each principal may
                    // have only one dependent.
                    b.HasIndex(StringTable.bcoh(547730))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(541732));
                });

            // Serial key, an int, a string and an indexed Guid. The Guid supports a cascading
            // one-to-many relationship later in this method.
            modelBuilder.Entity(StringTable.bcoh(455396), b =>
                {
                    b.Property<int>(StringTable.bcoh(542462))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(543300));

                    b.Property<Guid>(StringTable.bcoh(554046));

                    b.Property<string>(StringTable.bcoh(554216));

                    b.HasKey(StringTable.bcoh(542462));

                    b.HasIndex(StringTable.bcoh(554046));

                    b.ToTable(StringTable.bcoh(554965));
                });

            // Two nullable DateTime columns that may stay NULL, and an indexed Guid used by a
            // cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(455333), b =>
                {
                    b.Property<int>(StringTable.bcoh(554930))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>(StringTable.bcoh(554908));

                    b.Property<Guid>(StringTable.bcoh(554567));

                    b.Property<DateTime?>(StringTable.bcoh(554583));

                    b.HasKey(StringTable.bcoh(554930));

                    b.HasIndex(StringTable.bcoh(554567));

                    b.ToTable(StringTable.bcoh(554553));
                });

            // Serial key with an indexed int, a bool and a string. The int is indexed for a later
            // cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(458111), b =>
                {
                    b.Property<int>(StringTable.bcoh(556111))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(555441));

                    b.Property<bool>(StringTable.bcoh(555910));

                    b.Property<string>(StringTable.bcoh(550842));

                    b.HasKey(StringTable.bcoh(556111));

                    b.HasIndex(StringTable.bcoh(555441));

                    b.ToTable(StringTable.bcoh(548866));
                });

            // A Guid key generated on add, several Guid and DateTime columns, and one indexed
            // Guid. Its cascading relationship uses WithMany with no collection on the principal
            // side.
            modelBuilder.Entity(StringTable.bcoh(458020), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(552316))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(552901));

                    b.Property<string>(StringTable.bcoh(552914));

                    b.Property<Guid>(StringTable.bcoh(552890));

                    b.Property<Guid>(StringTable.bcoh(551929));

                    b.Property<string>(StringTable.bcoh(551492));

                    b.Property<DateTime>(StringTable.bcoh(627954));

                    b.Property<Guid>(StringTable.bcoh(627921));

                    b.Property<int>(StringTable.bcoh(627660));

                    b.HasKey(StringTable.bcoh(552316));

                    b.HasIndex(StringTable.bcoh(552890));

                    b.ToTable(StringTable.bcoh(630038));
                });

            // A serial key, many string and DateTime columns, and a double mapped to double
            // precision. It has an index on the key column and an index on one Guid.
            modelBuilder.Entity(StringTable.bcoh(458007), b =>
                {
                    b.Property<int>(StringTable.bcoh(630199))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(630151));

                    b.Property<int>(StringTable.bcoh(630172));

                    b.Property<string>(StringTable.bcoh(629865));

                    b.Property<string>(StringTable.bcoh(630715));

                    b.Property<DateTime>(StringTable.bcoh(629444));

                    b.Property<string>(StringTable.bcoh(629418));

                    b.Property<string>(StringTable.bcoh(629412));

                    b.Property<bool>(StringTable.bcoh(629425));

                    b.Property<string>(StringTable.bcoh(623964));

                    b.Property<string>(StringTable.bcoh(623669));

                    b.Property<Guid>(StringTable.bcoh(626086));

                    b.Property<string>(StringTable.bcoh(626102));

                    b.Property<string>(StringTable.bcoh(626052));

                    b.Property<DateTime>(StringTable.bcoh(626071));

                    b.Property<DateTime>(StringTable.bcoh(625671));

                    b.Property<DateTime>(StringTable.bcoh(626246));

                    // Double maps to double precision, which keeps about 15 significant digits,
                    // compared with about 7 for the float columns elsewhere.
                    b.Property<double>(StringTable.bcoh(636846));

                    b.Property<string>(StringTable.bcoh(636855));

                    b.HasKey(StringTable.bcoh(630199));

                    b.HasIndex(StringTable.bcoh(630199));

                    b.HasIndex(StringTable.bcoh(626086));

                    b.ToTable(StringTable.bcoh(635153));
                });

            // Serial key plus an alternate key over a Guid and an int, so each pair appears at
            // most once. Each column also has its own index, because two cascading relationships
            // later use them as foreign keys.
            modelBuilder.Entity(StringTable.bcoh(458249), b =>
                {
                    b.Property<int>(StringTable.bcoh(635364))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(638360));

                    b.Property<string>(StringTable.bcoh(638067));

                    b.Property<DateTime>(StringTable.bcoh(638023));

                    b.Property<double>(StringTable.bcoh(638847));

                    b.Property<Guid>(StringTable.bcoh(637343));

                    b.Property<int>(StringTable.bcoh(637923));

                    b.Property<string>(StringTable.bcoh(632411));

                    b.HasKey(StringTable.bcoh(635364));

                    // The alternate key leads with the Guid, so its unique index also serves
                    // Guid-only lookups. The int still needs the separate index below.
                    b.HasAlternateKey(StringTable.bcoh(637343), StringTable.bcoh(637923));

                    b.HasIndex(StringTable.bcoh(637343));

                    b.HasIndex(StringTable.bcoh(637923));

                    b.ToTable(StringTable.bcoh(632355));
                });

            // Serial key, two strings and a DateTime, with an alternate key over an int and a Guid
            // in that order. The Guid gets a separate index, since it is the trailing key column.
            modelBuilder.Entity(StringTable.bcoh(456930), b =>
                {
                    b.Property<int>(StringTable.bcoh(631785))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(631791));

                    b.Property<string>(StringTable.bcoh(634064));

                    b.Property<DateTime>(StringTable.bcoh(644353));

                    b.Property<Guid>(StringTable.bcoh(644986));

                    b.Property<int>(StringTable.bcoh(643760));

                    b.HasKey(StringTable.bcoh(631785));

                    b.HasAlternateKey(StringTable.bcoh(643760), StringTable.bcoh(644986));

                    b.HasIndex(StringTable.bcoh(644986));

                    b.ToTable(StringTable.bcoh(643716));
                });

            // Serial key with DateTime and string columns, an indexed Guid and an indexed int.
            // Each indexed column is a foreign key of its own cascading relationship below.
            modelBuilder.Entity(StringTable.bcoh(457401), b =>
                {
                    b.Property<int>(StringTable.bcoh(646476))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(646480));

                    b.Property<string>(StringTable.bcoh(646445));

                    b.Property<Guid>(StringTable.bcoh(646292));

                    b.Property<int>(StringTable.bcoh(646998));

                    b.HasKey(StringTable.bcoh(646476));

                    b.HasIndex(StringTable.bcoh(646292));

                    b.HasIndex(StringTable.bcoh(646998));

                    b.ToTable(StringTable.bcoh(646947));
                });

            // Serial key, three Guids, a DateTime and an int, with no index besides the key and no
            // relationship in this method. Queries on the Guids scan the table.
            modelBuilder.Entity(StringTable.bcoh(451916), b =>
                {
                    b.Property<int>(StringTable.bcoh(646938))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(647143));

                    b.Property<DateTime>(StringTable.bcoh(647101));

                    b.Property<Guid>(StringTable.bcoh(646045));

                    b.Property<Guid>(StringTable.bcoh(645727));

                    b.Property<int>(StringTable.bcoh(640224));

                    b.HasKey(StringTable.bcoh(646938));

                    b.ToTable(StringTable.bcoh(640246));
                });

            // Serial key, several strings, two DateTime columns, three bools and an int, with no
            // secondary indexes.
            modelBuilder.Entity(StringTable.bcoh(451842), b =>
                {
                    b.Property<int>(StringTable.bcoh(640940))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(642123));

                    b.Property<string>(StringTable.bcoh(642843));

                    b.Property<DateTime>(StringTable.bcoh(643050));

                    b.Property<DateTime>(StringTable.bcoh(643059));

                    b.Property<string>(StringTable.bcoh(641226));

                    b.Property<bool>(StringTable.bcoh(641908));

                    b.Property<bool>(StringTable.bcoh(641869));

                    b.Property<bool>(StringTable.bcoh(641839));

                    b.Property<string>(StringTable.bcoh(652301));

                    b.Property<string>(StringTable.bcoh(653275));

                    b.Property<int>(StringTable.bcoh(653241));

                    b.HasKey(StringTable.bcoh(640940));

                    b.ToTable(StringTable.bcoh(653246));
                });

            // Serial key, an indexed Guid, a string and two nullable doubles, which may stay NULL
            // when no value is recorded.
            modelBuilder.Entity(StringTable.bcoh(452438), b =>
                {
                    b.Property<int>(StringTable.bcoh(652860))
                        .ValueGeneratedOnAdd();

                    b.Property<double?>(StringTable.bcoh(651720));

                    b.Property<Guid>(StringTable.bcoh(651431));

                    b.Property<string>(StringTable.bcoh(651814));

                    b.Property<double?>(StringTable.bcoh(655313));

                    b.HasKey(StringTable.bcoh(652860));

                    b.HasIndex(StringTable.bcoh(651431));

                    b.ToTable(StringTable.bcoh(655273));
                });

            // Serial key, two DateTime columns, a bool and two strings, one of them indexed. The
            // indexed column is the foreign key of a relationship later that does not set
            // OnDelete.
            modelBuilder.Entity(StringTable.bcoh(451044), b =>
                {
                    b.Property<int>(StringTable.bcoh(654948))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(653418));

                    b.Property<DateTime>(StringTable.bcoh(653395));

                    b.Property<bool>(StringTable.bcoh(653356));

                    b.Property<string>(StringTable.bcoh(653371));

                    b.Property<string>(StringTable.bcoh(648645));

                    b.HasKey(StringTable.bcoh(654948));

                    b.HasIndex(StringTable.bcoh(648645));

                    b.ToTable(StringTable.bcoh(648658));
                });

            // The base entity of a type hierarchy stored in one table. A string key is generated
            // on add. There is a concurrency token, a required discriminator column and a unique,
            // explicitly named index on one of the 256-limited strings.
            modelBuilder.Entity(StringTable.bcoh(451074), b =>
                {
                    b.Property<string>(StringTable.bcoh(648624))
                        .ValueGeneratedOnAdd();

                    // A concurrency token like the one above: SaveChanges compares this column's
                    // original value during each UPDATE and DELETE of a row of this hierarchy.
                    b.Property<string>(StringTable.bcoh(648601))
                        .IsConcurrencyToken();

                    b.Property<string>(StringTable.bcoh(648304))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(648284))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(648385))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(648624));

                    // Named unique index. NULL is allowed repeatedly in PostgreSQL unique indexes,
                    // so the uniqueness applies only to rows with a value.
                    b.HasIndex(StringTable.bcoh(648385))
                        .IsUnique()
                        .HasName(StringTable.bcoh(648367));

                    b.ToTable(StringTable.bcoh(647783));

                    // Sets the required string property as the discriminator, and sets the value
                    // written for rows of this base type itself. EF reads the column when loading
                    // rows to decide which CLR type to build. A row whose value matches no
                    // declared type cannot be materialized.
                    b.HasDiscriminator<string>(StringTable.bcoh(648304)).HasValue(StringTable.bcoh(650656));
                });

            // Serial key with two strings and a required, indexed string. The required string is
            // the foreign key of a cascading relationship later that names no navigation.
            modelBuilder.Entity(StringTable.bcoh(454199), b =>
                {
                    b.Property<int>(StringTable.bcoh(650911))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(649594));

                    b.Property<string>(StringTable.bcoh(649591));

                    b.Property<string>(StringTable.bcoh(649638))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(650911));

                    b.HasIndex(StringTable.bcoh(649638));

                    b.ToTable(StringTable.bcoh(595358));
                });

            // Same shape as the entity above: serial key, two free strings and a required, indexed
            // string used as a foreign key by a later cascade relationship.
            modelBuilder.Entity(StringTable.bcoh(453260), b =>
                {
                    b.Property<int>(StringTable.bcoh(595039))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(595115));

                    b.Property<string>(StringTable.bcoh(595082));

                    b.Property<string>(StringTable.bcoh(593955))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(595039));

                    b.HasIndex(StringTable.bcoh(593955));

                    b.ToTable(StringTable.bcoh(597873));
                });

            // Keyed by two strings together, neither generated. Code must provide both before
            // insert. The required fourth string is indexed for the relationship declared for this
            // entity at the end.
            modelBuilder.Entity(StringTable.bcoh(398512), b =>
                {
                    b.Property<string>(StringTable.bcoh(596555));

                    b.Property<string>(StringTable.bcoh(591045));

                    b.Property<string>(StringTable.bcoh(591057));

                    b.Property<string>(StringTable.bcoh(591013))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(596555), StringTable.bcoh(591045));

                    b.HasIndex(StringTable.bcoh(591013));

                    b.ToTable(StringTable.bcoh(591446));
                });

            // Composite key of two strings with a separate index on the second one. Each part is
            // also a foreign key of its own cascading relationship below.
            modelBuilder.Entity(StringTable.bcoh(399221), b =>
                {
                    b.Property<string>(StringTable.bcoh(591415));

                    b.Property<string>(StringTable.bcoh(591389));

                    b.HasKey(StringTable.bcoh(591415), StringTable.bcoh(591389));

                    b.HasIndex(StringTable.bcoh(591389));

                    b.ToTable(StringTable.bcoh(591380));
                });

            // A three-part string composite key in the listed order. The fourth string is ordinary
            // data. A later cascading relationship for this entity names no navigation.
            modelBuilder.Entity(StringTable.bcoh(397379), b =>
                {
                    b.Property<string>(StringTable.bcoh(591536));

                    b.Property<string>(StringTable.bcoh(593448));

                    b.Property<string>(StringTable.bcoh(592344));

                    b.Property<string>(StringTable.bcoh(592339));

                    b.HasKey(StringTable.bcoh(591536), StringTable.bcoh(593448), StringTable.bcoh(592344));

                    b.ToTable(StringTable.bcoh(592289));
                });

            // A derived entity in a type hierarchy. It adds a string and a bool to the inherited
            // members and states its own table mapping. Its rows are told apart by the value set
            // below.
            modelBuilder.Entity(StringTable.bcoh(397336), b =>
                {
                    b.HasBaseType(StringTable.bcoh(591970));

                    b.Property<string>(StringTable.bcoh(592820));

                    b.Property<bool>(StringTable.bcoh(603496));

                    b.ToTable(StringTable.bcoh(603518));

                    // HasDiscriminator with no argument reuses the discriminator column of the
                    // hierarchy. HasValue gives the string written for rows of this derived type,
                    // so it must differ from the value used for the base type.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(603555));
                });

            // Relationships start here, after all entity blocks. Each HasForeignKey name refers to
            // a property declared above with its CLR type, so EF uses that property and its
            // nullability rather than adding a shadow one. Cascade makes the database delete
            // dependent rows along with their principal.
            modelBuilder.Entity(StringTable.bcoh(440455), b =>
                {
                    b.HasOne(StringTable.bcoh(603529), StringTable.bcoh(603249))
                        .WithMany(StringTable.bcoh(603338))
                        .HasForeignKey(StringTable.bcoh(603894))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(441162), b =>
                {
                    b.HasOne(StringTable.bcoh(603867), StringTable.bcoh(602926))
                        .WithMany(StringTable.bcoh(602939))
                        .HasForeignKey(StringTable.bcoh(603131))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(436063), b =>
                {
                    // Three relationships without OnDelete. EF then applies its default for the
                    // relationship: cascade when the foreign key is required, and no database
                    // cascade when it is optional, where EF instead clears the foreign key on
                    // tracked dependents.
                    b.HasOne(StringTable.bcoh(605685), StringTable.bcoh(606152))
                        .WithMany(StringTable.bcoh(604428))
                        .HasForeignKey(StringTable.bcoh(604442));

                    b.HasOne(StringTable.bcoh(598345), StringTable.bcoh(598524))
                        .WithMany(StringTable.bcoh(604428))
                        .HasForeignKey(StringTable.bcoh(598700));

                    b.HasOne(StringTable.bcoh(601391), StringTable.bcoh(600506))
                        .WithMany(StringTable.bcoh(604428))
                        .HasForeignKey(StringTable.bcoh(600160));
                });

            modelBuilder.Entity(StringTable.bcoh(434652), b =>
                {
                    b.HasOne(StringTable.bcoh(611432), StringTable.bcoh(610588))
                        .WithMany(StringTable.bcoh(610790))
                        .HasForeignKey(StringTable.bcoh(611032))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(437672), b =>
                {
                    b.HasOne(StringTable.bcoh(610991), StringTable.bcoh(613742))
                        .WithMany(StringTable.bcoh(613274))
                        .HasForeignKey(StringTable.bcoh(612966))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(437812), b =>
                {
                    b.HasOne(StringTable.bcoh(612901), StringTable.bcoh(613100))
                        .WithMany(StringTable.bcoh(608119))
                        .HasForeignKey(StringTable.bcoh(607005))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(436690), b =>
                {
                    // HasOne with only a type and no navigation: the dependent has no reference
                    // property to the principal, but the principal still has the named collection,
                    // and deletes cascade.
                    b.HasOne(StringTable.bcoh(607207))
                        .WithMany(StringTable.bcoh(609482))
                        .HasForeignKey(StringTable.bcoh(609474))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(443413), b =>
                {
                    b.HasOne(StringTable.bcoh(609433))
                        .WithMany(StringTable.bcoh(610024))
                        .HasForeignKey(StringTable.bcoh(608344))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading relationships on the entity with the composite int key, one for each
            // key column. Deleting a principal on either side removes the matching rows here.
            modelBuilder.Entity(StringTable.bcoh(443983), b =>
                {
                    b.HasOne(StringTable.bcoh(609153), StringTable.bcoh(619329))
                        .WithMany(StringTable.bcoh(619307))
                        .HasForeignKey(StringTable.bcoh(619291))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(619235), StringTable.bcoh(621774))
                        .WithMany(StringTable.bcoh(622204))
                        .HasForeignKey(StringTable.bcoh(622144))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Another relationship without a dependent-side navigation. It cascades deletes from
            // the principal into this entity through the indexed int declared in its block.
            modelBuilder.Entity(StringTable.bcoh(444148), b =>
                {
                    b.HasOne(StringTable.bcoh(622151))
                        .WithMany(StringTable.bcoh(621511))
                        .HasForeignKey(StringTable.bcoh(621441))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(442760), b =>
                {
                    b.HasOne(StringTable.bcoh(616316), StringTable.bcoh(616194))
                        .WithMany(StringTable.bcoh(616199))
                        .HasForeignKey(StringTable.bcoh(614886))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(442370), b =>
                {
                    // The Guid-keyed entity with the float columns is the dependent here. Removing
                    // its principal removes its rows.
                    b.HasOne(StringTable.bcoh(616485), StringTable.bcoh(693767))
                        .WithMany(StringTable.bcoh(692745))
                        .HasForeignKey(StringTable.bcoh(695392))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(442560), b =>
                {
                    b.HasOne(StringTable.bcoh(695369), StringTable.bcoh(695244))
                        .WithMany(StringTable.bcoh(695237))
                        .HasForeignKey(StringTable.bcoh(689985))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(444917), b =>
                {
                    // WithMany with no argument means the principal has no collection back to this
                    // entity. The first relationship has no OnDelete, so EF's default for the
                    // key's nullability applies. The second cascades.
                    b.HasOne(StringTable.bcoh(688227), StringTable.bcoh(688214))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(688139));

                    b.HasOne(StringTable.bcoh(688154), StringTable.bcoh(688708))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(692120))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(444497), b =>
                {
                    b.HasOne(StringTable.bcoh(690665), StringTable.bcoh(691028))
                        .WithMany(StringTable.bcoh(691087))
                        .HasForeignKey(StringTable.bcoh(690787))
                        .OnDelete(DeleteBehavior.Cascade);

                    // A second cascading relationship into the same collection name as the one
                    // above, through a different foreign key column of this entity.
                    b.HasOne(StringTable.bcoh(701891), StringTable.bcoh(702245))
                        .WithMany(StringTable.bcoh(691087))
                        .HasForeignKey(StringTable.bcoh(703099))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(444439), b =>
                {
                    // Restrict makes the database refuse to delete a principal row while any
                    // dependent still references it. The delete then fails and no dependents are
                    // removed. The sibling relationship below cascades, so dependents go away when
                    // the other principal is deleted.
                    b.HasOne(StringTable.bcoh(703047), StringTable.bcoh(696801))
                        .WithMany(StringTable.bcoh(696822))
                        .HasForeignKey(StringTable.bcoh(699509))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringTable.bcoh(700332), StringTable.bcoh(699974))
                        .WithMany(StringTable.bcoh(696822))
                        .HasForeignKey(StringTable.bcoh(698728))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(456586), b =>
                {
                    b.HasOne(StringTable.bcoh(698531), StringTable.bcoh(699383))
                        .WithMany(StringTable.bcoh(710638))
                        .HasForeignKey(StringTable.bcoh(712518))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(456310), b =>
                {
                    // A one-to-one relationship. HasForeignKey takes the dependent's type name as
                    // its first argument, because with WithOne either side could hold the key.
                    // Deleting the principal cascades to its single dependent.
                    b.HasOne(StringTable.bcoh(712374), StringTable.bcoh(711031))
                        .WithOne(StringTable.bcoh(705872))
                        .HasForeignKey(StringTable.bcoh(706187), StringTable.bcoh(705266))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(456445), b =>
                {
                    // A second one-to-one relationship with the same structure: dependent type
                    // named first, foreign key second, and cascading delete.
                    b.HasOne(StringTable.bcoh(705269), StringTable.bcoh(705172))
                        .WithOne(StringTable.bcoh(707958))
                        .HasForeignKey(StringTable.bcoh(708528), StringTable.bcoh(706573))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(456373), b =>
                {
                    b.HasOne(StringTable.bcoh(706560), StringTable.bcoh(706736))
                        .WithOne(StringTable.bcoh(706705))
                        .HasForeignKey(StringTable.bcoh(718638), StringTable.bcoh(717455))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(455132), b =>
                {
                    // One-to-one relationship for the entity whose Guid has a unique index. That
                    // index is what lets the database enforce at most one dependent per principal.
                    b.HasOne(StringTable.bcoh(720231), StringTable.bcoh(720160))
                        .WithOne(StringTable.bcoh(720190))
                        .HasForeignKey(StringTable.bcoh(720415), StringTable.bcoh(720527))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(455396), b =>
                {
                    // Cascading one-to-many relationship for the entity with the indexed Guid,
                    // named on both sides by navigation.
                    b.HasOne(StringTable.bcoh(720543), StringTable.bcoh(719174))
                        .WithMany(StringTable.bcoh(719333))
                        .HasForeignKey(StringTable.bcoh(719096))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(455333), b =>
                {
                    b.HasOne(StringTable.bcoh(719864), StringTable.bcoh(719799))
                        .WithMany(StringTable.bcoh(719749))
                        .HasForeignKey(StringTable.bcoh(719391))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(458111), b =>
                {
                    b.HasOne(StringTable.bcoh(719599), StringTable.bcoh(719496))
                        .WithMany(StringTable.bcoh(714636))
                        .HasForeignKey(StringTable.bcoh(714306))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(458020), b =>
                {
                    // The principal has no collection navigation (WithMany without argument), but
                    // deletes still cascade to this Guid-keyed entity.
                    b.HasOne(StringTable.bcoh(714245), StringTable.bcoh(714443))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(712847))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(458007), b =>
                {
                    b.HasOne(StringTable.bcoh(713253), StringTable.bcoh(713415))
                        .WithMany(StringTable.bcoh(715853))
                        .HasForeignKey(StringTable.bcoh(715192))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(458249), b =>
                {
                    // Two cascading relationships feeding one collection name through separate
                    // foreign key columns. Deleting a principal on either side deletes the rows
                    // that reference it.
                    b.HasOne(StringTable.bcoh(715700), StringTable.bcoh(715424))
                        .WithMany(StringTable.bcoh(715441))
                        .HasForeignKey(StringTable.bcoh(659644))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(660238), StringTable.bcoh(663314))
                        .WithMany(StringTable.bcoh(715441))
                        .HasForeignKey(StringTable.bcoh(663505))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(456930), b =>
                {
                    b.HasOne(StringTable.bcoh(661917), StringTable.bcoh(661588))
                        .WithMany(StringTable.bcoh(662202))
                        .HasForeignKey(StringTable.bcoh(656869))
                        .OnDelete(DeleteBehavior.Cascade);

                    // Second cascading relationship of this entity. Its foreign key is a trailing
                    // column of the alternate key and has its own index above.
                    b.HasOne(StringTable.bcoh(656845), StringTable.bcoh(656798))
                        .WithMany(StringTable.bcoh(656605))
                        .HasForeignKey(StringTable.bcoh(657110))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(457401), b =>
                {
                    // One relationship without a principal collection and one with a collection.
                    // Both cascade, so a row goes with either of its principals.
                    b.HasOne(StringTable.bcoh(656167), StringTable.bcoh(656356))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(656065))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(656092), StringTable.bcoh(659358))
                        .WithMany(StringTable.bcoh(658340))
                        .HasForeignKey(StringTable.bcoh(657939))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(452438), b =>
                {
                    b.HasOne(StringTable.bcoh(668806), StringTable.bcoh(669507))
                        .WithMany(StringTable.bcoh(669521))
                        .HasForeignKey(StringTable.bcoh(669694))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(451044), b =>
                {
                    // No OnDelete and no principal collection. The delete behavior falls back to
                    // EF's default, which depends on whether the foreign key is required.
                    b.HasOne(StringTable.bcoh(668128), StringTable.bcoh(667768))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(667724));
                });

            modelBuilder.Entity(StringTable.bcoh(454199), b =>
                {
                    // Cascading relationship keyed by the required indexed string. The dependent
                    // has no navigation and the principal has no collection.
                    b.HasOne(StringTable.bcoh(667729))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(668651))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(453260), b =>
                {
                    b.HasOne(StringTable.bcoh(670278))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(665290))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(398512), b =>
                {
                    b.HasOne(StringTable.bcoh(663830))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(666783))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(399221), b =>
                {
                    // Two cascading relationships, one per part of the composite string key.
                    // Deleting either principal row removes the matching rows of this entity.
                    b.HasOne(StringTable.bcoh(667514))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(666213))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(676970))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(677642))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(397379), b =>
                {
                    // The last relationship. It cascades into the entity with the three-part
                    // string key, without navigations on either side.
                    b.HasOne(StringTable.bcoh(676256))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(676481))
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
