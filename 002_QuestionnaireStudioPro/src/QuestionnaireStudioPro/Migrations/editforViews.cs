/*
 * Runs a PostgreSQL script file as this migration's only schema step, and records for EF Core the
 * whole entity model as it stands once the migration is applied. Up builds a path under the
 * application's base directory, reads the entire file and passes its text to migrationBuilder.Sql,
 * so the script has to be deployed next to the binaries. Down is empty, so reverting this
 * migration executes no SQL. BuildTargetModel declares every entity's columns, keys, indexes and
 * table in a first pass, then wires the relationships in a second pass, so every type a foreign
 * key refers to already exists by then.
 */
using System;
using System.IO;

namespace QuestionnaireStudioPro.Migrations
{
    using Zenmeza.QuestionnaireStudioPro.Data;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so the migrator applies
    /// it only when that context is the target. The Migration attribute's id is the value written
    /// to the migrations history table once Up succeeds. EF orders all migrations of the context by
    /// comparing these ids as strings, so the id fixes where this step runs relative to the others.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20190322125755_editforViews")]
    public class editforViews : Migration
    {
        /// <summary>
        /// Called when the database is migrated forward. By default EF runs a migration's
        /// operations together with its history-table insert inside one transaction. PostgreSQL DDL
        /// is transactional, so a statement that fails anywhere in the script rolls back the whole
        /// file, and the migration is recorded as not applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // BaseDirectory is the folder the running application loaded its assemblies from, not
            // the process's working directory, so the file must be copied into a Migrations folder
            // in the build or publish output. System.IO.Path is written out in full because the
            // local variable is also named Path. Inside its own initializer the simple name would
            // bind to that local, which is not yet assigned, and the line would not compile.
            string Path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Migrations", "mt_views.pgsql");
            // The file is read in one piece and handed over as a single SQL operation, so one
            // command can carry several semicolon-separated statements. A missing file makes
            // ReadAllText throw before any SQL is sent, and the migration then fails. Whatever the
            // script creates sits outside the model below, so EF never compares against it, and
            // later generated migrations will neither alter nor drop it.
            migrationBuilder.Sql(File.ReadAllText(Path));
        }

        /// <summary>
        /// EF calls this when rolling back past this migration. With no operations, the objects the
        /// script created stay in the database, and only this migration's history row is removed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }

        /// <summary>
        /// Describes the model after this migration, through string names and property types rather
        /// than CLR classes, so it still reads correctly if entity classes are later renamed or
        /// deleted. Nothing in this method emits SQL. The builder only collects metadata, which the
        /// migrator and tooling can inspect when they work with this migration.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SerialColumn makes each int or long key below that is marked ValueGeneratedOnAdd a
            // PostgreSQL serial or bigserial column, so the database numbers new rows.
            // MaxIdentifierLength 63 matches PostgreSQL's limit on identifier length, and EF
            // shortens any generated constraint or index name longer than that so it is not cut
            // off silently by the server. ProductVersion records which EF Core build produced this
            // snapshot.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.2-servicing-10034")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(347823), StringTable.bcoh(346359))
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // The only entity in this model whose names appear as literals. It has an int key,
            // three non-nullable bool flags, three non-nullable Guid columns and one string. No
            // index is declared besides the primary key.
            modelBuilder.Entity("QuestionnaireStudioPro.Entities.AdminFeedback", b =>
                {
                    // With the SerialColumn strategy this key is filled by the database. Code
                    // adding a row should leave ID at 0, and after SaveChanges EF copies the
                    // generated number back into the entity. A nonzero ID set before adding is
                    // sent as is and bypasses the sequence.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsFreeGiftBrowsed");

                    b.Property<bool>("IsFreeGiftSelected");

                    b.Property<bool>("IsInfoSaved");

                    // Guid is a value type and no nullable form is declared, so these columns are
                    // NOT NULL. An unset Guid is stored as the type's default value rather than
                    // being rejected.
                    b.Property<Guid>("SessionId");

                    // A string is a reference type, and IsRequired is not called here, so the
                    // column accepts NULL and no length limit is placed on it.
                    b.Property<string>("UserName");

                    b.Property<Guid>("WorkSpaceId");

                    b.Property<Guid>("WorkSpaceVersionId");

                    b.HasKey("ID");

                    // ToTable fixes the table name separately from the entity name, so renaming
                    // the class leaves the table name unchanged.
                    b.ToTable("AdminFeedback");
                });

