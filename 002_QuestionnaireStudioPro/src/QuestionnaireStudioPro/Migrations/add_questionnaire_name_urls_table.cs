/*
 * Creates the QuestionnaireNameUrls table in PostgreSQL through Entity Framework Core migrations.
 * The table is keyed by a Guid and holds a nullable Url text, two non-null timestamps and a
 * non-null QuestionnaireId that references Questionnaires with cascade delete. Up builds the
 * table, its constraints and an index on QuestionnaireId. Down drops the table, which also removes
 * that index and the foreign key. BuildTargetModel records the whole entity model as it stands
 * once this migration is applied, including the many entities this migration does not touch, with
 * their keys, indexes, value generation and relationships.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    public partial class add_questionnaire_name_urls_table : Migration
    {
        /// <summary>
        /// Runs when migrating forward. The operations run in order: first the table with its
        /// primary and foreign keys, then the index, because CreateIndex needs the table to exist.
        /// If the Questionnaires table or its Id column is absent, the CREATE TABLE statement fails
        /// on the foreign key and no table is created.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The anonymous type's member names become the column names. No column types are given
            // here, so the provider maps them from the CLR types: Guid to uuid, string to text and
            // DateTime to timestamp without time zone. The target model below records the same
            // mapping.
            migrationBuilder.CreateTable(
                name: "QuestionnaireNameUrls",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    QuestionnaireId = table.Column<Guid>(nullable: false),
                    Url = table.Column<string>(nullable: true),
                    CreateDate = table.Column<DateTime>(nullable: false),
                    LastSelectAt = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // Id is the single key column. Its Column call sets nullable false and gives
                    // no default or identity, so the database never fills it. Each insert must
                    // carry an Id, which EF Core creates on the client for a Guid key marked
                    // ValueGeneratedOnAdd, as the target model marks it below.
                    table.PrimaryKey("PK_QuestionnaireNameUrls", x => x.Id);
                    // QuestionnaireId is not nullable, so every row must point at an existing
                    // Questionnaires.Id. Cascade makes PostgreSQL delete a questionnaire's rows
                    // here when that questionnaire is deleted. For example, deleting a
                    // questionnaire that has three saved URLs removes those three rows as well.
                    table.ForeignKey(
                        name: "FK_QuestionnaireNameUrls_Questionnaires_QuestionnaireId",
                        column: x => x.QuestionnaireId,
                        principalTable: "Questionnaires",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // PostgreSQL does not index foreign key columns on its own. This index lets lookups of
            // a questionnaire's URLs, and the cascade delete, avoid scanning the whole table. It
            // is not unique, because one questionnaire may own many rows.
            migrationBuilder.CreateIndex(
                name: "IX_QuestionnaireNameUrls_QuestionnaireId",
                table: "QuestionnaireNameUrls",
                column: "QuestionnaireId");
        }

        /// <summary>
        /// Reverses Up when the migration is rolled back. Dropping the table removes its primary
        /// key, foreign key and index with it, so no separate DropIndex or DropForeignKey is
        /// needed. All stored URL rows are lost. Questionnaires rows are untouched, because the
        /// foreign key points from this table to them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "QuestionnaireNameUrls");
        }

        /// <summary>
        /// Describes the model after this migration, which EF Core reads through the migration's
        /// TargetModel. Entity blocks come first, with their properties, keys, indexes and tables.
        /// Relationship blocks follow at the end and re-open entities already declared above.
        /// Entities are named by strings rather than CLR types, so this description stays fixed
        /// however the entity classes change later.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 63)
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ModelAnnotation", "AnnotationValue");

            // AccessDevices has three boolean flags, one text link and two uuid links, keyed by a
            // serial integer. Its QuestionnaireId is a plain uuid column with no index. No
            // relationship is declared for it in this model, so the database does not check it
            // against any other row.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Entities.AccessDevices", b =>
                {
                    // PostgreSQL fills this key from a sequence on INSERT, and EF Core reads the
                    // generated value back after SaveChanges, so a new entity's Id means nothing
                    // until it is saved. For example, a row saved after rows 1 to 4 normally gets
                    // 5. An explicit nonzero value set in code is sent as is.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    // bool maps to boolean NOT NULL, so these flags can't be left unknown. A flag
                    // never set in code is saved as false.
                    b.Property<bool>("AccessSmartphone")
                        .HasColumnType("boolean");

                    b.Property<bool>("AccessTablet")
                        .HasColumnType("boolean");

                    b.Property<bool>("AccessWebsite")
                        .HasColumnType("boolean");

                    b.Property<Guid>("QuestionnaireId")
                        .HasColumnType("uuid");

                    // A string without IsRequired maps to a nullable text column with no length
                    // limit, so an unset link is saved as NULL.
                    b.Property<string>("SmartphoneSurveyLink")
                        .HasColumnType("text");

                    // Unlike SmartphoneSurveyLink, the tablet and website links are non-nullable
                    // uuid columns. Their value is always written, never NULL, even when code
                    // never assigned it.
                    b.Property<Guid>("TabletSurveyLink")
                        .HasColumnType("uuid");

                    b.Property<Guid>("WebsiteSurveyLink")
                        .HasColumnType("uuid");

                    // Single-column primary key. PostgreSQL backs it with a unique index, so a
                    // duplicate Id fails on INSERT.
                    b.HasKey("Id");

                    b.ToTable("AccessDevices");
                });

            // Describes the same table that Up creates, with the same five columns, key and index,
            // so the recorded model and the database agree once the migration is applied. Changing
            // a property here without the matching change in Up leaves the two out of step.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.QuestionnaireNameUrl", b =>
                {
                    // A Guid key with ValueGeneratedOnAdd and no database default. When a new
                    // entity's Id still holds the CLR default, EF Core creates a new Guid on the
                    // client and sends it in the INSERT. That is why Up can declare Id without any
                    // default.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // CreateDate and LastSelectAt store no zone or offset, only the wall-clock
                    // reading. Code writing them must keep to one time base, or comparisons
                    // between rows mix local and UTC times. Both columns are non-nullable, so a
                    // value is written even if code never set one.
                    b.Property<DateTime>("CreateDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("LastSelectAt")
                        .HasColumnType("timestamp without time zone");

                    // QuestionnaireId is not generated. Either the caller or EF Core's fix-up of
                    // the relationship declared near the end of this method must set it before
                    // saving.
                    b.Property<Guid>("QuestionnaireId")
                        .HasColumnType("uuid");

                    // Url is the table's only nullable column, matching nullable: true in Up.
                    b.Property<string>("Url")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    // Mirrors CreateIndex in Up. With no name given, EF Core uses its default
                    // IX_QuestionnaireNameUrls_QuestionnaireId, which is the name Up creates.
                    b.HasIndex("QuestionnaireId");

                    b.ToTable("QuestionnaireNameUrls");
                });

            // Entity02 is keyed by a Guid generated on the client and stored in Table02.
            // Property06 is the foreign key of its required cascade relationship declared near the
            // end. The index on Property06 serves lookups by that column and the cascade deletes
            // that follow from it.
            modelBuilder.Entity("Entity02", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<bool>("Property02")
                        .HasColumnType("boolean");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<int>("Property04")
                        .HasColumnType("integer");

                    b.Property<string>("Property05")
                        .HasColumnType("text");

                    b.Property<Guid>("Property06")
                        .HasColumnType("uuid");

                    b.Property<string>("Property07")
                        .HasColumnType("text");

                    b.Property<string>("Property08")
                        .HasColumnType("text");

                    b.Property<string>("Property09")
                        .HasColumnType("text");

                    b.Property<string>("Property10")
                        .HasColumnType("text");

                    b.Property<int>("Property11")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.HasIndex("Property06");

                    b.ToTable("Table02");
                });

            // Serial integer key, plus a uuid Property02 that is indexed and is the foreign key of
            // the required cascade relationship declared for Entity03 below.
            modelBuilder.Entity("Entity03", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>("Property02")
                        .HasColumnType("uuid");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property02");

                    b.ToTable("Table03");
                });

            // Entity04 has a string key with no value generation, so each new row must carry its
            // own Property01. A key column is NOT NULL, and a repeated value fails on the primary
            // key. Property02 is nullable text.
            modelBuilder.Entity("Entity04", b =>
                {
                    b.Property<string>("Property01")
                        .HasColumnType("text");

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table04");
                });

            // Entity05 has the most properties of any entity in this model. It is keyed by a
            // string Property01 that the caller supplies. It links to three optional principals
            // through the nullable integers Property04, Property06 and Property33, each with its
            // own index.
            modelBuilder.Entity("Entity05", b =>
                {
                    b.Property<string>("Property01")
                        .HasColumnType("text");

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    // int? maps to a nullable integer, which is what makes the relationship on
                    // Property04 optional. NULL here means the row has no principal of that kind.
                    b.Property<int?>("Property04")
                        .HasColumnType("integer");

                    // Concurrency token. On UPDATE or DELETE, EF Core adds the Property05 value it
                    // originally read to the WHERE clause. If another writer changed it in
                    // between, no row matches and SaveChanges throws DbUpdateConcurrencyException.
                    // EF Core produces no new value for this column itself, so the check only
                    // notices writes that also change Property05.
                    b.Property<string>("Property05")
                        .IsConcurrencyToken()
                        .HasColumnType("text");

                    b.Property<int?>("Property06")
                        .HasColumnType("integer");

                    // Property07 and Property08 are non-nullable timestamps without a zone.
                    // Property24, further down, is the only timestamp of Entity05 that is stored
                    // as an instant with a zone.
                    b.Property<DateTime>("Property07")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Property08")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property09")
                        .HasColumnType("text");

                    // character varying(256) with HasMaxLength(256) makes the database reject
                    // longer strings. For example, a 300-letter value fails on INSERT with a
                    // PostgreSQL error instead of being cut to 256.
                    b.Property<string>("Property10")
                        .HasColumnType("character varying(256)")
                        .HasMaxLength(256);

                    b.Property<bool>("Property11")
                        .HasColumnType("boolean");

                    b.Property<string>("Property12")
                        .HasColumnType("text");

                    b.Property<string>("Property13")
                        .HasColumnType("text");

                    b.Property<string>("Property14")
                        .HasColumnType("text");

                    b.Property<string>("Property15")
                        .HasColumnType("text");

                    b.Property<string>("Property16")
                        .HasColumnType("text");

                    b.Property<string>("Property17")
                        .HasColumnType("text");

                    b.Property<bool>("Property18")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property19")
                        .HasColumnType("boolean");

                    b.Property<string>("Property20")
                        .HasColumnType("text");

                    b.Property<string>("Property21")
                        .HasColumnType("text");

                    b.Property<string>("Property22")
                        .HasColumnType("text");

                    b.Property<bool>("Property23")
                        .HasColumnType("boolean");

                    // DateTimeOffset? maps to timestamp with time zone. PostgreSQL stores the
                    // instant and drops the offset it was given, so reading it back gives the same
                    // moment but not necessarily the same offset. It is NULL when unset.
                    b.Property<DateTimeOffset?>("Property24")
                        .HasColumnType("timestamp with time zone");

                    // Property25 and Property26 are also capped at 256 characters. They carry the
                    // two named indexes declared below.
                    b.Property<string>("Property25")
                        .HasColumnType("character varying(256)")
                        .HasMaxLength(256);

                    b.Property<string>("Property26")
                        .HasColumnType("character varying(256)")
                        .HasMaxLength(256);

                    b.Property<string>("Property27")
                        .HasColumnType("text");

                    b.Property<string>("Property28")
                        .HasColumnType("text");

                    b.Property<bool>("Property29")
                        .HasColumnType("boolean");

                    b.Property<string>("Property30")
                        .HasColumnType("text");

                    b.Property<string>("Property31")
                        .HasColumnType("text");

                    b.Property<string>("Property32")
                        .HasColumnType("text");

                    // Property33 is the third nullable foreign key, for the optional relationship
                    // to PrincipalEntity03, and is indexed below.
                    b.Property<int?>("Property33")
                        .HasColumnType("integer");

                    b.Property<string>("Property34")
                        .HasColumnType("text");

                    b.Property<string>("Property35")
                        .HasColumnType("text");

                    b.Property<string>("Property36")
                        .HasColumnType("text");

                    b.Property<string>("Property37")
                        .HasColumnType("text");

                    b.Property<string>("Property38")
                        .HasColumnType("text");

                    b.Property<string>("Property39")
                        .HasColumnType("text");

                    b.Property<bool>("Property40")
                        .HasColumnType("boolean");

                    b.Property<string>("Property41")
                        .HasColumnType("text");

                    b.Property<string>("Property42")
                        .HasColumnType("character varying(256)")
                        .HasMaxLength(256);

                    b.Property<string>("Property43")
                        .HasColumnType("text");

                    b.Property<string>("Property44")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    // Each of the three nullable foreign keys gets a plain index, because
                    // PostgreSQL does not create one when it adds a foreign key.
                    b.HasIndex("Property04");

                    b.HasIndex("Property06");

                    // Non-unique named index on Property25, so several rows may share a value.
                    b.HasIndex("Property25")
                        .HasName("IndexName01");

                    // Unique named index. A second Entity05 row with the same Property26 fails on
                    // INSERT. PostgreSQL treats NULLs as distinct in a unique index, so any number
                    // of rows may leave Property26 NULL.
                    b.HasIndex("Property26")
                        .IsUnique()
                        .HasName("IndexName02");

                    b.HasIndex("Property33");

                    b.ToTable("Table05");
                });

            // Serial key, three nullable text columns and two boolean flags. Entity06 declares no
            // foreign key of its own.
            modelBuilder.Entity("Entity06", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<bool>("Property04")
                        .HasColumnType("boolean");

                    b.Property<string>("Property05")
                        .HasColumnType("text");

                    b.Property<bool>("Property06")
                        .HasColumnType("boolean");

                    b.HasKey("Property01");

                    b.ToTable("Table06");
                });

            // Property04 is the integer foreign key of the required cascade relationship declared
            // for Entity07 below. It is indexed for that relationship's lookups and deletes.
            modelBuilder.Entity("Entity07", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>("Property02")
                        .HasColumnType("boolean");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<int>("Property04")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.HasIndex("Property04");

                    b.ToTable("Table07");
                });

            // Serial key, one flag and one nullable text column, with no foreign key of its own.
            modelBuilder.Entity("Entity08", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>("Property02")
                        .HasColumnType("boolean");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table08");
                });

            // Nineteen columns with no foreign key and no secondary index. Only the serial key
            // Property01 finds a row without scanning the table.
            modelBuilder.Entity("Entity09", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    // Non-nullable timestamps, so a new row always writes a value for Property05
                    // and Property13, even one that code never assigned.
                    b.Property<DateTime>("Property05")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property06")
                        .HasColumnType("text");

                    b.Property<bool>("Property07")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property08")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property09")
                        .HasColumnType("boolean");

                    b.Property<string>("Property10")
                        .HasColumnType("text");

                    b.Property<int>("Property11")
                        .HasColumnType("integer");

                    b.Property<string>("Property12")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property13")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property14")
                        .HasColumnType("text");

                    b.Property<string>("Property15")
                        .HasColumnType("text");

                    b.Property<int>("Property16")
                        .HasColumnType("integer");

                    b.Property<string>("Property17")
                        .HasColumnType("text");

                    b.Property<string>("Property18")
                        .HasColumnType("text");

                    b.Property<string>("Property19")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table09");
                });

            // Property06 is indexed and is the foreign key of the required cascade relationship
            // declared below. That relationship uses WithMany() with no name, so the principal has
            // no collection of Entity10 rows, although the database still enforces the link.
            modelBuilder.Entity("Entity10", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<int>("Property03")
                        .HasColumnType("integer");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.Property<bool>("Property05")
                        .HasColumnType("boolean");

                    b.Property<int>("Property06")
                        .HasColumnType("integer");

                    b.Property<string>("Property07")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property06");

                    b.ToTable("Table10");
                });

            // Two integer columns, Property04 and Property05, with no index and no relationship.
            // Nothing in this model makes them refer to other rows.
            modelBuilder.Entity("Entity11", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<int>("Property04")
                        .HasColumnType("integer");

                    b.Property<int>("Property05")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.ToTable("Table11");
                });

            // Client-generated Guid key. Property02 is the indexed Guid foreign key of the
            // required cascade relationship declared below.
            modelBuilder.Entity("Entity12", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<Guid>("Property02")
                        .HasColumnType("uuid");

                    b.Property<int>("Property03")
                        .HasColumnType("integer");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property02");

                    b.ToTable("Table12");
                });

            // Same pattern as Entity12, with Property07 as the indexed foreign key of a required
            // cascade relationship and several nullable text columns.
            modelBuilder.Entity("Entity13", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.Property<string>("Property05")
                        .HasColumnType("text");

                    b.Property<int>("Property06")
                        .HasColumnType("integer");

                    b.Property<Guid>("Property07")
                        .HasColumnType("uuid");

                    b.Property<string>("Property08")
                        .HasColumnType("text");

                    b.Property<string>("Property09")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property07");

                    b.ToTable("Table13");
                });

            // Besides its key, Entity14 holds four uuid columns: Property04, Property06,
            // Property07 and Property09. It declares no index or relationship for any of them, so
            // the database neither checks those ids nor speeds up lookups by them.
            modelBuilder.Entity("Entity14", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("Property02")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<Guid>("Property04")
                        .HasColumnType("uuid");

                    b.Property<string>("Property05")
                        .HasColumnType("text");

                    b.Property<Guid>("Property06")
                        .HasColumnType("uuid");

                    b.Property<Guid>("Property07")
                        .HasColumnType("uuid");

                    b.Property<DateTime>("Property08")
                        .HasColumnType("timestamp without time zone");

                    b.Property<Guid>("Property09")
                        .HasColumnType("uuid");

                    b.HasKey("Property01");

                    b.ToTable("Table14");
                });

            // Client-generated Guid key and no relationships.
            modelBuilder.Entity("Entity15", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // byte[] maps to bytea, PostgreSQL's variable-length binary type. The property
                    // is not required, so a null array is saved as NULL.
                    b.Property<byte[]>("Property02")
                        .HasColumnType("bytea");

                    b.Property<bool>("Property03")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("Property04")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property05")
                        .HasColumnType("text");

                    b.Property<string>("Property06")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property07")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Property08")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property09")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table15");
                });

            // A long key with SerialColumn becomes a bigint column backed by a sequence. Its ids
            // can go far past 2,147,483,647, the ceiling of the integer serial keys used elsewhere
            // in this model.
            modelBuilder.Entity("Entity16", b =>
                {
                    b.Property<long>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<bool>("Property04")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("Property05")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property06")
                        .HasColumnType("text");

                    b.Property<string>("Property07")
                        .HasColumnType("text");

                    b.Property<string>("Property08")
                        .HasColumnType("text");

                    b.Property<string>("Property09")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table16");
                });

            // Serial key, three nullable text columns and one non-nullable timestamp, with no
            // index beyond the key.
            modelBuilder.Entity("Entity17", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property03")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.Property<string>("Property05")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table17");
                });

            // Thirteen columns and no foreign key or secondary index. Its two booleans and three
            // timestamps are non-nullable, so they are always written.
            modelBuilder.Entity("Entity18", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property04")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property05")
                        .HasColumnType("text");

                    b.Property<bool>("Property06")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property07")
                        .HasColumnType("boolean");

                    b.Property<string>("Property08")
                        .HasColumnType("text");

                    b.Property<string>("Property09")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property10")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Property11")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property12")
                        .HasColumnType("text");

                    b.Property<int>("Property13")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.ToTable("Table18");
                });

            // Only a serial key and one nullable text column.
            modelBuilder.Entity("Entity19", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table19");
                });

            // Property04 is indexed and is the foreign key of a required cascade relationship
            // declared below with no navigation on Entity20's side. Property05 is a plain integer
            // with no index.
            modelBuilder.Entity("Entity20", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<int>("Property04")
                        .HasColumnType("integer");

                    b.Property<int>("Property05")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.HasIndex("Property04");

                    b.ToTable("Table20");
                });

            // Both columns are key columns and neither is generated, so the caller sets both. The
            // composite key lets each pair occur once; for example, inserting (3, 7) twice fails
            // on the second insert. Both columns are also required cascade foreign keys, declared
            // below.
            modelBuilder.Entity("Entity21", b =>
                {
                    b.Property<int>("Property01")
                        .HasColumnType("integer");

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.HasKey("Property01", "Property02");

                    // The key's index leads with Property01, which already covers lookups by
                    // Property01 alone. Property02 is the second column, so it needs this separate
                    // index.
                    b.HasIndex("Property02");

                    b.ToTable("Table21");
                });

            // Property03 is indexed and is the foreign key of a required cascade relationship with
            // no navigation on this side. Property04 has no index.
            modelBuilder.Entity("Entity22", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<int>("Property03")
                        .HasColumnType("integer");

                    b.Property<int>("Property04")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.HasIndex("Property03");

                    b.ToTable("Table22");
                });

            // Property02 is indexed and is the foreign key of the required cascade relationship
            // declared below. Property03 is nullable text.
            modelBuilder.Entity("Entity23", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property02");

                    b.ToTable("Table23");
                });

            // Serial key, four nullable text columns and two non-nullable timestamps, with no
            // relationship declared from it.
            modelBuilder.Entity("Entity24", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property04")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Property05")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property06")
                        .HasColumnType("text");

                    b.Property<string>("Property07")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table24");
                });

            // Client-generated Guid key. Property17 is the indexed foreign key of the required
            // cascade relationship declared below.
            modelBuilder.Entity("Entity25", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<bool>("Property02")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property03")
                        .HasColumnType("boolean");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.Property<string>("Property05")
                        .HasColumnType("text");

                    b.Property<string>("Property06")
                        .HasColumnType("text");

                    b.Property<bool>("Property07")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property08")
                        .HasColumnType("boolean");

                    b.Property<int>("Property09")
                        .HasColumnType("integer");

                    b.Property<string>("Property10")
                        .HasColumnType("text");

                    b.Property<string>("Property11")
                        .HasColumnType("text");

                    b.Property<int>("Property12")
                        .HasColumnType("integer");

                    b.Property<string>("Property13")
                        .HasColumnType("text");

                    b.Property<string>("Property14")
                        .HasColumnType("text");

                    b.Property<int>("Property15")
                        .HasColumnType("integer");

                    b.Property<int>("Property16")
                        .HasColumnType("integer");

                    b.Property<Guid>("Property17")
                        .HasColumnType("uuid");

                    // float maps to real, PostgreSQL's 4-byte floating type, so the column keeps
                    // the same precision as the CLR value and nothing more. The same holds for
                    // Property20 and Property22.
                    b.Property<float>("Property18")
                        .HasColumnType("real");

                    b.Property<string>("Property19")
                        .HasColumnType("text");

                    b.Property<float>("Property20")
                        .HasColumnType("real");

                    b.Property<string>("Property21")
                        .HasColumnType("text");

                    b.Property<float>("Property22")
                        .HasColumnType("real");

                    b.Property<string>("Property23")
                        .HasColumnType("text");

                    b.Property<string>("Property24")
                        .HasColumnType("text");

                    b.Property<string>("Property25")
                        .HasColumnType("text");

                    b.Property<int>("Property26")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.HasIndex("Property17");

                    b.ToTable("Table25");
                });

            // Property04 is the indexed Guid foreign key of the required cascade relationship
            // declared below.
            modelBuilder.Entity("Entity26", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<Guid>("Property04")
                        .HasColumnType("uuid");

                    b.HasKey("Property01");

                    b.HasIndex("Property04");

                    b.ToTable("Table26");
                });

            // Fifteen columns under a client-generated Guid key, with no foreign key or secondary
            // index.
            modelBuilder.Entity("Entity27", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("Property02")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<bool>("Property04")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("Property05")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property06")
                        .HasColumnType("text");

                    b.Property<string>("Property07")
                        .HasColumnType("text");

                    b.Property<string>("Property08")
                        .HasColumnType("text");

                    b.Property<string>("Property09")
                        .HasColumnType("text");

                    b.Property<int>("Property10")
                        .HasColumnType("integer");

                    b.Property<bool>("Property11")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("Property12")
                        .HasColumnType("timestamp without time zone");

                    b.Property<int>("Property13")
                        .HasColumnType("integer");

                    b.Property<string>("Property14")
                        .HasColumnType("text");

                    b.Property<string>("Property15")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table27");
                });

            // Two foreign keys, both indexed. Property02 is nullable text and points at one
            // principal. Property03 is a uuid and points at another. The relationships below make
            // the first optional and the second required with cascade.
            modelBuilder.Entity("Entity28", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<Guid>("Property03")
                        .HasColumnType("uuid");

                    b.HasKey("Property01");

                    b.HasIndex("Property02");

                    b.HasIndex("Property03");

                    b.ToTable("Table28");
                });

            // Serial key with two foreign keys, Property03 and Property04, that also form the
            // alternate key declared below.
            modelBuilder.Entity("Entity29", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<Guid>("Property03")
                        .HasColumnType("uuid");

                    // IsRequired makes Property04 NOT NULL. It takes part in the alternate key,
                    // and alternate key columns can't hold NULL.
                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    // The alternate key is a unique constraint over (Property03, Property04), so
                    // each Guid may pair with a given Property04 string only once. Other entities
                    // may also use the pair as a principal key. The constraint's index leads with
                    // Property03, so only Property04 gets a separate index below.
                    b.HasAlternateKey("Property03", "Property04");

                    b.HasIndex("Property04");

                    b.ToTable("Table29");
                });

            // Two indexed foreign keys with different delete rules, declared below. Deleting the
            // principal behind Property02 is refused while Entity30 rows point at it. Deleting the
            // principal behind Property03 removes those rows.
            modelBuilder.Entity("Entity30", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<Guid>("Property03")
                        .HasColumnType("uuid");

                    b.HasKey("Property01");

                    b.HasIndex("Property02");

                    b.HasIndex("Property03");

                    b.ToTable("Table30");
                });

            // Three required strings, two Guids and an integer that have database defaults, and a
            // Guid foreign key, Property09. All five alternate-key columns are non-nullable, which
            // the alternate key needs.
            modelBuilder.Entity("Entity31", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .IsRequired()
                        .HasColumnType("text");

                    // ValueGeneratedOnAdd together with HasDefaultValue means EF Core leaves
                    // Property04 out of the INSERT when it still holds the CLR default for Guid,
                    // and the column's database default fills it. Any other value is sent as set.
                    b.Property<Guid>("Property04")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasDefaultValue(new Guid("00000000-0000-0000-0000-000000000000"));

                    b.Property<string>("Property05")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Property06")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("Property07")
                        .HasColumnType("integer");

                    // The same rule for an integer. Leaving Property08 at 0 omits it from the
                    // INSERT, and the database default, also 0, applies. Setting 5 inserts 5. Both
                    // defaults are 0, so the stored value matches the CLR value either way.
                    b.Property<int>("Property08")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasDefaultValue(0);

                    b.Property<Guid>("Property09")
                        .HasColumnType("uuid");

                    // Property10 follows the same default rule as Property04. Property09 and
                    // Property11 have no default and are written as set.
                    b.Property<Guid>("Property10")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid")
                        .HasDefaultValue(new Guid("00000000-0000-0000-0000-000000000000"));

                    b.Property<Guid>("Property11")
                        .HasColumnType("uuid");

                    b.HasKey("Property01");

                    // Unique over five columns in this order: Property03, Property09, Property04,
                    // Property05, Property06. A second row that repeats all five values fails,
                    // while a row that differs in any one of them is accepted. Property03 leads
                    // the constraint's index, so lookups by the foreign key Property09 use the
                    // separate index below.
                    b.HasAlternateKey("Property03", "Property09", "Property04", "Property05", "Property06");

                    b.HasIndex("Property09");

                    b.ToTable("Table31");
                });

            // Property01 is both the primary key and, through the one-to-one relationship below,
            // the foreign key to the principal, so it is not generated. Each Entity32 row takes
            // the key of the principal it belongs to, so a principal has at most one Entity32 row.
            modelBuilder.Entity("Entity32", b =>
                {
                    b.Property<Guid>("Property01")
                        .HasColumnType("uuid");

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<bool>("Property04")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property05")
                        .HasColumnType("boolean");

                    b.HasKey("Property01");

                    b.ToTable("Table32");
                });

            // Shares its key with a principal in the same way as Entity32, through the one-to-one
            // relationship below. Property01 is not generated and must equal the principal's key.
            modelBuilder.Entity("Entity33", b =>
                {
                    b.Property<Guid>("Property01")
                        .HasColumnType("uuid");

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<bool>("Property03")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property04")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property05")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property06")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property07")
                        .HasColumnType("boolean");

                    b.Property<string>("Property08")
                        .HasColumnType("text");

                    b.Property<string>("Property09")
                        .HasColumnType("text");

                    b.Property<bool>("Property10")
                        .HasColumnType("boolean");

                    b.Property<string>("Property11")
                        .HasColumnType("text");

                    b.Property<string>("Property12")
                        .HasColumnType("text");

                    b.Property<string>("Property13")
                        .HasColumnType("text");

                    b.Property<bool>("Property14")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property15")
                        .HasColumnType("boolean");

                    b.Property<string>("Property16")
                        .HasColumnType("text");

                    // TimeSpan? maps to PostgreSQL interval and is NULL when unset.
                    b.Property<TimeSpan?>("Property17")
                        .HasColumnType("interval");

                    b.Property<int>("Property18")
                        .HasColumnType("integer");

                    b.Property<string>("Property19")
                        .HasColumnType("text");

                    b.Property<string>("Property20")
                        .HasColumnType("text");

                    b.Property<bool>("Property21")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property22")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property23")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property24")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property25")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property26")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property27")
                        .HasColumnType("boolean");

                    b.Property<string>("Property28")
                        .HasColumnType("text");

                    b.Property<bool>("Property29")
                        .HasColumnType("boolean");

                    b.Property<string>("Property30")
                        .HasColumnType("text");

                    b.Property<string>("Property31")
                        .HasColumnType("text");

                    b.Property<string>("Property32")
                        .HasColumnType("text");

                    b.Property<string>("Property33")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table33");
                });

            // Another entity whose key Property01 is also the foreign key of a one-to-one
            // relationship declared below, so the caller or relationship fix-up sets it.
            modelBuilder.Entity("Entity34", b =>
                {
                    b.Property<Guid>("Property01")
                        .HasColumnType("uuid");

                    b.Property<bool>("Property02")
                        .HasColumnType("boolean");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<int>("Property04")
                        .HasColumnType("integer");

                    b.Property<bool>("Property05")
                        .HasColumnType("boolean");

                    // long maps to bigint, so values beyond the 32-bit range fit.
                    b.Property<long>("Property06")
                        .HasColumnType("bigint");

                    b.Property<string>("Property07")
                        .HasColumnType("text");

                    b.Property<string>("Property08")
                        .HasColumnType("text");

                    b.Property<int>("Property09")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.ToTable("Table34");
                });

            // A one-to-one link that does not share the key. Property03 is the foreign key, and
            // the unique index below limits each principal to one Entity35 row. For example, a
            // second row with the same Property03 fails on INSERT.
            modelBuilder.Entity("Entity35", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<Guid>("Property03")
                        .HasColumnType("uuid");

                    b.HasKey("Property01");

                    b.HasIndex("Property03")
                        .IsUnique();

                    b.ToTable("Table35");
                });

            // Property03 is the indexed Guid foreign key of the required cascade relationship
            // declared below. Property02 is an unindexed integer.
            modelBuilder.Entity("Entity36", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<Guid>("Property03")
                        .HasColumnType("uuid");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property03");

                    b.ToTable("Table36");
                });

            // Property03 is the indexed foreign key of the required cascade relationship declared
            // below.
            modelBuilder.Entity("Entity37", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    // DateTime? gives a nullable timestamp, so unlike most timestamps in this
                    // model, Property02 and Property04 may be left NULL.
                    b.Property<DateTime?>("Property02")
                        .HasColumnType("timestamp without time zone");

                    b.Property<Guid>("Property03")
                        .HasColumnType("uuid");

                    b.Property<DateTime?>("Property04")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("Property01");

                    b.HasIndex("Property03");

                    b.ToTable("Table37");
                });

            // Property02 is the indexed integer foreign key of the required cascade relationship
            // declared below.
            modelBuilder.Entity("Entity38", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<bool>("Property03")
                        .HasColumnType("boolean");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property02");

                    b.ToTable("Table38");
                });

            // Client-generated Guid key. Property04 is the indexed foreign key of a required
            // cascade relationship whose principal keeps no collection of Entity39 rows.
            // Property05 and Property08, also uuids, have no index or relationship here.
            modelBuilder.Entity("Entity39", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<DateTime>("Property02")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<Guid>("Property04")
                        .HasColumnType("uuid");

                    b.Property<Guid>("Property05")
                        .HasColumnType("uuid");

                    b.Property<string>("Property06")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property07")
                        .HasColumnType("timestamp without time zone");

                    b.Property<Guid>("Property08")
                        .HasColumnType("uuid");

                    b.Property<int>("Property09")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.HasIndex("Property04");

                    b.ToTable("Table39");
                });

            // Property12 is the indexed Guid foreign key of the required cascade relationship
            // declared below.
            modelBuilder.Entity("Entity40", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<int>("Property03")
                        .HasColumnType("integer");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.Property<string>("Property05")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property06")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property07")
                        .HasColumnType("text");

                    b.Property<string>("Property08")
                        .HasColumnType("text");

                    b.Property<bool>("Property09")
                        .HasColumnType("boolean");

                    b.Property<string>("Property10")
                        .HasColumnType("text");

                    b.Property<string>("Property11")
                        .HasColumnType("text");

                    b.Property<Guid>("Property12")
                        .HasColumnType("uuid");

                    b.Property<string>("Property13")
                        .HasColumnType("text");

                    b.Property<string>("Property14")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property15")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Property16")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Property17")
                        .HasColumnType("timestamp without time zone");

                    // double maps to double precision, the 8-byte type, so no precision is lost
                    // from the CLR value.
                    b.Property<double>("Property18")
                        .HasColumnType("double precision");

                    b.Property<string>("Property19")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property01");

                    b.HasIndex("Property12");

                    b.ToTable("Table40");
                });

            // Serial key with two foreign keys, Property06 and Property07, that also form an
            // alternate key.
            modelBuilder.Entity("Entity41", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property04")
                        .HasColumnType("timestamp without time zone");

                    b.Property<double>("Property05")
                        .HasColumnType("double precision");

                    b.Property<Guid>("Property06")
                        .HasColumnType("uuid");

                    b.Property<int>("Property07")
                        .HasColumnType("integer");

                    b.Property<string>("Property08")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    // Unique over (Property06, Property07), so each pair occurs once. Both columns
                    // are required cascade foreign keys, so deleting either principal removes the
                    // rows that include it.
                    b.HasAlternateKey("Property06", "Property07");

                    b.HasIndex("Property06");

                    b.HasIndex("Property07");

                    b.ToTable("Table41");
                });

            // Serial key with two foreign keys, Property05 and Property06, that also form the
            // alternate key.
            modelBuilder.Entity("Entity42", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property04")
                        .HasColumnType("timestamp without time zone");

                    b.Property<Guid>("Property05")
                        .HasColumnType("uuid");

                    b.Property<int>("Property06")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    // Each (Property06, Property05) pair occurs once. The constraint's index leads
                    // with Property06, which covers that foreign key, so only Property05 gets its
                    // own index.
                    b.HasAlternateKey("Property06", "Property05");

                    b.HasIndex("Property05");

                    b.ToTable("Table42");
                });

            // Two indexed foreign keys, Property04 (Guid) and Property05 (integer), each for a
            // required cascade relationship declared below.
            modelBuilder.Entity("Entity43", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>("Property02")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<Guid>("Property04")
                        .HasColumnType("uuid");

                    b.Property<int>("Property05")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.HasIndex("Property04");

                    b.HasIndex("Property05");

                    b.ToTable("Table43");
                });

            // Three required cascade foreign keys, each indexed. Deleting any one of the three
            // principals deletes the Entity44 rows that reference it. Property02, the other Guid,
            // has no index.
            modelBuilder.Entity("Entity44", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>("Property02")
                        .HasColumnType("uuid");

                    b.Property<DateTime>("Property03")
                        .HasColumnType("timestamp without time zone");

                    b.Property<Guid>("Property04")
                        .HasColumnType("uuid");

                    b.Property<Guid>("Property05")
                        .HasColumnType("uuid");

                    b.Property<int>("Property06")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.HasIndex("Property04");

                    b.HasIndex("Property05");

                    b.HasIndex("Property06");

                    b.ToTable("Table44");
                });

            // Twelve columns, no foreign key and no secondary index.
            modelBuilder.Entity("Entity45", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<DateTime>("Property04")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Property05")
                        .HasColumnType("timestamp without time zone");

                    b.Property<string>("Property06")
                        .HasColumnType("text");

                    b.Property<bool>("Property07")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property08")
                        .HasColumnType("boolean");

                    b.Property<bool>("Property09")
                        .HasColumnType("boolean");

                    b.Property<string>("Property10")
                        .HasColumnType("text");

                    b.Property<string>("Property11")
                        .HasColumnType("text");

                    b.Property<int>("Property12")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.ToTable("Table45");
                });

            // Property03 is the indexed foreign key of the required cascade relationship declared
            // below.
            modelBuilder.Entity("Entity46", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    // double? maps to a nullable double precision column, so Property02 and
                    // Property05 may be NULL.
                    b.Property<double?>("Property02")
                        .HasColumnType("double precision");

                    b.Property<Guid>("Property03")
                        .HasColumnType("uuid");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.Property<double?>("Property05")
                        .HasColumnType("double precision");

                    b.HasKey("Property01");

                    b.HasIndex("Property03");

                    b.ToTable("Table46");
                });

            // Property06 is nullable text and the foreign key of an optional relationship declared
            // below, so rows may exist with no principal.
            modelBuilder.Entity("Entity47", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>("Property02")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("Property03")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool>("Property04")
                        .HasColumnType("boolean");

                    b.Property<string>("Property05")
                        .HasColumnType("text");

                    b.Property<string>("Property06")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property06");

                    b.ToTable("Table47");
                });

            // Root of a table-per-hierarchy mapping. Entity58 names this entity as its base type,
            // so both types share Table48. The string key has no generation, so callers supply it.
            modelBuilder.Entity("Entity48", b =>
                {
                    b.Property<string>("Property01")
                        .HasColumnType("text");

                    // Concurrency token. EF Core compares the Property02 value it originally read
                    // when updating or deleting, and throws DbUpdateConcurrencyException if the
                    // row no longer matches.
                    b.Property<string>("Property02")
                        .IsConcurrencyToken()
                        .HasColumnType("text");

                    // Required because it is the discriminator: each row records here which type
                    // of the hierarchy it holds.
                    b.Property<string>("Property03")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("Property04")
                        .HasColumnType("character varying(256)")
                        .HasMaxLength(256);

                    b.Property<string>("Property05")
                        .HasColumnType("character varying(256)")
                        .HasMaxLength(256);

                    b.HasKey("Property01");

                    // Unique index on the 256-character Property05. Duplicate values fail, while
                    // NULLs don't collide.
                    b.HasIndex("Property05")
                        .IsUnique()
                        .HasName("IndexName01");

                    b.ToTable("Table48");

                    // Rows saved as Entity48 itself get DiscriminatorValue01 in Property03. EF
                    // Core filters and materializes rows by that value, so a row whose Property03
                    // matches neither type's value is not a valid instance of either.
                    b.HasDiscriminator<string>("Property03").HasValue("DiscriminatorValue01");
                });

            // Property04 is a required string foreign key, NOT NULL through IsRequired. It
            // cascades and has no navigation on either side, as the relationship below declares.
            modelBuilder.Entity("Entity49", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property04");

                    b.ToTable("Table49");
                });

            // Same shape as Entity49: a serial key, two nullable texts and a required, indexed
            // string foreign key with cascade.
            modelBuilder.Entity("Entity50", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.HasIndex("Property04");

                    b.ToTable("Table50");
                });

            // Composite string key (Property01, Property02) that the caller supplies. Property04
            // is a separate required foreign key with its own index.
            modelBuilder.Entity("Entity51", b =>
                {
                    b.Property<string>("Property01")
                        .HasColumnType("text");

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Property01", "Property02");

                    b.HasIndex("Property04");

                    b.ToTable("Table51");
                });

            // Both key columns are foreign keys to different principals, so each pair is stored
            // once. The key's index leads with Property01, so Property02 gets its own index.
            modelBuilder.Entity("Entity52", b =>
                {
                    b.Property<string>("Property01")
                        .HasColumnType("text");

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.HasKey("Property01", "Property02");

                    b.HasIndex("Property02");

                    b.ToTable("Table52");
                });

            // Three-part string key. Its leading column, Property01, is also the foreign key
            // declared below, so the key's index serves that relationship and no separate index is
            // declared.
            modelBuilder.Entity("Entity53", b =>
                {
                    b.Property<string>("Property01")
                        .HasColumnType("text");

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.Property<string>("Property04")
                        .HasColumnType("text");

                    b.HasKey("Property01", "Property02", "Property03");

                    b.ToTable("Table53");
                });

            // Property02 is the indexed foreign key of the required cascade relationship declared
            // below. Property04, another uuid, has no index.
            modelBuilder.Entity("Entity54", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<Guid>("Property02")
                        .HasColumnType("uuid");

                    b.Property<int>("Property03")
                        .HasColumnType("integer");

                    b.Property<Guid>("Property04")
                        .HasColumnType("uuid");

                    b.HasKey("Property01");

                    b.HasIndex("Property02");

                    b.ToTable("Table54");
                });

            // Client-generated Guid key and two nullable text columns, with no relationship of its
            // own.
            modelBuilder.Entity("Entity55", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<string>("Property03")
                        .HasColumnType("text");

                    b.HasKey("Property01");

                    b.ToTable("Table55");
                });

            // Property05 is the indexed foreign key of a required cascade relationship whose
            // principal keeps no collection of these rows.
            modelBuilder.Entity("Entity56", b =>
                {
                    b.Property<Guid>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<int>("Property02")
                        .HasColumnType("integer");

                    b.Property<int>("Property03")
                        .HasColumnType("integer");

                    b.Property<int>("Property04")
                        .HasColumnType("integer");

                    b.Property<Guid>("Property05")
                        .HasColumnType("uuid");

                    b.Property<bool>("Property06")
                        .HasColumnType("boolean");

                    b.HasKey("Property01");

                    b.HasIndex("Property05");

                    b.ToTable("Table56");
                });

            // Property03 is the indexed integer foreign key of the required cascade relationship
            // declared below.
            modelBuilder.Entity("Entity57", b =>
                {
                    b.Property<int>("Property01")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>("Property02")
                        .HasColumnType("text");

                    b.Property<int>("Property03")
                        .HasColumnType("integer");

                    b.HasKey("Property01");

                    b.HasIndex("Property03");

                    b.ToTable("Table57");
                });

            // Derived type. It adds two properties to Table48 and has no key or table of its own.
            // In the shared table its bool Property02 becomes a nullable column, because rows
            // saved as Entity48 have no value for it.
            modelBuilder.Entity("Entity58", b =>
                {
                    b.HasBaseType("Entity48");

                    b.Property<string>("Property01")
                        .HasColumnType("text");

                    b.Property<bool>("Property02")
                        .HasColumnType("boolean");

                    // Entity58 rows get DiscriminatorValue02 in the discriminator column that the
                    // base type declared.
                    b.HasDiscriminator().HasValue("DiscriminatorValue02");
                });

            // A required one-to-many relationship with cascade. Each Entity02 row needs a
            // principal through Property06, and deleting that principal deletes its Entity02 rows.
            // Navigation01 on Entity02 and InverseNavigation01 on the principal give each side a
            // way to reach the other.
            modelBuilder.Entity("Entity02", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property06")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The same required cascade shape as for Entity02, through Property02.
            modelBuilder.Entity("Entity03", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property02")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // No OnDelete or IsRequired: all three relationships are optional because their
            // foreign keys are nullable integers. EF Core's default for optional links sets the
            // foreign key of tracked dependents to null when the principal is deleted. The
            // database constraint takes no action, so deleting a principal that still has
            // untracked dependents fails.
            modelBuilder.Entity("Entity05", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property04");

                    b.HasOne("PrincipalEntity02", "Navigation02")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property06");

                    b.HasOne("PrincipalEntity03", "Navigation03")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property33");
                });

            // Required cascade relationship through the integer Property04.
            modelBuilder.Entity("Entity07", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // WithMany() with no name means the principal has no collection of Entity10 rows.
            // Cascade still removes those rows when the principal is deleted.
            modelBuilder.Entity("Entity10", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany()
                        .HasForeignKey("Property06")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property02, navigable from both sides.
            modelBuilder.Entity("Entity12", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property02")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property07.
            modelBuilder.Entity("Entity13", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property07")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The null navigation means Entity20 has no reference to its principal, only the
            // Property04 value. The principal does reach its Entity20 rows through
            // InverseNavigation01.
            modelBuilder.Entity("Entity20", b =>
                {
                    b.HasOne("PrincipalEntity01", null)
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Both key columns of Entity21 are required cascade foreign keys, so deleting either
            // principal removes every pair that includes it.
            modelBuilder.Entity("Entity21", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second principal reaches these rows through its own collection,
                    // InverseNavigation02.
                    b.HasOne("PrincipalEntity02", "Navigation02")
                        .WithMany("InverseNavigation02")
                        .HasForeignKey("Property02")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same one-sided shape as Entity20: Entity22 has no reference to its principal, and
            // cascade applies through Property03.
            modelBuilder.Entity("Entity22", b =>
                {
                    b.HasOne("PrincipalEntity01", null)
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property03")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property02.
            modelBuilder.Entity("Entity23", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property02")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through the Guid Property17.
            modelBuilder.Entity("Entity25", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property17")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through the Guid Property04.
            modelBuilder.Entity("Entity26", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // This relationship has no OnDelete and is not required, so it is optional and uses EF
            // Core's default of setting tracked dependents' Property02 to null. Neither principal
            // keeps a collection of Entity28 rows.
            modelBuilder.Entity("Entity28", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany()
                        .HasForeignKey("Property02");

                    // Required with cascade: deleting this principal deletes the Entity28 rows
                    // whose Property03 holds its key.
                    b.HasOne("PrincipalEntity02", "Navigation02")
                        .WithMany()
                        .HasForeignKey("Property03")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Both parts of Entity29's alternate key are foreign keys with cascade, so a row is
            // removed when either principal is.
            modelBuilder.Entity("Entity29", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property03")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("PrincipalEntity02", "Navigation02")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Restrict: deleting the principal behind Property02 fails while Entity30 rows still
            // reference it, and EF Core neither nulls nor deletes them. Those rows have to be
            // removed or re-pointed first.
            modelBuilder.Entity("Entity30", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property02")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Cascade here means deleting the Property03 principal removes its Entity30
                    // rows. After that, the Property02 principal they referenced is no longer
                    // blocked by them.
                    b.HasOne("PrincipalEntity02", "Navigation02")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property03")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property09, which is also the second column of
            // the alternate key.
            modelBuilder.Entity("Entity31", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property09")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // WithOne, with HasForeignKey naming Entity32, makes Entity32 the dependent of a
            // one-to-one link whose foreign key is its own primary key. Deleting the principal
            // deletes the single matching Entity32 row.
            modelBuilder.Entity("Entity32", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithOne("InverseNavigation01")
                        .HasForeignKey("Entity32", "Property01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The same shared-key one-to-one link for Entity33.
            modelBuilder.Entity("Entity33", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithOne("InverseNavigation01")
                        .HasForeignKey("Entity33", "Property01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The same shared-key one-to-one link for Entity34.
            modelBuilder.Entity("Entity34", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithOne("InverseNavigation01")
                        .HasForeignKey("Entity34", "Property01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // One-to-one through Property03. It is backed by the unique index declared for
            // Entity35, and deleting the principal deletes its one Entity35 row.
            modelBuilder.Entity("Entity35", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithOne("InverseNavigation01")
                        .HasForeignKey("Entity35", "Property03")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property03.
            modelBuilder.Entity("Entity36", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property03")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property03.
            modelBuilder.Entity("Entity37", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property03")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property02.
            modelBuilder.Entity("Entity38", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property02")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship with no collection on the principal side.
            modelBuilder.Entity("Entity39", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany()
                        .HasForeignKey("Property04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property12.
            modelBuilder.Entity("Entity40", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property12")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The first half of Entity41's alternate key is tied to this principal, with cascade.
            modelBuilder.Entity("Entity41", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property06")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second half is tied to another principal, also with cascade, so either
                    // deletion removes the row.
                    b.HasOne("PrincipalEntity02", "Navigation02")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property07")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The first principal reaches its Entity42 rows through InverseNavigation01.
            modelBuilder.Entity("Entity42", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property05")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second principal reaches them through InverseNavigation02.
                    b.HasOne("PrincipalEntity02", "Navigation02")
                        .WithMany("InverseNavigation02")
                        .HasForeignKey("Property06")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The first principal keeps no collection of Entity43 rows, but the second one does.
            // Both relationships cascade.
            modelBuilder.Entity("Entity43", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany()
                        .HasForeignKey("Property04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("PrincipalEntity02", "Navigation02")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property05")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The first of Entity44's three required cascade links.
            modelBuilder.Entity("Entity44", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second link, through Property05.
                    b.HasOne("PrincipalEntity02", "Navigation02")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property05")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The third link, through the integer Property06.
                    b.HasOne("PrincipalEntity03", "Navigation03")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property06")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property03.
            modelBuilder.Entity("Entity46", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("Property03")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // An optional link on a nullable string, with no OnDelete or IsRequired. A row may
            // have Property06 NULL. Deleting a principal with tracked dependents sets their
            // Property06 to null instead of deleting them.
            modelBuilder.Entity("Entity47", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany()
                        .HasForeignKey("Property06");
                });

            // No navigation on either side: the relationship exists only as the Property04 column
            // and its constraint, with cascade.
            modelBuilder.Entity("Entity49", b =>
                {
                    b.HasOne("PrincipalEntity01", null)
                        .WithMany()
                        .HasForeignKey("Property04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same as Entity49: no navigations, required, cascade through Property04.
            modelBuilder.Entity("Entity50", b =>
                {
                    b.HasOne("PrincipalEntity01", null)
                        .WithMany()
                        .HasForeignKey("Property04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same shape for Entity51, through Property04.
            modelBuilder.Entity("Entity51", b =>
                {
                    b.HasOne("PrincipalEntity01", null)
                        .WithMany()
                        .HasForeignKey("Property04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Both halves of Entity52's key are foreign keys with cascade and no navigations, so
            // these rows are reached only by querying Table52 directly.
            modelBuilder.Entity("Entity52", b =>
                {
                    b.HasOne("PrincipalEntity01", null)
                        .WithMany()
                        .HasForeignKey("Property01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting the second principal also removes every Entity52 pair that contains
                    // its key.
                    b.HasOne("PrincipalEntity02", null)
                        .WithMany()
                        .HasForeignKey("Property02")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Cascade through Property01, the leading column of Entity53's three-part key.
            modelBuilder.Entity("Entity53", b =>
                {
                    b.HasOne("PrincipalEntity01", null)
                        .WithMany()
                        .HasForeignKey("Property01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property02, with no collection on the
            // principal.
            modelBuilder.Entity("Entity54", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany()
                        .HasForeignKey("Property02")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required cascade link from QuestionnaireNameUrl through QuestionnaireId. It has
            // the same column, direction and delete rule as the foreign key that Up creates.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.QuestionnaireNameUrl", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("QuestionnaireId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through Property05, with no collection on the
            // principal.
            modelBuilder.Entity("Entity56", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany()
                        .HasForeignKey("Property05")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascade relationship through the integer Property03, with no collection on
            // the principal.
            modelBuilder.Entity("Entity57", b =>
                {
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany()
                        .HasForeignKey("Property03")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
