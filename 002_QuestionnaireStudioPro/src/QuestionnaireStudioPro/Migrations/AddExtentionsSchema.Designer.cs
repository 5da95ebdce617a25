using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    public partial class AddExtentionsSchema : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These model-level annotations are stored with the snapshot. EF Core compares them
            // with the current model when it generates the next migration, so changing either
            // value here without changing the model makes the next migration report a model
            // change.
            modelBuilder
                .HasAnnotation(StringTable.Get(1717642), StringTable.Get(1717346))
                .HasAnnotation(StringTable.Get(1718131), 63);

            // The extension is declared on the model so that the generated migration creates it
            // before any table that relies on it. If it is dropped here, the next migration will
            // emit a statement that removes the extension from the database.
            NpgsqlModelBuilderExtensions.HasPostgresExtension(modelBuilder, StringTable.Get(1716689));
            // This sets the model default for integer keys to PostgreSQL serial columns backed by
            // sequences, not identity columns. Switching this default changes how every generated
            // key is produced, and EF Core will emit column alterations for each of those keys.
            NpgsqlModelBuilderExtensions.UseSerialColumns(modelBuilder);

            // In this block and the blocks that follow, every column type is set explicitly
            // through HasColumnType. The next migration's diff compares against these exact store
            // types, so a change in the entity's mapped type shows up as an AlterColumn.
            modelBuilder.Entity(StringTable.Get(1716337), b =>
                {
                    // ValueGeneratedOnAdd means EF Core leaves this key out of the INSERT when it
                    // holds the CLR default of 0 and reads back the value the database assigns.
                    b.Property<int>(StringTable.Get(1810677))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1811420));

                    // The serial strategy is repeated on the property even though the model
                    // default is already serial. This pins the key to serial if the model default
                    // changes later.
                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1810677)));

                    b.Property<bool>(StringTable.Get(1811128))
                        .HasColumnType(StringTable.Get(1813927));

                    b.Property<bool>(StringTable.Get(1813666))
                        .HasColumnType(StringTable.Get(1813927));

                    b.Property<bool>(StringTable.Get(1813690))
                        .HasColumnType(StringTable.Get(1813927));

                    // A non-nullable Guid column holds Guid.Empty when no value is set. A
                    // Guid.Empty value is stored as a real value and is never treated as NULL.
                    b.Property<Guid>(StringTable.Get(1814154))
                        .HasColumnType(StringTable.Get(1812881));

                    b.Property<string>(StringTable.Get(1813410))
                        .HasColumnType(StringTable.Get(1824116));

                    b.Property<Guid>(StringTable.Get(1823843))
                        .HasColumnType(StringTable.Get(1812881));

                    b.Property<Guid>(StringTable.Get(1824549))
                        .HasColumnType(StringTable.Get(1812881));

                    // The single-column primary key gets a unique index in PostgreSQL, so it needs
                    // no separate HasIndex.
                    b.HasKey(StringTable.Get(1810677));

                    b.ToTable(StringTable.Get(1822990));
                });

            // This entity uses a Guid key marked ValueGeneratedOnAdd. EF Core generates the Guid
            // on the client when the property is Guid.Empty, so inserts do not wait on the
            // database to assign the key.
            modelBuilder.Entity(StringTable.Get(1716259), b =>
                {
                    b.Property<Guid>(StringTable.Get(1822992))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1823212));

                    b.Property<bool>(StringTable.Get(1823174))
                        .HasColumnType(StringTable.Get(1823486));

                    b.Property<string>(StringTable.Get(1825561))
                        .HasColumnType(StringTable.Get(1819951));

                    b.Property<int>(StringTable.Get(1820167))
                        .HasColumnType(StringTable.Get(1818947));

                    b.Property<string>(StringTable.Get(1822026))
                        .HasColumnType(StringTable.Get(1819951));

                    b.Property<Guid>(StringTable.Get(1822046))
                        .HasColumnType(StringTable.Get(1823212));

                    b.Property<string>(StringTable.Get(1821993))
                        .HasColumnType(StringTable.Get(1819951));

                    b.Property<string>(StringTable.Get(1822011))
                        .HasColumnType(StringTable.Get(1819951));

                    b.Property<string>(StringTable.Get(1822000))
                        .HasColumnType(StringTable.Get(1819951));

                    b.Property<string>(StringTable.Get(1822006))
                        .HasColumnType(StringTable.Get(1819951));

                    b.Property<int>(StringTable.Get(1821964))
                        .HasColumnType(StringTable.Get(1818947));

                    // The primary key is the Guid property. References from other tables point at
                    // this value, so it must not change after insert.
                    b.HasKey(StringTable.Get(1822992));

                    // This index covers the Guid column that serves as a foreign key in the
                    // relationship configured further down. Lookups and cascade deletes from the
                    // principal depend on it to avoid full table scans.
                    b.HasIndex(StringTable.Get(1822046));

                    b.ToTable(StringTable.Get(1821159));
                });

            modelBuilder.Entity(StringTable.Get(1716420), b =>
                {
                    b.Property<int>(StringTable.Get(1820886))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1821255));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1820886)));

                    b.Property<Guid>(StringTable.Get(1821223))
                        .HasColumnType(StringTable.Get(1832360));

                    b.Property<string>(StringTable.Get(1831968))
                        .HasColumnType(StringTable.Get(1831973));

                    b.Property<string>(StringTable.Get(1831953))
                        .HasColumnType(StringTable.Get(1831973));

                    b.HasKey(StringTable.Get(1820886));

                    // This is the foreign-key index for the cascade relationship declared further
                    // down. Deleting a principal row finds its dependents through this index.
                    b.HasIndex(StringTable.Get(1821223));

                    b.ToTable(StringTable.Get(1832780));
                });

            // This entity's primary key is a string property with no value generation. The
            // application must supply a unique, non-null value for every row.
            modelBuilder.Entity(StringTable.Get(1717070), b =>
                {
                    b.Property<string>(StringTable.Get(1832760))
                        .HasColumnType(StringTable.Get(1832735));

                    b.Property<Guid>(StringTable.Get(1832639))
                        .HasColumnType(StringTable.Get(1831027));

                    b.Property<DateTime>(StringTable.Get(1831881))
                        .HasColumnType(StringTable.Get(1831898));

                    b.Property<string>(StringTable.Get(1834372))
                        .HasColumnType(StringTable.Get(1832735));

                    // Because the key is a string, comparisons follow the column's collation. Two
                    // values that differ only in letter case are separate rows unless the
                    // collation says otherwise.
                    b.HasKey(StringTable.Get(1832760));

                    b.ToTable(StringTable.Get(1833307));

                    // The seed row is part of the model. If any of its values change, the next
                    // migration emits an UPDATE. If its key changes, the next migration deletes
                    // the old row and inserts the new one. Every non-nullable property must have a
                    // value here, which is why the date is given explicitly.
                    b.HasData(
                        new SettingRecord<string, Guid, DateTime, string>(
                            StringTable.Get(1833733),
                            new Guid(StringTable.Get(1833952)),
                            new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            StringTable.Get(1833889)));
                });

            // This table holds the widest entity in the model. Its string key is supplied by the
            // application, and three optional foreign keys point to other tables.
            modelBuilder.Entity(StringTable.Get(1718610), b =>
                {
                    b.Property<string>(StringTable.Get(1833878))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<int>(StringTable.Get(1828550))
                        .HasColumnType(StringTable.Get(1826903));

                    b.Property<string>(StringTable.Get(1826855))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<DateTime>(StringTable.Get(1826869))
                        .HasColumnType(StringTable.Get(1827041));

                    b.Property<string>(StringTable.Get(1827021))
                        .HasColumnType(StringTable.Get(1828608));

                    // A nullable int here is an optional foreign key, as the relationship block
                    // further down confirms. A NULL value means the row has no related principal.
                    b.Property<int?>(StringTable.Get(1827583))
                        .HasColumnType(StringTable.Get(1826903));

                    // As a concurrency token, this value's original is added to the WHERE clause
                    // of every UPDATE and DELETE on this row. If another writer changed it first,
                    // zero rows match and EF Core throws DbUpdateConcurrencyException. Code that
                    // saves this entity must therefore load the current value first.
                    b.Property<string>(StringTable.Get(1829161))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<int?>(StringTable.Get(1829848))
                        .HasColumnType(StringTable.Get(1826903));

                    b.Property<DateTime>(StringTable.Get(1774843))
                        .HasColumnType(StringTable.Get(1827041));

                    b.Property<DateTime>(StringTable.Get(1775414))
                        .HasColumnType(StringTable.Get(1827041));

                    b.Property<string>(StringTable.Get(1775256))
                        .HasColumnType(StringTable.Get(1828608));

                    // HasMaxLength(256) pairs with a length-limited column type. A longer value
                    // fails at the database when the row is saved, not when the property is
                    // assigned.
                    b.Property<string>(StringTable.Get(1774490))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1777142));

                    b.Property<bool>(StringTable.Get(1777072))
                        .HasColumnType(StringTable.Get(1777505));

                    b.Property<string>(StringTable.Get(1777524))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1777485))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1775975))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1775947))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1775962))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1775654))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<bool>(StringTable.Get(1775667))
                        .HasColumnType(StringTable.Get(1777505));

                    b.Property<bool>(StringTable.Get(1776245))
                        .HasColumnType(StringTable.Get(1777505));

                    b.Property<string>(StringTable.Get(1776164))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1771006))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1770675))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<bool>(StringTable.Get(1771627))
                        .HasColumnType(StringTable.Get(1777505));

                    // DateTimeOffset? lets the column stay NULL until a value is first set. Code
                    // that reads it must handle the null case.
                    b.Property<DateTimeOffset?>(StringTable.Get(1771633))
                        .HasColumnType(StringTable.Get(1771585));

                    b.Property<string>(StringTable.Get(1772427))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1777142));

                    b.Property<string>(StringTable.Get(1783629))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1777142));

                    b.Property<string>(StringTable.Get(1783578))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1783575))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<bool>(StringTable.Get(1782052))
                        .HasColumnType(StringTable.Get(1777505));

                    b.Property<string>(StringTable.Get(1782028))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1782341))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1784435))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<int?>(StringTable.Get(1784385))
                        .HasColumnType(StringTable.Get(1826903));

                    b.Property<string>(StringTable.Get(1784373))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1779260))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1779203))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1778203))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1778194))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1780797))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1779766))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<bool>(StringTable.Get(1780314))
                        .HasColumnType(StringTable.Get(1777505));

                    b.Property<string>(StringTable.Get(1791476))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1791442))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1777142));

                    b.Property<string>(StringTable.Get(1791370))
                        .HasColumnType(StringTable.Get(1828608));

                    b.Property<string>(StringTable.Get(1791100))
                        .HasColumnType(StringTable.Get(1828608));

                    // The primary key is the application-supplied string property declared first
                    // in this block.
                    b.HasKey(StringTable.Get(1833878));

                    // This is the index for the first optional foreign key. A NULL value is still
                    // stored in the index but matches no principal.
                    b.HasIndex(StringTable.Get(1827583));

                    b.HasIndex(StringTable.Get(1829848));

                    // HasDatabaseName fixes the index name rather than letting EF Core derive it.
                    // Renaming the property then leaves the index name alone, and renaming the
                    // index here produces a rename in the next migration.
                    b.HasIndex(StringTable.Get(1772427))
                        .HasDatabaseName(StringTable.Get(1791000));

                    // The unique index rejects a second row with the same value. In PostgreSQL,
                    // NULL values count as distinct by default, so several rows may hold NULL in
                    // this column.
                    b.HasIndex(StringTable.Get(1783629))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1791935));

                    b.HasIndex(StringTable.Get(1784385));

                    // Passing a null schema maps the table to the connection's default schema
                    // instead of a named one.
                    b.ToTable(StringTable.Get(1790268), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1718686), b =>
                {
                    b.Property<int>(StringTable.Get(1790109))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1790485));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1790109)));

                    b.Property<string>(StringTable.Get(1790701))
                        .HasColumnType(StringTable.Get(1793228));

                    b.Property<string>(StringTable.Get(1793183))
                        .HasColumnType(StringTable.Get(1793228));

                    // Plain bool columns without a configured default are non-nullable and are
                    // written as false when the application does not set them.
                    b.Property<bool>(StringTable.Get(1792315))
                        .HasColumnType(StringTable.Get(1792438));

                    b.Property<string>(StringTable.Get(1792861))
                        .HasColumnType(StringTable.Get(1793228));

                    b.Property<bool>(StringTable.Get(1792669))
                        .HasColumnType(StringTable.Get(1792438));

                    b.HasKey(StringTable.Get(1790109));

                    b.ToTable(StringTable.Get(1786937));
                });

            modelBuilder.Entity(StringTable.Get(1719085), b =>
                {
                    b.Property<int>(StringTable.Get(1786031))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1786021));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1786031)));

                    b.Property<bool>(StringTable.Get(1786668))
                        .HasColumnType(StringTable.Get(1789217));

                    b.Property<string>(StringTable.Get(1789241))
                        .HasColumnType(StringTable.Get(1789246));

                    b.Property<int>(StringTable.Get(1789235))
                        .HasColumnType(StringTable.Get(1786021));

                    b.HasKey(StringTable.Get(1786031));

                    // This index covers the int foreign key of the cascade relationship set up
                    // further down.
                    b.HasIndex(StringTable.Get(1789235));

                    b.ToTable(StringTable.Get(1788972));
                });

            modelBuilder.Entity(StringTable.Get(1718881), b =>
                {
                    b.Property<int>(StringTable.Get(1788986))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1788931));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1788986)));

                    b.Property<bool>(StringTable.Get(1788026))
                        .HasColumnType(StringTable.Get(1787933));

                    b.Property<string>(StringTable.Get(1787925))
                        .HasColumnType(StringTable.Get(1799437));

                    b.HasKey(StringTable.Get(1788986));

                    b.ToTable(StringTable.Get(1800124));
                });

            modelBuilder.Entity(StringTable.Get(1714017), b =>
                {
                    b.Property<int>(StringTable.Get(1801230))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1801419));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1801230)));

                    // This int column and the other plain int columns in this entity have no
                    // relationship configured in this model. Nothing at the database level keeps
                    // their values in step with any other table.
                    b.Property<int>(StringTable.Get(1800602))
                        .HasColumnType(StringTable.Get(1801419));

                    b.Property<string>(StringTable.Get(1800593))
                        .HasColumnType(StringTable.Get(1800315));

                    b.Property<string>(StringTable.Get(1800304))
                        .HasColumnType(StringTable.Get(1800315));

                    b.Property<DateTime>(StringTable.Get(1801092))
                        .HasColumnType(StringTable.Get(1800826));

                    b.Property<string>(StringTable.Get(1797468))
                        .HasColumnType(StringTable.Get(1800315));

                    b.Property<bool>(StringTable.Get(1797397))
                        .HasColumnType(StringTable.Get(1797605));

                    b.Property<bool>(StringTable.Get(1797195))
                        .HasColumnType(StringTable.Get(1797605));

                    b.Property<bool>(StringTable.Get(1797894))
                        .HasColumnType(StringTable.Get(1797605));

                    b.Property<string>(StringTable.Get(1873108))
                        .HasColumnType(StringTable.Get(1800315));

                    b.Property<int>(StringTable.Get(1873053))
                        .HasColumnType(StringTable.Get(1801419));

                    b.Property<string>(StringTable.Get(1873907))
                        .HasColumnType(StringTable.Get(1800315));

                    b.Property<DateTime>(StringTable.Get(1871913))
                        .HasColumnType(StringTable.Get(1800826));

                    b.Property<string>(StringTable.Get(1871878))
                        .HasColumnType(StringTable.Get(1800315));

                    b.Property<string>(StringTable.Get(1875034))
                        .HasColumnType(StringTable.Get(1800315));

                    b.Property<int>(StringTable.Get(1874986))
                        .HasColumnType(StringTable.Get(1801419));

                    b.Property<string>(StringTable.Get(1874081))
                        .HasColumnType(StringTable.Get(1800315));

                    b.Property<string>(StringTable.Get(1874096))
                        .HasColumnType(StringTable.Get(1800315));

                    b.Property<string>(StringTable.Get(1868893))
                        .HasColumnType(StringTable.Get(1800315));

                    b.HasKey(StringTable.Get(1801230));

                    b.ToTable(StringTable.Get(1869618));
                });

            modelBuilder.Entity(StringTable.Get(1713963), b =>
                {
                    b.Property<int>(StringTable.Get(1869394))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1868146));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1869394)));

                    b.Property<int>(StringTable.Get(1867822))
                        .HasColumnType(StringTable.Get(1868146));

                    b.Property<int>(StringTable.Get(1867824))
                        .HasColumnType(StringTable.Get(1868146));

                    b.Property<string>(StringTable.Get(1867786))
                        .HasColumnType(StringTable.Get(1867782));

                    b.Property<bool>(StringTable.Get(1870883))
                        .HasColumnType(StringTable.Get(1871028));

                    b.Property<int>(StringTable.Get(1870988))
                        .HasColumnType(StringTable.Get(1868146));

                    b.Property<string>(StringTable.Get(1870335))
                        .HasColumnType(StringTable.Get(1867782));

                    b.HasKey(StringTable.Get(1869394));

                    // This index supports the foreign key whose relationship is declared with
                    // WithMany() and no inverse navigation. The principal side cannot navigate to
                    // these rows.
                    b.HasIndex(StringTable.Get(1870988));

                    b.ToTable(StringTable.Get(1881535));
                });

            modelBuilder.Entity(StringTable.Get(1712272), b =>
                {
                    b.Property<int>(StringTable.Get(1882068))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1880239));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1882068)));

                    b.Property<string>(StringTable.Get(1880207))
                        .HasColumnType(StringTable.Get(1880216));

                    b.Property<string>(StringTable.Get(1880942))
                        .HasColumnType(StringTable.Get(1880216));

                    b.Property<int>(StringTable.Get(1880967))
                        .HasColumnType(StringTable.Get(1880239));

                    b.Property<int>(StringTable.Get(1883198))
                        .HasColumnType(StringTable.Get(1880239));

                    b.HasKey(StringTable.Get(1882068));

                    b.ToTable(StringTable.Get(1883912));
                });

            modelBuilder.Entity(StringTable.Get(1712964), b =>
                {
                    b.Property<Guid>(StringTable.Get(1883698))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1883652));

                    b.Property<Guid>(StringTable.Get(1883876))
                        .HasColumnType(StringTable.Get(1883652));

                    b.Property<int>(StringTable.Get(1883053))
                        .HasColumnType(StringTable.Get(1883008));

                    b.Property<string>(StringTable.Get(1877473))
                        .HasColumnType(StringTable.Get(1877496));

                    b.HasKey(StringTable.Get(1883698));

                    // This index backs the required Guid foreign key of the relationship
                    // configured further down.
                    b.HasIndex(StringTable.Get(1883876));

                    b.ToTable(StringTable.Get(1877041));
                });

            modelBuilder.Entity(StringTable.Get(1712911), b =>
                {
                    b.Property<Guid>(StringTable.Get(1877831))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1877800));

                    b.Property<string>(StringTable.Get(1877738))
                        .HasColumnType(StringTable.Get(1877744));

                    b.Property<string>(StringTable.Get(1877749))
                        .HasColumnType(StringTable.Get(1877744));

                    b.Property<string>(StringTable.Get(1877711))
                        .HasColumnType(StringTable.Get(1877744));

                    b.Property<string>(StringTable.Get(1877721))
                        .HasColumnType(StringTable.Get(1877744));

                    b.Property<int>(StringTable.Get(1877717))
                        .HasColumnType(StringTable.Get(1876087));

                    b.Property<Guid>(StringTable.Get(1876036))
                        .HasColumnType(StringTable.Get(1877800));

                    b.Property<string>(StringTable.Get(1876031))
                        .HasColumnType(StringTable.Get(1877744));

                    b.Property<string>(StringTable.Get(1876020))
                        .HasColumnType(StringTable.Get(1877744));

                    b.HasKey(StringTable.Get(1877831));

                    b.HasIndex(StringTable.Get(1876036));

                    b.ToTable(StringTable.Get(1875977));
                });

            modelBuilder.Entity(StringTable.Get(1712808), b =>
                {
                    b.Property<Guid>(StringTable.Get(1879356))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1879308));

                    b.Property<DateTime>(StringTable.Get(1879040))
                        .HasColumnType(StringTable.Get(1879069));

                    b.Property<string>(StringTable.Get(1879289))
                        .HasColumnType(StringTable.Get(1879209));

                    b.Property<Guid>(StringTable.Get(1879179))
                        .HasColumnType(StringTable.Get(1879308));

                    b.Property<string>(StringTable.Get(1879702))
                        .HasColumnType(StringTable.Get(1879209));

                    b.Property<string>(StringTable.Get(1878469))
                        .HasColumnType(StringTable.Get(1879209));

                    b.Property<Guid>(StringTable.Get(1878252))
                        .HasColumnType(StringTable.Get(1879308));

                    b.Property<Guid>(StringTable.Get(1878204))
                        .HasColumnType(StringTable.Get(1879308));

                    b.Property<DateTime>(StringTable.Get(1878883))
                        .HasColumnType(StringTable.Get(1879069));

                    b.Property<Guid>(StringTable.Get(1878740))
                        .HasColumnType(StringTable.Get(1879308));

                    b.HasKey(StringTable.Get(1879356));

                    b.ToTable(StringTable.Get(1889568));
                });

            modelBuilder.Entity(StringTable.Get(1715564), b =>
                {
                    b.Property<Guid>(StringTable.Get(1889735))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1889705));

                    // A byte[] property maps to a binary column and is not length-limited here.
                    // Large values are read in full whenever the entity is loaded.
                    b.Property<byte[]>(StringTable.Get(1889716))
                        .HasColumnType(StringTable.Get(1890281));

                    b.Property<bool>(StringTable.Get(1889976))
                        .HasColumnType(StringTable.Get(1889970));

                    b.Property<DateTime>(StringTable.Get(1889922))
                        .HasColumnType(StringTable.Get(1888620));

                    b.Property<string>(StringTable.Get(1889076))
                        .HasColumnType(StringTable.Get(1889036));

                    b.Property<string>(StringTable.Get(1889025))
                        .HasColumnType(StringTable.Get(1889036));

                    b.Property<DateTime>(StringTable.Get(1889054))
                        .HasColumnType(StringTable.Get(1888620));

                    b.Property<DateTime>(StringTable.Get(1891564))
                        .HasColumnType(StringTable.Get(1888620));

                    b.Property<string>(StringTable.Get(1891848))
                        .HasColumnType(StringTable.Get(1889036));

                    b.HasKey(StringTable.Get(1889735));

                    b.ToTable(StringTable.Get(1890555));
                });

            modelBuilder.Entity(StringTable.Get(1715267), b =>
                {
                    // The key is a long with a serial strategy, so the provider uses a 64-bit
                    // sequence for it. This allows more rows than the int keys elsewhere in the
                    // model.
                    b.Property<long>(StringTable.Get(1885478))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1885677));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<long>(StringTable.Get(1885478)));

                    b.Property<int>(StringTable.Get(1885668))
                        .HasColumnType(StringTable.Get(1885802));

                    b.Property<string>(StringTable.Get(1887378))
                        .HasColumnType(StringTable.Get(1887781));

                    b.Property<bool>(StringTable.Get(1886222))
                        .HasColumnType(StringTable.Get(1897585));

                    b.Property<DateTime>(StringTable.Get(1898037))
                        .HasColumnType(StringTable.Get(1896729));

                    b.Property<string>(StringTable.Get(1896951))
                        .HasColumnType(StringTable.Get(1887781));

                    b.Property<string>(StringTable.Get(1896700))
                        .HasColumnType(StringTable.Get(1887781));

                    b.Property<string>(StringTable.Get(1896654))
                        .HasColumnType(StringTable.Get(1887781));

                    b.Property<string>(StringTable.Get(1899642))
                        .HasColumnType(StringTable.Get(1887781));

                    b.HasKey(StringTable.Get(1885478));

                    b.ToTable(StringTable.Get(1899636));
                });

            modelBuilder.Entity(StringTable.Get(1714506), b =>
                {
                    b.Property<int>(StringTable.Get(1899592))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1900191));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1899592)));

                    b.Property<string>(StringTable.Get(1898873))
                        .HasColumnType(StringTable.Get(1898969));

                    b.Property<DateTime>(StringTable.Get(1898684))
                        .HasColumnType(StringTable.Get(1898676));

                    b.Property<string>(StringTable.Get(1899337))
                        .HasColumnType(StringTable.Get(1898969));

                    b.Property<string>(StringTable.Get(1899343))
                        .HasColumnType(StringTable.Get(1898969));

                    b.HasKey(StringTable.Get(1899592));

                    b.ToTable(StringTable.Get(1899152));
                });

            modelBuilder.Entity(StringTable.Get(1726079), b =>
                {
                    b.Property<int>(StringTable.Get(1893940))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1893901));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1893940)));

                    b.Property<string>(StringTable.Get(1892708))
                        .HasColumnType(StringTable.Get(1892772));

                    b.Property<string>(StringTable.Get(1892793))
                        .HasColumnType(StringTable.Get(1892772));

                    b.Property<DateTime>(StringTable.Get(1892760))
                        .HasColumnType(StringTable.Get(1893162));

                    b.Property<string>(StringTable.Get(1893024))
                        .HasColumnType(StringTable.Get(1892772));

                    b.Property<bool>(StringTable.Get(1895587))
                        .HasColumnType(StringTable.Get(1895605));

                    b.Property<bool>(StringTable.Get(1895565))
                        .HasColumnType(StringTable.Get(1895605));

                    b.Property<string>(StringTable.Get(1895577))
                        .HasColumnType(StringTable.Get(1892772));

                    b.Property<string>(StringTable.Get(1840209))
                        .HasColumnType(StringTable.Get(1892772));

                    b.Property<DateTime>(StringTable.Get(1840179))
                        .HasColumnType(StringTable.Get(1893162));

                    b.Property<DateTime>(StringTable.Get(1839410))
                        .HasColumnType(StringTable.Get(1893162));

                    b.Property<string>(StringTable.Get(1839377))
                        .HasColumnType(StringTable.Get(1892772));

                    b.Property<int>(StringTable.Get(1839383))
                        .HasColumnType(StringTable.Get(1893901));

                    b.HasKey(StringTable.Get(1893940));

                    b.ToTable(StringTable.Get(1839528));
                });

            modelBuilder.Entity(StringTable.Get(1724530), b =>
                {
                    b.Property<int>(StringTable.Get(1839944))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1839783));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1839944)));

                    b.Property<string>(StringTable.Get(1842611))
                        .HasColumnType(StringTable.Get(1843185));

                    b.HasKey(StringTable.Get(1839944));

                    b.ToTable(StringTable.Get(1841530));
                });

            modelBuilder.Entity(StringTable.Get(1724585), b =>
                {
                    b.Property<int>(StringTable.Get(1841484))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1841537));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1841484)));

                    b.Property<string>(StringTable.Get(1841561))
                        .HasColumnType(StringTable.Get(1836982));

                    b.Property<string>(StringTable.Get(1836939))
                        .HasColumnType(StringTable.Get(1836982));

                    b.Property<int>(StringTable.Get(1835333))
                        .HasColumnType(StringTable.Get(1841537));

                    b.Property<int>(StringTable.Get(1835393))
                        .HasColumnType(StringTable.Get(1841537));

                    b.HasKey(StringTable.Get(1841484));

                    b.HasIndex(StringTable.Get(1835333));

                    b.ToTable(StringTable.Get(1839049));
                });

            modelBuilder.Entity(StringTable.Get(1727541), b =>
                {
                    b.Property<int>(StringTable.Get(1837227))
                        .HasColumnType(StringTable.Get(1837221));

                    b.Property<int>(StringTable.Get(1837649))
                        .HasColumnType(StringTable.Get(1837221));

                    // The composite key of two ints makes each pair unique. This table links two
                    // other tables, and inserting the same pair twice fails.
                    b.HasKey(StringTable.Get(1837227), StringTable.Get(1837649));

                    // Only the second key column gets its own index. Lookups on the first column
                    // use the composite primary-key index, because that column leads it.
                    b.HasIndex(StringTable.Get(1837649));

                    b.ToTable(StringTable.Get(1837584));
                });

            modelBuilder.Entity(StringTable.Get(1726514), b =>
                {
                    b.Property<int>(StringTable.Get(1848581))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1848908));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1848581)));

                    b.Property<string>(StringTable.Get(1848900))
                        .HasColumnType(StringTable.Get(1850816));

                    b.Property<int>(StringTable.Get(1850801))
                        .HasColumnType(StringTable.Get(1848908));

                    b.Property<int>(StringTable.Get(1851157))
                        .HasColumnType(StringTable.Get(1848908));

                    b.HasKey(StringTable.Get(1848581));

                    b.HasIndex(StringTable.Get(1850801));

                    b.ToTable(StringTable.Get(1849741));
                });

            modelBuilder.Entity(StringTable.Get(1726669), b =>
                {
                    b.Property<int>(StringTable.Get(1849449))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1850081));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1849449)));

                    b.Property<int>(StringTable.Get(1843558))
                        .HasColumnType(StringTable.Get(1850081));

                    b.Property<string>(StringTable.Get(1845659))
                        .HasColumnType(StringTable.Get(1856771));

                    b.HasKey(StringTable.Get(1849449));

                    b.HasIndex(StringTable.Get(1843558));

                    b.ToTable(StringTable.Get(1855646));
                });

            modelBuilder.Entity(StringTable.Get(1722214), b =>
                {
                    b.Property<int>(StringTable.Get(1856242))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1856220));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1856242)));

                    b.Property<string>(StringTable.Get(1856186))
                        .HasColumnType(StringTable.Get(1859405));

                    b.Property<string>(StringTable.Get(1859459))
                        .HasColumnType(StringTable.Get(1859405));

                    b.Property<DateTime>(StringTable.Get(1859136))
                        .HasColumnType(StringTable.Get(1858325));

                    b.Property<DateTime>(StringTable.Get(1852797))
                        .HasColumnType(StringTable.Get(1858325));

                    b.Property<string>(StringTable.Get(1852750))
                        .HasColumnType(StringTable.Get(1859405));

                    b.Property<string>(StringTable.Get(1852620))
                        .HasColumnType(StringTable.Get(1859405));

                    b.HasKey(StringTable.Get(1856242));

                    b.ToTable(StringTable.Get(1852957));
                });

            modelBuilder.Entity(StringTable.Get(1722172), b =>
                {
                    b.Property<Guid>(StringTable.Get(1851703))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1851666));

                    b.Property<bool>(StringTable.Get(1851888))
                        .HasColumnType(StringTable.Get(1855120));

                    b.Property<bool>(StringTable.Get(1864167))
                        .HasColumnType(StringTable.Get(1855120));

                    b.Property<string>(StringTable.Get(1860640))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<int>(StringTable.Get(1861146))
                        .HasColumnType(StringTable.Get(1859994));

                    b.Property<string>(StringTable.Get(1860465))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<string>(StringTable.Get(1862722))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<bool>(StringTable.Get(1863567))
                        .HasColumnType(StringTable.Get(1855120));

                    b.Property<bool>(StringTable.Get(1863194))
                        .HasColumnType(StringTable.Get(1855120));

                    // This bool has a database default of false and is marked ValueGeneratedOnAdd.
                    // EF Core leaves the column out of the INSERT when the property holds the CLR
                    // default, so the database default applies. Because both defaults are false,
                    // the stored value is the same either way, but a true set before insert is
                    // still sent.
                    b.Property<bool>(StringTable.Get(1938758))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1855120))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.Get(1940946))
                        .HasColumnType(StringTable.Get(1859994));

                    b.Property<string>(StringTable.Get(1939891))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<string>(StringTable.Get(1939851))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<int>(StringTable.Get(1939866))
                        .HasColumnType(StringTable.Get(1859994));

                    b.Property<string>(StringTable.Get(1939577))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<string>(StringTable.Get(1937124))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<int>(StringTable.Get(1937076))
                        .HasColumnType(StringTable.Get(1859994));

                    b.Property<int>(StringTable.Get(1937049))
                        .HasColumnType(StringTable.Get(1859994));

                    b.Property<Guid>(StringTable.Get(1946209))
                        .HasColumnType(StringTable.Get(1851666));

                    // float maps to single precision, so values near 7 significant digits may not
                    // round-trip exactly. Comparing them for equality in queries can miss rows.
                    b.Property<float>(StringTable.Get(1946198))
                        .HasColumnType(StringTable.Get(1946116));

                    b.Property<float>(StringTable.Get(1946130))
                        .HasColumnType(StringTable.Get(1946116));

                    b.Property<string>(StringTable.Get(1948235))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<float>(StringTable.Get(1943330))
                        .HasColumnType(StringTable.Get(1946116));

                    b.Property<string>(StringTable.Get(1943501))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<float>(StringTable.Get(1943193))
                        .HasColumnType(StringTable.Get(1946116));

                    b.Property<string>(StringTable.Get(1943191))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<string>(StringTable.Get(1941823))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<int>(StringTable.Get(1941815))
                        .HasColumnType(StringTable.Get(1859994));

                    b.Property<string>(StringTable.Get(1942014))
                        .HasColumnType(StringTable.Get(1861130));

                    b.Property<int>(StringTable.Get(1941953))
                        .HasColumnType(StringTable.Get(1859994));

                    b.HasKey(StringTable.Get(1851703));

                    b.HasIndex(StringTable.Get(1946209));

                    b.ToTable(StringTable.Get(1941618));
                });

            modelBuilder.Entity(StringTable.Get(1721954), b =>
                {
                    b.Property<int>(StringTable.Get(1941516))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1944844));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1941516)));

                    b.Property<string>(StringTable.Get(1945356))
                        .HasColumnType(StringTable.Get(1945339));

                    b.Property<string>(StringTable.Get(1943881))
                        .HasColumnType(StringTable.Get(1945339));

                    b.Property<Guid>(StringTable.Get(1944010))
                        .HasColumnType(StringTable.Get(1944028));

                    b.HasKey(StringTable.Get(1941516));

                    b.HasIndex(StringTable.Get(1944010));

                    b.ToTable(StringTable.Get(1944017));
                });

            modelBuilder.Entity(StringTable.Get(1720796), b =>
                {
                    b.Property<Guid>(StringTable.Get(1943941))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1944477));

                    b.Property<DateTime>(StringTable.Get(1944167))
                        .HasColumnType(StringTable.Get(1944180));

                    b.Property<string>(StringTable.Get(1944144))
                        .HasColumnType(StringTable.Get(1944108));

                    b.Property<bool>(StringTable.Get(1944201))
                        .HasColumnType(StringTable.Get(1955044));

                    // These nullable ints have no relationship in this model. Their NULL state is
                    // the only sign that no value was given.
                    b.Property<int?>(StringTable.Get(1955022))
                        .HasColumnType(StringTable.Get(1954984));

                    b.Property<int?>(StringTable.Get(1954976))
                        .HasColumnType(StringTable.Get(1954984));

                    b.Property<bool>(StringTable.Get(1955005))
                        .HasColumnType(StringTable.Get(1955044));

                    // A DateTime? column stays NULL until it is set. It is never filled in
                    // automatically.
                    b.Property<DateTime?>(StringTable.Get(1955343))
                        .HasColumnType(StringTable.Get(1944180));

                    b.Property<DateTime>(StringTable.Get(1954601))
                        .HasColumnType(StringTable.Get(1944180));

                    b.Property<string>(StringTable.Get(1957569))
                        .HasColumnType(StringTable.Get(1944108));

                    b.Property<string>(StringTable.Get(1957564))
                        .HasColumnType(StringTable.Get(1944108));

                    b.Property<string>(StringTable.Get(1955943))
                        .HasColumnType(StringTable.Get(1944108));

                    b.Property<int>(StringTable.Get(1950960))
                        .HasColumnType(StringTable.Get(1954984));

                    b.Property<int>(StringTable.Get(1951315))
                        .HasColumnType(StringTable.Get(1954984));

                    b.Property<bool>(StringTable.Get(1951277))
                        .HasColumnType(StringTable.Get(1955044));

                    b.Property<DateTime>(StringTable.Get(1951283))
                        .HasColumnType(StringTable.Get(1944180));

                    // With a default of 0 and ValueGeneratedOnAdd, a value of 0 is never sent on
                    // insert. The database default fills the column, which gives the same 0.
                    b.Property<int>(StringTable.Get(1951233))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1954984))
                        .HasDefaultValue(0);

                    b.Property<DateTime?>(StringTable.Get(1951450))
                        .HasColumnType(StringTable.Get(1944180));

                    b.Property<int>(StringTable.Get(1949764))
                        .HasColumnType(StringTable.Get(1954984));

                    b.Property<string>(StringTable.Get(1952619))
                        .HasColumnType(StringTable.Get(1944108));

                    b.Property<string>(StringTable.Get(1952635))
                        .HasColumnType(StringTable.Get(1944108));

                    // This table has no secondary indexes. Filtering on any column other than the
                    // Guid key scans the table.
                    b.HasKey(StringTable.Get(1943941));

                    b.ToTable(StringTable.Get(1963680));
                });

            modelBuilder.Entity(StringTable.Get(1723709), b =>
                {
                    b.Property<int>(StringTable.Get(1965339))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1965333));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1965339)));

                    b.Property<string>(StringTable.Get(1965549))
                        .HasColumnType(StringTable.Get(1965564));

                    b.Property<Guid>(StringTable.Get(1965553))
                        .HasColumnType(StringTable.Get(1965510));

                    b.HasKey(StringTable.Get(1965339));

                    // Both foreign-key columns are indexed separately, one for each of the two
                    // relationships configured further down.
                    b.HasIndex(StringTable.Get(1965549));

                    b.HasIndex(StringTable.Get(1965553));

                    b.ToTable(StringTable.Get(1965531));
                });

            modelBuilder.Entity(StringTable.Get(1722525), b =>
                {
                    b.Property<int>(StringTable.Get(1965154))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1965180));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1965154)));

                    b.Property<int>(StringTable.Get(1965830))
                        .HasColumnType(StringTable.Get(1965180));

                    b.Property<bool>(StringTable.Get(1966063))
                        .HasColumnType(StringTable.Get(1964264));

                    b.Property<Guid>(StringTable.Get(1964569))
                        .HasColumnType(StringTable.Get(1959399));

                    // IsRequired makes this string column NOT NULL. Saving the entity with a null
                    // value fails at the database.
                    b.Property<string>(StringTable.Get(1959012))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1959163));

                    b.HasKey(StringTable.Get(1965154));

                    // The alternate key makes the combination of these three columns unique, and
                    // other entities can use it as a foreign-key target. EF Core does not allow
                    // alternate-key values to be modified once the entity is tracked, so changing
                    // any of them requires deleting and re-inserting the row.
                    b.HasAlternateKey(StringTable.Get(1964569), StringTable.Get(1959012), StringTable.Get(1965830));

                    // This column leads neither the primary key nor the alternate key, so it needs
                    // its own index for the foreign-key lookup.
                    b.HasIndex(StringTable.Get(1959012));

                    b.ToTable(StringTable.Get(1961379));
                });

            modelBuilder.Entity(StringTable.Get(1733832), b =>
                {
                    b.Property<int>(StringTable.Get(1961141))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1961580));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1961141)));

                    b.Property<int>(StringTable.Get(1961567))
                        .HasColumnType(StringTable.Get(1961580));

                    b.Property<Guid>(StringTable.Get(1960407))
                        .HasColumnType(StringTable.Get(1960359));

                    b.HasKey(StringTable.Get(1961141));

                    // These indexes serve the two relationships configured further down. One of
                    // them is Restrict, and there the index also speeds up the check that blocks
                    // deleting a referenced principal.
                    b.HasIndex(StringTable.Get(1961567));

                    b.HasIndex(StringTable.Get(1960407));

                    b.ToTable(StringTable.Get(1960380));
                });

            modelBuilder.Entity(StringTable.Get(1733386), b =>
                {
                    b.Property<int>(StringTable.Get(1960345))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1960340));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1960345)));

                    b.Property<string>(StringTable.Get(1960663))
                        .HasColumnType(StringTable.Get(1905789));

                    b.Property<string>(StringTable.Get(1905666))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1905789));

                    // The Guid default is parsed from a string constant when the model is built. A
                    // malformed string throws when the snapshot is loaded, not when a row is
                    // inserted. Because of ValueGeneratedOnAdd, a Guid.Empty value is left out of
                    // the INSERT and this default is used instead.
                    b.Property<Guid>(StringTable.Get(1905905))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1905533))
                        .HasDefaultValue(new Guid(StringTable.Get(1905347)));

                    b.Property<string>(StringTable.Get(1905336))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1905789));

                    b.Property<string>(StringTable.Get(1905335))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1905789));

                    b.Property<int>(StringTable.Get(1905281))
                        .HasColumnType(StringTable.Get(1960340));

                    // An int of 0 is not sent on insert. The database default of 0 is stored
                    // instead.
                    b.Property<int>(StringTable.Get(1907720))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1960340))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.Get(1907715))
                        .HasColumnType(StringTable.Get(1905533));

                    // This property follows the same rule as the other defaulted Guid. Rows
                    // inserted with Guid.Empty receive the configured default, not Guid.Empty.
                    b.Property<Guid>(StringTable.Get(1908652))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1905533))
                        .HasDefaultValue(new Guid(StringTable.Get(1905347)));

                    b.Property<Guid>(StringTable.Get(1908667))
                        .HasColumnType(StringTable.Get(1905533));

                    b.HasKey(StringTable.Get(1960345));

                    // This five-column alternate key includes two columns that have database
                    // defaults. Two inserts that leave those columns unset and agree on the other
                    // three columns collide on the unique constraint.
                    b.HasAlternateKey(StringTable.Get(1905666), StringTable.Get(1907715), StringTable.Get(1905905), StringTable.Get(1905336), StringTable.Get(1905335));

                    b.HasIndex(StringTable.Get(1907715));

                    b.ToTable(StringTable.Get(1907026));
                });

            // This entity has a Guid key without ValueGeneratedOnAdd. The key is also the foreign
            // key of the one-to-one relationship declared further down, so each row shares its key
            // with its principal.
            modelBuilder.Entity(StringTable.Get(1735826), b =>
                {
                    b.Property<Guid>(StringTable.Get(1906858))
                        .HasColumnType(StringTable.Get(1907263));

                    b.Property<string>(StringTable.Get(1907202))
                        .HasColumnType(StringTable.Get(1907424));

                    b.Property<string>(StringTable.Get(1907396))
                        .HasColumnType(StringTable.Get(1907424));

                    b.Property<string>(StringTable.Get(1900630))
                        .HasColumnType(StringTable.Get(1907424));

                    b.Property<bool>(StringTable.Get(1901333))
                        .HasColumnType(StringTable.Get(1901566));

                    b.Property<bool>(StringTable.Get(1901558))
                        .HasColumnType(StringTable.Get(1901566));

                    b.Property<bool>(StringTable.Get(1901535))
                        .HasColumnType(StringTable.Get(1901566));

                    b.Property<string>(StringTable.Get(1901502))
                        .HasColumnType(StringTable.Get(1907424));

                    // The key must be set to the principal's key before saving. EF Core does not
                    // generate it.
                    b.HasKey(StringTable.Get(1906858));

                    b.ToTable(StringTable.Get(1901494));
                });

            modelBuilder.Entity(StringTable.Get(1735093), b =>
                {
                    b.Property<Guid>(StringTable.Get(1901158))
                        .HasColumnType(StringTable.Get(1901174));

                    b.Property<int>(StringTable.Get(1901131))
                        .HasColumnType(StringTable.Get(1901117));

                    b.Property<bool>(StringTable.Get(1901109))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1901085))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1904050))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1904511))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1904458))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<string>(StringTable.Get(1904338))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<string>(StringTable.Get(1903173))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<bool>(StringTable.Get(1903184))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<string>(StringTable.Get(1903140))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<int?>(StringTable.Get(1903107))
                        .HasColumnType(StringTable.Get(1901117));

                    b.Property<string>(StringTable.Get(1903352))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<string>(StringTable.Get(1903301))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<bool>(StringTable.Get(1914314))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1913375))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1913584))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<string>(StringTable.Get(1915921))
                        .HasColumnType(StringTable.Get(1904312));

                    // TimeSpan? maps to an interval-style column that is NULL when no duration is
                    // set.
                    b.Property<TimeSpan?>(StringTable.Get(1916538))
                        .HasColumnType(StringTable.Get(1910098));

                    b.Property<int>(StringTable.Get(1909966))
                        .HasColumnType(StringTable.Get(1901117));

                    b.Property<string>(StringTable.Get(1908975))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<string>(StringTable.Get(1908989))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<string>(StringTable.Get(1908915))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<bool>(StringTable.Get(1909604))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1909576))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1909562))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1909523))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1911919))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1912036))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<bool>(StringTable.Get(1911065))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<string>(StringTable.Get(1911241))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<bool>(StringTable.Get(1911246))
                        .HasColumnType(StringTable.Get(1901061));

                    b.Property<string>(StringTable.Get(1911006))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<string>(StringTable.Get(1911713))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<string>(StringTable.Get(1922155))
                        .HasColumnType(StringTable.Get(1904312));

                    b.Property<string>(StringTable.Get(1922178))
                        .HasColumnType(StringTable.Get(1904312));

                    b.HasKey(StringTable.Get(1901158));

                    b.ToTable(StringTable.Get(1921163));
                });

            modelBuilder.Entity(StringTable.Get(1734712), b =>
                {
                    b.Property<Guid>(StringTable.Get(1922040))
                        .HasColumnType(StringTable.Get(1921987));

                    b.Property<bool>(StringTable.Get(1924165))
                        .HasColumnType(StringTable.Get(1925051));

                    b.Property<string>(StringTable.Get(1925043))
                        .HasColumnType(StringTable.Get(1923375));

                    b.Property<int>(StringTable.Get(1923343))
                        .HasColumnType(StringTable.Get(1923219));

                    b.Property<bool>(StringTable.Get(1923947))
                        .HasColumnType(StringTable.Get(1925051));

                    // This long column has no value generation and no relationship. Its value is
                    // whatever the application writes.
                    b.Property<long>(StringTable.Get(1923901))
                        .HasColumnType(StringTable.Get(1923852));

                    b.Property<string>(StringTable.Get(1918352))
                        .HasColumnType(StringTable.Get(1923375));

                    b.Property<string>(StringTable.Get(1917789))
                        .HasColumnType(StringTable.Get(1923375));

                    b.Property<int>(StringTable.Get(1920071))
                        .HasColumnType(StringTable.Get(1923219));

                    b.HasKey(StringTable.Get(1922040));

                    b.ToTable(StringTable.Get(1920084));
                });

            modelBuilder.Entity(StringTable.Get(1734822), b =>
                {
                    b.Property<int>(StringTable.Get(1920538))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1920530));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1920538)));

                    b.Property<string>(StringTable.Get(1920746))
                        .HasColumnType(StringTable.Get(1920752));

                    b.Property<Guid>(StringTable.Get(1918995))
                        .HasColumnType(StringTable.Get(1919555));

                    b.HasKey(StringTable.Get(1920538));

                    // The unique index on the foreign key allows at most one dependent per
                    // principal. This is what makes the relationship configured further down
                    // one-to-one.
                    b.HasIndex(StringTable.Get(1918995))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1919576));
                });

            modelBuilder.Entity(StringTable.Get(1735523), b =>
                {
                    b.Property<int>(StringTable.Get(1919504))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1919696));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1919504)));

                    b.Property<int>(StringTable.Get(1930531))
                        .HasColumnType(StringTable.Get(1919696));

                    b.Property<Guid>(StringTable.Get(1930949))
                        .HasColumnType(StringTable.Get(1933145));

                    b.Property<string>(StringTable.Get(1933213))
                        .HasColumnType(StringTable.Get(1931489));

                    b.HasKey(StringTable.Get(1919504));

                    b.HasIndex(StringTable.Get(1930949));

                    b.ToTable(StringTable.Get(1932201));
                });

            modelBuilder.Entity(StringTable.Get(1735430), b =>
                {
                    b.Property<int>(StringTable.Get(1926421))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1926672));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1926421)));

                    // Both DateTime? columns default to NULL. A row may have either, both or
                    // neither set.
                    b.Property<DateTime?>(StringTable.Get(1925499))
                        .HasColumnType(StringTable.Get(1928244));

                    b.Property<Guid>(StringTable.Get(1928360))
                        .HasColumnType(StringTable.Get(1927489));

                    b.Property<DateTime?>(StringTable.Get(1927494))
                        .HasColumnType(StringTable.Get(1928244));

                    b.HasKey(StringTable.Get(1926421));

                    b.HasIndex(StringTable.Get(1928360));

                    b.ToTable(StringTable.Get(1927504));
                });

            modelBuilder.Entity(StringTable.Get(1735619), b =>
                {
                    b.Property<int>(StringTable.Get(2004809))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2003156));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2004809)));

                    b.Property<int>(StringTable.Get(2003105))
                        .HasColumnType(StringTable.Get(2003156));

                    b.Property<bool>(StringTable.Get(2003816))
                        .HasColumnType(StringTable.Get(2003850));

                    b.Property<string>(StringTable.Get(2003862))
                        .HasColumnType(StringTable.Get(2006266));

                    b.HasKey(StringTable.Get(2004809));

                    b.HasIndex(StringTable.Get(2003105));

                    b.ToTable(StringTable.Get(2006217));
                });

            modelBuilder.Entity(StringTable.Get(1729906), b =>
                {
                    b.Property<Guid>(StringTable.Get(2006640))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2006604));

                    b.Property<DateTime>(StringTable.Get(2006537))
                        .HasColumnType(StringTable.Get(2005574));

                    b.Property<string>(StringTable.Get(1999938))
                        .HasColumnType(StringTable.Get(1999966));

                    b.Property<string>(StringTable.Get(1999876))
                        .HasColumnType(StringTable.Get(1999966));

                    b.Property<Guid>(StringTable.Get(1999890))
                        .HasColumnType(StringTable.Get(2006604));

                    b.Property<Guid>(StringTable.Get(2000633))
                        .HasColumnType(StringTable.Get(2006604));

                    b.Property<string>(StringTable.Get(1998937))
                        .HasColumnType(StringTable.Get(1999966));

                    b.Property<string>(StringTable.Get(2002195))
                        .HasColumnType(StringTable.Get(1999966));

                    b.Property<string>(StringTable.Get(2002067))
                        .HasColumnType(StringTable.Get(1999966));

                    b.Property<string>(StringTable.Get(2002809))
                        .HasColumnType(StringTable.Get(1999966));

                    b.Property<string>(StringTable.Get(2001224))
                        .HasColumnType(StringTable.Get(1999966));

                    b.Property<DateTime>(StringTable.Get(2012263))
                        .HasColumnType(StringTable.Get(2005574));

                    b.Property<Guid>(StringTable.Get(2012978))
                        .HasColumnType(StringTable.Get(2006604));

                    b.Property<int>(StringTable.Get(2012828))
                        .HasColumnType(StringTable.Get(2011498));

                    b.HasKey(StringTable.Get(2006640));

                    b.HasIndex(StringTable.Get(1999890));

                    b.ToTable(StringTable.Get(2012048));
                });

            modelBuilder.Entity(StringTable.Get(1729839), b =>
                {
                    b.Property<int>(StringTable.Get(2014997))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2013976));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2014997)));

                    b.Property<string>(StringTable.Get(2013968))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<int>(StringTable.Get(2013856))
                        .HasColumnType(StringTable.Get(2013976));

                    b.Property<string>(StringTable.Get(2013885))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<string>(StringTable.Get(2008313))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<DateTime>(StringTable.Get(2008319))
                        .HasColumnType(StringTable.Get(2008311));

                    b.Property<string>(StringTable.Get(2008841))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<string>(StringTable.Get(2008855))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<string>(StringTable.Get(2008711))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<string>(StringTable.Get(2007417))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<bool>(StringTable.Get(2010443))
                        .HasColumnType(StringTable.Get(2010242));

                    b.Property<string>(StringTable.Get(2019724))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<string>(StringTable.Get(2019735))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<Guid>(StringTable.Get(2022777))
                        .HasColumnType(StringTable.Get(2022692));

                    b.Property<string>(StringTable.Get(2023423))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<DateTime?>(StringTable.Get(2023335))
                        .HasColumnType(StringTable.Get(2008311));

                    b.Property<int>(StringTable.Get(2021756))
                        .HasColumnType(StringTable.Get(2013976));

                    b.Property<string>(StringTable.Get(2021555))
                        .HasColumnType(StringTable.Get(2013904));

                    b.Property<DateTime>(StringTable.Get(2016588))
                        .HasColumnType(StringTable.Get(2008311));

                    b.Property<DateTime>(StringTable.Get(2016344))
                        .HasColumnType(StringTable.Get(2008311));

                    b.Property<DateTime>(StringTable.Get(2016943))
                        .HasColumnType(StringTable.Get(2008311));

                    b.Property<double>(StringTable.Get(2016909))
                        .HasColumnType(StringTable.Get(2015688));

                    b.Property<string>(StringTable.Get(2015705))
                        .HasColumnType(StringTable.Get(2013904));

                    b.HasKey(StringTable.Get(2014997));

                    // This index is on the same column as the primary key, which already has a
                    // unique index. Removing this line makes the next migration drop the extra
                    // index.
                    b.HasIndex(StringTable.Get(2014997));

                    b.HasIndex(StringTable.Get(2022777));

                    b.ToTable(StringTable.Get(2015696));
                });

            modelBuilder.Entity(StringTable.Get(1730497), b =>
                {
                    b.Property<int>(StringTable.Get(2016019))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2016233));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2016019)));

                    b.Property<string>(StringTable.Get(2019086))
                        .HasColumnType(StringTable.Get(2019079));

                    b.Property<string>(StringTable.Get(2018065))
                        .HasColumnType(StringTable.Get(2019079));

                    b.Property<DateTime>(StringTable.Get(2018285))
                        .HasColumnType(StringTable.Get(2028843));

                    b.Property<double>(StringTable.Get(2028799))
                        .HasColumnType(StringTable.Get(2028736));

                    b.Property<Guid>(StringTable.Get(2028753))
                        .HasColumnType(StringTable.Get(2028716));

                    b.Property<int>(StringTable.Get(2029071))
                        .HasColumnType(StringTable.Get(2016233));

                    b.Property<string>(StringTable.Get(2027795))
                        .HasColumnType(StringTable.Get(2019079));

                    b.HasKey(StringTable.Get(2016019));

                    // The alternate key on the two foreign-key columns allows each principal pair
                    // to appear once. The separate indexes below serve lookups from each
                    // principal.
                    b.HasAlternateKey(StringTable.Get(2028753), StringTable.Get(2029071));

                    b.HasIndex(StringTable.Get(2028753));

                    b.HasIndex(StringTable.Get(2029071));

                    b.ToTable(StringTable.Get(2028025));
                });

            modelBuilder.Entity(StringTable.Get(1728649), b =>
                {
                    b.Property<int>(StringTable.Get(2028323))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2028280));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2028323)));

                    b.Property<string>(StringTable.Get(2031077))
                        .HasColumnType(StringTable.Get(2031473));

                    b.Property<string>(StringTable.Get(2031440))
                        .HasColumnType(StringTable.Get(2031473));

                    b.Property<DateTime>(StringTable.Get(2031540))
                        .HasColumnType(StringTable.Get(2031290));

                    b.Property<Guid>(StringTable.Get(2030074))
                        .HasColumnType(StringTable.Get(2030040));

                    b.Property<int>(StringTable.Get(2029779))
                        .HasColumnType(StringTable.Get(2028280));

                    b.HasKey(StringTable.Get(2028323));

                    // The alternate key puts the int column first, so the extra index is only
                    // needed for the Guid column.
                    b.HasAlternateKey(StringTable.Get(2029779), StringTable.Get(2030074));

                    b.HasIndex(StringTable.Get(2030074));

                    b.ToTable(StringTable.Get(2029740));
                });

            modelBuilder.Entity(StringTable.Get(1732443), b =>
                {
                    b.Property<int>(StringTable.Get(2029750))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2029703));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2029750)));

                    b.Property<DateTime>(StringTable.Get(2030305))
                        .HasColumnType(StringTable.Get(2030324));

                    b.Property<string>(StringTable.Get(2024721))
                        .HasColumnType(StringTable.Get(2024726));

                    b.Property<Guid>(StringTable.Get(2025023))
                        .HasColumnType(StringTable.Get(2024961));

                    b.Property<int>(StringTable.Get(2024980))
                        .HasColumnType(StringTable.Get(2029703));

                    b.HasKey(StringTable.Get(2029750));

                    b.HasIndex(StringTable.Get(2025023));

                    b.HasIndex(StringTable.Get(2024980));

                    b.ToTable(StringTable.Get(2023832));
                });

            modelBuilder.Entity(StringTable.Get(1732251), b =>
                {
                    b.Property<int>(StringTable.Get(2023513))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2024202));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2023513)));

                    b.Property<Guid>(StringTable.Get(2023942))
                        .HasColumnType(StringTable.Get(2026806));

                    b.Property<DateTime>(StringTable.Get(2026763))
                        .HasColumnType(StringTable.Get(2026752));

                    b.Property<Guid>(StringTable.Get(2027283))
                        .HasColumnType(StringTable.Get(2026806));

                    b.Property<Guid>(StringTable.Get(2027508))
                        .HasColumnType(StringTable.Get(2026806));

                    b.Property<int>(StringTable.Get(2027471))
                        .HasColumnType(StringTable.Get(2024202));

                    b.HasKey(StringTable.Get(2023513));

                    // This entity has three foreign keys, each indexed for its cascade
                    // relationship configured further down. Deleting any one of the three
                    // principals deletes these rows.
                    b.HasIndex(StringTable.Get(2027283));

                    b.HasIndex(StringTable.Get(2027508));

                    b.HasIndex(StringTable.Get(2027471));

                    b.ToTable(StringTable.Get(2027484));
                });

            modelBuilder.Entity(StringTable.Get(1807757), b =>
                {
                    b.Property<Guid>(StringTable.Get(2027136))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1971405));

                    b.Property<int>(StringTable.Get(1972078))
                        .HasColumnType(StringTable.Get(1971902));

                    b.Property<Guid>(StringTable.Get(1970852))
                        .HasColumnType(StringTable.Get(1971405));

                    b.Property<bool>(StringTable.Get(1970870))
                        .HasColumnType(StringTable.Get(1973694));

                    b.Property<int>(StringTable.Get(1973408))
                        .HasColumnType(StringTable.Get(1971902));

                    b.HasKey(StringTable.Get(2027136));

                    b.HasIndex(StringTable.Get(1973408));

                    // The composite unique index allows each pair of these two values only once.
                    // The single-column index above serves lookups on the second column alone,
                    // which this index cannot serve because that column does not lead it.
                    b.HasIndex(StringTable.Get(1970852), StringTable.Get(1973408))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1974169));
                });

            modelBuilder.Entity(StringTable.Get(1808249), b =>
                {
                    b.Property<int>(StringTable.Get(1973902))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1972453));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1973902)));

                    b.Property<string>(StringTable.Get(1972477))
                        .HasColumnType(StringTable.Get(1972471));

                    b.Property<string>(StringTable.Get(1972414))
                        .HasColumnType(StringTable.Get(1972471));

                    b.Property<DateTime>(StringTable.Get(1972365))
                        .HasColumnType(StringTable.Get(1973174));

                    b.Property<DateTime>(StringTable.Get(1973138))
                        .HasColumnType(StringTable.Get(1973174));

                    b.Property<string>(StringTable.Get(1972833))
                        .HasColumnType(StringTable.Get(1972471));

                    b.Property<bool>(StringTable.Get(1967954))
                        .HasColumnType(StringTable.Get(1968114));

                    b.Property<bool>(StringTable.Get(1968090))
                        .HasColumnType(StringTable.Get(1968114));

                    b.Property<bool>(StringTable.Get(1968042))
                        .HasColumnType(StringTable.Get(1968114));

                    b.Property<string>(StringTable.Get(1968056))
                        .HasColumnType(StringTable.Get(1972471));

                    b.Property<string>(StringTable.Get(1968048))
                        .HasColumnType(StringTable.Get(1972471));

                    b.Property<int>(StringTable.Get(1967830))
                        .HasColumnType(StringTable.Get(1972453));

                    b.HasKey(StringTable.Get(1973902));

                    b.ToTable(StringTable.Get(1966557));
                });

            modelBuilder.Entity(StringTable.Get(1810010), b =>
                {
                    b.Property<int>(StringTable.Get(1966498))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1969493));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1966498)));

                    // Nullable doubles distinguish "not measured" (NULL) from 0.0. Aggregates in
                    // SQL skip NULL values.
                    b.Property<double?>(StringTable.Get(1969184))
                        .HasColumnType(StringTable.Get(1969385));

                    b.Property<Guid>(StringTable.Get(1970116))
                        .HasColumnType(StringTable.Get(1970132));

                    b.Property<string>(StringTable.Get(1970089))
                        .HasColumnType(StringTable.Get(1968533));

                    b.Property<double?>(StringTable.Get(1968234))
                        .HasColumnType(StringTable.Get(1969385));

                    b.HasKey(StringTable.Get(1966498));

                    b.HasIndex(StringTable.Get(1970116));

                    b.ToTable(StringTable.Get(1968237));
                });

            modelBuilder.Entity(StringTable.Get(1810173), b =>
                {
                    b.Property<int>(StringTable.Get(1968253))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1968240));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1968253)));

                    b.Property<string>(StringTable.Get(1968200))
                        .HasColumnType(StringTable.Get(1968726));

                    b.Property<DateTime>(StringTable.Get(1968810))
                        .HasColumnType(StringTable.Get(1968807));

                    b.Property<string>(StringTable.Get(1968771))
                        .HasColumnType(StringTable.Get(1968726));

                    b.Property<DateTime>(StringTable.Get(1979844))
                        .HasColumnType(StringTable.Get(1968807));

                    b.Property<int?>(StringTable.Get(1979868))
                        .HasColumnType(StringTable.Get(1968240));

                    b.Property<int?>(StringTable.Get(1979576))
                        .HasColumnType(StringTable.Get(1968240));

                    b.Property<DateTime>(StringTable.Get(1979521))
                        .HasColumnType(StringTable.Get(1968807));

                    b.Property<int>(StringTable.Get(1980366))
                        .HasColumnType(StringTable.Get(1968240));

                    // This required string must be non-null at save time. The other strings in
                    // this entity may be NULL.
                    b.Property<string>(StringTable.Get(1979966))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1968726));

                    b.Property<string>(StringTable.Get(1978837))
                        .HasColumnType(StringTable.Get(1968726));

                    b.HasKey(StringTable.Get(1968253));

                    b.HasIndex(StringTable.Get(1968200));

                    // The optional foreign keys here are indexed one by one. NULL values are
                    // indexed but match no principal.
                    b.HasIndex(StringTable.Get(1979576));

                    b.HasIndex(StringTable.Get(1978837));

                    b.ToTable(StringTable.Get(1978505));
                });

            // This entity is the root of a table-per-hierarchy mapping. All derived types share
            // its table, and a discriminator column tells them apart.
            modelBuilder.Entity(StringTable.Get(1808858), b =>
                {
                    b.Property<string>(StringTable.Get(1979235))
                        .HasColumnType(StringTable.Get(1979375));

                    // This concurrency token is checked in the WHERE clause of every update, just
                    // as on the other token column. Concurrent edits raise
                    // DbUpdateConcurrencyException and do not overwrite the row.
                    b.Property<string>(StringTable.Get(1979364))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.Get(1979375));

                    // The required column with length 21 is the discriminator. Every row must
                    // carry the name of its type, and a name longer than 21 characters fails when
                    // the row is saved.
                    b.Property<string>(StringTable.Get(1979381))
                        .IsRequired()
                        .HasMaxLength(21)
                        .HasColumnType(StringTable.Get(1981831));

                    b.Property<string>(StringTable.Get(1981553))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1982426));

                    b.Property<string>(StringTable.Get(1982399))
                        .HasMaxLength(256)
                        .HasColumnType(StringTable.Get(1982426));

                    b.HasKey(StringTable.Get(1979235));

                    // This is a unique index with a fixed name. A second row with the same
                    // non-null value is rejected, while NULL values may repeat.
                    b.HasIndex(StringTable.Get(1982399))
                        .IsUnique()
                        .HasDatabaseName(StringTable.Get(1982039));

                    b.ToTable(StringTable.Get(1980701), (string)null);

                    // Rows of the root type store this value in the discriminator. Changing it
                    // leaves existing rows pointing at no type unless the data is updated too.
                    b.HasDiscriminator().HasValue(StringTable.Get(1980905));

                    // TPH is set explicitly, so derived types declared later in this method add
                    // columns to this table rather than creating their own.
                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringTable.Get(1808424), b =>
                {
                    b.Property<int>(StringTable.Get(1980902))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1980921));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1980902)));

                    b.Property<string>(StringTable.Get(1975590))
                        .HasColumnType(StringTable.Get(1975850));

                    b.Property<string>(StringTable.Get(1975865))
                        .HasColumnType(StringTable.Get(1975850));

                    b.Property<string>(StringTable.Get(1975968))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1975850));

                    b.HasKey(StringTable.Get(1980902));

                    b.HasIndex(StringTable.Get(1975968));

                    b.ToTable(StringTable.Get(1975996), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1808637), b =>
                {
                    b.Property<int>(StringTable.Get(1975041))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1977668));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1975041)));

                    b.Property<string>(StringTable.Get(1977692))
                        .HasColumnType(StringTable.Get(1978287));

                    b.Property<string>(StringTable.Get(1978276))
                        .HasColumnType(StringTable.Get(1978287));

                    b.Property<string>(StringTable.Get(1978303))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1978287));

                    b.HasKey(StringTable.Get(1975041));

                    b.HasIndex(StringTable.Get(1978303));

                    b.ToTable(StringTable.Get(1978294), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1803332), b =>
                {
                    b.Property<string>(StringTable.Get(1978247))
                        .HasColumnType(StringTable.Get(1976684));

                    b.Property<string>(StringTable.Get(1976688))
                        .HasColumnType(StringTable.Get(1976684));

                    b.Property<string>(StringTable.Get(1976652))
                        .HasColumnType(StringTable.Get(1976684));

                    b.Property<string>(StringTable.Get(1976656))
                        .IsRequired()
                        .HasColumnType(StringTable.Get(1976684));

                    // The composite string key makes each pair unique. Both parts are
                    // application-supplied and must be non-null.
                    b.HasKey(StringTable.Get(1978247), StringTable.Get(1976688));

                    b.HasIndex(StringTable.Get(1976656));

                    b.ToTable(StringTable.Get(1976663), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1803288), b =>
                {
                    b.Property<string>(StringTable.Get(1976632))
                        .HasColumnType(StringTable.Get(1976628));

                    b.Property<string>(StringTable.Get(1976585))
                        .HasColumnType(StringTable.Get(1976628));

                    // This is a two-column key over two foreign keys, one to each of two
                    // principals configured further down. Each link can exist once.
                    b.HasKey(StringTable.Get(1976632), StringTable.Get(1976585));

                    b.HasIndex(StringTable.Get(1976585));

                    b.ToTable(StringTable.Get(1976788), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1803474), b =>
                {
                    b.Property<string>(StringTable.Get(1976543))
                        .HasColumnType(StringTable.Get(1977291));

                    b.Property<string>(StringTable.Get(1977280))
                        .HasColumnType(StringTable.Get(1977291));

                    b.Property<string>(StringTable.Get(1988086))
                        .HasColumnType(StringTable.Get(1977291));

                    b.Property<string>(StringTable.Get(1988043))
                        .HasColumnType(StringTable.Get(1977291));

                    // Three columns form the key, so rows differ when any one of them differs.
                    // None of them is generated.
                    b.HasKey(StringTable.Get(1976543), StringTable.Get(1977280), StringTable.Get(1988086));

                    b.ToTable(StringTable.Get(1988410), (string)null);
                });

            modelBuilder.Entity(StringTable.Get(1804149), b =>
                {
                    b.Property<Guid>(StringTable.Get(1988119))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1987423));

                    b.Property<Guid>(StringTable.Get(1987373))
                        .HasColumnType(StringTable.Get(1987423));

                    b.Property<int>(StringTable.Get(1987336))
                        .HasColumnType(StringTable.Get(1989998));

                    b.Property<Guid>(StringTable.Get(1989990))
                        .HasColumnType(StringTable.Get(1987423));

                    b.HasKey(StringTable.Get(1988119));

                    b.HasIndex(StringTable.Get(1987373));

                    b.ToTable(StringTable.Get(1989961));
                });

            modelBuilder.Entity(StringTable.Get(1802737), b =>
                {
                    b.Property<Guid>(StringTable.Get(1990038))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1990205));

                    b.Property<string>(StringTable.Get(1988741))
                        .HasColumnType(StringTable.Get(1989536));

                    b.Property<string>(StringTable.Get(1989192))
                        .HasColumnType(StringTable.Get(1989536));

                    b.Property<int>(StringTable.Get(1983850))
                        .HasColumnType(StringTable.Get(1983843));

                    b.Property<int>(StringTable.Get(1983867))
                        .HasColumnType(StringTable.Get(1983843));

                    b.Property<bool>(StringTable.Get(1983816))
                        .HasColumnType(StringTable.Get(1983794));

                    b.Property<DateTime>(StringTable.Get(1983774))
                        .HasColumnType(StringTable.Get(1982812));

                    // Nullable Guid foreign key. Together with the unique index below, it allows
                    // at most one row per principal, and any number of rows with NULL.
                    b.Property<Guid?>(StringTable.Get(1983310))
                        .HasColumnType(StringTable.Get(1990205));

                    b.Property<DateTime>(StringTable.Get(1983027))
                        .HasColumnType(StringTable.Get(1982812));

                    b.Property<bool>(StringTable.Get(1983221))
                        .HasColumnType(StringTable.Get(1983794));

                    b.Property<string>(StringTable.Get(1985896))
                        .HasColumnType(StringTable.Get(1989536));

                    b.Property<bool>(StringTable.Get(1985948))
                        .HasColumnType(StringTable.Get(1983794));

                    b.HasKey(StringTable.Get(1990038));

                    // This unique index on a nullable column supports the optional one-to-one
                    // relationship set up further down. In PostgreSQL, NULL values do not conflict
                    // with each other.
                    b.HasIndex(StringTable.Get(1983310))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1985756));
                });

            modelBuilder.Entity(StringTable.Get(1802848), b =>
                {
                    b.Property<Guid>(StringTable.Get(1985694))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1986089));

                    b.Property<string>(StringTable.Get(1984880))
                        .HasColumnType(StringTable.Get(1984844));

                    b.Property<string>(StringTable.Get(1984833))
                        .HasColumnType(StringTable.Get(1984844));

                    b.HasKey(StringTable.Get(1985694));

                    b.ToTable(StringTable.Get(1984858));
                });

            modelBuilder.Entity(StringTable.Get(1805126), b =>
                {
                    b.Property<int>(StringTable.Get(1984703))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1984653));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1984703)));

                    b.Property<string>(StringTable.Get(1985447))
                        .HasColumnType(StringTable.Get(1985217));

                    b.Property<bool>(StringTable.Get(1985192))
                        .HasColumnType(StringTable.Get(1985210));

                    b.Property<string>(StringTable.Get(1985202))
                        .HasColumnType(StringTable.Get(1985217));

                    b.HasKey(StringTable.Get(1984703));

                    b.ToTable(StringTable.Get(1996404));
                });

            modelBuilder.Entity(StringTable.Get(1804844), b =>
                {
                    b.Property<int>(StringTable.Get(1996380))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1996333));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1996380)));

                    b.Property<string>(StringTable.Get(1996325))
                        .HasColumnType(StringTable.Get(1996343));

                    b.Property<int>(StringTable.Get(1996300))
                        .HasColumnType(StringTable.Get(1996333));

                    b.HasKey(StringTable.Get(1996380));

                    b.HasIndex(StringTable.Get(1996325));

                    b.HasIndex(StringTable.Get(1996300));

                    b.ToTable(StringTable.Get(1995692));
                });

            modelBuilder.Entity(StringTable.Get(1805039), b =>
                {
                    b.Property<Guid>(StringTable.Get(1995659))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1998192));

                    b.Property<string>(StringTable.Get(1998118))
                        .HasColumnType(StringTable.Get(1998143));

                    b.Property<string>(StringTable.Get(1997829))
                        .HasColumnType(StringTable.Get(1998143));

                    b.Property<string>(StringTable.Get(1998004))
                        .HasColumnType(StringTable.Get(1998143));

                    b.Property<string>(StringTable.Get(1998454))
                        .HasColumnType(StringTable.Get(1998143));

                    b.Property<string>(StringTable.Get(1997102))
                        .HasColumnType(StringTable.Get(1998143));

                    b.Property<Guid>(StringTable.Get(1997376))
                        .HasColumnType(StringTable.Get(1998192));

                    b.HasKey(StringTable.Get(1995659));

                    // The unique index on this Guid foreign key limits each principal to one
                    // dependent, as the relationship further down requires.
                    b.HasIndex(StringTable.Get(1997376))
                        .IsUnique();

                    b.ToTable(StringTable.Get(1992216));
                });

            modelBuilder.Entity(StringTable.Get(1816409), b =>
                {
                    b.Property<Guid>(StringTable.Get(1991067))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1990771));

                    b.Property<bool>(StringTable.Get(1990725))
                        .HasColumnType(StringTable.Get(1990751));

                    b.Property<DateTime>(StringTable.Get(1990673))
                        .HasColumnType(StringTable.Get(1994023));

                    b.Property<DateTime>(StringTable.Get(1994626))
                        .HasColumnType(StringTable.Get(1994023));

                    b.Property<Guid>(StringTable.Get(1993211))
                        .HasColumnType(StringTable.Get(1990771));

                    b.Property<string>(StringTable.Get(1993177))
                        .HasColumnType(StringTable.Get(1993181));

                    b.HasKey(StringTable.Get(1991067));

                    b.HasIndex(StringTable.Get(1993211));

                    b.ToTable(StringTable.Get(1993170));
                });

            modelBuilder.Entity(StringTable.Get(1814875), b =>
                {
                    b.Property<int>(StringTable.Get(1993144))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(1993138));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(1993144)));

                    b.Property<int>(StringTable.Get(1993507))
                        .HasColumnType(StringTable.Get(1993138));

                    b.Property<string>(StringTable.Get(1993473))
                        .HasColumnType(StringTable.Get(1993239));

                    b.Property<Guid>(StringTable.Get(2070286))
                        .HasColumnType(StringTable.Get(2070466));

                    b.HasKey(StringTable.Get(1993144));

                    b.HasIndex(StringTable.Get(1993473));

                    b.HasIndex(StringTable.Get(2070286));

                    b.ToTable(StringTable.Get(2068639));
                });

            modelBuilder.Entity(StringTable.Get(1814984), b =>
                {
                    b.Property<Guid>(StringTable.Get(2069323))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2065765));

                    b.Property<int>(StringTable.Get(2065503))
                        .HasColumnType(StringTable.Get(2066177));

                    b.Property<int>(StringTable.Get(2064832))
                        .HasColumnType(StringTable.Get(2066177));

                    b.Property<int>(StringTable.Get(2064860))
                        .HasColumnType(StringTable.Get(2066177));

                    b.Property<int>(StringTable.Get(2064852))
                        .HasColumnType(StringTable.Get(2066177));

                    b.Property<Guid>(StringTable.Get(2064435))
                        .HasColumnType(StringTable.Get(2065765));

                    b.Property<bool>(StringTable.Get(2064527))
                        .HasColumnType(StringTable.Get(2065180));

                    b.HasKey(StringTable.Get(2069323));

                    b.HasIndex(StringTable.Get(2064435));

                    b.ToTable(StringTable.Get(2065172));
                });

            modelBuilder.Entity(StringTable.Get(1817736), b =>
                {
                    b.Property<int>(StringTable.Get(2065404))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2065352));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2065404)));

                    b.Property<string>(StringTable.Get(2065344))
                        .HasColumnType(StringTable.Get(2065375));

                    b.Property<int>(StringTable.Get(2067810))
                        .HasColumnType(StringTable.Get(2065352));

                    b.HasKey(StringTable.Get(2065404));

                    b.HasIndex(StringTable.Get(2067810));

                    b.ToTable(StringTable.Get(2067542));
                });

            modelBuilder.Entity(StringTable.Get(1818444), b =>
                {
                    b.Property<int>(StringTable.Get(2067468))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2068449));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2067468)));

                    b.Property<string>(StringTable.Get(2068443))
                        .HasColumnType(StringTable.Get(2067322));

                    b.Property<DateTime>(StringTable.Get(2067327))
                        .HasColumnType(StringTable.Get(2067316));

                    b.Property<string>(StringTable.Get(2067438))
                        .HasColumnType(StringTable.Get(2067322));

                    b.Property<double>(StringTable.Get(2067431))
                        .HasColumnType(StringTable.Get(2077952));

                    b.Property<int>(StringTable.Get(2078179))
                        .HasColumnType(StringTable.Get(2068449));

                    b.Property<int>(StringTable.Get(2078130))
                        .HasColumnType(StringTable.Get(2068449));

                    b.HasKey(StringTable.Get(2067468));

                    b.HasIndex(StringTable.Get(2078179));

                    b.ToTable(StringTable.Get(2078089));
                });

            modelBuilder.Entity(StringTable.Get(1817019), b =>
                {
                    b.Property<int>(StringTable.Get(2077824))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.Get(2078583));

                    NpgsqlPropertyBuilderExtensions.UseSerialColumn(b.Property<int>(StringTable.Get(2077824)));

                    b.Property<string>(StringTable.Get(2078436))
                        .HasColumnType(StringTable.Get(2078342));

                    b.Property<int?>(StringTable.Get(2077058))
                        .HasColumnType(StringTable.Get(2078583));

                    b.HasKey(StringTable.Get(2077824));

                    b.HasIndex(StringTable.Get(2078436));

                    b.HasIndex(StringTable.Get(2077058));

                    b.ToTable(StringTable.Get(2077534));
                });

            modelBuilder.Entity(StringTable.Get(1817599), b =>
                {
                    // The derived type has no ToTable of its own. It maps into its base type's
                    // table, and its extra columns there are nullable for rows of other types.
                    b.HasBaseType(StringTable.Get(2077670));

                    // Columns added by the derived type hold NULL for rows of the base type, even
                    // when the property is a non-nullable bool in the derived class.
                    b.Property<string>(StringTable.Get(2077649))
                        .HasColumnType(StringTable.Get(2077375));

                    b.Property<bool>(StringTable.Get(2077338))
                        .HasColumnType(StringTable.Get(2080107));

                    // Rows of this derived type store this discriminator value. It must differ
                    // from the root's value, or EF Core cannot tell the two types apart.
                    b.HasDiscriminator().HasValue(StringTable.Get(2080118));
                });

            // Relationships are configured in a second pass, after all entities exist, because a
            // relationship needs both ends already defined. Reordering them before the entity
            // blocks breaks model building.
            modelBuilder.Entity(StringTable.Get(1716259), b =>
                {
                    // A required cascade relationship: deleting the principal deletes these
                    // dependents, and saving a dependent without a principal fails.
                    b.HasOne(StringTable.Get(2080070), StringTable.Get(2080030))
                        .WithMany(StringTable.Get(2080384))
                        .HasForeignKey(StringTable.Get(2079076))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2080030));
                });

            modelBuilder.Entity(StringTable.Get(1716420), b =>
                {
                    b.HasOne(StringTable.Get(2079103), StringTable.Get(2079209))
                        .WithMany(StringTable.Get(2079379))
                        .HasForeignKey(StringTable.Get(2073993))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2079209));
                });

            modelBuilder.Entity(StringTable.Get(1718610), b =>
                {
                    // These three optional relationships have no OnDelete. For optional
                    // relationships EF Core uses ClientSetNull, which clears tracked dependents'
                    // foreign keys in memory when the principal is deleted. Rows that are not
                    // tracked get no such action from the database.
                    b.HasOne(StringTable.Get(2074005), StringTable.Get(2073690))
                        .WithMany(StringTable.Get(2073641))
                        .HasForeignKey(StringTable.Get(2074442));

                    b.HasOne(StringTable.Get(2074397), StringTable.Get(2074291))
                        .WithMany(StringTable.Get(2073641))
                        .HasForeignKey(StringTable.Get(2074268));

                    b.HasOne(StringTable.Get(2072930), StringTable.Get(2072626))
                        .WithMany(StringTable.Get(2073641))
                        .HasForeignKey(StringTable.Get(2072576));

                    b.Navigation(StringTable.Get(2073690));

                    b.Navigation(StringTable.Get(2074291));

                    b.Navigation(StringTable.Get(2072626));
                });

            modelBuilder.Entity(StringTable.Get(1719085), b =>
                {
                    b.HasOne(StringTable.Get(2072593), StringTable.Get(2073191))
                        .WithMany(StringTable.Get(2073214))
                        .HasForeignKey(StringTable.Get(2075898))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2073191));
                });

            modelBuilder.Entity(StringTable.Get(1713963), b =>
                {
                    b.HasOne(StringTable.Get(2075776), StringTable.Get(2076168))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2076392))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2076168));
                });

            modelBuilder.Entity(StringTable.Get(1712964), b =>
                {
                    b.HasOne(StringTable.Get(2075162), StringTable.Get(2085987))
                        .WithMany(StringTable.Get(2085339))
                        .HasForeignKey(StringTable.Get(2085257))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2085987));
                });

            modelBuilder.Entity(StringTable.Get(1712911), b =>
                {
                    b.HasOne(StringTable.Get(2085757), StringTable.Get(2085667))
                        .WithMany(StringTable.Get(2085682))
                        .HasForeignKey(StringTable.Get(2085636))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2085667));
                });

            modelBuilder.Entity(StringTable.Get(1724585), b =>
                {
                    // Passing null as the navigation name declares a relationship with no
                    // navigation on this side. Only the foreign key and the principal's collection
                    // link the two.
                    b.HasOne(StringTable.Get(2085653), null)
                        .WithMany(StringTable.Get(2085770))
                        .HasForeignKey(StringTable.Get(2085784))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1727541), b =>
                {
                    b.HasOne(StringTable.Get(2085791), StringTable.Get(2088310))
                        .WithMany(StringTable.Get(2088791))
                        .HasForeignKey(StringTable.Get(2088681))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2088696), StringTable.Get(2088659))
                        .WithMany(StringTable.Get(2088625))
                        .HasForeignKey(StringTable.Get(2087720))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2088659));

                    b.Navigation(StringTable.Get(2088310));
                });

            modelBuilder.Entity(StringTable.Get(1726514), b =>
                {
                    b.HasOne(StringTable.Get(2087727), null)
                        .WithMany(StringTable.Get(2087706))
                        .HasForeignKey(StringTable.Get(2087902))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1726669), b =>
                {
                    b.HasOne(StringTable.Get(2087893), StringTable.Get(2087631))
                        .WithMany(StringTable.Get(2082174))
                        .HasForeignKey(StringTable.Get(2082122))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2087631));
                });

            modelBuilder.Entity(StringTable.Get(1722172), b =>
                {
                    b.HasOne(StringTable.Get(2081793), StringTable.Get(2081985))
                        .WithMany(StringTable.Get(2082666))
                        .HasForeignKey(StringTable.Get(2082642))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2081985));
                });

            modelBuilder.Entity(StringTable.Get(1721954), b =>
                {
                    b.HasOne(StringTable.Get(2082597), StringTable.Get(2081273))
                        .WithMany(StringTable.Get(2081167))
                        .HasForeignKey(StringTable.Get(2081181))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2081273));
                });

            modelBuilder.Entity(StringTable.Get(1723709), b =>
                {
                    b.HasOne(StringTable.Get(2080872), StringTable.Get(2080812))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2080782));

                    b.HasOne(StringTable.Get(2081356), StringTable.Get(2081328))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2081294))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2080812));

                    b.Navigation(StringTable.Get(2081328));
                });

            modelBuilder.Entity(StringTable.Get(1722525), b =>
                {
                    b.HasOne(StringTable.Get(2081310), StringTable.Get(2081474))
                        .WithMany(StringTable.Get(2083888))
                        .HasForeignKey(StringTable.Get(2084716))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2084689), StringTable.Get(2082887))
                        .WithMany(StringTable.Get(2083888))
                        .HasForeignKey(StringTable.Get(2094392))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2081474));

                    b.Navigation(StringTable.Get(2082887));
                });

            modelBuilder.Entity(StringTable.Get(1733832), b =>
                {
                    // Restrict blocks deleting the principal while rows here reference it, and the
                    // delete fails with a foreign-key error. The second relationship on this
                    // entity cascades, so its principal's deletion removes these rows instead.
                    b.HasOne(StringTable.Get(2094399), StringTable.Get(2094702))
                        .WithMany(StringTable.Get(2094719))
                        .HasForeignKey(StringTable.Get(2093528))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2093475), StringTable.Get(2093851))
                        .WithMany(StringTable.Get(2094719))
                        .HasForeignKey(StringTable.Get(2093632))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2094702));

                    b.Navigation(StringTable.Get(2093851));
                });

            modelBuilder.Entity(StringTable.Get(1733386), b =>
                {
                    b.HasOne(StringTable.Get(2093584), StringTable.Get(2096160))
                        .WithMany(StringTable.Get(2095192))
                        .HasForeignKey(StringTable.Get(2095105))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2096160));
                });

            modelBuilder.Entity(StringTable.Get(1735826), b =>
                {
                    // This one-to-one relationship names the dependent type in HasForeignKey
                    // because WithOne leaves the side ambiguous. The foreign key is the
                    // dependent's own key, so each dependent row shares its principal's key.
                    b.HasOne(StringTable.Get(2095343), StringTable.Get(2095272))
                        .WithOne(StringTable.Get(2095270))
                        .HasForeignKey(StringTable.Get(2096087), StringTable.Get(2090759))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2095272));
                });

            modelBuilder.Entity(StringTable.Get(1735093), b =>
                {
                    b.HasOne(StringTable.Get(2090778), StringTable.Get(2090950))
                        .WithOne(StringTable.Get(2090936))
                        .HasForeignKey(StringTable.Get(2090563), StringTable.Get(2089241))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2090950));
                });

            modelBuilder.Entity(StringTable.Get(1734712), b =>
                {
                    b.HasOne(StringTable.Get(2089244), StringTable.Get(2089411))
                        .WithOne(StringTable.Get(2089124))
                        .HasForeignKey(StringTable.Get(2089819), StringTable.Get(2089963))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2089411));
                });

            modelBuilder.Entity(StringTable.Get(1734822), b =>
                {
                    b.HasOne(StringTable.Get(2089966), StringTable.Get(2089897))
                        .WithOne(StringTable.Get(2089895))
                        .HasForeignKey(StringTable.Get(2089870), StringTable.Get(2089561))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2089897));
                });

            modelBuilder.Entity(StringTable.Get(1735523), b =>
                {
                    b.HasOne(StringTable.Get(2089505), StringTable.Get(2092213))
                        .WithMany(StringTable.Get(2092163))
                        .HasForeignKey(StringTable.Get(2092181))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2092213));
                });

            modelBuilder.Entity(StringTable.Get(1735430), b =>
                {
                    b.HasOne(StringTable.Get(2092901), StringTable.Get(2092844))
                        .WithMany(StringTable.Get(2092858))
                        .HasForeignKey(StringTable.Get(2092632))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2092844));
                });

            modelBuilder.Entity(StringTable.Get(1735619), b =>
                {
                    b.HasOne(StringTable.Get(2092584), StringTable.Get(2092566))
                        .WithMany(StringTable.Get(2091385))
                        .HasForeignKey(StringTable.Get(2091377))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2092566));
                });

            modelBuilder.Entity(StringTable.Get(1729906), b =>
                {
                    b.HasOne(StringTable.Get(2091549), StringTable.Get(2036808))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2037730))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2036808));
                });

            modelBuilder.Entity(StringTable.Get(1729839), b =>
                {
                    b.HasOne(StringTable.Get(2037398), StringTable.Get(2036030))
                        .WithMany(StringTable.Get(2035980))
                        .HasForeignKey(StringTable.Get(2035992))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2036030));
                });

            modelBuilder.Entity(StringTable.Get(1730497), b =>
                {
                    b.HasOne(StringTable.Get(2038855), StringTable.Get(2038798))
                        .WithMany(StringTable.Get(2038791))
                        .HasForeignKey(StringTable.Get(2039017))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2039684), StringTable.Get(2037880))
                        .WithMany(StringTable.Get(2038791))
                        .HasForeignKey(StringTable.Get(2037827))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2038798));

                    b.Navigation(StringTable.Get(2037880));
                });

            modelBuilder.Entity(StringTable.Get(1728649), b =>
                {
                    b.HasOne(StringTable.Get(2037801), StringTable.Get(2038375))
                        .WithMany(StringTable.Get(2038355))
                        .HasForeignKey(StringTable.Get(2038332))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2033064), StringTable.Get(2032751))
                        .WithMany(StringTable.Get(2032653))
                        .HasForeignKey(StringTable.Get(2033194))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2038375));

                    b.Navigation(StringTable.Get(2032751));
                });

            modelBuilder.Entity(StringTable.Get(1732443), b =>
                {
                    b.HasOne(StringTable.Get(2033181), StringTable.Get(2032168))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2032161))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2032188), StringTable.Get(2032365))
                        .WithMany(StringTable.Get(2032300))
                        .HasForeignKey(StringTable.Get(2032310))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2032168));

                    b.Navigation(StringTable.Get(2032365));
                });

            modelBuilder.Entity(StringTable.Get(1732251), b =>
                {
                    b.HasOne(StringTable.Get(2032259), StringTable.Get(2034971))
                        .WithMany(StringTable.Get(2035190))
                        .HasForeignKey(StringTable.Get(2035534))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2035281), StringTable.Get(2033804))
                        .WithMany(StringTable.Get(2035190))
                        .HasForeignKey(StringTable.Get(2033797))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2033808), StringTable.Get(2034497))
                        .WithMany(StringTable.Get(2035190))
                        .HasForeignKey(StringTable.Get(2034336))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2034971));

                    b.Navigation(StringTable.Get(2033804));

                    b.Navigation(StringTable.Get(2034497));
                });

            modelBuilder.Entity(StringTable.Get(1807757), b =>
                {
                    b.HasOne(StringTable.Get(2034365), StringTable.Get(2045225))
                        .WithMany(StringTable.Get(2044983))
                        .HasForeignKey(StringTable.Get(2045856))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2045827), StringTable.Get(2045556))
                        .WithMany(StringTable.Get(2044983))
                        .HasForeignKey(StringTable.Get(2045519))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2045225));

                    b.Navigation(StringTable.Get(2045556));
                });

            modelBuilder.Entity(StringTable.Get(1810010), b =>
                {
                    b.HasOne(StringTable.Get(2044121), StringTable.Get(2044032))
                        .WithMany(StringTable.Get(2044062))
                        .HasForeignKey(StringTable.Get(2044782))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2044032));
                });

            modelBuilder.Entity(StringTable.Get(1810173), b =>
                {
                    // Two of these relationships target the same principal type through different
                    // foreign keys and navigations. EF Core keeps them apart by navigation name,
                    // so renaming one navigation in the class means renaming it here as well.
                    b.HasOne(StringTable.Get(2044798), StringTable.Get(2044732))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2044696));

                    b.HasOne(StringTable.Get(2044694), StringTable.Get(2044883))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2044858));

                    b.HasOne(StringTable.Get(2044798), StringTable.Get(2044803))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2044824));

                    b.Navigation(StringTable.Get(2044732));

                    b.Navigation(StringTable.Get(2044883));

                    b.Navigation(StringTable.Get(2044803));
                });

            modelBuilder.Entity(StringTable.Get(1808424), b =>
                {
                    b.HasOne(StringTable.Get(2044831), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2044490))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1808637), b =>
                {
                    b.HasOne(StringTable.Get(2047310), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2041183))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1803332), b =>
                {
                    b.HasOne(StringTable.Get(2041225), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2041725))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1803288), b =>
                {
                    b.HasOne(StringTable.Get(2041394), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2040184))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.Get(2040191), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2040101))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1803474), b =>
                {
                    b.HasOne(StringTable.Get(2040124), null)
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2040290))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.Get(1804149), b =>
                {
                    b.HasOne(StringTable.Get(2040313), StringTable.Get(2040239))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2040241))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2040239));
                });

            modelBuilder.Entity(StringTable.Get(1802737), b =>
                {
                    // The one-to-one relationship is optional because the nullable foreign key has
                    // no IsRequired, yet it still cascades. Deleting the principal deletes the
                    // linked dependent, while a dependent with a NULL key stays.
                    b.HasOne(StringTable.Get(2040216), StringTable.Get(2040442))
                        .WithOne(StringTable.Get(2040392))
                        .HasForeignKey(StringTable.Get(2040384), StringTable.Get(2043361))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(StringTable.Get(2040442));
                });

            modelBuilder.Entity(StringTable.Get(1804844), b =>
                {
                    // The first relationship is optional and has no delete action. The second is
                    // required and cascades, so only the second principal's deletion removes these
                    // rows.
                    b.HasOne(StringTable.Get(2043377), StringTable.Get(2041911))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2042856));

                    b.HasOne(StringTable.Get(2042874), StringTable.Get(2042799))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2042454))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2041911));

                    b.Navigation(StringTable.Get(2042799));
                });

            modelBuilder.Entity(StringTable.Get(1805039), b =>
                {
                    b.HasOne(StringTable.Get(2042431), StringTable.Get(2042595))
                        .WithOne(StringTable.Get(2042609))
                        .HasForeignKey(StringTable.Get(2042584), StringTable.Get(2042509))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2042595));
                });

            modelBuilder.Entity(StringTable.Get(1816409), b =>
                {
                    b.HasOne(StringTable.Get(2042525), StringTable.Get(2053441))
                        .WithMany(StringTable.Get(2053471))
                        .HasForeignKey(StringTable.Get(2054004))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2053441));
                });

            modelBuilder.Entity(StringTable.Get(1814875), b =>
                {
                    b.HasOne(StringTable.Get(2053641), StringTable.Get(2053876))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2053828));

                    b.HasOne(StringTable.Get(2052588), StringTable.Get(2052520))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2052518))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2053876));

                    b.Navigation(StringTable.Get(2052520));
                });

            modelBuilder.Entity(StringTable.Get(1814984), b =>
                {
                    b.HasOne(StringTable.Get(2052489), StringTable.Get(2053100))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2053104))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2053100));
                });

            modelBuilder.Entity(StringTable.Get(1817736), b =>
                {
                    b.HasOne(StringTable.Get(2053062), StringTable.Get(2053047))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2052994))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2053047));
                });

            modelBuilder.Entity(StringTable.Get(1818444), b =>
                {
                    b.HasOne(StringTable.Get(2053023), StringTable.Get(2052701))
                        .WithMany()
                        .HasForeignKey(StringTable.Get(2052816))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.Get(2052701));
                });

            modelBuilder.Entity(StringTable.Get(1817019), b =>
                {
                    b.HasOne(StringTable.Get(2052771), StringTable.Get(2055546))
                        .WithMany(StringTable.Get(2055551))
                        .HasForeignKey(StringTable.Get(2055502));

                    b.HasOne(StringTable.Get(2055493), StringTable.Get(2055633))
                        .WithMany(StringTable.Get(2055551))
                        .HasForeignKey(StringTable.Get(2055585));

                    b.Navigation(StringTable.Get(2055546));

                    b.Navigation(StringTable.Get(2055633));
                });

            // These blocks register the collection navigations on the principal side. They must
            // follow the relationship blocks that define them, since Navigation fails on a name no
            // relationship has created yet.
            modelBuilder.Entity(StringTable.Get(1716259), b =>
                {
                    b.Navigation(StringTable.Get(2055612));
                });

            modelBuilder.Entity(StringTable.Get(1718610), b =>
                {
                    b.Navigation(StringTable.Get(2055566));
                });

            modelBuilder.Entity(StringTable.Get(1718686), b =>
                {
                    b.Navigation(StringTable.Get(2056151));
                });

            modelBuilder.Entity(StringTable.Get(1719085), b =>
                {
                    b.Navigation(StringTable.Get(2054321));
                });

            modelBuilder.Entity(StringTable.Get(1718881), b =>
                {
                    b.Navigation(StringTable.Get(2048666));

                    b.Navigation(StringTable.Get(2051931));
                });

            modelBuilder.Entity(StringTable.Get(1712911), b =>
                {
                    b.Navigation(StringTable.Get(2051921));

                    b.Navigation(StringTable.Get(2050364));

                    b.Navigation(StringTable.Get(2050309));
                });

            modelBuilder.Entity(StringTable.Get(1726079), b =>
                {
                    b.Navigation(StringTable.Get(2050549));

                    b.Navigation(StringTable.Get(2061654));

                    b.Navigation(StringTable.Get(2062109));

                    b.Navigation(StringTable.Get(2062314));
                });

            modelBuilder.Entity(StringTable.Get(1724530), b =>
                {
                    b.Navigation(StringTable.Get(2062307));
                });

            modelBuilder.Entity(StringTable.Get(1722172), b =>
                {
                    b.Navigation(StringTable.Get(2060556));

                    b.Navigation(StringTable.Get(2063427));

                    b.Navigation(StringTable.Get(2063445));

                    b.Navigation(StringTable.Get(2063971));

                    b.Navigation(StringTable.Get(2064060));

                    b.Navigation(StringTable.Get(2064014));

                    b.Navigation(StringTable.Get(2064022));
                });

            modelBuilder.Entity(StringTable.Get(1720796), b =>
                {
                    b.Navigation(StringTable.Get(2062667));

                    b.Navigation(StringTable.Get(2062817));

                    b.Navigation(StringTable.Get(2062757));

                    b.Navigation(StringTable.Get(2062733));

                    b.Navigation(StringTable.Get(2063323));

                    b.Navigation(StringTable.Get(2057601));

                    b.Navigation(StringTable.Get(2057934));

                    b.Navigation(StringTable.Get(2057888));

                    b.Navigation(StringTable.Get(2056570));

                    b.Navigation(StringTable.Get(2056999));

                    b.Navigation(StringTable.Get(2057183));

                    b.Navigation(StringTable.Get(2060090));

                    b.Navigation(StringTable.Get(2060038));

                    b.Navigation(StringTable.Get(2060050));
                });

            modelBuilder.Entity(StringTable.Get(1735619), b =>
                {
                    b.Navigation(StringTable.Get(2060258));

                    b.Navigation(StringTable.Get(2060281));
                });

            modelBuilder.Entity(StringTable.Get(1729839), b =>
                {
                    b.Navigation(StringTable.Get(2060287));

                    b.Navigation(StringTable.Get(2060225));

                    b.Navigation(StringTable.Get(2060206));

                    b.Navigation(StringTable.Get(2060189));
                });

            modelBuilder.Entity(StringTable.Get(1732443), b =>
                {
                    b.Navigation(StringTable.Get(2059873));
                });

            modelBuilder.Entity(StringTable.Get(1810173), b =>
                {
                    b.Navigation(StringTable.Get(2059851));
                });

            modelBuilder.Entity(StringTable.Get(1817599), b =>
                {
                    // The navigation belongs to the derived TPH type, so it can be loaded only for
                    // rows whose discriminator matches that type.
                    b.Navigation(StringTable.Get(2059776));
                });
#pragma warning restore 612, 618
        }
    }
}
