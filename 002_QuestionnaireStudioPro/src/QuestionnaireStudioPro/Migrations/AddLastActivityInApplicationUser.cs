/*
 * Describes through EF Core's fluent ModelBuilder API the full PostgreSQL model as it stands once
 * this migration is applied: every entity's columns, keys, indexes and table, one seed row, an
 * inheritance mapping and the foreign-key relationships. BuildTargetModel makes three passes over
 * the same modelBuilder. First it declares each entity's scalar properties, keys, indexes and
 * table. Then it reopens entities to add relationships, and last it adds the navigations on
 * principal types. The order matters: a relationship can only join entities that already exist,
 * and a Navigation call fails unless the relationship that creates that navigation is already
 * configured. Apart from ClaimEntity, every entity, property, column-type and table name comes
 * from StringTable.Get, and an entity configured in several passes is reached by repeating the
 * same lookup argument.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    public partial class AddLastActivityInApplicationUser : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The first annotation records the EF Core version string that produced this model.
            // The second records PostgreSQL's 63-character identifier limit, which EF uses to
            // shorten generated key, index and constraint names that would otherwise run longer.
            // That keeps the names in this model the same as those actually created in the
            // database.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.7")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Records that the uuid-ossp extension belongs to the database. The extension then
            // becomes part of the model that later migrations are diffed against, so removing this
            // line would show up as a model change in the next migration.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, "uuid-ossp");
            // Makes serial, sequence-backed generation the model-wide default for integer keys
            // instead of Npgsql's default identity columns. The per-property UseSerialColumn calls
            // further down repeat this strategy on each integer key, so the model pins it for
            // every key individually as well.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // ClaimEntity maps to AdministrativeClaims with a database-generated integer key. The
            // three booleans and the three Guid columns are value types, so their columns are NOT
            // NULL. Type is a string with no IsRequired call, so its column accepts null.
            modelBuilder.Entity("ADD.KenticoApi.Model.Entity.ClaimEntity", b =>
                {
                    // ValueGeneratedOnAdd means an entity added with Id 0 is inserted without the
                    // column, and the database-assigned value is read back into the entity after
                    // SaveChanges. An explicitly set non-zero Id is sent as is and does not
                    // advance the sequence.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // The serial strategy has PostgreSQL fill Id from a sequence. Three inserts
                    // into an empty table therefore get 1, 2 and 3, and numbers taken by failed or
                    // rolled-back inserts are not reused.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>("Id"));

                    b.Property<bool>("IsEnabled")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsEnabledForImmediateTransfer")
                        .HasColumnType("boolean");

                    b.Property<bool>("IsEnabledForTransfer")
                        .HasColumnType("boolean");

                    b.Property<Guid>("SiteId")
                        .HasColumnType("uuid");

                    // varchar(50) caps Type at 50 characters in the database itself. No
                    // HasMaxLength is configured, so a longer value only fails when PostgreSQL
                    // rejects the INSERT or UPDATE.
                    b.Property<string>("Type")
                        .HasColumnType("varchar(50)");

                    b.Property<Guid>("UserId")
                        .HasColumnType("uuid");

                    b.Property<Guid>("UserRoleId")
                        .HasColumnType("uuid");

                    // Id alone is the primary key, and no other index is declared. Queries
                    // filtered by UserId, SiteId or UserRoleId have no index to use.
                    b.HasKey("Id");

                    b.ToTable("AdministrativeClaims");
                });

            // Entity with a generated Guid key, a boolean, two integers, one further Guid and
            // several strings whose column type all comes from lookup 2364173. The further Guid is
            // indexed. In the relationship pass this entity becomes the dependent of a required,
            // cascading relationship.
            modelBuilder.Entity(StringTable.Get(2319400), b =>
                {
                    // With ValueGeneratedOnAdd on a Guid key, a value is generated when the entity
                    // is added while its key is still Guid.Empty, so callers need not set it. Guid
                    // keys take no UseSerialColumn call because serial generation applies only to
                    // integer columns.
                    b.Property<Guid>(StringTable.Get(2419427))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2419413));

                    b.Property<bool>(StringTable.Get(2419391))
                        .HasColumnType(StringTable.Get(2364826));

                    b.Property<string>(StringTable.Get(2364266))
                        .HasColumnType(StringTable.Get(2364173));

                    // Both integer properties of this entity are non-nullable value types and
                    // share the column type from lookup 2366660. A row that never sets them stores
                    // 0, not null.
                    b.Property<int>(StringTable.Get(2364393))
                        .HasColumnType(StringTable.Get(2366660));

                    b.Property<string>(StringTable.Get(2366684))
                        .HasColumnType(StringTable.Get(2364173));

                    b.Property<Guid>(StringTable.Get(2366678))
                        .HasColumnType(StringTable.Get(2419413));

                    b.Property<string>(StringTable.Get(2366615))
                        .HasColumnType(StringTable.Get(2364173));

                    b.Property<string>(StringTable.Get(2367353))
                        .HasColumnType(StringTable.Get(2364173));

                    b.Property<string>(StringTable.Get(2367358))
                        .HasColumnType(StringTable.Get(2364173));

                    b.Property<string>(StringTable.Get(2367351))
                        .HasColumnType(StringTable.Get(2364173));

                    b.Property<int>(StringTable.Get(2367256))
                        .HasColumnType(StringTable.Get(2366660));

                    b.HasKey(StringTable.Get(2419427));

                    // An ordinary non-unique index, so several rows may share the same value in
                    // this Guid column.
                    b.HasIndex(StringTable.Get(2366678));

                    // With a single argument, ToTable leaves the schema unset, so the table goes
                    // into the connection's default schema like most tables in this model.
                    b.ToTable(StringTable.Get(2367263));
                });

            // Entity with a serial integer key, one indexed Guid and two strings that share one
            // column type lookup. In the relationship pass it becomes the dependent of a required,
            // cascading relationship whose navigation is listed there.
            modelBuilder.Entity(StringTable.Get(2318668), b =>
                {
                    b.Property<int>(StringTable.Get(2367469))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2367436));

                    // Like every integer key in this model, the key is pinned to the serial
                    // strategy. An entity added with key 0 gets the next value of the column's
                    // sequence.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2367469)));

                    b.Property<Guid>(StringTable.Get(2367231))
                        .HasColumnType(StringTable.Get(2367134));

                    b.Property<string>(StringTable.Get(2367123))
                        .HasColumnType(StringTable.Get(2365800));

                    b.Property<string>(StringTable.Get(2365772))
                        .HasColumnType(StringTable.Get(2365800));

                    b.HasKey(StringTable.Get(2367469));

                    b.HasIndex(StringTable.Get(2367231));

                    b.ToTable(StringTable.Get(2365761));
                });

            // Keyed by a string rather than a generated value, so every row must be given its key
            // by the code that creates it. It is the only entity in this model that carries seed
            // data.
            modelBuilder.Entity(StringTable.Get(2318643), b =>
                {
                    b.Property<string>(StringTable.Get(2365779))
                        .HasColumnType(StringTable.Get(2365755));

                    b.Property<Guid>(StringTable.Get(2365744))
                        .HasColumnType(StringTable.Get(2365701));

                    // A non-nullable DateTime column. A row never assigned a time holds
                    // DateTime.MinValue rather than null.
                    b.Property<DateTime>(StringTable.Get(2365722))
                        .HasColumnType(StringTable.Get(2365841));

                    b.Property<string>(StringTable.Get(2365558))
                        .HasColumnType(StringTable.Get(2365755));

                    // The primary key is the string property declared first. Two rows, seeded or
                    // inserted, cannot share the same key text.
                    b.HasKey(StringTable.Get(2365779));

                    b.ToTable(StringTable.Get(2365498));

                    // HasData seeds one row that migrations manage. Each later model change to
                    // these values turns into an update of this row, found by its key, and
                    // removing it turns into a delete. SettingRecord's four type arguments follow
                    // the same order as the four properties above: string, Guid, DateTime, string.
                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.Get(2365646),
                            new Guid(StringTable.Get(2365654)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.Get(2365570)));
                });

            // Entity with a string primary key and 48 properties in all. They include a
            // concurrency token, three nullable integers, one nullable DateTimeOffset, several
            // DateTimes and booleans, many strings, and four columns limited to 256 characters.
            // The table is mapped with an explicitly null schema. In the relationship pass this
            // entity becomes the dependent of three optional relationships.
            modelBuilder.Entity(StringTable.Get(2319254), b =>
                {
                    b.Property<string>(StringTable.Get(2366328))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<int>(StringTable.Get(2366064))
                        .HasColumnType(StringTable.Get(2366018));

                    b.Property<string>(StringTable.Get(2360831))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<DateTime>(StringTable.Get(2360768))
                        .HasColumnType(StringTable.Get(2360751));

                    b.Property<string>(StringTable.Get(2360715))
                        .HasColumnType(StringTable.Get(2366075));

                    // A nullable int maps to a column that accepts null, so a row may leave it
                    // empty. All three nullable integers of this entity get their own non-unique
                    // index further down.
                    b.Property<int?>(StringTable.Get(2360709))
                        .HasColumnType(StringTable.Get(2366018));

                    // IsConcurrencyToken adds the value this column had when the row was loaded to
                    // the WHERE clause of each UPDATE and DELETE that EF issues for it. If another
                    // writer changed the column in between, no row matches and SaveChanges throws
                    // DbUpdateConcurrencyException. EF does not generate the token itself, so the
                    // check only catches conflicts when code sets a new value on every write.
                    b.Property<string>(StringTable.Get(2361168))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<int?>(StringTable.Get(2361279))
                        .HasColumnType(StringTable.Get(2366018));

                    b.Property<DateTime>(StringTable.Get(2361221))
                        .HasColumnType(StringTable.Get(2360751));

                    b.Property<DateTime>(StringTable.Get(2359669))
                        .HasColumnType(StringTable.Get(2360751));

                    b.Property<string>(StringTable.Get(2359619))
                        .HasColumnType(StringTable.Get(2366075));

                    // Records a 256-character limit next to the explicit column type from lookup
                    // 2360257. Three more properties of this entity carry the same limit and the
                    // same column type lookup, and the length and type must stay together so the
                    // next migration finds no change.
                    b.Property<string>(StringTable.Get(2360315))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2360257));

                    b.Property<bool>(StringTable.Get(2360226))
                        .HasColumnType(StringTable.Get(2362687));

                    b.Property<string>(StringTable.Get(2362679))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2362624))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2362650))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2362655))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2362646))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2362849))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<bool>(StringTable.Get(2363090))
                        .HasColumnType(StringTable.Get(2362687));

                    b.Property<bool>(StringTable.Get(2361776))
                        .HasColumnType(StringTable.Get(2362687));

                    b.Property<DateTime>(StringTable.Get(2361481))
                        .HasColumnType(StringTable.Get(2360751));

                    b.Property<string>(StringTable.Get(2362269))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2372903))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2372912))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<bool>(StringTable.Get(2372782))
                        .HasColumnType(StringTable.Get(2362687));

                    // The only DateTimeOffset in this entity. It is nullable, so a row can exist
                    // with no value recorded there, and unlike the DateTime columns its type comes
                    // from its own lookup.
                    b.Property<DateTimeOffset?>(StringTable.Get(2373470))
                        .HasColumnType(StringTable.Get(2373413));

                    b.Property<string>(StringTable.Get(2373390))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2360257));

                    b.Property<string>(StringTable.Get(2373629))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2360257));

                    b.Property<string>(StringTable.Get(2371883))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2371647))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<bool>(StringTable.Get(2371605))
                        .HasColumnType(StringTable.Get(2362687));

                    b.Property<string>(StringTable.Get(2375223))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2375197))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2373820))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<int?>(StringTable.Get(2374182))
                        .HasColumnType(StringTable.Get(2366018));

                    b.Property<string>(StringTable.Get(2374156))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2374362))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2374312))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2374322))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2368905))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2368923))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2369486))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<bool>(StringTable.Get(2369420))
                        .HasColumnType(StringTable.Get(2362687));

                    b.Property<string>(StringTable.Get(2369131))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2369146))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2360257));

                    b.Property<string>(StringTable.Get(2369139))
                        .HasColumnType(StringTable.Get(2366075));

                    b.Property<string>(StringTable.Get(2369142))
                        .HasColumnType(StringTable.Get(2366075));

                    // The key is the first string property declared, and nothing generates it.
                    // Each row's identifier must be supplied by the application before
                    // SaveChanges.
                    b.HasKey(StringTable.Get(2366328));

                    b.HasIndex(StringTable.Get(2360709));

                    b.HasIndex(StringTable.Get(2361279));

                    // HasDatabaseName gives this non-unique index a fixed name instead of one EF
                    // would derive from the table and column names. Renaming either of them
                    // therefore leaves the index name unchanged.
                    b.HasIndex(StringTable.Get(2373390))
                        .HasDatabaseName(StringTable.Get(2370848));

                    // A unique index: writing a value already held by another row fails in the
                    // database. PostgreSQL counts NULLs as distinct in unique indexes, and this
                    // string column accepts null, so any number of rows may leave it empty.
                    b.HasIndex(StringTable.Get(2373629))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(2371062));

                    b.HasIndex(StringTable.Get(2374182));

                    // Passing null as the schema has the same effect as the one-argument ToTable
                    // calls: the table lands in the default schema.
                    b.ToTable(StringTable.Get(2370009), (string)null);
                });

            // Entity with a serial integer key, three strings sharing one column type and two
            // booleans. It has no index besides the key, and in the navigation pass it exposes one
            // navigation defined by a relationship configured on another entity.
            modelBuilder.Entity(StringTable.Get(2319041), b =>
                {
                    b.Property<int>(StringTable.Get(2369740))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2369758));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2369740)));

                    b.Property<string>(StringTable.Get(2370441))
                        .HasColumnType(StringTable.Get(2370210));

                    b.Property<string>(StringTable.Get(2370215))
                        .HasColumnType(StringTable.Get(2370210));

                    b.Property<bool>(StringTable.Get(2370237))
                        .HasColumnType(StringTable.Get(2370230));

                    b.Property<string>(StringTable.Get(2370190))
                        .HasColumnType(StringTable.Get(2370210));

                    b.Property<bool>(StringTable.Get(2370179))
                        .HasColumnType(StringTable.Get(2370230));

                    b.HasKey(StringTable.Get(2369740));

                    b.ToTable(StringTable.Get(2381123));
                });

            // Entity with a serial key, a boolean, a string and an indexed integer. In the
            // relationship pass it becomes the dependent of a required, cascading relationship,
            // and in the navigation pass it exposes one navigation of its own as principal.
            modelBuilder.Entity(StringTable.Get(2322282), b =>
                {
                    b.Property<int>(StringTable.Get(2381150))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2381137));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2381150)));

                    b.Property<bool>(StringTable.Get(2381100))
                        .HasColumnType(StringTable.Get(2380846));

                    b.Property<string>(StringTable.Get(2380838))
                        .HasColumnType(StringTable.Get(2380859));

                    b.Property<int>(StringTable.Get(2380848))
                        .HasColumnType(StringTable.Get(2381137));

                    b.HasKey(StringTable.Get(2381150));

                    b.HasIndex(StringTable.Get(2380848));

                    b.ToTable(StringTable.Get(2380809));
                });

            // Entity with a serial key, a boolean and a string. It configures no relationship in
            // its own block. In the navigation pass it exposes two navigations, which come from
            // relationships configured on other entities.
            modelBuilder.Entity(StringTable.Get(2322411), b =>
                {
                    b.Property<int>(StringTable.Get(2380800))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2380803));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2380800)));

                    b.Property<bool>(StringTable.Get(2381055))
                        .HasColumnType(StringTable.Get(2380970));

                    b.Property<string>(StringTable.Get(2380673))
                        .HasColumnType(StringTable.Get(2380688));

                    b.HasKey(StringTable.Get(2380800));

                    b.ToTable(StringTable.Get(2380693));
                });

            // Entity with a serial key plus several integers, strings, booleans and two DateTime
            // columns. All except the strings are non-nullable value types. It declares no index
            // beyond the key and appears in no later pass.
            modelBuilder.Entity(StringTable.Get(2322393), b =>
                {
                    b.Property<int>(StringTable.Get(2380399))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2383291));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2380399)));

                    b.Property<int>(StringTable.Get(2383283))
                        .HasColumnType(StringTable.Get(2383291));

                    b.Property<string>(StringTable.Get(2383242))
                        .HasColumnType(StringTable.Get(2382922));

                    b.Property<string>(StringTable.Get(2382927))
                        .HasColumnType(StringTable.Get(2382922));

                    // A non-nullable DateTime. An entity saved without assigning it stores
                    // DateTime.MinValue.
                    b.Property<DateTime>(StringTable.Get(2382941))
                        .HasColumnType(StringTable.Get(2382890));

                    b.Property<string>(StringTable.Get(2382902))
                        .HasColumnType(StringTable.Get(2382922));

                    b.Property<bool>(StringTable.Get(2382850))
                        .HasColumnType(StringTable.Get(2382875));

                    b.Property<bool>(StringTable.Get(2382867))
                        .HasColumnType(StringTable.Get(2382875));

                    b.Property<bool>(StringTable.Get(2383087))
                        .HasColumnType(StringTable.Get(2382875));

                    b.Property<string>(StringTable.Get(2383099))
                        .HasColumnType(StringTable.Get(2382922));

                    b.Property<int>(StringTable.Get(2382226))
                        .HasColumnType(StringTable.Get(2383291));

                    b.Property<string>(StringTable.Get(2381926))
                        .HasColumnType(StringTable.Get(2382922));

                    b.Property<DateTime>(StringTable.Get(2382462))
                        .HasColumnType(StringTable.Get(2382890));

                    b.Property<string>(StringTable.Get(2382427))
                        .HasColumnType(StringTable.Get(2382922));

                    b.Property<string>(StringTable.Get(2376975))
                        .HasColumnType(StringTable.Get(2382922));

                    b.Property<int>(StringTable.Get(2377182))
                        .HasColumnType(StringTable.Get(2383291));

                    b.Property<string>(StringTable.Get(2376953))
                        .HasColumnType(StringTable.Get(2382922));

                    b.Property<string>(StringTable.Get(2376946))
                        .HasColumnType(StringTable.Get(2382922));

                    b.Property<string>(StringTable.Get(2377319))
                        .HasColumnType(StringTable.Get(2382922));

                    b.HasKey(StringTable.Get(2380399));

                    b.ToTable(StringTable.Get(2377339));
                });

            // Entity with a serial key, three more integers, two strings and a boolean. One
            // integer is indexed. In the relationship pass it depends on a required principal
            // through a relationship that gives the principal no collection of these rows.
            modelBuilder.Entity(StringTable.Get(2322314), b =>
                {
                    b.Property<int>(StringTable.Get(2377286))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2376025));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2377286)));

                    b.Property<int>(StringTable.Get(2375839))
                        .HasColumnType(StringTable.Get(2376025));

                    b.Property<int>(StringTable.Get(2376553))
                        .HasColumnType(StringTable.Get(2376025));

                    b.Property<string>(StringTable.Get(2376547))
                        .HasColumnType(StringTable.Get(2376575));

                    b.Property<bool>(StringTable.Get(2376564))
                        .HasColumnType(StringTable.Get(2376395));

                    b.Property<int>(StringTable.Get(2376387))
                        .HasColumnType(StringTable.Get(2376025));

                    b.Property<string>(StringTable.Get(2376400))
                        .HasColumnType(StringTable.Get(2376575));

                    b.HasKey(StringTable.Get(2377286));

                    // A non-unique index on one integer column. The other two integers have none,
                    // so only this one can be looked up efficiently.
                    b.HasIndex(StringTable.Get(2376387));

                    b.ToTable(StringTable.Get(2379123));
                });

            // Entity with a serial key, two strings and two integers. It has no index beyond the
            // key and takes part in neither later pass.
            modelBuilder.Entity(StringTable.Get(2397585), b =>
                {
                    b.Property<int>(StringTable.Get(2378844))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2378758));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2378844)));

                    b.Property<string>(StringTable.Get(2379647))
                        .HasColumnType(StringTable.Get(2379273));

                    b.Property<string>(StringTable.Get(2379292))
                        .HasColumnType(StringTable.Get(2379273));

                    b.Property<int>(StringTable.Get(2379444))
                        .HasColumnType(StringTable.Get(2378758));

                    b.Property<int>(StringTable.Get(2379404))
                        .HasColumnType(StringTable.Get(2378758));

                    b.HasKey(StringTable.Get(2378844));

                    b.ToTable(StringTable.Get(2379393));
                });

            // Entity with a generated Guid key, an indexed Guid, an integer and a string. In the
            // relationship pass it becomes the required, cascading dependent of another entity.
            modelBuilder.Entity(StringTable.Get(2397996), b =>
                {
                    b.Property<Guid>(StringTable.Get(2379419))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2379422));

                    b.Property<Guid>(StringTable.Get(2377761))
                        .HasColumnType(StringTable.Get(2379422));

                    b.Property<int>(StringTable.Get(2389386))
                        .HasColumnType(StringTable.Get(2389079));

                    b.Property<string>(StringTable.Get(2389039))
                        .HasColumnType(StringTable.Get(2389028));

                    b.HasKey(StringTable.Get(2379419));

                    b.HasIndex(StringTable.Get(2377761));

                    b.ToTable(StringTable.Get(2389049));
                });

            // Entity with a generated Guid key, mostly string columns, an integer and an indexed
            // Guid. It is the required, cascading dependent of one principal. In the navigation
            // pass it exposes three navigations of its own, defined by relationships configured on
            // other entities.
            modelBuilder.Entity(StringTable.Get(2396414), b =>
                {
                    b.Property<Guid>(StringTable.Get(2389007))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2388938));

                    b.Property<string>(StringTable.Get(2388943))
                        .HasColumnType(StringTable.Get(2388892));

                    b.Property<string>(StringTable.Get(2388570))
                        .HasColumnType(StringTable.Get(2388892));

                    b.Property<string>(StringTable.Get(2388564))
                        .HasColumnType(StringTable.Get(2388892));

                    b.Property<string>(StringTable.Get(2388526))
                        .HasColumnType(StringTable.Get(2388892));

                    b.Property<int>(StringTable.Get(2388691))
                        .HasColumnType(StringTable.Get(2388651));

                    b.Property<Guid>(StringTable.Get(2388643))
                        .HasColumnType(StringTable.Get(2388938));

                    b.Property<string>(StringTable.Get(2388660))
                        .HasColumnType(StringTable.Get(2388892));

                    b.Property<string>(StringTable.Get(2391515))
                        .HasColumnType(StringTable.Get(2388892));

                    b.HasKey(StringTable.Get(2389007));

                    b.HasIndex(StringTable.Get(2388643));

                    b.ToTable(StringTable.Get(2391909));
                });

            // Entity with a generated Guid key, four further Guid columns, two DateTimes and three
            // strings. None of the extra Guid columns is indexed, and no relationship is
            // configured in this entity's own blocks.
            modelBuilder.Entity(StringTable.Get(2396325), b =>
                {
                    b.Property<Guid>(StringTable.Get(2391573))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2391772));

                    b.Property<DateTime>(StringTable.Get(2391696))
                        .HasColumnType(StringTable.Get(2390098));

                    b.Property<string>(StringTable.Get(2390168))
                        .HasColumnType(StringTable.Get(2390851));

                    b.Property<Guid>(StringTable.Get(2390872))
                        .HasColumnType(StringTable.Get(2391772));

                    b.Property<string>(StringTable.Get(2390829))
                        .HasColumnType(StringTable.Get(2390851));

                    b.Property<string>(StringTable.Get(2390818))
                        .HasColumnType(StringTable.Get(2390851));

                    b.Property<Guid>(StringTable.Get(2390847))
                        .HasColumnType(StringTable.Get(2391772));

                    b.Property<Guid>(StringTable.Get(2385085))
                        .HasColumnType(StringTable.Get(2391772));

                    b.Property<DateTime>(StringTable.Get(2385595))
                        .HasColumnType(StringTable.Get(2390098));

                    b.Property<Guid>(StringTable.Get(2384480))
                        .HasColumnType(StringTable.Get(2391772));

                    b.HasKey(StringTable.Get(2391573));

                    b.ToTable(StringTable.Get(2384502));
                });

            // Entity with a generated Guid key, a byte[] property, a boolean, three DateTimes and
            // four strings. An array is a reference type and carries no IsRequired call, so its
            // column accepts null.
            modelBuilder.Entity(StringTable.Get(2396829), b =>
                {
                    b.Property<Guid>(StringTable.Get(2387624))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2387645));

                    b.Property<byte[]>(StringTable.Get(2387634))
                        .HasColumnType(StringTable.Get(2387584));

                    b.Property<bool>(StringTable.Get(2387590))
                        .HasColumnType(StringTable.Get(2387613));

                    b.Property<DateTime>(StringTable.Get(2387605))
                        .HasColumnType(StringTable.Get(2386274));

                    b.Property<string>(StringTable.Get(2386254))
                        .HasColumnType(StringTable.Get(2386246));

                    b.Property<string>(StringTable.Get(2386267))
                        .HasColumnType(StringTable.Get(2386246));

                    b.Property<DateTime>(StringTable.Get(2386257))
                        .HasColumnType(StringTable.Get(2386274));

                    b.Property<DateTime>(StringTable.Get(2386217))
                        .HasColumnType(StringTable.Get(2386274));

                    b.Property<string>(StringTable.Get(2386211))
                        .HasColumnType(StringTable.Get(2386246));

                    b.HasKey(StringTable.Get(2387624));

                    b.ToTable(StringTable.Get(2386172));
                });

            // The only entity here with a long key. UseSerialColumn on a 64-bit property draws
            // from a 64-bit sequence, so keys can pass the 2,147,483,647 ceiling of the integer
            // keys elsewhere. The remaining columns are an integer, a boolean, a DateTime and five
            // strings.
            modelBuilder.Entity(StringTable.Get(2399491), b =>
                {
                    b.Property<long>(StringTable.Get(2386165))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2386120));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(2386165)));

                    b.Property<int>(StringTable.Get(2463709))
                        .HasColumnType(StringTable.Get(2462010));

                    b.Property<string>(StringTable.Get(2462589))
                        .HasColumnType(StringTable.Get(2465132));

                    b.Property<bool>(StringTable.Get(2465106))
                        .HasColumnType(StringTable.Get(2465070));

                    b.Property<DateTime>(StringTable.Get(2465062))
                        .HasColumnType(StringTable.Get(2465087));

                    b.Property<string>(StringTable.Get(2465051))
                        .HasColumnType(StringTable.Get(2465132));

                    b.Property<string>(StringTable.Get(2465041))
                        .HasColumnType(StringTable.Get(2465132));

                    b.Property<string>(StringTable.Get(2465257))
                        .HasColumnType(StringTable.Get(2465132));

                    b.Property<string>(StringTable.Get(2464902))
                        .HasColumnType(StringTable.Get(2465132));

                    b.HasKey(StringTable.Get(2386165));

                    b.ToTable(StringTable.Get(2464595));
                });

            // Entity with a serial key, three strings and a DateTime. It has no index beyond the
            // key and no relationships in the later passes.
            modelBuilder.Entity(StringTable.Get(2398827), b =>
                {
                    b.Property<int>(StringTable.Get(2464659))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2464366));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2464659)));

                    b.Property<string>(StringTable.Get(2464329))
                        .HasColumnType(StringTable.Get(2464334));

                    b.Property<DateTime>(StringTable.Get(2464323))
                        .HasColumnType(StringTable.Get(2464489));

                    b.Property<string>(StringTable.Get(2464425))
                        .HasColumnType(StringTable.Get(2464334));

                    b.Property<string>(StringTable.Get(2459053))
                        .HasColumnType(StringTable.Get(2464334));

                    b.HasKey(StringTable.Get(2464659));

                    b.ToTable(StringTable.Get(2458799));
                });

            // Entity with a serial key, strings, two booleans, three DateTimes and an integer. It
            // configures no relationship of its own. In the navigation pass it exposes four
            // navigations, each defined by a relationship configured on another entity.
            modelBuilder.Entity(StringTable.Get(2392411), b =>
                {
                    b.Property<int>(StringTable.Get(2458807))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2458767));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2458807)));

                    b.Property<string>(StringTable.Get(2458759))
                        .HasColumnType(StringTable.Get(2459500));

                    b.Property<string>(StringTable.Get(2459333))
                        .HasColumnType(StringTable.Get(2459500));

                    b.Property<DateTime>(StringTable.Get(2457699))
                        .HasColumnType(StringTable.Get(2457619));

                    b.Property<string>(StringTable.Get(2458468))
                        .HasColumnType(StringTable.Get(2459500));

                    b.Property<bool>(StringTable.Get(2458442))
                        .HasColumnType(StringTable.Get(2458460));

                    b.Property<bool>(StringTable.Get(2458588))
                        .HasColumnType(StringTable.Get(2458460));

                    b.Property<string>(StringTable.Get(2458536))
                        .HasColumnType(StringTable.Get(2459500));

                    b.Property<string>(StringTable.Get(2458556))
                        .HasColumnType(StringTable.Get(2459500));

                    b.Property<DateTime>(StringTable.Get(2460703))
                        .HasColumnType(StringTable.Get(2457619));

                    b.Property<DateTime>(StringTable.Get(2460896))
                        .HasColumnType(StringTable.Get(2457619));

                    b.Property<string>(StringTable.Get(2460924))
                        .HasColumnType(StringTable.Get(2459500));

                    b.Property<int>(StringTable.Get(2460914))
                        .HasColumnType(StringTable.Get(2458767));

                    b.HasKey(StringTable.Get(2458807));

                    b.ToTable(StringTable.Get(2460877));
                });

            // Minimal entity with a serial key and one string. Its single navigation in the last
            // pass comes from a relationship configured on another entity.
            modelBuilder.Entity(StringTable.Get(2392374), b =>
                {
                    b.Property<int>(StringTable.Get(2460866))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2460893));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2460866)));

                    b.Property<string>(StringTable.Get(2460885))
                        .HasColumnType(StringTable.Get(2460842));

                    b.HasKey(StringTable.Get(2460866));

                    b.ToTable(StringTable.Get(2460847));
                });

            // Entity with a serial key, two strings and two integers, one of them indexed. In the
            // relationship pass it becomes a required, cascading dependent that has no navigation
            // of its own toward the principal.
            modelBuilder.Entity(StringTable.Get(2395577), b =>
                {
                    b.Property<int>(StringTable.Get(2460803))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2461544));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2460803)));

                    b.Property<string>(StringTable.Get(2461536))
                        .HasColumnType(StringTable.Get(2461553));

                    b.Property<string>(StringTable.Get(2461558))
                        .HasColumnType(StringTable.Get(2461553));

                    b.Property<int>(StringTable.Get(2461507))
                        .HasColumnType(StringTable.Get(2461544));

                    b.Property<int>(StringTable.Get(2461530))
                        .HasColumnType(StringTable.Get(2461544));

                    b.HasKey(StringTable.Get(2460803));

                    b.HasIndex(StringTable.Get(2461507));

                    b.ToTable(StringTable.Get(2461483));
                });

            // Two integer columns form the whole primary key, and neither is generated, so both
            // values must be supplied. For example, (1, 2) and (1, 3) may coexist, but a second
            // (1, 2) is rejected.
            modelBuilder.Entity(StringTable.Get(2395244), b =>
                {
                    b.Property<int>(StringTable.Get(2461264))
                        .HasColumnType(StringTable.Get(2461228));

                    b.Property<int>(StringTable.Get(2460089))
                        .HasColumnType(StringTable.Get(2461228));

                    // The order of the names sets the column order of the key's index. Lookups by
                    // the first column alone can use the key, while the second column relies on
                    // the separate index declared next.
                    b.HasKey(StringTable.Get(2461264), StringTable.Get(2460089));

                    b.HasIndex(StringTable.Get(2460089));

                    b.ToTable(StringTable.Get(2460045));
                });

            // Entity with a serial key, a string and two integers, one of them indexed. It depends
            // through a required, cascading relationship on a principal and names no navigation of
            // its own.
            modelBuilder.Entity(StringTable.Get(2394778), b =>
                {
                    b.Property<int>(StringTable.Get(2459719))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2460491));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2459719)));

                    b.Property<string>(StringTable.Get(2471314))
                        .HasColumnType(StringTable.Get(2471003));

                    b.Property<int>(StringTable.Get(2470992))
                        .HasColumnType(StringTable.Get(2460491));

                    b.Property<int>(StringTable.Get(2470999))
                        .HasColumnType(StringTable.Get(2460491));

                    b.HasKey(StringTable.Get(2459719));

                    b.HasIndex(StringTable.Get(2470992));

                    b.ToTable(StringTable.Get(2471930));
                });

            // Entity with a serial key, an indexed integer and a string. In the relationship pass
            // it becomes the required, cascading dependent of another entity, with a navigation on
            // this side.
            modelBuilder.Entity(StringTable.Get(2405798), b =>
                {
                    b.Property<int>(StringTable.Get(2470120))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2470107));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2470120)));

                    b.Property<int>(StringTable.Get(2470059))
                        .HasColumnType(StringTable.Get(2470107));

                    b.Property<string>(StringTable.Get(2470055))
                        .HasColumnType(StringTable.Get(2470079));

                    b.HasKey(StringTable.Get(2470120));

                    b.HasIndex(StringTable.Get(2470059));

                    b.ToTable(StringTable.Get(2470068));
                });

            // Entity with a serial key, four strings and two DateTimes. It has no index beyond the
            // key and no relationships.
            modelBuilder.Entity(StringTable.Get(2405781), b =>
                {
                    b.Property<int>(StringTable.Get(2470029))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2470040));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2470029)));

                    b.Property<string>(StringTable.Get(2470032))
                        .HasColumnType(StringTable.Get(2470037));

                    b.Property<string>(StringTable.Get(2470762))
                        .HasColumnType(StringTable.Get(2470037));

                    b.Property<DateTime>(StringTable.Get(2470776))
                        .HasColumnType(StringTable.Get(2470773));

                    b.Property<DateTime>(StringTable.Get(2470737))
                        .HasColumnType(StringTable.Get(2470773));

                    b.Property<string>(StringTable.Get(2470690))
                        .HasColumnType(StringTable.Get(2470037));

                    b.Property<string>(StringTable.Get(2470705))
                        .HasColumnType(StringTable.Get(2470037));

                    b.HasKey(StringTable.Get(2470029));

                    b.ToTable(StringTable.Get(2470710));
                });

            // Entity with a generated Guid key and 29 further properties, including four floats,
            // several booleans, integers and strings. It has one index, on a Guid column. In the
            // relationship pass it becomes a required, cascading dependent, and in the navigation
            // pass it exposes seven navigations of its own.
            modelBuilder.Entity(StringTable.Get(2405463), b =>
                {
                    b.Property<Guid>(StringTable.Get(2470661))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2470685));

                    b.Property<bool>(StringTable.Get(2470895))
                        .HasColumnType(StringTable.Get(2470911));

                    b.Property<bool>(StringTable.Get(2470619))
                        .HasColumnType(StringTable.Get(2470911));

                    b.Property<string>(StringTable.Get(2470541))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<int>(StringTable.Get(2473062))
                        .HasColumnType(StringTable.Get(2473083));

                    b.Property<string>(StringTable.Get(2473075))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<string>(StringTable.Get(2473037))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<bool>(StringTable.Get(2473031))
                        .HasColumnType(StringTable.Get(2470911));

                    b.Property<bool>(StringTable.Get(2472423))
                        .HasColumnType(StringTable.Get(2470911));

                    // ValueGeneratedOnAdd with HasDefaultValue(false) lets the database supply
                    // this column. While the property holds false, EF leaves the column out of the
                    // INSERT and the database default false is stored, so the outcome is the same.
                    // A true value is sent explicitly.
                    b.Property<bool>(StringTable.Get(2472392))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2470911))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(2472408))
                        .HasColumnType(StringTable.Get(2473083));

                    b.Property<string>(StringTable.Get(2472353))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<string>(StringTable.Get(2472905))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<int>(StringTable.Get(2467209))
                        .HasColumnType(StringTable.Get(2473083));

                    b.Property<string>(StringTable.Get(2467225))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<string>(StringTable.Get(2466818))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<int>(StringTable.Get(2467028))
                        .HasColumnType(StringTable.Get(2473083));

                    b.Property<int>(StringTable.Get(2466982))
                        .HasColumnType(StringTable.Get(2473083));

                    b.Property<Guid>(StringTable.Get(2467756))
                        .HasColumnType(StringTable.Get(2470685));

                    // The CLR type is float, which carries about seven significant decimal digits.
                    // A value such as 0.1f is therefore held as the nearest representable
                    // single-precision number, not exactly 0.1. All four float properties here
                    // share the column type from lookup 2467720.
                    b.Property<float>(StringTable.Get(2467772))
                        .HasColumnType(StringTable.Get(2467720));

                    b.Property<float>(StringTable.Get(2467719))
                        .HasColumnType(StringTable.Get(2467720));

                    b.Property<string>(StringTable.Get(2467728))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<float>(StringTable.Get(2467390))
                        .HasColumnType(StringTable.Get(2467720));

                    b.Property<string>(StringTable.Get(2467383))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<float>(StringTable.Get(2467332))
                        .HasColumnType(StringTable.Get(2467720));

                    b.Property<string>(StringTable.Get(2467358))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<string>(StringTable.Get(2467347))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<int>(StringTable.Get(2467560))
                        .HasColumnType(StringTable.Get(2473083));

                    b.Property<string>(StringTable.Get(2467563))
                        .HasColumnType(StringTable.Get(2473364));

                    b.Property<int>(StringTable.Get(2467552))
                        .HasColumnType(StringTable.Get(2473083));

                    b.HasKey(StringTable.Get(2470661));

                    // The single secondary index of this entity is on this Guid column. It is
                    // non-unique, so many rows may carry the same Guid.
                    b.HasIndex(StringTable.Get(2467756));

                    b.ToTable(StringTable.Get(2467559));
                });

            // Entity with a serial key, two strings and an indexed Guid. In the relationship pass
            // it becomes a required, cascading dependent.
            modelBuilder.Entity(StringTable.Get(2405382), b =>
                {
                    b.Property<int>(StringTable.Get(2468864))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2468891));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2468864)));

                    b.Property<string>(StringTable.Get(2468883))
                        .HasColumnType(StringTable.Get(2469117));

                    b.Property<string>(StringTable.Get(2479469))
                        .HasColumnType(StringTable.Get(2469117));

                    b.Property<Guid>(StringTable.Get(2479458))
                        .HasColumnType(StringTable.Get(2479485));

                    b.HasKey(StringTable.Get(2468864));

                    b.HasIndex(StringTable.Get(2479458));

                    b.ToTable(StringTable.Get(2479474));
                });

            // Entity with a generated Guid key and 20 more properties, mixing nullable integers
            // and nullable DateTimes with required ones. Its own blocks configure no relationship.
            // Even so, it exposes fourteen navigations in the last pass, more than any other
            // entity here.
            modelBuilder.Entity(StringTable.Get(2405577), b =>
                {
                    b.Property<Guid>(StringTable.Get(2479427))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2479454));

                    b.Property<DateTime>(StringTable.Get(2479419))
                        .HasColumnType(StringTable.Get(2479964));

                    b.Property<string>(StringTable.Get(2479928))
                        .HasColumnType(StringTable.Get(2479924));

                    b.Property<bool>(StringTable.Get(2479881))
                        .HasColumnType(StringTable.Get(2479896));

                    // A nullable integer: the column accepts null, so a row can record that no
                    // number applies rather than storing 0.
                    b.Property<int?>(StringTable.Get(2479888))
                        .HasColumnType(StringTable.Get(2480105));

                    b.Property<int?>(StringTable.Get(2480097))
                        .HasColumnType(StringTable.Get(2480105));

                    b.Property<bool>(StringTable.Get(2480126))
                        .HasColumnType(StringTable.Get(2479896));

                    // A nullable DateTime, so the column may be empty, unlike the non-nullable
                    // DateTime columns around it, which always hold some value.
                    b.Property<DateTime?>(StringTable.Get(2480073))
                        .HasColumnType(StringTable.Get(2479964));

                    b.Property<DateTime>(StringTable.Get(2480084))
                        .HasColumnType(StringTable.Get(2479964));

                    b.Property<string>(StringTable.Get(2480009))
                        .HasColumnType(StringTable.Get(2479924));

                    b.Property<string>(StringTable.Get(2480030))
                        .HasColumnType(StringTable.Get(2479924));

                    b.Property<string>(StringTable.Get(2479695))
                        .HasColumnType(StringTable.Get(2479924));

                    b.Property<int>(StringTable.Get(2479708))
                        .HasColumnType(StringTable.Get(2480105));

                    b.Property<int>(StringTable.Get(2479659))
                        .HasColumnType(StringTable.Get(2480105));

                    b.Property<bool>(StringTable.Get(2479653))
                        .HasColumnType(StringTable.Get(2479896));

                    b.Property<DateTime>(StringTable.Get(2479668))
                        .HasColumnType(StringTable.Get(2479964));

                    // ValueGeneratedOnAdd with HasDefaultValue(0) means an entity added with 0 is
                    // inserted without this column, and the database default 0 fills it. The
                    // stored value is identical, so 0 and unset look the same afterwards. A value
                    // such as 5 is sent as is.
                    b.Property<int>(StringTable.Get(2479618))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2480105))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.Get(2479638))
                        .HasColumnType(StringTable.Get(2479964));

                    b.Property<int>(StringTable.Get(2479854))
                        .HasColumnType(StringTable.Get(2480105));

                    b.Property<string>(StringTable.Get(2479845))
                        .HasColumnType(StringTable.Get(2479924));

                    b.Property<string>(StringTable.Get(2478548))
                        .HasColumnType(StringTable.Get(2479924));

                    b.HasKey(StringTable.Get(2479427));

                    b.ToTable(StringTable.Get(2478887));
                });

            // Entity with a serial key, an indexed string and an indexed Guid. In the relationship
            // pass it depends optionally on one principal and in a required, cascading way on
            // another. Neither principal gets a collection of these rows.
            modelBuilder.Entity(StringTable.Get(2406211), b =>
                {
                    b.Property<int>(StringTable.Get(2478819))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2478782));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2478819)));

                    b.Property<string>(StringTable.Get(2478774))
                        .HasColumnType(StringTable.Get(2478725));

                    b.Property<Guid>(StringTable.Get(2481415))
                        .HasColumnType(StringTable.Get(2481431));

                    b.HasKey(StringTable.Get(2478819));

                    b.HasIndex(StringTable.Get(2478774));

                    b.HasIndex(StringTable.Get(2481415));

                    b.ToTable(StringTable.Get(2481644));
                });

            // Entity with a serial key, an integer, a boolean, a Guid and a required string. The
            // Guid, the required string and the integer together form an alternate key. The entity
            // is also the required, cascading dependent of two principals.
            modelBuilder.Entity(StringTable.Get(2406146), b =>
                {
                    b.Property<int>(StringTable.Get(2481653))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2481611));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2481653)));

                    b.Property<int>(StringTable.Get(2481563))
                        .HasColumnType(StringTable.Get(2481611));

                    b.Property<bool>(StringTable.Get(2482171))
                        .HasColumnType(StringTable.Get(2480488));

                    b.Property<Guid>(StringTable.Get(2480480))
                        .HasColumnType(StringTable.Get(2480496));

                    // IsRequired makes this column NOT NULL, as it must be: it belongs to the
                    // alternate key below, and key columns cannot hold null.
                    b.Property<string>(StringTable.Get(2480297))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2480288));

                    b.HasKey(StringTable.Get(2481653));

                    // HasAlternateKey adds a unique constraint over the three columns in the order
                    // given. Two rows may share one or two of the values but not all three. EF
                    // also refuses to change any of these properties on a tracked entity once it
                    // has been saved.
                    b.HasAlternateKey(StringTable.Get(2480480), StringTable.Get(2480297), StringTable.Get(2481563));

                    // The required string is not the first column of the alternate key, so lookups
                    // by it alone cannot lead with that key's index. This separate index covers
                    // them.
                    b.HasIndex(StringTable.Get(2480297));

                    b.ToTable(StringTable.Get(2480293));
                });

            // Entity with a serial key, an indexed integer and an indexed Guid. It stands between
            // two principals, and in the relationship pass one relationship restricts deletes
            // while the other cascades.
            modelBuilder.Entity(StringTable.Get(2406349), b =>
                {
                    b.Property<int>(StringTable.Get(2480853))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2480816));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2480853)));

                    b.Property<int>(StringTable.Get(2475306))
                        .HasColumnType(StringTable.Get(2480816));

                    b.Property<Guid>(StringTable.Get(2475456))
                        .HasColumnType(StringTable.Get(2475472));

                    b.HasKey(StringTable.Get(2480853));

                    b.HasIndex(StringTable.Get(2475306));

                    b.HasIndex(StringTable.Get(2475456));

                    b.ToTable(StringTable.Get(2475477));
                });

            // Entity with a serial key, four strings of which three are required, two integers and
            // four Guids. Two of the Guids and one integer have database defaults. Five columns
            // together form an alternate key, and the entity is a required, cascading dependent.
            modelBuilder.Entity(StringTable.Get(2406286), b =>
                {
                    b.Property<int>(StringTable.Get(2475453))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2475394));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2475453)));

                    b.Property<string>(StringTable.Get(2475418))
                        .HasColumnType(StringTable.Get(2475413));

                    b.Property<string>(StringTable.Get(2475934))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2475413));

                    // When a new entity leaves this Guid at Guid.Empty, EF omits the column and
                    // the database default applies. The default is parsed from lookup 2477423, and
                    // the second defaulted Guid below parses the same lookup, so both columns
                    // start with the same value.
                    b.Property<Guid>(StringTable.Get(2474273))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2474626))
                        .HasDefaultValue(new Guid(StringTable.Get(2477423)));

                    b.Property<string>(StringTable.Get(2477147))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2475413));

                    b.Property<string>(StringTable.Get(2477115))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2475413));

                    b.Property<int>(StringTable.Get(2477069))
                        .HasColumnType(StringTable.Get(2475394));

                    // As with the other defaulted integers, an entity added with 0 leaves this
                    // column to the database default, which is also 0. Any non-zero value is
                    // written as given.
                    b.Property<int>(StringTable.Get(2477919))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2475394))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(2477773))
                        .HasColumnType(StringTable.Get(2474626));

                    b.Property<Guid>(StringTable.Get(2476105))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2474626))
                        .HasDefaultValue(new Guid(StringTable.Get(2477423)));

                    b.Property<Guid>(StringTable.Get(2477001))
                        .HasColumnType(StringTable.Get(2474626));

                    b.HasKey(StringTable.Get(2475453));

                    // The five-column alternate key includes the defaulted Guid. Rows that rely on
                    // that default must differ in at least one of the other four columns; rows
                    // equal in all five are rejected, and none of the five properties can change
                    // once tracked.
                    b.HasAlternateKey(StringTable.Get(2475934), StringTable.Get(2477773), StringTable.Get(2474273), StringTable.Get(2477147), StringTable.Get(2477115));

                    b.HasIndex(StringTable.Get(2477773));

                    b.ToTable(StringTable.Get(2477022));
                });

            // Entity whose Guid key is not generated, so the application sets it, followed by
            // three strings, three booleans and one more string. In the relationship pass it takes
            // part in a required, cascading one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(2405977), b =>
                {
                    // Without ValueGeneratedOnAdd, EF does not fill this Guid key, so a new entity
                    // keeps whatever the caller set. Two entities both left at Guid.Empty collide
                    // on the primary key.
                    b.Property<Guid>(StringTable.Get(2476985))
                        .HasColumnType(StringTable.Get(2476932));

                    b.Property<string>(StringTable.Get(2476953))
                        .HasColumnType(StringTable.Get(2476947));

                    b.Property<string>(StringTable.Get(2487553))
                        .HasColumnType(StringTable.Get(2476947));

                    b.Property<string>(StringTable.Get(2487577))
                        .HasColumnType(StringTable.Get(2476947));

                    b.Property<bool>(StringTable.Get(2487568))
                        .HasColumnType(StringTable.Get(2487801));

                    b.Property<bool>(StringTable.Get(2488247))
                        .HasColumnType(StringTable.Get(2487801));

                    b.Property<bool>(StringTable.Get(2487916))
                        .HasColumnType(StringTable.Get(2487801));

                    b.Property<string>(StringTable.Get(2487862))
                        .HasColumnType(StringTable.Get(2476947));

                    b.HasKey(StringTable.Get(2476985));

                    b.ToTable(StringTable.Get(2487838));
                });

            // Entity with a caller-set Guid key and 35 further properties, most of them booleans
            // and strings. It has no index beyond the key and takes part in a one-to-one
            // relationship in the relationship pass.
            modelBuilder.Entity(StringTable.Get(2405105), b =>
                {
                    b.Property<Guid>(StringTable.Get(2487165))
                        .HasColumnType(StringTable.Get(2486867));

                    b.Property<int>(StringTable.Get(2486824))
                        .HasColumnType(StringTable.Get(2490214));

                    b.Property<bool>(StringTable.Get(2490238))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2490182))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2490196))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2488543))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2489151))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<string>(StringTable.Get(2483602))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<string>(StringTable.Get(2483290))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<bool>(StringTable.Get(2483285))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<string>(StringTable.Get(2483216))
                        .HasColumnType(StringTable.Get(2483269));

                    // The only nullable integer in this entity, so it alone may be stored as null.
                    // The other integers always hold a number, 0 if never set.
                    b.Property<int?>(StringTable.Get(2483368))
                        .HasColumnType(StringTable.Get(2490214));

                    b.Property<string>(StringTable.Get(2483385))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<string>(StringTable.Get(2483379))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<bool>(StringTable.Get(2483343))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2484177))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2482999))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<string>(StringTable.Get(2483101))
                        .HasColumnType(StringTable.Get(2483269));

                    // A nullable TimeSpan: a row may hold no duration at all. Its column type
                    // comes from its own lookup rather than the string or boolean types around it.
                    b.Property<TimeSpan?>(StringTable.Get(2482786))
                        .HasColumnType(StringTable.Get(2482700));

                    b.Property<int>(StringTable.Get(2482882))
                        .HasColumnType(StringTable.Get(2490214));

                    b.Property<string>(StringTable.Get(2482870))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<string>(StringTable.Get(2482837))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<string>(StringTable.Get(2485628))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<bool>(StringTable.Get(2485573))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2485545))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2485556))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2485511))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2485739))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2486144))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<bool>(StringTable.Get(2486165))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<string>(StringTable.Get(2485835))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<bool>(StringTable.Get(2485764))
                        .HasColumnType(StringTable.Get(2490190));

                    b.Property<string>(StringTable.Get(2485993))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<string>(StringTable.Get(2485962))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<string>(StringTable.Get(2485903))
                        .HasColumnType(StringTable.Get(2483269));

                    b.Property<string>(StringTable.Get(2484415))
                        .HasColumnType(StringTable.Get(2483269));

                    b.HasKey(StringTable.Get(2487165));

                    b.ToTable(StringTable.Get(2485077));
                });

            // Entity with a caller-set Guid key, two booleans, three strings, two integers and a
            // long. It has no secondary index and takes part in a one-to-one relationship in the
            // relationship pass.
            modelBuilder.Entity(StringTable.Get(2405019), b =>
                {
                    b.Property<Guid>(StringTable.Get(2485162))
                        .HasColumnType(StringTable.Get(2484845));

                    b.Property<bool>(StringTable.Get(2484819))
                        .HasColumnType(StringTable.Get(2484769));

                    b.Property<string>(StringTable.Get(2484793))
                        .HasColumnType(StringTable.Get(2430490));

                    b.Property<int>(StringTable.Get(2429104))
                        .HasColumnType(StringTable.Get(2429066));

                    b.Property<bool>(StringTable.Get(2429078))
                        .HasColumnType(StringTable.Get(2484769));

                    // A non-key long column holds 64-bit values supplied by the application.
                    // Unlike the long key declared earlier, nothing generates it.
                    b.Property<long>(StringTable.Get(2429820))
                        .HasColumnType(StringTable.Get(2429771));

                    b.Property<string>(StringTable.Get(2429777))
                        .HasColumnType(StringTable.Get(2430490));

                    b.Property<string>(StringTable.Get(2429738))
                        .HasColumnType(StringTable.Get(2430490));

                    b.Property<int>(StringTable.Get(2429748))
                        .HasColumnType(StringTable.Get(2429066));

                    b.HasKey(StringTable.Get(2485162));

                    b.ToTable(StringTable.Get(2429697));
                });

            // Entity with a serial key, a string and a Guid carrying a unique index. In the
            // relationship pass it takes part in a required, cascading one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(2407929), b =>
                {
                    b.Property<int>(StringTable.Get(2429923))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2429926));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2429923)));

                    b.Property<string>(StringTable.Get(2429950))
                        .HasColumnType(StringTable.Get(2429521));

                    b.Property<Guid>(StringTable.Get(2429526))
                        .HasColumnType(StringTable.Get(2429478));

                    b.HasKey(StringTable.Get(2429923));

                    // IsUnique limits each Guid value to one row. Because the column is
                    // non-nullable, every row holds a distinct Guid, and inserting a second row
                    // with the same value fails.
                    b.HasIndex(StringTable.Get(2429526))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2429579));
                });

            // Entity with a serial key, an integer, an indexed Guid and a string. In the
            // relationship pass it becomes a required, cascading dependent.
            modelBuilder.Entity(StringTable.Get(2406503), b =>
                {
                    b.Property<int>(StringTable.Get(2432299))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2432275));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2432299)));

                    b.Property<int>(StringTable.Get(2432491))
                        .HasColumnType(StringTable.Get(2432275));

                    b.Property<Guid>(StringTable.Get(2432481))
                        .HasColumnType(StringTable.Get(2432497));

                    b.Property<string>(StringTable.Get(2432502))
                        .HasColumnType(StringTable.Get(2432462));

                    b.HasKey(StringTable.Get(2432299));

                    b.HasIndex(StringTable.Get(2432481));

                    b.ToTable(StringTable.Get(2432451));
                });

            // Entity with a serial key, two nullable DateTimes and an indexed Guid. The nullable
            // timestamps let a row exist before either time is known. The entity is a required,
            // cascading dependent.
            modelBuilder.Entity(StringTable.Get(2406426), b =>
                {
                    b.Property<int>(StringTable.Get(2432552))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2432563));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2432552)));

                    b.Property<DateTime?>(StringTable.Get(2432523))
                        .HasColumnType(StringTable.Get(2432515));

                    b.Property<Guid>(StringTable.Get(2432751))
                        .HasColumnType(StringTable.Get(2432767));

                    b.Property<DateTime?>(StringTable.Get(2432756))
                        .HasColumnType(StringTable.Get(2432515));

                    b.HasKey(StringTable.Get(2432552));

                    b.HasIndex(StringTable.Get(2432751));

                    b.ToTable(StringTable.Get(2431184));
                });

            // Entity with a serial key, an indexed integer, a boolean and a string. It is a
            // required, cascading dependent, and in the navigation pass it also exposes two
            // navigations of its own.
            modelBuilder.Entity(StringTable.Get(2407089), b =>
                {
                    b.Property<int>(StringTable.Get(2431143))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2431862));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2431143)));

                    b.Property<int>(StringTable.Get(2431822))
                        .HasColumnType(StringTable.Get(2431862));

                    b.Property<bool>(StringTable.Get(2431927))
                        .HasColumnType(StringTable.Get(2431674));

                    b.Property<string>(StringTable.Get(2431666))
                        .HasColumnType(StringTable.Get(2431626));

                    b.HasKey(StringTable.Get(2431143));

                    b.HasIndex(StringTable.Get(2431822));

                    b.ToTable(StringTable.Get(2426216));
                });

            // Entity with a generated Guid key, three further Guids of which one is indexed, two
            // DateTimes, an integer and seven strings. It depends through a required, cascading
            // relationship on a principal that has no collection of these rows.
            modelBuilder.Entity(StringTable.Get(2401646), b =>
                {
                    b.Property<Guid>(StringTable.Get(2426208))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2426211));

                    b.Property<DateTime>(StringTable.Get(2426232))
                        .HasColumnType(StringTable.Get(2426229));

                    b.Property<string>(StringTable.Get(2426193))
                        .HasColumnType(StringTable.Get(2426157));

                    b.Property<string>(StringTable.Get(2426105))
                        .HasColumnType(StringTable.Get(2426157));

                    b.Property<Guid>(StringTable.Get(2426869))
                        .HasColumnType(StringTable.Get(2426211));

                    b.Property<Guid>(StringTable.Get(2426819))
                        .HasColumnType(StringTable.Get(2426211));

                    b.Property<string>(StringTable.Get(2426792))
                        .HasColumnType(StringTable.Get(2426157));

                    b.Property<string>(StringTable.Get(2426797))
                        .HasColumnType(StringTable.Get(2426157));

                    b.Property<string>(StringTable.Get(2425174))
                        .HasColumnType(StringTable.Get(2426157));

                    b.Property<string>(StringTable.Get(2425071))
                        .HasColumnType(StringTable.Get(2426157));

                    b.Property<string>(StringTable.Get(2428280))
                        .HasColumnType(StringTable.Get(2426157));

                    b.Property<DateTime>(StringTable.Get(2428198))
                        .HasColumnType(StringTable.Get(2426229));

                    b.Property<Guid>(StringTable.Get(2428209))
                        .HasColumnType(StringTable.Get(2426211));

                    b.Property<int>(StringTable.Get(2428168))
                        .HasColumnType(StringTable.Get(2428163));

                    b.HasKey(StringTable.Get(2426208));

                    b.HasIndex(StringTable.Get(2426869));

                    b.ToTable(StringTable.Get(2428187));
                });

            // Entity with a serial key, many strings, four DateTimes of which one is nullable, a
            // double, a boolean, two integers and an indexed Guid. It is a required, cascading
            // dependent and exposes four navigations in the last pass.
            modelBuilder.Entity(StringTable.Get(2401627), b =>
                {
                    b.Property<int>(StringTable.Get(2428395))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2428111));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2428395)));

                    b.Property<string>(StringTable.Get(2428090))
                        .HasColumnType(StringTable.Get(2427331));

                    b.Property<int>(StringTable.Get(2427857))
                        .HasColumnType(StringTable.Get(2428111));

                    b.Property<string>(StringTable.Get(2438482))
                        .HasColumnType(StringTable.Get(2427331));

                    b.Property<string>(StringTable.Get(2438420))
                        .HasColumnType(StringTable.Get(2427331));

                    b.Property<DateTime>(StringTable.Get(2438305))
                        .HasColumnType(StringTable.Get(2438329));

                    b.Property<string>(StringTable.Get(2438296))
                        .HasColumnType(StringTable.Get(2427331));

                    b.Property<string>(StringTable.Get(2438294))
                        .HasColumnType(StringTable.Get(2427331));

                    b.Property<string>(StringTable.Get(2439004))
                        .HasColumnType(StringTable.Get(2427331));

                    b.Property<string>(StringTable.Get(2438968))
                        .HasColumnType(StringTable.Get(2427331));

                    b.Property<bool>(StringTable.Get(2438963))
                        .HasColumnType(StringTable.Get(2438820));

                    b.Property<string>(StringTable.Get(2437421))
                        .HasColumnType(StringTable.Get(2427331));

                    b.Property<string>(StringTable.Get(2437178))
                        .HasColumnType(StringTable.Get(2427331));

                    b.Property<Guid>(StringTable.Get(2437946))
                        .HasColumnType(StringTable.Get(2438110));

                    b.Property<string>(StringTable.Get(2438060))
                        .HasColumnType(StringTable.Get(2427331));

                    // The only nullable DateTime of this entity. A row may leave it empty, while
                    // the other DateTime columns always hold a value.
                    b.Property<DateTime?>(StringTable.Get(2438051))
                        .HasColumnType(StringTable.Get(2438329));

                    b.Property<int>(StringTable.Get(2438078))
                        .HasColumnType(StringTable.Get(2428111));

                    b.Property<string>(StringTable.Get(2437691))
                        .HasColumnType(StringTable.Get(2427331));

                    b.Property<DateTime>(StringTable.Get(2437684))
                        .HasColumnType(StringTable.Get(2438329));

                    b.Property<DateTime>(StringTable.Get(2437868))
                        .HasColumnType(StringTable.Get(2438329));

                    b.Property<DateTime>(StringTable.Get(2440640))
                        .HasColumnType(StringTable.Get(2438329));

                    // A double holds about 15 to 17 significant decimal digits. Fractions such as
                    // 0.1 are still stored as the nearest binary value rather than exactly.
                    b.Property<double>(StringTable.Get(2440631))
                        .HasColumnType(StringTable.Get(2440308));

                    b.Property<string>(StringTable.Get(2440261))
                        .HasColumnType(StringTable.Get(2427331));

                    b.HasKey(StringTable.Get(2428395));

                    b.HasIndex(StringTable.Get(2428395));

                    b.HasIndex(StringTable.Get(2437946));

                    b.ToTable(StringTable.Get(2440284));
                });

            // Entity with a serial key, three strings, a DateTime, a double, a Guid and an
            // integer. The Guid and the integer together form an alternate key, and each also gets
            // its own index. The entity depends on two principals.
            modelBuilder.Entity(StringTable.Get(2401992), b =>
                {
                    b.Property<int>(StringTable.Get(2440218))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2440441));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2440218)));

                    b.Property<string>(StringTable.Get(2440433))
                        .HasColumnType(StringTable.Get(2440394));

                    b.Property<string>(StringTable.Get(2440399))
                        .HasColumnType(StringTable.Get(2440394));

                    b.Property<DateTime>(StringTable.Get(2440411))
                        .HasColumnType(StringTable.Get(2440400));

                    b.Property<double>(StringTable.Get(2440380))
                        .HasColumnType(StringTable.Get(2440371));

                    b.Property<Guid>(StringTable.Get(2441073))
                        .HasColumnType(StringTable.Get(2441036));

                    b.Property<int>(StringTable.Get(2441025))
                        .HasColumnType(StringTable.Get(2440441));

                    b.Property<string>(StringTable.Get(2441054))
                        .HasColumnType(StringTable.Get(2440394));

                    b.HasKey(StringTable.Get(2440218));

                    // The alternate key on (Guid, integer) lets a given Guid g appear with many
                    // integers, such as (g, 1) and (g, 2), but allows (g, 1) only once. Neither
                    // property may change on a tracked entity.
                    b.HasAlternateKey(StringTable.Get(2441073), StringTable.Get(2441025));

                    b.HasIndex(StringTable.Get(2441073));

                    b.HasIndex(StringTable.Get(2441025));

                    b.ToTable(StringTable.Get(2440991));
                });

            // Entity with a serial key, two strings, a DateTime, a Guid and an integer. The
            // integer and the Guid, in that order, form an alternate key. The entity is the
            // required, cascading dependent of two principals.
            modelBuilder.Entity(StringTable.Get(2400610), b =>
                {
                    b.Property<int>(StringTable.Get(2440851))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2439531));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2440851)));

                    b.Property<string>(StringTable.Get(2439523))
                        .HasColumnType(StringTable.Get(2439537));

                    b.Property<string>(StringTable.Get(2439500))
                        .HasColumnType(StringTable.Get(2439537));

                    b.Property<DateTime>(StringTable.Get(2439279))
                        .HasColumnType(StringTable.Get(2439976));

                    b.Property<Guid>(StringTable.Get(2439940))
                        .HasColumnType(StringTable.Get(2439959));

                    b.Property<int>(StringTable.Get(2440175))
                        .HasColumnType(StringTable.Get(2439531));

                    b.HasKey(StringTable.Get(2440851));

                    // The integer leads this alternate key, so lookups by the integer alone can
                    // use the key's index. The Guid, second in the key, gets its own index on the
                    // next call.
                    b.HasAlternateKey(StringTable.Get(2440175), StringTable.Get(2439940));

                    b.HasIndex(StringTable.Get(2439940));

                    b.ToTable(StringTable.Get(2439786));
                });

            // Entity with a serial key, a DateTime, a string, an indexed Guid and an indexed
            // integer. It has two required, cascading relationships, one of them without an
            // inverse collection, and one navigation in the last pass.
            modelBuilder.Entity(StringTable.Get(2400545), b =>
                {
                    b.Property<int>(StringTable.Get(2439893))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2439837));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2439893)));

                    b.Property<DateTime>(StringTable.Get(2439829))
                        .HasColumnType(StringTable.Get(2434410));

                    b.Property<string>(StringTable.Get(2434422))
                        .HasColumnType(StringTable.Get(2434080));

                    b.Property<Guid>(StringTable.Get(2434898))
                        .HasColumnType(StringTable.Get(2433487));

                    b.Property<int>(StringTable.Get(2433476))
                        .HasColumnType(StringTable.Get(2439837));

                    b.HasKey(StringTable.Get(2439893));

                    b.HasIndex(StringTable.Get(2434898));

                    b.HasIndex(StringTable.Get(2433476));

                    b.ToTable(StringTable.Get(2433089));
                });

            // Entity with a serial key, three Guids of which two are indexed, a DateTime and an
            // indexed integer. Its three required, cascading relationships each give their
            // principal a collection named by the same lookup.
            modelBuilder.Entity(StringTable.Get(2400736), b =>
                {
                    b.Property<int>(StringTable.Get(2433061))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2433080));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2433061)));

                    b.Property<Guid>(StringTable.Get(2433072))
                        .HasColumnType(StringTable.Get(2433039));

                    b.Property<DateTime>(StringTable.Get(2433028))
                        .HasColumnType(StringTable.Get(2433049));

                    b.Property<Guid>(StringTable.Get(2433189))
                        .HasColumnType(StringTable.Get(2433039));

                    b.Property<Guid>(StringTable.Get(2433160))
                        .HasColumnType(StringTable.Get(2433039));

                    b.Property<int>(StringTable.Get(2433155))
                        .HasColumnType(StringTable.Get(2433080));

                    b.HasKey(StringTable.Get(2433061));

                    b.HasIndex(StringTable.Get(2433189));

                    b.HasIndex(StringTable.Get(2433160));

                    b.HasIndex(StringTable.Get(2433155));

                    b.ToTable(StringTable.Get(2433642));
                });

            // Entity with a generated Guid key, two integers, a second Guid and a boolean. The
            // second Guid and the last integer form a unique composite index, and that integer
            // also has an index of its own.
            modelBuilder.Entity(StringTable.Get(2401046), b =>
                {
                    b.Property<Guid>(StringTable.Get(2436572))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2436510));

                    b.Property<int>(StringTable.Get(2436272))
                        .HasColumnType(StringTable.Get(2436233));

                    b.Property<Guid>(StringTable.Get(2436225))
                        .HasColumnType(StringTable.Get(2436510));

                    b.Property<bool>(StringTable.Get(2435338))
                        .HasColumnType(StringTable.Get(2435574));

                    b.Property<int>(StringTable.Get(2435496))
                        .HasColumnType(StringTable.Get(2436233));

                    b.HasKey(StringTable.Get(2436572));

                    b.HasIndex(StringTable.Get(2435496));

                    // The unique pair index allows one row per combination. For example, Guid g
                    // may appear with integers 1 and 2, but a second row with (g, 1) is rejected,
                    // and the Guid leads the index for lookups.
                    b.HasIndex(StringTable.Get(2436225), StringTable.Get(2435496))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2435493));
                });

            // Entity with a serial key, five strings, two DateTimes, three booleans and an
            // integer. It has no index beyond the key and no relationships.
            modelBuilder.Entity(StringTable.Get(2403525), b =>
                {
                    b.Property<int>(StringTable.Get(2435463))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2435962));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2435463)));

                    b.Property<string>(StringTable.Get(2435954))
                        .HasColumnType(StringTable.Get(2435959));

                    b.Property<string>(StringTable.Get(2435929))
                        .HasColumnType(StringTable.Get(2435959));

                    b.Property<DateTime>(StringTable.Get(2436032))
                        .HasColumnType(StringTable.Get(2435759));

                    b.Property<DateTime>(StringTable.Get(2446802))
                        .HasColumnType(StringTable.Get(2435759));

                    b.Property<string>(StringTable.Get(2447164))
                        .HasColumnType(StringTable.Get(2435959));

                    b.Property<bool>(StringTable.Get(2447109))
                        .HasColumnType(StringTable.Get(2446998));

                    b.Property<bool>(StringTable.Get(2445678))
                        .HasColumnType(StringTable.Get(2446998));

                    b.Property<bool>(StringTable.Get(2445694))
                        .HasColumnType(StringTable.Get(2446998));

                    b.Property<string>(StringTable.Get(2445622))
                        .HasColumnType(StringTable.Get(2435959));

                    b.Property<string>(StringTable.Get(2445819))
                        .HasColumnType(StringTable.Get(2435959));

                    b.Property<int>(StringTable.Get(2445536))
                        .HasColumnType(StringTable.Get(2435962));

                    b.HasKey(StringTable.Get(2435463));

                    b.ToTable(StringTable.Get(2445535));
                });

            // Entity with a serial key, two nullable doubles, an indexed Guid and a string. The
            // nullable doubles let a row record no number at all instead of 0. The entity is a
            // required, cascading dependent.
            modelBuilder.Entity(StringTable.Get(2404078), b =>
                {
                    b.Property<int>(StringTable.Get(2446031))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2446045));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2446031)));

                    b.Property<double?>(StringTable.Get(2446037))
                        .HasColumnType(StringTable.Get(2445994));

                    b.Property<Guid>(StringTable.Get(2446011))
                        .HasColumnType(StringTable.Get(2445963));

                    b.Property<string>(StringTable.Get(2445952))
                        .HasColumnType(StringTable.Get(2445957));

                    b.Property<double?>(StringTable.Get(2445978))
                        .HasColumnType(StringTable.Get(2445994));

                    b.HasKey(StringTable.Get(2446031));

                    b.HasIndex(StringTable.Get(2446011));

                    b.ToTable(StringTable.Get(2445981));
                });

            // Entity with a serial key, three strings (one required), three DateTimes, two
            // nullable integers and an integer, plus three indexes. In the relationship pass it
            // holds three optional relationships with no inverse collections, two of them to the
            // principal type named by the same lookup.
            modelBuilder.Entity(StringTable.Get(2402779), b =>
                {
                    b.Property<int>(StringTable.Get(2448749))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2448736));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2448749)));

                    b.Property<string>(StringTable.Get(2448760))
                        .HasColumnType(StringTable.Get(2448717));

                    b.Property<DateTime>(StringTable.Get(2449208))
                        .HasColumnType(StringTable.Get(2449205));

                    b.Property<string>(StringTable.Get(2449301))
                        .HasColumnType(StringTable.Get(2448717));

                    b.Property<DateTime>(StringTable.Get(2447717))
                        .HasColumnType(StringTable.Get(2449205));

                    b.Property<int?>(StringTable.Get(2447741))
                        .HasColumnType(StringTable.Get(2448736));

                    b.Property<int?>(StringTable.Get(2447689))
                        .HasColumnType(StringTable.Get(2448736));

                    b.Property<DateTime>(StringTable.Get(2447585))
                        .HasColumnType(StringTable.Get(2449205));

                    b.Property<int>(StringTable.Get(2448279))
                        .HasColumnType(StringTable.Get(2448736));

                    // IsRequired makes this string column NOT NULL. The other strings of this
                    // entity carry no such call and accept null.
                    b.Property<string>(StringTable.Get(2447982))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2448717));

                    b.Property<string>(StringTable.Get(2447972))
                        .HasColumnType(StringTable.Get(2448717));

                    b.HasKey(StringTable.Get(2448749));

                    b.HasIndex(StringTable.Get(2448760));

                    b.HasIndex(StringTable.Get(2447689));

                    b.HasIndex(StringTable.Get(2447972));

                    b.ToTable(StringTable.Get(2447995));
                });

            // Entity with a string key, a concurrency token, a required string limited to 21
            // characters and two strings limited to 256. One of the 256-character strings has a
            // unique, explicitly named index. The entity is the root of a single-table inheritance
            // mapping with its own discriminator value.
            modelBuilder.Entity(StringTable.Get(2402695), b =>
                {
                    b.Property<string>(StringTable.Get(2447959))
                        .HasColumnType(StringTable.Get(2447906));

                    // As a concurrency token, this column's loaded value is checked on every
                    // UPDATE and DELETE. A concurrent change makes SaveChanges throw instead of
                    // overwriting it, provided each write sets a new value.
                    b.Property<string>(StringTable.Get(2447911))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(2447906));

                    // IsRequired with HasMaxLength(21) makes the column NOT NULL and records a
                    // 21-character limit next to the column type from its own lookup.
                    b.Property<string>(StringTable.Get(2447880))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(2442742));

                    b.Property<string>(StringTable.Get(2442653))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2443103));

                    b.Property<string>(StringTable.Get(2442758))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2443103));

                    b.HasKey(StringTable.Get(2447959));

                    // Unique and explicitly named: no two rows may share a value. Since the column
                    // accepts null, PostgreSQL still allows any number of rows with no value.
                    b.HasIndex(StringTable.Get(2442758))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(2441574));

                    b.ToTable(StringTable.Get(2441516), (string)null);

                    // HasDiscriminator().HasValue sets the value stored in the discriminator
                    // column for rows of exactly this type. When reading, EF uses that column to
                    // decide which CLR type of the hierarchy each row becomes.
                    b.HasDiscriminator().HasValue(StringTable.Get(2441697));

                    // UseTphMappingStrategy stores this type and its derived types in one table,
                    // told apart by the discriminator. Columns that belong only to a derived type
                    // stay empty in rows of other types.
                    b.UseTphMappingStrategy();
                });

            // Entity with a serial key, two optional strings and a required, indexed string. Its
            // only relationship points at a principal with no navigation on either side, and it
            // cascades on delete.
            modelBuilder.Entity(StringTable.Get(2402515), b =>
                {
                    b.Property<int>(StringTable.Get(2441635))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2441613));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2441635)));

                    b.Property<string>(StringTable.Get(2441605))
                        .HasColumnType(StringTable.Get(2441631));

                    b.Property<string>(StringTable.Get(2441307))
                        .HasColumnType(StringTable.Get(2441631));

                    // IsRequired makes this the only NOT NULL string of the entity. It is also the
                    // column that gets the entity's secondary index below.
                    b.Property<string>(StringTable.Get(2441302))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2441631));

                    b.HasKey(StringTable.Get(2441635));

                    b.HasIndex(StringTable.Get(2441302));

                    b.ToTable(StringTable.Get(2441261), (string)null);
                });

            // Same shape as the entity above: a serial key, two optional strings and a required,
            // indexed string. It has one required, cascading relationship with no navigations.
            modelBuilder.Entity(StringTable.Get(2402455), b =>
                {
                    b.Property<int>(StringTable.Get(2441278))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2441265));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2441278)));

                    b.Property<string>(StringTable.Get(2441469))
                        .HasColumnType(StringTable.Get(2441463));

                    b.Property<string>(StringTable.Get(2441420))
                        .HasColumnType(StringTable.Get(2441463));

                    b.Property<string>(StringTable.Get(2444341))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2441463));

                    b.HasKey(StringTable.Get(2441278));

                    b.HasIndex(StringTable.Get(2444341));

                    b.ToTable(StringTable.Get(2444519), (string)null);
                });

            // Entity keyed by two strings, with one optional string and one required, indexed
            // string. It has a required, cascading relationship with no navigation on either side.
            modelBuilder.Entity(StringTable.Get(2402971), b =>
                {
                    b.Property<string>(StringTable.Get(2444488))
                        .HasColumnType(StringTable.Get(2445202));

                    b.Property<string>(StringTable.Get(2443646))
                        .HasColumnType(StringTable.Get(2445202));

                    b.Property<string>(StringTable.Get(2443551))
                        .HasColumnType(StringTable.Get(2445202));

                    b.Property<string>(StringTable.Get(2444049))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2445202));

                    // The composite key takes the first two string properties in that order. Both
                    // parts must be supplied and together must be unique; either part alone may
                    // repeat.
                    b.HasKey(StringTable.Get(2444488), StringTable.Get(2443646));

                    b.HasIndex(StringTable.Get(2444049));

                    b.ToTable(StringTable.Get(2444264), (string)null);
                });

            // Two strings make up the whole composite key, and there are no other columns. The
            // second string gets its own index, and each of the two required, cascading
            // relationships removes the matching rows when its principal is deleted.
            modelBuilder.Entity(StringTable.Get(2413834), b =>
                {
                    b.Property<string>(StringTable.Get(2444281))
                        .HasColumnType(StringTable.Get(2444029));

                    b.Property<string>(StringTable.Get(2443911))
                        .HasColumnType(StringTable.Get(2444029));

                    b.HasKey(StringTable.Get(2444281), StringTable.Get(2443911));

                    b.HasIndex(StringTable.Get(2443911));

                    b.ToTable(StringTable.Get(2454609), (string)null);
                });

            // Three strings form the composite key, and a fourth holds the only non-key data. All
            // three key parts must be supplied for every row.
            modelBuilder.Entity(StringTable.Get(2413574), b =>
                {
                    b.Property<string>(StringTable.Get(2454662))
                        .HasColumnType(StringTable.Get(2455401));

                    b.Property<string>(StringTable.Get(2455406))
                        .HasColumnType(StringTable.Get(2455401));

                    b.Property<string>(StringTable.Get(2455360))
                        .HasColumnType(StringTable.Get(2455401));

                    b.Property<string>(StringTable.Get(2455365))
                        .HasColumnType(StringTable.Get(2455401));

                    // Key order is first, second, third. Lookups by the first column, or by the
                    // first two, can use the key's index; lookups by the later columns alone
                    // cannot.
                    b.HasKey(StringTable.Get(2454662), StringTable.Get(2455406), StringTable.Get(2455360));

                    b.ToTable(StringTable.Get(2455208), (string)null);
                });

            // Entity with a generated Guid key, an indexed Guid, an integer and another Guid. It
            // is the required, cascading dependent of a principal that has no collection of these
            // rows.
            modelBuilder.Entity(StringTable.Get(2414400), b =>
                {
                    b.Property<Guid>(StringTable.Get(2455182))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2455185));

                    b.Property<Guid>(StringTable.Get(2455190))
                        .HasColumnType(StringTable.Get(2455185));

                    b.Property<int>(StringTable.Get(2453539))
                        .HasColumnType(StringTable.Get(2453564));

                    b.Property<Guid>(StringTable.Get(2453556))
                        .HasColumnType(StringTable.Get(2455185));

                    b.HasKey(StringTable.Get(2455182));

                    b.HasIndex(StringTable.Get(2455190));

                    b.ToTable(StringTable.Get(2453755));
                });

            // Entity with a generated Guid key, two strings, two integers, four booleans, two
            // DateTimes and a nullable Guid carrying a unique index. In the relationship pass it
            // takes part in an optional one-to-one relationship that cascades.
            modelBuilder.Entity(StringTable.Get(2412783), b =>
                {
                    b.Property<Guid>(StringTable.Get(2454450))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2454429));

                    b.Property<string>(StringTable.Get(2454418))
                        .HasColumnType(StringTable.Get(2454224));

                    b.Property<string>(StringTable.Get(2454229))
                        .HasColumnType(StringTable.Get(2454224));

                    b.Property<int>(StringTable.Get(2454178))
                        .HasColumnType(StringTable.Get(2457004));

                    b.Property<int>(StringTable.Get(2456654))
                        .HasColumnType(StringTable.Get(2457004));

                    b.Property<bool>(StringTable.Get(2456667))
                        .HasColumnType(StringTable.Get(2456661));

                    b.Property<DateTime>(StringTable.Get(2456621))
                        .HasColumnType(StringTable.Get(2456825));

                    b.Property<Guid?>(StringTable.Get(2456773))
                        .HasColumnType(StringTable.Get(2454429));

                    b.Property<DateTime>(StringTable.Get(2456741))
                        .HasColumnType(StringTable.Get(2456825));

                    b.Property<bool>(StringTable.Get(2456765))
                        .HasColumnType(StringTable.Get(2456661));

                    b.Property<string>(StringTable.Get(2456759))
                        .HasColumnType(StringTable.Get(2454224));

                    b.Property<bool>(StringTable.Get(2456704))
                        .HasColumnType(StringTable.Get(2456661));

                    b.HasKey(StringTable.Get(2454450));

                    // A unique index on a nullable Guid. PostgreSQL counts nulls as distinct, so
                    // many rows may leave it empty, while each value that is set may appear only
                    // once.
                    b.HasIndex(StringTable.Get(2456773))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2456729));
                });

            // Entity with a generated Guid key and two strings. It has no index beyond the key and
            // no relationships.
            modelBuilder.Entity(StringTable.Get(2413423), b =>
                {
                    b.Property<Guid>(StringTable.Get(2456722))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2457471));

                    b.Property<string>(StringTable.Get(2457494))
                        .HasColumnType(StringTable.Get(2457186));

                    b.Property<string>(StringTable.Get(2457191))
                        .HasColumnType(StringTable.Get(2457186));

                    b.HasKey(StringTable.Get(2456722));

                    b.ToTable(StringTable.Get(2457200));
                });

            // Entity with a serial key, two strings and a boolean. It has no index beyond the key
            // and no relationships.
            modelBuilder.Entity(StringTable.Get(2415643), b =>
                {
                    b.Property<int>(StringTable.Get(2457154))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2457175));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2457154)));

                    b.Property<string>(StringTable.Get(2457135))
                        .HasColumnType(StringTable.Get(2455981));

                    b.Property<bool>(StringTable.Get(2455743))
                        .HasColumnType(StringTable.Get(2450795));

                    b.Property<string>(StringTable.Get(2450709))
                        .HasColumnType(StringTable.Get(2455981));

                    b.HasKey(StringTable.Get(2457154));

                    b.ToTable(StringTable.Get(2450438));
                });

            // Entity with a serial key, an indexed string and an indexed integer. It has one
            // optional and one required, cascading relationship, neither giving its principal a
            // collection.
            modelBuilder.Entity(StringTable.Get(2416475), b =>
                {
                    b.Property<int>(StringTable.Get(2450679))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2450637));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2450679)));

                    b.Property<string>(StringTable.Get(2450604))
                        .HasColumnType(StringTable.Get(2450622));

                    b.Property<int>(StringTable.Get(2450611))
                        .HasColumnType(StringTable.Get(2450637));

                    b.HasKey(StringTable.Get(2450679));

                    b.HasIndex(StringTable.Get(2450604));

                    b.HasIndex(StringTable.Get(2450611));

                    b.ToTable(StringTable.Get(2450588));
                });

            // Entity with a generated Guid key, five strings and a Guid with a unique index. It
            // takes part in a required, cascading one-to-one relationship.
            modelBuilder.Entity(StringTable.Get(2416312), b =>
                {
                    b.Property<Guid>(StringTable.Get(2451303))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2451318));

                    b.Property<string>(StringTable.Get(2451275))
                        .HasColumnType(StringTable.Get(2451268));

                    b.Property<string>(StringTable.Get(2451289))
                        .HasColumnType(StringTable.Get(2451268));

                    b.Property<string>(StringTable.Get(2451063))
                        .HasColumnType(StringTable.Get(2451268));

                    b.Property<string>(StringTable.Get(2451008))
                        .HasColumnType(StringTable.Get(2451268));

                    b.Property<string>(StringTable.Get(2449903))
                        .HasColumnType(StringTable.Get(2451268));

                    b.Property<Guid>(StringTable.Get(2449622))
                        .HasColumnType(StringTable.Get(2451318));

                    b.HasKey(StringTable.Get(2451303));

                    // Each value of this Guid may occur in only one row; a second row with the
                    // same value fails on insert.
                    b.HasIndex(StringTable.Get(2449622))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2450404));
                });

            // Entity with a generated Guid key, a boolean, two DateTimes, an indexed Guid and a
            // string. It is a required, cascading dependent.
            modelBuilder.Entity(StringTable.Get(2414733), b =>
                {
                    b.Property<Guid>(StringTable.Get(2450321))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2450025));

                    b.Property<bool>(StringTable.Get(2452847))
                        .HasColumnType(StringTable.Get(2452781));

                    b.Property<DateTime>(StringTable.Get(2452763))
                        .HasColumnType(StringTable.Get(2452979));

                    b.Property<DateTime>(StringTable.Get(2452959))
                        .HasColumnType(StringTable.Get(2452979));

                    b.Property<Guid>(StringTable.Get(2452909))
                        .HasColumnType(StringTable.Get(2450025));

                    b.Property<string>(StringTable.Get(2453384))
                        .HasColumnType(StringTable.Get(2453095));

                    b.HasKey(StringTable.Get(2450321));

                    b.HasIndex(StringTable.Get(2452909));

                    b.ToTable(StringTable.Get(2453034));
                });

            // Entity with a serial key, an integer, an indexed string and an indexed Guid. It
            // depends optionally on one principal and in a required, cascading way on another.
            modelBuilder.Entity(StringTable.Get(2415472), b =>
                {
                    b.Property<int>(StringTable.Get(2451764))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2452333));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2451764)));

                    b.Property<int>(StringTable.Get(2452325))
                        .HasColumnType(StringTable.Get(2452333));

                    b.Property<string>(StringTable.Get(2452299))
                        .HasColumnType(StringTable.Get(2452306));

                    b.Property<Guid>(StringTable.Get(2452078))
                        .HasColumnType(StringTable.Get(2528477));

                    b.HasKey(StringTable.Get(2451764));

                    b.HasIndex(StringTable.Get(2452299));

                    b.HasIndex(StringTable.Get(2452078));

                    b.ToTable(StringTable.Get(2528466));
                });

            // Entity with a generated Guid key, four integers, an indexed Guid and a boolean. It
            // is the required, cascading dependent of a principal that has no collection of these
            // rows.
            modelBuilder.Entity(StringTable.Get(2415417), b =>
                {
                    b.Property<Guid>(StringTable.Get(2527259))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2527251));

                    b.Property<int>(StringTable.Get(2527464))
                        .HasColumnType(StringTable.Get(2527462));

                    b.Property<int>(StringTable.Get(2527439))
                        .HasColumnType(StringTable.Get(2527462));

                    b.Property<int>(StringTable.Get(2527451))
                        .HasColumnType(StringTable.Get(2527462));

                    b.Property<int>(StringTable.Get(2527443))
                        .HasColumnType(StringTable.Get(2527462));

                    b.Property<Guid>(StringTable.Get(2527402))
                        .HasColumnType(StringTable.Get(2527251));

                    b.Property<bool>(StringTable.Get(2528251))
                        .HasColumnType(StringTable.Get(2530770));

                    b.HasKey(StringTable.Get(2527259));

                    b.HasIndex(StringTable.Get(2527402));

                    b.ToTable(StringTable.Get(2531048));
                });

            // Entity with a serial key, a string and an indexed integer. It is the required,
            // cascading dependent of a principal without an inverse collection.
            modelBuilder.Entity(StringTable.Get(2408745), b =>
                {
                    b.Property<int>(StringTable.Get(2529324))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2529338));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2529324)));

                    b.Property<string>(StringTable.Get(2529330))
                        .HasColumnType(StringTable.Get(2529281));

                    b.Property<int>(StringTable.Get(2529477))
                        .HasColumnType(StringTable.Get(2529338));

                    b.HasKey(StringTable.Get(2529324));

                    b.HasIndex(StringTable.Get(2529477));

                    b.ToTable(StringTable.Get(2529490));
                });

            // Entity with a serial key, two strings, a DateTime, a double and two integers, one of
            // them indexed. It has a required, cascading relationship with no inverse collection.
            modelBuilder.Entity(StringTable.Get(2408955), b =>
                {
                    b.Property<int>(StringTable.Get(2529456))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2530162));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2529456)));

                    b.Property<string>(StringTable.Get(2530122))
                        .HasColumnType(StringTable.Get(2530114));

                    b.Property<DateTime>(StringTable.Get(2530119))
                        .HasColumnType(StringTable.Get(2530140));

                    b.Property<string>(StringTable.Get(2530104))
                        .HasColumnType(StringTable.Get(2530114));

                    b.Property<double>(StringTable.Get(2530097))
                        .HasColumnType(StringTable.Get(2530056));

                    b.Property<int>(StringTable.Get(2530073))
                        .HasColumnType(StringTable.Get(2530162));

                    b.Property<int>(StringTable.Get(2530284))
                        .HasColumnType(StringTable.Get(2530162));

                    b.HasKey(StringTable.Get(2529456));

                    b.HasIndex(StringTable.Get(2530073));

                    b.ToTable(StringTable.Get(2529910));
                });

            // Entity with a serial key, an indexed string and an indexed nullable integer. Its two
            // optional relationships both give their principals a collection named by the same
            // lookup.
            modelBuilder.Entity(StringTable.Get(2411615), b =>
                {
                    b.Property<int>(StringTable.Get(2524379))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2524332));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2524379)));

                    b.Property<string>(StringTable.Get(2523171))
                        .HasColumnType(StringTable.Get(2523194));

                    b.Property<int?>(StringTable.Get(2523199))
                        .HasColumnType(StringTable.Get(2524332));

                    b.HasKey(StringTable.Get(2524379));

                    b.HasIndex(StringTable.Get(2523171));

                    b.HasIndex(StringTable.Get(2523199));

                    b.ToTable(StringTable.Get(2523146));
                });

            // HasBaseType makes this a derived type. It declares no key or table of its own and is
            // stored in its base type's table. Since no other mapping strategy is configured, its
            // two properties become extra columns there, which accept null because rows of other
            // types hold no value for them.
            modelBuilder.Entity(StringTable.Get(2410859), b =>
                {
                    b.HasBaseType(StringTable.Get(2526687));

                    b.Property<string>(StringTable.Get(2526616))
                        .HasColumnType(StringTable.Get(2525384));

                    b.Property<bool>(StringTable.Get(2536749))
                        .HasColumnType(StringTable.Get(2536766));

                    // Rows whose discriminator holds this value are read back as this derived type
                    // rather than as its base type.
                    b.HasDiscriminator().HasValue(StringTable.Get(2536758));
                });

            // Relationship pass: each block reopens an entity declared above by the same lookup
            // and adds foreign keys to it. These blocks come after all entity declarations so both
            // ends of each relationship already exist.
            modelBuilder.Entity(StringTable.Get(2319400), b =>
                {
                    // HasOne with WithMany makes this entity the dependent of a many-to-one
                    // relationship. IsRequired makes the foreign-key column NOT NULL. Cascade
                    // means deleting a principal also deletes every row pointing at it, both in
                    // the database and among tracked entities.
                    b.HasOne(StringTable.Get(2536710), StringTable.Get(2536572))
                        .WithMany(StringTable.Get(2536565))
                        .HasForeignKey(StringTable.Get(2536515))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation names the property created just above so that it is recorded in
                    // the model. Calling it before the HasOne would fail, because the navigation
                    // would not exist yet.
                    b.Navigation(StringTable.Get(2536572));
                });

            // Another required, cascading many-to-one relationship: removing a principal removes
            // its dependents of this type with it.
            modelBuilder.Entity(StringTable.Get(2318668), b =>
                {
                    b.HasOne(StringTable.Get(2537425), StringTable.Get(2535504))
                        .WithMany(StringTable.Get(2535469))
                        .HasForeignKey(StringTable.Get(2536228))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2535504));
                });

            // Three optional relationships from the 48-property entity, each giving its principal
            // a collection named by the same lookup. Without IsRequired, each foreign key may be
            // null and the row exists independently of those principals.
            modelBuilder.Entity(StringTable.Get(2319254), b =>
                {
                    // With neither IsRequired nor OnDelete, this relationship is optional and uses
                    // EF's default ClientSetNull behaviour. Deleting a principal sets the foreign
                    // key to null on tracked dependents, and the database itself does not cascade.
                    b.HasOne(StringTable.Get(2536246), StringTable.Get(2536060))
                        .WithMany(StringTable.Get(2538513))
                        .HasForeignKey(StringTable.Get(2538519));

                    b.HasOne(StringTable.Get(2538734), StringTable.Get(2538716))
                        .WithMany(StringTable.Get(2538513))
                        .HasForeignKey(StringTable.Get(2538708));

                    b.HasOne(StringTable.Get(2538670), StringTable.Get(2537837))
                        .WithMany(StringTable.Get(2538513))
                        .HasForeignKey(StringTable.Get(2537552));

                    b.Navigation(StringTable.Get(2536060));

                    b.Navigation(StringTable.Get(2538716));

                    b.Navigation(StringTable.Get(2537837));
                });

            // A required, cascading relationship that also gives the principal an inverse
            // collection named by its own lookup.
            modelBuilder.Entity(StringTable.Get(2322282), b =>
                {
                    b.HasOne(StringTable.Get(2538465), StringTable.Get(2538406))
                        .WithMany(StringTable.Get(2538429))
                        .HasForeignKey(StringTable.Get(2538420))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2538406));
                });

            // WithMany with no argument gives the principal no collection of these rows. The
            // relationship can be followed only from this side, yet deleting the principal still
            // cascades to them.
            modelBuilder.Entity(StringTable.Get(2322314), b =>
                {
                    b.HasOne(StringTable.Get(2538392), StringTable.Get(2532685))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2532696))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2532685));
                });

            // Required and cascading: each row must point at an existing principal and is deleted
            // along with it.
            modelBuilder.Entity(StringTable.Get(2397996), b =>
                {
                    b.HasOne(StringTable.Get(2532571), StringTable.Get(2533368))
                        .WithMany(StringTable.Get(2533321))
                        .HasForeignKey(StringTable.Get(2533343))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2533368));
                });

            // Required and cascading, with an inverse collection on the principal. The three
            // navigations this entity exposes in the last pass come from relationships configured
            // on other entities.
            modelBuilder.Entity(StringTable.Get(2396414), b =>
                {
                    b.HasOne(StringTable.Get(2533260), StringTable.Get(2531601))
                        .WithMany(StringTable.Get(2531808))
                        .HasForeignKey(StringTable.Get(2531826))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2531601));
                });

            // HasOne with null as the navigation leaves this side without a navigation property,
            // while the principal keeps a collection. The relationship lives in the foreign key
            // alone and still cascades on delete.
            modelBuilder.Entity(StringTable.Get(2395577), b =>
                {
                    b.HasOne(StringTable.Get(2531894), null)
                        .WithMany(StringTable.Get(2535350))
                        .HasForeignKey(StringTable.Get(2535315))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required, cascading relationships on the composite-key entity. Deleting either
            // principal removes the rows that reference it, so a row survives only while both
            // principals exist.
            modelBuilder.Entity(StringTable.Get(2395244), b =>
                {
                    b.HasOne(StringTable.Get(2535036), StringTable.Get(2534946))
                        .WithMany(StringTable.Get(2534975))
                        .HasForeignKey(StringTable.Get(2534915))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2534930), StringTable.Get(2544803))
                        .WithMany(StringTable.Get(2544819))
                        .HasForeignKey(StringTable.Get(2544775))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The Navigation calls here come in reverse order of the HasOne calls above.
                    // Their order does not matter, only that they follow the relationships that
                    // create them.
                    b.Navigation(StringTable.Get(2544803));

                    b.Navigation(StringTable.Get(2534946));
                });

            // Required and cascading with no navigation on this side, like the earlier
            // relationship declared with null: the principal's collection is the only way to reach
            // these rows through navigation.
            modelBuilder.Entity(StringTable.Get(2394778), b =>
                {
                    b.HasOne(StringTable.Get(2544798), null)
                        .WithMany(StringTable.Get(2545473))
                        .HasForeignKey(StringTable.Get(2545502))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required, cascading relationship with navigations on both sides: a reference here
            // and a collection on the principal.
            modelBuilder.Entity(StringTable.Get(2405798), b =>
                {
                    b.HasOne(StringTable.Get(2545434), StringTable.Get(2545332))
                        .WithMany(StringTable.Get(2545289))
                        .HasForeignKey(StringTable.Get(2545282))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2545332));
                });

            // Required and cascading: deleting the principal removes rows of this large entity,
            // which in turn cascades through any relationships where this entity is principal.
            modelBuilder.Entity(StringTable.Get(2405463), b =>
                {
                    b.HasOne(StringTable.Get(2545305), StringTable.Get(2544108))
                        .WithMany(StringTable.Get(2543802))
                        .HasForeignKey(StringTable.Get(2544462))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2544108));
                });

            // Required, cascading dependent with a navigation on this side and an inverse
            // collection on the principal.
            modelBuilder.Entity(StringTable.Get(2405382), b =>
                {
                    b.HasOne(StringTable.Get(2544512), StringTable.Get(2547135))
                        .WithMany(StringTable.Get(2547468))
                        .HasForeignKey(StringTable.Get(2547657))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2547135));
                });

            // The first relationship is optional, so its foreign key may be null and the default
            // ClientSetNull applies on delete. The second is required and cascading. Neither
            // principal holds a collection of these rows.
            modelBuilder.Entity(StringTable.Get(2406211), b =>
                {
                    b.HasOne(StringTable.Get(2545699), StringTable.Get(2545888))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2545831));

                    b.HasOne(StringTable.Get(2546533), StringTable.Get(2546473))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2546471))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2545888));

                    b.Navigation(StringTable.Get(2546473));
                });

            // Two required, cascading relationships whose principals each expose a collection
            // named by the same lookup. Deleting either principal removes the rows tied to it.
            modelBuilder.Entity(StringTable.Get(2406146), b =>
                {
                    b.HasOne(StringTable.Get(2546487), StringTable.Get(2546575))
                        .WithMany(StringTable.Get(2546589))
                        .HasForeignKey(StringTable.Get(2546274))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2546290), StringTable.Get(2546232))
                        .WithMany(StringTable.Get(2546589))
                        .HasForeignKey(StringTable.Get(2546237))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2546575));

                    b.Navigation(StringTable.Get(2546232));
                });

            // The first relationship uses Restrict: deleting that principal while rows still
            // reference it fails instead of removing them. The second cascades. Such a row
            // therefore disappears with its second principal but blocks deletion of its first
            // until it is gone.
            modelBuilder.Entity(StringTable.Get(2406349), b =>
                {
                    // Restrict keeps EF from deleting or detaching these dependents on its own.
                    // Code must remove or repoint them before deleting the principal, or
                    // SaveChanges fails.
                    b.HasOne(StringTable.Get(2546228), StringTable.Get(2541056))
                        .WithMany(StringTable.Get(2541081))
                        .HasForeignKey(StringTable.Get(2541281))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2541308), StringTable.Get(2541216))
                        .WithMany(StringTable.Get(2541081))
                        .HasForeignKey(StringTable.Get(2541233))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2541056));

                    b.Navigation(StringTable.Get(2541216));
                });

            // Required and cascading; the dependent's navigation is listed right after.
            modelBuilder.Entity(StringTable.Get(2406286), b =>
                {
                    b.HasOne(StringTable.Get(2539849), StringTable.Get(2540260))
                        .WithMany(StringTable.Get(2542674))
                        .HasForeignKey(StringTable.Get(2542630))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2540260));
                });

            // WithOne with HasForeignKey(typeName, property) sets up a one-to-one relationship.
            // Because either side could hold the key, the dependent type must be named. Required
            // and cascading: the dependent row is deleted with its principal.
            modelBuilder.Entity(StringTable.Get(2405977), b =>
                {
                    b.HasOne(StringTable.Get(2542641), StringTable.Get(2542781))
                        .WithOne(StringTable.Get(2542261))
                        .HasForeignKey(StringTable.Get(2553198), StringTable.Get(2553220))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2542781));
                });

            // Another required, cascading one-to-one relationship. The first argument of
            // HasForeignKey names the type that holds the foreign key.
            modelBuilder.Entity(StringTable.Get(2405105), b =>
                {
                    b.HasOne(StringTable.Get(2552864), StringTable.Get(2553716))
                        .WithOne(StringTable.Get(2553666))
                        .HasForeignKey(StringTable.Get(2553636), StringTable.Get(2553771))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2553716));
                });

            // Required, cascading one-to-one relationship: only one dependent row may refer to
            // each principal, and it goes when the principal is deleted.
            modelBuilder.Entity(StringTable.Get(2405019), b =>
                {
                    b.HasOne(StringTable.Get(2553754), StringTable.Get(2553436))
                        .WithOne(StringTable.Get(2553356))
                        .HasForeignKey(StringTable.Get(2553582), StringTable.Get(2553510))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2553436));
                });

            // Required, cascading one-to-one relationship, configured from this entity's block
            // with the navigation listed after it.
            modelBuilder.Entity(StringTable.Get(2407929), b =>
                {
                    b.HasOne(StringTable.Get(2552145), StringTable.Get(2555044))
                        .WithOne(StringTable.Get(2555063))
                        .HasForeignKey(StringTable.Get(2555025), StringTable.Get(2553940))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2555044));
                });

            // Required, cascading many-to-one relationship with an inverse collection on the
            // principal.
            modelBuilder.Entity(StringTable.Get(2406503), b =>
                {
                    b.HasOne(StringTable.Get(2553892), StringTable.Get(2554105))
                        .WithMany(StringTable.Get(2554058))
                        .HasForeignKey(StringTable.Get(2554076))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2554105));
                });

            // Required and cascading: the two nullable timestamps of this entity do not make the
            // relationship optional; the foreign key must always be set.
            modelBuilder.Entity(StringTable.Get(2406426), b =>
                {
                    b.HasOne(StringTable.Get(2554028), StringTable.Get(2554724))
                        .WithMany(StringTable.Get(2554738))
                        .HasForeignKey(StringTable.Get(2554713))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2554724));
                });

            // Required, cascading dependent. This entity is also principal of two navigations
            // added in the last pass.
            modelBuilder.Entity(StringTable.Get(2407089), b =>
                {
                    b.HasOne(StringTable.Get(2554808), StringTable.Get(2554478))
                        .WithMany(StringTable.Get(2554432))
                        .HasForeignKey(StringTable.Get(2549085))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2554478));
                });

            // Required and cascading, with no collection on the principal: these rows are
            // reachable from the principal only by query.
            modelBuilder.Entity(StringTable.Get(2401646), b =>
                {
                    b.HasOne(StringTable.Get(2548956), StringTable.Get(2548866))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2548889))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2548866));
                });

            // Required, cascading many-to-one relationship with an inverse collection.
            modelBuilder.Entity(StringTable.Get(2401627), b =>
                {
                    b.HasOne(StringTable.Get(2548882), StringTable.Get(2549561))
                        .WithMany(StringTable.Get(2549559))
                        .HasForeignKey(StringTable.Get(2547803))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2549561));
                });

            // Two required, cascading relationships whose principals expose collections named by
            // the same lookup. A row must reference an existing row of each.
            modelBuilder.Entity(StringTable.Get(2401992), b =>
                {
                    b.HasOne(StringTable.Get(2548690), StringTable.Get(2548428))
                        .WithMany(StringTable.Get(2550984))
                        .HasForeignKey(StringTable.Get(2550952))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2550217), StringTable.Get(2550535))
                        .WithMany(StringTable.Get(2550984))
                        .HasForeignKey(StringTable.Get(2550546))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2548428));

                    b.Navigation(StringTable.Get(2550535));
                });

            // Two required, cascading relationships. Removing either principal deletes the rows
            // that reference it, whatever the alternate key of this entity holds.
            modelBuilder.Entity(StringTable.Get(2400610), b =>
                {
                    b.HasOne(StringTable.Get(2550767), StringTable.Get(2550717))
                        .WithMany(StringTable.Get(2550670))
                        .HasForeignKey(StringTable.Get(2550393))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2550355), StringTable.Get(2495898))
                        .WithMany(StringTable.Get(2496341))
                        .HasForeignKey(StringTable.Get(2496268))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2550717));

                    b.Navigation(StringTable.Get(2495898));
                });

            // The first relationship gives its principal no collection; the second does. Both are
            // required and cascading.
            modelBuilder.Entity(StringTable.Get(2400545), b =>
                {
                    b.HasOne(StringTable.Get(2496017), StringTable.Get(2496192))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2496167))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2496178), StringTable.Get(2494840))
                        .WithMany(StringTable.Get(2494795))
                        .HasForeignKey(StringTable.Get(2494805))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2496192));

                    b.Navigation(StringTable.Get(2494840));
                });

            // Three required, cascading relationships sharing one inverse collection name. A row
            // is deleted as soon as any one of its three principals is.
            modelBuilder.Entity(StringTable.Get(2400736), b =>
                {
                    b.HasOne(StringTable.Get(2494754), StringTable.Get(2495299))
                        .WithMany(StringTable.Get(2495316))
                        .HasForeignKey(StringTable.Get(2495292))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2495247), StringTable.Get(2495442))
                        .WithMany(StringTable.Get(2495316))
                        .HasForeignKey(StringTable.Get(2495403))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2495375), StringTable.Get(2495088))
                        .WithMany(StringTable.Get(2495316))
                        .HasForeignKey(StringTable.Get(2495051))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2495299));

                    b.Navigation(StringTable.Get(2495442));

                    b.Navigation(StringTable.Get(2495088));
                });

            // Two required, cascading relationships on the entity with the unique composite index.
            // Each principal's collection shares the name from the same lookup.
            modelBuilder.Entity(StringTable.Get(2401046), b =>
                {
                    b.HasOne(StringTable.Get(2495015), StringTable.Get(2495230))
                        .WithMany(StringTable.Get(2495223))
                        .HasForeignKey(StringTable.Get(2495119))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2497794), StringTable.Get(2498035))
                        .WithMany(StringTable.Get(2495223))
                        .HasForeignKey(StringTable.Get(2498290))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2495230));

                    b.Navigation(StringTable.Get(2498035));
                });

            // Required and cascading: the nullable doubles of this entity do not loosen the
            // requirement that each row points at a principal.
            modelBuilder.Entity(StringTable.Get(2404078), b =>
                {
                    b.HasOne(StringTable.Get(2498271), StringTable.Get(2496991))
                        .WithMany(StringTable.Get(2497404))
                        .HasForeignKey(StringTable.Get(2491823))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2496991));
                });

            // Three optional relationships with no inverse collections. The first and third
            // reference the same principal type lookup through different foreign keys, so one row
            // may point at two principal rows of that type. Defaults apply: keys may be null, and
            // deleting a principal sets them to null on tracked rows.
            modelBuilder.Entity(StringTable.Get(2402779), b =>
                {
                    b.HasOne(StringTable.Get(2491839), StringTable.Get(2491493))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2491505));

                    b.HasOne(StringTable.Get(2491617), StringTable.Get(2492286))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2492215));

                    b.HasOne(StringTable.Get(2491839), StringTable.Get(2492176))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2492379));

                    b.Navigation(StringTable.Get(2491493));

                    b.Navigation(StringTable.Get(2492286));

                    b.Navigation(StringTable.Get(2492176));
                });

            // Neither side names a navigation, and the principal has no collection: the
            // relationship is defined purely by the foreign key, and deleting the principal
            // deletes these rows.
            modelBuilder.Entity(StringTable.Get(2402515), b =>
                {
                    b.HasOne(StringTable.Get(2492299), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2491981))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Same pattern as above: no navigations on either side, required and cascading through
            // the foreign key alone.
            modelBuilder.Entity(StringTable.Get(2402455), b =>
                {
                    b.HasOne(StringTable.Get(2491972), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2491917))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // No navigations; the required, cascading foreign key is the only tie to the
            // principal.
            modelBuilder.Entity(StringTable.Get(2402971), b =>
                {
                    b.HasOne(StringTable.Get(2491287), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2490924))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Two required, cascading foreign keys without navigations on the two-column
            // composite-key entity. Deleting either principal removes the matching rows.
            modelBuilder.Entity(StringTable.Get(2413834), b =>
                {
                    b.HasOne(StringTable.Get(2490915), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2491125))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2493771), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2493621))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // No navigations; rows of the three-part composite-key entity are deleted with their
            // principal.
            modelBuilder.Entity(StringTable.Get(2413574), b =>
                {
                    b.HasOne(StringTable.Get(2494281), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2492695))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Required and cascading with a navigation on this side only.
            modelBuilder.Entity(StringTable.Get(2414400), b =>
                {
                    b.HasOne(StringTable.Get(2492871), StringTable.Get(2503743))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2503705))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2503743));
                });

            // A one-to-one relationship without IsRequired is optional, so its foreign key may be
            // null. When the key is set, deleting the principal still deletes the dependent,
            // because Cascade is configured explicitly.
            modelBuilder.Entity(StringTable.Get(2412783), b =>
                {
                    b.HasOne(StringTable.Get(2504577), StringTable.Get(2504261))
                        .WithOne(StringTable.Get(2504275))
                        .HasForeignKey(StringTable.Get(2504419), StringTable.Get(2504409))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2504261));
                });

            // One optional relationship with default delete behaviour and one required, cascading
            // relationship; neither principal keeps a collection.
            modelBuilder.Entity(StringTable.Get(2416475), b =>
                {
                    b.HasOne(StringTable.Get(2504361), StringTable.Get(2502981))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2503164));

                    b.HasOne(StringTable.Get(2503051), StringTable.Get(2502768))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2502727))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2502981));

                    b.Navigation(StringTable.Get(2502768));
                });

            // Required, cascading one-to-one relationship configured from this entity's block.
            modelBuilder.Entity(StringTable.Get(2416312), b =>
                {
                    b.HasOne(StringTable.Get(2502688), StringTable.Get(2502909))
                        .WithOne(StringTable.Get(2502859))
                        .HasForeignKey(StringTable.Get(2502866), StringTable.Get(2503530))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2502909));
                });

            // Required, cascading many-to-one relationship with an inverse collection on the
            // principal.
            modelBuilder.Entity(StringTable.Get(2414733), b =>
                {
                    b.HasOne(StringTable.Get(2503546), StringTable.Get(2503485))
                        .WithMany(StringTable.Get(2503435))
                        .HasForeignKey(StringTable.Get(2503441))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2503485));
                });

            // The first relationship is optional, so its foreign key may be null. The second is
            // required and cascading. Neither principal gets a collection.
            modelBuilder.Entity(StringTable.Get(2415472), b =>
                {
                    b.HasOne(StringTable.Get(2503553), StringTable.Get(2506076))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2506576));

                    b.HasOne(StringTable.Get(2506496), StringTable.Get(2506740))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2506690))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2506076));

                    b.Navigation(StringTable.Get(2506740));
                });

            // Required and cascading, with no inverse collection.
            modelBuilder.Entity(StringTable.Get(2415417), b =>
                {
                    b.HasOne(StringTable.Get(2506706), StringTable.Get(2506309))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2506281))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2506309));
                });

            // Required and cascading, with no inverse collection on the principal.
            modelBuilder.Entity(StringTable.Get(2408745), b =>
                {
                    b.HasOne(StringTable.Get(2506303), StringTable.Get(2506464))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2506491))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2506464));
                });

            // Required and cascading, with no inverse collection on the principal.
            modelBuilder.Entity(StringTable.Get(2408955), b =>
                {
                    b.HasOne(StringTable.Get(2506440), StringTable.Get(2504781))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2504798))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2504781));
                });

            // Two optional relationships whose principals expose collections under the same name
            // lookup. Both foreign keys may be null, and the default ClientSetNull applies on
            // delete.
            modelBuilder.Entity(StringTable.Get(2411615), b =>
                {
                    b.HasOne(StringTable.Get(2504737), StringTable.Get(2505415))
                        .WithMany(StringTable.Get(2505436))
                        .HasForeignKey(StringTable.Get(2505387));

                    b.HasOne(StringTable.Get(2505378), StringTable.Get(2505361))
                        .WithMany(StringTable.Get(2505436))
                        .HasForeignKey(StringTable.Get(2499946));

                    b.Navigation(StringTable.Get(2505415));

                    b.Navigation(StringTable.Get(2505361));
                });

            // Navigation pass: each call names a navigation on a principal. Every name must
            // already exist through a relationship configured above, or the call fails, which is
            // why this pass comes last.
            modelBuilder.Entity(StringTable.Get(2319400), b =>
                {
                    b.Navigation(StringTable.Get(2499941));
                });

            modelBuilder.Entity(StringTable.Get(2319254), b =>
                {
                    b.Navigation(StringTable.Get(2499906));
                });

            modelBuilder.Entity(StringTable.Get(2319041), b =>
                {
                    b.Navigation(StringTable.Get(2499927));
                });

            modelBuilder.Entity(StringTable.Get(2322282), b =>
                {
                    b.Navigation(StringTable.Get(2500061));
                });

            // Two navigations on an entity whose own blocks configure no relationship. Both come
            // from relationships configured on other entities.
            modelBuilder.Entity(StringTable.Get(2322411), b =>
                {
                    b.Navigation(StringTable.Get(2500051));

                    b.Navigation(StringTable.Get(2500011));
                });

            // Three navigations on an entity that is itself a required, cascading dependent, so it
            // sits in the middle of a chain of relationships.
            modelBuilder.Entity(StringTable.Get(2396414), b =>
                {
                    b.Navigation(StringTable.Get(2500001));

                    b.Navigation(StringTable.Get(2500525));

                    b.Navigation(StringTable.Get(2500534));
                });

            // Four navigations, all from relationships configured on other entities, since this
            // entity's own block has none.
            modelBuilder.Entity(StringTable.Get(2392411), b =>
                {
                    b.Navigation(StringTable.Get(2500510));

                    b.Navigation(StringTable.Get(2500204));

                    b.Navigation(StringTable.Get(2500208));

                    b.Navigation(StringTable.Get(2500173));
                });

            modelBuilder.Entity(StringTable.Get(2392374), b =>
                {
                    b.Navigation(StringTable.Get(2500166));
                });

            // Seven navigations on the large generated-Guid entity, which is also a required,
            // cascading dependent of its own principal.
            modelBuilder.Entity(StringTable.Get(2405463), b =>
                {
                    b.Navigation(StringTable.Get(2500138));

                    b.Navigation(StringTable.Get(2500337));

                    b.Navigation(StringTable.Get(2500233));

                    b.Navigation(StringTable.Get(2498804));

                    b.Navigation(StringTable.Get(2499219));

                    b.Navigation(StringTable.Get(2501728));

                    b.Navigation(StringTable.Get(2501704));
                });

            // Fourteen navigations, the most of any entity here. All come from relationships
            // configured on other entities.
            modelBuilder.Entity(StringTable.Get(2405577), b =>
                {
                    b.Navigation(StringTable.Get(2501724));

                    b.Navigation(StringTable.Get(2501719));

                    b.Navigation(StringTable.Get(2502216));

                    b.Navigation(StringTable.Get(2501585));

                    b.Navigation(StringTable.Get(2501556));

                    b.Navigation(StringTable.Get(2501530));

                    b.Navigation(StringTable.Get(2501236));

                    b.Navigation(StringTable.Get(2511981));

                    b.Navigation(StringTable.Get(2511938));

                    b.Navigation(StringTable.Get(2511909));

                    b.Navigation(StringTable.Get(2511884));

                    b.Navigation(StringTable.Get(2512757));

                    b.Navigation(StringTable.Get(2512719));

                    b.Navigation(StringTable.Get(2512731));
                });

            modelBuilder.Entity(StringTable.Get(2407089), b =>
                {
                    b.Navigation(StringTable.Get(2512683));

                    b.Navigation(StringTable.Get(2511201));
                });

            // Four navigations on the entity with the double and the nullable DateTime, alongside
            // its own required, cascading relationship.
            modelBuilder.Entity(StringTable.Get(2401627), b =>
                {
                    b.Navigation(StringTable.Get(2511207));

                    b.Navigation(StringTable.Get(2511167));

                    b.Navigation(StringTable.Get(2511421));

                    b.Navigation(StringTable.Get(2513991));
                });

            modelBuilder.Entity(StringTable.Get(2400545), b =>
                {
                    b.Navigation(StringTable.Get(2513963));
                });

            modelBuilder.Entity(StringTable.Get(2402779), b =>
                {
                    b.Navigation(StringTable.Get(2513973));
                });

            // The single navigation of the derived type. It is listed after all relationships so
            // that the relationship defining it already exists.
            modelBuilder.Entity(StringTable.Get(2410859), b =>
                {
                    b.Navigation(StringTable.Get(2513924));
                });
#pragma warning restore 612, 618
        }
    }
}
