/*
 * Records one schema step for ApplicationDbContext on PostgreSQL through the Npgsql provider. Up
 * adds two nullable string columns to a table, and Down drops two columns. BuildTargetModel
 * describes every entity, key, index and relationship as the model stands after this step. Every
 * table, column, index and navigation name is fetched at run time with StringTable.Get and an
 * integer key, so no name appears as a literal here. Changing a key changes which name EF Core
 * sees, and the snapshot and the live database must keep agreeing on those names.
 */
namespace QuestionnaireStudioPro.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore;
    using Zenmeza.QuestionnaireStudioPro.Data;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
    /// <summary>
    /// DbContext ties this migration to ApplicationDbContext, so the tools apply it only for that
    /// context. EF Core sorts migrations by the id given to Migration and stores that id in the
    /// migrations history table, so changing the id would make an applied database see this step as
    /// new.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20191111125144_maxMinDateFieldsForQuestion")]
    
    public class maxMinDateFieldsForQuestion : Migration
    {
        
        /// <summary>
        /// Runs when the database is updated past this migration. Both column additions happen in
        /// the same operation list, and EF Core applies that list as one step.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so rows that already exist take null and the database needs
            // no default value to add it.
            migrationBuilder.AddColumn<string>(
                name: StringTable.Get(2198853),
                table: StringTable.Get(2198816),
                nullable: true);

            // The second column uses the same table key as the first. It is also nullable, so
            // adding it never fails on existing data.
            migrationBuilder.AddColumn<string>(
                name: StringTable.Get(2198842),
                table: StringTable.Get(2198816),
                nullable: true);
        }

        /// <summary>
        /// Runs when the database is rolled back below this migration. Each DropColumn removes the
        /// column together with any values that were stored in it since Up ran.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column and table are resolved by StringTable.Get at call time. A key that yields
            // a name missing from the database makes this step fail at run time.
            migrationBuilder.DropColumn(
                name: StringTable.Get(2198834),
                table: StringTable.Get(2199022));

            // Second drop on the same table key as the first drop. The two drops run in the order
            // written.
            migrationBuilder.DropColumn(
                name: StringTable.Get(2199032),
                table: StringTable.Get(2199022));
        }

        /// <summary>
        /// Builds the snapshot of the model after this migration. The tools compare it with the
        /// current model to work out the next migration, and it is never run against the database.
        /// Configuring every entity before any relationship means each principal type already
        /// exists when a foreign key refers to it.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations. The SerialColumn strategy makes integer and long properties
            // that are generated on add use PostgreSQL serial columns, so the database, not the
            // application, assigns those keys on insert.
            modelBuilder.HasAnnotation(StringTable.Get(2198983), StringTable.Get(2199135))
                .HasAnnotation(StringTable.Get(2199066), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.Get(2199289), StringTable.Get(2197848))
                .HasAnnotation(StringTable.Get(2197683), 63);

            // The int key is generated on add, so under the serial strategy PostgreSQL numbers the
            // rows. The bool and Guid properties are value types and therefore map to NOT NULL
            // columns. The string property maps to a nullable column.
            modelBuilder.Entity(StringTable.Get(2198361), b =>
                {
                    b.Property<int>(StringTable.Get(2223057))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.Get(2168594));

                    b.Property<bool>(StringTable.Get(2168539));

                    b.Property<bool>(StringTable.Get(2167797));

                    // The Guid properties that are not keys get no generated value, so an inserted
                    // row stores whatever the entity holds, which is Guid.Empty if nothing was
                    // set.
                    b.Property<Guid>(StringTable.Get(2167724));

                    b.Property<string>(StringTable.Get(2167742));

                    b.Property<Guid>(StringTable.Get(2167680));

                    b.Property<Guid>(StringTable.Get(2167687));

                    // Single-column primary key on the generated int, so each row is told apart by
                    // the number the database assigns.
                    b.HasKey(StringTable.Get(2223057));

                    b.ToTable(StringTable.Get(2167710));
                });

            // The Guid key is generated on add, so EF Core gives new entities a value when they
            // are added and callers need not set one. The two int properties are NOT NULL, and the
            // strings are nullable.
            modelBuilder.Entity(StringTable.Get(2198205), b =>
                {
                    b.Property<Guid>(StringTable.Get(2169997))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.Get(2169991));

                    b.Property<string>(StringTable.Get(2170004));

                    b.Property<int>(StringTable.Get(2170732));

                    b.Property<string>(StringTable.Get(2170567));

                    b.Property<Guid>(StringTable.Get(2170577));

                    b.Property<string>(StringTable.Get(2170540));

                    b.Property<string>(StringTable.Get(2168869));

                    b.Property<string>(StringTable.Get(2168842));

                    b.Property<string>(StringTable.Get(2168997));

                    b.Property<int>(StringTable.Get(2168962));

                    b.HasKey(StringTable.Get(2169997));

                    // Non-unique index on a Guid property. Lookups by that value avoid a full
                    // scan, and any number of rows may share the same value.
                    b.HasIndex(StringTable.Get(2170577));

                    b.ToTable(StringTable.Get(2169391));
                });

            // The int key is serial-generated. One Guid property is indexed, so lookups by it are
            // cheap, and both string properties stay nullable.
            modelBuilder.Entity(StringTable.Get(2208344), b =>
                {
                    b.Property<int>(StringTable.Get(2169405))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.Get(2169355));

                    b.Property<string>(StringTable.Get(2164704));

                    b.Property<string>(StringTable.Get(2164722));

                    b.HasKey(StringTable.Get(2169405));

                    // Unlike the key, this index does not enforce uniqueness. It only supports
                    // lookups and joins on the Guid column.
                    b.HasIndex(StringTable.Get(2169355));

                    b.ToTable(StringTable.Get(2164727));
                });

            // The key is a string marked as generated on add, so an insert need not supply it. As
            // a primary key it is still NOT NULL even though strings are nullable by default.
            modelBuilder.Entity(StringTable.Get(2208271), b =>
                {
                    b.Property<string>(StringTable.Get(2164697))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2164332));

                    b.HasKey(StringTable.Get(2164697));

                    b.ToTable(StringTable.Get(2164296));
                });

            // Widest entity of this group: a string key generated on add, a concurrency token,
            // length-limited strings, two nullable ints with indexes, two named indexes on
            // length-limited columns (one of them unique) and a third indexed nullable int.
            modelBuilder.Entity(StringTable.Get(2208439), b =>
                {
                    b.Property<string>(StringTable.Get(2164306))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(2164224));

                    b.Property<string>(StringTable.Get(2162949));

                    // The int? property maps to a nullable column, so a row may leave it empty. It
                    // has its own non-unique index further down.
                    b.Property<int?>(StringTable.Get(2162975));

                    // As a concurrency token, this value is compared in the WHERE clause of
                    // updates and deletes. If another writer changed it, EF Core affects zero rows
                    // and throws DbUpdateConcurrencyException rather than overwriting.
                    b.Property<string>(StringTable.Get(2162966))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.Get(2163175));

                    // DateTime properties are non-nullable value types, so their columns are NOT
                    // NULL and an unset value is stored as DateTime.MinValue.
                    b.Property<DateTime>(StringTable.Get(2163097));

                    b.Property<DateTime>(StringTable.Get(2162943));

                    b.Property<string>(StringTable.Get(2163228));

                    // Limits the column to 256 characters. A longer value is rejected by the
                    // database when saved, not when assigned.
                    b.Property<string>(StringTable.Get(2166126))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.Get(2166332));

                    b.Property<string>(StringTable.Get(2166477));

                    b.Property<string>(StringTable.Get(2165528));

                    b.Property<string>(StringTable.Get(2176145));

                    b.Property<string>(StringTable.Get(2176565));

                    b.Property<string>(StringTable.Get(2175265));

                    b.Property<string>(StringTable.Get(2175271));

                    b.Property<bool>(StringTable.Get(2175295));

                    b.Property<bool>(StringTable.Get(2175241));

                    b.Property<string>(StringTable.Get(2175476));

                    b.Property<string>(StringTable.Get(2175199));

                    b.Property<string>(StringTable.Get(2175607));

                    b.Property<bool>(StringTable.Get(2175582));

                    // DateTimeOffset? keeps an offset alongside the time and may be null, unlike
                    // the DateTime properties above, which are required.
                    b.Property<DateTimeOffset?>(StringTable.Get(2175533));

                    b.Property<string>(StringTable.Get(2175544))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(2175496))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(2175515));

                    b.Property<string>(StringTable.Get(2175725));

                    b.Property<bool>(StringTable.Get(2179069));

                    b.Property<string>(StringTable.Get(2178991));

                    b.Property<string>(StringTable.Get(2178958));

                    b.Property<string>(StringTable.Get(2177052));

                    b.Property<int?>(StringTable.Get(2172295));

                    b.Property<string>(StringTable.Get(2171991));

                    b.Property<string>(StringTable.Get(2172143));

                    b.Property<string>(StringTable.Get(2172144));

                    b.Property<string>(StringTable.Get(2172620));

                    b.Property<string>(StringTable.Get(2172575));

                    b.Property<string>(StringTable.Get(2172566));

                    b.Property<bool>(StringTable.Get(2171246));

                    b.Property<string>(StringTable.Get(2171230));

                    b.Property<string>(StringTable.Get(2171181))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(2171138));

                    b.Property<string>(StringTable.Get(2171141));

                    b.HasKey(StringTable.Get(2164306));

                    // Separate non-unique indexes on each nullable int, so rows can be looked up
                    // by either one. Nulls do not conflict, since the indexes are not unique.
                    b.HasIndex(StringTable.Get(2162975));

                    b.HasIndex(StringTable.Get(2163175));

                    // Named, non-unique index on a 256-character column. HasName fixes the
                    // database index name, so renaming it here means renaming the real index.
                    b.HasIndex(StringTable.Get(2175544))
                        .HasName(StringTable.Get(2171165));

                    // Unique named index on another 256-character column. A second row with the
                    // same value fails on insert or update. In PostgreSQL several rows may still
                    // hold null, because nulls do not count as equal there.
                    b.HasIndex(StringTable.Get(2175496))
                        .IsUnique()
                        .HasName(StringTable.Get(2171373));

                    // A third non-unique index, on the last nullable int property.
                    b.HasIndex(StringTable.Get(2172295));

                    b.ToTable(StringTable.Get(2171099));
                });

            // Small entity with a serial int key, three nullable strings and two NOT NULL bools.
            // It has no indexes beyond the primary key.
            modelBuilder.Entity(StringTable.Get(2211197), b =>
                {
                    b.Property<int>(StringTable.Get(2171023))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2171013));

                    b.Property<string>(StringTable.Get(2174584));

                    b.Property<bool>(StringTable.Get(2174590));

                    b.Property<string>(StringTable.Get(2174583));

                    b.Property<bool>(StringTable.Get(2174702));

                    b.HasKey(StringTable.Get(2171023));

                    b.ToTable(StringTable.Get(2174622));
                });

            // The int key is serial. The int property indexed below is NOT NULL, so every row must
            // carry a value for it.
            modelBuilder.Entity(StringTable.Get(2211108), b =>
                {
                    b.Property<int>(StringTable.Get(2173156))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.Get(2173442));

                    b.Property<string>(StringTable.Get(2185197));

                    b.Property<int>(StringTable.Get(2185212));

                    b.HasKey(StringTable.Get(2173156));

                    // Non-unique index on the int property, so many rows may share one value while
                    // lookups by it stay indexed.
                    b.HasIndex(StringTable.Get(2185212));

                    b.ToTable(StringTable.Get(2183257));
                });

            // Minimal entity: a serial key, a NOT NULL bool and a nullable string, mapped to its
            // own table.
            modelBuilder.Entity(StringTable.Get(2211726), b =>
                {
                    b.Property<int>(StringTable.Get(2185546))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.Get(2185556));

                    b.Property<string>(StringTable.Get(2185505));

                    b.HasKey(StringTable.Get(2185546));

                    b.ToTable(StringTable.Get(2185510));
                });

            // Wide entity with a serial key and no secondary index, so any query filtering on a
            // column other than the key scans the table.
            modelBuilder.Entity(StringTable.Get(2211370), b =>
                {
                    b.Property<int>(StringTable.Get(2185520))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(2185461));

                    b.Property<string>(StringTable.Get(2185420));

                    b.Property<string>(StringTable.Get(2185412));

                    // This DateTime and the one further down are NOT NULL, so each row must carry
                    // both timestamps, or DateTime.MinValue if they are unset.
                    b.Property<DateTime>(StringTable.Get(2186061));

                    b.Property<string>(StringTable.Get(2186074));

                    b.Property<bool>(StringTable.Get(2186070));

                    b.Property<bool>(StringTable.Get(2186031));

                    b.Property<bool>(StringTable.Get(2186043));

                    b.Property<string>(StringTable.Get(2186039));

                    b.Property<int>(StringTable.Get(2185989));

                    b.Property<string>(StringTable.Get(2180161));

                    b.Property<DateTime>(StringTable.Get(2180186));

                    b.Property<string>(StringTable.Get(2181097));

                    b.Property<string>(StringTable.Get(2181112));

                    b.Property<int>(StringTable.Get(2181117));

                    b.Property<string>(StringTable.Get(2181109));

                    b.Property<string>(StringTable.Get(2181039));

                    b.Property<string>(StringTable.Get(2181052));

                    b.HasKey(StringTable.Get(2185520));

                    b.ToTable(StringTable.Get(2181007));
                });

            // The serial key comes first, then four NOT NULL ints. Only one of those ints is
            // indexed, for lookups by its value.
            modelBuilder.Entity(StringTable.Get(2210166), b =>
                {
                    b.Property<int>(StringTable.Get(2181019))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(2181015));

                    b.Property<int>(StringTable.Get(2180693));

                    b.Property<string>(StringTable.Get(2180612));

                    b.Property<bool>(StringTable.Get(2180624));

                    b.Property<int>(StringTable.Get(2180843));

                    b.Property<string>(StringTable.Get(2180859));

                    b.HasKey(StringTable.Get(2181019));

                    // Non-unique index on an int property of this entity.
                    b.HasIndex(StringTable.Get(2180843));

                    b.ToTable(StringTable.Get(2180806));
                });

            // Serial key, two nullable strings and two NOT NULL ints. It has no secondary index.
            modelBuilder.Entity(StringTable.Get(2205248), b =>
                {
                    b.Property<int>(StringTable.Get(2179474))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2179173));

                    b.Property<string>(StringTable.Get(2179198));

                    b.Property<int>(StringTable.Get(2179187));

                    b.Property<int>(StringTable.Get(2179114));

                    b.HasKey(StringTable.Get(2179474));

                    b.ToTable(StringTable.Get(2179119));
                });

            // The Guid key is generated on add. A second Guid property is indexed, so rows can be
            // found by it without a scan.
            modelBuilder.Entity(StringTable.Get(2205236), b =>
                {
                    b.Property<Guid>(StringTable.Get(2179896))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.Get(2182560));

                    b.Property<int>(StringTable.Get(2182536));

                    b.Property<string>(StringTable.Get(2182265));

                    b.HasKey(StringTable.Get(2179896));

                    b.HasIndex(StringTable.Get(2182560));

                    b.ToTable(StringTable.Get(2183044));
                });

            // The Guid key is generated on add. One more Guid property is NOT NULL and indexed,
            // and the remaining strings are nullable.
            modelBuilder.Entity(StringTable.Get(2203773), b =>
                {
                    b.Property<Guid>(StringTable.Get(2182738))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2182064));

                    b.Property<string>(StringTable.Get(2181787));

                    b.Property<string>(StringTable.Get(2192749));

                    b.Property<string>(StringTable.Get(2192743));

                    b.Property<int>(StringTable.Get(2192598));

                    b.Property<Guid>(StringTable.Get(2192994));

                    b.Property<string>(StringTable.Get(2192963));

                    b.Property<string>(StringTable.Get(2192951));

                    b.HasKey(StringTable.Get(2182738));

                    b.HasIndex(StringTable.Get(2192994));

                    b.ToTable(StringTable.Get(2191475));
                });

            // The Guid key is generated on add. The entity carries several NOT NULL Guid and
            // DateTime properties, and one of those Guids is indexed.
            modelBuilder.Entity(StringTable.Get(2203684), b =>
                {
                    b.Property<Guid>(StringTable.Get(2191429))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.Get(2192332));

                    b.Property<string>(StringTable.Get(2192345));

                    b.Property<Guid>(StringTable.Get(2192341));

                    b.Property<string>(StringTable.Get(2191988));

                    b.Property<Guid>(StringTable.Get(2191945));

                    b.Property<Guid>(StringTable.Get(2192111));

                    b.Property<DateTime>(StringTable.Get(2192127));

                    b.Property<Guid>(StringTable.Get(2192074));

                    b.HasKey(StringTable.Get(2191429));

                    b.HasIndex(StringTable.Get(2192111));

                    b.ToTable(StringTable.Get(2192065));
                });

            // The Guid key is generated on add. The byte[] property maps to a nullable binary
            // column, and the three DateTime properties are NOT NULL.
            modelBuilder.Entity(StringTable.Get(2203668), b =>
                {
                    b.Property<Guid>(StringTable.Get(2194547))
                        .ValueGeneratedOnAdd();

                    // Byte arrays are reference types, so this column accepts null. EF Core stores
                    // and loads the array as one value.
                    b.Property<byte[]>(StringTable.Get(2194447));

                    b.Property<bool>(StringTable.Get(2194461));

                    b.Property<DateTime>(StringTable.Get(2194669));

                    b.Property<string>(StringTable.Get(2195375));

                    b.Property<string>(StringTable.Get(2195367));

                    b.Property<DateTime>(StringTable.Get(2195389));

                    b.Property<DateTime>(StringTable.Get(2195381));

                    b.Property<string>(StringTable.Get(2195355));

                    b.HasKey(StringTable.Get(2194547));

                    b.ToTable(StringTable.Get(2195344));
                });

            // The long key is generated on add, so under the model-wide serial strategy PostgreSQL
            // numbers rows with a 64-bit sequence.
            modelBuilder.Entity(StringTable.Get(2206024), b =>
                {
                    b.Property<long>(StringTable.Get(2195016))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(2194252));

                    b.Property<string>(StringTable.Get(2194246));

                    b.Property<bool>(StringTable.Get(2194265));

                    b.Property<DateTime>(StringTable.Get(2194219));

                    b.Property<string>(StringTable.Get(2194212));

                    b.Property<string>(StringTable.Get(2194234));

                    b.Property<string>(StringTable.Get(2194226));

                    b.Property<string>(StringTable.Get(2194230));

                    b.HasKey(StringTable.Get(2195016));

                    b.ToTable(StringTable.Get(2194202));
                });

            // Serial int key, one NOT NULL DateTime and nullable strings. It has no index beyond
            // the key.
            modelBuilder.Entity(StringTable.Get(2205901), b =>
                {
                    b.Property<int>(StringTable.Get(2194206))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2194198));

                    b.Property<DateTime>(StringTable.Get(2194411));

                    b.Property<string>(StringTable.Get(2194403));

                    b.Property<string>(StringTable.Get(2194425));

                    b.HasKey(StringTable.Get(2194206));

                    b.ToTable(StringTable.Get(2194027));
                });

            // Serial int key with two NOT NULL bools, three NOT NULL DateTimes and a NOT NULL int.
            // Only the strings accept null.
            modelBuilder.Entity(StringTable.Get(2215997), b =>
                {
                    b.Property<int>(StringTable.Get(2194035))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2188684));

                    b.Property<string>(StringTable.Get(2189281));

                    b.Property<DateTime>(StringTable.Get(2189228));

                    b.Property<string>(StringTable.Get(2189222));

                    b.Property<bool>(StringTable.Get(2189236));

                    b.Property<bool>(StringTable.Get(2188143));

                    b.Property<string>(StringTable.Get(2190406));

                    b.Property<string>(StringTable.Get(2190378));

                    b.Property<DateTime>(StringTable.Get(2190397));

                    b.Property<DateTime>(StringTable.Get(2190953));

                    b.Property<string>(StringTable.Get(2190888));

                    b.Property<int>(StringTable.Get(2190894));

                    b.HasKey(StringTable.Get(2194035));

                    b.ToTable(StringTable.Get(2190905));
                });

            // Smallest entity: a serial key and one nullable string.
            modelBuilder.Entity(StringTable.Get(2216842), b =>
                {
                    b.Property<int>(StringTable.Get(2190877))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2189770));

                    b.HasKey(StringTable.Get(2190877));

                    b.ToTable(StringTable.Get(2189775));
                });

            // Serial key and two NOT NULL ints, one of them indexed for lookups.
            modelBuilder.Entity(StringTable.Get(2219300), b =>
                {
                    b.Property<int>(StringTable.Get(2189759))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2266378));

                    b.Property<string>(StringTable.Get(2266102));

                    b.Property<int>(StringTable.Get(2268537));

                    b.Property<int>(StringTable.Get(2268406));

                    b.HasKey(StringTable.Get(2189759));

                    b.HasIndex(StringTable.Get(2268537));

                    b.ToTable(StringTable.Get(2268939));
                });

            // The key is the pair of both int properties, so a given pair of values can appear
            // only once. Neither part is generated, so each insert must supply both.
            modelBuilder.Entity(StringTable.Get(2219465), b =>
                {
                    b.Property<int>(StringTable.Get(2268953));

                    b.Property<int>(StringTable.Get(2269154));

                    b.HasKey(StringTable.Get(2268953), StringTable.Get(2269154));

                    // The composite key index is ordered first part then second, so it serves
                    // lookups on the first part. This extra index covers lookups on the second
                    // part alone.
                    b.HasIndex(StringTable.Get(2269154));

                    b.ToTable(StringTable.Get(2269169));
                });

            // Serial key, a nullable string and two NOT NULL ints. One of the ints has a
            // non-unique index.
            modelBuilder.Entity(StringTable.Get(2219402), b =>
                {
                    b.Property<int>(StringTable.Get(2269123))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2269141));

                    b.Property<int>(StringTable.Get(2267545));

                    b.Property<int>(StringTable.Get(2267163));

                    b.HasKey(StringTable.Get(2269123));

                    b.HasIndex(StringTable.Get(2267545));

                    b.ToTable(StringTable.Get(2267373));
                });

            // Serial key, an indexed NOT NULL int and a nullable string.
            modelBuilder.Entity(StringTable.Get(2219132), b =>
                {
                    b.Property<int>(StringTable.Get(2267376))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(2267357));

                    b.Property<string>(StringTable.Get(2267816));

                    b.HasKey(StringTable.Get(2267376));

                    b.HasIndex(StringTable.Get(2267357));

                    b.ToTable(StringTable.Get(2262741));
                });

            // Serial key, two NOT NULL DateTime properties and nullable strings, with no secondary
            // index.
            modelBuilder.Entity(StringTable.Get(2219980), b =>
                {
                    b.Property<int>(StringTable.Get(2262714))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2261777));

                    b.Property<string>(StringTable.Get(2261782));

                    b.Property<DateTime>(StringTable.Get(2263525));

                    b.Property<DateTime>(StringTable.Get(2263489));

                    b.Property<string>(StringTable.Get(2263487));

                    b.Property<string>(StringTable.Get(2263947));

                    b.HasKey(StringTable.Get(2262714));

                    b.ToTable(StringTable.Get(2263936));
                });

            // The Guid key is generated on add. The entity mixes bools, ints, strings, one indexed
            // Guid and three float properties.
            modelBuilder.Entity(StringTable.Get(2218307), b =>
                {
                    b.Property<Guid>(StringTable.Get(2263967))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.Get(2263652));

                    b.Property<bool>(StringTable.Get(2263668));

                    b.Property<string>(StringTable.Get(2263554));

                    b.Property<string>(StringTable.Get(2263569));

                    b.Property<string>(StringTable.Get(2263765));

                    b.Property<bool>(StringTable.Get(2274324));

                    b.Property<bool>(StringTable.Get(2274545));

                    b.Property<int>(StringTable.Get(2275291));

                    b.Property<string>(StringTable.Get(2274978));

                    b.Property<string>(StringTable.Get(2273726));

                    b.Property<int>(StringTable.Get(2273681));

                    b.Property<string>(StringTable.Get(2273377));

                    b.Property<string>(StringTable.Get(2274298));

                    b.Property<int>(StringTable.Get(2274267));

                    b.Property<int>(StringTable.Get(2274259));

                    b.Property<Guid>(StringTable.Get(2276810));

                    // float properties map to single-precision columns, so values keep about seven
                    // significant digits. They are NOT NULL and default to 0 when unset.
                    b.Property<float>(StringTable.Get(2277352));

                    b.Property<string>(StringTable.Get(2277312));

                    b.Property<float>(StringTable.Get(2277306));

                    b.Property<string>(StringTable.Get(2277299));

                    b.Property<float>(StringTable.Get(2277248));

                    b.Property<string>(StringTable.Get(2277274));

                    b.Property<string>(StringTable.Get(2277279));

                    b.Property<string>(StringTable.Get(2277268));

                    b.Property<int>(StringTable.Get(2276969));

                    b.HasKey(StringTable.Get(2263967));

                    // Non-unique index on the only Guid property that is not a key.
                    b.HasIndex(StringTable.Get(2276810));

                    b.ToTable(StringTable.Get(2276960));
                });

            // Serial key, two nullable strings and an indexed NOT NULL Guid.
            modelBuilder.Entity(StringTable.Get(2218020), b =>
                {
                    b.Property<int>(StringTable.Get(2276261))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2276236));

                    b.Property<string>(StringTable.Get(2276225));

                    b.Property<Guid>(StringTable.Get(2275961));

                    b.HasKey(StringTable.Get(2276261));

                    b.HasIndex(StringTable.Get(2275961));

                    b.ToTable(StringTable.Get(2270710));
                });

            // The Guid key is generated on add. Three NOT NULL DateTime properties and several
            // bools and ints sit beside nullable strings, and the entity has no secondary index.
            modelBuilder.Entity(StringTable.Get(2218764), b =>
                {
                    b.Property<Guid>(StringTable.Get(2270625))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.Get(2270631));

                    b.Property<string>(StringTable.Get(2269678));

                    b.Property<bool>(StringTable.Get(2272452));

                    b.Property<DateTime>(StringTable.Get(2272421));

                    b.Property<string>(StringTable.Get(2272019));

                    b.Property<string>(StringTable.Get(2272249));

                    b.Property<string>(StringTable.Get(2272167));

                    b.Property<string>(StringTable.Get(2271847));

                    b.Property<int>(StringTable.Get(2271788));

                    b.Property<bool>(StringTable.Get(2282614));

                    b.Property<DateTime>(StringTable.Get(2283018));

                    b.Property<int>(StringTable.Get(2283244));

                    b.Property<string>(StringTable.Get(2283235));

                    b.Property<string>(StringTable.Get(2283257));

                    b.HasKey(StringTable.Get(2270625));

                    b.ToTable(StringTable.Get(2281844));
                });

            // Serial key with separate non-unique indexes on a nullable string and on a NOT NULL
            // Guid.
            modelBuilder.Entity(StringTable.Get(2213705), b =>
                {
                    b.Property<int>(StringTable.Get(2282326))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2282459));

                    b.Property<Guid>(StringTable.Get(2285017));

                    b.HasKey(StringTable.Get(2282326));

                    b.HasIndex(StringTable.Get(2282459));

                    b.HasIndex(StringTable.Get(2285017));

                    b.ToTable(StringTable.Get(2284939));
                });

            // Serial key, plus an alternate key over a Guid and a required string. The pair must
            // be unique, and it can act as a foreign-key target.
            modelBuilder.Entity(StringTable.Get(2213548), b =>
                {
                    b.Property<int>(StringTable.Get(2284948))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(2284618));

                    b.Property<Guid>(StringTable.Get(2284614));

                    // IsRequired turns this string into a NOT NULL column. It has to be non-null,
                    // because it takes part in the alternate key below.
                    b.Property<string>(StringTable.Get(2284579))
                        .IsRequired();

                    b.HasKey(StringTable.Get(2284948));

                    // The alternate key becomes a unique constraint, so inserting a second row
                    // with the same Guid and string pair fails.
                    b.HasAlternateKey(StringTable.Get(2284614), StringTable.Get(2284579));

                    // Separate index on the string part of the alternate key. The unique
                    // constraint leads with the Guid, so lookups by the string alone use this
                    // index.
                    b.HasIndex(StringTable.Get(2284579));

                    b.ToTable(StringTable.Get(2284734));
                });

            // Serial key with individual non-unique indexes on an int and on a Guid.
            modelBuilder.Entity(StringTable.Get(2212193), b =>
                {
                    b.Property<int>(StringTable.Get(2285418))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(2285398));

                    b.Property<Guid>(StringTable.Get(2285345));

                    b.HasKey(StringTable.Get(2285418));

                    b.HasIndex(StringTable.Get(2285398));

                    b.HasIndex(StringTable.Get(2285345));

                    b.ToTable(StringTable.Get(2285315));
                });

            // Serial key, three required strings, and defaults on two Guids and one int. A
            // five-column alternate key makes each combination of those values unique.
            modelBuilder.Entity(StringTable.Get(2212143), b =>
                {
                    b.Property<int>(StringTable.Get(2283897))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2283848));

                    b.Property<string>(StringTable.Get(2283843))
                        .IsRequired();

                    // ValueGeneratedOnAdd with a database default: when the property still holds
                    // the CLR default on insert, EF Core leaves it out and the column default
                    // applies. The default Guid is parsed from a table string by the Guid
                    // constructor, which throws if that string is not a valid Guid.
                    b.Property<Guid>(StringTable.Get(2283870))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.Get(2283811)));

                    b.Property<string>(StringTable.Get(2283937))
                        .IsRequired();

                    b.Property<string>(StringTable.Get(2283952))
                        .IsRequired();

                    b.Property<int>(StringTable.Get(2283929));

                    // Same pattern as the Guid defaults, with 0 as the database default. An unset
                    // int is left out on insert and the column receives 0.
                    b.Property<int>(StringTable.Get(2283596))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(2283524));

                    // Uses the same table key as the earlier Guid default, so both defaulted Guid
                    // columns start with the same value.
                    b.Property<Guid>(StringTable.Get(2283542))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.Get(2283811)));

                    b.Property<Guid>(StringTable.Get(2283774));

                    b.HasKey(StringTable.Get(2283897));

                    // Five properties form the alternate key. Two of them are required strings,
                    // and the defaulted Guid also takes part, so rows that rely on the default
                    // must differ in the other four.
                    b.HasAlternateKey(StringTable.Get(2283843), StringTable.Get(2283524), StringTable.Get(2283870), StringTable.Get(2283937), StringTable.Get(2283952));

                    // Non-unique index on one Guid from the alternate key. The unique constraint
                    // does not lead with this column, so lookups by it alone use this index.
                    b.HasIndex(StringTable.Get(2283524));

                    b.ToTable(StringTable.Get(2284144));
                });

            // The Guid key is not generated, so every insert must supply it. Two nullable strings
            // and two NOT NULL bools follow.
            modelBuilder.Entity(StringTable.Get(2215931), b =>
                {
                    b.Property<Guid>(StringTable.Get(2284086));

                    b.Property<string>(StringTable.Get(2279080));

                    b.Property<string>(StringTable.Get(2279076));

                    b.Property<bool>(StringTable.Get(2279092));

                    b.Property<bool>(StringTable.Get(2279057));

                    b.HasKey(StringTable.Get(2284086));

                    b.ToTable(StringTable.Get(2278108));
                });

            // The Guid key is not generated, so the caller supplies it. Most of the properties are
            // bools and nullable strings, with one NOT NULL int.
            modelBuilder.Entity(StringTable.Get(2213947), b =>
                {
                    b.Property<Guid>(StringTable.Get(2280822));

                    b.Property<int>(StringTable.Get(2280705));

                    b.Property<bool>(StringTable.Get(2280720));

                    b.Property<bool>(StringTable.Get(2280588));

                    b.Property<bool>(StringTable.Get(2281007));

                    b.Property<bool>(StringTable.Get(2279538));

                    b.Property<bool>(StringTable.Get(2279501));

                    b.Property<string>(StringTable.Get(2279519));

                    b.Property<string>(StringTable.Get(2279461));

                    b.Property<bool>(StringTable.Get(2279482));

                    b.Property<string>(StringTable.Get(2279478));

                    b.Property<string>(StringTable.Get(2291001));

                    b.Property<string>(StringTable.Get(2290931));

                    b.Property<bool>(StringTable.Get(2290895));

                    b.Property<bool>(StringTable.Get(2291455));

                    b.Property<string>(StringTable.Get(2291367));

                    // TimeSpan? maps to a nullable interval-style column, so a row may leave the
                    // duration empty.
                    b.Property<TimeSpan?>(StringTable.Get(2290027));

                    b.Property<int>(StringTable.Get(2289845));

                    b.Property<string>(StringTable.Get(2289820));

                    b.Property<string>(StringTable.Get(2290541));

                    b.Property<bool>(StringTable.Get(2290518));

                    b.Property<bool>(StringTable.Get(2290271));

                    b.Property<bool>(StringTable.Get(2292814));

                    b.Property<bool>(StringTable.Get(2292817));

                    b.Property<bool>(StringTable.Get(2292773));

                    b.Property<bool>(StringTable.Get(2293252));

                    b.Property<bool>(StringTable.Get(2291822));

                    b.Property<string>(StringTable.Get(2291781));

                    b.Property<bool>(StringTable.Get(2291807));

                    b.Property<string>(StringTable.Get(2291932));

                    b.Property<string>(StringTable.Get(2291926));

                    b.Property<string>(StringTable.Get(2286863));

                    b.Property<string>(StringTable.Get(2287056));

                    b.HasKey(StringTable.Get(2280822));

                    b.ToTable(StringTable.Get(2286010));
                });

            // The Guid key is not generated. A NOT NULL long property sits beside bools, an int
            // and nullable strings.
            modelBuilder.Entity(StringTable.Get(2225953), b =>
                {
                    b.Property<Guid>(StringTable.Get(2289417));

                    b.Property<bool>(StringTable.Get(2289662));

                    b.Property<string>(StringTable.Get(2289612));

                    b.Property<int>(StringTable.Get(2289582));

                    b.Property<bool>(StringTable.Get(2289587));

                    b.Property<long>(StringTable.Get(2288101));

                    b.Property<string>(StringTable.Get(2288116));

                    b.Property<string>(StringTable.Get(2288026));

                    b.HasKey(StringTable.Get(2289417));

                    b.ToTable(StringTable.Get(2287716));
                });

            // Serial key and a Guid property with a unique index, so no two rows may share that
            // Guid value.
            modelBuilder.Entity(StringTable.Get(2224319), b =>
                {
                    b.Property<int>(StringTable.Get(2287686))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2287710));

                    b.Property<Guid>(StringTable.Get(2287663));

                    b.HasKey(StringTable.Get(2287686));

                    // IsUnique makes the database reject a second row with the same Guid.
                    b.HasIndex(StringTable.Get(2287663))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2288568));
                });

            // Serial key, a NOT NULL int, a nullable string and an indexed Guid.
            modelBuilder.Entity(StringTable.Get(2224972), b =>
                {
                    b.Property<int>(StringTable.Get(2233602))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(2233771));

                    b.Property<Guid>(StringTable.Get(2233761));

                    b.Property<string>(StringTable.Get(2233777));

                    b.HasKey(StringTable.Get(2233602));

                    b.HasIndex(StringTable.Get(2233761));

                    b.ToTable(StringTable.Get(2232539));
                });

            // Both DateTime? properties accept null, unlike the NOT NULL DateTime columns of other
            // entities. The Guid property is indexed.
            modelBuilder.Entity(StringTable.Get(2224823), b =>
                {
                    b.Property<int>(StringTable.Get(2233120))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime?>(StringTable.Get(2233145));

                    b.Property<Guid>(StringTable.Get(2233137));

                    b.Property<DateTime?>(StringTable.Get(2233089));

                    b.HasKey(StringTable.Get(2233120));

                    b.HasIndex(StringTable.Get(2233137));

                    b.ToTable(StringTable.Get(2233115));
                });

            // Serial key, an indexed NOT NULL int, a bool and a nullable string.
            modelBuilder.Entity(StringTable.Get(2227545), b =>
                {
                    b.Property<int>(StringTable.Get(2233314))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(2233288));

                    b.Property<bool>(StringTable.Get(2233282));

                    b.Property<string>(StringTable.Get(2233296));

                    b.HasKey(StringTable.Get(2233314));

                    b.HasIndex(StringTable.Get(2233288));

                    b.ToTable(StringTable.Get(2233301));
                });

            // The Guid key is generated on add. Two DateTimes and three more Guids are NOT NULL,
            // and one of those Guids is indexed.
            modelBuilder.Entity(StringTable.Get(2228101), b =>
                {
                    b.Property<Guid>(StringTable.Get(2233261))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.Get(2232886));

                    b.Property<string>(StringTable.Get(2232835));

                    b.Property<Guid>(StringTable.Get(2232863));

                    b.Property<Guid>(StringTable.Get(2236175));

                    b.Property<string>(StringTable.Get(2236397));

                    b.Property<DateTime>(StringTable.Get(2236386));

                    b.Property<Guid>(StringTable.Get(2236405));

                    b.Property<int>(StringTable.Get(2234635));

                    b.HasKey(StringTable.Get(2233261));

                    b.HasIndex(StringTable.Get(2232863));

                    b.ToTable(StringTable.Get(2234647));
                });

            // Serial key and a wide set of properties, including four NOT NULL DateTimes and a
            // double. The key property also gets its own index, and a Guid property is indexed.
            modelBuilder.Entity(StringTable.Get(2227831), b =>
                {
                    b.Property<int>(StringTable.Get(2234855))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2234772));

                    b.Property<int>(StringTable.Get(2234493));

                    b.Property<string>(StringTable.Get(2229802));

                    b.Property<string>(StringTable.Get(2229794));

                    b.Property<DateTime>(StringTable.Get(2229816));

                    b.Property<string>(StringTable.Get(2229808));

                    b.Property<string>(StringTable.Get(2229773));

                    b.Property<bool>(StringTable.Get(2228735));

                    b.Property<string>(StringTable.Get(2228685));

                    b.Property<string>(StringTable.Get(2228678));

                    b.Property<Guid>(StringTable.Get(2228700));

                    b.Property<string>(StringTable.Get(2228652));

                    b.Property<string>(StringTable.Get(2228643));

                    b.Property<DateTime>(StringTable.Get(2228348));

                    b.Property<DateTime>(StringTable.Get(2228303));

                    b.Property<DateTime>(StringTable.Get(2228309));

                    // double maps to a double-precision column that is NOT NULL, so an unset value
                    // is stored as 0.
                    b.Property<double>(StringTable.Get(2231907));

                    b.Property<string>(StringTable.Get(2231141));

                    b.HasKey(StringTable.Get(2234855));

                    b.HasIndex(StringTable.Get(2234855));

                    b.HasIndex(StringTable.Get(2228700));

                    b.ToTable(StringTable.Get(2231164));
                });

            // Serial key, plus an alternate key over a Guid and an int, so that pair is unique.
            // Each half also has its own non-unique index.
            modelBuilder.Entity(StringTable.Get(2227773), b =>
                {
                    b.Property<int>(StringTable.Get(2231112))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2231129));

                    b.Property<string>(StringTable.Get(2230943));

                    b.Property<DateTime>(StringTable.Get(2241895));

                    b.Property<double>(StringTable.Get(2241916));

                    b.Property<Guid>(StringTable.Get(2241907));

                    b.Property<int>(StringTable.Get(2241870));

                    b.Property<string>(StringTable.Get(2242362));

                    b.HasKey(StringTable.Get(2231112));

                    // The unique pair can also be the target of foreign keys from other entities,
                    // because EF Core lets alternate keys act as principals.
                    b.HasAlternateKey(StringTable.Get(2241907), StringTable.Get(2241870));

                    b.HasIndex(StringTable.Get(2241907));

                    b.HasIndex(StringTable.Get(2241870));

                    b.ToTable(StringTable.Get(2240968));
                });

            // Serial key and an alternate key over an int and a Guid. Only the Guid also gets a
            // separate index.
            modelBuilder.Entity(StringTable.Get(2226209), b =>
                {
                    b.Property<int>(StringTable.Get(2240941))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2240934));

                    b.Property<string>(StringTable.Get(2240581));

                    b.Property<DateTime>(StringTable.Get(2240593));

                    b.Property<Guid>(StringTable.Get(2240545));

                    b.Property<int>(StringTable.Get(2240734));

                    b.HasKey(StringTable.Get(2240941));

                    b.HasAlternateKey(StringTable.Get(2240734), StringTable.Get(2240545));

                    b.HasIndex(StringTable.Get(2240545));

                    b.ToTable(StringTable.Get(2240727));
                });

            // Serial key and a NOT NULL DateTime, with separate indexes on a Guid and on an int.
            modelBuilder.Entity(StringTable.Get(2226429), b =>
                {
                    b.Property<int>(StringTable.Get(2240689))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.Get(2240651));

                    b.Property<string>(StringTable.Get(2240640));

                    b.Property<Guid>(StringTable.Get(2241159));

                    b.Property<int>(StringTable.Get(2244028));

                    b.HasKey(StringTable.Get(2240689));

                    b.HasIndex(StringTable.Get(2241159));

                    b.HasIndex(StringTable.Get(2244028));

                    b.ToTable(StringTable.Get(2242852));
                });

            // Serial key, three NOT NULL Guids, a DateTime and an int. It has no index besides the
            // primary key.
            modelBuilder.Entity(StringTable.Get(2226318), b =>
                {
                    b.Property<int>(StringTable.Get(2242846))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.Get(2242838));

                    b.Property<DateTime>(StringTable.Get(2243045));

                    b.Property<Guid>(StringTable.Get(2243009));

                    b.Property<Guid>(StringTable.Get(2242964));

                    b.Property<int>(StringTable.Get(2242662));

                    b.HasKey(StringTable.Get(2242846));

                    b.ToTable(StringTable.Get(2242675));
                });

            // Serial key, two NOT NULL DateTimes, three bools, one int and nullable strings. It
            // has no secondary index.
            modelBuilder.Entity(StringTable.Get(2221236), b =>
                {
                    b.Property<int>(StringTable.Get(2242602))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2242619));

                    b.Property<string>(StringTable.Get(2242608));

                    b.Property<DateTime>(StringTable.Get(2242785));

                    b.Property<DateTime>(StringTable.Get(2242701));

                    b.Property<string>(StringTable.Get(2242719));

                    b.Property<bool>(StringTable.Get(2243369));

                    b.Property<bool>(StringTable.Get(2237505));

                    b.Property<bool>(StringTable.Get(2237483));

                    b.Property<string>(StringTable.Get(2238385));

                    b.Property<string>(StringTable.Get(2238345));

                    b.Property<int>(StringTable.Get(2238341));

                    b.HasKey(StringTable.Get(2242602));

                    b.ToTable(StringTable.Get(2238362));
                });

            // Both double? properties accept null, so a missing number stays null instead of
            // turning into 0. The Guid property is indexed.
            modelBuilder.Entity(StringTable.Get(2221950), b =>
                {
                    b.Property<int>(StringTable.Get(2237964))
                        .ValueGeneratedOnAdd();

                    b.Property<double?>(StringTable.Get(2236837));

                    b.Property<Guid>(StringTable.Get(2236858));

                    b.Property<string>(StringTable.Get(2237189));

                    b.Property<double?>(StringTable.Get(2237210));

                    b.HasKey(StringTable.Get(2237964));

                    b.HasIndex(StringTable.Get(2236858));

                    b.ToTable(StringTable.Get(2236943));
                });

            // Serial key and two NOT NULL DateTimes. The nullable string property has a non-unique
            // index.
            modelBuilder.Entity(StringTable.Get(2221728), b =>
                {
                    b.Property<int>(StringTable.Get(2239621))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.Get(2239639));

                    b.Property<DateTime>(StringTable.Get(2240356));

                    b.Property<bool>(StringTable.Get(2240381));

                    b.Property<string>(StringTable.Get(2240372));

                    b.Property<string>(StringTable.Get(2240329));

                    b.HasKey(StringTable.Get(2239621));

                    b.HasIndex(StringTable.Get(2240329));

                    b.ToTable(StringTable.Get(2240320));
                });

            // The string key is generated on add. The entity has a concurrency-token string, two
            // 256-character strings (one with a unique named index) and a required string that
            // also serves as the discriminator.
            modelBuilder.Entity(StringTable.Get(2220393), b =>
                {
                    b.Property<string>(StringTable.Get(2238857))
                        .ValueGeneratedOnAdd();

                    // Another concurrency token. An update whose stored value no longer matches
                    // what EF Core read affects no rows and raises a concurrency exception.
                    b.Property<string>(StringTable.Get(2239340))
                        .IsConcurrencyToken();

                    b.Property<string>(StringTable.Get(2239357))
                        .IsRequired();

                    b.Property<string>(StringTable.Get(2239298))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.Get(2239009))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.Get(2238857));

                    // Unique named index on a 256-character column. Duplicate non-null values are
                    // rejected by the database.
                    b.HasIndex(StringTable.Get(2239009))
                        .IsUnique()
                        .HasName(StringTable.Get(2239024));

                    b.ToTable(StringTable.Get(2238990));

                    // The discriminator is the required string property declared above. Rows of
                    // this type store the given value in it, and EF Core uses that column to
                    // decide which CLR type to build for each row sharing the table.
                    b.HasDiscriminator<string>(StringTable.Get(2239357)).HasValue(StringTable.Get(2239002));
                });

            // Serial key, two nullable strings and one required string that is indexed.
            modelBuilder.Entity(StringTable.Get(2220380), b =>
                {
                    b.Property<int>(StringTable.Get(2239127))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2250105));

                    b.Property<string>(StringTable.Get(2250056));

                    b.Property<string>(StringTable.Get(2250051))
                        .IsRequired();

                    b.HasKey(StringTable.Get(2239127));

                    b.HasIndex(StringTable.Get(2250051));

                    b.ToTable(StringTable.Get(2250074));
                });

            // Same layout as the previous entity: serial key, two nullable strings and an indexed
            // required string.
            modelBuilder.Entity(StringTable.Get(2220538), b =>
                {
                    b.Property<int>(StringTable.Get(2250027))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2250701));

                    b.Property<string>(StringTable.Get(2250695));

                    b.Property<string>(StringTable.Get(2250706))
                        .IsRequired();

                    b.HasKey(StringTable.Get(2250027));

                    b.HasIndex(StringTable.Get(2250706));

                    b.ToTable(StringTable.Get(2250665));
                });

            // Composite key of two strings, neither of them generated, so both must be supplied
            // and together they must be unique. Key parts become NOT NULL even though they are
            // strings.
            modelBuilder.Entity(StringTable.Get(2220430), b =>
                {
                    b.Property<string>(StringTable.Get(2250682));

                    b.Property<string>(StringTable.Get(2250336));

                    b.Property<string>(StringTable.Get(2250364));

                    b.Property<string>(StringTable.Get(2248754))
                        .IsRequired();

                    b.HasKey(StringTable.Get(2250682), StringTable.Get(2250336));

                    // Non-unique index on the required string that is not part of the key.
                    b.HasIndex(StringTable.Get(2248754));

                    b.ToTable(StringTable.Get(2248733));
                });

            // Composite key of two strings. The index on the second part covers lookups that the
            // key index, which leads with the first part, cannot serve alone.
            modelBuilder.Entity(StringTable.Get(2220150), b =>
                {
                    b.Property<string>(StringTable.Get(2248896));

                    b.Property<string>(StringTable.Get(2248922));

                    b.HasKey(StringTable.Get(2248896), StringTable.Get(2248922));

                    b.HasIndex(StringTable.Get(2248922));

                    b.ToTable(StringTable.Get(2249670));
                });

            // Three-part string key. Only the combination has to be unique, and the fourth string
            // property is nullable.
            modelBuilder.Entity(StringTable.Get(2220093), b =>
                {
                    b.Property<string>(StringTable.Get(2249686));

                    b.Property<string>(StringTable.Get(2249634));

                    b.Property<string>(StringTable.Get(2249648));

                    b.Property<string>(StringTable.Get(2249653));

                    b.HasKey(StringTable.Get(2249686), StringTable.Get(2249634), StringTable.Get(2249648));

                    b.ToTable(StringTable.Get(2252132));
                });

            // The Guid key is generated on add. A second Guid is indexed, and an int and a third
            // Guid are NOT NULL.
            modelBuilder.Entity(StringTable.Get(2220261), b =>
                {
                    b.Property<Guid>(StringTable.Get(2252324))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.Get(2251039));

                    b.Property<int>(StringTable.Get(2250752));

                    b.Property<Guid>(StringTable.Get(2250768));

                    b.HasKey(StringTable.Get(2252324));

                    b.HasIndex(StringTable.Get(2251039));

                    b.ToTable(StringTable.Get(2251732));
                });

            // The Guid key is generated on add, with two nullable strings and no secondary index.
            modelBuilder.Entity(StringTable.Get(2220204), b =>
                {
                    b.Property<Guid>(StringTable.Get(2251654))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2251677));

                    b.Property<string>(StringTable.Get(2251369));

                    b.HasKey(StringTable.Get(2251654));

                    b.ToTable(StringTable.Get(2251362));
                });

            // The Guid key is generated on add, with three NOT NULL ints, a bool and an indexed
            // Guid.
            modelBuilder.Entity(StringTable.Get(2220188), b =>
                {
                    b.Property<Guid>(StringTable.Get(2251380))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.Get(2251383));

                    b.Property<int>(StringTable.Get(2251333));

                    b.Property<int>(StringTable.Get(2251345));

                    b.Property<Guid>(StringTable.Get(2251307));

                    b.Property<bool>(StringTable.Get(2245890));

                    b.HasKey(StringTable.Get(2251380));

                    b.HasIndex(StringTable.Get(2251307));

                    b.ToTable(StringTable.Get(2245917));
                });

            // Serial key, a nullable string and an indexed NOT NULL int.
            modelBuilder.Entity(StringTable.Get(2220706), b =>
                {
                    b.Property<int>(StringTable.Get(2246088))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.Get(2246080));

                    b.Property<int>(StringTable.Get(2245756));

                    b.HasKey(StringTable.Get(2246088));

                    b.HasIndex(StringTable.Get(2245756));

                    b.ToTable(StringTable.Get(2245716));
                });

            // This type derives from a base type, so it has no key of its own and uses the base
            // key. Its discriminator value tells its rows apart from rows of other types in the
            // hierarchy.
            modelBuilder.Entity(StringTable.Get(2223153), b =>
                {
                    b.HasBaseType(StringTable.Get(2245685));

                    b.Property<string>(StringTable.Get(2245878));

                    b.Property<bool>(StringTable.Get(2245826));

                    b.ToTable(StringTable.Get(2245843));

                    // HasDiscriminator without a property uses the hierarchy's existing
                    // discriminator column and assigns this type's value to it.
                    b.HasDiscriminator().HasValue(StringTable.Get(2245807));
                });

            // Relationships are configured in a second pass, after every entity exists. The same
            // entity keys are reused here to add foreign keys to types defined above.
            modelBuilder.Entity(StringTable.Get(2198205), b =>
                {
                    // One-to-many with cascade delete: deleting the principal row also deletes
                    // every dependent row that points to it through this foreign key.
                    b.HasOne(StringTable.Get(2246646), StringTable.Get(2246334))
                        .WithMany(StringTable.Get(2246327))
                        .HasForeignKey(StringTable.Get(2246277))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2208344), b =>
                {
                    // Cascade one-to-many. The dependent's foreign key must match a principal key,
                    // and dependents go when their principal is deleted.
                    b.HasOne(StringTable.Get(2244986), StringTable.Get(2244901))
                        .WithMany(StringTable.Get(2244691))
                        .HasForeignKey(StringTable.Get(2245150))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2208439), b =>
                {
                    // No OnDelete is recorded for these three relationships, so each keeps EF
                    // Core's default delete behaviour for its foreign key instead of an explicit
                    // cascade.
                    b.HasOne(StringTable.Get(2247954), StringTable.Get(2248073))
                        .WithMany(StringTable.Get(2248078))
                        .HasForeignKey(StringTable.Get(2248068));

                    // Second relationship from the same dependent. It shares the same collection
                    // navigation name on the principal side with the other two.
                    b.HasOne(StringTable.Get(2248091), StringTable.Get(2247753))
                        .WithMany(StringTable.Get(2248078))
                        .HasForeignKey(StringTable.Get(2247745));

                    b.HasOne(StringTable.Get(2247771), StringTable.Get(2247688))
                        .WithMany(StringTable.Get(2248078))
                        .HasForeignKey(StringTable.Get(2247695));
                });

            modelBuilder.Entity(StringTable.Get(2211108), b =>
                {
                    // Cascade one-to-many relationship from this dependent to its principal.
                    b.HasOne(StringTable.Get(2247704), StringTable.Get(2247925))
                        .WithMany(StringTable.Get(2247874))
                        .HasForeignKey(StringTable.Get(2247897))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2210166), b =>
                {
                    // WithMany() with no argument means the principal has no collection navigation
                    // back to these dependents. Delete still cascades.
                    b.HasOne(StringTable.Get(2247890), StringTable.Get(2248644))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2248671))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2205236), b =>
                {
                    // Cascade one-to-many, with navigations on both sides.
                    b.HasOne(StringTable.Get(2248615), StringTable.Get(2247379))
                        .WithMany(StringTable.Get(2258781))
                        .HasForeignKey(StringTable.Get(2258723))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2203773), b =>
                {
                    // Cascade one-to-many, with navigations on both sides.
                    b.HasOne(StringTable.Get(2258742), StringTable.Get(2258873))
                        .WithMany(StringTable.Get(2258824))
                        .HasForeignKey(StringTable.Get(2257248))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2203684), b =>
                {
                    // HasOne with only a type name and no navigation: the dependent has no
                    // reference property, but the principal has a collection. Delete cascades.
                    b.HasOne(StringTable.Get(2257227))
                        .WithMany(StringTable.Get(2257023))
                        .HasForeignKey(StringTable.Get(2256962))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2219300), b =>
                {
                    // The dependent declares no navigation here. The principal's collection
                    // navigation and the cascade delete are still set.
                    b.HasOne(StringTable.Get(2256946))
                        .WithMany(StringTable.Get(2257122))
                        .HasForeignKey(StringTable.Get(2257141))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2219465), b =>
                {
                    // The composite-key entity depends on two principals, and each relationship
                    // cascades. Deleting either principal removes the matching rows, so these rows
                    // exist only while both ends do.
                    b.HasOne(StringTable.Get(2257100), StringTable.Get(2257087))
                        .WithMany(StringTable.Get(2257538))
                        .HasForeignKey(StringTable.Get(2260334))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2260297), StringTable.Get(2260004))
                        .WithMany(StringTable.Get(2260025))
                        .HasForeignKey(StringTable.Get(2259981))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2219402), b =>
                {
                    // Cascade one-to-many with no reference navigation on the dependent.
                    b.HasOne(StringTable.Get(2259972))
                        .WithMany(StringTable.Get(2260210))
                        .HasForeignKey(StringTable.Get(2260878))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2219132), b =>
                {
                    // Cascade one-to-many relationship.
                    b.HasOne(StringTable.Get(2260580), StringTable.Get(2260567))
                        .WithMany(StringTable.Get(2260518))
                        .HasForeignKey(StringTable.Get(2260543))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2218307), b =>
                {
                    // Cascade one-to-many relationship.
                    b.HasOne(StringTable.Get(2260534), StringTable.Get(2259454))
                        .WithMany(StringTable.Get(2259404))
                        .HasForeignKey(StringTable.Get(2259815))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2218020), b =>
                {
                    // Cascade one-to-many relationship.
                    b.HasOne(StringTable.Get(2259951), StringTable.Get(2259934))
                        .WithMany(StringTable.Get(2259927))
                        .HasForeignKey(StringTable.Get(2259877))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2213705), b =>
                {
                    // The first relationship has no OnDelete and no collection on the principal,
                    // so it uses the default delete behaviour. The second cascades.
                    b.HasOne(StringTable.Get(2259888), StringTable.Get(2259556))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2259569));

                    b.HasOne(StringTable.Get(2259520), StringTable.Get(2259508))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2259461))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2213548), b =>
                {
                    // Two cascade relationships that share the principal-side collection
                    // navigation name, each through its own foreign key.
                    b.HasOne(StringTable.Get(2259477), StringTable.Get(2259616))
                        .WithMany(StringTable.Get(2259646))
                        .HasForeignKey(StringTable.Get(2259587))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2259603), StringTable.Get(2253873))
                        .WithMany(StringTable.Get(2259646))
                        .HasForeignKey(StringTable.Get(2253835))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2212193), b =>
                {
                    // Restrict: deleting a principal that still has dependents through this key
                    // fails, rather than removing or orphaning them. The second relationship on
                    // this entity does cascade.
                    b.HasOne(StringTable.Get(2253847), StringTable.Get(2253986))
                        .WithMany(StringTable.Get(2254011))
                        .HasForeignKey(StringTable.Get(2253955))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringTable.Get(2254670), StringTable.Get(2254642))
                        .WithMany(StringTable.Get(2254011))
                        .HasForeignKey(StringTable.Get(2254832))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2212143), b =>
                {
                    // Cascade one-to-many relationship.
                    b.HasOne(StringTable.Get(2253494), StringTable.Get(2256253))
                        .WithMany(StringTable.Get(2256201))
                        .HasForeignKey(StringTable.Get(2255989))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2215931), b =>
                {
                    // One-to-one: HasForeignKey names the dependent type as well as its key
                    // property, because with WithOne EF Core cannot infer which side holds the
                    // key. Deleting the principal deletes the dependent.
                    b.HasOne(StringTable.Get(2255915), StringTable.Get(2256661))
                        .WithOne(StringTable.Get(2256881))
                        .HasForeignKey(StringTable.Get(2256851), StringTable.Get(2256491))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2213947), b =>
                {
                    // Another one-to-one with an explicit dependent type and foreign key, and
                    // cascade delete.
                    b.HasOne(StringTable.Get(2256481), StringTable.Get(2256426))
                        .WithOne(StringTable.Get(2256440))
                        .HasForeignKey(StringTable.Get(2256410), StringTable.Get(2256594))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2225953), b =>
                {
                    // One-to-one with cascade delete, with the foreign key placed on the named
                    // dependent type.
                    b.HasOne(StringTable.Get(2256561), StringTable.Get(2255411))
                        .WithOne(StringTable.Get(2331919))
                        .HasForeignKey(StringTable.Get(2332509), StringTable.Get(2332397))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2224319), b =>
                {
                    // One-to-one with cascade delete and an explicit dependent-side foreign key.
                    b.HasOne(StringTable.Get(2332292), StringTable.Get(2330952))
                        .WithOne(StringTable.Get(2330969))
                        .HasForeignKey(StringTable.Get(2330643), StringTable.Get(2334095))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2224972), b =>
                {
                    // Cascade one-to-many relationship.
                    b.HasOne(StringTable.Get(2334247), StringTable.Get(2334407))
                        .WithMany(StringTable.Get(2334421))
                        .HasForeignKey(StringTable.Get(2334375))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2224823), b =>
                {
                    // Cascade one-to-many relationship.
                    b.HasOne(StringTable.Get(2334391), StringTable.Get(2333051))
                        .WithMany(StringTable.Get(2333001))
                        .HasForeignKey(StringTable.Get(2333563))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2227545), b =>
                {
                    // Cascade one-to-many relationship.
                    b.HasOne(StringTable.Get(2333515), StringTable.Get(2333580))
                        .WithMany(StringTable.Get(2333294))
                        .HasForeignKey(StringTable.Get(2333286))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2228101), b =>
                {
                    // Cascade, with no collection navigation on the principal side.
                    b.HasOne(StringTable.Get(2333296), StringTable.Get(2327897))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2327632))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2227831), b =>
                {
                    // Cascade one-to-many relationship.
                    b.HasOne(StringTable.Get(2327591), StringTable.Get(2328170))
                        .WithMany(StringTable.Get(2328083))
                        .HasForeignKey(StringTable.Get(2328303))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2227773), b =>
                {
                    // Two cascade relationships into the same collection navigation name, each
                    // through its own foreign key.
                    b.HasOne(StringTable.Get(2328319), StringTable.Get(2328203))
                        .WithMany(StringTable.Get(2328199))
                        .HasForeignKey(StringTable.Get(2326919))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2326624), StringTable.Get(2327529))
                        .WithMany(StringTable.Get(2328199))
                        .HasForeignKey(StringTable.Get(2327473))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2226209), b =>
                {
                    // Two cascade relationships to two different principals, each with its own
                    // collection navigation.
                    b.HasOne(StringTable.Get(2327201), StringTable.Get(2329986))
                        .WithMany(StringTable.Get(2330437))
                        .HasForeignKey(StringTable.Get(2330381))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2330571), StringTable.Get(2328891))
                        .WithMany(StringTable.Get(2328839))
                        .HasForeignKey(StringTable.Get(2328624))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2226429), b =>
                {
                    // The first relationship cascades with no principal collection. The second
                    // cascades with one.
                    b.HasOne(StringTable.Get(2328585), StringTable.Get(2328824))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2328773))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2328791), StringTable.Get(2329402))
                        .WithMany(StringTable.Get(2329348))
                        .HasForeignKey(StringTable.Get(2329171))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2221950), b =>
                {
                    // Cascade one-to-many relationship.
                    b.HasOne(StringTable.Get(2329120), StringTable.Get(2329108))
                        .WithMany(StringTable.Get(2329314))
                        .HasForeignKey(StringTable.Get(2329269))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2221728), b =>
                {
                    // No OnDelete and no principal collection, so this foreign key keeps EF Core's
                    // default delete behaviour.
                    b.HasOne(StringTable.Get(2329221), StringTable.Get(2340167))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2340188));
                });

            modelBuilder.Entity(StringTable.Get(2220380), b =>
                {
                    // From here on, relationships name only the principal type and use WithMany()
                    // with no navigation, so neither side has a navigation property. Delete
                    // cascades.
                    b.HasOne(StringTable.Get(2340179))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2340655))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2220538), b =>
                {
                    // Cascade relationship with no navigations on either side.
                    b.HasOne(StringTable.Get(2340382))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2340566))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2220430), b =>
                {
                    // Cascade relationship from the composite-key entity, with no navigations.
                    b.HasOne(StringTable.Get(2340525))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2339187))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2220150), b =>
                {
                    // Both parts of this composite key are foreign keys, each to its own
                    // principal, and each cascades. Removing either principal removes the pairing
                    // row.
                    b.HasOne(StringTable.Get(2339140))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2339135))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.Get(2339126))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2339324))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2220093), b =>
                {
                    // Cascade relationship from the three-part-key entity, with no navigations.
                    b.HasOne(StringTable.Get(2339315))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2339210))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2220261), b =>
                {
                    // Cascade relationship with a reference navigation on the dependent only.
                    b.HasOne(StringTable.Get(2338826), StringTable.Get(2339069))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2339658))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2220188), b =>
                {
                    // Cascade relationship with a reference navigation on the dependent only.
                    b.HasOne(StringTable.Get(2339678), StringTable.Get(2339581))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2339521))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(StringTable.Get(2220706), b =>
                {
                    // The last relationship in the snapshot: cascade delete, with a dependent-side
                    // reference navigation only.
                    b.HasOne(StringTable.Get(2339543), StringTable.Get(2342308))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2342335))
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
