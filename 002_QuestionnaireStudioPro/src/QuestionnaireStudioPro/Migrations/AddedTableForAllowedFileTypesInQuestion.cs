/*
 * Adds, through an Entity Framework Core migration on PostgreSQL, a table that links questions to
 * custom file formats, and records the model that results. Up creates
 * residents_tracker_questionnairefileformats with a Guid key and two Guid foreign keys, each
 * cascading on delete, and then indexes both foreign-key columns. Down drops the table, and its
 * keys and indexes go with it. BuildTargetModel restates the whole ApplicationDbContext model as
 * it stands after Up. It first declares every entity's columns, keys, indexes and table, then
 * re-opens entities by name to add their relationships. In that model, Entity53 is the counterpart
 * of the new table.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so the EF Core tools
    /// and migrator use it only for that context. The Migration attribute supplies the ID that is
    /// written to the migrations history table once Up has run. EF Core sorts migrations by that
    /// ID, which decides when Up runs relative to the others.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20190718091628_AddedTableForAllowedFileTypesInQuestion")]
    public class AddedTableForAllowedFileTypesInQuestion : Migration
    {
        /// <summary>
        /// Up issues one CREATE TABLE that carries its primary and foreign keys, followed by two
        /// CREATE INDEX statements. When it runs, residents_tracker_customfileformats and
        /// residents_tracker_questions must already exist with an Id column of a matching uuid
        /// type. If they don't, creating the foreign keys fails and the migration stops.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All three columns are uuid and NOT NULL, and none has a database default. Every
            // insert must therefore supply Id and both references. A link row always names one
            // file format and one question; a half-filled link can't be stored.
            migrationBuilder.CreateTable(
                name: "residents_tracker_questionnairefileformats",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    CustomFileFormatsId = table.Column<Guid>(nullable: false),
                    QuestionId = table.Column<Guid>(nullable: false)
                },
                constraints: table =>
                {
                    // Only Id is unique here. The same CustomFileFormatsId and QuestionId pair may
                    // appear in several rows, each with its own Id.
                    table.PrimaryKey("PK_residents_tracker_questionnairefileformats", x => x.Id);
                    // These names end in "~1" and "~" because the full names would exceed the
                    // 63-character limit that Relational:MaxIdentifierLength sets below. The
                    // suffix keeps the two shortened names distinct. Cascade means that deleting a
                    // file-format row also deletes every link row pointing to it. For example, a
                    // format linked to three questions takes its three link rows with it.
                    table.ForeignKey(
                        name: "FK_residents_tracker_questionnairefileformats_residents_track~1",
                        column: x => x.CustomFileFormatsId,
                        principalTable: "residents_tracker_customfileformats",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Because this key also cascades from residents_tracker_questions, a link row
                    // disappears when either side is deleted, and existing links never block
                    // either delete. The database refuses any insert whose QuestionId matches no
                    // row in that table.
                    table.ForeignKey(
                        name: "FK_residents_tracker_questionnairefileformats_residents_track~",
                        column: x => x.QuestionId,
                        principalTable: "residents_tracker_questions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // PostgreSQL does not index foreign-key columns on its own. These indexes let cascaded
            // deletes, and lookups by format or by question, avoid scanning the whole table. They
            // are non-unique, and this name is also shortened with "~" to fit within 63
            // characters.
            migrationBuilder.CreateIndex(
                name: "IX_residents_tracker_questionnairefileformats_CustomFileFormat~",
                table: "residents_tracker_questionnairefileformats",
                column: "CustomFileFormatsId");

            // This index serves listing a question's allowed formats and the cascade from
            // residents_tracker_questions. Its name fits within the limit, so it is kept whole.
            migrationBuilder.CreateIndex(
                name: "IX_residents_tracker_questionnairefileformats_QuestionId",
                table: "residents_tracker_questionnairefileformats",
                column: "QuestionId");
        }

        /// <summary>
        /// Down reverses Up when the database is migrated back past this migration. Dropping the
        /// table removes its rows, both foreign keys and both indexes in one step, so no separate
        /// drop calls are needed. The two referenced tables are left as they are.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "residents_tracker_questionnairefileformats");
        }

        /// <summary>
        /// BuildTargetModel describes the full model as it is after Up, naming entity types and
        /// properties by string rather than by CLR class. EF Core exposes it as this migration's
        /// TargetModel; building it changes nothing in the database. Each entity is declared once
        /// with columns, keys, indexes and table. Entities that have relationships are later opened
        /// again by the same name, which adds to the existing type instead of creating a second
        /// one.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These model-wide annotations apply to every entity below. A MaxIdentifierLength of
            // 63 matches PostgreSQL's identifier limit and is why the constraint and index names
            // in Up are shortened.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.3-servicing-35854")
                .HasAnnotation("SqlServer:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("Annotation1", "Value1")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // ActiveLogin has an int key that is filled on insert. Its Guid columns LastChangedBy,
            // LoginTypeId and QuestionnaireId have no relationship anywhere in this model. The
            // database stores whatever values they are given without checking them against another
            // table.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.ActiveLogin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Active");

                    b.Property<bool>("IsDefault");

                    b.Property<bool>("IsMainApplication");

                    b.Property<Guid>("LastChangedBy");

                    b.Property<string>("LoginName");

                    b.Property<Guid>("LoginTypeId");

                    b.Property<Guid>("QuestionnaireId");

                    b.HasKey("Id");

                    b.ToTable("residents_tracker_activelogins");
                });

            // AgeMeasurement has a Guid key generated on add. Language is the foreign key that the
            // relationship section ties to RelatedEntity1, and the index on Language backs that
            // key. Here LastChangedBy is a string, whereas ActiveLogin holds it as a Guid.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.AgeMeasurement", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Active");

                    b.Property<string>("DisplayName");

                    b.Property<int>("Days");

                    b.Property<string>("GoogleAnalyticsFieldName");

                    b.Property<Guid>("Language");

                    b.Property<string>("LastChangedBy");

                    b.Property<string>("LastChangedIp");

                    b.Property<string>("LastChangedUser");

                    b.Property<string>("Name");

                    b.Property<int>("Position");

                    b.HasKey("Id");

                    b.HasIndex("Language");

                    b.ToTable("residents_tracker_agemeasurements");
                });

            // AnswerImageProperty rows point to RelatedEntity2 through AnswerId, and the
            // relationship below cascades, so they are deleted along with that row. Neither
            // alignment column has a length limit, so both map to PostgreSQL text.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.AnswerImageProperty", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>("AnswerId");

                    b.Property<string>("HorizontalAlignment");

                    b.Property<string>("VerticalAlignment");

                    b.HasKey("Id");

                    b.HasIndex("AnswerId");

                    b.ToTable("residents_tracker_answerimageproperties");
                });

            // General holds string pairs keyed by the string Id. With no length given, both
            // columns become unbounded text.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.General", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Value");

                    b.HasKey("Id");

                    b.ToTable("residents_tracker_general");
                });

            // Entity05 is keyed by the string Property1 and uses Property5 as a concurrency token.
            // EF Core adds Property5's original value to the WHERE clause of each UPDATE and
            // DELETE. If another writer changed it first, no row matches and SaveChanges throws
            // DbUpdateConcurrencyException.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity05", b =>
                {
                    b.Property<string>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<string>("Property3");

                    // Property4, Property6 and Property33 are nullable ints because each is an
                    // optional foreign key configured further down. A null value means the row has
                    // no related record of that kind.
                    b.Property<int?>("Property4");

                    b.Property<string>("Property5")
                        .IsConcurrencyToken();

                    b.Property<int?>("Property6");

                    b.Property<DateTime>("Property7");

                    b.Property<DateTime>("Property8");

                    b.Property<string>("Property9");

                    // Property10, Property25, Property26 and Property42 have HasMaxLength(256),
                    // which Npgsql maps to character varying(256); every other string here is
                    // unbounded text. Saving a longer value in any of these four makes PostgreSQL
                    // reject the statement.
                    b.Property<string>("Property10")
                        .HasMaxLength(256);

                    b.Property<bool>("Property11");

                    b.Property<string>("Property12");

                    b.Property<string>("Property13");

                    b.Property<string>("Property14");

                    b.Property<string>("Property15");

                    b.Property<string>("Property16");

                    b.Property<string>("Property17");

                    b.Property<bool>("Property18");

                    b.Property<bool>("Property19");

                    b.Property<string>("Property20");

                    b.Property<string>("Property21");

                    b.Property<string>("Property22");

                    b.Property<bool>("Property23");

                    // Property24 is a nullable DateTimeOffset, which Npgsql stores as timestamp
                    // with time zone. The DateTime columns Property7 and Property8 are stored as
                    // timestamp without time zone.
                    b.Property<DateTimeOffset?>("Property24");

                    b.Property<string>("Property25")
                        .HasMaxLength(256);

                    b.Property<string>("Property26")
                        .HasMaxLength(256);

                    b.Property<string>("Property27");

                    b.Property<string>("Property28");

                    b.Property<bool>("Property29");

                    b.Property<string>("Property30");

                    b.Property<string>("Property31");

                    b.Property<string>("Property32");

                    b.Property<int?>("Property33");

                    b.Property<string>("Property34");

                    b.Property<string>("Property35");

                    b.Property<string>("Property36");

                    b.Property<string>("Property37");

                    b.Property<string>("Property38");

                    b.Property<string>("Property39");

                    b.Property<bool>("Property40");

                    b.Property<string>("Property41");

                    b.Property<string>("Property42")
                        .HasMaxLength(256);

                    b.Property<string>("Property43");

                    b.Property<string>("Property44");

                    b.HasKey("Property1");

                    // These indexes, on Property4 and Property6 and on Property33 below, back the
                    // three optional foreign keys declared in the relationship section.
                    b.HasIndex("Property4");

                    b.HasIndex("Property6");

                    // Property25 gets a plain index with an explicit name, and Property26 gets a
                    // unique one. Two rows may share a Property25 value but never a non-null
                    // Property26 value. PostgreSQL treats NULLs as distinct in a unique index, so
                    // any number of rows may leave Property26 null.
                    b.HasIndex("Property25")
                        .HasName("IX_entity05_Property25");

                    b.HasIndex("Property26")
                        .IsUnique()
                        .HasName("IX_entity05_Property26");

                    b.HasIndex("Property33");

                    b.ToTable("entity05");
                });

            // Entity06, Entity08, Entity09, Entity10, Entity14, Entity15, Entity16, Entity17,
            // Entity23, Entity26, Entity43 and Entity44 are named in no relationship in this
            // model. Each is a standalone table whose key is generated on add.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity06", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<string>("Property4");

                    b.Property<bool>("Property5");

                    b.HasKey("Property1");

                    b.ToTable("entity06");
                });

            // CustomProperty belongs to a RelatedEntity6 row through the int SectionId. The
            // relationship below makes SectionId a required foreign key with cascade, so deleting
            // that row deletes its custom properties. The index on SectionId serves that cascade
            // and lookups by section.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.CustomProperty", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Active");

                    b.Property<string>("Text");

                    b.Property<int>("SectionId");

                    b.HasKey("Id");

                    b.HasIndex("SectionId");

                    b.ToTable("residents_tracker_customproperties");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity08", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Property2");

                    b.Property<string>("Property3");

                    b.HasKey("Property1");

                    b.ToTable("entity08");
                });

            // Entity09's DateTime columns, Property5 and Property13, are stored as timestamp
            // without time zone, so no offset is kept with the values.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity09", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<string>("Property3");

                    b.Property<string>("Property4");

                    b.Property<DateTime>("Property5");

                    b.Property<string>("Property6");

                    b.Property<bool>("Property7");

                    b.Property<bool>("Property8");

                    b.Property<bool>("Property9");

                    b.Property<string>("Property10");

                    b.Property<int>("Property11");

                    b.Property<string>("Property12");

                    b.Property<DateTime>("Property13");

                    b.Property<string>("Property14");

                    b.Property<string>("Property15");

                    b.Property<int>("Property16");

                    b.Property<string>("Property17");

                    b.Property<string>("Property18");

                    b.Property<string>("Property19");

                    b.HasKey("Property1");

                    b.ToTable("entity09");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity10", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<int>("Property4");

                    b.Property<int>("Property5");

                    b.HasKey("Property1");

                    b.ToTable("entity10");
                });

            // Entity11, Entity12 and Entity13 each carry one non-nullable Guid foreign key:
            // Property2, Property6 and Property7 respectively. Each is indexed here and made
            // required with cascade in the relationship section, so deleting the referenced row
            // removes theirs.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity11", b =>
                {
                    b.Property<Guid>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>("Property2");

                    b.Property<int>("Property3");

                    b.Property<string>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.ToTable("entity11");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity12", b =>
                {
                    b.Property<Guid>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<string>("Property4");

                    b.Property<int>("Property5");

                    b.Property<Guid>("Property6");

                    b.Property<string>("Property7");

                    b.Property<string>("Property8");

                    b.HasKey("Property1");

                    b.HasIndex("Property6");

                    b.ToTable("entity12");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity13", b =>
                {
                    b.Property<Guid>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Property2");

                    b.Property<string>("Property3");

                    b.Property<Guid>("Property4");

                    b.Property<string>("Property5");

                    b.Property<Guid>("Property6");

                    b.Property<Guid>("Property7");

                    b.Property<DateTime>("Property8");

                    b.Property<Guid>("Property9");

                    b.HasKey("Property1");

                    b.HasIndex("Property7");

                    b.ToTable("entity13");
                });

            // Entity14's Property2 is a byte array, which Npgsql maps to a bytea column.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity14", b =>
                {
                    b.Property<Guid>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>("Property2");

                    b.Property<bool>("Property3");

                    b.Property<DateTime>("Property4");

                    b.Property<string>("Property5");

                    b.Property<string>("Property6");

                    b.Property<DateTime>("Property7");

                    b.Property<DateTime>("Property8");

                    b.Property<string>("Property9");

                    b.HasKey("Property1");

                    b.ToTable("entity14");
                });

            // Entity15 is the only entity here with a long key, so its generated values range over
            // bigint rather than the int range of the other generated int keys.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity15", b =>
                {
                    b.Property<long>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<string>("Property3");

                    b.Property<bool>("Property4");

                    b.Property<DateTime>("Property5");

                    b.Property<string>("Property6");

                    b.Property<string>("Property7");

                    b.Property<string>("Property8");

                    b.Property<string>("Property9");

                    b.HasKey("Property1");

                    b.ToTable("entity15");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity16", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<DateTime>("Property3");

                    b.Property<string>("Property4");

                    b.Property<string>("Property5");

                    b.HasKey("Property1");

                    b.ToTable("entity16");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity17", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<DateTime>("Property4");

                    b.Property<string>("Property5");

                    b.Property<bool>("Property6");

                    b.Property<bool>("Property7");

                    b.Property<string>("Property8");

                    b.Property<string>("Property9");

                    b.Property<DateTime>("Property10");

                    b.Property<DateTime>("Property11");

                    b.Property<string>("Property12");

                    b.Property<int>("Property13");

                    b.HasKey("Property1");

                    b.ToTable("entity17");
                });

            // CustomPropertySection has only an int key and a Name. No relationship in this model
            // points at it by this name.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.CustomPropertySection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.HasKey("Id");

                    b.ToTable("residents_tracker_custompropertysections");
                });

            // Entity19 and Entity21 reference their principals without a navigation of their own;
            // below, HasOne is given only a type name. Their principals do have collections,
            // Inverse10 and Inverse13. In both cases the foreign key is indexed and cascades.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity19", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<int>("Property4");

                    b.Property<int>("Property5");

                    b.HasKey("Property1");

                    b.HasIndex("Property4");

                    b.ToTable("entity19");
                });

            // Entity20 generates no values. Its composite key (Property1, Property2) is made of
            // two foreign keys, so each pair can appear only once and both values come from the
            // rows it links. Only Property2 gets its own index, because the primary key's index
            // already starts with Property1 and serves lookups on it.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity20", b =>
                {
                    b.Property<int>("Property1");

                    b.Property<int>("Property2");

                    b.HasKey("Property1", "Property2");

                    b.HasIndex("Property2");

                    b.ToTable("entity20");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity21", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<int>("Property3");

                    b.Property<int>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property3");

                    b.ToTable("entity21");
                });

            // Entity22 has one int foreign key, Property2, which points to RelatedEntity14, is
            // indexed here and cascades below.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity22", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<string>("Property3");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.ToTable("entity22");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity23", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<DateTime>("Property4");

                    b.Property<DateTime>("Property5");

                    b.Property<string>("Property6");

                    b.Property<string>("Property7");

                    b.HasKey("Property1");

                    b.ToTable("entity23");
                });

            // Entity24's float columns Property15, Property17 and Property19 map to real, which is
            // single precision and keeps about seven significant digits. Property14 is its Guid
            // foreign key, indexed here and cascading below.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity24", b =>
                {
                    b.Property<Guid>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("Property2");

                    b.Property<bool>("Property3");

                    b.Property<string>("Property4");

                    b.Property<string>("Property5");

                    b.Property<string>("Property6");

                    b.Property<bool>("Property7");

                    b.Property<bool>("Property8");

                    b.Property<int>("Property9");

                    b.Property<int>("Property10");

                    b.Property<string>("Property11");

                    b.Property<int>("Property12");

                    b.Property<int>("Property13");

                    b.Property<Guid>("Property14");

                    b.Property<float>("Property15");

                    b.Property<string>("Property16");

                    b.Property<float>("Property17");

                    b.Property<string>("Property18");

                    b.Property<float>("Property19");

                    b.Property<string>("Property20");

                    b.Property<string>("Property21");

                    b.Property<int>("Property22");

                    b.HasKey("Property1");

                    b.HasIndex("Property14");

                    b.ToTable("entity24");
                });

            // Entity25 links to RelatedEntity16 through the Guid Property4; the link is required,
            // indexed and cascading.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity25", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<Guid>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property4");

                    b.ToTable("entity25");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity26", b =>
                {
                    b.Property<Guid>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Property2");

                    b.Property<string>("Property3");

                    b.Property<bool>("Property4");

                    b.Property<DateTime>("Property5");

                    b.Property<string>("Property6");

                    b.Property<string>("Property7");

                    b.Property<string>("Property8");

                    b.Property<string>("Property9");

                    b.Property<int>("Property10");

                    b.Property<bool>("Property11");

                    b.Property<DateTime>("Property12");

                    b.Property<int>("Property13");

                    b.Property<string>("Property14");

                    b.Property<string>("Property15");

                    b.HasKey("Property1");

                    b.ToTable("entity26");
                });

            // Both of Entity27's foreign keys are indexed. Property2 is a string and so nullable,
            // which makes its link to RelatedEntity17 optional. Property3 is a Guid, so its link
            // to RelatedEntity18 is required.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity27", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<Guid>("Property3");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.HasIndex("Property3");

                    b.ToTable("entity27");
                });

            // Entity28's alternate key on (Property3, Property4) becomes a unique constraint: no
            // two rows may share both values, though either value may repeat on its own. Property4
            // is IsRequired because every column of an alternate key must be non-null. Both
            // columns are also cascading foreign keys, so deleting either principal removes the
            // row.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity28", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<Guid>("Property3");

                    b.Property<string>("Property4")
                        .IsRequired();

                    b.HasKey("Property1");

                    b.HasAlternateKey("Property3", "Property4");

                    // Property4 needs its own index because the alternate key's index starts with
                    // Property3 and can't serve lookups on Property4 alone.
                    b.HasIndex("Property4");

                    b.ToTable("entity28");
                });

            // Entity29's two foreign keys handle deletes differently. Property2 uses Restrict, so
            // deleting a RelatedEntity21 row that still has Entity29 rows fails. Property3
            // cascades from RelatedEntity22. Before removing a RelatedEntity21 row, its Entity29
            // rows must be deleted or moved.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity29", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<Guid>("Property3");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.HasIndex("Property3");

                    b.ToTable("entity29");
                });

            // Page maps to residents_tracker_pages and has an int key generated on add. Name,
            // LastChangedBy and LastChangedDate are required strings, and LastChangedDate is held
            // as text rather than a date type.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Page", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Name")
                        .IsRequired();

                    // AgeMeasurementId and Language combine ValueGeneratedOnAdd with a fixed
                    // default Guid. EF Core leaves such a column out of the INSERT while the
                    // property still holds Guid.Empty, so the database supplies the default; any
                    // other value is written as given. For example, a new Page with Language unset
                    // is stored with the default Guid, and one with Language set keeps its own
                    // value.
                    b.Property<Guid>("AgeMeasurementId")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid("d02af0d9-02ec-48b1-9863-8a275aa89fb2"));

                    b.Property<string>("LastChangedBy")
                        .IsRequired();

                    b.Property<string>("LastChangedDate")
                        .IsRequired();

                    b.Property<int>("Property7");

                    // Age follows the same rule with a default of 0. If it is left at 0, it is
                    // omitted from the INSERT and the database writes 0, so the stored value is 0
                    // either way.
                    b.Property<int>("Age")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    // ParentSectionId is a required Guid foreign key to RelatedEntity23 with
                    // cascade, indexed below. Deleting that parent row removes its pages.
                    b.Property<Guid>("ParentSectionId");

                    b.Property<Guid>("Language")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid("d02af0d9-02ec-48b1-9863-8a275aa89fb2"));

                    b.Property<Guid>("Property11");

                    b.HasKey("Id");

                    // The alternate key makes the combination of Name, ParentSectionId,
                    // AgeMeasurementId, LastChangedBy and LastChangedDate unique across pages. Two
                    // pages with the same name, parent and age measurement can coexist only if
                    // LastChangedBy or LastChangedDate differs. EF Core also treats these five
                    // values as a key, so they can't be modified on a tracked Page.
                    b.HasAlternateKey("Name", "ParentSectionId", "AgeMeasurementId", "LastChangedBy", "LastChangedDate");

                    b.HasIndex("ParentSectionId");

                    b.ToTable("residents_tracker_pages");
                });

            // Entity31, Entity32 and Entity33 have Guid keys with no generation, because each key
            // is also the foreign key of a one-to-one relationship declared below. A row takes its
            // key from its principal row, so at most one such row exists per principal. Each
            // cascade deletes that row together with its principal.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity31", b =>
                {
                    b.Property<Guid>("Property1");

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<bool>("Property4");

                    b.Property<bool>("Property5");

                    b.HasKey("Property1");

                    b.ToTable("entity31");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity32", b =>
                {
                    b.Property<Guid>("Property1");

                    b.Property<int>("Property2");

                    b.Property<bool>("Property3");

                    b.Property<bool>("Property4");

                    b.Property<bool>("Property5");

                    b.Property<bool>("Property6");

                    b.Property<bool>("Property7");

                    b.Property<string>("Property8");

                    b.Property<string>("Property9");

                    b.Property<bool>("Property10");

                    b.Property<string>("Property11");

                    b.Property<string>("Property12");

                    b.Property<string>("Property13");

                    b.Property<bool>("Property14");

                    b.Property<bool>("Property15");

                    b.Property<string>("Property16");

                    // Property17 is a nullable TimeSpan, which Npgsql stores as interval.
                    b.Property<TimeSpan?>("Property17");

                    b.Property<bool>("Property18");

                    b.Property<string>("Property19");

                    b.Property<string>("Property20");

                    b.Property<bool>("Property21");

                    b.Property<bool>("Property22");

                    b.Property<bool>("Property23");

                    b.Property<bool>("Property24");

                    b.Property<bool>("Property25");

                    b.Property<bool>("Property26");

                    b.Property<bool>("Property27");

                    b.Property<string>("Property28");

                    b.Property<bool>("Property29");

                    b.Property<string>("Property30");

                    b.Property<string>("Property31");

                    b.Property<string>("Property32");

                    b.Property<string>("Property33");

                    b.HasKey("Property1");

                    b.ToTable("entity32");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity33", b =>
                {
                    b.Property<Guid>("Property1");

                    b.Property<bool>("Property2");

                    b.Property<string>("Property3");

                    b.Property<int>("Property4");

                    b.Property<bool>("Property5");

                    b.Property<long>("Property6");

                    b.Property<string>("Property7");

                    b.Property<string>("Property8");

                    b.HasKey("Property1");

                    b.ToTable("entity33");
                });

            // Entity34 is one-to-one through a separate column. Property3 is the foreign key, and
            // its unique index allows at most one Entity34 row per RelatedEntity27 row. Property1
            // remains an independent generated key.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity34", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<Guid>("Property3");

                    b.HasKey("Property1");

                    b.HasIndex("Property3")
                        .IsUnique();

                    b.ToTable("entity34");
                });

            // Entity35, Entity36, Entity37 and Entity45 each have one indexed foreign key with
            // cascade, pointing to RelatedEntity28, 29, 30 and 39 respectively.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity35", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<Guid>("Property3");

                    b.Property<string>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property3");

                    b.ToTable("entity35");
                });

            // Entity36's Property2 and Property4 are the only nullable DateTime properties in this
            // model; every other DateTime here must hold a value.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity36", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>("Property2");

                    b.Property<Guid>("Property3");

                    b.Property<DateTime?>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property3");

                    b.ToTable("entity36");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity37", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<bool>("Property3");

                    b.Property<string>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.ToTable("entity37");
                });

            // Entity38 points to RelatedEntity31 through the indexed Property4 and has a
            // navigation only on its own side. WithMany is called without an inverse, so the
            // principal has no collection of Entity38 rows in the model.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity38", b =>
                {
                    b.Property<Guid>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Property2");

                    b.Property<string>("Property3");

                    b.Property<Guid>("Property4");

                    b.Property<Guid>("Property5");

                    b.Property<string>("Property6");

                    b.Property<DateTime>("Property7");

                    b.Property<Guid>("Property8");

                    b.Property<int>("Property9");

                    b.HasKey("Property1");

                    b.HasIndex("Property4");

                    b.ToTable("entity38");
                });

            // Entity39's Property12 is its Guid foreign key to RelatedEntity32, indexed and
            // cascading. Property18 is a double, stored as double precision.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity39", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<int>("Property3");

                    b.Property<string>("Property4");

                    b.Property<string>("Property5");

                    b.Property<DateTime>("Property6");

                    b.Property<string>("Property7");

                    b.Property<string>("Property8");

                    b.Property<bool>("Property9");

                    b.Property<string>("Property10");

                    b.Property<string>("Property11");

                    b.Property<Guid>("Property12");

                    b.Property<string>("Property13");

                    b.Property<string>("Property14");

                    b.Property<DateTime>("Property15");

                    b.Property<DateTime>("Property16");

                    b.Property<DateTime>("Property17");

                    b.Property<double>("Property18");

                    b.Property<string>("Property19");

                    b.HasKey("Property1");

                    b.HasIndex("Property1");

                    b.HasIndex("Property12");

                    b.ToTable("entity39");
                });

            // Entity40 and Entity41 each have an alternate key over their two foreign keys, which
            // makes every pair unique. For example, a second Entity40 row with the same Property6
            // and Property7 is refused. Both foreign keys cascade, so the row goes when either
            // principal is deleted, and the key columns can't be changed on a tracked entity.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity40", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<DateTime>("Property4");

                    b.Property<double>("Property5");

                    b.Property<Guid>("Property6");

                    b.Property<int>("Property7");

                    b.Property<string>("Property8");

                    b.HasKey("Property1");

                    b.HasAlternateKey("Property6", "Property7");

                    b.HasIndex("Property6");

                    // Property7 needs its own index because the alternate key's index leads with
                    // Property6.
                    b.HasIndex("Property7");

                    b.ToTable("entity40");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity41", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<DateTime>("Property4");

                    b.Property<Guid>("Property5");

                    b.Property<int>("Property6");

                    b.HasKey("Property1");

                    b.HasAlternateKey("Property6", "Property5");

                    // In Entity41 the alternate key starts with Property6, so only Property5 gets
                    // a separate index.
                    b.HasIndex("Property5");

                    b.ToTable("entity41");
                });

            // Entity42 cascades from RelatedEntity37, which has no inverse collection, and from
            // RelatedEntity38, which has Inverse38. Both foreign keys are indexed.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity42", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Property2");

                    b.Property<string>("Property3");

                    b.Property<Guid>("Property4");

                    b.Property<int>("Property5");

                    b.HasKey("Property1");

                    b.HasIndex("Property4");

                    b.HasIndex("Property5");

                    b.ToTable("entity42");
                });

            // Entity43 holds three Guid columns and an int, but no relationship covers them, so
            // none is checked against another table.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity43", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>("Property2");

                    b.Property<DateTime>("Property3");

                    b.Property<Guid>("Property4");

                    b.Property<Guid>("Property5");

                    b.Property<int>("Property6");

                    b.HasKey("Property1");

                    b.ToTable("entity43");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity44", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<DateTime>("Property4");

                    b.Property<DateTime>("Property5");

                    b.Property<string>("Property6");

                    b.Property<bool>("Property7");

                    b.Property<bool>("Property8");

                    b.Property<bool>("Property9");

                    b.Property<string>("Property10");

                    b.Property<string>("Property11");

                    b.Property<int>("Property12");

                    b.HasKey("Property1");

                    b.ToTable("entity44");
                });

            // Entity45's two nullable doubles, Property2 and Property5, may be left null.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity45", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<double?>("Property2");

                    b.Property<Guid>("Property3");

                    b.Property<string>("Property4");

                    b.Property<double?>("Property5");

                    b.HasKey("Property1");

                    b.HasIndex("Property3");

                    b.ToTable("entity45");
                });

            // Entity46 indexes its string Property6, which the relationship section makes a
            // foreign key to RelatedEntity40. Because the string is nullable, that link is
            // optional.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity46", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("Property2");

                    b.Property<DateTime>("Property3");

                    b.Property<bool>("Property4");

                    b.Property<string>("Property5");

                    b.Property<string>("Property6");

                    b.HasKey("Property1");

                    b.HasIndex("Property6");

                    b.ToTable("entity46");
                });

            // AspNetRole is the root of a table-per-hierarchy mapping: it and Entity55 share
            // residents_tracker_aspnetroles. The required Discriminator column records each row's
            // type, "AspNetRole" for the base type and "Entity55" for the derived one.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.AspNetRole", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd();

                    // ConcurrencyStamp is a concurrency token. Like Entity05's Property5, its
                    // original value is checked in the WHERE clause of updates and deletes.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("Discriminator")
                        .IsRequired();

                    b.Property<string>("Name")
                        .HasMaxLength(256);

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256);

                    b.HasKey("Id");

                    // The unique RoleNameIndex prevents two roles from sharing a normalized name.
                    // PostgreSQL does not count rows with a null NormalizedName as duplicates.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("residents_tracker_aspnetroles");

                    b.HasDiscriminator<string>("Discriminator").HasValue("AspNetRole");
                });

            // Entity48, Entity49 and Entity50 each have a required string Property4. It is a
            // cascading foreign key to RelatedEntity41, 42 and 43 respectively, with no navigation
            // on either side.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity48", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<string>("Property4")
                        .IsRequired();

                    b.HasKey("Property1");

                    b.HasIndex("Property4");

                    b.ToTable("entity48");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity49", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<string>("Property4")
                        .IsRequired();

                    b.HasKey("Property1");

                    b.HasIndex("Property4");

                    b.ToTable("entity49");
                });

            // Entity50's key is the string pair (Property1, Property2). Neither part is generated,
            // so the application must set both. Property4 is indexed separately because it is not
            // part of that key.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity50", b =>
                {
                    b.Property<string>("Property1");

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<string>("Property4")
                        .IsRequired();

                    b.HasKey("Property1", "Property2");

                    b.HasIndex("Property4");

                    b.ToTable("entity50");
                });

            // Entity51's composite key consists entirely of its two cascading foreign keys, so
            // each pair appears once and disappears with either side. As with Entity20, Property2
            // is indexed separately and Property1 is covered by the key's index.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity51", b =>
                {
                    b.Property<string>("Property1");

                    b.Property<string>("Property2");

                    b.HasKey("Property1", "Property2");

                    b.HasIndex("Property2");

                    b.ToTable("entity51");
                });

            // Entity52 uses a three-column string key. Property1 is also its cascading foreign key
            // to RelatedEntity46, and as the key's leading column it needs no index of its own.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity52", b =>
                {
                    b.Property<string>("Property1");

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<string>("Property4");

                    b.HasKey("Property1", "Property2", "Property3");

                    b.ToTable("entity52");
                });

            // Entity53 is the model side of the table Up creates, with the same table name, the
            // same three Guid columns and the same two indexes. Its Id is ValueGeneratedOnAdd, and
            // for Guid keys EF Core fills that on the client before the insert, which fits the
            // column having no database default.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity53", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>("CustomFileFormatsId");

                    b.Property<Guid>("QuestionId");

                    b.HasKey("Id");

                    b.HasIndex("CustomFileFormatsId");

                    b.HasIndex("QuestionId");

                    b.ToTable("residents_tracker_questionnairefileformats");
                });

            // CustomFileFormat maps to residents_tracker_customfileformats, the principal table of
            // Up's first foreign key. Each row has a Guid key and free-text Name and Description
            // columns.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.CustomFileFormat", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description");

                    b.Property<string>("Name");

                    b.HasKey("Id");

                    b.ToTable("residents_tracker_customfileformats");
                });

            // Entity55 inherits AspNetRole's key and columns and adds Property1 and Property2 as
            // extra columns of residents_tracker_aspnetroles. ToTable names that same table, so
            // both types stay in one hierarchy.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity55", b =>
                {
                    b.HasBaseType("Zenmeza.QuestionnaireStudioPro.Data.Models.AspNetRole");

                    b.Property<string>("Property1");

                    b.Property<bool>("Property2");

                    b.ToTable("residents_tracker_aspnetroles");

                    // HasValue sets the discriminator written for this type and used to recognise
                    // Entity55 rows when reading.
                    b.HasDiscriminator().HasValue("Entity55");
                });

            // From here on, blocks re-open entities declared above and add only their
            // relationships. AgeMeasurement's Language must match a RelatedEntity1 key, and
            // deleting that principal cascades to its age measurements.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.AgeMeasurement", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity1", "Navigation1")
                        .WithMany("Inverse1")
                        .HasForeignKey("Language")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.AnswerImageProperty", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity2", "Navigation2")
                        .WithMany("Inverse2")
                        .HasForeignKey("AnswerId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Entity05's three relationships give no delete behaviour and use nullable int keys,
            // so they are optional and EF Core's default for optional relationships applies. When
            // a principal is deleted, tracked Entity05 rows have that key set to null instead of
            // being deleted.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity05", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity3", "Navigation3")
                        .WithMany("Inverse3")
                        .HasForeignKey("Property4");

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity4", "Navigation4")
                        .WithMany("Inverse3")
                        .HasForeignKey("Property6");

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity5", "Navigation5")
                        .WithMany("Inverse3")
                        .HasForeignKey("Property33");
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.CustomProperty", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity6", "Navigation6")
                        .WithMany("Inverse6")
                        .HasForeignKey("SectionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity11", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity7", "Navigation7")
                        .WithMany("Inverse7")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity12", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity8", "Navigation8")
                        .WithMany("Inverse8")
                        .HasForeignKey("Property6")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity13", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity9")
                        .WithMany("Inverse9")
                        .HasForeignKey("Property7")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity19", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity10")
                        .WithMany("Inverse10")
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Entity20's two cascades mean that deleting either a RelatedEntity11 or a
            // RelatedEntity12 row removes every Entity20 pair containing it.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity20", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity11", "Navigation11")
                        .WithMany("Inverse11")
                        .HasForeignKey("Property1")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity12", "Navigation12")
                        .WithMany("Inverse12")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity21", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity13")
                        .WithMany("Inverse13")
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity22", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity14", "Navigation14")
                        .WithMany("Inverse14")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity24", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity15", "Navigation15")
                        .WithMany("Inverse15")
                        .HasForeignKey("Property14")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity25", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity16", "Navigation16")
                        .WithMany("Inverse16")
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany() with no argument leaves both principals without a collection of Entity27
            // rows. The first relationship has no OnDelete, in line with its optional string key,
            // and the second cascades.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity27", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity17", "Navigation17")
                        .WithMany()
                        .HasForeignKey("Property2");

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity18", "Navigation18")
                        .WithMany()
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both of Entity28's relationships use the inverse name Inverse19, each on its own
            // principal type, so each principal's collection of Entity28 rows is called Inverse19.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity28", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity19", "Navigation19")
                        .WithMany("Inverse19")
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity20", "Navigation20")
                        .WithMany("Inverse19")
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity29", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity21", "Navigation21")
                        .WithMany("Inverse21")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity22", "Navigation22")
                        .WithMany("Inverse21")
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Page", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity23", "Navigation23")
                        .WithMany("Inverse23")
                        .HasForeignKey("ParentSectionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithOne together with HasForeignKey naming Entity31 makes Entity31 the dependent.
            // Because its primary key Property1 is also the foreign key, that key must equal an
            // existing RelatedEntity24 key. Entity32 and Entity33 follow the same pattern.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity31", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity24", "Navigation24")
                        .WithOne("Inverse24")
                        .HasForeignKey("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity31", "Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity32", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity25", "Navigation25")
                        .WithOne("Inverse25")
                        .HasForeignKey("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity32", "Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity33", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity26", "Navigation26")
                        .WithOne("Inverse26")
                        .HasForeignKey("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity33", "Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Here the foreign key is Property3 rather than the primary key, so the one-to-one
            // shape rests on the unique index on Property3 declared above.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity34", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity27", "Navigation27")
                        .WithOne("Inverse27")
                        .HasForeignKey("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity34", "Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity35", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity28", "Navigation28")
                        .WithMany("Inverse28")
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity36", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity29", "Navigation29")
                        .WithMany("Inverse29")
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity37", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity30", "Navigation30")
                        .WithMany("Inverse30")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity38", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity31", "Navigation31")
                        .WithMany()
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity39", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity32", "Navigation32")
                        .WithMany("Inverse32")
                        .HasForeignKey("Property12")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity40", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity33", "Navigation33")
                        .WithMany("Inverse33")
                        .HasForeignKey("Property6")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity34", "Navigation34")
                        .WithMany("Inverse33")
                        .HasForeignKey("Property7")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity41", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity35", "Navigation35")
                        .WithMany("Inverse35")
                        .HasForeignKey("Property5")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity36", "Navigation36")
                        .WithMany("Inverse36")
                        .HasForeignKey("Property6")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity42", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity37", "Navigation37")
                        .WithMany()
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity38", "Navigation38")
                        .WithMany("Inverse38")
                        .HasForeignKey("Property5")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity45", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity39", "Navigation39")
                        .WithMany("Inverse39")
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // With no OnDelete, Entity46's optional link uses EF Core's default for optional
            // relationships. When a RelatedEntity40 row is deleted, tracked Entity46 rows have
            // Property6 set to null instead of being deleted.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity46", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity40", "Navigation40")
                        .WithMany()
                        .HasForeignKey("Property6");
                });

            // Entity48 through Entity52 relate to their principals with no navigation on either
            // side, so these relationships exist only as foreign-key columns and constraints.
            // Every one of them cascades.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity48", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity41")
                        .WithMany()
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity49", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity42")
                        .WithMany()
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity50", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity43")
                        .WithMany()
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Because of Entity51's two cascades, each row needs both principal rows to exist and
            // disappears when either one is deleted.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity51", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity44")
                        .WithMany()
                        .HasForeignKey("Property1")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity45")
                        .WithMany()
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity52", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity46")
                        .WithMany()
                        .HasForeignKey("Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // These two cascading relationships are the model's counterparts of the foreign keys
            // in Up. Neither principal has an inverse collection. Navigation47 and Navigation48
            // let an Entity53 load its CustomFileFormat and its RelatedEntity48 row.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Models.Entity53", b =>
                {
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.CustomFileFormat", "Navigation47")
                        .WithMany()
                        .HasForeignKey("CustomFileFormatsId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Data.Models.RelatedEntity48", "Navigation48")
                        .WithMany()
                        .HasForeignKey("QuestionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
