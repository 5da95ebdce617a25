/*
 * Builds, on the ModelBuilder it is given, the Entity Framework Core model that holds once this
 * migration has run, for a PostgreSQL database reached through Npgsql. It first sets model-wide
 * annotations, then declares each entity's properties, column types, keys, indexes and table, and
 * only then, in a second section, declares the relationships between entities. The relationship
 * section calls Entity again with a lookup number from the declaration section, and Entity called
 * with a name it has already seen returns the builder of that existing entity type, so the
 * relationships are added to entities whose keys are already set. Apart from AppOption, every
 * entity, property, column type, table, index and navigation name is passed as the result of a
 * StringTable.Get call. The method only describes a model and sends no SQL.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class RoleAssignmentTable : Migration
    {
        /// <summary>
        /// Override of Migration.BuildTargetModel, which EF Core calls to fill the migration's
        /// TargetModel: the model as it stands after this migration, read by the migrations
        /// pipeline when it needs that state. The body is one long sequence of fluent calls with no
        /// branches or loops, so the resulting model depends only on the calls below and on what
        /// the lookups return. Editing a property here changes the recorded model but not the
        /// database, which only changes through migration operations.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations. Two have both name and value from lookups. The literal ones
            // make SerialColumn the Npgsql default value-generation strategy, so integer keys
            // marked ValueGeneratedOnAdd are backed by PostgreSQL serial columns fed from a
            // sequence. They also cap identifiers at 63 characters, PostgreSQL's identifier limit,
            // which EF applies when it builds names for keys, indexes and constraints, shortening
            // any longer generated name to fit.
            modelBuilder
                .HasAnnotation(StringTable.Get(2116162), StringTable.Get(2127303))
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.Get(2129211), StringTable.Get(2128725))
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // AppOption is the only entity whose entity name, property names, column types and
            // table name are all written as literal strings here. Its key is a serial integer,
            // three of its columns are booleans, and three are uuid columns. This block declares
            // no index, so filtering on StudyId or SubjectId is not backed by an index declared
            // here.
            modelBuilder.Entity("Zenmeza.NET.DataModels.AppOption", b =>
                {
                    // Integer key generated on insert. The property-level SerialColumn annotation
                    // repeats the model default set above. When the key is left at 0, EF leaves it
                    // out of the INSERT and the database assigns the next value from the column's
                    // sequence, so the first three rows normally get 1, 2 and 3, and EF reads the
                    // value back into the entity after SaveChanges.
                    b.Property<int>("AppOptionKey")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    // The three bool properties are non-nullable, so each row stores true or false
                    // and never NULL. No default is configured, so an insert sends whatever the
                    // CLR property holds, which is false when the code never sets it.
                    b.Property<bool>("IsApportunityParticipant")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsHouseholdParticipant")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsMobileTaskWorkspace")
                        .HasColumnType("boolean");

                    // A non-nullable Guid stored as uuid. Unlike the key, it has no value
                    // generation, so the application supplies it.
                    b.Property<Guid>("ModifiedByUserId")
                        .HasColumnType("uuid");

                    // A string with an explicit character varying(28) type and no IsRequired, so
                    // NULL is allowed. PostgreSQL rejects a longer value with an error rather than
                    // cutting it: a 30-character name fails the insert or update, unless the extra
                    // characters are only trailing spaces.
                    b.Property<string>("ModifiedByUserName")
                        .HasColumnType("character varying(28)");

                    // StudyId and SubjectId are both non-nullable uuid columns with no value
                    // generation, so each insert must carry both values.
                    b.Property<Guid>("StudyId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("SubjectId")
                        .HasColumnType("uuid");

                    // AppOptionKey alone forms the primary key, which PostgreSQL enforces as
                    // unique and NOT NULL.
                    b.HasKey("AppOptionKey");

                    b.ToTable("AppOptions");
                });

            // An entity keyed by a Guid marked ValueGeneratedOnAdd but without the SerialColumn
            // annotation the integer keys carry. For a Guid key, EF Core creates the new value
            // itself when the entity is added, instead of the database drawing one from a
            // sequence. All six string properties in this block share one column-type lookup, and
            // both int properties share another, so each group maps to the same store type.
            modelBuilder.Entity(StringTable.Get(2122344), b =>
                {
                    b.Property<Guid>(StringTable.Get(2215699))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2215918));

                    b.Property<bool>(StringTable.Get(2215859))
                        .HasColumnType(StringTable.Get(2215832));

                    b.Property<string>(StringTable.Get(2215521))
                        .HasColumnType(StringTable.Get(2215545));

                    b.Property<int>(StringTable.Get(2215550))
                        .HasColumnType(StringTable.Get(2225473));

                    b.Property<string>(StringTable.Get(2225497))
                        .HasColumnType(StringTable.Get(2215545));

                    b.Property<Guid>(StringTable.Get(2225491))
                        .HasColumnType(StringTable.Get(2215918));

                    b.Property<string>(StringTable.Get(2225175))
                        .HasColumnType(StringTable.Get(2215545));

                    b.Property<string>(StringTable.Get(2225401))
                        .HasColumnType(StringTable.Get(2215545));

                    b.Property<string>(StringTable.Get(2225406))
                        .HasColumnType(StringTable.Get(2215545));

                    b.Property<string>(StringTable.Get(2225769))
                        .HasColumnType(StringTable.Get(2215545));

                    b.Property<int>(StringTable.Get(2225775))
                        .HasColumnType(StringTable.Get(2225473));

                    // The generated Guid is the primary key, so two rows can never share it.
                    b.HasKey(StringTable.Get(2215699));

                    // A non-unique index on the second Guid property declared in this block. Many
                    // rows may hold the same value, and queries or joins filtering on that column
                    // can use the index. The same entity is reopened later for a required,
                    // cascading relationship.
                    b.HasIndex(StringTable.Get(2225491));

                    b.ToTable(StringTable.Get(2225766));
                });

            // A serial integer key like AppOption's, but here the name of the value-generation
            // annotation also comes from a lookup. One Guid and two string properties follow, and
            // the two strings share a column-type lookup.
            modelBuilder.Entity(StringTable.Get(2124962), b =>
                {
                    b.Property<int>(StringTable.Get(2225735))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2224442))
                        .HasAnnotation(StringTable.Get(2224589), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.Get(2225096))
                        .HasColumnType(StringTable.Get(2225118));

                    b.Property<string>(StringTable.Get(2225069))
                        .HasColumnType(StringTable.Get(2225058));

                    b.Property<string>(StringTable.Get(2224664))
                        .HasColumnType(StringTable.Get(2225058));

                    b.HasKey(StringTable.Get(2225735));

                    // A non-unique index on the Guid property, which lets many rows share a value.
                    // This entity is reopened later for a required, cascading relationship.
                    b.HasIndex(StringTable.Get(2225096));

                    b.ToTable(StringTable.Get(2224873));
                });

            // The primary key is a string with no value generation, so the application must assign
            // it before insert, and inserting a key that already exists fails with a duplicate-key
            // error. Both properties share one column-type lookup.
            modelBuilder.Entity(StringTable.Get(2125818), b =>
                {
                    b.Property<string>(StringTable.Get(2224881))
                        .HasColumnType(StringTable.Get(2227467));

                    b.Property<string>(StringTable.Get(2227456))
                        .HasColumnType(StringTable.Get(2227467));

                    b.HasKey(StringTable.Get(2224881));

                    b.ToTable(StringTable.Get(2227485));
                });

            // The widest entity in the model, keyed by a string that EF never generates, so the
            // caller assigns it. Most string properties share one column-type lookup. Four use a
            // different lookup together with HasMaxLength(256), and two of those four are indexed
            // below. The three nullable int properties each get their own index, and the entity is
            // reopened later for three optional relationships.
            modelBuilder.Entity(StringTable.Get(2125731), b =>
                {
                    b.Property<string>(StringTable.Get(2227681))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<int>(StringTable.Get(2227357))
                        .HasColumnType(StringTable.Get(2227959));

                    b.Property<string>(StringTable.Get(2227911))
                        .HasColumnType(StringTable.Get(2227352));

                    // int? maps to a nullable column, so NULL, meaning no value, is stored
                    // separately from 0. This property, the next int?, and a third one further
                    // down are each indexed below.
                    b.Property<int?>(StringTable.Get(2227921))
                        .HasColumnType(StringTable.Get(2227959));

                    // A concurrency token. EF adds the value it originally loaded to the WHERE
                    // clause of every UPDATE and DELETE for the row. If another writer changed the
                    // column first, no row matches, and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting the other change.
                    // Conflicts are only caught if each write stores a new token value.
                    b.Property<string>(StringTable.Get(2227901))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<int?>(StringTable.Get(2226559))
                        .HasColumnType(StringTable.Get(2227959));

                    // Two non-nullable DateTime properties share one column-type lookup, so
                    // neither can be NULL, and both map to the same timestamp store type.
                    b.Property<DateTime>(StringTable.Get(2227034))
                        .HasColumnType(StringTable.Get(2226967));

                    b.Property<DateTime>(StringTable.Get(2227187))
                        .HasColumnType(StringTable.Get(2226967));

                    b.Property<string>(StringTable.Get(2227150))
                        .HasColumnType(StringTable.Get(2227352));

                    // HasMaxLength(256) records a 256-character limit in the model, next to an
                    // explicit column-type lookup that differs from the one the unbounded strings
                    // here use. Three more properties below follow the same pattern.
                    b.Property<string>(StringTable.Get(2226807))
                        .HasColumnType(StringTable.Get(2220455))
                        .HasMaxLength(256);

                    // Every bool in this entity shares one column-type lookup and is non-nullable,
                    // so rows hold only true or false.
                    b.Property<bool>(StringTable.Get(2223477))
                        .HasColumnType(StringTable.Get(2223428));

                    b.Property<string>(StringTable.Get(2223452))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2223316))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2223247))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2223986))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2223938))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2223960))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<bool>(StringTable.Get(2223952))
                        .HasColumnType(StringTable.Get(2223428));

                    b.Property<bool>(StringTable.Get(2223914))
                        .HasColumnType(StringTable.Get(2223428));

                    b.Property<string>(StringTable.Get(2224077))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2222195))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2223094))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<bool>(StringTable.Get(2222689))
                        .HasColumnType(StringTable.Get(2223428));

                    // The only DateTimeOffset property in this entity. It is nullable and has its
                    // own column-type lookup, unlike the non-nullable DateTime properties above.
                    b.Property<DateTimeOffset?>(StringTable.Get(2167860))
                        .HasColumnType(StringTable.Get(2168062));

                    // A 256-limited string that gets a named, non-unique index below.
                    b.Property<string>(StringTable.Get(2167979))
                        .HasColumnType(StringTable.Get(2220455))
                        .HasMaxLength(256);

                    // A 256-limited string that gets a named unique index below.
                    b.Property<string>(StringTable.Get(2167995))
                        .HasColumnType(StringTable.Get(2220455))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(2168704))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2168724))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<bool>(StringTable.Get(2168370))
                        .HasColumnType(StringTable.Get(2223428));

                    b.Property<string>(StringTable.Get(2168493))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2167086))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2167049))
                        .HasColumnType(StringTable.Get(2227352));

                    // The third nullable int, indexed on its own below, like the two declared
                    // earlier.
                    b.Property<int?>(StringTable.Get(2167266))
                        .HasColumnType(StringTable.Get(2227959));

                    b.Property<string>(StringTable.Get(2167504))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2169068))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2168980))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2169846))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2163970))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2163062))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2163000))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<bool>(StringTable.Get(2163458))
                        .HasColumnType(StringTable.Get(2223428));

                    b.Property<string>(StringTable.Get(2166052))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2166762))
                        .HasColumnType(StringTable.Get(2220455))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(2166382))
                        .HasColumnType(StringTable.Get(2227352));

                    b.Property<string>(StringTable.Get(2166374))
                        .HasColumnType(StringTable.Get(2227352));

                    // The string key declared first in this block is the primary key, so every row
                    // needs a distinct, non-null value.
                    b.HasKey(StringTable.Get(2227681));

                    // Separate non-unique indexes on the first two nullable int properties, so
                    // filtering on either column alone can use an index.
                    b.HasIndex(StringTable.Get(2227921));

                    b.HasIndex(StringTable.Get(2226559));

                    // A non-unique index whose name comes from HasName rather than from EF's
                    // naming convention, so the database index keeps that exact name.
                    b.HasIndex(StringTable.Get(2167979))
                        .HasName(StringTable.Get(2165239));

                    // A unique index on the second 256-limited string. Two rows with the same
                    // value are rejected. PostgreSQL treats NULLs in a unique index as distinct
                    // from one another by default, so several rows may leave this column NULL.
                    b.HasIndex(StringTable.Get(2167995))
                        .IsUnique()
                        .HasName(StringTable.Get(2165130));

                    // An index on the third nullable int property.
                    b.HasIndex(StringTable.Get(2167266));

                    b.ToTable(StringTable.Get(2165136));
                });

            // A serial integer key with three strings and two bools. The strings share one
            // column-type lookup, and the bools share another. The block declares no index.
            modelBuilder.Entity(StringTable.Get(2125417), b =>
                {
                    b.Property<int>(StringTable.Get(2176434))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2176153))
                        .HasAnnotation(StringTable.Get(2176150), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2176885))
                        .HasColumnType(StringTable.Get(2176833));

                    b.Property<string>(StringTable.Get(2176838))
                        .HasColumnType(StringTable.Get(2176833));

                    b.Property<bool>(StringTable.Get(2176860))
                        .HasColumnType(StringTable.Get(2176853));

                    b.Property<string>(StringTable.Get(2176813))
                        .HasColumnType(StringTable.Get(2176833));

                    b.Property<bool>(StringTable.Get(2176830))
                        .HasColumnType(StringTable.Get(2176853));

                    b.HasKey(StringTable.Get(2176434));

                    b.ToTable(StringTable.Get(2176790));
                });

            // A serial integer key with a bool, a string and an int. The entity is reopened later
            // for a required, cascading relationship.
            modelBuilder.Entity(StringTable.Get(2125360), b =>
                {
                    b.Property<int>(StringTable.Get(2177016))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2176938))
                        .HasAnnotation(StringTable.Get(2175385), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.Get(2175778))
                        .HasColumnType(StringTable.Get(2175795));

                    b.Property<string>(StringTable.Get(2175750))
                        .HasColumnType(StringTable.Get(2175771));

                    b.Property<int>(StringTable.Get(2175760))
                        .HasColumnType(StringTable.Get(2176938));

                    b.HasKey(StringTable.Get(2177016));

                    // A non-unique index on the int property, the only non-key column indexed in
                    // this entity.
                    b.HasIndex(StringTable.Get(2175760));

                    b.ToTable(StringTable.Get(2175977));
                });

            // A serial integer key with one bool and one string, and no index beyond the key.
            modelBuilder.Entity(StringTable.Get(2125547), b =>
                {
                    b.Property<int>(StringTable.Get(2175956))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2178383))
                        .HasAnnotation(StringTable.Get(2178744), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.Get(2177905))
                        .HasColumnType(StringTable.Get(2177870));

                    b.Property<string>(StringTable.Get(2177862))
                        .HasColumnType(StringTable.Get(2177883));

                    b.HasKey(StringTable.Get(2175956));

                    b.ToTable(StringTable.Get(2177872));
                });

            // A wide entity with a serial integer key and several ints, strings, DateTimes and
            // bools. Each of those groups shares one column-type lookup. No index or relationship
            // is declared for it, so only lookups by key use an index.
            modelBuilder.Entity(StringTable.Get(2201378), b =>
                {
                    b.Property<int>(StringTable.Get(2177834))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2177820))
                        .HasAnnotation(StringTable.Get(2177654), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(2177621))
                        .HasColumnType(StringTable.Get(2177820));

                    b.Property<string>(StringTable.Get(2177580))
                        .HasColumnType(StringTable.Get(2177572));

                    b.Property<string>(StringTable.Get(2172006))
                        .HasColumnType(StringTable.Get(2177572));

                    b.Property<DateTime>(StringTable.Get(2171819))
                        .HasColumnType(StringTable.Get(2171825));

                    b.Property<string>(StringTable.Get(2171805))
                        .HasColumnType(StringTable.Get(2177572));

                    b.Property<bool>(StringTable.Get(2171497))
                        .HasColumnType(StringTable.Get(2171495));

                    b.Property<bool>(StringTable.Get(2173415))
                        .HasColumnType(StringTable.Get(2171495));

                    b.Property<bool>(StringTable.Get(2173397))
                        .HasColumnType(StringTable.Get(2171495));

                    b.Property<string>(StringTable.Get(2173927))
                        .HasColumnType(StringTable.Get(2177572));

                    b.Property<int>(StringTable.Get(2184552))
                        .HasColumnType(StringTable.Get(2177820));

                    b.Property<string>(StringTable.Get(2185036))
                        .HasColumnType(StringTable.Get(2177572));

                    b.Property<DateTime>(StringTable.Get(2185029))
                        .HasColumnType(StringTable.Get(2171825));

                    b.Property<string>(StringTable.Get(2185015))
                        .HasColumnType(StringTable.Get(2177572));

                    b.Property<string>(StringTable.Get(2184966))
                        .HasColumnType(StringTable.Get(2177572));

                    b.Property<int>(StringTable.Get(2184981))
                        .HasColumnType(StringTable.Get(2177820));

                    b.Property<string>(StringTable.Get(2185205))
                        .HasColumnType(StringTable.Get(2177572));

                    b.Property<string>(StringTable.Get(2184823))
                        .HasColumnType(StringTable.Get(2177572));

                    b.Property<string>(StringTable.Get(2184746))
                        .HasColumnType(StringTable.Get(2177572));

                    b.HasKey(StringTable.Get(2177834));

                    b.ToTable(StringTable.Get(2184719));
                });

            // A serial integer key with three further ints, two strings and a bool. All ints share
            // the key's column-type lookup.
            modelBuilder.Entity(StringTable.Get(2201575), b =>
                {
                    b.Property<int>(StringTable.Get(2183525))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2186527))
                        .HasAnnotation(StringTable.Get(2186362), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(2186249))
                        .HasColumnType(StringTable.Get(2186527));

                    b.Property<int>(StringTable.Get(2186918))
                        .HasColumnType(StringTable.Get(2186527));

                    b.Property<string>(StringTable.Get(2186928))
                        .HasColumnType(StringTable.Get(2186892));

                    b.Property<bool>(StringTable.Get(2186881))
                        .HasColumnType(StringTable.Get(2185325));

                    b.Property<int>(StringTable.Get(2186237))
                        .HasColumnType(StringTable.Get(2186527));

                    b.Property<string>(StringTable.Get(2186183))
                        .HasColumnType(StringTable.Get(2186892));

                    b.HasKey(StringTable.Get(2183525));

                    // An index on the last int property declared above. The later relationship
                    // block for this entity uses WithMany() with no argument, so the related type
                    // has no collection pointing back.
                    b.HasIndex(StringTable.Get(2186237));

                    b.ToTable(StringTable.Get(2186154));
                });

            // A serial integer key, two strings and two ints. No index is declared beyond the key,
            // and no relationship block reopens this entity.
            modelBuilder.Entity(StringTable.Get(2199673), b =>
                {
                    b.Property<int>(StringTable.Get(2180408))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2180414))
                        .HasAnnotation(StringTable.Get(2180406), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2180373))
                        .HasColumnType(StringTable.Get(2180595));

                    b.Property<string>(StringTable.Get(2180552))
                        .HasColumnType(StringTable.Get(2180595));

                    b.Property<int>(StringTable.Get(2180557))
                        .HasColumnType(StringTable.Get(2180414));

                    b.Property<int>(StringTable.Get(2180549))
                        .HasColumnType(StringTable.Get(2180414));

                    b.HasKey(StringTable.Get(2180408));

                    b.ToTable(StringTable.Get(2180570));
                });

            // A Guid key created by EF when the entity is added, plus a second Guid, an int and a
            // string. The second Guid is indexed below, and a later block makes the entity a
            // required, cascading dependent.
            modelBuilder.Entity(StringTable.Get(2199609), b =>
                {
                    b.Property<Guid>(StringTable.Get(2180564))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2180519));

                    b.Property<Guid>(StringTable.Get(2180540))
                        .HasColumnType(StringTable.Get(2180519));

                    b.Property<int>(StringTable.Get(2180495))
                        .HasColumnType(StringTable.Get(2180511));

                    b.Property<string>(StringTable.Get(2180206))
                        .HasColumnType(StringTable.Get(2180195));

                    b.HasKey(StringTable.Get(2180564));

                    // A non-unique index on the second Guid, so many rows may share one value.
                    b.HasIndex(StringTable.Get(2180540));

                    b.ToTable(StringTable.Get(2180216));
                });

            // A Guid key created on add, seven strings sharing one column-type lookup, an int and
            // a second Guid. Only the second Guid is indexed.
            modelBuilder.Entity(StringTable.Get(2199780), b =>
                {
                    b.Property<Guid>(StringTable.Get(2180174))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2180098));

                    b.Property<string>(StringTable.Get(2179384))
                        .HasColumnType(StringTable.Get(2179340));

                    b.Property<string>(StringTable.Get(2179356))
                        .HasColumnType(StringTable.Get(2179340));

                    b.Property<string>(StringTable.Get(2179350))
                        .HasColumnType(StringTable.Get(2179340));

                    b.Property<string>(StringTable.Get(2179552))
                        .HasColumnType(StringTable.Get(2179340));

                    b.Property<int>(StringTable.Get(2179580))
                        .HasColumnType(StringTable.Get(2179298));

                    b.Property<Guid>(StringTable.Get(2179295))
                        .HasColumnType(StringTable.Get(2180098));

                    b.Property<string>(StringTable.Get(2179235))
                        .HasColumnType(StringTable.Get(2179340));

                    b.Property<string>(StringTable.Get(2179928))
                        .HasColumnType(StringTable.Get(2179340));

                    b.HasKey(StringTable.Get(2180174));

                    // The non-key Guid is indexed. A later block ties this entity to another
                    // through a required, cascading relationship.
                    b.HasIndex(StringTable.Get(2179295));

                    b.ToTable(StringTable.Get(2179639));
                });

            // A Guid key created on add, five more Guid columns, two DateTimes and two strings. No
            // index is declared beyond the key, and no block in the relationship section passes
            // this entity's lookup number.
            modelBuilder.Entity(StringTable.Get(2199723), b =>
                {
                    b.Property<Guid>(StringTable.Get(2181701))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2181712));

                    b.Property<DateTime>(StringTable.Get(2181717))
                        .HasColumnType(StringTable.Get(2181666));

                    b.Property<string>(StringTable.Get(2181646))
                        .HasColumnType(StringTable.Get(2181866));

                    b.Property<Guid>(StringTable.Get(2181871))
                        .HasColumnType(StringTable.Get(2181712));

                    b.Property<string>(StringTable.Get(2181876))
                        .HasColumnType(StringTable.Get(2181866));

                    b.Property<Guid>(StringTable.Get(2181762))
                        .HasColumnType(StringTable.Get(2181712));

                    b.Property<Guid>(StringTable.Get(2192662))
                        .HasColumnType(StringTable.Get(2181712));

                    b.Property<DateTime>(StringTable.Get(2192889))
                        .HasColumnType(StringTable.Get(2181666));

                    b.Property<Guid>(StringTable.Get(2192463))
                        .HasColumnType(StringTable.Get(2181712));

                    b.HasKey(StringTable.Get(2181701));

                    b.ToTable(StringTable.Get(2193402));
                });

            // A Guid key created on add, a byte[] property with its own column-type lookup, a
            // bool, three DateTimes sharing one lookup, and three strings sharing another.
            modelBuilder.Entity(StringTable.Get(2203114), b =>
                {
                    b.Property<Guid>(StringTable.Get(2193370))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2191413));

                    // byte[] maps to a binary column. The array is nullable and has no IsRequired,
                    // so the column may hold NULL.
                    b.Property<byte[]>(StringTable.Get(2191370))
                        .HasColumnType(StringTable.Get(2191384));

                    b.Property<bool>(StringTable.Get(2191390))
                        .HasColumnType(StringTable.Get(2191381));

                    b.Property<DateTime>(StringTable.Get(2192263))
                        .HasColumnType(StringTable.Get(2194678));

                    b.Property<string>(StringTable.Get(2194642))
                        .HasColumnType(StringTable.Get(2194602));

                    b.Property<string>(StringTable.Get(2194607))
                        .HasColumnType(StringTable.Get(2194602));

                    b.Property<DateTime>(StringTable.Get(2195049))
                        .HasColumnType(StringTable.Get(2194678));

                    b.Property<DateTime>(StringTable.Get(2193803))
                        .HasColumnType(StringTable.Get(2194678));

                    b.Property<string>(StringTable.Get(2193489))
                        .HasColumnType(StringTable.Get(2194602));

                    b.HasKey(StringTable.Get(2193370));

                    b.ToTable(StringTable.Get(2188533));
                });

            // A 64-bit long key with the serial strategy. Its values can rise past int's maximum
            // of 2,147,483,647, up to 9,223,372,036,854,775,807, before the sequence runs out.
            modelBuilder.Entity(StringTable.Get(2203618), b =>
                {
                    b.Property<long>(StringTable.Get(2187701))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2188136))
                        .HasAnnotation(StringTable.Get(2188109), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(2188076))
                        .HasColumnType(StringTable.Get(2188070));

                    b.Property<string>(StringTable.Get(2188094))
                        .HasColumnType(StringTable.Get(2188081));

                    b.Property<bool>(StringTable.Get(2188045))
                        .HasColumnType(StringTable.Get(2190707));

                    b.Property<DateTime>(StringTable.Get(2190563))
                        .HasColumnType(StringTable.Get(2190588));

                    b.Property<string>(StringTable.Get(2190497))
                        .HasColumnType(StringTable.Get(2188081));

                    b.Property<string>(StringTable.Get(2190503))
                        .HasColumnType(StringTable.Get(2188081));

                    b.Property<string>(StringTable.Get(2190527))
                        .HasColumnType(StringTable.Get(2188081));

                    b.Property<string>(StringTable.Get(2190515))
                        .HasColumnType(StringTable.Get(2188081));

                    b.HasKey(StringTable.Get(2187701));

                    b.ToTable(StringTable.Get(2191080));
                });

            // A serial integer key, three strings sharing one lookup, and one DateTime. No index
            // is declared beyond the key.
            modelBuilder.Entity(StringTable.Get(2201948), b =>
                {
                    b.Property<int>(StringTable.Get(2191043))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2189777))
                        .HasAnnotation(StringTable.Get(2266480), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2266590))
                        .HasColumnType(StringTable.Get(2266941));

                    b.Property<DateTime>(StringTable.Get(2266930))
                        .HasColumnType(StringTable.Get(2266890));

                    b.Property<string>(StringTable.Get(2266000))
                        .HasColumnType(StringTable.Get(2266941));

                    b.Property<string>(StringTable.Get(2266006))
                        .HasColumnType(StringTable.Get(2266941));

                    b.HasKey(StringTable.Get(2191043));

                    b.ToTable(StringTable.Get(2265709));
                });

            // A serial integer key with strings, bools, three DateTimes and an int. The strings,
            // bools and DateTimes each share one column-type lookup per group.
            modelBuilder.Entity(StringTable.Get(2202047), b =>
                {
                    b.Property<int>(StringTable.Get(2268439))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2268666))
                        .HasAnnotation(StringTable.Get(2268615), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2268582))
                        .HasColumnType(StringTable.Get(2268598));

                    b.Property<string>(StringTable.Get(2268555))
                        .HasColumnType(StringTable.Get(2268598));

                    b.Property<DateTime>(StringTable.Get(2268547))
                        .HasColumnType(StringTable.Get(2268573));

                    b.Property<string>(StringTable.Get(2268181))
                        .HasColumnType(StringTable.Get(2268598));

                    b.Property<bool>(StringTable.Get(2268717))
                        .HasColumnType(StringTable.Get(2267956));

                    b.Property<bool>(StringTable.Get(2262564))
                        .HasColumnType(StringTable.Get(2267956));

                    b.Property<string>(StringTable.Get(2262576))
                        .HasColumnType(StringTable.Get(2268598));

                    b.Property<string>(StringTable.Get(2262532))
                        .HasColumnType(StringTable.Get(2268598));

                    b.Property<DateTime>(StringTable.Get(2262551))
                        .HasColumnType(StringTable.Get(2268573));

                    b.Property<DateTime>(StringTable.Get(2261322))
                        .HasColumnType(StringTable.Get(2268573));

                    b.Property<string>(StringTable.Get(2265077))
                        .HasColumnType(StringTable.Get(2268598));

                    b.Property<int>(StringTable.Get(2265045))
                        .HasColumnType(StringTable.Get(2268666));

                    b.HasKey(StringTable.Get(2268439));

                    b.ToTable(StringTable.Get(2264992));
                });

            // The smallest entity in the model: a serial integer key and one string, with no
            // index.
            modelBuilder.Entity(StringTable.Get(2201671), b =>
                {
                    b.Property<int>(StringTable.Get(2264664))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2264656))
                        .HasAnnotation(StringTable.Get(2263143), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2263287))
                        .HasColumnType(StringTable.Get(2263900));

                    b.HasKey(StringTable.Get(2264664));

                    b.ToTable(StringTable.Get(2263704));
                });

            // A serial integer key, two strings and two ints. The first int is indexed below, and
            // a later block adds a required, cascading relationship that has no navigation on this
            // side.
            modelBuilder.Entity(StringTable.Get(2201610), b =>
                {
                    b.Property<int>(StringTable.Get(2274684))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2275193))
                        .HasAnnotation(StringTable.Get(2274835), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2275011))
                        .HasColumnType(StringTable.Get(2273348));

                    b.Property<string>(StringTable.Get(2273313))
                        .HasColumnType(StringTable.Get(2273348));

                    b.Property<int>(StringTable.Get(2273329))
                        .HasColumnType(StringTable.Get(2275193));

                    b.Property<int>(StringTable.Get(2274162))
                        .HasColumnType(StringTable.Get(2275193));

                    b.HasKey(StringTable.Get(2274684));

                    // A non-unique index on the first int property, so the same value may appear
                    // on many rows.
                    b.HasIndex(StringTable.Get(2273329));

                    b.ToTable(StringTable.Get(2274193));
                });

            // Two int columns with no value generation. Together they form the key, so the
            // application supplies both values.
            modelBuilder.Entity(StringTable.Get(2202589), b =>
                {
                    b.Property<int>(StringTable.Get(2273890))
                        .HasColumnType(StringTable.Get(2276658));

                    b.Property<int>(StringTable.Get(2276633))
                        .HasColumnType(StringTable.Get(2276658));

                    // A composite primary key in the listed order. Pairs (1, 2) and (2, 1) may
                    // both exist, but inserting (1, 2) twice fails. The index behind the key
                    // serves searches on the first column, and the next line gives the second
                    // column its own index for searches on it alone.
                    b.HasKey(StringTable.Get(2273890), StringTable.Get(2276633));

                    b.HasIndex(StringTable.Get(2276633));

                    b.ToTable(StringTable.Get(2276840));
                });

            // A serial integer key, one string and two ints. The first int is indexed, and a later
            // block adds a required, cascading relationship with no navigation on this side.
            modelBuilder.Entity(StringTable.Get(2196580), b =>
                {
                    b.Property<int>(StringTable.Get(2276858))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2276850))
                        .HasAnnotation(StringTable.Get(2276826), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2276474))
                        .HasColumnType(StringTable.Get(2276534));

                    b.Property<int>(StringTable.Get(2276491))
                        .HasColumnType(StringTable.Get(2276850));

                    b.Property<int>(StringTable.Get(2276482))
                        .HasColumnType(StringTable.Get(2276850));

                    b.HasKey(StringTable.Get(2276858));

                    b.HasIndex(StringTable.Get(2276491));

                    b.ToTable(StringTable.Get(2276506));
                });

            // A serial integer key, an int and a string. The int is indexed, and the entity
            // becomes a required, cascading dependent later.
            modelBuilder.Entity(StringTable.Get(2196566), b =>
                {
                    b.Property<int>(StringTable.Get(2276503))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2277136))
                        .HasAnnotation(StringTable.Get(2277345), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(2277341))
                        .HasColumnType(StringTable.Get(2277136));

                    b.Property<string>(StringTable.Get(2277332))
                        .HasColumnType(StringTable.Get(2277292));

                    b.HasKey(StringTable.Get(2276503));

                    b.HasIndex(StringTable.Get(2277341));

                    b.ToTable(StringTable.Get(2277281));
                });

            // A serial integer key, four strings sharing one lookup, and two DateTimes sharing
            // another. No index is declared beyond the key.
            modelBuilder.Entity(StringTable.Get(2196510), b =>
                {
                    b.Property<int>(StringTable.Get(2275654))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2276115))
                        .HasAnnotation(StringTable.Get(2276323), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2276290))
                        .HasColumnType(StringTable.Get(2276295));

                    b.Property<string>(StringTable.Get(2270583))
                        .HasColumnType(StringTable.Get(2276295));

                    b.Property<DateTime>(StringTable.Get(2270533))
                        .HasColumnType(StringTable.Get(2270546));

                    b.Property<DateTime>(StringTable.Get(2270526))
                        .HasColumnType(StringTable.Get(2270546));

                    b.Property<string>(StringTable.Get(2270436))
                        .HasColumnType(StringTable.Get(2276295));

                    b.Property<string>(StringTable.Get(2270353))
                        .HasColumnType(StringTable.Get(2276295));

                    b.HasKey(StringTable.Get(2275654));

                    b.ToTable(StringTable.Get(2269471));
                });

            // A wide entity keyed by a Guid created on add. It has bools, strings, ints, floats
            // and a second Guid. The second Guid is indexed below and is reopened for a required,
            // cascading relationship.
            modelBuilder.Entity(StringTable.Get(2196674), b =>
                {
                    b.Property<Guid>(StringTable.Get(2272790))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2273023));

                    b.Property<bool>(StringTable.Get(2272962))
                        .HasColumnType(StringTable.Get(2271382));

                    b.Property<bool>(StringTable.Get(2282674))
                        .HasColumnType(StringTable.Get(2271382));

                    b.Property<string>(StringTable.Get(2283350))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<string>(StringTable.Get(2283322))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<string>(StringTable.Get(2283264))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<bool>(StringTable.Get(2283516))
                        .HasColumnType(StringTable.Get(2271382));

                    b.Property<bool>(StringTable.Get(2283481))
                        .HasColumnType(StringTable.Get(2271382));

                    // A bool marked ValueGeneratedOnAdd with HasDefaultValue(false), so the column
                    // gets a database default of false. When the property still holds false at
                    // insert, EF leaves the column out and the database default fills in the same
                    // false, while a true value is sent explicitly.
                    b.Property<bool>(StringTable.Get(2283434))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2271382))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(2283450))
                        .HasColumnType(StringTable.Get(2281731));

                    b.Property<string>(StringTable.Get(2281510))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<string>(StringTable.Get(2281526))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<int>(StringTable.Get(2281498))
                        .HasColumnType(StringTable.Get(2281731));

                    b.Property<string>(StringTable.Get(2281649))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<string>(StringTable.Get(2281609))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<int>(StringTable.Get(2282467))
                        .HasColumnType(StringTable.Get(2281731));

                    b.Property<int>(StringTable.Get(2282491))
                        .HasColumnType(StringTable.Get(2281731));

                    b.Property<Guid>(StringTable.Get(2282482))
                        .HasColumnType(StringTable.Get(2273023));

                    // float is a 32-bit single-precision value with about seven significant
                    // digits. For example, 16777217 cannot be held exactly and comes back as
                    // 16777216. The three float properties share one column-type lookup.
                    b.Property<float>(StringTable.Get(2282434))
                        .HasColumnType(StringTable.Get(2282054));

                    b.Property<string>(StringTable.Get(2282075))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<float>(StringTable.Get(2284670))
                        .HasColumnType(StringTable.Get(2282054));

                    b.Property<string>(StringTable.Get(2284630))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<float>(StringTable.Get(2284602))
                        .HasColumnType(StringTable.Get(2282054));

                    b.Property<string>(StringTable.Get(2284795))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<string>(StringTable.Get(2284784))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<string>(StringTable.Get(2284741))
                        .HasColumnType(StringTable.Get(2283301));

                    b.Property<int>(StringTable.Get(2285229))
                        .HasColumnType(StringTable.Get(2281731));

                    b.HasKey(StringTable.Get(2272790));

                    // An index on the non-key Guid, so rows can be found by that value without a
                    // full scan.
                    b.HasIndex(StringTable.Get(2282482));

                    b.ToTable(StringTable.Get(2283698));
                });

            // A serial integer key, two strings and a Guid. The Guid is indexed, and the entity is
            // reopened later as a required, cascading dependent.
            modelBuilder.Entity(StringTable.Get(2195626), b =>
                {
                    b.Property<int>(StringTable.Get(2284113))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2284068))
                        .HasAnnotation(StringTable.Get(2279113), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2277413))
                        .HasColumnType(StringTable.Get(2278388));

                    b.Property<string>(StringTable.Get(2278002))
                        .HasColumnType(StringTable.Get(2278388));

                    b.Property<Guid>(StringTable.Get(2277947))
                        .HasColumnType(StringTable.Get(2278095));

                    b.HasKey(StringTable.Get(2284113));

                    b.HasIndex(StringTable.Get(2277947));

                    b.ToTable(StringTable.Get(2280518));
                });

            // A Guid key created on add, with DateTimes, strings, bools and ints. One int has a
            // database default, and no index is declared beyond the key.
            modelBuilder.Entity(StringTable.Get(2196003), b =>
                {
                    b.Property<Guid>(StringTable.Get(2281274))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2281231));

                    b.Property<DateTime>(StringTable.Get(2281220))
                        .HasColumnType(StringTable.Get(2281233));

                    b.Property<string>(StringTable.Get(2281469))
                        .HasColumnType(StringTable.Get(2281417));

                    b.Property<bool>(StringTable.Get(2281355))
                        .HasColumnType(StringTable.Get(2281370));

                    b.Property<DateTime>(StringTable.Get(2281362))
                        .HasColumnType(StringTable.Get(2281233));

                    b.Property<string>(StringTable.Get(2281059))
                        .HasColumnType(StringTable.Get(2281417));

                    b.Property<string>(StringTable.Get(2281086))
                        .HasColumnType(StringTable.Get(2281417));

                    b.Property<string>(StringTable.Get(2280286))
                        .HasColumnType(StringTable.Get(2281417));

                    b.Property<int>(StringTable.Get(2279956))
                        .HasColumnType(StringTable.Get(2280186));

                    b.Property<bool>(StringTable.Get(2280155))
                        .HasColumnType(StringTable.Get(2281370));

                    b.Property<DateTime>(StringTable.Get(2290807))
                        .HasColumnType(StringTable.Get(2281233));

                    // An int with HasDefaultValue(0). It works like the false default above: when
                    // the property still holds 0 at insert, EF omits it and the database default
                    // supplies 0. Any other value is written as given.
                    b.Property<int>(StringTable.Get(2291704))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2280186))
                        .HasDefaultValue(0);

                    b.Property<int>(StringTable.Get(2289928))
                        .HasColumnType(StringTable.Get(2280186));

                    b.Property<string>(StringTable.Get(2290407))
                        .HasColumnType(StringTable.Get(2281417));

                    b.Property<string>(StringTable.Get(2292767))
                        .HasColumnType(StringTable.Get(2281417));

                    b.HasKey(StringTable.Get(2281274));

                    b.ToTable(StringTable.Get(2292952));
                });

            // A serial integer key, a string and a Guid, each with its own index below. A later
            // block adds one optional and one required relationship to the entity.
            modelBuilder.Entity(StringTable.Get(2196177), b =>
                {
                    b.Property<int>(StringTable.Get(2292891))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2293475))
                        .HasAnnotation(StringTable.Get(2293499), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2293466))
                        .HasColumnType(StringTable.Get(2293417));

                    b.Property<Guid>(StringTable.Get(2293422))
                        .HasColumnType(StringTable.Get(2292281));

                    b.HasKey(StringTable.Get(2292891));

                    // Separate non-unique indexes on the string and on the Guid, so each column
                    // can be searched on its own.
                    b.HasIndex(StringTable.Get(2293466));

                    b.HasIndex(StringTable.Get(2293422));

                    b.ToTable(StringTable.Get(2292286));
                });

            // A serial integer key, an int, a Guid and a required string. The last three together
            // form an alternate key below.
            modelBuilder.Entity(StringTable.Get(2198766), b =>
                {
                    b.Property<int>(StringTable.Get(2292240))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2292443))
                        .HasAnnotation(StringTable.Get(2286779), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(2286746))
                        .HasColumnType(StringTable.Get(2292443));

                    b.Property<Guid>(StringTable.Get(2287480))
                        .HasColumnType(StringTable.Get(2288762));

                    // IsRequired makes this string column NOT NULL. It is also needed because the
                    // string is part of the alternate key, and key members can never be null.
                    b.Property<string>(StringTable.Get(2289493))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2289452));

                    b.HasKey(StringTable.Get(2292240));

                    // An alternate key across the Guid, the string and the int, enforced as a
                    // unique constraint. For example, (g, "x", 1) and (g, "x", 2) may both exist,
                    // but a second (g, "x", 1) is rejected. Other entities may point foreign keys
                    // at this combination instead of the primary key.
                    b.HasAlternateKey(StringTable.Get(2287480), StringTable.Get(2289493), StringTable.Get(2286746));

                    // The string is the alternate key's second column, so it gets its own index
                    // for searches on the string alone.
                    b.HasIndex(StringTable.Get(2289493));

                    b.ToTable(StringTable.Get(2289441));
                });

            // A serial integer key, an int and a Guid, each indexed below. A later block makes the
            // entity the dependent of two relationships with different delete behaviors.
            modelBuilder.Entity(StringTable.Get(2199385), b =>
                {
                    b.Property<int>(StringTable.Get(2289462))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2289420))
                        .HasAnnotation(StringTable.Get(2289412), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(2289635))
                        .HasColumnType(StringTable.Get(2289420));

                    b.Property<Guid>(StringTable.Get(2289285))
                        .HasColumnType(StringTable.Get(2288171));

                    b.HasKey(StringTable.Get(2289462));

                    // Separate indexes on the int and on the Guid, so each column can be searched
                    // on its own.
                    b.HasIndex(StringTable.Get(2289635));

                    b.HasIndex(StringTable.Get(2289285));

                    b.ToTable(StringTable.Get(2288160));
                });

            // A serial integer key, strings (three of them required), ints, and Guids. Two of the
            // Guids and one int have database defaults, and five columns form an alternate key.
            modelBuilder.Entity(StringTable.Get(2197900), b =>
                {
                    b.Property<int>(StringTable.Get(2288136))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2288310))
                        .HasAnnotation(StringTable.Get(2288270), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2233709))
                        .HasColumnType(StringTable.Get(2233595));

                    b.Property<string>(StringTable.Get(2233934))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2233595));

                    // The default Guid is built with new Guid(string) from a lookup while the
                    // model is being built. If that string is not in a format Guid accepts, the
                    // constructor throws FormatException and building the model stops.
                    b.Property<Guid>(StringTable.Get(2233945))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2232702))
                        .HasDefaultValue(new Guid(StringTable.Get(2232691)));

                    b.Property<string>(StringTable.Get(2232616))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2233595));

                    b.Property<string>(StringTable.Get(2232615))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2233595));

                    b.Property<int>(StringTable.Get(2232625))
                        .HasColumnType(StringTable.Get(2288310));

                    // An int with database default 0. An insert that leaves the property at 0
                    // omits the column, and the default fills it in.
                    b.Property<int>(StringTable.Get(2232584))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2288310))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(2232762))
                        .HasColumnType(StringTable.Get(2232702));

                    // A second Guid property whose default is parsed from the same lookup as the
                    // earlier one, so both columns get the same default Guid.
                    b.Property<Guid>(StringTable.Get(2232757))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2232702))
                        .HasDefaultValue(new Guid(StringTable.Get(2232691)));

                    b.Property<Guid>(StringTable.Get(2232708))
                        .HasColumnType(StringTable.Get(2232702));

                    b.HasKey(StringTable.Get(2288136));

                    // A five-column alternate key made of the first required string, a Guid
                    // without a default, the first defaulted Guid and two more required strings. A
                    // row is rejected only when all five values match an existing row, and EF
                    // treats every member as required.
                    b.HasAlternateKey(StringTable.Get(2233934), StringTable.Get(2232762), StringTable.Get(2233945), StringTable.Get(2232616), StringTable.Get(2232615));

                    // The Guid in the alternate key's second position gets its own index, for
                    // searches on that Guid alone.
                    b.HasIndex(StringTable.Get(2232762));

                    b.ToTable(StringTable.Get(2233123));
                });

            // The Guid key has no value generation, so the application must assign it before
            // insert. Three strings and three bools follow. A later block reopens the entity for a
            // one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(2198493), b =>
                {
                    b.Property<Guid>(StringTable.Get(2232956))
                        .HasColumnType(StringTable.Get(2235657));

                    b.Property<string>(StringTable.Get(2235662))
                        .HasColumnType(StringTable.Get(2235888));

                    b.Property<string>(StringTable.Get(2235893))
                        .HasColumnType(StringTable.Get(2235888));

                    b.Property<string>(StringTable.Get(2235853))
                        .HasColumnType(StringTable.Get(2235888));

                    b.Property<bool>(StringTable.Get(2235844))
                        .HasColumnType(StringTable.Get(2235821));

                    b.Property<bool>(StringTable.Get(2235813))
                        .HasColumnType(StringTable.Get(2235821));

                    b.Property<bool>(StringTable.Get(2235790))
                        .HasColumnType(StringTable.Get(2235821));

                    b.Property<string>(StringTable.Get(2236060))
                        .HasColumnType(StringTable.Get(2235888));

                    b.HasKey(StringTable.Get(2232956));

                    b.ToTable(StringTable.Get(2234724));
                });

            // A Guid key with no value generation, about two dozen bools sharing one column-type
            // lookup, strings, two ints, and a nullable TimeSpan. A later block reopens the entity
            // for a one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(2198126), b =>
                {
                    b.Property<Guid>(StringTable.Get(2234632))
                        .HasColumnType(StringTable.Get(2235217));

                    b.Property<int>(StringTable.Get(2235171))
                        .HasColumnType(StringTable.Get(2235018));

                    b.Property<bool>(StringTable.Get(2235010))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2229610))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2229619))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2229568))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2229595))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<string>(StringTable.Get(2229320))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<string>(StringTable.Get(2229331))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<bool>(StringTable.Get(2229288))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<string>(StringTable.Get(2229284))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<string>(StringTable.Get(2229257))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<string>(StringTable.Get(2229251))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<bool>(StringTable.Get(2230037))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2229864))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<string>(StringTable.Get(2229916))
                        .HasColumnType(StringTable.Get(2229342));

                    // TimeSpan? maps to a nullable column with its own column-type lookup, so a
                    // row may leave this duration empty.
                    b.Property<TimeSpan?>(StringTable.Get(2228601))
                        .HasColumnType(StringTable.Get(2228555));

                    b.Property<int>(StringTable.Get(2228548))
                        .HasColumnType(StringTable.Get(2235018));

                    b.Property<string>(StringTable.Get(2228523))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<string>(StringTable.Get(2228260))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<bool>(StringTable.Get(2228231))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2228448))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2231786))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2231406))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2231410))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2231379))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<bool>(StringTable.Get(2231303))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<string>(StringTable.Get(2231536))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<bool>(StringTable.Get(2231488))
                        .HasColumnType(StringTable.Get(2235026));

                    b.Property<string>(StringTable.Get(2230546))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<string>(StringTable.Get(2230756))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<string>(StringTable.Get(2230732))
                        .HasColumnType(StringTable.Get(2229342));

                    b.Property<string>(StringTable.Get(2230725))
                        .HasColumnType(StringTable.Get(2229342));

                    b.HasKey(StringTable.Get(2234632));

                    b.ToTable(StringTable.Get(2230474));
                });

            // A Guid key with no value generation, bools, strings, two ints and a long. A later
            // block reopens the entity for a one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(2209514), b =>
                {
                    b.Property<Guid>(StringTable.Get(2231066))
                        .HasColumnType(StringTable.Get(2231056));

                    b.Property<bool>(StringTable.Get(2231061))
                        .HasColumnType(StringTable.Get(2231267));

                    b.Property<string>(StringTable.Get(2231258))
                        .HasColumnType(StringTable.Get(2231213));

                    b.Property<int>(StringTable.Get(2231202))
                        .HasColumnType(StringTable.Get(2231228));

                    b.Property<bool>(StringTable.Get(2230952))
                        .HasColumnType(StringTable.Get(2231267));

                    // A 64-bit long property, whose values may go beyond int's maximum of
                    // 2,147,483,647.
                    b.Property<long>(StringTable.Get(2230921))
                        .HasColumnType(StringTable.Get(2230936));

                    b.Property<string>(StringTable.Get(2241883))
                        .HasColumnType(StringTable.Get(2231213));

                    b.Property<string>(StringTable.Get(2241879))
                        .HasColumnType(StringTable.Get(2231213));

                    b.Property<int>(StringTable.Get(2241841))
                        .HasColumnType(StringTable.Get(2231228));

                    b.HasKey(StringTable.Get(2231066));

                    b.ToTable(StringTable.Get(2242020));
                });

            // A serial integer key, a string and a Guid. The Guid has a unique index, and a later
            // block reopens the entity for a one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(2209419), b =>
                {
                    b.Property<int>(StringTable.Get(2241666))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2241690))
                        .HasAnnotation(StringTable.Get(2241682), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2242417))
                        .HasColumnType(StringTable.Get(2242421));

                    b.Property<Guid>(StringTable.Get(2242378))
                        .HasColumnType(StringTable.Get(2242394));

                    b.HasKey(StringTable.Get(2241666));

                    // A unique index on the Guid, so at most one row may hold any given value. A
                    // second insert with the same Guid fails.
                    b.HasIndex(StringTable.Get(2242378))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2242399));
                });

            // A serial integer key, an int, a Guid and a string. The Guid is indexed, and the
            // entity becomes a required, cascading dependent later.
            modelBuilder.Entity(StringTable.Get(2207885), b =>
                {
                    b.Property<int>(StringTable.Get(2242343))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2242317))
                        .HasAnnotation(StringTable.Get(2242309), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(2242532))
                        .HasColumnType(StringTable.Get(2242317));

                    b.Property<Guid>(StringTable.Get(2242554))
                        .HasColumnType(StringTable.Get(2242506));

                    b.Property<string>(StringTable.Get(2242511))
                        .HasColumnType(StringTable.Get(2242503));

                    b.HasKey(StringTable.Get(2242343));

                    b.HasIndex(StringTable.Get(2242554));

                    b.ToTable(StringTable.Get(2242519));
                });

            // A serial integer key, a Guid and two nullable DateTimes. The Guid is indexed, and
            // the entity becomes a required, cascading dependent later.
            modelBuilder.Entity(StringTable.Get(2208577), b =>
                {
                    b.Property<int>(StringTable.Get(2240873))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2240840))
                        .HasAnnotation(StringTable.Get(2240832), NpgsqlValueGenerationStrategy.SerialColumn);

                    // DateTime? allows NULL, so a row may leave either timestamp empty instead of
                    // storing a placeholder date.
                    b.Property<DateTime?>(StringTable.Get(2240589))
                        .HasColumnType(StringTable.Get(2241407));

                    b.Property<Guid>(StringTable.Get(2241365))
                        .HasColumnType(StringTable.Get(2241317));

                    b.Property<DateTime?>(StringTable.Get(2241338))
                        .HasColumnType(StringTable.Get(2241407));

                    b.HasKey(StringTable.Get(2240873));

                    b.HasIndex(StringTable.Get(2241365));

                    b.ToTable(StringTable.Get(2241332));
                });

            // A serial integer key, an int, a bool and a string. The int is indexed, and the
            // entity becomes a required, cascading dependent later.
            modelBuilder.Entity(StringTable.Get(2208754), b =>
                {
                    b.Property<int>(StringTable.Get(2241307))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2241255))
                        .HasAnnotation(StringTable.Get(2243867), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(2244090))
                        .HasColumnType(StringTable.Get(2241255));

                    b.Property<bool>(StringTable.Get(2244084))
                        .HasColumnType(StringTable.Get(2244034));

                    b.Property<string>(StringTable.Get(2244058))
                        .HasColumnType(StringTable.Get(2244063));

                    b.HasKey(StringTable.Get(2241307));

                    b.HasIndex(StringTable.Get(2244090));

                    b.ToTable(StringTable.Get(2244052));
                });

            // A Guid key created on add, four more Guids, two DateTimes, two strings and an int.
            // Only the first non-key Guid is indexed.
            modelBuilder.Entity(StringTable.Get(2210823), b =>
                {
                    b.Property<Guid>(StringTable.Get(2243766))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2243738));

                    b.Property<DateTime>(StringTable.Get(2243135))
                        .HasColumnType(StringTable.Get(2243307));

                    b.Property<string>(StringTable.Get(2243266))
                        .HasColumnType(StringTable.Get(2237890));

                    b.Property<Guid>(StringTable.Get(2237914))
                        .HasColumnType(StringTable.Get(2243738));

                    b.Property<Guid>(StringTable.Get(2237857))
                        .HasColumnType(StringTable.Get(2243738));

                    b.Property<string>(StringTable.Get(2237878))
                        .HasColumnType(StringTable.Get(2237890));

                    b.Property<DateTime>(StringTable.Get(2237835))
                        .HasColumnType(StringTable.Get(2243307));

                    b.Property<Guid>(StringTable.Get(2237830))
                        .HasColumnType(StringTable.Get(2243738));

                    b.Property<int>(StringTable.Get(2237853))
                        .HasColumnType(StringTable.Get(2237544));

                    b.HasKey(StringTable.Get(2243766));

                    b.HasIndex(StringTable.Get(2237914));

                    b.ToTable(StringTable.Get(2237541));
                });

            // A wide entity with a serial integer key, many strings sharing one lookup, DateTimes,
            // a Guid, an int, a bool and a double.
            modelBuilder.Entity(StringTable.Get(2211003), b =>
                {
                    b.Property<int>(StringTable.Get(2237565))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2238433))
                        .HasAnnotation(StringTable.Get(2238409), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2238376))
                        .HasColumnType(StringTable.Get(2238381));

                    b.Property<int>(StringTable.Get(2236763))
                        .HasColumnType(StringTable.Get(2238433));

                    b.Property<string>(StringTable.Get(2236712))
                        .HasColumnType(StringTable.Get(2238381));

                    b.Property<string>(StringTable.Get(2236704))
                        .HasColumnType(StringTable.Get(2238381));

                    b.Property<DateTime>(StringTable.Get(2236710))
                        .HasColumnType(StringTable.Get(2236734));

                    b.Property<string>(StringTable.Get(2236698))
                        .HasColumnType(StringTable.Get(2238381));

                    b.Property<string>(StringTable.Get(2236896))
                        .HasColumnType(StringTable.Get(2238381));

                    b.Property<bool>(StringTable.Get(2236899))
                        .HasColumnType(StringTable.Get(2236924));

                    b.Property<string>(StringTable.Get(2236916))
                        .HasColumnType(StringTable.Get(2238381));

                    b.Property<string>(StringTable.Get(2236882))
                        .HasColumnType(StringTable.Get(2238381));

                    b.Property<Guid>(StringTable.Get(2237258))
                        .HasColumnType(StringTable.Get(2237274));

                    b.Property<string>(StringTable.Get(2237279))
                        .HasColumnType(StringTable.Get(2238381));

                    b.Property<string>(StringTable.Get(2237270))
                        .HasColumnType(StringTable.Get(2238381));

                    b.Property<DateTime>(StringTable.Get(2237038))
                        .HasColumnType(StringTable.Get(2236734));

                    b.Property<DateTime>(StringTable.Get(2239767))
                        .HasColumnType(StringTable.Get(2236734));

                    b.Property<DateTime>(StringTable.Get(2239972))
                        .HasColumnType(StringTable.Get(2236734));

                    // double is 64-bit floating point with about 15 to 17 significant digits.
                    // Decimal fractions such as 0.1 are stored as the nearest binary value, not
                    // exactly.
                    b.Property<double>(StringTable.Get(2239395))
                        .HasColumnType(StringTable.Get(2250030));

                    b.Property<string>(StringTable.Get(2249992))
                        .HasColumnType(StringTable.Get(2238381));

                    b.HasKey(StringTable.Get(2237565));

                    b.HasIndex(StringTable.Get(2237565));

                    // An index on the entity's Guid property.
                    b.HasIndex(StringTable.Get(2237258));

                    b.ToTable(StringTable.Get(2250632));
                });

            // A serial integer key with strings, a DateTime, a double, a Guid and an int. The Guid
            // and the int form an alternate key, and each also gets its own index.
            modelBuilder.Entity(StringTable.Get(2211629), b =>
                {
                    b.Property<int>(StringTable.Get(2248998))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2249678))
                        .HasAnnotation(StringTable.Get(2249382), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2249349))
                        .HasColumnType(StringTable.Get(2249374));

                    b.Property<string>(StringTable.Get(2249363))
                        .HasColumnType(StringTable.Get(2249374));

                    b.Property<DateTime>(StringTable.Get(2252143))
                        .HasColumnType(StringTable.Get(2252109));

                    b.Property<double>(StringTable.Get(2252073))
                        .HasColumnType(StringTable.Get(2252092));

                    b.Property<Guid>(StringTable.Get(2252045))
                        .HasColumnType(StringTable.Get(2252056));

                    b.Property<int>(StringTable.Get(2252061))
                        .HasColumnType(StringTable.Get(2249678));

                    b.Property<string>(StringTable.Get(2252271))
                        .HasColumnType(StringTable.Get(2249374));

                    b.HasKey(StringTable.Get(2248998));

                    // An alternate key on (Guid, int). For example, (g, 1) and (g, 2) may both
                    // exist, but a second (g, 1) is rejected.
                    b.HasAlternateKey(StringTable.Get(2252045), StringTable.Get(2252061));

                    // Separate indexes on the two alternate-key columns. The index on the int
                    // serves searches that do not filter on the Guid first.
                    b.HasIndex(StringTable.Get(2252045));

                    b.HasIndex(StringTable.Get(2252061));

                    b.ToTable(StringTable.Get(2251973));
                });

            // A serial integer key, two strings, a DateTime, a Guid and an int. The int and the
            // Guid form an alternate key.
            modelBuilder.Entity(StringTable.Get(2211355), b =>
                {
                    b.Property<int>(StringTable.Get(2245823))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2245815))
                        .HasAnnotation(StringTable.Get(2245775), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2246515))
                        .HasColumnType(StringTable.Get(2246466));

                    b.Property<string>(StringTable.Get(2246494))
                        .HasColumnType(StringTable.Get(2246466));

                    b.Property<DateTime>(StringTable.Get(2246442))
                        .HasColumnType(StringTable.Get(2246204));

                    b.Property<Guid>(StringTable.Get(2246160))
                        .HasColumnType(StringTable.Get(2246363));

                    b.Property<int>(StringTable.Get(2245072))
                        .HasColumnType(StringTable.Get(2245815));

                    b.HasKey(StringTable.Get(2245823));

                    // An alternate key on (int, Guid), in that order. A duplicate pair is rejected
                    // even when the primary keys differ.
                    b.HasAlternateKey(StringTable.Get(2245072), StringTable.Get(2246160));

                    // The Guid is the alternate key's second column, so it gets its own index for
                    // searches on the Guid alone.
                    b.HasIndex(StringTable.Get(2246160));

                    b.ToTable(StringTable.Get(2245033));
                });

            // A serial integer key, a DateTime, a string, a Guid and an int. The Guid and the int
            // each have their own index.
            modelBuilder.Entity(StringTable.Get(2210259), b =>
                {
                    b.Property<int>(StringTable.Get(2245043))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2245003))
                        .HasAnnotation(StringTable.Get(2244995), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.Get(2244706))
                        .HasColumnType(StringTable.Get(2244711));

                    b.Property<string>(StringTable.Get(2245456))
                        .HasColumnType(StringTable.Get(2245167));

                    b.Property<Guid>(StringTable.Get(2248126))
                        .HasColumnType(StringTable.Get(2248509));

                    b.Property<int>(StringTable.Get(2247483))
                        .HasColumnType(StringTable.Get(2245003));

                    b.HasKey(StringTable.Get(2245043));

                    // Separate indexes on the Guid and on the int. The later relationship block
                    // uses each of them as a foreign key in a required, cascading relationship.
                    b.HasIndex(StringTable.Get(2248126));

                    b.HasIndex(StringTable.Get(2247483));

                    b.ToTable(StringTable.Get(2247427));
                });

            // A serial integer key, three Guids, a DateTime and an int. Two of the Guids and the
            // int are indexed.
            modelBuilder.Entity(StringTable.Get(2209825), b =>
                {
                    b.Property<int>(StringTable.Get(2247400))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2247392))
                        .HasAnnotation(StringTable.Get(2258371), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.Get(2258132))
                        .HasColumnType(StringTable.Get(2258083));

                    b.Property<DateTime>(StringTable.Get(2258104))
                        .HasColumnType(StringTable.Get(2258109));

                    b.Property<Guid>(StringTable.Get(2258073))
                        .HasColumnType(StringTable.Get(2258083));

                    b.Property<Guid>(StringTable.Get(2258796))
                        .HasColumnType(StringTable.Get(2258083));

                    b.Property<int>(StringTable.Get(2258791))
                        .HasColumnType(StringTable.Get(2247392));

                    b.HasKey(StringTable.Get(2247400));

                    // Three separate non-unique indexes, on the second and third Guid and on the
                    // int.
                    b.HasIndex(StringTable.Get(2258073));

                    b.HasIndex(StringTable.Get(2258796));

                    b.HasIndex(StringTable.Get(2258791));

                    b.ToTable(StringTable.Get(2258614));
                });

            // A serial integer key with strings, two DateTimes, three bools and an int. No index
            // is declared beyond the key.
            modelBuilder.Entity(StringTable.Get(2210031), b =>
                {
                    b.Property<int>(StringTable.Get(2257302))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2257674))
                        .HasAnnotation(StringTable.Get(2257442), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2257647))
                        .HasColumnType(StringTable.Get(2260424));

                    b.Property<string>(StringTable.Get(2260429))
                        .HasColumnType(StringTable.Get(2260424));

                    b.Property<DateTime>(StringTable.Get(2260444))
                        .HasColumnType(StringTable.Get(2260845));

                    b.Property<DateTime>(StringTable.Get(2260801))
                        .HasColumnType(StringTable.Get(2260845));

                    b.Property<string>(StringTable.Get(2260816))
                        .HasColumnType(StringTable.Get(2260424));

                    b.Property<bool>(StringTable.Get(2260779))
                        .HasColumnType(StringTable.Get(2260772));

                    b.Property<bool>(StringTable.Get(2260679))
                        .HasColumnType(StringTable.Get(2260772));

                    b.Property<bool>(StringTable.Get(2260624))
                        .HasColumnType(StringTable.Get(2260772));

                    b.Property<string>(StringTable.Get(2259043))
                        .HasColumnType(StringTable.Get(2260424));

                    b.Property<string>(StringTable.Get(2259807))
                        .HasColumnType(StringTable.Get(2260424));

                    b.Property<int>(StringTable.Get(2253878))
                        .HasColumnType(StringTable.Get(2257674));

                    b.HasKey(StringTable.Get(2257302));

                    b.ToTable(StringTable.Get(2253826));
                });

            // A serial integer key, two nullable doubles, a Guid and a string. The Guid is
            // indexed, and the entity becomes a required, cascading dependent later.
            modelBuilder.Entity(StringTable.Get(2209961), b =>
                {
                    b.Property<int>(StringTable.Get(2254592))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2254548))
                        .HasAnnotation(StringTable.Get(2254508), NpgsqlValueGenerationStrategy.SerialColumn);

                    // double? allows NULL, so a missing measurement stays separate from 0.0.
                    b.Property<double?>(StringTable.Get(2254467))
                        .HasColumnType(StringTable.Get(2253220));

                    b.Property<Guid>(StringTable.Get(2252954))
                        .HasColumnType(StringTable.Get(2253418));

                    b.Property<string>(StringTable.Get(2256284))
                        .HasColumnType(StringTable.Get(2255012));

                    b.Property<double?>(StringTable.Get(2255038))
                        .HasColumnType(StringTable.Get(2253220));

                    b.HasKey(StringTable.Get(2254592));

                    b.HasIndex(StringTable.Get(2252954));

                    b.ToTable(StringTable.Get(2255025));
                });

            // A serial integer key, two DateTimes, a bool and two strings. The second string is
            // indexed, and the entity is reopened for an optional relationship.
            modelBuilder.Entity(StringTable.Get(2205033), b =>
                {
                    b.Property<int>(StringTable.Get(2254977))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2255504))
                        .HasAnnotation(StringTable.Get(2332008), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.Get(2332023))
                        .HasColumnType(StringTable.Get(2331972));

                    b.Property<DateTime>(StringTable.Get(2331936))
                        .HasColumnType(StringTable.Get(2331972));

                    b.Property<bool>(StringTable.Get(2331700))
                        .HasColumnType(StringTable.Get(2331654));

                    b.Property<string>(StringTable.Get(2331678))
                        .HasColumnType(StringTable.Get(2331667));

                    b.Property<string>(StringTable.Get(2331880))
                        .HasColumnType(StringTable.Get(2331667));

                    b.HasKey(StringTable.Get(2254977));

                    // A non-unique index on the second string property.
                    b.HasIndex(StringTable.Get(2331880));

                    b.ToTable(StringTable.Get(2332660));
                });

            // A string key with no value generation, a concurrency token, a required string that
            // serves as discriminator, and two 256-limited strings. It is the root of a
            // table-per-hierarchy mapping, so derived entity types are stored in the same table.
            modelBuilder.Entity(StringTable.Get(2205022), b =>
                {
                    b.Property<string>(StringTable.Get(2332632))
                        .HasColumnType(StringTable.Get(2332628));

                    // A concurrency token. EF compares its originally loaded value in the WHERE
                    // clause of every UPDATE and DELETE and throws DbUpdateConcurrencyException
                    // when no row matches.
                    b.Property<string>(StringTable.Get(2332585))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(2332628));

                    // IsRequired makes this string NOT NULL. The same property is named as the
                    // discriminator column below, so every row records which entity type it
                    // belongs to.
                    b.Property<string>(StringTable.Get(2332607))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2332628));

                    // Two 256-limited strings that share a column-type lookup. Only the second is
                    // indexed.
                    b.Property<string>(StringTable.Get(2332557))
                        .HasColumnType(StringTable.Get(2332546))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(2330836))
                        .HasColumnType(StringTable.Get(2332546))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.Get(2332632));

                    // A named unique index on the second 256-limited string. Duplicate non-null
                    // values are rejected, while several NULLs are allowed.
                    b.HasIndex(StringTable.Get(2330836))
                        .IsUnique()
                        .HasName(StringTable.Get(2330787));

                    b.ToTable(StringTable.Get(2331289));

                    // Declares the string discriminator property and the value stored for rows of
                    // this root type. When EF reads a row, it uses this column to decide which
                    // entity type to build.
                    b.HasDiscriminator<string>(StringTable.Get(2332607)).HasValue(StringTable.Get(2331285));
                });

            // A serial integer key and three strings. The third string is required and indexed,
            // and a later block makes it the foreign key of a required, cascading relationship.
            modelBuilder.Entity(StringTable.Get(2204930), b =>
                {
                    b.Property<int>(StringTable.Get(2334050))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2333996))
                        .HasAnnotation(StringTable.Get(2333988), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2333955))
                        .HasColumnType(StringTable.Get(2333702));

                    b.Property<string>(StringTable.Get(2333723))
                        .HasColumnType(StringTable.Get(2333702));

                    // IsRequired makes the column NOT NULL, so every row must point to a related
                    // row.
                    b.Property<string>(StringTable.Get(2333718))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2333702));

                    b.HasKey(StringTable.Get(2334050));

                    // An index on the required string, so finding all rows for one related row
                    // does not need a full scan.
                    b.HasIndex(StringTable.Get(2333718));

                    b.ToTable(StringTable.Get(2333933));
                });

            // The same shape as the previous entity: a serial key, two optional strings, and a
            // required, indexed string used later in a required, cascading relationship.
            modelBuilder.Entity(StringTable.Get(2203939), b =>
                {
                    b.Property<int>(StringTable.Get(2334304))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2328035))
                        .HasAnnotation(StringTable.Get(2328059), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2328026))
                        .HasColumnType(StringTable.Get(2327651));

                    b.Property<string>(StringTable.Get(2327672))
                        .HasColumnType(StringTable.Get(2327651));

                    b.Property<string>(StringTable.Get(2327667))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2327651));

                    b.HasKey(StringTable.Get(2334304));

                    b.HasIndex(StringTable.Get(2327667));

                    b.ToTable(StringTable.Get(2327631));
                });

            // Four strings with no value generation. The first two form the key, and the fourth is
            // required and indexed.
            modelBuilder.Entity(StringTable.Get(2204069), b =>
                {
                    b.Property<string>(StringTable.Get(2327593))
                        .HasColumnType(StringTable.Get(2328548));

                    b.Property<string>(StringTable.Get(2328569))
                        .HasColumnType(StringTable.Get(2328548));

                    b.Property<string>(StringTable.Get(2328456))
                        .HasColumnType(StringTable.Get(2328548));

                    b.Property<string>(StringTable.Get(2326585))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2328548));

                    // A composite key of two strings in the order given. ("a", "b") and ("a", "c")
                    // may coexist, but a second ("a", "b") is rejected.
                    b.HasKey(StringTable.Get(2327593), StringTable.Get(2328569));

                    // An index on the required fourth string, so it can be searched without using
                    // the key.
                    b.HasIndex(StringTable.Get(2326585));

                    b.ToTable(StringTable.Get(2326581));
                });

            // Two strings that together form the key, with no value generation. A later block adds
            // two required, cascading relationships to the entity.
            modelBuilder.Entity(StringTable.Get(2203870), b =>
                {
                    b.Property<string>(StringTable.Get(2326656))
                        .HasColumnType(StringTable.Get(2329981));

                    b.Property<string>(StringTable.Get(2329889))
                        .HasColumnType(StringTable.Get(2329981));

                    // A composite primary key of both strings. Each pair may appear only once.
                    b.HasKey(StringTable.Get(2326656), StringTable.Get(2329889));

                    // The second key column gets its own index, because the key's index serves
                    // searches that start with the first column.
                    b.HasIndex(StringTable.Get(2329889));

                    b.ToTable(StringTable.Get(2330109));
                });

            // Four strings with no value generation. The first three form the key, and a later
            // block adds a required, cascading relationship.
            modelBuilder.Entity(StringTable.Get(2203781), b =>
                {
                    b.Property<string>(StringTable.Get(2329074))
                        .HasColumnType(StringTable.Get(2329045));

                    b.Property<string>(StringTable.Get(2329002))
                        .HasColumnType(StringTable.Get(2329045));

                    b.Property<string>(StringTable.Get(2329022))
                        .HasColumnType(StringTable.Get(2329045));

                    b.Property<string>(StringTable.Get(2329011))
                        .HasColumnType(StringTable.Get(2329045));

                    // A three-column composite key. A row is rejected only when all three values
                    // match an existing row.
                    b.HasKey(StringTable.Get(2329074), StringTable.Get(2329002), StringTable.Get(2329022));

                    b.ToTable(StringTable.Get(2328969));
                });

            // A Guid key created on add, a second Guid, an int and a third Guid. The second Guid
            // is indexed.
            modelBuilder.Entity(StringTable.Get(2204493), b =>
                {
                    b.Property<Guid>(StringTable.Get(2328989))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2340646));

                    b.Property<Guid>(StringTable.Get(2340670))
                        .HasColumnType(StringTable.Get(2340646));

                    b.Property<int>(StringTable.Get(2339170))
                        .HasColumnType(StringTable.Get(2339195));

                    b.Property<Guid>(StringTable.Get(2339002))
                        .HasColumnType(StringTable.Get(2340646));

                    b.HasKey(StringTable.Get(2328989));

                    // A non-unique index on the first non-key Guid.
                    b.HasIndex(StringTable.Get(2340670));

                    b.ToTable(StringTable.Get(2338997));
                });

            // A Guid key created on add and two strings. No index is declared, and no relationship
            // block reopens this entity.
            modelBuilder.Entity(StringTable.Get(2204468), b =>
                {
                    b.Property<Guid>(StringTable.Get(2338975))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2339375));

                    b.Property<string>(StringTable.Get(2339364))
                        .HasColumnType(StringTable.Get(2342382));

                    b.Property<string>(StringTable.Get(2342371))
                        .HasColumnType(StringTable.Get(2342382));

                    b.HasKey(StringTable.Get(2338975));

                    b.ToTable(StringTable.Get(2342360));
                });

            // A Guid key created on add, a bool, two DateTimes, a second Guid and a string. The
            // second Guid is indexed.
            modelBuilder.Entity(StringTable.Get(2204644), b =>
                {
                    b.Property<Guid>(StringTable.Get(2341980))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2341983));

                    b.Property<bool>(StringTable.Get(2342747))
                        .HasColumnType(StringTable.Get(2342601));

                    b.Property<DateTime>(StringTable.Get(2342593))
                        .HasColumnType(StringTable.Get(2342622));

                    b.Property<DateTime>(StringTable.Get(2340914))
                        .HasColumnType(StringTable.Get(2342622));

                    b.Property<Guid>(StringTable.Get(2341663))
                        .HasColumnType(StringTable.Get(2341983));

                    b.Property<string>(StringTable.Get(2336149))
                        .HasColumnType(StringTable.Get(2335849));

                    b.HasKey(StringTable.Get(2341980));

                    // An index on the non-key Guid.
                    b.HasIndex(StringTable.Get(2341663));

                    b.ToTable(StringTable.Get(2335870));
                });

            // A serial integer key, an int, a string and a Guid. The string and the Guid are each
            // indexed, and the entity is reopened for one optional and one required relationship.
            modelBuilder.Entity(StringTable.Get(2204305), b =>
                {
                    b.Property<int>(StringTable.Get(2335042))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2335045))
                        .HasAnnotation(StringTable.Get(2334836), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.Get(2334803))
                        .HasColumnType(StringTable.Get(2335045));

                    b.Property<string>(StringTable.Get(2334762))
                        .HasColumnType(StringTable.Get(2334780));

                    b.Property<Guid>(StringTable.Get(2334769))
                        .HasColumnType(StringTable.Get(2334953));

                    b.HasKey(StringTable.Get(2335042));

                    // Separate indexes on the string and on the Guid.
                    b.HasIndex(StringTable.Get(2334762));

                    b.HasIndex(StringTable.Get(2334769));

                    b.ToTable(StringTable.Get(2335575));
                });

            // A Guid key created on add, three ints, a second Guid and a bool. The second Guid is
            // indexed.
            modelBuilder.Entity(StringTable.Get(2206964), b =>
                {
                    b.Property<Guid>(StringTable.Get(2335673))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2338064));

                    b.Property<int>(StringTable.Get(2338783))
                        .HasColumnType(StringTable.Get(2337078));

                    b.Property<int>(StringTable.Get(2337582))
                        .HasColumnType(StringTable.Get(2337078));

                    b.Property<int>(StringTable.Get(2348355))
                        .HasColumnType(StringTable.Get(2337078));

                    b.Property<Guid>(StringTable.Get(2348378))
                        .HasColumnType(StringTable.Get(2338064));

                    b.Property<bool>(StringTable.Get(2348323))
                        .HasColumnType(StringTable.Get(2348528));

                    b.HasKey(StringTable.Get(2335673));

                    // A non-unique index on the non-key Guid.
                    b.HasIndex(StringTable.Get(2348378));

                    b.ToTable(StringTable.Get(2348495));
                });

            // A serial integer key, a string and an int. The int is indexed, and a later block
            // makes the entity a required, cascading dependent.
            modelBuilder.Entity(StringTable.Get(2206897), b =>
                {
                    b.Property<int>(StringTable.Get(2348479))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2348469))
                        .HasAnnotation(StringTable.Get(2350201), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2350642))
                        .HasColumnType(StringTable.Get(2350801));

                    b.Property<int>(StringTable.Get(2350806))
                        .HasColumnType(StringTable.Get(2348469));

                    b.HasKey(StringTable.Get(2348479));

                    // A non-unique index on the int property.
                    b.HasIndex(StringTable.Get(2350806));

                    b.ToTable(StringTable.Get(2349344));
                });

            // A serial integer key with two strings, a DateTime, a double and two ints. The first
            // int is indexed.
            modelBuilder.Entity(StringTable.Get(2207561), b =>
                {
                    b.Property<int>(StringTable.Get(2349734))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2344301))
                        .HasAnnotation(StringTable.Get(2344293), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.Get(2344238))
                        .HasColumnType(StringTable.Get(2344230));

                    b.Property<DateTime>(StringTable.Get(2344251))
                        .HasColumnType(StringTable.Get(2344222));

                    b.Property<string>(StringTable.Get(2344183))
                        .HasColumnType(StringTable.Get(2344230));

                    b.Property<double>(StringTable.Get(2344128))
                        .HasColumnType(StringTable.Get(2344116));

                    b.Property<int>(StringTable.Get(2344069))
                        .HasColumnType(StringTable.Get(2344301));

                    b.Property<int>(StringTable.Get(2344807))
                        .HasColumnType(StringTable.Get(2344301));

                    b.HasKey(StringTable.Get(2349734));

                    // A non-unique index on the first int property.
                    b.HasIndex(StringTable.Get(2344069));

                    b.ToTable(StringTable.Get(2344798));
                });

            // A derived entity in a table-per-hierarchy mapping. It has no ToTable, so its rows
            // live in its base type's table, and its two extra properties become columns of that
            // table.
            modelBuilder.Entity(StringTable.Get(2207500), b =>
                {
                    // HasBaseType names the parent entity through a lookup. This type inherits the
                    // parent's key and table.
                    b.HasBaseType(StringTable.Get(2344566));

                    // Properties of a derived type are nullable in the shared table, because rows
                    // of other types in the hierarchy leave them empty. Hmm
                    b.Property<string>(StringTable.Get(2344475))
                        .HasColumnType(StringTable.Get(2343545));

                    b.Property<bool>(StringTable.Get(2346279))
                        .HasColumnType(StringTable.Get(2346383));

                    // The discriminator value stored for rows of this derived type. EF writes it
                    // on insert and compares against it when it builds entities on read.
                    b.HasDiscriminator().HasValue(StringTable.Get(2345314));
                });

            // Relationships begin here. Each call names the principal type and this entity's
            // navigation, then the principal's collection and this entity's foreign-key property.
            // Cascade deletes this entity's rows when their principal row is deleted, both for
            // tracked entities and through the database constraint. IsRequired makes the foreign
            // key non-nullable, so every row must reference an existing principal.
            modelBuilder.Entity(StringTable.Get(2122344), b =>
                {
                    b.HasOne(StringTable.Get(2345330), StringTable.Get(2345133))
                        .WithMany(StringTable.Get(2345126))
                        .HasForeignKey(StringTable.Get(2345567))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship: deleting a principal row removes every row of
            // this entity that references it.
            modelBuilder.Entity(StringTable.Get(2124962), b =>
                {
                    b.HasOne(StringTable.Get(2356624), StringTable.Get(2356304))
                        .WithMany(StringTable.Get(2356269))
                        .HasForeignKey(StringTable.Get(2356227))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Three optional relationships without OnDelete or IsRequired, so their foreign keys
            // may be NULL. EF's default for optional relationships, ClientSetNull, clears the
            // foreign key on tracked dependents when the principal is deleted. The database
            // constraint takes no cascading action, so deleting a principal still referenced by
            // rows EF has not loaded fails.
            modelBuilder.Entity(StringTable.Get(2125731), b =>
                {
                    b.HasOne(StringTable.Get(2356375), StringTable.Get(2357078))
                        .WithMany(StringTable.Get(2357035))
                        .HasForeignKey(StringTable.Get(2355362));

                    b.HasOne(StringTable.Get(2356003), StringTable.Get(2355985))
                        .WithMany(StringTable.Get(2357035))
                        .HasForeignKey(StringTable.Get(2356201));

                    b.HasOne(StringTable.Get(2355940), StringTable.Get(2358325))
                        .WithMany(StringTable.Get(2357035))
                        .HasForeignKey(StringTable.Get(2358284));
                });

            // A required, cascading relationship. If a principal row has three dependents here,
            // deleting it deletes all three.
            modelBuilder.Entity(StringTable.Get(2125360), b =>
                {
                    b.HasOne(StringTable.Get(2357643), StringTable.Get(2357335))
                        .WithMany(StringTable.Get(2357294))
                        .HasForeignKey(StringTable.Get(2357285))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // WithMany() with no argument means the principal has no collection navigation back to
            // this entity. The relationship is still required and cascading.
            modelBuilder.Entity(StringTable.Get(2201575), b =>
                {
                    b.HasOne(StringTable.Get(2357301), StringTable.Get(2357499))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2357811))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(2199609), b =>
                {
                    b.HasOne(StringTable.Get(2357760), StringTable.Get(2357938))
                        .WithMany(StringTable.Get(2357891))
                        .HasForeignKey(StringTable.Get(2352489))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(2199780), b =>
                {
                    b.HasOne(StringTable.Get(2352508), StringTable.Get(2352534))
                        .WithMany(StringTable.Get(2352229))
                        .HasForeignKey(StringTable.Get(2352247))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // null as the navigation name means this entity has no reference to its principal. The
            // link exists only through the foreign key and the principal's collection.
            modelBuilder.Entity(StringTable.Get(2201610), b =>
                {
                    b.HasOne(StringTable.Get(2352216), null)
                        .WithMany(StringTable.Get(2352179))
                        .HasForeignKey(StringTable.Get(2352129))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required, cascading relationships on the composite-key entity. Deleting a row on
            // either principal side removes every row here that references it, without touching
            // the other principal.
            modelBuilder.Entity(StringTable.Get(2202589), b =>
                {
                    b.HasOne(StringTable.Get(2352152), StringTable.Get(2352913))
                        .WithMany(StringTable.Get(2353134))
                        .HasForeignKey(StringTable.Get(2351548))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second of the two relationships. PostgreSQL allows one table to sit on
                    // several cascade paths, so both constraints can cascade.
                    b.HasOne(StringTable.Get(2351514), StringTable.Get(2351136))
                        .WithMany(StringTable.Get(2351158))
                        .HasForeignKey(StringTable.Get(2351306))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // No navigation on this side. The principal holds the collection, and the relationship
            // is required and cascading.
            modelBuilder.Entity(StringTable.Get(2196580), b =>
                {
                    b.HasOne(StringTable.Get(2351995), null)
                        .WithMany(StringTable.Get(2351919))
                        .HasForeignKey(StringTable.Get(2351932))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(2196566), b =>
                {
                    b.HasOne(StringTable.Get(2351923), StringTable.Get(2352110))
                        .WithMany(StringTable.Get(2352099))
                        .HasForeignKey(StringTable.Get(2352124))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship on the Guid-keyed wide entity.
            modelBuilder.Entity(StringTable.Get(2196674), b =>
                {
                    b.HasOne(StringTable.Get(2352115), StringTable.Get(2354455))
                        .WithMany(StringTable.Get(2354661))
                        .HasForeignKey(StringTable.Get(2354687))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(2195626), b =>
                {
                    b.HasOne(StringTable.Get(2354640), StringTable.Get(2354294))
                        .WithMany(StringTable.Get(2354255))
                        .HasForeignKey(StringTable.Get(2354269))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // An optional relationship with no inverse collection and no delete behavior given, so
            // EF's ClientSetNull default applies and the foreign key may be NULL.
            modelBuilder.Entity(StringTable.Get(2196177), b =>
                {
                    b.HasOne(StringTable.Get(2354216), StringTable.Get(2354179))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2354785));

                    // A second relationship on the same entity that is required and cascading.
                    // Unlike the optional one before it, it removes rows here when its principal
                    // is deleted.
                    b.HasOne(StringTable.Get(2354800), StringTable.Get(2354748))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2354698))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required, cascading relationships. A row here is deleted if either of its two
            // principals is deleted.
            modelBuilder.Entity(StringTable.Get(2198766), b =>
                {
                    b.HasOne(StringTable.Get(2354714), StringTable.Get(2354849))
                        .WithMany(StringTable.Get(2353377))
                        .HasForeignKey(StringTable.Get(2353398))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second cascading relationship on this entity. PostgreSQL accepts both
                    // cascade paths into one table.
                    b.HasOne(StringTable.Get(2353369), StringTable.Get(2353748))
                        .WithMany(StringTable.Get(2353377))
                        .HasForeignKey(StringTable.Get(2353700))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Restrict means the database refuses to delete a principal row while any row here
            // still references it. For example, a principal with two dependent rows cannot be
            // deleted until both are removed or pointed elsewhere.
            modelBuilder.Entity(StringTable.Get(2199385), b =>
                {
                    b.HasOne(StringTable.Get(2353723), StringTable.Get(2353895))
                        .WithMany(StringTable.Get(2299190))
                        .HasForeignKey(StringTable.Get(2299721))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The second relationship on the same entity cascades instead. Deleting this
                    // principal removes its dependent rows, unlike the restricted one above.
                    b.HasOne(StringTable.Get(2298697), StringTable.Get(2301424))
                        .WithMany(StringTable.Get(2299190))
                        .HasForeignKey(StringTable.Get(2301403))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(2197900), b =>
                {
                    b.HasOne(StringTable.Get(2301355), StringTable.Get(2301338))
                        .WithMany(StringTable.Get(2301024))
                        .HasForeignKey(StringTable.Get(2301044))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A one-to-one relationship. With WithOne either side could hold the foreign key, so
            // HasForeignKey's first argument names the dependent entity type. EF treats the
            // foreign key as unique, so each principal has at most one dependent, and deleting the
            // principal deletes it.
            modelBuilder.Entity(StringTable.Get(2198493), b =>
                {
                    b.HasOne(StringTable.Get(2301007), StringTable.Get(2300928))
                        .WithOne(StringTable.Get(2299971))
                        .HasForeignKey(StringTable.Get(2300416), StringTable.Get(2294921))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Another required, cascading one-to-one relationship, with the dependent type named
            // in HasForeignKey.
            modelBuilder.Entity(StringTable.Get(2198126), b =>
                {
                    b.HasOne(StringTable.Get(2294924), StringTable.Get(2294090))
                        .WithOne(StringTable.Get(2294104))
                        .HasForeignKey(StringTable.Get(2294079), StringTable.Get(2294236))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading one-to-one relationship. The dependent type is named
            // explicitly, as WithOne requires.
            modelBuilder.Entity(StringTable.Get(2209514), b =>
                {
                    b.HasOne(StringTable.Get(2294239), StringTable.Get(2294756))
                        .WithOne(StringTable.Get(2294770))
                        .HasForeignKey(StringTable.Get(2294740), StringTable.Get(2294380))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A one-to-one relationship on the entity with the unique Guid index. It is required
            // and cascades on delete.
            modelBuilder.Entity(StringTable.Get(2209419), b =>
                {
                    b.HasOne(StringTable.Get(2294383), StringTable.Get(2294355))
                        .WithOne(StringTable.Get(2294329))
                        .HasForeignKey(StringTable.Get(2294272), StringTable.Get(2294477))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(2207885), b =>
                {
                    b.HasOne(StringTable.Get(2294435), StringTable.Get(2297208))
                        .WithMany(StringTable.Get(2297206))
                        .HasForeignKey(StringTable.Get(2297176))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship on the entity with nullable timestamps.
            modelBuilder.Entity(StringTable.Get(2208577), b =>
                {
                    b.HasOne(StringTable.Get(2297128), StringTable.Get(2297116))
                        .WithMany(StringTable.Get(2297322))
                        .HasForeignKey(StringTable.Get(2297329))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(2208754), b =>
                {
                    b.HasOne(StringTable.Get(2297230), StringTable.Get(2296885))
                        .WithMany(StringTable.Get(2297072))
                        .HasForeignKey(StringTable.Get(2297016))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with no inverse collection on the principal.
            modelBuilder.Entity(StringTable.Get(2210823), b =>
                {
                    b.HasOne(StringTable.Get(2296970), StringTable.Get(2297682))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2297641))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(2211003), b =>
                {
                    b.HasOne(StringTable.Get(2297634), StringTable.Get(2297828))
                        .WithMany(StringTable.Get(2296164))
                        .HasForeignKey(StringTable.Get(2296176))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required, cascading relationships whose foreign keys are separate properties.
            // Deleting either principal removes the rows here that reference it.
            modelBuilder.Entity(StringTable.Get(2211629), b =>
                {
                    b.HasOne(StringTable.Get(2296128), StringTable.Get(2296360))
                        .WithMany(StringTable.Get(2296353))
                        .HasForeignKey(StringTable.Get(2296371))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2296334), StringTable.Get(2296575))
                        .WithMany(StringTable.Get(2296353))
                        .HasForeignKey(StringTable.Get(2296522))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required, cascading relationships, each with its own inverse collection on its
            // principal.
            modelBuilder.Entity(StringTable.Get(2211355), b =>
                {
                    b.HasOne(StringTable.Get(2296519), StringTable.Get(2307925))
                        .WithMany(StringTable.Get(2307878))
                        .HasForeignKey(StringTable.Get(2307855))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2307858), StringTable.Get(2308049))
                        .WithMany(StringTable.Get(2308008))
                        .HasForeignKey(StringTable.Get(2307988))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // One relationship has no inverse collection and the other has one. Both are required
            // and cascading.
            modelBuilder.Entity(StringTable.Get(2210259), b =>
                {
                    b.HasOne(StringTable.Get(2307700), StringTable.Get(2306445))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2306438))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2306449), StringTable.Get(2306114))
                        .WithMany(StringTable.Get(2306141))
                        .HasForeignKey(StringTable.Get(2306087))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Three required, cascading relationships. A row here is removed when any one of its
            // three principals is deleted.
            modelBuilder.Entity(StringTable.Get(2209825), b =>
                {
                    b.HasOne(StringTable.Get(2306100), StringTable.Get(2306299))
                        .WithMany(StringTable.Get(2306990))
                        .HasForeignKey(StringTable.Get(2306998))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2309563), StringTable.Get(2310101))
                        .WithMany(StringTable.Get(2306990))
                        .HasForeignKey(StringTable.Get(2310062))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2309858), StringTable.Get(2309843))
                        .WithMany(StringTable.Get(2306990))
                        .HasForeignKey(StringTable.Get(2303909))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(2209961), b =>
                {
                    b.HasOne(StringTable.Get(2302534), StringTable.Get(2302711))
                        .WithMany(StringTable.Get(2305356))
                        .HasForeignKey(StringTable.Get(2305372))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // An optional relationship without an inverse collection or delete behavior. The
            // foreign key may be NULL, and EF's ClientSetNull default applies.
            modelBuilder.Entity(StringTable.Get(2205033), b =>
                {
                    b.HasOne(StringTable.Get(2305324), StringTable.Get(2305298))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2305303));
                });

            // A required, cascading relationship with no navigation on either side, defined only
            // by the foreign key named here.
            modelBuilder.Entity(StringTable.Get(2204930), b =>
                {
                    b.HasOne(StringTable.Get(2305518), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2305497))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with no navigations, defined by the foreign key
            // alone.
            modelBuilder.Entity(StringTable.Get(2203939), b =>
                {
                    b.HasOne(StringTable.Get(2305488), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2305135))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with no navigations on the composite-key entity.
            modelBuilder.Entity(StringTable.Get(2204069), b =>
                {
                    b.HasOne(StringTable.Get(2305126), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2305060))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required, cascading relationships without navigations. Deleting a row on either
            // principal side removes the matching rows here.
            modelBuilder.Entity(StringTable.Get(2203870), b =>
                {
                    b.HasOne(StringTable.Get(2305255), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2304498))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2315619), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2316275))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2203781), b =>
                {
                    b.HasOne(StringTable.Get(2314274), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2314916))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with a navigation on this side only.
            modelBuilder.Entity(StringTable.Get(2204493), b =>
                {
                    b.HasOne(StringTable.Get(2314939), StringTable.Get(2317675))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2317693))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with navigations on both sides.
            modelBuilder.Entity(StringTable.Get(2204644), b =>
                {
                    b.HasOne(StringTable.Get(2317633), StringTable.Get(2317812))
                        .WithMany(StringTable.Get(2317762))
                        .HasForeignKey(StringTable.Get(2317736))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // An optional relationship with no delete behavior given, so the foreign key may be
            // NULL and ClientSetNull applies.
            modelBuilder.Entity(StringTable.Get(2204305), b =>
                {
                    b.HasOne(StringTable.Get(2317752), StringTable.Get(2317879))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2317831));

                    // A required, cascading relationship on the same entity.
                    b.HasOne(StringTable.Get(2318054), StringTable.Get(2317994))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2318008))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with a navigation on this side only.
            modelBuilder.Entity(StringTable.Get(2206964), b =>
                {
                    b.HasOne(StringTable.Get(2317065), StringTable.Get(2317244))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2317027))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // A required, cascading relationship with a navigation on this side only.
            modelBuilder.Entity(StringTable.Get(2206897), b =>
                {
                    b.HasOne(StringTable.Get(2317001), StringTable.Get(2316986))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2316981))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The last relationship: required and cascading, with a navigation on this side only.
            modelBuilder.Entity(StringTable.Get(2207561), b =>
                {
                    b.HasOne(StringTable.Get(2316930), StringTable.Get(2311630))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2311647))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
