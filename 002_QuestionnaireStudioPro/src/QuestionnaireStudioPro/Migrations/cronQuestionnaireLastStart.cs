/*
 * Defines an Entity Framework Core migration for a PostgreSQL database. Up removes one column from
 * a table and adds a nullable DateTime column to that same table, and Down removes a column and
 * adds a non-nullable bool column filled with false. BuildTargetModel records the whole entity
 * model as it stands once Up has run, and every table, column, store type, index and navigation
 * name in it is the string StringTable.Get returns for an integer key. EF orders migrations by the
 * identifier in the Migration attribute and binds this one to ApplicationDbContext through the
 * DbContext attribute. BuildTargetModel works in three passes over the entity types: the first
 * declares properties, keys, indexes and tables, the second adds relationships once every type
 * exists, and the third registers the navigations left over.
 */
#pragma warning disable CA1814
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

#pragma warning disable CA1861

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240515094711_cronQuestionnaireLastStart")]
    public class cronQuestionnaireLastStart : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column deletes its stored values along with it. Nothing in Down copies
            // them back, so data held in that column is lost once Up runs against a populated
            // database.
            migrationBuilder.DropColumn(
                name: StringTable.Get(962736),
                table: StringTable.Get(963374));

            // Both calls in Up pass key 963374 for the table, so the new column lands in the table
            // just altered. Because nullable is true, existing rows simply get NULL, no default is
            // needed, and the change succeeds even on a table that already has rows. The store
            // type is the string from key 964835.
            migrationBuilder.AddColumn<DateTime>(
                name: StringTable.Get(963389),
                table: StringTable.Get(963374),
                type: StringTable.Get(964835),
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down is what EF runs when this migration is reverted. It uses its own keys for the
            // column and table (964815 and 964788) rather than the ones Up used, so which column
            // it removes depends entirely on the strings those keys return.
            migrationBuilder.DropColumn(
                name: StringTable.Get(964815),
                table: StringTable.Get(964788));

            // A NOT NULL column cannot be added to a table that already has rows unless every row
            // gets a value, so defaultValue false fills them. For example, a table with 40 rows at
            // revert time ends with 40 rows holding false, whatever they held before Up ran.
            migrationBuilder.AddColumn<bool>(
                name: StringTable.Get(965427),
                table: StringTable.Get(964788),
                type: StringTable.Get(965622),
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations: the first pairs two StringTable strings as name and value,
            // and the second attaches the integer 63. EF reads this target model, not the live
            // context, whenever it needs the schema as it stood right after this migration.
            modelBuilder
                .HasAnnotation(StringTable.Get(965588), StringTable.Get(965517))
                .HasAnnotation(StringTable.Get(961551), 63);

            // Declares a PostgreSQL extension that the model depends on, named by key 961709. It
            // is part of the model, so schema operations based on this model take the extension
            // into account along with the tables.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(961709));
            // Makes serial columns the default value-generation strategy for integer keys, which
            // fits each generated int or long key below also calling UseSerialColumn. The database
            // fills such a key from a sequence on insert, so new entities leave it at 0 and EF
            // reads the assigned number back after SaveChanges.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // First pass: each Entity call opens a builder for the type named by the key and
            // declares its scalar properties with explicit store types, then its key, indexes and
            // table. Relationships come in a later pass, after every type has been declared, so
            // the blocks here do not depend on one another's order.
            modelBuilder.Entity(StringTable.Get(961703), b =>
            {
                // The integer key is marked generated on add and then, in the next call, bound to
                // a serial column. EF therefore sends no value for it on insert, and each new row
                // receives the sequence's next value regardless of what the code set.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(941559))
                        .ValueGeneratedOnAdd(), StringTable.Get(941458));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(941559)));

                // The three bool properties share the store type string from key 935294, and the
                // three Guid properties share key 935060. As non-nullable value types they map to
                // NOT NULL columns even without IsRequired, so a new entity stores false and
                // Guid.Empty unless code sets them.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(940399)), StringTable.Get(935294));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(935286)), StringTable.Get(935294));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(935419)), StringTable.Get(935294));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(935067)), StringTable.Get(935060));
                // This string has no IsRequired call. Because this file disables nullable
                // reference types, EF treats the property as optional and the column accepts NULL.
                // The same holds for every plain string property below unless IsRequired is
                // chained onto it.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(934366)), StringTable.Get(937859));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(948460)), StringTable.Get(935060));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(948385)), StringTable.Get(935060));

                // Primary key on the serial property alone. PostgreSQL backs the constraint with a
                // unique index, so lookups by this value need no separate index.
                b.HasKey(StringTable.Get(941559));

                // Binds the entity to the table named by key 943314. Without ToTable, EF would
                // derive a table name from the entity type or its DbSet instead.
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(943314));
            });

            // Entity with a Guid key and an index on a second Guid. Its required one-to-many link
            // to a principal is configured in the second pass, where Cascade delete removes its
            // rows together with their principal.
            modelBuilder.Entity(StringTable.Get(960545), b =>
            {
                // The Guid key is generated on add but, unlike the integer keys, gets no serial
                // column. With EF's default behaviour the value is therefore created on the client
                // as soon as the entity is tracked, before any SQL runs.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(943259))
                        .ValueGeneratedOnAdd(), StringTable.Get(944049));

                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(942491)), StringTable.Get(944482));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1021382)), StringTable.Get(1020981));
                // The two int properties share store type key 1019943 and are NOT NULL. The string
                // properties in this block all share key 1020981 and, lacking IsRequired, may be
                // NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1019951)), StringTable.Get(1019943));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1019967)), StringTable.Get(1020981));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1019913)), StringTable.Get(944049));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1020514)), StringTable.Get(1020981));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1023618)), StringTable.Get(1020981));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1022681)), StringTable.Get(1020981));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1015997)), StringTable.Get(1020981));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1016700)), StringTable.Get(1019943));

                b.HasKey(StringTable.Get(943259));
                // Non-unique index on the Guid property from key 1019913: rows may repeat a value,
                // and the index speeds filtering or joining on it. The bracketed argument is a C#
                // collection expression that builds the params array of property names, equivalent
                // to the single-string form used in later blocks.
                b.HasIndex([StringTable.Get(1019913)]);

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1016533));
            });

            // Entity with a serial integer key, one indexed Guid and two strings. In the second
            // pass it becomes the dependent of a required, cascading one-to-many relationship.
            modelBuilder.Entity(StringTable.Get(960765), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1016483))
                        .ValueGeneratedOnAdd(), StringTable.Get(1016468));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1016483)));

                // The Guid uses store type key 1019785 and is NOT NULL, so an entity that never
                // sets it stores Guid.Empty. The index at the end of the block makes searches by
                // this value cheap.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1018915)), StringTable.Get(1019785));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1017872)), StringTable.Get(1018383));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1029951)), StringTable.Get(1018383));

                b.HasKey(StringTable.Get(1016483));
                b.HasIndex([StringTable.Get(1018915)]);

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1029914));
            });

            // Entity with a string key and one seeded row. This is the only block in the model
            // that calls HasData, so it is the only table whose contents this model fixes.
            modelBuilder.Entity(StringTable.Get(972053), b =>
            {
                // The string primary key has no value generation, so the inserting code must
                // supply it. A second row reusing an existing key value violates the primary key
                // constraint, and SaveChanges fails.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1030103)), StringTable.Get(1028142));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1029003)), StringTable.Get(1030433));
                // DateTime property with store type key 1030167. As a value type it is NOT NULL,
                // so an unset value is stored as DateTime.MinValue.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1030574)), StringTable.Get(1030167));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1030794)), StringTable.Get(1028142));

                b.HasKey(StringTable.Get(1030103));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1025315));

                // Seed row that migrations keep in step with this model: changing any value here
                // makes the next migration emit an update for it. The anonymous object's property
                // names must match the entity's properties. CreatedAt is DateTime.MinValue with
                // Unspecified kind, and new Guid parses a string when the model is built, throwing
                // FormatException if that string is not in a Guid format.
                b.HasData(new
                {
                    Id = StringTable.Get(1025478),
                    lastModifiedByUserId = new Guid(StringTable.Get(1025437)),
                    CreatedAt = new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                    Name = StringTable.Get(1025138)
                });
            });

            // A large entity: a string key, a concurrency token, four strings capped at 256
            // characters, three nullable int columns each with its own index, and one unique
            // index. Its three optional relationships are declared in the second pass.
            modelBuilder.Entity(StringTable.Get(972200), b =>
            {
                // String primary key with no value generation. The inserting code supplies it, and
                // it is the column the primary key constraint indexes.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1025204)), StringTable.Get(1025909));
                // Non-nullable int with store type key 1027601. The int? properties below reuse
                // the same store type but accept NULL, so only they can be left empty.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1027492)), StringTable.Get(1027601));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1027812)), StringTable.Get(1025909));
                // DateTime properties in this block share store type key 1038186 and are NOT NULL,
                // so code that never sets one stores DateTime.MinValue.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1026382)), StringTable.Get(1038186));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1038145)), StringTable.Get(1025909));
                // First of three int? properties (keys 1038817, 1032537 and 983311). Each may be
                // NULL, and each receives its own non-unique index further down.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(1038817)), StringTable.Get(1027601));
                // Concurrency token: on update or delete, EF adds the value it originally read to
                // the WHERE clause. If another writer changed this column in the meantime, no row
                // matches and SaveChanges throws DbUpdateConcurrencyException instead of
                // overwriting the other change. The check only catches writes that also changed
                // this value.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1038881))
                        .IsConcurrencyToken(), StringTable.Get(1025909));

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(1032537)), StringTable.Get(1027601));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1032668)), StringTable.Get(1038186));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1032412)), StringTable.Get(1038186));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1035672)), StringTable.Get(1025909));
                // Caps the string at 256 characters in the model alongside the explicit store type
                // from key 1035289. Four properties in this block use this cap and store type, and
                // two of them carry the named indexes at the end of the block.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1035343))
                        .HasMaxLength(256), StringTable.Get(1035289));

                // bool properties in this block share store type key 1045387. A new entity holds
                // false for each unless code sets it, and that false is written as is.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1034734)), StringTable.Get(1045387));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1046996)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1047054)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1042149)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1040572)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1041226)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1041086)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1043485)), StringTable.Get(1045387));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1043479)), StringTable.Get(1045387));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1043664)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1043608)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1044178)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(988946)), StringTable.Get(1045387));
                // Nullable DateTimeOffset with its own store type (key 989335). It is NULL until
                // code assigns it, so readers must handle the missing value.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTimeOffset?>(b.Property<System.DateTimeOffset?>(StringTable.Get(989140)), StringTable.Get(989335));
                // This 256-capped string is the column covered by the named, non-unique index at
                // the end of the block.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(990205))
                        .HasMaxLength(256), StringTable.Get(1035289));

                // This 256-capped string is the column covered by the named unique index at the
                // end of the block.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(984546))
                        .HasMaxLength(256), StringTable.Get(1035289));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(984505)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(984911)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(984918)), StringTable.Get(1045387));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(984860)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(983382)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(983353)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(983311)), StringTable.Get(1027601));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(983319)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(983549)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(983852)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(983813)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(984046)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(983996)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(983674)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(986458)), StringTable.Get(1045387));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(986132)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(986361))
                        .HasMaxLength(256), StringTable.Get(1035289));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(986684)), StringTable.Get(1025909));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(995666)), StringTable.Get(1025909));

                // Primary key on the string property from key 1025204. Every row must carry a
                // distinct, non-null value in it.
                b.HasKey(StringTable.Get(1025204));

                // Non-unique indexes on each of the three int? properties. NULL values are indexed
                // too, and duplicates are allowed, so many rows may share the same number.
                b.HasIndex([StringTable.Get(1038817)]);

                b.HasIndex([StringTable.Get(1032537)]);

                // Non-unique index given an explicit database name from key 996196, instead of the
                // IX_ name EF would derive from the table and column.
                RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(StringTable.Get(990205)), StringTable.Get(996196));

                // Unique index with its own database name: an insert or update that gives this
                // column a value another row already has fails with a unique-constraint violation.
                // PostgreSQL treats NULLs as distinct here, so any number of rows may leave the
                // column NULL.
                RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(StringTable.Get(984546)).IsUnique(),
                    StringTable.Get(999118));

                b.HasIndex([StringTable.Get(983311)]);

                // Table mapping for the large string-keyed entity. Its relationships and
                // navigations are configured in the second and third passes.
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(999127));
            });

            // Entity with a serial key, three strings and two bools, and no index besides the
            // primary key.
            modelBuilder.Entity(StringTable.Get(971236), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(999044))
                        .ValueGeneratedOnAdd(), StringTable.Get(999070));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(999044)));

                // Strings in this block share store type key 998030 and accept NULL. The bools
                // share key 993241 and hold false in a new entity.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(998103)), StringTable.Get(998030));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(992315)), StringTable.Get(998030));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(992278)), StringTable.Get(993241));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(991437)), StringTable.Get(998030));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(991862)), StringTable.Get(993241));

                b.HasKey(StringTable.Get(999044));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1004641));
            });

            // Entity with a serial key, a bool, a string and an indexed int. The second pass makes
            // it the dependent of a required one-to-many relationship with cascade delete.
            modelBuilder.Entity(StringTable.Get(971183), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1004614))
                        .ValueGeneratedOnAdd(), StringTable.Get(1004628));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1004614)));

                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1004588)), StringTable.Get(1004784));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1005296)), StringTable.Get(1005230));
                // This int reuses the key's store type (1004628) and is NOT NULL, so an unset
                // value is stored as 0. The index below serves queries on it.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1005210)), StringTable.Get(1004628));

                b.HasKey(StringTable.Get(1004614));

                b.HasIndex([StringTable.Get(1005210)]);

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1003887));
            });

            // Small entity with a serial key, one bool and one string. Two navigations on it are
            // registered in the third pass.
            modelBuilder.Entity(StringTable.Get(971713), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1006914))
                        .ValueGeneratedOnAdd(), StringTable.Get(1006855));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1006914)));

                // The bool (store type key 1007557) is NOT NULL, and the string (key 1007492) may
                // be NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1007367)), StringTable.Get(1007557));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1007528)), StringTable.Get(1007492));

                b.HasKey(StringTable.Get(1006914));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1006281));
            });

            // Entity with a serial key and a mix of ints, strings, DateTimes and bools, all with
            // explicit store types. It declares no index beyond the primary key.
            modelBuilder.Entity(StringTable.Get(971315), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1006208))
                        .ValueGeneratedOnAdd(), StringTable.Get(1000908));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1006208)));

                // Integer properties reuse the key's store type key 1000908. Strings share key
                // 1000975, DateTimes key 1000169, and bools key 1002793.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1001387)), StringTable.Get(1000908));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1001403)), StringTable.Get(1000975));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(999525)), StringTable.Get(1000975));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(999948)), StringTable.Get(1000169));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1002873)), StringTable.Get(1000975));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1002869)), StringTable.Get(1002793));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1003322)), StringTable.Get(1002793));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1003514)), StringTable.Get(1002793));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1003054)), StringTable.Get(1000975));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1003066)), StringTable.Get(1000908));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1003240)), StringTable.Get(1000975));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1003225)), StringTable.Get(1000169));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1001623)), StringTable.Get(1000975));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1002167)), StringTable.Get(1000975));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1002124)), StringTable.Get(1000908));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1012493)), StringTable.Get(1000975));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1015108)), StringTable.Get(1000975));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1015579)), StringTable.Get(1000975));

                b.HasKey(StringTable.Get(1006208));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1013885));
            });

            // Entity with a serial key, several ints, two strings, a bool and an indexed int. Its
            // required relationship in the second pass uses WithMany with no collection on the
            // principal.
            modelBuilder.Entity(StringTable.Get(973827), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1013797))
                        .ValueGeneratedOnAdd(), StringTable.Get(1013999));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1013797)));

                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1013991)), StringTable.Get(1013999));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1014001)), StringTable.Get(1013999));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1013977)), StringTable.Get(1014461));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1008877)), StringTable.Get(1009192));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1009187)), StringTable.Get(1013999));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1007700)), StringTable.Get(1014461));

                b.HasKey(StringTable.Get(1013797));

                // Index on the int property from key 1009187. The plain-string overload of
                // HasIndex indexes a single column, just like the bracketed form earlier.
                b.HasIndex(StringTable.Get(1009187));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1008197));
            });

            // Entity with a serial key, two strings and two ints. It declares no index beyond its
            // primary key.
            modelBuilder.Entity(StringTable.Get(973198), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1010874))
                        .ValueGeneratedOnAdd(), StringTable.Get(1087283));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1010874)));

                // Strings share store type key 1087470 and may be NULL. Ints share the key's store
                // type 1087283, are NOT NULL, and hold 0 when unset.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1087258)), StringTable.Get(1087470));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1088798)), StringTable.Get(1087470));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1089284)), StringTable.Get(1087283));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1087869)), StringTable.Get(1087283));

                b.HasKey(StringTable.Get(1010874));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1082518));
            });

            // Entity with a generated Guid key, a second indexed Guid, an int and a string. It
            // depends on a principal through a required cascading relationship set up later.
            modelBuilder.Entity(StringTable.Get(973616), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1083254))
                        .ValueGeneratedOnAdd(), StringTable.Get(1082294));

                // This Guid shares the key's store type (key 1082294) but is not generated, so it
                // keeps Guid.Empty unless code assigns it. The index below covers it.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1081944)), StringTable.Get(1082294));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1081899)), StringTable.Get(1081891));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1081915)), StringTable.Get(1081904));

                b.HasKey(StringTable.Get(1083254));

                b.HasIndex(StringTable.Get(1081944));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1081909));
            });

            // Entity with a generated Guid key, several strings, an int and an indexed Guid. The
            // second pass makes it a cascading dependent, and the third registers three
            // navigations on it.
            modelBuilder.Entity(StringTable.Get(973697), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1082030))
                        .ValueGeneratedOnAdd(), StringTable.Get(1084743));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1084511)), StringTable.Get(1085420));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1085427)), StringTable.Get(1085420));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1085389)), StringTable.Get(1085420));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1085402)), StringTable.Get(1085420));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1094716)), StringTable.Get(1095396));
                // The non-key Guid reuses the key's store type key 1084743. It is the column the
                // index below covers.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1095391)), StringTable.Get(1084743));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1095328)), StringTable.Get(1085420));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1093755)), StringTable.Get(1085420));

                b.HasKey(StringTable.Get(1082030));

                b.HasIndex(StringTable.Get(1095391));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1094553));
            });

            // Entity with a generated Guid key, two DateTimes, three strings and four more Guids.
            // It declares no index beyond its primary key.
            modelBuilder.Entity(StringTable.Get(967831), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1094202))
                        .ValueGeneratedOnAdd(), StringTable.Get(1094196));

                // Uses DateTime rather than System.DateTime; with the using directive at the top,
                // both name the same type. Both DateTimes here share store type key 1091266.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.Get(1096697)), StringTable.Get(1091266));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1091203)), StringTable.Get(1089702));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1090294)), StringTable.Get(1094196));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1092932)), StringTable.Get(1089702));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1092864)), StringTable.Get(1089702));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1093339)), StringTable.Get(1094196));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1091692)), StringTable.Get(1094196));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.Get(1103689)), StringTable.Get(1091266));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1103645)), StringTable.Get(1094196));

                b.HasKey(StringTable.Get(1094202));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1105045));
            });

            // Entity with a generated Guid key and a byte array among its columns. It has no index
            // beyond the primary key.
            modelBuilder.Entity(StringTable.Get(966965), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1105745))
                        .ValueGeneratedOnAdd(), StringTable.Get(1105812));

                // byte[] is a reference type, so with nullable reference types off, the column
                // accepts NULL. Its store type comes from key 1101552.
                RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>(StringTable.Get(1101138)), StringTable.Get(1101552));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1101505)), StringTable.Get(1100275));
                // DateTime properties in this block share store type key 1100405 and are NOT NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1100242)), StringTable.Get(1100405));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1100346)), StringTable.Get(1100338));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1111136)), StringTable.Get(1100338));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1111142)), StringTable.Get(1100405));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1111114)), StringTable.Get(1100405));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1111775)), StringTable.Get(1100338));

                b.HasKey(StringTable.Get(1105745));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1110803));
            });

            // The only entity in this model keyed by a long. Like the int keys, it is generated on
            // add and bound to a serial column, so values come from a database sequence, and the
            // C# long can hold numbers beyond int's 2,147,483,647 limit.
            modelBuilder.Entity(StringTable.Get(967566), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(StringTable.Get(1113919))
                        .ValueGeneratedOnAdd(), StringTable.Get(1114087));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(1113919)));

                // The int (store type key 1107031), bool (key 1107166) and DateTime (key 1105987)
                // are NOT NULL. The strings share key 1106978 and may be NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1112665)), StringTable.Get(1107031));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1106991)), StringTable.Get(1106978));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1107138)), StringTable.Get(1107166));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1107556)), StringTable.Get(1105987));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1109186)), StringTable.Get(1106978));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1108387)), StringTable.Get(1106978));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1108402)), StringTable.Get(1106978));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1108406)), StringTable.Get(1106978));

                b.HasKey(StringTable.Get(1113919));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1108081));
            });

            // Entity with a serial key, three strings and one DateTime, and no index beyond the
            // primary key.
            modelBuilder.Entity(StringTable.Get(967203), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1108955))
                        .ValueGeneratedOnAdd(), StringTable.Get(1054139));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1108955)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1052941)), StringTable.Get(1055076));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1055038)), StringTable.Get(1055380));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1050009)), StringTable.Get(1055076));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1050015)), StringTable.Get(1055076));

                b.HasKey(StringTable.Get(1108955));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1050396));
            });

            // Entity with a serial key and a mix of strings, DateTimes, bools and an int. No
            // relationship is declared from its side, but the third pass registers four
            // navigations on it.
            modelBuilder.Entity(StringTable.Get(969843), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1052353))
                        .ValueGeneratedOnAdd(), StringTable.Get(1050733));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1052353)));

                // Strings share store type key 1051191, the three DateTimes key 1060969, and the
                // two bools key 1061009. Only the strings may be NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1050625)), StringTable.Get(1051191));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1061994)), StringTable.Get(1051191));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1062504)), StringTable.Get(1060969));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1060981)), StringTable.Get(1051191));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1060922)), StringTable.Get(1061009));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1061737)), StringTable.Get(1061009));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1061513)), StringTable.Get(1051191));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1064210)), StringTable.Get(1051191));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1064382)), StringTable.Get(1060969));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1064710)), StringTable.Get(1060969));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1064902)), StringTable.Get(1051191));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1064850)), StringTable.Get(1050733));

                b.HasKey(StringTable.Get(1052353));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1064549));
            });

            // Entity with a serial key and one string. The third pass registers a navigation on
            // it.
            modelBuilder.Entity(StringTable.Get(969547), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1063473))
                        .ValueGeneratedOnAdd(), StringTable.Get(1063646));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1063473)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1057967)), StringTable.Get(1057765));

                b.HasKey(StringTable.Get(1063473));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1060074));
            });

            // Entity with a serial key, two strings and two ints, one of them indexed. The second
            // pass links it to a principal without a navigation on this side.
            modelBuilder.Entity(StringTable.Get(969534), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1060046))
                        .ValueGeneratedOnAdd(), StringTable.Get(1060051));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1060046)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1059320)), StringTable.Get(1059714));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1070677)), StringTable.Get(1059714));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1069568)), StringTable.Get(1060051));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1071617)), StringTable.Get(1060051));

                b.HasKey(StringTable.Get(1060046));

                // Non-unique index on the int from key 1069568, so several rows may carry the same
                // number.
                b.HasIndex(StringTable.Get(1069568));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1065802));
            });

            // Entity whose key is the pair of its two int properties. Nothing is generated, and
            // the second pass gives it two required cascading relationships.
            modelBuilder.Entity(StringTable.Get(969720), b =>
            {
                // Neither int is generated, so code must set both. They share store type key
                // 1067126 and are NOT NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1068640)), StringTable.Get(1067126));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1067086)), StringTable.Get(1067126));

                // Composite primary key: the pair must be unique, not each value. For example, (3,
                // 7) may appear once, while (3, 8) and (4, 7) are separate rows. Order matters for
                // the key's index, which sorts by the first property and then the second.
                b.HasKey(StringTable.Get(1068640), StringTable.Get(1067086));

                // Because the key's index leads with the first property, lookups by the second
                // property alone cannot use it efficiently. This separate index covers them.
                b.HasIndex(StringTable.Get(1067086));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1067093));
            });

            // Entity with a serial key, a string and two ints, one of them indexed. Its
            // relationship in the second pass has no navigation on this side.
            modelBuilder.Entity(StringTable.Get(980598), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1078565))
                        .ValueGeneratedOnAdd(), StringTable.Get(1079179));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1078565)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1079389)), StringTable.Get(1079354));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1079301)), StringTable.Get(1079179));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1079998)), StringTable.Get(1079179));

                b.HasKey(StringTable.Get(1078565));

                b.HasIndex(StringTable.Get(1079301));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1074913));
            });

            // Entity with a serial key, an indexed int and a string. It becomes a cascading
            // dependent in the second pass.
            modelBuilder.Entity(StringTable.Get(980492), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1076183))
                        .ValueGeneratedOnAdd(), StringTable.Get(1076130));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1076183)));

                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1152415)), StringTable.Get(1076130));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1152406)), StringTable.Get(1152110));

                b.HasKey(StringTable.Get(1076183));

                b.HasIndex(StringTable.Get(1152415));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1152577));
            });

            // Entity with a serial key, four strings and two DateTimes, and no index beyond the
            // primary key.
            modelBuilder.Entity(StringTable.Get(979056), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1151204))
                        .ValueGeneratedOnAdd(), StringTable.Get(1151230));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1151204)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1151896)), StringTable.Get(1151690));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1155025)), StringTable.Get(1151690));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1153545)), StringTable.Get(1148155));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1147674)), StringTable.Get(1148155));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1147861)), StringTable.Get(1151690));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1150477)), StringTable.Get(1151690));

                b.HasKey(StringTable.Get(1151204));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1150471));
            });

            // Large entity with a generated Guid key, bools, strings, ints, floats and an indexed
            // Guid. The second pass makes it a cascading dependent, and the third registers seven
            // navigations on it.
            modelBuilder.Entity(StringTable.Get(979132), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1149046))
                        .ValueGeneratedOnAdd(), StringTable.Get(1149717));

                // bools share store type key 1160328, strings key 1160716, and ints key 1160921.
                // None of the bools or ints may be NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1160662)), StringTable.Get(1160328));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1160320)), StringTable.Get(1160328));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1160765)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1160708)), StringTable.Get(1160921));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1160832)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1159581)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1159286)), StringTable.Get(1160328));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1159208)), StringTable.Get(1160328));
                // A bool with a database default of false and ValueGeneratedOnAdd. An insert
                // carrying false, the CLR default, omits the column so the database default
                // applies, while true is sent as is. Because the default is also false, a stored
                // row ends up false either way unless code sets true.
                RelationalPropertyBuilderExtensions.HasDefaultValue(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1162413))
                        .ValueGeneratedOnAdd(), StringTable.Get(1160328)), false);

                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1163161)), StringTable.Get(1160921));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1161506)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1161472)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1161704)), StringTable.Get(1160921));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1156418)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1156635)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1155222)), StringTable.Get(1160921));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1155963)), StringTable.Get(1160921));
                // Guid with the key's store type (key 1149717). It is the property the index at
                // the end of the block covers.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1155795)), StringTable.Get(1149717));
                // Single-precision floats sharing store type key 1159165. They hold roughly seven
                // significant digits, so a value such as 0.1f reads back as about 0.100000001, and
                // comparing them for exact equality is unreliable.
                RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.Get(1158248)), StringTable.Get(1159165));
                RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.Get(1159115)), StringTable.Get(1159165));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1157497)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.Get(1157415)), StringTable.Get(1159165));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1157318)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.Get(1158143)), StringTable.Get(1159165));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1168733)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1168890)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1167458)), StringTable.Get(1160921));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1170887)), StringTable.Get(1160716));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1170563)), StringTable.Get(1160921));

                b.HasKey(StringTable.Get(1149046));

                // Non-unique index on the Guid from key 1155795, the only index on this table
                // besides the primary key.
                b.HasIndex(StringTable.Get(1155795));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1170586));
            });

            // Entity with a serial key, two strings and an indexed Guid. It depends on a principal
            // through a required cascading relationship set up later.
            modelBuilder.Entity(StringTable.Get(979859), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1169778))
                        .ValueGeneratedOnAdd(), StringTable.Get(1169435));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1169778)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1170088)), StringTable.Get(1170104));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1170061)), StringTable.Get(1170104));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1164709)), StringTable.Get(1164317));

                b.HasKey(StringTable.Get(1169778));

                b.HasIndex(StringTable.Get(1164709));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1165178));
            });

            // Large entity with a generated Guid key, nullable and non-nullable dates and ints,
            // and a defaulted int. It has no index beyond the primary key, and the third pass
            // registers twelve navigations on it.
            modelBuilder.Entity(StringTable.Get(982507), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1163757))
                        .ValueGeneratedOnAdd(), StringTable.Get(1163685));

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.Get(1166679)), StringTable.Get(1166603));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1166976)), StringTable.Get(1167004));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1165693)), StringTable.Get(1165813));
                // The two int? properties share store type key 1165785 with the plain ints but
                // accept NULL. The DateTime? properties likewise allow NULL where the plain
                // DateTimes do not.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(1165760)), StringTable.Get(1165785));
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(1165378)), StringTable.Get(1165785));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1165919)), StringTable.Get(1165813));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(StringTable.Get(1177030)), StringTable.Get(1166603));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.Get(1176706)), StringTable.Get(1166603));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1177471)), StringTable.Get(1167004));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1177437)), StringTable.Get(1167004));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1176063)), StringTable.Get(1167004));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1175740)), StringTable.Get(1165785));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1177867)), StringTable.Get(1165785));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1177651)), StringTable.Get(1165813));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.Get(1177602)), StringTable.Get(1166603));
                // int with a database default of 0 and ValueGeneratedOnAdd. An insert carrying 0
                // leaves the column out and the database default fills it, while any other number,
                // say 5, is sent and stored as 5.
                RelationalPropertyBuilderExtensions.HasDefaultValue(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1178555))
                        .ValueGeneratedOnAdd(), StringTable.Get(1165785)), 0);

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(StringTable.Get(1178323)), StringTable.Get(1166603));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1173358)), StringTable.Get(1165785));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1173056)), StringTable.Get(1167004));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1173062)), StringTable.Get(1167004));

                b.HasKey(StringTable.Get(1163757));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1171836));
            });

            // Entity with a serial key, an indexed string and an indexed Guid. The second pass
            // gives it one optional and one required relationship, neither with a collection on
            // the principal.
            modelBuilder.Entity(StringTable.Get(982406), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1171610))
                        .ValueGeneratedOnAdd(), StringTable.Get(1171605));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1171610)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1172333)), StringTable.Get(1173977));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1119285)), StringTable.Get(1120235));

                b.HasKey(StringTable.Get(1171610));

                // Separate non-unique indexes on the string and on the Guid, so each can be
                // searched on its own. Neither stops duplicate values.
                b.HasIndex(StringTable.Get(1172333));

                b.HasIndex(StringTable.Get(1119285));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1119942));
            });

            // Entity with a serial key plus an alternate key over three other columns. It is the
            // dependent of two required cascading relationships that share one inverse collection
            // name.
            modelBuilder.Entity(StringTable.Get(982886), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1119910))
                        .ValueGeneratedOnAdd(), StringTable.Get(1118501));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1119910)));

                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1118525)), StringTable.Get(1118501));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1118473)), StringTable.Get(1118467));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1121612)), StringTable.Get(1122120));
                // IsRequired makes this string column NOT NULL, so saving an entity with this
                // property left null fails. It is also part of the alternate key below, and key
                // members can never be null.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1121911))
                        .IsRequired(), StringTable.Get(1121818));

                b.HasKey(StringTable.Get(1119910));

                // Alternate key over a Guid, the required string and an int: the three together
                // must be unique. A row with Guid g, string s and int 1 may sit beside g, s and 2,
                // but a second g, s and 1 is rejected. EF treats these values as a key, so once
                // saved they cannot be changed through the context.
                b.HasAlternateKey(StringTable.Get(1121612), StringTable.Get(1121911), StringTable.Get(1118525));

                // The alternate key's index leads with the Guid, so lookups by the string alone
                // need this index of their own.
                b.HasIndex(StringTable.Get(1121911));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1120481));
            });

            // Entity with a serial key, an indexed int and an indexed Guid. The second pass gives
            // it one Restrict and one Cascade relationship.
            modelBuilder.Entity(StringTable.Get(981762), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1120472))
                        .ValueGeneratedOnAdd(), StringTable.Get(1120444));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1120472)));

                // The int reuses the key's store type (key 1120444), and the Guid has its own (key
                // 1115507). Both are NOT NULL, and each gets its own index below.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1121165)), StringTable.Get(1120444));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1121183)), StringTable.Get(1115507));

                b.HasKey(StringTable.Get(1120472));

                b.HasIndex(StringTable.Get(1121165));

                b.HasIndex(StringTable.Get(1121183));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1115464));
            });

            // Entity with a serial key, three required strings, defaulted Guid and int columns,
            // and a five-column alternate key. It is the dependent of one required cascading
            // relationship.
            modelBuilder.Entity(StringTable.Get(981589), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1115143))
                        .ValueGeneratedOnAdd(), StringTable.Get(1117556));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1115143)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1117519)), StringTable.Get(1116172));
                // Required string, so the column is NOT NULL. It is one of the three required
                // strings that belong to the alternate key below.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1116176))
                        .IsRequired(), StringTable.Get(1116172));

                // Guid with a database default parsed from the string under key 1116377. An insert
                // carrying Guid.Empty leaves the column out, and the database default applies. The
                // string is parsed when the model is built, so a value not in Guid format would
                // throw FormatException there rather than at insert time.
                RelationalPropertyBuilderExtensions.HasDefaultValue(RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1116404))
                        .ValueGeneratedOnAdd(), StringTable.Get(1116356)), new Guid(StringTable.Get(1116377)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1116294))
                        .IsRequired(), StringTable.Get(1116172));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1116916))
                        .IsRequired(), StringTable.Get(1116172));

                // Plain NOT NULL int sharing the key's store type (key 1117556). Unlike the next
                // property, it has no database default, so 0 is written as 0.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1116878)), StringTable.Get(1117556));

                // Same pattern as the bool and int defaults elsewhere: 0 from code means the
                // database default, which is also 0, fills the column.
                RelationalPropertyBuilderExtensions.HasDefaultValue(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1116869))
                        .ValueGeneratedOnAdd(), StringTable.Get(1117556)), 0);

                // Non-generated Guid sharing store type key 1116356. It belongs to the alternate
                // key and is covered by the index at the end of the block.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1127536)), StringTable.Get(1116356));

                // This Guid's default uses the same string key (1116377) as the earlier defaulted
                // Guid, so both columns fall back to the same value when code leaves them at
                // Guid.Empty.
                RelationalPropertyBuilderExtensions.HasDefaultValue(RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1128388))
                        .ValueGeneratedOnAdd(), StringTable.Get(1116356)), new Guid(StringTable.Get(1116377)));

                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1127939)), StringTable.Get(1116356));

                b.HasKey(StringTable.Get(1115143));

                // Five-column alternate key made of the three required strings and two of the
                // Guids. Only the full combination must be unique, and since all five are
                // non-nullable, every row supplies a value for each. Saved values of these
                // properties cannot be changed through EF, because they form a key.
                b.HasAlternateKey(StringTable.Get(1116176), StringTable.Get(1127536), StringTable.Get(1116404), StringTable.Get(1116294), StringTable.Get(1116916));

                // Index on the Guid from key 1127536 on its own. The alternate key's index starts
                // with a string, so this one serves lookups by that Guid alone.
                b.HasIndex(StringTable.Get(1127536));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1128185));
            });

            // Entity with a non-generated Guid key, strings and bools. In the second pass it takes
            // part in a required one-to-one relationship with cascade delete.
            modelBuilder.Entity(StringTable.Get(976604), b =>
            {
                // Unlike the Guid keys above, this one is not marked generated on add, so EF does
                // not create it. The inserting code must set it, and two rows both left at
                // Guid.Empty collide on the primary key.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1130462)), StringTable.Get(1130031));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1128495)), StringTable.Get(1129301));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1129441)), StringTable.Get(1129301));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1129076)), StringTable.Get(1129301));
                // The three bools share store type key 1122782 and are NOT NULL. The four strings
                // share key 1129301 and may be NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1123670)), StringTable.Get(1122782));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1122732)), StringTable.Get(1122782));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1122701)), StringTable.Get(1122782));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1123094)), StringTable.Get(1129301));

                b.HasKey(StringTable.Get(1130462));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1125652));
            });

            // Entity with a non-generated Guid key and many bool flags, strings, ints and a
            // nullable interval. It takes part in a required one-to-one relationship declared in
            // the second pass.
            modelBuilder.Entity(StringTable.Get(975083), b =>
            {
                // Guid key without value generation, so code supplies it, as for the entity above.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1125833)), StringTable.Get(1125825));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1126184)), StringTable.Get(1126134));
                // bool properties in this block all share store type key 1135915 and are NOT NULL.
                // String properties share key 1131870 and may be NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1124462)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1135124)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1138034)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1138443)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1137320)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1131872)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1131862)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1130968)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1131303)), StringTable.Get(1131870));
                // The int? shares store type key 1126134 with the two plain ints but allows NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.Get(1131266)), StringTable.Get(1126134));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1131491)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1134060)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1133648)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1133623)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1134375)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1132703)), StringTable.Get(1131870));
                // Nullable TimeSpan with its own store type (key 1133316). It stays NULL until
                // code assigns a duration.
                RelationalPropertyBuilderExtensions.HasColumnType<TimeSpan?>(b.Property<TimeSpan?>(StringTable.Get(1133427)), StringTable.Get(1133316));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1143649)), StringTable.Get(1126134));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1143622)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1143362)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1146304)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1146258)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1145879)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1146009)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1146748)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1146706)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1145834)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1145558)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1139735)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1140658)), StringTable.Get(1135915));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1140263)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1139106)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1139389)), StringTable.Get(1131870));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1139330)), StringTable.Get(1131870));

                b.HasKey(StringTable.Get(1125833));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1142767));
            });

            // Entity with a non-generated Guid key, bools, strings, ints and a long. It takes part
            // in a required one-to-one relationship declared in the second pass.
            modelBuilder.Entity(StringTable.Get(975839), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1141086)), StringTable.Get(1141049));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1140738)), StringTable.Get(1141749));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1141709)), StringTable.Get(1217553));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1217789)), StringTable.Get(1218213));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1218237)), StringTable.Get(1141749));
                // The long property has its own store type (key 1219231) and is NOT NULL. It is a
                // plain column here, not a key.
                RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(StringTable.Get(1217282)), StringTable.Get(1219231));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1213764)), StringTable.Get(1217553));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1214205)), StringTable.Get(1217553));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1212918)), StringTable.Get(1218213));

                b.HasKey(StringTable.Get(1141086));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1212811));
            });

            // Entity with a serial key, a string, and a Guid guarded by a unique index. In the
            // second pass it takes part in a required one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(975444), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1212536))
                        .ValueGeneratedOnAdd(), StringTable.Get(1213288));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1212536)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1213373)), StringTable.Get(1213333));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1213037)), StringTable.Get(1215928));

                b.HasKey(StringTable.Get(1212536));

                // Unique index on the Guid: at most one row per value, so inserting a second row
                // with a Guid already present fails. The plain indexes elsewhere only speed
                // lookups and do not block duplicates.
                b.HasIndex(StringTable.Get(1213037)).IsUnique();

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1216201));
            });

            // Entity with a serial key, an int, an indexed Guid and a string. It is a cascading
            // dependent in the second pass.
            modelBuilder.Entity(StringTable.Get(975566), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1215377))
                        .ValueGeneratedOnAdd(), StringTable.Get(1215057));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1215377)));

                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1215017)), StringTable.Get(1215057));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1225140)), StringTable.Get(1225719));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1225679)), StringTable.Get(1228168));

                b.HasKey(StringTable.Get(1215377));

                b.HasIndex(StringTable.Get(1225140));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1226934));
            });

            // Entity with a serial key, two nullable DateTimes and an indexed Guid. It is a
            // cascading dependent in the second pass.
            modelBuilder.Entity(StringTable.Get(975542), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1227649))
                        .ValueGeneratedOnAdd(), StringTable.Get(1222138));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1227649)));

                // Both DateTime? properties share store type key 1222415 and are NULL until set,
                // so code can tell an unset moment from DateTime.MinValue.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<System.DateTime?>(StringTable.Get(1222046)), StringTable.Get(1222415));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1222630)), StringTable.Get(1222344));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<System.DateTime?>(StringTable.Get(1220990)), StringTable.Get(1222415));

                b.HasKey(StringTable.Get(1227649));

                b.HasIndex(StringTable.Get(1222630));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1220806));
            });

            // Entity with a serial key, an indexed int, a bool and a string. It is a cascading
            // dependent, and the third pass registers two navigations on it.
            modelBuilder.Entity(StringTable.Get(922963), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1221314))
                        .ValueGeneratedOnAdd(), StringTable.Get(1224139));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1221314)));

                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1223883)), StringTable.Get(1224139));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1222962)), StringTable.Get(1222895));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1223186)), StringTable.Get(1223422));

                b.HasKey(StringTable.Get(1221314));

                b.HasIndex(StringTable.Get(1223883));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1223297));
            });

            // Entity with a generated Guid key, two DateTimes, several strings and Guids, and an
            // int. One Guid is indexed, and the second pass links it to a principal that has no
            // collection back.
            modelBuilder.Entity(StringTable.Get(922156), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1234278))
                        .ValueGeneratedOnAdd(), StringTable.Get(1234255));

                // DateTimes share store type key 1234311, strings key 1236460, and Guids the key's
                // store type 1234255.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1234244)), StringTable.Get(1234311));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1233734)), StringTable.Get(1236460));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1236441)), StringTable.Get(1236460));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1235990)), StringTable.Get(1234255));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1236576)), StringTable.Get(1234255));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1235291)), StringTable.Get(1236460));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1235713)), StringTable.Get(1236460));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1235495)), StringTable.Get(1236460));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1230041)), StringTable.Get(1236460));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1230344)), StringTable.Get(1236460));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1229658)), StringTable.Get(1234311));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1231932)), StringTable.Get(1234255));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1232499)), StringTable.Get(1232469));

                b.HasKey(StringTable.Get(1234278));

                b.HasIndex(StringTable.Get(1235990));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1231461));
            });

            // Large entity with a serial key, strings, ints, DateTimes, a bool, a Guid and a
            // double. It is a cascading dependent, and the third pass registers four navigations
            // on it.
            modelBuilder.Entity(StringTable.Get(922341), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1231439)).ValueGeneratedOnAdd(),
                    StringTable.Get(1242633));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1231439)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1241386)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1241713)), StringTable.Get(1242633));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1243484)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1244094)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1243746)), StringTable.Get(1238802));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1237560)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1237731)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1240463)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1241047)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1241006)), StringTable.Get(1185035));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1185263)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1184859)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1184078)), StringTable.Get(1184050));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1184596)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1187706)), StringTable.Get(1242633));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1186286)), StringTable.Get(1241966));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1186780)), StringTable.Get(1238802));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1186745)), StringTable.Get(1238802));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1180632)), StringTable.Get(1238802));
                // Double-precision value with its own store type (key 1182858). It is NOT NULL, so
                // an unset value is stored as 0.
                RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.Get(1182989)), StringTable.Get(1182858));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1183309)), StringTable.Get(1241966));

                b.HasKey(StringTable.Get(1231439));

                // Non-unique index over the key property itself, declared separately from the
                // unique index the primary key constraint provides.
                b.HasIndex(StringTable.Get(1231439));

                // Index on the Guid from key 1184078, so rows can be filtered by it without a full
                // scan.
                b.HasIndex(StringTable.Get(1184078));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1181849));
            });

            // Entity with a serial key and an alternate key over a Guid and an int, each also
            // indexed alone. It depends on two principals through required cascading
            // relationships.
            modelBuilder.Entity(StringTable.Get(925354), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1182410))
                        .ValueGeneratedOnAdd(), StringTable.Get(1182402));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1182410)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1193583)), StringTable.Get(1193548));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1193560)), StringTable.Get(1193548));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1193556)), StringTable.Get(1193533));
                RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.Get(1192371)), StringTable.Get(1192330));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1192347)), StringTable.Get(1194226));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1194608)), StringTable.Get(1182402));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1194714)), StringTable.Get(1193548));

                b.HasKey(StringTable.Get(1182410));

                // Alternate key over the Guid and the int: the pair must be unique, so one Guid
                // may appear with ints 1 and 2 but not twice with 1. EF lets relationships target
                // this pair and refuses changes to it after saving.
                b.HasAlternateKey(StringTable.Get(1192347), StringTable.Get(1194608));

                // Separate indexes on each alternate-key member, so either can be searched alone.
                b.HasIndex(StringTable.Get(1192347));

                b.HasIndex(StringTable.Get(1194608));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1188924));
            });

            // Entity with a serial key and an alternate key over an int and a Guid. It depends on
            // two principals through required cascading relationships.
            modelBuilder.Entity(StringTable.Get(923973), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1189068))
                        .ValueGeneratedOnAdd(), StringTable.Get(1189410));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1189068)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1189425)), StringTable.Get(1189379));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1187912)), StringTable.Get(1189379));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1187908)), StringTable.Get(1191270));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1190281)), StringTable.Get(1201528));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1201654)), StringTable.Get(1189410));

                b.HasKey(StringTable.Get(1189068));

                // Alternate key ordered int first, then Guid, and the pair must be unique. Because
                // its index leads with the int, the Guid gets its own index below for lookups by
                // that column alone.
                b.HasAlternateKey(StringTable.Get(1201654), StringTable.Get(1190281));

                b.HasIndex(StringTable.Get(1190281));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1201625));
            });

            // Entity with a serial key, a DateTime, a string, a Guid and an int, the last two
            // indexed. One of its two required relationships has no collection on the principal.
            modelBuilder.Entity(StringTable.Get(923922), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1201540))
                        .ValueGeneratedOnAdd(), StringTable.Get(1201967));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1201540)));

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1201929)), StringTable.Get(1200405));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1200382)), StringTable.Get(1203668));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1203359)), StringTable.Get(1202493));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1203025)), StringTable.Get(1201967));

                b.HasKey(StringTable.Get(1201540));

                b.HasIndex(StringTable.Get(1203359));

                b.HasIndex(StringTable.Get(1203025));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1202982));
            });

            // Entity with a serial key, three Guids, a DateTime and an int. Two of the Guids and
            // the int are indexed, and the second pass gives it three required cascading
            // relationships.
            modelBuilder.Entity(StringTable.Get(924180), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1197496))
                        .ValueGeneratedOnAdd(), StringTable.Get(1197155));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1197496)));

                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1197227)), StringTable.Get(1196529));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1196491)), StringTable.Get(1196487));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1196435)), StringTable.Get(1196529));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1196963)), StringTable.Get(1196529));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1196726)), StringTable.Get(1197155));

                b.HasKey(StringTable.Get(1197496));

                b.HasIndex(StringTable.Get(1196435));

                b.HasIndex(StringTable.Get(1196963));

                b.HasIndex(StringTable.Get(1196726));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1196675));
            });

            // Entity with a generated Guid key, two ints, a Guid and a bool. It combines a
            // single-column index with a unique two-column index and depends on two principals in
            // the second pass.
            modelBuilder.Entity(StringTable.Get(918636), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1199498))
                        .ValueGeneratedOnAdd(), StringTable.Get(1199217));

                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1199281)), StringTable.Get(1199242));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1200022)), StringTable.Get(1199217));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1199713)), StringTable.Get(1199730));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1198449)), StringTable.Get(1199242));

                b.HasKey(StringTable.Get(1199498));

                b.HasIndex(StringTable.Get(1198449));

                // Unique index over the Guid from key 1200022 and the int from key 1198449: each
                // pair may appear once. Guid g with 5 and g with 6 are both allowed, but a second
                // g with 5 fails. The separate index above covers the int on its own.
                b.HasIndex(StringTable.Get(1200022), StringTable.Get(1198449)).IsUnique();

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1198346));
            });

            // Entity with a serial key and strings, DateTimes, bools and an int, with no index
            // beyond the primary key.
            modelBuilder.Entity(StringTable.Get(918201), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1198654))
                        .ValueGeneratedOnAdd(), StringTable.Get(1209583));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1198654)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1210273)), StringTable.Get(1210076));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1210065)), StringTable.Get(1210076));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1210016)), StringTable.Get(1209996));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1208440)), StringTable.Get(1209996));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1208941)), StringTable.Get(1210076));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1208982)), StringTable.Get(1211767));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1211728)), StringTable.Get(1211767));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1211680)), StringTable.Get(1211767));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1211887)), StringTable.Get(1210076));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1211402)), StringTable.Get(1210076));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1212398)), StringTable.Get(1209583));

                b.HasKey(StringTable.Get(1198654));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1210842));
            });

            // Entity with a serial key, two nullable doubles, an indexed Guid and a string. It is
            // a cascading dependent in the second pass.
            modelBuilder.Entity(StringTable.Get(920931), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1210788))
                        .ValueGeneratedOnAdd(), StringTable.Get(1210516));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1210788)));

                // double? properties share store type key 1205356 and may be NULL, so an absent
                // value is distinct from 0.
                RelationalPropertyBuilderExtensions.HasColumnType<double?>(b.Property<double?>(StringTable.Get(1205755)), StringTable.Get(1205356));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1205365)), StringTable.Get(1205332));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1206221)), StringTable.Get(1205895));
                RelationalPropertyBuilderExtensions.HasColumnType<double?>(b.Property<double?>(StringTable.Get(1204287)), StringTable.Get(1205356));

                b.HasKey(StringTable.Get(1210788));

                b.HasIndex(StringTable.Get(1205365));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1204277));
            });

            // Entity with a serial key, two DateTimes, a bool and two strings, one of them
            // indexed. Its single relationship in the second pass is optional.
            modelBuilder.Entity(StringTable.Get(921055), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1207529))
                        .ValueGeneratedOnAdd(), StringTable.Get(1207545));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1207529)));

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1207931)), StringTable.Get(1282454));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1285560)), StringTable.Get(1282454));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1285517)), StringTable.Get(1285508));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1285532)), StringTable.Get(1285521));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1285526)), StringTable.Get(1285521));

                b.HasKey(StringTable.Get(1207529));

                b.HasIndex(StringTable.Get(1285526));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1285229));
            });

            // Root of an inheritance hierarchy kept in one table. It has a string key, a
            // concurrency token, a length-capped required discriminator, and two 256-capped
            // strings, one of them under a named unique index.
            modelBuilder.Entity(StringTable.Get(920975), b =>
            {
                // String key with no value generation, so the inserting code supplies it.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1285922)), StringTable.Get(1285083));
                // Concurrency token: EF checks the originally read value in the WHERE clause of
                // updates and deletes, so a row changed by another writer in between makes
                // SaveChanges throw DbUpdateConcurrencyException.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1278988))
                        .IsConcurrencyToken(), StringTable.Get(1285083));

                // Required string capped at 21 characters with store type key 1278844.
                // HasDiscriminator below names this same property, so every row carries its entity
                // type's marker here, and the column can never be NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1279210))
                        .IsRequired()
                        .HasMaxLength(21), StringTable.Get(1278844));

                // Two strings capped at 256 characters with store type key 1281050. The second is
                // the one the unique index below covers.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1281474)).HasMaxLength(256),
                    StringTable.Get(1281050));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1282019)).HasMaxLength(256),
                    StringTable.Get(1281050));

                b.HasKey(StringTable.Get(1285922));

                // Unique index with an explicit database name: two rows cannot share a non-NULL
                // value in that column, so an insert or update reusing one fails. Rows that leave
                // it NULL do not conflict.
                RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(StringTable.Get(1282019)).IsUnique(), StringTable.Get(1280485));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1280077));

                // Declares the discriminator property and the value stored for rows of this root
                // type (key 1280594). EF writes that value on insert and filters by it when
                // querying a specific type in the hierarchy.
                b.HasDiscriminator<string>(StringTable.Get(1279210)).HasValue(StringTable.Get(1280594));
                // Selects table-per-hierarchy mapping, so types derived from this one store their
                // rows in this same table, told apart only by the discriminator.
                RelationalEntityTypeBuilderExtensions.UseTphMappingStrategy(b);
            });

            // Entity with a serial key, two optional strings, and one required, indexed string.
            // Its relationship in the second pass has no navigation at either end.
            modelBuilder.Entity(StringTable.Get(920492), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1291514))
                        .ValueGeneratedOnAdd(), StringTable.Get(1292238));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1291514)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1292251)), StringTable.Get(1292016));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1292021)), StringTable.Get(1292016));
                // Required string, so the column is NOT NULL. It is the column the index below
                // covers.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1290522))
                        .IsRequired(), StringTable.Get(1292016));

                b.HasKey(StringTable.Get(1291514));

                b.HasIndex(StringTable.Get(1290522));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1290468));
            });

            // Same shape as the entity above: a serial key, two optional strings and a required
            // indexed string, with a navigation-less relationship configured later.
            modelBuilder.Entity(StringTable.Get(920187), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1291039))
                        .ValueGeneratedOnAdd(), StringTable.Get(1291263));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1291039)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1290804)), StringTable.Get(1293605));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1294185)), StringTable.Get(1293605));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1294098))
                        .IsRequired(), StringTable.Get(1293605));

                b.HasKey(StringTable.Get(1291039));

                b.HasIndex(StringTable.Get(1294098));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1294259));
            });

            // Entity keyed by two strings together, plus an optional string and a required indexed
            // one. Nothing here is generated, so code supplies both key parts.
            modelBuilder.Entity(StringTable.Get(920099), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1287477)), StringTable.Get(1287444));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1287657)), StringTable.Get(1287444));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1287653)), StringTable.Get(1287444));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1287226))
                        .IsRequired(), StringTable.Get(1287444));

                // Composite string key: each pair is unique. For example, the pair ("x", "y") may
                // appear once, while ("x", "z") is a separate row. Key parts are non-nullable even
                // without IsRequired.
                b.HasKey(StringTable.Get(1287477), StringTable.Get(1287657));

                b.HasIndex(StringTable.Get(1287226));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1287217));
            });

            // Entity made only of a two-string composite key, with the second part also indexed
            // alone. The second pass links it to two principals without navigations.
            modelBuilder.Entity(StringTable.Get(931192), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1287170)), StringTable.Get(1287189));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1287402)), StringTable.Get(1287189));

                b.HasKey(StringTable.Get(1287170), StringTable.Get(1287402));

                // The key's index leads with the first string, so this index serves lookups by the
                // second string alone.
                b.HasIndex(StringTable.Get(1287402));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1287910));
            });

            // Entity with four strings, three of which form the composite key. The fourth is an
            // ordinary optional column.
            modelBuilder.Entity(StringTable.Get(931075), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1287898)), StringTable.Get(1287809));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1287814)), StringTable.Get(1287809));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1286558)), StringTable.Get(1287809));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1286547)), StringTable.Get(1287809));

                // Three-part key: only the combination of the three strings must be unique, and
                // each part is required because it belongs to the key.
                b.HasKey(StringTable.Get(1287898), StringTable.Get(1287814), StringTable.Get(1286558));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1286876));
            });

            // Entity with a generated Guid key, another indexed Guid, an int and a third Guid. It
            // depends on a principal that has no collection back.
            modelBuilder.Entity(StringTable.Get(931355), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1289726))
                        .ValueGeneratedOnAdd(), StringTable.Get(1289461));

                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1289408)), StringTable.Get(1289461));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1289428)), StringTable.Get(1289389));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1289381)), StringTable.Get(1289461));

                b.HasKey(StringTable.Get(1289726));

                b.HasIndex(StringTable.Get(1289408));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1289356));
            });

            // Entity with a generated Guid key, strings, ints, bools, two DateTimes, and an
            // indexed nullable Guid. Its single relationship in the second pass is optional.
            modelBuilder.Entity(StringTable.Get(931527), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1290148))
                        .ValueGeneratedOnAdd(), StringTable.Get(1289815));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1288269)), StringTable.Get(1288346));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1288844)), StringTable.Get(1288346));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1299682)), StringTable.Get(1300288));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1300369)), StringTable.Get(1300288));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1300053)), StringTable.Get(1300007));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1299999)), StringTable.Get(1299033));
                // Nullable Guid sharing the key's store type (key 1289815). It may be NULL, and
                // the index below covers it.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid?>(b.Property<System.Guid?>(StringTable.Get(1298981)), StringTable.Get(1289815));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1298956)), StringTable.Get(1299033));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1302013)), StringTable.Get(1300007));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1301712)), StringTable.Get(1288346));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1302458)), StringTable.Get(1300007));

                b.HasKey(StringTable.Get(1290148));

                b.HasIndex(StringTable.Get(1298981));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1302114));
            });

            // Entity with a generated Guid key and two optional strings, with no index beyond the
            // primary key.
            modelBuilder.Entity(StringTable.Get(930606), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1302079))
                        .ValueGeneratedOnAdd(), StringTable.Get(1300988));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1295535)), StringTable.Get(1294612));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1294735)), StringTable.Get(1294612));

                b.HasKey(StringTable.Get(1302079));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1295218));
            });

            // Entity with a serial key, two strings and a bool, with no index beyond the primary
            // key.
            modelBuilder.Entity(StringTable.Get(933222), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1294969))
                        .ValueGeneratedOnAdd(), StringTable.Get(1297803));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1294969)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1297809)), StringTable.Get(1298240));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1298003)), StringTable.Get(1296589));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1297188)), StringTable.Get(1298240));

                b.HasKey(StringTable.Get(1294969));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1308135));
            });

            // Entity with a serial key, an indexed string and an indexed int. The second pass
            // gives it one optional and one required relationship, neither with a collection on
            // the principal.
            modelBuilder.Entity(StringTable.Get(933140), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1308100))
                        .ValueGeneratedOnAdd(), StringTable.Get(1307896));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1308100)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1307888)), StringTable.Get(1308590));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1306862)), StringTable.Get(1307896));

                b.HasKey(StringTable.Get(1308100));

                b.HasIndex(StringTable.Get(1307888));

                b.HasIndex(StringTable.Get(1306862));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1307410));
            });

            // Entity with a generated Guid key, a bool, two DateTimes, an indexed Guid and a
            // string. It is a cascading dependent in the second pass.
            modelBuilder.Entity(StringTable.Get(933343), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1307222))
                        .ValueGeneratedOnAdd(), StringTable.Get(1309772));

                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1308851)), StringTable.Get(1309548));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1309554)), StringTable.Get(1309519));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1309483)), StringTable.Get(1309519));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1309478)), StringTable.Get(1309772));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1303917)), StringTable.Get(1303905));

                b.HasKey(StringTable.Get(1307222));

                b.HasIndex(StringTable.Get(1309478));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1303910));
            });

            // Entity with a serial key, an int, an indexed string and an indexed Guid. The second
            // pass gives it one optional and one required relationship.
            modelBuilder.Entity(StringTable.Get(933250), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1303574))
                        .ValueGeneratedOnAdd(), StringTable.Get(1306482));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1303574)));

                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1306442)), StringTable.Get(1306482));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1306210)), StringTable.Get(1304951));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1304760)), StringTable.Get(1250650));

                b.HasKey(StringTable.Get(1303574));

                b.HasIndex(StringTable.Get(1306210));

                b.HasIndex(StringTable.Get(1304760));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1249677));
            });

            // Entity with a generated Guid key, four ints sharing one store type, an indexed Guid
            // and a bool. It depends on a principal with no collection back.
            modelBuilder.Entity(StringTable.Get(932105), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1249383))
                        .ValueGeneratedOnAdd(), StringTable.Get(1249415));

                // The four ints share store type key 1250145 and are NOT NULL, so each holds 0
                // when unset.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1249436)), StringTable.Get(1250145));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1250165)), StringTable.Get(1250145));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1250210)), StringTable.Get(1250145));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1252609)), StringTable.Get(1250145));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<System.Guid>(StringTable.Get(1252632)), StringTable.Get(1249415));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1252846)), StringTable.Get(1253337));

                b.HasKey(StringTable.Get(1249383));

                b.HasIndex(StringTable.Get(1252632));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1246492));
            });

            // Entity with a serial key, a string and an indexed int. It depends on a principal
            // with no collection back.
            modelBuilder.Entity(StringTable.Get(932297), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1247027))
                        .ValueGeneratedOnAdd(), StringTable.Get(1245266));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1247027)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1246106)), StringTable.Get(1245801));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1248581)), StringTable.Get(1245266));

                b.HasKey(StringTable.Get(1247027));

                b.HasIndex(StringTable.Get(1248581));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1248594));
            });

            // Entity with a serial key, two strings, a DateTime, a double and two ints, one of
            // them indexed. It depends on a principal with no collection back.
            modelBuilder.Entity(StringTable.Get(926940), b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1248280))
                        .ValueGeneratedOnAdd(), StringTable.Get(1249062));

                NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1248280)));

                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1249022)), StringTable.Get(1248221));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<System.DateTime>(StringTable.Get(1247895)), StringTable.Get(1258790));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1259387)), StringTable.Get(1248221));
                RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.Get(1259216)), StringTable.Get(1260839));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1260971)), StringTable.Get(1249062));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.Get(1259562)), StringTable.Get(1249062));

                b.HasKey(StringTable.Get(1248280));

                b.HasIndex(StringTable.Get(1260971));

                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.Get(1260535));
            });

            // Derived entity: HasBaseType ties it to the base type named by key 1254873, so it
            // inherits that type's key and table mapping and adds two columns of its own. It
            // declares no key or table because those come from the base.
            modelBuilder.Entity(StringTable.Get(929007), b =>
            {
                b.HasBaseType(StringTable.Get(1254873));

                // These two properties exist only on the derived type. If the hierarchy shares one
                // table, rows of other types hold NULL in these columns, so EF makes the columns
                // nullable in the database even for the bool.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.Get(1254498)), StringTable.Get(1254526));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.Get(1254989)), StringTable.Get(1254927));

                // HasDiscriminator with no argument reuses the hierarchy's discriminator property.
                // HasValue sets the marker (key 1253472) that EF writes for rows of this derived
                // type and filters on when querying it.
                b.HasDiscriminator().HasValue(StringTable.Get(1253472));
            });

            // Second pass: Entity reopens builders by the same keys used above, and EF merges the
            // new configuration into them. Relationships are declared here, so every principal and
            // dependent type already exists when HasOne names it.
            modelBuilder.Entity(StringTable.Get(960545), b =>
            {
                // Required many-to-one relationship: HasOne names the principal type and this
                // side's navigation, WithMany the collection on the principal, and HasForeignKey
                // the property here. Cascade makes deleting a principal remove its rows here too.
                // IsRequired makes the foreign key NOT NULL, so no row can exist without a
                // principal.
                b.HasOne(StringTable.Get(1253904), StringTable.Get(1256745)).WithMany(StringTable.Get(1257286)).HasForeignKey(StringTable.Get(1255533)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                // Registers the reference navigation set up just above. The name must match a
                // navigation that exists in the model, or building the model fails.
                b.Navigation(StringTable.Get(1256745));
            });

            modelBuilder.Entity(StringTable.Get(960765), b =>
            {
                // Same required, cascading many-to-one shape for the serial-keyed entity. Deleting
                // one principal with, say, four dependents removes all four rows here.
                b.HasOne(StringTable.Get(1256229), StringTable.Get(1267001)).WithMany(StringTable.Get(1266955)).HasForeignKey(StringTable.Get(1267380)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1267001));
            });

            // Three optional relationships on the large string-keyed entity. Their principals are
            // named by keys 1265681, 1268413 and 1262073, and each names its collection with key
            // 1269168.
            modelBuilder.Entity(StringTable.Get(972200), b =>
            {
                // No OnDelete and no IsRequired, so the relationship is optional and the foreign
                // key may be NULL. Under EF's default for optional relationships, the database
                // takes no action on delete, and EF sets the key to NULL only on dependents it is
                // tracking.
                b.HasOne(StringTable.Get(1265681), StringTable.Get(1266236)).WithMany(StringTable.Get(1269168)).HasForeignKey(StringTable.Get(1269302));

                b.HasOne(StringTable.Get(1268413), StringTable.Get(1261852)).WithMany(StringTable.Get(1269168)).HasForeignKey(StringTable.Get(1262063));

                b.HasOne(StringTable.Get(1262073), StringTable.Get(1264810)).WithMany(StringTable.Get(1269168)).HasForeignKey(StringTable.Get(1273952));

                b.Navigation(StringTable.Get(1266236));

                b.Navigation(StringTable.Get(1261852));

                b.Navigation(StringTable.Get(1264810));
            });

            // Required cascade from the entity with an indexed int. Removing the principal removes
            // every row that refers to it.
            modelBuilder.Entity(StringTable.Get(971183), b =>
            {
                b.HasOne(StringTable.Get(1277903), StringTable.Get(1276335)).WithMany(StringTable.Get(1276747)).HasForeignKey(StringTable.Get(1276763)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1276335));
            });

            modelBuilder.Entity(StringTable.Get(973827), b =>
            {
                // WithMany with no argument means the principal has no collection back to these
                // rows. The relationship is navigable only from this side, though cascade delete
                // still applies.
                b.HasOne(StringTable.Get(1276817), StringTable.Get(1270880)).WithMany().HasForeignKey(StringTable.Get(1270907)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1270880));
            });

            modelBuilder.Entity(StringTable.Get(973616), b =>
            {
                // Required cascade for the Guid-keyed entity with an indexed Guid. The principal
                // exposes these rows through the collection named by key 1271801.
                b.HasOne(StringTable.Get(1270844), StringTable.Get(1271677)).WithMany(StringTable.Get(1271801)).HasForeignKey(StringTable.Get(1270374)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1271677));
            });

            modelBuilder.Entity(StringTable.Get(973697), b =>
            {
                // Same required cascade pattern. The three navigations registered for this entity
                // in the third pass use other keys than the one declared here.
                b.HasOne(StringTable.Get(1273288), StringTable.Get(1273278)).WithMany(StringTable.Get(1273229)).HasForeignKey(StringTable.Get(1273247)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1273278));
            });

            modelBuilder.Entity(StringTable.Get(969534), b =>
            {
                // HasOne with null as the navigation: this side has no reference property, only
                // the foreign key, while the principal still holds a collection of these rows.
                b.HasOne(StringTable.Get(1273714), null).WithMany(StringTable.Get(1273656)).HasForeignKey(StringTable.Get(1273654)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();
            });

            // The composite-keyed entity depends on two principals, each required and cascading,
            // so deleting either principal removes the rows that reference it.
            modelBuilder.Entity(StringTable.Get(969720), b =>
            {
                b.HasOne(StringTable.Get(1273613), StringTable.Get(1273840)).WithMany(StringTable.Get(1273805)).HasForeignKey(StringTable.Get(1272182)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.HasOne(StringTable.Get(1272133), StringTable.Get(1272112)).WithMany(StringTable.Get(1272026)).HasForeignKey(StringTable.Get(1271953)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1272112));

                b.Navigation(StringTable.Get(1273840));
            });

            modelBuilder.Entity(StringTable.Get(980598), b =>
            {
                // Another dependent side without a navigation. Rows here are reached from the
                // principal's collection or by the foreign key value.
                b.HasOne(StringTable.Get(1349159), null).WithMany(StringTable.Get(1347994)).HasForeignKey(StringTable.Get(1347991)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(980492), b =>
            {
                // Required cascade with a reference navigation on this side and a collection on
                // the principal. A dependent cannot be saved without a principal key.
                b.HasOne(StringTable.Get(1347705), StringTable.Get(1348548)).WithMany(StringTable.Get(1350688)).HasForeignKey(StringTable.Get(1351394)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1348548));
            });

            modelBuilder.Entity(StringTable.Get(979132), b =>
            {
                // The large Guid-keyed entity with float columns depends on a principal through
                // this required cascade. Its seven other navigations are registered in the third
                // pass.
                b.HasOne(StringTable.Get(1349909), StringTable.Get(1350595)).WithMany(StringTable.Get(1344654)).HasForeignKey(StringTable.Get(1344664)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1350595));
            });

            modelBuilder.Entity(StringTable.Get(979859), b =>
            {
                // Required cascade for the entity with two strings and an indexed Guid.
                b.HasOne(StringTable.Get(1345053), StringTable.Get(1343879)).WithMany(StringTable.Get(1343888)).HasForeignKey(StringTable.Get(1343611)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1343879));
            });

            modelBuilder.Entity(StringTable.Get(982406), b =>
            {
                // Optional relationship with no collection on the principal. The foreign key may
                // be NULL, and with no OnDelete, EF's default for optional relationships applies.
                b.HasOne(StringTable.Get(1344503), StringTable.Get(1344445)).WithMany().HasForeignKey(StringTable.Get(1347397));

                // Required cascade on the same entity: deleting this principal removes the row
                // even if the optional reference above is still set.
                b.HasOne(StringTable.Get(1347412), StringTable.Get(1347344)).WithMany().HasForeignKey(StringTable.Get(1347566)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1344445));

                b.Navigation(StringTable.Get(1347344));
            });

            modelBuilder.Entity(StringTable.Get(982886), b =>
            {
                // Two required cascades whose principals both name their collection with key
                // 1347486. Deleting either principal removes the dependent rows tied to it.
                b.HasOne(StringTable.Get(1347574), StringTable.Get(1347456)).WithMany(StringTable.Get(1347486)).HasForeignKey(StringTable.Get(1345825)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.HasOne(StringTable.Get(1345841), StringTable.Get(1346023)).WithMany(StringTable.Get(1347486)).HasForeignKey(StringTable.Get(1346044)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1347456));

                b.Navigation(StringTable.Get(1346023));
            });

            modelBuilder.Entity(StringTable.Get(981762), b =>
            {
                // Restrict: deleting a principal that still has rows here fails, so code must
                // delete or reassign those rows first. The next relationship cascades instead, so
                // the same row is removed when its other principal is deleted but blocks the
                // delete of this one.
                b.HasOne(StringTable.Get(1346035), StringTable.Get(1345686)).WithMany(StringTable.Get(1357278)).HasForeignKey(StringTable.Get(1357238)).OnDelete(
                    DeleteBehavior.Restrict).IsRequired();

                b.HasOne(StringTable.Get(1357185), StringTable.Get(1356882)).WithMany(StringTable.Get(1357278)).HasForeignKey(StringTable.Get(1356862)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1345686));

                b.Navigation(StringTable.Get(1356882));
            });

            modelBuilder.Entity(StringTable.Get(981589), b =>
            {
                // Required cascade for the entity with the five-column alternate key.
                b.HasOne(StringTable.Get(1357465), StringTable.Get(1356092)).WithMany(StringTable.Get(1359159)).HasForeignKey(StringTable.Get(1359131)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1356092));
            });

            // One-to-one relationships start here. WithOne names the navigation on the other end,
            // and HasForeignKey takes two arguments: the entity type that holds the foreign key,
            // then the property. The key column may therefore sit on either side.
            modelBuilder.Entity(StringTable.Get(976604), b =>
            {
                // Required one-to-one with cascade: each principal has at most one dependent, and
                // deleting the principal deletes that dependent too.
                b.HasOne(StringTable.Get(1359126), StringTable.Get(1358995)).WithOne(StringTable.Get(1359451)).HasForeignKey(StringTable.Get(1359415), StringTable.Get(1359567))
                    .OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1358995));
            });

            modelBuilder.Entity(StringTable.Get(975083), b =>
            {
                // Same required cascading one-to-one shape for the entity with many bool flags.
                // Key 1352993 names the type carrying the foreign key.
                b.HasOne(StringTable.Get(1359554), StringTable.Get(1358089)).WithOne(StringTable.Get(1358422)).HasForeignKey(StringTable.Get(1352993), StringTable.Get(1353610))
                    .OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1358089));
            });

            modelBuilder.Entity(StringTable.Get(975839), b =>
            {
                // Required cascading one-to-one for the entity with the long column. The foreign
                // key sits on the type named by key 1365965.
                b.HasOne(StringTable.Get(1352504), StringTable.Get(1352675)).WithOne(StringTable.Get(1354268)).HasForeignKey(StringTable.Get(1365965), StringTable.Get(1365649))
                    .OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1352675));
            });

            modelBuilder.Entity(StringTable.Get(975444), b =>
            {
                // Required cascading one-to-one for the entity with the unique Guid index. The
                // foreign key sits on the type named by key 1367075.
                b.HasOne(StringTable.Get(1364926), StringTable.Get(1367497)).WithOne(StringTable.Get(1367129)).HasForeignKey(StringTable.Get(1367075), StringTable.Get(1366768))
                    .OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1367497));
            });

            modelBuilder.Entity(StringTable.Get(975566), b =>
            {
                // Required cascade for the entity with the indexed Guid and int.
                b.HasOne(StringTable.Get(1361366), StringTable.Get(1360373)).WithMany(StringTable.Get(1360313)).HasForeignKey(StringTable.Get(1360018)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1360373));
            });

            modelBuilder.Entity(StringTable.Get(975542), b =>
            {
                // Required cascade for the entity with two nullable DateTimes.
                b.HasOne(StringTable.Get(1360761), StringTable.Get(1360664)).WithMany(StringTable.Get(1362981)).HasForeignKey(StringTable.Get(1362731)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1360664));
            });

            modelBuilder.Entity(StringTable.Get(922963), b =>
            {
                // Required cascade; this entity also gets two more navigations in the third pass.
                b.HasOne(StringTable.Get(1362672), StringTable.Get(1362570)).WithMany(StringTable.Get(1362562)).HasForeignKey(StringTable.Get(1373518)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1362570));
            });

            modelBuilder.Entity(StringTable.Get(922156), b =>
            {
                // Required cascade with no collection on the principal, so the principal cannot
                // enumerate these rows through a navigation.
                b.HasOne(StringTable.Get(1374107), StringTable.Get(1373768)).WithMany().HasForeignKey(StringTable.Get(1375131)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1373768));
            });

            modelBuilder.Entity(StringTable.Get(922341), b =>
            {
                // Required cascade for the large serial-keyed entity with the double column.
                b.HasOne(StringTable.Get(1374762), StringTable.Get(1369944)).WithMany(StringTable.Get(1369917)).HasForeignKey(StringTable.Get(1368080)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1369944));
            });

            modelBuilder.Entity(StringTable.Get(925354), b =>
            {
                // Two required cascades with the same inverse collection name (key 1368921). The
                // row is deleted if either principal is.
                b.HasOne(StringTable.Get(1368192), StringTable.Get(1368907)).WithMany(StringTable.Get(1368921)).HasForeignKey(StringTable.Get(1368765)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.HasOne(StringTable.Get(1371488), StringTable.Get(1371473)).WithMany(StringTable.Get(1368921)).HasForeignKey(StringTable.Get(1371619)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1368907));

                b.Navigation(StringTable.Get(1371473));
            });

            modelBuilder.Entity(StringTable.Get(923973), b =>
            {
                // Two required cascades with different inverse collection names, one on each
                // principal.
                b.HasOne(StringTable.Get(1371632), StringTable.Get(1371271)).WithMany(StringTable.Get(1372028)).HasForeignKey(StringTable.Get(1316020)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.HasOne(StringTable.Get(1315975), StringTable.Get(1315279)).WithMany(StringTable.Get(1315049)).HasForeignKey(StringTable.Get(1318646)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1371271));

                b.Navigation(StringTable.Get(1315279));
            });

            modelBuilder.Entity(StringTable.Get(923922), b =>
            {
                // The first relationship has no collection on its principal, and the second has
                // one. Both cascade.
                b.HasOne(StringTable.Get(1317683), StringTable.Get(1317875)).WithMany().HasForeignKey(StringTable.Get(1312196)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.HasOne(StringTable.Get(1311847), StringTable.Get(1312303)).WithMany(StringTable.Get(1310748)).HasForeignKey(StringTable.Get(1311399)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1317875));

                b.Navigation(StringTable.Get(1312303));
            });

            modelBuilder.Entity(StringTable.Get(924180), b =>
            {
                // Three required cascades sharing one inverse collection name (key 1313069).
                // Deleting any one of the three principals removes the rows that reference it.
                b.HasOne(StringTable.Get(1311412), StringTable.Get(1314668)).WithMany(StringTable.Get(1313069)).HasForeignKey(StringTable.Get(1313077)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.HasOne(StringTable.Get(1313550), StringTable.Get(1324382)).WithMany(StringTable.Get(1313069)).HasForeignKey(StringTable.Get(1324288)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.HasOne(StringTable.Get(1327090), StringTable.Get(1326786)).WithMany(StringTable.Get(1313069)).HasForeignKey(StringTable.Get(1325414)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1314668));

                b.Navigation(StringTable.Get(1324382));

                b.Navigation(StringTable.Get(1326786));
            });

            modelBuilder.Entity(StringTable.Get(918636), b =>
            {
                // Two required cascades sharing the inverse collection name from key 1325883. Each
                // principal's deletion removes the rows pointing at it.
                b.HasOne(StringTable.Get(1325947), StringTable.Get(1325858)).WithMany(StringTable.Get(1325883)).HasForeignKey(StringTable.Get(1319937)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.HasOne(StringTable.Get(1319958), StringTable.Get(1320156)).WithMany(StringTable.Get(1325883)).HasForeignKey(StringTable.Get(1320772)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1325858));

                b.Navigation(StringTable.Get(1320156));
            });

            modelBuilder.Entity(StringTable.Get(920931), b =>
            {
                // Required cascade for the entity with nullable doubles.
                b.HasOne(StringTable.Get(1319284), StringTable.Get(1322082)).WithMany(StringTable.Get(1322759)).HasForeignKey(StringTable.Get(1321426)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1322082));
            });

            modelBuilder.Entity(StringTable.Get(921055), b =>
            {
                // Optional relationship with no OnDelete. The foreign key may be NULL, and EF's
                // default for optional relationships applies on delete.
                b.HasOne(StringTable.Get(1332993), StringTable.Get(1333151)).WithMany().HasForeignKey(StringTable.Get(1333807));

                b.Navigation(StringTable.Get(1333151));
            });

            modelBuilder.Entity(StringTable.Get(920492), b =>
            {
                // Neither end has a navigation: HasOne passes null and WithMany no collection
                // name. The link exists only as the foreign key and its required, cascading
                // constraint.
                b.HasOne(StringTable.Get(1329021), null).WithMany().HasForeignKey(StringTable.Get(1328943)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(920187), b =>
            {
                // Same navigation-less, required, cascading link for the entity that shares the
                // previous one's shape.
                b.HasOne(StringTable.Get(1328953), null).WithMany().HasForeignKey(StringTable.Get(1329151)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(920099), b =>
            {
                // Navigation-less required cascade for the entity with the two-string key and the
                // indexed required string.
                b.HasOne(StringTable.Get(1329142), null).WithMany().HasForeignKey(StringTable.Get(1329338)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(931192), b =>
            {
                // Two navigation-less required cascades on the entity made only of a two-string
                // key, so deleting either principal removes the row.
                b.HasOne(StringTable.Get(1330047), null).WithMany().HasForeignKey(StringTable.Get(1329959)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.HasOne(StringTable.Get(1329974), null).WithMany().HasForeignKey(StringTable.Get(1329706)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(931075), b =>
            {
                // Navigation-less required cascade for the entity with the three-part key.
                b.HasOne(StringTable.Get(1329697), null).WithMany().HasForeignKey(StringTable.Get(1341393)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(StringTable.Get(931355), b =>
            {
                // Required cascade with a reference on this side and no collection on the
                // principal.
                b.HasOne(StringTable.Get(1339675), StringTable.Get(1339863)).WithMany().HasForeignKey(StringTable.Get(1339635)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1339863));
            });

            modelBuilder.Entity(StringTable.Get(931527), b =>
            {
                // Optional relationship with no OnDelete. EF's default for optional relationships
                // applies when the principal is deleted.
                b.HasOne(StringTable.Get(1342576), StringTable.Get(1342516)).WithMany().HasForeignKey(StringTable.Get(1342635));

                b.Navigation(StringTable.Get(1342516));
            });

            modelBuilder.Entity(StringTable.Get(933140), b =>
            {
                // One optional and one required cascading relationship, neither with a collection
                // on its principal.
                b.HasOne(StringTable.Get(1341613), StringTable.Get(1337051)).WithMany().HasForeignKey(StringTable.Get(1336995));

                b.HasOne(StringTable.Get(1335309), StringTable.Get(1335503)).WithMany().HasForeignKey(StringTable.Get(1338533)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1337051));

                b.Navigation(StringTable.Get(1335503));
            });

            modelBuilder.Entity(StringTable.Get(933343), b =>
            {
                // Required cascade whose principal exposes these rows through a collection.
                b.HasOne(StringTable.Get(1338499), StringTable.Get(1339219)).WithMany(StringTable.Get(1339018)).HasForeignKey(StringTable.Get(1338304)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1339219));
            });

            modelBuilder.Entity(StringTable.Get(933250), b =>
            {
                // Another pair of optional and required cascading relationships without
                // collections on the principals.
                b.HasOne(StringTable.Get(1337996), StringTable.Get(1414410)).WithMany().HasForeignKey(StringTable.Get(1413315));

                b.HasOne(StringTable.Get(1413333), StringTable.Get(1413273)).WithMany().HasForeignKey(StringTable.Get(1415443)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1414410));

                b.Navigation(StringTable.Get(1413273));
            });

            modelBuilder.Entity(StringTable.Get(932105), b =>
            {
                // Required cascade without a collection on the principal.
                b.HasOne(StringTable.Get(1415688), StringTable.Get(1410210)).WithMany().HasForeignKey(StringTable.Get(1409283)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1410210));
            });

            modelBuilder.Entity(StringTable.Get(932297), b =>
            {
                // Required cascade without a collection on the principal, for the entity with the
                // indexed int.
                b.HasOne(StringTable.Get(1412221), StringTable.Get(1412157)).WithMany().HasForeignKey(StringTable.Get(1412111)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1412157));
            });

            modelBuilder.Entity(StringTable.Get(926940), b =>
            {
                // Last relationship in the model: a required cascade without a collection on the
                // principal.
                b.HasOne(StringTable.Get(1412124), StringTable.Get(1412996)).WithMany().HasForeignKey(StringTable.Get(1412693)).OnDelete(
                    DeleteBehavior.Cascade).IsRequired();

                b.Navigation(StringTable.Get(1412996));
            });

            // Third pass: registers navigations left after the relationships above. Each name must
            // match a navigation that a relationship created, or building the model fails, and no
            // keys, columns or delete rules change here.
            modelBuilder.Entity(StringTable.Get(960545), b =>
            {
                b.Navigation(StringTable.Get(1411279));
            });

            modelBuilder.Entity(StringTable.Get(972200), b =>
            {
                b.Navigation(StringTable.Get(1412030));
            });

            modelBuilder.Entity(StringTable.Get(971236), b =>
            {
                b.Navigation(StringTable.Get(1422459));
            });

            modelBuilder.Entity(StringTable.Get(971183), b =>
            {
                b.Navigation(StringTable.Get(1422403));
            });

            modelBuilder.Entity(StringTable.Get(971713), b =>
            {
                // Two navigations on the small entity with one bool and one string.
                b.Navigation(StringTable.Get(1422425));

                b.Navigation(StringTable.Get(1422417));
            });

            modelBuilder.Entity(StringTable.Get(973697), b =>
            {
                // Three navigations on the Guid-keyed entity with the indexed Guid, in addition to
                // the reference declared in the second pass.
                b.Navigation(StringTable.Get(1421691));

                b.Navigation(StringTable.Get(1421818));

                b.Navigation(StringTable.Get(1421790));
            });

            modelBuilder.Entity(StringTable.Get(969843), b =>
            {
                // Four navigations on the serial-keyed entity that declares no relationship of its
                // own.
                b.Navigation(StringTable.Get(1421734));

                b.Navigation(StringTable.Get(1421499));

                b.Navigation(StringTable.Get(1421847));

                b.Navigation(StringTable.Get(1422065));
            });

            modelBuilder.Entity(StringTable.Get(969547), b =>
            {
                b.Navigation(StringTable.Get(1422029));
            });

            modelBuilder.Entity(StringTable.Get(979132), b =>
            {
                // Seven navigations on the large entity with float columns.
                b.Navigation(StringTable.Get(1422038));

                b.Navigation(StringTable.Get(1422003));

                b.Navigation(StringTable.Get(1424504));

                b.Navigation(StringTable.Get(1424502));

                b.Navigation(StringTable.Get(1418608));

                b.Navigation(StringTable.Get(1418562));

                b.Navigation(StringTable.Get(1418947));
            });

            modelBuilder.Entity(StringTable.Get(982507), b =>
            {
                // Twelve navigations on the entity with the defaulted int, more than on any other
                // type in this model.
                b.Navigation(StringTable.Get(1417612));

                b.Navigation(StringTable.Get(1417272));

                b.Navigation(StringTable.Get(1417377));

                b.Navigation(StringTable.Get(1417359));

                b.Navigation(StringTable.Get(1418148));

                b.Navigation(StringTable.Get(1420586));

                b.Navigation(StringTable.Get(1420556));

                b.Navigation(StringTable.Get(1420745));

                b.Navigation(StringTable.Get(1420763));

                b.Navigation(StringTable.Get(1420706));

                b.Navigation(StringTable.Get(1420735));

                b.Navigation(StringTable.Get(1421181));
            });

            modelBuilder.Entity(StringTable.Get(922963), b =>
            {
                // Two navigations on the entity with the indexed int, a bool and a string.
                b.Navigation(StringTable.Get(1421125));

                b.Navigation(StringTable.Get(1421102));
            });

            modelBuilder.Entity(StringTable.Get(922341), b =>
            {
                // Four navigations on the large serial-keyed entity with the double column.
                b.Navigation(StringTable.Get(1421092));

                b.Navigation(StringTable.Get(1421031));

                b.Navigation(StringTable.Get(1431331));

                b.Navigation(StringTable.Get(1429768));
            });

            modelBuilder.Entity(StringTable.Get(923922), b =>
            {
                // Final navigation registration. After this call the model described by
                // BuildTargetModel is complete.
                b.Navigation(StringTable.Get(1429779));
            });
        }
    }
}
#pragma warning restore CA1861
#pragma warning restore CA1814
