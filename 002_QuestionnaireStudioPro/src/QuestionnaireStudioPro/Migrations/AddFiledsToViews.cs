/*
 * Registers one EF Core migration for the application's DbContext and records the entity model
 * expected once it has run. The schema change itself is a raw SQL script read from disk: Up builds
 * a path under the process base directory, reads the whole file and passes its text to
 * MigrationBuilder.Sql, and Down is empty. BuildTargetModel works in two passes. The first
 * declares each entity type with its properties, keys, indexes and table. The second wires
 * relationships between types that the first pass has already declared. Every entity, property,
 * table and index name comes from StringTable.bcoh with an integer key, so no entity class is
 * referenced.
 */
using System;
using System.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to that context type, so EF applies it only
    /// through that context. The Migration attribute supplies the id that EF sorts migrations by.
    /// EF writes that id to its history table once Up succeeds, which keeps the migration from
    /// running a second time.
    /// </summary>
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20190315133552_AddFiledsToViews")]
    public class AddFiledsToViews : Migration
    {
        /// <summary>
        /// Up contributes only the raw SQL below. No table or column operations are generated from
        /// the model in BuildTargetModel, so the file's statements alone decide what this migration
        /// changes in the database.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Path.Combine joins the three parts with the platform separator. With a base
            // directory of /app/ and looked-up parts A and B, the result is /app/A/B. The base
            // directory belongs to whichever process applies the migration, so the file must be
            // present relative to that process's binaries.
            var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.bcoh(1082598), StringTable.bcoh(1082542));
            // File.ReadAllText loads the entire script at once and throws FileNotFoundException or
            // DirectoryNotFoundException if it is absent, which stops the migration before any SQL
            // is sent. The text is read each time Up is called, so it is the file's content at
            // that moment, not at build time, that is executed as a single SQL operation.
            migrationBuilder.Sql(File.ReadAllText(filePath));
        }

        /// <summary>
        /// Down adds no operations. Reverting past this migration therefore removes its history row
        /// but leaves everything the SQL script did in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the model as it should stand after Up has run. EF reads this recorded model
        /// for the migration instead of the current entity classes. Because it is built only from
        /// name strings and annotations, later changes to those classes do not alter it.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These annotations apply to the model as a whole. Under the Npgsql SerialColumn
            // strategy, integer keys marked ValueGeneratedOnAdd map to PostgreSQL serial columns,
            // or bigserial for long, and the database assigns their values on insert.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(1082232), StringTable.bcoh(1083747))
                .HasAnnotation(StringTable.bcoh(1083533), Npgsql.EntityFrameworkCore.PostgreSQL.Metadata.NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(1084204), StringTable.bcoh(1084215))
                .HasAnnotation(StringTable.bcoh(1084189), 63);

            // In this first entity, the int key is database-generated. Its three bool and three
            // Guid properties are non-nullable value types, so their columns are NOT NULL and
            // every insert writes a value for each, even if that value is just the C# default.
            modelBuilder.Entity(StringTable.bcoh(1095120), b =>
                {
                    b.Property<int>(StringTable.bcoh(1053289))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(1053191));

                    b.Property<bool>(StringTable.bcoh(1056610));

                    b.Property<bool>(StringTable.bcoh(1056634));

                    b.Property<System.Guid>(StringTable.bcoh(1056590));

                    b.Property<string>(StringTable.bcoh(1055334));

                    b.Property<System.Guid>(StringTable.bcoh(1055280));

                    b.Property<System.Guid>(StringTable.bcoh(1055401));

                    // EF treats an int key of 0 as unset and leaves it out of the INSERT, so the
                    // serial column supplies the next number. A nonzero value is sent as given: an
                    // entity added with 0 gets the sequence's next value, while one added with 42
                    // is stored as 42.
                    b.HasKey(StringTable.bcoh(1053289));

                    b.ToTable(StringTable.bcoh(1055409));
                });

            // A Guid primary key marked ValueGeneratedOnAdd. When an entity is added with
            // Guid.Empty, EF creates a new Guid on the client before the insert, so no database
            // default is involved.
            modelBuilder.Entity(StringTable.bcoh(1095042), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1050393))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(1050618));

                    b.Property<string>(StringTable.bcoh(1050579));

                    b.Property<int>(StringTable.bcoh(1050326));

                    b.Property<string>(StringTable.bcoh(1048635));

                    b.Property<System.Guid>(StringTable.bcoh(1052222));

                    b.Property<string>(StringTable.bcoh(1052169));

                    b.Property<string>(StringTable.bcoh(1052356));

                    b.Property<string>(StringTable.bcoh(1052297));

                    b.Property<string>(StringTable.bcoh(1052303));

                    b.Property<int>(StringTable.bcoh(1052293));

                    b.HasKey(StringTable.bcoh(1050393));

                    // A non-unique index on this Guid column. Many rows may share a value, and the
                    // index only speeds up filtering and joins on it.
                    b.HasIndex(StringTable.bcoh(1052222));

                    b.ToTable(StringTable.bcoh(1052316));
                });

            // A serial int key, a non-nullable Guid with its own index and two nullable strings.
            // In the second pass this type is a dependent with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1094773), b =>
                {
                    b.Property<int>(StringTable.bcoh(1051028))
                        .ValueGeneratedOnAdd();

                    b.Property<System.Guid>(StringTable.bcoh(1050725));

                    b.Property<string>(StringTable.bcoh(1050740));

                    b.Property<string>(StringTable.bcoh(1062062));

                    b.HasKey(StringTable.bcoh(1051028));

                    b.HasIndex(StringTable.bcoh(1050725));

                    b.ToTable(StringTable.bcoh(1062079));
                });

            // The primary key here is a string. EF treats key properties as required, so even
            // though a C# string can be null, the mapped column is NOT NULL and a null key is
            // rejected.
            modelBuilder.Entity(StringTable.bcoh(1097659), b =>
                {
                    b.Property<string>(StringTable.bcoh(1062017))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1062035));

                    b.HasKey(StringTable.bcoh(1062017));

                    b.ToTable(StringTable.bcoh(1062779));
                });

            // The largest type in the model, keyed by a string. Besides ordinary columns it has a
            // concurrency token, several length-limited strings, three nullable int columns and
            // two explicitly named indexes.
            modelBuilder.Entity(StringTable.bcoh(1096262), b =>
                {
                    b.Property<string>(StringTable.bcoh(1062749))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1062691));

                    b.Property<string>(StringTable.bcoh(1060907));

                    // int? maps to a nullable integer column, so a row may leave it NULL. The
                    // plain int column above must always hold a number, 0 if nothing else was set.
                    b.Property<int?>(StringTable.bcoh(1061093));

                    // As a concurrency token, this column's original value is added to the WHERE
                    // clause of EF's UPDATE and DELETE statements. If another writer changed it in
                    // the meantime, no row matches and EF throws DbUpdateConcurrencyException
                    // instead of silently overwriting.
                    b.Property<string>(StringTable.bcoh(1061042))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.bcoh(1061467));

                    // Plain DateTime is a non-nullable value type, so both of these columns are
                    // NOT NULL. An entity that never sets them still writes DateTime.MinValue.
                    b.Property<System.DateTime>(StringTable.bcoh(1064485));

                    b.Property<System.DateTime>(StringTable.bcoh(1064498));

                    b.Property<string>(StringTable.bcoh(1063337));

                    // HasMaxLength(256) makes the provider map this string to character
                    // varying(256) instead of unlimited text, so the database refuses longer
                    // values.
                    b.Property<string>(StringTable.bcoh(1063333))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(1063797));

                    b.Property<string>(StringTable.bcoh(1063718));

                    b.Property<string>(StringTable.bcoh(1063743));

                    b.Property<string>(StringTable.bcoh(1063689));

                    b.Property<string>(StringTable.bcoh(1063694));

                    b.Property<string>(StringTable.bcoh(1063685));

                    b.Property<string>(StringTable.bcoh(1063707));

                    b.Property<bool>(StringTable.bcoh(1058120));

                    b.Property<bool>(StringTable.bcoh(1057926));

                    b.Property<string>(StringTable.bcoh(1057949));

                    b.Property<string>(StringTable.bcoh(1058375));

                    b.Property<string>(StringTable.bcoh(1058351));

                    b.Property<bool>(StringTable.bcoh(1058360));

                    // DateTimeOffset? keeps the offset-aware type and is nullable, unlike the two
                    // DateTime columns above.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(1058319));

                    b.Property<string>(StringTable.bcoh(1057526))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1057490))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1057445));

                    b.Property<string>(StringTable.bcoh(1057416));

                    b.Property<bool>(StringTable.bcoh(1059490));

                    b.Property<string>(StringTable.bcoh(1070179));

                    b.Property<string>(StringTable.bcoh(1070144));

                    b.Property<string>(StringTable.bcoh(1071386));

                    b.Property<int?>(StringTable.bcoh(1072048));

                    b.Property<string>(StringTable.bcoh(1065323));

                    b.Property<string>(StringTable.bcoh(1065318));

                    b.Property<string>(StringTable.bcoh(1065332));

                    b.Property<string>(StringTable.bcoh(1065444));

                    b.Property<string>(StringTable.bcoh(1068312));

                    b.Property<string>(StringTable.bcoh(1068243));

                    b.Property<bool>(StringTable.bcoh(1068187));

                    b.Property<string>(StringTable.bcoh(1068908));

                    b.Property<string>(StringTable.bcoh(1068923))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1068854));

                    b.Property<string>(StringTable.bcoh(1068809));

                    b.HasKey(StringTable.bcoh(1062749));

                    // Non-unique indexes on the nullable int columns. Any number of rows may share
                    // a value, and NULLs are allowed in each.
                    b.HasIndex(StringTable.bcoh(1061093));

                    b.HasIndex(StringTable.bcoh(1061467));

                    // The explicit name replaces the one EF would derive from table and column.
                    // Later migrations refer to this index by that name.
                    b.HasIndex(StringTable.bcoh(1057526))
                        .HasName(StringTable.bcoh(1069052));

                    // Unique and explicitly named, so two rows cannot hold the same non-null text
                    // here. PostgreSQL treats NULLs as distinct in a unique index, so two rows
                    // with NULL in this nullable column are both accepted, while two rows with the
                    // same text are not.
                    b.HasIndex(StringTable.bcoh(1057490))
                        .IsUnique()
                        .HasName(StringTable.bcoh(1067278));

                    b.HasIndex(StringTable.bcoh(1072048));

                    b.ToTable(StringTable.bcoh(1067515));
                });

            // A serial int key and three nullable strings. This type has no index and takes part
            // in no relationship.
            modelBuilder.Entity(StringTable.bcoh(1096196), b =>
                {
                    b.Property<int>(StringTable.bcoh(1067123))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1067929));

                    b.Property<string>(StringTable.bcoh(1078312));

                    b.Property<string>(StringTable.bcoh(1078318));

                    b.HasKey(StringTable.bcoh(1067123));

                    b.ToTable(StringTable.bcoh(1078310));
                });

            modelBuilder.Entity(StringTable.bcoh(1090645), b =>
                {
                    b.Property<int>(StringTable.bcoh(1078272))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(1077606));

                    b.Property<string>(StringTable.bcoh(1077464));

                    b.Property<int>(StringTable.bcoh(1079506));

                    b.HasKey(StringTable.bcoh(1078272));

                    // A non-unique index on the required int column, so rows can be found or
                    // joined by it. In the second pass this type is a dependent with cascade
                    // delete.
                    b.HasIndex(StringTable.bcoh(1079506));

                    b.ToTable(StringTable.bcoh(1079474));
                });

            // A small type with only a serial key, a bool and a string. It has no index and takes
            // part in no relationship.
            modelBuilder.Entity(StringTable.bcoh(1090560), b =>
                {
                    b.Property<int>(StringTable.bcoh(1076507))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(1076648));

                    b.Property<string>(StringTable.bcoh(1076330));

                    b.HasKey(StringTable.bcoh(1076507));

                    b.ToTable(StringTable.bcoh(1076336));
                });

            // Mixes required DateTime, bool and int columns with nullable strings. A new row that
            // leaves the value-typed fields unset still writes their C# defaults (false, 0,
            // DateTime.MinValue) rather than NULL.
            modelBuilder.Entity(StringTable.bcoh(1090345), b =>
                {
                    b.Property<int>(StringTable.bcoh(1076243))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1076467));

                    b.Property<string>(StringTable.bcoh(1076447));

                    b.Property<string>(StringTable.bcoh(1075393));

                    b.Property<System.DateTime>(StringTable.bcoh(1151004));

                    b.Property<string>(StringTable.bcoh(1151927));

                    b.Property<bool>(StringTable.bcoh(1154340));

                    b.Property<bool>(StringTable.bcoh(1153236));

                    b.Property<bool>(StringTable.bcoh(1153597));

                    b.Property<string>(StringTable.bcoh(1148241));

                    b.Property<int>(StringTable.bcoh(1148180));

                    b.Property<string>(StringTable.bcoh(1148341));

                    b.Property<System.DateTime>(StringTable.bcoh(1148289));

                    b.Property<string>(StringTable.bcoh(1148691));

                    b.Property<string>(StringTable.bcoh(1150457));

                    b.Property<int>(StringTable.bcoh(1150449));

                    b.Property<string>(StringTable.bcoh(1150409));

                    b.Property<string>(StringTable.bcoh(1150019));

                    b.Property<string>(StringTable.bcoh(1150631));

                    b.HasKey(StringTable.bcoh(1076243));

                    b.ToTable(StringTable.bcoh(1150654));
                });

            // Two required int columns sit beside the key and two strings. Neither int column is
            // indexed.
            modelBuilder.Entity(StringTable.bcoh(1090258), b =>
                {
                    b.Property<int>(StringTable.bcoh(1149243))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1149238));

                    b.Property<string>(StringTable.bcoh(1149781));

                    b.Property<int>(StringTable.bcoh(1160056));

                    b.Property<int>(StringTable.bcoh(1160048));

                    b.HasKey(StringTable.bcoh(1149243));

                    b.ToTable(StringTable.bcoh(1161526));
                });

            // The Guid key is generated client-side, and the required Guid column gets a
            // non-unique index. In the second pass this type is a dependent with cascade delete.
            modelBuilder.Entity(StringTable.bcoh(1090201), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1161500))
                        .ValueGeneratedOnAdd();

                    b.Property<System.Guid>(StringTable.bcoh(1161690));

                    b.Property<int>(StringTable.bcoh(1161610));

                    b.Property<string>(StringTable.bcoh(1156253));

                    b.HasKey(StringTable.bcoh(1161500));

                    b.HasIndex(StringTable.bcoh(1161690));

                    b.ToTable(StringTable.bcoh(1156749));
                });

            // Another client-generated Guid key with one indexed Guid column. This type is also a
            // cascading dependent in the second pass.
            modelBuilder.Entity(StringTable.bcoh(1092953), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1155611))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1157275));

                    b.Property<string>(StringTable.bcoh(1157663));

                    b.Property<string>(StringTable.bcoh(1157865));

                    b.Property<int>(StringTable.bcoh(1168591));

                    b.Property<System.Guid>(StringTable.bcoh(1169275));

                    b.Property<string>(StringTable.bcoh(1169220));

                    b.Property<string>(StringTable.bcoh(1167671));

                    b.HasKey(StringTable.bcoh(1155611));

                    b.HasIndex(StringTable.bcoh(1169275));

                    b.ToTable(StringTable.bcoh(1168282));
                });

            // Holds four non-key Guid columns and two DateTime columns, all NOT NULL. Only one of
            // those Guids is indexed, and this type appears in the second pass with no navigation
            // back to its principal.
            modelBuilder.Entity(StringTable.bcoh(1093155), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1167985))
                        .ValueGeneratedOnAdd();

                    b.Property<System.DateTime>(StringTable.bcoh(1167930));

                    b.Property<string>(StringTable.bcoh(1167927));

                    b.Property<System.Guid>(StringTable.bcoh(1170729));

                    b.Property<string>(StringTable.bcoh(1170750));

                    b.Property<System.Guid>(StringTable.bcoh(1170931));

                    b.Property<System.Guid>(StringTable.bcoh(1171300));

                    b.Property<System.DateTime>(StringTable.bcoh(1171190));

                    b.Property<System.Guid>(StringTable.bcoh(1170409));

                    b.HasKey(StringTable.bcoh(1167985));

                    b.HasIndex(StringTable.bcoh(1171300));

                    b.ToTable(StringTable.bcoh(1164725));
                });

            // byte[] maps to PostgreSQL bytea, a variable-length binary column. As a reference
            // type it is nullable, unlike the bool and the three DateTime columns beside it.
            modelBuilder.Entity(StringTable.bcoh(1093136), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1164487))
                        .ValueGeneratedOnAdd();

                    b.Property<byte[]>(StringTable.bcoh(1164441));

                    b.Property<bool>(StringTable.bcoh(1164195));

                    b.Property<System.DateTime>(StringTable.bcoh(1164166));

                    b.Property<string>(StringTable.bcoh(1167124));

                    b.Property<string>(StringTable.bcoh(1167343));

                    b.Property<System.DateTime>(StringTable.bcoh(1177386));

                    b.Property<System.DateTime>(StringTable.bcoh(1177396));

                    b.Property<string>(StringTable.bcoh(1177367));

                    b.HasKey(StringTable.bcoh(1164487));

                    b.ToTable(StringTable.bcoh(1177594));
                });

            // The only long primary key in the model. Under the SerialColumn strategy, a long key
            // marked ValueGeneratedOnAdd becomes bigserial, so its values can go beyond the int
            // range of a serial column.
            modelBuilder.Entity(StringTable.bcoh(1103281), b =>
                {
                    b.Property<long>(StringTable.bcoh(1177539))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1179179));

                    b.Property<string>(StringTable.bcoh(1178173));

                    b.Property<bool>(StringTable.bcoh(1178127));

                    b.Property<System.DateTime>(StringTable.bcoh(1172887));

                    b.Property<string>(StringTable.bcoh(1172600));

                    b.Property<string>(StringTable.bcoh(1171923));

                    b.Property<string>(StringTable.bcoh(1172437));

                    b.Property<string>(StringTable.bcoh(1174800));

                    b.HasKey(StringTable.bcoh(1177539));

                    b.ToTable(StringTable.bcoh(1174957));
                });

            // A serial int key, one required DateTime and three nullable strings. This type has no
            // index and takes part in no relationship.
            modelBuilder.Entity(StringTable.bcoh(1102890), b =>
                {
                    b.Property<int>(StringTable.bcoh(1173520))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1173673));

                    b.Property<System.DateTime>(StringTable.bcoh(1174053));

                    b.Property<string>(StringTable.bcoh(1119453));

                    b.Property<string>(StringTable.bcoh(1120176));

                    b.HasKey(StringTable.bcoh(1173520));

                    b.ToTable(StringTable.bcoh(1118691));
                });

            // Two bool columns, three DateTime columns and one int column, all NOT NULL, plus six
            // nullable strings. Nothing besides the key is indexed.
            modelBuilder.Entity(StringTable.bcoh(1103858), b =>
                {
                    b.Property<int>(StringTable.bcoh(1119189))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1122125));

                    b.Property<string>(StringTable.bcoh(1120714));

                    b.Property<System.DateTime>(StringTable.bcoh(1120995));

                    b.Property<string>(StringTable.bcoh(1121021));

                    b.Property<bool>(StringTable.bcoh(1120940));

                    b.Property<bool>(StringTable.bcoh(1120958));

                    b.Property<string>(StringTable.bcoh(1115696));

                    b.Property<string>(StringTable.bcoh(1115883));

                    b.Property<System.DateTime>(StringTable.bcoh(1115841));

                    b.Property<System.DateTime>(StringTable.bcoh(1114530));

                    b.Property<string>(StringTable.bcoh(1114977));

                    b.Property<int>(StringTable.bcoh(1117561));

                    b.HasKey(StringTable.bcoh(1119189));

                    b.ToTable(StringTable.bcoh(1117705));
                });

            // A minimal type with a generated int key and one nullable string.
            modelBuilder.Entity(StringTable.bcoh(1103571), b =>
                {
                    b.Property<int>(StringTable.bcoh(1117701))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1126885));

                    b.HasKey(StringTable.bcoh(1117701));

                    b.ToTable(StringTable.bcoh(1123542));
                });

            // The indexed int column is required. In the second pass this type is a cascading
            // dependent that has no navigation to its principal.
            modelBuilder.Entity(StringTable.bcoh(1102259), b =>
                {
                    b.Property<int>(StringTable.bcoh(1123479))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1123883));

                    b.Property<string>(StringTable.bcoh(1123889));

                    b.Property<int>(StringTable.bcoh(1123131));

                    b.Property<int>(StringTable.bcoh(1125456));

                    b.HasKey(StringTable.bcoh(1123479));

                    b.HasIndex(StringTable.bcoh(1123131));

                    b.ToTable(StringTable.bcoh(1125416));
                });

            // Neither int column is generated, so the caller supplies both values of the composite
            // key.
            modelBuilder.Entity(StringTable.bcoh(1101877), b =>
                {
                    b.Property<int>(StringTable.bcoh(1125430));

                    b.Property<int>(StringTable.bcoh(1125376));

                    // The key is the pair, so a pair may occur only once while each value alone
                    // may repeat. For example, (1,2) and (1,3) can coexist, but a second (1,2) is
                    // rejected.
                    b.HasKey(StringTable.bcoh(1125430), StringTable.bcoh(1125376));

                    // The composite key's index helps lookups that lead with the first column.
                    // This separate index covers lookups by the second column alone.
                    b.HasIndex(StringTable.bcoh(1125376));

                    b.ToTable(StringTable.bcoh(1125407));
                });

            // A serial key with an indexed, required int column. In the second pass this type
            // depends on its principal with cascade delete and has no navigation back.
            modelBuilder.Entity(StringTable.bcoh(1102640), b =>
                {
                    b.Property<int>(StringTable.bcoh(1126192))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1126096));

                    b.Property<int>(StringTable.bcoh(1126062));

                    b.Property<int>(StringTable.bcoh(1124388));

                    b.HasKey(StringTable.bcoh(1126192));

                    b.HasIndex(StringTable.bcoh(1126062));

                    b.ToTable(StringTable.bcoh(1124412));
                });

            // The same shape again: a serial key, an indexed int column and a string, cascading
            // from its principal in the second pass.
            modelBuilder.Entity(StringTable.bcoh(1105773), b =>
                {
                    b.Property<int>(StringTable.bcoh(1124361))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1125142));

                    b.Property<string>(StringTable.bcoh(1125049));

                    b.HasKey(StringTable.bcoh(1124361));

                    b.HasIndex(StringTable.bcoh(1125142));

                    b.ToTable(StringTable.bcoh(1125046));
                });

            // A serial key with two required DateTime columns and four nullable strings, and no
            // index besides the key.
            modelBuilder.Entity(StringTable.bcoh(1104246), b =>
                {
                    b.Property<int>(StringTable.bcoh(1135980))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1135998));

                    b.Property<string>(StringTable.bcoh(1135664));

                    b.Property<System.DateTime>(StringTable.bcoh(1135853));

                    b.Property<System.DateTime>(StringTable.bcoh(1136153));

                    b.Property<string>(StringTable.bcoh(1136344));

                    b.Property<string>(StringTable.bcoh(1136277));

                    b.HasKey(StringTable.bcoh(1135980));

                    b.ToTable(StringTable.bcoh(1135452));
                });

            // A wide type with a client-generated Guid key and mostly required bool and int
            // columns. Only its Guid column is indexed.
            modelBuilder.Entity(StringTable.bcoh(1104182), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1135356))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(1137961));

                    b.Property<bool>(StringTable.bcoh(1137117));

                    b.Property<string>(StringTable.bcoh(1137626));

                    b.Property<string>(StringTable.bcoh(1131753));

                    b.Property<string>(StringTable.bcoh(1132538));

                    b.Property<bool>(StringTable.bcoh(1132532));

                    b.Property<bool>(StringTable.bcoh(1130987));

                    b.Property<int>(StringTable.bcoh(1130995));

                    b.Property<int>(StringTable.bcoh(1133824));

                    b.Property<string>(StringTable.bcoh(1132898));

                    b.Property<int>(StringTable.bcoh(1133341));

                    b.Property<int>(StringTable.bcoh(1146157));

                    b.Property<System.Guid>(StringTable.bcoh(1145916));

                    b.Property<int>(StringTable.bcoh(1145303));

                    b.Property<string>(StringTable.bcoh(1139923));

                    b.Property<int>(StringTable.bcoh(1140318));

                    b.Property<string>(StringTable.bcoh(1138720));

                    // float maps to PostgreSQL real, a single-precision column, so it keeps fewer
                    // significant digits than the double columns found elsewhere in the model.
                    b.Property<float>(StringTable.bcoh(1139358));

                    b.Property<string>(StringTable.bcoh(1142139));

                    b.Property<string>(StringTable.bcoh(1142483));

                    b.Property<int>(StringTable.bcoh(1141522));

                    b.HasKey(StringTable.bcoh(1135356));

                    b.HasIndex(StringTable.bcoh(1145916));

                    b.ToTable(StringTable.bcoh(1141755));
                });

            // A serial int key, two strings and one indexed Guid. The second pass makes this type
            // a cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(1104787), b =>
                {
                    b.Property<int>(StringTable.bcoh(1218371))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1218388));

                    b.Property<string>(StringTable.bcoh(1218558));

                    b.Property<System.Guid>(StringTable.bcoh(1218477));

                    b.HasKey(StringTable.bcoh(1218371));

                    b.HasIndex(StringTable.bcoh(1218477));

                    b.ToTable(StringTable.bcoh(1218077));
                });

            // Client-generated Guid key, with three DateTime, two bool and two int columns that
            // are required, and seven nullable strings. There is no index besides the key.
            modelBuilder.Entity(StringTable.bcoh(1099260), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1216765))
                        .ValueGeneratedOnAdd();

                    b.Property<System.DateTime>(StringTable.bcoh(1216640));

                    b.Property<string>(StringTable.bcoh(1217199));

                    b.Property<bool>(StringTable.bcoh(1219987));

                    b.Property<System.DateTime>(StringTable.bcoh(1219623));

                    b.Property<string>(StringTable.bcoh(1219592));

                    b.Property<string>(StringTable.bcoh(1218914));

                    b.Property<string>(StringTable.bcoh(1218894));

                    b.Property<string>(StringTable.bcoh(1218907));

                    b.Property<int>(StringTable.bcoh(1218899));

                    b.Property<bool>(StringTable.bcoh(1218861));

                    b.Property<System.DateTime>(StringTable.bcoh(1219353));

                    b.Property<int>(StringTable.bcoh(1219459));

                    b.Property<string>(StringTable.bcoh(1212531));

                    b.Property<string>(StringTable.bcoh(1212652));

                    b.HasKey(StringTable.bcoh(1216765));

                    b.ToTable(StringTable.bcoh(1212666));
                });

            // Two separate non-unique indexes, one on the nullable string and one on the Guid. The
            // second pass attaches two relationships whose principals keep no collection of these
            // rows.
            modelBuilder.Entity(StringTable.bcoh(1099664), b =>
                {
                    b.Property<int>(StringTable.bcoh(1212624))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1212587));

                    b.Property<System.Guid>(StringTable.bcoh(1213299));

                    b.HasKey(StringTable.bcoh(1212624));

                    b.HasIndex(StringTable.bcoh(1212587));

                    b.HasIndex(StringTable.bcoh(1213299));

                    b.ToTable(StringTable.bcoh(1216409));
                });

            modelBuilder.Entity(StringTable.bcoh(1099296), b =>
                {
                    b.Property<int>(StringTable.bcoh(1216123))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1214727));

                    b.Property<System.Guid>(StringTable.bcoh(1215348));

                    // Marked required because it takes part in the alternate key below, and
                    // alternate-key columns cannot be NULL.
                    b.Property<string>(StringTable.bcoh(1215181))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(1216123));

                    // Each (Guid, string) pair must be unique. With the same Guid g, rows (g, a)
                    // and (g, b) can coexist, but a second (g, a) is rejected. EF also refuses
                    // changes to either value after the row is saved, because alternate-key values
                    // identify the row.
                    b.HasAlternateKey(StringTable.bcoh(1215348), StringTable.bcoh(1215181));

                    // The alternate key's unique index leads with the Guid, so this extra index
                    // lets queries on the string alone use an index.
                    b.HasIndex(StringTable.bcoh(1215181));

                    b.ToTable(StringTable.bcoh(1225005));
                });

            // Indexes both the required int and the Guid column. The second pass gives this type
            // one relationship that restricts deletes and one that cascades.
            modelBuilder.Entity(StringTable.bcoh(1098378), b =>
                {
                    b.Property<int>(StringTable.bcoh(1225468))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1225410));

                    b.Property<System.Guid>(StringTable.bcoh(1228227));

                    b.HasKey(StringTable.bcoh(1225468));

                    b.HasIndex(StringTable.bcoh(1225410));

                    b.HasIndex(StringTable.bcoh(1228227));

                    b.ToTable(StringTable.bcoh(1228203));
                });

            modelBuilder.Entity(StringTable.bcoh(1101088), b =>
                {
                    b.Property<int>(StringTable.bcoh(1228570))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1227715));

                    b.Property<string>(StringTable.bcoh(1221825))
                        .IsRequired();

                    // ValueGeneratedOnAdd together with a default means that an entity inserted
                    // with Guid.Empty has this column left out, so the database default applies.
                    // The default is a Guid parsed from the looked-up string. new Guid throws
                    // FormatException while this method runs if that string is not in a Guid
                    // format.
                    b.Property<System.Guid>(StringTable.bcoh(1222379))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new System.Guid(StringTable.bcoh(1223658)));

                    b.Property<string>(StringTable.bcoh(1223321))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(1234302))
                        .IsRequired();

                    b.Property<int>(StringTable.bcoh(1234248));

                    // The same pattern for an int. An insert carrying 0 leaves the column to the
                    // database default, which is also 0, so the stored result is the same either
                    // way.
                    b.Property<int>(StringTable.bcoh(1233929))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<System.Guid>(StringTable.bcoh(1232984));

                    // Uses the same lookup key for its default as the Guid column above, so both
                    // defaulted Guid columns start from the same value.
                    b.Property<System.Guid>(StringTable.bcoh(1232979))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new System.Guid(StringTable.bcoh(1223658)));

                    b.Property<System.Guid>(StringTable.bcoh(1232930));

                    b.HasKey(StringTable.bcoh(1228570));

                    // An alternate key over five columns: three required strings, a plain Guid and
                    // a defaulted Guid. Each combination must be unique, and none of the five may
                    // change after the row is saved.
                    b.HasAlternateKey(StringTable.bcoh(1221825), StringTable.bcoh(1232984), StringTable.bcoh(1222379), StringTable.bcoh(1223321), StringTable.bcoh(1234302));

                    // The plain Guid is not the first column of the alternate key, so this index
                    // serves lookups by it alone.
                    b.HasIndex(StringTable.bcoh(1232984));

                    b.ToTable(StringTable.bcoh(1230591));
                });

            // The Guid primary key has no ValueGeneratedOnAdd, so EF does not generate it. The
            // caller must set it before inserting, or Guid.Empty is written as the key.
            modelBuilder.Entity(StringTable.bcoh(1101030), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1230539));

                    b.Property<string>(StringTable.bcoh(1229346));

                    b.Property<string>(StringTable.bcoh(1231050));

                    b.Property<bool>(StringTable.bcoh(1231062));

                    b.Property<bool>(StringTable.bcoh(1231039));

                    b.HasKey(StringTable.bcoh(1230539));

                    b.ToTable(StringTable.bcoh(1231000));
                });

            // Another caller-assigned Guid key, on a type made mostly of bool and string columns.
            // It is the dependent side of a one-to-one relationship in the second pass.
            modelBuilder.Entity(StringTable.bcoh(1111488), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1231738));

                    b.Property<int>(StringTable.bcoh(1231734));

                    b.Property<bool>(StringTable.bcoh(1231429));

                    b.Property<bool>(StringTable.bcoh(1242393));

                    b.Property<bool>(StringTable.bcoh(1242607));

                    b.Property<bool>(StringTable.bcoh(1242620));

                    b.Property<bool>(StringTable.bcoh(1242523));

                    b.Property<string>(StringTable.bcoh(1242346));

                    b.Property<string>(StringTable.bcoh(1242725));

                    b.Property<bool>(StringTable.bcoh(1241619));

                    b.Property<string>(StringTable.bcoh(1244699));

                    b.Property<string>(StringTable.bcoh(1244891));

                    b.Property<string>(StringTable.bcoh(1243243));

                    b.Property<bool>(StringTable.bcoh(1243239));

                    b.Property<bool>(StringTable.bcoh(1243953));

                    b.Property<string>(StringTable.bcoh(1238168));

                    // TimeSpan? maps to a nullable interval column, so NULL (no duration) is
                    // distinct from a zero duration.
                    b.Property<TimeSpan?>(StringTable.bcoh(1238887));

                    b.Property<bool>(StringTable.bcoh(1237790));

                    b.Property<string>(StringTable.bcoh(1240385));

                    b.Property<string>(StringTable.bcoh(1240656));

                    b.Property<bool>(StringTable.bcoh(1240627));

                    b.Property<bool>(StringTable.bcoh(1240021));

                    b.Property<bool>(StringTable.bcoh(1239936));

                    b.Property<bool>(StringTable.bcoh(1184046));

                    b.Property<bool>(StringTable.bcoh(1184172));

                    b.Property<bool>(StringTable.bcoh(1184563));

                    b.Property<bool>(StringTable.bcoh(1184403));

                    b.Property<string>(StringTable.bcoh(1187184));

                    b.Property<bool>(StringTable.bcoh(1187139));

                    b.Property<string>(StringTable.bcoh(1187132));

                    b.Property<string>(StringTable.bcoh(1187234));

                    b.Property<string>(StringTable.bcoh(1181084));

                    b.Property<string>(StringTable.bcoh(1181678));

                    b.HasKey(StringTable.bcoh(1231738));

                    b.ToTable(StringTable.bcoh(1180449));
                });

            // A caller-assigned Guid key with mixed columns. The long column maps to bigint.
            modelBuilder.Entity(StringTable.bcoh(1110941), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1180436));

                    b.Property<bool>(StringTable.bcoh(1183066));

                    b.Property<string>(StringTable.bcoh(1182941));

                    b.Property<int>(StringTable.bcoh(1182875));

                    b.Property<bool>(StringTable.bcoh(1183599));

                    b.Property<long>(StringTable.bcoh(1183560));

                    b.Property<string>(StringTable.bcoh(1182181));

                    b.Property<string>(StringTable.bcoh(1182198));

                    b.HasKey(StringTable.bcoh(1180436));

                    b.ToTable(StringTable.bcoh(1182112));
                });

            // A serial key with a Guid column that has a unique index.
            modelBuilder.Entity(StringTable.bcoh(1110613), b =>
                {
                    b.Property<int>(StringTable.bcoh(1182096))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1182297));

                    b.Property<System.Guid>(StringTable.bcoh(1182293));

                    b.HasKey(StringTable.bcoh(1182096));

                    // The unique index allows at most one row per Guid value. Inserting a second
                    // row with the same Guid fails with a unique violation.
                    b.HasIndex(StringTable.bcoh(1182293))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1182245));
                });

            // A serial key, a required int and an indexed Guid. This type cascades from its
            // principal in the second pass.
            modelBuilder.Entity(StringTable.bcoh(1110546), b =>
                {
                    b.Property<int>(StringTable.bcoh(1192313))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1192887));

                    b.Property<System.Guid>(StringTable.bcoh(1192845));

                    b.Property<string>(StringTable.bcoh(1192505));

                    b.HasKey(StringTable.bcoh(1192313));

                    b.HasIndex(StringTable.bcoh(1192845));

                    b.ToTable(StringTable.bcoh(1192497));
                });

            // Two nullable DateTime columns, in which NULL stands for no value. The NOT NULL
            // DateTime columns elsewhere always hold a date.
            modelBuilder.Entity(StringTable.bcoh(1113154), b =>
                {
                    b.Property<int>(StringTable.bcoh(1192475))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>(StringTable.bcoh(1195097));

                    b.Property<System.Guid>(StringTable.bcoh(1195049));

                    b.Property<DateTime?>(StringTable.bcoh(1195019));

                    b.HasKey(StringTable.bcoh(1192475));

                    b.HasIndex(StringTable.bcoh(1195049));

                    b.ToTable(StringTable.bcoh(1195875));
                });

            // A serial key with an indexed int column, a bool and a string. It is a cascading
            // dependent in the second pass.
            modelBuilder.Entity(StringTable.bcoh(1113906), b =>
                {
                    b.Property<int>(StringTable.bcoh(1195617))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1194289));

                    b.Property<bool>(StringTable.bcoh(1194260));

                    b.Property<string>(StringTable.bcoh(1189374));

                    b.HasKey(StringTable.bcoh(1195617));

                    b.HasIndex(StringTable.bcoh(1194289));

                    b.ToTable(StringTable.bcoh(1189093));
                });

            // A client-generated Guid key with further Guid and DateTime columns, all required.
            // Only one Guid is indexed, and the principal in the second pass keeps no collection
            // of these rows.
            modelBuilder.Entity(StringTable.bcoh(1113751), b =>
                {
                    b.Property<System.Guid>(StringTable.bcoh(1189750))
                        .ValueGeneratedOnAdd();

                    b.Property<System.DateTime>(StringTable.bcoh(1189405));

                    b.Property<string>(StringTable.bcoh(1189941));

                    b.Property<System.Guid>(StringTable.bcoh(1190129));

                    b.Property<System.Guid>(StringTable.bcoh(1201300));

                    b.Property<string>(StringTable.bcoh(1202144));

                    b.Property<System.DateTime>(StringTable.bcoh(1201817));

                    b.Property<System.Guid>(StringTable.bcoh(1201812));

                    b.Property<int>(StringTable.bcoh(1200459));

                    b.HasKey(StringTable.bcoh(1189750));

                    b.HasIndex(StringTable.bcoh(1190129));

                    b.ToTable(StringTable.bcoh(1200454));
                });

            // A large record type. Its double column maps to double precision, and the Guid column
            // gets a non-unique index for lookups and joins.
            modelBuilder.Entity(StringTable.bcoh(1112413), b =>
                {
                    b.Property<int>(StringTable.bcoh(1201147))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1204113));

                    b.Property<string>(StringTable.bcoh(1203832));

                    b.Property<string>(StringTable.bcoh(1203804));

                    b.Property<System.DateTime>(StringTable.bcoh(1202452));

                    b.Property<string>(StringTable.bcoh(1202668));

                    b.Property<string>(StringTable.bcoh(1202662));

                    b.Property<bool>(StringTable.bcoh(1202681));

                    b.Property<string>(StringTable.bcoh(1202309));

                    b.Property<string>(StringTable.bcoh(1197358));

                    b.Property<System.Guid>(StringTable.bcoh(1198075));

                    b.Property<string>(StringTable.bcoh(1196413));

                    b.Property<string>(StringTable.bcoh(1196525));

                    b.Property<System.DateTime>(StringTable.bcoh(1196172));

                    b.Property<System.DateTime>(StringTable.bcoh(1199413));

                    b.Property<double>(StringTable.bcoh(1200026));

                    b.Property<string>(StringTable.bcoh(1199653));

                    b.HasKey(StringTable.bcoh(1201147));

                    b.HasIndex(StringTable.bcoh(1201147));

                    b.HasIndex(StringTable.bcoh(1198075));

                    b.ToTable(StringTable.bcoh(1199862));
                });

            // Each (Guid, int) pair must be unique, and neither value can change once saved. The
            // two single-column indexes that follow allow lookups by either column alone.
            modelBuilder.Entity(StringTable.bcoh(1112334), b =>
                {
                    b.Property<int>(StringTable.bcoh(1199753))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1198153));

                    b.Property<string>(StringTable.bcoh(1199074));

                    b.Property<System.DateTime>(StringTable.bcoh(1198741));

                    b.Property<double>(StringTable.bcoh(1209706));

                    b.Property<System.Guid>(StringTable.bcoh(1209669));

                    b.Property<int>(StringTable.bcoh(1209685));

                    b.HasKey(StringTable.bcoh(1199753));

                    b.HasAlternateKey(StringTable.bcoh(1209669), StringTable.bcoh(1209685));

                    b.HasIndex(StringTable.bcoh(1209669));

                    b.HasIndex(StringTable.bcoh(1209685));

                    b.ToTable(StringTable.bcoh(1209826));
                });

            // Each (int, Guid) pair must be unique and immutable after saving. The Guid, second in
            // that key, has its own index for direct lookups.
            modelBuilder.Entity(StringTable.bcoh(1112566), b =>
                {
                    b.Property<int>(StringTable.bcoh(1209803))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1209793));

                    b.Property<string>(StringTable.bcoh(1209160));

                    b.Property<System.DateTime>(StringTable.bcoh(1211819));

                    b.Property<System.Guid>(StringTable.bcoh(1211982));

                    b.Property<int>(StringTable.bcoh(1211947));

                    b.HasKey(StringTable.bcoh(1209803));

                    b.HasAlternateKey(StringTable.bcoh(1211947), StringTable.bcoh(1211982));

                    b.HasIndex(StringTable.bcoh(1211982));

                    b.ToTable(StringTable.bcoh(1210417));
                });

            // Separate non-unique indexes on the Guid and on the int column. The second pass
            // attaches one relationship without an inverse collection and one with.
            modelBuilder.Entity(StringTable.bcoh(1112501), b =>
                {
                    b.Property<int>(StringTable.bcoh(1210622))
                        .ValueGeneratedOnAdd();

                    b.Property<System.DateTime>(StringTable.bcoh(1211154));

                    b.Property<string>(StringTable.bcoh(1210901));

                    b.Property<System.Guid>(StringTable.bcoh(1205516));

                    b.Property<int>(StringTable.bcoh(1205841));

                    b.HasKey(StringTable.bcoh(1210622));

                    b.HasIndex(StringTable.bcoh(1205516));

                    b.HasIndex(StringTable.bcoh(1205841));

                    b.ToTable(StringTable.bcoh(1204555));
                });

            // Three non-key Guid columns, a DateTime and an int, all required. There is no index
            // beyond the key and no relationship.
            modelBuilder.Entity(StringTable.bcoh(1112130), b =>
                {
                    b.Property<int>(StringTable.bcoh(1204484))
                        .ValueGeneratedOnAdd();

                    b.Property<System.Guid>(StringTable.bcoh(1207625));

                    b.Property<System.DateTime>(StringTable.bcoh(1207599));

                    b.Property<System.Guid>(StringTable.bcoh(1207588));

                    b.Property<System.Guid>(StringTable.bcoh(1207576));

                    b.Property<int>(StringTable.bcoh(1207532));

                    b.HasKey(StringTable.bcoh(1204484));

                    b.ToTable(StringTable.bcoh(1208091));
                });

            // A serial key with required DateTime, bool and int columns and nullable strings. It
            // has no index and no relationship.
            modelBuilder.Entity(StringTable.bcoh(1113030), b =>
                {
                    b.Property<int>(StringTable.bcoh(1207864))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1207067));

                    b.Property<string>(StringTable.bcoh(1207063));

                    b.Property<System.DateTime>(StringTable.bcoh(1283926));

                    b.Property<System.DateTime>(StringTable.bcoh(1282179));

                    b.Property<string>(StringTable.bcoh(1285384));

                    b.Property<bool>(StringTable.bcoh(1285676));

                    b.Property<bool>(StringTable.bcoh(1285638));

                    b.Property<bool>(StringTable.bcoh(1285654));

                    b.Property<string>(StringTable.bcoh(1284485));

                    b.Property<string>(StringTable.bcoh(1284224));

                    b.Property<int>(StringTable.bcoh(1284965));

                    b.HasKey(StringTable.bcoh(1207864));

                    b.ToTable(StringTable.bcoh(1279015));
                });

            // Two nullable double columns, so NULL and 0.0 are different stored values. The Guid
            // column is indexed and, in the second pass, this type cascades from its principal.
            modelBuilder.Entity(StringTable.bcoh(1112960), b =>
                {
                    b.Property<int>(StringTable.bcoh(1279230))
                        .ValueGeneratedOnAdd();

                    b.Property<double?>(StringTable.bcoh(1279178));

                    b.Property<System.Guid>(StringTable.bcoh(1279953));

                    b.Property<string>(StringTable.bcoh(1279691));

                    b.Property<double?>(StringTable.bcoh(1278424));

                    b.HasKey(StringTable.bcoh(1279230));

                    b.HasIndex(StringTable.bcoh(1279953));

                    b.ToTable(StringTable.bcoh(1278423));
                });

            // DateTime and System.DateTime name the same type, so both columns are required
            // timestamps. The indexed string is nullable, and several rows may share it.
            modelBuilder.Entity(StringTable.bcoh(1109208), b =>
                {
                    b.Property<int>(StringTable.bcoh(1278083))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(1281249));

                    b.Property<System.DateTime>(StringTable.bcoh(1281937));

                    b.Property<bool>(StringTable.bcoh(1280080));

                    b.Property<string>(StringTable.bcoh(1280989));

                    b.Property<string>(StringTable.bcoh(1280939));

                    b.HasKey(StringTable.bcoh(1278083));

                    b.HasIndex(StringTable.bcoh(1280939));

                    b.ToTable(StringTable.bcoh(1280935));
                });

            // A string-keyed type with a concurrency token, two length-limited strings and a
            // discriminator column.
            modelBuilder.Entity(StringTable.bcoh(1109853), b =>
                {
                    b.Property<string>(StringTable.bcoh(1291495))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1291517))
                        .IsConcurrencyToken();

                    // The discriminator must hold a value in every row. EF writes it automatically
                    // from the entity's type when saving.
                    b.Property<string>(StringTable.bcoh(1293329))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(1293542))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1293510))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(1291495));

                    // A unique, explicitly named index on a nullable 256-character column.
                    // Duplicate text is rejected, but PostgreSQL allows several NULLs.
                    b.HasIndex(StringTable.bcoh(1293510))
                        .IsUnique()
                        .HasName(StringTable.bcoh(1293467));

                    b.ToTable(StringTable.bcoh(1287716));

                    // Sets that required column as the discriminator and gives this type the
                    // looked-up value. Rows of derived types carry their own value in the same
                    // column, and EF uses that value to decide which type to materialize.
                    b.HasDiscriminator<string>(StringTable.bcoh(1293329)).HasValue(StringTable.bcoh(1289543));
                });

            // A serial key, two nullable strings and a required, indexed string. The second pass
            // uses that string for a cascading relationship in which neither side has a
            // navigation.
            modelBuilder.Entity(StringTable.bcoh(1109691), b =>
                {
                    b.Property<int>(StringTable.bcoh(1289807))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1288495));

                    b.Property<string>(StringTable.bcoh(1288588));

                    b.Property<string>(StringTable.bcoh(1288372))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(1289807));

                    b.HasIndex(StringTable.bcoh(1288372));

                    b.ToTable(StringTable.bcoh(1299473));
                });

            // The same shape as the type above: a serial key, two strings and a required, indexed
            // string. It cascades in the second pass with no navigations.
            modelBuilder.Entity(StringTable.bcoh(1108879), b =>
                {
                    b.Property<int>(StringTable.bcoh(1299707))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1299324));

                    b.Property<string>(StringTable.bcoh(1299275));

                    b.Property<string>(StringTable.bcoh(1299285))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(1299707));

                    b.HasIndex(StringTable.bcoh(1299285));

                    b.ToTable(StringTable.bcoh(1299145));
                });

            // The key is two strings taken together. Key columns are required in EF, so both are
            // NOT NULL even though they are C# strings.
            modelBuilder.Entity(StringTable.bcoh(1108599), b =>
                {
                    b.Property<string>(StringTable.bcoh(1301973));

                    b.Property<string>(StringTable.bcoh(1301906));

                    b.Property<string>(StringTable.bcoh(1302170));

                    b.Property<string>(StringTable.bcoh(1300810))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(1301973), StringTable.bcoh(1301906));

                    b.HasIndex(StringTable.bcoh(1300810));

                    b.ToTable(StringTable.bcoh(1300801));
                });

            // A two-string composite key. The second key column is indexed on its own so lookups
            // by it alone can use an index.
            modelBuilder.Entity(StringTable.bcoh(1108543), b =>
                {
                    b.Property<string>(StringTable.bcoh(1300575));

                    b.Property<string>(StringTable.bcoh(1295434));

                    b.HasKey(StringTable.bcoh(1300575), StringTable.bcoh(1295434));

                    b.HasIndex(StringTable.bcoh(1295434));

                    b.ToTable(StringTable.bcoh(1296202));
                });

            // A three-string composite key with no extra index. An index lookup here has to start
            // from the first key column.
            modelBuilder.Entity(StringTable.bcoh(1053833), b =>
                {
                    b.Property<string>(StringTable.bcoh(1295188));

                    b.Property<string>(StringTable.bcoh(1295152));

                    b.Property<string>(StringTable.bcoh(1295118));

                    b.Property<string>(StringTable.bcoh(1295128));

                    b.HasKey(StringTable.bcoh(1295188), StringTable.bcoh(1295152), StringTable.bcoh(1295118));

                    b.ToTable(StringTable.bcoh(1297678));
                });

            modelBuilder.Entity(StringTable.bcoh(1054577), b =>
                {
                    // This type derives from the named base type and inherits its key and
                    // properties, so it declares no key of its own.
                    b.HasBaseType(StringTable.bcoh(1297659));

                    b.Property<string>(StringTable.bcoh(1296737));

                    b.Property<bool>(StringTable.bcoh(1296765));

                    b.ToTable(StringTable.bcoh(1296735));

                    // Called without a property, HasDiscriminator reuses the discriminator already
                    // configured for the base hierarchy and records this type's own value for it.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(1296611));
                });

            // The second pass starts here, once every entity it names has been declared. HasOne
            // names the principal type and this type's navigation to it, WithMany the collection
            // on the principal, and HasForeignKey the column on this type. Cascade means that
            // deleting a principal row also deletes the rows that reference it.
            modelBuilder.Entity(StringTable.bcoh(1095042), b =>
                {
                    b.HasOne(StringTable.bcoh(1297159), StringTable.bcoh(1297345))
                        .WithMany(StringTable.bcoh(1297364))
                        .HasForeignKey(StringTable.bcoh(1296933))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The same cascading many-to-one shape for the next dependent type.
            modelBuilder.Entity(StringTable.bcoh(1094773), b =>
                {
                    b.HasOne(StringTable.bcoh(1296944), StringTable.bcoh(1297136))
                        .WithMany(StringTable.bcoh(1307642))
                        .HasForeignKey(StringTable.bcoh(1307336))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // These three relationships have no OnDelete call, so EF's default applies to each:
            // cascade for a required foreign key, ClientSetNull for an optional one. All three use
            // the same inverse collection name, looked up with the same key.
            modelBuilder.Entity(StringTable.bcoh(1096262), b =>
                {
                    b.HasOne(StringTable.bcoh(1310469), StringTable.bcoh(1310657))
                        .WithMany(StringTable.bcoh(1310309))
                        .HasForeignKey(StringTable.bcoh(1310290));

                    b.HasOne(StringTable.bcoh(1309231), StringTable.bcoh(1309418))
                        .WithMany(StringTable.bcoh(1310309))
                        .HasForeignKey(StringTable.bcoh(1305709));

                    b.HasOne(StringTable.bcoh(1306429), StringTable.bcoh(1250746))
                        .WithMany(StringTable.bcoh(1310309))
                        .HasForeignKey(StringTable.bcoh(1249422));
                });

            // The dependent with the indexed int column cascades from its principal.
            modelBuilder.Entity(StringTable.bcoh(1090645), b =>
                {
                    b.HasOne(StringTable.bcoh(1251680), StringTable.bcoh(1251616))
                        .WithMany(StringTable.bcoh(1247003))
                        .HasForeignKey(StringTable.bcoh(1246994))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The client-generated Guid-keyed dependent cascades from its principal, which lists
            // these rows in a collection.
            modelBuilder.Entity(StringTable.bcoh(1090201), b =>
                {
                    b.HasOne(StringTable.bcoh(1246943), StringTable.bcoh(1246875))
                        .WithMany(StringTable.bcoh(1245561))
                        .HasForeignKey(StringTable.bcoh(1248443))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Another cascading many-to-one relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1092953), b =>
                {
                    b.HasOne(StringTable.bcoh(1259005), StringTable.bcoh(1258915))
                        .WithMany(StringTable.bcoh(1258930))
                        .HasForeignKey(StringTable.bcoh(1258910))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // HasOne gets only the principal type, so the dependent has no navigation property
            // back. The principal still exposes a collection.
            modelBuilder.Entity(StringTable.bcoh(1093155), b =>
                {
                    b.HasOne(StringTable.bcoh(1258660))
                        .WithMany(StringTable.bcoh(1259158))
                        .HasForeignKey(StringTable.bcoh(1258464))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The principal keeps a collection, but the dependent has no navigation. Deletes
            // cascade.
            modelBuilder.Entity(StringTable.bcoh(1102259), b =>
                {
                    b.HasOne(StringTable.bcoh(1258410))
                        .WithMany(StringTable.bcoh(1258394))
                        .HasForeignKey(StringTable.bcoh(1260808))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The composite-keyed type depends on two principals, each with cascade delete.
            // Deleting either principal removes every pair row that references it.
            modelBuilder.Entity(StringTable.bcoh(1101877), b =>
                {
                    b.HasOne(StringTable.bcoh(1260815), StringTable.bcoh(1261005))
                        .WithMany(StringTable.bcoh(1260515))
                        .HasForeignKey(StringTable.bcoh(1260183))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1254758), StringTable.bcoh(1254737))
                        .WithMany(StringTable.bcoh(1256552))
                        .HasForeignKey(StringTable.bcoh(1255901))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Again only the principal type is named, so the navigation exists only on the
            // principal's side. Deletes cascade.
            modelBuilder.Entity(StringTable.bcoh(1102640), b =>
                {
                    b.HasOne(StringTable.bcoh(1256001))
                        .WithMany(StringTable.bcoh(1265871))
                        .HasForeignKey(StringTable.bcoh(1266484))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1105773), b =>
                {
                    b.HasOne(StringTable.bcoh(1266434), StringTable.bcoh(1269624))
                        .WithMany(StringTable.bcoh(1269629))
                        .HasForeignKey(StringTable.bcoh(1267796))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The wide Guid-keyed type cascades from its principal.
            modelBuilder.Entity(StringTable.bcoh(1104182), b =>
                {
                    b.HasOne(StringTable.bcoh(1268557), StringTable.bcoh(1268686))
                        .WithMany(StringTable.bcoh(1262852))
                        .HasForeignKey(StringTable.bcoh(1262878))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1104787), b =>
                {
                    b.HasOne(StringTable.bcoh(1263090), StringTable.bcoh(1261783))
                        .WithMany(StringTable.bcoh(1261728))
                        .HasForeignKey(StringTable.bcoh(1264791))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany() with no argument means the principal keeps no collection of these rows.
            // The first relationship has no OnDelete and takes EF's default for its foreign key,
            // while the second cascades.
            modelBuilder.Entity(StringTable.bcoh(1099664), b =>
                {
                    b.HasOne(StringTable.bcoh(1265201), StringTable.bcoh(1265288))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1263946));

                    b.HasOne(StringTable.bcoh(1263725), StringTable.bcoh(1264334))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1264348))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both relationships cascade and share one inverse collection name, so a row is
            // removed when either of its principals is deleted.
            modelBuilder.Entity(StringTable.bcoh(1099296), b =>
                {
                    b.HasOne(StringTable.bcoh(1264292), StringTable.bcoh(1275213))
                        .WithMany(StringTable.bcoh(1275216))
                        .HasForeignKey(StringTable.bcoh(1275173))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1275189), StringTable.bcoh(1275029))
                        .WithMany(StringTable.bcoh(1275216))
                        .HasForeignKey(StringTable.bcoh(1273977))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two delete behaviors on one type. Through the first foreign key, deleting a
            // principal that still has rows here is refused (Restrict). Through the second, the
            // same kind of delete removes those rows.
            modelBuilder.Entity(StringTable.bcoh(1098378), b =>
                {
                    b.HasOne(StringTable.bcoh(1274878), StringTable.bcoh(1274474))
                        .WithMany(StringTable.bcoh(1277187))
                        .HasForeignKey(StringTable.bcoh(1277419))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringTable.bcoh(1277414), StringTable.bcoh(1277565))
                        .WithMany(StringTable.bcoh(1277187))
                        .HasForeignKey(StringTable.bcoh(1277507))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The type with the five-column alternate key cascades from its principal.
            modelBuilder.Entity(StringTable.bcoh(1101088), b =>
                {
                    b.HasOne(StringTable.bcoh(1277485), StringTable.bcoh(1276326))
                        .WithMany(StringTable.bcoh(1276351))
                        .HasForeignKey(StringTable.bcoh(1276771))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithOne makes this relationship one-to-one. In a one-to-one EF cannot infer which
            // side holds the foreign key, so HasForeignKey takes the dependent type's name first
            // and then the key property.
            modelBuilder.Entity(StringTable.bcoh(1101030), b =>
                {
                    b.HasOne(StringTable.bcoh(1270856), StringTable.bcoh(1270936))
                        .WithOne(StringTable.bcoh(1270333))
                        .HasForeignKey(StringTable.bcoh(1272319), StringTable.bcoh(1272247))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The same one-to-one pattern: the dependent is named explicitly, and deleting the
            // principal deletes it.
            modelBuilder.Entity(StringTable.bcoh(1111488), b =>
                {
                    b.HasOne(StringTable.bcoh(1272202), StringTable.bcoh(1271862))
                        .WithOne(StringTable.bcoh(1272770))
                        .HasForeignKey(StringTable.bcoh(1348950), StringTable.bcoh(1349091))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Another one-to-one relationship with the dependent type named explicitly and cascade
            // delete.
            modelBuilder.Entity(StringTable.bcoh(1110941), b =>
                {
                    b.HasOne(StringTable.bcoh(1348722), StringTable.bcoh(1347859))
                        .WithOne(StringTable.bcoh(1348335))
                        .HasForeignKey(StringTable.bcoh(1350657), StringTable.bcoh(1349929))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A one-to-one relationship for the type with the unique Guid index, again naming the
            // dependent type explicitly and cascading deletes.
            modelBuilder.Entity(StringTable.bcoh(1110613), b =>
                {
                    b.HasOne(StringTable.bcoh(1344912), StringTable.bcoh(1343729))
                        .WithOne(StringTable.bcoh(1343684))
                        .HasForeignKey(StringTable.bcoh(1343648), StringTable.bcoh(1347074))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1110546), b =>
                {
                    b.HasOne(StringTable.bcoh(1345619), StringTable.bcoh(1346130))
                        .WithMany(StringTable.bcoh(1346080))
                        .HasForeignKey(StringTable.bcoh(1346270))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The type with the two nullable DateTime columns cascades from its principal.
            modelBuilder.Entity(StringTable.bcoh(1113154), b =>
                {
                    b.HasOne(StringTable.bcoh(1346222), StringTable.bcoh(1355811))
                        .WithMany(StringTable.bcoh(1355830))
                        .HasForeignKey(StringTable.bcoh(1356419))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1113906), b =>
                {
                    b.HasOne(StringTable.bcoh(1356435), StringTable.bcoh(1352018))
                        .WithMany(StringTable.bcoh(1351900))
                        .HasForeignKey(StringTable.bcoh(1351832))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The principal keeps no collection of these rows. Deleting it cascades.
            modelBuilder.Entity(StringTable.bcoh(1113751), b =>
                {
                    b.HasOne(StringTable.bcoh(1352523), StringTable.bcoh(1355662))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1355672))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1112413), b =>
                {
                    b.HasOne(StringTable.bcoh(1355369), StringTable.bcoh(1355302))
                        .WithMany(StringTable.bcoh(1355316))
                        .HasForeignKey(StringTable.bcoh(1355442))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading relationships that share one inverse collection name. Deleting either
            // principal removes the rows that point to it.
            modelBuilder.Entity(StringTable.bcoh(1112334), b =>
                {
                    b.HasOne(StringTable.bcoh(1365345), StringTable.bcoh(1365293))
                        .WithMany(StringTable.bcoh(1365652))
                        .HasForeignKey(StringTable.bcoh(1364313))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1364432), StringTable.bcoh(1364373))
                        .WithMany(StringTable.bcoh(1365652))
                        .HasForeignKey(StringTable.bcoh(1364064))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading relationships, each with its own inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1112566), b =>
                {
                    b.HasOne(StringTable.bcoh(1364566), StringTable.bcoh(1364501))
                        .WithMany(StringTable.bcoh(1364687))
                        .HasForeignKey(StringTable.bcoh(1367330))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1367426), StringTable.bcoh(1368060))
                        .WithMany(StringTable.bcoh(1368051))
                        .HasForeignKey(StringTable.bcoh(1366466))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The first principal keeps no collection of these rows, while the second does. Both
            // cascade.
            modelBuilder.Entity(StringTable.bcoh(1112501), b =>
                {
                    b.HasOne(StringTable.bcoh(1361041), StringTable.bcoh(1361673))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1360868))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1363338), StringTable.bcoh(1363016))
                        .WithMany(StringTable.bcoh(1373360))
                        .HasForeignKey(StringTable.bcoh(1373789))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The type with the nullable double columns cascades from its principal.
            modelBuilder.Entity(StringTable.bcoh(1112960), b =>
                {
                    b.HasOne(StringTable.bcoh(1372556), StringTable.bcoh(1372173))
                        .WithMany(StringTable.bcoh(1372187))
                        .HasForeignKey(StringTable.bcoh(1372901))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // There is no OnDelete, so the default depends on whether the foreign key is nullable.
            // WithMany() leaves the principal without a collection.
            modelBuilder.Entity(StringTable.bcoh(1109208), b =>
                {
                    b.HasOne(StringTable.bcoh(1372877), StringTable.bcoh(1375825))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1375830));
                });

            // Neither side has a navigation. The relationship exists only through the foreign key
            // column, and deleting the principal cascades.
            modelBuilder.Entity(StringTable.bcoh(1109691), b =>
                {
                    b.HasOne(StringTable.bcoh(1375789))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1375771))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Again there are no navigations on either side, and deletes cascade through the
            // foreign key.
            modelBuilder.Entity(StringTable.bcoh(1108879), b =>
                {
                    b.HasOne(StringTable.bcoh(1375982))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1375043))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The composite string-keyed type cascades from its principal through a foreign key
            // only.
            modelBuilder.Entity(StringTable.bcoh(1108599), b =>
                {
                    b.HasOne(StringTable.bcoh(1374820))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1374750))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two navigation-less relationships, both cascading, so a row disappears when either
            // referenced principal is deleted.
            modelBuilder.Entity(StringTable.bcoh(1108543), b =>
                {
                    b.HasOne(StringTable.bcoh(1368101))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1370597))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1370572))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1370138))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The three-column-keyed type cascades from its principal, with no navigations on
            // either side.
            modelBuilder.Entity(StringTable.bcoh(1053833), b =>
                {
                    b.HasOne(StringTable.bcoh(1370129))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1370865))
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
