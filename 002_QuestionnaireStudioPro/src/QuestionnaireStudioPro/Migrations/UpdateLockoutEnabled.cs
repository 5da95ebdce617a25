/*
 * Describes the full entity model that EF Core Migrations treats as the database state once this
 * migration has been applied; the Migration base class builds its TargetModel from this method.
 * The method works on one ModelBuilder in three passes. The first pass gives each entity its
 * properties, store types, keys, indexes and table. The second reopens entities, by passing the
 * same lookup key to modelBuilder.Entity, to attach relationships and delete rules. The third
 * records navigations that those relationships already define. Every entity, property, table and
 * column name is read through StringTable.Get with a numeric key, and the only data involved is
 * one seed row.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    public partial class UpdateLockoutEnabled : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations are set before any entity is declared, so they belong to the
            // model as a whole. The first pairs two looked-up strings as annotation name and
            // value. The second stores the integer 63 under a looked-up name. ModelBuilder treats
            // annotations as opaque name-value pairs that take effect only when EF Core or the
            // provider recognises the name. Changing either key therefore changes what the tooling
            // reads when it compares this model with the next one.
            modelBuilder
                .HasAnnotation(StringTable.Get(2308269), StringTable.Get(2308236))
                .HasAnnotation(StringTable.Get(2308939), 63);

            // HasPostgresExtension records that the database must have the named PostgreSQL
            // extension. When this model is compared with one that lacks it, the migration
            // generator emits a database-level alteration that installs it. Keeping it in the
            // target model stops a later migration from removing it. The call takes only a name,
            // so the extension is requested without a schema or version here.
            modelBuilder.HasPostgresExtension(StringTable.Get(2308719));
            // Makes serial columns the model-wide generation strategy for integer keys, replacing
            // the identity columns that the Npgsql provider otherwise uses. The static-call form
            // is the same extension method as modelBuilder.UseSerialColumns(). Every integer key
            // below also calls UseSerialColumn on its own property, so each column stays serial
            // even if this default were removed.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // The int key is declared with ValueGeneratedOnAdd and then fetched again with the
            // same lookup key to apply UseSerialColumn. Calling Property<int> with an existing
            // name and a matching type returns the builder for that property instead of adding a
            // second one. The column is backed by a sequence, so a new row whose key is still 0
            // gets the next sequence value, for example 1 on an empty table. Application code
            // never writes this column on insert.
            modelBuilder.Entity(StringTable.Get(2308692), b =>
                {
                    b.Property<int>(StringTable.Get(2404811))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2404786));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2404811)));

                    // The bool and Guid properties here are non-nullable value types, so EF Core
                    // marks them required and their columns NOT NULL. A row whose code never sets
                    // them still stores false or Guid.Empty, never NULL. The three bool properties
                    // share one store-type key, and the three Guid properties share another.
                    b.Property<bool>(StringTable.Get(2404473))
                        .HasColumnType(StringTable.Get(2407763));

                    b.Property<bool>(StringTable.Get(2407723))
                        .HasColumnType(StringTable.Get(2407763));

                    b.Property<bool>(StringTable.Get(2407715))
                        .HasColumnType(StringTable.Get(2407763));

                    b.Property<Guid>(StringTable.Get(2407741))
                        .HasColumnType(StringTable.Get(2407734));

                    // A string property without IsRequired is optional, so its column accepts
                    // NULL. The #nullable disable directive only silences compiler warnings in
                    // this file and does not affect the model. Throughout this method a string
                    // becomes NOT NULL only through an explicit IsRequired call.
                    b.Property<string>(StringTable.Get(2407691))
                        .HasColumnType(StringTable.Get(2407686));

                    b.Property<Guid>(StringTable.Get(2407707))
                        .HasColumnType(StringTable.Get(2407734));

                    b.Property<Guid>(StringTable.Get(2407698))
                        .HasColumnType(StringTable.Get(2407734));

                    // HasKey makes the serial property the primary key, which the database backs
                    // with a unique index. This entity has no HasIndex call, so that is the only
                    // index EF Core creates for its table, and the Guid columns above have none.
                    // Nothing in the later passes reopens this entity, so none of its Guid columns
                    // is tied to another table by a foreign key from this model.
                    b.HasKey(StringTable.Get(2404811));

                    b.ToTable(StringTable.Get(2407913));
                });

            // Guid-keyed entity. ValueGeneratedOnAdd on a Guid key, with no serial setting and no
            // default, lets EF Core fill in a new Guid on the client when an entity is added while
            // its key is still Guid.Empty. This avoids a round trip to the database. The entity is
            // reopened twice with the same lookup key: in the relationship pass for a required,
            // cascading relationship, and in the final pass for one navigation.
            modelBuilder.Entity(StringTable.Get(2308849), b =>
                {
                    b.Property<Guid>(StringTable.Get(2407910))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2407846));

                    b.Property<bool>(StringTable.Get(2407867))
                        .HasColumnType(StringTable.Get(2407816));

                    b.Property<string>(StringTable.Get(2406746))
                        .HasColumnType(StringTable.Get(2406821));

                    // Both int properties here are non-nullable, so their columns are NOT NULL.
                    // Unlike the key, neither has value generation, so a row inserted without
                    // touching them stores 0. They share one store-type key with each other and
                    // none with the string columns, which use their own.
                    b.Property<int>(StringTable.Get(2406842))
                        .HasColumnType(StringTable.Get(2406834));

                    b.Property<string>(StringTable.Get(2406788))
                        .HasColumnType(StringTable.Get(2406821));

                    b.Property<Guid>(StringTable.Get(2406807))
                        .HasColumnType(StringTable.Get(2407846));

                    b.Property<string>(StringTable.Get(2401968))
                        .HasColumnType(StringTable.Get(2406821));

                    b.Property<string>(StringTable.Get(2401922))
                        .HasColumnType(StringTable.Get(2406821));

                    b.Property<string>(StringTable.Get(2401927))
                        .HasColumnType(StringTable.Get(2406821));

                    b.Property<string>(StringTable.Get(2400771))
                        .HasColumnType(StringTable.Get(2406821));

                    b.Property<int>(StringTable.Get(2400793))
                        .HasColumnType(StringTable.Get(2406834));

                    b.HasKey(StringTable.Get(2407910));

                    // HasIndex without IsUnique creates a plain index. Duplicate values are
                    // allowed, so many rows may hold the same Guid in this column, and the index
                    // only speeds filtering and joins on it. EF Core declares this kind of index
                    // for foreign key columns. This column is the only indexed one in the entity
                    // besides the key.
                    b.HasIndex(StringTable.Get(2406807));

                    b.ToTable(StringTable.Get(2400930));
                });

            // Serial-keyed entity with one indexed Guid and two optional strings. The relationship
            // pass reopens it and attaches a required relationship with cascade delete. Deleting
            // the principal row therefore also deletes every row of this table that points at it,
            // in the database as well as among tracked entities.
            modelBuilder.Entity(StringTable.Get(2308784), b =>
                {
                    b.Property<int>(StringTable.Get(2402601))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2402598));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2402601)));

                    b.Property<Guid>(StringTable.Get(2402611))
                        .HasColumnType(StringTable.Get(2402562));

                    b.Property<string>(StringTable.Get(2402567))
                        .HasColumnType(StringTable.Get(2402588));

                    b.Property<string>(StringTable.Get(2402577))
                        .HasColumnType(StringTable.Get(2402588));

                    b.HasKey(StringTable.Get(2402601));

                    b.HasIndex(StringTable.Get(2402611));

                    b.ToTable(StringTable.Get(2402582));
                });

            // The string key has no ValueGeneratedOnAdd, so EF Core never generates it. The
            // application must set a key before insert. A second row with the same string fails
            // the primary key constraint, and a null key is rejected because key properties are
            // always required. The block ends by seeding exactly one row into this table.
            modelBuilder.Entity(StringTable.Get(2303335), b =>
                {
                    b.Property<string>(StringTable.Get(2402767))
                        .HasColumnType(StringTable.Get(2402418));

                    b.Property<Guid>(StringTable.Get(2413667))
                        .HasColumnType(StringTable.Get(2414513));

                    // DateTime is non-nullable here, so the column is NOT NULL and a row that
                    // never sets it stores default(DateTime). The seed row below relies on this
                    // and passes exactly that earliest DateTime value explicitly.
                    b.Property<DateTime>(StringTable.Get(2414324))
                        .HasColumnType(StringTable.Get(2412941));

                    b.Property<string>(StringTable.Get(2412654))
                        .HasColumnType(StringTable.Get(2402418));

                    b.HasKey(StringTable.Get(2402767));

                    b.ToTable(StringTable.Get(2412667));

                    // Seed data is part of the model. Comparing this target model with the next
                    // one decides whether a later migration inserts, updates or deletes this row.
                    // The seed object is built from four arguments in the order string, Guid,
                    // DateTime, string, which matches the order of the four property declarations
                    // above. new Guid(string) throws FormatException while the model is built if
                    // the looked-up text is not a valid Guid. new DateTime(1, 1, 1, 0, 0, 0, 0,
                    // Unspecified) is the smallest DateTime value, with tick count 0 and no
                    // time-zone kind.
                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.Get(2412623),
                            new Guid(StringTable.Get(2416191)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.Get(2416148)));
                });

            // The largest entity in this pass has a string key with no value generation, so the
            // application supplies keys. Its three int? properties are nullable integer columns,
            // and each gets a plain index further down. The relationship pass reopens this entity
            // and attaches three optional relationships. The final pass also records one
            // navigation on it.
            modelBuilder.Entity(StringTable.Get(2303264), b =>
                {
                    b.Property<string>(StringTable.Get(2416293))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<int>(StringTable.Get(2415024))
                        .HasColumnType(StringTable.Get(2414978));

                    b.Property<string>(StringTable.Get(2415002))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<DateTime>(StringTable.Get(2414696))
                        .HasColumnType(StringTable.Get(2414718));

                    b.Property<string>(StringTable.Get(2414682))
                        .HasColumnType(StringTable.Get(2415035));

                    // int? maps to a nullable column, so a row may hold no value at all, which is
                    // distinct from 0. The relationships attached to this entity later are all
                    // optional, and each has a foreign key that may be null.
                    b.Property<int?>(StringTable.Get(2415262))
                        .HasColumnType(StringTable.Get(2414978));

                    // IsConcurrencyToken makes EF Core put the value it originally read for this
                    // column into the WHERE clause of each UPDATE and DELETE of the row. If
                    // another writer changed the value in between, the statement affects zero rows
                    // and SaveChanges throws DbUpdateConcurrencyException instead of overwriting.
                    // The check only detects a change if code that updates the row also writes a
                    // new value into this column.
                    b.Property<string>(StringTable.Get(2409792))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<int?>(StringTable.Get(2409809))
                        .HasColumnType(StringTable.Get(2414978));

                    b.Property<DateTime>(StringTable.Get(2409771))
                        .HasColumnType(StringTable.Get(2414718));

                    b.Property<DateTime>(StringTable.Get(2409738))
                        .HasColumnType(StringTable.Get(2414718));

                    b.Property<string>(StringTable.Get(2409868))
                        .HasColumnType(StringTable.Get(2415035));

                    // HasMaxLength(256) records a 256-character facet on the property, and
                    // HasColumnType names the exact store type beside it. When both are given, the
                    // explicit column type decides what the database stores, so the two must be
                    // changed together to keep the limit consistent. Three more string properties
                    // of this entity carry the same limit and type, and two of those four are
                    // indexed later.
                    b.Property<string>(StringTable.Get(2409880))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2409886));

                    // All bool properties of this entity share one store-type key, and being
                    // non-nullable they are NOT NULL. A new row stores false for any flag the code
                    // leaves unset. No flag has a database default, so every insert writes each
                    // one explicitly.
                    b.Property<bool>(StringTable.Get(2409589))
                        .HasColumnType(StringTable.Get(2408463));

                    b.Property<string>(StringTable.Get(2408455))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2408616))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2409338))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2409276))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2409467))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2409457))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<bool>(StringTable.Get(2409417))
                        .HasColumnType(StringTable.Get(2408463));

                    b.Property<bool>(StringTable.Get(2409344))
                        .HasColumnType(StringTable.Get(2408463));

                    b.Property<DateTime>(StringTable.Get(2409076))
                        .HasColumnType(StringTable.Get(2414718));

                    b.Property<string>(StringTable.Get(2412164))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2410833))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2410794))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<bool>(StringTable.Get(2410787))
                        .HasColumnType(StringTable.Get(2408463));

                    // DateTimeOffset? is the only time property in this entity that carries an
                    // offset. Being nullable, its column stores NULL when the property is unset,
                    // rather than a default timestamp. EF Core sends null as a database NULL, so
                    // queries that test for a value must check for NULL rather than compare with
                    // DateTimeOffset.MinValue.
                    b.Property<DateTimeOffset?>(StringTable.Get(2410802))
                        .HasColumnType(StringTable.Get(2410781));

                    b.Property<string>(StringTable.Get(2410627))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2409886));

                    b.Property<string>(StringTable.Get(2411345))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2409886));

                    b.Property<string>(StringTable.Get(2411502))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2411424))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<bool>(StringTable.Get(2411023))
                        .HasColumnType(StringTable.Get(2408463));

                    b.Property<string>(StringTable.Get(2411228))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2411166))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2422653))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<int?>(StringTable.Get(2422646))
                        .HasColumnType(StringTable.Get(2414978));

                    b.Property<string>(StringTable.Get(2422490))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2422485))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2422435))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2422415))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2420749))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2420978))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2420937))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<bool>(StringTable.Get(2420929))
                        .HasColumnType(StringTable.Get(2408463));

                    b.Property<string>(StringTable.Get(2424246))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2424548))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2409886));

                    b.Property<string>(StringTable.Get(2422906))
                        .HasColumnType(StringTable.Get(2415035));

                    b.Property<string>(StringTable.Get(2422946))
                        .HasColumnType(StringTable.Get(2415035));

                    // The key is the string property declared first in this block. Each nullable
                    // int column then gets its own plain index, and rows holding NULL in those
                    // columns are allowed alongside rows with values. Two further indexes on
                    // 256-length strings carry explicit database names.
                    b.HasKey(StringTable.Get(2416293));

                    b.HasIndex(StringTable.Get(2415262));

                    b.HasIndex(StringTable.Get(2409809));

                    // HasDatabaseName fixes the index's name in the database, instead of letting
                    // EF Core derive one from the table and column names. Renaming it here makes
                    // the next migration rename the index. The index is not unique, so equal
                    // values may repeat.
                    b.HasIndex(StringTable.Get(2410627))
                        .HasDatabaseName(StringTable.Get(2422924));

                    // A unique index means the database rejects a second row whose value in this
                    // column equals an existing non-null one. The property has no IsRequired, so
                    // many rows may hold NULL, because NULLs never collide in a PostgreSQL unique
                    // index. The explicit database name ties the constraint's name to this model.
                    b.HasIndex(StringTable.Get(2411345))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(2422943));

                    b.HasIndex(StringTable.Get(2422646));

                    // ToTable with (string)null as the schema keeps the table in the connection's
                    // default schema. The cast picks the overload that takes a schema argument
                    // rather than one of the other ToTable overloads.
                    b.ToTable(StringTable.Get(2423640), (string)null);
                });

            // Serial-keyed entity with three strings and two flags and no index beyond its primary
            // key. It has no relationship attached in the second pass. The final pass reopens it
            // only to record one navigation on it.
            modelBuilder.Entity(StringTable.Get(2303431), b =>
                {
                    b.Property<int>(StringTable.Get(2423596))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2423611));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2423596)));

                    b.Property<string>(StringTable.Get(2423426))
                        .HasColumnType(StringTable.Get(2418027));

                    b.Property<string>(StringTable.Get(2418016))
                        .HasColumnType(StringTable.Get(2418027));

                    b.Property<bool>(StringTable.Get(2418022))
                        .HasColumnType(StringTable.Get(2418047));

                    b.Property<string>(StringTable.Get(2417979))
                        .HasColumnType(StringTable.Get(2418027));

                    b.Property<bool>(StringTable.Get(2417968))
                        .HasColumnType(StringTable.Get(2418047));

                    b.HasKey(StringTable.Get(2423596));

                    b.ToTable(StringTable.Get(2417935));
                });

            // Serial key plus an int column with a plain index. The relationship pass reopens this
            // entity with a required, cascade-deleting relationship, and the final pass records
            // one navigation on it. A row here is removed when its principal is deleted, and it
            // also exposes a navigation of its own.
            modelBuilder.Entity(StringTable.Get(2303374), b =>
                {
                    b.Property<int>(StringTable.Get(2417946))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2417949));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2417946)));

                    b.Property<bool>(StringTable.Get(2418509))
                        .HasColumnType(StringTable.Get(2418503));

                    b.Property<string>(StringTable.Get(2418527))
                        .HasColumnType(StringTable.Get(2418516));

                    b.Property<int>(StringTable.Get(2418473))
                        .HasColumnType(StringTable.Get(2417949));

                    b.HasKey(StringTable.Get(2417946));

                    b.HasIndex(StringTable.Get(2418473));

                    b.ToTable(StringTable.Get(2418466));
                });

            // The smallest shape in this pass: a serial key, one flag and one string. It has no
            // index and no relationship of its own configured in the second pass. It appears again
            // only in the final pass, where two navigations are recorded on it.
            modelBuilder.Entity(StringTable.Get(2303088), b =>
                {
                    b.Property<int>(StringTable.Get(2418671))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2416934));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2418671)));

                    b.Property<bool>(StringTable.Get(2416947))
                        .HasColumnType(StringTable.Get(2420009));

                    b.Property<string>(StringTable.Get(2420001))
                        .HasColumnType(StringTable.Get(2420006));

                    b.HasKey(StringTable.Get(2418671));

                    b.ToTable(StringTable.Get(2419977));
                });

            // A wide serial-keyed entity with four int columns, two timestamps, three flags and
            // several strings, none of them indexed. No later pass reopens it, so apart from NOT
            // NULL on its value-type columns, its primary key is its only constraint.
            modelBuilder.Entity(StringTable.Get(2303012), b =>
                {
                    b.Property<int>(StringTable.Get(2420704))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2420326));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2420704)));

                    b.Property<int>(StringTable.Get(2420350))
                        .HasColumnType(StringTable.Get(2420326));

                    b.Property<string>(StringTable.Get(2419499))
                        .HasColumnType(StringTable.Get(2419467));

                    b.Property<string>(StringTable.Get(2419707))
                        .HasColumnType(StringTable.Get(2419467));

                    b.Property<DateTime>(StringTable.Get(2419657))
                        .HasColumnType(StringTable.Get(2419654));

                    b.Property<string>(StringTable.Get(2419618))
                        .HasColumnType(StringTable.Get(2419467));

                    b.Property<bool>(StringTable.Get(2419646))
                        .HasColumnType(StringTable.Get(2419639));

                    b.Property<bool>(StringTable.Get(2419591))
                        .HasColumnType(StringTable.Get(2419639));

                    b.Property<bool>(StringTable.Get(2419603))
                        .HasColumnType(StringTable.Get(2419639));

                    b.Property<string>(StringTable.Get(2419311))
                        .HasColumnType(StringTable.Get(2419467));

                    b.Property<int>(StringTable.Get(2419320))
                        .HasColumnType(StringTable.Get(2420326));

                    b.Property<string>(StringTable.Get(2364698))
                        .HasColumnType(StringTable.Get(2419467));

                    b.Property<DateTime>(StringTable.Get(2365187))
                        .HasColumnType(StringTable.Get(2419654));

                    b.Property<string>(StringTable.Get(2365204))
                        .HasColumnType(StringTable.Get(2419467));

                    b.Property<string>(StringTable.Get(2365411))
                        .HasColumnType(StringTable.Get(2419467));

                    b.Property<int>(StringTable.Get(2365386))
                        .HasColumnType(StringTable.Get(2420326));

                    b.Property<string>(StringTable.Get(2365322))
                        .HasColumnType(StringTable.Get(2419467));

                    b.Property<string>(StringTable.Get(2365047))
                        .HasColumnType(StringTable.Get(2419467));

                    b.Property<string>(StringTable.Get(2363800))
                        .HasColumnType(StringTable.Get(2419467));

                    b.HasKey(StringTable.Get(2420704));

                    b.ToTable(StringTable.Get(2363497));
                });

            // Serial key and three int columns, one of which has a plain index. The relationship
            // pass gives this entity a required cascade relationship whose WithMany() takes no
            // argument. The principal type therefore has no collection navigation back to these
            // rows, and only this side can navigate.
            modelBuilder.Entity(StringTable.Get(2302997), b =>
                {
                    b.Property<int>(StringTable.Get(2363493))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2367389));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2363493)));

                    b.Property<int>(StringTable.Get(2367381))
                        .HasColumnType(StringTable.Get(2367389));

                    b.Property<int>(StringTable.Get(2367087))
                        .HasColumnType(StringTable.Get(2367389));

                    b.Property<string>(StringTable.Get(2365743))
                        .HasColumnType(StringTable.Get(2365861));

                    b.Property<bool>(StringTable.Get(2365882))
                        .HasColumnType(StringTable.Get(2365877));

                    b.Property<int>(StringTable.Get(2366253))
                        .HasColumnType(StringTable.Get(2367389));

                    b.Property<string>(StringTable.Get(2366221))
                        .HasColumnType(StringTable.Get(2365861));

                    b.HasKey(StringTable.Get(2363493));

                    b.HasIndex(StringTable.Get(2366253));

                    b.ToTable(StringTable.Get(2366214));
                });

            // Serial key, two strings and two ints, with no index. No later pass reopens this
            // entity, so it stands alone in the model with no relationship in either direction.
            modelBuilder.Entity(StringTable.Get(2303184), b =>
                {
                    b.Property<int>(StringTable.Get(2366443))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2366438));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2366443)));

                    b.Property<string>(StringTable.Get(2366462))
                        .HasColumnType(StringTable.Get(2366343));

                    b.Property<string>(StringTable.Get(2366364))
                        .HasColumnType(StringTable.Get(2366343));

                    b.Property<int>(StringTable.Get(2366353))
                        .HasColumnType(StringTable.Get(2366438));

                    b.Property<int>(StringTable.Get(2366057))
                        .HasColumnType(StringTable.Get(2366438));

                    b.HasKey(StringTable.Get(2366443));

                    b.ToTable(StringTable.Get(2366062));
                });

            // Guid key generated on add, an indexed Guid column, an int and a string. The
            // relationship pass gives it a required cascade relationship whose WithMany names a
            // collection on the principal, so both sides can navigate.
            modelBuilder.Entity(StringTable.Get(2303108), b =>
                {
                    b.Property<Guid>(StringTable.Get(2366072))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2366042));

                    b.Property<Guid>(StringTable.Get(2365989))
                        .HasColumnType(StringTable.Get(2366042));

                    b.Property<int>(StringTable.Get(2365965))
                        .HasColumnType(StringTable.Get(2360443));

                    b.Property<string>(StringTable.Get(2360435))
                        .HasColumnType(StringTable.Get(2360392));

                    b.HasKey(StringTable.Get(2366072));

                    b.HasIndex(StringTable.Get(2365989));

                    b.ToTable(StringTable.Get(2360397));
                });

            // Guid-keyed entity with several optional strings, an int and one indexed Guid. It is
            // reopened twice later: once for a required cascade relationship, and once in the
            // final pass to record three navigations on it.
            modelBuilder.Entity(StringTable.Get(2303823), b =>
                {
                    b.Property<Guid>(StringTable.Get(2360403))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2360348));

                    b.Property<string>(StringTable.Get(2360337))
                        .HasColumnType(StringTable.Get(2360544));

                    b.Property<string>(StringTable.Get(2360549))
                        .HasColumnType(StringTable.Get(2360544));

                    b.Property<string>(StringTable.Get(2360521))
                        .HasColumnType(StringTable.Get(2360544));

                    b.Property<string>(StringTable.Get(2360515))
                        .HasColumnType(StringTable.Get(2360544));

                    b.Property<int>(StringTable.Get(2360543))
                        .HasColumnType(StringTable.Get(2360535));

                    b.Property<Guid>(StringTable.Get(2360495))
                        .HasColumnType(StringTable.Get(2360348));

                    b.Property<string>(StringTable.Get(2360496))
                        .HasColumnType(StringTable.Get(2360544));

                    b.Property<string>(StringTable.Get(2360501))
                        .HasColumnType(StringTable.Get(2360544));

                    b.HasKey(StringTable.Get(2360403));

                    b.HasIndex(StringTable.Get(2360495));

                    b.ToTable(StringTable.Get(2361190));
                });

            // Guid key with five more Guid columns, two timestamps and three strings, but no
            // index. No later pass reopens it, so none of these Guid columns is backed by a
            // foreign key constraint from this model, and deleting any row they refer to leaves
            // them unchanged.
            modelBuilder.Entity(StringTable.Get(2303798), b =>
                {
                    b.Property<Guid>(StringTable.Get(2361181))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2361121));

                    b.Property<DateTime>(StringTable.Get(2361319))
                        .HasColumnType(StringTable.Get(2361332));

                    b.Property<string>(StringTable.Get(2361296))
                        .HasColumnType(StringTable.Get(2361260));

                    b.Property<Guid>(StringTable.Get(2361019))
                        .HasColumnType(StringTable.Get(2361121));

                    b.Property<string>(StringTable.Get(2360960))
                        .HasColumnType(StringTable.Get(2361260));

                    b.Property<string>(StringTable.Get(2360965))
                        .HasColumnType(StringTable.Get(2361260));

                    b.Property<Guid>(StringTable.Get(2360989))
                        .HasColumnType(StringTable.Get(2361121));

                    b.Property<Guid>(StringTable.Get(2360066))
                        .HasColumnType(StringTable.Get(2361121));

                    b.Property<DateTime>(StringTable.Get(2360082))
                        .HasColumnType(StringTable.Get(2361332));

                    b.Property<Guid>(StringTable.Get(2360292))
                        .HasColumnType(StringTable.Get(2361121));

                    b.HasKey(StringTable.Get(2361181));

                    b.ToTable(StringTable.Get(2360305));
                });

            // Guid key generated on add, and a byte[] property. byte[] is a reference type, so
            // without IsRequired its binary column accepts NULL, and with no HasMaxLength no size
            // limit is recorded in the model. The three timestamps are NOT NULL because DateTime
            // is a value type.
            modelBuilder.Entity(StringTable.Get(2302256), b =>
                {
                    b.Property<Guid>(StringTable.Get(2360232))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2360192));

                    b.Property<byte[]>(StringTable.Get(2360197))
                        .HasColumnType(StringTable.Get(2360211));

                    b.Property<bool>(StringTable.Get(2359913))
                        .HasColumnType(StringTable.Get(2359904));

                    b.Property<DateTime>(StringTable.Get(2359819))
                        .HasColumnType(StringTable.Get(2359832));

                    b.Property<string>(StringTable.Get(2360036))
                        .HasColumnType(StringTable.Get(2360060));

                    b.Property<string>(StringTable.Get(2360049))
                        .HasColumnType(StringTable.Get(2360060));

                    b.Property<DateTime>(StringTable.Get(2360010))
                        .HasColumnType(StringTable.Get(2359832));

                    b.Property<DateTime>(StringTable.Get(2359962))
                        .HasColumnType(StringTable.Get(2359832));

                    b.Property<string>(StringTable.Get(2362860))
                        .HasColumnType(StringTable.Get(2360060));

                    b.HasKey(StringTable.Get(2360232));

                    b.ToTable(StringTable.Get(2363247));
                });

            // The key is long rather than int. UseSerialColumn on a long property produces a
            // bigserial column whose sequence runs in the 64-bit range. Ids past 2,147,483,647
            // therefore do not overflow, as they would on an int serial. The rest of the entity
            // has no index and no relationship.
            modelBuilder.Entity(StringTable.Get(2302871), b =>
                {
                    b.Property<long>(StringTable.Get(2363003))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2362998));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(2363003)));

                    b.Property<int>(StringTable.Get(2362974))
                        .HasColumnType(StringTable.Get(2361638));

                    b.Property<string>(StringTable.Get(2361653))
                        .HasColumnType(StringTable.Get(2361608));

                    b.Property<bool>(StringTable.Get(2361613))
                        .HasColumnType(StringTable.Get(2361625));

                    b.Property<DateTime>(StringTable.Get(2361617))
                        .HasColumnType(StringTable.Get(2361834));

                    b.Property<string>(StringTable.Get(2361846))
                        .HasColumnType(StringTable.Get(2361608));

                    b.Property<string>(StringTable.Get(2361804))
                        .HasColumnType(StringTable.Get(2361608));

                    b.Property<string>(StringTable.Get(2361796))
                        .HasColumnType(StringTable.Get(2361608));

                    b.Property<string>(StringTable.Get(2361816))
                        .HasColumnType(StringTable.Get(2361608));

                    b.HasKey(StringTable.Get(2363003));

                    b.ToTable(StringTable.Get(2361810));
                });

            // Serial key, one timestamp and three strings, with no index. No later pass reopens
            // this entity, so no relationship uses it.
            modelBuilder.Entity(StringTable.Get(2302474), b =>
                {
                    b.Property<int>(StringTable.Get(2362238))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2362177));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2362238)));

                    b.Property<string>(StringTable.Get(2362201))
                        .HasColumnType(StringTable.Get(2362153));

                    b.Property<DateTime>(StringTable.Get(2373483))
                        .HasColumnType(StringTable.Get(2373475));

                    b.Property<string>(StringTable.Get(2373239))
                        .HasColumnType(StringTable.Get(2362153));

                    b.Property<string>(StringTable.Get(2373273))
                        .HasColumnType(StringTable.Get(2362153));

                    b.HasKey(StringTable.Get(2362238));

                    b.ToTable(StringTable.Get(2371945));
                });

            // Serial-keyed entity with strings, timestamps and two flags, plus one int column. It
            // has no relationship of its own in the second pass and no index. The final pass
            // records four navigations on it.
            modelBuilder.Entity(StringTable.Get(2302602), b =>
                {
                    b.Property<int>(StringTable.Get(2371914))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2371910));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2371914)));

                    b.Property<string>(StringTable.Get(2371934))
                        .HasColumnType(StringTable.Get(2371889));

                    b.Property<string>(StringTable.Get(2372171))
                        .HasColumnType(StringTable.Get(2371889));

                    b.Property<DateTime>(StringTable.Get(2375157))
                        .HasColumnType(StringTable.Get(2375119));

                    b.Property<string>(StringTable.Get(2375083))
                        .HasColumnType(StringTable.Get(2371889));

                    b.Property<bool>(StringTable.Get(2375097))
                        .HasColumnType(StringTable.Get(2375065));

                    b.Property<bool>(StringTable.Get(2374667))
                        .HasColumnType(StringTable.Get(2375065));

                    b.Property<string>(StringTable.Get(2374684))
                        .HasColumnType(StringTable.Get(2371889));

                    b.Property<string>(StringTable.Get(2374880))
                        .HasColumnType(StringTable.Get(2371889));

                    b.Property<DateTime>(StringTable.Get(2374899))
                        .HasColumnType(StringTable.Get(2375119));

                    b.Property<DateTime>(StringTable.Get(2374873))
                        .HasColumnType(StringTable.Get(2375119));

                    b.Property<string>(StringTable.Get(2375615))
                        .HasColumnType(StringTable.Get(2371889));

                    b.Property<int>(StringTable.Get(2375605))
                        .HasColumnType(StringTable.Get(2371910));

                    b.HasKey(StringTable.Get(2371914));

                    b.ToTable(StringTable.Get(2375311));
                });

            // A minimal entity: a serial key and one optional string. Its only later appearance is
            // the final pass, which records a single navigation on it.
            modelBuilder.Entity(StringTable.Get(2305837), b =>
                {
                    b.Property<int>(StringTable.Get(2375300))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2375322));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2375300)));

                    b.Property<string>(StringTable.Get(2373915))
                        .HasColumnType(StringTable.Get(2374088));

                    b.HasKey(StringTable.Get(2375300));

                    b.ToTable(StringTable.Get(2374084));
                });

            // Serial key with two int columns, one indexed. The relationship pass adds a required
            // cascade relationship whose HasOne passes null as the navigation name. This entity
            // therefore has no reference property to its principal, and only the foreign key and
            // the principal's WithMany collection link the two.
            modelBuilder.Entity(StringTable.Get(2304404), b =>
                {
                    b.Property<int>(StringTable.Get(2374179))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2374151));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2374179)));

                    b.Property<string>(StringTable.Get(2374395))
                        .HasColumnType(StringTable.Get(2368991));

                    b.Property<string>(StringTable.Get(2368690))
                        .HasColumnType(StringTable.Get(2368991));

                    b.Property<int>(StringTable.Get(2369399))
                        .HasColumnType(StringTable.Get(2374151));

                    b.Property<int>(StringTable.Get(2367957))
                        .HasColumnType(StringTable.Get(2374151));

                    b.HasKey(StringTable.Get(2374179));

                    b.HasIndex(StringTable.Get(2369399));

                    b.ToTable(StringTable.Get(2367639));
                });

            // The key is composite: two int properties, neither generated, so the application
            // supplies both. The pair must be unique, so (1, 7) and (2, 7) may coexist but a
            // second (1, 7) is rejected. The key's index is ordered by the first column and then
            // the second, so it serves lookups by the first alone or by both. The extra index on
            // the second column serves lookups by that column alone, for example every row with 7
            // there.
            modelBuilder.Entity(StringTable.Get(2304971), b =>
                {
                    b.Property<int>(StringTable.Get(2368245))
                        .HasColumnType(StringTable.Get(2368204));

                    b.Property<int>(StringTable.Get(2368196))
                        .HasColumnType(StringTable.Get(2368204));

                    b.HasKey(StringTable.Get(2368245), StringTable.Get(2368196));

                    b.HasIndex(StringTable.Get(2368196));

                    b.ToTable(StringTable.Get(2368211));
                });

            // Serial key, a string, an indexed int and an unindexed int. The relationship pass
            // attaches a required cascade relationship with null as this side's navigation, so
            // rows here are reached from the principal's collection and deleted with the
            // principal.
            modelBuilder.Entity(StringTable.Get(2315680), b =>
                {
                    b.Property<int>(StringTable.Get(2368165))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2368187));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2368165)));

                    b.Property<string>(StringTable.Get(2371447))
                        .HasColumnType(StringTable.Get(2371397));

                    b.Property<int>(StringTable.Get(2371206))
                        .HasColumnType(StringTable.Get(2368187));

                    b.Property<int>(StringTable.Get(2371216))
                        .HasColumnType(StringTable.Get(2368187));

                    b.HasKey(StringTable.Get(2368165));

                    b.HasIndex(StringTable.Get(2371206));

                    b.ToTable(StringTable.Get(2370414));
                });

            // Serial key, an indexed int and a string. The relationship pass gives it a required
            // cascading reference to a principal and names a matching collection on that
            // principal, so both sides can navigate.
            modelBuilder.Entity(StringTable.Get(2315272), b =>
                {
                    b.Property<int>(StringTable.Get(2370427))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2370397));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2370427)));

                    b.Property<int>(StringTable.Get(2370389))
                        .HasColumnType(StringTable.Get(2370397));

                    b.Property<string>(StringTable.Get(2370361))
                        .HasColumnType(StringTable.Get(2370353));

                    b.HasKey(StringTable.Get(2370427));

                    b.HasIndex(StringTable.Get(2370389));

                    b.ToTable(StringTable.Get(2370358));
                });

            // Serial key, two timestamps and four strings, with no index. No later pass reopens
            // this entity, so it takes part in no relationship.
            modelBuilder.Entity(StringTable.Get(2315806), b =>
                {
                    b.Property<int>(StringTable.Get(2370319))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2370306));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2370319)));

                    b.Property<string>(StringTable.Get(2370322))
                        .HasColumnType(StringTable.Get(2370559));

                    b.Property<string>(StringTable.Get(2370548))
                        .HasColumnType(StringTable.Get(2370559));

                    b.Property<DateTime>(StringTable.Get(2370501))
                        .HasColumnType(StringTable.Get(2370066));

                    b.Property<DateTime>(StringTable.Get(2370302))
                        .HasColumnType(StringTable.Get(2370066));

                    b.Property<string>(StringTable.Get(2370255))
                        .HasColumnType(StringTable.Get(2370559));

                    b.Property<string>(StringTable.Get(2370270))
                        .HasColumnType(StringTable.Get(2370559));

                    b.HasKey(StringTable.Get(2370319));

                    b.ToTable(StringTable.Get(2370259));
                });

            // Guid-keyed entity with many scalar columns: flags, ints, strings, four float
            // properties sharing one store-type key, and one Guid with a plain index. The
            // relationship pass attaches one required cascade relationship. The final pass records
            // seven navigations on it, more than on any other entity except one with fourteen.
            modelBuilder.Entity(StringTable.Get(2314534), b =>
                {
                    b.Property<Guid>(StringTable.Get(2381192))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2381200));

                    b.Property<bool>(StringTable.Get(2381205))
                        .HasColumnType(StringTable.Get(2380927));

                    b.Property<bool>(StringTable.Get(2380870))
                        .HasColumnType(StringTable.Get(2380927));

                    b.Property<string>(StringTable.Get(2381032))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<int>(StringTable.Get(2380012))
                        .HasColumnType(StringTable.Get(2380001));

                    b.Property<string>(StringTable.Get(2380025))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<string>(StringTable.Get(2380678))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<bool>(StringTable.Get(2380386))
                        .HasColumnType(StringTable.Get(2380927));

                    b.Property<bool>(StringTable.Get(2380376))
                        .HasColumnType(StringTable.Get(2380927));

                    // ValueGeneratedOnAdd plus HasDefaultValue(false) gives the column a database
                    // default of false. EF Core leaves the column out of INSERT while the property
                    // still holds the CLR default, false, so the database fills it in. Setting
                    // true sends true. Because the default and the CLR default are both false, a
                    // new row always stores exactly what the property held.
                    b.Property<bool>(StringTable.Get(2380460))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2380927))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(2380476))
                        .HasColumnType(StringTable.Get(2380001));

                    b.Property<string>(StringTable.Get(2383027))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<string>(StringTable.Get(2382987))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<int>(StringTable.Get(2382983))
                        .HasColumnType(StringTable.Get(2380001));

                    b.Property<string>(StringTable.Get(2383737))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<string>(StringTable.Get(2383707))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<int>(StringTable.Get(2383642))
                        .HasColumnType(StringTable.Get(2380001));

                    b.Property<int>(StringTable.Get(2383871))
                        .HasColumnType(StringTable.Get(2380001));

                    b.Property<Guid>(StringTable.Get(2383817))
                        .HasColumnType(StringTable.Get(2381200));

                    // float properties share one store-type key here, and being non-nullable their
                    // columns are NOT NULL. A row that never sets them stores 0 rather than NULL.
                    b.Property<float>(StringTable.Get(2382214))
                        .HasColumnType(StringTable.Get(2381951));

                    b.Property<float>(StringTable.Get(2381940))
                        .HasColumnType(StringTable.Get(2381951));

                    b.Property<string>(StringTable.Get(2381901))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<float>(StringTable.Get(2381864))
                        .HasColumnType(StringTable.Get(2381951));

                    b.Property<string>(StringTable.Get(2381857))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<float>(StringTable.Get(2381886))
                        .HasColumnType(StringTable.Get(2381951));

                    b.Property<string>(StringTable.Get(2381832))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<string>(StringTable.Get(2381837))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<int>(StringTable.Get(2381826))
                        .HasColumnType(StringTable.Get(2380001));

                    b.Property<string>(StringTable.Get(2381829))
                        .HasColumnType(StringTable.Get(2379799));

                    b.Property<int>(StringTable.Get(2381850))
                        .HasColumnType(StringTable.Get(2380001));

                    b.HasKey(StringTable.Get(2381192));

                    b.HasIndex(StringTable.Get(2383817));

                    b.ToTable(StringTable.Get(2381841));
                });

            modelBuilder.Entity(StringTable.Get(2314668), b =>
                {
                    b.Property<int>(StringTable.Get(2382569))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2382501));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2382569)));

                    b.Property<string>(StringTable.Get(2376762))
                        .HasColumnType(StringTable.Get(2376767));

                    b.Property<string>(StringTable.Get(2376756))
                        .HasColumnType(StringTable.Get(2376767));

                    b.Property<Guid>(StringTable.Get(2376713))
                        .HasColumnType(StringTable.Get(2376708));

                    b.HasKey(StringTable.Get(2382569));

                    b.HasIndex(StringTable.Get(2376713));

                    b.ToTable(StringTable.Get(2376729));
                });

            // Guid-keyed entity with no index. It is reopened only in the final pass, where
            // fourteen navigations are recorded on it, the most of any entity in this method. No
            // relationship is configured from this entity in the second pass.
            modelBuilder.Entity(StringTable.Get(2314373), b =>
                {
                    b.Property<Guid>(StringTable.Get(2376727))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2377710));

                    b.Property<DateTime>(StringTable.Get(2377699))
                        .HasColumnType(StringTable.Get(2377712));

                    b.Property<string>(StringTable.Get(2377692))
                        .HasColumnType(StringTable.Get(2377640));

                    b.Property<bool>(StringTable.Get(2377645))
                        .HasColumnType(StringTable.Get(2377660));

                    // The two int? properties and the DateTime? further down are nullable, so
                    // unset values store NULL. The other ints and timestamps are non-nullable and
                    // store 0 or default(DateTime) when unset.
                    b.Property<int?>(StringTable.Get(2377308))
                        .HasColumnType(StringTable.Get(2375842));

                    b.Property<int?>(StringTable.Get(2376234))
                        .HasColumnType(StringTable.Get(2375842));

                    b.Property<bool>(StringTable.Get(2376231))
                        .HasColumnType(StringTable.Get(2377660));

                    b.Property<DateTime?>(StringTable.Get(2379190))
                        .HasColumnType(StringTable.Get(2377712));

                    b.Property<DateTime>(StringTable.Get(2379773))
                        .HasColumnType(StringTable.Get(2377712));

                    b.Property<string>(StringTable.Get(2379729))
                        .HasColumnType(StringTable.Get(2377640));

                    b.Property<string>(StringTable.Get(2379684))
                        .HasColumnType(StringTable.Get(2377640));

                    b.Property<string>(StringTable.Get(2379697))
                        .HasColumnType(StringTable.Get(2377640));

                    b.Property<int>(StringTable.Get(2378091))
                        .HasColumnType(StringTable.Get(2375842));

                    b.Property<int>(StringTable.Get(2378106))
                        .HasColumnType(StringTable.Get(2375842));

                    b.Property<bool>(StringTable.Get(2378039))
                        .HasColumnType(StringTable.Get(2377660));

                    b.Property<DateTime>(StringTable.Get(2378013))
                        .HasColumnType(StringTable.Get(2377712));

                    // HasDefaultValue(0) with ValueGeneratedOnAdd gives this int column a database
                    // default of 0. EF Core treats 0 as not set and leaves the column out of
                    // INSERT, so the database default applies. Any other value, for example 5, is
                    // sent as written. The default and the sentinel are both 0, so a new row
                    // stores what the property held either way.
                    b.Property<int>(StringTable.Get(2389335))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2375842))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.Get(2389256))
                        .HasColumnType(StringTable.Get(2377712));

                    b.Property<int>(StringTable.Get(2388994))
                        .HasColumnType(StringTable.Get(2375842));

                    b.Property<string>(StringTable.Get(2389017))
                        .HasColumnType(StringTable.Get(2377640));

                    b.Property<string>(StringTable.Get(2389023))
                        .HasColumnType(StringTable.Get(2377640));

                    b.HasKey(StringTable.Get(2376727));

                    b.ToTable(StringTable.Get(2389012));
                });

            // Serial key, an indexed string and an indexed Guid. The relationship pass gives it
            // two relationships, each using WithMany() with no inverse collection. One has no
            // IsRequired and no OnDelete, so it is optional. The other is required with cascade
            // delete.
            modelBuilder.Entity(StringTable.Get(2317621), b =>
                {
                    b.Property<int>(StringTable.Get(2389161))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2389178));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2389161)));

                    b.Property<string>(StringTable.Get(2389170))
                        .HasColumnType(StringTable.Get(2389124));

                    b.Property<Guid>(StringTable.Get(2389856))
                        .HasColumnType(StringTable.Get(2389824));

                    b.HasKey(StringTable.Get(2389161));

                    b.HasIndex(StringTable.Get(2389170));

                    b.HasIndex(StringTable.Get(2389856));

                    b.ToTable(StringTable.Get(2389829));
                });

            // Besides its serial primary key, this entity declares an alternate key over a Guid, a
            // required string and an int, in that order. EF Core creates a unique constraint on
            // the three columns, so only the full combination must be distinct, and it refuses
            // changes to any of the three once a row is saved. The separate index on the string
            // helps lookups by the string alone, which the constraint's index does not serve well
            // because the string is not its leading column.
            modelBuilder.Entity(StringTable.Get(2317333), b =>
                {
                    b.Property<int>(StringTable.Get(2389806))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2389789));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2389806)));

                    b.Property<int>(StringTable.Get(2388462))
                        .HasColumnType(StringTable.Get(2389789));

                    b.Property<bool>(StringTable.Get(2388474))
                        .HasColumnType(StringTable.Get(2388468));

                    b.Property<Guid>(StringTable.Get(2388417))
                        .HasColumnType(StringTable.Get(2388781));

                    // IsRequired makes this string column NOT NULL. Every property of a key,
                    // including an alternate key, must be non-nullable, and this string is part of
                    // the alternate key declared below.
                    b.Property<string>(StringTable.Get(2388613))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2388636));

                    b.HasKey(StringTable.Get(2389806));

                    b.HasAlternateKey(StringTable.Get(2388417), StringTable.Get(2388613), StringTable.Get(2388462));

                    b.HasIndex(StringTable.Get(2388613));

                    b.ToTable(StringTable.Get(2388625));
                });

            // Serial key with an int and a Guid, both indexed. The relationship pass gives it two
            // required relationships with different delete rules. Restrict keeps one principal
            // from being deleted while rows here still reference it. Cascade makes deleting the
            // other principal delete these rows.
            modelBuilder.Entity(StringTable.Get(2317960), b =>
                {
                    b.Property<int>(StringTable.Get(2391398))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2391298));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2391398)));

                    b.Property<int>(StringTable.Get(2391314))
                        .HasColumnType(StringTable.Get(2391298));

                    b.Property<Guid>(StringTable.Get(2391527))
                        .HasColumnType(StringTable.Get(2391884));

                    b.HasKey(StringTable.Get(2391398));

                    b.HasIndex(StringTable.Get(2391314));

                    b.HasIndex(StringTable.Get(2391527));

                    b.ToTable(StringTable.Get(2391894));
                });

            // Serial-keyed entity whose alternate key spans five columns: three required strings
            // and two Guids. One Guid in the key, and one Guid outside it, default to a Guid
            // parsed from looked-up text. The new Guid call throws FormatException while the model
            // is built if that text is not a valid Guid.
            modelBuilder.Entity(StringTable.Get(2316602), b =>
                {
                    b.Property<int>(StringTable.Get(2391752))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2391748));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2391752)));

                    b.Property<string>(StringTable.Get(2391680))
                        .HasColumnType(StringTable.Get(2391707));

                    b.Property<string>(StringTable.Get(2390381))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2391707));

                    // This Guid has ValueGeneratedOnAdd and a default, so EF Core leaves it out of
                    // INSERT while it equals Guid.Empty and lets the database default apply. Any
                    // other Guid is written as given. As an alternate-key member it cannot change
                    // after the row is saved, so the value chosen at insert, default or explicit,
                    // is permanent.
                    b.Property<Guid>(StringTable.Get(2390392))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2390344))
                        .HasDefaultValue(new Guid(StringTable.Get(2390349)));

                    b.Property<string>(StringTable.Get(2390301))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2391707));

                    b.Property<string>(StringTable.Get(2390526))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2391707));

                    b.Property<int>(StringTable.Get(2390489))
                        .HasColumnType(StringTable.Get(2391748));

                    // Same default rule as the Guid above, with 0 as the sentinel: while the
                    // property is 0, EF Core omits it from INSERT and the database default of 0
                    // applies. Any other number is written as set.
                    b.Property<int>(StringTable.Get(2390442))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2391748))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(2390792))
                        .HasColumnType(StringTable.Get(2390344));

                    b.Property<Guid>(StringTable.Get(2390787))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2390344))
                        .HasDefaultValue(new Guid(StringTable.Get(2390349)));

                    b.Property<Guid>(StringTable.Get(2390802))
                        .HasColumnType(StringTable.Get(2390344));

                    b.HasKey(StringTable.Get(2391752));

                    // The alternate key spans five columns, so uniqueness holds only for the full
                    // combination, and two rows may share any four of them. Every member must be
                    // non-nullable, which is why the three strings carry IsRequired. The Guid that
                    // follows the first string in the key also gets its own index, for lookups on
                    // that column alone.
                    b.HasAlternateKey(StringTable.Get(2390381), StringTable.Get(2390792), StringTable.Get(2390392), StringTable.Get(2390301), StringTable.Get(2390526));

                    b.HasIndex(StringTable.Get(2390792));

                    b.ToTable(StringTable.Get(2391010));
                });

            // The Guid key has no ValueGeneratedOnAdd, so nothing generates it and the application
            // must assign it before insert. Otherwise Guid.Empty is inserted, and a second such
            // row would fail the primary key constraint. The relationship pass reopens this entity
            // for a required one-to-one relationship with cascade delete.
            modelBuilder.Entity(StringTable.Get(2316403), b =>
                {
                    b.Property<Guid>(StringTable.Get(2385013))
                        .HasColumnType(StringTable.Get(2385139));

                    b.Property<string>(StringTable.Get(2385485))
                        .HasColumnType(StringTable.Get(2385476));

                    b.Property<string>(StringTable.Get(2384146))
                        .HasColumnType(StringTable.Get(2385476));

                    b.Property<string>(StringTable.Get(2384362))
                        .HasColumnType(StringTable.Get(2385476));

                    b.Property<bool>(StringTable.Get(2384353))
                        .HasColumnType(StringTable.Get(2384327));

                    b.Property<bool>(StringTable.Get(2384351))
                        .HasColumnType(StringTable.Get(2384327));

                    b.Property<bool>(StringTable.Get(2384312))
                        .HasColumnType(StringTable.Get(2384327));

                    b.Property<string>(StringTable.Get(2384885))
                        .HasColumnType(StringTable.Get(2385476));

                    b.HasKey(StringTable.Get(2385013));

                    b.ToTable(StringTable.Get(2384845));
                });

            // Same keying rule as the entity above: the application must set the Guid key. The
            // columns are mostly NOT NULL flags plus optional strings, a nullable int, a nullable
            // TimeSpan and a double. The relationship pass likewise pairs this entity one-to-one
            // with cascade delete.
            modelBuilder.Entity(StringTable.Get(2316293), b =>
                {
                    b.Property<Guid>(StringTable.Get(2384807))
                        .HasColumnType(StringTable.Get(2384491));

                    b.Property<int>(StringTable.Get(2384487))
                        .HasColumnType(StringTable.Get(2384462));

                    b.Property<bool>(StringTable.Get(2384454))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2387268))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2387285))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2387372))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2387358))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<string>(StringTable.Get(2387071))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<string>(StringTable.Get(2387027))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<bool>(StringTable.Get(2386984))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<string>(StringTable.Get(2386980))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<int?>(StringTable.Get(2386953))
                        .HasColumnType(StringTable.Get(2384462));

                    b.Property<string>(StringTable.Get(2386970))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<string>(StringTable.Get(2386964))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<bool>(StringTable.Get(2387168))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2387140))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2387156))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<string>(StringTable.Get(2387105))
                        .HasColumnType(StringTable.Get(2387038));

                    // TimeSpan? is nullable, so an unset duration stores NULL, which stays
                    // distinct from TimeSpan.Zero. The int and double further down are
                    // non-nullable and store 0 when unset.
                    b.Property<TimeSpan?>(StringTable.Get(2387126))
                        .HasColumnType(StringTable.Get(2387096));

                    b.Property<int>(StringTable.Get(2387089))
                        .HasColumnType(StringTable.Get(2384462));

                    b.Property<string>(StringTable.Get(2386022))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<string>(StringTable.Get(2385993))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<string>(StringTable.Get(2386000))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<bool>(StringTable.Get(2385977))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2386829))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2462987))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2463194))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2463332))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2463320))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<bool>(StringTable.Get(2462133))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<string>(StringTable.Get(2462109))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<bool>(StringTable.Get(2462098))
                        .HasColumnType(StringTable.Get(2384400));

                    b.Property<string>(StringTable.Get(2461819))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<string>(StringTable.Get(2461758))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<string>(StringTable.Get(2462493))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<string>(StringTable.Get(2462630))
                        .HasColumnType(StringTable.Get(2387038));

                    b.Property<double>(StringTable.Get(2462280))
                        .HasColumnType(StringTable.Get(2462444));

                    b.Property<string>(StringTable.Get(2465721))
                        .HasColumnType(StringTable.Get(2387038));

                    b.HasKey(StringTable.Get(2384807));

                    b.ToTable(StringTable.Get(2465686));
                });

            // A third Guid-keyed entity without key generation. Among its scalars is a long column
            // that is not a key and has no serial strategy, so it is stored exactly as set. This
            // entity too takes part in a required one-to-one relationship with cascade delete in
            // the relationship pass.
            modelBuilder.Entity(StringTable.Get(2311498), b =>
                {
                    b.Property<Guid>(StringTable.Get(2465361))
                        .HasColumnType(StringTable.Get(2465331));

                    b.Property<bool>(StringTable.Get(2465288))
                        .HasColumnType(StringTable.Get(2465286));

                    b.Property<string>(StringTable.Get(2465530))
                        .HasColumnType(StringTable.Get(2463812));

                    b.Property<int>(StringTable.Get(2463833))
                        .HasColumnType(StringTable.Get(2458966));

                    b.Property<bool>(StringTable.Get(2459485))
                        .HasColumnType(StringTable.Get(2465286));

                    b.Property<long>(StringTable.Get(2459427))
                        .HasColumnType(StringTable.Get(2459442));

                    b.Property<string>(StringTable.Get(2459401))
                        .HasColumnType(StringTable.Get(2463812));

                    b.Property<string>(StringTable.Get(2459394))
                        .HasColumnType(StringTable.Get(2463812));

                    b.Property<int>(StringTable.Get(2459628))
                        .HasColumnType(StringTable.Get(2458966));

                    b.HasKey(StringTable.Get(2465361));

                    b.ToTable(StringTable.Get(2459641));
                });

            // Serial key, a string and a Guid column with a unique index. No two rows may hold the
            // same Guid, and a second insert with a value already present is rejected by the
            // database. The relationship pass pairs this entity one-to-one with cascade delete.
            modelBuilder.Entity(StringTable.Get(2311787), b =>
                {
                    b.Property<int>(StringTable.Get(2459530))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2459526));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2459530)));

                    b.Property<string>(StringTable.Get(2459550))
                        .HasColumnType(StringTable.Get(2457886));

                    b.Property<Guid>(StringTable.Get(2457875))
                        .HasColumnType(StringTable.Get(2458083));

                    b.HasKey(StringTable.Get(2459530));

                    b.HasIndex(StringTable.Get(2457875))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2458104));
                });

            // Serial key, an int, an indexed Guid and a string. The relationship pass attaches one
            // required cascade relationship with a collection on the principal.
            modelBuilder.Entity(StringTable.Get(2311720), b =>
                {
                    b.Property<int>(StringTable.Get(2458048))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2458482));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2458048)));

                    b.Property<int>(StringTable.Get(2458279))
                        .HasColumnType(StringTable.Get(2458482));

                    b.Property<Guid>(StringTable.Get(2458301))
                        .HasColumnType(StringTable.Get(2458264));

                    b.Property<string>(StringTable.Get(2461034))
                        .HasColumnType(StringTable.Get(2461026));

                    b.HasKey(StringTable.Get(2458048));

                    b.HasIndex(StringTable.Get(2458301));

                    b.ToTable(StringTable.Get(2460747));
                });

            // The two DateTime? columns are nullable, so a row can leave either timestamp unset
            // and store NULL. The Guid column is indexed. The entity gets a required cascade
            // relationship in the second pass and one navigation in the final pass.
            modelBuilder.Entity(StringTable.Get(2311696), b =>
                {
                    b.Property<int>(StringTable.Get(2460765))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2460679));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2460765)));

                    b.Property<DateTime?>(StringTable.Get(2461451))
                        .HasColumnType(StringTable.Get(2461220));

                    b.Property<Guid>(StringTable.Get(2461184))
                        .HasColumnType(StringTable.Get(2461200));

                    b.Property<DateTime?>(StringTable.Get(2461205))
                        .HasColumnType(StringTable.Get(2461220));

                    b.HasKey(StringTable.Get(2460765));

                    b.HasIndex(StringTable.Get(2461184));

                    b.ToTable(StringTable.Get(2461423));
                });

            // Serial key, an indexed int, a flag and a string. It gets a required cascade
            // relationship in the second pass and two navigations in the final pass.
            modelBuilder.Entity(StringTable.Get(2311901), b =>
                {
                    b.Property<int>(StringTable.Get(2461358))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2461360));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2461358)));

                    b.Property<int>(StringTable.Get(2459666))
                        .HasColumnType(StringTable.Get(2461360));

                    b.Property<bool>(StringTable.Get(2459873))
                        .HasColumnType(StringTable.Get(2459840));

                    b.Property<string>(StringTable.Get(2460613))
                        .HasColumnType(StringTable.Get(2471244));

                    b.HasKey(StringTable.Get(2461358));

                    b.HasIndex(StringTable.Get(2459666));

                    b.ToTable(StringTable.Get(2471257));
                });

            // Guid-keyed entity with timestamps, strings, several Guids and an int, with one Guid
            // indexed. Its one relationship uses WithMany() with no argument, so the principal has
            // no collection navigation back to these rows.
            modelBuilder.Entity(StringTable.Get(2310304), b =>
                {
                    b.Property<Guid>(StringTable.Get(2471249))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2471213));

                    b.Property<DateTime>(StringTable.Get(2471202))
                        .HasColumnType(StringTable.Get(2471789));

                    b.Property<string>(StringTable.Get(2471721))
                        .HasColumnType(StringTable.Get(2471717));

                    b.Property<string>(StringTable.Get(2471738))
                        .HasColumnType(StringTable.Get(2471717));

                    b.Property<Guid>(StringTable.Get(2471688))
                        .HasColumnType(StringTable.Get(2471213));

                    b.Property<Guid>(StringTable.Get(2470175))
                        .HasColumnType(StringTable.Get(2471213));

                    b.Property<string>(StringTable.Get(2470050))
                        .HasColumnType(StringTable.Get(2471717));

                    b.Property<string>(StringTable.Get(2470016))
                        .HasColumnType(StringTable.Get(2471717));

                    b.Property<string>(StringTable.Get(2470445))
                        .HasColumnType(StringTable.Get(2471717));

                    b.Property<string>(StringTable.Get(2470460))
                        .HasColumnType(StringTable.Get(2471717));

                    b.Property<string>(StringTable.Get(2470408))
                        .HasColumnType(StringTable.Get(2471717));

                    b.Property<DateTime>(StringTable.Get(2470401))
                        .HasColumnType(StringTable.Get(2471789));

                    b.Property<Guid>(StringTable.Get(2470428))
                        .HasColumnType(StringTable.Get(2471213));

                    b.Property<int>(StringTable.Get(2470419))
                        .HasColumnType(StringTable.Get(2470638));

                    b.HasKey(StringTable.Get(2471249));

                    b.HasIndex(StringTable.Get(2471688));

                    b.ToTable(StringTable.Get(2470645));
                });

            // Serial-keyed entity with many columns, including a nullable DateTime, a double and
            // an indexed Guid. The relationship pass attaches one required cascade relationship,
            // and the final pass records four navigations on it.
            modelBuilder.Entity(StringTable.Get(2311021), b =>
                {
                    b.Property<int>(StringTable.Get(2470592))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2473310));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2470592)));

                    b.Property<string>(StringTable.Get(2472966))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<int>(StringTable.Get(2473819))
                        .HasColumnType(StringTable.Get(2473310));

                    b.Property<string>(StringTable.Get(2466849))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<string>(StringTable.Get(2466866))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<DateTime>(StringTable.Get(2466835))
                        .HasColumnType(StringTable.Get(2467051));

                    b.Property<string>(StringTable.Get(2467437))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<string>(StringTable.Get(2466158))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<string>(StringTable.Get(2465816))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<string>(StringTable.Get(2466490))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<bool>(StringTable.Get(2466493))
                        .HasColumnType(StringTable.Get(2466486));

                    b.Property<string>(StringTable.Get(2466435))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<string>(StringTable.Get(2469183))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<Guid>(StringTable.Get(2469125))
                        .HasColumnType(StringTable.Get(2469355));

                    b.Property<string>(StringTable.Get(2469344))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<DateTime?>(StringTable.Get(2469370))
                        .HasColumnType(StringTable.Get(2467051));

                    b.Property<int>(StringTable.Get(2469365))
                        .HasColumnType(StringTable.Get(2473310));

                    b.Property<string>(StringTable.Get(2469319))
                        .HasColumnType(StringTable.Get(2473110));

                    b.Property<DateTime>(StringTable.Get(2469328))
                        .HasColumnType(StringTable.Get(2467051));

                    b.Property<DateTime>(StringTable.Get(2469289))
                        .HasColumnType(StringTable.Get(2467051));

                    b.Property<DateTime>(StringTable.Get(2468969))
                        .HasColumnType(StringTable.Get(2467051));

                    b.Property<double>(StringTable.Get(2469793))
                        .HasColumnType(StringTable.Get(2469821));

                    b.Property<string>(StringTable.Get(2468332))
                        .HasColumnType(StringTable.Get(2473110));

                    b.HasKey(StringTable.Get(2470592));

                    b.HasIndex(StringTable.Get(2470592));

                    b.HasIndex(StringTable.Get(2469125));

                    b.ToTable(StringTable.Get(2468807));
                });

            // Alternate key over a Guid and an int: the pair must be unique, and neither value may
            // change after insert. Each column also has its own index, so a lookup by either value
            // alone does not depend on the key's column order. The relationship pass attaches two
            // required cascade relationships that name the same collection on their principals.
            modelBuilder.Entity(StringTable.Get(2310995), b =>
                {
                    b.Property<int>(StringTable.Get(2479424))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2479430));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2479424)));

                    b.Property<string>(StringTable.Get(2479867))
                        .HasColumnType(StringTable.Get(2478505));

                    b.Property<string>(StringTable.Get(2478510))
                        .HasColumnType(StringTable.Get(2478505));

                    b.Property<DateTime>(StringTable.Get(2478522))
                        .HasColumnType(StringTable.Get(2478527));

                    b.Property<double>(StringTable.Get(2478491))
                        .HasColumnType(StringTable.Get(2478176));

                    b.Property<Guid>(StringTable.Get(2478193))
                        .HasColumnType(StringTable.Get(2478212));

                    b.Property<int>(StringTable.Get(2478238))
                        .HasColumnType(StringTable.Get(2479430));

                    b.Property<string>(StringTable.Get(2478917))
                        .HasColumnType(StringTable.Get(2478505));

                    b.HasKey(StringTable.Get(2479424));

                    b.HasAlternateKey(StringTable.Get(2478193), StringTable.Get(2478238));

                    b.HasIndex(StringTable.Get(2478193));

                    b.HasIndex(StringTable.Get(2478238));

                    b.ToTable(StringTable.Get(2479095));
                });

            // Alternate key over an int and a Guid, in that order. The int leads the key's unique
            // index, so lookups by the int alone can use that index, while the Guid, the trailing
            // column, gets a separate plain index. The relationship pass adds two required cascade
            // relationships.
            modelBuilder.Entity(StringTable.Get(2314052), b =>
                {
                    b.Property<int>(StringTable.Get(2478661))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2478678));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2478661)));

                    b.Property<string>(StringTable.Get(2478638))
                        .HasColumnType(StringTable.Get(2478640));

                    b.Property<string>(StringTable.Get(2478645))
                        .HasColumnType(StringTable.Get(2478640));

                    b.Property<DateTime>(StringTable.Get(2481986))
                        .HasColumnType(StringTable.Get(2482001));

                    b.Property<Guid>(StringTable.Get(2481981))
                        .HasColumnType(StringTable.Get(2481920));

                    b.Property<int>(StringTable.Get(2481925))
                        .HasColumnType(StringTable.Get(2478678));

                    b.HasKey(StringTable.Get(2478661));

                    b.HasAlternateKey(StringTable.Get(2481925), StringTable.Get(2481981));

                    b.HasIndex(StringTable.Get(2481981));

                    b.ToTable(StringTable.Get(2481950));
                });

            // Serial key, a timestamp, a string, an indexed Guid and an indexed int. Of its two
            // required cascade relationships, one uses WithMany() with no inverse collection and
            // the other names a collection on its principal.
            modelBuilder.Entity(StringTable.Get(2312218), b =>
                {
                    b.Property<int>(StringTable.Get(2482096))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2481734));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2482096)));

                    b.Property<DateTime>(StringTable.Get(2481708))
                        .HasColumnType(StringTable.Get(2481672));

                    b.Property<string>(StringTable.Get(2481838))
                        .HasColumnType(StringTable.Get(2481827));

                    b.Property<Guid>(StringTable.Get(2481848))
                        .HasColumnType(StringTable.Get(2480271));

                    b.Property<int>(StringTable.Get(2480260))
                        .HasColumnType(StringTable.Get(2481734));

                    b.HasKey(StringTable.Get(2482096));

                    b.HasIndex(StringTable.Get(2481848));

                    b.HasIndex(StringTable.Get(2480260));

                    b.ToTable(StringTable.Get(2480273));
                });

            // Serial key with three Guid columns, a timestamp and an int. Two of the Guids and the
            // int are indexed, one Guid is not. The relationship pass attaches three required
            // cascade relationships to this entity.
            modelBuilder.Entity(StringTable.Get(2312324), b =>
                {
                    b.Property<int>(StringTable.Get(2481019))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2475301));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2481019)));

                    b.Property<Guid>(StringTable.Get(2475213))
                        .HasColumnType(StringTable.Get(2475860));

                    b.Property<DateTime>(StringTable.Get(2475828))
                        .HasColumnType(StringTable.Get(2475785));

                    b.Property<Guid>(StringTable.Get(2476030))
                        .HasColumnType(StringTable.Get(2475860));

                    b.Property<Guid>(StringTable.Get(2475670))
                        .HasColumnType(StringTable.Get(2475860));

                    b.Property<int>(StringTable.Get(2474736))
                        .HasColumnType(StringTable.Get(2475301));

                    b.HasKey(StringTable.Get(2481019));

                    b.HasIndex(StringTable.Get(2476030));

                    b.HasIndex(StringTable.Get(2475670));

                    b.HasIndex(StringTable.Get(2474736));

                    b.ToTable(StringTable.Get(2477210));
                });

            // Guid key generated on add. A unique index on the Guid and int pair lets one Guid
            // appear with a given int only once, so the same Guid with 1 and with 2 may coexist,
            // but a second pairing with 1 is rejected. The int also has its own plain index,
            // because it is the trailing column of the composite index and that index does not
            // serve lookups by the int alone.
            modelBuilder.Entity(StringTable.Get(2313026), b =>
                {
                    b.Property<Guid>(StringTable.Get(2477898))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2477804));

                    b.Property<int>(StringTable.Get(2477793))
                        .HasColumnType(StringTable.Get(2477818));

                    b.Property<Guid>(StringTable.Get(2477810))
                        .HasColumnType(StringTable.Get(2477804));

                    b.Property<bool>(StringTable.Get(2476907))
                        .HasColumnType(StringTable.Get(2476924));

                    b.Property<int>(StringTable.Get(2476916))
                        .HasColumnType(StringTable.Get(2477818));

                    b.HasKey(StringTable.Get(2477898));

                    b.HasIndex(StringTable.Get(2476916));

                    b.HasIndex(StringTable.Get(2477810), StringTable.Get(2476916))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2476857));
                });

            // Serial-keyed entity with strings, two timestamps, three flags and an int. It has no
            // index, and no later pass reopens it, so it takes part in no relationship.
            modelBuilder.Entity(StringTable.Get(2313109), b =>
                {
                    b.Property<int>(StringTable.Get(2477025))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2477041));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2477025)));

                    b.Property<string>(StringTable.Get(2487543))
                        .HasColumnType(StringTable.Get(2487500));

                    b.Property<string>(StringTable.Get(2487489))
                        .HasColumnType(StringTable.Get(2487500));

                    b.Property<DateTime>(StringTable.Get(2487504))
                        .HasColumnType(StringTable.Get(2486615));

                    b.Property<DateTime>(StringTable.Get(2486546))
                        .HasColumnType(StringTable.Get(2486615));

                    b.Property<string>(StringTable.Get(2486753))
                        .HasColumnType(StringTable.Get(2487500));

                    b.Property<bool>(StringTable.Get(2486780))
                        .HasColumnType(StringTable.Get(2487007));

                    b.Property<bool>(StringTable.Get(2486969))
                        .HasColumnType(StringTable.Get(2487007));

                    b.Property<bool>(StringTable.Get(2486924))
                        .HasColumnType(StringTable.Get(2487007));

                    b.Property<string>(StringTable.Get(2490308))
                        .HasColumnType(StringTable.Get(2487500));

                    b.Property<string>(StringTable.Get(2489965))
                        .HasColumnType(StringTable.Get(2487500));

                    b.Property<int>(StringTable.Get(2489000))
                        .HasColumnType(StringTable.Get(2477041));

                    b.HasKey(StringTable.Get(2477025));

                    b.ToTable(StringTable.Get(2483529));
                });

            // The double? properties are nullable, so a missing number stores NULL rather than
            // 0.0. The Guid column is indexed, and the relationship pass gives the entity a
            // required cascade relationship.
            modelBuilder.Entity(StringTable.Get(2312730), b =>
                {
                    b.Property<int>(StringTable.Get(2483658))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2483653));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2483658)));

                    b.Property<double?>(StringTable.Get(2483677))
                        .HasColumnType(StringTable.Get(2483644));

                    b.Property<Guid>(StringTable.Get(2483597))
                        .HasColumnType(StringTable.Get(2483613));

                    b.Property<string>(StringTable.Get(2483320))
                        .HasColumnType(StringTable.Get(2483325));

                    b.Property<double?>(StringTable.Get(2483314))
                        .HasColumnType(StringTable.Get(2483644));

                    b.HasKey(StringTable.Get(2483658));

                    b.HasIndex(StringTable.Get(2483597));

                    b.ToTable(StringTable.Get(2483317));
                });

            // Serial key, two nullable ints, a required string and further strings and timestamps,
            // with three plain indexes. The relationship pass attaches three optional
            // relationships without OnDelete. Two of them pass the same principal-type key to
            // HasOne, each with a different navigation and foreign key.
            modelBuilder.Entity(StringTable.Get(2324077), b =>
                {
                    b.Property<int>(StringTable.Get(2483961))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2483918));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2483961)));

                    b.Property<string>(StringTable.Get(2482369))
                        .HasColumnType(StringTable.Get(2482316));

                    b.Property<DateTime>(StringTable.Get(2482305))
                        .HasColumnType(StringTable.Get(2482334));

                    b.Property<string>(StringTable.Get(2483066))
                        .HasColumnType(StringTable.Get(2482316));

                    b.Property<DateTime>(StringTable.Get(2483062))
                        .HasColumnType(StringTable.Get(2482334));

                    b.Property<int?>(StringTable.Get(2483022))
                        .HasColumnType(StringTable.Get(2483918));

                    b.Property<int?>(StringTable.Get(2483015))
                        .HasColumnType(StringTable.Get(2483918));

                    b.Property<DateTime>(StringTable.Get(2482976))
                        .HasColumnType(StringTable.Get(2482334));

                    b.Property<int>(StringTable.Get(2483002))
                        .HasColumnType(StringTable.Get(2483918));

                    // IsRequired makes this string NOT NULL. It is the only required string in the
                    // entity, so inserts that leave it null fail in the database, while the other
                    // strings accept NULL.
                    b.Property<string>(StringTable.Get(2482993))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2482316));

                    b.Property<string>(StringTable.Get(2485749))
                        .HasColumnType(StringTable.Get(2482316));

                    b.HasKey(StringTable.Get(2483961));

                    b.HasIndex(StringTable.Get(2482369));

                    b.HasIndex(StringTable.Get(2483015));

                    b.HasIndex(StringTable.Get(2485749));

                    b.ToTable(StringTable.Get(2485708));
                });

            // Root of a table-per-hierarchy mapping. Its string key has no value generation, so
            // the application sets it. One string is a concurrency token, so an update or delete
            // whose original value no longer matches the stored one affects zero rows and raises
            // DbUpdateConcurrencyException. Two strings carry a 256-character facet, and one of
            // them has a named unique index.
            modelBuilder.Entity(StringTable.Get(2323968), b =>
                {
                    b.Property<string>(StringTable.Get(2485685))
                        .HasColumnType(StringTable.Get(2485365));

                    b.Property<string>(StringTable.Get(2485322))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(2485365));

                    // IsRequired together with HasMaxLength(21) makes a NOT NULL string with a
                    // 21-character facet. A 22-character value exceeds the recorded limit. The
                    // explicit column type also governs storage, so the facet and the type must be
                    // changed together.
                    b.Property<string>(StringTable.Get(2485339))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(2485252));

                    b.Property<string>(StringTable.Get(2485482))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2430713));

                    b.Property<string>(StringTable.Get(2429165))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(2430713));

                    b.HasKey(StringTable.Get(2485685));

                    b.HasIndex(StringTable.Get(2429165))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(2429180));

                    b.ToTable(StringTable.Get(2429762), (string)null);

                    // HasDiscriminator().HasValue sets the value written into the discriminator
                    // column for rows of this exact type. EF Core filters and materialises rows by
                    // that value, so a row carrying another type's value is read back as that
                    // type.
                    b.HasDiscriminator().HasValue(StringTable.Get(2429938));

                    // UseTphMappingStrategy stores this type and every derived type in the single
                    // table named above. A derived type adds its own columns to this table instead
                    // of getting a table of its own.
                    b.UseTphMappingStrategy();
                });

            // Serial key, two optional strings and a required, indexed string. The relationship
            // pass attaches a required cascade relationship with HasOne(type, null) and
            // WithMany(), so neither side has a navigation and only the foreign key links the
            // rows.
            modelBuilder.Entity(StringTable.Get(2323339), b =>
                {
                    b.Property<int>(StringTable.Get(2432080))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2432666));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2432080)));

                    b.Property<string>(StringTable.Get(2431853))
                        .HasColumnType(StringTable.Get(2431783));

                    b.Property<string>(StringTable.Get(2431929))
                        .HasColumnType(StringTable.Get(2431783));

                    b.Property<string>(StringTable.Get(2425996))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2431783));

                    b.HasKey(StringTable.Get(2432080));

                    b.HasIndex(StringTable.Get(2425996));

                    b.ToTable(StringTable.Get(2426714), (string)null);
                });

            // Same shape as the entity above: a serial key, two optional strings and a required,
            // indexed string, mapped with an explicit null schema. It gets the same kind of
            // navigation-less, required cascade relationship.
            modelBuilder.Entity(StringTable.Get(2323059), b =>
                {
                    b.Property<int>(StringTable.Get(2426670))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2426851));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2426670)));

                    b.Property<string>(StringTable.Get(2426875))
                        .HasColumnType(StringTable.Get(2426830));

                    b.Property<string>(StringTable.Get(2426789))
                        .HasColumnType(StringTable.Get(2426830));

                    b.Property<string>(StringTable.Get(2426800))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2426830));

                    b.HasKey(StringTable.Get(2426670));

                    b.HasIndex(StringTable.Get(2426800));

                    b.ToTable(StringTable.Get(2425511), (string)null);
                });

            // Composite key of two strings, neither generated, so both are set by the application
            // and the pair must be unique. A separate required string is indexed, and the
            // relationship pass ties rows to a principal with a required cascade relationship.
            modelBuilder.Entity(StringTable.Get(2323138), b =>
                {
                    b.Property<string>(StringTable.Get(2428006))
                        .HasColumnType(StringTable.Get(2427974));

                    b.Property<string>(StringTable.Get(2427995))
                        .HasColumnType(StringTable.Get(2427974));

                    b.Property<string>(StringTable.Get(2427991))
                        .HasColumnType(StringTable.Get(2427974));

                    b.Property<string>(StringTable.Get(2428759))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(2427974));

                    b.HasKey(StringTable.Get(2428006), StringTable.Get(2427995));

                    b.HasIndex(StringTable.Get(2428759));

                    b.ToTable(StringTable.Get(2428718), (string)null);
                });

            // Composite key of two strings. The key's index leads with the first column, so the
            // separate index on the second column serves lookups by that column alone. The
            // relationship pass adds two required cascade relationships without navigations, so a
            // row disappears when either principal is deleted.
            modelBuilder.Entity(StringTable.Get(2324857), b =>
                {
                    b.Property<string>(StringTable.Get(2428675))
                        .HasColumnType(StringTable.Get(2428843));

                    b.Property<string>(StringTable.Get(2428832))
                        .HasColumnType(StringTable.Get(2428843));

                    b.HasKey(StringTable.Get(2428675), StringTable.Get(2428832));

                    b.HasIndex(StringTable.Get(2428832));

                    b.ToTable(StringTable.Get(2428839), (string)null);
                });

            // A three-part string key, none of it generated. Each combination of the first three
            // strings must be unique, and the application sets all three before insert. The fourth
            // string is an ordinary optional column. The relationship pass adds one required
            // cascade relationship without navigations.
            modelBuilder.Entity(StringTable.Get(2325430), b =>
                {
                    b.Property<string>(StringTable.Get(2428855))
                        .HasColumnType(StringTable.Get(2427308));

                    b.Property<string>(StringTable.Get(2427273))
                        .HasColumnType(StringTable.Get(2427308));

                    b.Property<string>(StringTable.Get(2427271))
                        .HasColumnType(StringTable.Get(2427308));

                    b.Property<string>(StringTable.Get(2427292))
                        .HasColumnType(StringTable.Get(2427308));

                    b.HasKey(StringTable.Get(2428855), StringTable.Get(2427273), StringTable.Get(2427271));

                    b.ToTable(StringTable.Get(2427282), (string)null);
                });

            // Guid key generated on add, an indexed Guid, an int and another Guid. The
            // relationship pass attaches a required cascade relationship with WithMany(), so the
            // principal has no collection of these rows.
            modelBuilder.Entity(StringTable.Get(2320320), b =>
                {
                    b.Property<Guid>(StringTable.Get(2427000))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2426945));

                    b.Property<Guid>(StringTable.Get(2426950))
                        .HasColumnType(StringTable.Get(2426945));

                    b.Property<int>(StringTable.Get(2426922))
                        .HasColumnType(StringTable.Get(2426915));

                    b.Property<Guid>(StringTable.Get(2426939))
                        .HasColumnType(StringTable.Get(2426945));

                    b.HasKey(StringTable.Get(2427000));

                    b.HasIndex(StringTable.Get(2426950));

                    b.ToTable(StringTable.Get(2426934));
                });

            // Guid-keyed entity with a nullable Guid, strings, two ints, three flags and two
            // timestamps. The nullable Guid gets a unique index, and the relationship pass pairs
            // this entity one-to-one with cascade delete but without IsRequired.
            modelBuilder.Entity(StringTable.Get(2322245), b =>
                {
                    b.Property<Guid>(StringTable.Get(2426896))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2426902));

                    b.Property<string>(StringTable.Get(2427679))
                        .HasColumnType(StringTable.Get(2427883));

                    b.Property<string>(StringTable.Get(2427872))
                        .HasColumnType(StringTable.Get(2427883));

                    b.Property<int>(StringTable.Get(2427845))
                        .HasColumnType(StringTable.Get(2438971));

                    b.Property<int>(StringTable.Get(2438924))
                        .HasColumnType(StringTable.Get(2438971));

                    b.Property<bool>(StringTable.Get(2438937))
                        .HasColumnType(StringTable.Get(2438671));

                    b.Property<DateTime>(StringTable.Get(2438663))
                        .HasColumnType(StringTable.Get(2438889));

                    b.Property<Guid?>(StringTable.Get(2438901))
                        .HasColumnType(StringTable.Get(2426902));

                    b.Property<DateTime>(StringTable.Get(2437992))
                        .HasColumnType(StringTable.Get(2438889));

                    b.Property<bool>(StringTable.Get(2437984))
                        .HasColumnType(StringTable.Get(2438671));

                    b.Property<string>(StringTable.Get(2437921))
                        .HasColumnType(StringTable.Get(2427883));

                    b.Property<bool>(StringTable.Get(2440702))
                        .HasColumnType(StringTable.Get(2438671));

                    b.HasKey(StringTable.Get(2426896));

                    // This unique index is on a nullable Guid. Two rows may not share a non-null
                    // value, but any number of rows may hold NULL, because NULLs never compare
                    // equal in a PostgreSQL unique index.
                    b.HasIndex(StringTable.Get(2438901))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2440695));
                });

            // Guid key with two optional strings and nothing else. No later pass reopens it, so it
            // has no relationship.
            modelBuilder.Entity(StringTable.Get(2322235), b =>
                {
                    b.Property<Guid>(StringTable.Get(2440666))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2440616));

                    b.Property<string>(StringTable.Get(2441061))
                        .HasColumnType(StringTable.Get(2439512));

                    b.Property<string>(StringTable.Get(2439469))
                        .HasColumnType(StringTable.Get(2439512));

                    b.HasKey(StringTable.Get(2440666));

                    b.ToTable(StringTable.Get(2439462));
                });

            // Serial key, a flag and two strings. No index beyond the key, and no relationship in
            // any later pass.
            modelBuilder.Entity(StringTable.Get(2397612), b =>
                {
                    b.Property<int>(StringTable.Get(2439432))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2439388));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2439432)));

                    b.Property<string>(StringTable.Get(2439380))
                        .HasColumnType(StringTable.Get(2439352));

                    b.Property<bool>(StringTable.Get(2434159))
                        .HasColumnType(StringTable.Get(2434664));

                    b.Property<string>(StringTable.Get(2434656))
                        .HasColumnType(StringTable.Get(2439352));

                    b.HasKey(StringTable.Get(2439432));

                    b.ToTable(StringTable.Get(2434660));
                });

            // Serial key, an indexed string and an indexed int. The relationship pass adds two
            // relationships without inverse collections: one optional with no OnDelete, and one
            // required with cascade delete.
            modelBuilder.Entity(StringTable.Get(2397223), b =>
                {
                    b.Property<int>(StringTable.Get(2434636))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2433197));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2434636)));

                    b.Property<string>(StringTable.Get(2433890))
                        .HasColumnType(StringTable.Get(2433872));

                    b.Property<int>(StringTable.Get(2433838))
                        .HasColumnType(StringTable.Get(2433197));

                    b.HasKey(StringTable.Get(2434636));

                    b.HasIndex(StringTable.Get(2433890));

                    b.HasIndex(StringTable.Get(2433838));

                    b.ToTable(StringTable.Get(2433806));
                });

            // Guid key with five optional strings and a Guid under a unique index, so each Guid
            // value belongs to at most one row. The relationship pass pairs this entity one-to-one
            // with cascade delete.
            modelBuilder.Entity(StringTable.Get(2397421), b =>
                {
                    b.Property<Guid>(StringTable.Get(2433814))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2434017));

                    b.Property<string>(StringTable.Get(2434032))
                        .HasColumnType(StringTable.Get(2433704));

                    b.Property<string>(StringTable.Get(2433719))
                        .HasColumnType(StringTable.Get(2433704));

                    b.Property<string>(StringTable.Get(2433667))
                        .HasColumnType(StringTable.Get(2433704));

                    b.Property<string>(StringTable.Get(2433683))
                        .HasColumnType(StringTable.Get(2433704));

                    b.Property<string>(StringTable.Get(2436455))
                        .HasColumnType(StringTable.Get(2433704));

                    b.Property<Guid>(StringTable.Get(2436443))
                        .HasColumnType(StringTable.Get(2434017));

                    b.HasKey(StringTable.Get(2433814));

                    b.HasIndex(StringTable.Get(2436443))
                        .IsUnique();

                    b.ToTable(StringTable.Get(2436588));
                });

            // Guid key, a flag, two timestamps, an indexed Guid and a string. The relationship
            // pass attaches one required cascade relationship that names a collection on its
            // principal.
            modelBuilder.Entity(StringTable.Get(2397394), b =>
                {
                    b.Property<Guid>(StringTable.Get(2436569))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2436163));

                    b.Property<bool>(StringTable.Get(2436958))
                        .HasColumnType(StringTable.Get(2436610));

                    b.Property<DateTime>(StringTable.Get(2436634))
                        .HasColumnType(StringTable.Get(2436631));

                    b.Property<DateTime>(StringTable.Get(2436774))
                        .HasColumnType(StringTable.Get(2436631));

                    b.Property<Guid>(StringTable.Get(2436761))
                        .HasColumnType(StringTable.Get(2436163));

                    b.Property<string>(StringTable.Get(2435433))
                        .HasColumnType(StringTable.Get(2435437));

                    b.HasKey(StringTable.Get(2436569));

                    b.HasIndex(StringTable.Get(2436761));

                    b.ToTable(StringTable.Get(2435426));
                });

            // Serial key, an int, an indexed string and an indexed Guid. The relationship pass
            // attaches two relationships without inverse collections: one optional with no
            // OnDelete, and one required with cascade delete.
            modelBuilder.Entity(StringTable.Get(2397317), b =>
                {
                    b.Property<int>(StringTable.Get(2435407))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2435408));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2435407)));

                    b.Property<int>(StringTable.Get(2435388))
                        .HasColumnType(StringTable.Get(2435408));

                    b.Property<string>(StringTable.Get(2436073))
                        .HasColumnType(StringTable.Get(2436091));

                    b.Property<Guid>(StringTable.Get(2436080))
                        .HasColumnType(StringTable.Get(2446846));

                    b.HasKey(StringTable.Get(2435407));

                    b.HasIndex(StringTable.Get(2436073));

                    b.HasIndex(StringTable.Get(2436080));

                    b.ToTable(StringTable.Get(2447192));
                });

            // Guid key, four ints, a flag and an indexed Guid. The relationship pass attaches one
            // required cascade relationship with WithMany(), so only this side navigates.
            modelBuilder.Entity(StringTable.Get(2396242), b =>
                {
                    b.Property<Guid>(StringTable.Get(2446874))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2445923));

                    b.Property<int>(StringTable.Get(2445944))
                        .HasColumnType(StringTable.Get(2445942));

                    b.Property<int>(StringTable.Get(2448648))
                        .HasColumnType(StringTable.Get(2445942));

                    b.Property<int>(StringTable.Get(2448644))
                        .HasColumnType(StringTable.Get(2445942));

                    b.Property<int>(StringTable.Get(2448842))
                        .HasColumnType(StringTable.Get(2445942));

                    b.Property<Guid>(StringTable.Get(2448857))
                        .HasColumnType(StringTable.Get(2445923));

                    b.Property<bool>(StringTable.Get(2449232))
                        .HasColumnType(StringTable.Get(2449195));

                    b.HasKey(StringTable.Get(2446874));

                    b.HasIndex(StringTable.Get(2448857));

                    b.ToTable(StringTable.Get(2449096));
                });

            // Serial key, a string and an indexed int. The relationship pass attaches a required
            // cascade relationship without an inverse collection.
            modelBuilder.Entity(StringTable.Get(2399629), b =>
                {
                    b.Property<int>(StringTable.Get(2449071))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2449083));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2449071)));

                    b.Property<string>(StringTable.Get(2449075))
                        .HasColumnType(StringTable.Get(2449026));

                    b.Property<int>(StringTable.Get(2447474))
                        .HasColumnType(StringTable.Get(2449083));

                    b.HasKey(StringTable.Get(2449071));

                    b.HasIndex(StringTable.Get(2447474));

                    b.ToTable(StringTable.Get(2448382));
                });

            // Serial key with two strings, a timestamp, a double and two ints, one of which is
            // indexed. The relationship pass attaches one required cascade relationship without an
            // inverse collection.
            modelBuilder.Entity(StringTable.Get(2399315), b =>
                {
                    b.Property<int>(StringTable.Get(2448340))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2448301));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2448340)));

                    b.Property<string>(StringTable.Get(2448293))
                        .HasColumnType(StringTable.Get(2443046));

                    b.Property<DateTime>(StringTable.Get(2443067))
                        .HasColumnType(StringTable.Get(2442953));

                    b.Property<string>(StringTable.Get(2442965))
                        .HasColumnType(StringTable.Get(2443046));

                    b.Property<double>(StringTable.Get(2442926))
                        .HasColumnType(StringTable.Get(2442933));

                    b.Property<int>(StringTable.Get(2442899))
                        .HasColumnType(StringTable.Get(2448301));

                    b.Property<int>(StringTable.Get(2441588))
                        .HasColumnType(StringTable.Get(2448301));

                    b.HasKey(StringTable.Get(2448340));

                    b.HasIndex(StringTable.Get(2442899));

                    b.ToTable(StringTable.Get(2441547));
                });

            // Serial key, an indexed string and an indexed nullable int. The relationship pass
            // attaches two optional relationships that share an inverse collection name and differ
            // only in delete rule.
            modelBuilder.Entity(StringTable.Get(2399439), b =>
                {
                    b.Property<int>(StringTable.Get(2441513))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2441528));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2441513)));

                    b.Property<string>(StringTable.Get(2442213))
                        .HasColumnType(StringTable.Get(2441871));

                    b.Property<int?>(StringTable.Get(2441860))
                        .HasColumnType(StringTable.Get(2441528));

                    b.HasKey(StringTable.Get(2441513));

                    b.HasIndex(StringTable.Get(2442213));

                    b.HasIndex(StringTable.Get(2441860));

                    b.ToTable(StringTable.Get(2444326));
                });

            modelBuilder.Entity(StringTable.Get(2394013), b =>
                {
                    // HasBaseType places this entity in its base type's hierarchy, so it declares
                    // no key or table of its own and inherits both. In table-per-hierarchy its own
                    // properties become columns of the shared table. Those columns must accept
                    // NULL for rows of other types, even the one typed bool, which is non-nullable
                    // in CLR. HasValue sets the discriminator value that marks this type's rows.
                    b.HasBaseType(StringTable.Get(2444300));

                    b.Property<string>(StringTable.Get(2444486))
                        .HasColumnType(StringTable.Get(2444498));

                    b.Property<bool>(StringTable.Get(2445301))
                        .HasColumnType(StringTable.Get(2445030));

                    b.HasDiscriminator().HasValue(StringTable.Get(2443611));
                });

            // The second pass reopens entities declared above, by the same lookup key, to attach
            // relationships. HasOne names the principal type and this side's navigation, WithMany
            // names the principal's collection, and HasForeignKey names the dependent property.
            // Required with Cascade makes the foreign key NOT NULL, and deleting a principal row
            // deletes these rows in the database as well as among tracked entities.
            modelBuilder.Entity(StringTable.Get(2308849), b =>
                {
                    b.HasOne(StringTable.Get(2443315), StringTable.Get(2443505))
                        .WithMany(StringTable.Get(2443466))
                        .HasForeignKey(StringTable.Get(2443480))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation here names the reference navigation of the relationship just
                    // configured. It adds no settings, so it only records that navigation in the
                    // model. A later Navigation call on the same name would configure this same
                    // navigation, not add another.
                    b.Navigation(StringTable.Get(2443505));
                });

            modelBuilder.Entity(StringTable.Get(2308784), b =>
                {
                    // Same shape as the relationship above: a required reference with cascade
                    // delete and a named collection on the principal. A row here cannot be saved
                    // without a principal, because the foreign key is NOT NULL.
                    b.HasOne(StringTable.Get(2443475), StringTable.Get(2443866))
                        .WithMany(StringTable.Get(2443863))
                        .HasForeignKey(StringTable.Get(2443833))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2443866));
                });

            modelBuilder.Entity(StringTable.Get(2303264), b =>
                {
                    // Three optional relationships. Without IsRequired their foreign keys may be
                    // null, and without OnDelete EF Core's default for optional relationships,
                    // ClientSetNull, applies. Deleting a principal makes EF Core set the foreign
                    // key to null on tracked dependents, while the database constraint itself
                    // neither cascades nor sets null. The same inverse collection key is passed to
                    // all three WithMany calls, so each principal type must expose a collection
                    // under that name.
                    b.HasOne(StringTable.Get(2443784), StringTable.Get(2454847))
                        .WithMany(StringTable.Get(2454836))
                        .HasForeignKey(StringTable.Get(2454794));

                    b.HasOne(StringTable.Get(2454785), StringTable.Get(2454916))
                        .WithMany(StringTable.Get(2454836))
                        .HasForeignKey(StringTable.Get(2455519));

                    b.HasOne(StringTable.Get(2455465), StringTable.Get(2455430))
                        .WithMany(StringTable.Get(2454836))
                        .HasForeignKey(StringTable.Get(2455453));

                    b.Navigation(StringTable.Get(2454847));

                    b.Navigation(StringTable.Get(2454916));

                    b.Navigation(StringTable.Get(2455430));
                });

            modelBuilder.Entity(StringTable.Get(2303374), b =>
                {
                    // A required cascade relationship with a named collection on the principal.
                    // Deleting the principal removes these rows even when they are not loaded,
                    // because the database constraint cascades.
                    b.HasOne(StringTable.Get(2453821), StringTable.Get(2453997))
                        .WithMany(StringTable.Get(2453928))
                        .HasForeignKey(StringTable.Get(2453949))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2453997));
                });

            modelBuilder.Entity(StringTable.Get(2302997), b =>
                {
                    // WithMany() takes no argument, so the principal type gets no collection
                    // navigation. The relationship is still required and cascading, and only this
                    // side can navigate to the principal.
                    b.HasOne(StringTable.Get(2453916), StringTable.Get(2453598))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2454113))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2453598));
                });

            modelBuilder.Entity(StringTable.Get(2303108), b =>
                {
                    // A required cascade relationship whose principal exposes a named collection.
                    // Adding a row to that collection and saving sets this foreign key from the
                    // principal's key.
                    b.HasOne(StringTable.Get(2454129), StringTable.Get(2454077))
                        .WithMany(StringTable.Get(2456932))
                        .HasForeignKey(StringTable.Get(2456615))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2454077));
                });

            modelBuilder.Entity(StringTable.Get(2303823), b =>
                {
                    // A required cascade relationship. The final pass also records three
                    // navigations on this entity, so it both points at one principal and exposes
                    // navigations of its own.
                    b.HasOne(StringTable.Get(2456586), StringTable.Get(2456725))
                        .WithMany(StringTable.Get(2457157))
                        .HasForeignKey(StringTable.Get(2457126))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2456725));
                });

            modelBuilder.Entity(StringTable.Get(2304404), b =>
                {
                    // HasOne passes null for this side's navigation, so the dependent has no
                    // reference property. The link is held by the foreign key and the principal's
                    // named collection. Required with Cascade means these rows are deleted with
                    // their principal.
                    b.HasOne(StringTable.Get(2457143), null)
                        .WithMany(StringTable.Get(2457314))
                        .HasForeignKey(StringTable.Get(2457328))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2304971), b =>
                {
                    // Two required cascade relationships on the composite-key entity, each naming
                    // a collection on its principal. A pairing row is deleted when either of its
                    // two principals is deleted.
                    b.HasOne(StringTable.Get(2455941), StringTable.Get(2455598))
                        .WithMany(StringTable.Get(2455611))
                        .HasForeignKey(StringTable.Get(2455567))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2456414), StringTable.Get(2456338))
                        .WithMany(StringTable.Get(2456517))
                        .HasForeignKey(StringTable.Get(2456469))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2456338));

                    b.Navigation(StringTable.Get(2455598));
                });

            modelBuilder.Entity(StringTable.Get(2315680), b =>
                {
                    // A required cascade relationship with no navigation on this side and a named
                    // collection on the principal. The foreign key is NOT NULL, so each row must
                    // point at an existing principal.
                    b.HasOne(StringTable.Get(2450746), null)
                        .WithMany(StringTable.Get(2450921))
                        .HasForeignKey(StringTable.Get(2450875))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2315272), b =>
                {
                    // A required cascade relationship with navigations on both sides. Deleting the
                    // principal removes these rows in the database as well as among tracked
                    // entities.
                    b.HasOne(StringTable.Get(2450866), StringTable.Get(2450541))
                        .WithMany(StringTable.Get(2450485))
                        .HasForeignKey(StringTable.Get(2451322))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2450541));
                });

            modelBuilder.Entity(StringTable.Get(2314534), b =>
                {
                    // A required cascade relationship on the entity that has seven navigations
                    // recorded in the final pass. This is its only reference to a principal in
                    // this pass.
                    b.HasOne(StringTable.Get(2451423), StringTable.Get(2451015))
                        .WithMany(StringTable.Get(2451029))
                        .HasForeignKey(StringTable.Get(2450991))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2451015));
                });

            modelBuilder.Entity(StringTable.Get(2314668), b =>
                {
                    // A required cascade relationship with a named collection on the principal.
                    // Rows here cannot outlive their principal.
                    b.HasOne(StringTable.Get(2450994), StringTable.Get(2451174))
                        .WithMany(StringTable.Get(2451143))
                        .HasForeignKey(StringTable.Get(2451157))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2451174));
                });

            modelBuilder.Entity(StringTable.Get(2317621), b =>
                {
                    // Two relationships with no inverse collection. The first has no IsRequired or
                    // OnDelete, so its foreign key may be null and deletes fall back to
                    // ClientSetNull. The second is required and cascades, so deleting that
                    // principal removes these rows.
                    b.HasOne(StringTable.Get(2451080), StringTable.Get(2449538))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2449567));

                    b.HasOne(StringTable.Get(2450286), StringTable.Get(2450258))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2450208))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2449538));

                    b.Navigation(StringTable.Get(2450258));
                });

            modelBuilder.Entity(StringTable.Get(2317333), b =>
                {
                    // Two required cascade relationships, each naming the same collection key on
                    // its principal. Each principal type must therefore expose a collection under
                    // that name. Deleting either principal deletes the rows that point at it.
                    b.HasOne(StringTable.Get(2450224), StringTable.Get(2450380))
                        .WithMany(StringTable.Get(2451809))
                        .HasForeignKey(StringTable.Get(2451574))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2451526), StringTable.Get(2451468))
                        .WithMany(StringTable.Get(2451809))
                        .HasForeignKey(StringTable.Get(2451457))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2450380));

                    b.Navigation(StringTable.Get(2451468));
                });

            modelBuilder.Entity(StringTable.Get(2317960), b =>
                {
                    // Restrict means the database refuses to delete a principal row while any row
                    // here still references it, and EF Core will not cascade the delete to tracked
                    // dependents either. Callers must remove or reassign these rows first. The
                    // second relationship uses Cascade and behaves the other way: deleting its
                    // principal removes these rows.
                    b.HasOne(StringTable.Get(2451480), StringTable.Get(2452160))
                        .WithMany(StringTable.Get(2529051))
                        .HasForeignKey(StringTable.Get(2529251))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2527709), StringTable.Get(2527335))
                        .WithMany(StringTable.Get(2529051))
                        .HasForeignKey(StringTable.Get(2527304))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2452160));

                    b.Navigation(StringTable.Get(2527335));
                });

            modelBuilder.Entity(StringTable.Get(2316602), b =>
                {
                    // A required cascade relationship. The dependent entity's five-column
                    // alternate key is separate from the foreign key named here, so a row needs
                    // both a valid principal and a unique key combination.
                    b.HasOne(StringTable.Get(2528246), StringTable.Get(2528191))
                        .WithMany(StringTable.Get(2527788))
                        .HasForeignKey(StringTable.Get(2530921))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2528191));
                });

            modelBuilder.Entity(StringTable.Get(2316403), b =>
                {
                    // One-to-one relationship. WithOne names the navigation on the other side, and
                    // HasForeignKey takes an entity-type name before the property name, because in
                    // a one-to-one either side could hold the foreign key. The first argument
                    // picks the dependent type. Required with Cascade means deleting the principal
                    // also deletes its single dependent.
                    b.HasOne(StringTable.Get(2530906), StringTable.Get(2530842))
                        .WithOne(StringTable.Get(2529606))
                        .HasForeignKey(StringTable.Get(2529595), StringTable.Get(2529707))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2530842));
                });

            modelBuilder.Entity(StringTable.Get(2316293), b =>
                {
                    // Another required one-to-one with cascade delete. As above, the entity-type
                    // argument of HasForeignKey decides which side holds the foreign key, and the
                    // principal can have at most one dependent.
                    b.HasOne(StringTable.Get(2529710), StringTable.Get(2530275))
                        .WithOne(StringTable.Get(2530289))
                        .HasForeignKey(StringTable.Get(2530259), StringTable.Get(2529899))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2530275));
                });

            modelBuilder.Entity(StringTable.Get(2311498), b =>
                {
                    // Required one-to-one with cascade delete. The entity reopened here has a Guid
                    // key that the application must set, so a dependent row needs both that key
                    // and a valid foreign key before insert.
                    b.HasOne(StringTable.Get(2524162), StringTable.Get(2524382))
                        .WithOne(StringTable.Get(2524306))
                        .HasForeignKey(StringTable.Get(2525011), StringTable.Get(2525154))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2524382));
                });

            modelBuilder.Entity(StringTable.Get(2311787), b =>
                {
                    // Required one-to-one with cascade delete. A second dependent row carrying a
                    // value already in use is rejected by the database.
                    b.HasOne(StringTable.Get(2525133), StringTable.Get(2523597))
                        .WithOne(StringTable.Get(2523611))
                        .HasForeignKey(StringTable.Get(2523554), StringTable.Get(2523247))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2523597));
                });

            modelBuilder.Entity(StringTable.Get(2311720), b =>
                {
                    // A required cascade relationship with a named collection on the principal, so
                    // loading that collection yields the rows whose foreign key matches the
                    // principal's key.
                    b.HasOne(StringTable.Get(2523263), StringTable.Get(2523161))
                        .WithMany(StringTable.Get(2523386))
                        .HasForeignKey(StringTable.Get(2523308))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2523161));
                });

            modelBuilder.Entity(StringTable.Get(2311696), b =>
                {
                    // A required cascade relationship. The nullable timestamps of this entity are
                    // unaffected by it; only the foreign key must be set.
                    b.HasOne(StringTable.Get(2523324), StringTable.Get(2524003))
                        .WithMany(StringTable.Get(2523960))
                        .HasForeignKey(StringTable.Get(2523919))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2524003));
                });

            modelBuilder.Entity(StringTable.Get(2311901), b =>
                {
                    // A required cascade relationship. The final pass also records two navigations
                    // on this entity.
                    b.HasOne(StringTable.Get(2523935), StringTable.Get(2524073))
                        .WithMany(StringTable.Get(2524065))
                        .HasForeignKey(StringTable.Get(2524035))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2524073));
                });

            modelBuilder.Entity(StringTable.Get(2310304), b =>
                {
                    // WithMany() with no argument: the principal has no collection of these rows.
                    // The relationship is required and cascading.
                    b.HasOne(StringTable.Get(2524061), StringTable.Get(2523722))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2523713))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2523722));
                });

            modelBuilder.Entity(StringTable.Get(2311021), b =>
                {
                    // A required cascade relationship. The final pass also records four
                    // navigations on this entity.
                    b.HasOne(StringTable.Get(2523738), StringTable.Get(2526602))
                        .WithMany(StringTable.Get(2527228))
                        .HasForeignKey(StringTable.Get(2527181))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2526602));
                });

            modelBuilder.Entity(StringTable.Get(2310995), b =>
                {
                    // Two required cascade relationships that share an inverse collection key.
                    // Deleting either principal deletes the rows pointing at it. The alternate key
                    // on this entity also forbids changing its two key values after insert.
                    b.HasOne(StringTable.Get(2527197), StringTable.Get(2525448))
                        .WithMany(StringTable.Get(2525441))
                        .HasForeignKey(StringTable.Get(2525462))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2525257), StringTable.Get(2525408))
                        .WithMany(StringTable.Get(2525441))
                        .HasForeignKey(StringTable.Get(2525435))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2525448));

                    b.Navigation(StringTable.Get(2525408));
                });

            modelBuilder.Entity(StringTable.Get(2314052), b =>
                {
                    // Two required cascade relationships, each with its own inverse collection. A
                    // row here is deleted when either principal is deleted.
                    b.HasOne(StringTable.Get(2525389), StringTable.Get(2525321))
                        .WithMany(StringTable.Get(2525338))
                        .HasForeignKey(StringTable.Get(2526009))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2525964), StringTable.Get(2526155))
                        .WithMany(StringTable.Get(2526146))
                        .HasForeignKey(StringTable.Get(2526124))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2525321));

                    b.Navigation(StringTable.Get(2526155));
                });

            modelBuilder.Entity(StringTable.Get(2312218), b =>
                {
                    // The first relationship has no inverse collection and the second names one.
                    // Both are required and cascade, so a row needs two existing principals and
                    // disappears with either.
                    b.HasOne(StringTable.Get(2526117), StringTable.Get(2526100))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2525805))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2525816), StringTable.Get(2525737))
                        .WithMany(StringTable.Get(2536916))
                        .HasForeignKey(StringTable.Get(2536983))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2526100));

                    b.Navigation(StringTable.Get(2525737));
                });

            modelBuilder.Entity(StringTable.Get(2312324), b =>
                {
                    // Three required cascade relationships name the same collection key in
                    // WithMany, so each principal type must expose a collection under that name.
                    // Deleting any one of the three principals removes the rows here that
                    // reference it.
                    b.HasOne(StringTable.Get(2537121), StringTable.Get(2535787))
                        .WithMany(StringTable.Get(2535804))
                        .HasForeignKey(StringTable.Get(2535748))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2535728), StringTable.Get(2535919))
                        .WithMany(StringTable.Get(2535804))
                        .HasForeignKey(StringTable.Get(2535928))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2535923), StringTable.Get(2535844))
                        .WithMany(StringTable.Get(2535804))
                        .HasForeignKey(StringTable.Get(2535871))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2535787));

                    b.Navigation(StringTable.Get(2535919));

                    b.Navigation(StringTable.Get(2535844));
                });

            modelBuilder.Entity(StringTable.Get(2313026), b =>
                {
                    // Two required cascade relationships that share an inverse collection key. A
                    // row is deleted when either principal is deleted, and the unique composite
                    // index still applies to the rows that remain.
                    b.HasOne(StringTable.Get(2535820), StringTable.Get(2535539))
                        .WithMany(StringTable.Get(2535500))
                        .HasForeignKey(StringTable.Get(2535661))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2535672), StringTable.Get(2535593))
                        .WithMany(StringTable.Get(2535500))
                        .HasForeignKey(StringTable.Get(2535591))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2535539));

                    b.Navigation(StringTable.Get(2535593));
                });

            modelBuilder.Entity(StringTable.Get(2312730), b =>
                {
                    // A required cascade relationship. The nullable doubles of this entity are
                    // independent of it.
                    b.HasOne(StringTable.Get(2538854), StringTable.Get(2538812))
                        .WithMany(StringTable.Get(2538762))
                        .HasForeignKey(StringTable.Get(2538778))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2538812));
                });

            modelBuilder.Entity(StringTable.Get(2324077), b =>
                {
                    // Three optional relationships. The first and third pass the same
                    // principal-type key to HasOne with different navigations and foreign keys, so
                    // this entity can refer to that principal type twice. Those two use WithMany()
                    // with no collection, while the middle one has a collection. Without OnDelete,
                    // the database constraint does not cascade, and EF Core nulls the foreign keys
                    // only on tracked rows.
                    b.HasOne(StringTable.Get(2538986), StringTable.Get(2538960))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2537596));

                    b.HasOne(StringTable.Get(2537516), StringTable.Get(2537606))
                        .WithMany(StringTable.Get(2538074))
                        .HasForeignKey(StringTable.Get(2538068));

                    b.HasOne(StringTable.Get(2538986), StringTable.Get(2532647))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2532770));

                    b.Navigation(StringTable.Get(2538960));

                    b.Navigation(StringTable.Get(2537606));

                    b.Navigation(StringTable.Get(2532647));
                });

            modelBuilder.Entity(StringTable.Get(2323339), b =>
                {
                    // HasOne(type, null) with WithMany() gives a relationship with no navigation
                    // on either side, so only the foreign key property links the rows. It is
                    // required and cascades, so these rows disappear with their principal.
                    b.HasOne(StringTable.Get(2532747), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2532464))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2323059), b =>
                {
                    // Same navigation-less, required cascade relationship as above, for the entity
                    // with the same column shape.
                    b.HasOne(StringTable.Get(2532373), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2533179))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2323138), b =>
                {
                    // A navigation-less, required cascade relationship. The composite string key
                    // of this entity is independent of the foreign key named here.
                    b.HasOne(StringTable.Get(2533170), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2532981))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2324857), b =>
                {
                    // Two navigation-less, required cascade relationships on the entity with the
                    // two-string key. A row is deleted when either principal is deleted.
                    b.HasOne(StringTable.Get(2532940), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2531779))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2531802), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2532189))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2325430), b =>
                {
                    // A navigation-less, required cascade relationship for the entity with the
                    // three-part string key.
                    b.HasOne(StringTable.Get(2532180), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2532122))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(2320320), b =>
                {
                    // A required cascade relationship with a reference navigation on this side
                    // only, since WithMany() takes no collection name.
                    b.HasOne(StringTable.Get(2532113), StringTable.Get(2532289))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2532307))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2532289));
                });

            modelBuilder.Entity(StringTable.Get(2322245), b =>
                {
                    // This one-to-one has Cascade but no IsRequired, so the foreign key may be
                    // null and a row here can exist without a principal. Once a row points at a
                    // principal, deleting that principal deletes the row in the database too.
                    b.HasOne(StringTable.Get(2535117), StringTable.Get(2535054))
                        .WithOne(StringTable.Get(2535068))
                        .HasForeignKey(StringTable.Get(2535060), StringTable.Get(2533706))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2535054));
                });

            modelBuilder.Entity(StringTable.Get(2397223), b =>
                {
                    // The first relationship has neither IsRequired nor OnDelete, so it is
                    // optional and uses ClientSetNull. The second is required and cascades.
                    // Neither names an inverse collection.
                    b.HasOne(StringTable.Get(2533675), StringTable.Get(2534283))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2545040));

                    b.HasOne(StringTable.Get(2545493), StringTable.Get(2545653))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2547178))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2534283));

                    b.Navigation(StringTable.Get(2545653));
                });

            modelBuilder.Entity(StringTable.Get(2397421), b =>
                {
                    // Required one-to-one with cascade delete. The unique index declared earlier
                    // on this entity's Guid column prevents two rows from sharing a value in it.
                    b.HasOne(StringTable.Get(2547190), StringTable.Get(2546790))
                        .WithOne(StringTable.Get(2546804))
                        .HasForeignKey(StringTable.Get(2546779), StringTable.Get(2546688))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2546790));
                });

            modelBuilder.Entity(StringTable.Get(2397394), b =>
                {
                    // A required cascade relationship with a named collection on the principal.
                    b.HasOne(StringTable.Get(2546913), StringTable.Get(2546373))
                        .WithMany(StringTable.Get(2546387))
                        .HasForeignKey(StringTable.Get(2546355))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2546373));
                });

            modelBuilder.Entity(StringTable.Get(2397317), b =>
                {
                    // An optional relationship without OnDelete, which falls back to
                    // ClientSetNull, and a required cascade relationship. Neither has an inverse
                    // collection.
                    b.HasOne(StringTable.Get(2540875), StringTable.Get(2540812))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2540828));

                    b.HasOne(StringTable.Get(2541038), StringTable.Get(2541010))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2540960))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2540812));

                    b.Navigation(StringTable.Get(2541010));
                });

            modelBuilder.Entity(StringTable.Get(2396242), b =>
                {
                    // A required cascade relationship without an inverse collection.
                    b.HasOne(StringTable.Get(2540976), StringTable.Get(2541492))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2541464))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2541492));
                });

            modelBuilder.Entity(StringTable.Get(2399629), b =>
                {
                    // A required cascade relationship without an inverse collection. Deleting the
                    // principal deletes these rows.
                    b.HasOne(StringTable.Get(2541183), StringTable.Get(2539587))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2539614))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2539587));
                });

            modelBuilder.Entity(StringTable.Get(2399315), b =>
                {
                    // A required cascade relationship without an inverse collection.
                    b.HasOne(StringTable.Get(2539563), StringTable.Get(2539539))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2539748))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2539539));
                });

            modelBuilder.Entity(StringTable.Get(2399439), b =>
                {
                    // Two optional relationships that share an inverse collection key and differ
                    // only in delete rule. The first falls back to ClientSetNull, so the database
                    // keeps the row and EF Core nulls its foreign key on tracked rows. The second
                    // cascades, so deleting its principal removes the row even though its foreign
                    // key may be null.
                    b.HasOne(StringTable.Get(2539767), StringTable.Get(2539709))
                        .WithMany(StringTable.Get(2539698))
                        .HasForeignKey(StringTable.Get(2539649));

                    b.HasOne(StringTable.Get(2540394), StringTable.Get(2540377))
                        .WithMany(StringTable.Get(2539698))
                        .HasForeignKey(StringTable.Get(2540345))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2539709));

                    b.Navigation(StringTable.Get(2540377));
                });

            // The third pass records navigations on entities reopened by their lookup keys.
            // Navigation only configures a navigation that a relationship already defines and
            // cannot create one, so these calls come after the relationship pass.
            modelBuilder.Entity(StringTable.Get(2308849), b =>
                {
                    b.Navigation(StringTable.Get(2540340));
                });

            modelBuilder.Entity(StringTable.Get(2303264), b =>
                {
                    b.Navigation(StringTable.Get(2540294));
                });

            modelBuilder.Entity(StringTable.Get(2303431), b =>
                {
                    b.Navigation(StringTable.Get(2540523));
                });

            modelBuilder.Entity(StringTable.Get(2303374), b =>
                {
                    b.Navigation(StringTable.Get(2540457));
                });

            // Two navigations are recorded on this entity, which has no relationship of its own in
            // the second pass.
            modelBuilder.Entity(StringTable.Get(2303088), b =>
                {
                    b.Navigation(StringTable.Get(2540420));

                    b.Navigation(StringTable.Get(2540444));
                });

            modelBuilder.Entity(StringTable.Get(2303823), b =>
                {
                    b.Navigation(StringTable.Get(2540434));

                    b.Navigation(StringTable.Get(2540152));

                    b.Navigation(StringTable.Get(2540097));
                });

            // Four navigations on an entity that has no foreign key of its own, so each must
            // belong to a relationship configured from another entity.
            modelBuilder.Entity(StringTable.Get(2302602), b =>
                {
                    b.Navigation(StringTable.Get(2540073));

                    b.Navigation(StringTable.Get(2540071));

                    b.Navigation(StringTable.Get(2542690));

                    b.Navigation(StringTable.Get(2543175));
                });

            modelBuilder.Entity(StringTable.Get(2305837), b =>
                {
                    b.Navigation(StringTable.Get(2543184));
                });

            // Seven navigations on the Guid-keyed entity with float columns. Each name must match
            // a navigation already defined by a relationship, or building the model fails.
            modelBuilder.Entity(StringTable.Get(2314534), b =>
                {
                    b.Navigation(StringTable.Get(2541670));

                    b.Navigation(StringTable.Get(2541633));

                    b.Navigation(StringTable.Get(2551853));

                    b.Navigation(StringTable.Get(2551818));

                    b.Navigation(StringTable.Get(2551838));

                    b.Navigation(StringTable.Get(2552032));

                    b.Navigation(StringTable.Get(2552008));
                });

            // Fourteen navigations on the entity that has no relationship of its own in the second
            // pass. Every one of them comes from a relationship configured on another entity.
            modelBuilder.Entity(StringTable.Get(2314373), b =>
                {
                    b.Navigation(StringTable.Get(2551982));

                    b.Navigation(StringTable.Get(2551993));

                    b.Navigation(StringTable.Get(2551950));

                    b.Navigation(StringTable.Get(2551958));

                    b.Navigation(StringTable.Get(2552443));

                    b.Navigation(StringTable.Get(2555360));

                    b.Navigation(StringTable.Get(2555330));

                    b.Navigation(StringTable.Get(2555300));

                    b.Navigation(StringTable.Get(2555270));

                    b.Navigation(StringTable.Get(2554989));

                    b.Navigation(StringTable.Get(2555007));

                    b.Navigation(StringTable.Get(2554950));

                    b.Navigation(StringTable.Get(2554960));

                    b.Navigation(StringTable.Get(2554924));
                });

            modelBuilder.Entity(StringTable.Get(2311696), b =>
                {
                    b.Navigation(StringTable.Get(2554940));
                });

            modelBuilder.Entity(StringTable.Get(2311901), b =>
                {
                    b.Navigation(StringTable.Get(2554934));

                    b.Navigation(StringTable.Get(2554884));
                });

            modelBuilder.Entity(StringTable.Get(2311021), b =>
                {
                    b.Navigation(StringTable.Get(2555085));

                    b.Navigation(StringTable.Get(2555399));

                    b.Navigation(StringTable.Get(2555617));

                    b.Navigation(StringTable.Get(2555593));
                });

            modelBuilder.Entity(StringTable.Get(2312218), b =>
                {
                    b.Navigation(StringTable.Get(2555613));
                });

            modelBuilder.Entity(StringTable.Get(2324077), b =>
                {
                    b.Navigation(StringTable.Get(2555559));
                });

            // The derived type owns a navigation of its own. It is recorded on the derived type
            // rather than on its base, because only rows of the derived type carry it.
            modelBuilder.Entity(StringTable.Get(2394013), b =>
                {
                    b.Navigation(StringTable.Get(2555574));
                });
        }
    }
}
