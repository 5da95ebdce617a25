/*
 * Adds indexes and cascading foreign keys to the RespondentMatrixAnswers table, and describes the
 * full entity model the database matches afterwards. Up first indexes the three referencing
 * columns AnswerRowId, RespondentAnswerId and ValidationId. It then ties each one to the Id column
 * of TemplateMatrixAnswers, RespondentAnswers or Validations with ON DELETE CASCADE, so removing a
 * parent row also removes its matrix answers. Down drops the three constraints and then the three
 * indexes. BuildTargetModel rebuilds the model through a ModelBuilder; apart from the first
 * entity, the entity, property, column type and table names come from StringTable.bcoh calls.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to ApplicationDbContext. The Migration
    /// attribute supplies the identifier EF Core uses to order migrations and records in its
    /// history table once Up succeeds. If that identifier changes, an already applied database
    /// reports this migration as pending.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200203104012_AddCascadeForRespondentMatrixAnswers")]
    public class AddCascadeForRespondentMatrixAnswers : Migration
    {
        /// <summary>
        /// Runs when the database moves forward to this migration. The three indexes are created
        /// before the three foreign keys. PostgreSQL does not index the referencing side of a
        /// foreign key on its own, so without these indexes each cascade from a parent row would
        /// have to scan RespondentMatrixAnswers to find its children.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The index is non-unique, because CreateIndex defaults to unique: false. Many matrix
            // answer rows may therefore share the same AnswerRowId.
            migrationBuilder.CreateIndex(
                name: "IX_RespondentMatrixAnswers_AnswerRowId",
                table: "RespondentMatrixAnswers",
                column: "AnswerRowId");

            // The index name follows the IX_Table_Column pattern and must match, character for
            // character, the name Down passes to DropIndex, or the rollback fails.
            migrationBuilder.CreateIndex(
                name: "IX_RespondentMatrixAnswers_RespondentAnswerId",
                table: "RespondentMatrixAnswers",
                column: "RespondentAnswerId");

            // Each foreign key column gets its own single-column index, so a lookup or cascade
            // driven by any one of the three parents can use a dedicated index.
            migrationBuilder.CreateIndex(
                name: "IX_RespondentMatrixAnswers_ValidationId",
                table: "RespondentMatrixAnswers",
                column: "ValidationId");

            // Adding the constraint checks every existing row. If any AnswerRowId has no matching
            // TemplateMatrixAnswers.Id, PostgreSQL rejects the statement. EF Core runs the
            // migration in a transaction and PostgreSQL DDL is transactional, so the indexes
            // created above are rolled back with it. With Cascade in place, deleting a
            // TemplateMatrixAnswers row deletes every matrix answer that references it.
            migrationBuilder.AddForeignKey(
                name: "FK_RespondentMatrixAnswers_TemplateMatrixAnswers_AnswerRowId",
                table: "RespondentMatrixAnswers",
                column: "AnswerRowId",
                principalTable: "TemplateMatrixAnswers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // The referenced column RespondentAnswers.Id must carry a primary key or unique
            // constraint, or PostgreSQL refuses to create the constraint. Once the constraint
            // exists, deleting one RespondentAnswers row removes all of its matrix answers in the
            // same statement.
            migrationBuilder.AddForeignKey(
                name: "FK_RespondentMatrixAnswers_RespondentAnswers_RespondentAnswerId",
                table: "RespondentMatrixAnswers",
                column: "RespondentAnswerId",
                principalTable: "RespondentAnswers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Validations cascade in the same way. With all three constraints present, a matrix
            // answer row disappears as soon as any one of its three parents is deleted, whichever
            // parent goes first.
            migrationBuilder.AddForeignKey(
                name: "FK_RespondentMatrixAnswers_Validations_ValidationId",
                table: "RespondentMatrixAnswers",
                column: "ValidationId",
                principalTable: "Validations",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Runs when the database is rolled back past this migration. It drops the constraints
        /// first and the indexes second, the reverse of the order Up used. Row data is left
        /// untouched, so once the constraints are gone, rows can again hold values that point at no
        /// parent.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DropForeignKey works by constraint name only, so the name must equal the one Up
            // created. With a different name, PostgreSQL reports that the constraint does not
            // exist and the rollback stops.
            migrationBuilder.DropForeignKey(
                name: "FK_RespondentMatrixAnswers_TemplateMatrixAnswers_AnswerRowId",
                table: "RespondentMatrixAnswers");

            // After this drop, deleting a RespondentAnswers row no longer removes its matrix
            // answers.
            migrationBuilder.DropForeignKey(
                name: "FK_RespondentMatrixAnswers_RespondentAnswers_RespondentAnswerId",
                table: "RespondentMatrixAnswers");

            // Last of the three constraints to go. From here on, ValidationId values are no longer
            // checked against Validations.
            migrationBuilder.DropForeignKey(
                name: "FK_RespondentMatrixAnswers_Validations_ValidationId",
                table: "RespondentMatrixAnswers");

            // The index drops come only after all constraints are gone, undoing the first step of
            // Up.
            migrationBuilder.DropIndex(
                name: "IX_RespondentMatrixAnswers_AnswerRowId",
                table: "RespondentMatrixAnswers");

            // Same naming rule as the constraint drops: the index name has to match the one Up
            // created.
            migrationBuilder.DropIndex(
                name: "IX_RespondentMatrixAnswers_RespondentAnswerId",
                table: "RespondentMatrixAnswers");

            // After this drop the table has neither the indexes nor the constraints that Up added.
            migrationBuilder.DropIndex(
                name: "IX_RespondentMatrixAnswers_ValidationId",
                table: "RespondentMatrixAnswers");
        }
        
        /// <summary>
        /// Describes the whole model as it stands after Up; EF Core exposes it through the
        /// migration's TargetModel. Each Entity block declares the entity's scalar properties with
        /// explicit column types, then its keys, indexes and table name. A second series of Entity
        /// calls further down reopens many of the same entity names and attaches their
        /// relationships.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings. Keys marked SerialColumn map to PostgreSQL serial columns, and
            // tables without an explicit schema go to public. Names are capped at 63 characters,
            // PostgreSQL's identifier limit, so EF Core shortens any generated constraint or index
            // name that would exceed it instead of letting the database truncate it.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.1.8-servicing-32085")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("Relational:DefaultSchema", "public")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // The entity behind the RespondentMatrixAnswers table that Up alters. Its property
            // names are written as literals, unlike the lookup-based names in every later block.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Entities.RespondentMatrixAnswer", b =>
                {
                    // The int key is filled by a serial column when a row is inserted. The
                    // application leaves Id at 0, and EF Core reads the assigned value back after
                    // SaveChanges. The annotation repeats the model-wide SerialColumn strategy for
                    // this one property.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("serial")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    // Three non-nullable booleans. A row saved without setting them stores false,
                    // the CLR default.
                    b.Property<bool>("Anonymous")
                        .HasColumnType("boolean");

                    b.Property<bool>("BooleanValue")
                        .HasColumnType("boolean");

                    b.Property<bool>("Chosen")
                        .HasColumnType("boolean");

                    // The uuid columns here have no key, index or relationship declared in this
                    // block.
                    b.Property<Guid>("IndexGuid")
                        .HasColumnType("uuid");

                    // The varchar(50) column type caps Ip at 50 characters. PostgreSQL rejects a
                    // longer value with an error instead of silently cutting it.
                    b.Property<string>("Ip")
                        .HasColumnType("varchar(50)");

                    b.Property<Guid>("RespondentAnswerGuid")
                        .HasColumnType("uuid");

                    // From this property on, names are obtained through StringTable.bcoh rather
                    // than written out.
                    b.Property<Guid>(StringTable.bcoh(444331))
                        .HasColumnType("uuid");

                    // Id is the single-column primary key. The table name set next must match the
                    // table that Up alters.
                    b.HasKey("Id");

                    b.ToTable("RespondentMatrixAnswers");
                });

            // Entity with a Guid key generated on add. A Guid key has no database default here, so
            // EF Core generates the value on the client when the entity is added. It therefore has
            // a value before the insert is sent.
            modelBuilder.Entity(StringTable.bcoh(359757), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(443133))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(445512));

                    // The column type for each property comes from its own lookup. In this block,
                    // the properties of the same CLR type pass the same argument for their column
                    // type.
                    b.Property<bool>(StringTable.bcoh(445517))
                        .HasColumnType(StringTable.bcoh(445530));

                    b.Property<string>(StringTable.bcoh(445045))
                        .HasColumnType(StringTable.bcoh(456119));

                    // Two int properties, neither generated. Unless the application sets them,
                    // they are stored as 0.
                    b.Property<int>(StringTable.bcoh(456076))
                        .HasColumnType(StringTable.bcoh(456068));

                    b.Property<string>(StringTable.bcoh(454808))
                        .HasColumnType(StringTable.bcoh(456119));

                    b.Property<Guid>(StringTable.bcoh(455513))
                        .HasColumnType(StringTable.bcoh(445512));

                    b.Property<string>(StringTable.bcoh(455452))
                        .HasColumnType(StringTable.bcoh(456119));

                    b.Property<string>(StringTable.bcoh(455662))
                        .HasColumnType(StringTable.bcoh(456119));

                    b.Property<string>(StringTable.bcoh(455651))
                        .HasColumnType(StringTable.bcoh(456119));

                    b.Property<string>(StringTable.bcoh(455673))
                        .HasColumnType(StringTable.bcoh(456119));

                    b.Property<int>(StringTable.bcoh(455679))
                        .HasColumnType(StringTable.bcoh(456068));

                    // Primary key on the generated Guid property declared first in the block.
                    b.HasKey(StringTable.bcoh(443133));

                    // A non-unique index on one of the Guid properties, so several rows may share
                    // a value.
                    b.HasIndex(StringTable.bcoh(455513));

                    b.ToTable(StringTable.bcoh(458128));
                });

            // Entity with a serial int key, one indexed Guid property and two strings that share a
            // column type.
            modelBuilder.Entity(StringTable.bcoh(360004), b =>
                {
                    // SerialColumn is repeated per key property here as in every serial key below.
                    // Inserts must leave the key at 0 so the database assigns it.
                    b.Property<int>(StringTable.bcoh(458727))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(458697))
                        .HasAnnotation(StringTable.bcoh(458650), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(457100))
                        .HasColumnType(StringTable.bcoh(457115));

                    b.Property<string>(StringTable.bcoh(457104))
                        .HasColumnType(StringTable.bcoh(452038));

                    b.Property<string>(StringTable.bcoh(452463))
                        .HasColumnType(StringTable.bcoh(452038));

                    // The key is the int declared first; the Guid property gets only a non-unique
                    // index.
                    b.HasKey(StringTable.bcoh(458727));

                    b.HasIndex(StringTable.bcoh(457100));

                    b.ToTable(StringTable.bcoh(452452));
                });

            // The primary key here is a string with no value generation. The application must
            // supply a non-null value that no other row uses before each insert, and a duplicate
            // fails with a primary key violation.
            modelBuilder.Entity(StringTable.bcoh(358409), b =>
                {
                    b.Property<string>(StringTable.bcoh(451422))
                        .HasColumnType(StringTable.bcoh(451362));

                    b.Property<string>(StringTable.bcoh(397627))
                        .HasColumnType(StringTable.bcoh(451362));

                    b.HasKey(StringTable.bcoh(451422));

                    b.ToTable(StringTable.bcoh(397419));
                });

            // The widest entity in the model. It has a string primary key supplied by the
            // application, a string concurrency token, three nullable ints, two non-nullable
            // DateTimes, one nullable DateTimeOffset and several 256-character strings, one of
            // them under a unique index.
            modelBuilder.Entity(StringTable.bcoh(353673), b =>
                {
                    b.Property<string>(StringTable.bcoh(397376))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<int>(StringTable.bcoh(400769))
                        .HasColumnType(StringTable.bcoh(399552));

                    b.Property<string>(StringTable.bcoh(399568))
                        .HasColumnType(StringTable.bcoh(397938));

                    // Nullable int: an unset value is stored as SQL NULL instead of 0, which lets
                    // a row exist without this value.
                    b.Property<int?>(StringTable.bcoh(399502))
                        .HasColumnType(StringTable.bcoh(399552));

                    // Concurrency token. EF Core adds the value it originally read to the WHERE
                    // clause of UPDATE and DELETE. If another writer changed the row in between,
                    // no row matches and SaveChanges throws DbUpdateConcurrencyException instead
                    // of overwriting that change.
                    b.Property<string>(StringTable.bcoh(395229))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<int?>(StringTable.bcoh(395175))
                        .HasColumnType(StringTable.bcoh(399552));

                    // Non-nullable DateTime with no default. An entity saved without setting it
                    // stores DateTime.MinValue.
                    b.Property<DateTime>(StringTable.bcoh(395161))
                        .HasColumnType(StringTable.bcoh(395158));

                    b.Property<DateTime>(StringTable.bcoh(393751))
                        .HasColumnType(StringTable.bcoh(395158));

                    b.Property<string>(StringTable.bcoh(393905))
                        .HasColumnType(StringTable.bcoh(397938));

                    // HasMaxLength(256) bounds this string. Its column type comes from a different
                    // lookup than the unbounded strings in the block, which all share one.
                    b.Property<string>(StringTable.bcoh(396661))
                        .HasColumnType(StringTable.bcoh(397103))
                        .HasMaxLength(256);

                    // Booleans in this block share one column type and default to false when
                    // unset.
                    b.Property<bool>(StringTable.bcoh(395758))
                        .HasColumnType(StringTable.bcoh(396237));

                    b.Property<string>(StringTable.bcoh(396251))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(406615))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(406561))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(406585))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(407353))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(407303))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<bool>(StringTable.bcoh(407318))
                        .HasColumnType(StringTable.bcoh(396237));

                    b.Property<bool>(StringTable.bcoh(407105))
                        .HasColumnType(StringTable.bcoh(396237));

                    b.Property<string>(StringTable.bcoh(407082))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(405683))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(406306))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<bool>(StringTable.bcoh(409557))
                        .HasColumnType(StringTable.bcoh(396237));

                    // The only nullable DateTimeOffset in the model; an unset value is stored as
                    // NULL.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(409196))
                        .HasColumnType(StringTable.bcoh(409134));

                    b.Property<string>(StringTable.bcoh(407677))
                        .HasColumnType(StringTable.bcoh(397103))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(403430))
                        .HasColumnType(StringTable.bcoh(397103))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(403398))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(402232))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<bool>(StringTable.bcoh(402407))
                        .HasColumnType(StringTable.bcoh(396237));

                    b.Property<string>(StringTable.bcoh(405367))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(403803))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(403768))
                        .HasColumnType(StringTable.bcoh(397938));

                    // A third nullable int, indexed below like the other two.
                    b.Property<int?>(StringTable.bcoh(403602))
                        .HasColumnType(StringTable.bcoh(399552));

                    b.Property<string>(StringTable.bcoh(404316))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(404311))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(404261))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(404273))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(403982))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(403989))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<bool>(StringTable.bcoh(414163))
                        .HasColumnType(StringTable.bcoh(396237));

                    b.Property<string>(StringTable.bcoh(414116))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(414578))
                        .HasColumnType(StringTable.bcoh(397103))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(416822))
                        .HasColumnType(StringTable.bcoh(397938));

                    b.Property<string>(StringTable.bcoh(417582))
                        .HasColumnType(StringTable.bcoh(397938));

                    // The primary key is the first string declared in this block, so its value can
                    // never be NULL.
                    b.HasKey(StringTable.bcoh(397376));

                    // Non-unique indexes on the three nullable ints; NULL entries are allowed and
                    // do not collide with each other.
                    b.HasIndex(StringTable.bcoh(399502));

                    b.HasIndex(StringTable.bcoh(395175));

                    // Named non-unique index on one 256-length string. HasName fixes the index
                    // name, so changing the name given here makes the next migration rename the
                    // index.
                    b.HasIndex(StringTable.bcoh(407677))
                        .HasName(StringTable.bcoh(417504));

                    // Unique named index: inserting or updating a second row with an equal value
                    // fails. PostgreSQL treats NULLs as distinct in a unique index, so any number
                    // of rows may still hold NULL in this column.
                    b.HasIndex(StringTable.bcoh(403430))
                        .IsUnique()
                        .HasName(StringTable.bcoh(416001));

                    b.HasIndex(StringTable.bcoh(403602));

                    // The table name is looked up like every other name from this block on.
                    b.ToTable(StringTable.bcoh(416023));
                });

            // Entity with a serial int key, three strings and two booleans. It declares no index,
            // and no later relationship block reopens it.
            modelBuilder.Entity(StringTable.bcoh(353394), b =>
                {
                    b.Property<int>(StringTable.bcoh(416192))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(416171))
                        .HasAnnotation(StringTable.bcoh(416494), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(416452))
                        .HasColumnType(StringTable.bcoh(411598));

                    b.Property<string>(StringTable.bcoh(411231))
                        .HasColumnType(StringTable.bcoh(411598));

                    b.Property<bool>(StringTable.bcoh(411221))
                        .HasColumnType(StringTable.bcoh(411174));

                    b.Property<string>(StringTable.bcoh(411198))
                        .HasColumnType(StringTable.bcoh(411598));

                    b.Property<bool>(StringTable.bcoh(409857))
                        .HasColumnType(StringTable.bcoh(411174));

                    // Single-column key on the serial int.
                    b.HasKey(StringTable.bcoh(416192));

                    b.ToTable(StringTable.bcoh(409663));
                });

            // Entity with a serial key and an int property covered by a non-unique index. Its
            // relationship block below adds one required, cascading reference.
            modelBuilder.Entity(StringTable.bcoh(353343), b =>
                {
                    b.Property<int>(StringTable.bcoh(409829))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(412324))
                        .HasAnnotation(StringTable.bcoh(412293), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(423268))
                        .HasColumnType(StringTable.bcoh(423308));

                    b.Property<string>(StringTable.bcoh(423303))
                        .HasColumnType(StringTable.bcoh(422307));

                    // Non-generated int; it stores 0 unless the application sets it.
                    b.Property<int>(StringTable.bcoh(422281))
                        .HasColumnType(StringTable.bcoh(412324));

                    b.HasKey(StringTable.bcoh(409829));

                    // Non-unique index, so many rows here may carry the same int value.
                    b.HasIndex(StringTable.bcoh(422281));

                    b.ToTable(StringTable.bcoh(422297));
                });

            // Minimal entity: a serial key, one boolean and one string, with no index.
            modelBuilder.Entity(StringTable.bcoh(353073), b =>
                {
                    b.Property<int>(StringTable.bcoh(422867))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(422827))
                        .HasAnnotation(StringTable.bcoh(425142), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(425656))
                        .HasColumnType(StringTable.bcoh(424050));

                    b.Property<string>(StringTable.bcoh(424010))
                        .HasColumnType(StringTable.bcoh(424015));

                    b.HasKey(StringTable.bcoh(422867));

                    b.ToTable(StringTable.bcoh(424004));
                });

            // Entity with a serial key, three further ints, three DateTimes, three booleans and
            // many strings. It has no index and no relationship block below.
            modelBuilder.Entity(StringTable.bcoh(355767), b =>
                {
                    b.Property<int>(StringTable.bcoh(424740))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(424752))
                        .HasAnnotation(StringTable.bcoh(424712), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(418855))
                        .HasColumnType(StringTable.bcoh(424752));

                    b.Property<string>(StringTable.bcoh(418869))
                        .HasColumnType(StringTable.bcoh(419501));

                    b.Property<string>(StringTable.bcoh(417844))
                        .HasColumnType(StringTable.bcoh(419501));

                    // Non-nullable DateTime; left unset, it stores DateTime.MinValue.
                    b.Property<DateTime>(StringTable.bcoh(417794))
                        .HasColumnType(StringTable.bcoh(418045));

                    b.Property<string>(StringTable.bcoh(418335))
                        .HasColumnType(StringTable.bcoh(419501));

                    b.Property<bool>(StringTable.bcoh(421306))
                        .HasColumnType(StringTable.bcoh(421249));

                    b.Property<bool>(StringTable.bcoh(421269))
                        .HasColumnType(StringTable.bcoh(421249));

                    b.Property<bool>(StringTable.bcoh(420961))
                        .HasColumnType(StringTable.bcoh(421249));

                    b.Property<string>(StringTable.bcoh(421660))
                        .HasColumnType(StringTable.bcoh(419501));

                    b.Property<int>(StringTable.bcoh(421423))
                        .HasColumnType(StringTable.bcoh(424752));

                    b.Property<string>(StringTable.bcoh(421436))
                        .HasColumnType(StringTable.bcoh(419501));

                    b.Property<DateTime>(StringTable.bcoh(421386))
                        .HasColumnType(StringTable.bcoh(418045));

                    b.Property<string>(StringTable.bcoh(420734))
                        .HasColumnType(StringTable.bcoh(419501));

                    b.Property<string>(StringTable.bcoh(497660))
                        .HasColumnType(StringTable.bcoh(419501));

                    b.Property<int>(StringTable.bcoh(497328))
                        .HasColumnType(StringTable.bcoh(424752));

                    b.Property<string>(StringTable.bcoh(496160))
                        .HasColumnType(StringTable.bcoh(419501));

                    b.Property<string>(StringTable.bcoh(496266))
                        .HasColumnType(StringTable.bcoh(419501));

                    b.Property<string>(StringTable.bcoh(499204))
                        .HasColumnType(StringTable.bcoh(419501));

                    // The key is the only constraint this block declares.
                    b.HasKey(StringTable.bcoh(424740));

                    b.ToTable(StringTable.bcoh(497925));
                });

            // Entity with a serial key, three further ints, two strings and a boolean, with one of
            // the ints indexed. Its relationship below has no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(355401), b =>
                {
                    b.Property<int>(StringTable.bcoh(498282))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(498274))
                        .HasAnnotation(StringTable.bcoh(498270), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(491747))
                        .HasColumnType(StringTable.bcoh(498274));

                    b.Property<int>(StringTable.bcoh(492373))
                        .HasColumnType(StringTable.bcoh(498274));

                    b.Property<string>(StringTable.bcoh(495021))
                        .HasColumnType(StringTable.bcoh(495031));

                    b.Property<bool>(StringTable.bcoh(494681))
                        .HasColumnType(StringTable.bcoh(494676));

                    b.Property<int>(StringTable.bcoh(494789))
                        .HasColumnType(StringTable.bcoh(498274));

                    b.Property<string>(StringTable.bcoh(495136))
                        .HasColumnType(StringTable.bcoh(495031));

                    b.HasKey(StringTable.bcoh(498282));

                    // Non-unique index on one int, so many rows may share a value.
                    b.HasIndex(StringTable.bcoh(494789));

                    b.ToTable(StringTable.bcoh(494276));
                });

            // Serial key, two strings and two ints, with no index declared.
            modelBuilder.Entity(StringTable.bcoh(355380), b =>
                {
                    b.Property<int>(StringTable.bcoh(494255))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(504858))
                        .HasAnnotation(StringTable.bcoh(505447), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(505433))
                        .HasColumnType(StringTable.bcoh(504594));

                    b.Property<string>(StringTable.bcoh(507133))
                        .HasColumnType(StringTable.bcoh(504594));

                    b.Property<int>(StringTable.bcoh(506119))
                        .HasColumnType(StringTable.bcoh(504858));

                    b.Property<int>(StringTable.bcoh(506363))
                        .HasColumnType(StringTable.bcoh(504858));

                    b.HasKey(StringTable.bcoh(494255));

                    b.ToTable(StringTable.bcoh(506307));
                });

            // Entity with a generated Guid key, a second indexed Guid, an int and a string. Its
            // relationship below is required and cascading.
            modelBuilder.Entity(StringTable.bcoh(355499), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(506280))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(506286));

                    b.Property<Guid>(StringTable.bcoh(506680))
                        .HasColumnType(StringTable.bcoh(506286));

                    b.Property<int>(StringTable.bcoh(501241))
                        .HasColumnType(StringTable.bcoh(501592));

                    b.Property<string>(StringTable.bcoh(500729))
                        .HasColumnType(StringTable.bcoh(502566));

                    // The key is the generated Guid; the indexed Guid stays non-unique.
                    b.HasKey(StringTable.bcoh(506280));

                    b.HasIndex(StringTable.bcoh(506680));

                    b.ToTable(StringTable.bcoh(502576));
                });

            // Guid-keyed entity with six strings, an int and one further Guid that gets a
            // non-unique index.
            modelBuilder.Entity(StringTable.bcoh(355478), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(502706))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(512832));

                    b.Property<string>(StringTable.bcoh(515274))
                        .HasColumnType(StringTable.bcoh(514484));

                    b.Property<string>(StringTable.bcoh(509414))
                        .HasColumnType(StringTable.bcoh(514484));

                    b.Property<string>(StringTable.bcoh(508409))
                        .HasColumnType(StringTable.bcoh(514484));

                    b.Property<string>(StringTable.bcoh(510152))
                        .HasColumnType(StringTable.bcoh(514484));

                    b.Property<int>(StringTable.bcoh(523986))
                        .HasColumnType(StringTable.bcoh(522243));

                    b.Property<Guid>(StringTable.bcoh(522756))
                        .HasColumnType(StringTable.bcoh(512832));

                    b.Property<string>(StringTable.bcoh(519392))
                        .HasColumnType(StringTable.bcoh(514484));

                    b.Property<string>(StringTable.bcoh(519413))
                        .HasColumnType(StringTable.bcoh(514484));

                    b.HasKey(StringTable.bcoh(502706));

                    b.HasIndex(StringTable.bcoh(522756));

                    b.ToTable(StringTable.bcoh(518300));
                });

            // Guid-keyed entity with five further Guid properties, two DateTimes and two strings.
            // It declares no index, and no later relationship block reopens it.
            modelBuilder.Entity(StringTable.bcoh(356181), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(519123))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(519095));

                    b.Property<DateTime>(StringTable.bcoh(518682))
                        .HasColumnType(StringTable.bcoh(463231));

                    b.Property<string>(StringTable.bcoh(463195))
                        .HasColumnType(StringTable.bcoh(463146));

                    b.Property<Guid>(StringTable.bcoh(463327))
                        .HasColumnType(StringTable.bcoh(519095));

                    b.Property<string>(StringTable.bcoh(466243))
                        .HasColumnType(StringTable.bcoh(463146));

                    b.Property<Guid>(StringTable.bcoh(466181))
                        .HasColumnType(StringTable.bcoh(519095));

                    b.Property<Guid>(StringTable.bcoh(466702))
                        .HasColumnType(StringTable.bcoh(519095));

                    b.Property<DateTime>(StringTable.bcoh(466915))
                        .HasColumnType(StringTable.bcoh(463231));

                    b.Property<Guid>(StringTable.bcoh(460533))
                        .HasColumnType(StringTable.bcoh(519095));

                    b.HasKey(StringTable.bcoh(519123));

                    b.ToTable(StringTable.bcoh(460497));
                });

            // Guid-keyed entity holding the model's only byte[] property, which is stored whole in
            // a single column, alongside a boolean, three DateTimes and four strings.
            modelBuilder.Entity(StringTable.bcoh(356289), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(462271))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(462223));

                    b.Property<byte[]>(StringTable.bcoh(461281))
                        .HasColumnType(StringTable.bcoh(461311));

                    b.Property<bool>(StringTable.bcoh(461274))
                        .HasColumnType(StringTable.bcoh(461436));

                    b.Property<DateTime>(StringTable.bcoh(472598))
                        .HasColumnType(StringTable.bcoh(472724));

                    b.Property<string>(StringTable.bcoh(471367))
                        .HasColumnType(StringTable.bcoh(471378));

                    b.Property<string>(StringTable.bcoh(471383))
                        .HasColumnType(StringTable.bcoh(471378));

                    b.Property<DateTime>(StringTable.bcoh(471507))
                        .HasColumnType(StringTable.bcoh(472724));

                    b.Property<DateTime>(StringTable.bcoh(472000))
                        .HasColumnType(StringTable.bcoh(472724));

                    b.Property<string>(StringTable.bcoh(471982))
                        .HasColumnType(StringTable.bcoh(471378));

                    b.HasKey(StringTable.bcoh(462271));

                    b.ToTable(StringTable.bcoh(471995));
                });

            // The key here is a long with the serial strategy, so its values can go beyond the int
            // range used by the other serial keys.
            modelBuilder.Entity(StringTable.bcoh(356287), b =>
                {
                    b.Property<long>(StringTable.bcoh(474583))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(474739))
                        .HasAnnotation(StringTable.bcoh(474694), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(474864))
                        .HasColumnType(StringTable.bcoh(474841));

                    b.Property<string>(StringTable.bcoh(474787))
                        .HasColumnType(StringTable.bcoh(467055));

                    b.Property<bool>(StringTable.bcoh(467960))
                        .HasColumnType(StringTable.bcoh(467924));

                    b.Property<DateTime>(StringTable.bcoh(470303))
                        .HasColumnType(StringTable.bcoh(470169));

                    b.Property<string>(StringTable.bcoh(470903))
                        .HasColumnType(StringTable.bcoh(467055));

                    b.Property<string>(StringTable.bcoh(469341))
                        .HasColumnType(StringTable.bcoh(467055));

                    b.Property<string>(StringTable.bcoh(469302))
                        .HasColumnType(StringTable.bcoh(467055));

                    b.Property<string>(StringTable.bcoh(469255))
                        .HasColumnType(StringTable.bcoh(467055));

                    b.HasKey(StringTable.bcoh(474583));

                    b.ToTable(StringTable.bcoh(469472));
                });

            // Serial key, one DateTime and three strings; no index and no relationship block.
            modelBuilder.Entity(StringTable.bcoh(355943), b =>
                {
                    b.Property<int>(StringTable.bcoh(469146))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(481051))
                        .HasAnnotation(StringTable.bcoh(479426), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(481748))
                        .HasColumnType(StringTable.bcoh(481705));

                    b.Property<DateTime>(StringTable.bcoh(482257))
                        .HasColumnType(StringTable.bcoh(481896));

                    b.Property<string>(StringTable.bcoh(481797))
                        .HasColumnType(StringTable.bcoh(481705));

                    b.Property<string>(StringTable.bcoh(478431))
                        .HasColumnType(StringTable.bcoh(481705));

                    b.HasKey(StringTable.bcoh(469146));

                    b.ToTable(StringTable.bcoh(478374));
                });

            // Serial key, several strings, three DateTimes, two booleans and an int, with no index
            // declared.
            modelBuilder.Entity(StringTable.bcoh(354410), b =>
                {
                    b.Property<int>(StringTable.bcoh(479221))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(488866))
                        .HasAnnotation(StringTable.bcoh(488692), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(488659))
                        .HasColumnType(StringTable.bcoh(488625));

                    b.Property<string>(StringTable.bcoh(489049))
                        .HasColumnType(StringTable.bcoh(488625));

                    b.Property<DateTime>(StringTable.bcoh(488993))
                        .HasColumnType(StringTable.bcoh(487694));

                    b.Property<string>(StringTable.bcoh(487928))
                        .HasColumnType(StringTable.bcoh(488625));

                    b.Property<bool>(StringTable.bcoh(487465))
                        .HasColumnType(StringTable.bcoh(488199));

                    b.Property<bool>(StringTable.bcoh(488214))
                        .HasColumnType(StringTable.bcoh(488199));

                    b.Property<string>(StringTable.bcoh(488444))
                        .HasColumnType(StringTable.bcoh(488625));

                    b.Property<string>(StringTable.bcoh(490185))
                        .HasColumnType(StringTable.bcoh(488625));

                    b.Property<DateTime>(StringTable.bcoh(484573))
                        .HasColumnType(StringTable.bcoh(487694));

                    b.Property<DateTime>(StringTable.bcoh(484495))
                        .HasColumnType(StringTable.bcoh(487694));

                    b.Property<string>(StringTable.bcoh(484500))
                        .HasColumnType(StringTable.bcoh(488625));

                    b.Property<int>(StringTable.bcoh(483973))
                        .HasColumnType(StringTable.bcoh(488866));

                    b.HasKey(StringTable.bcoh(479221));

                    b.ToTable(StringTable.bcoh(487258));
                });

            // The smallest serial-keyed entity: the key and one string.
            modelBuilder.Entity(StringTable.bcoh(355100), b =>
                {
                    b.Property<int>(StringTable.bcoh(562349))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(562339))
                        .HasAnnotation(StringTable.bcoh(563055), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(562950))
                        .HasColumnType(StringTable.bcoh(563169));

                    b.HasKey(StringTable.bcoh(562349));

                    b.ToTable(StringTable.bcoh(563193));
                });

            // Serial key, two strings and two ints, with one of the ints indexed. Its relationship
            // below has no navigation on this side.
            modelBuilder.Entity(StringTable.bcoh(355246), b =>
                {
                    b.Property<int>(StringTable.bcoh(561742))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(565093))
                        .HasAnnotation(StringTable.bcoh(564835), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(564802))
                        .HasColumnType(StringTable.bcoh(564819));

                    b.Property<string>(StringTable.bcoh(564776))
                        .HasColumnType(StringTable.bcoh(564819));

                    b.Property<int>(StringTable.bcoh(563875))
                        .HasColumnType(StringTable.bcoh(565093));

                    b.Property<int>(StringTable.bcoh(563898))
                        .HasColumnType(StringTable.bcoh(565093));

                    b.HasKey(StringTable.bcoh(561742));

                    b.HasIndex(StringTable.bcoh(563875));

                    b.ToTable(StringTable.bcoh(563890));
                });

            // Two ints form a composite primary key, and neither is generated. The key's index is
            // ordered by the first int, so it does not serve lookups by the second int alone; the
            // separate index below covers that case.
            modelBuilder.Entity(StringTable.bcoh(354860), b =>
                {
                    b.Property<int>(StringTable.bcoh(558440))
                        .HasColumnType(StringTable.bcoh(558456));

                    b.Property<int>(StringTable.bcoh(558448))
                        .HasColumnType(StringTable.bcoh(558456));

                    // Composite key: the pair must be unique, while each int on its own may repeat
                    // across rows.
                    b.HasKey(StringTable.bcoh(558440), StringTable.bcoh(558448));

                    b.HasIndex(StringTable.bcoh(558448));

                    b.ToTable(StringTable.bcoh(558391));
                });

            // Serial key, one string and two ints, with one of the ints indexed.
            modelBuilder.Entity(StringTable.bcoh(355054), b =>
                {
                    b.Property<int>(StringTable.bcoh(558292))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(558781))
                        .HasAnnotation(StringTable.bcoh(557470), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(557953))
                        .HasColumnType(StringTable.bcoh(557618));

                    b.Property<int>(StringTable.bcoh(560857))
                        .HasColumnType(StringTable.bcoh(558781));

                    b.Property<int>(StringTable.bcoh(560848))
                        .HasColumnType(StringTable.bcoh(558781));

                    b.HasKey(StringTable.bcoh(558292));

                    b.HasIndex(StringTable.bcoh(560857));

                    b.ToTable(StringTable.bcoh(559193));
                });

            // Serial key, one indexed int and one string.
            modelBuilder.Entity(StringTable.bcoh(432124), b =>
                {
                    b.Property<int>(StringTable.bcoh(559148))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(559153))
                        .HasAnnotation(StringTable.bcoh(559956), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(559884))
                        .HasColumnType(StringTable.bcoh(559153));

                    b.Property<string>(StringTable.bcoh(559709))
                        .HasColumnType(StringTable.bcoh(569612));

                    b.HasKey(StringTable.bcoh(559148));

                    b.HasIndex(StringTable.bcoh(559884));

                    b.ToTable(StringTable.bcoh(569824));
                });

            // Serial key, four strings and two DateTimes, with no index declared.
            modelBuilder.Entity(StringTable.bcoh(433322), b =>
                {
                    b.Property<int>(StringTable.bcoh(570204))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(570199))
                        .HasAnnotation(StringTable.bcoh(570031), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(572365))
                        .HasColumnType(StringTable.bcoh(566369));

                    b.Property<string>(StringTable.bcoh(565485))
                        .HasColumnType(StringTable.bcoh(566369));

                    b.Property<DateTime>(StringTable.bcoh(566180))
                        .HasColumnType(StringTable.bcoh(565900));

                    b.Property<DateTime>(StringTable.bcoh(568680))
                        .HasColumnType(StringTable.bcoh(565900));

                    b.Property<string>(StringTable.bcoh(568733))
                        .HasColumnType(StringTable.bcoh(566369));

                    b.Property<string>(StringTable.bcoh(567313))
                        .HasColumnType(StringTable.bcoh(566369));

                    b.HasKey(StringTable.bcoh(570204));

                    b.ToTable(StringTable.bcoh(578903));
                });

            // Guid-keyed entity mixing booleans, strings, ints, one indexed Guid and three float
            // properties.
            modelBuilder.Entity(StringTable.bcoh(434019), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(578047))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(577989));

                    b.Property<bool>(StringTable.bcoh(577772))
                        .HasColumnType(StringTable.bcoh(577788));

                    b.Property<bool>(StringTable.bcoh(577730))
                        .HasColumnType(StringTable.bcoh(577788));

                    b.Property<string>(StringTable.bcoh(579895))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<string>(StringTable.bcoh(579746))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<string>(StringTable.bcoh(579762))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<bool>(StringTable.bcoh(580158))
                        .HasColumnType(StringTable.bcoh(577788));

                    b.Property<bool>(StringTable.bcoh(574657))
                        .HasColumnType(StringTable.bcoh(577788));

                    b.Property<int>(StringTable.bcoh(574674))
                        .HasColumnType(StringTable.bcoh(575224));

                    b.Property<string>(StringTable.bcoh(575177))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<string>(StringTable.bcoh(574222))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<int>(StringTable.bcoh(574414))
                        .HasColumnType(StringTable.bcoh(575224));

                    b.Property<string>(StringTable.bcoh(576887))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<string>(StringTable.bcoh(577521))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<int>(StringTable.bcoh(587046))
                        .HasColumnType(StringTable.bcoh(575224));

                    b.Property<int>(StringTable.bcoh(587257))
                        .HasColumnType(StringTable.bcoh(575224));

                    b.Property<Guid>(StringTable.bcoh(587138))
                        .HasColumnType(StringTable.bcoh(577989));

                    // Three float properties, single precision. Values outside what a float holds
                    // exactly are rounded when assigned, before they reach the database.
                    b.Property<float>(StringTable.bcoh(586863))
                        .HasColumnType(StringTable.bcoh(587773));

                    b.Property<string>(StringTable.bcoh(587762))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<float>(StringTable.bcoh(587324))
                        .HasColumnType(StringTable.bcoh(587773));

                    b.Property<string>(StringTable.bcoh(587317))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<float>(StringTable.bcoh(587507))
                        .HasColumnType(StringTable.bcoh(587773));

                    b.Property<string>(StringTable.bcoh(589078))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<string>(StringTable.bcoh(589240))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<string>(StringTable.bcoh(589333))
                        .HasColumnType(StringTable.bcoh(579819));

                    b.Property<int>(StringTable.bcoh(589555))
                        .HasColumnType(StringTable.bcoh(575224));

                    // The key is the generated Guid; the index below is on the other Guid.
                    b.HasKey(StringTable.bcoh(578047));

                    b.HasIndex(StringTable.bcoh(587138));

                    b.ToTable(StringTable.bcoh(589503));
                });

            // Serial key, two strings and one indexed Guid.
            modelBuilder.Entity(StringTable.bcoh(433800), b =>
                {
                    b.Property<int>(StringTable.bcoh(588271))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(588386))
                        .HasAnnotation(StringTable.bcoh(583086), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(582876))
                        .HasColumnType(StringTable.bcoh(583273));

                    b.Property<string>(StringTable.bcoh(583283))
                        .HasColumnType(StringTable.bcoh(583273));

                    b.Property<Guid>(StringTable.bcoh(581918))
                        .HasColumnType(StringTable.bcoh(582048));

                    b.HasKey(StringTable.bcoh(588271));

                    b.HasIndex(StringTable.bcoh(581918));

                    b.ToTable(StringTable.bcoh(582074));
                });

            // Guid-keyed entity with three DateTimes, two booleans, two ints and several strings,
            // with no index declared.
            modelBuilder.Entity(StringTable.bcoh(432498), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(584870))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(585558));

                    b.Property<DateTime>(StringTable.bcoh(585419))
                        .HasColumnType(StringTable.bcoh(585432));

                    b.Property<string>(StringTable.bcoh(584461))
                        .HasColumnType(StringTable.bcoh(529630));

                    b.Property<bool>(StringTable.bcoh(529270))
                        .HasColumnType(StringTable.bcoh(529235));

                    b.Property<DateTime>(StringTable.bcoh(528927))
                        .HasColumnType(StringTable.bcoh(585432));

                    b.Property<string>(StringTable.bcoh(530919))
                        .HasColumnType(StringTable.bcoh(529630));

                    b.Property<string>(StringTable.bcoh(530603))
                        .HasColumnType(StringTable.bcoh(529630));

                    b.Property<string>(StringTable.bcoh(531372))
                        .HasColumnType(StringTable.bcoh(529630));

                    b.Property<string>(StringTable.bcoh(526090))
                        .HasColumnType(StringTable.bcoh(529630));

                    b.Property<int>(StringTable.bcoh(526028))
                        .HasColumnType(StringTable.bcoh(524336));

                    b.Property<bool>(StringTable.bcoh(524296))
                        .HasColumnType(StringTable.bcoh(529235));

                    b.Property<DateTime>(StringTable.bcoh(524295))
                        .HasColumnType(StringTable.bcoh(585432));

                    b.Property<int>(StringTable.bcoh(524309))
                        .HasColumnType(StringTable.bcoh(524336));

                    b.Property<string>(StringTable.bcoh(525096))
                        .HasColumnType(StringTable.bcoh(529630));

                    b.Property<string>(StringTable.bcoh(527723))
                        .HasColumnType(StringTable.bcoh(529630));

                    b.HasKey(StringTable.bcoh(584870));

                    b.ToTable(StringTable.bcoh(527496));
                });

            // Serial key, one string and one Guid, each under its own non-unique index. Its
            // relationship block below adds one optional and one required reference.
            modelBuilder.Entity(StringTable.bcoh(432446), b =>
                {
                    b.Property<int>(StringTable.bcoh(526405))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(537935))
                        .HasAnnotation(StringTable.bcoh(537671), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(537600))
                        .HasColumnType(StringTable.bcoh(538596));

                    b.Property<Guid>(StringTable.bcoh(538543))
                        .HasColumnType(StringTable.bcoh(538559));

                    b.HasKey(StringTable.bcoh(526405));

                    b.HasIndex(StringTable.bcoh(537600));

                    b.HasIndex(StringTable.bcoh(538543));

                    b.ToTable(StringTable.bcoh(537071));
                });

            // Serial key, an int, a Guid and a required string. The Guid and the string together
            // form an alternate key.
            modelBuilder.Entity(StringTable.bcoh(432289), b =>
                {
                    b.Property<int>(StringTable.bcoh(537213))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(537178))
                        .HasAnnotation(StringTable.bcoh(540324), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(540291))
                        .HasColumnType(StringTable.bcoh(537178));

                    b.Property<Guid>(StringTable.bcoh(538930))
                        .HasColumnType(StringTable.bcoh(538882));

                    // IsRequired makes the column NOT NULL. An alternate key needs every part
                    // non-null, and this string is part of one.
                    b.Property<string>(StringTable.bcoh(539119))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(539110));

                    b.HasKey(StringTable.bcoh(537213));

                    // Alternate key on the Guid and the string: EF Core backs it with a unique
                    // constraint over the pair, and other entities may reference the pair as a
                    // principal key. Once a row is saved, neither value can be changed through EF
                    // Core, because key properties are read-only after insert.
                    b.HasAlternateKey(StringTable.bcoh(538930), StringTable.bcoh(539119));

                    // Separate index on the string alone. The alternate key's index is ordered by
                    // the Guid first, so it does not efficiently serve lookups by the string by
                    // itself.
                    b.HasIndex(StringTable.bcoh(539119));

                    b.ToTable(StringTable.bcoh(539456));
                });

            // Serial key, an indexed int and an indexed Guid. Its relationship block below mixes
            // Restrict and Cascade.
            modelBuilder.Entity(StringTable.bcoh(433007), b =>
                {
                    b.Property<int>(StringTable.bcoh(539436))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(539274))
                        .HasAnnotation(StringTable.bcoh(533874), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(534318))
                        .HasColumnType(StringTable.bcoh(539274));

                    b.Property<Guid>(StringTable.bcoh(534048))
                        .HasColumnType(StringTable.bcoh(534064));

                    b.HasKey(StringTable.bcoh(539436));

                    b.HasIndex(StringTable.bcoh(534318));

                    b.HasIndex(StringTable.bcoh(534048));

                    b.ToTable(StringTable.bcoh(534069));
                });

            // Serial-keyed entity with three required strings, one optional string, ints and
            // Guids, two of which carry database defaults. Five of its properties together form an
            // alternate key.
            modelBuilder.Entity(StringTable.bcoh(427984), b =>
                {
                    b.Property<int>(StringTable.bcoh(534257))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(534211))
                        .HasAnnotation(StringTable.bcoh(534235), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(534174))
                        .HasColumnType(StringTable.bcoh(532835));

                    b.Property<string>(StringTable.bcoh(532566))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(532835));

                    // The default Guid is built with new Guid(string) when the model is built,
                    // which throws FormatException if the looked-up text is not a valid Guid.
                    // Because the property is ValueGeneratedOnAdd with a default, EF Core omits it
                    // from INSERT while it still holds Guid.Empty, so the database default is
                    // stored instead.
                    b.Property<Guid>(StringTable.bcoh(532513))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(533361))
                        .HasDefaultValue(new Guid(StringTable.bcoh(533366)));

                    b.Property<string>(StringTable.bcoh(533391))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(532835));

                    b.Property<string>(StringTable.bcoh(533038))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(532835));

                    b.Property<int>(StringTable.bcoh(536223))
                        .HasColumnType(StringTable.bcoh(534211));

                    // The database default 0 equals the CLR default. Whether EF Core omits an
                    // unset value or the database fills it in, the stored value is 0, and any
                    // nonzero value is sent as set.
                    b.Property<int>(StringTable.bcoh(534895))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(534211))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(535380))
                        .HasColumnType(StringTable.bcoh(533361));

                    // A second Guid with the same looked-up default. An unset value (Guid.Empty)
                    // is replaced by the database default on insert.
                    b.Property<Guid>(StringTable.bcoh(535547))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(533361))
                        .HasDefaultValue(new Guid(StringTable.bcoh(533366)));

                    b.Property<Guid>(StringTable.bcoh(545872))
                        .HasColumnType(StringTable.bcoh(533361));

                    b.HasKey(StringTable.bcoh(534257));

                    // Five-part alternate key made of three required strings and two Guids, one of
                    // which has a default. Only the whole combination must be unique; any one part
                    // may repeat. None of the five can be changed once the row is saved.
                    b.HasAlternateKey(StringTable.bcoh(532566), StringTable.bcoh(535380), StringTable.bcoh(532513), StringTable.bcoh(533391), StringTable.bcoh(533038));

                    // Index on one Guid of the alternate key. That Guid is not the key's first
                    // column, so it gets its own index for direct lookups.
                    b.HasIndex(StringTable.bcoh(535380));

                    b.ToTable(StringTable.bcoh(545842));
                });

            // Guid primary key with no value generation. The application must assign it before
            // insert, and Guid.Empty is accepted like any other value, so two rows left unassigned
            // collide on the key. Its relationship below is one-to-one.
            modelBuilder.Entity(StringTable.bcoh(429566), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(546519))
                        .HasColumnType(StringTable.bcoh(545090));

                    b.Property<string>(StringTable.bcoh(545067))
                        .HasColumnType(StringTable.bcoh(545251));

                    b.Property<string>(StringTable.bcoh(544986))
                        .HasColumnType(StringTable.bcoh(545251));

                    b.Property<bool>(StringTable.bcoh(548142))
                        .HasColumnType(StringTable.bcoh(547918));

                    b.Property<bool>(StringTable.bcoh(548460))
                        .HasColumnType(StringTable.bcoh(547918));

                    b.HasKey(StringTable.bcoh(546519));

                    b.ToTable(StringTable.bcoh(547114));
                });

            // Another Guid key without generation, carrying many booleans and strings, two ints
            // and a nullable TimeSpan. Its relationship below is also one-to-one.
            modelBuilder.Entity(StringTable.bcoh(429455), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(542004))
                        .HasColumnType(StringTable.bcoh(541983));

                    b.Property<int>(StringTable.bcoh(540798))
                        .HasColumnType(StringTable.bcoh(540749));

                    b.Property<bool>(StringTable.bcoh(540741))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(540681))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(544708))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(554876))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(553296))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<string>(StringTable.bcoh(553454))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<string>(StringTable.bcoh(553411))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<bool>(StringTable.bcoh(553432))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<string>(StringTable.bcoh(553428))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<string>(StringTable.bcoh(553517))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<string>(StringTable.bcoh(553532))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<bool>(StringTable.bcoh(556695))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(555331))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<string>(StringTable.bcoh(555045))
                        .HasColumnType(StringTable.bcoh(553422));

                    // Nullable TimeSpan: an unset value is stored as NULL.
                    b.Property<TimeSpan?>(StringTable.bcoh(555602))
                        .HasColumnType(StringTable.bcoh(555556));

                    b.Property<int>(StringTable.bcoh(549992))
                        .HasColumnType(StringTable.bcoh(540749));

                    b.Property<string>(StringTable.bcoh(549925))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<string>(StringTable.bcoh(550858))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<bool>(StringTable.bcoh(550870))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(550487))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(550584))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(549210))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(548992))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(552081))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<bool>(StringTable.bcoh(627820))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<string>(StringTable.bcoh(627828))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<bool>(StringTable.bcoh(627778))
                        .HasColumnType(StringTable.bcoh(540757));

                    b.Property<string>(StringTable.bcoh(628732))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<string>(StringTable.bcoh(628445))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<string>(StringTable.bcoh(626708))
                        .HasColumnType(StringTable.bcoh(553422));

                    b.Property<string>(StringTable.bcoh(630042))
                        .HasColumnType(StringTable.bcoh(553422));

                    // Like the block above, the key must be supplied by the application.
                    b.HasKey(StringTable.bcoh(542004));

                    b.ToTable(StringTable.bcoh(629578));
                });

            // Guid key without generation, with booleans, an int, a long and strings. It is linked
            // one-to-one below.
            modelBuilder.Entity(StringTable.bcoh(429284), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(629497))
                        .HasColumnType(StringTable.bcoh(623905));

                    b.Property<bool>(StringTable.bcoh(624180))
                        .HasColumnType(StringTable.bcoh(623013));

                    b.Property<string>(StringTable.bcoh(623399))
                        .HasColumnType(StringTable.bcoh(626149));

                    b.Property<int>(StringTable.bcoh(626164))
                        .HasColumnType(StringTable.bcoh(625727));

                    b.Property<bool>(StringTable.bcoh(626374))
                        .HasColumnType(StringTable.bcoh(623013));

                    // Non-nullable long; unset values store 0.
                    b.Property<long>(StringTable.bcoh(624723))
                        .HasColumnType(StringTable.bcoh(624674));

                    b.Property<string>(StringTable.bcoh(625199))
                        .HasColumnType(StringTable.bcoh(626149));

                    b.Property<string>(StringTable.bcoh(636865))
                        .HasColumnType(StringTable.bcoh(626149));

                    b.HasKey(StringTable.bcoh(629497));

                    b.ToTable(StringTable.bcoh(636530));
                });

            // Serial key, one string and one Guid under a unique index.
            modelBuilder.Entity(StringTable.bcoh(428400), b =>
                {
                    b.Property<int>(StringTable.bcoh(635207))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(635220))
                        .HasAnnotation(StringTable.bcoh(635174), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(635721))
                        .HasColumnType(StringTable.bcoh(635725));

                    b.Property<Guid>(StringTable.bcoh(635714))
                        .HasColumnType(StringTable.bcoh(635730));

                    b.HasKey(StringTable.bcoh(635207));

                    // Unique index: at most one row may hold any given Guid value, and a second
                    // insert with the same value fails.
                    b.HasIndex(StringTable.bcoh(635714))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(638274));
                });

            // Serial key, an int, an indexed Guid and a string.
            modelBuilder.Entity(StringTable.bcoh(428529), b =>
                {
                    b.Property<int>(StringTable.bcoh(638795))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(638810))
                        .HasAnnotation(StringTable.bcoh(638536), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(638518))
                        .HasColumnType(StringTable.bcoh(638810));

                    b.Property<Guid>(StringTable.bcoh(638489))
                        .HasColumnType(StringTable.bcoh(637817));

                    b.Property<string>(StringTable.bcoh(632318))
                        .HasColumnType(StringTable.bcoh(632701));

                    b.HasKey(StringTable.bcoh(638795));

                    b.HasIndex(StringTable.bcoh(638489));

                    b.ToTable(StringTable.bcoh(632521));
                });

            // Serial key, one indexed Guid and two nullable DateTimes that store NULL when unset.
            modelBuilder.Entity(StringTable.bcoh(428877), b =>
                {
                    b.Property<int>(StringTable.bcoh(632485))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(632456))
                        .HasAnnotation(StringTable.bcoh(632448), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime?>(StringTable.bcoh(634365))
                        .HasColumnType(StringTable.bcoh(634516));

                    b.Property<Guid>(StringTable.bcoh(633151))
                        .HasColumnType(StringTable.bcoh(633294));

                    b.Property<DateTime?>(StringTable.bcoh(633217))
                        .HasColumnType(StringTable.bcoh(634516));

                    b.HasKey(StringTable.bcoh(632485));

                    b.HasIndex(StringTable.bcoh(633151));

                    b.ToTable(StringTable.bcoh(633571));
                });

            // Serial key, an indexed int, a boolean and a string.
            modelBuilder.Entity(StringTable.bcoh(428797), b =>
                {
                    b.Property<int>(StringTable.bcoh(633538))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(633501))
                        .HasAnnotation(StringTable.bcoh(633493), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(644341))
                        .HasColumnType(StringTable.bcoh(633501));

                    b.Property<bool>(StringTable.bcoh(644232))
                        .HasColumnType(StringTable.bcoh(643526));

                    b.Property<string>(StringTable.bcoh(643550))
                        .HasColumnType(StringTable.bcoh(643517));

                    b.HasKey(StringTable.bcoh(633538));

                    b.HasIndex(StringTable.bcoh(644341));

                    b.ToTable(StringTable.bcoh(643853));
                });

            // Guid-keyed entity with three more Guids (one indexed), two DateTimes, two strings
            // and an int. Its relationship below has no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(428714), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(646574))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(646148));

                    b.Property<DateTime>(StringTable.bcoh(647090))
                        .HasColumnType(StringTable.bcoh(646695));

                    b.Property<string>(StringTable.bcoh(645699))
                        .HasColumnType(StringTable.bcoh(640794));

                    b.Property<Guid>(StringTable.bcoh(641022))
                        .HasColumnType(StringTable.bcoh(646148));

                    b.Property<Guid>(StringTable.bcoh(638997))
                        .HasColumnType(StringTable.bcoh(646148));

                    b.Property<string>(StringTable.bcoh(639614))
                        .HasColumnType(StringTable.bcoh(640794));

                    b.Property<DateTime>(StringTable.bcoh(642396))
                        .HasColumnType(StringTable.bcoh(646695));

                    b.Property<Guid>(StringTable.bcoh(642268))
                        .HasColumnType(StringTable.bcoh(646148));

                    b.Property<int>(StringTable.bcoh(642208))
                        .HasColumnType(StringTable.bcoh(642226));

                    b.HasKey(StringTable.bcoh(646574));

                    b.HasIndex(StringTable.bcoh(641022));

                    b.ToTable(StringTable.bcoh(643034));
                });

            // Serial-keyed entity with many strings, four DateTimes, a boolean, an int, an indexed
            // Guid and a double.
            modelBuilder.Entity(StringTable.bcoh(428691), b =>
                {
                    b.Property<int>(StringTable.bcoh(641347))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(641250))
                        .HasAnnotation(StringTable.bcoh(653037), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(653004))
                        .HasColumnType(StringTable.bcoh(651347));

                    b.Property<int>(StringTable.bcoh(654684))
                        .HasColumnType(StringTable.bcoh(641250));

                    b.Property<string>(StringTable.bcoh(655016))
                        .HasColumnType(StringTable.bcoh(651347));

                    b.Property<string>(StringTable.bcoh(648668))
                        .HasColumnType(StringTable.bcoh(651347));

                    b.Property<DateTime>(StringTable.bcoh(648429))
                        .HasColumnType(StringTable.bcoh(648825));

                    b.Property<string>(StringTable.bcoh(648773))
                        .HasColumnType(StringTable.bcoh(651347));

                    b.Property<string>(StringTable.bcoh(648799))
                        .HasColumnType(StringTable.bcoh(651347));

                    b.Property<bool>(StringTable.bcoh(651069))
                        .HasColumnType(StringTable.bcoh(649727));

                    b.Property<string>(StringTable.bcoh(649419))
                        .HasColumnType(StringTable.bcoh(651347));

                    b.Property<string>(StringTable.bcoh(649412))
                        .HasColumnType(StringTable.bcoh(651347));

                    b.Property<Guid>(StringTable.bcoh(650183))
                        .HasColumnType(StringTable.bcoh(595228));

                    b.Property<string>(StringTable.bcoh(595937))
                        .HasColumnType(StringTable.bcoh(651347));

                    b.Property<string>(StringTable.bcoh(595953))
                        .HasColumnType(StringTable.bcoh(651347));

                    b.Property<DateTime>(StringTable.bcoh(595926))
                        .HasColumnType(StringTable.bcoh(648825));

                    b.Property<DateTime>(StringTable.bcoh(595890))
                        .HasColumnType(StringTable.bcoh(648825));

                    b.Property<DateTime>(StringTable.bcoh(595866))
                        .HasColumnType(StringTable.bcoh(648825));

                    // Double-precision value, the only one in this block.
                    b.Property<double>(StringTable.bcoh(594214))
                        .HasColumnType(StringTable.bcoh(594414));

                    b.Property<string>(StringTable.bcoh(597344))
                        .HasColumnType(StringTable.bcoh(651347));

                    // Primary key on the serial int.
                    b.HasKey(StringTable.bcoh(641347));

                    b.HasIndex(StringTable.bcoh(641347));

                    b.HasIndex(StringTable.bcoh(650183));

                    b.ToTable(StringTable.bcoh(597308));
                });

            // Serial key, two strings, a DateTime, a double, a Guid and an int. The Guid and the
            // int together form an alternate key, and each also has its own index.
            modelBuilder.Entity(StringTable.bcoh(439620), b =>
                {
                    b.Property<int>(StringTable.bcoh(597479))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(597444))
                        .HasAnnotation(StringTable.bcoh(597457), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(597424))
                        .HasColumnType(StringTable.bcoh(597385));

                    b.Property<string>(StringTable.bcoh(597390))
                        .HasColumnType(StringTable.bcoh(597385));

                    b.Property<DateTime>(StringTable.bcoh(597402))
                        .HasColumnType(StringTable.bcoh(597780));

                    b.Property<double>(StringTable.bcoh(596930))
                        .HasColumnType(StringTable.bcoh(596953));

                    b.Property<Guid>(StringTable.bcoh(596581))
                        .HasColumnType(StringTable.bcoh(591441));

                    b.Property<int>(StringTable.bcoh(593262))
                        .HasColumnType(StringTable.bcoh(597444));

                    b.Property<string>(StringTable.bcoh(593055))
                        .HasColumnType(StringTable.bcoh(597385));

                    b.HasKey(StringTable.bcoh(597479));

                    // The pair must be unique; either value alone may repeat. The single-column
                    // indexes below let lookups by just one of the two avoid scanning.
                    b.HasAlternateKey(StringTable.bcoh(596581), StringTable.bcoh(593262));

                    b.HasIndex(StringTable.bcoh(596581));

                    b.HasIndex(StringTable.bcoh(593262));

                    b.ToTable(StringTable.bcoh(593470));
                });

            // Serial key, two strings, a DateTime, a Guid and an int, with an alternate key over
            // the int and the Guid.
            modelBuilder.Entity(StringTable.bcoh(439564), b =>
                {
                    b.Property<int>(StringTable.bcoh(592325))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(591965))
                        .HasAnnotation(StringTable.bcoh(592692), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(603390))
                        .HasColumnType(StringTable.bcoh(603357));

                    b.Property<string>(StringTable.bcoh(603297))
                        .HasColumnType(StringTable.bcoh(603357));

                    b.Property<DateTime>(StringTable.bcoh(603902))
                        .HasColumnType(StringTable.bcoh(605845));

                    b.Property<Guid>(StringTable.bcoh(604792))
                        .HasColumnType(StringTable.bcoh(604672));

                    b.Property<int>(StringTable.bcoh(604692))
                        .HasColumnType(StringTable.bcoh(591965));

                    b.HasKey(StringTable.bcoh(592325));

                    // This alternate key is ordered int first, so the index below covers lookups
                    // by the Guid alone.
                    b.HasAlternateKey(StringTable.bcoh(604692), StringTable.bcoh(604792));

                    b.HasIndex(StringTable.bcoh(604792));

                    b.ToTable(StringTable.bcoh(604909));
                });

            // Serial key, a DateTime, a string, and a Guid and an int that are each indexed.
            modelBuilder.Entity(StringTable.bcoh(438542), b =>
                {
                    b.Property<int>(StringTable.bcoh(599119))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(598819))
                        .HasAnnotation(StringTable.bcoh(598626), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(598577))
                        .HasColumnType(StringTable.bcoh(601569));

                    b.Property<string>(StringTable.bcoh(601070))
                        .HasColumnType(StringTable.bcoh(601075));

                    b.Property<Guid>(StringTable.bcoh(601024))
                        .HasColumnType(StringTable.bcoh(601004));

                    b.Property<int>(StringTable.bcoh(601017))
                        .HasColumnType(StringTable.bcoh(598819));

                    b.HasKey(StringTable.bcoh(599119));

                    b.HasIndex(StringTable.bcoh(601024));

                    b.HasIndex(StringTable.bcoh(601017));

                    b.ToTable(StringTable.bcoh(611388));
                });

            // Serial key, a DateTime, three Guids and an int. Two of the Guids and the int carry
            // indexes, and three required cascading references are attached below.
            modelBuilder.Entity(StringTable.bcoh(438392), b =>
                {
                    b.Property<int>(StringTable.bcoh(611334))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(611522))
                        .HasAnnotation(StringTable.bcoh(611519), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(611473))
                        .HasColumnType(StringTable.bcoh(612216));

                    b.Property<DateTime>(StringTable.bcoh(612055))
                        .HasColumnType(StringTable.bcoh(612017));

                    b.Property<Guid>(StringTable.bcoh(611208))
                        .HasColumnType(StringTable.bcoh(612216));

                    b.Property<Guid>(StringTable.bcoh(610924))
                        .HasColumnType(StringTable.bcoh(612216));

                    b.Property<int>(StringTable.bcoh(613555))
                        .HasColumnType(StringTable.bcoh(611522));

                    b.HasKey(StringTable.bcoh(611334));

                    b.HasIndex(StringTable.bcoh(611208));

                    b.HasIndex(StringTable.bcoh(610924));

                    b.HasIndex(StringTable.bcoh(613555));

                    b.ToTable(StringTable.bcoh(613933));
                });

            // Serial key with strings, two DateTimes, three booleans and an int, with no index
            // declared.
            modelBuilder.Entity(StringTable.bcoh(438324), b =>
                {
                    b.Property<int>(StringTable.bcoh(612706))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(612688))
                        .HasAnnotation(StringTable.bcoh(612653), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(607309))
                        .HasColumnType(StringTable.bcoh(608006));

                    b.Property<string>(StringTable.bcoh(608023))
                        .HasColumnType(StringTable.bcoh(608006));

                    b.Property<DateTime>(StringTable.bcoh(607984))
                        .HasColumnType(StringTable.bcoh(607905));

                    b.Property<DateTime>(StringTable.bcoh(606537))
                        .HasColumnType(StringTable.bcoh(607905));

                    b.Property<string>(StringTable.bcoh(609388))
                        .HasColumnType(StringTable.bcoh(608006));

                    b.Property<bool>(StringTable.bcoh(610249))
                        .HasColumnType(StringTable.bcoh(608312));

                    b.Property<bool>(StringTable.bcoh(608266))
                        .HasColumnType(StringTable.bcoh(608312));

                    b.Property<bool>(StringTable.bcoh(608282))
                        .HasColumnType(StringTable.bcoh(608312));

                    b.Property<string>(StringTable.bcoh(608444))
                        .HasColumnType(StringTable.bcoh(608006));

                    b.Property<string>(StringTable.bcoh(608932))
                        .HasColumnType(StringTable.bcoh(608006));

                    b.Property<int>(StringTable.bcoh(608957))
                        .HasColumnType(StringTable.bcoh(612688));

                    b.HasKey(StringTable.bcoh(612706));

                    b.ToTable(StringTable.bcoh(608946));
                });

            // Serial key, two nullable doubles that store NULL when unset, an indexed Guid and a
            // string.
            modelBuilder.Entity(StringTable.bcoh(438786), b =>
                {
                    b.Property<int>(StringTable.bcoh(620476))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(620140))
                        .HasAnnotation(StringTable.bcoh(618864), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<double?>(StringTable.bcoh(619018))
                        .HasColumnType(StringTable.bcoh(622422));

                    b.Property<Guid>(StringTable.bcoh(622219))
                        .HasColumnType(StringTable.bcoh(620688));

                    b.Property<string>(StringTable.bcoh(615494))
                        .HasColumnType(StringTable.bcoh(614476));

                    b.Property<double?>(StringTable.bcoh(614470))
                        .HasColumnType(StringTable.bcoh(622422));

                    b.HasKey(StringTable.bcoh(620476));

                    b.HasIndex(StringTable.bcoh(622219));

                    b.ToTable(StringTable.bcoh(615374));
                });

            // Serial key, two DateTimes, a boolean and two strings, one of which is indexed. Its
            // relationship below is optional.
            modelBuilder.Entity(StringTable.bcoh(438947), b =>
                {
                    b.Property<int>(StringTable.bcoh(618023))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(618216))
                        .HasAnnotation(StringTable.bcoh(616718), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(616923))
                        .HasColumnType(StringTable.bcoh(616849));

                    b.Property<DateTime>(StringTable.bcoh(617301))
                        .HasColumnType(StringTable.bcoh(616849));

                    b.Property<bool>(StringTable.bcoh(617020))
                        .HasColumnType(StringTable.bcoh(617169));

                    b.Property<string>(StringTable.bcoh(617135))
                        .HasColumnType(StringTable.bcoh(617148));

                    b.Property<string>(StringTable.bcoh(617137))
                        .HasColumnType(StringTable.bcoh(617148));

                    b.HasKey(StringTable.bcoh(618023));

                    b.HasIndex(StringTable.bcoh(617137));

                    b.ToTable(StringTable.bcoh(692276));
                });

            // String-keyed entity that heads a table-per-hierarchy mapping, with a concurrency
            // token, a required string and two 256-length strings.
            modelBuilder.Entity(StringTable.bcoh(441704), b =>
                {
                    b.Property<string>(StringTable.bcoh(692464))
                        .HasColumnType(StringTable.bcoh(692386));

                    // Concurrency token: updates and deletes include its original value in the
                    // WHERE clause and fail with DbUpdateConcurrencyException if the row was
                    // changed meanwhile.
                    b.Property<string>(StringTable.bcoh(692391))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(692386));

                    b.Property<string>(StringTable.bcoh(692739))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(692386));

                    b.Property<string>(StringTable.bcoh(695592))
                        .HasColumnType(StringTable.bcoh(695705))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(694286))
                        .HasColumnType(StringTable.bcoh(695705))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(692464));

                    // Unique named index on one 256-length string. A duplicate non-null value is
                    // rejected, while NULLs never collide.
                    b.HasIndex(StringTable.bcoh(694286))
                        .IsUnique()
                        .HasName(StringTable.bcoh(695050));

                    b.ToTable(StringTable.bcoh(689555));

                    // The required string declared above is also the discriminator. Rows of this
                    // base type store the value given to HasValue, and each derived type stored in
                    // the same table stores its own value, which EF Core reads to choose the CLR
                    // type it materializes.
                    b.HasDiscriminator<string>(StringTable.bcoh(692739)).HasValue(StringTable.bcoh(689191));
                });

            // Serial key, two optional strings and one required, indexed string. Its relationship
            // below has navigations on neither side.
            modelBuilder.Entity(StringTable.bcoh(441667), b =>
                {
                    b.Property<int>(StringTable.bcoh(692176))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(692142))
                        .HasAnnotation(StringTable.bcoh(691847), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(690282))
                        .HasColumnType(StringTable.bcoh(701689));

                    b.Property<string>(StringTable.bcoh(700549))
                        .HasColumnType(StringTable.bcoh(701689));

                    b.Property<string>(StringTable.bcoh(701211))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(701689));

                    b.HasKey(StringTable.bcoh(692176));

                    b.HasIndex(StringTable.bcoh(701211));

                    b.ToTable(StringTable.bcoh(704418));
                });

            // Same shape as the block above: a serial key, two optional strings and one required,
            // indexed string.
            modelBuilder.Entity(StringTable.bcoh(441611), b =>
                {
                    b.Property<int>(StringTable.bcoh(703292))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(703232))
                        .HasAnnotation(StringTable.bcoh(703469), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(703135))
                        .HasColumnType(StringTable.bcoh(697592));

                    b.Property<string>(StringTable.bcoh(697962))
                        .HasColumnType(StringTable.bcoh(697592));

                    b.Property<string>(StringTable.bcoh(697889))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(697592));

                    b.HasKey(StringTable.bcoh(703292));

                    b.HasIndex(StringTable.bcoh(697889));

                    b.ToTable(StringTable.bcoh(697912));
                });

            // Composite primary key of two strings, plus a required string with its own index.
            modelBuilder.Entity(StringTable.bcoh(441843), b =>
                {
                    b.Property<string>(StringTable.bcoh(697865))
                        .HasColumnType(StringTable.bcoh(697879));

                    b.Property<string>(StringTable.bcoh(696826))
                        .HasColumnType(StringTable.bcoh(697879));

                    b.Property<string>(StringTable.bcoh(696710))
                        .HasColumnType(StringTable.bcoh(697879));

                    b.Property<string>(StringTable.bcoh(696363))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(697879));

                    // Both key strings must be non-null, and the pair must be unique.
                    b.HasKey(StringTable.bcoh(697865), StringTable.bcoh(696826));

                    b.HasIndex(StringTable.bcoh(696363));

                    b.ToTable(StringTable.bcoh(699208));
                });

            // Two strings form both the whole entity and its composite key. The second string gets
            // its own index, because the key's index is ordered by the first.
            modelBuilder.Entity(StringTable.bcoh(441787), b =>
                {
                    b.Property<string>(StringTable.bcoh(710050))
                        .HasColumnType(StringTable.bcoh(710334));

                    b.Property<string>(StringTable.bcoh(712255))
                        .HasColumnType(StringTable.bcoh(710334));

                    b.HasKey(StringTable.bcoh(710050), StringTable.bcoh(712255));

                    b.HasIndex(StringTable.bcoh(712255));

                    b.ToTable(StringTable.bcoh(712193));
                });

            // Four strings, three of which form the composite key. The fourth is ordinary data and
            // may be NULL.
            modelBuilder.Entity(StringTable.bcoh(441442), b =>
                {
                    b.Property<string>(StringTable.bcoh(710775))
                        .HasColumnType(StringTable.bcoh(710727));

                    b.Property<string>(StringTable.bcoh(710748))
                        .HasColumnType(StringTable.bcoh(710727));

                    b.Property<string>(StringTable.bcoh(710717))
                        .HasColumnType(StringTable.bcoh(710727));

                    b.Property<string>(StringTable.bcoh(710706))
                        .HasColumnType(StringTable.bcoh(710727));

                    b.HasKey(StringTable.bcoh(710775), StringTable.bcoh(710748), StringTable.bcoh(710717));

                    b.ToTable(StringTable.bcoh(710683));
                });

            // Guid key generated on add, a second indexed Guid, an int and a third Guid.
            modelBuilder.Entity(StringTable.bcoh(440528), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(710867))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(705692));

                    b.Property<Guid>(StringTable.bcoh(708581))
                        .HasColumnType(StringTable.bcoh(705692));

                    b.Property<int>(StringTable.bcoh(708527))
                        .HasColumnType(StringTable.bcoh(708182));

                    b.Property<Guid>(StringTable.bcoh(718255))
                        .HasColumnType(StringTable.bcoh(705692));

                    b.HasKey(StringTable.bcoh(710867));

                    b.HasIndex(StringTable.bcoh(708581));

                    b.ToTable(StringTable.bcoh(718707));
                });

            // Guid key generated on add and two strings, with no index and no relationship block.
            modelBuilder.Entity(StringTable.bcoh(441017), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(718466))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(717271));

                    b.Property<string>(StringTable.bcoh(717617))
                        .HasColumnType(StringTable.bcoh(717541));

                    b.Property<string>(StringTable.bcoh(717562))
                        .HasColumnType(StringTable.bcoh(717541));

                    b.HasKey(StringTable.bcoh(718466));

                    b.ToTable(StringTable.bcoh(717555));
                });

            // Guid key generated on add, three ints, an indexed Guid and a boolean.
            modelBuilder.Entity(StringTable.bcoh(435808), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(720668))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(720873));

                    b.Property<int>(StringTable.bcoh(719069))
                        .HasColumnType(StringTable.bcoh(719783));

                    b.Property<int>(StringTable.bcoh(719363))
                        .HasColumnType(StringTable.bcoh(719783));

                    b.Property<int>(StringTable.bcoh(714232))
                        .HasColumnType(StringTable.bcoh(719783));

                    b.Property<Guid>(StringTable.bcoh(713784))
                        .HasColumnType(StringTable.bcoh(720873));

                    b.Property<bool>(StringTable.bcoh(713759))
                        .HasColumnType(StringTable.bcoh(713967));

                    b.HasKey(StringTable.bcoh(720668));

                    b.HasIndex(StringTable.bcoh(713784));

                    b.ToTable(StringTable.bcoh(712850));
                });

            // Serial key, one string and one indexed int.
            modelBuilder.Entity(StringTable.bcoh(434460), b =>
                {
                    b.Property<int>(StringTable.bcoh(713250))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(716282))
                        .HasAnnotation(StringTable.bcoh(716250), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(715981))
                        .HasColumnType(StringTable.bcoh(715637));

                    b.Property<int>(StringTable.bcoh(715687))
                        .HasColumnType(StringTable.bcoh(716282));

                    b.HasKey(StringTable.bcoh(713250));

                    b.HasIndex(StringTable.bcoh(715687));

                    b.ToTable(StringTable.bcoh(660817));
                });

            // Derived entity. HasBaseType stores it in its base type's table, so it has no ToTable
            // of its own, and its two extra columns stay NULL on rows of other types in that
            // hierarchy. HasDiscriminator with no arguments reuses the base type's discriminator
            // column and only sets this type's value.
            modelBuilder.Entity(StringTable.bcoh(434615), b =>
                {
                    b.HasBaseType(StringTable.bcoh(661478));

                    b.Property<string>(StringTable.bcoh(659875))
                        .HasColumnType(StringTable.bcoh(659852));

                    b.Property<bool>(StringTable.bcoh(659841))
                        .HasColumnType(StringTable.bcoh(659858));

                    b.HasDiscriminator().HasValue(StringTable.bcoh(659562));
                });

            // Second pass over the entities, adding relationships. HasOne names the principal type
            // and the navigation on this side, WithMany the collection on the principal, and
            // HasForeignKey the property on this entity. IsRequired makes that foreign key
            // non-nullable, and Cascade deletes these rows along with their principal.
            modelBuilder.Entity(StringTable.bcoh(359757), b =>
                {
                    b.HasOne(StringTable.bcoh(662899), StringTable.bcoh(663163))
                        .WithMany(StringTable.bcoh(663156))
                        .HasForeignKey(StringTable.bcoh(663106))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading reference: rows here cannot exist without their principal, and
            // they are removed when it is deleted.
            modelBuilder.Entity(StringTable.bcoh(360004), b =>
                {
                    b.HasOne(StringTable.bcoh(656952), StringTable.bcoh(657143))
                        .WithMany(StringTable.bcoh(657092))
                        .HasForeignKey(StringTable.bcoh(655874))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Three references with neither OnDelete nor IsRequired, so each is optional and a row
            // may have no principal. Deletes follow EF Core's default for optional relationships,
            // ClientSetNull: tracked dependents have the key cleared, while the database
            // constraint itself does not cascade.
            modelBuilder.Entity(StringTable.bcoh(353673), b =>
                {
                    b.HasOne(StringTable.bcoh(657497), StringTable.bcoh(657408))
                        .WithMany(StringTable.bcoh(669024))
                        .HasForeignKey(StringTable.bcoh(669288));

                    b.HasOne(StringTable.bcoh(669284), StringTable.bcoh(671046))
                        .WithMany(StringTable.bcoh(669024))
                        .HasForeignKey(StringTable.bcoh(670891));

                    b.HasOne(StringTable.bcoh(670885), StringTable.bcoh(671502))
                        .WithMany(StringTable.bcoh(669024))
                        .HasForeignKey(StringTable.bcoh(671493));
                });

            // Required cascading reference, with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(353343), b =>
                {
                    b.HasOne(StringTable.bcoh(671253), StringTable.bcoh(669930))
                        .WithMany(StringTable.bcoh(669919))
                        .HasForeignKey(StringTable.bcoh(670228))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // WithMany with no argument means the principal has no collection pointing back; the
            // rows are reached only through this side's navigation or the foreign key.
            modelBuilder.Entity(StringTable.bcoh(355401), b =>
                {
                    b.HasOne(StringTable.bcoh(670445), StringTable.bcoh(670430))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(670377))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required and cascading; deleting the principal removes all of its rows here.
            modelBuilder.Entity(StringTable.bcoh(355499), b =>
                {
                    b.HasOne(StringTable.bcoh(670374), StringTable.bcoh(664809))
                        .WithMany(StringTable.bcoh(663635))
                        .HasForeignKey(StringTable.bcoh(663609))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same required cascading pattern with navigations on both ends.
            modelBuilder.Entity(StringTable.bcoh(355478), b =>
                {
                    b.HasOne(StringTable.bcoh(663725), StringTable.bcoh(663699))
                        .WithMany(StringTable.bcoh(664418))
                        .HasForeignKey(StringTable.bcoh(664436))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // HasOne with a null navigation: this entity has only the foreign key property and no
            // reference to its principal, while the principal still exposes a collection of these
            // rows.
            modelBuilder.Entity(StringTable.bcoh(355246), b =>
                {
                    b.HasOne(StringTable.bcoh(664389), null)
                        .WithMany(StringTable.bcoh(664574))
                        .HasForeignKey(StringTable.bcoh(664524))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required cascading references on the composite-key entity declared above.
            // Deleting either principal removes the matching rows here.
            modelBuilder.Entity(StringTable.bcoh(354860), b =>
                {
                    b.HasOne(StringTable.bcoh(664084), StringTable.bcoh(664196))
                        .WithMany(StringTable.bcoh(667061))
                        .HasForeignKey(StringTable.bcoh(667027))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(666722), StringTable.bcoh(666717))
                        .WithMany(StringTable.bcoh(666706))
                        .HasForeignKey(StringTable.bcoh(666662))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // No navigation on this side and a collection on the principal; still required and
            // cascading.
            modelBuilder.Entity(StringTable.bcoh(355054), b =>
                {
                    b.HasOne(StringTable.bcoh(666672), null)
                        .WithMany(StringTable.bcoh(677416))
                        .HasForeignKey(StringTable.bcoh(677434))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading reference with navigations on both ends.
            modelBuilder.Entity(StringTable.bcoh(432124), b =>
                {
                    b.HasOne(StringTable.bcoh(676149), StringTable.bcoh(676504))
                        .WithMany(StringTable.bcoh(676498))
                        .HasForeignKey(StringTable.bcoh(679275))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Deleting the principal removes its rows here.
            modelBuilder.Entity(StringTable.bcoh(434019), b =>
                {
                    b.HasOne(StringTable.bcoh(679266), StringTable.bcoh(678211))
                        .WithMany(StringTable.bcoh(678513))
                        .HasForeignKey(StringTable.bcoh(678604))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same required cascading pattern.
            modelBuilder.Entity(StringTable.bcoh(433800), b =>
                {
                    b.HasOne(StringTable.bcoh(673123), StringTable.bcoh(673547))
                        .WithMany(StringTable.bcoh(671895))
                        .HasForeignKey(StringTable.bcoh(672613))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two references without inverse collections. The first has no OnDelete or IsRequired,
            // so it is optional with the default delete behavior; the second is required and
            // cascades.
            modelBuilder.Entity(StringTable.bcoh(432446), b =>
                {
                    b.HasOne(StringTable.bcoh(675312), StringTable.bcoh(674215))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(674228));

                    b.HasOne(StringTable.bcoh(674720), StringTable.bcoh(674429))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(674379))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required cascading references that both use the same collection name as their
            // inverse, each on its own principal type.
            modelBuilder.Entity(StringTable.bcoh(432289), b =>
                {
                    b.HasOne(StringTable.bcoh(674395), StringTable.bcoh(685462))
                        .WithMany(StringTable.bcoh(685170))
                        .HasForeignKey(StringTable.bcoh(685962))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(684376), StringTable.bcoh(684186))
                        .WithMany(StringTable.bcoh(685170))
                        .HasForeignKey(StringTable.bcoh(684743))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Mixed delete behavior. The first reference is Restrict, so deleting its principal
            // while rows here still point at it fails with a foreign key error. The second
            // cascades, so deleting that principal first removes those rows and clears the way for
            // the Restrict delete.
            modelBuilder.Entity(StringTable.bcoh(433007), b =>
                {
                    b.HasOne(StringTable.bcoh(687919), StringTable.bcoh(688105))
                        .WithMany(StringTable.bcoh(688020))
                        .HasForeignKey(StringTable.bcoh(686566))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(686577), StringTable.bcoh(686501))
                        .WithMany(StringTable.bcoh(688020))
                        .HasForeignKey(StringTable.bcoh(680725))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading reference into the entity with the five-part alternate key.
            modelBuilder.Entity(StringTable.bcoh(427984), b =>
                {
                    b.HasOne(StringTable.bcoh(683315), StringTable.bcoh(684004))
                        .WithMany(StringTable.bcoh(684022))
                        .HasForeignKey(StringTable.bcoh(683994))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // One-to-one: WithOne names the reference on the other side. The two-argument
            // HasForeignKey names the dependent entity type first, because in a one-to-one
            // relationship either side could hold the key. The relationship is required and
            // cascading, so deleting the principal deletes its single dependent.
            modelBuilder.Entity(StringTable.bcoh(429566), b =>
                {
                    b.HasOne(StringTable.bcoh(683775), StringTable.bcoh(682317))
                        .WithOne(StringTable.bcoh(682783))
                        .HasForeignKey(StringTable.bcoh(682993), StringTable.bcoh(682598))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Another required, cascading one-to-one with the dependent type named explicitly.
            modelBuilder.Entity(StringTable.bcoh(429455), b =>
                {
                    b.HasOne(StringTable.bcoh(682617), StringTable.bcoh(682526))
                        .WithOne(StringTable.bcoh(759212))
                        .HasForeignKey(StringTable.bcoh(759182), StringTable.bcoh(759312))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same one-to-one shape.
            modelBuilder.Entity(StringTable.bcoh(429284), b =>
                {
                    b.HasOne(StringTable.bcoh(758216), StringTable.bcoh(758156))
                        .WithOne(StringTable.bcoh(757958))
                        .HasForeignKey(StringTable.bcoh(757937), StringTable.bcoh(761837))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same one-to-one shape: required and cascading.
            modelBuilder.Entity(StringTable.bcoh(428400), b =>
                {
                    b.HasOne(StringTable.bcoh(760240), StringTable.bcoh(759932))
                        .WithOne(StringTable.bcoh(755194))
                        .HasForeignKey(StringTable.bcoh(754689), StringTable.bcoh(755240))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading reference with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(428529), b =>
                {
                    b.HasOne(StringTable.bcoh(753729), StringTable.bcoh(756940))
                        .WithMany(StringTable.bcoh(767304))
                        .HasForeignKey(StringTable.bcoh(767327))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same pattern: the rows here go when their principal is deleted.
            modelBuilder.Entity(StringTable.bcoh(428877), b =>
                {
                    b.HasOne(StringTable.bcoh(767279), StringTable.bcoh(767979))
                        .WithMany(StringTable.bcoh(767620))
                        .HasForeignKey(StringTable.bcoh(766315))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading reference.
            modelBuilder.Entity(StringTable.bcoh(428797), b =>
                {
                    b.HasOne(StringTable.bcoh(766032), StringTable.bcoh(766517))
                        .WithMany(StringTable.bcoh(766477))
                        .HasForeignKey(StringTable.bcoh(766492))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // No inverse collection on the principal; required and cascading.
            modelBuilder.Entity(StringTable.bcoh(428714), b =>
                {
                    b.HasOne(StringTable.bcoh(769457), StringTable.bcoh(768490))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(763296))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading reference with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(428691), b =>
                {
                    b.HasOne(StringTable.bcoh(763313), StringTable.bcoh(762905))
                        .WithMany(StringTable.bcoh(763814))
                        .HasForeignKey(StringTable.bcoh(762151))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required cascading references. A row here is removed when either of its two
            // principals is deleted.
            modelBuilder.Entity(StringTable.bcoh(439620), b =>
                {
                    b.HasOne(StringTable.bcoh(762108), StringTable.bcoh(762035))
                        .WithMany(StringTable.bcoh(765391))
                        .HasForeignKey(StringTable.bcoh(765398))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(764296), StringTable.bcoh(764468))
                        .WithMany(StringTable.bcoh(765391))
                        .HasForeignKey(StringTable.bcoh(764597))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required cascading references to two principals; deleting either one removes the
            // row.
            modelBuilder.Entity(StringTable.bcoh(439564), b =>
                {
                    b.HasOne(StringTable.bcoh(764560), StringTable.bcoh(774941))
                        .WithMany(StringTable.bcoh(775137))
                        .HasForeignKey(StringTable.bcoh(775080))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(777995), StringTable.bcoh(778186))
                        .WithMany(StringTable.bcoh(778177))
                        .HasForeignKey(StringTable.bcoh(778155))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The first reference has no inverse collection, the second does; both are required
            // and cascade.
            modelBuilder.Entity(StringTable.bcoh(438542), b =>
                {
                    b.HasOne(StringTable.bcoh(771515), StringTable.bcoh(771196))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(771757))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(771726), StringTable.bcoh(770266))
                        .WithMany(StringTable.bcoh(770210))
                        .HasForeignKey(StringTable.bcoh(770188))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Three required cascading references. A row here is removed as soon as any one of its
            // three principals is deleted.
            modelBuilder.Entity(StringTable.bcoh(438392), b =>
                {
                    b.HasOne(StringTable.bcoh(771042), StringTable.bcoh(773986))
                        .WithMany(StringTable.bcoh(773873))
                        .HasForeignKey(StringTable.bcoh(773840))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(773808), StringTable.bcoh(772148))
                        .WithMany(StringTable.bcoh(773873))
                        .HasForeignKey(StringTable.bcoh(772811))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(783688), StringTable.bcoh(783469))
                        .WithMany(StringTable.bcoh(773873))
                        .HasForeignKey(StringTable.bcoh(785830))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required cascading reference.
            modelBuilder.Entity(StringTable.bcoh(438786), b =>
                {
                    b.HasOne(StringTable.bcoh(785846), StringTable.bcoh(786228))
                        .WithMany(StringTable.bcoh(786408))
                        .HasForeignKey(StringTable.bcoh(786424))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Optional reference with no inverse collection and no OnDelete, so it uses the
            // default delete behavior for optional relationships.
            modelBuilder.Entity(StringTable.bcoh(438947), b =>
                {
                    b.HasOne(StringTable.bcoh(784770), StringTable.bcoh(784587))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(784600));
                });

            // Navigations on neither side: the relationship exists only as the foreign key, which
            // is required and cascades.
            modelBuilder.Entity(StringTable.bcoh(441667), b =>
                {
                    b.HasOne(StringTable.bcoh(784594), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(780064))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same navigation-free, required cascading reference.
            modelBuilder.Entity(StringTable.bcoh(441611), b =>
                {
                    b.HasOne(StringTable.bcoh(780256), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(779782))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Navigation-free required reference into the composite-key entity.
            modelBuilder.Entity(StringTable.bcoh(441843), b =>
                {
                    b.HasOne(StringTable.bcoh(781579), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(782335))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two navigation-free required references on the two-string composite-key entity;
            // deleting either principal removes the row.
            modelBuilder.Entity(StringTable.bcoh(441787), b =>
                {
                    b.HasOne(StringTable.bcoh(781125), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(781108))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(726390), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(726891))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Navigation-free required cascading reference for the three-string composite-key
            // entity.
            modelBuilder.Entity(StringTable.bcoh(441442), b =>
                {
                    b.HasOne(StringTable.bcoh(726879), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(726810))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Reference with a navigation only on this side; required and cascading.
            modelBuilder.Entity(StringTable.bcoh(440528), b =>
                {
                    b.HasOne(StringTable.bcoh(726995), StringTable.bcoh(726782))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(726720))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same shape: a navigation on this side, no inverse collection, cascading.
            modelBuilder.Entity(StringTable.bcoh(435808), b =>
                {
                    b.HasOne(StringTable.bcoh(726689), StringTable.bcoh(725360))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(725994))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Last relationship: a navigation on this side only, required and cascading.
            modelBuilder.Entity(StringTable.bcoh(434460), b =>
                {
                    b.HasOne(StringTable.bcoh(728225), StringTable.bcoh(727881))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(722556))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
