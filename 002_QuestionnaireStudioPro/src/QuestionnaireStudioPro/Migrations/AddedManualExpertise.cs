/*
 * Adds a non-null boolean GetFromManualGrading column to the QuestionToExpert table, filled with
 * false, and removes it again when the migration is reverted, as an EF Core migration for
 * PostgreSQL through Npgsql. Up and Down mirror each other, so applying and then reverting leaves
 * the table with its old columns but without whatever values the new column held. BuildTargetModel
 * rebuilds the whole model the database should match after this migration in two passes: first
 * each entity's columns, keys, indexes and table, then, revisiting the same entity names, the
 * relationships between them. Most entity, property, table and column-type names in it come from
 * StringTable.bcoh calls rather than literals.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// Binds this migration to ApplicationDbContext, so EF Core only picks it up when migrating
    /// that context. The Migration attribute gives the id that migrations are sorted by and that is
    /// written to the migrations history table once Up has run; changing the id makes an already
    /// applied migration look new, so Up would run again and fail because the column already
    /// exists.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20200519074625_AddedManualExpertise")]
    public class AddedManualExpertise : Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward past this migration. It changes one table and
        /// touches no other column, so rows, keys and indexes elsewhere stay as they were.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so PostgreSQL needs a value for rows that already exist, and
            // defaultValue false supplies it. With three existing QuestionToExpert rows, each
            // reads GetFromManualGrading = false right after the migration, and later inserts that
            // omit the column get false as well. Without the default, adding a NOT NULL column to
            // a non-empty table is rejected and the migration fails partway.
            migrationBuilder.AddColumn<bool>(
                name: "GetFromManualGrading",
                table: "QuestionToExpert",
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Runs when the database is migrated back below this migration and undoes exactly what Up
        /// added.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every value stored in it. If Up is applied again, the
            // column returns with false in all rows, so any true values set in between are not
            // restored. Queries from a model that still maps GetFromManualGrading fail against the
            // reverted table because the column no longer exists.
            migrationBuilder.DropColumn(
                name: "GetFromManualGrading",
                table: "QuestionToExpert");
        }

        /// <summary>
        /// Describes the full model the database is meant to match after this migration, not just
        /// the change Up makes. EF Core exposes it as the migration's target model and uses it when
        /// it turns the operations in Up into SQL, so entity, column and key settings here should
        /// agree with the tables as they stand once Up has run.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings. Npgsql:ValueGenerationStrategy set to SerialColumn makes
            // integer keys marked ValueGeneratedOnAdd into PostgreSQL serial columns fed by a
            // sequence. Relational:MaxIdentifierLength 63 matches PostgreSQL's identifier limit,
            // so names EF Core generates for keys, indexes and foreign keys are shortened to fit:
            // a generated foreign key name of 70 characters is cut to at most 63. ProductVersion
            // records the EF Core build the model was made with; the first annotation's name and
            // value come from StringTable.bcoh.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(1412883), StringTable.bcoh(1412697))
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation("ProductVersion", "2.2.4-servicing-10062")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Test rows live in the Test table. The entity is keyed by a database-generated
            // integer, and every other column here is a non-nullable value type except Culture, a
            // nullable string.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Course.Domain.Test", b =>
                {
                    // ValueGeneratedOnAdd with the SerialColumn strategy makes TestId an int4
                    // serial: leave it at 0 on insert and PostgreSQL assigns the next sequence
                    // value, which EF Core reads back into the entity after SaveChanges. Sequence
                    // values are not handed out again after a delete, so gaps in the numbering are
                    // normal.
                    b.Property<int>("TestId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int4")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn);

                    // The three bool flags map to non-null bool columns; an entity that never sets
                    // them stores false.
                    b.Property<bool>("AllowAccessImmediately")
                        .HasColumnType("bool");

                    b.Property<bool>("AllowSelectingNumberOfQuestions")
                        .HasColumnType("bool");

                    b.Property<bool>("AllowStartingLastSession")
                        .HasColumnType("bool");

                    // CreatorId and LastModifierId are non-nullable Guids in uuid columns, so each
                    // row must carry a value. EF Core does not generate them, because they are not
                    // keys and have no ValueGeneratedOnAdd.
                    b.Property<Guid>("CreatorId")
                        .HasColumnType("uuid");

                    // Culture is a nullable string bounded by its varchar(30) column type: a
                    // 30-character value is stored, a 31-character value makes PostgreSQL reject
                    // the insert or update, and null is accepted because the property is not
                    // marked required.
                    b.Property<string>("Culture")
                        .HasColumnType("varchar(30)");

                    b.Property<Guid>("LastModifierId")
                        .HasColumnType("uuid");

                    // A third non-null uuid column, with its name read through StringTable.bcoh.
                    b.Property<Guid>(StringTable.bcoh(1390524))
                        .HasColumnType("uuid");

                    // TestId alone is the primary key, so a Test row is identified by its sequence
                    // value and nothing else.
                    b.HasKey("TestId");

                    b.ToTable("Test");
                });

            // TestToFormDetail rows, each tied to one QuestionForm through QuestionFormId and each
            // the principal for TestToFormDetailQuestion rows; both relationships are declared in
            // the relationship pass further down.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Course.Domain.TestToFormDetail", b =>
                {
                    // The Guid key is marked ValueGeneratedOnAdd with no database default, so EF
                    // Core creates the Guid on the client when an entity with an unset key is
                    // added; a caller that sets the key beforehand keeps its own value.
                    b.Property<Guid>("TestToFormDetailId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // Non-null bool; an entity that never sets it stores false.
                    b.Property<bool>("AllowReviewCorrectAnswers")
                        .HasColumnType("bool");

                    // The string properties here, with names and column type read through
                    // StringTable.bcoh, are not marked required, so their columns accept null.
                    b.Property<string>(StringTable.bcoh(1385533))
                        .HasColumnType(StringTable.bcoh(1386941));

                    // An int property is non-nullable, so its column is NOT NULL and an unset
                    // value is stored as 0.
                    b.Property<int>(StringTable.bcoh(1386598))
                        .HasColumnType(StringTable.bcoh(1386585));

                    b.Property<string>(StringTable.bcoh(1387508))
                        .HasColumnType(StringTable.bcoh(1386941));

                    // QuestionFormId is a non-nullable Guid because the relationship to
                    // QuestionForm is required: a TestToFormDetail cannot be saved without
                    // pointing at an existing QuestionForm, or the foreign key constraint rejects
                    // the row.
                    b.Property<Guid>("QuestionFormId")
                        .HasColumnType("uuid");

                    b.Property<string>(StringTable.bcoh(1397683))
                        .HasColumnType(StringTable.bcoh(1386941));

                    b.Property<string>(StringTable.bcoh(1400033))
                        .HasColumnType(StringTable.bcoh(1386941));

                    b.Property<string>(StringTable.bcoh(1400658))
                        .HasColumnType(StringTable.bcoh(1386941));

                    b.Property<string>(StringTable.bcoh(1400369))
                        .HasColumnType(StringTable.bcoh(1386941));

                    b.Property<int>(StringTable.bcoh(1399291))
                        .HasColumnType(StringTable.bcoh(1386585));

                    // TestToFormDetailId is the key that TestToFormDetailQuestion rows refer to
                    // through their own TestToFormDetailId column.
                    b.HasKey("TestToFormDetailId");

                    // Index on the foreign key column. It serves lookups of all details for one
                    // QuestionForm and lets PostgreSQL find the rows to remove when a QuestionForm
                    // is deleted and the cascade runs, instead of scanning the table.
                    b.HasIndex("QuestionFormId");

                    b.ToTable("TestToFormDetail");
                });

            // TestToFormDetailQuestion rows hang off a TestToFormDetail through TestToFormDetailId
            // and are keyed by their own serial integer.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Course.Domain.TestToFormDetailQuestion", b =>
                {
                    // Integer key filled from a serial column; the annotation name is read through
                    // StringTable.bcoh, and its value is the SerialColumn strategy.
                    b.Property<int>(StringTable.bcoh(1399681))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1393844))
                        .HasAnnotation(StringTable.bcoh(1394612), NpgsqlValueGenerationStrategy.SerialColumn);

                    // Non-nullable foreign key to TestToFormDetail; the relationship pass makes it
                    // required with cascade delete.
                    b.Property<Guid>("TestToFormDetailId")
                        .HasColumnType("uuid");

                    // Two nullable strings that share one column-type entry.
                    b.Property<string>(StringTable.bcoh(1395047))
                        .HasColumnType(StringTable.bcoh(1395693));

                    b.Property<string>(StringTable.bcoh(1395643))
                        .HasColumnType(StringTable.bcoh(1395693));

                    // The key names the same StringTable.bcoh entry as the first property, the
                    // serial integer.
                    b.HasKey(StringTable.bcoh(1399681));

                    // Index on TestToFormDetailId, so fetching the questions of one detail row,
                    // and cascading a delete from it, does not scan the whole table.
                    b.HasIndex("TestToFormDetailId");

                    b.ToTable("TestToFormDetailQuestion");
                });

            // Entity with a string primary key and one more string. The key has no
            // ValueGeneratedOnAdd, so the application must supply it before insert; a primary key
            // column is NOT NULL, so a null key fails, and a second row with an existing key
            // violates the primary key.
            modelBuilder.Entity(StringTable.bcoh(1425021), b =>
                {
                    b.Property<string>(StringTable.bcoh(1395222))
                        .HasColumnType(StringTable.bcoh(1406302));

                    b.Property<string>(StringTable.bcoh(1405956))
                        .HasColumnType(StringTable.bcoh(1406302));

                    b.HasKey(StringTable.bcoh(1395222));

                    b.ToTable(StringTable.bcoh(1406120));
                });

            // Wide entity keyed by a string the application supplies, with a string concurrency
            // token, three nullable ints, a nullable DateTimeOffset, bools, four strings capped at
            // 256 characters and five indexes, one of them unique. Its three optional
            // relationships are declared in the relationship pass below.
            modelBuilder.Entity(StringTable.bcoh(1425076), b =>
                {
                    b.Property<string>(StringTable.bcoh(1405236))
                        .HasColumnType(StringTable.bcoh(1405391));

                    // Non-nullable int: NOT NULL in the table, 0 if never set.
                    b.Property<int>(StringTable.bcoh(1405403))
                        .HasColumnType(StringTable.bcoh(1405357));

                    b.Property<string>(StringTable.bcoh(1405349))
                        .HasColumnType(StringTable.bcoh(1405391));

                    // int? maps to a nullable column, so a row may leave it empty; this is one of
                    // the three nullable ints the indexes below cover.
                    b.Property<int?>(StringTable.bcoh(1405035))
                        .HasColumnType(StringTable.bcoh(1405357));

                    // Concurrency token: EF Core adds the value it last read to the WHERE clause
                    // of each UPDATE and DELETE for this row. If another writer changed it in
                    // between, no row matches, SaveChanges throws DbUpdateConcurrencyException and
                    // nothing is written for that entity. As a string rather than a
                    // database-generated value, it only changes when the writing code sets a new
                    // one.
                    b.Property<string>(StringTable.bcoh(1405162))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<int?>(StringTable.bcoh(1405126))
                        .HasColumnType(StringTable.bcoh(1405357));

                    // Non-nullable DateTime: an unset value is stored as DateTime.MinValue rather
                    // than null.
                    b.Property<DateTime>(StringTable.bcoh(1405916))
                        .HasColumnType(StringTable.bcoh(1408323));

                    b.Property<DateTime>(StringTable.bcoh(1408975))
                        .HasColumnType(StringTable.bcoh(1408323));

                    b.Property<string>(StringTable.bcoh(1408636))
                        .HasColumnType(StringTable.bcoh(1405391));

                    // HasColumnType decides the column type used in the table, while
                    // HasMaxLength(256) stays in the model as this string's length; keep the two
                    // in step when changing either.
                    b.Property<string>(StringTable.bcoh(1408591))
                        .HasColumnType(StringTable.bcoh(1408708))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(1407066))
                        .HasColumnType(StringTable.bcoh(1407022));

                    b.Property<string>(StringTable.bcoh(1407673))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1401935))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1402612))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1401820))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1401736))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1404399))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<bool>(StringTable.bcoh(1404410))
                        .HasColumnType(StringTable.bcoh(1407022));

                    b.Property<bool>(StringTable.bcoh(1403317))
                        .HasColumnType(StringTable.bcoh(1407022));

                    b.Property<string>(StringTable.bcoh(1403092))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1403071))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1403011))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<bool>(StringTable.bcoh(1480685))
                        .HasColumnType(StringTable.bcoh(1407022));

                    // DateTimeOffset? gives a nullable column; null is how a row records that no
                    // value is set.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(1480700))
                        .HasColumnType(StringTable.bcoh(1478924));

                    // These two strings, both capped at 256, are the ones the named indexes below
                    // cover, the second under a unique index.
                    b.Property<string>(StringTable.bcoh(1479147))
                        .HasColumnType(StringTable.bcoh(1408708))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1479167))
                        .HasColumnType(StringTable.bcoh(1408708))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1479130))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1479065))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<bool>(StringTable.bcoh(1478744))
                        .HasColumnType(StringTable.bcoh(1407022));

                    b.Property<string>(StringTable.bcoh(1482113))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1481628))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1481416))
                        .HasColumnType(StringTable.bcoh(1405391));

                    // Third nullable int, also indexed below.
                    b.Property<int?>(StringTable.bcoh(1481391))
                        .HasColumnType(StringTable.bcoh(1405357));

                    b.Property<string>(StringTable.bcoh(1481400))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1477719))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1478286))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1476679))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1476841))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1488781))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<bool>(StringTable.bcoh(1488501))
                        .HasColumnType(StringTable.bcoh(1407022));

                    b.Property<string>(StringTable.bcoh(1486988))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1487724))
                        .HasColumnType(StringTable.bcoh(1408708))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1490828))
                        .HasColumnType(StringTable.bcoh(1405391));

                    b.Property<string>(StringTable.bcoh(1489090))
                        .HasColumnType(StringTable.bcoh(1405391));

                    // The string key is the entry declared first for this entity, and nothing
                    // generates it.
                    b.HasKey(StringTable.bcoh(1405236));

                    // Non-unique indexes on the three nullable ints: many rows may share a value
                    // or be null, and lookups by any one of them avoid a full scan.
                    b.HasIndex(StringTable.bcoh(1405035));

                    b.HasIndex(StringTable.bcoh(1405126));

                    // Index with an explicit name read through StringTable.bcoh; that name is used
                    // as given instead of one EF Core would generate, and a later migration that
                    // drops or alters the index must refer to it.
                    b.HasIndex(StringTable.bcoh(1479147))
                        .HasName(StringTable.bcoh(1489433));

                    // Unique index: once a row holds a value in this column, inserting or updating
                    // another row to the same value fails with a unique violation. PostgreSQL
                    // treats nulls as distinct here, so any number of rows may leave the column
                    // null.
                    b.HasIndex(StringTable.bcoh(1479167))
                        .IsUnique()
                        .HasName(StringTable.bcoh(1484218));

                    b.HasIndex(StringTable.bcoh(1481391));

                    b.ToTable(StringTable.bcoh(1484160));
                });

            // Serial-keyed entity with three nullable strings and two non-null bools; it has no
            // indexes and is not the dependent in any relationship of this model.
            modelBuilder.Entity(StringTable.bcoh(1423733), b =>
                {
                    b.Property<int>(StringTable.bcoh(1483509))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1483456))
                        .HasAnnotation(StringTable.bcoh(1483480), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1485897))
                        .HasColumnType(StringTable.bcoh(1486476));

                    b.Property<string>(StringTable.bcoh(1485180))
                        .HasColumnType(StringTable.bcoh(1486476));

                    b.Property<bool>(StringTable.bcoh(1485146))
                        .HasColumnType(StringTable.bcoh(1484883));

                    b.Property<string>(StringTable.bcoh(1485636))
                        .HasColumnType(StringTable.bcoh(1486476));

                    b.Property<bool>(StringTable.bcoh(1496045))
                        .HasColumnType(StringTable.bcoh(1484883));

                    b.HasKey(StringTable.bcoh(1483509));

                    b.ToTable(StringTable.bcoh(1496049));
                });

            // Serial-keyed entity with a bool, a string and one indexed int; it is the dependent
            // in a required, cascading relationship declared in the relationship pass.
            modelBuilder.Entity(StringTable.bcoh(1423668), b =>
                {
                    b.Property<int>(StringTable.bcoh(1495963))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1492080))
                        .HasAnnotation(StringTable.bcoh(1491442), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(1491535))
                        .HasColumnType(StringTable.bcoh(1493374));

                    b.Property<string>(StringTable.bcoh(1493216))
                        .HasColumnType(StringTable.bcoh(1493979));

                    b.Property<int>(StringTable.bcoh(1493739))
                        .HasColumnType(StringTable.bcoh(1492080));

                    b.HasKey(StringTable.bcoh(1495963));

                    // Index on the int declared just above it, for lookups by that value without a
                    // full scan.
                    b.HasIndex(StringTable.bcoh(1493739));

                    b.ToTable(StringTable.bcoh(1504637));
                });

            // Small serial-keyed entity with one bool and one nullable string, no indexes, and no
            // relationship in which it is the dependent.
            modelBuilder.Entity(StringTable.bcoh(1424334), b =>
                {
                    b.Property<int>(StringTable.bcoh(1504803))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1504827))
                        .HasAnnotation(StringTable.bcoh(1504819), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(1505006))
                        .HasColumnType(StringTable.bcoh(1505019));

                    b.Property<string>(StringTable.bcoh(1505011))
                        .HasColumnType(StringTable.bcoh(1503735));

                    b.HasKey(StringTable.bcoh(1504803));

                    b.ToTable(StringTable.bcoh(1503686));
                });

            // Serial-keyed entity mixing three non-null ints, two non-null DateTimes, three bools
            // and nullable strings; it has no index beyond the key and is the dependent in no
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(1424316), b =>
                {
                    b.Property<int>(StringTable.bcoh(1503850))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1503763))
                        .HasAnnotation(StringTable.bcoh(1503970), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1506468))
                        .HasColumnType(StringTable.bcoh(1503763));

                    b.Property<string>(StringTable.bcoh(1505568))
                        .HasColumnType(StringTable.bcoh(1505771));

                    b.Property<string>(StringTable.bcoh(1501001))
                        .HasColumnType(StringTable.bcoh(1505771));

                    b.Property<DateTime>(StringTable.bcoh(1501013))
                        .HasColumnType(StringTable.bcoh(1500853));

                    b.Property<string>(StringTable.bcoh(1499808))
                        .HasColumnType(StringTable.bcoh(1505771));

                    b.Property<bool>(StringTable.bcoh(1502250))
                        .HasColumnType(StringTable.bcoh(1502791));

                    b.Property<bool>(StringTable.bcoh(1502815))
                        .HasColumnType(StringTable.bcoh(1502791));

                    b.Property<bool>(StringTable.bcoh(1502755))
                        .HasColumnType(StringTable.bcoh(1502791));

                    b.Property<string>(StringTable.bcoh(1501550))
                        .HasColumnType(StringTable.bcoh(1505771));

                    b.Property<int>(StringTable.bcoh(1501587))
                        .HasColumnType(StringTable.bcoh(1503763));

                    b.Property<string>(StringTable.bcoh(1501269))
                        .HasColumnType(StringTable.bcoh(1505771));

                    b.Property<DateTime>(StringTable.bcoh(1502142))
                        .HasColumnType(StringTable.bcoh(1500853));

                    b.Property<string>(StringTable.bcoh(1447086))
                        .HasColumnType(StringTable.bcoh(1505771));

                    b.Property<string>(StringTable.bcoh(1447534))
                        .HasColumnType(StringTable.bcoh(1505771));

                    b.Property<int>(StringTable.bcoh(1447544))
                        .HasColumnType(StringTable.bcoh(1503763));

                    b.Property<string>(StringTable.bcoh(1447536))
                        .HasColumnType(StringTable.bcoh(1505771));

                    b.Property<string>(StringTable.bcoh(1447489))
                        .HasColumnType(StringTable.bcoh(1505771));

                    b.Property<string>(StringTable.bcoh(1447665))
                        .HasColumnType(StringTable.bcoh(1505771));

                    b.HasKey(StringTable.bcoh(1503850));

                    b.ToTable(StringTable.bcoh(1446655));
                });

            // Serial-keyed entity with three non-null ints, one of them indexed, two nullable
            // strings and a bool. In the relationship pass it depends on another entity through a
            // required cascade that has no collection navigation on the principal side.
            modelBuilder.Entity(StringTable.bcoh(1418645), b =>
                {
                    b.Property<int>(StringTable.bcoh(1446599))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1446611))
                        .HasAnnotation(StringTable.bcoh(1449841), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1448366))
                        .HasColumnType(StringTable.bcoh(1446611));

                    b.Property<int>(StringTable.bcoh(1448603))
                        .HasColumnType(StringTable.bcoh(1446611));

                    b.Property<string>(StringTable.bcoh(1443339))
                        .HasColumnType(StringTable.bcoh(1442798));

                    b.Property<bool>(StringTable.bcoh(1445222))
                        .HasColumnType(StringTable.bcoh(1444471));

                    b.Property<int>(StringTable.bcoh(1455566))
                        .HasColumnType(StringTable.bcoh(1446611));

                    b.Property<string>(StringTable.bcoh(1455727))
                        .HasColumnType(StringTable.bcoh(1442798));

                    b.HasKey(StringTable.bcoh(1446599));

                    b.HasIndex(StringTable.bcoh(1455566));

                    b.ToTable(StringTable.bcoh(1455660));
                });

            // Serial-keyed entity with two strings and two ints and nothing else: no indexes, and
            // no relationship in which it is the dependent.
            modelBuilder.Entity(StringTable.bcoh(1418856), b =>
                {
                    b.Property<int>(StringTable.bcoh(1454313))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1457375))
                        .HasAnnotation(StringTable.bcoh(1457367), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1458024))
                        .HasColumnType(StringTable.bcoh(1458017));

                    b.Property<string>(StringTable.bcoh(1458022))
                        .HasColumnType(StringTable.bcoh(1458017));

                    b.Property<int>(StringTable.bcoh(1456716))
                        .HasColumnType(StringTable.bcoh(1457375));

                    b.Property<int>(StringTable.bcoh(1451747))
                        .HasColumnType(StringTable.bcoh(1457375));

                    b.HasKey(StringTable.bcoh(1454313));

                    b.ToTable(StringTable.bcoh(1451670));
                });

            // Entity keyed by a client-generated Guid, with an indexed Guid column, an int and a
            // string; it is the dependent in a required, cascading relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1418837), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1450341))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1450314));

                    // Non-nullable Guid, so NOT NULL; the index declared for the same entry below
                    // serves lookups by this value.
                    b.Property<Guid>(StringTable.bcoh(1450779))
                        .HasColumnType(StringTable.bcoh(1450314));

                    b.Property<int>(StringTable.bcoh(1453315))
                        .HasColumnType(StringTable.bcoh(1453913));

                    b.Property<string>(StringTable.bcoh(1453747))
                        .HasColumnType(StringTable.bcoh(1452711));

                    b.HasKey(StringTable.bcoh(1450341));

                    b.HasIndex(StringTable.bcoh(1450779));

                    b.ToTable(StringTable.bcoh(1452687));
                });

            // Guid-keyed entity with six nullable strings, an int and one indexed non-null Guid;
            // it is the dependent in a required, cascading relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1417498), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1462560))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1462589));

                    b.Property<string>(StringTable.bcoh(1462545))
                        .HasColumnType(StringTable.bcoh(1459561));

                    b.Property<string>(StringTable.bcoh(1459583))
                        .HasColumnType(StringTable.bcoh(1459561));

                    b.Property<string>(StringTable.bcoh(1459251))
                        .HasColumnType(StringTable.bcoh(1459561));

                    b.Property<string>(StringTable.bcoh(1460008))
                        .HasColumnType(StringTable.bcoh(1459561));

                    b.Property<int>(StringTable.bcoh(1460028))
                        .HasColumnType(StringTable.bcoh(1460020));

                    b.Property<Guid>(StringTable.bcoh(1459980))
                        .HasColumnType(StringTable.bcoh(1462589));

                    b.Property<string>(StringTable.bcoh(1458394))
                        .HasColumnType(StringTable.bcoh(1459561));

                    b.Property<string>(StringTable.bcoh(1461743))
                        .HasColumnType(StringTable.bcoh(1459561));

                    b.HasKey(StringTable.bcoh(1462560));

                    b.HasIndex(StringTable.bcoh(1459980));

                    b.ToTable(StringTable.bcoh(1461031));
                });

            // Guid-keyed entity holding two non-null DateTimes, two nullable strings and four
            // non-null Guids. It is the dependent in no relationship of this model, so the
            // database applies no foreign key constraint to any of those Guids.
            modelBuilder.Entity(StringTable.bcoh(1418231), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1471866))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1472031));

                    b.Property<DateTime>(StringTable.bcoh(1473395))
                        .HasColumnType(StringTable.bcoh(1473349));

                    b.Property<string>(StringTable.bcoh(1468189))
                        .HasColumnType(StringTable.bcoh(1466669));

                    b.Property<Guid>(StringTable.bcoh(1466625))
                        .HasColumnType(StringTable.bcoh(1472031));

                    b.Property<string>(StringTable.bcoh(1466595))
                        .HasColumnType(StringTable.bcoh(1466669));

                    b.Property<Guid>(StringTable.bcoh(1469923))
                        .HasColumnType(StringTable.bcoh(1472031));

                    b.Property<Guid>(StringTable.bcoh(1470132))
                        .HasColumnType(StringTable.bcoh(1472031));

                    b.Property<DateTime>(StringTable.bcoh(1468542))
                        .HasColumnType(StringTable.bcoh(1473349));

                    b.Property<Guid>(StringTable.bcoh(1469426))
                        .HasColumnType(StringTable.bcoh(1472031));

                    b.HasKey(StringTable.bcoh(1471866));

                    b.ToTable(StringTable.bcoh(1469336));
                });

            // Guid-keyed entity with a byte[] column, a bool, three non-null DateTimes and three
            // nullable strings; it has no indexes and is the dependent in no relationship.
            modelBuilder.Entity(StringTable.bcoh(1417801), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1545706))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1545721));

                    // byte[] is a reference type, so the column accepts null; the whole array is
                    // written and read back as one value.
                    b.Property<byte[]>(StringTable.bcoh(1545994))
                        .HasColumnType(StringTable.bcoh(1546008));

                    b.Property<bool>(StringTable.bcoh(1546003))
                        .HasColumnType(StringTable.bcoh(1545202));

                    b.Property<DateTime>(StringTable.bcoh(1548147))
                        .HasColumnType(StringTable.bcoh(1548080));

                    b.Property<string>(StringTable.bcoh(1546789))
                        .HasColumnType(StringTable.bcoh(1541029));

                    b.Property<string>(StringTable.bcoh(1543625))
                        .HasColumnType(StringTable.bcoh(1541029));

                    b.Property<DateTime>(StringTable.bcoh(1543618))
                        .HasColumnType(StringTable.bcoh(1548080));

                    b.Property<DateTime>(StringTable.bcoh(1544018))
                        .HasColumnType(StringTable.bcoh(1548080));

                    b.Property<string>(StringTable.bcoh(1543972))
                        .HasColumnType(StringTable.bcoh(1541029));

                    b.HasKey(StringTable.bcoh(1545706));

                    b.ToTable(StringTable.bcoh(1542638));
                });

            // Entity keyed by a long with the SerialColumn strategy, a 64-bit sequence-backed key,
            // so numbering can run past the int limit of 2,147,483,647.
            modelBuilder.Entity(StringTable.bcoh(1417790), b =>
                {
                    b.Property<long>(StringTable.bcoh(1542578))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1542671))
                        .HasAnnotation(StringTable.bcoh(1542897), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1542864))
                        .HasColumnType(StringTable.bcoh(1555696));

                    b.Property<string>(StringTable.bcoh(1555124))
                        .HasColumnType(StringTable.bcoh(1549464));

                    b.Property<bool>(StringTable.bcoh(1550185))
                        .HasColumnType(StringTable.bcoh(1550206));

                    b.Property<DateTime>(StringTable.bcoh(1550009))
                        .HasColumnType(StringTable.bcoh(1548588));

                    b.Property<string>(StringTable.bcoh(1551457))
                        .HasColumnType(StringTable.bcoh(1549464));

                    b.Property<string>(StringTable.bcoh(1550836))
                        .HasColumnType(StringTable.bcoh(1549464));

                    b.Property<string>(StringTable.bcoh(1550368))
                        .HasColumnType(StringTable.bcoh(1549464));

                    b.Property<string>(StringTable.bcoh(1561668))
                        .HasColumnType(StringTable.bcoh(1549464));

                    b.HasKey(StringTable.bcoh(1542578));

                    b.ToTable(StringTable.bcoh(1560903));
                });

            // Serial-keyed entity with three nullable strings and one non-null DateTime, no
            // indexes, dependent in no relationship.
            modelBuilder.Entity(StringTable.bcoh(1420998), b =>
                {
                    b.Property<int>(StringTable.bcoh(1560813))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1560824))
                        .HasAnnotation(StringTable.bcoh(1564671), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1564585))
                        .HasColumnType(StringTable.bcoh(1563014));

                    b.Property<DateTime>(StringTable.bcoh(1556643))
                        .HasColumnType(StringTable.bcoh(1556667));

                    b.Property<string>(StringTable.bcoh(1557064))
                        .HasColumnType(StringTable.bcoh(1563014));

                    b.Property<string>(StringTable.bcoh(1558804))
                        .HasColumnType(StringTable.bcoh(1563014));

                    b.HasKey(StringTable.bcoh(1560813));

                    b.ToTable(StringTable.bcoh(1558676));
                });

            // Serial-keyed entity with six nullable strings, two bools, three non-null DateTimes
            // and one int; like the entity above, it has no indexes and is the dependent in no
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(1420950), b =>
                {
                    b.Property<int>(StringTable.bcoh(1559118))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1559279))
                        .HasAnnotation(StringTable.bcoh(1570589), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1570729))
                        .HasColumnType(StringTable.bcoh(1570749));

                    b.Property<string>(StringTable.bcoh(1570738))
                        .HasColumnType(StringTable.bcoh(1570749));

                    b.Property<DateTime>(StringTable.bcoh(1570691))
                        .HasColumnType(StringTable.bcoh(1570402));

                    b.Property<string>(StringTable.bcoh(1569225))
                        .HasColumnType(StringTable.bcoh(1570749));

                    b.Property<bool>(StringTable.bcoh(1569200))
                        .HasColumnType(StringTable.bcoh(1568982));

                    b.Property<bool>(StringTable.bcoh(1571991))
                        .HasColumnType(StringTable.bcoh(1568982));

                    b.Property<string>(StringTable.bcoh(1565999))
                        .HasColumnType(StringTable.bcoh(1570749));

                    b.Property<string>(StringTable.bcoh(1565962))
                        .HasColumnType(StringTable.bcoh(1570749));

                    b.Property<DateTime>(StringTable.bcoh(1566659))
                        .HasColumnType(StringTable.bcoh(1570402));

                    b.Property<DateTime>(StringTable.bcoh(1565561))
                        .HasColumnType(StringTable.bcoh(1570402));

                    b.Property<string>(StringTable.bcoh(1565347))
                        .HasColumnType(StringTable.bcoh(1570749));

                    b.Property<int>(StringTable.bcoh(1568076))
                        .HasColumnType(StringTable.bcoh(1559279));

                    b.HasKey(StringTable.bcoh(1559118));

                    b.ToTable(StringTable.bcoh(1568095));
                });

            // Just a serial key and one nullable string.
            modelBuilder.Entity(StringTable.bcoh(1419608), b =>
                {
                    b.Property<int>(StringTable.bcoh(1568062))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1568003))
                        .HasAnnotation(StringTable.bcoh(1568183), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1567842))
                        .HasColumnType(StringTable.bcoh(1567156));

                    b.HasKey(StringTable.bcoh(1568062));

                    b.ToTable(StringTable.bcoh(1567452));
                });

            // Serial-keyed entity with two strings and two ints, the first int indexed. In the
            // relationship pass it is the dependent of a required cascade declared with null as
            // its navigation name, so only the principal side has a collection.
            modelBuilder.Entity(StringTable.bcoh(1419452), b =>
                {
                    b.Property<int>(StringTable.bcoh(1567385))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1567383))
                        .HasAnnotation(StringTable.bcoh(1513251), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1511861))
                        .HasColumnType(StringTable.bcoh(1511814));

                    b.Property<string>(StringTable.bcoh(1514649))
                        .HasColumnType(StringTable.bcoh(1511814));

                    b.Property<int>(StringTable.bcoh(1513735))
                        .HasColumnType(StringTable.bcoh(1567383));

                    b.Property<int>(StringTable.bcoh(1513751))
                        .HasColumnType(StringTable.bcoh(1567383));

                    b.HasKey(StringTable.bcoh(1567385));

                    b.HasIndex(StringTable.bcoh(1513735));

                    b.ToTable(StringTable.bcoh(1513977));
                });

            // Entity with a two-int composite key and no other columns. Neither part is generated,
            // so both must be set before insert, and the pair must be unique: (1, 2) and (2, 1)
            // can coexist, a second (1, 2) cannot.
            modelBuilder.Entity(StringTable.bcoh(1420076), b =>
                {
                    b.Property<int>(StringTable.bcoh(1513560))
                        .HasColumnType(StringTable.bcoh(1513529));

                    b.Property<int>(StringTable.bcoh(1514009))
                        .HasColumnType(StringTable.bcoh(1513529));

                    // PostgreSQL can use the primary key's index for lookups by its first column
                    // alone but not by the second, so the second column gets its own index below.
                    b.HasKey(StringTable.bcoh(1513560), StringTable.bcoh(1514009));

                    b.HasIndex(StringTable.bcoh(1514009));

                    b.ToTable(StringTable.bcoh(1514236));
                });

            // Serial-keyed entity with one string and two ints, the first of them indexed; in the
            // relationship pass it is the dependent of a required cascade with no navigation on
            // its own side.
            modelBuilder.Entity(StringTable.bcoh(1420269), b =>
                {
                    b.Property<int>(StringTable.bcoh(1509319))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1509290))
                        .HasAnnotation(StringTable.bcoh(1509311), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1508988))
                        .HasColumnType(StringTable.bcoh(1508938));

                    b.Property<int>(StringTable.bcoh(1507716))
                        .HasColumnType(StringTable.bcoh(1509290));

                    b.Property<int>(StringTable.bcoh(1508151))
                        .HasColumnType(StringTable.bcoh(1509290));

                    b.HasKey(StringTable.bcoh(1509319));

                    b.HasIndex(StringTable.bcoh(1507716));

                    b.ToTable(StringTable.bcoh(1510763));
                });

            // Serial-keyed entity with an indexed int and a string; it is the dependent in a
            // required, cascading relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1430703), b =>
                {
                    b.Property<int>(StringTable.bcoh(1510960))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1509453))
                        .HasAnnotation(StringTable.bcoh(1521151), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1521110))
                        .HasColumnType(StringTable.bcoh(1509453));

                    b.Property<string>(StringTable.bcoh(1521627))
                        .HasColumnType(StringTable.bcoh(1520156));

                    b.HasKey(StringTable.bcoh(1510960));

                    b.HasIndex(StringTable.bcoh(1521110));

                    b.ToTable(StringTable.bcoh(1523137));
                });

            // Serial-keyed entity with four nullable strings and two non-null DateTimes, no
            // indexes, dependent in no relationship.
            modelBuilder.Entity(StringTable.bcoh(1430686), b =>
                {
                    b.Property<int>(StringTable.bcoh(1523518))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1523705))
                        .HasAnnotation(StringTable.bcoh(1523671), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1523638))
                        .HasColumnType(StringTable.bcoh(1523270));

                    b.Property<string>(StringTable.bcoh(1523285))
                        .HasColumnType(StringTable.bcoh(1523270));

                    b.Property<DateTime>(StringTable.bcoh(1522594))
                        .HasColumnType(StringTable.bcoh(1516705));

                    b.Property<DateTime>(StringTable.bcoh(1519348))
                        .HasColumnType(StringTable.bcoh(1516705));

                    b.Property<string>(StringTable.bcoh(1517976))
                        .HasColumnType(StringTable.bcoh(1523270));

                    b.Property<string>(StringTable.bcoh(1529014))
                        .HasColumnType(StringTable.bcoh(1523270));

                    b.HasKey(StringTable.bcoh(1523518));

                    b.ToTable(StringTable.bcoh(1529347));
                });

            // Guid-keyed entity of bools, nullable strings, ints, three floats and one indexed
            // Guid, with one property that takes a database default of false. It is the dependent
            // in a required, cascading relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1431051), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1529518))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1528616));

                    b.Property<bool>(StringTable.bcoh(1528437))
                        .HasColumnType(StringTable.bcoh(1528368));

                    b.Property<bool>(StringTable.bcoh(1528328))
                        .HasColumnType(StringTable.bcoh(1528368));

                    b.Property<string>(StringTable.bcoh(1531357))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<string>(StringTable.bcoh(1530516))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<string>(StringTable.bcoh(1524947))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<bool>(StringTable.bcoh(1525253))
                        .HasColumnType(StringTable.bcoh(1528368));

                    b.Property<bool>(StringTable.bcoh(1524105))
                        .HasColumnType(StringTable.bcoh(1528368));

                    // ValueGeneratedOnAdd with HasDefaultValue(false) gives the column a database
                    // default of false. EF Core leaves such a property out of the INSERT when it
                    // holds the CLR default, so an entity left at false lets the database default
                    // apply; as that default is also false, the stored value is the same either
                    // way, and true is always sent explicitly.
                    b.Property<bool>(StringTable.bcoh(1527252))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1528368))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(1527731))
                        .HasColumnType(StringTable.bcoh(1526105));

                    b.Property<string>(StringTable.bcoh(1526050))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<string>(StringTable.bcoh(1526562))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<int>(StringTable.bcoh(1526407))
                        .HasColumnType(StringTable.bcoh(1526105));

                    b.Property<string>(StringTable.bcoh(1537406))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<string>(StringTable.bcoh(1537190))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<int>(StringTable.bcoh(1537152))
                        .HasColumnType(StringTable.bcoh(1526105));

                    b.Property<int>(StringTable.bcoh(1538515))
                        .HasColumnType(StringTable.bcoh(1526105));

                    b.Property<Guid>(StringTable.bcoh(1533187))
                        .HasColumnType(StringTable.bcoh(1528616));

                    // float maps to a single-precision column with about seven significant digits,
                    // so 0.1f reads back as the nearest single-precision value, not an exact
                    // decimal 0.1.
                    b.Property<float>(StringTable.bcoh(1533426))
                        .HasColumnType(StringTable.bcoh(1532248));

                    b.Property<string>(StringTable.bcoh(1535155))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<float>(StringTable.bcoh(1535621))
                        .HasColumnType(StringTable.bcoh(1532248));

                    b.Property<string>(StringTable.bcoh(1534197))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<float>(StringTable.bcoh(1534165))
                        .HasColumnType(StringTable.bcoh(1532248));

                    b.Property<string>(StringTable.bcoh(1611181))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<string>(StringTable.bcoh(1610152))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<string>(StringTable.bcoh(1610516))
                        .HasColumnType(StringTable.bcoh(1531317));

                    b.Property<int>(StringTable.bcoh(1610721))
                        .HasColumnType(StringTable.bcoh(1526105));

                    b.HasKey(StringTable.bcoh(1529518));

                    // Index on the Guid declared above, for lookups by that value.
                    b.HasIndex(StringTable.bcoh(1533187));

                    b.ToTable(StringTable.bcoh(1610750));
                });

            // Serial-keyed entity with two strings and an indexed Guid; it is the dependent in a
            // required, cascading relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1432978), b =>
                {
                    b.Property<int>(StringTable.bcoh(1610716))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1610686))
                        .HasAnnotation(StringTable.bcoh(1613648), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1613583))
                        .HasColumnType(StringTable.bcoh(1613596));

                    b.Property<string>(StringTable.bcoh(1613585))
                        .HasColumnType(StringTable.bcoh(1613596));

                    b.Property<Guid>(StringTable.bcoh(1605827))
                        .HasColumnType(StringTable.bcoh(1605841));

                    b.HasKey(StringTable.bcoh(1610716));

                    b.HasIndex(StringTable.bcoh(1605827));

                    b.ToTable(StringTable.bcoh(1605846));
                });

            // Guid-keyed entity with three non-null DateTimes, two bools, two ints and nullable
            // strings; no indexes and no relationship in which it is the dependent.
            modelBuilder.Entity(StringTable.bcoh(1433358), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1608081))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1608551));

                    b.Property<DateTime>(StringTable.bcoh(1608539))
                        .HasColumnType(StringTable.bcoh(1619381));

                    b.Property<string>(StringTable.bcoh(1619801))
                        .HasColumnType(StringTable.bcoh(1618815));

                    b.Property<bool>(StringTable.bcoh(1620775))
                        .HasColumnType(StringTable.bcoh(1620750));

                    b.Property<DateTime>(StringTable.bcoh(1620657))
                        .HasColumnType(StringTable.bcoh(1619381));

                    b.Property<string>(StringTable.bcoh(1615078))
                        .HasColumnType(StringTable.bcoh(1618815));

                    b.Property<string>(StringTable.bcoh(1616143))
                        .HasColumnType(StringTable.bcoh(1618815));

                    b.Property<string>(StringTable.bcoh(1615994))
                        .HasColumnType(StringTable.bcoh(1618815));

                    b.Property<int>(StringTable.bcoh(1627490))
                        .HasColumnType(StringTable.bcoh(1627508));

                    b.Property<bool>(StringTable.bcoh(1627672))
                        .HasColumnType(StringTable.bcoh(1620750));

                    b.Property<DateTime>(StringTable.bcoh(1627875))
                        .HasColumnType(StringTable.bcoh(1619381));

                    b.Property<int>(StringTable.bcoh(1629262))
                        .HasColumnType(StringTable.bcoh(1627508));

                    b.Property<string>(StringTable.bcoh(1628195))
                        .HasColumnType(StringTable.bcoh(1618815));

                    b.Property<string>(StringTable.bcoh(1628987))
                        .HasColumnType(StringTable.bcoh(1618815));

                    b.HasKey(StringTable.bcoh(1608081));

                    b.ToTable(StringTable.bcoh(1623409));
                });

            // Serial-keyed entity with an indexed nullable string and an indexed Guid. In the
            // relationship pass it has two relationships: one optional with the default delete
            // behavior and one required with cascade.
            modelBuilder.Entity(StringTable.bcoh(1433537), b =>
                {
                    b.Property<int>(StringTable.bcoh(1623380))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1623331))
                        .HasAnnotation(StringTable.bcoh(1623904), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1623555))
                        .HasColumnType(StringTable.bcoh(1622288));

                    b.Property<Guid>(StringTable.bcoh(1622496))
                        .HasColumnType(StringTable.bcoh(1622467));

                    b.HasKey(StringTable.bcoh(1623380));

                    // The string column is not required, so rows may hold null in it; the index
                    // still serves lookups by value.
                    b.HasIndex(StringTable.bcoh(1623555));

                    b.HasIndex(StringTable.bcoh(1622496));

                    b.ToTable(StringTable.bcoh(1622175));
                });

            // Serial-keyed entity with an int, a Guid and a required string, where the Guid and
            // the string form an alternate key. It is the dependent in two required, cascading
            // relationships whose principal-side collections share one name.
            modelBuilder.Entity(StringTable.bcoh(1431822), b =>
                {
                    b.Property<int>(StringTable.bcoh(1622844))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1622712))
                        .HasAnnotation(StringTable.bcoh(1625497), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1625136))
                        .HasColumnType(StringTable.bcoh(1622712));

                    b.Property<Guid>(StringTable.bcoh(1625217))
                        .HasColumnType(StringTable.bcoh(1625238));

                    // IsRequired makes this string column NOT NULL, so saving a null fails; as a
                    // member of the alternate key below it cannot be nullable anyway.
                    b.Property<string>(StringTable.bcoh(1634802))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1634778));

                    b.HasKey(StringTable.bcoh(1622844));

                    // Alternate key on the Guid and the string: the pair is unique across the
                    // table and can be the target of foreign keys. Two rows may share the Guid or
                    // the string alone but not both. EF Core refuses to change key values of a
                    // tracked entity, so these two properties are fixed once the row is saved.
                    b.HasAlternateKey(StringTable.bcoh(1625217), StringTable.bcoh(1634802));

                    // The alternate key's unique index leads with the Guid, so lookups by the
                    // string alone need this separate index.
                    b.HasIndex(StringTable.bcoh(1634802));

                    b.ToTable(StringTable.bcoh(1637415));
                });

            // Serial-keyed entity with an indexed int and an indexed Guid. It depends on two
            // principals: the first relationship declared for it uses Restrict, the second
            // Cascade.
            modelBuilder.Entity(StringTable.bcoh(1432018), b =>
                {
                    b.Property<int>(StringTable.bcoh(1637383))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1637610))
                        .HasAnnotation(StringTable.bcoh(1637629), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1636453))
                        .HasColumnType(StringTable.bcoh(1637610));

                    b.Property<Guid>(StringTable.bcoh(1631480))
                        .HasColumnType(StringTable.bcoh(1631365));

                    b.HasKey(StringTable.bcoh(1637383));

                    b.HasIndex(StringTable.bcoh(1636453));

                    b.HasIndex(StringTable.bcoh(1631480));

                    b.ToTable(StringTable.bcoh(1630333));
                });

            // Serial-keyed entity guarded by a five-column alternate key of three required strings
            // and two Guids, one of which has a database default. Two more properties take
            // database defaults, another Guid and an int, and the alternate-key Guid without a
            // default is also indexed on its own.
            modelBuilder.Entity(StringTable.bcoh(1431714), b =>
                {
                    b.Property<int>(StringTable.bcoh(1634000))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1632678))
                        .HasAnnotation(StringTable.bcoh(1633098), NpgsqlValueGenerationStrategy.SerialColumn);

                    // Nullable string, the only string of this entity outside the alternate key.
                    b.Property<string>(StringTable.bcoh(1577245))
                        .HasColumnType(StringTable.bcoh(1577440));

                    b.Property<string>(StringTable.bcoh(1577445))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1577440));

                    // Guid with a constant database default set through HasDefaultValue. With
                    // ValueGeneratedOnAdd, EF Core sends no value on insert when the property is
                    // left at its CLR default, and the column default applies. Since it belongs to
                    // the alternate key, two rows that match in the other four key columns and
                    // both leave it unset get the same value and collide.
                    b.Property<Guid>(StringTable.bcoh(1577463))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1577385))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1577091)));

                    b.Property<string>(StringTable.bcoh(1577686))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1577440));

                    b.Property<string>(StringTable.bcoh(1577651))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1577440));

                    b.Property<int>(StringTable.bcoh(1577613))
                        .HasColumnType(StringTable.bcoh(1632678));

                    // Int with database default 0. Because the CLR default is also 0, an entity
                    // left unset and one set to 0 both store 0; any other value is sent
                    // explicitly.
                    b.Property<int>(StringTable.bcoh(1577607))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1632678))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(1580046))
                        .HasColumnType(StringTable.bcoh(1577385));

                    b.Property<Guid>(StringTable.bcoh(1579132))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1577385))
                        .HasDefaultValue(new Guid(StringTable.bcoh(1577091)));

                    b.Property<Guid>(StringTable.bcoh(1579083))
                        .HasColumnType(StringTable.bcoh(1577385));

                    b.HasKey(StringTable.bcoh(1634000));

                    // Five-column alternate key: no two rows may match in all five values at once,
                    // so ("a", g1, d, "b", "c") and ("a", g2, d, "b", "c") can coexist. Each
                    // column in it is non-null, the strings because they are marked required and
                    // the Guids because they are value types.
                    b.HasAlternateKey(StringTable.bcoh(1577445), StringTable.bcoh(1580046), StringTable.bcoh(1577463), StringTable.bcoh(1577686), StringTable.bcoh(1577651));

                    // The alternate key's index leads with the first string, so lookups by this
                    // Guid alone get their own index.
                    b.HasIndex(StringTable.bcoh(1580046));

                    b.ToTable(StringTable.bcoh(1579534));
                });

            // Entity whose Guid key has no ValueGeneratedOnAdd, so nothing generates it and the
            // caller must set it before saving. It holds two strings and two bools and is the
            // dependent in a required one-to-one relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1427010), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1573976))
                        .HasColumnType(StringTable.bcoh(1572942));

                    b.Property<string>(StringTable.bcoh(1572956))
                        .HasColumnType(StringTable.bcoh(1573104));

                    b.Property<string>(StringTable.bcoh(1573069))
                        .HasColumnType(StringTable.bcoh(1573104));

                    b.Property<bool>(StringTable.bcoh(1573012))
                        .HasColumnType(StringTable.bcoh(1576252));

                    b.Property<bool>(StringTable.bcoh(1576799))
                        .HasColumnType(StringTable.bcoh(1576252));

                    b.HasKey(StringTable.bcoh(1573976));

                    b.ToTable(StringTable.bcoh(1576753));
                });

            // Wide Guid-keyed entity of mostly bools and nullable strings, with two ints and a
            // nullable TimeSpan. Its key, like the one above, is not generated, and it is the
            // dependent in a required one-to-one relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1427125), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1576938))
                        .HasColumnType(StringTable.bcoh(1586794));

                    b.Property<int>(StringTable.bcoh(1586809))
                        .HasColumnType(StringTable.bcoh(1585710));

                    b.Property<bool>(StringTable.bcoh(1588649))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1589206))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1587890))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1582189))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1582192))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<string>(StringTable.bcoh(1582175))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<string>(StringTable.bcoh(1582006))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<bool>(StringTable.bcoh(1584434))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<string>(StringTable.bcoh(1584588))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<string>(StringTable.bcoh(1584245))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<string>(StringTable.bcoh(1584168))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<bool>(StringTable.bcoh(1593913))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1596688))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<string>(StringTable.bcoh(1596598))
                        .HasColumnType(StringTable.bcoh(1581905));

                    // TimeSpan? gives a nullable column for a duration; null records that no
                    // duration is set.
                    b.Property<TimeSpan?>(StringTable.bcoh(1597287))
                        .HasColumnType(StringTable.bcoh(1597253));

                    b.Property<int>(StringTable.bcoh(1597108))
                        .HasColumnType(StringTable.bcoh(1585710));

                    b.Property<string>(StringTable.bcoh(1597076))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<string>(StringTable.bcoh(1595751))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<bool>(StringTable.bcoh(1595738))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1590675))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1591193))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1589745))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1590165))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1589887))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<bool>(StringTable.bcoh(1592576))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<string>(StringTable.bcoh(1592465))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<bool>(StringTable.bcoh(1593205))
                        .HasColumnType(StringTable.bcoh(1588665));

                    b.Property<string>(StringTable.bcoh(1593183))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<string>(StringTable.bcoh(1593129))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<string>(StringTable.bcoh(1591361))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.Property<string>(StringTable.bcoh(1591379))
                        .HasColumnType(StringTable.bcoh(1581905));

                    b.HasKey(StringTable.bcoh(1576938));

                    b.ToTable(StringTable.bcoh(1592117));
                });

            // Another entity with a caller-supplied Guid key and a required one-to-one
            // relationship declared below; it mixes bools, ints, strings and one long.
            modelBuilder.Entity(StringTable.bcoh(1425599), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1592317))
                        .HasColumnType(StringTable.bcoh(1592264));

                    b.Property<bool>(StringTable.bcoh(1603460))
                        .HasColumnType(StringTable.bcoh(1601756));

                    b.Property<string>(StringTable.bcoh(1604965))
                        .HasColumnType(StringTable.bcoh(1605085));

                    b.Property<int>(StringTable.bcoh(1603924))
                        .HasColumnType(StringTable.bcoh(1603870));

                    b.Property<bool>(StringTable.bcoh(1603999))
                        .HasColumnType(StringTable.bcoh(1601756));

                    // Non-key long: a non-null 64-bit integer that the application writes; it is
                    // not generated.
                    b.Property<long>(StringTable.bcoh(1599128))
                        .HasColumnType(StringTable.bcoh(1597795));

                    b.Property<string>(StringTable.bcoh(1600936))
                        .HasColumnType(StringTable.bcoh(1605085));

                    b.Property<string>(StringTable.bcoh(1601269))
                        .HasColumnType(StringTable.bcoh(1605085));

                    b.Property<int>(StringTable.bcoh(1601199))
                        .HasColumnType(StringTable.bcoh(1603870));

                    b.HasKey(StringTable.bcoh(1592317));

                    b.ToTable(StringTable.bcoh(1599526));
                });

            // Serial-keyed entity with a string and a Guid under a unique index; it is the
            // dependent in a required one-to-one relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1428561), b =>
                {
                    b.Property<int>(StringTable.bcoh(1676686))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1676426))
                        .HasAnnotation(StringTable.bcoh(1676423), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1676272))
                        .HasColumnType(StringTable.bcoh(1678304));

                    b.Property<Guid>(StringTable.bcoh(1678284))
                        .HasColumnType(StringTable.bcoh(1678221));

                    b.HasKey(StringTable.bcoh(1676686));

                    // Unique index: at most one row may hold a given Guid here, so a second insert
                    // with the same value fails. The Guid is non-nullable, so every row takes part
                    // in the check.
                    b.HasIndex(StringTable.bcoh(1678284))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1672627));
                });

            // Serial-keyed entity with an int, an indexed Guid and a string; the dependent in a
            // required, cascading relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1439021), b =>
                {
                    b.Property<int>(StringTable.bcoh(1672301))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1673084))
                        .HasAnnotation(StringTable.bcoh(1672798), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1672721))
                        .HasColumnType(StringTable.bcoh(1673084));

                    b.Property<Guid>(StringTable.bcoh(1672727))
                        .HasColumnType(StringTable.bcoh(1672896));

                    b.Property<string>(StringTable.bcoh(1671281))
                        .HasColumnType(StringTable.bcoh(1671238));

                    b.HasKey(StringTable.bcoh(1672301));

                    b.HasIndex(StringTable.bcoh(1672727));

                    b.ToTable(StringTable.bcoh(1671384));
                });

            // Serial-keyed entity with two nullable DateTimes and an indexed Guid; the dependent
            // in a required, cascading relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1439378), b =>
                {
                    b.Property<int>(StringTable.bcoh(1671838))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1674607))
                        .HasAnnotation(StringTable.bcoh(1674570), NpgsqlValueGenerationStrategy.SerialColumn);

                    // DateTime? gives a nullable column, so a row can record that no time is set,
                    // unlike the non-nullable DateTime columns that store DateTime.MinValue when
                    // unset.
                    b.Property<DateTime?>(StringTable.bcoh(1674648))
                        .HasColumnType(StringTable.bcoh(1673579));

                    b.Property<Guid>(StringTable.bcoh(1673416))
                        .HasColumnType(StringTable.bcoh(1673430));

                    b.Property<DateTime?>(StringTable.bcoh(1685206))
                        .HasColumnType(StringTable.bcoh(1673579));

                    b.HasKey(StringTable.bcoh(1671838));

                    b.HasIndex(StringTable.bcoh(1673416));

                    b.ToTable(StringTable.bcoh(1683878));
                });

            // Serial-keyed entity with an indexed int, a bool and a string; the dependent in a
            // required, cascading relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1441409), b =>
                {
                    b.Property<int>(StringTable.bcoh(1683853))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1683562))
                        .HasAnnotation(StringTable.bcoh(1684192), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(1686539))
                        .HasColumnType(StringTable.bcoh(1683562));

                    b.Property<bool>(StringTable.bcoh(1686533))
                        .HasColumnType(StringTable.bcoh(1681322));

                    b.Property<string>(StringTable.bcoh(1681109))
                        .HasColumnType(StringTable.bcoh(1679667));

                    b.HasKey(StringTable.bcoh(1683853));

                    b.HasIndex(StringTable.bcoh(1686539));

                    b.ToTable(StringTable.bcoh(1679641));
                });

            // Guid-keyed entity with two DateTimes, two strings, an int and three more Guids, one
            // of them indexed; in the relationship pass it depends on a principal that has no
            // collection back to it.
            modelBuilder.Entity(StringTable.bcoh(1440074), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1679870))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1682838));

                    b.Property<DateTime>(StringTable.bcoh(1683267))
                        .HasColumnType(StringTable.bcoh(1683201));

                    b.Property<string>(StringTable.bcoh(1682983))
                        .HasColumnType(StringTable.bcoh(1681812));

                    b.Property<Guid>(StringTable.bcoh(1682290))
                        .HasColumnType(StringTable.bcoh(1682838));

                    b.Property<Guid>(StringTable.bcoh(1682242))
                        .HasColumnType(StringTable.bcoh(1682838));

                    b.Property<string>(StringTable.bcoh(1692817))
                        .HasColumnType(StringTable.bcoh(1681812));

                    b.Property<DateTime>(StringTable.bcoh(1693596))
                        .HasColumnType(StringTable.bcoh(1683201));

                    b.Property<Guid>(StringTable.bcoh(1693276))
                        .HasColumnType(StringTable.bcoh(1682838));

                    b.Property<int>(StringTable.bcoh(1692053))
                        .HasColumnType(StringTable.bcoh(1692531));

                    b.HasKey(StringTable.bcoh(1679870));

                    b.HasIndex(StringTable.bcoh(1682290));

                    b.ToTable(StringTable.bcoh(1695234));
                });

            // Serial-keyed entity with many nullable strings, an int, a bool, four non-null
            // DateTimes, a double and an indexed Guid; the dependent in a required, cascading
            // relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1440208), b =>
                {
                    b.Property<int>(StringTable.bcoh(1695263))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1693859))
                        .HasAnnotation(StringTable.bcoh(1693883), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1689091))
                        .HasColumnType(StringTable.bcoh(1687639));

                    b.Property<int>(StringTable.bcoh(1688166))
                        .HasColumnType(StringTable.bcoh(1693859));

                    b.Property<string>(StringTable.bcoh(1691081))
                        .HasColumnType(StringTable.bcoh(1687639));

                    b.Property<string>(StringTable.bcoh(1690713))
                        .HasColumnType(StringTable.bcoh(1687639));

                    b.Property<DateTime>(StringTable.bcoh(1689670))
                        .HasColumnType(StringTable.bcoh(1689803));

                    b.Property<string>(StringTable.bcoh(1689763))
                        .HasColumnType(StringTable.bcoh(1687639));

                    b.Property<string>(StringTable.bcoh(1690310))
                        .HasColumnType(StringTable.bcoh(1687639));

                    b.Property<bool>(StringTable.bcoh(1690329))
                        .HasColumnType(StringTable.bcoh(1701160));

                    b.Property<string>(StringTable.bcoh(1701419))
                        .HasColumnType(StringTable.bcoh(1687639));

                    b.Property<string>(StringTable.bcoh(1701378))
                        .HasColumnType(StringTable.bcoh(1687639));

                    b.Property<Guid>(StringTable.bcoh(1701392))
                        .HasColumnType(StringTable.bcoh(1700011));

                    b.Property<string>(StringTable.bcoh(1700649))
                        .HasColumnType(StringTable.bcoh(1687639));

                    b.Property<string>(StringTable.bcoh(1700661))
                        .HasColumnType(StringTable.bcoh(1687639));

                    b.Property<DateTime>(StringTable.bcoh(1700475))
                        .HasColumnType(StringTable.bcoh(1689803));

                    b.Property<DateTime>(StringTable.bcoh(1696224))
                        .HasColumnType(StringTable.bcoh(1689803));

                    b.Property<DateTime>(StringTable.bcoh(1696354))
                        .HasColumnType(StringTable.bcoh(1689803));

                    // double maps to a double-precision column with about 15 significant digits
                    // and the usual binary rounding of decimal fractions.
                    b.Property<double>(StringTable.bcoh(1696311))
                        .HasColumnType(StringTable.bcoh(1698966));

                    b.Property<string>(StringTable.bcoh(1699624))
                        .HasColumnType(StringTable.bcoh(1687639));

                    b.HasKey(StringTable.bcoh(1695263));

                    b.HasIndex(StringTable.bcoh(1695263));

                    b.HasIndex(StringTable.bcoh(1701392));

                    b.ToTable(StringTable.bcoh(1699640));
                });

            // Serial-keyed entity with an alternate key on a Guid and an int, each also indexed on
            // its own; it depends on two principals through required cascades whose principal-side
            // collections share one name.
            modelBuilder.Entity(StringTable.bcoh(1439978), b =>
                {
                    b.Property<int>(StringTable.bcoh(1699589))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1699612))
                        .HasAnnotation(StringTable.bcoh(1697953), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1698429))
                        .HasColumnType(StringTable.bcoh(1698388));

                    b.Property<string>(StringTable.bcoh(1698345))
                        .HasColumnType(StringTable.bcoh(1698388));

                    b.Property<DateTime>(StringTable.bcoh(1643230))
                        .HasColumnType(StringTable.bcoh(1643170));

                    b.Property<double>(StringTable.bcoh(1643150))
                        .HasColumnType(StringTable.bcoh(1643159));

                    b.Property<Guid>(StringTable.bcoh(1644665))
                        .HasColumnType(StringTable.bcoh(1645171));

                    b.Property<int>(StringTable.bcoh(1645128))
                        .HasColumnType(StringTable.bcoh(1699612));

                    b.Property<string>(StringTable.bcoh(1639848))
                        .HasColumnType(StringTable.bcoh(1698388));

                    b.HasKey(StringTable.bcoh(1699589));

                    // Alternate key on the Guid and the int: the pair (g, 1) may appear once,
                    // while (g, 2) and (h, 1) are still allowed. Its unique index leads with the
                    // Guid, so the separate int index below is what serves lookups by the int
                    // alone.
                    b.HasAlternateKey(StringTable.bcoh(1644665), StringTable.bcoh(1645128));

                    b.HasIndex(StringTable.bcoh(1644665));

                    b.HasIndex(StringTable.bcoh(1645128));

                    b.ToTable(StringTable.bcoh(1640254));
                });

            // Serial-keyed entity with two strings, a DateTime and an alternate key on an int and
            // a Guid; it depends on two principals through required cascades.
            modelBuilder.Entity(StringTable.bcoh(1439959), b =>
                {
                    b.Property<int>(StringTable.bcoh(1640208))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1638587))
                        .HasAnnotation(StringTable.bcoh(1639009), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1641915))
                        .HasColumnType(StringTable.bcoh(1642245));

                    b.Property<string>(StringTable.bcoh(1642430))
                        .HasColumnType(StringTable.bcoh(1642245));

                    b.Property<DateTime>(StringTable.bcoh(1640765))
                        .HasColumnType(StringTable.bcoh(1640704));

                    b.Property<Guid>(StringTable.bcoh(1641048))
                        .HasColumnType(StringTable.bcoh(1651819));

                    b.Property<int>(StringTable.bcoh(1652564))
                        .HasColumnType(StringTable.bcoh(1638587));

                    b.HasKey(StringTable.bcoh(1640208));

                    // Alternate key on the int and the Guid; its index leads with the int, so the
                    // Guid gets its own index for lookups by it alone.
                    b.HasAlternateKey(StringTable.bcoh(1652564), StringTable.bcoh(1641048));

                    b.HasIndex(StringTable.bcoh(1641048));

                    b.ToTable(StringTable.bcoh(1651348));
                });

            // Serial-keyed entity with a DateTime, a string, and an indexed Guid and int; it
            // depends on two principals, one of which has no collection back to it.
            modelBuilder.Entity(StringTable.bcoh(1440286), b =>
                {
                    b.Property<int>(StringTable.bcoh(1653273))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1648077))
                        .HasAnnotation(StringTable.bcoh(1648091), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(1648021))
                        .HasColumnType(StringTable.bcoh(1647633));

                    b.Property<string>(StringTable.bcoh(1648383))
                        .HasColumnType(StringTable.bcoh(1648372));

                    b.Property<Guid>(StringTable.bcoh(1647027))
                        .HasColumnType(StringTable.bcoh(1649579));

                    b.Property<int>(StringTable.bcoh(1659919))
                        .HasColumnType(StringTable.bcoh(1648077));

                    b.HasKey(StringTable.bcoh(1653273));

                    b.HasIndex(StringTable.bcoh(1647027));

                    b.HasIndex(StringTable.bcoh(1659919));

                    b.ToTable(StringTable.bcoh(1660418));
                });

            // Serial-keyed entity with three Guids, a DateTime and an int, where two of the Guids
            // and the int are indexed. It is the dependent in three required, cascading
            // relationships declared below that share one collection name on their principal
            // sides.
            modelBuilder.Entity(StringTable.bcoh(1434921), b =>
                {
                    b.Property<int>(StringTable.bcoh(1659764))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1662246))
                        .HasAnnotation(StringTable.bcoh(1662411), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(1662024))
                        .HasColumnType(StringTable.bcoh(1662826));

                    b.Property<DateTime>(StringTable.bcoh(1662831))
                        .HasColumnType(StringTable.bcoh(1662820));

                    b.Property<Guid>(StringTable.bcoh(1656282))
                        .HasColumnType(StringTable.bcoh(1662826));

                    b.Property<Guid>(StringTable.bcoh(1656226))
                        .HasColumnType(StringTable.bcoh(1662826));

                    b.Property<int>(StringTable.bcoh(1655953))
                        .HasColumnType(StringTable.bcoh(1662246));

                    b.HasKey(StringTable.bcoh(1659764));

                    b.HasIndex(StringTable.bcoh(1656282));

                    b.HasIndex(StringTable.bcoh(1656226));

                    b.HasIndex(StringTable.bcoh(1655953));

                    b.ToTable(StringTable.bcoh(1656650));
                });

            // Serial-keyed entity with five strings, two non-null DateTimes, three bools and an
            // int; no indexes and no relationship in which it is the dependent.
            modelBuilder.Entity(StringTable.bcoh(1435074), b =>
                {
                    b.Property<int>(StringTable.bcoh(1654948))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1654972))
                        .HasAnnotation(StringTable.bcoh(1654964), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1655309))
                        .HasColumnType(StringTable.bcoh(1655313));

                    b.Property<string>(StringTable.bcoh(1655523))
                        .HasColumnType(StringTable.bcoh(1655313));

                    b.Property<DateTime>(StringTable.bcoh(1657968))
                        .HasColumnType(StringTable.bcoh(1658802));

                    b.Property<DateTime>(StringTable.bcoh(1657476))
                        .HasColumnType(StringTable.bcoh(1658802));

                    b.Property<string>(StringTable.bcoh(1657491))
                        .HasColumnType(StringTable.bcoh(1655313));

                    b.Property<bool>(StringTable.bcoh(1668198))
                        .HasColumnType(StringTable.bcoh(1669003));

                    b.Property<bool>(StringTable.bcoh(1669009))
                        .HasColumnType(StringTable.bcoh(1669003));

                    b.Property<bool>(StringTable.bcoh(1667941))
                        .HasColumnType(StringTable.bcoh(1669003));

                    b.Property<string>(StringTable.bcoh(1670228))
                        .HasColumnType(StringTable.bcoh(1655313));

                    b.Property<string>(StringTable.bcoh(1670307))
                        .HasColumnType(StringTable.bcoh(1655313));

                    b.Property<int>(StringTable.bcoh(1669925))
                        .HasColumnType(StringTable.bcoh(1654972));

                    b.HasKey(StringTable.bcoh(1654948));

                    b.ToTable(StringTable.bcoh(1664164));
                });

            // Serial-keyed entity with two nullable doubles, a string and an indexed Guid; the
            // dependent in a required, cascading relationship declared below.
            modelBuilder.Entity(StringTable.bcoh(1435036), b =>
                {
                    b.Property<int>(StringTable.bcoh(1664898))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1664915))
                        .HasAnnotation(StringTable.bcoh(1663668), NpgsqlValueGenerationStrategy.SerialColumn);

                    // double? gives a nullable column, so null means no value and stays distinct
                    // from 0.0.
                    b.Property<double?>(StringTable.bcoh(1666403))
                        .HasColumnType(StringTable.bcoh(1666059));

                    b.Property<Guid>(StringTable.bcoh(1666242))
                        .HasColumnType(StringTable.bcoh(1666258));

                    b.Property<string>(StringTable.bcoh(1666954))
                        .HasColumnType(StringTable.bcoh(1742080));

                    b.Property<double?>(StringTable.bcoh(1741929))
                        .HasColumnType(StringTable.bcoh(1666059));

                    b.HasKey(StringTable.bcoh(1664898));

                    b.HasIndex(StringTable.bcoh(1666242));

                    b.ToTable(StringTable.bcoh(1741236));
                });

            // Serial-keyed entity with two DateTimes, a bool and two strings, one of them indexed;
            // in the relationship pass it is the dependent of an optional relationship with no
            // collection on the principal side.
            modelBuilder.Entity(StringTable.bcoh(1435430), b =>
                {
                    b.Property<int>(StringTable.bcoh(1741358))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1741370))
                        .HasAnnotation(StringTable.bcoh(1743980), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(1743742))
                        .HasColumnType(StringTable.bcoh(1737736));

                    b.Property<DateTime>(StringTable.bcoh(1737748))
                        .HasColumnType(StringTable.bcoh(1737736));

                    b.Property<bool>(StringTable.bcoh(1737979))
                        .HasColumnType(StringTable.bcoh(1737926));

                    b.Property<string>(StringTable.bcoh(1738596))
                        .HasColumnType(StringTable.bcoh(1738560));

                    b.Property<string>(StringTable.bcoh(1738680))
                        .HasColumnType(StringTable.bcoh(1738560));

                    b.HasKey(StringTable.bcoh(1741358));

                    b.HasIndex(StringTable.bcoh(1738680));

                    b.ToTable(StringTable.bcoh(1738687));
                });

            // Base entity of a table-per-hierarchy mapping: a string key the application supplies,
            // a string concurrency token, a required discriminator string, and two strings capped
            // at 256 characters, one under a named unique index.
            modelBuilder.Entity(StringTable.bcoh(1435274), b =>
                {
                    b.Property<string>(StringTable.bcoh(1738416))
                        .HasColumnType(StringTable.bcoh(1737426));

                    // Concurrency token: UPDATE and DELETE for this entity include the originally
                    // read value in their WHERE clause, so a row changed by someone else in
                    // between makes SaveChanges throw DbUpdateConcurrencyException instead of
                    // overwriting it.
                    b.Property<string>(StringTable.bcoh(1737431))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(1737426));

                    // Required string that the discriminator below uses: EF Core writes each
                    // type's discriminator value into it on insert and filters queries on it to
                    // pick rows of the requested types.
                    b.Property<string>(StringTable.bcoh(1737400))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1737426));

                    b.Property<string>(StringTable.bcoh(1737398))
                        .HasColumnType(StringTable.bcoh(1737355))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1739871))
                        .HasColumnType(StringTable.bcoh(1737355))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(1738416));

                    // Named unique index: once one row holds a value in this column, another row
                    // with the same value is rejected; nulls are not compared, so several rows may
                    // leave it null.
                    b.HasIndex(StringTable.bcoh(1739871))
                        .IsUnique()
                        .HasName(StringTable.bcoh(1739836));

                    b.ToTable(StringTable.bcoh(1740428));

                    // HasValue sets the discriminator string stored for rows of this type itself;
                    // derived types store their own values in the same column, and a query for
                    // this type also returns rows of its derived types.
                    b.HasDiscriminator<string>(StringTable.bcoh(1737400)).HasValue(StringTable.bcoh(1738758));
                });

            // Serial-keyed entity with two nullable strings and a required, indexed string; in the
            // relationship pass it is the dependent of a required cascade with navigations on
            // neither side.
            modelBuilder.Entity(StringTable.bcoh(1433936), b =>
                {
                    b.Property<int>(StringTable.bcoh(1739661))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1739672))
                        .HasAnnotation(StringTable.bcoh(1750227), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1749286))
                        .HasColumnType(StringTable.bcoh(1749296));

                    b.Property<string>(StringTable.bcoh(1749909))
                        .HasColumnType(StringTable.bcoh(1749296));

                    // Required, so NOT NULL; the index declared for the same entry below covers
                    // it.
                    b.Property<string>(StringTable.bcoh(1752350))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1749296));

                    b.HasKey(StringTable.bcoh(1739661));

                    b.HasIndex(StringTable.bcoh(1752350));

                    b.ToTable(StringTable.bcoh(1751448));
                });

            // Same shape as the entity above: serial key, two nullable strings, one required
            // indexed string, and a required cascade with no navigations.
            modelBuilder.Entity(StringTable.bcoh(1434048), b =>
                {
                    b.Property<int>(StringTable.bcoh(1751156))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1751086))
                        .HasAnnotation(StringTable.bcoh(1751266), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1746008))
                        .HasColumnType(StringTable.bcoh(1745927));

                    b.Property<string>(StringTable.bcoh(1746156))
                        .HasColumnType(StringTable.bcoh(1745927));

                    b.Property<string>(StringTable.bcoh(1747362))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1745927));

                    b.HasKey(StringTable.bcoh(1751156));

                    b.HasIndex(StringTable.bcoh(1747362));

                    b.ToTable(StringTable.bcoh(1747572));
                });

            // Entity keyed by a pair of strings, both supplied by the application, with one
            // nullable string and one required, indexed string; the dependent of a required
            // cascade with no navigations.
            modelBuilder.Entity(StringTable.bcoh(1433712), b =>
                {
                    b.Property<string>(StringTable.bcoh(1758519))
                        .HasColumnType(StringTable.bcoh(1758711));

                    b.Property<string>(StringTable.bcoh(1758602))
                        .HasColumnType(StringTable.bcoh(1758711));

                    b.Property<string>(StringTable.bcoh(1757805))
                        .HasColumnType(StringTable.bcoh(1758711));

                    b.Property<string>(StringTable.bcoh(1759580))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(1758711));

                    // Composite string key: the pair must be unique, and neither part may be null
                    // because key columns are NOT NULL.
                    b.HasKey(StringTable.bcoh(1758519), StringTable.bcoh(1758602));

                    b.HasIndex(StringTable.bcoh(1759580));

                    b.ToTable(StringTable.bcoh(1754610));
                });

            // Entity made only of a two-string composite key; in the relationship pass it depends
            // on two principals through required cascades without navigations, so deleting either
            // principal removes the rows here that refer to it.
            modelBuilder.Entity(StringTable.bcoh(1437183), b =>
                {
                    b.Property<string>(StringTable.bcoh(1755101))
                        .HasColumnType(StringTable.bcoh(1755040));

                    b.Property<string>(StringTable.bcoh(1754688))
                        .HasColumnType(StringTable.bcoh(1755040));

                    b.HasKey(StringTable.bcoh(1755101), StringTable.bcoh(1754688));

                    // The key's index leads with the first string, so lookups by the second string
                    // alone use this index.
                    b.HasIndex(StringTable.bcoh(1754688));

                    b.ToTable(StringTable.bcoh(1754655));
                });

            // Entity keyed by three strings together, plus one nullable string, with no separate
            // index, so only lookups that start with the first key column can use the key's index;
            // it depends on one principal through a required cascade.
            modelBuilder.Entity(StringTable.bcoh(1437065), b =>
                {
                    b.Property<string>(StringTable.bcoh(1753991))
                        .HasColumnType(StringTable.bcoh(1754014));

                    b.Property<string>(StringTable.bcoh(1755723))
                        .HasColumnType(StringTable.bcoh(1754014));

                    b.Property<string>(StringTable.bcoh(1755743))
                        .HasColumnType(StringTable.bcoh(1754014));

                    b.Property<string>(StringTable.bcoh(1767416))
                        .HasColumnType(StringTable.bcoh(1754014));

                    b.HasKey(StringTable.bcoh(1753991), StringTable.bcoh(1755723), StringTable.bcoh(1755743));

                    b.ToTable(StringTable.bcoh(1767378));
                });

            // Guid-keyed entity with an indexed Guid, an int and another Guid; it depends on a
            // principal through a required cascade that has no collection back to it.
            modelBuilder.Entity(StringTable.bcoh(1436879), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1765746))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1766269));

                    b.Property<Guid>(StringTable.bcoh(1769003))
                        .HasColumnType(StringTable.bcoh(1766269));

                    b.Property<int>(StringTable.bcoh(1769015))
                        .HasColumnType(StringTable.bcoh(1767448));

                    b.Property<Guid>(StringTable.bcoh(1767661))
                        .HasColumnType(StringTable.bcoh(1766269));

                    b.HasKey(StringTable.bcoh(1765746));

                    b.HasIndex(StringTable.bcoh(1769003));

                    b.ToTable(StringTable.bcoh(1768363));
                });

            // Guid-keyed entity with two nullable strings, no indexes, dependent in no
            // relationship.
            modelBuilder.Entity(StringTable.bcoh(1436811), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1762562))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1762755));

                    b.Property<string>(StringTable.bcoh(1762776))
                        .HasColumnType(StringTable.bcoh(1763163));

                    b.Property<string>(StringTable.bcoh(1761753))
                        .HasColumnType(StringTable.bcoh(1763163));

                    b.HasKey(StringTable.bcoh(1762562));

                    b.ToTable(StringTable.bcoh(1761705));
                });

            // Guid-keyed entity with a bool, two non-null DateTimes, an indexed Guid and a string;
            // the dependent in a required cascade declared below.
            modelBuilder.Entity(StringTable.bcoh(1381611), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1761686))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1761406));

                    b.Property<bool>(StringTable.bcoh(1762294))
                        .HasColumnType(StringTable.bcoh(1761808));

                    b.Property<DateTime>(StringTable.bcoh(1764798))
                        .HasColumnType(StringTable.bcoh(1764158));

                    b.Property<DateTime>(StringTable.bcoh(1710042))
                        .HasColumnType(StringTable.bcoh(1764158));

                    b.Property<Guid>(StringTable.bcoh(1711551))
                        .HasColumnType(StringTable.bcoh(1761406));

                    b.Property<string>(StringTable.bcoh(1711993))
                        .HasColumnType(StringTable.bcoh(1711935));

                    b.HasKey(StringTable.bcoh(1761686));

                    b.HasIndex(StringTable.bcoh(1711551));

                    b.ToTable(StringTable.bcoh(1711924));
                });

            // Guid-keyed entity with three ints, an indexed Guid and a bool; its principal in the
            // relationship pass has no collection back to it.
            modelBuilder.Entity(StringTable.bcoh(1381545), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1710389))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1710102));

                    b.Property<int>(StringTable.bcoh(1705229))
                        .HasColumnType(StringTable.bcoh(1705152));

                    b.Property<int>(StringTable.bcoh(1705107))
                        .HasColumnType(StringTable.bcoh(1705152));

                    b.Property<int>(StringTable.bcoh(1705839))
                        .HasColumnType(StringTable.bcoh(1705152));

                    b.Property<Guid>(StringTable.bcoh(1705830))
                        .HasColumnType(StringTable.bcoh(1710102));

                    b.Property<bool>(StringTable.bcoh(1704866))
                        .HasColumnType(StringTable.bcoh(1707549));

                    b.HasKey(StringTable.bcoh(1710389));

                    b.HasIndex(StringTable.bcoh(1705830));

                    b.ToTable(StringTable.bcoh(1707766));
                });

            // Serial-keyed entity with a string and an indexed int; its principal in the
            // relationship pass has no collection back to it.
            modelBuilder.Entity(StringTable.bcoh(1382081), b =>
                {
                    b.Property<int>(StringTable.bcoh(1706049))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(1706930))
                        .HasAnnotation(StringTable.bcoh(1717282), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(1717252))
                        .HasColumnType(StringTable.bcoh(1718263));

                    b.Property<int>(StringTable.bcoh(1718213))
                        .HasColumnType(StringTable.bcoh(1706930));

                    b.HasKey(StringTable.bcoh(1706049));

                    b.HasIndex(StringTable.bcoh(1718213));

                    b.ToTable(StringTable.bcoh(1716524));
                });

            // Derived entity in a table-per-hierarchy mapping: it declares no key or table of its
            // own and stores its rows in its base type's table, adding two columns there.
            modelBuilder.Entity(StringTable.bcoh(1384323), b =>
                {
                    // HasBaseType names the base entity through StringTable.bcoh; key, table and
                    // discriminator column all come from that base.
                    b.HasBaseType(StringTable.bcoh(1716769));

                    // Columns for properties that only this derived type has are nullable in the
                    // shared table, even for the bool below, because rows of the other types in
                    // the hierarchy carry no value for them.
                    b.Property<string>(StringTable.bcoh(1716764))
                        .HasColumnType(StringTable.bcoh(1719851));

                    b.Property<bool>(StringTable.bcoh(1718761))
                        .HasColumnType(StringTable.bcoh(1718727));

                    // Rows of this derived type store this value in the base type's discriminator
                    // column, which is how EF Core tells them apart when it reads the shared
                    // table.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(1718751));
                });

            // Relationship pass: each block revisits an entity from above and declares the
            // relationships in which it is the dependent, the side holding the foreign key.
            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Course.Domain.TestToFormDetail", b =>
                {
                    // Required, cascading many-to-one from TestToFormDetail to QuestionForm
                    // through QuestionFormId. Deleting a QuestionForm deletes its TestToFormDetail
                    // rows and, through the next relationship, their TestToFormDetailQuestion rows
                    // too: a form with two details of three questions each takes two detail rows
                    // and six question rows with it.
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Legacy.Question.Domain.QuestionForm", "QuestionForm")
                        .WithMany("TestToFormDetail")
                        .HasForeignKey("QuestionFormId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Zenmeza.QuestionnaireStudioPro.Course.Domain.TestToFormDetailQuestion", b =>
                {
                    // Required, cascading link from each TestToFormDetailQuestion to its
                    // TestToFormDetail: removing a detail removes its questions, and a question
                    // cannot be saved with a TestToFormDetailId that matches no detail row.
                    b.HasOne("Zenmeza.QuestionnaireStudioPro.Course.Domain.TestToFormDetail", "TestToFormDetail")
                        .WithMany("TestToFormDetailQuestion")
                        .HasForeignKey("TestToFormDetailId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Three relationships with no OnDelete and no IsRequired, so all three are optional:
            // the foreign key may be null, and the delete behavior stays at the default for
            // optional relationships, ClientSetNull. Deleting a principal makes EF Core null the
            // foreign key on dependents it is tracking, while the database constraint does not
            // cascade, so untracked rows still referring to it make the delete fail.
            modelBuilder.Entity(StringTable.bcoh(1425076), b =>
                {
                    b.HasOne(StringTable.bcoh(1713798), StringTable.bcoh(1715449))
                        .WithMany(StringTable.bcoh(1715345))
                        .HasForeignKey(StringTable.bcoh(1724813));

                    b.HasOne(StringTable.bcoh(1726532), StringTable.bcoh(1726704))
                        .WithMany(StringTable.bcoh(1715345))
                        .HasForeignKey(StringTable.bcoh(1727283));

                    b.HasOne(StringTable.bcoh(1722319), StringTable.bcoh(1721963))
                        .WithMany(StringTable.bcoh(1715345))
                        .HasForeignKey(StringTable.bcoh(1721898));
                });

            modelBuilder.Entity(StringTable.bcoh(1423668), b =>
                {
                    // Required, cascading relationship: the foreign key must match an existing
                    // principal, and deleting that principal deletes these rows both in the
                    // database and among tracked entities.
                    b.HasOne(StringTable.bcoh(1721051), StringTable.bcoh(1723543))
                        .WithMany(StringTable.bcoh(1724270))
                        .HasForeignKey(StringTable.bcoh(1724261))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1418645), b =>
                {
                    // WithMany with no argument: the principal has no collection navigation for
                    // this relationship, while the foreign key and the cascade work as usual.
                    b.HasOne(StringTable.bcoh(1724286), StringTable.bcoh(1733050))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1733045))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1418837), b =>
                {
                    b.HasOne(StringTable.bcoh(1733369), StringTable.bcoh(1735932))
                        .WithMany(StringTable.bcoh(1729765))
                        .HasForeignKey(StringTable.bcoh(1729739))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1417498), b =>
                {
                    b.HasOne(StringTable.bcoh(1730459), StringTable.bcoh(1730143))
                        .WithMany(StringTable.bcoh(1729019))
                        .HasForeignKey(StringTable.bcoh(1728964))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1419452), b =>
                {
                    // HasOne with null as the navigation: this entity has no reference property to
                    // its principal, and the link exists only as the foreign key value plus the
                    // principal's collection.
                    b.HasOne(StringTable.bcoh(1728925), null)
                        .WithMany(StringTable.bcoh(1728579))
                        .HasForeignKey(StringTable.bcoh(1728593))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1420076), b =>
                {
                    // The composite-key entity depends on two principals, both through required
                    // cascades, so deleting a row on either side removes the rows here that refer
                    // to it, and a row cannot be inserted unless both principals exist.
                    b.HasOne(StringTable.bcoh(1728552), StringTable.bcoh(1728532))
                        .WithMany(StringTable.bcoh(1728737))
                        .HasForeignKey(StringTable.bcoh(1728757))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1729128), StringTable.bcoh(1731887))
                        .WithMany(StringTable.bcoh(1731876))
                        .HasForeignKey(StringTable.bcoh(1731848))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1420269), b =>
                {
                    b.HasOne(StringTable.bcoh(1731836), null)
                        .WithMany(StringTable.bcoh(1732238))
                        .HasForeignKey(StringTable.bcoh(1731573))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1430703), b =>
                {
                    b.HasOne(StringTable.bcoh(1731502), StringTable.bcoh(1807631))
                        .WithMany(StringTable.bcoh(1808078))
                        .HasForeignKey(StringTable.bcoh(1806556))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1431051), b =>
                {
                    b.HasOne(StringTable.bcoh(1806969), StringTable.bcoh(1809703))
                        .WithMany(StringTable.bcoh(1810284))
                        .HasForeignKey(StringTable.bcoh(1809155))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1432978), b =>
                {
                    b.HasOne(StringTable.bcoh(1809379), StringTable.bcoh(1804260))
                        .WithMany(StringTable.bcoh(1804204))
                        .HasForeignKey(StringTable.bcoh(1804218))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1433537), b =>
                {
                    // The first relationship is optional with the default delete behavior, the
                    // second required with cascade, and neither has a collection on the principal
                    // side. Deleting the second principal removes rows here; deleting the first
                    // only nulls the foreign key on tracked rows and is refused by the database
                    // while untracked rows still refer to it.
                    b.HasOne(StringTable.bcoh(1802537), StringTable.bcoh(1802500))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1805616));

                    b.HasOne(StringTable.bcoh(1805218), StringTable.bcoh(1805206))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1814965))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1431822), b =>
                {
                    // Two required, cascading relationships whose principal-side collections share
                    // one name; deleting either principal deletes the rows here that refer to it.
                    b.HasOne(StringTable.bcoh(1814715), StringTable.bcoh(1815409))
                        .WithMany(StringTable.bcoh(1815375))
                        .HasForeignKey(StringTable.bcoh(1815343))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1815291), StringTable.bcoh(1815170))
                        .WithMany(StringTable.bcoh(1815375))
                        .HasForeignKey(StringTable.bcoh(1817924))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1432018), b =>
                {
                    // Restrict: deleting this principal while rows here still refer to it fails
                    // instead of removing them, so those rows have to be deleted or repointed
                    // first. The second relationship on the same entity cascades as usual.
                    b.HasOne(StringTable.bcoh(1817817), StringTable.bcoh(1818173))
                        .WithMany(StringTable.bcoh(1816766))
                        .HasForeignKey(StringTable.bcoh(1811648))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1812380), StringTable.bcoh(1812146))
                        .WithMany(StringTable.bcoh(1816766))
                        .HasForeignKey(StringTable.bcoh(1811058))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1431714), b =>
                {
                    b.HasOne(StringTable.bcoh(1813736), StringTable.bcoh(1813724))
                        .WithMany(StringTable.bcoh(1814027))
                        .HasForeignKey(StringTable.bcoh(1812738))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1427010), b =>
                {
                    // One-to-one: WithOne plus HasForeignKey naming the dependent type through
                    // StringTable.bcoh. The foreign key must be unique, so a principal has at most
                    // one such dependent, and deleting the principal deletes it.
                    b.HasOne(StringTable.bcoh(1812765), StringTable.bcoh(1813353))
                        .WithOne(StringTable.bcoh(1813318))
                        .HasForeignKey(StringTable.bcoh(1813304), StringTable.bcoh(1813423))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1427125), b =>
                {
                    // Another required, cascading one-to-one; the dependent row cannot outlive its
                    // principal, and each principal has at most one.
                    b.HasOne(StringTable.bcoh(1824174), StringTable.bcoh(1823938))
                        .WithOne(StringTable.bcoh(1824755))
                        .HasForeignKey(StringTable.bcoh(1824725), StringTable.bcoh(1824376))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1425599), b =>
                {
                    b.HasOne(StringTable.bcoh(1824379), StringTable.bcoh(1824303))
                        .WithOne(StringTable.bcoh(1824468))
                        .HasForeignKey(StringTable.bcoh(1823637), StringTable.bcoh(1825336))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1428561), b =>
                {
                    // Required, cascading one-to-one: at most one dependent row per principal,
                    // removed together with it.
                    b.HasOne(StringTable.bcoh(1818847), StringTable.bcoh(1820761))
                        .WithOne(StringTable.bcoh(1820685))
                        .HasForeignKey(StringTable.bcoh(1821682), StringTable.bcoh(1821620))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1439021), b =>
                {
                    b.HasOne(StringTable.bcoh(1832724), StringTable.bcoh(1831013))
                        .WithMany(StringTable.bcoh(1833577))
                        .HasForeignKey(StringTable.bcoh(1828077))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1439378), b =>
                {
                    b.HasOne(StringTable.bcoh(1828093), StringTable.bcoh(1828028))
                        .WithMany(StringTable.bcoh(1828802))
                        .HasForeignKey(StringTable.bcoh(1828503))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1441409), b =>
                {
                    b.HasOne(StringTable.bcoh(1827175), StringTable.bcoh(1826960))
                        .WithMany(StringTable.bcoh(1827704))
                        .HasForeignKey(StringTable.bcoh(1827696))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1440074), b =>
                {
                    // No collection on the principal side; deleting the principal still cascades
                    // to these rows.
                    b.HasOne(StringTable.bcoh(1827658), StringTable.bcoh(1827584))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1827832))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1440208), b =>
                {
                    b.HasOne(StringTable.bcoh(1827574), StringTable.bcoh(1830601))
                        .WithMany(StringTable.bcoh(1828876))
                        .HasForeignKey(StringTable.bcoh(1775593))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1439978), b =>
                {
                    // Two required cascades into the entity with the Guid-and-int alternate key,
                    // sharing one collection name on the principal side; a row needs both
                    // principals to exist before it can be saved.
                    b.HasOne(StringTable.bcoh(1775612), StringTable.bcoh(1775321))
                        .WithMany(StringTable.bcoh(1775317))
                        .HasForeignKey(StringTable.bcoh(1774507))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1774270), StringTable.bcoh(1776940))
                        .WithMany(StringTable.bcoh(1775317))
                        .HasForeignKey(StringTable.bcoh(1776688))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1439959), b =>
                {
                    // Two required cascades, each with its own collection on the principal side.
                    b.HasOne(StringTable.bcoh(1776860), StringTable.bcoh(1776420))
                        .WithMany(StringTable.bcoh(1776318))
                        .HasForeignKey(StringTable.bcoh(1771261))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1771206), StringTable.bcoh(1773046))
                        .WithMany(StringTable.bcoh(1772979))
                        .HasForeignKey(StringTable.bcoh(1772638))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1440286), b =>
                {
                    // One relationship has no principal-side collection and the other has one;
                    // both are required and cascade.
                    b.HasOne(StringTable.bcoh(1773340), StringTable.bcoh(1773498))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1773296))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1783183), StringTable.bcoh(1783746))
                        .WithMany(StringTable.bcoh(1783478))
                        .HasForeignKey(StringTable.bcoh(1783440))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1434921), b =>
                {
                    // Three required, cascading relationships into one entity, sharing one
                    // collection name: a row is deleted as soon as any one of its three principals
                    // is deleted.
                    b.HasOne(StringTable.bcoh(1782125), StringTable.bcoh(1782558))
                        .WithMany(StringTable.bcoh(1782527))
                        .HasForeignKey(StringTable.bcoh(1782493))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1785235), StringTable.bcoh(1784873))
                        .WithMany(StringTable.bcoh(1782527))
                        .HasForeignKey(StringTable.bcoh(1784851))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1785081), StringTable.bcoh(1785002))
                        .WithMany(StringTable.bcoh(1782527))
                        .HasForeignKey(StringTable.bcoh(1784975))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1435036), b =>
                {
                    b.HasOne(StringTable.bcoh(1785426), StringTable.bcoh(1785571))
                        .WithMany(StringTable.bcoh(1784226))
                        .HasForeignKey(StringTable.bcoh(1779103))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1435430), b =>
                {
                    // Optional relationship with no collection on the principal side and the
                    // default delete behavior: the foreign key may be null, and deleting the
                    // principal nulls it only on tracked rows, while the database refuses the
                    // delete if untracked rows still refer to it.
                    b.HasOne(StringTable.bcoh(1779555), StringTable.bcoh(1779243))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1779232));
                });

            modelBuilder.Entity(StringTable.bcoh(1433936), b =>
                {
                    // Required cascade with navigations on neither side; only the foreign key
                    // value ties the rows together, so code reaches the principal by querying on
                    // that value.
                    b.HasOne(StringTable.bcoh(1778308), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1780961))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1434048), b =>
                {
                    b.HasOne(StringTable.bcoh(1780940), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1781725))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1433712), b =>
                {
                    b.HasOne(StringTable.bcoh(1781489), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1780147))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1437183), b =>
                {
                    // The two-string-key entity depends on two principals with no navigations;
                    // deleting either removes the rows here that refer to it.
                    b.HasOne(StringTable.bcoh(1780496), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1780357))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(1780372), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1790632))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1437065), b =>
                {
                    b.HasOne(StringTable.bcoh(1793678), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1792303))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1436879), b =>
                {
                    // Required cascade whose principal has no collection back to this entity.
                    b.HasOne(StringTable.bcoh(1792277), StringTable.bcoh(1792679))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1787096))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1381611), b =>
                {
                    b.HasOne(StringTable.bcoh(1789750), StringTable.bcoh(1789635))
                        .WithMany(StringTable.bcoh(1789601))
                        .HasForeignKey(StringTable.bcoh(1789623))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1381545), b =>
                {
                    b.HasOne(StringTable.bcoh(1789584), StringTable.bcoh(1788411))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1788358))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(1382081), b =>
                {
                    // Final relationship in the model: required, cascading, with no collection on
                    // the principal side.
                    b.HasOne(StringTable.bcoh(1788491), StringTable.bcoh(1788646))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1788618))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
