/*
 * Runs one schema change by reading a SQL script from a file under the application's base
 * directory and handing it to EF Core, and records the full Npgsql model as it stands after that
 * change. Up builds the path, reads the whole file and passes the text on as one raw SQL
 * operation; Down adds no operations. BuildTargetModel works in three passes over the same entity
 * names. The first pass declares columns, keys, indexes and tables, the second declares
 * relationships, and the third declares the remaining navigations, so each name a later pass
 * refers to already exists. Every entity, property, table, index and store type name comes from
 * StringTable.bcoh called with a number.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;
using System.IO;
namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// Binds this migration to ApplicationDbContext, so EF Core's migrator and tools pick it up
    /// only for that context. The Migration attribute supplies the id that orders it among that
    /// context's migrations. The same id is written to the history table once the migration has
    /// run.
    /// </summary>
    [DbContext(typeof(Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext))]
    [Migration("20220209145236_AddIndexesForTableViews")]
    public class AddIndexesForTableViews : Migration
    {
        /// <summary>
        /// EF Core calls Up to collect this migration's operations, both when applying it to a
        /// database and when producing a SQL script. The file below is therefore read at that
        /// moment, on whichever machine runs the migrator. If the read throws, no operation from
        /// this migration is executed and no history row is written for it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Builds the script path from the application's base directory plus two segments
            // returned by StringTable.bcoh. Path.Combine inserts separators where needed, but if a
            // later segment is rooted it drops everything before it, and the script would then be
            // looked up outside the base directory. The file has to be deployed beside the
            // binaries for the lookup to succeed.
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.bcoh(2414230), StringTable.bcoh(2412902));
            // File.ReadAllText loads the whole script, taking the encoding from a byte order mark
            // or else reading UTF-8, and throws if the directory or file is missing. EF Core
            // receives the text untouched as one operation and does not split it into statements.
            // Because suppressTransaction keeps its default, the script runs inside the
            // migration's transaction. PostgreSQL then undoes all of it if any statement fails,
            // and it refuses statements that cannot run in a transaction block.
            migrationBuilder.Sql(File.ReadAllText(filePath));
        }
        /// <summary>
        /// Down adds no operations. Reverting past this migration therefore only deletes its
        /// history row, and whatever the script created stays in the database.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
        /// <summary>
        /// Rebuilds the whole model as it stands after this migration, entity by entity, and EF
        /// Core reads it as this migration's target model. Nothing here is sent to the database.
        /// Editing it changes what EF Core believes the schema to be, not the schema itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets model-wide facts: a required PostgreSQL extension, a numeric annotation of 63
            // and a string annotation. It also makes SerialColumn the default value-generation
            // strategy, under which an integer key generated on add becomes a sequence-backed
            // serial column. The integer key properties below repeat SerialColumn one by one.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.bcoh(2412881)).HasAnnotation(StringTable.bcoh(2415661), (object)63).HasAnnotation(StringTable.bcoh(2415628), (object)StringTable.bcoh(2415808)).HasAnnotation(StringTable.bcoh(2415815), (object)NpgsqlValueGenerationStrategy.SerialColumn);
            // Each first-pass block names an entity and declares its properties with explicit
            // store types, then its key, indexes and table. This entity has an int key, three
            // bool, three Guid and one string property, and no index besides the key. No later
            // Entity call in this model passes the same argument.
            modelBuilder.Entity(StringTable.bcoh(2415782), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd together with SerialColumn makes EF Core leave this column
                // out of the INSERT and read back the number the sequence assigned. Sequence
                // values are not returned when a transaction rolls back, so if inserts that took 5
                // and 6 fail, the next saved row gets 7. An int serial ends at 2,147,483,647.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2364440)).ValueGeneratedOnAdd(), StringTable.bcoh(2364631)).HasAnnotation(StringTable.bcoh(2364591), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                // HasColumnType fixes the store type from the string table instead of letting
                // Npgsql pick one from the CLR type, and the three bool properties share one type
                // argument. Non-nullable value types such as bool and Guid map to NOT NULL
                // columns.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2364558)), StringTable.bcoh(2364568));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2364560)), StringTable.bcoh(2364568));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2365288)), StringTable.bcoh(2364568));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2365282)), StringTable.bcoh(2365307));
                // A string property without IsRequired maps to a nullable column. The same holds
                // for the other strings in this model that are neither marked required nor part of
                // a key.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2365296)), StringTable.bcoh(2365259));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2363848)), StringTable.bcoh(2365307));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2363403)), StringTable.bcoh(2365307));
                // HasKey declares the primary key constraint, so the column must be unique and
                // non-null. EF Core uses this value to track which row each entity instance stands
                // for.
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2364440)
                });
                // ToTable maps the entity to the table named by the string table, instead of a
                // name EF Core would derive by convention.
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2363533));
            });
            // A Guid key, one bool, six strings, two ints and a second Guid that has its own
            // index. The second pass makes this entity the dependent of a required cascading
            // relationship, and the third pass configures one more navigation on it.
            modelBuilder.Entity(StringTable.bcoh(2416488), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A Guid key marked ValueGeneratedOnAdd gets no SerialColumn annotation, because
                // serial applies only to integer types. EF Core instead creates a new Guid on the
                // client whenever the key still holds Guid.Empty, so rows can be added without a
                // database default.
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2367348)).ValueGeneratedOnAdd(), StringTable.bcoh(2367100));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2367089)), StringTable.bcoh(2367007));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2366999)), StringTable.bcoh(2367182));
                // A plain int maps to a NOT NULL column. An entity created without setting it is
                // saved with the CLR default, 0.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2367159)), StringTable.bcoh(2366446));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2366455)), StringTable.bcoh(2367182));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2366348)), StringTable.bcoh(2367100));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2360649)), StringTable.bcoh(2367182));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2360577)), StringTable.bcoh(2367182));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2360582)), StringTable.bcoh(2367182));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2360604)), StringTable.bcoh(2367182));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2360594)), StringTable.bcoh(2366446));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2367348)
                });
                // A non-unique index on one Guid column: duplicates are allowed. Filters and joins
                // on that column can use the index instead of scanning the table.
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2366348)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2360809));
            });
            // An int key, one indexed Guid and two strings. The second pass makes this entity the
            // dependent of a required cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(2416618), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2360781)).ValueGeneratedOnAdd(), StringTable.bcoh(2360900)).HasAnnotation(StringTable.bcoh(2360924), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2360885)), StringTable.bcoh(2361076));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2361033)), StringTable.bcoh(2361038));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2361027)), StringTable.bcoh(2361038));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2360781)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2360885)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2361001));
            });
            // The key is a string without ValueGeneratedOnAdd, so EF Core generates nothing. The
            // caller must set a value before saving, and a null key is rejected because key
            // columns are NOT NULL. The second string column is nullable.
            modelBuilder.Entity(StringTable.bcoh(2416593), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2360982)), StringTable.bcoh(2359664));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2359373)), StringTable.bcoh(2359664));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2360982)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2359847));
            });
            // The largest entity in the model: a string key, a string concurrency token, several
            // length-capped strings, nullable ints, DateTimes and a DateTimeOffset?. It has five
            // indexes, two of them with explicit names and one of those unique. The second pass
            // declares three optional relationships from this entity.
            modelBuilder.Entity(StringTable.bcoh(2416538), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2360055)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2362402)), StringTable.bcoh(2362420));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2362380)), StringTable.bcoh(2362413));
                // int? maps to a nullable column, so a row may hold no value here. The plain int
                // columns of this entity are NOT NULL instead and hold 0 when left unset.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2362374)), StringTable.bcoh(2362420));
                // IsConcurrencyToken makes EF Core add the value it originally loaded for this
                // column to the WHERE clause of its UPDATE and DELETE statements. If another
                // writer changed the value meanwhile, zero rows match and SaveChanges throws
                // DbUpdateConcurrencyException instead of overwriting. EF Core does not change a
                // string token itself, so the code that writes the row has to store a new value.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2362613)).IsConcurrencyToken(true), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2362581)), StringTable.bcoh(2362420));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2362543)), StringTable.bcoh(2362556));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2362523)), StringTable.bcoh(2362556));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2363080)), StringTable.bcoh(2362413));
                // HasMaxLength(256) records a 256-character limit in the model, but the explicit
                // column type still decides the DDL. The database enforces the limit only if that
                // type string carries it. EF Core itself does not reject a longer string before
                // sending it.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2361773)).HasMaxLength(256), StringTable.bcoh(2361738));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2361442)), StringTable.bcoh(2361436));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2362149)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2362359)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2372997)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2373568)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2373585)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2373555)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2373507)), StringTable.bcoh(2361436));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2373203)), StringTable.bcoh(2361436));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2373264)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2371896)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2371894)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2371855)), StringTable.bcoh(2361436));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTimeOffset?>(b.Property<DateTimeOffset?>(StringTable.bcoh(2371870)), StringTable.bcoh(2372073));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2371834)).HasMaxLength(256), StringTable.bcoh(2361738));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2371786)).HasMaxLength(256), StringTable.bcoh(2361738));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2372159)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2372108)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2372123)), StringTable.bcoh(2361436));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2372350)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2375051)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2375570)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2375267)), StringTable.bcoh(2362420));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2375283)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2375246)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2375205)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2374102)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2374448)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2374409)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2374546)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2368856)), StringTable.bcoh(2361436));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2368830)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2368796)).HasMaxLength(256), StringTable.bcoh(2361738));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2369003)), StringTable.bcoh(2362413));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2368973)), StringTable.bcoh(2362413));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2360055)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2362374)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2362581)
                });
                // HasDatabaseName gives this index an explicit name instead of one EF Core derives
                // from the table and column names. Any SQL that refers to the index by name
                // depends on this string.
                RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2371834)
                }), StringTable.bcoh(2368980));
                // A unique index on a length-capped string: inserting or updating a row to a value
                // another row already holds fails in the database. The column is nullable, and
                // PostgreSQL treats NULLs as distinct by default, so any number of rows may leave
                // it null.
                RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2371786)
                }).IsUnique(true), StringTable.bcoh(2368955));
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2375267)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2368911));
            });
            // An int key, four strings and two bools, with no secondary index. The third pass
            // configures a navigation on this entity.
            modelBuilder.Entity(StringTable.bcoh(2416192), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2368624)).ValueGeneratedOnAdd(), StringTable.bcoh(2368587)).HasAnnotation(StringTable.bcoh(2368579), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2368546)), StringTable.bcoh(2368574));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2368563)), StringTable.bcoh(2368574));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2368521)), StringTable.bcoh(2368746));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2368701)), StringTable.bcoh(2368574));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2367984)), StringTable.bcoh(2368746));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2368624)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2367951));
            });
            // An int key, one bool, one string and an indexed int. The second pass makes this
            // entity a required cascading dependent, so deleting the principal row also deletes
            // the rows that reference it here.
            modelBuilder.Entity(StringTable.bcoh(2416330), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2367962)).ValueGeneratedOnAdd(), StringTable.bcoh(2371418)).HasAnnotation(StringTable.bcoh(2371375), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2369888)), StringTable.bcoh(2369914));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2369906)), StringTable.bcoh(2369911));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2370005)), StringTable.bcoh(2371418));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2367962)
                });
                // PostgreSQL builds indexes by itself only for primary keys and unique
                // constraints. A plain column that queries filter or join on needs a declared
                // index like this one to avoid a table scan.
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2370005)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2369966));
            });
            // An int key, one bool and one string, with no index besides the key. The third pass
            // configures two navigations on this entity.
            modelBuilder.Entity(StringTable.bcoh(2414957), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2370498)).ValueGeneratedOnAdd(), StringTable.bcoh(2370514)).HasAnnotation(StringTable.bcoh(2370474), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2370139)), StringTable.bcoh(2370088));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2370080)), StringTable.bcoh(2381486));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2370498)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2379788));
            });
            // A wide int-keyed entity of ints, strings, bools and two DateTimes. It has no
            // secondary index, and no later pass uses its Entity argument.
            modelBuilder.Entity(StringTable.bcoh(2414939), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2380753)).ValueGeneratedOnAdd(), StringTable.bcoh(2380714)).HasAnnotation(StringTable.bcoh(2380706), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2380329)), StringTable.bcoh(2380714));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2380320)), StringTable.bcoh(2380344));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2380349)), StringTable.bcoh(2380344));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2380299)), StringTable.bcoh(2380312));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2380516)), StringTable.bcoh(2380344));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2380528)), StringTable.bcoh(2380489));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2380481)), StringTable.bcoh(2380489));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2380509)), StringTable.bcoh(2380489));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2382807)), StringTable.bcoh(2380344));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2382514)), StringTable.bcoh(2380714));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2376777)), StringTable.bcoh(2380344));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2376793)), StringTable.bcoh(2380312));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2377504)), StringTable.bcoh(2380344));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2377489)), StringTable.bcoh(2380344));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2377494)), StringTable.bcoh(2380714));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2377461)), StringTable.bcoh(2380344));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2377419)), StringTable.bcoh(2380344));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2377409)), StringTable.bcoh(2380344));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2380753)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2377413));
            });
            // An int key, three further ints, two strings and a bool, with one of the ints
            // indexed. The second pass declares a required cascading relationship from it whose
            // principal has no collection pointing back.
            modelBuilder.Entity(StringTable.bcoh(2414860), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2377425)).ValueGeneratedOnAdd(), StringTable.bcoh(2375715)).HasAnnotation(StringTable.bcoh(2375918), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2375885)), StringTable.bcoh(2375715));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2375879)), StringTable.bcoh(2375715));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2375866)), StringTable.bcoh(2375862));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2376242)), StringTable.bcoh(2376205));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2376197)), StringTable.bcoh(2375715));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2376210)), StringTable.bcoh(2375862));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2377425)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2376197)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2376427));
            });
            // An int key, two strings and two ints, with no index besides the key.
            modelBuilder.Entity(StringTable.bcoh(2415095), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2376361)).ValueGeneratedOnAdd(), StringTable.bcoh(2376367)).HasAnnotation(StringTable.bcoh(2376359), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2376326)), StringTable.bcoh(2376351));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2376340)), StringTable.bcoh(2376351));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2379113)), StringTable.bcoh(2376367));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2379105)), StringTable.bcoh(2376367));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2376361)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2379110));
            });
            // A Guid key, an indexed Guid, an int and a string. The second pass makes this entity
            // a required cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(2415599), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2379120)).ValueGeneratedOnAdd(), StringTable.bcoh(2379768));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2379726)), StringTable.bcoh(2379768));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2379692)), StringTable.bcoh(2378219));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2378203)), StringTable.bcoh(2378192));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2379120)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2379726)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2378197));
            });
            // A Guid key, strings, an int and an indexed Guid. It is a required cascading
            // dependent in the second pass, and the third pass configures three more navigations
            // on it.
            modelBuilder.Entity(StringTable.bcoh(2415530), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2378119)).ValueGeneratedOnAdd(), StringTable.bcoh(2378134));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2377835)), StringTable.bcoh(2377850));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2378363)), StringTable.bcoh(2377850));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2378296)), StringTable.bcoh(2377850));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2389438)), StringTable.bcoh(2377850));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2389378)), StringTable.bcoh(2389402));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2389394)), StringTable.bcoh(2378134));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2389091)), StringTable.bcoh(2377850));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2389112)), StringTable.bcoh(2377850));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2378119)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2389394)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2389117));
            });
            // A Guid key, two DateTimes, three strings and four further Guids, none of them
            // indexed.
            modelBuilder.Entity(StringTable.bcoh(2415505), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2389071)).ValueGeneratedOnAdd(), StringTable.bcoh(2389074));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2389219)), StringTable.bcoh(2389232));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2390007)), StringTable.bcoh(2389955));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2389900)), StringTable.bcoh(2389074));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2388428)), StringTable.bcoh(2389955));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2388433)), StringTable.bcoh(2389955));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2388393)), StringTable.bcoh(2389074));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2388386)), StringTable.bcoh(2389074));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2388770)), StringTable.bcoh(2389232));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2388797)), StringTable.bcoh(2389074));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2389071)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2388788));
            });
            // A Guid key, a byte[] column, a bool, three DateTimes and three strings. byte[] is a
            // reference type, so like the strings its column is nullable.
            modelBuilder.Entity(StringTable.bcoh(2415182), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2388748)).ValueGeneratedOnAdd(), StringTable.bcoh(2388967));
                RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(b.Property<byte[]>(StringTable.bcoh(2388988)), StringTable.bcoh(2388958));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2388948)), StringTable.bcoh(2388907));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2388899)), StringTable.bcoh(2388912));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2391388)), StringTable.bcoh(2391380));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2391337)), StringTable.bcoh(2391380));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2391343)), StringTable.bcoh(2388912));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2391335)), StringTable.bcoh(2388912));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2391345)), StringTable.bcoh(2391380));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2388748)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2391350));
            });
            modelBuilder.Entity(StringTable.bcoh(2415330), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // This key is a long with SerialColumn, backed by a bigint sequence. It counts up
                // to 9,223,372,036,854,775,807, against 2,147,483,647 for the int serial keys
                // elsewhere in this model.
                RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(StringTable.bcoh(2391311)).ValueGeneratedOnAdd(), StringTable.bcoh(2391054)).HasAnnotation(StringTable.bcoh(2390430), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2390080)), StringTable.bcoh(2390106));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2390078)), StringTable.bcoh(2390065));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2390070)), StringTable.bcoh(2390018));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2390732)), StringTable.bcoh(2384916));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2385096)), StringTable.bcoh(2390065));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2385089)), StringTable.bcoh(2390065));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2385497)), StringTable.bcoh(2390065));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2385501)), StringTable.bcoh(2390065));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2391311)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2385495));
            });
            // An int key, three strings and one DateTime, with no secondary index.
            modelBuilder.Entity(StringTable.bcoh(2415313), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2385451)).ValueGeneratedOnAdd(), StringTable.bcoh(2385571)).HasAnnotation(StringTable.bcoh(2385590), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2385557)), StringTable.bcoh(2384234));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2384239)), StringTable.bcoh(2384231));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2384195)), StringTable.bcoh(2384234));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2384217)), StringTable.bcoh(2384234));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2385451)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2384208));
            });
            // An int key plus strings, three DateTimes, two bools and an int, with no secondary
            // index. The third pass configures four navigations on this entity.
            modelBuilder.Entity(StringTable.bcoh(2415253), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2384184)).ValueGeneratedOnAdd(), StringTable.bcoh(2384187)).HasAnnotation(StringTable.bcoh(2384179), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2384330)), StringTable.bcoh(2387960));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2387917)), StringTable.bcoh(2387960));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2387841)), StringTable.bcoh(2387867));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2387522)), StringTable.bcoh(2387960));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2387536)), StringTable.bcoh(2387490));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2387514)), StringTable.bcoh(2387490));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2387510)), StringTable.bcoh(2387960));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2387482)), StringTable.bcoh(2387960));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2387701)), StringTable.bcoh(2387867));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2387654)), StringTable.bcoh(2387867));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2387666)), StringTable.bcoh(2387960));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2387618)), StringTable.bcoh(2384187));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2384184)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2386036));
            });
            // The smallest shape in this model: an int key and one string. The third pass
            // configures one navigation on it.
            modelBuilder.Entity(StringTable.bcoh(2409705), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2385933)).ValueGeneratedOnAdd(), StringTable.bcoh(2463006)).HasAnnotation(StringTable.bcoh(2463551), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2463703)), StringTable.bcoh(2463286));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2385933)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2463243));
            });
            // An int key, two strings and two ints, one of the ints indexed. Its second-pass
            // relationship gives this side no reference navigation.
            modelBuilder.Entity(StringTable.bcoh(2409692), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2463258)).ValueGeneratedOnAdd(), StringTable.bcoh(2463463)).HasAnnotation(StringTable.bcoh(2463487), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2463371)), StringTable.bcoh(2461898));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2461903)), StringTable.bcoh(2461898));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2461840)), StringTable.bcoh(2463463));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2461847)), StringTable.bcoh(2463463));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2463258)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2461840)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2462575));
            });
            // A join-style entity whose primary key is the pair of int columns, neither of them
            // generated. The caller supplies both values, and each pair may appear only once.
            modelBuilder.Entity(StringTable.bcoh(2409615), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2462576)), StringTable.bcoh(2462523));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2462515)), StringTable.bcoh(2462523));
                // The order of names in this array is the column order of the primary key index.
                // Swapping them would change which lookups that index can serve.
                b.HasKey(new string[2]
                {
                    StringTable.bcoh(2462576),
                    StringTable.bcoh(2462515)
                });
                // The primary key index leads with the first key column, so lookups by the second
                // column alone cannot use it. This index covers those lookups.
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2462515)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2462699));
            });
            // An int key, a string and two ints, one of the ints indexed. Its second-pass
            // relationship gives this side no reference navigation.
            modelBuilder.Entity(StringTable.bcoh(2410359), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2462717)).ValueGeneratedOnAdd(), StringTable.bcoh(2462704)).HasAnnotation(StringTable.bcoh(2465261), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2465231)), StringTable.bcoh(2465162));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2465154)), StringTable.bcoh(2462704));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2465717)), StringTable.bcoh(2462704));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2462717)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2465154)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2465689));
            });
            // An int key, an indexed int and a string. The second pass makes this entity a
            // required cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(2410297), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2465350)).ValueGeneratedOnAdd(), StringTable.bcoh(2465369)).HasAnnotation(StringTable.bcoh(2465364), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2464230)), StringTable.bcoh(2465369));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2464186)), StringTable.bcoh(2464141));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2465350)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2464230)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2463856));
            });
            // An int key, four strings and two DateTimes, with no index besides the key.
            modelBuilder.Entity(StringTable.bcoh(2410472), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2459080)).ValueGeneratedOnAdd(), StringTable.bcoh(2458824)).HasAnnotation(StringTable.bcoh(2458816), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2459258)), StringTable.bcoh(2459263));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2459252)), StringTable.bcoh(2459263));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2459274)), StringTable.bcoh(2457664));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2457644)), StringTable.bcoh(2457664));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2457661)), StringTable.bcoh(2459263));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2457612)), StringTable.bcoh(2459263));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2459080)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2457601));
            });
            // A Guid key mixed with bools, strings, ints, three floats and an indexed Guid, and
            // one bool has a database default. The third pass configures six navigations on this
            // entity.
            modelBuilder.Entity(StringTable.bcoh(2410460), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2457616)).ValueGeneratedOnAdd(), StringTable.bcoh(2457760));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2457765)), StringTable.bcoh(2457781));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2457741)), StringTable.bcoh(2457781));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2457744)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2458164)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2458126)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2458136)), StringTable.bcoh(2457781));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2458326)), StringTable.bcoh(2457781));
                // A database default combined with ValueGeneratedOnAdd makes EF Core leave the
                // property out of the INSERT whenever it holds the CLR default, and store the
                // database's value instead. For a bool that defaults to false the stored result is
                // the same either way: false is left to the default, while true is sent
                // explicitly.
                RelationalPropertyBuilderExtensions.HasDefaultValue<bool>(RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2461004)).ValueGeneratedOnAdd(), StringTable.bcoh(2457781)), false);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2461020)), StringTable.bcoh(2460972));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2460967)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2461150)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2461114)), StringTable.bcoh(2460972));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2461066)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2461058)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2461075)), StringTable.bcoh(2460972));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2460772)), StringTable.bcoh(2460972));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2460795)), StringTable.bcoh(2457760));
                // A CLR float keeps about seven significant digits, so a value such as 1234567.89
                // comes back as about 1234568.
                RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.bcoh(2461522)), StringTable.bcoh(2461497));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2461502)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.bcoh(2461443)), StringTable.bcoh(2461497));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2461468)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<float>(b.Property<float>(StringTable.bcoh(2461673)), StringTable.bcoh(2461497));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2461667)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2461688)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2461693)), StringTable.bcoh(2458479));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2461635)), StringTable.bcoh(2460972));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2457616)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2460795)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2461603));
            });
            // An int key, two strings and an indexed Guid. The second pass makes this entity a
            // required cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(2410379), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2461587)).ValueGeneratedOnAdd(), StringTable.bcoh(2461291)).HasAnnotation(StringTable.bcoh(2461297), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2461271)), StringTable.bcoh(2460040));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2460063)), StringTable.bcoh(2460040));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2460052)), StringTable.bcoh(2459759));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2461587)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2460052)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2459748));
            });
            // A Guid key plus DateTimes, strings, bools and ints, one of the ints defaulted in the
            // database. It declares no secondary index, yet the third pass configures twelve
            // navigations on it, more than on any other entity in this model.
            modelBuilder.Entity(StringTable.bcoh(2410110), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2459762)).ValueGeneratedOnAdd(), StringTable.bcoh(2459765));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2459732)), StringTable.bcoh(2459681));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2459661)), StringTable.bcoh(2459884));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2460420)), StringTable.bcoh(2460641));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2460665)), StringTable.bcoh(2460641));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2460660)), StringTable.bcoh(2459681));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2460630)), StringTable.bcoh(2459884));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2460217)), StringTable.bcoh(2459884));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2471329)), StringTable.bcoh(2459884));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2470959)), StringTable.bcoh(2470974));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2470966)), StringTable.bcoh(2470974));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2471105)), StringTable.bcoh(2460641));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2471083)), StringTable.bcoh(2459681));
                // A default of 0 with ValueGeneratedOnAdd means EF Core cannot tell an explicit 0
                // from an unset value. Both are inserted without this column and get the database
                // default, which is also 0. Any other number is sent as given.
                RelationalPropertyBuilderExtensions.HasDefaultValue<int>(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2471095)).ValueGeneratedOnAdd(), StringTable.bcoh(2470974)), 0);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2471067)), StringTable.bcoh(2470974));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2471058)), StringTable.bcoh(2459884));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2471784)), StringTable.bcoh(2459884));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2459762)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2470630));
            });
            // An int key, one string and one Guid, each of them indexed. The second pass declares
            // one optional and one required relationship from this entity.
            modelBuilder.Entity(StringTable.bcoh(2410018), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2470605)).ValueGeneratedOnAdd(), StringTable.bcoh(2470595)).HasAnnotation(StringTable.bcoh(2470574), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2470556)), StringTable.bcoh(2473323));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2473312)), StringTable.bcoh(2473328));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2470605)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2470556)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2473312)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2473333));
            });
            // An int key, an int, a bool, a Guid and a required string. The Guid, the string and
            // the int together form an alternate key, so no two rows may share all three values.
            modelBuilder.Entity(StringTable.bcoh(2410209), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2473451)).ValueGeneratedOnAdd(), StringTable.bcoh(2473441)).HasAnnotation(StringTable.bcoh(2473465), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2473432)), StringTable.bcoh(2473441));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2473428)), StringTable.bcoh(2473390));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2473382)), StringTable.bcoh(2471957));
                // IsRequired makes this string column NOT NULL. A key part cannot be null in any
                // case, and this string belongs to the alternate key declared below.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2472175)).IsRequired(true), StringTable.bcoh(2472191));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2473451)
                });
                // HasAlternateKey creates a unique constraint over these three columns in this
                // order. EF Core also refuses to modify any of them on an entity that has already
                // been saved. Lookups that begin with the Guid can use the constraint's index, and
                // the string column gets its own index below.
                b.HasAlternateKey(new string[3]
                {
                    StringTable.bcoh(2473382),
                    StringTable.bcoh(2472175),
                    StringTable.bcoh(2473432)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2472175)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2472129));
            });
            // An int key, an indexed int and an indexed Guid. In the second pass, one of its
            // relationships restricts deletes and the other cascades.
            modelBuilder.Entity(StringTable.bcoh(2410174), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2467012)).ValueGeneratedOnAdd(), StringTable.bcoh(2467036)).HasAnnotation(StringTable.bcoh(2467833), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2467569)), StringTable.bcoh(2467036));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2467532)), StringTable.bcoh(2467548));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2467012)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2467569)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2467532)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2467537));
            });
            // An int key, one optional and three required strings, four Guids (two of them with
            // database defaults), and two ints, one of which defaults to 0. A five-column
            // alternate key ties several of these columns together.
            modelBuilder.Entity(StringTable.bcoh(2408870), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2467513)).ValueGeneratedOnAdd(), StringTable.bcoh(2467516)).HasAnnotation(StringTable.bcoh(2467508), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2467475)), StringTable.bcoh(2466151));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2466164)).IsRequired(true), StringTable.bcoh(2466151));
                // new Guid parses the string-table value when this model is built and throws
                // FormatException if the text is not a Guid. An entity holding Guid.Empty here is
                // inserted without this column, the database fills in the default, and EF Core
                // reads the stored value back.
                RelationalPropertyBuilderExtensions.HasDefaultValue<Guid>(RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2466289)).ValueGeneratedOnAdd(), StringTable.bcoh(2465885)), new Guid(StringTable.bcoh(2466504)));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2469242)).IsRequired(true), StringTable.bcoh(2466151));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2469193)).IsRequired(true), StringTable.bcoh(2466151));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2469187)), StringTable.bcoh(2467516));
                RelationalPropertyBuilderExtensions.HasDefaultValue<int>(RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2469210)).ValueGeneratedOnAdd(), StringTable.bcoh(2467516)), 0);
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2469205)), StringTable.bcoh(2465885));
                RelationalPropertyBuilderExtensions.HasDefaultValue<Guid>(RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2469152)).ValueGeneratedOnAdd(), StringTable.bcoh(2465885)), new Guid(StringTable.bcoh(2466504)));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2469173)), StringTable.bcoh(2465885));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2467513)
                });
                // An alternate key over five columns: three required strings and two Guids, one of
                // them the defaulted Guid above. A row is rejected only when all five values match
                // another row's. Each part must be non-null, and EF Core refuses to change any of
                // them on a saved entity.
                b.HasAlternateKey(new string[5]
                {
                    StringTable.bcoh(2466164),
                    StringTable.bcoh(2469205),
                    StringTable.bcoh(2466289),
                    StringTable.bcoh(2469242),
                    StringTable.bcoh(2469193)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2469205)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2469141));
            });
            // A Guid key that is not generated, so the caller supplies it, plus strings and bools.
            // The second pass makes this entity the dependent in a one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(2408559), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2469351)), StringTable.bcoh(2468984));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2468989)), StringTable.bcoh(2469731));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2469752)), StringTable.bcoh(2469731));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2469744)), StringTable.bcoh(2469731));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2469751)), StringTable.bcoh(2469715));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2469433)), StringTable.bcoh(2469715));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2469378)), StringTable.bcoh(2469715));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2468251)), StringTable.bcoh(2469731));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2469351)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2468019));
            });
            // Another caller-supplied Guid key, with mostly bools and strings plus two ints, one
            // of them nullable, and a TimeSpan?. The second pass makes this entity the dependent
            // in a one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(2408464), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2468359)), StringTable.bcoh(2468383));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2468372)), StringTable.bcoh(2479524));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2479548)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2479492)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2479506)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2479215)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2479169)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2479187)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2479166)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2479132)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2479324)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(StringTable.bcoh(2479947)), StringTable.bcoh(2479524));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2478156)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2478124)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2479012)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2479000)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2478997)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<TimeSpan?>(b.Property<TimeSpan?>(StringTable.bcoh(2478714)), StringTable.bcoh(2478668));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2481359)), StringTable.bcoh(2479524));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2481758)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2481697)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2481130)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2475840)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2475817)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2474358)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2474001)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2474213)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2474191)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2474149)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2474606)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2474560)), StringTable.bcoh(2479500));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2474528)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2477502)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2477135)), StringTable.bcoh(2479161));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2477060)), StringTable.bcoh(2479161));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2468359)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2477293));
            });
            // A caller-supplied Guid key, with two ints, two bools, strings and a non-key long.
            // The second pass makes this entity the dependent in a one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(2408610), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2478067)), StringTable.bcoh(2478037));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2477994)), StringTable.bcoh(2478008));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2478000)), StringTable.bcoh(2477955));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2476120)), StringTable.bcoh(2476032));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2476056)), StringTable.bcoh(2478008));
                RelationalPropertyBuilderExtensions.HasColumnType<long>(b.Property<long>(StringTable.bcoh(2476270)), StringTable.bcoh(2476285));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2476276)), StringTable.bcoh(2477955));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2476237)), StringTable.bcoh(2477955));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2476247)), StringTable.bcoh(2476032));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2478067)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2476196));
            });
            // An int key, a string and a Guid under a unique index. The second pass makes this
            // entity the dependent in a one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(2409343), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2476187)).ValueGeneratedOnAdd(), StringTable.bcoh(2476179)).HasAnnotation(StringTable.bcoh(2476865), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2476832)), StringTable.bcoh(2477017));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2477012)), StringTable.bcoh(2476964));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2476187)
                });
                // IsUnique allows at most one row for each Guid value, and a second insert with
                // the same value fails in the database. Guid is a value type, so the column is NOT
                // NULL and the rule that lets NULLs repeat in a unique index never comes into
                // play.
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2477012)
                }).IsUnique(true);
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2476988));
            });
            // An int key, an int, an indexed Guid and a string. The second pass makes this entity
            // a required cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(2409267), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2476944)).ValueGeneratedOnAdd(), StringTable.bcoh(2476648)).HasAnnotation(StringTable.bcoh(2476640), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2476623)), StringTable.bcoh(2476648));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2476613)), StringTable.bcoh(2487793));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2487798)), StringTable.bcoh(2487758));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2476944)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2476613)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2487747));
            });
            // An int key, two nullable DateTimes and an indexed Guid. DateTime? columns accept
            // NULL, whereas plain DateTime columns elsewhere in this model do not.
            modelBuilder.Entity(StringTable.bcoh(2409411), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2487765)).ValueGeneratedOnAdd(), StringTable.bcoh(2486623)).HasAnnotation(StringTable.bcoh(2486579), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(StringTable.bcoh(2487152)), StringTable.bcoh(2487112));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2487059)), StringTable.bcoh(2487267));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(b.Property<DateTime?>(StringTable.bcoh(2487288)), StringTable.bcoh(2487112));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2487765)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2487059)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2487282));
            });
            // An int key, an indexed int, a bool and a string. It is a required cascading
            // dependent in the second pass and gets two navigations in the third.
            modelBuilder.Entity(StringTable.bcoh(2409351), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2487257)).ValueGeneratedOnAdd(), StringTable.bcoh(2487260)).HasAnnotation(StringTable.bcoh(2487252), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2487219)), StringTable.bcoh(2487260));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2487181)), StringTable.bcoh(2489802));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2489785)), StringTable.bcoh(2489779));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2487257)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2487219)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2489736));
            });
            // A Guid key, several strings and Guids, two DateTimes, a bool and an int, with one
            // Guid indexed. The second pass declares a required cascading relationship from it
            // whose principal has no collection pointing back.
            modelBuilder.Entity(StringTable.bcoh(2409025), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2489728)).ValueGeneratedOnAdd(), StringTable.bcoh(2489731));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2489752)), StringTable.bcoh(2489444));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2489382)), StringTable.bcoh(2489354));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2489359)), StringTable.bcoh(2489731));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2489368)), StringTable.bcoh(2489731));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2489581)), StringTable.bcoh(2489354));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2489570)), StringTable.bcoh(2489354));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2489594)), StringTable.bcoh(2489354));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2489545)), StringTable.bcoh(2489354));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2489541)), StringTable.bcoh(2489354));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2489566)), StringTable.bcoh(2489444));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2489513)), StringTable.bcoh(2489991));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2490007)), StringTable.bcoh(2489731));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2488698)), StringTable.bcoh(2488665));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2489728)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2489359)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2488582));
            });
            // An int key, many strings, four DateTimes, a double and an indexed Guid. It is a
            // required cascading dependent in the second pass and gets three navigations in the
            // third.
            modelBuilder.Entity(StringTable.bcoh(2411972), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2488740)).ValueGeneratedOnAdd(), StringTable.bcoh(2488756)).HasAnnotation(StringTable.bcoh(2488721), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2488538)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2483671)), StringTable.bcoh(2488756));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2483620)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2483797)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2483747)), StringTable.bcoh(2482288));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2482196)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2482402)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2482427)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2482421)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2482376)), StringTable.bcoh(2482878));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2486031)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2486040)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2486248)), StringTable.bcoh(2486260));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2486189)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2486180)), StringTable.bcoh(2483666));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2486205)), StringTable.bcoh(2482288));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2486198)), StringTable.bcoh(2482288));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2484666)), StringTable.bcoh(2482288));
                // A double keeps about 15 to 17 significant digits, and a decimal fraction such as
                // 0.1 is still stored only approximately.
                RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.bcoh(2484660)), StringTable.bcoh(2484608));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2484332)), StringTable.bcoh(2483666));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2488740)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2488740)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2486248)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2484346));
            });
            // An int key, where a Guid and an int together form an alternate key, each also with
            // its own index. The second pass makes this entity the dependent of two required
            // cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(2411927), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2430131)).ValueGeneratedOnAdd(), StringTable.bcoh(2430846)).HasAnnotation(StringTable.bcoh(2430838), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2430465)), StringTable.bcoh(2429282));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2432649)), StringTable.bcoh(2429282));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2432645)), StringTable.bcoh(2431167));
                RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.bcoh(2431839)), StringTable.bcoh(2431830));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2431545)), StringTable.bcoh(2431687));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2431661)), StringTable.bcoh(2430846));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2426807)), StringTable.bcoh(2429282));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2430131)
                });
                // The Guid and int pair must be unique, and neither part may change once saved.
                // The unique constraint's index leads with the Guid column.
                b.HasAlternateKey(new string[2]
                {
                    StringTable.bcoh(2431545),
                    StringTable.bcoh(2431661)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2431545)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2431661)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2428020));
            });
            // The same pattern with the alternate key ordered int first, then Guid. Lookups that
            // start with the int can use the constraint's index, and the Guid alone gets the index
            // declared below.
            modelBuilder.Entity(StringTable.bcoh(2411530), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2427963)).ValueGeneratedOnAdd(), StringTable.bcoh(2428136)).HasAnnotation(StringTable.bcoh(2428128), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2428103)), StringTable.bcoh(2428112));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2428738)), StringTable.bcoh(2428112));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2438374)), StringTable.bcoh(2438931));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2439167)), StringTable.bcoh(2439106));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2439111)), StringTable.bcoh(2428136));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2427963)
                });
                b.HasAlternateKey(new string[2]
                {
                    StringTable.bcoh(2439111),
                    StringTable.bcoh(2439167)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2439167)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2439120));
            });
            // An int key, a DateTime, a string, an indexed Guid and an indexed int. The second
            // pass declares two required cascading relationships from it, and the third configures
            // one more navigation.
            modelBuilder.Entity(StringTable.bcoh(2411736), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2439098)).ValueGeneratedOnAdd(), StringTable.bcoh(2439055)).HasAnnotation(StringTable.bcoh(2438730), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2438697)), StringTable.bcoh(2438702));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2438666)), StringTable.bcoh(2437620));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2437589)), StringTable.bcoh(2437536));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2437541)), StringTable.bcoh(2439055));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2439098)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2437589)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2437541)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2437554));
            });
            // An int key, three Guids, a DateTime and an int, with three of these columns indexed.
            // The second pass makes this entity the dependent of three required cascading
            // relationships.
            modelBuilder.Entity(StringTable.bcoh(2410643), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2437532)).ValueGeneratedOnAdd(), StringTable.bcoh(2437535)).HasAnnotation(StringTable.bcoh(2437527), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2437976)), StringTable.bcoh(2437975));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2437932)), StringTable.bcoh(2437632));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2437862)), StringTable.bcoh(2437975));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2440669)), StringTable.bcoh(2437975));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2440610)), StringTable.bcoh(2437535));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2437532)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2437862)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2440669)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2440610)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2440593));
            });
            // An int key plus strings, two DateTimes, three bools and an int, with no secondary
            // index.
            modelBuilder.Entity(StringTable.bcoh(2411300), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2440848)).ValueGeneratedOnAdd(), StringTable.bcoh(2439649)).HasAnnotation(StringTable.bcoh(2439667), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2439634)), StringTable.bcoh(2439268));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2439289)), StringTable.bcoh(2439268));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2439339)), StringTable.bcoh(2440127));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2440091)), StringTable.bcoh(2440127));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2439796)), StringTable.bcoh(2439268));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2439759)), StringTable.bcoh(2439768));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2439847)), StringTable.bcoh(2439768));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2439863)), StringTable.bcoh(2439768));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2439813)), StringTable.bcoh(2439268));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2434354)), StringTable.bcoh(2439268));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2434501)), StringTable.bcoh(2439649));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2440848)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2434836));
            });
            // An int key, two nullable doubles, an indexed Guid and a string. The second pass
            // makes this entity a required cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(2411515), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2435059)).ValueGeneratedOnAdd(), StringTable.bcoh(2435008)).HasAnnotation(StringTable.bcoh(2435032), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<double?>(b.Property<double?>(StringTable.bcoh(2434639)), StringTable.bcoh(2434628));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2434645)), StringTable.bcoh(2434597));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2434618)), StringTable.bcoh(2434623));
                RelationalPropertyBuilderExtensions.HasColumnType<double?>(b.Property<double?>(StringTable.bcoh(2434612)), StringTable.bcoh(2434628));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2435059)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2434645)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2434615));
            });
            // An int key, two DateTimes, a bool and two strings, one of the strings indexed. Its
            // second-pass relationship is optional.
            modelBuilder.Entity(StringTable.bcoh(2411452), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2434766)).ValueGeneratedOnAdd(), StringTable.bcoh(2433440)).HasAnnotation(StringTable.bcoh(2433464), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2433415)), StringTable.bcoh(2433125));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2433877)), StringTable.bcoh(2433125));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2433847)), StringTable.bcoh(2434025));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2434005)), StringTable.bcoh(2436184));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2436189)), StringTable.bcoh(2436184));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2434766)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2436189)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2436180));
            });
            // A string key, a concurrency-token string, a required string that serves as
            // discriminator, and two length-capped strings, one under a uniquely named index. With
            // a discriminator column, rows of more than one entity type can share this table, each
            // marked with its type's value.
            modelBuilder.Entity(StringTable.bcoh(2411116), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2436129)), StringTable.bcoh(2436153));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2436316)).IsConcurrencyToken(true), StringTable.bcoh(2436153));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2436269)).IsRequired(true), StringTable.bcoh(2436153));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2436283)).HasMaxLength(256), StringTable.bcoh(2437005));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2436714)).HasMaxLength(256), StringTable.bcoh(2437005));
                // This HasKey overload takes key property names as a params array, so a single
                // name gives the same one-column key as the array form used elsewhere.
                b.HasKey(StringTable.bcoh(2436129));
                RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2436714)
                }).IsUnique(true), StringTable.bcoh(2436729));
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2436684));
                // Makes the required string property the discriminator and sets this type's value
                // for it. On insert EF Core writes that value. When reading, it uses the column to
                // choose which type to materialize, and a row whose value matches no type in the
                // hierarchy makes materialization fail.
                b.HasDiscriminator<string>(StringTable.bcoh(2436269)).HasValue(StringTable.bcoh(2436696));
            });
            // An int key, two optional strings and a required, indexed string. The second pass
            // makes this entity a required cascading dependent with no navigation at either end.
            modelBuilder.Entity(StringTable.bcoh(2411079), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2436693)).ValueGeneratedOnAdd(), StringTable.bcoh(2436651)).HasAnnotation(StringTable.bcoh(2436643), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2435534)), StringTable.bcoh(2435544));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2435549)), StringTable.bcoh(2435544));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2436030)).IsRequired(true), StringTable.bcoh(2435544));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2436693)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2436030)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2435661));
            });
            // The same shape as the entity before it: two optional strings and a required indexed
            // string, with a navigation-free required cascading relationship in the second pass.
            modelBuilder.Entity(StringTable.bcoh(2411028), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2435589)).ValueGeneratedOnAdd(), StringTable.bcoh(2446822)).HasAnnotation(StringTable.bcoh(2446835), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2446779)), StringTable.bcoh(2446773));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2446730)), StringTable.bcoh(2446773));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2446546)).IsRequired(true), StringTable.bcoh(2446773));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2435589)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2446546)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2446505));
            });
            // A composite primary key of two strings, neither generated, plus an optional string
            // and a required indexed string. Both key strings must be set and non-null before
            // saving.
            modelBuilder.Entity(StringTable.bcoh(2411222), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2446522)), StringTable.bcoh(2446893));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2446906)), StringTable.bcoh(2446893));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2446902)), StringTable.bcoh(2446893));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2446877)).IsRequired(true), StringTable.bcoh(2446893));
                b.HasKey(new string[2]
                {
                    StringTable.bcoh(2446522),
                    StringTable.bcoh(2446906)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2446877)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2445587));
            });
            // A two-string composite key whose second column has its own index, because the key
            // index leads with the first. The second pass attaches two navigation-free required
            // cascading relationships to this entity.
            modelBuilder.Entity(StringTable.bcoh(2422267), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2445796)), StringTable.bcoh(2445812));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2445769)), StringTable.bcoh(2445812));
                b.HasKey(new string[2]
                {
                    StringTable.bcoh(2445796),
                    StringTable.bcoh(2445769)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2445769)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2445760));
            });
            // A three-string composite key and a fourth, optional string. The key index serves
            // lookups that start with the first column, and no other index is declared.
            modelBuilder.Entity(StringTable.bcoh(2422767), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2445776)), StringTable.bcoh(2445500));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2448698)), StringTable.bcoh(2445500));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2448824)), StringTable.bcoh(2445500));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2448821)), StringTable.bcoh(2445500));
                b.HasKey(new string[3]
                {
                    StringTable.bcoh(2445776),
                    StringTable.bcoh(2448698),
                    StringTable.bcoh(2448824)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2448795));
            });
            // A Guid key, an indexed Guid, an int and another Guid. The second pass makes this
            // entity a required cascading dependent whose principal has no collection pointing
            // back.
            modelBuilder.Entity(StringTable.bcoh(2424603), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2448506)).ValueGeneratedOnAdd(), StringTable.bcoh(2449187));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2448317)), StringTable.bcoh(2449187));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2448257)), StringTable.bcoh(2447914));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2448001)), StringTable.bcoh(2449187));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2448506)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2448317)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2442600));
            });
            // A Guid key and two strings, with no index. No later pass uses this entity's
            // argument.
            modelBuilder.Entity(StringTable.bcoh(2424770), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2442585)).ValueGeneratedOnAdd(), StringTable.bcoh(2442539));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2442548)), StringTable.bcoh(2442496));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2442520)), StringTable.bcoh(2442496));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2442585)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2442729));
            });
            // An int key and two strings. No later pass uses this entity's argument.
            modelBuilder.Entity(StringTable.bcoh(2423129), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2442747)).ValueGeneratedOnAdd(), StringTable.bcoh(2442750)).HasAnnotation(StringTable.bcoh(2442301), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2442259)), StringTable.bcoh(2441478));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2441415)), StringTable.bcoh(2441478));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2442747)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2441435));
            });
            // An int key, an indexed string and an indexed int. In the second pass, one of its
            // relationships is optional and the other is required and cascading.
            modelBuilder.Entity(StringTable.bcoh(2423071), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2441379)).ValueGeneratedOnAdd(), StringTable.bcoh(2441394)).HasAnnotation(StringTable.bcoh(2441354), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2441813)), StringTable.bcoh(2441767));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2441894)), StringTable.bcoh(2441394));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2441379)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2441813)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2441894)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2444643));
            });
            // A Guid key, a bool, two DateTimes, an indexed Guid and a string. The second pass
            // makes this entity a required cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(2422901), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2444503)).ValueGeneratedOnAdd(), StringTable.bcoh(2444458));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2444463)), StringTable.bcoh(2444473));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2444465)), StringTable.bcoh(2444430));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2445207)), StringTable.bcoh(2444430));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2444916)), StringTable.bcoh(2444458));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2444868)), StringTable.bcoh(2444888));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2444503)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2444916)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2444893));
            });
            // An int key, an int, an indexed string and an indexed Guid. The second pass declares
            // one optional and one required relationship from this entity.
            modelBuilder.Entity(StringTable.bcoh(2422814), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2444835)).ValueGeneratedOnAdd(), StringTable.bcoh(2443527)).HasAnnotation(StringTable.bcoh(2443747), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2443714)), StringTable.bcoh(2443527));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2443737)), StringTable.bcoh(2443691));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2443680)), StringTable.bcoh(2443659));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2444835)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2443737)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2443680)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2443648));
            });
            // A Guid key, three ints, an indexed Guid and a bool. The second pass makes this
            // entity a required cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(2423698), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2443336)).ValueGeneratedOnAdd(), StringTable.bcoh(2443339));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2443328)), StringTable.bcoh(2443358));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2443350)), StringTable.bcoh(2443358));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2443298)), StringTable.bcoh(2443358));
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(StringTable.bcoh(2444252)), StringTable.bcoh(2443339));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2444197)), StringTable.bcoh(2444208));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2443336)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2444252)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2444168));
            });
            // An int key, a string and an indexed int. The second pass makes this entity a
            // required cascading dependent.
            modelBuilder.Entity(StringTable.bcoh(2417703), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2453536)).ValueGeneratedOnAdd(), StringTable.bcoh(2457502)).HasAnnotation(StringTable.bcoh(2455784), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2456334)), StringTable.bcoh(2456349));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2456343)), StringTable.bcoh(2457502));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2453536)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2456343)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2456548));
            });
            // An int key, two strings, a DateTime, a double and two ints, one of the ints indexed.
            modelBuilder.Entity(StringTable.bcoh(2417919), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2456514)).ValueGeneratedOnAdd(), StringTable.bcoh(2456489)).HasAnnotation(StringTable.bcoh(2456481), (object)NpgsqlValueGenerationStrategy.SerialColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2456207)), StringTable.bcoh(2450466));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(StringTable.bcoh(2451138)), StringTable.bcoh(2452866));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2452603)), StringTable.bcoh(2450466));
                RelationalPropertyBuilderExtensions.HasColumnType<double>(b.Property<double>(StringTable.bcoh(2452557)), StringTable.bcoh(2452526));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2452635)), StringTable.bcoh(2456489));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(StringTable.bcoh(2453358)), StringTable.bcoh(2456489));
                b.HasKey(new string[1]
                {
                    StringTable.bcoh(2456514)
                });
                b.HasIndex(new string[1]
                {
                    StringTable.bcoh(2452635)
                });
                RelationalEntityTypeBuilderExtensions.ToTable(b, StringTable.bcoh(2453349));
            });
            modelBuilder.Entity(StringTable.bcoh(2418489), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A derived entity type. HasBaseType names its base, so this type declares no key
                // and no table of its own. Its two properties become extra columns in the base
                // type's table, and those columns are nullable because rows of other types leave
                // them empty.
                b.HasBaseType(StringTable.bcoh(2452234));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(StringTable.bcoh(2528292)), StringTable.bcoh(2528304));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(StringTable.bcoh(2528309)), StringTable.bcoh(2528262));
                // HasDiscriminator with no arguments reuses the discriminator inherited from the
                // base type and sets this derived type's value. EF Core writes that value on
                // insert and filters by it when this type is queried.
                b.HasDiscriminator().HasValue(StringTable.bcoh(2528286));
            });
            // Second pass. Each block returns to an entity configured above, found by the same
            // Entity argument, and declares relationships from that entity's side. HasOne names
            // the principal type and this side's navigation, WithMany names the principal's
            // collection, and HasForeignKey names the column here. Cascade with IsRequired makes
            // the key non-null, and deleting the principal deletes its dependents.
            modelBuilder.Entity(StringTable.bcoh(2416488), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2529122), StringTable.bcoh(2527365)).WithMany(StringTable.bcoh(2528129)).HasForeignKey(StringTable.bcoh(2528159)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // Navigation configures a navigation that the relationship just above has created.
                // It throws if no navigation of that name exists, so it must follow the
                // relationship.
                b.Navigation(StringTable.bcoh(2527365));
            });
            modelBuilder.Entity(StringTable.bcoh(2416618), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2530420), StringTable.bcoh(2530312)).WithMany(StringTable.bcoh(2530446)).HasForeignKey(StringTable.bcoh(2530448)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2530312));
            });
            modelBuilder.Entity(StringTable.bcoh(2416538), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // These three relationships set no delete behavior and are not marked required, so
                // each foreign key may be null and EF Core's default for optional relationships
                // applies. When a principal is deleted, tracked dependents get the key set to
                // null. Rows that are not tracked still reference the principal, so the database
                // rejects the delete. The same argument is passed to each WithMany, so each
                // principal exposes its collection under that one name.
                b.HasOne(StringTable.bcoh(2531183), StringTable.bcoh(2531076)).WithMany(StringTable.bcoh(2531097)).HasForeignKey(StringTable.bcoh(2529825));
                b.HasOne(StringTable.bcoh(2524324), StringTable.bcoh(2525044)).WithMany(StringTable.bcoh(2531097)).HasForeignKey(StringTable.bcoh(2525105));
                b.HasOne(StringTable.bcoh(2525067), StringTable.bcoh(2524719)).WithMany(StringTable.bcoh(2531097)).HasForeignKey(StringTable.bcoh(2524710));
                b.Navigation(StringTable.bcoh(2531076));
                b.Navigation(StringTable.bcoh(2525044));
                b.Navigation(StringTable.bcoh(2524719));
            });
            modelBuilder.Entity(StringTable.bcoh(2416330), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2524679), StringTable.bcoh(2524866)).WithMany(StringTable.bcoh(2524893)).HasForeignKey(StringTable.bcoh(2524841)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2524866));
            });
            modelBuilder.Entity(StringTable.bcoh(2414860), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // WithMany(null) gives the principal no collection, so this relationship can be
                // navigated only from this side. The cascade still deletes these rows together
                // with their principal.
                b.HasOne(StringTable.bcoh(2523819), StringTable.bcoh(2523795)).WithMany(null).HasForeignKey(StringTable.bcoh(2527049)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2523795));
            });
            modelBuilder.Entity(StringTable.bcoh(2415599), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2525621), StringTable.bcoh(2525909)).WithMany(StringTable.bcoh(2536542)).HasForeignKey(StringTable.bcoh(2536484)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2525909));
            });
            modelBuilder.Entity(StringTable.bcoh(2415530), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2536448), StringTable.bcoh(2535487)).WithMany(StringTable.bcoh(2536422)).HasForeignKey(StringTable.bcoh(2536392)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2535487));
            });
            modelBuilder.Entity(StringTable.bcoh(2409692), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // HasOne with a null navigation leaves this side without a reference, so unlike
                // the neighbouring blocks no Navigation call follows. The foreign key and the
                // cascade still exist.
                b.HasOne(StringTable.bcoh(2536357), null).WithMany(StringTable.bcoh(2536046)).HasForeignKey(StringTable.bcoh(2538522)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });
            modelBuilder.Entity(StringTable.bcoh(2409615), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Both relationships of the composite-key entity are required and cascade, so
                // deleting a principal on either side removes the matching rows here.
                b.HasOne(StringTable.bcoh(2539343), StringTable.bcoh(2539294)).WithMany(StringTable.bcoh(2539499)).HasForeignKey(StringTable.bcoh(2539519)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2539470), StringTable.bcoh(2537957)).WithMany(StringTable.bcoh(2538045)).HasForeignKey(StringTable.bcoh(2532845)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2537957));
                b.Navigation(StringTable.bcoh(2539294));
            });
            modelBuilder.Entity(StringTable.bcoh(2410359), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2532836), null).WithMany(StringTable.bcoh(2532831)).HasForeignKey(StringTable.bcoh(2532471)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });
            modelBuilder.Entity(StringTable.bcoh(2410297), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2532430), StringTable.bcoh(2532409)).WithMany(StringTable.bcoh(2532507)).HasForeignKey(StringTable.bcoh(2532500)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2532409));
            });
            modelBuilder.Entity(StringTable.bcoh(2410460), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2533227), StringTable.bcoh(2533042)).WithMany(StringTable.bcoh(2531710)).HasForeignKey(StringTable.bcoh(2531656)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2533042));
            });
            modelBuilder.Entity(StringTable.bcoh(2410379), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2531672), StringTable.bcoh(2531594)).WithMany(StringTable.bcoh(2531587)).HasForeignKey(StringTable.bcoh(2531736)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2531594));
            });
            modelBuilder.Entity(StringTable.bcoh(2410018), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The first relationship is optional and the second is required and cascading.
                // Neither principal has a collection pointing back to this entity.
                b.HasOne(StringTable.bcoh(2531396), StringTable.bcoh(2531378)).WithMany(null).HasForeignKey(StringTable.bcoh(2531343));
                b.HasOne(StringTable.bcoh(2531508), StringTable.bcoh(2532175)).WithMany(null).HasForeignKey(StringTable.bcoh(2532044)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2531378));
                b.Navigation(StringTable.bcoh(2532175));
            });
            modelBuilder.Entity(StringTable.bcoh(2410209), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Both WithMany calls receive the same argument, so each of the two principals
                // exposes its collection of this entity under that name.
                b.HasOne(StringTable.bcoh(2532060), StringTable.bcoh(2531968)).WithMany(StringTable.bcoh(2531998)).HasForeignKey(StringTable.bcoh(2534755)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2534736), StringTable.bcoh(2534893)).WithMany(StringTable.bcoh(2531998)).HasForeignKey(StringTable.bcoh(2534521)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2531968));
                b.Navigation(StringTable.bcoh(2534893));
            });
            modelBuilder.Entity(StringTable.bcoh(2410174), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Restrict makes deleting a principal fail while rows here still reference it,
                // whereas the second relationship cascades. To remove the first kind of principal,
                // the referencing rows here must first be deleted or pointed elsewhere.
                b.HasOne(StringTable.bcoh(2534519), StringTable.bcoh(2534462)).WithMany(StringTable.bcoh(2534455)).HasForeignKey(StringTable.bcoh(2534431)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.HasOne(StringTable.bcoh(2534649), StringTable.bcoh(2534537)).WithMany(StringTable.bcoh(2534455)).HasForeignKey(StringTable.bcoh(2534550)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2534462));
                b.Navigation(StringTable.bcoh(2534537));
            });
            modelBuilder.Entity(StringTable.bcoh(2408870), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2535249), StringTable.bcoh(2535196)).WithMany(StringTable.bcoh(2535189)).HasForeignKey(StringTable.bcoh(2535417)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2535196));
            });
            modelBuilder.Entity(StringTable.bcoh(2408559), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // WithOne makes this a one-to-one relationship, so HasForeignKey takes the
                // dependent's type name first to say which end holds the key. The foreign key must
                // be unique, so each principal has at most one dependent row, and the cascade
                // deletes that row with its principal.
                b.HasOne(StringTable.bcoh(2535412), StringTable.bcoh(2535352)).WithOne(StringTable.bcoh(2533815)).HasForeignKey(StringTable.bcoh(2533448), StringTable.bcoh(2533619)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2535352));
            });
            modelBuilder.Entity(StringTable.bcoh(2408464), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The same one-to-one shape, with the dependent named explicitly and deletes
                // cascading.
                b.HasOne(StringTable.bcoh(2533540), StringTable.bcoh(2534211)).WithOne(StringTable.bcoh(2534225)).HasForeignKey(StringTable.bcoh(2534195), StringTable.bcoh(2534347)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2534211));
            });
            modelBuilder.Entity(StringTable.bcoh(2408610), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2534350), StringTable.bcoh(2534299)).WithOne(StringTable.bcoh(2533993)).HasForeignKey(StringTable.bcoh(2533963), StringTable.bcoh(2533891)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2534299));
            });
            modelBuilder.Entity(StringTable.bcoh(2409343), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // One-to-one again, required, and cascading on delete.
                b.HasOne(StringTable.bcoh(2533894), StringTable.bcoh(2534090)).WithOne(StringTable.bcoh(2534104)).HasForeignKey(StringTable.bcoh(2534054), StringTable.bcoh(2544995)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2534090));
            });
            modelBuilder.Entity(StringTable.bcoh(2409267), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2545011), StringTable.bcoh(2544949)).WithMany(StringTable.bcoh(2544899)).HasForeignKey(StringTable.bcoh(2545116)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2544949));
            });
            modelBuilder.Entity(StringTable.bcoh(2409411), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2545068), StringTable.bcoh(2544738)).WithMany(StringTable.bcoh(2544752)).HasForeignKey(StringTable.bcoh(2544711)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2544738));
            });
            modelBuilder.Entity(StringTable.bcoh(2409351), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2544727), StringTable.bcoh(2544645)).WithMany(StringTable.bcoh(2544658)).HasForeignKey(StringTable.bcoh(2544874)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2544645));
            });
            modelBuilder.Entity(StringTable.bcoh(2409025), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A required cascade with no collection on the principal, like the WithMany(null)
                // blocks before it.
                b.HasOne(StringTable.bcoh(2544868), StringTable.bcoh(2544852)).WithMany(null).HasForeignKey(StringTable.bcoh(2545257)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2544852));
            });
            modelBuilder.Entity(StringTable.bcoh(2411972), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2545274), StringTable.bcoh(2544122)).WithMany(StringTable.bcoh(2544072)).HasForeignKey(StringTable.bcoh(2544068)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2544122));
            });
            modelBuilder.Entity(StringTable.bcoh(2411927), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Two required cascading relationships share one collection argument, so both
                // principals name their collection of this entity the same way. Deleting either
                // principal removes its rows here.
                b.HasOne(StringTable.bcoh(2544045), StringTable.bcoh(2544426)).WithMany(StringTable.bcoh(2544419)).HasForeignKey(StringTable.bcoh(2544437)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2544384), StringTable.bcoh(2544625)).WithMany(StringTable.bcoh(2544419)).HasForeignKey(StringTable.bcoh(2544588)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2544426));
                b.Navigation(StringTable.bcoh(2544625));
            });
            modelBuilder.Entity(StringTable.bcoh(2411530), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2544601), StringTable.bcoh(2544381)).WithMany(StringTable.bcoh(2544334)).HasForeignKey(StringTable.bcoh(2544290)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2547064), StringTable.bcoh(2546852)).WithMany(StringTable.bcoh(2547535)).HasForeignKey(StringTable.bcoh(2547497)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2544381));
                b.Navigation(StringTable.bcoh(2546852));
            });
            modelBuilder.Entity(StringTable.bcoh(2411736), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // One relationship has a collection on the principal and the other does not. Both
                // are required and cascade.
                b.HasOne(StringTable.bcoh(2547482), StringTable.bcoh(2547652)).WithMany(null).HasForeignKey(StringTable.bcoh(2547677)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2547624), StringTable.bcoh(2547609)).WithMany(StringTable.bcoh(2547308)).HasForeignKey(StringTable.bcoh(2547318)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2547652));
                b.Navigation(StringTable.bcoh(2547609));
            });
            modelBuilder.Entity(StringTable.bcoh(2410643), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Three required cascading relationships run from this entity. PostgreSQL accepts
                // several cascade paths into one table, so deleting any of the three principals
                // removes the rows here that reference it.
                b.HasOne(StringTable.bcoh(2547248), StringTable.bcoh(2547454)).WithMany(StringTable.bcoh(2547407)).HasForeignKey(StringTable.bcoh(2547415)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2547379), StringTable.bcoh(2546015)).WithMany(StringTable.bcoh(2547407)).HasForeignKey(StringTable.bcoh(2546683)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2546678), StringTable.bcoh(2546599)).WithMany(StringTable.bcoh(2547407)).HasForeignKey(StringTable.bcoh(2546610)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2547454));
                b.Navigation(StringTable.bcoh(2546015));
                b.Navigation(StringTable.bcoh(2546599));
            });
            modelBuilder.Entity(StringTable.bcoh(2411515), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2540616), StringTable.bcoh(2540741)).WithMany(StringTable.bcoh(2540755)).HasForeignKey(StringTable.bcoh(2540707)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2540741));
            });
            modelBuilder.Entity(StringTable.bcoh(2411452), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // An optional relationship with no collection on the principal and no delete
                // behavior set. Deleting the principal nulls the key only on tracked rows, as with
                // the optional relationships above.
                b.HasOne(StringTable.bcoh(2540723), StringTable.bcoh(2541433)).WithMany(null).HasForeignKey(StringTable.bcoh(2541438));
                b.Navigation(StringTable.bcoh(2541433));
            });
            modelBuilder.Entity(StringTable.bcoh(2411079), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // No navigation at either end, so the relationship exists only as a required,
                // cascading foreign key. EF Core still uses it for the constraint, for cascaded
                // deletes and for ordering inserts so that principals are written first.
                b.HasOne(StringTable.bcoh(2541429), null).WithMany(null).HasForeignKey(StringTable.bcoh(2541340)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });
            modelBuilder.Entity(StringTable.bcoh(2411028), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2541331), null).WithMany(null).HasForeignKey(StringTable.bcoh(2539838)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });
            modelBuilder.Entity(StringTable.bcoh(2411222), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2540285), null).WithMany(null).HasForeignKey(StringTable.bcoh(2540190)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });
            modelBuilder.Entity(StringTable.bcoh(2422267), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Two navigation-free required cascades on the two-string composite-key entity.
                // Deleting either principal deletes the rows that reference it.
                b.HasOne(StringTable.bcoh(2540181), null).WithMany(null).HasForeignKey(StringTable.bcoh(2542936)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringTable.bcoh(2542857), null).WithMany(null).HasForeignKey(StringTable.bcoh(2542699)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });
            modelBuilder.Entity(StringTable.bcoh(2422767), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A navigation-free required cascade for the entity with the three-string key.
                b.HasOne(StringTable.bcoh(2543505), null).WithMany(null).HasForeignKey(StringTable.bcoh(2542020)).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });
            modelBuilder.Entity(StringTable.bcoh(2424603), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2542043), StringTable.bcoh(2542499)).WithMany(null).HasForeignKey(StringTable.bcoh(2542517)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2542499));
            });
            modelBuilder.Entity(StringTable.bcoh(2423071), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // An optional relationship followed by a required cascading one. Each has a
                // reference navigation on this side and none on the principal.
                b.HasOne(StringTable.bcoh(2542489), StringTable.bcoh(2542160)).WithMany(null).HasForeignKey(StringTable.bcoh(2542112));
                b.HasOne(StringTable.bcoh(2542130), StringTable.bcoh(2542311)).WithMany(null).HasForeignKey(StringTable.bcoh(2553126)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2542160));
                b.Navigation(StringTable.bcoh(2542311));
            });
            modelBuilder.Entity(StringTable.bcoh(2422901), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2553103), StringTable.bcoh(2553283)).WithMany(StringTable.bcoh(2553297)).HasForeignKey(StringTable.bcoh(2552290)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2553283));
            });
            modelBuilder.Entity(StringTable.bcoh(2422814), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The same pairing of one optional and one required, cascading relationship, again
                // with no collection on either principal.
                b.HasOne(StringTable.bcoh(2552701), StringTable.bcoh(2552639)).WithMany(null).HasForeignKey(StringTable.bcoh(2552591));
                b.HasOne(StringTable.bcoh(2552593), StringTable.bcoh(2552773)).WithMany(null).HasForeignKey(StringTable.bcoh(2552787)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2552639));
                b.Navigation(StringTable.bcoh(2552773));
            });
            modelBuilder.Entity(StringTable.bcoh(2423698), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2552739), StringTable.bcoh(2555525)).WithMany(null).HasForeignKey(StringTable.bcoh(2554217)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2555525));
            });
            modelBuilder.Entity(StringTable.bcoh(2417703), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2554239), StringTable.bcoh(2554138)).WithMany(null).HasForeignKey(StringTable.bcoh(2554133)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2554138));
            });
            modelBuilder.Entity(StringTable.bcoh(2417919), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne(StringTable.bcoh(2554643), StringTable.bcoh(2554533)).WithMany(null).HasForeignKey(StringTable.bcoh(2554550)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringTable.bcoh(2554533));
            });
            // Third pass. These blocks configure navigations, such as the collections named in
            // WithMany, that exist only after the second pass has declared the relationships.
            // Navigation throws when no navigation of the given name is in the model, so this pass
            // must stay after every relationship block.
            modelBuilder.Entity(StringTable.bcoh(2416488), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2549235));
            });
            modelBuilder.Entity(StringTable.bcoh(2416538), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2549574));
            });
            modelBuilder.Entity(StringTable.bcoh(2416192), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2548095));
            });
            modelBuilder.Entity(StringTable.bcoh(2416330), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2548039));
            });
            modelBuilder.Entity(StringTable.bcoh(2414957), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2548061));
                b.Navigation(StringTable.bcoh(2548028));
            });
            modelBuilder.Entity(StringTable.bcoh(2415530), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2548194));
                b.Navigation(StringTable.bcoh(2548515));
                b.Navigation(StringTable.bcoh(2548358));
            });
            modelBuilder.Entity(StringTable.bcoh(2415253), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2551139));
                b.Navigation(StringTable.bcoh(2551723));
                b.Navigation(StringTable.bcoh(2551743));
                b.Navigation(StringTable.bcoh(2551692));
            });
            modelBuilder.Entity(StringTable.bcoh(2409705), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2551685));
            });
            // Six navigations on the Guid-keyed entity that has float columns and a defaulted
            // bool. It also declared one relationship of its own in the second pass.
            modelBuilder.Entity(StringTable.bcoh(2410460), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2551414));
                b.Navigation(StringTable.bcoh(2551364));
                b.Navigation(StringTable.bcoh(2551382));
                b.Navigation(StringTable.bcoh(2551332));
                b.Navigation(StringTable.bcoh(2551304));
                b.Navigation(StringTable.bcoh(2551317));
            });
            // Twelve navigations, the most for any entity here. No second-pass block uses this
            // entity's argument, so the relationships behind them are declared from their other
            // ends.
            modelBuilder.Entity(StringTable.bcoh(2410110), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2551549));
                b.Navigation(StringTable.bcoh(2551435));
                b.Navigation(StringTable.bcoh(2550063));
                b.Navigation(StringTable.bcoh(2550069));
                b.Navigation(StringTable.bcoh(2550039));
                b.Navigation(StringTable.bcoh(2550565));
                b.Navigation(StringTable.bcoh(2550742));
                b.Navigation(StringTable.bcoh(2550679));
                b.Navigation(StringTable.bcoh(2550348));
                b.Navigation(StringTable.bcoh(2495872));
                b.Navigation(StringTable.bcoh(2495889));
                b.Navigation(StringTable.bcoh(2495511));
            });
            modelBuilder.Entity(StringTable.bcoh(2409351), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2495734));
                b.Navigation(StringTable.bcoh(2495687));
            });
            modelBuilder.Entity(StringTable.bcoh(2411972), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2496323));
                b.Navigation(StringTable.bcoh(2496261));
                b.Navigation(StringTable.bcoh(2496495));
            });
            // The last block of BuildTargetModel. It configures one more navigation on the entity
            // that declared two relationships in the second pass.
            modelBuilder.Entity(StringTable.bcoh(2411736), (Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)delegate (Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation(StringTable.bcoh(2496503));
            });
        }
    }
}
