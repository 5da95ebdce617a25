/*
 * Adds the non-nullable boolean column communityCategory to the data_survey_categories table,
 * removes it on rollback, and rebuilds in memory the full EF Core model the context is expected to
 * match once the column exists. EF Core calls Up when the database moves forward past this
 * migration and Down when it moves back before it. The id in the Migration attribute fixes that
 * position among the other migrations. BuildTargetModel never touches the database: it first
 * declares every entity shape, then adds the foreign keys between them in a second pass. All names
 * come from StringTable.bcoh, while types, keys, indexes and delete rules are written inline.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace QuestionnaireStudioPro.Migrations
{
    /// <summary>
    /// Binds the migration to ApplicationDbContext, so only that context's migration set includes
    /// it. The id in the Migration attribute is the key EF Core sorts on to order migrations, and
    /// it is the value written to the migrations history table after Up succeeds. Changing the id
    /// makes an already migrated database report this step as pending, and running Up a second time
    /// would then try to add a column that already exists.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20191010172650_AlterCategory")]
    public class AlterCategory : Migration
    {
        /// <summary>
        /// Moves the schema forward by one step. EF Core records this migration's id as applied
        /// only after the operation below has run.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // NOT NULL plus a default of false means PostgreSQL writes false into every existing
            // row while it adds the column. Without the default, the statement would fail on a
            // table that already has rows. The default stays on the column afterwards, so later
            // inserts that omit the column also store false.
            migrationBuilder.AddColumn<bool>(
                name: "communityCategory",
                table: "data_survey_categories",
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Rolls the schema back to its state before this migration, which happens when the
        /// database is migrated to an earlier target.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored value. Running Up again afterwards
            // re-creates the column with false in every row, not with the values it held before.
            migrationBuilder.DropColumn(
                name: "communityCategory",
                table: "data_survey_categories");
        }

        /// <summary>
        /// Supplies the migration's TargetModel, the model as EF Core sees it right after this
        /// step. Nothing here runs against the database. The migrations tools read it, for instance
        /// to restore the model snapshot when a later migration is removed. For that reason it has
        /// to keep describing this exact point in the sequence, even after the entity classes
        /// change.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations read by the provider and the tooling. A MaxIdentifierLength
            // of 63 matches PostgreSQL's identifier limit. EF Core therefore shortens any name it
            // builds itself, such as a default index or constraint name formed from table and
            // column names, to at most 63 characters, instead of emitting one that PostgreSQL
            // would silently truncate. The value-generation entry holds the Npgsql serial-column
            // strategy as its value.
            modelBuilder
                .HasAnnotation(StringTable.bcoh(1603555), StringTable.bcoh(1602022))
                .HasAnnotation("SqlServer:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(1602181), StringTable.bcoh(1604652))
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Entity with an int key assigned by the database on insert, plus flag, Guid and
            // string properties. Non-nullable CLR types map to NOT NULL columns, so the string is
            // the only property here that accepts null. The Guid properties have no index of their
            // own.
            modelBuilder.Entity(StringTable.bcoh(1604587), b =>
                {
                    // EF Core treats a key still at 0 as unset, leaves it out of the INSERT, and
                    // reads back the value the database generated, so a new entity's key stays 0
                    // until SaveChanges completes. A nonzero key set by hand is sent exactly as
                    // given.
                    b.Property<int>(StringTable.bcoh(1687664))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(1690993));

                    b.Property<bool>(StringTable.bcoh(1690955));

                    b.Property<bool>(StringTable.bcoh(1690723));

                    b.Property<Guid>(StringTable.bcoh(1689677));

                    b.Property<string>(StringTable.bcoh(1689617));

                    b.Property<Guid>(StringTable.bcoh(1690314));

                    b.Property<Guid>(StringTable.bcoh(1701273));

                    // Only the generated int is unique here. Two rows may carry identical values
                    // in every other column.
                    b.HasKey(StringTable.bcoh(1687664));

                    b.ToTable(StringTable.bcoh(1700947));
                });

            // Entity keyed by a Guid generated on add. A key left at Guid.Empty gets a fresh value
            // from EF Core when the entity is added to the context. Any other value is kept and
            // inserted as it is.
            modelBuilder.Entity(StringTable.bcoh(1604521), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1701848))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(1701843));

                    b.Property<string>(StringTable.bcoh(1701576));

                    b.Property<int>(StringTable.bcoh(1700230));

                    b.Property<string>(StringTable.bcoh(1700243));

                    b.Property<Guid>(StringTable.bcoh(1700468));

                    b.Property<string>(StringTable.bcoh(1697272));

                    b.Property<string>(StringTable.bcoh(1697174));

                    b.Property<string>(StringTable.bcoh(1697324));

                    b.Property<string>(StringTable.bcoh(1697291));

                    b.Property<int>(StringTable.bcoh(1696045));

                    b.HasKey(StringTable.bcoh(1701848));

                    // Non-unique index on one Guid property, so lookups and joins by that value
                    // can use the index instead of scanning the table. Any number of rows may
                    // share the same value.
                    b.HasIndex(StringTable.bcoh(1700468));

                    b.ToTable(StringTable.bcoh(1696015));
                });

            // Int-keyed entity with a Guid, two strings and an index on the Guid. Its foreign key
            // and delete rule are declared in the relationship pass further down.
            modelBuilder.Entity(StringTable.bcoh(1598518), b =>
                {
                    b.Property<int>(StringTable.bcoh(1696375))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(1696273));

                    b.Property<string>(StringTable.bcoh(1696508));

                    b.Property<string>(StringTable.bcoh(1696497));

                    b.HasKey(StringTable.bcoh(1696375));

                    // Like the index above, this one is non-unique and speeds up filtering on the
                    // Guid without limiting how many rows hold it.
                    b.HasIndex(StringTable.bcoh(1696273));

                    b.ToTable(StringTable.bcoh(1696457));
                });

            // Entity keyed by a string, with one more string property and no relationship of its
            // own. As the primary key, the string column is NOT NULL, and no two rows may hold the
            // same value.
            modelBuilder.Entity(StringTable.bcoh(1599399), b =>
                {
                    b.Property<string>(StringTable.bcoh(1696464))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1699418));

                    b.HasKey(StringTable.bcoh(1696464));

                    b.ToTable(StringTable.bcoh(1699388));
                });

            // The widest entity in the model. It has a string key, a string concurrency token,
            // three nullable ints that each get their own index, DateTime and DateTimeOffset
            // values, and several strings capped at 256 characters. Two of its indexes carry
            // explicit database names, and one of those is unique.
            modelBuilder.Entity(StringTable.bcoh(1599092), b =>
                {
                    b.Property<string>(StringTable.bcoh(1697920))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1697942));

                    b.Property<string>(StringTable.bcoh(1698653));

                    // int? maps to a nullable integer column, so rows may leave it empty. It is
                    // one of the three nullable ints indexed further down.
                    b.Property<int?>(StringTable.bcoh(1643627));

                    // As a concurrency token, the value EF Core loaded is added to the WHERE
                    // clause of each UPDATE and DELETE for the row. If another writer changed it
                    // in the meantime, no row matches, and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting. The check only catches
                    // something if the value is changed on every update.
                    b.Property<string>(StringTable.bcoh(1644385))
                        .IsConcurrencyToken();

                    b.Property<int?>(StringTable.bcoh(1644359));

                    b.Property<DateTime>(StringTable.bcoh(1642805));

                    b.Property<DateTime>(StringTable.bcoh(1643429));

                    b.Property<string>(StringTable.bcoh(1645000));

                    // HasMaxLength(256) yields a character varying(256) column in PostgreSQL.
                    // Writing a 257-character value fails at the database rather than being cut
                    // short.
                    b.Property<string>(StringTable.bcoh(1645008))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(1645014));

                    b.Property<string>(StringTable.bcoh(1644929));

                    b.Property<string>(StringTable.bcoh(1645563));

                    b.Property<string>(StringTable.bcoh(1639693));

                    b.Property<string>(StringTable.bcoh(1640211));

                    b.Property<string>(StringTable.bcoh(1640108));

                    b.Property<string>(StringTable.bcoh(1640124));

                    b.Property<bool>(StringTable.bcoh(1640116));

                    b.Property<bool>(StringTable.bcoh(1638641));

                    b.Property<string>(StringTable.bcoh(1638621));

                    b.Property<string>(StringTable.bcoh(1638614));

                    b.Property<string>(StringTable.bcoh(1639362));

                    b.Property<bool>(StringTable.bcoh(1639378));

                    // Nullable DateTimeOffset maps to a timestamp with time zone column in Npgsql.
                    // Null means no point in time is stored.
                    b.Property<DateTimeOffset?>(StringTable.bcoh(1639329));

                    b.Property<string>(StringTable.bcoh(1639356))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1639308))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1639087));

                    b.Property<string>(StringTable.bcoh(1639054));

                    b.Property<bool>(StringTable.bcoh(1641829));

                    b.Property<string>(StringTable.bcoh(1641760));

                    b.Property<string>(StringTable.bcoh(1641672));

                    b.Property<string>(StringTable.bcoh(1642139));

                    b.Property<int?>(StringTable.bcoh(1641039));

                    b.Property<string>(StringTable.bcoh(1651734));

                    b.Property<string>(StringTable.bcoh(1651932));

                    b.Property<string>(StringTable.bcoh(1651882));

                    b.Property<string>(StringTable.bcoh(1654239));

                    b.Property<string>(StringTable.bcoh(1653758));

                    b.Property<string>(StringTable.bcoh(1653472));

                    b.Property<bool>(StringTable.bcoh(1647899));

                    b.Property<string>(StringTable.bcoh(1646886));

                    b.Property<string>(StringTable.bcoh(1647576))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1647532));

                    b.Property<string>(StringTable.bcoh(1647328));

                    // The string primary key. The three nullable ints indexed just below are
                    // separate columns and take no part in uniqueness.
                    b.HasKey(StringTable.bcoh(1697920));

                    // The index covers a column that may be null. PostgreSQL indexes the null
                    // entries too, so filtering on IS NULL can still use it.
                    b.HasIndex(StringTable.bcoh(1643627));

                    b.HasIndex(StringTable.bcoh(1644359));

                    // A non-unique index with a fixed database name. Because HasName sets the
                    // name, EF Core does not derive one from table and column names, and renaming
                    // the property later leaves the index name unchanged.
                    b.HasIndex(StringTable.bcoh(1639356))
                        .HasName(StringTable.bcoh(1648846));

                    // Unique index with an explicit name on a 256-character string. Inserting a
                    // row, or updating one, to a value another row already holds fails with a
                    // unique violation. PostgreSQL treats nulls as distinct, so any number of rows
                    // may leave this column null.
                    b.HasIndex(StringTable.bcoh(1639308))
                        .IsUnique()
                        .HasName(StringTable.bcoh(1649480));

                    b.HasIndex(StringTable.bcoh(1641039));

                    b.ToTable(StringTable.bcoh(1649631));
                });

            // Int-keyed entity with strings and flags. No index beyond the key is declared, and no
            // relationship refers to it in the pass below.
            modelBuilder.Entity(StringTable.bcoh(1598976), b =>
                {
                    b.Property<int>(StringTable.bcoh(1660199))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1660105));

                    b.Property<string>(StringTable.bcoh(1660101));

                    b.Property<bool>(StringTable.bcoh(1660625));

                    b.Property<string>(StringTable.bcoh(1660586));

                    b.Property<bool>(StringTable.bcoh(1658928));

                    b.HasKey(StringTable.bcoh(1660199));

                    b.ToTable(StringTable.bcoh(1659652));
                });

            // Int-keyed entity with an indexed int property. In the relationship pass it is the
            // dependent of a cascading one-to-many, so its rows go when their principal row is
            // deleted.
            modelBuilder.Entity(StringTable.bcoh(1597920), b =>
                {
                    b.Property<int>(StringTable.bcoh(1662436))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(1662378));

                    b.Property<string>(StringTable.bcoh(1662372));

                    b.Property<int>(StringTable.bcoh(1662385));

                    b.HasKey(StringTable.bcoh(1662436));

                    b.HasIndex(StringTable.bcoh(1662385));

                    b.ToTable(StringTable.bcoh(1662346));
                });

            // The smallest standalone shape: a generated int key, one flag and one string, with no
            // relationship declared for it.
            modelBuilder.Entity(StringTable.bcoh(1597904), b =>
                {
                    b.Property<int>(StringTable.bcoh(1662337))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(1661172));

                    b.Property<string>(StringTable.bcoh(1661138));

                    b.HasKey(StringTable.bcoh(1662337));

                    b.ToTable(StringTable.bcoh(1656179));
                });

            // Wide int-keyed entity made of ints, strings, flags and DateTime values, with no
            // index beyond the key and no relationship. Every int, bool and DateTime column is NOT
            // NULL. A property the application never sets is stored with its CLR default, such as
            // 0, false or DateTime.MinValue, rather than null.
            modelBuilder.Entity(StringTable.bcoh(1597838), b =>
                {
                    b.Property<int>(StringTable.bcoh(1656141))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1656154));

                    b.Property<string>(StringTable.bcoh(1656045));

                    b.Property<string>(StringTable.bcoh(1656717));

                    b.Property<DateTime>(StringTable.bcoh(1656539));

                    b.Property<string>(StringTable.bcoh(1655080));

                    b.Property<bool>(StringTable.bcoh(1655103));

                    b.Property<bool>(StringTable.bcoh(1655333));

                    b.Property<bool>(StringTable.bcoh(1655345));

                    b.Property<string>(StringTable.bcoh(1658048));

                    b.Property<int>(StringTable.bcoh(1658437));

                    b.Property<string>(StringTable.bcoh(1658451));

                    b.Property<DateTime>(StringTable.bcoh(1658407));

                    b.Property<string>(StringTable.bcoh(1658375));

                    b.Property<string>(StringTable.bcoh(1657012));

                    b.Property<int>(StringTable.bcoh(1657648));

                    b.Property<string>(StringTable.bcoh(1668839));

                    b.Property<string>(StringTable.bcoh(1667348));

                    b.Property<string>(StringTable.bcoh(1667558));

                    b.HasKey(StringTable.bcoh(1656141));

                    b.ToTable(StringTable.bcoh(1667578));
                });

            // Int-keyed entity whose indexed int property sits next to a cascading relationship.
            // The principal of that relationship has no collection navigation back to these rows.
            modelBuilder.Entity(StringTable.bcoh(1597513), b =>
                {
                    b.Property<int>(StringTable.bcoh(1667506))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1667679));

                    b.Property<int>(StringTable.bcoh(1670446));

                    b.Property<string>(StringTable.bcoh(1670456));

                    b.Property<bool>(StringTable.bcoh(1670452));

                    b.Property<int>(StringTable.bcoh(1670650));

                    b.Property<string>(StringTable.bcoh(1669954));

                    b.HasKey(StringTable.bcoh(1667506));

                    b.HasIndex(StringTable.bcoh(1670650));

                    b.ToTable(StringTable.bcoh(1669968));
                });

            // Standalone int-keyed entity with two strings and two ints. No index or relationship
            // is declared for any of its columns.
            modelBuilder.Entity(StringTable.bcoh(1597492), b =>
                {
                    b.Property<int>(StringTable.bcoh(1669940))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1664214));

                    b.Property<string>(StringTable.bcoh(1664175));

                    b.Property<int>(StringTable.bcoh(1664849));

                    b.Property<int>(StringTable.bcoh(1664774));

                    b.HasKey(StringTable.bcoh(1669940));

                    b.ToTable(StringTable.bcoh(1664789));
                });

            // Guid-keyed entity with an indexed Guid, an int and a string. It is the dependent
            // side of a cascading one-to-many declared below.
            modelBuilder.Entity(StringTable.bcoh(1597641), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1664545))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(1665450));

                    b.Property<int>(StringTable.bcoh(1665837));

                    b.Property<string>(StringTable.bcoh(1665842));

                    b.HasKey(StringTable.bcoh(1664545));

                    b.HasIndex(StringTable.bcoh(1665450));

                    b.ToTable(StringTable.bcoh(1665847));
                });

            // Another Guid-keyed dependent, with strings, an int and an indexed Guid. Its rows are
            // removed with their principal through the cascade declared below.
            modelBuilder.Entity(StringTable.bcoh(1597580), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1665821))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1665577));

                    b.Property<string>(StringTable.bcoh(1742149));

                    b.Property<string>(StringTable.bcoh(1741037));

                    b.Property<string>(StringTable.bcoh(1741031));

                    b.Property<int>(StringTable.bcoh(1744155));

                    b.Property<Guid>(StringTable.bcoh(1744324));

                    b.Property<string>(StringTable.bcoh(1744048));

                    b.Property<string>(StringTable.bcoh(1738409));

                    b.HasKey(StringTable.bcoh(1665821));

                    b.HasIndex(StringTable.bcoh(1744324));

                    b.ToTable(StringTable.bcoh(1738414));
                });

            // Guid-keyed entity with DateTime and Guid properties. Of its Guids, only one is
            // indexed. In its relationship below the dependent holds no reference navigation, only
            // the foreign key value.
            modelBuilder.Entity(StringTable.bcoh(1601291), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1738373))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(1737008));

                    b.Property<string>(StringTable.bcoh(1736973));

                    b.Property<Guid>(StringTable.bcoh(1736985));

                    b.Property<string>(StringTable.bcoh(1737570));

                    b.Property<Guid>(StringTable.bcoh(1737596));

                    b.Property<Guid>(StringTable.bcoh(1739796));

                    b.Property<DateTime>(StringTable.bcoh(1740004));

                    b.Property<Guid>(StringTable.bcoh(1740031));

                    b.HasKey(StringTable.bcoh(1738373));

                    b.HasIndex(StringTable.bcoh(1739796));

                    b.ToTable(StringTable.bcoh(1740022));
                });

            // Standalone Guid-keyed entity with no relationship. The byte[] property maps to a
            // bytea column in PostgreSQL and is read and written whole along with the row.
            modelBuilder.Entity(StringTable.bcoh(1601523), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1740323))
                        .ValueGeneratedOnAdd();

                    // bytea has no length cap in this model, so an array of any size is sent in
                    // full on every insert or update of the row.
                    b.Property<byte[]>(StringTable.bcoh(1750356));

                    b.Property<bool>(StringTable.bcoh(1750975));

                    b.Property<DateTime>(StringTable.bcoh(1749888));

                    b.Property<string>(StringTable.bcoh(1749660));

                    b.Property<string>(StringTable.bcoh(1752068));

                    b.Property<DateTime>(StringTable.bcoh(1752732));

                    b.Property<DateTime>(StringTable.bcoh(1746394));

                    b.Property<string>(StringTable.bcoh(1744958));

                    b.HasKey(StringTable.bcoh(1740323));

                    b.ToTable(StringTable.bcoh(1748292));
                });

            // Standalone entity with a long key. As a database-generated 64-bit value, it can grow
            // far past the 2,147,483,647 ceiling that bounds the int keys elsewhere in this model.
            modelBuilder.Entity(StringTable.bcoh(1676673), b =>
                {
                    b.Property<long>(StringTable.bcoh(1747426))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1758957));

                    b.Property<string>(StringTable.bcoh(1758962));

                    b.Property<bool>(StringTable.bcoh(1757410));

                    b.Property<DateTime>(StringTable.bcoh(1757438));

                    b.Property<string>(StringTable.bcoh(1757380));

                    b.Property<string>(StringTable.bcoh(1757773));

                    b.Property<string>(StringTable.bcoh(1757942));

                    b.Property<string>(StringTable.bcoh(1757910));

                    b.HasKey(StringTable.bcoh(1747426));

                    b.ToTable(StringTable.bcoh(1760612));
                });

            // Standalone int-keyed entity with a DateTime and three strings. Nothing else in the
            // model points at it.
            modelBuilder.Entity(StringTable.bcoh(1677252), b =>
                {
                    b.Property<int>(StringTable.bcoh(1761027))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1761046));

                    b.Property<DateTime>(StringTable.bcoh(1759710));

                    b.Property<string>(StringTable.bcoh(1760174));

                    b.Property<string>(StringTable.bcoh(1755012));

                    b.HasKey(StringTable.bcoh(1761027));

                    b.ToTable(StringTable.bcoh(1753947));
                });

            // Standalone int-keyed entity mixing strings, flags, dates and one int, with no index
            // beyond the key.
            modelBuilder.Entity(StringTable.bcoh(1676883), b =>
                {
                    b.Property<int>(StringTable.bcoh(1756425))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1756445));

                    b.Property<string>(StringTable.bcoh(1757068));

                    b.Property<DateTime>(StringTable.bcoh(1757083));

                    b.Property<string>(StringTable.bcoh(1756771));

                    b.Property<bool>(StringTable.bcoh(1756907));

                    b.Property<bool>(StringTable.bcoh(1766788));

                    b.Property<string>(StringTable.bcoh(1767079));

                    b.Property<string>(StringTable.bcoh(1765992));

                    b.Property<DateTime>(StringTable.bcoh(1768849));

                    b.Property<DateTime>(StringTable.bcoh(1769434));

                    b.Property<string>(StringTable.bcoh(1767623));

                    b.Property<int>(StringTable.bcoh(1768337));

                    b.HasKey(StringTable.bcoh(1756425));

                    b.ToTable(StringTable.bcoh(1762565));
                });

            // Minimal standalone entity: a generated int key and one nullable string.
            modelBuilder.Entity(StringTable.bcoh(1675275), b =>
                {
                    b.Property<int>(StringTable.bcoh(1762853))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1762200));

                    b.HasKey(StringTable.bcoh(1762853));

                    b.ToTable(StringTable.bcoh(1764686));
                });

            // Int-keyed entity whose indexed int sits alongside a cascading relationship declared
            // below. In that relationship, only the principal side has a navigation.
            modelBuilder.Entity(StringTable.bcoh(1675892), b =>
                {
                    b.Property<int>(StringTable.bcoh(1764643))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1764801));

                    b.Property<string>(StringTable.bcoh(1764818));

                    b.Property<int>(StringTable.bcoh(1764783));

                    b.Property<int>(StringTable.bcoh(1764774));

                    b.HasKey(StringTable.bcoh(1764643));

                    b.HasIndex(StringTable.bcoh(1764783));

                    b.ToTable(StringTable.bcoh(1765030));
                });

            // Entity with no generated key. Both int properties are supplied by the application
            // and together form the key.
            modelBuilder.Entity(StringTable.bcoh(1678756), b =>
                {
                    b.Property<int>(StringTable.bcoh(1764336));

                    b.Property<int>(StringTable.bcoh(1763869));

                    // Composite primary key, ordered as listed. The pair must be unique, so adding
                    // the same two values twice fails, while each value on its own may repeat.
                    b.HasKey(StringTable.bcoh(1764336), StringTable.bcoh(1763869));

                    // The primary-key index serves lookups that start with the first key column.
                    // This separate index covers lookups by the second column alone, which the
                    // composite index cannot serve efficiently.
                    b.HasIndex(StringTable.bcoh(1763869));

                    b.ToTable(StringTable.bcoh(1709377));
                });

            // Int-keyed entity with an indexed int and a cascading relationship that has a
            // navigation only on the principal side.
            modelBuilder.Entity(StringTable.bcoh(1678361), b =>
                {
                    b.Property<int>(StringTable.bcoh(1709180))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1709143));

                    b.Property<int>(StringTable.bcoh(1709918));

                    b.Property<int>(StringTable.bcoh(1708825));

                    b.HasKey(StringTable.bcoh(1709180));

                    b.HasIndex(StringTable.bcoh(1709918));

                    b.ToTable(StringTable.bcoh(1708554));
                });

            // Int-keyed entity whose indexed int sits next to the cascading many-to-one declared
            // for it below.
            modelBuilder.Entity(StringTable.bcoh(1677468), b =>
                {
                    b.Property<int>(StringTable.bcoh(1711586))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1711608));

                    b.Property<string>(StringTable.bcoh(1711144));

                    b.HasKey(StringTable.bcoh(1711586));

                    b.HasIndex(StringTable.bcoh(1711608));

                    b.ToTable(StringTable.bcoh(1711326));
                });

            // Standalone int-keyed entity with two DateTime values and four strings.
            modelBuilder.Entity(StringTable.bcoh(1678119), b =>
                {
                    b.Property<int>(StringTable.bcoh(1711785))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1710506));

                    b.Property<string>(StringTable.bcoh(1710711));

                    b.Property<DateTime>(StringTable.bcoh(1710729));

                    b.Property<DateTime>(StringTable.bcoh(1705981));

                    b.Property<string>(StringTable.bcoh(1705619));

                    b.Property<string>(StringTable.bcoh(1704672));

                    b.HasKey(StringTable.bcoh(1711785));

                    b.ToTable(StringTable.bcoh(1706288));
                });

            // Large Guid-keyed entity with flags, strings, ints, three float values and an indexed
            // Guid. It is the dependent of a cascading relationship below.
            modelBuilder.Entity(StringTable.bcoh(1672453), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1706965))
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(StringTable.bcoh(1717757));

                    b.Property<bool>(StringTable.bcoh(1717368));

                    b.Property<string>(StringTable.bcoh(1719740));

                    b.Property<string>(StringTable.bcoh(1719410));

                    b.Property<string>(StringTable.bcoh(1718559));

                    b.Property<bool>(StringTable.bcoh(1718778));

                    b.Property<bool>(StringTable.bcoh(1719293));

                    b.Property<int>(StringTable.bcoh(1713675));

                    b.Property<string>(StringTable.bcoh(1713802));

                    b.Property<int>(StringTable.bcoh(1712455));

                    b.Property<string>(StringTable.bcoh(1712530));

                    b.Property<int>(StringTable.bcoh(1712249));

                    b.Property<int>(StringTable.bcoh(1713082));

                    b.Property<Guid>(StringTable.bcoh(1715683));

                    // float maps to PostgreSQL real, a single-precision type with about seven
                    // significant digits. A value like 0.1 is stored as its nearest binary
                    // approximation, and comparing it for exact equality after a round trip can
                    // fail.
                    b.Property<float>(StringTable.bcoh(1714218));

                    b.Property<string>(StringTable.bcoh(1714730));

                    b.Property<float>(StringTable.bcoh(1725847));

                    b.Property<string>(StringTable.bcoh(1725536));

                    b.Property<float>(StringTable.bcoh(1725324));

                    b.Property<string>(StringTable.bcoh(1725318));

                    b.Property<string>(StringTable.bcoh(1728119));

                    b.Property<string>(StringTable.bcoh(1728070));

                    b.Property<int>(StringTable.bcoh(1728012));

                    b.HasKey(StringTable.bcoh(1706965));

                    b.HasIndex(StringTable.bcoh(1715683));

                    b.ToTable(StringTable.bcoh(1728020));
                });

            // Int-keyed entity with two strings and an indexed Guid. It cascades from its
            // principal below.
            modelBuilder.Entity(StringTable.bcoh(1672650), b =>
                {
                    b.Property<int>(StringTable.bcoh(1722217))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1720696));

                    b.Property<string>(StringTable.bcoh(1721172));

                    b.Property<Guid>(StringTable.bcoh(1720947));

                    b.HasKey(StringTable.bcoh(1722217));

                    b.HasIndex(StringTable.bcoh(1720947));

                    b.ToTable(StringTable.bcoh(1722755));
                });

            // Standalone Guid-keyed entity with dates, flags, ints and strings, and no index
            // beyond its key.
            modelBuilder.Entity(StringTable.bcoh(1673042), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1722769))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(1722486));

                    b.Property<string>(StringTable.bcoh(1733771));

                    b.Property<bool>(StringTable.bcoh(1733767));

                    b.Property<DateTime>(StringTable.bcoh(1732988));

                    b.Property<string>(StringTable.bcoh(1733439));

                    b.Property<string>(StringTable.bcoh(1735014));

                    b.Property<string>(StringTable.bcoh(1735203));

                    b.Property<string>(StringTable.bcoh(1729605));

                    b.Property<int>(StringTable.bcoh(1729560));

                    b.Property<bool>(StringTable.bcoh(1730840));

                    b.Property<DateTime>(StringTable.bcoh(1806796));

                    b.Property<int>(StringTable.bcoh(1807357));

                    b.Property<string>(StringTable.bcoh(1809785));

                    b.Property<string>(StringTable.bcoh(1808878));

                    b.HasKey(StringTable.bcoh(1722769));

                    b.ToTable(StringTable.bcoh(1808840));
                });

            // Int-keyed entity with an indexed string and an indexed Guid. Two relationships below
            // make it a dependent, and neither principal has a collection navigation back to it.
            modelBuilder.Entity(StringTable.bcoh(1672981), b =>
                {
                    b.Property<int>(StringTable.bcoh(1808976))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1808920));

                    b.Property<Guid>(StringTable.bcoh(1809122));

                    b.HasKey(StringTable.bcoh(1808976));

                    b.HasIndex(StringTable.bcoh(1808920));

                    b.HasIndex(StringTable.bcoh(1809122));

                    b.ToTable(StringTable.bcoh(1804162));
                });

            // Int-keyed entity with an int, a Guid and a required string. Besides its primary key,
            // it carries an alternate key over the Guid and the string.
            modelBuilder.Entity(StringTable.bcoh(1671259), b =>
                {
                    b.Property<int>(StringTable.bcoh(1803888))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1803814));

                    b.Property<Guid>(StringTable.bcoh(1802638));

                    // IsRequired makes the string column NOT NULL. Saving an entity whose value is
                    // null fails.
                    b.Property<string>(StringTable.bcoh(1803050))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(1803888));

                    // The alternate key adds a unique constraint over the Guid and the string, so
                    // two rows may share either value but never both. EF Core also treats
                    // alternate-key properties as key values, which cannot be changed once the
                    // entity is saved.
                    b.HasAlternateKey(StringTable.bcoh(1802638), StringTable.bcoh(1803050));

                    // The alternate key's index leads with the Guid. This index covers lookups by
                    // the string alone.
                    b.HasIndex(StringTable.bcoh(1803050));

                    b.ToTable(StringTable.bcoh(1803041));
                });

            // Int-keyed entity with an indexed int and an indexed Guid. Below, it is the dependent
            // of one Restrict relationship and one cascading relationship.
            modelBuilder.Entity(StringTable.bcoh(1675187), b =>
                {
                    b.Property<int>(StringTable.bcoh(1803258))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1802990));

                    b.Property<Guid>(StringTable.bcoh(1802994));

                    b.HasKey(StringTable.bcoh(1803258));

                    b.HasIndex(StringTable.bcoh(1802990));

                    b.HasIndex(StringTable.bcoh(1802994));

                    b.ToTable(StringTable.bcoh(1806272));
                });

            // Int-keyed entity with three required strings, Guids with database defaults, and a
            // five-column alternate key. It is a cascading dependent below.
            modelBuilder.Entity(StringTable.bcoh(1673565), b =>
                {
                    b.Property<int>(StringTable.bcoh(1804601))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1804558));

                    b.Property<string>(StringTable.bcoh(1805131))
                        .IsRequired();

                    // ValueGeneratedOnAdd with HasDefaultValue: when the property still holds
                    // Guid.Empty at insert, EF Core leaves it out of the INSERT, and the column's
                    // default is stored instead. Any other Guid is inserted as given.
                    b.Property<Guid>(StringTable.bcoh(1815723))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(1815146)));

                    b.Property<string>(StringTable.bcoh(1815135))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(1815201))
                        .IsRequired();

                    b.Property<int>(StringTable.bcoh(1815227));

                    // For an int with default 0, omitting the column or sending 0 gives the same
                    // result: a row holding 0. The value-generation flag only decides whether 0
                    // appears in the INSERT.
                    b.Property<int>(StringTable.bcoh(1817437))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(1817384));

                    // This second Guid has the same default and the same rule as the first one
                    // above.
                    b.Property<Guid>(StringTable.bcoh(1817259))
                        .ValueGeneratedOnAdd()
                        .HasDefaultValue(new Guid(StringTable.bcoh(1815146)));

                    b.Property<Guid>(StringTable.bcoh(1811628));

                    b.HasKey(StringTable.bcoh(1804601));

                    // Unique constraint across five columns, including the two defaulted Guids.
                    // Two rows conflict only when all five values match. As key parts, none of the
                    // five may change after the row is saved.
                    b.HasAlternateKey(StringTable.bcoh(1805131), StringTable.bcoh(1817384), StringTable.bcoh(1815723), StringTable.bcoh(1815135), StringTable.bcoh(1815201));

                    b.HasIndex(StringTable.bcoh(1817384));

                    b.ToTable(StringTable.bcoh(1812462));
                });

            // Guid-keyed entity whose key is not generated on add, so the application supplies it.
            // It is the dependent of a one-to-one relationship below.
            modelBuilder.Entity(StringTable.bcoh(1673310), b =>
                {
                    // No ValueGeneratedOnAdd here. A key left at Guid.Empty is inserted as the
                    // empty GUID, so a second such row collides on the primary key.
                    b.Property<Guid>(StringTable.bcoh(1812477));

                    b.Property<string>(StringTable.bcoh(1812467));

                    b.Property<string>(StringTable.bcoh(1811299));

                    b.Property<bool>(StringTable.bcoh(1813959));

                    b.Property<bool>(StringTable.bcoh(1813940));

                    b.HasKey(StringTable.bcoh(1812477));

                    b.ToTable(StringTable.bcoh(1813684));
                });

            // Guid-keyed entity with many flags and strings, a nullable TimeSpan and a few ints.
            // Its key, like the one above, is supplied by the application, and it sits in a
            // one-to-one relationship below.
            modelBuilder.Entity(StringTable.bcoh(1674173), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1812929));

                    b.Property<int>(StringTable.bcoh(1813351));

                    b.Property<bool>(StringTable.bcoh(1813121));

                    b.Property<bool>(StringTable.bcoh(1824438));

                    b.Property<bool>(StringTable.bcoh(1824406));

                    b.Property<bool>(StringTable.bcoh(1823075));

                    b.Property<bool>(StringTable.bcoh(1826587));

                    b.Property<string>(StringTable.bcoh(1826808));

                    b.Property<string>(StringTable.bcoh(1826766));

                    b.Property<bool>(StringTable.bcoh(1826381));

                    b.Property<string>(StringTable.bcoh(1826304));

                    b.Property<string>(StringTable.bcoh(1825548));

                    b.Property<string>(StringTable.bcoh(1819913));

                    b.Property<bool>(StringTable.bcoh(1820430));

                    b.Property<bool>(StringTable.bcoh(1819554));

                    b.Property<string>(StringTable.bcoh(1819583));

                    // Nullable TimeSpan maps to a PostgreSQL interval column. Null stores no
                    // duration at all, which is different from TimeSpan.Zero.
                    b.Property<TimeSpan?>(StringTable.bcoh(1820759));

                    b.Property<int>(StringTable.bcoh(1820879));

                    b.Property<string>(StringTable.bcoh(1832270));

                    b.Property<string>(StringTable.bcoh(1832230));

                    b.Property<bool>(StringTable.bcoh(1832810));

                    b.Property<bool>(StringTable.bcoh(1834552));

                    b.Property<bool>(StringTable.bcoh(1833358));

                    b.Property<bool>(StringTable.bcoh(1833133));

                    b.Property<bool>(StringTable.bcoh(1833595));

                    b.Property<bool>(StringTable.bcoh(1833541));

                    b.Property<bool>(StringTable.bcoh(1833514));

                    b.Property<string>(StringTable.bcoh(1828333));

                    b.Property<bool>(StringTable.bcoh(1827623));

                    b.Property<string>(StringTable.bcoh(1827816));

                    b.Property<string>(StringTable.bcoh(1827473));

                    b.Property<string>(StringTable.bcoh(1830240));

                    b.Property<string>(StringTable.bcoh(1829375));

                    b.HasKey(StringTable.bcoh(1812929));

                    b.ToTable(StringTable.bcoh(1775009));
                });

            // Guid-keyed entity with a non-key long, flags, ints and strings. It is the third
            // one-to-one dependent below.
            modelBuilder.Entity(StringTable.bcoh(1673776), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1774471));

                    b.Property<bool>(StringTable.bcoh(1774480));

                    b.Property<string>(StringTable.bcoh(1774190));

                    b.Property<int>(StringTable.bcoh(1774193));

                    b.Property<bool>(StringTable.bcoh(1774158));

                    // A plain long value, not a key, so no value generation applies. Unset values
                    // are stored as 0.
                    b.Property<long>(StringTable.bcoh(1774090));

                    b.Property<string>(StringTable.bcoh(1774282));

                    b.Property<string>(StringTable.bcoh(1770943));

                    b.HasKey(StringTable.bcoh(1774471));

                    b.ToTable(StringTable.bcoh(1770897));
                });

            // Int-keyed entity with a string and a Guid protected by a unique index. It is the
            // dependent of a one-to-one relationship below.
            modelBuilder.Entity(StringTable.bcoh(1684553), b =>
                {
                    b.Property<int>(StringTable.bcoh(1771388))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1771348));

                    b.Property<Guid>(StringTable.bcoh(1771395));

                    b.HasKey(StringTable.bcoh(1771388));

                    // IsUnique allows each Guid value in at most one row. A second row with the
                    // same value fails on insert or update.
                    b.HasIndex(StringTable.bcoh(1771395))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(1771411));
                });

            // Int-keyed entity with an indexed Guid, an int and a string, cascading from its
            // principal below.
            modelBuilder.Entity(StringTable.bcoh(1684729), b =>
                {
                    b.Property<int>(StringTable.bcoh(1772875))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1772845));

                    b.Property<Guid>(StringTable.bcoh(1773515));

                    b.Property<string>(StringTable.bcoh(1773474));

                    b.HasKey(StringTable.bcoh(1772875));

                    b.HasIndex(StringTable.bcoh(1773515));

                    b.ToTable(StringTable.bcoh(1773494));
                });

            // Int-keyed entity with two nullable DateTime values and an indexed Guid, cascading
            // from its principal below.
            modelBuilder.Entity(StringTable.bcoh(1684646), b =>
                {
                    b.Property<int>(StringTable.bcoh(1771827))
                        .ValueGeneratedOnAdd();

                    // DateTime? maps to a nullable column, so rows can record that no time was
                    // set, which a non-nullable DateTime cannot express.
                    b.Property<DateTime?>(StringTable.bcoh(1771787));

                    b.Property<Guid>(StringTable.bcoh(1771779));

                    b.Property<DateTime?>(StringTable.bcoh(1771795));

                    b.HasKey(StringTable.bcoh(1771827));

                    b.HasIndex(StringTable.bcoh(1771779));

                    b.ToTable(StringTable.bcoh(1772013));
                });

            // Int-keyed entity with an indexed int, a flag and a string, cascading from its
            // principal below.
            modelBuilder.Entity(StringTable.bcoh(1685429), b =>
                {
                    b.Property<int>(StringTable.bcoh(1771624))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1782862));

                    b.Property<bool>(StringTable.bcoh(1783704));

                    b.Property<string>(StringTable.bcoh(1784272));

                    b.HasKey(StringTable.bcoh(1771624));

                    b.HasIndex(StringTable.bcoh(1782862));

                    b.ToTable(StringTable.bcoh(1778448));
                });

            // Guid-keyed entity with dates, strings, Guids and an int, of which one Guid is
            // indexed. Its cascading principal below has no collection back to it.
            modelBuilder.Entity(StringTable.bcoh(1685051), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1781293))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(1781415));

                    b.Property<string>(StringTable.bcoh(1791070));

                    b.Property<Guid>(StringTable.bcoh(1791819));

                    b.Property<Guid>(StringTable.bcoh(1790208));

                    b.Property<string>(StringTable.bcoh(1790202));

                    b.Property<DateTime>(StringTable.bcoh(1790856));

                    b.Property<Guid>(StringTable.bcoh(1792110));

                    b.Property<int>(StringTable.bcoh(1792850));

                    b.HasKey(StringTable.bcoh(1781293));

                    b.HasIndex(StringTable.bcoh(1791819));

                    b.ToTable(StringTable.bcoh(1792574));
                });

            // Wide int-keyed entity with strings, dates, a flag, a Guid and a double. Besides the
            // primary key, it has an index on the key column itself and one on a Guid.
            modelBuilder.Entity(StringTable.bcoh(1685221), b =>
                {
                    b.Property<int>(StringTable.bcoh(1787832))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1785882));

                    b.Property<int>(StringTable.bcoh(1786686));

                    b.Property<string>(StringTable.bcoh(1786635));

                    b.Property<string>(StringTable.bcoh(1789516));

                    b.Property<DateTime>(StringTable.bcoh(1788080));

                    b.Property<string>(StringTable.bcoh(1788830));

                    b.Property<string>(StringTable.bcoh(1799228));

                    b.Property<bool>(StringTable.bcoh(1799976));

                    b.Property<string>(StringTable.bcoh(1799885));

                    b.Property<string>(StringTable.bcoh(1798270));

                    b.Property<Guid>(StringTable.bcoh(1798262));

                    b.Property<string>(StringTable.bcoh(1801327));

                    b.Property<string>(StringTable.bcoh(1801333));

                    b.Property<DateTime>(StringTable.bcoh(1801287));

                    b.Property<DateTime>(StringTable.bcoh(1801296));

                    b.Property<DateTime>(StringTable.bcoh(1801832));

                    // double maps to PostgreSQL double precision, which keeps about fifteen
                    // significant digits.
                    b.Property<double>(StringTable.bcoh(1795942));

                    b.Property<string>(StringTable.bcoh(1795915));

                    b.HasKey(StringTable.bcoh(1787832));

                    b.HasIndex(StringTable.bcoh(1787832));

                    b.HasIndex(StringTable.bcoh(1798262));

                    b.ToTable(StringTable.bcoh(1794424));
                });

            // Int-keyed entity with an alternate key over a Guid and an int, each of which also
            // has its own index. Below, it is the dependent of two cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(1683503), b =>
                {
                    b.Property<int>(StringTable.bcoh(1794904))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1794909));

                    b.Property<string>(StringTable.bcoh(1797165));

                    b.Property<DateTime>(StringTable.bcoh(1797182));

                    b.Property<double>(StringTable.bcoh(1797657));

                    b.Property<Guid>(StringTable.bcoh(1796505));

                    b.Property<int>(StringTable.bcoh(1796881));

                    b.Property<string>(StringTable.bcoh(1872324));

                    b.HasKey(StringTable.bcoh(1794904));

                    // The alternate key makes the Guid and int pair unique. Its index serves
                    // lookups that start with the Guid, so the separate int index below covers
                    // searches by the int alone.
                    b.HasAlternateKey(StringTable.bcoh(1796505), StringTable.bcoh(1796881));

                    b.HasIndex(StringTable.bcoh(1796505));

                    b.HasIndex(StringTable.bcoh(1796881));

                    b.ToTable(StringTable.bcoh(1875784));
                });

            // Int-keyed entity with an alternate key over an int and a Guid, listed in the
            // opposite order to the entity above. Below, it has two cascading relationships.
            modelBuilder.Entity(StringTable.bcoh(1684348), b =>
                {
                    b.Property<int>(StringTable.bcoh(1875720))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1874328));

                    b.Property<string>(StringTable.bcoh(1874025));

                    b.Property<DateTime>(StringTable.bcoh(1874057));

                    b.Property<Guid>(StringTable.bcoh(1874062));

                    b.Property<int>(StringTable.bcoh(1874795));

                    b.HasKey(StringTable.bcoh(1875720));

                    // Because the int leads this alternate key, its index already serves lookups
                    // by the int. The only extra index needed is the one on the Guid.
                    b.HasAlternateKey(StringTable.bcoh(1874795), StringTable.bcoh(1874062));

                    b.HasIndex(StringTable.bcoh(1874062));

                    b.ToTable(StringTable.bcoh(1869765));
                });

            // Int-keyed entity with an indexed Guid and an indexed int. Below, it is a dependent
            // in two cascading relationships, one of which has no inverse collection.
            modelBuilder.Entity(StringTable.bcoh(1687000), b =>
                {
                    b.Property<int>(StringTable.bcoh(1869697))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(1869721));

                    b.Property<string>(StringTable.bcoh(1869726));

                    b.Property<Guid>(StringTable.bcoh(1869715));

                    b.Property<int>(StringTable.bcoh(1869422));

                    b.HasKey(StringTable.bcoh(1869697));

                    b.HasIndex(StringTable.bcoh(1869715));

                    b.HasIndex(StringTable.bcoh(1869422));

                    b.ToTable(StringTable.bcoh(1869435));
                });

            // Standalone int-keyed entity holding three Guids, a DateTime and an int. None of the
            // Guids is indexed or tied to a relationship.
            modelBuilder.Entity(StringTable.bcoh(1680646), b =>
                {
                    b.Property<int>(StringTable.bcoh(1868069))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(1870644));

                    b.Property<DateTime>(StringTable.bcoh(1881365));

                    b.Property<Guid>(StringTable.bcoh(1881998));

                    b.Property<Guid>(StringTable.bcoh(1880412));

                    b.Property<int>(StringTable.bcoh(1880367));

                    b.HasKey(StringTable.bcoh(1868069));

                    b.ToTable(StringTable.bcoh(1881030));
                });

            // Standalone int-keyed entity with two DateTime values, flags, strings and an int.
            modelBuilder.Entity(StringTable.bcoh(1680494), b =>
                {
                    b.Property<int>(StringTable.bcoh(1883593))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1883609));

                    b.Property<string>(StringTable.bcoh(1883754));

                    b.Property<DateTime>(StringTable.bcoh(1883727));

                    b.Property<DateTime>(StringTable.bcoh(1883701));

                    b.Property<string>(StringTable.bcoh(1883074));

                    b.Property<bool>(StringTable.bcoh(1877975));

                    b.Property<bool>(StringTable.bcoh(1877897));

                    b.Property<bool>(StringTable.bcoh(1876466));

                    b.Property<string>(StringTable.bcoh(1876649));

                    b.Property<string>(StringTable.bcoh(1878510));

                    b.Property<int>(StringTable.bcoh(1878751));

                    b.HasKey(StringTable.bcoh(1883593));

                    b.ToTable(StringTable.bcoh(1888570));
                });

            // Int-keyed entity with two nullable doubles, a string and an indexed Guid, cascading
            // from its principal below.
            modelBuilder.Entity(StringTable.bcoh(1679532), b =>
                {
                    b.Property<int>(StringTable.bcoh(1889238))
                        .ValueGeneratedOnAdd();

                    // Nullable double, so an unset measurement is stored as NULL rather than as 0.
                    b.Property<double?>(StringTable.bcoh(1889209));

                    b.Property<Guid>(StringTable.bcoh(1888986));

                    b.Property<string>(StringTable.bcoh(1891436));

                    b.Property<double?>(StringTable.bcoh(1891369));

                    b.HasKey(StringTable.bcoh(1889238));

                    b.HasIndex(StringTable.bcoh(1888986));

                    b.ToTable(StringTable.bcoh(1891372));
                });

            // Int-keyed entity with two DateTime values, a flag and an indexed string. Its
            // relationship below declares no delete rule.
            modelBuilder.Entity(StringTable.bcoh(1682723), b =>
                {
                    b.Property<int>(StringTable.bcoh(1891558))
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(StringTable.bcoh(1891577));

                    b.Property<DateTime>(StringTable.bcoh(1891574));

                    b.Property<bool>(StringTable.bcoh(1891544));

                    b.Property<string>(StringTable.bcoh(1890323));

                    b.Property<string>(StringTable.bcoh(1885628));

                    b.HasKey(StringTable.bcoh(1891558));

                    b.HasIndex(StringTable.bcoh(1885628));

                    b.ToTable(StringTable.bcoh(1885997));
                });

            // String-keyed entity that forms the root of a hierarchy: several types can share its
            // table, with a required discriminator column telling them apart. It also carries a
            // concurrency token and a uniquely indexed name string.
            modelBuilder.Entity(StringTable.bcoh(1683286), b =>
                {
                    b.Property<string>(StringTable.bcoh(1885991))
                        .ValueGeneratedOnAdd();

                    // The concurrency token works as on the wide entity above. A stale value in an
                    // UPDATE matches no row, and SaveChanges throws.
                    b.Property<string>(StringTable.bcoh(1884360))
                        .IsConcurrencyToken();

                    // This required string is the discriminator column. It is NOT NULL because
                    // every row must say which type it belongs to.
                    b.Property<string>(StringTable.bcoh(1884368))
                        .IsRequired();

                    b.Property<string>(StringTable.bcoh(1888217))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(1888211))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(1885991));

                    // Unique named index on the 256-character string. Duplicates are rejected,
                    // while nulls are not compared with each other.
                    b.HasIndex(StringTable.bcoh(1888211))
                        .IsUnique()
                        .HasName(StringTable.bcoh(1887959));

                    b.ToTable(StringTable.bcoh(1887884));

                    // Rows of this type store the given discriminator value. Queries for the type
                    // add a filter on it, so rows carrying another value are not read back as this
                    // type.
                    b.HasDiscriminator<string>(StringTable.bcoh(1884368)).HasValue(StringTable.bcoh(1886558));
                });

            // Int-keyed entity with two optional strings and a required string foreign key that
            // has an index. Its principal cascades below.
            modelBuilder.Entity(StringTable.bcoh(1681416), b =>
                {
                    b.Property<int>(StringTable.bcoh(1898164))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1899850));

                    b.Property<string>(StringTable.bcoh(1899847));

                    // Required string, so every row must point somewhere. The index below serves
                    // lookups of all rows for one principal.
                    b.Property<string>(StringTable.bcoh(1899810))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(1898164));

                    b.HasIndex(StringTable.bcoh(1899810));

                    b.ToTable(StringTable.bcoh(1899833));
                });

            // Int-keyed entity with the same shape as the one above: two optional strings and a
            // required, indexed string that links it to a principal below.
            modelBuilder.Entity(StringTable.bcoh(1681625), b =>
                {
                    b.Property<int>(StringTable.bcoh(1899251))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1893965));

                    b.Property<string>(StringTable.bcoh(1893893));

                    b.Property<string>(StringTable.bcoh(1892670))
                        .IsRequired();

                    b.HasKey(StringTable.bcoh(1899251));

                    b.HasIndex(StringTable.bcoh(1892670));

                    b.ToTable(StringTable.bcoh(1892547));
                });

            // Entity keyed by two strings, with one more optional string and a required, indexed
            // string that links it to its principal below.
            modelBuilder.Entity(StringTable.bcoh(1682361), b =>
                {
                    b.Property<string>(StringTable.bcoh(1892517));

                    b.Property<string>(StringTable.bcoh(1892503));

                    b.Property<string>(StringTable.bcoh(1893219));

                    b.Property<string>(StringTable.bcoh(1893004))
                        .IsRequired();

                    // Composite string key: the pair must be unique, while each part may repeat
                    // across rows.
                    b.HasKey(StringTable.bcoh(1892517), StringTable.bcoh(1892503));

                    b.HasIndex(StringTable.bcoh(1893004));

                    b.ToTable(StringTable.bcoh(1894785));
                });

            // Entity made only of its two-part string key, with no other data. Both parts link to
            // principals below.
            modelBuilder.Entity(StringTable.bcoh(1692672), b =>
                {
                    b.Property<string>(StringTable.bcoh(1895174));

                    b.Property<string>(StringTable.bcoh(1895329));

                    // A row exists once per pair, so adding the same pair again fails on the
                    // primary key.
                    b.HasKey(StringTable.bcoh(1895174), StringTable.bcoh(1895329));

                    // The primary-key index leads with the first column. This index covers lookups
                    // by the second column alone.
                    b.HasIndex(StringTable.bcoh(1895329));

                    b.ToTable(StringTable.bcoh(1895351));
                });

            // Entity keyed by three strings, with one more value column and no extra index. Its
            // principal cascades below.
            modelBuilder.Entity(StringTable.bcoh(1693663), b =>
                {
                    b.Property<string>(StringTable.bcoh(1840481));

                    b.Property<string>(StringTable.bcoh(1840457));

                    b.Property<string>(StringTable.bcoh(1840475));

                    b.Property<string>(StringTable.bcoh(1840786));

                    // Three-part key: two rows may share any two of the parts but not all three.
                    b.HasKey(StringTable.bcoh(1840481), StringTable.bcoh(1840457), StringTable.bcoh(1840475));

                    b.ToTable(StringTable.bcoh(1839393));
                });

            // Guid-keyed entity with an indexed Guid, an int and another Guid, cascading from its
            // principal below.
            modelBuilder.Entity(StringTable.bcoh(1693241), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1839374))
                        .ValueGeneratedOnAdd();

                    b.Property<Guid>(StringTable.bcoh(1839185));

                    b.Property<int>(StringTable.bcoh(1840093));

                    b.Property<Guid>(StringTable.bcoh(1842683));

                    b.HasKey(StringTable.bcoh(1839374));

                    b.HasIndex(StringTable.bcoh(1839185));

                    b.ToTable(StringTable.bcoh(1842343));
                });

            // Standalone Guid-keyed entity with two strings.
            modelBuilder.Entity(StringTable.bcoh(1692199), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1841453))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1841462));

                    b.Property<string>(StringTable.bcoh(1841434));

                    b.HasKey(StringTable.bcoh(1841453));

                    b.ToTable(StringTable.bcoh(1841856));
                });

            // Guid-keyed entity with three ints, a flag and an indexed Guid, cascading from its
            // principal below.
            modelBuilder.Entity(StringTable.bcoh(1694740), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(1841839))
                        .ValueGeneratedOnAdd();

                    b.Property<int>(StringTable.bcoh(1841796));

                    b.Property<int>(StringTable.bcoh(1835324));

                    b.Property<int>(StringTable.bcoh(1835272));

                    b.Property<Guid>(StringTable.bcoh(1835265));

                    b.Property<bool>(StringTable.bcoh(1835592));

                    b.HasKey(StringTable.bcoh(1841839));

                    b.HasIndex(StringTable.bcoh(1835265));

                    b.ToTable(StringTable.bcoh(1838524));
                });

            // Int-keyed entity with a string and an indexed int, cascading from its principal
            // below.
            modelBuilder.Entity(StringTable.bcoh(1695465), b =>
                {
                    b.Property<int>(StringTable.bcoh(1838471))
                        .ValueGeneratedOnAdd();

                    b.Property<string>(StringTable.bcoh(1838495));

                    b.Property<int>(StringTable.bcoh(1838314));

                    b.HasKey(StringTable.bcoh(1838471));

                    b.HasIndex(StringTable.bcoh(1838314));

                    b.ToTable(StringTable.bcoh(1838311));
                });

            // Derived entity type. It takes its key from the base type named here, which is why it
            // declares no HasKey, and adds a string and a flag.
            modelBuilder.Entity(StringTable.bcoh(1694323), b =>
                {
                    // HasBaseType must come before the properties, so that EF Core builds them
                    // onto the derived type rather than onto a separate root type.
                    b.HasBaseType(StringTable.bcoh(1838898));

                    b.Property<string>(StringTable.bcoh(1839101));

                    b.Property<bool>(StringTable.bcoh(1838644));

                    b.ToTable(StringTable.bcoh(1838623));

                    // Stores this type's own value in the base type's discriminator column.
                    // Queries for the derived type filter on that value. Under table-per-hierarchy
                    // mapping, its own columns are nullable in the shared table, because rows of
                    // other types in the hierarchy leave them empty.
                    b.HasDiscriminator().HasValue(StringTable.bcoh(1837198));
                });

            // The relationship pass starts here, once every entity shape exists. This many-to-one
            // has navigations on both ends. Cascade makes the constraint ON DELETE CASCADE, so
            // deleting the principal row removes every dependent row pointing at it, and EF Core
            // also marks tracked dependents as deleted.
            modelBuilder.Entity(StringTable.bcoh(1604521), b =>
                {
                    b.HasOne(StringTable.bcoh(1837863), StringTable.bcoh(1848868))
                        .WithMany(StringTable.bcoh(1849061))
                        .HasForeignKey(StringTable.bcoh(1849031))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Another cascading many-to-one. Cascades chain: if this principal is itself a
            // cascading dependent elsewhere, a single delete at the top can remove rows across
            // several tables.
            modelBuilder.Entity(StringTable.bcoh(1598518), b =>
                {
                    b.HasOne(StringTable.bcoh(1849001), StringTable.bcoh(1847297))
                        .WithMany(StringTable.bcoh(1847967))
                        .HasForeignKey(StringTable.bcoh(1850723))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Three relationships with no OnDelete call, all passing the same inverse-navigation
            // name. EF Core then applies its default for each foreign key: Cascade when the key is
            // required, and ClientSetNull when it is optional.
            modelBuilder.Entity(StringTable.bcoh(1599092), b =>
                {
                    // Under ClientSetNull, the database does not null the column itself. Only
                    // tracked dependents get their key cleared, and deleting a principal that
                    // untracked rows still reference is rejected.
                    b.HasOne(StringTable.bcoh(1850693), StringTable.bcoh(1850541))
                        .WithMany(StringTable.bcoh(1850546))
                        .HasForeignKey(StringTable.bcoh(1851166));

                    b.HasOne(StringTable.bcoh(1849573), StringTable.bcoh(1844454))
                        .WithMany(StringTable.bcoh(1850546))
                        .HasForeignKey(StringTable.bcoh(1844840));

                    b.HasOne(StringTable.bcoh(1844859), StringTable.bcoh(1844771))
                        .WithMany(StringTable.bcoh(1850546))
                        .HasForeignKey(StringTable.bcoh(1844794));
                });

            // If this foreign key is required, removing a dependent from a tracked principal's
            // collection makes EF Core delete that row at SaveChanges, because the row cannot
            // exist without a principal.
            modelBuilder.Entity(StringTable.bcoh(1597920), b =>
                {
                    b.HasOne(StringTable.bcoh(1846549), StringTable.bcoh(1846747))
                        .WithMany(StringTable.bcoh(1846738))
                        .HasForeignKey(StringTable.bcoh(1846700))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany() with no argument: the principal has no collection of these rows, so they
            // are reached only by querying this entity. The database cascade applies as usual.
            modelBuilder.Entity(StringTable.bcoh(1597513), b =>
                {
                    b.HasOne(StringTable.bcoh(1846693), StringTable.bcoh(1847116))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1856763))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one between two Guid-keyed entities. The database removes
            // dependents that EF Core is not tracking without loading them first.
            modelBuilder.Entity(StringTable.bcoh(1597641), b =>
                {
                    b.HasOne(StringTable.bcoh(1856683), StringTable.bcoh(1855780))
                        .WithMany(StringTable.bcoh(1856212))
                        .HasForeignKey(StringTable.bcoh(1859110))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // With navigations on both ends, loading either side lets EF Core fix up the other
            // navigation to the same tracked instance.
            modelBuilder.Entity(StringTable.bcoh(1597580), b =>
                {
                    b.HasOne(StringTable.bcoh(1859081), StringTable.bcoh(1857580))
                        .WithMany(StringTable.bcoh(1857769))
                        .HasForeignKey(StringTable.bcoh(1858124))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // HasOne with only a type name: the dependent has no reference navigation. The link
            // lives in the foreign key value and the principal's collection.
            modelBuilder.Entity(StringTable.bcoh(1601291), b =>
                {
                    b.HasOne(StringTable.bcoh(1852893))
                        .WithMany(StringTable.bcoh(1852519))
                        .HasForeignKey(StringTable.bcoh(1852495))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Only the principal side has a navigation, so a new row can be attached from this
            // side only by setting its foreign key value.
            modelBuilder.Entity(StringTable.bcoh(1675892), b =>
                {
                    b.HasOne(StringTable.bcoh(1852511))
                        .WithMany(StringTable.bcoh(1854756))
                        .HasForeignKey(StringTable.bcoh(1854962))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading relationships on the composite-key entity. Deleting a principal on
            // either side removes the rows that reference it, while the principal on the other
            // side stays.
            modelBuilder.Entity(StringTable.bcoh(1678756), b =>
                {
                    b.HasOne(StringTable.bcoh(1854467), StringTable.bcoh(1853939))
                        .WithMany(StringTable.bcoh(1854368))
                        .HasForeignKey(StringTable.bcoh(1854367))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1854030), StringTable.bcoh(1853966))
                        .WithMany(StringTable.bcoh(1864900))
                        .HasForeignKey(StringTable.bcoh(1865556))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A principal-only navigation again. The cascade removes these rows together with
            // their principal.
            modelBuilder.Entity(StringTable.bcoh(1678361), b =>
                {
                    b.HasOne(StringTable.bcoh(1865529))
                        .WithMany(StringTable.bcoh(1865674))
                        .HasForeignKey(StringTable.bcoh(1864110))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one with navigations on both ends.
            modelBuilder.Entity(StringTable.bcoh(1677468), b =>
                {
                    b.HasOne(StringTable.bcoh(1864122), StringTable.bcoh(1864560))
                        .WithMany(StringTable.bcoh(1864567))
                        .HasForeignKey(StringTable.bcoh(1864512))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The wide Guid-keyed entity depends on its principal here. Deleting the principal
            // removes all of its rows through the cascade.
            modelBuilder.Entity(StringTable.bcoh(1672453), b =>
                {
                    b.HasOne(StringTable.bcoh(1864499), StringTable.bcoh(1864668))
                        .WithMany(StringTable.bcoh(1864612))
                        .HasForeignKey(StringTable.bcoh(1864638))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one whose dependent key is the indexed Guid side of this
            // entity's relationship.
            modelBuilder.Entity(StringTable.bcoh(1672650), b =>
                {
                    b.HasOne(StringTable.bcoh(1867117), StringTable.bcoh(1867102))
                        .WithMany(StringTable.bcoh(1866777))
                        .HasForeignKey(StringTable.bcoh(1860939))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Neither relationship has an inverse collection. The first sets no delete rule and so
            // follows the default for its key's nullability; the second cascades.
            modelBuilder.Entity(StringTable.bcoh(1672981), b =>
                {
                    b.HasOne(StringTable.bcoh(1861584), StringTable.bcoh(1861518))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1860311));

                    b.HasOne(StringTable.bcoh(1862525), StringTable.bcoh(1862227))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1862145))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading relationships that pass the same inverse-navigation name. A row here
            // is deleted when either of its principals goes.
            modelBuilder.Entity(StringTable.bcoh(1671259), b =>
                {
                    b.HasOne(StringTable.bcoh(1938697), StringTable.bcoh(1938930))
                        .WithMany(StringTable.bcoh(1937457))
                        .HasForeignKey(StringTable.bcoh(1940780))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1941204), StringTable.bcoh(1941142))
                        .WithMany(StringTable.bcoh(1937457))
                        .HasForeignKey(StringTable.bcoh(1939819))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two relationships with different delete rules on one entity.
            modelBuilder.Entity(StringTable.bcoh(1675187), b =>
                {
                    // Restrict makes the database reject deleting a principal row while any
                    // dependent row still points at it, so dependents must be removed or repointed
                    // first. EF Core also refuses to save a tracked dependent that would be left
                    // pointing at a deleted principal.
                    b.HasOne(StringTable.bcoh(1939830), StringTable.bcoh(1939688))
                        .WithMany(StringTable.bcoh(1934739))
                        .HasForeignKey(StringTable.bcoh(1935214))
                        .OnDelete(DeleteBehavior.Restrict);

                    // This second relationship cascades, so deleting that principal removes the
                    // rows even though the first link restricts.
                    b.HasOne(StringTable.bcoh(1935225), StringTable.bcoh(1933783))
                        .WithMany(StringTable.bcoh(1934739))
                        .HasForeignKey(StringTable.bcoh(1934096))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascade into the entity with the five-column alternate key.
            modelBuilder.Entity(StringTable.bcoh(1673565), b =>
                {
                    b.HasOne(StringTable.bcoh(1934323), StringTable.bcoh(1936619))
                        .WithMany(StringTable.bcoh(1936367))
                        .HasForeignKey(StringTable.bcoh(1936371))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one: WithOne puts single navigations on both sides. The two-argument
            // HasForeignKey names the dependent type, because for a one-to-one EF Core cannot
            // infer which end holds the foreign key.
            modelBuilder.Entity(StringTable.bcoh(1673310), b =>
                {
                    // Deleting the principal deletes its one matching dependent row.
                    b.HasOne(StringTable.bcoh(1936268), StringTable.bcoh(1947007))
                        .WithOne(StringTable.bcoh(1946146))
                        .HasForeignKey(StringTable.bcoh(1946347), StringTable.bcoh(1948848))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Another one-to-one. The dependent type named in HasForeignKey holds the key, and the
            // principal's deletion cascades to it.
            modelBuilder.Entity(StringTable.bcoh(1674173), b =>
                {
                    b.HasOne(StringTable.bcoh(1948817), StringTable.bcoh(1948616))
                        .WithOne(StringTable.bcoh(1942972))
                        .HasForeignKey(StringTable.bcoh(1941863), StringTable.bcoh(1941812))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A one-to-one with a cascading delete, declared with the same pattern as the two
            // above.
            modelBuilder.Entity(StringTable.bcoh(1673776), b =>
                {
                    b.HasOne(StringTable.bcoh(1941770), StringTable.bcoh(1942003))
                        .WithOne(StringTable.bcoh(1941976))
                        .HasForeignKey(StringTable.bcoh(1941946), StringTable.bcoh(1941580))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A one-to-one whose dependent carries the uniquely indexed Guid, so no principal can
            // end up with two dependent rows.
            modelBuilder.Entity(StringTable.bcoh(1684553), b =>
                {
                    b.HasOne(StringTable.bcoh(1941583), StringTable.bcoh(1941523))
                        .WithOne(StringTable.bcoh(1942078))
                        .HasForeignKey(StringTable.bcoh(1943669), StringTable.bcoh(1943566))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one with navigations on both sides.
            modelBuilder.Entity(StringTable.bcoh(1684729), b =>
                {
                    b.HasOne(StringTable.bcoh(1954908), StringTable.bcoh(1955664))
                        .WithMany(StringTable.bcoh(1955353))
                        .HasForeignKey(StringTable.bcoh(1954091))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one for the entity with the two nullable dates.
            modelBuilder.Entity(StringTable.bcoh(1684646), b =>
                {
                    b.HasOne(StringTable.bcoh(1954107), StringTable.bcoh(1957800))
                        .WithMany(StringTable.bcoh(1957596))
                        .HasForeignKey(StringTable.bcoh(1956301))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one with navigations on both ends.
            modelBuilder.Entity(StringTable.bcoh(1685429), b =>
                {
                    b.HasOne(StringTable.bcoh(1956054), StringTable.bcoh(1951393))
                        .WithMany(StringTable.bcoh(1951415))
                        .HasForeignKey(StringTable.bcoh(1951362))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithMany() with no argument again. The principal cannot enumerate these rows, but
            // its deletion still removes them.
            modelBuilder.Entity(StringTable.bcoh(1685051), b =>
                {
                    b.HasOne(StringTable.bcoh(1951388), StringTable.bcoh(1949901))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1949892))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one for the wide entity with the double value.
            modelBuilder.Entity(StringTable.bcoh(1685221), b =>
                {
                    b.HasOne(StringTable.bcoh(1963178), StringTable.bcoh(1963711))
                        .WithMany(StringTable.bcoh(1962196))
                        .HasForeignKey(StringTable.bcoh(1962608))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading links that share an inverse-navigation name. Deleting either principal
            // removes the row.
            modelBuilder.Entity(StringTable.bcoh(1683503), b =>
                {
                    b.HasOne(StringTable.bcoh(1962545), StringTable.bcoh(1962750))
                        .WithMany(StringTable.bcoh(1964683))
                        .HasForeignKey(StringTable.bcoh(1959198))
                        .OnDelete(DeleteBehavior.Cascade);

                    // Second link of the alternate-key entity. The rows go whenever this principal
                    // is deleted too.
                    b.HasOne(StringTable.bcoh(1959341), StringTable.bcoh(1959326))
                        .WithMany(StringTable.bcoh(1964683))
                        .HasForeignKey(StringTable.bcoh(1958935))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Two cascading relationships, each with its own inverse collection on its principal.
            modelBuilder.Entity(StringTable.bcoh(1684348), b =>
                {
                    b.HasOne(StringTable.bcoh(1958287), StringTable.bcoh(1958513))
                        .WithMany(StringTable.bcoh(1961703))
                        .HasForeignKey(StringTable.bcoh(1960294))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1960265), StringTable.bcoh(1960216))
                        .WithMany(StringTable.bcoh(1960223))
                        .HasForeignKey(StringTable.bcoh(1960777))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The first relationship has no inverse collection and the second has one. Both
            // cascade.
            modelBuilder.Entity(StringTable.bcoh(1687000), b =>
                {
                    b.HasOne(StringTable.bcoh(1960926), StringTable.bcoh(1960853))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1906128))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1906091), StringTable.bcoh(1905074))
                        .WithMany(StringTable.bcoh(1908022))
                        .HasForeignKey(StringTable.bcoh(1908566))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading many-to-one for the entity with the nullable doubles.
            modelBuilder.Entity(StringTable.bcoh(1679532), b =>
                {
                    b.HasOne(StringTable.bcoh(1908495), StringTable.bcoh(1908317))
                        .WithMany(StringTable.bcoh(1906757))
                        .HasForeignKey(StringTable.bcoh(1906773))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // No OnDelete and no inverse collection, so the delete rule follows the default for
            // this foreign key's nullability.
            modelBuilder.Entity(StringTable.bcoh(1682723), b =>
                {
                    b.HasOne(StringTable.bcoh(1906725), StringTable.bcoh(1901855))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1901844));
                });

            // No navigation on either side: the relationship exists only as the required string
            // foreign key and its cascading constraint.
            modelBuilder.Entity(StringTable.bcoh(1681416), b =>
                {
                    b.HasOne(StringTable.bcoh(1902394))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1902568))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same navigation-free cascading link as the one above, on the entity of the same
            // shape.
            modelBuilder.Entity(StringTable.bcoh(1681625), b =>
                {
                    b.HasOne(StringTable.bcoh(1902543))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1900821))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading link from the two-part-key entity to its principal, with no navigations.
            modelBuilder.Entity(StringTable.bcoh(1682361), b =>
                {
                    b.HasOne(StringTable.bcoh(1903674))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1903861))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Both parts of the pair key entity get navigation-free cascading links. Deleting
            // either principal removes the pairs that refer to it.
            modelBuilder.Entity(StringTable.bcoh(1692672), b =>
                {
                    b.HasOne(StringTable.bcoh(1903820))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1902637))
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(StringTable.bcoh(1902628))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1903429))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A navigation-free cascading link for the three-part-key entity.
            modelBuilder.Entity(StringTable.bcoh(1693663), b =>
                {
                    b.HasOne(StringTable.bcoh(1914286))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1914263))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A cascading link with a reference navigation on the dependent but no collection on
            // the principal.
            modelBuilder.Entity(StringTable.bcoh(1693241), b =>
                {
                    b.HasOne(StringTable.bcoh(1913969), StringTable.bcoh(1914793))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1914804))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Like the link above: a reference navigation only, with a cascading delete.
            modelBuilder.Entity(StringTable.bcoh(1694740), b =>
                {
                    b.HasOne(StringTable.bcoh(1913275), StringTable.bcoh(1913764))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1915497))
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The last relationship in the target model: a dependent reference without an inverse
            // collection, cascading on delete.
            modelBuilder.Entity(StringTable.bcoh(1695465), b =>
                {
                    b.HasOne(StringTable.bcoh(1910417), StringTable.bcoh(1909396))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(1912640))
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