            // From here on, names come from StringTable.bcoh calls. The same argument appears
            // wherever the same name is meant: the key property is passed to both Property and
            // HasKey, and each entity's name is repeated in the relationship pass below. This
            // entity has a Guid key that EF fills on the client when the entity is added, because
            // no database default is declared for it.
            modelBuilder.Entity(StringTable.bcoh(346947), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(448683))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(449296));

                    b.Property<string>(StringTable.bcoh(443683));

                    // A non-nullable int, so a row saved without setting this property stores 0.
                    b.Property<int>(StringTable.bcoh(444023));

                    b.Property<string>(StringTable.bcoh(442743));

                    b.Property<Guid>(StringTable.bcoh(443382));

                    b.Property<string>(StringTable.bcoh(443313));

                    b.Property<string>(StringTable.bcoh(445912));

                    b.Property<string>(StringTable.bcoh(445867));

                    b.Property<string>(StringTable.bcoh(445857));

                    b.Property<int>(StringTable.bcoh(445242));

                    // The primary key is the Guid declared first. PostgreSQL backs it with a
                    // unique index, so inserting a duplicate key fails.
                    b.HasKey(StringTable.bcoh(448683));

                    // A plain, non-unique index on the second Guid column. Many rows may share a
                    // value, and lookups or joins on it avoid a full table scan.
                    b.HasIndex(StringTable.bcoh(443382));

                    b.ToTable(StringTable.bcoh(458114));
                });

            // Same shape as the previous entity, but with an int serial key. The single Guid
            // column carries a non-unique index, and the relationship pass gives this entity a
            // cascade-delete link.
            modelBuilder.Entity(StringTable.bcoh(346934), b =>
                {
                    b.Property<int>(StringTable.bcoh(458724))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(458746));

                    b.Property<string>(StringTable.bcoh(450990));

                    b.Property<string>(StringTable.bcoh(451227));

                    b.HasKey(StringTable.bcoh(458724));

                    b.HasIndex(StringTable.bcoh(458746));

                    b.ToTable(StringTable.bcoh(453722));
                });

            // A text key marked ValueGeneratedOnAdd. No serial applies to text, so the value is
            // produced on the client when the entity is added, not by PostgreSQL. A key value must
            // therefore exist before the INSERT is sent.
            modelBuilder.Entity(StringTable.bcoh(347072), b =>
                {
                    b.Property<string>(StringTable.bcoh(454220))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(453061));

                    b.HasKey(StringTable.bcoh(454220));

                    b.ToTable(StringTable.bcoh(453074));
                });

            // The widest entity in the model. It has a text key, a text concurrency token, three
            // nullable int columns that each get an index, several strings capped at 256
            // characters, and two indexes with fixed names, one of them unique. In the
            // relationship pass it has three links, none of which sets a delete behavior.
            modelBuilder.Entity(StringTable.bcoh(358278), b =>
                {
                    b.Property<string>(StringTable.bcoh(453565))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(398373));

                    b.Property<string>(StringTable.bcoh(399115));

                    // int? makes this column nullable, so a row can exist with no value here. The
                    // same holds for the two other nullable int columns further down, and all
                    // three get their own non-unique index below.
                    b.Property<int?>(StringTable.bcoh(399262));

                    // EF adds this column's original value to the WHERE clause of every UPDATE and
                    // DELETE for the entity. If another writer changed the row first, no row
                    // matches and SaveChanges throws DbUpdateConcurrencyException. The value must
                    // therefore change on each write for a conflict to be caught.
                    b.Property<string>(StringTable.bcoh(399050))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.bcoh(399067));

                    // Npgsql maps DateTime to a timestamp without time zone. The value's Kind is
                    // not stored, and values read back come out as Unspecified, so code must agree
                    // on UTC or local time itself.
                    b.Property<DateTime>(StringTable.bcoh(397323));

                    b.Property<DateTime>(StringTable.bcoh(397518));

                    b.Property<string>(StringTable.bcoh(398261));

                    // HasMaxLength(256) becomes character varying(256). PostgreSQL rejects a
                    // longer value at insert or update with an error instead of trimming it.
                    b.Property<string>(StringTable.bcoh(401252))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(401279));

                    b.Property<string>(StringTable.bcoh(399395));

                    b.Property<string>(StringTable.bcoh(400370));

                    b.Property<string>(StringTable.bcoh(400326));

                    b.Property<string>(StringTable.bcoh(393346));

                    b.Property<string>(StringTable.bcoh(393369));

                    b.Property<string>(StringTable.bcoh(393375));

                    b.Property<bool>(StringTable.bcoh(396754));

                    b.Property<bool>(StringTable.bcoh(396711));

                    b.Property<string>(StringTable.bcoh(396687));

                    b.Property<string>(StringTable.bcoh(407401));

                    b.Property<string>(StringTable.bcoh(407376));

                    b.Property<bool>(StringTable.bcoh(405678));

                    // The only DateTimeOffset in the model. It is stored as a nullable timestamp
                    // with time zone: leaving it null stores NULL, and PostgreSQL keeps the
                    // instant rather than the offset that was written.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(408812));

                    b.Property<string>(StringTable.bcoh(407566))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(408409))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(408265));

                    b.Property<string>(StringTable.bcoh(408262));

                    b.Property<bool>(StringTable.bcoh(402689));

                    b.Property<string>(StringTable.bcoh(402710));

                    b.Property<string>(StringTable.bcoh(402943));

                    b.Property<string>(StringTable.bcoh(403007));

                    b.Property<int?>(StringTable.bcoh(403162));

                    b.Property<string>(StringTable.bcoh(401785));

                    b.Property<string>(StringTable.bcoh(405341));

                    b.Property<string>(StringTable.bcoh(405308));

                    b.Property<string>(StringTable.bcoh(405459));

                    b.Property<string>(StringTable.bcoh(403761));

                    b.Property<string>(StringTable.bcoh(403919));

                    b.Property<bool>(StringTable.bcoh(403934));

                    b.Property<string>(StringTable.bcoh(403888));

                    b.Property<string>(StringTable.bcoh(403855))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(403864));

                    b.Property<string>(StringTable.bcoh(415603));

                    // The text key declared first is the primary key, so the concurrency token and
                    // the two named indexes below are separate from it.
                    b.HasKey(StringTable.bcoh(453565));

                    b.HasIndex(StringTable.bcoh(399262));

                    b.HasIndex(StringTable.bcoh(399067));

                    // HasName fixes the index name, so the database object keeps that name
                    // whatever EF's convention would produce. This index is not unique, so rows
                    // may share a value in this column.
                    b.HasIndex(StringTable.bcoh(407566))
                        .HasName(StringTable.bcoh(415530));

                    // A unique index. Inserting or updating a row to a value another row already
                    // holds fails with a unique violation. PostgreSQL counts NULLs as distinct
                    // from each other, so any number of rows may leave this nullable column empty.
                    b.HasIndex(StringTable.bcoh(408409))
                        .IsUnique()
                        .HasName(StringTable.bcoh(414062));

                    b.HasIndex(StringTable.bcoh(403162));

                    b.ToTable(StringTable.bcoh(413835));
                });

            // An int serial key and three nullable strings, with no secondary index and no
            // relationship pass block for this entity name.
            modelBuilder.Entity(StringTable.bcoh(357954), b =>
                {
                    b.Property<int>(StringTable.bcoh(417129))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(417124));

                    b.Property<string>(StringTable.bcoh(417441));

                    b.Property<string>(StringTable.bcoh(415912));

                    b.HasKey(StringTable.bcoh(417129));

                    b.ToTable(StringTable.bcoh(411148));
                });

            // Besides the key, the only index is on the plain int column. The relationship pass
            // block for this same entity name configures a cascade-delete link.
            modelBuilder.Entity(StringTable.bcoh(356920), b =>
                {
                    b.Property<int>(StringTable.bcoh(409986))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(410010));

                    b.Property<string>(StringTable.bcoh(410004));

                    b.Property<int>(StringTable.bcoh(410546));

                    b.HasKey(StringTable.bcoh(409986));

                    b.HasIndex(StringTable.bcoh(410546));

                    b.ToTable(StringTable.bcoh(410519));
                });

            // Int key, one bool and one nullable string, with no secondary index.
            modelBuilder.Entity(StringTable.bcoh(357088), b =>
                {
                    b.Property<int>(StringTable.bcoh(413538))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(413640));

                    b.Property<string>(StringTable.bcoh(413637));

                    b.HasKey(StringTable.bcoh(413538));

                    b.ToTable(StringTable.bcoh(412156));
                });

            // A wide row with an int serial key and no secondary index, so a filter on any of its
            // other columns reads the whole table. Its DateTime columns follow the
            // timestamp-without-time-zone mapping noted above.
            modelBuilder.Entity(StringTable.bcoh(359627), b =>
                {
                    b.Property<int>(StringTable.bcoh(411759))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(411771));

                    b.Property<string>(StringTable.bcoh(423182));

                    b.Property<string>(StringTable.bcoh(423663));

                    b.Property<DateTime>(StringTable.bcoh(423635));

                    b.Property<string>(StringTable.bcoh(423560));

                    b.Property<bool>(StringTable.bcoh(422097));

                    b.Property<bool>(StringTable.bcoh(422546));

                    b.Property<bool>(StringTable.bcoh(425305));

                    b.Property<string>(StringTable.bcoh(425261));

                    b.Property<int>(StringTable.bcoh(424623));

                    b.Property<string>(StringTable.bcoh(419185));

                    b.Property<DateTime>(StringTable.bcoh(419587));

                    b.Property<string>(StringTable.bcoh(418664));

                    b.Property<string>(StringTable.bcoh(419891));

                    b.Property<int>(StringTable.bcoh(497313));

                    b.Property<string>(StringTable.bcoh(496569));

                    b.Property<string>(StringTable.bcoh(496308));

                    b.Property<string>(StringTable.bcoh(499633));

                    b.HasKey(StringTable.bcoh(411759));

                    b.ToTable(StringTable.bcoh(499302));
                });

            // Int serial key, two nullable strings and two non-nullable ints, with no secondary
            // index.
            modelBuilder.Entity(StringTable.bcoh(358809), b =>
                {
                    b.Property<int>(StringTable.bcoh(499238))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(499250));

                    b.Property<string>(StringTable.bcoh(498633));

                    b.Property<int>(StringTable.bcoh(493469));

                    b.Property<int>(StringTable.bcoh(493461));

                    b.HasKey(StringTable.bcoh(499238));

                    b.ToTable(StringTable.bcoh(493124));
                });

            // Guid key generated on the client, and a second Guid column with a non-unique index.
            // The relationship pass gives this entity a cascade link.
            modelBuilder.Entity(StringTable.bcoh(353426), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(491539))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(492256));

                    b.Property<int>(StringTable.bcoh(492238));

                    b.Property<string>(StringTable.bcoh(492230));

                    b.HasKey(StringTable.bcoh(491539));

                    b.HasIndex(StringTable.bcoh(492256));

                    b.ToTable(StringTable.bcoh(492251));
                });

            // Same layout as the previous entity: a client-generated Guid key, an indexed Guid
            // column, and a cascade link in the relationship pass.
            modelBuilder.Entity(StringTable.bcoh(354243), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(495191))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(494540));

                    b.Property<string>(StringTable.bcoh(505239));

                    b.Property<string>(StringTable.bcoh(504363));

                    b.Property<int>(StringTable.bcoh(504368));

                    b.Property<Guid>(StringTable.bcoh(506911));

                    b.Property<string>(StringTable.bcoh(507059));

                    b.Property<string>(StringTable.bcoh(507732));

                    b.HasKey(StringTable.bcoh(495191));

                    b.HasIndex(StringTable.bcoh(506911));

                    b.ToTable(StringTable.bcoh(507882));
                });

            // Guid key plus several other Guid and DateTime columns, only one of which is indexed.
            // The relationship pass links this entity through HasOne with only a type name, so
            // this side has no navigation property.
            modelBuilder.Entity(StringTable.bcoh(352338), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(506226))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(506189));

                    b.Property<string>(StringTable.bcoh(506412));

                    b.Property<Guid>(StringTable.bcoh(500734));

                    b.Property<string>(StringTable.bcoh(500294));

                    b.Property<Guid>(StringTable.bcoh(502524));

                    b.Property<Guid>(StringTable.bcoh(513072));

                    b.Property<DateTime>(StringTable.bcoh(513598));

                    b.Property<Guid>(StringTable.bcoh(513739));

                    b.HasKey(StringTable.bcoh(506226));

                    b.HasIndex(StringTable.bcoh(513072));

                    b.ToTable(StringTable.bcoh(512611));
                });

            // A Guid key and a byte[] column. Npgsql stores byte[] as bytea, and with no
            // IsRequired the column may be NULL.
            modelBuilder.Entity(StringTable.bcoh(352260), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(512590))
                        .ValueGeneratedOnAdd();

                    // EF reads every mapped column when it materializes this entity, so the whole
                    // byte array is loaded by any query that returns full rows of this type.
                    b.Property<byte[]>(StringTable.bcoh(515471));

                    b.Property<bool>(StringTable.bcoh(515485));

                    b.Property<DateTime>(StringTable.bcoh(514789));

                    b.Property<string>(StringTable.bcoh(514745));

                    b.Property<string>(StringTable.bcoh(509216));

                    b.Property<DateTime>(StringTable.bcoh(509404));

                    b.Property<DateTime>(StringTable.bcoh(509879));

                    b.Property<string>(StringTable.bcoh(509982));

                    b.HasKey(StringTable.bcoh(512590));

                    b.ToTable(StringTable.bcoh(510670));
                });

            // The only long key marked ValueGeneratedOnAdd. Under the model's SerialColumn
            // strategy it becomes bigserial, so numbering goes past the int range of a plain
            // serial.
            modelBuilder.Entity(StringTable.bcoh(352498), b =>
                {
                    b.Property<long>(StringTable.bcoh(522071))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(521735));

                    b.Property<string>(StringTable.bcoh(521947));

                    b.Property<bool>(StringTable.bcoh(521950));

                    b.Property<DateTime>(StringTable.bcoh(521898));

                    b.Property<string>(StringTable.bcoh(521110));

                    b.Property<string>(StringTable.bcoh(523946));

                    b.Property<string>(StringTable.bcoh(523967));

                    b.Property<string>(StringTable.bcoh(522494));

                    b.HasKey(StringTable.bcoh(522071));

                    b.ToTable(StringTable.bcoh(522914));
                });

            // Int serial key with a DateTime and three nullable strings, and no secondary index.
            modelBuilder.Entity(StringTable.bcoh(352432), b =>
                {
                    b.Property<int>(StringTable.bcoh(517814))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(516342));

                    b.Property<DateTime>(StringTable.bcoh(516853));

                    b.Property<string>(StringTable.bcoh(518455));

                    b.Property<string>(StringTable.bcoh(465748));

                    b.HasKey(StringTable.bcoh(517814));

                    b.ToTable(StringTable.bcoh(465894));
                });

            // Int serial key, a mix of string, bool, DateTime and int columns, and no secondary
            // index.
            modelBuilder.Entity(StringTable.bcoh(353141), b =>
                {
                    b.Property<int>(StringTable.bcoh(460561))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(458841));

                    b.Property<string>(StringTable.bcoh(458784));

                    b.Property<DateTime>(StringTable.bcoh(462743));

                    b.Property<string>(StringTable.bcoh(462463));

                    b.Property<bool>(StringTable.bcoh(472152));

                    b.Property<bool>(StringTable.bcoh(472111));

                    b.Property<string>(StringTable.bcoh(472026));

                    b.Property<string>(StringTable.bcoh(474114));

                    b.Property<DateTime>(StringTable.bcoh(473549));

                    b.Property<DateTime>(StringTable.bcoh(473899));

                    b.Property<string>(StringTable.bcoh(468932));

                    b.Property<int>(StringTable.bcoh(468951));

                    b.HasKey(StringTable.bcoh(460561));

                    b.ToTable(StringTable.bcoh(468898));
                });

            // Only two columns: an int serial key and one nullable string.
            modelBuilder.Entity(StringTable.bcoh(353247), b =>
                {
                    b.Property<int>(StringTable.bcoh(467363))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(467176));

                    b.HasKey(StringTable.bcoh(467363));

                    b.ToTable(StringTable.bcoh(467579));
                });

            // Int serial key, two strings, two ints, and an index on one int column. The
            // relationship pass links this entity through a type name alone, with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(355576), b =>
                {
                    b.Property<int>(StringTable.bcoh(470300))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(470036));

                    b.Property<string>(StringTable.bcoh(469258));

                    b.Property<int>(StringTable.bcoh(469265));

                    b.Property<int>(StringTable.bcoh(469480));

                    b.HasKey(StringTable.bcoh(470300));

                    b.HasIndex(StringTable.bcoh(469265));

                    b.ToTable(StringTable.bcoh(469476));
                });

            // Neither key property is generated, so both values must be set before the row is
            // inserted. The table has no column other than the two that make up the key.
            modelBuilder.Entity(StringTable.bcoh(354686), b =>
                {
                    b.Property<int>(StringTable.bcoh(469455));

                    b.Property<int>(StringTable.bcoh(469128));

                    // Column order in a composite key matters. The key's index serves lookups by
                    // the first column alone or by both, but not by the second alone, so the
                    // second gets its own index on the next line. For example, a query filtering
                    // only on the second column uses that extra index.
                    b.HasKey(StringTable.bcoh(469455), StringTable.bcoh(469128));

                    b.HasIndex(StringTable.bcoh(469128));

                    b.ToTable(StringTable.bcoh(469724));
                });

            // Int serial key, one string and two ints. A non-unique index sits on one of the ints,
            // and the relationship pass gives this entity a type-name-only cascade link.
            modelBuilder.Entity(StringTable.bcoh(354609), b =>
                {
                    b.Property<int>(StringTable.bcoh(469691))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(480269));

                    b.Property<int>(StringTable.bcoh(480982));

                    b.Property<int>(StringTable.bcoh(479572));

                    b.HasKey(StringTable.bcoh(469691));

                    b.HasIndex(StringTable.bcoh(480982));

                    b.ToTable(StringTable.bcoh(479547));
                });

            // Int serial key, one int with an index, and one string. The relationship pass gives
            // it one cascade link.
            modelBuilder.Entity(StringTable.bcoh(354787), b =>
                {
                    b.Property<int>(StringTable.bcoh(479508))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(479714));

                    b.Property<string>(StringTable.bcoh(479351));

                    b.HasKey(StringTable.bcoh(479508));

                    b.HasIndex(StringTable.bcoh(479714));

                    b.ToTable(StringTable.bcoh(480135));
                });

            // Int serial key, four strings and two DateTime columns, with no secondary index.
            modelBuilder.Entity(StringTable.bcoh(431087), b =>
                {
                    b.Property<int>(StringTable.bcoh(482785))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(482809));

                    b.Property<string>(StringTable.bcoh(482814));

                    b.Property<DateTime>(StringTable.bcoh(482764));

                    b.Property<DateTime>(StringTable.bcoh(482732));

                    b.Property<string>(StringTable.bcoh(482749));

                    b.Property<string>(StringTable.bcoh(482386));

                    b.HasKey(StringTable.bcoh(482785));

                    b.ToTable(StringTable.bcoh(481623));
                });

            // A client-generated Guid key and a long mix of bool, int and string columns. One Guid
            // column is indexed, and the relationship pass adds one cascade link.
            modelBuilder.Entity(StringTable.bcoh(433616), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(481594))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(481506));

                    b.Property<bool>(StringTable.bcoh(481522));

                    b.Property<string>(StringTable.bcoh(481495));

                    b.Property<string>(StringTable.bcoh(476231));

                    b.Property<string>(StringTable.bcoh(476108));

                    b.Property<bool>(StringTable.bcoh(479059));

                    b.Property<bool>(StringTable.bcoh(488608));

                    b.Property<int>(StringTable.bcoh(489344));

                    b.Property<int>(StringTable.bcoh(489041));

                    b.Property<string>(StringTable.bcoh(487565));

                    b.Property<int>(StringTable.bcoh(490631));

                    b.Property<int>(StringTable.bcoh(490023));

                    b.Property<Guid>(StringTable.bcoh(485290));

                    b.Property<int>(StringTable.bcoh(485306));

                    b.Property<string>(StringTable.bcoh(485299));

                    b.Property<int>(StringTable.bcoh(484933));

                    b.Property<string>(StringTable.bcoh(483656));

                    // float maps to PostgreSQL real, a single-precision number with about seven
                    // significant digits. Values such as 0.1 are stored approximately, so
                    // comparing them for equality is unreliable.
                    b.Property<float>(StringTable.bcoh(483459));

                    b.Property<string>(StringTable.bcoh(483485));

                    b.Property<string>(StringTable.bcoh(484016));

                    b.Property<int>(StringTable.bcoh(486400));

                    b.HasKey(StringTable.bcoh(481594));

                    b.HasIndex(StringTable.bcoh(485290));

                    b.ToTable(StringTable.bcoh(486253));
                });

            // Int serial key, two strings, and a Guid column with a non-unique index. The
            // relationship pass links it with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(433726), b =>
                {
                    b.Property<int>(StringTable.bcoh(486179))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(486368));

                    b.Property<string>(StringTable.bcoh(486394));

                    b.Property<Guid>(StringTable.bcoh(562656));

                    b.HasKey(StringTable.bcoh(486179));

                    b.HasIndex(StringTable.bcoh(562656));

                    b.ToTable(StringTable.bcoh(562963));
                });

            // A client-generated Guid key and a mix of DateTime, string, bool and int columns,
            // with no secondary index.
            modelBuilder.Entity(StringTable.bcoh(432150), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(563174))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(561508));

                    b.Property<string>(StringTable.bcoh(561483));

                    b.Property<bool>(StringTable.bcoh(561479));

                    b.Property<DateTime>(StringTable.bcoh(561494));

                    b.Property<string>(StringTable.bcoh(561447));

                    b.Property<string>(StringTable.bcoh(564632));

                    b.Property<string>(StringTable.bcoh(564292));

                    b.Property<string>(StringTable.bcoh(563408));

                    b.Property<int>(StringTable.bcoh(563348));

                    b.Property<bool>(StringTable.bcoh(564046));

                    b.Property<DateTime>(StringTable.bcoh(558938));

                    b.Property<int>(StringTable.bcoh(557317));

                    b.Property<string>(StringTable.bcoh(557340));

                    b.Property<string>(StringTable.bcoh(557529));

                    b.HasKey(StringTable.bcoh(563174));

                    b.ToTable(StringTable.bcoh(557104));
                });

            // Int serial key, with non-unique indexes on both the string column and the Guid
            // column. The string has no length cap, so its index covers text of any length.
            modelBuilder.Entity(StringTable.bcoh(427371), b =>
                {
                    b.Property<int>(StringTable.bcoh(560411))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(560623));

                    b.Property<Guid>(StringTable.bcoh(560629));

                    b.HasKey(StringTable.bcoh(560411));

                    b.HasIndex(StringTable.bcoh(560623));

                    b.HasIndex(StringTable.bcoh(560629));

                    b.ToTable(StringTable.bcoh(560252));
                });

            // Int serial key, plus a required string that must not be NULL because IsRequired is
            // called.
            modelBuilder.Entity(StringTable.bcoh(427653), b =>
                {
                    b.Property<int>(StringTable.bcoh(560173))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(560134));

                    b.Property<Guid>(StringTable.bcoh(559804));

                    b.Property<string>(StringTable.bcoh(569883))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(560173));

                    // HasAlternateKey places a unique constraint on the Guid and the string taken
                    // together. Two rows may share either value, but not both at once. EF also
                    // forbids changing either property on a tracked entity after it has been
                    // saved, so changing the pair means deleting and re-adding the row.
                    b.HasAlternateKey(StringTable.bcoh(559804), StringTable.bcoh(569883));

                    // The alternate key's index leads with the Guid column, so it cannot serve
                    // lookups by the string alone. This separate index covers that case.
                    b.HasIndex(StringTable.bcoh(569883));

                    b.ToTable(StringTable.bcoh(572567));
                });

            // Int serial key, and an int and a Guid column that each have a non-unique index. The
            // relationship pass gives this entity one Restrict link and one Cascade link.
            modelBuilder.Entity(StringTable.bcoh(426281), b =>
                {
                    b.Property<int>(StringTable.bcoh(573116))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(571745));

                    b.Property<Guid>(StringTable.bcoh(571688));

                    b.HasKey(StringTable.bcoh(573116));

                    b.HasIndex(StringTable.bcoh(571745));

                    b.HasIndex(StringTable.bcoh(571688));

                    b.ToTable(StringTable.bcoh(566988));
                });

            // Int serial key and several required strings. Two Guid columns and one int column
            // have database defaults, and a five-column alternate key is declared further down.
            modelBuilder.Entity(StringTable.bcoh(426195), b =>
                {
                    b.Property<int>(StringTable.bcoh(565863))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(569283));

                    b.Property<string>(StringTable.bcoh(569277))
                        .IsRequired();

                    // ValueGeneratedOnAdd together with HasDefaultValue makes EF leave this column
                    // out of the INSERT when the property still holds the CLR default, so
                    // PostgreSQL applies the declared default instead. The default Guid is built
                    // from a string when this method runs, and new Guid throws FormatException if
                    // that string is not in a valid Guid format.
                    b.Property<Guid>(StringTable.bcoh(577631))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(577583)));

                    b.Property<string>(StringTable.bcoh(578057))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(578072))
                        .IsRequired();

                    b.Property<int>(StringTable.bcoh(578184));

                    // Same pattern for an int. Setting 5 inserts 5, while leaving or setting 0
                    // omits the column and the database default of 0 is stored. Here an explicit 0
                    // and an unset value give the same row.
                    b.Property<int>(StringTable.bcoh(580863))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(581336));

                    // Uses the same default string as the earlier Guid column, so both columns get
                    // the same value when left unset.
                    b.Property<Guid>(StringTable.bcoh(575328))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(577583)));

                    b.Property<Guid>(StringTable.bcoh(573571));

                    b.HasKey(StringTable.bcoh(565863));

                    // A unique constraint over five columns, two of which may be filled by the
                    // database defaults above. After a row is saved, EF refuses changes to any of
                    // the five. The index on the next line covers the Guid column that this
                    // constraint does not lead with.
                    b.HasAlternateKey(StringTable.bcoh(569277), StringTable.bcoh(581336), StringTable.bcoh(577631), StringTable.bcoh(578057), StringTable.bcoh(578072));

                    b.HasIndex(StringTable.bcoh(581336));

                    b.ToTable(StringTable.bcoh(574216));
                });

            // A Guid key without ValueGeneratedOnAdd, so EF generates nothing and the caller must
            // supply the key before the insert. The relationship pass links this entity one-to-one
            // with WithOne.
            modelBuilder.Entity(StringTable.bcoh(426799), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(574229));

                    b.Property<string>(StringTable.bcoh(577449));

                    b.Property<string>(StringTable.bcoh(576288));

                    b.Property<bool>(StringTable.bcoh(576003));

                    b.Property<bool>(StringTable.bcoh(585848));

                    b.HasKey(StringTable.bcoh(574229));

                    b.ToTable(StringTable.bcoh(585818));
                });

            // Another caller-supplied Guid key, followed by many bool and string columns. All the
            // bools are NOT NULL and default to false when they are not set.
            modelBuilder.Entity(StringTable.bcoh(427007), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(589009));

                    b.Property<int>(StringTable.bcoh(588798));

                    b.Property<bool>(StringTable.bcoh(582916));

                    b.Property<bool>(StringTable.bcoh(583119));

                    b.Property<bool>(StringTable.bcoh(581945));

                    b.Property<bool>(StringTable.bcoh(585193));

                    b.Property<bool>(StringTable.bcoh(585132));

                    b.Property<string>(StringTable.bcoh(584776));

                    b.Property<string>(StringTable.bcoh(584787));

                    b.Property<bool>(StringTable.bcoh(584743));

                    b.Property<string>(StringTable.bcoh(584907));

                    b.Property<string>(StringTable.bcoh(584912));

                    b.Property<string>(StringTable.bcoh(584874));

                    b.Property<bool>(StringTable.bcoh(584095));

                    b.Property<bool>(StringTable.bcoh(583876));

                    b.Property<string>(StringTable.bcoh(584413));

                    // A nullable TimeSpan maps to PostgreSQL interval. A null value stores NULL
                    // instead of a zero-length interval.
                    b.Property<TimeSpan?>(StringTable.bcoh(529592));

                    b.Property<bool>(StringTable.bcoh(529330));

                    b.Property<string>(StringTable.bcoh(530872));

                    b.Property<string>(StringTable.bcoh(525410));

                    b.Property<bool>(StringTable.bcoh(525933));

                    b.Property<bool>(StringTable.bcoh(526421));

                    b.Property<bool>(StringTable.bcoh(526340));

                    b.Property<bool>(StringTable.bcoh(526971));

                    b.Property<bool>(StringTable.bcoh(538492));

                    b.Property<bool>(StringTable.bcoh(538459));

                    b.Property<bool>(StringTable.bcoh(538400));

                    b.Property<string>(StringTable.bcoh(537560));

                    b.Property<bool>(StringTable.bcoh(537512));

                    b.Property<string>(StringTable.bcoh(539941));

                    b.Property<string>(StringTable.bcoh(538887));

                    b.Property<string>(StringTable.bcoh(538902));

                    b.Property<string>(StringTable.bcoh(539131));

                    b.HasKey(StringTable.bcoh(589009));

                    b.ToTable(StringTable.bcoh(539266));
                });

            // Caller-supplied Guid key with a long column, which maps to bigint. The relationship
            // pass gives it a one-to-one cascade link.
            modelBuilder.Entity(StringTable.bcoh(429350), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(534422));

                    b.Property<bool>(StringTable.bcoh(534124));

                    b.Property<string>(StringTable.bcoh(532909));

                    b.Property<int>(StringTable.bcoh(532634));

                    b.Property<bool>(StringTable.bcoh(533355));

                    b.Property<long>(StringTable.bcoh(533042));

                    b.Property<string>(StringTable.bcoh(535673));

                    b.Property<string>(StringTable.bcoh(536455));

                    b.HasKey(StringTable.bcoh(534422));

                    b.ToTable(StringTable.bcoh(536184));
                });

            // Int serial key, one string, and a Guid column that has a unique index.
            modelBuilder.Entity(StringTable.bcoh(429946), b =>
                {
                    b.Property<int>(StringTable.bcoh(536117))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(536193));

                    b.Property<Guid>(StringTable.bcoh(546259));

                    b.HasKey(StringTable.bcoh(536117));

                    // IsUnique allows at most one row per Guid value, which is the shape a
                    // one-to-one foreign key needs on its dependent side. The relationship pass
                    // block for this entity uses WithOne.
                    b.HasIndex(StringTable.bcoh(546259))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(546238));
                });

            // Int serial key, an int column, a string, and a non-unique index on the Guid column.
            // The relationship pass gives it one cascade link.
            modelBuilder.Entity(StringTable.bcoh(428470), b =>
                {
                    b.Property<int>(StringTable.bcoh(546565))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(546583));

                    b.Property<Guid>(StringTable.bcoh(546809));

                    b.Property<string>(StringTable.bcoh(548589));

                    b.HasKey(StringTable.bcoh(546565));

                    b.HasIndex(StringTable.bcoh(546809));

                    b.ToTable(StringTable.bcoh(548527));
                });

            // Both DateTime? columns are nullable, so a row can lack either timestamp. The Guid
            // column is indexed, and the relationship pass adds a cascade link.
            modelBuilder.Entity(StringTable.bcoh(428122), b =>
                {
                    b.Property<int>(StringTable.bcoh(542517))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>(StringTable.bcoh(542664));

                    b.Property<Guid>(StringTable.bcoh(541265));

                    b.Property<DateTime?>(StringTable.bcoh(543908));

                    b.HasKey(StringTable.bcoh(542517));

                    b.HasIndex(StringTable.bcoh(541265));

                    b.ToTable(StringTable.bcoh(544426));
                });

            // Int serial key, an indexed int, a bool and a string. The relationship pass adds one
            // cascade link.
            modelBuilder.Entity(StringTable.bcoh(439318), b =>
                {
                    b.Property<int>(StringTable.bcoh(543343))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(543250));

                    b.Property<bool>(StringTable.bcoh(543468));

                    b.Property<string>(StringTable.bcoh(554328));

                    b.HasKey(StringTable.bcoh(543343));

                    b.HasIndex(StringTable.bcoh(543250));

                    b.ToTable(StringTable.bcoh(554327));
                });

            // Client-generated Guid key, several Guid and DateTime columns, and an index on one
            // Guid. The relationship pass uses WithMany() with no argument, so the principal has
            // no collection back to this entity.
            modelBuilder.Entity(StringTable.bcoh(439494), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(554750))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(553925));

                    b.Property<string>(StringTable.bcoh(553938));

                    b.Property<Guid>(StringTable.bcoh(555461));

                    b.Property<Guid>(StringTable.bcoh(555436));

                    b.Property<string>(StringTable.bcoh(555085));

                    b.Property<DateTime>(StringTable.bcoh(555766));

                    b.Property<Guid>(StringTable.bcoh(549585));

                    b.Property<int>(StringTable.bcoh(552906));

                    b.HasKey(StringTable.bcoh(554750));

                    b.HasIndex(StringTable.bcoh(555461));

                    b.ToTable(StringTable.bcoh(551343));
                });

            // Int serial key and a long list of string, DateTime, bool, Guid and double columns.
            // Besides the key, an index is declared on the key column itself and one on a Guid
            // column.
            modelBuilder.Entity(StringTable.bcoh(439439), b =>
                {
                    b.Property<int>(StringTable.bcoh(551761))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(628199));

                    b.Property<string>(StringTable.bcoh(628211));

                    b.Property<string>(StringTable.bcoh(628158));

                    b.Property<DateTime>(StringTable.bcoh(628097));

                    b.Property<string>(StringTable.bcoh(628124));

                    b.Property<string>(StringTable.bcoh(628726));

                    b.Property<bool>(StringTable.bcoh(628681));

                    b.Property<string>(StringTable.bcoh(628674));

                    b.Property<string>(StringTable.bcoh(627310));

                    b.Property<Guid>(StringTable.bcoh(627282));

                    b.Property<string>(StringTable.bcoh(627209));

                    b.Property<string>(StringTable.bcoh(629832));

                    b.Property<DateTime>(StringTable.bcoh(628923));

                    b.Property<DateTime>(StringTable.bcoh(629638));

                    // double maps to PostgreSQL double precision, with about fifteen significant
                    // digits. It is still binary floating point, so decimal fractions are stored
                    // approximately.
                    b.Property<double>(StringTable.bcoh(624422));

                    b.Property<string>(StringTable.bcoh(624263));

                    b.HasKey(StringTable.bcoh(551761));

                    b.HasIndex(StringTable.bcoh(551761));

                    b.HasIndex(StringTable.bcoh(627282));

                    b.ToTable(StringTable.bcoh(624275));
                });

            // Int serial key, with a Guid and an int that together form an alternate key. The
            // relationship pass gives it two cascade links, one through each of these columns'
            // principals.
            modelBuilder.Entity(StringTable.bcoh(440176), b =>
                {
                    b.Property<int>(StringTable.bcoh(625883))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(625834));

                    b.Property<string>(StringTable.bcoh(624902));

                    b.Property<DateTime>(StringTable.bcoh(625122));

                    b.Property<double>(StringTable.bcoh(625127));

                    b.Property<Guid>(StringTable.bcoh(624728));

                    b.Property<int>(StringTable.bcoh(624697));

                    b.Property<string>(StringTable.bcoh(625337));

                    b.HasKey(StringTable.bcoh(625883));

                    // A unique constraint over the Guid and int pair. Each column also gets its
                    // own index below, and the int column's index serves lookups that this
                    // Guid-led constraint cannot serve.
                    b.HasAlternateKey(StringTable.bcoh(624728), StringTable.bcoh(624697));

                    b.HasIndex(StringTable.bcoh(624728));

                    b.HasIndex(StringTable.bcoh(624697));

                    b.ToTable(StringTable.bcoh(636557));
                });

            // Int serial key and an alternate key led by the int column and followed by the Guid.
            // The relationship pass adds two cascade links.
            modelBuilder.Entity(StringTable.bcoh(440291), b =>
                {
                    b.Property<int>(StringTable.bcoh(635512))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(635508));

                    b.Property<string>(StringTable.bcoh(635474));

                    b.Property<DateTime>(StringTable.bcoh(635401));

                    b.Property<Guid>(StringTable.bcoh(635524));

                    b.Property<int>(StringTable.bcoh(638773));

                    b.HasKey(StringTable.bcoh(635512));

                    // Because the int leads this constraint, lookups by the Guid alone need the
                    // separate index declared next.
                    b.HasAlternateKey(StringTable.bcoh(638773), StringTable.bcoh(635524));

                    b.HasIndex(StringTable.bcoh(635524));

                    b.ToTable(StringTable.bcoh(637081));
                });

            // Int serial key, with a Guid and an int that each have a non-unique index. The
            // relationship pass adds two cascade links, one of them with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(440250), b =>
                {
                    b.Property<int>(StringTable.bcoh(631885))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(632743));

                    b.Property<string>(StringTable.bcoh(632728));

                    b.Property<Guid>(StringTable.bcoh(630936));

                    b.Property<int>(StringTable.bcoh(631620));

                    b.HasKey(StringTable.bcoh(631885));

                    b.HasIndex(StringTable.bcoh(630936));

                    b.HasIndex(StringTable.bcoh(631620));

                    b.ToTable(StringTable.bcoh(631520));
                });

            // Int serial key, three Guid columns, a DateTime and an int, with no secondary index
            // and no relationship pass block for this entity name.
            modelBuilder.Entity(StringTable.bcoh(439060), b =>
                {
                    b.Property<int>(StringTable.bcoh(634204))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(634156));

                    b.Property<DateTime>(StringTable.bcoh(633996));

                    b.Property<Guid>(StringTable.bcoh(634008));

                    b.Property<Guid>(StringTable.bcoh(634750));

                    b.Property<int>(StringTable.bcoh(634697));

                    b.HasKey(StringTable.bcoh(634204));

                    b.ToTable(StringTable.bcoh(633347));
                });

            // Int serial key and a mix of string, DateTime, bool and int columns, with no
            // secondary index.
            modelBuilder.Entity(StringTable.bcoh(442360), b =>
                {
                    b.Property<int>(StringTable.bcoh(645086))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(645028));

                    b.Property<string>(StringTable.bcoh(645049));

                    b.Property<DateTime>(StringTable.bcoh(645005));

                    b.Property<DateTime>(StringTable.bcoh(645018));

                    b.Property<string>(StringTable.bcoh(644713));

                    b.Property<bool>(StringTable.bcoh(644063));

                    b.Property<bool>(StringTable.bcoh(644001));

                    b.Property<bool>(StringTable.bcoh(646816));

                    b.Property<string>(StringTable.bcoh(645333));

                    b.Property<string>(StringTable.bcoh(646058));

                    b.Property<int>(StringTable.bcoh(646079));

                    b.HasKey(StringTable.bcoh(645086));

                    b.ToTable(StringTable.bcoh(640932));
                });

            // Both double? columns are nullable, so a missing measurement is stored as NULL rather
            // than 0. A Guid column carries an index, and the relationship pass adds one cascade
            // link.
            modelBuilder.Entity(StringTable.bcoh(440675), b =>
                {
                    b.Property<int>(StringTable.bcoh(639137))
                        .ValueGeneratedOnAdd();

                    b.Property<double?>(StringTable.bcoh(639162));

                    b.Property<Guid>(StringTable.bcoh(639715));

                    b.Property<string>(StringTable.bcoh(642242));

                    b.Property<double?>(StringTable.bcoh(641319));

                    b.HasKey(StringTable.bcoh(639137));

                    b.HasIndex(StringTable.bcoh(639715));

                    b.ToTable(StringTable.bcoh(641943));
                });

            // Int serial key, two DateTime columns, a bool, and two strings, one of them indexed.
            // The relationship pass gives it a link that sets no OnDelete.
            modelBuilder.Entity(StringTable.bcoh(440614), b =>
                {
                    b.Property<int>(StringTable.bcoh(641554))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(641777));

                    b.Property<DateTime>(StringTable.bcoh(652536));

                    b.Property<bool>(StringTable.bcoh(652448));

                    b.Property<string>(StringTable.bcoh(652470));

                    b.Property<string>(StringTable.bcoh(652445));

                    b.HasKey(StringTable.bcoh(641554));

                    b.HasIndex(StringTable.bcoh(652445));

                    b.ToTable(StringTable.bcoh(652436));
                });

            // Text key, a text concurrency token with the same WHERE-clause check described
            // earlier, two strings capped at 256 characters, and a unique index with a fixed name.
            // This entity also declares a discriminator.
            modelBuilder.Entity(StringTable.bcoh(435573), b =>
                {
                    b.Property<string>(StringTable.bcoh(653166))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(653169))
                        .IsConcurrencyToken();

                    // This required string becomes the discriminator column below. It can never be
                    // NULL because every row must name the type it belongs to.
                    b.Property<string>(StringTable.bcoh(651276))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(651498))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(651503))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(653166));

                    b.HasIndex(StringTable.bcoh(651503))
                        .IsUnique()
                        .HasName(StringTable.bcoh(651518));

                    b.ToTable(StringTable.bcoh(651884));

                    // HasDiscriminator uses the required column to tell apart the types stored in
                    // this table. Rows saved as this exact type receive the value set here, and
                    // any type that names this one as its base stores a different value in the
                    // same column.
                    b.HasDiscriminator<string>(StringTable.bcoh(651276)).HasValue(StringTable.bcoh(651896));
                });

            // Int serial key, two nullable strings and a required string with an index. The
            // relationship pass links it to a principal named only by type, with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(435689), b =>
                {
                    b.Property<int>(StringTable.bcoh(654610))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(654834));

                    b.Property<string>(StringTable.bcoh(655339));

                    b.Property<string>(StringTable.bcoh(655322))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(654610));

                    b.HasIndex(StringTable.bcoh(655322));

                    b.ToTable(StringTable.bcoh(653477));
                });

            // Same layout as the previous entity: an int serial key, two nullable strings, and an
            // indexed required string used in a type-name-only cascade link.
            modelBuilder.Entity(StringTable.bcoh(434806), b =>
                {
                    b.Property<int>(StringTable.bcoh(653444))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(654146));

                    b.Property<string>(StringTable.bcoh(654012));

                    b.Property<string>(StringTable.bcoh(654007))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(653444));

                    b.HasIndex(StringTable.bcoh(654007));

                    b.ToTable(StringTable.bcoh(647660));
                });

            // Composite primary key of two strings, plus a required string with its own index. Key
            // columns are always NOT NULL, so both parts must be set before the row is inserted.
            modelBuilder.Entity(StringTable.bcoh(437914), b =>
                {
                    b.Property<string>(StringTable.bcoh(647288));

                    b.Property<string>(StringTable.bcoh(647244));

                    b.Property<string>(StringTable.bcoh(647752));

                    b.Property<string>(StringTable.bcoh(649920))
                        .IsRequired();

                    // The key leads with the first string, so lookups by the required string
                    // elsewhere rely on the separate index declared next.
                    b.HasKey(StringTable.bcoh(647288), StringTable.bcoh(647244));

                    b.HasIndex(StringTable.bcoh(649920));

                    b.ToTable(StringTable.bcoh(649942));
                });

            // A table made up only of its two-string composite key. The second key column gets its
            // own index, because the key's index serves lookups by the first column alone or by
            // both. The relationship pass gives it two cascade links.
            modelBuilder.Entity(StringTable.bcoh(436513), b =>
                {
                    b.Property<string>(StringTable.bcoh(649866));

                    b.Property<string>(StringTable.bcoh(595299));

                    b.HasKey(StringTable.bcoh(649866), StringTable.bcoh(595299));

                    b.HasIndex(StringTable.bcoh(595299));

                    b.ToTable(StringTable.bcoh(595322));
                });

            // A three-part string primary key plus one nullable string. None of the three key
            // parts is generated, so each must be set before the row is inserted, and no two rows
            // may share all three.
            modelBuilder.Entity(StringTable.bcoh(447588), b =>
                {
                    b.Property<string>(StringTable.bcoh(595123));

                    b.Property<string>(StringTable.bcoh(594812));

                    b.Property<string>(StringTable.bcoh(594467));

                    b.Property<string>(StringTable.bcoh(597234));

                    b.HasKey(StringTable.bcoh(595123), StringTable.bcoh(594812), StringTable.bcoh(594467));

                    b.ToTable(StringTable.bcoh(597192));
                });

            // HasBaseType places this entity under the named base type, so it inherits that type's
            // key and discriminator column and only adds a string and a bool of its own.
            modelBuilder.Entity(StringTable.bcoh(448405), b =>
                {
                    b.HasBaseType(StringTable.bcoh(597693));

                    b.Property<string>(StringTable.bcoh(596911));

                    b.Property<bool>(StringTable.bcoh(591267));

                    b.ToTable(StringTable.bcoh(591233));

                    // HasDiscriminator() with no argument reuses the base type's discriminator
                    // column. Rows of this type carry the value set here, which is how EF
                    // materializes them as this type when reading.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(591039));
                });

            // The relationship pass starts here, after every entity has been declared, because
            // each HasOne names its principal by string and EF resolves that name against the
            // entities already in the model. Cascade makes PostgreSQL delete the dependent rows
            // when their principal row is deleted, and EF also marks tracked dependents as
            // deleted.
            modelBuilder.Entity(StringTable.bcoh(346947), b =>
                {
                    // HasOne takes the principal's type name and this entity's navigation,
                    // WithMany names the collection on the principal, and HasForeignKey names the
                    // column in this table that holds the principal's key.
                    b.HasOne(StringTable.bcoh(591588), StringTable.bcoh(590105))
                        .WithMany(StringTable.bcoh(589874))
                        .HasForeignKey(StringTable.bcoh(589999))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(346934), b =>
                {
                    b.HasOne(StringTable.bcoh(589966), StringTable.bcoh(590580))
                        .WithMany(StringTable.bcoh(593655))
                        .HasForeignKey(StringTable.bcoh(593557))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // None of these three links sets OnDelete, so each keeps EF's default for it. A
            // required foreign key cascades, while an optional one is set to null only on tracked
            // dependents and is left to the database's default foreign key action otherwise.
            modelBuilder.Entity(StringTable.bcoh(358278), b =>
                {
                    b.HasOne(StringTable.bcoh(592228), StringTable.bcoh(592175))
                        .WithMany(StringTable.bcoh(592185))
                        .HasForeignKey(StringTable.bcoh(592191));

                    b.HasOne(StringTable.bcoh(592182), StringTable.bcoh(592356))
                        .WithMany(StringTable.bcoh(592185))
                        .HasForeignKey(StringTable.bcoh(592705));

                    b.HasOne(StringTable.bcoh(603414), StringTable.bcoh(602469))
                        .WithMany(StringTable.bcoh(592185))
                        .HasForeignKey(StringTable.bcoh(602445));
                });

            modelBuilder.Entity(StringTable.bcoh(356920), b =>
                {
                    b.HasOne(StringTable.bcoh(602462), StringTable.bcoh(602393))
                        .WithMany(StringTable.bcoh(602384))
                        .HasForeignKey(StringTable.bcoh(602604))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(353426), b =>
                {
                    b.HasOne(StringTable.bcoh(602597), StringTable.bcoh(605617))
                        .WithMany(StringTable.bcoh(605575))
                        .HasForeignKey(StringTable.bcoh(605305))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(354243), b =>
                {
                    b.HasOne(StringTable.bcoh(606098), StringTable.bcoh(604232))
                        .WithMany(StringTable.bcoh(604254))
                        .HasForeignKey(StringTable.bcoh(599050))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // HasOne with only a type name declares no navigation on this side. The link exists
            // only through the foreign key column and the collection named in WithMany.
            modelBuilder.Entity(StringTable.bcoh(352338), b =>
                {
                    b.HasOne(StringTable.bcoh(599677))
                        .WithMany(StringTable.bcoh(598400))
                        .HasForeignKey(StringTable.bcoh(600414))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(355576), b =>
                {
                    b.HasOne(StringTable.bcoh(600193))
                        .WithMany(StringTable.bcoh(600898))
                        .HasForeignKey(StringTable.bcoh(611762))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading foreign keys, so deleting a row on either principal side removes every
            // row here that points to it.
            modelBuilder.Entity(StringTable.bcoh(354686), b =>
                {
                    b.HasOne(StringTable.bcoh(610556), StringTable.bcoh(610891))
                        .WithMany(StringTable.bcoh(610904))
                        .HasForeignKey(StringTable.bcoh(610860))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(614267), StringTable.bcoh(614026))
                        .WithMany(StringTable.bcoh(614031))
                        .HasForeignKey(StringTable.bcoh(612715))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(354609), b =>
                {
                    b.HasOne(StringTable.bcoh(612709))
                        .WithMany(StringTable.bcoh(612904))
                        .HasForeignKey(StringTable.bcoh(608148))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(354787), b =>
                {
                    b.HasOne(StringTable.bcoh(606625), StringTable.bcoh(606287))
                        .WithMany(StringTable.bcoh(607214))
                        .HasForeignKey(StringTable.bcoh(607139))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(433616), b =>
                {
                    b.HasOne(StringTable.bcoh(607133), StringTable.bcoh(609383))
                        .WithMany(StringTable.bcoh(608304))
                        .HasForeignKey(StringTable.bcoh(619810))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(433726), b =>
                {
                    b.HasOne(StringTable.bcoh(619739), StringTable.bcoh(618913))
                        .WithMany(StringTable.bcoh(622577))
                        .HasForeignKey(StringTable.bcoh(622543))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany() with no argument means neither principal has a collection back to this
            // entity. The first link sets no OnDelete and keeps EF's default, while the second
            // cascades.
            modelBuilder.Entity(StringTable.bcoh(427371), b =>
                {
                    b.HasOne(StringTable.bcoh(620830), StringTable.bcoh(620777))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(621464));

                    b.HasOne(StringTable.bcoh(621463), StringTable.bcoh(621147))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(621100))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascade links that name the same collection on their principals. Deleting either
            // principal removes the rows here that reference it.
            modelBuilder.Entity(StringTable.bcoh(427653), b =>
                {
                    b.HasOne(StringTable.bcoh(614930), StringTable.bcoh(617573))
                        .WithMany(StringTable.bcoh(617536))
                        .HasForeignKey(StringTable.bcoh(617516))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(618097), StringTable.bcoh(617323))
                        .WithMany(StringTable.bcoh(617536))
                        .HasForeignKey(StringTable.bcoh(617340))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The only Restrict link in the model. Deleting the first principal fails while any
            // row here still points at it, whereas deleting the second principal removes those
            // rows. Code must delete or repoint these rows before removing the first principal.
            modelBuilder.Entity(StringTable.bcoh(426281), b =>
                {
                    b.HasOne(StringTable.bcoh(693472), StringTable.bcoh(694124))
                        .WithMany(StringTable.bcoh(694096))
                        .HasForeignKey(StringTable.bcoh(693781))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringTable.bcoh(695803), StringTable.bcoh(695740))
                        .WithMany(StringTable.bcoh(694096))
                        .HasForeignKey(StringTable.bcoh(696111))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.bcoh(426195), b =>
                {
                    b.HasOne(StringTable.bcoh(696065), StringTable.bcoh(696235))
                        .WithMany(StringTable.bcoh(695832))
                        .HasForeignKey(StringTable.bcoh(694654))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A one-to-one link. With WithOne, EF cannot tell by itself which side holds the key,
            // so HasForeignKey first names the dependent type and then its key column. Deleting
            // the principal removes the dependent row.
            modelBuilder.Entity(StringTable.bcoh(426799), b =>
                {
                    b.HasOne(StringTable.bcoh(694607), StringTable.bcoh(694536))
                        .WithOne(StringTable.bcoh(694534))
                        .HasForeignKey(StringTable.bcoh(694776), StringTable.bcoh(694704))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Another one-to-one cascade link, again naming the dependent type first in
            // HasForeignKey.
            modelBuilder.Entity(StringTable.bcoh(427007), b =>
                {
                    b.HasOne(StringTable.bcoh(694417), StringTable.bcoh(695127))
                        .WithOne(StringTable.bcoh(695200))
                        .HasForeignKey(StringTable.bcoh(695173), StringTable.bcoh(694811))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one cascade link configured the same way as the two before it.
            modelBuilder.Entity(StringTable.bcoh(429350), b =>
                {
                    b.HasOne(StringTable.bcoh(689117), StringTable.bcoh(689030))
                        .WithOne(StringTable.bcoh(692134))
                        .HasForeignKey(StringTable.bcoh(690352), StringTable.bcoh(702231))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one cascade link for the entity whose Guid column has a unique index, so each
            // principal can have at most one row here.
            modelBuilder.Entity(StringTable.bcoh(429946), b =>
                {
                    b.HasOne(StringTable.bcoh(702452), StringTable.bcoh(700705))
                        .WithOne(StringTable.bcoh(700649))
                        .HasForeignKey(StringTable.bcoh(700979), StringTable.bcoh(704083))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-many cascade link. Deleting the principal removes all of its rows in this
            // table.
            modelBuilder.Entity(StringTable.bcoh(428470), b =>
                {
                    b.HasOne(StringTable.bcoh(703212), StringTable.bcoh(698096))
                        .WithMany(StringTable.bcoh(696458))
                        .HasForeignKey(StringTable.bcoh(696476))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-many cascade link for the entity with two nullable DateTime columns.
            modelBuilder.Entity(StringTable.bcoh(428122), b =>
                {
                    b.HasOne(StringTable.bcoh(699751), StringTable.bcoh(699708))
                        .WithMany(StringTable.bcoh(699658))
                        .HasForeignKey(StringTable.bcoh(699844))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-many cascade link through this entity's indexed int column's principal.
            modelBuilder.Entity(StringTable.bcoh(439318), b =>
                {
                    b.HasOne(StringTable.bcoh(700220), StringTable.bcoh(698703))
                        .WithMany(StringTable.bcoh(709802))
                        .HasForeignKey(StringTable.bcoh(710308))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade link with no inverse collection, so the principal cannot navigate to these
            // rows.
            modelBuilder.Entity(StringTable.bcoh(439494), b =>
                {
                    b.HasOne(StringTable.bcoh(711806), StringTable.bcoh(711905))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(711928))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-many cascade link for the wide entity that has a double column.
            modelBuilder.Entity(StringTable.bcoh(439439), b =>
                {
                    b.HasOne(StringTable.bcoh(711479), StringTable.bcoh(711638))
                        .WithMany(StringTable.bcoh(711272))
                        .HasForeignKey(StringTable.bcoh(705681))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascade links, so a row here is deleted when either of its two principals is
            // deleted.
            modelBuilder.Entity(StringTable.bcoh(440176), b =>
                {
                    b.HasOne(StringTable.bcoh(706069), StringTable.bcoh(705392))
                        .WithMany(StringTable.bcoh(707880))
                        .HasForeignKey(StringTable.bcoh(707697))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(707669), StringTable.bcoh(707809))
                        .WithMany(StringTable.bcoh(707880))
                        .HasForeignKey(StringTable.bcoh(707836))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascade links with different inverse collections. Deleting either principal
            // removes the rows here that reference it.
            modelBuilder.Entity(StringTable.bcoh(440291), b =>
                {
                    b.HasOne(StringTable.bcoh(706908), StringTable.bcoh(707063))
                        .WithMany(StringTable.bcoh(707039))
                        .HasForeignKey(StringTable.bcoh(707420))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(707562), StringTable.bcoh(718231))
                        .WithMany(StringTable.bcoh(718510))
                        .HasForeignKey(StringTable.bcoh(717136))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The first link has no inverse collection and the second has one, and both cascade.
            modelBuilder.Entity(StringTable.bcoh(440250), b =>
                {
                    b.HasOne(StringTable.bcoh(717088), StringTable.bcoh(717278))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(719932))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(719717), StringTable.bcoh(714610))
                        .WithMany(StringTable.bcoh(714460))
                        .HasForeignKey(StringTable.bcoh(713042))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-many cascade link for the entity with nullable double columns.
            modelBuilder.Entity(StringTable.bcoh(440675), b =>
                {
                    b.HasOne(StringTable.bcoh(713475), StringTable.bcoh(713611))
                        .WithMany(StringTable.bcoh(716234))
                        .HasForeignKey(StringTable.bcoh(715901))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One of five links in this pass with no OnDelete, so EF's default for a required or
            // optional foreign key applies here.
            modelBuilder.Entity(StringTable.bcoh(440614), b =>
                {
                    b.HasOne(StringTable.bcoh(716354), StringTable.bcoh(660937))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(662729));
                });

            // Principal named by type alone, with no navigation on either side, and deletes
            // cascade.
            modelBuilder.Entity(StringTable.bcoh(435689), b =>
                {
                    b.HasOne(StringTable.bcoh(662750))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(662681))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same type-name-only cascade link as the previous entity.
            modelBuilder.Entity(StringTable.bcoh(434806), b =>
                {
                    b.HasOne(StringTable.bcoh(663404))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(663302))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascade link for the entity with a two-string key and an indexed required string.
            modelBuilder.Entity(StringTable.bcoh(437914), b =>
                {
                    b.HasOne(StringTable.bcoh(661986))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(661894))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two type-name-only cascade links for the table made of a two-string key, so deleting
            // either principal removes the matching rows here.
            modelBuilder.Entity(StringTable.bcoh(436513), b =>
                {
                    b.HasOne(StringTable.bcoh(662060))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(662241))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(656566))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(657041))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The last link: the three-part-key entity cascades from a principal named only by
            // type, with no navigation on either side.
            modelBuilder.Entity(StringTable.bcoh(447588), b =>
                {
                    b.HasOne(StringTable.bcoh(658272))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(669012))
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
