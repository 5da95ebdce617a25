/*
 * Defines an EF Core migration for PostgreSQL, run through Npgsql. Up adds a non-nullable real
 * RightAnswer column to the Questions table, and Down drops it again. BuildTargetModel leaves the
 * database alone and rebuilds the whole model as it stands after Up, in three passes. First come
 * the entity types with their columns, keys and indexes, then the relationships between them, then
 * the navigations declared on principal types. From the second entity on, every entity, property,
 * column-type and table name is passed as a StringTable.bcoh lookup, and one entity is often
 * configured across several Entity blocks that pass the same lookup.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20220825085244_AddingRightAnswerIntoQuestion")]
    public class AddingRightAnswerIntoQuestion : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is NOT NULL, PostgreSQL has to fill it for rows already in
            // Questions. The 0f default becomes the column default, so a table holding 40
            // questions ends up with RightAnswer = 0 in all 40 rows instead of the ALTER failing.
            // The real column type is PostgreSQL's 4-byte floating point, which matches the C#
            // float given as the generic argument.
            migrationBuilder.AddColumn<float>(
                name: "RightAnswer",
                table: "Questions",
                type: "real",
                nullable: false,
                defaultValue: 0f);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by removing the RightAnswer column, so every value stored in it since Up
            // is lost. Running Up again brings the column back with 0 in every row, not the
            // earlier values.
            migrationBuilder.DropColumn(
                name: "RightAnswer",
                table: "Questions");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // ProductVersion records the EF Core version that produced this model. A
            // MaxIdentifierLength of 63 matches PostgreSQL's limit on identifier length, so names
            // that EF Core generates for keys, indexes and constraints are shortened to fit within
            // it.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Records that the model needs the uuid-ossp PostgreSQL extension. When a migration
            // creates it, Npgsql emits CREATE EXTENSION IF NOT EXISTS, so applying that migration
            // to a database that already has the extension does not fail.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, "uuid-ossp");
            // Makes serial, a sequence-backed column default, the model-wide value generation
            // strategy for integer keys in place of identity columns. The per-property
            // UseSerialColumn calls below set the same strategy on each generated int or long key.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // The Answer entity is configured with literal names. Its int Id is generated by the
            // database, while the bool flags and Guid references are plain columns. None of the
            // Guid references gets a foreign key or an index in this block.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Data.Answer", b =>
                {
                    // ValueGeneratedOnAdd tells EF Core to send no Id on insert and to read back
                    // the value the SERIAL column's sequence assigns. A new Answer left with Id 0
                    // is stored with the next sequence number, for example 101 if the sequence
                    // last handed out 100.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("SERIAL");

                    // Sets the serial strategy on this property itself, matching the model-wide
                    // default above. It must name the same property as the Property call before
                    // it; a different name would add a second int property to the entity.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>("Id"));

                    // These bool columns are NOT NULL, so a new Answer stores false in each flag
                    // unless the code sets it.
                    b.Property<bool>("Common")
                        .HasColumnType("BOOLEAN");

                    b.Property<bool>("DocxContentPage")
                        .HasColumnType("BOOLEAN");

                    b.Property<bool>("LinkedFileIsDeleted")
                        .HasColumnType("BOOLEAN");

                    // A non-nullable Guid column, so every row carries a value, and that value is
                    // Guid.Empty wherever the entity did not set one. The same holds for
                    // PrevAnswerRef and QuestionRef below.
                    b.Property<Guid>("LinkedFileRef")
                        .HasColumnType("UUID");

                    // Only the column type limits NormalizedName to 255 characters; no
                    // HasMaxLength is set. PostgreSQL therefore enforces the limit itself, and a
                    // longer string makes the INSERT or UPDATE fail. The property may be null,
                    // since it is not marked required.
                    b.Property<string>("NormalizedName")
                        .HasColumnType("VARCHAR(255)");

                    b.Property<Guid>("PrevAnswerRef")
                        .HasColumnType("UUID");

                    b.Property<Guid>("QuestionRef")
                        .HasColumnType("UUID");

                    // The key is the generated Id alone, and the Guid references are not part of
                    // it, so two answers may share the same QuestionRef and PrevAnswerRef.
                    b.HasKey("Id");

                    // Maps the entity to the Answers table in the default schema, since no schema
                    // argument is passed.
                    b.ToTable("Answers");
                });

            // This block and the later Entity blocks that pass StringTable.bcoh(144455) all
            // configure one entity type. The first adds its columns, the next its relationship,
            // and the last a navigation. Splitting it this way relies on the lookup returning the
            // same name on every call, and the same holds for every entity that appears in more
            // than one block below.
            modelBuilder.Entity(StringTable.bcoh(144455), b =>
                {
                    // The Guid key is ValueGeneratedOnAdd with no default SQL expression. EF Core
                    // therefore generates the value on the client when an entity is added with
                    // Guid.Empty, rather than the database producing it.
                    b.Property<Guid>(StringTable.bcoh(247422)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(247412));
                    b.Property<bool>(StringTable.bcoh(247364)).HasColumnType(StringTable.bcoh(246602));
                    // The six string properties in this block pass the same column-type lookup, so
                    // they share one column type. They may also be null, because none of them is
                    // marked required.
                    b.Property<string>(StringTable.bcoh(246337)).HasColumnType(StringTable.bcoh(246314));
                    b.Property<int>(StringTable.bcoh(249142)).HasColumnType(StringTable.bcoh(249046));
                    b.Property<string>(StringTable.bcoh(248993)).HasColumnType(StringTable.bcoh(246314));
                    b.Property<Guid>(StringTable.bcoh(249535)).HasColumnType(StringTable.bcoh(247412));
                    b.Property<string>(StringTable.bcoh(248054)).HasColumnType(StringTable.bcoh(246314));
                    b.Property<string>(StringTable.bcoh(248023)).HasColumnType(StringTable.bcoh(246314));
                    b.Property<string>(StringTable.bcoh(259214)).HasColumnType(StringTable.bcoh(246314));
                    b.Property<string>(StringTable.bcoh(259837)).HasColumnType(StringTable.bcoh(246314));
                    b.Property<int>(StringTable.bcoh(258219)).HasColumnType(StringTable.bcoh(249046));
                    // The primary key is the Guid declared first in the block, since both calls
                    // pass the same lookup.
                    b.HasKey(StringTable.bcoh(247422));
                    // A plain, non-unique index on the other Guid property, so many rows may hold
                    // the same value there, and queries filtering on that column can use the
                    // index.
                    b.HasIndex(StringTable.bcoh(249535));
                    // No schema argument is passed, so the table goes into the default schema. The
                    // blocks that pass (string)null explicitly get the same result.
                    b.ToTable(StringTable.bcoh(258798));
                });

            // Another entity with a database-generated int key. The relationship block that passes
            // StringTable.bcoh(144385) later adds a required, cascading foreign key to it.
            modelBuilder.Entity(StringTable.bcoh(144385), b =>
                {
                    b.Property<int>(StringTable.bcoh(258756)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(261995));
                    // UseSerialColumn must repeat the exact lookup of the key's Property call.
                    // This pairing recurs in every serial-key block below.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(258756)));
                    b.Property<Guid>(StringTable.bcoh(262001)).HasColumnType(StringTable.bcoh(260991));
                    b.Property<string>(StringTable.bcoh(260940)).HasColumnType(StringTable.bcoh(260890));
                    b.Property<string>(StringTable.bcoh(255392)).HasColumnType(StringTable.bcoh(260890));
                    b.HasKey(StringTable.bcoh(258756));
                    // A non-unique index on the Guid column, the only non-key column that is not a
                    // string.
                    b.HasIndex(StringTable.bcoh(262001));
                    b.ToTable(StringTable.bcoh(255615));
                });

            // This entity's key is a string with no value generation. The application must
            // therefore set it before insert, and a second row with an equal key is rejected by
            // the primary key constraint. No relationship block below is opened for this entity.
            modelBuilder.Entity(StringTable.bcoh(144598), b =>
                {
                    b.Property<string>(StringTable.bcoh(254364)).HasColumnType(StringTable.bcoh(254050));
                    b.Property<string>(StringTable.bcoh(254798)).HasColumnType(StringTable.bcoh(254050));
                    b.HasKey(StringTable.bcoh(254364));
                    b.ToTable(StringTable.bcoh(257465));
                });

            // The largest plain entity so far. It has a string key, three nullable int columns
            // (int?), two DateTime columns, a nullable DateTimeOffset, and four strings capped at
            // 256 characters. It is mapped with an explicit null schema and carries two named
            // indexes and three plain ones.
            modelBuilder.Entity(StringTable.bcoh(145186), b =>
                {
                    b.Property<string>(StringTable.bcoh(256961)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<int>(StringTable.bcoh(201199)).HasColumnType(StringTable.bcoh(200870));
                    b.Property<string>(StringTable.bcoh(200894)).HasColumnType(StringTable.bcoh(256910));
                    // int? maps to a nullable column, so a row may hold no value here. The plain
                    // int columns in this block are NOT NULL and store 0 when the entity does not
                    // set them.
                    b.Property<int?>(StringTable.bcoh(200840)).HasColumnType(StringTable.bcoh(200870));
                    // IsConcurrencyToken makes EF Core add this column's original value to the
                    // WHERE clause of UPDATE and DELETE statements for the entity. If another
                    // writer changed it in between, zero rows match, and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting that change.
                    b.Property<string>(StringTable.bcoh(201626)).IsConcurrencyToken().HasColumnType(StringTable.bcoh(256910));
                    b.Property<int?>(StringTable.bcoh(201346)).HasColumnType(StringTable.bcoh(200870));
                    // Non-nullable DateTime columns: the C# DateTime cannot be null, so a value is
                    // always written.
                    b.Property<DateTime>(StringTable.bcoh(201366)).HasColumnType(StringTable.bcoh(204371));
                    b.Property<DateTime>(StringTable.bcoh(203080)).HasColumnType(StringTable.bcoh(204371));
                    b.Property<string>(StringTable.bcoh(197802)).HasColumnType(StringTable.bcoh(256910));
                    // HasMaxLength(256) records the length limit alongside the explicit column
                    // type. The other 256-capped strings in this block pass the same type lookup.
                    b.Property<string>(StringTable.bcoh(197812)).HasMaxLength(256).HasColumnType(StringTable.bcoh(197763));
                    b.Property<bool>(StringTable.bcoh(198522)).HasColumnType(StringTable.bcoh(197448));
                    b.Property<string>(StringTable.bcoh(197158)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(199685)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(198996)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(198956)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(198868)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(210181)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<bool>(StringTable.bcoh(210197)).HasColumnType(StringTable.bcoh(197448));
                    b.Property<bool>(StringTable.bcoh(210415)).HasColumnType(StringTable.bcoh(197448));
                    b.Property<string>(StringTable.bcoh(210406)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(210368)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(210360)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<bool>(StringTable.bcoh(210353)).HasColumnType(StringTable.bcoh(197448));
                    // A nullable timestamp, so a row may carry no value here. It uses a different
                    // type lookup from the two DateTime columns above.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(210309)).HasColumnType(StringTable.bcoh(210031));
                    b.Property<string>(StringTable.bcoh(210592)).HasMaxLength(256).HasColumnType(StringTable.bcoh(197763));
                    b.Property<string>(StringTable.bcoh(210578)).HasMaxLength(256).HasColumnType(StringTable.bcoh(197763));
                    b.Property<string>(StringTable.bcoh(209247)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(209163)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<bool>(StringTable.bcoh(209137)).HasColumnType(StringTable.bcoh(197448));
                    b.Property<string>(StringTable.bcoh(209105)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(209532)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(212275)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<int?>(StringTable.bcoh(212083)).HasColumnType(StringTable.bcoh(200870));
                    b.Property<string>(StringTable.bcoh(212056)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(212608)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(211005)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(211798)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(211870)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(211561)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(211522)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<bool>(StringTable.bcoh(211543)).HasColumnType(StringTable.bcoh(197448));
                    b.Property<string>(StringTable.bcoh(206127)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(206089)).HasMaxLength(256).HasColumnType(StringTable.bcoh(197763));
                    b.Property<string>(StringTable.bcoh(206085)).HasColumnType(StringTable.bcoh(256910));
                    b.Property<string>(StringTable.bcoh(205919)).HasColumnType(StringTable.bcoh(256910));
                    b.HasKey(StringTable.bcoh(256961));
                    // These three indexes cover the three nullable int columns, each passed by the
                    // same lookup as its int? declaration. A plain PostgreSQL index accepts any
                    // number of rows where the column is null.
                    b.HasIndex(StringTable.bcoh(200840));
                    b.HasIndex(StringTable.bcoh(201346));
                    // HasDatabaseName fixes the index name in the database instead of letting EF
                    // Core derive one from the table and column names. This index is non-unique;
                    // the next one is unique.
                    b.HasIndex(StringTable.bcoh(210592)).HasDatabaseName(StringTable.bcoh(206806));
                    // IsUnique means no two rows may store the same non-null value in this
                    // 256-capped string, and an equal value makes the INSERT or UPDATE fail.
                    // PostgreSQL treats nulls as distinct here, so many rows may still leave the
                    // column null.
                    b.HasIndex(StringTable.bcoh(210578)).IsUnique().HasDatabaseName(StringTable.bcoh(206355));
                    b.HasIndex(StringTable.bcoh(212083));
                    // The explicit (string)null schema argument means the default schema, the same
                    // as leaving it out.
                    b.ToTable(StringTable.bcoh(205140), (string)null);
                });

            // A serial-key entity made of strings and two bool flags. The navigation block that
            // passes StringTable.bcoh(145374) later declares one navigation on it.
            modelBuilder.Entity(StringTable.bcoh(145374), b =>
                {
                    b.Property<int>(StringTable.bcoh(205260)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(205265));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(205260)));
                    b.Property<string>(StringTable.bcoh(208473)).HasColumnType(StringTable.bcoh(207235));
                    b.Property<string>(StringTable.bcoh(218309)).HasColumnType(StringTable.bcoh(207235));
                    // The bools share one type lookup that is distinct from the strings' type.
                    // Being non-nullable, they store false unless set.
                    b.Property<bool>(StringTable.bcoh(218963)).HasColumnType(StringTable.bcoh(219087));
                    b.Property<string>(StringTable.bcoh(219079)).HasColumnType(StringTable.bcoh(207235));
                    b.Property<bool>(StringTable.bcoh(219100)).HasColumnType(StringTable.bcoh(219087));
                    b.HasKey(StringTable.bcoh(205260));
                    b.ToTable(StringTable.bcoh(220426));
                });

            // Besides its serial key, this entity has a bool, a string and an indexed int. Its
            // relationship block later makes it the dependent side of a required, cascading
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(143685), b =>
                {
                    b.Property<int>(StringTable.bcoh(220434)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(220651));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(220434)));
                    b.Property<bool>(StringTable.bcoh(220712)).HasColumnType(StringTable.bcoh(219664));
                    b.Property<string>(StringTable.bcoh(213369)).HasColumnType(StringTable.bcoh(213363));
                    b.Property<int>(StringTable.bcoh(213320)).HasColumnType(StringTable.bcoh(220651));
                    b.HasKey(StringTable.bcoh(220434));
                    // A non-unique index, so many rows may repeat the same int value in this
                    // column.
                    b.HasIndex(StringTable.bcoh(213320));
                    b.ToTable(StringTable.bcoh(213313));
                });

            // A small serial-key entity with one bool and one string. The navigation block for it
            // later declares two navigations, which must already exist from relationships
            // configured on other entities by then.
            modelBuilder.Entity(StringTable.bcoh(146894), b =>
                {
                    b.Property<int>(StringTable.bcoh(213545)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(213541));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(213545)));
                    b.Property<bool>(StringTable.bcoh(213565)).HasColumnType(StringTable.bcoh(216486));
                    b.Property<string>(StringTable.bcoh(216151)).HasColumnType(StringTable.bcoh(216099));
                    b.HasKey(StringTable.bcoh(213545));
                    b.ToTable(StringTable.bcoh(215370));
                });

            // A serial-key entity of ints, strings, DateTimes and bools, with no index and no
            // later relationship block. Only the strings may be null.
            modelBuilder.Entity(StringTable.bcoh(146539), b =>
                {
                    b.Property<int>(StringTable.bcoh(215380)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(215660));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(215380)));
                    b.Property<int>(StringTable.bcoh(215793)).HasColumnType(StringTable.bcoh(215660));
                    b.Property<string>(StringTable.bcoh(226925)).HasColumnType(StringTable.bcoh(226917));
                    b.Property<string>(StringTable.bcoh(226938)).HasColumnType(StringTable.bcoh(226917));
                    // Both DateTime columns here are non-nullable, unlike the DateTime? columns of
                    // the StringTable.bcoh(158396) entity further down.
                    b.Property<DateTime>(StringTable.bcoh(226888)).HasColumnType(StringTable.bcoh(226885));
                    b.Property<string>(StringTable.bcoh(226843)).HasColumnType(StringTable.bcoh(226917));
                    b.Property<bool>(StringTable.bcoh(227010)).HasColumnType(StringTable.bcoh(225389));
                    b.Property<bool>(StringTable.bcoh(225523)).HasColumnType(StringTable.bcoh(225389));
                    b.Property<bool>(StringTable.bcoh(225432)).HasColumnType(StringTable.bcoh(225389));
                    b.Property<string>(StringTable.bcoh(226018)).HasColumnType(StringTable.bcoh(226917));
                    // The plain int properties in this entity share one column type with the key,
                    // since they pass the same type lookup.
                    b.Property<int>(StringTable.bcoh(225994)).HasColumnType(StringTable.bcoh(215660));
                    b.Property<string>(StringTable.bcoh(226015)).HasColumnType(StringTable.bcoh(226917));
                    b.Property<DateTime>(StringTable.bcoh(225954)).HasColumnType(StringTable.bcoh(226885));
                    b.Property<string>(StringTable.bcoh(228588)).HasColumnType(StringTable.bcoh(226917));
                    b.Property<string>(StringTable.bcoh(228513)).HasColumnType(StringTable.bcoh(226917));
                    b.Property<int>(StringTable.bcoh(228495)).HasColumnType(StringTable.bcoh(215660));
                    b.Property<string>(StringTable.bcoh(229242)).HasColumnType(StringTable.bcoh(226917));
                    b.Property<string>(StringTable.bcoh(229215)).HasColumnType(StringTable.bcoh(226917));
                    b.Property<string>(StringTable.bcoh(229066)).HasColumnType(StringTable.bcoh(226917));
                    b.HasKey(StringTable.bcoh(215380));
                    b.ToTable(StringTable.bcoh(229034));
                });

            // A serial-key entity with further int columns, a string and a bool. Its relationship
            // block adds a required, cascading foreign key whose principal holds no collection
            // back (WithMany()).
            modelBuilder.Entity(StringTable.bcoh(145876), b =>
                {
                    b.Property<int>(StringTable.bcoh(227524)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(228241));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(227524)));
                    b.Property<int>(StringTable.bcoh(222327)).HasColumnType(StringTable.bcoh(228241));
                    b.Property<int>(StringTable.bcoh(222297)).HasColumnType(StringTable.bcoh(228241));
                    b.Property<string>(StringTable.bcoh(222220)).HasColumnType(StringTable.bcoh(222382));
                    b.Property<bool>(StringTable.bcoh(222964)).HasColumnType(StringTable.bcoh(221221));
                    b.Property<int>(StringTable.bcoh(221212)).HasColumnType(StringTable.bcoh(228241));
                    b.Property<string>(StringTable.bcoh(221428)).HasColumnType(StringTable.bcoh(222382));
                    b.HasKey(StringTable.bcoh(227524));
                    // Only one of the int columns gets an index; the others are never indexed in
                    // this model.
                    b.HasIndex(StringTable.bcoh(221212));
                    b.ToTable(StringTable.bcoh(221402));
                });

            // A plain serial-key entity with two strings and two ints, with no index and no
            // relationship block.
            modelBuilder.Entity(StringTable.bcoh(145498), b =>
                {
                    b.Property<int>(StringTable.bcoh(221367)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(221893));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(221367)));
                    b.Property<string>(StringTable.bcoh(221906)).HasColumnType(StringTable.bcoh(224619));
                    b.Property<string>(StringTable.bcoh(224374)).HasColumnType(StringTable.bcoh(224619));
                    b.Property<int>(StringTable.bcoh(224859)).HasColumnType(StringTable.bcoh(221893));
                    b.Property<int>(StringTable.bcoh(300398)).HasColumnType(StringTable.bcoh(221893));
                    b.HasKey(StringTable.bcoh(221367));
                    b.ToTable(StringTable.bcoh(300408));
                });

            // A Guid key generated by EF Core, plus another Guid that is indexed, an int and a
            // string. The relationship block later gives this entity a required, cascading foreign
            // key.
            modelBuilder.Entity(StringTable.bcoh(145661), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(300084)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(300056));
                    b.Property<Guid>(StringTable.bcoh(300234)).HasColumnType(StringTable.bcoh(300056));
                    b.Property<int>(StringTable.bcoh(300867)).HasColumnType(StringTable.bcoh(300751));
                    b.Property<string>(StringTable.bcoh(300767)).HasColumnType(StringTable.bcoh(299281));
                    b.HasKey(StringTable.bcoh(300084));
                    // A non-unique index, so many rows may point to the same Guid value.
                    b.HasIndex(StringTable.bcoh(300234));
                    b.ToTable(StringTable.bcoh(299286));
                });

            // An entity with a client-generated Guid key, mostly string columns, one int, and an
            // indexed Guid. The navigation block for it later declares three navigations.
            modelBuilder.Entity(StringTable.bcoh(142586), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(299147)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(299163));
                    b.Property<string>(StringTable.bcoh(302176)).HasColumnType(StringTable.bcoh(302198));
                    b.Property<string>(StringTable.bcoh(302170)).HasColumnType(StringTable.bcoh(302198));
                    b.Property<string>(StringTable.bcoh(302131)).HasColumnType(StringTable.bcoh(302198));
                    b.Property<string>(StringTable.bcoh(302872)).HasColumnType(StringTable.bcoh(302198));
                    b.Property<int>(StringTable.bcoh(303011)).HasColumnType(StringTable.bcoh(302640));
                    b.Property<Guid>(StringTable.bcoh(302620)).HasColumnType(StringTable.bcoh(299163));
                    b.Property<string>(StringTable.bcoh(302796)).HasColumnType(StringTable.bcoh(302198));
                    b.Property<string>(StringTable.bcoh(302767)).HasColumnType(StringTable.bcoh(302198));
                    b.HasKey(StringTable.bcoh(299147));
                    // A non-unique index on the non-key Guid column.
                    b.HasIndex(StringTable.bcoh(302620));
                    b.ToTable(StringTable.bcoh(302768));
                });

            // An entity of Guid and DateTime columns with two strings, keyed by a client-generated
            // Guid. It has no index and no relationship block, so none of its other Guid columns
            // is a foreign key in this model.
            modelBuilder.Entity(StringTable.bcoh(142989), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(301381)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(301407));
                    b.Property<DateTime>(StringTable.bcoh(301117)).HasColumnType(StringTable.bcoh(301077));
                    b.Property<string>(StringTable.bcoh(301269)).HasColumnType(StringTable.bcoh(302004));
                    b.Property<Guid>(StringTable.bcoh(298088)).HasColumnType(StringTable.bcoh(301407));
                    b.Property<string>(StringTable.bcoh(298099)).HasColumnType(StringTable.bcoh(302004));
                    b.Property<string>(StringTable.bcoh(298918)).HasColumnType(StringTable.bcoh(302004));
                    b.Property<Guid>(StringTable.bcoh(298885)).HasColumnType(StringTable.bcoh(301407));
                    b.Property<Guid>(StringTable.bcoh(297459)).HasColumnType(StringTable.bcoh(301407));
                    b.Property<DateTime>(StringTable.bcoh(297384)).HasColumnType(StringTable.bcoh(301077));
                    b.Property<Guid>(StringTable.bcoh(297613)).HasColumnType(StringTable.bcoh(301407));
                    b.HasKey(StringTable.bcoh(301381));
                    b.ToTable(StringTable.bcoh(308331));
                });

            // A Guid-keyed entity that stores a byte array along with timestamps, strings and a
            // flag, with no relationship block.
            modelBuilder.Entity(StringTable.bcoh(141603), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(308267)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(308240));
                    // byte[] maps to a binary column whose bytes are read and written whole with
                    // the entity. EF Core compares arrays by content when detecting changes, so
                    // editing one byte in place marks the property modified.
                    b.Property<byte[]>(StringTable.bcoh(309202)).HasColumnType(StringTable.bcoh(308760));
                    b.Property<bool>(StringTable.bcoh(307309)).HasColumnType(StringTable.bcoh(307280));
                    b.Property<DateTime>(StringTable.bcoh(308166)).HasColumnType(StringTable.bcoh(310316));
                    b.Property<string>(StringTable.bcoh(310846)).HasColumnType(StringTable.bcoh(304917));
                    b.Property<string>(StringTable.bcoh(305123)).HasColumnType(StringTable.bcoh(304917));
                    b.Property<DateTime>(StringTable.bcoh(307092)).HasColumnType(StringTable.bcoh(310316));
                    b.Property<DateTime>(StringTable.bcoh(305204)).HasColumnType(StringTable.bcoh(310316));
                    b.Property<string>(StringTable.bcoh(306099)).HasColumnType(StringTable.bcoh(304917));
                    b.HasKey(StringTable.bcoh(308267));
                    b.ToTable(StringTable.bcoh(316639));
                });

            // The key is a long with a serial strategy. The CLR type holds values beyond int's
            // 2,147,483,647 limit; the range the database accepts is set by the looked-up column
            // type.
            modelBuilder.Entity(StringTable.bcoh(141585), b =>
                {
                    b.Property<long>(StringTable.bcoh(316601)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(317173));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.bcoh(316601)));
                    b.Property<int>(StringTable.bcoh(315939)).HasColumnType(StringTable.bcoh(318935));
                    b.Property<string>(StringTable.bcoh(318895)).HasColumnType(StringTable.bcoh(318882));
                    b.Property<bool>(StringTable.bcoh(318887)).HasColumnType(StringTable.bcoh(318856));
                    // One non-nullable DateTime column and one bool column sit among several
                    // strings in this entity.
                    b.Property<DateTime>(StringTable.bcoh(318865)).HasColumnType(StringTable.bcoh(318095));
                    b.Property<string>(StringTable.bcoh(312691)).HasColumnType(StringTable.bcoh(318882));
                    b.Property<string>(StringTable.bcoh(312665)).HasColumnType(StringTable.bcoh(318882));
                    b.Property<string>(StringTable.bcoh(312535)).HasColumnType(StringTable.bcoh(318882));
                    b.Property<string>(StringTable.bcoh(312480)).HasColumnType(StringTable.bcoh(318882));
                    b.HasKey(StringTable.bcoh(316601));
                    b.ToTable(StringTable.bcoh(312503));
                });

            // A serial-key entity with strings and one DateTime. It has no index or relationship
            // block.
            modelBuilder.Entity(StringTable.bcoh(152088), b =>
                {
                    b.Property<int>(StringTable.bcoh(314798)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(314802));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(314798)));
                    b.Property<string>(StringTable.bcoh(315186)).HasColumnType(StringTable.bcoh(315092));
                    b.Property<DateTime>(StringTable.bcoh(313709)).HasColumnType(StringTable.bcoh(313701));
                    b.Property<string>(StringTable.bcoh(313665)).HasColumnType(StringTable.bcoh(315092));
                    b.Property<string>(StringTable.bcoh(314319)).HasColumnType(StringTable.bcoh(315092));
                    b.HasKey(StringTable.bcoh(314798));
                    b.ToTable(StringTable.bcoh(314334));
                });

            // A serial-key entity of strings, DateTimes, bools and one int. The navigation block
            // for it later declares four navigations, all of which come from relationships
            // declared on other entities.
            modelBuilder.Entity(StringTable.bcoh(152287), b =>
                {
                    b.Property<int>(StringTable.bcoh(325192)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(326828));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(325192)));
                    b.Property<string>(StringTable.bcoh(326836)).HasColumnType(StringTable.bcoh(326811));
                    b.Property<string>(StringTable.bcoh(327521)).HasColumnType(StringTable.bcoh(326811));
                    b.Property<DateTime>(StringTable.bcoh(327548)).HasColumnType(StringTable.bcoh(327572));
                    b.Property<string>(StringTable.bcoh(325891)).HasColumnType(StringTable.bcoh(326811));
                    // Two non-nullable bool flags that share one type lookup.
                    b.Property<bool>(StringTable.bcoh(321314)).HasColumnType(StringTable.bcoh(319539));
                    b.Property<bool>(StringTable.bcoh(319507)).HasColumnType(StringTable.bcoh(319539));
                    b.Property<string>(StringTable.bcoh(320507)).HasColumnType(StringTable.bcoh(326811));
                    b.Property<string>(StringTable.bcoh(320159)).HasColumnType(StringTable.bcoh(326811));
                    b.Property<DateTime>(StringTable.bcoh(322679)).HasColumnType(StringTable.bcoh(327572));
                    b.Property<DateTime>(StringTable.bcoh(323131)).HasColumnType(StringTable.bcoh(327572));
                    b.Property<string>(StringTable.bcoh(321943)).HasColumnType(StringTable.bcoh(326811));
                    b.Property<int>(StringTable.bcoh(321645)).HasColumnType(StringTable.bcoh(326828));
                    b.HasKey(StringTable.bcoh(325192));
                    b.ToTable(StringTable.bcoh(322534));
                });

            // The smallest entity, a serial key and one string. The navigation block for it later
            // declares a single navigation.
            modelBuilder.Entity(StringTable.bcoh(153973), b =>
                {
                    b.Property<int>(StringTable.bcoh(322490)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(322484));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(322490)));
                    b.Property<string>(StringTable.bcoh(267337)).HasColumnType(StringTable.bcoh(267901));
                    b.HasKey(StringTable.bcoh(322490));
                    b.ToTable(StringTable.bcoh(267890));
                });

            // A serial-key entity with two strings and two ints, one of which is indexed. Its
            // relationship block gives it no reference navigation of its own.
            modelBuilder.Entity(StringTable.bcoh(153865), b =>
                {
                    b.Property<int>(StringTable.bcoh(267089)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(267045));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(267089)));
                    b.Property<string>(StringTable.bcoh(267020)).HasColumnType(StringTable.bcoh(267245));
                    b.Property<string>(StringTable.bcoh(267205)).HasColumnType(StringTable.bcoh(267245));
                    b.Property<int>(StringTable.bcoh(266898)).HasColumnType(StringTable.bcoh(267045));
                    b.Property<int>(StringTable.bcoh(269471)).HasColumnType(StringTable.bcoh(267045));
                    b.HasKey(StringTable.bcoh(267089));
                    // A non-unique index on one of the two int columns.
                    b.HasIndex(StringTable.bcoh(266898));
                    b.ToTable(StringTable.bcoh(263629));
                });

            // An entity whose identity is a pair of ints rather than a generated number. Its
            // relationship block later gives it two required, cascading foreign keys.
            modelBuilder.Entity(StringTable.bcoh(154098), b =>
                {
                    b.Property<int>(StringTable.bcoh(263584)).HasColumnType(StringTable.bcoh(263601));
                    b.Property<int>(StringTable.bcoh(263184)).HasColumnType(StringTable.bcoh(263601));
                    // The two columns together form the key, so (1, 2) and (2, 1) are different
                    // rows, but inserting (1, 2) twice breaks the key. Neither column is
                    // generated, so both must be set before insert.
                    b.HasKey(StringTable.bcoh(263584), StringTable.bcoh(263184));
                    // The composite key's index already serves lookups on its first column, so
                    // only the second column gets an index of its own.
                    b.HasIndex(StringTable.bcoh(263184));
                    b.ToTable(StringTable.bcoh(263409));
                });

            // A serial-key entity with a string and two ints, one of them indexed. Its
            // relationship block gives it no reference navigation.
            modelBuilder.Entity(StringTable.bcoh(148809), b =>
                {
                    b.Property<int>(StringTable.bcoh(263383)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(263712));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(263383)));
                    b.Property<string>(StringTable.bcoh(263736)).HasColumnType(StringTable.bcoh(262239));
                    b.Property<int>(StringTable.bcoh(262970)).HasColumnType(StringTable.bcoh(263712));
                    b.Property<int>(StringTable.bcoh(262961)).HasColumnType(StringTable.bcoh(263712));
                    b.HasKey(StringTable.bcoh(263383));
                    b.HasIndex(StringTable.bcoh(262970));
                    b.ToTable(StringTable.bcoh(262921));
                });

            // A serial-key entity with an indexed int and a string. Its relationship block adds
            // one required, cascading foreign key.
            modelBuilder.Entity(StringTable.bcoh(149490), b =>
                {
                    b.Property<int>(StringTable.bcoh(262931)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(263152));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(262931)));
                    b.Property<int>(StringTable.bcoh(263107)).HasColumnType(StringTable.bcoh(263152));
                    b.Property<string>(StringTable.bcoh(263077)).HasColumnType(StringTable.bcoh(266119));
                    b.HasKey(StringTable.bcoh(262931));
                    b.HasIndex(StringTable.bcoh(263107));
                    b.ToTable(StringTable.bcoh(264847));
                });

            // A serial-key entity with strings and two DateTimes, with no index and no
            // relationship block.
            modelBuilder.Entity(StringTable.bcoh(147832), b =>
                {
                    b.Property<int>(StringTable.bcoh(275803)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(275712));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(275803)));
                    b.Property<string>(StringTable.bcoh(275960)).HasColumnType(StringTable.bcoh(275965));
                    b.Property<string>(StringTable.bcoh(276343)).HasColumnType(StringTable.bcoh(275965));
                    b.Property<DateTime>(StringTable.bcoh(275309)).HasColumnType(StringTable.bcoh(275426));
                    b.Property<DateTime>(StringTable.bcoh(277848)).HasColumnType(StringTable.bcoh(275426));
                    b.Property<string>(StringTable.bcoh(271660)).HasColumnType(StringTable.bcoh(275965));
                    b.Property<string>(StringTable.bcoh(271621)).HasColumnType(StringTable.bcoh(275965));
                    b.HasKey(StringTable.bcoh(275803));
                    b.ToTable(StringTable.bcoh(271882));
                });

            // The entity with the most numeric columns. It has a client-generated Guid key, many
            // int, string and bool columns, four float columns sharing one type lookup, and one
            // indexed Guid. The navigation block for it later declares six navigations.
            modelBuilder.Entity(StringTable.bcoh(148159), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(270457)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(270452));
                    b.Property<bool>(StringTable.bcoh(273746)).HasColumnType(StringTable.bcoh(273654));
                    b.Property<bool>(StringTable.bcoh(274301)).HasColumnType(StringTable.bcoh(273654));
                    b.Property<string>(StringTable.bcoh(273930)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<int>(StringTable.bcoh(274147)).HasColumnType(StringTable.bcoh(274162));
                    b.Property<string>(StringTable.bcoh(272549)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<string>(StringTable.bcoh(283951)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<bool>(StringTable.bcoh(283966)).HasColumnType(StringTable.bcoh(273654));
                    b.Property<bool>(StringTable.bcoh(284359)).HasColumnType(StringTable.bcoh(273654));
                    // ValueGeneratedOnAdd with HasDefaultValue(false) gives the column a database
                    // default of false. EF Core leaves such a property out of the INSERT while it
                    // holds the CLR default, which for bool is also false, so the stored value is
                    // false unless the entity sets true.
                    b.Property<bool>(StringTable.bcoh(284331)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(273654)).HasDefaultValue(false);
                    b.Property<int>(StringTable.bcoh(283597)).HasColumnType(StringTable.bcoh(274162));
                    b.Property<string>(StringTable.bcoh(283600)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<string>(StringTable.bcoh(283557)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<int>(StringTable.bcoh(283208)).HasColumnType(StringTable.bcoh(274162));
                    b.Property<string>(StringTable.bcoh(283231)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<string>(StringTable.bcoh(283192)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<int>(StringTable.bcoh(283145)).HasColumnType(StringTable.bcoh(274162));
                    b.Property<int>(StringTable.bcoh(286175)).HasColumnType(StringTable.bcoh(274162));
                    b.Property<Guid>(StringTable.bcoh(285495)).HasColumnType(StringTable.bcoh(270452));
                    // float maps to single precision, so reading back 0.1f gives the nearest
                    // single-precision number, not exactly one tenth. The other float columns here
                    // behave the same way.
                    b.Property<float>(StringTable.bcoh(285471)).HasColumnType(StringTable.bcoh(280358));
                    b.Property<float>(StringTable.bcoh(280379)).HasColumnType(StringTable.bcoh(280358));
                    b.Property<string>(StringTable.bcoh(280197)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<float>(StringTable.bcoh(280213)).HasColumnType(StringTable.bcoh(280358));
                    b.Property<string>(StringTable.bcoh(281703)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<float>(StringTable.bcoh(281673)).HasColumnType(StringTable.bcoh(280358));
                    b.Property<string>(StringTable.bcoh(282191)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<string>(StringTable.bcoh(282201)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<int>(StringTable.bcoh(281356)).HasColumnType(StringTable.bcoh(274162));
                    b.Property<string>(StringTable.bcoh(292313)).HasColumnType(StringTable.bcoh(274153));
                    b.Property<int>(StringTable.bcoh(293276)).HasColumnType(StringTable.bcoh(274162));
                    b.HasKey(StringTable.bcoh(270457));
                    // The only index in this entity is on its non-key Guid column.
                    b.HasIndex(StringTable.bcoh(285495));
                    b.ToTable(StringTable.bcoh(292968));
                });

            // A serial-key entity with two strings and an indexed Guid. Its relationship block
            // adds a required, cascading foreign key.
            modelBuilder.Entity(StringTable.bcoh(150894), b =>
                {
                    b.Property<int>(StringTable.bcoh(293882)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(293874));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(293882)));
                    b.Property<string>(StringTable.bcoh(293834)).HasColumnType(StringTable.bcoh(288459));
                    b.Property<string>(StringTable.bcoh(286917)).HasColumnType(StringTable.bcoh(288459));
                    b.Property<Guid>(StringTable.bcoh(286882)).HasColumnType(StringTable.bcoh(290224));
                    b.HasKey(StringTable.bcoh(293882));
                    b.HasIndex(StringTable.bcoh(286882));
                    b.ToTable(StringTable.bcoh(290186));
                });

            // A Guid-keyed entity with DateTime, string, bool and int columns. The navigation
            // block for it later declares thirteen navigations, more than any other entity in this
            // model.
            modelBuilder.Entity(StringTable.bcoh(150222), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(289234)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(289606));
                    b.Property<DateTime>(StringTable.bcoh(289770)).HasColumnType(StringTable.bcoh(365859));
                    b.Property<string>(StringTable.bcoh(366059)).HasColumnType(StringTable.bcoh(365037));
                    b.Property<bool>(StringTable.bcoh(365031)).HasColumnType(StringTable.bcoh(364697));
                    b.Property<bool>(StringTable.bcoh(365423)).HasColumnType(StringTable.bcoh(364697));
                    b.Property<DateTime>(StringTable.bcoh(367732)).HasColumnType(StringTable.bcoh(365859));
                    b.Property<string>(StringTable.bcoh(367685)).HasColumnType(StringTable.bcoh(365037));
                    b.Property<string>(StringTable.bcoh(368540)).HasColumnType(StringTable.bcoh(365037));
                    b.Property<string>(StringTable.bcoh(368291)).HasColumnType(StringTable.bcoh(365037));
                    b.Property<int>(StringTable.bcoh(367594)).HasColumnType(StringTable.bcoh(361378));
                    b.Property<int>(StringTable.bcoh(363977)).HasColumnType(StringTable.bcoh(361378));
                    b.Property<bool>(StringTable.bcoh(363723)).HasColumnType(StringTable.bcoh(364697));
                    b.Property<DateTime>(StringTable.bcoh(364270)).HasColumnType(StringTable.bcoh(365859));
                    // The int default of 0 works like the bool default above. An int still at 0 on
                    // insert is left out, so the database default of 0 applies, while any other
                    // value is sent as set.
                    b.Property<int>(StringTable.bcoh(363237)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(361378)).HasDefaultValue(0);
                    b.Property<int>(StringTable.bcoh(363149)).HasColumnType(StringTable.bcoh(361378));
                    b.Property<string>(StringTable.bcoh(373961)).HasColumnType(StringTable.bcoh(365037));
                    b.Property<string>(StringTable.bcoh(374518)).HasColumnType(StringTable.bcoh(365037));
                    b.HasKey(StringTable.bcoh(289234));
                    b.ToTable(StringTable.bcoh(373156));
                });

            // A serial-key entity with a string and a Guid, both indexed. Its relationship block
            // adds one optional and one required foreign key, and neither principal holds a
            // collection back.
            modelBuilder.Entity(StringTable.bcoh(161137), b =>
                {
                    b.Property<int>(StringTable.bcoh(373416)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(376564));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(373416)));
                    b.Property<string>(StringTable.bcoh(375390)).HasColumnType(StringTable.bcoh(375341));
                    b.Property<Guid>(StringTable.bcoh(375541)).HasColumnType(StringTable.bcoh(375468));
                    b.HasKey(StringTable.bcoh(373416));
                    b.HasIndex(StringTable.bcoh(375390));
                    b.HasIndex(StringTable.bcoh(375541));
                    b.ToTable(StringTable.bcoh(375440));
                });

            // A serial-key entity whose Guid, required string and int together form an alternate
            // key. Its relationship block adds two required, cascading foreign keys.
            modelBuilder.Entity(StringTable.bcoh(157466), b =>
                {
                    b.Property<int>(StringTable.bcoh(369749)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(368871));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(369749)));
                    b.Property<int>(StringTable.bcoh(368858)).HasColumnType(StringTable.bcoh(368871));
                    b.Property<bool>(StringTable.bcoh(369400)).HasColumnType(StringTable.bcoh(369345));
                    b.Property<Guid>(StringTable.bcoh(371826)).HasColumnType(StringTable.bcoh(371803));
                    // IsRequired makes this string NOT NULL. It has to be, because it takes part
                    // in the alternate key below.
                    b.Property<string>(StringTable.bcoh(371764)).IsRequired().HasColumnType(StringTable.bcoh(372553));
                    b.HasKey(StringTable.bcoh(369749));
                    // HasAlternateKey makes the triple of Guid, string and int unique across rows
                    // through a unique constraint, and lets relationships target it. Key values
                    // cannot change once saved, so EF Core throws if code modifies any of the
                    // three on a tracked entity.
                    b.HasAlternateKey(StringTable.bcoh(371826), StringTable.bcoh(371764), StringTable.bcoh(368858));
                    // The required string gets its own index because it is the second column of
                    // the alternate key, so lookups by it alone would not match that key's leading
                    // column.
                    b.HasIndex(StringTable.bcoh(371764));
                    b.ToTable(StringTable.bcoh(382078));
                });

            // A serial-key entity with an int and a Guid, both indexed. Its relationship block
            // adds one Restrict and one Cascade foreign key.
            modelBuilder.Entity(StringTable.bcoh(157299), b =>
                {
                    b.Property<int>(StringTable.bcoh(382035)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(382009));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(382035)));
                    b.Property<int>(StringTable.bcoh(382001)).HasColumnType(StringTable.bcoh(382009));
                    b.Property<Guid>(StringTable.bcoh(381443)).HasColumnType(StringTable.bcoh(384386));
                    b.HasKey(StringTable.bcoh(382035));
                    b.HasIndex(StringTable.bcoh(382001));
                    b.HasIndex(StringTable.bcoh(381443));
                    b.ToTable(StringTable.bcoh(383319));
                });

            // A serial-key entity with required strings, two Guid columns with a database default,
            // an int with a database default, and a five-column alternate key.
            modelBuilder.Entity(StringTable.bcoh(157238), b =>
                {
                    b.Property<int>(StringTable.bcoh(383244)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(383058));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(383244)));
                    b.Property<string>(StringTable.bcoh(383023)).HasColumnType(StringTable.bcoh(383034));
                    b.Property<string>(StringTable.bcoh(382984)).IsRequired().HasColumnType(StringTable.bcoh(383034));
                    // new Guid(...) parses the looked-up text into a Guid when the model is built;
                    // text that is not in a Guid format throws FormatException at that point.
                    // While the property holds Guid.Empty on insert, EF Core leaves it out and the
                    // database default applies.
                    b.Property<Guid>(StringTable.bcoh(382979)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(383878)).HasDefaultValue(new Guid(StringTable.bcoh(383895)));
                    b.Property<string>(StringTable.bcoh(378293)).IsRequired().HasColumnType(StringTable.bcoh(383034));
                    b.Property<string>(StringTable.bcoh(377304)).IsRequired().HasColumnType(StringTable.bcoh(383034));
                    b.Property<int>(StringTable.bcoh(377250)).HasColumnType(StringTable.bcoh(383058));
                    // Same int default rule as before: a value of 0 is left out of the INSERT, and
                    // the database default of 0 is stored.
                    b.Property<int>(StringTable.bcoh(377766)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(383058)).HasDefaultValue(0);
                    b.Property<Guid>(StringTable.bcoh(380401)).HasColumnType(StringTable.bcoh(383878));
                    b.Property<Guid>(StringTable.bcoh(380889)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(383878)).HasDefaultValue(new Guid(StringTable.bcoh(383895)));
                    b.Property<Guid>(StringTable.bcoh(380840)).HasColumnType(StringTable.bcoh(383878));
                    b.HasKey(StringTable.bcoh(383244));
                    // The alternate key spans five columns: three required strings and two Guids,
                    // one of which has a database default. A second row with the same five values
                    // is rejected, and none of the five may change after the row is saved.
                    b.HasAlternateKey(StringTable.bcoh(382984), StringTable.bcoh(380401), StringTable.bcoh(382979), StringTable.bcoh(378293), StringTable.bcoh(377304));
                    // A separate index on the Guid without a default, which is the second column
                    // of the alternate key.
                    b.HasIndex(StringTable.bcoh(380401));
                    b.ToTable(StringTable.bcoh(380856));
                });

            // Keyed by a Guid with no value generation, so the application must set the key. The
            // relationship block for this entity configures a required one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(155965), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(378910)).HasColumnType(StringTable.bcoh(379517));
                    b.Property<string>(StringTable.bcoh(391004)).HasColumnType(StringTable.bcoh(390955));
                    b.Property<string>(StringTable.bcoh(390951)).HasColumnType(StringTable.bcoh(390955));
                    b.Property<string>(StringTable.bcoh(389558)).HasColumnType(StringTable.bcoh(390955));
                    // Non-nullable bool flags sharing one type lookup; the strings here may be
                    // null.
                    b.Property<bool>(StringTable.bcoh(389517)).HasColumnType(StringTable.bcoh(389230));
                    b.Property<bool>(StringTable.bcoh(389239)).HasColumnType(StringTable.bcoh(389230));
                    b.Property<bool>(StringTable.bcoh(392620)).HasColumnType(StringTable.bcoh(389230));
                    b.Property<string>(StringTable.bcoh(392587)).HasColumnType(StringTable.bcoh(390955));
                    b.HasKey(StringTable.bcoh(378910));
                    b.ToTable(StringTable.bcoh(391243));
                });

            // A Guid-keyed entity with no key generation, mostly bool flags and strings, plus int,
            // int? and TimeSpan? columns. Its relationship block also sets up a one-to-one
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(156346), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(391226)).HasColumnType(StringTable.bcoh(388546));
                    b.Property<int>(StringTable.bcoh(388530)).HasColumnType(StringTable.bcoh(387246));
                    b.Property<bool>(StringTable.bcoh(388089)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(334978)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(334192)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(334139)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(334312)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<string>(StringTable.bcoh(330925)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<string>(StringTable.bcoh(330888)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<bool>(StringTable.bcoh(330154)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<string>(StringTable.bcoh(330360)).HasColumnType(StringTable.bcoh(330931));
                    // The only nullable int here, so this column alone among the ints may be left
                    // empty.
                    b.Property<int?>(StringTable.bcoh(341337)).HasColumnType(StringTable.bcoh(387246));
                    b.Property<string>(StringTable.bcoh(341668)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<string>(StringTable.bcoh(340344)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<bool>(StringTable.bcoh(339973)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(340163)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(340558)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<string>(StringTable.bcoh(340691)).HasColumnType(StringTable.bcoh(330931));
                    // TimeSpan? stores a nullable duration, so a row may carry none. It is the
                    // only TimeSpan property in this model.
                    b.Property<TimeSpan?>(StringTable.bcoh(342228)).HasColumnType(StringTable.bcoh(342198));
                    b.Property<int>(StringTable.bcoh(342148)).HasColumnType(StringTable.bcoh(387246));
                    b.Property<string>(StringTable.bcoh(337304)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<string>(StringTable.bcoh(336937)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<string>(StringTable.bcoh(336951)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<bool>(StringTable.bcoh(337102)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(337456)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(337438)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(337602)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(339312)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(339386)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<bool>(StringTable.bcoh(339910)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<string>(StringTable.bcoh(337996)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<bool>(StringTable.bcoh(338534)).HasColumnType(StringTable.bcoh(331825));
                    b.Property<string>(StringTable.bcoh(338522)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<string>(StringTable.bcoh(349713)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<string>(StringTable.bcoh(348694)).HasColumnType(StringTable.bcoh(330931));
                    b.Property<string>(StringTable.bcoh(348863)).HasColumnType(StringTable.bcoh(330931));
                    b.HasKey(StringTable.bcoh(391226));
                    b.ToTable(StringTable.bcoh(351529));
                });

            // Another Guid key with no value generation, with bool, string, int and long columns.
            // Its relationship block also uses WithOne.
            modelBuilder.Entity(StringTable.bcoh(159312), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(351729)).HasColumnType(StringTable.bcoh(351674));
                    b.Property<bool>(StringTable.bcoh(351448)).HasColumnType(StringTable.bcoh(351889));
                    b.Property<string>(StringTable.bcoh(350540)).HasColumnType(StringTable.bcoh(350559));
                    b.Property<int>(StringTable.bcoh(350482)).HasColumnType(StringTable.bcoh(350700));
                    b.Property<bool>(StringTable.bcoh(350659)).HasColumnType(StringTable.bcoh(351889));
                    // A non-key long column, so values beyond int's range fit in the property.
                    b.Property<long>(StringTable.bcoh(345504)).HasColumnType(StringTable.bcoh(345483));
                    b.Property<string>(StringTable.bcoh(344597)).HasColumnType(StringTable.bcoh(350559));
                    b.Property<string>(StringTable.bcoh(347352)).HasColumnType(StringTable.bcoh(350559));
                    b.Property<int>(StringTable.bcoh(347858)).HasColumnType(StringTable.bcoh(350700));
                    b.HasKey(StringTable.bcoh(351729));
                    b.ToTable(StringTable.bcoh(346779));
                });

            // A serial-key entity with a string and a uniquely indexed Guid. Its relationship
            // block defines a one-to-one relationship.
            modelBuilder.Entity(StringTable.bcoh(158151), b =>
                {
                    b.Property<int>(StringTable.bcoh(357649)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(358376));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(357649)));
                    b.Property<string>(StringTable.bcoh(358391)).HasColumnType(StringTable.bcoh(357186));
                    b.Property<Guid>(StringTable.bcoh(357152)).HasColumnType(StringTable.bcoh(359833));
                    b.HasKey(StringTable.bcoh(357649));
                    // IsUnique allows at most one row per Guid value in this column, so a second
                    // row with the same value fails on insert.
                    b.HasIndex(StringTable.bcoh(357152)).IsUnique();
                    b.ToTable(StringTable.bcoh(360060));
                });

            // A serial-key entity with an int, an indexed Guid and a string. Its relationship
            // block adds one required, cascading foreign key.
            modelBuilder.Entity(StringTable.bcoh(158220), b =>
                {
                    b.Property<int>(StringTable.bcoh(358552)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(358544));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(358552)));
                    b.Property<int>(StringTable.bcoh(354770)).HasColumnType(StringTable.bcoh(358544));
                    b.Property<Guid>(StringTable.bcoh(355217)).HasColumnType(StringTable.bcoh(431563));
                    b.Property<string>(StringTable.bcoh(431011)).HasColumnType(StringTable.bcoh(433788));
                    b.HasKey(StringTable.bcoh(358552));
                    b.HasIndex(StringTable.bcoh(355217));
                    b.ToTable(StringTable.bcoh(433738));
                });

            // A serial-key entity with an indexed Guid and two DateTime? columns.
            modelBuilder.Entity(StringTable.bcoh(158396), b =>
                {
                    b.Property<int>(StringTable.bcoh(432144)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(432346));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(432144)));
                    // DateTime? columns may be null, so either timestamp can be left unset, unlike
                    // the non-nullable DateTime columns elsewhere in this model.
                    b.Property<DateTime?>(StringTable.bcoh(433088)).HasColumnType(StringTable.bcoh(433109));
                    b.Property<Guid>(StringTable.bcoh(433052)).HasColumnType(StringTable.bcoh(427923));
                    b.Property<DateTime?>(StringTable.bcoh(427615)).HasColumnType(StringTable.bcoh(433109));
                    b.HasKey(StringTable.bcoh(432144));
                    b.HasIndex(StringTable.bcoh(433052));
                    b.ToTable(StringTable.bcoh(426233));
                });

            // A serial-key entity with an indexed int, a bool and a string. It has a relationship
            // block and a navigation block that declares two navigations.
            modelBuilder.Entity(StringTable.bcoh(234157), b =>
                {
                    b.Property<int>(StringTable.bcoh(429768)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(429763));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(429768)));
                    b.Property<int>(StringTable.bcoh(439929)).HasColumnType(StringTable.bcoh(429763));
                    b.Property<bool>(StringTable.bcoh(438310)).HasColumnType(StringTable.bcoh(438526));
                    b.Property<string>(StringTable.bcoh(438437)).HasColumnType(StringTable.bcoh(438458));
                    b.HasKey(StringTable.bcoh(429768));
                    b.HasIndex(StringTable.bcoh(439929));
                    b.ToTable(StringTable.bcoh(441351));
                });

            // A Guid-keyed entity with DateTime, string, Guid, bool and int columns, in which only
            // one Guid is indexed. Its principal holds no collection back (WithMany()).
            modelBuilder.Entity(StringTable.bcoh(236882), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(442193)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(440822));
                    b.Property<DateTime>(StringTable.bcoh(440728)).HasColumnType(StringTable.bcoh(440434));
                    b.Property<string>(StringTable.bcoh(440353)).HasColumnType(StringTable.bcoh(440381));
                    b.Property<string>(StringTable.bcoh(440370)).HasColumnType(StringTable.bcoh(440381));
                    b.Property<Guid>(StringTable.bcoh(440320)).HasColumnType(StringTable.bcoh(440822));
                    b.Property<Guid>(StringTable.bcoh(440345)).HasColumnType(StringTable.bcoh(440822));
                    b.Property<string>(StringTable.bcoh(435576)).HasColumnType(StringTable.bcoh(440381));
                    b.Property<string>(StringTable.bcoh(435581)).HasColumnType(StringTable.bcoh(440381));
                    b.Property<string>(StringTable.bcoh(435319)).HasColumnType(StringTable.bcoh(440381));
                    b.Property<string>(StringTable.bcoh(435295)).HasColumnType(StringTable.bcoh(440381));
                    b.Property<string>(StringTable.bcoh(435714)).HasColumnType(StringTable.bcoh(440381));
                    b.Property<DateTime>(StringTable.bcoh(447273)).HasColumnType(StringTable.bcoh(440434));
                    b.Property<bool>(StringTable.bcoh(447232)).HasColumnType(StringTable.bcoh(447253));
                    b.Property<Guid>(StringTable.bcoh(450086)).HasColumnType(StringTable.bcoh(440822));
                    b.Property<int>(StringTable.bcoh(450056)).HasColumnType(StringTable.bcoh(450206));
                    b.HasKey(StringTable.bcoh(442193));
                    b.HasIndex(StringTable.bcoh(440320));
                    b.ToTable(StringTable.bcoh(449013));
                });

            // A serial-key entity with many strings, DateTimes, a bool, a Guid and a double. The
            // navigation block for it later declares three navigations.
            modelBuilder.Entity(StringTable.bcoh(237510), b =>
                {
                    b.Property<int>(StringTable.bcoh(448980)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(449517));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(448980)));
                    b.Property<string>(StringTable.bcoh(444336)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<int>(StringTable.bcoh(442644)).HasColumnType(StringTable.bcoh(449517));
                    b.Property<string>(StringTable.bcoh(445483)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<string>(StringTable.bcoh(445502)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<DateTime>(StringTable.bcoh(445492)).HasColumnType(StringTable.bcoh(445347));
                    b.Property<string>(StringTable.bcoh(456675)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<string>(StringTable.bcoh(456649)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<string>(StringTable.bcoh(456624)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<string>(StringTable.bcoh(456307)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<bool>(StringTable.bcoh(455115)).HasColumnType(StringTable.bcoh(458389));
                    b.Property<string>(StringTable.bcoh(457072)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<string>(StringTable.bcoh(457028)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<Guid>(StringTable.bcoh(457506)).HasColumnType(StringTable.bcoh(452537));
                    b.Property<string>(StringTable.bcoh(452529)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<string>(StringTable.bcoh(452236)).HasColumnType(StringTable.bcoh(444083));
                    b.Property<DateTime>(StringTable.bcoh(451216)).HasColumnType(StringTable.bcoh(445347));
                    b.Property<DateTime>(StringTable.bcoh(453679)).HasColumnType(StringTable.bcoh(445347));
                    b.Property<DateTime>(StringTable.bcoh(453693)).HasColumnType(StringTable.bcoh(445347));
                    // double keeps double precision, unlike the float columns of the
                    // StringTable.bcoh(148159) entity.
                    b.Property<double>(StringTable.bcoh(453871)).HasColumnType(StringTable.bcoh(452937));
                    b.Property<string>(StringTable.bcoh(453117)).HasColumnType(StringTable.bcoh(444083));
                    b.HasKey(StringTable.bcoh(448980));
                    // This index names the same property as HasKey. The next index is on the Guid
                    // column.
                    b.HasIndex(StringTable.bcoh(448980));
                    b.HasIndex(StringTable.bcoh(457506));
                    b.ToTable(StringTable.bcoh(453521));
                });

            // A serial-key entity whose Guid and int together form an alternate key, with each
            // also indexed alone.
            modelBuilder.Entity(StringTable.bcoh(235906), b =>
                {
                    b.Property<int>(StringTable.bcoh(453234)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(398870));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(453234)));
                    b.Property<string>(StringTable.bcoh(397847)).HasColumnType(StringTable.bcoh(401124));
                    b.Property<string>(StringTable.bcoh(401150)).HasColumnType(StringTable.bcoh(401124));
                    b.Property<DateTime>(StringTable.bcoh(399714)).HasColumnType(StringTable.bcoh(399588));
                    b.Property<double>(StringTable.bcoh(400133)).HasColumnType(StringTable.bcoh(400156));
                    b.Property<Guid>(StringTable.bcoh(395150)).HasColumnType(StringTable.bcoh(393528));
                    b.Property<int>(StringTable.bcoh(394001)).HasColumnType(StringTable.bcoh(398870));
                    b.Property<string>(StringTable.bcoh(397272)).HasColumnType(StringTable.bcoh(401124));
                    b.HasKey(StringTable.bcoh(453234));
                    // Each pair of Guid and int must be unique: (g, 1) and (g, 2) can coexist, but
                    // a second (g, 1) cannot. Neither column may change once the row is saved.
                    b.HasAlternateKey(StringTable.bcoh(395150), StringTable.bcoh(394001));
                    // Two single-column indexes follow, so lookups by either value alone have an
                    // index.
                    b.HasIndex(StringTable.bcoh(395150));
                    b.HasIndex(StringTable.bcoh(394001));
                    b.ToTable(StringTable.bcoh(407090));
                });

            // A serial-key entity whose int and Guid form an alternate key, with the int listed
            // first.
            modelBuilder.Entity(StringTable.bcoh(236456), b =>
                {
                    b.Property<int>(StringTable.bcoh(407056)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(406138));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(407056)));
                    b.Property<string>(StringTable.bcoh(406097)).HasColumnType(StringTable.bcoh(406058));
                    b.Property<string>(StringTable.bcoh(406055)).HasColumnType(StringTable.bcoh(406058));
                    b.Property<DateTime>(StringTable.bcoh(408920)).HasColumnType(StringTable.bcoh(409433));
                    b.Property<Guid>(StringTable.bcoh(407895)).HasColumnType(StringTable.bcoh(408357));
                    b.Property<int>(StringTable.bcoh(403155)).HasColumnType(StringTable.bcoh(406138));
                    b.HasKey(StringTable.bcoh(407056));
                    // With the int first, the alternate key's unique index already serves lookups
                    // by the int alone, so only the Guid gets an extra index.
                    b.HasAlternateKey(StringTable.bcoh(403155), StringTable.bcoh(407895));
                    b.HasIndex(StringTable.bcoh(407895));
                    b.ToTable(StringTable.bcoh(404224));
                });

            // A serial-key entity with a DateTime, a string, and a Guid and an int that are each
            // indexed. Its relationship block adds two required, cascading foreign keys.
            modelBuilder.Entity(StringTable.bcoh(236156), b =>
                {
                    b.Property<int>(StringTable.bcoh(404388)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(404402));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(404388)));
                    b.Property<DateTime>(StringTable.bcoh(414726)).HasColumnType(StringTable.bcoh(414947));
                    b.Property<string>(StringTable.bcoh(414851)).HasColumnType(StringTable.bcoh(415584));
                    b.Property<Guid>(StringTable.bcoh(415589)).HasColumnType(StringTable.bcoh(415401));
                    b.Property<int>(StringTable.bcoh(413709)).HasColumnType(StringTable.bcoh(404402));
                    b.HasKey(StringTable.bcoh(404388));
                    b.HasIndex(StringTable.bcoh(415589));
                    b.HasIndex(StringTable.bcoh(413709));
                    b.ToTable(StringTable.bcoh(416768));
                });

            // A serial-key entity with two indexed Guids, one indexed int and a DateTime. Its
            // relationship block adds three required, cascading foreign keys.
            modelBuilder.Entity(StringTable.bcoh(236085), b =>
                {
                    b.Property<int>(StringTable.bcoh(417021)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(416072));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(417021)));
                    b.Property<Guid>(StringTable.bcoh(415921)).HasColumnType(StringTable.bcoh(416434));
                    b.Property<DateTime>(StringTable.bcoh(416385)).HasColumnType(StringTable.bcoh(410386));
                    b.Property<Guid>(StringTable.bcoh(410615)).HasColumnType(StringTable.bcoh(416434));
                    b.Property<Guid>(StringTable.bcoh(410541)).HasColumnType(StringTable.bcoh(416434));
                    b.Property<int>(StringTable.bcoh(411872)).HasColumnType(StringTable.bcoh(416072));
                    b.HasKey(StringTable.bcoh(417021));
                    b.HasIndex(StringTable.bcoh(410615));
                    b.HasIndex(StringTable.bcoh(410541));
                    b.HasIndex(StringTable.bcoh(411872));
                    b.ToTable(StringTable.bcoh(411901));
                });

            // A serial-key entity with strings, DateTimes, bools and an int, with no index and no
            // relationship block.
            modelBuilder.Entity(StringTable.bcoh(236255), b =>
                {
                    b.Property<int>(StringTable.bcoh(412400)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(412301));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(412400)));
                    b.Property<string>(StringTable.bcoh(423174)).HasColumnType(StringTable.bcoh(423195));
                    b.Property<string>(StringTable.bcoh(421890)).HasColumnType(StringTable.bcoh(423195));
                    b.Property<DateTime>(StringTable.bcoh(422136)).HasColumnType(StringTable.bcoh(422133));
                    b.Property<DateTime>(StringTable.bcoh(422800)).HasColumnType(StringTable.bcoh(422133));
                    b.Property<string>(StringTable.bcoh(422520)).HasColumnType(StringTable.bcoh(423195));
                    b.Property<bool>(StringTable.bcoh(422439)).HasColumnType(StringTable.bcoh(422414));
                    b.Property<bool>(StringTable.bcoh(422431)).HasColumnType(StringTable.bcoh(422414));
                    b.Property<bool>(StringTable.bcoh(422594)).HasColumnType(StringTable.bcoh(422414));
                    b.Property<string>(StringTable.bcoh(425109)).HasColumnType(StringTable.bcoh(423195));
                    b.Property<string>(StringTable.bcoh(425843)).HasColumnType(StringTable.bcoh(423195));
                    b.Property<int>(StringTable.bcoh(424227)).HasColumnType(StringTable.bcoh(412301));
                    b.HasKey(StringTable.bcoh(412400));
                    b.ToTable(StringTable.bcoh(424466));
                });

            // A serial-key entity with two double? columns, an indexed Guid and a string.
            modelBuilder.Entity(StringTable.bcoh(236179), b =>
                {
                    b.Property<int>(StringTable.bcoh(419280)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(418951));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(419280)));
                    // double? columns may be null, so the two double properties can each be
                    // missing independently of the other.
                    b.Property<double?>(StringTable.bcoh(418153)).HasColumnType(StringTable.bcoh(418514));
                    b.Property<Guid>(StringTable.bcoh(419842)).HasColumnType(StringTable.bcoh(420039));
                    b.Property<string>(StringTable.bcoh(420049)).HasColumnType(StringTable.bcoh(496809));
                    b.Property<double?>(StringTable.bcoh(497586)).HasColumnType(StringTable.bcoh(418514));
                    b.HasKey(StringTable.bcoh(419280));
                    b.HasIndex(StringTable.bcoh(419842));
                    b.ToTable(StringTable.bcoh(497589));
                });

            // A serial-key entity with two DateTimes, a bool, and two strings, one of them
            // indexed. Its relationship block adds an optional foreign key.
            modelBuilder.Entity(StringTable.bcoh(230749), b =>
                {
                    b.Property<int>(StringTable.bcoh(495727)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(496581));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(495727)));
                    b.Property<DateTime>(StringTable.bcoh(498718)).HasColumnType(StringTable.bcoh(498912));
                    b.Property<DateTime>(StringTable.bcoh(499579)).HasColumnType(StringTable.bcoh(498912));
                    b.Property<bool>(StringTable.bcoh(499572)).HasColumnType(StringTable.bcoh(499545));
                    b.Property<string>(StringTable.bcoh(499537)).HasColumnType(StringTable.bcoh(499461));
                    b.Property<string>(StringTable.bcoh(499482)).HasColumnType(StringTable.bcoh(499461));
                    b.HasKey(StringTable.bcoh(495727));
                    b.HasIndex(StringTable.bcoh(499482));
                    b.ToTable(StringTable.bcoh(499473));
                });

            // A string-keyed entity that maps a type hierarchy into one table. Its key has no
            // value generation, so callers supply it.
            modelBuilder.Entity(StringTable.bcoh(230091), b =>
                {
                    b.Property<string>(StringTable.bcoh(499442)).HasColumnType(StringTable.bcoh(499419));
                    // Another concurrency token: an UPDATE or DELETE matching no row because this
                    // value changed makes SaveChanges throw DbUpdateConcurrencyException.
                    b.Property<string>(StringTable.bcoh(497676)).IsConcurrencyToken().HasColumnType(StringTable.bcoh(499419));
                    // This required string is the discriminator column named by HasDiscriminator
                    // below, so every row must carry a type value.
                    b.Property<string>(StringTable.bcoh(497903)).IsRequired().HasColumnType(StringTable.bcoh(499419));
                    b.Property<string>(StringTable.bcoh(498559)).HasMaxLength(256).HasColumnType(StringTable.bcoh(498488));
                    b.Property<string>(StringTable.bcoh(492772)).HasMaxLength(256).HasColumnType(StringTable.bcoh(498488));
                    b.HasKey(StringTable.bcoh(499442));
                    // A unique, explicitly named index on the second 256-capped string, so two
                    // rows cannot share a non-null value there.
                    b.HasIndex(StringTable.bcoh(492772)).IsUnique().HasDatabaseName(StringTable.bcoh(493187));
                    b.ToTable(StringTable.bcoh(494962), (string)null);
                    // Sets up table-per-hierarchy mapping. The required string above holds each
                    // row's type, and rows whose value equals the HasValue lookup load as this
                    // type. Derived types configured with HasBaseType share the table and set
                    // their own value.
                    b.HasDiscriminator<string>(StringTable.bcoh(497903)).HasValue(StringTable.bcoh(494940));
                });

            // A serial-key entity with two optional strings and one required, indexed string. Its
            // relationship block links it without any navigation.
            modelBuilder.Entity(StringTable.bcoh(230021), b =>
                {
                    b.Property<int>(StringTable.bcoh(494889)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(494988));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(494889)));
                    b.Property<string>(StringTable.bcoh(495594)).HasColumnType(StringTable.bcoh(494053));
                    b.Property<string>(StringTable.bcoh(493962)).HasColumnType(StringTable.bcoh(494053));
                    // IsRequired makes this string NOT NULL, so a row cannot be saved without it.
                    b.Property<string>(StringTable.bcoh(493957)).IsRequired().HasColumnType(StringTable.bcoh(494053));
                    b.HasKey(StringTable.bcoh(494889));
                    b.HasIndex(StringTable.bcoh(493957));
                    b.ToTable(StringTable.bcoh(505750), (string)null);
                });

            // The same shape as the previous entity: a serial key, two optional strings, and a
            // required, indexed string.
            modelBuilder.Entity(StringTable.bcoh(232775), b =>
                {
                    b.Property<int>(StringTable.bcoh(505414)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(504273));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(505414)));
                    b.Property<string>(StringTable.bcoh(504233)).HasColumnType(StringTable.bcoh(504736));
                    b.Property<string>(StringTable.bcoh(507737)).HasColumnType(StringTable.bcoh(504736));
                    b.Property<string>(StringTable.bcoh(507788)).IsRequired().HasColumnType(StringTable.bcoh(504736));
                    b.HasKey(StringTable.bcoh(505414));
                    b.HasIndex(StringTable.bcoh(507788));
                    b.ToTable(StringTable.bcoh(506424), (string)null);
                });

            // An entity with a composite key of two strings and a further required string that is
            // indexed.
            modelBuilder.Entity(StringTable.bcoh(231877), b =>
                {
                    b.Property<string>(StringTable.bcoh(500807)).HasColumnType(StringTable.bcoh(501731));
                    b.Property<string>(StringTable.bcoh(500624)).HasColumnType(StringTable.bcoh(501731));
                    b.Property<string>(StringTable.bcoh(500321)).HasColumnType(StringTable.bcoh(501731));
                    b.Property<string>(StringTable.bcoh(500341)).IsRequired().HasColumnType(StringTable.bcoh(501731));
                    // Neither key string is generated, so both must be set before insert, and each
                    // pair may appear only once.
                    b.HasKey(StringTable.bcoh(500807), StringTable.bcoh(500624));
                    b.HasIndex(StringTable.bcoh(500341));
                    b.ToTable(StringTable.bcoh(503680), (string)null);
                });

            // An entity made only of a two-string composite key. Its relationship block ties each
            // row to two principals.
            modelBuilder.Entity(StringTable.bcoh(231558), b =>
                {
                    b.Property<string>(StringTable.bcoh(502691)).HasColumnType(StringTable.bcoh(502709));
                    b.Property<string>(StringTable.bcoh(513958)).HasColumnType(StringTable.bcoh(502709));
                    b.HasKey(StringTable.bcoh(502691), StringTable.bcoh(513958));
                    // Only the second key column gets its own index; lookups by the first use the
                    // composite key's index.
                    b.HasIndex(StringTable.bcoh(513958));
                    b.ToTable(StringTable.bcoh(513555), (string)null);
                });

            // An entity of four strings, three of which form the key.
            modelBuilder.Entity(StringTable.bcoh(232261), b =>
                {
                    b.Property<string>(StringTable.bcoh(513780)).HasColumnType(StringTable.bcoh(512739));
                    b.Property<string>(StringTable.bcoh(515099)).HasColumnType(StringTable.bcoh(512739));
                    b.Property<string>(StringTable.bcoh(515946)).HasColumnType(StringTable.bcoh(512739));
                    b.Property<string>(StringTable.bcoh(514441)).HasColumnType(StringTable.bcoh(512739));
                    // The fourth string is not in the key, so rows may repeat its value, and no
                    // index is declared on it.
                    b.HasKey(StringTable.bcoh(513780), StringTable.bcoh(515099), StringTable.bcoh(515946));
                    b.ToTable(StringTable.bcoh(514098), (string)null);
                });

            // A Guid-keyed entity with another indexed Guid, an int and a third Guid.
            modelBuilder.Entity(StringTable.bcoh(232144), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(514198)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(514894));
                    b.Property<Guid>(StringTable.bcoh(514883)).HasColumnType(StringTable.bcoh(514894));
                    b.Property<int>(StringTable.bcoh(514860)).HasColumnType(StringTable.bcoh(514831));
                    b.Property<Guid>(StringTable.bcoh(514667)).HasColumnType(StringTable.bcoh(514894));
                    b.HasKey(StringTable.bcoh(514198));
                    b.HasIndex(StringTable.bcoh(514883));
                    b.ToTable(StringTable.bcoh(509763));
                });

            // A Guid-keyed entity with an indexed Guid, a string and a double.
            modelBuilder.Entity(StringTable.bcoh(232095), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(509752)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(509711));
                    b.Property<Guid>(StringTable.bcoh(508242)).HasColumnType(StringTable.bcoh(509711));
                    b.Property<string>(StringTable.bcoh(508210)).HasColumnType(StringTable.bcoh(508174));
                    b.Property<double>(StringTable.bcoh(508879)).HasColumnType(StringTable.bcoh(508894));
                    b.HasKey(StringTable.bcoh(509752));
                    b.HasIndex(StringTable.bcoh(508242));
                    b.ToTable(StringTable.bcoh(508857));
                });

            // A Guid-keyed entity with two DateTimes, a string, an indexed Guid and an int. The
            // navigation block for it later declares one navigation.
            modelBuilder.Entity(StringTable.bcoh(243015), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(508527)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(511365));
                    b.Property<DateTime>(StringTable.bcoh(511169)).HasColumnType(StringTable.bcoh(511173));
                    b.Property<string>(StringTable.bcoh(510045)).HasColumnType(StringTable.bcoh(510506));
                    b.Property<Guid>(StringTable.bcoh(510695)).HasColumnType(StringTable.bcoh(511365));
                    b.Property<DateTime>(StringTable.bcoh(522117)).HasColumnType(StringTable.bcoh(511173));
                    b.Property<int>(StringTable.bcoh(521778)).HasColumnType(StringTable.bcoh(520425));
                    b.HasKey(StringTable.bcoh(508527));
                    b.HasIndex(StringTable.bcoh(510695));
                    b.ToTable(StringTable.bcoh(520812));
                });

            // A Guid-keyed entity with an indexed Guid, a bool and an int.
            modelBuilder.Entity(StringTable.bcoh(243200), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(524275)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(523799));
                    b.Property<Guid>(StringTable.bcoh(523136)).HasColumnType(StringTable.bcoh(523799));
                    b.Property<bool>(StringTable.bcoh(516910)).HasColumnType(StringTable.bcoh(517099));
                    b.Property<int>(StringTable.bcoh(519626)).HasColumnType(StringTable.bcoh(518233));
                    b.HasKey(StringTable.bcoh(524275));
                    b.HasIndex(StringTable.bcoh(523136));
                    b.ToTable(StringTable.bcoh(464530));
                });

            // A Guid-keyed entity with two strings, with no index and no relationship block.
            modelBuilder.Entity(StringTable.bcoh(243441), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(462864)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(461163));
                    b.Property<string>(StringTable.bcoh(472140)).HasColumnType(StringTable.bcoh(472106));
                    b.Property<string>(StringTable.bcoh(472123)).HasColumnType(StringTable.bcoh(472106));
                    b.HasKey(StringTable.bcoh(462864));
                    b.ToTable(StringTable.bcoh(472116));
                });

            // A serial-key entity with two strings, with no index and no relationship block.
            modelBuilder.Entity(StringTable.bcoh(242588), b =>
                {
                    b.Property<int>(StringTable.bcoh(472296)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(472314));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(472296)));
                    b.Property<string>(StringTable.bcoh(472607)).HasColumnType(StringTable.bcoh(472746));
                    b.Property<string>(StringTable.bcoh(471450)).HasColumnType(StringTable.bcoh(472746));
                    b.HasKey(StringTable.bcoh(472296));
                    b.ToTable(StringTable.bcoh(471086));
                });

            // A serial-key entity whose string and int are each indexed. Its relationship block
            // adds one optional and one required foreign key.
            modelBuilder.Entity(StringTable.bcoh(244836), b =>
                {
                    b.Property<int>(StringTable.bcoh(474538)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(474987));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(474538)));
                    b.Property<string>(StringTable.bcoh(474833)).HasColumnType(StringTable.bcoh(474807));
                    b.Property<int>(StringTable.bcoh(473295)).HasColumnType(StringTable.bcoh(474987));
                    b.HasKey(StringTable.bcoh(474538));
                    b.HasIndex(StringTable.bcoh(474833));
                    b.HasIndex(StringTable.bcoh(473295));
                    b.ToTable(StringTable.bcoh(468732));
                });

            // A Guid-keyed entity with a bool, two DateTimes, an indexed Guid and a string.
            modelBuilder.Entity(StringTable.bcoh(244013), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(466960)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(470615));
                    b.Property<bool>(StringTable.bcoh(480356)).HasColumnType(StringTable.bcoh(480373));
                    b.Property<DateTime>(StringTable.bcoh(481240)).HasColumnType(StringTable.bcoh(479496));
                    b.Property<DateTime>(StringTable.bcoh(479511)).HasColumnType(StringTable.bcoh(479496));
                    b.Property<Guid>(StringTable.bcoh(480027)).HasColumnType(StringTable.bcoh(470615));
                    b.Property<string>(StringTable.bcoh(480223)).HasColumnType(StringTable.bcoh(482788));
                    b.HasKey(StringTable.bcoh(466960));
                    b.HasIndex(StringTable.bcoh(480027));
                    b.ToTable(StringTable.bcoh(482066));
                });

            // A serial-key entity with an int, an indexed string and an indexed Guid.
            modelBuilder.Entity(StringTable.bcoh(243858), b =>
                {
                    b.Property<int>(StringTable.bcoh(475756)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(475777));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(475756)));
                    b.Property<int>(StringTable.bcoh(478383)).HasColumnType(StringTable.bcoh(475777));
                    b.Property<string>(StringTable.bcoh(477319)).HasColumnType(StringTable.bcoh(489296));
                    b.Property<Guid>(StringTable.bcoh(487754)).HasColumnType(StringTable.bcoh(487770));
                    b.HasKey(StringTable.bcoh(475756));
                    b.HasIndex(StringTable.bcoh(477319));
                    b.HasIndex(StringTable.bcoh(487754));
                    b.ToTable(StringTable.bcoh(487884));
                });

            // A Guid-keyed entity with four ints sharing one type lookup, an indexed Guid and a
            // bool.
            modelBuilder.Entity(StringTable.bcoh(244538), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(487848)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(488051));
                    b.Property<int>(StringTable.bcoh(490909)).HasColumnType(StringTable.bcoh(490621));
                    b.Property<int>(StringTable.bcoh(491407)).HasColumnType(StringTable.bcoh(490621));
                    b.Property<int>(StringTable.bcoh(491133)).HasColumnType(StringTable.bcoh(490621));
                    b.Property<int>(StringTable.bcoh(491125)).HasColumnType(StringTable.bcoh(490621));
                    b.Property<Guid>(StringTable.bcoh(489797)).HasColumnType(StringTable.bcoh(488051));
                    b.Property<bool>(StringTable.bcoh(489741)).HasColumnType(StringTable.bcoh(490204));
                    b.HasKey(StringTable.bcoh(487848));
                    b.HasIndex(StringTable.bcoh(489797));
                    b.ToTable(StringTable.bcoh(490112));
                });

            // A serial-key entity with a string and an indexed int.
            modelBuilder.Entity(StringTable.bcoh(239208), b =>
                {
                    b.Property<int>(StringTable.bcoh(483793)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(483760));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(483793)));
                    b.Property<string>(StringTable.bcoh(483965)).HasColumnType(StringTable.bcoh(486463));
                    b.Property<int>(StringTable.bcoh(486930)).HasColumnType(StringTable.bcoh(483760));
                    b.HasKey(StringTable.bcoh(483793));
                    b.HasIndex(StringTable.bcoh(486930));
                    b.ToTable(StringTable.bcoh(486127));
                });

            // A serial-key entity with strings, a DateTime, a double and two ints, the first of
            // which is indexed.
            modelBuilder.Entity(StringTable.bcoh(239138), b =>
                {
                    b.Property<int>(StringTable.bcoh(562255)).ValueGeneratedOnAdd().HasColumnType(StringTable.bcoh(562257));
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.bcoh(562255)));
                    b.Property<string>(StringTable.bcoh(561400)).HasColumnType(StringTable.bcoh(561364));
                    b.Property<DateTime>(StringTable.bcoh(557585)).HasColumnType(StringTable.bcoh(557803));
                    b.Property<string>(StringTable.bcoh(557776)).HasColumnType(StringTable.bcoh(561364));
                    b.Property<double>(StringTable.bcoh(560439)).HasColumnType(StringTable.bcoh(560414));
                    b.Property<int>(StringTable.bcoh(560550)).HasColumnType(StringTable.bcoh(562257));
                    b.Property<int>(StringTable.bcoh(560519)).HasColumnType(StringTable.bcoh(562257));
                    b.HasKey(StringTable.bcoh(562255));
                    b.HasIndex(StringTable.bcoh(560550));
                    b.ToTable(StringTable.bcoh(560542));
                });

            // A derived entity type in a table-per-hierarchy mapping.
            modelBuilder.Entity(StringTable.bcoh(239312), b =>
                {
                    // HasBaseType makes this entity a subtype of the looked-up type, so it
                    // inherits that type's key and table. That is why the block declares no HasKey
                    // or ToTable, only its two extra columns.
                    b.HasBaseType(StringTable.bcoh(560902));
                    // The subtype's columns live in the shared table, where rows of other types in
                    // the hierarchy leave them empty. EF Core therefore makes such derived-type
                    // columns nullable in the database, including the bool column below.
                    b.Property<string>(StringTable.bcoh(561097)).HasColumnType(StringTable.bcoh(561093));
                    b.Property<bool>(StringTable.bcoh(559645)).HasColumnType(StringTable.bcoh(570593));
                    // Without a property argument, HasDiscriminator uses the base type's
                    // discriminator, and HasValue gives the value that marks rows of this subtype.
                    // A row holding that value loads as this type rather than as the base.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(571111));
                });

            // The relationship section. Each block reopens an entity defined above and adds
            // foreign keys. HasOne names the principal type and this side's navigation, WithMany
            // names the principal's collection, and HasForeignKey names the property on this
            // entity that holds the principal's key.
            modelBuilder.Entity(StringTable.bcoh(144455), b =>
                {
                    // Cascade means deleting the principal row also deletes the rows of this
                    // entity that point to it. IsRequired makes the foreign key non-nullable, so
                    // no row of this entity can exist without its principal.
                    b.HasOne(StringTable.bcoh(571062), StringTable.bcoh(570215)).WithMany(StringTable.bcoh(570190)).HasForeignKey(StringTable.bcoh(570357)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    // Navigation names the same reference navigation that HasOne just created, so
                    // it has to come after the HasOne call.
                    b.Navigation(StringTable.bcoh(570215));
                });

            modelBuilder.Entity(StringTable.bcoh(144385), b =>
                {
                    // The same required, cascading pattern: deleting one principal with three
                    // dependent rows deletes all three along with it.
                    b.HasOne(StringTable.bcoh(572500), StringTable.bcoh(571780)).WithMany(StringTable.bcoh(571793)).HasForeignKey(StringTable.bcoh(572343)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(571780));
                });

            modelBuilder.Entity(StringTable.bcoh(145186), b =>
                {
                    // Three optional relationships: with no IsRequired or OnDelete, the foreign
                    // keys may stay null. EF Core's default for optional relationships,
                    // ClientSetNull, sets the key to null on tracked dependents rather than
                    // deleting them.
                    b.HasOne(StringTable.bcoh(566597), StringTable.bcoh(566267)).WithMany(StringTable.bcoh(568615)).HasForeignKey(StringTable.bcoh(568024));
                    // All three relationships pass the same WithMany lookup, but each collection
                    // lives on the principal named in its own HasOne, so they are separate
                    // navigations that share a name.
                    b.HasOne(StringTable.bcoh(579290), StringTable.bcoh(577709)).WithMany(StringTable.bcoh(568615)).HasForeignKey(StringTable.bcoh(578404));
                    b.HasOne(StringTable.bcoh(578430), StringTable.bcoh(580856)).WithMany(StringTable.bcoh(568615)).HasForeignKey(StringTable.bcoh(579678));
                    b.Navigation(StringTable.bcoh(566267));
                    b.Navigation(StringTable.bcoh(577709));
                    b.Navigation(StringTable.bcoh(580856));
                });

            modelBuilder.Entity(StringTable.bcoh(143685), b =>
                {
                    // A required, cascading foreign key. The navigation block for this entity
                    // later adds another navigation, which must already exist from some other
                    // relationship by then.
                    b.HasOne(StringTable.bcoh(575359), StringTable.bcoh(576275)).WithMany(StringTable.bcoh(576149)).HasForeignKey(StringTable.bcoh(587050)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(576275));
                });

            modelBuilder.Entity(StringTable.bcoh(145876), b =>
                {
                    // WithMany() with no argument means the principal holds no collection pointing
                    // back. The link exists only through this entity's reference navigation and
                    // foreign key.
                    b.HasOne(StringTable.bcoh(587405), StringTable.bcoh(589083)).WithMany().HasForeignKey(StringTable.bcoh(589291)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(589083));
                });

            modelBuilder.Entity(StringTable.bcoh(145661), b =>
                {
                    // A required, cascading foreign key with an inverse collection on the
                    // principal.
                    b.HasOne(StringTable.bcoh(589304), StringTable.bcoh(589514)).WithMany(StringTable.bcoh(588420)).HasForeignKey(StringTable.bcoh(583018)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(589514));
                });

            modelBuilder.Entity(StringTable.bcoh(142586), b =>
                {
                    // Another required cascade. If the deleted rows are themselves principals of
                    // cascading relationships, PostgreSQL follows the chain and removes their
                    // dependents as well.
                    b.HasOne(StringTable.bcoh(582982), StringTable.bcoh(583729)).WithMany(StringTable.bcoh(583905)).HasForeignKey(StringTable.bcoh(583923)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(583729));
                });

            modelBuilder.Entity(StringTable.bcoh(153865), b =>
                {
                    // Passing null as the navigation name leaves this entity without a reference
                    // to its principal. Only the foreign key and the principal's collection link
                    // them, so code holding a row reaches the principal through the key value.
                    b.HasOne(StringTable.bcoh(584418), null).WithMany(StringTable.bcoh(584354)).HasForeignKey(StringTable.bcoh(529546)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(154098), b =>
                {
                    // Two required, cascading relationships on the composite-key entity, each to
                    // its own principal. Deleting either principal removes the matching rows, so a
                    // row lives only while both its principals do.
                    b.HasOne(StringTable.bcoh(525385), StringTable.bcoh(528127)).WithMany(StringTable.bcoh(526384)).HasForeignKey(StringTable.bcoh(526956)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(526866), StringTable.bcoh(538438)).WithMany(StringTable.bcoh(537170)).HasForeignKey(StringTable.bcoh(540366)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    // Once both relationships exist, their navigations may be listed in any order;
                    // here the second relationship's navigation comes first.
                    b.Navigation(StringTable.bcoh(538438));
                    b.Navigation(StringTable.bcoh(528127));
                });

            modelBuilder.Entity(StringTable.bcoh(148809), b =>
                {
                    // Again no reference navigation on this side; the principal's collection and
                    // the foreign key carry the link, and deleting the principal cascades.
                    b.HasOne(StringTable.bcoh(538794), null).WithMany(StringTable.bcoh(533256)).HasForeignKey(StringTable.bcoh(536161)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(149490), b =>
                {
                    // A required, cascading relationship with a navigation on both sides.
                    b.HasOne(StringTable.bcoh(536154), StringTable.bcoh(536072)).WithMany(StringTable.bcoh(536296)).HasForeignKey(StringTable.bcoh(536312)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(536072));
                });

            modelBuilder.Entity(StringTable.bcoh(148159), b =>
                {
                    // A required cascade for the float-bearing entity. The navigation block for
                    // this entity further down declares its own navigations separately.
                    b.HasOne(StringTable.bcoh(536319), StringTable.bcoh(536230)).WithMany(StringTable.bcoh(534938)).HasForeignKey(StringTable.bcoh(534932)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(536230));
                });

            modelBuilder.Entity(StringTable.bcoh(150894), b =>
                {
                    // Required and cascading, with a collection on the principal.
                    b.HasOne(StringTable.bcoh(546086), StringTable.bcoh(546292)).WithMany(StringTable.bcoh(546245)).HasForeignKey(StringTable.bcoh(546211)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(546292));
                });

            modelBuilder.Entity(StringTable.bcoh(161137), b =>
                {
                    // The first relationship is optional, with no IsRequired or OnDelete, so its
                    // foreign key may be null. The second is required and cascades, and neither
                    // principal holds a collection back.
                    b.HasOne(StringTable.bcoh(546455), StringTable.bcoh(544973)).WithMany().HasForeignKey(StringTable.bcoh(544977));
                    b.HasOne(StringTable.bcoh(544954), StringTable.bcoh(545535)).WithMany().HasForeignKey(StringTable.bcoh(545446)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(544973));
                    b.Navigation(StringTable.bcoh(545535));
                });

            modelBuilder.Entity(StringTable.bcoh(157466), b =>
                {
                    // Both relationships pass the same WithMany lookup but point to different
                    // principals, and both cascade, so this entity's rows disappear when either
                    // principal is deleted.
                    b.HasOne(StringTable.bcoh(548250), StringTable.bcoh(548660)).WithMany(StringTable.bcoh(547703)).HasForeignKey(StringTable.bcoh(547625)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(542607), StringTable.bcoh(542449)).WithMany(StringTable.bcoh(547703)).HasForeignKey(StringTable.bcoh(541395)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(548660));
                    b.Navigation(StringTable.bcoh(542449));
                });

            modelBuilder.Entity(StringTable.bcoh(157299), b =>
                {
                    // Restrict blocks deleting this principal while rows of this entity still
                    // reference it: the DELETE fails, and those references must be removed or
                    // repointed first. The second relationship cascades, so the two principals
                    // behave differently on delete.
                    b.HasOne(StringTable.bcoh(544533), StringTable.bcoh(543001)).WithMany(StringTable.bcoh(543732)).HasForeignKey(StringTable.bcoh(543675)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                    b.HasOne(StringTable.bcoh(554261), StringTable.bcoh(554816)).WithMany(StringTable.bcoh(543732)).HasForeignKey(StringTable.bcoh(552997)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(543001));
                    b.Navigation(StringTable.bcoh(554816));
                });

            modelBuilder.Entity(StringTable.bcoh(157238), b =>
                {
                    // A required cascade for the entity with the five-column alternate key. A
                    // foreign key without HasPrincipalKey points at the principal's primary key.
                    b.HasOne(StringTable.bcoh(553575), StringTable.bcoh(556253)).WithMany(StringTable.bcoh(549915)).HasForeignKey(StringTable.bcoh(550593)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(556253));
                });

            modelBuilder.Entity(StringTable.bcoh(155965), b =>
                {
                    // WithOne makes this a one-to-one relationship. HasForeignKey must therefore
                    // name the dependent entity type, its first argument, before the key property,
                    // because either side could hold the key. The required cascade deletes the
                    // dependent with its principal.
                    b.HasOne(StringTable.bcoh(548890), StringTable.bcoh(549042)).WithOne(StringTable.bcoh(551304)).HasForeignKey(StringTable.bcoh(628571), StringTable.bcoh(627363)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(549042));
                });

            modelBuilder.Entity(StringTable.bcoh(156346), b =>
                {
                    // Another one-to-one relationship set up the same way: the dependent type is
                    // named explicitly, and the dependent is removed when the principal is
                    // deleted.
                    b.HasOne(StringTable.bcoh(627348), StringTable.bcoh(629923)).WithOne(StringTable.bcoh(630560)).HasForeignKey(StringTable.bcoh(630755), StringTable.bcoh(630665)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(629923));
                });

            modelBuilder.Entity(StringTable.bcoh(159312), b =>
                {
                    // A third one-to-one relationship. Its key has no value generation, so code
                    // must set the key on this entity before insert.
                    b.HasOne(StringTable.bcoh(629230), StringTable.bcoh(629758)).WithOne(StringTable.bcoh(624574)).HasForeignKey(StringTable.bcoh(623037), StringTable.bcoh(623238)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(629758));
                });

            modelBuilder.Entity(StringTable.bcoh(158151), b =>
                {
                    // One-to-one again; this entity also carries the uniquely indexed Guid
                    // declared in its first block.
                    b.HasOne(StringTable.bcoh(626589), StringTable.bcoh(626348)).WithOne(StringTable.bcoh(626362)).HasForeignKey(StringTable.bcoh(626330), StringTable.bcoh(624914)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(626348));
                });

            modelBuilder.Entity(StringTable.bcoh(158220), b =>
                {
                    // A required, cascading foreign key with an inverse collection on the
                    // principal.
                    b.HasOne(StringTable.bcoh(625143), StringTable.bcoh(624755)).WithMany(StringTable.bcoh(636778)).HasForeignKey(StringTable.bcoh(636617)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(624755));
                });

            modelBuilder.Entity(StringTable.bcoh(158396), b =>
                {
                    // A required, cascading foreign key for the entity with two nullable
                    // timestamps.
                    b.HasOne(StringTable.bcoh(636633), StringTable.bcoh(636575)).WithMany(StringTable.bcoh(635753)).HasForeignKey(StringTable.bcoh(638939)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(636575));
                });

            modelBuilder.Entity(StringTable.bcoh(234157), b =>
                {
                    // A required cascade. This entity's navigation block later declares two
                    // navigations of its own.
                    b.HasOne(StringTable.bcoh(638874), StringTable.bcoh(632294)).WithMany(StringTable.bcoh(631899)).HasForeignKey(StringTable.bcoh(631891)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(632294));
                });

            modelBuilder.Entity(StringTable.bcoh(236882), b =>
                {
                    // The principal holds no collection back (WithMany()), so only this side's
                    // reference navigation reaches it.
                    b.HasOne(StringTable.bcoh(631347), StringTable.bcoh(634057)).WithMany().HasForeignKey(StringTable.bcoh(634455)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(634057));
                });

            modelBuilder.Entity(StringTable.bcoh(237510), b =>
                {
                    // A required cascade whose collection sits on the principal. This entity's own
                    // navigations are declared in the last section.
                    b.HasOne(StringTable.bcoh(633665), StringTable.bcoh(644941)).WithMany(StringTable.bcoh(643943)).HasForeignKey(StringTable.bcoh(646510)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(644941));
                });

            modelBuilder.Entity(StringTable.bcoh(235906), b =>
                {
                    // Two required, cascading relationships that share a WithMany lookup on
                    // different principals, so this entity's rows go when either principal is
                    // deleted.
                    b.HasOne(StringTable.bcoh(646169), StringTable.bcoh(646349)).WithMany(StringTable.bcoh(646304)).HasForeignKey(StringTable.bcoh(646848)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(640868), StringTable.bcoh(640543)).WithMany(StringTable.bcoh(646304)).HasForeignKey(StringTable.bcoh(639429)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(646349));
                    b.Navigation(StringTable.bcoh(640543));
                });

            modelBuilder.Entity(StringTable.bcoh(236456), b =>
                {
                    // Two required cascades here with distinct inverse collection names, each on
                    // its own principal.
                    b.HasOne(StringTable.bcoh(639970), StringTable.bcoh(639907)).WithMany(StringTable.bcoh(642304)).HasForeignKey(StringTable.bcoh(642537)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(641221), StringTable.bcoh(641797)).WithMany(StringTable.bcoh(653014)).HasForeignKey(StringTable.bcoh(651699)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(639907));
                    b.Navigation(StringTable.bcoh(641797));
                });

            modelBuilder.Entity(StringTable.bcoh(236156), b =>
                {
                    // The first principal has no collection back (WithMany()), while the second
                    // has one; both relationships are required and cascade.
                    b.HasOne(StringTable.bcoh(651364), StringTable.bcoh(651304)).WithMany().HasForeignKey(StringTable.bcoh(651297)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(652049), StringTable.bcoh(652251)).WithMany(StringTable.bcoh(654891)).HasForeignKey(StringTable.bcoh(654126)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(651304));
                    b.Navigation(StringTable.bcoh(652251));
                });

            modelBuilder.Entity(StringTable.bcoh(236085), b =>
                {
                    // Three required, cascading relationships that share one WithMany lookup on
                    // three principals. Each row needs all three principals and is deleted with
                    // any one of them.
                    b.HasOne(StringTable.bcoh(653947), StringTable.bcoh(653861)).WithMany(StringTable.bcoh(649034)).HasForeignKey(StringTable.bcoh(649187)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(649157), StringTable.bcoh(649140)).WithMany(StringTable.bcoh(649034)).HasForeignKey(StringTable.bcoh(649694)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(594030), StringTable.bcoh(594575)).WithMany(StringTable.bcoh(649034)).HasForeignKey(StringTable.bcoh(596584)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(653861));
                    b.Navigation(StringTable.bcoh(649140));
                    b.Navigation(StringTable.bcoh(594575));
                });

            modelBuilder.Entity(StringTable.bcoh(236179), b =>
                {
                    // A required cascade for the entity with the two double? columns.
                    b.HasOne(StringTable.bcoh(590884), StringTable.bcoh(590798)).WithMany(StringTable.bcoh(603010)).HasForeignKey(StringTable.bcoh(604462)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(590798));
                });

            modelBuilder.Entity(StringTable.bcoh(230749), b =>
                {
                    // An optional relationship with no cascade and no inverse collection. Its
                    // foreign key may be null, and EF Core's default ClientSetNull handles tracked
                    // dependents on delete.
                    b.HasOne(StringTable.bcoh(599346), StringTable.bcoh(599551)).WithMany().HasForeignKey(StringTable.bcoh(599507));
                    b.Navigation(StringTable.bcoh(599551));
                });

            modelBuilder.Entity(StringTable.bcoh(230021), b =>
                {
                    // There is no navigation on either side: HasOne gets null and WithMany() gets
                    // nothing, so the relationship lives only in the foreign key property. It is
                    // still required and cascading.
                    b.HasOne(StringTable.bcoh(599466), null).WithMany().HasForeignKey(StringTable.bcoh(601121)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(232775), b =>
                {
                    // Same navigation-less, required, cascading link: deleting the principal
                    // removes these rows, with nothing to navigate in code.
                    b.HasOne(StringTable.bcoh(601151), null).WithMany().HasForeignKey(StringTable.bcoh(601305)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(231877), b =>
                {
                    // The composite-key string entity gets the same navigation-less cascade, so
                    // its rows are deleted with their principal.
                    b.HasOne(StringTable.bcoh(601695), null).WithMany().HasForeignKey(StringTable.bcoh(600103)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(231558), b =>
                {
                    // Two navigation-less, required relationships, so a row needs both principals
                    // and is deleted when either one goes.
                    b.HasOne(StringTable.bcoh(600126), null).WithMany().HasForeignKey(StringTable.bcoh(600315)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.HasOne(StringTable.bcoh(611353), null).WithMany().HasForeignKey(StringTable.bcoh(611542)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(232261), b =>
                {
                    // The three-column-key entity is tied to one principal without navigations and
                    // cascades on delete.
                    b.HasOne(StringTable.bcoh(611899), null).WithMany().HasForeignKey(StringTable.bcoh(611318)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(232144), b =>
                {
                    // A required cascade with a reference navigation but no collection on the
                    // principal.
                    b.HasOne(StringTable.bcoh(611288), StringTable.bcoh(613859)).WithMany().HasForeignKey(StringTable.bcoh(612418)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(613859));
                });

            modelBuilder.Entity(StringTable.bcoh(232095), b =>
                {
                    // A required cascade with collections on both ends of the link. This entity's
                    // navigation block later declares one more navigation.
                    b.HasOne(StringTable.bcoh(612414), StringTable.bcoh(613115)).WithMany(StringTable.bcoh(607778)).HasForeignKey(StringTable.bcoh(606270)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(613115));
                });

            modelBuilder.Entity(StringTable.bcoh(243015), b =>
                {
                    // A required cascade; the navigation block for this entity later adds one
                    // navigation.
                    b.HasOne(StringTable.bcoh(606421), StringTable.bcoh(606779)).WithMany(StringTable.bcoh(608488)).HasForeignKey(StringTable.bcoh(619944)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(606779));
                });

            modelBuilder.Entity(StringTable.bcoh(243200), b =>
                {
                    // A required, cascading foreign key with an inverse collection on the
                    // principal.
                    b.HasOne(StringTable.bcoh(621585), StringTable.bcoh(621787)).WithMany(StringTable.bcoh(621779)).HasForeignKey(StringTable.bcoh(621745)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(621787));
                });

            modelBuilder.Entity(StringTable.bcoh(244836), b =>
                {
                    // The first link is optional and keeps no cascade, so its key may be null; the
                    // second is required and cascades.
                    b.HasOne(StringTable.bcoh(622375), StringTable.bcoh(622561)).WithMany().HasForeignKey(StringTable.bcoh(621110));
                    b.HasOne(StringTable.bcoh(621287), StringTable.bcoh(615923)).WithMany().HasForeignKey(StringTable.bcoh(615898)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(622561));
                    b.Navigation(StringTable.bcoh(615923));
                });

            modelBuilder.Entity(StringTable.bcoh(244013), b =>
                {
                    // A required cascade with an inverse collection on the principal.
                    b.HasOne(StringTable.bcoh(615846), StringTable.bcoh(615535)).WithMany(StringTable.bcoh(616069)).HasForeignKey(StringTable.bcoh(614763)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(615535));
                });

            modelBuilder.Entity(StringTable.bcoh(243858), b =>
                {
                    // The same mix again: one optional relationship with no inverse, and one
                    // required and cascading.
                    b.HasOne(StringTable.bcoh(614779), StringTable.bcoh(614707)).WithMany().HasForeignKey(StringTable.bcoh(614486));
                    b.HasOne(StringTable.bcoh(614456), StringTable.bcoh(614639)).WithMany().HasForeignKey(StringTable.bcoh(615026)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(614707));
                    b.Navigation(StringTable.bcoh(614639));
                });

            modelBuilder.Entity(StringTable.bcoh(244538), b =>
                {
                    // A required cascade whose principal holds no collection back.
                    b.HasOne(StringTable.bcoh(617791), StringTable.bcoh(617921)).WithMany().HasForeignKey(StringTable.bcoh(617863)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(617921));
                });

            modelBuilder.Entity(StringTable.bcoh(239208), b =>
                {
                    // A required cascade with no collection on the principal side.
                    b.HasOne(StringTable.bcoh(618342), StringTable.bcoh(618447)).WithMany().HasForeignKey(StringTable.bcoh(618163)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(618447));
                });

            modelBuilder.Entity(StringTable.bcoh(239138), b =>
                {
                    // The last relationship: required and cascading, with no inverse collection.
                    b.HasOne(StringTable.bcoh(616611), StringTable.bcoh(617254)).WithMany().HasForeignKey(StringTable.bcoh(617271)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                    b.Navigation(StringTable.bcoh(617254));
                });

            // The last section only declares navigations on principal types, mostly the
            // collections created by the WithMany calls above. Navigation throws when it cannot
            // find the named navigation, which is why every one of these blocks comes after all
            // the relationship blocks.
            modelBuilder.Entity(StringTable.bcoh(144455), b =>
                {
                    b.Navigation(StringTable.bcoh(617242));
                });

            modelBuilder.Entity(StringTable.bcoh(145186), b =>
                {
                    // A single navigation on the string-keyed entity that has the concurrency
                    // token.
                    b.Navigation(StringTable.bcoh(617467));
                });

            modelBuilder.Entity(StringTable.bcoh(145374), b =>
                {
                    // A single navigation on an entity that configures no relationship of its own.
                    b.Navigation(StringTable.bcoh(616982));
                });

            modelBuilder.Entity(StringTable.bcoh(143685), b =>
                {
                    // One more navigation on an entity that is also a dependent in its own
                    // relationship block.
                    b.Navigation(StringTable.bcoh(617096));
                });

            modelBuilder.Entity(StringTable.bcoh(146894), b =>
                {
                    // Two navigations on an entity with no relationship block, so both come from
                    // relationships declared on other entities.
                    b.Navigation(StringTable.bcoh(693388));
                    b.Navigation(StringTable.bcoh(693023));
                });

            modelBuilder.Entity(StringTable.bcoh(142586), b =>
                {
                    // Three navigations on the Guid-keyed entity made mostly of strings.
                    b.Navigation(StringTable.bcoh(693218));
                    b.Navigation(StringTable.bcoh(693209));
                    b.Navigation(StringTable.bcoh(692776));
                });

            modelBuilder.Entity(StringTable.bcoh(152287), b =>
                {
                    // Four navigations on an entity that has no relationship block of its own.
                    b.Navigation(StringTable.bcoh(695314));
                    b.Navigation(StringTable.bcoh(694664));
                    b.Navigation(StringTable.bcoh(694677));
                    b.Navigation(StringTable.bcoh(694370));
                });

            modelBuilder.Entity(StringTable.bcoh(153973), b =>
                {
                    // One navigation on the single-string entity.
                    b.Navigation(StringTable.bcoh(694395));
                });

            modelBuilder.Entity(StringTable.bcoh(148159), b =>
                {
                    // Six navigations on the entity with the float columns.
                    b.Navigation(StringTable.bcoh(689839));
                    b.Navigation(StringTable.bcoh(688429));
                    b.Navigation(StringTable.bcoh(689019));
                    b.Navigation(StringTable.bcoh(688952));
                    b.Navigation(StringTable.bcoh(688908));
                    b.Navigation(StringTable.bcoh(688926));
                });

            modelBuilder.Entity(StringTable.bcoh(150222), b =>
                {
                    // Thirteen navigations, the most of any entity in this model. Each must match
                    // a relationship created above, or model building throws.
                    b.Navigation(StringTable.bcoh(691553));
                    b.Navigation(StringTable.bcoh(691504));
                    b.Navigation(StringTable.bcoh(691698));
                    b.Navigation(StringTable.bcoh(691404));
                    b.Navigation(StringTable.bcoh(691792));
                    b.Navigation(StringTable.bcoh(690860));
                    b.Navigation(StringTable.bcoh(690833));
                    b.Navigation(StringTable.bcoh(702081));
                    b.Navigation(StringTable.bcoh(701251));
                    b.Navigation(StringTable.bcoh(701128));
                    b.Navigation(StringTable.bcoh(703576));
                    b.Navigation(StringTable.bcoh(702827));
                    b.Navigation(StringTable.bcoh(702665));
                });

            modelBuilder.Entity(StringTable.bcoh(234157), b =>
                {
                    // Two navigations on the entity with an indexed int, a bool and a string.
                    b.Navigation(StringTable.bcoh(703030));
                    b.Navigation(StringTable.bcoh(702982));
                });

            modelBuilder.Entity(StringTable.bcoh(237510), b =>
                {
                    // Three navigations on the entity with the double and the extra index on its
                    // key property.
                    b.Navigation(StringTable.bcoh(696607));
                    b.Navigation(StringTable.bcoh(697196));
                    b.Navigation(StringTable.bcoh(696892));
                });

            modelBuilder.Entity(StringTable.bcoh(236156), b =>
                {
                    // One navigation on the entity with two cascading foreign keys.
                    b.Navigation(StringTable.bcoh(696836));
                });

            modelBuilder.Entity(StringTable.bcoh(232095), b =>
                {
                    // One navigation on the Guid-keyed entity with the double.
                    b.Navigation(StringTable.bcoh(697086));
                });

            modelBuilder.Entity(StringTable.bcoh(243015), b =>
                {
                    // The final navigation, on the entity with two DateTime columns and an indexed
                    // Guid.
                    b.Navigation(StringTable.bcoh(700399));
                });
#pragma warning restore 612, 618
        }
    }
}
