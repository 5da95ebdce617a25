/*
 * Adds two nullable varchar(10) columns to the Users table that reference Orgs rows, each with an
 * index and a foreign key, and removes them again when the step is reverted. EF Core runs Up when
 * applying the migration and Down when reverting it. The DbContext and Migration attributes bind
 * the class to ApplicationDbContext and give the id that orders it among the migrations.
 * BuildTargetModel rebuilds the model as it stands after this step. It goes in four stages: model
 * settings and PostgreSQL options, then entity types with their properties, keys, indexes and
 * tables, then relationships, then navigation-only passes over types already declared. Entity,
 * property, column-type and table names there come from StringTable.bcoh lookups. A repeated
 * lookup number ties uses together, as when a key property's number reappears in HasKey.
 */
#nullable disable

using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240503133156_UpdatedUserTask")]
    public class UpdatedUserTask : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // OrgId is added as nullable, so existing Users rows stay valid: each one gets NULL
            // and needs no Orgs row. The foreign keys added further down can be created without
            // touching those rows. PostgreSQL requires the referencing and referenced columns to
            // have comparable types, so this varchar(10) has to match how Orgs.Id is stored.
            migrationBuilder.AddColumn<string>(
                name: "OrgId",
                table: "Users",
                type: "varchar(10)",
                nullable: true);

            // Raw SQL adds a named constraint on OrgId with ON DELETE SET NULL. Deleting an Orgs
            // row therefore clears OrgId in the Users rows that pointed at it instead of refusing
            // the delete. It has to run after the AddColumn above, because the constraint names a
            // column that must already exist. The constraint name is unquoted, so PostgreSQL
            // stores it folded to lower case.
            migrationBuilder.Sql("ALTER TABLE \"Users\" ADD CONSTRAINT Users_OrgId_Fkey Foreign Key (\"OrgId\") REFERENCES \"Orgs\"(\"Id\") ON DELETE SET NULL");

            // OrganizationUid gets the same type and nullability as OrgId, so existing rows also
            // receive NULL here, and the foreign key below accepts them without any Orgs lookup.
            migrationBuilder.AddColumn<string>(
                name: "OrganizationUid",
                table: "Users",
                type: "varchar(10)",
                nullable: true);

            // PostgreSQL does not index referencing columns by itself. This index serves lookups
            // of users by OrgId and the checks PostgreSQL runs on Users when an Orgs row is
            // deleted or its key changes. It is created after the column, which it depends on.
            migrationBuilder.CreateIndex(
                name: "IX_Users_OrgId",
                table: "Users",
                column: "OrgId");

            // The index is built on the Users table under the name given here. Down drops it by
            // exactly this name, so renaming it in one method means renaming it in the other, or
            // reverting fails when the drop cannot find the index.
            migrationBuilder.CreateIndex(
                name: "IX_Customers_OrganizationUid",
                table: "Users",
                column: "OrganizationUid");

            // AddForeignKey without an onDelete argument uses EF Core's default referential
            // action, NO ACTION. Deleting an Orgs row that is still referenced through
            // OrganizationUid therefore fails until those Users rows are changed. The constraint
            // name must match the first DropForeignKey in Down.
            migrationBuilder.AddForeignKey(
                name: "FK_Customers_Orgs_OrganizationUid",
                table: "Users",
                column: "OrganizationUid",
                principalTable: "Orgs",
                principalColumn: "Id");

            // This is a second constraint on OrgId, named by EF Core and using the default NO
            // ACTION. It sits beside the SET NULL constraint added by raw SQL. Both reference
            // Orgs.Id, and Down removes this one by name.
            migrationBuilder.AddForeignKey(
                name: "FK_Users_Orgs_OrgId",
                table: "Users",
                column: "OrgId",
                principalTable: "Orgs",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up in dependency order: foreign keys first, then indexes, then
            // columns. A column is therefore no longer referenced by a named constraint or index
            // when it is dropped. This constraint name must equal the one used in Up.
            migrationBuilder.DropForeignKey(
                name: "FK_Customers_Orgs_OrganizationUid",
                table: "Users");

            // The SET NULL constraint that Up added through raw SQL has no DropForeignKey of its
            // own. PostgreSQL removes it when DropColumn removes OrgId, because dropping a column
            // also drops the constraints that involve it.
            migrationBuilder.DropForeignKey(
                name: "FK_Users_Orgs_OrgId",
                table: "Users");

            // DropIndex fails the whole Down step if no index has this name. The names here and in
            // CreateIndex must stay identical.
            migrationBuilder.DropIndex(
                name: "IX_Users_OrgId",
                table: "Users");

            // This drops the second index, using the name given when Up created it on the Users
            // table.
            migrationBuilder.DropIndex(
                name: "IX_Customers_OrganizationUid",
                table: "Users");

            // Dropping OrgId discards the stored organization links. Running Up again recreates
            // the column with NULL in every existing row, so the links are not restored.
            migrationBuilder.DropColumn(
                name: "OrgId",
                table: "Users");

            // OrganizationUid is dropped after its foreign key and index, which keeps this the
            // last step that touches that column.
            migrationBuilder.DropColumn(
                name: "OrganizationUid",
                table: "Users");

            // Reverting also converts IsOnline on Users from an integer column to a non-null bool
            // column. oldClrType and oldType record the column's previous definition, which EF
            // Core uses to generate the ALTER COLUMN statement.
            migrationBuilder.AlterColumn<bool>(
                name: "IsOnline",
                table: "Users",
                type: "bool",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "integer");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations are set before any entity so they belong to the model rather
            // than to one type. HasAnnotation returns the same ModelBuilder, which lets the two
            // calls chain. The second annotation carries an integer value instead of a looked-up
            // string.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(613171), StringTable.bcoh(612960))
                .HasAnnotation(StringTable.bcoh(612937), 63);

            // This records in the model that the database relies on a PostgreSQL extension named
            // by the lookup. Migrations generated against a model with this entry emit a statement
            // that creates the extension if it is not installed yet.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.bcoh(607614));
            // This makes serial, sequence-backed columns the model's default strategy for
            // generated integer keys in place of identity columns. The per-property
            // UseSerialColumn calls further down state the same strategy on the generated int and
            // long keys.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // This declares the first entity type: an int key generated on insert, three bools,
            // and a mix of Guid and string columns. Property<T> fixes the CLR type and whether the
            // column can be null; HasColumnType fixes the exact PostgreSQL type string. Properties
            // that reuse one column-type lookup number get that same type string.
            modelBuilder.Entity(StringTable.bcoh(607527), b =>
                {
                    // ValueGeneratedOnAdd marks the key as filled by the database on insert. EF
                    // Core leaves it out of the INSERT statement and reads the generated value
                    // back into the entity after SaveChanges.
                    b.Property<int>(StringTable.bcoh(705626))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(705568));

                    // This ties the key to a serial column, where PostgreSQL creates a sequence
                    // and uses its next value as the column default. For example, three inserts
                    // into a fresh table receive 1, 2 and 3. Calling Property<int> with the same
                    // lookup returns the builder of the property declared above; it adds no second
                    // property.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(705626)));

                    // A non-nullable bool maps to a NOT NULL column. An entity that never sets it
                    // is written with false, the CLR default.
                    b.Property<bool>(StringTable.bcoh(708551))
                        .HasColumnType(StringTable.bcoh(708536));

                    b.Property<bool>(StringTable.bcoh(708166))
                        .HasColumnType(StringTable.bcoh(708536));

                    b.Property<bool>(StringTable.bcoh(706695))
                        .HasColumnType(StringTable.bcoh(708536));

                    // This Guid has no ValueGeneratedOnAdd, so it is an ordinary column. EF Core
                    // writes whatever value the entity holds and generates nothing for it.
                    b.Property<Guid>(StringTable.bcoh(718009))
                        .HasColumnType(StringTable.bcoh(717364));

                    b.Property<string>(StringTable.bcoh(717314))
                        .HasColumnType(StringTable.bcoh(719948));

                    b.Property<Guid>(StringTable.bcoh(719942))
                        .HasColumnType(StringTable.bcoh(717364));

                    b.Property<Guid>(StringTable.bcoh(720682))
                        .HasColumnType(StringTable.bcoh(717364));

                    // HasKey uses the same lookup as the serial property, so the
                    // database-generated int becomes the primary key.
                    b.HasKey(StringTable.bcoh(705626));

                    // ToTable fixes the table this entity reads and writes. Without it, EF Core
                    // would derive a table name by convention from the entity.
                    b.ToTable(StringTable.bcoh(720696));
                });

            // This declares an entity with a client-generated Guid key, an indexed Guid column and
            // a mix of strings and ints. Its relationship and navigations come from later Entity
            // calls with the same lookup number, which reopen this builder instead of adding a new
            // type.
            modelBuilder.Entity(StringTable.bcoh(607704), b =>
                {
                    // A Guid key with ValueGeneratedOnAdd and no serial call is generated by EF
                    // Core on the client when the key has not been set. No database sequence takes
                    // part.
                    b.Property<Guid>(StringTable.bcoh(719171))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(719188));

                    b.Property<bool>(StringTable.bcoh(719336))
                        .HasColumnType(StringTable.bcoh(719033));

                    b.Property<string>(StringTable.bcoh(719807))
                        .HasColumnType(StringTable.bcoh(713007));

                    // A plain non-nullable int column with no default. Rows written without
                    // setting it store 0.
                    b.Property<int>(StringTable.bcoh(716274))
                        .HasColumnType(StringTable.bcoh(716171));

                    b.Property<string>(StringTable.bcoh(716477))
                        .HasColumnType(StringTable.bcoh(713007));

                    b.Property<Guid>(StringTable.bcoh(716471))
                        .HasColumnType(StringTable.bcoh(719188));

                    b.Property<string>(StringTable.bcoh(716435))
                        .HasColumnType(StringTable.bcoh(713007));

                    b.Property<string>(StringTable.bcoh(715632))
                        .HasColumnType(StringTable.bcoh(713007));

                    b.Property<string>(StringTable.bcoh(715410))
                        .HasColumnType(StringTable.bcoh(713007));

                    b.Property<string>(StringTable.bcoh(660201))
                        .HasColumnType(StringTable.bcoh(713007));

                    b.Property<int>(StringTable.bcoh(662084))
                        .HasColumnType(StringTable.bcoh(716171));

                    // The Guid key declared first in this block becomes the primary key, so two
                    // rows cannot share a Guid value.
                    b.HasKey(StringTable.bcoh(719171));

                    // A non-unique index on the second Guid column makes equality lookups on it
                    // fast. Duplicate values are still allowed.
                    b.HasIndex(StringTable.bcoh(716471));

                    // The table name comes from the lookup. Queries and the later relationship
                    // blocks for this entity use this mapping.
                    b.ToTable(StringTable.bcoh(662107));
                });

            // This declares an entity with a serial int key, one indexed Guid and two strings. A
            // later block reopens it to add a required relationship with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(607368), b =>
                {
                    b.Property<int>(StringTable.bcoh(656493))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(656637));

                    // The same key-generation pattern as the first entity: a sequence supplies
                    // ascending ints on insert.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(656493)));

                    b.Property<Guid>(StringTable.bcoh(656629))
                        .HasColumnType(StringTable.bcoh(656972));

                    b.Property<string>(StringTable.bcoh(656381))
                        .HasColumnType(StringTable.bcoh(656370));

                    b.Property<string>(StringTable.bcoh(656076))
                        .HasColumnType(StringTable.bcoh(656370));

                    b.HasKey(StringTable.bcoh(656493));

                    // A non-unique index on the Guid column speeds up lookups by that Guid without
                    // forcing the values to be unique.
                    b.HasIndex(StringTable.bcoh(656629));

                    b.ToTable(StringTable.bcoh(659266));
                });

            // This declares an entity with a string primary key and seed data. Because the key is
            // not generated, the seeded row has to carry its own key value.
            modelBuilder.Entity(StringTable.bcoh(607872), b =>
                {
                    b.Property<string>(StringTable.bcoh(659284))
                        .HasColumnType(StringTable.bcoh(657413));

                    b.Property<Guid>(StringTable.bcoh(657434))
                        .HasColumnType(StringTable.bcoh(657647));

                    b.Property<DateTime>(StringTable.bcoh(658027))
                        .HasColumnType(StringTable.bcoh(658036));

                    b.Property<string>(StringTable.bcoh(657953))
                        .HasColumnType(StringTable.bcoh(657413));

                    // A string key is never generated for this entity, so callers set it before
                    // insert. Two rows with the same string collide on the primary key and the
                    // second insert fails.
                    b.HasKey(StringTable.bcoh(659284));

                    b.ToTable(StringTable.bcoh(669186));

                    // HasData seeds one row. The four constructor arguments follow the property
                    // types declared above in order: string key, Guid, DateTime, string. HasData
                    // matches values to properties by name, so the record passed here has to
                    // expose properties with those names. The DateTime argument is year 1, January
                    // 1, midnight, with Unspecified kind, which equals DateTime.MinValue. Seed
                    // rows are part of the model, so changing these values makes the next
                    // migration update the row.
                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.bcoh(669423),
                            new Guid(StringTable.bcoh(669437)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.bcoh(669340)));
                });

            // This declares the widest entity: a string key, string columns limited to 256
            // characters, a concurrency token, three nullable int columns that are indexed,
            // several bools and a nullable DateTimeOffset. Its table mapping passes a null schema.
            modelBuilder.Entity(StringTable.bcoh(606552), b =>
                {
                    b.Property<string>(StringTable.bcoh(668448))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<int>(StringTable.bcoh(670834))
                        .HasColumnType(StringTable.bcoh(671261));

                    b.Property<string>(StringTable.bcoh(669724))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<DateTime>(StringTable.bcoh(664760))
                        .HasColumnType(StringTable.bcoh(664718));

                    b.Property<string>(StringTable.bcoh(665450))
                        .HasColumnType(StringTable.bcoh(668438));

                    // int? maps to a nullable column, so a row may leave it empty. The non-unique
                    // index declared for it below accepts any number of NULLs.
                    b.Property<int?>(StringTable.bcoh(663792))
                        .HasColumnType(StringTable.bcoh(671261));

                    // IsConcurrencyToken makes EF Core put this column's original value into the
                    // WHERE clause of UPDATE and DELETE. If another writer changed the value
                    // first, no row matches and SaveChanges throws DbUpdateConcurrencyException.
                    // Because the value is a string and not database-generated, application code
                    // must change it on each write for conflicts to be caught.
                    b.Property<string>(StringTable.bcoh(663799))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<int?>(StringTable.bcoh(663768))
                        .HasColumnType(StringTable.bcoh(671261));

                    b.Property<DateTime>(StringTable.bcoh(664097))
                        .HasColumnType(StringTable.bcoh(664718));

                    b.Property<DateTime>(StringTable.bcoh(664070))
                        .HasColumnType(StringTable.bcoh(664718));

                    b.Property<string>(StringTable.bcoh(667424))
                        .HasColumnType(StringTable.bcoh(668438));

                    // HasMaxLength(256) is recorded in the model next to an explicit column type.
                    // The HasColumnType string decides what PostgreSQL stores and enforces, and
                    // the length is metadata that later migrations compare against.
                    b.Property<string>(StringTable.bcoh(677500))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(675870));

                    b.Property<bool>(StringTable.bcoh(676069))
                        .HasColumnType(StringTable.bcoh(676438));

                    b.Property<string>(StringTable.bcoh(677942))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(678114))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(678143))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(678072))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(672800))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(672486))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<bool>(StringTable.bcoh(672510))
                        .HasColumnType(StringTable.bcoh(676438));

                    b.Property<bool>(StringTable.bcoh(674844))
                        .HasColumnType(StringTable.bcoh(676438));

                    b.Property<string>(StringTable.bcoh(674835))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(675052))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(675066))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<bool>(StringTable.bcoh(675355))
                        .HasColumnType(StringTable.bcoh(676438));

                    // DateTimeOffset? maps to a nullable column, so rows can leave this point in
                    // time unset.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(675562))
                        .HasColumnType(StringTable.bcoh(674005));

                    // A second 256-limited string. It is indexed under an explicit database name
                    // below.
                    b.Property<string>(StringTable.bcoh(673974))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(675870));

                    // A third 256-limited string. The unique index declared below makes its
                    // non-null values distinct across rows.
                    b.Property<string>(StringTable.bcoh(674687))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(675870));

                    b.Property<string>(StringTable.bcoh(685104))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(685970))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<bool>(StringTable.bcoh(684294))
                        .HasColumnType(StringTable.bcoh(676438));

                    b.Property<string>(StringTable.bcoh(687581))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(687288))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(687986))
                        .HasColumnType(StringTable.bcoh(668438));

                    // A third nullable int, also indexed below. It has the same shape as the two
                    // nullable ints declared earlier in this block.
                    b.Property<int?>(StringTable.bcoh(687958))
                        .HasColumnType(StringTable.bcoh(671261));

                    b.Property<string>(StringTable.bcoh(686137))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(681772))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(681732))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(680186))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(680684))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(683184))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(682246))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<bool>(StringTable.bcoh(759053))
                        .HasColumnType(StringTable.bcoh(676438));

                    b.Property<string>(StringTable.bcoh(758922))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(758107))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(675870));

                    b.Property<string>(StringTable.bcoh(758100))
                        .HasColumnType(StringTable.bcoh(668438));

                    b.Property<string>(StringTable.bcoh(761056))
                        .HasColumnType(StringTable.bcoh(668438));

                    // The string key is supplied by the application, so two inserts with the same
                    // key violate the primary key.
                    b.HasKey(StringTable.bcoh(668448));

                    // These are non-unique indexes on the nullable int properties, so rows can be
                    // looked up by them even when many rows share a value or leave it NULL.
                    b.HasIndex(StringTable.bcoh(663792));

                    b.HasIndex(StringTable.bcoh(663768));

                    // HasDatabaseName gives the index an explicit name instead of the
                    // IX_<table>_<column> pattern, so migrations and code that refer to the index
                    // by name keep matching.
                    b.HasIndex(StringTable.bcoh(673974))
                        .HasDatabaseName(StringTable.bcoh(760785));

                    // In this unique index, two rows with the same non-null value are rejected by
                    // PostgreSQL. PostgreSQL treats NULLs as distinct here, so several rows can
                    // leave the column empty.
                    b.HasIndex(StringTable.bcoh(674687))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(754902));

                    b.HasIndex(StringTable.bcoh(687958));

                    // The cast picks the ToTable(string, string) overload, whose second argument
                    // is the schema. Null keeps the table in the default schema.
                    b.ToTable(StringTable.bcoh(755642), (string)null);
                });

            // This declares an entity with a serial int key, three strings and two bools. A later
            // navigation-only block adds a navigation to it.
            modelBuilder.Entity(StringTable.bcoh(606706), b =>
                {
                    b.Property<int>(StringTable.bcoh(753764))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(754516));

                    // A sequence-backed key again: EF Core sends no value, and PostgreSQL assigns
                    // the next number.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(753764)));

                    b.Property<string>(StringTable.bcoh(754442))
                        .HasColumnType(StringTable.bcoh(756909));

                    b.Property<string>(StringTable.bcoh(757602))
                        .HasColumnType(StringTable.bcoh(756909));

                    b.Property<bool>(StringTable.bcoh(757541))
                        .HasColumnType(StringTable.bcoh(757553));

                    b.Property<string>(StringTable.bcoh(755797))
                        .HasColumnType(StringTable.bcoh(756909));

                    b.Property<bool>(StringTable.bcoh(756400))
                        .HasColumnType(StringTable.bcoh(757553));

                    b.HasKey(StringTable.bcoh(753764));

                    b.ToTable(StringTable.bcoh(767112));
                });

            // This declares an entity with a serial key, a bool, a string and an indexed int. A
            // later block adds a required relationship with cascade delete and a navigation-only
            // entry for it.
            modelBuilder.Entity(StringTable.bcoh(607083), b =>
                {
                    b.Property<int>(StringTable.bcoh(767128))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(767123));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(767128)));

                    b.Property<bool>(StringTable.bcoh(766523))
                        .HasColumnType(StringTable.bcoh(769395));

                    b.Property<string>(StringTable.bcoh(769255))
                        .HasColumnType(StringTable.bcoh(769279));

                    b.Property<int>(StringTable.bcoh(768604))
                        .HasColumnType(StringTable.bcoh(767123));

                    b.HasKey(StringTable.bcoh(767128));

                    // A non-unique index on the int column supports lookups and joins on that
                    // value.
                    b.HasIndex(StringTable.bcoh(768604));

                    b.ToTable(StringTable.bcoh(763305));
                });

            // This declares a small entity: a serial key, one bool and one string. A later
            // navigation-only block names two navigations on it.
            modelBuilder.Entity(StringTable.bcoh(609373), b =>
                {
                    b.Property<int>(StringTable.bcoh(763326))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(763576));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(763326)));

                    b.Property<bool>(StringTable.bcoh(762527))
                        .HasColumnType(StringTable.bcoh(765260));

                    b.Property<string>(StringTable.bcoh(763995))
                        .HasColumnType(StringTable.bcoh(764891));

                    b.HasKey(StringTable.bcoh(763326));

                    b.ToTable(StringTable.bcoh(764852));
                });

            // This declares a wide entity: a serial key, several ints, two DateTime columns, a set
            // of strings and three bools. It declares no indexes, so only primary-key lookups are
            // indexed.
            modelBuilder.Entity(StringTable.bcoh(609305), b =>
                {
                    b.Property<int>(StringTable.bcoh(764805))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(764538));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(764805)));

                    b.Property<int>(StringTable.bcoh(775450))
                        .HasColumnType(StringTable.bcoh(764538));

                    b.Property<string>(StringTable.bcoh(775444))
                        .HasColumnType(StringTable.bcoh(775669));

                    b.Property<string>(StringTable.bcoh(775957))
                        .HasColumnType(StringTable.bcoh(775669));

                    // A non-nullable DateTime column. An entity that leaves it unset writes
                    // DateTime.MinValue.
                    b.Property<DateTime>(StringTable.bcoh(776184))
                        .HasColumnType(StringTable.bcoh(775847));

                    b.Property<string>(StringTable.bcoh(774591))
                        .HasColumnType(StringTable.bcoh(775669));

                    b.Property<bool>(StringTable.bcoh(774539))
                        .HasColumnType(StringTable.bcoh(774240));

                    b.Property<bool>(StringTable.bcoh(774664))
                        .HasColumnType(StringTable.bcoh(774240));

                    b.Property<bool>(StringTable.bcoh(776647))
                        .HasColumnType(StringTable.bcoh(774240));

                    b.Property<string>(StringTable.bcoh(776662))
                        .HasColumnType(StringTable.bcoh(775669));

                    b.Property<int>(StringTable.bcoh(777049))
                        .HasColumnType(StringTable.bcoh(764538));

                    b.Property<string>(StringTable.bcoh(777042))
                        .HasColumnType(StringTable.bcoh(775669));

                    b.Property<DateTime>(StringTable.bcoh(776747))
                        .HasColumnType(StringTable.bcoh(775847));

                    b.Property<string>(StringTable.bcoh(771189))
                        .HasColumnType(StringTable.bcoh(775669));

                    b.Property<string>(StringTable.bcoh(771140))
                        .HasColumnType(StringTable.bcoh(775669));

                    b.Property<int>(StringTable.bcoh(770460))
                        .HasColumnType(StringTable.bcoh(764538));

                    b.Property<string>(StringTable.bcoh(770072))
                        .HasColumnType(StringTable.bcoh(775669));

                    b.Property<string>(StringTable.bcoh(773250))
                        .HasColumnType(StringTable.bcoh(775669));

                    b.Property<string>(StringTable.bcoh(773272))
                        .HasColumnType(StringTable.bcoh(775669));

                    b.HasKey(StringTable.bcoh(764805));

                    b.ToTable(StringTable.bcoh(773752));
                });

            // This declares an entity with a serial key, three further int columns, one bool and
            // two strings. One of the ints is indexed. A later block gives it a required cascade
            // relationship with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(610193), b =>
                {
                    b.Property<int>(StringTable.bcoh(773705))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(772463));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(773705)));

                    b.Property<int>(StringTable.bcoh(772410))
                        .HasColumnType(StringTable.bcoh(772463));

                    b.Property<int>(StringTable.bcoh(772407))
                        .HasColumnType(StringTable.bcoh(772463));

                    b.Property<string>(StringTable.bcoh(772290))
                        .HasColumnType(StringTable.bcoh(783587));

                    b.Property<bool>(StringTable.bcoh(783999))
                        .HasColumnType(StringTable.bcoh(782765));

                    b.Property<int>(StringTable.bcoh(783324))
                        .HasColumnType(StringTable.bcoh(772463));

                    b.Property<string>(StringTable.bcoh(783285))
                        .HasColumnType(StringTable.bcoh(783587));

                    b.HasKey(StringTable.bcoh(773705));

                    // This int column is the only one in the block with its own index, so lookups
                    // by the other ints fall back to a table scan.
                    b.HasIndex(StringTable.bcoh(783324));

                    b.ToTable(StringTable.bcoh(782952));
                });

            // This declares an entity with a serial key, two strings and two ints, and no indexes
            // besides the primary key.
            modelBuilder.Entity(StringTable.bcoh(609884), b =>
                {
                    b.Property<int>(StringTable.bcoh(785563))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(785197));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(785563)));

                    b.Property<string>(StringTable.bcoh(785189))
                        .HasColumnType(StringTable.bcoh(785214));

                    b.Property<string>(StringTable.bcoh(785144))
                        .HasColumnType(StringTable.bcoh(785214));

                    b.Property<int>(StringTable.bcoh(779296))
                        .HasColumnType(StringTable.bcoh(785197));

                    b.Property<int>(StringTable.bcoh(779470))
                        .HasColumnType(StringTable.bcoh(785197));

                    b.HasKey(StringTable.bcoh(785563));

                    b.ToTable(StringTable.bcoh(779805));
                });

            // This declares an entity with a client-generated Guid key, an indexed Guid, an int
            // and a string. A later block makes it the dependent of a required cascade
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(608628), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(778802))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(778981));

                    b.Property<Guid>(StringTable.bcoh(779002))
                        .HasColumnType(StringTable.bcoh(778981));

                    b.Property<int>(StringTable.bcoh(780533))
                        .HasColumnType(StringTable.bcoh(781302));

                    b.Property<string>(StringTable.bcoh(781262))
                        .HasColumnType(StringTable.bcoh(781251));

                    b.HasKey(StringTable.bcoh(778802));

                    // The index on the second Guid column serves lookups by that Guid, for example
                    // all rows that belong to one parent value.
                    b.HasIndex(StringTable.bcoh(779002));

                    b.ToTable(StringTable.bcoh(781272));
                });

            // This declares an entity with nine properties: a client-generated Guid key, a second
            // Guid that is indexed, one int and several strings. Later blocks add a required
            // relationship and three navigations.
            modelBuilder.Entity(StringTable.bcoh(609093), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(726278))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(726508));

                    b.Property<string>(StringTable.bcoh(726518))
                        .HasColumnType(StringTable.bcoh(726789));

                    b.Property<string>(StringTable.bcoh(726801))
                        .HasColumnType(StringTable.bcoh(726789));

                    b.Property<string>(StringTable.bcoh(725340))
                        .HasColumnType(StringTable.bcoh(726789));

                    b.Property<string>(StringTable.bcoh(725538))
                        .HasColumnType(StringTable.bcoh(726789));

                    b.Property<int>(StringTable.bcoh(725513))
                        .HasColumnType(StringTable.bcoh(728181));

                    b.Property<Guid>(StringTable.bcoh(728141))
                        .HasColumnType(StringTable.bcoh(726508));

                    b.Property<string>(StringTable.bcoh(728107))
                        .HasColumnType(StringTable.bcoh(726789));

                    b.Property<string>(StringTable.bcoh(727631))
                        .HasColumnType(StringTable.bcoh(726789));

                    b.HasKey(StringTable.bcoh(726278));

                    b.HasIndex(StringTable.bcoh(728141));

                    b.ToTable(StringTable.bcoh(722330));
                });

            // This declares an entity with a client-generated Guid key, four further Guid columns,
            // two DateTime columns and three strings. It has no index besides the primary key.
            modelBuilder.Entity(StringTable.bcoh(619612), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(723979))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(723852));

                    b.Property<DateTime>(StringTable.bcoh(735588))
                        .HasColumnType(StringTable.bcoh(735410));

                    b.Property<string>(StringTable.bcoh(730889))
                        .HasColumnType(StringTable.bcoh(730911));

                    b.Property<Guid>(StringTable.bcoh(731100))
                        .HasColumnType(StringTable.bcoh(723852));

                    b.Property<string>(StringTable.bcoh(731041))
                        .HasColumnType(StringTable.bcoh(730911));

                    b.Property<string>(StringTable.bcoh(731065))
                        .HasColumnType(StringTable.bcoh(730911));

                    b.Property<Guid>(StringTable.bcoh(729594))
                        .HasColumnType(StringTable.bcoh(723852));

                    b.Property<Guid>(StringTable.bcoh(732557))
                        .HasColumnType(StringTable.bcoh(723852));

                    b.Property<DateTime>(StringTable.bcoh(732573))
                        .HasColumnType(StringTable.bcoh(735410));

                    b.Property<Guid>(StringTable.bcoh(732986))
                        .HasColumnType(StringTable.bcoh(723852));

                    b.HasKey(StringTable.bcoh(723979));

                    b.ToTable(StringTable.bcoh(731309));
                });

            // This declares an entity with a client-generated Guid key, a binary column, a bool,
            // three DateTime columns and several strings.
            modelBuilder.Entity(StringTable.bcoh(619521), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(731762))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(742707));

                    // byte[] maps to a binary column. EF Core compares byte arrays by content when
                    // detecting changes, so both replacing the array and changing its bytes mark
                    // the property modified.
                    b.Property<byte[]>(StringTable.bcoh(741576))
                        .HasColumnType(StringTable.bcoh(742067));

                    b.Property<bool>(StringTable.bcoh(742025))
                        .HasColumnType(StringTable.bcoh(742016));

                    b.Property<DateTime>(StringTable.bcoh(744879))
                        .HasColumnType(StringTable.bcoh(744634));

                    b.Property<string>(StringTable.bcoh(744013))
                        .HasColumnType(StringTable.bcoh(738627));

                    b.Property<string>(StringTable.bcoh(738318))
                        .HasColumnType(StringTable.bcoh(738627));

                    b.Property<DateTime>(StringTable.bcoh(738332))
                        .HasColumnType(StringTable.bcoh(744634));

                    b.Property<DateTime>(StringTable.bcoh(737580))
                        .HasColumnType(StringTable.bcoh(744634));

                    b.Property<string>(StringTable.bcoh(737414))
                        .HasColumnType(StringTable.bcoh(738627));

                    b.HasKey(StringTable.bcoh(731762));

                    b.ToTable(StringTable.bcoh(737435));
                });

            // This declares an entity with a long key generated on insert, an int, a bool, a
            // DateTime and five strings.
            modelBuilder.Entity(StringTable.bcoh(619655), b =>
                {
                    b.Property<long>(StringTable.bcoh(740689))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(740617));

                    // With a long key, the serial column is backed by a 64-bit sequence. Ids can
                    // therefore pass int.MaxValue, 2,147,483,647, without overflowing.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.bcoh(740689)));

                    b.Property<int>(StringTable.bcoh(740961))
                        .HasColumnType(StringTable.bcoh(739739));

                    b.Property<string>(StringTable.bcoh(739731))
                        .HasColumnType(StringTable.bcoh(739435));

                    b.Property<bool>(StringTable.bcoh(739358))
                        .HasColumnType(StringTable.bcoh(739559));

                    b.Property<DateTime>(StringTable.bcoh(739575))
                        .HasColumnType(StringTable.bcoh(739527));

                    b.Property<string>(StringTable.bcoh(739514))
                        .HasColumnType(StringTable.bcoh(739435));

                    b.Property<string>(StringTable.bcoh(739469))
                        .HasColumnType(StringTable.bcoh(739435));

                    b.Property<string>(StringTable.bcoh(739461))
                        .HasColumnType(StringTable.bcoh(739435));

                    b.Property<string>(StringTable.bcoh(739899))
                        .HasColumnType(StringTable.bcoh(739435));

                    b.HasKey(StringTable.bcoh(740689));

                    b.ToTable(StringTable.bcoh(739893));
                });

            // This declares an entity with a serial key, three strings and a DateTime, and no
            // secondary indexes.
            modelBuilder.Entity(StringTable.bcoh(618788), b =>
                {
                    b.Property<int>(StringTable.bcoh(750905))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(750701));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(750905)));

                    b.Property<string>(StringTable.bcoh(751591))
                        .HasColumnType(StringTable.bcoh(751612));

                    b.Property<DateTime>(StringTable.bcoh(751604))
                        .HasColumnType(StringTable.bcoh(750404));

                    b.Property<string>(StringTable.bcoh(750190))
                        .HasColumnType(StringTable.bcoh(751612));

                    b.Property<string>(StringTable.bcoh(752724))
                        .HasColumnType(StringTable.bcoh(751612));

                    b.HasKey(StringTable.bcoh(750905));

                    b.ToTable(StringTable.bcoh(753258));
                });

            // This declares an entity with a serial key, strings, two bools, three DateTime
            // columns and an int. A later navigation-only block names four navigations on it.
            modelBuilder.Entity(StringTable.bcoh(619006), b =>
                {
                    b.Property<int>(StringTable.bcoh(753271))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(753231));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(753271)));

                    b.Property<string>(StringTable.bcoh(751904))
                        .HasColumnType(StringTable.bcoh(751729));

                    b.Property<string>(StringTable.bcoh(751734))
                        .HasColumnType(StringTable.bcoh(751729));

                    b.Property<DateTime>(StringTable.bcoh(751694))
                        .HasColumnType(StringTable.bcoh(751696));

                    b.Property<string>(StringTable.bcoh(751670))
                        .HasColumnType(StringTable.bcoh(751729));

                    b.Property<bool>(StringTable.bcoh(752457))
                        .HasColumnType(StringTable.bcoh(752407));

                    b.Property<bool>(StringTable.bcoh(752623))
                        .HasColumnType(StringTable.bcoh(752407));

                    b.Property<string>(StringTable.bcoh(746629))
                        .HasColumnType(StringTable.bcoh(751729));

                    b.Property<string>(StringTable.bcoh(747364))
                        .HasColumnType(StringTable.bcoh(751729));

                    b.Property<DateTime>(StringTable.bcoh(746086))
                        .HasColumnType(StringTable.bcoh(751696));

                    b.Property<DateTime>(StringTable.bcoh(748907))
                        .HasColumnType(StringTable.bcoh(751696));

                    b.Property<string>(StringTable.bcoh(748688))
                        .HasColumnType(StringTable.bcoh(751729));

                    b.Property<int>(StringTable.bcoh(749422))
                        .HasColumnType(StringTable.bcoh(753231));

                    b.HasKey(StringTable.bcoh(753271));

                    b.ToTable(StringTable.bcoh(749480));
                });

            // This declares the smallest entity: a serial key and one string. A later block names
            // one navigation on it.
            modelBuilder.Entity(StringTable.bcoh(618600), b =>
                {
                    b.Property<int>(StringTable.bcoh(747844))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(747870));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(747844)));

                    b.Property<string>(StringTable.bcoh(747862))
                        .HasColumnType(StringTable.bcoh(747819));

                    b.HasKey(StringTable.bcoh(747844));

                    b.ToTable(StringTable.bcoh(747808));
                });

            // This declares an entity with a serial key, two strings and two ints, one of which is
            // indexed. A later block adds a required cascade relationship without a navigation on
            // this side.
            modelBuilder.Entity(StringTable.bcoh(618522), b =>
                {
                    b.Property<int>(StringTable.bcoh(747639))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(748456));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(747639)));

                    b.Property<string>(StringTable.bcoh(748050))
                        .HasColumnType(StringTable.bcoh(748234));

                    b.Property<string>(StringTable.bcoh(748239))
                        .HasColumnType(StringTable.bcoh(748234));

                    b.Property<int>(StringTable.bcoh(824633))
                        .HasColumnType(StringTable.bcoh(748456));

                    b.Property<int>(StringTable.bcoh(824588))
                        .HasColumnType(StringTable.bcoh(748456));

                    b.HasKey(StringTable.bcoh(747639));

                    b.HasIndex(StringTable.bcoh(824633));

                    b.ToTable(StringTable.bcoh(824352));
                });

            // This entity has just two int properties, and together they form the primary key.
            // Neither is generated, so callers set both, and the pair has to be unique.
            modelBuilder.Entity(StringTable.bcoh(621707), b =>
                {
                    b.Property<int>(StringTable.bcoh(824369))
                        .HasColumnType(StringTable.bcoh(824320));

                    b.Property<int>(StringTable.bcoh(824485))
                        .HasColumnType(StringTable.bcoh(824320));

                    // The composite key's index is ordered by the first property. A query that
                    // filters on the second property alone cannot use it efficiently, which is why
                    // the second property gets its own index below.
                    b.HasKey(StringTable.bcoh(824369), StringTable.bcoh(824485));

                    b.HasIndex(StringTable.bcoh(824485));

                    b.ToTable(StringTable.bcoh(824500));
                });

            // This declares an entity with a serial key, one string and two ints, one of which is
            // indexed. A later block adds a required cascade relationship with no navigation on
            // this side.
            modelBuilder.Entity(StringTable.bcoh(622088), b =>
                {
                    b.Property<int>(StringTable.bcoh(825168))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(825090));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(825168)));

                    b.Property<string>(StringTable.bcoh(825064))
                        .HasColumnType(StringTable.bcoh(825036));

                    b.Property<int>(StringTable.bcoh(823518))
                        .HasColumnType(StringTable.bcoh(825090));

                    b.Property<int>(StringTable.bcoh(823469))
                        .HasColumnType(StringTable.bcoh(825090));

                    b.HasKey(StringTable.bcoh(825168));

                    b.HasIndex(StringTable.bcoh(823518));

                    b.ToTable(StringTable.bcoh(826543));
                });

            // This declares an entity with a serial key, an indexed int and a string. A later
            // block adds a required relationship with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(620992), b =>
                {
                    b.Property<int>(StringTable.bcoh(826556))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(827152));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(826556)));

                    b.Property<int>(StringTable.bcoh(825596))
                        .HasColumnType(StringTable.bcoh(827152));

                    b.Property<string>(StringTable.bcoh(825522))
                        .HasColumnType(StringTable.bcoh(826300));

                    b.HasKey(StringTable.bcoh(826556));

                    b.HasIndex(StringTable.bcoh(825596));

                    b.ToTable(StringTable.bcoh(822530));
                });

            // This declares an entity with a serial key, four strings and two DateTime columns,
            // and no secondary index.
            modelBuilder.Entity(StringTable.bcoh(620949), b =>
                {
                    b.Property<int>(StringTable.bcoh(822746))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(822861));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(822746)));

                    b.Property<string>(StringTable.bcoh(822866))
                        .HasColumnType(StringTable.bcoh(822843));

                    b.Property<string>(StringTable.bcoh(822832))
                        .HasColumnType(StringTable.bcoh(822843));

                    b.Property<DateTime>(StringTable.bcoh(822798))
                        .HasColumnType(StringTable.bcoh(822811));

                    b.Property<DateTime>(StringTable.bcoh(822991))
                        .HasColumnType(StringTable.bcoh(822811));

                    b.Property<string>(StringTable.bcoh(822992))
                        .HasColumnType(StringTable.bcoh(822843));

                    b.Property<string>(StringTable.bcoh(822959))
                        .HasColumnType(StringTable.bcoh(822843));

                    b.HasKey(StringTable.bcoh(822746));

                    b.ToTable(StringTable.bcoh(832880));
                });

            // This declares a wide entity with a client-generated Guid key, an indexed Guid, ints,
            // floats, strings and bools. One of the bools has a database default. A later block
            // adds a required relationship and seven navigations.
            modelBuilder.Entity(StringTable.bcoh(620798), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(832778))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(832976));

                    b.Property<bool>(StringTable.bcoh(833325))
                        .HasColumnType(StringTable.bcoh(833032));

                    b.Property<bool>(StringTable.bcoh(833024))
                        .HasColumnType(StringTable.bcoh(833032));

                    b.Property<string>(StringTable.bcoh(833267))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<int>(StringTable.bcoh(831948))
                        .HasColumnType(StringTable.bcoh(832205));

                    b.Property<string>(StringTable.bcoh(832210))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<string>(StringTable.bcoh(835043))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<bool>(StringTable.bcoh(834782))
                        .HasColumnType(StringTable.bcoh(833032));

                    b.Property<bool>(StringTable.bcoh(835244))
                        .HasColumnType(StringTable.bcoh(833032));

                    // HasDefaultValue(false) pairs with ValueGeneratedOnAdd. EF Core treats false,
                    // the CLR default, as unset and leaves the column out of INSERT, so the
                    // database default fills it. Since that default is also false, an unset entity
                    // still stores false, while true is written explicitly.
                    b.Property<bool>(StringTable.bcoh(834515))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(833032))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(834492))
                        .HasColumnType(StringTable.bcoh(832205));

                    b.Property<string>(StringTable.bcoh(828543))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<string>(StringTable.bcoh(830950))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<int>(StringTable.bcoh(830911))
                        .HasColumnType(StringTable.bcoh(832205));

                    b.Property<string>(StringTable.bcoh(830489))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<string>(StringTable.bcoh(830701))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<int>(StringTable.bcoh(831387))
                        .HasColumnType(StringTable.bcoh(832205));

                    b.Property<int>(StringTable.bcoh(831080))
                        .HasColumnType(StringTable.bcoh(832205));

                    b.Property<Guid>(StringTable.bcoh(831079))
                        .HasColumnType(StringTable.bcoh(832976));

                    // float maps to a single-precision value with about 7 significant digits. For
                    // example, 0.1f is held as 0.100000001490116.
                    b.Property<float>(StringTable.bcoh(831095))
                        .HasColumnType(StringTable.bcoh(829816));

                    b.Property<float>(StringTable.bcoh(829871))
                        .HasColumnType(StringTable.bcoh(829816));

                    b.Property<string>(StringTable.bcoh(829873))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<float>(StringTable.bcoh(829646))
                        .HasColumnType(StringTable.bcoh(829816));

                    b.Property<string>(StringTable.bcoh(841666))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<float>(StringTable.bcoh(841638))
                        .HasColumnType(StringTable.bcoh(829816));

                    b.Property<string>(StringTable.bcoh(841377))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<string>(StringTable.bcoh(841382))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<int>(StringTable.bcoh(839968))
                        .HasColumnType(StringTable.bcoh(832205));

                    b.Property<string>(StringTable.bcoh(839946))
                        .HasColumnType(StringTable.bcoh(831790));

                    b.Property<int>(StringTable.bcoh(840655))
                        .HasColumnType(StringTable.bcoh(832205));

                    b.HasKey(StringTable.bcoh(832778));

                    // A non-unique index on the Guid column, the only secondary index of this wide
                    // entity.
                    b.HasIndex(StringTable.bcoh(831079));

                    b.ToTable(StringTable.bcoh(843068));
                });

            // This declares an entity with a serial key, two strings and an indexed Guid. A later
            // block makes it the dependent of a required cascade relationship.
            modelBuilder.Entity(StringTable.bcoh(621189), b =>
                {
                    b.Property<int>(StringTable.bcoh(843547))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(843348));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(843547)));

                    b.Property<string>(StringTable.bcoh(843325))
                        .HasColumnType(StringTable.bcoh(842035));

                    b.Property<string>(StringTable.bcoh(842140))
                        .HasColumnType(StringTable.bcoh(842035));

                    b.Property<Guid>(StringTable.bcoh(842132))
                        .HasColumnType(StringTable.bcoh(841839));

                    b.HasKey(StringTable.bcoh(843547));

                    b.HasIndex(StringTable.bcoh(842132));

                    b.ToTable(StringTable.bcoh(841828));
                });

            // This declares an entity with a client-generated Guid key, three DateTime columns,
            // bools, strings and ints, one of which has a database default. A later block names
            // twelve navigations on it.
            modelBuilder.Entity(StringTable.bcoh(618285), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(841842))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(841778));

                    b.Property<DateTime>(StringTable.bcoh(837114))
                        .HasColumnType(StringTable.bcoh(837542));

                    b.Property<string>(StringTable.bcoh(837509))
                        .HasColumnType(StringTable.bcoh(835888));

                    b.Property<bool>(StringTable.bcoh(835840))
                        .HasColumnType(StringTable.bcoh(835620));

                    b.Property<bool>(StringTable.bcoh(838524))
                        .HasColumnType(StringTable.bcoh(835620));

                    b.Property<DateTime>(StringTable.bcoh(838653))
                        .HasColumnType(StringTable.bcoh(837542));

                    b.Property<string>(StringTable.bcoh(849900))
                        .HasColumnType(StringTable.bcoh(835888));

                    b.Property<string>(StringTable.bcoh(849559))
                        .HasColumnType(StringTable.bcoh(835888));

                    b.Property<string>(StringTable.bcoh(848242))
                        .HasColumnType(StringTable.bcoh(835888));

                    b.Property<int>(StringTable.bcoh(851671))
                        .HasColumnType(StringTable.bcoh(850841));

                    b.Property<int>(StringTable.bcoh(845560))
                        .HasColumnType(StringTable.bcoh(850841));

                    b.Property<bool>(StringTable.bcoh(844027))
                        .HasColumnType(StringTable.bcoh(835620));

                    b.Property<DateTime>(StringTable.bcoh(843983))
                        .HasColumnType(StringTable.bcoh(837542));

                    // HasDefaultValue(0) works like the bool default earlier. An int still at 0 is
                    // left out of INSERT, and the database writes its default of 0, while non-zero
                    // values are sent as set.
                    b.Property<int>(StringTable.bcoh(844785))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(850841))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.bcoh(844712))
                        .HasColumnType(StringTable.bcoh(850841));

                    b.Property<string>(StringTable.bcoh(844425))
                        .HasColumnType(StringTable.bcoh(835888));

                    b.Property<string>(StringTable.bcoh(847452))
                        .HasColumnType(StringTable.bcoh(835888));

                    b.HasKey(StringTable.bcoh(841842));

                    b.ToTable(StringTable.bcoh(845891));
                });

            // This declares an entity with a serial key, an indexed string and an indexed Guid. A
            // later block gives it two relationships without inverse collections, one optional and
            // one required with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(616810), b =>
                {
                    b.Property<int>(StringTable.bcoh(792041))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(792036));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(792041)));

                    b.Property<string>(StringTable.bcoh(792569))
                        .HasColumnType(StringTable.bcoh(792076));

                    b.Property<Guid>(StringTable.bcoh(790867))
                        .HasColumnType(StringTable.bcoh(790846));

                    b.HasKey(StringTable.bcoh(792041));

                    b.HasIndex(StringTable.bcoh(792569));

                    b.HasIndex(StringTable.bcoh(790867));

                    b.ToTable(StringTable.bcoh(791035));
                });

            // This declares an entity with a serial key, an int, a bool, a Guid and a required
            // string. The last three properties named form an alternate key.
            modelBuilder.Entity(StringTable.bcoh(692541), b =>
                {
                    b.Property<int>(StringTable.bcoh(790588))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(791396));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(790588)));

                    b.Property<int>(StringTable.bcoh(791368))
                        .HasColumnType(StringTable.bcoh(791396));

                    b.Property<bool>(StringTable.bcoh(791229))
                        .HasColumnType(StringTable.bcoh(794441));

                    b.Property<Guid>(StringTable.bcoh(792865))
                        .HasColumnType(StringTable.bcoh(792836));

                    // IsRequired makes the string column NOT NULL. Alternate key members cannot
                    // hold null, so this is needed for the key below.
                    b.Property<string>(StringTable.bcoh(792857))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(792848));

                    b.HasKey(StringTable.bcoh(790588));

                    // The alternate key puts a unique constraint on the Guid, string and int
                    // together. For example, two rows may share the Guid and string when their
                    // ints differ. Other entities can point foreign keys at this key instead of
                    // the primary key.
                    b.HasAlternateKey(StringTable.bcoh(792865), StringTable.bcoh(792857), StringTable.bcoh(791368));

                    // The alternate key's index starts with the Guid, so the string, its second
                    // column, gets its own index for lookups by the string alone.
                    b.HasIndex(StringTable.bcoh(792857));

                    b.ToTable(StringTable.bcoh(792853));
                });

            // This declares an entity with a serial key, an int and a Guid, both indexed. A later
            // block gives it two required relationships, one restricting and one cascading
            // deletes.
            modelBuilder.Entity(StringTable.bcoh(692725), b =>
                {
                    b.Property<int>(StringTable.bcoh(793528))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(788431));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(793528)));

                    b.Property<int>(StringTable.bcoh(788423))
                        .HasColumnType(StringTable.bcoh(788431));

                    b.Property<Guid>(StringTable.bcoh(788434))
                        .HasColumnType(StringTable.bcoh(786751));

                    b.HasKey(StringTable.bcoh(793528));

                    b.HasIndex(StringTable.bcoh(788423));

                    b.HasIndex(StringTable.bcoh(788434));

                    b.ToTable(StringTable.bcoh(786740));
                });

            // This declares an entity with a serial key, four strings, ints and Guids, several of
            // them with database defaults. Five of the properties form an alternate key.
            modelBuilder.Entity(StringTable.bcoh(692611), b =>
                {
                    b.Property<int>(StringTable.bcoh(786939))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(787299));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(786939)));

                    b.Property<string>(StringTable.bcoh(787016))
                        .HasColumnType(StringTable.bcoh(789851));

                    b.Property<string>(StringTable.bcoh(789627))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(789851));

                    // This Guid has a fixed database default parsed from the lookup string. When
                    // the property has not been given a value, EF Core leaves it out of INSERT and
                    // the column takes that default.
                    b.Property<Guid>(StringTable.bcoh(789622))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(790526))
                        .HasDefaultValue(new Guid(StringTable.bcoh(790515)));

                    b.Property<string>(StringTable.bcoh(790160))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(789851));

                    b.Property<string>(StringTable.bcoh(788847))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(789851));

                    b.Property<int>(StringTable.bcoh(788857))
                        .HasColumnType(StringTable.bcoh(787299));

                    // An int with database default 0. As with the earlier int default, an unset
                    // value is left to the database.
                    b.Property<int>(StringTable.bcoh(788738))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(787299))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(788689))
                        .HasColumnType(StringTable.bcoh(790526));

                    // A second Guid with the same default lookup as the first, so both columns
                    // start with the same value when an insert leaves them unset.
                    b.Property<Guid>(StringTable.bcoh(788641))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(790526))
                        .HasDefaultValue(new Guid(StringTable.bcoh(790515)));

                    b.Property<Guid>(StringTable.bcoh(789022))
                        .HasColumnType(StringTable.bcoh(790526));

                    b.HasKey(StringTable.bcoh(786939));

                    // The five-part alternate key makes the combination of three required strings
                    // and two non-nullable Guids unique. Every row has a value in each member, so
                    // the constraint covers every row. A row differing in just one member, such as
                    // a different third string, is accepted.
                    b.HasAlternateKey(StringTable.bcoh(789627), StringTable.bcoh(788689), StringTable.bcoh(789622), StringTable.bcoh(790160), StringTable.bcoh(788847));

                    // The alternate key's index leads with its first property. This index on
                    // another member serves lookups by that Guid alone.
                    b.HasIndex(StringTable.bcoh(788689));

                    b.ToTable(StringTable.bcoh(789222));
                });

            // This Guid key has no ValueGeneratedOnAdd, so EF Core does not create it and the
            // caller must set it before insert. The later block for this entity declares a
            // required one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(694805), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(789196))
                        .HasColumnType(StringTable.bcoh(789152));

                    b.Property<string>(StringTable.bcoh(789171))
                        .HasColumnType(StringTable.bcoh(789127));

                    b.Property<string>(StringTable.bcoh(800113))
                        .HasColumnType(StringTable.bcoh(789127));

                    b.Property<string>(StringTable.bcoh(800086))
                        .HasColumnType(StringTable.bcoh(789127));

                    b.Property<bool>(StringTable.bcoh(800192))
                        .HasColumnType(StringTable.bcoh(799888));

                    b.Property<bool>(StringTable.bcoh(800616))
                        .HasColumnType(StringTable.bcoh(799888));

                    b.Property<bool>(StringTable.bcoh(800584))
                        .HasColumnType(StringTable.bcoh(799888));

                    b.Property<string>(StringTable.bcoh(800320))
                        .HasColumnType(StringTable.bcoh(789127));

                    b.HasKey(StringTable.bcoh(789196));

                    b.ToTable(StringTable.bcoh(799023));
                });

            // This declares an entity with a caller-supplied Guid key, many bools and strings, two
            // non-nullable ints, a nullable int and a nullable TimeSpan. A later block declares a
            // required one-to-one relationship for it.
            modelBuilder.Entity(StringTable.bcoh(694934), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(799209))
                        .HasColumnType(StringTable.bcoh(799228));

                    b.Property<int>(StringTable.bcoh(799148))
                        .HasColumnType(StringTable.bcoh(799135));

                    b.Property<bool>(StringTable.bcoh(799296))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(802031))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(802426))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(802380))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(801562))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<string>(StringTable.bcoh(801299))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<string>(StringTable.bcoh(795893))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<bool>(StringTable.bcoh(796446))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<string>(StringTable.bcoh(796661))
                        .HasColumnType(StringTable.bcoh(795654));

                    // int? lets this column stay NULL when no number applies. The other ints in
                    // this block are NOT NULL and default to 0 in new entities.
                    b.Property<int?>(StringTable.bcoh(796629))
                        .HasColumnType(StringTable.bcoh(799135));

                    b.Property<string>(StringTable.bcoh(796603))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<string>(StringTable.bcoh(796380))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<bool>(StringTable.bcoh(796328))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(794769))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(798038))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<string>(StringTable.bcoh(798594))
                        .HasColumnType(StringTable.bcoh(795654));

                    // TimeSpan? maps to a nullable column, so rows can hold no duration at all
                    // instead of TimeSpan.Zero.
                    b.Property<TimeSpan?>(StringTable.bcoh(798235))
                        .HasColumnType(StringTable.bcoh(797578));

                    b.Property<int>(StringTable.bcoh(797383))
                        .HasColumnType(StringTable.bcoh(799135));

                    b.Property<string>(StringTable.bcoh(797312))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<string>(StringTable.bcoh(808010))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<string>(StringTable.bcoh(807971))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<bool>(StringTable.bcoh(808587))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(810091))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(810054))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(810025))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(810203))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(810593))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<bool>(StringTable.bcoh(809351))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<string>(StringTable.bcoh(804211))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<bool>(StringTable.bcoh(803413))
                        .HasColumnType(StringTable.bcoh(801815));

                    b.Property<string>(StringTable.bcoh(803331))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<string>(StringTable.bcoh(806345))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<string>(StringTable.bcoh(805982))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.Property<string>(StringTable.bcoh(805945))
                        .HasColumnType(StringTable.bcoh(795654));

                    b.HasKey(StringTable.bcoh(799209));

                    b.ToTable(StringTable.bcoh(806740));
                });

            // This declares an entity with a caller-supplied Guid key, two bools, strings, two
            // ints and a long. It takes part in a required one-to-one relationship declared later.
            modelBuilder.Entity(StringTable.bcoh(690173), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(805372))
                        .HasColumnType(StringTable.bcoh(805317));

                    b.Property<bool>(StringTable.bcoh(805032))
                        .HasColumnType(StringTable.bcoh(805656));

                    b.Property<string>(StringTable.bcoh(805413))
                        .HasColumnType(StringTable.bcoh(816291));

                    b.Property<int>(StringTable.bcoh(817092))
                        .HasColumnType(StringTable.bcoh(817056));

                    b.Property<bool>(StringTable.bcoh(817037))
                        .HasColumnType(StringTable.bcoh(805656));

                    // long maps to a 64-bit column with no value generation, so it holds values
                    // past int.MaxValue that the int columns here cannot.
                    b.Property<long>(StringTable.bcoh(817043))
                        .HasColumnType(StringTable.bcoh(815149));

                    b.Property<string>(StringTable.bcoh(815140))
                        .HasColumnType(StringTable.bcoh(816291));

                    b.Property<string>(StringTable.bcoh(815983))
                        .HasColumnType(StringTable.bcoh(816291));

                    b.Property<int>(StringTable.bcoh(816119))
                        .HasColumnType(StringTable.bcoh(817056));

                    b.HasKey(StringTable.bcoh(805372));

                    b.ToTable(StringTable.bcoh(815811));
                });

            // This declares an entity with a serial key, a string and a Guid that is uniquely
            // indexed.
            modelBuilder.Entity(StringTable.bcoh(689784), b =>
                {
                    b.Property<int>(StringTable.bcoh(818269))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(812956));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(818269)));

                    b.Property<string>(StringTable.bcoh(811390))
                        .HasColumnType(StringTable.bcoh(811378));

                    b.Property<Guid>(StringTable.bcoh(811383))
                        .HasColumnType(StringTable.bcoh(811398));

                    b.HasKey(StringTable.bcoh(818269));

                    // The unique index allows at most one row per Guid value. One-to-one
                    // relationships need that uniqueness on their foreign key, and the later block
                    // for this entity declares one.
                    b.HasIndex(StringTable.bcoh(811383))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(811419));
                });

            // This declares an entity with a serial key, an int, an indexed Guid and a string. A
            // later block makes it the dependent of a required cascade relationship.
            modelBuilder.Entity(StringTable.bcoh(688485), b =>
                {
                    b.Property<int>(StringTable.bcoh(811107))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(811080));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(811107)));

                    b.Property<int>(StringTable.bcoh(811072))
                        .HasColumnType(StringTable.bcoh(811080));

                    b.Property<Guid>(StringTable.bcoh(812029))
                        .HasColumnType(StringTable.bcoh(811713));

                    b.Property<string>(StringTable.bcoh(814552))
                        .HasColumnType(StringTable.bcoh(814544));

                    b.HasKey(StringTable.bcoh(811107));

                    b.HasIndex(StringTable.bcoh(812029));

                    b.ToTable(StringTable.bcoh(814549));
                });

            // This declares an entity with a serial key, an indexed Guid and two nullable DateTime
            // columns. Rows can leave either timestamp empty.
            modelBuilder.Entity(StringTable.bcoh(688447), b =>
                {
                    b.Property<int>(StringTable.bcoh(814237))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(813858));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(814237)));

                    b.Property<DateTime?>(StringTable.bcoh(813834))
                        .HasColumnType(StringTable.bcoh(814065));

                    b.Property<Guid>(StringTable.bcoh(890107))
                        .HasColumnType(StringTable.bcoh(889208));

                    b.Property<DateTime?>(StringTable.bcoh(889202))
                        .HasColumnType(StringTable.bcoh(814065));

                    b.HasKey(StringTable.bcoh(814237));

                    b.HasIndex(StringTable.bcoh(890107));

                    b.ToTable(StringTable.bcoh(892202));
                });

            // This declares an entity with a serial key, an indexed int, a bool and a string.
            // Later blocks add a required relationship and two navigations.
            modelBuilder.Entity(StringTable.bcoh(688583), b =>
                {
                    b.Property<int>(StringTable.bcoh(892170))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(892160));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(892170)));

                    b.Property<int>(StringTable.bcoh(892117))
                        .HasColumnType(StringTable.bcoh(892160));

                    b.Property<bool>(StringTable.bcoh(892770))
                        .HasColumnType(StringTable.bcoh(892447));

                    b.Property<string>(StringTable.bcoh(892666))
                        .HasColumnType(StringTable.bcoh(892671));

                    b.HasKey(StringTable.bcoh(892170));

                    b.HasIndex(StringTable.bcoh(892117));

                    b.ToTable(StringTable.bcoh(892660));
                });

            // This declares an entity with a client-generated Guid key, four Guid columns, two
            // DateTime columns, strings and an int. One Guid is indexed, and a later block gives
            // it a required relationship with no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(689047), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(891201))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(891225));

                    b.Property<DateTime>(StringTable.bcoh(891230))
                        .HasColumnType(StringTable.bcoh(891184));

                    b.Property<string>(StringTable.bcoh(891164))
                        .HasColumnType(StringTable.bcoh(891368));

                    b.Property<string>(StringTable.bcoh(890954))
                        .HasColumnType(StringTable.bcoh(891368));

                    b.Property<Guid>(StringTable.bcoh(890889))
                        .HasColumnType(StringTable.bcoh(891225));

                    b.Property<Guid>(StringTable.bcoh(886669))
                        .HasColumnType(StringTable.bcoh(891225));

                    b.Property<string>(StringTable.bcoh(886368))
                        .HasColumnType(StringTable.bcoh(891368));

                    b.Property<string>(StringTable.bcoh(886349))
                        .HasColumnType(StringTable.bcoh(891368));

                    b.Property<string>(StringTable.bcoh(885055))
                        .HasColumnType(StringTable.bcoh(891368));

                    b.Property<string>(StringTable.bcoh(885483))
                        .HasColumnType(StringTable.bcoh(891368));

                    b.Property<string>(StringTable.bcoh(888095))
                        .HasColumnType(StringTable.bcoh(891368));

                    b.Property<DateTime>(StringTable.bcoh(888296))
                        .HasColumnType(StringTable.bcoh(891184));

                    b.Property<Guid>(StringTable.bcoh(887920))
                        .HasColumnType(StringTable.bcoh(891225));

                    b.Property<int>(StringTable.bcoh(887205))
                        .HasColumnType(StringTable.bcoh(886972));

                    b.HasKey(StringTable.bcoh(891201));

                    b.HasIndex(StringTable.bcoh(890889));

                    b.ToTable(StringTable.bcoh(887699));
                });

            // This declares a wide entity with a serial key, many strings, four DateTime columns,
            // a bool, a double, an int and an indexed Guid. Later blocks add a required
            // relationship and four navigations.
            modelBuilder.Entity(StringTable.bcoh(688722), b =>
                {
                    b.Property<int>(StringTable.bcoh(887406))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(887398));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(887406)));

                    b.Property<string>(StringTable.bcoh(899047))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<int>(StringTable.bcoh(897490))
                        .HasColumnType(StringTable.bcoh(887398));

                    b.Property<string>(StringTable.bcoh(897889))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<string>(StringTable.bcoh(897908))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<DateTime>(StringTable.bcoh(897854))
                        .HasColumnType(StringTable.bcoh(897817));

                    b.Property<string>(StringTable.bcoh(900218))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<string>(StringTable.bcoh(900958))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<string>(StringTable.bcoh(900652))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<string>(StringTable.bcoh(899381))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<bool>(StringTable.bcoh(899122))
                        .HasColumnType(StringTable.bcoh(900041));

                    b.Property<string>(StringTable.bcoh(899825))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<string>(StringTable.bcoh(899801))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<Guid>(StringTable.bcoh(899807))
                        .HasColumnType(StringTable.bcoh(899759));

                    b.Property<string>(StringTable.bcoh(894078))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<string>(StringTable.bcoh(894069))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.Property<DateTime>(StringTable.bcoh(894047))
                        .HasColumnType(StringTable.bcoh(897817));

                    b.Property<DateTime>(StringTable.bcoh(894008))
                        .HasColumnType(StringTable.bcoh(897817));

                    b.Property<DateTime>(StringTable.bcoh(894800))
                        .HasColumnType(StringTable.bcoh(897817));

                    // double maps to a double-precision value with about 15 to 17 significant
                    // digits.
                    b.Property<double>(StringTable.bcoh(892970))
                        .HasColumnType(StringTable.bcoh(893727));

                    b.Property<string>(StringTable.bcoh(896349))
                        .HasColumnType(StringTable.bcoh(898776));

                    b.HasKey(StringTable.bcoh(887406));

                    // A non-unique index is declared on the key property on top of the primary
                    // key. PostgreSQL then keeps two indexes on that column and updates both on
                    // every insert and key change.
                    b.HasIndex(StringTable.bcoh(887406));

                    b.HasIndex(StringTable.bcoh(899807));

                    b.ToTable(StringTable.bcoh(896856));
                });

            // This declares an entity with a serial key, strings, a DateTime, a double, and a Guid
            // and int pair that forms an alternate key.
            modelBuilder.Entity(StringTable.bcoh(691816), b =>
                {
                    b.Property<int>(StringTable.bcoh(896822))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(896780));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(896822)));

                    b.Property<string>(StringTable.bcoh(896724))
                        .HasColumnType(StringTable.bcoh(895421));

                    b.Property<string>(StringTable.bcoh(895410))
                        .HasColumnType(StringTable.bcoh(895421));

                    b.Property<DateTime>(StringTable.bcoh(895809))
                        .HasColumnType(StringTable.bcoh(895838));

                    b.Property<double>(StringTable.bcoh(895802))
                        .HasColumnType(StringTable.bcoh(895799));

                    b.Property<Guid>(StringTable.bcoh(895705))
                        .HasColumnType(StringTable.bcoh(906631));

                    b.Property<int>(StringTable.bcoh(907068))
                        .HasColumnType(StringTable.bcoh(896780));

                    b.Property<string>(StringTable.bcoh(907244))
                        .HasColumnType(StringTable.bcoh(895421));

                    b.HasKey(StringTable.bcoh(896822));

                    // The alternate key makes each Guid and int pair unique. For example, (G, 1)
                    // and (G, 2) can coexist, but a second (G, 1) is rejected.
                    b.HasAlternateKey(StringTable.bcoh(895705), StringTable.bcoh(907068));

                    // The Guid and the int each get a separate index, so lookups on either one
                    // alone use an index instead of scanning.
                    b.HasIndex(StringTable.bcoh(895705));

                    b.HasIndex(StringTable.bcoh(907068));

                    b.ToTable(StringTable.bcoh(905770));
                });

            // This declares an entity with a serial key, two strings, a DateTime, and an int and
            // Guid pair that forms an alternate key.
            modelBuilder.Entity(StringTable.bcoh(702359), b =>
                {
                    b.Property<int>(StringTable.bcoh(908821))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(907587));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(908821)));

                    b.Property<string>(StringTable.bcoh(907489))
                        .HasColumnType(StringTable.bcoh(902201));

                    b.Property<string>(StringTable.bcoh(902369))
                        .HasColumnType(StringTable.bcoh(902201));

                    b.Property<DateTime>(StringTable.bcoh(901915))
                        .HasColumnType(StringTable.bcoh(901674));

                    b.Property<Guid>(StringTable.bcoh(901652))
                        .HasColumnType(StringTable.bcoh(904390));

                    b.Property<int>(StringTable.bcoh(904997))
                        .HasColumnType(StringTable.bcoh(907587));

                    b.HasKey(StringTable.bcoh(908821));

                    // Here the alternate key lists the int first, so its index leads with the int,
                    // and the Guid gets its own index below.
                    b.HasAlternateKey(StringTable.bcoh(904997), StringTable.bcoh(901652));

                    b.HasIndex(StringTable.bcoh(901652));

                    b.ToTable(StringTable.bcoh(905009));
                });

            // This declares an entity with a serial key, a DateTime, a string, and an indexed Guid
            // and int. A later block adds two required relationships and a navigation.
            modelBuilder.Entity(StringTable.bcoh(702003), b =>
                {
                    b.Property<int>(StringTable.bcoh(905202))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(903201));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(905202)));

                    b.Property<DateTime>(StringTable.bcoh(903350))
                        .HasColumnType(StringTable.bcoh(903320));

                    b.Property<string>(StringTable.bcoh(904065))
                        .HasColumnType(StringTable.bcoh(915010));

                    b.Property<Guid>(StringTable.bcoh(913620))
                        .HasColumnType(StringTable.bcoh(914037));

                    b.Property<int>(StringTable.bcoh(911311))
                        .HasColumnType(StringTable.bcoh(903201));

                    b.HasKey(StringTable.bcoh(905202));

                    b.HasIndex(StringTable.bcoh(913620));

                    b.HasIndex(StringTable.bcoh(911311));

                    b.ToTable(StringTable.bcoh(911264));
                });

            // This declares an entity with a serial key, three Guid columns, a DateTime and an
            // int. Three of them are indexed, matching the three required relationships a later
            // block declares.
            modelBuilder.Entity(StringTable.bcoh(702147), b =>
                {
                    b.Property<int>(StringTable.bcoh(911252))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(913213));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(911252)));

                    b.Property<Guid>(StringTable.bcoh(913024))
                        .HasColumnType(StringTable.bcoh(913055));

                    b.Property<DateTime>(StringTable.bcoh(913044))
                        .HasColumnType(StringTable.bcoh(911721));

                    b.Property<Guid>(StringTable.bcoh(911794))
                        .HasColumnType(StringTable.bcoh(913055));

                    b.Property<Guid>(StringTable.bcoh(911749))
                        .HasColumnType(StringTable.bcoh(913055));

                    b.Property<int>(StringTable.bcoh(857571))
                        .HasColumnType(StringTable.bcoh(913213));

                    b.HasKey(StringTable.bcoh(911252));

                    b.HasIndex(StringTable.bcoh(911794));

                    b.HasIndex(StringTable.bcoh(911749));

                    b.HasIndex(StringTable.bcoh(857571));

                    b.ToTable(StringTable.bcoh(856562));
                });

            // This declares an entity with a client-generated Guid key, two ints, a second Guid
            // and a bool. The Guid and one int form a unique pair.
            modelBuilder.Entity(StringTable.bcoh(700776), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(856150))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(857022));

                    b.Property<int>(StringTable.bcoh(859923))
                        .HasColumnType(StringTable.bcoh(860148));

                    b.Property<Guid>(StringTable.bcoh(860094))
                        .HasColumnType(StringTable.bcoh(857022));

                    b.Property<bool>(StringTable.bcoh(860038))
                        .HasColumnType(StringTable.bcoh(858510));

                    b.Property<int>(StringTable.bcoh(853121))
                        .HasColumnType(StringTable.bcoh(860148));

                    b.HasKey(StringTable.bcoh(856150));

                    b.HasIndex(StringTable.bcoh(853121));

                    // In this unique pair, a given combination of the two values can appear once.
                    // For example, (G, 5) twice is rejected, but (G, 5) and (G, 6) are accepted.
                    // The index leads with the Guid, which is why the int also has its own index
                    // above.
                    b.HasIndex(StringTable.bcoh(860094), StringTable.bcoh(853121))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(853703));
                });

            // This declares an entity with a serial key, strings, two DateTime columns, three
            // bools and an int, and no secondary indexes.
            modelBuilder.Entity(StringTable.bcoh(700735), b =>
                {
                    b.Property<int>(StringTable.bcoh(853685))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(853643));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(853685)));

                    b.Property<string>(StringTable.bcoh(852189))
                        .HasColumnType(StringTable.bcoh(855356));

                    b.Property<string>(StringTable.bcoh(855309))
                        .HasColumnType(StringTable.bcoh(855356));

                    b.Property<DateTime>(StringTable.bcoh(855313))
                        .HasColumnType(StringTable.bcoh(855965));

                    b.Property<DateTime>(StringTable.bcoh(854629))
                        .HasColumnType(StringTable.bcoh(855965));

                    b.Property<string>(StringTable.bcoh(854571))
                        .HasColumnType(StringTable.bcoh(855356));

                    b.Property<bool>(StringTable.bcoh(865317))
                        .HasColumnType(StringTable.bcoh(865333));

                    b.Property<bool>(StringTable.bcoh(866185))
                        .HasColumnType(StringTable.bcoh(865333));

                    b.Property<bool>(StringTable.bcoh(864632))
                        .HasColumnType(StringTable.bcoh(865333));

                    b.Property<string>(StringTable.bcoh(864965))
                        .HasColumnType(StringTable.bcoh(855356));

                    b.Property<string>(StringTable.bcoh(864897))
                        .HasColumnType(StringTable.bcoh(855356));

                    b.Property<int>(StringTable.bcoh(864914))
                        .HasColumnType(StringTable.bcoh(853643));

                    b.HasKey(StringTable.bcoh(853685));

                    b.ToTable(StringTable.bcoh(867678));
                });

            // This declares an entity with a serial key, two nullable doubles, a string and an
            // indexed Guid. A later block adds a required relationship with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(703875), b =>
                {
                    b.Property<int>(StringTable.bcoh(867712))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(867506));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(867712)));

                    // double? lets a row store no number at all instead of 0.
                    b.Property<double?>(StringTable.bcoh(866680))
                        .HasColumnType(StringTable.bcoh(866857));

                    b.Property<Guid>(StringTable.bcoh(861284))
                        .HasColumnType(StringTable.bcoh(860285));

                    b.Property<string>(StringTable.bcoh(860870))
                        .HasColumnType(StringTable.bcoh(860891));

                    b.Property<double?>(StringTable.bcoh(860887))
                        .HasColumnType(StringTable.bcoh(866857));

                    b.HasKey(StringTable.bcoh(867712));

                    b.HasIndex(StringTable.bcoh(861284));

                    b.ToTable(StringTable.bcoh(862297));
                });

            // This declares an entity with a serial key, two DateTime columns, ints and strings.
            // Three of the strings are indexed, and a later block adds three optional
            // relationships to them.
            modelBuilder.Entity(StringTable.bcoh(703570), b =>
                {
                    b.Property<int>(StringTable.bcoh(873829))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(873804));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(873829)));

                    b.Property<string>(StringTable.bcoh(873780))
                        .HasColumnType(StringTable.bcoh(874359));

                    b.Property<DateTime>(StringTable.bcoh(874017))
                        .HasColumnType(StringTable.bcoh(873276));

                    b.Property<DateTime>(StringTable.bcoh(876342))
                        .HasColumnType(StringTable.bcoh(873276));

                    b.Property<int>(StringTable.bcoh(875413))
                        .HasColumnType(StringTable.bcoh(873804));

                    b.Property<string>(StringTable.bcoh(875118))
                        .HasColumnType(StringTable.bcoh(874359));

                    b.Property<int>(StringTable.bcoh(869878))
                        .HasColumnType(StringTable.bcoh(873804));

                    b.Property<string>(StringTable.bcoh(870188))
                        .HasColumnType(StringTable.bcoh(874359));

                    b.Property<string>(StringTable.bcoh(868724))
                        .HasColumnType(StringTable.bcoh(874359));

                    b.HasKey(StringTable.bcoh(873829));

                    b.HasIndex(StringTable.bcoh(873780));

                    b.HasIndex(StringTable.bcoh(875118));

                    b.HasIndex(StringTable.bcoh(868724));

                    b.ToTable(StringTable.bcoh(868481));
                });

            // This declares the root of an inheritance hierarchy. It has a string key, a
            // concurrency token, a required discriminator column and two 256-limited strings, one
            // of them uniquely indexed.
            modelBuilder.Entity(StringTable.bcoh(704049), b =>
                {
                    b.Property<string>(StringTable.bcoh(869222))
                        .HasColumnType(StringTable.bcoh(869234));

                    // This string is a concurrency token, so updates and deletes also match its
                    // original value. A stale value makes SaveChanges fail with
                    // DbUpdateConcurrencyException.
                    b.Property<string>(StringTable.bcoh(869358))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(869234));

                    // This is the discriminator property used by HasDiscriminator below. It is
                    // required because every row must name its type. Its length limit of 21 bounds
                    // the type values it can hold.
                    b.Property<string>(StringTable.bcoh(872392))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.bcoh(872376));

                    b.Property<string>(StringTable.bcoh(871948))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(871937));

                    b.Property<string>(StringTable.bcoh(872168))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.bcoh(871937));

                    b.HasKey(StringTable.bcoh(869222));

                    // The unique index has an explicit database name. Duplicate non-null values
                    // are rejected, while NULLs do not conflict.
                    b.HasIndex(StringTable.bcoh(872168))
                        .IsUnique()
                        .HasDatabaseName(StringTable.bcoh(871335));

                    b.ToTable(StringTable.bcoh(871299), (string)null);

                    // The discriminator column tells EF Core which CLR type a row holds. HasValue
                    // sets the value written for rows of this root type itself.
                    b.HasDiscriminator<string>(StringTable.bcoh(872392)).HasValue(StringTable.bcoh(870972));

                    // TPH stores the root and its derived types in one table. Columns that exist
                    // only on a derived type are nullable there, because rows of other types leave
                    // them empty.
                    b.UseTphMappingStrategy();
                });

            // This declares an entity with a serial key, two strings and a required, indexed
            // string. A later block adds a required cascade relationship with no navigations.
            modelBuilder.Entity(StringTable.bcoh(704170), b =>
                {
                    b.Property<int>(StringTable.bcoh(882416))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(881416));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(882416)));

                    b.Property<string>(StringTable.bcoh(881408))
                        .HasColumnType(StringTable.bcoh(883729));

                    b.Property<string>(StringTable.bcoh(884640))
                        .HasColumnType(StringTable.bcoh(883729));

                    b.Property<string>(StringTable.bcoh(884667))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(883729));

                    b.HasKey(StringTable.bcoh(882416));

                    b.HasIndex(StringTable.bcoh(884667));

                    b.ToTable(StringTable.bcoh(883025), (string)null);
                });

            // This declares an entity with the same shape as the one above: a serial key, two
            // strings and a required, indexed string. It also gets a required cascade relationship
            // with no navigations.
            modelBuilder.Entity(StringTable.bcoh(702844), b =>
                {
                    b.Property<int>(StringTable.bcoh(883183))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(883193));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(883183)));

                    b.Property<string>(StringTable.bcoh(883201))
                        .HasColumnType(StringTable.bcoh(883396));

                    b.Property<string>(StringTable.bcoh(878078))
                        .HasColumnType(StringTable.bcoh(883396));

                    b.Property<string>(StringTable.bcoh(878023))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(883396));

                    b.HasKey(StringTable.bcoh(883183));

                    b.HasIndex(StringTable.bcoh(878023));

                    b.ToTable(StringTable.bcoh(877798), (string)null);
                });

            // This declares an entity with three strings and a required fourth string. The first
            // two form the composite key, and the required one is indexed.
            modelBuilder.Entity(StringTable.bcoh(702768), b =>
                {
                    b.Property<string>(StringTable.bcoh(877047))
                        .HasColumnType(StringTable.bcoh(877348));

                    b.Property<string>(StringTable.bcoh(877191))
                        .HasColumnType(StringTable.bcoh(877348));

                    b.Property<string>(StringTable.bcoh(877203))
                        .HasColumnType(StringTable.bcoh(877348));

                    b.Property<string>(StringTable.bcoh(879975))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(877348));

                    // Neither key part is generated, so both must be set before insert, and only
                    // the pair needs to be unique.
                    b.HasKey(StringTable.bcoh(877047), StringTable.bcoh(877191));

                    b.HasIndex(StringTable.bcoh(879975));

                    b.ToTable(StringTable.bcoh(879946), (string)null);
                });

            // This declares an entity made of two strings that together form the key. A later
            // block gives it two required cascade relationships.
            modelBuilder.Entity(StringTable.bcoh(702848), b =>
                {
                    b.Property<string>(StringTable.bcoh(880452))
                        .HasColumnType(StringTable.bcoh(880478));

                    b.Property<string>(StringTable.bcoh(879045))
                        .HasColumnType(StringTable.bcoh(880478));

                    b.HasKey(StringTable.bcoh(880452), StringTable.bcoh(879045));

                    // The composite key's index leads with the first string, so the second gets
                    // its own index for lookups by it alone.
                    b.HasIndex(StringTable.bcoh(879045));

                    b.ToTable(StringTable.bcoh(879105), (string)null);
                });

            // This declares an entity with four strings, three of which form the composite key.
            // The fourth is an ordinary column.
            modelBuilder.Entity(StringTable.bcoh(702527), b =>
                {
                    b.Property<string>(StringTable.bcoh(879126))
                        .HasColumnType(StringTable.bcoh(956236));

                    b.Property<string>(StringTable.bcoh(956168))
                        .HasColumnType(StringTable.bcoh(956236));

                    b.Property<string>(StringTable.bcoh(955317))
                        .HasColumnType(StringTable.bcoh(956236));

                    b.Property<string>(StringTable.bcoh(957440))
                        .HasColumnType(StringTable.bcoh(956236));

                    b.HasKey(StringTable.bcoh(879126), StringTable.bcoh(956168), StringTable.bcoh(955317));

                    b.ToTable(StringTable.bcoh(956496), (string)null);
                });

            // This declares an entity with a client-generated Guid key, an indexed Guid, an int
            // and another Guid. A later block adds a required relationship without an inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(697742), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(957363))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(957029));

                    b.Property<Guid>(StringTable.bcoh(952209))
                        .HasColumnType(StringTable.bcoh(957029));

                    b.Property<int>(StringTable.bcoh(951851))
                        .HasColumnType(StringTable.bcoh(950495));

                    b.Property<Guid>(StringTable.bcoh(950427))
                        .HasColumnType(StringTable.bcoh(957029));

                    b.HasKey(StringTable.bcoh(957363));

                    b.HasIndex(StringTable.bcoh(952209));

                    b.ToTable(StringTable.bcoh(950936));
                });

            // This declares an entity with a client-generated Guid key and two strings, and no
            // other index.
            modelBuilder.Entity(StringTable.bcoh(697422), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(953854))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(953798));

                    b.Property<string>(StringTable.bcoh(954152))
                        .HasColumnType(StringTable.bcoh(953899));

                    b.Property<string>(StringTable.bcoh(963959))
                        .HasColumnType(StringTable.bcoh(953899));

                    b.HasKey(StringTable.bcoh(953854));

                    b.ToTable(StringTable.bcoh(963673));
                });

            // This declares an entity with a serial key, two strings and a bool, and no secondary
            // indexes.
            modelBuilder.Entity(StringTable.bcoh(697506), b =>
                {
                    b.Property<int>(StringTable.bcoh(964445))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(962907));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(964445)));

                    b.Property<string>(StringTable.bcoh(965800))
                        .HasColumnType(StringTable.bcoh(966453));

                    b.Property<bool>(StringTable.bcoh(966402))
                        .HasColumnType(StringTable.bcoh(964796));

                    b.Property<string>(StringTable.bcoh(959317))
                        .HasColumnType(StringTable.bcoh(966453));

                    b.HasKey(StringTable.bcoh(964445));

                    b.ToTable(StringTable.bcoh(961651));
                });

            // This declares an entity with a serial key, an indexed string and an indexed int. A
            // later block adds one optional and one required relationship.
            modelBuilder.Entity(StringTable.bcoh(696426), b =>
                {
                    b.Property<int>(StringTable.bcoh(962339))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(971778));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(962339)));

                    b.Property<string>(StringTable.bcoh(971807))
                        .HasColumnType(StringTable.bcoh(972400));

                    b.Property<int>(StringTable.bcoh(972405))
                        .HasColumnType(StringTable.bcoh(971778));

                    b.HasKey(StringTable.bcoh(962339));

                    b.HasIndex(StringTable.bcoh(971807));

                    b.HasIndex(StringTable.bcoh(972405));

                    b.ToTable(StringTable.bcoh(970832));
                });

            // This declares an entity with a client-generated Guid key, a bool, two DateTime
            // columns, an indexed Guid and a string. A later block adds a required cascade
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(696370), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(970808))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(971711));

                    b.Property<bool>(StringTable.bcoh(971470))
                        .HasColumnType(StringTable.bcoh(971480));

                    b.Property<DateTime>(StringTable.bcoh(971472))
                        .HasColumnType(StringTable.bcoh(974044));

                    b.Property<DateTime>(StringTable.bcoh(974013))
                        .HasColumnType(StringTable.bcoh(974044));

                    b.Property<Guid>(StringTable.bcoh(973134))
                        .HasColumnType(StringTable.bcoh(971711));

                    b.Property<string>(StringTable.bcoh(973791))
                        .HasColumnType(StringTable.bcoh(973779));

                    b.HasKey(StringTable.bcoh(970808));

                    b.HasIndex(StringTable.bcoh(973134));

                    b.ToTable(StringTable.bcoh(967875));
                });

            // This declares an entity with a serial key, an int, an indexed string and an indexed
            // Guid. A later block adds one optional and one required relationship.
            modelBuilder.Entity(StringTable.bcoh(696561), b =>
                {
                    b.Property<int>(StringTable.bcoh(966657))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(966663));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(966657)));

                    b.Property<int>(StringTable.bcoh(966813))
                        .HasColumnType(StringTable.bcoh(966663));

                    b.Property<string>(StringTable.bcoh(967547))
                        .HasColumnType(StringTable.bcoh(969953));

                    b.Property<Guid>(StringTable.bcoh(968976))
                        .HasColumnType(StringTable.bcoh(969184));

                    b.HasKey(StringTable.bcoh(966657));

                    b.HasIndex(StringTable.bcoh(967547));

                    b.HasIndex(StringTable.bcoh(968976));

                    b.ToTable(StringTable.bcoh(969096));
                });

            // This declares an entity with a client-generated Guid key, four ints, an indexed Guid
            // and a bool. A later block adds a required relationship without an inverse
            // collection.
            modelBuilder.Entity(StringTable.bcoh(699948), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(969337))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(969343));

                    b.Property<int>(StringTable.bcoh(969295))
                        .HasColumnType(StringTable.bcoh(969234));

                    b.Property<int>(StringTable.bcoh(969450))
                        .HasColumnType(StringTable.bcoh(969234));

                    b.Property<int>(StringTable.bcoh(969446))
                        .HasColumnType(StringTable.bcoh(969234));

                    b.Property<int>(StringTable.bcoh(980338))
                        .HasColumnType(StringTable.bcoh(969234));

                    b.Property<Guid>(StringTable.bcoh(976159))
                        .HasColumnType(StringTable.bcoh(969343));

                    b.Property<bool>(StringTable.bcoh(976322))
                        .HasColumnType(StringTable.bcoh(975729));

                    b.HasKey(StringTable.bcoh(969337));

                    b.HasIndex(StringTable.bcoh(976159));

                    b.ToTable(StringTable.bcoh(975670));
                });

            // This declares an entity with a serial key, a string and an indexed int. A later
            // block adds a required cascade relationship.
            modelBuilder.Entity(StringTable.bcoh(700126), b =>
                {
                    b.Property<int>(StringTable.bcoh(978025))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(978032));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(978025)));

                    b.Property<string>(StringTable.bcoh(977992))
                        .HasColumnType(StringTable.bcoh(977991));

                    b.Property<int>(StringTable.bcoh(978012))
                        .HasColumnType(StringTable.bcoh(978032));

                    b.HasKey(StringTable.bcoh(978025));

                    b.HasIndex(StringTable.bcoh(978012));

                    b.ToTable(StringTable.bcoh(978919));
                });

            // This declares an entity with a serial key, two strings, a DateTime, a double and two
            // ints, one of them indexed.
            modelBuilder.Entity(StringTable.bcoh(699217), b =>
                {
                    b.Property<int>(StringTable.bcoh(977193))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(977400));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(977193)));

                    b.Property<string>(StringTable.bcoh(977766))
                        .HasColumnType(StringTable.bcoh(977595));

                    b.Property<DateTime>(StringTable.bcoh(977540))
                        .HasColumnType(StringTable.bcoh(922982));

                    b.Property<string>(StringTable.bcoh(922908))
                        .HasColumnType(StringTable.bcoh(977595));

                    b.Property<double>(StringTable.bcoh(923096))
                        .HasColumnType(StringTable.bcoh(922834));

                    b.Property<int>(StringTable.bcoh(923508))
                        .HasColumnType(StringTable.bcoh(977400));

                    b.Property<int>(StringTable.bcoh(923463))
                        .HasColumnType(StringTable.bcoh(977400));

                    b.HasKey(StringTable.bcoh(977193));

                    b.HasIndex(StringTable.bcoh(923508));

                    b.ToTable(StringTable.bcoh(923385));
                });

            // This declares a derived type. HasBaseType places it in its base type's hierarchy and
            // table, so it declares no key or ToTable of its own.
            modelBuilder.Entity(StringTable.bcoh(699328), b =>
                {
                    b.HasBaseType(StringTable.bcoh(925027));

                    // Properties declared here exist only on the derived type. In a TPH table
                    // their columns accept NULL for rows of other types, even the non-nullable
                    // bool below.
                    b.Property<string>(StringTable.bcoh(924422))
                        .HasColumnType(StringTable.bcoh(924271));

                    b.Property<bool>(StringTable.bcoh(924286))
                        .HasColumnType(StringTable.bcoh(919426));

                    // HasDiscriminator() without arguments reuses the discriminator defined on the
                    // hierarchy root. HasValue sets the value EF Core writes for rows of this type
                    // and uses to pick this type when reading.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(919450));
                });

            // From here on, Entity calls with lookup numbers already used above reopen those types
            // and add relationships. Entity with an existing name returns that type's builder
            // instead of creating a new type.
            modelBuilder.Entity(StringTable.bcoh(607704), b =>
                {
                    // This is a required many-to-one relationship. HasOne names the principal type
                    // and this side's reference navigation, WithMany names the collection on the
                    // principal, and HasForeignKey names the column. Cascade deletes these rows
                    // along with their principal, and IsRequired makes the foreign key
                    // non-nullable.
                    b.HasOne(StringTable.bcoh(917658), StringTable.bcoh(918349))
                        .WithMany(StringTable.bcoh(918342))
                        .HasForeignKey(StringTable.bcoh(918356))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation refers back to the reference navigation named in HasOne. It
                    // configures that navigation and adds no column.
                    b.Navigation(StringTable.bcoh(918349));
                });

            // The same required, cascading many-to-one pattern, applied to the entity with the
            // serial key and indexed Guid.
            modelBuilder.Entity(StringTable.bcoh(607368), b =>
                {
                    b.HasOne(StringTable.bcoh(918319), StringTable.bcoh(919784))
                        .WithMany(StringTable.bcoh(930205))
                        .HasForeignKey(StringTable.bcoh(930520))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(919784));
                });

            modelBuilder.Entity(StringTable.bcoh(606552), b =>
                {
                    // These three relationships are optional: without IsRequired the foreign keys
                    // can be null. Without OnDelete, EF Core uses its default for optional
                    // relationships, which clears the key on tracked dependents, while the
                    // database constraint itself takes no action. The three share one inverse
                    // collection name on their principals.
                    b.HasOne(StringTable.bcoh(930474), StringTable.bcoh(933217))
                        .WithMany(StringTable.bcoh(933163))
                        .HasForeignKey(StringTable.bcoh(933118));

                    b.HasOne(StringTable.bcoh(932083), StringTable.bcoh(931996))
                        .WithMany(StringTable.bcoh(933163))
                        .HasForeignKey(StringTable.bcoh(926835));

                    b.HasOne(StringTable.bcoh(925983), StringTable.bcoh(925913))
                        .WithMany(StringTable.bcoh(933163))
                        .HasForeignKey(StringTable.bcoh(926635));

                    // Navigation entries for the three references above. They configure
                    // navigations only and add no columns.
                    b.Navigation(StringTable.bcoh(933217));

                    b.Navigation(StringTable.bcoh(931996));

                    b.Navigation(StringTable.bcoh(925913));
                });

            // A required cascading relationship for the entity with the serial key and indexed
            // int.
            modelBuilder.Entity(StringTable.bcoh(607083), b =>
                {
                    b.HasOne(StringTable.bcoh(926594), StringTable.bcoh(926430))
                        .WithMany(StringTable.bcoh(929558))
                        .HasForeignKey(StringTable.bcoh(929701))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(926430));
                });

            modelBuilder.Entity(StringTable.bcoh(610193), b =>
                {
                    // WithMany() with no argument means the principal has no collection pointing
                    // back, so this relationship can be navigated from this side only.
                    b.HasOne(StringTable.bcoh(928348), StringTable.bcoh(940361))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(935413))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(940361));
                });

            // A required relationship with cascade delete: removing the principal removes the rows
            // here.
            modelBuilder.Entity(StringTable.bcoh(608628), b =>
                {
                    b.HasOne(StringTable.bcoh(935775), StringTable.bcoh(935709))
                        .WithMany(StringTable.bcoh(934169))
                        .HasForeignKey(StringTable.bcoh(937031))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(935709));
                });

            // The same required, cascading pattern for the nine-property Guid-keyed entity.
            modelBuilder.Entity(StringTable.bcoh(609093), b =>
                {
                    b.HasOne(StringTable.bcoh(937946), StringTable.bcoh(937719))
                        .WithMany(StringTable.bcoh(936634))
                        .HasForeignKey(StringTable.bcoh(947290))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(937719));
                });

            modelBuilder.Entity(StringTable.bcoh(618522), b =>
                {
                    // HasOne with a null navigation means this type holds no reference to its
                    // principal, and the principal reaches it through the collection named in
                    // WithMany. Cascade delete still removes these rows with the principal.
                    b.HasOne(StringTable.bcoh(947067), null)
                        .WithMany(StringTable.bcoh(946975))
                        .HasForeignKey(StringTable.bcoh(948822))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(621707), b =>
                {
                    // Two required relationships with cascade delete, one per principal type, so
                    // deleting a principal of either type removes the matching rows here.
                    b.HasOne(StringTable.bcoh(948965), StringTable.bcoh(943279))
                        .WithMany(StringTable.bcoh(943292))
                        .HasForeignKey(StringTable.bcoh(943984))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(943963), StringTable.bcoh(943827))
                        .WithMany(StringTable.bcoh(945578))
                        .HasForeignKey(StringTable.bcoh(944463))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(943827));

                    b.Navigation(StringTable.bcoh(943279));
                });

            modelBuilder.Entity(StringTable.bcoh(622088), b =>
                {
                    // Like the earlier null-navigation relationship: reachable from the
                    // principal's collection, required, and deleted along with its principal.
                    b.HasOne(StringTable.bcoh(944793), null)
                        .WithMany(StringTable.bcoh(1021940))
                        .HasForeignKey(StringTable.bcoh(1021889))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(620992), b =>
                {
                    // A required cascading relationship with a reference navigation on this side
                    // and a collection on the principal.
                    b.HasOne(StringTable.bcoh(1023204), StringTable.bcoh(1022365))
                        .WithMany(StringTable.bcoh(1021960))
                        .HasForeignKey(StringTable.bcoh(1022625))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1022365));
                });

            modelBuilder.Entity(StringTable.bcoh(620798), b =>
                {
                    // A required relationship for the wide Guid-keyed entity. Deleting its
                    // principal deletes these rows, and with them any rows that cascade from them.
                    b.HasOne(StringTable.bcoh(1017729), StringTable.bcoh(1016246))
                        .WithMany(StringTable.bcoh(1016631))
                        .HasForeignKey(StringTable.bcoh(1019116))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1016246));
                });

            modelBuilder.Entity(StringTable.bcoh(621189), b =>
                {
                    // A required relationship with cascade delete for the entity with the serial
                    // key and indexed Guid.
                    b.HasOne(StringTable.bcoh(1019866), StringTable.bcoh(1018335))
                        .WithMany(StringTable.bcoh(1028176))
                        .HasForeignKey(StringTable.bcoh(1029029))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1018335));
                });

            modelBuilder.Entity(StringTable.bcoh(616810), b =>
                {
                    // Two relationships without inverse collections. The first is optional with
                    // the default delete behaviour, so PostgreSQL refuses to delete its principal
                    // while untracked rows here still point at it. The second is required and
                    // cascades.
                    b.HasOne(StringTable.bcoh(1028653), StringTable.bcoh(1028855))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1028829));

                    b.HasOne(StringTable.bcoh(1031943), StringTable.bcoh(1030791))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1025376))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1028855));

                    b.Navigation(StringTable.bcoh(1030791));
                });

            modelBuilder.Entity(StringTable.bcoh(692541), b =>
                {
                    // Two required cascades that share one inverse collection name on their
                    // principals. A row here is deleted when either principal is deleted.
                    b.HasOne(StringTable.bcoh(1025584), StringTable.bcoh(1024239))
                        .WithMany(StringTable.bcoh(1027360))
                        .HasForeignKey(StringTable.bcoh(1027381))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1026920), StringTable.bcoh(1026910))
                        .WithMany(StringTable.bcoh(1027360))
                        .HasForeignKey(StringTable.bcoh(1037808))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1024239));

                    b.Navigation(StringTable.bcoh(1026910));
                });

            modelBuilder.Entity(StringTable.bcoh(692725), b =>
                {
                    // Restrict on the first relationship makes deleting that principal fail while
                    // rows here still reference it. The second relationship cascades, so these
                    // rows disappear when the second principal goes but block deletion of the
                    // first.
                    b.HasOne(StringTable.bcoh(1037735), StringTable.bcoh(1037377))
                        .WithMany(StringTable.bcoh(1037451))
                        .HasForeignKey(StringTable.bcoh(1038198))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1036943), StringTable.bcoh(1039711))
                        .WithMany(StringTable.bcoh(1037451))
                        .HasForeignKey(StringTable.bcoh(1040228))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1037377));

                    b.Navigation(StringTable.bcoh(1039711));
                });

            modelBuilder.Entity(StringTable.bcoh(692611), b =>
                {
                    // A required relationship with cascade delete for the entity with the
                    // five-part alternate key.
                    b.HasOne(StringTable.bcoh(1040203), StringTable.bcoh(1038824))
                        .WithMany(StringTable.bcoh(1039271))
                        .HasForeignKey(StringTable.bcoh(1039234))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1038824));
                });

            modelBuilder.Entity(StringTable.bcoh(694805), b =>
                {
                    // This is a one-to-one relationship: WithOne names the navigation on the other
                    // side. Because either side could hold the key, HasForeignKey takes the
                    // dependent type's name first and then the foreign key property. EF Core
                    // requires that foreign key to be unique, so one principal has at most one
                    // dependent.
                    b.HasOne(StringTable.bcoh(1033563), StringTable.bcoh(1033950))
                        .WithOne(StringTable.bcoh(1033900))
                        .HasForeignKey(StringTable.bcoh(1033870), StringTable.bcoh(1032531))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1033950));
                });

            modelBuilder.Entity(StringTable.bcoh(694934), b =>
                {
                    // The same required one-to-one pattern, with cascade delete from the
                    // principal.
                    b.HasOne(StringTable.bcoh(1035905), StringTable.bcoh(1047668))
                        .WithOne(StringTable.bcoh(1046687))
                        .HasForeignKey(StringTable.bcoh(1047375), StringTable.bcoh(1047548))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1047668));
                });

            modelBuilder.Entity(StringTable.bcoh(690173), b =>
                {
                    // The same required one-to-one pattern, applied to the entity with the long
                    // column.
                    b.HasOne(StringTable.bcoh(1047551), StringTable.bcoh(1047459))
                        .WithOne(StringTable.bcoh(1041894))
                        .HasForeignKey(StringTable.bcoh(1041880), StringTable.bcoh(1040556))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1047459));
                });

            modelBuilder.Entity(StringTable.bcoh(689784), b =>
                {
                    // The same required one-to-one pattern, applied to the entity whose Guid has a
                    // unique index.
                    b.HasOne(StringTable.bcoh(1040518), StringTable.bcoh(1041116))
                        .WithOne(StringTable.bcoh(1043686))
                        .HasForeignKey(StringTable.bcoh(1044083), StringTable.bcoh(1044016))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1041116));
                });

            modelBuilder.Entity(StringTable.bcoh(688485), b =>
                {
                    // A required many-to-one relationship with cascade delete and a collection on
                    // the principal.
                    b.HasOne(StringTable.bcoh(1043973), StringTable.bcoh(1042924))
                        .WithMany(StringTable.bcoh(1042928))
                        .HasForeignKey(StringTable.bcoh(1043411))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1042924));
                });

            modelBuilder.Entity(StringTable.bcoh(688447), b =>
                {
                    // A required cascading relationship for the entity with two nullable DateTime
                    // columns.
                    b.HasOne(StringTable.bcoh(988224), StringTable.bcoh(987486))
                        .WithMany(StringTable.bcoh(988032))
                        .HasForeignKey(StringTable.bcoh(990944))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(987486));
                });

            modelBuilder.Entity(StringTable.bcoh(688583), b =>
                {
                    // A required cascading relationship for the entity with the indexed int. Its
                    // two collections are named in a later navigation-only block.
                    b.HasOne(StringTable.bcoh(990960), StringTable.bcoh(990885))
                        .WithMany(StringTable.bcoh(990120))
                        .HasForeignKey(StringTable.bcoh(990115))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(990885));
                });

            modelBuilder.Entity(StringTable.bcoh(689047), b =>
                {
                    // A required relationship with no collection on the principal, navigable from
                    // this side only.
                    b.HasOne(StringTable.bcoh(990100), StringTable.bcoh(984186))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(984153))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(984186));
                });

            modelBuilder.Entity(StringTable.bcoh(688722), b =>
                {
                    // A required cascading relationship for the wide entity with the serial key.
                    b.HasOne(StringTable.bcoh(984125), StringTable.bcoh(984312))
                        .WithMany(StringTable.bcoh(984973))
                        .HasForeignKey(StringTable.bcoh(986622))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(984312));
                });

            modelBuilder.Entity(StringTable.bcoh(691816), b =>
                {
                    // Two required cascades into the same inverse collection name. A row here is
                    // removed when either of its two principals is deleted.
                    b.HasOne(StringTable.bcoh(986756), StringTable.bcoh(985382))
                        .WithMany(StringTable.bcoh(985107))
                        .HasForeignKey(StringTable.bcoh(996291))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(996042), StringTable.bcoh(998606))
                        .WithMany(StringTable.bcoh(985107))
                        .HasForeignKey(StringTable.bcoh(998575))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(985382));

                    b.Navigation(StringTable.bcoh(998606));
                });

            modelBuilder.Entity(StringTable.bcoh(702359), b =>
                {
                    // Two required cascades with different inverse collections, so each principal
                    // lists these rows under its own navigation.
                    b.HasOne(StringTable.bcoh(998577), StringTable.bcoh(999285))
                        .WithMany(StringTable.bcoh(999027))
                        .HasForeignKey(StringTable.bcoh(992758))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(992820), StringTable.bcoh(992966))
                        .WithMany(StringTable.bcoh(991634))
                        .HasForeignKey(StringTable.bcoh(991788))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(999285));

                    b.Navigation(StringTable.bcoh(992966));
                });

            modelBuilder.Entity(StringTable.bcoh(702003), b =>
                {
                    // Two required cascades: the first has no collection on its principal, and the
                    // second has one.
                    b.HasOne(StringTable.bcoh(994126), StringTable.bcoh(993796))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1007410))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1007380), StringTable.bcoh(1007581))
                        .WithMany(StringTable.bcoh(1007533))
                        .HasForeignKey(StringTable.bcoh(1007543))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(993796));

                    b.Navigation(StringTable.bcoh(1007581));
                });

            modelBuilder.Entity(StringTable.bcoh(702147), b =>
                {
                    // Three required cascades into one collection name. A row here is deleted as
                    // soon as one of its three principals is deleted.
                    b.HasOne(StringTable.bcoh(1007513), StringTable.bcoh(1007175))
                        .WithMany(StringTable.bcoh(1007131))
                        .HasForeignKey(StringTable.bcoh(1006050))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1005638), StringTable.bcoh(1005621))
                        .WithMany(StringTable.bcoh(1007131))
                        .HasForeignKey(StringTable.bcoh(1005810))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1006479), StringTable.bcoh(1006123))
                        .WithMany(StringTable.bcoh(1007131))
                        .HasForeignKey(StringTable.bcoh(1006118))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1007175));

                    b.Navigation(StringTable.bcoh(1005621));

                    b.Navigation(StringTable.bcoh(1006123));
                });

            modelBuilder.Entity(StringTable.bcoh(700776), b =>
                {
                    // Two required cascades sharing one inverse collection name, for the entity
                    // with the unique Guid and int pair.
                    b.HasOne(StringTable.bcoh(1006131), StringTable.bcoh(1000110))
                        .WithMany(StringTable.bcoh(1003133))
                        .HasForeignKey(StringTable.bcoh(1003037))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1001483), StringTable.bcoh(1001724))
                        .WithMany(StringTable.bcoh(1003133))
                        .HasForeignKey(StringTable.bcoh(1001719))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1000110));

                    b.Navigation(StringTable.bcoh(1001724));
                });

            modelBuilder.Entity(StringTable.bcoh(703875), b =>
                {
                    // A required cascading relationship for the entity with the two nullable
                    // doubles.
                    b.HasOne(StringTable.bcoh(1002109), StringTable.bcoh(1013557))
                        .WithMany(StringTable.bcoh(1013507))
                        .HasForeignKey(StringTable.bcoh(1013523))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1013557));
                });

            modelBuilder.Entity(StringTable.bcoh(703570), b =>
                {
                    // Three optional relationships without inverse collections. Two of them name
                    // the same principal type through different navigations and foreign keys, so
                    // one row here can reference two rows of that type. With no OnDelete,
                    // PostgreSQL refuses to delete a principal that untracked rows here still
                    // reference.
                    b.HasOne(StringTable.bcoh(1013731), StringTable.bcoh(1012023))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1011971));

                    b.HasOne(StringTable.bcoh(1011985), StringTable.bcoh(1012167))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1012188));

                    b.HasOne(StringTable.bcoh(1013731), StringTable.bcoh(1012583))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1012251));

                    b.Navigation(StringTable.bcoh(1012023));

                    b.Navigation(StringTable.bcoh(1012167));

                    b.Navigation(StringTable.bcoh(1012583));
                });

            modelBuilder.Entity(StringTable.bcoh(704170), b =>
                {
                    // A required cascade with no navigation on either side. It exists in the model
                    // and in the database as a foreign key constraint only.
                    b.HasOne(StringTable.bcoh(1012465), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1012411))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(702844), b =>
                {
                    // The same navigation-free required cascade, for the second entity with a
                    // required indexed string.
                    b.HasOne(StringTable.bcoh(1014882), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1014817))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(702768), b =>
                {
                    // The same navigation-free required cascade, for the entity with the
                    // two-string composite key.
                    b.HasOne(StringTable.bcoh(1014840), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1015010))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(702848), b =>
                {
                    // Two navigation-free required cascades for the entity keyed by two strings.
                    // Deleting a principal of either type removes the matching rows here.
                    b.HasOne(StringTable.bcoh(1015030), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1014961))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1014289), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1008970))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(702527), b =>
                {
                    // A navigation-free required cascade for the entity with the three-string
                    // composite key.
                    b.HasOne(StringTable.bcoh(1008685), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1008659))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(697742), b =>
                {
                    // A required relationship without an inverse collection. Deleting the
                    // principal deletes these rows.
                    b.HasOne(StringTable.bcoh(1009609), StringTable.bcoh(1009317))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1007781))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1009317));
                });

            modelBuilder.Entity(StringTable.bcoh(696426), b =>
                {
                    // One optional relationship with the default delete behaviour and one required
                    // cascading relationship. Neither has an inverse collection.
                    b.HasOne(StringTable.bcoh(1011069), StringTable.bcoh(1010962))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1011492));

                    b.HasOne(StringTable.bcoh(1011460), StringTable.bcoh(1011661))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1011200))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1010962));

                    b.Navigation(StringTable.bcoh(1011661));
                });

            modelBuilder.Entity(StringTable.bcoh(696370), b =>
                {
                    // A required cascading relationship with a collection on the principal.
                    b.HasOne(StringTable.bcoh(1085861), StringTable.bcoh(1086268))
                        .WithMany(StringTable.bcoh(1089000))
                        .HasForeignKey(StringTable.bcoh(1087940))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1086268));
                });

            modelBuilder.Entity(StringTable.bcoh(696561), b =>
                {
                    // Again one optional and one required relationship, both without inverse
                    // collections. The optional principal cannot be deleted while untracked rows
                    // reference it.
                    b.HasOne(StringTable.bcoh(1088323), StringTable.bcoh(1088497))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1081697));

                    b.HasOne(StringTable.bcoh(1084474), StringTable.bcoh(1084654))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1083761))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1088497));

                    b.Navigation(StringTable.bcoh(1084654));
                });

            modelBuilder.Entity(StringTable.bcoh(699948), b =>
                {
                    // A required cascading relationship without an inverse collection.
                    b.HasOne(StringTable.bcoh(1083716), StringTable.bcoh(1083874))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1084353))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1083874));
                });

            modelBuilder.Entity(StringTable.bcoh(700126), b =>
                {
                    // A required relationship without an inverse collection, for the entity with
                    // the serial key and indexed int.
                    b.HasOne(StringTable.bcoh(1094989), StringTable.bcoh(1094938))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1094669))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1094938));
                });

            modelBuilder.Entity(StringTable.bcoh(699217), b =>
                {
                    // A required relationship without an inverse collection, for the entity with
                    // the double column.
                    b.HasOne(StringTable.bcoh(1094682), StringTable.bcoh(1095612))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1093946))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.bcoh(1095612));
                });

            // These are navigation-only blocks. They name collections or references on principal
            // types whose relationships were declared from the dependent side above, so they
            // configure existing navigations and add no columns.
            modelBuilder.Entity(StringTable.bcoh(607704), b =>
                {
                    b.Navigation(StringTable.bcoh(1094048));
                });

            modelBuilder.Entity(StringTable.bcoh(606552), b =>
                {
                    b.Navigation(StringTable.bcoh(1097721));
                });

            modelBuilder.Entity(StringTable.bcoh(606706), b =>
                {
                    b.Navigation(StringTable.bcoh(1097671));
                });

            modelBuilder.Entity(StringTable.bcoh(607083), b =>
                {
                    b.Navigation(StringTable.bcoh(1097263));
                });

            // Two navigations on the small entity with a bool and a string.
            modelBuilder.Entity(StringTable.bcoh(609373), b =>
                {
                    b.Navigation(StringTable.bcoh(1097278));

                    b.Navigation(StringTable.bcoh(1097381));
                });

            // Three navigations on the nine-property Guid-keyed entity.
            modelBuilder.Entity(StringTable.bcoh(609093), b =>
                {
                    b.Navigation(StringTable.bcoh(1095785));

                    b.Navigation(StringTable.bcoh(1095752));

                    b.Navigation(StringTable.bcoh(1091033));
                });

            // Four navigations on the entity with the serial key, bools and DateTime columns.
            modelBuilder.Entity(StringTable.bcoh(619006), b =>
                {
                    b.Navigation(StringTable.bcoh(1090993));

                    b.Navigation(StringTable.bcoh(1090970));

                    b.Navigation(StringTable.bcoh(1090659));

                    b.Navigation(StringTable.bcoh(1089723));
                });

            modelBuilder.Entity(StringTable.bcoh(618600), b =>
                {
                    b.Navigation(StringTable.bcoh(1090153));
                });

            // Seven navigations on the wide Guid-keyed entity.
            modelBuilder.Entity(StringTable.bcoh(620798), b =>
                {
                    b.Navigation(StringTable.bcoh(1093060));

                    b.Navigation(StringTable.bcoh(1093520));

                    b.Navigation(StringTable.bcoh(1092304));

                    b.Navigation(StringTable.bcoh(1092281));

                    b.Navigation(StringTable.bcoh(1102107));

                    b.Navigation(StringTable.bcoh(1102317));

                    b.Navigation(StringTable.bcoh(1102325));
                });

            // Twelve navigations on the Guid-keyed entity with the int database default.
            modelBuilder.Entity(StringTable.bcoh(618285), b =>
                {
                    b.Navigation(StringTable.bcoh(1102297));

                    b.Navigation(StringTable.bcoh(1102010));

                    b.Navigation(StringTable.bcoh(1102752));

                    b.Navigation(StringTable.bcoh(1105392));

                    b.Navigation(StringTable.bcoh(1105678));

                    b.Navigation(StringTable.bcoh(1105912));

                    b.Navigation(StringTable.bcoh(1105882));

                    b.Navigation(StringTable.bcoh(1105825));

                    b.Navigation(StringTable.bcoh(1105843));

                    b.Navigation(StringTable.bcoh(1105818));

                    b.Navigation(StringTable.bcoh(1105513));

                    b.Navigation(StringTable.bcoh(1105599));
                });

            // Two navigations on the entity with the indexed int.
            modelBuilder.Entity(StringTable.bcoh(688583), b =>
                {
                    b.Navigation(StringTable.bcoh(1105551));

                    b.Navigation(StringTable.bcoh(1103952));
                });

            // Four navigations on the wide serial-keyed entity.
            modelBuilder.Entity(StringTable.bcoh(688722), b =>
                {
                    b.Navigation(StringTable.bcoh(1103909));

                    b.Navigation(StringTable.bcoh(1098792));

                    b.Navigation(StringTable.bcoh(1098949));

                    b.Navigation(StringTable.bcoh(1099756));
                });

            // The last navigation-only entry, on the entity with the indexed Guid and int. It
            // configures one navigation and adds no column.
            modelBuilder.Entity(StringTable.bcoh(702003), b =>
                {
                    b.Navigation(StringTable.bcoh(1099736));
                });
#pragma warning restore 612, 618
        }
    }
}
