/*
 * Defines an Entity Framework Core migration for a PostgreSQL database. Its Up step reads a SQL
 * script from disk and hands the whole text to the migration builder. BuildTargetModel records the
 * full entity model as it stands after this migration. EF Core runs Up when the migration is
 * applied, and uses the recorded model, not the live database, as the baseline for working out
 * later schema changes. The model is built in three passes over the same ModelBuilder: entity
 * properties, keys, indexes and table names first, then relationships between entities, then
 * principal-side navigations. Every entity, property, column type, index and table name is given
 * as a string returned by StringTable.Get, so the mapping can only be read through those keys.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System.IO;
using Zenmeza.QuestionnaireStudioPro.Data;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so the migrations
    /// tooling applies it only for that context. EF orders migrations by the Migration attribute's
    /// id string and writes that id to the migrations history table once Up has run. Changing the
    /// id would make EF treat an already applied migration as a new one and run Up again.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20220208174850_CreateTablesInsteadViews")]
    public class CreateTablesInsteadViews : Migration
    {
        /// <summary>
        /// Adds exactly one operation: raw SQL taken from a file. Sql is called without suppressing
        /// the transaction, so the script runs inside the transaction EF opens for this migration.
        /// If any statement in it fails, the migration as a whole is not recorded as applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            
            // The path is rooted at the running application domain's base directory, not the
            // current working directory, so the SQL folder and script must sit beside the deployed
            // binaries. Path.Combine inserts the platform's separator, so the same code resolves
            // on Windows and Linux. If the folder or file is absent, the read that follows throws
            // DirectoryNotFoundException or FileNotFoundException before any operation is added.
            var fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"SQL","Create custom view tables and trigger functions.sql");
            
            // The file is read each time Up is called, including when EF only produces a SQL
            // script, so the file's content at that moment is what gets applied. The text goes to
            // the builder unchanged as a single SQL operation, and EF does not parse or split it.
            migrationBuilder.Sql(File.ReadAllText(fileName));
        }

        /// <summary>
        /// Adds no operations to the builder, so migrating back below this migration runs no SQL
        /// for this step and only removes its row from the history table.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }

        /// <summary>
        /// Describes the model as it stands after this migration. EF reads it through the
        /// migration's target model and never executes it against the database. Each
        /// modelBuilder.Entity call takes an entity type name; repeated calls with the same name
        /// add to the same entity type, which is why several types are configured again in the
        /// relationship and navigation passes further down.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings. The registered PostgreSQL extension becomes part of the model,
            // so a later migration does not emit a second CREATE EXTENSION for it. The
            // SerialColumn strategy is the default for generated integer keys: such columns get a
            // database sequence, and the value is read back after the insert instead of being sent
            // by the client.
            modelBuilder
                .HasPostgresExtension(StringTable.Get(2129559))
                .HasAnnotation(StringTable.Get(2128261), 63)
                .HasAnnotation(StringTable.Get(2127994), StringTable.Get(2127945))
                .HasAnnotation(StringTable.Get(2127936), NpgsqlValueGenerationStrategy.SerialColumn);

            // An entity with a serial int key, three bool columns that share one column type,
            // three Guid columns and one string column. No index or relationship is declared for
            // it here. Because the key comes from a sequence, ids increase but can have gaps: if
            // inserts take ids 1 to 3 and the transaction holding id 4 rolls back, the next saved
            // row gets 5.
            modelBuilder.Entity(StringTable.Get(2128486), b =>
            {
                // ValueGeneratedOnAdd together with SerialColumn means EF leaves this column out
                // of the INSERT and reads the sequence-assigned value back into the entity once
                // the row is saved.
                b.Property<int>(StringTable.Get(2206720))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2207334))
                    .HasAnnotation(StringTable.Get(2207320), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<bool>(StringTable.Get(2205815))
                    .HasColumnType(StringTable.Get(2205761));

                b.Property<bool>(StringTable.Get(2205720))
                    .HasColumnType(StringTable.Get(2205761));

                b.Property<bool>(StringTable.Get(2217314))
                    .HasColumnType(StringTable.Get(2205761));

                // Guid is a non-nullable value type, so this column is NOT NULL. It has no
                // ValueGeneratedOnAdd, so whatever value the caller sets is stored as given.
                b.Property<Guid>(StringTable.Get(2217332))
                    .HasColumnType(StringTable.Get(2217293));

                // Nullable reference types are disabled in this file and the property has no
                // IsRequired, so the string column accepts NULL.
                b.Property<string>(StringTable.Get(2217282))
                    .HasColumnType(StringTable.Get(2217309));

                b.Property<Guid>(StringTable.Get(2217298))
                    .HasColumnType(StringTable.Get(2217293));

                b.Property<Guid>(StringTable.Get(2217257))
                    .HasColumnType(StringTable.Get(2217293));

                // The primary key is the serial column set up at the start of this entity, so rows
                // are identified by the sequence value alone.
                b.HasKey(StringTable.Get(2206720));

                b.ToTable(StringTable.Get(2217210));
            });

            // An entity keyed by a client-generated Guid, with six string columns, two int
            // columns, one bool and one more Guid column that is indexed. The same entity type is
            // configured again further down, where it gets a required cascading relationship and a
            // collection navigation.
            modelBuilder.Entity(StringTable.Get(2128424), b =>
            {
                // A Guid key marked ValueGeneratedOnAdd gets its value from EF on the client when
                // the entity is added while the property still holds its default. A
                // caller-assigned value is kept, and no database sequence is used, which is why
                // there is no SerialColumn annotation here.
                b.Property<Guid>(StringTable.Get(2217122))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2217112));

                b.Property<bool>(StringTable.Get(2216438))
                    .HasColumnType(StringTable.Get(2216387));

                b.Property<string>(StringTable.Get(2216411))
                    .HasColumnType(StringTable.Get(2216336));

                b.Property<int>(StringTable.Get(2216341))
                    .HasColumnType(StringTable.Get(2216034));

                b.Property<string>(StringTable.Get(2219366))
                    .HasColumnType(StringTable.Get(2216336));

                b.Property<Guid>(StringTable.Get(2219376))
                    .HasColumnType(StringTable.Get(2217112));

                b.Property<string>(StringTable.Get(2219165))
                    .HasColumnType(StringTable.Get(2216336));

                b.Property<string>(StringTable.Get(2219887))
                    .HasColumnType(StringTable.Get(2216336));

                b.Property<string>(StringTable.Get(2220029))
                    .HasColumnType(StringTable.Get(2216336));

                b.Property<string>(StringTable.Get(2219957))
                    .HasColumnType(StringTable.Get(2216336));

                b.Property<int>(StringTable.Get(2218316))
                    .HasColumnType(StringTable.Get(2216034));

                b.HasKey(StringTable.Get(2217122));

                // A plain, non-unique index on the second Guid column. Many rows may share a
                // value; the index only speeds up lookups and joins on that column.
                b.HasIndex(StringTable.Get(2219376));

                b.ToTable(StringTable.Get(2218467));
            });

            // A serial int key, one Guid column and two nullable string columns. The Guid column
            // is indexed, and further down it is this entity's side of a required cascading
            // relationship.
            modelBuilder.Entity(StringTable.Get(2128411), b =>
            {
                b.Property<int>(StringTable.Get(2218443))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2218458))
                    .HasAnnotation(StringTable.Get(2218574), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<Guid>(StringTable.Get(2218541))
                    .HasColumnType(StringTable.Get(2218556));

                b.Property<string>(StringTable.Get(2218545))
                    .HasColumnType(StringTable.Get(2218499));

                b.Property<string>(StringTable.Get(2213206))
                    .HasColumnType(StringTable.Get(2218499));

                b.HasKey(StringTable.Get(2218443));

                b.HasIndex(StringTable.Get(2218541));

                b.ToTable(StringTable.Get(2213497));
            });

            // An entity whose primary key is a string with no value generation, so the caller must
            // provide the key. EF makes key properties non-nullable even under disabled nullable
            // reference types, so the first string can't be null while the second one can.
            modelBuilder.Entity(StringTable.Get(2128518), b =>
            {
                b.Property<string>(StringTable.Get(2212288))
                    .HasColumnType(StringTable.Get(2212622));

                b.Property<string>(StringTable.Get(2212611))
                    .HasColumnType(StringTable.Get(2212622));

                b.HasKey(StringTable.Get(2212288));

                b.ToTable(StringTable.Get(2212627));
            });

            // The largest entity in the model, keyed by a caller-supplied string. It has a
            // concurrency token, four columns with a 256-character maximum, and three nullable int
            // columns, each given its own index. Two further indexes carry explicit database
            // names, and one of them is unique. Further down, three optional relationships and one
            // collection navigation are added to it.
            modelBuilder.Entity(StringTable.Get(2123629), b =>
            {
                b.Property<string>(StringTable.Get(2212437))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<int>(StringTable.Get(2215370))
                    .HasColumnType(StringTable.Get(2215388));

                b.Property<string>(StringTable.Get(2215343))
                    .HasColumnType(StringTable.Get(2215408));

                // A nullable int, so the column accepts NULL and a row need not carry a value
                // here. It is one of the three nullable int columns indexed at the end of this
                // entity.
                b.Property<int?>(StringTable.Get(2215760))
                    .HasColumnType(StringTable.Get(2215388));

                // A concurrency token is added to the WHERE clause of every UPDATE and DELETE EF
                // issues for this entity, using the value read when the row was loaded. Example:
                // two contexts load a row whose token is A, the first saves and changes it to B,
                // and the second save then matches zero rows, so EF throws
                // DbUpdateConcurrencyException instead of overwriting the first change.
                b.Property<string>(StringTable.Get(2215639))
                    .IsConcurrencyToken()
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<int?>(StringTable.Get(2214276))
                    .HasColumnType(StringTable.Get(2215388));

                // DateTime is a non-nullable value type, so this column and the next one are NOT
                // NULL; an entity left unset saves DateTime's default value instead of NULL.
                b.Property<DateTime>(StringTable.Get(2214289))
                    .HasColumnType(StringTable.Get(2214511));

                b.Property<DateTime>(StringTable.Get(2214475))
                    .HasColumnType(StringTable.Get(2214511));

                b.Property<string>(StringTable.Get(2225329))
                    .HasColumnType(StringTable.Get(2215408));

                // The 256-character limit is part of the model, but EF does not check string
                // length before saving. Any rejection of a 257-character value comes from the
                // database column type given here.
                b.Property<string>(StringTable.Get(2225988))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2226010));

                b.Property<bool>(StringTable.Get(2226169))
                    .HasColumnType(StringTable.Get(2224636));

                b.Property<string>(StringTable.Get(2224948))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2227368))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2228046))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2228025))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2228023))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2227999))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<bool>(StringTable.Get(2228192))
                    .HasColumnType(StringTable.Get(2224636));

                b.Property<bool>(StringTable.Get(2228218))
                    .HasColumnType(StringTable.Get(2224636));

                b.Property<string>(StringTable.Get(2228209))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2228108))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2221566))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<bool>(StringTable.Get(2222077))
                    .HasColumnType(StringTable.Get(2224636));

                // A nullable DateTimeOffset, so the column stores NULL when the property has no
                // value; all other date columns in this entity are non-nullable.
                b.Property<DateTimeOffset?>(StringTable.Get(2220306))
                    .HasColumnType(StringTable.Get(2220576));

                b.Property<string>(StringTable.Get(2223930))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2226010));

                b.Property<string>(StringTable.Get(2223882))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2226010));

                b.Property<string>(StringTable.Get(2223901))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2222442))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<bool>(StringTable.Get(2222347))
                    .HasColumnType(StringTable.Get(2224636));

                b.Property<string>(StringTable.Get(2222574))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2222584))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2222582))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<int?>(StringTable.Get(2222543))
                    .HasColumnType(StringTable.Get(2215388));

                b.Property<string>(StringTable.Get(2222552))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2222547))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2222497))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2222526))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2222514))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2222472))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2222479))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<bool>(StringTable.Get(2222471))
                    .HasColumnType(StringTable.Get(2224636));

                b.Property<string>(StringTable.Get(2222184))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2222183))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2226010));

                b.Property<string>(StringTable.Get(2222192))
                    .HasColumnType(StringTable.Get(2215408));

                b.Property<string>(StringTable.Get(2168276))
                    .HasColumnType(StringTable.Get(2215408));

                // The primary key is the caller-supplied string defined first in this entity; EF
                // gives no fallback value, so adding an entity with a null key fails when changes
                // are saved.
                b.HasKey(StringTable.Get(2212437));

                // This index and the next one cover two of the three nullable int columns; the
                // third is indexed after the two named indexes.
                b.HasIndex(StringTable.Get(2215760));

                b.HasIndex(StringTable.Get(2214276));

                // HasDatabaseName sets the index's name in the database instead of the name EF
                // would derive from table and column. The index is not unique, so duplicate values
                // are allowed.
                b.HasIndex(StringTable.Get(2223930))
                    .HasDatabaseName(StringTable.Get(2167935));

                // A unique index rejects a second row with the same value in this column. The
                // property is a nullable string, and PostgreSQL unique indexes treat NULLs as
                // distinct by default, so any number of rows may hold NULL here while two rows
                // with the same non-null value can't coexist.
                b.HasIndex(StringTable.Get(2223882))
                    .IsUnique()
                    .HasDatabaseName(StringTable.Get(2167042));

                b.HasIndex(StringTable.Get(2222543));

                b.ToTable(StringTable.Get(2167585));
            });

            // A serial int key with three nullable string columns and two bool columns. No index
            // is declared; further down it gains one collection navigation.
            modelBuilder.Entity(StringTable.Get(2123603), b =>
            {
                b.Property<int>(StringTable.Get(2169889))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2169895))
                    .HasAnnotation(StringTable.Get(2170106), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2170073))
                    .HasColumnType(StringTable.Get(2170069));

                b.Property<string>(StringTable.Get(2170026))
                    .HasColumnType(StringTable.Get(2170069));

                b.Property<bool>(StringTable.Get(2170016))
                    .HasColumnType(StringTable.Get(2170032));

                b.Property<string>(StringTable.Get(2170670))
                    .HasColumnType(StringTable.Get(2170069));

                b.Property<bool>(StringTable.Get(2170659))
                    .HasColumnType(StringTable.Get(2170032));

                b.HasKey(StringTable.Get(2169889));

                b.ToTable(StringTable.Get(2169184));
            });

            // A serial int key, a bool, a nullable string and a non-nullable int. The int column
            // is indexed and later serves this entity's required cascading relationship; it also
            // gets a collection navigation of its own.
            modelBuilder.Entity(StringTable.Get(2123522), b =>
            {
                b.Property<int>(StringTable.Get(2169132))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2169146))
                    .HasAnnotation(StringTable.Get(2169090), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<bool>(StringTable.Get(2169313))
                    .HasColumnType(StringTable.Get(2168904));

                b.Property<string>(StringTable.Get(2168896))
                    .HasColumnType(StringTable.Get(2168901));

                b.Property<int>(StringTable.Get(2168922))
                    .HasColumnType(StringTable.Get(2169146));

                b.HasKey(StringTable.Get(2169132));

                // Indexes the int column; non-unique, so many rows may share one value.
                b.HasIndex(StringTable.Get(2168922));

                b.ToTable(StringTable.Get(2168915));
            });

            // A small entity: serial int key, one bool and one nullable string. It declares no
            // foreign key of its own but is given two collection navigations in the final pass.
            modelBuilder.Entity(StringTable.Get(2123715), b =>
            {
                b.Property<int>(StringTable.Get(2169619))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2163053))
                    .HasAnnotation(StringTable.Get(2163550), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<bool>(StringTable.Get(2163504))
                    .HasColumnType(StringTable.Get(2166111));

                b.Property<string>(StringTable.Get(2166718))
                    .HasColumnType(StringTable.Get(2166346));

                b.HasKey(StringTable.Get(2169619));

                b.ToTable(StringTable.Get(2165245));
            });

            // A wide entity with a serial int key, three int columns, ten nullable string columns,
            // two DateTime columns and three bool columns. It has no index, relationship or
            // navigation in this model, so nothing here links its int columns to other tables.
            modelBuilder.Entity(StringTable.Get(2122232), b =>
            {
                b.Property<int>(StringTable.Get(2165186))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2164886))
                    .HasAnnotation(StringTable.Get(2165571), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.Get(2165538))
                    .HasColumnType(StringTable.Get(2164886));

                b.Property<string>(StringTable.Get(2165515))
                    .HasColumnType(StringTable.Get(2165507));

                b.Property<string>(StringTable.Get(2165522))
                    .HasColumnType(StringTable.Get(2165507));

                // Both DateTime columns in this entity are non-nullable; rows saved without
                // setting them store DateTime's default value.
                b.Property<DateTime>(StringTable.Get(2165728))
                    .HasColumnType(StringTable.Get(2165757));

                b.Property<string>(StringTable.Get(2176429))
                    .HasColumnType(StringTable.Get(2165507));

                b.Property<bool>(StringTable.Get(2176441))
                    .HasColumnType(StringTable.Get(2176437));

                b.Property<bool>(StringTable.Get(2176397))
                    .HasColumnType(StringTable.Get(2176437));

                b.Property<bool>(StringTable.Get(2176802))
                    .HasColumnType(StringTable.Get(2176437));

                b.Property<string>(StringTable.Get(2176762))
                    .HasColumnType(StringTable.Get(2165507));

                b.Property<int>(StringTable.Get(2175104))
                    .HasColumnType(StringTable.Get(2164886));

                b.Property<string>(StringTable.Get(2175557))
                    .HasColumnType(StringTable.Get(2165507));

                b.Property<DateTime>(StringTable.Get(2178851))
                    .HasColumnType(StringTable.Get(2165757));

                b.Property<string>(StringTable.Get(2179049))
                    .HasColumnType(StringTable.Get(2165507));

                b.Property<string>(StringTable.Get(2177125))
                    .HasColumnType(StringTable.Get(2165507));

                b.Property<int>(StringTable.Get(2177978))
                    .HasColumnType(StringTable.Get(2164886));

                b.Property<string>(StringTable.Get(2177659))
                    .HasColumnType(StringTable.Get(2165507));

                b.Property<string>(StringTable.Get(2170902))
                    .HasColumnType(StringTable.Get(2165507));

                b.Property<string>(StringTable.Get(2173035))
                    .HasColumnType(StringTable.Get(2165507));

                b.HasKey(StringTable.Get(2165186));

                b.ToTable(StringTable.Get(2173537));
            });

            // A serial int key, three int columns, two strings and a bool. Only one int column is
            // indexed, and that entity is later the dependent in a required cascading relationship
            // whose principal exposes no collection back to it.
            modelBuilder.Entity(StringTable.Get(2122124), b =>
            {
                b.Property<int>(StringTable.Get(2173529))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2173521))
                    .HasAnnotation(StringTable.Get(2173481), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.Get(2173448))
                    .HasColumnType(StringTable.Get(2173521));

                b.Property<int>(StringTable.Get(2184987))
                    .HasColumnType(StringTable.Get(2173521));

                b.Property<string>(StringTable.Get(2184910))
                    .HasColumnType(StringTable.Get(2184922));

                b.Property<bool>(StringTable.Get(2184927))
                    .HasColumnType(StringTable.Get(2184874));

                b.Property<int>(StringTable.Get(2183528))
                    .HasColumnType(StringTable.Get(2173521));

                b.Property<string>(StringTable.Get(2186576))
                    .HasColumnType(StringTable.Get(2184922));

                b.HasKey(StringTable.Get(2173529));

                // The index covers only this int column; the entity's other two int columns are
                // not indexed.
                b.HasIndex(StringTable.Get(2183528));

                b.ToTable(StringTable.Get(2186542));
            });

            // A serial int key with two nullable strings and two non-nullable ints, and no index,
            // relationship or navigation declared for it.
            modelBuilder.Entity(StringTable.Get(2121784), b =>
            {
                b.Property<int>(StringTable.Get(2185682))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2180590))
                    .HasAnnotation(StringTable.Get(2179147), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2179933))
                    .HasColumnType(StringTable.Get(2179926));

                b.Property<string>(StringTable.Get(2179883))
                    .HasColumnType(StringTable.Get(2179926));

                b.Property<int>(StringTable.Get(2179872))
                    .HasColumnType(StringTable.Get(2180590));

                b.Property<int>(StringTable.Get(2179853))
                    .HasColumnType(StringTable.Get(2180590));

                b.HasKey(StringTable.Get(2185682));

                b.ToTable(StringTable.Get(2179842));
            });

            // Keyed by a client-generated Guid, with an indexed Guid column, an int and a nullable
            // string. Further down it is the dependent of a required cascading relationship, so
            // deleting the principal removes its rows.
            modelBuilder.Entity(StringTable.Get(2122507), b =>
            {
                b.Property<Guid>(StringTable.Get(2180083))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2180019));

                b.Property<Guid>(StringTable.Get(2179976))
                    .HasColumnType(StringTable.Get(2180019));

                b.Property<int>(StringTable.Get(2179995))
                    .HasColumnType(StringTable.Get(2179987));

                b.Property<string>(StringTable.Get(2179691))
                    .HasColumnType(StringTable.Get(2179680));

                b.HasKey(StringTable.Get(2180083));

                b.HasIndex(StringTable.Get(2179976));

                b.ToTable(StringTable.Get(2179685));
            });

            // Keyed by a client-generated Guid, with six nullable string columns, one int and an
            // indexed Guid column. It is the dependent of a required cascading relationship and
            // also carries three collection navigations, so it is a principal for other entities
            // too.
            modelBuilder.Entity(StringTable.Get(2122742), b =>
            {
                b.Property<Guid>(StringTable.Get(2179627))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2179641));

                b.Property<string>(StringTable.Get(2182175))
                    .HasColumnType(StringTable.Get(2182822));

                b.Property<string>(StringTable.Get(2181124))
                    .HasColumnType(StringTable.Get(2182822));

                b.Property<string>(StringTable.Get(2181150))
                    .HasColumnType(StringTable.Get(2182822));

                b.Property<string>(StringTable.Get(2181352))
                    .HasColumnType(StringTable.Get(2182822));

                b.Property<int>(StringTable.Get(2181348))
                    .HasColumnType(StringTable.Get(2181720));

                b.Property<Guid>(StringTable.Get(2192844))
                    .HasColumnType(StringTable.Get(2179641));

                b.Property<string>(StringTable.Get(2192417))
                    .HasColumnType(StringTable.Get(2182822));

                b.Property<string>(StringTable.Get(2192422))
                    .HasColumnType(StringTable.Get(2182822));

                b.HasKey(StringTable.Get(2179627));

                b.HasIndex(StringTable.Get(2192844));

                b.ToTable(StringTable.Get(2192443));
            });

            // Keyed by a client-generated Guid, with two DateTime columns, three nullable strings
            // and four more Guid columns. None of those Guid columns is indexed or tied to a
            // relationship in this model, so they are stored values only.
            modelBuilder.Entity(StringTable.Get(2122258), b =>
            {
                b.Property<Guid>(StringTable.Get(2192534))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2191809));

                b.Property<DateTime>(StringTable.Get(2191814))
                    .HasColumnType(StringTable.Get(2191827));

                b.Property<string>(StringTable.Get(2191807))
                    .HasColumnType(StringTable.Get(2191755));

                b.Property<Guid>(StringTable.Get(2191744))
                    .HasColumnType(StringTable.Get(2191809));

                b.Property<string>(StringTable.Get(2191765))
                    .HasColumnType(StringTable.Get(2191755));

                b.Property<string>(StringTable.Get(2191466))
                    .HasColumnType(StringTable.Get(2191755));

                b.Property<Guid>(StringTable.Get(2192148))
                    .HasColumnType(StringTable.Get(2191809));

                b.Property<Guid>(StringTable.Get(2194801))
                    .HasColumnType(StringTable.Get(2191809));

                b.Property<DateTime>(StringTable.Get(2194753))
                    .HasColumnType(StringTable.Get(2191827));

                b.Property<Guid>(StringTable.Get(2194725))
                    .HasColumnType(StringTable.Get(2191809));

                b.HasKey(StringTable.Get(2192534));

                b.ToTable(StringTable.Get(2194748));
            });

            // Keyed by a client-generated Guid. The byte array property maps to a nullable binary
            // column, alongside a bool, three non-nullable DateTime columns and three nullable
            // strings.
            modelBuilder.Entity(StringTable.Get(2122447), b =>
            {
                b.Property<Guid>(StringTable.Get(2194740))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2194710));

                // byte[] is a reference type with no IsRequired, so the column accepts NULL; how
                // large a value it holds depends on the column type given here.
                b.Property<byte[]>(StringTable.Get(2194923))
                    .HasColumnType(StringTable.Get(2194937));

                b.Property<bool>(StringTable.Get(2194886))
                    .HasColumnType(StringTable.Get(2194848));

                b.Property<DateTime>(StringTable.Get(2195089))
                    .HasColumnType(StringTable.Get(2193623));

                b.Property<string>(StringTable.Get(2194305))
                    .HasColumnType(StringTable.Get(2194038));

                b.Property<string>(StringTable.Get(2188705))
                    .HasColumnType(StringTable.Get(2194038));

                b.Property<DateTime>(StringTable.Get(2188697))
                    .HasColumnType(StringTable.Get(2193623));

                b.Property<DateTime>(StringTable.Get(2188393))
                    .HasColumnType(StringTable.Get(2193623));

                b.Property<string>(StringTable.Get(2189108))
                    .HasColumnType(StringTable.Get(2194038));

                b.HasKey(StringTable.Get(2194740));

                b.ToTable(StringTable.Get(2189057));
            });

            // The only entity keyed by a long. SerialColumn on a 64-bit property uses a 64-bit
            // sequence, so ids range over Int64 instead of Int32. It also has an int, a bool, a
            // DateTime and five nullable strings.
            modelBuilder.Entity(StringTable.Get(2125173), b =>
            {
                b.Property<long>(StringTable.Get(2189294))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2189305))
                    .HasAnnotation(StringTable.Get(2189296), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.Get(2189190))
                    .HasColumnType(StringTable.Get(2187365));

                b.Property<string>(StringTable.Get(2187389))
                    .HasColumnType(StringTable.Get(2187376));

                b.Property<bool>(StringTable.Get(2190410))
                    .HasColumnType(StringTable.Get(2190360));

                b.Property<DateTime>(StringTable.Get(2190352))
                    .HasColumnType(StringTable.Get(2190965));

                b.Property<string>(StringTable.Get(2189812))
                    .HasColumnType(StringTable.Get(2187376));

                b.Property<string>(StringTable.Get(2189326))
                    .HasColumnType(StringTable.Get(2187376));

                b.Property<string>(StringTable.Get(2189318))
                    .HasColumnType(StringTable.Get(2187376));

                b.Property<string>(StringTable.Get(2266467))
                    .HasColumnType(StringTable.Get(2187376));

                b.HasKey(StringTable.Get(2189294));

                b.ToTable(StringTable.Get(2266345));
            });

            // A serial int key, three nullable strings and one DateTime column, with no index or
            // relationship.
            modelBuilder.Entity(StringTable.Get(2125029), b =>
            {
                b.Property<int>(StringTable.Get(2266255))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2267128))
                    .HasAnnotation(StringTable.Get(2265580), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2265476))
                    .HasColumnType(StringTable.Get(2265778));

                b.Property<DateTime>(StringTable.Get(2268528))
                    .HasColumnType(StringTable.Get(2268220));

                b.Property<string>(StringTable.Get(2268184))
                    .HasColumnType(StringTable.Get(2265778));

                b.Property<string>(StringTable.Get(2268190))
                    .HasColumnType(StringTable.Get(2265778));

                b.HasKey(StringTable.Get(2266255));

                b.ToTable(StringTable.Get(2268771));
            });

            // A serial int key with six nullable strings, three DateTime columns, two bools and an
            // int. It has no foreign key of its own, but the final pass gives it four collection
            // navigations, so other entities point at it.
            modelBuilder.Entity(StringTable.Get(2125673), b =>
            {
                b.Property<int>(StringTable.Get(2267248))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2263002))
                    .HasAnnotation(StringTable.Get(2261271), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2261494))
                    .HasColumnType(StringTable.Get(2263482));

                b.Property<string>(StringTable.Get(2263438))
                    .HasColumnType(StringTable.Get(2263482));

                b.Property<DateTime>(StringTable.Get(2263110))
                    .HasColumnType(StringTable.Get(2263120));

                b.Property<string>(StringTable.Get(2263100))
                    .HasColumnType(StringTable.Get(2263482));

                b.Property<bool>(StringTable.Get(2263053))
                    .HasColumnType(StringTable.Get(2263623));

                b.Property<bool>(StringTable.Get(2263647))
                    .HasColumnType(StringTable.Get(2263623));

                b.Property<string>(StringTable.Get(2263595))
                    .HasColumnType(StringTable.Get(2263482));

                b.Property<string>(StringTable.Get(2263615))
                    .HasColumnType(StringTable.Get(2263482));

                b.Property<DateTime>(StringTable.Get(2263752))
                    .HasColumnType(StringTable.Get(2263120));

                b.Property<DateTime>(StringTable.Get(2263769))
                    .HasColumnType(StringTable.Get(2263120));

                b.Property<string>(StringTable.Get(2274714))
                    .HasColumnType(StringTable.Get(2263482));

                b.Property<int>(StringTable.Get(2274704))
                    .HasColumnType(StringTable.Get(2263002));

                b.HasKey(StringTable.Get(2267248));

                b.ToTable(StringTable.Get(2274411));
            });

            // The smallest serial-keyed entity: the key and one nullable string. The final pass
            // gives it one collection navigation.
            modelBuilder.Entity(StringTable.Get(2125636), b =>
            {
                b.Property<int>(StringTable.Get(2274498))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2274501))
                    .HasAnnotation(StringTable.Get(2274477), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2274444))
                    .HasColumnType(StringTable.Get(2274433));

                b.HasKey(StringTable.Get(2274498));

                b.ToTable(StringTable.Get(2274438));
            });

            // A serial int key, two nullable strings and two ints, one of them indexed. Further
            // down it is the dependent of a required cascading relationship that has no navigation
            // on this side.
            modelBuilder.Entity(StringTable.Get(2125623), b =>
            {
                b.Property<int>(StringTable.Get(2274453))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2274938))
                    .HasAnnotation(StringTable.Get(2274851), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2274818))
                    .HasColumnType(StringTable.Get(2273450));

                b.Property<string>(StringTable.Get(2274218))
                    .HasColumnType(StringTable.Get(2273450));

                b.Property<int>(StringTable.Get(2273946))
                    .HasColumnType(StringTable.Get(2274938));

                b.Property<int>(StringTable.Get(2276706))
                    .HasColumnType(StringTable.Get(2274938));

                b.HasKey(StringTable.Get(2274453));

                b.HasIndex(StringTable.Get(2273946));

                b.ToTable(StringTable.Get(2276730));
            });

            // Keyed by a pair of int columns with no value generation, so both values come from
            // the caller. Pairs are compared as a whole: (1,2) and (2,1) are different rows, while
            // a second (1,2) breaks the key.
            modelBuilder.Entity(StringTable.Get(2124270), b =>
            {
                b.Property<int>(StringTable.Get(2276680))
                    .HasColumnType(StringTable.Get(2276697));

                b.Property<int>(StringTable.Get(2276689))
                    .HasColumnType(StringTable.Get(2276697));

                b.HasKey(StringTable.Get(2276680), StringTable.Get(2276689));

                // The composite key's index is led by the first column and does not serve lookups
                // on the second column alone, so that column gets its own index.
                b.HasIndex(StringTable.Get(2276689));

                b.ToTable(StringTable.Get(2276640));
            });

            // A serial int key, a nullable string and two ints, with an index on the first int.
            // Further down it is the dependent of a required cascading relationship that has no
            // navigation on this side.
            modelBuilder.Entity(StringTable.Get(2124215), b =>
            {
                b.Property<int>(StringTable.Get(2276618))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2276388))
                    .HasAnnotation(StringTable.Get(2276600), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2276551))
                    .HasColumnType(StringTable.Get(2276565));

                b.Property<int>(StringTable.Get(2276522))
                    .HasColumnType(StringTable.Get(2276388));

                b.Property<int>(StringTable.Get(2276513))
                    .HasColumnType(StringTable.Get(2276388));

                b.HasKey(StringTable.Get(2276618));

                b.HasIndex(StringTable.Get(2276522));

                b.ToTable(StringTable.Get(2276537));
            });

            // A serial int key, an indexed int column and a nullable string, later tied to a
            // principal by a required cascading relationship.
            modelBuilder.Entity(StringTable.Get(2123897), b =>
            {
                b.Property<int>(StringTable.Get(2275486))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2275937))
                    .HasAnnotation(StringTable.Get(2275956), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.Get(2270660))
                    .HasColumnType(StringTable.Get(2275937));

                b.Property<string>(StringTable.Get(2270683))
                    .HasColumnType(StringTable.Get(2270675));

                b.HasKey(StringTable.Get(2275486));

                b.HasIndex(StringTable.Get(2270660));

                b.ToTable(StringTable.Get(2270632));
            });

            // A serial int key, four nullable strings and two DateTime columns, with no index or
            // relationship.
            modelBuilder.Entity(StringTable.Get(2124012), b =>
            {
                b.Property<int>(StringTable.Get(2271032))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2271026))
                    .HasAnnotation(StringTable.Get(2270986), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2269256))
                    .HasColumnType(StringTable.Get(2269836));

                b.Property<string>(StringTable.Get(2272362))
                    .HasColumnType(StringTable.Get(2269836));

                b.Property<DateTime>(StringTable.Get(2272320))
                    .HasColumnType(StringTable.Get(2272349));

                b.Property<DateTime>(StringTable.Get(2272313))
                    .HasColumnType(StringTable.Get(2272349));

                b.Property<string>(StringTable.Get(2272266))
                    .HasColumnType(StringTable.Get(2269836));

                b.Property<string>(StringTable.Get(2272281))
                    .HasColumnType(StringTable.Get(2269836));

                b.HasKey(StringTable.Get(2271032));

                b.ToTable(StringTable.Get(2272286));
            });

            // A wide entity keyed by a client-generated Guid: five bools (one with a database
            // default), twelve nullable strings, five ints, three floats and one indexed Guid. It
            // is the dependent of a required cascading relationship and also the principal for six
            // collection navigations added in the final pass.
            modelBuilder.Entity(StringTable.Get(2123950), b =>
            {
                b.Property<Guid>(StringTable.Get(2272493))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2272480));

                b.Property<bool>(StringTable.Get(2273215))
                    .HasColumnType(StringTable.Get(2273154));

                b.Property<bool>(StringTable.Get(2271560))
                    .HasColumnType(StringTable.Get(2273154));

                b.Property<string>(StringTable.Get(2272110))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<string>(StringTable.Get(2271877))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<string>(StringTable.Get(2282755))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<bool>(StringTable.Get(2282781))
                    .HasColumnType(StringTable.Get(2273154));

                b.Property<bool>(StringTable.Get(2281929))
                    .HasColumnType(StringTable.Get(2273154));

                // With ValueGeneratedOnAdd and a default of false, EF leaves the column out of the
                // INSERT when the property still holds false, so the database default applies. A
                // value of true is sent explicitly. Both paths store the same value for false.
                b.Property<bool>(StringTable.Get(2281939))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2273154))
                    .HasDefaultValue(false);

                b.Property<int>(StringTable.Get(2281876))
                    .HasColumnType(StringTable.Get(2281534));

                b.Property<string>(StringTable.Get(2281474))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<string>(StringTable.Get(2281706))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<int>(StringTable.Get(2281633))
                    .HasColumnType(StringTable.Get(2281534));

                b.Property<string>(StringTable.Get(2282024))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<string>(StringTable.Get(2282016))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<int>(StringTable.Get(2282033))
                    .HasColumnType(StringTable.Get(2281534));

                b.Property<int>(StringTable.Get(2281993))
                    .HasColumnType(StringTable.Get(2281534));

                b.Property<Guid>(StringTable.Get(2282231))
                    .HasColumnType(StringTable.Get(2272480));

                // float maps to a single-precision column, so values keep about seven significant
                // digits; the same column type is shared by all three float properties here.
                b.Property<float>(StringTable.Get(2285533))
                    .HasColumnType(StringTable.Get(2283822));

                b.Property<string>(StringTable.Get(2283800))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<float>(StringTable.Get(2284260))
                    .HasColumnType(StringTable.Get(2283822));

                b.Property<string>(StringTable.Get(2278759))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<float>(StringTable.Get(2279359))
                    .HasColumnType(StringTable.Get(2283822));

                b.Property<string>(StringTable.Get(2279145))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<string>(StringTable.Get(2278249))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<string>(StringTable.Get(2281261))
                    .HasColumnType(StringTable.Get(2271885));

                b.Property<int>(StringTable.Get(2279629))
                    .HasColumnType(StringTable.Get(2281534));

                // The primary key is the Guid defined at the start of this entity; the indexed
                // Guid below is a separate column.
                b.HasKey(StringTable.Get(2272493));

                b.HasIndex(StringTable.Get(2282231));

                b.ToTable(StringTable.Get(2280178));
            });

            // A serial int key, two nullable strings and an indexed Guid column that serves a
            // required cascading relationship further down.
            modelBuilder.Entity(StringTable.Get(2124609), b =>
            {
                b.Property<int>(StringTable.Get(2280097))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2290812))
                    .HasAnnotation(StringTable.Get(2289991), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2289982))
                    .HasColumnType(StringTable.Get(2289971));

                b.Property<string>(StringTable.Get(2289935))
                    .HasColumnType(StringTable.Get(2289971));

                b.Property<Guid>(StringTable.Get(2289950))
                    .HasColumnType(StringTable.Get(2289757));

                b.HasKey(StringTable.Get(2280097));

                b.HasIndex(StringTable.Get(2289950));

                b.ToTable(StringTable.Get(2289746));
            });

            // Keyed by a client-generated Guid, with three DateTime columns, six nullable strings,
            // three bools and four ints, one of which has a database default. It has no index, but
            // it is principal to twelve collection navigations added in the final pass, more than
            // any other entity here.
            modelBuilder.Entity(StringTable.Get(2124771), b =>
            {
                b.Property<Guid>(StringTable.Get(2289696))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2289723));

                b.Property<DateTime>(StringTable.Get(2289665))
                    .HasColumnType(StringTable.Get(2289694));

                b.Property<string>(StringTable.Get(2289914))
                    .HasColumnType(StringTable.Get(2289910));

                b.Property<bool>(StringTable.Get(2291830))
                    .HasColumnType(StringTable.Get(2292621));

                b.Property<bool>(StringTable.Get(2292384))
                    .HasColumnType(StringTable.Get(2292621));

                b.Property<DateTime>(StringTable.Get(2287282))
                    .HasColumnType(StringTable.Get(2289694));

                b.Property<string>(StringTable.Get(2285945))
                    .HasColumnType(StringTable.Get(2289910));

                b.Property<string>(StringTable.Get(2288700))
                    .HasColumnType(StringTable.Get(2289910));

                b.Property<string>(StringTable.Get(2287698))
                    .HasColumnType(StringTable.Get(2289910));

                b.Property<int>(StringTable.Get(2287679))
                    .HasColumnType(StringTable.Get(2288533));

                b.Property<int>(StringTable.Get(2233531))
                    .HasColumnType(StringTable.Get(2288533));

                b.Property<bool>(StringTable.Get(2233472))
                    .HasColumnType(StringTable.Get(2292621));

                b.Property<DateTime>(StringTable.Get(2232603))
                    .HasColumnType(StringTable.Get(2289694));

                // The default of 0 works like the bool default above: when the property still
                // holds 0 on insert, EF omits the column and the database supplies 0. A value such
                // as 5 is sent as is.
                b.Property<int>(StringTable.Get(2233064))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2288533))
                    .HasDefaultValue(0);

                b.Property<int>(StringTable.Get(2235398))
                    .HasColumnType(StringTable.Get(2288533));

                b.Property<string>(StringTable.Get(2235563))
                    .HasColumnType(StringTable.Get(2289910));

                b.Property<string>(StringTable.Get(2235553))
                    .HasColumnType(StringTable.Get(2289910));

                b.HasKey(StringTable.Get(2289696));

                b.ToTable(StringTable.Get(2235558));
            });

            // A serial int key with an indexed string and an indexed Guid. Further down it takes
            // part in two relationships that have no collection on the principal side: one
            // optional, one required and cascading.
            modelBuilder.Entity(StringTable.Get(2124704), b =>
            {
                b.Property<int>(StringTable.Get(2236257))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2234543))
                    .HasAnnotation(StringTable.Get(2235322), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2234991))
                    .HasColumnType(StringTable.Get(2235006));

                b.Property<Guid>(StringTable.Get(2234995))
                    .HasColumnType(StringTable.Get(2234960));

                b.HasKey(StringTable.Get(2236257));

                b.HasIndex(StringTable.Get(2234991));

                b.HasIndex(StringTable.Get(2234995));

                b.ToTable(StringTable.Get(2229733));
            });

            // A serial int key, an int, a bool, a Guid and a required string. Beyond the primary
            // key, the Guid, string and int together form an alternate key. Further down it is the
            // dependent of two required cascading relationships.
            modelBuilder.Entity(StringTable.Get(2124391), b =>
            {
                b.Property<int>(StringTable.Get(2229703))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2229716))
                    .HasAnnotation(StringTable.Get(2228374), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.Get(2229071))
                    .HasColumnType(StringTable.Get(2229716));

                b.Property<bool>(StringTable.Get(2228787))
                    .HasColumnType(StringTable.Get(2228749));

                b.Property<Guid>(StringTable.Get(2228741))
                    .HasColumnType(StringTable.Get(2228757));

                // IsRequired makes the string column NOT NULL. That is needed here because the
                // string is part of the alternate key declared below, and key members can't be
                // null.
                b.Property<string>(StringTable.Get(2231388))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2231352));

                b.HasKey(StringTable.Get(2229703));

                // An alternate key is a unique constraint over the three columns, and EF can use
                // it as a relationship target. EF also refuses to change alternate-key values on a
                // tracked entity, so a row with, say, (g, "a", 1) must be deleted and re-added to
                // become (g, "a", 2).
                b.HasAlternateKey(StringTable.Get(2228741), StringTable.Get(2231388), StringTable.Get(2229071));

                // A separate index on the string alone, because the alternate key's index, led by
                // the Guid, does not serve lookups on the string by itself.
                b.HasIndex(StringTable.Get(2231388));

                b.ToTable(StringTable.Get(2231357));
            });

            // A serial int key, an indexed int and an indexed Guid. Further down these two columns
            // likely serve two required relationships with different delete rules, one restricted
            // and one cascading.
            modelBuilder.Entity(StringTable.Get(2124309), b =>
            {
                b.Property<int>(StringTable.Get(2231935))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2231927))
                    .HasAnnotation(StringTable.Get(2231834), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.Get(2232057))
                    .HasColumnType(StringTable.Get(2231927));

                b.Property<Guid>(StringTable.Get(2230444))
                    .HasColumnType(StringTable.Get(2230460));

                b.HasKey(StringTable.Get(2231935));

                b.HasIndex(StringTable.Get(2232057));

                b.HasIndex(StringTable.Get(2230444));

                b.ToTable(StringTable.Get(2230449));
            });

            // A serial int key, four strings (three required), two ints (one defaulting to 0) and
            // four Guids, two of which default to a fixed Guid value. A five-column alternate key
            // spans the three required strings and two of the Guids, so the defaults help decide
            // which rows count as duplicates.
            modelBuilder.Entity(StringTable.Get(2200685), b =>
            {
                b.Property<int>(StringTable.Get(2230425))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2230428))
                    .HasAnnotation(StringTable.Get(2231291), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2231220))
                    .HasColumnType(StringTable.Get(2231183));

                b.Property<string>(StringTable.Get(2230974))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2231183));

                // The default is built by parsing a string with new Guid when the model is built;
                // a string that isn't a valid Guid makes that constructor throw FormatException,
                // so the whole model fails to build. When the property still holds its default on
                // insert, EF omits the column and the database fills in this value.
                b.Property<Guid>(StringTable.Get(2241647))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2241625))
                    .HasDefaultValue(new Guid(StringTable.Get(2241630)));

                b.Property<string>(StringTable.Get(2241587))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2231183));

                b.Property<string>(StringTable.Get(2241538))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2231183));

                b.Property<int>(StringTable.Get(2241564))
                    .HasColumnType(StringTable.Get(2230428));

                // Same omit-on-default rule as the other int default: 0 leaves the column to the
                // database, any other value is written as is.
                b.Property<int>(StringTable.Get(2241555))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2230428))
                    .HasDefaultValue(0);

                b.Property<Guid>(StringTable.Get(2242524))
                    .HasColumnType(StringTable.Get(2241625));

                // Uses the same parsed Guid default as the earlier Guid column, so rows that set
                // neither property store identical values in both.
                b.Property<Guid>(StringTable.Get(2242202))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2241625))
                    .HasDefaultValue(new Guid(StringTable.Get(2241630)));

                b.Property<Guid>(StringTable.Get(2240802))
                    .HasColumnType(StringTable.Get(2241625));

                b.HasKey(StringTable.Get(2230425));

                // Every member of this alternate key is a required string or a non-nullable Guid,
                // since key columns can't hold NULL. Two rows may match on four of the five
                // columns but not on all five, and the values can't be changed once saved through
                // EF.
                b.HasAlternateKey(StringTable.Get(2230974), StringTable.Get(2242524), StringTable.Get(2241647), StringTable.Get(2241587), StringTable.Get(2241538));

                b.HasIndex(StringTable.Get(2242524));

                b.ToTable(StringTable.Get(2240928));
            });

            // Keyed by a Guid with no ValueGeneratedOnAdd, so the key value must be set before the
            // entity is saved. It has four nullable strings and three bools, and further down it
            // is the dependent side of a one-to-one cascading relationship.
            modelBuilder.Entity(StringTable.Get(2201528), b =>
            {
                b.Property<Guid>(StringTable.Get(2240916))
                    .HasColumnType(StringTable.Get(2243946));

                b.Property<string>(StringTable.Get(2243971))
                    .HasColumnType(StringTable.Get(2243702));

                b.Property<string>(StringTable.Get(2243659))
                    .HasColumnType(StringTable.Get(2243702));

                b.Property<string>(StringTable.Get(2243641))
                    .HasColumnType(StringTable.Get(2243702));

                b.Property<bool>(StringTable.Get(2243632))
                    .HasColumnType(StringTable.Get(2243609));

                b.Property<bool>(StringTable.Get(2243601))
                    .HasColumnType(StringTable.Get(2243609));

                b.Property<bool>(StringTable.Get(2243834))
                    .HasColumnType(StringTable.Get(2243609));

                b.Property<string>(StringTable.Get(2243801))
                    .HasColumnType(StringTable.Get(2243702));

                b.HasKey(StringTable.Get(2240916));

                b.ToTable(StringTable.Get(2243793));
            });

            // Keyed by a caller-supplied Guid, with mostly bool and nullable string columns plus a
            // few ints and a nullable TimeSpan. It has no index of its own and is the dependent
            // side of a one-to-one cascading relationship further down.
            modelBuilder.Entity(StringTable.Get(2201126), b =>
            {
                b.Property<Guid>(StringTable.Get(2243763))
                    .HasColumnType(StringTable.Get(2243743));

                b.Property<int>(StringTable.Get(2243732))
                    .HasColumnType(StringTable.Get(2244451));

                b.Property<bool>(StringTable.Get(2244475))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2242756))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2243102))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2243319))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2243246))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<string>(StringTable.Get(2243224))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<string>(StringTable.Get(2237536))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<bool>(StringTable.Get(2238291))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<string>(StringTable.Get(2236877))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<int?>(StringTable.Get(2237305))
                    .HasColumnType(StringTable.Get(2244451));

                b.Property<string>(StringTable.Get(2237314))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<string>(StringTable.Get(2239653))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<bool>(StringTable.Get(2240421))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2240409))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<string>(StringTable.Get(2240406))
                    .HasColumnType(StringTable.Get(2237793));

                // A nullable TimeSpan maps to an interval-style column that accepts NULL, and it
                // is the only TimeSpan in the model.
                b.Property<TimeSpan?>(StringTable.Get(2240123))
                    .HasColumnType(StringTable.Get(2240077));

                b.Property<int>(StringTable.Get(2240070))
                    .HasColumnType(StringTable.Get(2244451));

                b.Property<string>(StringTable.Get(2238727))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<string>(StringTable.Get(2238741))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<string>(StringTable.Get(2238972))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<bool>(StringTable.Get(2238917))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2238591))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2239312))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2239267))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2239261))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2239463))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<bool>(StringTable.Get(2239430))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<string>(StringTable.Get(2250099))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<bool>(StringTable.Get(2249957))
                    .HasColumnType(StringTable.Get(2242764));

                b.Property<string>(StringTable.Get(2249924))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<string>(StringTable.Get(2249938))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<string>(StringTable.Get(2249877))
                    .HasColumnType(StringTable.Get(2237793));

                b.Property<string>(StringTable.Get(2250332))
                    .HasColumnType(StringTable.Get(2237793));

                b.HasKey(StringTable.Get(2243763));

                b.ToTable(StringTable.Get(2250280));
            });

            // Keyed by a caller-supplied Guid, with two bools, three nullable strings, two ints
            // and one long, and tied one-to-one to a principal further down.
            modelBuilder.Entity(StringTable.Get(2201275), b =>
            {
                b.Property<Guid>(StringTable.Get(2250263))
                    .HasColumnType(StringTable.Get(2250444));

                b.Property<bool>(StringTable.Get(2250433))
                    .HasColumnType(StringTable.Get(2250463));

                b.Property<string>(StringTable.Get(2250455))
                    .HasColumnType(StringTable.Get(2250394));

                b.Property<int>(StringTable.Get(2249068))
                    .HasColumnType(StringTable.Get(2249076));

                b.Property<bool>(StringTable.Get(2249036))
                    .HasColumnType(StringTable.Get(2250463));

                b.Property<long>(StringTable.Get(2249042))
                    .HasColumnType(StringTable.Get(2249009));

                b.Property<string>(StringTable.Get(2248985))
                    .HasColumnType(StringTable.Get(2250394));

                b.Property<string>(StringTable.Get(2248806))
                    .HasColumnType(StringTable.Get(2250394));

                b.Property<int>(StringTable.Get(2248768))
                    .HasColumnType(StringTable.Get(2249076));

                b.HasKey(StringTable.Get(2250263));

                b.ToTable(StringTable.Get(2248797));
            });

            // A serial int key, a nullable string and a Guid column with a unique index. At most
            // one row can hold any given Guid value, which fits the one-to-one relationship
            // configured for this entity further down.
            modelBuilder.Entity(StringTable.Get(2202988), b =>
            {
                b.Property<int>(StringTable.Get(2248767))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2249481))
                    .HasAnnotation(StringTable.Get(2249473), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2249699))
                    .HasColumnType(StringTable.Get(2249645));

                b.Property<Guid>(StringTable.Get(2249611))
                    .HasColumnType(StringTable.Get(2249619));

                b.HasKey(StringTable.Get(2248767));

                // Because the column is a non-nullable Guid, every row has a value, so the
                // uniqueness rule applies to all rows with no NULL exception.
                b.HasIndex(StringTable.Get(2249611))
                    .IsUnique();

                b.ToTable(StringTable.Get(2249317));
            });

            // A serial int key, an int, an indexed Guid and a nullable string; the Guid serves a
            // required cascading relationship further down.
            modelBuilder.Entity(StringTable.Get(2203069), b =>
            {
                b.Property<int>(StringTable.Get(2249287))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2249298))
                    .HasAnnotation(StringTable.Get(2249467), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.Get(2252164))
                    .HasColumnType(StringTable.Get(2249298));

                b.Property<Guid>(StringTable.Get(2252650))
                    .HasColumnType(StringTable.Get(2252618));

                b.Property<string>(StringTable.Get(2252623))
                    .HasColumnType(StringTable.Get(2252615));

                b.HasKey(StringTable.Get(2249287));

                b.HasIndex(StringTable.Get(2252650));

                b.ToTable(StringTable.Get(2252636));
            });

            // A serial int key, two nullable DateTime columns and an indexed Guid. NULL in a
            // DateTime? column is distinct from any date, so rows may leave either date unset.
            modelBuilder.Entity(StringTable.Get(2202309), b =>
            {
                b.Property<int>(StringTable.Get(2252600))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2252606))
                    .HasAnnotation(StringTable.Get(2252561), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<DateTime?>(StringTable.Get(2252784))
                    .HasColumnType(StringTable.Get(2252744));

                b.Property<Guid>(StringTable.Get(2251201))
                    .HasColumnType(StringTable.Get(2251217));

                b.Property<DateTime?>(StringTable.Get(2251222))
                    .HasColumnType(StringTable.Get(2252744));

                b.HasKey(StringTable.Get(2252600));

                b.HasIndex(StringTable.Get(2251201));

                b.ToTable(StringTable.Get(2251168));
            });

            // A serial int key, an indexed int, a bool and a nullable string. It is the dependent
            // of a required cascading relationship and has two collection navigations of its own.
            modelBuilder.Entity(StringTable.Get(2202259), b =>
            {
                b.Property<int>(StringTable.Get(2250822))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2251575))
                    .HasAnnotation(StringTable.Get(2251535), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.Get(2251747))
                    .HasColumnType(StringTable.Get(2251575));

                b.Property<bool>(StringTable.Get(2251773))
                    .HasColumnType(StringTable.Get(2251723));

                b.Property<string>(StringTable.Get(2251515))
                    .HasColumnType(StringTable.Get(2251504));

                b.HasKey(StringTable.Get(2250822));

                b.HasIndex(StringTable.Get(2251747));

                b.ToTable(StringTable.Get(2251509));
            });

            // Keyed by a client-generated Guid, with two DateTimes, six nullable strings, three
            // Guids (only one indexed), a bool and an int. Its principal, configured further down,
            // exposes no collection back to it.
            modelBuilder.Entity(StringTable.Get(2196772), b =>
            {
                b.Property<Guid>(StringTable.Get(2251469))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2251459));

                b.Property<DateTime>(StringTable.Get(2245997))
                    .HasColumnType(StringTable.Get(2246013));

                b.Property<string>(StringTable.Get(2245950))
                    .HasColumnType(StringTable.Get(2245880));

                b.Property<Guid>(StringTable.Get(2245885))
                    .HasColumnType(StringTable.Get(2251459));

                b.Property<Guid>(StringTable.Get(2246254))
                    .HasColumnType(StringTable.Get(2251459));

                b.Property<string>(StringTable.Get(2246213))
                    .HasColumnType(StringTable.Get(2245880));

                b.Property<string>(StringTable.Get(2244914))
                    .HasColumnType(StringTable.Get(2245880));

                b.Property<string>(StringTable.Get(2244874))
                    .HasColumnType(StringTable.Get(2245880));

                b.Property<string>(StringTable.Get(2244783))
                    .HasColumnType(StringTable.Get(2245880));

                b.Property<string>(StringTable.Get(2244795))
                    .HasColumnType(StringTable.Get(2245880));

                b.Property<DateTime>(StringTable.Get(2244788))
                    .HasColumnType(StringTable.Get(2246013));

                b.Property<bool>(StringTable.Get(2244751))
                    .HasColumnType(StringTable.Get(2245508));

                b.Property<Guid>(StringTable.Get(2245532))
                    .HasColumnType(StringTable.Get(2251459));

                b.Property<int>(StringTable.Get(2245224))
                    .HasColumnType(StringTable.Get(2245121));

                b.HasKey(StringTable.Get(2251469));

                b.HasIndex(StringTable.Get(2245885));

                b.ToTable(StringTable.Get(2247987));
            });

            // A serial int key, with strings, four DateTime columns, a double, an int, a bool and
            // an indexed Guid. The final pass gives it three collection navigations.
            modelBuilder.Entity(StringTable.Get(2196968), b =>
            {
                b.Property<int>(StringTable.Get(2248560))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2248515))
                    .HasAnnotation(StringTable.Get(2248542), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2248503))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<int>(StringTable.Get(2248474))
                    .HasColumnType(StringTable.Get(2248515));

                b.Property<string>(StringTable.Get(2248471))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<string>(StringTable.Get(2248687))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<DateTime>(StringTable.Get(2248302))
                    .HasColumnType(StringTable.Get(2248294));

                b.Property<string>(StringTable.Get(2248258))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<string>(StringTable.Get(2248215))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<string>(StringTable.Get(2246656))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<string>(StringTable.Get(2247677))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<bool>(StringTable.Get(2258431))
                    .HasColumnType(StringTable.Get(2258376));

                b.Property<string>(StringTable.Get(2258525))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<string>(StringTable.Get(2257175))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<Guid>(StringTable.Get(2256930))
                    .HasColumnType(StringTable.Get(2257133));

                b.Property<string>(StringTable.Get(2257907))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<string>(StringTable.Get(2257869))
                    .HasColumnType(StringTable.Get(2248453));

                b.Property<DateTime>(StringTable.Get(2257862))
                    .HasColumnType(StringTable.Get(2248294));

                b.Property<DateTime>(StringTable.Get(2257887))
                    .HasColumnType(StringTable.Get(2248294));

                b.Property<DateTime>(StringTable.Get(2257833))
                    .HasColumnType(StringTable.Get(2248294));

                b.Property<double>(StringTable.Get(2257842))
                    .HasColumnType(StringTable.Get(2257797));

                b.Property<string>(StringTable.Get(2257528))
                    .HasColumnType(StringTable.Get(2248453));

                b.HasKey(StringTable.Get(2248560));

                // The key column also gets its own index entry in the model, on top of the primary
                // key's index; both cover the same single column.
                b.HasIndex(StringTable.Get(2248560));

                b.HasIndex(StringTable.Get(2256930));

                b.ToTable(StringTable.Get(2260284));
            });

            // A serial int key plus an alternate key over a Guid and an int. Each of those two
            // columns also gets its own index, so lookups by either column alone don't rely on the
            // composite index. Both columns are later foreign keys in required cascading
            // relationships.
            modelBuilder.Entity(StringTable.Get(2197419), b =>
            {
                b.Property<int>(StringTable.Get(2260223))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2259268))
                    .HasAnnotation(StringTable.Get(2259259), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2259220))
                    .HasColumnType(StringTable.Get(2259437));

                b.Property<string>(StringTable.Get(2259426))
                    .HasColumnType(StringTable.Get(2259437));

                b.Property<DateTime>(StringTable.Get(2259379))
                    .HasColumnType(StringTable.Get(2259335));

                b.Property<double>(StringTable.Get(2258991))
                    .HasColumnType(StringTable.Get(2258982));

                b.Property<Guid>(StringTable.Get(2258999))
                    .HasColumnType(StringTable.Get(2259171));

                b.Property<int>(StringTable.Get(2259155))
                    .HasColumnType(StringTable.Get(2259268));

                b.Property<string>(StringTable.Get(2259104))
                    .HasColumnType(StringTable.Get(2259437));

                b.HasKey(StringTable.Get(2260223));

                // The pair must be unique: (g, 1) and (g, 2) can coexist, but a second (g, 1)
                // can't. As with every alternate key, EF won't change these values on a tracked
                // entity.
                b.HasAlternateKey(StringTable.Get(2258999), StringTable.Get(2259155));

                b.HasIndex(StringTable.Get(2258999));

                b.HasIndex(StringTable.Get(2259155));

                b.ToTable(StringTable.Get(2259084));
            });

            // A serial int key with an alternate key over an int and a Guid, in that order. Only
            // the Guid gets its own index, because the alternate key's index is led by the int and
            // already serves lookups on it.
            modelBuilder.Entity(StringTable.Get(2197107), b =>
            {
                b.Property<int>(StringTable.Get(2259812))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2254169))
                    .HasAnnotation(StringTable.Get(2254161), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2254128))
                    .HasColumnType(StringTable.Get(2254089));

                b.Property<string>(StringTable.Get(2254094))
                    .HasColumnType(StringTable.Get(2254089));

                b.Property<DateTime>(StringTable.Get(2254106))
                    .HasColumnType(StringTable.Get(2254022));

                b.Property<Guid>(StringTable.Get(2254595))
                    .HasColumnType(StringTable.Get(2254751));

                b.Property<int>(StringTable.Get(2254740))
                    .HasColumnType(StringTable.Get(2254169));

                b.HasKey(StringTable.Get(2259812));

                b.HasAlternateKey(StringTable.Get(2254740), StringTable.Get(2254595));

                b.HasIndex(StringTable.Get(2254595));

                b.ToTable(StringTable.Get(2254445));
            });

            // A serial int key, a DateTime, a nullable string, an indexed Guid and an indexed int,
            // each index backing one of the two relationships added further down.
            modelBuilder.Entity(StringTable.Get(2196993), b =>
            {
                b.Property<int>(StringTable.Get(2253637))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2253652))
                    .HasAnnotation(StringTable.Get(2253612), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<DateTime>(StringTable.Get(2253551))
                    .HasColumnType(StringTable.Get(2253506));

                b.Property<string>(StringTable.Get(2256052))
                    .HasColumnType(StringTable.Get(2255760));

                b.Property<Guid>(StringTable.Get(2332042))
                    .HasColumnType(StringTable.Get(2332037));

                b.Property<int>(StringTable.Get(2332058))
                    .HasColumnType(StringTable.Get(2253652));

                b.HasKey(StringTable.Get(2253637));

                b.HasIndex(StringTable.Get(2332042));

                b.HasIndex(StringTable.Get(2332058));

                b.ToTable(StringTable.Get(2332055));
            });

            // A serial int key, three Guid columns (two indexed), a DateTime and an indexed int.
            // Further down it is the dependent of three required cascading relationships, so
            // deleting any one of the three principals deletes the row.
            modelBuilder.Entity(StringTable.Get(2197184), b =>
            {
                b.Property<int>(StringTable.Get(2331761))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2331724))
                    .HasAnnotation(StringTable.Get(2331728), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<Guid>(StringTable.Get(2332534))
                    .HasColumnType(StringTable.Get(2332504));

                b.Property<DateTime>(StringTable.Get(2332437))
                    .HasColumnType(StringTable.Get(2332384));

                b.Property<Guid>(StringTable.Get(2332364))
                    .HasColumnType(StringTable.Get(2332504));

                b.Property<Guid>(StringTable.Get(2332383))
                    .HasColumnType(StringTable.Get(2332504));

                b.Property<int>(StringTable.Get(2331475))
                    .HasColumnType(StringTable.Get(2331724));

                b.HasKey(StringTable.Get(2331761));

                b.HasIndex(StringTable.Get(2332364));

                b.HasIndex(StringTable.Get(2332383));

                b.HasIndex(StringTable.Get(2331475));

                b.ToTable(StringTable.Get(2331424));
            });

            // A serial int key with five nullable strings, two DateTime columns, three bools and
            // an int, with no index or relationship.
            modelBuilder.Entity(StringTable.Get(2197134), b =>
            {
                b.Property<int>(StringTable.Get(2331400))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2331598))
                    .HasAnnotation(StringTable.Get(2331590), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2331557))
                    .HasColumnType(StringTable.Get(2331578));

                b.Property<string>(StringTable.Get(2331583))
                    .HasColumnType(StringTable.Get(2331578));

                b.Property<DateTime>(StringTable.Get(2331521))
                    .HasColumnType(StringTable.Get(2331218));

                b.Property<DateTime>(StringTable.Get(2333981))
                    .HasColumnType(StringTable.Get(2331218));

                b.Property<string>(StringTable.Get(2334188))
                    .HasColumnType(StringTable.Get(2331578));

                b.Property<bool>(StringTable.Get(2334195))
                    .HasColumnType(StringTable.Get(2334156));

                b.Property<bool>(StringTable.Get(2333898))
                    .HasColumnType(StringTable.Get(2334156));

                b.Property<bool>(StringTable.Get(2333914))
                    .HasColumnType(StringTable.Get(2334156));

                b.Property<string>(StringTable.Get(2332946))
                    .HasColumnType(StringTable.Get(2331578));

                b.Property<string>(StringTable.Get(2332878))
                    .HasColumnType(StringTable.Get(2331578));

                b.Property<int>(StringTable.Get(2332871))
                    .HasColumnType(StringTable.Get(2331598));

                b.HasKey(StringTable.Get(2331400));

                b.ToTable(StringTable.Get(2332892));
            });

            // A serial int key, two nullable double columns, an indexed Guid and a nullable
            // string. A NULL double stays NULL and is not read as 0.
            modelBuilder.Entity(StringTable.Get(2195932), b =>
            {
                b.Property<int>(StringTable.Get(2332833))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2332862))
                    .HasAnnotation(StringTable.Get(2332854), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<double?>(StringTable.Get(2332821))
                    .HasColumnType(StringTable.Get(2333546));

                b.Property<Guid>(StringTable.Get(2328020))
                    .HasColumnType(StringTable.Get(2327972));

                b.Property<string>(StringTable.Get(2328437))
                    .HasColumnType(StringTable.Get(2328394));

                b.Property<double?>(StringTable.Get(2328399))
                    .HasColumnType(StringTable.Get(2333546));

                b.HasKey(StringTable.Get(2332833));

                b.HasIndex(StringTable.Get(2328020));

                b.ToTable(StringTable.Get(2328360));
            });

            // A serial int key, two DateTime columns, a bool and two nullable strings, one of them
            // indexed. Further down that entity is the dependent of an optional relationship, so
            // its foreign key may be left NULL.
            modelBuilder.Entity(StringTable.Get(2195510), b =>
            {
                b.Property<int>(StringTable.Get(2326955))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2327346))
                    .HasAnnotation(StringTable.Get(2327306), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<DateTime>(StringTable.Get(2327524))
                    .HasColumnType(StringTable.Get(2327537));

                b.Property<DateTime>(StringTable.Get(2327504))
                    .HasColumnType(StringTable.Get(2327537));

                b.Property<bool>(StringTable.Get(2327232))
                    .HasColumnType(StringTable.Get(2327239));

                b.Property<string>(StringTable.Get(2327263))
                    .HasColumnType(StringTable.Get(2327212));

                b.Property<string>(StringTable.Get(2329958))
                    .HasColumnType(StringTable.Get(2327212));

                b.HasKey(StringTable.Get(2326955));

                b.HasIndex(StringTable.Get(2329958));

                b.ToTable(StringTable.Get(2329970));
            });

            // Keyed by a caller-supplied string, with a concurrency token, two strings capped at
            // 256 characters and a required discriminator column. The discriminator lets several
            // entity types share one table, each row tagged with its type's value. A unique,
            // explicitly named index covers one of the capped strings.
            modelBuilder.Entity(StringTable.Get(2195605), b =>
            {
                b.Property<string>(StringTable.Get(2329935))
                    .HasColumnType(StringTable.Get(2329834));

                // As with the other concurrency token, EF compares the loaded value on UPDATE and
                // DELETE, so a row changed by someone else since it was read causes
                // DbUpdateConcurrencyException instead of a silent overwrite.
                b.Property<string>(StringTable.Get(2329839))
                    .IsConcurrencyToken()
                    .HasColumnType(StringTable.Get(2329834));

                b.Property<string>(StringTable.Get(2329800))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2329834));

                b.Property<string>(StringTable.Get(2329798))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2329819));

                b.Property<string>(StringTable.Get(2329777))
                    .HasMaxLength(256)
                    .HasColumnType(StringTable.Get(2329819));

                b.HasKey(StringTable.Get(2329935));

                b.HasIndex(StringTable.Get(2329777))
                    .IsUnique()
                    .HasDatabaseName(StringTable.Get(2329747));

                b.ToTable(StringTable.Get(2330354));

                // Rows saved for this entity type get the discriminator value given here, and
                // queries for this type filter on it. The property is required, so every row in
                // the shared table carries some discriminator value.
                b.HasDiscriminator<string>(StringTable.Get(2329800)).HasValue(StringTable.Get(2330318));
            });

            // A serial int key with two nullable strings and a required, indexed string. Further
            // down that string's entity is the dependent of a required cascading relationship with
            // no navigation on either side.
            modelBuilder.Entity(StringTable.Get(2196268), b =>
            {
                b.Property<int>(StringTable.Get(2328986))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2328976))
                    .HasAnnotation(StringTable.Get(2328683), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2329520))
                    .HasColumnType(StringTable.Get(2340102));

                b.Property<string>(StringTable.Get(2340123))
                    .HasColumnType(StringTable.Get(2340102));

                b.Property<string>(StringTable.Get(2340118))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2340102));

                b.HasKey(StringTable.Get(2328986));

                b.HasIndex(StringTable.Get(2340118));

                b.ToTable(StringTable.Get(2340333));
            });

            // Same shape as the previous entity: serial key, two nullable strings and a required,
            // indexed string. Its relationship further down also has no navigation on either side
            // and cascades on delete.
            modelBuilder.Entity(StringTable.Get(2196244), b =>
            {
                b.Property<int>(StringTable.Get(2340667))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2340610))
                    .HasAnnotation(StringTable.Get(2340634), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2339146))
                    .HasColumnType(StringTable.Get(2338962));

                b.Property<string>(StringTable.Get(2338967))
                    .HasColumnType(StringTable.Get(2338962));

                b.Property<string>(StringTable.Get(2339682))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2338962));

                b.HasKey(StringTable.Get(2340667));

                b.HasIndex(StringTable.Get(2339682));

                b.ToTable(StringTable.Get(2339705));
            });

            // Keyed by a pair of string columns supplied by the caller, plus an optional string
            // and a required, indexed string. ("a","b") and ("a","c") are different keys; a second
            // ("a","b") is rejected.
            modelBuilder.Entity(StringTable.Get(2196444), b =>
            {
                b.Property<string>(StringTable.Get(2339815))
                    .HasColumnType(StringTable.Get(2339800));

                b.Property<string>(StringTable.Get(2339805))
                    .HasColumnType(StringTable.Get(2339800));

                b.Property<string>(StringTable.Get(2339747))
                    .HasColumnType(StringTable.Get(2339800));

                b.Property<string>(StringTable.Get(2341975))
                    .IsRequired()
                    .HasColumnType(StringTable.Get(2339800));

                b.HasKey(StringTable.Get(2339815), StringTable.Get(2339805));

                b.HasIndex(StringTable.Get(2341975));

                b.ToTable(StringTable.Get(2341934));
            });

            // Keyed by two strings and nothing else. The second key column has its own index
            // because the key's index is led by the first. Further down both columns take part in
            // required cascading relationships, so a row goes when either principal is deleted.
            modelBuilder.Entity(StringTable.Get(2196381), b =>
            {
                b.Property<string>(StringTable.Get(2340933))
                    .HasColumnType(StringTable.Get(2341658));

                b.Property<string>(StringTable.Get(2341831))
                    .HasColumnType(StringTable.Get(2341658));

                b.HasKey(StringTable.Get(2340933), StringTable.Get(2341831));

                b.HasIndex(StringTable.Get(2341831));

                b.ToTable(StringTable.Get(2341823));
            });

            // Keyed by three strings together, with a fourth, nullable string as its only non-key
            // column; all three key parts must be set before saving.
            modelBuilder.Entity(StringTable.Get(2198923), b =>
            {
                b.Property<string>(StringTable.Get(2335847))
                    .HasColumnType(StringTable.Get(2335812));

                b.Property<string>(StringTable.Get(2335833))
                    .HasColumnType(StringTable.Get(2335812));

                b.Property<string>(StringTable.Get(2336642))
                    .HasColumnType(StringTable.Get(2335812));

                b.Property<string>(StringTable.Get(2336297))
                    .HasColumnType(StringTable.Get(2335812));

                b.HasKey(StringTable.Get(2335847), StringTable.Get(2335833), StringTable.Get(2336642));

                b.ToTable(StringTable.Get(2334721));
            });

            // Keyed by a client-generated Guid, with an indexed Guid, an int and another Guid. The
            // indexed Guid later serves a required cascading relationship.
            modelBuilder.Entity(StringTable.Get(2198567), b =>
            {
                b.Property<Guid>(StringTable.Get(2334974))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2334964));

                b.Property<Guid>(StringTable.Get(2334921))
                    .HasColumnType(StringTable.Get(2334964));

                b.Property<int>(StringTable.Get(2334941))
                    .HasColumnType(StringTable.Get(2334934));

                b.Property<Guid>(StringTable.Get(2334894))
                    .HasColumnType(StringTable.Get(2334964));

                b.HasKey(StringTable.Get(2334974));

                b.HasIndex(StringTable.Get(2334921));

                b.ToTable(StringTable.Get(2334905));
            });

            // Keyed by a client-generated Guid, with two nullable strings and no index or
            // relationship.
            modelBuilder.Entity(StringTable.Get(2199240), b =>
            {
                b.Property<Guid>(StringTable.Get(2334851))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2335566));

                b.Property<string>(StringTable.Get(2335396))
                    .HasColumnType(StringTable.Get(2337913));

                b.Property<string>(StringTable.Get(2337918))
                    .HasColumnType(StringTable.Get(2337913));

                b.HasKey(StringTable.Get(2334851));

                b.ToTable(StringTable.Get(2337911));
            });

            // A serial int key with two nullable strings and no index or relationship.
            modelBuilder.Entity(StringTable.Get(2197557), b =>
            {
                b.Property<int>(StringTable.Get(2338693))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2338540))
                    .HasAnnotation(StringTable.Get(2338484), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2337616))
                    .HasColumnType(StringTable.Get(2337594));

                b.Property<string>(StringTable.Get(2337409))
                    .HasColumnType(StringTable.Get(2337594));

                b.HasKey(StringTable.Get(2338693));

                b.ToTable(StringTable.Get(2348384));
            });

            // A serial int key with an indexed string and an indexed int. Further down it is the
            // dependent of two relationships, one optional and one required and cascading, both
            // without collections on the principal side.
            modelBuilder.Entity(StringTable.Get(2208855), b =>
            {
                b.Property<int>(StringTable.Get(2348320))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2348350))
                    .HasAnnotation(StringTable.Get(2348073), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2348045))
                    .HasColumnType(StringTable.Get(2348063));

                b.Property<int>(StringTable.Get(2348052))
                    .HasColumnType(StringTable.Get(2348350));

                b.HasKey(StringTable.Get(2348320));

                b.HasIndex(StringTable.Get(2348045));

                b.HasIndex(StringTable.Get(2348052));

                b.ToTable(StringTable.Get(2348285));
            });

            // Keyed by a client-generated Guid, with a bool, two DateTime columns, an indexed Guid
            // and a nullable string. The indexed Guid serves a required cascading relationship
            // further down.
            modelBuilder.Entity(StringTable.Get(2208966), b =>
            {
                b.Property<Guid>(StringTable.Get(2348229))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2348942));

                b.Property<bool>(StringTable.Get(2348931))
                    .HasColumnType(StringTable.Get(2348633));

                b.Property<DateTime>(StringTable.Get(2347501))
                    .HasColumnType(StringTable.Get(2347514));

                b.Property<DateTime>(StringTable.Get(2347462))
                    .HasColumnType(StringTable.Get(2347514));

                b.Property<Guid>(StringTable.Get(2347473))
                    .HasColumnType(StringTable.Get(2348942));

                b.Property<string>(StringTable.Get(2347425))
                    .HasColumnType(StringTable.Get(2347450));

                b.HasKey(StringTable.Get(2348229));

                b.HasIndex(StringTable.Get(2347473));

                b.ToTable(StringTable.Get(2347400));
            });

            // A serial int key, an int, an indexed string and an indexed Guid, matching the two
            // relationships, one optional and one required, added for it further down.
            modelBuilder.Entity(StringTable.Get(2208038), b =>
            {
                b.Property<int>(StringTable.Get(2347225))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2347989))
                    .HasAnnotation(StringTable.Get(2347949), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<int>(StringTable.Get(2347929))
                    .HasColumnType(StringTable.Get(2347989));

                b.Property<string>(StringTable.Get(2347569))
                    .HasColumnType(StringTable.Get(2347746));

                b.Property<Guid>(StringTable.Get(2347751))
                    .HasColumnType(StringTable.Get(2347767));

                b.HasKey(StringTable.Get(2347225));

                b.HasIndex(StringTable.Get(2347569));

                b.HasIndex(StringTable.Get(2347751));

                b.ToTable(StringTable.Get(2347724));
            });

            // Keyed by a client-generated Guid, with three ints, an indexed Guid and a bool.
            // Further down it is the dependent of a required cascading relationship with no
            // collection on the principal.
            modelBuilder.Entity(StringTable.Get(2211296), b =>
            {
                b.Property<Guid>(StringTable.Get(2347676))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2350445));

                b.Property<int>(StringTable.Get(2350357))
                    .HasColumnType(StringTable.Get(2350563));

                b.Property<int>(StringTable.Get(2350545))
                    .HasColumnType(StringTable.Get(2350563));

                b.Property<int>(StringTable.Get(2351101))
                    .HasColumnType(StringTable.Get(2350563));

                b.Property<Guid>(StringTable.Get(2349547))
                    .HasColumnType(StringTable.Get(2350445));

                b.Property<bool>(StringTable.Get(2349472))
                    .HasColumnType(StringTable.Get(2349464));

                b.HasKey(StringTable.Get(2347676));

                b.HasIndex(StringTable.Get(2349547));

                b.ToTable(StringTable.Get(2349163));
            });

            // A serial int key, a nullable string and an indexed int, used by a required cascading
            // relationship further down.
            modelBuilder.Entity(StringTable.Get(2211237), b =>
            {
                b.Property<int>(StringTable.Get(2349095))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2349119))
                    .HasAnnotation(StringTable.Get(2349263), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2349217))
                    .HasColumnType(StringTable.Get(2349854));

                b.Property<int>(StringTable.Get(2349843))
                    .HasColumnType(StringTable.Get(2349119));

                b.HasKey(StringTable.Get(2349095));

                b.HasIndex(StringTable.Get(2349843));

                b.ToTable(StringTable.Get(2344240));
            });

            // A serial int key, two nullable strings, a DateTime, a double and two ints, only one
            // of which is indexed.
            modelBuilder.Entity(StringTable.Get(2210280), b =>
            {
                b.Property<int>(StringTable.Get(2344384))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringTable.Get(2344408))
                    .HasAnnotation(StringTable.Get(2344358), NpgsqlValueGenerationStrategy.SerialColumn);

                b.Property<string>(StringTable.Get(2344808))
                    .HasColumnType(StringTable.Get(2344449));

                b.Property<DateTime>(StringTable.Get(2344454))
                    .HasColumnType(StringTable.Get(2344471));

                b.Property<string>(StringTable.Get(2344651))
                    .HasColumnType(StringTable.Get(2344449));

                b.Property<double>(StringTable.Get(2343805))
                    .HasColumnType(StringTable.Get(2346092));

                b.Property<int>(StringTable.Get(2346755))
                    .HasColumnType(StringTable.Get(2344408));

                b.Property<int>(StringTable.Get(2345514))
                    .HasColumnType(StringTable.Get(2344408));

                b.HasKey(StringTable.Get(2344384));

                b.HasIndex(StringTable.Get(2346755));

                b.ToTable(StringTable.Get(2345505));
            });

            // A derived entity type. HasBaseType places it in its base type's table, so it
            // declares no key or ToTable of its own and adds only the columns below. Its rows are
            // marked by the discriminator value set at the end of this block.
            modelBuilder.Entity(StringTable.Get(2209915), b =>
            {
                b.HasBaseType(StringTable.Get(2345487));

                b.Property<string>(StringTable.Get(2345715))
                    .HasColumnType(StringTable.Get(2345679));

                // In a shared table, EF makes a derived type's columns nullable in the database,
                // because rows of other types have no value for them. So this bool column can hold
                // NULL for those rows even though the property is a non-nullable bool.
                b.Property<bool>(StringTable.Get(2355237))
                    .HasColumnType(StringTable.Get(2355254));

                b.HasDiscriminator().HasValue(StringTable.Get(2358713));
            });

            // The relationship pass. Each HasOne names the principal entity type and the
            // navigation on this dependent; WithMany names the principal's collection, and
            // HasForeignKey names the dependent's foreign-key property. Cascade with IsRequired
            // means the foreign key can't be NULL and deleting a principal also deletes its
            // dependents: a principal with three dependent rows takes all three with it.
            modelBuilder.Entity(StringTable.Get(2128424), b =>
            {
                b.HasOne(StringTable.Get(2358665), StringTable.Get(2358355))
                    .WithMany(StringTable.Get(2358316))
                    .HasForeignKey(StringTable.Get(2358330))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Records the dependent-side navigation just configured, so the model keeps it as
                // a navigation and does not treat the name as a plain property.
                b.Navigation(StringTable.Get(2358355));
            });

            // Same pattern for the entity whose Guid column was indexed earlier: required, with
            // cascade delete, and a navigation on both ends.
            modelBuilder.Entity(StringTable.Get(2128411), b =>
            {
                b.HasOne(StringTable.Get(2358277), StringTable.Get(2359041))
                    .WithMany(StringTable.Get(2359057))
                    .HasForeignKey(StringTable.Get(2357506))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2359041));
            });

            // Three relationships with no IsRequired and no OnDelete, so each is optional: the
            // foreign key may be NULL, and EF's default for optional relationships applies. That
            // default sets tracked dependents' keys to NULL when the principal is deleted and
            // leaves the database constraint without a cascade.
            modelBuilder.Entity(StringTable.Get(2123629), b =>
            {
                b.HasOne(StringTable.Get(2358249), StringTable.Get(2352407))
                    .WithMany(StringTable.Get(2352620))
                    .HasForeignKey(StringTable.Get(2352610));

                // The WithMany name here matches the one used just above and below, so each
                // principal type named in these three HasOne calls exposes a collection under that
                // same name.
                b.HasOne(StringTable.Get(2352633), StringTable.Get(2352599))
                    .WithMany(StringTable.Get(2352620))
                    .HasForeignKey(StringTable.Get(2352559));

                b.HasOne(StringTable.Get(2352569), StringTable.Get(2351972))
                    .WithMany(StringTable.Get(2352620))
                    .HasForeignKey(StringTable.Get(2351958));

                b.Navigation(StringTable.Get(2352407));

                b.Navigation(StringTable.Get(2352599));

                b.Navigation(StringTable.Get(2351972));
            });

            // A required, cascading relationship with navigations on both ends; deleting the
            // principal removes every dependent row pointing at it.
            modelBuilder.Entity(StringTable.Get(2123522), b =>
            {
                b.HasOne(StringTable.Get(2351778), StringTable.Get(2351764))
                    .WithMany(StringTable.Get(2354319))
                    .HasForeignKey(StringTable.Get(2354310))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2351764));
            });

            // WithMany() with no name means the principal has no collection back to these
            // dependents, so the link can only be followed from this side; the delete still
            // cascades.
            modelBuilder.Entity(StringTable.Get(2122124), b =>
            {
                b.HasOne(StringTable.Get(2354335), StringTable.Get(2355008))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2355035))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2355008));
            });

            // Required and cascading, with a navigation on both ends.
            modelBuilder.Entity(StringTable.Get(2122507), b =>
            {
                b.HasOne(StringTable.Get(2354984), StringTable.Get(2354975))
                    .WithMany(StringTable.Get(2355168))
                    .HasForeignKey(StringTable.Get(2355142))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2354975));
            });

            // Required and cascading, with a navigation on both ends; this dependent is also a
            // principal for three collections added in the final pass.
            modelBuilder.Entity(StringTable.Get(2122742), b =>
            {
                b.HasOne(StringTable.Get(2354016), StringTable.Get(2353952))
                    .WithMany(StringTable.Get(2353983))
                    .HasForeignKey(StringTable.Get(2353921))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2353952));
            });

            // Passing null as the navigation means the dependent has no reference to its
            // principal; only the foreign key and the principal's collection describe the link,
            // and the delete still cascades.
            modelBuilder.Entity(StringTable.Get(2125623), b =>
            {
                b.HasOne(StringTable.Get(2353938), null)
                    .WithMany(StringTable.Get(2354117))
                    .HasForeignKey(StringTable.Get(2299155))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // This entity is keyed by two ints, and each of its two required cascading
            // relationships points at a different principal. A row therefore pairs one instance of
            // each, and deleting either principal deletes every pairing row that refers to it.
            modelBuilder.Entity(StringTable.Get(2124270), b =>
            {
                b.HasOne(StringTable.Get(2299373), StringTable.Get(2299296))
                    .WithMany(StringTable.Get(2299325))
                    .HasForeignKey(StringTable.Get(2299265))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2299893), StringTable.Get(2299833))
                    .WithMany(StringTable.Get(2299838))
                    .HasForeignKey(StringTable.Get(2299778))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Both dependent-side navigations are recorded; the order in which they are listed
                // does not affect the schema.
                b.Navigation(StringTable.Get(2299833));

                b.Navigation(StringTable.Get(2299296));
            });

            // No dependent-side navigation, only a foreign key and the principal's collection; the
            // delete still cascades.
            modelBuilder.Entity(StringTable.Get(2124215), b =>
            {
                b.HasOne(StringTable.Get(2299801), null)
                    .WithMany(StringTable.Get(2299508))
                    .HasForeignKey(StringTable.Get(2298192))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // Required and cascading, with navigations on both ends.
            modelBuilder.Entity(StringTable.Get(2123897), b =>
            {
                b.HasOne(StringTable.Get(2298199), StringTable.Get(2295488))
                    .WithMany(StringTable.Get(2295465))
                    .HasForeignKey(StringTable.Get(2293893))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2295488));
            });

            // Required and cascading; the dependent is also the principal of six collections
            // declared in the final pass.
            modelBuilder.Entity(StringTable.Get(2123950), b =>
            {
                b.HasOne(StringTable.Get(2294618), StringTable.Get(2294556))
                    .WithMany(StringTable.Get(2294762))
                    .HasForeignKey(StringTable.Get(2296127))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2294556));
            });

            // Required and cascading, tied to the Guid column that was indexed in this entity's
            // definition.
            modelBuilder.Entity(StringTable.Get(2124609), b =>
            {
                b.HasOne(StringTable.Get(2296079), StringTable.Get(2296213))
                    .WithMany(StringTable.Get(2295918))
                    .HasForeignKey(StringTable.Get(2295932))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2296213));
            });

            // The first relationship is optional (no IsRequired) and has no collection on the
            // principal, so its foreign key may be NULL. The second is required and cascading.
            modelBuilder.Entity(StringTable.Get(2124704), b =>
            {
                b.HasOne(StringTable.Get(2295927), StringTable.Get(2296451))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2296464));

                b.HasOne(StringTable.Get(2307439), StringTable.Get(2307381))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2307331))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2296451));

                b.Navigation(StringTable.Get(2307381));
            });

            // Two required cascading relationships share one inverse collection name, each on its
            // own principal. PostgreSQL accepts several cascade paths into one table, so deleting
            // either principal removes the dependent rows.
            modelBuilder.Entity(StringTable.Get(2124391), b =>
            {
                b.HasOne(StringTable.Get(2307347), StringTable.Get(2307527))
                    .WithMany(StringTable.Get(2307541))
                    .HasForeignKey(StringTable.Get(2307514))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2307466), StringTable.Get(2307184))
                    .WithMany(StringTable.Get(2307541))
                    .HasForeignKey(StringTable.Get(2307250))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2307527));

                b.Navigation(StringTable.Get(2307184));
            });

            // The first relationship uses Restrict: deleting that principal while dependent rows
            // still refer to it is refused by the database, and EF also throws if tracked
            // dependents exist. For example, a principal with two such rows can be deleted only
            // after both rows are removed or pointed elsewhere. The second relationship cascades
            // as usual.
            modelBuilder.Entity(StringTable.Get(2124309), b =>
            {
                b.HasOne(StringTable.Get(2307942), StringTable.Get(2306362))
                    .WithMany(StringTable.Get(2306355))
                    .HasForeignKey(StringTable.Get(2306331))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne(StringTable.Get(2306326), StringTable.Get(2306789))
                    .WithMany(StringTable.Get(2306355))
                    .HasForeignKey(StringTable.Get(2309130))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2306362));

                b.Navigation(StringTable.Get(2306789));
            });

            // Required and cascading, with navigations on both ends; the foreign key is one of the
            // columns in this entity's five-column alternate key or its index.
            modelBuilder.Entity(StringTable.Get(2200685), b =>
            {
                b.HasOne(StringTable.Get(2309291), StringTable.Get(2309992))
                    .WithMany(StringTable.Get(2309806))
                    .HasForeignKey(StringTable.Get(2303922))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2309992));
            });

            // A one-to-one relationship: WithOne names the single reference on the other end.
            // HasForeignKey takes the dependent entity type as well as the property, because a
            // one-to-one pair has no side that is the dependent by convention.
            modelBuilder.Entity(StringTable.Get(2201528), b =>
            {
                b.HasOne(StringTable.Get(2302377), StringTable.Get(2302358))
                    .WithOne(StringTable.Get(2302052))
                    .HasForeignKey(StringTable.Get(2302022), StringTable.Get(2301982))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2302358));
            });

            // Another one-to-one, required and cascading, so deleting the principal deletes its
            // single matching dependent row.
            modelBuilder.Entity(StringTable.Get(2201126), b =>
            {
                b.HasOne(StringTable.Get(2301969), StringTable.Get(2302149))
                    .WithOne(StringTable.Get(2302948))
                    .HasForeignKey(StringTable.Get(2302918), StringTable.Get(2305072))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2302149));
            });

            // One-to-one, required and cascading, with the dependent type given explicitly in
            // HasForeignKey.
            modelBuilder.Entity(StringTable.Get(2201275), b =>
            {
                b.HasOne(StringTable.Get(2305075), StringTable.Get(2305234))
                    .WithOne(StringTable.Get(2304457))
                    .HasForeignKey(StringTable.Get(2304012), StringTable.Get(2315811))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2305234));
            });

            // One-to-one, required and cascading. A one-to-one foreign key must be unique, and
            // this entity's only unique index is on its Guid column, defined earlier.
            modelBuilder.Entity(StringTable.Get(2202988), b =>
            {
                b.HasOne(StringTable.Get(2314449), StringTable.Get(2315081))
                    .WithOne(StringTable.Get(2315079))
                    .HasForeignKey(StringTable.Get(2317422), StringTable.Get(2317355))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2315081));
            });

            // Required and cascading, with navigations on both ends.
            modelBuilder.Entity(StringTable.Get(2203069), b =>
            {
                b.HasOne(StringTable.Get(2316662), StringTable.Get(2316771))
                    .WithMany(StringTable.Get(2316785))
                    .HasForeignKey(StringTable.Get(2316739))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2316771));
            });

            // Required and cascading; the dependent's two nullable DateTime columns are unaffected
            // by the relationship.
            modelBuilder.Entity(StringTable.Get(2202309), b =>
            {
                b.HasOne(StringTable.Get(2316877), StringTable.Get(2316808))
                    .WithMany(StringTable.Get(2311338))
                    .HasForeignKey(StringTable.Get(2311345))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2316808));
            });

            // Required and cascading; this entity is also the principal of two collections added
            // in the final pass.
            modelBuilder.Entity(StringTable.Get(2202259), b =>
            {
                b.HasOne(StringTable.Get(2313721), StringTable.Get(2313644))
                    .WithMany(StringTable.Get(2313636))
                    .HasForeignKey(StringTable.Get(2313660))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2313644));
            });

            // Required and cascading, with no collection on the principal, so these rows are
            // reached only from the dependent side.
            modelBuilder.Entity(StringTable.Get(2196772), b =>
            {
                b.HasOne(StringTable.Get(2313284), StringTable.Get(2313409))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2325959))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2313409));
            });

            // Required and cascading; this entity also owns three collections set up in the final
            // pass.
            modelBuilder.Entity(StringTable.Get(2196968), b =>
            {
                b.HasOne(StringTable.Get(2325971), StringTable.Get(2325595))
                    .WithMany(StringTable.Get(2326527))
                    .HasForeignKey(StringTable.Get(2326415))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2325595));
            });

            // Two required cascading relationships with the same inverse collection name, each on
            // its own principal. This entity's alternate key and separate indexes were declared
            // over a Guid and an int in its definition above.
            modelBuilder.Entity(StringTable.Get(2197419), b =>
            {
                b.HasOne(StringTable.Get(2326431), StringTable.Get(2326019))
                    .WithMany(StringTable.Get(2326044))
                    .HasForeignKey(StringTable.Get(2326254))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2326265), StringTable.Get(2326186))
                    .WithMany(StringTable.Get(2326044))
                    .HasForeignKey(StringTable.Get(2326181))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2326019));

                b.Navigation(StringTable.Get(2326186));
            });

            // Two required cascading relationships to different principals, each with its own
            // inverse collection.
            modelBuilder.Entity(StringTable.Get(2197107), b =>
            {
                b.HasOne(StringTable.Get(2326194), StringTable.Get(2325413))
                    .WithMany(StringTable.Get(2325118))
                    .HasForeignKey(StringTable.Get(2325007))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2319863), StringTable.Get(2319387))
                    .WithMany(StringTable.Get(2319378))
                    .HasForeignKey(StringTable.Get(2319612))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2325413));

                b.Navigation(StringTable.Get(2319387));
            });

            // The first relationship has no collection on the principal and the second has one;
            // both are required and cascade on delete.
            modelBuilder.Entity(StringTable.Get(2196993), b =>
            {
                b.HasOne(StringTable.Get(2319605), StringTable.Get(2319501))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2319494))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2319505), StringTable.Get(2320215))
                    .WithMany(StringTable.Get(2320162))
                    .HasForeignKey(StringTable.Get(2320140))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2319501));

                b.Navigation(StringTable.Get(2320215));
            });

            // Three required cascading relationships that share one inverse collection name;
            // deleting any one of the three principals removes the dependent row.
            modelBuilder.Entity(StringTable.Get(2197184), b =>
            {
                b.HasOne(StringTable.Get(2320153), StringTable.Get(2320311))
                    .WithMany(StringTable.Get(2320280))
                    .HasForeignKey(StringTable.Get(2319968))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2319987), StringTable.Get(2319921))
                    .WithMany(StringTable.Get(2320280))
                    .HasForeignKey(StringTable.Get(2319882))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2319877), StringTable.Get(2320118))
                    .WithMany(StringTable.Get(2320280))
                    .HasForeignKey(StringTable.Get(2319335))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2320311));

                b.Navigation(StringTable.Get(2319921));

                b.Navigation(StringTable.Get(2320118));
            });

            // Required and cascading, with navigations on both ends.
            modelBuilder.Entity(StringTable.Get(2195932), b =>
            {
                b.HasOne(StringTable.Get(2319348), StringTable.Get(2319240))
                    .WithMany(StringTable.Get(2319238))
                    .HasForeignKey(StringTable.Get(2318905))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2319240));
            });

            // Optional (no IsRequired, no OnDelete) and with no collection on the principal, so
            // the foreign key may be NULL and deleting the principal doesn't cascade at the
            // database level.
            modelBuilder.Entity(StringTable.Get(2195510), b =>
            {
                b.HasOne(StringTable.Get(2321782), StringTable.Get(2321690))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2321695));

                b.Navigation(StringTable.Get(2321690));
            });

            // Neither end has a navigation: null on the dependent and WithMany() on the principal
            // leave only the foreign key. The relationship is still required and cascading.
            modelBuilder.Entity(StringTable.Get(2196268), b =>
            {
                b.HasOne(StringTable.Get(2321686), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2321854))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // Same shape as the previous relationship: no navigations, required foreign key,
            // cascade delete.
            modelBuilder.Entity(StringTable.Get(2196244), b =>
            {
                b.HasOne(StringTable.Get(2321845), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2322159))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // No navigations, required and cascading; this dependent is the entity keyed by two
            // strings.
            modelBuilder.Entity(StringTable.Get(2196444), b =>
            {
                b.HasOne(StringTable.Get(2322150), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2322068))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // Two navigation-less, required, cascading relationships on the entity keyed by two
            // strings, so a row is deleted when either of its two principals is deleted.
            modelBuilder.Entity(StringTable.Get(2196381), b =>
            {
                b.HasOne(StringTable.Get(2320682), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2320836))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringTable.Get(2320859), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2320769))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // No navigations, required and cascading, on the entity keyed by three strings.
            modelBuilder.Entity(StringTable.Get(2198923), b =>
            {
                b.HasOne(StringTable.Get(2320792), null)
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2397529))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // Required and cascading, with a dependent-side navigation but no collection on the
            // principal.
            modelBuilder.Entity(StringTable.Get(2198567), b =>
            {
                b.HasOne(StringTable.Get(2397520), StringTable.Get(2397440))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2397458))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2397440));
            });

            // An optional relationship followed by a required cascading one, both without
            // principal-side collections; only the second removes rows when its principal is
            // deleted.
            modelBuilder.Entity(StringTable.Get(2208855), b =>
            {
                b.HasOne(StringTable.Get(2397670), StringTable.Get(2397253))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2397269));

                b.HasOne(StringTable.Get(2396479), StringTable.Get(2396647))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2396622))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2397253));

                b.Navigation(StringTable.Get(2396647));
            });

            // Required and cascading, with navigations on both ends.
            modelBuilder.Entity(StringTable.Get(2208966), b =>
            {
                b.HasOne(StringTable.Get(2396631), StringTable.Get(2396228))
                    .WithMany(StringTable.Get(2396184))
                    .HasForeignKey(StringTable.Get(2396398))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2396228));
            });

            // Like the earlier pair: the first relationship is optional, the second required and
            // cascading, and neither has a principal-side collection.
            modelBuilder.Entity(StringTable.Get(2208038), b =>
            {
                b.HasOne(StringTable.Get(2399828), StringTable.Get(2399765))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2399955));

                b.HasOne(StringTable.Get(2398760), StringTable.Get(2398748))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2398954))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2399765));

                b.Navigation(StringTable.Get(2398748));
            });

            // Required and cascading, with no collection on the principal.
            modelBuilder.Entity(StringTable.Get(2211296), b =>
            {
                b.HasOne(StringTable.Get(2398970), StringTable.Get(2398898))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2398854))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2398898));
            });

            // Required and cascading, with no collection on the principal.
            modelBuilder.Entity(StringTable.Get(2211237), b =>
            {
                b.HasOne(StringTable.Get(2393452), StringTable.Get(2394037))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2393984))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2394037));
            });

            // Required and cascading, with no collection on the principal; this is the last
            // relationship in the model.
            modelBuilder.Entity(StringTable.Get(2210280), b =>
            {
                b.HasOne(StringTable.Get(2392525), StringTable.Get(2392188))
                    .WithMany()
                    .HasForeignKey(StringTable.Get(2392141))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringTable.Get(2392188));
            });

            // The final pass records principal-side collection navigations. It comes after the
            // relationship pass, so each collection name here refers to a relationship that both
            // entity types already have.
            modelBuilder.Entity(StringTable.Get(2128424), b =>
            {
                b.Navigation(StringTable.Get(2392144));
            });

            // One collection on the large string-keyed entity; its three optional relationships
            // above pointed at other principals.
            modelBuilder.Entity(StringTable.Get(2123629), b =>
            {
                b.Navigation(StringTable.Get(2395352));
            });

            modelBuilder.Entity(StringTable.Get(2123603), b =>
            {
                b.Navigation(StringTable.Get(2395292));
            });

            modelBuilder.Entity(StringTable.Get(2123522), b =>
            {
                b.Navigation(StringTable.Get(2394525));
            });

            // Two collections on the small entity that declares no foreign key itself.
            modelBuilder.Entity(StringTable.Get(2123715), b =>
            {
                b.Navigation(StringTable.Get(2394222));

                b.Navigation(StringTable.Get(2394133));
            });

            // Three collections on this Guid-keyed entity, which is a dependent in one
            // relationship and a principal in these.
            modelBuilder.Entity(StringTable.Get(2122742), b =>
            {
                b.Navigation(StringTable.Get(2394996));

                b.Navigation(StringTable.Get(2405643));

                b.Navigation(StringTable.Get(2405652));
            });

            // Four collections on this serial-keyed entity, which has no foreign key of its own.
            modelBuilder.Entity(StringTable.Get(2125673), b =>
            {
                b.Navigation(StringTable.Get(2405884));

                b.Navigation(StringTable.Get(2405842));

                b.Navigation(StringTable.Get(2406068));

                b.Navigation(StringTable.Get(2406017));
            });

            modelBuilder.Entity(StringTable.Get(2125636), b =>
            {
                b.Navigation(StringTable.Get(2406042));
            });

            // Six collections on the wide Guid-keyed entity.
            modelBuilder.Entity(StringTable.Get(2123950), b =>
            {
                b.Navigation(StringTable.Get(2404725));

                b.Navigation(StringTable.Get(2406738));

                b.Navigation(StringTable.Get(2407282));

                b.Navigation(StringTable.Get(2406979));

                b.Navigation(StringTable.Get(2406925));

                b.Navigation(StringTable.Get(2406943));
            });

            // Twelve collections, the most for any entity in this model, on the Guid-keyed entity
            // that declares no index.
            modelBuilder.Entity(StringTable.Get(2124771), b =>
            {
                b.Navigation(StringTable.Get(2407143));

                b.Navigation(StringTable.Get(2407081));

                b.Navigation(StringTable.Get(2400893));

                b.Navigation(StringTable.Get(2400960));

                b.Navigation(StringTable.Get(2400944));

                b.Navigation(StringTable.Get(2403649));

                b.Navigation(StringTable.Get(2403619));

                b.Navigation(StringTable.Get(2403594));

                b.Navigation(StringTable.Get(2403612));

                b.Navigation(StringTable.Get(2403811));

                b.Navigation(StringTable.Get(2403837));

                b.Navigation(StringTable.Get(2403785));
            });

            // Two collections on the entity whose indexed int serves its own required
            // relationship.
            modelBuilder.Entity(StringTable.Get(2202259), b =>
            {
                b.Navigation(StringTable.Get(2403801));

                b.Navigation(StringTable.Get(2404221));
            });

            // Three collections on the serial-keyed entity with the separately indexed key.
            modelBuilder.Entity(StringTable.Get(2196968), b =>
            {
                b.Navigation(StringTable.Get(2404211));

                b.Navigation(StringTable.Get(2413776));

                b.Navigation(StringTable.Get(2413707));
            });

            // The last navigation in the model, a single collection on this entity.
            modelBuilder.Entity(StringTable.Get(2196993), b =>
            {
                b.Navigation(StringTable.Get(2414442));
            });
        }
    }
}
